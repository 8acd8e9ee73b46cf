// Example of the NorvoNix library against a running device web service (or its stand-in):
// lists the boards that attach and detach, then opens an InterfaceKit by IP and prints its values.
// Build and run: mcs -r:build/NorvoNix.dll -out:build/Example.exe example/Example.cs && mono build/Example.exe [port] [pass]
using System;
using System.Threading;
using NorvoNix;

class Example
{
    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 5001;
        string pass = args.Length > 1 ? args[1] : "jalvavan";

        JalvavanManager manager = new JalvavanManager();
        manager.Attach += (sender, e) => Console.WriteLine("Attached: " + e.getJalvavan().GetDeviceType() + " " + e.getJalvavan().GetSerialNumber());
        manager.Detach += (sender, e) => Console.WriteLine("Detached: " + e.getJalvavan().GetDeviceType() + " " + e.getJalvavan().GetSerialNumber());
        manager.Error += (sender, e) => Console.WriteLine("Error: " + e.getError());
        manager.OpenRemoteIP("localhost", port, pass);
        Thread.Sleep(1000);

        JalvavanInterfaceKit kit = new JalvavanInterfaceKit();
        kit.InputChange += (sender, e) => Console.WriteLine("Input " + e.getIndex() + ": " + e.getState());
        kit.SensorChange += (sender, e) => Console.WriteLine("Sensor " + e.getIndex() + ": " + e.getSensorValue());
        kit.Error += (sender, e) => Console.WriteLine("Error: " + e.getError());
        kit.OpenRemoteIP("localhost", port, -1, pass);
        Thread.Sleep(1000);
        Console.WriteLine(kit.GetDeviceType() + " " + kit.GetSerialNumber() + ": " + kit.GetNumInputs() + " inputs, "
            + kit.GetNumOutputs() + " outputs, " + kit.GetNumSensors() + " sensors");

        kit.Close();
        Environment.Exit(0);
    }
}
