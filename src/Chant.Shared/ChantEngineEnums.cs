using System;

namespace Chant.Shared
{
    /// <summary>The speech API through which an engine is reached.</summary>
    public enum ChantEngineAPI
    {
        /// <summary>The engine's own native API</summary>
        CEANative,
        /// <summary>SAPI 3</summary>
        CEASAPI3,
        /// <summary>SAPI 4</summary>
        CEASAPI4,
        /// <summary>SAPI 5</summary>
        CEASAPI5
    }

    /// <summary>Features of a SAPI 4 recognizer, shown by ChantSRFeatureConverter.</summary>
    [Flags]
    public enum ChantSRFeature
    {
        CSRFIndepSpeaker = 0x1,
        CSRFIndepMicrophone = 0x2,
        CSRFTrainWord = 0x4,
        CSRFTrainPhonetic = 0x8,
        CSRFWildCard = 0x10,
        CSRFAnyWord = 0x20,
        CSRFPCOptimized = 0x40,
        CSRFPhoneOptimized = 0x80,
        CSRFGramList = 0x100,
        CSRFGramLink = 0x200,
        CSRFMultilingual = 0x400,
        CSRFGramRecursive = 0x800,
        CSRFIPAUnicode = 0x1000,
        CSRFSingleInstance = 0x2000,
        CSRFThreadSafe = 0x4000,
        CSRFFixedAudio = 0x8000,
        CSRFIPAWord = 0x10000,
        CSRFSAPI4 = 0x20000
    }

    /// <summary>Grammar kinds a recognizer supports, shown by ChantSRGramConverter.</summary>
    [Flags]
    public enum ChantSRGram
    {
        CSRGCFG = 0x1,
        CSRGDictation = 0x2,
        CSRGLimitedDomain = 0x4
    }

    /// <summary>COM interfaces of a SAPI 4 recognizer, shown by ChantSRInterfaceConverter.</summary>
    [Flags]
    public enum ChantSRInterface
    {
        CSRIILexPronounce = 0x1,
        CSRIISRAttributes = 0x2,
        CSRIISRCentral = 0x4,
        CSRIISRDialogs = 0x8,
        CSRIISRGramCommon = 0x10,
        CSRIISRGramCFG = 0x20,
        CSRIISRGramDictation = 0x40,
        CSRIISRGramInserionGUI = 0x80,
        CSRIISResBasic = 0x100,
        CSRIISResMerge = 0x200,
        CSRIISResAudio = 0x400,
        CSRIISResCorrection = 0x800,
        CSRIISResEval = 0x1000,
        CSRIISResGraph = 0x2000,
        CSRIISResMemory = 0x4000,
        CSRIISResModifyGUI = 0x8000,
        CSRIISResSpeaker = 0x10000,
        CSRIISRSpeaker = 0x20000,
        CSRIISResScores = 0x40000
    }

    /// <summary>Recognition schemes, listed by ChantSRSequencingConverter.</summary>
    public enum ChantSRSequencing
    {
        CSRSDiscrete,
        CSRSContinuous,
        CSRSWordSpot,
        CSRSContCFGDiscDict
    }

    /// <summary>Voice ages, listed by ChantTTSAgeConverter.</summary>
    public enum ChantTTSAge
    {
        CTTSABaby,
        CTTSAToddler,
        CTTSAChild,
        CTTSAAdolescent,
        CTTSAAdult,
        CTTSAElderly
    }

    /// <summary>Voice genders, listed by ChantTTSGenderConverter.</summary>
    public enum ChantTTSGender
    {
        GENDER_NEUTRAL,
        GENDER_FEMALE,
        GENDER_MALE
    }

    /// <summary>Features of a SAPI 4 voice; ChantTTSFeatureConverter names them.</summary>
    [Flags]
    public enum ChantTTSEngineFeatures
    {
        CTTSFAnyWord = 0x1,
        CTTSFVolume = 0x2,
        CTTSFSpeed = 0x4,
        CTTSFPitch = 0x8,
        CTTSFTagged = 0x10,
        CTTSFIPAUnicode = 0x20,
        CTTSFVisual = 0x40,
        CTTSFWordPosition = 0x80,
        CTTSFPCOptimized = 0x100,
        CTTSFPhoneOptimized = 0x200,
        CTTSFFixedAudio = 0x400,
        CTTSFSingleInstance = 0x800,
        CTTSFThreadSafe = 0x1000,
        CTTSFIPATextData = 0x2000,
        CTTSFPreferred = 0x4000,
        CTTSFTransplanted = 0x8000,
        CTTSFSAPI4 = 0x10000
    }

    /// <summary>The features of a voice as NChantTTSEngine.Features shows them; the same flags as ChantTTSEngineFeatures.</summary>
    [Flags]
    public enum ChantTTSFeature
    {
        CTTSFAnyWord = ChantTTSEngineFeatures.CTTSFAnyWord,
        CTTSFVolume = ChantTTSEngineFeatures.CTTSFVolume,
        CTTSFSpeed = ChantTTSEngineFeatures.CTTSFSpeed,
        CTTSFPitch = ChantTTSEngineFeatures.CTTSFPitch,
        CTTSFTagged = ChantTTSEngineFeatures.CTTSFTagged,
        CTTSFIPAUnicode = ChantTTSEngineFeatures.CTTSFIPAUnicode,
        CTTSFVisual = ChantTTSEngineFeatures.CTTSFVisual,
        CTTSFWordPosition = ChantTTSEngineFeatures.CTTSFWordPosition,
        CTTSFPCOptimized = ChantTTSEngineFeatures.CTTSFPCOptimized,
        CTTSFPhoneOptimized = ChantTTSEngineFeatures.CTTSFPhoneOptimized,
        CTTSFFixedAudio = ChantTTSEngineFeatures.CTTSFFixedAudio,
        CTTSFSingleInstance = ChantTTSEngineFeatures.CTTSFSingleInstance,
        CTTSFThreadSafe = ChantTTSEngineFeatures.CTTSFThreadSafe,
        CTTSFIPATextData = ChantTTSEngineFeatures.CTTSFIPATextData,
        CTTSFPreferred = ChantTTSEngineFeatures.CTTSFPreferred,
        CTTSFTransplanted = ChantTTSEngineFeatures.CTTSFTransplanted,
        CTTSFSAPI4 = ChantTTSEngineFeatures.CTTSFSAPI4
    }

    /// <summary>COM interfaces of a SAPI 4 voice; ChantTTSInterfaceConverter names them.</summary>
    [Flags]
    public enum ChantTTSEngineInterfaces
    {
        CTTSIILexPronounce = 0x1,
        CTTSIITTSAttributes = 0x2,
        CTTSIITTSCentral = 0x4,
        CTTSIITTSDialogs = 0x8
    }

    /// <summary>The interfaces of a voice as NChantTTSEngine.Interfaces shows them; the same flags as ChantTTSEngineInterfaces.</summary>
    [Flags]
    public enum ChantTTSInterface
    {
        CTTSIILexPronounce = ChantTTSEngineInterfaces.CTTSIILexPronounce,
        CTTSIITTSAttributes = ChantTTSEngineInterfaces.CTTSIITTSAttributes,
        CTTSIITTSCentral = ChantTTSEngineInterfaces.CTTSIITTSCentral,
        CTTSIITTSDialogs = ChantTTSEngineInterfaces.CTTSIITTSDialogs
    }

    /// <summary>Bookmark option of a recognition event.</summary>
    public enum ChantBookmarkOption
    {
    }

    /// <summary>Kind of interference reported by a recognition event.</summary>
    public enum ChantEngineInterference
    {
    }

    /// <summary>Reason given by an audio or text-to-speech event.</summary>
    public enum ChantAudioReason
    {
    }

    /// <summary>Kind of training a recognition event asks for.</summary>
    public enum ChantEngineTraining
    {
    }

    /// <summary>Viseme of a text-to-speech event.</summary>
    public enum ChantVisemeType
    {
    }
}
