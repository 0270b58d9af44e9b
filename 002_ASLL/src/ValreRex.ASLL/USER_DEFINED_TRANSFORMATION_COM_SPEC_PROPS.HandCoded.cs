/*
 * Reads and writes one XML element with optional S and T attributes and up to four optional child
 * elements, kept in the four fields below. ToXml and ToXmlInner write the children in the same
 * fixed order that nov reads them: DESC, CATEGORY, INTRODUCTION, then ADMIN-DATA. FromXml wraps
 * the string in a scanner and hands it to nov, which moves the shared scanner position forward as
 * it consumes input. A null field means the child is absent: the writer omits it and the reader
 * leaves it null.
 */
using ValreRex.Xml.Dialects.File_USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS_HandCoded;
namespace ValreRex.ASLL
{
	public partial class USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS : ARObjectBase
	{
		/// <summary>
		/// Each child is null until set or parsed; ToXmlInner skips any that are still null.
		/// </summary>
		protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC;
		protected CATEGORY_STRING m_CATEGORY;
		protected DOCUMENTATION_BLOCK m_INTRODUCTION;
		protected ADMIN_DATA m_ADMIN_DATA;

		public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC
		{
			get => m_DESC;
			set => m_DESC = value;
		}

		public CATEGORY_STRING CATEGORY
		{
			get => m_CATEGORY;
			set => m_CATEGORY = value;
		}

		public DOCUMENTATION_BLOCK INTRODUCTION
		{
			get => m_INTRODUCTION;
			set => m_INTRODUCTION = value;
		}

		public ADMIN_DATA ADMIN_DATA
		{
			get => m_ADMIN_DATA;
			set => m_ADMIN_DATA = value;
		}
		/// <summary>
		/// Wraps ToXmlInner and appends a line break after the element's end tag.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			LicenseCheck.Verify();
			ToXmlInner(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}
		internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to Fixup; it grows with the tag length and by 8 per character
			// of S and T. For example, a tag of length 5, S of length 2 and T null gives
			// 5+5+5+16+5+0+42+12 = 90.
			int nLen = 5 + sTag.Length + 5 + ((this.m_S != null) ? this.m_S.Length*8 : 0) + 5 + ((this.m_T != null) ? this.m_T.Length*8 : 0) + 42 + 12;
			sbXml.Fixup((uint)nLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own.
			if(sType != "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS")
			{
				sbXml.Append(" xsi:type=\"USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS\"");
			}
			if(this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.Append_ScanAttribute(this.m_S);
				sbXml.Append('\"');
			}
			if(this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.Append_ScanAttribute(this.m_T);
				sbXml.Append('\"');
			}
			sbXml.Append(">\r\n");
			// Children are written in the same order that nov expects them when reading them back.
			if(m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if(m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if(m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			sbXml.PutEndTag(sTag);
		}
		public static USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS FromXml(string sXml)
		{
			LicenseCheck.Verify();
			// The end-tag flag from nov is discarded here; the scanner is disposed when the using
			// block ends.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS", false))
			{
				return nov(s, out bool bEndTag);
			}
		}
		/// <summary>
		/// Called with the scanner just past the element name. Returns the object and reports
		/// through bScanEndTag whether the element has content and an end tag that the caller must
		/// consume; this method does not consume that end tag.
		/// </summary>
		internal static  unsafe USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS nov(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS obj = new USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS();
			bool gotS = false;
			bool gotT = false;
			// Attribute loop: a match reads the value and continues, the break test ends the loop,
			// and any other input is skipped as an unknown attribute.
			while(true)
			{
				s.SkipWhiteSpace();
				s.Fixup(2);
				s.lastAttributeName = "S";
				if( *(uint*)(s.pSrc + s.nSrcIdx) == 3997779U )
				{
					s.nSrcIdx += 2;
					// A repeated S or T throws AttributeOccursTwice instead of overwriting the
					// first value.
					if(gotS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccursTwice, "S", s.LineInfo);
					obj.m_S = s.ScanStringAttributeValue();
					gotS = true;
					continue;
				}
				s.lastAttributeName = "T";
				if( *(uint*)(s.pSrc + s.nSrcIdx) == 3997780U )
				{
					s.nSrcIdx += 2;
					if(gotT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccursTwice, "T", s.LineInfo);
					obj.m_T = s.ScanStringAttributeValue();
					gotT = true;
					continue;
				}
				if( *(ushort*)(s.pSrc + s.nSrcIdx) == 62 || (*(ushort*)(s.pSrc + s.nSrcIdx) == 47 && *(ushort*)(s.pSrc + s.nSrcIdx+1) == 62) ) break;
				s.SkipOverUnknownAttribute();
			}
			s.lastAttributeName = null;
			bScanEndTag = true;
			if(*(ushort*)(s.pSrc + s.nSrcIdx) == 62)
			{
				s.nSrcIdx++;
			}
			else
			{
				// When ExpectSlashRightBracket returns false, the element has no content and the
				// child scan below is skipped.
				bScanEndTag = s.ExpectSlashRightBracket();
			}
			if(bScanEndTag)
			{
				s.SkipWhiteSpace();
				// Each child's tag name is pushed onto aLastElementScanTag while it is being
				// scanned and popped afterwards, so the stack depth is the same after every child.
				s.nLastElementScanIdx++;
				s.aLastElementScanTag[s.nLastElementScanIdx] = "DESC";
				s.Fixup(6);
				// Each child is optional and matched only at its fixed position, so a child that
				// is missing or out of order is simply not read here.
				if (*(ushort*)(s.pSrc + s.nSrcIdx) == 60 && *(ushort*)(s.pSrc + s.nSrcIdx+1) == 68 && *(long*)(s.pSrc + s.nSrcIdx+1) == 0x0043005300450044 && s.TestNameAndDelim(5))
				{
					s.nSrcIdx += 5;
					bool bScanEndTag_nov;
					obj.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.nov(s, out bScanEndTag_nov);
					// Only when the child reports an end tag does this method check its closing
					// name here; a mismatch calls FailExpectEndTag with the expected name.
					if(bScanEndTag_nov)
					{
						s.Fixup(7);
						if ((*(uint*)(s.pSrc + s.nSrcIdx) != 3080252U || *(long*)(s.pSrc + s.nSrcIdx+2) != 0x0043005300450044))
						{
							s.FailExpectEndTag("DESC");
						}
						s.nSrcIdx += 6;
						// Fast path for a closing bracket right after the name; otherwise
						// ScanGreaterThan handles what precedes it.
						if(*(ushort*)(s.pSrc + s.nSrcIdx) == 62)
						{
							s.nSrcIdx++;
						}
						else
						{
							s.ScanGreaterThan();
						}
					}
				}
				s.nLastElementScanIdx--;
				s.SkipWhiteSpace();
				s.nLastElementScanIdx++;
				s.aLastElementScanTag[s.nLastElementScanIdx] = "CATEGORY";
				s.Fixup(10);
				// Same pattern as DESC: a name compare plus TestNameAndDelim, with the length
				// passed as 9.
				if (*(ushort*)(s.pSrc + s.nSrcIdx) == 60 && *(ushort*)(s.pSrc + s.nSrcIdx+1) == 67 && (*(long*)(s.pSrc + s.nSrcIdx+1) == 0x0045005400410043 && *(long*)(s.pSrc + s.nSrcIdx+5) == 0x00590052004F0047) && s.TestNameAndDelim(9))
				{
					s.nSrcIdx += 9;
					bool bScanEndTag_nov;
					obj.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.nov(s, out bScanEndTag_nov);
					if(bScanEndTag_nov)
					{
						s.Fixup(11);
						if ((*(uint*)(s.pSrc + s.nSrcIdx) != 3080252U || *(long*)(s.pSrc + s.nSrcIdx+2) != 0x0045005400410043 || *(long*)(s.pSrc + s.nSrcIdx+6) != 0x00590052004F0047))
						{
							s.FailExpectEndTag("CATEGORY");
						}
						s.nSrcIdx += 10;
						if(*(ushort*)(s.pSrc + s.nSrcIdx) == 62)
						{
							s.nSrcIdx++;
						}
						else
						{
							s.ScanGreaterThan();
						}
					}
				}
				s.nLastElementScanIdx--;
				s.SkipWhiteSpace();
				s.nLastElementScanIdx++;
				s.aLastElementScanTag[s.nLastElementScanIdx] = "INTRODUCTION";
				s.Fixup(14);
				// Same pattern for INTRODUCTION, using a 13-character match.
				if (*(ushort*)(s.pSrc + s.nSrcIdx) == 60 && *(ushort*)(s.pSrc + s.nSrcIdx+1) == 73 && (*(long*)(s.pSrc + s.nSrcIdx+1) == 0x00520054004E0049 && *(long*)(s.pSrc + s.nSrcIdx+5) == 0x004300550044004F && *(long*)(s.pSrc + s.nSrcIdx+9) == 0x004E004F00490054) && s.TestNameAndDelim(13))
				{
					s.nSrcIdx += 13;
					bool bScanEndTag_nov;
					obj.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.nov(s, out bScanEndTag_nov);
					if(bScanEndTag_nov)
					{
						s.Fixup(15);
						if ((*(uint*)(s.pSrc + s.nSrcIdx) != 3080252U || *(long*)(s.pSrc + s.nSrcIdx+2) != 0x00520054004E0049 || *(long*)(s.pSrc + s.nSrcIdx+6) != 0x004300550044004F || *(long*)(s.pSrc + s.nSrcIdx+10) != 0x004E004F00490054))
						{
							s.FailExpectEndTag("INTRODUCTION");
						}
						s.nSrcIdx += 14;
						if(*(ushort*)(s.pSrc + s.nSrcIdx) == 62)
						{
							s.nSrcIdx++;
						}
						else
						{
							s.ScanGreaterThan();
						}
					}
				}
				s.nLastElementScanIdx--;
				s.SkipWhiteSpace();
				s.nLastElementScanIdx++;
				s.aLastElementScanTag[s.nLastElementScanIdx] = "ADMIN-DATA";
				s.Fixup(12);
				// ADMIN-DATA is the last child that is checked; after it the scanner is left at
				// the parent's end tag for the caller.
				if (*(ushort*)(s.pSrc + s.nSrcIdx) == 60 && *(ushort*)(s.pSrc + s.nSrcIdx+1) == 65 && (*(long*)(s.pSrc + s.nSrcIdx+1) == 0x0049004D00440041 && *(long*)(s.pSrc + s.nSrcIdx+5) == 0x00410044002D004E && *(uint*)(s.pSrc + s.nSrcIdx+9) == 0x00410054) && s.TestNameAndDelim(11))
				{
					s.nSrcIdx += 11;
					bool bScanEndTag_nov;
					obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.nov(s, out bScanEndTag_nov);
					if(bScanEndTag_nov)
					{
						s.Fixup(13);
						if ((*(uint*)(s.pSrc + s.nSrcIdx) != 3080252U || *(long*)(s.pSrc + s.nSrcIdx+2) != 0x0049004D00440041 || *(long*)(s.pSrc + s.nSrcIdx+6) != 0x00410044002D004E || *(uint*)(s.pSrc + s.nSrcIdx+10) != 0x00410054))
						{
							s.FailExpectEndTag("ADMIN-DATA");
						}
						s.nSrcIdx += 12;
						if(*(ushort*)(s.pSrc + s.nSrcIdx) == 62)
						{
							s.nSrcIdx++;
						}
						else
						{
							s.ScanGreaterThan();
						}
					}
				}
				s.nLastElementScanIdx--;
				s.SkipWhiteSpace();
			}
			else
			{
				// Self-closing case: only whitespace is skipped, and all four children stay null.
				s.SkipWhiteSpace();
			}

			return obj;
		}
	}
}
