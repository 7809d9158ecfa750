// Stand-in for the native speakerphone control and firmware-update library that the managed
// wrapper ClearDfuWrapper (ClearDfuW) calls: the entry points it calls (Module1), the handler
// object (ClearDfu_Handler.ClearDfuHandler), the window handle and status types. They drive the
// one simulated speakerphone of Speakerphone.cs.

using System;
using System.IO;
using System.Runtime.InteropServices;
using ClearDfu_Handler;
using ClearDfuNative;

/// <summary>Native window handle type; only pointers to it are passed.</summary>
public struct HWND__
{
}

/// <summary>DFU GETSTATUS answer: status, poll timeout, state and string index.</summary>
public struct sDfuStatus
{
    public byte bStatus;
    public uint bwPollTimeout;
    public byte bState;
    public byte iString;
}

namespace ClearDfu_Handler
{
    /// <summary>The library's handler object, 120 bytes, allocated by the wrapper.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 120)]
    public struct ClearDfuHandler
    {
    }
}

public static unsafe class Module1
{
    public static void* @new(uint size)
    {
        return Marshal.AllocHGlobal((int) size).ToPointer();
    }

    public static void delete(void* memory, uint size)
    {
        Marshal.FreeHGlobal((IntPtr) memory);
    }

    public static ClearDfuHandler* Construct_ClearDfu_Handler_ClearDfuHandlerV(ClearDfuHandler* handler)
    {
        *handler = default(ClearDfuHandler);
        return handler;
    }

    /// <summary>The simulated device keeps its state itself, so the handler needs no setup.</summary>
    public static void InitializeHandler(ClearDfuHandler* handler)
    {
    }

    /// <summary>True for the handler that registered last, while the device is plugged in.</summary>
    public static bool IsDeviceConnected(ClearDfuHandler* handler)
    {
        return Speakerphone.Connected && Speakerphone.Handler == (IntPtr) handler;
    }

    public static void SetNotificationWindow(HWND__* window)
    {
        Speakerphone.Window = (IntPtr) window;
    }

    public static void AddDeviceArrivalNotification(ClearDfuHandler* handler)
    {
        Speakerphone.Handler = (IntPtr) handler;
        Speakerphone.Register();
    }

    public static bool IsFirmwareAvailable(ClearDfuHandler* handler, ushort pid, ushort did, char* path)
    {
        var firmware = Firmware.Read(new string(path));
        return firmware != null && firmware.Pid == pid;
    }

    public static bool RecoverDevice(ClearDfuHandler* handler, char* port, char* file, HWND__* progressBar)
    {
        return Speakerphone.Update(new string(file), (IntPtr) progressBar, false);
    }

    public static bool UpdateFirmware(ClearDfuHandler* handler, char* port, char* file, HWND__* progressBar)
    {
        return Speakerphone.Update(new string(file), (IntPtr) progressBar, true);
    }

    public static bool SetVolume(ClearDfuHandler* handler, byte channel, byte* value)
    {
        return Speakerphone.SetChannel(channel, *value);
    }

    public static bool GetVolume(ClearDfuHandler* handler, byte channel, byte* value)
    {
        return Speakerphone.GetChannel(channel, out *value);
    }

    public static bool SetLEC(ClearDfuHandler* handler, byte* state)
    {
        Speakerphone.Lec = *state;
        return Speakerphone.Connected;
    }

    public static bool GetLEC(ClearDfuHandler* handler, byte* state)
    {
        *state = Speakerphone.Lec;
        return Speakerphone.Connected;
    }

    public static bool SetMIX(ClearDfuHandler* handler, byte* state)
    {
        Speakerphone.Mix = *state;
        return Speakerphone.Connected;
    }

    public static bool GetMIX(ClearDfuHandler* handler, byte* state)
    {
        *state = Speakerphone.Mix;
        return Speakerphone.Connected;
    }

    public static bool SetMode(ClearDfuHandler* handler, byte* mode)
    {
        Speakerphone.Mode = *mode;
        return Speakerphone.Connected;
    }

    public static bool GetDeviceType(ClearDfuHandler* handler, byte* type)
    {
        *type = Speakerphone.DeviceType;
        return Speakerphone.Connected;
    }

    /// <summary>State 4 (dfuDNBUSY) while an update runs, else 0 (appIDLE).</summary>
    public static sDfuStatus GetDeviceStatus(ClearDfuHandler* handler)
    {
        return new sDfuStatus { bState = (byte) (Speakerphone.UpdateState == 1 ? 4 : 0) };
    }

    public static bool GetDeviceVersion(ClearDfuHandler* handler, ushort* version)
    {
        *version = Speakerphone.Version;
        return Speakerphone.Connected;
    }

    public static bool GetFirmwareVersion(ClearDfuHandler* handler, char* file, ushort* version)
    {
        var firmware = Firmware.Read(new string(file));
        *version = firmware == null ? (ushort) 0 : firmware.Version;
        return firmware != null;
    }

    /// <summary>
    /// Writes the image of a firmware file into directory as "&lt;model&gt;.bin" and answers
    /// &lt;version&gt;,"&lt;image path&gt;" in info (size characters at most, zero-terminated).
    /// </summary>
    public static bool ExtractFirmware(ClearDfuHandler* handler, char* file, char* directory, char* info, int size)
    {
        var path = new string(file);
        var firmware = Firmware.Read(path);
        var answer = string.Empty;
        if (firmware != null)
        {
            var image = Path.Combine(new string(directory), firmware.Model + ".bin");
            File.Copy(path, image, true);
            answer = string.Format("{0:X4},\"{1}\"", firmware.Version, image);
        }
        var length = Math.Min(answer.Length, size - 1);
        for (var i = 0; i < length; i++)
        {
            info[i] = answer[i];
        }
        info[length] = '\0';
        return firmware != null;
    }

    /// <summary>0 no update yet, 1 running, 2 done, 3 failed.</summary>
    public static byte GetFirmwareUpdateState(ClearDfuHandler* handler)
    {
        return Speakerphone.UpdateState;
    }
}
