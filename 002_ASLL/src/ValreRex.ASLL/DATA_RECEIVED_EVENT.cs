/*
 * Converts one XML element with the tag name DATA-RECEIVED-EVENT to and from an object, writing
 * and reading its S, T and UUID attributes and up to thirteen child elements. On the writing side,
 * ToXml checks the license, ToXmlImpl writes the start tag and then asks each non-null child to
 * write itself, and ToXml adds a closing line break. On the reading side, the string overload of
 * FromXml creates a scanner and passes it to the scanner overload. That overload reads the
 * attributes in any order, then tries each child in one fixed order. All the child parsers share
 * one scanner: its cursor, nesting level and tag hierarchy. Children that appear out of that order
 * are not matched.
 */
using XmlTokenScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_RECEIVED_EVENT;
using System.Xml.Serialization;
using System.Xml.Schema;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DATA_RECEIVED_EVENT : ARIdentifiable
	{

		/// <summary>
		/// A null field means the child element is absent. ToXmlImpl skips it, and FromXml leaves
		/// it null when the matching tag does not appear.
		/// </summary>
		protected DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;
		protected DATA_RECEIVED_EVENTDISABLED_MODE_IREFS m_DISABLED_MODE_IREFS;
		protected DATA_RECEIVED_EVENTSTART_ON_EVENT_REF m_START_ON_EVENT_REF;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REF m_DATA_IREF;

		/// <summary>
		/// The properties only get and set the backing fields. Nothing is checked or copied, so the
		/// caller's instance is stored and is serialized later as it is.
		/// </summary>
		public DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF
		{
			get { return m_ACTIVATION_REASON_REPRESENTATION_REF; }
			set { m_ACTIVATION_REASON_REPRESENTATION_REF = value; }
		}

		public DATA_RECEIVED_EVENTDISABLED_MODE_IREFS DISABLED_MODE_IREFS
		{
			get { return m_DISABLED_MODE_IREFS; }
			set { m_DISABLED_MODE_IREFS = value; }
		}

		public DATA_RECEIVED_EVENTSTART_ON_EVENT_REF START_ON_EVENT_REF
		{
			get { return m_START_ON_EVENT_REF; }
			set { m_START_ON_EVENT_REF = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		public R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REF DATA_IREF
		{
			get { return m_DATA_IREF; }
			set { m_DATA_IREF = value; }
		}

		/// <summary>
		/// Serializes this instance of DATA_RECEIVED_EVENT to XML.
		/// </summary>
		/// <param name="sbXml">The XmlStreamWriter to write to.</param>
		/// <param name="sTag">The XML tag name.</param>
		/// <param name="sType">The XSD type name.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The license check runs before any output is written, so a failing check leaves the
			// writer untouched.
			ValreRexLicense.Validate();
			ToXmlImpl(sbXml, sTag, sType);
			// ToXmlImpl writes no line break after the end tag. Only this public entry point
			// appends CR LF after the whole element.
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag and its attributes, then each set child with its own tag and XSD
		/// type name, then the end tag. The children are written in the order FromXml expects to
		/// read them, so reordering the blocks below makes the output unreadable by this parser.
		/// </summary>
		internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size hint: fixed amounts for the markup plus 8 per character of each attribute value
			// that is set. Example: a 19-character tag, no S or T, and a 36-character UUID give
			// 5+19+5+0+5+0+8+288+19+12 = 361. Child elements are not counted.
			var nExpectedBytes = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 19 + 12;
			// The estimate goes to the writer as an unsigned count. It is computed from string
			// lengths only, so it says nothing about how much the children will write.
			sbXml.PlanToWrite((uint)nExpectedBytes);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// When the caller's expected type name differs from this element's, an xsi:type
			// attribute is written so that the concrete type is recorded in the output.
			if(sType != "DATA-RECEIVED-EVENT")
			{
				sbXml.Append(" xsi:type=\"DATA-RECEIVED-EVENT\"");
			}
			// Each attribute is written only when its value is non-null. Values go through
			// AppendEncode, while FromXml reads them back with CreateStringUnencoded.
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEncode(m_S);
				sbXml.Append('"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEncode(m_T);
				sbXml.Append('"');
			}
			if(m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEncode(m_UUID);
				sbXml.Append('"');
			}
			// The start tag is always closed with '>' and a line break, even when no child is set.
			// This method never writes a self-closing tag.
			sbXml.Append('>', '\r', '\n');
			// SHORT-NAME is written only when set, but FromXml throws if it is missing. An
			// instance without it can be written and then fails to parse back.
			if(m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// Some children are called with only a tag name and others with a tag and a type name.
			// The choice follows each child type's own ToXml signature.
			if(m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if(m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if(m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if(m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if(m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if(m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			// The three reference-like children and DATA-IREF come after the members shared with
			// other identifiable elements. Their order here matches the scan order in FromXml.
			if(m_ACTIVATION_REASON_REPRESENTATION_REF != null)
			{
				m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "DATA-RECEIVED-EVENTACTIVATION-REASON-REPRESENTATION-REF");
			}
			if(m_DISABLED_MODE_IREFS != null)
			{
				m_DISABLED_MODE_IREFS.ToXml(sbXml, "DISABLED-MODE-IREFS");
			}
			if(m_START_ON_EVENT_REF != null)
			{
				m_START_ON_EVENT_REF.ToXml(sbXml, "START-ON-EVENT-REF", "DATA-RECEIVED-EVENTSTART-ON-EVENT-REF");
			}
			if(m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if(m_DATA_IREF != null)
			{
				m_DATA_IREF.ToXml(sbXml, "DATA-IREF", "R-VARIABLE-IN-ATOMIC-SWC-INSTANCE-REF");
			}
			// Closes the element with the same tag name that opened it, so the caller's sTag
			// controls both ends.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Deserializes a DATA_RECEIVED_EVENT instance from an XML string.
		/// </summary>
		/// <param name="sXml">The XML string.</param>
		/// <returns>The deserialized DATA_RECEIVED_EVENT instance.</returns>
		public static DATA_RECEIVED_EVENT FromXml(string sXml)
		{
			// The license is checked before the scanner is built, so no parsing work happens when
			// the check fails.
			ValreRexLicense.Validate();
			// The scanner is created for this string with the expected root name, and the using
			// block disposes it when parsing ends, including when parsing throws.
			using (var ts = new XmlTokenScanner(sXml, "DATA-RECEIVED-EVENT", false))
			{
				// At top level the flag saying whether an end tag follows is not needed, so it is
				// discarded.
				return FromXml(ts, out _);
			}
		}

		/// <summary>
		/// Expects the cursor just after the element name in the start tag. Returns with the cursor
		/// after the last matched child and any whitespace, and leaves this element's end tag for
		/// the caller. bScanEndTag tells the caller whether to check for that end tag, as this
		/// method does with its own children's flags.
		/// </summary>
		internal static unsafe DATA_RECEIVED_EVENT FromXml(XmlTokenScanner s, out bool bScanEndTag)
		{
			// The object starts with every field null. Each child that is found replaces one null,
			// and anything not found stays null.
			var ob = new DATA_RECEIVED_EVENT();
			// These flags detect a repeated attribute. A second S, T or UUID throws instead of
			// silently overwriting the first value.
			var bAttS = false;
			var bAttT = false;
			var bAttUUID = false;
			// Each pass consumes one attribute and loops again, so attribute order does not
			// matter. The loop exits only at '>' or '/>'.
			while (true)
			{
				// EnsureAvail(5) covers the longest prefix tested below, the five positions of the
				// UUID check, so the reads past the cursor stay within the available input.
				s.SkipWhitespace();
				s.EnsureAvail(5);
				// The attribute name is recorded before each test, presumably so that scanner
				// errors raised while reading a value can name the attribute. It is cleared once
				// the start tag ends.
				s.m_sCurrentAttributeName = "S";
				// A one-letter attribute matches only when its letter is followed directly by '='.
				// For example, "S=" matches, but "SX=" or "S =" does not and falls through to
				// ScanUnknownAttribute.
				if (s.m_pCurrentChar[s.m_i32CurrentCharIndex] == 'S' &&
					s.m_pCurrentChar[s.m_i32CurrentCharIndex + 1] == '=')
				{
					s.m_i32CurrentCharIndex += 2;
					// The cursor has already moved past "S=" when the duplicate check throws, so
					// the error reports the attribute, not a position.
					if(bAttS) throw new XmlScanException(Error.EXMLDuplicateAttribute, "S", s.m_sInstanceName);
					// The value is read from the quoted text at the cursor, and the cursor ends
					// after it, ready for the next SkipWhitespace.
					ob.m_S = s.CreateStringUnencoded();
					bAttS = true;
					continue;
				}
				s.m_sCurrentAttributeName = "T";
				if (s.m_pCurrentChar[s.m_i32CurrentCharIndex] == 'T' &&
					s.m_pCurrentChar[s.m_i32CurrentCharIndex + 1] == '=')
				{
					s.m_i32CurrentCharIndex += 2;
					if(bAttT) throw new XmlScanException(Error.EXMLDuplicateAttribute, "T", s.m_sInstanceName);
					ob.m_T = s.CreateStringUnencoded();
					bAttT = true;
					continue;
				}
				s.m_sCurrentAttributeName = "UUID";
				// The cheap single-character test runs first, and only then the wider reads. The
				// block covers five positions, which matches the advance by 5 below.
				if (s.m_pCurrentChar[s.m_i32CurrentCharIndex] == 'U' &&
					*(long*)(s.m_pCurrentChar + s.m_i32CurrentCharIndex) == 19140611954507861 &&
					*(ushort*)(s.m_pCurrentChar + s.m_i32CurrentCharIndex + 4) == 61)
				{
					s.m_i32CurrentCharIndex += 5;
					if(bAttUUID) throw new XmlScanException(Error.EXMLDuplicateAttribute, "UUID", s.m_sInstanceName);
					ob.m_UUID = s.CreateStringUnencoded();
					bAttUUID = true;
					continue;
				}
				// Stops at the end of the start tag. Both '>' and '/>' are left unconsumed here,
				// so that the code after the loop can tell them apart.
				if (s.m_pCurrentChar[s.m_i32CurrentCharIndex] == '>' || (s.m_pCurrentChar[s.m_i32CurrentCharIndex] == '/' && s.m_pCurrentChar[s.m_i32CurrentCharIndex + 1] == '>') /** end of start tag reached **/) break;
				// Any other attribute is passed to the scanner, which consumes or rejects it. This
				// keeps the loop moving, because each pass must consume something.
				s.ScanUnknownAttribute();
			}

			// Cleared so that later errors while scanning children are not reported against an
			// attribute.
			s.m_sCurrentAttributeName = null;
			// '>' means child content follows. In the other case the scanner's IsClosedStartTag
			// result decides whether children are scanned and what the caller is told.
			bScanEndTag = true;
			if (s.m_pCurrentChar[s.m_i32CurrentCharIndex] == '>')
			{
				++s.m_i32CurrentCharIndex; // Skip start tag terminator.
			}
			else
			{
				// Reached only for '/>'. The cursor position after this call is handled by the
				// scanner.
				bScanEndTag = s.IsClosedStartTag();
			}
			// When this is false, no children are read and the object is returned with only its
			// attributes set.
			if(bScanEndTag)
			{
				// Each child is tried the same way: skip whitespace, raise the nesting level,
				// record the expected tag, match the start tag, parse the child, match its end
				// tag, and then drop the level again.
				s.SkipWhitespace();
				// The level goes up before the child's tag is recorded, so the hierarchy slot
				// names the child at its own depth. The matching decrement after each child keeps
				// the level balanced for the next sibling.
				s.m_i32Level++;
				// This slot is overwritten by each later sibling, so it only ever holds the child
				// currently being tried.
				s.m_aTagHierarchy[s.m_i32Level] = "SHORT-NAME";
				// Requests one position beyond the 11 consumed on a match, so the position just
				// after the tag name can also be inspected.
				s.EnsureAvail(12);
				// Matches '<' at the cursor, then compares the following positions against fixed
				// constants in overlapping wide reads, and finally asks the scanner to check the
				// name's prefixes for 11 positions.
				if(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
					s.m_pCurrentChar[s.m_i32CurrentCharIndex + 2]=='H' && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 1))) == 23081287397408851 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 5))) == 18296208496590932 && 
					 *((int*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 9))) == 4522061 &&
						s.AreNamespacePrefixesValid(11))
				{
					// 11 is the '<' plus the ten name positions checked above. The child parser
					// then starts at its attributes, just as this method did.
					s.m_i32CurrentCharIndex += 11;
					// The child parser returns its own end-tag flag. A child that needs no end tag
					// skips the end-tag match below.
					ob.m_SHORT_NAME = IDENTIFIER.FromXml(s, out var bScanSHORTNAMEEndTag);
					if(bScanSHORTNAMEEndTag)
					{
						// The end tag takes one position more than the start tag: '</' plus the
						// same ten name positions make 12, and the 13th position is the one
						// checked for '>'.
						s.EnsureAvail(13);
						// The same constants are compared one position later, because of the extra
						// '/'. A mismatch throws through ThrowInvalidEndTag and names the expected
						// tag.
						if(!(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
							s.m_pCurrentChar[s.m_i32CurrentCharIndex + 1]=='/' && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 2)) == 23081287397408851 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 6)) == 18296208496590932 && 
							*(int*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 10)) == 4522061)) s.ThrowInvalidEndTag("SHORT-NAME");
								// Advances past '</' and the name. The terminator is handled next.
								s.m_i32CurrentCharIndex += 12;
						// A '>' directly after the name is consumed here. Anything else, such as
						// whitespace before '>', is passed to SkipUntilTagTerminator.
						if(s.m_pCurrentChar[s.m_i32CurrentCharIndex] == '>')
						{
							++s.m_i32CurrentCharIndex;
						}
						else
						{
							s.SkipUntilTagTerminator();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child required by this parser. Every later child is
					// optional, and a failed match simply moves on to the next one.
					throw new XmlScanException(Error.EXMLUnexpectedTag, "SHORT-NAME", s.m_sInstanceName);
				}
				// The level is restored on the success path. On this throw path it is not, because
				// the exception ends parsing.
				s.m_i32Level--;
				s.SkipWhitespace();
				s.m_i32Level++;
				s.m_aTagHierarchy[s.m_i32Level] = "SHORT-NAME-FRAGMENTS";
				// Requests 22 positions for a 21-position start tag, keeping the one extra
				// position of the SHORT-NAME case.
				s.EnsureAvail(22);
				// When this match fails, nothing is consumed, the field stays null, and the same
				// text is tried as the next child after the level is restored.
				if(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
					s.m_pCurrentChar[s.m_i32CurrentCharIndex + 2]=='H' && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 1))) == 23081287397408851 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 5))) == 18296208496590932 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 9))) == 19703441647796301 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 13))) == 21673878153658450 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 17))) == 23362783849349189 &&
						s.AreNamespacePrefixesValid(21))
				{
					s.m_i32CurrentCharIndex += 21;
					// This child type is specific to this element and is passed only the scanner,
					// like every other child. Its end-tag flag is handled the same way.
					ob.m_SHORT_NAME_FRAGMENTS = DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS.FromXml(s, out var bScanSHORTNAMEFRAGMENTSEndTag);
					if(bScanSHORTNAMEFRAGMENTSEndTag)
					{
						s.EnsureAvail(23);
						if(!(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
							s.m_pCurrentChar[s.m_i32CurrentCharIndex + 1]=='/' && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 2)) == 23081287397408851 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 6)) == 18296208496590932 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 10)) == 19703441647796301 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 14)) == 21673878153658450 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 18)) == 23362783849349189)) s.ThrowInvalidEndTag("SHORT-NAME-FRAGMENTS");
								s.m_i32CurrentCharIndex += 22;
						if(s.m_pCurrentChar[s.m_i32CurrentCharIndex] == '>')
						{
							++s.m_i32CurrentCharIndex;
						}
						else
						{
							s.SkipUntilTagTerminator();
						}
					}
				}
				// Whatever follows is compared against the next expected child. A repeated
				// SHORT-NAME-FRAGMENTS, or any child out of order, therefore matches none of the
				// later tests.
				s.m_i32Level--;
				s.SkipWhitespace();
				s.m_i32Level++;
				s.m_aTagHierarchy[s.m_i32Level] = "LONG-NAME";
				s.EnsureAvail(11);
				// LONG-NAME uses a final narrow read after the two wide ones, and its 10 consumed
				// positions are again preceded by an EnsureAvail of one more.
				if(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
					s.m_pCurrentChar[s.m_i32CurrentCharIndex + 2]=='O' && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 1))) == 19985058359083084 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 5))) == 21673852384706605 && 
					 *((short*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 9))) == 69 &&
						s.AreNamespacePrefixesValid(10))
				{
					s.m_i32CurrentCharIndex += 10;
					ob.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out var bScanLONGNAMEEndTag);
					if(bScanLONGNAMEEndTag)
					{
						s.EnsureAvail(12);
						if(!(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
							s.m_pCurrentChar[s.m_i32CurrentCharIndex + 1]=='/' && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 2)) == 19985058359083084 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 6)) == 21673852384706605 && 
							*(short*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 10)) == 69)) s.ThrowInvalidEndTag("LONG-NAME");
								s.m_i32CurrentCharIndex += 11;
						if(s.m_pCurrentChar[s.m_i32CurrentCharIndex] == '>')
						{
							++s.m_i32CurrentCharIndex;
						}
						else
						{
							s.SkipUntilTagTerminator();
						}
					}
				}
				s.m_i32Level--;
				s.SkipWhitespace();
				s.m_i32Level++;
				s.m_aTagHierarchy[s.m_i32Level] = "DESC";
				s.EnsureAvail(6);
				// DESC needs only one wide read after '<'. The 5 consumed positions are '<' plus
				// four.
				if(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
					s.m_pCurrentChar[s.m_i32CurrentCharIndex + 2]=='E' && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 1))) == 18859179926421572 && 
					s.AreNamespacePrefixesValid(5))
				{
					s.m_i32CurrentCharIndex += 5;
					ob.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out var bScanDESCEndTag);
					if(bScanDESCEndTag)
					{
						s.EnsureAvail(7);
						if(!(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
							s.m_pCurrentChar[s.m_i32CurrentCharIndex + 1]=='/' && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 2)) == 18859179926421572)) s.ThrowInvalidEndTag("DESC");
								s.m_i32CurrentCharIndex += 6;
						if(s.m_pCurrentChar[s.m_i32CurrentCharIndex] == '>')
						{
							++s.m_i32CurrentCharIndex;
						}
						else
						{
							s.SkipUntilTagTerminator();
						}
					}
				}
				s.m_i32Level--;
				s.SkipWhitespace();
				s.m_i32Level++;
				s.m_aTagHierarchy[s.m_i32Level] = "CATEGORY";
				s.EnsureAvail(10);
				// CATEGORY is parsed as a CATEGORY_STRING, the same type name ToXmlImpl passes
				// when it writes this child.
				if(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
					s.m_pCurrentChar[s.m_i32CurrentCharIndex + 2]=='A' && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 1))) == 19422134174548035 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 5))) == 25051625119744071 &&
						s.AreNamespacePrefixesValid(9))
				{
					s.m_i32CurrentCharIndex += 9;
					ob.m_CATEGORY = CATEGORY_STRING.FromXml(s, out var bScanCATEGORYEndTag);
					if(bScanCATEGORYEndTag)
					{
						s.EnsureAvail(11);
						if(!(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
							s.m_pCurrentChar[s.m_i32CurrentCharIndex + 1]=='/' && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 2)) == 19422134174548035 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 6)) == 25051625119744071)) s.ThrowInvalidEndTag("CATEGORY");
								s.m_i32CurrentCharIndex += 10;
						if(s.m_pCurrentChar[s.m_i32CurrentCharIndex] == '>')
						{
							++s.m_i32CurrentCharIndex;
						}
						else
						{
							s.SkipUntilTagTerminator();
						}
					}
				}
				s.m_i32Level--;
				s.SkipWhitespace();
				s.m_i32Level++;
				s.m_aTagHierarchy[s.m_i32Level] = "ADMIN-DATA";
				s.EnsureAvail(12);
				// ADMIN_DATA is fully qualified in the call below because the field and the type
				// share the name.
				if(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
					s.m_pCurrentChar[s.m_i32CurrentCharIndex + 2]=='D' && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 1))) == 20548004016816193 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 5))) == 18296165546917966 && 
					 *((int*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 9))) == 4259924 &&
						s.AreNamespacePrefixesValid(11))
				{
					s.m_i32CurrentCharIndex += 11;
					ob.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out var bScanADMINDATAEndTag);
					if(bScanADMINDATAEndTag)
					{
						s.EnsureAvail(13);
						if(!(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
							s.m_pCurrentChar[s.m_i32CurrentCharIndex + 1]=='/' && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 2)) == 20548004016816193 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 6)) == 18296165546917966 && 
							*(int*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 10)) == 4259924)) s.ThrowInvalidEndTag("ADMIN-DATA");
								s.m_i32CurrentCharIndex += 12;
						if(s.m_pCurrentChar[s.m_i32CurrentCharIndex] == '>')
						{
							++s.m_i32CurrentCharIndex;
						}
						else
						{
							s.SkipUntilTagTerminator();
						}
					}
				}
				s.m_i32Level--;
				s.SkipWhitespace();
				s.m_i32Level++;
				s.m_aTagHierarchy[s.m_i32Level] = "INTRODUCTION";
				s.EnsureAvail(14);
				// INTRODUCTION is read as a DOCUMENTATION_BLOCK, the type used for it when
				// writing.
				if(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
					s.m_pCurrentChar[s.m_i32CurrentCharIndex + 2]=='N' && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 1))) == 23081308872638537 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 5))) == 18859188516290639 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 9))) == 21955387490631764 &&
						s.AreNamespacePrefixesValid(13))
				{
					s.m_i32CurrentCharIndex += 13;
					ob.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out var bScanINTRODUCTIONEndTag);
					if(bScanINTRODUCTIONEndTag)
					{
						s.EnsureAvail(15);
						if(!(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
							s.m_pCurrentChar[s.m_i32CurrentCharIndex + 1]=='/' && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 2)) == 23081308872638537 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 6)) == 18859188516290639 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 10)) == 21955387490631764)) s.ThrowInvalidEndTag("INTRODUCTION");
								s.m_i32CurrentCharIndex += 14;
						if(s.m_pCurrentChar[s.m_i32CurrentCharIndex] == '>')
						{
							++s.m_i32CurrentCharIndex;
						}
						else
						{
							s.SkipUntilTagTerminator();
						}
					}
				}
				s.m_i32Level--;
				s.SkipWhitespace();
				s.m_i32Level++;
				s.m_aTagHierarchy[s.m_i32Level] = "ANNOTATIONS";
				s.EnsureAvail(13);
				// Here the name's positions are covered by two wide reads, an int read and a final
				// short read, for 12 positions in total after the '<'.
				if(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
					s.m_pCurrentChar[s.m_i32CurrentCharIndex + 2]=='N' && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 1))) == 22236858172702785 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 5))) == 20548034081390676 && 
					 *((int*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 9))) == 5111887 && 
					 *((short*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 11))) == 83 &&
						s.AreNamespacePrefixesValid(12))
				{
					s.m_i32CurrentCharIndex += 12;
					ob.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out var bScanANNOTATIONSEndTag);
					if(bScanANNOTATIONSEndTag)
					{
						s.EnsureAvail(14);
						if(!(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
							s.m_pCurrentChar[s.m_i32CurrentCharIndex + 1]=='/' && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 2)) == 22236858172702785 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 6)) == 20548034081390676 && 
							*(int*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 10)) == 5111887 && 
							*(short*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 12)) == 83)) s.ThrowInvalidEndTag("ANNOTATIONS");
								s.m_i32CurrentCharIndex += 13;
						if(s.m_pCurrentChar[s.m_i32CurrentCharIndex] == '>')
						{
							++s.m_i32CurrentCharIndex;
						}
						else
						{
							s.SkipUntilTagTerminator();
						}
					}
				}
				s.m_i32Level--;
				s.SkipWhitespace();
				s.m_i32Level++;
				s.m_aTagHierarchy[s.m_i32Level] = "ACTIVATION-REASON-REPRESENTATION-REF";
				s.EnsureAvail(38);
				// The longest tag: nine wide reads after '<', for 37 consumed positions, with 38
				// requested first.
				if(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
					s.m_pCurrentChar[s.m_i32CurrentCharIndex + 2]=='C' && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 1))) == 20548034081521729 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 5))) == 20548034081390678 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 9))) == 23081141368913999 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 13))) == 22236879646687301 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 17))) == 19422125583302734 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 21))) == 23362719425101904 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 25))) == 18296234268557381 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 29))) == 21955387490631764 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 33))) == 19703544727863341 &&
						s.AreNamespacePrefixesValid(37))
				{
					s.m_i32CurrentCharIndex += 37;
					ob.m_ACTIVATION_REASON_REPRESENTATION_REF = DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF.FromXml(s, out var bScanACTIVATIONREASONREPRESENTATIONREFEndTag);
					if(bScanACTIVATIONREASONREPRESENTATIONREFEndTag)
					{
						s.EnsureAvail(39);
						if(!(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
							s.m_pCurrentChar[s.m_i32CurrentCharIndex + 1]=='/' && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 2)) == 20548034081521729 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 6)) == 20548034081390678 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 10)) == 23081141368913999 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 14)) == 22236879646687301 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 18)) == 19422125583302734 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 22)) == 23362719425101904 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 26)) == 18296234268557381 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 30)) == 21955387490631764 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 34)) == 19703544727863341)) s.ThrowInvalidEndTag("ACTIVATION-REASON-REPRESENTATION-REF");
								s.m_i32CurrentCharIndex += 38;
						if(s.m_pCurrentChar[s.m_i32CurrentCharIndex] == '>')
						{
							++s.m_i32CurrentCharIndex;
						}
						else
						{
							s.SkipUntilTagTerminator();
						}
					}
				}
				s.m_i32Level--;
				s.SkipWhitespace();
				s.m_i32Level++;
				s.m_aTagHierarchy[s.m_i32Level] = "DISABLED-MODE-IREFS";
				s.EnsureAvail(21);
				// DISABLED-MODE-IREFS is parsed by its own list type, so repeated entries inside
				// it are that type's job and not this loop's.
				if(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
					s.m_pCurrentChar[s.m_i32CurrentCharIndex + 2]=='I' && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 1))) == 18296229973262404 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 5))) == 19140594774048834 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 9))) == 19140637723787309 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 13))) == 23081261625835589 && 
					 *((int*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 17))) == 4587589 && 
					 *((short*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 19))) == 83 &&
						s.AreNamespacePrefixesValid(20))
				{
					s.m_i32CurrentCharIndex += 20;
					ob.m_DISABLED_MODE_IREFS = DATA_RECEIVED_EVENTDISABLED_MODE_IREFS.FromXml(s, out var bScanDISABLEDMODEIREFSEndTag);
					if(bScanDISABLEDMODEIREFSEndTag)
					{
						s.EnsureAvail(22);
						if(!(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
							s.m_pCurrentChar[s.m_i32CurrentCharIndex + 1]=='/' && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 2)) == 18296229973262404 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 6)) == 19140594774048834 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 10)) == 19140637723787309 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 14)) == 23081261625835589 && 
							*(int*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 18)) == 4587589 && 
							*(short*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 20)) == 83)) s.ThrowInvalidEndTag("DISABLED-MODE-IREFS");
								s.m_i32CurrentCharIndex += 21;
						if(s.m_pCurrentChar[s.m_i32CurrentCharIndex] == '>')
						{
							++s.m_i32CurrentCharIndex;
						}
						else
						{
							s.SkipUntilTagTerminator();
						}
					}
				}
				s.m_i32Level--;
				s.SkipWhitespace();
				s.m_i32Level++;
				s.m_aTagHierarchy[s.m_i32Level] = "START-ON-EVENT-REF";
				s.EnsureAvail(20);
				// START-ON-EVENT-REF follows the same pattern: 19 positions consumed on a match,
				// and 20 consumed on the end-tag side.
				if(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
					s.m_pCurrentChar[s.m_i32CurrentCharIndex + 2]=='T' && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 1))) == 23081227268653139 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 5))) == 21955387488796756 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 9))) == 19422142764744749 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 13))) == 23081141369307214 && 
					 *((int*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 17))) == 4587589 &&
						s.AreNamespacePrefixesValid(19))
				{
					s.m_i32CurrentCharIndex += 19;
					ob.m_START_ON_EVENT_REF = DATA_RECEIVED_EVENTSTART_ON_EVENT_REF.FromXml(s, out var bScanSTARTONEVENTREFEndTag);
					if(bScanSTARTONEVENTREFEndTag)
					{
						s.EnsureAvail(21);
						if(!(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
							s.m_pCurrentChar[s.m_i32CurrentCharIndex + 1]=='/' && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 2)) == 23081227268653139 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 6)) == 21955387488796756 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 10)) == 19422142764744749 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 14)) == 23081141369307214 && 
							*(int*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 18)) == 4587589)) s.ThrowInvalidEndTag("START-ON-EVENT-REF");
								s.m_i32CurrentCharIndex += 20;
						if(s.m_pCurrentChar[s.m_i32CurrentCharIndex] == '>')
						{
							++s.m_i32CurrentCharIndex;
						}
						else
						{
							s.SkipUntilTagTerminator();
						}
					}
				}
				s.m_i32Level--;
				s.SkipWhitespace();
				s.m_i32Level++;
				s.m_aTagHierarchy[s.m_i32Level] = "VARIATION-POINT";
				s.EnsureAvail(17);
				// VARIATION-POINT is fully qualified in the call below because a property with the
				// same name exists on this class.
				if(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
					s.m_pCurrentChar[s.m_i32CurrentCharIndex + 2]=='A' && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 1))) == 20548025491456086 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 5))) == 22236836698259521 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 9))) == 22236866760474702 && 
					 *((int*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 13))) == 5111881 && 
					 *((short*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 15))) == 84 &&
						s.AreNamespacePrefixesValid(16))
				{
					s.m_i32CurrentCharIndex += 16;
					ob.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out var bScanVARIATIONPOINTEndTag);
					if(bScanVARIATIONPOINTEndTag)
					{
						s.EnsureAvail(18);
						if(!(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
							s.m_pCurrentChar[s.m_i32CurrentCharIndex + 1]=='/' && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 2)) == 20548025491456086 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 6)) == 22236836698259521 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 10)) == 22236866760474702 && 
							*(int*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 14)) == 5111881 && 
							*(short*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 16)) == 84)) s.ThrowInvalidEndTag("VARIATION-POINT");
								s.m_i32CurrentCharIndex += 17;
						if(s.m_pCurrentChar[s.m_i32CurrentCharIndex] == '>')
						{
							++s.m_i32CurrentCharIndex;
						}
						else
						{
							s.SkipUntilTagTerminator();
						}
					}
				}
				s.m_i32Level--;
				s.SkipWhitespace();
				s.m_i32Level++;
				s.m_aTagHierarchy[s.m_i32Level] = "DATA-IREF";
				s.EnsureAvail(11);
				// DATA-IREF is the last child tried. Anything after it is left for the caller,
				// which then expects this element's end tag.
				if(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
					s.m_pCurrentChar[s.m_i32CurrentCharIndex + 2]=='A' && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 1))) == 18296234267705412 && 
					 *((long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 5))) == 19422125585137709 && 
					 *((short*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 9))) == 70 &&
						s.AreNamespacePrefixesValid(10))
				{
					s.m_i32CurrentCharIndex += 10;
					ob.m_DATA_IREF = R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REF.FromXml(s, out var bScanDATAIREFEndTag);
					if(bScanDATAIREFEndTag)
					{
						s.EnsureAvail(12);
						if(!(s.m_pCurrentChar[s.m_i32CurrentCharIndex]=='<' && 
							s.m_pCurrentChar[s.m_i32CurrentCharIndex + 1]=='/' && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 2)) == 18296234267705412 && 
							*(long*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 6)) == 19422125585137709 && 
							*(short*)(s.m_pCurrentChar + (s.m_i32CurrentCharIndex + 10)) == 70)) s.ThrowInvalidEndTag("DATA-IREF");
								s.m_i32CurrentCharIndex += 11;
						if(s.m_pCurrentChar[s.m_i32CurrentCharIndex] == '>')
						{
							++s.m_i32CurrentCharIndex;
						}
						else
						{
							s.SkipUntilTagTerminator();
						}
					}
				}
				// With the level back at this element's depth, trailing whitespace is skipped so
				// that the caller's end-tag check starts at '<'.
				s.m_i32Level--;
				s.SkipWhitespace();
			}
			else
			{
				// For a start tag with no children, only whitespace is skipped before returning.
				s.SkipWhitespace();
			}
			// The object is returned with every child that was found set and the rest null, and
			// the cursor is positioned for the caller.
			return ob;
		}
	}
}
