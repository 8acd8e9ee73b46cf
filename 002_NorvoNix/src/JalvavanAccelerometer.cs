/*
 * Client for a remote accelerometer. OpenRemote or OpenRemoteIP connects through the base class,
 * writes an open line such as "1,17,<serial>" to sw, and starts a thread on run. init has to come
 * before gotData, because it sets numAxis from column 3 of the device row, and until then
 * gotData's loop runs zero times. gotData stores every reading in axis and raises
 * AccelerationChange only when an axis moves at least its trigger away from the value at its last
 * event.
 */
using System;
using System.ComponentModel;

namespace NorvoNix
{
    public class JalvavanAccelerometer : Jalvavan
    {
        private double[] axis = new double[2];
        private double[] axisChangeTrigger = new double[2];
        private double[] axisLastTrigger = new double[2];
        private int numAxis;

        public JalvavanAccelerometer()
        {
            for (int i = 0; i < axis.Length; i++)
            {
                axis[i] = 0.0;
                axisChangeTrigger[i] = 0.0;
                axisLastTrigger[i] = 0.0;
            }
        }

        /// <summary>
        /// Returns 1 without writing anything if the base connect fails. Otherwise it returns 0
        /// once the open line is written and the reading thread is started; OpenRemoteIP works the
        /// same way.
        /// </summary>
        public int OpenRemote(int serverSerial, int port, int serialNumber, string pass)
        {

            password = pass;
            if (OpenRemote(serverSerial, port) != 0)
                return 1;
            sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_ACCELEROMETER + "," + serialNumber);

            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.run));
            thread.Start();
            return 0;
        }

        public int OpenRemoteIP(string ip, int port, int serialNumber, string pass)
        {

            password = pass;
            if (OpenRemoteIP(ip, port) != 0)
                return 1;
            sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_ACCELEROMETER + "," + serialNumber);
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.run));
            thread.Start();
            return 0;
        }

        public event AccelerationChangeEventHandler AccelerationChange;
        protected virtual void OnAccelerationChange(AccelerationChangeEventArgs e)
        {
            if (AccelerationChange != null)
            {
                // Each handler is called separately. If its target is an ISynchronizeInvoke that
                // needs it, such as a Windows Forms control, the handler runs through Invoke on
                // that target's thread. An exception from one handler is dropped, so the handlers
                // after it still run.
                foreach (AccelerationChangeEventHandler del in AccelerationChange.GetInvocationList())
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

        public int GetNumAxis()
        {
            return numAxis;
        }

        public double GetAcceleration(int Index)
        {
            return axis[Index];
        }
        public double GetAccelerationChangeTrigger(int Index)
        {
            return axisChangeTrigger[Index];
        }
        /// <summary>
        /// With the default of 0, every reading raises an event, because one of the two comparisons
        /// in gotData always holds.
        /// </summary>
        public void SetAccelerationChangeTrigger(int Index, double newVal)
        {
            axisChangeTrigger[Index] = newVal;
        }

        protected override void init(string[] dataArray)
        {
            int deviceID = int.Parse(dataArray[2]);
            numAxis = Constants.Phid_Device_Def[deviceID, 3];
        }

        protected override void gotData(string[] dataArray)
        {
            double axisVal;
            for (int i = 0; i < numAxis; i++)
            {
                axisVal = double.Parse(dataArray[1 + i], System.Globalization.CultureInfo.InvariantCulture);
                // Example with trigger 0.1 and the last event at 0.0: a reading of 0.05 raises no
                // event, while 0.12 does and becomes the new reference. The reference moves only
                // on events, so slow drift still fires once it adds up to 0.1.
                if ((axisVal <= axisLastTrigger[i] - axisChangeTrigger[i]) || (axisVal >= axisLastTrigger[i] + axisChangeTrigger[i]))
                {
                    OnAccelerationChange(new AccelerationChangeEventArgs(i, axisVal));
                    axisLastTrigger[i] = axisVal;
                }
                axis[i] = axisVal;
            }
        }
    }
}
