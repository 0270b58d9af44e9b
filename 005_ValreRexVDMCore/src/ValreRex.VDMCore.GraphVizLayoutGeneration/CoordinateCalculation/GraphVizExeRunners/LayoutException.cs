using System;

namespace ValreRex.VDMCore.GraphVizLayoutGeneration.CoordinateCalculation.GraphVizExeRunners
{
    /// <summary>
    /// The layout could not be generated, e.g. because GraphViz could not be run.
    /// </summary>
    public class LayoutException : Exception
    {
        public LayoutException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
