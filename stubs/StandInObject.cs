// A plain stand-in for the native speech engine, its voice and its audio devices, which cannot be
// had here. It keeps what the library gives it (resources, properties, callbacks, events) so that
// the library's own code runs; it hears only the phrases a program passes to
// StandInRecognizer.Hear, makes no sound, and writes what it would do on a desktop, a telephone or
// a screen to StandInLog.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Chant.Shared;

namespace EngineStandIn
{
    /// <summary>
    /// The calls the stand-in cannot carry out, one line each, such as
    /// "NChantSR.PostVirtualKeyEvent(13, 0)". Programs and tests read it.
    /// </summary>
    public static class StandInLog
    {
        private static readonly List<string> calls = new List<string>();

        public static string[] Calls
        {
            get { lock (calls) return calls.ToArray(); }
        }

        public static void Clear()
        {
            lock (calls) calls.Clear();
        }

        internal static void Write(string call, params object[] args)
        {
            lock (calls) calls.Add(call + "(" + string.Join(", ", args) + ")");
        }
    }

    /// <summary>
    /// The sink helpers attached to one event source of an interop class, each with its cookie;
    /// raising the event calls each sink.
    /// </summary>
    internal class StandInSinks<TSink> where TSink : class, new()
    {
        private readonly List<TSink> sinks = new List<TSink>();
        private readonly Action<TSink, int> setCookie;
        private int lastCookie;

        public StandInSinks(Action<TSink, int> setCookie)
        {
            this.setCookie = setCookie;
        }

        public TSink Advise()
        {
            TSink sink = new TSink();
            lock (sinks)
            {
                setCookie(sink, ++lastCookie);
                sinks.Add(sink);
            }
            return sink;
        }

        public void Unadvise(Predicate<TSink> handles)
        {
            lock (sinks) sinks.Remove(sinks.Find(handles));
        }

        public void Raise(Action<TSink> raise)
        {
            TSink[] attached;
            lock (sinks) attached = sinks.ToArray();
            Array.ForEach(attached, raise);
        }
    }

    /// <summary>
    /// One thing the engine answers properties of: an event, alternate, word, engine, device,
    /// mixer, line or defined resource. Values are kept by property; Items are the alternates of
    /// an event, the lines of a mixer or the items added to a resource; Words are the words of an
    /// event or alternate.
    /// </summary>
    public class Record
    {
        private readonly Dictionary<object, object> values = new Dictionary<object, object>();
        public readonly List<Record> Items = new List<Record>();
        public List<Record> Words = new List<Record>();
        public string Text;

        public object Get(object property)
        {
            object value;
            return values.TryGetValue(property, out value) ? value : null;
        }

        /// <summary>Gives the value to each of the properties.</summary>
        public Record Set(object value, params object[] properties)
        {
            foreach (object property in properties)
                values[property] = value;
            return this;
        }

        public Record Item(int nIndex)
        {
            return Pick(Items, nIndex);
        }

        public Record Word(int nIndex)
        {
            return Pick(Words, nIndex);
        }

        internal static Record Pick(List<Record> records, int nIndex)
        {
            if (nIndex < 0 || nIndex >= records.Count)
                throw StandInObject.Error(0x80070057);
            return records[nIndex];
        }
    }

    /// <summary>
    /// What the recognizer, the audio object and the voice share: kept properties, registered
    /// callbacks and a queue of events addressed by position, 0 first.
    /// </summary>
    public abstract class StandInObject
    {
        private readonly Dictionary<ChantNumberProperty, int> numbers = new Dictionary<ChantNumberProperty, int>();
        private readonly Dictionary<ChantStringProperty, string> strings = new Dictionary<ChantStringProperty, string>();
        private readonly HashSet<ChantCallback> callbacks = new HashSet<ChantCallback>();
        private readonly List<Record> events = new List<Record>();
        private readonly ChantSpeechResource eventKind;
        private readonly string name;
        private int lastEventID;

        /// <summary>Raised for each queued event of a registered callback kind.</summary>
        internal event Action ClientHasEvent;

        protected StandInObject(string name, ChantSpeechResource eventKind)
        {
            this.name = name;
            this.eventKind = eventKind;
        }

        /// <summary>
        /// A failure as the Windows runtime words it, so that the wrappers read the code from the
        /// message: "... (Exception from HRESULT: 0x80070057)".
        /// </summary>
        public static COMException Error(uint hResult)
        {
            string text = hResult == 0x80070002 ? "The system cannot find the file specified." : "One or more arguments are invalid.";
            return new COMException(String.Format("{0} (Exception from HRESULT: 0x{1:X8})", text, hResult), unchecked((int)hResult));
        }

        protected void Log(string call, params object[] args)
        {
            StandInLog.Write(name + "." + call, args);
        }

        protected static bool In(object property, object first, object last)
        {
            int n = Convert.ToInt32(property);
            return n >= Convert.ToInt32(first) && n <= Convert.ToInt32(last);
        }

        public void RegisterCallback(ChantCallback eChantCallback)
        {
            lock (callbacks) callbacks.Add(eChantCallback);
        }

        public void UnregisterCallback(ChantCallback eChantCallback)
        {
            lock (callbacks) callbacks.Remove(eChantCallback);
        }

        public int GetNumberProperty(ChantNumberProperty eChantNumberProperty)
        {
            int nVal;
            numbers.TryGetValue(eChantNumberProperty, out nVal);
            return nVal;
        }

        public void SetNumberProperty(ChantNumberProperty eChantNumberProperty, int nVal)
        {
            numbers[eChantNumberProperty] = nVal;
        }

        public string GetStringProperty(ChantStringProperty eChantStringProperty)
        {
            string sVal;
            return strings.TryGetValue(eChantStringProperty, out sVal) ? sVal : "";
        }

        public void SetStringProperty(ChantStringProperty eChantStringProperty, string sVal)
        {
            strings[eChantStringProperty] = sVal;
        }

        /// <summary>
        /// Properties that the engine keeps no data for answer 0, "" or an empty array.
        /// </summary>
        public Array GetResourceByteArrayProperty(ChantResourceNumberProperty eProperty, int nIndex1, int nIndex2, int nIndex3)
        {
            return Find(eProperty, nIndex1, nIndex2, nIndex3).Get(eProperty) as byte[] ?? new byte[0];
        }

        public ulong GetResourceLargeNumberProperty(ChantResourceNumberProperty eProperty, int nIndex1, int nIndex2, int nIndex3)
        {
            object value = Find(eProperty, nIndex1, nIndex2, nIndex3).Get(eProperty);
            return value == null ? 0 : Convert.ToUInt64(value);
        }

        public int GetResourceNumberProperty(ChantResourceNumberProperty eProperty, int nIndex1, int nIndex2, int nIndex3)
        {
            return unchecked((int)GetResourceLargeNumberProperty(eProperty, nIndex1, nIndex2, nIndex3));
        }

        public string GetResourceStringProperty(ChantResourceStringProperty eProperty, int nIndex1, int nIndex2, int nIndex3)
        {
            return Find(eProperty, nIndex1, nIndex2, nIndex3).Get(eProperty) as string ?? "";
        }

        /// <summary>
        /// The record that holds a property at the given indexes: here the event fields, of the
        /// event at the position given first. Each kind adds its own properties.
        /// </summary>
        protected virtual Record Find(ChantResourceNumberProperty eProperty, int nIndex1, int nIndex2, int nIndex3)
        {
            if (In(eProperty, ChantResourceNumberProperty.CHRN_BOOKMARK_NUM, ChantResourceNumberProperty.CHANT_RESOURCE_IXTTS_EVT_TONGUEPOSN_NUM_PROP))
                return Event(nIndex1);
            throw Error(0x80070057);
        }

        protected virtual Record Find(ChantResourceStringProperty eProperty, int nIndex1, int nIndex2, int nIndex3)
        {
            if (In(eProperty, ChantResourceStringProperty.CHRP_ANNOTATED_PHRASE, ChantResourceStringProperty.CHANT_RESOURCE_IXTTS_EVT_PHONEMENEXT_STR_PROP))
                return Event(nIndex1);
            throw Error(0x80070057);
        }

        /// <summary>Counts the queued events; each kind counts its own resources too.</summary>
        public virtual int GetResourceCount(ChantSpeechResource eChantSpeechResource, int nIndex1, int nIndex2)
        {
            if (eChantSpeechResource != eventKind)
                throw Error(0x80070057);
            lock (events) return events.Count;
        }

        /// <summary>Returns the ID of the event at that position.</summary>
        public virtual int RetainResource(ChantSpeechResource eChantSpeechResource, int nResourceID)
        {
            if (eChantSpeechResource != eventKind)
                throw Error(0x80070057);
            return Convert.ToInt32(Event(nResourceID).Get(ChantResourceNumberProperty.CHRN_ID));
        }

        /// <summary>Drops the event at that position.</summary>
        public virtual void RemoveResource(ChantSpeechResource eChantSpeechResource, int nResourceID)
        {
            if (eChantSpeechResource != eventKind)
                throw Error(0x80070057);
            lock (events) events.Remove(Event(nResourceID));
        }

        protected Record Event(int nEventID)
        {
            lock (events) return Record.Pick(events, nEventID);
        }

        /// <summary>
        /// Gives the event its ID and callback kind, queues it, and raises ClientHasEvent when the
        /// kind is registered.
        /// </summary>
        protected void Queue(ChantCallback eChantCallback, Record anEvent)
        {
            anEvent.Set(++lastEventID, ChantResourceNumberProperty.CHRN_ID);
            anEvent.Set((int)eChantCallback, ChantResourceNumberProperty.CHRN_CALLBACK);
            lock (events) events.Add(anEvent);
            bool registered;
            lock (callbacks) registered = callbacks.Contains(eChantCallback);
            Action raise = ClientHasEvent;
            if (registered && raise != null)
                raise();
        }
    }
}
