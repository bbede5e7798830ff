using System;
using System.ComponentModel;

namespace Chant.SpeechKit
{
	/// <summary>
	/// Pairs a component with its owner and caches the component's window handle, so callers can
	/// pass a handle without reaching into the control themselves.
	/// </summary>
	public class NChantControl
	{
		public NChantControl()
		{
		}

		public NChantControl(
			Component component,
			Component componentOwner
		)
		{
			m_component = component;
			m_componentOwner = componentOwner;
			// Reading Handle forces the window to be created; a component that is not a Windows
			// Forms Control, such as a MenuItem, or a null one leaves the handle zero.
			m_hWnd = (component is System.Windows.Forms.Control) ?
				((System.Windows.Forms.Control) component).Handle : IntPtr.Zero;
		}

		public Component Component
		{
			get
			{
				return (m_component);
			}
		}
		public Component FocusComponent
		{
			get
			{
				// Returns the same component as Component, so focus always goes to the wrapped
				// control itself.
				return (m_component);
			}
		}
		public object ComponentOwner
		{
			get
			{
				return (m_componentOwner);
			}
		}
		public IntPtr Handle
		{
			get
			{
				return (m_hWnd);
			}
		}

		private Component m_component;
		private Component m_componentOwner;
		private IntPtr m_hWnd;
	}
}
