/*
 * Maps one reference element to and from XML. The element holds a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml checks
 * the toolbox and calls _ToXml, which reserves buffer space and writes the start tag, the
 * attributes, the text and the end tag. FromXml opens a scanner on the input and calls _FromXml.
 * _FromXml reads attributes by comparing raw characters at the scanner cursor, requires DEST, then
 * reads the element text.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_GROUPSYSTEM_SIGNAL_GROUP_REF;
using System.Text;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class I_SIGNAL_GROUPSYSTEM_SIGNAL_GROUP_REF : ARRefBase
    {

        protected SYSTEM_SIGNAL_GROUP__SUBTYPES_ENUM m_DEST;
        public SYSTEM_SIGNAL_GROUP__SUBTYPES_ENUM DEST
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




        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Both public entry points call this before doing any other work.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            _ToXml(sbXml, sTag, sType);
            // Only the public entry point appends CR LF; _ToXml writes no line break of its own.
            sbXml.Append('\r', '\n');
        }
        
        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper estimate of the output length, passed to Reserve so the appends below fit.
            // Null optional strings add 0 and each present string adds 8 per character. For a
            // 3-character tag with every optional field null, the total is
            // 5+3+8+19+5+5+8+19+9+37+12 = 130.
            int sbLen = 5 + sTag.Length + 8 + 19 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 37 + 12;

            sbXml.Reserve((uint)sbLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own type.
            if (sType != "I-SIGNAL-GROUPSYSTEM-SIGNAL-GROUP-REF") sbXml.Append(
 " xsi:type=\"I-SIGNAL-GROUPSYSTEM-SIGNAL-GROUP-REF\"");
            sbXml.Append(" DEST=\"");
            // The enum text is written only when DEST's integer value is below 1. For any other
            // value the attribute is emitted as DEST="".
            if ((int)m_DEST < 1) sbXml.AppendLiteral(EnumStrings.SYSTEM_SIGNAL_GROUP__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Append('\"');
            if (m_S != null)
            {
                sbXml.Append(
" S=\"");
                sbXml.SecureAppend(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(
" T=\"");
                sbXml.SecureAppend(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(
" BASE=\"");
                sbXml.SecureAppend(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(
" BLUEPRINT-VALUE=\"");
                sbXml.SecureAppend(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(
" INDEX=\"");
                sbXml.SecureAppend(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');

            // A null Value gives empty content, but the end tag is still written.
            if (m_Value != null) sbXml.SecureAppend(m_Value);
            sbXml.AppendEndTag(sTag);
        }

        public static I_SIGNAL_GROUPSYSTEM_SIGNAL_GROUP_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner thsScanner = new XmlScanner(sXml, "SYSTEM-SIGNAL-GROUP-REF", false))
            {
                bool _bScan;
                return _FromXml(thsScanner, out _bScan);
            }
        }

        /// <summary>
        /// Parses the attributes at the scanner cursor until the start tag ends, then reads the
        /// element text. On return, bScanEndTag tells whether a '&gt;' was followed by a text
        /// value.
        /// </summary>
        internal unsafe static I_SIGNAL_GROUPSYSTEM_SIGNAL_GROUP_REF _FromXml(XmlScanner s, out bool bScanEndTag)
        {
            I_SIGNAL_GROUPSYSTEM_SIGNAL_GROUP_REF _FromXml = new I_SIGNAL_GROUPSYSTEM_SIGNAL_GROUP_REF();

            bool
              bAtt_DEST = false,
              bAtt_S = false,
              bAtt_T = false,
              bAtt_BASE = false,
              bAtt_BLUEPR = false,
              bAtt_INDEX = false;

            // Each pass matches one attribute or leaves the loop. The tests run in a fixed order,
            // and an unrecognised name that is not a tag end raises AttInvalidNameError.
            while (true)
            {
                s.PeekFirstElement();
                // The widest test below, for BLUEPRINT-VALUE, reads 16 characters starting at s.i,
                // so at least that many must be available.
                s.Reserve(16);
                // attNam is set before each test so that an error raised during the test can name
                // the attribute being checked.
                s.attNam = "DEST";
                // Checks the second character first as a cheap filter. It then subtracts a
                // constant from a 64-bit read of four characters and ORs in the fifth character
                // minus '='. The whole expression is zero only if every part matches.
                if ((*(s.pBOM + s.i + 1) == (char)69/*'E'*/) && (((*(long*)(s.pBOM + s.i) - 23644254530502724L) | (long)(65535 & *(s.pBOM + s.i + 4) - 61/*'='*/ )) == 0))
                {
                    // The cursor skips exactly the characters just compared, so the value reader
                    // starts right after them.
                    s.i = s.i + (uint)(5);
                    // A second occurrence of the same attribute raises AttDuplicateError before
                    // the flag is set again.
                    if (bAtt_DEST) s.AttDuplicateError(); bAtt_DEST = true;
                    _FromXml.m_DEST = (SYSTEM_SIGNAL_GROUP__SUBTYPES_ENUM)s.GetEnum(EnumStrings.SYSTEM_SIGNAL_GROUP__SUBTYPES_ENUM);
                }
                else
                {
                    s.attNam = "S";
                    if (*(uint*)(s.pBOM + s.i) == 3997779u)
                    {
                        s.i = s.i + (uint)(2);
                        if (bAtt_S) s.AttDuplicateError(); bAtt_S = true;
                        _FromXml.m_S = s.GetAttSValNotNull();
                    }
                    else
                    {
                        s.attNam = "T";
                        if (*(uint*)(s.pBOM + s.i) == 3997780u)
                        {
                            s.i = s.i + (uint)(2);
                            if (bAtt_T) s.AttDuplicateError(); bAtt_T = true;
                            _FromXml.m_T = s.GetAttSValNotNull();
                        }
                        else
                        {
                            s.attNam = "BASE";
                            if ((*(s.pBOM + s.i + 1) == (char)65/*'A'*/) && (((*(long*)(s.pBOM + s.i) - 19422129879580738L) | (long)(65535 & *(s.pBOM + s.i + 4) - 61/*'='*/ )) == 0))
                            {
                                s.i = s.i + (uint)(5);
                                if (bAtt_BASE) s.AttDuplicateError(); bAtt_BASE = true;
                                _FromXml.m_BASE = s.GetAttSValNotNull();
                            }
                            else
                            {
                                s.attNam = "BLUEPRINT-VALUE";
                                // Four 64-bit reads cover 16 characters, which is the skip
                                // distance used on a match.
                                if ((*(s.pBOM + s.i + 1) == (char)76/*'L'*/) && (((*(long*)(s.pBOM + s.i) - 19422138470236226L) | (*(long*)(s.pBOM + s.i + 4) - 21955361721417808L) | (*(long*)(s.pBOM + s.i + 8) - 18296242856329300L) | (*(long*)(s.pBOM + s.i + 12) - 17170269937664076L)) == 0))
                                {
                                    s.i = s.i + (uint)(16);
                                    if (bAtt_BLUEPR) s.AttDuplicateError(); bAtt_BLUEPR = true;
                                    _FromXml.m_BLUEPRINT_VALUE = s.GetAttSValNotNull();
                                }
                                else
                                {
                                    s.attNam = "INDEX";
                                    // A 64-bit read plus a 32-bit read covers 6 characters, which
                                    // is the skip distance used on a match.
                                    if ((*(s.pBOM + s.i + 1) == (char)78/*'N'*/) && (((*(long*)(s.pBOM + s.i) - 19422065455923273L) | (long)(*(uint*)(s.pBOM + s.i + 4) - 3997784u)) == 0))
                                    {
                                        s.i = s.i + (uint)(6);
                                        if (bAtt_INDEX) s.AttDuplicateError(); bAtt_INDEX = true;
                                        _FromXml.m_INDEX = s.GetAttSValNotNull();
                                    }
                                    else
                                    {
                                        // Either '>' or '/>' ends the attribute list without
                                        // consuming it.
                                        if ((*(s.pBOM + s.i) == 62/*'>'*/) || (*(s.pBOM + s.i) == 47/*'/'*/ && *(s.pBOM + s.i + 1) == 62/*'>'*/))
                                            break;//while (true)
                                        else
                                        {
                                            s.AttInvalidNameError();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.attNam = null;
            // DEST is the only required attribute; any of the others may be absent.
            if (false == bAtt_DEST)
                throw new XmlScanException(Error.ERROR_ATTRIBUTE_MISSING, "I-SIGNAL-GROUPSYSTEM-SIGNAL-GROUP-REF", s.pBOMBegin);

            bScanEndTag = true;
            // A '>' is consumed and means content follows. Otherwise CheckEndAngleValue decides
            // whether there is content to read.
            if (*(s.pBOM + s.i) == 62/*'>'*/) { s.i++; }
            else bScanEndTag = s.CheckEndAngleValue();

            if (bScanEndTag)
            {
                string sElement = s.GetElement();
                // The value joins the result of GetElement with the result of GetString. When
                // there is no content, m_Value stays null.
                _FromXml.m_Value = (string.Concat(sElement, s.GetString()));
                s.PeekFirstElement();
            }
            else s.PeekFirstElement();

            return _FromXml;
        }
    }
}
