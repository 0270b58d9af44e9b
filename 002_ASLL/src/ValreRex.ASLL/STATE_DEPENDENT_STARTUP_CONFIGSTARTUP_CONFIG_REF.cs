/*
 * Holds a reference with a required DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX string attributes and text content, and converts it to and from XML. ToXml asserts
 * ObjCheck and delegates to __ToXml, which reserves writer capacity, appends the start tag with
 * its attributes and escaped text, then closes the tag. ToXml then adds a CRLF. FromXml opens a
 * scanner on a string and calls lxp, which matches attribute names by comparing UTF-16 chars in
 * place, rejects repeated attributes and skips unknown ones. lxp requires DEST before reading any
 * content and reports through bScanEndTag whether the element had a body.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_STATE_DEPENDENT_STARTUP_CONFIGSTARTUP_CONFIG_REF;
using System;
using System.Diagnostics;

using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class STATE_DEPENDENT_STARTUP_CONFIGSTARTUP_CONFIG_REF : ARRefBase
    {
        /// <summary>
        /// Written as the DEST attribute; lxp throws if it is absent, so every instance lxp returns
        /// has it set from the input.
        /// </summary>
        protected STARTUP_CONFIG__SUBTYPES_ENUM m_DEST;
        public STARTUP_CONFIG__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        /// <summary>
        /// Element text; stays null when the parsed element is self-closing, and __ToXml then
        /// writes an empty body.
        /// </summary>
        protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Debug.Assert(this.ObjCheck());

            this.__ToXml(sbXml, sTag, sType);

            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the element alone, without the CRLF that ToXml adds after it.
        /// </summary>
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate built from fixed amounts per attribute plus eight times each
            // present string's length; e.g. an 18-char tag with a 3-char S and no other strings
            // gives 175.
            int nChars =
                5 + sTag.Length
                + 8 + 14
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 48
                + 12
            ;
            sbXml.Cap((uint)nChars);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type name.
            if (sType != "STATE-DEPENDENT-STARTUP-CONFIGSTARTUP-CONFIG-REF")
            {
                sbXml.Append(@" xsi:type=""STATE-DEPENDENT-STARTUP-CONFIGSTARTUP-CONFIG-REF""");
            }
            sbXml.Append(@" DEST=""");
            // Only an integer value below 1 gets text from the lookup; e.g. DEST 0 writes entry 0,
            // while 1 or more leaves the attribute as DEST="".
            if ((int)m_DEST < 1)
            {
                sbXml.Append(c.e.sq[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is emitted only when non-null, and its value is XML-escaped
            // through XmlEnc.
            if (m_S != null)
            {
                sbXml.Append(@" S=""");
                ValreRex.Xml.Helper.XmlEnc.Append(sbXml, m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(@" T=""");
                ValreRex.Xml.Helper.XmlEnc.Append(sbXml, m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(@" BASE=""");
                ValreRex.Xml.Helper.XmlEnc.Append(sbXml, m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(@" BLUEPRINT-VALUE=""");
                ValreRex.Xml.Helper.XmlEnc.Append(sbXml, m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(@" INDEX=""");
                ValreRex.Xml.Helper.XmlEnc.Append(sbXml, m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');
            if (m_Value != null)
            {
                ValreRex.Xml.Helper.XmlEnc.Append(sbXml, m_Value);
            }
            sbXml.SlashedEnd(sTag);
        }

        /// <summary>
        /// Parses a single element; the scanner is disposed when parsing ends, and the flag telling
        /// whether a body was read is discarded.
        /// </summary>
        public static STATE_DEPENDENT_STARTUP_CONFIGSTARTUP_CONFIG_REF FromXml(string sXml)
        {
            Debug.Assert(XmlScan.IsXmlObjectSentence(sXml));
            using (XmlScan s = new XmlScan(sXml, "STARTUP-CONFIG-REF", false))
            {
                bool bScanEndTag;
                return lxp(s, out bScanEndTag);
            }
        }

        internal static unsafe STATE_DEPENDENT_STARTUP_CONFIGSTARTUP_CONFIG_REF lxp(XmlScan s, out bool bScanEndTag)
        {
            STATE_DEPENDENT_STARTUP_CONFIGSTARTUP_CONFIG_REF ar = new STATE_DEPENDENT_STARTUP_CONFIGSTARTUP_CONFIG_REF();
            // One flag per attribute, so a second occurrence raises PROPATT_SINGLE_TIMES instead
            // of overwriting the first value.
            bool bDEST_FOUND = false;
            bool bS_FOUND = false;
            bool bT_FOUND = false;
            bool bBASE_FOUND = false;
            bool bBLUEPRINT_VALUE_FOUND = false;
            bool bINDEX_FOUND = false;

            for (; ; )
            {
                s.SkipBlank();

                // The longest name test below, for BLUEPRINT-VALUE=, reads 16 chars from p,
                // matching this Cap(16).
                s.Cap(16);
                // m_sObjType is set to each name before it is tried. Each test first checks one
                // char, then subtracts the expected name from blocks of chars read as 64- or
                // 32-bit words and ORs the results, which is zero only on an exact match that
                // includes the trailing '='.
                s.m_sObjType = "DEST";
                // "DEST="
                if (s.pW16[s.p + 1] == 'E'
                    && ((*(long*)(s.pW16 + s.p) - 0x0054005300450044L)
                        | (uint)(s.pW16[s.p + 4] - '=')) == 0L)
                {
                    // Advance past the five matched chars so the scanner sits at the quoted value.
                    s.p += 5;
                    if (bDEST_FOUND)
                    {
                        throw new XmlScanException(Error.PROPATT_SINGLE_TIMES, "DEST", s.Line);
                    }
                    // The token's index in the lookup becomes the enum value, the inverse of the
                    // lookup done in __ToXml.
                    ar.m_DEST = (STARTUP_CONFIG__SUBTYPES_ENUM)s.TokenIdx(c.e.sq);
                    bDEST_FOUND = true;
                    continue;
                }
                // A two-char name such as S= fits in one 32-bit read.
                s.m_sObjType = "S";
                // "S="
                if (*(uint*)(s.pW16 + s.p) == 0x003D0053u)
                {
                    s.p += 2;
                    if (bS_FOUND)
                    {
                        throw new XmlScanException(Error.PROPATT_SINGLE_TIMES, "S", s.Line);
                    }
                    ar.m_S = s.AttrStrUndef();
                    bS_FOUND = true;
                    continue;
                }
                s.m_sObjType = "T";
                // "T="
                if (*(uint*)(s.pW16 + s.p) == 0x003D0054u)
                {
                    s.p += 2;
                    if (bT_FOUND)
                    {
                        throw new XmlScanException(Error.PROPATT_SINGLE_TIMES, "T", s.Line);
                    }
                    ar.m_T = s.AttrStrUndef();
                    bT_FOUND = true;
                    continue;
                }
                s.m_sObjType = "BASE";
                // "BASE="
                if (s.pW16[s.p + 1] == 'A'
                    && ((*(long*)(s.pW16 + s.p) - 0x0045005300410042L)
                        | (uint)(s.pW16[s.p + 4] - '=')) == 0L)
                {
                    s.p += 5;
                    if (bBASE_FOUND)
                    {
                        throw new XmlScanException(Error.PROPATT_SINGLE_TIMES, "BASE", s.Line);
                    }
                    ar.m_BASE = s.AttrStrUndef();
                    bBASE_FOUND = true;
                    continue;
                }
                s.m_sObjType = "BLUEPRINT-VALUE";
                // "BLUEPRINT-VALUE="
                if (s.pW16[s.p + 1] == 'L'
                    && ((*(long*)(s.pW16 + s.p) - 0x00450055004C0042L)
                        | (*(long*)(s.pW16 + s.p + 4) - 0x004E004900520050L)
                        | (*(long*)(s.pW16 + s.p + 8) - 0x00410056002D0054L)
                        | (*(long*)(s.pW16 + s.p + 12) - 0x003D00450055004CL)) == 0L)
                {
                    // BLUEPRINT-VALUE= spans exactly four 64-bit blocks of four chars, hence the
                    // advance by 16.
                    s.p += 16;
                    if (bBLUEPRINT_VALUE_FOUND)
                    {
                        throw new XmlScanException(Error.PROPATT_SINGLE_TIMES, "BLUEPRINT-VALUE", s.Line);
                    }
                    ar.m_BLUEPRINT_VALUE = s.AttrStrUndef();
                    bBLUEPRINT_VALUE_FOUND = true;
                    continue;
                }
                // INDEX= is six chars: a 64-bit block covers the first four and a 32-bit read
                // covers the last two.
                s.m_sObjType = "INDEX";
                // "INDEX="
                if (s.pW16[s.p + 1] == 'N'
                    && ((*(long*)(s.pW16 + s.p) - 0x00450044004E0049L)
                        | (*(uint*)(s.pW16 + s.p + 4) - 0x003D0058u)) == 0L)
                {
                    s.p += 6;
                    if (bINDEX_FOUND)
                    {
                        throw new XmlScanException(Error.PROPATT_SINGLE_TIMES, "INDEX", s.Line);
                    }
                    ar.m_INDEX = s.AttrStrUndef();
                    bINDEX_FOUND = true;
                    continue;
                }

                // The attribute list ends at '>' or '/>'; any other text that matched no known
                // name is passed to SkipUnknownAttr.
                if (s.pW16[s.p] == '>' || (s.pW16[s.p] == '/' && s.pW16[s.p + 1] == '>'))
                {
                    break;
                }

                s.SkipUnknownAttr();
            }

            // Cleared once attribute matching is finished.
            s.m_sObjType = null;

            // DEST is the only required attribute; the others stay null when missing.
            if (!bDEST_FOUND)
            {
                throw new XmlScanException(Error.PROPATT_NOT_FOUND, "STATE-DEPENDENT-STARTUP-CONFIGSTARTUP-CONFIG-REF", s.Line);
            }

            // Void element ends?
            bScanEndTag = true;
            // A plain '>' means a body follows; otherwise IsXml_sTag_0_END decides, and a false
            // result marks a self-closing element whose Value stays null.
            if (s.pW16[s.p] == '>')
            {
                s.p++;
            }
            else
            {
                bScanEndTag = s.IsXml_sTag_0_END();
            }

            // Element content

            if (bScanEndTag)
            {
                // Value is built by concatenating the results of two scanner calls over the
                // element content.
                string v = s.ScanTo();
                ar.m_Value = v + s.DToNameCheckCData();
                s.SkipBlank();
            }
            else
            {
                s.SkipBlank();
            }

            return ar;
        }
    }
}
