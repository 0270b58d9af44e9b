/*
 * Maps a reference element to an object and back. The element's text content is the reference
 * value, its attributes carry a required DEST enum, and optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX strings may also appear. Writing emits the attributes, then the encoded text, then closes
 * the tag; _FromXml parses the same shape from a shared XmlScanner, and FromXml wraps it for a
 * single string. DEST is written and read through the same EnumStrings.DataPrototypeSubtypes
 * table, so the enum's integer value serves as the table index in both directions.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REFERENCE_VALUE_SPECIFICATIONREFERENCE_VALUE_REF;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
	public class REFERENCE_VALUE_SPECIFICATIONREFERENCE_VALUE_REF: ARRefBase {

		/// <summary>
		/// DEST is mandatory on input: parsing throws NeedMember when the attribute is absent.
		/// </summary>
		protected DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

		protected string m_Value;


		public DATA_PROTOTYPE__SUBTYPES_ENUM DEST {
			get {
				return m_DEST;
			}
			set {
				m_DEST = value;
			}
		}

		public string Value {
			get {
				return m_Value;
			}
			set {
				m_Value = value;
			}
		}


		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			_ClassChecker.Check();
			
			_ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			int iSize = 0;
			// Size hint only. For example, with sTag "REFERENCE-VALUE-REF" (19 chars) and every
			// string attribute null, this gives 5+19+8+44+5+5+8+19+9+48 = 170, and the next line
			// brings it to 182.
			iSize += 5 + sTag.Length + 8 + 44 + 5 + (m_S==null? 0: m_S.Length*8) + 5 + (m_T==null? 0: m_T.Length*8) + 8 + (m_BASE==null? 0: m_BASE.Length*8) + 19 + (m_BLUEPRINT_VALUE==null? 0: m_BLUEPRINT_VALUE.Length*8) + 9 + (m_INDEX==null? 0: m_INDEX.Length*8) + 48;
			iSize += 2 + 10;
			sbXml.EnsureCapacity((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "REFERENCE-VALUE-SPECIFICATIONREFERENCE-VALUE-REF") sbXml.Append(" xsi:type=\"REFERENCE-VALUE-SPECIFICATIONREFERENCE-VALUE-REF\"");
			// DEST is written unconditionally, even though the string attributes below are
			// optional.
			sbXml.Append(" DEST=\"");
			// A DEST value of 11 or more writes an empty attribute value instead of a table entry.
			if ((int)m_DEST < 11) sbXml.AppendRaw(EnumStrings.DataPrototypeSubtypes[(int)m_DEST]);
			sbXml.Append('"');
			if ( null != m_S) {
				sbXml.Append(" S=\"");
				sbXml.AppendEncoded(m_S);
				sbXml.Append('"');
			}
			if ( null != m_T) {
				sbXml.Append(" T=\"");
				sbXml.AppendEncoded(m_T);
				sbXml.Append('"');
			}
			if ( null != m_BASE) {
				sbXml.Append(" BASE=\"");
				sbXml.AppendEncoded(m_BASE);
				sbXml.Append('"');
			}
			if ( null != m_BLUEPRINT_VALUE) {
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEncoded(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if ( null != m_INDEX) {
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEncoded(m_INDEX);
				sbXml.Append('"');
			}
			// No line break follows '>', so the text content begins immediately and no whitespace
			// is added to Value.
			sbXml.Append('>');
			// A null Value produces an element with no text between its tags.
			if (m_Value != null) sbXml.AppendEncoded(m_Value);
			sbXml.StartEndTag(sTag);
		}

		public static REFERENCE_VALUE_SPECIFICATIONREFERENCE_VALUE_REF FromXml(string sXml) {
			_ClassChecker.Check();
			using (var s = new XmlScanner(sXml, "REFERENCE-VALUE-REF", false)) {
				return _FromXml(s, out bool bScanEndTag);
			}
		}

		internal static unsafe REFERENCE_VALUE_SPECIFICATIONREFERENCE_VALUE_REF _FromXml(XmlScanner s, out bool bScanEndTag) {
			var _this = new REFERENCE_VALUE_SPECIFICATIONREFERENCE_VALUE_REF();
			var tDEST = false;
			var tS = false;
			var tT = false;
			var tBASE = false;
			var tBLUEPRINT_VALUE = false;
			var tINDEX = false;
			// Scan Attributes
			while (true) {
				// Each pass of this loop tests DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX in
				// turn. Unknown attributes are skipped, and the loop exits at '>' or '/>'.
				s.ReadWhites();
				// Sixteen characters covers the longest test: the BLUEPRINT-VALUE check reads a
				// long at offset 12, reaching character 15.
				s.EnsureCapacity(16);
				s._sLastScanMember = "DEST";
				// Tests the four name characters plus '=' at offset 4, so a match skips 5
				// characters.
				if ( *(ushort*)(s._pXml + s._i + 1) == 'E' && *(long*)(s._pXml + s._i) == 23644254530502724L && *(ushort*)(s._pXml + s._i + 4) == '=') {
					s._i+=5;
					if (tDEST) throw new XmlScanException(Error.DuplicateSpec, "DEST",s._sXml);
					// The matched position in DataPrototypeSubtypes becomes the enum value,
					// mirroring the indexing done in _ToXml.
					_this.m_DEST = (DATA_PROTOTYPE__SUBTYPES_ENUM)s.Read(EnumStrings.DataPrototypeSubtypes);
					tDEST = true;
				} else {
					s._sLastScanMember = "S";
					if ( *(uint*)(s._pXml + s._i) == 3997779u) {
						s._i+=2;
						if (tS) throw new XmlScanException(Error.DuplicateSpec, "S",s._sXml);
						_this.m_S = s.ReadAttributeString();
						tS = true;
					} else {
						s._sLastScanMember = "T";
						if ( *(uint*)(s._pXml + s._i) == 3997780u) {
							s._i+=2;
							if (tT) throw new XmlScanException(Error.DuplicateSpec, "T",s._sXml);
							_this.m_T = s.ReadAttributeString();
							tT = true;
						} else {
							s._sLastScanMember = "BASE";
							if ( *(ushort*)(s._pXml + s._i + 1) == 'A' && *(long*)(s._pXml + s._i) == 19422129879580738L && *(ushort*)(s._pXml + s._i + 4) == '=') {
								s._i+=5;
								if (tBASE) throw new XmlScanException(Error.DuplicateSpec, "BASE",s._sXml);
								_this.m_BASE = s.ReadAttributeString();
								tBASE = true;
							} else {
								s._sLastScanMember = "BLUEPRINT-VALUE";
								// 15 name characters plus '=' make 16 characters to skip.
								if ( *(ushort*)(s._pXml + s._i + 1) == 'L' && *(long*)(s._pXml + s._i) == 19422138470236226L && *(long*)(s._pXml + s._i + 4) == 21955361721417808L && *(long*)(s._pXml + s._i + 8) == 18296242856329300L && *(long*)(s._pXml + s._i + 12) == 17170269937664076L) {
									s._i+=16;
									if (tBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateSpec, "BLUEPRINT-VALUE",s._sXml);
									_this.m_BLUEPRINT_VALUE = s.ReadAttributeString();
									tBLUEPRINT_VALUE = true;
								} else {
									s._sLastScanMember = "INDEX";
									// 5 name characters plus '=' make 6.
									if ( *(ushort*)(s._pXml + s._i + 1) == 'N' && *(long*)(s._pXml + s._i) == 19422065455923273L && *(uint*)(s._pXml + s._i + 4) == 3997784u) {
										s._i+=6;
										if (tINDEX) throw new XmlScanException(Error.DuplicateSpec, "INDEX",s._sXml);
										_this.m_INDEX = s.ReadAttributeString();
										tINDEX = true;
									} else if ((s._pXml[s._i] =='>')||((s._pXml[s._i] =='/')&&(s._pXml[s._i+1] =='>'))) {break;} else s.SkipIdentifier();
								}
							}
						}
					}
				}
			}
			s._sLastScanMember = null;
			// This check runs only after all attributes are read, so DEST may appear in any
			// position among them.
			if (!tDEST) throw new XmlScanException(Error.NeedMember,"REFERENCE-VALUE-SPECIFICATIONREFERENCE-VALUE-REF",s._sXml);
			bScanEndTag = true;
			// On '>', text content follows; otherwise FindChildTagStart decides whether there is
			// any.
			if (s._pXml[s._i]== '>') s._i++;
			else {
				bScanEndTag = s.FindChildTagStart();
			}
			if (bScanEndTag) {
				var sText = s.ReadToNextTag();
				// Value is the text up to the next tag joined with whatever ReadTag returns at
				// that point.
				_this.m_Value = sText + s.ReadTag();
				s.ReadWhites();
			} else {
				s.ReadWhites();
			}
			// When bScanEndTag is false, m_Value stays null; the caller handles the end tag as it
			// does for other child elements.
			return _this;
		}

	}
}
