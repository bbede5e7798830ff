/*
 * Abstract base for the native wrappers. A derived class implements the last-error accessors and
 * the four-index resource readers. The three-index overloads below forward to the four-index forms
 * with a third index of 0, so a derived class implements only the full form and callers that need
 * two levels can omit the last index.
 */
namespace Chant.Shared
{
    /// <summary>
    /// Base of the recognizer, audio and text-to-speech wrappers: the last error of the most recent
    /// call and the engine properties that the engine, event and device views read by index.
    /// </summary>
    public abstract class NChantObject
    {
        /// <summary>
        /// Reports the outcome of the most recent call on the same object. NChantTTS sets 0 after a
        /// call that succeeds.
        /// </summary>
        public abstract int GetLastError();

        public abstract string GetLastErrorMessage();

        public abstract string GetLastErrorString();

        public abstract int GetNumberProperty(ChantNumberProperty eChantNumberProperty);

        public abstract string GetStringProperty(ChantStringProperty eChantStringProperty);

        public abstract byte[] GetResourceByteArrayProperty(ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2, int nIndex3);

        /// <summary>
        /// The two indexes select the parent resource; for example, words are counted within an
        /// event, and alternates within a word.
        /// </summary>
        public abstract int GetResourceCount(ChantSpeechResource eChantSpeechResource, int nIndex1, int nIndex2);

        public abstract ulong GetResourceLargeNumberProperty(ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2, int nIndex3);

        public abstract int GetResourceNumberProperty(ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2, int nIndex3);

        public abstract string GetResourceStringProperty(ChantResourceStringProperty eChantResourceStringProperty, int nIndex1, int nIndex2, int nIndex3);

        /// <summary>
        /// The two-index forms pass 0 as the third index.
        /// </summary>
        public byte[] GetResourceByteArrayProperty(ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2)
        {
            // Any caller of the short form gets exactly the four-index result with nIndex3 = 0.
            return GetResourceByteArrayProperty(eChantResourceNumberProperty, nIndex1, nIndex2, 0);
        }

        public ulong GetResourceLargeNumberProperty(ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2)
        {
            return GetResourceLargeNumberProperty(eChantResourceNumberProperty, nIndex1, nIndex2, 0);
        }

        public int GetResourceNumberProperty(ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2)
        {
            return GetResourceNumberProperty(eChantResourceNumberProperty, nIndex1, nIndex2, 0);
        }

        public string GetResourceStringProperty(ChantResourceStringProperty eChantResourceStringProperty, int nIndex1, int nIndex2)
        {
            return GetResourceStringProperty(eChantResourceStringProperty, nIndex1, nIndex2, 0);
        }
    }
}
