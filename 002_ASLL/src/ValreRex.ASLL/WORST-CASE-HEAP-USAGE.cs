/*
 * Maps one WORST-CASE-HEAP-USAGE XML element to and from an object. The properties hold its
 * optional child values. ToXml writes the start tag with S, T and UUID attributes, then each
 * non-null child in a fixed order, and FromXml reads the same layout back. Parsing works directly
 * on the scanner's character buffer: it matches attribute and tag names by reading several UTF-16
 * characters at once as one integer instead of comparing strings. A parent element's parser also
 * calls FromXml_unmanaged, so it shares the scanner's position, depth and tag stack with that
 * caller, and the child order in the reader must stay identical to the writer's.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_WORST_CASE_HEAP_USAGE;

using System.Xml;

using System.Collections.Concurrent;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	// WORST-CASE-HEAP-USAGE
	public partial class WORST_CASE_HEAP_USAGE : ARIdentifiable
	{
		/// <summary>
		/// A null value leaves the SHORT-NAME-FRAGMENTS element out of the XML. When parsing, this
		/// field is filled only if that element comes right after SHORT-NAME (or after the
		/// attributes when SHORT-NAME is absent).
		/// </summary>
		protected WORST_CASE_HEAP_USAGESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public WORST_CASE_HEAP_USAGESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		protected HARDWARE_CONFIGURATION m_HARDWARE_CONFIGURATION;
		public HARDWARE_CONFIGURATION HARDWARE_CONFIGURATION
		{
			get
			{
				return m_HARDWARE_CONFIGURATION;
			}
			set
			{
				m_HARDWARE_CONFIGURATION = value;
			}
		}

		protected WORST_CASE_HEAP_USAGEHW_ELEMENT_REF m_HW_ELEMENT_REF;
		public WORST_CASE_HEAP_USAGEHW_ELEMENT_REF HW_ELEMENT_REF
		{
			get
			{
				return m_HW_ELEMENT_REF;
			}
			set
			{
				m_HW_ELEMENT_REF = value;
			}
		}

		protected SOFTWARE_CONTEXT m_SOFTWARE_CONTEXT;
		public SOFTWARE_CONTEXT SOFTWARE_CONTEXT
		{
			get
			{
				return m_SOFTWARE_CONTEXT;
			}
			set
			{
				m_SOFTWARE_CONTEXT = value;
			}
		}

		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}

		/// <summary>
		/// Written as MEMORY-CONSUMPTION with type name POSITIVE-INTEGER; it is the last child in
		/// both writing and reading order.
		/// </summary>
		protected POSITIVE_INTEGER m_MEMORY_CONSUMPTION;
		public POSITIVE_INTEGER MEMORY_CONSUMPTION
		{
			get
			{
				return m_MEMORY_CONSUMPTION;
			}
			set
			{
				m_MEMORY_CONSUMPTION = value;
			}
		}

		/// <summary>
		/// Writes the element through ToXml_unmanaged and then ends the line with CR LF.
		/// ToXml_unmanaged itself adds no trailing line break.
		/// </summary>
		public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
		{
			__MethodTracer.Mark();
			ToXml_unmanaged(sbXml, sTag, sType);
			sbXml.Append( '\r', '\n' );
			return;
		}

		internal unsafe void ToXml_unmanaged(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Passes an estimate to EnsureCapacity: the tag, each present attribute counted at 8
			// per character, and fixed overhead for brackets, attribute names and line breaks.
			// Child elements are not part of the estimate. For a 21-character tag, no S or T and a
			// 36-character UUID: 5+21+5+0+5+0+8+288+21+12 = 365.
			int nP = 5 + sTag.Length + 5 + ( m_S == null ? 0 : m_S.Length ) * 8 + 5 + ( m_T == null ? 0 : m_T.Length ) * 8 + 8 + ( m_UUID == null ? 0 : m_UUID.Length ) * 8 + 21 + 12 // .. < \t>...</ > \r \n + size of name
							;
			sbXml.EnsureCapacity( (uint)nP );

			sbXml.Append( '<' );
			sbXml.Append( sTag );
			// xsi:type is written only when the type name the caller passes differs from this
			// element's own; a caller passing exactly WORST-CASE-HEAP-USAGE gets a plain tag.
			if ( sType != @"WORST-CASE-HEAP-USAGE" ) sbXml.Append( @" xsi:type=""WORST-CASE-HEAP-USAGE""" );
			// Each attribute is written only when its value is non-null, so an empty string still
			// produces an empty attribute, while null drops it.
			if ( m_S != null ) { sbXml.Append( @" S=""" ); sbXml.AppendEscaped( m_S ); sbXml.Append( '"' ); }; 
			if ( m_T != null ) { sbXml.Append( @" T=""" ); sbXml.AppendEscaped( m_T ); sbXml.Append( '"' ); }; 
			if ( m_UUID != null ) { sbXml.Append( @" UUID=""" ); sbXml.AppendEscaped( m_UUID ); sbXml.Append( '"' ); }; 
			sbXml.Append( '>', '\r', '\n' );
			
			// Children are written in the same fixed sequence that FromXml_unmanaged tests for,
			// and a null child is omitted entirely. Reordering these calls would stop this class's
			// parser from matching the children it reads back.
			if ( m_SHORT_NAME != null )
				m_SHORT_NAME.ToXml( sbXml, @"SHORT-NAME", @"IDENTIFIER" );
			if ( m_SHORT_NAME_FRAGMENTS != null )
				m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, @"SHORT-NAME-FRAGMENTS" );
			if ( m_LONG_NAME != null )
				m_LONG_NAME.ToXml( sbXml, @"LONG-NAME", @"MULTILANGUAGE-LONG-NAME" );
			if ( m_DESC != null )
				m_DESC.ToXml( sbXml, @"DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
			if ( m_CATEGORY != null )
				m_CATEGORY.ToXml( sbXml, @"CATEGORY", @"CATEGORY-STRING" );
			if ( m_ADMIN_DATA != null )
				m_ADMIN_DATA.ToXml( sbXml, @"ADMIN-DATA", @"ADMIN-DATA" );
			if ( m_INTRODUCTION != null )
				m_INTRODUCTION.ToXml( sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK" );
			if ( m_ANNOTATIONS != null )
				m_ANNOTATIONS.ToXml( sbXml, @"ANNOTATIONS" );
			if ( m_HARDWARE_CONFIGURATION != null )
				m_HARDWARE_CONFIGURATION.ToXml( sbXml, @"HARDWARE-CONFIGURATION", @"HARDWARE-CONFIGURATION" );
			if ( m_HW_ELEMENT_REF != null )
				m_HW_ELEMENT_REF.ToXml( sbXml, @"HW-ELEMENT-REF", @"WORST-CASE-HEAP-USAGEHW-ELEMENT-REF" );
			if ( m_SOFTWARE_CONTEXT != null )
				m_SOFTWARE_CONTEXT.ToXml( sbXml, @"SOFTWARE-CONTEXT", @"SOFTWARE-CONTEXT" );
			if ( m_VARIATION_POINT != null )
				m_VARIATION_POINT.ToXml( sbXml, @"VARIATION-POINT", @"VARIATION-POINT" );
			if ( m_MEMORY_CONSUMPTION != null )
				m_MEMORY_CONSUMPTION.ToXml( sbXml, @"MEMORY-CONSUMPTION", @"POSITIVE-INTEGER" );
				
			// Closes with the caller-supplied tag, so the end tag matches whatever element name
			// the start tag used.
			sbXml.AppendEndTag( sTag );
			return;
		}

		/// <summary>
		/// Parses a complete XML string by building a scanner over it with this element's tag name.
		/// The scanner is disposed when parsing ends, also on an exception, and the end-tag flag
		/// returned by FromXml_unmanaged is not examined here.
		/// </summary>
		public static WORST_CASE_HEAP_USAGE FromXml( string sXml )
		{
			__MethodTracer.Mark();
			using ( XmlScan s = new XmlScan( sXml, "WORST-CASE-HEAP-USAGE", false ) )
				return FromXml_unmanaged( s, out bool bScanEndTag );
		}

		/// <summary>
		/// Expects the scanner positioned just after the start tag's name. It reads the attributes,
		/// then, if the tag has content, the child elements in fixed order. It returns the object
		/// with bScanEndTag telling the caller whether it still has to consume this element's
		/// closing tag, as the child blocks below do for their own children.
		/// </summary>
		internal static unsafe WORST_CASE_HEAP_USAGE FromXml_unmanaged( XmlScan s, out bool bScanEndTag )
		{
			WORST_CASE_HEAP_USAGE x = new WORST_CASE_HEAP_USAGE();
			// These flags record which attributes were seen, so a repeated attribute throws
			// InsertTwice instead of overwriting the first value.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;

			for ( ; ; )
			{
				s.SkipWhite();
				// Check(5) comes before the unchecked pointer reads; the longest of them, the UUID
				// test, spans five characters.
				s.Check( 5 );

				// ParsingWhat names the attribute being tried; it is reset to null once the
				// attribute loop ends.
				s.ParsingWhat = @"S";
				// sData points to characters, so a 32-bit read compares two characters at once. On
				// a match both are skipped and ScanString reads the value.
				if ( *(uint*)( s.sData + s.nPos ) == 0x003D0053 )
				{
					s.nPos += 2;
					if ( bS ) throw new XmlScanException( Error.InsertTwice, @"S", s.nLine );
					x.m_S = s.ScanString();
					bS = true;
					continue;
				}

				s.ParsingWhat = @"T";
				if ( *(uint*)( s.sData + s.nPos ) == 0x003D0054 )
				{
					s.nPos += 2;
					if ( bT ) throw new XmlScanException( Error.InsertTwice, @"T", s.nLine );
					x.m_T = s.ScanString();
					bT = true;
					continue;
				}

				s.ParsingWhat = @"UUID";
				// The single-character test rules out most attributes cheaply. The wider test XORs
				// a four-character read and the fifth character against the expected pattern and
				// ORs the results, so the expression is zero only when all five match.
				if ( *(ushort*)( s.sData + s.nPos ) == 0x0055 && ( *(long*)( s.sData + s.nPos ) ^ 0x0044004900550055 | *(ushort*)( s.sData + s.nPos + 4 ) ^ 0x003D ) == 0 )
				{
					s.nPos += 5;
					if ( bUUID ) throw new XmlScanException( Error.InsertTwice, @"UUID", s.nLine );
					x.m_UUID = s.ScanString();
					bUUID = true;
					continue;
				}

				// The start tag ends at '>' or '/>'. Any other unrecognised text is handed to Skip
				// and the loop tries the attribute tests again.
				if ( *(ushort*)( s.sData + s.nPos ) == '>' || *(ushort*)( s.sData + s.nPos ) == '/' && *(ushort*)( s.sData + s.nPos + 1 ) == '>' )
					break;
				s.Skip();
			}
			s.ParsingWhat = null;

			// A plain '>' means content follows, so children and the closing tag must be scanned.
			// Otherwise EndBracket's result decides, and that result is passed back to the caller
			// as the end-tag flag.
			bScanEndTag = true;
			if ( *(ushort*)( s.sData + s.nPos ) == '>' )
				s.nPos++;
			else
				bScanEndTag = s.EndBracket();
			if ( bScanEndTag )
			{
				s.SkipWhite();
				// Before each child test, the expected tag name is stored one level deeper in
				// s.sTag, and the depth is restored after the test. The scanner's depth is
				// therefore the same on return as on entry.
				s.nDepth++;
				s.sTag[ s.nDepth ] = @"SHORT-NAME";
				s.Check(12);
				// SHORT-NAME is the only required child; if it is not next, MissingSubTag is
				// thrown. Its opening '<' plus ten name characters (11 = 12-1) are compared with
				// wide reads, and CheckTagEnd(11) must also succeed.
				if ( *(ushort*)( s.sData + s.nPos + 0 ) == '<' && *(ushort*)( s.sData + s.nPos + 1 ) == 'S' && ( *(long*)( s.sData + s.nPos + 1 ) ^ 0x0052004F00480053 | *(long*)( s.sData + s.nPos + 5 ) ^ 0x0041004E002D0054 | *(int*)( s.sData + s.nPos + 9 ) ^ 0x0045004D ) == 0
				        && s.CheckTagEnd(12-1) )
				{
					s.nPos += 12-1;
					var b = false;
					// The child parser consumes its own attributes and content. b is true when it
					// leaves the closing tag for this method to verify.
					x.m_SHORT_NAME = IDENTIFIER.FromXml_unmanaged( s, out b );
					
					if ( b )
					{
						s.Check(13);
						// '</' plus the ten name characters is 12 = 13-1 characters, and a
						// mismatch goes to ErrorHelp. The position then moves past the name, and
						// the next character must be '>', otherwise BadEndTag is called.
						if ( ( *(int*)( s.sData + s.nPos ) ^ 0x002F003C | *(long*)( s.sData + s.nPos + 2 ) ^ 0x0052004F00480053 | *(long*)( s.sData + s.nPos + 6 ) ^ 0x0041004E002D0054 | *(int*)( s.sData + s.nPos + 10 ) ^ 0x0045004D ) != 0 )
							s.ErrorHelp( @"SHORT-NAME" );
						s.nPos += 13-1;
						if ( *(ushort*)( s.sData + s.nPos ) == '>' )
							s.nPos++;
						else
							s.BadEndTag();
					}
				}
				else
					throw new XmlScanException( Error.MissingSubTag, @"SHORT-NAME", s.nLine );
				s.nDepth--;
				s.SkipWhite();
				s.nDepth++;
				s.sTag[ s.nDepth ] = @"SHORT-NAME-FRAGMENTS";
				s.Check(22);
				// Every later child follows the SHORT-NAME pattern but has no MissingSubTag
				// branch: if its tag is not next, the field stays null and the next child in
				// sequence is tried. Here the name has 20 characters, giving 21 = 22-1 for the
				// opening prefix and 22 = 23-1 for the closing one.
				if ( *(ushort*)( s.sData + s.nPos + 0 ) == '<' && *(ushort*)( s.sData + s.nPos + 1 ) == 'S' && ( *(long*)( s.sData + s.nPos + 1 ) ^ 0x0052004F00480053 | *(long*)( s.sData + s.nPos + 5 ) ^ 0x0041004E002D0054 | *(long*)( s.sData + s.nPos + 9 ) ^ 0x0046002D0045004D | *(long*)( s.sData + s.nPos + 13 ) ^ 0x004D004700410052 | *(long*)( s.sData + s.nPos + 17 ) ^ 0x00530054004E0045 ) == 0
				        && s.CheckTagEnd(22-1) )
				{
					s.nPos += 22-1;
					var b = false;
					x.m_SHORT_NAME_FRAGMENTS = WORST_CASE_HEAP_USAGESHORT_NAME_FRAGMENTS.FromXml_unmanaged( s, out b );
					
					if ( b )
					{
						s.Check(23);
						if ( ( *(int*)( s.sData + s.nPos ) ^ 0x002F003C | *(long*)( s.sData + s.nPos + 2 ) ^ 0x0052004F00480053 | *(long*)( s.sData + s.nPos + 6 ) ^ 0x0041004E002D0054 | *(long*)( s.sData + s.nPos + 10 ) ^ 0x0046002D0045004D | *(long*)( s.sData + s.nPos + 14 ) ^ 0x004D004700410052 | *(long*)( s.sData + s.nPos + 18 ) ^ 0x00530054004E0045 ) != 0 )
							s.ErrorHelp( @"SHORT-NAME-FRAGMENTS" );
						s.nPos += 23-1;
						if ( *(ushort*)( s.sData + s.nPos ) == '>' )
							s.nPos++;
						else
							s.BadEndTag();
					}
				}
				s.nDepth--;
				s.SkipWhite();
				s.nDepth++;
				s.sTag[ s.nDepth ] = @"LONG-NAME";
				s.Check(11);
				if ( *(ushort*)( s.sData + s.nPos + 0 ) == '<' && *(ushort*)( s.sData + s.nPos + 1 ) == 'L' && ( *(long*)( s.sData + s.nPos + 1 ) ^ 0x0047004E004F004C | *(long*)( s.sData + s.nPos + 5 ) ^ 0x004D0041004E002D | *(ushort*)( s.sData + s.nPos + 9 ) ^ 0x0045 ) == 0
				        && s.CheckTagEnd(11-1) )
				{
					s.nPos += 11-1;
					var b = false;
					x.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_unmanaged( s, out b );
					
					if ( b )
					{
						s.Check(12);
						if ( ( *(int*)( s.sData + s.nPos ) ^ 0x002F003C | *(long*)( s.sData + s.nPos + 2 ) ^ 0x0047004E004F004C | *(long*)( s.sData + s.nPos + 6 ) ^ 0x004D0041004E002D | *(ushort*)( s.sData + s.nPos + 10 ) ^ 0x0045 ) != 0 )
							s.ErrorHelp( @"LONG-NAME" );
						s.nPos += 12-1;
						if ( *(ushort*)( s.sData + s.nPos ) == '>' )
							s.nPos++;
						else
							s.BadEndTag();
					}
				}
				s.nDepth--;
				s.SkipWhite();
				s.nDepth++;
				s.sTag[ s.nDepth ] = @"DESC";
				s.Check(6);
				// DESC's four name characters fit in one 64-bit read, so a single XOR covers the
				// whole name. The closing test adds one 32-bit read for the leading two
				// characters.
				if ( *(ushort*)( s.sData + s.nPos + 0 ) == '<' && *(ushort*)( s.sData + s.nPos + 1 ) == 'D' && ( *(long*)( s.sData + s.nPos + 1 ) ^ 0x0043005300450044 ) == 0
				        && s.CheckTagEnd(6-1) )
				{
					s.nPos += 6-1;
					var b = false;
					x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_unmanaged( s, out b );
					
					if ( b )
					{
						s.Check(7);
						if ( ( *(int*)( s.sData + s.nPos ) ^ 0x002F003C | *(long*)( s.sData + s.nPos + 2 ) ^ 0x0043005300450044 ) != 0 )
							s.ErrorHelp( @"DESC" );
						s.nPos += 7-1;
						if ( *(ushort*)( s.sData + s.nPos ) == '>' )
							s.nPos++;
						else
							s.BadEndTag();
					}
				}
				s.nDepth--;
				s.SkipWhite();
				s.nDepth++;
				s.sTag[ s.nDepth ] = @"CATEGORY";
				s.Check(10);
				if ( *(ushort*)( s.sData + s.nPos + 0 ) == '<' && *(ushort*)( s.sData + s.nPos + 1 ) == 'C' && ( *(long*)( s.sData + s.nPos + 1 ) ^ 0x0045005400410043 | *(long*)( s.sData + s.nPos + 5 ) ^ 0x00590052004F0047 ) == 0
				        && s.CheckTagEnd(10-1) )
				{
					s.nPos += 10-1;
					var b = false;
					x.m_CATEGORY = CATEGORY_STRING.FromXml_unmanaged( s, out b );
					
					if ( b )
					{
						s.Check(11);
						if ( ( *(int*)( s.sData + s.nPos ) ^ 0x002F003C | *(long*)( s.sData + s.nPos + 2 ) ^ 0x0045005400410043 | *(long*)( s.sData + s.nPos + 6 ) ^ 0x00590052004F0047 ) != 0 )
							s.ErrorHelp( @"CATEGORY" );
						s.nPos += 11-1;
						if ( *(ushort*)( s.sData + s.nPos ) == '>' )
							s.nPos++;
						else
							s.BadEndTag();
					}
				}
				s.nDepth--;
				s.SkipWhite();
				s.nDepth++;
				s.sTag[ s.nDepth ] = @"ADMIN-DATA";
				s.Check(12);
				if ( *(ushort*)( s.sData + s.nPos + 0 ) == '<' && *(ushort*)( s.sData + s.nPos + 1 ) == 'A' && ( *(long*)( s.sData + s.nPos + 1 ) ^ 0x0049004D00440041 | *(long*)( s.sData + s.nPos + 5 ) ^ 0x00410044002D004E | *(int*)( s.sData + s.nPos + 9 ) ^ 0x00410054 ) == 0
				        && s.CheckTagEnd(12-1) )
				{
					s.nPos += 12-1;
					var b = false;
					x.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_unmanaged( s, out b );
					
					if ( b )
					{
						s.Check(13);
						if ( ( *(int*)( s.sData + s.nPos ) ^ 0x002F003C | *(long*)( s.sData + s.nPos + 2 ) ^ 0x0049004D00440041 | *(long*)( s.sData + s.nPos + 6 ) ^ 0x00410044002D004E | *(int*)( s.sData + s.nPos + 10 ) ^ 0x00410054 ) != 0 )
							s.ErrorHelp( @"ADMIN-DATA" );
						s.nPos += 13-1;
						if ( *(ushort*)( s.sData + s.nPos ) == '>' )
							s.nPos++;
						else
							s.BadEndTag();
					}
				}
				s.nDepth--;
				s.SkipWhite();
				s.nDepth++;
				s.sTag[ s.nDepth ] = @"INTRODUCTION";
				s.Check(14);
				if ( *(ushort*)( s.sData + s.nPos + 0 ) == '<' && *(ushort*)( s.sData + s.nPos + 1 ) == 'I' && ( *(long*)( s.sData + s.nPos + 1 ) ^ 0x00520054004E0049 | *(long*)( s.sData + s.nPos + 5 ) ^ 0x004300550044004F | *(long*)( s.sData + s.nPos + 9 ) ^ 0x004E004F00490054 ) == 0
				        && s.CheckTagEnd(14-1) )
				{
					s.nPos += 14-1;
					var b = false;
					x.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_unmanaged( s, out b );
					
					if ( b )
					{
						s.Check(15);
						if ( ( *(int*)( s.sData + s.nPos ) ^ 0x002F003C | *(long*)( s.sData + s.nPos + 2 ) ^ 0x00520054004E0049 | *(long*)( s.sData + s.nPos + 6 ) ^ 0x004300550044004F | *(long*)( s.sData + s.nPos + 10 ) ^ 0x004E004F00490054 ) != 0 )
							s.ErrorHelp( @"INTRODUCTION" );
						s.nPos += 15-1;
						if ( *(ushort*)( s.sData + s.nPos ) == '>' )
							s.nPos++;
						else
							s.BadEndTag();
					}
				}
				s.nDepth--;
				s.SkipWhite();
				s.nDepth++;
				s.sTag[ s.nDepth ] = @"ANNOTATIONS";
				s.Check(13);
				if ( *(ushort*)( s.sData + s.nPos + 0 ) == '<' && *(ushort*)( s.sData + s.nPos + 1 ) == 'A' && ( *(long*)( s.sData + s.nPos + 1 ) ^ 0x004F004E004E0041 | *(long*)( s.sData + s.nPos + 5 ) ^ 0x0049005400410054 | *(int*)( s.sData + s.nPos + 9 ) ^ 0x004E004F | *(ushort*)( s.sData + s.nPos + 11 ) ^ 0x0053 ) == 0
				        && s.CheckTagEnd(13-1) )
				{
					s.nPos += 13-1;
					var b = false;
					x.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_unmanaged( s, out b );
					
					if ( b )
					{
						s.Check(14);
						if ( ( *(int*)( s.sData + s.nPos ) ^ 0x002F003C | *(long*)( s.sData + s.nPos + 2 ) ^ 0x004F004E004E0041 | *(long*)( s.sData + s.nPos + 6 ) ^ 0x0049005400410054 | *(int*)( s.sData + s.nPos + 10 ) ^ 0x004E004F | *(ushort*)( s.sData + s.nPos + 12 ) ^ 0x0053 ) != 0 )
							s.ErrorHelp( @"ANNOTATIONS" );
						s.nPos += 14-1;
						if ( *(ushort*)( s.sData + s.nPos ) == '>' )
							s.nPos++;
						else
							s.BadEndTag();
					}
				}
				s.nDepth--;
				s.SkipWhite();
				s.nDepth++;
				s.sTag[ s.nDepth ] = @"HARDWARE-CONFIGURATION";
				s.Check(24);
				// The longest name here, 22 characters, takes five 64-bit reads and one 32-bit
				// read after the '<'. That is why Check(24) is needed before the test.
				if ( *(ushort*)( s.sData + s.nPos + 0 ) == '<' && *(ushort*)( s.sData + s.nPos + 1 ) == 'H' && ( *(long*)( s.sData + s.nPos + 1 ) ^ 0x0044005200410048 | *(long*)( s.sData + s.nPos + 5 ) ^ 0x0045005200410057 | *(long*)( s.sData + s.nPos + 9 ) ^ 0x004E004F0043002D | *(long*)( s.sData + s.nPos + 13 ) ^ 0x0055004700490046 | *(long*)( s.sData + s.nPos + 17 ) ^ 0x0049005400410052 | *(int*)( s.sData + s.nPos + 21 ) ^ 0x004E004F ) == 0
				        && s.CheckTagEnd(24-1) )
				{
					s.nPos += 24-1;
					var b = false;
					x.m_HARDWARE_CONFIGURATION = ValreRex.ASLL.HARDWARE_CONFIGURATION.FromXml_unmanaged( s, out b );
					
					if ( b )
					{
						s.Check(25);
						if ( ( *(int*)( s.sData + s.nPos ) ^ 0x002F003C | *(long*)( s.sData + s.nPos + 2 ) ^ 0x0044005200410048 | *(long*)( s.sData + s.nPos + 6 ) ^ 0x0045005200410057 | *(long*)( s.sData + s.nPos + 10 ) ^ 0x004E004F0043002D | *(long*)( s.sData + s.nPos + 14 ) ^ 0x0055004700490046 | *(long*)( s.sData + s.nPos + 18 ) ^ 0x0049005400410052 | *(int*)( s.sData + s.nPos + 22 ) ^ 0x004E004F ) != 0 )
							s.ErrorHelp( @"HARDWARE-CONFIGURATION" );
						s.nPos += 25-1;
						if ( *(ushort*)( s.sData + s.nPos ) == '>' )
							s.nPos++;
						else
							s.BadEndTag();
					}
				}
				s.nDepth--;
				s.SkipWhite();
				s.nDepth++;
				s.sTag[ s.nDepth ] = @"HW-ELEMENT-REF";
				s.Check(16);
				if ( *(ushort*)( s.sData + s.nPos + 0 ) == '<' && *(ushort*)( s.sData + s.nPos + 1 ) == 'H' && ( *(long*)( s.sData + s.nPos + 1 ) ^ 0x0045002D00570048 | *(long*)( s.sData + s.nPos + 5 ) ^ 0x0045004D0045004C | *(long*)( s.sData + s.nPos + 9 ) ^ 0x0052002D0054004E | *(int*)( s.sData + s.nPos + 13 ) ^ 0x00460045 ) == 0
				        && s.CheckTagEnd(16-1) )
				{
					s.nPos += 16-1;
					var b = false;
					x.m_HW_ELEMENT_REF = WORST_CASE_HEAP_USAGEHW_ELEMENT_REF.FromXml_unmanaged( s, out b );
					
					if ( b )
					{
						s.Check(17);
						if ( ( *(int*)( s.sData + s.nPos ) ^ 0x002F003C | *(long*)( s.sData + s.nPos + 2 ) ^ 0x0045002D00570048 | *(long*)( s.sData + s.nPos + 6 ) ^ 0x0045004D0045004C | *(long*)( s.sData + s.nPos + 10 ) ^ 0x0052002D0054004E | *(int*)( s.sData + s.nPos + 14 ) ^ 0x00460045 ) != 0 )
							s.ErrorHelp( @"HW-ELEMENT-REF" );
						s.nPos += 17-1;
						if ( *(ushort*)( s.sData + s.nPos ) == '>' )
							s.nPos++;
						else
							s.BadEndTag();
					}
				}
				s.nDepth--;
				s.SkipWhite();
				s.nDepth++;
				s.sTag[ s.nDepth ] = @"SOFTWARE-CONTEXT";
				s.Check(18);
				if ( *(ushort*)( s.sData + s.nPos + 0 ) == '<' && *(ushort*)( s.sData + s.nPos + 1 ) == 'S' && ( *(long*)( s.sData + s.nPos + 1 ) ^ 0x00540046004F0053 | *(long*)( s.sData + s.nPos + 5 ) ^ 0x0045005200410057 | *(long*)( s.sData + s.nPos + 9 ) ^ 0x004E004F0043002D | *(long*)( s.sData + s.nPos + 13 ) ^ 0x0054005800450054 ) == 0
				        && s.CheckTagEnd(18-1) )
				{
					s.nPos += 18-1;
					var b = false;
					x.m_SOFTWARE_CONTEXT = ValreRex.ASLL.SOFTWARE_CONTEXT.FromXml_unmanaged( s, out b );
					
					if ( b )
					{
						s.Check(19);
						if ( ( *(int*)( s.sData + s.nPos ) ^ 0x002F003C | *(long*)( s.sData + s.nPos + 2 ) ^ 0x00540046004F0053 | *(long*)( s.sData + s.nPos + 6 ) ^ 0x0045005200410057 | *(long*)( s.sData + s.nPos + 10 ) ^ 0x004E004F0043002D | *(long*)( s.sData + s.nPos + 14 ) ^ 0x0054005800450054 ) != 0 )
							s.ErrorHelp( @"SOFTWARE-CONTEXT" );
						s.nPos += 19-1;
						if ( *(ushort*)( s.sData + s.nPos ) == '>' )
							s.nPos++;
						else
							s.BadEndTag();
					}
				}
				s.nDepth--;
				s.SkipWhite();
				s.nDepth++;
				s.sTag[ s.nDepth ] = @"VARIATION-POINT";
				s.Check(17);
				if ( *(ushort*)( s.sData + s.nPos + 0 ) == '<' && *(ushort*)( s.sData + s.nPos + 1 ) == 'V' && ( *(long*)( s.sData + s.nPos + 1 ) ^ 0x0049005200410056 | *(long*)( s.sData + s.nPos + 5 ) ^ 0x004F004900540041 | *(long*)( s.sData + s.nPos + 9 ) ^ 0x004F0050002D004E | *(int*)( s.sData + s.nPos + 13 ) ^ 0x004E0049 | *(ushort*)( s.sData + s.nPos + 15 ) ^ 0x0054 ) == 0
				        && s.CheckTagEnd(17-1) )
				{
					s.nPos += 17-1;
					var b = false;
					x.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_unmanaged( s, out b );
					
					if ( b )
					{
						s.Check(18);
						if ( ( *(int*)( s.sData + s.nPos ) ^ 0x002F003C | *(long*)( s.sData + s.nPos + 2 ) ^ 0x0049005200410056 | *(long*)( s.sData + s.nPos + 6 ) ^ 0x004F004900540041 | *(long*)( s.sData + s.nPos + 10 ) ^ 0x004F0050002D004E | *(int*)( s.sData + s.nPos + 14 ) ^ 0x004E0049 | *(ushort*)( s.sData + s.nPos + 16 ) ^ 0x0054 ) != 0 )
							s.ErrorHelp( @"VARIATION-POINT" );
						s.nPos += 18-1;
						if ( *(ushort*)( s.sData + s.nPos ) == '>' )
							s.nPos++;
						else
							s.BadEndTag();
					}
				}
				s.nDepth--;
				s.SkipWhite();
				s.nDepth++;
				s.sTag[ s.nDepth ] = @"MEMORY-CONSUMPTION";
				s.Check(20);
				// MEMORY-CONSUMPTION is the last child tested. Whatever follows it, normally this
				// element's closing tag, is left for the caller.
				if ( *(ushort*)( s.sData + s.nPos + 0 ) == '<' && *(ushort*)( s.sData + s.nPos + 1 ) == 'M' && ( *(long*)( s.sData + s.nPos + 1 ) ^ 0x004F004D0045004D | *(long*)( s.sData + s.nPos + 5 ) ^ 0x0043002D00590052 | *(long*)( s.sData + s.nPos + 9 ) ^ 0x00550053004E004F | *(long*)( s.sData + s.nPos + 13 ) ^ 0x004900540050004D | *(int*)( s.sData + s.nPos + 17 ) ^ 0x004E004F ) == 0
				        && s.CheckTagEnd(20-1) )
				{
					s.nPos += 20-1;
					var b = false;
					x.m_MEMORY_CONSUMPTION = POSITIVE_INTEGER.FromXml_unmanaged( s, out b );
					
					if ( b )
					{
						s.Check(21);
						if ( ( *(int*)( s.sData + s.nPos ) ^ 0x002F003C | *(long*)( s.sData + s.nPos + 2 ) ^ 0x004F004D0045004D | *(long*)( s.sData + s.nPos + 6 ) ^ 0x0043002D00590052 | *(long*)( s.sData + s.nPos + 10 ) ^ 0x00550053004E004F | *(long*)( s.sData + s.nPos + 14 ) ^ 0x004900540050004D | *(int*)( s.sData + s.nPos + 18 ) ^ 0x004E004F ) != 0 )
							s.ErrorHelp( @"MEMORY-CONSUMPTION" );
						s.nPos += 21-1;
						if ( *(ushort*)( s.sData + s.nPos ) == '>' )
							s.nPos++;
						else
							s.BadEndTag();
					}
				}
				s.nDepth--;
				s.SkipWhite();
			}
			else
				s.SkipWhite();
			return x;
		}
	}
}
