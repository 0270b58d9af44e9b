/*
 * Compile-time default settings for a GraphViz-based layout: layout direction, spacing, scale
 * factors, iteration limit and feature switches.
 */
using ValreRex.VDMCore.GraphVizLayoutGeneration;

namespace App.Layout
{
    internal static class GraphVizLayoutDefaults
    {
        /// <summary>
        /// These are const values, so each caller gets a copy at compile time, and changing one
        /// requires recompiling every assembly that uses it.
        /// </summary>
        public const eLayoutDirection LayoutDirection = eLayoutDirection.BottomTop;
        public const int IntegerSpacing = 8;
        public const double NodeWidthScale = 1.0;
        public const double NodeHeightScale = 1.0;
        public const double EdgeSpacingFactor = 1.5;
        public const double LabelSpacingFactor = 1.5;
        public const int IterationLimit = 20;
        public const double MinimumEdgeLength = 2.0;
        public const double CurveOffset = 7.0;
        public const double PortSpacing = 5.0;
        public const double LayerSeparation = 50.0;
        public const bool ShowHiddenNodes = false;
        public const double ScaleX = 1.0;
        public const double ScaleY = 1.0;
        public const bool EnableGrouping = false;
        public const bool EnableRouting = true;
    } // class GraphVizLayoutDefaults
}
