using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace ClearDfuWrapper
{
	/// <summary>
	/// Device commands and firmware-file calls of the wrapper: each passes the stored handler to
	/// the native library. Channels: 0 speaker mode, 1 line out, 2 line in, 3 speaker, 4 mic,
	/// 5 speaker mute, 6 mic mute.
	/// </summary>
	public partial class ClearDfuW
	{
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SetVolume(byte channel, ref byte value)
		{
			fixed (byte* level = &value)
			{
				return Module1.SetVolume(_ClearDfuHandler, channel, level);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetVolume(byte channel, ref byte value)
		{
			fixed (byte* level = &value)
			{
				return Module1.GetVolume(_ClearDfuHandler, channel, level);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SetLEC(ref byte state)
		{
			fixed (byte* value = &state)
			{
				return Module1.SetLEC(_ClearDfuHandler, value);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetLEC(ref byte state)
		{
			fixed (byte* value = &state)
			{
				return Module1.GetLEC(_ClearDfuHandler, value);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SetMIX(ref byte state)
		{
			fixed (byte* value = &state)
			{
				return Module1.SetMIX(_ClearDfuHandler, value);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetMIX(ref byte state)
		{
			fixed (byte* value = &state)
			{
				return Module1.GetMIX(_ClearDfuHandler, value);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SetMode(ref byte mode)
		{
			fixed (byte* value = &mode)
			{
				return Module1.SetMode(_ClearDfuHandler, value);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetDeviceType(ref byte type)
		{
			fixed (byte* value = &type)
			{
				return Module1.GetDeviceType(_ClearDfuHandler, value);
			}
		}

		public unsafe sDfuStatus GetDeviceStatus()
		{
			return Module1.GetDeviceStatus(_ClearDfuHandler);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetDeviceVersion(ref ushort version)
		{
			fixed (ushort* value = &version)
			{
				return Module1.GetDeviceVersion(_ClearDfuHandler, value);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetFirmwareVersion(string file, ref ushort version)
		{
			fixed (ushort* value = &version)
			{
				return Module1.GetFirmwareVersion(_ClearDfuHandler, To_Bstr(file), value);
			}
		}

		/// <summary>
		/// Unpacks a firmware file into directory; info gets the library's description of what it
		/// extracted.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ExtractFirmware(string file, string directory, ref string info)
		{
			char* buffer = stackalloc char[1024];
			var result = Module1.ExtractFirmware(_ClearDfuHandler, To_Bstr(file), To_Bstr(directory), buffer, 1024);
			info = new string(buffer);
			return result;
		}

		public unsafe byte GetFirmwareUpdateState()
		{
			return Module1.GetFirmwareUpdateState(_ClearDfuHandler);
		}

		/// <summary>
		/// The window that receives the update's progress (PBM_SETPOS) from RecoverDevice and
		/// UpdateFirmware.
		/// </summary>
		public unsafe void SetProgressBarHandle(IntPtr handle)
		{
			_ProgressBarHandle = (HWND__*)handle.ToPointer();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool UpdateFirmware(string file, IntPtr progressBarHandle)
		{
			SetProgressBarHandle(progressBarHandle);
			return UpdateFirmware(file);
		}

		private unsafe char* To_Bstr(string value)
		{
			return (char*)Marshal.StringToBSTR(value).ToPointer();
		}

		/// <summary>
		/// Stores the device's port and link, and the product and device ids that the port names
		/// (PID_xxxx, DID_xxxx), before the host is told.
		/// </summary>
		private unsafe void InternalDeviceArrival(string port, string linkInfo)
		{
			_Port = To_Bstr(port);
			_SymbolicLink = To_Bstr(linkInfo);
			_Pid = HexAfter(port, "PID_");
			_Did = HexAfter(port, "DID_");

			DeviceArrivalDelegate deviceArrivalEvent = DeviceArrivalEvent;
			if (deviceArrivalEvent != null)
			{
				deviceArrivalEvent(port, linkInfo);
			}
		}

		private static ushort HexAfter(string text, string key)
		{
			int start = text.IndexOf(key, StringComparison.OrdinalIgnoreCase);
			ushort value = 0;
			if (start >= 0 && text.Length >= start + key.Length + 4)
			{
				ushort.TryParse(text.Substring(start + key.Length, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value);
			}
			return value;
		}

		private unsafe void DisposeManaged()
		{
			_Form.Close();
			Module1.delete((void*)_ClearDfuHandler, 120u);
			_ClearDfuHandler = null;
		}
	}
}
