/*
 * Serializes and parses five simple XML element types, each holding one value plus optional S and
 * T attribute strings kept in m_S and m_T. Writing goes from ToXml to ToXmlInternal, which
 * reserves writer capacity and then emits the start tag, the escaped attributes, the value and the
 * end tag. An xsi:type attribute is added only when the expected type differs. Reading goes from
 * FromXml to a static Create method, which walks the start tag's attributes directly in the
 * scanner's UTF-16 buffer and then reads the content. The enumeration types map their value
 * through an EnumTables literal array in both directions, while INTEGER and IP4_ADDRESS_STRING
 * keep their content as raw text.
 */
using ValreRex.Xml.Dialects.File_BAS_Elements;
using System;

namespace ValreRex.ASLL
{
	/// <summary>
	/// I-SIGNAL-TYPE-ENUM
	/// </summary>
	public partial class I_SIGNAL_TYPE_ENUM : ARObjectBase
	{
		/// <summary>Value</summary>
		protected I_SIGNAL_TYPE_ENUM__SIMPLE	m_Value;
		/// <summary>Value</summary>
		public I_SIGNAL_TYPE_ENUM__SIMPLE Value
		{
			// No check is made on set: any numeric value can be stored, and values of 2 or more
			// later serialize as empty content.
			get => m_Value; set => m_Value = value;
		}
		
		/// <summary>
		/// Runs ToolboxCheck.Ensure first, then writes the element and ends it with CR LF;
		/// ToXmlInternal writes no line break of its own.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToolboxCheck.Ensure();
			
			this.ToXmlInternal(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		
		internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: five plus the tag length, five plus eight per character of S and
			// of T, 18 (the length of the type name), and 12. For a 10-character tag, a
			// 3-character S and a null T: 5+10+5+24+5+0+18+12 = 79.
			int nLen = (int)(
				5 + sTag.Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 18
				+ 12
				);

			sbXml.EnsureCapacity((uint)nLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// Passing "I-SIGNAL-TYPE-ENUM" as sType omits the attribute; any other sType, null
			// included, writes it.
			if(sType != "I-SIGNAL-TYPE-ENUM")
			{
				sbXml.Write(" xsi:type=\"I-SIGNAL-TYPE-ENUM\"");
			}
			// S and T are written only when non-null, S always before T, so an empty string still
			// produces an empty attribute.
			if(m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if(m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// Only indices 0 and 1 are read from this literal table; for values of 2 or more, the
			// element is written with empty content.
			if((int)m_Value < 2)
			{
				sbXml.WriteLiteral(EnumTables.Literals.I_SIGNAL_TYPE_ENUM[(int)m_Value]);
			}
			sbXml.WriteEndTag(sTag);
		}
		
		/// <summary>
		/// The scanner is built on sXml with the expected element name and is disposed by the using
		/// block even if parsing throws; the end-tag flag from Create is discarded.
		/// </summary>
		public static I_SIGNAL_TYPE_ENUM FromXml(string sXml)
		{
			ToolboxCheck.Ensure();
			
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "I-SIGNAL-TYPE-ENUM", false))
			{
				bool bScanEndTag;
				return CreateI_SIGNAL_TYPE_ENUM(s, out bScanEndTag);
			}
		}
		
		/// <summary>
		/// Expects the scanner to sit past the element name inside the start tag, since it starts
		/// by reading attributes; with no attributes and no content, it returns an object whose
		/// fields keep their defaults.
		/// </summary>
		internal static unsafe I_SIGNAL_TYPE_ENUM CreateI_SIGNAL_TYPE_ENUM(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			I_SIGNAL_TYPE_ENUM obj = new I_SIGNAL_TYPE_ENUM();
			// These flags record whether S and T were already seen, so a repeat throws instead of
			// overwriting the first value.
			bool flagS = false;
			bool flagT = false;
			
			while(true)
			{
				s.SkipWhitespace();
				// Two characters must be buffered because each test below reads two UTF-16 code
				// units at once; the byte address is Offset * 2 because Offset counts characters.
				s.EnsureCapacity(2);
				s.Action = "S";
				// Reads the next two characters as one 32-bit value and compares them with the S
				// attribute's leading pair in a single step; on a match, the offset moves past
				// both so ScanAttributeValue starts at the value.
				if(*(uint*)((byte*)s.Buffer + s.Offset * 2) == 0x003D0053u)
				{
					s.Offset += 2;
					// A second S throws XmlScanException with AttributeOccursMoreThanOnce and the
					// current line number, before its value is read.
					if(flagS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccursMoreThanOnce, "S", s.LineNumber);
					obj.m_S = s.ScanAttributeValue();
					flagS = true;
				}
				else
				{
					s.Action = "T";
					if(*(uint*)((byte*)s.Buffer + s.Offset * 2) == 0x003D0054u)
					{
						s.Offset += 2;
						if(flagT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccursMoreThanOnce, "T", s.LineNumber);
						obj.m_T = s.ScanAttributeValue();
						flagT = true;
					}
					else
					{
						// The loop ends only at '>' or at '/>'; the '/' case also checks the
						// following character, so a lone '/' does not end the tag.
						if(*(ushort*)((byte*)s.Buffer + s.Offset * 2) == '>'
						||(*(ushort*)((byte*)s.Buffer + s.Offset * 2) == '/'
							&& *(ushort*)((byte*)s.Buffer + (s.Offset+1) * 2) == '>'
						)
							) break;
						// Any attribute other than S and T goes to ScanAttribute, and nothing from
						// it is stored on obj.
						s.ScanAttribute();
					}
				}
			}
			s.Action = null;
			// When the tag closes with '>', the offset steps past it and content is read;
			// otherwise the tag ended with '/>' and the result of ScanEndTag decides whether
			// content is read.
			bScanEndTag = true;
			if(*(ushort*)((byte*)s.Buffer + s.Offset * 2) == '>')
				s.Offset += 1;
			else bScanEndTag = s.ScanEndTag();
			
			// When false, m_Value keeps its default enum value of zero and only whitespace is
			// skipped.
			if(bScanEndTag)
			{
				s.SkipWhitespace();
				// The result is cast straight to the enum, the same number ToXmlInternal uses to
				// index this table, so a round trip holds only while the enum and table order
				// agree.
				obj.m_Value = (I_SIGNAL_TYPE_ENUM__SIMPLE)s.ScanSimpleValue(EnumTables.Literals.I_SIGNAL_TYPE_ENUM);
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return obj;
		}
	}
	/// <summary>
	/// IKE-AUTHENTICATION-METHOD-ENUM
	/// </summary>
	public partial class IKE_AUTHENTICATION_METHOD_ENUM : ARObjectBase
	{
		/// <summary>Value</summary>
		protected IKE_AUTHENTICATION_METHOD_ENUM__SIMPLE	m_Value;
		/// <summary>Value</summary>
		public IKE_AUTHENTICATION_METHOD_ENUM__SIMPLE Value
		{
			get => m_Value; set => m_Value = value;
		}
		
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToolboxCheck.Ensure();
			
			this.ToXmlInternal(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		
		internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Same estimate as the other enum types, with 30 as the length of
			// "IKE-AUTHENTICATION-METHOD-ENUM"; a 4-character tag with S and T null gives
			// 5+4+5+5+30+12 = 61.
			int nLen = (int)(
				5 + sTag.Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 30
				+ 12
				);

			sbXml.EnsureCapacity((uint)nLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			if(sType != "IKE-AUTHENTICATION-METHOD-ENUM")
			{
				sbXml.Write(" xsi:type=\"IKE-AUTHENTICATION-METHOD-ENUM\"");
			}
			if(m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if(m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// This table is also read only at indices 0 and 1.
			if((int)m_Value < 2)
			{
				sbXml.WriteLiteral(EnumTables.Literals.IKE_AUTHENTICATION_METHOD_ENUM[(int)m_Value]);
			}
			sbXml.WriteEndTag(sTag);
		}
		
		public static IKE_AUTHENTICATION_METHOD_ENUM FromXml(string sXml)
		{
			ToolboxCheck.Ensure();
			
			// The element name given to the scanner is the same string that ToXmlInternal compares
			// sType against.
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "IKE-AUTHENTICATION-METHOD-ENUM", false))
			{
				bool bScanEndTag;
				return CreateIKE_AUTHENTICATION_METHOD_ENUM(s, out bScanEndTag);
			}
		}
		
		internal static unsafe IKE_AUTHENTICATION_METHOD_ENUM CreateIKE_AUTHENTICATION_METHOD_ENUM(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			IKE_AUTHENTICATION_METHOD_ENUM obj = new IKE_AUTHENTICATION_METHOD_ENUM();
			bool flagS = false;
			bool flagT = false;
			
			while(true)
			{
				s.SkipWhitespace();
				s.EnsureCapacity(2);
				s.Action = "S";
				if(*(uint*)((byte*)s.Buffer + s.Offset * 2) == 0x003D0053u)
				{
					// Offset counts characters, so adding 2 moves past both matched characters,
					// which are four bytes in the buffer.
					s.Offset += 2;
					if(flagS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccursMoreThanOnce, "S", s.LineNumber);
					obj.m_S = s.ScanAttributeValue();
					flagS = true;
				}
				else
				{
					s.Action = "T";
					if(*(uint*)((byte*)s.Buffer + s.Offset * 2) == 0x003D0054u)
					{
						s.Offset += 2;
						if(flagT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccursMoreThanOnce, "T", s.LineNumber);
						obj.m_T = s.ScanAttributeValue();
						flagT = true;
					}
					else
					{
						if(*(ushort*)((byte*)s.Buffer + s.Offset * 2) == '>'
						||(*(ushort*)((byte*)s.Buffer + s.Offset * 2) == '/'
							&& *(ushort*)((byte*)s.Buffer + (s.Offset+1) * 2) == '>'
						)
							) break;
						s.ScanAttribute();
					}
				}
			}
			s.Action = null;
			bScanEndTag = true;
			if(*(ushort*)((byte*)s.Buffer + s.Offset * 2) == '>')
				s.Offset += 1;
			else bScanEndTag = s.ScanEndTag();
			
			if(bScanEndTag)
			{
				s.SkipWhitespace();
				obj.m_Value = (IKE_AUTHENTICATION_METHOD_ENUM__SIMPLE)s.ScanSimpleValue(EnumTables.Literals.IKE_AUTHENTICATION_METHOD_ENUM);
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return obj;
		}
	}
	/// <summary>
	/// INTEGER
	/// </summary>
	public partial class INTEGER : ARObjectBase
	{
		/// <summary>Value</summary>
		protected string	m_Value;
		/// <summary>Value</summary>
		public string Value
		{
			// Kept as text: nothing here checks that it is numeric, and null means the element has
			// no content.
			get => m_Value; set => m_Value = value;
		}
		
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToolboxCheck.Ensure();
			
			this.ToXmlInternal(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		
		internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The constant 7 equals the length of "INTEGER", the type name written in xsi:type.
			int nLen = (int)(
				5 + sTag.Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 7
				+ 12
				);

			sbXml.EnsureCapacity((uint)nLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			if(sType != "INTEGER")
			{
				sbXml.Write(" xsi:type=\"INTEGER\"");
			}
			if(m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if(m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// Null writes empty content; any other string, empty included, goes through
			// WriteEscaped.
			if(m_Value != null)
			{
				sbXml.WriteEscaped(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}
		
		public static INTEGER FromXml(string sXml)
		{
			ToolboxCheck.Ensure();
			
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "INTEGER", false))
			{
				bool bScanEndTag;
				return CreateINTEGER(s, out bScanEndTag);
			}
		}
		
		internal static unsafe INTEGER CreateINTEGER(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			INTEGER obj = new INTEGER();
			bool flagS = false;
			bool flagT = false;
			
			while(true)
			{
				s.SkipWhitespace();
				s.EnsureCapacity(2);
				s.Action = "S";
				if(*(uint*)((byte*)s.Buffer + s.Offset * 2) == 0x003D0053u)
				{
					s.Offset += 2;
					if(flagS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccursMoreThanOnce, "S", s.LineNumber);
					obj.m_S = s.ScanAttributeValue();
					flagS = true;
				}
				else
				{
					s.Action = "T";
					if(*(uint*)((byte*)s.Buffer + s.Offset * 2) == 0x003D0054u)
					{
						s.Offset += 2;
						if(flagT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccursMoreThanOnce, "T", s.LineNumber);
						obj.m_T = s.ScanAttributeValue();
						flagT = true;
					}
					else
					{
						if(*(ushort*)((byte*)s.Buffer + s.Offset * 2) == '>'
						||(*(ushort*)((byte*)s.Buffer + s.Offset * 2) == '/'
							&& *(ushort*)((byte*)s.Buffer + (s.Offset+1) * 2) == '>'
						)
							) break;
						s.ScanAttribute();
					}
				}
			}
			s.Action = null;
			bScanEndTag = true;
			if(*(ushort*)((byte*)s.Buffer + s.Offset * 2) == '>')
				s.Offset += 1;
			else bScanEndTag = s.ScanEndTag();
			
			if(bScanEndTag)
			{
				// Character data is read in two parts and concatenated, with no SkipWhitespace
				// before it, unlike the enum types. Concatenation turns a null part into empty, so
				// m_Value is null only when this branch is skipped.
				string s1 = s.ScanCharData();
				obj.m_Value = s1 + s.ScanCharDataRest();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return obj;
		}
	}
	/// <summary>
	/// INTERVAL-TYPE-ENUM
	/// </summary>
	public class INTERVAL_TYPE_ENUM : ARObjectBase
	{
		/// <summary>Value</summary>
		protected INTERVAL_TYPE_ENUM__SIMPLE	m_Value;
		/// <summary>Value</summary>
		public INTERVAL_TYPE_ENUM__SIMPLE Value
		{
			get => m_Value; set => m_Value = value;
		}
		
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToolboxCheck.Ensure();
			
			this.ToXmlInternal(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		
		internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// With a 1-character tag, S "ab" and T null: 5+1+5+16+5+0+18+12 = 62.
			int nLen = (int)(
				5 + sTag.Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 18
				+ 12
				);

			sbXml.EnsureCapacity((uint)nLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			if(sType != "INTERVAL-TYPE-ENUM")
			{
				sbXml.Write(" xsi:type=\"INTERVAL-TYPE-ENUM\"");
			}
			if(m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if(m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// This table is read at indices 0 to 2, so values of 3 or more leave the content
			// empty.
			if((int)m_Value < 3)
			{
				sbXml.WriteLiteral(EnumTables.Literals.INTERVAL_TYPE_ENUM[(int)m_Value]);
			}
			sbXml.WriteEndTag(sTag);
		}
		
		public static INTERVAL_TYPE_ENUM FromXml(string sXml)
		{
			ToolboxCheck.Ensure();
			
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "INTERVAL-TYPE-ENUM", false))
			{
				bool bScanEndTag;
				return CreateINTERVAL_TYPE_ENUM(s, out bScanEndTag);
			}
		}
		
		/// <summary>
		/// Attribute handling matches the other Create methods; only the literal table and result
		/// type differ.
		/// </summary>
		internal static unsafe INTERVAL_TYPE_ENUM CreateINTERVAL_TYPE_ENUM(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			INTERVAL_TYPE_ENUM obj = new INTERVAL_TYPE_ENUM();
			bool flagS = false;
			bool flagT = false;
			
			while(true)
			{
				s.SkipWhitespace();
				s.EnsureCapacity(2);
				s.Action = "S";
				if(*(uint*)((byte*)s.Buffer + s.Offset * 2) == 0x003D0053u)
				{
					s.Offset += 2;
					if(flagS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccursMoreThanOnce, "S", s.LineNumber);
					obj.m_S = s.ScanAttributeValue();
					flagS = true;
				}
				else
				{
					s.Action = "T";
					if(*(uint*)((byte*)s.Buffer + s.Offset * 2) == 0x003D0054u)
					{
						s.Offset += 2;
						if(flagT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccursMoreThanOnce, "T", s.LineNumber);
						obj.m_T = s.ScanAttributeValue();
						flagT = true;
					}
					else
					{
						if(*(ushort*)((byte*)s.Buffer + s.Offset * 2) == '>'
						||(*(ushort*)((byte*)s.Buffer + s.Offset * 2) == '/'
							&& *(ushort*)((byte*)s.Buffer + (s.Offset+1) * 2) == '>'
						)
							) break;
						s.ScanAttribute();
					}
				}
			}
			s.Action = null;
			bScanEndTag = true;
			if(*(ushort*)((byte*)s.Buffer + s.Offset * 2) == '>')
				s.Offset += 1;
			else bScanEndTag = s.ScanEndTag();
			
			if(bScanEndTag)
			{
				s.SkipWhitespace();
				obj.m_Value = (INTERVAL_TYPE_ENUM__SIMPLE)s.ScanSimpleValue(EnumTables.Literals.INTERVAL_TYPE_ENUM);
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return obj;
		}
	}
	/// <summary>
	/// IP4-ADDRESS-STRING
	/// </summary>
	public partial class IP4_ADDRESS_STRING : ARObjectBase
	{
		/// <summary>Value</summary>
		protected string	m_Value;
		/// <summary>Value</summary>
		public string Value
		{
			// Held as plain text; the address format is not checked on set or during parsing here.
			get => m_Value; set => m_Value = value;
		}
		
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToolboxCheck.Ensure();
			
			this.ToXmlInternal(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		
		internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// 18 again equals the type-name length, here of "IP4-ADDRESS-STRING".
			int nLen = (int)(
				5 + sTag.Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 18
				+ 12
				);

			sbXml.EnsureCapacity((uint)nLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			if(sType != "IP4-ADDRESS-STRING")
			{
				sbXml.Write(" xsi:type=\"IP4-ADDRESS-STRING\"");
			}
			if(m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if(m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// As with INTEGER, a null value writes an empty element while an empty string is still
			// passed to WriteEscaped.
			if(m_Value != null)
			{
				sbXml.WriteEscaped(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}
		
		public static IP4_ADDRESS_STRING FromXml(string sXml)
		{
			ToolboxCheck.Ensure();
			
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "IP4-ADDRESS-STRING", false))
			{
				bool bScanEndTag;
				return CreateIP4_ADDRESS_STRING(s, out bScanEndTag);
			}
		}
		
		internal static unsafe IP4_ADDRESS_STRING CreateIP4_ADDRESS_STRING(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			IP4_ADDRESS_STRING obj = new IP4_ADDRESS_STRING();
			bool flagS = false;
			bool flagT = false;
			
			while(true)
			{
				s.SkipWhitespace();
				s.EnsureCapacity(2);
				s.Action = "S";
				if(*(uint*)((byte*)s.Buffer + s.Offset * 2) == 0x003D0053u)
				{
					s.Offset += 2;
					if(flagS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccursMoreThanOnce, "S", s.LineNumber);
					obj.m_S = s.ScanAttributeValue();
					flagS = true;
				}
				else
				{
					s.Action = "T";
					if(*(uint*)((byte*)s.Buffer + s.Offset * 2) == 0x003D0054u)
					{
						s.Offset += 2;
						if(flagT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccursMoreThanOnce, "T", s.LineNumber);
						obj.m_T = s.ScanAttributeValue();
						flagT = true;
					}
					else
					{
						if(*(ushort*)((byte*)s.Buffer + s.Offset * 2) == '>'
						||(*(ushort*)((byte*)s.Buffer + s.Offset * 2) == '/'
							&& *(ushort*)((byte*)s.Buffer + (s.Offset+1) * 2) == '>'
						)
							) break;
						s.ScanAttribute();
					}
				}
			}
			s.Action = null;
			bScanEndTag = true;
			if(*(ushort*)((byte*)s.Buffer + s.Offset * 2) == '>')
				s.Offset += 1;
			else bScanEndTag = s.ScanEndTag();
			
			if(bScanEndTag)
			{
				// The raw character data becomes Value without any check that it forms an address.
				string s1 = s.ScanCharData();
				obj.m_Value = s1 + s.ScanCharDataRest();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return obj;
		}
	}
}
