/*
 * Shows an integer language identifier as text, adding the culture's display name when .NET
 * recognizes the number as a culture identifier.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Chant.SpeechKit
{
    /// <summary>
    /// A chant TTS object for language converter.
    /// </summary>
    public class ChantTTSLanguageConverter : StringConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
        {

            if (destinationType == typeof(int))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, System.Type destinationType)
        {
            if (destinationType == typeof(System.String) && value is int)
            {

                CultureInfo pCultureInfo = null;
                // The plain number is kept as the fallback text if the lookup fails.
                string strLanguageID = value.ToString();

                try
                {
                    // Treats the integer as a culture identifier; 1033 reads "1033 - " followed by
                    // a display name such as English (United States), while any exception leaves
                    // the bare number.
                    pCultureInfo = new CultureInfo((int)value);
                    strLanguageID = strLanguageID + " - " + pCultureInfo.DisplayName;
                }
                catch(Exception) {}

                return strLanguageID;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
