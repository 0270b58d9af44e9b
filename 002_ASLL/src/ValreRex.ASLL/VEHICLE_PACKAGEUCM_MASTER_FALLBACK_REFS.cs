/*
 * Reads and writes a reference element that has a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes and text content, along with a wrapper element that
 * holds a list of these references. Writing goes top-down: the wrapper emits its open tag, asks
 * each non-null item to write itself as UCM-MASTER-FALLBACK-REF, and then closes. Reading shares
 * one XmlTextScanner position: the wrapper matches each child open tag, hands the scanner to the
 * item parser for attributes and content, and then checks the child close tag. The public ToXml
 * and FromXml entry points call XmlStack.EnsureStackFirstUse before any other work.
 */
using XmlTextScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// The S, T, BASE, BLUEPRINT-VALUE and INDEX strings are not declared here, so they come from
    /// ARRefBase or its ancestors; this class adds DEST and the text content.
    /// </summary>
    public class VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFSUCM_MASTER_FALLBACK_REF : ARRefBase
    {
        #region properties

        /// <summary>
        /// Written as text by using its integer value as an index into
        /// EnumTexts.UCM_DESCRIPTION__SUBTYPES_ENUM_values, and read back through the same table.
        /// </summary>
        protected UCM_DESCRIPTION__SUBTYPES_ENUM m_DEST;

        public UCM_DESCRIPTION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Text between the open and close tags; null writes nothing there.
        /// </summary>
        protected string m_Value;

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        #endregion

        #region serialization

        /// <summary>
        /// The trailing CRLF puts each serialized element on its own line when the wrapper writes
        /// several in a row.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlStack.EnsureStackFirstUse();

            ToXmlCore(sbXml, sTag, sType);

            sbXml.Append("\r\n");
        }

        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            /* Calculate estimated length of the object representation */
            int nLengthEstimation = 5 + sTag.Length /* '<tag' */
          + 8 + 15 /* polymorphism attribute */
          + 5 + (m_S != null ? m_S.Length * 8 : 0) /* estimated length of m_S`s content */
          + 5 + (m_T != null ? m_T.Length * 8 : 0) /* estimated length of m_T`s content */
          + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) /* estimated length of m_BASE`s content */
          + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) /* estimated length of m_BLUEPRINT_VALUE`s content */
          + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) /* estimated length of m_INDEX`s content */
          + 62
          + 12;
            // Reserves the estimated size in one step. For tag "UCM-MASTER-FALLBACK-REF" (23
            // chars) with every optional string null, the total is 5+23+8+15+5+5+8+19+9+62+12 =
            // 171; each non-null string adds eight per character.
            sbXml.EnsureCapacity((uint)nLengthEstimation);

            /* beginning of object tag */
            sbXml.Append('<');
            sbXml.Append(sTag);

            // xsi:type is emitted only when the caller's expected type differs from this class's
            // name; the wrapper passes exactly this name, so list items never carry it.
            if (sType != "VEHICLE-PACKAGEUCM-MASTER-FALLBACK-REFSUCM-MASTER-FALLBACK-REF")

            {
                sbXml.Append(" xsi:type=\"VEHICLE-PACKAGEUCM-MASTER-FALLBACK-REFSUCM-MASTER-FALLBACK-REF\"");
            }

            sbXml.Append(" DEST=\"");
            // The DEST text is written only when the enum's integer value is below 1; otherwise
            // the attribute is written as DEST="".
            if ((int)m_DEST < 1)
            {
                sbXml.AppendValue(EnumTexts.UCM_DESCRIPTION__SUBTYPES_ENUM_values[(int)m_DEST]);
            }
            sbXml.Append('\"');
            // A null string omits its attribute entirely, while an empty string still writes the
            // attribute with an empty value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }

            /* End of the open object tag */
            sbXml.Append('>');

            // When m_Value is null, the element is written as an open tag directly followed by its
            // close tag.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }

            /* close tag */
            sbXml.AppendCloseTag(sTag);
        }

        public static VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFSUCM_MASTER_FALLBACK_REF FromXml(string sXml)
        {
            XmlStack.EnsureStackFirstUse();

            // Parses a standalone document whose root tag is expected to be
            // UCM-MASTER-FALLBACK-REF; disposing the scanner at the end of the using block
            // releases it even if parsing throws.
            using (XmlTextScanner s = new XmlTextScanner(sXml, "UCM-MASTER-FALLBACK-REF", false))
            {
                bool bScanEndTag;
                return UCM_MASTER_FALLBACK_REF_FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner positioned just after the tag name. It reads attributes until '&gt;'
        /// or '/&gt;', then reads the body if there is one. bScanEndTag reports to the caller
        /// whether the element had a body.
        /// </summary>
        internal static unsafe VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFSUCM_MASTER_FALLBACK_REF UCM_MASTER_FALLBACK_REF_FromXml(XmlTextScanner s, out bool bScanEndTag)
        {
            VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFSUCM_MASTER_FALLBACK_REF @this = new VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFSUCM_MASTER_FALLBACK_REF();

            // One flag per attribute, so a repeated attribute throws, and so the required DEST can
            // be checked after the loop.
            bool bScan_DEST = false, bScan_S = false, bScan_T = false, bScan_BASE = false, bScan_BLUEPRINT_VALUE = false, bScan_INDEX = false;

            do
            {
                s.SkipWhitespace();

                // The widest comparison below, for BLUEPRINT-VALUE, reads 16 characters from
                // scanPos, so at least that many must be available.
                s.EnsureCapacity(16);
                s.currentElement = "DEST";
                // The single-character test is a cheap precheck before the wide packed-constant
                // comparison. On a match, scanPos skips the 4-character name plus one more
                // character, hence 5.
                if (s.pScan[s.scanPos + 1] == 'E' && (*(long*)(s.pScan + s.scanPos) - 23644254530502724L | *(ushort*)(s.pScan + s.scanPos + 4) - 61) == 0)
                {
                    s.scanPos = s.scanPos + 5;
                    if (bScan_DEST)
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.orgScan);
                    // The attribute text is mapped back to the enum through the same table that
                    // ToXml uses for writing.
                    @this.m_DEST = (UCM_DESCRIPTION__SUBTYPES_ENUM)s.EnumFromText(EnumTexts.UCM_DESCRIPTION__SUBTYPES_ENUM_values);
                    bScan_DEST = true;
                }
                else
                {
                    s.currentElement = "S";
                    // One 32-bit read covers two characters, the name S and the character after
                    // it, so a match advances by 2.
                    if (*(uint*)(s.pScan + s.scanPos) == 3997779u)
                    {
                        s.scanPos = s.scanPos + 2;
                        if (bScan_S)
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.orgScan);
                        @this.m_S = s.ScanQuotedTextWithEntities();
                        bScan_S = true;
                    }
                    else
                    {
                        s.currentElement = "T";
                        if (*(uint*)(s.pScan + s.scanPos) == 3997780u)
                        {
                            s.scanPos = s.scanPos + 2;
                            if (bScan_T)
                                throw new XmlScanException(Error.DuplicateAttribute, "T", s.orgScan);
                            @this.m_T = s.ScanQuotedTextWithEntities();
                            bScan_T = true;
                        }
                        else
                        {
                            s.currentElement = "BASE";
                            if (s.pScan[s.scanPos + 1] == 'A' && (*(long*)(s.pScan + s.scanPos) - 19422129879580738L | *(ushort*)(s.pScan + s.scanPos + 4) - 61) == 0)
                            {
                                s.scanPos = s.scanPos + 5;
                                if (bScan_BASE)
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.orgScan);
                                @this.m_BASE = s.ScanQuotedTextWithEntities();
                                bScan_BASE = true;
                            }
                            else
                            {
                                s.currentElement = "BLUEPRINT-VALUE";
                                // The 15-character name is checked with four overlapping 64-bit
                                // reads; a match advances by 16, the name plus one character.
                                if (s.pScan[s.scanPos + 1] == 'L' && (*(long*)(s.pScan + s.scanPos) - 19422138470236226L | *(long*)(s.pScan + s.scanPos + 4) - 21955361721417808L | *(long*)(s.pScan + s.scanPos + 8) - 18296242856329300L | *(long*)(s.pScan + s.scanPos + 12) - 17170269937664076L) == 0)
                                {
                                    s.scanPos = s.scanPos + 16;
                                    if (bScan_BLUEPRINT_VALUE)
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.orgScan);
                                    @this.m_BLUEPRINT_VALUE = s.ScanQuotedTextWithEntities();
                                    bScan_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.currentElement = "INDEX";
                                    // The 5-character name plus one character gives the advance of
                                    // 6.
                                    if (s.pScan[s.scanPos + 1] == 'N' && (*(long*)(s.pScan + s.scanPos) - 19422065455923273L | *(uint*)(s.pScan + s.scanPos + 4) - 3997784u) == 0)
                                    {
                                        s.scanPos = s.scanPos + 6;
                                        if (bScan_INDEX)
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.orgScan);
                                        @this.m_INDEX = s.ScanQuotedTextWithEntities();
                                        bScan_INDEX = true;
                                    }
                                    else if (s.pScan[s.scanPos] == '>' || (s.pScan[s.scanPos] == '/' && s.pScan[s.scanPos + 1] == '>'))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        s.SkipAnyAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            } while (true);

            s.currentElement = null;

            // DEST is mandatory; an element without it throws even if every other attribute was
            // read.
            if (!bScan_DEST)
                throw new XmlScanException(Error.MissingElementAttribute, "VEHICLE-PACKAGEUCM-MASTER-FALLBACK-REFSUCM-MASTER-FALLBACK-REF", s.orgScan);

            // A plain '>' means the element has a body and is consumed directly; otherwise the
            // scanner helper decides, returning false for a self-closing element.
            bScanEndTag = true;
            if (s.pScan[s.scanPos] == '>')
                ++s.scanPos;
            else
                bScanEndTag = s.ScanSlashClosingBracketIfNeeded();

            if (bScanEndTag)
            {
                string s_Value = s.ScanStringContent();

                // The value is the scanned string content concatenated with whatever
                // ScanCloseTag_anyElement returns.
                @this.m_Value = s_Value + s.ScanCloseTag_anyElement();

                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return @this;

        }
        #endregion
    }

    public partial class VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFS
    {
        #region properties

        /// <summary>
        /// Stays null when the parser finds no child elements, and ToXml then writes an empty
        /// wrapper.
        /// </summary>
        protected List<VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFSUCM_MASTER_FALLBACK_REF> m_UCM_MASTER_FALLBACK_REF;

        public List<VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFSUCM_MASTER_FALLBACK_REF> UCM_MASTER_FALLBACK_REF
        {
            get { return m_UCM_MASTER_FALLBACK_REF; }
            set { m_UCM_MASTER_FALLBACK_REF = value; }
        }

        #endregion

        #region serialization

        /// <summary>
        /// Entry point that prepares XmlStack, writes the wrapper, and appends a CRLF after it.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            XmlStack.EnsureStackFirstUse();

            UCM_MASTER_FALLBACK_REFS_ToXml(sbXml, sTag);

            sbXml.Append("\r\n");
        }

        internal void UCM_MASTER_FALLBACK_REFS_ToXml(XmlStreamWriter sbXml, string sTag)
        {
            /* Calculate estimated length of the open tag */
            int nLengthEstimation = 5 + sTag.Length;
            // Only the open tag is estimated here; each child reserves its own space in ToXmlCore.
            sbXml.EnsureCapacity((uint)nLengthEstimation);

            /* beginning of object tag */
            sbXml.Append('<');
            sbXml.Append(sTag);

            /* End of the open object tag */
            sbXml.Append(">\r\n");

            if (m_UCM_MASTER_FALLBACK_REF != null)
            {
                foreach (VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFSUCM_MASTER_FALLBACK_REF @this in m_UCM_MASTER_FALLBACK_REF)
                {
                    // Null entries in the list are skipped silently, so the output can hold fewer
                    // children than the list count.
                    if (@this != null)
                    {
                        // The type argument equals the child class's own name, so ToXmlCore skips
                        // xsi:type for every entry.
                        @this.ToXml(sbXml, "UCM-MASTER-FALLBACK-REF", "VEHICLE-PACKAGEUCM-MASTER-FALLBACK-REFSUCM-MASTER-FALLBACK-REF");
                    }
                }
            }

            /* close tag */
            sbXml.AppendCloseTag(sTag);
        }

        public static VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFS FromXml(string sXml)
        {
            XmlStack.EnsureStackFirstUse();

            using (XmlTextScanner s = new XmlTextScanner(sXml, "UCM-MASTER-FALLBACK-REFS", false))
            {
                bool bScanEndTag;
                return UCM_MASTER_FALLBACK_REFS_FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads the wrapper's body as a sequence of UCM-MASTER-FALLBACK-REF children, stopping at
        /// the first thing that is not such an open tag.
        /// </summary>
        internal static unsafe VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFS UCM_MASTER_FALLBACK_REFS_FromXml(XmlTextScanner s, out bool bScanEndTag)
        {
            VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFS @this = new VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFS();

            // A self-closing wrapper leaves bScanEndTag false, skips the child loop, and returns
            // an object whose list is null.
            bScanEndTag = true;
            if (s.pScan[s.scanPos] == '>')
                ++s.scanPos;
            else
                bScanEndTag = s.ScanClosingBracket();

            if (bScanEndTag)
            {
                // Pushes one nesting level and records the expected child tag; the decrement after
                // the loop must stay paired with this push.
                ++s.scanURecursion;
                s.currentStackArray[s.scanURecursion] = "UCM-MASTER-FALLBACK-REF";

                do
                {
                    s.SkipWhitespace();
                    s.EnsureCapacity(25);
                    // Stops at the first position that is not '<' followed by the child tag name,
                    // or when CanGet reports fewer than 24 characters available.
                    if (s.pScan[s.scanPos] != '<' || s.pScan[s.scanPos + 1] != 'U' || (*(long*)(s.pScan + s.scanPos + 1) - 12666704668852309L | *(long*)(s.pScan + s.scanPos + 5) - 23644254530240589L | *(long*)(s.pScan + s.scanPos + 9) - 19703441648648261L | *(long*)(s.pScan + s.scanPos + 13) - 18577674885398593L | *(long*)(s.pScan + s.scanPos + 17) - 12666696078917697L | *(uint*)(s.pScan + s.scanPos + 21) - 4522066u | *(ushort*)(s.pScan + s.scanPos + 23) - 70) != 0 || !s.CanGet(head: (uint)(16 + 8)))
                    {
                        break;
                    }

                    // Advances past '<' and the 23-character tag name, which leaves the scanner
                    // where the item parser expects to start reading attributes.
                    s.scanPos = s.scanPos + 16 + 8;

                    // The list is created on first use, so it remains null rather than empty when
                    // the wrapper has no children.
                    if (@this.m_UCM_MASTER_FALLBACK_REF == null)
                        @this.m_UCM_MASTER_FALLBACK_REF = new List<VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFSUCM_MASTER_FALLBACK_REF>();
                    bool bScan_Dest;
                    @this.m_UCM_MASTER_FALLBACK_REF.Add(VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFSUCM_MASTER_FALLBACK_REF.UCM_MASTER_FALLBACK_REF_FromXml(s, out bScan_Dest));
                    // Only a child that had a body needs its close tag checked here; a
                    // self-closing child has already been fully consumed.
                    if (bScan_Dest)
                    {
                        //check if we to 'exit' the list 
                        s.EnsureCapacity(26);
                        // The next 25 characters must be "</" followed by the child tag name;
                        // anything else is reported through ScanTagClosingError.
                        if ((*(uint*)(s.pScan + s.scanPos) - 3080252 | *(long*)(s.pScan + s.scanPos + 2) - 12666704668852309L | *(long*)(s.pScan + s.scanPos + 6) - 23644254530240589L | *(long*)(s.pScan + s.scanPos + 10) - 19703441648648261L | *(long*)(s.pScan + s.scanPos + 14) - 18577674885398593L | *(long*)(s.pScan + s.scanPos + 18) - 12666696078917697L | *(uint*)(s.pScan + s.scanPos + 22) - 4522066 | *(ushort*)(s.pScan + s.scanPos + 24) - 70) != 0)
                        {
                            s.ScanTagClosingError("UCM-MASTER-FALLBACK-REF");
                        }
                        // Skips "</" plus the 23-character name, then either consumes '>' directly
                        // or lets SkipClosingBracket handle anything in between.
                        s.scanPos += 25;
                        if (s.pScan[s.scanPos] == '>')
                            ++s.scanPos;
                        else
                            s.SkipClosingBracket();
                    }

                } while (true);

                // Releases unused list capacity once the final count is known.
                if (@this.m_UCM_MASTER_FALLBACK_REF != null)
                    @this.m_UCM_MASTER_FALLBACK_REF.TrimExcess();
                --s.scanURecursion;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return @this;

        }
        #endregion
    }
}
