/*
 * Serializes and parses two XML reference elements with the same shape: a required DEST attribute
 * mapped through an enum name table, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string
 * attributes, and element text kept in Value. ToXml wraps __ToXml and adds a CRLF, and __ToXml
 * reserves an estimated capacity before writing the start tag, attributes, text and end tag.
 * FromXml(string) opens a scanner on the text and passes it to the unsafe FromXml(scanner)
 * overload. That overload matches attribute names by comparing raw UTF-16 units at the cursor,
 * rejects repeats, requires DEST and then reads the text. The two classes differ in enum type,
 * DEST name table, type name and scanner tag name, and otherwise follow the same steps.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_DIRECT_CALL_POINTCALLED_ENTRY_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{		
	public partial class BSW_DIRECT_CALL_POINTCALLED_ENTRY_REF
	: ARRefBase
	{
		/// <summary>
		/// Required when parsing: FromXml throws MISSING_REQUIRED_ATTRIBUTE when no DEST attribute
		/// was seen.
		/// </summary>
		protected BSW_MODULE_ENTRY__SUBTYPES_ENUM m_DEST;
		public BSW_MODULE_ENTRY__SUBTYPES_ENUM DEST { get { return m_DEST;} set { m_DEST = value;} }
		/// <summary>
		/// Element text, written escaped between the tags when non-null; it stays null when the
		/// parser skips the text branch.
		/// </summary>
		protected string m_Value;
		public string Value { get{return m_Value; } set{m_Value=value; }}
		/// <summary>
		/// Writes the element through __ToXml and then a CRLF; __ToXml is the variant without the
		/// trailing line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			DevTools.AsmGuard();
			__ToXml(sbXml, sTag, sType);
			sbXml.Append('\r').Append('\n');
		}
		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The capacity estimate is fixed parts plus eight units per character of each present
			// string attribute. The 37 before the final 12 equals the length of the type name
			// written in xsi:type. With sTag "X" and every string attribute null the sum is 125; a
			// two-character S adds 16, giving 141.
			int iExpectedLength =
						5 + sTag.Length + 8 + 16 + 5
					 + ( (null==m_S)?0:m_S.Length * 2 * 4) + 5
					 + ( (null==m_T)?0:m_T.Length * 2 * 4) + 8
					 + ( (null==m_BASE)?0:m_BASE.Length * 2 * 4) + 19
					 + ( (null==m_BLUEPRINT_VALUE)?0:m_BLUEPRINT_VALUE.Length * 2 * 4) + 9
					 + ( (null==m_INDEX)?0:m_INDEX.Length * 2 * 4) + 37
					 + 12;
			sbXml.EnsureCapacity((uint)iExpectedLength);
			sbXml.Append('<').Append(sTag);
			// xsi:type is written only when sType names a different type than this class.
			if (sType != "BSW-DIRECT-CALL-POINTCALLED-ENTRY-REF"){sbXml.Append(" xsi:type=\"BSW-DIRECT-CALL-POINTCALLED-ENTRY-REF\"");}
			// DEST is written on every call, so the output always carries the attribute the parser
			// requires.
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST <= 0)
				sbXml.Append(_VHASH.DEST.TO_ENUM[(int)m_DEST]);
			sbXml.Append('"');
			// Optional attributes go out in a fixed order and only when non-null; an empty string
			// still yields the attribute with empty quotes.
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Append('\"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Append('\"');
			}
			if(m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Append('\"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if(m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Append('\"');
			}
			sbXml.Append('>');
			// A null Value gives an element with separate start and end tags and nothing between
			// them, not a self-closing tag.
			if(null!=m_Value) sbXml.WriteEscaped(m_Value);
			sbXml.Append('<').Append('/').Append(sTag).Append('>');
		}
		/// <summary>
		/// Parses a standalone fragment; the using block disposes the scanner, and the end-tag flag
		/// from the inner overload is discarded.
		/// </summary>
		public static BSW_DIRECT_CALL_POINTCALLED_ENTRY_REF FromXml(string sXml)
		{
			DevTools.AsmGuard();
			using(XmlScanner x = new XmlScanner(sXml, "CALLED-ENTRY-REF", false))
			{
				bool bScanEndTag;
				return FromXml(x, out bScanEndTag);
			}
		}
		/// <summary>
		/// Reads attributes from the current scanner position until '&gt;' or '/&gt;', then the
		/// element text; bScanEndTag tells the caller whether the text branch ran.
		/// </summary>
		unsafe internal static BSW_DIRECT_CALL_POINTCALLED_ENTRY_REF FromXml(XmlScanner x, out bool bScanEndTag)
		{
			BSW_DIRECT_CALL_POINTCALLED_ENTRY_REF y = new BSW_DIRECT_CALL_POINTCALLED_ENTRY_REF();
			bool bHasDEST = false, bHasS = false, bHasT = false, bHasBASE = false, bHasBLUEPRINT = false, bHasINDEX = false;
			while(true)
			{
				// Skipping whitespace first leaves the cursor on the first unit of an attribute
				// name, which every probe below assumes.
				x.traversespaces();
				// Called before the probes, the widest of which compares 16 UTF-16 units from the
				// cursor (BLUEPRINT-VALUE=).
				x.ensure(16);
				// x.tag holds the name of the attribute being probed and is cleared after the
				// loop.
				x.tag = "DEST";
				// The check on the second unit rejects most non-matches cheaply. The 64-bit read
				// then compares four UTF-16 units at once, with the first character in the low 16
				// bits as on a little-endian machine. The last check needs '=' directly after the
				// name, so "DEST =" with a space does not match.
				if(*((ushort*)x.pc+x.cur+1) == (ushort)'E'
					 && *((long*)(x.pc+x.cur)) == 'D' + 'E'*0x10000L + 'S'*0x100000000L + 'T'*0x1000000000000L
					 && *((ushort*)x.pc+x.cur+4) == (ushort)'=')
				{
					// Five units cover D, E, S, T and '='. scanons then reads the value through
					// _VHASH.DEST.TO_ENUM, the table ToXml also indexes.
					x.cur+=5;
					// A second DEST is an error rather than overwriting the first, and every other
					// attribute below follows the same rule.
					if (bHasDEST) throw new XmlScanException(Error.DUPLICATE_UNIQUE_ATTRIBUTE, "DEST", x.pcend); 
					y.m_DEST = (BSW_MODULE_ENTRY__SUBTYPES_ENUM)x.scanons(_VHASH.DEST.TO_ENUM); 
					bHasDEST = true; 
					continue;
				}
				x.tag = "S";
				// A two-unit name fits one 32-bit read, with 'S' in the low half and '=' in the
				// high half; a longer name that starts with S falls through.
				if(*((uint*)(x.pc+x.cur)) == (uint)'S'+'='*0x10000u)
				{
					x.cur+=2;
					if (bHasS) throw new XmlScanException(Error.DUPLICATE_UNIQUE_ATTRIBUTE, "S", x.pcend); 
					y.m_S = x.scanstring(); bHasS = true; 
					continue;
				}
				x.tag = "T";
				if(*((uint*)(x.pc+x.cur)) == (uint)'T'+'='*0x10000u)
				{
					x.cur+=2;
					if (bHasT) throw new XmlScanException(Error.DUPLICATE_UNIQUE_ATTRIBUTE, "T", x.pcend); 
					y.m_T = x.scanstring(); bHasT = true; 
					continue;
				}
				x.tag = "BASE";
				// BASE and BLUEPRINT-VALUE share their first letter, and the second-unit check (A
				// versus L) separates them before any wide read.
				if(*((ushort*)x.pc+x.cur+1) == (ushort)'A'
					 && *((long*)(x.pc+x.cur)) == 'B' + 'A'*0x10000L + 'S'*0x100000000L + 'E'*0x1000000000000L
					 && *((ushort*)x.pc+x.cur+4) == (ushort)'=')
				{
					x.cur+=5;
					if (bHasBASE) throw new XmlScanException(Error.DUPLICATE_UNIQUE_ATTRIBUTE, "BASE", x.pcend); 
					y.m_BASE = x.scanstring(); bHasBASE = true; 
					continue;
				}
				x.tag = "BLUEPRINT-VALUE";
				// Four 64-bit reads cover all 16 units of BLUEPRINT-VALUE=, including the dash and
				// the trailing '='.
				if(*((ushort*)x.pc+x.cur+1) == (ushort)'L'
					 && *((long*)(x.pc+x.cur)) == 'B' + 'L'*0x10000L + 'U'*0x100000000L + 'E'*0x1000000000000L
					 && *((long*)(x.pc+x.cur+4)) == 'P' + 'R'*0x10000L + 'I'*0x100000000L + 'N'*0x1000000000000L
					 && *((long*)(x.pc+x.cur+8)) == 'T' + '-'*0x10000L + 'V'*0x100000000L + 'A'*0x1000000000000L
					 && *((long*)(x.pc+x.cur+12)) == 'L' + 'U'*0x10000L + 'E'*0x100000000L + '='*0x1000000000000L)
				{
					x.cur+=16;
					if (bHasBLUEPRINT) throw new XmlScanException(Error.DUPLICATE_UNIQUE_ATTRIBUTE, "BLUEPRINT-VALUE", x.pcend); 
					y.m_BLUEPRINT_VALUE = x.scanstring(); bHasBLUEPRINT = true; 
					continue;
				}
				x.tag = "INDEX";
				// INDEX= is six units: a 64-bit read for INDE and a 32-bit read for X=, matching
				// the advance of 6.
				if(*((ushort*)x.pc+x.cur+1) == (ushort)'N'
					 && *((long*)(x.pc+x.cur)) == 'I' + 'N'*0x10000L + 'D'*0x100000000L + 'E'*0x1000000000000L
					 && (*((uint*)(x.pc+x.cur+4)) == (uint)'X'+'='*0x10000u))
				{
					x.cur+=6;
					if (bHasINDEX) throw new XmlScanException(Error.DUPLICATE_UNIQUE_ATTRIBUTE, "INDEX", x.pcend); 
					y.m_INDEX = x.scanstring(); bHasINDEX = true; 
					continue;
				}
				// && binds tighter than ||, so the loop ends on '>' or on the two-unit sequence
				// '/>'.
				if(*((ushort*)x.pc+x.cur) == (ushort)'>' || *((ushort*)(x.pc+x.cur)) == '/' && *((ushort*)(x.pc+x.cur+1)) == '>')
					break;
				// Unmatched input, including attributes with other names, goes to traverseunknown,
				// and the loop resumes.
				x.traverseunknown();
			}
			x.tag = null;
			// The check runs after every attribute is read, so DEST may appear in any position;
			// the error names the element type, not the attribute.
			if(!bHasDEST) throw new XmlScanException(Error.MISSING_REQUIRED_ATTRIBUTE, "BSW-DIRECT-CALL-POINTCALLED-ENTRY-REF", x.pcend);
			bScanEndTag = true;
			// On '>' the cursor moves past it and text is read; on '/>' the result of
			// __traverseendtag decides whether the text branch runs.
			if(*((ushort*)x.pc+x.cur) == (ushort)'>')
				x.cur++;
			else
				bScanEndTag = x.__traverseendtag();
			if(bScanEndTag)
			{
				string _s = x.__scaninsidetext();
				// Value is the concatenation of the two scanner reads; when this branch is
				// skipped, Value stays null.
				y.m_Value = _s + x.scanrest();
				// Both branches skip trailing whitespace, so the cursor ends at the next non-space
				// character for the caller.
				x.traversespaces();
			}
			else
			{
				x.traversespaces();
			}
			return y;
		}
	}
	public partial class BSW_DIRECT_CALL_POINTCALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF
	: ARRefBase
	{
		/// <summary>
		/// Same role as in the first class, but mapped through _VHASH.DEST_2.
		/// </summary>
		protected EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUM m_DEST;
		public EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUM DEST { get { return m_DEST;} set { m_DEST = value;} }
		protected string m_Value;
		public string Value { get{return m_Value; } set{m_Value=value; }}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			DevTools.AsmGuard();
			__ToXml(sbXml, sTag, sType);
			sbXml.Append('\r').Append('\n');
		}
		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Same formula as the first class, with 28 in place of 16 and 58 (this type name's
			// length) in place of 37. With sTag "X" and all strings null it sums to 158.
			int iExpectedLength =
						5 + sTag.Length + 8 + 28 + 5
					 + ( (null==m_S)?0:m_S.Length * 2 * 4) + 5
					 + ( (null==m_T)?0:m_T.Length * 2 * 4) + 8
					 + ( (null==m_BASE)?0:m_BASE.Length * 2 * 4) + 19
					 + ( (null==m_BLUEPRINT_VALUE)?0:m_BLUEPRINT_VALUE.Length * 2 * 4) + 9
					 + ( (null==m_INDEX)?0:m_INDEX.Length * 2 * 4) + 58
					 + 12;
			sbXml.EnsureCapacity((uint)iExpectedLength);
			sbXml.Append('<').Append(sTag);
			if (sType != "BSW-DIRECT-CALL-POINTCALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF"){sbXml.Append(" xsi:type=\"BSW-DIRECT-CALL-POINTCALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF\"");}
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST <= 0)
				sbXml.Append(_VHASH.DEST_2.TO_ENUM[(int)m_DEST]);
			sbXml.Append('"');
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Append('\"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Append('\"');
			}
			if(m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Append('\"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if(m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Append('\"');
			}
			sbXml.Append('>');
			if(null!=m_Value) sbXml.WriteEscaped(m_Value);
			sbXml.Append('<').Append('/').Append(sTag).Append('>');
		}
		public static BSW_DIRECT_CALL_POINTCALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF FromXml(string sXml)
		{
			DevTools.AsmGuard();
			// The scanner is opened with the tag name CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF, and
			// parsing then proceeds as in the first class.
			using(XmlScanner x = new XmlScanner(sXml, "CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF", false))
			{
				bool bScanEndTag;
				return FromXml(x, out bScanEndTag);
			}
		}
		/// <summary>
		/// Probes, their order and the duplicate rules match the first class; only the DEST table
		/// and the missing-DEST message differ.
		/// </summary>
		unsafe internal static BSW_DIRECT_CALL_POINTCALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF FromXml(XmlScanner x, out bool bScanEndTag)
		{
			BSW_DIRECT_CALL_POINTCALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF y = new BSW_DIRECT_CALL_POINTCALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF();
			bool bHasDEST = false, bHasS = false, bHasT = false, bHasBASE = false, bHasBLUEPRINT = false, bHasINDEX = false;
			while(true)
			{
				x.traversespaces();
				x.ensure(16);
				x.tag = "DEST";
				if(*((ushort*)x.pc+x.cur+1) == (ushort)'E'
					 && *((long*)(x.pc+x.cur)) == 'D' + 'E'*0x10000L + 'S'*0x100000000L + 'T'*0x1000000000000L
					 && *((ushort*)x.pc+x.cur+4) == (ushort)'=')
				{
					x.cur+=5;
					if (bHasDEST) throw new XmlScanException(Error.DUPLICATE_UNIQUE_ATTRIBUTE, "DEST", x.pcend); 
					// The value is mapped through _VHASH.DEST_2.TO_ENUM, the table this class's
					// __ToXml indexes.
					y.m_DEST = (EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUM)x.scanons(_VHASH.DEST_2.TO_ENUM); 
					bHasDEST = true; 
					continue;
				}
				x.tag = "S";
				if(*((uint*)(x.pc+x.cur)) == (uint)'S'+'='*0x10000u)
				{
					x.cur+=2;
					if (bHasS) throw new XmlScanException(Error.DUPLICATE_UNIQUE_ATTRIBUTE, "S", x.pcend); 
					y.m_S = x.scanstring(); bHasS = true; 
					continue;
				}
				x.tag = "T";
				if(*((uint*)(x.pc+x.cur)) == (uint)'T'+'='*0x10000u)
				{
					x.cur+=2;
					if (bHasT) throw new XmlScanException(Error.DUPLICATE_UNIQUE_ATTRIBUTE, "T", x.pcend); 
					y.m_T = x.scanstring(); bHasT = true; 
					continue;
				}
				x.tag = "BASE";
				if(*((ushort*)x.pc+x.cur+1) == (ushort)'A'
					 && *((long*)(x.pc+x.cur)) == 'B' + 'A'*0x10000L + 'S'*0x100000000L + 'E'*0x1000000000000L
					 && *((ushort*)x.pc+x.cur+4) == (ushort)'=')
				{
					x.cur+=5;
					if (bHasBASE) throw new XmlScanException(Error.DUPLICATE_UNIQUE_ATTRIBUTE, "BASE", x.pcend); 
					y.m_BASE = x.scanstring(); bHasBASE = true; 
					continue;
				}
				x.tag = "BLUEPRINT-VALUE";
				if(*((ushort*)x.pc+x.cur+1) == (ushort)'L'
					 && *((long*)(x.pc+x.cur)) == 'B' + 'L'*0x10000L + 'U'*0x100000000L + 'E'*0x1000000000000L
					 && *((long*)(x.pc+x.cur+4)) == 'P' + 'R'*0x10000L + 'I'*0x100000000L + 'N'*0x1000000000000L
					 && *((long*)(x.pc+x.cur+8)) == 'T' + '-'*0x10000L + 'V'*0x100000000L + 'A'*0x1000000000000L
					 && *((long*)(x.pc+x.cur+12)) == 'L' + 'U'*0x10000L + 'E'*0x100000000L + '='*0x1000000000000L)
				{
					x.cur+=16;
					if (bHasBLUEPRINT) throw new XmlScanException(Error.DUPLICATE_UNIQUE_ATTRIBUTE, "BLUEPRINT-VALUE", x.pcend); 
					y.m_BLUEPRINT_VALUE = x.scanstring(); bHasBLUEPRINT = true; 
					continue;
				}
				x.tag = "INDEX";
				if(*((ushort*)x.pc+x.cur+1) == (ushort)'N'
					 && *((long*)(x.pc+x.cur)) == 'I' + 'N'*0x10000L + 'D'*0x100000000L + 'E'*0x1000000000000L
					 && (*((uint*)(x.pc+x.cur+4)) == (uint)'X'+'='*0x10000u))
				{
					x.cur+=6;
					if (bHasINDEX) throw new XmlScanException(Error.DUPLICATE_UNIQUE_ATTRIBUTE, "INDEX", x.pcend); 
					y.m_INDEX = x.scanstring(); bHasINDEX = true; 
					continue;
				}
				// Ends on '>' or '/>' as in the first class; other input goes to traverseunknown.
				if(*((ushort*)x.pc+x.cur) == (ushort)'>' || *((ushort*)(x.pc+x.cur)) == '/' && *((ushort*)(x.pc+x.cur+1)) == '>')
					break;
				x.traverseunknown();
			}
			x.tag = null;
			// The required-attribute error names this class's type.
			if(!bHasDEST) throw new XmlScanException(Error.MISSING_REQUIRED_ATTRIBUTE, "BSW-DIRECT-CALL-POINTCALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF", x.pcend);
			bScanEndTag = true;
			if(*((ushort*)x.pc+x.cur) == (ushort)'>')
				x.cur++;
			else
				bScanEndTag = x.__traverseendtag();
			if(bScanEndTag)
			{
				string _s = x.__scaninsidetext();
				// As in the first class, Value stays null when no text is read.
				y.m_Value = _s + x.scanrest();
				x.traversespaces();
			}
			else
			{
				x.traversespaces();
			}
			return y;
		}
	}
}
