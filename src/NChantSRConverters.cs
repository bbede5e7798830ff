/*
 * Supplies design-time type converters that turn recognizer engine values into readable text for a
 * property grid, attached through TypeConverter attributes on the engine properties. Three
 * converters render flag enums by testing each named flag and joining the names of those that are
 * set with commas. One turns a numeric language identifier into the number followed by the
 * matching culture's display name, when such a culture exists. The last offers a fixed drop-down
 * list of sequencing names rather than converting a value. Anything they do not handle falls
 * through to StringConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Chant.Shared;

namespace Chant.SpeechKit
{
	public class ChantSRFeatureConverter : StringConverter
	{
		/// <summary>
		/// Reports ChantSRFeature as an extra destination type; for any other type, string
		/// included, the answer comes from StringConverter.
		/// </summary>
		public override bool CanConvertTo(
			ITypeDescriptorContext context,
			Type destinationType
		)
		{
			if (destinationType == typeof(ChantSRFeature)) {
				return (true);
			}
			
			return (base.CanConvertTo(context, destinationType));
		}
		
		public override object ConvertTo(
			ITypeDescriptorContext context,
			CultureInfo culture,
			object value,
			Type destinationType
		)
		{
			// Only string output from a ChantSRFeature value is handled here; every other pair
			// goes to the base converter at the end.
			if ((destinationType == typeof(string)) && (value is ChantSRFeature)) {
				ChantSRFeature eChantSRFeature = (ChantSRFeature) value;
				string sChantSRFeature = "";
				// A flag counts only when all of its bits are set in the value, and names come out
				// in the order of these tests, not in bit order.
				sChantSRFeature += (((int) eChantSRFeature & (int) ChantSRFeature.CSRFIndepSpeaker) == (int) ChantSRFeature.CSRFIndepSpeaker) ? "CSRFIndepSpeaker, " : "";
				sChantSRFeature += (((int) eChantSRFeature & (int) ChantSRFeature.CSRFIndepMicrophone) == (int) ChantSRFeature.CSRFIndepMicrophone) ? "CSRFIndepMicrophone, " : "";
				sChantSRFeature += (((int) eChantSRFeature & (int) ChantSRFeature.CSRFTrainWord) == (int) ChantSRFeature.CSRFTrainWord) ? "CSRFTrainWord, " : "";
				sChantSRFeature += (((int) eChantSRFeature & (int) ChantSRFeature.CSRFTrainPhonetic) == (int) ChantSRFeature.CSRFTrainPhonetic) ? "CSRFTrainPhonetic, " : "";
				sChantSRFeature += (((int) eChantSRFeature & (int) ChantSRFeature.CSRFWildCard) == (int) ChantSRFeature.CSRFWildCard) ? "CSRFWildCard, " : "";
				sChantSRFeature += (((int) eChantSRFeature & (int) ChantSRFeature.CSRFAnyWord) == (int) ChantSRFeature.CSRFAnyWord) ? "CSRFAnyWord, " : "";
				sChantSRFeature += (((int) eChantSRFeature & (int) ChantSRFeature.CSRFPCOptimized) == (int) ChantSRFeature.CSRFPCOptimized) ? "CSRFPCOptimized, " : "";
				sChantSRFeature += (((int) eChantSRFeature & (int) ChantSRFeature.CSRFPhoneOptimized) == (int) ChantSRFeature.CSRFPhoneOptimized) ? "CSRFPhoneOptimized, " : "";
				sChantSRFeature += (((int) eChantSRFeature & (int) ChantSRFeature.CSRFGramList) == (int) ChantSRFeature.CSRFGramList) ? "CSRFGramList, " : "";
				sChantSRFeature += (((int) eChantSRFeature & (int) ChantSRFeature.CSRFGramLink) == (int) ChantSRFeature.CSRFGramLink) ? "CSRFGramLink, " : "";
				sChantSRFeature += (((int) eChantSRFeature & (int) ChantSRFeature.CSRFMultilingual) == (int) ChantSRFeature.CSRFMultilingual) ? "CSRFMultilingual, " : "";
				sChantSRFeature += (((int) eChantSRFeature & (int) ChantSRFeature.CSRFGramRecursive) == (int) ChantSRFeature.CSRFGramRecursive) ? "CSRFGramRecursive, " : "";
				sChantSRFeature += (((int) eChantSRFeature & (int) ChantSRFeature.CSRFIPAUnicode) == (int) ChantSRFeature.CSRFIPAUnicode) ? "CSRFIPAUnicode, " : "";
				sChantSRFeature += (((int) eChantSRFeature & (int) ChantSRFeature.CSRFSingleInstance) == (int) ChantSRFeature.CSRFSingleInstance) ? "CSRFSingleInstance, " : "";
				sChantSRFeature += (((int) eChantSRFeature & (int) ChantSRFeature.CSRFThreadSafe) == (int) ChantSRFeature.CSRFThreadSafe) ? "CSRFThreadSafe, " : "";
				sChantSRFeature += (((int) eChantSRFeature & (int) ChantSRFeature.CSRFFixedAudio) == (int) ChantSRFeature.CSRFFixedAudio) ? "CSRFFixedAudio, " : "";
				sChantSRFeature += (((int) eChantSRFeature & (int) ChantSRFeature.CSRFIPAWord) == (int) ChantSRFeature.CSRFIPAWord) ? "CSRFIPAWord, " : "";
				// The last test appends no separator, while each earlier name carries a trailing
				// ", " that the trim removes when no later flag follows.
				sChantSRFeature += (((int) eChantSRFeature & (int) ChantSRFeature.CSRFSAPI4) == (int) ChantSRFeature.CSRFSAPI4) ? "CSRFSAPI4" : "";
				// Strips the dangling separator: with only CSRFTrainWord and CSRFWildCard set the
				// text is "CSRFTrainWord, CSRFWildCard, " and becomes "CSRFTrainWord,
				// CSRFWildCard"; with no named flag set the result is the empty string.
				sChantSRFeature = sChantSRFeature.TrimEnd(new char[]{',', ' '});
				return (sChantSRFeature);
			}

			return (base.ConvertTo (context, culture, value, destinationType));
		}
	}

	/// <summary>
	/// Uses the same flag-to-text scheme as the feature converter, for the three ChantSRGram names.
	/// </summary>
	public class ChantSRGramConverter : StringConverter
	{
		public override bool CanConvertTo(
			ITypeDescriptorContext context,
			Type destinationType
		)
		{
			if (destinationType == typeof(ChantSRGram)) {
				return (true);
			}
			
			return (base.CanConvertTo(context, destinationType));
		}
		
		public override object ConvertTo(
			ITypeDescriptorContext context,
			CultureInfo culture,
			object value,
			Type destinationType
		)
		{
			if ((destinationType == typeof(string)) && (value is ChantSRGram)) {
				ChantSRGram eChantSRGram = (ChantSRGram) value;
				string sChantSRGram = "";
				// Example: a value with CSRGCFG and CSRGDictation set yields "CSRGCFG,
				// CSRGDictation" after the trim below.
				sChantSRGram += (((int) eChantSRGram & (int) ChantSRGram.CSRGCFG) == (int) ChantSRGram.CSRGCFG) ? "CSRGCFG, " : "";
				sChantSRGram += (((int) eChantSRGram & (int) ChantSRGram.CSRGDictation) == (int) ChantSRGram.CSRGDictation) ? "CSRGDictation, " : "";
				sChantSRGram += (((int) eChantSRGram & (int) ChantSRGram.CSRGLimitedDomain) == (int) ChantSRGram.CSRGLimitedDomain) ? "CSRGLimitedDomain, " : "";
				sChantSRGram = sChantSRGram.TrimEnd(new char[]{',', ' '});
				return (sChantSRGram);
			}

			return (base.ConvertTo (context, culture, value, destinationType));
		}
	}

	/// <summary>
	/// Same scheme again for ChantSRInterface, with CSRIISResScores as the final test that adds no
	/// separator.
	/// </summary>
	public class ChantSRInterfaceConverter : StringConverter
	{
		public override bool CanConvertTo(
			ITypeDescriptorContext context,
			Type destinationType
		)
		{
			if (destinationType == typeof(ChantSRInterface)) {
				return (true);
			}
			
			return (base.CanConvertTo(context, destinationType));
		}
		
		public override object ConvertTo(
			ITypeDescriptorContext context,
			CultureInfo culture,
			object value,
			Type destinationType
		)
		{
			if ((destinationType == typeof(string)) && (value is ChantSRInterface)) {
				ChantSRInterface eChantSRInterface = (ChantSRInterface) value;
				string sChantSRInterface = "";
				sChantSRInterface += (((int) eChantSRInterface & (int) ChantSRInterface.CSRIILexPronounce) == (int) ChantSRInterface.CSRIILexPronounce) ? "CSRIILexPronounce, " : "";
				sChantSRInterface += (((int) eChantSRInterface & (int) ChantSRInterface.CSRIISRAttributes) == (int) ChantSRInterface.CSRIISRAttributes) ? "CSRIISRAttributes, " : "";
				sChantSRInterface += (((int) eChantSRInterface & (int) ChantSRInterface.CSRIISRCentral) == (int) ChantSRInterface.CSRIISRCentral) ? "CSRIISRCentral, " : "";
				sChantSRInterface += (((int) eChantSRInterface & (int) ChantSRInterface.CSRIISRDialogs) == (int) ChantSRInterface.CSRIISRDialogs) ? "CSRIISRDialogs, " : "";
				sChantSRInterface += (((int) eChantSRInterface & (int) ChantSRInterface.CSRIISRGramCommon) == (int) ChantSRInterface.CSRIISRGramCommon) ? "CSRIISRGramCommon, " : "";
				sChantSRInterface += (((int) eChantSRInterface & (int) ChantSRInterface.CSRIISRGramCFG) == (int) ChantSRInterface.CSRIISRGramCFG) ? "CSRIISRGramCFG, " : "";
				sChantSRInterface += (((int) eChantSRInterface & (int) ChantSRInterface.CSRIISRGramDictation) == (int) ChantSRInterface.CSRIISRGramDictation) ? "CSRIISRGramDictation, " : "";
				sChantSRInterface += (((int) eChantSRInterface & (int) ChantSRInterface.CSRIISRGramInserionGUI) == (int) ChantSRInterface.CSRIISRGramInserionGUI) ? "CSRIISRGramInserionGUI, " : "";
				sChantSRInterface += (((int) eChantSRInterface & (int) ChantSRInterface.CSRIISResBasic) == (int) ChantSRInterface.CSRIISResBasic) ? "CSRIISResBasic, " : "";
				sChantSRInterface += (((int) eChantSRInterface & (int) ChantSRInterface.CSRIISResMerge) == (int) ChantSRInterface.CSRIISResMerge) ? "CSRIISResMerge, " : "";
				sChantSRInterface += (((int) eChantSRInterface & (int) ChantSRInterface.CSRIISResAudio) == (int) ChantSRInterface.CSRIISResAudio) ? "CSRIISResAudio, " : "";
				sChantSRInterface += (((int) eChantSRInterface & (int) ChantSRInterface.CSRIISResCorrection) == (int) ChantSRInterface.CSRIISResCorrection) ? "CSRIISResCorrection, " : "";
				sChantSRInterface += (((int) eChantSRInterface & (int) ChantSRInterface.CSRIISResEval) == (int) ChantSRInterface.CSRIISResEval) ? "CSRIISResEval, " : "";
				sChantSRInterface += (((int) eChantSRInterface & (int) ChantSRInterface.CSRIISResGraph) == (int) ChantSRInterface.CSRIISResGraph) ? "CSRIISResGraph, " : "";
				sChantSRInterface += (((int) eChantSRInterface & (int) ChantSRInterface.CSRIISResMemory) == (int) ChantSRInterface.CSRIISResMemory) ? "CSRIISResMemory, " : "";
				sChantSRInterface += (((int) eChantSRInterface & (int) ChantSRInterface.CSRIISResModifyGUI) == (int) ChantSRInterface.CSRIISResModifyGUI) ? "CSRIISResModifyGUI, " : "";
				sChantSRInterface += (((int) eChantSRInterface & (int) ChantSRInterface.CSRIISResSpeaker) == (int) ChantSRInterface.CSRIISResSpeaker) ? "CSRIISResSpeaker, " : "";
				sChantSRInterface += (((int) eChantSRInterface & (int) ChantSRInterface.CSRIISRSpeaker) == (int) ChantSRInterface.CSRIISRSpeaker) ? "CSRIISRSpeaker, " : "";
				sChantSRInterface += (((int) eChantSRInterface & (int) ChantSRInterface.CSRIISResScores) == (int) ChantSRInterface.CSRIISResScores) ? "CSRIISResScores" : "";
				sChantSRInterface = sChantSRInterface.TrimEnd(new char[]{',', ' '});
				return (sChantSRInterface);
			}

			return (base.ConvertTo (context, culture, value, destinationType));
		}
	}

	public class ChantSRLanguageConverter : StringConverter
	{
		public override bool CanConvertTo(
			ITypeDescriptorContext context,
			Type destinationType
		)
		{
			// Declares int as an added destination type; the conversion below only produces
			// strings.
			if (destinationType == typeof(int)) {
				return (true);
			}
			
			return (base.CanConvertTo(context, destinationType));
		}
		
		public override object ConvertTo(
			ITypeDescriptorContext context,
			CultureInfo culture,
			object value,
			Type destinationType
		)
		{
			// The runtime type is checked, so a boxed value of any other type, even a long, goes
			// to the base converter.
			if ((destinationType == typeof(string)) && (value is int)) {
				
				CultureInfo cultureInfo = null;
				// Starts from the plain number, so the result still shows it when no culture
				// matches.
				string sLanguage = value.ToString();
        try
        {
					// The int is taken as a Windows locale identifier; for 1033 the text becomes
					// "1033 - English (United States)", with the display name following the
					// current UI language.
					cultureInfo = new CultureInfo((int) value);
					sLanguage += " - " + cultureInfo.DisplayName;
        }
				catch (Exception)
        {
					// do nothing
        }
				// When the CultureInfo constructor throws for an unknown or unsupported
				// identifier, the exception is dropped and only the number is returned, so the
				// conversion still yields text.
				return (sLanguage);
			}

			return (base.ConvertTo (context, culture, value, destinationType));
		}
	}
	
	/// <summary>
	/// Gives the property grid a drop-down list of sequencing names instead of converting values.
	/// </summary>
	public class ChantSRSequencingConverter :
		StringConverter
	{
		public override bool GetStandardValuesSupported(
			ITypeDescriptorContext context
		)
		{
			// Returning true makes the grid ask GetStandardValues for the list; exclusivity is
			// left at the TypeConverter default of false.
			return (true);
		}

		public override StandardValuesCollection GetStandardValues(
			ITypeDescriptorContext context
		)
		{
			// A new array is built on every call, holding four fixed names in this order.
			String[] arrsChantSRSequencing = new string[]{
				"CSRSDiscrete", "CSRSContinuous", "CSRSWordSpot", 
				"CSRSContCFGDiscDict"};

			return (new StandardValuesCollection(arrsChantSRSequencing));
		}
	}
}
