/*
 * Converts a diagnostic response-on-event class between XML text and an object: the S, T and UUID
 * attributes, plus up to twelve child elements in one fixed order. Writing starts in ToXml, which
 * calls WriteXmlElement to emit the start tag, the non-null attributes and each non-null child
 * through that child's own ToXml, then the end tag. Reading starts in FromXml, which opens a
 * scanner over the string and passes it to FromXmlScan. FromXmlScan matches attribute and tag
 * names by comparing raw UTF-16 characters in the scanner buffer and hands each child's content to
 * that child type's FromXmlScan. The scanner's Position, Depth and ElementPath are shared state
 * that every step advances and restores, and both directions use the same child order.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// DIAGNOSTIC-RESPONSE-ON-EVENT-CLASS
	/// </summary>
	public class DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS : ARIdentifiable
	{
		/// <summary>
		/// SHORT-NAME-FRAGMENTS
		/// </summary>
		protected DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		/// <summary>
		/// VARIATION-POINT
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT = null;
		/// <summary>
		/// ACCESS-PERMISSION-REF
		/// </summary>
		protected DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF = null;
		/// <summary>
		/// ACCESS-PERMISSION-VALIDITY
		/// </summary>
		protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY = null;
		/// <summary>
		/// INTER-MESSAGE-TIME
		/// </summary>
		protected TIME_VALUE m_INTER_MESSAGE_TIME = null;
		/// <summary>
		/// SHORT-NAME-FRAGMENTS
		/// </summary>
		public DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			// Plain accessor with no checks. A null value means WriteXmlElement omits the
			// SHORT-NAME-FRAGMENTS child, and it is also the value FromXmlScan leaves when that
			// element is absent.
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		/// <summary>
		/// VARIATION-POINT
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			// Setting null here drops VARIATION-POINT from the written output; FromXmlScan assigns
			// whatever the child reader returns.
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		/// <summary>
		/// ACCESS-PERMISSION-REF
		/// </summary>
		public DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
		{
			get { return m_ACCESS_PERMISSION_REF; }
			set { m_ACCESS_PERMISSION_REF = value; }
		}
		/// <summary>
		/// ACCESS-PERMISSION-VALIDITY
		/// </summary>
		public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY
		{
			// No validation on assignment; whatever object is stored is written as-is through its
			// own ToXml under the ACCESS-PERMISSION-VALIDITY tag.
			get { return m_ACCESS_PERMISSION_VALIDITY; }
			set { m_ACCESS_PERMISSION_VALIDITY = value; }
		}
		/// <summary>
		/// INTER-MESSAGE-TIME
		/// </summary>
		public TIME_VALUE INTER_MESSAGE_TIME
		{
			get { return m_INTER_MESSAGE_TIME; }
			set { m_INTER_MESSAGE_TIME = value; }
		}
		/// <summary>
		/// Write DIAGNOSTIC-RESPONSE-ON-EVENT-CLASS to an XML stream.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The culture check runs before anything is appended; FromXml makes the same call
			// before scanning, so both directions go through it.
			CultureCheck.AssertDecimalSeparator();

			// WriteXmlElement stops right after the end tag; the CR LF pair after it is added only
			// on this public path.
			this.WriteXmlElement(sbXml, sTag, sType);
			sbXml.Append('\r');
			sbXml.Append('\n');
		}
		internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The space estimate is five units plus the tag length, then per attribute a fixed
			// five or eight units plus eight per value character, plus fixed extra room. For
			// example, with sTag of 7 characters, S of 2 characters, and T and UUID null, the sum
			// is 5+7+5+16+5+0+8+0+34+6+6 = 92.
			int nCapacity =
				5 + sTag.Length
				+ 5 + ((m_S == null) ? 0 : (m_S.Length * 8))
				+ 5 + ((m_T == null) ? 0 : (m_T.Length * 8))
				+ 8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8))
				+ 34
				+ 6 + 6; // reserve a bit more capacity here, because following Append()s do not include the check if need resize indeed

			// Room is reserved once, so every start-tag append up to the '>' depends on this sum;
			// adding another attribute means growing the estimate above as well.
			sbXml.EnsureCapacity((uint)nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// class's own name. Passing exactly that name omits the attribute.
			if (sType != "DIAGNOSTIC-RESPONSE-ON-EVENT-CLASS")
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-RESPONSE-ON-EVENT-CLASS\"");

			// XmlEncode with max. expected length
			if (m_S != null)
			{
				// Attributes are written in the fixed order S, T, UUID, each only when its field
				// is non-null, so a null field leaves no attribute at all.
				sbXml.Append(" S=\"");
				sbXml.AppendXmlEncoded(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXmlEncoded(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendXmlEncoded(m_UUID);
				sbXml.Append('"');
			}

			// The start tag is always closed with '>' and a CR LF, even when no child follows, so
			// this code never writes the '/>' form.
			sbXml.Append('>');
			sbXml.Append('\r');
			sbXml.Append('\n');

			// write elements
			if (m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			// Children are written in the same order FromXmlScan matches them. The reader moves
			// forward through that order and never looks back, so an element written out of order
			// is not picked up by this class's reader.
			if (m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			// From VARIATION-POINT on, the children are fields declared in this class, as is
			// SHORT-NAME-FRAGMENTS above; the others come from the base class chain.
			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if (m_ACCESS_PERMISSION_REF != null)
				m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-RESPONSE-ON-EVENT-CLASSACCESS-PERMISSION-REF");
			if (m_ACCESS_PERMISSION_VALIDITY != null)
				m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
			if (m_INTER_MESSAGE_TIME != null)
				m_INTER_MESSAGE_TIME.ToXml(sbXml, "INTER-MESSAGE-TIME", "TIME-VALUE");

			// The end tag uses the same sTag as the start tag, so an element written under a
			// caller-chosen tag still balances.
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Read DIAGNOSTIC-RESPONSE-ON-EVENT-CLASS from an XML string.
		/// </summary>
		public static DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS FromXml(string sXml)
		{
			// Same culture check as ToXml, done before the scanner is created.
			CultureCheck.AssertDecimalSeparator();

			// The using block disposes the scanner when parsing finishes, including when a scan
			// exception is thrown.
			using (XmlScan s = new XmlScan(sXml, "DIAGNOSTIC-RESPONSE-ON-EVENT-CLASS", false))
			{
bool bScanEndTag;
				// This entry point does not use the end-tag flag; it returns the built object once
				// the child sequence has been scanned.
				return DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS.FromXmlScan(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Reads the scanner's character buffer through pointers. Position counts UTF-16
		/// characters, so each address is Buffer plus Position times two bytes. Each
		/// multi-character read follows an EnsureCapacity call sized to the characters that read
		/// touches.
		/// </summary>
		internal static unsafe DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS FromXmlScan(XmlScan s, out bool bScanEndTag)
		{
			// the new object
DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS sOut = new DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS();
			// These flags reject a repeated attribute: a second S, T or UUID throws an attribute
			// error instead of overwriting the first value.
			bool bHaveS = false;
			bool bHaveT = false;
			bool bHaveUUID = false;
			// scan start tag
			while (true)
			{
				// Each pass skips whitespace, then tests the next characters against each known
				// name followed by '='. Anything that matches none of them and is not the tag end
				// goes to SkipAttribute, so unknown attributes are passed over.
				s.SkipWhitespace();
				// Five characters cover the longest test here, which is UUID followed by '='.
				s.EnsureCapacity(5);
				// CurrentAttribute is set to the name under test before each comparison and reset
				// to null once the start tag has been scanned.
				s.CurrentAttribute = "S";
				// One 32-bit read compares two characters at once: the constant packs 'S' in the
				// low half and '=' in the high half, which matches buffer order on a little-endian
				// machine. S written with a space before '=' does not match and falls through to
				// SkipAttribute.
				if (*(uint*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == ((uint)('S' | ('=' << 16))))
				{
					// Moves past S and '=' so that ReadAttributeValue starts right after the '='.
					s.Position += 2;
					if (bHaveS) throw new XmlScanException(Error.Attribute, "S", s.Location);
					// XmlDecode two-step without max. expected length
					sOut.m_S = s.ReadAttributeValue();
					bHaveS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				// Same two-character test as for S, with T in the low half.
				if (*(uint*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == ((uint)('T' | ('=' << 16))))
				{
					s.Position += 2;
					if (bHaveT) throw new XmlScanException(Error.Attribute, "T", s.Location);
					// XmlDecode two-step without max. expected length
					sOut.m_T = s.ReadAttributeValue();
					bHaveT = true;
					continue;
				}
				s.CurrentAttribute = "UUID";
				// UUID= is tested in two stages: first the leading character alone, then a 64-bit
				// read of the four name characters XORed with the expected value, ORed with the
				// fifth character XORed with '='. The combined result is zero only when all five
				// characters match.
				if ((*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == ((ushort)'U'))
					&& ((((*(long*)((nint)s.Buffer + (nint)((ulong)s.Position * 2))) ^ 0x0044004900550055L)
							| (uint)((*(ushort*)((nint)s.Buffer + (nint)((ulong)(s.Position + 4) * 2))) ^ '='))
						== 0L))
				{
					// Five characters, UUID plus '=', are consumed.
					s.Position += 5;
					if (bHaveUUID) throw new XmlScanException(Error.Attribute, "UUID", s.Location);
					// XmlDecode two-step without max. expected length
					sOut.m_UUID = s.ReadAttributeValue();
					bHaveUUID = true;
					continue;
				}
				// The loop ends on '>' or on the pair '/>'. Because && binds tighter than ||, the
				// '/' test also needs the following '>'.
				if(*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == (ushort)'>'
					|| (*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2))) == (ushort)'/'
					&& (*(ushort*)((nint)s.Buffer + (nint)((ulong)(s.Position + 1) * 2))) == (ushort)'>')
					break;
				// Anything else is handed to SkipAttribute, and the loop retries from the new
				// position.
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
			// bScanEndTag starts true for the '>' case. For '/>', it takes the result of
			// ScanEmptyElementEnd; when that is false, no children are read and the object keeps
			// only its attributes.
			bScanEndTag = true;
			if (*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == (ushort)'>')
				s.Position += 1;
			else
				bScanEndTag = s.ScanEmptyElementEnd();
			if (bScanEndTag)
			{
				// read elements until end tag
				s.SkipWhitespace();
				// Each child follows the same pattern: raise Depth, record the expected name in
				// ElementPath at that depth, match '<' plus the name, parse the child, then lower
				// Depth again.
				s.Depth += 1;
				// SHORT-NAME is the only required child: if it is not the first thing after the
				// start tag, an invalid-element error is thrown. Every later child is optional and
				// is simply not matched when absent.
				s.ElementPath[s.Depth] = "SHORT-NAME";
				// <SHORT-NAME> takes twelve characters: '<' at offset 0, the ten name characters
				// at offsets 1 to 10 (two 64-bit reads and one 32-bit read), and offset 11, which
				// IsNameEnd checks.
				s.EnsureCapacity(12); // <SHORT-NAME> :  12
				// IsNameEnd(11) stops a longer name from matching on its prefix.
				// <SHORT-NAME-FRAGMENTS> shares all ten characters of SHORT-NAME, and only the
				// character at offset 11 tells the two apart.
				if ((*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == ((ushort)'<'))
					&& ((((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 1) * 2))) ^ 0x0052004F00480053L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 5) * 2))) ^ 0x0041004E002D0054L)
							| ((*(uint*)((nint)s.Buffer + (nint)((ulong)(s.Position + 9) * 2))) ^ 0x0045004DU))
						== 0L)
					&& s.IsNameEnd(11))
				{
					// Position moves past '<' and the name only; the child reader continues from
					// there with the rest of the start tag and the content.
					s.Position += 11;
					{
						// SHORT-NAME
						// element IDENTIFIER as inline
						bool bHave_SHORT_NAME;
						sOut.m_SHORT_NAME = IDENTIFIER.FromXmlScan(s, out bHave_SHORT_NAME);
						// A matching end tag is required only when the child reports true; a false
						// flag skips the check entirely.
						if(bHave_SHORT_NAME)
						{
							// </SHORT-NAME> takes thirteen characters: a 32-bit read for '</', the
							// ten name characters at offsets 2 to 11, and '>' at offset 12.
							s.EnsureCapacity(13); // </SHORT-NAME>: 13
							if((((*(uint*)((nint)s.Buffer + (nint)((ulong)s.Position * 2))) ^ 0x002F003CU)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 2) * 2))) ^ 0x0052004F00480053L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 6) * 2))) ^ 0x0041004E002D0054L)
								| ((*(uint*)((nint)s.Buffer + (nint)((ulong)(s.Position + 10) * 2))) ^ 0x0045004DU))
								!= 0L)
								s.ThrowEndTagMismatch("SHORT-NAME");
							// Twelve characters, '</' plus the name, are consumed. A '>' that
							// follows at once is taken directly; otherwise ScanTagClose handles
							// what comes before it.
							s.Position += 12;
							if(*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == (ushort)'>')
								s.Position += 1;
							else
								s.ScanTagClose();
						}
					}
				}
				else
					throw new XmlScanException(Error.InvalidElement, "SHORT-NAME", s.Location);
				// Depth is lowered and whitespace is skipped between children, so indentation and
				// line breaks in the input do not affect matching.
				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
				// Twenty-two characters are needed: '<', twenty name characters read by five
				// 64-bit loads at offsets 1, 5, 9, 13 and 17, and the boundary at offset 21.
				s.EnsureCapacity(22); // <SHORT-NAME-FRAGMENTS> :  22
				if ((*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == ((ushort)'<'))
					&& ((((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 1) * 2))) ^ 0x0052004F00480053L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 5) * 2))) ^ 0x0041004E002D0054L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 9) * 2))) ^ 0x0046002D0045004DL)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 13) * 2))) ^ 0x004D004700410052L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 17) * 2))) ^ 0x00530054004E0045L))
						== 0L)
					&& s.IsNameEnd(21))
				{
					s.Position += 21;
					{
						// SHORT-NAME-FRAGMENTS
						// element DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSSHORT_NAME_FRAGMENTS as inline
						bool bHave_SHORT_NAME_FRAGMENTS;
						// There is no else branch here. When the element is absent, the field
						// keeps the null it had at construction and scanning moves on to
						// LONG-NAME.
						sOut.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSSHORT_NAME_FRAGMENTS.FromXmlScan(s, out bHave_SHORT_NAME_FRAGMENTS);
						if(bHave_SHORT_NAME_FRAGMENTS)
						{
							s.EnsureCapacity(23); // </SHORT-NAME-FRAGMENTS>: 23
							if((((*(uint*)((nint)s.Buffer + (nint)((ulong)s.Position * 2))) ^ 0x002F003CU)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 2) * 2))) ^ 0x0052004F00480053L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 6) * 2))) ^ 0x0041004E002D0054L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 10) * 2))) ^ 0x0046002D0045004DL)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 14) * 2))) ^ 0x004D004700410052L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 18) * 2))) ^ 0x00530054004E0045L)) // </SHORT-NAME-FRAGMENTS>
								!= 0L)
								s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
							// Twenty-two characters, '</' plus the twenty-character name, are
							// consumed before the closing '>'.
							s.Position += 22;
							if(*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == (ushort)'>')
								s.Position += 1;
							else
								s.ScanTagClose();
						}
					}
				}
				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.ElementPath[s.Depth] = "LONG-NAME";
				s.EnsureCapacity(11); // <LONG-NAME> :  11
				// The nine name characters need two 64-bit reads and a 16-bit read of the last
				// one. That last comparison is widened and ORed in, so a single zero test covers
				// all nine.
				if ((*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == ((ushort)'<'))
					&& ((((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 1) * 2))) ^ 0x0047004E004F004CL)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 5) * 2))) ^ 0x004D0041004E002DL)
							| (uint)((*(ushort*)((nint)s.Buffer + (nint)((ulong)(s.Position + 9) * 2))) ^ 'E'))
						== 0L)
					&& s.IsNameEnd(10))
				{
					s.Position += 10;
					{
						// LONG-NAME
						// element MULTILANGUAGE_LONG_NAME as inline
						bool bHave_LONG_NAME;
						sOut.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlScan(s, out bHave_LONG_NAME);
						if(bHave_LONG_NAME)
						{
							s.EnsureCapacity(12); // </LONG-NAME>: 12
							if((((*(uint*)((nint)s.Buffer + (nint)((ulong)s.Position * 2))) ^ 0x002F003CU)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 2) * 2))) ^ 0x0047004E004F004CL)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 6) * 2))) ^ 0x004D0041004E002DL)
								| (uint)((*(ushort*)((nint)s.Buffer + (nint)((ulong)(s.Position + 10) * 2))) ^ 'E')) // </LONG-NAME>
								!= 0L)
								s.ThrowEndTagMismatch("LONG-NAME");
							// Eleven characters, '</' and the nine-character name, are consumed.
							s.Position += 11;
							if(*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == (ushort)'>')
								s.Position += 1;
							else
								s.ScanTagClose();
						}
					}
				}
				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.ElementPath[s.Depth] = "DESC";
				s.EnsureCapacity(6); // <DESC> :  6
				// A four-character name fits in one 64-bit read, so DESC needs no OR chain;
				// IsNameEnd(5) still rules out longer names that start with DESC.
				if ((*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == ((ushort)'<'))
					&& ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 1) * 2))) ^ 0x0043005300450044L) == 0L
					&& s.IsNameEnd(5))
				{
					s.Position += 5;
					{
						// DESC
						// element MULTI_LANGUAGE_OVERVIEW_PARAGRAPH as inline
						bool bHave_DESC;
						sOut.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlScan(s, out bHave_DESC);
						if(bHave_DESC)
						{
							s.EnsureCapacity(7); // </DESC>: 7
							if((((*(uint*)((nint)s.Buffer + (nint)((ulong)s.Position * 2))) ^ 0x002F003CU)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 2) * 2))) ^ 0x0043005300450044L)) // </DESC>
								!= 0L)
								s.ThrowEndTagMismatch("DESC");
							// Six characters, '</' plus DESC, are consumed.
							s.Position += 6;
							if(*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == (ushort)'>')
								s.Position += 1;
							else
								s.ScanTagClose();
						}
					}
				}
				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.ElementPath[s.Depth] = "CATEGORY";
				s.EnsureCapacity(10); // <CATEGORY> :  10
				// The eight name characters fill exactly two 64-bit reads at offsets 1 and 5;
				// IsNameEnd then checks offset 9.
				if ((*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == ((ushort)'<'))
					&& ((((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 1) * 2))) ^ 0x0045005400410043L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 5) * 2))) ^ 0x00590052004F0047L))
						== 0L)
					&& s.IsNameEnd(9))
				{
					s.Position += 9;
					{
						// CATEGORY
						// element CATEGORY_STRING as inline
						bool bHave_CATEGORY;
						sOut.m_CATEGORY = CATEGORY_STRING.FromXmlScan(s, out bHave_CATEGORY);
						if(bHave_CATEGORY)
						{
							s.EnsureCapacity(11); // </CATEGORY>: 11
							if((((*(uint*)((nint)s.Buffer + (nint)((ulong)s.Position * 2))) ^ 0x002F003CU)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 2) * 2))) ^ 0x0045005400410043L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 6) * 2))) ^ 0x00590052004F0047L)) // </CATEGORY>
								!= 0L)
								s.ThrowEndTagMismatch("CATEGORY");
							// Ten characters, '</' plus the eight-character name, are consumed.
							s.Position += 10;
							if(*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == (ushort)'>')
								s.Position += 1;
							else
								s.ScanTagClose();
						}
					}
				}
				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.ElementPath[s.Depth] = "ADMIN-DATA";
				s.EnsureCapacity(12); // <ADMIN-DATA> :  12
				// The ten characters of ADMIN-DATA are read as two 64-bit loads and one 32-bit
				// load, the same layout as SHORT-NAME.
				if ((*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == ((ushort)'<'))
					&& ((((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 1) * 2))) ^ 0x0049004D00440041L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 5) * 2))) ^ 0x00410044002D004EL)
							| ((*(uint*)((nint)s.Buffer + (nint)((ulong)(s.Position + 9) * 2))) ^ 0x00410054U))
						== 0L)
					&& s.IsNameEnd(11))
				{
					s.Position += 11;
					{
						// ADMIN-DATA
						// element ADMIN_DATA as inline
						bool bHave_ADMIN_DATA;
						sOut.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlScan(s, out bHave_ADMIN_DATA);
						if(bHave_ADMIN_DATA)
						{
							s.EnsureCapacity(13); // </ADMIN-DATA>: 13
							if((((*(uint*)((nint)s.Buffer + (nint)((ulong)s.Position * 2))) ^ 0x002F003CU)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 2) * 2))) ^ 0x0049004D00440041L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 6) * 2))) ^ 0x00410044002D004EL)
								| ((*(uint*)((nint)s.Buffer + (nint)((ulong)(s.Position + 10) * 2))) ^ 0x00410054U)) // </ADMIN-DATA>
								!= 0L)
								s.ThrowEndTagMismatch("ADMIN-DATA");
							// Twelve characters are consumed, leaving Position on the expected
							// '>'.
							s.Position += 12;
							if(*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == (ushort)'>')
								s.Position += 1;
							else
								s.ScanTagClose();
						}
					}
				}
				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.ElementPath[s.Depth] = "INTRODUCTION";
				s.EnsureCapacity(14); // <INTRODUCTION> :  14
				// Twelve name characters are three full 64-bit reads; IsNameEnd(13) checks the
				// character after them.
				if ((*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == ((ushort)'<'))
					&& ((((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 1) * 2))) ^ 0x00520054004E0049L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 5) * 2))) ^ 0x004300550044004FL)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 9) * 2))) ^ 0x004E004F00490054L))
						== 0L)
					&& s.IsNameEnd(13))
				{
					s.Position += 13;
					{
						// INTRODUCTION
						// element DOCUMENTATION_BLOCK as inline
						bool bHave_INTRODUCTION;
						sOut.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlScan(s, out bHave_INTRODUCTION);
						if(bHave_INTRODUCTION)
						{
							s.EnsureCapacity(15); // </INTRODUCTION>: 15
							if((((*(uint*)((nint)s.Buffer + (nint)((ulong)s.Position * 2))) ^ 0x002F003CU)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 2) * 2))) ^ 0x00520054004E0049L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 6) * 2))) ^ 0x004300550044004FL)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 10) * 2))) ^ 0x004E004F00490054L)) // </INTRODUCTION>
								!= 0L)
								s.ThrowEndTagMismatch("INTRODUCTION");
							// Fourteen characters, '</' plus the twelve-character name, are
							// consumed.
							s.Position += 14;
							if(*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == (ushort)'>')
								s.Position += 1;
							else
								s.ScanTagClose();
						}
					}
				}
				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.ElementPath[s.Depth] = "ANNOTATIONS";
				s.EnsureCapacity(13); // <ANNOTATIONS> :  13
				// Eleven name characters take two 64-bit reads, one 32-bit read and a final 16-bit
				// read, all ORed so one zero test decides the match.
				if ((*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == ((ushort)'<'))
					&& ((((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 1) * 2))) ^ 0x004F004E004E0041L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 5) * 2))) ^ 0x0049005400410054L)
							| ((*(uint*)((nint)s.Buffer + (nint)((ulong)(s.Position + 9) * 2))) ^ 0x004E004FU)
							| (uint)((*(ushort*)((nint)s.Buffer + (nint)((ulong)(s.Position + 11) * 2))) ^ 'S'))
						== 0L)
					&& s.IsNameEnd(12))
				{
					s.Position += 12;
					{
						// ANNOTATIONS
						// element ANNOTATIONS as inline
						bool bHave_ANNOTATIONS;
						sOut.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlScan(s, out bHave_ANNOTATIONS);
						if(bHave_ANNOTATIONS)
						{
							s.EnsureCapacity(14); // </ANNOTATIONS>: 14
							if((((*(uint*)((nint)s.Buffer + (nint)((ulong)s.Position * 2))) ^ 0x002F003CU)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 2) * 2))) ^ 0x004F004E004E0041L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 6) * 2))) ^ 0x0049005400410054L)
								| ((*(uint*)((nint)s.Buffer + (nint)((ulong)(s.Position + 10) * 2))) ^ 0x004E004FU)
								| (uint)((*(ushort*)((nint)s.Buffer + (nint)((ulong)(s.Position + 12) * 2))) ^ 'S')) // </ANNOTATIONS>
								!= 0L)
								s.ThrowEndTagMismatch("ANNOTATIONS");
							// Thirteen characters, '</' plus the eleven-character name, are
							// consumed.
							s.Position += 13;
							if(*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == (ushort)'>')
								s.Position += 1;
							else
								s.ScanTagClose();
						}
					}
				}
				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.ElementPath[s.Depth] = "VARIATION-POINT";
				s.EnsureCapacity(17); // <VARIATION-POINT> :  17
				// Fifteen name characters take three 64-bit reads, a 32-bit read and a 16-bit
				// read, ending at offset 15; IsNameEnd(16) checks the next character.
				if ((*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == ((ushort)'<'))
					&& ((((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 1) * 2))) ^ 0x0049005200410056L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 5) * 2))) ^ 0x004F004900540041L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 9) * 2))) ^ 0x004F0050002D004EL)
							| ((*(uint*)((nint)s.Buffer + (nint)((ulong)(s.Position + 13) * 2))) ^ 0x004E0049U)
							| (uint)((*(ushort*)((nint)s.Buffer + (nint)((ulong)(s.Position + 15) * 2))) ^ 'T'))
						== 0L)
					&& s.IsNameEnd(16))
				{
					s.Position += 16;
					{
						// VARIATION-POINT
						// element VARIATION_POINT as inline
						bool bHave_VARIATION_POINT;
						sOut.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlScan(s, out bHave_VARIATION_POINT);
						if(bHave_VARIATION_POINT)
						{
							s.EnsureCapacity(18); // </VARIATION-POINT>: 18
							if((((*(uint*)((nint)s.Buffer + (nint)((ulong)s.Position * 2))) ^ 0x002F003CU)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 2) * 2))) ^ 0x0049005200410056L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 6) * 2))) ^ 0x004F004900540041L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 10) * 2))) ^ 0x004F0050002D004EL)
								| ((*(uint*)((nint)s.Buffer + (nint)((ulong)(s.Position + 14) * 2))) ^ 0x004E0049U)
								| (uint)((*(ushort*)((nint)s.Buffer + (nint)((ulong)(s.Position + 16) * 2))) ^ 'T')) // </VARIATION-POINT>
								!= 0L)
								s.ThrowEndTagMismatch("VARIATION-POINT");
							// Seventeen characters, '</' plus the fifteen-character name, are
							// consumed.
							s.Position += 17;
							if(*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == (ushort)'>')
								s.Position += 1;
							else
								s.ScanTagClose();
						}
					}
				}
				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.ElementPath[s.Depth] = "ACCESS-PERMISSION-REF";
				s.EnsureCapacity(23); // <ACCESS-PERMISSION-REF> :  23
				// Twenty-one name characters take five 64-bit reads and one 16-bit read. The first
				// four constants are the same as in the ACCESS-PERMISSION-VALIDITY test below,
				// because both names share their first sixteen characters; the fifth read is where
				// they first differ.
				if ((*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == ((ushort)'<'))
					&& ((((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 1) * 2))) ^ 0x0045004300430041L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 5) * 2))) ^ 0x0050002D00530053L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 9) * 2))) ^ 0x0049004D00520045L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 13) * 2))) ^ 0x004F004900530053L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 17) * 2))) ^ 0x00450052002D004EL)
							| (uint)((*(ushort*)((nint)s.Buffer + (nint)((ulong)(s.Position + 21) * 2))) ^ 'F'))
						== 0L)
					&& s.IsNameEnd(22))
				{
					s.Position += 22;
					{
						// ACCESS-PERMISSION-REF
						// element DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSACCESS_PERMISSION_REF as inline
						bool bHave_ACCESS_PERMISSION_REF;
						// When this optional element is absent, the field stays null and scanning
						// continues with ACCESS-PERMISSION-VALIDITY.
						sOut.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSACCESS_PERMISSION_REF.FromXmlScan(s, out bHave_ACCESS_PERMISSION_REF);
						if(bHave_ACCESS_PERMISSION_REF)
						{
							s.EnsureCapacity(24); // </ACCESS-PERMISSION-REF>: 24
							if((((*(uint*)((nint)s.Buffer + (nint)((ulong)s.Position * 2))) ^ 0x002F003CU)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 2) * 2))) ^ 0x0045004300430041L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 6) * 2))) ^ 0x0050002D00530053L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 10) * 2))) ^ 0x0049004D00520045L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 14) * 2))) ^ 0x004F004900530053L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 18) * 2))) ^ 0x00450052002D004EL)
								| (uint)((*(ushort*)((nint)s.Buffer + (nint)((ulong)(s.Position + 22) * 2))) ^ 'F')) // </ACCESS-PERMISSION-REF>
								!= 0L)
								s.ThrowEndTagMismatch("ACCESS-PERMISSION-REF");
							// Twenty-three characters, '</' plus the twenty-one-character name,
							// are consumed.
							s.Position += 23;
							if(*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == (ushort)'>')
								s.Position += 1;
							else
								s.ScanTagClose();
						}
					}
				}
				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.ElementPath[s.Depth] = "ACCESS-PERMISSION-VALIDITY";
				s.EnsureCapacity(28); // <ACCESS-PERMISSION-VALIDITY> :  28
				// This test runs only after ACCESS-PERMISSION-REF has been tried at the same
				// position. Its six 64-bit reads and one 32-bit read cover twenty-six name
				// characters, and IsNameEnd(27) checks the boundary.
				if ((*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == ((ushort)'<'))
					&& ((((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 1) * 2))) ^ 0x0045004300430041L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 5) * 2))) ^ 0x0050002D00530053L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 9) * 2))) ^ 0x0049004D00520045L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 13) * 2))) ^ 0x004F004900530053L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 17) * 2))) ^ 0x00410056002D004EL)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 21) * 2))) ^ 0x004900440049004CL)
							| ((*(uint*)((nint)s.Buffer + (nint)((ulong)(s.Position + 25) * 2))) ^ 0x00590054U))
						== 0L)
					&& s.IsNameEnd(27))
				{
					s.Position += 27;
					{
						// ACCESS-PERMISSION-VALIDITY
						// element DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM as inline
						bool bHave_ACCESS_PERMISSION_VALIDITY;
						sOut.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.FromXmlScan(s, out bHave_ACCESS_PERMISSION_VALIDITY);
						if(bHave_ACCESS_PERMISSION_VALIDITY)
						{
							s.EnsureCapacity(29); // </ACCESS-PERMISSION-VALIDITY>: 29
							if((((*(uint*)((nint)s.Buffer + (nint)((ulong)s.Position * 2))) ^ 0x002F003CU)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 2) * 2))) ^ 0x0045004300430041L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 6) * 2))) ^ 0x0050002D00530053L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 10) * 2))) ^ 0x0049004D00520045L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 14) * 2))) ^ 0x004F004900530053L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 18) * 2))) ^ 0x00410056002D004EL)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 22) * 2))) ^ 0x004900440049004CL)
								| ((*(uint*)((nint)s.Buffer + (nint)((ulong)(s.Position + 26) * 2))) ^ 0x00590054U)) // </ACCESS-PERMISSION-VALIDITY>
								!= 0L)
								s.ThrowEndTagMismatch("ACCESS-PERMISSION-VALIDITY");
							// Twenty-eight characters, '</' plus the twenty-six-character name,
							// are consumed.
							s.Position += 28;
							if(*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == (ushort)'>')
								s.Position += 1;
							else
								s.ScanTagClose();
						}
					}
				}
				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.ElementPath[s.Depth] = "INTER-MESSAGE-TIME";
				s.EnsureCapacity(20); // <INTER-MESSAGE-TIME> :  20
				// Eighteen name characters take four 64-bit reads at offsets 1, 5, 9 and 13, plus
				// a 32-bit read at offset 17.
				if ((*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == ((ushort)'<'))
					&& ((((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 1) * 2))) ^ 0x00450054004E0049L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 5) * 2))) ^ 0x0045004D002D0052L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 9) * 2))) ^ 0x0047004100530053L)
							| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 13) * 2))) ^ 0x00490054002D0045L)
							| ((*(uint*)((nint)s.Buffer + (nint)((ulong)(s.Position + 17) * 2))) ^ 0x0045004DU))
						== 0L)
					&& s.IsNameEnd(19))
				{
					s.Position += 19;
					{
						// INTER-MESSAGE-TIME
						// element TIME_VALUE as inline
						bool bHave_INTER_MESSAGE_TIME;
						sOut.m_INTER_MESSAGE_TIME = TIME_VALUE.FromXmlScan(s, out bHave_INTER_MESSAGE_TIME);
						if(bHave_INTER_MESSAGE_TIME)
						{
							s.EnsureCapacity(21); // </INTER-MESSAGE-TIME>: 21
							if((((*(uint*)((nint)s.Buffer + (nint)((ulong)s.Position * 2))) ^ 0x002F003CU)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 2) * 2))) ^ 0x00450054004E0049L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 6) * 2))) ^ 0x0045004D002D0052L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 10) * 2))) ^ 0x0047004100530053L)
								| ((*(long*)((nint)s.Buffer + (nint)((ulong)(s.Position + 14) * 2))) ^ 0x00490054002D0045L)
								| ((*(uint*)((nint)s.Buffer + (nint)((ulong)(s.Position + 18) * 2))) ^ 0x0045004DU)) // </INTER-MESSAGE-TIME>
								!= 0L)
								s.ThrowEndTagMismatch("INTER-MESSAGE-TIME");
							// Twenty characters, '</' plus the eighteen-character name, are
							// consumed.
							s.Position += 20;
							if(*(ushort*)((nint)s.Buffer + (nint)((ulong)s.Position * 2)) == (ushort)'>')
								s.Position += 1;
							else
								s.ScanTagClose();
						}
					}
				}
				// After the last optional child, this method leaves this element's own end tag
				// unread; bScanEndTag tells the caller whether one follows.
				s.Depth -= 1;
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			// For an empty-element tag, the else path above only skips whitespace, and the
			// returned object holds just the attributes read from the start tag.
			return sOut;
		}
	}
}
