/*
 * Base client for a device reached through a remote server over a line-based TCP text protocol. A
 * subclass sets the password and calls OpenRemote or OpenRemoteIP to connect. OpenRemote first
 * finds the server by broadcasting a serial number over UDP, while OpenRemoteIP connects to a
 * known address. run then reads comma-separated lines on its own thread until the stream ends or a
 * message ends the session. It answers the authentication challenge with an MD5 digest, and passes
 * open and data messages to the virtual init and gotData hooks. It raises Attach, Detach and Error
 * through handlers that may be marshalled to another thread.
 */
using System;
using System.Security;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.ComponentModel;
using System.Configuration;

namespace NorvoNix
{
    	public class Jalvavan {
		//serial number of this jalvavan.
		protected int serialNumber;

		//jalvavan device version number
		protected int deviceVersion;

		//whether this jalvavan is attached or not
		protected Boolean attached = false;

		//device type
		protected string deviceType;

		//password
		protected string password;

		public event AttachEventHandler Attach;
		/// <summary>
		/// Each subscriber is called on its own, so one failing handler does not stop the others,
		/// and any exception it throws is ignored. If a handler's target is an ISynchronizeInvoke
		/// that needs marshalling, such as a control owned by another thread, the call runs
		/// synchronously on that target's thread.
		/// </summary>
		protected virtual void OnAttach(AttachEventArgs e)
        {
            if(Attach != null)
            {
                foreach (AttachEventHandler h in Attach.GetInvocationList())
                {
                    ISynchronizeInvoke invoker = h.Target as ISynchronizeInvoke;
                    try
                    {
                        if (invoker != null && invoker.InvokeRequired)
                        {
                            invoker.Invoke(h, new object[] { this, e });
                        }
                        else
                        {
                            h(this, e);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

		public event DetachEventHandler Detach;
		/// <summary>
		/// Delivers Detach the same way as OnAttach: one call per subscriber, marshalled where
		/// needed, with exceptions ignored.
		/// </summary>
		protected virtual void OnDetach(DetachEventArgs e)
        {
            if(Detach != null)
            {
                foreach (DetachEventHandler h in Detach.GetInvocationList())
                {
                    ISynchronizeInvoke invoker = h.Target as ISynchronizeInvoke;
                    try
                    {
                        if (invoker != null && invoker.InvokeRequired)
                        {
                            invoker.Invoke(h, new object[] { this, e });
                        }
                        else
                        {
                            h(this, e);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

		public event ErrorEventHandler Error;
		/// <summary>
		/// Delivers Error the same way as OnAttach. run raises it just before Close, so these
		/// handlers run before Detach.
		/// </summary>
		protected virtual void OnError(ErrorEventArgs e)
        {
            if(Error != null)
            {
                foreach (ErrorEventHandler h in Error.GetInvocationList())
                {
                    ISynchronizeInvoke invoker = h.Target as ISynchronizeInvoke;
                    try
                    {
                        if (invoker != null && invoker.InvokeRequired)
                        {
                            invoker.Invoke(h, new object[] { this, e });
                        }
                        else
                        {
                            h(this, e);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

		
		//A TCP socket
		protected TcpClient client = null;

		/// <summary>
		/// All three wrap the same socket stream and are created together in initNet. run alone
		/// reads sr, while the public setters in subclasses write through sw.
		/// </summary>
		protected NetworkStream ns = null;
		protected StreamReader sr = null;
		protected StreamWriter sw = null;

		//Server ID
		protected int ServerID;

		//Port on which to connect to the remote server
		protected int Port;

		//IP address to connect to
		protected string IPAddr;

		//Opens a connection
		protected int OpenRemote(int serial, int port)
		{
			//First we ask who has this serial number by broadcasting
			byte[] sendBytes;
			byte[] recBytes;
			string s1;
			// The request is a constant prefix, a comma, the serial and a newline, so serial 1234
			// sends "<prefix>,1234\n".
			s1 = Constants.PNET_UDPPACKETASCII + "," + serial + "\n";
			sendBytes = Encoding.ASCII.GetBytes(s1);

			//receive buffer
			recBytes = new byte[40];
			// Declared outside the try so that the finally block can close the UDP socket on every
			// path, including after a successful TCP open.
			Socket listener = null;
			try{
				//broadcast it
				listener = new Socket(AddressFamily.InterNetwork,SocketType.Dgram,ProtocolType.Udp);
				//The program's broadcastAddress setting can point it at one machine
				IPAddress sendto = IPAddress.Parse(ConfigurationManager.AppSettings["broadcastAddress"] ?? "255.255.255.255");
				// The same port number is used for the UDP broadcast and for the later TCP
				// connection.
				IPEndPoint endpoint = new IPEndPoint(sendto, port);
				// ReceiveFrom overwrites this endpoint with the sender's address, and that address
				// becomes the TCP target.
				EndPoint temp = endpoint;

				// Sending to a broadcast address requires this flag. A ReceiveFrom timeout throws
				// a SocketException, which the catch below turns into a return of 1.
				listener.EnableBroadcast = true;
				//no answer within five seconds fails the open
				listener.ReceiveTimeout = 5000;

				listener.SendTo(sendBytes, endpoint);

				//receive data
				listener.ReceiveFrom(recBytes, 0, recBytes.Length, SocketFlags.None, ref temp);

				string ip;
				// Only the first datagram is read, up to 40 bytes. Its first byte must be the
				// reply marker.
				if(recBytes[0] == Constants.PNET_UDPPACKETREPLYASCII)
				{
					string s = Encoding.ASCII.GetString(recBytes, 0, recBytes.Length);
					// The reply number starts after the marker and one separator character.
					int sn = int.Parse(s.Substring(2).Trim());
					// A serial of -1 accepts the first server that replies, whatever its serial.
					if(sn==serial || serial == -1) {
						ip = temp.ToString().Split(':')[0];
					}else
					{
						Console.WriteLine("Got a UDP packet with the wrong serial number");
						return 1;
					}
				}else
				{
					Console.WriteLine("Recieved an invalid UDP packet");
					return 1;
				}

				//Now we open the connection
				if(initNet(ip, port) != 0)
					return 1;
			}catch(SocketException ex) 
			{
				Console.WriteLine("Problem creating UDP socket");
				return 1;
			}finally
			{
				if(listener != null)
					listener.Close();
			}

			// Returns 0 on success and 1 on failure, the convention the subclasses test with != 0.
			return 0;
		}

		/// <summary>
		/// Skips discovery and connects straight to the given address.
		/// </summary>
		protected int OpenRemoteIP(string ip, int port)
		{
			return initNet(ip,port);
		}

		/// <summary>
		/// AutoFlush sends each WriteLine at once, and NewLine "\n" matches the line ending that
		/// the server's lines are split on. IPAddr and Port are recorded only after the connection
		/// succeeds.
		/// </summary>
		private int initNet(string ip, int port)
		{
			try{
				client = new TcpClient(ip, port);
				ns = client.GetStream();
				sr = new StreamReader(ns);
				sw = new StreamWriter(ns);
				sw.AutoFlush = true;
				sw.NewLine = "\n";

				IPAddr = ip;
				Port = port;
			}catch(Exception e)
			{
				Console.WriteLine("Error opening socket");
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// attached is cleared before anything else. Detach is raised only if every close succeeds,
		/// because an exception jumps past OnDetach to the catch.
		/// </summary>
		public void Close(){
			attached = false;
			try
			{
				ns.Close();	
				sw.Close();
				sr.Close();
				client.Close();

				OnDetach(new DetachEventArgs(this));
			}catch (Exception e)
			{
				Console.WriteLine("Error closing socket");
			}
		}

		/// <summary>
		/// Called with the whole split line when the server reports the device open. Subclasses
		/// read the device definition index from field 2.
		/// </summary>
		protected virtual void init(string[] dataArray)
		{
		}

		/// <summary>
		/// Called with the whole split line for data lines and for attach and detach state lines.
		/// Field 1 carries the payload.
		/// </summary>
		protected virtual void gotData(string[] dataArray)
		{	
		}

		//Should run in its own thread
		public void run() {
			string line;
			string[] result;
			int msg;
			// The loop ends when the read throws or returns null, which happens when the server
			// closes the stream. Both paths reach the Close call after the loop. Messages that
			// call Close themselves return instead, so Close is not run twice.
			while (true) {
				try {
					line = sr.ReadLine();
				} catch (Exception e) {
					Console.WriteLine("IO error reading from socket");
					break;
				}

				if(line == null)
					break;

				result = line.Split(',');
				msg = int.Parse(result[0]);

				switch(msg)
				{
				case Constants.PNET_AUTHREQUEST:
				{
					// The challenge carries a time value in field 1 and the server ID in field 2.
					// The reply is the lowercase hex MD5 of the decimal time followed by the
					// password, so time 1000 and password "pw" hash the ASCII text "1000pw".
					long time = long.Parse(result[1]);
					ServerID = int.Parse(result[2]);
		
					string value = time + "" + password;
					string valueDigest="";
			
					//md5
					try {
						MD5 md5 = new MD5CryptoServiceProvider();
						byte [] result1 = md5.ComputeHash (Encoding.ASCII.GetBytes (value));
						valueDigest = byteArrayToHexString(result1);
					}catch (Exception e)
					{
						Console.WriteLine("Problem doing md5");
						return;
					}
				
					sw.WriteLine(Constants.PNET_AUTHREPLY + "," + valueDigest);
				break;	
				}
				case Constants.PNET_DEVICESTATE:
				{
					switch(int.Parse(result[1]))
					{
					case Constants.PNET_OPEN:
						// Field 2 selects a row of Phid_Device_Def, and column 0 of that row
						// indexes Phid_DeviceName. Field 3 is the version and field 4 the serial.
						// init runs before attached is set and Attach is raised, so handlers
						// already see the subclass's counts.
						deviceType = Constants.Phid_DeviceName[Constants.Phid_Device_Def[int.Parse(result[2]),0]];

						deviceVersion = int.Parse(result[3]);

						serialNumber = int.Parse(result[4]);

						init(result);
						attached = true;
                        OnAttach(new AttachEventArgs(this));
						break;

					case Constants.PNET_CLOSED:
						Close();
						return;
					case Constants.PNET_ATTACH:
						gotData(result);
						break;

					case Constants.PNET_DETACH:
						gotData(result);
						break;

					// Treated like an open for counts and the attached flag, but it leaves the
					// type, version and serial as they are and raises no Attach.
					case Constants.PNET_PMOPEN:
						init(result);
						attached = true;
					    break;

					default:
						Console.WriteLine("Got bad device state");
						break;
					}
					break;
				}
				case Constants.PNET_ERROR:
				{
					switch(int.Parse(result[1])) 
					{
					case Constants.PNET_NODEVICE:
						// Error is raised with the message and code, then the connection is closed
						// and the reader thread ends.
						OnError(new ErrorEventArgs(Constants.Phid_ErrorDescriptions[Constants.EJALVAVAN_NOTFOUND],Constants.EJALVAVAN_NOTFOUND));
						Close();
						return;
					case Constants.PNET_AUTHFAILED:           
						OnError(new ErrorEventArgs(Constants.Phid_ErrorDescriptions[Constants.EJALVAVAN_BADPASSWORD],Constants.EJALVAVAN_BADPASSWORD));
						Close();
						return;
					default:
						Console.WriteLine("Got bad error");
						break;

					}
					break;
				}
				case Constants.PNET_DATAIN:
				{
					gotData(result);
					break;
				}
				default:
					Console.WriteLine("Got bad data");
					break;
				}
			}
			// Runs when the loop ends through a read error or end of stream.
			Close();
		}

		/// <summary>
		/// These setters only change local fields and send nothing to the server.
		/// </summary>
		public void setDeviceType(string type){
			deviceType = type;
		}

		public void setDeviceVersion(int version){
			deviceVersion = version;
		}

		public void setSerialNumber(int serial){
			serialNumber = serial;
		}

		public void setServerAddress(string address){
			IPAddr = address;
		}

		public void setServerPort(int port){
			Port = port;
		}

		public void setServerID(int id){
			ServerID = id;
		}

		public int GetSerialNumber(){
			return serialNumber;
		}

		public int GetDeviceVersion(){
			return deviceVersion;
		}

		public Boolean IsAttached()
		{
			return attached;
		}

		public int GetServerPort(){
			return Port;
		}

		public int GetServerID(){
			return ServerID;
		}

		public string GetServerAddress(){
			return IPAddr;
		}

		/// <summary>
		/// Changes only the local flag and raises no event.
		/// </summary>
		public void SetAttached(Boolean set){
			attached = set;
		}

		public string GetDeviceType() {
			return deviceType;
		}

		/// <summary>
		/// Two objects are equal when serial, device type and version match. The connection fields
		/// are not compared.
		/// </summary>
		public override bool Equals(object comp) 
		{
			Jalvavan comparand = (Jalvavan) comp;
			if(comparand.GetSerialNumber() != serialNumber)
				return false;
			if(!comparand.GetDeviceType().Equals(deviceType))
				return false;
			if(comparand.GetDeviceVersion() != deviceVersion)
				return false;

			return true;
		}

		/// <summary>
		/// Only "1" gives true. "0", "?" and any other text give false.
		/// </summary>
		protected Boolean getBoolean(string data)
		{
			if(data.Equals("?"))
				return false;
			if(data.Equals("1"))
				return true;
			if(data.Equals("0"))
				return false;

			return false;
		}

		/// <summary>
		/// Writes two lowercase hex digits per byte, high nibble first, so 0xA7 becomes "a7" and a
		/// 16-byte MD5 hash becomes 32 characters. A null or empty array returns null.
		/// </summary>
		private static string byteArrayToHexString(byte[] in1)
		{
			byte ch = 0x00;
			int i = 0;

			if (in1 == null || in1.Length <= 0)
				return null;

			String [] pseudo = { "0", "1", "2", "3",
								"4", "5", "6", "7",
								"8", "9", "a", "b",
								"c", "d", "e", "f"};

			string outs = "";
			for (i = 0; i < in1.Length; i++) 
			{
					ch = (byte) (in1[i] & 0xF0);
					ch = (byte) (ch >> 4);
					ch = (byte) (ch & 0x0F);   
					outs += pseudo[ch];
					ch = (byte) (in1[i] & 0x0F);   
					outs += pseudo[ch];
			}
			return outs;
		}
   }
}
