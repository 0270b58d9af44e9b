/*
 * Reads and writes one USER-DEFINED-FIELD-DEPLOYMENT XML element, and keeps its attributes and
 * child elements as fields of this class. Writing goes through ToXml, which wraps ToXmlInternal
 * and adds a line break at the end. ToXmlInternal emits the S, T and UUID attributes and then each
 * non-null child in a fixed order, calling that child's own ToXml. Reading starts at FromXml,
 * which opens an XmlStreamScanner on the string and hands it to Scan. Scan matches characters
 * directly in the scanner's Buffer at Position, passes each child to that type's Scan, and then
 * checks the child's closing tag itself. The child order in ToXmlInternal is the order Scan
 * expects, so written output can be read back.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_FIELD_DEPLOYMENT;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class USER_DEFINED_FIELD_DEPLOYMENT : ARIdentifiable
	{
		/// <summary>
		/// Written as the SHORT-NAME-FRAGMENTS element right after SHORT-NAME. Null means the
		/// element is not written, or that Scan did not find it.
		/// </summary>
		protected USER_DEFINED_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// FIELD-REF child. Scan fills it only when FIELD-REF comes after ANNOTATIONS and before
		/// GET.
		/// </summary>
		protected USER_DEFINED_FIELD_DEPLOYMENTFIELD_REF m_FIELD_REF;

		/// <summary>
		/// GET child. It has the same type as m_SET, and the two differ only in their tag name.
		/// </summary>
		protected USER_DEFINED_METHOD_DEPLOYMENT m_GET;

		/// <summary>
		/// NOTIFIER child, written and read between GET and SET. It is null when absent.
		/// </summary>
		protected USER_DEFINED_EVENT_DEPLOYMENT m_NOTIFIER;

		/// <summary>
		/// SET child. It is the last element Scan tests for, so anything after it is left for the
		/// caller.
		/// </summary>
		protected USER_DEFINED_METHOD_DEPLOYMENT m_SET;

		/// <summary>
		/// Each property stores and returns its field unchanged, with no checks. Assigning null
		/// removes that element from the next ToXml output.
		/// </summary>
		public USER_DEFINED_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		public USER_DEFINED_FIELD_DEPLOYMENTFIELD_REF FIELD_REF
		{
			get
			{
				return m_FIELD_REF;
			}
			set
			{
				m_FIELD_REF = value;
			}
		}

		public USER_DEFINED_METHOD_DEPLOYMENT GET
		{
			get
			{
				return m_GET;
			}
			set
			{
				m_GET = value;
			}
		}

		public USER_DEFINED_EVENT_DEPLOYMENT NOTIFIER
		{
			get
			{
				return m_NOTIFIER;
			}
			set
			{
				m_NOTIFIER = value;
			}
		}

		public USER_DEFINED_METHOD_DEPLOYMENT SET
		{
			get
			{
				return m_SET;
			}
			set
			{
				m_SET = value;
			}
		}

		/// <summary>
		/// Public entry point for writing. ToXmlInternal writes the whole element, including its
		/// end tag, and this method adds CR LF after it. Passing "USER-DEFINED-FIELD-DEPLOYMENT" as
		/// sType suppresses the xsi:type attribute.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			DesignByContract.Invariant();
			ToXmlInternal(sbXml, sTag, sType);
			// The line break comes after the end tag, so whatever is appended next starts on a new
			// line.
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag with its attributes, then the children, then the end tag, with no
		/// trailing line break.
		/// </summary>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate adds the fixed terms whether or not each attribute is present, and
			// counts each attribute value at eight per character. Example: sTag of 29 characters,
			// S and T null, UUID of 36 characters gives 5+29+5+0+5+0+8+288+29+12 = 381.
			int nCapacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 29 + 12;
			// The estimate is passed to Reserve before the first Append, so it covers the start
			// tag; child element text is not counted in it.
			sbXml.Reserve((uint)nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written for any sType other than this element's own type
			// name, and left out when they are equal.
			if (sType != "USER-DEFINED-FIELD-DEPLOYMENT")
			{
				sbXml.Append(" xsi:type=\"USER-DEFINED-FIELD-DEPLOYMENT\"");
			}
			// Each attribute is written only when its field is non-null. Values go through
			// AppendEscaped, while the attribute names are fixed text.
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
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			// The start tag is always closed with '>', never self-closed, even when every child is
			// null.
			sbXml.Append('>', '\r', '\n');
			// SHORT-NAME is written only when it is set, yet Scan throws Error.ELEMENT_FEHLT when
			// it is missing. An instance needs a short name for its output to be read back by
			// Scan.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			// FIELD-REF, GET, NOTIFIER and SET come last and in this order, the same order Scan
			// tests them in. Reordering these calls would produce XML from which Scan no longer
			// reads the children that moved.
			if (m_FIELD_REF != null)
			{
				m_FIELD_REF.ToXml(sbXml, "FIELD-REF", "USER-DEFINED-FIELD-DEPLOYMENTFIELD-REF");
			}
			if (m_GET != null)
			{
				m_GET.ToXml(sbXml, "GET", "USER-DEFINED-METHOD-DEPLOYMENT");
			}
			if (m_NOTIFIER != null)
			{
				m_NOTIFIER.ToXml(sbXml, "NOTIFIER", "USER-DEFINED-EVENT-DEPLOYMENT");
			}
			if (m_SET != null)
			{
				m_SET.ToXml(sbXml, "SET", "USER-DEFINED-METHOD-DEPLOYMENT");
			}
			// The end tag uses the same sTag as the start tag, so the caller's tag name appears on
			// both sides.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a full XML string whose root element must be USER-DEFINED-FIELD-DEPLOYMENT, as
		/// given to the scanner. The using block disposes of the scanner even when Scan throws. The
		/// end-tag flag from Scan is discarded, so this method does not itself check the root's
		/// closing tag.
		/// </summary>
		public static USER_DEFINED_FIELD_DEPLOYMENT FromXml(string sXml)
		{
			DesignByContract.Invariant();
			using (XmlScanner scanner = new XmlScanner(sXml, "USER-DEFINED-FIELD-DEPLOYMENT", false))
			{
				return Scan(scanner, out _);
			}
		}

		/// <summary>
		/// Parses one element whose start-tag name has already been consumed, with Position on the
		/// character just after it. The caller must match the closing tag itself when bScanEndTag
		/// is true, as each child block below does for its own child.
		/// </summary>
		internal static unsafe USER_DEFINED_FIELD_DEPLOYMENT Scan(XmlScanner s, out bool bScanEndTag)
		{
			USER_DEFINED_FIELD_DEPLOYMENT result = new USER_DEFINED_FIELD_DEPLOYMENT();
			// One flag per known attribute. The flags are used only to reject a second occurrence
			// of that attribute.
			bool bFoundS = false;
			bool bFoundT = false;
			bool bFoundUUID = false;
			// Each pass consumes one attribute, known or unknown. The loop ends only at '>' or
			// '/>', and neither is consumed inside it.
			while (true)
			{
				s.SkipWhitespace();
				// Five characters are enough for the longest prefix tested, "UUID=", so the
				// lookahead below can index up to Position + 4.
				s.Reserve(5);
				// CurrentAttribute holds the name being tried at each test and is set to null
				// after the loop.
				s.CurrentAttribute = "S";
				// A name must be followed directly by '='. With whitespace before '=', none of
				// these tests match, and the attribute goes to SkipAttribute as an unknown one.
				if (s.Buffer[(int)s.Position] == 'S' && s.Buffer[(int)(s.Position + 1)] == '=')
				{
					s.Position += 2;
					// A repeated S throws Error.WERT_IST_DOPPELT at the current location instead
					// of overwriting the first value.
					if (bFoundS)
					{
						throw new XmlScanException(Error.WERT_IST_DOPPELT, "S", s.Location);
					}
					// ReadAttributeValue starts right after '=', because Position has already
					// moved past the two characters "S=".
					result.m_S = s.ReadAttributeValue();
					bFoundS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (s.Buffer[(int)s.Position] == 'T' && s.Buffer[(int)(s.Position + 1)] == '=')
				{
					s.Position += 2;
					if (bFoundT)
					{
						throw new XmlScanException(Error.WERT_IST_DOPPELT, "T", s.Location);
					}
					result.m_T = s.ReadAttributeValue();
					bFoundT = true;
					continue;
				}
				s.CurrentAttribute = "UUID";
				// The five characters 'U','U','I','D','=' are compared at offsets 0 to 4, and the
				// next line adds 5 so that Position lands right after '='.
				if (s.Buffer[(int)s.Position] == 'U' && s.Buffer[(int)(s.Position + 1)] == 'U' && s.Buffer[(int)(s.Position + 2)] == 'I' && s.Buffer[(int)(s.Position + 3)] == 'D' && s.Buffer[(int)(s.Position + 4)] == '=')
				{
					s.Position += 5;
					if (bFoundUUID)
					{
						throw new XmlScanException(Error.WERT_IST_DOPPELT, "UUID", s.Location);
					}
					result.m_UUID = s.ReadAttributeValue();
					bFoundUUID = true;
					continue;
				}
				// Only a '>' or a '/>' at Position ends the loop; anything else goes on to
				// SkipAttribute.
				if (s.Buffer[(int)s.Position] == '>')
				{
					break;
				}
				if (s.Buffer[(int)s.Position] == '/' && s.Buffer[(int)(s.Position + 1)] == '>')
				{
					break;
				}
				// Any other attribute is skipped without being stored, including the xsi:type that
				// ToXmlInternal may write.
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
			// bScanEndTag stays true for the plain '>' case. Otherwise ScanStartTagEnd decides,
			// and a false result skips all child parsing below, leaving every child null.
			bScanEndTag = true;
			if (s.Buffer[(int)s.Position] == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Depth goes up by one while each child is tried and back down afterwards.
				// ElementStack at that depth names the child being tried, and the entry is written
				// even when that child turns out to be absent.
				s.Depth++;
				s.ElementStack[(int)s.Depth] = "SHORT-NAME";
				// Twelve characters are reserved: eleven for "<SHORT-NAME" plus one for the
				// character that IsNameEnd(11u) tests.
				s.Reserve(12);
				// Testing the character right after the name is what keeps "<SHORT-NAME-FRAGMENTS"
				// from being taken for "<SHORT-NAME", since their first eleven characters are the
				// same.
				if (s.Buffer[(int)s.Position] == '<' && s.Buffer[(int)(s.Position + 1)] == 'S' && s.Buffer[(int)(s.Position + 2)] == 'H' && s.Buffer[(int)(s.Position + 3)] == 'O' && s.Buffer[(int)(s.Position + 4)] == 'R' && s.Buffer[(int)(s.Position + 5)] == 'T' && s.Buffer[(int)(s.Position + 6)] == '-' && s.Buffer[(int)(s.Position + 7)] == 'N' && s.Buffer[(int)(s.Position + 8)] == 'A' && s.Buffer[(int)(s.Position + 9)] == 'M' && s.Buffer[(int)(s.Position + 10)] == 'E' && s.IsNameEnd(11u))
				{
					s.Position += 11;
					// IDENTIFIER.Scan reads the child's attributes and content. Its out flag says
					// whether a closing </SHORT-NAME> must be matched here.
					result.m_SHORT_NAME = IDENTIFIER.Scan(s, out bool bShortNameEnd);
					if (bShortNameEnd)
					{
						// Thirteen characters are reserved: twelve for "</SHORT-NAME" and one for
						// the '>' tested after it.
						s.Reserve(13);
						if (s.Buffer[(int)s.Position] != '<' || s.Buffer[(int)(s.Position + 1)] != '/' || s.Buffer[(int)(s.Position + 2)] != 'S' || s.Buffer[(int)(s.Position + 3)] != 'H' || s.Buffer[(int)(s.Position + 4)] != 'O' || s.Buffer[(int)(s.Position + 5)] != 'R' || s.Buffer[(int)(s.Position + 6)] != 'T' || s.Buffer[(int)(s.Position + 7)] != '-' || s.Buffer[(int)(s.Position + 8)] != 'N' || s.Buffer[(int)(s.Position + 9)] != 'A' || s.Buffer[(int)(s.Position + 10)] != 'M' || s.Buffer[(int)(s.Position + 11)] != 'E')
						{
							s.ThrowWrongEndTag("SHORT-NAME");
						}
						s.Position += 12;
						// A '>' right after the name is consumed directly. Anything else, such as
						// whitespace before '>', is handled by SkipToTagEnd.
						if (s.Buffer[(int)s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child. When the next tag is anything else,
					// including any of the optional children, parsing stops with
					// Error.ELEMENT_FEHLT.
					throw new XmlScanException(Error.ELEMENT_FEHLT, "SHORT-NAME", s.Location);
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				// From here on, every child is optional and is tried once, in a fixed order. A
				// missing child leaves its field null, and the next name is tested at the same
				// Position. A child that appears out of order or twice is not consumed and stays
				// at Position for the caller.
				s.ElementStack[(int)s.Depth] = "SHORT-NAME-FRAGMENTS";
				// Twenty-two characters are reserved: twenty-one for "<SHORT-NAME-FRAGMENTS" plus
				// the IsNameEnd character. Each later start-tag Reserve follows the same rule of
				// name length plus one, and so does each end-tag Reserve for its closing name.
				s.Reserve(22);
				if (s.Buffer[(int)s.Position] == '<' && s.Buffer[(int)(s.Position + 1)] == 'S' && s.Buffer[(int)(s.Position + 2)] == 'H' && s.Buffer[(int)(s.Position + 3)] == 'O' && s.Buffer[(int)(s.Position + 4)] == 'R' && s.Buffer[(int)(s.Position + 5)] == 'T' && s.Buffer[(int)(s.Position + 6)] == '-' && s.Buffer[(int)(s.Position + 7)] == 'N' && s.Buffer[(int)(s.Position + 8)] == 'A' && s.Buffer[(int)(s.Position + 9)] == 'M' && s.Buffer[(int)(s.Position + 10)] == 'E' && s.Buffer[(int)(s.Position + 11)] == '-' && s.Buffer[(int)(s.Position + 12)] == 'F' && s.Buffer[(int)(s.Position + 13)] == 'R' && s.Buffer[(int)(s.Position + 14)] == 'A' && s.Buffer[(int)(s.Position + 15)] == 'G' && s.Buffer[(int)(s.Position + 16)] == 'M' && s.Buffer[(int)(s.Position + 17)] == 'E' && s.Buffer[(int)(s.Position + 18)] == 'N' && s.Buffer[(int)(s.Position + 19)] == 'T' && s.Buffer[(int)(s.Position + 20)] == 'S' && s.IsNameEnd(21u))
				{
					s.Position += 21;
					// The fragments type parses its own content. Only its out flag decides whether
					// the closing tag is checked here.
					result.m_SHORT_NAME_FRAGMENTS = USER_DEFINED_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS.Scan(s, out bool bFragmentsEnd);
					if (bFragmentsEnd)
					{
						s.Reserve(23);
						if (s.Buffer[(int)s.Position] != '<' || s.Buffer[(int)(s.Position + 1)] != '/' || s.Buffer[(int)(s.Position + 2)] != 'S' || s.Buffer[(int)(s.Position + 3)] != 'H' || s.Buffer[(int)(s.Position + 4)] != 'O' || s.Buffer[(int)(s.Position + 5)] != 'R' || s.Buffer[(int)(s.Position + 6)] != 'T' || s.Buffer[(int)(s.Position + 7)] != '-' || s.Buffer[(int)(s.Position + 8)] != 'N' || s.Buffer[(int)(s.Position + 9)] != 'A' || s.Buffer[(int)(s.Position + 10)] != 'M' || s.Buffer[(int)(s.Position + 11)] != 'E' || s.Buffer[(int)(s.Position + 12)] != '-' || s.Buffer[(int)(s.Position + 13)] != 'F' || s.Buffer[(int)(s.Position + 14)] != 'R' || s.Buffer[(int)(s.Position + 15)] != 'A' || s.Buffer[(int)(s.Position + 16)] != 'G' || s.Buffer[(int)(s.Position + 17)] != 'M' || s.Buffer[(int)(s.Position + 18)] != 'E' || s.Buffer[(int)(s.Position + 19)] != 'N' || s.Buffer[(int)(s.Position + 20)] != 'T' || s.Buffer[(int)(s.Position + 21)] != 'S')
						{
							s.ThrowWrongEndTag("SHORT-NAME-FRAGMENTS");
						}
						s.Position += 22;
						if (s.Buffer[(int)s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[(int)s.Depth] = "LONG-NAME";
				s.Reserve(11);
				if (s.Buffer[(int)s.Position] == '<' && s.Buffer[(int)(s.Position + 1)] == 'L' && s.Buffer[(int)(s.Position + 2)] == 'O' && s.Buffer[(int)(s.Position + 3)] == 'N' && s.Buffer[(int)(s.Position + 4)] == 'G' && s.Buffer[(int)(s.Position + 5)] == '-' && s.Buffer[(int)(s.Position + 6)] == 'N' && s.Buffer[(int)(s.Position + 7)] == 'A' && s.Buffer[(int)(s.Position + 8)] == 'M' && s.Buffer[(int)(s.Position + 9)] == 'E' && s.IsNameEnd(10u))
				{
					s.Position += 10;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bool bLongNameEnd);
					if (bLongNameEnd)
					{
						s.Reserve(12);
						if (s.Buffer[(int)s.Position] != '<' || s.Buffer[(int)(s.Position + 1)] != '/' || s.Buffer[(int)(s.Position + 2)] != 'L' || s.Buffer[(int)(s.Position + 3)] != 'O' || s.Buffer[(int)(s.Position + 4)] != 'N' || s.Buffer[(int)(s.Position + 5)] != 'G' || s.Buffer[(int)(s.Position + 6)] != '-' || s.Buffer[(int)(s.Position + 7)] != 'N' || s.Buffer[(int)(s.Position + 8)] != 'A' || s.Buffer[(int)(s.Position + 9)] != 'M' || s.Buffer[(int)(s.Position + 10)] != 'E')
						{
							s.ThrowWrongEndTag("LONG-NAME");
						}
						s.Position += 11;
						if (s.Buffer[(int)s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[(int)s.Depth] = "DESC";
				s.Reserve(6);
				if (s.Buffer[(int)s.Position] == '<' && s.Buffer[(int)(s.Position + 1)] == 'D' && s.Buffer[(int)(s.Position + 2)] == 'E' && s.Buffer[(int)(s.Position + 3)] == 'S' && s.Buffer[(int)(s.Position + 4)] == 'C' && s.IsNameEnd(5u))
				{
					s.Position += 5;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bool bDescEnd);
					if (bDescEnd)
					{
						s.Reserve(7);
						if (s.Buffer[(int)s.Position] != '<' || s.Buffer[(int)(s.Position + 1)] != '/' || s.Buffer[(int)(s.Position + 2)] != 'D' || s.Buffer[(int)(s.Position + 3)] != 'E' || s.Buffer[(int)(s.Position + 4)] != 'S' || s.Buffer[(int)(s.Position + 5)] != 'C')
						{
							s.ThrowWrongEndTag("DESC");
						}
						s.Position += 6;
						if (s.Buffer[(int)s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[(int)s.Depth] = "CATEGORY";
				s.Reserve(10);
				if (s.Buffer[(int)s.Position] == '<' && s.Buffer[(int)(s.Position + 1)] == 'C' && s.Buffer[(int)(s.Position + 2)] == 'A' && s.Buffer[(int)(s.Position + 3)] == 'T' && s.Buffer[(int)(s.Position + 4)] == 'E' && s.Buffer[(int)(s.Position + 5)] == 'G' && s.Buffer[(int)(s.Position + 6)] == 'O' && s.Buffer[(int)(s.Position + 7)] == 'R' && s.Buffer[(int)(s.Position + 8)] == 'Y' && s.IsNameEnd(9u))
				{
					s.Position += 9;
					result.m_CATEGORY = CATEGORY_STRING.Scan(s, out bool bCategoryEnd);
					if (bCategoryEnd)
					{
						s.Reserve(11);
						if (s.Buffer[(int)s.Position] != '<' || s.Buffer[(int)(s.Position + 1)] != '/' || s.Buffer[(int)(s.Position + 2)] != 'C' || s.Buffer[(int)(s.Position + 3)] != 'A' || s.Buffer[(int)(s.Position + 4)] != 'T' || s.Buffer[(int)(s.Position + 5)] != 'E' || s.Buffer[(int)(s.Position + 6)] != 'G' || s.Buffer[(int)(s.Position + 7)] != 'O' || s.Buffer[(int)(s.Position + 8)] != 'R' || s.Buffer[(int)(s.Position + 9)] != 'Y')
						{
							s.ThrowWrongEndTag("CATEGORY");
						}
						s.Position += 10;
						if (s.Buffer[(int)s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[(int)s.Depth] = "ADMIN-DATA";
				s.Reserve(12);
				if (s.Buffer[(int)s.Position] == '<' && s.Buffer[(int)(s.Position + 1)] == 'A' && s.Buffer[(int)(s.Position + 2)] == 'D' && s.Buffer[(int)(s.Position + 3)] == 'M' && s.Buffer[(int)(s.Position + 4)] == 'I' && s.Buffer[(int)(s.Position + 5)] == 'N' && s.Buffer[(int)(s.Position + 6)] == '-' && s.Buffer[(int)(s.Position + 7)] == 'D' && s.Buffer[(int)(s.Position + 8)] == 'A' && s.Buffer[(int)(s.Position + 9)] == 'T' && s.Buffer[(int)(s.Position + 10)] == 'A' && s.IsNameEnd(11u))
				{
					s.Position += 11;
					// As with every child, the element's own parser leaves the closing tag unread,
					// and this block matches it.
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bool bAdminDataEnd);
					if (bAdminDataEnd)
					{
						s.Reserve(13);
						if (s.Buffer[(int)s.Position] != '<' || s.Buffer[(int)(s.Position + 1)] != '/' || s.Buffer[(int)(s.Position + 2)] != 'A' || s.Buffer[(int)(s.Position + 3)] != 'D' || s.Buffer[(int)(s.Position + 4)] != 'M' || s.Buffer[(int)(s.Position + 5)] != 'I' || s.Buffer[(int)(s.Position + 6)] != 'N' || s.Buffer[(int)(s.Position + 7)] != '-' || s.Buffer[(int)(s.Position + 8)] != 'D' || s.Buffer[(int)(s.Position + 9)] != 'A' || s.Buffer[(int)(s.Position + 10)] != 'T' || s.Buffer[(int)(s.Position + 11)] != 'A')
						{
							s.ThrowWrongEndTag("ADMIN-DATA");
						}
						s.Position += 12;
						if (s.Buffer[(int)s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[(int)s.Depth] = "INTRODUCTION";
				s.Reserve(14);
				if (s.Buffer[(int)s.Position] == '<' && s.Buffer[(int)(s.Position + 1)] == 'I' && s.Buffer[(int)(s.Position + 2)] == 'N' && s.Buffer[(int)(s.Position + 3)] == 'T' && s.Buffer[(int)(s.Position + 4)] == 'R' && s.Buffer[(int)(s.Position + 5)] == 'O' && s.Buffer[(int)(s.Position + 6)] == 'D' && s.Buffer[(int)(s.Position + 7)] == 'U' && s.Buffer[(int)(s.Position + 8)] == 'C' && s.Buffer[(int)(s.Position + 9)] == 'T' && s.Buffer[(int)(s.Position + 10)] == 'I' && s.Buffer[(int)(s.Position + 11)] == 'O' && s.Buffer[(int)(s.Position + 12)] == 'N' && s.IsNameEnd(13u))
				{
					s.Position += 13;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bool bIntroductionEnd);
					if (bIntroductionEnd)
					{
						s.Reserve(15);
						if (s.Buffer[(int)s.Position] != '<' || s.Buffer[(int)(s.Position + 1)] != '/' || s.Buffer[(int)(s.Position + 2)] != 'I' || s.Buffer[(int)(s.Position + 3)] != 'N' || s.Buffer[(int)(s.Position + 4)] != 'T' || s.Buffer[(int)(s.Position + 5)] != 'R' || s.Buffer[(int)(s.Position + 6)] != 'O' || s.Buffer[(int)(s.Position + 7)] != 'D' || s.Buffer[(int)(s.Position + 8)] != 'U' || s.Buffer[(int)(s.Position + 9)] != 'C' || s.Buffer[(int)(s.Position + 10)] != 'T' || s.Buffer[(int)(s.Position + 11)] != 'I' || s.Buffer[(int)(s.Position + 12)] != 'O' || s.Buffer[(int)(s.Position + 13)] != 'N')
						{
							s.ThrowWrongEndTag("INTRODUCTION");
						}
						s.Position += 14;
						if (s.Buffer[(int)s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[(int)s.Depth] = "ANNOTATIONS";
				s.Reserve(13);
				if (s.Buffer[(int)s.Position] == '<' && s.Buffer[(int)(s.Position + 1)] == 'A' && s.Buffer[(int)(s.Position + 2)] == 'N' && s.Buffer[(int)(s.Position + 3)] == 'N' && s.Buffer[(int)(s.Position + 4)] == 'O' && s.Buffer[(int)(s.Position + 5)] == 'T' && s.Buffer[(int)(s.Position + 6)] == 'A' && s.Buffer[(int)(s.Position + 7)] == 'T' && s.Buffer[(int)(s.Position + 8)] == 'I' && s.Buffer[(int)(s.Position + 9)] == 'O' && s.Buffer[(int)(s.Position + 10)] == 'N' && s.Buffer[(int)(s.Position + 11)] == 'S' && s.IsNameEnd(12u))
				{
					s.Position += 12;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bool bAnnotationsEnd);
					if (bAnnotationsEnd)
					{
						s.Reserve(14);
						if (s.Buffer[(int)s.Position] != '<' || s.Buffer[(int)(s.Position + 1)] != '/' || s.Buffer[(int)(s.Position + 2)] != 'A' || s.Buffer[(int)(s.Position + 3)] != 'N' || s.Buffer[(int)(s.Position + 4)] != 'N' || s.Buffer[(int)(s.Position + 5)] != 'O' || s.Buffer[(int)(s.Position + 6)] != 'T' || s.Buffer[(int)(s.Position + 7)] != 'A' || s.Buffer[(int)(s.Position + 8)] != 'T' || s.Buffer[(int)(s.Position + 9)] != 'I' || s.Buffer[(int)(s.Position + 10)] != 'O' || s.Buffer[(int)(s.Position + 11)] != 'N' || s.Buffer[(int)(s.Position + 12)] != 'S')
						{
							s.ThrowWrongEndTag("ANNOTATIONS");
						}
						s.Position += 13;
						if (s.Buffer[(int)s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[(int)s.Depth] = "FIELD-REF";
				s.Reserve(11);
				// FIELD-REF is tested only after ANNOTATIONS, so a FIELD-REF written before any
				// earlier child is not found here.
				if (s.Buffer[(int)s.Position] == '<' && s.Buffer[(int)(s.Position + 1)] == 'F' && s.Buffer[(int)(s.Position + 2)] == 'I' && s.Buffer[(int)(s.Position + 3)] == 'E' && s.Buffer[(int)(s.Position + 4)] == 'L' && s.Buffer[(int)(s.Position + 5)] == 'D' && s.Buffer[(int)(s.Position + 6)] == '-' && s.Buffer[(int)(s.Position + 7)] == 'R' && s.Buffer[(int)(s.Position + 8)] == 'E' && s.Buffer[(int)(s.Position + 9)] == 'F' && s.IsNameEnd(10u))
				{
					s.Position += 10;
					result.m_FIELD_REF = USER_DEFINED_FIELD_DEPLOYMENTFIELD_REF.Scan(s, out bool bFieldRefEnd);
					if (bFieldRefEnd)
					{
						s.Reserve(12);
						if (s.Buffer[(int)s.Position] != '<' || s.Buffer[(int)(s.Position + 1)] != '/' || s.Buffer[(int)(s.Position + 2)] != 'F' || s.Buffer[(int)(s.Position + 3)] != 'I' || s.Buffer[(int)(s.Position + 4)] != 'E' || s.Buffer[(int)(s.Position + 5)] != 'L' || s.Buffer[(int)(s.Position + 6)] != 'D' || s.Buffer[(int)(s.Position + 7)] != '-' || s.Buffer[(int)(s.Position + 8)] != 'R' || s.Buffer[(int)(s.Position + 9)] != 'E' || s.Buffer[(int)(s.Position + 10)] != 'F')
						{
							s.ThrowWrongEndTag("FIELD-REF");
						}
						s.Position += 11;
						if (s.Buffer[(int)s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[(int)s.Depth] = "GET";
				s.Reserve(5);
				// GET and SET both parse into USER_DEFINED_METHOD_DEPLOYMENT, and only the tag
				// name tells them apart. A GET placed after SET is not read here.
				if (s.Buffer[(int)s.Position] == '<' && s.Buffer[(int)(s.Position + 1)] == 'G' && s.Buffer[(int)(s.Position + 2)] == 'E' && s.Buffer[(int)(s.Position + 3)] == 'T' && s.IsNameEnd(4u))
				{
					s.Position += 4;
					result.m_GET = USER_DEFINED_METHOD_DEPLOYMENT.Scan(s, out bool bGetEnd);
					if (bGetEnd)
					{
						s.Reserve(6);
						if (s.Buffer[(int)s.Position] != '<' || s.Buffer[(int)(s.Position + 1)] != '/' || s.Buffer[(int)(s.Position + 2)] != 'G' || s.Buffer[(int)(s.Position + 3)] != 'E' || s.Buffer[(int)(s.Position + 4)] != 'T')
						{
							s.ThrowWrongEndTag("GET");
						}
						s.Position += 5;
						if (s.Buffer[(int)s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[(int)s.Depth] = "NOTIFIER";
				s.Reserve(10);
				if (s.Buffer[(int)s.Position] == '<' && s.Buffer[(int)(s.Position + 1)] == 'N' && s.Buffer[(int)(s.Position + 2)] == 'O' && s.Buffer[(int)(s.Position + 3)] == 'T' && s.Buffer[(int)(s.Position + 4)] == 'I' && s.Buffer[(int)(s.Position + 5)] == 'F' && s.Buffer[(int)(s.Position + 6)] == 'I' && s.Buffer[(int)(s.Position + 7)] == 'E' && s.Buffer[(int)(s.Position + 8)] == 'R' && s.IsNameEnd(9u))
				{
					s.Position += 9;
					// NOTIFIER uses USER_DEFINED_EVENT_DEPLOYMENT, and its closing tag is matched
					// here like those of the other children.
					result.m_NOTIFIER = USER_DEFINED_EVENT_DEPLOYMENT.Scan(s, out bool bNotifierEnd);
					if (bNotifierEnd)
					{
						s.Reserve(11);
						if (s.Buffer[(int)s.Position] != '<' || s.Buffer[(int)(s.Position + 1)] != '/' || s.Buffer[(int)(s.Position + 2)] != 'N' || s.Buffer[(int)(s.Position + 3)] != 'O' || s.Buffer[(int)(s.Position + 4)] != 'T' || s.Buffer[(int)(s.Position + 5)] != 'I' || s.Buffer[(int)(s.Position + 6)] != 'F' || s.Buffer[(int)(s.Position + 7)] != 'I' || s.Buffer[(int)(s.Position + 8)] != 'E' || s.Buffer[(int)(s.Position + 9)] != 'R')
						{
							s.ThrowWrongEndTag("NOTIFIER");
						}
						s.Position += 10;
						if (s.Buffer[(int)s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[(int)s.Depth] = "SET";
				s.Reserve(5);
				if (s.Buffer[(int)s.Position] == '<' && s.Buffer[(int)(s.Position + 1)] == 'S' && s.Buffer[(int)(s.Position + 2)] == 'E' && s.Buffer[(int)(s.Position + 3)] == 'T' && s.IsNameEnd(4u))
				{
					s.Position += 4;
					result.m_SET = USER_DEFINED_METHOD_DEPLOYMENT.Scan(s, out bool bSetEnd);
					if (bSetEnd)
					{
						s.Reserve(6);
						if (s.Buffer[(int)s.Position] != '<' || s.Buffer[(int)(s.Position + 1)] != '/' || s.Buffer[(int)(s.Position + 2)] != 'S' || s.Buffer[(int)(s.Position + 3)] != 'E' || s.Buffer[(int)(s.Position + 4)] != 'T')
						{
							s.ThrowWrongEndTag("SET");
						}
						s.Position += 5;
						if (s.Buffer[(int)s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				// Depth is back at its starting value. Whitespace is skipped so the caller can
				// compare its closing tag at Position directly.
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				// No children are read in this case: only whitespace after the start tag is
				// skipped, and every child field stays null.
				s.SkipWhitespace();
			}
			// The instance is returned with its own closing tag, if there is one, still unread.
			return result;
		}
	}
}
