/*
 * Converts one element that carries a required DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes and a text body, between this object and XML text. The
 * write path goes ToXml to WriteInner, which emits the element through an XmlStreamWriter. The
 * read path goes FromXml to InnerFromXml, which walks the attributes with pointer reads into the
 * scanner's character buffer and advances the shared cursor s.m_unCurrent. InnerFromXml leaves any
 * closing tag for its caller, and its out flag tells that caller whether one is still expected.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_TAILORINGSDG_CLASS_REF;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class SDG_TAILORINGSDG_CLASS_REF : ARRefBase
    {
        protected SDG_CLASS__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public SDG_CLASS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Public entry that writes the element and then a CRLF; WriteInner alone writes no
        /// trailing line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            WriteInner(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// The element's name comes from sTag rather than from the class, so a parent can write
        /// this object under whatever tag it needs.
        /// </summary>
        internal void WriteInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int tmpLength;
            // A size hint for Capacity: fixed counts for the markup plus a per-character allowance
            // for each non-null attribute; it only reserves space and plays no part in what gets
            // written.
            tmpLength = 5 + sTag.Length + 8 + 9 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 26 + 12;

            sbXml.Capacity(unchecked((uint)tmpLength));
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is added only when the caller expects a different type name, so that a
            // reader can recover this concrete type.
            if (sType != "SDG-TAILORINGSDG-CLASS-REF") sbXml.Write(" xsi:type=\"SDG-TAILORINGSDG-CLASS-REF\"");
            // The DEST attribute is written on every call, even when no key follows, because
            // InnerFromXml throws if DEST is absent.
            sbXml.Write(" DEST=\"");
            if ((int)m_DEST < 1) sbXml.WriteKey(ephASLL.sppSDG_CLASS__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Write('"');
            // Null optional attributes are left out entirely, and the parser leaves a field null
            // when its attribute is absent, so null survives a round trip.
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

            sbXml.Write('>');
            // A null Value gives an empty element body.
            if (m_Value != null)
                sbXml.WriteEscaped(m_Value);

            sbXml.WriteEndTag(sTag);
        }


        /// <summary>
        /// Parses a standalone XML string; the end-tag flag from InnerFromXml is discarded because
        /// no enclosing element is being matched.
        /// </summary>
        public static SDG_TAILORINGSDG_CLASS_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            using (XmlScanner s = new XmlScanner(sXml, "SDG-CLASS-REF", false))
            {
                bool bScan;
                return SDG_TAILORINGSDG_CLASS_REF.InnerFromXml(s, out bScan);
            }
        }

        /// <summary>
        /// Expects the cursor just past the element name; it consumes the attributes and the body
        /// text but never the closing tag, and sets bScanEndTag so the caller knows whether to
        /// match one.
        /// </summary>
        internal static unsafe SDG_TAILORINGSDG_CLASS_REF InnerFromXml(XmlScanner s, out bool bScanEndTag)
        {
            SDG_TAILORINGSDG_CLASS_REF _this = new SDG_TAILORINGSDG_CLASS_REF();

            // One flag per attribute detects duplicates, and b_DEST also enforces that DEST is
            // present.
            bool b_DEST = false;
            bool b_S = false;
            bool b_T = false;
            bool b_BASE = false;
            bool b_BLUEPRINT_VALUE = false;
            bool b_INDEX = false;

            for (; ; )
            {
                s.SkipBlanks();
                // 16 matches the longest candidate tested below, BLUEPRINT-VALUE followed by '=',
                // which is 16 characters.
                s.CheckChars(16);
                s.m_sTag = "DEST";
                // A single-character test runs before the wider 64-bit read so that most
                // non-matching input is rejected cheaply; a match advances by the 4-character name
                // plus '='.
                if (*(s.m_pwXml + s.m_unCurrent + 1) == (char)('E') && *(ulong*)(s.m_pwXml + s.m_unCurrent) == 0x0054005300450044uL && *(s.m_pwXml + s.m_unCurrent + 4) == (char)('='))
                {
                    s.m_unCurrent += 5;
                    // A repeated attribute throws instead of overwriting the value already read.
                    if (b_DEST)
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.NO_MORE_ATTRIBUTE, "DEST", s.m_ssXml);
                    // DEST is read as a key from the table that WriteInner also uses, so writing
                    // and reading share one mapping.
                    _this.m_DEST = (SDG_CLASS__SUBTYPES_ENUM)s.ScanKeyList__SDG_CLASS__SUBTYPES_ENUM(ephASLL.sppSDG_CLASS__SUBTYPES_ENUM);
                    b_DEST = true;
                    continue;
                }
                s.m_sTag = "S";
                // One 32-bit read compares both the single-letter name and its '='; a match
                // advances by 2.
                if (*(uint*)(s.m_pwXml + s.m_unCurrent) == 0x003D0053u)
                {
                    s.m_unCurrent += 2;
                    if (b_S)
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.NO_MORE_ATTRIBUTE, "S", s.m_ssXml);
                    _this.m_S = s.ScanQuotLexeme();
                    b_S = true;
                    continue;
                }
                s.m_sTag = "T";
                if (*(uint*)(s.m_pwXml + s.m_unCurrent) == 0x003D0054u)
                {
                    s.m_unCurrent += 2;
                    if (b_T)
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.NO_MORE_ATTRIBUTE, "T", s.m_ssXml);
                    _this.m_T = s.ScanQuotLexeme();
                    b_T = true;
                    continue;
                }
                s.m_sTag = "BASE";
                if (*(s.m_pwXml + s.m_unCurrent + 1) == (char)('A') && *(ulong*)(s.m_pwXml + s.m_unCurrent) == 0x0045005300410042uL && *(s.m_pwXml + s.m_unCurrent + 4) == (char)('='))
                {
                    s.m_unCurrent += 5;
                    if (b_BASE)
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.NO_MORE_ATTRIBUTE, "BASE", s.m_ssXml);
                    _this.m_BASE = s.ScanQuotLexeme();
                    b_BASE = true;
                    continue;
                }
                s.m_sTag = "BLUEPRINT-VALUE";
                // The four 64-bit reads cover 16 characters, the name plus '=', which is why the
                // cursor then moves by 16.
                if (*(s.m_pwXml + s.m_unCurrent + 1) == (char)('L') && *(ulong*)(s.m_pwXml + s.m_unCurrent) == 0x00450055004C0042uL && *(ulong*)(s.m_pwXml + s.m_unCurrent + 4) == 0x004E004900520050uL && *(ulong*)(s.m_pwXml + s.m_unCurrent + 8) == 0x00410056002D0054uL && *(ulong*)(s.m_pwXml + s.m_unCurrent + 12) == 0x003D00450055004CuL)
                {
                    s.m_unCurrent += 16;
                    if (b_BLUEPRINT_VALUE)
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.NO_MORE_ATTRIBUTE, "BLUEPRINT-VALUE", s.m_ssXml);
                    _this.m_BLUEPRINT_VALUE = s.ScanQuotLexeme();
                    b_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.m_sTag = "INDEX";
                if (*(s.m_pwXml + s.m_unCurrent + 1) == (char)('N') && *(ulong*)(s.m_pwXml + s.m_unCurrent) == 0x00450044004E0049uL && *(uint*)(s.m_pwXml + s.m_unCurrent + 4) == 0x003D0058u)
                {
                    s.m_unCurrent += 6;
                    if (b_INDEX)
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.NO_MORE_ATTRIBUTE, "INDEX", s.m_ssXml);
                    _this.m_INDEX = s.ScanQuotLexeme();
                    b_INDEX = true;
                    continue;
                }
                // The loop stops at '>' or at "/>"; && binds tighter than ||, so "/" is accepted
                // only when '>' follows it.
                if (*(s.m_pwXml + s.m_unCurrent) == (char)('>') || *(s.m_pwXml + s.m_unCurrent) == (char)('/') && *(s.m_pwXml + s.m_unCurrent + 1) == (char)('>')) break;
                // Any other attribute is handed to the scanner to be skipped, and the loop tries
                // again.
                s.NextUnknow();
            }

            s.m_sTag = null;
            // The check runs only after the attribute loop, so DEST may appear anywhere among the
            // attributes.
            if (b_DEST == false)
                throw new ValreRex.Xml.Helper.XmlScanException(Error.EXPECTED_ATTRIBUTE, "SDG-TAILORINGSDG-CLASS-REF", s.m_ssXml);

            // With '>' the element has a body; otherwise DoneAttributeForm decides, which covers
            // the self-closing "/>" form.
            bScanEndTag = true;
            if (*(s.m_pwXml + s.m_unCurrent) == (char)('>')) s.m_unCurrent++;
            else bScanEndTag = s.DoneAttributeForm();

            if (bScanEndTag)
            {

                // The body text is GetValue followed by GetTail, joined together; the closing tag
                // itself is left in place for the caller.
                string sTmpValue = s.GetValue();
                _this.m_Value = sTmpValue + s.GetTail();
                s.SkipBlanks();

            }
            else s.SkipBlanks();

            return _this;
        }
    }
}
