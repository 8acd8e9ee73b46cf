/*
 * Shared codes and tables for the device classes. The accelerometer, motor control, pH, servo,
 * temperature and weight classes each write a PNET_OPENPACKET line that carries their PHIDDEF_*
 * code. Each one's init then reads dataArray[2] as a row number into Phid_Device_Def and takes its
 * channel counts from column 3 or 4. EJALVAVAN_* result codes index Phid_ErrorDescriptions,
 * PHIDDEF_* codes index Phid_DeviceName, and PHIDSPEC_* values number the rows of Phid_Device_Def.
 * The PNET_* values are message codes written as decimal text, and several also have a character
 * form.
 */
using System;
using System.Text;

namespace NorvoNix
{
    class Constants
    {
        /// <summary>
        /// Result codes 0 to 10. Each value is also the index of its text in
        /// Phid_ErrorDescriptions, so EJALVAVAN_BADPASSWORD (10) reads "Authorization Failed.".
        /// </summary>
        public const int EJALVAVAN_OK = 0;
        public const int EJALVAVAN_NOTFOUND = 1;
        public const int EJALVAVAN_NOMEMORY = 2;
        public const int EJALVAVAN_UNEXPECTED = 3;
        public const int EJALVAVAN_INVALIDARG = 4;
        public const int EJALVAVAN_NOTATTACHED = 5;
        public const int EJALVAVAN_INTERRUPTED = 6;
        public const int EJALVAVAN_INVALIDERROR = 7;
        public const int EJALVAVAN_NETWORKERROR = 8;
        public const int EJALVAVAN_UNKNOWNVAL = 9;
        public const int EJALVAVAN_BADPASSWORD = 10;

        public const int PFALSE = 0;
        public const int PTRUE = 1;
        public const int PUNK = 2;


        public const int MAXDEVICETYPELENGTH = 50;

        /// <summary>
        /// Indexed by EJALVAVAN_* code. It holds 13 entries, so codes 11 and 12 also resolve to a
        /// text.
        /// </summary>
        public static string[] Phid_ErrorDescriptions = {
"Function completed successfully.",
"A jalvavan matching the type and or serial number could not be found.",
"Memory could not be allocated",
"Unexpected Error.  Contact Jalvavans Inc. for support.",
"Invalid argument passed to function.",
"Jalvavan no longer physically attached.",
"Read/Write operation was interrupted",
"The Error Code is not defined.",
"Unknown Error Code.",
"Unknown Error Code.",
"Authorization Failed.",
"Unknown Error Code.",
"Unknown Error Code."
                                                            };

        /// <summary>
        /// Indexed by PHIDDEF_* code: entry 3 is JalvavanInterfaceKit for PHIDDEF_INTERFACEKIT = 3,
        /// and entry 22 is JalvavanGPS for PHIDDEF_GPS = 22. Codes with no class (0, 1, 2, 6, 9,
        /// 12) map to an empty string, and any code above 22 is out of range.
        /// </summary>
        public static string[] Phid_DeviceName = {"", "", "", "JalvavanInterfaceKit", "JalvavanServo",
                                                            "JalvavanHumiditySensor", "", "JalvavanRFID",
                                                            "JalvavanWeightSensor", "", "JalvavanTextLCD",
                                                            "JalvavanMotorControl", "", "JalvavanLED", "JalvavanEncoder",
                                                            "JalvavanStepper", "JalvavanTemperatureSensor",
                                                            "JalvavanAccelerometer", "JalvavanTextLED", "JalvavanPHSensor", "JalvavanGyroscope","JalvavanAdvancedServo","JalvavanGPS"};
        /// <summary>
        /// Device class codes. They serve as indexes into Phid_DeviceName and as column 0 of
        /// Phid_Device_Def, and each device class writes its own code into its open packet.
        /// </summary>
        public const int PHIDDEF_INTERFACEKIT = 3;
        public const int PHIDDEF_SERVO = 4;
        public const int PHIDDEF_HUMIDITYSENSOR = 5;
        public const int PHIDDEF_RFID = 7;
        public const int PHIDDEF_WEIGHTSENSOR = 8;
        public const int PHIDDEF_TEXTLCD = 10;
        public const int PHIDDEF_MOTORCONTROL = 11;
        public const int PHIDDEF_LED = 13;
        public const int PHIDDEF_ENCODER = 14;
        public const int PHIDDEF_STEPPER = 15;
        public const int PHIDDEF_TEMPERATURESENSOR = 16;
        public const int PHIDDEF_ACCELEROMETER = 17;
        public const int PHIDDEF_TEXTLED = 18;
        public const int PHIDDEF_PHSENSOR = 19;
        public const int PHIDDEF_GYROSCOPE = 20;
        public const int PHIDDEF_ADVANCEDSERVO = 21;
        public const int PHIDDEF_GPS = 22;

        /// <summary>
        /// Number of rows in Phid_Device_Def, so it has to change together with the table and the
        /// PHIDSPEC_* list.
        /// </summary>
        public const int JALVAVAN_DEVICE_COUNT = 38;

        /// <summary>
        /// Row numbers of Phid_Device_Def, 0 through 37 in table order, one value per row.
        /// </summary>
        public const int PHIDSPEC_SERVO_4MOTOR = 0;
        public const int PHIDSPEC_SERVO_1MOTOR = 1;
        public const int PHIDSPEC_INTERFACEKIT_8_8_8 = 2;
        public const int PHIDSPEC_INTERFACEKIT_0_0_4 = 3;
        public const int PHIDSPEC_INTERFACEKIT_0_16_16 = 4;

        public const int PHIDSPEC_INTERFACEKIT_0_5_7 = 5;
        public const int PHIDSPEC_INTERFACEKIT_0_8_8 = 6;
        public const int PHIDSPEC_ACCELEROMETER = 7;
        public const int PHIDSPEC_TEXTLCD_2_20 = 8;
        public const int PHIDSPEC_TEXTLCD_2_20_CUSTOM = 9;
        public const int PHIDSPEC_TEXTLCD_2_20_COMP1 = 10;
        public const int PHIDSPEC_RFID = 11;
        public const int PHIDSPEC_LED = 12;
        public const int PHIDSPEC_TEXTLED = 13;
        public const int PHIDSPEC_MOTORCONTROL = 14;
        public const int PHIDSPEC_TEMPERATURESENSOR = 15;
        public const int PHIDSPEC_STEPPER = 16;
        public const int PHIDSPEC_ENCODER = 17;
        public const int PHIDSPEC_INTERFACEKIT_4_8_8 = 18;
        public const int PHIDSPEC_SERVO_4MOTOR_OLD = 19;
        public const int PHIDSPEC_SERVO_1MOTOR_OLD = 20;
        public const int PHIDSPEC_WEIGHTSENSOR = 21;
        public const int PHIDSPEC_HUMIDITYSENSOR = 22;
        public const int PHIDSPEC_PHSENSOR = 23;
        public const int PHIDSPEC_GYROSCOPE = 24;
        public const int PHIDSPEC_ADVANCEDSERVO8 = 25;
        public const int PHIDSPEC_RFIDB = 26;
        public const int PHIDSPEC_TEXTLED2 = 27;
        public const int PHIDSPEC_LINEAR_TOUCH = 28;
        public const int PHIDSPEC_ROTARY_TOUCH = 29;
        public const int PHIDSPEC_ENCODER_4 = 30;
        public const int PHIDSPEC_GPS = 31;
        public const int PHIDSPEC_ENCODER_HS = 32;
        public const int PHIDSPEC_UNIPOLAR_STEPPER = 33;
        public const int PHIDSPEC_BIPOLAR_STEPPER = 34;
        public const int PHIDSPEC_JOYSTICK = 35;
        public const int PHIDSPEC_TEXTLCD_with_888 = 36;
        public const int PHIDSPEC_888_with_lcd = 37;

        /// <summary>
        /// One row per device variant, numbered by PHIDSPEC_*. Column 0 is the PHIDDEF_* class, and
        /// columns 3 and 4 are the counts the device classes' init methods read. For example, row
        /// 14 gives motor control 2 motors in column 3 and 4 inputs in column 4, and row 7 gives
        /// the accelerometer 2 axes. Columns 1 and 2 together don't pick out a single row: rows 36
        /// and 37 both hold 0x06C2 and 0x7D.
        /// </summary>
        public static int[,] Phid_Device_Def = {
{PHIDDEF_SERVO,0x06C2,0x38,4,0,0}, //Servo 4-Motor (old)
{PHIDDEF_SERVO,0x06C2,0x39,1,0,0}, //Servo 1-Motor (old)
{PHIDDEF_INTERFACEKIT,0x06C2,0x45,8,8,8}, //InterfaceKit 8/8/8
{PHIDDEF_INTERFACEKIT,0x06C2,0x40,0,0,4}, //InterfaceKit 0/0/4
{PHIDDEF_INTERFACEKIT,0x06C2,0x44,0,16,16}, //InterfaceKit 0/16/16
{PHIDDEF_INTERFACEKIT,0x06C2,0x51,0,5,7}, //InterfaceKit 0/5/7
{PHIDDEF_INTERFACEKIT,0x06C2,0x53,0,8,8}, //InterfaceKit 0/8/8
{PHIDDEF_ACCELEROMETER,0x06C2,0x71,2,0,0}, //2-axis Accelerometer
{PHIDDEF_TEXTLCD,0x06C2,0x51,2,20,0}, //Text LCD 2x20
{PHIDDEF_TEXTLCD,0x06C2,0x52,2,20,0}, //Text LCD 2x20 with custom chars
{PHIDDEF_TEXTLCD,0x06C2,0x53,2,20,0}, //Text LCD 2x20 in Comp. Tech 1
{PHIDDEF_RFID,0x06C2,0x30,0,0,0}, //RFID
{PHIDDEF_LED,0x06C2,0x4A,64,0,0}, //LED-64
{PHIDDEF_TEXTLED,0x06C2,0x49,1,8,0}, //Text LED 1x8
{PHIDDEF_MOTORCONTROL,0x06C2,0x58,2,4,0}, //Motor Control
{PHIDDEF_TEMPERATURESENSOR,0x06C2,0x70,2,0,0}, //Temperature Sensor
{PHIDDEF_STEPPER,0x06C2,0x47,0,4,2}, //Stepper Control
{PHIDDEF_ENCODER,0x06C2,0x4B,1,1,0}, //Encoder
{PHIDDEF_INTERFACEKIT,0x0925,0x8201,4,8,8}, //InterfaceKit 4/8/8
{PHIDDEF_SERVO,0x0925,0x8101,1,0,0}, //Servo 1-Motor
{PHIDDEF_SERVO,0x0925,0x8104,4,0,0}, //Servo 4-Motor
{PHIDDEF_WEIGHTSENSOR,0x06C2,0x72,0,0,0}, //Weight Sensor
{PHIDDEF_HUMIDITYSENSOR,0x06C2,0x73,0,0,0},  //Humidity Sensor
{PHIDDEF_PHSENSOR,0x06C2,0x74,0,0,0},  //PH Sensor
{PHIDDEF_GYROSCOPE,0x06C2,0x75,1,0,0}, //Gyroscope
{PHIDDEF_ADVANCEDSERVO,0x06C2,0x3A,8,0,0}, //Advanced Servo (8-Motor)
{PHIDDEF_RFID,0x06C2,0x31,4,0,0}, //RFID B
{PHIDDEF_TEXTLED,0x06C2,0x48,4,8,0}, //Text LED 4x8
{PHIDDEF_INTERFACEKIT,0x06C2,0x76,1,2,0}, //Jalvavan Linear Touch Sensor
{PHIDDEF_INTERFACEKIT,0x06C2,0x77,1,2,0}, //Jalvavan Rotary Touch Sensor
{PHIDDEF_ENCODER,0x06C2,0x78,4,4,0}, //Jalvavan 4 Encoder Board
{PHIDDEF_GPS,0x06C2,0x79,1,0,0}, //Jalvavan GPS
{PHIDDEF_ENCODER,0x06C2,0x80,1,0,0}, //Jalvavan High Speed Encoder
{PHIDDEF_STEPPER,0x06C2,0x7A,4,0,0}, //stepper board 4 motor - up
{PHIDDEF_STEPPER,0x06C2,0x7B,1,0,0}, //stepper board 1 motor - bp
{PHIDDEF_INTERFACEKIT,0x06C2,0x7C,2,1,0}, //USB Analog Joystick
{PHIDDEF_TEXTLCD,0x06C2,0x7D,2,20,0}, //Text LCD with 888 
{PHIDDEF_INTERFACEKIT,0x06C2,0x7D,8,8,8} //8/8/8 with Text LCD
};

        public const int SERVICE_PORT = 5001;

        //Packet types
        public const int PNET_OPENPACKET = 0x01;
        /// <summary>
        /// PNET_OPENPACKET_ASCII is the character '1' (value 49), not 1, so it equals the digit
        /// that string concatenation writes for PNET_OPENPACKET. PNET_OPENPM_ASCII,
        /// PNET_AUTHREPLYASCII and PNET_DATAOUT_ASCII follow the same pattern.
        /// </summary>
        public const int PNET_OPENPACKET_ASCII = '1';
        public const int PNET_OPENPM = 0x05;
        public const int PNET_OPENPM_ASCII = '5';

        /// <summary>
        /// The sub-codes in the following groups reuse small values from other groups, e.g.
        /// PNET_NODEVICE, PNET_OPENPACKET and PNET_OPEN are all 1. A number alone therefore doesn't
        /// say which group it belongs to.
        /// </summary>
        public const int PNET_ERROR = 0x0F;
        // Error Types.
        public const int PNET_NODEVICE = 0x01;
        public const int PNET_AUTHFAILED = 0x02;

        public const int PNET_AUTHREQUEST = 0x0E;

        public const int PNET_AUTHREPLY = 0x08;
        public const int PNET_AUTHREPLYASCII = '8';

        public const int PNET_DEVICESTATE = 0x0A;
        //Device state types
        public const int PNET_OPEN = 0x01;
        public const int PNET_CLOSED = 0x02;
        public const int PNET_ATTACH = 0x03;
        public const int PNET_DETACH = 0x04;
        public const int PNET_PMOPEN = 0x05;

        /// <summary>
        /// Shares the value 3 with PNET_ATTACH. The device classes write it as the first field of
        /// outgoing commands, e.g. "3,0,1,20" from JalvavanMotorControl.SetAcceleration(0, 20).
        /// </summary>
        public const int PNET_DATAOUT = 0x03;
        public const int PNET_DATAOUT_ASCII = '3';

        public const int PNET_DATAIN = 0x10;


        /// <summary>
        /// Unlike the digit forms above, PNET_UDPPACKETASCII and PNET_UDPPACKETREPLYASCII are the
        /// characters whose codes equal 0x20 and 0x21 themselves (space and '!').
        /// </summary>
        public const int PNET_UDPPACKET = 0x20;
        public const char PNET_UDPPACKETASCII = ' ';
        public const int PNET_UDPPACKETREPLY = 0x21;
        public const char PNET_UDPPACKETREPLYASCII = '!';
    }
}
