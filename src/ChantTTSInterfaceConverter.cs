/*
 * Turns a ChantTTSInterface bit-flag value into a comma-separated list of the names of the four
 * ChantTTSEngineInterfaces masks it contains, leaving other conversions to the base converter.
 */
using System;
using System.ComponentModel;
using Chant.Shared;
using System.Globalization;

namespace Chant.SpeechKit
{
    /// <summary>
    /// A chant TTS object for interface converter.
    /// </summary>
    public class ChantTTSInterfaceConverter : StringConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
        {

            // Conversion to ChantTTSInterface is reported as possible; other types defer to the
            // base.
            if (destinationType == typeof(ChantTTSInterface))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, System.Type destinationType)
        {
            if (destinationType == typeof(System.String) && value is ChantTTSInterface)
            {

                ChantTTSInterface eChantTTSInterface = (ChantTTSInterface)value;
                string sChantTTSInterface = "";
                // A name is added only when every bit of its mask is set; a value with only the
                // LexPronounce and Dialogs masks set gives "CTTSIILexPronounce, CTTSIITTSDialogs".
                sChantTTSInterface += ((int)eChantTTSInterface & (int)ChantTTSEngineInterfaces.CTTSIILexPronounce) == (int)ChantTTSEngineInterfaces.CTTSIILexPronounce ? "CTTSIILexPronounce, " : "";
                sChantTTSInterface += ((int)eChantTTSInterface & (int)ChantTTSEngineInterfaces.CTTSIITTSAttributes) == (int)ChantTTSEngineInterfaces.CTTSIITTSAttributes ? "CTTSIITTSAttributes, " : "";
                sChantTTSInterface += ((int)eChantTTSInterface & (int)ChantTTSEngineInterfaces.CTTSIITTSCentral) == (int)ChantTTSEngineInterfaces.CTTSIITTSCentral ? "CTTSIITTSCentral, " : "";
                sChantTTSInterface += ((int)eChantTTSInterface & (int)ChantTTSEngineInterfaces.CTTSIITTSDialogs) == (int)ChantTTSEngineInterfaces.CTTSIITTSDialogs ? "CTTSIITTSDialogs" : "";
                // Removes the separator left when the last matched name is not the final check;
                // with no mask set the result is an empty string.
                sChantTTSInterface = sChantTTSInterface.TrimEnd(new char[] { ',', ' ' });
                return sChantTTSInterface;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
