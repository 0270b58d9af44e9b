/*
 * Converts the RPT-SUPPORT-DATA element to and from XML for this partial class. Writing emits the
 * start tag with its optional S and T attributes, then up to three optional child collections in a
 * fixed order, then the closing tag. Reading goes through a scanner that reads UTF-16 chars
 * through raw pointers. It first loops over attributes and then, unless the start tag closed
 * itself, matches the three children in that same order, passing each one to its own type's
 * _FromXml. The public entry points call ARGlobals.EnsureComputedData first, while the internal
 * pair works on a writer or scanner shared with a parent element.
 */
using SL = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RPT_SUPPORT_DATA;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class RPT_SUPPORT_DATA : ARObjectBase
    {
        /// <summary>
        /// Public entry for a top-level write; nested parents call _ToXml directly, so the trailing
        /// line break is added only here.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ARGlobals.EnsureComputedData();
            this._ToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n'); //Just for more readable XML
        }

        /// <summary>
        /// sType is the type the caller expects, so the xsi:type attribute is written only when it
        /// differs from this element's own type name.
        /// </summary>
        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper bound on the start tag's size, sized at 8 chars per attribute char for
            // escaping; for example tag "RPT-SUPPORT-DATA" (16 chars), S of 2 chars and T null
            // give 5+16+5+16+5+0+16+12 = 75.
            int nMaxXmlAttrLength = 5 //5 chars for: <sTag>
                 + sTag.Length
                 + 5
                 + (this.m_S == null ? 0 : this.m_S.Length * 8)
                 + 5
                 + (this.m_T == null ? 0 : this.m_T.Length * 8)
                 + 16
                 + 12;

            // Grows the buffer once up front so the writes below do not need to grow it again for
            // the start tag.
            sbXml.PreEnlargeBy((uint)(nMaxXmlAttrLength));

            //Open Tag...
            sbXml.Write('<'); sbXml.Write(sTag);
            if (sType != "RPT-SUPPORT-DATA")
            {
                sbXml.Write(" xsi:type=\"RPT-SUPPORT-DATA\"");
            }

            if (this.m_S != null)
            {
                sbXml.Write(" S=\"");
                // Attribute values go through WriteEnc rather than Write, since they may contain
                // chars that must be escaped inside quotes.
                sbXml.WriteEnc(this.m_S);
                sbXml.Write('\"');
            }

            if (this.m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEnc(this.m_T);
                sbXml.Write('\"');
            }
            sbXml.Write('>', '\r', '\n'); //Just for more readable XML

            // Children are written in the same order that _FromXml matches them; null collections
            // are simply left out.
            if (this.m_EXECUTION_CONTEXTS != null)
            {
                this.m_EXECUTION_CONTEXTS.ToXml(sbXml, "EXECUTION-CONTEXTS");
            }
            if (this.m_RPT_COMPONENTS != null)
            {
                this.m_RPT_COMPONENTS.ToXml(sbXml, "RPT-COMPONENTS");
            }
            if (this.m_RPT_SERVICE_POINTS != null)
            {
                this.m_RPT_SERVICE_POINTS.ToXml(sbXml, "RPT-SERVICE-POINTS");
            }

            // A closing tag is always written, even when there are no children, so an element read
            // as "/>" comes back out as a start and end tag pair.
            sbXml.WriteClosingTag(sTag);
        }


        /// <summary>
        /// Parses a string whose root element is RPT-SUPPORT-DATA; the scanner is disposed when
        /// parsing ends, including when an exception is thrown.
        /// </summary>
        public static RPT_SUPPORT_DATA FromXml(string sXml)
        {
            ARGlobals.EnsureComputedData();

            using (SL sl = new SL(sXml, "RPT-SUPPORT-DATA", false))
            {
                bool bDummy;
                // At the top level nothing follows the element, so whether an end tag was scanned
                // is not needed.
                return _FromXml(sl, out bDummy);
            }
        }

        /// <summary>
        /// Called with the scanner just past the element name. It returns a new object and reports
        /// through bScanEndTag whether a separate end tag remains for the caller to consume.
        /// </summary>
        internal static unsafe RPT_SUPPORT_DATA _FromXml(SL sl, out bool bScanEndTag)
        {
            RPT_SUPPORT_DATA ThisObj = new RPT_SUPPORT_DATA();

            bool bFound_S = false;
            bool bFound_T = false;

            while (true)
            {
                sl.IgnoreWhiteSpace();
                sl.CheckStreamLength(2);

                sl.Tag = "S";
                // Reads two UTF-16 chars as one uint, with the first char in the low 16 bits, so
                // "S=" matches in a single compare; CheckStreamLength(2) above keeps this read in
                // range.
                if ((*(uint*)(sl.pbStart + sl.nOffset)) == 'S' + (((uint)'=') << 16)) // S=
                {
                    sl.nOffset += 2;
                    // A repeated S or T throws instead of silently replacing the first value.
                    if (bFound_S)
                    {
                        throw new XmlScanException(Error.ELEMENT_APPEARS_MORE_THAN_ONCE, "S", sl.sXmlString);
                    }
                    ThisObj.m_S = sl.ScanAttributeValue();
                    bFound_S = true;
                    continue;
                }

                sl.Tag = "T";
                if ((*(uint*)(sl.pbStart + sl.nOffset)) == 'T' + (((uint)'=') << 16)) // T=
                {
                    sl.nOffset += 2;
                    if (bFound_T)
                    {
                        throw new XmlScanException(Error.ELEMENT_APPEARS_MORE_THAN_ONCE, "T", sl.sXmlString);
                    }
                    ThisObj.m_T = sl.ScanAttributeValue();
                    bFound_T = true;
                    continue;
                }


                // The attribute list ends at '>' or at "/>"; anything else that is not S= or T= is
                // skipped as an unknown attribute.
                if (
                       (*(ushort*)(sl.pbStart + sl.nOffset) == '>')
                    || ((*(ushort*)(sl.pbStart + sl.nOffset) == '/')
                            && (*(ushort*)(sl.pbStart + (sl.nOffset + 1)) == '>')
                       )
                   )
                {
                    break;
                }

                // Unknown Attribute? .. then ignore it...
                sl.IgnoreUnkownAttribute();
            }
            // Tag is cleared after being set to the attribute name before each attribute check.
            sl.Tag = null;

            bScanEndTag = true;
            // A plain '>' means children may follow; otherwise ScanEndTag handles the "/>" form,
            // and only when it yields true are children scanned.
            if (*(ushort*)(sl.pbStart + sl.nOffset) == '>')
            {
                sl.nOffset++;
            }
            else
            {
                bScanEndTag = sl.ScanEndTag();
            }

            if (bScanEndTag)
            {
                sl.IgnoreWhiteSpace();
                // Pushes the tag being searched for onto the scanner's search-tag stack; it is
                // popped again after the attempt, whether or not the tag matched.
                sl.g_CurrentSearchTagsIndex++;
                sl.g_CurrentSearchTags[sl.g_CurrentSearchTagsIndex] = "EXECUTION-CONTEXTS";
                sl.CheckStreamLength(20);
                // Checks '<' and the 'U' at char 5 first, then compares the name in 4-char longs.
                // Each subtraction is zero only on an exact match, so the OR is zero only if all
                // of them match. IsTagNameEnd(19) rejects longer names that merely start with this
                // one.
                if (*(ushort*)(sl.pbStart + sl.nOffset) == '<'
                    && *(ushort*)(sl.pbStart + sl.nOffset + 5) == 'U'
                    && ((*(long*)(sl.pbStart + sl.nOffset + 1) - 0x0043004500580045L /*EXEC*/)
                      | (*(long*)(sl.pbStart + sl.nOffset + 5) - 0x004f004900540055L /*UTIO*/)
                      | (*(long*)(sl.pbStart + sl.nOffset + 9) - 0x004f0043002d004eL /*N-CO*/)
                      | (*(long*)(sl.pbStart + sl.nOffset + 13) - 0x005800450054004eL /*NTEX*/)
                      | (long)(*(uint*)(sl.pbStart + sl.nOffset + 17) - 0x00530054u /*TS*/)
                       ) == 0
                    && sl.IsTagNameEnd(19)
                )
                {
                    // Skips '<' plus the 18-char name, leaving the scanner where the child parser
                    // expects it.
                    sl.nOffset += 19;

                    bool bFound_End;
                    ThisObj.m_EXECUTION_CONTEXTS = RPT_SUPPORT_DATAEXECUTION_CONTEXTS._FromXml(sl, out bFound_End);
                    // The closing tag is checked only when the child reported that one follows; a
                    // self-closed child leaves nothing to consume.
                    if (bFound_End)
                    {
                        sl.CheckStreamLength(21);
                        // A mismatched closing name does not throw: it is passed to
                        // AddFoundStyleInfos and the 20 chars are skipped anyway.
                        if (((long)(*(uint*)(sl.pbStart + sl.nOffset) - 0x002f003cu /* "</" */)
                            | (*(long*)(sl.pbStart + sl.nOffset + 2) - 0x0043004500580045L /*EXEC*/)
                            | (*(long*)(sl.pbStart + sl.nOffset + 6) - 0x004f004900540055L /*UTIO*/)
                            | (*(long*)(sl.pbStart + sl.nOffset + 10) - 0x004f0043002d004eL /*N-CO*/)
                            | (*(long*)(sl.pbStart + sl.nOffset + 14) - 0x005800450054004eL /*NTEX*/)
                            | (long)(*(uint*)(sl.pbStart + sl.nOffset + 18) - 0x00530054u /*TS*/)
                            ) != 0)
                        {
                            sl.AddFoundStyleInfos("EXECUTION-CONTEXTS");
                        }
                        sl.nOffset += 20;

                        // After the closing name, either '>' comes directly or SearchTagEnd moves
                        // past whatever precedes it.
                        if (*(ushort*)(sl.pbStart + sl.nOffset) == '>')
                        {
                            sl.nOffset++;
                        }
                        else
                        {
                            sl.SearchTagEnd();
                        }
                    }
                }
                sl.g_CurrentSearchTagsIndex--;

                sl.IgnoreWhiteSpace();
                sl.g_CurrentSearchTagsIndex++;
                sl.g_CurrentSearchTags[sl.g_CurrentSearchTagsIndex] = "RPT-COMPONENTS";
                sl.CheckStreamLength(16);
                // Same match for "RPT-COMPONENTS" (14 chars), which is why the lengths checked
                // here are 16 and 17. A child that appears out of this order is not consumed by
                // this method.
                if (*(ushort*)(sl.pbStart + sl.nOffset) == '<'
                    && *(ushort*)(sl.pbStart + sl.nOffset + 5) == 'C'
                    && ((*(long*)(sl.pbStart + sl.nOffset + 1) - 0x002d005400500052L /*RPT-*/)
                      | (*(long*)(sl.pbStart + sl.nOffset + 5) - 0x0050004d004f0043L /*COMP*/)
                      | (*(long*)(sl.pbStart + sl.nOffset + 9) - 0x004e0045004e004fL /*ONEN*/)
                      | (long)(*(uint*)(sl.pbStart + sl.nOffset + 13) - 0x00530054u /*TS*/)
                       ) == 0
                    && sl.IsTagNameEnd(15)
                )
                {
                    sl.nOffset += 15;

                    bool bFound_End;
                    ThisObj.m_RPT_COMPONENTS = RPT_SUPPORT_DATARPT_COMPONENTS._FromXml(sl, out bFound_End);
                    if (bFound_End)
                    {
                        sl.CheckStreamLength(17);
                        if (((long)(*(uint*)(sl.pbStart + sl.nOffset) - 0x002f003cu /* "</" */)
                            | (*(long*)(sl.pbStart + sl.nOffset + 2) - 0x002d005400500052L /*RPT-*/)
                            | (*(long*)(sl.pbStart + sl.nOffset + 6) - 0x0050004d004f0043L /*COMP*/)
                            | (*(long*)(sl.pbStart + sl.nOffset + 10) - 0x004e0045004e004fL /*ONEN*/)
                            | (long)(*(uint*)(sl.pbStart + sl.nOffset + 14) - 0x00530054u /*TS*/)
                            ) != 0)
                        {
                            sl.AddFoundStyleInfos("RPT-COMPONENTS");
                        }
                        sl.nOffset += 16;

                        if (*(ushort*)(sl.pbStart + sl.nOffset) == '>')
                        {
                            sl.nOffset++;
                        }
                        else
                        {
                            sl.SearchTagEnd();
                        }
                    }
                }
                sl.g_CurrentSearchTagsIndex--;

                sl.IgnoreWhiteSpace();
                sl.g_CurrentSearchTagsIndex++;
                sl.g_CurrentSearchTags[sl.g_CurrentSearchTagsIndex] = "RPT-SERVICE-POINTS";
                sl.CheckStreamLength(20);
                // Same pattern for "RPT-SERVICE-POINTS" (18 chars), with the same lengths as
                // EXECUTION-CONTEXTS.
                if (*(ushort*)(sl.pbStart + sl.nOffset) == '<'
                    && *(ushort*)(sl.pbStart + sl.nOffset + 5) == 'S'
                    && ((*(long*)(sl.pbStart + sl.nOffset + 1) - 0x002d005400500052L /*RPT-*/)
                      | (*(long*)(sl.pbStart + sl.nOffset + 5) - 0x0056005200450053L /*SERV*/)
                      | (*(long*)(sl.pbStart + sl.nOffset + 9) - 0x002d004500430049L /*ICE-*/)
                      | (*(long*)(sl.pbStart + sl.nOffset + 13) - 0x004e0049004f0050L /*POIN*/)
                      | (long)(*(uint*)(sl.pbStart + sl.nOffset + 17) - 0x00530054u /*TS*/)
                       ) == 0
                    && sl.IsTagNameEnd(19)
                )
                {
                    sl.nOffset += 19;

                    bool bFound_End;
                    ThisObj.m_RPT_SERVICE_POINTS = RPT_SUPPORT_DATARPT_SERVICE_POINTS._FromXml(sl, out bFound_End);
                    if (bFound_End)
                    {
                        sl.CheckStreamLength(21);
                        if (((long)(*(uint*)(sl.pbStart + sl.nOffset) - 0x002f003cu /* "</" */)
                            | (*(long*)(sl.pbStart + sl.nOffset + 2) - 0x002d005400500052L /*RPT-*/)
                            | (*(long*)(sl.pbStart + sl.nOffset + 6) - 0x0056005200450053L /*SERV*/)
                            | (*(long*)(sl.pbStart + sl.nOffset + 10) - 0x002d004500430049L /*ICE-*/)
                            | (*(long*)(sl.pbStart + sl.nOffset + 14) - 0x004e0049004f0050L /*POIN*/)
                            | (long)(*(uint*)(sl.pbStart + sl.nOffset + 18) - 0x00530054u /*TS*/)
                            ) != 0)
                        {
                            sl.AddFoundStyleInfos("RPT-SERVICE-POINTS");
                        }
                        sl.nOffset += 20;

                        if (*(ushort*)(sl.pbStart + sl.nOffset) == '>')
                        {
                            sl.nOffset++;
                        }
                        else
                        {
                            sl.SearchTagEnd();
                        }
                    }
                }
                sl.g_CurrentSearchTagsIndex--;

                // Leaves the scanner at the next non-whitespace char, which the caller expects to
                // be this element's own end tag.
                sl.IgnoreWhiteSpace();
            }
            else
            {
                // For a self-closed element only the attributes are set, and the three child
                // collections stay null.
                sl.IgnoreWhiteSpace();
            }

            return ThisObj;
        }
    }
}
