/*
 * Writes a DIAGNOSTIC-SERVICE-GENERIC-MAPPING object out as XML text and reads it back. On output,
 * the start tag carries the optional S, T and UUID attributes. Each non-null child element follows
 * in a fixed order, and each child writes itself through its own ToXml. On input, FromXml wraps
 * the text in a scanner and calls Ext, which reads the attributes and then the children in that
 * same order, passing each child to its type's Ext. All nested Ext calls advance one shared
 * scanner position, tag depth and tag stack.
 */
using Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_GENERIC_MAPPING;
using ValreRex.Xml.Helper;
using System.Linq;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds five child fields to the ones inherited from ARIdentifiable, such as m_S, m_T, m_UUID,
	/// m_SHORT_NAME and m_DESC, which are used below but not declared here.
	/// </summary>
	public class DIAGNOSTIC_SERVICE_GENERIC_MAPPING : ARIdentifiable
	{
		/// <summary>
		/// A null field stands for an element that is absent: ToXml1 writes nothing for it, and Ext
		/// leaves it null unless the element appears.
		/// </summary>
		protected DIAGNOSTIC_SERVICE_GENERIC_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DIAGNOSTIC_SERVICE_GENERIC_MAPPINGDIAGNOSTIC_SERVICE_INSTANCE_REF m_DIAGNOSTIC_SERVICE_INSTANCE_REF;
		protected DIAGNOSTIC_SERVICE_GENERIC_MAPPINGPROCESS_REF m_PROCESS_REF;
		protected SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF;
		public DIAGNOSTIC_SERVICE_GENERIC_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
		
		//Variation point
		public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }
		public DIAGNOSTIC_SERVICE_GENERIC_MAPPINGDIAGNOSTIC_SERVICE_INSTANCE_REF DIAGNOSTIC_SERVICE_INSTANCE_REF { get => m_DIAGNOSTIC_SERVICE_INSTANCE_REF; set => m_DIAGNOSTIC_SERVICE_INSTANCE_REF = value; }
		public DIAGNOSTIC_SERVICE_GENERIC_MAPPINGPROCESS_REF PROCESS_REF { get => m_PROCESS_REF; set => m_PROCESS_REF = value; }
		public SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF { get => m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF; set => m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF = value; }
		/// <summary>
		/// Runs LicenseCheck.Verify before writing anything, then writes the element through ToXml1
		/// and ends with a line break after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LicenseCheck.Verify();
			ToXml1(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');		// \r\n
		}
		/// <summary>
		/// Does the same as ToXml but without the license check and without the trailing line break
		/// after the end tag.
		/// </summary>
		internal unsafe void ToXml1(XmlStreamWriter sbXml, string sTag, string sType)
		{			int	i;
			// Estimates the room needed for the start tag and its attributes, with eight units for
			// each character of an attribute value. For example, a 10-character tag with only a
			// 4-character S gives 5+10+5+32+5+8+34+12 = 111.
			i	= 5 + sTag.Length + 5 + ((m_S == null) ? 0 : m_S.Length << 3) + 5 + ((m_T == null) ? 0 : m_T.Length << 3) + 8 + ((m_UUID == null) ? 0 : m_UUID.Length << 3) + 34 + 12;
			sbXml.MakeRoom((uint)i);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own type.
			if(sType != "DIAGNOSTIC-SERVICE-GENERIC-MAPPING")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-SERVICE-GENERIC-MAPPING\"");
			}
			// Attribute values go through AppendEscaped, so quotes or markup in S, T or UUID
			// cannot break the quoted attribute.
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if(m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			// Closes the start tag and breaks the line. The children that follow must stay in this
			// order, because Ext recognizes them only in the same sequence.
			sbXml.Append('>', '\r', '\n');
			// The inherited children are written before this class's own VARIATION-POINT and
			// reference children, each with its element name and schema type name.
			if(m_SHORT_NAME != null)
			{
				this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if(m_SHORT_NAME_FRAGMENTS != null)
			{
				this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if(m_LONG_NAME != null)
			{
				this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if(m_DESC != null)
			{
				this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(m_CATEGORY != null)
			{
				this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if(m_ADMIN_DATA != null)
			{
				this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if(m_INTRODUCTION != null)
			{
				this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if(m_ANNOTATIONS != null)
			{
				this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if(m_VARIATION_POINT != null)
			{
				this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if(m_DIAGNOSTIC_SERVICE_INSTANCE_REF != null)
			{
				this.m_DIAGNOSTIC_SERVICE_INSTANCE_REF.ToXml(sbXml, "DIAGNOSTIC-SERVICE-INSTANCE-REF", "DIAGNOSTIC-SERVICE-GENERIC-MAPPINGDIAGNOSTIC-SERVICE-INSTANCE-REF");
			}
			if(m_PROCESS_REF != null)
			{
				this.m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "DIAGNOSTIC-SERVICE-GENERIC-MAPPINGPROCESS-REF");
			}
			if(m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF != null)
			{
				this.m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF.ToXml(sbXml, "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF", "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REF");
			}
			// The end tag is always written here, even when every child is null, so the element
			// never comes out self-closed.
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Runs the license check, then parses a whole string whose root element is this type. The
		/// using block disposes the scanner after parsing. Whether the element had content is
		/// discarded.
		/// </summary>
		public static DIAGNOSTIC_SERVICE_GENERIC_MAPPING FromXml(string sXml)
		{
			LicenseCheck.Verify();
			using(Scan s = new Scan(sXml, "DIAGNOSTIC-SERVICE-GENERIC-MAPPING", false))
			{
				return Ext(s, out _);
			}
		}
		/// <summary>
		/// Reads one element starting just after its tag name and returns a new object. bScanEndTag
		/// tells the caller whether content and a closing tag followed (true) or whether the
		/// element ended without content.
		/// </summary>
		internal static unsafe DIAGNOSTIC_SERVICE_GENERIC_MAPPING Ext(Scan s, out bool bScanEndTag)
		{
			DIAGNOSTIC_SERVICE_GENERIC_MAPPING	that;
			// These flags track which attributes have been seen, so that a repeated S, T or UUID
			// throws DuplicateField instead of overwriting the first value.
			bool	bS, bT, bUUID;
			that	= new DIAGNOSTIC_SERVICE_GENERIC_MAPPING();
			bS	= false;
			bT	= false;
			bUUID	= false;
			// The attribute loop tests each known name in turn and moves to the next attribute on
			// a match. It stops at '>' or '/>'. Any other attribute is passed over by SkipAttr and
			// ignored.
			for(;;)
			{
				s.SkipWhiteSpace();
				// MakeRoom comes before the raw pointer reads below, which read several characters
				// at iPos in a single load.
				s.MakeRoom(5);
				s.FldName	= "S";
				// A 32-bit read compares two characters at once against a packed constant. On a
				// match, the code steps past the one-character name and the character after it,
				// then reads the value with GetAttrValue.
				if(*(uint*)(s.s + (int)s.iPos) == 0x003d0053u)
				{
					s.iPos += 2;
					if(bS)
					{
						throw new XmlScanException(Error.DuplicateField, "S", s.sXml);
					}
					that.m_S	= s.GetAttrValue();
					bS	= true;
					continue;
				}
				s.FldName	= "T";
				if(*(uint*)(s.s + (int)s.iPos) == 0x003d0054u)
				{
					s.iPos += 2;
					if(bT)
					{
						throw new XmlScanException(Error.DuplicateField, "T", s.sXml);
					}
					that.m_T	= s.GetAttrValue();
					bT	= true;
					continue;
				}
				s.FldName	= "UUID";
				// First checks one character cheaply, then compares a 64-bit read and a 16-bit
				// read together. The OR of both differences is zero only when both match, and then
				// five characters are skipped before the value is read.
				if(s.s[s.iPos] == 0x55 && (*(long*)(s.s + (int)s.iPos) - 19140611954507861L | (uint)(*(ushort*)(s.s + (int)(s.iPos + 4)) - 61)) == 0L)
				{
					s.iPos += 5;
					if(bUUID)
					{
						throw new XmlScanException(Error.DuplicateField, "UUID", s.sXml);
					}
					that.m_UUID	= s.GetAttrValue();
					bUUID	= true;
					continue;
				}
				// Both '>' and '/>' end the attribute list. Which of them it was is settled just
				// below.
				if(s.s[s.iPos] == '>' || (s.s[s.iPos] == '/' && s.s[s.iPos + 1] == '>'))
				{
					break;
				}
				s.SkipAttr();
			}		// for
			// Clears the field name once attribute scanning is over, so it no longer names an
			// attribute.
			s.FldName	= null;
			// After '>', content follows and the children are parsed. Otherwise ScanStartTagEnd
			// decides, and a false result skips straight to the return with all children null.
			if(bScanEndTag = (s.s[s.iPos] == '>'))
			{
				s.iPos++;
			}
			else
			{
				bScanEndTag	= s.ScanStartTagEnd();
			}
			if(bScanEndTag)
			{
				s.SkipWhiteSpace();
				// Each child gets its own depth level and tag-stack entry for the length of its
				// parse, and the level is popped right after.
				s.iTagDepth++;
				s.asTagStack[s.iTagDepth] = "SHORT-NAME";
				// "SHORT-NAME" has 10 characters, so "<SHORT-NAME" takes 11. The room of 12 covers
				// the extra character that IsTagEnd(11) inspects to confirm the name ends there.
				s.MakeRoom(12);
				// The first and third characters are checked alone, then overlapping 64-bit and
				// 32-bit reads are compared against constants. The OR of the differences is zero
				// only if every read matches.
				if(s.s[s.iPos] == 0x3c && s.s[s.iPos + 2] == 0x48 && (*(long*)(s.s + (int)(s.iPos + 1)) - 23081287397408851L | *(long*)(s.s + (int)(s.iPos + 5)) - 18296208496590932L | (*(uint*)(s.s + (int)(s.iPos + 9)) - 4522061u)) == 0L && s.IsTagEnd(11))
				{
					s.iPos += 11;
					// The child type's Ext consumes the child's attributes and content and reports
					// whether a closing tag still has to be matched here.
					that.m_SHORT_NAME	= IDENTIFIER.Ext(s, out bool bScanEndTag2);
					if(bScanEndTag2)
					{
						// The closing tag "</SHORT-NAME" is one character longer than the opening
						// tag, so 13 characters are reserved and the same name constants are read
						// one position later.
						s.MakeRoom(13);
						if(((*(uint*)(s.s + (int)s.iPos) - 3080252u) | *(long*)(s.s + (int)(s.iPos + 2)) - 23081287397408851L | *(long*)(s.s + (int)(s.iPos + 6)) - 18296208496590932L | (*(uint*)(s.s + (int)(s.iPos + 10)) - 4522061u)) != 0L)
						{
							// A closing tag that does not match the expected name is reported
							// through Unexpected.
							s.Unexpected("SHORT-NAME");
						}
						s.iPos += 12;
						// A '>' directly after the closing name is consumed here. Anything else is
						// passed to End.
						if(s.s[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.End();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child that must be present once the element has
					// content. If it is missing, parsing stops with a MandatoryField error.
					throw new XmlScanException(Error.MandatoryField, "SHORT-NAME", s.sXml);
				}
				s.iTagDepth--;
				s.SkipWhiteSpace();
				s.iTagDepth++;
				s.asTagStack[s.iTagDepth] = "SHORT-NAME-FRAGMENTS";
				s.MakeRoom(22);
				// The optional children follow the same pattern as SHORT-NAME: if the match fails,
				// the field stays null and nothing is consumed.
				if(s.s[s.iPos] == 0x3c && s.s[s.iPos + 2] == 0x48 && (*(long*)(s.s + (int)(s.iPos + 1)) - 23081287397408851L | *(long*)(s.s + (int)(s.iPos + 5)) - 18296208496590932L | *(long*)(s.s + (int)(s.iPos + 9)) - 19703441647796301L | *(long*)(s.s + (int)(s.iPos + 13)) - 21673878153658450L | *(long*)(s.s + (int)(s.iPos + 17)) - 23362783849349189L) == 0L && s.IsTagEnd(21))
				{
					s.iPos += 21;
					// Children are recognized only in this fixed sequence. A child that appears
					// out of order fails its test, is not consumed, and is left at the scanner
					// position for the caller.
					that.m_SHORT_NAME_FRAGMENTS	= DIAGNOSTIC_SERVICE_GENERIC_MAPPINGSHORT_NAME_FRAGMENTS.Ext(s, out bool bScanEndTag2);
					if(bScanEndTag2)
					{
						s.MakeRoom(23);
						if(((*(uint*)(s.s + (int)s.iPos) - 3080252u) | *(long*)(s.s + (int)(s.iPos + 2)) - 23081287397408851L | *(long*)(s.s + (int)(s.iPos + 6)) - 18296208496590932L | *(long*)(s.s + (int)(s.iPos + 10)) - 19703441647796301L | *(long*)(s.s + (int)(s.iPos + 14)) - 21673878153658450L | *(long*)(s.s + (int)(s.iPos + 18)) - 23362783849349189L) != 0L)
						{
							s.Unexpected("SHORT-NAME-FRAGMENTS");
						}
						// Moves past "</" and the 20-character name, so the position lands on the
						// character that should be '>'.
						s.iPos += 22;
						if(s.s[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.End();
						}
					}
				}
				s.iTagDepth--;
				s.SkipWhiteSpace();
				s.iTagDepth++;
				s.asTagStack[s.iTagDepth] = "LONG-NAME";
				s.MakeRoom(11);
				if(s.s[s.iPos] == 0x3c && s.s[s.iPos + 2] == 0x4f && (*(long*)(s.s + (int)(s.iPos + 1)) - 19985058359083084L | *(long*)(s.s + (int)(s.iPos + 5)) - 21673852384706605L | (uint)(*(ushort*)(s.s + (int)(s.iPos + 9)) - 69)) == 0L && s.IsTagEnd(10))
				{
					s.iPos += 10;
					that.m_LONG_NAME	= MULTILANGUAGE_LONG_NAME.Ext(s, out bool bScanEndTag2);
					if(bScanEndTag2)
					{
						s.MakeRoom(12);
						if(((*(uint*)(s.s + (int)s.iPos) - 3080252u) | *(long*)(s.s + (int)(s.iPos + 2)) - 19985058359083084L | *(long*)(s.s + (int)(s.iPos + 6)) - 21673852384706605L | (uint)(*(ushort*)(s.s + (int)(s.iPos + 10)) - 69)) != 0L)
						{
							s.Unexpected("LONG-NAME");
						}
						s.iPos += 11;
						if(s.s[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.End();
						}
					}
				}
				s.iTagDepth--;
				s.SkipWhiteSpace();
				s.iTagDepth++;
				s.asTagStack[s.iTagDepth] = "DESC";
				s.MakeRoom(6);
				// "DESC" is short enough that one 64-bit read after '<' covers the whole name, and
				// IsTagEnd(5) confirms the name stops there.
				if(s.s[s.iPos] == 0x3c && s.s[s.iPos + 2] == 0x45 && *(long*)(s.s + (int)(s.iPos + 1)) - 18859179926421572L == 0L && s.IsTagEnd(5))
				{
					s.iPos += 5;
					that.m_DESC	= MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Ext(s, out bool bScanEndTag2);
					if(bScanEndTag2)
					{
						s.MakeRoom(7);
						if(((*(uint*)(s.s + (int)s.iPos) - 3080252u) | *(long*)(s.s + (int)(s.iPos + 2)) - 18859179926421572L) != 0L)
						{
							s.Unexpected("DESC");
						}
						s.iPos += 6;
						if(s.s[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.End();
						}
					}
				}
				s.iTagDepth--;
				s.SkipWhiteSpace();
				s.iTagDepth++;
				s.asTagStack[s.iTagDepth] = "CATEGORY";
				s.MakeRoom(10);
				if(s.s[s.iPos] == 0x3c && s.s[s.iPos + 2] == 0x41 && (*(long*)(s.s + (int)(s.iPos + 1)) - 19422134174548035L | *(long*)(s.s + (int)(s.iPos + 5)) - 25051625119744071L) == 0L && s.IsTagEnd(9))
				{
					s.iPos += 9;
					that.m_CATEGORY	= CATEGORY_STRING.Ext(s, out bool bScanEndTag2);
					if(bScanEndTag2)
					{
						s.MakeRoom(11);
						if(((*(uint*)(s.s + (int)s.iPos) - 3080252u) | *(long*)(s.s + (int)(s.iPos + 2)) - 19422134174548035L | *(long*)(s.s + (int)(s.iPos + 6)) - 25051625119744071L) != 0L)
						{
							s.Unexpected("CATEGORY");
						}
						s.iPos += 10;
						if(s.s[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.End();
						}
					}
				}
				s.iTagDepth--;
				s.SkipWhiteSpace();
				s.iTagDepth++;
				s.asTagStack[s.iTagDepth] = "ADMIN-DATA";
				s.MakeRoom(12);
				if(s.s[s.iPos] == 0x3c && s.s[s.iPos + 2] == 0x44 && (*(long*)(s.s + (int)(s.iPos + 1)) - 20548004016816193L | *(long*)(s.s + (int)(s.iPos + 5)) - 18296165546917966L | (*(uint*)(s.s + (int)(s.iPos + 9)) - 4259924u)) == 0L && s.IsTagEnd(11))
				{
					s.iPos += 11;
					that.m_ADMIN_DATA	= ValreRex.ASLL.ADMIN_DATA.Ext(s, out bool bScanEndTag2);
					if(bScanEndTag2)
					{
						s.MakeRoom(13);
						if(((*(uint*)(s.s + (int)s.iPos) - 3080252u) | *(long*)(s.s + (int)(s.iPos + 2)) - 20548004016816193L | *(long*)(s.s + (int)(s.iPos + 6)) - 18296165546917966L | (*(uint*)(s.s + (int)(s.iPos + 10)) - 4259924u)) != 0L)
						{
							s.Unexpected("ADMIN-DATA");
						}
						s.iPos += 12;
						if(s.s[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.End();
						}
					}
				}
				s.iTagDepth--;
				s.SkipWhiteSpace();
				s.iTagDepth++;
				s.asTagStack[s.iTagDepth] = "INTRODUCTION";
				s.MakeRoom(14);
				if(s.s[s.iPos] == 0x3c && s.s[s.iPos + 2] == 0x4e && (*(long*)(s.s + (int)(s.iPos + 1)) - 23081308872638537L | *(long*)(s.s + (int)(s.iPos + 5)) - 18859188516290639L | *(long*)(s.s + (int)(s.iPos + 9)) - 21955387490631764L) == 0L && s.IsTagEnd(13))
				{
					s.iPos += 13;
					that.m_INTRODUCTION	= DOCUMENTATION_BLOCK.Ext(s, out bool bScanEndTag2);
					if(bScanEndTag2)
					{
						s.MakeRoom(15);
						if(((*(uint*)(s.s + (int)s.iPos) - 3080252u) | *(long*)(s.s + (int)(s.iPos + 2)) - 23081308872638537L | *(long*)(s.s + (int)(s.iPos + 6)) - 18859188516290639L | *(long*)(s.s + (int)(s.iPos + 10)) - 21955387490631764L) != 0L)
						{
							s.Unexpected("INTRODUCTION");
						}
						s.iPos += 14;
						if(s.s[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.End();
						}
					}
				}
				s.iTagDepth--;
				s.SkipWhiteSpace();
				s.iTagDepth++;
				s.asTagStack[s.iTagDepth] = "ANNOTATIONS";
				s.MakeRoom(13);
				// The name's length is odd, so the last character is compared with a 16-bit read
				// that overlaps the 32-bit read before it.
				if(s.s[s.iPos] == 0x3c && s.s[s.iPos + 2] == 0x4e && (*(long*)(s.s + (int)(s.iPos + 1)) - 22236858172702785L | *(long*)(s.s + (int)(s.iPos + 5)) - 20548034081390676L | (*(uint*)(s.s + (int)(s.iPos + 9)) - 5111887u) | (uint)(*(ushort*)(s.s + (int)(s.iPos + 11)) - 83)) == 0L && s.IsTagEnd(12))
				{
					s.iPos += 12;
					that.m_ANNOTATIONS	= ValreRex.ASLL.ANNOTATIONS.Ext(s, out bool bScanEndTag2);
					if(bScanEndTag2)
					{
						s.MakeRoom(14);
						if(((*(uint*)(s.s + (int)s.iPos) - 3080252u) | *(long*)(s.s + (int)(s.iPos + 2)) - 22236858172702785L | *(long*)(s.s + (int)(s.iPos + 6)) - 20548034081390676L | (*(uint*)(s.s + (int)(s.iPos + 10)) - 5111887u) | (uint)(*(ushort*)(s.s + (int)(s.iPos + 12)) - 83)) != 0L)
						{
							s.Unexpected("ANNOTATIONS");
						}
						s.iPos += 13;
						if(s.s[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.End();
						}
					}
				}
				s.iTagDepth--;
				s.SkipWhiteSpace();
				s.iTagDepth++;
				s.asTagStack[s.iTagDepth] = "VARIATION-POINT";
				s.MakeRoom(17);
				if(s.s[s.iPos] == 0x3c && s.s[s.iPos + 2] == 0x41 && (*(long*)(s.s + (int)(s.iPos + 1)) - 20548025491456086L | *(long*)(s.s + (int)(s.iPos + 5)) - 22236836698259521L | *(long*)(s.s + (int)(s.iPos + 9)) - 22236866760474702L | (*(uint*)(s.s + (int)(s.iPos + 13)) - 5111881u) | (uint)(*(ushort*)(s.s + (int)(s.iPos + 15)) - 84)) == 0L && s.IsTagEnd(16))
				{
					s.iPos += 16;
					that.m_VARIATION_POINT	= ValreRex.ASLL.VARIATION_POINT.Ext(s, out bool bScanEndTag2);
					if(bScanEndTag2)
					{
						s.MakeRoom(18);
						if(((*(uint*)(s.s + (int)s.iPos) - 3080252u) | *(long*)(s.s + (int)(s.iPos + 2)) - 20548025491456086L | *(long*)(s.s + (int)(s.iPos + 6)) - 22236836698259521L | *(long*)(s.s + (int)(s.iPos + 10)) - 22236866760474702L | (*(uint*)(s.s + (int)(s.iPos + 14)) - 5111881u) | (uint)(*(ushort*)(s.s + (int)(s.iPos + 16)) - 84)) != 0L)
						{
							s.Unexpected("VARIATION-POINT");
						}
						s.iPos += 17;
						if(s.s[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.End();
						}
					}
				}
				s.iTagDepth--;
				s.SkipWhiteSpace();
				s.iTagDepth++;
				// The longest names need up to 43 characters of room. Each MakeRoom value is the
				// length of the opening or closing tag plus one.
				s.asTagStack[s.iTagDepth] = "DIAGNOSTIC-SERVICE-INSTANCE-REF";
				s.MakeRoom(33);
				if(s.s[s.iPos] == 0x3c && s.s[s.iPos + 2] == 0x49 && (*(long*)(s.s + (int)(s.iPos + 1)) - 19985002524115012L | *(long*)(s.s + (int)(s.iPos + 5)) - 23644254531158094L | *(long*)(s.s + (int)(s.iPos + 9)) - 23362616344903753L | *(long*)(s.s + (int)(s.iPos + 13)) - 20548042672439365L | *(long*)(s.s + (int)(s.iPos + 17)) - 20547866577928259L | *(long*)(s.s + (int)(s.iPos + 21)) - 18296234268885070L | *(long*)(s.s + (int)(s.iPos + 25)) - 12666670309113934L | (*(uint*)(s.s + (int)(s.iPos + 29)) - 4522066u) | (uint)(*(ushort*)(s.s + (int)(s.iPos + 31)) - 70)) == 0L && s.IsTagEnd(32))
				{
					s.iPos += 32;
					that.m_DIAGNOSTIC_SERVICE_INSTANCE_REF	= DIAGNOSTIC_SERVICE_GENERIC_MAPPINGDIAGNOSTIC_SERVICE_INSTANCE_REF.Ext(s, out bool bScanEndTag2);
					if(bScanEndTag2)
					{
						s.MakeRoom(34);
						if(((*(uint*)(s.s + (int)s.iPos) - 3080252u) | *(long*)(s.s + (int)(s.iPos + 2)) - 19985002524115012L | *(long*)(s.s + (int)(s.iPos + 6)) - 23644254531158094L | *(long*)(s.s + (int)(s.iPos + 10)) - 23362616344903753L | *(long*)(s.s + (int)(s.iPos + 14)) - 20548042672439365L | *(long*)(s.s + (int)(s.iPos + 18)) - 20547866577928259L | *(long*)(s.s + (int)(s.iPos + 22)) - 18296234268885070L | *(long*)(s.s + (int)(s.iPos + 26)) - 12666670309113934L | (*(uint*)(s.s + (int)(s.iPos + 30)) - 4522066u) | (uint)(*(ushort*)(s.s + (int)(s.iPos + 32)) - 70)) != 0L)
						{
							s.Unexpected("DIAGNOSTIC-SERVICE-INSTANCE-REF");
						}
						s.iPos += 33;
						if(s.s[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.End();
						}
					}
				}
				s.iTagDepth--;
				s.SkipWhiteSpace();
				s.iTagDepth++;
				s.asTagStack[s.iTagDepth] = "PROCESS-REF";
				s.MakeRoom(13);
				if(s.s[s.iPos] == 0x3c && s.s[s.iPos + 2] == 0x52 && (*(long*)(s.s + (int)(s.iPos + 1)) - 18859162747404368L | *(long*)(s.s + (int)(s.iPos + 5)) - 12666730439704645L | (*(uint*)(s.s + (int)(s.iPos + 9)) - 4522066u) | (uint)(*(ushort*)(s.s + (int)(s.iPos + 11)) - 70)) == 0L && s.IsTagEnd(12))
				{
					s.iPos += 12;
					// The reference children are parsed by their own nested types, such as the
					// PROCESS-REF mapping type, and not by a shared reference parser.
					that.m_PROCESS_REF	= DIAGNOSTIC_SERVICE_GENERIC_MAPPINGPROCESS_REF.Ext(s, out bool bScanEndTag2);
					if(bScanEndTag2)
					{
						s.MakeRoom(14);
						if(((*(uint*)(s.s + (int)s.iPos) - 3080252u) | *(long*)(s.s + (int)(s.iPos + 2)) - 18859162747404368L | *(long*)(s.s + (int)(s.iPos + 6)) - 12666730439704645L | (*(uint*)(s.s + (int)(s.iPos + 10)) - 4522066u) | (uint)(*(ushort*)(s.s + (int)(s.iPos + 12)) - 70)) != 0L)
						{
							s.Unexpected("PROCESS-REF");
						}
						s.iPos += 13;
						if(s.s[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.End();
						}
					}
				}
				s.iTagDepth--;
				s.SkipWhiteSpace();
				s.iTagDepth++;
				s.asTagStack[s.iTagDepth] = "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF";
				s.MakeRoom(43);
				if(s.s[s.iPos] == 0x3c && s.s[s.iPos + 2] == 0x57 && (*(long*)(s.s + (int)(s.iPos + 1)) - 12666661720490067L | *(long*)(s.s + (int)(s.iPos + 5)) - 24207200188956755L | *(long*)(s.s + (int)(s.iPos + 9)) - 12666670309113929L | *(long*)(s.s + (int)(s.iPos + 13)) - 19422116994940996L | *(long*)(s.s + (int)(s.iPos + 17)) - 21955344540631118L | *(long*)(s.s + (int)(s.iPos + 21)) - 20547866579238979L | *(long*)(s.s + (int)(s.iPos + 25)) - 24770094306230350L | *(long*)(s.s + (int)(s.iPos + 29)) - 23644263120306245L | *(long*)(s.s + (int)(s.iPos + 33)) - 19422099814875201L | *(long*)(s.s + (int)(s.iPos + 37)) - 19422125585137709L | (uint)(*(ushort*)(s.s + (int)(s.iPos + 41)) - 70)) == 0L && s.IsTagEnd(42))
				{
					s.iPos += 42;
					// The element name ends in IREF but is parsed by the INSTANCE-REF type,
					// matching the type name that ToXml1 writes.
					that.m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF	= SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF.Ext(s, out bool bScanEndTag2);
					if(bScanEndTag2)
					{
						s.MakeRoom(44);
						if(((*(uint*)(s.s + (int)s.iPos) - 3080252u) | *(long*)(s.s + (int)(s.iPos + 2)) - 12666661720490067L | *(long*)(s.s + (int)(s.iPos + 6)) - 24207200188956755L | *(long*)(s.s + (int)(s.iPos + 10)) - 12666670309113929L | *(long*)(s.s + (int)(s.iPos + 14)) - 19422116994940996L | *(long*)(s.s + (int)(s.iPos + 18)) - 21955344540631118L | *(long*)(s.s + (int)(s.iPos + 22)) - 20547866579238979L | *(long*)(s.s + (int)(s.iPos + 26)) - 24770094306230350L | *(long*)(s.s + (int)(s.iPos + 30)) - 23644263120306245L | *(long*)(s.s + (int)(s.iPos + 34)) - 19422099814875201L | *(long*)(s.s + (int)(s.iPos + 38)) - 19422125585137709L | (uint)(*(ushort*)(s.s + (int)(s.iPos + 42)) - 70)) != 0L)
						{
							s.Unexpected("SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF");
						}
						s.iPos += 43;
						if(s.s[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.End();
						}
					}
				}
				// After the last child, the depth is restored and whitespace is skipped. The
				// element's own closing tag is left for the caller, which sees bScanEndTag as
				// true.
				s.iTagDepth--;
				s.SkipWhiteSpace();
			}
			else
			{
				// Without content, no children are read, so even the mandatory SHORT-NAME stays
				// null.
				s.SkipWhiteSpace();
			}
			return that;
		}	// Ext
	}
}
