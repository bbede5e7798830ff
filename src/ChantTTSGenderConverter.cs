/*
 * Supplies three fixed gender names as the standard values of a string property, for a property
 * grid drop-down list.
 */
using System.ComponentModel;

namespace Chant.SpeechKit
{
    /// <summary>
    /// A chant TTS object for gender converter.
    /// </summary>
    public class ChantTTSGenderConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // True tells the grid to fetch the list from GetStandardValues.
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            string[] arrsChantTTSGender = {

									   "GENDER_NEUTRAL","GENDER_FEMALE",
									   "GENDER_MALE"
									   };

            return new StandardValuesCollection(arrsChantTTSGender);
        }
    }
}
