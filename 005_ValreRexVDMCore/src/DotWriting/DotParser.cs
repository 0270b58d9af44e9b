using System;
using System.Collections.Generic;
using System.Text;
using DotModel;

namespace DotWriting
{
    /// <summary>
    /// Reads DOT text (as GraphViz writes it with -Tdot) and reports the graph to an <see cref="IDotWriter"/>:
    /// the attributes of the graph, each subgraph (<see cref="IDotWriter.BeginGraph"/>), its attributes, nodes and edges.
    /// Default node and edge attributes ("node [...]", "edge [...]") are given to the nodes and edges that follow.
    /// Nested subgraphs are reported as part of their outermost subgraph.
    /// </summary>
    internal class DotParser
    {
        private readonly string _text;
        private readonly IDotWriter _writer;
        private readonly HashSet<string> _declaredNodes = new HashSet<string>();
        private int _position;
        private int _depth;
        private bool _lastQuoted;

        private DotParser(string text, IDotWriter writer)
        {
            _text = text;
            _writer = writer;
        }

        /// <summary>
        /// The graph of the DOT text.
        /// </summary>
        public static DotGraph ParseGraph(string text)
        {
            var builder = new DotGraphBuilder();
            Parse(text, builder);
            return builder.Graph;
        }

        public static void Parse(string text, IDotWriter writer) => new DotParser(text, writer).ParseGraph();

        private void ParseGraph()
        {
            var token = Next();
            if (IsKeyword(token, "strict"))
                token = Next();
            if (!IsKeyword(token, "graph") && !IsKeyword(token, "digraph"))
                throw Error("'graph' or 'digraph' expected");
            if (!Is(Next(), "{") && !Is(Next(), "{"))
                throw Error("'{' expected");
            ParseStatements(new Scope(null));
            if (Next() != null)
                throw Error("end of text expected");
        }

        /// <summary>
        /// Reads statements up to the closing brace and reports the attributes of the (sub)graph.
        /// </summary>
        private void ParseStatements(Scope scope)
        {
            string token;
            while (!Is(token = Next(), "}"))
            {
                if (token == null)
                    throw Error("'}' expected");
                if (Is(token, ";"))
                    continue;
                if (IsKeyword(token, "graph") || IsKeyword(token, "node") || IsKeyword(token, "edge"))
                {
                    var attributes = IsKeyword(token, "graph") ? scope.GraphAttributes : IsKeyword(token, "node") ? scope.NodeDefaults : scope.EdgeDefaults;
                    foreach (var attribute in ParseAttributeLists())
                        attributes[attribute.Key] = attribute.Value;
                }
                else if (IsKeyword(token, "subgraph") || Is(token, "{"))
                {
                    string name = null;
                    if (!Is(token, "{"))
                    {
                        name = Next();
                        if (Is(name, "{"))
                            name = null;
                        else if (!Is(Next(), "{"))
                            throw Error("'{' expected");
                    }
                    ParseSubgraph(scope, name);
                }
                else if (Peek() == "=")
                {
                    Next();
                    scope.GraphAttributes[token] = Next();
                }
                else
                {
                    ParseNodeOrEdges(scope, token);
                }
            }
            if (scope.GraphAttributes.Count > 0)
                _writer.SetGraphAttributes(scope.GraphAttributes);
        }

        private void ParseSubgraph(Scope parent, string name)
        {
            if (++_depth == 1)
                _writer.BeginGraph(name);
            ParseStatements(new Scope(parent));
            if (--_depth == 0)
                _writer.EndGraph();
        }

        private void ParseNodeOrEdges(Scope scope, string id)
        {
            var ids = new List<string> { ParsePort(id) };
            while (Peek() == "->" || Peek() == "--")
            {
                Next();
                ids.Add(ParsePort(Next()));
            }
            var attributes = ParseAttributeLists();
            if (ids.Count == 1)
            {
                DeclareNode(scope, ids[0], attributes);
                return;
            }
            for (var i = 0; i + 1 < ids.Count; i++)
            {
                DeclareNode(scope, ids[i], null);
                DeclareNode(scope, ids[i + 1], null);
                var edgeAttributes = new Dictionary<string, string>(scope.EdgeDefaults);
                foreach (var attribute in attributes)
                    edgeAttributes[attribute.Key] = attribute.Value;
                _writer.AddEdge(ids[i], ids[i + 1], edgeAttributes);
            }
        }

        private void DeclareNode(Scope scope, string id, IDictionary<string, string> attributes)
        {
            var name = id.Split(':')[0];
            if (!_declaredNodes.Add(name))
                return;
            var nodeAttributes = new Dictionary<string, string>(scope.NodeDefaults);
            if (attributes != null)
                foreach (var attribute in attributes)
                    nodeAttributes[attribute.Key] = attribute.Value;
            _writer.AddNode(name, nodeAttributes);
        }

        private string ParsePort(string id)
        {
            while (Peek() == ":")
            {
                Next();
                id += ":" + Next();
            }
            return id;
        }

        /// <summary>
        /// Reads "[a=b, c=d] [e=f]"; none at all gives an empty dictionary.
        /// </summary>
        private Dictionary<string, string> ParseAttributeLists()
        {
            var attributes = new Dictionary<string, string>();
            while (Peek() == "[")
            {
                Next();
                string token;
                while (!Is(token = Next(), "]"))
                {
                    if (token == null)
                        throw Error("']' expected");
                    if (Is(token, ",") || Is(token, ";"))
                        continue;
                    if (!Is(Next(), "="))
                        throw Error("'=' expected after " + token);
                    attributes[token] = Next();
                }
            }
            return attributes;
        }

        private string Peek()
        {
            var position = _position;
            var lastQuoted = _lastQuoted;
            var token = Next();
            var quoted = _lastQuoted;
            _position = position;
            _lastQuoted = lastQuoted;
            return quoted ? null : token;
        }

        /// <summary>
        /// The next token: an identifier, number or quoted string (without quotes), an operator or punctuation; null at the end.
        /// </summary>
        private string Next()
        {
            SkipSpaceAndComments();
            _lastQuoted = false;
            if (_position >= _text.Length)
                return null;
            var c = _text[_position];
            if (c == '"')
            {
                var value = ReadQuoted();
                while (PeekConcatenation())
                    value += ReadQuoted();
                _lastQuoted = true;
                return value;
            }
            if (c == '-' && _position + 1 < _text.Length && (_text[_position + 1] == '>' || _text[_position + 1] == '-'))
            {
                _position += 2;
                return _text.Substring(_position - 2, 2);
            }
            if ("{}[]=;,:".IndexOf(c) >= 0)
            {
                _position++;
                return c.ToString();
            }
            var start = _position;
            while (_position < _text.Length && IsIdCharacter(_text[_position], _position == start))
                _position++;
            if (_position == start)
                throw Error("unexpected '" + c + "'");
            return _text.Substring(start, _position - start);
        }

        private static bool IsIdCharacter(char c, bool first)
            => char.IsLetterOrDigit(c) || c == '_' || c == '.' || c > 127 || (first && c == '-');

        private string ReadQuoted()
        {
            var value = new StringBuilder();
            _position++;
            while (_position < _text.Length && _text[_position] != '"')
            {
                var c = _text[_position++];
                if (c == '\\' && _position < _text.Length)
                {
                    var next = _text[_position];
                    if (next == '"')
                    {
                        value.Append('"');
                        _position++;
                        continue;
                    }
                    if (next == '\n' || next == '\r')
                    {
                        // a line continuation inside the string
                        _position += next == '\r' && _position + 1 < _text.Length && _text[_position + 1] == '\n' ? 2 : 1;
                        continue;
                    }
                }
                value.Append(c);
            }
            if (_position >= _text.Length)
                throw Error("unterminated string");
            _position++;
            return value.ToString();
        }

        private bool PeekConcatenation()
        {
            var position = _position;
            SkipSpaceAndComments();
            if (_position < _text.Length && _text[_position] == '+')
            {
                _position++;
                SkipSpaceAndComments();
                if (_position < _text.Length && _text[_position] == '"')
                    return true;
            }
            _position = position;
            return false;
        }

        private void SkipSpaceAndComments()
        {
            while (_position < _text.Length)
            {
                var c = _text[_position];
                if (char.IsWhiteSpace(c))
                    _position++;
                else if (c == '/' && _position + 1 < _text.Length && _text[_position + 1] == '/' || c == '#' && IsLineStart())
                    SkipPast("\n");
                else if (c == '/' && _position + 1 < _text.Length && _text[_position + 1] == '*')
                    SkipPast("*/");
                else
                    return;
            }
        }

        private bool IsLineStart() => _position == 0 || _text[_position - 1] == '\n';

        private void SkipPast(string end)
        {
            var index = _text.IndexOf(end, _position + 1, StringComparison.Ordinal);
            _position = index < 0 ? _text.Length : index + end.Length;
        }

        /// <summary>
        /// Whether the token just read is the given operator or punctuation (and not a quoted string).
        /// </summary>
        private bool Is(string token, string punctuation) => !_lastQuoted && token == punctuation;

        private bool IsKeyword(string token, string keyword)
            => !_lastQuoted && string.Equals(token, keyword, StringComparison.OrdinalIgnoreCase);

        private FormatException Error(string message)
            => new FormatException($"DOT text, character {_position}: {message}.");

        private class Scope
        {
            public Scope(Scope parent)
            {
                NodeDefaults = parent != null ? new Dictionary<string, string>(parent.NodeDefaults) : new Dictionary<string, string>();
                EdgeDefaults = parent != null ? new Dictionary<string, string>(parent.EdgeDefaults) : new Dictionary<string, string>();
            }

            public Dictionary<string, string> GraphAttributes { get; } = new Dictionary<string, string>();

            public Dictionary<string, string> NodeDefaults { get; }

            public Dictionary<string, string> EdgeDefaults { get; }
        }
    }
}
