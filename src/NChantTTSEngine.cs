using System.ComponentModel;
using Chant.Shared;

namespace Chant.SpeechKit
{
    /// <summary>
    /// Every property is fetched from the TTS object on each read using the engine ID, so nothing
    /// is cached.
    /// </summary>
    public class NChantTTSEngine : NChantEngine
    {
		/// <summary>
		/// Creates an instance of an NChantTTSEngine.
		/// </summary> 
        public NChantTTSEngine(NChantTTS nChantTTS, int nEngineID)
        {
            _nEngineID = nEngineID;
           _nChantObject = nChantTTS;
        }

        /// <summary>
        /// Destructor of the instance of an NChantTTSEngine.
        /// </summary>
        ~NChantTTSEngine()
        {
            // This finalizer only drops references; it releases nothing in the TTS object.
            _nEngineID = 0;
            _nChantObject = null;
        }


        /// <summary>
        /// Gets ChantTTSAge, the voice age.
        /// </summary>
		[Category("ChantTTSEngine"), ReadOnly(true)]
		[TypeConverter(typeof(ChantTTSAgeConverter))]
		[Description("The voice age.")]
        public ChantTTSAge Age
        {
            // The raw number is cast to the enum without range checks; ChantTTSAgeConverter
            // handles its display in a grid.
            get { return (ChantTTSAge)(_nChantObject.GetResourceNumberProperty(ChantResourceNumberProperty.CHTT_NUMBER_ENGINE_AGE, _nEngineID, 0)); }
        }

		/// <summary>
		/// Gets ChantEngineAPI, the voice API.
		/// </summary>
		[Category("ChantTTSEngine"), ReadOnly(true)]
		[TypeConverter(typeof(ChantEngineAPIConverter))]
		[Description("The voice API.")]
        public override ChantEngineAPI API
        {
            get { return (ChantEngineAPI)(_nChantObject.GetResourceNumberProperty(ChantResourceNumberProperty.CHTT_NUMBER_ENGINE_API, _nEngineID, 0)); }
        }

		/// <summary>
		/// Gets string, the voice language dialect.
		/// </summary>
		[Category("ChantTTSEngine"), ReadOnly(true)]
		[Description("The voice language dialect.")]
        public override string Dialect
        {
            get { return (_nChantObject.GetResourceStringProperty(ChantResourceStringProperty.CHTT_STRING_ENGINE_DIALECT, _nEngineID, 0)); }
        }

		/// <summary>
		/// Gets string, the voice name.
		/// </summary>
		[Category("ChantTTSEngine"), ReadOnly(true)]
		[Description("The voice name.")]
        public override string Engine
        {
            get { return (_nChantObject.GetResourceStringProperty(ChantResourceStringProperty.CHTT_STRING_ENGINE_ENGINE, _nEngineID, 0)); }
        }

		/// <summary>
		/// Gets number, the voice features. Features are specific to the TTS engine and not part of a speech API. 
		/// These values are defined by the engine vendor.
		/// </summary>
		[Category("ChantTTSEngine"), ReadOnly(true)]
		[Description("The voice features. Features are specific to the TTS engine and not part of a speech API. These values are defined by the engine vendor.")]
		public override int EngineFeatures
        {
            // Unlike Features, this is a plain int that no converter decodes.
            get { return(_nChantObject.GetResourceNumberProperty(ChantResourceNumberProperty.CHTT_NUMBER_ENGINE_ENGINEFEATURES, _nEngineID, 0)); }
        }

		/// <summary>
		/// Gets ChantTTSFeature, the features for a SAPI 4 voice.
		/// </summary>
		[Category("ChantTTSEngine"), ReadOnly(true)]
		[TypeConverter(typeof(ChantTTSFeatureConverter))]
		[Description("The features for a SAPI 4 voice.")]
        public ChantTTSFeature Features
        {
            // The cast keeps every bit; ChantTTSFeatureConverter turns known bits into names and
            // ignores unknown ones.
            get { return (ChantTTSFeature)(_nChantObject.GetResourceNumberProperty(ChantResourceNumberProperty.CHTT_NUMBER_ENGINE_FEATURES, _nEngineID, 0)); }
        }

		/// <summary>
		/// Gets ChantTTSGender, the voice gender.
		/// </summary>
		[Category("ChantTTSEngine")]
		[TypeConverter(typeof(ChantTTSGenderConverter))]
		[Description("The voice gender.")]
        public ChantTTSGender Gender
        {
			// This property has no ReadOnly attribute, unlike the others, but it has only a
			// getter, so it still cannot be set.
			get { return (ChantTTSGender)(_nChantObject.GetResourceNumberProperty(ChantResourceNumberProperty.CHTT_NUMBER_ENGINE_GENDER, _nEngineID, 0)); }
        }


		/// <summary>
		/// Gets string, the ID can uniquely identify a voice. 
		/// A voice may be selected by using its Engine or ID property. 
		/// For a SAPI 5 voice, the ID is the TokenID. 
		/// For a SAPI 3 and SAPI 4 voice, the ID is the TTS engine mode GUID.
		/// </summary>
		[Category("ChantTTSEngine"), ReadOnly(true)]
		[Description("A voice may be selected by using its Engine or ID property. For a SAPI 5 voice, the ID is the TokenID. For a SAPI 3 and SAPI 4 voice, the ID is the TTS engine mode GUID.")]
		public override string ID
        {
            get { return (_nChantObject.GetResourceStringProperty(ChantResourceStringProperty.CHTT_STRING_ENGINE_ID, _nEngineID, 0)); }
        }

		/// <summary>
		/// Gets ChantTTSInterface, the COM interfaces supported by a SAPI 4 voice.
		/// </summary>
		[Category("ChantTTSEngine"),ReadOnly(true)]
		[TypeConverter(typeof(ChantTTSInterfaceConverter))]
		[Description("The COM interfaces supported by a SAPI 4 voice.")]
		public ChantTTSInterface Interfaces
        {
            // Displayed through ChantTTSInterfaceConverter, which names only its four known flags.
            get { return (ChantTTSInterface)(_nChantObject.GetResourceNumberProperty(ChantResourceNumberProperty.CHTT_NUMBER_ENGINE_INTERFACES, _nEngineID, 0)); }
        }

		/// <summary>
		/// Gets number, the voice language identifier.
		/// </summary>
		[Category("ChantTTSEngine"),ReadOnly(true)]
		[TypeConverter(typeof(ChantTTSLanguageConverter))]
		[Description("The voice language identifier.")]
		public override int LanguageID
		{
			// The language converter shows this number with the culture display name when one
			// exists.
			get { return _nChantObject.GetResourceNumberProperty(ChantResourceNumberProperty.CHTT_NUMBER_ENGINE_LANGUAGEID, _nEngineID, 0); }
		}

		/// <summary>
		/// Gets string, the voice vendor name.
		/// </summary>
		[Category("ChantTTSEngine"),ReadOnly(true)]
		[Description("The voice vendor name.")]
        public override string MfgName
        {
            get { return (_nChantObject.GetResourceStringProperty(ChantResourceStringProperty.CHTT_STRING_ENGINE_MFGNAME, _nEngineID, 0)); }
        }

		/// <summary>
		/// Gets string, the voice product name.
		/// </summary>
		[Category("ChantTTSEngine"),ReadOnly(true)]
		[Description("The voice product name.")]
        public override string ProductName
        {
            get { return (_nChantObject.GetResourceStringProperty(ChantResourceStringProperty.CHTT_STRING_ENGINE_PRODUCTNAME, _nEngineID, 0)); }
        }

		/// <summary>
		/// Gets string, the voice name.
		/// </summary>
		[Category("ChantTTSEngine"),ReadOnly(true)]
		[Description("The voice name.")]
        public string Speaker
        {
            // Described as the voice name, like Engine, but read from a separate property ID, so
            // the two may differ.
            get { return (_nChantObject.GetResourceStringProperty(ChantResourceStringProperty.CHTT_STRING_ENGINE_SPEAKER, _nEngineID, 0)); }
        }

		
		/// <summary>
		/// Gets string, the speaking style (e.g., business, casual, et. al.)
		/// </summary>
		[Category("ChantTTSEngine"),ReadOnly(true)]
		[Description("The speaking style (e.g., business, casual, et. al.).")]
        public string Style
        {
            get { return (_nChantObject.GetResourceStringProperty(ChantResourceStringProperty.CHTT_STRING_ENGINE_STYLE, _nEngineID, 0)); }
        }
    }
}
