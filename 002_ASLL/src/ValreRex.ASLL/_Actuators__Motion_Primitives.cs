/*
 * Five ARObjectBase subclasses each hold one value plus optional S and T attribute strings, and
 * turn it into one XML element and back. Writing runs ToXml, then ToXml_00x0Ax00_, which reserves
 * space and writes the start tag with its attributes, the value text and the end tag; ToXml then
 * adds "\r\n". Reading runs the public FromXml(string), which opens an XmlScanner for the expected
 * element name and passes it to the internal FromXml overload. That overload walks the start tag's
 * attributes and then reads the content. AUTO_COLLECT_ENUM and BINDING_TIME_ENUM map their value
 * through a string table by index, while the other three keep the element text as a string.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File__Actuators__Motion_Primitives;
using System.Linq;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class AUTO_COLLECT_ENUM : ARObjectBase
	{
		/// <summary>
		/// On read this value is cast from what s.Enums returns for the string table. On write it
		/// indexes that same table, so the enum and the table must stay in the same order.
		/// </summary>
		protected AUTO_COLLECT_ENUM__SIMPLE  m_Value;
		public AUTO_COLLECT_ENUM__SIMPLE  Value{ get{ return m_Value; } set{ m_Value = value; }}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			HarmonyCheck.Check();
			// ToXml_00x0Ax00_ writes only the element; the line break after it comes from ToXml
			// alone.
			this.ToXml_00x0Ax00_(sbXml, sTag, sType);
			sbXml.W( "\r\n");
		}

		internal void ToXml_00x0Ax00_(
			 XmlStreamWriter sbXml
			,string sTag, string sType)
		{
			// Space estimate. The first 5 covers '<', '>', "</" and '>'. Each further 5 covers '
			// S="' or ' T="' plus the closing quote. 17 is the length of "AUTO-COLLECT-ENUM", and
			// 12 covers ' xsi:type=""'. Example: sTag "Item" (4), S length 3, T length 0 gives
			// 5+4+5+3+5+0+17+12 = 51.
			int iCalculate = 
				+ 5 + sTag.Length
				+ 5 + m_S_str_Length
				+ 5 + m_T_str_Length
				+ 17
				+ 12;
			sbXml.IncreaseResevse(( uint)iCalculate);
			sbXml.W( '<');
			sbXml.W( sTag);
			// The type attribute is added only when sType differs from this class's name. sType
			// "AUTO-COLLECT-ENUM" omits it, while null or any other name writes it.
			if( sType != "AUTO-COLLECT-ENUM")
			{
				sbXml.W( " xsi:type=\"AUTO-COLLECT-ENUM\"");
			}
			if( this.m_S != null)
			{
				sbXml.W( " S=\"");
				sbXml.UnsafeW( this.m_S);
				sbXml.W( '"');
			}
			if( this.m_T != null)
			{
				sbXml.W( " T=\"");
				sbXml.UnsafeW( this.m_T);
				sbXml.W( '"');
			}
			sbXml.W( '>');
			// Values below 3 are written as the table string at that index. A value of 3 or more
			// writes no content, giving "<tag ...></tag>" with just the attributes.
			if( m_Value < (AUTO_COLLECT_ENUM__SIMPLE)3)
			{
			sbXml.WU( ___AUTO__COLLECT__ENUM__SIMPLE.s_AUTO_COLLECT_ENUM__SIMPLE_500A7a_string[( int)m_Value]);
			}
			sbXml.W( "</");
			sbXml.W( sTag);
			sbXml.W( '>');
		}
		
		public static AUTO_COLLECT_ENUM FromXml(string sXml)
		{
			HarmonyCheck.Check();
			// The using block disposes the scanner once parsing returns. The end-tag flag is not
			// needed here and is dropped.
			using( XmlScanner scan = new XmlScanner( sXml, "AUTO-COLLECT-ENUM", false))
				{ return FromXml( scan, out bool bScanEndTag); }
		}

		/// <summary>
		/// Parses attributes and content at the scanner's current position. bScanEndTag is true
		/// when the start tag closed with '&gt;'; otherwise it holds what ScanElementEnd returned.
		/// Content is read only when it is true.
		/// </summary>
		internal unsafe static AUTO_COLLECT_ENUM FromXml( XmlScanner s, out bool bScanEndTag)
		{
			AUTO_COLLECT_ENUM o = new AUTO_COLLECT_ENUM();
			// These flags make a second S or T attribute throw XML_DUPLICATED_FIELD instead of
			// overwriting the first value.
			bool b_S_Set = false;
			bool b_T_Set = false;
			s.SkipWhiteSpaces();
			do
			{
				s.SkipWhiteSpaces();
				s.BasicChecks( 2);
				s.s_pAttrName = "S";
				// The text is read as 16-bit chars, so one uint read compares two chars at once.
				// 'S' (0x0053) in the low half and '=' (0x003d) in the high half give 0x003d0053.
				// On a match, ks moves past both chars and ToStr reads the quoted value.
				if( ( *( uint*)( s.kp + s.ks)) == ( 0x003d0053/* S= */))
				{
					s.ks += 2;
					if( b_S_Set)
						{ throw new XmlScanException( Error.XML_DUPLICATED_FIELD, "S", s.sXml); }
					o.m_S = s.ToStr();
					b_S_Set = true;
				}
				else
				{
					// If neither S= nor T= matches, the loop ends at '>' or at '/' followed by
					// '>'. Any other attribute is passed over by Skip2, so unknown attributes are
					// ignored rather than rejected.
					s.s_pAttrName = "T";
				if( ( *( uint*)( s.kp + s.ks)) == ( 0x003d0054/* T= */))
				{
					s.ks += 2;
					if( b_T_Set)
						{ throw new XmlScanException( Error.XML_DUPLICATED_FIELD, "T", s.sXml); }
					o.m_T = s.ToStr();
					b_T_Set = true;
				}
				else
				if( (( *( ushort*)( s.kp + s.ks)) == ( 0x3e/* >. */)
					|| (( ( *( ushort*)( s.kp + s.ks)) == ( 0x2f/* / */)
					&&( ( *( ushort*)( s.kp + s.ks + 1)) == ( 0x3e/* >. */))))))
					{ break;}
				else
					s.Skip2( out _);
				}
			} while( true);
			s.s_pAttrName = null;
			bScanEndTag = true;
			// After the loop, ks sits on '>' or on the '/' of "/>". A '>' is consumed and content
			// follows. Otherwise ScanElementEnd decides whether content is read.
			if( ( *( ushort*)( s.kp + s.ks)) == ( 0x3e/* >. */))
				s.ks++;
			else
				bScanEndTag = s.ScanElementEnd();
			if( bScanEndTag)
			{
				s.SkipWhiteSpaces();
				// When this branch is skipped, m_Value keeps 0, the default of a new object.
				o.m_Value = ( AUTO_COLLECT_ENUM__SIMPLE)s.Enums( ___AUTO__COLLECT__ENUM__SIMPLE.s_AUTO_COLLECT_ENUM__SIMPLE_500A7a_string);
				s.SkipWhiteSpaces();
			}
			else
				s.SkipWhiteSpaces();
			return o;
		}
	}

	public partial class AXIS_INDEX_TYPE : ARObjectBase
	{
		/// <summary>
		/// A null value writes an element with no text. A self-closing element on read leaves the
		/// value null.
		/// </summary>
		protected string  m_Value;
		public string Value{ get{ return m_Value; } set{ m_Value = value; }}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			HarmonyCheck.Check();
			this.ToXml_00x0Ax00_(sbXml, sTag, sType);
			sbXml.W( "\r\n");
		}

		internal void ToXml_00x0Ax00_(
			 XmlStreamWriter sbXml
			,string sTag, string sType)
		{
			// Same sum as the enum types, with 15 for the length of "AXIS-INDEX-TYPE".
			int iCalculate = 
				+ 5 + sTag.Length
				+ 5 + m_S_str_Length
				+ 5 + m_T_str_Length
				+ 15
				+ 12;
			sbXml.IncreaseResevse(( uint)iCalculate);
			sbXml.W( '<');
			sbXml.W( sTag);
			// Passing "AXIS-INDEX-TYPE" as sType suppresses the type attribute; any other value
			// writes it.
			if( sType != "AXIS-INDEX-TYPE")
			{
				sbXml.W( " xsi:type=\"AXIS-INDEX-TYPE\"");
			}
			if( this.m_S != null)
			{
				sbXml.W( " S=\"");
				sbXml.UnsafeW( this.m_S);
				sbXml.W( '"');
			}
			if( this.m_T != null)
			{
				sbXml.W( " T=\"");
				sbXml.UnsafeW( this.m_T);
				sbXml.W( '"');
			}
			sbXml.W( '>');
			if( m_Value != null)
			{
			sbXml.UnsafeW( m_Value);
			}
			sbXml.W( "</");
			sbXml.W( sTag);
			sbXml.W( '>');
		}
		
		public static AXIS_INDEX_TYPE FromXml(string sXml)
		{
			HarmonyCheck.Check();
			using( XmlScanner scan = new XmlScanner( sXml, "AXIS-INDEX-TYPE", false))
				{ return FromXml( scan, out bool bScanEndTag); }
		}

		internal unsafe static AXIS_INDEX_TYPE FromXml( XmlScanner s, out bool bScanEndTag)
		{
			AXIS_INDEX_TYPE o = new AXIS_INDEX_TYPE();
			bool b_S_Set = false;
			bool b_T_Set = false;
			s.SkipWhiteSpaces();
			do
			{
				s.SkipWhiteSpaces();
				s.BasicChecks( 2);
				s.s_pAttrName = "S";
				// Same two-char match as "S=". The scanner must stand on the attribute name here,
				// which the SkipWhiteSpaces call above ensures between attributes.
				if( ( *( uint*)( s.kp + s.ks)) == ( 0x003d0053/* S= */))
				{
					s.ks += 2;
					if( b_S_Set)
						{ throw new XmlScanException( Error.XML_DUPLICATED_FIELD, "S", s.sXml); }
					o.m_S = s.ToStr();
					b_S_Set = true;
				}
				else
				{
					s.s_pAttrName = "T";
				if( ( *( uint*)( s.kp + s.ks)) == ( 0x003d0054/* T= */))
				{
					s.ks += 2;
					if( b_T_Set)
						{ throw new XmlScanException( Error.XML_DUPLICATED_FIELD, "T", s.sXml); }
					o.m_T = s.ToStr();
					b_T_Set = true;
				}
				else
				if( (( *( ushort*)( s.kp + s.ks)) == ( 0x3e/* >. */)
					|| (( ( *( ushort*)( s.kp + s.ks)) == ( 0x2f/* / */)
					&&( ( *( ushort*)( s.kp + s.ks + 1)) == ( 0x3e/* >. */))))))
					{ break;}
				else
					s.Skip2( out _);
				}
			} while( true);
			s.s_pAttrName = null;
			bScanEndTag = true;
			if( ( *( ushort*)( s.kp + s.ks)) == ( 0x3e/* >. */))
				s.ks++;
			else
				bScanEndTag = s.ScanElementEnd();
			if( bScanEndTag)
			{
				// The value is the string built from s.s joined with the text
				// ScanStrWithoutCloseTag returns. Unlike the enum types, no SkipWhiteSpaces runs
				// before this read.
				string str_1 = new string( s.s);
				o.m_Value = str_1 + s.ScanStrWithoutCloseTag();
				s.SkipWhiteSpaces();
			}
			else
				s.SkipWhiteSpaces();
			return o;
		}
	}

	public partial class BASE_TYPE_ENCODING_STRING : ARObjectBase
	{
		protected string  m_Value;
		public string Value{ get{ return m_Value; } set{ m_Value = value; }}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			HarmonyCheck.Check();
			this.ToXml_00x0Ax00_(sbXml, sTag, sType);
			sbXml.W( "\r\n");
		}

		internal void ToXml_00x0Ax00_(
			 XmlStreamWriter sbXml
			,string sTag, string sType)
		{
			// 25 is the length of "BASE-TYPE-ENCODING-STRING". The 12 covers the ' xsi:type=""'
			// frame around it when that attribute is written.
			int iCalculate = 
				+ 5 + sTag.Length
				+ 5 + m_S_str_Length
				+ 5 + m_T_str_Length
				+ 25
				+ 12;
			sbXml.IncreaseResevse(( uint)iCalculate);
			sbXml.W( '<');
			sbXml.W( sTag);
			if( sType != "BASE-TYPE-ENCODING-STRING")
			{
				sbXml.W( " xsi:type=\"BASE-TYPE-ENCODING-STRING\"");
			}
			if( this.m_S != null)
			{
				sbXml.W( " S=\"");
				sbXml.UnsafeW( this.m_S);
				sbXml.W( '"');
			}
			if( this.m_T != null)
			{
				sbXml.W( " T=\"");
				sbXml.UnsafeW( this.m_T);
				sbXml.W( '"');
			}
			sbXml.W( '>');
			// Unlike the enum types, there is no range check here: any non-null string is written
			// as it is.
			if( m_Value != null)
			{
			sbXml.UnsafeW( m_Value);
			}
			sbXml.W( "</");
			sbXml.W( sTag);
			sbXml.W( '>');
		}
		
		public static BASE_TYPE_ENCODING_STRING FromXml(string sXml)
		{
			HarmonyCheck.Check();
			using( XmlScanner scan = new XmlScanner( sXml, "BASE-TYPE-ENCODING-STRING", false))
				{ return FromXml( scan, out bool bScanEndTag); }
		}

		internal unsafe static BASE_TYPE_ENCODING_STRING FromXml( XmlScanner s, out bool bScanEndTag)
		{
			BASE_TYPE_ENCODING_STRING o = new BASE_TYPE_ENCODING_STRING();
			bool b_S_Set = false;
			bool b_T_Set = false;
			s.SkipWhiteSpaces();
			do
			{
				s.SkipWhiteSpaces();
				s.BasicChecks( 2);
				s.s_pAttrName = "S";
				if( ( *( uint*)( s.kp + s.ks)) == ( 0x003d0053/* S= */))
				{
					s.ks += 2;
					// A repeated S is rejected even when both copies hold the same value.
					if( b_S_Set)
						{ throw new XmlScanException( Error.XML_DUPLICATED_FIELD, "S", s.sXml); }
					o.m_S = s.ToStr();
					b_S_Set = true;
				}
				else
				{
					s.s_pAttrName = "T";
				if( ( *( uint*)( s.kp + s.ks)) == ( 0x003d0054/* T= */))
				{
					s.ks += 2;
					if( b_T_Set)
						{ throw new XmlScanException( Error.XML_DUPLICATED_FIELD, "T", s.sXml); }
					o.m_T = s.ToStr();
					b_T_Set = true;
				}
				else
				if( (( *( ushort*)( s.kp + s.ks)) == ( 0x3e/* >. */)
					|| (( ( *( ushort*)( s.kp + s.ks)) == ( 0x2f/* / */)
					&&( ( *( ushort*)( s.kp + s.ks + 1)) == ( 0x3e/* >. */))))))
					{ break;}
				else
					s.Skip2( out _);
				}
			} while( true);
			s.s_pAttrName = null;
			bScanEndTag = true;
			if( ( *( ushort*)( s.kp + s.ks)) == ( 0x3e/* >. */))
				s.ks++;
			else
				bScanEndTag = s.ScanElementEnd();
			// A self-closing element skips this block, so m_Value stays null rather than becoming
			// an empty string.
			if( bScanEndTag)
			{
				string str_1 = new string( s.s);
				o.m_Value = str_1 + s.ScanStrWithoutCloseTag();
				s.SkipWhiteSpaces();
			}
			else
				s.SkipWhiteSpaces();
			return o;
		}
	}

	public partial class BINDING_TIME_ENUM : ARObjectBase
	{
		/// <summary>
		/// Same round trip as AUTO_COLLECT_ENUM, but through a four-entry check on write.
		/// </summary>
		protected BINDING_TIME_ENUM__SIMPLE  m_Value;
		public BINDING_TIME_ENUM__SIMPLE  Value{ get{ return m_Value; } set{ m_Value = value; }}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			HarmonyCheck.Check();
			this.ToXml_00x0Ax00_(sbXml, sTag, sType);
			sbXml.W( "\r\n");
		}

		internal void ToXml_00x0Ax00_(
			 XmlStreamWriter sbXml
			,string sTag, string sType)
		{
			// 17 is the length of "BINDING-TIME-ENUM". Example: sTag "Bt" (2), S length 0, T
			// length 4 gives 5+2+5+0+5+4+17+12 = 50.
			int iCalculate = 
				+ 5 + sTag.Length
				+ 5 + m_S_str_Length
				+ 5 + m_T_str_Length
				+ 17
				+ 12;
			sbXml.IncreaseResevse(( uint)iCalculate);
			sbXml.W( '<');
			sbXml.W( sTag);
			if( sType != "BINDING-TIME-ENUM")
			{
				sbXml.W( " xsi:type=\"BINDING-TIME-ENUM\"");
			}
			if( this.m_S != null)
			{
				sbXml.W( " S=\"");
				sbXml.UnsafeW( this.m_S);
				sbXml.W( '"');
			}
			if( this.m_T != null)
			{
				sbXml.W( " T=\"");
				sbXml.UnsafeW( this.m_T);
				sbXml.W( '"');
			}
			sbXml.W( '>');
			// Values below 4 are written as the table string at that index. A value of 4 or more
			// writes no content.
			if( m_Value < (BINDING_TIME_ENUM__SIMPLE)4)
			{
			sbXml.WU( ___BINDING__TIME__ENUM__SIMPLE.s_BINDING_TIME_ENUM__SIMPLE_9440de_string[( int)m_Value]);
			}
			sbXml.W( "</");
			sbXml.W( sTag);
			sbXml.W( '>');
		}
		
		public static BINDING_TIME_ENUM FromXml(string sXml)
		{
			HarmonyCheck.Check();
			using( XmlScanner scan = new XmlScanner( sXml, "BINDING-TIME-ENUM", false))
				{ return FromXml( scan, out bool bScanEndTag); }
		}

		internal unsafe static BINDING_TIME_ENUM FromXml( XmlScanner s, out bool bScanEndTag)
		{
			BINDING_TIME_ENUM o = new BINDING_TIME_ENUM();
			bool b_S_Set = false;
			bool b_T_Set = false;
			s.SkipWhiteSpaces();
			do
			{
				s.SkipWhiteSpaces();
				s.BasicChecks( 2);
				s.s_pAttrName = "S";
				if( ( *( uint*)( s.kp + s.ks)) == ( 0x003d0053/* S= */))
				{
					s.ks += 2;
					if( b_S_Set)
						{ throw new XmlScanException( Error.XML_DUPLICATED_FIELD, "S", s.sXml); }
					o.m_S = s.ToStr();
					b_S_Set = true;
				}
				else
				{
					s.s_pAttrName = "T";
				if( ( *( uint*)( s.kp + s.ks)) == ( 0x003d0054/* T= */))
				{
					s.ks += 2;
					if( b_T_Set)
						{ throw new XmlScanException( Error.XML_DUPLICATED_FIELD, "T", s.sXml); }
					o.m_T = s.ToStr();
					b_T_Set = true;
				}
				else
				if( (( *( ushort*)( s.kp + s.ks)) == ( 0x3e/* >. */)
					|| (( ( *( ushort*)( s.kp + s.ks)) == ( 0x2f/* / */)
					&&( ( *( ushort*)( s.kp + s.ks + 1)) == ( 0x3e/* >. */))))))
					{ break;}
				else
					s.Skip2( out _);
				}
			} while( true);
			s.s_pAttrName = null;
			bScanEndTag = true;
			// A '>' here means the start tag is open and content follows. Any other char goes to
			// ScanElementEnd, whose result decides whether Enums is called.
			if( ( *( ushort*)( s.kp + s.ks)) == ( 0x3e/* >. */))
				s.ks++;
			else
				bScanEndTag = s.ScanElementEnd();
			if( bScanEndTag)
			{
				s.SkipWhiteSpaces();
				// Whitespace is skipped on both sides before matching against the table.
				o.m_Value = ( BINDING_TIME_ENUM__SIMPLE)s.Enums( ___BINDING__TIME__ENUM__SIMPLE.s_BINDING_TIME_ENUM__SIMPLE_9440de_string);
				s.SkipWhiteSpaces();
			}
			else
				s.SkipWhiteSpaces();
			return o;
		}
	}

	public partial class BOOLEAN : ARObjectBase
	{
		/// <summary>
		/// The text is kept raw, so whatever the element holds is stored and written back
		/// unchanged. Nothing here parses it as a boolean.
		/// </summary>
		protected string  m_Value;
		public string Value{ get{ return m_Value; } set{ m_Value = value; }}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			HarmonyCheck.Check();
			this.ToXml_00x0Ax00_(sbXml, sTag, sType);
			sbXml.W( "\r\n");
		}

		internal void ToXml_00x0Ax00_(
			 XmlStreamWriter sbXml
			,string sTag, string sType)
		{
			// 7 is the length of "BOOLEAN". Example: sTag "B" (1), S length 2, T length 2 gives
			// 5+1+5+2+5+2+7+12 = 39.
			int iCalculate = 
				+ 5 + sTag.Length
				+ 5 + m_S_str_Length
				+ 5 + m_T_str_Length
				+ 7
				+ 12;
			sbXml.IncreaseResevse(( uint)iCalculate);
			sbXml.W( '<');
			sbXml.W( sTag);
			// With sType "BOOLEAN" the output is just "<tag>value</tag>" plus any S or T
			// attributes.
			if( sType != "BOOLEAN")
			{
				sbXml.W( " xsi:type=\"BOOLEAN\"");
			}
			if( this.m_S != null)
			{
				sbXml.W( " S=\"");
				sbXml.UnsafeW( this.m_S);
				sbXml.W( '"');
			}
			if( this.m_T != null)
			{
				sbXml.W( " T=\"");
				sbXml.UnsafeW( this.m_T);
				sbXml.W( '"');
			}
			sbXml.W( '>');
			if( m_Value != null)
			{
			sbXml.UnsafeW( m_Value);
			}
			sbXml.W( "</");
			sbXml.W( sTag);
			sbXml.W( '>');
		}
		
		public static BOOLEAN FromXml(string sXml)
		{
			HarmonyCheck.Check();
			using( XmlScanner scan = new XmlScanner( sXml, "BOOLEAN", false))
				{ return FromXml( scan, out bool bScanEndTag); }
		}

		internal unsafe static BOOLEAN FromXml( XmlScanner s, out bool bScanEndTag)
		{
			BOOLEAN o = new BOOLEAN();
			bool b_S_Set = false;
			bool b_T_Set = false;
			s.SkipWhiteSpaces();
			do
			{
				s.SkipWhiteSpaces();
				s.BasicChecks( 2);
				s.s_pAttrName = "S";
				if( ( *( uint*)( s.kp + s.ks)) == ( 0x003d0053/* S= */))
				{
					s.ks += 2;
					if( b_S_Set)
						{ throw new XmlScanException( Error.XML_DUPLICATED_FIELD, "S", s.sXml); }
					o.m_S = s.ToStr();
					b_S_Set = true;
				}
				else
				{
					s.s_pAttrName = "T";
				if( ( *( uint*)( s.kp + s.ks)) == ( 0x003d0054/* T= */))
				{
					s.ks += 2;
					if( b_T_Set)
						{ throw new XmlScanException( Error.XML_DUPLICATED_FIELD, "T", s.sXml); }
					o.m_T = s.ToStr();
					b_T_Set = true;
				}
				else
				if( (( *( ushort*)( s.kp + s.ks)) == ( 0x3e/* >. */)
					|| (( ( *( ushort*)( s.kp + s.ks)) == ( 0x2f/* / */)
					&&( ( *( ushort*)( s.kp + s.ks + 1)) == ( 0x3e/* >. */))))))
					{ break;}
				else
					s.Skip2( out _);
				}
			} while( true);
			// s_pAttrName is cleared here because attribute matching is finished before content
			// reading starts.
			s.s_pAttrName = null;
			bScanEndTag = true;
			if( ( *( ushort*)( s.kp + s.ks)) == ( 0x3e/* >. */))
				s.ks++;
			else
				bScanEndTag = s.ScanElementEnd();
			if( bScanEndTag)
			{
				string str_1 = new string( s.s);
				// As with the other string types, the stored value is the s.s part joined with the
				// scanned text up to the close tag.
				o.m_Value = str_1 + s.ScanStrWithoutCloseTag();
				s.SkipWhiteSpaces();
			}
			else
				s.SkipWhiteSpaces();
			return o;
		}
	}
}
