/*
 * Does the same forwarding as the helpers in NSpeechKitLib: each sink method calls its public
 * delegate field, when that field is set, with the arguments unchanged. The fields use the
 * NSpeechKitX64Lib delegate types, and C# has no conversion between distinct delegate types. So a
 * handler typed for the NSpeechKitLib delegates can't be stored here without being rewrapped.
 */
using System.Runtime.InteropServices;

namespace NSpeechKitX64Lib
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _INChantAudioEvents_SinkHelper : _INChantAudioEvents
    {
        public _INChantAudioEvents_ClientHasEventEventHandler m_ClientHasEventDelegate;
        public int m_dwCookie;

        public void ClientHasEvent()
        {
            if (m_ClientHasEventDelegate != null)
                m_ClientHasEventDelegate();

        }

    }
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _INChantTTSEvents_SinkHelper : _INChantTTSEvents
    {
        public _INChantTTSEvents_ClientHasEventEventHandler m_ClientHasEventDelegate;
        public int m_dwCookie;



        public void ClientHasEvent()
        {
            if (m_ClientHasEventDelegate != null)
                m_ClientHasEventDelegate();

        }

    }
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _INChantSREvents_SinkHelper : _INChantSREvents
    {
        /// <summary>
        /// One field per event method. The two string-and-int events have identical signatures but
        /// separate delegate types, so a handler meant for one can't be assigned to the other by
        /// mistake.
        /// </summary>
        public _INChantSREvents_ClientHasEventEventHandler m_ClientHasEventDelegate;
        public _INChantSREvents_ClientCommandTableEventEventHandler m_ClientCommandTableEventDelegate;
        public _INChantSREvents_ClientFocusControlEventEventHandler m_ClientFocusControlEventDelegate;
        public int m_dwCookie;

        public void ClientHasEvent()
        {
            if (m_ClientHasEventDelegate != null)
                m_ClientHasEventDelegate();

        }
        public void ClientCommandTableEvent(string param0, int param1)
        {
            if (m_ClientCommandTableEventDelegate != null)
                m_ClientCommandTableEventDelegate(param0, param1);

        }
        public void ClientFocusControlEvent(string param0, int param1)
        {
            if (m_ClientFocusControlEventDelegate != null)
                m_ClientFocusControlEventDelegate(param0, param1);

        }

    }
}
