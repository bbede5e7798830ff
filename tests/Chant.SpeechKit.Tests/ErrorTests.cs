/*
 * Tests how NChantSR, NChantAudio and NChantTTS report failures through GetLastError and its
 * string and message forms. It also tests how spoken commands that carry a resource function act:
 * moving focus and enabling a linked vocabulary, and posting a mouse click. Phrases are fed with
 * Ui.Say. The last error is read straight after each call, because a later successful call resets
 * it.
 */
using System.Windows.Forms;
using Chant.Shared;
using Chant.SpeechKit;
using EngineStandIn;
using Xunit;

namespace Chant.SpeechKit.Tests
{
    public class ErrorTests
    {
        /// <summary>
        /// These HRESULTs exceed int.MaxValue, so they are written as unchecked casts and compare
        /// as negative ints against GetLastError.
        /// </summary>
        private const int E_INVALIDARG = unchecked((int)0x80070057);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);

        [Fact]
        public void LastErrorTellsEngineFailuresBadArgumentsAndAMissingEngine()
        {
            NChantSR sr = new NChantSR();
            sr.EnableResource(ChantSpeechResource.ChantSR_Command, 42);
            // Vocabulary 42 was never defined, so enabling it fails. The string form is the bare
            // hex code, and the message contains it.
            Assert.Equal(E_INVALIDARG, sr.GetLastError());
            Assert.Equal("0x80070057", sr.GetLastErrorString());
            Assert.Contains("0x80070057", sr.GetLastErrorMessage());
            sr.ImportResource(ChantSpeechResource.ChantSR_Command, "/no/such/vocabulary.txt", "words");
            Assert.Equal(unchecked((int)0x80070002), sr.GetLastError());

            // A successful call resets the last error to 0 and the message to the empty string.
            sr.GetNumberProperty(ChantNumberProperty.CNPVolume);
            Assert.Equal(0, sr.GetLastError());
            Assert.Equal("", sr.GetLastErrorMessage());
            // An empty file name is rejected as an invalid argument.
            sr.StartRecording("");
            Assert.Equal(E_INVALIDARG, sr.GetLastError());
            // A zero length for the byte buffer is also rejected; here the message is the plain
            // system text for E_INVALIDARG.
            sr.DefineResource(ChantSpeechResource.ChantSR_Command, new byte[4], 0);
            Assert.Equal(E_INVALIDARG, sr.GetLastError());
            Assert.Equal("One or more arguments are invalid", sr.GetLastErrorMessage());

            NChantAudio audio = new NChantAudio();
            NChantTTS tts = new NChantTTS();
            // After Dispose each object has no engine. Later calls then record E_NOINTERFACE as
            // the last error; they do not throw.
            sr.Dispose();
            audio.Dispose();
            tts.Dispose();
            sr.SetMicOn(true);
            audio.StopPlayback();
            tts.StartPlayback("hello", ChantPlaybackStyle.CPSAsynchronous);
            // All three types convert to NChantObject, so one loop checks the same error on each.
            foreach (NChantObject missing in new NChantObject[] { sr, audio, tts })
            {
                Assert.Equal(E_NOINTERFACE, missing.GetLastError());
                Assert.Equal("0x80004002", missing.GetLastErrorString());
            }
        }

        [Fact]
        public void FocusCommandEnablesItsVocabularyWhenItsControlGetsFocus()
        {
            TextBox name = new TextBox();
            // name is the second control added, so the command has to move focus to it.
            using (Form form = Ui.ShownForm(new TextBox(), name))
            {
                NChantSR sr = new NChantSR(form);
                int names = sr.DefineResource(ChantSpeechResource.ChantSR_Command, "names");
                sr.AddResource(ChantSpeechResource.ChantSR_Statement, names, "alice");
                // Defines a spoken command whose function focuses name inside form. Passing names
                // links that vocabulary, which the waits below expect to become enabled once the
                // control has focus.
                int focus = sr.DefineResource(ChantSpeechResource.Command, "name field", ChantResourceFunction.FocusControl, name, form, names, 0);
                Assert.Equal(0, sr.GetLastError());
                sr.EnableResource(ChantSpeechResource.Command, focus);
                Ui.Say(sr, "name field");
                // WaitFor pumps this thread's messages while polling, so work posted to the form
                // can run.
                Assert.True(Ui.WaitFor(() => name.Focused));
                Assert.True(Ui.WaitFor(() => sr.IsResourceEnabled(ChantSpeechResource.ChantSR_Command, names)));
            }
        }

        [Fact]
        public void WordAlternatesAreCountedUnderTheirEvent()
        {
            NChantSR sr = new NChantSR();
            int vocab = sr.DefineResource(ChantSpeechResource.ChantSR_Command, "commands");
            sr.AddResource(ChantSpeechResource.ChantSR_Statement, vocab, "open the file");
            sr.EnableResource(ChantSpeechResource.ChantSR_Command, vocab);
            Ui.Say(sr, "open the file");
            // Word index 2 is the third word, "file", which carries one word alternate.
            Assert.Equal(1, sr.GetChantSREvent(0).GetChantWord(2).GetResourceCount(ChantSpeechResource.ChantSR_WordAlternate));
            Assert.Equal(0, sr.GetLastError());
        }

        [Fact]
        public void MouseClickCommandTakesCoordinatesAndPostsTheClick()
        {
            NChantSR sr = new NChantSR();
            int click = sr.DefineResource(ChantSpeechResource.Command, "click here", ChantResourceFunction.MouseClickLeft, 100, 200, 1, 0);
            sr.EnableResource(ChantSpeechResource.Command, click);
            // The log is cleared so the assertion sees only the calls made because of the spoken
            // command.
            StandInLog.Clear();
            Ui.Say(sr, "click here");
            // MouseClickLeft is logged as 16, followed by the three numbers given when the command
            // was defined.
            Assert.Equal(new[] { "NChantSR.PostVirtualMouseEvent(16, 100, 200, 1)" }, StandInLog.Calls);
        }
    }
}
