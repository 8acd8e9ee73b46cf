/*
 * Client for a remote servo controller that only sends positions. It overrides no gotData, so the
 * cached positions come only from SetMotorPosition. init sets numMotors from column 3 of the
 * device row.
 */
using System;

namespace NorvoNix
{
    public class JalvavanServo : Jalvavan
    {
        private int numMotors;
        private double[] servoPosition = new double[8];

        /// <summary>
        /// 10.0 is a local start value. GetMotorPosition returns it until SetMotorPosition is
        /// called, and it never returns a position read back from the device.
        /// </summary>
        public JalvavanServo()
        {
            for (int i = 0; i < servoPosition.Length; i++)
                servoPosition[i] = 10.0;
        }

        public int OpenRemote(int serverSerial, int port, int serialNumber, string pass)
        {
            password = pass;
            if (OpenRemote(serverSerial, port) != 0)
                return 1;
            sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_SERVO + "," + serialNumber);
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.run));
            thread.Start();
            return 0;
        }

        public int OpenRemoteIP(string ip, int port, int serialNumber, string pass)
        {
            password = pass;
            if (OpenRemoteIP(ip, port) != 0)
                return 1;
            sw.WriteLine(Constants.PNET_OPENPACKET + "," + Constants.PHIDDEF_SERVO + "," + serialNumber);
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.run));
            thread.Start();
            return 0;
        }

        public double GetMotorPosition(int Index)
        {
            return servoPosition[Index];
        }
        public void SetMotorPosition(int Index, double Position)
        {
            // Writes e.g. "3,0,90.5" for motor 0 at 90.5. The invariant culture keeps the decimal
            // separator a point.
            sw.WriteLine(Constants.PNET_DATAOUT + "," + Index + "," + Position.ToString(System.Globalization.CultureInfo.InvariantCulture));
            servoPosition[Index] = Position;
        }

        public int GetNumMotors()
        {
            return numMotors;
        }

        protected override void init(string[] dataArray)
        {
            int deviceID = int.Parse(dataArray[2]);
            numMotors = Constants.Phid_Device_Def[deviceID, 3];
        }
    }
}
