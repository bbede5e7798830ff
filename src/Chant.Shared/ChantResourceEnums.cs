namespace Chant.Shared
{
    /// <summary>
    /// Kinds of speech resources. The managed kinds (Command, EditControl, ListBox, ComboBox, Menu,
    /// CSRWindow) are kept in the command table and never reach the engine; the command table
    /// defines its engine vocabularies with ChantSR_Command and engine dictation with
    /// ChantSR_Dictation. The kinds from ChantSR_Event on name what GetResourceCount counts.
    /// </summary>
    public enum ChantSpeechResource
    {
        /// <summary>An engine command vocabulary</summary>
        ChantSR_Command = 1,
        /// <summary>A phrase in a vocabulary</summary>
        ChantSR_Statement = 2,
        /// <summary>An engine dictation grammar</summary>
        ChantSR_Dictation = 3,
        /// <summary>An audio descriptor given as bytes</summary>
        ChantAudioDescriptor = 4,
        /// <summary>A voice command of the command table</summary>
        Command = 5,
        ChantSR_Control = 5,
        /// <summary>An edit box that takes dictation</summary>
        EditControl = 6,
        /// <summary>A list box whose items can be spoken</summary>
        ListBox = 7,
        /// <summary>A combo box whose list can be opened and its entries spoken</summary>
        ComboBox = 8,
        /// <summary>A menu whose items can be spoken</summary>
        Menu = 9,
        ChantSR_Menu = 9,
        /// <summary>A window whose menu bar and buttons can be spoken</summary>
        CSRWindow = 10,
        ChantSR_Window = 10,
        /// <summary>Recognition events</summary>
        ChantSR_Event = 11,
        /// <summary>Alternates of a recognition event</summary>
        ChantSR_Alternate,
        /// <summary>Words of a recognition event or alternate</summary>
        ChantSR_Word,
        /// <summary>Alternates of a word</summary>
        ChantSR_WordAlternate,
        /// <summary>Recognition engines</summary>
        ChantSR_Engine,
        /// <summary>Speaker profiles</summary>
        ChantSR_Speaker,
        /// <summary>Enrollments of a speaker</summary>
        ChantSR_Enrollment,
        /// <summary>Domains</summary>
        ChantSR_Domain,
        /// <summary>Dictation topics</summary>
        ChantSR_DictationTopic,
        /// <summary>Dictation macros</summary>
        ChantSR_DictationMacro,
        /// <summary>Dictation templates</summary>
        ChantSR_DictationTemplate,
        /// <summary>Fields of a dictation template</summary>
        ChantSR_TemplateField,
        /// <summary>Audio input devices</summary>
        ChantAudioInDevice,
        /// <summary>Audio output devices</summary>
        ChantAudioOutDevice,
        /// <summary>Audio mixers</summary>
        ChantAudioMixer,
        /// <summary>Lines of an audio mixer</summary>
        ChantAudioMixerLine,
        /// <summary>Audio events</summary>
        ChantAudioEvent,
        /// <summary>Text-to-speech engines (voices)</summary>
        ChantTTSEngine,
        /// <summary>Text-to-speech events</summary>
        ChantTTSEvent
    }

    /// <summary>
    /// What a command does when it is recognized. The short names and the
    /// ChantResourceFunction_ names are two generations of the same functions and share values.
    /// </summary>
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

    /// <summary>
    /// Numeric properties of resources, read by index: an event, engine, device, mixer or macro
    /// first, then an alternate, word or line, then a word. The audio and text-to-speech event
    /// views name the same event fields as the recognition event and share their values.
    /// </summary>
    public enum ChantResourceNumberProperty
    {
        // Recognition event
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
        // Audio event
        EventChantAudioFormat,
        // Text-to-speech event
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
        // Word of an alternate (event, alternate, word)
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
        // Word of an event (event, word)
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
        // Alternate of a word (event, word, word alternate)
        WordAltConfidence,
        WordAltID,
        WordAltScore,
        // Recognition engine
        SPDATAAPI,
        SPDATAENGINEFEATURES,
        CSRSPDATAFEATURES,
        CSRSPDATAGRAMMARS,
        CSRSPDATAINTERFACES,
        CSRSPDATALANGUAGE,
        CSRSPDATAMAXWORDSSTATEGRAMMAR,
        CSRSPDATAMAXWORDSVOCAB,
        CSRSPDATASEQUENCING,
        // Dictation macro and template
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
        // Field of a dictation template (template, field)
        DictTemplFieldNumsel,
        DictTemplFieldPosition,
        DictTemplFieldType,
        // Text-to-speech engine
        CHTT_NUMBER_ENGINE_AGE,
        CHTT_NUMBER_ENGINE_API,
        CHTT_NUMBER_ENGINE_ENGINEFEATURES,
        CHTT_NUMBER_ENGINE_FEATURES,
        CHTT_NUMBER_ENGINE_GENDER,
        CHTT_NUMBER_ENGINE_INTERFACES,
        CHTT_NUMBER_ENGINE_LANGUAGEID,
        // Audio input device
        CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_CHANNELS_NUM_PROP,
        CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_DRIVERVERSION_NUM_PROP,
        CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_FORMATS_NUM_PROP,
        CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_MANUFACTURERID_NUM_ROP,
        CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_PRODUCTID_NUM_PROP,
        // Audio output device
        CHAU_NUMBER_OUTDEVICE_CHANNELS,
        CHAU_NUMBER_OUTDEVICE_DRIVERVERSION,
        CHAU_NUMBER_OUTDEVICE_FORMATS,
        CHAU_NUMBER_OUTDEVICE_MANFID,
        CHAU_NUMBER_OUTDEVICE_PRODID,
        CHAU_NUMBER_OUTDEVICE_SUPPORT,
        // Audio mixer
        CHRN_DESTINATIONS,
        CHRN_DRIVER_VERSION,
        CHRN_MANUFACTURER_ID,
        CHRN_PRODUCT_ID,
        CHRN_SUPPORT,
        // Line of an audio mixer (mixer, line)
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
        // Audio event fields shared with the recognition event
        EventBuffer = CHRY_BUFFER,
        EventBytes = CHRN_BYTES,
        EventChantCallback = CHRN_CALLBACK,
        EventID = CHRN_ID,
        EventLeft = CHRY_LEFT,
        EventProcessed = CHRY_PROCESSED,
        EventResourceID = CHRN_RESOURCE_ID,
        // Text-to-speech event fields shared with the recognition event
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

    /// <summary>
    /// String properties of resources, read by index like ChantResourceNumberProperty. The speaker
    /// and enrollment views read 45 to 49 by number.
    /// </summary>
    public enum ChantResourceStringProperty
    {
        // Speaker (speaker) and enrollment (speaker, enrollment)
        CHSR_STRING_SPEAKER_NAME = 45,
        CHSR_STRING_SPEAKER_DESCRIPTION = 46,
        CHSR_STRING_ENROLLMENT_DESCRIPTION = 47,
        CHSR_STRING_ENROLLMENT_ID = 48,
        CHSR_STRING_ENROLLMENT_LANGUAGE = 49,
        // Recognition event
        CHRP_ANNOTATED_PHRASE,
        CHRP_COMMAND,
        CHRP_FILE,
        CHRP_FUNCTION,
        CHRP_PHONEMES,
        CHRP_PHRASE,
        CHRP_STRING_PROPERTY_VAL,
        CHRP_TEXT,
        // Text-to-speech event
        CHANT_RESOURCE_IXTTS_EVT_BOOKMARK_STR_PROP,
        CHANT_RESOURCE_IXTTS_EVT_PHONEMECURRENT_STR_PROP,
        CHANT_RESOURCE_IXTTS_EVT_PHONEMENEXT_STR_PROP,
        // Alternate of an event (event, alternate)
        GVPAnnotatedPhrase,
        GVPCommand,
        GVPPhonemes,
        GVPPhrase,
        GVPText,
        // Word of an alternate (event, alternate, word)
        AltDisplayText,
        AltLexicalText,
        AltPhoneme,
        AltPropertyName,
        AltValStr,
        // Word of an event (event, word)
        WordDisplayText,
        WordLexicalText,
        WordPhoneme,
        WordPropertyName,
        WordValStr,
        // Alternate of a word (event, word, word alternate)
        WordAltDisplayText,
        WordAltLexicalText,
        // Recognition engine
        SPDATAID,
        SPDATAMFGNAME,
        SPDATAPRODUCT,
        SRSPDIALECT,
        SRSPENGINE,
        // Domain, dictation topic, macro and template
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
        // Field of a dictation template (template, field)
        DictTemplFieldDefaultText,
        DictTemplFieldPrompt,
        DictTemplFieldSelWords,
        // Text-to-speech engine
        CHTT_STRING_ENGINE_DIALECT,
        CHTT_STRING_ENGINE_ENGINE,
        CHTT_STRING_ENGINE_ID,
        CHTT_STRING_ENGINE_MFGNAME,
        CHTT_STRING_ENGINE_PRODUCTNAME,
        CHTT_STRING_ENGINE_SPEAKER,
        CHTT_STRING_ENGINE_STYLE,
        // Audio devices, mixer and mixer line
        CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_PRODUCTNAME_STR_PROP,
        CHAU_STRING_OUTDEVICE_PRODNAME,
        CHRP_PRODUCT_NAME,
        MXLNAME,
        MXLPRODUCT,
        MXLSHORTNAME,
        // Audio event fields shared with the recognition event
        EventFile = CHRP_FILE,
        EventFunction = CHRP_FUNCTION,
        EventText = CHRP_TEXT,
        // Text-to-speech event fields shared with the recognition event
        CHANT_RESOURCE_IXTTS_EVT_FILE_STR_PROP = CHRP_FILE,
        CHANT_RESOURCE_IXTTS_EVT_FUNCTION_STR_PROP = CHRP_FUNCTION,
        CHANT_RESOURCE_IXTTS_EVT_STR_PROP_VAL_STR_PROP = CHRP_STRING_PROPERTY_VAL,
        CHANT_RESOURCE_IXTTS_EVT_TEXT_STR_PROP = CHRP_TEXT
    }

    /// <summary>Engine string properties; the engine keeps a value per property.</summary>
    public enum ChantStringProperty
    {
    }

    /// <summary>What a recording produces.</summary>
    public enum ChantRecordingResult
    {
        /// <summary>The false acceptance rate of a speaker verification</summary>
        RecordingResultFAR = 1
    }

    /// <summary>How a recording is made.</summary>
    public enum ChantRecordingStyle
    {
    }
}
