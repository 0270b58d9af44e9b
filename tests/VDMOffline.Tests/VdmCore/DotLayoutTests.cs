using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using App.Graphing;
using DotWriting;
using DotModel;
using ValreRex.VDMCore.GraphVizLayoutGeneration;
using Xunit;

namespace VDMOffline.Tests.VdmCore
{
    public class DotLayoutTests
    {
        /// <summary>
        /// A graph as the overview builds it: a source vertex of rank "source" and three containers, one named like a
        /// DOT keyword and one with a quote and spaces in its name.
        /// </summary>
        private static DotGraph BuildGraph()
        {
            var factory = new DotElementFactory();
            var graph = factory.CreateGraph();
            factory.SetNodeSeparation(graph, DotFormatter.FormatNumber(1.5));
            var containers = factory.CreateSubgraph();
            graph.AddSubgraph(containers);
            var vertices = new[] { "Node", "Swc \"A\"        ", "B" }.Select((name, i) =>
            {
                var vertex = factory.CreateVertex(name, "id" + i);
                factory.SetLabel(vertex, name);
                factory.SetBoxShape(vertex);
                containers.AddNode(vertex);
                return vertex;
            }).ToArray();
            var sources = factory.CreateSubgraph();
            factory.MakeSourceRank(sources);
            var source = factory.CreateVertex("_SOURCE_VERTEX", "_SOURCE_VERTEX");
            sources.AddNode(source);
            graph.AddSubgraph(sources);
            graph.AddEdge(factory.CreateEdge("m0", source, vertices[0]));
            graph.AddEdge(factory.CreateEdge("m1", vertices[0], vertices[1]));
            graph.AddEdge(factory.CreateEdge("m2", vertices[1], vertices[2]));
            return graph;
        }

        private static double[] Position(IDictionary<string, string> attributes)
            => attributes["pos"].Split(',').Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();

        [Fact]
        public void GraphVizLaysOutTheWrittenGraphAndItComesBackWithPositionsForEveryVertexAndEdge()
        {
            var laidOut = new DirectionalTransformer(eLayoutDirection.BottomTop).ApplyChangesToInputDot(BuildGraph());

            Assert.Equal(new[] { "Node", "Swc \"A\"        ", "B", "_SOURCE_VERTEX" }, laidOut.Vertices.Select(x => x.Name));
            Assert.All(laidOut.Vertices, x => Assert.Equal(2, Position(x.Attributes).Length));
            Assert.All(laidOut.Vertices, x => Assert.True(x.Width > 0 && x.Height > 0));
            Assert.Equal(new[] { "m0", "m1", "m2" }, laidOut.Edges.Select(x => x.Identifier).OrderBy(x => x));
            Assert.All(laidOut.Edges, x => Assert.StartsWith("e,", x.Attributes["pos"]));
            Assert.Equal("source", laidOut.Subgraphs.Last().Attributes["rank"]);
            Assert.True(laidOut.Width > 0 && laidOut.Height > 0);
        }

        [Fact]
        public void TheLayoutDirectionDecidesWhereTheSourcesGo()
        {
            var vertical = new DirectionalTransformer(eLayoutDirection.BottomTop).ApplyChangesToInputDot(BuildGraph());
            var horizontal = new DirectionalTransformer(eLayoutDirection.TopDown).ApplyChangesToInputDot(BuildGraph());

            // y as the screen takes it (downwards): the sources on top, or on the left
            var y = vertical.Vertices.Select(x => Position(x.Attributes)[1]).ToArray();
            var x = horizontal.Vertices.Select(v => Position(v.Attributes)[0]).ToArray();
            Assert.True(y[3] < y[0] && y[0] < y[1] && y[1] < y[2]);
            Assert.True(x[3] < x[0] && x[0] < x[1] && x[1] < x[2]);
        }

        [Fact]
        public void TheOutputPassRoutesTheEdgesAndLeavesTheVerticesWhereTheyAre()
        {
            var transformer = new DirectionalTransformer(eLayoutDirection.BottomTop);
            var laidOut = transformer.ApplyChangesToInputDot(BuildGraph());

            var routed = transformer.ApplyChangesToOutputDot(laidOut);

            // neato may move the whole drawing, but not one vertex against another
            var before = laidOut.Vertices.Select(x => Position(x.Attributes)).ToArray();
            var after = routed.Vertices.Select(x => Position(x.Attributes)).ToArray();
            for (var i = 1; i < before.Length; i++)
            {
                Assert.Equal(before[i][0] - before[0][0], after[i][0] - after[0][0], 1);
                Assert.Equal(before[i][1] - before[0][1], after[i][1] - after[0][1], 1);
            }
            Assert.All(routed.Edges, x => Assert.StartsWith("e,", x.Attributes["pos"]));
        }

        [Fact]
        public void TheParserReadsGraphVizOutputWithDefaultsContinuationsCommentsAndImplicitNodes()
        {
            const string text = "/* layout */ digraph G {\n\tgraph [bb=\"0,0,100,50\"];\n\tnode [label=\"\\N\", shape=box];\n"
                                + "\tsubgraph s1 { rank=sink; t [pos=\"10,\\\n20\"]; }\n"
                                + "\ta -> t [comment=m, pos=\"e,1,2 3,4\"]; // a is declared by the edge\n"
                                + "\t\"edge\" [label=\"say \\\"hi\\\"\"];\n}\n";

            var graph = DotParser.ParseGraph(text);

            Assert.Equal(100, graph.Width);
            var sink = Assert.Single(graph.Subgraphs);
            Assert.Equal("s1", sink.Name);
            Assert.Equal("sink", sink.Attributes["rank"]);
            Assert.Equal("10,20", sink.Vertices.Single().Attributes["pos"]);
            Assert.Equal(new[] { "a", "edge", "t" }, graph.Vertices.Select(x => x.Name).OrderBy(x => x));
            Assert.Equal("box", graph.Vertices.First(x => x.Name == "a").Attributes["shape"]);
            Assert.Equal("say \"hi\"", graph.Vertices.First(x => x.Name == "edge").Attributes["label"]);
            var edge = Assert.Single(graph.Edges);
            Assert.Equal("m", edge.Identifier);
            Assert.Equal("t", edge.Target.Name);
        }
    }
}
