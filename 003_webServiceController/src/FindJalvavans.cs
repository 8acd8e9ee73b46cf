/*
 * Finds devices through a web service on a background thread and reports them to a form. scan
 * starts run on a new thread, so port, pass and baseForm must be set before scan is called. run
 * creates a JalvavanManager, hooks its attach, detach and error events, then opens a connection to
 * localhost. Each event handler reports to baseForm.
 */
using System;
using NorvoNix;
using System.Threading;

namespace webServiceController {
    class FindJalvavans {
        public JalvavanManager man;
        public int port;
        public string pass;
        public int serverID;
        public Form1 baseForm;

        public void scan() {
            Thread devNewThread = new Thread(new ThreadStart(run));
            devNewThread.Start();
        }

        public void run() {
            Console.WriteLine("Here in this thread");
            man = new JalvavanManager();

            // The handlers are hooked up before OpenRemoteIP is called.
            man.Attach += new AttachEventHandler(Attach);
            man.Detach += new DetachEventHandler(Detach);
            man.Error += new ErrorEventHandler(Error);
            try {
                // A failed connection is shown on the form's status line.
                if (man.OpenRemoteIP("localhost", port, pass) != 0) {
                    baseForm.showError("Cannot connect to the web service on port " + port);
                }
            } catch (Exception ex) {
                baseForm.showError(ex.Message);
            }
        }

        // A refused password, reported by the web service.
        void Error(object sender, ErrorEventArgs e) {
            baseForm.showError(e.getError());
        }

        void Attach(object sender, AttachEventArgs e) {

            Jalvavan phid = e.getJalvavan();


            // The array holds the device type, serial number and version, in that order.
            String[] p = new String[3];
            p[0] = phid.GetDeviceType();
            p[1] = "" + phid.GetSerialNumber();
            p[2] = "" + phid.GetDeviceVersion();

            baseForm.addDevice(p);
        }

        void Detach(object sender, DetachEventArgs e) {
            Jalvavan phid = e.getJalvavan();
            // This builds the same triple as Attach, so removeDevice gets the same values that
            // addDevice got for that device.
            String[] p = new String[3];
            p[0] = phid.GetDeviceType();
            p[1] = "" + phid.GetSerialNumber();
            p[2] = "" + phid.GetDeviceVersion();

            baseForm.removeDevice(p);
        }
    }
}
