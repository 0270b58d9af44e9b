/*
 * Converts one XML element of this component type between text and an object, with eleven
 * child-element fields declared here plus others inherited from ARATPBluePrint. Writing runs
 * ToXml, then NoParent_ToXml, which emits the S, T and UUID attributes and then each non-null
 * child in a fixed order, handing off to that child's own ToXml. Reading runs FromXml, then
 * NoParent_FromXml, which moves the scanner's cursor through a UTF-16 buffer, reads the
 * attributes, and then tries each child tag in that same order by comparing packed characters
 * against constants. Each child's NoParent_FromXml leaves its closing tag for this code to check
 * and consume. The write order and the read order must stay in step, or written output will not
 * read back.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_ABSTRACTION_SW_COMPONENT_TYPE;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Toolbox;



using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA,
	/// m_INTRODUCTION, m_ANNOTATIONS and m_SHORT_NAME_PATTERN are used but not declared in this
	/// non-partial class, so they come from ARATPBluePrint. Both serializers handle them together
	/// with the fields below.
	/// </summary>
	public class ECU_ABSTRACTION_SW_COMPONENT_TYPE : ARATPBluePrint
	{
		/// <summary>
		/// A null child field means the element is absent. NoParent_ToXml skips it, and
		/// NoParent_FromXml leaves it null when the tag is not at its expected position.
		/// </summary>
		protected ECU_ABSTRACTION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected ECU_ABSTRACTION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
		protected ECU_ABSTRACTION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS m_SW_COMPONENT_DOCUMENTATIONS;
		protected ECU_ABSTRACTION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS m_CONSISTENCY_NEEDSS;
		protected ECU_ABSTRACTION_SW_COMPONENT_TYPEPORTS m_PORTS;
		protected ECU_ABSTRACTION_SW_COMPONENT_TYPEPORT_GROUPS m_PORT_GROUPS;
		protected ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFS m_UNIT_GROUP_REFS;
		protected ECU_ABSTRACTION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS m_INTERNAL_BEHAVIORS;
		protected SYMBOL_PROPS m_SYMBOL_PROPS;
		protected ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS m_HARDWARE_ELEMENT_REFS;

		/// <summary>
		/// The accessors are plain pass-throughs with no checks. Setting one to null drops that
		/// child from the next ToXml output.
		/// </summary>
		public ECU_ABSTRACTION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return this.m_VARIATION_POINT;
			}
			set
			{
				this.m_VARIATION_POINT = value;
			}
		}

		public ECU_ABSTRACTION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
		{
			get
			{
				return this.m_BLUEPRINT_POLICYS;
			}
			set
			{
				this.m_BLUEPRINT_POLICYS = value;
			}
		}

		public ECU_ABSTRACTION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS SW_COMPONENT_DOCUMENTATIONS
		{
			get
			{
				return this.m_SW_COMPONENT_DOCUMENTATIONS;
			}
			set
			{
				this.m_SW_COMPONENT_DOCUMENTATIONS = value;
			}
		}

		public ECU_ABSTRACTION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS CONSISTENCY_NEEDSS
		{
			get
			{
				return this.m_CONSISTENCY_NEEDSS;
			}
			set
			{
				this.m_CONSISTENCY_NEEDSS = value;
			}
		}

		public ECU_ABSTRACTION_SW_COMPONENT_TYPEPORTS PORTS
		{
			get
			{
				return this.m_PORTS;
			}
			set
			{
				this.m_PORTS = value;
			}
		}

		public ECU_ABSTRACTION_SW_COMPONENT_TYPEPORT_GROUPS PORT_GROUPS
		{
			get
			{
				return this.m_PORT_GROUPS;
			}
			set
			{
				this.m_PORT_GROUPS = value;
			}
		}

		public ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFS UNIT_GROUP_REFS
		{
			get
			{
				return this.m_UNIT_GROUP_REFS;
			}
			set
			{
				this.m_UNIT_GROUP_REFS = value;
			}
		}

		public ECU_ABSTRACTION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS INTERNAL_BEHAVIORS
		{
			get
			{
				return this.m_INTERNAL_BEHAVIORS;
			}
			set
			{
				this.m_INTERNAL_BEHAVIORS = value;
			}
		}

		public SYMBOL_PROPS SYMBOL_PROPS
		{
			get
			{
				return this.m_SYMBOL_PROPS;
			}
			set
			{
				this.m_SYMBOL_PROPS = value;
			}
		}

		public ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS HARDWARE_ELEMENT_REFS
		{
			get
			{
				return this.m_HARDWARE_ELEMENT_REFS;
			}
			set
			{
				this.m_HARDWARE_ELEMENT_REFS = value;
			}
		}
		/// <summary>
		/// Writes the whole element and then a line break. The tag and type names come from the
		/// caller, so the same object can be written under different enclosing tags.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			h.oop.Debug_Fn();
			NoParent_ToXml(sbXml, sTag, sType);
			// The line break is written here rather than inside NoParent_ToXml. Callers that call
			// NoParent_ToXml directly therefore decide what follows the closing tag.
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag with its attributes, then each present child, then closes with
		/// m_writeTag(sTag). The children are written in exactly the order NoParent_FromXml tries
		/// them.
		/// </summary>
		internal void NoParent_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The size estimate grows with the tag length and by eight per character of each
			// present attribute. Example: an sTag of 33 characters, S and T null, and a
			// 36-character UUID give 5+33+5+0+5+0+8+288+33+12 = 389, which is passed as uint.
			int iSize = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 33 + 12;
			sbXml.m_writeTagIndent((uint)iSize);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The type attribute is added only when the caller's expected type name differs from
			// this element's own type. Passing this type's name as sType therefore writes no type
			// attribute.
			if (sType != "ECU-ABSTRACTION-SW-COMPONENT-TYPE")
			{
				sbXml.Write(" xsi:type=\"ECU-ABSTRACTION-SW-COMPONENT-TYPE\"");
			}
			// Each attribute is written only when non-null, so a null attribute is omitted rather
			// than written empty. Values go through WriteAttributeValue, while the names and
			// quotes are written literally.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteAttributeValue(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteAttributeValue(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteAttributeValue(m_UUID);
				sbXml.Write('"');
			}
			// The start tag is closed before any child is written, even when every child is null.
			// In that case the output is an empty element written as an open tag followed by
			// m_writeTag.
			sbXml.Write('>', '\r', '\n');
			// Nineteen children are checked in a fixed order, each with its own tag name.
			// Reordering any of them here without the matching change in NoParent_FromXml would
			// leave that element unread on the next load.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// Some children are written with only a tag name and others with a tag and a type
			// name. Each call follows the signature of the child type's own ToXml.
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
			if (m_BLUEPRINT_POLICYS != null)
			{
				m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
			}
			if (m_SHORT_NAME_PATTERN != null)
			{
				m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
			}
			if (m_SW_COMPONENT_DOCUMENTATIONS != null)
			{
				m_SW_COMPONENT_DOCUMENTATIONS.ToXml(sbXml, "SW-COMPONENT-DOCUMENTATIONS");
			}
			if (m_CONSISTENCY_NEEDSS != null)
			{
				m_CONSISTENCY_NEEDSS.ToXml(sbXml, "CONSISTENCY-NEEDSS");
			}
			if (m_PORTS != null)
			{
				m_PORTS.ToXml(sbXml, "PORTS");
			}
			if (m_PORT_GROUPS != null)
			{
				m_PORT_GROUPS.ToXml(sbXml, "PORT-GROUPS");
			}
			if (m_UNIT_GROUP_REFS != null)
			{
				m_UNIT_GROUP_REFS.ToXml(sbXml, "UNIT-GROUP-REFS");
			}
			if (m_INTERNAL_BEHAVIORS != null)
			{
				m_INTERNAL_BEHAVIORS.ToXml(sbXml, "INTERNAL-BEHAVIORS");
			}
			if (m_SYMBOL_PROPS != null)
			{
				m_SYMBOL_PROPS.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
			}
			if (m_HARDWARE_ELEMENT_REFS != null)
			{
				m_HARDWARE_ELEMENT_REFS.ToXml(sbXml, "HARDWARE-ELEMENT-REFS");
			}
			// m_writeTag receives the same sTag used to open the element, so the closing name
			// always matches the opening name.
			sbXml.m_writeTag(sTag);
		}

		/// <summary>
		/// Parses an XML string whose root element is expected to be named after this type. The
		/// scanner is disposed by the using block once parsing returns or throws.
		/// </summary>
		public static ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPE FromXml(string sXml)
		{
			h.oop.Debug_Fn();
			using (Scanner scanner = new Scanner(sXml, "ECU-ABSTRACTION-SW-COMPONENT-TYPE", false))
			{
				bool bScanEndTag;
				// The end-tag flag is discarded here because no enclosing element is left to
				// close. Exceptions from NoParent_FromXml pass straight out to the caller.
				return NoParent_FromXml(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads the UTF-16 code unit at cursor plus offset. The index is multiplied by two because
		/// each character occupies two bytes in the buffer pointed to by pXml.
		/// </summary>
		private static unsafe uint CharAt(Scanner s, uint iOffset)
		{
			return *(ushort*)((byte*)s.pXml + (s.iXml + iOffset) * 2L);
		}

		/// <summary>
		/// Reads two consecutive characters as one uint. This lets a single comparison test a
		/// two-character sequence.
		/// </summary>
		private static unsafe uint IntAt(Scanner s, uint iOffset)
		{
			return *(uint*)((byte*)s.pXml + (s.iXml + iOffset) * 2L);
		}

		/// <summary>
		/// Reads four consecutive characters as one long. Tag names are compared four characters at
		/// a time, with IntAt and CharAt covering any remainder.
		/// </summary>
		private static unsafe long LongAt(Scanner s, uint iOffset)
		{
			return *(long*)((byte*)s.pXml + (s.iXml + iOffset) * 2L);
		}

		/// <summary>
		/// Builds an object from the scanner's current position, just past the element name.
		/// bScanEndTag comes back true when child content was read and the caller must still check
		/// and consume the closing tag, as this method does after every child call below. It comes
		/// back false when nothing further is owed.
		/// </summary>
		internal static ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPE NoParent_FromXml(Scanner s, out bool bScanEndTag)
		{
			ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPE result = new ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPE();
			// These flags let each attribute be accepted once. A second occurrence of the same
			// attribute throws instead of silently overwriting the first value.
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			while (true)
			{
				s.SkipSpacesAndComments();
				// The attribute loop runs until the start tag ends. In each pass, sAttributeName
				// is set before every test so that a scanner error raised in that test can report
				// which attribute was being read.
				s.CheckSizesOpened(5);
				s.sAttributeName = "S";
				// The two characters at the cursor are compared as one packed uint. On a match the
				// cursor moves two places, and ScanQuotedStringS reads the value that follows.
				if (IntAt(s, 0) == 3997779u)
				{
					s.iXml += 2u;
					// The cursor has already moved past the name when the duplicate check runs.
					// The exception carries the current path from sAtXmlPathEnd_IfErrorThrown.
					if (bHasS)
					{
						throw new XmlScanException(Error.UXT_ElementRedefinition, "S", s.sAtXmlPathEnd_IfErrorThrown);
					}
					result.m_S = s.ScanQuotedStringS();
					bHasS = true;
					continue;
				}
				s.sAttributeName = "T";
				if (IntAt(s, 0) == 3997780u)
				{
					s.iXml += 2u;
					if (bHasT)
					{
						throw new XmlScanException(Error.UXT_ElementRedefinition, "T", s.sAtXmlPathEnd_IfErrorThrown);
					}
					result.m_T = s.ScanQuotedStringS();
					bHasT = true;
					continue;
				}
				s.sAttributeName = "UUID";
				// A cheap single-character test comes first. Only then are five characters checked
				// by ORing the differences of a packed long and one char, which is zero only when
				// every part matches. On a match the cursor advances five.
				if (CharAt(s, 0) == 'U' && (LongAt(s, 0) - 19140611954507861L | CharAt(s, 4) - 61L) == 0L)
				{
					s.iXml += 5u;
					if (bHasUUID)
					{
						throw new XmlScanException(Error.UXT_ElementRedefinition, "UUID", s.sAtXmlPathEnd_IfErrorThrown);
					}
					result.m_UUID = s.ScanQuotedStringS();
					bHasUUID = true;
					continue;
				}
				// A start tag ends either with '>' or with a two-character self-closing form.
				// Anything else that is not a known attribute is handed to SkipElementIfUnknown,
				// and the loop tries again.
				if (CharAt(s, 0) == '>' || (CharAt(s, 0) == '/' && CharAt(s, 1) == '>'))
				{
					break;
				}
				s.SkipElementIfUnknown();
			}
			// sAttributeName is cleared so that later errors about child elements are not reported
			// against the last attribute tried.
			s.sAttributeName = null;
			bScanEndTag = true;
			// With '>', the element has content, so the cursor steps over it and children are
			// parsed. Otherwise Skip_ScanEndTag decides whether anything more is to be read.
			if (CharAt(s, 0) == '>')
			{
				s.iXml++;
			}
			else
			{
				bScanEndTag = s.Skip_ScanEndTag();
			}
			// When no content follows, the object is returned with only its attributes set. The
			// SHORT-NAME requirement below is checked only for elements whose children are read.
			if (!bScanEndTag)
			{
				s.SkipSpacesAndComments();
				return result;
			}
			s.SkipSpacesAndComments();
			// The child path is pushed before each candidate tag and popped after it, whether or
			// not the tag was found. This keeps the path depth balanced for the scanner's error
			// paths. Every increment below has a matching decrement.
			s.iXmlChild_PathLen++;
			s.m_xmlChildS[s.iXmlChild_PathLen] = "SHORT-NAME";
			// The count passed to CheckSizesOpened covers every position read in the test below.
			// For SHORT-NAME, characters 0 to 10 are compared and IsNameEndAt looks at position
			// 11, which makes twelve.
			s.CheckSizesOpened(12);
			// Matching a tag combines several checks. A single-character test rejects most
			// mismatches early, the packed comparisons must all be equal, and IsNameEndAt(11)
			// makes sure a longer name with the same prefix, such as SHORT-NAME-FRAGMENTS, is not
			// taken for this one.
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'S' && (LongAt(s, 1) - 23081287397408851L | LongAt(s, 5) - 18296208496590932L | IntAt(s, 9) - 4522061L) == 0L && s.IsNameEndAt(11u))
			{
				s.iXml += 11u;
				bool bScanEndTag2;
				// The cursor now sits just after the child's name. The child parser starts with
				// that child's own attributes, as this method did.
				result.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.NoParent_FromXml(s, out bScanEndTag2);
				// The child's closing tag is checked and consumed here only when the child
				// reported content. An element that closed itself has nothing left to match.
				if (bScanEndTag2)
				{
					s.CheckSizesOpened(13);
					// The end-tag test puts a two-character prefix constant, shared by every end
					// tag in this method, in front of the same name constants used for the opening
					// tag, shifted one position right. The cursor then advances by the name length
					// plus one (12 here).
					if ((IntAt(s, 0) - 3080252L | LongAt(s, 2) - 23081287397408851L | LongAt(s, 6) - 18296208496590932L | IntAt(s, 10) - 4522061L) != 0L)
					{
						s.TraceInvalidEndTag("SHORT-NAME");
					}
					s.iXml += 12u;
					// A '>' directly after the name is consumed in one step. Anything else goes
					// through SkipPastEndTag.
					if (CharAt(s, 0) == '>')
					{
						s.iXml++;
					}
					else
					{
						s.SkipPastEndTag();
					}
				}
			}
			else
			{
				// SHORT-NAME is the only child whose absence throws. Every later child is optional
				// and simply stays null when not found.
				throw new XmlScanException(Error.UXT_ElementMissing, "SHORT-NAME", s.sAtXmlPathEnd_IfErrorThrown);
			}
			// The SHORT-NAME path entry is popped before skipping whitespace and pushing the next
			// candidate.
			s.iXmlChild_PathLen--;
			s.SkipSpacesAndComments();
			s.iXmlChild_PathLen++;
			s.m_xmlChildS[s.iXmlChild_PathLen] = "SHORT-NAME-FRAGMENTS";
			s.CheckSizesOpened(22);
			// Children are recognised only in this fixed sequence. A child that appears after a
			// later sibling has already been matched is not tried again by this method.
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'S' && (LongAt(s, 1) - 23081287397408851L | LongAt(s, 5) - 18296208496590932L | LongAt(s, 9) - 19703441647796301L | LongAt(s, 13) - 21673878153658450L | LongAt(s, 17) - 23362783849349189L) == 0L && s.IsNameEndAt(21u))
			{
				s.iXml += 21u;
				bool bScanEndTag3;
				result.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS.NoParent_FromXml(s, out bScanEndTag3);
				if (bScanEndTag3)
				{
					s.CheckSizesOpened(23);
					if ((IntAt(s, 0) - 3080252L | LongAt(s, 2) - 23081287397408851L | LongAt(s, 6) - 18296208496590932L | LongAt(s, 10) - 19703441647796301L | LongAt(s, 14) - 21673878153658450L | LongAt(s, 18) - 23362783849349189L) != 0L)
					{
						s.TraceInvalidEndTag("SHORT-NAME-FRAGMENTS");
					}
					s.iXml += 22u;
					if (CharAt(s, 0) == '>')
					{
						s.iXml++;
					}
					else
					{
						s.SkipPastEndTag();
					}
				}
			}
			s.iXmlChild_PathLen--;
			s.SkipSpacesAndComments();
			s.iXmlChild_PathLen++;
			s.m_xmlChildS[s.iXmlChild_PathLen] = "LONG-NAME";
			s.CheckSizesOpened(11);
			// LONG-NAME follows the same pattern with ten name characters: CheckSizesOpened(11)
			// for the opening test and CheckSizesOpened(12) for the closing test.
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'L' && (LongAt(s, 1) - 19985058359083084L | LongAt(s, 5) - 21673852384706605L | CharAt(s, 9) - 69L) == 0L && s.IsNameEndAt(10u))
			{
				s.iXml += 10u;
				bool bScanEndTag4;
				result.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.NoParent_FromXml(s, out bScanEndTag4);
				if (bScanEndTag4)
				{
					s.CheckSizesOpened(12);
					if ((IntAt(s, 0) - 3080252L | LongAt(s, 2) - 19985058359083084L | LongAt(s, 6) - 21673852384706605L | CharAt(s, 10) - 69L) != 0L)
					{
						s.TraceInvalidEndTag("LONG-NAME");
					}
					s.iXml += 11u;
					if (CharAt(s, 0) == '>')
					{
						s.iXml++;
					}
					else
					{
						s.SkipPastEndTag();
					}
				}
			}
			s.iXmlChild_PathLen--;
			s.SkipSpacesAndComments();
			s.iXmlChild_PathLen++;
			s.m_xmlChildS[s.iXmlChild_PathLen] = "DESC";
			s.CheckSizesOpened(6);
			// DESC needs only one packed long after the first character. Its end tag advances six
			// characters.
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'D' && LongAt(s, 1) - 18859179926421572L == 0L && s.IsNameEndAt(5u))
			{
				s.iXml += 5u;
				bool bScanEndTag5;
				result.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.NoParent_FromXml(s, out bScanEndTag5);
				if (bScanEndTag5)
				{
					s.CheckSizesOpened(7);
					if ((IntAt(s, 0) - 3080252L | LongAt(s, 2) - 18859179926421572L) != 0L)
					{
						s.TraceInvalidEndTag("DESC");
					}
					s.iXml += 6u;
					if (CharAt(s, 0) == '>')
					{
						s.iXml++;
					}
					else
					{
						s.SkipPastEndTag();
					}
				}
			}
			s.iXmlChild_PathLen--;
			s.SkipSpacesAndComments();
			s.iXmlChild_PathLen++;
			s.m_xmlChildS[s.iXmlChild_PathLen] = "CATEGORY";
			s.CheckSizesOpened(10);
			// CATEGORY is filled by CATEGORY_STRING's parser and stays null when the tag is
			// absent.
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'C' && (LongAt(s, 1) - 19422134174548035L | LongAt(s, 5) - 25051625119744071L) == 0L && s.IsNameEndAt(9u))
			{
				s.iXml += 9u;
				bool bScanEndTag6;
				result.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.NoParent_FromXml(s, out bScanEndTag6);
				if (bScanEndTag6)
				{
					s.CheckSizesOpened(11);
					if ((IntAt(s, 0) - 3080252L | LongAt(s, 2) - 19422134174548035L | LongAt(s, 6) - 25051625119744071L) != 0L)
					{
						s.TraceInvalidEndTag("CATEGORY");
					}
					s.iXml += 10u;
					if (CharAt(s, 0) == '>')
					{
						s.iXml++;
					}
					else
					{
						s.SkipPastEndTag();
					}
				}
			}
			s.iXmlChild_PathLen--;
			s.SkipSpacesAndComments();
			s.iXmlChild_PathLen++;
			s.m_xmlChildS[s.iXmlChild_PathLen] = "ADMIN-DATA";
			s.CheckSizesOpened(12);
			// ADMIN-DATA has the same length as SHORT-NAME, so it uses the same counts (12 and 13)
			// with different constants.
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'A' && (LongAt(s, 1) - 20548004016816193L | LongAt(s, 5) - 18296165546917966L | IntAt(s, 9) - 4259924L) == 0L && s.IsNameEndAt(11u))
			{
				s.iXml += 11u;
				bool bScanEndTag7;
				result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.NoParent_FromXml(s, out bScanEndTag7);
				if (bScanEndTag7)
				{
					s.CheckSizesOpened(13);
					if ((IntAt(s, 0) - 3080252L | LongAt(s, 2) - 20548004016816193L | LongAt(s, 6) - 18296165546917966L | IntAt(s, 10) - 4259924L) != 0L)
					{
						s.TraceInvalidEndTag("ADMIN-DATA");
					}
					s.iXml += 12u;
					if (CharAt(s, 0) == '>')
					{
						s.iXml++;
					}
					else
					{
						s.SkipPastEndTag();
					}
				}
			}
			s.iXmlChild_PathLen--;
			s.SkipSpacesAndComments();
			s.iXmlChild_PathLen++;
			s.m_xmlChildS[s.iXmlChild_PathLen] = "INTRODUCTION";
			s.CheckSizesOpened(14);
			// INTRODUCTION is read as a DOCUMENTATION_BLOCK. The opening test advances 13
			// characters and the closing test advances 14.
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'I' && (LongAt(s, 1) - 23081308872638537L | LongAt(s, 5) - 18859188516290639L | LongAt(s, 9) - 21955387490631764L) == 0L && s.IsNameEndAt(13u))
			{
				s.iXml += 13u;
				bool bScanEndTag8;
				result.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.NoParent_FromXml(s, out bScanEndTag8);
				if (bScanEndTag8)
				{
					s.CheckSizesOpened(15);
					if ((IntAt(s, 0) - 3080252L | LongAt(s, 2) - 23081308872638537L | LongAt(s, 6) - 18859188516290639L | LongAt(s, 10) - 21955387490631764L) != 0L)
					{
						s.TraceInvalidEndTag("INTRODUCTION");
					}
					s.iXml += 14u;
					if (CharAt(s, 0) == '>')
					{
						s.iXml++;
					}
					else
					{
						s.SkipPastEndTag();
					}
				}
			}
			s.iXmlChild_PathLen--;
			s.SkipSpacesAndComments();
			s.iXmlChild_PathLen++;
			s.m_xmlChildS[s.iXmlChild_PathLen] = "ANNOTATIONS";
			s.CheckSizesOpened(13);
			// For ANNOTATIONS, IsNameEndAt(12) keeps a longer tag sharing this prefix from
			// matching.
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'A' && (LongAt(s, 1) - 22236858172702785L | LongAt(s, 5) - 20548034081390676L | IntAt(s, 9) - 5111887L | CharAt(s, 11) - 83L) == 0L && s.IsNameEndAt(12u))
			{
				s.iXml += 12u;
				bool bScanEndTag9;
				result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.NoParent_FromXml(s, out bScanEndTag9);
				if (bScanEndTag9)
				{
					s.CheckSizesOpened(14);
					if ((IntAt(s, 0) - 3080252L | LongAt(s, 2) - 22236858172702785L | LongAt(s, 6) - 20548034081390676L | IntAt(s, 10) - 5111887L | CharAt(s, 12) - 83L) != 0L)
					{
						s.TraceInvalidEndTag("ANNOTATIONS");
					}
					s.iXml += 13u;
					if (CharAt(s, 0) == '>')
					{
						s.iXml++;
					}
					else
					{
						s.SkipPastEndTag();
					}
				}
			}
			s.iXmlChild_PathLen--;
			s.SkipSpacesAndComments();
			s.iXmlChild_PathLen++;
			s.m_xmlChildS[s.iXmlChild_PathLen] = "VARIATION-POINT";
			s.CheckSizesOpened(17);
			// The VARIATION-POINT result goes into the field declared in this class, not an
			// inherited one.
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'V' && (LongAt(s, 1) - 20548025491456086L | LongAt(s, 5) - 22236836698259521L | LongAt(s, 9) - 22236866760474702L | IntAt(s, 13) - 5111881L | CharAt(s, 15) - 84L) == 0L && s.IsNameEndAt(16u))
			{
				s.iXml += 16u;
				bool bScanEndTag10;
				result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.NoParent_FromXml(s, out bScanEndTag10);
				if (bScanEndTag10)
				{
					s.CheckSizesOpened(18);
					if ((IntAt(s, 0) - 3080252L | LongAt(s, 2) - 20548025491456086L | LongAt(s, 6) - 22236836698259521L | LongAt(s, 10) - 22236866760474702L | IntAt(s, 14) - 5111881L | CharAt(s, 16) - 84L) != 0L)
					{
						s.TraceInvalidEndTag("VARIATION-POINT");
					}
					s.iXml += 17u;
					if (CharAt(s, 0) == '>')
					{
						s.iXml++;
					}
					else
					{
						s.SkipPastEndTag();
					}
				}
			}
			s.iXmlChild_PathLen--;
			s.SkipSpacesAndComments();
			s.iXmlChild_PathLen++;
			s.m_xmlChildS[s.iXmlChild_PathLen] = "BLUEPRINT-POLICYS";
			s.CheckSizesOpened(19);
			// BLUEPRINT-POLICYS is parsed by its own nested type and is written by NoParent_ToXml
			// with a tag name only.
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'B' && (LongAt(s, 1) - 19422138470236226L | LongAt(s, 5) - 21955361721417808L | LongAt(s, 9) - 22236866760474708L | LongAt(s, 13) - 25051560694841420L | CharAt(s, 17) - 83L) == 0L && s.IsNameEndAt(18u))
			{
				s.iXml += 18u;
				bool bScanEndTag11;
				result.m_BLUEPRINT_POLICYS = ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS.NoParent_FromXml(s, out bScanEndTag11);
				if (bScanEndTag11)
				{
					s.CheckSizesOpened(20);
					if ((IntAt(s, 0) - 3080252L | LongAt(s, 2) - 19422138470236226L | LongAt(s, 6) - 21955361721417808L | LongAt(s, 10) - 22236866760474708L | LongAt(s, 14) - 25051560694841420L | CharAt(s, 18) - 83L) != 0L)
					{
						s.TraceInvalidEndTag("BLUEPRINT-POLICYS");
					}
					s.iXml += 19u;
					if (CharAt(s, 0) == '>')
					{
						s.iXml++;
					}
					else
					{
						s.SkipPastEndTag();
					}
				}
			}
			s.iXmlChild_PathLen--;
			s.SkipSpacesAndComments();
			s.iXmlChild_PathLen++;
			s.m_xmlChildS[s.iXmlChild_PathLen] = "SHORT-NAME-PATTERN";
			s.CheckSizesOpened(20);
			// SHORT-NAME-PATTERN shares its first ten characters with SHORT-NAME. It is told apart
			// by the later constants and by the name-end check at position 19.
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'S' && (LongAt(s, 1) - 23081287397408851L | LongAt(s, 5) - 18296208496590932L | LongAt(s, 9) - 22518191414902861L | LongAt(s, 13) - 19422134175793217L | IntAt(s, 17) - 5111890L) == 0L && s.IsNameEndAt(19u))
			{
				s.iXml += 19u;
				bool bScanEndTag12;
				result.m_SHORT_NAME_PATTERN = ValreRex.ASLL.STRING.NoParent_FromXml(s, out bScanEndTag12);
				if (bScanEndTag12)
				{
					s.CheckSizesOpened(21);
					if ((IntAt(s, 0) - 3080252L | LongAt(s, 2) - 23081287397408851L | LongAt(s, 6) - 18296208496590932L | LongAt(s, 10) - 22518191414902861L | LongAt(s, 14) - 19422134175793217L | IntAt(s, 18) - 5111890L) != 0L)
					{
						s.TraceInvalidEndTag("SHORT-NAME-PATTERN");
					}
					s.iXml += 20u;
					if (CharAt(s, 0) == '>')
					{
						s.iXml++;
					}
					else
					{
						s.SkipPastEndTag();
					}
				}
			}
			s.iXmlChild_PathLen--;
			s.SkipSpacesAndComments();
			s.iXmlChild_PathLen++;
			s.m_xmlChildS[s.iXmlChild_PathLen] = "SW-COMPONENT-DOCUMENTATIONS";
			s.CheckSizesOpened(29);
			// This is the longest tag in the sequence at 28 characters, so it needs six packed
			// longs plus an int and a char. CheckSizesOpened(29) guards the opening test.
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'S' && (LongAt(s, 1) - 18859016718843987L | LongAt(s, 5) - 22236866762571855L | LongAt(s, 9) - 23644233055666254L | LongAt(s, 13) - 18859162746486829L | LongAt(s, 17) - 21955344541220949L | LongAt(s, 21) - 20548034081390676L | IntAt(s, 25) - 5111887L | CharAt(s, 27) - 83L) == 0L && s.IsNameEndAt(28u))
			{
				s.iXml += 28u;
				bool bScanEndTag13;
				result.m_SW_COMPONENT_DOCUMENTATIONS = ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS.NoParent_FromXml(s, out bScanEndTag13);
				if (bScanEndTag13)
				{
					s.CheckSizesOpened(30);
					if ((IntAt(s, 0) - 3080252L | LongAt(s, 2) - 18859016718843987L | LongAt(s, 6) - 22236866762571855L | LongAt(s, 10) - 23644233055666254L | LongAt(s, 14) - 18859162746486829L | LongAt(s, 18) - 21955344541220949L | LongAt(s, 22) - 20548034081390676L | IntAt(s, 26) - 5111887L | CharAt(s, 28) - 83L) != 0L)
					{
						s.TraceInvalidEndTag("SW-COMPONENT-DOCUMENTATIONS");
					}
					s.iXml += 29u;
					if (CharAt(s, 0) == '>')
					{
						s.iXml++;
					}
					else
					{
						s.SkipPastEndTag();
					}
				}
			}
			s.iXmlChild_PathLen--;
			s.SkipSpacesAndComments();
			s.iXmlChild_PathLen++;
			s.m_xmlChildS[s.iXmlChild_PathLen] = "CONSISTENCY-NEEDSS";
			s.CheckSizesOpened(20);
			// CONSISTENCY-NEEDSS keeps the doubled final letter exactly as NoParent_ToXml writes
			// it. Both sides must keep using the same spelling.
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'C' && (LongAt(s, 1) - 23362758079610947L | LongAt(s, 5) - 19422134175727689L | LongAt(s, 9) - 12666756208459854L | LongAt(s, 13) - 19140594773590094L | IntAt(s, 17) - 5439571L) == 0L && s.IsNameEndAt(19u))
			{
				s.iXml += 19u;
				bool bScanEndTag14;
				result.m_CONSISTENCY_NEEDSS = ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS.NoParent_FromXml(s, out bScanEndTag14);
				if (bScanEndTag14)
				{
					s.CheckSizesOpened(21);
					if ((IntAt(s, 0) - 3080252L | LongAt(s, 2) - 23362758079610947L | LongAt(s, 6) - 19422134175727689L | LongAt(s, 10) - 12666756208459854L | LongAt(s, 14) - 19140594773590094L | IntAt(s, 18) - 5439571L) != 0L)
					{
						s.TraceInvalidEndTag("CONSISTENCY-NEEDSS");
					}
					s.iXml += 20u;
					if (CharAt(s, 0) == '>')
					{
						s.iXml++;
					}
					else
					{
						s.SkipPastEndTag();
					}
				}
			}
			s.iXmlChild_PathLen--;
			s.SkipSpacesAndComments();
			s.iXmlChild_PathLen++;
			s.m_xmlChildS[s.iXmlChild_PathLen] = "PORTS";
			s.CheckSizesOpened(7);
			// PORTS is a prefix of PORT-GROUPS. IsNameEndAt(6) makes sure only the five-letter tag
			// matches here, leaving PORT-GROUPS for the next test.
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'P' && (LongAt(s, 1) - 23644250236190800L | CharAt(s, 5) - 83L) == 0L && s.IsNameEndAt(6u))
			{
				s.iXml += 6u;
				bool bScanEndTag15;
				result.m_PORTS = ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEPORTS.NoParent_FromXml(s, out bScanEndTag15);
				if (bScanEndTag15)
				{
					s.CheckSizesOpened(8);
					if ((IntAt(s, 0) - 3080252L | LongAt(s, 2) - 23644250236190800L | CharAt(s, 6) - 83L) != 0L)
					{
						s.TraceInvalidEndTag("PORTS");
					}
					s.iXml += 7u;
					if (CharAt(s, 0) == '>')
					{
						s.iXml++;
					}
					else
					{
						s.SkipPastEndTag();
					}
				}
			}
			s.iXmlChild_PathLen--;
			s.SkipSpacesAndComments();
			s.iXmlChild_PathLen++;
			s.m_xmlChildS[s.iXmlChild_PathLen] = "PORT-GROUPS";
			s.CheckSizesOpened(13);
			// PORT-GROUPS reuses the PORTS long constant for its first four characters and then
			// checks the rest.
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'P' && (LongAt(s, 1) - 23644250236190800L | LongAt(s, 5) - 22236875352113197L | IntAt(s, 9) - 5242965L | CharAt(s, 11) - 83L) == 0L && s.IsNameEndAt(12u))
			{
				s.iXml += 12u;
				bool bScanEndTag16;
				result.m_PORT_GROUPS = ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEPORT_GROUPS.NoParent_FromXml(s, out bScanEndTag16);
				if (bScanEndTag16)
				{
					s.CheckSizesOpened(14);
					if ((IntAt(s, 0) - 3080252L | LongAt(s, 2) - 23644250236190800L | LongAt(s, 6) - 22236875352113197L | IntAt(s, 10) - 5242965L | CharAt(s, 12) - 83L) != 0L)
					{
						s.TraceInvalidEndTag("PORT-GROUPS");
					}
					s.iXml += 13u;
					if (CharAt(s, 0) == '>')
					{
						s.iXml++;
					}
					else
					{
						s.SkipPastEndTag();
					}
				}
			}
			s.iXmlChild_PathLen--;
			s.SkipSpacesAndComments();
			s.iXmlChild_PathLen++;
			s.m_xmlChildS[s.iXmlChild_PathLen] = "UNIT-GROUP-REFS";
			s.CheckSizesOpened(17);
			// UNIT-GROUP-REFS is matched only after PORT-GROUPS has had its chance, in the same
			// order that NoParent_ToXml writes them.
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'U' && (LongAt(s, 1) - 23644211581419605L | LongAt(s, 5) - 22236875352113197L | LongAt(s, 9) - 23081141369045077L | IntAt(s, 13) - 4587589L | CharAt(s, 15) - 83L) == 0L && s.IsNameEndAt(16u))
			{
				s.iXml += 16u;
				bool bScanEndTag17;
				result.m_UNIT_GROUP_REFS = ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFS.NoParent_FromXml(s, out bScanEndTag17);
				if (bScanEndTag17)
				{
					s.CheckSizesOpened(18);
					if ((IntAt(s, 0) - 3080252L | LongAt(s, 2) - 23644211581419605L | LongAt(s, 6) - 22236875352113197L | LongAt(s, 10) - 23081141369045077L | IntAt(s, 14) - 4587589L | CharAt(s, 16) - 83L) != 0L)
					{
						s.TraceInvalidEndTag("UNIT-GROUP-REFS");
					}
					s.iXml += 17u;
					if (CharAt(s, 0) == '>')
					{
						s.iXml++;
					}
					else
					{
						s.SkipPastEndTag();
					}
				}
			}
			s.iXmlChild_PathLen--;
			s.SkipSpacesAndComments();
			s.iXmlChild_PathLen++;
			s.m_xmlChildS[s.iXmlChild_PathLen] = "INTERNAL-BEHAVIORS";
			s.CheckSizesOpened(20);
			// INTERNAL-BEHAVIORS is read by its nested type's parser. The closing test advances 20
			// characters.
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'I' && (LongAt(s, 1) - 19422134175400009L | LongAt(s, 5) - 21392377407995986L | LongAt(s, 9) - 20266494680236077L | LongAt(s, 13) - 22236836698390593L | IntAt(s, 17) - 5439570L) == 0L && s.IsNameEndAt(19u))
			{
				s.iXml += 19u;
				bool bScanEndTag18;
				result.m_INTERNAL_BEHAVIORS = ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS.NoParent_FromXml(s, out bScanEndTag18);
				if (bScanEndTag18)
				{
					s.CheckSizesOpened(21);
					if ((IntAt(s, 0) - 3080252L | LongAt(s, 2) - 19422134175400009L | LongAt(s, 6) - 21392377407995986L | LongAt(s, 10) - 20266494680236077L | LongAt(s, 14) - 22236836698390593L | IntAt(s, 18) - 5439570L) != 0L)
					{
						s.TraceInvalidEndTag("INTERNAL-BEHAVIORS");
					}
					s.iXml += 20u;
					if (CharAt(s, 0) == '>')
					{
						s.iXml++;
					}
					else
					{
						s.SkipPastEndTag();
					}
				}
			}
			s.iXmlChild_PathLen--;
			s.SkipSpacesAndComments();
			s.iXmlChild_PathLen++;
			s.m_xmlChildS[s.iXmlChild_PathLen] = "SYMBOL-PROPS";
			s.CheckSizesOpened(14);
			// The SYMBOL-PROPS result goes into this class's own field, and the child is written
			// back with the same tag and type names.
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'S' && (LongAt(s, 1) - 18577679181217875L | LongAt(s, 5) - 22518191415361615L | LongAt(s, 9) - 23362766669545554L) == 0L && s.IsNameEndAt(13u))
			{
				s.iXml += 13u;
				bool bScanEndTag19;
				result.m_SYMBOL_PROPS = ValreRex.ASLL.SYMBOL_PROPS.NoParent_FromXml(s, out bScanEndTag19);
				if (bScanEndTag19)
				{
					s.CheckSizesOpened(15);
					if ((IntAt(s, 0) - 3080252L | LongAt(s, 2) - 18577679181217875L | LongAt(s, 6) - 22518191415361615L | LongAt(s, 10) - 23362766669545554L) != 0L)
					{
						s.TraceInvalidEndTag("SYMBOL-PROPS");
					}
					s.iXml += 14u;
					if (CharAt(s, 0) == '>')
					{
						s.iXml++;
					}
					else
					{
						s.SkipPastEndTag();
					}
				}
			}
			s.iXmlChild_PathLen--;
			s.SkipSpacesAndComments();
			s.iXmlChild_PathLen++;
			s.m_xmlChildS[s.iXmlChild_PathLen] = "HARDWARE-ELEMENT-REFS";
			s.CheckSizesOpened(23);
			// HARDWARE-ELEMENT-REFS is the last child tried. Whatever follows it is left for the
			// caller.
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'H' && (LongAt(s, 1) - 19140650607902792L | LongAt(s, 5) - 19422125584613463L | LongAt(s, 9) - 19422099815071789L | LongAt(s, 13) - 23644233055666253L | LongAt(s, 17) - 19703544727863341L | CharAt(s, 21) - 83L) == 0L && s.IsNameEndAt(22u))
			{
				s.iXml += 22u;
				bool bScanEndTag20;
				result.m_HARDWARE_ELEMENT_REFS = ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS.NoParent_FromXml(s, out bScanEndTag20);
				if (bScanEndTag20)
				{
					s.CheckSizesOpened(24);
					if ((IntAt(s, 0) - 3080252L | LongAt(s, 2) - 19140650607902792L | LongAt(s, 6) - 19422125584613463L | LongAt(s, 10) - 19422099815071789L | LongAt(s, 14) - 23644233055666253L | LongAt(s, 18) - 19703544727863341L | CharAt(s, 22) - 83L) != 0L)
					{
						s.TraceInvalidEndTag("HARDWARE-ELEMENT-REFS");
					}
					s.iXml += 23u;
					if (CharAt(s, 0) == '>')
					{
						s.iXml++;
					}
					else
					{
						s.SkipPastEndTag();
					}
				}
			}
			// The final pop returns the path depth to the value it had on entry.
			s.iXmlChild_PathLen--;
			s.SkipSpacesAndComments();
			// The cursor is left after trailing whitespace. The caller sees bScanEndTag true and
			// checks this element's own closing tag at that position.
			return result;
		}
	}
}
