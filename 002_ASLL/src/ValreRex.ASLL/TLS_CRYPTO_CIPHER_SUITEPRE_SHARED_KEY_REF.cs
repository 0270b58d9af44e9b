/*
 * Converts a reference to a TLS cipher suite's pre-shared key to and from XML. The element carries
 * a required DEST enumeration attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string
 * attributes, and text content held in Value. ToXml and ToXmlV1 write the element into an
 * XmlStreamWriter. FromXml and FromXmlV1 read it back from an XmlStreamScanner, one attribute at a
 * time, until the start tag closes.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_CRYPTO_CIPHER_SUITEPRE_SHARED_KEY_REF;
#pragma warning disable 1591
#pragma warning disable 414

#region ValreRex Compiler Hook
using System.Diagnostics;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

using ValreRex.ASLL;
#endregion

namespace ValreRex.ASLL
{
    public partial class TLS_CRYPTO_CIPHER_SUITEPRE_SHARED_KEY_REF : ARRefBase
    {
        protected CRYPTO_SERVICE_KEY__SUBTYPES_ENUM m_DEST;

        protected string m_Value;

        public CRYPTO_SERVICE_KEY__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value;} }

        public string Value { get { return m_Value; } set { m_Value = value;} }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Debug.Assert(sbXml != null);
            Debug.Assert(sTag != null);

            // The element is written first, and then a CR LF pair is added after its closing tag.
            ToXmlV1(sbXml, sTag, sType);

            sbXml.Write('\r', '\n');
        }

        internal void ToXmlV1(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Debug.Assert(sbXml != null);
            Debug.Assert(sTag != null);

            // Reserves room in advance by adding fixed amounts to 8 per character of each optional
            // string that is set. For example, with sTag "REF" and every optional string null, the
            // sum is 5+3+8+18+5+5+8+19+9+41+12 = 133.
            uint uiLength =
                (uint)(5 + sTag.Length + 8 + 18 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 41 + 12);
            sbXml.Capacity(uiLength);

            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own type name.
            if (sType != "TLS-CRYPTO-CIPHER-SUITEPRE-SHARED-KEY-REF")
            {
                sbXml.Write(" xsi:type=\"TLS-CRYPTO-CIPHER-SUITEPRE-SHARED-KEY-REF\"");
            }

            sbXml.Write(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.Write(CRYPTO_SERVICE_KEY__SUBTYPES_ENUM_V8.strings[(int)m_DEST]);
            }

            sbXml.Write('"');
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                // WriteEscaped is used for every free-text value, so markup characters in
                // attribute values or content cannot break the element.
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
            // A null Value gives an empty element body, which is still closed with an explicit end
            // tag and never self-closed.
            if (m_Value != null)
            {
                sbXml.WriteEscaped(m_Value);
            }

            sbXml.Write("</");
            sbXml.Write(sTag);
            sbXml.Write('>');
        }

        public static TLS_CRYPTO_CIPHER_SUITEPRE_SHARED_KEY_REF FromXml(string sXml)
        {
            Debug.Assert(sXml != null);

            // The scanner is opened for the PRE-SHARED-KEY-REF tag and disposed after one element
            // is read; whether the end tag was scanned is discarded here.
            using (XmlStreamScanner sc = new XmlStreamScanner(sXml, "PRE-SHARED-KEY-REF", false))
            {
                return FromXmlV1(sc, out _);
            }
        }

        internal static unsafe TLS_CRYPTO_CIPHER_SUITEPRE_SHARED_KEY_REF FromXmlV1(XmlStreamScanner s, out bool bScanEndTag)
        {
            Debug.Assert(s != null);

            TLS_CRYPTO_CIPHER_SUITEPRE_SHARED_KEY_REF r =
                new TLS_CRYPTO_CIPHER_SUITEPRE_SHARED_KEY_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            // Each pass skips whitespace and tries the known attribute names in turn. A match
            // consumes the name and the '=', scans the value, and restarts the loop. A repeated
            // attribute throws DuplicateAttribute.
            for (; ; )
            {
                s.SkipWhiteSpace();
                // Buffers at least 16 characters before the lookahead below, which reads as far as
                // 16 characters ahead of iter for BLUEPRINT-VALUE=.
                s.Capacity(16);

                s.ExpectedAttribute = "DEST";
                // Checking a single character before calling Match4 rejects most non-matching
                // names cheaply. The '=' test rejects longer names that only start with DEST.
                if (s.ucbuf[s.iter + 1] == 'E' && s.Match4(s.iter, "DEST") && s.ucbuf[s.iter + 4] == '=')
                {
                    s.iter = s.iter + 5u;
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.LineNumber);
                    }

                    r.m_DEST = (CRYPTO_SERVICE_KEY__SUBTYPES_ENUM)s.ScanEnumeration(CRYPTO_SERVICE_KEY__SUBTYPES_ENUM_V8.strings);
                    bDEST = true;
                    continue;
                }

                s.ExpectedAttribute = "S";
                // A one-letter name is accepted only when it is followed directly by '='. Because
                // of that, names like SOMETHING= fall through to the later checks.
                if (s.ucbuf[s.iter] == 'S' && s.ucbuf[s.iter + 1] == '=')
                {
                    s.iter = s.iter + 2u;
                    if (bS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.LineNumber);
                    }

                    r.m_S = s.ScanAttributeValue();
                    bS = true;
                    continue;
                }

                s.ExpectedAttribute = "T";
                if (s.ucbuf[s.iter] == 'T' && s.ucbuf[s.iter + 1] == '=')
                {
                    s.iter = s.iter + 2u;
                    if (bT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.LineNumber);
                    }

                    r.m_T = s.ScanAttributeValue();
                    bT = true;
                    continue;
                }

                s.ExpectedAttribute = "BASE";
                if (s.ucbuf[s.iter + 1] == 'A' && s.Match4(s.iter, "BASE") && s.ucbuf[s.iter + 4] == '=')
                {
                    s.iter = s.iter + 5u;
                    if (bBASE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.LineNumber);
                    }

                    r.m_BASE = s.ScanAttributeValue();
                    bBASE = true;
                    continue;
                }

                s.ExpectedAttribute = "BLUEPRINT-VALUE";
                // Two Match8 calls cover the 16 characters BLUEPRINT-VALUE=, which is why iter
                // then advances by exactly 16.
                if (s.ucbuf[s.iter + 1] == 'L' && s.Match8(s.iter, "BLUEPRIN") && s.Match8(s.iter + 8, "T-VALUE="))
                {
                    s.iter = s.iter + 16u;
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.LineNumber);
                    }

                    r.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                s.ExpectedAttribute = "INDEX";
                if (s.ucbuf[s.iter + 1] == 'N' && s.Match4(s.iter, "INDE") && s.ucbuf[s.iter + 4] == 'X' && s.ucbuf[s.iter + 5] == '=')
                {
                    s.iter = s.iter + 6u;
                    if (bINDEX)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.LineNumber);
                    }

                    r.m_INDEX = s.ScanAttributeValue();
                    bINDEX = true;
                    continue;
                }

                // The loop ends at '>' or '/>'. Any other text is treated as an unknown attribute
                // and skipped, so unrecognised attributes are ignored rather than rejected.
                if (s.ucbuf[s.iter] == '>' || s.ucbuf[s.iter] == '/' && s.ucbuf[s.iter + 1] == '>')
                {
                    break;
                }

                s.SkipAttribute();
            }

            s.ExpectedAttribute = null;
            // DEST is the only required attribute. If it is absent, the error names the element
            // type, not the attribute.
            if (!bDEST)
            {
                throw new XmlScanException(Error.MissingAttribute, "TLS-CRYPTO-CIPHER-SUITEPRE-SHARED-KEY-REF", s.LineNumber);
            }

            bScanEndTag = true;
            // A plain '>' means content and an end tag follow. Otherwise ScanSlashGreaterThan
            // decides whether there is still an end tag to read.
            if (s.ucbuf[s.iter] == '>')
            {
                s.iter++;
            }
            else
            {
                bScanEndTag = s.ScanSlashGreaterThan();
            }

            if (bScanEndTag)
            {
                string sTextBeforeEndTag = s.ScanText();

                // Value is the text before the end tag joined with whatever ScanClosingTagOnly
                // returns. With no end tag to scan, Value stays null.
                r.m_Value = sTextBeforeEndTag + s.ScanClosingTagOnly();

                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }

            return r;
        }
    }
}
