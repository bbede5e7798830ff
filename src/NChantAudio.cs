/*
 * Wraps a speech-kit audio COM object in one managed class that picks the 32-bit or 64-bit interop
 * library at run time by pointer size. Each forwarding method checks that the interface for that
 * bitness exists and casts the shared enums to the library's enums. It then calls the library and
 * records the outcome in three last-error fields, which GetLastError, GetLastErrorMessage and
 * GetLastErrorString read back. Exceptions from the forwarded call are caught and turned into a
 * default return value plus a recorded error. Each COM event starts a worker thread that raises
 * HasEvent under a process-wide mutex, either on that thread or on an owning Control's thread.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Chant.Shared;
using System.Threading;

namespace Chant.SpeechKit
{
    /// <summary>
    /// Overrides NChantObject's error and property queries. Its factory methods hand out objects
    /// that carry this instance and an ID; the mixer view, for example, reads every value back
    /// through this class's GetResource methods.
    /// </summary>
    public class NChantAudio : NChantObject, IDisposable
    {
        public delegate void HasEventHandler(object source, HasEventArgs e);
        /// <summary>
        /// Handlers get this wrapper as source and a HasEventArgs built from the two values given
        /// to SetCallbackParms. Those values are read when the event is raised, not when the
        /// handler was added.
        /// </summary>
        public event HasEventHandler HasEvent;

        /// <summary>
        /// Only the field that matches the process bitness is ever assigned; the other stays null
        /// for the object's lifetime. HaveInterface looks only at the matching field.
        /// </summary>
        private NSpeechKitLib.NChantAudio mcChantAudio = null;
        private NSpeechKitX64Lib.NChantAudio mcChantAudioX64 = null;
        /// <summary>
        /// The three last-error fields are written by caller threads and by the event worker thread
        /// alike, so an event failure can replace the result of a caller's most recent call.
        /// </summary>
        private int chantResult = 0;
        private string chantResultMessage = "";
        private string chantResultString = "";
        /// <summary>
        /// Stored by SetCallbackParms and copied into every HasEventArgs; null until set.
        /// </summary>
        private Object callbackParm1 = null;
        private Object callbackParm2 = null;
        /// <summary>
        /// Decides which thread runs HasEvent handlers; it is checked only for being null or a
        /// Control.
        /// </summary>
        private Object mcOwner = null;
        private bool disposed = false;
        /// <summary>
        /// Static, so events from every NChantAudio instance in the process are serialized
        /// together, not just those of one object.
        /// </summary>
        private static Mutex hasEventMutex = new Mutex();

        private static bool IsX64()
        {
            // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one. The result never changes
            // during a process, so the branch chosen in the constructor matches every later call.
            return System.IntPtr.Size == 8;
        }

        public NChantAudio() : this(null)
        {
        }

        /// <summary>
        /// Creates the audio object of the process's bitness. HasEvent is raised on the owner's
        /// thread; with no owner, on a worker thread. A failure to create is recorded as the last
        /// error and leaves HaveInterface false.
        /// </summary>
        public NChantAudio(object owner)
        {
            this.mcOwner = owner;
            try
            {
                if (IsX64())
                {
                    NSpeechKitX64Lib.NChantAudio chantAudio = new NSpeechKitX64Lib.NChantAudioClass();
                    // The field is assigned only after the event handler is attached, so a throw
                    // from either creation or subscription leaves the field null.
                    chantAudio.ClientHasEvent += new NSpeechKitX64Lib._INChantAudioEvents_ClientHasEventEventHandler(FireHasEvent);
                    this.mcChantAudioX64 = chantAudio;
                }
                else
                {
                    NSpeechKitLib.NChantAudio chantAudio = new NSpeechKitLib.NChantAudioClass();
                    chantAudio.ClientHasEvent += new NSpeechKitLib._INChantAudioEvents_ClientHasEventEventHandler(FireHasEvent);
                    this.mcChantAudio = chantAudio;
                }
                // On success the string field becomes "0x0" rather than its initial empty value,
                // the same state every later successful call leaves.
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
        }

        /// <summary>
        /// Reached only when Dispose() was never called, since Dispose suppresses finalization.
        /// </summary>
        ~NChantAudio()
        {
            Dispose(false);
        }
        
        public void Dispose()
        {
            Dispose(true);
            // The COM reference is already released, so the finalizer would have nothing left to
            // do.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs at most once; the disposed flag makes repeated Dispose calls and the later
        /// finalizer no-ops. Only the reference matching the current bitness is released, when it
        /// is a COM object, and set to null either way. After this every wrapper call fails the
        /// HaveInterface check.
        /// </summary>
        private void Dispose(bool disposing)
        {  
            if(!this.disposed)  
            {  
                // The disposing argument is not consulted, so the finalizer path and Dispose()
                // release the reference in exactly the same way.
                if(IsX64())
                {
                    if (this.mcChantAudioX64 != null && Marshal.IsComObject(this.mcChantAudioX64))
                    {
                        // ReleaseComObject drops the runtime wrapper's reference count; clearing
                        // the field just below keeps every later call from reaching the released
                        // object.
                        Marshal.ReleaseComObject(this.mcChantAudioX64);
                    }
                    this.mcChantAudioX64 = null;
                }
                else
                {
                    if (this.mcChantAudio != null && Marshal.IsComObject(this.mcChantAudio))
                    {
                        Marshal.ReleaseComObject(this.mcChantAudio);
                    }
                    this.mcChantAudio = null;
                }
            }  
            this.disposed = true; 
        }

        /// <summary>
        /// Each call creates a new object bound to this instance and the given ID. The event,
        /// device and mixer objects are never cached or tracked here.
        /// </summary>
        public NChantAudioEvent GetChantAudioEvent(int nEventID)
        {
            return new NChantAudioEvent(this, nEventID);
        }

        public NChantAudioInDevice GetChantAudioInDevice(int nDeviceID)
        {
            return new NChantAudioInDevice(this, nDeviceID);
        }

        public NChantAudioMixer GetChantAudioMixer(int nMixerID)
        {
            return new NChantAudioMixer(this, nMixerID);
        }

        public NChantAudioOutDevice GetChantAudioOutDevice(int nDeviceID)
        {
            return new NChantAudioOutDevice(this, nDeviceID);
        }

        /// <summary>
        /// 0 after a successful call; otherwise an HRESULT-style code, such as -2147024809 for
        /// invalid arguments.
        /// </summary>
        public override int GetLastError()
        {
            return this.chantResult;
        }

        public override string GetLastErrorMessage()
        {
            return this.chantResultMessage;
        }

        public override string GetLastErrorString()
        {
            return this.chantResultString;
        }

        /// <summary>
        /// Every forwarding method below has this shape. When the interface is missing, the guard
        /// records 0x80004002 through SetLastException and returns the default. Otherwise the call
        /// goes to the object for this bitness; success clears the last error and any exception is
        /// recorded. A failure also returns 0 here, so callers can tell it from a real 0 only
        /// through GetLastError.
        /// </summary>
        public override int GetNumberProperty(ChantNumberProperty eChantNumberProperty)
        {
            int nVal = 0;

            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return nVal;
            }
            try
            {
                if (IsX64())
                {
                    // The enum cast keeps the numeric value, so each Chant.Shared enum must use
                    // the same values as the library's enum of the same name.
                    nVal = this.mcChantAudioX64.GetNumberProperty((NSpeechKitX64Lib.ChantNumberProperty)eChantNumberProperty);
                }
                else
                {
                    nVal = this.mcChantAudio.GetNumberProperty((NSpeechKitLib.ChantNumberProperty)eChantNumberProperty);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
            return nVal;
        }

        /// <summary>
        /// Returns null when the interface is missing, when the call throws or when the library's
        /// array is empty. Otherwise it returns a new zero-based byte array.
        /// </summary>
        public override byte[] GetResourceByteArrayProperty(ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2, int nIndex3)
        {
            byte[] buff = null;
            Array pBuff = null;

            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return buff;
            }
            try
            {
                if (IsX64())
                {
                    pBuff = this.mcChantAudioX64.GetResourceByteArrayProperty((NSpeechKitX64Lib.ChantResourceNumberProperty)eChantResourceNumberProperty, nIndex1, nIndex2, nIndex3);
                }
                else
                {
                    pBuff = this.mcChantAudio.GetResourceByteArrayProperty((NSpeechKitLib.ChantResourceNumberProperty)eChantResourceNumberProperty, nIndex1, nIndex2, nIndex3);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
            // COM arrays may start at a nonzero index. So i runs from the lower to the upper bound
            // while j fills the copy from 0; for example, bounds 1..3 give length 3, with i = 1,
            // 2, 3 written to j = 0, 1, 2.
            if (pBuff != null && pBuff.GetLength(0) > 0)
            {
                buff = new byte[pBuff.GetLength(0)];
                int j = 0;
                for (int i = pBuff.GetLowerBound(0); i <= pBuff.GetUpperBound(0); i++)
                {
                    // Each element comes back boxed as object and is unboxed to byte before being
                    // stored.
                    buff.SetValue((byte)pBuff.GetValue(i), j);
                    j++;
                }
            }
            return buff;
        }

        public override int GetResourceCount(ChantSpeechResource eChantSpeechResource, int nIndex1, int nIndex2)
        {
            int nVal = 0;

            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return nVal;
            }
            try
            {
                if (IsX64())
                {
                    nVal = this.mcChantAudioX64.GetResourceCount((NSpeechKitX64Lib.ChantSpeechResource)eChantSpeechResource, nIndex1, nIndex2);
                }
                else
                {
                    nVal = this.mcChantAudio.GetResourceCount((NSpeechKitLib.ChantSpeechResource)eChantSpeechResource, nIndex1, nIndex2);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
            return nVal;
        }

        /// <summary>
        /// Same guard and error handling as GetNumberProperty, but returns an unsigned 64-bit value
        /// for properties too wide for int.
        /// </summary>
        public override UInt64 GetResourceLargeNumberProperty(ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2, int nIndex3)
        {
            UInt64 nVal = 0;

            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return nVal;
            }
            try
            {
                if (IsX64())
                {
                    nVal = this.mcChantAudioX64.GetResourceLargeNumberProperty((NSpeechKitX64Lib.ChantResourceNumberProperty)eChantResourceNumberProperty, nIndex1, nIndex2, nIndex3);
                }
                else
                {
                    nVal = this.mcChantAudio.GetResourceLargeNumberProperty((NSpeechKitLib.ChantResourceNumberProperty)eChantResourceNumberProperty, nIndex1, nIndex2, nIndex3);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
            return nVal;
        }

        public override int GetResourceNumberProperty(ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2, int nIndex3)
        {
            int nVal = 0;

            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return nVal;
            }
            try
            {
                if (IsX64())
                {
                    nVal = this.mcChantAudioX64.GetResourceNumberProperty((NSpeechKitX64Lib.ChantResourceNumberProperty)eChantResourceNumberProperty, nIndex1, nIndex2, nIndex3);
                }
                else
                {
                    nVal = this.mcChantAudio.GetResourceNumberProperty((NSpeechKitLib.ChantResourceNumberProperty)eChantResourceNumberProperty, nIndex1, nIndex2, nIndex3);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
            return nVal;
        }

        public override string GetResourceStringProperty(ChantResourceStringProperty eChantResourceStringProperty, int nIndex1, int nIndex2, int nIndex3)
        {
            // Starts as the empty string, so a missing interface or failed call returns "" rather
            // than null.
            string sVal = "";

            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return sVal;
            }
            try
            {
                if (IsX64())
                {
                    sVal = this.mcChantAudioX64.GetResourceStringProperty((NSpeechKitX64Lib.ChantResourceStringProperty)eChantResourceStringProperty, nIndex1, nIndex2, nIndex3);
                }
                else
                {
                    sVal = this.mcChantAudio.GetResourceStringProperty((NSpeechKitLib.ChantResourceStringProperty)eChantResourceStringProperty, nIndex1, nIndex2, nIndex3);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
            return sVal;
        }

        public override string GetStringProperty(ChantStringProperty eChantStringProperty)
        {
            string sVal = "";

            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return sVal;
            }
            try
            {
                if (IsX64())
                {
                    sVal = this.mcChantAudioX64.GetStringProperty((NSpeechKitX64Lib.ChantStringProperty)eChantStringProperty);
                }
                else
                {
                    sVal = this.mcChantAudio.GetStringProperty((NSpeechKitLib.ChantStringProperty)eChantStringProperty);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
            return sVal;
        }

        /// <summary>
        /// False before a successful construction and after Dispose, which is what makes every
        /// wrapper call fail with a recorded error instead of a null reference.
        /// </summary>
        private bool HaveInterface()
        {
            if (IsX64())
            {
                return this.mcChantAudioX64 != null;
            }
            else
            {
                return this.mcChantAudio != null;
            }
        }

        public void PausePlayback()
        {
            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return;
            }
            try
            {
                if (IsX64())
                {
                    this.mcChantAudioX64.PausePlayback();
                }
                else
                {
                    this.mcChantAudio.PausePlayback();
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
        }

        public void RegisterCallback(ChantCallback eChantCallback)
        {
            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return;
            }
            try
            {
                if (IsX64())
                {
                    this.mcChantAudioX64.RegisterCallback((NSpeechKitX64Lib.ChantCallback)eChantCallback);
                }
                else
                {
                    this.mcChantAudio.RegisterCallback((NSpeechKitLib.ChantCallback)eChantCallback);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
        }

        public void RemoveResource(ChantSpeechResource eChantSpeechResource, int nResourceID)
        {
            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return;
            }
            try
            {
                if (IsX64())
                {
                    this.mcChantAudioX64.RemoveResource((NSpeechKitX64Lib.ChantSpeechResource)eChantSpeechResource, nResourceID);
                }
                else
                {
                    this.mcChantAudio.RemoveResource((NSpeechKitLib.ChantSpeechResource)eChantSpeechResource, nResourceID);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
        }

        /// <summary>
        /// Returns the library's result, or 0 when the guard fails or the call throws.
        /// </summary>
        public int RetainResource(ChantSpeechResource eChantSpeechResource, int nResourceID)
        {
            int nVal = 0;

            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return nVal;
            }
            try
            {
                if (IsX64())
                {
                    nVal = this.mcChantAudioX64.RetainResource((NSpeechKitX64Lib.ChantSpeechResource)eChantSpeechResource, nResourceID);
                }
                else
                {
                    nVal = this.mcChantAudio.RetainResource((NSpeechKitLib.ChantSpeechResource)eChantSpeechResource, nResourceID);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
            return nVal;
        }

        public void ResumePlayback()
        {
            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return;
            }
            try
            {
                if (IsX64())
                {
                    this.mcChantAudioX64.ResumePlayback();
                }
                else
                {
                    this.mcChantAudio.ResumePlayback();
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
        }

        /// <summary>
        /// No interface check and no change to the last error. The values are read inside the mutex
        /// when each event is raised, so a change also reaches events whose threads are already
        /// waiting.
        /// </summary>
        public void SetCallbackParms(object parm1, object parm2)
        {
            this.callbackParm1 = parm1;
            this.callbackParm2 = parm2;
        }

        public void SetNumberProperty(ChantNumberProperty eChantNumberProperty, int nVal)
        {
            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return;
            }
            try
            {
                if (IsX64())
                {
                    this.mcChantAudioX64.SetNumberProperty((NSpeechKitX64Lib.ChantNumberProperty)eChantNumberProperty, nVal);
                }
                else
                {
                    this.mcChantAudio.SetNumberProperty((NSpeechKitLib.ChantNumberProperty)eChantNumberProperty, nVal);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
        }

        public void SetStringProperty(ChantStringProperty eChantStringProperty, string sVal)
        {
            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return;
            }
            try
            {
                if (IsX64())
                {
                    this.mcChantAudioX64.SetStringProperty((NSpeechKitX64Lib.ChantStringProperty)eChantStringProperty, sVal);
                }
                else
                {
                    this.mcChantAudio.SetStringProperty((NSpeechKitLib.ChantStringProperty)eChantStringProperty, sVal);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
        }

        public void ShowDialog(ChantDialog eChantDialog)
        {
            // Passes a zero window handle and empty title and options strings to the full
            // overload.
            ShowDialog(eChantDialog, new IntPtr(0), "", "");
        }

        public void ShowDialog(ChantDialog eChantDialog, IntPtr handle, string sTitle, string sOptions)
        {
            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return;
            }
            try
            {
                if (IsX64())
                {
                    // The window handle is converted to a 32-bit int for the library in both
                    // bitness branches.
                    this.mcChantAudioX64.ShowDialog((NSpeechKitX64Lib.ChantDialog)eChantDialog, handle.ToInt32(), sTitle, sOptions);
                }
                else
                {
                    this.mcChantAudio.ShowDialog((NSpeechKitLib.ChantDialog)eChantDialog, handle.ToInt32(), sTitle, sOptions);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
        }

        /// <summary>
        /// The skip type is passed through as a plain int. The library's unit count is returned, or
        /// 0 when the guard fails or the call throws.
        /// </summary>
        public uint SkipPlayback(int nSkipType, int nVal)
        {
            uint nUnits = 0;

            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return nUnits;
            }
            try
            {
                if (IsX64())
                {
                    nUnits = this.mcChantAudioX64.SkipPlayback(nSkipType, nVal);
                }
                else
                {
                    nUnits = this.mcChantAudio.SkipPlayback(nSkipType, nVal);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
            return nUnits;
        }

        /// <summary>
        /// The string is always sent as a file name, with size 0, CHPO_FILE_NAME and CHAF_NONE as
        /// the format.
        /// </summary>
        public void StartPlayback(int nDeviceID, string sPlayback, ChantPlaybackStyle eChantPlaybackStyle)
        {
            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return;
            }
            try
            {
                if (IsX64())
                {
                    this.mcChantAudioX64.StartPlayback(nDeviceID, sPlayback, 0, NSpeechKitX64Lib.ChantPlaybackObject.CHPO_FILE_NAME, NSpeechKitX64Lib.ChantAudioFormat.CHAF_NONE, (NSpeechKitX64Lib.ChantPlaybackStyle)eChantPlaybackStyle);
                }
                else
                {
                    this.mcChantAudio.StartPlayback(nDeviceID, sPlayback, 0, NSpeechKitLib.ChantPlaybackObject.CHPO_FILE_NAME, NSpeechKitLib.ChantAudioFormat.CHAF_NONE, (NSpeechKitLib.ChantPlaybackStyle)eChantPlaybackStyle);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
        }

        /// <summary>
        /// Sends the byte array with the given size, format and style, marked as CHPO_BUFFER.
        /// </summary>
        public void StartPlayback(int nDeviceID, byte[] bPlayback, int nPlaybackSize, ChantPlaybackObject eChantPlaybackObject, ChantAudioFormat eChantAudioFormat, ChantPlaybackStyle eChantPlaybackStyle)
        {
            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return;
            }
            try
            {
                if (IsX64())
                {
                    this.mcChantAudioX64.StartPlayback(nDeviceID, bPlayback, nPlaybackSize, NSpeechKitX64Lib.ChantPlaybackObject.CHPO_BUFFER, (NSpeechKitX64Lib.ChantAudioFormat)eChantAudioFormat, (NSpeechKitX64Lib.ChantPlaybackStyle)eChantPlaybackStyle);
                }
                else
                {
                    this.mcChantAudio.StartPlayback(nDeviceID, bPlayback, nPlaybackSize, NSpeechKitLib.ChantPlaybackObject.CHPO_BUFFER, (NSpeechKitLib.ChantAudioFormat)eChantAudioFormat, (NSpeechKitLib.ChantPlaybackStyle)eChantPlaybackStyle);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
        }

        public void StartRecording(int nDeviceID, string sRecordingResult, ChantRecordingResult eChantRecordingResult, ChantAudioFormat eChantAudioFormatRecordingResult)
        {
            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return;
            }
            try
            {
                if (IsX64())
                {
                    this.mcChantAudioX64.StartRecording(nDeviceID, sRecordingResult, (NSpeechKitX64Lib.ChantRecordingResult)eChantRecordingResult, (NSpeechKitX64Lib.ChantAudioFormat)eChantAudioFormatRecordingResult);
                }
                else
                {
                    this.mcChantAudio.StartRecording(nDeviceID, sRecordingResult, (NSpeechKitLib.ChantRecordingResult)eChantRecordingResult, (NSpeechKitLib.ChantAudioFormat)eChantAudioFormatRecordingResult);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
        }

        public void StopPlayback()
        {
            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return;
            }
            try
            {
                if (IsX64())
                {
                    this.mcChantAudioX64.StopPlayback();
                }
                else
                {
                    this.mcChantAudio.StopPlayback();
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
        }

        public void StopRecording()
        {
            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return;
            }
            try
            {
                if (IsX64())
                {
                    this.mcChantAudioX64.StopRecording();
                }
                else{
                    this.mcChantAudio.StopRecording();
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
        }

        public void UnregisterCallback(ChantCallback eChantCallback)
        {
            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return;
            }
            try
            {
                if (IsX64())
                {
                    this.mcChantAudioX64.UnregisterCallback((NSpeechKitX64Lib.ChantCallback)eChantCallback);
                }
                else
                {
                    this.mcChantAudio.UnregisterCallback((NSpeechKitLib.ChantCallback)eChantCallback);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
        }

        // === Event Methods =================================================

        public void FireHasEvent()
        {
            // Starts one new thread per COM event and returns at once, so the COM event source
            // never waits on handlers. These are foreground threads, so a pending event keeps the
            // process alive until its handlers finish.
            ThreadStart fireEvent = FireEventHasEvent;
            Thread tEvent = new Thread(fireEvent);
            tEvent.Start();
        }

        /// <summary>
        /// Called on the worker thread. With no owner the handlers run on that worker thread. A
        /// Control owner marshals them to its UI thread through Invoke, which waits until they
        /// finish while the mutex is held. With any other owner they also run on the worker thread.
        /// </summary>
        public void FireEventHasEvent()
        {
            // Make sure multiple events are not raised at the same time
            hasEventMutex.WaitOne();

            try
            {
                // With no subscribers nothing is raised, but the mutex is still taken and
                // released.
                if (HasEvent != null)
                {
                    // Built while the mutex is held, using the callback parameters current at that
                    // moment.
                    HasEventArgs anEvent = new HasEventArgs(callbackParm1, callbackParm2);
                    if (this.mcOwner == null)
                    {
                        HasEvent(this, anEvent);
                    }
                    else
                    {
                        // The array matches HasEventHandler's (source, e) parameters, as Invoke
                        // and DynamicInvoke require.
                        Object[] args = new Object[2];
                        args[0] = this;
                        args[1] = anEvent;
                        if (this.mcOwner is Control)
                        {
                            Control ctl = (Control)this.mcOwner;
                            // Control.Invoke throws if the control has no window handle yet, or no
                            // longer has one; that exception is caught below and recorded.
                            ctl.Invoke(HasEvent, args);
                        }
                        else
                        {
                            // Every handler in the list runs on this worker, each on its own
                            // target; an exception is recorded as the last error.
                            HasEvent.DynamicInvoke(args);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Catching here lets the ReleaseMutex below still run after a handler throws.
                // Exceptions from DynamicInvoke arrive wrapped in TargetInvocationException, so
                // the recorded message is the wrapper's.
                SetLastError(exp);
            }

            // Release the Mutex.
            hasEventMutex.ReleaseMutex();
        }

        // === privates =================================================

        private void ClearLastError()
        {
            // The success state is 0, an empty message and "0x0". That string is unpadded, unlike
            // the eight-digit form SetLastError's fallback writes.
            this.chantResultMessage = "";
            this.chantResult = 0;
            this.chantResultString = String.Format("0x{0:X}", 0);
        }

        private void SetArgumentException()
        {
            this.chantResultMessage = "One or more arguments are invalid";
            // The unchecked cast turns 0x80070057 into -2147024809, and the string field reads
            // "0x80070057".
            this.chantResult = unchecked((int)0x80070057);
            this.chantResultString = String.Format("0x{0:X}", 0x80070057);
        }

        private void SetLastError(Exception exp)
        {
            int nFound;
        
            // Matches only the exact type name, so derived types such as ArgumentNullException or
            // ArgumentOutOfRangeException fall through to message parsing.
            switch (exp.GetType().Name)
            {
                case "ArgumentException":
                    SetArgumentException();
                    return;
            }
            this.chantResultMessage = exp.Message;
            // Takes the 10 characters after "HRESULT:" plus one space, e.g. "... (Exception from
            // HRESULT: 0x80004002)" yields "0x80004002" and -2147467262. If the message has no
            // HRESULT text, as under Mono, the code is the exception's HResult.
            nFound = this.chantResultMessage.IndexOf("HRESULT:");
            if (nFound > -1)
            {
                this.chantResultString = this.chantResultMessage.Substring(nFound+9, 10);
                // Convert.ToUInt32 with base 16 accepts the "0x" prefix, and the cast to int turns
                // codes above int.MaxValue into negative numbers.
                this.chantResult = (int)Convert.ToUInt32(this.chantResultString, 16);
            }
            else
            {
                this.chantResult = exp.HResult;
                // X8 pads to eight hex digits, and a negative HResult is formatted as its
                // two's-complement bits; for example, -2147024809 becomes "0x80070057".
                this.chantResultString = String.Format("0x{0:X8}", exp.HResult);
            }
        }

        private void SetLastException(UInt32 hResult)
        {
            // Codes other than invalid-argument are turned into the runtime's exception for that
            // HRESULT. SetLastError then fills all three fields from its message or its HResult.
            switch (hResult)
            {
                case 0x80070057:    // invalid arguments
                    SetArgumentException();
                    return;
                default:
                    SetLastError(Marshal.GetExceptionForHR((int)hResult));
                    break;
            }
        }
    }
}
