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

	public class JalvavanManager : Jalvavan
	{
		public int OpenRemote(int serverSerial, int port, string pass){
			password = pass;

			if(OpenRemote(serverSerial, port) != 0)
				return 1;
			
				sw.WriteLine(Constants.PNET_OPENPM);	
				Thread th = new Thread(new ThreadStart(run));
				th.Start();
				return 0;
		}		

		public int OpenRemoteIP(string ip, int port, string pass){
			password = pass;

			if(OpenRemoteIP(ip, port) != 0)
				return 1;

				sw.WriteLine(Constants.PNET_OPENPM);	
				Thread th = new Thread(new ThreadStart(run));
				th.Start();
				return 0;
		}		

		private ArrayList jalvavans;

		public ArrayList getJalvavans(){
			return jalvavans;
		}

		protected override void init(string[] dataArray){
			jalvavans = new ArrayList();
		}

		protected override void gotData(string[] dataArray){
			int dataType = int.Parse(dataArray[1]);

			Jalvavan newjalvavan = new Jalvavan();

			//fill in all the relevent info for each new jalvavan
			newjalvavan.setSerialNumber(int.Parse(dataArray[5]));
			newjalvavan.setDeviceVersion(int.Parse(dataArray[4]));
			newjalvavan.setDeviceType(dataArray[2]);
			newjalvavan.setServerAddress(GetServerAddress());
			newjalvavan.setServerID(GetServerID());
			newjalvavan.setServerPort(GetServerPort());

			switch(dataType){
				case Constants.PNET_ATTACH:
					//It's an attachment, store in the arraylist
					jalvavans.Add(newjalvavan);
					
					//and tell the listeners we got an attachment
					newjalvavan.SetAttached(true);
					OnAttach(new AttachEventArgs(newjalvavan));
					break;
				case Constants.PNET_DETACH:
					//It's a Detachment, remove from the arraylist
					jalvavans.Remove(newjalvavan);
					newjalvavan.SetAttached(false);
					OnDetach(new DetachEventArgs(newjalvavan));
					break;
			}
		}

		public override string ToString() 
		{
			string outStr = "";
			foreach (Object o in jalvavans)
			{
				Jalvavan p = (Jalvavan) o;
				outStr += p.GetDeviceType() + " - " + p.GetDeviceVersion() + "\n";
			}
			return outStr;
		}
	}
}
