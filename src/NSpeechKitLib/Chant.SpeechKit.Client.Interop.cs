namespace NSpeechKitLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Codes here cross the interop boundary as plain integers, so each member's position is its
    /// value. Only CAFDefault (-1) and CAFNoAssignedFormat (0) are pinned; every later member
    /// counts up by one from the one before it. For example, CAFText is 1, CAFNonStandardFormat is
    /// 2, CAFExtendedAudioFormat is 3 and CAF8kHz8BitMono is 4. Inserting, removing or reordering a
    /// member shifts every value after it, so a stored or exchanged number would then name a
    /// different format. Add new formats only just before CAFNUMFORMATS. CAFNUMFORMATS always sits
    /// last and is one past the final real format, so it works as an exclusive upper bound for
    /// loops and range checks that start at 0. It is not itself a format. CAFDefault lies below
    /// that range, so a check from 0 up to CAFNUMFORMATS does not accept it. Text encodings and
    /// compressed formats share this numbering with PCM formats, so a value inside the range is not
    /// always raw audio.
    /// </summary>
    public enum ChantAudioFormat
    {
        /// <summary>Default audio file format</summary>
        CAFDefault = -1,
        /// <summary>No format is currently assigned</summary>
        CAFNoAssignedFormat = 0,
        /// <summary>Same as CAFNoAssignedFormat: the file itself supplies its format</summary>
        CHAF_NONE = CAFNoAssignedFormat,
        /// <summary>Text format</summary>
        CAFText,
        /// <summary>Nonstandard format</summary>
        CAFNonStandardFormat,
        /// <summary>Extended audio format (WAVE_FORMAT_EXTENSIBLE in Microsoft Windows API)</summary>
        CAFExtendedAudioFormat,
        /// <summary>Standard 8 kHz 8-bit Mono</summary>
        CAF8kHz8BitMono,
        /// <summary>Standard 8 kHz 8-bit Stereo</summary>
        CAF8kHz8BitStereo,
        /// <summary>Standard 8 kHz 16-bit Mono</summary>
        CAF8kHz16BitMono,
        /// <summary>Standard 8 kHz 16-bit Stereo</summary>
        CAF8kHz16BitStereo,
        /// <summary>Standard 11 kHz 8-bit Mono</summary>
        CAF11kHz8BitMono,
        /// <summary>Standard 11 kHz 8-bit Stereo</summary>
        CAF11kHz8BitStereo,
        /// <summary>Standard 11 kHz 16-bit Mono. "CD Quality" mono</summary>
        CAF11kHz16BitMono,
        /// <summary>Same as CAF11kHz16BitMono, the format of dictation from a file</summary>
        ChantWAV11PCM = CAF11kHz16BitMono,
        /// <summary>Standard 11 kHz 16-bit Stereo</summary>
        CAF11kHz16BitStereo,
        /// <summary>12 kHz 8-bit mono</summary>
        CAF12kHz8BitMono,
        /// <summary>12 kHz 8-bit stereo</summary>
        CAF12kHz8BitStereo,
        /// <summary>12 kHz 16-bit mono</summary>
        CAF12kHz16BitMono,
        /// <summary>12 kHz 16-bit stereo</summary>
        CAF12kHz16BitStereo,
        /// <summary>Standard 16 kHz 8-bit Mono</summary>
        CAF16kHz8BitMono,
        /// <summary>Standard 16 kHz 8-bit Stereo</summary>
        CAF16kHz8BitStereo,
        /// <summary>Standard 16 kHz 16-bit Mono</summary>
        CAF16kHz16BitMono,
        /// <summary>Standard 16 kHz 16-bit Stereo</summary>
        CAF16kHz16BitStereo,
        /// <summary>Standard 22 kHz 8-bit Mono</summary>
        CAF22kHz8BitMono,
        /// <summary>Standard 22 kHz 8-bit Stereo</summary>
        CAF22kHz8BitStereo,
        /// <summary>Standard 22 kHz 16-bit Mono</summary>
        CAF22kHz16BitMono,
        /// <summary>Standard 22 kHz 16-bit Stereo</summary>
        CAF22kHz16BitStereo,
        /// <summary>
        /// 24 kHz 8-bit Mono. This is the native sample rate and sample for most text
        /// to speech engines.
        /// </summary>
        CAF24kHz8BitMono,
        /// <summary>24 kHz 8-bit Stereo</summary>
        CAF24kHz8BitStereo,
        /// <summary>24 kHz 16-bit Mono</summary>
        CAF24kHz16BitMono,
        /// <summary>24 kHz 16-bit Stereo</summary>
        CAF24kHz16BitStereo,
        /// <summary>32 kHz 8-bit Mono</summary>
        CAF32kHz8BitMono,
        /// <summary>32 kHz 8-bit Stereo</summary>
        CAF32kHz8BitStereo,
        /// <summary>32 kHz 16-bit Mono</summary>
        CAF32kHz16BitMono,
        /// <summary>32 kHz 16-bit Stereo</summary>
        CAF32kHz16BitStereo,
        /// <summary>44 kHz 8-bit Mono</summary>
        CAF44kHz8BitMono,
        /// <summary>44 kHz 8-bit Stereo</summary>
        CAF44kHz8BitStereo,
        /// <summary>
        /// 44 kHz 16-bit Mono. This format is commonly used with audio DSP because
        /// it is the native sample rate and sample format for CD audio
        /// </summary>
        CAF44kHz16BitMono,
        /// <summary>44 kHz 16-bit Stereo</summary>
        CAF44kHz16BitStereo,
        /// <summary>48 kHz 8-bit Mono</summary>
        CAF48kHz8BitMono,
        /// <summary>48 kHz 8-bit Stereo</summary>
        CAF48kHz8BitStereo,
        /// <summary>48 kHz 16-bit Mono</summary>
        CAF48kHz16BitMono,
        /// <summary>48 kHz 16-bit Stereo</summary>
        CAF48kHz16BitStereo,
        /// <summary>Truespeech, 8 kHz 1-bit Mono</summary>
        CAFTrueSpeech8kHz1BitMono,
        /// <summary>CCITT a-law, 8 kHz Mono</summary>
        CAFCCITTALaw8kHzMono,
        /// <summary>CCITT a-law, 8 kHz Stereo</summary>
        CAFCCITTALaw8kHzStereo,
        /// <summary>CCITT a-law, 11 kHz Mono</summary>
        CAFCCITTALaw11kHzMono,
        /// <summary>CCITT a-law, 11 kHz Stereo</summary>
        CAFCCITTALaw11kHzStereo,
        /// <summary>CCITT a-law, 22 kHz Mono</summary>
        CAFCCITTALaw22kHzMono,
        /// <summary>CCITT a-law, 22 kHz Stereo</summary>
        CAFCCITTALaw22kHzStereo,
        /// <summary>CCITT a-law, 44 kHz Mono</summary>
        CAFCCITTALaw44kHzMono,
        /// <summary>CCITT a-law, 44 kHz Stereo</summary>
        CAFCCITTALaw44kHzStereo,
        /// <summary>CCITT U-law, 8kHz Mono</summary>
        CAFCCITTuLaw8kHzMono,
        /// <summary>CCITT U-law, 8kHz Stereo</summary>
        CAFCCITTuLaw8kHzStereo,
        /// <summary>CCITT U-law, 11kHz Mono</summary>
        CAFCCITTuLaw11kHzMono,
        /// <summary>CCITT U-law, 11kHz Stereo</summary>
        CAFCCITTuLaw11kHzStereo,
        /// <summary>CCITT U-law, 22kHz Mono</summary>
        CAFCCITTuLaw22kHzMono,
        /// <summary>CCITT U-law, 22kHz Stereo</summary>
        CAFCCITTuLaw22kHzStereo,
        /// <summary>CCITT U-law, 44kHz Mono</summary>
        CAFCCITTuLaw44kHzMono,
        /// <summary>CCITT U-law, 44kHz Stereo</summary>
        CAFCCITTuLaw44kHzStereo,
        /// <summary>DVI/IMA ADPCM 8kHz Mono</summary>
        CAFADPCM8kHzMono,
        /// <summary>DVI/IMA ADPCM 8kHz Stereo</summary>
        CAFADPCM8kHzStereo,
        /// <summary>DVI/IMA ADPCM 11kHz Mono</summary>
        CAFADPCM11kHzMono,
        /// <summary>DVI/IMA ADPCM 11kHz Stereo</summary>
        CAFADPCM11kHzStereo,
        /// <summary>DVI/IMA ADPCM 22kHz Mono</summary>
        CAFADPCM22kHzMono,
        /// <summary>DVI/IMA ADPCM 22kHz Stereo</summary>
        CAFADPCM22kHzStereo,
        /// <summary>DVI/IMA ADPCM 44kHz Mono</summary>
        CAFADPCM44kHzMono,
        /// <summary>DVI/IMA ADPCM 44kHz Stereo</summary>
        CAFADPCM44kHzStereo,
        /// <summary>GSM 6.10 8kHz Mono</summary>
        CAFGSM6108kHzMono,
        /// <summary>GSM 6.10 11kHz Mono</summary>
        CAFGSM61011kHzMono,
        /// <summary>GSM 6.10 22kHz Mono</summary>
        CAFGSM61022kHzMono,
        /// <summary>GSM 6.10 44kHz Mono</summary>
        CAFGSM61044kHzMono,
        /// <summary>Unicode UTF-8 text format</summary>
        CAFUTF8,
        /// <summary>ANSI text format</summary>
        CAFASCII,
        /// <summary>Unicode UTF-16 text format</summary>
        CAFUTF16,
        /// <summary>Basic Latin (Western European) text format</summary>
        CAFISO8859_1,
        /// <summary>Latin 9 (Western European) text format</summary>
        CAFISO8859_15,
        /// <summary>Unicode UCS-4 text format</summary>
        CAFUCS4,
        /// <summary>MP3 format; requires an MP3 encoder and decoder</summary>
        CAFMP3,
        /// <summary>OGG format; requires an OGG encoder and decoder</summary>
        CAFOGG,
        /// <summary>Total count of standard formats</summary>
        CAFNUMFORMATS
    }
    /// <summary>Specifies type of callback notification which was issued by ChantActiveX.</summary>
    public enum ChantCallback
    {
        /// <summary>No event has been received</summary>
        CCNone = 0,
        /// <summary>
        /// Event sent on the SR object when audio data is available just in case a host
        /// audio implementation is used; deprecated
        /// </summary>
        CCSDataAvailable,
        /// <summary>
        /// Event sent on the SR object when audio data is dropped because an input buffer
        /// overflowed; deprecated
        /// </summary>
        CCSOverflow,
        /// <summary>Event sent on the SR object when the recognition process begins</summary>
        CCSAudioStart,
        /// <summary>Event sent on the SR object when the recognition process ends</summary>
        CCSAudioStop,
        /// <summary>
        /// Event sent on the SR object when a file in the play queue begins to play; depreacted
        /// </summary>
        CCSAudioFileBegin,
        /// <summary>
        /// Event sent on the SR object when a file in the play queue finishes playing deprecated
        /// </summary>
        CCSAudioFileEnd,
        /// <summary>Event sent on the SR object regularily to indicate position of audio; deprecated</summary>
        CCSAudioFilePosn,
        /// <summary>
        /// Event sent on the SR object when playback of files in the play queue is
        /// complete; deprecated
        /// </summary>
        CCSAudioFileQueueEmpty,
        /// <summary>Event sent on the DR object for each bookmark reached during a vocalness test; deprecated</summary>
        CCDAudioBookMark,
        /// <summary>Event sent on the DR object every 1 second to indicate remaining free space for recording; deprecated</summary>
        CCDAudioFreeSpace,
        /// <summary>Event sent on the DR object when the engine begins recording; deprecated</summary>
        CCDAudioStart,
        /// <summary>Event sent on the DR object when the engine stops recording; deprecated</summary>
        CCDAudioStop,
        /// <summary>
        /// Event sent on the DR object when a file in the record queue beings to
        /// record; deprecated
        /// </summary>
        CCDAudioFileBegin,
        /// <summary>
        /// Event sent on the DR object when a file in the record queue finishes recording; depreacted
        /// </summary>
        CCDAudioFileEnd,
        /// <summary>Event sent at regular intervals on the DR object to indicate position of the recording; deprecated</summary>
        CCDAudioFilePosn,
        /// <summary>
        /// Event sent on the DR object when recording for all files in the record queue
        /// is complete; deprecated
        /// </summary>
        CCDAudioFileQueueEmpty,
        /// <summary>Event sent on the TTS object to indicate current audio level; deprecated</summary>
        CCTTSAudioLevel,
        /// <summary>
        /// Event sent on the TTS object each time an SML bookmark is executed during
        /// text to speech; deprecated
        /// </summary>
        CCTTSBookMark,
        /// <summary>Event sent on the TTS object when text to speech has completed; deprecated</summary>
        CCTTSDone,
        /// <summary>Event sent on the TTS object when a numeric property on the TTS changes; deprecated</summary>
        CCTTSNumberPropertyChanged,
        /// <summary>
        /// Event sent on the TTS object when a phoneme is executed by the speech generator;
        /// deprecated
        /// </summary>
        CCTTSPhoneme,
        /// <summary>Event sent on the TTS object to indicate progress of currently speaking word; deprecated</summary>
        CCTTSProgress,
        /// <summary>
        /// Event sent on the TTS object when text to speech arrives at a sentence boundary; deprecated
        /// </summary>
        CCTTSSentenceBoundary,
        /// <summary>
        /// Event sent on the TTS object when text to speech begins a synthesize operation; deprecated
        /// </summary>
        CCTTSStarted,
        /// <summary>Event sent on the TTS object when a string property on the TTS changes; deprecated</summary>
        CCTTSStringPropertyChanged,
        /// <summary>
        /// Event sent on the TTS object when a viseme is executed by the speech generator;
        /// deprecated
        /// </summary>
        CCTTSViseme,
        /// <summary>Event sent on the TTS object when a visual SML tag is executed by the speech generator; deprecated</summary>
        CCTTSVisual,
        /// <summary>
        /// Event sent on the TTS object when text to speech executes a voice change; deprecated
        /// </summary>
        CCTTSVoiceChange,
        /// <summary>Event sent on the TTS object for each word being synthesized; deprecated</summary>
        CCTTSWordPosition,
        /// <summary>Event sent on the SR object to indicate the audio level of the input source; deprecated</summary>
        CCSRAudioLevel,
        /// <summary>Event sent on the SR object when a bookmark is recognized from the input stream</summary>
        CCSRBookMark,
        /// <summary>Event sent on the SR object if a false recognition uttrance is received</summary>
        CCSRFalseRecognition,
        /// <summary>Event sent on the SR object when a command recognition result is available</summary>
        CCSRHasCommand,
        /// <summary>Event sent on the SR object a hypothesis command result is available</summary>
        CCSRHasCommandHypothesis,
        /// <summary>Event sent on the SR object when a phrase recognition result is avaialble</summary>
        CCSRHasPhrase,
        /// <summary>Event sent on the SR object for a hypothesis phrase result is available</summary>
        CCSRHasPhraseHypothesis,
        /// <summary>
        /// Event sent to SR object to report a non-phrase/non-text command recognition result is available
        /// </summary>
        CCSRHasRecognitionOther,
        /// <summary>Event sent on the SR object when a text recognition result is available</summary>
        CCSRHasText,
        /// <summary>Event sent on the SR object when a hypothesis text result is available</summary>
        CCSRHasTextHypothesis,
        /// <summary>Event sent on the SR object when recognition fails due to noise; deprecated</summary>
        CCSRInterference,
        /// <summary>Event sent by the SR object when a numeric property on the engine changes</summary>
        CCSRNumberPropertyChanged,
        /// <summary>Event sent on the SR object when the engine pauses; deprecated</summary>
        CCSRPaused,
        /// <summary>Event sent on the SR object to indicate number of frames recognized so far; deprecated</summary>
        CCSRProgress,
        /// <summary>Event sent on the SR object at the return of recognition; deprecated</summary>
        CCSRPhraseStart,
        /// <summary>Event sent on the SR object to request re-evaluation of elements in the host field</summary>
        CCSRReEvaluate,
        /// <summary>Event sent on the SR object when a sound is detected by the engine; deprecated</summary>
        CCSRSound,
        /// <summary>Event sent on the SR object when a string property on the engine changes</summary>
        CCSRStringPropertyChanged,
        /// <summary>
        /// Event sent on the SR object when a training task completes; deprecated. Use
        /// CNPSpeakerModified, CNPSpeakerTrained, and CNPSpeakerCalibrated.
        /// </summary>
        CCSRTraining,
        /// <summary>Event sent on the SR object when a training task completes; deprecated</summary>
        CCSRUnArchive,
        /// <summary>Event sent on the SR object when the engine begins to process an utterance</summary>
        CCSRUtteranceBegin,
        /// <summary>Event sent on the SR object when the engine has completed recognition of an utterance</summary>
        CCSRUtteranceEnd,
        /// <summary>Event sent on the DR object when a dictation capable input device is attached</summary>
        CCDDeviceArrival,
        /// <summary>Event sent on the DR object when a dictation capable input device is removed</summary>
        CCDDeviceRemoved,
        /// <summary>Event sent on the SR object when a speech recognition capable input device is attached</summary>
        CCSDeviceArrival,
        /// <summary>Event sent on the SR object when a speech recognition capable input device is removed</summary>
        CCSDeviceRemoved,
        /// <summary>Event sent on any object to indicate that an error has occurred</summary>
        CCGMError,
        /// <summary>Event sent on any object to indicate that an operation completed successfully</summary>
        CCGMDone,
        /// <summary>Event sent on any object to affirm that a change in state has occurred</summary>
        CCGMWarning,
        /// <summary>
        /// Event sent on any object when the Chant API receives non-zero return code
        /// from the native API
        /// </summary>
        CCAPIError,
        /// <summary>
        /// Event sent on any object when the Chant API receives non-zero return code
        /// from the native API. Ignored return codes (transparent to the
        /// developer(iLastNativeReturnCode)) will not receive the calling error
        /// dialog so say the API may operate in a silent manner.
        /// </summary>
        CCAPIErrorAll,
    }
    /// <summary>Identifies the dialogs to be used in the DisplayDialog command for any ActiveX object that supports SML</summary>
    public enum ChantDialog
    {
        /// <summary> Displays a dialog box showing the current product copyright.</summary>
        CDAbout = 1,
        /// <summary>Displays the options screen for adjusting speech recognition engine performance; deprecated</summary>
        CDAccuracyCenter,
        /// <summary>Displays the interactive training program for optimizing speech recognition; deprecated</summary>
        CDAccuracyAssistant,
        /// <summary>
        /// Displays a dialog box used to add spoken forms to the engine's vocabulary,
        /// as well as to remove them from the vocabulary
        /// </summary>
        CDAddRemoveWord,
        /// <summary>
        /// Displays the word adder used to type in replacement spoken forms for words
        /// currently in the engine's vocabulary
        /// </summary>
        CDAddWordFromList,
        /// <summary>Displays the word adder used to open vocabulary documents for new word analysis</summary>
        CDAddWordsFromDocs,
        /// <summary>
        /// Displays the audio format manager dialog used to configure available audio
        /// formats; deprecated
        /// </summary>
        CDAudioProperties,
        /// <summary>Displays the wave input volume control program; deprecated</summary>
        CDAudioVolume,
        /// <summary>Displays the dialog box used to edit command/control strings in the active context</summary>
        CDCommandBrowser,
        /// <summary>Displays the dialog box the developer has designed to handle dictation text input; deprecated</summary>
        CDDictationMacroEditor,
        /// <summary>
        /// Launches the dialog box provided by the developer to handle dictation text
        /// input; deprecated
        /// </summary>
        CDDictationShortcuts,
        /// <summary>Displays the wizard used to edit command and control grammar entries</summary>
        CDEditCommandWizard,
        /// <summary>Displays the options screen for configuring engine's general behavior</summary>
        CDEngineProperties,
        /// <summary>Displays the voice development documentation</summary>
        CDHelpTopics,
        /// <summary>Displays a file dialog for selecting and opening a ViaVoice vocabularyu file (*.dvc)</summary>
        CDImportDVC,
        /// <summary>
        /// Displays the dialog to train the engine with new words and acoustic characteristics;
        /// deprecated
        /// </summary>
        CDMicTraining,
        /// <summary>
        /// Displays the dialog to train the engine for non-speech mobile applications;
        /// deprecated
        /// </summary>
        CDMobileTraining,
        /// <summary>
        /// Displays the dialog to add a new entry to the command and control portion
        /// grammar set
        /// </summary>
        CDNewCommandWizard,
        /// <summary>Displays the dialog to choose a new vocabulary</summary>
        CDNewVocabulary,
        /// <summary>Displays the dialog to open a vocabulary</summary>
        CDOpenVocabulary,
        /// <summary>Displays static text and test-based recogition history for the engine</summary>
        CDRecognitionHistory,
        /// <summary>Displays the current speech recognition engine profile</summary>
        CDRecoProfileProperties,
        /// <summary>Removes a vocabulary document from the current recognition context</summary>
        CDRemoveDVC,
        /// <summary>
        /// Displays a dialog of alternate word recognition candidates during dictation;
        /// deprecated
        /// </summary>
        CDSelectAlternate,
        /// <summary>
        /// Displays the dialog to choose a different speech recognition engine; deprecated
        /// </summary>
        CDSelectEngine,
        /// <summary>Displays the dialog to create a new speaker profile for speech recognitions engines that support speaker dependent learning</summary>
        CDSpeakerNew,
        /// <summary>Displays the dialog to open a speaker profile for speech recognition engines that support speaker dependent learning</summary>
        CDSpeakerOpen,
        /// <summary>Displays the dialog to save a speaker profile for speech recognition engines that support speaker dependent learning; deprecated</summary>
        CDSpeakerSave,
        /// <summary>Similar to CDMicTraining; deprecated</summary>
        CDTrainPhrases,
        /// <summary>Displays the dialog to transcribe input from an audio file</summary>
        CDTranscribe,
        /// <summary>Displays the dialog to translate input from an audio file</summary>
        CDTranslate,
        /// <summary>Displays the dialog to copy speaker profiles to a backup site</summary>
        CDUserBackup,
        /// <summary>Displays the dialog to migrate speaker profiles across engine versions</summary>
        CDUserMigration,
        /// <summary>Displays the dialog to restore speaker profiles from a backup site</summary>
        CDUserRestore,
        /// <summary>Displays the speaker training dialog; deprecated</summary>
        CDUserTraining,
        /// <summary> Displays the new speaker wizard dialog used to create a new user profile. deprecated</summary> 
        CDUserWizard,
        /// <summary>Launches the vocabulary editor dialog.deprecated</summary>
        CDVocabularyEditor,
        /// <summary>Launches the vocabulary builder dialog. deprecated</summary>
        CDVocabularyBuilder,
        /// <summary>Launches the vocabulary manager program. deprecated</summary>
        CDVocabularyManager,
        /// <summary>Launches the vocabulary topic installation program. deprecated</summary>
        CDVocabularyTopicInstaller,
        /// <summary>Displays a listing of all grammars in the command and control database. deprecated</summary>
        CDWhatCanISay,
        /// <summary> Displays a listing of all vocabularies loaded from the last GrammarLoad. deprecated</summary>
        CDWhereCanIGo,
        /// <summary>Displays the phoneme selection dialog. NYI</summary>
        CDSelectPhonemes
    }
    ///<summary>Specifies the name of the enumerated type to be returned from the main Chant object.</summary>
    public enum ChantEnumeration
    {
        /// <summary>Specifies the enumerated type of ChantAudioFormat that is returned from the main Chant object.</summary>
        CENChantAudioFormat = 1,
        /// <summary>Specifies the enumerated type of Callbacks for ChantCallback classes the main Chant object.</summary>
        CENChantCallback = 2,
        /// <summary>Specifies the enumerated type of dialog that is returned from the main Chant object.</summary>
        CENChantDialog = 3,
        /// <summary>Specifies the enumerated type of speech API interface returned from the main Chant object. NYI</summary>
        CENChantEngineAPI = 4,
        /// <summary>Specifies the enumerated type of speech interference or notice of speech that is returned from the main Chant object. NYI</summary>
        CENChantEngineInterference = 5,
        /// <summary>Specifies the enumerated type of speech training that is returned from the main Chant object. NYI</summary>
        CENChantEngineTraining = 6,
        /// <summary>Specifies the enumerated type of grammar element that is returned from the main Chant object.</summary>
        CENChantGrammarElement = 7,
        /// <summary>Specifies the enumerated type of numeric property that is returned from the main Chant object.</summary>
        CENChantNumberProperty = 8,
        /// <summary>Specifies the enumerated type of playback that is returned from the main Chant object.</summary>
        CENChantPlaybackObject = 9,
        /// <summary>Specifies the enumerated type of playback outcome that is returned from the main Chant object.</summary>
        CENChantPlaybackResult = 10,
        /// <summary>Specifies the enumerated type of text to speech generator playback style that is returned from
        /// the main Chant object.</summary>
        CENChantPlaybackStyle = 11,
        /// <summary>Specifies the enumerated type of speech recognition object that is returned from the main Chant object.</summary>
        CENChantRecordingObject = 12,
        /// <summary>Specifies the enumerated type of speech recognition result that is returned from the main Chant object.</summary>
        CENChantRecordingResult = 13,
        /// <summary>Specifies the enumerated type of recording style for text to speech that is returned from the main Chant object.</summary>
        CENChantRecordingStyle = 14,
        /// <summary>Specifies the enumerated type of resource function that is returned from the main Chant object. NYI</summary>
        CENChantResourceFunction = 15,
        /// <summary>Specifies the enumerated type of resource numeric property that is returned from the main Chant object. NYI</summary>
        CENChantResourceNumberProperty = 16,
        /// <summary>Specifies the enumerated type of resource string property that is returned from the main Chant object. NYI</summary>
        CENChantResourceStringProperty = 17,
        /// <summary>Specifies the enumerated type of speech resource that is returned from the main Chant object. NYI</summary>
        CENChantSpeechResource = 18,
        /// <summary>Specifies the enumerated type of string property that is returned from the main Chant object.</summary>
        CENChantStringProperty = 19,
        /// <summary>Specifies the enumerated type of audio report that is returned from the main Chant object.</summary>
        CENChantAudioReason = 20,
        /// <summary>Specifies the enumerated type of bookmark option that is returned from the main Chant object.</summary>
        CENChantBookmarkOption = 21,
        /// <summary>Specifies the enumerated type of OS version that is returned from the main Chant object.</summary>
        CENChantOSVersion = 22,
        /// <summary>Specifies the enumerated type of text part of speech that is returned from the main Chant object. NYI</summary>
        CENChantPartOfSpeech = 23,
        /// <summary>Specifies the enumerated type of SML feature that is returned from the main Chant object.</summary>
        CENChantSPVFeature = 24,
        /// <summary>Specifies the enumerated type of speech recognition feature that is returned from the main Chant object.</summary>
        CENChantSRFeature = 25,
        /// <summary>Specifies the enumerated type of speech recognition grammar that is returned from the main Chant object.</summary>
        CENChantSRGram = 26,
        /// <summary>Specifies the enumerated type of speech recognition interface that is returned from the main Chant
        /// object.</summary>
        CENChantSRInterface = 27,
        /// <summary>Specifies the enumerated type of sequencing order for speech recognition that is returned from the
        /// main Chant object.</summary>
        CENChantSRSequencing = 28,
        /// <summary>Specifies the enumerated type of age that is returned from the main Chant object.</summary>
        CENChantTTSAge = 29,
        /// <summary>Specifies the enumerated type of feature that is returned from the main Chant object.</summary>
        CENChantTTSFeature = 30,
        /// <summary>Specifies the enumerated type of gender that is returned from the main Chant object.</summary>
        CENChantTTSGender = 31,
        /// <summary>Specifies the enumerated type of hint that is returned from the main Chant object.</summary>
        CENChantTTSHint = 32,
        /// <summary>Specifies the enumerated type of interface that is returned from the main Chant object.</summary>
        CENChantTTSInterface = 33,
        /// <summary>Specifies the enumerated type of viseme type that is returned from the main Chant object.</summary>
        CENChantVisemeType = 34,
        /// <summary>Specifies the enumerated type of text is word associated with a part of speech that is returned from the main Chant object. NYI</summary>
        CENChantWordPronounceable = 35,
        /// <summary>Specifies the enumerated type of compile object that is returned from the main Chant object.</summary>
        CENChantCompileObject = 36,
        /// <summary>Specifies the enumerated type of compiling option that is returned from the main Chant
        /// object.</summary>
        CENChantCompileOption = 37,
        /// <summary>Specifies the enumerated type of compiling outcome that is returned from the main Chant object.</summary>
        CENChantCompileResult = 38,
        /// <summary>Specifies the enumerated type of grammar syntax object that is returned from the main Chant object.</summary>
        CENChantGrammarSyntax = 39,
        /// <summary>Specifies the enumerated type of vocal markup language that is returned from the main Chant
        /// object.</summary>
        CENChantVoiceMarkupLanguage = 40,
        /// <summary>Specifies the enumerated type of audio markup tag that is returned from the main Chant object.</summary>
        CENChantVoiceMarkupTag = 41,
        /// <summary>Identifies the acoustic model used to recognize speech.
        /// Read/writable when the engine is paused; otherwise read only.
        /// Values can be obtained from InquireC.
        /// Set by SetPropertyC at engine startup.</summary>
        CENChantAcousticEnvironment,
        /// <summary>Enumerates the training actions that have been performed on speaker
        ///  engine. Read-only.Available at all times from GetPropertyC.
        ///  Values can be obtained from InquireC.</summary>
        CENChantTrainingProperty
    }
    /// <summary>Specifies an enumerated member of a stream whose value is a long stored in the Chant Main object.</summary>
    public enum ChantNumberProperty
    {
        /// <summary>Set or clear enable modifications.</summary>
        CNPAdaptationOn = 1,
        /// <summary>Determines at which boundary to trigger the alert notice during dictation; deprecated</summary>
        CNPAlertBoundary = 2,
        /// <summary>
        /// Identifies the audio format of the input, output, and temporary audio files.
        /// Read/writable when the engine is paused; otherwise read only.
        /// Values can be obtained from InquireC.
        /// Used to set the format from constants in ChantAudioFormat.
        /// In recent versions, only voice model’s NativeFormat is supported.
        /// </summary>
        CNPAudioFormat = 3,
        /// <summary>
        /// Indicates whether audio capture wizard has been run. 
        /// Set when the wizard is closed. 
        /// Note that it is possible that a system can be set our audio messed up and say the 
        /// audio capture wizard is not needed.
        ///</summary>
        CNPAudioSetupComplete = 4,
        /// <summary>Activates automatic gain control for input to the engine; deprecated</summary>
        CNPAutoGainEnable = 5,
        /// <summary>Sets or clear the awake state.R/W in SR.</summary>
        CNPAwakeState = 6,
        /// <summary>Determines how quickly utterances initiated by the key phrase "Computer" are recognized; deprecated</summary>
        CNPComplexResponseSpeed = 7,
        /// <summary>Specifies the unique identifier of the device connected</summary>
        CNPDeviceID = 8,
        /// <summary>Activates or deactivates recording for developer created SRString and SRResult</summary>
        CNPEcho = 9,
        /// <summary>Activates or deactivates engine</summary>
        CNPEnabled = 10,
        /// <summary>Specifies the lowest audio level at which the engine will base Computer speed; deprecated</summary>
        CNPEnergyFloor = 11,
        /// <summary>Identifies the programming interface the engine is brokering: Native only, SAPI, SAPI Emulate, Bypass; deprecated</summary>
        CNPEngineAPI = 12,
        /// <summary>Indicates the state of the engine (On, Off); deprecated</summary>
        CNPEngineRunning = 13,
        /// <summary>Indicates whether the engine's user interface is open; deprecated</summary>
        CNPEngineUI = 14,
        /// <summary>Specifies threshold score (0 - 100) for secondary recognition before acceptance; deprecated</summary>
        CNPHighConfidenceThreshold = 15,
        /// <summary>Specifies locale ID of the natural language spoken</summary>
        CNPLanguageID = 16,
        /// <summary>Identifies dialog line string to display in a prompt from the service provider</summary>
        CNPLineID = 17,
        /// <summary>Specifies threshold score (0 - 100) for low-range content before rejection; deprecated</summary>
        CNPLowConfidenceThreshold = 18,
        /// <summary>Specifies maximum number of friendly text matches the engine can return</summary>
        CNPMaxAlternates = 19,
        /// <summary>Specfies threshold score (0 - 100) for mid-range content before rejection; deprecated</summary>
        CNPNormalConfidenceThreshold = 20,
        /// <summary>Sets the voice pitch; default -1, otherwise set pitch. read(-1 = error, else pitch value).</summary>
        CNPPitch = 21,
        /// <summary>Identifier showing TTS priority</summary>
        CNPPriority = 22,
        /// <summary>Controls whether engine performs recognition in near real time</summary>
        CNPRealTime = 23,
        /// <summary>Percent of time the engine is currently utilizing all resources</summary>
        CNPResourceUsage = 24,
        /// <summary>Controls balance of responsiveness versus accuracy. R/W, SR</summary>
        CNPResponseSpeed = 25,
        /// <summary>Determines whether the engine will maintain copies of audio previously fed from the microphone; deprecated</summary>
        CNPRetainAudio = 26,
        /// <summary>Measures speakers have adapted well to the job at hand and the engine</summary>
        CNPSpeakerCalibrated = 27,
        /// <summary>Indicates that speakers have adapted well for their actions and conveyors.</summary>
        CNPSpeakerModified = 28,
        /// <summary>Inicates that the speakers have leared the job at hand.</summary>
        CNPSpeakerTrained = 29,
        /// <summary>Speed applied prior to input (if supported); deprecated</summary>
        CNPSpeed = 30,
        /// <summary>Applies word rate to a text to be spoken; deprecated</summary>
        CNPSpeedNorm = 31,
        /// <summary>Specifies threshold score (0 - 100) for primary recognition before rejection; deprecated</summary>
        CNPThreshold = 32,
        /// <summary>Specifies in milliseconds the time-out between utterance and recognition</summary>
        CNPTimeOutComplete = 33,
        /// <summary>Specifies in milliseconds the time-out between commands</summary>
        CNPTimeOutIncomplete = 34,
        /// <summary>Sets the master volume;R/W in Client. Default -1, Volume level as a percent, 0..100. -1 = error</summary>
        CNPVolume = 35,
        /// <summary>Sets the norm for the volume; deprecated</summary>
        CNPVolumeNorm = 36,
        /// <summary>Sets the audio channel configuration
        /// 0 = Play mono through both left and right channels
        /// 1 = Left channel only,  2 = Right
        /// 3 = L and R stereo,  4 = swap R and L channels</summary>
        CNPAudioChannels = 37,
        /// <summary>Sets the audio balance. 0 = equal balnce. -100 to +100 percentage pan left,+100 percetage pan right</summary>
        CNPAudioPan = 38,
        /// <summary>Bitmap indicates the ports being used by the caller</summary>
        CNPPorts = 39,
        /// <summary>Control the autogain setting on the input device.
        /// Set forces autogain setting on the input device.
        /// Readable when the engine is ‘startable’:
        /// -1 = unable to read values
        /// 0..100 = autogain disabled
        /// 101..200 = autogain enabled.
        /// Can be obtained from InquireC.
        /// Set by SetPropertyC when the engine is paused.</summary>
        CNPSilence,
        /// <summary>Maximum Lexicons cumulative.  Default max is 2 for 1 normal and 1 personal lex.</summary>
        CNPMaxLexicons,
        /// <summary>This property indicates whether the Network wave or X.25 wave is being open for use in
        /// Native API.  NativePlaybackbuffer or NativeListenUp.</summary>
        CNPNativeAPI,
        /// <summary>Read-only value that is updated every 200 milliseconds.
        /// This value always represents the input energy level.
        /// When using no energy calculations the value will be the silence offset.</summary>
        CNPEnergyLevel
    }
    /// <summary>Specifies the enumerated member which will be used to indicate the speech produced by the text to speech functionality of ChantTTS.</summary>
    public enum ChantPlaybackObject
    {
        /// <summary>Native type that was fed, or will be fed, to the sound recording functionality of ChantTTS; 
        /// deprecated, use PlayVoice or Speak with streams of type WaveFormat.
        /// playback.</summary>
        CPOBuffer = 1,
        CHPO_BUFFER = CPOBuffer,
        /// <summary>File type that was fed, or will be fed, to the sound recording functionality of ChantTTS.</summary>
        CPOFile,
        CHPO_FILE_NAME = CPOFile,
        /// <summary>String type that was fed, or will be fed to the sound recording functionality of ChantTTS.</summary>
        CPOText,
        /// <summary>Stream type that was fed, or will be fed to the text to speech generator</summary>
        CPOStream,
        /// <summary>URL type, probably text based that will be used to determine where the text to speech should come from.</summary>
        CPOURL,
    }
    /// <summary>Specifies the enumerated member which will be used to indicate the outcome of the calling ChantEvent</summary>
    public enum ChantPlaybackResult
    {
        /// <summary>Native audio format to be obtained from the GetAudioStreamC or NativeData method; deprecated</summary>
        CPRBuffer = 1,
        /// <summary>
        /// Returns the output as a file when stored with StoreAudioC; this is synonomous
        /// with the CPRFileNew
        /// </summary>
        CPRFile,
        /// <summary>Returns the outout as a file in .SRC format</summary>
        CPRFileNew,
        /// <summary>Returns the outout as a .LLS file</summary>
        CPRMultiMedia,
        /// <summary>Returns the output as a handle to the source data when stored with StoreAudioC; deprecated</summary>
        CPRStream,
        /// <summary>Does not change the mode of input</summary>
        CPRBufferNew,
        /// <summary>Returns the output as a stream</summary>
        CPRStreamNew,
        /// <summary>Returns the audio in native format as an specified by the CNPAudioFormat; deprecated</summary>
        CPRFileNative,
    }
    /// <summary>Specifies the enumerated member which designate for speech playback by the text to speech functionality
    /// of ChantTTS. - Can be used to flag characters supplied to the playback methods.</summary>
    public enum ChantPlaybackStyle
    {
        /// <summary>Default, do not interrupt playback</summary>
        CPSAsynchronous = 0,
        /// <summary>Wait for playback to complete before returning control</summary>
        CPSSynchronous = 1,
        /// <summary>Interrupt any active playback, flush lead queue and play text</summary>
        CPSInterrupt = 2,
        /// <summary>Interrupt playlback, play text message, and resume interrupted playback; deprecated</summary>
        CPSInterject = 4,
        /// <summary>Do not allow playback to be interrupted until complete</summary>
        CPSNoInterrupt = 8,
        /// <summary>Playback of text is supplied with XML;deprecated</summary>
        CPSIsXML = 16,
        /// <summary>Playback of text is not supplied with XML; deprecated</summary>
        CPSIsNotXML = 32,
        /// <summary>Persists XML completed; deprecated with playback due to stream</summary>
        CPSPersistXML = 64,
        /// <summary>Announce punctuation in playback; deprecated</summary>
        CPSNLPSpeakPunc = 128,
        /// <summary>Allow playback to repeat; deprecated</summary>
        CPSAllowRepeat = 256,
        /// <summary>Spell out playback content; deprecated</summary>
        CPSSpellOut = 512,
        /// <summary>Speak text replacing words with phoneme content; deprecated</summary>
        CPSSpeakPhonemes = 1024,
        /// <summary>Indicates content of the speech is SRGS; deprecated</summary>
        CPSIsSSML = 2048,
        /// <summary>Indicates the content of the speech is HTML; deprecated</summary>
        CPSIsHTML = 4096,
        /// <summary>Indicates the content of the speech is plain lines</summary>
        CPSLineOut = 8192,
        /// <summary>Indicates to play the content of the speech as a loop; deprecated</summary>
        CPSLoop = 16384,
        /// <summary>Indicates to play back content as no block; deprecated</summary>
        CPSNoBlocking = 32768,
        /// <summary>Playback one word only as determined in the narrowband; deprecated</summary>
        CPSWordOut = 65536,
    }
    /// <summary>Specifies the enumerated member which will be used to indicate the recording of the sound by dictation functionality of NSpeechKit.</summary>
    public enum ChantRecordingObject
    {
        /// <summary>Indicates that the speech recorded from the microphone input or file was/will be fed to the engine as raw data; deprecated, use Listen or AddStream.</summary>
        CROBuffer = 1,
        /// <summary>Indicates that the speech recorded from the microphone input or file was/will be fed to the engine as a file (.WAV) contained on the filesystem.</summary>
        CROFile,
        /// <summary>Indicates that the speech recorded from the microphone input or file was/will be fed to the engine as a media file. deprecated</summary>
        CROMultiMedia,
        /// <summary>Indicates that the speech recorded from the microphone input was/will be fed to the engine as a stream.</summary>
        CROStream,
        /// <summary>emulates CROStream</summary>
        CROText,
        /// <summary>Speech from a buffer is taken as dictation</summary>
        RecordingSpeakerDictation,
        /// <summary>Speech from a file is taken as dictation</summary>
        RecordingSpeakerDictationFromFile,
        /// <summary>Speech from the microphone is taken to verify the speaker</summary>
        RecordingSpeakerVerification,
        /// <summary>Speech from a file is taken to verify the speaker</summary>
        RecordingSpeakerVerificationFromFile
    }
    /// <summary>Same members and values as Chant.Shared.ChantSpeechResource, which documents them.</summary>
    public enum ChantSpeechResource
    {
        ChantSR_Command = 1,
        ChantSpeechResource_CSREngineVocab = 1,
        ChantSR_Statement = 2,
        ChantSR_Dictation = 3,
        ChantAudioDescriptor = 4,
        Command = 5,
        ChantSR_Control = 5,
        EditControl = 6,
        ListBox = 7,
        ComboBox = 8,
        Menu = 9,
        ChantSR_Menu = 9,
        CSRWindow = 10,
        ChantSR_Window = 10,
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
        ChantAudioInDevice,
        ChantAudioOutDevice,
        ChantAudioMixer,
        ChantAudioMixerLine,
        ChantAudioEvent,
        ChantTTSEngine,
        ChantTTSEvent
    }
    /// <summary>Same members and values as Chant.Shared.ChantResourceFunction, which documents them.</summary>
    public enum ChantResourceFunction
    {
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
        PressOnce = 20
    }
    /// <summary>Same members and values as Chant.Shared.ChantStringProperty, which documents them.</summary>
    public enum ChantStringProperty
    {
    }
    /// <summary>Same members and values as Chant.Shared.ChantResourceNumberProperty, which documents them.</summary>
    public enum ChantResourceNumberProperty
    {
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
        CHANT_RESOURCE_IXTTS_EVT_STR_PROP_NUM_PROP = CHRN_STRING_PROPERTY
    }
    /// <summary>Same members and values as Chant.Shared.ChantResourceStringProperty, which documents them.</summary>
    public enum ChantResourceStringProperty
    {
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
        EventFile = CHRP_FILE,
        EventFunction = CHRP_FUNCTION,
        EventText = CHRP_TEXT,
        CHANT_RESOURCE_IXTTS_EVT_FILE_STR_PROP = CHRP_FILE,
        CHANT_RESOURCE_IXTTS_EVT_FUNCTION_STR_PROP = CHRP_FUNCTION,
        CHANT_RESOURCE_IXTTS_EVT_STR_PROP_VAL_STR_PROP = CHRP_STRING_PROPERTY_VAL,
        CHANT_RESOURCE_IXTTS_EVT_TEXT_STR_PROP = CHRP_TEXT
    }
    /// <summary>Same members and values as Chant.Shared.ChantRecordingResult, which documents them.</summary>
    public enum ChantRecordingResult
    {
        RecordingResultFAR = 1
    }
    /// <summary>Same members and values as Chant.Shared.ChantRecordingStyle, which documents them.</summary>
    public enum ChantRecordingStyle
    {
    }
    /// <summary>The recognizer's events, raised to each attached sink.</summary>
    public interface _INChantSREvents
    {
        void ClientHasEvent();
        void ClientCommandTableEvent(string param0, int param1);
        void ClientFocusControlEvent(string param0, int param1);
    }
    public delegate void _INChantSREvents_ClientHasEventEventHandler();
    public delegate void _INChantSREvents_ClientCommandTableEventEventHandler(string param0, int param1);
    public delegate void _INChantSREvents_ClientFocusControlEventEventHandler(string param0, int param1);
    /// <summary>Adding a handler attaches a sink; removing it detaches the sink.</summary>
    public interface _INChantSREvents_Event
    {
        event _INChantSREvents_ClientHasEventEventHandler ClientHasEvent;
        event _INChantSREvents_ClientCommandTableEventEventHandler ClientCommandTableEvent;
        event _INChantSREvents_ClientFocusControlEventEventHandler ClientFocusControlEvent;
    }
    /// <summary>The audio object's event, raised to each attached sink.</summary>
    public interface _INChantAudioEvents
    {
        void ClientHasEvent();
    }
    public delegate void _INChantAudioEvents_ClientHasEventEventHandler();
    public interface _INChantAudioEvents_Event
    {
        event _INChantAudioEvents_ClientHasEventEventHandler ClientHasEvent;
    }
    /// <summary>The text-to-speech object's event, raised to each attached sink.</summary>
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
    /// The recognizer. Failures are thrown as COMException whose message ends with the HRESULT,
    /// "(Exception from HRESULT: 0x80070057)".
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
        void StartRecording(object oRecording, int nRecordingSize, ChantRecordingObject eChantRecordingObject, ChantAudioFormat eChantAudioFormat, object oRecordingResult, ChantRecordingResult eChantRecordingResult, ChantAudioFormat eChantAudioFormatRecordingResult, ChantRecordingStyle eChantRecordingStyle);
        void StopRecording();
        void UnregisterCallback(ChantCallback eChantCallback);
    }
    /// <summary>The audio player, recorder and devices; failures are thrown as for INChantSR.</summary>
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
        void RemoveResource(ChantSpeechResource eChantSpeechResource, int nResourceID);
        void ResumePlayback();
        int RetainResource(ChantSpeechResource eChantSpeechResource, int nResourceID);
        void SetNumberProperty(ChantNumberProperty eChantNumberProperty, int nVal);
        void SetStringProperty(ChantStringProperty eChantStringProperty, string sVal);
        void ShowDialog(ChantDialog eChantDialog, int hWnd, string sTitle, string sOptions);
        uint SkipPlayback(int nSkipType, int nVal);
        void StartPlayback(int nDeviceID, object oPlayback, int nPlaybackSize, ChantPlaybackObject eChantPlaybackObject, ChantAudioFormat eChantAudioFormat, ChantPlaybackStyle eChantPlaybackStyle);
        void StartRecording(int nDeviceID, string sRecordingResult, ChantRecordingResult eChantRecordingResult, ChantAudioFormat eChantAudioFormatRecordingResult);
        void StopPlayback();
        void StopRecording();
        void UnregisterCallback(ChantCallback eChantCallback);
    }
    /// <summary>The text-to-speech voice; failures are thrown as for INChantSR.</summary>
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
    /// <summary>The recognizer object: its methods and its events.</summary>
    public interface NChantSR : INChantSR, _INChantSREvents_Event
    {
    }
    /// <summary>The audio object: its methods and its event.</summary>
    public interface NChantAudio : INChantAudio, _INChantAudioEvents_Event
    {
    }
    /// <summary>The text-to-speech object: its methods and its event.</summary>
    public interface NChantTTS : INChantTTS, _INChantTTSEvents_Event
    {
    }
}
