/*
 * Client for a text LED display that follows the same open sequence with its own device type. init
 * takes the row and column counts from columns 3 and 4 of the device definition row. Function 0
 * sends a row's text and function 1 sends the brightness unchanged. brightness keeps the last
 * value sent.
 */
using System.Net.Sockets;
using System.Threading;
using NorvoNix;

namespace NorvoNix
{
	//This is the JalvavanTextLED class

	public class JalvavanTextLED : Jalvavan
	{
		public int OpenRemote(int serverSerial, int port, int serialNumber, string pass){
			password = pass;

			if(OpenRemote(serverSerial, port) != 0)
				return 1;

			sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_TEXTLED + "," + serialNumber);	
			Thread th = new Thread(new ThreadStart(run));
			th.Start();
			return 0;
		}

		public int OpenRemoteIP(string ip, int port, int serialNumber, string pass){
			password = pass;

			if(OpenRemoteIP(ip, port) != 0)
				return 1;

			sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_TEXTLED + "," + serialNumber);	
			Thread th = new Thread(new ThreadStart(run));
			th.Start();
			return 0;

		}
		
		private int numRows;
		private int numColumns;
		private int brightness;

		public int GetNumRows()
		{
			return numRows;
		}

		public int GetNumColumns()
		{
			return numColumns;
		}
	
		public int GetBrightness()
		{
			return brightness;
		}

		public void SetBrightness(int newVal)
		{
			sw.WriteLine(Constants.PNET_DATAOUT + "," + 1 + "," + newVal);
			brightness = newVal;
		}

		public void SetDisplayString(int Row, string newVal)
		{
			sw.WriteLine(Constants.PNET_DATAOUT + "," + 0 + "," + Row + "," + newVal);
		}


		protected override void init(string[] dataArray){
			int inputType = int.Parse(dataArray[2]);
			numRows = Constants.Phid_Device_Def[inputType, 3];
			numColumns = Constants.Phid_Device_Def[inputType, 4];
		}	
	}
}
