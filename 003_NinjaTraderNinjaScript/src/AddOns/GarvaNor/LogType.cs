/*
 * Defines the named logging levels, from Undefined and All through Fatal, used by the GarvaNor
 * logging code.
 */
#region Using declarations
using System;
using System.Diagnostics;
using System.Windows.Controls;
//Added References Required: System.Windows.Forms;

#endregion


namespace NinjaTrader.NinjaScript.AddOns.GarvaNor
{
    public enum LogType
    {
        Undefined, All, Off, Info, Debug, Trace, Warn, Error, Exception, StackTrace, Fatal
    }
}
