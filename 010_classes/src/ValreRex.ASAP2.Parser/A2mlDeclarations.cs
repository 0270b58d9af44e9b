using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace ValreRex.ASAP2.Parser
{
    /// <summary>
    /// Reads the declarations of an A2ML section (/begin A2ML ... /end A2ML) into block types,
    /// the form in which DataAccess prints them again (TypeDecl).
    /// struct, taggedstruct, taggedunion, enum, block "tag", predefined types, arrays [n], lists ( )*.
    /// </summary>
    internal sealed class A2mlDeclarations
    {
        internal sealed class Declaration
        {
            internal BlockDef Type;
            internal string BlockTag;   // "block "TAG" ..." declarations
        }

        private readonly List<string> maTokens = new List<string>();
        private int mnToken;
        private readonly Dictionary<string, BlockDef> mTypes = new Dictionary<string, BlockDef>();
        private readonly Dictionary<string, EnumDef> mEnums = new Dictionary<string, EnumDef>();

        private A2mlDeclarations(string sText)
        {
            Tokenize(sText);
        }

        /// <summary>The declarations of the text; throws FormatException on a syntax error.</summary>
        internal static List<Declaration> Parse(string sText)
        {
            A2mlDeclarations p = new A2mlDeclarations(sText);
            List<Declaration> list = new List<Declaration>();
            while (p.mnToken < p.maTokens.Count)
            {
                Declaration d = new Declaration();
                if (p.Peek == "block")
                {
                    p.mnToken++;
                    d.BlockTag = p.Tag();
                    d.Type = p.Blocked(p.TypeName(), d.BlockTag);
                }
                else
                {
                    FieldDef f = p.TypeName();
                    d.Type = f.Block ?? WrapMember(f);
                }
                p.Expect(";");
                list.Add(d);
            }
            return list;
        }

        private void Tokenize(string s)
        {
            int i = 0;
            while (i < s.Length)
            {
                char ch = s[i];
                if (char.IsWhiteSpace(ch))
                    i++;
                else if (ch == '/' && i + 1 < s.Length && s[i + 1] == '*')
                {
                    int nEnd = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = nEnd < 0 ? s.Length : nEnd + 2;
                }
                else if (ch == '/' && i + 1 < s.Length && s[i + 1] == '/')
                {
                    while (i < s.Length && s[i] != '\n')
                        i++;
                }
                else if (ch == '"')
                {
                    int nEnd = s.IndexOf('"', i + 1);
                    if (nEnd < 0)
                        throw new FormatException("unterminated tag in A2ML");
                    maTokens.Add(s.Substring(i, nEnd - i + 1));
                    i = nEnd + 1;
                }
                else if ("{}[]()*;=,".IndexOf(ch) >= 0)
                {
                    maTokens.Add(ch.ToString());
                    i++;
                }
                else
                {
                    int nStart = i++;
                    while (i < s.Length && !char.IsWhiteSpace(s[i]) && "{}[]()*;=,\"/".IndexOf(s[i]) < 0)
                        i++;
                    maTokens.Add(s.Substring(nStart, i - nStart));
                }
            }
        }

        private string Peek { get { return mnToken < maTokens.Count ? maTokens[mnToken] : null; } }

        private string Next()
        {
            if (mnToken >= maTokens.Count)
                throw new FormatException("unexpected end of A2ML");
            return maTokens[mnToken++];
        }

        private void Expect(string s)
        {
            string sTok = Next();
            if (sTok != s)
                throw new FormatException("A2ML: '" + s + "' expected, found '" + sTok + "'");
        }

        private bool Take(string s)
        {
            if (Peek != s)
                return false;
            mnToken++;
            return true;
        }

        private string Tag()
        {
            string s = Next();
            if (s.Length < 2 || s[0] != '"')
                throw new FormatException("A2ML: tag expected, found '" + s + "'");
            return s.Substring(1, s.Length - 2);
        }

        // a type: predefined (a field of that type), or enum/struct/taggedstruct/taggedunion (a field of Block kind)
        private FieldDef TypeName()
        {
            string sTok = Next();
            FieldDef f = new FieldDef { Name = "" };
            switch (sTok)
            {
                case "char": f.Kind = FieldKind.Integer; f.ByteSize = 1; f.IsSigned = true; return f;
                case "int": f.Kind = FieldKind.Integer; f.ByteSize = 2; f.IsSigned = true; return f;
                case "long": f.Kind = FieldKind.Integer; f.ByteSize = 4; f.IsSigned = true; return f;
                case "int64": f.Kind = FieldKind.Integer; f.ByteSize = 8; f.IsSigned = true; return f;
                case "uchar": f.Kind = FieldKind.Integer; f.ByteSize = 1; return f;
                case "uint": f.Kind = FieldKind.Integer; f.ByteSize = 2; return f;
                case "ulong": f.Kind = FieldKind.Integer; f.ByteSize = 4; return f;
                case "uint64": f.Kind = FieldKind.Integer; f.ByteSize = 8; return f;
                case "float": f.Kind = FieldKind.Real; f.ByteSize = 4; f.IsSigned = true; return f;
                case "double": f.Kind = FieldKind.Real; f.ByteSize = 8; f.IsSigned = true; return f;
                case "ident": f.Kind = FieldKind.Ident; return f;
                case "enum": f.Kind = FieldKind.Enum; f.Enum = Enum(); return f;
                case "struct":
                case "taggedstruct":
                case "taggedunion":
                    f.Kind = FieldKind.Block;
                    f.IsSubBlock = true;
                    f.Block = Composite(sTok);
                    return f;
                default:
                    throw new FormatException("A2ML: type expected, found '" + sTok + "'");
            }
        }

        private EnumDef Enum()
        {
            string sName = Peek != "{" ? Next() : "";
            EnumDef e;
            if (!Take("{"))
            {
                if (!mEnums.TryGetValue(sName, out e))
                    throw new FormatException("A2ML: enum " + sName + " not declared");
                return e;
            }
            e = new EnumDef { Name = sName };
            do
            {
                e.Members.Add(Tag());
                long lValue = e.Values.Count == 0 ? 0 : e.Values[e.Values.Count - 1] + 1;
                if (Take("="))
                    lValue = long.Parse(Next(), CultureInfo.InvariantCulture);
                e.Values.Add(lValue);
            }
            while (Take(","));
            Expect("}");
            if (sName.Length > 0)
                mEnums[sName] = e;
            return e;
        }

        private BlockDef Composite(string sKind)
        {
            string sName = Peek != "{" ? Next() : "";
            BlockDef b;
            if (!Take("{"))
            {
                if (!mTypes.TryGetValue(sKind + " " + sName, out b))
                    throw new FormatException("A2ML: " + sKind + " " + sName + " not declared");
                return b;
            }
            b = new BlockDef { Name = sName, IsUnion = sKind == "taggedunion" };
            while (!Take("}"))
            {
                if (sKind == "struct")
                    b.Add(Member());
                else
                    b.Add(TaggedMember());
                Expect(";");
            }
            if (sName.Length > 0)
                mTypes[sKind + " " + sName] = b;
            return b;
        }

        // struct member: type [n], or ( type )*
        private FieldDef Member()
        {
            bool bList = Take("(");
            FieldDef f = TypeName();
            if (bList)
            {
                Expect(")");
                Expect("*");
                f.IsList = true;
            }
            if (Take("["))
            {
                f.ArraySize = uint.Parse(Next(), CultureInfo.InvariantCulture);
                Expect("]");
                if (f.Kind == FieldKind.Integer && f.ByteSize == 1 && f.IsSigned)
                    f.Kind = FieldKind.String;   // char[n]: a string
            }
            f.Name = "_" + f.GetHashCode().ToString("x", CultureInfo.InvariantCulture);
            return f;
        }

        // taggedstruct / taggedunion member: "TAG" [member], block "TAG" type, or ( ... )*
        private FieldDef TaggedMember()
        {
            bool bList = Take("(");
            FieldDef f;
            if (Take("block"))
            {
                string sTag = Tag();
                f = new FieldDef { Name = sTag, Kind = FieldKind.Block, IsKeyword = true, Block = Blocked(TypeName(), sTag) };
            }
            else
            {
                string sTag = Tag();
                BlockDef body = new BlockDef { Name = "" };
                if (Peek != ";" && Peek != ")")
                    body.Add(Member());
                f = new FieldDef { Name = sTag, Kind = FieldKind.Block, IsKeyword = true, Block = body };
            }
            if (bList)
            {
                Expect(")");
                Expect("*");
                f.IsList = true;
            }
            return f;
        }

        // the body of block "TAG": a blocked type with the fields of the given type
        private BlockDef Blocked(FieldDef f, string sTag)
        {
            BlockDef b = new BlockDef { Name = f.Block != null ? f.Block.Name : "", IsBlocked = true, IsUnion = f.Block != null && f.Block.IsUnion };
            if (f.Block != null)
            {
                foreach (FieldDef m in f.Block.Fields)
                    b.Add(m);
            }
            else
                b.Add(f);
            return b;
        }

        private static BlockDef WrapMember(FieldDef f)
        {
            BlockDef b = new BlockDef { Name = f.Enum != null ? f.Enum.Name : "" };
            b.Add(f);
            return b;
        }
    }
}
