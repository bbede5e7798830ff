/*
 * Holds a mutable record of settings that travel with a speech resource entry: its resource kind,
 * descriptor, function, next and own resource IDs, vocabulary ID and type, an NChantControl
 * reference, collection name, style, option, scroll value, key codes and x/y coordinates. Every
 * property is a plain get/set over its backing field, with no validation. The only logic is the
 * enabled state: Enable and Disable move a shared counter, and IsEnabled reads it.
 */
using Chant.Shared;
using System;

namespace Chant.SpeechKit
{
    public class NCTArg
    {
        private int m_controlStyle;
        private NChantControl m_nChantControl;
        private ChantSpeechResource m_eChantSpeechResource;
        private ChantResourceFunction m_eChantResourceFunction;
        private int m_option;
        private int m_scrollMessage;
        private int m_vKey;
        private int m_aVKey;
        private int m_x;
        private int m_y;
        private string m_sDescriptor;
        private string m_sCollectionName;
        private int m_nNextResourceID;
        private int m_nResourceID;
        private int m_nVocabID;
        /// <summary>
        /// A counter rather than a flag: each Enable adds one, each Disable subtracts one, and the
        /// entry counts as enabled only while the total is above zero.
        /// </summary>
        private int m_nEnabled;
        private ChantSpeechResource m_eCSRVocabType;

        /// <summary>
        /// Leaves every field at its default, so references are null, numbers are zero, and
        /// IsEnabled returns false until Enable is called.
        /// </summary>
        public NCTArg()
        {

        }

        /// <summary>
        /// Sets the four given values and zeroes the numeric fields; ChantControl, CollectionName
        /// and VocabType are not assigned here and keep their defaults.
        /// </summary>
        public NCTArg(ChantSpeechResource eChantSpeechResource, string sDescriptor, ChantResourceFunction eChantResourceFunction, int nNextResourceID)
        {
            m_eChantSpeechResource = eChantSpeechResource;
            m_sDescriptor = sDescriptor;
            m_eChantResourceFunction = eChantResourceFunction;
            m_nNextResourceID = nNextResourceID;
            m_controlStyle = 0;
            m_option = 0;
            m_scrollMessage = 0;
            m_vKey = 0;
            m_aVKey = 0;
            m_x = 0;
            m_y = 0;
            m_nResourceID = 0;
            m_nVocabID = 0;
            m_nEnabled = 0;
        }

        public NChantControl ChantControl
        {
            get { return m_nChantControl; }
            set { m_nChantControl = value; }
        }

        public ChantResourceFunction ChantResourceFunction
        {
            get { return m_eChantResourceFunction; }
            set { m_eChantResourceFunction = value; }
        }

        public ChantSpeechResource ChantSpeechResource
        {
            get { return m_eChantSpeechResource; }
            set { m_eChantSpeechResource = value; }
        }

        public string CollectionName
        {
            get { return m_sCollectionName; }
            set { m_sCollectionName = value; }
        }

        public int ControlStyle
        {
            get { return m_controlStyle; }
            set { m_controlStyle = value; }
        }

        public string Descriptor
        {
            get { return m_sDescriptor; }
            set { m_sDescriptor = value; }
        }

        public int NextResourceID
        {
            get { return m_nNextResourceID; }
            set { m_nNextResourceID = value; }
        }

        public int Option
        {
            get { return m_option; }
            set { m_option = value; }
        }

        public int ResourceID
        {
            get { return m_nResourceID; }
            set { m_nResourceID = value; }
        }

        public int VocabID
        {
            get { return m_nVocabID; }
            set { m_nVocabID = value; }
        }

        public ChantSpeechResource VocabType
        {
            get { return m_eCSRVocabType; }
            set { m_eCSRVocabType = value; }
        }

        public int ScrollMessage
        {
            get { return m_scrollMessage; }
            set { m_scrollMessage = value; }
        }

        public int VKey
        {
            get { return m_vKey; }
            set { m_vKey = value; }
        }

        public int AVKey
        {
            get { return m_aVKey; }
            set { m_aVKey = value; }
        }

        public int x
        {
            get { return m_x; }
            set { m_x = value; }
        }

        public int y
        {
            get { return m_y; }
            set { m_y = value; }
        }

        public void Disable()
        {
            // There is no lower bound: Disable on a fresh instance gives -1, after which one
            // Enable only brings the count back to 0, which is still disabled.
            m_nEnabled--;
        }

        public void Enable()
        {
            m_nEnabled++;
        }

        public bool IsEnabled()
        {
            // For example, Enable, Enable, Disable leaves 1, so this returns true; one more
            // Disable leaves 0, and it returns false.
            return m_nEnabled > 0;
        }
    }
}
