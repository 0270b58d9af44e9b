/*
 * Reads and writes one XML element that carries a DEST attribute, the optional attributes S, T,
 * BASE, BLUEPRINT-VALUE and INDEX, and a text value. ToXml calls LibraryGuard.Verify and then
 * ToXmlEx, which writes the start tag, its attributes, the escaped text and the end tag. FromXml
 * calls LibraryGuard.Verify, wraps the string in a scanner and hands it to FromXmlEx. FromXmlEx
 * reads attributes from the scanner's UTF-16 buffer until the start tag ends, then reads the text
 * and the end tag if there is one.
 */
using XmlFragmentScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    public partial class CLIENT_SERVER_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF : ARRefBase
    {
        /// <summary>
        /// Holds the DEST value as an enum; it is written and read through the PackEnumStrings
        /// table.
        /// </summary>
        protected SYSTEM_SIGNAL__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Holds the element's text content; it stays null when FromXmlEx finds no end tag to read.
        /// </summary>
        protected string m_Value;

        public SYSTEM_SIGNAL__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
        /// Calls ToXmlEx and then appends CRLF, so the element ends its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LibraryGuard.Verify();
            this.ToXmlEx(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void ToXmlEx(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the buffer size as fixed counts plus 8 per character of each optional
            // string. For example, sTag "REF" with every optional string null gives 47, then 66,
            // 75 and finally 140.
            int num = (((((((5 + sTag.Length) + 8) + 13) + 5) + ((this.m_S != null) ? (8 * this.m_S.Length) : 0)) + 5) + ((this.m_T != null) ? (8 * this.m_T.Length) : 0)) + 8;
            num += (this.m_BASE != null) ? (8 * this.m_BASE.Length) : 0;
            num += 19;
            num += (this.m_BLUEPRINT_VALUE != null) ? (8 * this.m_BLUEPRINT_VALUE.Length) : 0;
            num += 9;
            num += (this.m_INDEX != null) ? (8 * this.m_INDEX.Length) : 0;
            num += 53 + 12;
            sbXml.EnsureCapacity((uint) num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this element's type name.
            if (sType != "CLIENT-SERVER-RECORD-ELEMENT-MAPPINGSYSTEM-SIGNAL-REF")
            {
                sbXml.Append(" xsi:type=\"CLIENT-SERVER-RECORD-ELEMENT-MAPPINGSYSTEM-SIGNAL-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // The enum string is written only when DEST's int value is below 1. For example, a
            // value of 0 writes entry 0 of the table, and any other value leaves the output as
            // DEST="".
            if ((int) this.m_DEST < 1)
            {
                sbXml.AppendEnumString(PackEnumStrings.SYSTEM_SIGNAL__SUBTYPES_ENUM[(int) this.m_DEST]);
            }
            sbXml.Append('"');
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(this.m_BASE);
                sbXml.Append('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(this.m_INDEX);
                sbXml.Append('"');
            }
            // The text is escaped like the attribute values, and a null Value writes an empty
            // element body.
            sbXml.Append('>');
            if (this.m_Value != null)
            {
                sbXml.AppendEscaped(this.m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        public static CLIENT_SERVER_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF FromXml(string sXml)
        {
            bool flag;
            LibraryGuard.Verify();
            // The scanner is disposed by the using block after FromXmlEx returns, and the end-tag
            // flag is discarded.
            using (XmlFragmentScanner scanner = new XmlFragmentScanner(sXml, "SYSTEM-SIGNAL-REF", false))
            {
                return FromXmlEx(scanner, out flag);
            }
        }

        internal static unsafe CLIENT_SERVER_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF FromXmlEx(XmlFragmentScanner s, out bool bScanEndTag)
        {
            // Each flag records that one attribute has been read: DEST, S, T, BASE,
            // BLUEPRINT-VALUE and INDEX, in that order.
            CLIENT_SERVER_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF signalref = new CLIENT_SERVER_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF();
            bool flag = false;
            bool flag2 = false;
            bool flag3 = false;
            bool flag4 = false;
            bool flag5 = false;
            bool flag6 = false;
            while (true)
            {
                s.IgnoreWhiteSpace();
                // At least 16 UTF-16 units must be in the buffer before the raw reads. The longest
                // check, for BLUEPRINT-VALUE, reads four longs at byte offsets 0 to 24, which
                // covers bytes 0 to 31, or 16 units.
                s.EnsureCapacity(0x10);
                // Each character is two bytes, so the byte pointer sits at twice the character
                // index.
                byte* p = (byte*) s.xmlp16 + (s.nBufferIndex * 2);
                // The scanner is given the name of the attribute being tested before each
                // comparison, and the name is cleared after the loop.
                s.nPropertyName = "DEST";
                // A cheap test of the second unit comes first. Then the expected 64-bit patterns
                // are subtracted and the differences are ORed, so one zero test confirms every
                // unit.
                if ((*((ushort*) (p + 2)) == 0x45) && (((*((long*) p) - 0x54005300450044L) | ((long) (ulong) (uint) (*((ushort*) (p + 8)) - 0x3d))) == 0L))
                {
                    // Skips the four name characters plus one more unit, leaving the scanner at
                    // the value.
                    s.nBufferIndex += 5;
                    if (flag)
                    {
                        // A repeated attribute throws, so each property can be set at most once.
                        throw new XmlScanException(Error.DuplicatedElement, "DEST", s.sArXml);
                    }
                    signalref.m_DEST = (SYSTEM_SIGNAL__SUBTYPES_ENUM) s.MatchAR_PACKENUM(PackEnumStrings.SYSTEM_SIGNAL__SUBTYPES_ENUM);
                    flag = true;
                }
                else
                {
                    s.nPropertyName = "S";
                    if (*((uint*) p) == 0x3d0053)
                    {
                        s.nBufferIndex += 2;
                        if (flag2)
                        {
                            throw new XmlScanException(Error.DuplicatedElement, "S", s.sArXml);
                        }
                        signalref.m_S = s.MatchAR_ARString();
                        flag2 = true;
                    }
                    else
                    {
                        s.nPropertyName = "T";
                        if (*((uint*) p) == 0x3d0054)
                        {
                            s.nBufferIndex += 2;
                            if (flag3)
                            {
                                throw new XmlScanException(Error.DuplicatedElement, "T", s.sArXml);
                            }
                            signalref.m_T = s.MatchAR_ARString();
                            flag3 = true;
                        }
                        else
                        {
                            s.nPropertyName = "BASE";
                            if ((*((ushort*) (p + 2)) == 0x41) && (((*((long*) p) - 0x45005300410042L) | ((long) (ulong) (uint) (*((ushort*) (p + 8)) - 0x3d))) == 0L))
                            {
                                s.nBufferIndex += 5;
                                if (flag4)
                                {
                                    throw new XmlScanException(Error.DuplicatedElement, "BASE", s.sArXml);
                                }
                                signalref.m_BASE = s.MatchAR_ARString();
                                flag4 = true;
                            }
                            else
                            {
                                s.nPropertyName = "BLUEPRINT-VALUE";
                                if ((*((ushort*) (p + 2)) == 0x4c) && (((*((long*) p) - 0x450055004c0042L) | (*((long*) (p + 8)) - 0x4e004900520050L) | (*((long*) (p + 16)) - 0x410056002d0054L) | (*((long*) (p + 24)) - 0x3d00450055004cL)) == 0L))
                                {
                                    // Skips 16 units, the 15 characters of BLUEPRINT-VALUE plus
                                    // one.
                                    s.nBufferIndex += 0x10;
                                    if (flag5)
                                    {
                                        throw new XmlScanException(Error.DuplicatedElement, "BLUEPRINT-VALUE", s.sArXml);
                                    }
                                    signalref.m_BLUEPRINT_VALUE = s.MatchAR_ARString();
                                    flag5 = true;
                                }
                                else
                                {
                                    s.nPropertyName = "INDEX";
                                    if ((*((ushort*) (p + 2)) == 0x4e) && (((*((long*) p) - 0x450044004e0049L) | ((long) (ulong) (*((uint*) (p + 8)) - 0x3d0058u))) == 0L))
                                    {
                                        s.nBufferIndex += 6;
                                        if (flag6)
                                        {
                                            throw new XmlScanException(Error.DuplicatedElement, "INDEX", s.sArXml);
                                        }
                                        signalref.m_INDEX = s.MatchAR_ARString();
                                        flag6 = true;
                                    }
                                    else
                                    {
                                        // When no known attribute matches, the loop stops at the
                                        // end of the start tag, in either its plain or its
                                        // self-closing form. Any other attribute is skipped by
                                        // IgnoreUserValue and scanning goes on.
                                        if ((*((ushort*) p) == 0x3e) || ((*((ushort*) p) == 0x2f) && (*((ushort*) (p + 2)) == 0x3e)))
                                        {
                                            break;
                                        }
                                        s.IgnoreUserValue();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.nPropertyName = null;
            // DEST is the only required attribute, and a missing DEST throws
            // MandatoryPropertyExpected.
            if (!flag)
            {
                throw new XmlScanException(Error.MandatoryPropertyExpected, "CLIENT-SERVER-RECORD-ELEMENT-MAPPINGSYSTEM-SIGNAL-REF", s.sArXml);
            }
            bScanEndTag = true;
            // A plain closed start tag is consumed and leaves content to read. Otherwise
            // IsNextEndTag decides, and that result is passed back to the caller through
            // bScanEndTag.
            if (0x3e == *((ushort*) ((byte*) s.xmlp16 + (s.nBufferIndex * 2))))
            {
                s.nBufferIndex++;
            }
            else
            {
                bScanEndTag = s.IsNextEndTag();
            }
            if (bScanEndTag)
            {
                string str = s.GetUserValueEx();
                // The text is the user value followed by whatever AssertEndTagEx returns.
                signalref.m_Value = str + s.AssertEndTagEx();
                s.IgnoreWhiteSpace();
                return signalref;
            }
            // With no end tag scanned, Value stays null and only trailing whitespace is skipped.
            s.IgnoreWhiteSpace();
            return signalref;
        }
    }
}
