using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using NorvoNix;
using NUnit.Framework;

namespace Tests
{
    public class NorvoNixTests
    {
        // 8 outputs, 8 inputs, then 8 sensors of three digits each.
        internal const string InterfaceKit = "3 2 826 10001 JalvavanInterfaceKit 0000000110100000500250750100900050000500";
        internal const string Temperature = "16 15 100 10002 JalvavanTemperatureSensor 23.5,30.0";
        internal const string Encoder = "14 17 110 10004 JalvavanEncoder 1,250,42";

        [Test]
        public void Manager_lists_the_boards_and_reports_a_detach()
        {
            using (StandIn standIn = new StandIn(5101, InterfaceKit, Temperature)) {
                standIn.Start();
                List<Jalvavan> detached = new List<Jalvavan>();
                JalvavanManager manager = new JalvavanManager();
                manager.Detach += (sender, e) => {
                    lock (detached) {
                        detached.Add(e.getJalvavan());
                    }
                };
                manager.OpenRemoteIP("localhost", standIn.port, StandIn.Pass);
                Assert.That(StandIn.WaitFor(() => manager.getJalvavans() != null && manager.getJalvavans().Count == 2));
                Jalvavan kit = (Jalvavan)manager.getJalvavans()[0];
                Assert.That(kit.GetDeviceType(), Is.EqualTo("JalvavanInterfaceKit"));
                Assert.That(kit.GetSerialNumber(), Is.EqualTo(10001));
                Assert.That(kit.GetDeviceVersion(), Is.EqualTo(826));

                standIn.SetBoards(InterfaceKit);
                Assert.That(StandIn.WaitFor(() => {
                    lock (detached) {
                        return detached.Count == 1;
                    }
                }));
                lock (detached) {
                    Assert.That(detached[0].GetSerialNumber(), Is.EqualTo(10002));
                }
                Assert.That(manager.getJalvavans().Count, Is.EqualTo(1));
                manager.Close();
            }
        }

        [Test]
        public void Errors_of_the_service_reach_the_Error_event()
        {
            using (StandIn standIn = new StandIn(5102, InterfaceKit)) {
                standIn.Start();
                int code = 0;
                JalvavanManager manager = new JalvavanManager();
                manager.Error += (sender, e) => code = e.getCode();
                manager.OpenRemoteIP("localhost", standIn.port, "wrong");
                Assert.That(StandIn.WaitFor(() => code == 10), "a wrong password");

                JalvavanTemperatureSensor sensor = new JalvavanTemperatureSensor();
                sensor.Error += (sender, e) => code = e.getCode();
                sensor.OpenRemoteIP("localhost", standIn.port, -1, StandIn.Pass);
                Assert.That(StandIn.WaitFor(() => code == 1), "no such board");

                Assert.That(new JalvavanManager().OpenRemoteIP("localhost", standIn.port + 50, StandIn.Pass), Is.EqualTo(1), "no web service on the port");
            }
        }

        [Test]
        public void InterfaceKit_found_by_server_serial_reports_its_states_and_sensor_changes()
        {
            using (StandIn standIn = new StandIn(5103, InterfaceKit)) {
                standIn.Start();
                List<int> changedSensors = new List<int>();
                List<int> changedInputs = new List<int>();
                JalvavanInterfaceKit kit = new JalvavanInterfaceKit();
                kit.SensorChange += (sender, e) => changedSensors.Add(e.getIndex());
                kit.InputChange += (sender, e) => changedInputs.Add(e.getIndex());
                Assert.That(kit.OpenRemote(1, standIn.port, 10001, StandIn.Pass), Is.EqualTo(0));
                Assert.That(StandIn.WaitFor(() => changedSensors.Count == 8));
                Assert.That(kit.GetDeviceType(), Is.EqualTo("JalvavanInterfaceKit"));
                Assert.That(kit.GetNumOutputs(), Is.EqualTo(8));
                Assert.That(kit.GetOutputState(7), Is.True);
                Assert.That(kit.GetOutputState(6), Is.False);
                Assert.That(changedInputs, Is.EqualTo(new[] { 0, 2 }));
                Assert.That(kit.GetSensorValue(2), Is.EqualTo(750));

                // Sensor 0 moves by less than its trigger of 10, sensor 1 by more; input 1 goes on.
                changedSensors.Clear();
                changedInputs.Clear();
                standIn.SetBoards(InterfaceKit.Replace("0000000110100000500250", "0000000111100000505300"));
                Assert.That(StandIn.WaitFor(() => changedSensors.Count == 1));
                Assert.That(changedSensors, Is.EqualTo(new[] { 1 }));
                Assert.That(changedInputs, Is.EqualTo(new[] { 1 }));
                Assert.That(kit.GetSensorValue(0), Is.EqualTo(505));
                kit.Close();

                // No server answers for serial 2.
                Task<int> unanswered = Task.Run(() => new JalvavanInterfaceKit().OpenRemote(2, standIn.port, 10001, StandIn.Pass));
                Assert.That(unanswered.Wait(10000), "the search by serial waits for ever");
                Assert.That(unanswered.Result, Is.EqualTo(1));
            }
        }

        [Test]
        public void TemperatureSensor_raises_a_change_past_its_trigger_only()
        {
            using (StandIn standIn = new StandIn(5104, Temperature)) {
                standIn.Start();
                List<double> changes = new List<double>();
                JalvavanTemperatureSensor sensor = new JalvavanTemperatureSensor();
                sensor.TemperatureChange += (sender, e) => changes.Add(e.getTemperature());
                sensor.OpenRemoteIP("localhost", standIn.port, 10002, StandIn.Pass);
                Assert.That(StandIn.WaitFor(() => changes.Count == 2));
                Assert.That(sensor.GetNumTemperatureInputs(), Is.EqualTo(2));
                Assert.That(changes, Is.EqualTo(new[] { 23.5, 30.0 }));

                changes.Clear();
                standIn.SetBoards(Temperature.Replace("23.5,30.0", "27.0,35.0"));
                Assert.That(StandIn.WaitFor(() => changes.Count == 1));
                Assert.That(changes, Is.EqualTo(new[] { 35.0 }));
                Assert.That(sensor.GetTemperature(0), Is.EqualTo(27.0));
                sensor.Close();
            }
        }

        [Test]
        public void Readings_and_positions_keep_the_decimal_point_under_a_comma_culture()
        {
            using (StandIn standIn = new StandIn(5109, Temperature, "19 23 100 10006 JalvavanPHSensor 7.25", "4 20 100 10005 JalvavanServo")) {
                standIn.Start();
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                try {
                    JalvavanTemperatureSensor temperature = new JalvavanTemperatureSensor();
                    temperature.OpenRemoteIP("localhost", standIn.port, 10002, StandIn.Pass);
                    JalvavanPHSensor ph = new JalvavanPHSensor();
                    ph.OpenRemoteIP("localhost", standIn.port, 10006, StandIn.Pass);
                    JalvavanServo servo = new JalvavanServo();
                    servo.OpenRemoteIP("localhost", standIn.port, 10005, StandIn.Pass);
                    Assert.That(StandIn.WaitFor(() => temperature.GetTemperature(1) != -500 && ph.GetPH() != -20 && servo.IsAttached()));
                    Assert.That(temperature.GetTemperature(0), Is.EqualTo(23.5));
                    Assert.That(ph.GetPH(), Is.EqualTo(7.25));

                    servo.SetMotorPosition(0, 1.5);
                    Assert.That(StandIn.WaitFor(() => standIn.Printed("Output 0,1.5 to board 4,JalvavanServo,20,100,10005")));
                } finally {
                    CultureInfo.DefaultThreadCurrentCulture = null;
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }

        [Test]
        public void WeightSensor_gives_pounds_when_imperial()
        {
            using (StandIn standIn = new StandIn(5110, "8 21 100 10007 JalvavanWeightSensor 10")) {
                standIn.Start();
                double changed = 0;
                JalvavanWeightSensor sensor = new JalvavanWeightSensor();
                sensor.WeightChange += (sender, e) => changed = e.getWeight();
                sensor.SetUseImperial(true);
                sensor.OpenRemoteIP("localhost", standIn.port, 10007, StandIn.Pass);
                Assert.That(StandIn.WaitFor(() => changed != 0));
                Assert.That(changed, Is.EqualTo(22.046).Within(0.001));
                Assert.That(sensor.GetWeight(), Is.EqualTo(22.046).Within(0.001));
                sensor.Close();
            }
        }

        [Test]
        public void Encoder_reports_its_input_and_the_displacement_of_each_move()
        {
            using (StandIn standIn = new StandIn(5105, Encoder)) {
                standIn.Start();
                List<PositionChangeEventArgs> moves = new List<PositionChangeEventArgs>();
                JalvavanEncoder encoder = new JalvavanEncoder();
                encoder.PositionChange += (sender, e) => moves.Add(e);
                encoder.OpenRemoteIP("localhost", standIn.port, -1, StandIn.Pass);
                Assert.That(StandIn.WaitFor(() => moves.Count == 1));
                Assert.That(encoder.GetInputState(0), Is.True);
                Assert.That(encoder.GetEncoderPosition(0), Is.EqualTo(42));

                standIn.SetBoards(Encoder.Replace("1,250,42", "0,300,50"));
                Assert.That(StandIn.WaitFor(() => moves.Count == 2));
                Assert.That(moves[1].getEncoderDisplacement(), Is.EqualTo(8));
                Assert.That(moves[1].getTime(), Is.EqualTo(300));
                Assert.That(encoder.GetInputState(0), Is.False);
                encoder.Close();
            }
        }
    }
}
