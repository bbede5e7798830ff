/*
 * Exercises NChantSR over a StandInRecognizer engine. The tests cover creation with and without an
 * owning control, vocabulary building and enabling, saving and loading, properties, recording,
 * event delivery, engine and profile views, and calls passed on to the engine. Phrases are fed
 * with Ui.Say, and results are read back as numbered events through GetChantSREvent and
 * GetResourceCount. Event indices therefore count every event recorded on that recognizer and not
 * removed. Handlers of form-owned recognizers run through the form's messages, which the tests
 * pump with Ui.WaitFor. Calls that only reach the engine are checked by their logged text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Chant.Shared;
using Chant.SpeechKit;
using EngineStandIn;
using Xunit;

namespace Chant.SpeechKit.Tests
{
    public class RecognizerTests
    {
        [Fact]
        public void RecognizerStartsWithOrWithoutOwnerAndReleases()
        {
            using (Form form = Ui.ShownForm())
            {
                NChantSR owned = new NChantSR(form);
                // GetChantSR exposes the engine object behind the wrapper; after Dispose it is
                // null and calls report E_NOINTERFACE.
                Assert.IsType<StandInRecognizer>(owned.GetChantSR());
                Assert.Equal(0, owned.GetLastError());
                owned.Dispose();
                Assert.Null(owned.GetChantSR());
                Assert.Equal(unchecked((int)0x80004002), owned.GetLastError());
            }
            // Abandon leaves no reference to its recognizer in this frame, so the collection below
            // can finalise it.
            Abandon();
            // A recognizer that is never disposed is released by its finaliser.
            GC.Collect();
            // Waiting lets the pending finaliser run before the test ends.
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// NoInlining keeps the new recognizer's only reference inside Abandon's own frame, so
        /// nothing roots it once that method returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void Abandon()
        {
            new NChantSR();
        }

        [Fact]
        public void VocabulariesAreBuiltEnabledAndRetained()
        {
            NChantSR sr = new NChantSR();
            // DefineResource returns the new vocabulary's ID, which every later call uses to name
            // it.
            int colors = sr.DefineResource(ChantSpeechResource.ChantSR_Command, "colors");
            int shapes = sr.DefineResource(ChantSpeechResource.ChantSR_Command, "shapes");
            foreach (string color in new[] { "red", "green", "blue" })
                sr.AddResource(ChantSpeechResource.ChantSR_Statement, colors, color);
            // Removing "green" leaves red and blue, so the count is 2; a newly defined vocabulary
            // starts disabled.
            sr.RemoveResource(ChantSpeechResource.ChantSR_Statement, colors, "green");
            Assert.Equal(2, sr.GetResourceCount(ChantSpeechResource.ChantSR_Statement, colors, 0));
            Assert.False(sr.IsResourceEnabled(ChantSpeechResource.ChantSR_Command, colors));

            sr.EnableResource(ChantSpeechResource.ChantSR_Command, shapes);
            // Exclusive enabling turns colors on and every other command vocabulary, here shapes,
            // off.
            sr.EnableResourceExclusive(ChantSpeechResource.ChantSR_Command, colors);
            Assert.True(sr.IsResourceEnabled(ChantSpeechResource.ChantSR_Command, colors));
            Assert.False(sr.IsResourceEnabled(ChantSpeechResource.ChantSR_Command, shapes));

            // Matching ignores case: "Blue" is reported as the stored statement "blue".
            Ui.Say(sr, "Blue");
            // "green" was removed, so this phrase still records an event, a false recognition at
            // index 1.
            Ui.Say(sr, "green");
            Assert.Equal(ChantCallback.CCSRHasCommand, sr.GetChantSREvent(0).ChantCallback);
            Assert.Equal("blue", sr.GetChantSREvent(0).Command);
            Assert.Equal(ChantCallback.CCSRFalseRecognition, sr.GetChantSREvent(1).ChantCallback);
            // Retaining event 1 returns that event's own ID.
            Assert.Equal(sr.GetChantSREvent(1).ID, sr.RetainResource(ChantSpeechResource.ChantSR_Event, 1));

            // Once colors is disabled, even a listed word becomes a false recognition, recorded as
            // event 2.
            sr.DisableResource(ChantSpeechResource.ChantSR_Command, colors);
            Ui.Say(sr, "blue");
            Assert.Equal(ChantCallback.CCSRFalseRecognition, sr.GetChantSREvent(2).ChantCallback);

            // Rules are switched by name within a vocabulary ID.
            sr.EnableRule("top", colors);
            Assert.True(sr.IsRuleEnabled("top", colors));
            sr.DisableRule("top", colors);
            Assert.False(sr.IsRuleEnabled("top", colors));
            // Every call above succeeded, so the last error is still 0.
            Assert.Equal(0, sr.GetLastError());
        }

        [Fact]
        public void VocabularyIsSavedAndLoaded()
        {
            string file = Path.GetTempFileName();
            NChantSR sr = new NChantSR();
            int colors = sr.DefineResource(ChantSpeechResource.ChantSR_Command, "colors");
            sr.AddResource(ChantSpeechResource.ChantSR_Statement, colors, "red");
            sr.AddResource(ChantSpeechResource.ChantSR_Statement, colors, "dark green");
            // Export writes one statement per line in the order added, so a multi-word phrase
            // stays on one line.
            sr.ExportResource(ChantSpeechResource.ChantSR_Command, file, "colors", "", 0);
            Assert.Equal(new[] { "red", "dark green" }, File.ReadAllLines(file));

            NChantSR other = new NChantSR();
            // Importing into a fresh recognizer creates one command vocabulary, which the test
            // then enables as ID 1.
            other.ImportResource(ChantSpeechResource.ChantSR_Command, file, "colors");
            // A vocabulary ID of 0 counts the command vocabularies themselves.
            Assert.Equal(1, other.GetResourceCount(ChantSpeechResource.ChantSR_Command, 0, 0));
            other.EnableResource(ChantSpeechResource.ChantSR_Command, 1);
            Ui.Say(other, "dark green");
            Assert.Equal("dark green", other.GetChantSREvent(0).Command);
            File.Delete(file);
        }

        [Fact]
        public void SettingsAndCapabilities()
        {
            NChantSR sr = new NChantSR();
            sr.SetNumberProperty(ChantNumberProperty.CNPVolume, 70);
            Assert.Equal(70, sr.GetNumberProperty(ChantNumberProperty.CNPVolume));
            // The property is passed as a cast number, and the string set is read back unchanged.
            sr.SetStringProperty((ChantStringProperty)3, "office");
            Assert.Equal("office", sr.GetStringProperty((ChantStringProperty)3));

            // IsSupported takes an enumeration kind and a member value; 999 is no dialog value, so
            // the result is false.
            Assert.True(sr.IsSupported(ChantEnumeration.ChantResourceFunction, (int)ChantResourceFunction.MouseClickLeft));
            Assert.True(sr.IsSupported(ChantEnumeration.ChantCallback, (int)ChantCallback.CCSRHasText));
            Assert.False(sr.IsSupported(ChantEnumeration.ChantDialog, 999));

            int vocab = sr.DefineResource(ChantSpeechResource.ChantSR_Command, "words");
            sr.AddResource(ChantSpeechResource.ChantSR_Statement, vocab, "stop");
            sr.EnableResource(ChantSpeechResource.ChantSR_Command, vocab);
            // With the mic off, a phrase records no event at all; once it is back on, the same
            // phrase records one.
            sr.SetMicOn(false);
            Ui.Say(sr, "stop");
            Assert.Equal(0, sr.GetResourceCount(ChantSpeechResource.ChantSR_Event, 0, 0));
            sr.SetMicOn(true);
            Ui.Say(sr, "stop");
            Assert.Equal(1, sr.GetResourceCount(ChantSpeechResource.ChantSR_Event, 0, 0));
        }

        [Fact]
        public void RecordingIsControlledAndAFileNamePicksVerificationOrDictation()
        {
            // The file name picks the recording kind: speaker.wav gives verification, while
            // speaker.notes.wav gives dictation, as the asserts on engine.Recording show.
            string wav = Path.Combine(Path.GetTempPath(), "speaker.wav");
            string dictation = Path.Combine(Path.GetTempPath(), "speaker.notes.wav");
            // The two files get different sizes, so the 100 in the file event's Bytes can be tied
            // to wav.
            File.WriteAllBytes(wav, new byte[100]);
            File.WriteAllBytes(dictation, new byte[60]);
            NChantSR sr = new NChantSR();
            StandInRecognizer engine = (StandInRecognizer)sr.GetChantSR();

            // With no file name, recording is plain speaker verification.
            sr.StartRecording();
            Assert.Equal(ChantRecordingObject.RecordingSpeakerVerification, engine.Recording);
            sr.StartRecording(wav);
            Assert.Equal(ChantRecordingObject.RecordingSpeakerVerificationFromFile, engine.Recording);
            // Starting from a file records an audio-file-begin event, then a second event carrying
            // the file path and its size.
            Assert.Equal(ChantCallback.CCSAudioFileBegin, sr.GetChantSREvent(0).ChantCallback);
            Assert.Equal(wav, sr.GetChantSREvent(1).File);
            Assert.Equal(100, sr.GetChantSREvent(1).Bytes);
            sr.StartRecording(dictation);
            Assert.Equal(ChantRecordingObject.RecordingSpeakerDictationFromFile, engine.Recording);

            int vocab = sr.DefineResource(ChantSpeechResource.ChantSR_Command, "words");
            sr.AddResource(ChantSpeechResource.ChantSR_Statement, vocab, "go");
            sr.EnableResource(ChantSpeechResource.ChantSR_Command, vocab);
            sr.PauseRecording();
            Ui.Say(sr, "go");
            // The two file starts gave two events each, so 4 exist; hearing "go" while paused adds
            // none.
            Assert.Equal(4, sr.GetResourceCount(ChantSpeechResource.ChantSR_Event, 0, 0));
            sr.ResumeRecording();
            Ui.Say(sr, "go");
            // After resuming, "go" is heard and becomes event 4, so the total is 5.
            Assert.Equal(5, sr.GetResourceCount(ChantSpeechResource.ChantSR_Event, 0, 0));
            sr.StopRecording();
            // Stopping sets the recording kind back to 0.
            Assert.Equal(0, (int)engine.Recording);

            // Playback and correction of event 4, the "go" result, only reach the engine, so the
            // test checks the logged call text.
            sr.PlaybackWords(4);
            sr.CorrectWords(4, 0, "going", 1);
            Assert.True(Ui.Logged("NChantSR.PlaybackWords(4)"));
            Assert.True(Ui.Logged("NChantSR.CorrectWords(4, 0, going, 1)"));
            Assert.Equal(0, sr.GetLastError());
            File.Delete(wav);
            File.Delete(dictation);
        }

        [Fact]
        public void ResultsArriveOnTheOwnersThreadWithAlternatesAndWords()
        {
            using (Form form = Ui.ShownForm())
            {
                NChantSR sr = new NChantSR(form);
                int vocab = sr.DefineResource(ChantSpeechResource.ChantSR_Command, "commands");
                sr.AddResource(ChantSpeechResource.ChantSR_Statement, vocab, "open the file");
                sr.EnableResource(ChantSpeechResource.ChantSR_Command, vocab);
                // Captured locals record how often, with which parameter and on which thread the
                // handler ran.
                int handled = 0;
                object parm = null;
                int thread = -1;
                sr.HasEvent += (source, e) => { parm = e.parm2; thread = Thread.CurrentThread.ManagedThreadId; handled++; };
                // The object given here comes back as parm2 of each raised event.
                sr.SetCallbackParms(null, "mine");
                // HasEvent fires only for registered callback kinds; unregistering below stops it.
                sr.RegisterCallback(ChantCallback.CCSRHasCommand);

                Ui.Say(sr, "Open The File");
                // The handler runs through the form's messages, so the wait must pump them. Equal
                // thread IDs then show it ran on this thread.
                Assert.True(Ui.WaitFor(() => handled == 1));
                Assert.Equal("mine", parm);
                Assert.Equal(Thread.CurrentThread.ManagedThreadId, thread);

                NChantSREvent heard = sr.GetChantSREvent(0);
                // "Open The File" is reported as the stored lower-case statement.
                Assert.Equal("open the file", heard.Phrase);
                Assert.Equal(vocab, heard.ResourceID);
                Assert.True(heard.TimeStampEnd > heard.TimeStampBegin);
                Assert.Equal(1, heard.GetResourceCount(ChantSpeechResource.ChantSR_Alternate));
                NChantAlternate alternate = heard.GetChantAlternate(0);
                Assert.Equal("open the file", alternate.Phrase);
                // The single alternate splits into three words; indices start at 0, so index 1 is
                // "the".
                Assert.Equal(3, alternate.GetResourceCount(ChantSpeechResource.ChantSR_Word));
                Assert.Equal("the", alternate.GetChantWord(1).DisplayText);
                NChantWord word = heard.GetChantWord(2);
                // Word IDs start at 1, so the word at index 2 has ID 3.
                Assert.Equal(3u, word.ID);
                Assert.Equal("file", word.LexicalText);
                Assert.Equal("file", word.GetChantWordAlternate(0).DisplayText);

                // Event 0 is removed, leaving 0 events, and the callback is unregistered. The next
                // phrase therefore adds one event, making the count 1, but calls no handler.
                sr.RemoveResource(ChantSpeechResource.ChantSR_Event, 0, "");
                sr.UnregisterCallback(ChantCallback.CCSRHasCommand);
                Ui.Say(sr, "open the file");
                // The short 500 ms timeout makes WaitFor return false when the handler is not
                // called again.
                Assert.False(Ui.WaitFor(() => handled > 1, 500));
                Assert.Equal(1, sr.GetResourceCount(ChantSpeechResource.ChantSR_Event, 0, 0));
            }
        }

        [Fact]
        public void CommandAndTextEventsReachTheirOwnHandlersAndAThrowingHandlerStopsNone()
        {
            using (Form form = Ui.ShownForm())
            {
                NChantSR sr = new NChantSR(form);
                int vocab = sr.DefineResource(ChantSpeechResource.ChantSR_Command, "commands");
                sr.AddResource(ChantSpeechResource.ChantSR_Statement, vocab, "stop");
                sr.EnableResource(ChantSpeechResource.ChantSR_Command, vocab);
                // A dictation resource with an empty name takes phrases that no command matches,
                // such as "hello" below.
                sr.EnableResource(ChantSpeechResource.ChantSR_Dictation, sr.DefineResource(ChantSpeechResource.ChantSR_Dictation, ""));
                List<string> commands = new List<string>(), texts = new List<string>();
                // Commands arrive on ClientCommandTableEvent and dictated text on
                // ClientFocusControlEvent, without any RegisterCallback call.
                sr.ClientCommandTableEvent += (command, vocabID) => commands.Add(command);
                sr.ClientFocusControlEvent += (text, vocabID) => texts.Add(text);
                // 600 phrases are fed before any messages are pumped. The final counts show that
                // none is lost or sent to the wrong handler.
                for (int i = 0; i < 300; i++)
                {
                    Ui.Say(sr, "stop");
                    Ui.Say(sr, "hello");
                }
                Assert.True(Ui.WaitFor(() => commands.Count + texts.Count == 600));
                Assert.Equal(300, commands.Count(command => command == "stop"));
                Assert.Equal(300, texts.Count(text => text == "hello"));
            }

            NChantSR unowned = new NChantSR();
            int handled = 0;
            // Interlocked keeps the count exact whichever thread runs the handler. The first call
            // throws, yet the second phrase still reaches the handler.
            unowned.HasEvent += (source, e) => { if (Interlocked.Increment(ref handled) == 1) throw new InvalidOperationException(); };
            unowned.EnableResource(ChantSpeechResource.ChantSR_Dictation, unowned.DefineResource(ChantSpeechResource.ChantSR_Dictation, ""));
            unowned.RegisterCallback(ChantCallback.CCSRHasText);
            Ui.Say(unowned, "one");
            Assert.True(Ui.WaitFor(() => handled == 1));
            Ui.Say(unowned, "two");
            Assert.True(Ui.WaitFor(() => handled == 2));
            // The exception thrown by the handler leaves this code as the last error; it does not
            // propagate to Say.
            Assert.Equal(unchecked((int)0x80131509), unowned.GetLastError());
        }

        [Fact]
        public void EngineAndProfilesAreShownThroughTheirViews()
        {
            NChantSR sr = new NChantSR();
            NChantSREngine engine = sr.GetChantSREngine(0);
            // The engine view is read through TypeDescriptor, as a property grid would read it, so
            // each property is formatted by its own converter.
            PropertyDescriptorCollection grid = TypeDescriptor.GetProperties(engine);
            Assert.Equal("1033 - " + new System.Globalization.CultureInfo(1033).DisplayName,
                grid["LanguageID"].Converter.ConvertToString(grid["LanguageID"].GetValue(engine)));
            // The API value is shown by its enum member name.
            Assert.Equal("CEANative", grid["API"].Converter.ConvertToString(grid["API"].GetValue(engine)));
            Assert.IsType<ChantSRFeatureConverter>(grid["Features"].Converter);
            Assert.Contains("stand-in", engine.Engine);
            // The engine list holds exactly one entry.
            Assert.Equal(1, sr.GetResourceCount(ChantSpeechResource.ChantSR_Engine, 0, 0));

            // The speaker ID from DefineResource is both the parent for AddResource and the key
            // for GetChantSpeaker.
            int alice = sr.DefineResource(ChantSpeechResource.ChantSR_Speaker, "Alice");
            sr.AddResource(ChantSpeechResource.ChantSR_Enrollment, alice, "office");
            NChantSpeaker speaker = sr.GetChantSpeaker(alice);
            Assert.Equal("Alice", speaker.Speaker);
            Assert.Equal(1, speaker.GetResourceCount(ChantSpeechResource.ChantSR_Enrollment));
            Assert.Equal("office", speaker.GetChantSpeakerEnrollment(0).EnrollID);

            // Each define-then-get pair yields a view whose text property holds the name that was
            // defined.
            Assert.Equal("medicine", sr.GetChantDomain(sr.DefineResource(ChantSpeechResource.ChantSR_Domain, "medicine")).Domain);
            Assert.Equal("letters", sr.GetChantDictationTopic(sr.DefineResource(ChantSpeechResource.ChantSR_DictationTopic, "letters")).Topic);
            Assert.Equal("sign off", sr.GetChantDictationMacro(sr.DefineResource(ChantSpeechResource.ChantSR_DictationMacro, "sign off")).Name);
            int memo = sr.DefineResource(ChantSpeechResource.ChantSR_DictationTemplate, "memo");
            sr.AddResource(ChantSpeechResource.ChantSR_TemplateField, memo, "To whom it may concern");
            // A dictation template is read back as an NChantDictationMacro that also carries its
            // list of fields.
            NChantDictationMacro template = sr.GetChantDictationTemplate(memo);
            Assert.Equal("memo", template.Name);
            Assert.Equal(1, template.GetResourceCount(ChantSpeechResource.ChantSR_TemplateField));
            Assert.Equal("To whom it may concern", template.GetChantDictationTemplateField(0).DefaultText);
        }

        [Fact]
        public void InputTelephonyAndDialogsGoToTheEngine()
        {
            using (Form form = Ui.ShownForm())
            {
                NChantSR sr = new NChantSR(form);
                // Handles are logged as int values, so the expected strings are built from this
                // number.
                int handle = form.Handle.ToInt32();
                sr.PostMessage(form.Handle, 0x100, 65, 0);
                sr.PostVirtualKeyEvent(65, 16);
                sr.PostVirtualMouseEvent(ChantResourceFunction.MouseClickRight, 5, 6, 0);
                sr.AnswerCall(new IntPtr(7));
                sr.DisconnectCall(new IntPtr(7));
                sr.ShowDialog(ChantDialog.CDAbout);
                Assert.True(Ui.Logged("NChantSR.PostMessage(" + handle + ", 256, 65, 0)"));
                Assert.True(Ui.Logged("NChantSR.PostVirtualKeyEvent(65, 16)"));
                // MouseClickRight is logged as 18.
                Assert.True(Ui.Logged("NChantSR.PostVirtualMouseEvent(18, 5, 6, 0)"));
                Assert.True(Ui.Logged("NChantSR.AnswerCall(7)"));
                Assert.True(Ui.Logged("NChantSR.DisconnectCall(7)"));
                // CDAbout is logged as 1, with the owner's handle followed by two empty values.
                Assert.True(Ui.Logged("NChantSR.ShowDialog(1, " + handle + ", , )"));
                Panel panel = new Panel();
                form.Controls.Add(panel);
                // A recognizer owned by a panel passes the panel's handle, not the form's.
                new NChantSR(panel).ShowDialog(ChantDialog.CDAbout);
                Assert.True(Ui.Logged("NChantSR.ShowDialog(1, " + panel.Handle.ToInt32() + ", , )"));
            }
        }
    }
}
