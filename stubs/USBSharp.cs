// Stand-in for the USB HID device access (Windows SetupDi/HidD calls) that UsbStickReceiver uses.
// The devices are the entries of the folder named by the USBSHARP_DEVICES environment variable;
// an entry's full path is its device path, so a named pipe or a link to /dev/hidrawN called
// "hid#vid_04b4&pid_7417#1" is found as the key fob receiver.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace USBSharp
{
	public struct HIDP_CAPS
	{
		public int InputReportByteLength;
	}

	public class USBSharp
	{
		public string DevicePathName = string.Empty;
		public int HidHandle = -1;
		public HIDP_CAPS myHIDP_CAPS;

		private string[] devices;
		private int current = -1;
		private FileStream stream;

		[DllImport("libc")]
		private static extern int dup2(int oldfd, int newfd);

		public void CT_HidGuid()
		{
		}

		public void CT_SetupDiGetClassDevs()
		{
			string folder = Environment.GetEnvironmentVariable("USBSHARP_DEVICES");
			devices = string.IsNullOrEmpty(folder) || !Directory.Exists(folder) ? new string[0] : Directory.GetFileSystemEntries(folder);
			Array.Sort(devices, StringComparer.Ordinal);
		}

		/// <summary>
		/// Selects the device at the index; 0 when there is none.
		/// </summary>
		public int CT_SetupDiEnumDeviceInterfaces(int index)
		{
			if (devices == null)
			{
				CT_SetupDiGetClassDevs();
			}
			current = index < devices.Length ? index : -1;
			return current < 0 ? 0 : 1;
		}

		public int CT_SetupDiGetDeviceInterfaceDetail(ref int requiredSize, int bufferSize)
		{
			requiredSize = current < 0 ? 0 : devices[current].Length + 1;
			return 0;
		}

		public int CT_SetupDiGetDeviceInterfaceDetailx(ref int requiredSize, int bufferSize)
		{
			DevicePathName = current < 0 ? string.Empty : devices[current];
			return current < 0 ? 0 : 1;
		}

		/// <summary>
		/// Opens the device for reading and writing, so a pipe never reports end-of-file.
		/// </summary>
		public int CT_CreateFile(string devicePath)
		{
			stream = new FileStream(devicePath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
			HidHandle = stream.SafeFileHandle.DangerousGetHandle().ToInt32();
			return 1;
		}

		public int CT_HidD_GetPreparsedData(int hidHandle, ref int preparsedData)
		{
			preparsedData = hidHandle;
			return stream != null && HidHandle == hidHandle ? 1 : 0;
		}

		/// <summary>
		/// The receiver's input report is its 5-byte packet.
		/// </summary>
		public int CT_HidP_GetCaps(int preparsedData)
		{
			myHIDP_CAPS.InputReportByteLength = 5;
			return 0;
		}

		public int CT_CloseHandle(int handle)
		{
			if (stream == null || handle != HidHandle)
			{
				return 0;
			}
			// As on Windows, closing ends a read still pending on the handle: the descriptor is
			// pointed at /dev/null, where that read ends, and is not handed out again.
			using (FileStream none = new FileStream("/dev/null", FileMode.Open, FileAccess.Read))
			{
				dup2(none.SafeFileHandle.DangerousGetHandle().ToInt32(), HidHandle);
			}
			stream.SafeFileHandle.SetHandleAsInvalid();
			stream = null;
			HidHandle = -1;
			return 1;
		}

		public void Dispose()
		{
			devices = null;
			current = -1;
		}
	}
}
