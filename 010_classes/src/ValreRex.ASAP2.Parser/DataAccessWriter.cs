using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ValreRex.ASAP2.Parser
{
    public unsafe partial struct DataAccess
    {
        private bool mbOriginalFormatting;

        /// <summary>
        /// The symbol of a name, e.g. for a new named block.
        /// </summary>
        public Asap2Symbol GetAsap2Symbol(string sName)
        {
            if (string.IsNullOrEmpty(sName))
                throw new Asap2ParserException(ErrorCodes.A2PARSER_E_INVALID_IDENT);
            return new Asap2Symbol(sName);
        }

        /// <summary>
        /// Writes in memory database to sFileName: the parts unchanged since reading as they were written,
        /// the changed ones printed anew.
        /// </summary>
        /// <param name="sFileName">output file</param>
        /// <param name="encoder">output encoding</param>
        public void WriteFileWithOriginalFormatting(String sFileName, Encoding encoder)
        {
            if (false == Module1.eld(mpMemMan))
            {
                throw new Asap2ParserException(ErrorCodes.A2PARSER_E_WRITER_NOT_LICENSED);
            }
            File.WriteAllText(sFileName, BuildOriginalText(), encoder);
        }

        // the writer's work behind its licence check
        internal string BuildOriginalText()
        {
            Asap2Instance db = Asap2Node.From<Asap2Instance>(mpMemMan);
            moStringBuilder = new StringBuilder();
            mbIsFirstChar = true;
            mbOriginalFormatting = true;
            try
            {
                if (!db.Root.IsChanged)
                    return db.Source;
                toString();
                return moStringBuilder.ToString();
            }
            finally
            {
                mbOriginalFormatting = false;
                moStringBuilder = null;
            }
        }

        private static void CollectTypeNames(BlockDef type, HashSet<string> names, HashSet<BlockDef> seen)
        {
            if (!seen.Add(type))
                return;
            if (type.Name.Length > 0)
                names.Add(type.Name);
            foreach (FieldDef f in type.Fields)
            {
                if (f.Block != null)
                    CollectTypeNames(f.Block, names, seen);
                if (f.Enum != null && f.Enum.Name.Length > 0)
                    names.Add(f.Enum.Name);
            }
        }

        private static List<A2mlDeclarations.Declaration> TryParseA2ml(string sText)
        {
            try
            {
                return A2mlDeclarations.Parse(sText);
            }
            catch (FormatException)
            {
                return null;
            }
        }

        // prints the body of a block: its positional fields, then its keywords
        private void PrintBlockBody(string sIndent, ref Asap2Block block)
        {
            BlockNode node = block.Node;
            BlockDef type = node.Type;
            for (int i = 0; i < type.Fields.Count; i++)
            {
                FieldDef f = type.Fields[i];
                if (f.IsKeyword)
                    continue;
                Asap2Element elem = new Asap2Element(block.Db, node, i);
                Asap2ElementType elemType = elem.Type;
                for (uint dwIdx = 0; dwIdx < elem.Count; dwIdx++)
                {
                    if (f.Kind == FieldKind.Raw)
                    {
                        string sRaw = (string)node.Values[i][(int)dwIdx];
                        List<A2mlDeclarations.Declaration> decls = type.Name == "A2ML" ? TryParseA2ml(sRaw) : null;
                        if (decls == null)
                        {
                            moStringBuilder.Append(sRaw);
                            continue;
                        }
                        // the A2ML declarations, printed from their types
                        int nLevel = string.IsNullOrEmpty(IndentString) ? 0 : sIndent.Length / IndentString.Length;
                        HashSet<string> asInBlocks = new HashSet<string>();
                        foreach (A2mlDeclarations.Declaration d in decls)
                        {
                            if (d.BlockTag != null)
                                CollectTypeNames(d.Type, asInBlocks, new HashSet<BlockDef>());
                        }
                        foreach (A2mlDeclarations.Declaration d in decls)
                        {
                            // a type used by a block is declared in front of that block (TypeDecl)
                            if (d.BlockTag == null && asInBlocks.Contains(d.Type.Name))
                                continue;
                            moStringBuilder.Append("\r\n");
                            moStringBuilder.Append(sIndent);
                            Asap2BlockType blkType = new Asap2BlockType((SchemeNode*)d.Type.Ptr);
                            TypeDecl(ref blkType, nLevel, d.BlockTag);
                        }
                    }
                    else if (f.Kind == FieldKind.Block)
                    {
                        // a struct of a list (value pairs, ...): one a line
                        moStringBuilder.Append("\r\n");
                        moStringBuilder.Append(sIndent);
                        Asap2Block item = elem.GetEmbeddedBlock(dwIdx);
                        int nLength = moStringBuilder.Length;
                        PrintBlockBody(sIndent + IndentString, ref item);
                        if (moStringBuilder.Length > nLength && moStringBuilder[nLength] == ' ')
                            moStringBuilder.Remove(nLength, 1);
                    }
                    else
                    {
                        moStringBuilder.Append(' ');
                        toString(ref elem, elemType, dwIdx);
                    }
                }
            }
            for (int i = 0; i < type.Fields.Count; i++)
            {
                FieldDef f = type.Fields[i];
                if (!f.IsKeyword)
                    continue;
                List<object> children = node.Values[i];
                if (mbSortOutput && type.Fields[i].Block.IsNamed)
                {
                    children = new List<object>(children);
                    children.Sort((a, b) => string.CompareOrdinal(((BlockNode)a).Name, ((BlockNode)b).Name));
                }
                foreach (BlockNode child in children)
                {
                    Asap2Block childBlock = new Asap2Block(block.Db, child);
                    if (mbOriginalFormatting && !child.IsChanged)
                    {
                        moStringBuilder.Append(moStringBuilder.Length == 0 ? "" : "\r\n");
                        moStringBuilder.Append(sIndent);
                        moStringBuilder.Append(block.Db.Source, child.SourceStart, child.SourceEnd - child.SourceStart);
                        mbIsFirstChar = false;
                    }
                    else
                    {
                        toString(ref childBlock, f.Name, child.Type.IsBlocked, sIndent);
                    }
                }
            }
        }
    }
}
