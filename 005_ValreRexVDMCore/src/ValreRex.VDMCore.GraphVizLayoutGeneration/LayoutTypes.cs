namespace ValreRex.VDMCore.GraphVizLayoutGeneration
{
    /// <summary>
    /// The direction in which the overview is laid out.
    /// </summary>
    public enum eLayoutDirection
    {
        /// <summary>
        /// Vertical: sources on top, targets below.
        /// </summary>
        BottomTop,

        /// <summary>
        /// Horizontal: sources left, targets right.
        /// </summary>
        TopDown
    }

    /// <summary>
    /// Calculates the width a container needs for its name.
    /// </summary>
    public interface IContainerSizeCalculator
    {
        double CalculateContainerWidth(string name);
    }
}
