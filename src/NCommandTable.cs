using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections;
using Chant.Shared;

namespace Chant.SpeechKit
{
	/// <summary>
	/// Maps spoken phrases to commands and controls. Resource IDs are 1-based positions in
	/// m_alResources, so the first command added gets ID 1 at index 0. An ID of 0 means "none" or
	/// "failed" throughout.
	/// </summary>
	public class NCommandTable
	{
		private NChantSR m_nChantSR; // Reference to a recognizer instance
		private NChantTTS m_nChantTTS; // Reference to an TTS instance
		private Hashtable m_STCMCommands;// Hashtable for commands keyed by string
		private Hashtable m_HTCMComponents; // Hashtable for components keyed by compoent
		private ArrayList m_alResources; // ArrayList of commands indexed by resource ID
		private ArrayList m_alEmptyArrayList;
		/// <summary>
		/// Each owner (a menu or window) maps to one list of the resource IDs parsed beneath it.
		/// Only the first list for an owner ID is kept.
		/// </summary>
		private Hashtable m_RTRVMOwnerResourceIDs; // Hashtable negotiate resource ids by their owner. ie, menu image, list selection, multi-cell
		private int m_nCommandTableVocabID; // We can specify the command table to be one vocabulary
		/// <summary>
		/// Set when a menu item is pushed by voice, so the next recognition can click it again to
		/// close the menu.
		/// </summary>
		private NChantControl m_focusControl; // The currently focused control via a menu push
		private NChantFocusListener focusListener;
		private NChantWindowListener windowListener;


		/// The constructor is not normally used, except when you call Interop.CoCreateInstance to instantiate an instance of this CommandTable object.
		public NCommandTable()
		{
			m_nChantSR = null;
			m_nChantTTS = null;
			m_focusControl = null;
			m_nCommandTableVocabID = 0;
		}

		/// This constructor stores the reference of the recognizer and sets up the hashtables
		public NCommandTable(NChantSR nChantSR)
		{
			m_nChantSR = nChantSR;
			m_nChantTTS = null;
			m_focusControl = null;
			m_nCommandTableVocabID = 0;

			m_STCMCommands = new Hashtable();
			m_HTCMComponents = new Hashtable();
			m_alResources = new ArrayList();
			m_alEmptyArrayList = new ArrayList();
			m_RTRVMOwnerResourceIDs = new Hashtable();

			focusListener = new NChantFocusListener(this);
			windowListener = new NChantWindowListener(this);
		}

		/// This constructor stores the reference of the recognizer and sets up the hashtables
		public NCommandTable(NChantTTS nChantTTS)
		{
			m_nChantTTS = nChantTTS;
			m_nChantSR = null;
			m_focusControl = null;
			m_nCommandTableVocabID = 0;
			m_STCMCommands = new Hashtable();
			m_HTCMComponents = new Hashtable();
			m_alResources = new ArrayList();
			m_alEmptyArrayList = new ArrayList();
			m_RTRVMOwnerResourceIDs = new Hashtable();

			focusListener = new NChantFocusListener(this);
			windowListener = new NChantWindowListener(this);
		}

		~NCommandTable()
		{
			m_nChantTTS = null;
			m_nChantSR = null;
		}
		#region Private methods


		/// <summary>
		/// Validate a resource based on the resource ID
		/// </summary>
		/// <param name="nResourceID">The resource id</param>
		/// <returns>True if the resource given is a valid resource, false otherwise</returns>
		private bool IsValidResource(int nResourceID)
		{
			// Valid IDs run from 1 to Count inclusive. With 3 entries, IDs 1, 2 and 3 pass, while
			// 0 and 4 fail.
			if (m_alResources.Count <= 0 || nResourceID <= 0 || nResourceID > m_alResources.Count)
				return false;
			return true;
		}

		/// Get a resource given a resource ID
		private NCTArg GetResource(int nResourceID)
		{
			NCTArg res = null;
			if (IsValidResource(nResourceID))
			{
				// Converts the 1-based resource ID into a list index.
				int nIndex = nResourceID-1;
				res = (NCTArg)m_alResources[nIndex];
			}
			return res;
		}


		/// Sets a resource
		private void SetResource(int nResourceID, object resVal)
		{
			// An out-of-range ID is silently ignored, so RemoveCommand never grows the list.
			if (IsValidResource(nResourceID))
			{
				m_alResources[nResourceID-1] = resVal;
			}
		}

		#endregion



		#region API - defines


			/// <summary>
			/// Adds a command to the command table.
			/// The first two arguments are required. This commmand also adds a
			/// command to the hashtable based on the given descriptor.
			/// </summary>
			/// <param name="eChantSpeechResource">Speech resource grammar enumeration</param>
			/// <param name="sDescriptor">Recognition string for this resource</param>
			/// <param name="eChantResourceFunction">Resource functions enumeration</param>
			/// <param name="nNextResourceID">Next resource ID to be invoked</param>
			/// <returns>The NCTArg object</returns>
			public NCTArg AddCommand( ChantSpeechResource eChantSpeechResource, string sDescriptor, ChantResourceFunction eChantResourceFunction, int nNextResourceID)
			{
				// A null descriptor becomes an empty string, so Descriptor.Length is always safe
				// to read later.
				NCTArg  nArg = new NCTArg(eChantSpeechResource, (sDescriptor == null ? "" : sDescriptor), eChantResourceFunction, nNextResourceID);

				//don't add duplicate commands to our store
				if (nArg == null || m_STCMCommands.ContainsKey(nArg.Descriptor))
					return null;

				// Store it, that way we can invoke it later...
				m_alResources.Add(nArg);
				// The ID is read after Add, so it equals the new element's index plus one.
				nArg.ResourceID = m_alResources.Count;

				// Store this command into a hashtable keyed by string. This makes searching for it later very easy
				// since we do not want to loop over the resources specifically.
				if (nArg.Descriptor.Length > 0) {
					m_STCMCommands.Add( nArg.Descriptor, nArg);
				}

				return nArg;
			}


			/// <summary>
			/// Adds the command to the speech kit command table vocabulary.
			/// PRE: Operates on a currently existing vocabulary created internally.
			/// POST: Adds a command to the command table vocabulary.
			/// </summary>
			/// <param name="sDescriptor">The descriptor to add</param>
			public void AddCommandToVocab(string sDescriptor)
			{
				// Add the command to the command table vocabulary
				m_nChantSR.AddResource(ChantSpeechResource.ChantSR_Statement, GetCommandTableVocabID(), sDescriptor);
			}

			/// Adds an edit control to the hashtable.  If the control is capable of speech recognition
			/// a resource id is returned.
			public int AddEditControl(string sDescriptor, ChantResourceFunction eChantResourceFunction, Component aControl, Component aForm, int nOption, int nResourceID)
			{
				// Create an ARG
				NCTArg nArg = AddCommand(ChantSpeechResource.ChantSR_Dictation, sDescriptor, eChantResourceFunction, nResourceID);

				// A null result means the descriptor was already taken. The caller then gets 0 and
				// no control is attached.
				if (nArg != null) {
					NChantControl nControl = new NChantControl(aControl, aForm);

					Component focusComponent = nControl.FocusComponent;
					// Focus tracking is wired only for controls that have a spoken descriptor.
					if (sDescriptor != null && sDescriptor.Length > 0 && focusComponent != null)
					{
						((Control)focusComponent).Enter += new EventHandler(focusListener.FocusGained);
						((Control)focusComponent).Leave += new EventHandler(focusListener.FocusLost);
					}

					nArg.ChantControl = nControl;
					nArg.Option = nOption;

					return nArg.ResourceID;
				}
				//Failure case
				return 0;
			}


			/// <summary>
			/// Parses the control for contained text and adds it either to
			/// the command table vocabulary, if it is to be added as a subvocabulary
			/// or as a lexical element, if it is to be grouped together with other
			/// elements.
			/// </summary>
			/// <param name="eChantSpeechResource">Speech resource grammar enumeration</param>
			/// <param name="sDescriptor">Indexed descriptor to process</param>
			/// <param name="aControl">Component (ex: listbox, combobox)</param>
			/// <param name="aForm">Form containing the component</param>
			/// <param name="nOption">Option defining how the text will be added to the command table</param>
			/// <returns>The command table resource ID associated with the component</returns>
			public int AddListControl(ChantSpeechResource eChantSpeechResource, string sDescriptor, ChantResourceFunction eChantResourceFunction, Component aControl, Component aForm, int nOption, int nResourceID )
			{
				// Create an ARG
				NCTArg nArg = AddCommand(eChantSpeechResource, sDescriptor, eChantResourceFunction, nResourceID);

				if (nArg != null) {
					NChantControl nControl = new NChantControl(aControl, aForm);

					Component focusComponent = nControl.FocusComponent;
					if (sDescriptor != null && sDescriptor.Length > 0 && focusComponent != null)
					{
						((Control)focusComponent).Enter += new EventHandler(focusListener.FocusGained);
						((Control)focusComponent).Leave += new EventHandler(focusListener.FocusLost);
					}

					nArg.ChantControl = nControl;
					nArg.Option = nOption;

					// Store the sub-vocabulary contents in the appropriate SubVocab

					switch (nOption)
					{
						// With option 1, the list's current items become statements in a
						// sub-vocabulary named by the descriptor. Items added to the list later
						// are not picked up. Other option values add no items here.
						case 1:	// Not part of speech command, but want to add the listbox lexical items into the sub-vocab specified.

							int nSubVocabID = m_nChantSR.DefineResource( ChantSpeechResource.ChantSR_Command,sDescriptor,ChantResourceFunction.ChantResourceFunction_Unspecified, null, null, 0, 0);

							nArg.VocabID = nSubVocabID;
							nArg.VocabType = ChantSpeechResource.ChantSR_Command;

							System.Type lbType = typeof(ListBox);
							// The type is compared exactly, so classes derived from ListBox or
							// ComboBox are not walked.
							if (lbType == focusComponent.GetType())
							{
								ListBox.ObjectCollection lbItems = ((ListBox)focusComponent).Items;
								int nListBoxCount = lbItems.Count;

								for (int i = 0; i < nListBoxCount; i++)
								{
									// Each item is cast to string, so the list is expected to hold
									// strings.
									string wszAnswer = (string)lbItems[i];
									wszAnswer = WithoutEscapeCharacters(wszAnswer);
									m_nChantSR.AddResource( ChantSpeechResource.ChantSR_Statement, nSubVocabID,wszAnswer);
								}
							} else {
								System.Type cbType = typeof(ComboBox);
								if (cbType == focusComponent.GetType())
								{
									ComboBox.ObjectCollection cbItems = ((ComboBox)focusComponent).Items;
									int nComboBoxCount = cbItems.Count;
									for (int i = 0; i < nComboBoxCount; i++)
									{
										string wszAnswer = (string)cbItems[i];
										wszAnswer = WithoutEscapeCharacters(wszAnswer);
										m_nChantSR.AddResource( ChantSpeechResource.ChantSR_Statement, nSubVocabID,wszAnswer);
									}
								}
							}
							break;
					}

					return nArg.ResourceID;
				}
				return 0;
			}

			/// Walks a menu and adds command-able resources.
			/// Returns the resourceID of the control added
			public int AddMenu(string sDescriptor, ChantResourceFunction eChantResourceFunction, Component aControl, Component aForm, int nResourceID)
			{
				ArrayList alChildren = new ArrayList();

				// Create a command pool off the command table vocabulary -- it will store the hashcodes of all of the children contained in the menu we are parsing
				int nSubVocabID = 0;
				// Without a recognizer the sub-vocabulary ID stays 0, but the menu entries are
				// still registered in the table.
				if(m_nChantSR != null)
				nSubVocabID = m_nChantSR.DefineResource( ChantSpeechResource.ChantSR_Command,sDescriptor,ChantResourceFunction.ChantResourceFunction_Unspecified, null, null, 0, 0);

				// Steps:
				// 1) Parse all of the commands on the menu itself and give it a 'child hashtable'
				NChantControl nControl = new NChantControl(aControl, aForm);
				// Children are parsed before the menu's own entry is added. As a result, the
				// children's resource IDs are all lower than the menu's ID.
				ParseMenu( (Menu)aControl, alChildren, nSubVocabID, sDescriptor, eChantResourceFunction, aForm, nResourceID);

				// 2) The menu arguments are in the Owner resource ID hashtable indexed by a resource ID that can be obtained from the
				// list that is implosion-notified
				NCTArg nArg = AddCommand( ChantSpeechResource.ChantSR_Menu,sDescriptor,ChantResourceFunction.ChantResourceFunction_Unspecified,0);

				if(nArg != null) {
					nArg.VocabID = nSubVocabID;
					nArg.VocabType = ChantSpeechResource.ChantSR_Command;

					// Lets GetResourceIDsByOwner list the menu's children by the menu's resource
					// ID.
					if (!m_RTRVMOwnerResourceIDs.ContainsKey(nArg.ResourceID))
						m_RTRVMOwnerResourceIDs.Add(nArg.ResourceID,alChildren);
					return nArg.ResourceID;
				}
				return 0;
			}

			#endregion

		#region API - commands


			/// Disables a command
			public uint DisableCommand(int nResourceID)
			{
				// The return values are HRESULT-style: 0 is success and 0x80070057 is an invalid
				// ID.
				NCTArg nArg = GetCommandByResourceID(nResourceID);
				if (nArg == null)
					return 0x80070057; // E_INVALIDARG

				// Only entries with a spoken descriptor and a specific function have a statement
				// in the command table vocabulary to remove.
				if ( nArg.Descriptor.Length > 0 && nArg.ChantResourceFunction != ChantResourceFunction.ChantResourceFunction_Unspecified) {
					RemoveCommandFromVocab(nArg.Descriptor);

					// Can't disable the command table vocabulary, so if we're using it, re-disable it after we remove the child
					ReenableCommandVocab(false);
				}

				// The sub-vocabulary of a SeqMode entry is left enabled.
				if (nArg.VocabID > 0 && nArg.ChantResourceFunction != ChantResourceFunction.ChantResourceFunction_SeqMode) {
					m_nChantSR.DisableResource( nArg.VocabType, nArg.VocabID);
				}

				nArg.Disable();
				return 0;
			}

			/// Disables listening to events against a control during the command recognition process
			/// Removes the control from the command table hashtable based on the resource identifier
			public uint DisableControl(int nResourceID )
			{
				// Retrieve the control from the command table based on the resource ID handed back to the client
				NCTArg nArg = GetCommandByResourceID(nResourceID);

				if (nArg == null)
					return 0x80070057; // E_INVALIDARG

				if (nArg.ChantControl != null)
				{
					// Lookup this control
					m_HTCMComponents.Remove(nArg.ChantControl.Component);		// Remove the control from the hashtable
				}

				// Disable the control based on its descriptor
				if ( nArg.Descriptor.Length > 0 && nArg.ChantResourceFunction != ChantResourceFunction.ChantResourceFunction_Unspecified)
				{

					// Remove the command from the command table vocabulary -- undefines the command
					RemoveCommandFromVocab(nArg.Descriptor);

					// Since the command table is a command vocabulary we can disable it, but then we
					// have to reenable it after the removal (since we can't have a vocabulary with
					// zero lexical elements and still be enabled).
					ReenableCommandVocab(false);
				}

				nArg.Disable();
				return 0;
			}


			#region Private Commands

			/// Perform an ID_BUTTONPUSH on a control that implements it
			private void doClick( NChantControl nControl )
			{
				// Support for Button, CheckBox
				System.Type btnType = typeof(System.Windows.Forms.Button);
				// Types are matched exactly, so subclasses of Button, CheckBox or RadioButton do
				// nothing here.
				if (btnType == nControl.Component.GetType())
				{
					((Button)nControl.Component).PerformClick();
					return;
				}

				System.Type chkType = typeof(System.Windows.Forms.CheckBox);
				if (chkType == nControl.Component.GetType())
				{
					// Do the checkbox probing here
					CheckBox chkBox = (CheckBox)nControl.Component;
					// Opposite as in the LRESULT handler
					chkBox.CheckState = (chkBox.CheckState == System.Windows.Forms.CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
					return;
				}

				System.Type rbType = typeof(System.Windows.Forms.RadioButton);
				if (rbType == nControl.Component.GetType())
				{
					((RadioButton)nControl.Component).PerformClick();
					return;
				}
			}

			#endregion
			/// Enables a command - re-registers the command into the command table vocabulary and
			/// the hashtable of commands
			public uint EnableCommand(int nResourceID)
			{
				NCTArg nArg = GetCommandByResourceID(nResourceID);
				if (nArg == null)
					return 0x80070057; // E_INVALIDARG

				if ( nArg.Descriptor.Length > 0 && nArg.ChantResourceFunction != ChantResourceFunction.ChantResourceFunction_Unspecified) {
					AddCommandToVocab(nArg.Descriptor);
					// The vocabulary is toggled after the statement is added, so the new statement
					// is included when the vocabulary is enabled again.
					ReenableCommandVocab(true);
				}

				if (nArg.VocabID > 0 && nArg.ChantResourceFunction != ChantResourceFunction.ChantResourceFunction_SeqMode) {
					m_nChantSR.EnableResource( nArg.VocabType, nArg.VocabID);
				}

				nArg.Enable();
				return 0;
			}

			/// Enables listening to events against a control during the command recognition process
			public uint EnableControl(int nResourceID )
			{
				// Retrieve the control from the command table based on the resource ID handed back to the client
				NCTArg nArg = GetCommandByResourceID(nResourceID);
				if (nArg == null)
					return 0x80070057; // E_INVALIDARG

				if (nArg.ChantControl != null)
				{
					// Check to see if this control exists in our hashtable
					if (m_HTCMComponents.ContainsKey(nArg.ChantControl.Component)) {
						// Key exists
						return 0x80070057; // E_INVALIDARG
					}
					m_HTCMComponents.Add(nArg.ChantControl.Component,nArg); 		// Add the control into the hashtable
				}

				// Enable the control based on its descriptor
				if ( nArg.Descriptor.Length > 0 && nArg.ChantResourceFunction != ChantResourceFunction.ChantResourceFunction_Unspecified) {
					// Add the command into the command table vocabulary
					AddCommandToVocab(nArg.Descriptor);

					// Since the command table is a command vocabulary we can disable it, but then we
					// have to reenable it after the addition.
					ReenableCommandVocab(true);
				}

				nArg.Enable();
				return 0;
			}


			#endregion

		#region API - recognition events


			/// Fire a command table event. This method is triggered when the command table recognizer has a hit.
			/// If a command matches, its function is performed; otherwise the
			/// focused control event is fired.
			///
			/// 0. If we had a menu command that was up we need to raise it back up
			/// 1. Get the command
			/// 2. If it's a VirtualKey, post it and return
			/// 3. If no command matched, pass the text to the focused control
			public void FireCommandTableEvent(string sCommand, int nVocabID)
			{
				// Any menu pushed by an earlier recognition is clicked again to close it before
				// the new phrase is handled.
				if (m_focusControl != null)
				{
					System.Type miType = typeof(System.Windows.Forms.MenuItem);
					if (miType == m_focusControl.Component.GetType())
					{
						RaiseMenuUp(m_focusControl);
						m_focusControl = null;
					}
				}

				NCTArg nArg = null;
				// Lookup is by exact, case-sensitive descriptor text. An empty phrase skips the
				// lookup and goes straight to the focused control.
				if (sCommand.Length > 0 && m_STCMCommands.Count > 0)
				{
					nArg = (NCTArg)m_STCMCommands[sCommand];
				}

				if (nArg != null) {
					System.Type miType = typeof(System.Windows.Forms.MenuItem);
					switch (nArg.ChantResourceFunction) {
						// We don't support a non-zero case for a button event -- PRE: Only to be called upon receiving an event
						case ChantResourceFunction.ChantResourceFunction_ButtonPush:
							{
								NChantControl nControl = nArg.ChantControl;
								doClick(nControl);
								// Follows the chain to the next resource. A NextResourceID of 0
								// ends the chain, because no entry has ID 0.
								InvokeCommand(nArg.NextResourceID); // Set the next resource ID now
							}
							break;

						case ChantResourceFunction.ChantResourceFunction_PushMenuButton:
							{
								NChantControl nControl = nArg.ChantControl;
								if (miType.IsInstanceOfType(nControl.Component))
								{
									MenuItem mi = (MenuItem)nControl.Component;
									mi.PerformClick();
									// Remembered so that the next recognition closes this menu
									// again.
									m_focusControl = nControl;
									InvokeCommand(nArg.NextResourceID); // Set the next resource ID now
								}
							}
							break;

						case ChantResourceFunction.ChantResourceFunction_PostKeystroke:
						case ChantResourceFunction.ChantResourceFunction_PostKeyDown:
						case ChantResourceFunction.ChantResourceFunction_PostKeyUp:
						case ChantResourceFunction.ChantResourceFunction_PostKeyRepeat:

							//Queue up this event for the reco engine if we are a reco engine Otherwise do the TTS thing
							if (m_nChantSR != null) {
								m_nChantSR.PostVirtualKeyEvent(nArg.VKey, nArg.AVKey);
							} else if (m_nChantTTS != null) {
								m_nChantTTS.PostVirtualKeyEvent(nArg.VKey, nArg.AVKey);
							}

							InvokeCommand(nArg.NextResourceID); // Set the next resource ID now
							break;

						case ChantResourceFunction.ChantResourceFunction_PostMouseClick:
						case ChantResourceFunction.ChantResourceFunction_PostMouseLongClick:
						case ChantResourceFunction.ChantResourceFunction_PostMouseDblClick:

							if (m_nChantSR != null) {
								m_nChantSR.PostVirtualMouseEvent(nArg.ChantResourceFunction, nArg.x, nArg.y, nArg.Option);
							} else if (m_nChantTTS != null) {
								m_nChantTTS.PostVirtualMouseEvent(nArg.ChantResourceFunction, nArg.x, nArg.y, nArg.Option);
							}

							InvokeCommand(nArg.NextResourceID); // Set the next resource ID now
							break;


						case ChantResourceFunction.ChantResourceFunction_RaiseButton:
							{
								NChantControl nControl = nArg.ChantControl;
								doClick(nControl);
								InvokeCommand(nArg.NextResourceID); // Set the next resource ID now
							}
							break;

						case ChantResourceFunction.ChantResourceFunction_PageUp:
							{
								NChantControl nControl = nArg.ChantControl;
								// Scroll messages are posted only when a recognizer is present. A
								// window handle of zero skips posting, but the chain still
								// continues.
								if (m_nChantSR != null) { // Only queue up event if we are recognitionsystem, otherwise ignore -- post win message might crash if it's a VBX
									if (nControl.Handle != IntPtr.Zero) {
										// The scroll request is followed by an end-scroll message,
										// so the control finishes the scroll operation.
										m_nChantSR.PostMessage( nControl.Handle, 0x114, nArg.ScrollMessage, 0); // 0x114 = WM_HSCROLL
										m_nChantSR.PostMessage( nControl.Handle, 0x114, 8, 0); // 8 = SB_ENDSCROLL
									}
								}
								InvokeCommand(nArg.NextResourceID); // Set the next resource ID now
							}
							break;

						case ChantResourceFunction.ChantResourceFunction_PageDown:
							{
								NChantControl nControl = nArg.ChantControl;
								if (m_nChantSR != null) { // Only queue up event if we are recognitionsystem, otherwise ignore -- post win message might crash if it's a VBX
									if (nControl.Handle != IntPtr.Zero) {
										m_nChantSR.PostMessage( nControl.Handle, 0x115, nArg.ScrollMessage, 0); // 0x115 = WM_VSCROLL
										m_nChantSR.PostMessage( nControl.Handle, 0x115, 8, 0); // 8 = SB_ENDSCROLL
									}
								}
								InvokeCommand(nArg.NextResourceID); // Set the next resource ID now
							}
							break;

						case ChantResourceFunction.ChantResourceFunction_DropListButton:
							System.Type cbType = typeof(System.Windows.Forms.ComboBox);
							if (cbType == nArg.ChantControl.Component.GetType())
							{
								ComboBox cbBox = (ComboBox)nArg.ChantControl.Component;
								// Opening the list enables its sub-vocabulary, so the entries can
								// be spoken. An already open list is left as it is.
								if (!cbBox.DroppedDown) {
									cbBox.DroppedDown = true;

									// If the dictation is currently disabled, then re-enable it since
									// we are turning the list selection process on.

									bool fStatus = m_nChantSR.IsResourceEnabled( nArg.VocabType, nArg.VocabID);
									if( !fStatus )
										m_nChantSR.EnableResource( nArg.VocabType, nArg.VocabID);
								}
							}
							break;

						// Unlike the other cases, this case does not continue to NextResourceID.
						case ChantResourceFunction.ChantResourceFunction_ListSelection:
							SetFocus(nArg.ChantControl);
							break;

						case ChantResourceFunction.ChantResourceFunction_Focus:
						case ChantResourceFunction.ChantResourceFunction_SeqMode:
							SetFocus(nArg.ChantControl);
							InvokeCommand(nArg.NextResourceID); // Set the next resource ID now
							break;

						case ChantResourceFunction.ChantResourceFunction_ClearPushUp:
							{
								NChantControl nControl = nArg.ChantControl;
								if (miType.IsInstanceOfType(nControl.Component))
								{
									MenuItem mi = (MenuItem)nControl.Component;
									mi.PerformClick();
									InvokeCommand(nArg.NextResourceID); // Set the next resource ID now
								} else
								{ // Otherwise something went wrong
									InvokeCommand(nArg.NextResourceID); // Set the next resource ID now
								}
							}
							break;
					} // switch
					return;
				}

				// Reached only when no command matched. The text is then treated as input for a
				// control.
				FireFocusControlEvent(sCommand,nVocabID);
			}

			/// Recognized text is second priority to commands, so we switch the commands that are mapped into it
			public void FireFocusControlEvent(string sCommand, int nVocabID)
			{
				if (m_focusControl != null) {
					System.Type miType = typeof(System.Windows.Forms.MenuItem);
					if (miType == m_focusControl.Component.GetType())
					{
						RaiseMenuUp(m_focusControl);
						m_focusControl = null;
					}
				}

				// A vocabulary ID that matches a control wins. Otherwise the control currently
				// holding focus is used.
				NCTArg nArg = LookupControlByVocabID(nVocabID);
				if (nArg == null) {
					nArg = GetFocusComponent();
				}

				if (nArg != null) {
					// Disable the lower priority dictation vocabulary if another vocabulary has focus
					NCTArg focus = GetFocusComponent();
					// When a dictation control has focus, text from any other vocabulary is
					// dropped, so dictation cannot leak into a different control.
					if (focus != null && focus.VocabID > 0 && focus.ChantSpeechResource == ChantSpeechResource.ChantSR_Dictation)
					{
						//Look to see if this resource is currently enabled.
						if (focus.VocabID != nVocabID) {
							return;
						}
					}

					NChantControl nControl = nArg.ChantControl;
					if (nControl != null)
					{
						switch (nArg.ChantResourceFunction)
						{
							case ChantResourceFunction.ChantResourceFunction_Focus:
								// Since nothing is mapped to a function of the same name this shortcircuits the code in CommandTable::OnRecognition's else statement
								System.Type tbType = typeof(TextBoxBase);
								if (nControl.Component.GetType().IsSubclassOf(tbType))
								{
									TextBoxBase tb = (TextBoxBase)nControl.Component;
									// ...and the length is zero, or the <Replace>, </Replace> option was used
									if ((tb.TextLength == 0) || (nArg.Option > 1))
										tb.Text = sCommand;
									else
									{
										if (nArg.Option == 0)
											tb.Text = tb.Text + " " + sCommand;
										else // One (1)
											tb.Text = tb.Text + sCommand;
									}
									// Set pos to end of edit box
									tb.Select(tb.TextLength,0);

									InvokeCommand(nArg.NextResourceID);		// Transfer focus to the next control
								}
								break;

							case ChantResourceFunction.ChantResourceFunction_DropListButton:
								System.Type cbType = typeof(ComboBox);
								if (cbType == nControl.Component.GetType())
								{
									ComboBox cb = (ComboBox)nControl.Component;
									// Entries are matched only while the list is open. FindString
									// matches by prefix and ignores case.
									if (cb.DroppedDown) // Only support combo selections when in 'DroppedDown' mode
									{
										int i = cb.FindString(sCommand);
										if (i >= 0)
										{
											cb.DroppedDown = false;
											cb.SelectedIndex = i; // Select the listbox item
											cb.Text = cb.Items[i].ToString();

											// Stop listening for these selections once we've moved to the ListSelection vocabulary, since
											// there is a high confidence of falsely recognizing clusters with one
											// word in common (the invariant being the combobox text)

											// After a selection the list's vocabulary is turned
											// off until the list is opened again.
											bool fStatus = m_nChantSR.IsResourceEnabled( nArg.VocabType, nArg.VocabID);
											if (fStatus)
												m_nChantSR.DisableResource( nArg.VocabType, nArg.VocabID);
										}
									}
								}
								break;

							case ChantResourceFunction.ChantResourceFunction_ListSelection:
								System.Type lbType = typeof(ListBox);
								if (lbType == nControl.Component.GetType())
								{
									// Select the listbox item based on the recognized text
									ListBox lb = (ListBox)nControl.Component;
									int i = lb.FindString(sCommand);
									if (i >= 0)
									{
										lb.SetSelected(i, true);
									}
								}
								break;
						}
					}
				} // End if
			}

			/// <summary>
			/// Fires a virtual keyboard only  command.
			/// This is used to post virtual keyboard codes that don't have an explicit ID_KEYPUSH value.
			/// Keyboard buffering is allowed, but it will require that the entire process not be used
			/// by one context (the server or the client).  This limitation is because of
			/// how the keyboard buffer queues it's messages.
			/// </summary>
			/// <param name="sCommand">The command received to invoke the virtual key for.</param>
			/// <returns>True if the action ran, false otherwise</returns>
			public bool FireVirtualKeyCommand(string sCommand, int nVocabID)
			{
				// Handles only keystroke and mouse entries. It returns false for any other entry
				// or when nothing matches, so the caller can try other handling.
				NCTArg nArg = null;
				if (sCommand.Length > 0 && m_STCMCommands.Count > 0)
				{
					nArg = (NCTArg)m_STCMCommands[sCommand];
				}

				if (nArg != null) {
					switch (nArg.ChantResourceFunction) {
						// We don't support a non-zero case for a button event -- PRE: Only to be called upon receiving an event
						case ChantResourceFunction.ChantResourceFunction_PostKeystroke:
						case ChantResourceFunction.ChantResourceFunction_PostKeyDown:
						case ChantResourceFunction.ChantResourceFunction_PostKeyUp:
						case ChantResourceFunction.ChantResourceFunction_PostKeyRepeat:

							//Queue up this event for the reco engine if we are a reco engine
							if (m_nChantSR != null) {
								m_nChantSR.PostVirtualKeyEvent(nArg.VKey, nArg.AVKey);
							}

							InvokeCommand(nArg.NextResourceID); // Set the next resource ID now
							return true;

						case ChantResourceFunction.ChantResourceFunction_PostMouseClick:
						case ChantResourceFunction.ChantResourceFunction_PostMouseLongClick:
						case ChantResourceFunction.ChantResourceFunction_PostMouseDblClick:
							if (m_nChantSR != null) {
								m_nChantSR.PostVirtualMouseEvent(nArg.ChantResourceFunction, nArg.x, nArg.y, nArg.Option);
							}

							InvokeCommand(nArg.NextResourceID); // Set the next resource ID now
							return true;
					} // switch
				}
				return false;
			}

			#region Private Operations

			/// Get's all the children and places them in the hashmap and command table vocabulary
			/// Handles cases where NextResourceID must be forwarded onto the next control to receive focus
			private void GetChildControls( Component aForm, int nVocabID, ArrayList alChildren)
			{
				// The component must be a Form. Only its direct children are scanned, so buttons
				// inside panels or group boxes are not found.
				Form form = (Form)aForm;
				Control.ControlCollection controls = form.Controls;
				int nChildCtrls = controls.Count;
				if( nChildCtrls == 0 ) // No child controls for this form
					return;

				System.Type btnType = typeof(System.Windows.Forms.ButtonBase);
				for(int i=0; i < nChildCtrls; i++) {
					Control ctrl = controls[i];

					// Support CheckBox's, Button's, RadioButton's
					if( ctrl.GetType().IsSubclassOf(btnType) ) // Click-able control, add it
					{
						NChantControl nControl = new NChantControl(controls[i], aForm);

						string sDescriptor = WithoutEscapeCharacters(((ButtonBase)controls[i]).Text);

						// A button whose caption repeats an existing descriptor is skipped. Its
						// statement is then not added either.
						NCTArg nArg = AddCommand(ChantSpeechResource.ChantSR_Control, sDescriptor, ChantResourceFunction.ChantResourceFunction_ButtonPush, 0);
						if (nArg != null) {
							nArg.ChantControl = nControl;
							alChildren.Add(nArg.ResourceID);

							// Store the button's text into the command table, along with any continuation resources
							if (m_nChantSR != null) {
								m_nChantSR.AddResource( ChantSpeechResource.ChantSR_Statement, nVocabID,sDescriptor);
							}
						}
					}
				}
			}
			#endregion


			/// Returns the hash key at the given index
			public NCTArg GetCommand(int nIndex)
			{
				// The index here is 0-based, unlike resource IDs, and a slot cleared by
				// RemoveCommand returns null.
				if (m_alResources.Count > 0 && nIndex < m_alResources.Count) {
					return (NCTArg)m_alResources[nIndex];
				} else {
					return null;
				}
			}
			
			/// Returns the number of commands in our buffer
			public int GetCommands()
			{
				return m_alResources.Count;
			}

			/// Returns the command given a resource ID
			public NCTArg GetCommandByResourceID(int nResourceID)
			{
				//	Validate the resource was in our buffer
				return GetResource(nResourceID);
			}
	
			/// Returns the NCTArg object of the control that has focus
			public NCTArg GetFocusComponent()
			{
				// Returns the first tracked control containing focus. Hashtable order is
				// unspecified, so if nested tracked controls both contain focus, either may be
				// returned.
				foreach (Component aControl in m_HTCMComponents.Keys) {
					NCTArg nArg = (NCTArg)m_HTCMComponents[aControl];
					if (nArg != null) {
						NChantControl nControl = nArg.ChantControl;
						if(nControl != null && ((Control)nControl.FocusComponent).ContainsFocus) {
							return nArg;
						}
					}
				}
				return null;
			}

			/// Gets the vocabulary ID of the command table we create for all commands adding using
			/// AddCommand. If one doesn't exist, we create it here
			private int GetCommandTableVocabID()
			{
				// Defined lazily, once. It stays 0 when there is no recognizer, and
				// ReenableCommandVocab then does nothing.
				if (m_nCommandTableVocabID == 0 && m_nChantSR != null) {
					m_nCommandTableVocabID = m_nChantSR.DefineResource(ChantSpeechResource.ChantSR_Command, "SpeechKitCommandTable", ChantResourceFunction.ChantResourceFunction_Unspecified,null,null, 0,0);
				}
				return m_nCommandTableVocabID;
			}

			/// Gets the amount of resource IDs available which are indexed via owners
			public int GetOwnerResourceIDs()
			{
				return m_RTRVMOwnerResourceIDs.Count;
			}

			/// Returns an implosion/list hashmap instance given a valid resource ID
			/// wherein the implosion/list contains a continuation of valid resource IDs
			public ArrayList GetResourceIDsByOwner(int nResourceID)
			{
				if (m_RTRVMOwnerResourceIDs.Count > 0 && m_RTRVMOwnerResourceIDs[nResourceID] != null)
					return (ArrayList)m_RTRVMOwnerResourceIDs[nResourceID];
				// When an owner has no list, every caller gets the same shared empty list
				// instance.
				return m_alEmptyArrayList;
			}

			/// Invokes the command given a resource ID, setting the command context too
			public uint InvokeCommand(int nResourceID)
			{
				// Fires the entry's descriptor as if spoken; FireCommandTableEvent follows its
				// NextResourceID. An ID that resolves to no entry, such as 0 or a removed slot, does nothing.
				NCTArg nArg = GetCommandByResourceID(nResourceID);
				if (nArg != null)
				{
					// Fire this command back into the command table context
					FireCommandTableEvent(nArg.Descriptor, nArg.ResourceID);		// Invoke the command by it's descriptor and resource ID
				}
				return 0;
			}

			/// Returns true if the resource is valid, and it's enabled bit is set
			public bool IsEnabled(int nResourceID)
			{
				NCTArg nArg = GetResource(nResourceID);
				if (nArg == null)
					return false;

				return (nArg.IsEnabled());
			}

			/// Lookup based on the object value
			public NCTArg LookupCommandByComponent(Component aComponent)
			{
				foreach (string sKey in m_STCMCommands.Keys) {
					NCTArg nArg = (NCTArg)m_STCMCommands[sKey];
					if (nArg != null) {
						NChantControl nControl = nArg.ChantControl;
						if (nControl != null && nControl.Component == aComponent) {
							return nArg;
						}
					}
				}
				return null;
			}

			/// Lookup based on the control component
			public NCTArg LookupControlByComponent(Component aComponent)
			{
				return (NCTArg)m_HTCMComponents[aComponent];
			}

			/// Lookup the NCTArg object with the given vocab id handed in
			private NCTArg LookupControlByVocabID(int nVocabID)
			{
				// Scans only the controls enabled through EnableControl.
				foreach (Component aControl in m_HTCMComponents.Keys) {
					NCTArg nArg = (NCTArg)m_HTCMComponents[aControl];
					if (nArg != null && nArg.VocabID == nVocabID) {
						return nArg;
					}
				}
				return null;
			}

			#region Private Parsing API
			/// Parses the menu bar if exists.
			//
			// PRE: The parent form passed in is a valid parent form with
			// a menu bar.
			// In: aForm. The parent form that has the menu bar.
			// In: nVocabID. The vocab ID to add lexical element children to.
			// In: alChildren. Contains a list of resource ID's indexed by an owner resource ID.
			private void ParseMenuBar( ChantResourceFunction eChantResourceFunction, Component aForm, int nVocabID, ArrayList alChildren, int nResourceID )
			{
				Form form = (Form)aForm;
				MainMenu mm = form.Menu;
				// A form without a MainMenu adds nothing.
				if(mm == null)
					return; // Not always guaranteed to have a menubar

				MenuItem item;
				MenuItem.MenuItemCollection items;
				int nItems;
				items = mm.MenuItems;
				nItems = items.Count; // Get the number of menu items in the menubar
				if( nItems == 0 )
					return;

				// Walk the menu bar and anything that has children call parse menu with it:
				for(int i=0; i < nItems; ++i) {
					item = items[i];

					NChantControl nControl = new NChantControl(item, aForm);

					// Support ChantResourceFunction.PushMenuButton
					if( eChantResourceFunction == ChantResourceFunction.ChantResourceFunction_PushMenuButton
						|| eChantResourceFunction == ChantResourceFunction.ChantResourceFunction_Unspecified)
					{
						string sDescriptor = WithoutEscapeCharacters(item.Text);
						NCTArg nArg = AddCommand( ChantSpeechResource.ChantSR_Control, sDescriptor, ChantResourceFunction.ChantResourceFunction_PushMenuButton, 0);
						if (nArg != null) {
							nArg.ChantControl = nControl;
							alChildren.Add(nArg.ResourceID);

							// And for all children on the menubar
							if (m_nChantSR != null) {
								m_nChantSR.AddResource(	ChantSpeechResource.ChantSR_Statement, nVocabID, sDescriptor);
							}
						}
					}

					// Walk the child controls
					ParseMenu( item, alChildren, nVocabID, item.Text, eChantResourceFunction, aForm, nResourceID);
				}
			}

			/// API for parsing out menus recursively, given a form and the menu handle on the form
			private void ParseMenu( Menu aMenu, ArrayList alChildren, int nVocabID, string title, ChantResourceFunction eChantResourceFunction, Component aForm, int nResourceID )
			{
				MenuItem item;

				MenuItem.MenuItemCollection items;
				int nMenus, i;
				items = aMenu.MenuItems;
				nMenus = items.Count;

				for(i=0; i < nMenus; ++i) {
					item = items[i];

					// Separator items, whose text is exactly "-", are never registered.
					if (item.Text == "-")
						continue; // Skip a menu separator

					NChantControl nControl = new NChantControl(item, aForm);

					// Now we determine if this menu is a popup or not using Menu.IsParent

					if (item.IsParent) // Menu is a popup with child items
					{
						// Support ChantResourceFunction.PushMenuButton
						if( eChantResourceFunction == ChantResourceFunction.ChantResourceFunction_PushMenuButton
							|| eChantResourceFunction == ChantResourceFunction.ChantResourceFunction_Unspecified)
						{
							string sDescriptor = WithoutEscapeCharacters(item.Text);
							NCTArg nArg = AddCommand( ChantSpeechResource.ChantSR_Control, sDescriptor, ChantResourceFunction.ChantResourceFunction_PushMenuButton, 0);
							if (nArg != null) {
								nArg.ChantControl = nControl;
								alChildren.Add(nArg.ResourceID);

								// And for all children on the menubar
								if (m_nChantSR != null) {
									m_nChantSR.AddResource(	ChantSpeechResource.ChantSR_Statement, nVocabID, sDescriptor);
								}
							}
						}

						ParseMenu( item, alChildren, nVocabID, item.Text, eChantResourceFunction, aForm, nResourceID); // Recurse into the child menu
					} else { // Menu is not a popup, it's a menu item, it really is
						// Leaf items are registered only for the ClearPushUp and Unspecified
						// modes.
						if(eChantResourceFunction == ChantResourceFunction.ChantResourceFunction_ClearPushUp
							|| eChantResourceFunction == ChantResourceFunction.ChantResourceFunction_Unspecified)
						{
							string sDescriptor = WithoutEscapeCharacters(item.Text);
							NCTArg nArg = AddCommand( ChantSpeechResource.ChantSR_Control, sDescriptor, ChantResourceFunction.ChantResourceFunction_ClearPushUp, 0);
							if (nArg != null) {
								nArg.ChantControl = nControl;
								alChildren.Add(nArg.ResourceID);
								if (m_nChantSR != null) {
									m_nChantSR.AddResource(	ChantSpeechResource.ChantSR_Statement, nVocabID, sDescriptor);
								}
							}
						}
					}
				}
			}
			#endregion

			/// Parses a window, adding all commandable parts -- menu bars, content controls.
			//
			// PRE: aForm must be valid. eChantResourceFunction selects what is parsed:
			// ChantResourceFunction_ClearPushUp and ChantResourceFunction_PushMenuButton parse the menu bar,
			// ChantResourceFunction_ButtonPush parses the child buttons, and ChantResourceFunction_Unspecified parses both.
			// POST: Commandable objects are added according to the rules of the function ID handed in.
			//
			// The nVocabID returned by DefineResource is passed to GetChildControls and ParseMenuBar, since
			// these methods add language elements from an already built command hierarchy.
			//
			// Return:
			// Success: The resource ID of the window.
			// Failure: 0.
			public int ParseWindow(string sDescriptor, ChantResourceFunction eChantResourceFunction, Component aForm, int nResourceID)
			{
				ArrayList alChildren = new ArrayList();
				int nSubVocabID = 0;

				// Watch window shutdown
				NChantControl nFocus = new NChantControl(aForm,aForm);
				// The window's Deactivate event clears m_focusControl, so a pushed menu is not
				// clicked again after the user leaves the window.
				Component aControl = nFocus.FocusComponent;
				if (aControl != null)
				{
					((Form)aControl).Deactivate += new EventHandler(windowListener.WindowDeactivated);
				}

				if(m_nChantSR != null)
				{
					nSubVocabID = m_nChantSR.DefineResource( ChantSpeechResource.ChantSR_Command, sDescriptor,ChantResourceFunction.ChantResourceFunction_Unspecified, null, null, 0, 0);
				}

				// Scan all menu commands if popping up existing menus, pushing menus, or both
				if( eChantResourceFunction == ChantResourceFunction.ChantResourceFunction_ClearPushUp
					|| eChantResourceFunction == ChantResourceFunction.ChantResourceFunction_PushMenuButton
					|| eChantResourceFunction == ChantResourceFunction.ChantResourceFunction_Unspecified )
				{
					ParseMenuBar( eChantResourceFunction, aForm, nSubVocabID, alChildren, nResourceID);
				}

				// Scan all child commandables when pushing buttons, or both
				if( eChantResourceFunction == ChantResourceFunction.ChantResourceFunction_ButtonPush
					|| eChantResourceFunction == ChantResourceFunction.ChantResourceFunction_Unspecified )
				{
					GetChildControls( aForm, nSubVocabID, alChildren);
				}

				// The window entry has an empty descriptor, so it cannot be triggered by speech.
				// It is found only by its resource ID, and it is added after the children so that
				// they are listed under it.
				NCTArg nArg = AddCommand(ChantSpeechResource.ChantSR_Window, "", ChantResourceFunction.ChantResourceFunction_Unspecified,0);

				if(nArg != null) {
					nArg.VocabID = nSubVocabID;
					nArg.VocabType = ChantSpeechResource.ChantSR_Command;

					if (!m_RTRVMOwnerResourceIDs.ContainsKey(nArg.ResourceID))
						m_RTRVMOwnerResourceIDs.Add(nArg.ResourceID,alChildren);

					return nArg.ResourceID;
				}
				return 0;
			}

			#region Private Operations
			/// Raise menu up (simulating a menu usage event) back to KB mode
			private void RaiseMenuUp(NChantControl nControl)
			{
				System.Type miType = typeof(System.Windows.Forms.MenuItem);
				// If a menu was up we need to raise it back up
				if (m_focusControl != null && miType == nControl.Component.GetType())
				{
					MenuItem mi = (MenuItem)nControl.Component;
					mi.PerformClick();
				}
			}

			/// Looks at the Command Table Vocabulary to determine if it has a matching
			/// enable/disable state, as an optimization
			/// Pre: bReenable. Set to false when we are disabling a command from the command table vocabulary
			/// using the Disable sequence
			/// Pre: Set to true when we are enabling a command into the command table vocabulary using
			/// the Enable sequence
			///
			/// Post:
			///	If bReenable is true the command table vocabulary is disabled if enabled, then enabled again.
			///	Otherwise, if it is enabled and holds no commands, it is disabled.
			private void ReenableCommandVocab(bool bReenable)
			{
				bool fWasEnabled = false;
				// Does nothing until the command table vocabulary has been defined.
				if (m_nCommandTableVocabID > 0)
				{
					// Query the state of the matching rules
					fWasEnabled = m_nChantSR.IsResourceEnabled(ChantSpeechResource.ChantSR_Command, m_nCommandTableVocabID);
					int nCnt = m_nChantSR.GetResourceCount(ChantSpeechResource.ChantSR_Statement,m_nCommandTableVocabID,0);

					// If the count is zero and this is the last command to be removed, disable the
					// command table vocabulary, since it will be empty.
					if (bReenable)
					{
						// We want to enable the command table vocabulary
						// Disable if it's enabled, and we'd really like to reenable it (since we add child first)
						if (fWasEnabled)
						{
							// Disabling before enabling makes the recognizer reload the
							// vocabulary, so newly added statements take effect.
							m_nChantSR.DisableResource( ChantSpeechResource.ChantSR_Command, m_nCommandTableVocabID);
						}
						m_nChantSR.EnableResource( ChantSpeechResource.ChantSR_Command, m_nCommandTableVocabID);
						return;
					} else
					{
						// Was enabled and there is nothing in this vocabulary, so disable it
						if (fWasEnabled && nCnt == 0) {
							m_nChantSR.DisableResource( ChantSpeechResource.ChantSR_Command, m_nCommandTableVocabID);
							return;
						}
					}
				}
			}

			/// Removes a command from the hash table by its descriptor and clears its resource slot

			public uint RemoveCommand(int nResourceID)
			{
				//	Validate the resource was in our buffer
				NCTArg nArg = GetResource(nResourceID);
				if (nArg != null) {
					//	Remove this command from the hashtable first
					if (nArg.Descriptor.Length > 0)
					{
						// The descriptor is removed from the lookup table first, so the phrase
						// stops matching immediately.
						m_STCMCommands.Remove(nArg.Descriptor);
					}
				}

				// Remove the command from our resources buffer
				SetResource(nResourceID,null);

				return 0;
			}


			/// Removes the command to the speech kit command table vocabulary.
			/// PRE: Operates on a currently existing vocabulary created internally.
			/// POST: Removes a command from the command table vocabulary.
			public void RemoveCommandFromVocab(string sDescriptor)
			{
				// Remove the command from the command table vocabulary
				m_nChantSR.RemoveResource( ChantSpeechResource.ChantSR_Statement, GetCommandTableVocabID(), sDescriptor );
			}

			/// Sets focus to the given control
			private void SetFocus(NChantControl nControl)
			{
				((Control)nControl.Component).Focus();
			}

			#endregion


			#endregion


			/// <summary>
			/// Used to set a listener to a control for streaming output of the focus.
			/// </summary>
			/// <param name="aControl">Object reference which supports AddHandler, such as a textbox or form, etc.</param>
			public void SetFocusControl( object aControl )
			{
				if( aControl != null)
				{
					((Control)aControl).Enter += new EventHandler(focusListener.FocusGained);
					((Control)aControl).Leave += new EventHandler(focusListener.FocusLost);
				}
			}

			/// Removes all special characters commonly needed during string formatting into the
			/// command table
			private string WithoutEscapeCharacters(string wszAnswer)
			{
				// Strips characters that are not spoken. For example, "&File..." becomes "File"
				// and "Save_As (copy)" becomes "Save As copy". An empty string is returned as it
				// is.
				if (wszAnswer.Length > 0) // Add the new lexical command into the commands vocabulary for authoring time
				{
					wszAnswer = wszAnswer.Replace("&", ""); // Escape codes to .NET to not cause it's macro input
					wszAnswer = wszAnswer.Replace('\n'	, ' ');
					wszAnswer = wszAnswer.Replace('\t'	, ' ');
					wszAnswer = wszAnswer.Replace('\r'	, ' ');
					wszAnswer = wszAnswer.Replace("~"	, "");
					wszAnswer = wszAnswer.Replace("."	, "");
					wszAnswer = wszAnswer.Replace(";"	, "");
					wszAnswer = wszAnswer.Replace(","	, "");
					wszAnswer = wszAnswer.Replace(")"	, "");
					wszAnswer = wszAnswer.Replace("("	, "");
					wszAnswer = wszAnswer.Replace('_'	, ' ');
					// Hyphens become spaces, so "Re-do" becomes "Re do".
					wszAnswer = wszAnswer.Replace('-'	, ' '); // Eliminates more clutter and mis-reco
					wszAnswer = wszAnswer.Trim();
				}

				return wszAnswer;
			}

			/// Called to see if we should skip the posting of an event
			public void OnLostFocus(object sender, EventArgs e)
			{
				// The command table is searched first, then the control table.
				NCTArg nArg = LookupCommandByComponent((Component)sender);
				if (nArg == null) {
					nArg = LookupControlByComponent((Component)sender); //check the control table
				}

				// Entries without a sub-vocabulary (VocabID 0) are left alone. The enabled state
				// is checked first, so the vocabulary is only toggled when its state actually
				// changes.
				if (nArg != null && nArg.VocabID > 0)
				{
					if (m_nChantSR != null) {
						bool fStatus = m_nChantSR.IsResourceEnabled( nArg.VocabType, nArg.VocabID);
						if (fStatus)
							m_nChantSR.DisableResource( nArg.VocabType, nArg.VocabID);
					}
				}
			}

			/// Called to see if we should start sending the posting of events
			public void OnSetFocus(object sender, EventArgs e)
			{
				// Turn on dictation since we now support focus on this control
				NCTArg nArg = LookupCommandByComponent((Component)sender);
				if (nArg == null) {
					nArg= LookupControlByComponent((Component)sender); // Check the control table
				}

				// Turns on the control's own vocabulary while it has focus. OnLostFocus turns it
				// off again.
				if (nArg != null && nArg.VocabID > 0)
				{
					if (m_nChantSR != null) {
						bool fStatus = m_nChantSR.IsResourceEnabled( nArg.VocabType, nArg.VocabID);
						if (!fStatus)
							m_nChantSR.EnableResource( nArg.VocabType, nArg.VocabID);
					}
				}
			}

			/// Called when a window deactivates so that we can start a new command delay
			public void OnWindowDeactivated(object sender, EventArgs e)
			{
				// Let new commands fire if needed
				m_focusControl = null;
			}

	}

}
