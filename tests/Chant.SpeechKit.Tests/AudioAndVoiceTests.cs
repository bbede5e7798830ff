using System.ComponentModel;
using System.IO;
using System.Threading;
using Chant.Shared;
using Chant.SpeechKit;
using Xunit;

namespace Chant.SpeechKit.Tests
{
    public class AudioAndVoiceTests
    {
        [Fact]
        public void PlaybackFromFileAndBufferIsReportedByEvents()
        {
            string file = Path.GetTempFileName();
            // Writes 1000 zero bytes so the sizes are known in advance: the start event reports
            // 1000, and after skipping 300 the stop event reports 300 processed and 1000 - 300 =
            // 700 left.
            File.WriteAllBytes(file, new byte[1000]);
            NChantAudio audio = new NChantAudio();
            int signalled = 0;
            audio.HasEvent += (source, e) => Interlocked.Increment(ref signalled);
            // Only CCDAudioStop is registered, so the counter awaited below waits on the stop
            // rather than the start.
            audio.RegisterCallback(ChantCallback.CCDAudioStop);

            audio.StartPlayback(0, file, ChantPlaybackStyle.CPSAsynchronous);
            NChantAudioEvent start = audio.GetChantAudioEvent(0);
            Assert.Equal(ChantCallback.CCDAudioStart, start.ChantCallback);
            Assert.Equal(file, start.File);
            Assert.Equal(1000, start.Bytes);
            // SkipPlayback returns the number of bytes it skipped, and these become the Processed
            // value of the stop event.
            Assert.Equal(300u, audio.SkipPlayback(0, 300));
            audio.PausePlayback();
            audio.ResumePlayback();
            audio.StopPlayback();
            // The stop event is raised asynchronously, so the test polls until the handler has
            // counted it before reading event 1.
            Assert.True(Ui.WaitFor(() => signalled == 1));
            NChantAudioEvent stop = audio.GetChantAudioEvent(1);
            Assert.Equal(ChantCallback.CCDAudioStop, stop.ChantCallback);
            Assert.Equal(300ul, stop.Processed);
            Assert.Equal(700ul, stop.Left);

            // Passes a 50-byte array with a size of 20; the event must report the given size (20),
            // not the array length.
            audio.StartPlayback(0, new byte[50], 20, ChantPlaybackObject.CPOBuffer, ChantAudioFormat.CAF11kHz16BitMono, ChantPlaybackStyle.CPSAsynchronous);
            Assert.Equal(20, audio.GetChantAudioEvent(2).Bytes);
            Assert.Equal(ChantAudioFormat.CAF11kHz16BitMono, audio.GetChantAudioEvent(2).ChantAudioFormat);
            audio.RemoveResource(ChantSpeechResource.ChantAudioEvent, 0);
            // Start, stop and buffer start make three queued events; after removing index 0, two
            // must remain.
            Assert.Equal(2, audio.GetResourceCount(ChantSpeechResource.ChantAudioEvent, 0, 0));
            Assert.Equal(0, audio.GetLastError());
            audio.Dispose();
            File.Delete(file);
        }

        [Fact]
        public void RecordingWritesAWavFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "recorded.wav");
            // File.Delete does nothing for a missing file, so this clears a leftover from an
            // earlier run without failing.
            File.Delete(file);
            NChantAudio audio = new NChantAudio();
            audio.StartRecording(0, file, ChantRecordingResult.RecordingResultFAR, ChantAudioFormat.CAF11kHz16BitMono);
            audio.StopRecording();
            byte[] wav = File.ReadAllBytes(file);
            // Recording stops at once, so the file holds only the 44-byte PCM WAV header with no
            // sample data.
            Assert.Equal(44, wav.Length);
            Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(wav, 0, 4));
            Assert.Equal(ChantCallback.CCSAudioStart, audio.GetChantAudioEvent(0).ChantCallback);
            Assert.Equal(ChantCallback.CCSAudioStop, audio.GetChantAudioEvent(1).ChantCallback);
            Assert.Equal(file, audio.GetChantAudioEvent(1).File);
            File.Delete(file);
        }

        [Fact]
        public void DevicesMixersAndSettings()
        {
            NChantAudio audio = new NChantAudio();
            Assert.Equal(1, audio.GetResourceCount(ChantSpeechResource.ChantAudioInDevice, 0, 0));
            Assert.Equal(1, audio.GetResourceCount(ChantSpeechResource.ChantAudioOutDevice, 0, 0));
            Assert.Equal(1, audio.GetResourceCount(ChantSpeechResource.ChantAudioMixer, 0, 0));
            Assert.Contains("stand-in", audio.GetChantAudioInDevice(0).ProductName);
            Assert.Contains("stand-in", audio.GetChantAudioOutDevice(0).ProductName);
            NChantAudioMixer mixer = audio.GetChantAudioMixer(0);
            Assert.Contains("stand-in", mixer.ProductName);
            Assert.Equal(1, mixer.GetResourceCount(ChantSpeechResource.ChantAudioMixerLine));
            Assert.Contains("stand-in", mixer.GetChantAudioMixerLine(0).Name);

            audio.SetNumberProperty(ChantNumberProperty.CNPVolume, 40);
            Assert.Equal(40, audio.GetNumberProperty(ChantNumberProperty.CNPVolume));
            // The string property is picked by raw value; the test checks only that what is set
            // reads back unchanged.
            audio.SetStringProperty((ChantStringProperty)2, "line in");
            Assert.Equal("line in", audio.GetStringProperty((ChantStringProperty)2));
            audio.ShowDialog(ChantDialog.CDAudioProperties);
            Assert.True(Ui.Logged("NChantAudio.ShowDialog(7, 0, , )"));
        }

        [Fact]
        public void TextIsSpokenWordByWordAndTheVoiceDescribed()
        {
            NChantTTS tts = new NChantTTS();
            int words = 0;
            tts.HasEvent += (source, e) => Interlocked.Increment(ref words);
            tts.RegisterCallback(ChantCallback.CCTTSWordPosition);
            tts.StartPlayback("Hello big world", ChantPlaybackStyle.CPSAsynchronous);
            // "Hello big world" splits on whitespace into three words, so three CCTTSWordPosition
            // events are awaited.
            Assert.True(Ui.WaitFor(() => words == 3));
            // Five events: one started, three word positions and one done.
            Assert.Equal(5, tts.GetResourceCount(ChantSpeechResource.ChantTTSEvent, 0, 0));
            // Index 2 is the second word event (0 started, 1 "Hello", 2 "big"). Its position is 6
            // because "Hello " takes characters 0 to 5.
            NChantTTSEvent big = new NChantTTSEvent(tts, 2);
            Assert.Equal(ChantCallback.CCTTSWordPosition, big.ChantCallback);
            Assert.Equal("big", big.Text);
            Assert.Equal(6, big.Position);
            Assert.Equal(3, big.Length);
            // Index 4, the last of the five, is the done event.
            Assert.Equal(ChantCallback.CCTTSDone, new NChantTTSEvent(tts, 4).ChantCallback);

            NChantTTSEngine voice = new NChantTTSEngine(tts, 0);
            Assert.Contains("stand-in", voice.Engine);
            PropertyDescriptorCollection grid = TypeDescriptor.GetProperties(voice);
            Assert.Equal("1033 - " + new System.Globalization.CultureInfo(1033).DisplayName,
                grid["LanguageID"].Converter.ConvertToString(grid["LanguageID"].GetValue(voice)));
            Assert.IsType<ChantTTSFeatureConverter>(grid["Features"].Converter);
            Assert.IsType<ChantTTSGenderConverter>(grid["Gender"].Converter);
        }
    }
}
