using System;
using System.IO;
using System.Threading;
using Microsoft.Win32.SafeHandles;



namespace UsbWirelessSecurity
{
	/// <summary>
	/// This class reads the raw packets that arrive at the USB receiver and passes them on
	/// to its listeners.
	/// </summary>
	public class UsbStickReceiver
	{
		protected bool stopping = false;
		protected USBSharp.USBSharp myUsb;
		protected Thread dataReadingThread;
		protected FileStream fs;
		
		/// <summary>
		/// The constructor opens the device found at the given path.
		/// </summary>
		public UsbStickReceiver(int deviceId, string devicePath)
		{
			myUsb = new USBSharp.USBSharp();
			InitDevice(deviceId, devicePath);
		}

		public void InitDevice(int deviceId, string devicePath)
		{
			// Enumerates again by index, so deviceId must match the order seen in FindReceiver.
			myUsb.CT_SetupDiEnumDeviceInterfaces(deviceId);
			int myBufferSize = 0;
			int requiredSize = 0;
			// The first call, with a zero buffer, only yields requiredSize, which then sizes the
			// second call.
			myUsb.CT_SetupDiGetDeviceInterfaceDetail(ref requiredSize, myBufferSize);
			myBufferSize = requiredSize;
			myUsb.CT_SetupDiGetDeviceInterfaceDetailx(ref requiredSize, myBufferSize);

			// Create the file
			myUsb.CT_CreateFile(devicePath);

		}
	
		
		/// <summary>
		/// Open the USB device to start receiving packets.
		/// </summary>
		public void Start()
		{
			int PreparsedData = -1;

			// If preparsed data cannot be obtained, nothing is read and Start returns without an
			// error.
			if(myUsb.CT_HidD_GetPreparsedData(myUsb.HidHandle, ref PreparsedData) !=0)
			{
				myUsb.CT_HidP_GetCaps(PreparsedData);
				// Use the Input report byte length as the size of the read buffer.
				int BuffSize = myUsb.myHIDP_CAPS.InputReportByteLength;
				
				// Read only access is enough here.
				fs = new FileStream(new SafeFileHandle( (System.IntPtr)myUsb.HidHandle, false),FileAccess.Read,5,true);
				byte[] inputBuffer = new byte[BuffSize];
				
				// attach a stream and begin async read on a 5 byte boundary
				object[] state={inputBuffer, fs};
				// Each read asks for 5 bytes; the buffer and stream pair lets Read restart the
				// same read.
				fs.BeginRead(inputBuffer, 0, 5, new AsyncCallback(Read), state);
			}
		}

		/// <summary>
		/// Stop the USB device before leaving it alone.
		/// </summary>
		public void Stop()
		{
			// Set first so that a pending Read callback completing after Close returns quietly.
			this.stopping = true;
			if(fs != null)
			{
				fs.Close();
				fs = null;
			}
			myUsb.CT_CloseHandle(myUsb.HidHandle);
		}

		#region Events

		public event DataReceivedEventHandler DataReceived;

		/// <summary>
		/// Signals the presence of a packet o'bytes.
		/// </summary>
		/// <param name="e"></param>
		protected void OnDataReceived(DataReceivedEventArgs e)
		{
			if(DataReceived!=null)
			{
				DataReceived(this, e);
			}
		}

		#endregion


		
		protected void Read(IAsyncResult ar)
		{
			object[] state=(object[]) ar.AsyncState;
			byte[] readBuffer =(byte[]) state[0];
			// The stream this read was started on: Stop may close it or clear fs meanwhile.
			FileStream stream =(FileStream) state[1];

			if(! this.stopping)
			{
				DataReceivedEventArgs e = new DataReceivedEventArgs();
				try
				{
					stream.EndRead(ar);
					
					// Cloned because the next BeginRead reuses readBuffer while listeners may
					// still hold this packet.
					e.Bytes = (byte[]) readBuffer.Clone();

					// restart the async read
					stream.BeginRead(readBuffer, 0, 5, new AsyncCallback(Read), state);
				}
				
				// Thrown when Stop closed the stream after the check above.
				catch (Exception) when (this.stopping)
				{
					return;
				}
				// Thrown when the device is removed, etc...
				catch (System.IO.IOException ioe)
				{
					// The USWDevice was probably removed.
					this.Stop();
					e.ReceiverException = new Exception("USB Device was removed.", ioe);
				}

				// Raised after the next read is already pending, so handlers may overlap with the
				// next callback.
				this.OnDataReceived(e);

			}
			
		}
		/// <summary>
		/// Find a USB stick that we expect to be our key fob receiver. If the stick isn't found, an exception is thrown.
		/// Return an instance.
		/// </summary>
		/// <returns></returns>
		public static UsbStickReceiver FindReceiver()
		{
			UsbStickReceiver receiver = null;
			int deviceId=0; 
			string devicePath = string.Empty;
			USBSharp.USBSharp myUsb = new USBSharp.USBSharp();
			try
			{
				myUsb.CT_HidGuid();
				myUsb.CT_SetupDiGetClassDevs();
				int status = -1;
				
				int iCnt = 0;
				int bufsize = 0;
				int requiredSize = 0;
				do
				{
					status = myUsb.CT_SetupDiEnumDeviceInterfaces(iCnt);
					myUsb.CT_SetupDiGetDeviceInterfaceDetail(ref requiredSize, 0);
					bufsize = requiredSize;
	
					myUsb.CT_SetupDiGetDeviceInterfaceDetailx(ref requiredSize, bufsize);
					// look for device with vendorId and Product Id...
					if(myUsb.DevicePathName.IndexOf("vid_04b4&pid_7417") > 0)
					{
						deviceId=iCnt; 
						devicePath = myUsb.DevicePathName;
						break;
					}
					iCnt++;
				} 
				while (status != 0);

				if(devicePath == string.Empty)
				{
					// Device could not be found.
					throw new Exception("Device could not be found.");
				}

			}
			finally
			{
				// deallocate device
				if(myUsb != null) myUsb.Dispose();
			}
			// The empty case has already thrown, so a null receiver is never returned.
			if(devicePath != string.Empty)
			{
				receiver = new UsbStickReceiver(deviceId, devicePath);
			}

			return receiver;




		}
	}
}
