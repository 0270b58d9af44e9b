/*
 * Reads and writes XML for a routing-group reference and for the list that holds such references.
 * The reference keeps a required DEST enum value and optional text content. It also carries S, T,
 * BASE, BLUEPRINT-VALUE and INDEX fields that come from ARRefBase. The list parser steps through
 * ROUTING-GROUP-REF children on a shared XmlScanHelper and calls the reference parser for each
 * one. That parser reads the attributes, then the text, and reports through bScanEndTag whether
 * the list parser must still consume the closing tag.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF : ARRefBase
    {
        /// <summary>
        /// Must be present when parsing, or a MINI_OCCURENCE_ERROR is thrown. Only values below 1
        /// are written out by name.
        /// </summary>
        protected SO_AD_ROUTING_GROUP__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Holds everything GetClosingTag and ReadInnerXml return together, and is written back
        /// through AppendEscaped.
        /// </summary>
        protected string m_Value;

        public SO_AD_ROUTING_GROUP__SUBTYPES_ENUM DEST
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

        /// <summary>
        /// Adds CRLF after the element so that list items come out one per line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            this.__ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fixed parts add up to 167 when sTag has length 17 and no optional string is set.
            // Each non-null optional string adds 8 per character, so an S of length 10 raises the
            // total to 247.
            int capacity = 5 + sTag.Length + 8 + 19 + 5 + (m_S is null ? 0 : m_S.Length * 8) + 5 + (m_T is null ? 0 : m_T.Length * 8) + 8 + (m_BASE is null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE is null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX is null ? 0 : m_INDEX.Length * 8) + 60 + 12;
            sbXml.ASSURE((uint)capacity);
            sbXml.Append("<");
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller expects some other type name.
            // The list writer passes this exact name, so its items never get one.
            if (sType != "CONSUMED-SERVICE-INSTANCEROUTING-GROUP-REFSROUTING-GROUP-REF")
            {
                sbXml.Append(" xsi:type=\"CONSUMED-SERVICE-INSTANCEROUTING-GROUP-REFSROUTING-GROUP-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // For values of 1 or more, nothing is looked up and the output is DEST="".
            if ((int)m_DEST < 1)
            {
                sbXml.AppendEnum(ENUMS.SO_AD_ROUTING_GROUP__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.Append("\"");
            if (!(m_S is null))
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append("\"");
            }
            if (!(m_T is null))
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append("\"");
            }
            if (!(m_BASE is null))
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append("\"");
            }
            if (!(m_BLUEPRINT_VALUE is null))
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append("\"");
            }
            if (!(m_INDEX is null))
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append("\"");
            }
            sbXml.Append(">");
            // With a null m_Value the element is still written with separate open and close tags
            // and no text between them.
            if (!(m_Value is null))
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        public static CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF FromXml(string sXml)
        {
            Guard.Check();
            using (XmlScanHelper xml = new XmlScanHelper(sXml, "ROUTING-GROUP-REF", false))
            {
                return FromXml(xml, out bool bDummyq);
            }
        }

        /// <summary>
        /// Attributes may come in any order. Each one is found by comparing the characters at Pos
        /// with packed constants, where the first check on a single character rules out most
        /// mismatches cheaply before the wider reads are done.
        /// </summary>
        internal static unsafe CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF FromXml(XmlScanHelper s, out bool bScanEndTag)
        {
            CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF x = new CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF();
            bool b_m_DEST = false;
            bool b_m_S = false;
            bool b_m_T = false;
            bool b_m_BASE = false;
            bool b_m_BLUEPRINT_VALUE = false;
            bool b_m_INDEX = false;
            // Each pass either takes one known attribute and continues, stops at '>' or "/>", or
            // calls SkipToDeeper on any other content.
            for (;;)
            {
                s.HandleWhitespaces();
                s.ASSURE(16);
                s.TagName = "DEST";
                if (s.Ptr[s.Pos + 1u] == 69 && ((*(long*)(s.Ptr + (s.Pos + 0u)) - 23644254530502724L)
                    | (*(ushort*)(s.Ptr + (s.Pos + 4u)) - 0x3d/* = */)) == 0)
                {
                    s.Pos += 5;
                    // The b_m_ flags catch a repeated attribute: reading DEST twice throws
                    // TAG_OCCURS_MULTIPLE_TIMES with the current file element.
                    if (b_m_DEST)
                    {
                        throw new XmlScanException(Error.TAG_OCCURS_MULTIPLE_TIMES, "DEST", s.LastFileElement);
                    }
                    x.m_DEST = (SO_AD_ROUTING_GROUP__SUBTYPES_ENUM)s.FindEnum(ENUMS.SO_AD_ROUTING_GROUP__SUBTYPES_ENUM);
                    b_m_DEST = true;
                    continue;
                }
                s.TagName = "S";
                // This test covers two characters, the name and its '=', so a longer attribute
                // name starting with the same letter does not match it.
                if (*(uint*)(s.Ptr + (s.Pos + 0u)) == 0x3d0053/* =S */)
                {
                    s.Pos += 2;
                    if (b_m_S)
                    {
                        throw new XmlScanException(Error.TAG_OCCURS_MULTIPLE_TIMES, "S", s.LastFileElement);
                    }
                    x.m_S = s.GetUri0();
                    b_m_S = true;
                    continue;
                }
                s.TagName = "T";
                if (*(uint*)(s.Ptr + (s.Pos + 0u)) == 0x3d0054/* =T */)
                {
                    s.Pos += 2;
                    if (b_m_T)
                    {
                        throw new XmlScanException(Error.TAG_OCCURS_MULTIPLE_TIMES, "T", s.LastFileElement);
                    }
                    x.m_T = s.GetUri0();
                    b_m_T = true;
                    continue;
                }
                s.TagName = "BASE";
                if (s.Ptr[s.Pos + 1u] == 65 && ((*(long*)(s.Ptr + (s.Pos + 0u)) - 19422129879580738L)
                    | (*(ushort*)(s.Ptr + (s.Pos + 4u)) - 0x3d/* = */)) == 0)
                {
                    s.Pos += 5;
                    if (b_m_BASE)
                    {
                        throw new XmlScanException(Error.TAG_OCCURS_MULTIPLE_TIMES, "BASE", s.LastFileElement);
                    }
                    x.m_BASE = s.GetUri0();
                    b_m_BASE = true;
                    continue;
                }
                s.TagName = "BLUEPRINT-VALUE";
                if (s.Ptr[s.Pos + 1u] == 76 && ((*(long*)(s.Ptr + (s.Pos + 0u)) - 19422138470236226L)
                    | (*(long*)(s.Ptr + (s.Pos + 4u)) - 21955361721417808L)
                    | (*(long*)(s.Ptr + (s.Pos + 8u)) - 18296242856329300L)
                    | (*(long*)(s.Ptr + (s.Pos + 12u)) - 17170269937664076L)) == 0)
                {
                    s.Pos += 16;
                    if (b_m_BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.TAG_OCCURS_MULTIPLE_TIMES, "BLUEPRINT-VALUE", s.LastFileElement);
                    }
                    x.m_BLUEPRINT_VALUE = s.GetUri0();
                    b_m_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.TagName = "INDEX";
                if (s.Ptr[s.Pos + 1u] == 78 && ((*(long*)(s.Ptr + (s.Pos + 0u)) - 19422065455923273L)
                    | (*(uint*)(s.Ptr + (s.Pos + 4u)) - 0x3d0058/* =X */)) == 0)
                {
                    s.Pos += 6;
                    if (b_m_INDEX)
                    {
                        throw new XmlScanException(Error.TAG_OCCURS_MULTIPLE_TIMES, "INDEX", s.LastFileElement);
                    }
                    x.m_INDEX = s.GetUri0();
                    b_m_INDEX = true;
                    continue;
                }
                if (*(ushort*)(s.Ptr + s.Pos) == 0x3e/* >*/ || *(ushort*)(s.Ptr + s.Pos) == 47/* /*/ && *(ushort*)(s.Ptr + (s.Pos + 1u)) == 62/* >*/)
                {
                    break;
                }
                s.SkipToDeeper();
            }
            // TagName is cleared once the attribute loop ends, so no attribute name is left set
            // while the rest of the element is read.
            s.TagName = null;
            // Checked only after the loop, so DEST may appear anywhere among the attributes but
            // must appear once.
            if (!b_m_DEST)
            {
                throw new XmlScanException(Error.MINI_OCCURENCE_ERROR, "CONSUMED-SERVICE-INSTANCEROUTING-GROUP-REFSROUTING-GROUP-REF", s.LastFileElement);
            }
            bScanEndTag = true;
            // If the start tag ends with '>', content follows. Otherwise ValueTagIsOpen decides,
            // and if it says false, the caller has no closing tag to consume.
            if (*(ushort*)(s.Ptr + s.Pos) == 0x3e/* >*/)
            {
                s.Pos++;
            }
            else
            {
                bScanEndTag = s.ValueTagIsOpen();
            }
            if (bScanEndTag)
            {
                string sClosingTag = s.GetClosingTag();
                // The value is what GetClosingTag returns followed by the result of ReadInnerXml.
                x.m_Value = sClosingTag + s.ReadInnerXml();
                s.HandleWhitespaces();
            }
            else
            {
                s.HandleWhitespaces();
            }
            return x;
        }
    }

    public partial class CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFS
    {
        /// <summary>
        /// Stays null until the first ROUTING-GROUP-REF child is parsed.
        /// </summary>
        protected List<CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF> m_ROUTING_GROUP_REF;

        public List<CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF> ROUTING_GROUP_REF
        {
            get
            {
                return m_ROUTING_GROUP_REF;
            }
            set
            {
                m_ROUTING_GROUP_REF = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Guard.Check();
            this.__ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Covers only the opening tag, for example 5 + 18 = 23 for "ROUTING-GROUP-REFS"; each
            // reference then asks for its own room.
            int capacity = 5 + sTag.Length;
            sbXml.ASSURE((uint)capacity);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (!(ROUTING_GROUP_REF is null))
            {
                foreach (CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF x in ROUTING_GROUP_REF)
                {
                    if (!(x is null))
                    {
                        // The list's element type name is passed as sType, so no item is written
                        // with xsi:type.
                        x.ToXml(sbXml, "ROUTING-GROUP-REF", "CONSUMED-SERVICE-INSTANCEROUTING-GROUP-REFSROUTING-GROUP-REF");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Disposes the scanner when done and drops the end-tag flag.
        /// </summary>
        public static CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFS FromXml(string sXml)
        {
            Guard.Check();
            using (XmlScanHelper xml = new XmlScanHelper(sXml, "ROUTING-GROUP-REFS", false))
            {
                return FromXml(xml, out bool bDummyq);
            }
        }

        internal static unsafe CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFS FromXml(XmlScanHelper s, out bool bScanEndTag)
        {
            CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFS x = new CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFS();
            bScanEndTag = true;
            // A '>' means children may follow; otherwise FirstChildElementIsEndTag decides whether
            // there is content to read.
            if (*(ushort*)(s.Ptr + s.Pos) == 0x3e/* >*/)
            {
                s.Pos++;
            }
            else
            {
                bScanEndTag = s.FirstChildElementIsEndTag();
            }
            if (bScanEndTag)
            {
                // Pushes the child name at the next depth and pops it after the loop, so the depth
                // the caller sees is unchanged.
                s.deep++;
                s.FileElementStack[s.deep] = "ROUTING-GROUP-REF";
                for (;;)
                {
                    s.HandleWhitespaces();
                    s.ASSURE(19);
                    // The OR of the differences is zero only if every chunk matches its constant,
                    // and CONTINUE(18) must also pass before Pos moves forward by 18.
                    if (*(ushort*)(s.Ptr + s.Pos) == 0x3c/* <*/ && *(ushort*)(s.Ptr + (s.Pos + 1u)) == 82/* R*/
                        && (((*(long*)(s.Ptr + (s.Pos + 1u)) - 23644263121092690L)
                        | (*(long*)(s.Ptr + (s.Pos + 5u)) - 12666678899769417L)
                        | (*(long*)(s.Ptr + (s.Pos + 9u)) - 23925712328196167L)
                        | (*(long*)(s.Ptr + (s.Pos + 13u)) - 19422125583302736L)
                        | (*(ushort*)(s.Ptr + (s.Pos + 17u)) - 70/* F*/)) == 0) && s.CONTINUE(18))
                    {
                        s.Pos += 18;
                        if (x.m_ROUTING_GROUP_REF is null)
                        {
                            x.m_ROUTING_GROUP_REF = new List<CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF>();
                        }
                        x.m_ROUTING_GROUP_REF.Add(CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF.FromXml(s, out bool bDummy15));
                        // When the reference leaves its closing tag unread, the text at Pos is
                        // compared with the closing tag. On a mismatch SkipEndTag is called.
                        // Either way Pos moves forward 19 and then past the '>' or up to it
                        // through SkipToEndOfTag.
                        if (bDummy15)
                        {
                            s.ASSURE(20);
                            if (((*(uint*)(s.Ptr + (s.Pos + 0u)) - 3080252u)
                            | (*(long*)(s.Ptr + (s.Pos + 2u)) - 23644263121092690L)
                            | (*(long*)(s.Ptr + (s.Pos + 6u)) - 12666678899769417L)
                            | (*(long*)(s.Ptr + (s.Pos + 10u)) - 23925712328196167L)
                            | (*(long*)(s.Ptr + (s.Pos + 14u)) - 19422125583302736L)
                            | (*(ushort*)(s.Ptr + (s.Pos + 18u)) - 70/* F*/)) != 0)
                            {
                                s.SkipEndTag("ROUTING-GROUP-REF");
                            }
                            s.Pos += 19;
                            if (*(ushort*)(s.Ptr + s.Pos) == 0x3e/* >*/)
                            {
                                s.Pos++;
                            }
                            else
                            {
                                s.SkipToEndOfTag();
                            }
                        }
                        continue;
                    }
                    // The loop stops at the first text that is not this child's start tag, which
                    // leaves that text for the caller.
                    break;
                }
                if (!(x.m_ROUTING_GROUP_REF is null))
                {
                    // TrimExcess is called only when at least one reference was added.
                    x.m_ROUTING_GROUP_REF.TrimExcess();
                }
                s.deep--;
                s.HandleWhitespaces();
            }
            else
            {
                s.HandleWhitespaces();
            }
            return x;
        }
    }
}
