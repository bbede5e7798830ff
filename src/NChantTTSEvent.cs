using System;
using Chant.Shared;

namespace Chant.SpeechKit
{
	/// <summary>
	/// Data structure for Chant TTS events, sent via callbacks.
	/// </summary>
	public class NChantTTSEvent
	{
		/// <summary>
		/// Every getter passes this ID back to the owning NChantTTS, so values are read when a
		/// property is accessed, not copied when the event is built.
		/// </summary>
		private int m_nEventID = 0;
		/// <summary>
		/// No getter checks this for null, so an event built with a null NChantTTS throws
		/// NullReferenceException on the first property read.
		/// </summary>
		private NChantTTS m_nChantTTS = null;

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="nChantTTS">NChantTTS object</param>
		/// <param name="nEventID">Chant TTS event ID</param>
		public NChantTTSEvent( NChantTTS nChantTTS, int nEventID )
		{
			m_nEventID = nEventID;
			m_nChantTTS = nChantTTS;
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~NChantTTSEvent()
		{
			// Clearing fields in a finalizer releases nothing native; the NChantTTS reference
			// simply stops being held by this object.
			m_nEventID = 0;
			m_nChantTTS = null;
		}

		/// <summary>
		/// Get Number Bookmark property
		/// </summary>
		public int BookMarkNum
		{
			get
			{
				return m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_BOOKMARK_NUM_PROP, m_nEventID, 0);
			}
		}		

		/// <summary>
		/// Get String Bookmark property
		/// </summary>
		public String BookMarkString
		{
			get
			{
				return m_nChantTTS.GetResourceStringProperty( ChantResourceStringProperty.CHANT_RESOURCE_IXTTS_EVT_BOOKMARK_STR_PROP, m_nEventID, 0);
			}
		}
        public Byte[] Buffer
        {
            get
            {
                // Uses the number-property key type but returns bytes; each read fetches the
                // buffer again through NChantTTS.
                return m_nChantTTS.GetResourceByteArrayProperty(ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_BUFFER_PROP, m_nEventID, 0);
            }
        }
		
		/// <summary>
		/// Get BytePositin property
		/// </summary>
		public int ByteOffset
		{
			get
			{
				return m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_BYTECPOFFSET_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get size of the audio buffer, in bytes
		/// </summary>
		public int Bytes
		{
			get
			{
				return m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_BYTES_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get chant callback
		/// </summary>
		public ChantCallback ChantCallback
		{
			get
			{
				// The raw integer is cast unchecked, so a value outside the enum's named members
				// still yields a ChantCallback with that number.
				return (ChantCallback) m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_CALLBACK_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get current IPA phoneme
		/// </summary>
		public String CurrentPhoneme
		{
			get
			{
				return m_nChantTTS.GetResourceStringProperty( ChantResourceStringProperty.CHANT_RESOURCE_IXTTS_EVT_PHONEMECURRENT_STR_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get current phoneme ID
		/// </summary>
		public Int16 CurrentPhonemeID
		{
			get
			{
				// The explicit cast keeps only the low 16 bits, so a value above 32767 wraps to a
				// negative Int16.
				return (Int16) m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_PHONEMECURRENTID_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get Current Viseme property
		/// </summary>
		public ChantVisemeType CurrentViseme
		{
			get
			{
				// An unchecked enum cast; an unnamed value passes through as a number rather than
				// failing.
				return (ChantVisemeType) m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_CURRENTVISEME_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get duration, in milliseconds, of current phoneme
		/// </summary>
		public int Duration
		{
			get
			{
				return m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_DURATION_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get engine phoneme ID
		/// </summary>
		public Int16 EnginePhoneme
		{
			get
			{
				// Truncates to 16 bits like CurrentPhonemeID, so large engine values wrap.
				return (Int16) m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_ENGINEPHONEME_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get end-of-file property
		/// </summary>
		public Boolean EOF
		{
			get
			{
				// Any nonzero value counts as true, not just 1.
				return m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_EOF_NUM_PROP, m_nEventID, 0) != 0;
			}
		}

		/// <summary>
		/// Get file property
		/// </summary>
		public String File
		{
			get
			{
				return m_nChantTTS.GetResourceStringProperty( ChantResourceStringProperty.CHANT_RESOURCE_IXTTS_EVT_FILE_STR_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get flags property
		/// </summary>
		public Int32 Flags
		{
			get
			{
				return m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_FLAGS_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get flush property
		/// </summary>
		public Boolean Flush
		{
			get
			{
				// Nonzero means true, the same rule as EOF.
				return m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_FLUSH_NUM_PROP, m_nEventID, 0) != 0;
			}
		}

		/// <summary>
		/// Get function property
		/// </summary>
		public String Function
		{
			get 
			{
				return m_nChantTTS.GetResourceStringProperty( ChantResourceStringProperty.CHANT_RESOURCE_IXTTS_EVT_FUNCTION_STR_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get hints property
		/// </summary>
		public Int32 Hints
		{
			get
			{
				return m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_HINTS_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get ID of this event
		/// </summary>
		public Int32 ID
		{
			get
			{
				return m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_ID_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get character representing IPA phoneme
		/// </summary>
		public Char IPAPhoneme
		{
			get
			{
				// The cast keeps the low 16 bits as one UTF-16 code unit, so a code point above
				// U+FFFF cannot be returned whole.
				return (Char) m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_IPAPHONEME_CHR_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get jaw open property
		/// </summary>
		public Byte JawOpen
		{
			get
			{
				// The cast keeps only the low 8 bits, so 256 reads as 0 and 300 as 44; the other
				// mouth-shape bytes below behave the same way.
				return (Byte) m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_JAWOPEN_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get the chant Left character property
		/// </summary>
		public UInt64 Left
		{
			get
			{
				// Uses the large-number getter, so the full unsigned 64-bit value is kept instead
				// of an int.
				return m_nChantTTS.GetResourceLargeNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_LEFT_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get length property
		/// </summary>
		public Int32 Length
		{
			get
			{
				return m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_LENGTH_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get level property
		/// </summary>
		public Int32 Level
		{
			get
			{
				return m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_LEVEL_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get lip tension property
		/// </summary>
		public Byte LipTension
		{
			get
			{
				return (Byte) m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_LIPTENSION_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get mouth height property
		/// </summary>
		public Byte MouthHeight
		{
			get
			{
				return (Byte) m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_MOUTHHEIGHT_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get mouth upturn property
		/// </summary>
		public Byte MouthUpturn
		{
			get
			{
				return (Byte) m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_MOUTHUPTURN_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get mouth width property
		/// </summary>
		public Byte MouthWidth
		{
			get
			{
				return (Byte) m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_MOUTHWIDTH_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get next IPA phoneme property
		/// </summary>
		public String NextPhoneme
		{
			get 
			{
				return m_nChantTTS.GetResourceStringProperty( ChantResourceStringProperty.CHANT_RESOURCE_IXTTS_EVT_PHONEMENEXT_STR_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get next phoneme ID property
		/// </summary>
		public Int16 NextPhonemeID
		{
			get 
			{
				return (Int16) m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_PHONEMENEXTID_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get next viseme type property
		/// </summary>
		public ChantVisemeType NextViseme 
		{
			get
			{
				return (ChantVisemeType) m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_NEXTVISEME_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get the chant number property
		/// </summary>
		public ChantNumberProperty NumberProperty
		{
			get
			{
				// Names which number property the event refers to; NumberPropertyVal gives its
				// value from the same event.
				return (ChantNumberProperty) m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_NUM_PROP_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get number property value
		/// </summary>
		public Int32 NumberPropertyVal
		{
			get
			{
				return m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_NUM_PROP_VAL_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get position property
		/// </summary>
		public Int32 Position
		{
			get
			{
				return m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_POSITION_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get number of character process by TTS, so far
		/// </summary>
		public UInt64 Processed
		{
			get
			{
				// A 64-bit count, so long runs of text do not overflow as an int would.
				return m_nChantTTS.GetResourceLargeNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_PROCESSED_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get progress property
		/// </summary>
		public Int32 Progress
		{
			get
			{
				return m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_PROGRESS_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get reason property
		/// </summary>
		public ChantAudioReason Reason
		{
			get 
			{
				return (ChantAudioReason) m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_REASON_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get string property
		/// </summary>
		public ChantStringProperty StringProperty 
		{
			get
			{
				// Names which string property the event refers to; StringPropertyVal gives its
				// value.
				return (ChantStringProperty) m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_STR_PROP_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get string property value
		/// </summary>
		public String StringPropertyVal
		{
			get
			{
				return m_nChantTTS.GetResourceStringProperty( ChantResourceStringProperty.CHANT_RESOURCE_IXTTS_EVT_STR_PROP_VAL_STR_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get teeth lower visible property
		/// </summary>
		public Byte TeethLowerVisible
		{
			get
			{
				return (Byte) m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_TEETHLOWERVISIBLE_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get teeth upper visible property
		/// </summary>
		public Byte TeethUpperVisible
		{
			get
			{
				return (Byte) m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_TEETHUPPERVISIBLE_NUM_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get text property
		/// </summary>
		public String Text
		{
			get
			{
				return m_nChantTTS.GetResourceStringProperty( ChantResourceStringProperty.CHANT_RESOURCE_IXTTS_EVT_TEXT_STR_PROP, m_nEventID, 0);
			}
		}

		/// <summary>
		/// Get timestamp property
		/// </summary>
		public TimeSpan TimeStamp
		{
			get
			{
				// TimeSpan(long) reads the value as 100-nanosecond ticks, so 10,000,000 becomes
				// one second. An unsigned value above Int64.MaxValue turns negative when cast to
				// long.
				return new TimeSpan( (long) m_nChantTTS.GetResourceLargeNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_TIMESTAMP_NUM_PROP, m_nEventID, 0));
			}
		}

		/// <summary>
		/// Get tougue position property
		/// </summary>
		public Byte TonguePosn
		{
			get
			{
				return (Byte) m_nChantTTS.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_TONGUEPOSN_NUM_PROP, m_nEventID, 0);
			}
		}
	}
}
