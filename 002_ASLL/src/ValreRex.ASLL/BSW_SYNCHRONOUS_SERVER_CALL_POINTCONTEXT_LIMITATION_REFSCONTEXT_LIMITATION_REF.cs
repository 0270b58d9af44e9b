/*
 * Reads and writes one CONTEXT-LIMITATION-REF element: a reference whose text content is kept in
 * Value, with a required DEST attribute and optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes held in fields inherited from ARRefBase. WriteXml reserves buffer room up front, then
 * writes the attributes in a fixed order and the escaped text. Scan starts just after the tag
 * name. It accepts the attributes in any order, rejects repeats, skips unknown ones and requires
 * DEST. It then reads the text and reports to its caller whether an end tag follows.
 */
using ValreRex.Xml.Dialects.File_BSW_SYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class BSW_SYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF : ARRefBase
    {
        /// <summary>
        /// Written through EnumTables.BswDistinguishedPartitionSubtypes and read back with the same
        /// table, so the enum's numeric value is an index into that table.
        /// </summary>
        protected BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Null when the element had no text content or an empty-element form; WriteXml then writes
        /// nothing between the tags.
        /// </summary>
        protected string m_Value;
        public BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// Overrides the base reference writer; sType is the type the caller expects, and it
        /// decides whether an xsi:type attribute is written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums fixed amounts for the tag, the optional xsi:type, the DEST text and the
            // attribute names and quotes. Each present string attribute adds eight slots per
            // character, so longer values reserve more room before the appends that follow.
            var nSize = 5 + sTag.Length + 8 + 27 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 78 + 12;
            sbXml.TryEnsurePadding((uint)nSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The type attribute is added only when the caller's declared type name differs from
            // this class's, as happens when it is written in a slot declared for another reference
            // type.
            if (sType != "BSW-SYNCHRONOUS-SERVER-CALL-POINTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF")
            {
                sbXml.Append(" xsi:type=\"BSW-SYNCHRONOUS-SERVER-CALL-POINTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF\"");
            }
            sbXml.Append(" DEST=\"");
            {
                var nDest = (int)m_DEST;
                // Only enum value 0 is looked up and written; a DEST holding a higher value
                // produces an empty DEST="" attribute.
                if (nDest < 1)
                {
                    sbXml.AppendRaw(EnumTables.BswDistinguishedPartitionSubtypes[nDest]);
                }
            }
            sbXml.Append('"');
            // Each optional attribute is written only when non-null, and its value is escaped, so
            // an empty string still produces the attribute with empty quotes.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // Content goes in without a leading line break, so the text stays exactly as it was
            // escaped, directly between the tags.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Parses a standalone string whose root is CONTEXT-LIMITATION-REF; the end-tag flag from
        /// Scan is discarded since no enclosing element needs it.
        /// </summary>
        public static BSW_SYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (var scanner = new global::Native.XmlStreamScanner(sXml, "CONTEXT-LIMITATION-REF", false))
            {
                return Scan(scanner, out _);
            }
        }
        internal static unsafe BSW_SYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF Scan(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            BSW_SYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF result = new BSW_SYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF();
            // One flag per attribute tracks whether it has already been seen, so a repeat is
            // detected and the required DEST can be checked after the loop.
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintValue = false;
            bool bIndex = false;
            while (true)
            {
                scanner.SkipWhitespace();
                scanner.TryEnsurePadding(16);
                // scanner.attribute is set before each test so that it names the attribute being
                // read when a scan helper runs; it is cleared once the loop ends.
                scanner.attribute = "DEST";
                // Tests for the DEST name followed by '='; on a match, position moves past those 5
                // characters to the quoted value.
                if (*(ushort*)((nint)scanner.pData + (nint)((scanner.position + 1u) * 2ul)) == 69 && (((*(long*)((nint)scanner.pData + (nint)(scanner.position * 2ul))) - 23644254530502724L) | (long)((uint)(*(ushort*)((nint)scanner.pData + (nint)((scanner.position + 4u) * 2ul)) - 61))) == 0)
                {
                    scanner.position += 5u;
                    if (bDest)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_NOT_SPECIFIED_ONLY_ONCE, "DEST", scanner.row);
                    }
                    // The attribute text is mapped through the same table that WriteXml uses, and
                    // the result is cast straight to the enum.
                    result.m_DEST = (BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM)scanner.ScanEnumAttribute(EnumTables.BswDistinguishedPartitionSubtypes);
                    bDest = true;
                    continue;
                }
                scanner.attribute = "S";
                // Single-letter attributes are matched as a name and '=' in one 32-bit read, then
                // 2 characters are skipped.
                if (*(uint*)((nint)scanner.pData + (nint)(scanner.position * 2ul)) == 3997779u)
                {
                    scanner.position += 2u;
                    if (bS)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_NOT_SPECIFIED_ONLY_ONCE, "S", scanner.row);
                    }
                    result.m_S = scanner.ScanStringAttribute();
                    bS = true;
                    continue;
                }
                scanner.attribute = "T";
                if (*(uint*)((nint)scanner.pData + (nint)(scanner.position * 2ul)) == 3997780u)
                {
                    scanner.position += 2u;
                    if (bT)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_NOT_SPECIFIED_ONLY_ONCE, "T", scanner.row);
                    }
                    result.m_T = scanner.ScanStringAttribute();
                    bT = true;
                    continue;
                }
                scanner.attribute = "BASE";
                if (*(ushort*)((nint)scanner.pData + (nint)((scanner.position + 1u) * 2ul)) == 65 && (((*(long*)((nint)scanner.pData + (nint)(scanner.position * 2ul))) - 19422129879580738L) | (long)((uint)(*(ushort*)((nint)scanner.pData + (nint)((scanner.position + 4u) * 2ul)) - 61))) == 0)
                {
                    scanner.position += 5u;
                    if (bBase)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_NOT_SPECIFIED_ONLY_ONCE, "BASE", scanner.row);
                    }
                    result.m_BASE = scanner.ScanStringAttribute();
                    bBase = true;
                    continue;
                }
                scanner.attribute = "BLUEPRINT-VALUE";
                // Tests 16 characters: the 15-character BLUEPRINT-VALUE name plus '='.
                if (*(ushort*)((nint)scanner.pData + (nint)((scanner.position + 1u) * 2ul)) == 76 && (((*(long*)((nint)scanner.pData + (nint)(scanner.position * 2ul))) - 19422138470236226L) | (*(long*)((nint)scanner.pData + (nint)((scanner.position + 4u) * 2ul)) - 21955361721417808L) | (*(long*)((nint)scanner.pData + (nint)((scanner.position + 8u) * 2ul)) - 18296242856329300L) | (*(long*)((nint)scanner.pData + (nint)((scanner.position + 12u) * 2ul)) - 17170269937664076L)) == 0)
                {
                    scanner.position += 16u;
                    if (bBlueprintValue)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_NOT_SPECIFIED_ONLY_ONCE, "BLUEPRINT-VALUE", scanner.row);
                    }
                    result.m_BLUEPRINT_VALUE = scanner.ScanStringAttribute();
                    bBlueprintValue = true;
                    continue;
                }
                scanner.attribute = "INDEX";
                // Tests 6 characters: the 5-character INDEX name plus '='.
                if (*(ushort*)((nint)scanner.pData + (nint)((scanner.position + 1u) * 2ul)) == 78 && (((*(long*)((nint)scanner.pData + (nint)(scanner.position * 2ul))) - 19422065455923273L) | (long)((ulong)(*(uint*)((nint)scanner.pData + (nint)((scanner.position + 4u) * 2ul)) - 3997784u))) == 0)
                {
                    scanner.position += 6u;
                    if (bIndex)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_NOT_SPECIFIED_ONLY_ONCE, "INDEX", scanner.row);
                    }
                    result.m_INDEX = scanner.ScanStringAttribute();
                    bIndex = true;
                    continue;
                }
                // Attribute scanning ends at '>' or "/>"; anything else that matched no known name
                // is passed to SkipUnknownAttribute and the loop continues.
                if (*(ushort*)((nint)scanner.pData + (nint)(scanner.position * 2ul)) == 62 || (*(ushort*)((nint)scanner.pData + (nint)(scanner.position * 2ul)) == 47 && *(ushort*)((nint)scanner.pData + (nint)((scanner.position + 1u) * 2ul)) == 62))
                {
                    break;
                }
                scanner.SkipUnknownAttribute();
            }
            scanner.attribute = null;
            // DEST is mandatory; a missing one throws with the element's type name and the current
            // row, even when every other attribute is present.
            if (!bDest)
            {
                throw new XmlScanException(Error.IMPROPER_ELEMENT_MISSING_BULK, "BSW-SYNCHRONOUS-SERVER-CALL-POINTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF", scanner.row);
            }
            bScanEndTag = true;
            // If '>' closed the tag, text content follows. Otherwise the tag ended with "/>", and
            // ScanTextContentStart's result decides whether content and an end tag follow.
            if (*(ushort*)((nint)scanner.pData + (nint)(scanner.position * 2ul)) == 62)
            {
                scanner.position++;
            }
            else
            {
                bScanEndTag = scanner.ScanTextContentStart();
            }
            if (bScanEndTag)
            {
                string sText = scanner.ScanText();
                // ScanText and ScanTextTail both contribute to Value, and their results are
                // concatenated in that order. The end tag itself is left for the caller, which was
                // told through bScanEndTag that it follows.
                result.m_Value = sText + scanner.ScanTextTail();
                scanner.SkipWhitespace();
            }
            else
            {
                scanner.SkipWhitespace();
            }
            return result;
        }
    }
}
