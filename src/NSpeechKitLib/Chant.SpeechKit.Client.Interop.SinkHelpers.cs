/*
 * Turns calls on the recognizer, audio and text-to-speech event interfaces into .NET delegate
 * calls. Each helper implements one sink interface and holds one public delegate field per sink
 * method. Each method passes its arguments unchanged to the matching field, and does nothing when
 * that field is null. The two attributes hide the helpers from type-library browsers and give them
 * no class interface, so only the sink interface is exposed.
 */
using System.Runtime.InteropServices;

namespace NSpeechKitLib
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _INChantSREvents_SinkHelper : _INChantSREvents
    {
        /// <summary>
        /// Stays null until a handler is assigned. A multicast delegate runs every handler in
        /// order, and an exception from one skips the rest and reaches whoever called
        /// ClientHasEvent.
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
        /// <summary>
        /// param0 and param1 go to the handler as received, with no checks on the string or the
        /// int.
        /// </summary>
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
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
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
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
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
}
