/*
 * Declares the constants and interfaces through which callers drive the recognizer, the audio
 * object and the text-to-speech object. The enums supply selectors for the property getters and
 * setters, dialogs, callbacks and start methods. Most members take their value implicitly from the
 * member before them, so the order of lines fixes the numbers. Each event interface is paired with
 * delegates and an _Event interface that exposes the same calls as .NET events. NChantSR,
 * NChantAudio and NChantTTS join each method interface to its event interface.
 */
namespace NSpeechKitX64Lib
{
    // The 64-bit copy of the declarations in NSpeechKitLib/Chant.SpeechKit.Client.Interop.cs,
    // which documents them. Keep the two in step: the wrappers cast between them by value.
    using System;
    using System.Runtime.InteropServices;

    public enum ChantAudioFormat
    {
        /// <summary>
        /// The only negative value. It lies below CAFNoAssignedFormat and so outside the 0 to 76
        /// span that CAFNUMFORMATS counts.
        /// </summary>
        CAFDefault = -1,
        CAFNoAssignedFormat = 0,
        /// <summary>
        /// An alias adds no value of its own. CAFText, the next member, takes CHAF_NONE plus one,
        /// which is 1, and CAFExtendedAudioFormat is 3.
        /// </summary>
        CHAF_NONE = CAFNoAssignedFormat,
        CAFText,
        CAFNonStandardFormat,
        CAFExtendedAudioFormat,
        /// <summary>
        /// From here each rate takes four consecutive values: 8-bit mono, 8-bit stereo, 16-bit
        /// mono, 16-bit stereo. So 8 kHz takes 4 to 7 and 11 kHz takes 8 to 11.
        /// </summary>
        CAF8kHz8BitMono,
        CAF8kHz8BitStereo,
        CAF8kHz16BitMono,
        CAF8kHz16BitStereo,
        CAF11kHz8BitMono,
        CAF11kHz8BitStereo,
        CAF11kHz16BitMono,
        /// <summary>
        /// Set equal to CAF11kHz16BitMono, which is 10. CAF11kHz16BitStereo below therefore still
        /// gets 11, with no gap and no clash.
        /// </summary>
        ChantWAV11PCM = CAF11kHz16BitMono,
        CAF11kHz16BitStereo,
        CAF12kHz8BitMono,
        CAF12kHz8BitStereo,
        CAF12kHz16BitMono,
        CAF12kHz16BitStereo,
        CAF16kHz8BitMono,
        CAF16kHz8BitStereo,
        CAF16kHz16BitMono,
        CAF16kHz16BitStereo,
        CAF22kHz8BitMono,
        CAF22kHz8BitStereo,
        CAF22kHz16BitMono,
        CAF22kHz16BitStereo,
        /// <summary>
        /// The same four-value pattern continues: 24 kHz takes 24 to 27, 32 kHz takes 28 to 31, 44
        /// kHz takes 32 to 35 and 48 kHz takes 36 to 39.
        /// </summary>
        CAF24kHz8BitMono,
        CAF24kHz8BitStereo,
        CAF24kHz16BitMono,
        CAF24kHz16BitStereo,
        CAF32kHz8BitMono,
        CAF32kHz8BitStereo,
        CAF32kHz16BitMono,
        CAF32kHz16BitStereo,
        CAF44kHz8BitMono,
        CAF44kHz8BitStereo,
        CAF44kHz16BitMono,
        CAF44kHz16BitStereo,
        CAF48kHz8BitMono,
        CAF48kHz8BitStereo,
        CAF48kHz16BitMono,
        CAF48kHz16BitStereo,
        /// <summary>
        /// TrueSpeech is 40. The a-law and u-law groups each take eight values (four rates, mono
        /// and stereo): 41 to 48 and 49 to 56. ADPCM follows with 57 to 64.
        /// </summary>
        CAFTrueSpeech8kHz1BitMono,
        CAFCCITTALaw8kHzMono,
        CAFCCITTALaw8kHzStereo,
        CAFCCITTALaw11kHzMono,
        CAFCCITTALaw11kHzStereo,
        CAFCCITTALaw22kHzMono,
        CAFCCITTALaw22kHzStereo,
        CAFCCITTALaw44kHzMono,
        CAFCCITTALaw44kHzStereo,
        CAFCCITTuLaw8kHzMono,
        CAFCCITTuLaw8kHzStereo,
        CAFCCITTuLaw11kHzMono,
        CAFCCITTuLaw11kHzStereo,
        CAFCCITTuLaw22kHzMono,
        CAFCCITTuLaw22kHzStereo,
        CAFCCITTuLaw44kHzMono,
        CAFCCITTuLaw44kHzStereo,
        CAFADPCM8kHzMono,
        CAFADPCM8kHzStereo,
        CAFADPCM11kHzMono,
        CAFADPCM11kHzStereo,
        CAFADPCM22kHzMono,
        CAFADPCM22kHzStereo,
        CAFADPCM44kHzMono,
        CAFADPCM44kHzStereo,
        /// <summary>
        /// GSM has only mono members, one per rate, so it takes just four values, 65 to 68.
        /// </summary>
        CAFGSM6108kHzMono,
        CAFGSM61011kHzMono,
        CAFGSM61022kHzMono,
        CAFGSM61044kHzMono,
        /// <summary>
        /// The text encodings take 69 to 74, then CAFMP3 is 75 and CAFOGG is 76.
        /// </summary>
        CAFUTF8,
        CAFASCII,
        CAFUTF16,
        CAFISO8859_1,
        CAFISO8859_15,
        CAFUCS4,
        CAFMP3,
        CAFOGG,
        /// <summary>
        /// Equals 77, one more than CAFOGG. A member inserted anywhere before it raises this value
        /// and renumbers every member after the insertion point.
        /// </summary>
        CAFNUMFORMATS
    }
    public enum ChantCallback
    {
        /// <summary>
        /// Numbered from 0 in declaration order. CCSRHasCommand is 33 and the last member,
        /// CCAPIErrorAll, is 60.
        /// </summary>
        CCNone = 0,
        CCSDataAvailable,
        CCSOverflow,
        CCSAudioStart,
        CCSAudioStop,
        CCSAudioFileBegin,
        CCSAudioFileEnd,
        CCSAudioFilePosn,
        CCSAudioFileQueueEmpty,
        CCDAudioBookMark,
        CCDAudioFreeSpace,
        CCDAudioStart,
        CCDAudioStop,
        CCDAudioFileBegin,
        CCDAudioFileEnd,
        CCDAudioFilePosn,
        CCDAudioFileQueueEmpty,
        /// <summary>
        /// The TTS members run from CCTTSAudioLevel at 17 to CCTTSWordPosition at 29. The SR
        /// members follow, from CCSRAudioLevel at 30 to CCSRUtteranceEnd at 51.
        /// </summary>
        CCTTSAudioLevel,
        CCTTSBookMark,
        CCTTSDone,
        CCTTSNumberPropertyChanged,
        CCTTSPhoneme,
        CCTTSProgress,
        CCTTSSentenceBoundary,
        CCTTSStarted,
        CCTTSStringPropertyChanged,
        CCTTSViseme,
        CCTTSVisual,
        CCTTSVoiceChange,
        CCTTSWordPosition,
        CCSRAudioLevel,
        CCSRBookMark,
        CCSRFalseRecognition,
        CCSRHasCommand,
        CCSRHasCommandHypothesis,
        CCSRHasPhrase,
        CCSRHasPhraseHypothesis,
        CCSRHasRecognitionOther,
        CCSRHasText,
        CCSRHasTextHypothesis,
        CCSRInterference,
        CCSRNumberPropertyChanged,
        CCSRPaused,
        CCSRProgress,
        CCSRPhraseStart,
        CCSRReEvaluate,
        CCSRSound,
        CCSRStringPropertyChanged,
        CCSRTraining,
        CCSRUnArchive,
        CCSRUtteranceBegin,
        CCSRUtteranceEnd,
        /// <summary>
        /// Device arrival and removal for the DR and SR objects take 52 to 55.
        /// </summary>
        CCDDeviceArrival,
        CCDDeviceRemoved,
        CCSDeviceArrival,
        CCSDeviceRemoved,
        /// <summary>
        /// CCGMError, CCGMDone and CCGMWarning are 56, 57 and 58. CCAPIError and CCAPIErrorAll
        /// follow at 59 and 60. The trailing comma after the last member adds nothing.
        /// </summary>
        CCGMError,
        CCGMDone,
        CCGMWarning,
        CCAPIError,
        CCAPIErrorAll,
    }
    public enum ChantDialog
    {
        /// <summary>
        /// Starts at 1 and has no member for 0, so default(ChantDialog) names no dialog. Values run
        /// from 1 to 43 in declaration order.
        /// </summary>
        CDAbout = 1,
        CDAccuracyCenter,
        CDAccuracyAssistant,
        CDAddRemoveWord,
        CDAddWordFromList,
        CDAddWordsFromDocs,
        CDAudioProperties,
        CDAudioVolume,
        CDCommandBrowser,
        CDDictationMacroEditor,
        CDDictationShortcuts,
        CDEditCommandWizard,
        CDEngineProperties,
        CDHelpTopics,
        CDImportDVC,
        CDMicTraining,
        CDMobileTraining,
        CDNewCommandWizard,
        CDNewVocabulary,
        CDOpenVocabulary,
        CDRecognitionHistory,
        CDRecoProfileProperties,
        CDRemoveDVC,
        CDSelectAlternate,
        CDSelectEngine,
        CDSpeakerNew,
        CDSpeakerOpen,
        CDSpeakerSave,
        CDTrainPhrases,
        CDTranscribe,
        CDTranslate,
        CDUserBackup,
        CDUserMigration,
        CDUserRestore,
        CDUserTraining,
        CDUserWizard,
        CDVocabularyEditor,
        CDVocabularyBuilder,
        CDVocabularyManager,
        CDVocabularyTopicInstaller,
        CDWhatCanISay,
        CDWhereCanIGo,
        /// <summary>
        /// CDSelectPhonemes is 43. A dialog inserted above it would shift every dialog after the
        /// insertion point up by one.
        /// </summary>
        CDSelectPhonemes
    }
    public enum ChantEnumeration
    {
        /// <summary>
        /// Each value up to 41 is written out and matches the member's position, so moving these
        /// lines does not change their numbers.
        /// </summary>
        CENChantAudioFormat = 1,
        CENChantCallback = 2,
        CENChantDialog = 3,
        CENChantEngineAPI = 4,
        CENChantEngineInterference = 5,
        CENChantEngineTraining = 6,
        CENChantGrammarElement = 7,
        CENChantNumberProperty = 8,
        CENChantPlaybackObject = 9,
        CENChantPlaybackResult = 10,
        CENChantPlaybackStyle = 11,
        CENChantRecordingObject = 12,
        CENChantRecordingResult = 13,
        CENChantRecordingStyle = 14,
        CENChantResourceFunction = 15,
        CENChantResourceNumberProperty = 16,
        CENChantResourceStringProperty = 17,
        CENChantSpeechResource = 18,
        CENChantStringProperty = 19,
        CENChantAudioReason = 20,
        CENChantBookmarkOption = 21,
        CENChantOSVersion = 22,
        CENChantPartOfSpeech = 23,
        CENChantSPVFeature = 24,
        CENChantSRFeature = 25,
        CENChantSRGram = 26,
        CENChantSRInterface = 27,
        CENChantSRSequencing = 28,
        CENChantTTSAge = 29,
        CENChantTTSFeature = 30,
        CENChantTTSGender = 31,
        CENChantTTSHint = 32,
        CENChantTTSInterface = 33,
        CENChantVisemeType = 34,
        CENChantWordPronounceable = 35,
        CENChantCompileObject = 36,
        CENChantCompileOption = 37,
        CENChantCompileResult = 38,
        CENChantGrammarSyntax = 39,
        CENChantVoiceMarkupLanguage = 40,
        CENChantVoiceMarkupTag = 41,
        /// <summary>
        /// These two are implicit, 42 and 43. Unlike the members above, moving either line or
        /// inserting before them changes their values.
        /// </summary>
        CENChantAcousticEnvironment,
        CENChantTrainingProperty
    }
    public enum ChantNumberProperty
    {
        /// <summary>
        /// Written out from 1 to 39, each value matching the member's position.
        /// </summary>
        CNPAdaptationOn = 1,
        CNPAlertBoundary = 2,
        CNPAudioFormat = 3,
        CNPAudioSetupComplete = 4,
        CNPAutoGainEnable = 5,
        CNPAwakeState = 6,
        CNPComplexResponseSpeed = 7,
        CNPDeviceID = 8,
        CNPEcho = 9,
        CNPEnabled = 10,
        CNPEnergyFloor = 11,
        CNPEngineAPI = 12,
        CNPEngineRunning = 13,
        CNPEngineUI = 14,
        CNPHighConfidenceThreshold = 15,
        CNPLanguageID = 16,
        CNPLineID = 17,
        CNPLowConfidenceThreshold = 18,
        CNPMaxAlternates = 19,
        CNPNormalConfidenceThreshold = 20,
        CNPPitch = 21,
        CNPPriority = 22,
        CNPRealTime = 23,
        CNPResourceUsage = 24,
        CNPResponseSpeed = 25,
        CNPRetainAudio = 26,
        CNPSpeakerCalibrated = 27,
        CNPSpeakerModified = 28,
        CNPSpeakerTrained = 29,
        CNPSpeed = 30,
        CNPSpeedNorm = 31,
        CNPThreshold = 32,
        CNPTimeOutComplete = 33,
        CNPTimeOutIncomplete = 34,
        CNPVolume = 35,
        CNPVolumeNorm = 36,
        CNPAudioChannels = 37,
        CNPAudioPan = 38,
        CNPPorts = 39,
        /// <summary>
        /// CNPSilence through CNPEnergyLevel take 40 to 43 implicitly, so a member inserted among
        /// them renumbers the rest.
        /// </summary>
        CNPSilence,
        CNPMaxLexicons,
        CNPNativeAPI,
        CNPEnergyLevel
    }
    public enum ChantPlaybackObject
    {
        /// <summary>
        /// Each CHPO_ alias repeats the value of the member before it, and the next implicit member
        /// continues from there. So CPOFile is 2, CPOText 3, CPOStream 4 and CPOURL 5.
        /// </summary>
        CPOBuffer = 1,
        CHPO_BUFFER = CPOBuffer,
        CPOFile,
        CHPO_FILE_NAME = CPOFile,
        CPOText,
        CPOStream,
        CPOURL,
    }
    public enum ChantPlaybackResult
    {
        /// <summary>
        /// Runs from 1 to 8 in declaration order. CPRFileNative, the last member, is 8.
        /// </summary>
        CPRBuffer = 1,
        CPRFile,
        CPRFileNew,
        CPRMultiMedia,
        CPRStream,
        CPRBufferNew,
        CPRStreamNew,
        CPRFileNative,
    }
    public enum ChantPlaybackStyle
    {
        /// <summary>
        /// CPSAsynchronous is 0 and sets no bit. It is what remains when no other style is chosen,
        /// and ORing it into a combination changes nothing.
        /// </summary>
        CPSAsynchronous = 0,
        /// <summary>
        /// Every value from here is a distinct power of two, so styles can be combined with |; for
        /// example CPSSynchronous | CPSInterrupt gives 3. The enum has no [Flags] attribute, so
        /// ToString prints such a combination as its number.
        /// </summary>
        CPSSynchronous = 1,
        CPSInterrupt = 2,
        CPSInterject = 4,
        CPSNoInterrupt = 8,
        CPSIsXML = 16,
        CPSIsNotXML = 32,
        CPSPersistXML = 64,
        CPSNLPSpeakPunc = 128,
        CPSAllowRepeat = 256,
        CPSSpellOut = 512,
        CPSSpeakPhonemes = 1024,
        CPSIsSSML = 2048,
        CPSIsHTML = 4096,
        CPSLineOut = 8192,
        CPSLoop = 16384,
        CPSNoBlocking = 32768,
        /// <summary>
        /// 65536 is 2 to the 16th, the highest bit in use. Another style would need 131072 to stay
        /// combinable.
        /// </summary>
        CPSWordOut = 65536,
    }
    public enum ChantRecordingObject
    {
        /// <summary>
        /// Runs from 1 to 9 in order. The four RecordingSpeaker members are 6 to 9, and CROText is
        /// 5.
        /// </summary>
        CROBuffer = 1,
        CROFile,
        CROMultiMedia,
        CROStream,
        CROText,
        RecordingSpeakerDictation,
        RecordingSpeakerDictationFromFile,
        RecordingSpeakerVerification,
        RecordingSpeakerVerificationFromFile
    }
    public enum ChantSpeechResource
    {
        /// <summary>
        /// Several members share a value; for example, ChantSR_Command and
        /// ChantSpeechResource_CSREngineVocab are both 1. When a value has more than one name, it
        /// is not defined which name ToString or Enum.GetName returns.
        /// </summary>
        ChantSR_Command = 1,
        ChantSpeechResource_CSREngineVocab = 1,
        ChantSR_Statement = 2,
        ChantSR_Dictation = 3,
        ChantAudioDescriptor = 4,
        /// <summary>
        /// Command and ChantSR_Control are both 5, and so compare equal.
        /// </summary>
        Command = 5,
        ChantSR_Control = 5,
        EditControl = 6,
        ListBox = 7,
        ComboBox = 8,
        Menu = 9,
        ChantSR_Menu = 9,
        CSRWindow = 10,
        ChantSR_Window = 10,
        /// <summary>
        /// Written-out values stop here at 11. Each later member is one more than the line above,
        /// up to ChantTTSEvent at 29.
        /// </summary>
        ChantSR_Event = 11,
        ChantSR_Alternate,
        ChantSR_Word,
        ChantSR_WordAlternate,
        ChantSR_Engine,
        ChantSR_Speaker,
        ChantSR_Enrollment,
        ChantSR_Domain,
        ChantSR_DictationTopic,
        ChantSR_DictationMacro,
        ChantSR_DictationTemplate,
        ChantSR_TemplateField,
        /// <summary>
        /// ChantAudioInDevice through ChantAudioEvent take 23 to 27, and the two TTS members end
        /// the list at 28 and 29.
        /// </summary>
        ChantAudioInDevice,
        ChantAudioOutDevice,
        ChantAudioMixer,
        ChantAudioMixerLine,
        ChantAudioEvent,
        ChantTTSEngine,
        ChantTTSEvent
    }
    public enum ChantResourceFunction
    {
        /// <summary>
        /// Values 0 to 4, 6 and 13 to 18 each have two names, a short one and a
        /// ChantResourceFunction_ one, and both convert to the same int.
        /// </summary>
        None = 0,
        ChantResourceFunction_Unspecified = 0,
        VirtualKey = 1,
        ChantResourceFunction_PostKeystroke = 1,
        VirtualKeyAlt = 2,
        ChantResourceFunction_PostKeyDown = 2,
        VirtualKeyCtrl = 3,
        ChantResourceFunction_PostKeyUp = 3,
        VirtualKeyShift = 4,
        ChantResourceFunction_PostKeyRepeat = 4,
        /// <summary>
        /// Value 5 has only this name, and 7 to 12, 19 and 20 are also single-named.
        /// </summary>
        ChantResourceFunction_ButtonPush = 5,
        PushMenuButton = 6,
        ChantResourceFunction_PushMenuButton = 6,
        ChantResourceFunction_ClearPushUp = 7,
        ChantResourceFunction_RaiseButton = 8,
        ChantResourceFunction_DropListButton = 9,
        ChantResourceFunction_ListSelection = 10,
        ChantResourceFunction_SeqMode = 11,
        SendMessage = 12,
        FocusControl = 13,
        ChantResourceFunction_Focus = 13,
        ScrollUp = 14,
        ChantResourceFunction_PageUp = 14,
        ScrollDown = 15,
        ChantResourceFunction_PageDown = 15,
        MouseClickLeft = 16,
        ChantResourceFunction_PostMouseClick = 16,
        MouseClickMiddle = 17,
        ChantResourceFunction_PostMouseLongClick = 17,
        MouseClickRight = 18,
        ChantResourceFunction_PostMouseDblClick = 18,
        PressAndHold = 19,
        /// <summary>
        /// All values here are written out, so their order does not affect them. PressOnce, at 20,
        /// is the highest.
        /// </summary>
        PressOnce = 20
    }
    /// <summary>
    /// Has no members, so only a cast int can be passed where this type is expected.
    /// default(ChantStringProperty) is 0.
    /// </summary>
    public enum ChantStringProperty
    {
    }
    public enum ChantResourceNumberProperty
    {
        /// <summary>
        /// From 1, the values follow declaration order up to MXPID at 154. For example,
        /// CHRN_RESOURCE_ID is 15, CHRY_BUFFER is 18 and CHRY_PROCESSED is 20.
        /// </summary>
        CHRN_BOOKMARK_NUM = 1,
        CHRN_BOOKMARK_OPTION,
        CHRN_BYTES,
        CHRN_CALLBACK,
        CHRN_EOF,
        CHRN_FLAGS,
        CHRN_ID,
        CHRN_INTERFERENCE,
        CHRN_IUNKNOWN_RESULT,
        CHRN_LEVEL,
        CHRN_NUMBER_PROPERTY,
        CHRN_NUMBER_PROPERTY_VAL,
        CHRN_PROGRESS,
        CHRN_REASON,
        CHRN_RESOURCE_ID,
        CHRN_STRING_PROPERTY,
        CHRN_TRAINING,
        CHRY_BUFFER,
        CHRY_LEFT,
        CHRY_PROCESSED,
        CHRY_TIME_STAMP_BEGIN,
        CHRY_TIME_STAMP_END,
        EventChantAudioFormat,
        CHANT_RESOURCE_IXTTS_EVT_BYTECPOFFSET_NUM_PROP,
        CHANT_RESOURCE_IXTTS_EVT_CURRENTVISEME_NUM_PROP,
        CHANT_RESOURCE_IXTTS_EVT_DURATION_NUM_PROP,
        CHANT_RESOURCE_IXTTS_EVT_ENGINEPHONEME_NUM_PROP,
        CHANT_RESOURCE_IXTTS_EVT_FLUSH_NUM_PROP,
        CHANT_RESOURCE_IXTTS_EVT_HINTS_NUM_PROP,
        CHANT_RESOURCE_IXTTS_EVT_IPAPHONEME_CHR_PROP,
        CHANT_RESOURCE_IXTTS_EVT_JAWOPEN_NUM_PROP,
        CHANT_RESOURCE_IXTTS_EVT_LENGTH_NUM_PROP,
        CHANT_RESOURCE_IXTTS_EVT_LIPTENSION_NUM_PROP,
        CHANT_RESOURCE_IXTTS_EVT_MOUTHHEIGHT_NUM_PROP,
        CHANT_RESOURCE_IXTTS_EVT_MOUTHUPTURN_NUM_PROP,
        CHANT_RESOURCE_IXTTS_EVT_MOUTHWIDTH_NUM_PROP,
        CHANT_RESOURCE_IXTTS_EVT_NEXTVISEME_NUM_PROP,
        CHANT_RESOURCE_IXTTS_EVT_PHONEMECURRENTID_NUM_PROP,
        CHANT_RESOURCE_IXTTS_EVT_PHONEMENEXTID_NUM_PROP,
        CHANT_RESOURCE_IXTTS_EVT_POSITION_NUM_PROP,
        CHANT_RESOURCE_IXTTS_EVT_TEETHLOWERVISIBLE_NUM_PROP,
        CHANT_RESOURCE_IXTTS_EVT_TEETHUPPERVISIBLE_NUM_PROP,
        CHANT_RESOURCE_IXTTS_EVT_TIMESTAMP_NUM_PROP,
        CHANT_RESOURCE_IXTTS_EVT_TONGUEPOSN_NUM_PROP,
        /// <summary>
        /// The Alt members take 45 to 63. The Word members take 64 to 85, ending with WordAltScore.
        /// </summary>
        AltAudioSizeBytes,
        AltAudioSizeTime,
        AltAudioStreamOffset,
        AltAudioTimeOffset,
        AltBeginTime,
        AltConfidence,
        AltConfidenceActual,
        AltConfidenceEngine,
        AltConfidenceRequired,
        AltDisplayAttributes,
        AltEndTime,
        AltID,
        AltPropertyID,
        AltRetainedSizeBytes,
        AltRetainedStreamOffset,
        AltScore,
        AltTag,
        AltType,
        AltVal,
        WordAudioSizeBytes,
        WordAudioSizeTime,
        WordAudioStreamOffset,
        WordAudioTimeOffset,
        WordBeginTime,
        WordConfidence,
        WordConfidenceActual,
        WordConfidenceEngine,
        WordConfidenceRequired,
        WordDisplayAttributes,
        WordEndTime,
        WordID,
        WordPropertyID,
        WordRetainedSizeBytes,
        WordRetainedStreamOffset,
        WordScore,
        WordTag,
        WordType,
        WordVal,
        WordAltConfidence,
        WordAltID,
        WordAltScore,
        SPDATAAPI,
        SPDATAENGINEFEATURES,
        CSRSPDATAFEATURES,
        CSRSPDATAGRAMMARS,
        CSRSPDATAINTERFACES,
        CSRSPDATALANGUAGE,
        CSRSPDATAMAXWORDSSTATEGRAMMAR,
        CSRSPDATAMAXWORDSVOCAB,
        CSRSPDATASEQUENCING,
        CHSR_NUMBER_MACRO_AFFECT,
        CHSR_NUMBER_MACRO_CASING,
        CHSR_NUMBER_MACRO_IMMEXPAND,
        CHSR_NUMBER_MACRO_JOINDIGIT,
        CHSR_NUMBER_MACRO_JOINLEFT,
        CHSR_NUMBER_MACRO_JOINRIGHT,
        CHSR_NUMBER_MACRO_TAGBEGIN,
        CHSR_NUMBER_MACRO_TAGCOUNT,
        CHSR_NUMBER_MACRO_TAGEND,
        CHSR_NUMBER_MACRO_TYPE,
        CHSR_NUMBER_MACROTEMPLATE_AFFECT,
        CHSR_NUMBER_MACROTEMPLATE_CASING,
        CHSR_NUMBER_MACROTEMPLATE_IMMEXPAND,
        CHSR_NUMBER_MACROTEMPLATE_JOINDIGIT,
        CHSR_NUMBER_MACROTEMPLATE_JOINLEFT,
        CHSR_NUMBER_MACROTEMPLATE_JOINRIGHT,
        CHSR_NUMBER_MACROTEMPLATE_TAGBEGIN,
        CHSR_NUMBER_MACROTEMPLATE_TAGCOUNT,
        CHSR_NUMBER_MACROTEMPLATE_TAGEND,
        CHSR_NUMBER_MACROTEMPLATE_TYPE,
        DictTemplFieldNumsel,
        DictTemplFieldPosition,
        DictTemplFieldType,
        CHTT_NUMBER_ENGINE_AGE,
        CHTT_NUMBER_ENGINE_API,
        CHTT_NUMBER_ENGINE_ENGINEFEATURES,
        CHTT_NUMBER_ENGINE_FEATURES,
        CHTT_NUMBER_ENGINE_GENDER,
        CHTT_NUMBER_ENGINE_INTERFACES,
        CHTT_NUMBER_ENGINE_LANGUAGEID,
        CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_CHANNELS_NUM_PROP,
        CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_DRIVERVERSION_NUM_PROP,
        CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_FORMATS_NUM_PROP,
        CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_MANUFACTURERID_NUM_ROP,
        CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_PRODUCTID_NUM_PROP,
        CHAU_NUMBER_OUTDEVICE_CHANNELS,
        CHAU_NUMBER_OUTDEVICE_DRIVERVERSION,
        CHAU_NUMBER_OUTDEVICE_FORMATS,
        CHAU_NUMBER_OUTDEVICE_MANFID,
        CHAU_NUMBER_OUTDEVICE_PRODID,
        CHAU_NUMBER_OUTDEVICE_SUPPORT,
        CHRN_DESTINATIONS,
        CHRN_DRIVER_VERSION,
        CHRN_MANUFACTURER_ID,
        CHRN_PRODUCT_ID,
        CHRN_SUPPORT,
        /// <summary>
        /// MXDV through MXPID take 141 to 154, the last implicitly numbered values in this enum.
        /// </summary>
        MXDV,
        MXID,
        MXL,
        MXLC,
        MXLCOMPTYPE,
        MXLCONNECTIONS,
        MXLCONTROLS,
        MXLD,
        MXLLID,
        MXLS,
        MXLT,
        MXLU,
        MXMID,
        MXPID,
        /// <summary>
        /// The aliases below only repeat earlier values, such as EventBuffer at 18 and EventBytes
        /// at 3, and add none. New members belong above this block.
        /// </summary>
        EventBuffer = CHRY_BUFFER,
        EventBytes = CHRN_BYTES,
        EventChantCallback = CHRN_CALLBACK,
        EventID = CHRN_ID,
        EventLeft = CHRY_LEFT,
        EventProcessed = CHRY_PROCESSED,
        EventResourceID = CHRN_RESOURCE_ID,
        CHANT_RESOURCE_IXTTS_EVT_BOOKMARK_NUM_PROP = CHRN_BOOKMARK_NUM,
        CHANT_RESOURCE_IXTTS_EVT_BUFFER_PROP = CHRY_BUFFER,
        CHANT_RESOURCE_IXTTS_EVT_BYTES_NUM_PROP = CHRN_BYTES,
        CHANT_RESOURCE_IXTTS_EVT_CALLBACK_NUM_PROP = CHRN_CALLBACK,
        CHANT_RESOURCE_IXTTS_EVT_EOF_NUM_PROP = CHRN_EOF,
        CHANT_RESOURCE_IXTTS_EVT_FLAGS_NUM_PROP = CHRN_FLAGS,
        CHANT_RESOURCE_IXTTS_EVT_ID_NUM_PROP = CHRN_ID,
        CHANT_RESOURCE_IXTTS_EVT_LEFT_NUM_PROP = CHRY_LEFT,
        CHANT_RESOURCE_IXTTS_EVT_LEVEL_NUM_PROP = CHRN_LEVEL,
        CHANT_RESOURCE_IXTTS_EVT_NUM_PROP_NUM_PROP = CHRN_NUMBER_PROPERTY,
        CHANT_RESOURCE_IXTTS_EVT_NUM_PROP_VAL_NUM_PROP = CHRN_NUMBER_PROPERTY_VAL,
        CHANT_RESOURCE_IXTTS_EVT_PROCESSED_NUM_PROP = CHRY_PROCESSED,
        CHANT_RESOURCE_IXTTS_EVT_PROGRESS_NUM_PROP = CHRN_PROGRESS,
        CHANT_RESOURCE_IXTTS_EVT_REASON_NUM_PROP = CHRN_REASON,
        /// <summary>
        /// An implicit member placed after this line would get CHRN_STRING_PROPERTY plus one, which
        /// is 17, and so share CHRN_TRAINING's value.
        /// </summary>
        CHANT_RESOURCE_IXTTS_EVT_STR_PROP_NUM_PROP = CHRN_STRING_PROPERTY
    }
    public enum ChantResourceStringProperty
    {
        /// <summary>
        /// Starts at 45, leaving 1 to 44 unnamed. CHRP_ANNOTATED_PHRASE continues implicitly at 50,
        /// and values run up to MXLSHORTNAME at 112.
        /// </summary>
        CHSR_STRING_SPEAKER_NAME = 45,
        CHSR_STRING_SPEAKER_DESCRIPTION = 46,
        CHSR_STRING_ENROLLMENT_DESCRIPTION = 47,
        CHSR_STRING_ENROLLMENT_ID = 48,
        CHSR_STRING_ENROLLMENT_LANGUAGE = 49,
        CHRP_ANNOTATED_PHRASE,
        CHRP_COMMAND,
        CHRP_FILE,
        CHRP_FUNCTION,
        CHRP_PHONEMES,
        CHRP_PHRASE,
        CHRP_STRING_PROPERTY_VAL,
        CHRP_TEXT,
        CHANT_RESOURCE_IXTTS_EVT_BOOKMARK_STR_PROP,
        CHANT_RESOURCE_IXTTS_EVT_PHONEMECURRENT_STR_PROP,
        CHANT_RESOURCE_IXTTS_EVT_PHONEMENEXT_STR_PROP,
        /// <summary>
        /// The GVP members take 61 to 65, and SPDATAID, further down, is 78.
        /// </summary>
        GVPAnnotatedPhrase,
        GVPCommand,
        GVPPhonemes,
        GVPPhrase,
        GVPText,
        AltDisplayText,
        AltLexicalText,
        AltPhoneme,
        AltPropertyName,
        AltValStr,
        WordDisplayText,
        WordLexicalText,
        WordPhoneme,
        WordPropertyName,
        WordValStr,
        WordAltDisplayText,
        WordAltLexicalText,
        SPDATAID,
        SPDATAMFGNAME,
        SPDATAPRODUCT,
        SRSPDIALECT,
        SRSPENGINE,
        DomainAlphabet,
        DomainDescription,
        DomainDomain,
        DomainLanguage,
        DictTopicDescription,
        DictTopicTopic,
        CHSR_STRING_MACRO_DESCRIPTION,
        CHSR_STRING_MACRO_DOMAIN,
        CHSR_STRING_MACRO_NAME,
        CHSR_STRING_MACRO_TEXT,
        CHSR_STRING_MACROTEMPLATE_DESCRIPTION,
        CHSR_STRING_MACROTEMPLATE_DOMAIN,
        CHSR_STRING_MACROTEMPLATE_NAME,
        CHSR_STRING_MACROTEMPLATE_TEXT,
        DictTemplFieldDefaultText,
        DictTemplFieldPrompt,
        DictTemplFieldSelWords,
        CHTT_STRING_ENGINE_DIALECT,
        CHTT_STRING_ENGINE_ENGINE,
        CHTT_STRING_ENGINE_ID,
        CHTT_STRING_ENGINE_MFGNAME,
        CHTT_STRING_ENGINE_PRODUCTNAME,
        CHTT_STRING_ENGINE_SPEAKER,
        CHTT_STRING_ENGINE_STYLE,
        CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_PRODUCTNAME_STR_PROP,
        CHAU_STRING_OUTDEVICE_PRODNAME,
        CHRP_PRODUCT_NAME,
        MXLNAME,
        MXLPRODUCT,
        MXLSHORTNAME,
        /// <summary>
        /// These aliases reuse earlier values, such as EventFile at CHRP_FILE (52) and EventText at
        /// CHRP_TEXT (57).
        /// </summary>
        EventFile = CHRP_FILE,
        EventFunction = CHRP_FUNCTION,
        EventText = CHRP_TEXT,
        CHANT_RESOURCE_IXTTS_EVT_FILE_STR_PROP = CHRP_FILE,
        CHANT_RESOURCE_IXTTS_EVT_FUNCTION_STR_PROP = CHRP_FUNCTION,
        CHANT_RESOURCE_IXTTS_EVT_STR_PROP_VAL_STR_PROP = CHRP_STRING_PROPERTY_VAL,
        /// <summary>
        /// A member added below would take 58, the value of
        /// CHANT_RESOURCE_IXTTS_EVT_BOOKMARK_STR_PROP.
        /// </summary>
        CHANT_RESOURCE_IXTTS_EVT_TEXT_STR_PROP = CHRP_TEXT
    }
    public enum ChantRecordingResult
    {
        /// <summary>
        /// The only named value, 1. Any other result code has to be cast from int.
        /// </summary>
        RecordingResultFAR = 1
    }
    /// <summary>
    /// Empty like ChantStringProperty, so its parameter in INChantSR.StartRecording accepts only a
    /// cast int or the default 0.
    /// </summary>
    public enum ChantRecordingStyle
    {
    }
    /// <summary>
    /// Implemented by _INChantSREvents_SinkHelper. The two string-and-int methods share one
    /// signature, so their delegate types below differ only in name.
    /// </summary>
    public interface _INChantSREvents
    {
        void ClientHasEvent();
        void ClientCommandTableEvent(string param0, int param1);
        void ClientFocusControlEvent(string param0, int param1);
    }
    /// <summary>
    /// Each delegate matches one sink method exactly, so a sink can hand over its arguments
    /// unchanged.
    /// </summary>
    public delegate void _INChantSREvents_ClientHasEventEventHandler();
    public delegate void _INChantSREvents_ClientCommandTableEventEventHandler(string param0, int param1);
    public delegate void _INChantSREvents_ClientFocusControlEventEventHandler(string param0, int param1);
    /// <summary>
    /// Exposes each sink method above as a .NET event of the matching delegate type.
    /// </summary>
    public interface _INChantSREvents_Event
    {
        event _INChantSREvents_ClientHasEventEventHandler ClientHasEvent;
        event _INChantSREvents_ClientCommandTableEventEventHandler ClientCommandTableEvent;
        event _INChantSREvents_ClientFocusControlEventEventHandler ClientFocusControlEvent;
    }
    /// <summary>
    /// The audio and text-to-speech sinks each have a single parameterless ClientHasEvent, each
    /// with its own delegate and event type. A handler typed for one object therefore does not fit
    /// the other.
    /// </summary>
    public interface _INChantAudioEvents
    {
        void ClientHasEvent();
    }
    public delegate void _INChantAudioEvents_ClientHasEventEventHandler();
    public interface _INChantAudioEvents_Event
    {
        event _INChantAudioEvents_ClientHasEventEventHandler ClientHasEvent;
    }
    public interface _INChantTTSEvents
    {
        void ClientHasEvent();
    }
    public delegate void _INChantTTSEvents_ClientHasEventEventHandler();
    public interface _INChantTTSEvents_Event
    {
        event _INChantTTSEvents_ClientHasEventEventHandler ClientHasEvent;
    }
    /// <summary>
    /// Most getters pair a selector enum with up to three int indices. GetResourceNumberProperty
    /// and GetResourceLargeNumberProperty take the same arguments but return int and ulong.
    /// </summary>
    public interface INChantSR
    {
        void AddResource(ChantSpeechResource eChantSpeechResource, int nResourceID, string sResource);
        void AnswerCall(object pIUnknownCall);
        void CorrectWords(int nResourceID, int nAlternate, string sCorrectWords, int nOptions);
        int DefineResource(ChantSpeechResource eChantSpeechResource, object oDescriptor, ChantResourceFunction eChantResourceFunction, int hWnd, int hWndForm, int nOption, int nResourceID);
        void DisableResource(ChantSpeechResource eChantSpeechResource, int nResourceID);
        void DisableRule(string sRule, int nResourceID);
        void DisconnectCall(object pIUnknownCall);
        void EnableResource(ChantSpeechResource eChantSpeechResource, int nResourceID);
        void EnableResourceExclusive(ChantSpeechResource eChantSpeechResource, int nResourceID);
        void EnableRule(string sRule, int nResourceID);
        void ExportResource(ChantSpeechResource eChantSpeechResource, string sFileName, string sName, string sDescription, int nOptions);
        object GetChantSR();
        int GetNumberProperty(ChantNumberProperty eChantNumberProperty);
        /// <summary>
        /// Returns System.Array rather than a typed array, so callers cast the result to the
        /// element type they expect before indexing it.
        /// </summary>
        Array GetResourceByteArrayProperty(ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2, int nIndex3);
        int GetResourceCount(ChantSpeechResource eChantSpeechResource, int nIndex1, int nIndex2);
        ulong GetResourceLargeNumberProperty(ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2, int nIndex3);
        int GetResourceNumberProperty(ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2, int nIndex3);
        string GetResourceStringProperty(ChantResourceStringProperty eChantResourceStringProperty, int nIndex1, int nIndex2, int nIndex3);
        string GetStringProperty(ChantStringProperty eChantStringProperty);
        ChantSpeechResource GetVocabType(int nResourceID);
        void ImportResource(ChantSpeechResource eChantSpeechResource, string sFileName, string sName);
        void InvokeResource(ChantSpeechResource eChantSpeechResource, int nResourceID);
        bool IsResourceEnabled(ChantSpeechResource eChantSpeechResource, int nResourceID);
        bool IsRuleEnabled(string sRule, int nResourceID);
        /// <summary>
        /// nConstant is a plain int, so a member of the enumeration chosen by eChantEnumeration has
        /// to be cast. For example, CENChantDialog with (int)ChantDialog.CDAbout passes 3 and 1.
        /// </summary>
        bool IsSupported(ChantEnumeration eChantEnumeration, int nConstant);
        void PauseRecording();
        void PlaybackWords(int nResourceID);
        void PostMessage(int hWnd, int nMsg, int wParam, int lParam);
        void PostVirtualKeyEvent(int nVKey, int nAVKey);
        void PostVirtualMouseEvent(ChantResourceFunction eChantResourceFunction, int nX, int nY, int nOption);
        void RegisterCallback(ChantCallback eChantCallback);
        void RemoveResource(ChantSpeechResource eChantSpeechResource, int nResourceID, string sResource);
        void ResumeRecording();
        int RetainResource(ChantSpeechResource eChantSpeechResource, int nResourceID);
        void SetMicOn(bool bMicOn);
        void SetNumberProperty(ChantNumberProperty eChantNumberProperty, int nVal);
        void SetStringProperty(ChantStringProperty eChantStringProperty, string sVal);
        void ShowDialog(ChantDialog eChantDialog, int hWnd, string sTitle, string sOptions);
        /// <summary>
        /// Takes eight arguments, with an object source and an object result.
        /// INChantAudio.StartRecording instead takes a device number and a string result.
        /// </summary>
        void StartRecording(object oRecording, int nRecordingSize, ChantRecordingObject eChantRecordingObject, ChantAudioFormat eChantAudioFormat, object oRecordingResult, ChantRecordingResult eChantRecordingResult, ChantAudioFormat eChantAudioFormatRecordingResult, ChantRecordingStyle eChantRecordingStyle);
        void StopRecording();
        void UnregisterCallback(ChantCallback eChantCallback);
    }
    /// <summary>
    /// Shares the property and resource getters of INChantSR but adds playback control and
    /// device-numbered start calls.
    /// </summary>
    public interface INChantAudio
    {
        int GetNumberProperty(ChantNumberProperty eChantNumberProperty);
        Array GetResourceByteArrayProperty(ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2, int nIndex3);
        int GetResourceCount(ChantSpeechResource eChantSpeechResource, int nIndex1, int nIndex2);
        ulong GetResourceLargeNumberProperty(ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2, int nIndex3);
        int GetResourceNumberProperty(ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2, int nIndex3);
        string GetResourceStringProperty(ChantResourceStringProperty eChantResourceStringProperty, int nIndex1, int nIndex2, int nIndex3);
        string GetStringProperty(ChantStringProperty eChantStringProperty);
        void PausePlayback();
        void RegisterCallback(ChantCallback eChantCallback);
        /// <summary>
        /// Takes two arguments, whereas INChantSR.RemoveResource also takes a string.
        /// </summary>
        void RemoveResource(ChantSpeechResource eChantSpeechResource, int nResourceID);
        void ResumePlayback();
        int RetainResource(ChantSpeechResource eChantSpeechResource, int nResourceID);
        void SetNumberProperty(ChantNumberProperty eChantNumberProperty, int nVal);
        void SetStringProperty(ChantStringProperty eChantStringProperty, string sVal);
        void ShowDialog(ChantDialog eChantDialog, int hWnd, string sTitle, string sOptions);
        /// <summary>
        /// Returns uint, unlike the int returned by RetainResource.
        /// </summary>
        uint SkipPlayback(int nSkipType, int nVal);
        /// <summary>
        /// Takes nDeviceID first. INChantTTS.StartPlayback has the same remaining arguments without
        /// it.
        /// </summary>
        void StartPlayback(int nDeviceID, object oPlayback, int nPlaybackSize, ChantPlaybackObject eChantPlaybackObject, ChantAudioFormat eChantAudioFormat, ChantPlaybackStyle eChantPlaybackStyle);
        void StartRecording(int nDeviceID, string sRecordingResult, ChantRecordingResult eChantRecordingResult, ChantAudioFormat eChantAudioFormatRecordingResult);
        void StopPlayback();
        void StopRecording();
        void UnregisterCallback(ChantCallback eChantCallback);
    }
    /// <summary>
    /// Of INChantAudio's playback calls, only StartPlayback appears here; there are no pause,
    /// resume, skip or stop calls.
    /// </summary>
    public interface INChantTTS
    {
        int GetNumberProperty(ChantNumberProperty eChantNumberProperty);
        Array GetResourceByteArrayProperty(ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2, int nIndex3);
        int GetResourceCount(ChantSpeechResource eChantSpeechResource, int nIndex1, int nIndex2);
        ulong GetResourceLargeNumberProperty(ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2, int nIndex3);
        int GetResourceNumberProperty(ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2, int nIndex3);
        string GetResourceStringProperty(ChantResourceStringProperty eChantResourceStringProperty, int nIndex1, int nIndex2, int nIndex3);
        string GetStringProperty(ChantStringProperty eChantStringProperty);
        void PostVirtualKeyEvent(int nVKey, int nAVKey);
        void PostVirtualMouseEvent(ChantResourceFunction eChantResourceFunction, int nX, int nY, int nOption);
        void RegisterCallback(ChantCallback eChantCallback);
        void StartPlayback(object oPlayback, int nPlaybackSize, ChantPlaybackObject eChantPlaybackObject, ChantAudioFormat eChantAudioFormat, ChantPlaybackStyle eChantPlaybackStyle);
        void UnregisterCallback(ChantCallback eChantCallback);
    }
    /// <summary>
    /// Declares no members of its own. A reference of this type reaches both the INChantSR calls
    /// and the _INChantSREvents_Event events.
    /// </summary>
    public interface NChantSR : INChantSR, _INChantSREvents_Event
    {
    }
    public interface NChantAudio : INChantAudio, _INChantAudioEvents_Event
    {
    }
    /// <summary>
    /// Joins INChantTTS with its one-event interface in the same way.
    /// </summary>
    public interface NChantTTS : INChantTTS, _INChantTTSEvents_Event
    {
    }
}
