using System;
using Chant.Shared;

namespace Chant.SpeechKit

{
    /// <summary>
    /// Contains properties and methods associated with a dictation macro.
    /// </summary> 
    public class NChantDictationMacro
    {
        /// <summary>
        /// Identifies this macro to the recognizer; every property passes it as the resource index,
        /// so it must match an entry the recognizer knows.
        /// </summary>
        private int m_nMacroID;
        /// <summary>
        /// The recognizer that answers every property query; it is held, not owned, and a null here
        /// makes every getter throw.
        /// </summary>
        private NChantSR m_nChantSR;
		/// <summary>
		/// Chosen at construction and never changed: selects the MACROTEMPLATE property IDs instead
		/// of the MACRO ones for every getter.
		/// </summary>
		private bool m_fIsTemplate;

        #region constructor/destructor

        /// <summary>
        /// Creates a Chant dictation macro object.
        /// </summary> 
        /// <param name="nChantSR"> The Chant speech recognition object that implements methods and
        /// properties to query the dictation macro resource. </param>
        /// <param name="nMacroID"> The ID of the current dictation macro. </param>
        /// <param name="fIsTemplate"> true if template dictation macro, otherwise false. </param>
       public NChantDictationMacro(NChantSR nChantSR, int nMacroID, bool fIsTemplate)
        {
            m_nMacroID = nMacroID;
            m_nChantSR = nChantSR;
			m_fIsTemplate = fIsTemplate;

        }

        /// <summary>
        /// Destructor of an instance of the <b>NChantDictationMacro Class</b>
        /// </summary>
        ~NChantDictationMacro()
        {
            // Clearing fields in a finalizer releases nothing native; the recognizer reference is
            // simply dropped.
            m_nMacroID = 0;
            m_nChantSR = null;
        }

        #endregion

        #region public properties

        /// <summary>
        /// Gets number, the dictation macro affect.
        /// </summary> 
		public int Affect
		{
			get
			{
				// Each getter follows the same pattern: the same macro ID is read through one of
				// two property IDs, so a new property needs both a MACRO and a MACROTEMPLATE
				// entry.
				if (m_fIsTemplate == false)
					return (m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHSR_NUMBER_MACRO_AFFECT, m_nMacroID, 0, 0));
				else
					return (m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHSR_NUMBER_MACROTEMPLATE_AFFECT, m_nMacroID, 0, 0));
			}
		}

        /// <summary>
		/// Gets number, the dictation macro casing.
        /// </summary>
		public int Casing
		{
			get
			{
				if (m_fIsTemplate == false)
					return (m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHSR_NUMBER_MACRO_CASING, m_nMacroID, 0, 0));
				else
					return (m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHSR_NUMBER_MACROTEMPLATE_CASING, m_nMacroID, 0, 0));
			}
		}

        /// <summary>
		/// Gets string, a description of the dictation macro.
        /// </summary> 
		public string Description
		{
			get
			{
				if (m_fIsTemplate == false)
					return (m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.CHSR_STRING_MACRO_DESCRIPTION, m_nMacroID, 0, 0));
				else
					return (m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.CHSR_STRING_MACROTEMPLATE_DESCRIPTION, m_nMacroID, 0, 0));
			}
		}

        /// <summary>
		/// Gets string, the dictation macro domain.
        /// </summary>
		public string Domain
		{
			get
			{
				if (m_fIsTemplate == false)
					return (m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.CHSR_STRING_MACRO_DOMAIN, m_nMacroID, 0, 0));
				else
					return (m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.CHSR_STRING_MACROTEMPLATE_DOMAIN, m_nMacroID, 0, 0));
			}
		}

        /// <summary>
		/// Gets number, the dictation macro immediate expand.
        /// </summary>
		public int ImmExpand
		{
			get
			{
				if (m_fIsTemplate == false)
					return (m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHSR_NUMBER_MACRO_IMMEXPAND, m_nMacroID, 0, 0));
				else
					return (m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHSR_NUMBER_MACROTEMPLATE_IMMEXPAND, m_nMacroID, 0, 0));
			}
		}

        /// <summary>
		/// Gets number, the dictation macro join digit.
        /// </summary>
		public int JoinDigit
		{
			get
			{
				if (m_fIsTemplate == false)
					return (m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHSR_NUMBER_MACRO_JOINDIGIT, m_nMacroID, 0, 0));
				else
					return (m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHSR_NUMBER_MACROTEMPLATE_JOINDIGIT, m_nMacroID, 0, 0));
			}
		}

        /// <summary>
		/// Gets number, the dictation macro join left.
        /// </summary>
		public int JoinLeft
		{
			get
			{
				if (m_fIsTemplate == false)
					return (m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHSR_NUMBER_MACRO_JOINLEFT, m_nMacroID, 0, 0));
				else
					return (m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHSR_NUMBER_MACROTEMPLATE_JOINLEFT, m_nMacroID, 0, 0));
			}
		}

        /// <summary>
		/// Gets number, the dictation macro join right.
        /// </summary>
		public int JoinRight
		{
			get
			{
				if (m_fIsTemplate == false)
					return (m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHSR_NUMBER_MACRO_JOINRIGHT, m_nMacroID, 0, 0));
				else
					return (m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHSR_NUMBER_MACROTEMPLATE_JOINRIGHT, m_nMacroID, 0, 0));
			}
		}

        /// <summary>
		/// Gets string, name of the dictation macro.
        /// </summary> 
		public string Name
		{
			get
			{
				if (m_fIsTemplate == false)
					return (m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.CHSR_STRING_MACRO_NAME, m_nMacroID, 0, 0));
				else
					return (m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.CHSR_STRING_MACROTEMPLATE_NAME, m_nMacroID, 0, 0));
			}
		}

        /// <summary>
		/// Gets number, the index in the dictation macro text where the template begins.
        /// </summary> 
		public int TagBegin
		{
			get
			{
				// TagBegin and TagEnd are positions inside the string returned by Text for the
				// same macro and template flag.
				if (m_fIsTemplate == false)
					return (m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHSR_NUMBER_MACRO_TAGBEGIN, m_nMacroID, 0, 0));
				else
					return (m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHSR_NUMBER_MACROTEMPLATE_TAGBEGIN, m_nMacroID, 0, 0));
			}
		}

        /// <summary>
		/// Gets number, the dictation macro number of template tags in the macro.
        /// </summary> 
		public int TagCount
		{
			get
			{
				if (m_fIsTemplate == false)
					return (m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHSR_NUMBER_MACRO_TAGCOUNT, m_nMacroID, 0, 0));
				else
					return (m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHSR_NUMBER_MACROTEMPLATE_TAGCOUNT, m_nMacroID, 0, 0));
			}
		}

        /// <summary>
		/// Gets number, the index to the dictation macro text where the template ends.
        /// </summary>
		public int TagEnd
		{
			get
			{
				if (m_fIsTemplate == false)
					return (m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHSR_NUMBER_MACRO_TAGEND, m_nMacroID, 0, 0));
				else
					return (m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHSR_NUMBER_MACROTEMPLATE_TAGEND, m_nMacroID, 0, 0));
			}
		}

        /// <summary>
		/// Gets string, the text where the template is inserted.
        /// </summary> 
		public string Text
		{
			get
			{
				if (m_fIsTemplate == false)
					return (m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.CHSR_STRING_MACRO_TEXT, m_nMacroID, 0, 0));
				else
					return (m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.CHSR_STRING_MACROTEMPLATE_TEXT, m_nMacroID, 0, 0));
			}
		}

        /// <summary>
		/// Gets number, the type of text macro.
        /// </summary> 
		public int Type
		{
			get
			{
				if (m_fIsTemplate == false)
					return (m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHSR_NUMBER_MACRO_TYPE, m_nMacroID, 0, 0));
				else
					return (m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHSR_NUMBER_MACROTEMPLATE_TYPE, m_nMacroID, 0, 0));
			}
		}

		/// <summary>
		/// Counts resources under this macro's ID; unlike the property getters it ignores the
		/// template flag, so a template and a macro with the same ID report the same count.
		/// </summary>
		public int GetResourceCount(ChantSpeechResource eChantSpeechResource)
		{
			return (m_nChantSR.GetResourceCount(eChantSpeechResource, m_nMacroID, 0));
		}

		/// <summary>
		/// Builds a new field wrapper on each call, sharing the recognizer and macro ID; the
		/// template flag is not passed on.
		/// </summary>
		public NChantDictationTemplateField GetChantDictationTemplateField(int nFieldID)
		{
			return (new NChantDictationTemplateField(m_nChantSR, m_nMacroID, nFieldID));
		}

		#endregion

	}
}
