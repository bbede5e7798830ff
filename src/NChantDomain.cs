/*
 * Presents one recognition domain of an NChantSR owner, identified by the ID given at
 * construction. Alphabet, description, name and language are strings read through the owner's
 * string getter on each access, with the domain ID first and zeros for the rest; no value is
 * stored here.
 */
using Chant.Shared;

namespace Chant.SpeechKit
{
    public class NChantDomain
    {
        /// <summary>
        /// This is the only key into the owner, and it is set once at construction, so every read
        /// of an instance targets the same domain.
        /// </summary>
        private int m_nDomainID;
        private NChantSR m_nChantSR;

        public NChantDomain(NChantSR nChantSR, int nDomainID)
        {
            m_nDomainID = nDomainID;
            m_nChantSR = nChantSR;
        }

        ~NChantDomain()
        {
            m_nDomainID = 0;
            m_nChantSR = null;
        }

        /// <summary>
        /// Get the Domain alphabet.
        /// </summary>
        public string Alphabet
        {
            get
            {
                return m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.DomainAlphabet, m_nDomainID, 0, 0);
            }
        }

        /// <summary>
        /// Get the Domain description.
        /// </summary>
        public string Description
        {
            get
            {
                return m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.DomainDescription, m_nDomainID, 0, 0);
            }
        }

        /// <summary>
        /// Get the Domain name.
        /// </summary>
        public string Domain
        {
            get
            {
                return m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.DomainDomain, m_nDomainID, 0, 0);
            }
        }

        /// <summary>
        /// Get the Domain language.
        /// </summary>
        public string Language
        {
            get
            {
                return m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.DomainLanguage, m_nDomainID, 0, 0);
            }
        }
    }
}
