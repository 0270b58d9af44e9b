/*
 * Converts an element with optional S and T attributes and two optional children, MANDATORY then
 * PARAMETER, to and from XML text. ToXmlInternal writes the start tag, the attributes that are
 * set, any non-null children and the end tag. FromXml wraps the string in a scanner and calls
 * FromXmlInternal, which moves the scanner's shared position m_nPos over the attributes and then
 * tries each child in fixed order. Each child body is parsed by that child type's own
 * FromXmlInternal; this code then checks the child's closing tag when the returned flag is true.
 * Both public entry points call VToolbox.INSTANCE.require() first.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_ENDPOINT_ARGUMENT;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	// Tag 'REST-ENDPOINT-ARGUMENT'
	public partial class REST_ENDPOINT_ARGUMENT : ARObjectBase
	{
		#region Implementation

		/// <summary>
		/// Null means the element is left out on write and was absent on read; the same holds for
		/// m_PARAMETER.
		/// </summary>
		protected BOOLEAN m_MANDATORY;
		protected REST_ENDPOINT_ARGUMENTPARAMETER m_PARAMETER;
		#endregion

		#region Properties

		// Property MANDATORY
		public BOOLEAN MANDATORY
		{
			get { return m_MANDATORY; }
			set { m_MANDATORY = value; }
		}

		// Property PARAMETER
		public REST_ENDPOINT_ARGUMENTPARAMETER PARAMETER
		{
			get { return m_PARAMETER; }
			set { m_PARAMETER = value; }
		}
		#endregion

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Worked example: for tag "ARG" with a 2-character S and no T this gives
			// 5+3+5+16+5+0+22+12 = 68 characters to reserve.
			int nLength = 5 + sTag.Length + 5 // xsi:type
				+ (m_S != null ? (m_S.Length * 8) : 0)
				+ 5 + (m_T != null ? (m_T.Length * 8) : 0)
				+ 22 + 12; // S= T="

			// Rough estimate.
			sbXml.Reserve((uint)(nLength));

			sbXml.Append('<');
			sbXml.Append(sTag);

			// Add inherited type
			if (sType != "REST-ENDPOINT-ARGUMENT")
			{
				// Written only when the caller's expected type differs, so a call with sType
				// "REST-ENDPOINT-ARGUMENT" emits no xsi:type.
				sbXml.Append(" xsi:type=\"REST-ENDPOINT-ARGUMENT\"");
			}

			// Append all attributes
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.Append((string)m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.Append((string)m_T);
				sbXml.Append('"');
			}
			// The start tag is always closed with '>' and a line break, so this method never
			// writes a self-closing element, even with no children.
			sbXml.Append('>', '\r', '\n');

			// Append elements
			if (m_MANDATORY != null)
			{
				// Children are written as MANDATORY then PARAMETER because FromXmlInternal tests
				// for them only in that order; a reversed order would leave MANDATORY unread.
				m_MANDATORY.ToXml(sbXml, "MANDATORY", "BOOLEAN");
			}
			if (m_PARAMETER != null)
			{
				m_PARAMETER.ToXml(sbXml, "PARAMETER");
			}
			sbXml.AppendEndTag(sTag);
		}

		#region FromXml
		/// <summary>
		/// Reads from an XML string.
		/// </summary>
		/// <exception><see cref="XmlScanException"/> if error in XML string</exception>
		/// <param name="sXml">XML string</param>
		/// <returns>New instance (including child elements) translated from the XML string</returns>
		public static REST_ENDPOINT_ARGUMENT FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is disposed by the using block, and the end-tag flag from
			// FromXmlInternal is discarded.
			using (XmlScanner s = new XmlScanner(sXml, "REST-ENDPOINT-ARGUMENT", false))
			{
				return FromXmlInternal(s, out _);
			}

		}

		internal static unsafe REST_ENDPOINT_ARGUMENT FromXmlInternal(XmlScanner s, out bool bScanEndTag)
		{
			REST_ENDPOINT_ARGUMENT obj = new REST_ENDPOINT_ARGUMENT();

			// Each flag is set when its attribute is first read, so a second S or T throws
			// DuplicateXmlAttribute.
			bool bFirst_S = false; // to get error messages when attributes appear more than once in XML
			bool bFirst_T = false; // to get error messages when attributes appear more than once in XML

			// Each pass reads one attribute or stops at '>' or "/>"; ExpectTxt(2) is requested
			// before the two-character peeks at m_nPos and m_nPos+1.
			while (true)
			{
				s.SkipWhiteSpace();

				// Find the start of an attribute.

				s.ExpectTxt(2);
				s.m_sTag = "S";
				if (s.m_s[s.m_nPos] == 'S'
					&& s.m_s[s.m_nPos + 1] == '=')
				{
					s.m_nPos += 2;
					if (bFirst_S)
					{
						throw new XmlScanException(Error.DuplicateXmlAttribute, "S", s.m_gsCurrentErrorLine);
					}
					bFirst_S = true;
					obj.m_S = s.ExpectAstring();
					continue;
				}

				s.m_sTag = "T";
				if (s.m_s[s.m_nPos] == 'T'
					&& s.m_s[s.m_nPos + 1] == '=')
				{
					s.m_nPos += 2;
					if (bFirst_T)
					{
						throw new XmlScanException(Error.DuplicateXmlAttribute, "T", s.m_gsCurrentErrorLine);
					}
					bFirst_T = true;
					obj.m_T = s.ExpectAstring();
					continue;
				}

				// Skip to '>' or "/>"
				if (s.m_s[s.m_nPos] == '>')
				{
					break;
				}
				if (s.m_s[s.m_nPos] == '/' && s.m_s[s.m_nPos + 1] == '>')
				{
					break;
				}
				// Any other text, for example an attribute "X=", is passed to
				// SkipBadAttribOrElement and the loop tries again.
				s.SkipBadAttribOrElement();
			}
			s.m_sTag = null;

			// End of attributes.
			// Check if empty element (with just attributes, no child elements).
			// In that case return.

			bScanEndTag = true;
			// On '>' children may follow; otherwise the "/>" form is handled and ExpectEndTag's
			// result becomes the out flag.
			if (s.m_s[s.m_nPos] == '>')
			{
				++s.m_nPos;
			}
			else
			{
				// The end tag was on the form /> and has been skipped.
				bScanEndTag = s.ExpectEndTag();
			}
			if (bScanEndTag)
			{
				// Read <MANDATORY>
				s.SkipWhiteSpace();
				// The depth is raised and the expected child name recorded before the test, then
				// lowered at 226 whether or not the child was present.
				s.m_nTargetDepth++;
				s.m_asTargetTagElements[s.m_nTargetDepth] = "MANDATORY";
				// 11 characters cover "<MANDATORY" (10) plus the one character IsTagEnd(10)
				// inspects.
				s.ExpectTxt(11);
				if (s.m_s[s.m_nPos] == '<'
					&& s.m_s[s.m_nPos + 1] == 'M'
					&& s.m_s[s.m_nPos + 2] == 'A'
					&& s.m_s[s.m_nPos + 3] == 'N'
					&& s.m_s[s.m_nPos + 4] == 'D'
					&& s.m_s[s.m_nPos + 5] == 'A'
					&& s.m_s[s.m_nPos + 6] == 'T'
					&& s.m_s[s.m_nPos + 7] == 'O'
					&& s.m_s[s.m_nPos + 8] == 'R'
					&& s.m_s[s.m_nPos + 9] == 'Y'
					&& s.IsTagEnd(10))
				{
					s.m_nPos += 10;
					bool bScanEndTag1_;
					// A missing MANDATORY raises no error here and leaves the field null.
					obj.m_MANDATORY = BOOLEAN.FromXmlInternal(s, out bScanEndTag1_);
					if (bScanEndTag1_)
					{
						// 12 characters cover "</MANDATORY" (11) plus the character tested for '>'
						// below.
						s.ExpectTxt(12);
						// Verify end element name
						if (s.m_s[s.m_nPos] != '<'
						 || s.m_s[s.m_nPos + 1] != '/'
						 || s.m_s[s.m_nPos + 2] != 'M'
						 || s.m_s[s.m_nPos + 3] != 'A'
						 || s.m_s[s.m_nPos + 4] != 'N'
						 || s.m_s[s.m_nPos + 5] != 'D'
						 || s.m_s[s.m_nPos + 6] != 'A'
						 || s.m_s[s.m_nPos + 7] != 'T'
						 || s.m_s[s.m_nPos + 8] != 'O'
						 || s.m_s[s.m_nPos + 9] != 'R'
						 || s.m_s[s.m_nPos + 10] != 'Y')
						{
							s.NoEndTag("MANDATORY");
						}
						s.m_nPos += 11; // Skip </MANDATORY>

						// A '>' right after the name is consumed here; anything else is left to
						// ExpectEndTag.
						if (s.m_s[s.m_nPos] == '>')
						{
							++s.m_nPos;
						}
						else
						{
							s.ExpectEndTag();
						}
					}
				}
				s.m_nTargetDepth--;

				// Read <PARAMETER>
				s.SkipWhiteSpace();
				s.m_nTargetDepth++;
				s.m_asTargetTagElements[s.m_nTargetDepth] = "PARAMETER";
				s.ExpectTxt(11);
				if (s.m_s[s.m_nPos] == '<'
					&& s.m_s[s.m_nPos + 1] == 'P'
					&& s.m_s[s.m_nPos + 2] == 'A'
					&& s.m_s[s.m_nPos + 3] == 'R'
					&& s.m_s[s.m_nPos + 4] == 'A'
					&& s.m_s[s.m_nPos + 5] == 'M'
					&& s.m_s[s.m_nPos + 6] == 'E'
					&& s.m_s[s.m_nPos + 7] == 'T'
					&& s.m_s[s.m_nPos + 8] == 'E'
					&& s.m_s[s.m_nPos + 9] == 'R'
					&& s.IsTagEnd(10))
				{
					s.m_nPos += 10;
					bool bScanEndTag2_;
					obj.m_PARAMETER = REST_ENDPOINT_ARGUMENTPARAMETER.FromXmlInternal(s, out bScanEndTag2_);
					if (bScanEndTag2_)
					{
						s.ExpectTxt(12);
						// Verify end element name
						if (s.m_s[s.m_nPos] != '<'
						 || s.m_s[s.m_nPos + 1] != '/'
						 || s.m_s[s.m_nPos + 2] != 'P'
						 || s.m_s[s.m_nPos + 3] != 'A'
						 || s.m_s[s.m_nPos + 4] != 'R'
						 || s.m_s[s.m_nPos + 5] != 'A'
						 || s.m_s[s.m_nPos + 6] != 'M'
						 || s.m_s[s.m_nPos + 7] != 'E'
						 || s.m_s[s.m_nPos + 8] != 'T'
						 || s.m_s[s.m_nPos + 9] != 'E'
						 || s.m_s[s.m_nPos + 10] != 'R')
						{
							s.NoEndTag("PARAMETER");
						}
						s.m_nPos += 11; // Skip </PARAMETER>

						if (s.m_s[s.m_nPos] == '>')
						{
							++s.m_nPos;
						}
						else
						{
							s.ExpectEndTag();
						}
					}
				}
				s.m_nTargetDepth--;

				// Trailing whitespace is skipped so the caller finds its own closing tag at
				// m_nPos.
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}

			// An unrecognised child is not consumed here and stays at m_nPos for the caller.
			return obj;
		}
		#endregion
	} // class REST_ENDPOINT_ARGUMENT
} // namespace ValreRex.ASLL
