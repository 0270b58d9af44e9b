using System;
using System.Runtime.InteropServices;
namespace ValreRex.ASAP2.Parser
{
    /// <summary>
    /// Specifies whether or not a callback function gets called after processing a certain number of lines.
    /// </summary>
    /// <param name="sPathName"></param>
    /// <param name="dwLineNumber"></param>
    /// <returns>Must return true, unless the callback wants to cancel parsing.</returns>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    public delegate bool ProgressDelegate(

        [MarshalAsAttribute(UnmanagedType.LPStr)] String sPathName,
        uint dwLineNumber
    );
}
