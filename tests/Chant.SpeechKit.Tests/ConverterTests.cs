/*
 * Checks the TypeConverters that turn engine values into property-grid text. Flag masks become
 * comma-separated member names, language IDs gain a culture display name, and list converters
 * offer enum names as standard values. Every check goes through Show or Values, so conversion uses
 * the invariant culture and a null context.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Chant.Shared;
using Chant.SpeechKit;
using Xunit;

namespace Chant.SpeechKit.Tests
{
    // The converters that show engine values in a property grid.
    public class ConverterTests
    {
        private static string Show(TypeConverter converter, object value)
        {
            // The invariant culture keeps the expected strings independent of the machine's
            // locale. The null context means the converters run without any property grid behind
            // them.
            return (string)converter.ConvertTo(null, CultureInfo.InvariantCulture, value, typeof(string));
        }

        [Fact]
        public void MaskConvertersNameEachSetBitInOrder()
        {
            // The expected text is each set flag's member name, joined by a comma and a space,
            // with no numeric leftovers.
            Assert.Equal("CSRFIndepSpeaker, CSRFTrainWord, CSRFSAPI4",
                Show(new ChantSRFeatureConverter(), ChantSRFeature.CSRFIndepSpeaker | ChantSRFeature.CSRFTrainWord | ChantSRFeature.CSRFSAPI4));
            Assert.Equal("CSRGCFG, CSRGLimitedDomain", Show(new ChantSRGramConverter(), ChantSRGram.CSRGCFG | ChantSRGram.CSRGLimitedDomain));
            Assert.Equal("CSRIISRGramInserionGUI, CSRIISResScores",
                Show(new ChantSRInterfaceConverter(), ChantSRInterface.CSRIISRGramInserionGUI | ChantSRInterface.CSRIISResScores));
            Assert.Equal("CTTSFVolume, CTTSFTransplanted, CTTSFSAPI4",
                Show(new ChantTTSFeatureConverter(), ChantTTSFeature.CTTSFVolume | ChantTTSFeature.CTTSFTransplanted | ChantTTSFeature.CTTSFSAPI4));
            Assert.Equal("CTTSIILexPronounce, CTTSIITTSDialogs",
                Show(new ChantTTSInterfaceConverter(), ChantTTSInterface.CTTSIILexPronounce | ChantTTSInterface.CTTSIITTSDialogs));
            // An empty mask converts to the empty string, not to "0" or a placeholder name.
            Assert.Equal("", Show(new ChantSRFeatureConverter(), (ChantSRFeature)0));
        }

        [Fact]
        public void LanguageConvertersAddTheCultureNameWhenOneIsKnown()
        {
            // The expected culture name is computed at run time, so the test holds under any UI
            // language.
            string english = new CultureInfo(1033).DisplayName;
            Assert.Equal("1033 - " + english, Show(new ChantSRLanguageConverter(), 1033));
            Assert.Equal("1033 - " + english, Show(new ChantTTSLanguageConverter(), 1033));
            // 0 names no culture, so both converters show the bare number without the " - name"
            // suffix.
            Assert.Equal("0", Show(new ChantSRLanguageConverter(), 0));
            Assert.Equal("0", Show(new ChantTTSLanguageConverter(), 0));
        }

        [Fact]
        public void ListConvertersOfferTheEnumNamesInValueOrder()
        {
            // Enum.GetNames lists names in value order, so the standard values must match in both
            // count and order.
            Assert.Equal(Enum.GetNames(typeof(ChantSRSequencing)), Values(new ChantSRSequencingConverter()));
            Assert.Equal(Enum.GetNames(typeof(ChantTTSAge)), Values(new ChantTTSAgeConverter()));
            Assert.Equal(Enum.GetNames(typeof(ChantTTSGender)), Values(new ChantTTSGenderConverter()));
            Assert.Equal(Enum.GetNames(typeof(ChantEngineAPI)), Values(new ChantEngineAPIConverter()));
        }

        private static string[] Values(TypeConverter converter)
        {
            // Values first requires the converter to claim a standard list, then reads it as
            // strings; a non-string element would make Cast throw.
            Assert.True(converter.GetStandardValuesSupported(null));
            return converter.GetStandardValues(null).Cast<string>().ToArray();
        }
    }
}
