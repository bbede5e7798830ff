/*
 * Supplies six fixed age names as the standard values of a string property, so a property grid can
 * offer them in a drop-down list.
 */
using System.ComponentModel;

namespace Chant.SpeechKit
{
    /// <summary>
    /// A chant TTS object for age converter.
    /// </summary>
    public class ChantTTSAgeConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // Returning true makes the grid ask GetStandardValues for the list.
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            string[] arrsChantTTSAge = {

									   "CTTSABaby","CTTSAToddler",
									   "CTTSAChild","CTTSAAdolescent",
									   "CTTSAAdult","CTTSAElderly",
									   };

            return new StandardValuesCollection(arrsChantTTSAge);
        }
    }
}
