// A plain stand-in for the native text-to-speech voice (see StandInObject.cs). It makes no sound;
// it reports the words of the text as a voice would speak them.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Chant.Shared;

namespace EngineStandIn
{
    /// <summary>One voice, ID 0.</summary>
    public class StandInVoice : StandInObject
    {
        private readonly List<Record> engines = new List<Record> { new Record() };

        public StandInVoice() : base("NChantTTS", ChantSpeechResource.ChantTTSEvent)
        {
            engines[0].Set("Voice stand-in", ChantResourceStringProperty.CHTT_STRING_ENGINE_ENGINE, ChantResourceStringProperty.CHTT_STRING_ENGINE_PRODUCTNAME,
                ChantResourceStringProperty.CHTT_STRING_ENGINE_SPEAKER);
            engines[0].Set("Stand-in", ChantResourceStringProperty.CHTT_STRING_ENGINE_MFGNAME);
            engines[0].Set("StandIn.Voice", ChantResourceStringProperty.CHTT_STRING_ENGINE_ID);
            engines[0].Set(1033, ChantResourceNumberProperty.CHTT_NUMBER_ENGINE_LANGUAGEID);
            engines[0].Set((int)ChantEngineAPI.CEANative, ChantResourceNumberProperty.CHTT_NUMBER_ENGINE_API);
        }

        public override int GetResourceCount(ChantSpeechResource eKind, int nIndex1, int nIndex2)
        {
            if (eKind == ChantSpeechResource.ChantTTSEngine)
                return engines.Count;
            return base.GetResourceCount(eKind, nIndex1, nIndex2);
        }

        protected override Record Find(ChantResourceNumberProperty p, int nIndex1, int nIndex2, int nIndex3)
        {
            if (In(p, ChantResourceNumberProperty.CHTT_NUMBER_ENGINE_AGE, ChantResourceNumberProperty.CHTT_NUMBER_ENGINE_LANGUAGEID))
                return Record.Pick(engines, nIndex1);
            return base.Find(p, nIndex1, nIndex2, nIndex3);
        }

        protected override Record Find(ChantResourceStringProperty p, int nIndex1, int nIndex2, int nIndex3)
        {
            if (In(p, ChantResourceStringProperty.CHTT_STRING_ENGINE_DIALECT, ChantResourceStringProperty.CHTT_STRING_ENGINE_STYLE))
                return Record.Pick(engines, nIndex1);
            return base.Find(p, nIndex1, nIndex2, nIndex3);
        }

        /// <summary>
        /// Speaks a text: queues CCTTSStarted, one CCTTSWordPosition for each word with its text,
        /// character position and length, and CCTTSDone.
        /// </summary>
        public void StartPlayback(object oPlayback, int nPlaybackSize, ChantPlaybackObject eObject, ChantAudioFormat eFormat, ChantPlaybackStyle eStyle)
        {
            string sText = oPlayback as string;
            if (eObject != ChantPlaybackObject.CPOText || sText == null)
                throw Error(0x80070057);
            Queue(ChantCallback.CCTTSStarted, new Record().Set(sText, ChantResourceStringProperty.CHANT_RESOURCE_IXTTS_EVT_TEXT_STR_PROP));
            foreach (Match word in Regex.Matches(sText, @"\S+"))
            {
                Queue(ChantCallback.CCTTSWordPosition, new Record().Set(word.Value, ChantResourceStringProperty.CHANT_RESOURCE_IXTTS_EVT_TEXT_STR_PROP)
                    .Set(word.Index, ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_POSITION_NUM_PROP)
                    .Set(word.Length, ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_LENGTH_NUM_PROP));
            }
            Queue(ChantCallback.CCTTSDone, new Record().Set(sText, ChantResourceStringProperty.CHANT_RESOURCE_IXTTS_EVT_TEXT_STR_PROP));
        }

        public void PostVirtualKeyEvent(int nVKey, int nAVKey)
        {
            Log("PostVirtualKeyEvent", nVKey, nAVKey);
        }

        public void PostVirtualMouseEvent(ChantResourceFunction eFunction, int nX, int nY, int nOption)
        {
            Log("PostVirtualMouseEvent", (int)eFunction, nX, nY, nOption);
        }
    }
}
