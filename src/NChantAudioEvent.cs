/*
 * Gives a read-only view of one audio event held by an NChantAudio owner. The object stores only
 * the owner and the event's ID. Each property asks the owner afresh on every read, passing the
 * event ID as the first index and zeros for the other two, so nothing is cached and values follow
 * the owner's current state. Numbers, large numbers, strings and byte arrays each come from their
 * own owner getter.
 */
using System;
using Chant.Shared;

namespace Chant.SpeechKit
{
    public class NChantAudioEvent
    {
        /// <summary>
        /// This is the lookup key handed to the owner on every read; the ID property instead asks
        /// the owner for its stored event ID value.
        /// </summary>
        private int m_nEventID;
        private NChantAudio m_nChantAudio;

        public NChantAudioEvent(NChantAudio nChantAudio, int nEventID)
        {
            m_nEventID = nEventID;
            m_nChantAudio = nChantAudio;
        }

        ~NChantAudioEvent()
        {
            m_nEventID = 0;
            m_nChantAudio = null;
        }

        /// <summary>
        /// Buffer
        /// </summary>
        public byte[] Buffer
        {
            get
            {
                // The byte-array getter is keyed with a number-property enum value, unlike the
                // string getters used by File, Function and Text.
                return m_nChantAudio.GetResourceByteArrayProperty(ChantResourceNumberProperty.EventBuffer, m_nEventID, 0, 0);
            }
        }

        /// <summary>
        /// Bytes
        /// </summary>
        public int Bytes
        {
            get
            {
                return m_nChantAudio.GetResourceNumberProperty(ChantResourceNumberProperty.EventBytes, m_nEventID, 0, 0);
            }
        }

        /// <summary>
        /// Get the Event's audio format.
        /// </summary>
        public ChantAudioFormat ChantAudioFormat
        {
            get
            {
                // The owner's integer is cast straight to the enum with no range check, so a
                // number with no named member comes through as an unnamed enum value.
                return (ChantAudioFormat)m_nChantAudio.GetResourceNumberProperty(ChantResourceNumberProperty.EventChantAudioFormat, m_nEventID, 0, 0);
            }
        }

        /// <summary>
        /// ChantCallback
        /// </summary>
        public ChantCallback ChantCallback
        {
            get
            {
                // This uses the same unchecked cast as ChantAudioFormat.
                return (ChantCallback)m_nChantAudio.GetResourceNumberProperty(ChantResourceNumberProperty.EventChantCallback, m_nEventID, 0, 0);
            }
        }

        /// <summary>
        /// File
        /// </summary>
        public string File
        {
            get
            {
                return m_nChantAudio.GetResourceStringProperty(ChantResourceStringProperty.EventFile, m_nEventID, 0, 0);
            }
        }

        /// <summary>
        /// Get the Event's Function.
        /// </summary>
        public string Function
        {
            get
            {
                return m_nChantAudio.GetResourceStringProperty(ChantResourceStringProperty.EventFunction, m_nEventID, 0, 0);
            }
        }

        /// <summary>
        /// Get the Event's Object ID.
        /// </summary>
        public int ID
        {
            get
            {
                return m_nChantAudio.GetResourceNumberProperty(ChantResourceNumberProperty.EventID, m_nEventID, 0, 0);
            }
        }

        /// <summary>
        /// Get the Event's Left property.
        /// </summary>
        public ulong Left
        {
            get
            {
                // Left and Processed use the large-number getter, so they return ulong rather than
                // the int used by Bytes and ResourceID.
                return m_nChantAudio.GetResourceLargeNumberProperty(ChantResourceNumberProperty.EventLeft, m_nEventID, 0, 0);
            }
        }

        /// <summary>
        /// Get the Event's Processed Amount.
        /// </summary>
        public ulong Processed
        {
            get
            {
                return m_nChantAudio.GetResourceLargeNumberProperty(ChantResourceNumberProperty.EventProcessed, m_nEventID, 0, 0);
            }
        }

        public int ResourceID
        {
            get
            {
                return m_nChantAudio.GetResourceNumberProperty(ChantResourceNumberProperty.EventResourceID, m_nEventID, 0, 0);
            }
        }

        /// <summary>
        /// Text
        /// </summary>
        public string Text
        {
            get
            {
                return m_nChantAudio.GetResourceStringProperty(ChantResourceStringProperty.EventText, m_nEventID, 0, 0);
            }
        }
    }
}
