/*
 * Reads and writes one XML element for a reference carrying a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and optional text content.
 * ToXml delegates to WriteXmlContent, which emits the start tag, the attributes that are set and
 * the escaped text, then closes with the caller's tag name. FromXml wraps the input string in a
 * scanner and hands it to Scan. Scan walks the attributes by comparing raw UTF-16 memory at the
 * scanner position, then reads the element text into Value.
 */
using XmlStreamScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUILD_ACTION_IO_ELEMENTECUC_DEFINITION_REF;
using System.Xml.Schema;
using System.Xml.Serialization;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BUILD_ACTION_IO_ELEMENTECUC_DEFINITION_REF : ARRefBase
    {
        /// <summary>
        /// Required on read: Scan throws if the DEST attribute is absent; a new instance holds the
        /// enum's zero value.
        /// </summary>
        protected ECUC_DEFINITION_ELEMENT__SUBTYPES_ENUM  m_DEST;
        /// <summary>
        /// Stays null when the scanned element is self-closing, and WriteXmlContent then writes no
        /// text between the tags.
        /// </summary>
        protected string  m_Value;

        public ECUC_DEFINITION_ELEMENT__SUBTYPES_ENUM DEST
        {
            get { return m_DEST;}
            set {m_DEST = value;}
        }

        // value of type string:0..1
        public string Value
        {
            get { return m_Value;}
            set {m_Value = value;}
        }

        /// <summary>
        /// Adds a CRLF after the element, so consecutive elements written through this method each
        /// end on their own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) // override
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteXmlContent(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType) // override
        {
            // Pre-sizes the writer from fixed markup lengths plus 8 per character of each non-null
            // attribute string. Example: with tag "ECUC-DEFINITION-REF" (19 chars) and every
            // optional attribute null, the fixed terms sum to 168; a 3-character S adds 24, giving
            // 192.
            int nCapacity = 5 + sTag.Length + 8 + 36 + 5 + (m_S!=null ? m_S.Length*8 : 0) + 5 + (m_T!=null ? m_T.Length*8 : 0) + 8 + (m_BASE!=null ? m_BASE.Length*8 : 0) + 19 + (m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + (m_INDEX!=null ? m_INDEX.Length*8 : 0) + 42 + 12;
            sbXml.EnsureCapacity(((uint)nCapacity));
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element type.
            if (sType!="BUILD-ACTION-IO-ELEMENTECUC-DEFINITION-REF")
            {
                sbXml.Append(" xsi:type=\"BUILD-ACTION-IO-ELEMENTECUC-DEFINITION-REF\"");
            }
            sbXml.Append(" DEST=\"");

            // Only enum values below 26 are looked up in the name table; a value at or above 26
            // leaves the DEST attribute as an empty string.
            if (((int)m_DEST) < 26)
            { sbXml.AppendRaw(EnumNames.EcucDefinitionElementSubtypes[(int)m_DEST]); }
            sbXml.Append('"');

            if (m_S!=null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }

            if (m_T!=null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            if (m_BASE!=null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }

            if (m_BLUEPRINT_VALUE!=null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            if (m_INDEX!=null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');

            // A null Value writes nothing here, so the start tag is followed directly by the end
            // tag.
            if (m_Value!=null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Creates the scanner over the whole string with "ECUC-DEFINITION-REF" as the element
        /// name, and disposes it once Scan returns or throws.
        /// </summary>
        public static BUILD_ACTION_IO_ELEMENTECUC_DEFINITION_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            global::Native.XmlStreamScanner scanXml = new XmlStreamScan(sXml, "ECUC-DEFINITION-REF", false);
            using (scanXml)
            {
                bool bScanEndTag;
                return Scan(scanXml, out bScanEndTag);
            }
        }

        /// <summary>
        /// Each pass of the loop either consumes one known attribute and continues, skips an
        /// unknown one, or breaks at '&gt;' or '/&gt;'. One flag per attribute rejects repeats with
        /// a DuplicateAttribute error.
        /// </summary>
        internal unsafe static BUILD_ACTION_IO_ELEMENTECUC_DEFINITION_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            BUILD_ACTION_IO_ELEMENTECUC_DEFINITION_REF sii = new BUILD_ACTION_IO_ELEMENTECUC_DEFINITION_REF();
            bool btDEST = false;
            bool btS = false;
            bool btT = false;
            bool btBASE = false;
            bool btBLUEPRINT_VALUE = false;
            bool btINDEX = false;
            for (;;)
            {
                s.ScanUnnecessary();
                // Sixteen code units are the most any test below reads: the BLUEPRINT-VALUE= test
                // reads four 8-byte blocks starting at pos, pos+4, pos+8 and pos+12.
                s.EnsureScanBuffer(16);
                {
                    // The scanner holds the attribute name being tested; it is reset to null once
                    // the loop ends.
                    s.sMember = "DEST";
                    // DEST=
                    // 01234
                    if (*((ushort*)((byte*)s.xpd + ((s.pos + 1) << 1))) == 'E'
                        && ((*((long*)((byte*)s.xpd + (s.pos << 1))) - 23644254530502724L)
                        | (long)(uint)(*((ushort*)((byte*)s.xpd + ((s.pos + 4) << 1))) - '=')) == 0L) // DEST=
                    {
                        // Five code units cover "DEST=", so the enum scan starts at the opening
                        // quote of the value.
                        s.pos+=5;
                        if (btDEST)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.nLine);
                        }
                        // The attribute text is matched against the same name table that
                        // WriteXmlContent uses, and that match becomes the enum value.
                        sii.m_DEST = (ECUC_DEFINITION_ELEMENT__SUBTYPES_ENUM) s.ScanZeroTerminatedToEnum(EnumNames.EcucDefinitionElementSubtypes);
                        btDEST = true;
                        continue;
                    }

                    s.sMember = "S";
                    // S="..."
                    // 012
                    if (*((uint*)((byte*)s.xpd + (s.pos << 1))) == 3997779U) // S=
                    {
                        s.pos+=2;
                        if (btS)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.nLine);
                        }
                        sii.m_S = s.ScanNextAttributeValue();
                        btS = true;
                        continue;
                    }

                    s.sMember = "T";
                    // T="..."
                    // 012
                    if (*((uint*)((byte*)s.xpd + (s.pos << 1))) == 3997780U) // T=
                    {
                        s.pos+=2;
                        if (btT)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.nLine);
                        }
                        sii.m_T = s.ScanNextAttributeValue();
                        btT = true;
                        continue;
                    }

                    s.sMember = "BASE";
                    // BASE="..."
                    // 01234
                    if (*((ushort*)((byte*)s.xpd + ((s.pos + 1) << 1))) == 'A'
                        && ((*((long*)((byte*)s.xpd + (s.pos << 1))) - 19422129879580738L)
                        | (long)(uint)(*((ushort*)((byte*)s.xpd + ((s.pos + 4) << 1))) - '=')) == 0L) // BASE=
                    {
                        s.pos+=5;
                        if (btBASE)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.nLine);
                        }
                        sii.m_BASE = s.ScanNextAttributeValue();
                        btBASE = true;
                        continue;
                    }

                    s.sMember = "BLUEPRINT-VALUE";
                    // BLUEPRINT-VALUE="..."
                    // 0123456789012345
                    if (*((ushort*)((byte*)s.xpd + ((s.pos + 1) << 1))) == 'L'
                        && ((*((long*)((byte*)s.xpd + (s.pos << 1))) - 19422138470236226L)
                        | (*((long*)((byte*)s.xpd + ((s.pos + 4) << 1))) - 21955361721417808L)
                        | (*((long*)((byte*)s.xpd + ((s.pos + 8) << 1))) - 18296242856329300L)
                        | (*((long*)((byte*)s.xpd + ((s.pos + 12) << 1))) - 17170269937664076L)) == 0L) // BLUEPRINT-VALUE=
                    {
                        // Sixteen code units cover "BLUEPRINT-VALUE=", the exact span the four
                        // 8-byte reads checked.
                        s.pos+=16;
                        if (btBLUEPRINT_VALUE)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.nLine);
                        }
                        sii.m_BLUEPRINT_VALUE = s.ScanNextAttributeValue();
                        btBLUEPRINT_VALUE = true;
                        continue;
                    }

                    s.sMember = "INDEX";
                    // INDEX="..."
                    // 012345
                    if (*((ushort*)((byte*)s.xpd + ((s.pos + 1) << 1))) == 'N'
                        && ((*((long*)((byte*)s.xpd + (s.pos << 1))) - 19422065455923273L)
                        | (long)(ulong)(*((uint*)((byte*)s.xpd + ((s.pos + 4) << 1))) - 3997784U)) == 0L) // INDEX=
                    {
                        s.pos+=6;
                        if (btINDEX)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.nLine);
                        }
                        sii.m_INDEX = s.ScanNextAttributeValue();
                        btINDEX = true;
                        continue;
                    }

                    // > or />
                    if (*((ushort*)((byte*)s.xpd + (s.pos << 1))) == '>'
                        || (*((ushort*)((byte*)s.xpd + (s.pos << 1))) == '/'
                        && *((ushort*)((byte*)s.xpd + ((s.pos + 1) << 1))) == '>'))
                    {
                        break;
                    }
                    // Advances past an attribute that none of the tests matched, so the loop makes
                    // progress and unknown attributes are ignored.
                    s.SkipUnknownAttribute();
                }
            }
            s.sMember = null;

            if (!btDEST)
            {
                // The error names the element type rather than the DEST attribute.
                throw new XmlScanException(Error.MissingAttribute, "BUILD-ACTION-IO-ELEMENTECUC-DEFINITION-REF", s.nLine);
            }
            // '>' or '/>'
            bScanEndTag = true;
            // A plain '>' means content follows and is consumed here; otherwise the '/' case is
            // handed to ScanEndTagExpected, whose result decides whether any content is read.
            if (((*((ushort*) ((byte*) s.xpd + (s.pos << 1)))) == '>'))
            {
                ++s.pos;
            }
            else
            {
                // "/"
                bScanEndTag = s.ScanEndTagExpected();
            }

            if (bScanEndTag)
            {
                // sequence
                string sValue = s.ScanIntro();
                sii.m_Value = sValue + s.ScanText();
                // sequence noMixed
                s.ScanUnnecessary();
            }
            else
            {
                // For a self-closing element, Value keeps its null default.
                s.ScanUnnecessary();
            }
            return sii;
        }

        /// <summary>
        /// Leaves DEST at the enum's zero value and every string null until a setter or Scan fills
        /// them.
        /// </summary>
        public BUILD_ACTION_IO_ELEMENTECUC_DEFINITION_REF()
        {
        }

    } // class BUILD_ACTION_IO_ELEMENTECUC_DEFINITION_REF
} // namespace ValreRex.ASLL
