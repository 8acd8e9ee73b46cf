/*
 * Client for a text LCD that follows the same open sequence as the other devices, with its own
 * device type in the open request. init takes the row and column counts from columns 3 and 4 of
 * the device definition row. Each setter sends an output line whose first number selects the
 * function: 0 sets a row's text, 1 the backlight, 2 the cursor and 3 blinking. The boolean fields
 * hold the last values sent, not values reported by the server.
 */
using System;
using System.Net.Sockets;
using System.Collections;
using System.Threading;
using NorvoNix;

namespace NorvoNix
{
	//This is the JalvavanTextLCD class

	public class JalvavanTextLCD : Jalvavan
	{
		public int OpenRemote(int serverSerial, int port, int serialNumber, string pass){
			password = pass;

			if(OpenRemote(serverSerial, port) != 0)
				return 1;
			
			sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_TEXTLCD + "," + serialNumber);	
			Thread th = new Thread(new ThreadStart(run));
			th.Start();
			return 0;
		}		
		
		public int OpenRemoteIP(string ip, int port, int serialNumber, string pass){
			password = pass;

			if(OpenRemoteIP(ip, port) != 0)
				return 1;

			sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_TEXTLCD + "," + serialNumber);	
			Thread th = new Thread(new ThreadStart(run));
			th.Start();
			return 0;
		}
			
		private int numRows;
		private int numColumns;

		private Boolean m_blnCursorOn, m_blnCursorBlink, m_blnBacklight;

		public int GetNumRows()
		{
			return numRows;
		}

		public int GetNumColumns()
		{
			return numColumns;
		}
	
		public Boolean GetBacklight()
		{
			return m_blnBacklight;
		}

		public Boolean GetCursorOn()
		{
			return m_blnCursorOn;
		}

		public Boolean GetCursorBlink()
		{
			return m_blnCursorBlink;
		}

		public void SetBacklight(Boolean newVal)
		{
			int val = 0;
			if (newVal) val = 1;
			sw.WriteLine(Constants.PNET_DATAOUT + "," + 1 + "," + val);
			m_blnBacklight = newVal;
		}

		public void SetCursorOn(Boolean newVal)
		{
			int val = 0;
			if (newVal) val = 1;
			sw.WriteLine(Constants.PNET_DATAOUT + "," + 2 + "," + val);
			m_blnCursorOn = newVal;
		}


		public void SetCursorBlink(Boolean newVal)
		{
			int val = 0;
			if (newVal) val = 1;
			sw.WriteLine(Constants.PNET_DATAOUT + "," + 3 + "," + val);
			m_blnCursorBlink = newVal;
		}
		
		
		/// <summary>
		/// The row number and text are sent unchanged after function 0.
		/// </summary>
		public void SetDisplayString(int Row, string newVal)
		{
			sw.WriteLine(Constants.PNET_DATAOUT + "," + 0 + "," + Row + "," + newVal);
		}

		
		/// <summary>
		/// Rows come from column 3 and columns from column 4.
		/// </summary>
		protected override void init(string[] dataArray){
			int inputType = int.Parse(dataArray[2]);
			numRows = Constants.Phid_Device_Def[inputType, 3];
			numColumns = Constants.Phid_Device_Def[inputType, 4];
		}
	}
}
