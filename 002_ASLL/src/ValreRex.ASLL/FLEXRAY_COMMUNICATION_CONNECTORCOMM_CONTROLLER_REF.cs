/*
 * Writes and reads one XML reference element with a required DEST attribute holding an enum value,
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content stored in
 * Value. ToXml delegates to SlowToXml and appends CR LF. SlowToXml reserves buffer space, then
 * writes the start tag, an xsi:type attribute when needed, the attributes, the escaped text and
 * the end tag. The string FromXml wraps the text in a scanner and discards the end-tag flag. The
 * scanner overload loops over the attributes at the cursor, fills a new instance, requires DEST,
 * and then reads the text content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF;
using System;
using ValreRex.Xml.Helper;
using __Helper = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FLEXRAY_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF : ARRefBase
    {
        /// <summary>
        /// FromXml sets DEST only from the DEST attribute, and throws when that attribute is
        /// absent.
        /// </summary>
        protected COMMUNICATION_CONTROLLER__SUBTYPES_ENUM m_DEST;

        public COMMUNICATION_CONTROLLER__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Parsing fills Value only when the element has content and an end tag; SlowToXml writes
        /// null as empty content.
        /// </summary>
        protected String m_Value;

        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// The trailing CR LF puts each written element on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            this.SlowToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// sTag serves as both the start and end tag name; sType is the type the caller expects and
        /// only decides whether xsi:type is written.
        /// </summary>
        internal void SlowToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // COMM-CONTROLLER-REF
            int __tagLen = 5 + sTag.Length + 8 + 37 + 5 + (m_S != null ? (m_S.Length * 8) : 0) + 5 + (m_T != null ? (m_T.Length * 8) : 0) + 8 + (m_BASE != null ? (m_BASE.Length * 8) : 0) + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0) + 50 + 12;
            // The estimate adds fixed counts to eight per character for each non-null optional
            // attribute. Value is not included in it.
            sbXml.EnsureCapacity((UInt32)__tagLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
             
            // When sType equals this element's own type name, no xsi:type is written; any other
            // sType adds it so a reader can tell the concrete type.
            if (sType != "FLEXRAY-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF")
            {
                sbXml.Write(" xsi:type=\"FLEXRAY-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF\"");
            }

            sbXml.Write(" DEST=\"");
            // DEST is always written. The enum cast to int indexes the
            // COMMUNICATION_CONTROLLER__SUBTYPES table, and a value of 10 or more leaves DEST=""
            // empty. Unlike the other attributes, the table text does not go through WriteEscaped.
            if ((int)this.m_DEST < 10)
            {
                sbXml.WriteNoCheck(ASLL_Data_Xml.COMMUNICATION_CONTROLLER__SUBTYPES[(int)this.m_DEST]);
            }
            sbXml.Write('"');

            // Each optional attribute is emitted only when non-null; an empty string still
            // produces an attribute with empty quotes, e.g. S="".
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }

            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Write('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.Write('"');
            }

            // The element is always written with '>' and an end tag, never self-closing, even when
            // Value is null.
            sbXml.Write('>');
            if(m_Value != null)
            {
                sbXml.WriteEscaped(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }


        /// <summary>
        /// The scanner is built with the expected tag name and disposed by the using block.
        /// </summary>
        public static FLEXRAY_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF FromXml(string sXml)
        {
            using (XmlScanner scanXml = new XmlScanner(sXml, "COMM-CONTROLLER-REF", false))
            {
                bool bUnusedOut_ScanEndTag; // only for subtypes...
                return FromXml(scanXml, out bUnusedOut_ScanEndTag);
            }
        }

        /// <summary>
        /// Expects the cursor to sit inside the start tag, right after the element name.
        /// bScanEndTag reports whether content and a closing tag followed.
        /// </summary>
        unsafe internal static FLEXRAY_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF FromXml(XmlScanner scanXml, out bool bScanEndTag)
        {
            FLEXRAY_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF vR = new FLEXRAY_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF();

            // These flags reject repeated attributes and let the required DEST attribute be
            // checked after the loop.
            bool bConsumed_DEST = false;
            bool bConsumed_S = false;
            bool bConsumed_T = false;
            bool bConsumed_BASE = false;
            bool bConsumed_BLUEPRINT_VALUE = false;
            bool bConsumed_INDEX = false;



            // Each pass skips whitespace and makes sure 16 characters are buffered, because the
            // wide reads below look up to 16 characters ahead of the cursor.
            for (; ; )
            {
                scanXml.SkipWs();
                scanXml.EnsureLeft(16/*max length const keyword*/);
                // DEST="..."
                scanXml.aUnknownTagAttribName = "DEST";
                // A single-character test runs before the 64-bit and 16-bit compares. On a match
                // the cursor moves past the name and '=' and lands at the value.
                if (scanXml.pBuf[scanXml.i + 1] == 'E' &&
                     (*((Int64*)&scanXml.pBuf[scanXml.i]) ^ 0x0054005300450044) == 0 && (*((ushort*)&scanXml.pBuf[scanXml.i + 4]) ^ 0x003d) == 0)
                {
                    scanXml.i += 5;
                    if (bConsumed_DEST)
                    {
                        throw new XmlScanException(Error.INTERNAL_ATTRIBUTE_OCCURS_DOUBLED, "DEST", scanXml.Position);
                    }
                    // ScanEnum returns an index into the same table SlowToXml writes from, so the
                    // read and write mappings stay in step.
                    vR.DEST = (COMMUNICATION_CONTROLLER__SUBTYPES_ENUM)scanXml.ScanEnum(ASLL_Data_Xml.COMMUNICATION_CONTROLLER__SUBTYPES);
                    bConsumed_DEST = true;
                }
                else
                {
                    // S="..."
                    scanXml.aUnknownTagAttribName = "S";
                    // A single 32-bit read covers two characters, the one-letter name and '=', so
                    // the cursor moves by 2.
                    if ((*((UInt32*)&scanXml.pBuf[scanXml.i]) ^ 0x003d0053) == 0)
                    {
                        scanXml.i += 2;
                        if (bConsumed_S)
                        {
                            throw new XmlScanException(Error.INTERNAL_ATTRIBUTE_OCCURS_DOUBLED, "S", scanXml.Position);
                        }
                        vR.m_S = scanXml.ScanString2();
                        bConsumed_S = true;
                    }
                    else
                    {
                        // T="..."
                        scanXml.aUnknownTagAttribName = "T";
                        if ((*((UInt32*)&scanXml.pBuf[scanXml.i]) ^ 0x003d0054) == 0)
                        {
                            scanXml.i += 2;
                            if (bConsumed_T)
                            {
                                throw new XmlScanException(Error.INTERNAL_ATTRIBUTE_OCCURS_DOUBLED, "T", scanXml.Position);
                            }
                            vR.m_T = scanXml.ScanString2();
                            bConsumed_T = true;
                        }
                        else
                        {
                            // BASE="..."
                            scanXml.aUnknownTagAttribName = "BASE";
                            if (scanXml.pBuf[scanXml.i + 1] == 'A' &&
                                      (*((Int64*)&scanXml.pBuf[scanXml.i]) ^ 0x0045005300410042) == 0 && (*((ushort*)&scanXml.pBuf[scanXml.i + 4]) ^ 0x003d) == 0)
                            {
                                scanXml.i += 5;
                                if (bConsumed_BASE)
                                {
                                    throw new XmlScanException(Error.INTERNAL_ATTRIBUTE_OCCURS_DOUBLED, "BASE", scanXml.Position);
                                }
                                vR.m_BASE = scanXml.ScanString2();
                                bConsumed_BASE = true;
                            }
                            else
                            {
                                // BLUEPRINT-VALUE="..."
                                scanXml.aUnknownTagAttribName = "BLUEPRINT-VALUE";
                                // The compares use four 64-bit reads at offsets 0, 4, 8 and 12,
                                // covering 16 characters; this is the longest test and sets the
                                // EnsureLeft count above.
                                if (scanXml.pBuf[scanXml.i + 1] == 'L' &&
                                          (*((Int64*)&scanXml.pBuf[scanXml.i]) ^ 0x00450055004C0042) == 0 && (*((Int64*)&scanXml.pBuf[scanXml.i + 4]) ^ 0x004E004900520050) == 0 &&
                                          (*((Int64*)&scanXml.pBuf[scanXml.i + 8]) ^ 0x00410056002D0054) == 0 && (*((Int64*)&scanXml.pBuf[scanXml.i + 12]) ^ 0x003D00450055004C) == 0)
                                {
                                    scanXml.i += 16;
                                    if (bConsumed_BLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.INTERNAL_ATTRIBUTE_OCCURS_DOUBLED, "BLUEPRINT-VALUE", scanXml.Position);
                                    }
                                    vR.m_BLUEPRINT_VALUE = scanXml.ScanString2();
                                    bConsumed_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    // INDEX="..."
                                    scanXml.aUnknownTagAttribName = "INDEX";
                                    // One 64-bit read and one 32-bit read cover six characters,
                                    // and the cursor moves past all six.
                                    if (scanXml.pBuf[scanXml.i + 1] == 'N' &&
                                            (*((Int64*)&scanXml.pBuf[scanXml.i]) ^ 0x00450044004E0049) == 0 && (*((UInt32*)&scanXml.pBuf[scanXml.i + 4]) ^ 0x003d0058) == 0)
                                    {
                                        scanXml.i += 6;
                                        if (bConsumed_INDEX)
                                        {
                                            throw new XmlScanException(Error.INTERNAL_ATTRIBUTE_OCCURS_DOUBLED, "INDEX", scanXml.Position);
                                        }
                                        vR.m_INDEX = scanXml.ScanString2();
                                        bConsumed_INDEX = true;
                                    }
                                    else if ((*((ushort*)&scanXml.pBuf[scanXml.i]) ^ 0x003e) == 0 ||
                                       (*((ushort*)&scanXml.pBuf[scanXml.i]) ^ 0x002f) == 0 && (*((ushort*)&scanXml.pBuf[scanXml.i + 1]) ^ 0x003e) == 0)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // Any other attribute goes to SkipUnknownAttr and the loop
                                        // continues with the next one.
                                        scanXml.SkipUnknownAttr();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            scanXml.aUnknownTagAttribName = null;

            // DEST is the only required attribute; the error carries this type's name and the
            // scanner position.
            if (!bConsumed_DEST)
            {
                throw new XmlScanException(Error.INTERNAL_REQUIRED_TAG_IS_MISSING, "FLEXRAY-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF", scanXml.Position);
            }

            // A '>' means content follows and is consumed here; otherwise ScanAttributeEnd handles
            // the tag ending and its result decides whether text and an end tag are read.
            bScanEndTag = true;
            if (scanXml.pBuf[scanXml.i] == '>')
            {
                scanXml.i++;
            }
            else
            {
                bScanEndTag = scanXml.ScanAttributeEnd();
            }
            if (bScanEndTag)
            {
                // The content is ScanText's result joined with ScanStringEnd's result; trailing
                // whitespace is then skipped so the caller resumes at the next markup.
                string sText = scanXml.ScanText();
                vR.Value = (sText + scanXml.ScanStringEnd());
                scanXml.SkipWs();
            }
            else
            {
                scanXml.SkipWs();
            }
            return vR;
        }
    }
}
