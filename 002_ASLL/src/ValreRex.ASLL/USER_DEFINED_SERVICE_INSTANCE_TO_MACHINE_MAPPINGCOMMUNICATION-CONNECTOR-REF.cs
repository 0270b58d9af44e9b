/*
 * Reads and writes one reference element as XML: a required DEST enum attribute, up to five
 * optional string attributes (S, T, BASE, BLUEPRINT-VALUE, INDEX) and a text value. ToXml and
 * m_ToXml write the start tag, the attributes, the escaped text and the closing tag. FromXml and
 * m_FromXml scan the attributes in a loop that matches names by comparing raw UTF-16 memory, then
 * read the text content. m_FromXml reports through bScanEndTag whether the caller still has to
 * consume the closing tag.
 */
using ValreRex.Xml.Dialects.File_USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF :
          ARRefBase
    {
        /// <summary>
        /// Required on read, so an element with no DEST attribute fails to parse; on write its
        /// integer value indexes the serializationValues table.
        /// </summary>
        protected COMMUNICATION_CONNECTOR__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; it stays null when the element is self-closing, and then m_ToXml
        /// writes no text.
        /// </summary>
        protected string m_Value;

        public COMMUNICATION_CONNECTOR__SUBTYPES_ENUM DEST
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
        /// Adds a CRLF after the element, which m_ToXml alone does not write.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Licensing.Guard.Instance.Check();
            m_ToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void m_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper bound reserved before writing, made of fixed allowances plus 8 per character
            // of each non-null optional string. For example, a 10-character tag with all optional
            // attributes null gives 5+10+8+36+5+5+8+19+9+75+12 = 192.
            int nMaxLen = 5 + sTag.Length
                + 8 + 36 + 5
                + (this.m_S == null ? 0 : 8 * this.m_S.Length)
                + 5 + (this.m_T == null ? 0 : 8 * this.m_T.Length)
                + 8 + (this.m_BASE == null ? 0 : 8 * this.m_BASE.Length)
                + 19 + (this.m_BLUEPRINT_VALUE == null ? 0 : 8 * this.m_BLUEPRINT_VALUE.Length)
                + 9 + (this.m_INDEX == null ? 0 : 8 * this.m_INDEX.Length)
                + 75
                + 12;
            sbXml.EnsureMoreCapacity((uint)nMaxLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's declared type differs from
            // this class's element type.
            if (sType != "USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGCOMMUNICATION-CONNECTOR-REF")
                sbXml.Write(" xsi:type=\"USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGCOMMUNICATION-CONNECTOR-REF\"");
            sbXml.Write(" DEST=\"");
            {
                // A DEST whose integer value is 8 or more writes no text, which leaves the
                // attribute as DEST="".
                if ((int)this.m_DEST < 8)
                    sbXml.WriteRaw(COMMUNICATION_CONNECTOR__SUBTYPES_ENUM__XmlAttributeValues.serializationValues[(int)this.m_DEST]);
            }
            sbXml.Write('"');
            // Each optional attribute is written only when it is non-null, and its value is
            // escaped, so an empty string still produces the attribute with an empty value.
            if (this.m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteWithEscape(this.m_S);
                sbXml.Write('"');
            }
            if (this.m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteWithEscape(this.m_T);
                sbXml.Write('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteWithEscape(this.m_BASE);
                sbXml.Write('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteWithEscape(this.m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteWithEscape(this.m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            if (this.m_Value != null)
                sbXml.WriteWithEscape(this.m_Value);
            // The closing tag is always written separately, so even a null value gives a start and
            // end tag pair rather than a self-closing tag.
            sbXml.WriteClosingTag(sTag);
        }

        /// <summary>
        /// The out flag from m_FromXml is ignored here because the scanner is disposed right after
        /// the call.
        /// </summary>
        public static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF FromXml(string sXml)
        {
            Licensing.Guard.Instance.Check();
            using (global::Native.XmlStreamScanner str = new global::Native.XmlStreamScanner(
                                sXml, "COMMUNICATION-CONNECTOR-REF", false))
            {
                bool bScanEndTag;
                return USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF.m_FromXml(str, out bScanEndTag);
            }
        }

        /// <summary>
        /// The caller has already consumed the start tag name, so s.nPos sits in the attribute
        /// area. On return, bScanEndTag is true when content followed and the caller must match the
        /// closing tag.
        /// </summary>
        internal static unsafe USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF m_FromXml(
            global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF ret =
                new USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF();
            // One flag per attribute so that a repeated attribute is rejected instead of
            // overwriting the earlier value.
            bool bSeen_DEST = false;
            bool bSeen_S = false;
            bool bSeen_T = false;
            bool bSeen_BASE = false;
            bool bSeen_BLUEPRINT_VALUE = false;
            bool bSeen_INDEX = false;
            for (; ; )
            {

                s.SkipWs();
                // The longest comparison below reads 16 characters (from nPos through nPos+15, for
                // BLUEPRINT-VALUE plus '='), so at least that many must be buffered.
                s.EnsureRemaining(16);
                s.sAttrName = "DEST";
                // Reads the first four characters as one long and the fifth as a ushort, subtracts
                // the expected values and ORs the results. The sum is zero only if every part
                // matches, so the name must be followed directly by '='.
                if (((*((long*)((ushort*)s.s + (int)s.nPos))
                        - (long)0x0054005300450044)
                        | ((long)(*((ushort*)s.s + (int)(s.nPos + 4)))
                        - (long)'=')) == 0L)
                {
                    s.nPos += 5; // DEST
                    if (bSeen_DEST)
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.nNlLine);
                    // ScanEnumValue maps the quoted text to an index in the same table that
                    // m_ToXml writes from.
                    ret.m_DEST = (COMMUNICATION_CONNECTOR__SUBTYPES_ENUM)s.ScanEnumValue(
                            COMMUNICATION_CONNECTOR__SUBTYPES_ENUM__XmlAttributeValues.serializationValues);
                    bSeen_DEST = true;
                    continue;
                }
                s.sAttrName = "S";
                // A one-letter name plus '=' is exactly two UTF-16 characters, which fit in a
                // single uint compare.
                if (*((uint*)((ushort*)s.s + (int)s.nPos)) == 0x003D0053u)
                {
                    s.nPos += 2; // S
                    if (bSeen_S)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.nNlLine);
                    ret.m_S = s.ScanStringAttrib();
                    bSeen_S = true;
                    continue;
                }
                s.sAttrName = "T";
                if (*((uint*)((ushort*)s.s + (int)s.nPos)) == 0x003D0054u)
                {
                    s.nPos += 2; // T
                    if (bSeen_T)
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.nNlLine);
                    ret.m_T = s.ScanStringAttrib();
                    bSeen_T = true;
                    continue;
                }
                s.sAttrName = "BASE";
                if (((*((long*)((ushort*)s.s + (int)s.nPos))
                        - (long)0x0045005300410042)
                        | ((long)(*((ushort*)s.s + (int)(s.nPos + 4)))
                        - (long)'=')) == 0L)
                {
                    s.nPos += 5; // BASE
                    if (bSeen_BASE)
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.nNlLine);
                    ret.m_BASE = s.ScanStringAttrib();
                    bSeen_BASE = true;
                    continue;
                }
                s.sAttrName = "BLUEPRINT-VALUE";
                // Compares four consecutive longs, which is 16 characters including the trailing
                // '=', and then advances nPos by the same 16.
                if (((*((long*)((ushort*)s.s + (int)s.nPos))
                        - (long)0x00450055004C0042)
                        | (*((long*)((ushort*)s.s + (int)(s.nPos + 4)))
                        - (long)0x004E004900520050)
                        | (*((long*)((ushort*)s.s + (int)(s.nPos + 8)))
                        - (long)0x00410056002D0054)
                        | (*((long*)((ushort*)s.s + (int)(s.nPos + 12)))
                        - (long)0x003D00450055004C)) == 0L)
                {
                    s.nPos += 16; // BLUEPRINT-VALUE
                    if (bSeen_BLUEPRINT_VALUE)
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.nNlLine);
                    ret.m_BLUEPRINT_VALUE = s.ScanStringAttrib();
                    bSeen_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.sAttrName = "INDEX";
                // A long for four characters plus a uint for the last letter and '=' covers the
                // six characters that nPos then skips.
                if (((*((long*)((ushort*)s.s + (int)s.nPos))
                        - (long)0x00450044004E0049)
                        | ((long)(*((uint*)((ushort*)s.s + (int)(s.nPos + 4))))
                        - (long)0x003D0058)) == 0L)
                {
                    s.nPos += 6; // INDEX
                    if (bSeen_INDEX)
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.nNlLine);
                    ret.m_INDEX = s.ScanStringAttrib();
                    bSeen_INDEX = true;
                    continue;
                }
                // The loop ends only at '>' or "/>". Any other text that matches no known name is
                // passed over as an unknown attribute.
                if (s.s[s.nPos] == '>' || (s.s[s.nPos] == '/' && s.s[s.nPos + 1] == '>'))
                    break;
                s.SkipUnknownAttrib();
            }
            s.sAttrName = null;
            // Clearing sAttrName first stops the later error and content scanning from naming the
            // last attribute that was tried.
            if (!bSeen_DEST)
                throw new XmlScanException(Error.MissingAttribute, "USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGCOMMUNICATION-CONNECTOR-REF", s.nNlLine);
            bScanEndTag = true;
            // A plain '>' means text content follows. Otherwise SkipTagTill_gt_RelaxedInCData
            // decides whether there is content to read.
            if (s.s[s.nPos] == '>')
                s.nPos += 1;
            else
            {
                bScanEndTag = s.SkipTagTill_gt_RelaxedInCData();
            }
            if (bScanEndTag)
            {
                // The text is built from ReadString followed by whatever COLLECT returns, joined
                // in that order.
                string tempVal = s.ReadString();
                ret.m_Value = tempVal + s.COLLECT();
                s.SkipWs();
            }
            else
            {
                s.SkipWs();
            }
            return ret;
        }
    }
}
