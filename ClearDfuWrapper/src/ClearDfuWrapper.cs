/*
 * Wraps a native DFU handler behind a managed object with four events. The constructor allocates
 * and builds the native handler and resets the cached port, symbolic link and ids. It then creates
 * the hidden ClearDfuForm, subscribes its own handlers to the form's events and shows it so the
 * window exists. EnumerateDevices hands that window to the native side as its notification target;
 * native messages then reach the form, whose events come back through the handlers here and are
 * re-raised to this class's subscribers. The firmware calls check that a device is connected, pass
 * the cached values to the native routines, and return false when none is connected.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ClearDfuWrapper
{
	public partial class ClearDfuW : IDisposable
	{
		public delegate void DeviceArrivalDelegate(string port, string linkInfo);


		public delegate void DeviceRemovalDelegate(string port, string linkInfo);


		public delegate void CustomEventDelegate(uint value, string message);


		public delegate void AudioEventDelegate(uint id, uint value);


		/// <summary>
		/// Receives the native notifications through its window procedure; it is created and shown
		/// once, in the constructor.
		/// </summary>
		private ClearDfuForm _Form;

		/// <summary>
		/// Native handler used by every Module1 call in this class; it is built into memory
		/// obtained from Module1.@new.
		/// </summary>
		private unsafe ClearDfu_Handler.ClearDfuHandler* _ClearDfuHandler;

		/// <summary>
		/// Passed as the port to the native update and recover routines; removal resets it to an
		/// empty string.
		/// </summary>
		private unsafe char* _Port;

		private unsafe char* _SymbolicLink;

		/// <summary>
		/// Together with _Did, handed to IsFirmwareAvailable; both start at 0 and return to 0 on
		/// removal.
		/// </summary>
		private ushort _Pid;

		private ushort _Did;

		private bool _DeviceConnected;

		/// <summary>
		/// Set to null in the constructor and passed as it is to the native update and recover
		/// calls.
		/// </summary>
		private unsafe HWND__* _ProgressBarHandle;

		private DeviceArrivalDelegate DeviceArrivalEvent;

		private DeviceRemovalDelegate DeviceRemovalEvent;

		private CustomEventDelegate CustomEventEvent;

		private AudioEventDelegate AudioEventEvent;

		public event DeviceArrivalDelegate DeviceArrival
		{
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
		public unsafe ClearDfuW()
		{
			ClearDfu_Handler.ClearDfuHandler* handler;
			// The same size, 120, is given to Module1.delete below, so the two numbers must stay
			// equal.
			ClearDfu_Handler.ClearDfuHandler* memory = (ClearDfu_Handler.ClearDfuHandler*)Module1.@new(120u);
			var constructed = false;
			try
			{
				handler = memory != null ? Module1.Construct_ClearDfu_Handler_ClearDfuHandlerV(memory) : null;
				constructed = true;
			}
			finally
			{
				// Only a throwing construction gets here with constructed still false; the raw
				// memory is then freed before the exception leaves the constructor.
				if (!constructed)
				{
					Module1.delete((void*)memory, 120u);
				}
			}
			_ClearDfuHandler = handler;
			Module1.InitializeHandler(handler);
			_SymbolicLink = To_Bstr(string.Empty);
			_Port = To_Bstr(string.Empty);
			_Pid = 0;
			_Did = 0;
			_ProgressBarHandle = null;
			_DeviceConnected = false;
			// Handlers are attached before any notification window is registered, so no message
			// can arrive while the wrapper is still unsubscribed.
			_Form = new ClearDfuForm();
            _Form.DeviceArrival += InternalDeviceArrival;
			_Form.DeviceRemoval += InternalDeviceRemoval;
			_Form.CustomEvent += InternalCustomEvent;
			_Form.AudioEvent += InternalAudioEvent;
			// Show creates the window handle; the form's zero opacity and missing taskbar entry
			// keep it out of sight.
			_Form.Show();
		}

		public unsafe void EnumerateDevices()
		{
			// Registration happens only while the native side reports no connected device; a call
			// made while a device is present does nothing.
			if (!Module1.IsDeviceConnected(_ClearDfuHandler))
			{
				System.IntPtr nativeValue = _Form.Handle;
				Module1.SetNotificationWindow((HWND__*)nativeValue.ToPointer());
				Module1.AddDeviceArrivalNotification(_ClearDfuHandler);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ValidateFirmwareWithDevice(string path)
		{
			var result = false;
			// Without a connected device the native firmware check is not called and false is
			// returned.
			if (Module1.IsDeviceConnected(_ClearDfuHandler))
			{
				result = Module1.IsFirmwareAvailable(_ClearDfuHandler, _Pid, _Did, To_Bstr(path));
			}
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RecoverDevice(string file)
		{
			var result = false;
			if (Module1.IsDeviceConnected(_ClearDfuHandler))
			{
				result = Module1.RecoverDevice(_ClearDfuHandler, _Port, To_Bstr(file), _ProgressBarHandle);
			}
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool UpdateFirmware(string file)
		{
			var result = false;
			if (Module1.IsDeviceConnected(_ClearDfuHandler))
			{
				result = Module1.UpdateFirmware(_ClearDfuHandler, _Port, To_Bstr(file), _ProgressBarHandle);
			}
			return result;
		}

		private unsafe void InternalDeviceRemoval(string port, string linkInfo)
		{
			// Cached identity is cleared before subscribers run, so any call they make back into
			// this wrapper already sees the removed state.
			_Port = To_Bstr(string.Empty);
			_SymbolicLink = To_Bstr(string.Empty);
			_Pid = 0;
			_Did = 0;

			DeviceRemovalDelegate deviceRemovalEvent = DeviceRemovalEvent;
			if (deviceRemovalEvent != null)
			{
				deviceRemovalEvent(port, linkInfo);
			}
		}

		private void InternalCustomEvent(uint value, string message)
		{
            CustomEventDelegate customEventEvent = CustomEventEvent;
			if (customEventEvent != null)
			{
				customEventEvent(value, message);
			}
		}

		private void InternalAudioEvent(uint id, uint value)
		{
			AudioEventDelegate audioEventEvent = AudioEventEvent;
			if (audioEventEvent != null)
			{
				audioEventEvent(id, value);
			}
		}

		/// <summary>
		/// Managed cleanup happens only when called from Dispose(); with false nothing is released
		/// here.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
                DisposeManaged();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// SuppressFinalize skips any finalization for this object once explicit disposal has
			// run.
			GC.SuppressFinalize(this);
		}
	}
}
