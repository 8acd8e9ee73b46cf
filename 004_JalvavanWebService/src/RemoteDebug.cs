/*
 * A remotable holder for a text log; remote callers reach this instance's debug field through a
 * proxy.
 */
using System;
using System.Runtime.Remoting;
using System.Text;

public class RemoteDebug : MarshalByRefObject
{
    #region Public Fields

    public StringBuilder debug;

    #endregion Public Fields

    #region Public Constructors

    public RemoteDebug()
    {
        debug = new StringBuilder();
    }

    #endregion Public Constructors
}
