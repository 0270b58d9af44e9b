/*
 * Converts a SOFTWARE_CLUSTER_DESIGN object to XML text and parses that text back into a new
 * object. Writing emits the start tag with up to three attributes (S, T, UUID), then each child
 * that is set, in a fixed order, by calling that child's own ToXml, then the end tag. Reading
 * walks a byte-level scanner: it matches attribute and tag names against packed integer constants,
 * hands each matched child to that child type's FromXmlInlined, and then checks the child's
 * closing tag. The position index scn.i, the nesting counter scn.curlevel and the name stack
 * scn.name are shared by every nested call and must be left balanced. The public ToXml and FromXml
 * run RuntimeGuard.Check and wrap the Inlined variants, which parent elements call directly.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DESIGNGEN;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SOFTWARE_CLUSTER_DESIGN : ARIdentifiable
	{
		/// <summary>
		/// Leaves every field null, so an instance built here writes only its start and end tags
		/// until fields are set.
		/// </summary>
		public SOFTWARE_CLUSTER_DESIGN()
		{
		}

		/// <summary>
		/// Writes the whole element and then a CR LF pair, so the next sibling written by the
		/// caller starts on a new line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Runs before any output is written, as FromXml does before any input is read; the
			// Inlined variants do not call it.
			RuntimeGuard.Check();
			ToXmlInlined(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the element without the trailing line break, so parent elements can place it
		/// inside their own output; the caller supplies the tag name, so the same content can
		/// appear under different element names.
		/// </summary>
		internal void ToXmlInlined(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sizes the buffer for the start tag and attributes only: fixed counts for the
			// punctuation and attribute names, plus 8 per character of each attribute value that
			// is set. Example: tag SOFTWARE-CLUSTER-DESIGN (23 chars), no S or T, and a 36-char
			// UUID gives 5+23+5+0+5+0+8+288+23+12 = 369.
			int length=5+sTag.Length+5+((m_S != null)?m_S.Length*8:0)+5+((m_T != null)?m_T.Length*8:0)+8+((m_UUID != null)?m_UUID.Length*8:0)+23+12;
			// Child elements do not fall within this estimate; each child's ToXml reserves its own
			// room when it writes.
			sbXml.EnsureCapacity((uint)length);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The type marker is written only when the caller's expected type differs from this
			// class's type name, so a caller that passes that exact name gets no xsi:type
			// attribute.
			if(sType != "SOFTWARE-CLUSTER-DESIGN")
			{
				sbXml.Append(" xsi:type=\"SOFTWARE-CLUSTER-DESIGN\"");
			}
			// An attribute whose field is null is left out entirely, whereas an empty string still
			// produces an attribute with an empty value.
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				// Values are written through AppendEscaped, while the fixed attribute names are
				// appended as they are.
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			if(m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('\"');
			}
			// Closes the start tag and breaks the line even when no child follows, so an element
			// with no children still takes up two lines.
			sbXml.Append('>', '\r', '\n');
			// Children are written in this fixed order, which is the same order FromXmlInlined
			// tests them in; reordering these blocks produces output that the reader will not
			// fully pick up again.
			if(m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// Children of list types are given only a tag name, while single-valued children are
			// also given an expected type name that they compare against to decide on xsi:type.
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
			if(m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if(m_CONTAINED_PROCESS_REFS != null)
			{
				m_CONTAINED_PROCESS_REFS.ToXml(sbXml, "CONTAINED-PROCESS-REFS");
			}
			if(m_DEPENDS_ON_REFS != null)
			{
				m_DEPENDS_ON_REFS.ToXml(sbXml, "DEPENDS-ON-REFS");
			}
			if(m_DIAGNOSTIC_ADDRESSS != null)
			{
				m_DIAGNOSTIC_ADDRESSS.ToXml(sbXml, "DIAGNOSTIC-ADDRESSS");
			}
			if(m_DIAGNOSTIC_CONTRIBUTION_REFS != null)
			{
				m_DIAGNOSTIC_CONTRIBUTION_REFS.ToXml(sbXml, "DIAGNOSTIC-CONTRIBUTION-REFS");
			}
			if(m_INTENDED_TARGET_MACHINE_REF != null)
			{
				// The type name passed here is this class's name joined to the child's tag,
				// matching the type name of the class that reads it back.
				m_INTENDED_TARGET_MACHINE_REF.ToXml(sbXml, "INTENDED-TARGET-MACHINE-REF", "SOFTWARE-CLUSTER-DESIGNINTENDED-TARGET-MACHINE-REF");
			}
			if(m_REQUIRED_AR_ELEMENT_REFS != null)
			{
				m_REQUIRED_AR_ELEMENT_REFS.ToXml(sbXml, "REQUIRED-AR-ELEMENT-REFS");
			}
			if(m_REQUIRED_FIBEX_ELEMENT_REFS != null)
			{
				m_REQUIRED_FIBEX_ELEMENT_REFS.ToXml(sbXml, "REQUIRED-FIBEX-ELEMENT-REFS");
			}
			if(m_REQUIRED_PACKAGE_ELEMENT_REFS != null)
			{
				m_REQUIRED_PACKAGE_ELEMENT_REFS.ToXml(sbXml, "REQUIRED-PACKAGE-ELEMENT-REFS");
			}
			if(m_ROOT_COMPOSITION != null)
			{
				m_ROOT_COMPOSITION.ToXml(sbXml, "ROOT-COMPOSITION", "ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE");
			}
			if(m_SUB_SOFTWARE_CLUSTER_REFS != null)
			{
				m_SUB_SOFTWARE_CLUSTER_REFS.ToXml(sbXml, "SUB-SOFTWARE-CLUSTER-REFS");
			}
			// Writes the closing tag for whatever tag name the caller passed in, so the start and
			// end tags always agree.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a complete element from a string; the scanner is created expecting the
		/// SOFTWARE-CLUSTER-DESIGN root name.
		/// </summary>
		public static SOFTWARE_CLUSTER_DESIGN FromXml(
			string 	 sXml
		)
		{
			RuntimeGuard.Check();
			// The using block disposes the scanner after parsing, including when a scan exception
			// is thrown.
			using(XmlScanner scn = new XmlScanner(sXml, "SOFTWARE-CLUSTER-DESIGN", false))
			{
				bool bEND;
				// The flag that says whether an end tag remains is discarded here, since no
				// enclosing element is left to close.
				return FromXmlInlined(scn, out bEND);
			}
		}

		/// <summary>
		/// Reads the attributes and children of one element, starting at the scanner position just
		/// after its tag name. On return, bScanEndTag is true when the element had a body whose
		/// closing tag the caller must still match, as the child blocks below do with bEND.
		/// </summary>
		internal static unsafe SOFTWARE_CLUSTER_DESIGN FromXmlInlined(
			XmlScanner scn, out bool bScanEndTag
		)
		{
			// The object is created before anything is read, so every child that is absent stays
			// null in the result.
			SOFTWARE_CLUSTER_DESIGN pSOFTWARE_CLUSTER_DESIGN = new SOFTWARE_CLUSTER_DESIGN();
			// One flag for each attribute records whether it has been seen, so a repeated S, T or
			// UUID throws DuplicateAttribute instead of silently replacing the first value.
			bool bLS = false;
			bool bLT = false;
			bool bLUUID = false;
			// Each pass tests the current position for S, then T, then UUID; a match stores the
			// value and goes back to the top for the next attribute, so attributes may appear in
			// any order.
			while(true)
			{
				scn.SkipWhitespace();//SCANWHITESPACE
				// Advance is called with 5 before any of the attribute tests, and 5 is also how
				// far the longest attribute test (UUID) moves the position.
				scn.Advance((uint)(5u));
				// currentName is set before each attribute test so that it names the attribute
				// being tried; it is cleared once the attribute loop is done.
				scn.currentName = "S";
				// Compares four bytes at once against a packed constant; on a match the position
				// moves by 2, the length of the matched prefix, and ScanAttributeValue reads the
				// value from there.
				if(*(uint*)(scn.p+scn.i)==3997779u)
				{
					scn.i +=(uint)(2u);
					if(bLS)
					{
						// The error position comes from scn.oneRightOfs0, not from scn.i.
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", scn.oneRightOfs0);
					}
					pSOFTWARE_CLUSTER_DESIGN.m_S = scn.ScanAttributeValue();//SCANATTR1
					bLS = true;
					continue;
				}
				scn.currentName = "T";
				if(*(uint*)(scn.p+scn.i)==3997780u)
				{
					scn.i +=(uint)(2u);
					if(bLT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", scn.oneRightOfs0);
					}
					pSOFTWARE_CLUSTER_DESIGN.m_T = scn.ScanAttributeValue();//SCANATTR1
					bLT = true;
					continue;
				}
				scn.currentName = "UUID";
				// Tests a single byte first so that the eight-byte compare and the fifth-byte
				// compare run only when that byte already matches; the OR of both differences is
				// zero only when every byte matches.
				if(scn.p[scn.i]==85&&(*(long*)(scn.p+scn.i)-19140611954507861L|(long)(uint)(scn.p[scn.i+4u]-61))==0L)
				{
					scn.i +=(uint)(5u);
					if(bLUUID)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", scn.oneRightOfs0);
					}
					pSOFTWARE_CLUSTER_DESIGN.m_UUID = scn.ScanAttributeValue();//SCANATTR1
					bLUUID = true;
					continue;
				}
				// Leaves the loop when the bytes at the position match either the one-byte or the
				// two-byte end-of-start-tag pattern.
				if(scn.p[scn.i]==62||(scn.p[scn.i]==47&&scn.p[scn.i+1u]==62))
				{
					break;
				}
				// A name that matches none of the three attributes and does not end the start tag
				// is passed to SkipToScannedAttributeContinuation, so other attributes are not
				// stored.
				scn.SkipToScannedAttributeContinuation();
			}
			// Clearing currentName marks that attribute scanning is over before any child element
			// is read.
			scn.currentName = null;
			// Defaults to true; only the two-byte branch below can set it to false, through
			// ScanEndTag.
			bScanEndTag = true;
			// The one-byte branch only steps past that byte and keeps bScanEndTag true; the other
			// branch leaves the result to ScanEndTag.
			if(0==(scn.p[scn.i]-62u))
			{
				scn.i++;
			}
			else
			{
				bScanEndTag=scn.ScanEndTag();
			}
			// Children are read only when the element has a body; otherwise only trailing
			// whitespace is skipped and every child stays null.
			if(bScanEndTag)
			{
				scn.SkipWhitespace();//SCANWHITESPACE
				// Each child block raises curlevel and records its tag name at that level, then
				// lowers curlevel when done, so the name stack holds the path to the element being
				// parsed.
				scn.curlevel++;
				scn.name[scn.curlevel]="SHORT-NAME";
				// The counts used in each child block come from the tag name's length. For
				// SHORT-NAME (10 chars): Advance 12, Seen and skip 11 (one byte plus the name),
				// then after the child Advance 13 and skip 12 for the closing tag, which is two
				// bytes longer.
				scn.Advance((uint)(12u));
				// Checks one byte at the start and one inside the name, then compares the name in
				// overlapping eight-byte and four-byte pieces; Seen(11) is part of the same
				// condition, so a mismatch there also counts as no match.
				if(scn.p[scn.i]==60&&scn.p[scn.i+3u]==79&&(*(long*)(scn.p+scn.i+1u)-23081287397408851L|*(long*)(scn.p+scn.i+5u)-18296208496590932L|(long)(*(uint*)(scn.p+scn.i+9u)-4522061u))==0L && scn.Seen(11u))
				{
					scn.i +=(uint)(11u);
					bool bEND;
					// The child parser reads from the position just after the tag name and reports
					// through bEND whether its closing tag still has to be matched.
					pSOFTWARE_CLUSTER_DESIGN.m_SHORT_NAME = IDENTIFIER.FromXmlInlined(scn,out bEND);
					// When bEND is false the child had no body, so no closing tag is looked for
					// and scanning goes on with the next sibling.
					if(bEND)
					{
						scn.Advance((uint)(13u));
						// The closing-tag compare reuses the same name constants as the opening
						// test, shifted one byte further along, because the closing tag has one
						// more byte before the name.
						if(((long)(*(uint*)(scn.p+scn.i)-3080252u)|*(long*)(scn.p+scn.i+2u)-23081287397408851L|*(long*)(scn.p+scn.i+6u)-18296208496590932L|(long)(*(uint*)(scn.p+scn.i+10u)-4522061u))!=0L)
						{
							// A closing tag that does not match is reported through scn.Error with
							// the expected tag name.
							scn.Error("SHORT-NAME");
						}
						scn.i +=(uint)(12u);
						// After the closing tag name, a single expected byte is simply stepped
						// over; anything else is handed to ScanToAttributeEnd.
						if(0==(scn.p[scn.i]-62u))
						{
							scn.i++;
						}
						else
						{
							scn.ScanToAttributeEnd();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws; every later child is
					// optional and is left null when its test fails.
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingElement, "SHORT-NAME", scn.oneRightOfs0);
				}
				// Lowering the level here keeps curlevel balanced whichever branch ran, because a
				// thrown exception leaves the method without reaching this line.
				scn.curlevel--;
				scn.SkipWhitespace();//SCANWHITESPACE
				scn.curlevel++;
				scn.name[scn.curlevel]="SHORT-NAME-FRAGMENTS";
				scn.Advance((uint)(22u));
				// Five overlapping eight-byte compares cover this 20-char name; the same pattern
				// repeats for each child, with constants and counts that fit the name's length.
				if(scn.p[scn.i]==60&&scn.p[scn.i+3u]==79&&(*(long*)(scn.p+scn.i+1u)-23081287397408851L|*(long*)(scn.p+scn.i+5u)-18296208496590932L|*(long*)(scn.p+scn.i+9u)-19703441647796301L|*(long*)(scn.p+scn.i+13u)-21673878153658450L|*(long*)(scn.p+scn.i+17u)-23362783849349189L)==0L && scn.Seen(21u))
				{
					scn.i +=(uint)(21u);
					bool bEND;
					// List-valued children are parsed by types named after this class, and those
					// types fill the list themselves.
					pSOFTWARE_CLUSTER_DESIGN.m_SHORT_NAME_FRAGMENTS = SOFTWARE_CLUSTER_DESIGNSHORT_NAME_FRAGMENTS.FromXmlInlined(scn,out bEND);
					if(bEND)
					{
						scn.Advance((uint)(23u));
						if(((long)(*(uint*)(scn.p+scn.i)-3080252u)|*(long*)(scn.p+scn.i+2u)-23081287397408851L|*(long*)(scn.p+scn.i+6u)-18296208496590932L|*(long*)(scn.p+scn.i+10u)-19703441647796301L|*(long*)(scn.p+scn.i+14u)-21673878153658450L|*(long*)(scn.p+scn.i+18u)-23362783849349189L)!=0L)
						{
							scn.Error("SHORT-NAME-FRAGMENTS");
						}
						scn.i +=(uint)(22u);
						if(0==(scn.p[scn.i]-62u))
						{
							scn.i++;
						}
						else
						{
							scn.ScanToAttributeEnd();
						}
					}
				}
				scn.curlevel--;
				scn.SkipWhitespace();//SCANWHITESPACE
				scn.curlevel++;
				// Each child is tested once, at the position reached after the previous one, so a
				// child out of the expected order fails its test and its field stays null.
				scn.name[scn.curlevel]="LONG-NAME";
				scn.Advance((uint)(11u));
				if(scn.p[scn.i]==60&&scn.p[scn.i+3u]==78&&(*(long*)(scn.p+scn.i+1u)-19985058359083084L|*(long*)(scn.p+scn.i+5u)-21673852384706605L|(long)(uint)(scn.p[scn.i+9u]-69))==0L && scn.Seen(10u))
				{
					scn.i +=(uint)(10u);
					bool bEND;
					// The value returned here is stored even when its closing tag does not match,
					// since scn.Error is reached only after the child has been assigned.
					pSOFTWARE_CLUSTER_DESIGN.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInlined(scn,out bEND);
					if(bEND)
					{
						scn.Advance((uint)(12u));
						if(((long)(*(uint*)(scn.p+scn.i)-3080252u)|*(long*)(scn.p+scn.i+2u)-19985058359083084L|*(long*)(scn.p+scn.i+6u)-21673852384706605L|(long)(uint)(scn.p[scn.i+10u]-69))!=0L)
						{
							scn.Error("LONG-NAME");
						}
						scn.i +=(uint)(11u);
						if(0==(scn.p[scn.i]-62u))
						{
							scn.i++;
						}
						else
						{
							scn.ScanToAttributeEnd();
						}
					}
				}
				scn.curlevel--;
				scn.SkipWhitespace();//SCANWHITESPACE
				scn.curlevel++;
				scn.name[scn.curlevel]="DESC";
				scn.Advance((uint)(6u));
				// The four-char name DESC needs only one eight-byte compare after the checks on
				// the first byte and the fourth byte.
				if(scn.p[scn.i]==60&&scn.p[scn.i+3u]==83&&*(long*)(scn.p+scn.i+1u)-18859179926421572L==0L && scn.Seen(5u))
				{
					scn.i +=(uint)(5u);
					bool bEND;
					// Counts for DESC: Advance 6, Seen and skip 5, then Advance 7 and skip 6 for
					// the closing tag.
					pSOFTWARE_CLUSTER_DESIGN.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInlined(scn,out bEND);
					if(bEND)
					{
						scn.Advance((uint)(7u));
						if(((long)(*(uint*)(scn.p+scn.i)-3080252u)|*(long*)(scn.p+scn.i+2u)-18859179926421572L)!=0L)
						{
							scn.Error("DESC");
						}
						scn.i +=(uint)(6u);
						if(0==(scn.p[scn.i]-62u))
						{
							scn.i++;
						}
						else
						{
							scn.ScanToAttributeEnd();
						}
					}
				}
				scn.curlevel--;
				scn.SkipWhitespace();//SCANWHITESPACE
				scn.curlevel++;
				scn.name[scn.curlevel]="CATEGORY";
				scn.Advance((uint)(10u));
				if(scn.p[scn.i]==60&&scn.p[scn.i+3u]==84&&(*(long*)(scn.p+scn.i+1u)-19422134174548035L|*(long*)(scn.p+scn.i+5u)-25051625119744071L)==0L && scn.Seen(9u))
				{
					scn.i +=(uint)(9u);
					bool bEND;
					// Each optional block that fails its test changes only curlevel and the name
					// stack, and the position stays where whitespace skipping left it.
					pSOFTWARE_CLUSTER_DESIGN.m_CATEGORY = CATEGORY_STRING.FromXmlInlined(scn,out bEND);
					if(bEND)
					{
						scn.Advance((uint)(11u));
						if(((long)(*(uint*)(scn.p+scn.i)-3080252u)|*(long*)(scn.p+scn.i+2u)-19422134174548035L|*(long*)(scn.p+scn.i+6u)-25051625119744071L)!=0L)
						{
							scn.Error("CATEGORY");
						}
						scn.i +=(uint)(10u);
						if(0==(scn.p[scn.i]-62u))
						{
							scn.i++;
						}
						else
						{
							scn.ScanToAttributeEnd();
						}
					}
				}
				scn.curlevel--;
				scn.SkipWhitespace();//SCANWHITESPACE
				scn.curlevel++;
				scn.name[scn.curlevel]="ADMIN-DATA";
				scn.Advance((uint)(12u));
				if(scn.p[scn.i]==60&&scn.p[scn.i+3u]==77&&(*(long*)(scn.p+scn.i+1u)-20548004016816193L|*(long*)(scn.p+scn.i+5u)-18296165546917966L|(long)(*(uint*)(scn.p+scn.i+9u)-4259924u))==0L && scn.Seen(11u))
				{
					scn.i +=(uint)(11u);
					bool bEND;
					// ADMIN-DATA and the other types named with their full namespace are parsed by
					// classes outside this one.
					pSOFTWARE_CLUSTER_DESIGN.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInlined(scn,out bEND);
					if(bEND)
					{
						scn.Advance((uint)(13u));
						if(((long)(*(uint*)(scn.p+scn.i)-3080252u)|*(long*)(scn.p+scn.i+2u)-20548004016816193L|*(long*)(scn.p+scn.i+6u)-18296165546917966L|(long)(*(uint*)(scn.p+scn.i+10u)-4259924u))!=0L)
						{
							scn.Error("ADMIN-DATA");
						}
						scn.i +=(uint)(12u);
						if(0==(scn.p[scn.i]-62u))
						{
							scn.i++;
						}
						else
						{
							scn.ScanToAttributeEnd();
						}
					}
				}
				scn.curlevel--;
				scn.SkipWhitespace();//SCANWHITESPACE
				scn.curlevel++;
				scn.name[scn.curlevel]="INTRODUCTION";
				scn.Advance((uint)(14u));
				if(scn.p[scn.i]==60&&scn.p[scn.i+3u]==84&&(*(long*)(scn.p+scn.i+1u)-23081308872638537L|*(long*)(scn.p+scn.i+5u)-18859188516290639L|*(long*)(scn.p+scn.i+9u)-21955387490631764L)==0L && scn.Seen(13u))
				{
					scn.i +=(uint)(13u);
					bool bEND;
					// Parsing is recursive: the child's FromXmlInlined uses the same scanner and
					// leaves scn.i after its own content for this method to go on from.
					pSOFTWARE_CLUSTER_DESIGN.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInlined(scn,out bEND);
					if(bEND)
					{
						scn.Advance((uint)(15u));
						if(((long)(*(uint*)(scn.p+scn.i)-3080252u)|*(long*)(scn.p+scn.i+2u)-23081308872638537L|*(long*)(scn.p+scn.i+6u)-18859188516290639L|*(long*)(scn.p+scn.i+10u)-21955387490631764L)!=0L)
						{
							scn.Error("INTRODUCTION");
						}
						scn.i +=(uint)(14u);
						if(0==(scn.p[scn.i]-62u))
						{
							scn.i++;
						}
						else
						{
							scn.ScanToAttributeEnd();
						}
					}
				}
				scn.curlevel--;
				scn.SkipWhitespace();//SCANWHITESPACE
				scn.curlevel++;
				scn.name[scn.curlevel]="ANNOTATIONS";
				scn.Advance((uint)(13u));
				if(scn.p[scn.i]==60&&scn.p[scn.i+3u]==78&&(*(long*)(scn.p+scn.i+1u)-22236858172702785L|*(long*)(scn.p+scn.i+5u)-20548034081390676L|(long)(*(uint*)(scn.p+scn.i+9u)-5111887u)|(long)(uint)(scn.p[scn.i+11u]-83))==0L && scn.Seen(12u))
				{
					scn.i +=(uint)(12u);
					bool bEND;
					pSOFTWARE_CLUSTER_DESIGN.m_ANNOTATIONS =  ValreRex.ASLL.ANNOTATIONS.FromXmlInlined(scn,out bEND);
					if(bEND)
					{
						scn.Advance((uint)(14u));
						if(((long)(*(uint*)(scn.p+scn.i)-3080252u)|*(long*)(scn.p+scn.i+2u)-22236858172702785L|*(long*)(scn.p+scn.i+6u)-20548034081390676L|(long)(*(uint*)(scn.p+scn.i+10u)-5111887u)|(long)(uint)(scn.p[scn.i+12u]-83))!=0L)
						{
							scn.Error("ANNOTATIONS");
						}
						scn.i +=(uint)(13u);
						if(0==(scn.p[scn.i]-62u))
						{
							scn.i++;
						}
						else
						{
							scn.ScanToAttributeEnd();
						}
					}
				}
				scn.curlevel--;
				scn.SkipWhitespace();//SCANWHITESPACE
				scn.curlevel++;
				scn.name[scn.curlevel]="VARIATION-POINT";
				scn.Advance((uint)(17u));
				if(scn.p[scn.i]==60&&scn.p[scn.i+3u]==82&&(*(long*)(scn.p+scn.i+1u)-20548025491456086L|*(long*)(scn.p+scn.i+5u)-22236836698259521L|*(long*)(scn.p+scn.i+9u)-22236866760474702L|(long)(*(uint*)(scn.p+scn.i+13u)-5111881u)|(long)(uint)(scn.p[scn.i+15u]-84))==0L && scn.Seen(16u))
				{
					scn.i +=(uint)(16u);
					bool bEND;
					// The counts for VARIATION-POINT (15 chars) are Advance 17 and skip 16 for the
					// start tag, then Advance 18 and skip 17 for the closing tag.
					pSOFTWARE_CLUSTER_DESIGN.m_VARIATION_POINT =  ValreRex.ASLL.VARIATION_POINT.FromXmlInlined(scn,out bEND);
					if(bEND)
					{
						scn.Advance((uint)(18u));
						if(((long)(*(uint*)(scn.p+scn.i)-3080252u)|*(long*)(scn.p+scn.i+2u)-20548025491456086L|*(long*)(scn.p+scn.i+6u)-22236836698259521L|*(long*)(scn.p+scn.i+10u)-22236866760474702L|(long)(*(uint*)(scn.p+scn.i+14u)-5111881u)|(long)(uint)(scn.p[scn.i+16u]-84))!=0L)
						{
							scn.Error("VARIATION-POINT");
						}
						scn.i +=(uint)(17u);
						if(0==(scn.p[scn.i]-62u))
						{
							scn.i++;
						}
						else
						{
							scn.ScanToAttributeEnd();
						}
					}
				}
				scn.curlevel--;
				scn.SkipWhitespace();//SCANWHITESPACE
				scn.curlevel++;
				scn.name[scn.curlevel]="CONTAINED-PROCESS-REFS";
				scn.Advance((uint)(24u));
				// Besides the first-byte check, the test checks the byte at offset 3 before the
				// multi-byte compares, as every child test in this method does.
				if(scn.p[scn.i]==60&&scn.p[scn.i+3u]==78&&(*(long*)(scn.p+scn.i+1u)-23644233056321603L|*(long*)(scn.p+scn.i+5u)-19422108405268545L|*(long*)(scn.p+scn.i+9u)-23081291690606660L|*(long*)(scn.p+scn.i+13u)-23362719424118863L|*(long*)(scn.p+scn.i+17u)-19422125583302739L|(long)(*(uint*)(scn.p+scn.i+21u)-5439558u))==0L && scn.Seen(23u))
				{
					scn.i +=(uint)(23u);
					bool bEND;
					pSOFTWARE_CLUSTER_DESIGN.m_CONTAINED_PROCESS_REFS = SOFTWARE_CLUSTER_DESIGNCONTAINED_PROCESS_REFS.FromXmlInlined(scn,out bEND);
					if(bEND)
					{
						scn.Advance((uint)(25u));
						if(((long)(*(uint*)(scn.p+scn.i)-3080252u)|*(long*)(scn.p+scn.i+2u)-23644233056321603L|*(long*)(scn.p+scn.i+6u)-19422108405268545L|*(long*)(scn.p+scn.i+10u)-23081291690606660L|*(long*)(scn.p+scn.i+14u)-23362719424118863L|*(long*)(scn.p+scn.i+18u)-19422125583302739L|(long)(*(uint*)(scn.p+scn.i+22u)-5439558u))!=0L)
						{
							scn.Error("CONTAINED-PROCESS-REFS");
						}
						scn.i +=(uint)(24u);
						if(0==(scn.p[scn.i]-62u))
						{
							scn.i++;
						}
						else
						{
							scn.ScanToAttributeEnd();
						}
					}
				}
				scn.curlevel--;
				scn.SkipWhitespace();//SCANWHITESPACE
				scn.curlevel++;
				scn.name[scn.curlevel]="DEPENDS-ON-REFS";
				scn.Advance((uint)(17u));
				if(scn.p[scn.i]==60&&scn.p[scn.i+3u]==80&&(*(long*)(scn.p+scn.i+1u)-19422116994940996L|*(long*)(scn.p+scn.i+5u)-12666730438721614L|*(long*)(scn.p+scn.i+9u)-23081141368913999L|(long)(*(uint*)(scn.p+scn.i+13u)-4587589u)|(long)(uint)(scn.p[scn.i+15u]-83))==0L && scn.Seen(16u))
				{
					scn.i +=(uint)(16u);
					bool bEND;
					pSOFTWARE_CLUSTER_DESIGN.m_DEPENDS_ON_REFS = SOFTWARE_CLUSTER_DESIGNDEPENDS_ON_REFS.FromXmlInlined(scn,out bEND);
					if(bEND)
					{
						scn.Advance((uint)(18u));
						if(((long)(*(uint*)(scn.p+scn.i)-3080252u)|*(long*)(scn.p+scn.i+2u)-19422116994940996L|*(long*)(scn.p+scn.i+6u)-12666730438721614L|*(long*)(scn.p+scn.i+10u)-23081141368913999L|(long)(*(uint*)(scn.p+scn.i+14u)-4587589u)|(long)(uint)(scn.p[scn.i+16u]-83))!=0L)
						{
							scn.Error("DEPENDS-ON-REFS");
						}
						scn.i +=(uint)(17u);
						if(0==(scn.p[scn.i]-62u))
						{
							scn.i++;
						}
						else
						{
							scn.ScanToAttributeEnd();
						}
					}
				}
				scn.curlevel--;
				scn.SkipWhitespace();//SCANWHITESPACE
				scn.curlevel++;
				scn.name[scn.curlevel]="DIAGNOSTIC-ADDRESSS";
				scn.Advance((uint)(21u));
				// This test expects the tag spelled exactly as in the string assigned to scn.name,
				// with its final letter tripled.
				if(scn.p[scn.i]==60&&scn.p[scn.i+3u]==65&&(*(long*)(scn.p+scn.i+1u)-19985002524115012L|*(long*)(scn.p+scn.i+5u)-23644254531158094L|*(long*)(scn.p+scn.i+9u)-18296066764111945L|*(long*)(scn.p+scn.i+13u)-19422125584810052L|(long)(*(uint*)(scn.p+scn.i+17u)-5439571u)|(long)(uint)(scn.p[scn.i+19u]-83))==0L && scn.Seen(20u))
				{
					scn.i +=(uint)(20u);
					bool bEND;
					pSOFTWARE_CLUSTER_DESIGN.m_DIAGNOSTIC_ADDRESSS = SOFTWARE_CLUSTER_DESIGNDIAGNOSTIC_ADDRESSS.FromXmlInlined(scn,out bEND);
					if(bEND)
					{
						scn.Advance((uint)(22u));
						if(((long)(*(uint*)(scn.p+scn.i)-3080252u)|*(long*)(scn.p+scn.i+2u)-19985002524115012L|*(long*)(scn.p+scn.i+6u)-23644254531158094L|*(long*)(scn.p+scn.i+10u)-18296066764111945L|*(long*)(scn.p+scn.i+14u)-19422125584810052L|(long)(*(uint*)(scn.p+scn.i+18u)-5439571u)|(long)(uint)(scn.p[scn.i+20u]-83))!=0L)
						{
							scn.Error("DIAGNOSTIC-ADDRESSS");
						}
						scn.i +=(uint)(21u);
						if(0==(scn.p[scn.i]-62u))
						{
							scn.i++;
						}
						else
						{
							scn.ScanToAttributeEnd();
						}
					}
				}
				scn.curlevel--;
				scn.SkipWhitespace();//SCANWHITESPACE
				scn.curlevel++;
				scn.name[scn.curlevel]="DIAGNOSTIC-CONTRIBUTION-REFS";
				scn.Advance((uint)(30u));
				// At 28 characters this is among the longest names; seven eight-byte compares
				// cover it, with no trailing four-byte or one-byte piece.
				if(scn.p[scn.i]==60&&scn.p[scn.i+3u]==65&&(*(long*)(scn.p+scn.i+1u)-19985002524115012L|*(long*)(scn.p+scn.i+5u)-23644254531158094L|*(long*)(scn.p+scn.i+9u)-18859016717533257L|*(long*)(scn.p+scn.i+13u)-23081308872638543L|*(long*)(scn.p+scn.i+17u)-23644263120240713L|*(long*)(scn.p+scn.i+21u)-12666708964606025L|*(long*)(scn.p+scn.i+25u)-23362723719217234L)==0L && scn.Seen(29u))
				{
					scn.i +=(uint)(29u);
					bool bEND;
					pSOFTWARE_CLUSTER_DESIGN.m_DIAGNOSTIC_CONTRIBUTION_REFS = SOFTWARE_CLUSTER_DESIGNDIAGNOSTIC_CONTRIBUTION_REFS.FromXmlInlined(scn,out bEND);
					if(bEND)
					{
						scn.Advance((uint)(31u));
						if(((long)(*(uint*)(scn.p+scn.i)-3080252u)|*(long*)(scn.p+scn.i+2u)-19985002524115012L|*(long*)(scn.p+scn.i+6u)-23644254531158094L|*(long*)(scn.p+scn.i+10u)-18859016717533257L|*(long*)(scn.p+scn.i+14u)-23081308872638543L|*(long*)(scn.p+scn.i+18u)-23644263120240713L|*(long*)(scn.p+scn.i+22u)-12666708964606025L|*(long*)(scn.p+scn.i+26u)-23362723719217234L)!=0L)
						{
							scn.Error("DIAGNOSTIC-CONTRIBUTION-REFS");
						}
						scn.i +=(uint)(30u);
						if(0==(scn.p[scn.i]-62u))
						{
							scn.i++;
						}
						else
						{
							scn.ScanToAttributeEnd();
						}
					}
				}
				scn.curlevel--;
				scn.SkipWhitespace();//SCANWHITESPACE
				scn.curlevel++;
				scn.name[scn.curlevel]="INTENDED-TARGET-MACHINE-REF";
				scn.Advance((uint)(29u));
				// After six eight-byte compares, the name is finished with a four-byte compare and
				// a one-byte compare.
				if(scn.p[scn.i]==60&&scn.p[scn.i+3u]==84&&(*(long*)(scn.p+scn.i+1u)-19422134175400009L|*(long*)(scn.p+scn.i+5u)-19140594773524558L|*(long*)(scn.p+scn.i+9u)-23081227268653101L|*(long*)(scn.p+scn.i+13u)-12666734733754439L|*(long*)(scn.p+scn.i+17u)-20266486090235981L|*(long*)(scn.p+scn.i+21u)-12666670309834825L|(long)(*(uint*)(scn.p+scn.i+25u)-4522066u)|(long)(uint)(scn.p[scn.i+27u]-70))==0L && scn.Seen(28u))
				{
					scn.i +=(uint)(28u);
					bool bEND;
					pSOFTWARE_CLUSTER_DESIGN.m_INTENDED_TARGET_MACHINE_REF = SOFTWARE_CLUSTER_DESIGNINTENDED_TARGET_MACHINE_REF.FromXmlInlined(scn,out bEND);
					if(bEND)
					{
						scn.Advance((uint)(30u));
						if(((long)(*(uint*)(scn.p+scn.i)-3080252u)|*(long*)(scn.p+scn.i+2u)-19422134175400009L|*(long*)(scn.p+scn.i+6u)-19140594773524558L|*(long*)(scn.p+scn.i+10u)-23081227268653101L|*(long*)(scn.p+scn.i+14u)-12666734733754439L|*(long*)(scn.p+scn.i+18u)-20266486090235981L|*(long*)(scn.p+scn.i+22u)-12666670309834825L|(long)(*(uint*)(scn.p+scn.i+26u)-4522066u)|(long)(uint)(scn.p[scn.i+28u]-70))!=0L)
						{
							scn.Error("INTENDED-TARGET-MACHINE-REF");
						}
						scn.i +=(uint)(29u);
						if(0==(scn.p[scn.i]-62u))
						{
							scn.i++;
						}
						else
						{
							scn.ScanToAttributeEnd();
						}
					}
				}
				scn.curlevel--;
				scn.SkipWhitespace();//SCANWHITESPACE
				scn.curlevel++;
				scn.name[scn.curlevel]="REQUIRED-AR-ELEMENT-REFS";
				scn.Advance((uint)(26u));
				// The three REQUIRED-*-REFS names share their first two constants, so the bytes
				// that tell them apart are tested from offset 9 on.
				if(scn.p[scn.i]==60&&scn.p[scn.i+3u]==81&&(*(long*)(scn.p+scn.i+1u)-23925720917278802L|*(long*)(scn.p+scn.i+5u)-19140594774442057L|*(long*)(scn.p+scn.i+9u)-12666726143557677L|*(long*)(scn.p+scn.i+13u)-21673869564444741L|*(long*)(scn.p+scn.i+17u)-12666734734344261L|*(long*)(scn.p+scn.i+21u)-23362723719217234L)==0L && scn.Seen(25u))
				{
					scn.i +=(uint)(25u);
					bool bEND;
					pSOFTWARE_CLUSTER_DESIGN.m_REQUIRED_AR_ELEMENT_REFS = SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFS.FromXmlInlined(scn,out bEND);
					if(bEND)
					{
						scn.Advance((uint)(27u));
						if(((long)(*(uint*)(scn.p+scn.i)-3080252u)|*(long*)(scn.p+scn.i+2u)-23925720917278802L|*(long*)(scn.p+scn.i+6u)-19140594774442057L|*(long*)(scn.p+scn.i+10u)-12666726143557677L|*(long*)(scn.p+scn.i+14u)-21673869564444741L|*(long*)(scn.p+scn.i+18u)-12666734734344261L|*(long*)(scn.p+scn.i+22u)-23362723719217234L)!=0L)
						{
							scn.Error("REQUIRED-AR-ELEMENT-REFS");
						}
						scn.i +=(uint)(26u);
						if(0==(scn.p[scn.i]-62u))
						{
							scn.i++;
						}
						else
						{
							scn.ScanToAttributeEnd();
						}
					}
				}
				scn.curlevel--;
				scn.SkipWhitespace();//SCANWHITESPACE
				scn.curlevel++;
				scn.name[scn.curlevel]="REQUIRED-FIBEX-ELEMENT-REFS";
				scn.Advance((uint)(29u));
				if(scn.p[scn.i]==60&&scn.p[scn.i+3u]==81&&(*(long*)(scn.p+scn.i+1u)-23925720917278802L|*(long*)(scn.p+scn.i+5u)-19140594774442057L|*(long*)(scn.p+scn.i+9u)-18577662000103469L|*(long*)(scn.p+scn.i+13u)-19421966672330821L|*(long*)(scn.p+scn.i+17u)-19422104110039116L|*(long*)(scn.p+scn.i+21u)-23081141369307214L|(long)(*(uint*)(scn.p+scn.i+25u)-4587589u)|(long)(uint)(scn.p[scn.i+27u]-83))==0L && scn.Seen(28u))
				{
					scn.i +=(uint)(28u);
					bool bEND;
					pSOFTWARE_CLUSTER_DESIGN.m_REQUIRED_FIBEX_ELEMENT_REFS = SOFTWARE_CLUSTER_DESIGNREQUIRED_FIBEX_ELEMENT_REFS.FromXmlInlined(scn,out bEND);
					if(bEND)
					{
						scn.Advance((uint)(30u));
						if(((long)(*(uint*)(scn.p+scn.i)-3080252u)|*(long*)(scn.p+scn.i+2u)-23925720917278802L|*(long*)(scn.p+scn.i+6u)-19140594774442057L|*(long*)(scn.p+scn.i+10u)-18577662000103469L|*(long*)(scn.p+scn.i+14u)-19421966672330821L|*(long*)(scn.p+scn.i+18u)-19422104110039116L|*(long*)(scn.p+scn.i+22u)-23081141369307214L|(long)(*(uint*)(scn.p+scn.i+26u)-4587589u)|(long)(uint)(scn.p[scn.i+28u]-83))!=0L)
						{
							scn.Error("REQUIRED-FIBEX-ELEMENT-REFS");
						}
						scn.i +=(uint)(29u);
						if(0==(scn.p[scn.i]-62u))
						{
							scn.i++;
						}
						else
						{
							scn.ScanToAttributeEnd();
						}
					}
				}
				scn.curlevel--;
				scn.SkipWhitespace();//SCANWHITESPACE
				scn.curlevel++;
				scn.name[scn.curlevel]="REQUIRED-PACKAGE-ELEMENT-REFS";
				scn.Advance((uint)(31u));
				if(scn.p[scn.i]==60&&scn.p[scn.i+3u]==81&&(*(long*)(scn.p+scn.i+1u)-23925720917278802L|*(long*)(scn.p+scn.i+5u)-19140594774442057L|*(long*)(scn.p+scn.i+9u)-18859102617731117L|*(long*)(scn.p+scn.i+13u)-19422078339973195L|*(long*)(scn.p+scn.i+17u)-19422099815071789L|*(long*)(scn.p+scn.i+21u)-23644233055666253L|*(long*)(scn.p+scn.i+25u)-19703544727863341L|(long)(uint)(scn.p[scn.i+29u]-83))==0L && scn.Seen(30u))
				{
					scn.i +=(uint)(30u);
					bool bEND;
					pSOFTWARE_CLUSTER_DESIGN.m_REQUIRED_PACKAGE_ELEMENT_REFS = SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFS.FromXmlInlined(scn,out bEND);
					if(bEND)
					{
						scn.Advance((uint)(32u));
						if(((long)(*(uint*)(scn.p+scn.i)-3080252u)|*(long*)(scn.p+scn.i+2u)-23925720917278802L|*(long*)(scn.p+scn.i+6u)-19140594774442057L|*(long*)(scn.p+scn.i+10u)-18859102617731117L|*(long*)(scn.p+scn.i+14u)-19422078339973195L|*(long*)(scn.p+scn.i+18u)-19422099815071789L|*(long*)(scn.p+scn.i+22u)-23644233055666253L|*(long*)(scn.p+scn.i+26u)-19703544727863341L|(long)(uint)(scn.p[scn.i+30u]-83))!=0L)
						{
							scn.Error("REQUIRED-PACKAGE-ELEMENT-REFS");
						}
						scn.i +=(uint)(31u);
						if(0==(scn.p[scn.i]-62u))
						{
							scn.i++;
						}
						else
						{
							scn.ScanToAttributeEnd();
						}
					}
				}
				scn.curlevel--;
				scn.SkipWhitespace();//SCANWHITESPACE
				scn.curlevel++;
				scn.name[scn.curlevel]="ROOT-COMPOSITION";
				scn.Advance((uint)(18u));
				// ROOT-COMPOSITION holds a single prototype object rather than a list, parsed by
				// ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE.
				if(scn.p[scn.i]==60&&scn.p[scn.i+3u]==79&&(*(long*)(scn.p+scn.i+1u)-23644237351288914L|*(long*)(scn.p+scn.i+5u)-21673912513527853L|*(long*)(scn.p+scn.i+9u)-20548029787340880L|*(long*)(scn.p+scn.i+13u)-21955387490631764L)==0L && scn.Seen(17u))
				{
					scn.i +=(uint)(17u);
					bool bEND;
					pSOFTWARE_CLUSTER_DESIGN.m_ROOT_COMPOSITION = ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE.FromXmlInlined(scn,out bEND);
					if(bEND)
					{
						scn.Advance((uint)(19u));
						if(((long)(*(uint*)(scn.p+scn.i)-3080252u)|*(long*)(scn.p+scn.i+2u)-23644237351288914L|*(long*)(scn.p+scn.i+6u)-21673912513527853L|*(long*)(scn.p+scn.i+10u)-20548029787340880L|*(long*)(scn.p+scn.i+14u)-21955387490631764L)!=0L)
						{
							scn.Error("ROOT-COMPOSITION");
						}
						scn.i +=(uint)(18u);
						if(0==(scn.p[scn.i]-62u))
						{
							scn.i++;
						}
						else
						{
							scn.ScanToAttributeEnd();
						}
					}
				}
				scn.curlevel--;
				scn.SkipWhitespace();//SCANWHITESPACE
				scn.curlevel++;
				scn.name[scn.curlevel]="SUB-SOFTWARE-CLUSTER-REFS";
				scn.Advance((uint)(27u));
				// SUB-SOFTWARE-CLUSTER-REFS is the last child tested; anything after it is left
				// for the caller to handle.
				if(scn.p[scn.i]==60&&scn.p[scn.i+3u]==66&&(*(long*)(scn.p+scn.i+1u)-12666657425391699L|*(long*)(scn.p+scn.i+5u)-23644198696583251L|*(long*)(scn.p+scn.i+9u)-19422125584613463L|*(long*)(scn.p+scn.i+13u)-23925699442311213L|*(long*)(scn.p+scn.i+17u)-23081244448522323L|*(long*)(scn.p+scn.i+21u)-19703544727863341L|(long)(uint)(scn.p[scn.i+25u]-83))==0L && scn.Seen(26u))
				{
					scn.i +=(uint)(26u);
					bool bEND;
					pSOFTWARE_CLUSTER_DESIGN.m_SUB_SOFTWARE_CLUSTER_REFS = SOFTWARE_CLUSTER_DESIGNSUB_SOFTWARE_CLUSTER_REFS.FromXmlInlined(scn,out bEND);
					if(bEND)
					{
						scn.Advance((uint)(28u));
						if(((long)(*(uint*)(scn.p+scn.i)-3080252u)|*(long*)(scn.p+scn.i+2u)-12666657425391699L|*(long*)(scn.p+scn.i+6u)-23644198696583251L|*(long*)(scn.p+scn.i+10u)-19422125584613463L|*(long*)(scn.p+scn.i+14u)-23925699442311213L|*(long*)(scn.p+scn.i+18u)-23081244448522323L|*(long*)(scn.p+scn.i+22u)-19703544727863341L|(long)(uint)(scn.p[scn.i+26u]-83))!=0L)
						{
							scn.Error("SUB-SOFTWARE-CLUSTER-REFS");
						}
						scn.i +=(uint)(27u);
						if(0==(scn.p[scn.i]-62u))
						{
							scn.i++;
						}
						else
						{
							scn.ScanToAttributeEnd();
						}
					}
				}
				// curlevel is now back at the value it had on entry, as the parent expects when it
				// goes on scanning.
				scn.curlevel--;
				// Skips the whitespace after the last child, so the caller's check for this
				// element's closing tag starts right at it.
				scn.SkipWhitespace();//SCANWHITESPACE
			}
			else
			{
				// Also skips whitespace when the element has no body, so the caller's next test
				// starts at the next tag.
				scn.SkipWhitespace();//SCANWHITESPACE
			}
			// Returns the object with whatever attributes and children were matched; bScanEndTag
			// tells the caller whether this element's closing tag still has to be checked.
			return pSOFTWARE_CLUSTER_DESIGN;
		}
	}
}
