using System;
using Chant.Shared;

namespace Chant.SpeechKit
{
    /// <summary>
    /// One class stands for three kinds of result: an alternate (alternate ID at least zero), an
    /// alternate word (alternate ID -1, word alternate ID at least zero), or a regular word (both
    /// -1). Each getter branches on these IDs in that order, so the alternate ID takes precedence
    /// whenever both are set.
    /// </summary>
    public class NChantWord
    {
        private int m_nAlternateID;
        private int m_nWordID;
        private int m_nWordAlternateID;
        private int m_nEventID;

        private NChantSR m_oNChantSR;

        /// <summary>
        /// Pass -1 for whichever of the alternate and word alternate IDs does not apply; zero is a
        /// valid index and would select the alternate or alternate word branch.
        /// </summary>
        public NChantWord(NChantSR oNChantSR, int nEventID, int nWordID, int nAlternateID, int nWordAlternateID)
        {
            m_nWordAlternateID = nWordAlternateID;
            m_nAlternateID = nAlternateID;
            m_nWordID = nWordID;
            m_nEventID = nEventID;
            m_oNChantSR = oNChantSR;
        }

        /// <summary>
        /// Clearing the fields in the finalizer frees nothing native; the object's lifetime does
        /// not affect the recognizer's result data.
        /// </summary>
        ~NChantWord()
        {
            m_nWordAlternateID = 0;
            m_nAlternateID = 0;
            m_nWordID = 0;
            m_nEventID = 0;
            m_oNChantSR = null;
        }

        /// <summary>
        /// If the Chant Word is an alternate, the audio size in bytes for the range of the recognition that this alternate (or its descendants) spans.
        /// If the Chant Word is not an alternate, the audio size in bytes for the range of the recognition that the Chant Word spans.
        /// </summary>
        public uint AudioSizeBytes
        {
            get
            {
                // The alternate lookup passes alternate ID before word ID, while the word lookup
                // passes word ID first and zero last; keep this argument order when adding
                // properties.
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return (uint)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.AltAudioSizeBytes, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else
                {
                    // This is a regular word.
                    return (uint)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordAudioSizeBytes, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the length of the recognition range that this alternate (or its descendants) spans in time.
        /// If the Chant Word is not an alternate, the length of the recognition range that the Chant Word spans in time.
        /// </summary>
        public TimeSpan AudioSizeTime
        {
            get
            {
                // The number is taken as TimeSpan ticks of 100 nanoseconds each, so a value of
                // 10,000,000 gives one second.
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return new TimeSpan(m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.AltAudioSizeTime, m_nEventID, m_nAlternateID, m_nWordID));
                }
                else
                {
                    // This is a regular word.
                    return new TimeSpan(m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordAudioSizeTime, m_nEventID, m_nWordID, 0));
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the offset in bytes to the beginning of the recognition range that this alternate (or its descendants) spans.
        /// If the Chant Word is not an alternate, the offset in bytes to the beginning of the recognition range that the Chant Word spans.
        /// </summary>
        public uint AudioStreamOffset
        {
            get
            {
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return (uint)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.AltAudioStreamOffset, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else
                {
                    // This is a regular word.
                    return (uint)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordAudioStreamOffset, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the offset in time to the beginning of the recognition range that this alternate (or its descendants) spans.
        /// If the Chant Word is not an alternate, the offset in time to the beginning of the recognition range that the Chant Word spans.
        /// </summary>
        public TimeSpan AudioTimeOffset
        {
            get
            {
                // Same tick conversion as AudioSizeTime, for example 5,000,000 gives half a
                // second.
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return new TimeSpan(m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.AltAudioTimeOffset, m_nEventID, m_nAlternateID, m_nWordID));
                }
                else
                {
                    // This is a regular word.
                    return new TimeSpan(m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordAudioTimeOffset, m_nEventID, m_nWordID, 0));
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the starting time of the range that this alternate (or its descendants) span.
        /// If the Chant Word is not an alternate, the starting time of the range that the Chant Word spans.
        /// </summary>
        public uint BeginTime
        {
            get
            {
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return (uint)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.AltBeginTime, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else
                {
                    // This is a regular word.
                    return (uint)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordBeginTime, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the confidence.
        /// If the Chant Word is not an alternate, the confidence.
        /// </summary>
        public uint Confidence
        {
            get
            {
                // Only some properties have the three-way branch; for those with two branches an
                // alternate word falls through to the regular word lookup and returns the property
                // of its parent word, not of the alternate word.
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return (uint)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.AltConfidence, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else if (m_nWordAlternateID > -1)
                {
                    // This is an alternate word.
                    return (uint)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordAltConfidence, m_nEventID, m_nWordID, m_nWordAlternateID);
                }
                else
                {
                    // This is a regular word.
                    return (uint)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordConfidence, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the certain portion of the confidence value produced by the engine for the range of the recognition that this alternate (or its descendants) spans.
        /// If the Chant Word is not an alternate, the certain potion of the confidence value produced by the engine for the range of the recognition that the Chant Word spans.
        /// </summary>
        public short ConfidenceActual
        {
            get
            {
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return (short)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.AltConfidenceActual, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else
                {
                    // This is a regular word.
                    return (short)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordConfidenceActual, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the confidence value produced by the engine for the range of the recognition that this alternate (or its descendants) spans.
        /// If the Chant Word is not an alternate, the confidence value produced by the engine for the range of the recognition that the Chant Word spans.
        /// </summary>
        public float ConfidenceEngine
        {
            get
            {
                // The int from the recognizer is widened to float implicitly, so the value carries
                // no fractional part.
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.AltConfidenceEngine, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else
                {
                    // This is a regular word.
                    return m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordConfidenceEngine, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the confidence margin (i.e., probability) that the engine must use, at minimum, to match this alternate (or its descendants).
        /// If the Chant Word is not an alternate, the confidence margin (i.e., probability) that the engine must use, at minimum, to match the Chant Word.
        /// </summary>
        public short ConfidenceRequired
        {
            get
            {
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return (short)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.AltConfidenceRequired, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else
                {
                    // This is a regular word.
                    return (short)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordConfidenceRequired, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the attributes used when displaying this alternate (or its descendants).
        /// If the Chant Word is not an alternate, the attributes the application may use when displaying the Chant Word.
        /// </summary>
        public int DisplayAttributes
        {
            get
            {
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.AltDisplayAttributes, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else
                {
                    // This is a regular word.
                    return m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordDisplayAttributes, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the displayable form of the word spoken for this alternate (or its descendants).
        /// If the Chant Word is not an alternate, the displayable form of the word spoken.
        /// </summary>
        public string DisplayText
        {
            // Text properties follow the same three-way branch as Confidence, so an alternate word
            // returns its own text.
            get
            {
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return m_oNChantSR.GetResourceStringProperty(ChantResourceStringProperty.AltDisplayText, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else if (m_nWordAlternateID > -1)
                {
                    // This is an alternate word.
                    return m_oNChantSR.GetResourceStringProperty(ChantResourceStringProperty.WordAltDisplayText, m_nEventID, m_nWordID, m_nWordAlternateID);
                }
                else
                {
                    // This is a regular word.
                    return m_oNChantSR.GetResourceStringProperty(ChantResourceStringProperty.WordDisplayText, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the ending time of the range that this alternate (or its descendants) spans.
        /// If the Chant Word is not an alternate, the ending time of the range that the Chant Word spans.
        /// </summary>
        public uint EndTime
        {
            get
            {
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return (uint)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.AltEndTime, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else
                {
                    // This is a regular word.
                    return (uint)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordEndTime, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// Get the resource count for the Chant Word.
        /// Count can be either alternate counts or alternate word counts.
        /// </summary>
        public int GetResourceCount(ChantSpeechResource eChantSpeechResource)
        {
            // The count is scoped by event and word, as the other views pass their event first.
            return m_oNChantSR.GetResourceCount(eChantSpeechResource, m_nEventID, m_nWordID);
        }

        /// <summary>
        /// If this Chant Word is an alternate word, from Chant Speech Recognition Client, retrieve this word's alternate at the position this alternate holds in the alternate word collection.
        /// </summary>
        public NChantWord GetChantWordAlternate(int nWordAlternateID)
        {
            // Passes -1 as the alternate ID so the new object takes the alternate word branch in
            // getters that have one; other getters on it fall back to the regular word's values.
            return new NChantWord(m_oNChantSR, m_nEventID, m_nWordID, -1, nWordAlternateID);
        }

        /// <summary>
        /// If the Chant Word is an alternate, the index that is used to check more specifically for an alternate match.
        /// If the Chant Word is not an alternate, the index that is used to check more specifically for a Chant Word match.
        /// </summary>
        public uint ID
        {
            get
            {
                // ID, LexicalText and Score also have the three-way branch.
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return (uint)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.AltID, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else if (m_nWordAlternateID > -1)
                {
                    // This is an alternate word.
                    return (uint)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordAltID, m_nEventID, m_nWordID, m_nWordAlternateID);
                }
                else
                {
                    // This is a regular word.
                    return (uint)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordID, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the lexical text that the speech engine uses for this alternate (or its descendants). This identifies the alternate in the vocabulary.
        /// If the Chant Word is not an alternate, the lexical text that the speech engine uses for the Chant Word. This identifies the original word in the vocabulary.
        /// </summary>
        public string LexicalText
        {
            get
            {
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return m_oNChantSR.GetResourceStringProperty(ChantResourceStringProperty.AltLexicalText, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else if (m_nWordAlternateID > -1)
                {
                    // This is an alternate word.
                    return m_oNChantSR.GetResourceStringProperty(ChantResourceStringProperty.WordAltLexicalText, m_nEventID, m_nWordID, m_nWordAlternateID);
                }
                else
                {
                    // This is a regular word.
                    return m_oNChantSR.GetResourceStringProperty(ChantResourceStringProperty.WordLexicalText, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the phonetic form of this alternate (or its descendants) as defined in the vocabulary.
        /// If the Chant Word is not an alternate, the phonentic form of the Chant Word as defined in the vocabulary.
        /// </summary>
        public string Phoneme
        {
            get
            {
                // Phoneme has no alternate word branch, so an alternate word reports its parent
                // word's phonemes.
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return m_oNChantSR.GetResourceStringProperty(ChantResourceStringProperty.AltPhoneme, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else
                {
                    // This is a regular word.
                    return m_oNChantSR.GetResourceStringProperty(ChantResourceStringProperty.WordPhoneme, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the Speech Properties ID that is used to present information about this alternate (or its descendants) with user interface described by the engine.
        /// If the Chant Word is not an alternate, the Speech Properties ID that is used to present information about the Chant Word with user interface described by the engine.
        /// </summary>
        public int PropertyID
        {
            get
            {
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.AltPropertyID, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else
                {
                    // This is a regular word.
                    return m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordPropertyID, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the Speech properties name that is used to present information about this alternate (or its descendants) for the user interface.
        /// If the Chant Word is not an alternate, the Speech properties name that is used to present information about the Chant Word for the user interface.
        /// </summary>
        public string PropertyName
        {
            get
            {
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return m_oNChantSR.GetResourceStringProperty(ChantResourceStringProperty.AltPropertyName, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else
                {
                    // This is a regular word.
                    return m_oNChantSR.GetResourceStringProperty(ChantResourceStringProperty.WordPropertyName, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the retained audio size in bytes for the range of the recognition that this alternate (or its descendants) spans.
        /// If the Chant Word is not an alternate, the retained audio size in bytes for the range of the recognition that the Chant Word spans.
        /// </summary>
        public uint RetainedSizeBytes
        {
            get
            {
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return (uint)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.AltRetainedSizeBytes, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else
                {
                    // This is a regular word.
                    return (uint)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordRetainedSizeBytes, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the offset in bytes to the beginning of the retained recognition range that this alternate (or its descendants) spans.
        /// If the Chant Word is not an alternate, the offset in bytes to the beginning of the retained recognition range that the Chant Word spans.
        /// </summary>
        public uint RetainedStreamOffset
        {
            get
            {
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return (uint)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.AltRetainedStreamOffset, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else
                {
                    // This is a regular word.
                    return (uint)m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordRetainedStreamOffset, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the number of bytes from the recognized data that this alternate (or its descendants) represents.
        /// If the Chant Word is not an alternate, the number of bytes from the recognized data that the Chant Word represents.
        /// </summary>
        public int Score
        {
            get
            {
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.AltScore, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else if (m_nWordAlternateID > -1)
                {
                    // This is an alternate word.
                    return m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordAltScore, m_nEventID, m_nWordID, m_nWordAlternateID);
                }
                else
                {
                    // This is a regular word.
                    return m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordScore, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the tag that the Chant Word holds for this alternate (or its descendants).
        /// If the Chant Word is not an alternate, the tag that the Chant Word holds for itself.
        /// </summary>
        public int Tag
        {
            get
            {
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.AltTag, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else
                {
                    // This is a regular word.
                    return m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordTag, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the type that the Chant Word holds for this alternate (or its descendants).
        /// If the Chant Word is not an alternate, the type that the Chant Word holds for itself.
        /// </summary>
        public int Type
        {
            get
            {
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.AltType, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else
                {
                    // This is a regular word.
                    return m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordType, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the value associated with this alternate with the user interface provided by the engine.
        /// If the Chant Word is not an alternate, the value associated with the Chant Word with the user interface provided by the engine.
        /// </summary>
        public int Val
        {
            get
            {
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.AltVal, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else
                {
                    // This is a regular word.
                    return m_oNChantSR.GetResourceNumberProperty(ChantResourceNumberProperty.WordVal, m_nEventID, m_nWordID, 0);
                }
            }
        }

        /// <summary>
        /// If the Chant Word is an alternate, the string associated with this alternate (or its descendants) on the user interface provided by the engine.
        /// If the Chant Word is not an alternate, the string associated with the Chant Word on the user interface provided by the engine.
        /// </summary>
        public string ValStr
        {
            get
            {
                if (m_nAlternateID > -1)
                {
                    // This is an alternate.
                    return m_oNChantSR.GetResourceStringProperty(ChantResourceStringProperty.AltValStr, m_nEventID, m_nAlternateID, m_nWordID);
                }
                else
                {
                    // This is a regular word.
                    return m_oNChantSR.GetResourceStringProperty(ChantResourceStringProperty.WordValStr, m_nEventID, m_nWordID, 0);
                }
            }
        }
    }
}
