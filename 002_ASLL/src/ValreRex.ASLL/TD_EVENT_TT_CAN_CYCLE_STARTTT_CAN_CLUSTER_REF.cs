/*
 * Serializes and parses one XML reference element whose required DEST attribute holds a TT-CAN
 * cluster subtype and whose text content is the reference value. ToXml wraps WriteXml, which
 * reserves buffer space, writes DEST, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes and the escaped text, then closes the tag. FromXml(string) opens a scanner over a
 * string and hands it to the scanner overload. That overload walks the attributes in the scanner's
 * raw buffer, fills a new instance and reads any text content. Both public entries start with
 * RuntimeCheck.Verify.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_TT_CAN_CYCLE_STARTTT_CAN_CLUSTER_REF;
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TD_EVENT_TT_CAN_CYCLE_STARTTT_CAN_CLUSTER_REF : ARRefBase
    {
        /// <summary>
        /// Cluster subtype written and read as the DEST attribute; parsing throws when it is
        /// absent.
        /// </summary>
        protected TTCAN_CLUSTER__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Character data of the element; parsing leaves it null when no text is read.
        /// </summary>
        protected string m_Value;

        public TTCAN_CLUSTER__SUBTYPES_ENUM DEST {get {return m_DEST;} set {m_DEST = value;}}
        public string Value {get {return m_Value;} set {m_Value = value;}}

        // public interface(s)
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            // A CRLF follows each element written through this entry, while WriteXml alone appends
            // none.
            this.WriteXml(sbXml, sTag, sType); sbXml.Append('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: fixed counts for tag syntax and attribute names plus eight per
            // character of each non-null optional string. With a three-character tag and all
            // optional strings null it is 5+3+8+13+5+5+8+19+9+45+12 = 132.
            int maxLength = 5 + sTag.Length + 8 + 13 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 45 + 12;
            sbXml.EnsureCapacity((uint)maxLength); sbXml.Append('<'); sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's name.
            if (sType != "TD-EVENT-TT-CAN-CYCLE-STARTTT-CAN-CLUSTER-REF") { sbXml.Append(" xsi:type=\"TD-EVENT-TT-CAN-CYCLE-STARTTT-CAN-CLUSTER-REF\""); }
            // attributes
            sbXml.Append(" DEST=\"");
            {
                if ((int)m_DEST < 1) sbXml.AppendName(XmlEnumNames.TtcanClusterSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Optional attributes appear only when non-null, in this fixed order, with their
            // values escaped.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"'); }
            if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('"'); }
            sbXml.Append('>');

            // element char data
            {
                if (m_Value != null) { sbXml.AppendEscaped(m_Value); }
            }

            sbXml.AppendEndTag(sTag);
        }

        public static TD_EVENT_TT_CAN_CYCLE_STARTTT_CAN_CLUSTER_REF FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            // The using block disposes the scanner when parsing ends, also when an exception
            // leaves the block.
            using (XmlScanner oScanner = new XmlScanner(sXml, "TT-CAN-CLUSTER-REF", false))
            {
                bool bScanEndTagHelper;
                return FromXml(oScanner, out bScanEndTagHelper);
            }
        }

        /// <summary>
        /// Compares characters from p for the length of sText and reads no further, so the caller
        /// must have that many characters loaded.
        /// </summary>
        private static unsafe bool StartsWith(char* p, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i]) return false;
            }
            return true;
        }

        // try to read the first element that contains sTag from Stream
        internal unsafe static TD_EVENT_TT_CAN_CYCLE_STARTTT_CAN_CLUSTER_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            TD_EVENT_TT_CAN_CYCLE_STARTTT_CAN_CLUSTER_REF oElement = new TD_EVENT_TT_CAN_CYCLE_STARTTT_CAN_CLUSTER_REF();
            // check required attributes
            bool bDEST = false;
            // These flags only detect repeated attributes; after the loop only DEST is checked as
            // required.
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            while (true)
            {
                s.SkipWS();
                // check attributes
                s.EnsureLookahead(16);
                // Sixteen characters of lookahead cover the longest prefix tested,
                // "BLUEPRINT-VALUE=", so every StartsWith below stays inside loaded data.
                char* p = (char*)s._B + s._i;

                // m_sTag names the attribute currently being tried and is cleared once the loop
                // ends.
                s.m_sTag = "DEST";
                if (StartsWith(p, "DEST="))
                {
                    // Advancing by the length of "DEST=" leaves the scanner just past the equals
                    // sign, where the value is read.
                    s._i += 5u;
                    // A second DEST throws ATTR_ALREADY_DEFINED instead of overwriting the first
                    // value.
                    if (bDEST) { throw new XmlScanException(Error.ATTR_ALREADY_DEFINED, "DEST", s.Location); }
                    oElement.m_DEST = (TTCAN_CLUSTER__SUBTYPES_ENUM)s.ReadEnumValue(XmlEnumNames.TtcanClusterSubtypes); bDEST = true; continue;
                }

                s.m_sTag = "S";
                if (StartsWith(p, "S="))
                {
                    s._i += 2u;
                    if (bS) { throw new XmlScanException(Error.ATTR_ALREADY_DEFINED, "S", s.Location); }
                    oElement.m_S = s.ReadAttributeValue(); bS = true; continue;
                }

                s.m_sTag = "T";
                if (StartsWith(p, "T="))
                {
                    s._i += 2u;
                    if (bT) { throw new XmlScanException(Error.ATTR_ALREADY_DEFINED, "T", s.Location); }
                    oElement.m_T = s.ReadAttributeValue(); bT = true; continue;
                }

                s.m_sTag = "BASE";
                if (StartsWith(p, "BASE="))
                {
                    s._i += 5u;
                    if (bBASE) { throw new XmlScanException(Error.ATTR_ALREADY_DEFINED, "BASE", s.Location); }
                    oElement.m_BASE = s.ReadAttributeValue(); bBASE = true; continue;
                }

                s.m_sTag = "BLUEPRINT-VALUE";
                if (StartsWith(p, "BLUEPRINT-VALUE="))
                {
                    s._i += 16u;
                    if (bBLUEPRINT_VALUE) { throw new XmlScanException(Error.ATTR_ALREADY_DEFINED, "BLUEPRINT-VALUE", s.Location); }
                    oElement.m_BLUEPRINT_VALUE = s.ReadAttributeValue(); bBLUEPRINT_VALUE = true; continue;
                }

                s.m_sTag = "INDEX";
                if (StartsWith(p, "INDEX="))
                {
                    s._i += 6u;
                    if (bINDEX) { throw new XmlScanException(Error.ATTR_ALREADY_DEFINED, "INDEX", s.Location); }
                    oElement.m_INDEX = s.ReadAttributeValue(); bINDEX = true; continue;
                }

                // The loop ends at '>' or "/>"; any other attribute is passed over by
                // SkipAttribute and not stored.
                if (p[0] == '>' || (p[0] == '/' && p[1] == '>')) break;
                s.SkipAttribute();
            }
            s.m_sTag = null;
            // check required attributes
            if (!bDEST) { throw new XmlScanException(Error.ATTR_IS_REQUIRED, "TD-EVENT-TT-CAN-CYCLE-STARTTT-CAN-CLUSTER-REF", s.Location); }
            bScanEndTag = true;
            // A plain '>' is consumed and marks content to read; otherwise ScanTagClose decides,
            // and when it returns false no text is read and m_Value stays null.
            if (((char*)s._B)[s._i] == '>') s._i++; else bScanEndTag = s.ScanTagClose();
            // read char data
            if (bScanEndTag) { String s0 = s.ReadText(); oElement.m_Value = s0 + s.ReadTextRest(); s.SkipWS(); }
            else s.SkipWS();
            return oElement;
        }
    }
}
