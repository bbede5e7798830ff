/*
 * Wraps a COM speech recognizer in one managed class. Based on the process's bitness, it uses
 * either the 32-bit or the 64-bit interop object, casts each managed enum to that library's enum
 * and forwards the call. Most public calls first check that the interface for the current bitness
 * exists, then record the outcome as a last-error triple (code, message, hex string) that callers
 * read back instead of catching exceptions. Command, edit, list, combo, menu and window resources
 * are routed to an NCommandTable rather than the engine. Menu and CSRWindow entries that carry a
 * vocabulary ID are enabled, disabled and queried through that vocabulary. Engine callbacks are
 * handed to new threads, serialized by one static mutex, and delivered through Control.Invoke on
 * the owner, through DynamicInvoke, or directly when there is no owner.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using Chant.Shared;

namespace Chant.SpeechKit
{
	/// <summary>
	/// Overrides NChantObject's last-error getters and property readers. IDisposable releases the
	/// COM object, and the finalizer does the same if Dispose is never called.
	/// </summary>
	public class NChantSR : NChantObject, IDisposable
	{
		/// <summary>
		/// Static, so one mutex is shared by every instance in the process: event deliveries from
		/// all recognizers run one at a time, whichever thread started them.
		/// </summary>
		private static Mutex hasEventMutex = new Mutex ();

		/// <summary>
		/// Raised once for each engine ClientHasEvent callback. Its args carry whatever
		/// SetCallbackParms last stored, not data from the engine.
		/// </summary>
		public delegate void HasEventHandler (object source, HasEventArgs e);
		public event HasEventHandler HasEvent;
	
		/// <summary>
		/// The constructor subscribes NCommandTable.FireCommandTableEvent here first. With an owner
		/// set, the command table therefore still receives each command through this event, ahead
		/// of any handler the caller adds later.
		/// </summary>
		public delegate void ClientCommandTableEventHandler (string command, int vocabid);
		public event ClientCommandTableEventHandler ClientCommandTableEvent;

		/// <summary>
		/// Subscribed by the constructor to NCommandTable.FireFocusControlEvent, in the same way
		/// and for the same reason as the command-table event above.
		/// </summary>
		public delegate void ClientFocusControlEventHandler (string command, int vocabid);
		public event ClientFocusControlEventHandler ClientFocusControlEvent;
		
		/// <summary>
		/// Only one of these two is ever set, chosen by IsX64 in the constructor. The other stays
		/// null for the life of the object, and every call site picks between them with the same
		/// IsX64 test.
		/// </summary>
		private NSpeechKitLib.NChantSR mcChantSR;
		private NSpeechKitX64Lib.NChantSR mcChantSRX64;
	
		/// <summary>
		/// Assigned once in the constructor, before the COM object is created, so it exists even
		/// when COM creation fails. It is never reassigned.
		/// </summary>
		private NCommandTable nCommandTable;

		/// <summary>
		/// Last-error state: the numeric HRESULT, the exception message and a hex string.
		/// ClearLastError, SetLastError and SetArgumentException write it, and the GetLastError
		/// overrides read it back. Event-delivery threads also write it when a handler throws.
		/// </summary>
		private int chantResult;
		private string chantResultMessage;
		private string chantResultString;

		/// <summary>
		/// Stored by SetCallbackParms and passed back unchanged as the two parameters of every
		/// HasEvent's args.
		/// </summary>
		private object callbackParm1;
		private object callbackParm2;

		/// <summary>
		/// Decides how events reach handlers. Null means directly on a worker thread. A Control
		/// means Control.Invoke onto its UI thread. Any other object means DynamicInvoke on the
		/// worker thread. ShowDialog(ChantDialog) also resolves this owner to a parent handle, so
		/// the owner must be a Control, a boxed IntPtr or null.
		/// </summary>
		private object mcOwner;

		/// <summary>
		/// Set by Dispose(bool) so the release runs at most once, whether it comes from Dispose or
		/// from the finalizer.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Hands COM callbacks off to worker threads. Each callback enqueues one item and starts
		/// one thread that dequeues one item, so items and threads pair one to one. Each worker
		/// takes the head under the mutex, so delivery follows enqueue order even if threads start
		/// out of order. The queues are locked on themselves because the callback and worker
		/// threads touch them concurrently.
		/// </summary>
		private Queue<HasEventArgs> qEventArgs = new Queue<HasEventArgs> ();
		private Queue<HasEventArgs> qFocusEventArgs = new Queue<HasEventArgs> ();

		
		/// <summary>
		/// Pointer size is 8 in a 64-bit process and 4 in a 32-bit one. The test therefore reflects
		/// the process, not the OS: a 32-bit process on 64-bit Windows gets the 32-bit library.
		/// </summary>
		public static bool IsX64 ()
		{
			//returns true if the platform is 64-bit
			return (IntPtr.Size == 8);
		}

		/// <summary>
		/// Ownerless recognizer: events are raised on worker threads, and ShowDialog(ChantDialog)
		/// passes a zero parent handle.
		/// </summary>
		public NChantSR () : this (null)
		{
		}

		/// <summary>
		/// Creates the recognizer of the process's bitness and its command table. Events are
		/// raised on the owner's thread; with no owner, on a worker thread. A failure to create is
		/// recorded as the last error and leaves HaveInterface false.
		/// </summary>
		public NChantSR (object owner)
		{
			mcOwner = owner;
			// The command table receives this recognizer, and its two fire methods become the
			// first subscribers of the client events. Multicast delegates run in subscription
			// order, so the table always sees a command before caller handlers do.
			nCommandTable = new NCommandTable (this);
			ClientCommandTableEvent += new ClientCommandTableEventHandler (nCommandTable.FireCommandTableEvent);
			ClientFocusControlEvent += new ClientFocusControlEventHandler (nCommandTable.FireFocusControlEvent);
			// Each library's COM events are wired to the same three managed methods; only the
			// delegate types differ. The field is assigned only after wiring. If creation or
			// wiring throws, the field stays null and every later forwarding call records
			// 0x80004002 instead of calling the engine.
			try {
				if (IsX64 ()) {
					NSpeechKitX64Lib.NChantSR chantSR = new NSpeechKitX64Lib.NChantSRClass ();
					chantSR.ClientHasEvent += new NSpeechKitX64Lib._INChantSREvents_ClientHasEventEventHandler (FireHasEvent);
					chantSR.ClientCommandTableEvent += new NSpeechKitX64Lib._INChantSREvents_ClientCommandTableEventEventHandler (FireClientCommandTableEvent);
					chantSR.ClientFocusControlEvent += new NSpeechKitX64Lib._INChantSREvents_ClientFocusControlEventEventHandler (FireClientFocusControlEvent);
					mcChantSRX64 = chantSR;
				} else {
					NSpeechKitLib.NChantSR chantSR = new NSpeechKitLib.NChantSRClass ();
					chantSR.ClientHasEvent += new NSpeechKitLib._INChantSREvents_ClientHasEventEventHandler (FireHasEvent);
					chantSR.ClientCommandTableEvent += new NSpeechKitLib._INChantSREvents_ClientCommandTableEventEventHandler (FireClientCommandTableEvent);
					chantSR.ClientFocusControlEvent += new NSpeechKitLib._INChantSREvents_ClientFocusControlEventEventHandler (FireClientFocusControlEvent);
					mcChantSR = chantSR;
				}
				// On success the last error is reset, so a new recognizer reads 0 from
				// GetLastError. On failure, the caught exception's code remains for the caller to
				// inspect.
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}

		/// <summary>
		/// Runs only if Dispose() was never called, since Dispose suppresses finalization. It
		/// releases the COM reference from the finalizer thread.
		/// </summary>
		~NChantSR ()
		{
			Dispose (false);
		}
	
		public void AddResource (ChantSpeechResource eChantSpeechResource, int nResourceID, string sResource)
		{
			// Guard shared by the forwarding methods: with no interface, the call records
			// 0x80004002 and returns without touching the engine. Value-returning methods then
			// return their default.
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			// Forwarding pattern used throughout. The managed enum is cast by value to the
			// matching library enum, so both enums must keep the same numeric values. On success
			// the last error is cleared. Any exception is recorded and the method returns
			// normally, so callers detect failure only through GetLastError.
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).AddResource ((NSpeechKitX64Lib.ChantSpeechResource) eChantSpeechResource, nResourceID, sResource);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).AddResource ((NSpeechKitLib.ChantSpeechResource) eChantSpeechResource, nResourceID, sResource);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}
	
		/// <summary>
		/// The pointer is passed boxed as an object to match the library's object-typed parameter,
		/// under the same guard and error pattern as the other forwarders.
		/// </summary>
		public void AnswerCall (IntPtr pIUnknownCall)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).AnswerCall ((object) pIUnknownCall);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).AnswerCall ((object) pIUnknownCall);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}
	
		public void CorrectWords (int nResourceID, int nAlternate, string sCorrectWords, int nOptions)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).CorrectWords (nResourceID, nAlternate, sCorrectWords, nOptions);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).CorrectWords (nResourceID, nAlternate, sCorrectWords, nOptions);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}
	
		/// <summary>
		/// Shorthand for a string descriptor with no function, control, form, option or ID. For
		/// Menu and CSRWindow the descriptor must be non-empty here: an empty one needs a control
		/// to build a generated name, and this overload passes null.
		/// </summary>
		public int DefineResource (ChantSpeechResource eChantSpeechResource, string sDescriptor)
		{
			return DefineResource (eChantSpeechResource, sDescriptor, ChantResourceFunction.None, null, null, 0, 0);
		}
	
		/// <summary>
		/// Binary shorthand. The method it calls accepts only ChantAudioDescriptor and records the
		/// argument error for any other type.
		/// </summary>
		public int DefineResource (ChantSpeechResource eChantSpeechResource, byte[] bDescriptor, int nOption)
		{
			return DefineResource (eChantSpeechResource, bDescriptor, ChantResourceFunction.None, null, null, nOption, 0);
		}

		/// <summary>
		/// Types the command table handles (list and combo boxes, edit controls, menus, commands
		/// and windows) never reach the engine and return the table's ID. Every other type goes to
		/// the COM DefineResource, with window handles resolved from the control and form. Control
		/// and form are objects because their expected type depends on the case: Components for
		/// table controls, boxed ints for mouse clicks, and Controls, Forms or boxed IntPtrs on the
		/// engine path.
		/// </summary>
		public int DefineResource (ChantSpeechResource eChantSpeechResource, string sDescriptor, ChantResourceFunction eChantResourceFunction, object aControl, object aForm, int nOption, int nResourceID)
		{
			int nReturn = 0;
			int nCommandTableReturn = 0;

			// Cleared up front because the table-routed branches return on success without
			// clearing. Those branches only ever set an error.
			ClearLastError ();

			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return nReturn;
			}
			switch (eChantSpeechResource) {
				case ChantSpeechResource.ListBox:
				case ChantSpeechResource.ComboBox:
					// The Component casts accept null, but any non-Component object throws
					// InvalidCastException. No try surrounds these table branches, so that
					// exception reaches the caller instead of the last error.
					if (nCommandTable != null) {
						nCommandTableReturn = nCommandTable.AddListControl (eChantSpeechResource, sDescriptor, eChantResourceFunction, (Component) aControl, (Component) aForm, nOption, nResourceID);
						return nCommandTableReturn;
					}
					break;
				case ChantSpeechResource.EditControl:
					if (nCommandTable != null) {
						nCommandTableReturn = nCommandTable.AddEditControl (sDescriptor, eChantResourceFunction, (Component) aControl, (Component) aForm, nOption, nResourceID);
						return nCommandTableReturn;
					}
					break;
				case ChantSpeechResource.Menu:
					if (nCommandTable != null) {
						// An empty menu descriptor is replaced by a generated name: 'CSRMenu',
						// then the control's ToString, then its hash code. A control whose
						// ToString is 'M' and whose hash code is 42 gives 'CSRMenuM42'. This path
						// needs a non-null control. A null descriptor throws on Length.
						string sMenu = sDescriptor;
						if (sMenu.Length == 0) {
							sMenu = "CSRMenu";
							sMenu += aControl.ToString ();
							sMenu += aControl.GetHashCode ().ToString ();
						}
						nCommandTableReturn = nCommandTable.AddMenu (sMenu, eChantResourceFunction, (Component) aControl, (Component) aForm, nResourceID);
						return nCommandTableReturn;
					}
					break;
				case ChantSpeechResource.Command:
					if (nCommandTable != null) {
						// A null entry means the table did not add the command. That records
						// 0x8007000E and returns 0 instead of an ID.
						NCTArg arg = nCommandTable.AddCommand (ChantSpeechResource.Command, sDescriptor, eChantResourceFunction, nResourceID);
						if (arg != null) {
							// The caller receives the ID stored on the table's entry.
							nCommandTableReturn = arg.ResourceID;
							// A control is tied to the command only when both control and form are
							// components; mouse clicks pass boxed coordinates instead.
							if (aControl is Component && aForm is Component) { 
							arg.ChantControl = new NChantControl ((Component) aControl, (Component) aForm);
						}
						
							// The function decides how nOption is read. It is a vocabulary ID for
							// FocusControl, a key code for the VirtualKey variants, a scroll
							// message for scrolling, and an option for mouse clicks. PressAndHold,
							// PressOnce and SendMessage store nothing extra on the entry.
							switch (eChantResourceFunction) {
								case ChantResourceFunction.FocusControl:
									nCommandTable.SetFocusControl (aControl);
									// A positive nOption links the command to an engine
									// vocabulary. Its type is fetched from the engine so that code
									// looking the entry up later can address that vocabulary with
									// the right resource type. If GetVocabType throws, the error
									// is recorded and the type stays 0, but the command is still
									// returned as defined.
									if (nOption > 0) {
										arg.VocabID = nOption;
										ChantSpeechResource vocabType = 0;
										try {
											if (IsX64 ()) {
												vocabType = (ChantSpeechResource) ((NSpeechKitX64Lib.INChantSR) mcChantSRX64).GetVocabType (nOption);
											} else {
												vocabType = (ChantSpeechResource) ((NSpeechKitLib.INChantSR) mcChantSR).GetVocabType (nOption);
											}
										} catch (Exception exp) {
											SetLastError (exp);
										}
										arg.VocabType = vocabType;
									}
									break;
								// The four VirtualKey variants all store VKey = nOption and differ
								// only in the modifier stored in AVKey. For example,
								// VirtualKeyCtrl with nOption 65 stores VKey 65 and AVKey
								// Keys.ControlKey, which is 17.
								case ChantResourceFunction.VirtualKey:
									arg.VKey = nOption;
									arg.AVKey = 0;
									break;
								case ChantResourceFunction.VirtualKeyAlt:
									arg.VKey = nOption;
									// Keys.Menu is the Alt key; 0 means no modifier.
									arg.AVKey = (int) System.Windows.Forms.Keys.Menu;
									break;
								case ChantResourceFunction.VirtualKeyCtrl:
									arg.VKey = nOption;
									arg.AVKey = (int) System.Windows.Forms.Keys.ControlKey;
									break;
								case ChantResourceFunction.VirtualKeyShift:
									arg.VKey = nOption;
									arg.AVKey = (int) System.Windows.Forms.Keys.ShiftKey;
									break;
								case ChantResourceFunction.ScrollUp:
								case ChantResourceFunction.ScrollDown:
									arg.ScrollMessage = nOption;
									break;
								case ChantResourceFunction.MouseClickLeft:
								case ChantResourceFunction.MouseClickMiddle:
								case ChantResourceFunction.MouseClickRight:
									// Both objects must be boxed ints here. Any other type,
									// including null, makes the unboxing cast throw out of this
									// method.
									arg.x = (int) aControl;
									arg.y = (int) aForm;
									arg.Option = nOption;
									break;
								case ChantResourceFunction.PressAndHold:
									break;
								case ChantResourceFunction.PressOnce:
									break;
								case ChantResourceFunction.SendMessage:
									break;
							}
							return nCommandTableReturn;
						} else {
							SetLastException (0x8007000E);
							return 0;
						}
					}
					break;
				// Uses the same naming fallback as Menu, with the 'CSRWindow' prefix and the same
				// need for a non-null control. ParseWindow receives the form and option but not
				// the control.
				case ChantSpeechResource.CSRWindow:
					if (nCommandTable != null) {
						string sWindow = "";
						if (sDescriptor.Length == 0) {
							sWindow = "CSRWindow";
							sWindow += aControl.ToString ();
							sWindow += aControl.GetHashCode ().ToString ();
						} else {
							sWindow = sDescriptor;
						}
						nCommandTableReturn = nCommandTable.ParseWindow (sWindow, eChantResourceFunction, (Component) aForm, nOption);
						return nCommandTableReturn;
					}
					break;
			}
			// Reached for every type the switch does not handle. The handles are narrowed with
			// ToInt32, which throws OverflowException in a 64-bit process for a value outside the
			// int range. That exception is caught and recorded like any engine failure. The
			// descriptor travels as an object so the string and binary overloads share one COM
			// signature.
			try {
				IntPtr hwnd = GetControlHandle (aControl);
				IntPtr fhwnd = GetFormHandle (aForm);
				if (IsX64 ()) {
					nReturn = ((NSpeechKitX64Lib.INChantSR) mcChantSRX64).DefineResource ((NSpeechKitX64Lib.ChantSpeechResource )eChantSpeechResource, (object) sDescriptor, (NSpeechKitX64Lib.ChantResourceFunction )eChantResourceFunction, hwnd.ToInt32 (), fhwnd.ToInt32 (), nOption, nResourceID);
				} else {
					nReturn = ((NSpeechKitLib.INChantSR) mcChantSR).DefineResource ((NSpeechKitLib.ChantSpeechResource )eChantSpeechResource, (object) sDescriptor, (NSpeechKitLib.ChantResourceFunction )eChantResourceFunction, hwnd.ToInt32 (), fhwnd.ToInt32 (), nOption, nResourceID);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
			return nReturn;
		}
		/// <summary>
		/// The same engine call as the string form, with a byte-array descriptor passed as an
		/// object. Nothing in this overload goes through the command table.
		/// </summary>
		public int DefineResource (ChantSpeechResource eChantSpeechResource, byte[] bDescriptor, ChantResourceFunction eChantResourceFunction, object aControl, object aForm, int nOption, int nResourceID)
		{
			int nReturn = 0;

			ClearLastError ();

			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return nReturn;
			}
			//binary audio
			if (eChantSpeechResource != ChantSpeechResource.ChantAudioDescriptor) {
				// Any type other than the audio descriptor records the argument error and returns
				// 0 without calling the engine.
				SetLastException (0x80070057);
				return 0;
			}
			try {
				IntPtr hwnd = GetControlHandle (aControl);
				IntPtr fhwnd = GetFormHandle (aForm);
				if (IsX64 ()) {
					nReturn = ((NSpeechKitX64Lib.INChantSR) mcChantSRX64).DefineResource ((NSpeechKitX64Lib.ChantSpeechResource )eChantSpeechResource, (object) bDescriptor, (NSpeechKitX64Lib.ChantResourceFunction )eChantResourceFunction, hwnd.ToInt32 (), fhwnd.ToInt32 (), nOption, nResourceID);
				} else {
					nReturn = ((NSpeechKitLib.INChantSR) mcChantSR).DefineResource ((NSpeechKitLib.ChantSpeechResource )eChantSpeechResource, (object) bDescriptor, (NSpeechKitLib.ChantResourceFunction )eChantResourceFunction, hwnd.ToInt32 (), fhwnd.ToInt32 (), nOption, nResourceID);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
			return nReturn;
		}
	
		/// <summary>
		/// Command-table types are switched in the table, and a nonzero table result becomes the
		/// last error. Menu and CSRWindow act on their linked vocabulary. All other types go to the
		/// engine.
		/// </summary>
		public void DisableResource (ChantSpeechResource eChantSpeechResource, int nResourceID)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			// Cleared before routing because the table branches set an error only on failure. The
			// engine branch below also records only failures, so it relies on this clear for a
			// successful call.
			ClearLastError ();
			switch (eChantSpeechResource) {
				case ChantSpeechResource.Command:
					if (nCommandTable != null) {
						uint hResult = nCommandTable.DisableCommand (nResourceID);
						if (hResult != 0) {
							SetLastException (hResult);
						}
						return;
					}
					break;
				case ChantSpeechResource.EditControl:
				case ChantSpeechResource.ListBox:
				case ChantSpeechResource.ComboBox:
					if (nCommandTable != null) {
						uint hResult = nCommandTable.DisableControl (nResourceID);
						if (hResult != 0) {
							SetLastException (hResult);
						}
						return;
					}
					break;
				case ChantSpeechResource.Menu:
				case ChantSpeechResource.CSRWindow:
					if (nCommandTable != null) {
						// A Menu or CSRWindow acts through the vocabulary stored on its table
						// entry. With no entry, or no positive vocabulary ID, nothing happens and
						// no error is recorded. The recursion ends after one step unless the
						// stored VocabType is itself Menu or CSRWindow.
						NCTArg arg = nCommandTable.GetCommandByResourceID (nResourceID);
						if (arg != null) {
							if (arg.VocabID > 0) {
								DisableResource (arg.VocabType, arg.VocabID);
							}
						}
						
						return;
					}
					break;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).DisableResource ((NSpeechKitX64Lib.ChantSpeechResource)eChantSpeechResource, nResourceID);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).DisableResource ((NSpeechKitLib.ChantSpeechResource)eChantSpeechResource, nResourceID);
				}
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}
	
		/// <summary>
		/// Rules are named strings within the resource nResourceID. The string is passed to the
		/// engine as given.
		/// </summary>
		public void DisableRule (string sRule, int nResourceID)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).DisableRule (sRule, nResourceID);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).DisableRule (sRule, nResourceID);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}
	
		public void DisconnectCall (IntPtr pIUnknownCall)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).DisconnectCall ((object) pIUnknownCall);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).DisconnectCall ((object) pIUnknownCall);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}

		/// <summary>
		/// SuppressFinalize runs after the release, so the finalizer never calls Dispose(false)
		/// again for an object already disposed here.
		/// </summary>
		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}
	
		/// <summary>
		/// Only the interface for the current bitness is released, since HaveInterface only ever
		/// consults that one; it is released only when it is a COM object, and dropped either way.
		/// </summary>
		private void Dispose (bool disposing)
		{
			if (! (this.disposed)) {
				if (IsX64 ()) {
					// IsComObject guards ReleaseComObject, which throws ArgumentException for an
					// object that is not a COM object.
					if (mcChantSRX64 != null && System.Runtime.InteropServices.Marshal.IsComObject (mcChantSRX64)) {
						System.Runtime.InteropServices.Marshal.ReleaseComObject (mcChantSRX64);
					}
					mcChantSRX64 = null;
				} else {
					if (mcChantSR != null && System.Runtime.InteropServices.Marshal.IsComObject (mcChantSR)) {
					System.Runtime.InteropServices.Marshal.ReleaseComObject (mcChantSR);
				}
				mcChantSR = null;
			}
		}
		// After this, HaveInterface is false, so every forwarding method records 0x80004002
		// instead of calling a released object.
		this.disposed = true;
	}
	
		/// <summary>
		/// Routed like DisableResource. EnableResourceExclusive, by contrast, always goes straight
		/// to the engine, even for command-table types.
		/// </summary>
		public void EnableResource (ChantSpeechResource eChantSpeechResource, int nResourceID)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			ClearLastError ();
			switch (eChantSpeechResource) {
				case ChantSpeechResource.Command:
					if (nCommandTable != null) {
						uint hResult = nCommandTable.EnableCommand (nResourceID);
						if (hResult != 0) {
							SetLastException (hResult);
						}
						return;
					}
					break;
				case ChantSpeechResource.EditControl:
				case ChantSpeechResource.ListBox:
				case ChantSpeechResource.ComboBox:
					if (nCommandTable != null) {
						uint hResult = nCommandTable.EnableControl (nResourceID);
						if (hResult != 0) {
							SetLastException (hResult);
						}
						return;
					}
					break;
				case ChantSpeechResource.Menu:
				case ChantSpeechResource.CSRWindow:
					if (nCommandTable != null) {
						NCTArg arg = nCommandTable.GetCommandByResourceID (nResourceID);
						if (arg != null) {
							if (arg.VocabID > 0) {
								EnableResource (arg.VocabType, arg.VocabID);
							}
						}
						return;
					}
					break;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).EnableResource ((NSpeechKitX64Lib.ChantSpeechResource)eChantSpeechResource, nResourceID);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).EnableResource ((NSpeechKitLib.ChantSpeechResource)eChantSpeechResource, nResourceID);
				}
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}

		/// <summary>
		/// No command-table routing: every resource type, including Command and the control types,
		/// is passed to the engine unchanged.
		/// </summary>
		public void EnableResourceExclusive (ChantSpeechResource eChantSpeechResource, int nResourceID)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).EnableResourceExclusive ((NSpeechKitX64Lib.ChantSpeechResource)eChantSpeechResource, nResourceID);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).EnableResourceExclusive ((NSpeechKitLib.ChantSpeechResource)eChantSpeechResource, nResourceID);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}
	
		public void EnableRule (string sRule, int nResourceID)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).EnableRule (sRule, nResourceID);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).EnableRule (sRule, nResourceID);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}

		public void ExportResource (ChantSpeechResource eChantSpeechResource, string sFileName, string sName, string sDescription, int nOptions)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).ExportResource ((NSpeechKitX64Lib.ChantSpeechResource)eChantSpeechResource, sFileName, sName, sDescription, nOptions);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).ExportResource ((NSpeechKitLib.ChantSpeechResource)eChantSpeechResource, sFileName, sName, sDescription, nOptions);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}

		/// <summary>
		/// Each of these factories returns a new wrapper bound to this recognizer and the given ID
		/// on every call. They neither check the interface nor touch the last error.
		/// </summary>
		public NChantDictationMacro GetChantDictationMacro (int nMacroID)
		{
			return new NChantDictationMacro (this, nMacroID, false);
		}

		/// <summary>
		/// Templates use the same wrapper class as macros and are distinguished by the true flag.
		/// </summary>
		public NChantDictationMacro GetChantDictationTemplate (int nTemplateID)
		{
			return new NChantDictationMacro (this, nTemplateID, true);
		}

		public NChantDictationTopic GetChantDictationTopic (int nTopicID)
		{
			return new NChantDictationTopic (this, nTopicID);
		}

		public NChantDomain GetChantDomain (int nDomainID)
		{
			return new NChantDomain (this, nDomainID);
		}
	
		public NChantSpeaker GetChantSpeaker (int nSpeakerID)
		{
			return new NChantSpeaker (this, nSpeakerID);
		}
	
		/// <summary>
		/// Unlike the other forwarders, this method catches no engine exception and does not clear
		/// the last error on success.
		/// </summary>
		public Object GetChantSR ()
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return null;
			}
			if (IsX64 ()) {
				return ((NSpeechKitX64Lib.INChantSR) mcChantSRX64).GetChantSR ();
			} else {
				return ((NSpeechKitLib.INChantSR) mcChantSR).GetChantSR ();
			}
		}

		public NChantSREngine GetChantSREngine (int nEngineID)
		{
			return new NChantSREngine (this, nEngineID);
		}
	
		public NChantSREvent GetChantSREvent (int nEventID)
		{
			return new NChantSREvent (this, nEventID);
		}
	
		/// <summary>
		/// These three getters read the state left by the most recent call that set or cleared it.
		/// Calls that never touch it, such as SetCallbackParms or the Get factories, leave the
		/// previous result in place.
		/// </summary>
		public override int GetLastError ()
		{
			return chantResult;
		}
	
		public override string GetLastErrorMessage ()
		{
			return chantResultMessage;
		}
	
		public override string GetLastErrorString ()
		{
			return chantResultString;
		}

		/// <summary>
		/// The getters below return their default (0, 0UL, an empty string or null) when the
		/// interface is missing or the engine throws. Check GetLastError to tell a real zero from a
		/// failure.
		/// </summary>
		public override int GetNumberProperty (ChantNumberProperty eChantNumberProperty)
		{
			int nReturn = 0;
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return nReturn;
			}
			try {
				if (IsX64 ()) {
					nReturn = ((NSpeechKitX64Lib.INChantSR) mcChantSRX64).GetNumberProperty ((NSpeechKitX64Lib.ChantNumberProperty)eChantNumberProperty);
				} else {
					nReturn = ((NSpeechKitLib.INChantSR) mcChantSR).GetNumberProperty ((NSpeechKitLib.ChantNumberProperty)eChantNumberProperty);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
			return nReturn;
		}
	
		/// <summary>
		/// The engine returns an array whose lower bound need not be 0. Elements are copied by
		/// walking from GetLowerBound to GetUpperBound into a zero-based byte array. For example,
		/// bounds 1..3 holding 10, 20, 30 give a byte[3] of 10, 20, 30.
		/// </summary>
		public override byte[] GetResourceByteArrayProperty (ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2, int nIndex3)
		{
			byte[] bReturn = null;
			Array rReturn = null;

			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return bReturn;
			}
			try {
				if (IsX64 ()) {
					rReturn = ((NSpeechKitX64Lib.INChantSR) mcChantSRX64).GetResourceByteArrayProperty ((NSpeechKitX64Lib.ChantResourceNumberProperty)eChantResourceNumberProperty, nIndex1, nIndex2, nIndex3);
				} else {
					rReturn = ((NSpeechKitLib.INChantSR) mcChantSR).GetResourceByteArrayProperty ((NSpeechKitLib.ChantResourceNumberProperty)eChantResourceNumberProperty, nIndex1, nIndex2, nIndex3);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
			// An absent or empty array yields null, not a zero-length array. This copy runs
			// outside the try, so an element that is not a boxed byte makes the (byte) cast throw
			// to the caller.
			if (rReturn != null && rReturn.GetLength (0) > 0) {
				bReturn = new byte[rReturn.GetLength (0)];
				int i = 0;
				for (int j = rReturn.GetLowerBound (0); j <= rReturn.GetUpperBound (0); j++) {
					bReturn.SetValue ((byte) rReturn.GetValue (j), i);
					i++;
				}
			}
			return bReturn;
		}

		public override int GetResourceCount (ChantSpeechResource eChantSpeechResource, int nIndex1, int nIndex2)
		{
			int nReturn = 0;
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return nReturn;
			}
			try {
				if (IsX64 ()) {
					nReturn = ((NSpeechKitX64Lib.INChantSR) mcChantSRX64).GetResourceCount ((NSpeechKitX64Lib.ChantSpeechResource)eChantSpeechResource, nIndex1, nIndex2);
				} else {
					nReturn = ((NSpeechKitLib.INChantSR) mcChantSR).GetResourceCount ((NSpeechKitLib.ChantSpeechResource)eChantSpeechResource, nIndex1, nIndex2);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
			return nReturn;
		}
	
		/// <summary>
		/// Same pattern as GetResourceNumberProperty, for values returned as a 64-bit unsigned
		/// number.
		/// </summary>
		public override ulong GetResourceLargeNumberProperty (ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2, int nIndex3)
		{
			ulong nReturn = 0;
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return nReturn;
			}
			try {
				if (IsX64 ()) {
					nReturn = ((NSpeechKitX64Lib.INChantSR) mcChantSRX64).GetResourceLargeNumberProperty ((NSpeechKitX64Lib.ChantResourceNumberProperty)eChantResourceNumberProperty, nIndex1, nIndex2, nIndex3);
				} else {
					nReturn = ((NSpeechKitLib.INChantSR) mcChantSR).GetResourceLargeNumberProperty ((NSpeechKitLib.ChantResourceNumberProperty)eChantResourceNumberProperty, nIndex1, nIndex2, nIndex3);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
			return nReturn;
		}

		public override int GetResourceNumberProperty (ChantResourceNumberProperty eChantResourceNumberProperty, int nIndex1, int nIndex2, int nIndex3)
		{
			int nReturn = 0;
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return nReturn;
			}
			try {
				if (IsX64 ()) {
					nReturn = ((NSpeechKitX64Lib.INChantSR) mcChantSRX64).GetResourceNumberProperty ((NSpeechKitX64Lib.ChantResourceNumberProperty)eChantResourceNumberProperty, nIndex1, nIndex2, nIndex3);
				} else {
					nReturn = ((NSpeechKitLib.INChantSR) mcChantSR).GetResourceNumberProperty ((NSpeechKitLib.ChantResourceNumberProperty)eChantResourceNumberProperty, nIndex1, nIndex2, nIndex3);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
			return nReturn;
		}

		/// <summary>
		/// Starts as an empty string, so the guard and failure paths return "" rather than null.
		/// </summary>
		public override string GetResourceStringProperty (ChantResourceStringProperty eChantResourceStringProperty, int nIndex1, int nIndex2, int nIndex3)
		{
			string sReturn = "";
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return sReturn;
			}
			try {
				if (IsX64 ()) {
					sReturn = ((NSpeechKitX64Lib.INChantSR) mcChantSRX64).GetResourceStringProperty ((NSpeechKitX64Lib.ChantResourceStringProperty)eChantResourceStringProperty, nIndex1, nIndex2, nIndex3);
				} else {
					sReturn = ((NSpeechKitLib.INChantSR) mcChantSR).GetResourceStringProperty ((NSpeechKitLib.ChantResourceStringProperty)eChantResourceStringProperty, nIndex1, nIndex2, nIndex3);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
			return sReturn;
		}
		public override string GetStringProperty (ChantStringProperty eChantStringProperty)
		{
			string sReturn = "";
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return sReturn;
			}
			try {
				if (IsX64 ()) {
					sReturn = ((NSpeechKitX64Lib.INChantSR) mcChantSRX64).GetStringProperty ((NSpeechKitX64Lib.ChantStringProperty)eChantStringProperty);
				} else {
					sReturn = ((NSpeechKitLib.INChantSR) mcChantSR).GetStringProperty ((NSpeechKitLib.ChantStringProperty)eChantStringProperty);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
			return sReturn;
		}
	
		/// <summary>
		/// Checks only the field for the running bitness. It is false after Dispose or a failed
		/// construction, which is what makes the 0x80004002 guard fire.
		/// </summary>
		private bool HaveInterface ()
		{
			if (IsX64 ()) {
				return (mcChantSRX64 != null);
			} else {
				return (mcChantSR != null);
			}
		}
	
		public void ImportResource (ChantSpeechResource eChantSpeechResource, string sFileName, string sName)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).ImportResource ((NSpeechKitX64Lib.ChantSpeechResource)eChantSpeechResource, sFileName, sName);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).ImportResource ((NSpeechKitLib.ChantSpeechResource)eChantSpeechResource, sFileName, sName);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}
	
		/// <summary>
		/// Only Command goes to the table. All other types, including edit, list, combo, menu and
		/// window resources, are invoked in the engine.
		/// </summary>
		public void InvokeResource (ChantSpeechResource eChantSpeechResource, int nResourceID)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			ClearLastError ();
			switch (eChantSpeechResource) {
				case ChantSpeechResource.Command:
					if (nCommandTable != null) {
						uint hResult = nCommandTable.InvokeCommand (nResourceID);
						if (hResult != 0) {
							SetLastException (hResult);
						}
						return;
					}
					break;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).InvokeResource ((NSpeechKitX64Lib.ChantSpeechResource)eChantSpeechResource, nResourceID);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).InvokeResource ((NSpeechKitLib.ChantSpeechResource)eChantSpeechResource, nResourceID);
				}
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}
	
		public bool IsResourceEnabled (ChantSpeechResource eChantSpeechResource, int nResourceID)
		{
			bool bReturn = false;
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return bReturn;
			}
			// Control-related resources are answered from the command table, a window or menu from
			// the vocabulary that EnableResource switches; with no table they report false.
			switch (eChantSpeechResource) {
				case ChantSpeechResource.Command:
				case ChantSpeechResource.EditControl:
				case ChantSpeechResource.ListBox:
				case ChantSpeechResource.ComboBox:
					if (nCommandTable != null) {
						return nCommandTable.IsEnabled (nResourceID);
					} else {
						return false;
					}
				case ChantSpeechResource.Menu:
				case ChantSpeechResource.CSRWindow:
					NCTArg arg = (nCommandTable != null) ? nCommandTable.GetCommandByResourceID (nResourceID) : null;
					if (arg != null && arg.VocabID > 0) {
						// Recurses once with the stored vocabulary type and ID. The answer comes
						// from the engine unless that stored type is itself table-routed.
						return IsResourceEnabled (arg.VocabType, arg.VocabID);
					}
					return false;
			}
			try {
				if (IsX64 ()) {
					bReturn = ((NSpeechKitX64Lib.INChantSR) mcChantSRX64).IsResourceEnabled ((NSpeechKitX64Lib.ChantSpeechResource)eChantSpeechResource, nResourceID);
				} else {
					bReturn = ((NSpeechKitLib.INChantSR) mcChantSR).IsResourceEnabled ((NSpeechKitLib.ChantSpeechResource)eChantSpeechResource, nResourceID);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
			return bReturn;
		}
	
		public bool IsRuleEnabled (string sRule, int nResourceID)
		{
			bool bReturn = false;
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return bReturn;
			}
			try {
				if (IsX64 ()) {
					bReturn = ((NSpeechKitX64Lib.INChantSR) mcChantSRX64).IsRuleEnabled (sRule, nResourceID);
				} else {
					bReturn = ((NSpeechKitLib.INChantSR) mcChantSR).IsRuleEnabled (sRule, nResourceID);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
			return bReturn;
		}
	
		public bool IsSupported (ChantEnumeration eChantEnumeration, int nConstant)
		{
			bool bReturn = false;
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return bReturn;
			}
			// ChantResourceFunction support is answered locally without the engine. Constants 1 to
			// 4 and 13 to 20 report true; for example, 3 or 15 return true. Values from 5 to 12,
			// or outside both ranges, record the argument error and return false. The true path
			// leaves the previous last error untouched.
			switch (eChantEnumeration) {
				case ChantEnumeration.ChantResourceFunction:
					if ((nConstant >= 1 && nConstant <= 4) || (nConstant >= 13 && nConstant <= 20)) {
						return true;
					}
					SetLastException (0x80070057);
					return false;
			}
			try {
				if (IsX64 ()) {
					bReturn = ((NSpeechKitX64Lib.INChantSR) mcChantSRX64).IsSupported ((NSpeechKitX64Lib.ChantEnumeration)eChantEnumeration, nConstant);
				} else {
					bReturn = ((NSpeechKitLib.INChantSR) mcChantSR).IsSupported ((NSpeechKitLib.ChantEnumeration)eChantEnumeration, nConstant);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
			return bReturn;
		}

		public void PauseRecording ()
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).PauseRecording ();
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).PauseRecording ();
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}
	
		public void PlaybackWords (int nResourceID)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).PlaybackWords (nResourceID);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).PlaybackWords (nResourceID);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}
	
		/// <summary>
		/// The handle is narrowed with ToInt32 for the int-typed COM parameter. In a 64-bit process
		/// a value that does not fit throws OverflowException, which is caught and recorded.
		/// </summary>
		public void PostMessage (IntPtr handle, int msg, int wParam, int lParam)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).PostMessage (handle.ToInt32 (), msg, wParam, lParam);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).PostMessage (handle.ToInt32 (), msg, wParam, lParam);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}
	
		public void PostVirtualKeyEvent (int nVKey, int nAVKey)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).PostVirtualKeyEvent (nVKey, nAVKey);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).PostVirtualKeyEvent (nVKey, nAVKey);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}
	
		public void PostVirtualMouseEvent (ChantResourceFunction eChantResourceFunction, int nx, int ny, int nOption)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).PostVirtualMouseEvent ((NSpeechKitX64Lib.ChantResourceFunction)eChantResourceFunction, nx, ny, nOption);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).PostVirtualMouseEvent ((NSpeechKitLib.ChantResourceFunction)eChantResourceFunction, nx, ny, nOption);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}

		public void RegisterCallback (ChantCallback eChantCallback)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).RegisterCallback ((NSpeechKitX64Lib.ChantCallback)eChantCallback);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).RegisterCallback ((NSpeechKitLib.ChantCallback)eChantCallback);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}
	
		public void RemoveResource (ChantSpeechResource eChantSpeechResource, int nResourceID, string sResource)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			ClearLastError ();
			switch (eChantSpeechResource) {
				// A Command is removed from the table only if the table has it. An unknown ID
				// falls through to the engine's RemoveResource with the Command type.
				case ChantSpeechResource.Command:
					if (nCommandTable != null) {
						NCTArg arg = nCommandTable.GetCommandByResourceID (nResourceID);
						if (arg != null) {
							uint hResult = nCommandTable.RemoveCommand (nResourceID);
							if (hResult != 0) {
								SetLastException (hResult);
							}
							return;
						}
					}
					break;
				// Edit controls skip the lookup and let the table's result report an unknown ID.
				// They never fall through to the engine.
				case ChantSpeechResource.EditControl:
					if (nCommandTable != null) {
						uint hResult = nCommandTable.RemoveCommand (nResourceID);
						if (hResult != 0) {
							SetLastException (hResult);
						}
						return;
					}
					break;
				case ChantSpeechResource.ListBox:
				case ChantSpeechResource.ComboBox:
					if (nCommandTable != null) {
						NCTArg arg = nCommandTable.GetCommandByResourceID (nResourceID);
						if (arg != null) {
							// A list or combo entry may own an engine vocabulary. It is disabled,
							// then removed as CSREngineVocab with an empty name, before the table
							// entry goes. Failures there are recorded but do not stop the table
							// removal, and a later table failure overwrites them.
							if (arg.VocabID != 0) {
								try {
									if (IsX64 ()) {
										((NSpeechKitX64Lib.INChantSR) mcChantSRX64).DisableResource (NSpeechKitX64Lib.ChantSpeechResource.ChantSpeechResource_CSREngineVocab, arg.VocabID);
									} else {
										((NSpeechKitLib.INChantSR) mcChantSR).DisableResource (NSpeechKitLib.ChantSpeechResource.ChantSpeechResource_CSREngineVocab, arg.VocabID);
									}
								} catch (Exception exp) {
									SetLastError (exp);
								}
								try {
									if (IsX64 ()) {
										((NSpeechKitX64Lib.INChantSR) mcChantSRX64).RemoveResource (NSpeechKitX64Lib.ChantSpeechResource.ChantSpeechResource_CSREngineVocab, arg.VocabID, "");
									} else {
										((NSpeechKitLib.INChantSR) mcChantSR).RemoveResource (NSpeechKitLib.ChantSpeechResource.ChantSpeechResource_CSREngineVocab, arg.VocabID, "");
									}
								} catch (Exception exp) {
									SetLastError (exp);
								}
							}
							uint hResult = nCommandTable.RemoveCommand (nResourceID);
							if (hResult != 0) {
								SetLastException (hResult);
							}
							return;
						}
					}
					break;
				case ChantSpeechResource.Menu:
				case ChantSpeechResource.CSRWindow:
					if (nCommandTable != null) {
						// An ID that owns no commands is E_INVALIDARG; the menu or window entry
						// itself is not removed here, only its child commands.
						if (nCommandTable.GetResourceIDsByOwner (nResourceID).Count == 0) {
							SetLastException (0x80070057);
						}
						// Child removal runs only when GetOwnerResourceIDs reports a positive
						// count. Each child's failure overwrites the previous one, so only the
						// last failing child's code survives. With no children, the argument error
						// set above stays in place.
						if (nCommandTable.GetOwnerResourceIDs () > 0) {
							ArrayList aChildCmdIDs = nCommandTable.GetResourceIDsByOwner (nResourceID);
							int ncCmdIDs = aChildCmdIDs.Count;
							for (int i = 0; i < ncCmdIDs; i++) {
								int nCmdID = (int) aChildCmdIDs [i];
								uint hResult = nCommandTable.RemoveCommand (nCmdID);
								if (hResult != 0) {
									SetLastException (hResult);
								}
							}
						}
						return;
					}
					break;
			}
			// Reached by types outside the switch, and by Command, ListBox or ComboBox IDs that
			// the table does not know.
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).RemoveResource ((NSpeechKitX64Lib.ChantSpeechResource)eChantSpeechResource, nResourceID, sResource);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).RemoveResource ((NSpeechKitLib.ChantSpeechResource)eChantSpeechResource, nResourceID, sResource);
				}
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}
	
		public void ResumeRecording ()
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).ResumeRecording ();
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).ResumeRecording ();
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}
	
		public int RetainResource (ChantSpeechResource eChantSpeechResource, int nResourceID)
		{
			int nReturn = 0;
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return nReturn;
			}
			try {
				if (IsX64 ()) {
					nReturn = ((NSpeechKitX64Lib.INChantSR) mcChantSRX64).RetainResource ((NSpeechKitX64Lib.ChantSpeechResource)eChantSpeechResource, nResourceID);
				} else {
					nReturn = ((NSpeechKitLib.INChantSR) mcChantSR).RetainResource ((NSpeechKitLib.ChantSpeechResource)eChantSpeechResource, nResourceID);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
			return nReturn;
		}
	
		/// <summary>
		/// The values are read when each HasEvent delivery thread runs, not when the callback
		/// fired. Changing them between a callback and its delivery changes what handlers receive.
		/// </summary>
		public void SetCallbackParms (object parm1, object parm2)
		{
			callbackParm1 = parm1;
			callbackParm2 = parm2;
		}
	
		public void SetMicOn (bool bMicOn)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).SetMicOn (bMicOn);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).SetMicOn (bMicOn);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}
	
		public void SetNumberProperty (ChantNumberProperty eChantNumberProperty, int nVal)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).SetNumberProperty ((NSpeechKitX64Lib.ChantNumberProperty)eChantNumberProperty, nVal);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).SetNumberProperty ((NSpeechKitLib.ChantNumberProperty) eChantNumberProperty, nVal);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}

		public void SetStringProperty (ChantStringProperty eChantStringProperty, string sVal)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).SetStringProperty ((NSpeechKitX64Lib.ChantStringProperty)eChantStringProperty, sVal);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).SetStringProperty ((NSpeechKitLib.ChantStringProperty)eChantStringProperty, sVal);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}

		/// <summary>
		/// Uses the owner's window as the dialog parent. A Control gives its Handle, null gives 0
		/// and a boxed IntPtr is used as is. Any other owner throws InvalidCastException here,
		/// outside any try.
		/// </summary>
		public void ShowDialog (ChantDialog eChantDialog)
		{
			IntPtr hwnd = GetControlHandle (mcOwner);
			ShowDialog (eChantDialog, hwnd, "", "");
		}
	
		public void ShowDialog (ChantDialog eChantDialog, IntPtr handle, string sTitle, string sOptions)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).ShowDialog ((NSpeechKitX64Lib.ChantDialog)eChantDialog, handle.ToInt32 (), sTitle, sOptions);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).ShowDialog ((NSpeechKitLib.ChantDialog) eChantDialog, handle.ToInt32 (), sTitle, sOptions);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}
	
		/// <summary>
		/// Preset for live input: no recording name, size 0, the speaker-verification object,
		/// default formats, the FAR result type and style 0.
		/// </summary>
		public void StartRecording ()
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).StartRecording (null, 0, NSpeechKitX64Lib.ChantRecordingObject.RecordingSpeakerVerification, NSpeechKitX64Lib.ChantAudioFormat.CAFDefault, null, NSpeechKitX64Lib.ChantRecordingResult.RecordingResultFAR, NSpeechKitX64Lib.ChantAudioFormat.CAFDefault, (NSpeechKitX64Lib.ChantRecordingStyle) 0);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).StartRecording (null, 0, NSpeechKitLib.ChantRecordingObject.RecordingSpeakerVerification, NSpeechKitLib.ChantAudioFormat.CAFDefault, null, NSpeechKitLib.ChantRecordingResult.RecordingResultFAR, NSpeechKitLib.ChantAudioFormat.CAFDefault, (NSpeechKitLib.ChantRecordingStyle) 0);
				}
				ClearLastError ();
			}catch (Exception exp) {
				SetLastError (exp);
			}
		}

		/// <summary>
		/// The same live-input preset as the parameterless overload, except that the caller
		/// supplies the result name, result type, result format and style.
		/// </summary>
		public void StartRecording (string sRecordingResult, ChantRecordingResult eChantRecordingResult, ChantAudioFormat eChantAudioFormatRecordingResult, ChantRecordingStyle eChantRecordingStyle)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).StartRecording (null, 0, NSpeechKitX64Lib.ChantRecordingObject.RecordingSpeakerVerification, NSpeechKitX64Lib.ChantAudioFormat.CAFDefault, sRecordingResult, (NSpeechKitX64Lib.ChantRecordingResult)eChantRecordingResult, (NSpeechKitX64Lib.ChantAudioFormat)eChantAudioFormatRecordingResult, (NSpeechKitX64Lib.ChantRecordingStyle) eChantRecordingStyle);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).StartRecording (null, 0, NSpeechKitLib.ChantRecordingObject.RecordingSpeakerVerification, NSpeechKitLib.ChantAudioFormat.CAFDefault, sRecordingResult, (NSpeechKitLib.ChantRecordingResult)eChantRecordingResult, (NSpeechKitLib.ChantAudioFormat)eChantAudioFormatRecordingResult, (NSpeechKitLib.ChantRecordingStyle) eChantRecordingStyle);
				}
				ClearLastError ();
			}catch (Exception exp) {
				SetLastError (exp);
			}
		}
	
		/// <summary>
		/// Picks one of two file presets from the name alone. The caller cannot choose the object
		/// or format here.
		/// </summary>
		public void StartRecording (string sRecording)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			// A null or empty recording name is an argument error.
			if (sRecording != null && sRecording.Length > 0) {
				try {
					int i = sRecording.IndexOf (".");
					// The preset depends on the position of the first dot. A name takes the
					// verification-from-file preset only if its first '.' starts a four-character
					// extension: 'abc.wav' has length 7 and its dot at 3, which equals 7-4.
					// 'my.voice.wav' has its first dot at 2, not 8, and 'abcd' has none (-1). Both
					// go to the dictation-from-file preset with ChantWAV11PCM. A bare '.wav' fails
					// the length test.
					if (i == sRecording.Length - 4 && sRecording.Length > 4) {
						if (IsX64 ()) {
							((NSpeechKitX64Lib.INChantSR) mcChantSRX64).StartRecording (sRecording, 0, NSpeechKitX64Lib.ChantRecordingObject.RecordingSpeakerVerificationFromFile, NSpeechKitX64Lib.ChantAudioFormat.CAFDefault, null, NSpeechKitX64Lib.ChantRecordingResult.RecordingResultFAR, NSpeechKitX64Lib.ChantAudioFormat.CAFDefault, (NSpeechKitX64Lib.ChantRecordingStyle) 0);
						} else {
							((NSpeechKitLib.INChantSR) mcChantSR).StartRecording (sRecording, 0, NSpeechKitLib.ChantRecordingObject.RecordingSpeakerVerificationFromFile, NSpeechKitLib.ChantAudioFormat.CAFDefault, null, NSpeechKitLib.ChantRecordingResult.RecordingResultFAR, NSpeechKitLib.ChantAudioFormat.CAFDefault, (NSpeechKitLib.ChantRecordingStyle) 0);
						}
						ClearLastError ();
					} else {
						if (IsX64 ()) {
							((NSpeechKitX64Lib.INChantSR) mcChantSRX64).StartRecording (sRecording, 0, NSpeechKitX64Lib.ChantRecordingObject.RecordingSpeakerDictationFromFile, NSpeechKitX64Lib.ChantAudioFormat.ChantWAV11PCM, null, NSpeechKitX64Lib.ChantRecordingResult.RecordingResultFAR, NSpeechKitX64Lib.ChantAudioFormat.CAFDefault, (NSpeechKitX64Lib.ChantRecordingStyle) 0);
						} else {
							((NSpeechKitLib.INChantSR) mcChantSR).StartRecording (sRecording, 0, NSpeechKitLib.ChantRecordingObject.RecordingSpeakerDictationFromFile, NSpeechKitLib.ChantAudioFormat.ChantWAV11PCM, null, NSpeechKitLib.ChantRecordingResult.RecordingResultFAR, NSpeechKitLib.ChantAudioFormat.CAFDefault, (NSpeechKitLib.ChantRecordingStyle) 0);
						}
						ClearLastError ();
					}
				} catch (Exception exp) {
					SetLastError(exp);
				}
			} else {
				SetLastException (0x80070057);
			}
		}
	
		/// <summary>
		/// Always treats sRecording as a file for verification, without the extension test of the
		/// one-string overload.
		/// </summary>
		public void StartRecording (string sRecording, string sRecordingResult, ChantRecordingResult eChantRecordingResult, ChantAudioFormat eChantAudioFormatRecordingResult, ChantRecordingStyle eChantRecordingStyle)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).StartRecording (sRecording, 0, NSpeechKitX64Lib.ChantRecordingObject.RecordingSpeakerVerificationFromFile, NSpeechKitX64Lib.ChantAudioFormat.CAFDefault, sRecordingResult, (NSpeechKitX64Lib.ChantRecordingResult)eChantRecordingResult, (NSpeechKitX64Lib.ChantAudioFormat)eChantAudioFormatRecordingResult, (NSpeechKitX64Lib.ChantRecordingStyle) eChantRecordingStyle);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).StartRecording (sRecording, 0, NSpeechKitLib.ChantRecordingObject.RecordingSpeakerVerificationFromFile, NSpeechKitLib.ChantAudioFormat.CAFDefault, sRecordingResult, (NSpeechKitLib.ChantRecordingResult)eChantRecordingResult, (NSpeechKitLib.ChantAudioFormat)eChantAudioFormatRecordingResult, (NSpeechKitLib.ChantRecordingStyle) eChantRecordingStyle);
				}
				ClearLastError ();
			}catch (Exception exp) {
				SetLastError (exp);
			}
		}

		/// <summary>
		/// Full string pass-through. The other string overloads correspond to calls with some of
		/// these arguments fixed.
		/// </summary>
		public void StartRecording (string sRecording, int nRecordingSize, ChantRecordingObject eChantRecordingObject, ChantAudioFormat eChantAudioFormat, string sRecordingResult, ChantRecordingResult eChantRecordingResult, ChantAudioFormat eChantAudioFormatRecordingResult, ChantRecordingStyle eChantRecordingStyle)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).StartRecording (sRecording, nRecordingSize, (NSpeechKitX64Lib.ChantRecordingObject)eChantRecordingObject, (NSpeechKitX64Lib.ChantAudioFormat)eChantAudioFormat, sRecordingResult, (NSpeechKitX64Lib.ChantRecordingResult)eChantRecordingResult, (NSpeechKitX64Lib.ChantAudioFormat)eChantAudioFormatRecordingResult, (NSpeechKitX64Lib.ChantRecordingStyle) eChantRecordingStyle);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).StartRecording (sRecording, nRecordingSize, (NSpeechKitLib.ChantRecordingObject)eChantRecordingObject, (NSpeechKitLib.ChantAudioFormat)eChantAudioFormat, sRecordingResult, (NSpeechKitLib.ChantRecordingResult)eChantRecordingResult, (NSpeechKitLib.ChantAudioFormat)eChantAudioFormatRecordingResult, (NSpeechKitLib.ChantRecordingStyle) eChantRecordingStyle);
				}
				ClearLastError ();
			}catch (Exception exp) {
				SetLastError (exp);
			}
		}
		/// <summary>
		/// Byte-array input always uses the speaker-dictation object. It passes 0 where the result
		/// name goes, with the FAR result type, default result format and style 0.
		/// </summary>
		public void StartRecording (byte[] bRecording, int nRecordingSize, ChantAudioFormat eChantAudioFormat)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).StartRecording (bRecording, nRecordingSize, NSpeechKitX64Lib.ChantRecordingObject.RecordingSpeakerDictation, (NSpeechKitX64Lib.ChantAudioFormat)eChantAudioFormat, 0, NSpeechKitX64Lib.ChantRecordingResult.RecordingResultFAR, NSpeechKitX64Lib.ChantAudioFormat.CAFDefault, (NSpeechKitX64Lib.ChantRecordingStyle) 0);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).StartRecording (bRecording, nRecordingSize, NSpeechKitLib.ChantRecordingObject.RecordingSpeakerDictation, (NSpeechKitLib.ChantAudioFormat)eChantAudioFormat, 0, NSpeechKitLib.ChantRecordingResult.RecordingResultFAR, NSpeechKitLib.ChantAudioFormat.CAFDefault, (NSpeechKitLib.ChantRecordingStyle) 0);
				}
				ClearLastError ();
			}catch (Exception exp) {
				SetLastError (exp);
			}
		}

		/// <summary>
		/// Same as the three-argument byte-array overload, but the caller supplies the result name,
		/// type, format and style.
		/// </summary>
		public void StartRecording (byte[] bRecording, int nRecordingSize, ChantAudioFormat eChantAudioFormat, string sRecordingResult, ChantRecordingResult eChantRecordingResult, ChantAudioFormat eChantAudioFormatRecordingResult, ChantRecordingStyle eChantRecordingStyle)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).StartRecording (bRecording, nRecordingSize, NSpeechKitX64Lib.ChantRecordingObject.RecordingSpeakerDictation, (NSpeechKitX64Lib.ChantAudioFormat)eChantAudioFormat, sRecordingResult, (NSpeechKitX64Lib.ChantRecordingResult)eChantRecordingResult, (NSpeechKitX64Lib.ChantAudioFormat)eChantAudioFormatRecordingResult, (NSpeechKitX64Lib.ChantRecordingStyle) eChantRecordingStyle);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).StartRecording (bRecording, nRecordingSize, NSpeechKitLib.ChantRecordingObject.RecordingSpeakerDictation, (NSpeechKitLib.ChantAudioFormat)eChantAudioFormat, sRecordingResult, (NSpeechKitLib.ChantRecordingResult)eChantRecordingResult, (NSpeechKitLib.ChantAudioFormat)eChantAudioFormatRecordingResult, (NSpeechKitLib.ChantRecordingStyle) eChantRecordingStyle);
				}
				ClearLastError ();
			}catch (Exception exp) {
				SetLastError (exp);
			}
		}

		/// <summary>
		/// Full byte-array pass-through, with the recording object chosen by the caller.
		/// </summary>
		public void StartRecording (byte[] bRecording, int nRecordingSize, ChantRecordingObject eChantRecordingObject, ChantAudioFormat eChantAudioFormat, string sRecordingResult, ChantRecordingResult eChantRecordingResult, ChantAudioFormat eChantAudioFormatRecordingResult, ChantRecordingStyle eChantRecordingStyle)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).StartRecording (bRecording, nRecordingSize, (NSpeechKitX64Lib.ChantRecordingObject)eChantRecordingObject, (NSpeechKitX64Lib.ChantAudioFormat)eChantAudioFormat, sRecordingResult, (NSpeechKitX64Lib.ChantRecordingResult)eChantRecordingResult, (NSpeechKitX64Lib.ChantAudioFormat)eChantAudioFormatRecordingResult, (NSpeechKitX64Lib.ChantRecordingStyle) eChantRecordingStyle);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).StartRecording (bRecording, nRecordingSize, (NSpeechKitLib.ChantRecordingObject)eChantRecordingObject, (NSpeechKitLib.ChantAudioFormat)eChantAudioFormat, sRecordingResult, (NSpeechKitLib.ChantRecordingResult)eChantRecordingResult, (NSpeechKitLib.ChantAudioFormat)eChantAudioFormatRecordingResult, (NSpeechKitLib.ChantRecordingStyle) eChantRecordingStyle);
				}
				ClearLastError ();
			}catch (Exception exp) {
				SetLastError (exp);
			}
		}
	
		public void StopRecording ()
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).StopRecording ();
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).StopRecording ();
				}
				ClearLastError ();
			}catch (Exception exp) {
				SetLastError (exp);
			}
		}
	
		public void UnregisterCallback (ChantCallback eChantCallback)
		{
			if (! HaveInterface ()) {
				SetLastException (0x80004002);
				return;
			}
			try {
				if (IsX64 ()) {
					((NSpeechKitX64Lib.INChantSR) mcChantSRX64).UnregisterCallback ((NSpeechKitX64Lib.ChantCallback)eChantCallback);
				} else {
					((NSpeechKitLib.INChantSR) mcChantSR).UnregisterCallback ((NSpeechKitLib.ChantCallback)eChantCallback);
				}
				ClearLastError ();
			} catch (Exception exp) {
				SetLastError (exp);
			}
		}
		/// <summary>
		/// A command that FireVirtualKeyCommand accepts is consumed synchronously and never raises
		/// ClientCommandTableEvent. Any other command is queued and delivered on a new thread, so
		/// this callback returns without waiting on the mutex or the owner's UI thread.
		/// </summary>
		public void FireClientCommandTableEvent (string sCommand, int nVocabID)
		{
			if (nCommandTable.FireVirtualKeyCommand (sCommand, nVocabID)) {
				return;
			}
			HasEventArgs e = new HasEventArgs (sCommand, (object) nVocabID);
			lock (qEventArgs) qEventArgs.Enqueue (e);
			
			// One new thread per callback. Threads are foreground by default, so pending
			// deliveries keep the process alive until they finish.
			System.Threading.ThreadStart ts = new System.Threading.ThreadStart (FireEventClientCommandTableEvent);
			System.Threading.Thread t = new System.Threading.Thread (ts);
			t.Start ();

		}
		/// <summary>
		/// Must run exactly once per queued item. With nothing queued, Dequeue throws
		/// InvalidOperationException, which the catch records.
		/// </summary>
		public void FireEventClientCommandTableEvent ()
		{
			hasEventMutex.WaitOne ();
			try {
				HasEventArgs e;
				lock (qEventArgs) e = qEventArgs.Dequeue ();
				string sCommand = (string) e.parm1;
				int nVocabID = (int) e.parm2;
				// With no owner, the table is called directly and ClientCommandTableEvent is not
				// raised. Handlers the caller added to that event therefore run only when an owner
				// is set.
				if (mcOwner == null) {
					nCommandTable.FireCommandTableEvent (sCommand, nVocabID);
				} else {
					// if ClientCommandTableEvent handler has not been bound, bail
					if (ClientCommandTableEvent != null) {
						object[] args = new object[] { sCommand, nVocabID };
						// if the mcOwner is a control, use the invoke method for X-thread call
						if (mcOwner is System.Windows.Forms.Control) {
							System.Windows.Forms.Control ctl = (System.Windows.Forms.Control) mcOwner;
							// Control.Invoke blocks this worker, still holding the mutex, until
							// the owner's UI thread has run every handler. No other delivery can
							// start in the meantime.
							ctl.Invoke (ClientCommandTableEvent, args);
						} else {
							// otherwise, assume same thread as mcOwner
							ClientCommandTableEvent.DynamicInvoke (args);
						}
						// Cleared only after a delivery through an owner. The no-owner path leaves
						// the last error as it was.
						ClearLastError ();
					}
				}
			} catch (Exception exp) {
				// error credentials must be set on this thread, not a Control::Invoke invocation
				SetLastError (exp);
			}
			// Reached after the catch, so an exception in a handler or in Dequeue still frees the
			// mutex for the next delivery. ReleaseMutex must run on the thread that called
			// WaitOne, which holds because both calls are in this method.
			hasEventMutex.ReleaseMutex ();
		}
	/// <summary>
	/// The same queue-and-thread hand-off as FireClientCommandTableEvent, but without the
	/// virtual-key check: every focus event is queued.
	/// </summary>
	public void FireClientFocusControlEvent (string sCommand, int nVocabID)
		{
			HasEventArgs e = new HasEventArgs (sCommand, (object) nVocabID);
			lock (qFocusEventArgs) qFocusEventArgs.Enqueue (e);
			
			System.Threading.ThreadStart ts = new System.Threading.ThreadStart (FireEventClientFocusControlEvent);
			System.Threading.Thread t = new System.Threading.Thread (ts);
			t.Start ();

		}
		/// <summary>
		/// Mirror of FireEventClientCommandTableEvent for focus-control events, under the same
		/// mutex with a queue of their own.
		/// </summary>
		public void FireEventClientFocusControlEvent ()
		{
			hasEventMutex.WaitOne ();
			try {
				HasEventArgs e;
				lock (qFocusEventArgs) e = qFocusEventArgs.Dequeue ();
				string sCommand = (string) e.parm1;
				int nVocabID = (int) e.parm2;
				if (mcOwner == null) {
					nCommandTable.FireFocusControlEvent (sCommand, nVocabID);
				} else {
					// if ClientFocusControlEvent handler has not been bound, bail
					if (ClientFocusControlEvent != null) {
						object[] args = new object[] { sCommand, nVocabID };
						// if the mcOwner is a control, use the invoke method for X-thread call
						if (mcOwner is System.Windows.Forms.Control) {
							System.Windows.Forms.Control ctl = (System.Windows.Forms.Control) mcOwner;
							ctl.Invoke (ClientFocusControlEvent, args);
						} else {
							// otherwise, assume same thread as mcOwner
							ClientFocusControlEvent.DynamicInvoke (args);
						}
						ClearLastError ();
					}
				}
			} catch (Exception exp) {
				// error credentials must be set on this thread, not a Control::Invoke invocation
				SetLastError (exp);
			}
			hasEventMutex.ReleaseMutex ();
		}
		/// <summary>
		/// No queue is needed because no data comes from the engine. The worker builds its args
		/// from the callback parameters current when it runs.
		/// </summary>
		public void FireHasEvent ()
		{
			System.Threading.ThreadStart ts = new System.Threading.ThreadStart (FireEventHasEvent);
			System.Threading.Thread t = new System.Threading.Thread (ts);
			t.Start ();
		}
		public void FireEventHasEvent ()
		{
			hasEventMutex.WaitOne ();
			try {
				// With no subscriber nothing is raised and the last error is left unchanged.
				if (HasEvent != null) {
					HasEventArgs e = new HasEventArgs (callbackParm1, callbackParm2);
					if (mcOwner == null) {
						// With no owner, handlers run directly on this worker thread and the last
						// error is not cleared afterwards.
						HasEvent (this, e);
					} else {
						object[] args = new object[] { this, e };
						// if the mcOwner is a control, use the invoke method for X-thread call
						if (mcOwner is System.Windows.Forms.Control) {
							System.Windows.Forms.Control ctl = (System.Windows.Forms.Control) mcOwner;
							ctl.Invoke (HasEvent, args);
						} else {
							// otherwise, assume same thread as mcOwner
							HasEvent.DynamicInvoke (args);
						}
						ClearLastError ();
					}
				}
			} catch (Exception exp) {
				// error credentials must be set on this thread, not a Control::Invoke invocation
				SetLastError (exp);
			}
			hasEventMutex.ReleaseMutex ();
		}

		private void ClearLastError ()
		{
			chantResultMessage = "";
			chantResult = 0;
			// Success reads as '0x0'. Failures from SetLastError's HResult branch are padded to
			// eight digits, so an HResult of 1 would read '0x00000001'.
			chantResultString = String.Format ("0x{0:X}", 0);
		}
		/// <summary>
		/// Accepts a Control, whose Handle property creates the window if it does not exist yet, a
		/// boxed IntPtr, or null, which gives zero. Any other type, including a boxed int, throws
		/// InvalidCastException at the unboxing cast.
		/// </summary>
		private IntPtr GetControlHandle (object aControl)
		{
			IntPtr hwnd = new IntPtr (0);
			if (aControl != null) {
				if (aControl is System.Windows.Forms.Control) {
					System.Windows.Forms.Control ctl = (System.Windows.Forms.Control) aControl;
					hwnd = ctl.Handle;
				} else {
					hwnd = (IntPtr) aControl;
				}
			}
			return hwnd;
		}
	
		/// <summary>
		/// Like GetControlHandle, but only a Form is unwrapped. A control that is not a Form,
		/// passed as the form, must be given as a boxed IntPtr instead.
		/// </summary>
		private IntPtr GetFormHandle (object aForm)
		{
			IntPtr hwnd = new IntPtr (0);
			if (aForm != null) {
				if (aForm is System.Windows.Forms.Form) {
					System.Windows.Forms.Form frm = (System.Windows.Forms.Form) aForm;
					hwnd = frm.Handle;
				} else {
					hwnd = (IntPtr) aForm;
				}
			}
			return hwnd;
		}

		/// <summary>
		/// Uses a fixed message and code instead of exception text, so argument failures read the
		/// same whether they come from an ArgumentException or from SetLastException.
		/// </summary>
		private void SetArgumentException ()
		{
			chantResultMessage = "One or more arguments are invalid";
			// 0x80070057 does not fit in int; unchecked stores it as the negative int with the
			// same bits.
			chantResult = unchecked ((int) 0x80070057);
			// Formats as '0x80070057', the same bits chantResult holds as a negative int.
			chantResultString = String.Format ("0x{0:X}", 0x80070057);
		}
	
		/// <summary>
		/// Matches on the exception's short type name, so only ArgumentException itself takes the
		/// fixed argument result. Subclasses such as ArgumentNullException go through the message
		/// parsing below.
		/// </summary>
		private void SetLastError (Exception exp)
		{
			string expType = exp.GetType ().Name;
			switch (expType) {
				case "ArgumentException":
					SetArgumentException ();
					return;
			}
			// When the message has no "HRESULT:" text, as under Mono, the code is the exception's
			// HResult.
			chantResultMessage = exp.Message;
			int nIndex = chantResultMessage.IndexOf ("HRESULT:");
			if (nIndex > -1) {
				// Takes the 10 characters that start 9 past 'HRESULT:', skipping the colon and one
				// space. '...(Exception from HRESULT: 0x80004005)' yields '0x80004005'.
				// Convert.ToInt32 with base 16 accepts the 0x prefix and returns the negative int
				// with those bits.
				chantResultString = chantResultMessage.Substring (nIndex + 9, 10);
				chantResult = Convert.ToInt32 (chantResultString, 16);
			} else {
				// Padded to eight hex digits, unlike the unpadded '0x0' of ClearLastError.
				chantResult = exp.HResult;
				chantResultString = String.Format ("0x{0:X8}", exp.HResult);
			}
		}

		/// <summary>
		/// Turns a raw HRESULT into the same three fields a thrown exception would give. The
		/// argument code takes the fixed path; any other code becomes an exception through
		/// Marshal.GetExceptionForHR and is parsed by SetLastError.
		/// </summary>
		private void SetLastException (uint hResult)
		{
			switch (hResult) {
				case 0x80070057:
					SetArgumentException ();
					return;
			}
			// Casting the uint keeps its bits, so 0x80004002 becomes a negative int.
			// GetExceptionForHR returns an exception only for failure codes with the high bit set,
			// which is what every caller passes.
			Exception exp = System.Runtime.InteropServices.Marshal.GetExceptionForHR ((int) hResult);
			SetLastError (exp);
		}
	}
}
