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

        // prints the body of a block: its positional fields, then its keywords
        private void enk(string sIndent, ref Asap2Block block)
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
                        moStringBuilder.Append((string)node.Values[i][(int)dwIdx]);
                    }
                    else if (f.Kind == FieldKind.Block)
                    {
                        // a struct of a list (value pairs, ...): one a line
                        moStringBuilder.Append("\r\n");
                        moStringBuilder.Append(sIndent);
                        Asap2Block item = elem.GetEmbeddedBlock(dwIdx);
                        int nLength = moStringBuilder.Length;
                        enk(sIndent + IndentString, ref item);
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
