/*
 * Wraps one recognition alternate as two numbers, an event ID and an alternate ID, held against
 * the recognizer object that owns the data. Each property and GetResourceCount forward those
 * numbers to that recognizer and return its answer, so nothing is cached and every read queries
 * again. GetChantWord hands the same numbers on to a new word object.
 */
using Chant.Shared;

namespace Chant.SpeechKit
{
	public class NChantAlternate
  {
		/// <summary>
		/// The recognizer must not be null, because every member dereferences it without a check.
		/// </summary>
		public NChantAlternate(NChantSR nChantSR, int nEventID, int nAlternateID)
    {
			m_nEventID = nEventID;
			m_nAlternateID = nAlternateID;
			m_nChantSR = nChantSR;
    }

		~NChantAlternate()
		{
			m_nEventID = 0;
			m_nAlternateID = 0;
			m_nChantSR = null;
		}

		public string AnnotatedPhrase	
		{
			get	
			{
				return (m_nChantSR.GetResourceStringProperty(
				  ChantResourceStringProperty.GVPAnnotatedPhrase, 
					m_nEventID, m_nAlternateID, 0));
			}
		}
    public string Command	
		{
			get	
			{
				return (m_nChantSR.GetResourceStringProperty(
				  ChantResourceStringProperty.GVPCommand, 
					m_nEventID, m_nAlternateID, 0));
			}
		}
    public string Phonemes	
		{
			get	
			{
				return (m_nChantSR.GetResourceStringProperty(
				  ChantResourceStringProperty.GVPPhonemes, 
					m_nEventID, m_nAlternateID, 0));
			}
		}
    public string Phrase	
		{
			get	
			{
				return (m_nChantSR.GetResourceStringProperty(
					ChantResourceStringProperty.GVPPhrase, 
					m_nEventID, m_nAlternateID, 0));
			}
		}
    public string Text	
		{
			get	
			{
				return (m_nChantSR.GetResourceStringProperty(
				  ChantResourceStringProperty.GVPText, 
					m_nEventID, m_nAlternateID, 0));
			}
		}

		public int GetResourceCount(ChantSpeechResource eChantSpeechResource)
		{
			return (m_nChantSR.GetResourceCount(eChantSpeechResource, 
			  m_nEventID, m_nAlternateID));
		}
		
		/// <summary>
		/// Passes the word ID before the alternate ID and a fixed -1 as the last argument, so the
		/// new word uses this alternate's recognizer and event.
		/// </summary>
		public NChantWord GetChantWord(int nWordID)
    {
			return new NChantWord(m_nChantSR, m_nEventID, nWordID, 
		    m_nAlternateID, -1);
    }

		private int m_nEventID;
		private int m_nAlternateID;
		private NChantSR m_nChantSR;
  }
}
