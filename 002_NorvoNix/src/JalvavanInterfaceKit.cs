/*
 * Client for an interface kit with digital outputs, digital inputs and analog sensors. It opens a
 * connection through the base class, sends an open request naming its device type and the wanted
 * serial, and starts run on a new thread. init takes the input, output and sensor counts from the
 * device definition table. gotData decodes a packed status string in which each output and each
 * input takes one character and each sensor takes three. Sensor readings are scaled to 0..1000 and
 * reported when they move by at least the change trigger. Output and ratiometric setters send a
 * line to the server immediately, while normalisation and trigger settings stay local.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.ComponentModel;
using NorvoNix;

namespace NorvoNix
{
	//This is the JalvavanInterfaceKit class

	public class JalvavanInterfaceKit : Jalvavan
	{
		/// <summary>
		/// The constructor fills all eight sensor slots. A last value of 65535 lies more than any
		/// trigger above 1000 from every scaled reading, so the first reading of each sensor raises
		/// SensorChange.
		/// </summary>
		public JalvavanInterfaceKit(){
			for(int i = 0; i != 8; ++i)
			{
				//Arbitrary initial values
				this.sensorChangeTrigger[i] = 10;
				this.sensorNormMax[i] = 1000;
				this.sensorNormMin[i] = 0;

				//Invalid values so we can detect input changes
				this.sensorValue[i] = 65535;
				this.sensorLastValue[i] = 65535;
			}
		}

		/// <summary>
		/// The password must be stored before run starts, because run uses it to answer the
		/// challenge. A return of 0 means only that the connection is open and the request was
		/// sent. Attachment arrives later through the Attach event on the reader thread.
		/// </summary>
		public int OpenRemote(int serverSerial, int port, int serialNumber, string pass){
			password = pass;

			if(OpenRemote(serverSerial, port) != 0)
				return 1;
			
			sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_INTERFACEKIT + "," + serialNumber);	
			Thread th = new Thread(new ThreadStart(run));
			th.Start();
			return 0;
		}		
		
		/// <summary>
		/// Same sequence as OpenRemote, but it connects to a known address instead of broadcasting.
		/// </summary>
		public int OpenRemoteIP(string ip, int port, int serialNumber, string pass){
			password = pass;

			if(OpenRemoteIP(ip, port) != 0)
				return 1;

			sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_INTERFACEKIT + "," + serialNumber);	
			Thread th = new Thread(new ThreadStart(run));
			th.Start();
			return 0;
		}

		private int numSensors;
		private int numInputs;
		private int numOutputs;
		private bool ratiometric = false;

		/// <summary>
		/// Arrays have fixed capacity. gotData writes only indexes below numOutputs and numInputs.
		/// </summary>
		private Boolean[] outputStates = new Boolean[32];
		private Boolean[] inputStates = new Boolean[32];

		//Note: all indexes go from 0 -> n-1
		private int[] sensorValue = new int[8];
		private int[] sensorLastValue = new int[8];
		private int[] sensorNormMin = new int[8];
		private int[] sensorNormMax = new int[8];
		private int[] sensorChangeTrigger = new int[8];

		public int GetNumOutputs()
		{
			return numOutputs;
		}

		public int GetNumInputs()
		{
			return numInputs;
		}

		public int GetNumSensors()
		{
			return numSensors;
		}

		//Index is number is index, not jalvavan number
		public Boolean GetInputState(int Index)
		{
			// Returns the cached value last written by the reader thread and sends no request.
			return inputStates[Index];
		}

		//Index is number is index, not jalvavan number
		public Boolean GetOutputState(int Index)
		{
			return outputStates[Index];
		}

		//Index is number is index, not jalvavan number
		public int GetSensorValue(int Index)
		{
			return sensorValue[Index];
		}

		//Index is number is index, not jalvavan number
		public int GetSensorNormalizeMinimum(int Index)
		{	
			return sensorNormMin[Index];
		}
		
		//Index is number is index, not jalvavan number
		public int GetSensorNormalizeMaximum(int Index)
		{
			return sensorNormMax[Index];
		}

		//Index is number is index, not jalvavan number
		public int GetSensorChangeTrigger(int Index)
		{	
			return sensorChangeTrigger[Index];
		}


		//Index is number is index, not jalvavan number
		public void SetOutputState(int Index, Boolean newVal)
		{
			int newVal2 = 0;
			if (newVal) newVal2 = 1;
			// The server receives the index and 0 or 1. The local cache is updated before any
			// confirmation, and the next data line replaces it with the server's report.
			sw.WriteLine(Constants.PNET_DATAOUT + "," + Index + "," + newVal2);
			outputStates[Index] = newVal;
		}

		//Index is number is index, not jalvavan number
		public void SetSensorNormalizeMinimum(int Index, int newVal)
		{
			sensorNormMin[Index] = newVal;
		}

		//Index is number is index, not jalvavan number
		public void SetSensorNormalizeMaximum(int Index, int newVal)
		{
			sensorNormMax[Index] = newVal;
		}

		//Index is number is index, not jalvavan number
		public void SetSensorChangeTrigger(int Index, int newVal)
		{
			sensorChangeTrigger[Index] = newVal;
		}

		public void SetRatiometric(bool newVal)
		{
			int i = 0;
			if(newVal)
				i = 1;
			
			// Uses the output message format with the reserved index 99 in place of an output
			// index.
			sw.WriteLine(Constants.PNET_DATAOUT + "," + 99 + "," + i);
			this.ratiometric = newVal;
		}

		public bool GetRatiometric()
		{
			return this.ratiometric;
		}

		//events
		public event InputChangeEventHandler InputChange;
		protected virtual void OnInputChange(InputChangeEventArgs e)
		{
		    if(InputChange != null)
            {
                foreach (InputChangeEventHandler h in InputChange.GetInvocationList())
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

		public event SensorChangeEventHandler SensorChange;
		protected virtual void OnSensorChange(SensorChangeEventArgs e){
		    if(SensorChange != null)
            {
                foreach (SensorChangeEventHandler h in SensorChange.GetInvocationList())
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

		protected override void init(string[] dataArray){
			int inputType = int.Parse(dataArray[2]);
			// Columns 3, 4 and 5 of the device row give the sensor, input and output counts.
			numInputs = Constants.Phid_Device_Def[inputType, 4];
			numOutputs = Constants.Phid_Device_Def[inputType, 5];
			numSensors = Constants.Phid_Device_Def[inputType, 3];
		}

		/// <summary>
		/// Field 1 is read left to right: outputs, then inputs, then sensors. With 2 outputs, 2
		/// inputs and 1 sensor, "1001500" gives outputs true and false, inputs false and true, and
		/// a sensor reading of 500.
		/// </summary>
		protected override void gotData(string[] dataArray){
			int pos = 0;
		
			for(int i = 0; i < numOutputs; i++)
			{
				Boolean value = getBoolean(dataArray[1].Substring(pos, 1));
				outputStates[i] = value;
				pos++;
			}

			for(int i = 0; i < numInputs; i++){
				Boolean value = getBoolean(dataArray[1].Substring(pos, 1));
				// InputChange fires only when the new state differs from the cached one. Cached
				// states start false, so a first report of true fires and a first report of false
				// does not.
				if(value != inputStates[i])
				{
					OnInputChange(new InputChangeEventArgs(i, value));
				}

				inputStates[i]=value;
				pos++;
			}

			for(int i = 0; i < numSensors; i++)
			{	
				int value = 0;
				int newValue = 0;

				try
				{
					// Each sensor takes three characters, trimmed. Text that does not parse leaves
					// that sensor's values unchanged.
					value = int.Parse(dataArray[1].Substring(pos, 3).Trim());
				}
				catch(Exception e) 
				{
					//no reading for this sensor: keep its last value
					pos +=3;
					continue;
				}

				// With min 100 and max 600, a reading of 350 gives (250*1000)/500 = 500. Integer
				// division truncates, and out-of-range results are clamped to 0..1000.
				newValue = ((value-sensorNormMin[i]) * 1000)/(sensorNormMax[i]-sensorNormMin[i]);

				if(newValue < 0) newValue = 0;
				if(newValue > 1000) newValue = 1000;
				
				// The comparison is with the last reported value, not the last reading. With last
				// 500 and trigger 10, a reading of 495 is stored silently and 490 fires.
				// sensorValue is updated on every reading.
				if(newValue <= (sensorLastValue[i]-sensorChangeTrigger[i]) || newValue >= (sensorLastValue[i]+sensorChangeTrigger[i]))
				{
					OnSensorChange(new SensorChangeEventArgs(i, newValue));
					sensorLastValue[i] = newValue;
				}

				sensorValue[i] = newValue;
				pos +=3;
			}
		}
		
	}

}
