/*
 * Groups mappings that leave the same source container through the same output, or reach the same
 * target container through the same input, into junctions. It routes each junction through one
 * small box vertex in a DOT graph and afterwards copies the laid-out edge points back onto each
 * mapping. AddMappings must run first because it fills Junctions and UnjunctionedMappings.
 * BuildGraph then adds junction vertices and edges to a graph that already holds the container
 * vertices, and AddEdges runs after layout, finding edges by the same identifiers BuildGraph gave
 * them. IdGenerator is shared by every junction created, so junction ids are unique within one
 * builder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using App.Layout;
using DotModel;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel.Containers;
using OverviewViewModel = ValreRex.VDMCore.OverviewViewModel;

namespace App.Graphing
{
    /// <summary>
    /// Holds state across calls: Junctions and UnjunctionedMappings stay null until AddMappings
    /// runs, and BuildGraph and AddEdges both read Junctions.
    /// </summary>
    internal class JunctionGraphBuilder : IGraphLayoutBuilder
    {
        #region Fields
        private readonly DotElementFactory modelFactory;
        private readonly double junctionPointWidthInInches;
        private readonly double junctionPointHeightInInches;

        #endregion

        /// <param name="factory">Factory to create a dot model.</param>
        /// <param name="junctionPointWidthInInches">Width of a junction point vertex in inches.</param>
        /// <param name="junctionPointHeightInInches">Height of a junction point vertex in inches.</param>
        public JunctionGraphBuilder(DotElementFactory factory, double junctionPointWidthInInches, double junctionPointHeightInInches)
        {
            modelFactory = factory;
            this.junctionPointWidthInInches = junctionPointWidthInInches;
            this.junctionPointHeightInInches = junctionPointHeightInInches;
        }
        #region Properties

        /// <summary>
        /// GroupBy uses this to match sets of output or input identifiers; HashSet itself compares
        /// by reference, so without a comparer no two mapping groups would ever share a key.
        /// </summary>
        private HashSetEqualityComparer<string> Comparer { get; } = new HashSetEqualityComparer<string>();
        /// <summary>
        /// Starts at 1 and is post-incremented once per junction created; it is never reset, so a
        /// second AddMappings call continues the numbering.
        /// </summary>
        private ulong IdGenerator { get; set; } = 1;
        public List<MappingJunctionBase> Junctions { get; private set; }
        public List<OverviewViewModel.Mappings.IMappingViewModel> UnjunctionedMappings { get; private set; }
        /// <summary>
        /// Same list as UnjunctionedMappings, exposed under the name the layout code reads.
        /// </summary>
        public List<OverviewViewModel.Mappings.IMappingViewModel> Mappings => UnjunctionedMappings;

        #endregion

        #region Methods
        
        /// <summary>
        /// Creates all junctions (source junctions and target junctions) and collects the mappings that are not part of any junction.
        /// </summary>
        public void AddMappings(ICollection<OverviewViewModel.Mappings.IMappingViewModel> mappings)
        {
            // Junctions must be filled before InitializeMappings, which searches it; with the
            // order swapped, Any would be called on a null list and throw.
            InitializeAllJunctions(mappings);
            InitializeMappings(mappings);
        }

        /// <summary>
        /// Creates all junctions for the provided mappings.
        /// </summary>
        private void InitializeAllJunctions(IEnumerable<OverviewViewModel.Mappings.IMappingViewModel> allMappings)
        {
            // Only mappings with both a source and a target container can join a junction; the
            // rest never appear in Junctions and so end up in UnjunctionedMappings.
            var allSingleMappings = allMappings.Where(x => x.SourceContainerViewModel != null && x.TargetContainerViewModel != null).ToArray();

            // Single mappings and mapping groups are grouped separately, so the two kinds never
            // share a junction; mappings of any other type are never junctioned.
            var allSingleMappingViewModels = allSingleMappings.OfType<OverviewViewModel.Mappings.SingleMappingViewModel>().ToArray();
            var allMappingGroupViewModels = allSingleMappings.OfType<OverviewViewModel.Mappings.MappingGroupViewModel>().ToArray();

            #region Single mappings
            //Source junctions for single mappings
            var singleMappingSourceJunctions = LocateSourceJunctionsForSingleMappings(allSingleMappingViewModels);
            // Flattened so the target pass can skip these; within each kind a mapping therefore
            // belongs to at most one junction, and source grouping wins over target grouping.
            var mappingsWithSameSource = singleMappingSourceJunctions.SelectMany(x => x.Mappings).ToArray();

            //Target junctions for single mappings
            var singleMappingTargetJunctions = LocateTargetJunctionsForSingleMappings(allSingleMappingViewModels, mappingsWithSameSource);
            #endregion

            #region Mapping groups
            //Source junctions for mapping groups
            var mappingGroupSourceJunctions = LocateSourceJunctionsForMappingGroups(allMappingGroupViewModels);
            var mappingGroupsWithSameSource = mappingGroupSourceJunctions.SelectMany(x => x.Mappings).ToArray();

            //Target junctions for mapping groups
            var mappingGroupTargetJunctions = LocateTargetJunctionsForMappingGroups(allMappingGroupViewModels, mappingGroupsWithSameSource);
            #endregion

            // Source junctions come before target junctions in each kind, and ids are assigned in
            // the order single source, single target, group source, group target; the lazy
            // group-target sequence is only enumerated here by ToList.
            Junctions = singleMappingSourceJunctions.Concat<MappingJunctionBase>(singleMappingTargetJunctions)
                .Concat(mappingGroupSourceJunctions)
                .Concat(mappingGroupTargetJunctions).ToList();
        }

        #region Single mapping junctions

        private List<SourceMappingJunction> LocateSourceJunctionsForSingleMappings(OverviewViewModel.Mappings.SingleMappingViewModel[] singleMappingViewModels)
        {
            // Groups by source container, then by output identifier, and keeps groups of two or
            // more. Example: A, B and C all come from container S; A and B use output o1 and C
            // uses o2, giving one junction with A and B while C stays unjunctioned unless a target
            // junction takes it. Mappings without an Output are filtered first so the inner key
            // never dereferences null.
            return singleMappingViewModels.Where(x => x.EncapsulatedObject.Output != null).GroupBy(x => x.EncapsulatedObject.SourceContainer.Identifier).SelectMany(
                    x => x.GroupBy(y => y.EncapsulatedObject.Output.Identifier).Where(y => y.Count() > 1).Select(y => new SourceMappingJunction(IdGenerator++, y.ToArray()))).ToList();
        }

        private List<TargetMappingJunction> LocateTargetJunctionsForSingleMappings(OverviewViewModel.Mappings.SingleMappingViewModel[] singleMappingViewModels, OverviewViewModel.Mappings.IMappingViewModel[] singleMappingsInSourceJunctions)
        {
            // Mirror of the source case, keyed by target container and input identifier, and
            // skipping any mapping already placed in a source junction.
            return singleMappingViewModels.Where(x => x.EncapsulatedObject.Input != null && !singleMappingsInSourceJunctions.Contains(x)).GroupBy(x => x.EncapsulatedObject.TargetContainer.Identifier).SelectMany(x => x.GroupBy(y => y.EncapsulatedObject.Input.Identifier).Where(y => y.Count() > 1).Select(y => new TargetMappingJunction(IdGenerator++, y.ToArray()))).ToList();
        }

        #endregion

        #region Mapping group junctions

        private List<SourceMappingJunction> LocateSourceJunctionsForMappingGroups(OverviewViewModel.Mappings.MappingGroupViewModel[] mappingGroupViewModels)
        {
            // A group qualifies only when every contained single mapping has an Output; All is
            // true on an empty list, so a group with no single mappings passes with an empty
            // identifier set.
            return mappingGroupViewModels.Where(x => x.EncapsulatedObject.SingleMappings.All(single => single.Output != null)).GroupBy(x => x.EncapsulatedObject.SourceContainer.Identifier).SelectMany(LocateMappingGroupJunctionWithSameSource).ToList();
        }

        private IEnumerable<SourceMappingJunction> LocateMappingGroupJunctionWithSameSource(IEnumerable<OverviewViewModel.Mappings.MappingGroupViewModel> mappingsWithSameSource)
        {
            // Within one source container, groups whose output-identifier sets Comparer treats as
            // equal share a junction. Because the key is a HashSet, the order and repetition of
            // outputs inside a group do not affect it, so {o1, o2, o1} and {o2, o1} give the same
            // key, while {o1} and {o1, o2} differ.
            return mappingsWithSameSource.Select(x => new { MappingGroup = x, Outputs = GetOutputIdentifier(x) })
                .GroupBy(x => x.Outputs, Comparer).Where(x => x.Count() > 1).Select(x => new SourceMappingJunction(IdGenerator++, x.Select(y => y.MappingGroup).ToArray())).ToList();
        }

        private static HashSet<string> GetOutputIdentifier(OverviewViewModel.Mappings.MappingGroupViewModel x)
        {
            // The filter in LocateSourceJunctionsForMappingGroups already ensures Output is
            // non-null, so no null identifier enters the set on that path.
            return new HashSet<string>(x.EncapsulatedObject.SingleMappings.Select(y => y.Output?.Identifier));
        }

        private IEnumerable<TargetMappingJunction> LocateTargetJunctionsForMappingGroups(OverviewViewModel.Mappings.MappingGroupViewModel[] mappingGroupViewModels, OverviewViewModel.Mappings.IMappingViewModel[] mappingGroupsInSourceJunctions)
        {
            // Returns a lazy sequence, so IdGenerator is advanced only when InitializeAllJunctions
            // enumerates it.
            return mappingGroupViewModels.Where(x => x.EncapsulatedObject.SingleMappings.All(single => single.Input != null) && !mappingGroupsInSourceJunctions.Contains(x)).GroupBy(x => x.EncapsulatedObject.TargetContainer.Identifier).SelectMany(LocateMappingGroupJunctionWithSameTarget);
        }

        private IEnumerable<TargetMappingJunction> LocateMappingGroupJunctionWithSameTarget(IEnumerable<OverviewViewModel.Mappings.MappingGroupViewModel> mappingsWithSameTarget)
        {
            // Same set-based grouping as the source case, keyed on input identifiers within one
            // target container.
            return mappingsWithSameTarget.Select(x => new { MappingGroup = x, Inputs = GetInputIdentifier(x) }).GroupBy(x => x.Inputs, Comparer).Where(x => x.Count() > 1)
                .Select(x => new TargetMappingJunction(IdGenerator++, x.Select(y => y.MappingGroup).ToArray())).ToList();
        }

        private static HashSet<string> GetInputIdentifier(OverviewViewModel.Mappings.MappingGroupViewModel x)
        {
            return new HashSet<string>(x.EncapsulatedObject.SingleMappings.Select(y => y.Input?.Identifier));
        }

        #endregion

        /// <summary>
        /// Collects all mappings that are not involved in any of the junctions.
        /// </summary>
        /// <param name="allMappings">All the mappings of the model.</param>
        private void InitializeMappings(IEnumerable<OverviewViewModel.Mappings.IMappingViewModel> allMappings)
        {
            // Keeps the original order of allMappings and includes every mapping that no junction
            // holds, including those without both containers.
            UnjunctionedMappings =
                allMappings.Where(x => !IsMappingInAnyOfTheJunctions(x)).ToList();
        }

        /// <summary>
        /// Returns true if the specified <paramref name="mapping"/> is involved in any of the <see cref="MappingJunctionBase"/> present in <see cref="Junctions"/>.
        /// </summary>
        /// <param name="mapping">The mapping to look for in <see cref="Junctions"/>.</param>
        private bool IsMappingInAnyOfTheJunctions(OverviewViewModel.Mappings.IMappingViewModel mapping)
        {
            // Scans every junction's Mappings for each call, so the work grows with junction count
            // times mapping count.
            return Junctions.Any(x => x.Mappings.Contains(mapping));
        }
        
        /// <summary>
        /// Connects <see cref="DotVertex"/> instances that serves as representatives to corresponding mapping junctions in <see cref="Junctions"/>.
        /// Adds the newly created <see cref="DotEdge"/> instances to the <paramref name="dotGraph"/>.
        /// </summary>
        /// <param name="dotGraph">The mapping overview as a <see cref="DotGraph"/> instance.  </param>
        /// <param name="subGraph">Subgraph that receives the junction point vertices.</param>
        /// <param name="rootGroup">Currently displayed container.</param>
        public void BuildGraph(DotGraph dotGraph, DotSubgraph subGraph, IContainer rootGroup)
        {
            // A source junction becomes one shared half edge from the source vertex to the
            // junction point, followed by one edge per mapping from the point to that mapping's
            // target.
            foreach (var mappingJunction in Junctions.OfType<SourceMappingJunction>())
            {
                var sourceVertex = GetSourceVertexFromVisibleMappingCollection(dotGraph, mappingJunction.Container, rootGroup); //every source junction only contains a single container as source
                var junctionPointVertex = CreateJunctionPointVertex(mappingJunction, subGraph);
                // SourceJunctionId becomes the edge identifier so that AddEdges can find this edge
                // again after layout.
                AddHalfEdgeToDotGraph(mappingJunction.SourceJunctionId, sourceVertex, junctionPointVertex, dotGraph);

                CreateOutgoingMappingEdgesFromJunctionPointToTarget(mappingJunction, junctionPointVertex, dotGraph, rootGroup);
            }

            // A target junction is the mirror image: one per-mapping half edge from each source
            // into the point, then one shared edge from the point to the target.
            foreach (var mappingJunction in Junctions.OfType<TargetMappingJunction>())
            {
                var targetVertex = GetTargetVertexFromVisibleMappingCollection(dotGraph, mappingJunction.Container, rootGroup); //every target junction only contains a single container as target
                var junctionPointVertex = CreateJunctionPointVertex(mappingJunction, subGraph);
                AddEdgeToDotGraph(mappingJunction.TargetJunctionId, junctionPointVertex, targetVertex, dotGraph);

                CreateIncomingMappingEdgesFromSourceToJunctionPoint(mappingJunction, junctionPointVertex, dotGraph, rootGroup);
            }
        }

        private void CreateOutgoingMappingEdgesFromJunctionPointToTarget(SourceMappingJunction mappingJunction, DotVertex junctionPointVertex, DotGraph dotGraph, IContainer rootGroup)
        {
            foreach (var halfMapping in mappingJunction.Mappings)
            {
                var target = halfMapping.TargetContainerViewModel;

                var targetVertex = GetTargetVertexFromVisibleMappingCollection(dotGraph, target, rootGroup);

                // The same GetOutgoingMappingId call is made in AddEdges, so the identifier given
                // here must match the one looked up there.
                var mappingId = mappingJunction.GetOutgoingMappingId(halfMapping);

                AddEdgeToDotGraph(mappingId, junctionPointVertex, targetVertex, dotGraph);
            }
        }
                
        private void CreateIncomingMappingEdgesFromSourceToJunctionPoint(TargetMappingJunction mappingJunction, DotVertex junctionPointVertex, DotGraph dotGraph, IContainer rootGroup)
        {
            foreach (var halfMapping in mappingJunction.Mappings)
            {
                var source = halfMapping.SourceContainerViewModel;

                var sourceVertex = GetSourceVertexFromVisibleMappingCollection(dotGraph, source, rootGroup);

                // Paired with the GetIncomingMappingId call in AddEdges, which finds this half
                // edge by the same identifier.
                var mappingId = mappingJunction.GetIncomingMappingId(halfMapping);

                AddHalfEdgeToDotGraph(mappingId, sourceVertex, junctionPointVertex, dotGraph);
            }
        }
        
        private DotVertex CreateJunctionPointVertex(MappingJunctionBase mappingJunction, DotSubgraph subGraph)
        {
            var junctionPointId = mappingJunction.JunctionPointId;

            // The vertex id comes from the junction's numeric Id and its name from
            // JunctionPointId.
            string id = mappingJunction.Id.ToString();
            var junctionPointVertex = modelFactory.CreateVertex(id, junctionPointId);

            modelFactory.SetBoxShape(junctionPointVertex);

            // The DOT fixedsize attribute set to true keeps the node at exactly the configured
            // width and height instead of growing to fit a label.
            junctionPointVertex.Attributes.Add("fixedsize", "true");
            modelFactory.SetWidth(junctionPointVertex, junctionPointWidthInInches);
            modelFactory.SetHeight(junctionPointVertex, junctionPointHeightInInches);

            // Junction points go into subGraph, not among the vertices GetVertex searches, so they
            // are never mistaken for container vertices.
            subGraph.AddNode(junctionPointVertex);

            return junctionPointVertex;
        }

        /// <summary>
        /// Edges that end at a junction point get DisableHeadClip, and edges that start at one get
        /// DisableTailClip, so the clip change is always on the junction-point end.
        /// </summary>
        private void AddHalfEdgeToDotGraph(string halfId, DotVertex sourceVertex, DotVertex junctionPointVertex, DotGraph dotGraph)
        {
            var edge = modelFactory.CreateEdge(halfId, sourceVertex, junctionPointVertex);

            modelFactory.DisableHeadClip(edge);
            dotGraph.AddEdge(edge);
        }

        private void AddEdgeToDotGraph(string mappingId, DotVertex junctionPointVertex, DotVertex targetVertex, DotGraph dotGraph)
        {
            var edge = modelFactory.CreateEdge(mappingId, junctionPointVertex, targetVertex);

            modelFactory.DisableTailClip(edge);
            dotGraph.AddEdge(edge);
        }

        /// <summary>
        /// Returns a <see cref="DotVertex"/> instance that serves as a representative for the specified <paramref name="container"/>.
        /// </summary>
        private DotVertex GetSourceVertexFromVisibleMappingCollection(DotGraph dotGraph, IContainerViewModel container, IContainer rootGroup)
        {
            // The currently displayed container maps to the fixed vertex names "_SOURCE_VERTEX"
            // and "_TARGET_VERTEX" because it can appear on both sides of a mapping.
            var dotVertex = GetVertex(dotGraph, container, rootGroup, "_SOURCE_VERTEX");

            return dotVertex;
        }

        /// <summary>
        /// Returns a <see cref="DotVertex"/> instance that serves as a representative for the specified <paramref name="container"/>.
        /// </summary>
        private DotVertex GetTargetVertexFromVisibleMappingCollection(DotGraph dotGraph, IContainerViewModel container, IContainer rootGroup)
        {
            var dotVertex = GetVertex(dotGraph, container, rootGroup, "_TARGET_VERTEX");

            return dotVertex;
        }

        private static DotVertex GetVertex(DotGraph dotGraph, IContainerViewModel container, IContainer rootGroup, string rootVertexName)
        {
            // Any other container is matched by Name, and the first vertex with that name wins if
            // names repeat.
            var dotVertex = container.Container == rootGroup
                ? dotGraph.Vertices.FirstOrDefault(x => x.Name == rootVertexName)
                : dotGraph.Vertices.FirstOrDefault(x => x.Name == container.Name);
            if (dotVertex == null)
            {
                // BuildGraph depends on the container vertices already being in dotGraph; a
                // missing one stops the whole build rather than dropping an edge.
                throw new InvalidOperationException($"DotVertex for mapping {container.Name} was not found.");
            }
            return dotVertex;
        }

        /// <summary>
        /// Iterates all mappings in the junctions and updates the points to match those in the graph layout generated by DOT.
        /// </summary>
        /// <param name="edges">Edges belonging to a <see cref="DotGraph"/> after the layout generation.</param>
        public void AddEdges(IEnumerable<DotEdge> edges)
        {
            // Materialised once, because every lookup below scans the full edge list again.
            var dotEdges = edges as DotEdge[] ?? edges.ToArray();

            foreach (var mappingJunction in Junctions.OfType<SourceMappingJunction>())
            {
                var halfMappingX = mappingJunction.SourceJunctionId; //Source to Junction point

                // This list ends with the junction point's own position, so the two halves join at
                // the point.
                var pointsMappingX = GetPointsForHalfMappingEdge(dotEdges, halfMappingX); //HalfMappingEdge (from source to junction point)

                foreach (var mapping in mappingJunction.Mappings)
                {
                    var id = mappingJunction.GetOutgoingMappingId(mapping); //HalfMapping (from junction point to target)
                    var pointsMappingY = GetPointsForFullMappingEdge(dotEdges, id); //FullMapping

                    // Each mapping receives its own list: the shared first half, then its own
                    // second half. Example: half edge points [p1, p2] with junction position j,
                    // plus outgoing points [q1, q2] and arrowhead a, give [p1, p2, j, q1, q2, a].
                    mapping.Points = new PointCollection(pointsMappingX.Concat(pointsMappingY));
                }
            }

            foreach (var mappingJunction in Junctions.OfType<TargetMappingJunction>())
            {
                var halfMappingY = mappingJunction.TargetJunctionId; //Junction point to Target

                // The junction-to-target half is shared, so every mapping in this junction ends
                // with the same points.
                var pointsMappingY = GetPointsForFullMappingEdge(dotEdges, halfMappingY); //HalfMapping

                foreach (var mapping in mappingJunction.Mappings)
                {
                    var id = mappingJunction.GetIncomingMappingId(mapping); //Source to Junction point
                    var pointsMappingX = GetPointsForHalfMappingEdge(dotEdges, id); //HalfMapping

                    // Points run source to junction point to target, in the same order as for
                    // source junctions.
                    mapping.Points = new PointCollection(pointsMappingX.Concat(pointsMappingY));
                }
            }
        }

        /// <summary>
        /// Returns the edge points (plus the arrowhead point if present) followed by the position
        /// of the edge's target vertex, which for half edges is the junction point.
        /// </summary>
        private List<Point> GetPointsForHalfMappingEdge(IEnumerable<DotEdge> dotEdges, string sourceHalfId)
        {
            var dotEdge = LocateDotGraphEdgeFromMapping(dotEdges, sourceHalfId);

            var source = GetDotEdgePoints(dotEdge);
            var target = dotEdge.Target.Position.Value;

            source.Add(target);

            return source;
        }

        private List<Point> GetPointsForFullMappingEdge(IEnumerable<DotEdge> dotEdges, string mappingId)
        {
            var dotEdge = LocateDotGraphEdgeFromMapping(dotEdges, mappingId);

            return GetDotEdgePoints(dotEdge);
        }

        private DotEdge LocateDotGraphEdgeFromMapping(IEnumerable<DotEdge> edges, string identifier)
        {
            // SingleOrDefault also throws if two edges share an identifier, so every identifier
            // given in BuildGraph must be unique.
            var dotEdge = edges.SingleOrDefault(edge => edge.Identifier == identifier);
            if (dotEdge == null)
            {
                throw new InvalidOperationException(string.Format("Mapping \"{0}\" was not found after layout generation.", identifier));
            }
            return dotEdge;
        }

        private List<Point> GetDotEdgePoints(DotEdge dotEdge)
        {
            // Copies the points so that the additions below and by callers never change
            // dotEdge.Points.
            var dotLayoutPoints = new List<Point>(dotEdge.Points);

            //Sometimes the end node for an edge is not included in the points, so we have to get it manually
            if (dotEdge.TargetArrowHead.HasValue)
            {
                dotLayoutPoints.Add(dotEdge.TargetArrowHead.Value);
            }

            return dotLayoutPoints;
        }

        #endregion
    }
}
