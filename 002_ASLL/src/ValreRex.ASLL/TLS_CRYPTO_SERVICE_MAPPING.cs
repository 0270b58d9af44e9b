/*
 * Writes and reads one XML element type that carries the attributes S, T and UUID and a fixed
 * sequence of child elements. ToXml writes the start tag, then each non-null child through that
 * child's own ToXml, then the end tag. FromXml reads the attributes in any order, then looks for
 * the children in the same order, passing the scanner to each child type's FromXml. The parser
 * compares UTF-16 text through raw pointers at the scanner cursor, so each compare follows a
 * prefetch of enough characters. The child order in ToXmlSub and FromXml must stay the same, or
 * written output will not read back.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_CRYPTO_SERVICE_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TLS_CRYPTO_SERVICE_MAPPING : ARIdentifiable
	{
		/// <summary>
		/// Each child element field may be null. Null means the element is absent: ToXmlSub skips
		/// it, and FromXml leaves it null when the input lacks that element.
		/// </summary>
		protected TLS_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFS m_KEY_EXCHANGE_REFS;
		protected TLS_CRYPTO_SERVICE_MAPPINGTLS_CIPHER_SUITES m_TLS_CIPHER_SUITES;
		/// <summary>
		/// These are plain accessors with no checks. Assigning null drops the element from the next
		/// ToXml output.
		/// </summary>
		public TLS_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get { 
				return m_SHORT_NAME_FRAGMENTS;
			}
			set {
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}
		public VARIATION_POINT VARIATION_POINT {
			get { 
				return m_VARIATION_POINT;
			}
			set {
				m_VARIATION_POINT = value;
			}
		}
		public TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFS KEY_EXCHANGE_REFS {
			get { 
				return m_KEY_EXCHANGE_REFS;
			}
			set {
				m_KEY_EXCHANGE_REFS = value;
			}
		}
		public TLS_CRYPTO_SERVICE_MAPPINGTLS_CIPHER_SUITES TLS_CIPHER_SUITES {
			get { 
				return m_TLS_CIPHER_SUITES;
			}
			set {
				m_TLS_CIPHER_SUITES = value;
			}
		}
		/// <summary>
		/// Checks RuntimeGuard, then writes through ToXmlSub. ToXmlSub writes no line break after
		/// its end tag, so this wrapper adds CR LF.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			RuntimeGuard.AssertValid();
			ToXmlSub(sbXml,sTag,sType);
			sbXml.Append( '\r', '\n' );
		}
		internal void ToXmlSub(XmlStreamWriter sbXml, string sTag, string sType) {
				// Estimates the output size before any write: fixed overheads plus the tag length,
				// plus eight per character of each non-null attribute. Example: sTag of 26
				// characters, S and T null, UUID of 36 characters gives 5+26+5+0+5+0+8+288+26+12 =
				// 375.
				int capcheck = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 26 + 12;
			sbXml.SetCapacityOrThrow( (uint)capcheck );
			
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			// The type attribute is written only when the caller's expected type name differs from
			// this element's type. A slot declared with this exact type therefore gets no
			// xsi:type.
			if( sType != "TLS-CRYPTO-SERVICE-MAPPING" ) sbXml.Append( " xsi:type=\"TLS-CRYPTO-SERVICE-MAPPING\"" );
			// Each attribute is emitted only when its field is non-null. The value goes through
			// AppendXmlAttribute between the literal quotes.
			if( m_S != null )
			{
			sbXml.Append( " S=\"" );
			sbXml.AppendXmlAttribute( m_S );
			sbXml.Append( '\"' );
			}
			if( m_T != null )
			{
			sbXml.Append( " T=\"" );
			sbXml.AppendXmlAttribute( m_T );
			sbXml.Append( '\"' );
			}
			if( m_UUID != null )
			{
			sbXml.Append( " UUID=\"" );
			sbXml.AppendXmlAttribute( m_UUID );
			sbXml.Append( '\"' );
			}
			// The start tag is closed and the line broken before any child is written, so each
			// child starts on its own line.
			sbXml.Append( '>', '\r', '\n' );
			// Child order here must match the order of the checks in FromXml. SHORT-NAME is
			// written only when set, but FromXml refuses input without it.
			if( m_SHORT_NAME != null ) {
				m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
			}
			if( m_SHORT_NAME_FRAGMENTS != null ) {
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
			}
			if( m_LONG_NAME != null ) {
				m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
			}
			if( m_DESC != null ) {
				m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if( m_CATEGORY != null ) {
				m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
			}
			if( m_ADMIN_DATA != null ) {
				m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
			}
			if( m_INTRODUCTION != null ) {
				m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
			}
			if( m_ANNOTATIONS != null ) {
				m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
			}
			if( m_VARIATION_POINT != null ) {
				m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
			}
			if( m_KEY_EXCHANGE_REFS != null ) {
				m_KEY_EXCHANGE_REFS.ToXml(sbXml,"KEY-EXCHANGE-REFS");
			}
			if( m_TLS_CIPHER_SUITES != null ) {
				m_TLS_CIPHER_SUITES.ToXml(sbXml,"TLS-CIPHER-SUITES");
			}
			// The end tag uses the same sTag as the start tag, so the name the caller passes
			// controls both.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Wraps the text in a scanner set to the expected root tag. The using block disposes the
		/// scanner even if parsing throws. The end-tag flag is dropped because the root has no
		/// caller left to close it.
		/// </summary>
		public static TLS_CRYPTO_SERVICE_MAPPING FromXml(string sXml) {
			RuntimeGuard.AssertValid();
			using(var scn = new XmlScanner(sXml,"TLS-CRYPTO-SERVICE-MAPPING",false)) {
				bool bScanEndTag; return FromXml(scn,out bScanEndTag);
			}
		}

		/// <summary>
		/// Parses one element whose start-tag name the caller has already consumed. It does not
		/// consume its own end tag. Instead, bScanEndTag tells the caller whether a closing tag
		/// still follows, which is the same contract this method relies on for each child.
		/// </summary>
		internal unsafe static TLS_CRYPTO_SERVICE_MAPPING FromXml(XmlScanner s, out bool bScanEndTag) {
			TLS_CRYPTO_SERVICE_MAPPING obj = new TLS_CRYPTO_SERVICE_MAPPING();
			// Three flags record which attributes have been read. Seeing one a second time throws
			// BadXml with the attribute name.
			bool __Bs___Es = false;bool __BT___ET = false;bool __BUUID___EUUID = false;
			// Attribute loop: each pass matches one of three known names, stops at one of two
			// terminating patterns, or passes anything else to SkipAttribute.
			while(true) {
				// m_i counts UTF-16 characters, so shifting it left by one gives a byte offset
				// into m_sn. Each compare reads 2, 4 or 8 bytes at once. For UUID, several
				// differences are ORed together, which gives zero only when every chunk matches.
				// On a match the cursor moves past the name and its following character (2 for S
				// and T, 5 for UUID) before ReadAttr reads the value.
				s.ScanWhitespace();s.PreFetchNChars(5);s.sTagOrFuncName="S";if(*((uint *)(s.m_sn+(s.m_i<<1)))==0x003D0053u){s.m_i+=2;if(__Bs___Es)throw new XmlScanException(Error.BadXml,"S",s.m_sOriginal);obj.m_S=s.ReadAttr();__Bs___Es=true;}
				else{s.sTagOrFuncName="T";if(*((uint *)(s.m_sn+(s.m_i<<1)))==0x003D0054u){s.m_i+=2;if(__BT___ET)throw new XmlScanException(Error.BadXml,"T",s.m_sOriginal);obj.m_T=s.ReadAttr();__BT___ET=true;}
				else{s.sTagOrFuncName="UUID";if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x0055u&&((*((long *)(s.m_sn+(s.m_i<<1)))-0x0044004900550055L)|(ushort)(*((ushort *)(s.m_sn+((s.m_i+4)<<1)))-0x003D))==0){s.m_i+=5;if(__BUUID___EUUID)throw new XmlScanException(Error.BadXml,"UUID",s.m_sOriginal);obj.m_UUID=s.ReadAttr();__BUUID___EUUID=true;}else if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Eu||(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x002Fu&&*((ushort *)(s.m_sn+((s.m_i+1)<<1)))==0x003Eu))break;else s.SkipAttribute();}
			}}
			// Clears the name used by the attribute loop. The flag starts as true because the
			// common case is a start tag with content.
			s.sTagOrFuncName=null;bScanEndTag=true;
			// The fast path consumes a single character. Any other ending goes to
			// XmlScanGtOrSlashGt, whose result decides whether content and an end tag follow.
			if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Eu)s.m_i++;else bScanEndTag=s.XmlScanGtOrSlashGt();
			// Children are read only when the start tag left content open. Otherwise only
			// whitespace is skipped, and the false flag tells the caller not to look for a closing
			// tag.
			if(bScanEndTag){s.ScanWhitespace();
				// Each child follows the same pattern. Push the tag name on aTagStack, prefetch at
				// least as many characters as the widest compare, and match the open bracket and
				// name. CacheReady guards the advance, and the child's FromXml does the parsing.
				// If the child reports an end tag, a fast compare checks it and falls back to
				// ScanEndTag on a mismatch. Finally the closing character is accepted or passed to
				// ScanEndTagNull. SHORT-NAME is the only child whose absence throws
				// BadChildElement.
				s.nPush++;s.aTagStack[s.nPush]="SHORT-NAME";s.PreFetchNChars(12);
				if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Cu&&*((ushort *)(s.m_sn+((s.m_i+1)<<1)))==0x0053u&&((*((long *)(s.m_sn+((s.m_i+1)<<1)))-0x0052004F00480053L)|(*((long *)(s.m_sn+((s.m_i+5)<<1)))-0x0041004E002D0054L)|(*((uint *)(s.m_sn+((s.m_i+9)<<1)))-0x0045004Du))==0&&s.CacheReady(11)){s.m_i+=11;bool IDENTIFIER_s_b;obj.m_SHORT_NAME=IDENTIFIER.FromXml(s,out IDENTIFIER_s_b);if(IDENTIFIER_s_b){s.PreFetchNChars(13);if(((*((uint *)(s.m_sn+(s.m_i<<1)))-0x002f003Cu)|(*((long *)(s.m_sn+((s.m_i+2)<<1)))-0x0052004F00480053L)|(*((long *)(s.m_sn+((s.m_i+6)<<1)))-0x0041004E002D0054L)|(*((uint *)(s.m_sn+((s.m_i+10)<<1)))-0x0045004Du))!=0){s.ScanEndTag("SHORT-NAME");}s.m_i+=12;if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Eu)s.m_i++;else{s.ScanEndTagNull();}}
				}else throw new XmlScanException(Error.BadChildElement,"SHORT-NAME",s.m_sOriginal);s.nPush--;s.ScanWhitespace();
				// Unlike SHORT-NAME, this child and every later one has no else branch, so a
				// missing element just leaves the field null. The end-tag prefetch is one
				// character longer than the name compare because the closing character is read
				// after the advance.
				s.nPush++;s.aTagStack[s.nPush]="SHORT-NAME-FRAGMENTS";s.PreFetchNChars(22);
				if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Cu&&*((ushort *)(s.m_sn+((s.m_i+1)<<1)))==0x0053u&&((*((long *)(s.m_sn+((s.m_i+1)<<1)))-0x0052004F00480053L)|(*((long *)(s.m_sn+((s.m_i+5)<<1)))-0x0041004E002D0054L)|(*((long *)(s.m_sn+((s.m_i+9)<<1)))-0x0046002D0045004DL)|(*((long *)(s.m_sn+((s.m_i+13)<<1)))-0x004D004700410052L)|(*((long *)(s.m_sn+((s.m_i+17)<<1)))-0x00530054004E0045L))==0&&s.CacheReady(21)){s.m_i+=21;bool TLS_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS_s_b;obj.m_SHORT_NAME_FRAGMENTS=TLS_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s,out TLS_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS_s_b);if(TLS_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS_s_b){s.PreFetchNChars(23);if(((*((uint *)(s.m_sn+(s.m_i<<1)))-0x002f003Cu)|(*((long *)(s.m_sn+((s.m_i+2)<<1)))-0x0052004F00480053L)|(*((long *)(s.m_sn+((s.m_i+6)<<1)))-0x0041004E002D0054L)|(*((long *)(s.m_sn+((s.m_i+10)<<1)))-0x0046002D0045004DL)|(*((long *)(s.m_sn+((s.m_i+14)<<1)))-0x004D004700410052L)|(*((long *)(s.m_sn+((s.m_i+18)<<1)))-0x00530054004E0045L))!=0){s.ScanEndTag("SHORT-NAME-FRAGMENTS");}s.m_i+=22;if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Eu)s.m_i++;else{s.ScanEndTagNull();}}
				}
				// Pops the tag stack only after the child and its end tag are done, so nPush
				// matches the nesting depth before each new push.
				s.nPush--;s.ScanWhitespace();
				s.nPush++;s.aTagStack[s.nPush]="LONG-NAME";s.PreFetchNChars(11);
				if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Cu&&*((ushort *)(s.m_sn+((s.m_i+1)<<1)))==0x004Cu&&((*((long *)(s.m_sn+((s.m_i+1)<<1)))-0x0047004E004F004CL)|(*((long *)(s.m_sn+((s.m_i+5)<<1)))-0x004D0041004E002DL)|(*((ushort *)(s.m_sn+((s.m_i+9)<<1)))-0x0045u))==0&&s.CacheReady(10)){s.m_i+=10;bool MULTILANGUAGE_LONG_NAME_s_b;obj.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXml(s,out MULTILANGUAGE_LONG_NAME_s_b);if(MULTILANGUAGE_LONG_NAME_s_b){s.PreFetchNChars(12);if(((*((uint *)(s.m_sn+(s.m_i<<1)))-0x002f003Cu)|(*((long *)(s.m_sn+((s.m_i+2)<<1)))-0x0047004E004F004CL)|(*((long *)(s.m_sn+((s.m_i+6)<<1)))-0x004D0041004E002DL)|(*((ushort *)(s.m_sn+((s.m_i+10)<<1)))-0x0045u))!=0){s.ScanEndTag("LONG-NAME");}s.m_i+=11;if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Eu)s.m_i++;else{s.ScanEndTagNull();}}
				}
				s.nPush--;s.ScanWhitespace();
				s.nPush++;s.aTagStack[s.nPush]="DESC";s.PreFetchNChars(6);
				if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Cu&&*((ushort *)(s.m_sn+((s.m_i+1)<<1)))==0x0044u&&*((long *)(s.m_sn+((s.m_i+1)<<1)))-0x0043005300450044L==0&&s.CacheReady(5)){s.m_i+=5;bool MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_s_b;obj.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s,out MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_s_b);if(MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_s_b){s.PreFetchNChars(7);if(((*((uint *)(s.m_sn+(s.m_i<<1)))-0x002f003Cu)|(*((long *)(s.m_sn+((s.m_i+2)<<1)))-0x0043005300450044L))!=0){s.ScanEndTag("DESC");}s.m_i+=6;if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Eu)s.m_i++;else{s.ScanEndTagNull();}}
				}
				s.nPush--;s.ScanWhitespace();
				s.nPush++;s.aTagStack[s.nPush]="CATEGORY";s.PreFetchNChars(10);
				if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Cu&&*((ushort *)(s.m_sn+((s.m_i+1)<<1)))==0x0043u&&((*((long *)(s.m_sn+((s.m_i+1)<<1)))-0x0045005400410043L)|(*((long *)(s.m_sn+((s.m_i+5)<<1)))-0x00590052004F0047L))==0&&s.CacheReady(9)){s.m_i+=9;bool CATEGORY_STRING_s_b;obj.m_CATEGORY=CATEGORY_STRING.FromXml(s,out CATEGORY_STRING_s_b);if(CATEGORY_STRING_s_b){s.PreFetchNChars(11);if(((*((uint *)(s.m_sn+(s.m_i<<1)))-0x002f003Cu)|(*((long *)(s.m_sn+((s.m_i+2)<<1)))-0x0045005400410043L)|(*((long *)(s.m_sn+((s.m_i+6)<<1)))-0x00590052004F0047L))!=0){s.ScanEndTag("CATEGORY");}s.m_i+=10;if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Eu)s.m_i++;else{s.ScanEndTagNull();}}
				}
				s.nPush--;s.ScanWhitespace();
				s.nPush++;s.aTagStack[s.nPush]="ADMIN-DATA";s.PreFetchNChars(12);
				if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Cu&&*((ushort *)(s.m_sn+((s.m_i+1)<<1)))==0x0041u&&((*((long *)(s.m_sn+((s.m_i+1)<<1)))-0x0049004D00440041L)|(*((long *)(s.m_sn+((s.m_i+5)<<1)))-0x00410044002D004EL)|(*((uint *)(s.m_sn+((s.m_i+9)<<1)))-0x00410054u))==0&&s.CacheReady(11)){s.m_i+=11;bool ADMIN_DATA_s_b;obj.m_ADMIN_DATA=ADMIN_DATA.FromXml(s,out ADMIN_DATA_s_b);if(ADMIN_DATA_s_b){s.PreFetchNChars(13);if(((*((uint *)(s.m_sn+(s.m_i<<1)))-0x002f003Cu)|(*((long *)(s.m_sn+((s.m_i+2)<<1)))-0x0049004D00440041L)|(*((long *)(s.m_sn+((s.m_i+6)<<1)))-0x00410044002D004EL)|(*((uint *)(s.m_sn+((s.m_i+10)<<1)))-0x00410054u))!=0){s.ScanEndTag("ADMIN-DATA");}s.m_i+=12;if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Eu)s.m_i++;else{s.ScanEndTagNull();}}
				}
				s.nPush--;s.ScanWhitespace();
				s.nPush++;s.aTagStack[s.nPush]="INTRODUCTION";s.PreFetchNChars(14);
				if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Cu&&*((ushort *)(s.m_sn+((s.m_i+1)<<1)))==0x0049u&&((*((long *)(s.m_sn+((s.m_i+1)<<1)))-0x00520054004E0049L)|(*((long *)(s.m_sn+((s.m_i+5)<<1)))-0x004300550044004FL)|(*((long *)(s.m_sn+((s.m_i+9)<<1)))-0x004E004F00490054L))==0&&s.CacheReady(13)){s.m_i+=13;bool DOCUMENTATION_BLOCK_s_b;obj.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXml(s,out DOCUMENTATION_BLOCK_s_b);if(DOCUMENTATION_BLOCK_s_b){s.PreFetchNChars(15);if(((*((uint *)(s.m_sn+(s.m_i<<1)))-0x002f003Cu)|(*((long *)(s.m_sn+((s.m_i+2)<<1)))-0x00520054004E0049L)|(*((long *)(s.m_sn+((s.m_i+6)<<1)))-0x004300550044004FL)|(*((long *)(s.m_sn+((s.m_i+10)<<1)))-0x004E004F00490054L))!=0){s.ScanEndTag("INTRODUCTION");}s.m_i+=14;if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Eu)s.m_i++;else{s.ScanEndTagNull();}}
				}
				s.nPush--;s.ScanWhitespace();
				s.nPush++;s.aTagStack[s.nPush]="ANNOTATIONS";s.PreFetchNChars(13);
				if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Cu&&*((ushort *)(s.m_sn+((s.m_i+1)<<1)))==0x0041u&&((*((long *)(s.m_sn+((s.m_i+1)<<1)))-0x004F004E004E0041L)|(*((long *)(s.m_sn+((s.m_i+5)<<1)))-0x0049005400410054L)|(*((uint *)(s.m_sn+((s.m_i+9)<<1)))-0x004E004Fu)|(*((ushort *)(s.m_sn+((s.m_i+11)<<1)))-0x0053u))==0&&s.CacheReady(12)){s.m_i+=12;bool ANNOTATIONS_s_b;obj.m_ANNOTATIONS=ANNOTATIONS.FromXml(s,out ANNOTATIONS_s_b);if(ANNOTATIONS_s_b){s.PreFetchNChars(14);if(((*((uint *)(s.m_sn+(s.m_i<<1)))-0x002f003Cu)|(*((long *)(s.m_sn+((s.m_i+2)<<1)))-0x004F004E004E0041L)|(*((long *)(s.m_sn+((s.m_i+6)<<1)))-0x0049005400410054L)|(*((uint *)(s.m_sn+((s.m_i+10)<<1)))-0x004E004Fu)|(*((ushort *)(s.m_sn+((s.m_i+12)<<1)))-0x0053u))!=0){s.ScanEndTag("ANNOTATIONS");}s.m_i+=13;if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Eu)s.m_i++;else{s.ScanEndTagNull();}}
				}
				s.nPush--;s.ScanWhitespace();
				// VARIATION-POINT uses the same VARIATION_POINT type and tag name that ToXmlSub
				// writes.
				s.nPush++;s.aTagStack[s.nPush]="VARIATION-POINT";s.PreFetchNChars(17);
				if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Cu&&*((ushort *)(s.m_sn+((s.m_i+1)<<1)))==0x0056u&&((*((long *)(s.m_sn+((s.m_i+1)<<1)))-0x0049005200410056L)|(*((long *)(s.m_sn+((s.m_i+5)<<1)))-0x004F004900540041L)|(*((long *)(s.m_sn+((s.m_i+9)<<1)))-0x004F0050002D004EL)|(*((uint *)(s.m_sn+((s.m_i+13)<<1)))-0x004E0049u)|(*((ushort *)(s.m_sn+((s.m_i+15)<<1)))-0x0054u))==0&&s.CacheReady(16)){s.m_i+=16;bool VARIATION_POINT_s_b;obj.m_VARIATION_POINT=VARIATION_POINT.FromXml(s,out VARIATION_POINT_s_b);if(VARIATION_POINT_s_b){s.PreFetchNChars(18);if(((*((uint *)(s.m_sn+(s.m_i<<1)))-0x002f003Cu)|(*((long *)(s.m_sn+((s.m_i+2)<<1)))-0x0049005200410056L)|(*((long *)(s.m_sn+((s.m_i+6)<<1)))-0x004F004900540041L)|(*((long *)(s.m_sn+((s.m_i+10)<<1)))-0x004F0050002D004EL)|(*((uint *)(s.m_sn+((s.m_i+14)<<1)))-0x004E0049u)|(*((ushort *)(s.m_sn+((s.m_i+16)<<1)))-0x0054u))!=0){s.ScanEndTag("VARIATION-POINT");}s.m_i+=17;if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Eu)s.m_i++;else{s.ScanEndTagNull();}}
				}
				s.nPush--;s.ScanWhitespace();
				// The prefetch counts follow the tag length: 19 for the open bracket plus the 18
				// matched characters, and 20 for the closing-tag check.
				s.nPush++;s.aTagStack[s.nPush]="KEY-EXCHANGE-REFS";s.PreFetchNChars(19);
				if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Cu&&*((ushort *)(s.m_sn+((s.m_i+1)<<1)))==0x004Bu&&((*((long *)(s.m_sn+((s.m_i+1)<<1)))-0x002D00590045004BL)|(*((long *)(s.m_sn+((s.m_i+5)<<1)))-0x0048004300580045L)|(*((long *)(s.m_sn+((s.m_i+9)<<1)))-0x00450047004E0041L)|(*((long *)(s.m_sn+((s.m_i+13)<<1)))-0x004600450052002DL)|(*((ushort *)(s.m_sn+((s.m_i+17)<<1)))-0x0053u))==0&&s.CacheReady(18)){s.m_i+=18;bool TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFS_s_b;obj.m_KEY_EXCHANGE_REFS=TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFS.FromXml(s,out TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFS_s_b);if(TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFS_s_b){s.PreFetchNChars(20);if(((*((uint *)(s.m_sn+(s.m_i<<1)))-0x002f003Cu)|(*((long *)(s.m_sn+((s.m_i+2)<<1)))-0x002D00590045004BL)|(*((long *)(s.m_sn+((s.m_i+6)<<1)))-0x0048004300580045L)|(*((long *)(s.m_sn+((s.m_i+10)<<1)))-0x00450047004E0041L)|(*((long *)(s.m_sn+((s.m_i+14)<<1)))-0x004600450052002DL)|(*((ushort *)(s.m_sn+((s.m_i+18)<<1)))-0x0053u))!=0){s.ScanEndTag("KEY-EXCHANGE-REFS");}s.m_i+=19;if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Eu)s.m_i++;else{s.ScanEndTagNull();}}
				}
				s.nPush--;s.ScanWhitespace();
				// TLS-CIPHER-SUITES is the last child checked. Any element left after it is not
				// consumed here, and the caller's end-tag check then meets it.
				s.nPush++;s.aTagStack[s.nPush]="TLS-CIPHER-SUITES";s.PreFetchNChars(19);
				if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Cu&&*((ushort *)(s.m_sn+((s.m_i+1)<<1)))==0x0054u&&((*((long *)(s.m_sn+((s.m_i+1)<<1)))-0x002D0053004C0054L)|(*((long *)(s.m_sn+((s.m_i+5)<<1)))-0x0048005000490043L)|(*((long *)(s.m_sn+((s.m_i+9)<<1)))-0x0053002D00520045L)|(*((long *)(s.m_sn+((s.m_i+13)<<1)))-0x0045005400490055L)|(*((ushort *)(s.m_sn+((s.m_i+17)<<1)))-0x0053u))==0&&s.CacheReady(18)){s.m_i+=18;bool TLS_CRYPTO_SERVICE_MAPPINGTLS_CIPHER_SUITES_s_b;obj.m_TLS_CIPHER_SUITES=TLS_CRYPTO_SERVICE_MAPPINGTLS_CIPHER_SUITES.FromXml(s,out TLS_CRYPTO_SERVICE_MAPPINGTLS_CIPHER_SUITES_s_b);if(TLS_CRYPTO_SERVICE_MAPPINGTLS_CIPHER_SUITES_s_b){s.PreFetchNChars(20);if(((*((uint *)(s.m_sn+(s.m_i<<1)))-0x002f003Cu)|(*((long *)(s.m_sn+((s.m_i+2)<<1)))-0x002D0053004C0054L)|(*((long *)(s.m_sn+((s.m_i+6)<<1)))-0x0048005000490043L)|(*((long *)(s.m_sn+((s.m_i+10)<<1)))-0x0053002D00520045L)|(*((long *)(s.m_sn+((s.m_i+14)<<1)))-0x0045005400490055L)|(*((ushort *)(s.m_sn+((s.m_i+18)<<1)))-0x0053u))!=0){s.ScanEndTag("TLS-CIPHER-SUITES");}s.m_i+=19;if(*((ushort *)(s.m_sn+(s.m_i<<1)))==0x003Eu)s.m_i++;else{s.ScanEndTagNull();}}
				}
				// After the last child, trailing whitespace is skipped so the cursor sits where
				// the caller expects the closing tag.
				s.nPush--;s.ScanWhitespace();
			}else s.ScanWhitespace();
			// The object is returned with whichever fields were found. Callers use the out flag to
			// decide whether to consume the closing tag.
			return obj;
		}
		
	}
}
