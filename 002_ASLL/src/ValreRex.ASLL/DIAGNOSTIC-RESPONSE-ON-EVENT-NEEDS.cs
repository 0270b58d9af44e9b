/*
 * Converts one element kind to and from XML text. ToXml writes a start tag with optional S, T and
 * UUID attributes, then up to eleven child elements in a fixed order. FromXml and FromXmlScan read
 * that same layout back into a new object by making raw pointer reads over the scanner's UTF-16
 * buffer. The reader first loops over attributes, then tests each child slot once, in the writer's
 * order, and hands each matched child to that child type's own FromXmlScan. Position, Depth and
 * ElementStack on the scanner are shared with those child readers, and every slot restores Depth
 * before the next slot begins.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDS;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds four optional children, which both directions interleave with the others:
	/// SHORT-NAME-FRAGMENTS comes right after SHORT-NAME, and AUDIENCES, DIAG-REQUIREMENT and
	/// SECURITY-ACCESS-LEVEL come after ANNOTATIONS.
	/// </summary>
	public class DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDS: ARIdentifiable
	{
		/// <summary>
		/// Any of these four may be null. ToXmlInternal skips a null field, and FromXmlScan leaves
		/// a field null when its element is absent.
		/// </summary>
		protected DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSAUDIENCES m_AUDIENCES;
		protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT;
		protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL;
		/// <summary>
		/// These properties are plain pass-throughs with no checks, so assigning null simply drops
		/// that element from the next write.
		/// </summary>
		public DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		
		public DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSAUDIENCES AUDIENCES
		{
			get { return m_AUDIENCES; }
			set { m_AUDIENCES = value; }
		}
		
		public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT
		{
			get { return m_DIAG_REQUIREMENT; }
			set { m_DIAG_REQUIREMENT = value; }
		}
		
		public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL
		{
			get { return m_SECURITY_ACCESS_LEVEL; }
			set { m_SECURITY_ACCESS_LEVEL = value; }
		}
		
		/// <summary>
		/// Writes the element followed by a line break. ToXmlInternal writes the same element
		/// without the trailing break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room for the start tag before any writes, counting each attribute character
			// as 8. Example: sTag of 34 characters, S and T null and a 36-character UUID gives
			// 5+34+5+5+8+288+34+12 = 391. Child elements are written by their own ToXml calls and
			// are not counted here.
			int i = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 34 + 12;
			sbXml.EnsureCapacity((uint)i);
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is emitted only when the type name the caller expects for
			// this tag differs from this element's own name. A slot declared with a different type
			// can therefore hold this kind and still be read back as it.
			if (sType != "DIAGNOSTIC-RESPONSE-ON-EVENT-NEEDS")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-RESPONSE-ON-EVENT-NEEDS\"");
			}
			// Each attribute is written only when non-null, and its value is escaped so that
			// quotes and markup characters in it cannot break the attribute.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('\"');
			}
			sbXml.Append('>', '\r', '\n');
			// FromXmlScan throws MissingElement when SHORT-NAME is absent, so this field must be
			// set for the output to read back.
			if( m_SHORT_NAME != null )
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// Unlike most children, SHORT-NAME-FRAGMENTS, ANNOTATIONS and AUDIENCES are written
			// with only a tag name and no type name.
			if( m_SHORT_NAME_FRAGMENTS != null )
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if( m_LONG_NAME != null )
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if( m_DESC != null )
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if( m_CATEGORY != null )
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if( m_ADMIN_DATA != null )
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if( m_INTRODUCTION != null )
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if( m_ANNOTATIONS != null )
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			// This write order must match the slot order in FromXmlScan, because the reader tests
			// each slot only once, in sequence.
			if( m_AUDIENCES != null )
			{
				m_AUDIENCES.ToXml(sbXml, "AUDIENCES");
			}
			if( m_DIAG_REQUIREMENT != null )
			{
				m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");
			}
			if( m_SECURITY_ACCESS_LEVEL != null )
			{
				m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");
			}
			
			sbXml.WriteEndTag(sTag);
		}
		
		/// <summary>
		/// Read from xml string
		/// </summary>
		public static new DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner is created over the whole string with the root element name and is
			// disposed when reading ends, even if reading throws.
			using (var s = new XmlScan(sXml, "DIAGNOSTIC-RESPONSE-ON-EVENT-NEEDS", false))
			{
				// The end-tag flag is discarded here, and this element's own closing tag is not
				// checked.
				return FromXmlScan(s, out _);
			}
		}
		
		/// <summary>
		/// Runs with Position placed just after the element name in its start tag. It does not
		/// consume the element's closing tag. Instead, bScanEndTag reports whether the caller must
		/// verify and consume that tag, which is exactly how this method treats the flags returned
		/// by its own children.
		/// </summary>
		internal static DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDS FromXmlScan(XmlScan s, out bool bScanEndTag)
		{
			DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDS obj = new DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDS();
			unsafe
			{
				// These flags make a second occurrence of the same attribute throw DoubleAttribute
				// instead of silently overwriting the first value.
				bool bS = false;
				bool bT = false;
				bool bUUID = false;
				// The only exit from this loop is the break below. Each known attribute is read
				// and the loop repeats, and every unknown attribute is skipped by SkipAttribute.
				while (true)
				{
					s.SkipWhitespace();
					// Requests 5 characters ahead, which is the widest read any test in this pass
					// makes (UUID reaches Position+4).
					s.EnsureCapacity(5u);
					s.CurrentAttribute = "S";
					// Compares two UTF-16 characters at once as one 32-bit value. On a match,
					// exactly those 2 characters are consumed before the value is read.
					if (*(uint*)(s.Buffer + s.Position * 2L) == 3997779)
					{
						s.Position += 2u;
						if (bS)
						{
							throw new XmlScanException(Error.DoubleAttribute, "S", s.Location);
						}
						obj.m_S = s.ReadAttributeValue();
						bS = true;
						continue;
					}
					s.CurrentAttribute = "T";
					if (*(uint*)(s.Buffer + s.Position * 2L) == 3997780)
					{
						s.Position += 2u;
						if (bT)
						{
							throw new XmlScanException(Error.DoubleAttribute, "T", s.Location);
						}
						obj.m_T = s.ReadAttributeValue();
						bT = true;
						continue;
					}
					s.CurrentAttribute = "UUID";
					// A single-character test rejects most input cheaply. Then a 4-character read
					// and a fifth-character read are each differenced against constants and ORed,
					// and the result is zero only when every difference is zero. A match consumes
					// 5 characters.
					if (*(ushort*)(s.Buffer + s.Position * 2L) == 85 && (*(long*)(s.Buffer + s.Position * 2L) - 19140611954507861L | (long)(uint)(*(ushort*)(s.Buffer + (s.Position + 4) * 2L) - 61)) == 0L)
					{
						s.Position += 5u;
						if (bUUID)
						{
							throw new XmlScanException(Error.DoubleAttribute, "UUID", s.Location);
						}
						obj.m_UUID = s.ReadAttributeValue();
						bUUID = true;
					}
					else
					{
						// When no known name matches, this test decides whether the attribute list
						// has ended. Anything else is treated as an unknown attribute and skipped.
						if (*(ushort*)(s.Buffer + s.Position * 2L) == 62 || (*(ushort*)(s.Buffer + s.Position * 2L) == 47 && *(ushort*)(s.Buffer + (s.Position + 1) * 2L) == 62))
						{
							break;
						}
						s.SkipAttribute();
					}
				}
			}
			// CurrentAttribute was set to the name under test before each comparison. It is
			// cleared once no attribute is being read.
			s.CurrentAttribute = null;
			// Defaults to content following. A one-character match consumes that character
			// directly, and otherwise ScanStartTagEnd decides the flag.
			bScanEndTag = true;
			unsafe
			{
				if (*(ushort*)(s.Buffer + s.Position * 2L) == 62)
				{
					s.Position++;
				}
				else
				{
					bScanEndTag = s.ScanStartTagEnd();
				}
				// Children are parsed only when content follows the start tag. Otherwise only
				// whitespace is skipped and an object with just its attributes is returned.
				if (bScanEndTag)
				{
					s.SkipWhitespace();
					// Each slot pushes its expected name one level deeper on ElementStack and pops
					// it afterwards, so Depth is unchanged between slots.
					s.Depth++;
					s.ElementStack[s.Depth] = "SHORT-NAME";
					// The open test reads 11 characters (one before the 10-character name
					// SHORT-NAME) plus one more for IsNameEnd, giving 12.
					s.EnsureCapacity(12u);
					// IsNameEnd(11) requires the name to stop there. The next slot's test begins
					// with the same two 64-bit constants, so without this check that longer
					// element would be taken for this one.
					if (*(ushort*)(s.Buffer + s.Position * 2L) == 60 && *(ushort*)(s.Buffer + (s.Position + 2) * 2L) == 72 && (*(long*)(s.Buffer + (s.Position + 1) * 2L) - 23081287397408851L | *(long*)(s.Buffer + (s.Position + 5) * 2L) - 18296208496590932L | (long)(uint)(*(uint*)(s.Buffer + (s.Position + 9) * 2L) - 4522061u)) == 0L && s.IsNameEnd(11u))
					{
						s.Position += 11u;
						// The child reads its own attributes and content, and its flag says
						// whether this method must check its closing tag.
						obj.m_SHORT_NAME = IDENTIFIER.FromXmlScan(s, out var bScanEndTag2);
						if (bScanEndTag2)
						{
							s.EnsureCapacity(13u);
							// The closing tag is 2 characters before the 10-character name, 12 in
							// all, so 13 are requested to cover the character after it. All
							// differences are ORed and compared to zero, so any mismatched
							// character calls EndTagMismatch.
							if (((uint)(*(uint*)(s.Buffer + s.Position * 2L) - 3080252) | *(long*)(s.Buffer + (s.Position + 2) * 2L) - 23081287397408851L | *(long*)(s.Buffer + (s.Position + 6) * 2L) - 18296208496590932L | *(uint*)(s.Buffer + (s.Position + 10) * 2L) - 4522061u) != 0)
							{
								s.EndTagMismatch("SHORT-NAME");
							}
							s.Position += 12u;
							// After the end-tag name, a single matching character is consumed
							// directly, and any other input is handed to SkipToTagEnd.
							if (*(ushort*)(s.Buffer + s.Position * 2L) == 62)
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
						// SHORT-NAME is the only required child in this reader. Every later slot
						// simply leaves its field null when its element is not there.
						throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Location);
					}
					// Pops this slot and skips the whitespace between children, so each test
					// starts on the next tag's first character.
					s.Depth--;
					s.SkipWhitespace();
					s.Depth++;
					s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
					s.EnsureCapacity(22u);
					// An unmatched SHORT-NAME-FRAGMENTS is not an error. Position is left
					// untouched, so the same tag is offered to the next slot.
					if (*(ushort*)(s.Buffer + s.Position * 2L) == 60 && *(ushort*)(s.Buffer + (s.Position + 2) * 2L) == 72 && (*(long*)(s.Buffer + (s.Position + 1) * 2L) - 23081287397408851L | *(long*)(s.Buffer + (s.Position + 5) * 2L) - 18296208496590932L | *(long*)(s.Buffer + (s.Position + 9) * 2L) - 19703441647796301L | *(long*)(s.Buffer + (s.Position + 13) * 2L) - 21673878153658450L | *(long*)(s.Buffer + (s.Position + 17) * 2L) - 23362783849349189L) == 0L && s.IsNameEnd(21u))
					{
						s.Position += 21u;
						obj.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSSHORT_NAME_FRAGMENTS.FromXmlScan(s, out var bScanEndTag3);
						if (bScanEndTag3)
						{
							s.EnsureCapacity(23u);
							if (((uint)(*(uint*)(s.Buffer + s.Position * 2L) - 3080252) | *(long*)(s.Buffer + (s.Position + 2) * 2L) - 23081287397408851L | *(long*)(s.Buffer + (s.Position + 6) * 2L) - 18296208496590932L | *(long*)(s.Buffer + (s.Position + 10) * 2L) - 19703441647796301L | *(long*)(s.Buffer + (s.Position + 14) * 2L) - 21673878153658450L | *(long*)(s.Buffer + (s.Position + 18) * 2L) - 23362783849349189L) != 0L)
							{
								s.EndTagMismatch("SHORT-NAME-FRAGMENTS");
							}
							s.Position += 22u;
							if (*(ushort*)(s.Buffer + s.Position * 2L) == 62)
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
					s.ElementStack[s.Depth] = "LONG-NAME";
					s.EnsureCapacity(11u);
					// LONG-NAME has 9 characters, so the open test covers 10 and requests 11, and
					// the end tag covers 11 and requests 12.
					if (*(ushort*)(s.Buffer + s.Position * 2L) == 60 && *(ushort*)(s.Buffer + (s.Position + 2) * 2L) == 79 && (*(long*)(s.Buffer + (s.Position + 1) * 2L) - 19985058359083084L | *(long*)(s.Buffer + (s.Position + 5) * 2L) - 21673852384706605L | (long)(uint)(*(ushort*)(s.Buffer + (s.Position + 9) * 2L) - 69)) == 0L && s.IsNameEnd(10u))
					{
						s.Position += 10u;
						obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlScan(s, out var bScanEndTag4);
						if (bScanEndTag4)
						{
							s.EnsureCapacity(12u);
							if (((uint)(*(uint*)(s.Buffer + s.Position * 2L) - 3080252) | *(long*)(s.Buffer + (s.Position + 2) * 2L) - 19985058359083084L | *(long*)(s.Buffer + (s.Position + 6) * 2L) - 21673852384706605L | (long)(uint)(*(ushort*)(s.Buffer + (s.Position + 10) * 2L) - 69)) != 0L)
							{
								s.EndTagMismatch("LONG-NAME");
							}
							s.Position += 11u;
							if (*(ushort*)(s.Buffer + s.Position * 2L) == 62)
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
					s.ElementStack[s.Depth] = "DESC";
					s.EnsureCapacity(6u);
					// DESC has 4 characters: 5 are matched and consumed at the open tag, and 6 at
					// the close.
					if (*(ushort*)(s.Buffer + s.Position * 2L) == 60 && *(ushort*)(s.Buffer + (s.Position + 2) * 2L) == 69 && *(long*)(s.Buffer + (s.Position + 1) * 2L) - 18859179926421572L == 0L && s.IsNameEnd(5u))
					{
						s.Position += 5u;
						obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlScan(s, out var bScanEndTag5);
						if (bScanEndTag5)
						{
							s.EnsureCapacity(7u);
							if (((uint)(*(uint*)(s.Buffer + s.Position * 2L) - 3080252) | *(long*)(s.Buffer + (s.Position + 2) * 2L) - 18859179926421572L) != 0L)
							{
								s.EndTagMismatch("DESC");
							}
							s.Position += 6u;
							if (*(ushort*)(s.Buffer + s.Position * 2L) == 62)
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
					s.ElementStack[s.Depth] = "CATEGORY";
					s.EnsureCapacity(10u);
					if (*(ushort*)(s.Buffer + s.Position * 2L) == 60 && *(ushort*)(s.Buffer + (s.Position + 2) * 2L) == 65 && (*(long*)(s.Buffer + (s.Position + 1) * 2L) - 19422134174548035L | *(long*)(s.Buffer + (s.Position + 5) * 2L) - 25051625119744071L) == 0L && s.IsNameEnd(9u))
					{
						s.Position += 9u;
						obj.m_CATEGORY = CATEGORY_STRING.FromXmlScan(s, out var bScanEndTag6);
						if (bScanEndTag6)
						{
							s.EnsureCapacity(11u);
							if (((uint)(*(uint*)(s.Buffer + s.Position * 2L) - 3080252) | *(long*)(s.Buffer + (s.Position + 2) * 2L) - 19422134174548035L | *(long*)(s.Buffer + (s.Position + 6) * 2L) - 25051625119744071L) != 0L)
							{
								s.EndTagMismatch("CATEGORY");
							}
							s.Position += 10u;
							if (*(ushort*)(s.Buffer + s.Position * 2L) == 62)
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
					s.ElementStack[s.Depth] = "ADMIN-DATA";
					s.EnsureCapacity(12u);
					if (*(ushort*)(s.Buffer + s.Position * 2L) == 60 && *(ushort*)(s.Buffer + (s.Position + 2) * 2L) == 68 && (*(long*)(s.Buffer + (s.Position + 1) * 2L) - 20548004016816193L | *(long*)(s.Buffer + (s.Position + 5) * 2L) - 18296165546917966L | (long)(uint)(*(uint*)(s.Buffer + (s.Position + 9) * 2L) - 4259924u)) == 0L && s.IsNameEnd(11u))
					{
						s.Position += 11u;
						obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlScan(s, out var bScanEndTag7);
						if (bScanEndTag7)
						{
							s.EnsureCapacity(13u);
							if (((uint)(*(uint*)(s.Buffer + s.Position * 2L) - 3080252) | *(long*)(s.Buffer + (s.Position + 2) * 2L) - 20548004016816193L | *(long*)(s.Buffer + (s.Position + 6) * 2L) - 18296165546917966L | (long)(uint)(*(uint*)(s.Buffer + (s.Position + 10) * 2L) - 4259924u)) != 0L)
							{
								s.EndTagMismatch("ADMIN-DATA");
							}
							s.Position += 12u;
							if (*(ushort*)(s.Buffer + s.Position * 2L) == 62)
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
					s.ElementStack[s.Depth] = "INTRODUCTION";
					s.EnsureCapacity(14u);
					if (*(ushort*)(s.Buffer + s.Position * 2L) == 60 && *(ushort*)(s.Buffer + (s.Position + 2) * 2L) == 78 && (*(long*)(s.Buffer + (s.Position + 1) * 2L) - 23081308872638537L | *(long*)(s.Buffer + (s.Position + 5) * 2L) - 18859188516290639L | *(long*)(s.Buffer + (s.Position + 9) * 2L) - 21955387490631764L) == 0L && s.IsNameEnd(13u))
					{
						s.Position += 13u;
						obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlScan(s, out var bScanEndTag8);
						if (bScanEndTag8)
						{
							s.EnsureCapacity(15u);
							if (((uint)(*(uint*)(s.Buffer + s.Position * 2L) - 3080252) | *(long*)(s.Buffer + (s.Position + 2) * 2L) - 23081308872638537L | *(long*)(s.Buffer + (s.Position + 6) * 2L) - 18859188516290639L | *(long*)(s.Buffer + (s.Position + 10) * 2L) - 21955387490631764L) != 0L)
							{
								s.EndTagMismatch("INTRODUCTION");
							}
							s.Position += 14u;
							if (*(ushort*)(s.Buffer + s.Position * 2L) == 62)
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
					s.ElementStack[s.Depth] = "ANNOTATIONS";
					s.EnsureCapacity(13u);
					// ANNOTATIONS has 11 characters. The match splits them into two 64-bit reads,
					// one 32-bit read and one 16-bit read, ORed into a single zero test.
					if (*(ushort*)(s.Buffer + s.Position * 2L) == 60 && *(ushort*)(s.Buffer + (s.Position + 2) * 2L) == 78 && (*(long*)(s.Buffer + (s.Position + 1) * 2L) - 22236858172702785L | *(long*)(s.Buffer + (s.Position + 5) * 2L) - 20548034081390676L | (long)(uint)(*(uint*)(s.Buffer + (s.Position + 9) * 2L) - 5111887u) | (long)(uint)(*(ushort*)(s.Buffer + (s.Position + 11) * 2L) - 83)) == 0L && s.IsNameEnd(12u))
					{
						s.Position += 12u;
						obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlScan(s, out var bScanEndTag9);
						if (bScanEndTag9)
						{
							s.EnsureCapacity(14u);
							if (((uint)(*(uint*)(s.Buffer + s.Position * 2L) - 3080252) | *(long*)(s.Buffer + (s.Position + 2) * 2L) - 22236858172702785L | *(long*)(s.Buffer + (s.Position + 6) * 2L) - 20548034081390676L | (long)(uint)(*(uint*)(s.Buffer + (s.Position + 10) * 2L) - 5111887u) | (long)(uint)(*(ushort*)(s.Buffer + (s.Position + 12) * 2L) - 83)) != 0L)
							{
								s.EndTagMismatch("ANNOTATIONS");
							}
							s.Position += 13u;
							if (*(ushort*)(s.Buffer + s.Position * 2L) == 62)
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
					s.ElementStack[s.Depth] = "AUDIENCES";
					s.EnsureCapacity(11u);
					if (*(ushort*)(s.Buffer + s.Position * 2L) == 60 && *(ushort*)(s.Buffer + (s.Position + 2) * 2L) == 85 && (*(long*)(s.Buffer + (s.Position + 1) * 2L) - 20547965363224641L | *(long*)(s.Buffer + (s.Position + 5) * 2L) - 19422061160955973L | (long)(uint)(*(ushort*)(s.Buffer + (s.Position + 9) * 2L) - 83)) == 0L && s.IsNameEnd(10u))
					{
						s.Position += 10u;
						obj.m_AUDIENCES = DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSAUDIENCES.FromXmlScan(s, out var bScanEndTag10);
						if (bScanEndTag10)
						{
							s.EnsureCapacity(12u);
							if (((uint)(*(uint*)(s.Buffer + s.Position * 2L) - 3080252) | *(long*)(s.Buffer + (s.Position + 2) * 2L) - 20547965363224641L | *(long*)(s.Buffer + (s.Position + 6) * 2L) - 19422061160955973L | (long)(uint)(*(ushort*)(s.Buffer + (s.Position + 10) * 2L) - 83)) != 0L)
							{
								s.EndTagMismatch("AUDIENCES");
							}
							s.Position += 11u;
							if (*(ushort*)(s.Buffer + s.Position * 2L) == 62)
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
					s.ElementStack[s.Depth] = "DIAG-REQUIREMENT";
					s.EnsureCapacity(18u);
					// DIAG-REQUIREMENT has 16 characters, so the test covers 17 in four 64-bit
					// reads and requests 18.
					if (*(ushort*)(s.Buffer + s.Position * 2L) == 60 && *(ushort*)(s.Buffer + (s.Position + 2) * 2L) == 73 && (*(long*)(s.Buffer + (s.Position + 1) * 2L) - 19985002524115012L | *(long*)(s.Buffer + (s.Position + 5) * 2L) - 22799769471680557L | *(long*)(s.Buffer + (s.Position + 9) * 2L) - 19422125585137749L | *(long*)(s.Buffer + (s.Position + 13) * 2L) - 23644233055666253L) == 0L && s.IsNameEnd(17u))
					{
						s.Position += 17u;
						obj.m_DIAG_REQUIREMENT = DIAG_REQUIREMENT_ID_STRING.FromXmlScan(s, out var bScanEndTag11);
						if (bScanEndTag11)
						{
							s.EnsureCapacity(19u);
							if (((uint)(*(uint*)(s.Buffer + s.Position * 2L) - 3080252) | *(long*)(s.Buffer + (s.Position + 2) * 2L) - 19985002524115012L | *(long*)(s.Buffer + (s.Position + 6) * 2L) - 22799769471680557L | *(long*)(s.Buffer + (s.Position + 10) * 2L) - 19422125585137749L | *(long*)(s.Buffer + (s.Position + 14) * 2L) - 23644233055666253L) != 0L)
							{
								s.EndTagMismatch("DIAG-REQUIREMENT");
							}
							s.Position += 18u;
							if (*(ushort*)(s.Buffer + s.Position * 2L) == 62)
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
					s.ElementStack[s.Depth] = "SECURITY-ACCESS-LEVEL";
					s.EnsureCapacity(23u);
					// SECURITY-ACCESS-LEVEL has 21 characters: 22 are matched here and 23 at the
					// end tag, with one more requested each time for the following character.
					if (*(ushort*)(s.Buffer + s.Position * 2L) == 60 && *(ushort*)(s.Buffer + (s.Position + 2) * 2L) == 69 && (*(long*)(s.Buffer + (s.Position + 1) * 2L) - 23925660787736659L | *(long*)(s.Buffer + (s.Position + 5) * 2L) - 25051633709285458L | *(long*)(s.Buffer + (s.Position + 9) * 2L) - 18859111206682669L | *(long*)(s.Buffer + (s.Position + 13) * 2L) - 12666730439704645L | *(long*)(s.Buffer + (s.Position + 17) * 2L) - 19422142764744780L | (long)(uint)(*(ushort*)(s.Buffer + (s.Position + 21) * 2L) - 76)) == 0L && s.IsNameEnd(22u))
					{
						s.Position += 22u;
						obj.m_SECURITY_ACCESS_LEVEL = POSITIVE_INTEGER.FromXmlScan(s, out var bScanEndTag12);
						if (bScanEndTag12)
						{
							s.EnsureCapacity(24u);
							if (((uint)(*(uint*)(s.Buffer + s.Position * 2L) - 3080252) | *(long*)(s.Buffer + (s.Position + 2) * 2L) - 23925660787736659L | *(long*)(s.Buffer + (s.Position + 6) * 2L) - 25051633709285458L | *(long*)(s.Buffer + (s.Position + 10) * 2L) - 18859111206682669L | *(long*)(s.Buffer + (s.Position + 14) * 2L) - 12666730439704645L | *(long*)(s.Buffer + (s.Position + 18) * 2L) - 19422142764744780L | (long)(uint)(*(ushort*)(s.Buffer + (s.Position + 22) * 2L) - 76)) != 0L)
							{
								s.EndTagMismatch("SECURITY-ACCESS-LEVEL");
							}
							s.Position += 23u;
							if (*(ushort*)(s.Buffer + s.Position * 2L) == 62)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
					// After the last slot, any remaining input is left unconsumed, including this
					// element's own closing tag, which the caller checks when bScanEndTag is true.
					s.Depth--;
					s.SkipWhitespace();
				}
				else
				{
					s.SkipWhitespace();
				}
			}
			// Fields whose slots did not match stay null, and a SHORT-NAME is always present
			// whenever content was parsed.
			return obj;
		}
	}
}
