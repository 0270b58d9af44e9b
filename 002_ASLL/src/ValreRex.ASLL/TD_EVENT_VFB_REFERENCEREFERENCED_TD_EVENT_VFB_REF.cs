/*
 * Maps one reference element to and from XML text. ToXml and its internal helper emit a start tag
 * with a required DEST attribute, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes
 * and the text content, and then close the tag. FromXml opens a scanner on a string and hands it
 * to ParseXml. ParseXml reads attributes in any order from the scanner's current position, rejects
 * repeats, requires DEST, and reads the text content only when the start tag is not self-closing.
 * Its character comparisons use the static readers of TdEventVfbReferenceScanBuffer, all relative
 * to the scanner's position field.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_VFB_REFERENCEREFERENCED_TD_EVENT_VFB_REF;
using ValreRex.Xml.Helper;
using static ValreRex.ASLL.TdEventVfbReferenceScanBuffer;

namespace ValreRex.ASLL
{
	public partial class TD_EVENT_VFB_REFERENCEREFERENCED_TD_EVENT_VFB_REF : ARRefBase
	{
		/// <summary>
		/// This enum value is written as the DEST attribute; ParseXml throws when that attribute is
		/// absent, so an object it returns always has DEST read from the input.
		/// </summary>
		protected TD_EVENT_VFB__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text; ParseXml sets it only on the path where the start tag ends with '&gt;' or
		/// __nfe493f531edc16447b242354 returns true.
		/// </summary>
		protected string m_Value;
		public TD_EVENT_VFB__SUBTYPES_ENUM DEST
		{
			get{return m_DEST;}
			set{m_DEST = value;}
		}
		public string Value
		{
			get{return m_Value;}
			set{m_Value = value;}
		}
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			// The helper adds nothing after its last call; ToXml appends the CRLF pair itself.
			__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml,string sTag,string sType)
		{
			// This size figure for __n25847212264bcb4a2fbc2383 is 152 fixed units plus the tag
			// length plus eight per character of each non-null attribute string. For example, a
			// tag of 27 characters with an S of 2 characters and no other attributes gives 152 +
			// 27 + 16 = 195.
			int __tmp = 5 + sTag.Length + 8 + 32 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0)
				 + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 49 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)__tmp);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is emitted only when the caller's type name differs from this element's own
			// type name.
			if (sType != "TD-EVENT-VFB-REFERENCEREFERENCED-TD-EVENT-VFB-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TD-EVENT-VFB-REFERENCEREFERENCED-TD-EVENT-VFB-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only enum values below 7 are looked up in the table; any other value leaves DEST
			// with nothing between its quotes.
			if ((int)m_DEST < 7)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.te[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute appears only when its field is non-null; an empty string
			// still produces the attribute with an empty value.
			if (this.m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// A null Value still leaves the '>' and the __n6d83278b37037cb5896dce68 call for the
			// tag, with nothing passed between them.
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static TD_EVENT_VFB_REFERENCEREFERENCED_TD_EVENT_VFB_REF FromXml(string sXml)
		{
			// The scanner is disposed whether ParseXml returns or throws, and the end-tag flag
			// ParseXml reports is discarded here.
			using (global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"REFERENCED-TD-EVENT-VFB-REF",false))
			{
				bool bScanEndTag; return TD_EVENT_VFB_REFERENCEREFERENCED_TD_EVENT_VFB_REF.ParseXml(s,out bScanEndTag);
			}
		}
		/// <summary>
		/// bScanEndTag is true when '&gt;' follows the attributes, and otherwise takes the result
		/// of __nfe493f531edc16447b242354; the same flag decides whether Value is read.
		/// </summary>
		internal static TD_EVENT_VFB_REFERENCEREFERENCED_TD_EVENT_VFB_REF ParseXml(global::Native.XmlStreamScanner s,out bool bScanEndTag)
		{
			// One flag per attribute records that it was already read, so that a second occurrence
			// throws DuplicateFragment; the DEST flag also enforces presence after the loop.
			TD_EVENT_VFB_REFERENCEREFERENCED_TD_EVENT_VFB_REF __return = new TD_EVENT_VFB_REFERENCEREFERENCED_TD_EVENT_VFB_REF();
			bool bScan_TD_EVENT_VFB_DEST = false;
			bool bScan_TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS_S = false;
			bool bScan_TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS_T = false;
			bool bScan_TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS_BASE_ = false;
			bool bScan_TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS_BLUEPRINT_VALUE = false;
			bool bScan_TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS_INDEX = false;
			while (true)
			{
				// Each pass tests one attribute: the two scanner calls run first,
				// __n24ab43d3dfc57203cd8291af is set to the name being tested, and the current
				// characters are compared against constant patterns.
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				if (69 == CharAt(s, 1) && 23644254530502724L == LongAt(s, 0) && 61 == CharAt(s, 4))
				{
					// A match moves the position past exactly the span just compared (5, 2, 2, 5,
					// 16 and 6 for the six branches), so the value call that follows starts after
					// it.
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bScan_TD_EVENT_VFB_DEST)
					{
						throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateFragment,"DEST",s.__nc56c8504fd170a4b9af90909);
					}
					// DEST goes through __n94e3eb4631c0de35e1c1c7c6 with the same table ToXml
					// reads, and the result is cast to the enum.
					__return.m_DEST = (TD_EVENT_VFB__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.te);
					bScan_TD_EVENT_VFB_DEST = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					if (3997779u == UIntAt(s, 0))
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (bScan_TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS_S)
						{
							throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateFragment,"S",s.__nc56c8504fd170a4b9af90909);
						}
						// S, T, BASE, BLUEPRINT-VALUE and INDEX are all read as strings through
						// __n895a7a184db74916e849a5ff.
						__return.m_S = s.__n895a7a184db74916e849a5ff();
						bScan_TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS_S = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (3997780u == UIntAt(s, 0))
						{
							s.__nfbf985a0b409cfd823ca7453 += 2u;
							if (bScan_TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS_T)
							{
								throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateFragment,"T",s.__nc56c8504fd170a4b9af90909);
							}
							__return.m_T = s.__n895a7a184db74916e849a5ff();
							bScan_TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS_T = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (65 == CharAt(s, 1) && 19422129879580738L == LongAt(s, 0) && 61 == CharAt(s, 4))
							{
								s.__nfbf985a0b409cfd823ca7453 += 5u;
								if (bScan_TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS_BASE_)
								{
									throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateFragment,"BASE",s.__nc56c8504fd170a4b9af90909);
								}
								__return.m_BASE = s.__n895a7a184db74916e849a5ff();
								bScan_TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS_BASE_ = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								if (76 == CharAt(s, 1) && 19422138470236226L == LongAt(s, 0) && 21955361721417808L == LongAt(s, 4) && 18296242856329300L == LongAt(s, 8) && 17170269937664076L == LongAt(s, 12))
								{
									s.__nfbf985a0b409cfd823ca7453 += 16u;
									if (bScan_TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS_BLUEPRINT_VALUE)
									{
										throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateFragment,"BLUEPRINT-VALUE",s.__nc56c8504fd170a4b9af90909);
									}
									__return.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									bScan_TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS_BLUEPRINT_VALUE = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									if (78 == CharAt(s, 1) && 19422065455923273L == LongAt(s, 0) && 3997784u == UIntAt(s, 4))
									{
										s.__nfbf985a0b409cfd823ca7453 += 6u;
										if (bScan_TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS_INDEX)
										{
											throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateFragment,"INDEX",s.__nc56c8504fd170a4b9af90909);
										}
										__return.m_INDEX = s.__n895a7a184db74916e849a5ff();
										bScan_TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS_INDEX = true;
									}
									else
									{
										// No attribute pattern matched: the loop ends when this
										// test on the current characters holds; otherwise
										// __n81a45d805e05f83160c284ff is called and the next pass
										// begins.
										if (62 == CharAt(s, 0) || 47 == CharAt(s, 0) && 62 == CharAt(s, 1))
										{
											break;
										}
										s.__n81a45d805e05f83160c284ff();
									}
								}
							}
						}
					}
				}
			}
			// The name is cleared once attribute scanning has ended.
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is the only required attribute, and the error names the element type, not the
			// attribute.
			if (!bScan_TD_EVENT_VFB_DEST)
			{
				throw new XmlScanException(ValreRex.Xml.Helper.Error.MissingExpectedFragment,"TD-EVENT-VFB-REFERENCEREFERENCED-TD-EVENT-VFB-REF",s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// A '>' here is stepped over and an end tag is expected; in every other case
			// __nfe493f531edc16447b242354 decides the flag.
			if ((ushort)'>' == CharAt(s, 0))
			{
				++s.__nfbf985a0b409cfd823ca7453;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				// The text is the concatenation of two scanner results; when bScanEndTag is false,
				// Value stays null.
				string sValueStart = s.__n07a82d4871b7af9b64a27f37();
				__return.m_Value = string.Concat(sValueStart, s.__n2b556f842dd784d15915e97c());
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return __return;
		}
	}
}
