/*
 * Builds the DOT graph elements for the layout step and sets GraphViz attributes on them as
 * strings. Vertices and edges get the identifier of their container or mapping in the comment
 * attribute, which gives them a key separate from their display name; LayoutResultApplier matches
 * vertices and edges against these same container and mapping identifiers. Most setters go
 * straight to Attributes.Add. The size setters go through SetAttribute and SetPosition writes
 * through the indexer, so these three can replace an earlier value.
 */
using System.Windows;
using DotModel;
using GraphModel;
using ValreRex.VDMCore.OverviewViewModel.Containers;
using ValreRex.VDMCore.OverviewViewModel.Mappings;

namespace App.Graphing
{
    internal class DotElementFactory
    {
        public DotGraph CreateGraph()
        {
            return new DotGraph();
        }

        public DotSubgraph CreateSubgraph()
        {
            return new DotSubgraph();
        }

        /// <summary>
        /// Uses the view model's Name as the DOT vertex name and its container's Identifier as the
        /// comment key.
        /// </summary>
        public DotVertex CreateVertex(IContainerViewModel containerViewModel)
        {
            var containerIdentifier = containerViewModel.Container.Identifier;
            return CreateVertex(containerViewModel.Name, containerIdentifier);
        }

        public DotVertex CreateVertex(string name,
            string id)
        {
            var vertex = new DotVertex(name);
            SetComment(vertex, id);
            return vertex;
        }

        public DotEdge CreateEdge(IMappingViewModel mappingViewModel,
            DotVertex sourceVertex,
            DotVertex targetVertex)
        {
            var mappingIdentifier = mappingViewModel.Mapping.Identifier;
            return CreateEdge(mappingIdentifier, sourceVertex, targetVertex);
        }

        public DotEdge CreateEdge(string id,
            DotVertex sourceVertex,
            DotVertex targetVertex)
        {
            DotEdge dotEdge = new DotEdge(sourceVertex, targetVertex);
            SetComment(dotEdge, id);
            return dotEdge;
        }

        /// <summary>
        /// GraphViz reads nodesep and ranksep in inches; the string is passed through unformatted,
        /// so the caller must supply a number GraphViz can parse.
        /// </summary>
        public void SetNodeSeparation(DotGraph dotGraph, string distanceInInches)
        {
            dotGraph.Attributes.Add("nodesep", distanceInInches);
        }

        public void SetRankSeparation(DotGraph dotGraph, string distanceInInches)
        {
            dotGraph.Attributes.Add("ranksep", distanceInInches);
        }

        public void SetNodeSearchLimit(DotGraph dotGraph, string distanceInInches)
        {
            dotGraph.Attributes.Add("nslimit", distanceInInches);
        }

        public void SetFontSize(DotGraph dotGraph, string fontSizeInPoints)
        {
            dotGraph.Attributes.Add("fontsize", fontSizeInPoints);
        }

        public void SetComment(DotVertex dotVertex, string identifier)
        {
            dotVertex.Attributes.Add("comment", identifier);
        }

        public void SetComment(DotEdge dotEdge, string identifier)
        {
            dotEdge.Attributes.Add("comment", identifier);
        }

        public void SetLabel(DotVertex dotVertex, string label)
        {
            dotVertex.Attributes.Add("label", label);
        }

        /// <summary>
        /// In GraphViz, rank=sink puts the subgraph's nodes on the last rank and rank=source puts
        /// them on the first, pinning them to the ends of the layout.
        /// </summary>
        public void MakeSinkRank(DotSubgraph subgraph)
        {
            SetRank(subgraph, "sink");
        }

        public void MakeSourceRank(DotSubgraph subgraph)
        {
            SetRank(subgraph, "source");
        }

        private void SetRank(DotSubgraph subgraph, string rank)
        {
            subgraph.Attributes.Add("rank", rank);
        }

        public void SetBoxShape(DotVertex dotVertex)
        {
            SetShape(dotVertex, "box");
        }

        private void SetShape(DotVertex dotVertex, string shape)
        {
            dotVertex.Attributes.Add("shape", shape);
        }

        /// <summary>
        /// With headclip or tailclip set to false, GraphViz ends the edge at the node center
        /// instead of at its boundary.
        /// </summary>
        public void DisableHeadClip(DotEdge dotEdge)
        {
            SetHeadClip(dotEdge, "false");
        }

        public void DisableTailClip(DotEdge dotEdge)
        {
            SetTailClip(dotEdge, "false");
        }

        private void SetHeadClip(DotEdge dotEdge, string enabled)
        {
            dotEdge.Attributes.Add("headclip", enabled);
        }

        private void SetTailClip(DotEdge dotEdge, string enabled)
        {
            dotEdge.Attributes.Add("tailclip", enabled);
        }

        /// <summary>
        /// GraphViz expects height and width in inches; LayoutResultApplier multiplies them by
        /// PointsPerInch when it reads them back.
        /// </summary>
        public void SetHeight(DotVertex dotVertex, double height)
        {
            var heightString = DotFormatter.FormatNumber(height);
            SetAttribute(dotVertex, "height", heightString);
        }

        public void SetWidth(DotVertex dotVertex, double width)
        {
            var widthString = DotFormatter.FormatNumber(width);
            SetAttribute(dotVertex, "width", widthString);
        }

        /// <summary>
        /// Checks the key first so that a repeated call overwrites the value instead of calling Add
        /// again, as the other setters do.
        /// </summary>
        private void SetAttribute(IAttributed element, string key, string value)
        {
            if (element.Attributes.ContainsKey(key))
                element.Attributes[key] = value;
            else
                element.Attributes.Add(key, value);
        }

        /// <summary>
        /// Writes pos as "x,y" from the two formatted coordinates, and the indexer replaces any
        /// earlier position.
        /// </summary>
        public void SetPosition(DotVertex dotVertex, Point position)
        {
            var xString = DotFormatter.FormatNumber(position.X);
            var yString = DotFormatter.FormatNumber(position.Y);
            dotVertex.Attributes["pos"] = $"{xString},{yString}";
        }
    }
}
