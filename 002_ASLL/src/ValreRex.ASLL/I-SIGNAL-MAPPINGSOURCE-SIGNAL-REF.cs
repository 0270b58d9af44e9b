/*
 * Writes an element with a required DEST enum attribute, five optional string attributes (S, T,
 * BASE, BLUEPRINT-VALUE, INDEX) and escaped text content, and reads that element back. ToXml and
 * FromXml are the public entry points. Each one calls DevToolsInfo.ThrowIfDemo and then hands off
 * to ToXmlLocal or FromXmlLocal. Those internal methods work on the caller's writer or scanner at
 * its current position. Writing reserves buffer space and then emits attributes in a fixed order.
 * Reading loops over attributes by comparing raw character memory at scanner.attribiDE, rejects
 * duplicates and a missing DEST, and then collects the text.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_MAPPINGSOURCE_SIGNAL_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class I_SIGNAL_MAPPINGSOURCE_SIGNAL_REF : ARRefBase
    {
        /// <summary>
        /// ToXmlLocal writes this as text found by indexing I_SIGNAL_TRIGGERING__SUBTYPES.EnumList.
        /// FromXmlLocal sets it through ParseEnum over the same list, so both directions share one
        /// name table.
        /// </summary>
        protected I_SIGNAL_TRIGGERING__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text between the start and end tags. When it is null, nothing is written between them.
        /// Reading sets it only when the scanner reports an end tag after the start tag.
        /// </summary>
        protected string m_Value;

        public I_SIGNAL_TRIGGERING__SUBTYPES_ENUM DEST
        {
            get => m_DEST;
            set => m_DEST = value;
        }

        public string Value
        {
            get => m_Value;
            set => m_Value = value;
        }

        /// <summary>
        /// ThrowIfDemo runs before any output, so a throw leaves the writer untouched. ToXmlLocal
        /// never writes a line break, so the CR LF is added here after the element.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            DevToolsInfo.ThrowIfDemo();
            ToXmlLocal(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlLocal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            unsafe
            {
                // Buffer room is reserved up front as fixed amounts plus eight per character of
                // each non-null optional string. With sTag SOURCE-SIGNAL-REF (17 characters) and
                // every optional string null, the sum is 5+17+8+19+5+5+8+19+9+33+12 = 140. A
                // three-character S adds 24, giving 164.
                Int32 iSize = 5 + sTag.Length
                            + 8 + 19
                            + 5 + (m_S != null ? m_S.Length * 8 : 0)
                            + 5 + (m_T != null ? m_T.Length * 8 : 0)
                            + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                            + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                            + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                            + 33
                            + 12;
                sbXml.ExpandAndInitIfNecessary((uint)iSize);
                sbXml.Add("<" + sTag);
                // The xsi:type attribute is written whenever sType differs from this element's
                // type name, including when sType is null.
                if (sType != "I-SIGNAL-MAPPINGSOURCE-SIGNAL-REF")
                    sbXml.Add(" xsi:type=\"I-SIGNAL-MAPPINGSOURCE-SIGNAL-REF\"");
                // DEST is written on every call, because FromXmlLocal throws TAG_MissingAttribute
                // for an element without it.
                sbXml.Add(" DEST=\"");
                // Only an enum value below 1 is looked up in EnumList. For a value of 1 or more
                // the quotes are written with nothing between them.
                if ((int)m_DEST < 1)
                {
                    int index = (int)m_DEST;
                    sbXml.AddConst(I_SIGNAL_TRIGGERING__SUBTYPES.EnumList[index]);
                }

                sbXml.Add('\"');
                // Optional attributes appear only when non-null, always in the order S, T, BASE,
                // BLUEPRINT-VALUE, INDEX, and each value goes through AddEscaped. An empty string
                // still produces the attribute with empty quotes.
                if (m_S != null)
                {
                    sbXml.Add(" S=\"");
                    sbXml.AddEscaped(m_S);
                    sbXml.Add('\"');
                }

                if (m_T != null)
                {
                    sbXml.Add(" T=\"");
                    sbXml.AddEscaped(m_T);
                    sbXml.Add('\"');
                }

                if (m_BASE != null)
                {
                    sbXml.Add(" BASE=\"");
                    sbXml.AddEscaped(m_BASE);
                    sbXml.Add('\"');
                }

                if (m_BLUEPRINT_VALUE != null)
                {
                    sbXml.Add(" BLUEPRINT-VALUE=\"");
                    sbXml.AddEscaped(m_BLUEPRINT_VALUE);
                    sbXml.Add('\"');
                }

                if (m_INDEX != null)
                {
                    sbXml.Add(" INDEX=\"");
                    sbXml.AddEscaped(m_INDEX);
                    sbXml.Add('\"');
                }

                // The start tag is closed by a separate end tag, so a null Value gives an open and
                // close pair with no text rather than a self-closing element.
                sbXml.Add('>');
                if (m_Value != null)
                    sbXml.AddEscaped(m_Value);
                sbXml.Add("</" + sTag + ">");
            }
        }

        /// <summary>
        /// The scanner is created for SOURCE-SIGNAL-REF and disposed by the using block. The
        /// end-tag flag from FromXmlLocal is discarded here.
        /// </summary>
        public new static I_SIGNAL_MAPPINGSOURCE_SIGNAL_REF FromXml(string sXml)
        {
            DevToolsInfo.ThrowIfDemo();
            using (var scanner = new XmlStreamScanner(sXml, "SOURCE-SIGNAL-REF", false))
                return FromXmlLocal(scanner, out bool dummy);
        }

        /// <summary>
        /// Reads attributes from the scanner's position until the start tag ends, then reads the
        /// text content. bScanEndTag tells the caller whether content and an end tag were consumed.
        /// </summary>
        internal static unsafe I_SIGNAL_MAPPINGSOURCE_SIGNAL_REF FromXmlLocal(XmlStreamScanner scanner, out bool bScanEndTag)
        {
            var obj = new I_SIGNAL_MAPPINGSOURCE_SIGNAL_REF();
            // There is one flag per attribute, so a second occurrence of any listed attribute
            // throws AttribDuplicated. After the loop only DEST is checked as required.
            bool bDefined_DEST = false;
            bool bDefined_S = false;
            bool bDefined_T = false;
            bool bDefined_BASE = false;
            bool bDefined_BLUEPRINT_VALUE = false;
            bool bDefined_INDEX = false;
            while (true)
            {
                scanner.GetXmlAttribOrEndTag();
                // The 16 requested here matches the widest comparison below, the BLUEPRINT-VALUE
                // test, which reads sixteen characters starting at attribiDE.
                scanner.ExpandAndInitIfNecessary(16);
                // stringCompare is set before each test so that a duplicate exception names the
                // attribute being tested. It is cleared once the loop ends.
                scanner.stringCompare = "DEST";
                // The single-character check at offset 1 turns away most non-matches before the
                // wider memory compare. On a match, attribiDE skips the five compared characters
                // and ParseEnum reads the value.
                if (scanner.pStar[scanner.attribiDE + 1] == 'E' && (*(long*)(scanner.pStar + scanner.attribiDE) - 23644254530502724L | *(ushort*)(scanner.pStar + scanner.attribiDE + 4) - 61) == 0L)
                {
                    scanner.attribiDE += 5;
                    if (bDefined_DEST)
                        throw new XmlScanException(Error.AttribDuplicated, scanner.stringCompare, scanner.Position);
                    obj.m_DEST = (I_SIGNAL_TRIGGERING__SUBTYPES_ENUM)scanner.ParseEnum(I_SIGNAL_TRIGGERING__SUBTYPES.EnumList);
                    bDefined_DEST = true;
                }
                else
                {
                    scanner.stringCompare = "S";
                    // S and T are each matched with one 32-bit read covering two characters, so
                    // attribiDE advances by two before GetRestOfString reads the value.
                    if (((uint*)(scanner.pStar + scanner.attribiDE))[0] == 3997779)
                    {
                        scanner.attribiDE += 2;
                        if (bDefined_S)
                            throw new XmlScanException(Error.AttribDuplicated, scanner.stringCompare, scanner.Position);
                        obj.m_S = scanner.GetRestOfString();
                        bDefined_S = true;
                    }
                    else
                    {
                        scanner.stringCompare = "T";
                        if (((uint*)(scanner.pStar + scanner.attribiDE))[0] == 3997780)
                        {
                            scanner.attribiDE += 2;
                            if (bDefined_T)
                                throw new XmlScanException(Error.AttribDuplicated, scanner.stringCompare, scanner.Position);
                            obj.m_T = scanner.GetRestOfString();
                            bDefined_T = true;
                        }
                        else
                        {
                            scanner.stringCompare = "BASE";
                            if (scanner.pStar[scanner.attribiDE + 1] == 'A' && (*(long*)(scanner.pStar + scanner.attribiDE) - 19422129879580738L | *(ushort*)(scanner.pStar + scanner.attribiDE + 4) - 61) == 0L)
                            {
                                scanner.attribiDE += 5;
                                if (bDefined_BASE)
                                    throw new XmlScanException(Error.AttribDuplicated, scanner.stringCompare, scanner.Position);
                                obj.m_BASE = scanner.GetRestOfString();
                                bDefined_BASE = true;
                            }
                            else
                            {
                                scanner.stringCompare = "BLUEPRINT-VALUE";
                                // This test uses four 64-bit reads at character offsets 0, 4, 8
                                // and 12, which together cover sixteen characters; that is why
                                // attribiDE advances by 16.
                                if (scanner.pStar[scanner.attribiDE + 1] == 'L' && (*(long*)(scanner.pStar + scanner.attribiDE) - 19422138470236226L | *(long*)(scanner.pStar + scanner.attribiDE + 4) - 21955361721417808L | *(long*)(scanner.pStar + scanner.attribiDE + 8) - 18296242856329300L | *(long*)(scanner.pStar + scanner.attribiDE + 12) - 17170269937664076L) == 0L)
                                {
                                    scanner.attribiDE += 16;
                                    if (bDefined_BLUEPRINT_VALUE)
                                        throw new XmlScanException(Error.AttribDuplicated, scanner.stringCompare, scanner.Position);
                                    obj.m_BLUEPRINT_VALUE = scanner.GetRestOfString();
                                    bDefined_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    scanner.stringCompare = "INDEX";
                                    // One 64-bit read (four characters) plus one 32-bit read (two
                                    // characters) covers six characters, matching the advance of
                                    // 6.
                                    if (scanner.pStar[scanner.attribiDE + 1] == 'N' && (*(long*)(scanner.pStar + scanner.attribiDE) - 19422065455923273L | *(uint*)(scanner.pStar + scanner.attribiDE + 4) - 3997784) == 0L)
                                    {
                                        scanner.attribiDE += 6;
                                        if (bDefined_INDEX)
                                            throw new XmlScanException(Error.AttribDuplicated, scanner.stringCompare, scanner.Position);
                                        obj.m_INDEX = scanner.GetRestOfString();
                                        bDefined_INDEX = true;
                                    }
                                    else
                                    {
                                        // When no known attribute matched, the current characters
                                        // are compared with fixed codes that end the attribute
                                        // list and leave the loop. Anything else goes to
                                        // ScanUnknownAttrib and the loop continues.
                                        if (*(ushort*)(scanner.pStar + scanner.attribiDE) == 62 || *(ushort*)(scanner.pStar + scanner.attribiDE) == 47 && *(ushort*)(scanner.pStar + scanner.attribiDE + 1) == 62)
                                            break;
                                        scanner.ScanUnknownAttrib();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            scanner.stringCompare = null;
            // Missing DEST is only detected after all attributes are read, so a duplicate anywhere
            // in the tag is reported first.
            if (!bDefined_DEST)
                throw new XmlScanException(Error.TAG_MissingAttribute, "I-SIGNAL-MAPPINGSOURCE-SIGNAL-REF", scanner.Position);
            bScanEndTag = true;
            // bScanEndTag starts true. If the first fixed code sits at the position, attribiDE
            // steps past it and content follows. Otherwise ForwardCheckEndTag decides.
            if (*(ushort*)(scanner.pStar + scanner.attribiDE) == 62)
                scanner.attribiDE++;
            else
                bScanEndTag = scanner.ForwardCheckEndTag();
            if (bScanEndTag)
            {
                // Value is the GetContent text joined with GetRest. Without an end tag Value stays
                // null and the scanner only advances.
                string rest = scanner.GetContent();
                obj.m_Value = rest + scanner.GetRest();
                scanner.GetXmlAttribOrEndTag();
            }
            else
            {
                scanner.GetXmlAttribOrEndTag();
            }

            return obj;
        }
    }
}
