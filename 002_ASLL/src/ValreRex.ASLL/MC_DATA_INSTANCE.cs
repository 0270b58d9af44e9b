/*
 * Models an MC-DATA-INSTANCE XML element: its child elements are held in properties, written out
 * as XML and read back from a character scanner. ToXml calls NToXml, which reserves buffer space,
 * writes the start tag with the optional S, T and UUID attributes, then writes each non-null child
 * in a fixed order and closes the tag. FromXml wraps a string in an XmlStreamReader and hands it
 * to NMCDATAINSTANCEFromXml. That method reads the attributes in a loop and then tries each child
 * slot exactly once, in the same order the writer uses. SHORT-NAME must be present and every other
 * child is optional.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_DATA_INSTANCE;
using System.IO;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public  partial class MC_DATA_INSTANCE : ARIdentifiable
    {
		/////////////////////////////////////////////////////////////////
		// Properties
		/////////////////////////////////////////////////////////////////

		protected MC_DATA_INSTANCESHORT_NAME_FRAGMENTS		m_SHORT_NAME_FRAGMENTS ;
		/// <summary>
		/// Written and read right after SHORT-NAME. Its ToXml overload takes no type name. A null
		/// value leaves the element out of the output.
		/// </summary>
		public	MC_DATA_INSTANCESHORT_NAME_FRAGMENTS		SHORT_NAME_FRAGMENTS			
		{
			get	{ return m_SHORT_NAME_FRAGMENTS;  }
			set	{ m_SHORT_NAME_FRAGMENTS = value; }
		}

		protected POSITIVE_INTEGER		m_ARRAY_SIZE ;
		/// <summary>
		/// Emitted as ARRAY-SIZE with type POSITIVE-INTEGER. It is the first of this class's own
		/// children, following the ANNOTATIONS slot in both writer and reader.
		/// </summary>
		public	POSITIVE_INTEGER		ARRAY_SIZE			
		{
			get	{ return m_ARRAY_SIZE;  }
			set	{ m_ARRAY_SIZE = value; }
		}

		protected MCD_IDENTIFIER		m_DISPLAY_IDENTIFIER ;
		public	MCD_IDENTIFIER		DISPLAY_IDENTIFIER			
		{
			get	{ return m_DISPLAY_IDENTIFIER;  }
			set	{ m_DISPLAY_IDENTIFIER = value; }
		}

		protected MC_DATA_INSTANCEFLAT_MAP_ENTRY_REF		m_FLAT_MAP_ENTRY_REF ;
		/// <summary>
		/// A null reference means FLAT-MAP-ENTRY-REF is neither written nor required on read. The
		/// reader assigns it only when the opening tag matches at its slot.
		/// </summary>
		public	MC_DATA_INSTANCEFLAT_MAP_ENTRY_REF		FLAT_MAP_ENTRY_REF			
		{
			get	{ return m_FLAT_MAP_ENTRY_REF;  }
			set	{ m_FLAT_MAP_ENTRY_REF = value; }
		}

		protected IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REF		m_INSTANCE_IN_MEMORY ;
		/// <summary>
		/// Stored under the property name INSTANCE_IN_MEMORY but read and written as the
		/// INSTANCE-IN-MEMORY element, which has the
		/// IMPLEMENTATION-ELEMENT-IN-PARAMETER-INSTANCE-REF type.
		/// </summary>
		public	IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REF		INSTANCE_IN_MEMORY			
		{
			get	{ return m_INSTANCE_IN_MEMORY;  }
			set	{ m_INSTANCE_IN_MEMORY = value; }
		}

		protected MC_DATA_ACCESS_DETAILS		m_MC_DATA_ACCESS_DETAILS ;
		public	MC_DATA_ACCESS_DETAILS		MC_DATA_ACCESS_DETAILS			
		{
			get	{ return m_MC_DATA_ACCESS_DETAILS;  }
			set	{ m_MC_DATA_ACCESS_DETAILS = value; }
		}

		protected MC_DATA_INSTANCEMC_DATA_ASSIGNMENTS		m_MC_DATA_ASSIGNMENTS ;
		/// <summary>
		/// A wrapper element. Like SHORT_NAME_FRAGMENTS and SUB_ELEMENTS, it is written through the
		/// two-argument ToXml that passes no xsi type name.
		/// </summary>
		public	MC_DATA_INSTANCEMC_DATA_ASSIGNMENTS		MC_DATA_ASSIGNMENTS			
		{
			get	{ return m_MC_DATA_ASSIGNMENTS;  }
			set	{ m_MC_DATA_ASSIGNMENTS = value; }
		}

		protected SW_DATA_DEF_PROPS		m_RESULTING_PROPERTIES ;
		/// <summary>
		/// Held in the field m_RESULTING_PROPERTIES and written as RESULTING-PROPERTIES of type
		/// SW-DATA-DEF-PROPS. It must keep its place between MC-DATA-ASSIGNMENTS and
		/// RESULTING-RPT-SW-PROTOTYPING-ACCESS, because the reader scans in that order.
		/// </summary>
		public	SW_DATA_DEF_PROPS		RESULTING_PROPERTIES			
		{
			get	{ return m_RESULTING_PROPERTIES;  }
			set	{ m_RESULTING_PROPERTIES = value; }
		}

		protected RPT_SW_PROTOTYPING_ACCESS		m_RESULTING_RPT_SW_PROTOTYPING_ACCESS ;
		public	RPT_SW_PROTOTYPING_ACCESS		RESULTING_RPT_SW_PROTOTYPING_ACCESS			
		{
			get	{ return m_RESULTING_RPT_SW_PROTOTYPING_ACCESS;  }
			set	{ m_RESULTING_RPT_SW_PROTOTYPING_ACCESS = value; }
		}

		protected IDENTIFIER		m_ROLE ;
		/// <summary>
		/// ROLE reuses the IDENTIFIER type that SHORT-NAME uses, so both slots go through
		/// IDENTIFIER.NIDENTIFIERFromXml on read.
		/// </summary>
		public	IDENTIFIER		ROLE			
		{
			get	{ return m_ROLE;  }
			set	{ m_ROLE = value; }
		}

		protected RPT_IMPL_POLICY		m_RPT_IMPL_POLICY ;
		public	RPT_IMPL_POLICY		RPT_IMPL_POLICY			
		{
			get	{ return m_RPT_IMPL_POLICY;  }
			set	{ m_RPT_IMPL_POLICY = value; }
		}

		protected MC_DATA_INSTANCESUB_ELEMENTS		m_SUB_ELEMENTS ;
		/// <summary>
		/// SUB-ELEMENTS is another wrapper element written without a type name. It is scanned after
		/// RPT-IMPL-POLICY and before SYMBOL.
		/// </summary>
		public	MC_DATA_INSTANCESUB_ELEMENTS		SUB_ELEMENTS			
		{
			get	{ return m_SUB_ELEMENTS;  }
			set	{ m_SUB_ELEMENTS = value; }
		}

		protected SYMBOL_STRING		m_SYMBOL ;
		public	SYMBOL_STRING		SYMBOL			
		{
			get	{ return m_SYMBOL;  }
			set	{ m_SYMBOL = value; }
		}

		protected VARIATION_POINT		m_VARIATION_POINT ;
		/// <summary>
		/// VARIATION-POINT is the last child in both the writer and the reader. Anything after it
		/// is left for the caller's scanner.
		/// </summary>
		public	VARIATION_POINT		VARIATION_POINT			
		{
			get	{ return m_VARIATION_POINT;  }
			set	{ m_VARIATION_POINT = value; }
		}

		/////////////////////////////////////////////////////////////////
		// Serialization
		/////////////////////////////////////////////////////////////////
	
		public	override void ToXml( XmlStreamWriter	sbXml, string sTag, string sType )	
		{
			// Both public entry points, ToXml and FromXml, call VToolbox.INSTANCE.require() before
			// any work. The internal N-methods don't make this call themselves.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			NToXml( sbXml, sTag, sType );
			// The line break is added only after the element written through this public entry
			// point. NToXml itself ends at the end tag.
			sbXml.AppendXml( '\r', '\n' );
		}

		internal  void NToXml( XmlStreamWriter	sbXml, string sTag, string sType )	
		{
			// Space is reserved for the start tag and its attributes only, and each attribute
			// character is counted as 8. With sTag "MC-DATA-INSTANCE" (16 chars), S and T null,
			// and a 36-char UUID: 5+16+5+0+5+0+8+288+16+12 = 355.
			int nReserve =	  5 + sTag.Length + 5 +
							  (m_S ==				 null ?  0 :	  m_S.Length * 8) + 5 + 
							  (m_T ==				 null ?  0 :	  m_T.Length * 8) + 8 + 
							  (m_UUID ==			 null ?  0 :	  m_UUID.Length * 8) + 
							  16 + 12;
			sbXml.Ensure( (uint)nReserve );
			sbXml.AppendXml( '<' );
			sbXml.AppendXml( sTag );
			// xsi:type is added whenever the caller's expected type name differs from
			// MC-DATA-INSTANCE. For example, writing under a base-typed tag still records the
			// concrete type in the output.
			if ( sType			!= "MC-DATA-INSTANCE" )			sbXml.AppendXml( " xsi:type=\"MC-DATA-INSTANCE\"" );
			// Each attribute appears only when its field is non-null, and its value passes through
			// AppendXmlEscaped before the closing quote. The order is always S, T, UUID.
			if ( m_S 			!= null )						{ sbXml.AppendXml( " S=\"" );			sbXml.AppendXmlEscaped( m_S );			sbXml.AppendXml( '\"' ); }
			if ( m_T 			!= null )						{ sbXml.AppendXml( " T=\"" );			sbXml.AppendXmlEscaped( m_T );			sbXml.AppendXml( '\"' ); }
			if ( m_UUID 		!= null )						{ sbXml.AppendXml( " UUID=\"" );		sbXml.AppendXmlEscaped( m_UUID );		sbXml.AppendXml( '\"' ); }
			// The start tag is always closed with '>' and a line break, even when no child is set.
			// This method therefore never writes the element in self-closing form.
			sbXml.AppendXml( ">\r\n" );

					// Children go out in the same sequence that NMCDATAINSTANCEFromXml expects.
					// Reordering any line here without changing the reader would make the written
					// output fail to parse back into the same fields.
					if ( m_SHORT_NAME != null ) 					m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
					if ( m_SHORT_NAME_FRAGMENTS != null ) 					m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
					if ( m_LONG_NAME != null ) 					m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
					if ( m_DESC != null ) 					m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
					if ( m_CATEGORY != null ) 					m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
					if ( m_ADMIN_DATA != null ) 					m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
					if ( m_INTRODUCTION != null ) 					m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
					if ( m_ANNOTATIONS != null ) 					m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
					// From ARRAY-SIZE onward come the fields declared in this class. The writer
					// passes the element name and its xsi type name to each child.
					if ( m_ARRAY_SIZE != null ) 					m_ARRAY_SIZE.ToXml( sbXml, "ARRAY-SIZE", "POSITIVE-INTEGER" );
					if ( m_DISPLAY_IDENTIFIER != null ) 					m_DISPLAY_IDENTIFIER.ToXml( sbXml, "DISPLAY-IDENTIFIER", "MCD-IDENTIFIER" );
					if ( m_FLAT_MAP_ENTRY_REF != null ) 					m_FLAT_MAP_ENTRY_REF.ToXml( sbXml, "FLAT-MAP-ENTRY-REF", "MC-DATA-INSTANCEFLAT-MAP-ENTRY-REF" );
					if ( m_INSTANCE_IN_MEMORY != null ) 					m_INSTANCE_IN_MEMORY.ToXml( sbXml, "INSTANCE-IN-MEMORY", "IMPLEMENTATION-ELEMENT-IN-PARAMETER-INSTANCE-REF" );
					if ( m_MC_DATA_ACCESS_DETAILS != null ) 					m_MC_DATA_ACCESS_DETAILS.ToXml( sbXml, "MC-DATA-ACCESS-DETAILS", "MC-DATA-ACCESS-DETAILS" );
					if ( m_MC_DATA_ASSIGNMENTS != null ) 					m_MC_DATA_ASSIGNMENTS.ToXml( sbXml, "MC-DATA-ASSIGNMENTS" );
					if ( m_RESULTING_PROPERTIES != null ) 					m_RESULTING_PROPERTIES.ToXml( sbXml, "RESULTING-PROPERTIES", "SW-DATA-DEF-PROPS" );
					if ( m_RESULTING_RPT_SW_PROTOTYPING_ACCESS != null ) 					m_RESULTING_RPT_SW_PROTOTYPING_ACCESS.ToXml( sbXml, "RESULTING-RPT-SW-PROTOTYPING-ACCESS", "RPT-SW-PROTOTYPING-ACCESS" );
					if ( m_ROLE != null ) 					m_ROLE.ToXml( sbXml, "ROLE", "IDENTIFIER" );
					if ( m_RPT_IMPL_POLICY != null ) 					m_RPT_IMPL_POLICY.ToXml( sbXml, "RPT-IMPL-POLICY", "RPT-IMPL-POLICY" );
					if ( m_SUB_ELEMENTS != null ) 					m_SUB_ELEMENTS.ToXml( sbXml, "SUB-ELEMENTS" );
					if ( m_SYMBOL != null ) 					m_SYMBOL.ToXml( sbXml, "SYMBOL", "SYMBOL-STRING" );
					if ( m_VARIATION_POINT != null ) 					m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
	
			// The end tag uses the same sTag as the start tag, so a custom tag name is honoured on
			// both sides.
			sbXml.AppendXmlEndTag( sTag );
		}

 
		/// <summary>
		/// Parses a complete MC-DATA-INSTANCE from a string. The scanner is disposed when parsing
		/// finishes or throws.
		/// </summary>
		public  static MC_DATA_INSTANCE	FromXml( string sXml ) 					
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using ( XmlStreamReader s = new XmlStreamReader( sXml, "MC-DATA-INSTANCE", false ) )
			{
				// The bScanEndTag result is dropped here. At top level, the instance is returned
				// either way.
				return NMCDATAINSTANCEFromXml( s, out bool bScanEndTag );
			}
		}
#pragma warning disable 162
		/// <summary>
		/// Reads one element whose '&lt;' and tag name the caller has already consumed, starting at
		/// the attributes. It sets bScanEndTag to tell the caller whether element content followed
		/// and a closing tag still has to be scanned. When it is false, only attributes were read
		/// and every child field stays null.
		/// </summary>
		internal unsafe  static MC_DATA_INSTANCE		NMCDATAINSTANCEFromXml( XmlStreamReader	s, out bool bScanEndTag )
		{
			MC_DATA_INSTANCE								me		= 	new MC_DATA_INSTANCE();
			// These flags record which attributes have been seen. A second S, T or UUID throws
			// DUPLICATE_ATTRIBUTE; for example, S="a" S="b" fails on the second S.
			bool											bDsS = false;
			bool											bDsT = false;
			bool											bDsUUID = false;
			while ( true )
			{
				// Each pass skips blanks, then compares the characters at Pos with fixed
				// constants. A single pointer-cast read covers several characters at once.
				s.SkipBlanks();
				// Token is set to the attribute about to be tried before each comparison, and it
				// is reset to null once the loop ends.
				s.ScanFix(5)		; s.Token = "S";
				if (*(uint*)(s.Source + s.Pos) == 3997779)
				{ // S
					s.Pos += 2; // 2 == "S=".Length
					if (bDsS)				throw new XmlScanException( Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "S", s.LastToken );
					// The quoted value is read by ScanGalmenoITLL1TOKENXmlAttribute and stored
					// directly into the field inherited by the instance.
					me.m_S =		  s.ScanGalmenoITLL1TOKENXmlAttribute();
					bDsS 		= true;
				}
				else
				{
					s.Token = "T";
					if (*(uint*)(s.Source + s.Pos) == 3997780)
					{ // T
						s.Pos += 2; // 2 == "T=".Length
						if (bDsT)				throw new XmlScanException( Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "T", s.LastToken );
						me.m_T =		  s.ScanGalmenoITLL1TOKENXmlAttribute();
						bDsT 		= true;
					}
					else
					{
						s.Token = "UUID";
						// Several reads are each reduced by their expected constant and the
						// results are ORed together. The total is zero only when every part
						// matches, so one branch checks the whole name without per-character
						// tests.
						if (*(ushort*)(s.Source + s.Pos) == 85 && ((*(long*)(s.Source + s.Pos)-19140611954507861L) | ((uint)(*(ushort*)(s.Source + s.Pos+4)) - 61)) == 0)
						{ // UUID
							s.Pos += 5; // 5 == "UUID=".Length
							if (bDsUUID)				throw new XmlScanException( Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "UUID", s.LastToken );
							me.m_UUID =		  s.ScanGalmenoITLL1TOKENXmlAttribute();
							bDsUUID 		= true;
						}
						else
						{
							// The loop ends only at this break, when the character at Pos is '>'
							// or the two-character test here matches. Any other text goes to
							// s.Error2().
							if (*(ushort*)(s.Source + s.Pos) == 62 || (*(ushort*)(s.Source + s.Pos) == 47 && *(ushort*)(s.Source + s.Pos+1) == 62)) break;
							s.Error2();
						}
					}
				}
			}

			s.Token = null;
			bScanEndTag = true;

            // A '>' right after the attributes means content follows, so bScanEndTag stays true.
            // Otherwise ScanEndOfTag decides whether there is any content to parse.
            if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
				s.Pos++;
			else
				bScanEndTag = s.ScanEndOfTag();

			if ( bScanEndTag )
			{
				// From here each child slot follows the same steps. Elements is raised and the
				// slot name is stored at Path[Elements], the opening tag is matched and parsed,
				// and Elements is lowered again, so Path holds the current element's name during
				// the nested parse.
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "SHORT-NAME";
				s.ScanFix(12)    ;
                // ScanExpression runs only after the raw character comparison succeeds, because &&
                // short-circuits. The count passed to ScanFix is one more than the tag length
                // being compared.
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 72 && ((*(long*)(s.Source + s.Pos+1)-23081287397408851L) | (*(long*)(s.Source + s.Pos+5)-18296208496590932L) | ((uint)(*(uint*)(s.Source + s.Pos+9)) - 4522061)) == 0 && s.ScanExpression(11))
				{ // <SHORT-NAME
					s.Pos += 11; // 11 == "<SHORT-NAME".Length

					// SHORT-NAME is the only required child. If its opening tag doesn't match, a
					// MISSING_ELEMENT exception is raised. The nested parser reports through
					// b_m_SHORT_NAME whether a closing tag still has to be read.
					bool b_m_SHORT_NAME;	me.m_SHORT_NAME = IDENTIFIER.NIDENTIFIERFromXml(s, out b_m_SHORT_NAME );
					if (b_m_SHORT_NAME)
					{
						s.ScanFix(13)    ;
                        // The closing tag is checked with the same subtract-and-OR test. If it
                        // differs, ScanEndTag is called with the expected name before Pos moves
                        // past it.
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-23081287397408851L) | (*(long*)(s.Source + s.Pos+6)-18296208496590932L) | ((uint)(*(uint*)(s.Source + s.Pos+10)) - 4522061)) != 0)
							s.ScanEndTag("SHORT-NAME");
						s.Pos += 12; // 12 == "</SHORT-NAME".Length

						// After the closing name, a '>' is consumed directly. Anything else is
						// passed to SkipToEndOfTag.
						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}
				else
					throw new XmlScanException( Xml.Helper.Error.MISSING_ELEMENT, "SHORT-NAME", s.LastToken );
				// Elements is lowered whether or not the slot matched, so the depth after each
				// slot equals the depth before it.
				s.Elements--;
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "SHORT-NAME-FRAGMENTS";
				s.ScanFix(22)    ;
                // Optional slots have no else branch. When the tag at Pos doesn't match, the field
                // stays null and scanning moves on to the next slot with Pos unchanged apart from
                // skipped blanks.
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 72 && ((*(long*)(s.Source + s.Pos+1)-23081287397408851L) | (*(long*)(s.Source + s.Pos+5)-18296208496590932L) | (*(long*)(s.Source + s.Pos+9)-19703441647796301L) | (*(long*)(s.Source + s.Pos+13)-21673878153658450L) | (*(long*)(s.Source + s.Pos+17)-23362783849349189L)) == 0 && s.ScanExpression(21))
				{ // <SHORT-NAME-FRAGMENTS
					s.Pos += 21; // 21 == "<SHORT-NAME-FRAGMENTS".Length

					// Wrapper types such as this one parse their own content through a static
					// N...FromXml method. They follow the same out-flag protocol as the other
					// children.
					bool b_m_SHORT_NAME_FRAGMENTS;	me.m_SHORT_NAME_FRAGMENTS = MC_DATA_INSTANCESHORT_NAME_FRAGMENTS.NMCDATAINSTANCESHORTNAMEFRAGMENTSFromXml(s, out b_m_SHORT_NAME_FRAGMENTS );
					if (b_m_SHORT_NAME_FRAGMENTS)
					{
						s.ScanFix(23)    ;
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-23081287397408851L) | (*(long*)(s.Source + s.Pos+6)-18296208496590932L) | (*(long*)(s.Source + s.Pos+10)-19703441647796301L) | (*(long*)(s.Source + s.Pos+14)-21673878153658450L) | (*(long*)(s.Source + s.Pos+18)-23362783849349189L)) != 0)
							s.ScanEndTag("SHORT-NAME-FRAGMENTS");
						s.Pos += 22; // 22 == "</SHORT-NAME-FRAGMENTS".Length

						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}											
				s.Elements--;
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "LONG-NAME";
				s.ScanFix(11)    ;
                // LONG-NAME is tried only once, after SHORT-NAME-FRAGMENTS. If it appears earlier
                // in the input, it won't be consumed at this slot.
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 79 && ((*(long*)(s.Source + s.Pos+1)-19985058359083084L) | (*(long*)(s.Source + s.Pos+5)-21673852384706605L) | ((uint)(*(ushort*)(s.Source + s.Pos+9)) - 69)) == 0 && s.ScanExpression(10))
				{ // <LONG-NAME
					s.Pos += 10; // 10 == "<LONG-NAME".Length

					bool b_m_LONG_NAME;	me.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.NMULTILANGUAGELONGNAMEFromXml(s, out b_m_LONG_NAME );
					if (b_m_LONG_NAME)
					{
						s.ScanFix(12)    ;
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-19985058359083084L) | (*(long*)(s.Source + s.Pos+6)-21673852384706605L) | ((uint)(*(ushort*)(s.Source + s.Pos+10)) - 69)) != 0)
							s.ScanEndTag("LONG-NAME");
						s.Pos += 11; // 11 == "</LONG-NAME".Length

						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}											
				s.Elements--;
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "DESC";
				s.ScanFix(6)     ;
                // DESC has the shortest name among the descriptive children, so its opening test
                // needs just one 8-byte read plus the single '<' and character checks before
                // ScanExpression(5).
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 69 && (*(long*)(s.Source + s.Pos+1)-18859179926421572L) == 0 && s.ScanExpression(5))
				{ // <DESC
					s.Pos += 5; // 5 == "<DESC".Length

					bool b_m_DESC;	me.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.NMULTILANGUAGEOVERVIEWPARAGRAPHFromXml(s, out b_m_DESC );
					if (b_m_DESC)
					{
						s.ScanFix(7)     ;
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-18859179926421572L)) != 0)
							s.ScanEndTag("DESC");
						s.Pos += 6; // 6 == "</DESC".Length

						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}											
				s.Elements--;
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "CATEGORY";
				s.ScanFix(10)    ;
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 65 && ((*(long*)(s.Source + s.Pos+1)-19422134174548035L) | (*(long*)(s.Source + s.Pos+5)-25051625119744071L)) == 0 && s.ScanExpression(9))
				{ // <CATEGORY
					s.Pos += 9; // 9 == "<CATEGORY".Length

					// CATEGORY content is handed to CATEGORY_STRING. After a successful nested
					// parse, the closing tag is verified and Pos advances past it.
					bool b_m_CATEGORY;	me.m_CATEGORY = CATEGORY_STRING.NCATEGORYSTRINGFromXml(s, out b_m_CATEGORY );
					if (b_m_CATEGORY)
					{
						s.ScanFix(11)    ;
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-19422134174548035L) | (*(long*)(s.Source + s.Pos+6)-25051625119744071L)) != 0)
							s.ScanEndTag("CATEGORY");
						s.Pos += 10; // 10 == "</CATEGORY".Length

						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}											
				s.Elements--;
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "ADMIN-DATA";
				s.ScanFix(12)    ;
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 68 && ((*(long*)(s.Source + s.Pos+1)-20548004016816193L) | (*(long*)(s.Source + s.Pos+5)-18296165546917966L) | ((uint)(*(uint*)(s.Source + s.Pos+9)) - 4259924)) == 0 && s.ScanExpression(11))
				{ // <ADMIN-DATA
					s.Pos += 11; // 11 == "<ADMIN-DATA".Length

					// The fully qualified name ValreRex.ASLL.ADMIN_DATA is used for the type, so
					// it cannot be confused with a member of that same name.
					bool b_m_ADMIN_DATA;	me.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.NADMINDATAFromXml(s, out b_m_ADMIN_DATA );
					if (b_m_ADMIN_DATA)
					{
						s.ScanFix(13)    ;
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-20548004016816193L) | (*(long*)(s.Source + s.Pos+6)-18296165546917966L) | ((uint)(*(uint*)(s.Source + s.Pos+10)) - 4259924)) != 0)
							s.ScanEndTag("ADMIN-DATA");
						s.Pos += 12; // 12 == "</ADMIN-DATA".Length

						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}											
				s.Elements--;
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "INTRODUCTION";
				s.ScanFix(14)    ;
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 78 && ((*(long*)(s.Source + s.Pos+1)-23081308872638537L) | (*(long*)(s.Source + s.Pos+5)-18859188516290639L) | (*(long*)(s.Source + s.Pos+9)-21955387490631764L)) == 0 && s.ScanExpression(13))
				{ // <INTRODUCTION
					s.Pos += 13; // 13 == "<INTRODUCTION".Length

					// INTRODUCTION is parsed as a DOCUMENTATION-BLOCK. Its closing test reads 15
					// characters, matching the ScanFix(15) call before it.
					bool b_m_INTRODUCTION;	me.m_INTRODUCTION = DOCUMENTATION_BLOCK.NDOCUMENTATIONBLOCKFromXml(s, out b_m_INTRODUCTION );
					if (b_m_INTRODUCTION)
					{
						s.ScanFix(15)    ;
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-23081308872638537L) | (*(long*)(s.Source + s.Pos+6)-18859188516290639L) | (*(long*)(s.Source + s.Pos+10)-21955387490631764L)) != 0)
							s.ScanEndTag("INTRODUCTION");
						s.Pos += 14; // 14 == "</INTRODUCTION".Length

						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}											
				s.Elements--;
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "ANNOTATIONS";
				s.ScanFix(13)    ;
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 78 && ((*(long*)(s.Source + s.Pos+1)-22236858172702785L) | (*(long*)(s.Source + s.Pos+5)-20548034081390676L) | ((uint)(*(uint*)(s.Source + s.Pos+9)) - 5111887) | ((uint)(*(ushort*)(s.Source + s.Pos+11)) - 83)) == 0 && s.ScanExpression(12))
				{ // <ANNOTATIONS
					s.Pos += 12; // 12 == "<ANNOTATIONS".Length

					// ANNOTATIONS closes the group of inherited children. Every slot after it
					// fills a field declared in this class.
					bool b_m_ANNOTATIONS;	me.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.NANNOTATIONSFromXml(s, out b_m_ANNOTATIONS );
					if (b_m_ANNOTATIONS)
					{
						s.ScanFix(14)    ;
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-22236858172702785L) | (*(long*)(s.Source + s.Pos+6)-20548034081390676L) | ((uint)(*(uint*)(s.Source + s.Pos+10)) - 5111887) | ((uint)(*(ushort*)(s.Source + s.Pos+12)) - 83)) != 0)
							s.ScanEndTag("ANNOTATIONS");
						s.Pos += 13; // 13 == "</ANNOTATIONS".Length

						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}											
				s.Elements--;
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "ARRAY-SIZE";
				s.ScanFix(12)    ;
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 82 && ((*(long*)(s.Source + s.Pos+1)-18296225678884929L) | (*(long*)(s.Source + s.Pos+5)-20548029785112665L) | ((uint)(*(uint*)(s.Source + s.Pos+9)) - 4522074)) == 0 && s.ScanExpression(11))
				{ // <ARRAY-SIZE
					s.Pos += 11; // 11 == "<ARRAY-SIZE".Length

					// The ARRAY-SIZE value is parsed by POSITIVE_INTEGER. This method adds no
					// range check of its own.
					bool b_m_ARRAY_SIZE;	me.m_ARRAY_SIZE = POSITIVE_INTEGER.NPOSITIVEINTEGERFromXml(s, out b_m_ARRAY_SIZE );
					if (b_m_ARRAY_SIZE)
					{
						s.ScanFix(13)    ;
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-18296225678884929L) | (*(long*)(s.Source + s.Pos+6)-20548029785112665L) | ((uint)(*(uint*)(s.Source + s.Pos+10)) - 4522074)) != 0)
							s.ScanEndTag("ARRAY-SIZE");
						s.Pos += 12; // 12 == "</ARRAY-SIZE".Length

						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}											
				s.Elements--;
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "DISPLAY-IDENTIFIER";
				s.ScanFix(20)    ;
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 73 && ((*(long*)(s.Source + s.Pos+1)-22518354623922244L) | (*(long*)(s.Source + s.Pos+5)-12666756208328780L) | (*(long*)(s.Source + s.Pos+9)-21955344540631113L) | (*(long*)(s.Source + s.Pos+13)-20547973952372820L) | ((uint)(*(uint*)(s.Source + s.Pos+17)) - 5374021)) == 0 && s.ScanExpression(19))
				{ // <DISPLAY-IDENTIFIER
					s.Pos += 19; // 19 == "<DISPLAY-IDENTIFIER".Length

					// DISPLAY-IDENTIFIER uses MCD_IDENTIFIER, a different type from the IDENTIFIER
					// used for SHORT-NAME and ROLE.
					bool b_m_DISPLAY_IDENTIFIER;	me.m_DISPLAY_IDENTIFIER = MCD_IDENTIFIER.NMCDIDENTIFIERFromXml(s, out b_m_DISPLAY_IDENTIFIER );
					if (b_m_DISPLAY_IDENTIFIER)
					{
						s.ScanFix(21)    ;
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-22518354623922244L) | (*(long*)(s.Source + s.Pos+6)-12666756208328780L) | (*(long*)(s.Source + s.Pos+10)-21955344540631113L) | (*(long*)(s.Source + s.Pos+14)-20547973952372820L) | ((uint)(*(uint*)(s.Source + s.Pos+18)) - 5374021)) != 0)
							s.ScanEndTag("DISPLAY-IDENTIFIER");
						s.Pos += 20; // 20 == "</DISPLAY-IDENTIFIER".Length

						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}											
				s.Elements--;
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "FLAT-MAP-ENTRY-REF";
				s.ScanFix(20)    ;
                // FLAT-MAP-ENTRY-REF and INSTANCE-IN-MEMORY both have 19-character opening tags.
                // Each is identified only by its own constant set, and ScanFix(20) precedes both.
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 76 && ((*(long*)(s.Source + s.Pos+1)-23644177221550150L) | (*(long*)(s.Source + s.Pos+5)-22518277314773037L) | (*(long*)(s.Source + s.Pos+9)-23644233055666221L) | (*(long*)(s.Source + s.Pos+13)-23081141369634898L) | ((uint)(*(uint*)(s.Source + s.Pos+17)) - 4587589)) == 0 && s.ScanExpression(19))
				{ // <FLAT-MAP-ENTRY-REF
					s.Pos += 19; // 19 == "<FLAT-MAP-ENTRY-REF".Length

					bool b_m_FLAT_MAP_ENTRY_REF;	me.m_FLAT_MAP_ENTRY_REF = MC_DATA_INSTANCEFLAT_MAP_ENTRY_REF.NMCDATAINSTANCEFLATMAPENTRYREFFromXml(s, out b_m_FLAT_MAP_ENTRY_REF );
					if (b_m_FLAT_MAP_ENTRY_REF)
					{
						s.ScanFix(21)    ;
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-23644177221550150L) | (*(long*)(s.Source + s.Pos+6)-22518277314773037L) | (*(long*)(s.Source + s.Pos+10)-23644233055666221L) | (*(long*)(s.Source + s.Pos+14)-23081141369634898L) | ((uint)(*(uint*)(s.Source + s.Pos+18)) - 4587589)) != 0)
							s.ScanEndTag("FLAT-MAP-ENTRY-REF");
						s.Pos += 20; // 20 == "</FLAT-MAP-ENTRY-REF".Length

						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}											
				s.Elements--;
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "INSTANCE-IN-MEMORY";
				s.ScanFix(20)    ;
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 78 && ((*(long*)(s.Source + s.Pos+1)-23644254531092553L) | (*(long*)(s.Source + s.Pos+5)-19422061160955969L) | (*(long*)(s.Source + s.Pos+9)-12666708964212781L) | (*(long*)(s.Source + s.Pos+13)-22236853877145677L) | ((uint)(*(uint*)(s.Source + s.Pos+17)) - 5832786)) == 0 && s.ScanExpression(19))
				{ // <INSTANCE-IN-MEMORY
					s.Pos += 19; // 19 == "<INSTANCE-IN-MEMORY".Length

					// The INSTANCE-IN-MEMORY element fills the m_INSTANCE_IN_MEMORY field. The
					// names differ only in separators.
					bool b_m_INSTANCE_IN_MEMORY;	me.m_INSTANCE_IN_MEMORY = IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REF.NIMPLEMENTATIONELEMENTINPARAMETERINSTANCEREFFromXml(s, out b_m_INSTANCE_IN_MEMORY );
					if (b_m_INSTANCE_IN_MEMORY)
					{
						s.ScanFix(21)    ;
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-23644254531092553L) | (*(long*)(s.Source + s.Pos+6)-19422061160955969L) | (*(long*)(s.Source + s.Pos+10)-12666708964212781L) | (*(long*)(s.Source + s.Pos+14)-22236853877145677L) | ((uint)(*(uint*)(s.Source + s.Pos+18)) - 5832786)) != 0)
							s.ScanEndTag("INSTANCE-IN-MEMORY");
						s.Pos += 20; // 20 == "</INSTANCE-IN-MEMORY".Length

						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}											
				s.Elements--;
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "MC-DATA-ACCESS-DETAILS";
				s.ScanFix(24)    ;
                // MC-DATA-ACCESS-DETAILS and MC-DATA-ASSIGNMENTS share their first two compared
                // constants. They are told apart only by the later reads, and the longer tag is
                // tried first.
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 67 && ((*(long*)(s.Source + s.Pos+1)-19140491694243917L) | (*(long*)(s.Source + s.Pos+5)-12666653130358849L) | (*(long*)(s.Source + s.Pos+9)-19422061160235073L) | (*(long*)(s.Source + s.Pos+13)-19140491695292499L) | (*(long*)(s.Source + s.Pos+17)-20547952478257221L) | ((uint)(*(uint*)(s.Source + s.Pos+21)) - 5439564)) == 0 && s.ScanExpression(23))
				{ // <MC-DATA-ACCESS-DETAILS
					s.Pos += 23; // 23 == "<MC-DATA-ACCESS-DETAILS".Length

					bool b_m_MC_DATA_ACCESS_DETAILS;	me.m_MC_DATA_ACCESS_DETAILS = ValreRex.ASLL.MC_DATA_ACCESS_DETAILS.NMCDATAACCESSDETAILSFromXml(s, out b_m_MC_DATA_ACCESS_DETAILS );
					if (b_m_MC_DATA_ACCESS_DETAILS)
					{
						s.ScanFix(25)    ;
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-19140491694243917L) | (*(long*)(s.Source + s.Pos+6)-12666653130358849L) | (*(long*)(s.Source + s.Pos+10)-19422061160235073L) | (*(long*)(s.Source + s.Pos+14)-19140491695292499L) | (*(long*)(s.Source + s.Pos+18)-20547952478257221L) | ((uint)(*(uint*)(s.Source + s.Pos+22)) - 5439564)) != 0)
							s.ScanEndTag("MC-DATA-ACCESS-DETAILS");
						s.Pos += 24; // 24 == "</MC-DATA-ACCESS-DETAILS".Length

						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}											
				s.Elements--;
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "MC-DATA-ASSIGNMENTS";
				s.ScanFix(21)    ;
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 67 && ((*(long*)(s.Source + s.Pos+1)-19140491694243917L) | (*(long*)(s.Source + s.Pos+5)-12666653130358849L) | (*(long*)(s.Source + s.Pos+9)-20548029787603009L) | (*(long*)(s.Source + s.Pos+13)-19422104110628935L) | ((uint)(*(uint*)(s.Source + s.Pos+17)) - 5505102) | ((uint)(*(ushort*)(s.Source + s.Pos+19)) - 83)) == 0 && s.ScanExpression(20))
				{ // <MC-DATA-ASSIGNMENTS
					s.Pos += 20; // 20 == "<MC-DATA-ASSIGNMENTS".Length

					// The MC-DATA-ASSIGNMENTS wrapper parser fills the m_MC_DATA_ASSIGNMENTS
					// field. Its closing tag is 21 characters, so ScanFix(22) comes before the
					// end-tag test.
					bool b_m_MC_DATA_ASSIGNMENTS;	me.m_MC_DATA_ASSIGNMENTS = MC_DATA_INSTANCEMC_DATA_ASSIGNMENTS.NMCDATAINSTANCEMCDATAASSIGNMENTSFromXml(s, out b_m_MC_DATA_ASSIGNMENTS );
					if (b_m_MC_DATA_ASSIGNMENTS)
					{
						s.ScanFix(22)    ;
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-19140491694243917L) | (*(long*)(s.Source + s.Pos+6)-12666653130358849L) | (*(long*)(s.Source + s.Pos+10)-20548029787603009L) | (*(long*)(s.Source + s.Pos+14)-19422104110628935L) | ((uint)(*(uint*)(s.Source + s.Pos+18)) - 5505102) | ((uint)(*(ushort*)(s.Source + s.Pos+20)) - 83)) != 0)
							s.ScanEndTag("MC-DATA-ASSIGNMENTS");
						s.Pos += 21; // 21 == "</MC-DATA-ASSIGNMENTS".Length

						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}											
				s.Elements--;
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "RESULTING-PROPERTIES";
				s.ScanFix(22)    ;
                // RESULTING-PROPERTIES and RESULTING-RPT-SW-PROTOTYPING-ACCESS begin with the same
                // characters and share their first two constants. The shorter tag's slot comes
                // first, and its later reads reject the longer name, so that name falls through to
                // the next slot.
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 69 && ((*(long*)(s.Source + s.Pos+1)-23925729507213394L) | (*(long*)(s.Source + s.Pos+5)-21955361721548876L) | (*(long*)(s.Source + s.Pos+9)-23081291690606663L) | (*(long*)(s.Source + s.Pos+13)-23081244448260175L) | (*(long*)(s.Source + s.Pos+17)-23362719424512084L)) == 0 && s.ScanExpression(21))
				{ // <RESULTING-PROPERTIES
					s.Pos += 21; // 21 == "<RESULTING-PROPERTIES".Length

					bool b_m_RESULTING_PROPERTIES;	me.m_RESULTING_PROPERTIES = SW_DATA_DEF_PROPS.NSWDATADEFPROPSFromXml(s, out b_m_RESULTING_PROPERTIES );
					if (b_m_RESULTING_PROPERTIES)
					{
						s.ScanFix(23)    ;
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-23925729507213394L) | (*(long*)(s.Source + s.Pos+6)-21955361721548876L) | (*(long*)(s.Source + s.Pos+10)-23081291690606663L) | (*(long*)(s.Source + s.Pos+14)-23081244448260175L) | (*(long*)(s.Source + s.Pos+18)-23362719424512084L)) != 0)
							s.ScanEndTag("RESULTING-PROPERTIES");
						s.Pos += 22; // 22 == "</RESULTING-PROPERTIES".Length

						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}											
				s.Elements--;
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "RESULTING-RPT-SW-PROTOTYPING-ACCESS";
				s.ScanFix(37)    ;
                // This is the longest tag here, at 36 characters. It needs ScanFix(37) and a chain
                // of eight long reads plus a uint and a ushort read, all of which must cancel to
                // zero.
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 69 && ((*(long*)(s.Source + s.Pos+1)-23925729507213394L) | (*(long*)(s.Source + s.Pos+5)-21955361721548876L) | (*(long*)(s.Source + s.Pos+9)-22518350327119943L) | (*(long*)(s.Source + s.Pos+13)-24488679459061844L) | (*(long*)(s.Source + s.Pos+17)-22236875352703021L) | (*(long*)(s.Source + s.Pos+21)-25051633709678676L) | (*(long*)(s.Source + s.Pos+25)-19985058358689872L) | (*(long*)(s.Source + s.Pos+29)-18859111206682669L) | ((uint)(*(uint*)(s.Source + s.Pos+33)) - 5439557) | ((uint)(*(ushort*)(s.Source + s.Pos+35)) - 83)) == 0 && s.ScanExpression(36))
				{ // <RESULTING-RPT-SW-PROTOTYPING-ACCESS
					s.Pos += 36; // 36 == "<RESULTING-RPT-SW-PROTOTYPING-ACCESS".Length

					bool b_m_RESULTING_RPT_SW_PROTOTYPING_ACCESS;	me.m_RESULTING_RPT_SW_PROTOTYPING_ACCESS = RPT_SW_PROTOTYPING_ACCESS.NRPTSWPROTOTYPINGACCESSFromXml(s, out b_m_RESULTING_RPT_SW_PROTOTYPING_ACCESS );
					if (b_m_RESULTING_RPT_SW_PROTOTYPING_ACCESS)
					{
						s.ScanFix(38)    ;
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-23925729507213394L) | (*(long*)(s.Source + s.Pos+6)-21955361721548876L) | (*(long*)(s.Source + s.Pos+10)-22518350327119943L) | (*(long*)(s.Source + s.Pos+14)-24488679459061844L) | (*(long*)(s.Source + s.Pos+18)-22236875352703021L) | (*(long*)(s.Source + s.Pos+22)-25051633709678676L) | (*(long*)(s.Source + s.Pos+26)-19985058358689872L) | (*(long*)(s.Source + s.Pos+30)-18859111206682669L) | ((uint)(*(uint*)(s.Source + s.Pos+34)) - 5439557) | ((uint)(*(ushort*)(s.Source + s.Pos+36)) - 83)) != 0)
							s.ScanEndTag("RESULTING-RPT-SW-PROTOTYPING-ACCESS");
						s.Pos += 37; // 37 == "</RESULTING-RPT-SW-PROTOTYPING-ACCESS".Length

						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}											
				s.Elements--;
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "ROLE";
				s.ScanFix(6)     ;
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 79 && ((*(long*)(s.Source + s.Pos+1)-19422099815727186L)) == 0 && s.ScanExpression(5))
				{ // <ROLE
					s.Pos += 5; // 5 == "<ROLE".Length

					// ROLE is read with IDENTIFIER just as SHORT-NAME is, but here a missing ROLE
					// element is not an error.
					bool b_m_ROLE;	me.m_ROLE = IDENTIFIER.NIDENTIFIERFromXml(s, out b_m_ROLE );
					if (b_m_ROLE)
					{
						s.ScanFix(7)     ;
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-19422099815727186L)) != 0)
							s.ScanEndTag("ROLE");
						s.Pos += 6; // 6 == "</ROLE".Length

						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}											
				s.Elements--;
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "RPT-IMPL-POLICY";
				s.ScanFix(17)    ;
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 80 && ((*(long*)(s.Source + s.Pos+1)-12666734734475346L) | (*(long*)(s.Source + s.Pos+5)-21392441832439881L) | (*(long*)(s.Source + s.Pos+9)-21392437537669165L) | ((uint)(*(uint*)(s.Source + s.Pos+13)) - 4390985) | ((uint)(*(ushort*)(s.Source + s.Pos+15)) - 89)) == 0 && s.ScanExpression(16))
				{ // <RPT-IMPL-POLICY
					s.Pos += 16; // 16 == "<RPT-IMPL-POLICY".Length

					// RPT_IMPL_POLICY is fully qualified here because the property of the same
					// name would otherwise be what the name refers to.
					bool b_m_RPT_IMPL_POLICY;	me.m_RPT_IMPL_POLICY = ValreRex.ASLL.RPT_IMPL_POLICY.NRPTIMPLPOLICYFromXml(s, out b_m_RPT_IMPL_POLICY );
					if (b_m_RPT_IMPL_POLICY)
					{
						s.ScanFix(18)    ;
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-12666734734475346L) | (*(long*)(s.Source + s.Pos+6)-21392441832439881L) | (*(long*)(s.Source + s.Pos+10)-21392437537669165L) | ((uint)(*(uint*)(s.Source + s.Pos+14)) - 4390985) | ((uint)(*(ushort*)(s.Source + s.Pos+16)) - 89)) != 0)
							s.ScanEndTag("RPT-IMPL-POLICY");
						s.Pos += 17; // 17 == "</RPT-IMPL-POLICY".Length

						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}											
				s.Elements--;
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "SUB-ELEMENTS";
				s.ScanFix(14)    ;
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 85 && ((*(long*)(s.Source + s.Pos+1)-12666657425391699L) | (*(long*)(s.Source + s.Pos+5)-21673869564444741L) | (*(long*)(s.Source + s.Pos+9)-23362783849349189L)) == 0 && s.ScanExpression(13))
				{ // <SUB-ELEMENTS
					s.Pos += 13; // 13 == "<SUB-ELEMENTS".Length

					// The SUB-ELEMENTS wrapper parser fills m_SUB_ELEMENTS. If the tag is absent,
					// the field stays null and writing later leaves it out.
					bool b_m_SUB_ELEMENTS;	me.m_SUB_ELEMENTS = MC_DATA_INSTANCESUB_ELEMENTS.NMCDATAINSTANCESUBELEMENTSFromXml(s, out b_m_SUB_ELEMENTS );
					if (b_m_SUB_ELEMENTS)
					{
						s.ScanFix(15)    ;
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-12666657425391699L) | (*(long*)(s.Source + s.Pos+6)-21673869564444741L) | (*(long*)(s.Source + s.Pos+10)-23362783849349189L)) != 0)
							s.ScanEndTag("SUB-ELEMENTS");
						s.Pos += 14; // 14 == "</SUB-ELEMENTS".Length

						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}											
				s.Elements--;
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "SYMBOL";
				s.ScanFix(8)     ;
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 89 && ((*(long*)(s.Source + s.Pos+1)-18577679181217875L) | ((uint)(*(uint*)(s.Source + s.Pos+5)) - 4980815)) == 0 && s.ScanExpression(7))
				{ // <SYMBOL
					s.Pos += 7; // 7 == "<SYMBOL".Length

					// SYMBOL is parsed as a SYMBOL_STRING. Its closing-tag test needs 9
					// characters, as set by ScanFix(9).
					bool b_m_SYMBOL;	me.m_SYMBOL = SYMBOL_STRING.NSYMBOLSTRINGFromXml(s, out b_m_SYMBOL );
					if (b_m_SYMBOL)
					{
						s.ScanFix(9)     ;
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-18577679181217875L) | ((uint)(*(uint*)(s.Source + s.Pos+6)) - 4980815)) != 0)
							s.ScanEndTag("SYMBOL");
						s.Pos += 8; // 8 == "</SYMBOL".Length

						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}											
				s.Elements--;
				s.SkipBlanks();
				s.Elements++;
				s.Path[ s.Elements ] = "VARIATION-POINT";
				s.ScanFix(17)    ;
                if (*(ushort*)(s.Source + s.Pos) == 60 && *(ushort*)(s.Source + s.Pos+2) == 65 && ((*(long*)(s.Source + s.Pos+1)-20548025491456086L) | (*(long*)(s.Source + s.Pos+5)-22236836698259521L) | (*(long*)(s.Source + s.Pos+9)-22236866760474702L) | ((uint)(*(uint*)(s.Source + s.Pos+13)) - 5111881) | ((uint)(*(ushort*)(s.Source + s.Pos+15)) - 84)) == 0 && s.ScanExpression(16))
				{ // <VARIATION-POINT
					s.Pos += 16; // 16 == "<VARIATION-POINT".Length

					// VARIATION-POINT is the final slot. After it, no further child names are
					// tried.
					bool b_m_VARIATION_POINT;	me.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.NVARIATIONPOINTFromXml(s, out b_m_VARIATION_POINT );
					if (b_m_VARIATION_POINT)
					{
						s.ScanFix(18)    ;
                        if (((uint)(*(uint*)(s.Source + s.Pos)-3080252) | (*(long*)(s.Source + s.Pos+2)-20548025491456086L) | (*(long*)(s.Source + s.Pos+6)-22236836698259521L) | (*(long*)(s.Source + s.Pos+10)-22236866760474702L) | ((uint)(*(uint*)(s.Source + s.Pos+14)) - 5111881) | ((uint)(*(ushort*)(s.Source + s.Pos+16)) - 84)) != 0)
							s.ScanEndTag("VARIATION-POINT");
						s.Pos += 17; // 17 == "</VARIATION-POINT".Length

						if (*(ushort*)(s.Source + s.Pos) == 62)	// '>'
							s.Pos++;
						else
							s.SkipToEndOfTag();
					}
				}											
				// Once the last slot is done, Elements is back at the depth it had on entry. Any
				// remaining or out-of-order content stays at Pos for the caller.
				s.Elements--;
				s.SkipBlanks();
			}
			else
				s.SkipBlanks();
			// The instance is returned in both branches: with children when content was present,
			// or with only its attributes when bScanEndTag was false.
			return me;
		}
#pragma warning restore 162
    }
}
