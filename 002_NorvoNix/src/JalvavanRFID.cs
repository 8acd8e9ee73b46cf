/*
 * Handles a remote RFID reader with digital outputs. After opening, each record given to gotData
 * refreshes the cached output states and, when it carries a tag, stores the tag and raises Tag.
 * SetOutputState sends a data-out line and caches the new state, and the getters read only these
 * cached values.
 */
using System;
using System.Threading;
namespace NorvoNix
{
	public class JalvavanRFID : Jalvavan
	{
		public event TagEventHandler Tag;
		
		/// <summary>
		/// Dispatches to each subscriber on its own thread when its target needs it. A subscriber's
		/// exception is swallowed so the others still run.
		/// </summary>
		protected virtual void OnTag(TagEventArgs e)
		{
			if (Tag != null)
			{
				foreach (TagEventHandler subscriber in Tag.GetInvocationList())
				{
					System.ComponentModel.ISynchronizeInvoke syncInvoke = subscriber.Target as System.ComponentModel.ISynchronizeInvoke;
					try
					{
						if (syncInvoke != null && syncInvoke.InvokeRequired)
							syncInvoke.Invoke(subscriber, new object[] { this, e });
						else
							subscriber(this, e);
					}
					catch { }
				}
			}
		}
		
		
		private int numOutputs;
		private bool[] outputStates = new bool[4];
		private String lastTag = "";
		
		public JalvavanRFID()
		{
			for (int i = 0; i < 4; i++)
			{
				outputStates[i] = false;
			}
		}
		
		/// <summary>
		/// Returns 0 once the base connection succeeds and the open line is sent, otherwise 1.
		/// </summary>
		public int OpenRemote(int serverSerial, int port, int serialNumber, string pass)
		{
			this.password = pass;
			if (base.OpenRemote(serverSerial, port) == 0)
			{
				sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_RFID + "," + serialNumber.ToString());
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
				sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_RFID + "," + serialNumber.ToString());
				Thread t = new Thread(new ThreadStart(run));
				t.Start();
				return 0;
			}
			else
				return 1;
		}
		
		public int GetNumOutputs()
		{
			return numOutputs;
		}
		
		public bool GetOutputState(int Index)
		{
			return outputStates[Index];
		}
		
		public void SetOutputState(int Index, bool newVal)
		{
			int value;
			// The wire format uses 1 for on and 0 for off.
			if (newVal == true)
				value = 1;
			else
				value = 0;
			sw.WriteLine(Constants.PNET_DATAOUT + "," + Index.ToString() + "," + value.ToString());
			outputStates[Index] = newVal;
		}
		
		public string GetLastTag()
		{
			return lastTag;
		}
		
		protected override void init(String[] dataArray)
		{
			int index = Int32.Parse(dataArray[2]);
			// The output count comes from column 3 of the device-table row named by field 2, and
			// it bounds the loop in gotData.
			numOutputs = Constants.Phid_Device_Def[index, 3];
		}
		
		protected override void gotData(String[] dataArray)
		{
			for (int i = 0; i < numOutputs; i++)
			{
				// Field 1 packs one character per output, and output i is parsed from character i.
				// Three outputs therefore need a field of at least three characters.
				outputStates[i] = getBoolean(dataArray[1].Substring(i, 1));
			}
			
			// A third field appears only when the record carries a tag. Two-field records update
			// the outputs only.
			if (dataArray.Length == 3)
			{
				lastTag = dataArray[2];
				OnTag(new TagEventArgs(lastTag));
			}
		}
		
	}
}
