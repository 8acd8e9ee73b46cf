/*
 * Exposes a remote encoder board. The open methods connect through the base class, announce the
 * device and serial number, and start a reader thread on the inherited run method. init sizes the
 * board from the device table. gotData parses each incoming record into cached input states and
 * encoder positions, and raises InputChange or PositionChange only when a value differs from the
 * cache. The getters return these cached values without contacting the device.
 */
using System;
using System.Threading;
namespace NorvoNix
{
	public class JalvavanEncoder : Jalvavan
	{
		public event InputChangeEventHandler InputChange;
		
		/// <summary>
		/// Calls each subscriber separately, marshalling onto its thread when the target is an
		/// ISynchronizeInvoke that requires it. An exception from one subscriber is caught and
		/// discarded, so the remaining subscribers still run.
		/// </summary>
		protected virtual void OnInputChange(InputChangeEventArgs e)
		{
			if (InputChange != null)
			{
				foreach (InputChangeEventHandler subscriber in InputChange.GetInvocationList())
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
		public event PositionChangeEventHandler PositionChange;
		
		/// <summary>
		/// Uses the same per-subscriber dispatch as OnInputChange, for position events.
		/// </summary>
		protected virtual void OnPositionChange(PositionChangeEventArgs e)
		{
			if (PositionChange != null)
			{
				foreach (PositionChangeEventHandler subscriber in PositionChange.GetInvocationList())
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
		
		
		private int numEncoders, numInputs;
		/// <summary>
		/// Cached per-channel state, filled by gotData and sized for four channels.
		/// </summary>
		private bool[] physicalState = new bool[4];
		private int[] encoderPosition = new int[4];
		private int[] encoderTimeStamp = new int[4];

		public JalvavanEncoder()
		{
			for(int i=0; i < 4; i++)
			{
				physicalState[i] = false;
				encoderPosition[i] = 0;
				encoderTimeStamp[i] = 0;
			}
		}
		
		/// <summary>
		/// Returns 0 after the base connection succeeds and the open line is sent, and 1 if the
		/// base connection fails. The password is stored before connecting.
		/// </summary>
		public int OpenRemote(int serverSerial, int port, int serialNumber, string pass)
		{
			this.password = pass;
			if (base.OpenRemote(serverSerial, port) == 0)
			{
				sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_ENCODER + "," + serialNumber.ToString());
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
				sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_ENCODER + "," + serialNumber.ToString());
				Thread t = new Thread(new ThreadStart(run));
				t.Start();
				return 0;
			}
			else
				return 1;
		}

		public int GetNumInputs()
		{
			return numInputs;
		}

		public int GetNumEncoders()
		{
			return numEncoders;
		}

		public long GetEncoderPosition(int Index)
		{
			return encoderPosition[Index];
		}

		public bool GetInputState(int Index)
		{
			return physicalState[Index];
		}
		
		public void SetEncoderPosition(int Index, int newVal)
		{
			return;
		}
		
		/// <summary>
		/// Reads the device-table row named by field 2. Column 3 gives the encoder count and column
		/// 4 the input count, which fix how gotData splits later records.
		/// </summary>
		protected override void init(String[] dataArray)
		{
			int index = Int32.Parse(dataArray[2]);
			numEncoders = Constants.Phid_Device_Def[index, 3];
			numInputs = Constants.Phid_Device_Def[index, 4];
		}
		
		protected override void gotData(String[] dataArray)
		{
			int i, j;
			// Fields 1 to numInputs hold one input state each. The cache is updated even when no
			// event fires.
			for (i = 0; i < numInputs; i++)
			{
				bool state = getBoolean(dataArray[i+1]);
				if(state != physicalState[i])
				{
					OnInputChange(new InputChangeEventArgs(i, state));
				}
				physicalState[i] = state;
			}
			
			for (i = 0; i < numEncoders; i++)
			{
				// Each encoder takes two fields after the inputs, time first and then position.
				// With numInputs 4, encoder 0 reads time from field 5 and position from field 6,
				// and encoder 1 from fields 7 and 8.
				int pos = Int32.Parse(dataArray[numInputs+2*i+2]);
				int time = Int32.Parse(dataArray[numInputs+2*i+1]);
				// Only a changed position raises the event; it carries the new time and the
				// displacement from the stored position.
				if(pos != encoderPosition[i])
				{
					// A stored position of 10 and a new one of 13 give a displacement of 3. The
					// cache is overwritten only after this line, which keeps the difference
					// correct.
					OnPositionChange(new PositionChangeEventArgs(i, time, pos - encoderPosition[i]));
				}
				encoderPosition[i] = pos;
				encoderTimeStamp[i] = time;
			}
		}
	}
}
