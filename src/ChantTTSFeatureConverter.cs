using System;
using System.ComponentModel;
using Chant.Shared;
using System.Globalization;

namespace Chant.SpeechKit
{
    /// <summary>
    /// A chant TTS object for a feature converter.
    /// </summary>
    public class ChantTTSFeatureConverter : StringConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
        {

            // Reports conversion to the feature enum, though ConvertTo below handles only
            // conversion to string.
            if (destinationType == typeof(ChantTTSFeature))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, System.Type destinationType)
        {
            if (destinationType == typeof(System.String) && value is ChantTTSFeature)
            {

                ChantTTSFeature pColor = (ChantTTSFeature)value;
                string strConverterBaseType = "";
                // Each flag is tested as a full mask, so a combined flag shows only when all its
                // bits are set; a value of 0 yields an empty string.
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineFeatures.CTTSFAnyWord) == (int)ChantTTSEngineFeatures.CTTSFAnyWord ? "CTTSFAnyWord, " : "";
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineFeatures.CTTSFVolume) == (int)ChantTTSEngineFeatures.CTTSFVolume ? "CTTSFVolume, " : "";
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineFeatures.CTTSFSpeed) == (int)ChantTTSEngineFeatures.CTTSFSpeed ? "CTTSFSpeed, " : "";
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineFeatures.CTTSFPitch) == (int)ChantTTSEngineFeatures.CTTSFPitch ? "CTTSFPitch, " : "";
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineFeatures.CTTSFTagged) == (int)ChantTTSEngineFeatures.CTTSFTagged ? "CTTSFTagged, " : "";
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineFeatures.CTTSFIPAUnicode) == (int)ChantTTSEngineFeatures.CTTSFIPAUnicode ? "CTTSFIPAUnicode, " : "";
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineFeatures.CTTSFVisual) == (int)ChantTTSEngineFeatures.CTTSFVisual ? "CTTSFVisual, " : "";
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineFeatures.CTTSFWordPosition) == (int)ChantTTSEngineFeatures.CTTSFWordPosition ? "CTTSFWordPosition, " : "";
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineFeatures.CTTSFPCOptimized) == (int)ChantTTSEngineFeatures.CTTSFPCOptimized ? "CTTSFPCOptimized, " : "";
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineFeatures.CTTSFPhoneOptimized) == (int)ChantTTSEngineFeatures.CTTSFPhoneOptimized ? "CTTSFPhoneOptimized, " : "";
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineFeatures.CTTSFFixedAudio) == (int)ChantTTSEngineFeatures.CTTSFFixedAudio ? "CTTSFFixedAudio, " : "";
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineFeatures.CTTSFSingleInstance) == (int)ChantTTSEngineFeatures.CTTSFSingleInstance ? "CTTSFSingleInstance, " : "";
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineFeatures.CTTSFThreadSafe) == (int)ChantTTSEngineFeatures.CTTSFThreadSafe ? "CTTSFThreadSafe, " : "";
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineFeatures.CTTSFIPATextData) == (int)ChantTTSEngineFeatures.CTTSFIPATextData ? "CTTSFIPATextData, " : "";
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineFeatures.CTTSFPreferred) == (int)ChantTTSEngineFeatures.CTTSFPreferred ? "CTTSFPreferred, " : "";
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineFeatures.CTTSFTransplanted) == (int)ChantTTSEngineFeatures.CTTSFTransplanted ? "CTTSFTransplanted, " : "";
                // The last name has no trailing separator; the TrimEnd below removes the ", " left
                // by any earlier name when later flags are absent.
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineFeatures.CTTSFSAPI4) == (int)ChantTTSEngineFeatures.CTTSFSAPI4 ? "CTTSFSAPI4" : "";
                // For example, AnyWord plus Volume gives "CTTSFAnyWord, CTTSFVolume, " before
                // trimming and "CTTSFAnyWord, CTTSFVolume" after.
                strConverterBaseType = strConverterBaseType.TrimEnd(new char[] { ',', ' ' });


                return strConverterBaseType;
            }
            // Any other value or target type goes to the base StringConverter.
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
