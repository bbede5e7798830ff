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

            // Reports conversion to the interface enum, while ConvertTo handles only conversion to
            // string.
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

                ChantTTSInterface pColor = (ChantTTSInterface)value;
                string strConverterBaseType = "";
                // Same scheme as the feature converter: each set flag adds its name with ", ", and
                // TrimEnd drops the trailing separator; 0 gives an empty string.
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineInterfaces.CTTSIILexPronounce) == (int)ChantTTSEngineInterfaces.CTTSIILexPronounce ? "CTTSIILexPronounce, " : "";
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineInterfaces.CTTSIITTSAttributes) == (int)ChantTTSEngineInterfaces.CTTSIITTSAttributes ? "CTTSIITTSAttributes, " : "";
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineInterfaces.CTTSIITTSCentral) == (int)ChantTTSEngineInterfaces.CTTSIITTSCentral ? "CTTSIITTSCentral, " : "";
                strConverterBaseType += ((int)pColor & (int)ChantTTSEngineInterfaces.CTTSIITTSDialogs) == (int)ChantTTSEngineInterfaces.CTTSIITTSDialogs ? "CTTSIITTSDialogs" : "";
                strConverterBaseType = strConverterBaseType.TrimEnd(new char[] { ',', ' ' });
                return strConverterBaseType;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
