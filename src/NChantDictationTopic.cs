/*
 * Exposes one dictation topic of an NChantSR owner by ID; Topic and Description each query the
 * owner's string getter on every read, passing the topic ID as the first index and zeros after it.
 */
using Chant.Shared;

namespace Chant.SpeechKit
{
    public class NChantDictationTopic
    {
        private int m_nTopicID;
        private NChantSR m_nChantSR;

        public NChantDictationTopic(NChantSR nChantSR, int nTopicID)
        {
            m_nTopicID = nTopicID;
            m_nChantSR = nChantSR;
        }

        ~NChantDictationTopic()
        {
            m_nTopicID = 0;
            m_nChantSR = null;
        }

        /// <summary>
        /// Get the Dictation Topic's top name.
        /// </summary>
        public string Topic
        {
            get
            {
                // Nothing is cached, so each read is a fresh call to the owner.
                return m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.DictTopicTopic, m_nTopicID, 0, 0);
            }
        }

        /// <summary>
        /// Get the Dictation Topic's description.
        /// </summary>
        public string Description
        {
            get
            {
                return m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.DictTopicDescription, m_nTopicID, 0, 0);
            }
        }
    }
}
