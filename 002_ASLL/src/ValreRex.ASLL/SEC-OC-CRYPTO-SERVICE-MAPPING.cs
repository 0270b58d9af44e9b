/*
 * Converts a SEC-OC-CRYPTO-SERVICE-MAPPING element to an object and back. ToXml calls _ToXml,
 * which reserves buffer room, writes the opening tag with an optional xsi:type and the S, T and
 * UUID attributes, writes each non-null child through that child's ToXml, and then closes the tag.
 * FromXml(string) wraps the text in a scanner and passes it to the scanner overload. That overload
 * reads attributes in any order, then reads children in the same fixed order that _ToXml writes
 * them. It matches tags by reading raw characters from s.pBuf at the shared cursor s.iPos, and it
 * pushes each child name onto s.asPath before the match and pops it afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SEC_OC_CRYPTO_SERVICE_MAPPING;
namespace ValreRex.ASLL {
	using ValreRex.Xml.Helper;


	/** Implementation of class "SEC_OC_CRYPTO_SERVICE_MAPPING".
	 */
	public partial class SEC_OC_CRYPTO_SERVICE_MAPPING : ARIdentifiable {

		/// <summary>
		/// Each field holds one child element, and null means the child is absent: _ToXml skips
		/// null fields, and FromXml leaves a field null when its element is not found at the
		/// expected position.
		/// </summary>
		protected SEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected SEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REF m_AUTHENTICATION_REF;
		protected SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_KEY_REF m_CRYPTO_SERVICE_KEY_REF;
		protected SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF m_CRYPTO_SERVICE_QUEUE_REF;

		//public accessors
		/** Method to to access member instance "SHORT_NAME_FRAGMENTS" */
		public SEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		/** Method to to access member instance "VARIATION_POINT" */
		public VARIATION_POINT VARIATION_POINT {
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/** Method to to access member instance "AUTHENTICATION_REF" */
		public SEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REF AUTHENTICATION_REF {
			get { return m_AUTHENTICATION_REF; }
			set { m_AUTHENTICATION_REF = value; }
		}

		/** Method to to access member instance "CRYPTO_SERVICE_KEY_REF" */
		public SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_KEY_REF CRYPTO_SERVICE_KEY_REF {
			get { return m_CRYPTO_SERVICE_KEY_REF; }
			set { m_CRYPTO_SERVICE_KEY_REF = value; }
		}

		/** Method to to access member instance "CRYPTO_SERVICE_QUEUE_REF" */
		public SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF CRYPTO_SERVICE_QUEUE_REF {
			get { return m_CRYPTO_SERVICE_QUEUE_REF; }
			set { m_CRYPTO_SERVICE_QUEUE_REF = value; }
		}

		/** This writes an object as XML text to a stream writer.
		 */
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			// Env.Start runs before any output, as it does before parsing in FromXml(string).
			Env.Start();
			_ToXml(sbXml, sTag, sType);
			// The line break follows the whole element, including the closing tag written by
			// EndObj.
			sbXml.Write('\r', '\n');
		}

		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			// The estimate adds fixed amounts for the tag and attribute syntax to eight units per
			// attribute character. Example: sTag "SEC-OC-CRYPTO-SERVICE-MAPPING" (29 chars) with
			// no attributes gives 5+29+5+5+8+29+12 = 93. A 36-character UUID adds 288, for 381.
			int iAttLen =
				(int) ((5 +sTag.Length +5 
				 +(m_S == null ? 0 : m_S.Length *8) 
				 +5 
				 +(m_T == null ? 0 : m_T.Length *8) 
				 +8 
				 +(m_UUID == null ? 0 : m_UUID.Length *8) 
				 +29 
				 +12));
			// Capacity is reserved only for the opening tag. Children reserve their own room when
			// their ToXml runs.
			sbXml.AddCapacity((uint) iAttLen); 
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when the caller expects a different type name. Called with
			// sType "SEC-OC-CRYPTO-SERVICE-MAPPING", no xsi:type appears.
			if (sType != "SEC-OC-CRYPTO-SERVICE-MAPPING") {
				sbXml.Write(" xsi:type=\"SEC-OC-CRYPTO-SERVICE-MAPPING\"");
			}
			// Each attribute is written only when its value is non-null, so a null attribute
			// leaves no empty S="" in the output.
			if (m_S != null) {
				sbXml.Write(" S=\"");
				sbXml.WriteAttribute(m_S);
				sbXml.Write('\"');
			}
			if (m_T != null) {
				sbXml.Write(" T=\"");
				sbXml.WriteAttribute(m_T);
				sbXml.Write('\"');
			}
			if (m_UUID != null) {
				sbXml.Write(" UUID=\"");
				sbXml.WriteAttribute(m_UUID);
				sbXml.Write('\"');
			}
			// The opening tag is closed and a line break follows even when every child is null, so
			// the element is never written in self-closing form.
			sbXml.Write('>', '\r','\n');
			// Children come out in a fixed order, each with its element tag and type name. FromXml
			// expects the same order, so reordering these blocks here means reordering the parse
			// steps too.
			if (m_SHORT_NAME != null) {
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null) {
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			} 
			if (m_LONG_NAME != null) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null) {
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null) {
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_VARIATION_POINT != null) {
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_AUTHENTICATION_REF != null) {
				m_AUTHENTICATION_REF.ToXml(sbXml, "AUTHENTICATION-REF", "SEC-OC-CRYPTO-SERVICE-MAPPINGAUTHENTICATION-REF");
			}
			if (m_CRYPTO_SERVICE_KEY_REF != null) {
				m_CRYPTO_SERVICE_KEY_REF.ToXml(sbXml, "CRYPTO-SERVICE-KEY-REF", "SEC-OC-CRYPTO-SERVICE-MAPPINGCRYPTO-SERVICE-KEY-REF");
			}
			if (m_CRYPTO_SERVICE_QUEUE_REF != null) {
				m_CRYPTO_SERVICE_QUEUE_REF.ToXml(sbXml, "CRYPTO-SERVICE-QUEUE-REF", "SEC-OC-CRYPTO-SERVICE-MAPPINGCRYPTO-SERVICE-QUEUE-REF");
			}
			// EndObj receives the same sTag that opened the element, so the closing tag matches
			// any tag name the caller chose.
			sbXml.EndObj(sTag);
		}

		/** Parse a SEC_OC_CRYPTO_SERVICE_MAPPING from an XML string. */
		public static SEC_OC_CRYPTO_SERVICE_MAPPING FromXml(string sXml) {
			Env.Start();
			// The using block disposes the scanner as soon as the object has been parsed or an
			// exception has left the block.
			using (XmlScanner s = new XmlScanner(sXml, "SEC-OC-CRYPTO-SERVICE-MAPPING", false)) {
				bool b;
				// At top level the end-tag flag is not needed and is discarded.
				return FromXml(s, out b);
			}
		}

		/** Parse a SEC_OC_CRYPTO_SERVICE_MAPPING from an XmlScanner.
		 * The scanner must have positioned at the current ("&lt;"+sType).
		 */
		internal static SEC_OC_CRYPTO_SERVICE_MAPPING FromXml(XmlScanner s, out bool bScanEndTag) {
			unsafe {
				// The new object starts with every field null. Only elements and attributes found
				// below fill them in.
				SEC_OC_CRYPTO_SERVICE_MAPPING obj = new SEC_OC_CRYPTO_SERVICE_MAPPING();
				// These flags record which attributes have been seen, so a second S, T or UUID
				// throws AttribTwice instead of replacing the first value.
				bool _bS = false;
				bool _bT = false;
				bool _bUUID = false;
				while (true) {
					s.SkipWS();
					// Five characters are required because the longest test below, for UUID, reads
					// positions 0 through 4.
					s.Require(5);
					// s.sTag names the attribute being tested before each check and is cleared
					// after the loop.
					s.sTag = "S";
					// Two characters are read as one 32-bit value to test for the attribute name
					// and its delimiter together. A match skips both and reads the value.
					if (*((uint*) (s.pBuf +s.iPos)) == 0x003D0053) {
						s.iPos+=2;
						if (_bS) {
							throw new XmlScanException(Error.AttribTwice,"S",s.sCurrentAtView);
						}
						obj.m_S = s._Att_string();
						_bS = true;
						continue;
					}
				    s.sTag = "T";
					if (*((uint*) (s.pBuf +s.iPos)) == 0x003D0054) {
						s.iPos+=2;
						if (_bT) {
							throw new XmlScanException(Error.AttribTwice,"T",s.sCurrentAtView);
						}
						obj.m_T = s._Att_string();
						_bT = true;
						continue;
					}
				    s.sTag = "UUID";
					// The first-character test rejects most input cheaply. A 64-bit read then
					// covers four name characters and a separate check covers the fifth; a match
					// skips all five.
					if (*(s.pBuf +s.iPos) == 'U' && *((long*) (s.pBuf +s.iPos)) == 0x0044004900550055 && *(s.pBuf +s.iPos +4) == '=') {
						s.iPos+=5;
						if (_bUUID) {
							throw new XmlScanException(Error.AttribTwice,"UUID",s.sCurrentAtView);
						}
						obj.m_UUID = s._Att_string();
						_bUUID = true;
						continue;
					}
					// The attribute loop ends only at '>' or "/>". Because && binds tighter than
					// ||, the "/>" test is one unit.
					if (*(s.pBuf +s.iPos) == '>' || *(s.pBuf +s.iPos) == '/' && *(s.pBuf +s.iPos +1) == '>') {
						break;
					}
					// Nothing else in the loop moves s.iPos for an unrecognised name, so the loop
					// depends on UnknownAttrib to advance past it or throw.
					s.UnknownAttrib();
				}
				s.sTag = null;
				// A plain '>' means content follows and a closing tag must be scanned. In any
				// other case _cdata_maybe decides, and its answer also goes back to the caller
				// through bScanEndTag.
				bScanEndTag = true;
				if (*(s.pBuf +s.iPos) == '>') {
					s.iPos++;
				} else {
					bScanEndTag = s._cdata_maybe();
				}
				// Children are read only when the element has content. Otherwise the method just
				// skips whitespace and returns with every child field null.
				if (bScanEndTag) {
					s.SkipWS();
					// The child name is pushed before the buffer is inspected, so errors raised
					// while matching or parsing the child carry the full path. It is popped again
					// at the end of the step.
					s.iPathLen++;
					s.asPath[s.iPathLen] = "SHORT-NAME";
					s.Require(12);
					// Require(12) covers '<', the ten name characters and one more. On a match,
					// advancing 11 leaves s.iPos just after the name, where the child's own
					// FromXml starts reading attributes.
					if (*(s.pBuf +s.iPos) == '<' && *(s.pBuf +s.iPos +2) == 'H' && *((long*) (s.pBuf +s.iPos +1)) == 0x0052004F00480053 && *((long*) (s.pBuf +s.iPos +5)) == 0x0041004E002D0054 && *((uint*) (s.pBuf +s.iPos +9)) == 0x0045004D
						&& s._Require( 11)) {
						s.iPos+=11;
						bool _in;
						obj.m_SHORT_NAME = IDENTIFIER.FromXml(s, out _in);
						// The child reports whether its content was open, in which case this
						// method must consume the matching closing tag.
						if (_in) {
							// The closing tag "</SHORT-NAME" is 12 characters, and Require(13)
							// ensures one more is readable for the '>' test. A mismatch is
							// reported through ExpectingEndOf.
							s.Require(13);
							if (*((uint*) (s.pBuf +s.iPos)) != 0x002F003C ||
							    *((long*) (s.pBuf +s.iPos +2)) != 0x0052004F00480053 ||
							    *((long*) (s.pBuf +s.iPos +6)) != 0x0041004E002D0054 ||
							    *((uint*) (s.pBuf +s.iPos +10)) != 0x0045004D) {
								s.ExpectingEndOf("SHORT-NAME");
							}
							s.iPos+=12;
							// A '>' directly after the name is stepped over. Any other character
							// is left to _SkipToTagEnd.
							if (*(s.pBuf +s.iPos) == '>') {
								s.iPos++;
							} else {
								s._SkipToTagEnd();
							}
						}
					} else {
						// SHORT-NAME is the only child whose absence throws OBJECTMissing. Every
						// later child is optional and skipped silently when not found.
						throw new XmlScanException(Error.OBJECTMissing,"SHORT-NAME",s.sCurrentAtView);
					}

					// The pop must pair with the push above. An unbalanced s.iPathLen would
					// misname the path for every later error.
					s.iPathLen--;
					s.SkipWS();
					s.iPathLen++;
					s.asPath[s.iPathLen] = "SHORT-NAME-FRAGMENTS";
					s.Require(22);
					// Example: the name is 20 characters, so Require(22) covers '<' plus the name
					// plus one. A match advances 21, and the closing tag then needs Require(23)
					// and an advance of 22.
					if (*(s.pBuf +s.iPos) == '<' && *(s.pBuf +s.iPos +2) == 'H' && *((long*) (s.pBuf +s.iPos +1)) == 0x0052004F00480053 && *((long*) (s.pBuf +s.iPos +5)) == 0x0041004E002D0054 && *((long*) (s.pBuf +s.iPos +9)) == 0x0046002D0045004D && *((long*) (s.pBuf +s.iPos +13)) == 0x004D004700410052 && *((long*) (s.pBuf +s.iPos +17)) == 0x00530054004E0045
						&& s._Require( 21)) {
						s.iPos+=21;
						bool _if;
						obj.m_SHORT_NAME_FRAGMENTS = SEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out _if);
						if (_if) {
							s.Require(23);
							if (*((uint*) (s.pBuf +s.iPos)) != 0x002F003C ||
							    *((long*) (s.pBuf +s.iPos +2)) != 0x0052004F00480053 ||
							    *((long*) (s.pBuf +s.iPos +6)) != 0x0041004E002D0054 ||
							    *((long*) (s.pBuf +s.iPos +10)) != 0x0046002D0045004D ||
							    *((long*) (s.pBuf +s.iPos +14)) != 0x004D004700410052 ||
							    *((long*) (s.pBuf +s.iPos +18)) != 0x00530054004E0045) {
								s.ExpectingEndOf("SHORT-NAME-FRAGMENTS");
							}
							s.iPos+=22;
							if (*(s.pBuf +s.iPos) == '>') {
								s.iPos++;
							} else {
								s._SkipToTagEnd();
							}
						}
					}
					// Each optional child follows the same pattern: push the name, test, parse if
					// present, and pop whether or not it matched.
					s.iPathLen--;
					s.SkipWS();
					s.iPathLen++;
					s.asPath[s.iPathLen] = "LONG-NAME";
					s.Require(11);
					if (*(s.pBuf +s.iPos) == '<' && *(s.pBuf +s.iPos +2) == 'O' && *((long*) (s.pBuf +s.iPos +1)) == 0x0047004E004F004C && *((long*) (s.pBuf +s.iPos +5)) == 0x004D0041004E002D && *(s.pBuf +s.iPos +9) == 'E'
						&& s._Require( 10)) {
						s.iPos+=10;
						bool _in;
						obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out _in);
						if (_in) {
							s.Require(12);
							if (*((uint*) (s.pBuf +s.iPos)) != 0x002F003C ||
							    *((long*) (s.pBuf +s.iPos +2)) != 0x0047004E004F004C ||
							    *((long*) (s.pBuf +s.iPos +6)) != 0x004D0041004E002D ||
							    *(s.pBuf +s.iPos +10) != 'E') {
								s.ExpectingEndOf("LONG-NAME");
							}
							s.iPos+=11;
							if (*(s.pBuf +s.iPos) == '>') {
								s.iPos++;
							} else {
								s._SkipToTagEnd();
							}
						}
					}
					s.iPathLen--;
					s.SkipWS();
					s.iPathLen++;
					s.asPath[s.iPathLen] = "DESC";
					s.Require(6);
					// The name here is only four characters, so a single 64-bit read after '<'
					// covers all of it.
					if (*(s.pBuf +s.iPos) == '<' && *(s.pBuf +s.iPos +2) == 'E' && *((long*) (s.pBuf +s.iPos +1)) == 0x0043005300450044
						&& s._Require( 5)) {
						s.iPos+=5;
						bool _is;
						obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out _is);
						if (_is) {
							s.Require(7);
							if (*((uint*) (s.pBuf +s.iPos)) != 0x002F003C ||
							    *((long*) (s.pBuf +s.iPos +2)) != 0x0043005300450044) {
								s.ExpectingEndOf("DESC");
							}
							s.iPos+=6;
							if (*(s.pBuf +s.iPos) == '>') {
								s.iPos++;
							} else {
								s._SkipToTagEnd();
							}
						}
					}
					s.iPathLen--;
					s.SkipWS();
					s.iPathLen++;
					s.asPath[s.iPathLen] = "CATEGORY";
					s.Require(10);
					if (*(s.pBuf +s.iPos) == '<' && *(s.pBuf +s.iPos +2) == 'A' && *((long*) (s.pBuf +s.iPos +1)) == 0x0045005400410043 && *((long*) (s.pBuf +s.iPos +5)) == 0x00590052004F0047
						&& s._Require( 9)) {
						s.iPos+=9;
						bool _on;
						obj.m_CATEGORY = CATEGORY_STRING.FromXml(s, out _on);
						if (_on) {
							s.Require(11);
							if (*((uint*) (s.pBuf +s.iPos)) != 0x002F003C ||
							    *((long*) (s.pBuf +s.iPos +2)) != 0x0045005400410043 ||
							    *((long*) (s.pBuf +s.iPos +6)) != 0x00590052004F0047) {
								s.ExpectingEndOf("CATEGORY");
							}
							s.iPos+=10;
							if (*(s.pBuf +s.iPos) == '>') {
								s.iPos++;
							} else {
								s._SkipToTagEnd();
							}
						}
					}
					s.iPathLen--;
					s.SkipWS();
					s.iPathLen++;
					s.asPath[s.iPathLen] = "ADMIN-DATA";
					s.Require(12);
					if (*(s.pBuf +s.iPos) == '<' && *(s.pBuf +s.iPos +2) == 'D' && *((long*) (s.pBuf +s.iPos +1)) == 0x0049004D00440041 && *((long*) (s.pBuf +s.iPos +5)) == 0x00410044002D004E && *((uint*) (s.pBuf +s.iPos +9)) == 0x00410054
						&& s._Require( 11)) {
						s.iPos+=11;
						bool _or;
						obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out _or);
						if (_or) {
							s.Require(13);
							if (*((uint*) (s.pBuf +s.iPos)) != 0x002F003C ||
							    *((long*) (s.pBuf +s.iPos +2)) != 0x0049004D00440041 ||
							    *((long*) (s.pBuf +s.iPos +6)) != 0x00410044002D004E ||
							    *((uint*) (s.pBuf +s.iPos +10)) != 0x00410054) {
								s.ExpectingEndOf("ADMIN-DATA");
							}
							s.iPos+=12;
							if (*(s.pBuf +s.iPos) == '>') {
								s.iPos++;
							} else {
								s._SkipToTagEnd();
							}
						}
					}
					s.iPathLen--;
					s.SkipWS();
					s.iPathLen++;
					s.asPath[s.iPathLen] = "INTRODUCTION";
					s.Require(14);
					if (*(s.pBuf +s.iPos) == '<' && *(s.pBuf +s.iPos +2) == 'N' && *((long*) (s.pBuf +s.iPos +1)) == 0x00520054004E0049 && *((long*) (s.pBuf +s.iPos +5)) == 0x004300550044004F && *((long*) (s.pBuf +s.iPos +9)) == 0x004E004F00490054
						&& s._Require( 13)) {
						s.iPos+=13;
						bool _add;
						obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out _add);
						if (_add) {
							s.Require(15);
							if (*((uint*) (s.pBuf +s.iPos)) != 0x002F003C ||
							    *((long*) (s.pBuf +s.iPos +2)) != 0x00520054004E0049 ||
							    *((long*) (s.pBuf +s.iPos +6)) != 0x004300550044004F ||
							    *((long*) (s.pBuf +s.iPos +10)) != 0x004E004F00490054) {
								s.ExpectingEndOf("INTRODUCTION");
							}
							s.iPos+=14;
							if (*(s.pBuf +s.iPos) == '>') {
								s.iPos++;
							} else {
								s._SkipToTagEnd();
							}
						}
					}
					s.iPathLen--;
					s.SkipWS();
					s.iPathLen++;
					s.asPath[s.iPathLen] = "ANNOTATIONS";
					s.Require(13);
					if (*(s.pBuf +s.iPos) == '<' && *(s.pBuf +s.iPos +2) == 'N' && *((long*) (s.pBuf +s.iPos +1)) == 0x004F004E004E0041 && *((long*) (s.pBuf +s.iPos +5)) == 0x0049005400410054 && *((uint*) (s.pBuf +s.iPos +9)) == 0x004E004F && *(s.pBuf +s.iPos +11) == 'S'
						&& s._Require( 12)) {
						s.iPos+=12;
						bool _and;
						obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out _and);
						if (_and) {
							s.Require(14);
							if (*((uint*) (s.pBuf +s.iPos)) != 0x002F003C ||
							    *((long*) (s.pBuf +s.iPos +2)) != 0x004F004E004E0041 ||
							    *((long*) (s.pBuf +s.iPos +6)) != 0x0049005400410054 ||
							    *((uint*) (s.pBuf +s.iPos +10)) != 0x004E004F ||
							    *(s.pBuf +s.iPos +12) != 'S') {
								s.ExpectingEndOf("ANNOTATIONS");
							}
							s.iPos+=13;
							if (*(s.pBuf +s.iPos) == '>') {
								s.iPos++;
							} else {
								s._SkipToTagEnd();
							}
						}
					}
					s.iPathLen--;
					s.SkipWS();
					s.iPathLen++;
					s.asPath[s.iPathLen] = "VARIATION-POINT";
					// Fifteen name characters are checked as two 64-bit reads, one 32-bit read and
					// one single character, after the leading '<'.
					s.Require(17);
					if (*(s.pBuf +s.iPos) == '<' && *(s.pBuf +s.iPos +2) == 'A' && *((long*) (s.pBuf +s.iPos +1)) == 0x0049005200410056 && *((long*) (s.pBuf +s.iPos +5)) == 0x004F004900540041 && *((long*) (s.pBuf +s.iPos +9)) == 0x004F0050002D004E && *((uint*) (s.pBuf +s.iPos +13)) == 0x004E0049 && *(s.pBuf +s.iPos +15) == 'T'
						&& s._Require( 16)) {
						s.iPos+=16;
						bool _for;
						obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out _for);
						if (_for) {
							s.Require(18);
							if (*((uint*) (s.pBuf +s.iPos)) != 0x002F003C ||
							    *((long*) (s.pBuf +s.iPos +2)) != 0x0049005200410056 ||
							    *((long*) (s.pBuf +s.iPos +6)) != 0x004F004900540041 ||
							    *((long*) (s.pBuf +s.iPos +10)) != 0x004F0050002D004E ||
							    *((uint*) (s.pBuf +s.iPos +14)) != 0x004E0049 ||
							    *(s.pBuf +s.iPos +16) != 'T') {
								s.ExpectingEndOf("VARIATION-POINT");
							}
							s.iPos+=17;
							if (*(s.pBuf +s.iPos) == '>') {
								s.iPos++;
							} else {
								s._SkipToTagEnd();
							}
						}
					}
					s.iPathLen--;
					s.SkipWS();
					s.iPathLen++;
					s.asPath[s.iPathLen] = "AUTHENTICATION-REF";
					s.Require(20);
					// The open tag is '<' plus 18 name characters, hence Require(20) and an
					// advance of 19. The close tag "</AUTHENTICATION-REF" needs Require(21) and an
					// advance of 20.
					if (*(s.pBuf +s.iPos) == '<' && *(s.pBuf +s.iPos +2) == 'U' && *((long*) (s.pBuf +s.iPos +1)) == 0x0048005400550041 && *((long*) (s.pBuf +s.iPos +5)) == 0x00490054004E0045 && *((long*) (s.pBuf +s.iPos +9)) == 0x0049005400410043 && *((long*) (s.pBuf +s.iPos +13)) == 0x0052002D004E004F && *((uint*) (s.pBuf +s.iPos +17)) == 0x00460045
						&& s._Require( 19)) {
						s.iPos+=19;
						bool _get;
						obj.m_AUTHENTICATION_REF = SEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REF.FromXml(s, out _get);
						if (_get) {
							s.Require(21);
							if (*((uint*) (s.pBuf +s.iPos)) != 0x002F003C ||
							    *((long*) (s.pBuf +s.iPos +2)) != 0x0048005400550041 ||
							    *((long*) (s.pBuf +s.iPos +6)) != 0x00490054004E0045 ||
							    *((long*) (s.pBuf +s.iPos +10)) != 0x0049005400410043 ||
							    *((long*) (s.pBuf +s.iPos +14)) != 0x0052002D004E004F ||
							    *((uint*) (s.pBuf +s.iPos +18)) != 0x00460045) {
								s.ExpectingEndOf("AUTHENTICATION-REF");
							}
							s.iPos+=20;
							if (*(s.pBuf +s.iPos) == '>') {
								s.iPos++;
							} else {
								s._SkipToTagEnd();
							}
						}
					}
					s.iPathLen--;
					s.SkipWS();
					s.iPathLen++;
					s.asPath[s.iPathLen] = "CRYPTO-SERVICE-KEY-REF";
					s.Require(24);
					// This name shares its first twelve characters with the next child's. The
					// chunks that follow are where the two tests part.
					if (*(s.pBuf +s.iPos) == '<' && *(s.pBuf +s.iPos +2) == 'R' && *((long*) (s.pBuf +s.iPos +1)) == 0x0050005900520043 && *((long*) (s.pBuf +s.iPos +5)) == 0x0053002D004F0054 && *((long*) (s.pBuf +s.iPos +9)) == 0x0049005600520045 && *((long*) (s.pBuf +s.iPos +13)) == 0x004B002D00450043 && *((long*) (s.pBuf +s.iPos +17)) == 0x0052002D00590045 && *((uint*) (s.pBuf +s.iPos +21)) == 0x00460045
						&& s._Require( 23)) {
						s.iPos+=23;
						bool _int;
						obj.m_CRYPTO_SERVICE_KEY_REF = SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_KEY_REF.FromXml(s, out _int);
						if (_int) {
							s.Require(25);
							if (*((uint*) (s.pBuf +s.iPos)) != 0x002F003C ||
							    *((long*) (s.pBuf +s.iPos +2)) != 0x0050005900520043 ||
							    *((long*) (s.pBuf +s.iPos +6)) != 0x0053002D004F0054 ||
							    *((long*) (s.pBuf +s.iPos +10)) != 0x0049005600520045 ||
							    *((long*) (s.pBuf +s.iPos +14)) != 0x004B002D00450043 ||
							    *((long*) (s.pBuf +s.iPos +18)) != 0x0052002D00590045 ||
							    *((uint*) (s.pBuf +s.iPos +22)) != 0x00460045) {
								s.ExpectingEndOf("CRYPTO-SERVICE-KEY-REF");
							}
							s.iPos+=24;
							if (*(s.pBuf +s.iPos) == '>') {
								s.iPos++;
							} else {
								s._SkipToTagEnd();
							}
						}
					}
					s.iPathLen--;
					s.SkipWS();
					s.iPathLen++;
					s.asPath[s.iPathLen] = "CRYPTO-SERVICE-QUEUE-REF";
					s.Require(26);
					// The name is 24 characters, so the open tag needs Require(26) and an advance
					// of 25, and the close tag needs Require(27) and an advance of 26.
					if (*(s.pBuf +s.iPos) == '<' && *(s.pBuf +s.iPos +2) == 'R' && *((long*) (s.pBuf +s.iPos +1)) == 0x0050005900520043 && *((long*) (s.pBuf +s.iPos +5)) == 0x0053002D004F0054 && *((long*) (s.pBuf +s.iPos +9)) == 0x0049005600520045 && *((long*) (s.pBuf +s.iPos +13)) == 0x0051002D00450043 && *((long*) (s.pBuf +s.iPos +17)) == 0x0045005500450055 && *((long*) (s.pBuf +s.iPos +21)) == 0x004600450052002D
						&& s._Require( 25)) {
						s.iPos+=25;
						bool key;
						obj.m_CRYPTO_SERVICE_QUEUE_REF = SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF.FromXml(s, out key);
						if (key) {
							s.Require(27);
							if (*((uint*) (s.pBuf +s.iPos)) != 0x002F003C ||
							    *((long*) (s.pBuf +s.iPos +2)) != 0x0050005900520043 ||
							    *((long*) (s.pBuf +s.iPos +6)) != 0x0053002D004F0054 ||
							    *((long*) (s.pBuf +s.iPos +10)) != 0x0049005600520045 ||
							    *((long*) (s.pBuf +s.iPos +14)) != 0x0051002D00450043 ||
							    *((long*) (s.pBuf +s.iPos +18)) != 0x0045005500450055 ||
							    *((long*) (s.pBuf +s.iPos +22)) != 0x004600450052002D) {
								s.ExpectingEndOf("CRYPTO-SERVICE-QUEUE-REF");
							}
							s.iPos+=26;
							if (*(s.pBuf +s.iPos) == '>') {
								s.iPos++;
							} else {
								s._SkipToTagEnd();
							}
						}
					}
					// The tests run once each in fixed order. An optional child that appears
					// earlier than its place is not read here, and the method returns with s.iPos
					// still at that element.
					s.iPathLen--;
					s.SkipWS();
				}
				else {
					// Without content there are no children to read, so only trailing whitespace
					// is skipped.
					s.SkipWS();
				}

				// Fields for children that were not found stay null, which _ToXml treats as
				// absent.
				return obj;
			}
		}
	}
}
