/*
 * Maps one reference element, with a required DEST enum attribute, five optional string attributes
 * and text content, to and from XML. ToXml checks the license and calls WriteElement, which
 * reserves space and writes the start tag with each set attribute, the escaped text and the end
 * tag; ToXml then adds a CRLF. FromXml checks the license and hands a scanner to ParseElement,
 * which reads the attributes in any order and then the content. Container parsers can call
 * ParseElement directly and use its bScanEndTag output to decide whether they must still match a
 * closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF;
using System;
using ValreRex.Xml.Helper;

using Licensing;
namespace ValreRex.ASLL
{
	public partial class CRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF : ARRefBase
	{
		/// <summary>
		/// Holds the enum value that is written and read as the DEST attribute; ParseElement fills
		/// it from EnumTokens.DocumentationSubtypes and throws if the attribute is absent.
		/// </summary>
		protected DOCUMENTATION__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public DOCUMENTATION__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        public string Value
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
		/// <summary>
		/// Public entry for writing: it checks the license before any output, writes the element,
		/// and ends the line with a CRLF, which WriteElement does not emit itself.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
            LicenseGuard.Verify();
            WriteElement(sbXml, sTag, sType);
            sbXml.Append(new char[2]
            {
                '\r',
                '\n'
            });
        }

		/// <summary>
		/// Writes the element with no trailing newline; sType is compared with this class's type
		/// name, and an xsi:type attribute is added only when the caller passes a different name.
		/// </summary>
		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The size estimate is a set of fixed counts plus eight units for each character of
			// every non-null optional attribute. Example: tag "X" with no optional attributes
			// gives 5+1+8+13+5+5+8+19+9+48+12 = 133, and setting S to "ab" adds 16 for a total of
			// 149.
			int num = 5 + sTag.Length + 8 + 13 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 48 + 12;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "CRYPTO-PROVIDERCRYPTO-PROVIDER-DOCUMENTATION-REF")
			{
				sbXml.Append(" xsi:type=\"CRYPTO-PROVIDERCRYPTO-PROVIDER-DOCUMENTATION-REF\"");
			}

			// DEST is emitted on every element because ParseElement rejects any element that lacks
			// it.
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(EnumTokens.DocumentationSubtypes[(int)m_DEST]);
			}

			sbXml.Append('"');
			// Each optional attribute is written only when its field is non-null, and its value
			// goes through AppendEscaped.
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

			sbXml.Append('>');
			// When m_Value is null, nothing is written between the start tag and AppendEndTag.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}

			sbXml.AppendEndTag(sTag);
		}

        /// <summary>
        /// Parses a standalone XML string; the using block disposes the scanner whether parsing
        /// returns or throws, and the bScanEndTag result is discarded.
        /// </summary>
        public static CRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF FromXml(string sXml)
        {
            LicenseGuard.Verify();
            using (XmlScanner scanner = new XmlScanner(sXml, "CRYPTO-PROVIDER-DOCUMENTATION-REF", false))
            {
                bool bScanEndTag;
                return ParseElement(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts at the scanner position just after the element name, reads the attributes and
        /// then the optional text, and returns the filled object. bScanEndTag is true when content
        /// was read, so the caller must still consume the closing tag, as the list parsers below
        /// do.
        /// </summary>
        internal static unsafe CRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF ParseElement(XmlScanner s, out bool bScanEndTag)
        {
            CRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF cRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF = new CRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF();
            // There is one flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE,
            // INDEX; a second occurrence of any of them throws DuplicateAttribute.
            bool flag = false;
            bool flag2 = false;
            bool flag3 = false;
            bool flag4 = false;
            bool flag5 = false;
            bool flag6 = false;
            while (true)
            {
                s.SkipWhitespace();
                // Sixteen characters covers the longest name tested, "BLUEPRINT-VALUE=", so every
                // Matches call below can compare its whole pattern.
                s.EnsureCapacity(16);
                s.CurrentAttribute = "DEST";
                // Each pattern includes the '=', so a name that only starts with a known one, such
                // as "DESTX=", fails at 'X' against '=' and does not match.
                if (Matches(s.Buffer + s.Position, "DEST="))
                {
                    // The position moves past the name before the duplicate check, so the reported
                    // location lies after the repeated name.
                    s.Position += 5u;
                    if (flag)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
                    }

                    cRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF.m_DEST = (DOCUMENTATION__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumTokens.DocumentationSubtypes);
                    flag = true;
                    continue;
                }

                s.CurrentAttribute = "S";
                if (Matches(s.Buffer + s.Position, "S="))
                {
                    s.Position += 2u;
                    if (flag2)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    }

                    cRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF.m_S = s.ReadAttributeValue();
                    flag2 = true;
                    continue;
                }

                s.CurrentAttribute = "T";
                if (Matches(s.Buffer + s.Position, "T="))
                {
                    s.Position += 2u;
                    if (flag3)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                    }

                    cRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF.m_T = s.ReadAttributeValue();
                    flag3 = true;
                    continue;
                }

                s.CurrentAttribute = "BASE";
                if (Matches(s.Buffer + s.Position, "BASE="))
                {
                    s.Position += 5u;
                    if (flag4)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
                    }

                    cRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF.m_BASE = s.ReadAttributeValue();
                    flag4 = true;
                    continue;
                }

                s.CurrentAttribute = "BLUEPRINT-VALUE";
                if (Matches(s.Buffer + s.Position, "BLUEPRINT-VALUE="))
                {
                    s.Position += 16u;
                    if (flag5)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
                    }

                    cRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    flag5 = true;
                    continue;
                }

                s.CurrentAttribute = "INDEX";
                if (Matches(s.Buffer + s.Position, "INDEX="))
                {
                    s.Position += 6u;
                    if (flag6)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
                    }

                    cRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF.m_INDEX = s.ReadAttributeValue();
                    flag6 = true;
                    continue;
                }

                // The loop ends only at '>' or '/>'. Any other text is taken as an attribute this
                // class does not know and is skipped, so unknown attributes do not cause an error.
                if (s.Buffer[s.Position] == '>' || s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1u] == '>')
                {
                    break;
                }

                s.SkipUnknownAttribute();
            }

            s.CurrentAttribute = null;
            // DEST is the only required attribute; the check runs after the loop, so attributes
            // can appear in any order.
            if (!flag)
            {
                throw new XmlScanException(Error.MissingAttribute, "CRYPTO-PROVIDERCRYPTO-PROVIDER-DOCUMENTATION-REF", s.Location);
            }

            // A plain '>' means content follows; otherwise ScanAttributesEnd handles the rest of
            // the tag and reports whether content is to be read.
            bScanEndTag = true;
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanAttributesEnd();
            }

            if (bScanEndTag)
            {
                // The content is read in two parts, which are joined into m_Value; the whitespace
                // skipped afterwards leaves the caller at the next tag.
                string val = s.ReadContent();
                cRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF.m_Value = val + s.ReadContentTail();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return cRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF;
        }

        /// <summary>
        /// Compares text against raw buffer characters with no bounds check, returning false at the
        /// first difference and true for an empty pattern; callers first use EnsureCapacity to make
        /// at least text.Length characters available.
        /// </summary>
        private static unsafe bool Matches(char* p, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }

            return true;
        }
    }
}
