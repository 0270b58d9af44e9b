/*
 * Maps one XML element, with optional S and T attributes and up to three optional child elements,
 * to an object and back. Writing emits the start tag and whichever attributes are non-null. It
 * then writes SHORT-LABEL, VARIATION-POINT and REFERENCE-VALUE-REF in that fixed order, each
 * through the child type's own ToXml. Reading walks the same layout on a shared XmlScanner cursor:
 * each child type's _FromXml parses the child's body, and this code then checks that child's
 * closing tag itself. FromXml wraps this for a standalone string, and _FromXml reports through
 * bScanEndTag whether the element has content whose end tag the caller must still consume.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REFERENCE_VALUE_SPECIFICATION;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
	public partial class REFERENCE_VALUE_SPECIFICATION: ARObjectBase {

		/// <summary>
		/// Each child field stays null when its element is absent from the input, and null children
		/// are simply not written back out.
		/// </summary>
		protected IDENTIFIER m_SHORT_LABEL = null;

		protected VARIATION_POINT m_VARIATION_POINT = null;

		protected REFERENCE_VALUE_SPECIFICATIONREFERENCE_VALUE_REF m_REFERENCE_VALUE_REF = null;


		public IDENTIFIER SHORT_LABEL {
			get {
				return m_SHORT_LABEL;
			}
			set {
				m_SHORT_LABEL = value;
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

		public REFERENCE_VALUE_SPECIFICATIONREFERENCE_VALUE_REF REFERENCE_VALUE_REF {
			get {
				return m_REFERENCE_VALUE_REF;
			}
			set {
				m_REFERENCE_VALUE_REF = value;
			}
		}


		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			_ClassChecker.Check();
			
			_ToXml(sbXml, sTag, sType);
			// The trailing CRLF is added only on this public path; _ToXml itself stops right after
			// closing the element.
			sbXml.Append('\r', '\n');
		}

		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			int iSize = 0;
			// Size hint only: each present attribute is budgeted at 8 bytes per character. For
			// example, with sTag "REFERENCE-VALUE-SPECIFICATION" (29 chars) and both attributes
			// null, this gives 5+29+5+5+29 = 73, and the next line brings it to 85.
			iSize += 5 + sTag.Length + 5 + (m_S==null? 0: m_S.Length*8) + 5 + (m_T==null? 0: m_T.Length*8) + 29;
			iSize += 2 + 10;
			sbXml.EnsureCapacity((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is emitted only when the caller's expected type differs from this class's
			// own element type.
			if (sType != "REFERENCE-VALUE-SPECIFICATION") sbXml.Append(" xsi:type=\"REFERENCE-VALUE-SPECIFICATION\"");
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
			// The CRLF after '>' puts each child element on its own line.
			sbXml.Append('>', '\r', '\n');
			// The order of these three writes must match the order that _FromXml checks for them.
			if (null != m_SHORT_LABEL) m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER");
			if (null != m_VARIATION_POINT) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if (null != m_REFERENCE_VALUE_REF) m_REFERENCE_VALUE_REF.ToXml(sbXml, "REFERENCE-VALUE-REF", "REFERENCE-VALUE-SPECIFICATIONREFERENCE-VALUE-REF");
			sbXml.StartEndTag(sTag);
		}

		public static REFERENCE_VALUE_SPECIFICATION FromXml(string sXml) {
			_ClassChecker.Check();
			// The scanner is created for the REFERENCE-VALUE-SPECIFICATION root and disposed by
			// the using block; the end-tag flag returned by _FromXml is discarded here.
			using (var s = new XmlScanner(sXml, "REFERENCE-VALUE-SPECIFICATION", false)) {
				return _FromXml(s, out bool bScanEndTag);
			}
		}

		/// <summary>
		/// The scanner enters positioned just after the element name. On return, the position is
		/// after the last recognised child, and this element's own end tag is left for the caller
		/// when bScanEndTag is true.
		/// </summary>
		internal static unsafe REFERENCE_VALUE_SPECIFICATION _FromXml(XmlScanner s, out bool bScanEndTag) {
			var _this = new REFERENCE_VALUE_SPECIFICATION();
			var tS = false;
			var tT = false;
			// Scan Attributes
			while (true) {
				// Attribute loop: each pass skips whitespace, then tests the next characters
				// against the known attribute names.
				s.ReadWhites();
				s.EnsureCapacity(2);
				s._sLastScanMember = "S";
				// Two characters are compared at once as a uint; EnsureCapacity(2) just above
				// makes those characters readable.
				if ( *(uint*)(s._pXml + s._i) == 3997779u) {
					s._i+=2;
					// A repeated attribute throws DuplicateSpec instead of overwriting the first
					// value.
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
					} else if ((s._pXml[s._i] =='>')||((s._pXml[s._i] =='/')&&(s._pXml[s._i+1] =='>'))) {break;} else s.SkipIdentifier();
				}
			}
			s._sLastScanMember = null;
			bScanEndTag = true;
			// On '>', the element has content; otherwise FindChildTagStart decides whether any
			// content or end tag follows.
			if (s._pXml[s._i]== '>') s._i++;
			else {
				bScanEndTag = s.FindChildTagStart();
			}
			if (bScanEndTag) {
				s.ReadWhites();
				// Read Elements
				s._nScanSeqDepth++;
				// The expected element name is pushed at the next scan-sequence depth while it is
				// tried, and the depth is restored after the attempt.
				s._aApiXmlScanSequence[s._nScanSeqDepth] = "SHORT-LABEL";
				s.EnsureCapacity(13);
				// The first two characters are checked directly and the rest against packed
				// constants. IsNameEnd(12) rejects a longer element name that merely starts the
				// same way.
				if ( s._pXml[s._i] == '<' && s._pXml[s._i+1] == 'S' &&
					*(long*)(s._pXml + s._i + 1) == 23081287397408851L &&
					*(long*)(s._pXml + s._i + 5) == 18296199906656340L &&
					*(uint*)(s._pXml + s._i + 9) == 4522050u &&
					s._pXml[s._i+11] == 'L' && s.IsNameEnd(12)) {
					// Skips 12 characters: '<' plus the 11 characters of SHORT-LABEL.
					s._i+=12;
					_this.m_SHORT_LABEL = IDENTIFIER._FromXml(s, out bool bShortLabelEnd);
					if (bShortLabelEnd) {
						s.EnsureCapacity(14);
						// The closing tag spans 13 characters ("</" plus 11 name characters); any
						// mismatch goes to TagEndError.
						if (	*(uint*)(s._pXml + s._i) != 3080252u ||
							*(long*)(s._pXml + s._i + 2) != 23081287397408851L ||
							*(long*)(s._pXml + s._i + 6) != 18296199906656340L ||
							*(uint*)(s._pXml + s._i + 10) != 4522050u ||
							s._pXml[s._i+12] != 'L') {
							s.TagEndError("SHORT-LABEL");
						}
						s._i+=13;
						// A '>' right after the name is consumed directly; anything else is left
						// to FindEndTag.
						if ( s._pXml[s._i] == '>')  s._i ++;
						else s.FindEndTag();
					}
				}
				// If SHORT-LABEL was absent, nothing was consumed, and the same position is tried
				// as VARIATION-POINT next.
				s._nScanSeqDepth--;
				s.ReadWhites();
				s._nScanSeqDepth++;
				s._aApiXmlScanSequence[s._nScanSeqDepth] = "VARIATION-POINT";
				s.EnsureCapacity(17);
				if ( s._pXml[s._i] == '<' && s._pXml[s._i+1] == 'V' &&
					*(long*)(s._pXml + s._i + 1) == 20548025491456086L &&
					*(long*)(s._pXml + s._i + 5) == 22236836698259521L &&
					*(long*)(s._pXml + s._i + 9) == 22236866760474702L &&
					*(uint*)(s._pXml + s._i + 13) == 5111881u &&
					s._pXml[s._i+15] == 'T' && s.IsNameEnd(16)) {
					// 16 = '<' plus 15 characters of VARIATION-POINT; the closing check below
					// spans 17.
					s._i+=16;
					_this.m_VARIATION_POINT = VARIATION_POINT._FromXml(s, out bool bVariationPointEnd);
					if (bVariationPointEnd) {
						s.EnsureCapacity(18);
						if (	*(uint*)(s._pXml + s._i) != 3080252u ||
							*(long*)(s._pXml + s._i + 2) != 20548025491456086L ||
							*(long*)(s._pXml + s._i + 6) != 22236836698259521L ||
							*(long*)(s._pXml + s._i + 10) != 22236866760474702L ||
							*(uint*)(s._pXml + s._i + 14) != 5111881u ||
							s._pXml[s._i+16] != 'T') {
							s.TagEndError("VARIATION-POINT");
						}
						s._i+=17;
						if ( s._pXml[s._i] == '>')  s._i ++;
						else s.FindEndTag();
					}
				}
				s._nScanSeqDepth--;
				s.ReadWhites();
				s._nScanSeqDepth++;
				s._aApiXmlScanSequence[s._nScanSeqDepth] = "REFERENCE-VALUE-REF";
				s.EnsureCapacity(21);
				// An element found out of this fixed sequence is not matched by its check, because
				// each child is tried only once and in order.
				if ( s._pXml[s._i] == '<' && s._pXml[s._i+1] == 'R' &&
					*(long*)(s._pXml + s._i + 1) == 19422074045268050L &&
					*(long*)(s._pXml + s._i + 5) == 18859158451585106L &&
					*(long*)(s._pXml + s._i + 9) == 18296242856329285L &&
					*(long*)(s._pXml + s._i + 13) == 12666670310293580L &&
					*(uint*)(s._pXml + s._i + 17) == 4522066u &&
					s._pXml[s._i+19] == 'F' && s.IsNameEnd(20)) {
					// 20 = '<' plus 19 characters of REFERENCE-VALUE-REF; the closing check below
					// spans 21.
					s._i+=20;
					_this.m_REFERENCE_VALUE_REF = REFERENCE_VALUE_SPECIFICATIONREFERENCE_VALUE_REF._FromXml(s, out bool bReferenceValueRefEnd);
					if (bReferenceValueRefEnd) {
						s.EnsureCapacity(22);
						if (	*(uint*)(s._pXml + s._i) != 3080252u ||
							*(long*)(s._pXml + s._i + 2) != 19422074045268050L ||
							*(long*)(s._pXml + s._i + 6) != 18859158451585106L ||
							*(long*)(s._pXml + s._i + 10) != 18296242856329285L ||
							*(long*)(s._pXml + s._i + 14) != 12666670310293580L ||
							*(uint*)(s._pXml + s._i + 18) != 4522066u ||
							s._pXml[s._i+20] != 'F') {
							s.TagEndError("REFERENCE-VALUE-REF");
						}
						s._i+=21;
						if ( s._pXml[s._i] == '>')  s._i ++;
						else s.FindEndTag();
					}
				}
				s._nScanSeqDepth--;
				s.ReadWhites();
			} else {
				s.ReadWhites();
			}
			// This element's own end tag is not consumed here; the caller checks it when
			// bScanEndTag is true, as done above for each child.
			return _this;
		}

	}
}
