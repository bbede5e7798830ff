/*
 * Turns a ChantTTSFeature bit-flag value into readable text by testing it against each
 * ChantTTSEngineFeatures mask and joining the names of the masks that are set with commas. Only a
 * string destination with a ChantTTSFeature value takes this path; every other request goes to the
 * StringConverter base.
 */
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

            // Reports that conversion to ChantTTSFeature is possible; any other destination type
            // is answered by the base converter.
            if (destinationType == typeof(ChantTTSFeature))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, System.Type destinationType)
        {
            // Both checks must pass; a string destination with any other value type, or a
            // non-string destination, falls through to the base conversion.
            if (destinationType == typeof(System.String) && value is ChantTTSFeature)
            {

                // The int casts below let this value be masked against ChantTTSEngineFeatures, a
                // separate enum whose members supply the bit masks.
                ChantTTSFeature eChantTTSFeature = (ChantTTSFeature)value;
                string sChantTTSFeature = "";
                // Each line masks the value with one flag and appends its name plus ", " only when
                // every bit of that flag is set, so names appear in the order of these checks; a
                // value holding just the volume and pitch bits builds "CTTSFVolume, CTTSFPitch, ".
                sChantTTSFeature += ((int)eChantTTSFeature & (int)ChantTTSEngineFeatures.CTTSFAnyWord) == (int)ChantTTSEngineFeatures.CTTSFAnyWord ? "CTTSFAnyWord, " : "";
                sChantTTSFeature += ((int)eChantTTSFeature & (int)ChantTTSEngineFeatures.CTTSFVolume) == (int)ChantTTSEngineFeatures.CTTSFVolume ? "CTTSFVolume, " : "";
                sChantTTSFeature += ((int)eChantTTSFeature & (int)ChantTTSEngineFeatures.CTTSFSpeed) == (int)ChantTTSEngineFeatures.CTTSFSpeed ? "CTTSFSpeed, " : "";
                sChantTTSFeature += ((int)eChantTTSFeature & (int)ChantTTSEngineFeatures.CTTSFPitch) == (int)ChantTTSEngineFeatures.CTTSFPitch ? "CTTSFPitch, " : "";
                sChantTTSFeature += ((int)eChantTTSFeature & (int)ChantTTSEngineFeatures.CTTSFTagged) == (int)ChantTTSEngineFeatures.CTTSFTagged ? "CTTSFTagged, " : "";
                sChantTTSFeature += ((int)eChantTTSFeature & (int)ChantTTSEngineFeatures.CTTSFIPAUnicode) == (int)ChantTTSEngineFeatures.CTTSFIPAUnicode ? "CTTSFIPAUnicode, " : "";
                sChantTTSFeature += ((int)eChantTTSFeature & (int)ChantTTSEngineFeatures.CTTSFVisual) == (int)ChantTTSEngineFeatures.CTTSFVisual ? "CTTSFVisual, " : "";
                sChantTTSFeature += ((int)eChantTTSFeature & (int)ChantTTSEngineFeatures.CTTSFWordPosition) == (int)ChantTTSEngineFeatures.CTTSFWordPosition ? "CTTSFWordPosition, " : "";
                sChantTTSFeature += ((int)eChantTTSFeature & (int)ChantTTSEngineFeatures.CTTSFPCOptimized) == (int)ChantTTSEngineFeatures.CTTSFPCOptimized ? "CTTSFPCOptimized, " : "";
                sChantTTSFeature += ((int)eChantTTSFeature & (int)ChantTTSEngineFeatures.CTTSFPhoneOptimized) == (int)ChantTTSEngineFeatures.CTTSFPhoneOptimized ? "CTTSFPhoneOptimized, " : "";
                sChantTTSFeature += ((int)eChantTTSFeature & (int)ChantTTSEngineFeatures.CTTSFFixedAudio) == (int)ChantTTSEngineFeatures.CTTSFFixedAudio ? "CTTSFFixedAudio, " : "";
                sChantTTSFeature += ((int)eChantTTSFeature & (int)ChantTTSEngineFeatures.CTTSFSingleInstance) == (int)ChantTTSEngineFeatures.CTTSFSingleInstance ? "CTTSFSingleInstance, " : "";
                sChantTTSFeature += ((int)eChantTTSFeature & (int)ChantTTSEngineFeatures.CTTSFThreadSafe) == (int)ChantTTSEngineFeatures.CTTSFThreadSafe ? "CTTSFThreadSafe, " : "";
                sChantTTSFeature += ((int)eChantTTSFeature & (int)ChantTTSEngineFeatures.CTTSFIPATextData) == (int)ChantTTSEngineFeatures.CTTSFIPATextData ? "CTTSFIPATextData, " : "";
                sChantTTSFeature += ((int)eChantTTSFeature & (int)ChantTTSEngineFeatures.CTTSFPreferred) == (int)ChantTTSEngineFeatures.CTTSFPreferred ? "CTTSFPreferred, " : "";
                sChantTTSFeature += ((int)eChantTTSFeature & (int)ChantTTSEngineFeatures.CTTSFTransplanted) == (int)ChantTTSEngineFeatures.CTTSFTransplanted ? "CTTSFTransplanted, " : "";
                // The last name carries no separator of its own.
                sChantTTSFeature += ((int)eChantTTSFeature & (int)ChantTTSEngineFeatures.CTTSFSAPI4) == (int)ChantTTSEngineFeatures.CTTSFSAPI4 ? "CTTSFSAPI4" : "";
                // Strips the trailing comma and space left by the last matched name, so the volume
                // and pitch example becomes "CTTSFVolume, CTTSFPitch"; a value with none of these
                // bits set yields an empty string.
                sChantTTSFeature = sChantTTSFeature.TrimEnd(new char[] { ',', ' ' });


                return sChantTTSFeature;
            }
            // Lets the base StringConverter handle every other pair of value and destination type.
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
