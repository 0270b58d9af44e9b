using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EcucAddInfoParamValuedefinitionRef;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_ADD_INFO_PARAM_VALUEDEFINITION_REF : ARRefBase
    {
        protected ECUC_PARAMETER_DEF__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// <b>Mandatory attribute</b><br/>
        /// Reference destination<br/>
        /// </summary>
        public ECUC_PARAMETER_DEF__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        protected string m_Value;

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Write this XML node to an XML stream.
        /// </summary>
        /// <param name="sbXml">XML stream that has the XML text data</param>
        /// <param name="sTag">
        /// This is the element tag name that has been used to create this instance.
        /// </param>
        /// <param name="sType">
        /// This is the substitution group.
        /// </param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            if (IsDisposed)
                Exception_CheckDisposed();
            __ToXml__(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        // this method does not test disposed.
        internal void __ToXml__(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // compute the maximum capacity of XML
            int capacity =
                5 +
                sTag.Length +
                8 +
                31 +
                5 +
                (m_S == null ? 0 : (m_S.Length * 8)) +
                5 +
                (m_T == null ? 0 : (m_T.Length * 8)) +
                8 +
                (m_BASE == null ? 0 : (m_BASE.Length * 8)) +
                19 +
                (m_BLUEPRINT_VALUE == null ? 0 : (m_BLUEPRINT_VALUE.Length * 8)) +
                9 +
                (m_INDEX == null ? 0 : (m_INDEX.Length * 8)) +
                39
                + 12
                ;

            // ensure capacity
            sbXml.Ensure((uint)capacity);

            // <?tag
            sbXml.Append('<');
            sbXml.Append(sTag);

            // write xml attribute
            if (sType != "ECUC-ADD-INFO-PARAM-VALUEDEFINITION-REF")
            {
                sbXml.Append(" xsi:type=\"ECUC-ADD-INFO-PARAM-VALUEDEFINITION-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 11)
                sbXml.AppendRaw(EnumNames.EcucParameterDefSubtypes[(int)m_DEST]);
            sbXml.Append('"');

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

            // finish open XML tag
            sbXml.Append('>');

            // write text
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);

            // produce close tag
            sbXml.AppendCloseTag(sTag);
        }

        /// <summary>
        /// Factory method that constructs a new ECUC_ADD_INFO_PARAM_VALUEDEFINITION_REF instance from a string
        /// that contains the XML data.<br/>
        /// Use this method when only the XML has is available; otherwise, use the FromXml() method for any lower
        /// class that derives from ECUC_ADD_INFO_PARAM_VALUEDEFINITION_REF.
        /// </summary>
        public static ECUC_ADD_INFO_PARAM_VALUEDEFINITION_REF FromXml(string sXml)
        {
            using (XmlScanner s = new XmlScanner(sXml, "DEFINITION-REF", false))
                return fpm(s, out bool bScanEndTag);
        }

        /// <summary>
        /// Partially Factory Method that Constructs a new ECUC_ADD_INFO_PARAM_VALUEDEFINITION_REF instance from
        /// an XmlScanner.<br/>
        /// This method should be called only from FromXml() from any lower class that derives
        /// from ECUC_ADD_INFO_PARAM_VALUEDEFINITION_REF.
        /// </summary>
        unsafe internal static ECUC_ADD_INFO_PARAM_VALUEDEFINITION_REF fpm(XmlScanner s, out bool bScanEndTag)
        {
            ECUC_ADD_INFO_PARAM_VALUEDEFINITION_REF _x = new ECUC_ADD_INFO_PARAM_VALUEDEFINITION_REF();
            // attributes seen so far
            bool bSeenDest = false;
            bool bSeenS = false;
            bool bSeenT = false;
            bool bSeen_BASE = false;
            bool bSeen_BLUEPRINT_VALUE = false;
            bool bSeen_INDEX = false;
            // search for attributes
            while (true)
            {
                s.SkipBlank();

                s.Ensure(16);

                s.attr_name = "DEST";
                // DEST, one byte attribute; 5 characters
                if (*(ushort*)((byte*)s.XmlAddress + (s.ScanIndex + 1) * 2) == 69 && (*(long*)((byte*)s.XmlAddress + s.ScanIndex * 2) ^ 23644254530502724L |
                    *(ushort*)((byte*)s.XmlAddress + (s.ScanIndex + 4) * 2) - 61) == 0)
                {
                    s.ScanIndex += 5;  // 5 = length of DEST=

                    if (bSeenDest)
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Source);

                    _x.m_DEST = (ECUC_PARAMETER_DEF__SUBTYPES_ENUM)s.ScanOneByteEnumAttribute(EnumNames.EcucParameterDefSubtypes);
                    bSeenDest = true;
                    continue;
                }
                s.attr_name = "S";
                // S, text attribute; 2 characters
                if (*(uint*)((byte*)s.XmlAddress + s.ScanIndex * 2) == 3997779)
                {
                    s.ScanIndex += 2;  // 2 = length of S=

                    if (bSeenS)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Source);

                    _x.m_S = s.ScanTextAttribute();
                    bSeenS = true;
                    continue;
                }
                s.attr_name = "T";
                // T, text attribute; 2 characters
                if (*(uint*)((byte*)s.XmlAddress + s.ScanIndex * 2) == 3997780)
                {
                    s.ScanIndex += 2;  // 2 = length of T=

                    if (bSeenT)
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.Source);

                    _x.m_T = s.ScanTextAttribute();
                    bSeenT = true;
                    continue;
                }
                s.attr_name = "BASE";
                // BASE, text attribute; 5 characters
                if (*(ushort*)((byte*)s.XmlAddress + (s.ScanIndex + 1) * 2) == 65 && (*(long*)((byte*)s.XmlAddress + s.ScanIndex * 2) ^ 19422129879580738L |
                    *(ushort*)((byte*)s.XmlAddress + (s.ScanIndex + 4) * 2) - 61) == 0)
                {
                    s.ScanIndex += 5;  // 5 = length of BASE=

                    if (bSeen_BASE)
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Source);

                    _x.m_BASE = s.ScanTextAttribute();
                    bSeen_BASE = true;
                    continue;
                }
                s.attr_name = "BLUEPRINT-VALUE";
                // BLUEPRINT-VALUE, text attribute; 16 characters
                if (*(ushort*)((byte*)s.XmlAddress + (s.ScanIndex + 1) * 2) == 76 &&
                    (*(long*)((byte*)s.XmlAddress + s.ScanIndex * 2) ^ 19422138470236226L | *(long*)((byte*)s.XmlAddress + (s.ScanIndex + 4) * 2) ^ 21955361721417808L |
                    *(long*)((byte*)s.XmlAddress + (s.ScanIndex + 8) * 2) ^ 18296242856329300L | *(long*)((byte*)s.XmlAddress + (s.ScanIndex + 12) * 2) ^ 17170269937664076L) == 0)
                {
                    s.ScanIndex += 16;  // 16 = length of BLUEPRINT-VALUE=

                    if (bSeen_BLUEPRINT_VALUE)
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Source);

                    _x.m_BLUEPRINT_VALUE = s.ScanTextAttribute();
                    bSeen_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.attr_name = "INDEX";
                // INDEX, text attribute; 6 characters
                if (*(ushort*)((byte*)s.XmlAddress + (s.ScanIndex + 1) * 2) == 78 && (*(long*)((byte*)s.XmlAddress + s.ScanIndex * 2) ^ 19422065455923273L |
                    *(uint*)((byte*)s.XmlAddress + (s.ScanIndex + 4) * 2) ^ 3997784) == 0)
                {
                    s.ScanIndex += 6;  // 6 = length of INDEX=

                    if (bSeen_INDEX)
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Source);

                    _x.m_INDEX = s.ScanTextAttribute();
                    bSeen_INDEX = true;
                    continue;
                }

                if (*(ushort*)((byte*)s.XmlAddress + s.ScanIndex * 2) == 62 ||             // >
                    (*(ushort*)((byte*)s.XmlAddress + s.ScanIndex * 2) == 47 &&             // /
                    *(ushort*)((byte*)s.XmlAddress + (s.ScanIndex + 1) * 2) == 62))        // >
                    break;

                s.ScanUnknownAttribute();
            }
            s.attr_name = null;
            // DEST must occur
            if (!bSeenDest)
                throw new XmlScanException(Error.MissingMandatoryAttribute, "ECUC-ADD-INFO-PARAM-VALUEDEFINITION-REF", s.Source);

            bScanEndTag = true;

            // check for >
            if (*(ushort*)((byte*)s.XmlAddress + s.ScanIndex * 2) == 62)
            {
                ++s.ScanIndex;
            }
            else
            {
                bScanEndTag = s.FindOpenCloseTag();
            }
            
            if (bScanEndTag)
            {
                string close_tag = s.FindClosingTag();
                
                _x.m_Value = close_tag + s.ScanCloseTag();

                s.SkipBlank();
            }
            else
            {
                s.SkipBlank();
            }

            return _x;
        }
    }
}
