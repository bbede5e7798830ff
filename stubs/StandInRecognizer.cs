// A plain stand-in for the native speech recognizer (see StandInObject.cs). It has no microphone:
// Hear takes a phrase as heard speech.
using System;
using System.Collections.Generic;
using System.IO;
using Chant.Shared;

namespace EngineStandIn
{
    /// <summary>
    /// The recognizer. Resources the caller defines are numbered 1, 2, 3 … and addressed by kind
    /// and ID; an unknown ID or kind is E_INVALIDARG.
    /// </summary>
    public class StandInRecognizer : StandInObject
    {
        private class Resource : Record
        {
            public int ID;
            public ChantSpeechResource Kind;
            public object Descriptor;
            public bool Enabled;
            public readonly HashSet<string> Rules = new HashSet<string>();
        }

        private readonly List<Resource> resources = new List<Resource>();
        private readonly List<Record> engines = new List<Record> { new Record() };
        private int lastResourceID;
        private bool micOn = true;
        private bool paused;

        internal event Action<string, int> ClientCommandTableEvent;
        internal event Action<string, int> ClientFocusControlEvent;

        public StandInRecognizer() : base("NChantSR", ChantSpeechResource.ChantSR_Event)
        {
            engines[0].Set("Speech recognizer stand-in", ChantResourceStringProperty.SRSPENGINE, ChantResourceStringProperty.SPDATAPRODUCT);
            engines[0].Set("Stand-in", ChantResourceStringProperty.SPDATAMFGNAME);
            engines[0].Set("StandIn.Recognizer", ChantResourceStringProperty.SPDATAID);
            engines[0].Set(1033, ChantResourceNumberProperty.CSRSPDATALANGUAGE);
            engines[0].Set((int)ChantEngineAPI.CEANative, ChantResourceNumberProperty.SPDATAAPI);
        }

        /// <summary>The recording object of the recording under way, 0 when none is.</summary>
        public ChantRecordingObject Recording { get; private set; }

        /// <summary>
        /// Takes a phrase as heard speech. A phrase of an enabled command vocabulary (compared
        /// ignoring case) is a command; otherwise, with dictation enabled, it is text; otherwise a
        /// false recognition. Nothing is heard while the microphone is off or recording paused.
        /// </summary>
        public void Hear(string phrase)
        {
            if (!micOn || paused)
                return;
            // The time stamps come from the clock when Hear is called, not from any audio, so a
            // recognition spans only the time spent building the event. The end stamp is kept at
            // least one tick past the beginning.
            ulong begin = (ulong)DateTime.UtcNow.ToFileTimeUtc();
            foreach (Resource vocab in Enabled(ChantSpeechResource.ChantSR_Command))
            {
                // Only a whole-phrase match against a vocabulary item counts. The Rules that
                // EnableRule keeps are never consulted, so enabling or disabling a rule changes
                // nothing heard here, unlike the native recognizer, where enabled rules decide
                // what can be recognized.
                Record item = vocab.Items.Find(i => string.Equals(i.Text, phrase, StringComparison.OrdinalIgnoreCase));
                if (item != null)
                {
                    Record command = Recognition(item.Text, vocab.ID, begin);
                    command.Set(item.Text, ChantResourceStringProperty.CHRP_COMMAND).Item(0).Set(item.Text, ChantResourceStringProperty.GVPCommand);
                    Queue(ChantCallback.CCSRHasCommand, command);
                    Action<string, int> raise = ClientCommandTableEvent;
                    if (raise != null)
                        raise(item.Text, vocab.ID);
                    return;
                }
            }
            foreach (Resource dictation in Enabled(ChantSpeechResource.ChantSR_Dictation))
            {
                Record text = Recognition(phrase, dictation.ID, begin);
                text.Set(phrase, ChantResourceStringProperty.CHRP_TEXT).Item(0).Set(phrase, ChantResourceStringProperty.GVPText);
                Queue(ChantCallback.CCSRHasText, text);
                Action<string, int> raise = ClientFocusControlEvent;
                if (raise != null)
                    raise(phrase, dictation.ID);
                return;
            }
            Queue(ChantCallback.CCSRFalseRecognition, Recognition(phrase, 0, begin));
        }

        /// <summary>
        /// A recognition event: the phrase, one alternate holding it, and its words with their
        /// IDs and texts; each word is its own only alternate.
        /// </summary>
        private static Record Recognition(string phrase, int nResourceID, ulong begin)
        {
            // Only one alternate, identical to the phrase, is built. No confidence, score or audio
            // size is set, so those properties read 0, whereas a native engine reports its own
            // alternates and scores.
            Record anEvent = new Record();
            anEvent.Set(phrase, ChantResourceStringProperty.CHRP_PHRASE).Set(nResourceID, ChantResourceNumberProperty.CHRN_RESOURCE_ID);
            Record alternate = new Record { Words = anEvent.Words };
            alternate.Set(phrase, ChantResourceStringProperty.GVPPhrase);
            anEvent.Items.Add(alternate);
            foreach (string text in phrase.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Record word = new Record { Text = text };
                word.Set(text, ChantResourceStringProperty.WordDisplayText, ChantResourceStringProperty.WordLexicalText,
                    ChantResourceStringProperty.AltDisplayText, ChantResourceStringProperty.AltLexicalText,
                    ChantResourceStringProperty.WordAltDisplayText, ChantResourceStringProperty.WordAltLexicalText);
                word.Set(anEvent.Words.Count + 1, ChantResourceNumberProperty.WordID, ChantResourceNumberProperty.AltID, ChantResourceNumberProperty.WordAltID);
                word.Items.Add(word);
                anEvent.Words.Add(word);
            }
            ulong end = (ulong)DateTime.UtcNow.ToFileTimeUtc();
            anEvent.Set(begin, ChantResourceNumberProperty.CHRY_TIME_STAMP_BEGIN);
            anEvent.Set(Math.Max(end, begin + 1), ChantResourceNumberProperty.CHRY_TIME_STAMP_END);
            return anEvent;
        }

        private List<Resource> Enabled(ChantSpeechResource eKind)
        {
            lock (resources) return resources.FindAll(r => r.Kind == eKind && r.Enabled);
        }

        private Resource Find(int nResourceID)
        {
            Resource resource;
            lock (resources) resource = resources.Find(r => r.ID == nResourceID);
            if (resource == null)
                throw Error(0x80070057);
            return resource;
        }

        private Resource Find(ChantSpeechResource eKind, int nResourceID)
        {
            Resource resource = Find(nResourceID);
            if (resource.Kind != eKind)
                throw Error(0x80070057);
            return resource;
        }

        /// <summary>
        /// A new resource, disabled. A text descriptor names it: it answers the name properties of
        /// speakers, domains, dictation topics, macros and templates.
        /// </summary>
        public int DefineResource(ChantSpeechResource eKind, object oDescriptor, ChantResourceFunction eFunction, int hWnd, int hWndForm, int nOption, int nResourceID)
        {
            Resource resource = new Resource { Kind = eKind, Descriptor = oDescriptor, Text = oDescriptor as string };
            resource.Set(resource.Text, ChantResourceStringProperty.CHSR_STRING_SPEAKER_NAME, ChantResourceStringProperty.DomainDomain,
                ChantResourceStringProperty.DictTopicTopic, ChantResourceStringProperty.CHSR_STRING_MACRO_NAME, ChantResourceStringProperty.CHSR_STRING_MACROTEMPLATE_NAME);
            lock (resources)
            {
                resource.ID = ++lastResourceID;
                resources.Add(resource);
            }
            return resource.ID;
        }

        /// <summary>
        /// Adds an item under the resource: a phrase to a vocabulary, an enrollment to a speaker,
        /// a field to a template. The item's text answers its name properties.
        /// </summary>
        public void AddResource(ChantSpeechResource eKind, int nResourceID, string sResource)
        {
            Record item = new Record { Text = sResource };
            item.Set(sResource, ChantResourceStringProperty.CHSR_STRING_ENROLLMENT_ID, ChantResourceStringProperty.DictTemplFieldDefaultText);
            Find(nResourceID).Items.Add(item);
        }

        /// <summary>
        /// Removes a phrase (ChantSR_Statement), drops the event at a position (ChantSR_Event), or
        /// drops the resource of another kind.
        /// </summary>
        public void RemoveResource(ChantSpeechResource eKind, int nResourceID, string sResource)
        {
            if (eKind == ChantSpeechResource.ChantSR_Event)
                RemoveResource(eKind, nResourceID);
            else if (eKind == ChantSpeechResource.ChantSR_Statement)
                Find(nResourceID).Items.RemoveAll(i => i.Text == sResource);
            else
                lock (resources) resources.Remove(Find(eKind, nResourceID));
        }

        public ChantSpeechResource GetVocabType(int nResourceID)
        {
            return Find(nResourceID).Kind;
        }

        public override int GetResourceCount(ChantSpeechResource eKind, int nIndex1, int nIndex2)
        {
            switch (eKind)
            {
                case ChantSpeechResource.ChantSR_Event:
                    return base.GetResourceCount(eKind, nIndex1, nIndex2);
                case ChantSpeechResource.ChantSR_Alternate:
                    return Event(nIndex1).Items.Count;
                case ChantSpeechResource.ChantSR_Word:
                    return Event(nIndex1).Item(nIndex2).Words.Count;
                case ChantSpeechResource.ChantSR_WordAlternate:
                    return Event(nIndex1).Word(nIndex2).Items.Count;
                case ChantSpeechResource.ChantSR_Engine:
                    return engines.Count;
                case ChantSpeechResource.ChantSR_Statement:
                case ChantSpeechResource.ChantSR_Enrollment:
                case ChantSpeechResource.ChantSR_TemplateField:
                    return Find(nIndex1).Items.Count;
                default:
                    lock (resources) return resources.FindAll(r => r.Kind == eKind).Count;
            }
        }

        protected override Record Find(ChantResourceNumberProperty p, int nIndex1, int nIndex2, int nIndex3)
        {
            if (In(p, ChantResourceNumberProperty.AltAudioSizeBytes, ChantResourceNumberProperty.AltVal))
                return Event(nIndex1).Item(nIndex2).Word(nIndex3);
            if (In(p, ChantResourceNumberProperty.WordAudioSizeBytes, ChantResourceNumberProperty.WordVal))
                return Event(nIndex1).Word(nIndex2);
            if (In(p, ChantResourceNumberProperty.WordAltConfidence, ChantResourceNumberProperty.WordAltScore))
                return Event(nIndex1).Word(nIndex2).Item(nIndex3);
            if (In(p, ChantResourceNumberProperty.SPDATAAPI, ChantResourceNumberProperty.CSRSPDATASEQUENCING))
                return Record.Pick(engines, nIndex1);
            if (In(p, ChantResourceNumberProperty.CHSR_NUMBER_MACRO_AFFECT, ChantResourceNumberProperty.CHSR_NUMBER_MACROTEMPLATE_TYPE))
                return Find(nIndex1);
            if (In(p, ChantResourceNumberProperty.DictTemplFieldNumsel, ChantResourceNumberProperty.DictTemplFieldType))
                return Find(nIndex1).Item(nIndex2);
            return base.Find(p, nIndex1, nIndex2, nIndex3);
        }

        protected override Record Find(ChantResourceStringProperty p, int nIndex1, int nIndex2, int nIndex3)
        {
            if (In(p, ChantResourceStringProperty.GVPAnnotatedPhrase, ChantResourceStringProperty.GVPText))
                return Event(nIndex1).Item(nIndex2);
            if (In(p, ChantResourceStringProperty.AltDisplayText, ChantResourceStringProperty.AltValStr))
                return Event(nIndex1).Item(nIndex2).Word(nIndex3);
            if (In(p, ChantResourceStringProperty.WordDisplayText, ChantResourceStringProperty.WordValStr))
                return Event(nIndex1).Word(nIndex2);
            if (In(p, ChantResourceStringProperty.WordAltDisplayText, ChantResourceStringProperty.WordAltLexicalText))
                return Event(nIndex1).Word(nIndex2).Item(nIndex3);
            if (In(p, ChantResourceStringProperty.SPDATAID, ChantResourceStringProperty.SRSPENGINE))
                return Record.Pick(engines, nIndex1);
            if (In(p, ChantResourceStringProperty.CHSR_STRING_SPEAKER_NAME, ChantResourceStringProperty.CHSR_STRING_SPEAKER_DESCRIPTION)
                || In(p, ChantResourceStringProperty.DomainAlphabet, ChantResourceStringProperty.CHSR_STRING_MACROTEMPLATE_TEXT))
                return Find(nIndex1);
            if (In(p, ChantResourceStringProperty.CHSR_STRING_ENROLLMENT_DESCRIPTION, ChantResourceStringProperty.CHSR_STRING_ENROLLMENT_LANGUAGE)
                || In(p, ChantResourceStringProperty.DictTemplFieldDefaultText, ChantResourceStringProperty.DictTemplFieldSelWords))
                return Find(nIndex1).Item(nIndex2);
            return base.Find(p, nIndex1, nIndex2, nIndex3);
        }

        public void EnableResource(ChantSpeechResource eKind, int nResourceID)
        {
            Find(eKind, nResourceID).Enabled = true;
        }

        public void DisableResource(ChantSpeechResource eKind, int nResourceID)
        {
            Find(eKind, nResourceID).Enabled = false;
        }

        public bool IsResourceEnabled(ChantSpeechResource eKind, int nResourceID)
        {
            return Find(eKind, nResourceID).Enabled;
        }

        /// <summary>Enables the resource and disables the others of its kind.</summary>
        public void EnableResourceExclusive(ChantSpeechResource eKind, int nResourceID)
        {
            Resource resource = Find(eKind, nResourceID);
            lock (resources) resources.FindAll(r => r.Kind == eKind).ForEach(r => r.Enabled = r == resource);
        }

        public void EnableRule(string sRule, int nResourceID)
        {
            Find(nResourceID).Rules.Add(sRule);
        }

        public void DisableRule(string sRule, int nResourceID)
        {
            Find(nResourceID).Rules.Remove(sRule);
        }

        public bool IsRuleEnabled(string sRule, int nResourceID)
        {
            return Find(nResourceID).Rules.Contains(sRule);
        }

        private Resource Named(ChantSpeechResource eKind, string sName)
        {
            lock (resources) return resources.Find(r => r.Kind == eKind && r.Text == sName);
        }

        /// <summary>Writes the phrases of the vocabulary of that kind and name, one a line.</summary>
        public void ExportResource(ChantSpeechResource eKind, string sFileName, string sName, string sDescription, int nOptions)
        {
            Resource vocab = Named(eKind, sName);
            if (vocab == null)
                throw Error(0x80070057);
            File.WriteAllLines(sFileName, vocab.Items.ConvertAll(i => i.Text));
        }

        /// <summary>
        /// Adds the file's lines to the vocabulary of that kind and name, defining it when there
        /// is none.
        /// </summary>
        public void ImportResource(ChantSpeechResource eKind, string sFileName, string sName)
        {
            if (!File.Exists(sFileName))
                throw Error(0x80070002);
            Resource vocab = Named(eKind, sName) ?? Find(DefineResource(eKind, sName, ChantResourceFunction.None, 0, 0, 0, 0));
            foreach (string line in File.ReadAllLines(sFileName))
            {
                if (line.Length > 0)
                    AddResource(ChantSpeechResource.ChantSR_Statement, vocab.ID, line);
            }
        }

        /// <summary>Answers whether n is a value of that enumeration of the given interop.</summary>
        public bool IsSupported(Type tEnumerations, int nEnumeration, int nConstant)
        {
            string sName = Enum.GetName(tEnumerations, nEnumeration);
            if (sName == null)
                throw Error(0x80070057);
            Type tEnumeration = tEnumerations.Assembly.GetType(tEnumerations.Namespace + "." + sName.Substring(3));
            return tEnumeration != null && Enum.IsDefined(tEnumeration, nConstant);
        }

        public void SetMicOn(bool bMicOn)
        {
            micOn = bMicOn;
        }

        public void PauseRecording()
        {
            paused = true;
        }

        public void ResumeRecording()
        {
            paused = false;
        }

        /// <summary>
        /// Keeps the recording state and ends a pause. Recording from a file queues CCSAudioFileBegin and
        /// CCSAudioFileEnd with the file's name and size.
        /// </summary>
        public void StartRecording(object oRecording, int nRecordingSize, ChantRecordingObject eRecordingObject, ChantAudioFormat eFormat, object oRecordingResult, ChantRecordingResult eRecordingResult, ChantAudioFormat eFormatRecordingResult, ChantRecordingStyle eStyle)
        {
            if (eRecordingObject == ChantRecordingObject.RecordingSpeakerDictationFromFile || eRecordingObject == ChantRecordingObject.RecordingSpeakerVerificationFromFile)
            {
                string sFile = oRecording as string;
                if (sFile == null || !File.Exists(sFile))
                    throw Error(0x80070002);
                // The file's length is reported, but its audio is never read or recognized. Both
                // the begin and end events are queued at once, whereas the native engine
                // recognizes the file's speech between them.
                long nBytes = new FileInfo(sFile).Length;
                Queue(ChantCallback.CCSAudioFileBegin, new Record().Set(sFile, ChantResourceStringProperty.CHRP_FILE).Set(nBytes, ChantResourceNumberProperty.CHRN_BYTES));
                Queue(ChantCallback.CCSAudioFileEnd, new Record().Set(sFile, ChantResourceStringProperty.CHRP_FILE).Set(nBytes, ChantResourceNumberProperty.CHRN_BYTES));
            }
            // For other recording objects, the source, formats, result and style are ignored and
            // no device is opened. Speech arrives only through Hear.
            Recording = eRecordingObject;
            paused = false;
        }

        /// <summary>Ends the recording and any pause.</summary>
        public void StopRecording()
        {
            Recording = 0;
            paused = false;
        }

        public object GetChantSR()
        {
            return this;
        }

        public void PostMessage(int hWnd, int nMsg, int wParam, int lParam)
        {
            Log("PostMessage", hWnd, nMsg, wParam, lParam);
        }

        public void PostVirtualKeyEvent(int nVKey, int nAVKey)
        {
            // The key is only logged to StandInLog, and no keystroke reaches any window.
            Log("PostVirtualKeyEvent", nVKey, nAVKey);
        }

        public void PostVirtualMouseEvent(ChantResourceFunction eFunction, int nX, int nY, int nOption)
        {
            Log("PostVirtualMouseEvent", (int)eFunction, nX, nY, nOption);
        }

        public void AnswerCall(object pIUnknownCall)
        {
            // The call is only logged, and no telephone line is answered.
            Log("AnswerCall", pIUnknownCall);
        }

        public void DisconnectCall(object pIUnknownCall)
        {
            Log("DisconnectCall", pIUnknownCall);
        }

        public void ShowDialog(ChantDialog eDialog, int hWnd, string sTitle, string sOptions)
        {
            Log("ShowDialog", (int)eDialog, hWnd, sTitle, sOptions);
        }

        public void InvokeResource(ChantSpeechResource eKind, int nResourceID)
        {
            Log("InvokeResource", (int)eKind, nResourceID);
        }

        public void PlaybackWords(int nResourceID)
        {
            // Nothing is played back; the call is only logged.
            Log("PlaybackWords", nResourceID);
        }

        public void CorrectWords(int nResourceID, int nAlternate, string sCorrectWords, int nOptions)
        {
            // The call is only logged. The queued event's words and alternates stay as Hear built
            // them.
            Log("CorrectWords", nResourceID, nAlternate, sCorrectWords, nOptions);
        }
    }
}
