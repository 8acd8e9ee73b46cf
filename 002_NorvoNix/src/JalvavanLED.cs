/*
 * Drives a remote LED board. The open methods connect through the base class, announce the device
 * and serial number, and start a reader thread. Setting an LED sends a data-out line and records
 * the level locally.
 */
using System;
using System.Threading;
namespace NorvoNix
{
	public class JalvavanLED : Jalvavan
	{
		int numLEDs;
		private int[] LED_Power = new int[64];

		public JalvavanLED()
		{
			for (int i = 0; i < numLEDs; i++)
				LED_Power[i] = 0;
		}
		
		public int OpenRemote(int serverSerial, int port, int serialNumber, string pass)
		{
			this.password = pass;
			if (base.OpenRemote(serverSerial, port) == 0)
			{
				sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_LED + "," + serialNumber.ToString());
				Thread t = new Thread(new ThreadStart(run));
				t.Start();
				return 0;
			}
			else
				return 1;
		}
		
		public int OpenRemoteIP(String ip, int port, int serialNumber, string pass)
		{
			this.password = pass;
			if (base.OpenRemoteIP(ip, port) == 0)
			{
				sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_LED + "," + serialNumber.ToString());
				Thread t = new Thread(new ThreadStart(run));
				t.Start();
				return 0;
			}
			else
				return 1;
		}
		
		public int GetNumLEDs()
		{
			return numLEDs;
		}

		/// <summary>
		/// Returns the last level set through SetDiscreteLED, not a value read back from the board.
		/// </summary>
		public int GetDiscreteLED(int Index)
		{
			return LED_Power[Index];
		}

		public void SetDiscreteLED(int Index, int newVal)
		{
			// The line carries the data-out code, the LED index and the level, separated by
			// commas. The cache is written only after the send.
			sw.WriteLine(Constants.PNET_DATAOUT + "," + Index.ToString() + "," + newVal.ToString());
			LED_Power[Index] = newVal;
		}
		
		/// <summary>
		/// Takes the LED count from column 3 of the device-table row named by field 2.
		/// </summary>
		protected override void init(String[] dataArray)
		{
			int index = Int32.Parse(dataArray[2]);
			numLEDs = Constants.Phid_Device_Def[index, 3];
		}
	}
}
