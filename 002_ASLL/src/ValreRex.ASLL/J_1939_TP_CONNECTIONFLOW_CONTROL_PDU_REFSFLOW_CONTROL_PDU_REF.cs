/*
 * Writes and reads one reference entry: a required DEST attribute, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and text content. Writing estimates the output size, emits
 * the start tag with its attributes and the text, then closes the tag. Reading loops over
 * attributes in any order, matching each name by comparing raw characters at the scanner cursor
 * against fixed constants. It rejects repeated attributes and a missing DEST, then reads the
 * content. The out flag it returns lets the enclosing list decide whether to consume this
 * element's end tag.
 */
using ValreRex.Xml.Dialects.File_J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFSFLOW_CONTROL_PDU_REF;
using System;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// The class is not partial, so the S, T, BASE, BLUEPRINT-VALUE and INDEX fields used here,
    /// which are not declared in it, must come from ARRefBase.
    /// </summary>
    public class J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFSFLOW_CONTROL_PDU_REF : ARRefBase
    {
        /// <summary>
        /// Required on read: _FromXml throws when DEST is absent, so a parsed instance always has
        /// it taken from the document.
        /// </summary>
        protected N_PDU__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element. It is null when none was read, and it is written back only
        /// when it is non-null.
        /// </summary>
        protected String m_Value;


        public N_PDU__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Writes the element and then a CR LF pair, which puts each sibling entry in the list's
        /// output on its own line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal unsafe void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to the writer: fixed counts plus 8 per character of each
            // optional attribute that is present (Length << 3). With a 20-character sTag and all
            // optional fields null it is 157, and an S value of 3 characters adds 24.
            int len = 5 + sTag.Length + 8 + 5 + 5
              + ((m_S == null) ? 0 : (m_S.Length << 3))
              + 5
              + ((m_T == null) ? 0 : (m_T.Length << 3))
              + 8
              + ((m_BASE == null) ? 0 : (m_BASE.Length << 3))
              + 19
              + ((m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length << 3))
              + 9
              + ((m_INDEX == null) ? 0 : (m_INDEX.Length << 3))
              + 61
              + 9 + 3;

            sbXml.__n25847212264bcb4a2fbc2383((uint)len);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

            // xsi:type is written only when the caller names a different type; the list passes
            // exactly this name, so its entries carry no xsi:type.
            if (sType != "J-1939-TP-CONNECTIONFLOW-CONTROL-PDU-REFSFLOW-CONTROL-PDU-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" xsi:type=""J-1939-TP-CONNECTIONFLOW-CONTROL-PDU-REFSFLOW-CONTROL-PDU-REF""");
            }
            // Required
            sbXml.__n34ba19e9bfdbd1b774bd8080(@" DEST=""");
            // DEST= and its closing quote are always written because the reader requires the
            // attribute; the enum's integer value indexes c.e.eu, the same table the reader is
            // given.
            if ((int)m_DEST < 1) sbXml.__nb34cdb7d35bdf9c33b336216(c.e.eu[(int)m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');

            // Optional attributes are written only when non-null, in this fixed order, while the
            // reader accepts them in any order.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" S=""");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" T=""");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" BASE=""");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" BLUEPRINT-VALUE=""");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" INDEX=""");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');

            // The text goes between '>' and the call that closes sTag, so a null value gives an
            // element with no content.
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFSFLOW_CONTROL_PDU_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FLOW-CONTROL-PDU-REF", false))
            {
                bool rescanFallback;
                return _FromXml(s, out rescanFallback);
            }
        }

        /// <summary>
        /// Starts with the cursor just after the tag name and reads attributes, then content.
        /// bScanEndTag tells the calling list whether it must consume this element's end tag.
        /// </summary>
        internal unsafe static J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFSFLOW_CONTROL_PDU_REF _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFSFLOW_CONTROL_PDU_REF _this = new J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFSFLOW_CONTROL_PDU_REF();
            // There is one flag per attribute: it is set when the attribute is read and used to
            // reject a repeat. For DEST it is also checked after the loop to enforce presence.
            bool RmDest = false;
            bool RmS = false;
            bool RmT = false;
            bool RmBase = false;
            bool RmBlue = false;
            bool RmIndex = false;

            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // Each branch sets this field to the attribute name being tested, and it is reset
                // to null once the attribute loop ends.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // Multi-letter names first test one character, then wider 8- or 4-byte reads of
                // the name and '=', so most non-matches fail on a single comparison. On a match
                // the cursor advances by the name length plus one: 5 for DEST, 2 for S and T, 5
                // for BASE, 16 for BLUEPRINT-VALUE and 6 for INDEX.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1u] == 0x45 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x0054005300450044L && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] == '=')
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    // A repeated attribute throws before its value is read, so the first value is
                    // never overwritten.
                    if (RmDest) throw new XmlScanException(Error.AttributeAlreadyDefined, "DEST", s.__nc56c8504fd170a4b9af90909);
                    // The scanner call is given c.e.eu, and its integer result is cast to
                    // N_PDU__SUBTYPES_ENUM; the writer indexes the same c.e.eu with that integer.
                    _this.m_DEST = (N_PDU__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.eu);
                    RmDest = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x003D0053u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (RmS) throw new XmlScanException(Error.AttributeAlreadyDefined, "S", s.__nc56c8504fd170a4b9af90909);
                    _this.m_S = s.__n895a7a184db74916e849a5ff();
                    RmS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x003D0054u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (RmT) throw new XmlScanException(Error.AttributeAlreadyDefined, "T", s.__nc56c8504fd170a4b9af90909);
                    _this.m_T = s.__n895a7a184db74916e849a5ff();
                    RmT = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1u] == 0x41 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x0045005300410042L && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] == '=')
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (RmBase) throw new XmlScanException(Error.AttributeAlreadyDefined, "BASE", s.__nc56c8504fd170a4b9af90909);
                    _this.m_BASE = s.__n895a7a184db74916e849a5ff();
                    RmBase = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1u] == 0x4C && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x00450055004C0042L
                    && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) == 0x004E004900520050L && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 8) == 0x00410056002D0054L
                    && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12) == 0x003D00450055004CL)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    if (RmBlue) throw new XmlScanException(Error.AttributeAlreadyDefined, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    _this.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    RmBlue = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1u] == 0x4E && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x00450044004E0049L
                    && *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) == 0x003D0058u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6u;
                    if (RmIndex) throw new XmlScanException(Error.AttributeAlreadyDefined, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    _this.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    RmIndex = true;
                    continue;
                }
                // A '>' or '/>' ends the attribute list; any other text goes to the scanner call
                // below, and then the attribute tests run again.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>' || (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>'))
                    break;
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;

            // Checked only after the loop, so DEST may appear anywhere among the attributes.
            if (!RmDest) throw new XmlScanException(Error.RequiredAttributeMissing, "J-1939-TP-CONNECTIONFLOW-CONTROL-PDU-REFSFLOW-CONTROL-PDU-REF", s.__nc56c8504fd170a4b9af90909);
            bScanEndTag = true;
            // A '>' means content follows. Otherwise the scanner call's result decides, and when
            // it is false m_Value stays null.
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') s.__nfbf985a0b409cfd823ca7453++;
            else bScanEndTag = s.__nfe493f531edc16447b242354();
            if (bScanEndTag)
            {
                // The stored content is the result of the first scanner call joined with the
                // result of the second.
                string value = s.__n07a82d4871b7af9b64a27f37();
                _this.m_Value = value + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else s.__n5e747b5623309ecb8547ce49();

            return _this;
        }
    }
}
