/*
 * Holds a fixed set of string attributes plus a list of AREA children, and converts between that
 * object and XML text. ToXml writes an opening tag carrying every non-null attribute, then each
 * non-null AREA child through its own ToXml, then the closing tag. FromXml wraps the text in a
 * scanner rooted at "MAP" and passes it to iix, which matches attribute names against the
 * characters at the scanner's cursor, fills the matching fields and then reads AREA children
 * through AREA.asa. The scanner's cursor, depth counter and name array are shared between iix and
 * AREA.asa, so each reader has to leave the cursor just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_MAP;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Every field starts null; null attributes are left out of the output, and attributes absent
	/// from the input stay null after reading.
	/// </summary>
	public class MAP : ARObjectBase
	{
		/// <summary>
		/// Each string field backs the property of the same name and is written and read as the
		/// attribute whose literal matches that name.
		/// </summary>
		protected String m_CLASS;
		protected String m_NAME;
		protected String m_ONCLICK;
		protected String m_ONDBLCLICK;
		protected String m_ONKEYDOWN;
		protected String m_ONKEYPRESS;
		protected String m_ONKEYUP;
		protected String m_ONMOUSEDOWN;
		protected String m_ONMOUSEMOVE;
		protected String m_ONMOUSEOUT;
		protected String m_ONMOUSEOVER;
		protected String m_ONMOUSEUP;
		protected String m_STYLE;
		protected String m_TITLE;
		/// <summary>
		/// Null means no children were set or read; iix creates the list only when the first AREA
		/// child is found, and keeps the children in document order.
		/// </summary>
		protected List< AREA > m_AREA;

		public String CLASS
		{
			get
			{
				return m_CLASS;
			}
			set
			{
				m_CLASS = value;
			}
		}

		public String NAME
		{
			get
			{
				return m_NAME;
			}
			set
			{
				m_NAME = value;
			}
		}

		public String ONCLICK
		{
			get
			{
				return m_ONCLICK;
			}
			set
			{
				m_ONCLICK = value;
			}
		}

		public String ONDBLCLICK
		{
			get
			{
				return m_ONDBLCLICK;
			}
			set
			{
				m_ONDBLCLICK = value;
			}
		}

		public String ONKEYDOWN
		{
			get
			{
				return m_ONKEYDOWN;
			}
			set
			{
				m_ONKEYDOWN = value;
			}
		}

		public String ONKEYPRESS
		{
			get
			{
				return m_ONKEYPRESS;
			}
			set
			{
				m_ONKEYPRESS = value;
			}
		}

		public String ONKEYUP
		{
			get
			{
				return m_ONKEYUP;
			}
			set
			{
				m_ONKEYUP = value;
			}
		}

		public String ONMOUSEDOWN
		{
			get
			{
				return m_ONMOUSEDOWN;
			}
			set
			{
				m_ONMOUSEDOWN = value;
			}
		}

		public String ONMOUSEMOVE
		{
			get
			{
				return m_ONMOUSEMOVE;
			}
			set
			{
				m_ONMOUSEMOVE = value;
			}
		}

		public String ONMOUSEOUT
		{
			get
			{
				return m_ONMOUSEOUT;
			}
			set
			{
				m_ONMOUSEOUT = value;
			}
		}

		public String ONMOUSEOVER
		{
			get
			{
				return m_ONMOUSEOVER;
			}
			set
			{
				m_ONMOUSEOVER = value;
			}
		}

		public String ONMOUSEUP
		{
			get
			{
				return m_ONMOUSEUP;
			}
			set
			{
				m_ONMOUSEUP = value;
			}
		}

		public String STYLE
		{
			get
			{
				return m_STYLE;
			}
			set
			{
				m_STYLE = value;
			}
		}

		public String TITLE
		{
			get
			{
				return m_TITLE;
			}
			set
			{
				m_TITLE = value;
			}
		}

		/// <summary>
		/// The setter stores the list reference as given, so later changes the caller makes to that
		/// list show up in the next ToXml call.
		/// </summary>
		public List< AREA > AREA
		{
			get
			{
				return m_AREA;
			}
			set
			{
				m_AREA = value;
			}
		}

		/// <summary>
		/// Writes this object as one element named sTag and ends it with a carriage return and line
		/// feed, which the internal writer does not emit itself.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, String sTag, String sType )
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3( sbXml, sTag, sType );
			sbXml.__n34ba19e9bfdbd1b774bd8080( (char)13 , (char)10 );
		}

		/// <summary>
		/// Writes the element without a trailing line break; each AREA child goes through
		/// AREA.ToXml, so each child ends with its own line break.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3( XmlStreamWriter sbXml, String sTag, String sType )
		{
			// Estimates the output size before anything is written: each constant is the attribute
			// literal's length plus its closing quote, and each value is allowed 8 units per
			// character. For example, ` CLASS="` is 8 characters plus the closing quote, giving 9,
			// and a NAME value of "m1" adds 8 + 2 * 8 = 24. The final 3 covers the '>' and the
			// line-break pair; with every attribute null the total is 5 + sTag.Length + 218.
			int nCapacity =
				5 + sTag.Length +
				5 + ( m_S != null ? m_S.Length * 8 : 0 ) +
				5 + ( m_T != null ? m_T.Length * 8 : 0 ) +
				9 + ( m_CLASS != null ? m_CLASS.Length * 8 : 0 ) +
				8 + ( m_NAME != null ? m_NAME.Length * 8 : 0 ) +
				11 + ( m_ONCLICK != null ? m_ONCLICK.Length * 8 : 0 ) +
				14 + ( m_ONDBLCLICK != null ? m_ONDBLCLICK.Length * 8 : 0 ) +
				13 + ( m_ONKEYDOWN != null ? m_ONKEYDOWN.Length * 8 : 0 ) +
				14 + ( m_ONKEYPRESS != null ? m_ONKEYPRESS.Length * 8 : 0 ) +
				11 + ( m_ONKEYUP != null ? m_ONKEYUP.Length * 8 : 0 ) +
				15 + ( m_ONMOUSEDOWN != null ? m_ONMOUSEDOWN.Length * 8 : 0 ) +
				15 + ( m_ONMOUSEMOVE != null ? m_ONMOUSEMOVE.Length * 8 : 0 ) +
				14 + ( m_ONMOUSEOUT != null ? m_ONMOUSEOUT.Length * 8 : 0 ) +
				15 + ( m_ONMOUSEOVER != null ? m_ONMOUSEOVER.Length * 8 : 0 ) +
				13 + ( m_ONMOUSEUP != null ? m_ONMOUSEUP.Length * 8 : 0 ) +
				9 + ( m_STYLE != null ? m_STYLE.Length * 8 : 0 ) +
				9 + ( m_TITLE != null ? m_TITLE.Length * 8 : 0 ) +
				3 + 12;
			// The estimate is only a sum of non-negative terms, so the cast to uint keeps its
			// value.
			sbXml.__n25847212264bcb4a2fbc2383( (uint)nCapacity );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '<' );
			sbXml.__n34ba19e9bfdbd1b774bd8080( sTag );
			// When the caller expects a type other than "MAP", the xsi:type attribute records the
			// element's actual type so the reader can tell which class to build.
			if( sType != "MAP" )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( @" xsi:type=""MAP""" );
			}
			// S and T are written before this class's own attributes, each only when non-null, and
			// the value goes through a different call than the literal text around it.
			if( m_S != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( @" S=""" );
				sbXml.__n3a49d911419a67196df561c9( m_S );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if( m_T != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( @" T=""" );
				sbXml.__n3a49d911419a67196df561c9( m_T );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if( m_CLASS != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( @" CLASS=""" );
				sbXml.__n3a49d911419a67196df561c9( m_CLASS );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if( m_NAME != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( @" NAME=""" );
				sbXml.__n3a49d911419a67196df561c9( m_NAME );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if( m_ONCLICK != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( @" ONCLICK=""" );
				sbXml.__n3a49d911419a67196df561c9( m_ONCLICK );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if( m_ONDBLCLICK != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( @" ONDBLCLICK=""" );
				sbXml.__n3a49d911419a67196df561c9( m_ONDBLCLICK );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if( m_ONKEYDOWN != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( @" ONKEYDOWN=""" );
				sbXml.__n3a49d911419a67196df561c9( m_ONKEYDOWN );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if( m_ONKEYPRESS != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( @" ONKEYPRESS=""" );
				sbXml.__n3a49d911419a67196df561c9( m_ONKEYPRESS );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if( m_ONKEYUP != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( @" ONKEYUP=""" );
				sbXml.__n3a49d911419a67196df561c9( m_ONKEYUP );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if( m_ONMOUSEDOWN != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( @" ONMOUSEDOWN=""" );
				sbXml.__n3a49d911419a67196df561c9( m_ONMOUSEDOWN );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if( m_ONMOUSEMOVE != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( @" ONMOUSEMOVE=""" );
				sbXml.__n3a49d911419a67196df561c9( m_ONMOUSEMOVE );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if( m_ONMOUSEOUT != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( @" ONMOUSEOUT=""" );
				sbXml.__n3a49d911419a67196df561c9( m_ONMOUSEOUT );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if( m_ONMOUSEOVER != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( @" ONMOUSEOVER=""" );
				sbXml.__n3a49d911419a67196df561c9( m_ONMOUSEOVER );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if( m_ONMOUSEUP != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( @" ONMOUSEUP=""" );
				sbXml.__n3a49d911419a67196df561c9( m_ONMOUSEUP );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if( m_STYLE != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( @" STYLE=""" );
				sbXml.__n3a49d911419a67196df561c9( m_STYLE );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if( m_TITLE != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( @" TITLE=""" );
				sbXml.__n3a49d911419a67196df561c9( m_TITLE );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			// The opening tag is always closed with '>' and never written as "/>", so the output
			// always has an explicit closing tag, even with no children.
			sbXml.__n34ba19e9bfdbd1b774bd8080( '>', (char)13 , (char)10 );
			// A null list writes no children, and null entries inside the list are skipped instead
			// of failing.
			if( m_AREA != null )
			{
				foreach( AREA ast in m_AREA )
				{
					if( ast != null )
					{
						ast.ToXml( sbXml, "AREA", "AREA" );
					}
				}
			}
			// The closing tag reuses sTag, so it always matches the name used in the opening tag.
			sbXml.__n6d83278b37037cb5896dce68( sTag );
		}

		/// <summary>
		/// Parses one element from sXml and returns it; the scanner is disposed by the using block
		/// even when parsing throws.
		/// </summary>
		public static MAP FromXml( String sXml )
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "MAP", false ) )
			{
				Boolean bScanEndTag;
				// The end-tag flag is not needed at this level, so it is dropped after the call.
				return iix( s, out bScanEndTag );
			}
		}

		/// <summary>
		/// Reads the attributes of the current element, then its AREA children, and reports through
		/// bScanEndTag whether the element had content whose closing tag the caller still has to
		/// consume. An attribute that appears twice throws XmlScanException with
		/// AttributeOccursMoreThenOnce and the attribute's name.
		/// </summary>
		internal unsafe static MAP iix( global::Native.XmlStreamScanner s, out Boolean bScanEndTag )
		{
			// Fields not found in the input keep their null defaults.
			MAP ast = new MAP();

			// One flag per attribute records whether it has already been read, which is how the
			// duplicate check works.
			Boolean bS = false;
			Boolean bT = false;
			Boolean bCLASS = false;
			Boolean bNAME = false;
			Boolean bONCLICK = false;
			Boolean bONDBLCLICK = false;
			Boolean bONKEYDOWN = false;
			Boolean bONMOUSEOUT = false;
			Boolean bONMOUSEOVER = false;
			Boolean bONKEYPRESS = false;
			Boolean bONKEYUP = false;
			Boolean bONMOUSEDOWN = false;
			Boolean bONMOUSEMOVE = false;
			Boolean bONMOUSEUP = false;
			Boolean bSTYLE = false;
			Boolean bTITLE = false;

			// Each pass handles one attribute: a matching test reads its value and restarts the
			// loop with continue, and the loop ends only when the cursor reaches '>' or "/>".
			for(
					;
;
				)
			{
				s.__n5e747b5623309ecb8547ce49();
				// The argument 12 equals the furthest character any test below reads: the
				// ONMOUSEDOWN test reads 8 bytes starting at character 8, which covers characters
				// 8 to 11.
				s.__n25847212264bcb4a2fbc2383( 12 );
				// The attribute name is stored on the scanner before each test and overwritten by
				// the next one, so after a value is read it holds the name of the attribute just
				// matched.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// The character buffer is addressed as base plus index times 2 because each UTF-16
				// character takes two bytes; a 4-byte read compares two characters and an 8-byte
				// read compares four at once.
				if( *(uint*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 0x003D0053u )
				{
					// On a match the cursor moves past the matched characters before the duplicate
					// check, so the value is read from the position right after them.
					s.__nfbf985a0b409cfd823ca7453 += 2;
					// A second occurrence throws here, so the first value is never silently
					// replaced.
					if( bS )
					{
						throw new XmlScanException( Error.AttributeOccursMoreThenOnce, "S", s.__nc56c8504fd170a4b9af90909 );
					}
					// The read value is stored directly on the new object; bS is set only after
					// the read returns, so a failing read leaves the flag unset.
					ast.m_S = s.__n895a7a184db74916e849a5ff();
					bS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if( *(uint*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 0x003D0054u )
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if( bT )
					{
						throw new XmlScanException( Error.AttributeOccursMoreThenOnce, "T", s.__nc56c8504fd170a4b9af90909 );
					}
					ast.m_T = s.__n895a7a184db74916e849a5ff();
					bT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "CLASS";
				// The single-character test runs first as a cheap early exit before the wider
				// reads; all three reads must match before the cursor moves 6 characters.
				if(
						*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 2u ) * 2u ) ) == 'A' &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 0x00530041004C0043L &&
						*(uint*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 4u ) * 2u ) ) == 0x003D0053u
				)
				{
					s.__nfbf985a0b409cfd823ca7453 += 6;
					if( bCLASS )
					{
						throw new XmlScanException( Error.AttributeOccursMoreThenOnce, "CLASS", s.__nc56c8504fd170a4b9af90909 );
					}
					ast.m_CLASS = s.__n895a7a184db74916e849a5ff();
					bCLASS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "NAME";
				// NAME advances 5 characters instead of 6 because its name is one letter shorter
				// than CLASS.
				if(
						*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 2u ) * 2u ) ) == 'M' &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 0x0045004D0041004EL &&
						*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 4u ) * 2u ) ) == '='
				)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if( bNAME )
					{
						throw new XmlScanException( Error.AttributeOccursMoreThenOnce, "NAME", s.__nc56c8504fd170a4b9af90909 );
					}
					ast.m_NAME = s.__n895a7a184db74916e849a5ff();
					bNAME = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "ONCLICK";
				if(
						*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 2u ) * 2u ) ) == 'C' &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 0x004C0043004E004FL &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 4u ) * 2u ) ) == 0x003D004B00430049L
				)
				{
					s.__nfbf985a0b409cfd823ca7453 += 8;
					if( bONCLICK )
					{
						throw new XmlScanException( Error.AttributeOccursMoreThenOnce, "ONCLICK", s.__nc56c8504fd170a4b9af90909 );
					}
					ast.m_ONCLICK = s.__n895a7a184db74916e849a5ff();
					bONCLICK = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "ONDBLCLICK";
				if(
						*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 2u ) * 2u ) ) == 'D' &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 0x00420044004E004FL &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 4u ) * 2u ) ) == 0x0049004C0043004CL &&
						*(uint*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 8u ) * 2u ) ) == 0x004B0043u &&
						*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 10u ) * 2u ) ) == '='
				)
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					if( bONDBLCLICK )
					{
						throw new XmlScanException( Error.AttributeOccursMoreThenOnce, "ONDBLCLICK", s.__nc56c8504fd170a4b9af90909 );
					}
					ast.m_ONDBLCLICK = s.__n895a7a184db74916e849a5ff();
					bONDBLCLICK = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "ONKEYDOWN";
				if(
						*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 2u ) * 2u ) ) == 'K' &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 0x0045004B004E004FL &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 4u ) * 2u ) ) == 0x0057004F00440059L &&
						*(uint*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 8u ) * 2u ) ) == 0x003D004Eu
				)
				{
					s.__nfbf985a0b409cfd823ca7453 += 10;
					if( bONKEYDOWN )
					{
						throw new XmlScanException( Error.AttributeOccursMoreThenOnce, "ONKEYDOWN", s.__nc56c8504fd170a4b9af90909 );
					}
					ast.m_ONKEYDOWN = s.__n895a7a184db74916e849a5ff();
					bONKEYDOWN = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "ONKEYPRESS";
				// ONKEYDOWN, ONKEYPRESS and ONKEYUP share the same first two tests and differ only
				// in the later reads, so each one is confirmed by its full set of reads and not by
				// the prefix alone.
				if(
						*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 2u ) * 2u ) ) == 'K' &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 0x0045004B004E004FL &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 4u ) * 2u ) ) == 0x0045005200500059L &&
						*(uint*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 8u ) * 2u ) ) == 0x00530053u &&
						*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 10u ) * 2u ) ) == '='
				)
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					if( bONKEYPRESS )
					{
						throw new XmlScanException( Error.AttributeOccursMoreThenOnce, "ONKEYPRESS", s.__nc56c8504fd170a4b9af90909 );
					}
					ast.m_ONKEYPRESS = s.__n895a7a184db74916e849a5ff();
					bONKEYPRESS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "ONKEYUP";
				if(
						*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 2u ) * 2u ) ) == 'K' &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 0x0045004B004E004FL &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 4u ) * 2u ) ) == 0x003D005000550059L
				)
				{
					s.__nfbf985a0b409cfd823ca7453 += 8;
					if( bONKEYUP )
					{
						throw new XmlScanException( Error.AttributeOccursMoreThenOnce, "ONKEYUP", s.__nc56c8504fd170a4b9af90909 );
					}
					ast.m_ONKEYUP = s.__n895a7a184db74916e849a5ff();
					bONKEYUP = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "ONMOUSEDOWN";
				// The four mouse attributes share the same first 8-byte test, so each is told
				// apart by the reads that start at character 4 or later.
				if(
						*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 2u ) * 2u ) ) == 'M' &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 0x004F004D004E004FL &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 4u ) * 2u ) ) == 0x0044004500530055L &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 8u ) * 2u ) ) == 0x003D004E0057004FL
				)
				{
					s.__nfbf985a0b409cfd823ca7453 += 12;
					if( bONMOUSEDOWN )
					{
						throw new XmlScanException( Error.AttributeOccursMoreThenOnce, "ONMOUSEDOWN", s.__nc56c8504fd170a4b9af90909 );
					}
					ast.m_ONMOUSEDOWN = s.__n895a7a184db74916e849a5ff();
					bONMOUSEDOWN = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "ONMOUSEMOVE";
				if(
						*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 2u ) * 2u ) ) == 'M' &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 0x004F004D004E004FL &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 4u ) * 2u ) ) == 0x004D004500530055L &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 8u ) * 2u ) ) == 0x003D00450056004FL
				)
				{
					s.__nfbf985a0b409cfd823ca7453 += 12;
					if( bONMOUSEMOVE )
					{
						throw new XmlScanException( Error.AttributeOccursMoreThenOnce, "ONMOUSEMOVE", s.__nc56c8504fd170a4b9af90909 );
					}
					ast.m_ONMOUSEMOVE = s.__n895a7a184db74916e849a5ff();
					bONMOUSEMOVE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "ONMOUSEOUT";
				if(
						*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 2u ) * 2u ) ) == 'M' &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 0x004F004D004E004FL &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 4u ) * 2u ) ) == 0x004F004500530055L &&
						*(uint*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 8u ) * 2u ) ) == 0x00540055u &&
						*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 10u ) * 2u ) ) == '='
				)
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					if( bONMOUSEOUT )
					{
						throw new XmlScanException( Error.AttributeOccursMoreThenOnce, "ONMOUSEOUT", s.__nc56c8504fd170a4b9af90909 );
					}
					ast.m_ONMOUSEOUT = s.__n895a7a184db74916e849a5ff();
					bONMOUSEOUT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "ONMOUSEOVER";
				if(
						*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 2u ) * 2u ) ) == 'M' &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 0x004F004D004E004FL &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 4u ) * 2u ) ) == 0x004F004500530055L &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 8u ) * 2u ) ) == 0x003D005200450056L
				)
				{
					s.__nfbf985a0b409cfd823ca7453 += 12;
					if( bONMOUSEOVER )
					{
						throw new XmlScanException( Error.AttributeOccursMoreThenOnce, "ONMOUSEOVER", s.__nc56c8504fd170a4b9af90909 );
					}
					ast.m_ONMOUSEOVER = s.__n895a7a184db74916e849a5ff();
					bONMOUSEOVER = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "ONMOUSEUP";
				if(
						*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 2u ) * 2u ) ) == 'M' &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 0x004F004D004E004FL &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 4u ) * 2u ) ) == 0x0055004500530055L &&
						*(uint*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 8u ) * 2u ) ) == 0x003D0050u
				)
				{
					s.__nfbf985a0b409cfd823ca7453 += 10;
					if( bONMOUSEUP )
					{
						throw new XmlScanException( Error.AttributeOccursMoreThenOnce, "ONMOUSEUP", s.__nc56c8504fd170a4b9af90909 );
					}
					ast.m_ONMOUSEUP = s.__n895a7a184db74916e849a5ff();
					bONMOUSEUP = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "STYLE";
				if(
						*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 2u ) * 2u ) ) == 'Y' &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 0x004C005900540053L &&
						*(uint*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 4u ) * 2u ) ) == 0x003D0045u
				)
				{
					s.__nfbf985a0b409cfd823ca7453 += 6;
					if( bSTYLE )
					{
						throw new XmlScanException( Error.AttributeOccursMoreThenOnce, "STYLE", s.__nc56c8504fd170a4b9af90909 );
					}
					ast.m_STYLE = s.__n895a7a184db74916e849a5ff();
					bSTYLE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "TITLE";
				if(
						*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 2u ) * 2u ) ) == 'T' &&
						*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 0x004C005400490054L &&
						*(uint*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 4u ) * 2u ) ) == 0x003D0045u
				)
				{
					s.__nfbf985a0b409cfd823ca7453 += 6;
					if( bTITLE )
					{
						throw new XmlScanException( Error.AttributeOccursMoreThenOnce, "TITLE", s.__nc56c8504fd170a4b9af90909 );
					}
					ast.m_TITLE = s.__n895a7a184db74916e849a5ff();
					bTITLE = true;
					continue;
				}
				// No name matched, so the loop ends if the cursor is at '>' or at '/' followed by
				// '>'; the && binds tighter than ||, which makes the slash case need both
				// characters.
				if(
						*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == '>' ||
						(char)*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == '/' &&
						*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 1u ) * 2u ) ) == '>'
				)
				{
					break;
				}
				// Anything else at the cursor is handed to this call before the loop tries the
				// attribute tests again.
				s.__n81a45d805e05f83160c284ff();
			}
			// The name is cleared so no attribute name is left on the scanner once attribute
			// reading is over.
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			// A bare '>' means the element has content, so the flag stays true and the cursor
			// moves past it; otherwise the flag comes from the call below.
			if( *(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == '>' )
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			// Children are read only when the element has content; a self-closing element goes
			// straight to the else branch.
			if( bScanEndTag )
			{
				// Raises the scanner's depth counter and records "AREA" as the child name expected
				// at the new depth; the counter is lowered again after the child loop.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "AREA";
				for(
						;
;
					)
				{
					s.__n5e747b5623309ecb8547ce49();
					// The argument 6 covers the furthest character tested below: the 8-byte read
					// starting at character 1 covers characters 1 to 4.
					s.__n25847212264bcb4a2fbc2383( 6 );
					// Any character other than '<' starting a matching child name, or a failed
					// check on the character after it, ends the child loop and leaves the cursor
					// where it is for the caller.
					if(
							*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) != '<' ||
							*(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 1u ) * 2u ) ) != 'A' ||
							*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 1u ) * 2u ) ) != 0x0041004500520041L ||
							!s.__nc8d19c0233e2ff22d8e08c18( 5 )
					)
					{
						break;
					}
					// Moves the cursor past the five characters of '<' and the child name, so
					// AREA.asa starts at the child's attributes.
					s.__nfbf985a0b409cfd823ca7453 += 5;
					// The list is created on the first child only, so an element with no AREA
					// children keeps m_AREA null.
					if( ast.m_AREA == null )
					{
						ast.m_AREA = new List< AREA >();
					}

					Boolean bAreaEndTag;
					// AREA.asa advances the same scanner, so after it returns the cursor is just
					// past the child's attributes or its self-closing tag.
					ast.m_AREA.Add( ValreRex.ASLL.AREA.asa( s, out bAreaEndTag ) );
					// Only a child that had content still needs its closing tag consumed here.
					if( bAreaEndTag )
					{
						// The argument 7 covers the 6 characters of the closing-tag test plus the
						// one character read after advancing.
						s.__n25847212264bcb4a2fbc2383( 7 );
						// The first read compares two characters and the second compares the next
						// four, so six characters in all must match before the cursor advances.
						if(
								*(uint*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) != 0x002F003Cu ||
								*(long*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( ( s.__nfbf985a0b409cfd823ca7453 + 2u ) * 2u ) ) != 0x0041004500520041L
						)
						{
							// Called with "AREA" when the closing tag does not match; the shown
							// code then still advances the cursor by 6.
							s.__ne0e72642323c3b9944a1ee93( "AREA" );
						}
						s.__nfbf985a0b409cfd823ca7453 += 6;
						// A '>' right after the closing name is consumed here; anything else goes
						// to the call in the else branch.
						if( *(ushort*)( (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == '>' )
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// Drops the list's unused capacity once all children are read; a null list is left
				// as it is.
				if( ast.m_AREA != null )
				{
					ast.m_AREA.TrimExcess();
				}
				// Lowers the depth counter back to its value before the children were read,
				// keeping it matched with the increment above.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// Both branches end with the same call, so the scanner is treated the same way
				// whether or not the element had children.
				s.__n5e747b5623309ecb8547ce49();
			}
			// The object is returned with only the fields that appeared in the input set; the
			// caller consumes the closing tag when bScanEndTag is true.
			return ast;
		}
	}
}
