using Chant.Shared;
using System;

namespace Chant.SpeechKit
{
    /// <summary>
    /// Handle for one field of a dictation template, addressed by the pair of template ID and field
    /// ID; nothing is cached, each property is a fresh query to the recognizer.
    /// </summary>
    public class NChantDictationTemplateField
    {
        private int m_nTemplateID;
        private int m_nFieldID;
        private NChantSR m_nChantSR;

        public NChantDictationTemplateField(NChantSR nChantSR, int nTemplateID, int nFieldID)
        {
            m_nTemplateID = nTemplateID;
            m_nFieldID = nFieldID;
            m_nChantSR = nChantSR;
        }

        ~NChantDictationTemplateField()
        {
            m_nTemplateID = 0;
            m_nFieldID = 0;
            m_nChantSR = null;
        }

        /// <summary>
        /// Get the Dictation Template Field's default text.
        /// </summary>
        public string DefaultText
        {
            get
            {
                // Template ID and field ID go in the first two index slots; the third slot is
                // unused and passed as zero.
                return m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.DictTemplFieldDefaultText, m_nTemplateID, m_nFieldID, 0);
            }
        }

        /// <summary>
        /// Get the Dictation Template Field's prompt.
        /// </summary>
        public string Prompt
        {
            get
            {
                return m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.DictTemplFieldPrompt, m_nTemplateID, m_nFieldID, 0);
            }
        }

        /// <summary>
        /// If Type is CHANTRESOURCEDICTTEMPLFIELD_ACTSELINFO_SAMESTATE, the "NumSel" setting for this field.
        /// </summary>
        public int Numsel
        {
            get
            {
                // The value is returned as read; no check is made here that Type matches the
                // setting named in the summary, so callers should test Type first.
                return m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.DictTemplFieldNumsel, m_nTemplateID, m_nFieldID, 0);
            }
        }

        /// <summary>
        /// If Type is CHANTRESOURCEDICTTEMPLFIELD_ACTSELINFO_POSNSTATE, the "ActivationPosition" setting for this field.
        /// </summary>
        public int Position
        {
            get
            {
                // As with Numsel, this is read whatever the field's Type is, and is only
                // meaningful for the type named in the summary.
                return m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.DictTemplFieldPosition, m_nTemplateID, m_nFieldID, 0);
            }
        }

        /// <summary>
        /// If Type is CHANTRESOURCEDICTTEMPLFIELD_ACTSELINFO_SAMESTATE, the "SelectableWords" setting for this field.
        /// </summary>
        public string SelWords
        {
            get
            {
                return m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.DictTemplFieldSelWords, m_nTemplateID, m_nFieldID, 0);
            }
        }

        /// <summary>
        /// Get the Dictation Template Field's type.
        /// </summary>
        public int Type
        {
            get
            {
                // Returned as a raw integer rather than an enum, so callers compare it against the
                // recognizer's field type constants themselves.
                return m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.DictTemplFieldType, m_nTemplateID, m_nFieldID, 0);
            }
        }
    }
}
