/*
 * Client for a remote weight sensor that holds a single reading. Opening writes "1,8,<serial>" and
 * starts run on a thread. gotData stores each value from dataArray[1] in Weight and raises
 * WeightChange when the value is at least WeightChangeTrigger away from lastweight, the value at
 * the previous event. The imperial setting converts only the returned and reported values, using
 * PoundsPerKilogram.
 */
using System;
using System.ComponentModel;

namespace NorvoNix
{
    public class JalvavanWeightSensor:Jalvavan
    {
        private int numInputs;
        private double Weight;
        private double lastweight;
        private double WeightChangeTrigger;
        private bool stateImperial;
        private const double PoundsPerKilogram = 2.20462262;

        /// <summary>
        /// With these start values, GetWeight returns -500 before any report, and with trigger 5
        /// any first report outside -505 to -495 fires.
        /// </summary>
        public JalvavanWeightSensor()
        {
            Weight = -500;
            lastweight = -500;
            WeightChangeTrigger = 5;
        }

        /// <summary>
        /// Returns 1 when the base connect fails, with nothing written, and 0 otherwise.
        /// </summary>
        public int OpenRemote(int serverSerial, int port, int serialNumber, string pass)
        {
            password = pass;
            if (OpenRemote(serverSerial, port) != 0)
                return 1;
            sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_WEIGHTSENSOR + "," + serialNumber);
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.run));
            thread.Start();
            return 0;
        }

        public int OpenRemoteIP(string ip, int port, int serialNumber, string pass)
        {
            password = pass;
            if (OpenRemoteIP(ip, port) != 0)
                return 1;
            sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_WEIGHTSENSOR + "," + serialNumber);
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.run));
            thread.Start();
            return 0;
        }

        public event WeightChangeEventHandler WeightChange;
        protected virtual void OnWeightChange(WeightChangeEventArgs e)
        {
            if (WeightChange != null)
            {
                foreach (WeightChangeEventHandler del in WeightChange.GetInvocationList())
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

        /// <summary>
        /// With stateImperial set, the stored value in kilograms is returned in pounds.
        /// </summary>
        public double GetWeight()
        {
            double val = Weight;
            if (stateImperial)
                val = val * PoundsPerKilogram;
            return val;
        }
        public double GetWeightChangeTrigger()
        {
            return WeightChangeTrigger;
        }

        /// <summary>
        /// The trigger is compared against stored values, so it stays in the received unit even
        /// when imperial output is on.
        /// </summary>
        public void SetWeightChangeTrigger(double newVal)
        {
            WeightChangeTrigger = newVal;
        }

        public void SetUseImperial(bool newVal)
        {
            stateImperial = newVal;
        }

        protected override void init(string[] dataArray)
        {
            int deviceID = int.Parse(dataArray[2]);
            numInputs = Constants.Phid_Device_Def[deviceID, 3];
        }

        protected override void gotData(string[] dataArray)
        {
            double val = 0;
            val = double.Parse(dataArray[1], System.Globalization.CultureInfo.InvariantCulture);

            // Example with trigger 5 and imperial on: a first reading of 10 fires with 22.0462262
            // and sets lastweight to 10. A reading of 14 fires nothing, and 15 fires with about
            // 33.07.
            if ((val <= lastweight - WeightChangeTrigger) || (val >= lastweight + WeightChangeTrigger))
            {
                double cal = val;
                if (stateImperial)
                    cal = val * PoundsPerKilogram;
                this.OnWeightChange(new WeightChangeEventArgs(cal));
                lastweight = val;
            }
            Weight = val;
        }
    }
}
