/*
 * Passes a control through VisualTreeCollector, builds an SVG document from the collected elements
 * with SvgBuilder, and writes it to the given path.
 */
using System;
using System.Windows;
using SvgRendering;

namespace ValreRex.SvgExport {

    public class SvgExporter {

        public void Export(FrameworkElement control, string exportFile) {
            // The path is checked first, so a blank path throws even when control is null.
            if(string.IsNullOrWhiteSpace(exportFile)) {
                throw new ArgumentException("The SVG export path is invalid.");
            }
            if(control != null) {
                VisualTreeCollector controlElementTree = new VisualTreeCollector();
                var controlElements = controlElementTree.CollectElements(control);
                SvgBuilder converter = new SvgBuilder();
                var svg = converter.BuildDocument(controlElements);
                svg.Write(exportFile);
            }
        }
    }
}
