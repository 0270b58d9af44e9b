/*
 * Converts one XML element to and from an object: a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. ToXml calls WriteXmlElement and
 * then ends the line. FromXml wraps a string in a scanner and passes it to FromXmlScan.
 * FromXmlScan reads attributes in a loop, rejects duplicates and a missing DEST, and then reads
 * the element text into Value. The writer and the parser both touch m_S, m_T, m_BASE,
 * m_BLUEPRINT_VALUE and m_INDEX, so a new attribute must be added to both.
 */
using ValreRex.Xml.Dialects.File_FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF;
using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF : ARRefBase
    {
        /// <summary>
        /// Serialized through EnumTables.RPortPrototypeSubtypes, and required when parsing:
        /// FromXmlScan throws MissAttrib if no DEST attribute was seen.
        /// </summary>
        protected R_PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content. When it is null, nothing is written between the start and end
        /// tags.
        /// </summary>
        protected string m_Value;
        public R_PORT_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The guard runs before any output, so a failing check leaves the writer untouched.
            RuntimeGuard.Check();
            WriteXmlElement(sbXml, sTag, sType);
            // WriteXmlElement writes no line break itself, so callers that use it directly get
            // elements with no CRLF between them.
            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is a size estimate: fixed counts plus 8 per character of each optional string,
            // with m_Value not counted. For example, with sTag "X" and all optional strings null:
            // 5+1+8+16+5+5+8+19+9+60+12 = 148.
            int capacity = 5 + sTag.Length + 8 + 16 + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_BASE == null) ? 0 : (m_BASE.Length * 8)) + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length * 8)) + 9 + ((m_INDEX == null) ? 0 : (m_INDEX.Length * 8)) + 60 + 12;
            sbXml.EnsureCapacity((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // An xsi:type attribute naming this concrete type is added only when the caller's
            // expected type name differs from it. Passing the exact name leaves it out.
            if (sType != "FIELD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-R-PORT-PROTOTYPE-REF")
            {
                sbXml.Append(" xsi:type=\"FIELD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-R-PORT-PROTOTYPE-REF\"");
            }
            // DEST is written on every call because the parser rejects an element that lacks it.
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AppendEnumName(EnumTables.RPortPrototypeSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when its field is non-null, and its value is
            // escaped. An empty string still produces an empty attribute.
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
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            // The end tag is always written, even when Value is null, so this output is never
            // self-closing.
            sbXml.AppendEndTag(sTag);
        }

        public static FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF FromXml(string sXml)
        {
            // The using declaration disposes the scanner whether parsing returns or throws. The
            // element name given here is CONTEXT-R-PORT-PROTOTYPE-REF, and the end-tag flag from
            // FromXmlScan is discarded.
            RuntimeGuard.Check();
            using global::Native.XmlStreamScanner xmlScan = new global::Native.XmlStreamScanner(sXml, "CONTEXT-R-PORT-PROTOTYPE-REF", false);
            return FromXmlScan(xmlScan, out var _);
        }

        /// <summary>
        /// Reads from the attribute list of an open start tag up to the tag's closing characters,
        /// then reads the text content if bScanEndTag ends up true. The scanner is left after
        /// trailing whitespace.
        /// </summary>
        internal static unsafe FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF result = new FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF();
            // One flag per attribute. A second occurrence throws DupItem, and after the loop
            // hasDest enforces the required attribute.
            bool hasDest = false;
            bool hasS = false;
            bool hasT = false;
            bool hasBase = false;
            bool hasBlueprintValue = false;
            bool hasIndex = false;
            while (true)
            {
                s.SkipWhitespace();
                // The widest test below (BLUEPRINT-VALUE) reads 16 characters from Position, so at
                // least that many must be buffered before any comparison.
                s.EnsureAvailable(16u);
                s.CurrentItem = "DEST";
                // A single-character pre-test avoids the wide read for most names. The packed
                // comparison ORs the differences, so the result is zero only when every compared
                // chunk matches. On a match the cursor moves 5 positions before the enum value is
                // read.
                if (s.Buffer[s.Position + 1u] == 'E' && (*(long*)(s.Buffer + s.Position) - 23644254530502724L | (long)(s.Buffer[s.Position + 4u] - 61u)) == 0L)
                {
                    s.Position += 5u;
                    if (hasDest)
                    {
                        throw new XmlScanException(Error.DupItem, "DEST", s.Location);
                    }
                    // The raw enum value is resolved through the same table the writer uses for
                    // names, which keeps the two directions consistent.
                    result.m_DEST = (R_PORT_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumTables.RPortPrototypeSubtypes);
                    hasDest = true;
                    continue;
                }
                s.CurrentItem = "S";
                // S and T each match with one 32-bit read and advance 2 positions.
                if (*(uint*)(s.Buffer + s.Position) == 3997779)
                {
                    s.Position += 2u;
                    if (hasS)
                    {
                        throw new XmlScanException(Error.DupItem, "S", s.Location);
                    }
                    result.m_S = s.ReadAttributeValue();
                    hasS = true;
                    continue;
                }
                s.CurrentItem = "T";
                if (*(uint*)(s.Buffer + s.Position) == 3997780)
                {
                    s.Position += 2u;
                    if (hasT)
                    {
                        throw new XmlScanException(Error.DupItem, "T", s.Location);
                    }
                    result.m_T = s.ReadAttributeValue();
                    hasT = true;
                    continue;
                }
                s.CurrentItem = "BASE";
                if (s.Buffer[s.Position + 1u] == 'A' && (*(long*)(s.Buffer + s.Position) - 19422129879580738L | (long)(s.Buffer[s.Position + 4u] - 61u)) == 0L)
                {
                    s.Position += 5u;
                    if (hasBase)
                    {
                        throw new XmlScanException(Error.DupItem, "BASE", s.Location);
                    }
                    result.m_BASE = s.ReadAttributeValue();
                    hasBase = true;
                    continue;
                }
                s.CurrentItem = "BLUEPRINT-VALUE";
                // Four 64-bit reads at offsets 0, 4, 8 and 12 cover 16 characters, which equals
                // the 16-position advance on a match.
                if (s.Buffer[s.Position + 1u] == 'L' && (*(long*)(s.Buffer + s.Position) - 19422138470236226L | *(long*)(s.Buffer + s.Position + 4u) - 21955361721417808L | *(long*)(s.Buffer + s.Position + 8u) - 18296242856329300L | *(long*)(s.Buffer + s.Position + 12u) - 17170269937664076L) == 0L)
                {
                    s.Position += 16u;
                    if (hasBlueprintValue)
                    {
                        throw new XmlScanException(Error.DupItem, "BLUEPRINT-VALUE", s.Location);
                    }
                    result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    hasBlueprintValue = true;
                    continue;
                }
                s.CurrentItem = "INDEX";
                // One 64-bit read plus one 32-bit read cover the 6 positions that are skipped on a
                // match.
                if (s.Buffer[s.Position + 1u] == 'N' && (*(long*)(s.Buffer + s.Position) - 19422065455923273L | (*(uint*)(s.Buffer + s.Position + 4u) - 3997784u)) == 0L)
                {
                    s.Position += 6u;
                    if (hasIndex)
                    {
                        throw new XmlScanException(Error.DupItem, "INDEX", s.Location);
                    }
                    result.m_INDEX = s.ReadAttributeValue();
                    hasIndex = true;
                    continue;
                }
                // The loop exits only at '>' or '/>'. Anything else that matches no known name
                // goes to SkipUnknownAttribute, so unrecognized attributes are ignored rather than
                // rejected.
                if (s.Buffer[s.Position] == '>' || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1u] == '>'))
                {
                    break;
                }
                s.SkipUnknownAttribute();
            }
            s.CurrentItem = null;
            // The error names the element type, not the DEST attribute itself.
            if (!hasDest)
            {
                throw new XmlScanException(Error.MissAttrib, "FIELD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-R-PORT-PROTOTYPE-REF", s.Location);
            }
            // A plain '>' is consumed here and keeps the flag true. Any other close defers to
            // ReadTagClose, whose result decides whether text is read.
            bScanEndTag = true;
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ReadTagClose();
            }
            if (bScanEndTag)
            {
                string text = s.ReadTextStart();
                // The text is assembled from its first chunk and the remainder. When bScanEndTag
                // is false, m_Value stays null.
                result.m_Value = text + s.ReadTextRest();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return result;
        }
    }
}
