using System;
using System.ComponentModel;
using System.Globalization;
using Chant.Shared;

namespace Chant.SpeechKit
{
	/// <summary>
	/// Lets the property grid show a ChantSRFeature bit mask as a comma-separated list of flag
	/// names instead of a bare number.
	/// </summary>
	public class ChantSRFeatureConverter : StringConverter
	{
		public override bool CanConvertTo(
			ITypeDescriptorContext context,
			Type destinationType
		)
		{
			// This reports that conversion to the enum type is possible, but ConvertTo below only
			// handles string output; other targets go to the base converter.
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
			// Each bit is tested on its own, so a mask with several flags set lists every matching
			// name in ascending bit order. For example, 0x5 gives "CSRFIndepSpeaker,
			// CSRFTrainWord".
			if ((destinationType == typeof(string)) && (value is ChantSRFeature)) {
				ChantSRFeature eChantSRFeature = (ChantSRFeature) value;
				string sChantSRFeature = "";
				sChantSRFeature += (((int) eChantSRFeature & 0x1) == 0x1) ? "CSRFIndepSpeaker, " : "";
				sChantSRFeature += (((int) eChantSRFeature & 0x2) == 0x2) ? "CSRFIndepMicrophone, " : "";
				sChantSRFeature += (((int) eChantSRFeature & 0x4) == 0x4) ? "CSRFTrainWord, " : "";
				sChantSRFeature += (((int) eChantSRFeature & 0x8) == 0x8) ? "CSRFTrainPhonetic, " : "";
				sChantSRFeature += (((int) eChantSRFeature & 0x10) == 0x10) ? "CSRFWildCard, " : "";
				sChantSRFeature += (((int) eChantSRFeature & 0x20) == 0x20) ? "CSRFAnyWord, " : "";
				sChantSRFeature += (((int) eChantSRFeature & 0x40) == 0x40) ? "CSRFPCOptimized, " : "";
				sChantSRFeature += (((int) eChantSRFeature & 0x80) == 0x80) ? "CSRFPhoneOptimized, " : "";
				sChantSRFeature += (((int) eChantSRFeature & 0x100) == 0x100) ? "CSRFGramList, " : "";
				sChantSRFeature += (((int) eChantSRFeature & 0x200) == 0x200) ? "CSRFGramLink, " : "";
				sChantSRFeature += (((int) eChantSRFeature & 0x400) == 0x400) ? "CSRFMultilingual, " : "";
				sChantSRFeature += (((int) eChantSRFeature & 0x800) == 0x800) ? "CSRFGramRecursive, " : "";
				sChantSRFeature += (((int) eChantSRFeature & 0x1000) == 0x1000) ? "CSRFIPAUnicode, " : "";
				sChantSRFeature += (((int) eChantSRFeature & 0x2000) == 0x2000) ? "CSRFSingleInstance, " : "";
				sChantSRFeature += (((int) eChantSRFeature & 0x4000) == 0x4000) ? "CSRFThreadSafe, " : "";
				sChantSRFeature += (((int) eChantSRFeature & 0x8000) == 0x8000) ? "CSRFFixedAudio, " : "";
				sChantSRFeature += (((int) eChantSRFeature & 0x10000) == 0x10000) ? "CSRFIPAWord, " : "";
				// The last entry has no trailing separator, unlike the others; TrimEnd below
				// covers the case where it is not set.
				sChantSRFeature += (((int) eChantSRFeature & 0x20000) == 0x20000) ? "CSRFSAPI4" : "";
				// Removes the final ", " left by the last matched flag. A mask of zero, or one
				// with only bits above 0x20000, gives an empty string.
				sChantSRFeature = sChantSRFeature.TrimEnd(new char[]{',', ' '});
				return (sChantSRFeature);
			}

			return (base.ConvertTo (context, culture, value, destinationType));
		}
	}

	/// <summary>
	/// Shows a ChantSRGram mask as flag names, using the same bit test and trimming as the feature
	/// converter.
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
				// For example, a mask of 0x3 gives "CSRGCFG, CSRGDictation".
				sChantSRGram += (((int) eChantSRGram & 0x1) == 0x1) ? "CSRGCFG, " : "";
				sChantSRGram += (((int) eChantSRGram & 0x2) == 0x2) ? "CSRGDictation, " : "";
				sChantSRGram += (((int) eChantSRGram & 0x4) == 0x4) ? "CSRGLimitedDomain, " : "";
				sChantSRGram = sChantSRGram.TrimEnd(new char[]{',', ' '});
				return (sChantSRGram);
			}

			return (base.ConvertTo (context, culture, value, destinationType));
		}
	}

	/// <summary>
	/// Shows a ChantSRInterface mask as the names of the reported COM interfaces, one for each set
	/// bit from 0x1 up to 0x40000.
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
				sChantSRInterface += (((int) eChantSRInterface & 0x1) == 0x1) ? "CSRIILexPronounce, " : "";
				sChantSRInterface += (((int) eChantSRInterface & 0x2) == 0x2) ? "CSRIISRAttributes, " : "";
				sChantSRInterface += (((int) eChantSRInterface & 0x4) == 0x4) ? "CSRIISRCentral, " : "";
				sChantSRInterface += (((int) eChantSRInterface & 0x8) == 0x8) ? "CSRIISRDialogs, " : "";
				sChantSRInterface += (((int) eChantSRInterface & 0x10) == 0x10) ? "CSRIISRGramCommon, " : "";
				sChantSRInterface += (((int) eChantSRInterface & 0x20) == 0x20) ? "CSRIISRGramCFG, " : "";
				sChantSRInterface += (((int) eChantSRInterface & 0x40) == 0x40) ? "CSRIISRGramDictation, " : "";
				// The label text is shown to users exactly as written here, so changing it changes
				// what the grid displays.
				sChantSRInterface += (((int) eChantSRInterface & 0x80) == 0x80) ? "CSRIISRGramInserionGUI, " : "";
				sChantSRInterface += (((int) eChantSRInterface & 0x100) == 0x100) ? "CSRIISResBasic, " : "";
				sChantSRInterface += (((int) eChantSRInterface & 0x200) == 0x200) ? "CSRIISResMerge, " : "";
				sChantSRInterface += (((int) eChantSRInterface & 0x400) == 0x400) ? "CSRIISResAudio, " : "";
				sChantSRInterface += (((int) eChantSRInterface & 0x800) == 0x800) ? "CSRIISResCorrection, " : "";
				sChantSRInterface += (((int) eChantSRInterface & 0x1000) == 0x1000) ? "CSRIISResEval, " : "";
				sChantSRInterface += (((int) eChantSRInterface & 0x2000) == 0x2000) ? "CSRIISResGraph, " : "";
				sChantSRInterface += (((int) eChantSRInterface & 0x4000) == 0x4000) ? "CSRIISResMemory, " : "";
				sChantSRInterface += (((int) eChantSRInterface & 0x8000) == 0x8000) ? "CSRIISResModifyGUI, " : "";
				sChantSRInterface += (((int) eChantSRInterface & 0x10000) == 0x10000) ? "CSRIISResSpeaker, " : "";
				sChantSRInterface += (((int) eChantSRInterface & 0x20000) == 0x20000) ? "CSRIISRSpeaker, " : "";
				sChantSRInterface += (((int) eChantSRInterface & 0x40000) == 0x40000) ? "CSRIISResScores" : "";
				// Bits outside the listed ones are dropped silently rather than shown as numbers.
				sChantSRInterface = sChantSRInterface.TrimEnd(new char[]{',', ' '});
				return (sChantSRInterface);
			}

			return (base.ConvertTo (context, culture, value, destinationType));
		}
	}

	/// <summary>
	/// Displays a numeric language ID together with its culture name when .NET recognises it, for
	/// example "1033 - English (United States)".
	/// </summary>
	public class ChantSRLanguageConverter : StringConverter
	{
		public override bool CanConvertTo(
			ITypeDescriptorContext context,
			Type destinationType
		)
		{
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
			if ((destinationType == typeof(string)) && (value is int)) {
				
				CultureInfo cultureInfo = null;
				string sLanguage = value.ToString();
        try
        {
					// Throws for IDs that are unknown or invalid, such as 0. The catch then keeps
					// only the number, so the grid never shows an error.
					cultureInfo = new CultureInfo((int) value);
					sLanguage += " - " + cultureInfo.DisplayName;
        }
				catch (Exception)
        {
					// do nothing
        }
				return (sLanguage);
			}

			return (base.ConvertTo (context, culture, value, destinationType));
		}
	}
	
	public class ChantSRSequencingConverter :
		StringConverter
	{
		/// <summary>
		/// Returning true makes the grid offer a drop-down list of the sequencing names below.
		/// </summary>
		public override bool GetStandardValuesSupported(
			ITypeDescriptorContext context
		)
		{
			return (true);
		}

		public override StandardValuesCollection GetStandardValues(
			ITypeDescriptorContext context
		)
		{
			// These are display strings only; their order is not tied to the numeric values of
			// ChantSRSequencing.
			String[] arrsChantSRSequencing = new string[]{
				"CSRSDiscrete", "CSRSContinuous", "CSRSWordSpot", 
				"CSRSContCFGDiscDict"};

			return (new StandardValuesCollection(arrsChantSRSequencing));
		}
	}
}
