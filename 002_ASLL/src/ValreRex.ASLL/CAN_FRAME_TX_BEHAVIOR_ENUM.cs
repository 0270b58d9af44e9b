/*
 * Writes one enumeration value as an XML element and reads it back. __ToXml emits the start tag
 * with an optional xsi:type and optional S and T attributes, then the
 * EnumLiterals.CanFrameTxBehavior literal for Value, then the end tag; ToXml follows the element
 * with a CR LF. FromXml builds a scanner for the string, and _FromXml collects the attributes in
 * any order before matching the text against the same literal table.
 */
using ValreRex.Xml.Dialects.File_CAN_FRAME_TX_BEHAVIOR_ENUM;
using System.Xml;

using xml = global::ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CAN_FRAME_TX_BEHAVIOR_ENUM : ARObjectBase
    {
        /// <summary>
        /// _FromXml writes this field directly, and it stays at its default when that method reads
        /// no element text.
        /// </summary>
        protected CAN_FRAME_TX_BEHAVIOR_ENUM__SIMPLE m_Value;

        public CAN_FRAME_TX_BEHAVIOR_ENUM__SIMPLE Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        public override void ToXml(xml::XmlStreamWriter sbXml, string sTag, string sType)
        {
            Xml.AssemblyPublicKeyToken.ToXml();
            __ToXml(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __ToXml(xml::XmlStreamWriter sbXml, string sTag, string sType)
        {
            // 26 is the length of "CAN-FRAME-TX-BEHAVIOR-ENUM", and S and T add eight per
            // character when set. A three-character tag with S = "ab" and no T gives
            // 5+3+5+16+5+0+26+12 = 72.
            int iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 26 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "CAN-FRAME-TX-BEHAVIOR-ENUM")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CAN-FRAME-TX-BEHAVIOR-ENUM\"");
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // The table is indexed by Value, so only 0 and 1 produce text; any value from 2 up
            // writes an empty element.
            if ((int)Value < 2)
                sbXml.__nb34cdb7d35bdf9c33b336216(EnumLiterals.CanFrameTxBehavior[(int)Value]);
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static CAN_FRAME_TX_BEHAVIOR_ENUM FromXml(string sXml)
        {
            Xml.AssemblyPublicKeyToken.ToXml();
            // The end-tag flag is discarded, and the using block disposes the scanner even if
            // parsing throws.
            using (var r = new global::Native.XmlStreamScanner(sXml, "CAN-FRAME-TX-BEHAVIOR-ENUM", false)) return _FromXml(r, out _);
        }

        internal static unsafe CAN_FRAME_TX_BEHAVIOR_ENUM _FromXml(global::Native.XmlStreamScanner r, out bool bScanEndTag)
        {
            var obj = new CAN_FRAME_TX_BEHAVIOR_ENUM();
            bool H___S; H___S = false;
            bool H___T; H___T = false;

            for (; ; )
            {
                r.__n5e747b5623309ecb8547ce49();
                r.__n25847212264bcb4a2fbc2383(2);

                // p reads the two characters at the current position without advancing it; only
                // the += 2 in a match moves past "S=" or "T=".
                char* p = (char*)r.__nc02178d24f5ed778c06f45b1 + r.__nfbf985a0b409cfd823ca7453;

                r.__n24ab43d3dfc57203cd8291af = "S";
                if (p[0] == 'S' && p[1] == '=')
                    { r.__nfbf985a0b409cfd823ca7453 += 2; if (H___S) throw new xml::XmlScanException(xml::Error.DUPLICATE_ATTRIBUTE, "S", r.__nc56c8504fd170a4b9af90909); obj.m_S = r.__n895a7a184db74916e849a5ff(); H___S = true; continue; }

                r.__n24ab43d3dfc57203cd8291af = "T";
                if (p[0] == 'T' && p[1] == '=')
                    { r.__nfbf985a0b409cfd823ca7453 += 2; if (H___T) throw new xml::XmlScanException(xml::Error.DUPLICATE_ATTRIBUTE, "T", r.__nc56c8504fd170a4b9af90909); obj.m_T = r.__n895a7a184db74916e849a5ff(); H___T = true; continue; }

                if (p[0] == '>' || p[0] == '/' && p[1] == '>') break;

                r.__n81a45d805e05f83160c284ff();
            }

            r.__n24ab43d3dfc57203cd8291af = null;

            // The loop exits only on '>' or "/>", so the else branch handles "/>" and takes its
            // flag from the scanner call.
            if (bScanEndTag = ((char*)r.__nc02178d24f5ed778c06f45b1)[r.__nfbf985a0b409cfd823ca7453] == '>')
                r.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = r.__nfe493f531edc16447b242354();

            if (bScanEndTag)
            {
                r.__n5e747b5623309ecb8547ce49();
                obj.m_Value = (CAN_FRAME_TX_BEHAVIOR_ENUM__SIMPLE)r.__n867158a931035263b7c6a2c1(EnumLiterals.CanFrameTxBehavior);
                r.__n5e747b5623309ecb8547ce49();
            }
            else
                r.__n5e747b5623309ecb8547ce49();
            return obj;
        }
    }
}
