/*
 * Wraps one native text-to-speech COM object of the process's bitness. Every public call first
 * checks that the object exists, then forwards to the x64 or 32-bit reference after casting the
 * enums across by number. A success resets the last error, and a failure records it from the
 * exception, so GetLastError always describes only the latest call. Each native ClientHasEvent
 * starts a worker thread in FireHasEvent. FireEventHasEvent then runs the handlers under a mutex
 * shared by all instances. The handlers receive the values stored by SetCallbackParms. After
 * Dispose, every forwarding call records 0x80004002 and returns its default value.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Chant.Shared;
using System.Threading;

namespace Chant.SpeechKit
{
    /// <summary>
    /// Managed wrapper over one native text-to-speech object. As in NChantAudio, exactly one of
    /// the two COM references is used, chosen by pointer size.
    /// </summary>
    public class NChantTTS : NChantObject, IDisposable
    {
        /// <summary>
        /// Handler signature for HasEvent. It receives this wrapper as source and the two values
        /// stored by SetCallbackParms; the event data is read through NChantTTSEvent.
        /// </summary>
        public delegate void HasEventHandler(object source, HasEventArgs e);
        /// <summary>
        /// Raised once per native notification, never on the thread that delivered the
        /// notification.
        /// </summary>
        public event HasEventHandler HasEvent;

        private NSpeechKitLib.NChantTTS mcChantTTS = null;
        private NSpeechKitX64Lib.NChantTTS mcChantTTSX64 = null;
        /// <summary>
        /// The result code, message and hex text of the latest call. ClearLastError sets them to 0,
        /// "" and "0x0".
        /// </summary>
        private int chantResult = 0;
        private string chantResultMessage = "";
        private string chantResultString = "";
        /// <summary>
        /// Null until SetCallbackParms is called. These values are read when a handler fires, not
        /// when the notification arrives.
        /// </summary>
        private Object callbackParm1 = null;
        private Object callbackParm2 = null;
        /// <summary>
        /// Decides which thread runs the HasEvent handlers; see FireEventHasEvent.
        /// </summary>
        private Object mcOwner = null;
        private bool disposed = false;
        /// <summary>
        /// Static, so the handlers of different NChantTTS instances in one process never run at the
        /// same time.
        /// </summary>
        private static Mutex hasEventMutex = new Mutex();

        private static bool IsX64()
        {
            // True in a 64-bit process. It is re-evaluated on every call, and it always selects
            // the same one of the two reference fields.
            return System.IntPtr.Size == 8;
        }

        public NChantTTS() : this(null)
        {
        }

        /// <summary>
        /// Creates the text-to-speech object of the process's bitness. HasEvent is raised on the
        /// owner's thread; with no owner, on a worker thread. A failure to create is recorded as
        /// the last error and leaves HaveInterface false.
        /// </summary>
        public NChantTTS(object owner)
        {
            this.mcOwner = owner;
            try
            {
                if (IsX64())
                {
                    NSpeechKitX64Lib.NChantTTS chantTTS = new NSpeechKitX64Lib.NChantTTSClass();
                    // Subscribes before the reference is stored. Native notifications therefore
                    // reach FireHasEvent from the first moment the object exists.
                    chantTTS.ClientHasEvent += new NSpeechKitX64Lib._INChantTTSEvents_ClientHasEventEventHandler(FireHasEvent);
                    this.mcChantTTSX64 = chantTTS;
                }
                else
                {
                    NSpeechKitLib.NChantTTS chantTTS = new NSpeechKitLib.NChantTTSClass();
                    chantTTS.ClientHasEvent += new NSpeechKitLib._INChantTTSEvents_ClientHasEventEventHandler(FireHasEvent);
                    this.mcChantTTS = chantTTS;
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
        }

        /// <summary>
        /// Goes through the same release path as Dispose; Dispose(bool) does not read its disposing
        /// argument.
        /// </summary>
        ~NChantTTS()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from running Dispose again after an explicit dispose.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs at most once. Only a COM object is released; the reference is dropped either way,
        /// so every later call fails the HaveInterface check.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (IsX64())
                {
                    // Marshal.ReleaseComObject accepts only a runtime callable wrapper, so any
                    // other object is only dereferenced.
                    if (this.mcChantTTSX64 != null && Marshal.IsComObject(this.mcChantTTSX64))
                    {
                        Marshal.ReleaseComObject(this.mcChantTTSX64);
                    }
                    this.mcChantTTSX64 = null;
                }
                else
                {
                    if (this.mcChantTTS != null && Marshal.IsComObject(this.mcChantTTS))
                    {
                        Marshal.ReleaseComObject(this.mcChantTTS);
                    }
                    this.mcChantTTS = null;
                }
            }
            this.disposed = true;
        }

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

        public override int GetNumberProperty(ChantNumberProperty eChantNumberProperty)
        {
            // Returned unchanged when the call fails. Because 0 can also be a real property value,
            // callers must check GetLastError.
            int nVal = 0;

            if (!HaveInterface())
            {
                // With no object, SetLastException turns the code into an exception with
                // Marshal.GetExceptionForHR. It then records that exception's message and code.
                SetLastException(0x80004002);
                return nVal;
            }
            try
            {
                if (IsX64())
                {
                    // The managed enum is cast to the type-library enum by numeric value. The
                    // managed values must therefore match the library's numbers.
                    nVal = this.mcChantTTSX64.GetNumberProperty((NSpeechKitX64Lib.ChantNumberProperty)eChantNumberProperty);
                }
                else
                {
                    nVal = this.mcChantTTS.GetNumberProperty((NSpeechKitLib.ChantNumberProperty)eChantNumberProperty);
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
        /// Copies the COM SAFEARRAY into a zero-based byte[]; null when the call fails or the array
        /// is empty.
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
                    pBuff = this.mcChantTTSX64.GetResourceByteArrayProperty((NSpeechKitX64Lib.ChantResourceNumberProperty)eChantResourceNumberProperty, nIndex1, nIndex2, nIndex3);
                }
                else
                {
                    pBuff = this.mcChantTTS.GetResourceByteArrayProperty((NSpeechKitLib.ChantResourceNumberProperty)eChantResourceNumberProperty, nIndex1, nIndex2, nIndex3);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
            // Runs after a failure too, but there pBuff is still null and the method returns null.
            if (pBuff != null && pBuff.GetLength(0) > 0)
            {
                buff = new byte[pBuff.GetLength(0)];
                int j = 0;
                // The SAFEARRAY may have a lower bound other than 0. For example, bounds 1 to 3
                // copy source elements 1, 2 and 3 into buff[0], buff[1] and buff[2].
                for (int i = pBuff.GetLowerBound(0); i <= pBuff.GetUpperBound(0); i++)
                {
                    // Each element is unboxed as a byte, so the array must hold bytes.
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
                    nVal = this.mcChantTTSX64.GetResourceCount((NSpeechKitX64Lib.ChantSpeechResource)eChantSpeechResource, nIndex1, nIndex2);
                }
                else
                {
                    nVal = this.mcChantTTS.GetResourceCount((NSpeechKitLib.ChantSpeechResource)eChantSpeechResource, nIndex1, nIndex2);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
            return nVal;
        }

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
                    nVal = this.mcChantTTSX64.GetResourceLargeNumberProperty((NSpeechKitX64Lib.ChantResourceNumberProperty)eChantResourceNumberProperty, nIndex1, nIndex2, nIndex3);
                }
                else
                {
                    nVal = this.mcChantTTS.GetResourceLargeNumberProperty((NSpeechKitLib.ChantResourceNumberProperty)eChantResourceNumberProperty, nIndex1, nIndex2, nIndex3);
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
                    nVal = this.mcChantTTSX64.GetResourceNumberProperty((NSpeechKitX64Lib.ChantResourceNumberProperty)eChantResourceNumberProperty, nIndex1, nIndex2, nIndex3);
                }
                else
                {
                    nVal = this.mcChantTTS.GetResourceNumberProperty((NSpeechKitLib.ChantResourceNumberProperty)eChantResourceNumberProperty, nIndex1, nIndex2, nIndex3);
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
            // A failed call returns an empty string, not null, so an empty string alone does not
            // signal an error.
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
                    sVal = this.mcChantTTSX64.GetResourceStringProperty((NSpeechKitX64Lib.ChantResourceStringProperty)eChantResourceStringProperty, nIndex1, nIndex2, nIndex3);
                }
                else
                {
                    sVal = this.mcChantTTS.GetResourceStringProperty((NSpeechKitLib.ChantResourceStringProperty)eChantResourceStringProperty, nIndex1, nIndex2, nIndex3);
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
                    sVal = this.mcChantTTSX64.GetStringProperty((NSpeechKitX64Lib.ChantStringProperty)eChantStringProperty);
                }
                else
                {
                    sVal = this.mcChantTTS.GetStringProperty((NSpeechKitLib.ChantStringProperty)eChantStringProperty);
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
        /// Checks only the reference for the current bitness. It is false after Dispose or after
        /// the constructor failed to create the object.
        /// </summary>
        private bool HaveInterface()
        {
            if (IsX64())
            {
                return this.mcChantTTSX64 != null;
            }
            else
            {
                return this.mcChantTTS != null;
            }
        }

        /// <summary>
        /// Called by a command table built on this object for its key commands.
        /// </summary>
        public void PostVirtualKeyEvent(int nVKey, int nAVKey)
        {
            // The key codes go to the native object unchanged; this wrapper does no validation or
            // translation.
            if (!HaveInterface())
            {
                SetLastException(0x80004002);
                return;
            }
            try
            {
                if (IsX64())
                {
                    this.mcChantTTSX64.PostVirtualKeyEvent(nVKey, nAVKey);
                }
                else
                {
                    this.mcChantTTS.PostVirtualKeyEvent(nVKey, nAVKey);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
        }

        /// <summary>
        /// Called by a command table built on this object for its mouse commands.
        /// </summary>
        public void PostVirtualMouseEvent(ChantResourceFunction eChantResourceFunction, int nx, int ny, int nOption)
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
                    this.mcChantTTSX64.PostVirtualMouseEvent((NSpeechKitX64Lib.ChantResourceFunction)eChantResourceFunction, nx, ny, nOption);
                }
                else
                {
                    this.mcChantTTS.PostVirtualMouseEvent((NSpeechKitLib.ChantResourceFunction)eChantResourceFunction, nx, ny, nOption);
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
                    this.mcChantTTSX64.RegisterCallback((NSpeechKitX64Lib.ChantCallback)eChantCallback);
                }
                else
                {
                    this.mcChantTTS.RegisterCallback((NSpeechKitLib.ChantCallback)eChantCallback);
                }
                ClearLastError();
            }
            catch (Exception exp)
            {
                SetLastError(exp);
            }
        }

        /// <summary>
        /// Stored only on the managed side and passed into each HasEventArgs.
        /// </summary>
        public void SetCallbackParms(object parm1, object parm2)
        {
            // There is no interface check here. The values are kept even after Dispose and cost no
            // native call.
            this.callbackParm1 = parm1;
            this.callbackParm2 = parm2;
        }

        /// <summary>
        /// Speaks the text: it is played back as a text object in text format.
        /// </summary>
        public void StartPlayback(string sText, ChantPlaybackStyle eChantPlaybackStyle)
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
                    // Speaks from the text argument alone: the second argument is always 0, and
                    // the object kind and format are fixed to text. Only the playback style comes
                    // from the caller.
                    this.mcChantTTSX64.StartPlayback(sText, 0, NSpeechKitX64Lib.ChantPlaybackObject.CPOText, NSpeechKitX64Lib.ChantAudioFormat.CAFText, (NSpeechKitX64Lib.ChantPlaybackStyle)eChantPlaybackStyle);
                }
                else
                {
                    this.mcChantTTS.StartPlayback(sText, 0, NSpeechKitLib.ChantPlaybackObject.CPOText, NSpeechKitLib.ChantAudioFormat.CAFText, (NSpeechKitLib.ChantPlaybackStyle)eChantPlaybackStyle);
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
                    this.mcChantTTSX64.UnregisterCallback((NSpeechKitX64Lib.ChantCallback)eChantCallback);
                }
                else
                {
                    this.mcChantTTS.UnregisterCallback((NSpeechKitLib.ChantCallback)eChantCallback);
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
            // One new thread per notification, so the native callback returns without waiting for
            // the handlers. When several notifications arrive close together, their threads wait
            // on the mutex, and their order is not fixed.
            ThreadStart fireEvent = FireEventHasEvent;
            Thread tEvent = new Thread(fireEvent);
            tEvent.Start();
        }

        /// <summary>
        /// Called on the worker thread: with no owner the handlers run there, a Control owner runs
        /// them on its UI thread through Invoke, and with any other owner they run there too, as in
        /// NChantAudio.
        /// </summary>
        public void FireEventHasEvent()
        {
            // Blocks until any handler run by another wrapper or notification has finished.
            hasEventMutex.WaitOne();

            try
            {
                // With no subscribers, the notification is dropped. The callback values are not
                // read in that case.
                if (HasEvent != null)
                {
                    // A fresh argument object is built for each notification from the callback
                    // values current at this moment.
                    HasEventArgs anEvent = new HasEventArgs(callbackParm1, callbackParm2);
                    if (this.mcOwner == null)
                    {
                        HasEvent(this, anEvent);
                    }
                    else
                    {
                        Object[] args = new Object[] { this, anEvent };
                        // Control.Invoke blocks this worker thread until the UI thread has run
                        // every handler, and the mutex stays held for that whole time.
                        if (this.mcOwner is Control)
                        {
                            ((Control)this.mcOwner).Invoke(HasEvent, args);
                        }
                        else
                        {
                            HasEvent.DynamicInvoke(args);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // An exception from a handler or from Invoke becomes this wrapper's last error. It
                // overwrites the result of whatever call ran last.
                SetLastError(exp);
            }

            // A Mutex must be released by the thread that acquired it, which is why the release
            // happens here on the worker thread.
            hasEventMutex.ReleaseMutex();
        }

        // === privates =================================================

        private void ClearLastError()
        {
            // Formatting 0 gives "0x0", not an eight-digit string.
            this.chantResultMessage = "";
            this.chantResult = 0;
            this.chantResultString = String.Format("0x{0:X}", 0);
        }

        private void SetArgumentException()
        {
            this.chantResultMessage = "One or more arguments are invalid";
            // The unchecked cast is needed because 0x80070057 is larger than int.MaxValue; it
            // becomes a negative int.
            this.chantResult = unchecked((int)0x80070057);
            this.chantResultString = String.Format("0x{0:X}", 0x80070057);
        }

        /// <summary>
        /// Takes the code from the "HRESULT: 0x........" text of the message, or from the
        /// exception's HResult when the message carries none.
        /// </summary>
        private void SetLastError(Exception exp)
        {
            // Matches the exact type name, so derived types such as ArgumentNullException skip
            // this case and go through message parsing.
            switch (exp.GetType().Name)
            {
                case "ArgumentException":
                    SetArgumentException();
                    return;
            }
            this.chantResultMessage = exp.Message;
            int nFound = this.chantResultMessage.IndexOf("HRESULT:");
            if (nFound > -1)
            {
                // Skips the 8 characters of "HRESULT:" and one space, then takes 10 characters.
                // For "HRESULT: 0x8000FFFF", this yields "0x8000FFFF", which Convert.ToUInt32 with
                // base 16 accepts including the 0x prefix.
                this.chantResultString = this.chantResultMessage.Substring(nFound + 9, 10);
                this.chantResult = (int)Convert.ToUInt32(this.chantResultString, 16);
            }
            else
            {
                // Without an HRESULT in the message, the exception's own HResult is used, written
                // as eight hex digits.
                this.chantResult = exp.HResult;
                this.chantResultString = String.Format("0x{0:X8}", exp.HResult);
            }
        }

        private void SetLastException(UInt32 hResult)
        {
            // The argument code gets the fixed message. Every other code goes through an exception
            // so that its system message is recorded.
            switch (hResult)
            {
                case 0x80070057:
                    SetArgumentException();
                    return;
                default:
                    SetLastError(Marshal.GetExceptionForHR((int)hResult));
                    break;
            }
        }
    }
}
