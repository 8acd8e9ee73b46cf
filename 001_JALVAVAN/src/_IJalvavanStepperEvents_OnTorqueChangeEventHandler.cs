/*
 * Declares a delegate that receives an index and a new double value and is hidden from COM.
 */
namespace JALVAVAN
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IJalvavanStepperEvents_OnTorqueChangeEventHandler([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] double newVal);
}
