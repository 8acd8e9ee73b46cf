/*
 * Client for a remote motor controller that reports input states and motor speeds and accepts
 * speed and acceleration commands. Opening writes "1,11,<serial>" and starts run on a thread. init
 * then sets numMotors and numInputs from columns 3 and 4 of the device row. gotData compares each
 * report with the cached inputStates and motorPWMCurrent and raises InputChange or MotorChange for
 * each value that differs. Commands go out on sw as PNET_DATAOUT lines whose third field selects
 * speed (0) or acceleration (1).
 */
using System;
using System.ComponentModel;

namespace NorvoNix
{
    public class JalvavanMotorControl : Jalvavan
    {
        /// <summary>
        /// These arrays hold 4 inputs and 2 motors, the counts in the motor control row. A row with
        /// larger counts would index past them in gotData.
        /// </summary>
        private bool[] inputStates = new bool[4];
        private int numMotors;
        private int numInputs;
        private int[] motorPWMCurrent = new int[2];
        private int[] motorAcceleration = new int[2];

        public JalvavanMotorControl()
        {
            // 10 is only the local starting value; it isn't sent to the device unless
            // SetAcceleration is called.
            for (int i = 0; i < motorAcceleration.Length; i++)
                motorAcceleration[i] = 10;
        }

        public int OpenRemote(int serverSerial, int port, int serialNumber, string pass)
        {

            password = pass;
            if (OpenRemote(serverSerial, port) != 0)
                return 1;
            sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_MOTORCONTROL + "," + serialNumber);

            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.run));
            thread.Start();
            return 0;
        }

        public int OpenRemoteIP(string ip, int port, int serialNumber, string pass)
        {

            password = pass;
            if (OpenRemoteIP(ip, port) != 0)
                return 1;
            sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_MOTORCONTROL + "," + serialNumber);
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.run));
            thread.Start();
            return 0;
        }

        public event InputChangeEventHandler InputChange;
        protected virtual void OnInputChange(InputChangeEventArgs e)
        {
            if (InputChange != null)
            {
                foreach (InputChangeEventHandler del in InputChange.GetInvocationList())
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

        public event MotorChangeEventHandler MotorChange;
        protected virtual void OnMotorChange(MotorChangeEventArgs e)
        {
            if (MotorChange != null)
            {
                foreach (MotorChangeEventHandler del in MotorChange.GetInvocationList())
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

        public int GetNumMotors()
        {
            return numMotors;
        }

        public int GetNumInputs()
        {
            return numInputs;
        }

        public bool GetInputState(int Index)
        {
            return inputStates[Index];
        }

        public int GetAcceleration(int Index)
        {
            return motorAcceleration[Index];
        }
        public int GetMotorSpeed(int Index)
        {
            return motorPWMCurrent[Index];
        }
        /// <summary>
        /// Writes e.g. "3,0,1,20" for motor 0 and acceleration 20, then caches the value so
        /// GetAcceleration returns it.
        /// </summary>
        public void SetAcceleration(int Index, int newVal)
        {
            sw.WriteLine(Constants.PNET_DATAOUT + "," + Index + ",1," + newVal);
            motorAcceleration[Index] = newVal;
        }
        /// <summary>
        /// Only sends "3,&lt;index&gt;,0,&lt;speed&gt;". GetMotorSpeed keeps returning the old
        /// value until a later report in gotData carries the new speed.
        /// </summary>
        public void SetMotorSpeed(int Index, int newVal)
        {
            sw.WriteLine(Constants.PNET_DATAOUT + "," + Index + ",0," + newVal);
        }
        protected override void init(string[] dataArray)
        {
            int deviceID = int.Parse(dataArray[2]);
            numMotors = Constants.Phid_Device_Def[deviceID, 3];
            numInputs = Constants.Phid_Device_Def[deviceID, 4];
        }

        protected override void gotData(string[] dataArray)
        {
            // Character i of dataArray[1] holds input i, so that field needs at least numInputs
            // characters. Inputs start false, so the first report raises an event for each input
            // whose state isn't false.
            for (int i = 0; i < numInputs; i++)
            {
                bool inputState = getBoolean(dataArray[1].Substring(i, 1));
                if (inputStates[i] != inputState)
                    this.OnInputChange(new InputChangeEventArgs(i, inputState));
                inputStates[i] = inputState;
            }
            for (int i = 0; i < numMotors; i++)
            {
                // Motor speeds follow from dataArray[2] onward. They start at 0, so a nonzero
                // first speed raises MotorChange.
                int newPWM = int.Parse(dataArray[2 + i]);
                if (motorPWMCurrent[i] != newPWM)
                    OnMotorChange(new MotorChangeEventArgs(i, newPWM));
                motorPWMCurrent[i] = newPWM;
            }
        }

    }
}
