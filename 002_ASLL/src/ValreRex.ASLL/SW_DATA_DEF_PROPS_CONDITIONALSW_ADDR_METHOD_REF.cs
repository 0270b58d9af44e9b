/*
 * Two partial classes that each write and read one XML element with a required enumerated DEST
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content.
 * The classes differ only in the enum type, its string table, the type name and the expected tag.
 * ToXml checks the lock and then calls WriteXml, which reserves buffer space and emits the start
 * tag, the attributes, the text and the end tag. FromXml opens a scanner and calls FromScan, which
 * matches attribute names by comparing raw UTF-16 characters as packed integers, rejects
 * duplicates, skips unknown attributes, requires DEST and then reads the text content.
 */
using Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPS_CONDITIONALSW_ADDR_METHOD_REF;
namespace ValreRex.ASLL
{
	using ValreRex.Xml.Helper;
	using ValreRex.Xml;

	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	public partial class SW_DATA_DEF_PROPS_CONDITIONALSW_ADDR_METHOD_REF : ARRefBase
	{
		#region fields
		
		// @XmlAttribute()
		protected SW_ADDR_METHOD__SUBTYPES_ENUM m_DEST;
		
		// @XmlValue()
		protected string m_Value;
		
		#endregion
		
		#region properties
		
		/// <summary>
		/// (@XmlAttribute())
		/// </summary>
		public SW_ADDR_METHOD__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		
		/// <summary>
		/// (@XmlValue())
		/// </summary>
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		
		#endregion
		
		#region code
		/// <summary>
		/// The element goes out through WriteXml and is followed by CRLF, after the unlocked
		/// assertion has passed.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LockCheck.AssertUnlocked();
			WriteXml(sbXml, sTag, sType);
			sbXml.AppendText("\r\n");
		}

		/// <summary>
		/// sTag is the element name to write; sType is the type name the caller expects, and any
		/// other value makes the writer add an xsi:type attribute naming this class's type.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Buffer space is reserved once up front as fixed amounts plus eight characters per
			// character of each non-null optional string; for example, tag "X" with only m_S =
			// "ab" gives 5+1+8+14+5+16+5+8+19+9+47+12 = 149.
			var l = 5 + sTag.Length + 8 + 14 + 5 + (m_S == null?0:m_S.Length * 8) + 5 + (m_T == null?0:m_T.Length * 8) + 8 + (m_BASE == null?0:m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null?0:m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null?0:m_INDEX.Length * 8) + 47 + 12;
			sbXml.ReserveSize((uint)l);
			
			sbXml.AppendChar('<');
			sbXml.AppendText(sTag);
			if (sType != "SW-DATA-DEF-PROPS-CONDITIONALSW-ADDR-METHOD-REF") sbXml.AppendText(" xsi:type=\"SW-DATA-DEF-PROPS-CONDITIONALSW-ADDR-METHOD-REF\"");
			
			// DEST is written on every call because FromScan rejects an element without it; the
			// enum text is filled in only when the value is below 1, and otherwise the quotes stay
			// empty.
			sbXml.AppendText(" DEST=\"");
			if ((int)m_DEST < 1) sbXml.AppendText(EnumStrings.SW_ADDR_METHOD__SUBTYPES_ENUM__strings[(int)m_DEST]);
			sbXml.AppendChar('"');
			
			// Each optional attribute is written only when non-null, in a fixed order; an empty
			// string still writes the attribute with empty quotes, so null and "" stay distinct.
			if (!(m_S == null))
			{
				sbXml.AppendText(" S=\"");
				sbXml.AppendString(m_S);
				sbXml.AppendChar('"');
			}
			if (!(m_T == null))
			{
				sbXml.AppendText(" T=\"");
				sbXml.AppendString(m_T);
				sbXml.AppendChar('"');
			}
			if (!(m_BASE == null))
			{
				sbXml.AppendText(" BASE=\"");
				sbXml.AppendString(m_BASE);
				sbXml.AppendChar('"');
			}
			if (!(m_BLUEPRINT_VALUE == null))
			{
				sbXml.AppendText(" BLUEPRINT-VALUE=\"");
				sbXml.AppendString(m_BLUEPRINT_VALUE);
				sbXml.AppendChar('"');
			}
			if (!(m_INDEX == null))
			{
				sbXml.AppendText(" INDEX=\"");
				sbXml.AppendString(m_INDEX);
				sbXml.AppendChar('"');
			}
			sbXml.AppendChar('>');
			// A null Value leaves the element body empty between '>' and the end tag.
			if (!(m_Value == null)) sbXml.AppendString(m_Value);
			sbXml.AppendEndTagOptimized(sTag);
		}
		/// <summary>
        /// read a XML stream
        /// </summary>
        public static SW_DATA_DEF_PROPS_CONDITIONALSW_ADDR_METHOD_REF FromXml(string sXml)
        {
			LockCheck.AssertUnlocked();
			// The scanner is given the expected element name and is disposed when FromScan
			// returns; the end-tag flag is discarded because no enclosing parser needs it.
			using (var s = new Scan(sXml, "SW-ADDR-METHOD-REF", overloadSwitch: false))
			{
				return FromScan(s, out _);
			}
		}
		
		/// <summary>
		/// Expects the scanner positioned among the start tag's attributes, reads them in any
		/// order, and reports through bScanEndTag whether content was read after the start tag.
		/// </summary>
		internal static unsafe SW_DATA_DEF_PROPS_CONDITIONALSW_ADDR_METHOD_REF FromScan(Scan s, out bool bScanEndTag)
		{
			var me = new SW_DATA_DEF_PROPS_CONDITIONALSW_ADDR_METHOD_REF();
			// One seen-flag per attribute: a second occurrence throws, and DEST's flag is also
			// checked after the loop to require that attribute.
			bool bFirst_DEST = false;
			bool bFirst_S = false;
			bool bFirst_T = false;
			bool bFirst_BASE = false;
			bool bFirst_BLUEPRINT_VALUE = false;
			bool bFirst_INDEX = false;
			
			for(;;)
			{
				s.SkipWhitespace();
				// At least 16 characters from the position are requested because the longest test
				// reads 16 characters at once.
				s.ReserveSize(16);
				char* p = s.Buffer + s.Position;
				// CurrentAttribute names the attribute being tested at each step and is cleared
				// after the loop.
				s.CurrentAttribute = "DEST";
				// One long holds four UTF-16 characters, with the first character in the lowest
				// bits as in little-endian memory; the difference is zero only when "DEST"
				// matches, and ORing in p[4]-'=' keeps the result zero only for "DEST=". The p[1]
				// test is a cheap one-character filter.
				if (p[1] == 'E' && (*(long*)p - ('D' | 'E' << 16 | (long)'S' << 32 | (long)'T' << 48) | (long)(uint)(p[4] - '=')) == 0)
				{
					// Skips "DEST=" so ReadEnumAttribute starts at the quoted value and maps it
					// through the string table.
					s.Position += 5;
					if (bFirst_DEST) throw new XmlScanException(Error.ExpectingBeginOfTag, "DEST", s.Location);
					me.m_DEST = (SW_ADDR_METHOD__SUBTYPES_ENUM) s.ReadEnumAttribute(EnumStrings.SW_ADDR_METHOD__SUBTYPES_ENUM__strings);
					bFirst_DEST = true;
					continue;
				}
				s.CurrentAttribute = "S";
				// "S=" is compared as one 32-bit value; because '=' is required at p[1], a longer
				// name that starts with S does not match.
				if (*(uint*)p == (uint)('S' | '=' << 16))
				{
					s.Position += 2;
					if (bFirst_S) throw new XmlScanException(Error.ExpectingBeginOfTag, "S", s.Location);
					me.m_S = s.ReadAttributeValue();
					bFirst_S = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (*(uint*)p == (uint)('T' | '=' << 16))
				{
					s.Position += 2;
					if (bFirst_T) throw new XmlScanException(Error.ExpectingBeginOfTag, "T", s.Location);
					me.m_T = s.ReadAttributeValue();
					bFirst_T = true;
					continue;
				}
				s.CurrentAttribute = "BASE";
				if (p[1] == 'A' && (*(long*)p - ('B' | 'A' << 16 | (long)'S' << 32 | (long)'E' << 48) | (long)(uint)(p[4] - '=')) == 0)
				{
					s.Position += 5;
					if (bFirst_BASE) throw new XmlScanException(Error.ExpectingBeginOfTag, "BASE", s.Location);
					me.m_BASE = s.ReadAttributeValue();
					bFirst_BASE = true;
					continue;
				}
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				// Four loads cover all 16 characters of "BLUEPRINT-VALUE=", which is why Position
				// advances by 16.
				if (p[1] == 'L' && (*(long*)p - ('B' | 'L' << 16 | (long)'U' << 32 | (long)'E' << 48) | *(long*)(p + 4) - ('P' | 'R' << 16 | (long)'I' << 32 | (long)'N' << 48) | *(long*)(p + 8) - ('T' | '-' << 16 | (long)'V' << 32 | (long)'A' << 48) | *(long*)(p + 12) - ('L' | 'U' << 16 | (long)'E' << 32 | (long)'=' << 48)) == 0)
				{
					s.Position += 16;
					if (bFirst_BLUEPRINT_VALUE) throw new XmlScanException(Error.ExpectingBeginOfTag, "BLUEPRINT-VALUE", s.Location);
					me.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					bFirst_BLUEPRINT_VALUE = true;
					continue;
				}
				s.CurrentAttribute = "INDEX";
				// "INDE" is checked as a long and "X=" as a uint; widening that difference without
				// sign extension keeps any mismatch nonzero, and a match advances Position by 6.
				if (p[1] == 'N' && (*(long*)p - ('I' | 'N' << 16 | (long)'D' << 32 | (long)'E' << 48) | (long)(ulong)(*(uint*)(p + 4) - (uint)('X' | '=' << 16))) == 0)
				{
					s.Position += 6;
					if (bFirst_INDEX) throw new XmlScanException(Error.ExpectingBeginOfTag, "INDEX", s.Location);
					me.m_INDEX = s.ReadAttributeValue();
					bFirst_INDEX = true;
					continue;
				}
				// && binds tighter than ||, so this stops at '>' or "/>"; any other unmatched
				// attribute is passed over by SkipAttribute and ignored.
				if (p[0] == '>' || p[0] == '/' && p[1] == '>')
					break;
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
      
			// The error names the element type, not the missing attribute.
			if (!bFirst_DEST) throw new XmlScanException(Error.ExpectedAttribute, "SW-DATA-DEF-PROPS-CONDITIONALSW-ADDR-METHOD-REF", s.Location);
      
			
			bScanEndTag = true;
			
			// A '>' at the position means content follows; otherwise ScanStartTagEnd consumes the
			// end of the tag, and its result decides whether text is read.
			if (s.Buffer[s.Position] == '>') s.Position += 1;
			else bScanEndTag = s.ScanStartTagEnd();
			if (bScanEndTag)
			{
				// Text is read in two parts and concatenated; when bScanEndTag is false, m_Value
				// stays null.
				string v = s.ReadText();
				me.m_Value = v + s.ReadRemainingText();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			// The returned bScanEndTag tells the caller whether content was read after the start
			// tag.
			return me;
		}
		#endregion
	}

	public partial class SW_DATA_DEF_PROPS_CONDITIONALBASE_TYPE_REF : ARRefBase
	{
		#region fields
		
		// @XmlAttribute()
		// so this one encodes the BASE-TYPE field(s) inside as enum
		protected SW_BASE_TYPE__SUBTYPES_ENUM m_DEST;
		
		// @XmlValue()
		protected string m_Value;
		
		#endregion
		
		#region properties
		
		/// <summary>
		/// (@XmlAttribute()
		/// so this one encodes the BASE-TYPE field(s) inside as enum)
		/// </summary>
		public SW_BASE_TYPE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		
		/// <summary>
		/// (@XmlValue())
		/// </summary>
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		
		#endregion
		
		#region code
		/// <summary>
		/// This works the same way as the method-ref ToXml.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LockCheck.AssertUnlocked();
			WriteXml(sbXml, sTag, sType);
			sbXml.AppendText("\r\n");
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This estimate matches the method-ref writer except that 12 and 42 replace 14 and 47;
			// tag "X" with only m_S = "ab" gives 142.
			var l = 5 + sTag.Length + 8 + 12 + 5 + (m_S == null?0:m_S.Length * 8) + 5 + (m_T == null?0:m_T.Length * 8) + 8 + (m_BASE == null?0:m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null?0:m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null?0:m_INDEX.Length * 8) + 42 + 12;
			sbXml.ReserveSize((uint)l);
			
			sbXml.AppendChar('<');
			sbXml.AppendText(sTag);
			// Only this class's type name suppresses the xsi:type attribute.
			if (sType != "SW-DATA-DEF-PROPS-CONDITIONALBASE-TYPE-REF") sbXml.AppendText(" xsi:type=\"SW-DATA-DEF-PROPS-CONDITIONALBASE-TYPE-REF\"");
			
			sbXml.AppendText(" DEST=\"");
			// DEST text comes from the base-type enum string table under the same below-1
			// condition.
			if ((int)m_DEST < 1) sbXml.AppendText(EnumStrings.SW_BASE_TYPE__SUBTYPES_ENUM__strings[(int)m_DEST]);
			sbXml.AppendChar('"');
			
			if (!(m_S == null))
			{
				sbXml.AppendText(" S=\"");
				sbXml.AppendString(m_S);
				sbXml.AppendChar('"');
			}
			if (!(m_T == null))
			{
				sbXml.AppendText(" T=\"");
				sbXml.AppendString(m_T);
				sbXml.AppendChar('"');
			}
			if (!(m_BASE == null))
			{
				sbXml.AppendText(" BASE=\"");
				sbXml.AppendString(m_BASE);
				sbXml.AppendChar('"');
			}
			if (!(m_BLUEPRINT_VALUE == null))
			{
				sbXml.AppendText(" BLUEPRINT-VALUE=\"");
				sbXml.AppendString(m_BLUEPRINT_VALUE);
				sbXml.AppendChar('"');
			}
			if (!(m_INDEX == null))
			{
				sbXml.AppendText(" INDEX=\"");
				sbXml.AppendString(m_INDEX);
				sbXml.AppendChar('"');
			}
			sbXml.AppendChar('>');
			if (!(m_Value == null)) sbXml.AppendString(m_Value);
			sbXml.AppendEndTagOptimized(sTag);
		}
		/// <summary>
        /// read a XML stream
        /// </summary>
        public static SW_DATA_DEF_PROPS_CONDITIONALBASE_TYPE_REF FromXml(string sXml)
        {
			LockCheck.AssertUnlocked();
			// The scanner expects the BASE-TYPE-REF element name.
			using (var s = new Scan(sXml, "BASE-TYPE-REF", overloadSwitch: false))
			{
				return FromScan(s, out _);
			}
		}
		
		/// <summary>
		/// The parse steps are identical to the method-ref FromScan; only the enum cast and the
		/// table used for DEST differ.
		/// </summary>
		internal static unsafe SW_DATA_DEF_PROPS_CONDITIONALBASE_TYPE_REF FromScan(Scan s, out bool bScanEndTag)
		{
			var me = new SW_DATA_DEF_PROPS_CONDITIONALBASE_TYPE_REF();
			bool bFirst_DEST = false;
			bool bFirst_S = false;
			bool bFirst_T = false;
			bool bFirst_BASE = false;
			bool bFirst_BLUEPRINT_VALUE = false;
			bool bFirst_INDEX = false;
			
			for(;;)
			{
				s.SkipWhitespace();
				s.ReserveSize(16);
				char* p = s.Buffer + s.Position;
				s.CurrentAttribute = "DEST";
				// The same packed four-character match plus the '=' test is used for "DEST=".
				if (p[1] == 'E' && (*(long*)p - ('D' | 'E' << 16 | (long)'S' << 32 | (long)'T' << 48) | (long)(uint)(p[4] - '=')) == 0)
				{
					s.Position += 5;
					if (bFirst_DEST) throw new XmlScanException(Error.ExpectingBeginOfTag, "DEST", s.Location);
					// The enum value is the index that ReadEnumAttribute returns from the
					// base-type string table.
					me.m_DEST = (SW_BASE_TYPE__SUBTYPES_ENUM) s.ReadEnumAttribute(EnumStrings.SW_BASE_TYPE__SUBTYPES_ENUM__strings);
					bFirst_DEST = true;
					continue;
				}
				s.CurrentAttribute = "S";
				if (*(uint*)p == (uint)('S' | '=' << 16))
				{
					s.Position += 2;
					if (bFirst_S) throw new XmlScanException(Error.ExpectingBeginOfTag, "S", s.Location);
					me.m_S = s.ReadAttributeValue();
					bFirst_S = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (*(uint*)p == (uint)('T' | '=' << 16))
				{
					s.Position += 2;
					if (bFirst_T) throw new XmlScanException(Error.ExpectingBeginOfTag, "T", s.Location);
					me.m_T = s.ReadAttributeValue();
					bFirst_T = true;
					continue;
				}
				s.CurrentAttribute = "BASE";
				if (p[1] == 'A' && (*(long*)p - ('B' | 'A' << 16 | (long)'S' << 32 | (long)'E' << 48) | (long)(uint)(p[4] - '=')) == 0)
				{
					s.Position += 5;
					if (bFirst_BASE) throw new XmlScanException(Error.ExpectingBeginOfTag, "BASE", s.Location);
					me.m_BASE = s.ReadAttributeValue();
					bFirst_BASE = true;
					continue;
				}
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				// This is the 16-character "BLUEPRINT-VALUE=" match over four long loads.
				if (p[1] == 'L' && (*(long*)p - ('B' | 'L' << 16 | (long)'U' << 32 | (long)'E' << 48) | *(long*)(p + 4) - ('P' | 'R' << 16 | (long)'I' << 32 | (long)'N' << 48) | *(long*)(p + 8) - ('T' | '-' << 16 | (long)'V' << 32 | (long)'A' << 48) | *(long*)(p + 12) - ('L' | 'U' << 16 | (long)'E' << 32 | (long)'=' << 48)) == 0)
				{
					s.Position += 16;
					if (bFirst_BLUEPRINT_VALUE) throw new XmlScanException(Error.ExpectingBeginOfTag, "BLUEPRINT-VALUE", s.Location);
					me.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					bFirst_BLUEPRINT_VALUE = true;
					continue;
				}
				s.CurrentAttribute = "INDEX";
				// "INDEX=" is matched as one long plus one uint, and Position advances by 6 on a
				// match.
				if (p[1] == 'N' && (*(long*)p - ('I' | 'N' << 16 | (long)'D' << 32 | (long)'E' << 48) | (long)(ulong)(*(uint*)(p + 4) - (uint)('X' | '=' << 16))) == 0)
				{
					s.Position += 6;
					if (bFirst_INDEX) throw new XmlScanException(Error.ExpectingBeginOfTag, "INDEX", s.Location);
					me.m_INDEX = s.ReadAttributeValue();
					bFirst_INDEX = true;
					continue;
				}
				if (p[0] == '>' || p[0] == '/' && p[1] == '>')
					break;
				// Unknown attributes are skipped rather than rejected.
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
      
			// A missing DEST fails after every attribute has been scanned.
			if (!bFirst_DEST) throw new XmlScanException(Error.ExpectedAttribute, "SW-DATA-DEF-PROPS-CONDITIONALBASE-TYPE-REF", s.Location);
      
			
			bScanEndTag = true;
			
			if (s.Buffer[s.Position] == '>') s.Position += 1;
			else bScanEndTag = s.ScanStartTagEnd();
			if (bScanEndTag)
			{
				string v = s.ReadText();
				// m_Value is set only on this path; a start tag without content leaves it null.
				me.m_Value = v + s.ReadRemainingText();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return me;
		}
		#endregion
	}
}
