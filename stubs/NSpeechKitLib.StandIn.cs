// A plain stand-in for the native engine's 32-bit COM classes (see StandInObject.cs): each class
// implements its coclass interface and forwards to the stand-in of its kind; adding a handler to an
// event attaches a sink helper with a cookie, removing it detaches the sink.
using System;
using EngineStandIn;
using Shared = Chant.Shared;

namespace NSpeechKitLib
{
    /// <summary>
    /// The interop coclass of this name is a COM import, so constructing it activates the
    /// registered native recognizer and each call crosses into that engine. This class is built
    /// with plain new, and its methods only cast each enum argument by number to the Chant.Shared
    /// type and call the managed recognizer object. No COM registration is needed, and nothing here
    /// reaches the native engine.
    /// </summary>
    public class NChantSRClass : NChantSR
    {
        private readonly StandInRecognizer sr = new StandInRecognizer();
        private readonly StandInSinks<_INChantSREvents_SinkHelper> sinks = new StandInSinks<_INChantSREvents_SinkHelper>((s, c) => s.m_dwCookie = c);

        public NChantSRClass()
        {
            sr.ClientHasEvent += () => sinks.Raise(s => s.ClientHasEvent());
            sr.ClientCommandTableEvent += (c, v) => sinks.Raise(s => s.ClientCommandTableEvent(c, v));
            sr.ClientFocusControlEvent += (c, v) => sinks.Raise(s => s.ClientFocusControlEvent(c, v));
        }

        public event _INChantSREvents_ClientHasEventEventHandler ClientHasEvent
        {
            add { sinks.Advise().m_ClientHasEventDelegate = value; }
            remove { sinks.Unadvise(s => s.m_ClientHasEventDelegate == value); }
        }

        public event _INChantSREvents_ClientCommandTableEventEventHandler ClientCommandTableEvent
        {
            add { sinks.Advise().m_ClientCommandTableEventDelegate = value; }
            remove { sinks.Unadvise(s => s.m_ClientCommandTableEventDelegate == value); }
        }

        public event _INChantSREvents_ClientFocusControlEventEventHandler ClientFocusControlEvent
        {
            add { sinks.Advise().m_ClientFocusControlEventDelegate = value; }
            remove { sinks.Unadvise(s => s.m_ClientFocusControlEventDelegate == value); }
        }

        public void AddResource(ChantSpeechResource e, int n, string s) { sr.AddResource((Shared.ChantSpeechResource)e, n, s); }
        public void AnswerCall(object o) { sr.AnswerCall(o); }
        public void CorrectWords(int n, int a, string s, int o) { sr.CorrectWords(n, a, s, o); }
        public int DefineResource(ChantSpeechResource e, object d, ChantResourceFunction f, int h, int hf, int o, int n) { return sr.DefineResource((Shared.ChantSpeechResource)e, d, (Shared.ChantResourceFunction)f, h, hf, o, n); }
        public void DisableResource(ChantSpeechResource e, int n) { sr.DisableResource((Shared.ChantSpeechResource)e, n); }
        public void DisableRule(string s, int n) { sr.DisableRule(s, n); }
        public void DisconnectCall(object o) { sr.DisconnectCall(o); }
        public void EnableResource(ChantSpeechResource e, int n) { sr.EnableResource((Shared.ChantSpeechResource)e, n); }
        public void EnableResourceExclusive(ChantSpeechResource e, int n) { sr.EnableResourceExclusive((Shared.ChantSpeechResource)e, n); }
        public void EnableRule(string s, int n) { sr.EnableRule(s, n); }
        public void ExportResource(ChantSpeechResource e, string f, string s, string d, int o) { sr.ExportResource((Shared.ChantSpeechResource)e, f, s, d, o); }
        public object GetChantSR() { return sr.GetChantSR(); }
        public int GetNumberProperty(ChantNumberProperty e) { return sr.GetNumberProperty((Shared.ChantNumberProperty)e); }
        public Array GetResourceByteArrayProperty(ChantResourceNumberProperty e, int a, int b, int c) { return sr.GetResourceByteArrayProperty((Shared.ChantResourceNumberProperty)e, a, b, c); }
        public int GetResourceCount(ChantSpeechResource e, int a, int b) { return sr.GetResourceCount((Shared.ChantSpeechResource)e, a, b); }
        public ulong GetResourceLargeNumberProperty(ChantResourceNumberProperty e, int a, int b, int c) { return sr.GetResourceLargeNumberProperty((Shared.ChantResourceNumberProperty)e, a, b, c); }
        public int GetResourceNumberProperty(ChantResourceNumberProperty e, int a, int b, int c) { return sr.GetResourceNumberProperty((Shared.ChantResourceNumberProperty)e, a, b, c); }
        public string GetResourceStringProperty(ChantResourceStringProperty e, int a, int b, int c) { return sr.GetResourceStringProperty((Shared.ChantResourceStringProperty)e, a, b, c); }
        public string GetStringProperty(ChantStringProperty e) { return sr.GetStringProperty((Shared.ChantStringProperty)e); }
        public ChantSpeechResource GetVocabType(int n) { return (ChantSpeechResource)sr.GetVocabType(n); }
        public void ImportResource(ChantSpeechResource e, string f, string s) { sr.ImportResource((Shared.ChantSpeechResource)e, f, s); }
        public void InvokeResource(ChantSpeechResource e, int n) { sr.InvokeResource((Shared.ChantSpeechResource)e, n); }
        public bool IsResourceEnabled(ChantSpeechResource e, int n) { return sr.IsResourceEnabled((Shared.ChantSpeechResource)e, n); }
        public bool IsRuleEnabled(string s, int n) { return sr.IsRuleEnabled(s, n); }
        public bool IsSupported(ChantEnumeration e, int n) { return sr.IsSupported(typeof(ChantEnumeration), (int)e, n); }
        public void PauseRecording() { sr.PauseRecording(); }
        public void PlaybackWords(int n) { sr.PlaybackWords(n); }
        public void PostMessage(int h, int m, int w, int l) { sr.PostMessage(h, m, w, l); }
        public void PostVirtualKeyEvent(int v, int a) { sr.PostVirtualKeyEvent(v, a); }
        public void PostVirtualMouseEvent(ChantResourceFunction f, int x, int y, int o) { sr.PostVirtualMouseEvent((Shared.ChantResourceFunction)f, x, y, o); }
        public void RegisterCallback(ChantCallback e) { sr.RegisterCallback((Shared.ChantCallback)e); }
        public void RemoveResource(ChantSpeechResource e, int n, string s) { sr.RemoveResource((Shared.ChantSpeechResource)e, n, s); }
        public void ResumeRecording() { sr.ResumeRecording(); }
        public int RetainResource(ChantSpeechResource e, int n) { return sr.RetainResource((Shared.ChantSpeechResource)e, n); }
        public void SetMicOn(bool b) { sr.SetMicOn(b); }
        public void SetNumberProperty(ChantNumberProperty e, int n) { sr.SetNumberProperty((Shared.ChantNumberProperty)e, n); }
        public void SetStringProperty(ChantStringProperty e, string s) { sr.SetStringProperty((Shared.ChantStringProperty)e, s); }
        public void ShowDialog(ChantDialog e, int h, string t, string o) { sr.ShowDialog((Shared.ChantDialog)e, h, t, o); }
        public void StartRecording(object r, int n, ChantRecordingObject e, ChantAudioFormat f, object rr, ChantRecordingResult er, ChantAudioFormat fr, ChantRecordingStyle es)
        {
            sr.StartRecording(r, n, (Shared.ChantRecordingObject)e, (Shared.ChantAudioFormat)f, rr, (Shared.ChantRecordingResult)er, (Shared.ChantAudioFormat)fr, (Shared.ChantRecordingStyle)es);
        }
        public void StopRecording() { sr.StopRecording(); }
        public void UnregisterCallback(ChantCallback e) { sr.UnregisterCallback((Shared.ChantCallback)e); }
    }

    /// <summary>
    /// Like the recognizer class, the real audio coclass is created through COM activation. This
    /// one only forwards to a managed audio object after casting each enum argument by number.
    /// </summary>
    public class NChantAudioClass : NChantAudio
    {
        private readonly StandInAudio audio = new StandInAudio();
        private readonly StandInSinks<_INChantAudioEvents_SinkHelper> sinks = new StandInSinks<_INChantAudioEvents_SinkHelper>((s, c) => s.m_dwCookie = c);

        public NChantAudioClass()
        {
            audio.ClientHasEvent += () => sinks.Raise(s => s.ClientHasEvent());
        }

        public event _INChantAudioEvents_ClientHasEventEventHandler ClientHasEvent
        {
            add { sinks.Advise().m_ClientHasEventDelegate = value; }
            remove { sinks.Unadvise(s => s.m_ClientHasEventDelegate == value); }
        }

        public int GetNumberProperty(ChantNumberProperty e) { return audio.GetNumberProperty((Shared.ChantNumberProperty)e); }
        public Array GetResourceByteArrayProperty(ChantResourceNumberProperty e, int a, int b, int c) { return audio.GetResourceByteArrayProperty((Shared.ChantResourceNumberProperty)e, a, b, c); }
        public int GetResourceCount(ChantSpeechResource e, int a, int b) { return audio.GetResourceCount((Shared.ChantSpeechResource)e, a, b); }
        public ulong GetResourceLargeNumberProperty(ChantResourceNumberProperty e, int a, int b, int c) { return audio.GetResourceLargeNumberProperty((Shared.ChantResourceNumberProperty)e, a, b, c); }
        public int GetResourceNumberProperty(ChantResourceNumberProperty e, int a, int b, int c) { return audio.GetResourceNumberProperty((Shared.ChantResourceNumberProperty)e, a, b, c); }
        public string GetResourceStringProperty(ChantResourceStringProperty e, int a, int b, int c) { return audio.GetResourceStringProperty((Shared.ChantResourceStringProperty)e, a, b, c); }
        public string GetStringProperty(ChantStringProperty e) { return audio.GetStringProperty((Shared.ChantStringProperty)e); }
        public void PausePlayback() { audio.PausePlayback(); }
        public void RegisterCallback(ChantCallback e) { audio.RegisterCallback((Shared.ChantCallback)e); }
        public void RemoveResource(ChantSpeechResource e, int n) { audio.RemoveResource((Shared.ChantSpeechResource)e, n); }
        public void ResumePlayback() { audio.ResumePlayback(); }
        public int RetainResource(ChantSpeechResource e, int n) { return audio.RetainResource((Shared.ChantSpeechResource)e, n); }
        public void SetNumberProperty(ChantNumberProperty e, int n) { audio.SetNumberProperty((Shared.ChantNumberProperty)e, n); }
        public void SetStringProperty(ChantStringProperty e, string s) { audio.SetStringProperty((Shared.ChantStringProperty)e, s); }
        public void ShowDialog(ChantDialog e, int h, string t, string o) { audio.ShowDialog((Shared.ChantDialog)e, h, t, o); }
        public uint SkipPlayback(int t, int n) { return audio.SkipPlayback(t, n); }
        public void StartPlayback(int d, object p, int n, ChantPlaybackObject e, ChantAudioFormat f, ChantPlaybackStyle s)
        {
            audio.StartPlayback(d, p, n, (Shared.ChantPlaybackObject)e, (Shared.ChantAudioFormat)f, (Shared.ChantPlaybackStyle)s);
        }
        public void StartRecording(int d, string r, ChantRecordingResult e, ChantAudioFormat f) { audio.StartRecording(d, r, (Shared.ChantRecordingResult)e, (Shared.ChantAudioFormat)f); }
        public void StopPlayback() { audio.StopPlayback(); }
        public void StopRecording() { audio.StopRecording(); }
        public void UnregisterCallback(ChantCallback e) { audio.UnregisterCallback((Shared.ChantCallback)e); }
    }

    /// <summary>
    /// The real voice coclass needs the registered engine. This one forwards to a managed voice
    /// object, and its single event is relayed from that object to the attached sinks rather than
    /// raised by native code.
    /// </summary>
    public class NChantTTSClass : NChantTTS
    {
        private readonly StandInVoice voice = new StandInVoice();
        private readonly StandInSinks<_INChantTTSEvents_SinkHelper> sinks = new StandInSinks<_INChantTTSEvents_SinkHelper>((s, c) => s.m_dwCookie = c);

        public NChantTTSClass()
        {
            voice.ClientHasEvent += () => sinks.Raise(s => s.ClientHasEvent());
        }

        public event _INChantTTSEvents_ClientHasEventEventHandler ClientHasEvent
        {
            add { sinks.Advise().m_ClientHasEventDelegate = value; }
            remove { sinks.Unadvise(s => s.m_ClientHasEventDelegate == value); }
        }

        public int GetNumberProperty(ChantNumberProperty e) { return voice.GetNumberProperty((Shared.ChantNumberProperty)e); }
        public Array GetResourceByteArrayProperty(ChantResourceNumberProperty e, int a, int b, int c) { return voice.GetResourceByteArrayProperty((Shared.ChantResourceNumberProperty)e, a, b, c); }
        public int GetResourceCount(ChantSpeechResource e, int a, int b) { return voice.GetResourceCount((Shared.ChantSpeechResource)e, a, b); }
        public ulong GetResourceLargeNumberProperty(ChantResourceNumberProperty e, int a, int b, int c) { return voice.GetResourceLargeNumberProperty((Shared.ChantResourceNumberProperty)e, a, b, c); }
        public int GetResourceNumberProperty(ChantResourceNumberProperty e, int a, int b, int c) { return voice.GetResourceNumberProperty((Shared.ChantResourceNumberProperty)e, a, b, c); }
        public string GetResourceStringProperty(ChantResourceStringProperty e, int a, int b, int c) { return voice.GetResourceStringProperty((Shared.ChantResourceStringProperty)e, a, b, c); }
        public string GetStringProperty(ChantStringProperty e) { return voice.GetStringProperty((Shared.ChantStringProperty)e); }
        public void PostVirtualKeyEvent(int v, int a) { voice.PostVirtualKeyEvent(v, a); }
        public void PostVirtualMouseEvent(ChantResourceFunction f, int x, int y, int o) { voice.PostVirtualMouseEvent((Shared.ChantResourceFunction)f, x, y, o); }
        public void RegisterCallback(ChantCallback e) { voice.RegisterCallback((Shared.ChantCallback)e); }
        public void StartPlayback(object p, int n, ChantPlaybackObject e, ChantAudioFormat f, ChantPlaybackStyle s)
        {
            voice.StartPlayback(p, n, (Shared.ChantPlaybackObject)e, (Shared.ChantAudioFormat)f, (Shared.ChantPlaybackStyle)s);
        }
        public void UnregisterCallback(ChantCallback e) { voice.UnregisterCallback((Shared.ChantCallback)e); }
    }
}
