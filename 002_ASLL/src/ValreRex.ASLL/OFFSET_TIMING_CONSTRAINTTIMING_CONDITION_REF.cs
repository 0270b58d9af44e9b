/*
 * Writes and parses two XML reference elements that differ only in the enum type and table used
 * for their required DEST attribute. Each class pairs ToXml and ToXml2 with ScanXml. ToXml2 emits
 * a start tag holding DEST and any non-null S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, then
 * the text value and the end tag. ScanXml reads the attributes of the element at the scanner's
 * position in any order, then its text. FromXml wraps ScanXml in a scanner built from a string,
 * and both public entry points call VToolbox.INSTANCE.require() before any other work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OFFSET_TIMING_CONSTRAINTTIMING_CONDITION_REF;
using System;
using System.Reflection;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region OFFSET-TIMING-CONSTRAINTTIMING-CONDITION-REF definition.
	public partial class OFFSET_TIMING_CONSTRAINTTIMING_CONDITION_REF : ARRefBase
	{
		/// <summary>
		/// DEST is written in every output, and ScanXml throws when the input lacks it.
		/// </summary>
		protected TIMING_CONDITION__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text content. When null, nothing is written between the tags, and it stays null
		/// when the scanner reports no content to read.
		/// </summary>
		protected string m_Value;

		public TIMING_CONDITION__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}


		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}



		/// <summary>
		/// Delegates to ToXml2 and then appends a CRLF, so calling ToXml2 directly yields the
		/// element without a trailing line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.ToXml2(sbXml, sTag, sType);
			sbXml.writeExactString("\r\n");
		}
		internal void ToXml2(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Sizes the buffer before writing. It uses fixed counts for punctuation and attribute
			// names, plus 8 per character of each non-null attribute string. With tag
			// "TIMING-CONDITION-REF" (20 characters) and every optional attribute null, this is
			// 151; a three-character S adds 24, making 175.
			Int32 nEstimatedArrayPos = 5 + sTag.Length + 8 + 16 + 5 + (null != m_S ? (m_S.Length * 8) : 0) + 5 + (null != m_T ? (m_T.Length * 8) : 0) + 8 + (null != m_BASE ? (m_BASE.Length * 8) : 0) + 19 + (null != m_BLUEPRINT_VALUE ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + (null != m_INDEX ? (m_INDEX.Length * 8) : 0) + 44 + 12;
			sbXml.Allocate((UInt32)(nEstimatedArrayPos)/*slack*/);
			sbXml.writeExactChar('<');
			sbXml.writeExactString(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this element's own type name.
			if (sType != "OFFSET-TIMING-CONSTRAINTTIMING-CONDITION-REF")
				sbXml.writeExactString(" xsi:type=\"OFFSET-TIMING-CONSTRAINTTIMING-CONDITION-REF\"");
			sbXml.writeExactString(" DEST=\"");
			// Values below 1 are looked up in the table and written; any other value leaves the
			// DEST quotes empty.
			if ((Int32)m_DEST < 1)
				sbXml.writeEnumValue(EnumTables.Lists.TIMING_CONDITION__SUBTYPES[(Int32)m_DEST]);
			sbXml.writeExactChar('"');
			// Each optional attribute comes from an inherited field and is written only when that
			// field is non-null, always in the order S, T, BASE, BLUEPRINT-VALUE, INDEX.
			if(null != m_S)
			{
				sbXml.writeExactString(" S=\"");
				sbXml.writeString(m_S);
				sbXml.writeExactChar('"');
			}
			if(null != m_T)
			{
				sbXml.writeExactString(" T=\"");
				sbXml.writeString(m_T);
				sbXml.writeExactChar('"');
			}
			if(null != m_BASE)
			{
				sbXml.writeExactString(" BASE=\"");
				sbXml.writeString(m_BASE);
				sbXml.writeExactChar('"');
			}
			if(null != m_BLUEPRINT_VALUE)
			{
				sbXml.writeExactString(" BLUEPRINT-VALUE=\"");
				sbXml.writeString(m_BLUEPRINT_VALUE);
				sbXml.writeExactChar('"');
			}
			if(null != m_INDEX)
			{
				sbXml.writeExactString(" INDEX=\"");
				sbXml.writeString(m_INDEX);
				sbXml.writeExactChar('"');
			}
			sbXml.writeExactChar('>');
			if(null != m_Value)
			{
				sbXml.writeString(m_Value);
			}
			sbXml.writeExactString("</");
			sbXml.writeExactString(sTag);
			sbXml.writeExactChar('>');
		}

		/// <summary>
		/// Passes TIMING-CONDITION-REF as the name to the scanner, parses one element and disposes
		/// the scanner when done. The end-tag flag returned by ScanXml is discarded.
		/// </summary>
		public static OFFSET_TIMING_CONSTRAINTTIMING_CONDITION_REF FromXml(String sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScanner s = new XmlScanner(sXml, @"TIMING-CONDITION-REF", false))
			{
				Boolean bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}


		/// <summary>
		/// Each known attribute may appear once, tracked by its hit flag; a repeat throws
		/// Error.Duplicate.
		/// </summary>
		internal unsafe static OFFSET_TIMING_CONSTRAINTTIMING_CONDITION_REF ScanXml(XmlScanner s, out Boolean bScanEndTag)
		{
			OFFSET_TIMING_CONSTRAINTTIMING_CONDITION_REF r = new OFFSET_TIMING_CONSTRAINTTIMING_CONDITION_REF();
			Boolean bDestHit = false;
			Boolean bSHit = false;
			Boolean bTHit = false;
			Boolean bBASEHit = false;
			Boolean bBLUEPRINT_VALUEHit = false;
			Boolean bINDEXHit = false;
			for (;;)
			{
				s.SkipWhiteSpace();
				// The widest name test below reads sixteen characters from the current position,
				// so the length check uses 16 before any comparison.
				s.vCheckLength(16);
				Char* sx_ = s.m_pXmlChars + s.m_nPos;
				s.m_sLastName = "DEST";
				// Each term subtracts a packed constant from the characters read, so the OR is
				// zero only when every term is zero. The cheap test on sx_[1] rejects most other
				// names before the wide reads. A match covers the name and its '=', five
				// characters here, which is why the position moves by 5.
				if (sx_[1] == 'E' && (*(Int64*)(sx_ + 0) - 23644254530502724L | (UInt32)(*(UInt16*)(sx_ + 4) - '=')) == 0) /* 'DEST' */
				{
					s.m_nPos += 5;
					if (bDestHit)
						throw new XmlScanException(Error.Duplicate, "DEST", s.m_sXmlChars);
					r.m_DEST = (TIMING_CONDITION__SUBTYPES_ENUM)s.ImportEnum(EnumTables.Lists.TIMING_CONDITION__SUBTYPES);
					bDestHit = true;
					continue;
				}
				s.m_sLastName = "S";
				// A one-letter name is matched by reading two characters as one 32-bit value, with
				// the letter in the low half and '=' in the high half, hence the advance of 2.
				if (*(UInt32*)(sx_ + 0) == ('=' << 16) + 'S') /* 'S' */
				{
					s.m_nPos += 2;
					if (bSHit)
						throw new XmlScanException(Error.Duplicate, "S", s.m_sXmlChars);
					r.m_S = s.ScanQuotedString();
					bSHit = true;
					continue;
				}
				s.m_sLastName = "T";
				if (*(UInt32*)(sx_ + 0) == ('=' << 16) + 'T') /* 'T' */
				{
					s.m_nPos += 2;
					if (bTHit)
						throw new XmlScanException(Error.Duplicate, "T", s.m_sXmlChars);
					r.m_T = s.ScanQuotedString();
					bTHit = true;
					continue;
				}
				s.m_sLastName = "BASE";
				if (sx_[1] == 'A' && (*(Int64*)(sx_ + 0) - 19422129879580738L | (UInt32)(*(UInt16*)(sx_ + 4) - '=')) == 0) /* 'BASE' */
				{
					s.m_nPos += 5;
					if (bBASEHit)
						throw new XmlScanException(Error.Duplicate, "BASE", s.m_sXmlChars);
					r.m_BASE = s.ScanQuotedString();
					bBASEHit = true;
					continue;
				}
				s.m_sLastName = "BLUEPRINT-VALUE";
				// Four overlapping 64-bit reads at offsets 0, 4, 8 and 12 cover the sixteen
				// characters of the name and its '='.
				if (sx_[1] == 'L' && (*(Int64*)(sx_ + 0) - 19422138470236226L | *(Int64*)(sx_ + 4) - 21955361721417808L | *(Int64*)(sx_ + 8) - 18296242856329300L | *(Int64*)(sx_ + 12) - 17170269937664076L) == 0) /* 'BLUEPRINT-VALUE' */
				{
					s.m_nPos += 16;
					if (bBLUEPRINT_VALUEHit)
						throw new XmlScanException(Error.Duplicate, "BLUEPRINT-VALUE", s.m_sXmlChars);
					r.m_BLUEPRINT_VALUE = s.ScanQuotedString();
					bBLUEPRINT_VALUEHit = true;
					continue;
				}
				s.m_sLastName = "INDEX";
				// One 64-bit read covers the first four characters and a 32-bit read covers the
				// two after them, giving the advance of 6.
				if (sx_[1] == 'N' && (*(Int64*)(sx_ + 0) - 19422065455923273L | (*(UInt32*)(sx_ + 4) - 0x003D0058u)) == 0) /* 'INDEX' */
				{
					s.m_nPos += 6;
					if (bINDEXHit)
						throw new XmlScanException(Error.Duplicate, "INDEX", s.m_sXmlChars);
					r.m_INDEX = s.ScanQuotedString();
					bINDEXHit = true;
					continue;
				}
				// The loop ends at '>' or '/>' without consuming either. Any other text is passed
				// to ScanAttribute, so unknown attributes are skipped rather than rejected.
				if (*(UInt16*)(sx_ + 0) == '>' || *(UInt16*)(sx_ + 0) == '/' && *(UInt16*)(sx_ + 1) == '>')
					break;
				s.ScanAttribute();
			}
			s.m_sLastName = null;
			// The Missing error names the element type, not the DEST attribute.
			if (!bDestHit)
				throw new XmlScanException(Error.Missing, "OFFSET-TIMING-CONSTRAINTTIMING-CONDITION-REF", s.m_sXmlChars);
			// The assignment sets the flag to true before the test. When the next character is
			// '>', it is consumed and the flag stays true; otherwise ScanEndTag's result becomes
			// the flag.
			if((bScanEndTag = true) && s.m_pXmlChars[s.m_nPos] == '>')
				++s.m_nPos;
			else
				bScanEndTag = s.ScanEndTag();
			// Text is read only when the flag is true. The value is the scanned text followed by
			// whatever ExportValueFromXml returns; otherwise m_Value stays null.
			if(bScanEndTag)
			{
				String sText= s.ScanText();
				r.m_Value = sText + s.ExportValueFromXml();
				s.SkipWhiteSpace();
			}
			else
				s.SkipWhiteSpace();
			return r;
		}
	}
	#endregion

	#region OFFSET-TIMING-CONSTRAINTSOURCE-REF definition.
	public partial class OFFSET_TIMING_CONSTRAINTSOURCE_REF : ARRefBase
	{
		/// <summary>
		/// Same layout as the timing-condition class, except that DEST uses the event-subtype enum
		/// and its table.
		/// </summary>
		protected TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}


		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}



		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.ToXml2(sbXml, sTag, sType);
			sbXml.writeExactString("\r\n");
		}
		internal void ToXml2(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// With tag "SOURCE-REF" (10 characters) and no optional attributes, this comes to 155.
			// The fixed part differs from the other class only in the 40 and 34 terms.
			Int32 nEstimatedArrayPos = 5 + sTag.Length + 8 + 40 + 5 + (null != m_S ? (m_S.Length * 8) : 0) + 5 + (null != m_T ? (m_T.Length * 8) : 0) + 8 + (null != m_BASE ? (m_BASE.Length * 8) : 0) + 19 + (null != m_BLUEPRINT_VALUE ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + (null != m_INDEX ? (m_INDEX.Length * 8) : 0) + 34 + 12;
			sbXml.Allocate((UInt32)(nEstimatedArrayPos)/*slack*/);
			sbXml.writeExactChar('<');
			sbXml.writeExactString(sTag);
			if (sType != "OFFSET-TIMING-CONSTRAINTSOURCE-REF")
				sbXml.writeExactString(" xsi:type=\"OFFSET-TIMING-CONSTRAINTSOURCE-REF\"");
			sbXml.writeExactString(" DEST=\"");
			// Values below 29 are looked up in the event-subtype table; any other value leaves the
			// DEST quotes empty.
			if ((Int32)m_DEST < 29)
				sbXml.writeEnumValue(EnumTables.Lists.TIMING_DESCRIPTION_EVENT__SUBTYPES[(Int32)m_DEST]);
			sbXml.writeExactChar('"');
			if(null != m_S)
			{
				sbXml.writeExactString(" S=\"");
				sbXml.writeString(m_S);
				sbXml.writeExactChar('"');
			}
			if(null != m_T)
			{
				sbXml.writeExactString(" T=\"");
				sbXml.writeString(m_T);
				sbXml.writeExactChar('"');
			}
			if(null != m_BASE)
			{
				sbXml.writeExactString(" BASE=\"");
				sbXml.writeString(m_BASE);
				sbXml.writeExactChar('"');
			}
			if(null != m_BLUEPRINT_VALUE)
			{
				sbXml.writeExactString(" BLUEPRINT-VALUE=\"");
				sbXml.writeString(m_BLUEPRINT_VALUE);
				sbXml.writeExactChar('"');
			}
			if(null != m_INDEX)
			{
				sbXml.writeExactString(" INDEX=\"");
				sbXml.writeString(m_INDEX);
				sbXml.writeExactChar('"');
			}
			sbXml.writeExactChar('>');
			if(null != m_Value)
			{
				sbXml.writeString(m_Value);
			}
			sbXml.writeExactString("</");
			sbXml.writeExactString(sTag);
			sbXml.writeExactChar('>');
		}

		public static OFFSET_TIMING_CONSTRAINTSOURCE_REF FromXml(String sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// Same flow as the other FromXml, with SOURCE-REF as the name given to the scanner.
			using (XmlScanner s = new XmlScanner(sXml, @"SOURCE-REF", false))
			{
				Boolean bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}


		internal unsafe static OFFSET_TIMING_CONSTRAINTSOURCE_REF ScanXml(XmlScanner s, out Boolean bScanEndTag)
		{
			OFFSET_TIMING_CONSTRAINTSOURCE_REF r = new OFFSET_TIMING_CONSTRAINTSOURCE_REF();
			Boolean bDestHit = false;
			Boolean bSHit = false;
			Boolean bTHit = false;
			Boolean bBASEHit = false;
			Boolean bBLUEPRINT_VALUEHit = false;
			Boolean bINDEXHit = false;
			for (;;)
			{
				s.SkipWhiteSpace();
				s.vCheckLength(16);
				Char* sx_ = s.m_pXmlChars + s.m_nPos;
				s.m_sLastName = "DEST";
				if (sx_[1] == 'E' && (*(Int64*)(sx_ + 0) - 23644254530502724L | (UInt32)(*(UInt16*)(sx_ + 4) - '=')) == 0) /* 'DEST' */
				{
					s.m_nPos += 5;
					if (bDestHit)
						throw new XmlScanException(Error.Duplicate, "DEST", s.m_sXmlChars);
					// This enum import is the only parsing step that differs from the other class;
					// the name tests, advances and duplicate checks are identical.
					r.m_DEST = (TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM)s.ImportEnum(EnumTables.Lists.TIMING_DESCRIPTION_EVENT__SUBTYPES);
					bDestHit = true;
					continue;
				}
				s.m_sLastName = "S";
				if (*(UInt32*)(sx_ + 0) == ('=' << 16) + 'S') /* 'S' */
				{
					s.m_nPos += 2;
					if (bSHit)
						throw new XmlScanException(Error.Duplicate, "S", s.m_sXmlChars);
					r.m_S = s.ScanQuotedString();
					bSHit = true;
					continue;
				}
				s.m_sLastName = "T";
				if (*(UInt32*)(sx_ + 0) == ('=' << 16) + 'T') /* 'T' */
				{
					s.m_nPos += 2;
					if (bTHit)
						throw new XmlScanException(Error.Duplicate, "T", s.m_sXmlChars);
					r.m_T = s.ScanQuotedString();
					bTHit = true;
					continue;
				}
				s.m_sLastName = "BASE";
				if (sx_[1] == 'A' && (*(Int64*)(sx_ + 0) - 19422129879580738L | (UInt32)(*(UInt16*)(sx_ + 4) - '=')) == 0) /* 'BASE' */
				{
					s.m_nPos += 5;
					if (bBASEHit)
						throw new XmlScanException(Error.Duplicate, "BASE", s.m_sXmlChars);
					r.m_BASE = s.ScanQuotedString();
					bBASEHit = true;
					continue;
				}
				s.m_sLastName = "BLUEPRINT-VALUE";
				if (sx_[1] == 'L' && (*(Int64*)(sx_ + 0) - 19422138470236226L | *(Int64*)(sx_ + 4) - 21955361721417808L | *(Int64*)(sx_ + 8) - 18296242856329300L | *(Int64*)(sx_ + 12) - 17170269937664076L) == 0) /* 'BLUEPRINT-VALUE' */
				{
					s.m_nPos += 16;
					if (bBLUEPRINT_VALUEHit)
						throw new XmlScanException(Error.Duplicate, "BLUEPRINT-VALUE", s.m_sXmlChars);
					r.m_BLUEPRINT_VALUE = s.ScanQuotedString();
					bBLUEPRINT_VALUEHit = true;
					continue;
				}
				s.m_sLastName = "INDEX";
				if (sx_[1] == 'N' && (*(Int64*)(sx_ + 0) - 19422065455923273L | (*(UInt32*)(sx_ + 4) - 0x003D0058u)) == 0) /* 'INDEX' */
				{
					s.m_nPos += 6;
					if (bINDEXHit)
						throw new XmlScanException(Error.Duplicate, "INDEX", s.m_sXmlChars);
					r.m_INDEX = s.ScanQuotedString();
					bINDEXHit = true;
					continue;
				}
				if (*(UInt16*)(sx_ + 0) == '>' || *(UInt16*)(sx_ + 0) == '/' && *(UInt16*)(sx_ + 1) == '>')
					break;
				s.ScanAttribute();
			}
			s.m_sLastName = null;
			// A missing DEST throws with this element's type name once the attribute loop has
			// ended.
			if (!bDestHit)
				throw new XmlScanException(Error.Missing, "OFFSET-TIMING-CONSTRAINTSOURCE-REF", s.m_sXmlChars);
			if((bScanEndTag = true) && s.m_pXmlChars[s.m_nPos] == '>')
				++s.m_nPos;
			else
				bScanEndTag = s.ScanEndTag();
			// As in the other class, content is read only when the end-tag flag is true, so
			// m_Value stays null for an element whose content is not scanned.
			if(bScanEndTag)
			{
				String sText= s.ScanText();
				r.m_Value = sText + s.ExportValueFromXml();
				s.SkipWhiteSpace();
			}
			else
				s.SkipWhiteSpace();
			return r;
		}
	}
	#endregion

}
