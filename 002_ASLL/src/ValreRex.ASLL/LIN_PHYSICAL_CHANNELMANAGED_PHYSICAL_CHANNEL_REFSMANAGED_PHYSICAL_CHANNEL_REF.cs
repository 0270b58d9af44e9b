/*
 * Reads and writes one MANAGED-PHYSICAL-CHANNEL-REF element: a required DEST enum attribute, the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and the element's text value.
 * The optional attribute fields are not declared here and come from the ARRefBase base class,
 * which is also where the overridden ToXml comes from. Writing sizes the buffer from the current
 * field values, then emits the attributes and text before the end tag. Reading runs over a shared
 * scanner placed just past the tag name: it takes attributes in any order and rejects duplicates
 * and a missing DEST. It then reports back whether the caller still has to consume the end tag.
 */
using ValreRex.Xml.Dialects.File_LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF : ARRefBase
    {
        /// <summary>
        /// Written through EnumStrings.PHYSICAL_CHANNEL__SUBTYPES_ENUM by index, and read back
        /// through the same table by ScanEnum.
        /// </summary>
        protected PHYSICAL_CHANNEL__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public PHYSICAL_CHANNEL__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF()
        {
        }

        /// <summary>
        /// XML serialization
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// XML serialization without the trailing line break
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int len = 0;
            // Length estimate built up from fixed amounts plus eight units per character of each
            // optional string. For example, the tag "MANAGED-PHYSICAL-CHANNEL-REF" with no
            // optional attributes gives 5+28+8+29 = 70, then 70+5+5+8+19+9+77+12 = 205.
            len = 5 + sTag.Length + 8 + 29;
            len =  len + 5 + ((m_S == null) ? 0 : m_S.Length * 8);
            len =  len + 5 + ((m_T == null) ? 0 : m_T.Length * 8);
            len =  len + 8 + ((m_BASE == null) ? 0 : m_BASE.Length * 8);
            len =  len + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : m_BLUEPRINT_VALUE.Length * 8);
            len =  len + 9 + ((m_INDEX == null) ? 0 : m_INDEX.Length * 8);
            len =  len + 77 + 12;

            sbXml.EnsureCapacity((uint)len);
            sbXml.Append('<') ;
            sbXml.Append(sTag) ;

            // An xsi:type attribute is written only when the caller's expected type string differs
            // from this class's own name. The container passes exactly that name, so it gets no
            // xsi:type.
            if (sType != "LIN-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF") { sbXml.Append(" xsi:type=\"LIN-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF\""); }


            sbXml.Append(" DEST=\"");
            // Only enum values below 8 are looked up in the string table; larger values leave the
            // attribute written as DEST="".
            if ((int)m_DEST < 8)
                sbXml.AppendChars(EnumStrings.PHYSICAL_CHANNEL__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Append('\"');

            // Optional attributes appear only when non-null, always in this fixed order, with
            // their values escaped. An empty string still produces the attribute with no value.
            if (m_S != null) { sbXml.Append(" S=\"") ; sbXml.AppendEscaped(m_S) ; sbXml.Append('\"'); }
            if (m_T != null) { sbXml.Append(" T=\"") ; sbXml.AppendEscaped(m_T) ; sbXml.Append('\"'); }
            if (m_BASE != null) { sbXml.Append(" BASE=\"") ; sbXml.AppendEscaped(m_BASE) ; sbXml.Append('\"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\"") ; sbXml.AppendEscaped(m_BLUEPRINT_VALUE) ; sbXml.Append('\"'); }
            if (m_INDEX != null) { sbXml.Append(" INDEX=\"") ; sbXml.AppendEscaped(m_INDEX) ; sbXml.Append('\"'); }

            sbXml.Append('>');
            // A null Value gives an element with nothing between its open and end tags.
            if (m_Value != null) { sbXml.AppendEscaped(m_Value);}

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// XML deserialization
        /// </summary>
        public static LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF FromXml(string sXml)
        {
            // Entry point for a standalone XML string holding one MANAGED-PHYSICAL-CHANNEL-REF
            // element; the scanner is disposed afterwards.
            using(var scan = new global::Native.XmlStreamScanner(sXml, "MANAGED-PHYSICAL-CHANNEL-REF", false))
            {
                bool bScanEndTag;
                LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF obj = FromXml(scan, out bScanEndTag);
                return obj;
            }
        }

        /// <summary>
        /// Deserializes the LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF object data
        /// </summary>
        /// <param name="s">XmlScanner</param>
        /// <param name="bScanEndTag">OUTPUT: True=End tag must be scanned, False=No more scan needed</param>
        internal static unsafe LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var obj = new LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF();
            // One flag per known attribute, so that a second occurrence of the same attribute
            // throws instead of overwriting the first value.
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBPValue = false;
            bool bIndex = false;

            while (true)
            {
                s.ScanWhiteSpaces();
                // 16 is the length of the longest prefix tested below, "BLUEPRINT-VALUE=", so
                // every comparison stays inside the buffer.
                s.EnsureCapacity(16);
                s.Source = "DEST";
                if ((s.Data[s.Pos+0]=='D') && (s.Data[s.Pos+1]=='E') && (s.Data[s.Pos+2]=='S') && (s.Data[s.Pos+3]=='T') && (s.Data[s.Pos+4]=='='))
                {
                    s.Pos += 5;
                    // The position has already moved past "DEST=" when the duplicate check throws.
                    if (bDest) throw new XmlScanException(Error.XML_INVALID_SCAN, "DEST", s.Context);
                    obj.m_DEST = (PHYSICAL_CHANNEL__SUBTYPES_ENUM)s.ScanEnum(EnumStrings.PHYSICAL_CHANNEL__SUBTYPES_ENUM);
                    bDest = true;
                    continue;
                }

                s.Source = "S";
                // Each test compares the attribute name together with its '='. This keeps "S=" and
                // "T=" from matching inside longer names at this position, and lets BASE and
                // BLUEPRINT-VALUE be told apart from their second character.
                if ((s.Data[s.Pos+0]=='S') && (s.Data[s.Pos+1]=='='))
                {
                    s.Pos += 2;
                    if (bS) throw new XmlScanException(Error.XML_INVALID_SCAN, "S", s.Context);
                    obj.m_S = s.ScanString();
                    bS = true;
                    continue;
                }

                s.Source = "T";
                if ((s.Data[s.Pos+0]=='T') && (s.Data[s.Pos+1]=='='))
                {
                    s.Pos += 2;
                    if (bT) throw new XmlScanException(Error.XML_INVALID_SCAN, "T", s.Context);
                    obj.m_T = s.ScanString();
                    bT = true;
                    continue;
                }

                s.Source = "BASE";
                if ((s.Data[s.Pos+0]=='B') && (s.Data[s.Pos+1]=='A') && (s.Data[s.Pos+2]=='S') && (s.Data[s.Pos+3]=='E') && (s.Data[s.Pos+4]=='='))
                {
                    s.Pos += 5;
                    if (bBase) throw new XmlScanException(Error.XML_INVALID_SCAN, "BASE", s.Context);
                    obj.m_BASE = s.ScanString();
                    bBase = true;
                    continue;
                }

                s.Source = "BLUEPRINT-VALUE";
                if ((s.Data[s.Pos+0]=='B') && (s.Data[s.Pos+1]=='L') && (s.Data[s.Pos+2]=='U') && (s.Data[s.Pos+3]=='E') && (s.Data[s.Pos+4]=='P') && (s.Data[s.Pos+5]=='R') && (s.Data[s.Pos+6]=='I') && (s.Data[s.Pos+7]=='N') && (s.Data[s.Pos+8]=='T') && (s.Data[s.Pos+9]=='-') && (s.Data[s.Pos+10]=='V') && (s.Data[s.Pos+11]=='A') && (s.Data[s.Pos+12]=='L') && (s.Data[s.Pos+13]=='U') && (s.Data[s.Pos+14]=='E') && (s.Data[s.Pos+15]=='='))
                {
                    s.Pos += 16;
                    if (bBPValue) throw new XmlScanException(Error.XML_INVALID_SCAN, "BLUEPRINT-VALUE", s.Context);
                    obj.m_BLUEPRINT_VALUE = s.ScanString();
                    bBPValue = true;
                    continue;
                }

                s.Source = "INDEX";
                if ((s.Data[s.Pos+0]=='I') && (s.Data[s.Pos+1]=='N') && (s.Data[s.Pos+2]=='D') && (s.Data[s.Pos+3]=='E') && (s.Data[s.Pos+4]=='X') && (s.Data[s.Pos+5]=='='))
                {
                    s.Pos += 6;
                    if (bIndex) throw new XmlScanException(Error.XML_INVALID_SCAN, "INDEX", s.Context);
                    obj.m_INDEX = s.ScanString();
                    bIndex = true;
                    continue;
                }

                // Attribute scanning stops at '>' or "/>". Any other attribute name is consumed
                // whole by ScanAttribute and discarded, so unknown attributes do not stop the
                // read.
                if ((s.Data[s.Pos]=='>') || ((s.Data[s.Pos]=='/') && (s.Data[s.Pos+1]=='>')))
                    break; // some serializers omit end tag of empty objects
                else
                    // ignore unknown attribute
                    s.ScanAttribute();
            }
            // Cleared once attribute scanning is over, after being set to each attribute name in
            // turn while scanning.
            s.Source = null;


            // DEST is the only attribute that must be present; the optional strings stay null when
            // they are absent.
            if (!bDest)
                throw new XmlScanException(Error.XML_MISSING_ATTRIBUTE, "LIN-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF", s.Context);
            
            bScanEndTag = true;
            // After '>' the element has content and an end tag, which the caller reads. Otherwise
            // ScanTagEnd decides, and a self-closing element reports that no end tag follows and
            // leaves Value null.
            if (s.Data[s.Pos] == '>')
                s.Pos++; // no object has been read here
            else // some serializers omit end tag of empty objects
                bScanEndTag = s.ScanTagEnd();

            if (bScanEndTag)
            {
                string val = s.ScanText();

                
                // The text before any nested tags and whatever ScanValueTags returns are joined
                // into Value; the end tag itself is left for the caller.
                obj.m_Value = val + s.ScanValueTags();

                s.ScanWhiteSpaces();
            }
            else
                s.ScanWhiteSpaces();

            return obj;
        }
    }
}
