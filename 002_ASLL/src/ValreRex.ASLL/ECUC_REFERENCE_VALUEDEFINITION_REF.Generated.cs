/*
 * Writes one reference element with an enum DEST attribute and a text body to XML, and parses the
 * same shape back. ToXml calls ToXml_v49_0_0, which sizes the writer once and emits DEST, then
 * each of S, T, BASE, BLUEPRINT-VALUE and INDEX that is non-null, then the escaped text and the
 * end tag. FromXml wraps a string in a scanner and calls FromXml_v49_0_0, which reads attributes
 * in any order, rejects repeats and a missing DEST, and then reads the text content. Both
 * directions map DEST through the same Conv_v49_0_0 string table.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_REFERENCE_VALUEDEFINITION_REF_Generated;
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECUC_REFERENCE_VALUEDEFINITION_REF : ARRefBase
	{
		#region Properties

		/// <summary>
		/// DEST is required on parse: FromXml_v49_0_0 throws MissingElement when no DEST attribute
		/// was read, and ToXml always writes a DEST attribute.
		/// </summary>
		protected ECUC_ABSTRACT_REFERENCE_DEF__SUBTYPES_ENUM	m_DEST;
		public ECUC_ABSTRACT_REFERENCE_DEF__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		/// <summary>
		/// This is the element text. It is written escaped between the start and end tags and
		/// skipped when null; on parse it is set only when content follows the start tag.
		/// </summary>
		protected string	m_Value;
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		#endregion

		#region XML serialize

		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			EntryGuard.Check();
			ToXml_v49_0_0( sbXml, sTag, sType );
			// An element written through this public entry is followed by CRLF, while a direct
			// call to ToXml_v49_0_0 adds no line break.
			sbXml.Append( '\r', '\n' );
		}

		internal void ToXml_v49_0_0( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// This is an estimate of the output length, so that EnsureCapacity can grow the writer
			// once. It adds a fixed cost per attribute plus eight output characters for each
			// character of every non-null string, which leaves room for escaping.
			int nLen = 5 + sTag.Length							//"<" + sTag
				+ 8 + 36										//" xsi:type=\"ECUC-REFERENCE-VALUEDEFINITION-REF\""
				+ 5 + (m_S != null ? m_S.Length*8 : 0)			//" S=" + S
				+ 5 + (m_T != null ? m_T.Length*8 : 0)			//" T=" + T
				+ 8 + (m_BASE != null ? m_BASE.Length*8 : 0)	//" BASE=" + BASE
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0)	//" BLUEPRINT-VALUE=" + BLUEPRINT-VALUE
				+ 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0)	//" INDEX=" + INDEX
				+ 34	//" DEST="" DEST
				+ 12;

			sbXml.EnsureCapacity( (uint)nLen );
			sbXml.Append( '<' );
			sbXml.Append( sTag );

		//make the "xsi:type" not nessesary and simple anyway because for most cases it is redundant
		if( sType != "ECUC-REFERENCE-VALUEDEFINITION-REF" ) sbXml.Append( " xsi:type=\"ECUC-REFERENCE-VALUEDEFINITION-REF\"" );


			// DEST is written even when its value cannot be looked up in the table.
			sbXml.Append( " DEST=\"" );
			// Values of 9 or more skip the lookup, so the output is DEST="". For example, value 2
			// writes entry 2 of the conversion table.
			if( (int)m_DEST < 9 ) sbXml.AppendEnum( Conv_v49_0_0.__convStr_ECUC_ABSTRACT_REFERENCE_DEF__SUBTYPES_ENUM[ (int)m_DEST ] );
			sbXml.Append( '"' );

			// Optional attributes appear only when non-null, always in the order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX, and each value is escaped.
			if( m_S != null )
			{
			sbXml.Append( " S=\"" );
			sbXml.AppendEscaped( m_S );
			sbXml.Append( '"' );
			}

			if( m_T != null )
			{
			sbXml.Append( " T=\"" );
			sbXml.AppendEscaped( m_T );
			sbXml.Append( '"' );
			}

			if( m_BASE != null )
			{
			sbXml.Append( " BASE=\"" );
			sbXml.AppendEscaped( m_BASE );
			sbXml.Append( '"' );
			}

			if( m_BLUEPRINT_VALUE != null )
			{
			sbXml.Append( " BLUEPRINT-VALUE=\"" );
			sbXml.AppendEscaped( m_BLUEPRINT_VALUE );
			sbXml.Append( '"' );
			}

			if( m_INDEX != null )
			{
			sbXml.Append( " INDEX=\"" );
			sbXml.AppendEscaped( m_INDEX );
			sbXml.Append( '"' );
			}

			sbXml.Append( '>' );

			if( m_Value != null ) sbXml.AppendEscaped( m_Value );

			// The end tag is written even when Value is null, so the element is never self-closed.
			sbXml.AppendEndTag( sTag );
		}

		public static ECUC_REFERENCE_VALUEDEFINITION_REF FromXml( string sXml )
		{
			EntryGuard.Check();
			// The scanner is disposed whether parsing returns or throws, and the end-tag flag from
			// the inner parser is discarded.
			using( var scan = new XmlScan( sXml, "DEFINITION-REF", false ) )
			{
				return FromXml_v49_0_0( scan, out _ );
			}
		}

		// The element "ECUC-REFERENCE-VALUEDEFINITION-REF" belongs to version v49_0_0
		unsafe static internal ECUC_REFERENCE_VALUEDEFINITION_REF FromXml_v49_0_0( XmlScan s, out bool bScanEndTag )
		{
		//initialization
		var x = new ECUC_REFERENCE_VALUEDEFINITION_REF();

		//XML scan loop:
		bool flag_DEST, flag_S, flag_T, flag_BASE, flag_BLUEPRINT_VALUE, flag_INDEX;
		// There is one flag per attribute so that a second occurrence throws Duplicated. DEST's
		// flag also proves that the required attribute was seen.
		flag_DEST = flag_S = flag_T = flag_BASE = flag_BLUEPRINT_VALUE = flag_INDEX = false;
		while(true)
		{
			s.SkipSpaces();
		
			// This is requested before the raw pointer reads below; the widest of them covers
			// characters Idx through Idx+15.
			s.EnsureCapacity( 16 );
			s.LastSearchingName = "DEST";
			// A one-character test rejects most other names cheaply. Then each packed constant is
			// subtracted, which gives zero only on equality, and OR-ing the differences is zero
			// only if every part matched, so the name and its '=' are confirmed in one branch.
			if( s.PtrNc[s.Idx+1] == 'E' && ((*(ulong*)&s.PtrNc[s.Idx] - 0x0054005300450044UL) | (ulong)(uint)(s.PtrNc[s.Idx+4] - '=')) == 0 )
			{
				// The cursor moves past the name and '=' (five characters) before the duplicate
				// check, so value scanning starts right after the '='.
				s.Idx+= 5;
				if( flag_DEST ) throw new XmlScanException( Error.Duplicated, s.LastSearchingName, s.Position );
				x.m_DEST = (ECUC_ABSTRACT_REFERENCE_DEF__SUBTYPES_ENUM)s.ScanEnumBinaryIL( Conv_v49_0_0.__convStr_ECUC_ABSTRACT_REFERENCE_DEF__SUBTYPES_ENUM );
				flag_DEST = true;
			}
			else
			{
			s.LastSearchingName = "S";
			// The two characters are read as one 32-bit word with the first character in the low
			// half, which is why 'S' is unshifted and '=' is shifted by 16 bits.
			if( *(uint*)&s.PtrNc[s.Idx] == (Convert.ToUInt32('S') | (Convert.ToUInt32('=')<<16)) )
			{
				s.Idx+= 2;
				if( flag_S ) throw new XmlScanException( Error.Duplicated, s.LastSearchingName, s.Position );
				x.m_S = s.ScanString();
				flag_S = true;
			}
			else
			{
			s.LastSearchingName = "T";
			if( *(uint*)&s.PtrNc[s.Idx] == (Convert.ToUInt32('T') | (Convert.ToUInt32('=')<<16)) )
			{
				s.Idx+= 2;
				if( flag_T ) throw new XmlScanException( Error.Duplicated, s.LastSearchingName, s.Position );
				x.m_T = s.ScanString();
				flag_T = true;
			}
			else
			{
			s.LastSearchingName = "BASE";
			if( s.PtrNc[s.Idx+1] == 'A' && ((*(ulong*)&s.PtrNc[s.Idx] - 0x0045005300410042UL) | (ulong)(uint)(s.PtrNc[s.Idx+4] - '=')) == 0 )
			{
				s.Idx+= 5;
				if( flag_BASE ) throw new XmlScanException( Error.Duplicated, s.LastSearchingName, s.Position );
				x.m_BASE = s.ScanString();
				flag_BASE = true;
			}
			else
			{
			s.LastSearchingName = "BLUEPRINT-VALUE";
			// Sixteen characters are compared as four consecutive 64-bit words at offsets 0, 4, 8
			// and 12, which matches the advance of 16 below.
			if( s.PtrNc[s.Idx+1] == 'L'
			 && ((*(ulong*)&s.PtrNc[s.Idx] - 0x00450055004C0042UL)
			   | (*(ulong*)&s.PtrNc[s.Idx+4] - 0x004E004900520050UL)
			   | (*(ulong*)&s.PtrNc[s.Idx+8] - 0x00410056002D0054UL)
			   | (*(ulong*)&s.PtrNc[s.Idx+12]- 0x003D00450055004CUL)) == 0 )
			{
				s.Idx+= 16;
				if( flag_BLUEPRINT_VALUE ) throw new XmlScanException( Error.Duplicated, s.LastSearchingName, s.Position );
				x.m_BLUEPRINT_VALUE = s.ScanString();
				flag_BLUEPRINT_VALUE = true;
			}
			else
			{
			s.LastSearchingName = "INDEX";
			// Six characters are compared: one 64-bit word for the first four and one 32-bit word
			// for the last two, which matches the advance of 6.
			if( s.PtrNc[s.Idx+1] == 'N' && ((*(ulong*)&s.PtrNc[s.Idx] - 0x00450044004E0049UL) | (ulong)(*(uint*)&s.PtrNc[s.Idx+4] - 0x003D0058U)) == 0 )
			{
				s.Idx+= 6;
				if( flag_INDEX ) throw new XmlScanException( Error.Duplicated, s.LastSearchingName, s.Position );
				x.m_INDEX = s.ScanString();
				flag_INDEX = true;
			}
			else
			{
			//search ident ">"
			if( s.PtrNc[s.Idx  ] == '>'
			 || s.PtrNc[s.Idx  ] == '/' && s.PtrNc[s.Idx+1] == '>' ) break; //successfully end scanning this tag
			
			// Anything that is neither a known attribute nor the end of the start tag is skipped,
			// and every name is tried again. This is how attributes can come in any order.
			s.SkipUnscannedTag();
			//scan the next attribute or read the end tag
			}
			}
			}
			}
			}
			}
		}//while
		// Clearing it keeps later errors from being reported under INDEX, the last name tried.
		s.LastSearchingName = null;
		if( !flag_DEST ) throw new XmlScanException( Error.MissingElement, "ECUC-REFERENCE-VALUEDEFINITION-REF", s.Position );
		// Content is assumed to follow. Only the '/>' exit from the loop reaches
		// ScanAfterAttributesEnd, which can turn this to false.
		bScanEndTag = true;


		// scan the end tag
		if( s.PtrNc[s.Idx] == '>' )
		{ 
			s.Idx+= 1;
		}
		else
		{
			bScanEndTag = s.ScanAfterAttributesEnd();
		}
		if( bScanEndTag )
		{
			var sTag = s.ScanText();
			// Value joins the results of ScanText and ScanStringContainsEntities; when no content
			// is scanned, Value stays null.
			x.m_Value = sTag + s.ScanStringContainsEntities();
			s.SkipSpaces();
		}
		else
		{
			s.SkipSpaces();
		}

		return x;
		}//ECUC_REFERENCE_VALUEDEFINITION_REF FromXml
		#endregion
		
	}//ECUC_REFERENCE_VALUEDEFINITION_REF
	
}//namespace ValreRex.ASLL
