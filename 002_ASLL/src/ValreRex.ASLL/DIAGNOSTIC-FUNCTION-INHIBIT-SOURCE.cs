/*
 * Models one identifiable element with optional child objects and converts it to and from XML
 * text. ToXml and WriteXml write a start tag with an optional xsi:type and the S, T and UUID
 * attributes. They then write each non-null child in a fixed order and close the tag. FromXml
 * reads in two phases: first a loop over attributes, then one pass over the children in that same
 * order. Each child's tag name is matched character by character against the scanner's Buffer at
 * Offset. Reading and writing share only the object's fields, such as m_S and m_SHORT_NAME,
 * alongside the three declared here. Parsing relies on the scanner's Buffer, Offset, Level, Tags
 * and Position being advanced in step.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE;
using System;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public unsafe partial class DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE : ARIdentifiable 
{
		/// <summary>
		/// Null means the SHORT-NAME-FRAGMENTS child is absent. WriteXml then skips it, and FromXml
		/// leaves it null when the element has no such child.
		/// </summary>
		protected DIAGNOSTIC_FUNCTION_INHIBIT_SOURCESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Plain accessor with no validation; any value, including null, is stored as given.
		/// </summary>
		public DIAGNOSTIC_FUNCTION_INHIBIT_SOURCESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
	{
		get {
			return m_SHORT_NAME_FRAGMENTS;
		}
		set {
			m_SHORT_NAME_FRAGMENTS = value;
		}
	}
		
		/// <summary>
		/// Null means no EVENT-GROUP-REF child; it is written and read as optional, just before
		/// EVENT-REF.
		/// </summary>
		protected DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_GROUP_REF m_EVENT_GROUP_REF;
		public DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_GROUP_REF EVENT_GROUP_REF
		{
			get {
				return m_EVENT_GROUP_REF;
			}
			set {
				m_EVENT_GROUP_REF = value;
			}
		}
		
		/// <summary>
		/// Null means no EVENT-REF child; it is the last child both written and read.
		/// </summary>
		protected DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_REF m_EVENT_REF;
		public DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_REF EVENT_REF
		{
			get {
				return m_EVENT_REF;
			}
			set {
				m_EVENT_REF = value;
			}
		}
		/// <summary>
		/// Writes the whole element through WriteXml and then a CR LF pair after the end tag.
		/// WriteXml itself leaves the line unterminated after the end tag.
		/// </summary>
		public override void ToXml ( XmlStreamWriter sbXml, string sTag, string sType )
		{
			Logging.Hop();
			WriteXml ( sbXml, sTag, sType );
			sbXml.Write('\r', '\n');
		}
		/// <summary>
		/// Writes the start tag, the attributes, every non-null child and the end tag. sTag must be
		/// non-null because its Length is read at once.
		/// </summary>
		internal void WriteXml ( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Space reserved before writing covers only the start and end tags and the attributes,
			// not child content. Each attribute value counts eight times its length. Example: a
			// 10-character tag, null S and T, and a 4-character UUID give 20 + 0 + 5 + 0 + 8 + 32
			// + 34 + 12 = 111.
			int i_XmlCapacity =
			(5 + sTag.Length + 5) +
			(m_S == null ? 0 : m_S.Length * 8 ) +
			(5) + 
			(m_T == null ? 0 : m_T.Length * 8 ) +
			(8) + 
			(m_UUID == null ? 0 : m_UUID.Length * 8 ) +
			(34) +
			(12);
			
			// The sum is never negative, so the cast to UInt32 keeps its value for ordinary string
			// lengths.
			sbXml.EnsureCapacity ( (UInt32) i_XmlCapacity );
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute appears only when the caller's expected type name differs
			// from this element's own. A caller that passes the matching name gets a plain tag.
			if ( sType != "DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE" ) {
				sbXml.Write(" xsi:type=\"DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE\"" );
			}
			// A null attribute is omitted. An empty string still writes the attribute with an
			// empty value, so null and "" stay distinct in the output.
			if ( m_S != null ) {
				sbXml.Write(" S=\"" );
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if ( m_T != null ) {
				sbXml.Write(" T=\"" );
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if ( m_UUID != null ) {
				sbXml.Write(" UUID=\"" );
				sbXml.WriteEscaped(m_UUID);
				sbXml.Write('"');
			}
			// The start tag is always closed with '>' and a line break, so the element is never
			// written self-closed, even when every child is null.
			sbXml.Write('>', '\r', '\n');
			// Children are written in the order FromXml expects them. Reordering these blocks
			// would produce output that FromXml no longer reads back fully, because it checks each
			// child only once, in sequence.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// This child and ANNOTATIONS take no type name, so no xsi:type decision is passed
				// down for them.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}

			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}

			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}

			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}

			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}

			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}

			if (m_EVENT_GROUP_REF != null)
			{
				m_EVENT_GROUP_REF.ToXml(sbXml, "EVENT-GROUP-REF", "DIAGNOSTIC-FUNCTION-INHIBIT-SOURCEEVENT-GROUP-REF");
			}

			if (m_EVENT_REF != null)
			{
				m_EVENT_REF.ToXml(sbXml, "EVENT-REF", "DIAGNOSTIC-FUNCTION-INHIBIT-SOURCEEVENT-REF");
			}
			// Closes the element named by sTag. Nothing follows it here; ToXml adds the line
			// break.
			sbXml.WriteEndTag( sTag );	
		}
		
		/// <summary>
		/// Entry point for a complete XML string. The scanner is created with this element's name
		/// and disposed when parsing ends. Whether an end tag was expected is not reported to the
		/// caller.
		/// </summary>
		public static DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE FromXml ( string sXml )
		{
			Logging.Hop();
			using ( XmlScanner  s = new XmlScanner ( sXml, "DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE", false ) )
			{
				bool bIgnored;
				return FromXml(s, out bIgnored);
			}
		}
		
		/// <summary>
		/// Expects Offset to sit just past the element name inside its start tag, as the child
		/// calls below arrange for their own children. bScanEndTag comes back true when the element
		/// has content and its end tag still follows, so the caller must then match and consume
		/// that end tag.
		/// </summary>
		internal static DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE FromXml ( XmlScanner  s, out bool bScanEndTag )
		{
			// Every field starts null; only what is found in the input is filled in.
			DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE obj;
			obj = new DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE();
			// These flags record which attributes were already read, so a repeated attribute can
			// be reported instead of silently overwriting the first.
			bool S = false;
			bool T = false;
			bool UUID = false;
			
			// Each pass refills the buffer and tests at least five characters, enough for the
			// longest test, "UUID=". A pass either consumes one attribute or skips an unknown one,
			// and it ends at '>' or "/>".
			while( true ) // Loop over all known attributes
			{
				s.RefillBuffer();
				s.EnsureCapacity(5);  // At the start we need at least some characters loaded.
				// Position is set to the name being tested and is cleared once the attribute loop
				// ends.
				s.Position = "S";
				// The '=' must follow the name directly. An attribute such as "SX=" therefore does
				// not match here and falls through to the unknown-attribute skip.
				if ( s.Buffer[s.Offset] == 'S' && s.Buffer[s.Offset+1] == '=' )
				{
					s.Offset += 2;
					// A second S throws A3103 before the value is read.
					if(S) s.ThrowException( Error.A3103, "S" );
					obj.m_S = s.ParseAttrText();;
					S = true;
					continue;
				}
				
				s.Position = "T";
				if ( s.Buffer[s.Offset] == 'T' && s.Buffer[s.Offset+1] == '=' )
				{
					s.Offset += 2;
					if(T) s.ThrowException( Error.A3103, "T" );
					obj.m_T = s.ParseAttrText();;
					T = true;
					continue;
				}
				
				s.Position = "UUID";
				if ( s.Buffer[s.Offset+0] == 'U'
				  && s.Buffer[s.Offset+1] == 'U'
				  && s.Buffer[s.Offset+2] == 'I'
				  && s.Buffer[s.Offset+3] == 'D'
				  && s.Buffer[s.Offset+4] == '=' )
				{
					s.Offset += 5;
					if(UUID) s.ThrowException( Error.A3103, "UUID" );
					obj.m_UUID = s.ParseAttrText();;
					UUID = true;
					continue;
				}
				
				// Ends the loop at '>' or "/>". Anything else is treated as an unknown attribute
				// and skipped, and the loop tries again.
				if ( s.Buffer[s.Offset+0] == '>'
				  || s.Buffer[s.Offset+0] == '/' && s.Buffer[s.Offset+1] == '>' )
				{
					break;
				} else {
					s.SkipUnknownAttrText();
				}
			}
			
			s.Position = null;
			bScanEndTag = true;
			// A bare '>' means content follows, so an end tag must be scanned. Otherwise
			// SkipStartTag decides, for example for a self-closing "/>".
			if ( s.Buffer[s.Offset] == '>' )
			{
				s.Offset++;
			} else {
				bScanEndTag = s.SkipStartTag();
			}
			
			// Children are read only when the element has content. Each follows the same steps:
			// refill the buffer, step one Level deeper, and record the name in Tags[Level]. Then
			// match "<NAME", advance past it, and let the child type parse. If the child reports
			// an end tag, match "</NAME" and consume up to its '>', then step back a Level.
			if ( bScanEndTag )
			{
				s.RefillBuffer();
				s.Level++;
				s.Tags[s.Level]="SHORT-NAME";
				// Twelve characters cover '<' plus the eleven in SHORT-NAME.
				s.EnsureCapacity(12);
				if ( s.Buffer[s.Offset+0] == '<'
				  && s.Buffer[s.Offset+1] == 'S'
				  && s.Buffer[s.Offset+2] == 'H'
				  && s.Buffer[s.Offset+3] == 'O'
				  && s.Buffer[s.Offset+4] == 'R'
				  && s.Buffer[s.Offset+5] == 'T'
				  && s.Buffer[s.Offset+6] == '-'
				  && s.Buffer[s.Offset+7] == 'N'
				  && s.Buffer[s.Offset+8] == 'A'
				  && s.Buffer[s.Offset+9] == 'M'
				  && s.Buffer[s.Offset+10] == 'E'
				  && s.EnsureBufferIsMultiByte( 11 ) )
				{
					// Offset now points just past the name, which is the position the child's
					// FromXml expects.
					s.Offset += 11;
					
					if ( true )
					{
						bool SHORT_NAME;
						obj.m_SHORT_NAME = IDENTIFIER.FromXml(s, out SHORT_NAME);
						if ( SHORT_NAME )
						{
							// Thirteen characters cover the twelve in "</SHORT-NAME" plus the one
							// tested for '>' after Offset moves by 12.
							s.EnsureCapacity(13);
							if ( s.Buffer[s.Offset+0] != '<'
							  || s.Buffer[s.Offset+1] != '/'
							  || s.Buffer[s.Offset+2] != 'S'
							  || s.Buffer[s.Offset+3] != 'H'
							  || s.Buffer[s.Offset+4] != 'O'
							  || s.Buffer[s.Offset+5] != 'R'
							  || s.Buffer[s.Offset+6] != 'T'
							  || s.Buffer[s.Offset+7] != '-'
							  || s.Buffer[s.Offset+8] != 'N'
							  || s.Buffer[s.Offset+9] != 'A'
							  || s.Buffer[s.Offset+10] != 'M'
							  || s.Buffer[s.Offset+11] != 'E' )
							{
								// A different closing tag at this point means the child ended out
								// of place, and it is reported with M1000.
								s.ThrowException( Error.M1000, "SHORT-NAME" );
							}
							s.Offset += 12;
							if ( s.Buffer[s.Offset] == '>' )
							{
								s.Offset += 1;
							} else {
								// When '>' does not follow the name directly, SkipEndTag handles
								// the rest of the end tag.
								s.SkipEndTag();
							}
						}
					}
				} else {
					// SHORT-NAME is the only required child. Its absence throws M8, while every
					// later child is optional and is simply left null when missing.
					s.ThrowException( Error.M8, "SHORT-NAME" );
				}
				// Level returns to this element's depth, so each child in turn uses the same Tags
				// slot one level down.
				s.Level--;
				s.RefillBuffer();
				s.Level++;
				s.Tags[s.Level]="SHORT-NAME-FRAGMENTS";
				// Twenty-two characters are '<' plus the twenty-one in SHORT-NAME-FRAGMENTS. The
				// other children size this check the same way: name length plus one.
				s.EnsureCapacity(22);
				if ( s.Buffer[s.Offset+0] == '<'
				  && s.Buffer[s.Offset+1] == 'S'
				  && s.Buffer[s.Offset+2] == 'H'
				  && s.Buffer[s.Offset+3] == 'O'
				  && s.Buffer[s.Offset+4] == 'R'
				  && s.Buffer[s.Offset+5] == 'T'
				  && s.Buffer[s.Offset+6] == '-'
				  && s.Buffer[s.Offset+7] == 'N'
				  && s.Buffer[s.Offset+8] == 'A'
				  && s.Buffer[s.Offset+9] == 'M'
				  && s.Buffer[s.Offset+10] == 'E'
				  && s.Buffer[s.Offset+11] == '-'
				  && s.Buffer[s.Offset+12] == 'F'
				  && s.Buffer[s.Offset+13] == 'R'
				  && s.Buffer[s.Offset+14] == 'A'
				  && s.Buffer[s.Offset+15] == 'G'
				  && s.Buffer[s.Offset+16] == 'M'
				  && s.Buffer[s.Offset+17] == 'E'
				  && s.Buffer[s.Offset+18] == 'N'
				  && s.Buffer[s.Offset+19] == 'T'
				  && s.Buffer[s.Offset+20] == 'S'
				  && s.EnsureBufferIsMultiByte( 21 ) )
				{
					s.Offset += 21;
					
					if ( true )
					{
						bool SHORT_NAME_FRAGMENTS;
						// The returned object is stored even when no end tag follows, for example
						// for a self-closing child.
						obj.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_FUNCTION_INHIBIT_SOURCESHORT_NAME_FRAGMENTS.FromXml(s, out SHORT_NAME_FRAGMENTS);
						if ( SHORT_NAME_FRAGMENTS )
						{
							s.EnsureCapacity(23);
							if ( s.Buffer[s.Offset+0] != '<'
							  || s.Buffer[s.Offset+1] != '/'
							  || s.Buffer[s.Offset+2] != 'S'
							  || s.Buffer[s.Offset+3] != 'H'
							  || s.Buffer[s.Offset+4] != 'O'
							  || s.Buffer[s.Offset+5] != 'R'
							  || s.Buffer[s.Offset+6] != 'T'
							  || s.Buffer[s.Offset+7] != '-'
							  || s.Buffer[s.Offset+8] != 'N'
							  || s.Buffer[s.Offset+9] != 'A'
							  || s.Buffer[s.Offset+10] != 'M'
							  || s.Buffer[s.Offset+11] != 'E'
							  || s.Buffer[s.Offset+12] != '-'
							  || s.Buffer[s.Offset+13] != 'F'
							  || s.Buffer[s.Offset+14] != 'R'
							  || s.Buffer[s.Offset+15] != 'A'
							  || s.Buffer[s.Offset+16] != 'G'
							  || s.Buffer[s.Offset+17] != 'M'
							  || s.Buffer[s.Offset+18] != 'E'
							  || s.Buffer[s.Offset+19] != 'N'
							  || s.Buffer[s.Offset+20] != 'T'
							  || s.Buffer[s.Offset+21] != 'S' )
							{
								s.ThrowException( Error.M1000, "SHORT-NAME-FRAGMENTS" );
							}
							s.Offset += 22;
							if ( s.Buffer[s.Offset] == '>' )
							{
								s.Offset += 1;
							} else {
								s.SkipEndTag();
							}
						}
					}
				}
				// No else branch from here on: a missing optional child leaves its field null. A
				// child that appears out of this order is not matched by any later test and stays
				// in the buffer for whatever reads next.
				s.Level--;
				s.RefillBuffer();
				s.Level++;
				s.Tags[s.Level]="LONG-NAME";
				s.EnsureCapacity(11);
				if ( s.Buffer[s.Offset+0] == '<'
				  && s.Buffer[s.Offset+1] == 'L'
				  && s.Buffer[s.Offset+2] == 'O'
				  && s.Buffer[s.Offset+3] == 'N'
				  && s.Buffer[s.Offset+4] == 'G'
				  && s.Buffer[s.Offset+5] == '-'
				  && s.Buffer[s.Offset+6] == 'N'
				  && s.Buffer[s.Offset+7] == 'A'
				  && s.Buffer[s.Offset+8] == 'M'
				  && s.Buffer[s.Offset+9] == 'E'
				  && s.EnsureBufferIsMultiByte( 10 ) )
				{
					s.Offset += 10;
					
					if ( true )
					{
						bool LONG_NAME;
						obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out LONG_NAME);
						if ( LONG_NAME )
						{
							s.EnsureCapacity(12);
							if ( s.Buffer[s.Offset+0] != '<'
							  || s.Buffer[s.Offset+1] != '/'
							  || s.Buffer[s.Offset+2] != 'L'
							  || s.Buffer[s.Offset+3] != 'O'
							  || s.Buffer[s.Offset+4] != 'N'
							  || s.Buffer[s.Offset+5] != 'G'
							  || s.Buffer[s.Offset+6] != '-'
							  || s.Buffer[s.Offset+7] != 'N'
							  || s.Buffer[s.Offset+8] != 'A'
							  || s.Buffer[s.Offset+9] != 'M'
							  || s.Buffer[s.Offset+10] != 'E' )
							{
								s.ThrowException( Error.M1000, "LONG-NAME" );
							}
							s.Offset += 11;
							if ( s.Buffer[s.Offset] == '>' )
							{
								s.Offset += 1;
							} else {
								s.SkipEndTag();
							}
						}
					}
				}
				s.Level--;
				s.RefillBuffer();
				s.Level++;
				s.Tags[s.Level]="DESC";
				s.EnsureCapacity(6);
				if ( s.Buffer[s.Offset+0] == '<'
				  && s.Buffer[s.Offset+1] == 'D'
				  && s.Buffer[s.Offset+2] == 'E'
				  && s.Buffer[s.Offset+3] == 'S'
				  && s.Buffer[s.Offset+4] == 'C'
				  && s.EnsureBufferIsMultiByte( 5 ) )
				{
					s.Offset += 5;
					
					if ( true )
					{
						bool DESC;
						obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out DESC);
						if ( DESC )
						{
							s.EnsureCapacity(7);
							if ( s.Buffer[s.Offset+0] != '<'
							  || s.Buffer[s.Offset+1] != '/'
							  || s.Buffer[s.Offset+2] != 'D'
							  || s.Buffer[s.Offset+3] != 'E'
							  || s.Buffer[s.Offset+4] != 'S'
							  || s.Buffer[s.Offset+5] != 'C' )
							{
								s.ThrowException( Error.M1000, "DESC" );
							}
							s.Offset += 6;
							if ( s.Buffer[s.Offset] == '>' )
							{
								s.Offset += 1;
							} else {
								s.SkipEndTag();
							}
						}
					}
				}
				s.Level--;
				s.RefillBuffer();
				s.Level++;
				s.Tags[s.Level]="CATEGORY";
				s.EnsureCapacity(10);
				if ( s.Buffer[s.Offset+0] == '<'
				  && s.Buffer[s.Offset+1] == 'C'
				  && s.Buffer[s.Offset+2] == 'A'
				  && s.Buffer[s.Offset+3] == 'T'
				  && s.Buffer[s.Offset+4] == 'E'
				  && s.Buffer[s.Offset+5] == 'G'
				  && s.Buffer[s.Offset+6] == 'O'
				  && s.Buffer[s.Offset+7] == 'R'
				  && s.Buffer[s.Offset+8] == 'Y'
				  && s.EnsureBufferIsMultiByte( 9 ) )
				{
					s.Offset += 9;
					
					if ( true )
					{
						bool CATEGORY;
						obj.m_CATEGORY = CATEGORY_STRING.FromXml(s, out CATEGORY);
						if ( CATEGORY )
						{
							s.EnsureCapacity(11);
							if ( s.Buffer[s.Offset+0] != '<'
							  || s.Buffer[s.Offset+1] != '/'
							  || s.Buffer[s.Offset+2] != 'C'
							  || s.Buffer[s.Offset+3] != 'A'
							  || s.Buffer[s.Offset+4] != 'T'
							  || s.Buffer[s.Offset+5] != 'E'
							  || s.Buffer[s.Offset+6] != 'G'
							  || s.Buffer[s.Offset+7] != 'O'
							  || s.Buffer[s.Offset+8] != 'R'
							  || s.Buffer[s.Offset+9] != 'Y' )
							{
								s.ThrowException( Error.M1000, "CATEGORY" );
							}
							s.Offset += 10;
							if ( s.Buffer[s.Offset] == '>' )
							{
								s.Offset += 1;
							} else {
								s.SkipEndTag();
							}
						}
					}
				}
				s.Level--;
				s.RefillBuffer();
				s.Level++;
				s.Tags[s.Level]="ADMIN-DATA";
				s.EnsureCapacity(12);
				if ( s.Buffer[s.Offset+0] == '<'
				  && s.Buffer[s.Offset+1] == 'A'
				  && s.Buffer[s.Offset+2] == 'D'
				  && s.Buffer[s.Offset+3] == 'M'
				  && s.Buffer[s.Offset+4] == 'I'
				  && s.Buffer[s.Offset+5] == 'N'
				  && s.Buffer[s.Offset+6] == '-'
				  && s.Buffer[s.Offset+7] == 'D'
				  && s.Buffer[s.Offset+8] == 'A'
				  && s.Buffer[s.Offset+9] == 'T'
				  && s.Buffer[s.Offset+10] == 'A'
				  && s.EnsureBufferIsMultiByte( 11 ) )
				{
					s.Offset += 11;
					
					if ( true )
					{
						bool ADMIN_DATA;
						// The local bool declared just above hides the ADMIN_DATA type name, so
						// the type must be fully qualified here.
						obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out ADMIN_DATA);
						if ( ADMIN_DATA )
						{
							s.EnsureCapacity(13);
							if ( s.Buffer[s.Offset+0] != '<'
							  || s.Buffer[s.Offset+1] != '/'
							  || s.Buffer[s.Offset+2] != 'A'
							  || s.Buffer[s.Offset+3] != 'D'
							  || s.Buffer[s.Offset+4] != 'M'
							  || s.Buffer[s.Offset+5] != 'I'
							  || s.Buffer[s.Offset+6] != 'N'
							  || s.Buffer[s.Offset+7] != '-'
							  || s.Buffer[s.Offset+8] != 'D'
							  || s.Buffer[s.Offset+9] != 'A'
							  || s.Buffer[s.Offset+10] != 'T'
							  || s.Buffer[s.Offset+11] != 'A' )
							{
								s.ThrowException( Error.M1000, "ADMIN-DATA" );
							}
							s.Offset += 12;
							if ( s.Buffer[s.Offset] == '>' )
							{
								s.Offset += 1;
							} else {
								s.SkipEndTag();
							}
						}
					}
				}
				s.Level--;
				s.RefillBuffer();
				s.Level++;
				s.Tags[s.Level]="INTRODUCTION";
				s.EnsureCapacity(14);
				if ( s.Buffer[s.Offset+0] == '<'
				  && s.Buffer[s.Offset+1] == 'I'
				  && s.Buffer[s.Offset+2] == 'N'
				  && s.Buffer[s.Offset+3] == 'T'
				  && s.Buffer[s.Offset+4] == 'R'
				  && s.Buffer[s.Offset+5] == 'O'
				  && s.Buffer[s.Offset+6] == 'D'
				  && s.Buffer[s.Offset+7] == 'U'
				  && s.Buffer[s.Offset+8] == 'C'
				  && s.Buffer[s.Offset+9] == 'T'
				  && s.Buffer[s.Offset+10] == 'I'
				  && s.Buffer[s.Offset+11] == 'O'
				  && s.Buffer[s.Offset+12] == 'N'
				  && s.EnsureBufferIsMultiByte( 13 ) )
				{
					s.Offset += 13;
					
					if ( true )
					{
						bool INTRODUCTION;
						obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out INTRODUCTION);
						if ( INTRODUCTION )
						{
							s.EnsureCapacity(15);
							if ( s.Buffer[s.Offset+0] != '<'
							  || s.Buffer[s.Offset+1] != '/'
							  || s.Buffer[s.Offset+2] != 'I'
							  || s.Buffer[s.Offset+3] != 'N'
							  || s.Buffer[s.Offset+4] != 'T'
							  || s.Buffer[s.Offset+5] != 'R'
							  || s.Buffer[s.Offset+6] != 'O'
							  || s.Buffer[s.Offset+7] != 'D'
							  || s.Buffer[s.Offset+8] != 'U'
							  || s.Buffer[s.Offset+9] != 'C'
							  || s.Buffer[s.Offset+10] != 'T'
							  || s.Buffer[s.Offset+11] != 'I'
							  || s.Buffer[s.Offset+12] != 'O'
							  || s.Buffer[s.Offset+13] != 'N' )
							{
								s.ThrowException( Error.M1000, "INTRODUCTION" );
							}
							s.Offset += 14;
							if ( s.Buffer[s.Offset] == '>' )
							{
								s.Offset += 1;
							} else {
								s.SkipEndTag();
							}
						}
					}
				}
				s.Level--;
				s.RefillBuffer();
				s.Level++;
				s.Tags[s.Level]="ANNOTATIONS";
				s.EnsureCapacity(13);
				if ( s.Buffer[s.Offset+0] == '<'
				  && s.Buffer[s.Offset+1] == 'A'
				  && s.Buffer[s.Offset+2] == 'N'
				  && s.Buffer[s.Offset+3] == 'N'
				  && s.Buffer[s.Offset+4] == 'O'
				  && s.Buffer[s.Offset+5] == 'T'
				  && s.Buffer[s.Offset+6] == 'A'
				  && s.Buffer[s.Offset+7] == 'T'
				  && s.Buffer[s.Offset+8] == 'I'
				  && s.Buffer[s.Offset+9] == 'O'
				  && s.Buffer[s.Offset+10] == 'N'
				  && s.Buffer[s.Offset+11] == 'S'
				  && s.EnsureBufferIsMultiByte( 12 ) )
				{
					s.Offset += 12;
					
					if ( true )
					{
						bool ANNOTATIONS;
						// Qualified for the same reason as ADMIN-DATA: the local bool hides the
						// ANNOTATIONS type name.
						obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out ANNOTATIONS);
						if ( ANNOTATIONS )
						{
							s.EnsureCapacity(14);
							if ( s.Buffer[s.Offset+0] != '<'
							  || s.Buffer[s.Offset+1] != '/'
							  || s.Buffer[s.Offset+2] != 'A'
							  || s.Buffer[s.Offset+3] != 'N'
							  || s.Buffer[s.Offset+4] != 'N'
							  || s.Buffer[s.Offset+5] != 'O'
							  || s.Buffer[s.Offset+6] != 'T'
							  || s.Buffer[s.Offset+7] != 'A'
							  || s.Buffer[s.Offset+8] != 'T'
							  || s.Buffer[s.Offset+9] != 'I'
							  || s.Buffer[s.Offset+10] != 'O'
							  || s.Buffer[s.Offset+11] != 'N'
							  || s.Buffer[s.Offset+12] != 'S' )
							{
								s.ThrowException( Error.M1000, "ANNOTATIONS" );
							}
							s.Offset += 13;
							if ( s.Buffer[s.Offset] == '>' )
							{
								s.Offset += 1;
							} else {
								s.SkipEndTag();
							}
						}
					}
				}
				s.Level--;
				s.RefillBuffer();
				s.Level++;
				s.Tags[s.Level]="EVENT-GROUP-REF";
				s.EnsureCapacity(17);
				if ( s.Buffer[s.Offset+0] == '<'
				  && s.Buffer[s.Offset+1] == 'E'
				  && s.Buffer[s.Offset+2] == 'V'
				  && s.Buffer[s.Offset+3] == 'E'
				  && s.Buffer[s.Offset+4] == 'N'
				  && s.Buffer[s.Offset+5] == 'T'
				  && s.Buffer[s.Offset+6] == '-'
				  && s.Buffer[s.Offset+7] == 'G'
				  && s.Buffer[s.Offset+8] == 'R'
				  && s.Buffer[s.Offset+9] == 'O'
				  && s.Buffer[s.Offset+10] == 'U'
				  && s.Buffer[s.Offset+11] == 'P'
				  && s.Buffer[s.Offset+12] == '-'
				  && s.Buffer[s.Offset+13] == 'R'
				  && s.Buffer[s.Offset+14] == 'E'
				  && s.Buffer[s.Offset+15] == 'F'
				  && s.EnsureBufferIsMultiByte( 16 ) )
				{
					s.Offset += 16;
					
					if ( true )
					{
						bool EVENT_GROUP_REF;
						// EVENT-GROUP-REF must come before EVENT-REF. If the order is reversed,
						// EVENT-GROUP-REF is not read.
						obj.m_EVENT_GROUP_REF = DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_GROUP_REF.FromXml(s, out EVENT_GROUP_REF);
						if ( EVENT_GROUP_REF )
						{
							s.EnsureCapacity(18);
							if ( s.Buffer[s.Offset+0] != '<'
							  || s.Buffer[s.Offset+1] != '/'
							  || s.Buffer[s.Offset+2] != 'E'
							  || s.Buffer[s.Offset+3] != 'V'
							  || s.Buffer[s.Offset+4] != 'E'
							  || s.Buffer[s.Offset+5] != 'N'
							  || s.Buffer[s.Offset+6] != 'T'
							  || s.Buffer[s.Offset+7] != '-'
							  || s.Buffer[s.Offset+8] != 'G'
							  || s.Buffer[s.Offset+9] != 'R'
							  || s.Buffer[s.Offset+10] != 'O'
							  || s.Buffer[s.Offset+11] != 'U'
							  || s.Buffer[s.Offset+12] != 'P'
							  || s.Buffer[s.Offset+13] != '-'
							  || s.Buffer[s.Offset+14] != 'R'
							  || s.Buffer[s.Offset+15] != 'E'
							  || s.Buffer[s.Offset+16] != 'F' )
							{
								s.ThrowException( Error.M1000, "EVENT-GROUP-REF" );
							}
							s.Offset += 17;
							if ( s.Buffer[s.Offset] == '>' )
							{
								s.Offset += 1;
							} else {
								s.SkipEndTag();
							}
						}
					}
				}
				s.Level--;
				s.RefillBuffer();
				s.Level++;
				s.Tags[s.Level]="EVENT-REF";
				s.EnsureCapacity(11);
				if ( s.Buffer[s.Offset+0] == '<'
				  && s.Buffer[s.Offset+1] == 'E'
				  && s.Buffer[s.Offset+2] == 'V'
				  && s.Buffer[s.Offset+3] == 'E'
				  && s.Buffer[s.Offset+4] == 'N'
				  && s.Buffer[s.Offset+5] == 'T'
				  && s.Buffer[s.Offset+6] == '-'
				  && s.Buffer[s.Offset+7] == 'R'
				  && s.Buffer[s.Offset+8] == 'E'
				  && s.Buffer[s.Offset+9] == 'F'
				  && s.EnsureBufferIsMultiByte( 10 ) )
				{
					s.Offset += 10;
					
					if ( true )
					{
						bool EVENT_REF;
						obj.m_EVENT_REF = DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_REF.FromXml(s, out EVENT_REF);
						if ( EVENT_REF )
						{
							s.EnsureCapacity(12);
							if ( s.Buffer[s.Offset+0] != '<'
							  || s.Buffer[s.Offset+1] != '/'
							  || s.Buffer[s.Offset+2] != 'E'
							  || s.Buffer[s.Offset+3] != 'V'
							  || s.Buffer[s.Offset+4] != 'E'
							  || s.Buffer[s.Offset+5] != 'N'
							  || s.Buffer[s.Offset+6] != 'T'
							  || s.Buffer[s.Offset+7] != '-'
							  || s.Buffer[s.Offset+8] != 'R'
							  || s.Buffer[s.Offset+9] != 'E'
							  || s.Buffer[s.Offset+10] != 'F' )
							{
								s.ThrowException( Error.M1000, "EVENT-REF" );
							}
							s.Offset += 11;
							if ( s.Buffer[s.Offset] == '>' )
							{
								s.Offset += 1;
							} else {
								s.SkipEndTag();
							}
						}
					}
				}
				// After the last child, Level is restored and the buffer refilled. Offset is then
				// left where this element's own end tag should begin, ready for the caller's
				// end-tag check.
				s.Level--;
				s.RefillBuffer();
			} else {
				// With no content there is nothing to parse, but the buffer is still refilled so
				// the caller resumes with data loaded.
				s.RefillBuffer();
			}
			
			return obj;
			
		}
		
		/// <summary>
		/// Leaves every child and attribute null; callers set the properties, or FromXml fills them
		/// from input.
		/// </summary>
		public DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE ()
		{
		}
	}
}
