/*
 * Converts a STATIC-SOCKET-CONNECTION XML element to an object and back, adding five child fields
 * to those inherited from ARIdentifiable. ToXml and ToXmlContent write the S, T and UUID
 * attributes and then each non-null child element in one fixed order. GetSTATIC_SOCKET_CONNECTION
 * reads the same attributes and children back from a shared XmlStreamScanner cursor and expects
 * the children in that same order. FromXml wraps a string in a scanner and hands it on. Each child
 * is read by its own type's Get method, which works on the same cursor and follows the same
 * end-tag handshake.
 */
using ValreRex.Xml.Dialects.File_STATIC_SOCKET_CONNECTION;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	/// <summary>STATIC-SOCKET-CONNECTION</summary>
	public partial class STATIC_SOCKET_CONNECTION : ARIdentifiable { 


		/// <summary>SHORT-NAME-FRAGMENTS</summary>
		protected STATIC_SOCKET_CONNECTIONSHORT_NAME_FRAGMENTS 	m_SHORT_NAME_FRAGMENTS;

		/// <summary>I-PDU-IDENTIFIERS</summary>
		protected STATIC_SOCKET_CONNECTIONI_PDU_IDENTIFIERS 	m_I_PDU_IDENTIFIERS;

		/// <summary>REMOTE-ADDRESSS</summary>
		protected STATIC_SOCKET_CONNECTIONREMOTE_ADDRESSS 	m_REMOTE_ADDRESSS;

		/// <summary>TCP-ROLE</summary>
		protected TCP_ROLE_ENUM 	m_TCP_ROLE;

		/// <summary>VARIATION-POINT</summary>
		protected VARIATION_POINT 	m_VARIATION_POINT;



		/// <summary>
		/// Plain accessors over the protected fields. Setting a field to null makes ToXmlContent
		/// leave that element out of the output.
		/// </summary>
		public STATIC_SOCKET_CONNECTIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS{
			set { m_SHORT_NAME_FRAGMENTS = value; }
			get { return m_SHORT_NAME_FRAGMENTS; }
		}


		public STATIC_SOCKET_CONNECTIONI_PDU_IDENTIFIERS I_PDU_IDENTIFIERS{
			set { m_I_PDU_IDENTIFIERS = value; }
			get { return m_I_PDU_IDENTIFIERS; }
		}


		public STATIC_SOCKET_CONNECTIONREMOTE_ADDRESSS REMOTE_ADDRESSS{
			set { m_REMOTE_ADDRESSS = value; }
			get { return m_REMOTE_ADDRESSS; }
		}


		public TCP_ROLE_ENUM TCP_ROLE{
			set { m_TCP_ROLE = value; }
			get { return m_TCP_ROLE; }
		}


		public VARIATION_POINT VARIATION_POINT{
			set { m_VARIATION_POINT = value; }
			get { return m_VARIATION_POINT; }
		}



		/// <summary>
		/// The element itself comes from ToXmlContent; this method adds only the CRLF after the end
		/// tag.
		/// </summary>
		public override void 			ToXml					( XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.print_stackTrace();
			ToXmlContent( sbXml, sTag, sType); 
			sbXml.Append( '\r', '\n'); 
		} // ToXml

		/// <summary>
		/// Writes the start tag with its attributes, then the children, then an end tag named sTag.
		/// sType is used only to decide whether an xsi:type attribute is needed.
		/// </summary>
		internal void 			ToXmlContent			( XmlStreamWriter sbXml, string sTag, string sType)
		{ 
		// attributes
			int iLengthAttributes = 5 + sTag.Length 
							+ 5
							+ ( m_S == null ? 0 : m_S.Length * 8)
							+ 5
							+ ( m_T == null ? 0 : m_T.Length * 8)
							+ 8
							+ ( m_UUID == null ? 0 : m_UUID.Length * 8)
							 + 24 + 12 ;
			// Reserves room for the start tag before anything is appended, based on the tag name
			// and on the attribute values that are set. Example: sTag "STATIC-SOCKET-CONNECTION"
			// (24 characters) with S, T and UUID all null gives 5+24+5+5+8+24+12 = 83.
			sbXml.EnsureLength( (uint)iLengthAttributes);
			sbXml.Append( '<'); 
			sbXml.Append( sTag); 
					// xsi:type is written only when the type name the caller expects differs from
					// STATIC-SOCKET-CONNECTION. When the caller already expects this type, the
					// start tag carries no type attribute.
					if ( sType != "STATIC-SOCKET-CONNECTION") sbXml.Append(" xsi:type=\"STATIC-SOCKET-CONNECTION\""); 
				
					// Each attribute is written only when it is set, and its value goes through
					// EncodeAttribute rather than being appended raw. A null attribute leaves no
					// trace in the output.
					if ( m_S != null) { 
						sbXml.Append( " S=\""); 
						sbXml.EncodeAttribute( m_S); 
						sbXml.Append( '\"');
					} // if
				
					if ( m_T != null) { 
						sbXml.Append( " T=\""); 
						sbXml.EncodeAttribute( m_T); 
						sbXml.Append( '\"');
					} // if
				
					if ( m_UUID != null) { 
						sbXml.Append( " UUID=\""); 
						sbXml.EncodeAttribute( m_UUID); 
						sbXml.Append( '\"');
					} // if
				
			// Children are written in the same fixed order in which GetSTATIC_SOCKET_CONNECTION
			// tries them. The parser tries each child only once, in sequence, so reordering these
			// lines would produce XML this class does not read back. SHORT-NAME through
			// ANNOTATIONS are inherited fields.
			sbXml.Append( '>',  '\r',  '\n'); if ( m_SHORT_NAME != null) m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER");
			// Every child is optional here, but the parser throws when SHORT-NAME is missing. An
			// object whose m_SHORT_NAME is null therefore writes XML that
			// GetSTATIC_SOCKET_CONNECTION rejects.
			if ( m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS"); 
			if ( m_LONG_NAME != null) m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if ( m_DESC != null) m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if ( m_CATEGORY != null) m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING");
			if ( m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if ( m_INTRODUCTION != null) m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if ( m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS"); 
			// The children declared in this class, other than SHORT-NAME-FRAGMENTS, come after all
			// the inherited ones, and VARIATION-POINT is always last.
			if ( m_I_PDU_IDENTIFIERS != null) m_I_PDU_IDENTIFIERS.ToXml( sbXml, "I-PDU-IDENTIFIERS"); 
			if ( m_REMOTE_ADDRESSS != null) m_REMOTE_ADDRESSS.ToXml( sbXml, "REMOTE-ADDRESSS"); 
			if ( m_TCP_ROLE != null) m_TCP_ROLE.ToXml( sbXml, "TCP-ROLE", "TCP-ROLE-ENUM");
			if ( m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT");
			// The end tag uses the same sTag as the start tag, so a caller-chosen element name is
			// closed consistently.
			sbXml.EncodeEndTag( sTag);
		} // ToXmlContent


		/// <summary>
		/// Parses a string that holds one STATIC-SOCKET-CONNECTION element. The using block
		/// disposes the scanner even when parsing throws. The bScanEndTag result is not passed back
		/// to the caller.
		/// </summary>
		public static STATIC_SOCKET_CONNECTION 	FromXml					( string sXml)
		{
			d.h.oop.print_stackTrace();
			using ( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "STATIC-SOCKET-CONNECTION", false))
			{
				bool bScanEndTag;
				return GetSTATIC_SOCKET_CONNECTION( s, out bScanEndTag);
			} // using
		} // FromXml

		/// <summary>
		/// Fills a new object from the scanner. The cursor is expected just past the element name,
		/// which is the same position this method leaves each child parser in after matching its
		/// start tag. On return, bScanEndTag is true when the element had content; the caller then
		/// still has to consume the closing tag, as this method does for its own children. When it
		/// is false, no child was scanned.
		/// </summary>
		internal static STATIC_SOCKET_CONNECTION 	GetSTATIC_SOCKET_CONNECTION	( global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			STATIC_SOCKET_CONNECTION obj = new STATIC_SOCKET_CONNECTION();
			// Pointer reads let several characters at the cursor be compared in one integer
			// comparison instead of one character at a time.
			unsafe {
				// These flags record which attributes have already been read. A repeated S, T or
				// UUID therefore throws AttributeExists instead of silently overwriting the first
				// value.
				bool bS = false, 
			     bT = false, 
			     bUUID = false;
				// Let's fetch attributes
				while ( true)
				{
					// Each pass skips whitespace, then tries S, T and UUID in turn. It stops at
					// the end of the start tag and otherwise skips one unrecognised attribute, so
					// attributes may appear in any order and unknown ones are ignored.
					s.RemoveWhiteSpace();
					// Requests enough text for the widest read below. pszErrorContext names the
					// attribute currently being tried.
					s.EnsureLength( 5);
					s.pszErrorContext = "S";
					if ( *(uint*)(s.pText + s.nPosition) == 3997779) // S=
					{s.nPosition+=2;
						if ( bS) throw new XmlScanException( Error.AttributeExists, "S", s.sText);
						obj.m_S = s.GetAttributeValue();
						bS = true;
					} // S
					else
					{
					s.pszErrorContext = "T";
					if ( *(uint*)(s.pText + s.nPosition) == 3997780) // T=
					{s.nPosition+=2;
						if ( bT) throw new XmlScanException( Error.AttributeExists, "T", s.sText);
						obj.m_T = s.GetAttributeValue();
						bT = true;
					} // T
					else
					{
					s.pszErrorContext = "UUID";
					// UUID is matched in three checks: its first character, a wider read over the
					// name, and the equals sign at offset four. Only when all three hold does the
					// cursor skip all five characters.
					if ( *(ushort*)(s.pText + s.nPosition) == 85                             //U  
					&& *(long*)(s.pText + s.nPosition)   ==  19140611954507861        //UUID
					&& (uint)*(ushort*)(s.pText + s.nPosition+4) == 61) // =
					{s.nPosition+=5;
						if ( bUUID) throw new XmlScanException( Error.AttributeExists, "UUID", s.sText);
						obj.m_UUID = s.GetAttributeValue();
						bUUID = true;
					} // UUID
					else if ( *(ushort*)(s.pText + s.nPosition) == 62 
					|| ( *(ushort*)(s.pText + s.nPosition) == 47 && *(ushort*)(s.pText + s.nPosition + 1) == 62))
					{
						// no attributes anymore
						break;
					} // ">" "/>"
					else
						s.SkipAttributeDummy();
					} // T
					} // S
				} // while
				// The attribute context is cleared once the start tag's attributes are finished,
				// before any child parsing begins.
				s.pszErrorContext = null;
				// A plain '>' means the element has content: it is consumed here and the children
				// are scanned. Any other ending of the start tag goes to CheckEndTag, whose result
				// decides the same thing.
				bScanEndTag = true;
				if ( *(ushort*)(s.pText + s.nPosition) == 62)
					s.nPosition++;
				else
					bScanEndTag = s.CheckEndTag();
				// Children are tried in one fixed sequence, each at most once, in the order
				// ToXmlContent writes them. A child that appears out of that order is not matched
				// by the check for its name.
				if ( bScanEndTag)
				{
				// elements
						s.RemoveWhiteSpace();
						// Before each child, the expected tag name is stored one level deeper in
						// aTag, and the depth is decremented after the child. This keeps nDepth1
						// equal before and after every child block.
						s.nDepth1++;
						s.aTag[s.nDepth1]="SHORT-NAME";
						// The start-tag test compares '<' and the name with wide reads and also
						// requires HasLength(11). For SHORT-NAME the cursor then advances 11
						// characters: one for '<' and ten for the name.
						s.EnsureLength( 12);
						if ( *(ushort*)(s.pText + s.nPosition + 0) == 60                  	//<S
						&& *(ushort*)(s.pText + s.nPosition + 1) == 83
						&& *(long*)  (s.pText + s.nPosition + 1) == 23081287397408851  		//SHOR
						&& *(long*)  (s.pText + s.nPosition + 5) == 18296208496590932		//T-NA
						&& *(int*)   (s.pText + s.nPosition + 9) == 4522061					//ME
						&& s.HasLength( 11))
						{s.nPosition+=11;
							bool bScanEndTag3;
							// The child parser receives the cursor just past its tag name and
							// reads its own attributes and content. Its out flag tells this method
							// whether the closing tag still has to be consumed here.
							obj.m_SHORT_NAME = IDENTIFIER.GetIDENTIFIER( s, out bScanEndTag3);
							if ( bScanEndTag3)
							{
								// The end tag is checked as '</' plus the name, and a mismatch
								// goes to UnexpectedEndTag. The cursor then skips 12 characters:
								// two for '</' and ten for the name.
								s.EnsureLength( 13);
								if ( *(int*)(s.pText + s.nPosition + 0) != 3080252                 	// </
								|| *(long*)(s.pText + s.nPosition + 2) != 23081287397408851 		// SHOR
								|| *(long*)(s.pText + s.nPosition + 6) != 18296208496590932			// T-NA
								|| *(int*)(s.pText + s.nPosition + 10) != 4522061) 					// ME
									s.UnexpectedEndTag( "SHORT-NAME");
								s.nPosition+=12;
								// A '>' directly after the name is consumed here; any other
								// character is left to CheckEndTagRest.
								if ( *(ushort*)(s.pText + s.nPosition)  == 62)
									s.nPosition++;
								else
									s.CheckEndTagRest( ); // slower procedure
							} // scanEndTag
						} // SHORT-NAME
						else throw new XmlScanException( Error.XmlExpectingButFound, "SHORT-NAME", s.sText); // SHORT-NAME
						s.nDepth1--;
						s.RemoveWhiteSpace();
						s.nDepth1++;
						s.aTag[s.nDepth1]="SHORT-NAME-FRAGMENTS";
						// The full 21-character name is compared, so the cursor advances 21 after
						// the start tag and 22 past '</' plus the name at the end.
						s.EnsureLength( 22);
						if ( *(ushort*)(s.pText + s.nPosition + 0) == 60                  	//<S
						&& *(ushort*)(s.pText + s.nPosition + 1) == 83
						&& *(long*)  (s.pText + s.nPosition + 1) == 23081287397408851  		//SHOR
						&& *(long*)  (s.pText + s.nPosition + 5) == 18296208496590932		//T-NA
						&& *(long*)  (s.pText + s.nPosition + 9) == 19703441647796301		//ME-F
						&& *(long*)  (s.pText + s.nPosition + 13) == 21673878153658450		//RAGM
						&& *(long*)  (s.pText + s.nPosition + 17) == 23362783849349189		//ENTS
						&& s.HasLength( 21))
						{s.nPosition+=21;
							bool bScanEndTag5;
							obj.m_SHORT_NAME_FRAGMENTS = STATIC_SOCKET_CONNECTIONSHORT_NAME_FRAGMENTS.GetSTATIC_SOCKET_CONNECTIONSHORT_NAME_FRAGMENTS( s, out bScanEndTag5);
							if ( bScanEndTag5)
							{
								s.EnsureLength( 23);
								if ( *(int*)(s.pText + s.nPosition + 0) != 3080252                 	// </
								|| *(long*)(s.pText + s.nPosition + 2) != 23081287397408851 		// SHOR
								|| *(long*)(s.pText + s.nPosition + 6) != 18296208496590932			// T-NA
								|| *(long*)(s.pText + s.nPosition + 10) != 19703441647796301		// ME-F
								|| *(long*)(s.pText + s.nPosition + 14) != 21673878153658450		// RAGM
								|| *(long*)(s.pText + s.nPosition + 18) != 23362783849349189) 		// ENTS
									s.UnexpectedEndTag( "SHORT-NAME-FRAGMENTS");
								s.nPosition+=22;
								if ( *(ushort*)(s.pText + s.nPosition)  == 62)
									s.nPosition++;
								else
									s.CheckEndTagRest( ); // slower procedure
							} // scanEndTag
						} // SHORT-NAME-FRAGMENTS
						s.nDepth1--;
						s.RemoveWhiteSpace();
						s.nDepth1++;
						s.aTag[s.nDepth1]="LONG-NAME";
						// The reads are sized so that the compared span ends exactly at '<' plus
						// the nine-character name, giving an advance of 10 here and 11 for the end
						// tag.
						s.EnsureLength( 11);
						if ( *(ushort*)(s.pText + s.nPosition + 0) == 60                  	//<L
						&& *(ushort*)(s.pText + s.nPosition + 1) == 76
						&& *(long*)  (s.pText + s.nPosition + 1) == 19985058359083084  		//LONG
						&& *(long*)  (s.pText + s.nPosition + 5) == 21673852384706605		//-NAM
						&& (uint)*(ushort*)(s.pText + s.nPosition+9) == 69					//E
						 && s.HasLength( 10))
						{s.nPosition+=10;
							bool bScanEndTag7;
							obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.GetMULTILANGUAGE_LONG_NAME( s, out bScanEndTag7);
							if ( bScanEndTag7)
							{
								s.EnsureLength( 12);
								if ( *(int*)(s.pText + s.nPosition + 0) != 3080252                 	// </
								|| *(long*)(s.pText + s.nPosition + 2) != 19985058359083084 		// LONG
								|| *(long*)(s.pText + s.nPosition + 6) != 21673852384706605			// -NAM
								|| *(ushort*)(s.pText + s.nPosition + 10) != 69) 					// E
									s.UnexpectedEndTag( "LONG-NAME");
								s.nPosition+=11;
								if ( *(ushort*)(s.pText + s.nPosition)  == 62)
									s.nPosition++;
								else
									s.CheckEndTagRest( ); // slower procedure
							} // scanEndTag
						} // LONG-NAME
						s.nDepth1--;
						s.RemoveWhiteSpace();
						s.nDepth1++;
						s.aTag[s.nDepth1]="DESC";
						// The name is short enough that one wide read after '<' covers it, so the
						// start tag advances the cursor by five and the end tag by six.
						s.EnsureLength( 6);
						if ( *(ushort*)(s.pText + s.nPosition + 0) == 60                  	//<D
						&& *(ushort*)(s.pText + s.nPosition + 1) == 68
						&& *(long*)  (s.pText + s.nPosition + 1) == 18859179926421572  		//DESC
						 && s.HasLength( 5))
						{s.nPosition+=5;
							bool bScanEndTag9;
							obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.GetMULTI_LANGUAGE_OVERVIEW_PARAGRAPH( s, out bScanEndTag9);
							if ( bScanEndTag9)
							{
								s.EnsureLength( 7);
								if ( *(int*)(s.pText + s.nPosition + 0) != 3080252                 	// </
								|| *(long*)(s.pText + s.nPosition + 2) != 18859179926421572 		// DESC
								)
									s.UnexpectedEndTag( "DESC");
								s.nPosition+=6;
								if ( *(ushort*)(s.pText + s.nPosition)  == 62)
									s.nPosition++;
								else
									s.CheckEndTagRest( ); // slower procedure
							} // scanEndTag
						} // DESC
						s.nDepth1--;
						s.RemoveWhiteSpace();
						s.nDepth1++;
						s.aTag[s.nDepth1]="CATEGORY";
						s.EnsureLength( 10);
						if ( *(ushort*)(s.pText + s.nPosition + 0) == 60                  	//<C
						&& *(ushort*)(s.pText + s.nPosition + 1) == 67
						&& *(long*)  (s.pText + s.nPosition + 1) == 19422134174548035  		//CATE
						&& *(long*)  (s.pText + s.nPosition + 5) == 25051625119744071		//GORY
						 && s.HasLength( 9))
						{s.nPosition+=9;
							bool bScanEndTag11;
							// Like the other optional children, CATEGORY keeps the object's field
							// null when the tag is absent. No error is raised for a missing
							// CATEGORY.
							obj.m_CATEGORY = CATEGORY_STRING.GetCATEGORY_STRING( s, out bScanEndTag11);
							if ( bScanEndTag11)
							{
								s.EnsureLength( 11);
								if ( *(int*)(s.pText + s.nPosition + 0) != 3080252                 	// </
								|| *(long*)(s.pText + s.nPosition + 2) != 19422134174548035 		// CATE
								|| *(long*)(s.pText + s.nPosition + 6) != 25051625119744071			// GORY
								)
									s.UnexpectedEndTag( "CATEGORY");
								s.nPosition+=10;
								if ( *(ushort*)(s.pText + s.nPosition)  == 62)
									s.nPosition++;
								else
									s.CheckEndTagRest( ); // slower procedure
							} // scanEndTag
						} // CATEGORY
						s.nDepth1--;
						s.RemoveWhiteSpace();
						s.nDepth1++;
						s.aTag[s.nDepth1]="ADMIN-DATA";
						s.EnsureLength( 12);
						if ( *(ushort*)(s.pText + s.nPosition + 0) == 60                  	//<A
						&& *(ushort*)(s.pText + s.nPosition + 1) == 65
						&& *(long*)  (s.pText + s.nPosition + 1) == 20548004016816193  		//ADMI
						&& *(long*)  (s.pText + s.nPosition + 5) == 18296165546917966		//N-DA
						&& *(int*)   (s.pText + s.nPosition + 9) == 4259924					//TA
						 && s.HasLength( 11))
						{s.nPosition+=11;
							bool bScanEndTag13;
							obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.GetADMIN_DATA( s, out bScanEndTag13);
							if ( bScanEndTag13)
							{
								s.EnsureLength( 13);
								if ( *(int*)(s.pText + s.nPosition + 0) != 3080252                 	// </
								|| *(long*)(s.pText + s.nPosition + 2) != 20548004016816193 		// ADMI
								|| *(long*)(s.pText + s.nPosition + 6) != 18296165546917966			// N-DA
								|| *(int*)(s.pText + s.nPosition + 10) != 4259924) 					// TA
									s.UnexpectedEndTag( "ADMIN-DATA");
								s.nPosition+=12;
								if ( *(ushort*)(s.pText + s.nPosition)  == 62)
									s.nPosition++;
								else
									s.CheckEndTagRest( ); // slower procedure
							} // scanEndTag
						} // ADMIN-DATA
						s.nDepth1--;
						s.RemoveWhiteSpace();
						s.nDepth1++;
						// The 12-character name is matched with three wide reads after '<'. The
						// cursor advances 13 for the start tag and 14 for the end tag.
						s.aTag[s.nDepth1]="INTRODUCTION";
						s.EnsureLength( 14);
						if ( *(ushort*)(s.pText + s.nPosition + 0) == 60                  	//<I
						&& *(ushort*)(s.pText + s.nPosition + 1) == 73
						&& *(long*)  (s.pText + s.nPosition + 1) == 23081308872638537  		//INTR
						&& *(long*)  (s.pText + s.nPosition + 5) == 18859188516290639		//ODUC
						&& *(long*)  (s.pText + s.nPosition + 9) == 21955387490631764		//TION
						 && s.HasLength( 13))
						{s.nPosition+=13;
							bool bScanEndTag15;
							obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.GetDOCUMENTATION_BLOCK( s, out bScanEndTag15);
							if ( bScanEndTag15)
							{
								s.EnsureLength( 15);
								if ( *(int*)(s.pText + s.nPosition + 0) != 3080252                 	// </
								|| *(long*)(s.pText + s.nPosition + 2) != 23081308872638537 		// INTR
								|| *(long*)(s.pText + s.nPosition + 6) != 18859188516290639			// ODUC
								|| *(long*)(s.pText + s.nPosition + 10) != 21955387490631764) 		// TION
									s.UnexpectedEndTag( "INTRODUCTION");
								s.nPosition+=14;
								if ( *(ushort*)(s.pText + s.nPosition)  == 62)
									s.nPosition++;
								else
									s.CheckEndTagRest( ); // slower procedure
							} // scanEndTag
						} // INTRODUCTION
						s.nDepth1--;
						s.RemoveWhiteSpace();
						s.nDepth1++;
						s.aTag[s.nDepth1]="ANNOTATIONS";
						s.EnsureLength( 13);
						// The final S is compared on its own after the two-character read. The
						// start tag advances 12 and the end tag 13.
						if ( *(ushort*)(s.pText + s.nPosition + 0) == 60                  	//<A
						&& *(ushort*)(s.pText + s.nPosition + 1) == 65
						&& *(long*)  (s.pText + s.nPosition + 1) == 22236858172702785  		//ANNO
						&& *(long*)  (s.pText + s.nPosition + 5) == 20548034081390676		//TATI
						&& *(int*)   (s.pText + s.nPosition + 9) == 5111887					//ON
						&& (uint)*(ushort*)(s.pText + s.nPosition+11) == 83					//S
						 && s.HasLength( 12))
						{s.nPosition+=12;
							bool bScanEndTag17;
							obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.GetANNOTATIONS( s, out bScanEndTag17);
							if ( bScanEndTag17)
							{
								s.EnsureLength( 14);
								if ( *(int*)(s.pText + s.nPosition + 0) != 3080252                 	// </
								|| *(long*)(s.pText + s.nPosition + 2) != 22236858172702785 		// ANNO
								|| *(long*)(s.pText + s.nPosition + 6) != 20548034081390676			// TATI
								|| *(int*)(s.pText + s.nPosition + 10) != 5111887					// ON
								|| (uint)*(ushort*)(s.pText + s.nPosition+12) != 83) 				// S
									s.UnexpectedEndTag( "ANNOTATIONS");
								s.nPosition+=13;
								if ( *(ushort*)(s.pText + s.nPosition)  == 62)
									s.nPosition++;
								else
									s.CheckEndTagRest( ); // slower procedure
							} // scanEndTag
						} // ANNOTATIONS
						s.nDepth1--;
						s.RemoveWhiteSpace();
						s.nDepth1++;
						s.aTag[s.nDepth1]="I-PDU-IDENTIFIERS";
						s.EnsureLength( 19);
						if ( *(ushort*)(s.pText + s.nPosition + 0) == 60                  	//<I
						&& *(ushort*)(s.pText + s.nPosition + 1) == 73
						&& *(long*)  (s.pText + s.nPosition + 1) == 19140642016657481  		//I-PD
						&& *(long*)  (s.pText + s.nPosition + 5) == 19140611951886421		//U-ID
						&& *(long*)  (s.pText + s.nPosition + 9) == 20548034082242629		//ENTI
						&& *(long*)  (s.pText + s.nPosition + 13) == 23081244447801414		//FIER
						&& (uint)*(ushort*)(s.pText + s.nPosition+17) == 83					//S
						 && s.HasLength( 18))
						{s.nPosition+=18;
							bool bScanEndTag19;
							// I-PDU-IDENTIFIERS is the first child declared in this class rather
							// than inherited. It is read by its own nested type's parser on the
							// same cursor.
							obj.m_I_PDU_IDENTIFIERS = STATIC_SOCKET_CONNECTIONI_PDU_IDENTIFIERS.GetSTATIC_SOCKET_CONNECTIONI_PDU_IDENTIFIERS( s, out bScanEndTag19);
							if ( bScanEndTag19)
							{
								s.EnsureLength( 20);
								if ( *(int*)(s.pText + s.nPosition + 0) != 3080252                 	// </
								|| *(long*)(s.pText + s.nPosition + 2) != 19140642016657481 		// I-PD
								|| *(long*)(s.pText + s.nPosition + 6) != 19140611951886421			// U-ID
								|| *(long*)(s.pText + s.nPosition + 10) != 20548034082242629		// ENTI
								|| *(long*)(s.pText + s.nPosition + 14) != 23081244447801414		// FIER
								|| (uint)*(ushort*)(s.pText + s.nPosition+18) != 83) 				// S
									s.UnexpectedEndTag( "I-PDU-IDENTIFIERS");
								s.nPosition+=19;
								if ( *(ushort*)(s.pText + s.nPosition)  == 62)
									s.nPosition++;
								else
									s.CheckEndTagRest( ); // slower procedure
							} // scanEndTag
						} // I-PDU-IDENTIFIERS
						s.nDepth1--;
						s.RemoveWhiteSpace();
						s.nDepth1++;
						s.aTag[s.nDepth1]="REMOTE-ADDRESSS";
						s.EnsureLength( 17);
						if ( *(ushort*)(s.pText + s.nPosition + 0) == 60                  	//<R
						&& *(ushort*)(s.pText + s.nPosition + 1) == 82
						&& *(long*)  (s.pText + s.nPosition + 1) == 22236853877145682  		//REMO
						&& *(long*)  (s.pText + s.nPosition + 5) == 18296066764243028		//TE-A
						&& *(long*)  (s.pText + s.nPosition + 9) == 19422125584810052		//DDRE
						&& *(int*)   (s.pText + s.nPosition + 13) == 5439571				//SS
						&& (uint)*(ushort*)(s.pText + s.nPosition+15) == 83					//S
						 && s.HasLength( 16))
						{s.nPosition+=16;
							bool bScanEndTag21;
							// The cursor advances 16 past '<' plus the 15-character name, and 17
							// past '</' plus the name.
							obj.m_REMOTE_ADDRESSS = STATIC_SOCKET_CONNECTIONREMOTE_ADDRESSS.GetSTATIC_SOCKET_CONNECTIONREMOTE_ADDRESSS( s, out bScanEndTag21);
							if ( bScanEndTag21)
							{
								s.EnsureLength( 18);
								if ( *(int*)(s.pText + s.nPosition + 0) != 3080252                 	// </
								|| *(long*)(s.pText + s.nPosition + 2) != 22236853877145682 		// REMO
								|| *(long*)(s.pText + s.nPosition + 6) != 18296066764243028			// TE-A
								|| *(long*)(s.pText + s.nPosition + 10) != 19422125584810052		// DDRE
								|| *(int*)(s.pText + s.nPosition + 14) != 5439571					// SS
								|| (uint)*(ushort*)(s.pText + s.nPosition+16) != 83) 				// S
									s.UnexpectedEndTag( "REMOTE-ADDRESSS");
								s.nPosition+=17;
								if ( *(ushort*)(s.pText + s.nPosition)  == 62)
									s.nPosition++;
								else
									s.CheckEndTagRest( ); // slower procedure
							} // scanEndTag
						} // REMOTE-ADDRESSS
						s.nDepth1--;
						s.RemoveWhiteSpace();
						s.nDepth1++;
						s.aTag[s.nDepth1]="TCP-ROLE";
						s.EnsureLength( 10);
						if ( *(ushort*)(s.pText + s.nPosition + 0) == 60                  	//<T
						&& *(ushort*)(s.pText + s.nPosition + 1) == 84
						&& *(long*)  (s.pText + s.nPosition + 1) == 12666717553754196  		//TCP-
						&& *(long*)  (s.pText + s.nPosition + 5) == 19422099815727186		//ROLE
						 && s.HasLength( 9))
						{s.nPosition+=9;
							bool bScanEndTag23;
							// The role is parsed by GetTCP_ROLE_ENUM like any other child element.
							// ToXmlContent writes it back with the type name TCP-ROLE-ENUM.
							obj.m_TCP_ROLE = TCP_ROLE_ENUM.GetTCP_ROLE_ENUM( s, out bScanEndTag23);
							if ( bScanEndTag23)
							{
								s.EnsureLength( 11);
								if ( *(int*)(s.pText + s.nPosition + 0) != 3080252                 	// </
								|| *(long*)(s.pText + s.nPosition + 2) != 12666717553754196 		// TCP-
								|| *(long*)(s.pText + s.nPosition + 6) != 19422099815727186			// ROLE
								)
									s.UnexpectedEndTag( "TCP-ROLE");
								s.nPosition+=10;
								if ( *(ushort*)(s.pText + s.nPosition)  == 62)
									s.nPosition++;
								else
									s.CheckEndTagRest( ); // slower procedure
							} // scanEndTag
						} // TCP-ROLE
						s.nDepth1--;
						s.RemoveWhiteSpace();
						s.nDepth1++;
						s.aTag[s.nDepth1]="VARIATION-POINT";
						s.EnsureLength( 17);
						if ( *(ushort*)(s.pText + s.nPosition + 0) == 60                  	//<V
						&& *(ushort*)(s.pText + s.nPosition + 1) == 86
						&& *(long*)  (s.pText + s.nPosition + 1) == 20548025491456086  		//VARI
						&& *(long*)  (s.pText + s.nPosition + 5) == 22236836698259521		//ATIO
						&& *(long*)  (s.pText + s.nPosition + 9) == 22236866760474702		//N-PO
						&& *(int*)   (s.pText + s.nPosition + 13) == 5111881				//IN
						&& (uint)*(ushort*)(s.pText + s.nPosition+15) == 84					//T
						 && s.HasLength( 16))
						{s.nPosition+=16;
							bool bScanEndTag25;
							// VARIATION-POINT is the last child tried. Anything after it, other
							// than whitespace, is left at the cursor for the caller.
							obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.GetVARIATION_POINT( s, out bScanEndTag25);
							if ( bScanEndTag25)
							{
								s.EnsureLength( 18);
								if ( *(int*)(s.pText + s.nPosition + 0) != 3080252                 	// </
								|| *(long*)(s.pText + s.nPosition + 2) != 20548025491456086 		// VARI
								|| *(long*)(s.pText + s.nPosition + 6) != 22236836698259521			// ATIO
								|| *(long*)(s.pText + s.nPosition + 10) != 22236866760474702		// N-PO
								|| *(int*)(s.pText + s.nPosition + 14) != 5111881					// IN
								|| (uint)*(ushort*)(s.pText + s.nPosition+16) != 84) 				// T
									s.UnexpectedEndTag( "VARIATION-POINT");
								s.nPosition+=17;
								if ( *(ushort*)(s.pText + s.nPosition)  == 62)
									s.nPosition++;
								else
									s.CheckEndTagRest( ); // slower procedure
							} // scanEndTag
						} // VARIATION-POINT
						// After the last child, the depth is back to its value on entry and
						// trailing whitespace is skipped. This leaves the cursor where the caller
						// expects this element's closing tag.
						s.nDepth1--;
						s.RemoveWhiteSpace();
			} // bScanEndTag
			else { // no elements
				// A start tag without content leaves only whitespace to skip, and every child
				// field of the new object stays null.
				s.RemoveWhiteSpace();
			}
			} // unsafe
			// Returns the object with whatever attributes and children matched. When bScanEndTag
			// is true, checking this element's own closing tag is left to the caller.
			return obj;
		} // GetSTATIC_SOCKET_CONNECTION

	} // STATIC_SOCKET_CONNECTION

} // namespace ValreRex.ASLL
