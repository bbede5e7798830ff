// A plain stand-in for the native audio player, recorder and devices (see StandInObject.cs). It
// plays nothing and hears silence.
using System;
using System.Collections.Generic;
using System.IO;
using Chant.Shared;

namespace EngineStandIn
{
    /// <summary>
    /// One input device, one output device and one mixer with one line, ID 0 each.
    /// </summary>
    public class StandInAudio : StandInObject
    {
        private readonly List<Record> inDevices = new List<Record> { new Record() };
        private readonly List<Record> outDevices = new List<Record> { new Record() };
        private readonly List<Record> mixers = new List<Record> { new Record() };
        private string playbackFile;
        private int playbackBytes;
        private int playbackProcessed;
        private string recordingFile;
        private ChantAudioFormat recordingFormat;
        private static readonly int[] pcmRates = { 8000, 11025, 12000, 16000, 22050, 24000, 32000, 44100, 48000 };

        public StandInAudio() : base("NChantAudio", ChantSpeechResource.ChantAudioEvent)
        {
            inDevices[0].Set("Audio input stand-in", ChantResourceStringProperty.CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_PRODUCTNAME_STR_PROP);
            outDevices[0].Set("Audio output stand-in", ChantResourceStringProperty.CHAU_STRING_OUTDEVICE_PRODNAME);
            mixers[0].Set("Audio mixer stand-in", ChantResourceStringProperty.CHRP_PRODUCT_NAME);
            mixers[0].Items.Add(new Record().Set("Mixer line stand-in", ChantResourceStringProperty.MXLNAME, ChantResourceStringProperty.MXLPRODUCT, ChantResourceStringProperty.MXLSHORTNAME));
        }

        public override int GetResourceCount(ChantSpeechResource eKind, int nIndex1, int nIndex2)
        {
            switch (eKind)
            {
                case ChantSpeechResource.ChantAudioInDevice:
                    return inDevices.Count;
                case ChantSpeechResource.ChantAudioOutDevice:
                    return outDevices.Count;
                case ChantSpeechResource.ChantAudioMixer:
                    return mixers.Count;
                case ChantSpeechResource.ChantAudioMixerLine:
                    return Record.Pick(mixers, nIndex1).Items.Count;
                default:
                    return base.GetResourceCount(eKind, nIndex1, nIndex2);
            }
        }

        protected override Record Find(ChantResourceNumberProperty p, int nIndex1, int nIndex2, int nIndex3)
        {
            if (In(p, ChantResourceNumberProperty.CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_CHANNELS_NUM_PROP, ChantResourceNumberProperty.CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_PRODUCTID_NUM_PROP))
                return Record.Pick(inDevices, nIndex1);
            if (In(p, ChantResourceNumberProperty.CHAU_NUMBER_OUTDEVICE_CHANNELS, ChantResourceNumberProperty.CHAU_NUMBER_OUTDEVICE_SUPPORT))
                return Record.Pick(outDevices, nIndex1);
            if (In(p, ChantResourceNumberProperty.CHRN_DESTINATIONS, ChantResourceNumberProperty.CHRN_SUPPORT))
                return Record.Pick(mixers, nIndex1);
            if (In(p, ChantResourceNumberProperty.MXDV, ChantResourceNumberProperty.MXPID))
                return Record.Pick(mixers, nIndex1).Item(nIndex2);
            return base.Find(p, nIndex1, nIndex2, nIndex3);
        }

        protected override Record Find(ChantResourceStringProperty p, int nIndex1, int nIndex2, int nIndex3)
        {
            switch (p)
            {
                case ChantResourceStringProperty.CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_PRODUCTNAME_STR_PROP:
                    return Record.Pick(inDevices, nIndex1);
                case ChantResourceStringProperty.CHAU_STRING_OUTDEVICE_PRODNAME:
                    return Record.Pick(outDevices, nIndex1);
                case ChantResourceStringProperty.CHRP_PRODUCT_NAME:
                    return Record.Pick(mixers, nIndex1);
                case ChantResourceStringProperty.MXLNAME:
                case ChantResourceStringProperty.MXLPRODUCT:
                case ChantResourceStringProperty.MXLSHORTNAME:
                    return Record.Pick(mixers, nIndex1).Item(nIndex2);
                default:
                    return base.Find(p, nIndex1, nIndex2, nIndex3);
            }
        }

        /// <summary>
        /// Reads the file (or takes the buffer's bytes) and queues CCDAudioStart with the file name
        /// and the byte count.
        /// </summary>
        public void StartPlayback(int nDeviceID, object oPlayback, int nPlaybackSize, ChantPlaybackObject eObject, ChantAudioFormat eFormat, ChantPlaybackStyle eStyle)
        {
            // The output device is looked up only so that an ID other than 0 fails. The bytes are
            // not sent to any device, whereas the native player sounds them on that device.
            Record.Pick(outDevices, nDeviceID);
            byte[] bytes = oPlayback as byte[];
            string sFile = "";
            if (eObject == ChantPlaybackObject.CPOFile && oPlayback is string)
            {
                sFile = (string)oPlayback;
                if (!File.Exists(sFile))
                    throw Error(0x80070002);
                bytes = File.ReadAllBytes(sFile);
            }
            else if (eObject != ChantPlaybackObject.CPOBuffer || bytes == null)
            {
                throw Error(0x80070057);
            }
            playbackFile = sFile;
            playbackBytes = (nPlaybackSize > 0 && nPlaybackSize < bytes.Length) ? nPlaybackSize : bytes.Length;
            playbackProcessed = 0;
            PlaybackPaused = false;
            Queue(ChantCallback.CCDAudioStart, new Record().Set(sFile, ChantResourceStringProperty.EventFile)
                .Set(playbackBytes, ChantResourceNumberProperty.EventBytes, ChantResourceNumberProperty.EventLeft)
                .Set((int)eFormat, ChantResourceNumberProperty.EventChantAudioFormat));
        }

        /// <summary>Skips up to n bytes of what is left and returns how many it skipped; with no playback under way, none.</summary>
        public uint SkipPlayback(int nSkipType, int nVal)
        {
            if (playbackFile == null)
                return 0;
            int nSkipped = Math.Max(0, Math.Min(nVal, playbackBytes - playbackProcessed));
            playbackProcessed += nSkipped;
            return (uint)nSkipped;
        }

        /// <summary>Whether the playback under way is paused.</summary>
        public bool PlaybackPaused { get; private set; }

        /// <summary>
        /// Only the flag changes here. playbackProcessed never advances by itself, so progress
        /// comes only from SkipPlayback, unlike a native player, which consumes bytes as it plays.
        /// </summary>
        public void PausePlayback()
        {
            PlaybackPaused = true;
        }

        public void ResumePlayback()
        {
            PlaybackPaused = false;
        }

        /// <summary>Queues CCDAudioStop with the bytes processed and those left.</summary>
        public void StopPlayback()
        {
            if (playbackFile == null)
                return;
            Queue(ChantCallback.CCDAudioStop, new Record().Set(playbackFile, ChantResourceStringProperty.EventFile)
                .Set(playbackBytes, ChantResourceNumberProperty.EventBytes)
                .Set(playbackProcessed, ChantResourceNumberProperty.EventProcessed)
                .Set(playbackBytes - playbackProcessed, ChantResourceNumberProperty.EventLeft));
            playbackFile = null;
        }

        public void StartRecording(int nDeviceID, string sRecordingResult, ChantRecordingResult eRecordingResult, ChantAudioFormat eFormat)
        {
            Record.Pick(inDevices, nDeviceID);
            if (string.IsNullOrEmpty(sRecordingResult))
                throw Error(0x80070057);
            recordingFile = sRecordingResult;
            recordingFormat = eFormat;
            Queue(ChantCallback.CCSAudioStart, new Record().Set(recordingFile, ChantResourceStringProperty.EventFile));
        }

        /// <summary>
        /// Writes what was heard, silence, as a WAV file with no samples in the PCM format that
        /// StartRecording was given (16-bit mono at 11,025 Hz for any other format) and queues CCSAudioStop.
        /// </summary>
        public void StopRecording()
        {
            if (recordingFile == null)
                return;
            int nPcm = recordingFormat - ChantAudioFormat.CAF8kHz8BitMono;
            if (nPcm < 0 || recordingFormat > ChantAudioFormat.CAF48kHz16BitStereo)
                nPcm = ChantAudioFormat.CAF11kHz16BitMono - ChantAudioFormat.CAF8kHz8BitMono;
            short nChannels = (short)(1 + nPcm % 2);
            short nBits = (short)(nPcm % 4 < 2 ? 8 : 16);
            int nRate = pcmRates[nPcm / 4];
            // Only the 44-byte header is written, with a data size of 0 and a RIFF size of 36,
            // because no input device is read. A native recorder fills the file with what the
            // device captured.
            using (BinaryWriter wav = new BinaryWriter(File.Create(recordingFile)))
            {
                wav.Write("RIFF".ToCharArray());
                wav.Write(36);
                wav.Write("WAVEfmt ".ToCharArray());
                wav.Write(16);
                wav.Write((short)1);
                wav.Write(nChannels);
                wav.Write(nRate);
                wav.Write(nRate * nChannels * nBits / 8);
                wav.Write((short)(nChannels * nBits / 8));
                wav.Write(nBits);
                wav.Write("data".ToCharArray());
                wav.Write(0);
            }
            Queue(ChantCallback.CCSAudioStop, new Record().Set(recordingFile, ChantResourceStringProperty.EventFile)
                .Set(44, ChantResourceNumberProperty.EventBytes));
            recordingFile = null;
        }

        public void ShowDialog(ChantDialog eDialog, int hWnd, string sTitle, string sOptions)
        {
            // The call is only written to StandInLog, and no dialog window is shown, unlike the
            // native one.
            Log("ShowDialog", (int)eDialog, hWnd, sTitle, sOptions);
        }
    }
}
