/*
 * Small view classes over speech-kit objects: a listener that passes a window's deactivation to a
 * command table, a view of one recognition event of an NChantSR, and a view of one mixer of an
 * NChantAudio. The two views store only their owner and IDs. Every member reads its value on
 * demand through the owner's GetResource methods, with the stored ID as the first index and 0 for
 * unused indexes. Nothing is cached, and failures show up in the owner's last-error state rather
 * than here.
 */
using System;
using System.Windows.Forms;
using Chant.Shared;

namespace Chant.SpeechKit
{
    /// <summary>
    /// Its WindowDeactivated method has the (object, EventArgs) shape of EventHandler, and it
    /// passes sender and arguments to the command table unchanged.
    /// </summary>
    public class NChantWindowListener
    {
        private NCommandTable nCommandTable;

        public NChantWindowListener(NCommandTable nCommandTable)
        {
            this.nCommandTable = nCommandTable;
        }

        public void WindowDeactivated(Object sender, EventArgs e)
        {
            this.nCommandTable.OnWindowDeactivated(sender, e);
        }
    }

    /// <summary>
    /// Holds an NChantSR and one event ID; each property makes a fresh query to the owner, so
    /// reading a property twice queries twice.
    /// </summary>
    public class NChantSREvent
    {
        private NChantSR m_nChantSR;
        private int m_nEventID;

        public NChantSREvent(NChantSR nChantSR, int nEventID)
        {
            this.m_nEventID = nEventID;
            this.m_nChantSR = nChantSR;
        }

        /// <summary>
        /// Only clears the two fields; the object owns no native resource of its own.
        /// </summary>
        ~NChantSREvent()
        {
            this.m_nEventID = 0;
            this.m_nChantSR = null;
        }

        public string AnnotatedPhrase
        {
            get
            {
                return this.m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.CHRP_ANNOTATED_PHRASE, this.m_nEventID, 0, 0);
            }
        }

        public int BookMarkNum
        {
            get
            {
                return this.m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_BOOKMARK_NUM, this.m_nEventID, 0, 0);
            }
        }

        public ChantBookmarkOption BookMarkOption
        {
            get
            {
                // The int result is cast to the enum without any range check, so an unknown number
                // yields an enum value with no named member.
                return (ChantBookmarkOption)this.m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_BOOKMARK_OPTION, this.m_nEventID, 0, 0);
            }
        }

        public byte[] Buffer
        {
            get
            {
                // A byte-array query keyed by the event ID; for an NChantAudio owner the same call
                // gives null on failure or an empty array.
                return this.m_nChantSR.GetResourceByteArrayProperty(ChantResourceNumberProperty.CHRY_BUFFER, this.m_nEventID, 0, 0);
            }
        }

        public int Bytes
        {
            get
            {
                return this.m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_BYTES, this.m_nEventID, 0, 0);
            }
        }

        public ChantCallback ChantCallback
        {
            get
            {
                return (ChantCallback)this.m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_CALLBACK, this.m_nEventID, 0, 0);
            }
        }

        public string Command
        {
            get
            {
                return this.m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.CHRP_COMMAND, this.m_nEventID, 0, 0);
            }
        }

        public bool EOF
        {
            get
            {
                // Any nonzero value, such as 1 or -1, reads as true.
                if (this.m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_EOF, this.m_nEventID, 0, 0) == 0)
                    return false;
                else
                    return true;
            }
        }

        public string File
        {
            get
            {
                return this.m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.CHRP_FILE, this.m_nEventID, 0, 0);
            }
        }

        public int Flags
        {
            get
            {
                return this.m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_FLAGS, this.m_nEventID, 0, 0);
            }
        }

        public string Function
        {
            get
            {
                return this.m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.CHRP_FUNCTION, this.m_nEventID, 0, 0);
            }
        }

        public NChantAlternate GetChantAlternate(int nAlternateID)
        {
            // The alternate gets the owner, this event's ID and the alternate ID as its three
            // indexes.
            return new NChantAlternate(this.m_nChantSR, this.m_nEventID, nAlternateID);
        }

        public NChantWord GetChantWord(int nWordID)
        {
            // The word gets the owner, this event's ID and the word ID, with -1 passed for both
            // trailing arguments.
            return new NChantWord(this.m_nChantSR, this.m_nEventID, nWordID, -1, -1);
        }

        public int GetResourceCount(ChantSpeechResource eChantSpeechResource)
        {
            // Counts resources of the given kind under this event, with 0 as the second index.
            return this.m_nChantSR.GetResourceCount(eChantSpeechResource, this.m_nEventID, 0);
        }

        public int ID
        {
            get
            {
                return this.m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_ID, this.m_nEventID, 0, 0);
            }
        }

        public ChantEngineInterference Interference
        {
            get
            {
                return (ChantEngineInterference)this.m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_INTERFERENCE, this.m_nEventID, 0, 0);
            }
        }

        public int IUnknownResult
        {
            get
            {
                return this.m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_IUNKNOWN_RESULT, this.m_nEventID, 0, 0);
            }
        }

        public UInt64 Left
        {
            get
            {
                // Read through the 64-bit query because the value does not fit in an int.
                return this.m_nChantSR.GetResourceLargeNumberProperty(ChantResourceNumberProperty.CHRY_LEFT, this.m_nEventID, 0, 0);
            }
        }

        public int Level
        {
            get
            {
                return this.m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_LEVEL, this.m_nEventID, 0, 0);
            }
        }

        public ChantNumberProperty NumberProperty
        {
            get
            {
                return (ChantNumberProperty)this.m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_NUMBER_PROPERTY, this.m_nEventID, 0, 0);
            }
        }

        public int NumberPropertyVal
        {
            get
            {
                return this.m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_NUMBER_PROPERTY_VAL, this.m_nEventID, 0, 0);
            }
        }

        public string Phonemes
        {
            get
            {
                return this.m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.CHRP_PHONEMES, this.m_nEventID, 0, 0);
            }
        }

        public string Phrase
        {
            get
            {
                return this.m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.CHRP_PHRASE, this.m_nEventID, 0, 0);
            }
        }

        public UInt64 Processed
        {
            get
            {
                return this.m_nChantSR.GetResourceLargeNumberProperty(ChantResourceNumberProperty.CHRY_PROCESSED, this.m_nEventID, 0, 0);
            }
        }

        public int Progress
        {
            get
            {
                return this.m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_PROGRESS, this.m_nEventID, 0, 0);
            }
        }

        public ChantAudioReason Reason
        {
            get
            {
                return (ChantAudioReason)this.m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_REASON, this.m_nEventID, 0, 0);
            }
        }

        public int ResourceID
        {
            get
            {
                return this.m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_RESOURCE_ID, this.m_nEventID, 0, 0);
            }
        }

        public ChantStringProperty StringProperty
        {
            get
            {
                return (ChantStringProperty)this.m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_STRING_PROPERTY, this.m_nEventID, 0, 0);
            }
        }

        public string StringPropertyVal
        {
            get
            {
                return this.m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.CHRP_STRING_PROPERTY_VAL, this.m_nEventID, 0, 0);
            }
        }


        public string Text
        {
            get
            {
                return this.m_nChantSR.GetResourceStringProperty(ChantResourceStringProperty.CHRP_TEXT, this.m_nEventID, 0, 0);
            }
        }

        public DateTime TimeStampBegin
        {
            get
            {
                UInt64 nVal = this.m_nChantSR.GetResourceLargeNumberProperty(ChantResourceNumberProperty.CHRY_TIME_STAMP_BEGIN, this.m_nEventID, 0, 0);
                // The 64-bit value is read as a Windows file time, counted in 100-nanosecond
                // intervals, and returned as a UTC DateTime.
                return DateTime.FromFileTimeUtc((long)nVal);
            }
        }

        public DateTime TimeStampEnd
        {
            get
            {
                UInt64 nVal = this.m_nChantSR.GetResourceLargeNumberProperty(ChantResourceNumberProperty.CHRY_TIME_STAMP_END, this.m_nEventID, 0, 0);
                return DateTime.FromFileTimeUtc((long)nVal);
            }
        }

        public ChantEngineTraining Training
        {
            get
            {
                return (ChantEngineTraining)this.m_nChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_TRAINING, this.m_nEventID, 0, 0);
            }
        }
    }

    // === NChantAudioMixer =================================

    public class NChantAudioMixer
    {
        /// <summary>
        /// The NChantAudio whose GetChantAudioMixer created this view; every property below calls
        /// back into it.
        /// </summary>
        private NChantAudio m_nChantAudio;
        private int m_nMixerID;

        public NChantAudioMixer(NChantAudio nChantAudio, int nMixerID)
        {
            this.m_nChantAudio = nChantAudio;
            this.m_nMixerID = nMixerID;
        }

        ~NChantAudioMixer()
        {
            this.m_nChantAudio = null;
        }

        public int Destinations
        {
            get
            {
                // The mixer ID is the first index and the others are 0; if the audio object's call
                // fails, 0 comes back and its last error is set.
                return this.m_nChantAudio.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_DESTINATIONS, this.m_nMixerID, 0, 0);
            }
        }

        public int DriverVersion
        {
            get
            {
                return this.m_nChantAudio.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_DRIVER_VERSION, this.m_nMixerID, 0, 0);
            }
        }

        public int ManufacturerID
        {
            get
            {
                return this.m_nChantAudio.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_MANUFACTURER_ID, this.m_nMixerID, 0, 0);
            }
        }

        public int ProductID
        {
            get
            {
                return this.m_nChantAudio.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_PRODUCT_ID, this.m_nMixerID, 0, 0);
            }
        }

        public string ProductName
        {
            get
            {
                return this.m_nChantAudio.GetResourceStringProperty(ChantResourceStringProperty.CHRP_PRODUCT_NAME, this.m_nMixerID, 0, 0);
            }
        }

        public int Support
        {
            get
            {
                return this.m_nChantAudio.GetResourceNumberProperty(ChantResourceNumberProperty.CHRN_SUPPORT, this.m_nMixerID, 0, 0);
            }
        }

        public int GetResourceCount(ChantSpeechResource eChantSpeechResource)
        {
            // Counts resources of the given kind under this mixer, with 0 as the second index.
            return this.m_nChantAudio.GetResourceCount(eChantSpeechResource, this.m_nMixerID, 0);
        }

        public NChantAudioMixerLine GetChantAudioMixerLine(int nLineID)
        {
            // The line view gets the same audio object, this mixer's ID and the line ID, so it too
            // reads its values through NChantAudio.
            return new NChantAudioMixerLine(this.m_nChantAudio, this.m_nMixerID, nLineID);
        }
    }
}
