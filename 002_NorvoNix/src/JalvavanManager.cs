/*
 * Tracks devices reported by a remote server. Opening sends an open-manager line and starts a
 * reader thread, and each record handed to gotData describes one device attaching or detaching.
 * gotData builds a Jalvavan from the record, copies the manager's server address, ID and port onto
 * it, updates the list and raises Attach or Detach.
 */
using System;
using System.Collections;
using System.Threading;

namespace NorvoNix
{
	public class JalvavanManager : Jalvavan
	{
		public int OpenRemote(int serverSerial, int port, string pass){
			password = pass;

			// This two-argument overload comes from the base class. A nonzero result means the
			// connection failed, so nothing is sent and no thread starts.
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

		/// <summary>
		/// Creates a fresh, empty list each time it runs, dropping any devices listed before.
		/// </summary>
		protected override void init(string[] dataArray){
			jalvavans = new ArrayList();
		}

		protected override void gotData(string[] dataArray){
			// Field 1 selects attach or detach, and fields 2, 4 and 5 supply device type, version
			// and serial number.
			int dataType = int.Parse(dataArray[1]);

			Jalvavan newjalvavan = new Jalvavan();

			//fill in all the relevent info for each new jalvavan
			newjalvavan.setSerialNumber(int.Parse(dataArray[5]));
			newjalvavan.setDeviceVersion(int.Parse(dataArray[4]));
			newjalvavan.setDeviceType(dataArray[2]);
			newjalvavan.setServerAddress(GetServerAddress());
			newjalvavan.setServerID(GetServerID());
			newjalvavan.setServerPort(GetServerPort());

			// Any other record type matches no case, so the object built above is dropped without
			// an event.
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

		/// <summary>
		/// Lists one device per line as its type, a dash and its version.
		/// </summary>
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
