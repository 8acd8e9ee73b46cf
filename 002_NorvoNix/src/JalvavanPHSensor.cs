/*
 * Client for a remote pH sensor that keeps the latest reading and raises PHChange when the reading
 * moves far enough. Opening writes "1,19,<serial>" and starts run on a thread. gotData takes one
 * value per report and always stores it in PH. It fires only when the value is at least
 * PHChangeTrigger away from lastPH, the value at the previous event.
 */
using System;
using System.ComponentModel;

namespace NorvoNix
{
    public class JalvavanPHSensor:Jalvavan
    {
        private int numInputs;
        private double PH;
        private double lastPH;
        private double PHChangeTrigger;
        
        /// <summary>
        /// -20 is the starting value of both PH and lastPH, so GetPH returns -20 before any report.
        /// With trigger 0.5, any first reading of -19.5 or more is far enough from -20 to fire.
        /// </summary>
        public JalvavanPHSensor()
        {
            PH = -20;
            lastPH = -20;
            PHChangeTrigger = .5;
        }

        /// <summary>
        /// Returns 1 if the base connect fails, before anything is written, and 0 otherwise.
        /// </summary>
        public int OpenRemote(int serverSerial, int port, int serialNumber, string pass)
        {
            password = pass;
            if (OpenRemote(serverSerial, port) != 0)
                return 1;
            sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_PHSENSOR + "," + serialNumber);
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.run));
            thread.Start();
            return 0;
        }

        public int OpenRemoteIP(string ip, int port, int serialNumber, string pass)
        {
            password = pass;
            if (OpenRemoteIP(ip, port) != 0)
                return 1;
            sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_PHSENSOR + "," + serialNumber);
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.run));
            thread.Start();
            return 0;
        }

        public event PHChangeEventHandler PHChange;
        protected virtual void OnPHChange(PHChangeEventArgs e)
        {
            if (PHChange != null)
            {
                foreach (PHChangeEventHandler del in PHChange.GetInvocationList())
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

        public double GetPH()
        {
            return PH;
        }
        public double GetPHChangeTrigger()
        {
            return PHChangeTrigger;
        }

        public void SetPHChangeTrigger(double newVal)
        {
            PHChangeTrigger = newVal;
        }

        protected override void init(string[] dataArray)
        {
            int deviceID = int.Parse(dataArray[2]);
            numInputs = Constants.Phid_Device_Def[deviceID, 3];
        }

        /// <summary>
        /// The reading is dataArray[1], parsed with a decimal point whatever the current culture.
        /// </summary>
        protected override void gotData(string[] dataArray)
        {
            double val = 0;
            val = double.Parse(dataArray[1], System.Globalization.CultureInfo.InvariantCulture);

            // Example with trigger 0.5: a first reading of 7.0 fires and sets lastPH to 7.0. A
            // reading of 7.3 only updates PH, and 7.5 fires again.
            if ((val <= lastPH - PHChangeTrigger) || (val >= lastPH + PHChangeTrigger))
            {
                this.OnPHChange(new PHChangeEventArgs(val));
                lastPH = val;
            }
            PH = val;
        }
    }
}
