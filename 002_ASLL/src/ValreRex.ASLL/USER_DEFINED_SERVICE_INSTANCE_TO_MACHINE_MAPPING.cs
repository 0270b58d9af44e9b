/*
 * Converts a USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPING element to and from XML text. ToXml
 * and writeXml write a start tag carrying the inherited S, T and UUID attributes, then each
 * non-null child element in a fixed order, then the end tag. FromXml wraps the input string in a
 * Native.XmlStreamScanner and passes it to fromXml. fromXml reads the attributes in any order,
 * then walks the child elements in the same fixed order the writer uses, hands each one to that
 * child type's own fromXml and checks its closing tag. SHORT-NAME is the only child whose absence
 * throws; every other child may be missing and then stays null.
 */
using ValreRex.Xml.Dialects.File_USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPING;
using System;
using System.Xml;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	/// <summary>
	///    This element represents a user-defined service instance mapping.
	/// </summary>
	public class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPING: ARIdentifiable
	{
		/// <summary>
		///   Container for a list of SHORT-NAME-FRAGMENT that allow to describe renameable elements.
		/// </summary>
		protected USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		///   Provides all necessary properties related to Variant Management.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		/// <summary>
		/// These five reference containers are written after VARIATION-POINT, in the order declared
		/// here, and fromXml reads them in that same order; null means the element is left out on
		/// write and was absent on read.
		/// </summary>
		protected USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF m_COMMUNICATION_CONNECTOR_REF;
		protected USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS m_SEC_OC_COM_PROPS_FOR_MULTICAST_REFS;
		protected USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS m_SECURE_COM_PROPS_FOR_TCP_REFS;
		protected USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS m_SECURE_COM_PROPS_FOR_UDP_REFS;
		protected USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS m_SERVICE_INSTANCE_REFS;
		///  <summary>
		///    Container for a list of SHORT-NAME-FRAGMENT that allow to describe renameable elements.
		///  </summary>
		public USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } } 
		///  <summary>
		///    Provides all necessary properties related to Variant Management.
		///  </summary>
		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } } 
		/// <summary>
		/// Plain accessors with no checks; assigning null here removes the element from the next
		/// ToXml output.
		/// </summary>
		public USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF COMMUNICATION_CONNECTOR_REF { get { return m_COMMUNICATION_CONNECTOR_REF; } set { m_COMMUNICATION_CONNECTOR_REF = value; } } 
		public USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS SEC_OC_COM_PROPS_FOR_MULTICAST_REFS { get { return m_SEC_OC_COM_PROPS_FOR_MULTICAST_REFS; } set { m_SEC_OC_COM_PROPS_FOR_MULTICAST_REFS = value; } } 
		public USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS SECURE_COM_PROPS_FOR_TCP_REFS { get { return m_SECURE_COM_PROPS_FOR_TCP_REFS; } set { m_SECURE_COM_PROPS_FOR_TCP_REFS = value; } } 
		public USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS SECURE_COM_PROPS_FOR_UDP_REFS { get { return m_SECURE_COM_PROPS_FOR_UDP_REFS; } set { m_SECURE_COM_PROPS_FOR_UDP_REFS = value; } } 
		public USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS SERVICE_INSTANCE_REFS { get { return m_SERVICE_INSTANCE_REFS; } set { m_SERVICE_INSTANCE_REFS = value; } } 

		/// <summary>
		/// Public entry for writing: counts the call, writes the element through writeXml, then
		/// appends a carriage return and line feed after writeXml's output.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Usage.Tracker.Instance.Count();
			// writeXml is internal and adds no trailing line break of its own, so the pair
			// appended next belongs only to this entry point.
			writeXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes one element named sTag; sType is the type name the caller's slot expects, and it
		/// decides whether an xsi:type attribute is needed.
		/// </summary>
		internal void writeXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate built from the tag length plus 8 per attribute character and fixed
			// allowances. Example: a 10-character tag with S, T and UUID all null gives
			// 5+10+5+0+5+0+8+0+48+12 = 93; a 4-character S adds 32, for 125.
			int iForeseen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length*8) + 5 + (m_T == null ? 0 : m_T.Length*8) + 8 + (m_UUID == null ? 0 : m_UUID.Length*8) + 48 + 12;
			// The estimate is handed to the writer before any text is appended; the cast to uint
			// assumes iForeseen is not negative.
			sbXml.incrementStreamLengthBy((uint)(iForeseen));
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the expected type differs from this
			// element's own type name, so a matching slot produces a bare tag.
			if (sType != "USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPING")
			{
				sbXml.Append(" xsi:type=\"USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPING\"");
			}
			// Attributes are written in the order S, T, UUID. Each value goes through
			// AppendEncoded, and a null value leaves its attribute out entirely.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEncoded(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEncoded(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEncoded(m_UUID);
				sbXml.Append('"');
			}
			// Closes the start tag and starts a new line before the children. This happens even
			// when no child is written, so the element is never self-closed.
			sbXml.Append('>', '\r', '\n');
			// The children below must keep this exact order, because fromXml matches them one slot
			// at a time in this sequence. fromXml also throws when SHORT-NAME is missing, so
			// output can be read back only if m_SHORT_NAME is set.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// List-like children such as this one use the ToXml overload that takes only a tag
			// name and no type name.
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
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			// This child's type name is formed from the owning element's name joined directly to
			// the reference name, which is why it differs from the tag.
			if (m_COMMUNICATION_CONNECTOR_REF != null)
			{
				m_COMMUNICATION_CONNECTOR_REF.ToXml(sbXml, "COMMUNICATION-CONNECTOR-REF", "USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGCOMMUNICATION-CONNECTOR-REF");
			}
			if (m_SEC_OC_COM_PROPS_FOR_MULTICAST_REFS != null)
			{
				m_SEC_OC_COM_PROPS_FOR_MULTICAST_REFS.ToXml(sbXml, "SEC-OC-COM-PROPS-FOR-MULTICAST-REFS");
			}
			if (m_SECURE_COM_PROPS_FOR_TCP_REFS != null)
			{
				m_SECURE_COM_PROPS_FOR_TCP_REFS.ToXml(sbXml, "SECURE-COM-PROPS-FOR-TCP-REFS");
			}
			if (m_SECURE_COM_PROPS_FOR_UDP_REFS != null)
			{
				m_SECURE_COM_PROPS_FOR_UDP_REFS.ToXml(sbXml, "SECURE-COM-PROPS-FOR-UDP-REFS");
			}
			if (m_SERVICE_INSTANCE_REFS != null)
			{
				m_SERVICE_INSTANCE_REFS.ToXml(sbXml, "SERVICE-INSTANCE-REFS");
			}
			// Writes the closing tag matching sTag, whatever xsi:type was written above.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Public entry for reading a whole string. The scanner is disposed by the using block on
		/// both return and throw, and the bScanEndTag result is discarded because there is no outer
		/// caller that would use it.
		/// </summary>
		public static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPING FromXml(string sXml)
		{
			Usage.Tracker.Instance.Count();
			using (var scanner = new global::Native.XmlStreamScanner(sXml, "USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPING", false))
			{
				bool bTmp;
				return fromXml(scanner, out bTmp);
			}
		}

		/// <summary>
		/// Expects the scanner cursor inside the start tag, just after the element name. Returns a
		/// new instance whose unmatched children stay null. bScanEndTag tells the caller whether a
		/// closing tag still has to be checked, in the same way this method treats the flags
		/// returned by its own children.
		/// </summary>
		internal static unsafe USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPING fromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// All attributes and children are written straight into this fresh instance's fields
			// as they are matched.
			USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPING _retEntry_ = new USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPING();
			// One flag per attribute, so a repeated attribute can be detected no matter where it
			// appears.
			bool isPresent_S = false;
			bool isPresent_T = false;
			bool isPresent_UUID = false;
			// Each pass consumes one attribute or ends the start tag; the only exits are the
			// break, a throw, or ScanError.
			while (true)
			{
				s.skipSpace();
				// The widest raw read in this loop covers five characters, namely the UUID test's
				// 64-bit read plus its 16-bit read at curPos+4, and five is the count passed here.
				s.Empty(5);
				// XmlAttName is updated before each test, so when ScanError is reached it holds
				// UUID, the last name tried.
				s.XmlAttName = "S";
				// Reads the characters at the cursor through a raw pointer; curPos counts 16-bit
				// units, hence the multiplication by 2 into a byte offset. A single 32-bit compare
				// covers two characters at once.
				if (*(uint*)((byte*)s.cdp + s.curPos * 2) == 3997779u)
				{
					// Skips the one-letter name and the single character after it, leaving the
					// cursor on what DecodeAttribute reads.
					s.curPos += 2;
					// A second occurrence throws here, before any value is decoded, so the first
					// value is never overwritten.
					if (isPresent_S)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(Error.AttributeAppearsTwice, "S", s.location);
					}
					_retEntry_.m_S = s.DecodeAttribute();
					isPresent_S = true;
				}
				else
				{
					s.XmlAttName = "T";
					if (*(uint*)((byte*)s.cdp + s.curPos * 2) == 3997780u)
					{
						s.curPos += 2;
						if (isPresent_T)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(Error.AttributeAppearsTwice, "T", s.location);
						}
						_retEntry_.m_T = s.DecodeAttribute();
						isPresent_T = true;
					}
					else
					{
						s.XmlAttName = "UUID";
						// A cheap 16-bit test on the first character runs before the wider reads.
						// The difference terms are ORed together so that the result is zero only
						// when every compared slice matches.
						if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 85 && (*(long*)((byte*)s.cdp + s.curPos * 2) - 19140611954507861L | (long)(uint)(*(ushort*)((byte*)s.cdp + (s.curPos + 4) * 2) - 61)) == 0L)
						{
							// The 4-character name plus the one character after it gives the
							// advance of 5.
							s.curPos += 5;
							if (isPresent_UUID)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(Error.AttributeAppearsTwice, "UUID", s.location);
							}
							_retEntry_.m_UUID = s.DecodeAttribute();
							isPresent_UUID = true;
						}
						else
						{
							// The loop ends on either of the two terminator patterns tested here;
							// the cursor is not moved, so the code after the loop can tell them
							// apart.
							if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 62 || *(ushort*)((byte*)s.cdp + s.curPos * 2) == 47 && *(ushort*)((byte*)s.cdp + (s.curPos + 1) * 2) == 62)
							{
								break;
							}
							// Any other character sequence at this point is not a recognised
							// attribute or terminator.
							s.ScanError();
						}
					}
				}
			}
			// Cleared so that later errors during the child scan are not tied to the last
			// attribute tried.
			s.XmlAttName = null;
			bScanEndTag = true;
			// With the single-character terminator the start tag is consumed and children follow.
			// With the other form, SplitAttributeTag decides the flag.
			if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 62)
			{
				s.curPos++;
			}
			else
			{
				bScanEndTag = s.SplitAttributeTag();
			}
			// Children are looked for only when the start tag left an element body open; otherwise
			// the method returns after skipping whitespace.
			if (bScanEndTag)
			{
				s.skipSpace();
				// Pushes the expected child name for the duration of its scan; the matching pop
				// below runs whether or not the child matched.
				s.tagStackPos++;
				s.tagStack[s.tagStackPos] = "SHORT-NAME";
				// SHORT-NAME has 10 characters, and 12 is the name plus two, matching the reads in
				// the opening-tag test below.
				s.Empty(12);
				// Tests for the opening tag: one leading character followed by the 10-character
				// name, checked first on two single characters and then on wide slices combined by
				// OR. canRead is consulted only after the content matches.
				if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 60 && *(ushort*)((byte*)s.cdp + (s.curPos + 4) * 2) == 82
					&& (*(long*)((byte*)s.cdp + (s.curPos + 1) * 2) - 23081287397408851L
					| *(long*)((byte*)s.cdp + (s.curPos + 5) * 2) - 18296208496590932L
					| (long)(*(uint*)((byte*)s.cdp + (s.curPos + 9) * 2) - 4522061u)) == 0L
					&& s.canRead(11u))
				{
					// Moves past the leading character and the name (1 + 10 = 11), so the child
					// parser starts where its own attributes would be.
					s.curPos += 11;
					bool recognized_in;
					// The child reports through recognized_in whether its closing tag is still
					// pending; only then is the closing tag checked here.
					_retEntry_.m_SHORT_NAME = IDENTIFIER.fromXml(s, out recognized_in);
					if (recognized_in)
					{
						s.Empty(13);
						// The closing form has one more leading character than the opening one, so
						// the same slices are compared one position later, and any difference is
						// reported as an unexpected element.
						if (((long)(*(uint*)((byte*)s.cdp + s.curPos * 2) - 3080252u)
							| *(long*)((byte*)s.cdp + (s.curPos + 2) * 2) - 23081287397408851L
							| *(long*)((byte*)s.cdp + (s.curPos + 6) * 2) - 18296208496590932L
							| (long)(*(uint*)((byte*)s.cdp + (s.curPos + 10) * 2) - 4522061u)) != 0L)
						{
							s.UnexpectedElementError("SHORT-NAME");
						}
						// Skips the two leading characters plus the 10-character name; either the
						// one-character end follows, or SplitElementTag handles what remains.
						s.curPos += 12;
						if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.SplitElementTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is mandatory: if it is not the first child, reading stops here
					// even when later children are valid.
					throw new ValreRex.Xml.Helper.XmlScanException(Error.TagIsMissingOrInvalid, "SHORT-NAME", s.location);
				}
				// Pop and push are paired around every child, so tagStackPos is back at its entry
				// value once the walk finishes.
				s.tagStackPos--;
				s.skipSpace();
				s.tagStackPos++;
				s.tagStack[s.tagStackPos] = "SHORT-NAME-FRAGMENTS";
				// From here on every child is optional: when the test fails, nothing is consumed
				// and the field stays null. 22 is the 20-character name plus two.
				s.Empty(22);
				if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 60 && *(ushort*)((byte*)s.cdp + (s.curPos + 4) * 2) == 82
					&& (*(long*)((byte*)s.cdp + (s.curPos + 1) * 2) - 23081287397408851L
					| *(long*)((byte*)s.cdp + (s.curPos + 5) * 2) - 18296208496590932L
					| *(long*)((byte*)s.cdp + (s.curPos + 9) * 2) - 19703441647796301L
					| *(long*)((byte*)s.cdp + (s.curPos + 13) * 2) - 21673878153658450L
					| *(long*)((byte*)s.cdp + (s.curPos + 17) * 2) - 23362783849349189L) == 0L
					&& s.canRead(21u))
				{
					s.curPos += 21;
					bool recognized_if;
					// A child that appears out of this order is not matched in its own slot; the
					// walk simply moves on to the next expected name.
					_retEntry_.m_SHORT_NAME_FRAGMENTS = USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS.fromXml(s, out recognized_if);
					if (recognized_if)
					{
						s.Empty(23);
						if (((long)(*(uint*)((byte*)s.cdp + s.curPos * 2) - 3080252u)
							| *(long*)((byte*)s.cdp + (s.curPos + 2) * 2) - 23081287397408851L
							| *(long*)((byte*)s.cdp + (s.curPos + 6) * 2) - 18296208496590932L
							| *(long*)((byte*)s.cdp + (s.curPos + 10) * 2) - 19703441647796301L
							| *(long*)((byte*)s.cdp + (s.curPos + 14) * 2) - 21673878153658450L
							| *(long*)((byte*)s.cdp + (s.curPos + 18) * 2) - 23362783849349189L) != 0L)
						{
							s.UnexpectedElementError("SHORT-NAME-FRAGMENTS");
						}
						s.curPos += 22;
						if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.SplitElementTag();
						}
					}
				}
				s.tagStackPos--;
				s.skipSpace();
				s.tagStackPos++;
				s.tagStack[s.tagStackPos] = "LONG-NAME";
				// LONG-NAME has 9 characters: the opening advance is 10 and the closing advance is
				// 11, following the same one-more-leading-character rule.
				s.Empty(11);
				if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 60 && *(ushort*)((byte*)s.cdp + (s.curPos + 4) * 2) == 71
					&& (*(long*)((byte*)s.cdp + (s.curPos + 1) * 2) - 19985058359083084L
					| *(long*)((byte*)s.cdp + (s.curPos + 5) * 2) - 21673852384706605L
					| (long)(uint)(*(ushort*)((byte*)s.cdp + (s.curPos + 9) * 2) - 69)) == 0L
					&& s.canRead(10u))
				{
					s.curPos += 10;
					bool recognized_in;
					_retEntry_.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.fromXml(s, out recognized_in);
					if (recognized_in)
					{
						s.Empty(12);
						if (((long)(*(uint*)((byte*)s.cdp + s.curPos * 2) - 3080252u)
							| *(long*)((byte*)s.cdp + (s.curPos + 2) * 2) - 19985058359083084L
							| *(long*)((byte*)s.cdp + (s.curPos + 6) * 2) - 21673852384706605L
							| (long)(uint)(*(ushort*)((byte*)s.cdp + (s.curPos + 10) * 2) - 69)) != 0L)
						{
							s.UnexpectedElementError("LONG-NAME");
						}
						s.curPos += 11;
						if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.SplitElementTag();
						}
					}
				}
				s.tagStackPos--;
				s.skipSpace();
				s.tagStackPos++;
				s.tagStack[s.tagStackPos] = "DESC";
				s.Empty(6);
				// DESC is short enough that one 64-bit compare covers the name after the leading
				// character: Empty(6), an opening advance of 5, then Empty(7) and an advance of 6
				// for the closing tag.
				if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 60 && *(ushort*)((byte*)s.cdp + (s.curPos + 4) * 2) == 67
					&& *(long*)((byte*)s.cdp + (s.curPos + 1) * 2) - 18859179926421572L == 0L
					&& s.canRead(5u))
				{
					s.curPos += 5;
					bool recognized_is;
					_retEntry_.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.fromXml(s, out recognized_is);
					if (recognized_is)
					{
						s.Empty(7);
						if (((long)(*(uint*)((byte*)s.cdp + s.curPos * 2) - 3080252u)
							| *(long*)((byte*)s.cdp + (s.curPos + 2) * 2) - 18859179926421572L) != 0L)
						{
							s.UnexpectedElementError("DESC");
						}
						s.curPos += 6;
						if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.SplitElementTag();
						}
					}
				}
				s.tagStackPos--;
				s.skipSpace();
				s.tagStackPos++;
				s.tagStack[s.tagStackPos] = "CATEGORY";
				s.Empty(10);
				// CATEGORY holds 8 characters, so two 64-bit slices starting at curPos+1 cover the
				// leading character's successor through the end of the name.
				if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 60 && *(ushort*)((byte*)s.cdp + (s.curPos + 4) * 2) == 69
					&& (*(long*)((byte*)s.cdp + (s.curPos + 1) * 2) - 19422134174548035L
					| *(long*)((byte*)s.cdp + (s.curPos + 5) * 2) - 25051625119744071L) == 0L
					&& s.canRead(9u))
				{
					s.curPos += 9;
					bool recognized_on;
					_retEntry_.m_CATEGORY = CATEGORY_STRING.fromXml(s, out recognized_on);
					if (recognized_on)
					{
						s.Empty(11);
						if (((long)(*(uint*)((byte*)s.cdp + s.curPos * 2) - 3080252u)
							| *(long*)((byte*)s.cdp + (s.curPos + 2) * 2) - 19422134174548035L
							| *(long*)((byte*)s.cdp + (s.curPos + 6) * 2) - 25051625119744071L) != 0L)
						{
							s.UnexpectedElementError("CATEGORY");
						}
						s.curPos += 10;
						if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.SplitElementTag();
						}
					}
				}
				s.tagStackPos--;
				s.skipSpace();
				s.tagStackPos++;
				s.tagStack[s.tagStackPos] = "ADMIN-DATA";
				s.Empty(12);
				if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 60 && *(ushort*)((byte*)s.cdp + (s.curPos + 4) * 2) == 73
					&& (*(long*)((byte*)s.cdp + (s.curPos + 1) * 2) - 20548004016816193L
					| *(long*)((byte*)s.cdp + (s.curPos + 5) * 2) - 18296165546917966L
					| (long)(*(uint*)((byte*)s.cdp + (s.curPos + 9) * 2) - 4259924u)) == 0L
					&& s.canRead(11u))
				{
					s.curPos += 11;
					bool recognized_or;
					// The type name is fully qualified, which avoids a clash with the inherited
					// field of the same name.
					_retEntry_.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.fromXml(s, out recognized_or);
					if (recognized_or)
					{
						s.Empty(13);
						if (((long)(*(uint*)((byte*)s.cdp + s.curPos * 2) - 3080252u)
							| *(long*)((byte*)s.cdp + (s.curPos + 2) * 2) - 20548004016816193L
							| *(long*)((byte*)s.cdp + (s.curPos + 6) * 2) - 18296165546917966L
							| (long)(*(uint*)((byte*)s.cdp + (s.curPos + 10) * 2) - 4259924u)) != 0L)
						{
							s.UnexpectedElementError("ADMIN-DATA");
						}
						s.curPos += 12;
						if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.SplitElementTag();
						}
					}
				}
				s.tagStackPos--;
				s.skipSpace();
				s.tagStackPos++;
				s.tagStack[s.tagStackPos] = "INTRODUCTION";
				s.Empty(14);
				if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 60 && *(ushort*)((byte*)s.cdp + (s.curPos + 4) * 2) == 82
					&& (*(long*)((byte*)s.cdp + (s.curPos + 1) * 2) - 23081308872638537L
					| *(long*)((byte*)s.cdp + (s.curPos + 5) * 2) - 18859188516290639L
					| *(long*)((byte*)s.cdp + (s.curPos + 9) * 2) - 21955387490631764L) == 0L
					&& s.canRead(13u))
				{
					s.curPos += 13;
					bool recognized_add;
					_retEntry_.m_INTRODUCTION = DOCUMENTATION_BLOCK.fromXml(s, out recognized_add);
					if (recognized_add)
					{
						s.Empty(15);
						if (((long)(*(uint*)((byte*)s.cdp + s.curPos * 2) - 3080252u)
							| *(long*)((byte*)s.cdp + (s.curPos + 2) * 2) - 23081308872638537L
							| *(long*)((byte*)s.cdp + (s.curPos + 6) * 2) - 18859188516290639L
							| *(long*)((byte*)s.cdp + (s.curPos + 10) * 2) - 21955387490631764L) != 0L)
						{
							s.UnexpectedElementError("INTRODUCTION");
						}
						s.curPos += 14;
						if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.SplitElementTag();
						}
					}
				}
				s.tagStackPos--;
				s.skipSpace();
				s.tagStackPos++;
				s.tagStack[s.tagStackPos] = "ANNOTATIONS";
				s.Empty(13);
				// ANNOTATIONS has 11 characters; the odd length is covered by two longs, one
				// 32-bit read and a final 16-bit read, each turned into a difference term.
				if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 60 && *(ushort*)((byte*)s.cdp + (s.curPos + 4) * 2) == 79
					&& (*(long*)((byte*)s.cdp + (s.curPos + 1) * 2) - 22236858172702785L
					| *(long*)((byte*)s.cdp + (s.curPos + 5) * 2) - 20548034081390676L
					| (long)(*(uint*)((byte*)s.cdp + (s.curPos + 9) * 2) - 5111887u)
					| (long)(uint)(*(ushort*)((byte*)s.cdp + (s.curPos + 11) * 2) - 83)) == 0L
					&& s.canRead(12u))
				{
					s.curPos += 12;
					bool recognized_and;
					// Fully qualified for the same reason as ADMIN_DATA: it avoids a clash with
					// the inherited member's name.
					_retEntry_.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.fromXml(s, out recognized_and);
					if (recognized_and)
					{
						s.Empty(14);
						if (((long)(*(uint*)((byte*)s.cdp + s.curPos * 2) - 3080252u)
							| *(long*)((byte*)s.cdp + (s.curPos + 2) * 2) - 22236858172702785L
							| *(long*)((byte*)s.cdp + (s.curPos + 6) * 2) - 20548034081390676L
							| (long)(*(uint*)((byte*)s.cdp + (s.curPos + 10) * 2) - 5111887u)
							| (long)(uint)(*(ushort*)((byte*)s.cdp + (s.curPos + 12) * 2) - 83)) != 0L)
						{
							s.UnexpectedElementError("ANNOTATIONS");
						}
						s.curPos += 13;
						if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.SplitElementTag();
						}
					}
				}
				s.tagStackPos--;
				s.skipSpace();
				s.tagStackPos++;
				s.tagStack[s.tagStackPos] = "VARIATION-POINT";
				s.Empty(17);
				if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 60 && *(ushort*)((byte*)s.cdp + (s.curPos + 4) * 2) == 73
					&& (*(long*)((byte*)s.cdp + (s.curPos + 1) * 2) - 20548025491456086L
					| *(long*)((byte*)s.cdp + (s.curPos + 5) * 2) - 22236836698259521L
					| *(long*)((byte*)s.cdp + (s.curPos + 9) * 2) - 22236866760474702L
					| (long)(*(uint*)((byte*)s.cdp + (s.curPos + 13) * 2) - 5111881u)
					| (long)(uint)(*(ushort*)((byte*)s.cdp + (s.curPos + 15) * 2) - 84)) == 0L
					&& s.canRead(16u))
				{
					s.curPos += 16;
					bool recognized_for;
					// This is the last child shared in layout with the other identifiable
					// elements; the reference containers below belong to this type alone.
					_retEntry_.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.fromXml(s, out recognized_for);
					if (recognized_for)
					{
						s.Empty(18);
						if (((long)(*(uint*)((byte*)s.cdp + s.curPos * 2) - 3080252u)
							| *(long*)((byte*)s.cdp + (s.curPos + 2) * 2) - 20548025491456086L
							| *(long*)((byte*)s.cdp + (s.curPos + 6) * 2) - 22236836698259521L
							| *(long*)((byte*)s.cdp + (s.curPos + 10) * 2) - 22236866760474702L
							| (long)(*(uint*)((byte*)s.cdp + (s.curPos + 14) * 2) - 5111881u)
							| (long)(uint)(*(ushort*)((byte*)s.cdp + (s.curPos + 16) * 2) - 84)) != 0L)
						{
							s.UnexpectedElementError("VARIATION-POINT");
						}
						s.curPos += 17;
						if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.SplitElementTag();
						}
					}
				}
				s.tagStackPos--;
				s.skipSpace();
				s.tagStackPos++;
				s.tagStack[s.tagStackPos] = "COMMUNICATION-CONNECTOR-REF";
				// 29 is the 27-character name plus two; the opening advance of 28 and the closing
				// advance of 29 follow from it.
				s.Empty(29);
				if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 60 && *(ushort*)((byte*)s.cdp + (s.curPos + 4) * 2) == 77
					&& (*(long*)((byte*)s.cdp + (s.curPos + 1) * 2) - 21673903924379715L
					| *(long*)((byte*)s.cdp + (s.curPos + 5) * 2) - 18859136977338453L
					| *(long*)((byte*)s.cdp + (s.curPos + 9) * 2) - 22236836698259521L
					| *(long*)((byte*)s.cdp + (s.curPos + 13) * 2) - 22236810925899854L
					| *(long*)((byte*)s.cdp + (s.curPos + 17) * 2) - 18859119797469262L
					| *(long*)((byte*)s.cdp + (s.curPos + 21) * 2) - 12666726144475220L
					| (long)(*(uint*)((byte*)s.cdp + (s.curPos + 25) * 2) - 4522066u)
					| (long)(uint)(*(ushort*)((byte*)s.cdp + (s.curPos + 27) * 2) - 70)) == 0L
					&& s.canRead(28u))
				{
					s.curPos += 28;
					bool recognized_get;
					// The reference child is parsed by its own nested type, and the closing-tag
					// check after it has the same shape as for every other child.
					_retEntry_.m_COMMUNICATION_CONNECTOR_REF = USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF.fromXml(s, out recognized_get);
					if (recognized_get)
					{
						s.Empty(30);
						if (((long)(*(uint*)((byte*)s.cdp + s.curPos * 2) - 3080252u)
							| *(long*)((byte*)s.cdp + (s.curPos + 2) * 2) - 21673903924379715L
							| *(long*)((byte*)s.cdp + (s.curPos + 6) * 2) - 18859136977338453L
							| *(long*)((byte*)s.cdp + (s.curPos + 10) * 2) - 22236836698259521L
							| *(long*)((byte*)s.cdp + (s.curPos + 14) * 2) - 22236810925899854L
							| *(long*)((byte*)s.cdp + (s.curPos + 18) * 2) - 18859119797469262L
							| *(long*)((byte*)s.cdp + (s.curPos + 22) * 2) - 12666726144475220L
							| (long)(*(uint*)((byte*)s.cdp + (s.curPos + 26) * 2) - 4522066u)
							| (long)(uint)(*(ushort*)((byte*)s.cdp + (s.curPos + 28) * 2) - 70)) != 0L)
						{
							s.UnexpectedElementError("COMMUNICATION-CONNECTOR-REF");
						}
						s.curPos += 29;
						if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.SplitElementTag();
						}
					}
				}
				s.tagStackPos--;
				s.skipSpace();
				s.tagStackPos++;
				s.tagStack[s.tagStackPos] = "SEC-OC-COM-PROPS-FOR-MULTICAST-REFS";
				s.Empty(37);
				// The longest name here, at 35 characters; ten difference terms are ORed together,
				// and the advances are 36 for the opening tag and 37 for the closing tag.
				if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 60 && *(ushort*)((byte*)s.cdp + (s.curPos + 4) * 2) == 45
					&& (*(long*)((byte*)s.cdp + (s.curPos + 1) * 2) - 12666661719310419L
					| *(long*)((byte*)s.cdp + (s.curPos + 5) * 2) - 18859016717533263L
					| *(long*)((byte*)s.cdp + (s.curPos + 9) * 2) - 22518191415427151L
					| *(long*)((byte*)s.cdp + (s.curPos + 13) * 2) - 23362766669545554L
					| *(long*)((byte*)s.cdp + (s.curPos + 17) * 2) - 23081287397277741L
					| *(long*)((byte*)s.cdp + (s.curPos + 21) * 2) - 21392463307276333L
					| *(long*)((byte*)s.cdp + (s.curPos + 25) * 2) - 18296161253785684L
					| *(long*)((byte*)s.cdp + (s.curPos + 29) * 2) - 23081141369307219L
					| (long)(*(uint*)((byte*)s.cdp + (s.curPos + 33) * 2) - 4587589u)
					| (long)(uint)(*(ushort*)((byte*)s.cdp + (s.curPos + 35) * 2) - 83)) == 0L
					&& s.canRead(36u))
				{
					s.curPos += 36;
					bool recognized_int;
					_retEntry_.m_SEC_OC_COM_PROPS_FOR_MULTICAST_REFS = USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS.fromXml(s, out recognized_int);
					if (recognized_int)
					{
						s.Empty(38);
						if (((long)(*(uint*)((byte*)s.cdp + s.curPos * 2) - 3080252u)
							| *(long*)((byte*)s.cdp + (s.curPos + 2) * 2) - 12666661719310419L
							| *(long*)((byte*)s.cdp + (s.curPos + 6) * 2) - 18859016717533263L
							| *(long*)((byte*)s.cdp + (s.curPos + 10) * 2) - 22518191415427151L
							| *(long*)((byte*)s.cdp + (s.curPos + 14) * 2) - 23362766669545554L
							| *(long*)((byte*)s.cdp + (s.curPos + 18) * 2) - 23081287397277741L
							| *(long*)((byte*)s.cdp + (s.curPos + 22) * 2) - 21392463307276333L
							| *(long*)((byte*)s.cdp + (s.curPos + 26) * 2) - 18296161253785684L
							| *(long*)((byte*)s.cdp + (s.curPos + 30) * 2) - 23081141369307219L
							| (long)(*(uint*)((byte*)s.cdp + (s.curPos + 34) * 2) - 4587589u)
							| (long)(uint)(*(ushort*)((byte*)s.cdp + (s.curPos + 36) * 2) - 83)) != 0L)
						{
							s.UnexpectedElementError("SEC-OC-COM-PROPS-FOR-MULTICAST-REFS");
						}
						s.curPos += 37;
						if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.SplitElementTag();
						}
					}
				}
				s.tagStackPos--;
				s.skipSpace();
				s.tagStackPos++;
				s.tagStack[s.tagStackPos] = "SECURE-COM-PROPS-FOR-TCP-REFS";
				s.Empty(31);
				// The TCP and UDP blocks differ only in the long compared at curPos+21 (and at
				// curPos+22 in the closing check), so editing one must keep that single difference
				// intact.
				if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 60 && *(ushort*)((byte*)s.cdp + (s.curPos + 4) * 2) == 85
					&& (*(long*)((byte*)s.cdp + (s.curPos + 1) * 2) - 23925660787736659L
					| *(long*)((byte*)s.cdp + (s.curPos + 5) * 2) - 18859016717664338L
					| *(long*)((byte*)s.cdp + (s.curPos + 9) * 2) - 22518191415427151L
					| *(long*)((byte*)s.cdp + (s.curPos + 13) * 2) - 23362766669545554L
					| *(long*)((byte*)s.cdp + (s.curPos + 17) * 2) - 23081287397277741L
					| *(long*)((byte*)s.cdp + (s.curPos + 21) * 2) - 22518285905166381L
					| *(long*)((byte*)s.cdp + (s.curPos + 25) * 2) - 19703544727863341L
					| (long)(uint)(*(ushort*)((byte*)s.cdp + (s.curPos + 29) * 2) - 83)) == 0L
					&& s.canRead(30u))
				{
					s.curPos += 30;
					bool recognized_key;
					_retEntry_.m_SECURE_COM_PROPS_FOR_TCP_REFS = USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS.fromXml(s, out recognized_key);
					if (recognized_key)
					{
						s.Empty(32);
						if (((long)(*(uint*)((byte*)s.cdp + s.curPos * 2) - 3080252u)
							| *(long*)((byte*)s.cdp + (s.curPos + 2) * 2) - 23925660787736659L
							| *(long*)((byte*)s.cdp + (s.curPos + 6) * 2) - 18859016717664338L
							| *(long*)((byte*)s.cdp + (s.curPos + 10) * 2) - 22518191415427151L
							| *(long*)((byte*)s.cdp + (s.curPos + 14) * 2) - 23362766669545554L
							| *(long*)((byte*)s.cdp + (s.curPos + 18) * 2) - 23081287397277741L
							| *(long*)((byte*)s.cdp + (s.curPos + 22) * 2) - 22518285905166381L
							| *(long*)((byte*)s.cdp + (s.curPos + 26) * 2) - 19703544727863341L
							| (long)(uint)(*(ushort*)((byte*)s.cdp + (s.curPos + 30) * 2) - 83)) != 0L)
						{
							s.UnexpectedElementError("SECURE-COM-PROPS-FOR-TCP-REFS");
						}
						s.curPos += 31;
						if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.SplitElementTag();
						}
					}
				}
				s.tagStackPos--;
				s.skipSpace();
				s.tagStackPos++;
				s.tagStack[s.tagStackPos] = "SECURE-COM-PROPS-FOR-UDP-REFS";
				s.Empty(31);
				// Same length and layout as the previous block, so both use Empty(31), an opening
				// advance of 30 and a closing advance of 31.
				if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 60 && *(ushort*)((byte*)s.cdp + (s.curPos + 4) * 2) == 85
					&& (*(long*)((byte*)s.cdp + (s.curPos + 1) * 2) - 23925660787736659L
					| *(long*)((byte*)s.cdp + (s.curPos + 5) * 2) - 18859016717664338L
					| *(long*)((byte*)s.cdp + (s.curPos + 9) * 2) - 22518191415427151L
					| *(long*)((byte*)s.cdp + (s.curPos + 13) * 2) - 23362766669545554L
					| *(long*)((byte*)s.cdp + (s.curPos + 17) * 2) - 23081287397277741L
					| *(long*)((byte*)s.cdp + (s.curPos + 21) * 2) - 22518290200199213L
					| *(long*)((byte*)s.cdp + (s.curPos + 25) * 2) - 19703544727863341L
					| (long)(uint)(*(ushort*)((byte*)s.cdp + (s.curPos + 29) * 2) - 83)) == 0L
					&& s.canRead(30u))
				{
					s.curPos += 30;
					bool recognized_let;
					_retEntry_.m_SECURE_COM_PROPS_FOR_UDP_REFS = USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS.fromXml(s, out recognized_let);
					if (recognized_let)
					{
						s.Empty(32);
						if (((long)(*(uint*)((byte*)s.cdp + s.curPos * 2) - 3080252u)
							| *(long*)((byte*)s.cdp + (s.curPos + 2) * 2) - 23925660787736659L
							| *(long*)((byte*)s.cdp + (s.curPos + 6) * 2) - 18859016717664338L
							| *(long*)((byte*)s.cdp + (s.curPos + 10) * 2) - 22518191415427151L
							| *(long*)((byte*)s.cdp + (s.curPos + 14) * 2) - 23362766669545554L
							| *(long*)((byte*)s.cdp + (s.curPos + 18) * 2) - 23081287397277741L
							| *(long*)((byte*)s.cdp + (s.curPos + 22) * 2) - 22518290200199213L
							| *(long*)((byte*)s.cdp + (s.curPos + 26) * 2) - 19703544727863341L
							| (long)(uint)(*(ushort*)((byte*)s.cdp + (s.curPos + 30) * 2) - 83)) != 0L)
						{
							s.UnexpectedElementError("SECURE-COM-PROPS-FOR-UDP-REFS");
						}
						s.curPos += 31;
						if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.SplitElementTag();
						}
					}
				}
				s.tagStackPos--;
				s.skipSpace();
				s.tagStackPos++;
				s.tagStack[s.tagStackPos] = "SERVICE-INSTANCE-REFS";
				s.Empty(23);
				// The final child slot: 21 characters, Empty(23), an opening advance of 22 and a
				// closing advance of 23.
				if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 60 && *(ushort*)((byte*)s.cdp + (s.curPos + 4) * 2) == 86
					&& (*(long*)((byte*)s.cdp + (s.curPos + 1) * 2) - 24207200188956755L
					| *(long*)((byte*)s.cdp + (s.curPos + 5) * 2) - 12666670309113929L
					| *(long*)((byte*)s.cdp + (s.curPos + 9) * 2) - 23644254531092553L
					| *(long*)((byte*)s.cdp + (s.curPos + 13) * 2) - 19422061160955969L
					| *(long*)((byte*)s.cdp + (s.curPos + 17) * 2) - 19703544727863341L
					| (long)(uint)(*(ushort*)((byte*)s.cdp + (s.curPos + 21) * 2) - 83)) == 0L
					&& s.canRead(22u))
				{
					s.curPos += 22;
					bool recognized_new;
					_retEntry_.m_SERVICE_INSTANCE_REFS = USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS.fromXml(s, out recognized_new);
					if (recognized_new)
					{
						s.Empty(24);
						if (((long)(*(uint*)((byte*)s.cdp + s.curPos * 2) - 3080252u)
							| *(long*)((byte*)s.cdp + (s.curPos + 2) * 2) - 24207200188956755L
							| *(long*)((byte*)s.cdp + (s.curPos + 6) * 2) - 12666670309113929L
							| *(long*)((byte*)s.cdp + (s.curPos + 10) * 2) - 23644254531092553L
							| *(long*)((byte*)s.cdp + (s.curPos + 14) * 2) - 19422061160955969L
							| *(long*)((byte*)s.cdp + (s.curPos + 18) * 2) - 19703544727863341L
							| (long)(uint)(*(ushort*)((byte*)s.cdp + (s.curPos + 22) * 2) - 83)) != 0L)
						{
							s.UnexpectedElementError("SERVICE-INSTANCE-REFS");
						}
						s.curPos += 23;
						if (*(ushort*)((byte*)s.cdp + s.curPos * 2) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.SplitElementTag();
						}
					}
				}
				// After the last slot, nothing here checks for leftover children; the cursor is
				// returned where the walk stopped.
				s.tagStackPos--;
				s.skipSpace();
			}
			else
			{
				// When no element body is open, the method only skips trailing whitespace and
				// returns the instance holding just its attributes.
				s.skipSpace();
			}
			// Returns a non-null instance on every path that does not throw, even when only
			// SHORT-NAME was matched.
			return _retEntry_;
		}
	}
}
