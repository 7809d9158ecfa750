/*
 * Provides an invisible window that turns four custom window messages into .NET events. WndProc
 * reads each message's parameters. It copies pointer parameters into managed UTF-16 strings or
 * cuts numeric ones to uint, then calls the matching raise method, which invokes the handlers
 * added through the event accessors. Handlers therefore run on the thread that pumps this form's
 * messages. Construction sets the form up hidden, disabled, borderless and fully transparent, and
 * disposes it again if that setup throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;



namespace ClearDfuWrapper
{
	public class ClearDfuForm : Form
	{
		public delegate void DeviceArrivalDelegate(string port, string linkInfo);

		public delegate void DeviceRemovalDelegate(string port, string linkInfo);

		public delegate void CustomEventDelegate(uint value, string message);

		public delegate void AudioEventDelegate(uint id, uint value);



		/// <summary>
		/// Backing field for DeviceArrival; it is null while nobody is subscribed, since
		/// Delegate.Remove returns null once the last handler is taken away.
		/// </summary>
		private DeviceArrivalDelegate DeviceArrivalEvent;

		private DeviceRemovalDelegate DeviceRemovalEvent;

		private CustomEventDelegate CustomEventEvent;

		private AudioEventDelegate AudioEventEvent;

		private System.ComponentModel.Container components;



		public event DeviceArrivalDelegate DeviceArrival
		{
			// Synchronized locks on this instance, so two threads adding or removing handlers at
			// once cannot both read the old list and have one write overwrite the other's change.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				DeviceArrivalEvent = (DeviceArrivalDelegate)System.Delegate.Combine(DeviceArrivalEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DeviceArrivalEvent = (DeviceArrivalDelegate)System.Delegate.Remove(DeviceArrivalEvent, value);
			}
		}



		[SpecialName]
		protected void raise_DeviceArrival(string port, string linkInfo)
		{
			// The field is read once into a local, so a handler removed on another thread between
			// the null check and the call cannot turn the invocation into a
			// NullReferenceException.
			DeviceArrivalDelegate deviceArrivalEvent = DeviceArrivalEvent;
			if (deviceArrivalEvent != null)
			{
				deviceArrivalEvent(port, linkInfo);
			}
		}

		public event DeviceRemovalDelegate DeviceRemoval
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				DeviceRemovalEvent = (DeviceRemovalDelegate)System.Delegate.Combine(DeviceRemovalEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DeviceRemovalEvent = (DeviceRemovalDelegate)System.Delegate.Remove(DeviceRemovalEvent, value);
			}
		}



		[SpecialName]
		protected void raise_DeviceRemoval(string port, string linkInfo)
		{
			DeviceRemovalDelegate deviceRemovalEvent = DeviceRemovalEvent;
			if (deviceRemovalEvent != null)
			{
				deviceRemovalEvent(port, linkInfo);
			}
		}




		public event CustomEventDelegate CustomEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				CustomEventEvent = (CustomEventDelegate)System.Delegate.Combine(CustomEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				CustomEventEvent = (CustomEventDelegate)System.Delegate.Remove(CustomEventEvent, value);
			}
		}

		[SpecialName]
		protected void raise_CustomEvent(uint value, string message)
		{
			CustomEventDelegate customEventEvent = CustomEventEvent;
			if (customEventEvent != null)
			{
				customEventEvent(value, message);
			}
		}

		public event AudioEventDelegate AudioEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				AudioEventEvent = (AudioEventDelegate)System.Delegate.Combine(AudioEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				AudioEventEvent = (AudioEventDelegate)System.Delegate.Remove(AudioEventEvent, value);
			}
		}

		[SpecialName]
		protected void raise_AudioEvent(uint id, uint value)
		{
			AudioEventDelegate audioEventEvent = AudioEventEvent;
			if (audioEventEvent != null)
			{
				audioEventEvent(id, value);
			}
		}




		// Notifications the native library sends to this window. The strings are zero-terminated
		// UTF-16 that the library frees once the message is handled.
		private const int WM_DFU_ARRIVAL = 0x8001;  // WPARAM port, LPARAM link info
		private const int WM_DFU_REMOVAL = 0x8002;  // WPARAM port, LPARAM link info
		private const int WM_DFU_CUSTOM = 0x8003;   // WPARAM code, LPARAM message
		private const int WM_DFU_AUDIO = 0x8004;    // WPARAM level, LPARAM channel

		/// <summary>
		/// Each PtrToStringUni copy ends at the first zero character and is finished before any
		/// handler runs; a zero pointer yields null rather than a string.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			switch (m.Msg)
			{
				case WM_DFU_ARRIVAL:
					raise_DeviceArrival(Marshal.PtrToStringUni(m.WParam), Marshal.PtrToStringUni(m.LParam));
					break;
				case WM_DFU_REMOVAL:
					raise_DeviceRemoval(Marshal.PtrToStringUni(m.WParam), Marshal.PtrToStringUni(m.LParam));
					break;
				case WM_DFU_CUSTOM:
					// The pointer-sized value is widened to long and then cut to its low 32 bits,
					// so a WParam of 0x1_0000_0005 in a 64-bit process arrives as 5.
					raise_CustomEvent((uint)m.WParam.ToInt64(), Marshal.PtrToStringUni(m.LParam));
					break;
				case WM_DFU_AUDIO:
					raise_AudioEvent((uint)m.WParam.ToInt64(), (uint)m.LParam.ToInt64());
					break;
				default:
					// All other messages, including those that create, paint and close the window,
					// must still reach the Form implementation.
					base.WndProc(ref m);
					break;
			}
		}

		/// <summary>
		/// constructed becomes true only once InitializeComponent returns. If it throws, the partly built
		/// form is disposed before the exception escapes.
		/// </summary>
		public ClearDfuForm()
		{
			var constructed = false;
			try
			{
				InitializeComponent();
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		private void DisposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			base.SuspendLayout();
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(100, 100);
			Enabled = false;
			FormBorderStyle = FormBorderStyle.None;
			Name = "ClearDfuForm";
			Opacity = 0.0;
			ShowIcon = false;
			ShowInTaskbar = false;
			Text = "ClearDfuForm";
			TransparencyKey = SystemColors.Control;
			ResumeLayout(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// The finally block makes sure the window and base resources are released even if
				// disposing the components throws.
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// On the finalizer path only the base class cleans up; the components are other
				// managed objects and are left alone.
				base.Dispose(false);
			}
		}
	}
}
