/*
 * Reads and writes one EXTERNAL-TRIGGERING-POINT-IDENT XML element for a partial class derived
 * from ARIdentifiable, which adds a SHORT-NAME-FRAGMENTS child and a RETURN-VALUE-PROVISION child
 * to the inherited identifiable fields. ToXml and WriteXml2 emit the start tag with the S, T and
 * UUID attributes, then each non-null child in one fixed order, and finish with Write2(sTag).
 * FromXml wraps a string in a scanner and hands it to FromXml2. FromXml2 walks the UTF-16 text by
 * pointer and matches names by comparing several chars at once as integers. The reader expects
 * children in the order the writer emits them; SHORT-NAME is required and the rest are optional.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXTERNAL_TRIGGERING_POINT_IDENT;
using ValreRex.Xml.Helper ;


namespace ValreRex.ASLL
{
// <-- SECTION: imports ... do not change this line!   (Schablone  ==>> INTERFACE#START&1#ASLL IMPORTS, )

// --> SECTION: imports ... do not change this line!   (Schablone  ==>> INTERFACE#START&1#ASLL IMPORTS, )


	public partial class EXTERNAL_TRIGGERING_POINT_IDENT : ARIdentifiable
	{

		/// <summary>
		/// Filled by FromXml2 only when a SHORT-NAME-FRAGMENTS child is present; otherwise it stays
		/// null and WriteXml2 omits the element.
		/// </summary>
		protected EXTERNAL_TRIGGERING_POINT_IDENTSHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS ; 
		/// <summary>
		/// Compared against null in WriteXml2, so a null value means the RETURN-VALUE-PROVISION
		/// element is neither written nor was read.
		/// </summary>
		protected RTE_API_RETURN_VALUE_PROVISION_ENUM	m_RETURN_VALUE_PROVISION ; 

		public EXTERNAL_TRIGGERING_POINT_IDENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value ; }
		}

		public RTE_API_RETURN_VALUE_PROVISION_ENUM RETURN_VALUE_PROVISION
		{
			get { return m_RETURN_VALUE_PROVISION; }
			set { m_RETURN_VALUE_PROVISION = value ; }
		}



// <-- SECTION: class_members ... do not change this line!   (Schablone  ==>> INTERFACE#START&1#ASLL CLASS_MEMBERS, )

// --> SECTION: class_members ... do not change this line!   (Schablone  ==>> INTERFACE#START&1#ASLL CLASS_MEMBERS, )



		public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Writes the element and then a CR LF pair, so consecutive top-level elements each end
			// their own line; WriteXml2 itself ends at the closing tag without a trailing line
			// break.
			WriteXml2(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Emits the start tag, the attributes, the children and the closing tag, in that order;
		/// the child order here is the order FromXml2 expects when reading back.
		/// </summary>
		internal void  WriteXml2 (XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sums fixed constants, the tag length and eight times the length of each non-null
			// attribute string. For example, a 10-char tag, null S and T, and a 36-char UUID give
			// 5+10+5+0+5+0+8+288+31+12 = 364.
			int iL = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 31 + 12 ;
			// The sum is cast to uint before being passed on; it is an int, so the cast changes
			// nothing for the positive values these lengths produce.
			sbXml.WriteIL((uint)iL);
			sbXml.Write('<') ;
			sbXml.Write(sTag );
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this element's own. A caller writing into a slot typed for this exact class
			// gets a bare tag, and any other slot records the concrete type.
			if (sType != "EXTERNAL-TRIGGERING-POINT-IDENT")
			{
				sbXml.Write(" xsi:type=\"EXTERNAL-TRIGGERING-POINT-IDENT\"");
			}
			// Each attribute is written only when its string is non-null, so an empty string still
			// produces S="" while null produces nothing. Values go through WriteXmlAttr, and the
			// quotes are written around them here.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteXmlAttr(m_S );
				sbXml.Write('"') ;
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteXmlAttr(m_T );
				sbXml.Write('"') ;
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteXmlAttr(m_UUID );
				sbXml.Write('"') ;
			}
			// The start tag is always closed with '>' and a line break, even when no child
			// follows; WriteXml2 never writes the '/>' form.
			sbXml.Write('>', '\r', '\n');
			// The children are written in the sequence SHORT-NAME, SHORT-NAME-FRAGMENTS,
			// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS,
			// RETURN-VALUE-PROVISION. Reordering these calls would produce output that FromXml2
			// cannot fully read back.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml , "SHORT-NAME" , "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml , "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml , "LONG-NAME" , "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml , "DESC" , "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml , "CATEGORY" , "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml , "ADMIN-DATA" , "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml , "INTRODUCTION" , "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml , "ANNOTATIONS");
			}
			if (m_RETURN_VALUE_PROVISION != null)
			{
				m_RETURN_VALUE_PROVISION.ToXml(sbXml , "RETURN-VALUE-PROVISION" , "RTE-API-RETURN-VALUE-PROVISION-ENUM");
			}
			sbXml.Write2(sTag) ;
		}

		/// <summary>
		/// Parses a whole string whose root element must be EXTERNAL-TRIGGERING-POINT-IDENT. The
		/// scanner is disposed by the using block even if parsing throws an XmlScanException.
		/// </summary>
		public static EXTERNAL_TRIGGERING_POINT_IDENT  FromXml (string sXml)
		{
			using (XmlScanner oScanner = new XmlScanner(sXml, "EXTERNAL-TRIGGERING-POINT-IDENT", false)) {
				bool bScanEndTag ;
				// The out flag is needed by FromXml2's signature but is discarded here, because at
				// the root nothing follows that would use it.
				return FromXml2(oScanner , out bScanEndTag);
			} // using }
		} // FromXml }
		/// <summary>
		/// Starts just after the element name with s.iCh indexing UTF-16 chars, and reads every
		/// attribute and then the children. Returns with iCh past the content and before the
		/// closing tag of this element, which the caller matches. bScanEndTag is false when the
		/// start tag ended with '/&gt;', so callers skip the end-tag check.
		/// </summary>
		internal static unsafe EXTERNAL_TRIGGERING_POINT_IDENT  FromXml2 (XmlScanner s, out bool bScanEndTag)
		{
			EXTERNAL_TRIGGERING_POINT_IDENT oResult = new EXTERNAL_TRIGGERING_POINT_IDENT() ;

			// One flag per known attribute, so a second occurrence of the same attribute throws
			// TagOccursTwice instead of silently replacing the first value.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;

			// The loop handles one attribute per pass and ends only on '>' or '/>'. Unknown
			// attributes are skipped rather than rejected, so an element with extra attributes
			// still parses.
			for (; ; ) {
				s.ScanSpaceAndComment();
				// The 5 matches the widest read in this loop: 'UUID=' is five chars.
				s.CheckLocalSpace(5);
				s.sTag = "S" ;
				// Reads two UTF-16 chars as one little-endian uint, so the first char lands in the
				// low 16 bits. 'S' (0x0053) followed by '=' (0x003D) gives 0x003D0053, which
				// matches only when the attribute name is exactly S followed at once by '='. Byte
				// offsets are iCh*2 because each char takes two bytes.
				if ( *(uint *) (s.pp + s.iCh * 2)
				            == 0x003D0053) { // 'S='
					// Skips the name and '=', leaving the scanner at the opening quote for
					// GetXmlString.
					s.iCh  += 2 ;
					if (bS)
						throw new XmlScanException(Error.TagOccursTwice, "S", s.iChLine) ;
					oResult.m_S  = s.GetXmlString() ;
					bS = true ;
				} // S
				else {
					s.sTag = "T" ;
					if ( *(uint *) (s.pp + s.iCh * 2)
					            == 0x003D0054) { // 'T='
						s.iCh  += 2 ;
						if (bT)
							throw new XmlScanException(Error.TagOccursTwice, "T", s.iChLine) ;
						oResult.m_T  = s.GetXmlString() ;
						bT = true ;
					} // T
					else {
						s.sTag = "UUID" ;
						// First tests the single char 'U' as a cheap filter. It then ORs the
						// 64-bit difference for 'UUID' with the 16-bit difference for '='; an OR
						// of differences is zero only when every part is zero, so all five chars
						// must match.
						if ( *(ushort *) (s.pp + s.iCh * 2)
						            == 0x0055 // 'U'
						            &&  (*(long *) (s.pp + s.iCh * 2)
						                        - 0x0044004900550055L // 'UUID'
						                        | *(ushort *) (s.pp + (s.iCh + 4) * 2)
						                        - 0x003D) // '='
						                        == 0) {
							s.iCh  += 5 ;
							if (bUUID)
								throw new XmlScanException(Error.TagOccursTwice, "UUID", s.iChLine) ;
							oResult.m_UUID  = s.GetXmlString() ;
							bUUID = true ;
						} // UUID
						else {
							// The loop breaks only on '>' or on '/' directly followed by '>'. A
							// lone '/' falls through to SkipXmlAttribute like any other unknown
							// attribute.
							if ( *(ushort *) (s.pp + s.iCh * 2)
							            == 0x003E // '>'
							            ||  *(ushort *) (s.pp + s.iCh * 2)
							            == 0x002F // '/'
							            &&  *(ushort *) (s.pp + (s.iCh + 1) * 2)
							                        == 0x003E) { // '>'
								break ;
							}
							s.SkipXmlAttribute();
						}
					} // /else
				} // /else
			} // /for
			
			// Cleared once all attributes are read, so the attribute name recorded during the loop
			// is no longer set while children are parsed.
			s.sTag = null;
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise the loop can only have stopped at '/>',
			// and the scanner's ScanXmlEndOrMissingElement decides the flag.
			if ( *(ushort *) (s.pp + s.iCh * 2)
			            == 0x003E) { // '>'
				s.iCh ++ ;
			} // '>'
			else {
				bScanEndTag = s.ScanXmlEndOrMissingElement() ;
			} // end !'>'
			// Only an open start tag is searched for children; a '/>' element yields an object
			// with just the attributes set.
			if (bScanEndTag) {
				s.ScanSpaceAndComment();
				// Pushes the expected child name onto the scanner's open-tag stack before trying
				// to match it. Every block below pairs this push with a pop once its child is
				// handled.
				s.iOpenXmlTags ++ ;
				s.sOpenXmlTags [s.iOpenXmlTags] = "SHORT-NAME" ;
				// The 12 covers '<SHORT-NAME' (11 chars) plus the one char that IsNameEnd(11)
				// checks. Each later open check is sized the same way from its own name.
				s.CheckLocalSpace(12);
				// Tests '<' and the first letter separately. It then ORs the differences of
				// 8-char, 8-char and 4-char slices of 'SHORT-NAME' read from the char after '<',
				// so the block matches only the full name. IsNameEnd(11) rejects a longer name
				// that merely starts with SHORT-NAME.
				if ( *(ushort *) (s.pp + s.iCh * 2)
				            == 0x003C // '<'
				            &&  *(ushort *) (s.pp + (s.iCh + 1) * 2)
				                        == 0x0053 // 'S'
				            &&  (*(long *) (s.pp + (s.iCh + 1) * 2)
				                        - 0x0052004F00480053L // 'SHOR'
				                        | *(long *) (s.pp + (s.iCh + 5) * 2)
				                        - 0x0041004E002D0054L // 'T-NA'
				                        | *(uint *) (s.pp + (s.iCh + 9) * 2)
				                        - 0x0045004D) // 'ME'
				                        == 0
				                        &&  s.IsNameEnd(11)) {
					s.iCh  += 11 ;
					bool b0;
					// The child parser receives the scanner positioned just after the element
					// name, so it reads that child's own attributes. b0 reports whether the child
					// had content and a separate closing tag.
					oResult.m_SHORT_NAME  = IDENTIFIER.FromXml2(s, out b0);
					if (b0) {
						// The 13 fits '</SHORT-NAME>': two chars for '</', ten for the name and
						// one for '>'.
						s.CheckLocalSpace(13);
						if ((*(uint *) (s.pp + s.iCh * 2)
						            - 0x002F003Cu // '</'
						            | *(long *) (s.pp + (s.iCh + 2) * 2)
						            - 0x0052004F00480053L // 'SHOR'
						            | *(long *) (s.pp + (s.iCh + 6) * 2)
						            - 0x0041004E002D0054L // 'T-NA'
						            | *(uint *) (s.pp + (s.iCh + 10) * 2)
						            - 0x0045004D) // 'ME'
						            != 0) {
							// Any mismatch in the '</' or the name bytes reports the expected end
							// tag here; the next lines still advance as though it had matched.
							s.ExpectedEndTag("SHORT-NAME");
						} // '</SHORT-NAME>'
						// Advances past '</SHORT-NAME', then requires '>' on its own, so
						// whitespace inside the closing tag is reported through Expected1.
						s.iCh  += 12 ;
						if ( *(ushort *) (s.pp + s.iCh * 2)
						            == 0x003E) { // '>'
							s.iCh ++ ;
						} // '>'
						else {
							s.Expected1();
						} // end !'>'
					} // b0
				} // SHORT-NAME
				else {
					// SHORT-NAME is the only child whose absence throws. Every later block just
					// leaves its field null when the tag is not there.
					throw new XmlScanException(Error.Expected, "SHORT-NAME", s.iChLine) ;
				} // /else
				// Pops the stack so that the whitespace and comments between siblings are scanned
				// at the parent's depth.
				s.iOpenXmlTags -- ;
				s.ScanSpaceAndComment();
				s.iOpenXmlTags ++ ;
				s.sOpenXmlTags [s.iOpenXmlTags] = "SHORT-NAME-FRAGMENTS" ;
				// The 22 covers '<' plus the 20-char name SHORT-NAME-FRAGMENTS plus the IsNameEnd
				// char. The name shares its first ten chars with SHORT-NAME, and IsNameEnd is what
				// keeps the two apart.
				s.CheckLocalSpace(22);
				if ( *(ushort *) (s.pp + s.iCh * 2)
				            == 0x003C // '<'
				            &&  *(ushort *) (s.pp + (s.iCh + 1) * 2)
				                        == 0x0053 // 'S'
				            &&  (*(long *) (s.pp + (s.iCh + 1) * 2)
				                        - 0x0052004F00480053L // 'SHOR'
				                        | *(long *) (s.pp + (s.iCh + 5) * 2)
				                        - 0x0041004E002D0054L // 'T-NA'
				                        | *(long *) (s.pp + (s.iCh + 9) * 2)
				                        - 0x0046002D0045004DL // 'ME-F'
				                        | *(long *) (s.pp + (s.iCh + 13) * 2)
				                        - 0x004D004700410052L // 'RAGM'
				                        | *(long *) (s.pp + (s.iCh + 17) * 2)
				                        - 0x00530054004E0045L) // 'ENTS'
				                        == 0
				                        &&  s.IsNameEnd(21)) {
					s.iCh  += 21 ;
					bool b1;
					// Uses the nested class's own parser, and the result is stored even when that
					// child was written as '/>'.
					oResult.m_SHORT_NAME_FRAGMENTS  = EXTERNAL_TRIGGERING_POINT_IDENTSHORT_NAME_FRAGMENTS.FromXml2(s, out b1);
					if (b1) {
						s.CheckLocalSpace(23);
						if ((*(uint *) (s.pp + s.iCh * 2)
						            - 0x002F003Cu // '</'
						            | *(long *) (s.pp + (s.iCh + 2) * 2)
						            - 0x0052004F00480053L // 'SHOR'
						            | *(long *) (s.pp + (s.iCh + 6) * 2)
						            - 0x0041004E002D0054L // 'T-NA'
						            | *(long *) (s.pp + (s.iCh + 10) * 2)
						            - 0x0046002D0045004DL // 'ME-F'
						            | *(long *) (s.pp + (s.iCh + 14) * 2)
						            - 0x004D004700410052L // 'RAGM'
						            | *(long *) (s.pp + (s.iCh + 18) * 2)
						            - 0x00530054004E0045L) // 'ENTS'
						            != 0) {
							s.ExpectedEndTag("SHORT-NAME-FRAGMENTS");
						} // '</SHORT-NAME-FRAGMENTS>'
						s.iCh  += 22 ;
						if ( *(ushort *) (s.pp + s.iCh * 2)
						            == 0x003E) { // '>'
							s.iCh ++ ;
						} // '>'
						else {
							s.Expected1();
						} // end !'>'
					} // b1
				} // SHORT-NAME-FRAGMENTS
				// Each optional child is tried once, in the writer's order. A child placed earlier
				// than its slot is missed by its own block and is not looked for again.
				s.iOpenXmlTags -- ;
				s.ScanSpaceAndComment();
				s.iOpenXmlTags ++ ;
				s.sOpenXmlTags [s.iOpenXmlTags] = "LONG-NAME" ;
				s.CheckLocalSpace(11);
				if ( *(ushort *) (s.pp + s.iCh * 2)
				            == 0x003C // '<'
				            &&  *(ushort *) (s.pp + (s.iCh + 1) * 2)
				                        == 0x004C // 'L'
				            &&  (*(long *) (s.pp + (s.iCh + 1) * 2)
				                        - 0x0047004E004F004CL // 'LONG'
				                        | *(long *) (s.pp + (s.iCh + 5) * 2)
				                        - 0x004D0041004E002DL // '-NAM'
				                        | *(ushort *) (s.pp + (s.iCh + 9) * 2)
				                        - 0x0045) // 'E'
				                        == 0
				                        &&  s.IsNameEnd(10)) {
					s.iCh  += 10 ;
					bool b2;
					// The same open, parse, close pattern applies, with LONG-NAME parsed by
					// MULTILANGUAGE_LONG_NAME.
					oResult.m_LONG_NAME  = MULTILANGUAGE_LONG_NAME.FromXml2(s, out b2);
					if (b2) {
						s.CheckLocalSpace(12);
						if ((*(uint *) (s.pp + s.iCh * 2)
						            - 0x002F003Cu // '</'
						            | *(long *) (s.pp + (s.iCh + 2) * 2)
						            - 0x0047004E004F004CL // 'LONG'
						            | *(long *) (s.pp + (s.iCh + 6) * 2)
						            - 0x004D0041004E002DL // '-NAM'
						            | *(ushort *) (s.pp + (s.iCh + 10) * 2)
						            - 0x0045) // 'E'
						            != 0) {
							s.ExpectedEndTag("LONG-NAME");
						} // '</LONG-NAME>'
						s.iCh  += 11 ;
						if ( *(ushort *) (s.pp + s.iCh * 2)
						            == 0x003E) { // '>'
							s.iCh ++ ;
						} // '>'
						else {
							s.Expected1();
						} // end !'>'
					} // b2
				} // LONG-NAME
				s.iOpenXmlTags -- ;
				s.ScanSpaceAndComment();
				s.iOpenXmlTags ++ ;
				s.sOpenXmlTags [s.iOpenXmlTags] = "DESC" ;
				s.CheckLocalSpace(6);
				if ( *(ushort *) (s.pp + s.iCh * 2)
				            == 0x003C // '<'
				            &&  *(ushort *) (s.pp + (s.iCh + 1) * 2)
				                        == 0x0044 // 'D'
				            &&  *(long *) (s.pp + (s.iCh + 1) * 2)
				                        - 0x0043005300450044L // 'DESC'
				                        == 0
				            &&  s.IsNameEnd(5)) {
					// For DESC a single 64-bit compare covers all four name chars, and
					// IsNameEnd(5) rules out longer names that begin with DESC.
					s.iCh  += 5 ;
					bool b3;
					oResult.m_DESC  = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml2(s, out b3);
					if (b3) {
						s.CheckLocalSpace(7);
						if ((*(uint *) (s.pp + s.iCh * 2)
						            - 0x002F003Cu // '</'
						            | *(long *) (s.pp + (s.iCh + 2) * 2)
						            - 0x0043005300450044L) // 'DESC'
						            != 0) {
							s.ExpectedEndTag("DESC");
						} // '</DESC>'
						s.iCh  += 6 ;
						if ( *(ushort *) (s.pp + s.iCh * 2)
						            == 0x003E) { // '>'
							s.iCh ++ ;
						} // '>'
						else {
							s.Expected1();
						} // end !'>'
					} // b3
				} // DESC
				s.iOpenXmlTags -- ;
				s.ScanSpaceAndComment();
				s.iOpenXmlTags ++ ;
				s.sOpenXmlTags [s.iOpenXmlTags] = "CATEGORY" ;
				s.CheckLocalSpace(10);
				if ( *(ushort *) (s.pp + s.iCh * 2)
				            == 0x003C // '<'
				            &&  *(ushort *) (s.pp + (s.iCh + 1) * 2)
				                        == 0x0043 // 'C'
				            &&  (*(long *) (s.pp + (s.iCh + 1) * 2)
				                        - 0x0045005400410043L // 'CATE'
				                        | *(long *) (s.pp + (s.iCh + 5) * 2)
				                        - 0x00590052004F0047L) // 'GORY'
				                        == 0
				            &&  s.IsNameEnd(9)) {
					s.iCh  += 9 ;
					bool b4;
					// Parsed as CATEGORY_STRING, the type name the writer also passes for this
					// element.
					oResult.m_CATEGORY  = CATEGORY_STRING.FromXml2(s, out b4);
					if (b4) {
						s.CheckLocalSpace(11);
						if ((*(uint *) (s.pp + s.iCh * 2)
						            - 0x002F003Cu // '</'
						            | *(long *) (s.pp + (s.iCh + 2) * 2)
						            - 0x0045005400410043L // 'CATE'
						            | *(long *) (s.pp + (s.iCh + 6) * 2)
						            - 0x00590052004F0047L) // 'GORY'
						            != 0) {
							s.ExpectedEndTag("CATEGORY");
						} // '</CATEGORY>'
						s.iCh  += 10 ;
						if ( *(ushort *) (s.pp + s.iCh * 2)
						            == 0x003E) { // '>'
							s.iCh ++ ;
						} // '>'
						else {
							s.Expected1();
						} // end !'>'
					} // b4
				} // CATEGORY
				s.iOpenXmlTags -- ;
				s.ScanSpaceAndComment();
				s.iOpenXmlTags ++ ;
				s.sOpenXmlTags [s.iOpenXmlTags] = "ADMIN-DATA" ;
				s.CheckLocalSpace(12);
				if ( *(ushort *) (s.pp + s.iCh * 2)
				            == 0x003C // '<'
				            &&  *(ushort *) (s.pp + (s.iCh + 1) * 2)
				                        == 0x0041 // 'A'
				            &&  (*(long *) (s.pp + (s.iCh + 1) * 2)
				                        - 0x0049004D00440041L // 'ADMI'
				                        | *(long *) (s.pp + (s.iCh + 5) * 2)
				                        - 0x00410044002D004EL // 'N-DA'
				                        | *(uint *) (s.pp + (s.iCh + 9) * 2)
				                        - 0x00410054) // 'TA'
				                        == 0
				            &&  s.IsNameEnd(11)) {
					s.iCh  += 11 ;
					bool b5;
					// The namespace-qualified type names the parser class rather than the
					// inherited field of the same name.
					oResult.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml2(s, out b5);
					if (b5) {
						s.CheckLocalSpace(13);
						if ((*(uint *) (s.pp + s.iCh * 2)
						            - 0x002F003Cu // '</'
						            | *(long *) (s.pp + (s.iCh + 2) * 2)
						            - 0x0049004D00440041L // 'ADMI'
						            | *(long *) (s.pp + (s.iCh + 6) * 2)
						            - 0x00410044002D004EL // 'N-DA'
						            | *(uint *) (s.pp + (s.iCh + 10) * 2)
						            - 0x00410054) // 'TA'
						            != 0) {
							s.ExpectedEndTag("ADMIN-DATA");
						} // '</ADMIN-DATA>'
						s.iCh  += 12 ;
						if ( *(ushort *) (s.pp + s.iCh * 2)
						            == 0x003E) { // '>'
							s.iCh ++ ;
						} // '>'
						else {
							s.Expected1();
						} // end !'>'
					} // b5
				} // ADMIN-DATA
				s.iOpenXmlTags -- ;
				s.ScanSpaceAndComment();
				s.iOpenXmlTags ++ ;
				s.sOpenXmlTags [s.iOpenXmlTags] = "INTRODUCTION" ;
				s.CheckLocalSpace(14);
				if ( *(ushort *) (s.pp + s.iCh * 2)
				            == 0x003C // '<'
				            &&  *(ushort *) (s.pp + (s.iCh + 1) * 2)
				                        == 0x0049 // 'I'
				            &&  (*(long *) (s.pp + (s.iCh + 1) * 2)
				                        - 0x00520054004E0049L // 'INTR'
				                        | *(long *) (s.pp + (s.iCh + 5) * 2)
				                        - 0x004300550044004FL // 'ODUC'
				                        | *(long *) (s.pp + (s.iCh + 9) * 2)
				                        - 0x004E004F00490054L) // 'TION'
				                        == 0
				            &&  s.IsNameEnd(13)) {
					s.iCh  += 13 ;
					bool b6;
					// Parsed as DOCUMENTATION_BLOCK; the closing check covers 15 chars for
					// '</INTRODUCTION>'.
					oResult.m_INTRODUCTION  = DOCUMENTATION_BLOCK.FromXml2(s, out b6);
					if (b6) {
						s.CheckLocalSpace(15);
						if ((*(uint *) (s.pp + s.iCh * 2)
						            - 0x002F003Cu // '</'
						            | *(long *) (s.pp + (s.iCh + 2) * 2)
						            - 0x00520054004E0049L // 'INTR'
						            | *(long *) (s.pp + (s.iCh + 6) * 2)
						            - 0x004300550044004FL // 'ODUC'
						            | *(long *) (s.pp + (s.iCh + 10) * 2)
						            - 0x004E004F00490054L) // 'TION'
						            != 0) {
							s.ExpectedEndTag("INTRODUCTION");
						} // '</INTRODUCTION>'
						s.iCh  += 14 ;
						if ( *(ushort *) (s.pp + s.iCh * 2)
						            == 0x003E) { // '>'
							s.iCh ++ ;
						} // '>'
						else {
							s.Expected1();
						} // end !'>'
					} // b6
				} // INTRODUCTION
				s.iOpenXmlTags -- ;
				s.ScanSpaceAndComment();
				s.iOpenXmlTags ++ ;
				s.sOpenXmlTags [s.iOpenXmlTags] = "ANNOTATIONS" ;
				s.CheckLocalSpace(13);
				if ( *(ushort *) (s.pp + s.iCh * 2)
				            == 0x003C // '<'
				            &&  *(ushort *) (s.pp + (s.iCh + 1) * 2)
				                        == 0x0041 // 'A'
				            &&  (*(long *) (s.pp + (s.iCh + 1) * 2)
				                        - 0x004F004E004E0041L // 'ANNO'
				                        | *(long *) (s.pp + (s.iCh + 5) * 2)
				                        - 0x0049005400410054L // 'TATI'
				                        | *(uint *) (s.pp + (s.iCh + 9) * 2)
				                        - 0x004E004F // 'ON'
				                        | *(ushort *) (s.pp + (s.iCh + 11) * 2)
				                        - 0x0053) // 'S'
				                        == 0
				            &&  s.IsNameEnd(12)) {
					s.iCh  += 12 ;
					bool b7;
					// Qualified for the same reason as ADMIN-DATA. The 12-char name needs a
					// 64-bit, a 32-bit and a 16-bit slice to cover it exactly.
					oResult.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml2(s, out b7);
					if (b7) {
						s.CheckLocalSpace(14);
						if ((*(uint *) (s.pp + s.iCh * 2)
						            - 0x002F003Cu // '</'
						            | *(long *) (s.pp + (s.iCh + 2) * 2)
						            - 0x004F004E004E0041L // 'ANNO'
						            | *(long *) (s.pp + (s.iCh + 6) * 2)
						            - 0x0049005400410054L // 'TATI'
						            | *(uint *) (s.pp + (s.iCh + 10) * 2)
						            - 0x004E004F // 'ON'
						            | *(ushort *) (s.pp + (s.iCh + 12) * 2)
						            - 0x0053) // 'S'
						            != 0) {
							s.ExpectedEndTag("ANNOTATIONS");
						} // '</ANNOTATIONS>'
						s.iCh  += 13 ;
						if ( *(ushort *) (s.pp + s.iCh * 2)
						            == 0x003E) { // '>'
							s.iCh ++ ;
						} // '>'
						else {
							s.Expected1();
						} // end !'>'
					} // b7
				} // ANNOTATIONS
				s.iOpenXmlTags -- ;
				s.ScanSpaceAndComment();
				s.iOpenXmlTags ++ ;
				s.sOpenXmlTags [s.iOpenXmlTags] = "RETURN-VALUE-PROVISION" ;
				s.CheckLocalSpace(24);
				if ( *(ushort *) (s.pp + s.iCh * 2)
				            == 0x003C // '<'
				            &&  *(ushort *) (s.pp + (s.iCh + 1) * 2)
				                        == 0x0052 // 'R'
				            &&  (*(long *) (s.pp + (s.iCh + 1) * 2)
				                        - 0x0055005400450052L // 'RETU'
				                        | *(long *) (s.pp + (s.iCh + 5) * 2)
				                        - 0x0056002D004E0052L // 'RN-V'
				                        | *(long *) (s.pp + (s.iCh + 9) * 2)
				                        - 0x00450055004C0041L // 'ALUE'
				                        | *(long *) (s.pp + (s.iCh + 13) * 2)
				                        - 0x004F00520050002DL // '-PRO'
				                        | *(long *) (s.pp + (s.iCh + 17) * 2)
				                        - 0x0049005300490056L // 'VISI'
				                        | *(uint *) (s.pp + (s.iCh + 21) * 2)
				                        - 0x004E004F) // 'ON'
				                        == 0
				            &&  s.IsNameEnd(23)) {
					s.iCh  += 23 ;
					bool b8;
					// The last child in the sequence. The 25-char close check covers '</', the
					// 22-char name and '>'.
					oResult.m_RETURN_VALUE_PROVISION = RTE_API_RETURN_VALUE_PROVISION_ENUM.FromXml2(s, out b8);
					if (b8) {
						s.CheckLocalSpace(25);
						if ((*(uint *) (s.pp + s.iCh * 2)
						            - 0x002F003Cu // '</'
						            | *(long *) (s.pp + (s.iCh + 2) * 2)
						            - 0x0055005400450052L // 'RETU'
						            | *(long *) (s.pp + (s.iCh + 6) * 2)
						            - 0x0056002D004E0052L // 'RN-V'
						            | *(long *) (s.pp + (s.iCh + 10) * 2)
						            - 0x00450055004C0041L // 'ALUE'
						            | *(long *) (s.pp + (s.iCh + 14) * 2)
						            - 0x004F00520050002DL // '-PRO'
						            | *(long *) (s.pp + (s.iCh + 18) * 2)
						            - 0x0049005300490056L // 'VISI'
						            | *(uint *) (s.pp + (s.iCh + 22) * 2)
						            - 0x004E004F) // 'ON'
						            != 0) {
							s.ExpectedEndTag("RETURN-VALUE-PROVISION");
						} // '</RETURN-VALUE-PROVISION>'
						s.iCh  += 24 ;
						if ( *(ushort *) (s.pp + s.iCh * 2)
						            == 0x003E) { // '>'
							s.iCh ++ ;
						} // '>'
						else {
							s.Expected1();
						} // end !'>'
					} // b8
				} // RETURN-VALUE-PROVISION
				// Pops the final push. The stack depth is back where it was when the method
				// started, and the scanner stands before this element's own closing tag.
				s.iOpenXmlTags -- ;
				s.ScanSpaceAndComment();
			} // bScanEndTag
			else {
				// For a '/>' element only the trailing whitespace and comments are consumed.
				s.ScanSpaceAndComment();
			} // /else
			
			// Fields for absent optional children stay at their default null.
			return oResult ;
		} // FromXml2 }

		// <-- SECTION: class_code ... do not change this line!   (Schablone  ==>> INTERFACE#START&1#ASLL CLASS_CODE, )

		// --> SECTION: class_code ... do not change this line!   (Schablone  ==>> INTERFACE#START&1#ASLL CLASS_CODE, )

	}
}
