using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;
using webServiceController;

namespace Tests
{
    public class ControllerTests
    {
        [Test]
        public void Window_lists_the_boards_as_they_come_and_go()
        {
            using (StandIn standIn = new StandIn(5107, NorvoNixTests.InterfaceKit, NorvoNixTests.Encoder)) {
                standIn.Register();
                standIn.Start();
                using (Form1 form = new Form1()) {
                    form.Show();
                    ListView list = (ListView)form.Controls["deviceList"];
                    Assert.That(StandIn.WaitFor(() => list.Items.Count == 2));
                    Assert.That(list.Items[1].SubItems[0].Text, Is.EqualTo("JalvavanEncoder"));
                    Assert.That(list.Items[1].SubItems[1].Text, Is.EqualTo("10004"));
                    Assert.That(list.Items[1].SubItems[2].Text, Is.EqualTo("110"));
                    Assert.That(((ComboBox)form.Controls["startModeBox"]).SelectedItem, Is.EqualTo(ServiceStart.Manual));

                    standIn.SetBoards(NorvoNixTests.Encoder);
                    Assert.That(StandIn.WaitFor(() => list.Items.Count == 1));
                    Assert.That(list.Items[0].SubItems[0].Text, Is.EqualTo("JalvavanEncoder"));
                }
            }
        }

        [Test]
        public void Start_mode_is_read_and_written_in_the_service_entry()
        {
            using (StandIn standIn = new StandIn(5108)) {
                standIn.Register();
                ServiceController2 controller = new ServiceController2("JalvavanWebService");
                Assert.That(controller.ServiceStart, Is.EqualTo(ServiceStart.Manual));
                controller.ServiceStart = ServiceStart.Disabled;
                Assert.That(Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\JalvavanWebService").GetValue("Start"), Is.EqualTo(4));
            }
        }
    }
}
