/*
 * Client for a remote temperature sensor with up to eight inputs. Opening writes "1,16,<serial>"
 * and starts run on a thread. init sets numTempInputs from column 3 of the device row, and gotData
 * reads one value per input from dataArray[1] onward. Values are stored as received; stateImperial
 * only changes what GetTemperature returns and what TemperatureChange carries, using value × 1.8 +
 * 32.
 */
using System;
using System.ComponentModel;

namespace NorvoNix
{
    public class JalvavanTemperatureSensor:Jalvavan
    {
        private double[] Temperature = new double[8];
        private int numTempInputs;
        private double[] lastTrigger = new double[8];
        private double[] TempChangeTrigger = new double[8];
        private bool stateImperial;

        /// <summary>
        /// -500 is the starting value of each reading and reference, so GetTemperature returns -500
        /// before any report. With the default trigger of 5, any first report outside -505 to -495
        /// raises an event.
        /// </summary>
        public JalvavanTemperatureSensor()
        {
            for (int i = 0; i < Temperature.Length; i++)
            {
                Temperature[i] = -500;
                lastTrigger[i] = -500;
                TempChangeTrigger[i] = 5;
            }
        }

        public int OpenRemote(int serverSerial, int port, int serialNumber, string pass)
        {
            password = pass;
            if (OpenRemote(serverSerial, port) != 0)
                return 1;
            sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_TEMPERATURESENSOR + "," + serialNumber);
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.run));
            thread.Start();
            return 0;
        }

        public int OpenRemoteIP(string ip, int port, int serialNumber, string pass)
        {
            password = pass;
            if (OpenRemoteIP(ip, port) != 0)
                return 1;
            sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_TEMPERATURESENSOR + "," + serialNumber);
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.run));
            thread.Start();
            return 0;
        }

        public event TemperatureChangeEventHandler TemperatureChange;
        protected virtual void OnTemperatureChange(TemperatureChangeEventArgs e)
        {
            if (TemperatureChange != null)
            {
                foreach (TemperatureChangeEventHandler del in TemperatureChange.GetInvocationList())
                {
                    ISynchronizeInvoke target = del.Target as ISynchronizeInvoke;
                    try
                    {
                        if ((target != null) && target.InvokeRequired)
                            target.Invoke(del, new object[] { this, e });
                        else
                            del(this, e);
                    }
                    catch (Exception ex)
                    {
                    }

                }
            }
        }

        public int GetNumTemperatureInputs()
        {
            return numTempInputs;
        }

        public double GetTemperature(int Index)
        {
            double val = Temperature[Index];
            // The conversion happens on every read, so toggling SetUseImperial changes the result
            // at once, without a new report.
            if (stateImperial)
                val = val * 1.8 + 32;
            return val;
        }
        public double GetTemperatureChangeTrigger(int Index)
        {
            return TempChangeTrigger[Index];
        }

        /// <summary>
        /// The trigger is compared against stored values, so it stays in received units even while
        /// stateImperial is set.
        /// </summary>
        public void SetTemperatureChangeTrigger(int Index, double newVal)
        {
            TempChangeTrigger[Index] = newVal;
        }

        public void SetUseImperial(bool newVal)
        {
            stateImperial = newVal;
        }

        protected override void init(string[] dataArray)
        {
            int deviceID = int.Parse(dataArray[2]);
            numTempInputs = Constants.Phid_Device_Def[deviceID, 3];
        }

        protected override void gotData(string[] dataArray)
        {
            double val = 0;
            for (int i = 0; i < numTempInputs; i++)
            {
                val = double.Parse(dataArray[i + 1], System.Globalization.CultureInfo.InvariantCulture);

                // Example with trigger 5 and imperial on: a reading of 25 after the start value
                // fires with 77 (25 × 1.8 + 32) and sets the reference to 25. A reading of 28 only
                // updates the stored value, and 30 fires with 86.
                if ((val <= lastTrigger[i] - TempChangeTrigger[i]) || (val >= lastTrigger[i] + TempChangeTrigger[i]))
                {
                    double cal = val;
                    if (stateImperial)
                        cal = val * 1.8 + 32;
                    this.OnTemperatureChange(new TemperatureChangeEventArgs(i, cal));
                    lastTrigger[i] = val;
                }
                Temperature[i] = val;
            }
        }
    }
}
