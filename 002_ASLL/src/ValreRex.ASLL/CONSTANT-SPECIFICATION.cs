/*
 * Converts a CONSTANT_SPECIFICATION element to XML text and parses it back from an XmlScan
 * scanner. Writing and reading use the same child order. ToXml reserves space and writes the start
 * tag with the optional S, T and UUID attributes. It then writes each non-null child in a fixed
 * order and closes the element. FromXml wraps the string in a scanner and passes it to cqv, which
 * takes the attributes in any order and then the children strictly in that fixed order. Both entry
 * points call VToolbox.INSTANCE.require() before doing anything else.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSTANT_SPECIFICATION;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds three child elements to the members it gets from ARIdentifiable: short-name fragments,
	/// variation point and value spec. The writer and the parser below handle both the added and
	/// the inherited members.
	/// </summary>
	public class CONSTANT_SPECIFICATION : ARIdentifiable
	{


		/// <summary>
		/// Null means ToXml leaves the SHORT-NAME-FRAGMENTS element out. cqv leaves it null when
		/// the element is absent.
		/// </summary>
		protected CONSTANT_SPECIFICATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		public CONSTANT_SPECIFICATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		/// <summary>
		/// Null means ToXml leaves the VARIATION-POINT element out. cqv leaves it null when the
		/// element is absent.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// Null means ToXml leaves the VALUE-SPEC element out. cqv leaves it null when the element
		/// is absent.
		/// </summary>
		protected CONSTANT_SPECIFICATIONVALUE_SPEC m_VALUE_SPEC;

		public CONSTANT_SPECIFICATIONVALUE_SPEC VALUE_SPEC
		{
			get { return m_VALUE_SPEC; }
			set { m_VALUE_SPEC = value; }
		}

		/// <summary>
		/// sTag becomes the element name. sType is only compared with "CONSTANT-SPECIFICATION" to
		/// decide whether to write xsi:type.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType )
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// The inner writer stops at the end tag, so this line break is added only when writing
			// through ToXml.
			sbXml.Append("\r\n");
			
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Estimates the size of the start tag alone and counts no child content. Each
			// attribute adds eight per character. For example, a 3-character sTag, a 2-character
			// m_S and null T and UUID give 5+3+5+16+5+0+8+0+22+12 = 76.
			int uiNeeds = 5 + sTag.Length + 5 + (m_S==null?0:m_S.Length*8) + 5 + (m_T==null?0:m_T.Length*8) + 8 + (m_UUID==null?0:m_UUID.Length*8) + 22 + 12;
			
			sbXml.Reserve((uint)uiNeeds);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// A caller passing "CONSTANT-SPECIFICATION" gets a bare tag. Any other sType adds an
			// xsi:type attribute that names this type.
			if (sType!="CONSTANT-SPECIFICATION")
			{
				sbXml.Append(" xsi:type=\"CONSTANT-SPECIFICATION\"");
			}
			// Each attribute is written only when its field is non-null, and its value goes
			// through AppendXmlString.
			if (m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendXmlString(m_S);
				sbXml.Append('"');
			}
			if (m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXmlString(m_T);
				sbXml.Append('"');
			}
			if (m_UUID!=null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendXmlString(m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append(">\r\n");
			// cqv reads children in exactly this sequence and does not look back. Changing the
			// order here without changing it there makes the parser pass over elements it has
			// already missed.
			if (m_SHORT_NAME!=null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (m_SHORT_NAME_FRAGMENTS!=null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME!=null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC!=null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY!=null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA!=null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION!=null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS!=null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_VARIATION_POINT!=null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if (m_VALUE_SPEC!=null)
				m_VALUE_SPEC.ToXml(sbXml, "VALUE-SPEC");
			sbXml.AppendEnd(sTag);

		}

		/// <summary>
		/// The scanner is disposed when parsing ends. The out flag from cqv is discarded because no
		/// caller needs to read an end tag here.
		/// </summary>
		public static CONSTANT_SPECIFICATION FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(XmlScan s = new XmlScan(sXml, "CONSTANT-SPECIFICATION", false))
			{
				return cqv(s, out _);
			}
		}

		/// <summary>
		/// Returns bScanEndTag as true when the start tag was closed so that children follow.
		/// Callers then read and check the matching end tag, as this method does for its own
		/// children through SPZ.
		/// </summary>
		internal unsafe static CONSTANT_SPECIFICATION cqv(XmlScan s, out bool bScanEndTag)
		{
			
			CONSTANT_SPECIFICATION ret = new CONSTANT_SPECIFICATION();
			// These flags make a repeated S, T or UUID attribute throw XmlScanException with
			// DuplicatedAttribute.
			bool __SEEN_S = false, __SEEN_T = false, __SEEN_UUID = false;
			// Every pass tests S, T and UUID in turn, so the attributes may appear in any order.
			// The loop only breaks at the end of the start tag. Anything else goes to UnknownAttr.
			while(true)
			{
				s.FlushColors();
				s.Skip(5);
				s.ExpectedAttr="S";
				if (*(uint*)(s.pi+s.i)==3997779)
				{
					// Moves past the matched attribute name before ReadXmlStringFromAttr reads the
					// value.
					s.i= s.i+ 2;
					
					if (__SEEN_S) throw new XmlScanException(Error.DuplicatedAttribute, "S", s.iCurrentLine);
					ret.m_S = s.ReadXmlStringFromAttr();
					__SEEN_S = true;
				} else {
					s.ExpectedAttr="T";
					if (*(uint*)(s.pi+s.i)==3997780)
					{
						s.i= s.i+ 2;
						
						if (__SEEN_T) throw new XmlScanException(Error.DuplicatedAttribute, "T", s.iCurrentLine);
						ret.m_T = s.ReadXmlStringFromAttr();
						__SEEN_T = true;
					} else {
						s.ExpectedAttr="UUID";
						if (*(ushort*)(s.pi+s.i)==85 && ((*(long*)(s.pi+s.i) ^ 19140611954507861) | (*(ushort*)(s.pi+s.i+4) ^ 61)) == 0)
						{
							// Moves five characters ahead, past the longer UUID attribute match,
							// before the value is read.
							s.i= s.i+ 5;
							
							if (__SEEN_UUID) throw new XmlScanException(Error.DuplicatedAttribute, "UUID", s.iCurrentLine);
							ret.m_UUID = s.ReadXmlStringFromAttr();
							__SEEN_UUID = true;
						} else {
							
							// Both closing forms of the start tag end the attribute loop. The
							// tests after the loop tell them apart.
							if (*(ushort*)(s.pi+s.i)==62 || (*(ushort*)(s.pi+s.i)==47 && *(ushort*)(s.pi+s.i+1)==62)) break;
							s.UnknownAttr();

						}
					}
				}
			}
			// Clears ExpectedAttr once the attribute loop is finished.
			s.ExpectedAttr = null;

			// When the check against 62 matches, one character is consumed and the children
			// follow. Otherwise ScanClose decides. When ScanClose returns false, the whole child
			// block is skipped, ret carries only its attributes, and the SHORT-NAME requirement is
			// not checked.
			bScanEndTag = true;
			if (*(ushort*)(s.pi+s.i)==62)
			{
				s.i++;
			} else bScanEndTag = s.ScanClose();
			if (bScanEndTag)
			{
				s.FlushColors();
				// Every child block pushes its element name onto stackXmlTag and pops it
				// afterwards, whether or not the element matched. This keeps s.top balanced across
				// all nine blocks.
				s.stackXmlTag[++s.top] = "SHORT-NAME";
				s.Skip(12);
				// The constants and XmlTagEquals(11) together match a start tag whose name has the
				// same length as SHORT-NAME. This is the only child whose absence throws, with
				// MissingNode.
				if (*(ushort*)(s.pi+s.i)==60 && *(ushort*)(s.pi+s.i+1)==83 && ((*(long*)(s.pi+s.i+1) ^ 23081287397408851) | (*(long*)(s.pi+s.i+5) ^ 18296208496590932) | ((*(uint*)(s.pi+s.i+9)) ^ 4522061)) == 0 && s.XmlTagEquals(11))
				{
					// Eleven is the opening character plus the ten characters of SHORT-NAME.
					s.i = s.i + 11;
					bool SPZ;

					// SPZ tells this method whether IDENTIFIER.aed left an end tag for it to
					// check.
					ret.m_SHORT_NAME = IDENTIFIER.aed(s, out SPZ);

					if (SPZ)
					{
						s.Skip(13);
						// The closing tag must match exactly, or ExpectedEndTag is called. The
						// cursor then moves by twelve, which is two opening characters plus the
						// name. A final character must pass the check against 62, or ErrorClose is
						// called.
						if (((*(uint*)(s.pi+s.i) ^ 3080252) | (*(long*)(s.pi+s.i+2) ^ 23081287397408851) | (*(long*)(s.pi+s.i+6) ^ 18296208496590932) | ((*(uint*)(s.pi+s.i+10)) ^ 4522061))!=0) s.ExpectedEndTag("SHORT-NAME");
						s.i = s.i + 12;
						if (*(ushort*)(s.pi+s.i)==62)
						{
							s.i++;
						} else s.ErrorClose();
					}
				}
				else throw new XmlScanException(Error.MissingNode, "SHORT-NAME", s.iCurrentLine);
				s.top--;
				s.FlushColors();
				s.stackXmlTag[++s.top]="SHORT-NAME-FRAGMENTS";
				s.Skip(22);
				// Optional child: there is no else branch, so an absent element leaves the field
				// null and scanning goes on to the next expected name.
				if (*(ushort*)(s.pi+s.i)==60 && *(ushort*)(s.pi+s.i+1)==83 && ((*(long*)(s.pi+s.i+1) ^ 23081287397408851) | (*(long*)(s.pi+s.i+5) ^ 18296208496590932) | (*(long*)(s.pi+s.i+9) ^ 19703441647796301) | (*(long*)(s.pi+s.i+13) ^ 21673878153658450) | (*(long*)(s.pi+s.i+17) ^ 23362783849349189)) == 0 && s.XmlTagEquals(21))
				{
					s.i = s.i + 21;
					bool SPZ;

					// Reads the fragments with CONSTANT_SPECIFICATIONSHORT_NAME_FRAGMENTS.cqs. The
					// end-tag check below uses a name length of 20.
					ret.m_SHORT_NAME_FRAGMENTS = CONSTANT_SPECIFICATIONSHORT_NAME_FRAGMENTS.cqs(s, out SPZ);

					if (SPZ)
					{
						s.Skip(23);
						if (((*(uint*)(s.pi+s.i) ^ 3080252) | (*(long*)(s.pi+s.i+2) ^ 23081287397408851) | (*(long*)(s.pi+s.i+6) ^ 18296208496590932) | (*(long*)(s.pi+s.i+10) ^ 19703441647796301) | (*(long*)(s.pi+s.i+14) ^ 21673878153658450) | (*(long*)(s.pi+s.i+18) ^ 23362783849349189))!=0) s.ExpectedEndTag("SHORT-NAME-FRAGMENTS");
						s.i = s.i + 22;
						if (*(ushort*)(s.pi+s.i)==62)
						{
							s.i++;
						} else s.ErrorClose();
					}
				}
				s.top--;
				s.FlushColors();
				s.stackXmlTag[++s.top]="LONG-NAME";
				s.Skip(11);
				if (*(ushort*)(s.pi+s.i)==60 && *(ushort*)(s.pi+s.i+1)==76 && ((*(long*)(s.pi+s.i+1) ^ 19985058359083084) | (*(long*)(s.pi+s.i+5) ^ 21673852384706605) | ((*(ushort*)(s.pi+s.i+9)) ^ 69)) == 0 && s.XmlTagEquals(10))
				{
					s.i = s.i + 10;
					bool SPZ;

					// Reads the LONG-NAME content with MULTILANGUAGE_LONG_NAME.aeo, then checks
					// the end tag when SPZ is true.
					ret.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out SPZ);

					if (SPZ)
					{
						s.Skip(12);
						if (((*(uint*)(s.pi+s.i) ^ 3080252) | (*(long*)(s.pi+s.i+2) ^ 19985058359083084) | (*(long*)(s.pi+s.i+6) ^ 21673852384706605) | ((*(ushort*)(s.pi+s.i+10)) ^ 69))!=0) s.ExpectedEndTag("LONG-NAME");
						s.i = s.i + 11;
						if (*(ushort*)(s.pi+s.i)==62)
						{
							s.i++;
						} else s.ErrorClose();
					}
				}
				s.top--;
				s.FlushColors();
				s.stackXmlTag[++s.top]="DESC";
				s.Skip(6);
				if (*(ushort*)(s.pi+s.i)==60 && *(ushort*)(s.pi+s.i+1)==68 && ((*(long*)(s.pi+s.i+1) ^ 18859179926421572)) == 0 && s.XmlTagEquals(5))
				{
					s.i = s.i + 5;
					bool SPZ;

					// The shortest child name here is DESC. One long comparison covers it, and the
					// cursor moves by five.
					ret.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out SPZ);

					if (SPZ)
					{
						s.Skip(7);
						if (((*(uint*)(s.pi+s.i) ^ 3080252) | (*(long*)(s.pi+s.i+2) ^ 18859179926421572))!=0) s.ExpectedEndTag("DESC");
						s.i = s.i + 6;
						if (*(ushort*)(s.pi+s.i)==62)
						{
							s.i++;
						} else s.ErrorClose();
					}
				}
				s.top--;
				s.FlushColors();
				s.stackXmlTag[++s.top]="CATEGORY";
				s.Skip(10);
				if (*(ushort*)(s.pi+s.i)==60 && *(ushort*)(s.pi+s.i+1)==67 && ((*(long*)(s.pi+s.i+1) ^ 19422134174548035) | (*(long*)(s.pi+s.i+5) ^ 25051625119744071)) == 0 && s.XmlTagEquals(9))
				{
					s.i = s.i + 9;
					bool SPZ;

					// Reads CATEGORY with CATEGORY_STRING.afb. Its end tag is checked only when
					// SPZ is true.
					ret.m_CATEGORY = CATEGORY_STRING.afb(s, out SPZ);

					if (SPZ)
					{
						s.Skip(11);
						if (((*(uint*)(s.pi+s.i) ^ 3080252) | (*(long*)(s.pi+s.i+2) ^ 19422134174548035) | (*(long*)(s.pi+s.i+6) ^ 25051625119744071))!=0) s.ExpectedEndTag("CATEGORY");
						s.i = s.i + 10;
						if (*(ushort*)(s.pi+s.i)==62)
						{
							s.i++;
						} else s.ErrorClose();
					}
				}
				s.top--;
				s.FlushColors();
				s.stackXmlTag[++s.top]="ADMIN-DATA";
				s.Skip(12);
				if (*(ushort*)(s.pi+s.i)==60 && *(ushort*)(s.pi+s.i+1)==65 && ((*(long*)(s.pi+s.i+1) ^ 20548004016816193) | (*(long*)(s.pi+s.i+5) ^ 18296165546917966) | ((*(uint*)(s.pi+s.i+9)) ^ 4259924)) == 0 && s.XmlTagEquals(11))
				{
					s.i = s.i + 11;
					bool SPZ;

					// Reads ADMIN-DATA with ADMIN_DATA.agd. The end-tag check and advance use its
					// ten-character name.
					ret.m_ADMIN_DATA = ADMIN_DATA.agd(s, out SPZ);

					if (SPZ)
					{
						s.Skip(13);
						if (((*(uint*)(s.pi+s.i) ^ 3080252) | (*(long*)(s.pi+s.i+2) ^ 20548004016816193) | (*(long*)(s.pi+s.i+6) ^ 18296165546917966) | ((*(uint*)(s.pi+s.i+10)) ^ 4259924))!=0) s.ExpectedEndTag("ADMIN-DATA");
						s.i = s.i + 12;
						if (*(ushort*)(s.pi+s.i)==62)
						{
							s.i++;
						} else s.ErrorClose();
					}
				}
				s.top--;
				s.FlushColors();
				s.stackXmlTag[++s.top]="INTRODUCTION";
				s.Skip(14);
				if (*(ushort*)(s.pi+s.i)==60 && *(ushort*)(s.pi+s.i+1)==73 && ((*(long*)(s.pi+s.i+1) ^ 23081308872638537) | (*(long*)(s.pi+s.i+5) ^ 18859188516290639) | (*(long*)(s.pi+s.i+9) ^ 21955387490631764)) == 0 && s.XmlTagEquals(13))
				{
					s.i = s.i + 13;
					bool SPZ;

					// Reads INTRODUCTION with DOCUMENTATION_BLOCK.afx. The cursor moves by
					// thirteen, which is the opening character plus twelve.
					ret.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out SPZ);

					if (SPZ)
					{
						s.Skip(15);
						if (((*(uint*)(s.pi+s.i) ^ 3080252) | (*(long*)(s.pi+s.i+2) ^ 23081308872638537) | (*(long*)(s.pi+s.i+6) ^ 18859188516290639) | (*(long*)(s.pi+s.i+10) ^ 21955387490631764))!=0) s.ExpectedEndTag("INTRODUCTION");
						s.i = s.i + 14;
						if (*(ushort*)(s.pi+s.i)==62)
						{
							s.i++;
						} else s.ErrorClose();
					}
				}
				s.top--;
				s.FlushColors();
				s.stackXmlTag[++s.top]="ANNOTATIONS";
				s.Skip(13);
				if (*(ushort*)(s.pi+s.i)==60 && *(ushort*)(s.pi+s.i+1)==65 && ((*(long*)(s.pi+s.i+1) ^ 22236858172702785) | (*(long*)(s.pi+s.i+5) ^ 20548034081390676) | ((*(uint*)(s.pi+s.i+9)) ^ 5111887) | ((*(ushort*)(s.pi+s.i+11)) ^ 83)) == 0 && s.XmlTagEquals(12))
				{
					s.i = s.i + 12;
					bool SPZ;

					// Reads ANNOTATIONS with ANNOTATIONS.ohw. ToXml writes this child without a
					// type argument.
					ret.m_ANNOTATIONS = ANNOTATIONS.ohw(s, out SPZ);

					if (SPZ)
					{
						s.Skip(14);
						if (((*(uint*)(s.pi+s.i) ^ 3080252) | (*(long*)(s.pi+s.i+2) ^ 22236858172702785) | (*(long*)(s.pi+s.i+6) ^ 20548034081390676) | ((*(uint*)(s.pi+s.i+10)) ^ 5111887) | ((*(ushort*)(s.pi+s.i+12)) ^ 83))!=0) s.ExpectedEndTag("ANNOTATIONS");
						s.i = s.i + 13;
						if (*(ushort*)(s.pi+s.i)==62)
						{
							s.i++;
						} else s.ErrorClose();
					}
				}
				s.top--;
				s.FlushColors();
				s.stackXmlTag[++s.top]="VARIATION-POINT";
				s.Skip(17);
				if (*(ushort*)(s.pi+s.i)==60 && *(ushort*)(s.pi+s.i+1)==86 && ((*(long*)(s.pi+s.i+1) ^ 20548025491456086) | (*(long*)(s.pi+s.i+5) ^ 22236836698259521) | (*(long*)(s.pi+s.i+9) ^ 22236866760474702) | ((*(uint*)(s.pi+s.i+13)) ^ 5111881) | ((*(ushort*)(s.pi+s.i+15)) ^ 84)) == 0 && s.XmlTagEquals(16))
				{
					s.i = s.i + 16;
					bool SPZ;

					// Reads VARIATION-POINT with VARIATION_POINT.afy. Its name is the longest one
					// matched here apart from SHORT-NAME-FRAGMENTS.
					ret.m_VARIATION_POINT = VARIATION_POINT.afy(s, out SPZ);

					if (SPZ)
					{
						s.Skip(18);
						if (((*(uint*)(s.pi+s.i) ^ 3080252) | (*(long*)(s.pi+s.i+2) ^ 20548025491456086) | (*(long*)(s.pi+s.i+6) ^ 22236836698259521) | (*(long*)(s.pi+s.i+10) ^ 22236866760474702) | ((*(uint*)(s.pi+s.i+14)) ^ 5111881) | ((*(ushort*)(s.pi+s.i+16)) ^ 84))!=0) s.ExpectedEndTag("VARIATION-POINT");
						s.i = s.i + 17;
						if (*(ushort*)(s.pi+s.i)==62)
						{
							s.i++;
						} else s.ErrorClose();
					}
				}
				s.top--;
				s.FlushColors();
				s.stackXmlTag[++s.top]="VALUE-SPEC";
				s.Skip(12);
				if (*(ushort*)(s.pi+s.i)==60 && *(ushort*)(s.pi+s.i+1)==86 && ((*(long*)(s.pi+s.i+1) ^ 23925699442180182) | (*(long*)(s.pi+s.i+5) ^ 22518354622087237) | ((*(uint*)(s.pi+s.i+9)) ^ 4390981)) == 0 && s.XmlTagEquals(11))
				{
					s.i = s.i + 11;
					bool SPZ;

					// VALUE-SPEC is the last child tried. Any element after it is left for the
					// caller, whose end-tag check then fails.
					ret.m_VALUE_SPEC = CONSTANT_SPECIFICATIONVALUE_SPEC.cqu(s, out SPZ);

					if (SPZ)
					{
						s.Skip(13);
						if (((*(uint*)(s.pi+s.i) ^ 3080252) | (*(long*)(s.pi+s.i+2) ^ 23925699442180182) | (*(long*)(s.pi+s.i+6) ^ 22518354622087237) | ((*(uint*)(s.pi+s.i+10)) ^ 4390981))!=0) s.ExpectedEndTag("VALUE-SPEC");
						s.i = s.i + 12;
						if (*(ushort*)(s.pi+s.i)==62)
						{
							s.i++;
						} else s.ErrorClose();
					}
				}
				// Pops the last pushed name, so s.top is back to the value it had when cqv was
				// entered.
				s.top--;
				s.FlushColors();
				
			} else {
				// Self-closing branch: only FlushColors runs, and all child fields stay null.
				s.FlushColors();
				
			}

			// The returned object holds only what was matched. Fields for absent optional children
			// stay null.
			return ret;
		}
	}

}
