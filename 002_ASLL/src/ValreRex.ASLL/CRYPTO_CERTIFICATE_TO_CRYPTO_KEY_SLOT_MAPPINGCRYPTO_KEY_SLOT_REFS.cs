/*
 * Reads and writes two AUTOSAR XML elements: a CRYPTO-KEY-SLOT-REFS wrapper that holds a list of
 * CRYPTO-KEY-SLOT-REF items, and a CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPING element that
 * holds one certificate reference and that wrapper. Writing works top-down: the mapping writes its
 * start tag with optional xsi:type, S and T attributes, then asks each non-null child to write
 * itself under a fixed tag name. Reading shares one Reader whose buffer position and name stack
 * every nested _FromXml advances in place. Each parser must therefore leave the position where its
 * caller expects to continue. Tag names are matched by packing buffered 16-bit characters into 32-
 * or 64-bit words and comparing them with the expected letters.
 */
using Reader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFS;
using static ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFS.Ascii;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
	/// <summary>
	/// Sequence of sub-elements<br/>
	/// The references to the CRYPTO-KEY-SLOT.<br/>
	/// Imported: CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPING.CRYPTO-KEY-SLOT-REFS.CRYPTO-KEY-SLOT-REF of AUTOSAR_4-4-0_Schema.<br/>
	/// Identifier Optimization Category: A15M1<br/>
	/// </summary>
	public class CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFS {
		/// <summary>
		/// Stays null until the first item is parsed or a list is assigned; with null, _ToXml
		/// writes only the wrapper's start and end tags.
		/// </summary>
		protected List<CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFSCRYPTO_KEY_SLOT_REF> m_CRYPTO_KEY_SLOT_REF;
		/// <summary>
		/// Sub-element: *ARRAY* CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFSCRYPTO_KEY_SLOT_REF<br/>
		/// <i>[Multiplicity: &lt;M..N&gt;]</i><br/>
		/// </summary>
		public List<CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFSCRYPTO_KEY_SLOT_REF> CRYPTO_KEY_SLOT_REF { get { return m_CRYPTO_KEY_SLOT_REF; } set { m_CRYPTO_KEY_SLOT_REF = value;}}
		/// <summary>
		/// Writes the element and its items, then a CRLF after the end tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			Debug.Assert((int)0x2001e23b == TagChk);
			_ToXml(sbXml, sTag);
			sbXml.Append(Ascii.CR, Ascii.LF);
		}
		internal void _ToXml(XmlStreamWriter sbXml, string sTag) {
			// For sTag "CRYPTO-KEY-SLOT-REFS" (20 characters) this reserves 5 + 20 = 25.
			int nEstimatedLength = 5 + sTag.Length;
			sbXml.EnsureCapacity(nEstimatedLength);
			sbXml.Append(Ascii.Lt); sbXml.Append(sTag); sbXml.Append(Ascii.Gt, Ascii.CR, Ascii.LF);
			if (null != m_CRYPTO_KEY_SLOT_REF) {
				foreach (CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFSCRYPTO_KEY_SLOT_REF val in m_CRYPTO_KEY_SLOT_REF) {
					// Null entries are skipped. Each item gets the fixed element name plus its own
					// type name as the second string.
					if (null != val) val.ToXml(sbXml, "CRYPTO-KEY-SLOT-REF", "CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPINGCRYPTO-KEY-SLOT-REFSCRYPTO-KEY-SLOT-REF");
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		public static CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFS FromXml(string sXml) {
			Debug.Assert((int)0x2001e23b == TagChk);
			// The scanner is created over the whole string and disposed when parsing returns or
			// throws; the end-tag flag is not used at this level.
			using(Reader scan= new Reader(sXml, "CRYPTO-KEY-SLOT-REFS", false)) {
				bool bScanEndTag;
				return _FromXml(scan, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the position just after the element name inside its start tag. Always returns a
		/// new object, even with no content. bScanEndTag tells the caller whether it must still
		/// match a closing tag.
		/// </summary>
		internal static unsafe CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFS _FromXml(Reader s, out bool bScanEndTag) {
			CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFS obj = new CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFS();
			bScanEndTag = true;
			// A '>' at the position ends the start tag at once; otherwise _SkipStartTag consumes
			// the rest, and its result decides whether children and an end tag follow.
			if((ushort)Ascii.Gt == s._Buf[s._Pos]) {
				s._Pos++;
			} else {
				bScanEndTag= s._SkipStartTag() ;
			}
			if(bScanEndTag) {
				// Pushes the expected child name onto the scanner's name stack for the whole item
				// loop; it is popped once the loop ends.
				s._Stack++; s._Names[s._Stack]= "CRYPTO-KEY-SLOT-REF";
				while(true) { s._ElementStart();
					// The test reads 20 characters ("<" plus the 19 letters of
					// CRYPTO-KEY-SLOT-REF), and one more is buffered beyond them.
					s._EnsureData(21);
					// Each group packs four characters at shifts 0, 16, 32 and 48, so "CRYP",
					// "TO-K", "EY-S", "LOT-" and "REF" follow the '<' test. _ChkEnd(20) must also
					// accept the text after the name before this counts as a match.
					if(Ascii.Lt == s._Buf[s._Pos] && ((ulong)Ascii.C << 0 | (ulong)Ascii.R << 16 | (ulong)Ascii.Y << 32 | (ulong)Ascii.P << 48) == ((ulong)s._Buf[s._Pos+1] << 0 | (ulong)s._Buf[s._Pos+1+1] << 16 | (ulong)s._Buf[s._Pos+1+2] << 32 | (ulong)s._Buf[s._Pos+1+3] << 48) && ((ulong)Ascii.T << 0 | (ulong)Ascii.O << 16 | (ulong)Ascii.minus << 32 | (ulong)Ascii.K << 48) == ((ulong)s._Buf[s._Pos+1+4] << 0 | (ulong)s._Buf[s._Pos+1+4+1] << 16 | (ulong)s._Buf[s._Pos+1+4+2] << 32 | (ulong)s._Buf[s._Pos+1+4+3] << 48) && ((ulong)Ascii.E << 0 | (ulong)Ascii.Y << 16 | (ulong)Ascii.minus << 32 | (ulong)Ascii.S << 48) == ((ulong)s._Buf[s._Pos+1+8] << 0 | (ulong)s._Buf[s._Pos+1+8+1] << 16 | (ulong)s._Buf[s._Pos+1+8+2] << 32 | (ulong)s._Buf[s._Pos+1+8+3] << 48) && ((ulong)Ascii.L << 0 | (ulong)Ascii.O << 16 | (ulong)Ascii.T << 32 | (ulong)Ascii.minus << 48) == ((ulong)s._Buf[s._Pos+1+12] << 0 | (ulong)s._Buf[s._Pos+1+12+1] << 16 | (ulong)s._Buf[s._Pos+1+12+2] << 32 | (ulong)s._Buf[s._Pos+1+12+3] << 48) && ((ulong)Ascii.R << 0 | (ulong)Ascii.E << 16 | (ulong)Ascii.F << 32) == ((ulong)s._Buf[s._Pos+1+16] << 0 | (ulong)s._Buf[s._Pos+1+16+1] << 16 | (ulong)s._Buf[s._Pos+1+16+2] << 32) && s._ChkEnd(20)) {
						s._Pos+=20;
						// The list is created lazily, so input without any item leaves the field
						// null instead of holding an empty list.
						if(null == obj.m_CRYPTO_KEY_SLOT_REF) obj.m_CRYPTO_KEY_SLOT_REF = new List<CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFSCRYPTO_KEY_SLOT_REF>();
						// The item parser advances the shared scanner; its own flag says whether
						// "</CRYPTO-KEY-SLOT-REF" must be matched here.
						bool bScanEndTag1; obj.m_CRYPTO_KEY_SLOT_REF.Add(CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFSCRYPTO_KEY_SLOT_REF._FromXml(s,out bScanEndTag1));
						if(bScanEndTag1) {
							s._EnsureData(22);
							// Compares "</" as one uint, then the 19 name letters in five groups,
							// 21 characters in all. A mismatch is reported through _MissingEndTag.
							if(!(((uint)Ascii.Lt << 0 | (uint)Ascii.Slash << 16) == ((uint)s._Buf[s._Pos+0] << 0 | (uint)s._Buf[s._Pos+0+1] << 16) && ((ulong)Ascii.C << 0 | (ulong)Ascii.R << 16 | (ulong)Ascii.Y << 32 | (ulong)Ascii.P << 48) == ((ulong)s._Buf[s._Pos+2] << 0 | (ulong)s._Buf[s._Pos+2+1] << 16 | (ulong)s._Buf[s._Pos+2+2] << 32 | (ulong)s._Buf[s._Pos+2+3] << 48) && ((ulong)Ascii.T << 0 | (ulong)Ascii.O << 16 | (ulong)Ascii.minus << 32 | (ulong)Ascii.K << 48) == ((ulong)s._Buf[s._Pos+2+4] << 0 | (ulong)s._Buf[s._Pos+2+4+1] << 16 | (ulong)s._Buf[s._Pos+2+4+2] << 32 | (ulong)s._Buf[s._Pos+2+4+3] << 48) && ((ulong)Ascii.E << 0 | (ulong)Ascii.Y << 16 | (ulong)Ascii.minus << 32 | (ulong)Ascii.S << 48) == ((ulong)s._Buf[s._Pos+2+8] << 0 | (ulong)s._Buf[s._Pos+2+8+1] << 16 | (ulong)s._Buf[s._Pos+2+8+2] << 32 | (ulong)s._Buf[s._Pos+2+8+3] << 48) && ((ulong)Ascii.L << 0 | (ulong)Ascii.O << 16 | (ulong)Ascii.T << 32 | (ulong)Ascii.minus << 48) == ((ulong)s._Buf[s._Pos+2+12] << 0 | (ulong)s._Buf[s._Pos+2+12+1] << 16 | (ulong)s._Buf[s._Pos+2+12+2] << 32 | (ulong)s._Buf[s._Pos+2+12+3] << 48) && ((ulong)Ascii.R << 0 | (ulong)Ascii.E << 16 | (ulong)Ascii.F << 32) == ((ulong)s._Buf[s._Pos+2+16] << 0 | (ulong)s._Buf[s._Pos+2+16+1] << 16 | (ulong)s._Buf[s._Pos+2+16+2] << 32))) s._MissingEndTag("CRYPTO-KEY-SLOT-REF");
							s._Pos+=21;
							// A '>' right after the name closes the end tag; any other character
							// is handed to _ScanEnd.
							if((ushort)Ascii.Gt == s._Buf[s._Pos]) s._Pos++;
							else s._ScanEnd();
						}
					} else break;
				}
				// The first child whose name does not match ends the loop. TrimExcess then shrinks
				// the list's capacity to its count.
				if (null != obj.m_CRYPTO_KEY_SLOT_REF)  obj.m_CRYPTO_KEY_SLOT_REF.TrimExcess();
				// Pops the child name so the stack depth matches the caller's again.
				s._Stack--; s._ElementStart();
			} else s._ElementStart();
			return obj;
		}
	} // class CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFS

	/// <summary>
	/// SYMBOLIC-NAME: CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPING<br/>
	/// Sequence of sub-elements<br/>
	/// This class provides the symbolic name to CRYPTO-KEY-SLOT-REF references for a specific certificate.<br/>
	/// Imported: CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPING of AUTOSAR_4-4-0_Schema.<br/>
	/// Qualified: This is a Top Level Element.<br/>
	/// Identifier Optimization Category: A15M1<br/>
	/// </summary>
	public partial class CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING : ARObjectBase {
		/// <summary>
		/// Null when no CRYPTO-CERTIFICATE-REF was read or assigned; ToXml then omits that child.
		/// </summary>
		protected CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_CERTIFICATE_REF m_CRYPTO_CERTIFICATE_REF;
		/// <summary>
		/// Null when no CRYPTO-KEY-SLOT-REFS was read or assigned; ToXml then omits that child.
		/// </summary>
		protected CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFS m_CRYPTO_KEY_SLOT_REFS;
		/// <summary>
		/// Sub-element: CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_CERTIFICATE_REF<br/>
		/// <i>[Multiplicity: &lt;1..1&gt;]</i><br/>
		/// </summary>
		public CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_CERTIFICATE_REF CRYPTO_CERTIFICATE_REF { get { return m_CRYPTO_CERTIFICATE_REF; } set { m_CRYPTO_CERTIFICATE_REF = value;}}
		/// <summary>
		/// Sub-element: CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFS<br/>
		/// <i>[Multiplicity: &lt;1..1&gt;]</i><br/>
		/// </summary>
		public CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFS CRYPTO_KEY_SLOT_REFS { get { return m_CRYPTO_KEY_SLOT_REFS; } set { m_CRYPTO_KEY_SLOT_REFS = value;}}
		/// <summary>
		/// Writes the element, then a CRLF after its end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			Debug.Assert((int)0x2001e23b == TagChk);
			_ToXml(sbXml, sTag, sType);
			sbXml.Append(Ascii.CR, Ascii.LF);
		}
		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			// Example: sTag "CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPING" (45 characters), S
			// null and T "abc" give 5 + 45 + 5 + 0 + 5 + 24 + 37 + 12 + 8 = 141.
			int nEstimatedLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 37 + 12 + 8;
			sbXml.EnsureCapacity(nEstimatedLength);
			sbXml.Append(Ascii.Lt); sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's sType differs from this
			// element's own type name.
			if (sType != "CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPING") sbXml.Append(" xsi:type=\"CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPING\"");
			// S and T are written only when non-null, and their values pass through AppendEscape.
			if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscape(m_S); sbXml.Append(Ascii.Quot); }
			if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscape(m_T); sbXml.Append(Ascii.Quot); }
			sbXml.Append(Ascii.Gt, Ascii.CR, Ascii.LF);
			// Children are written certificate reference first, then slot references, the same
			// order _FromXml looks for them.
			if (null != m_CRYPTO_CERTIFICATE_REF) m_CRYPTO_CERTIFICATE_REF.ToXml(sbXml, "CRYPTO-CERTIFICATE-REF", "CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPINGCRYPTO-CERTIFICATE-REF");
			if (null != m_CRYPTO_KEY_SLOT_REFS) m_CRYPTO_KEY_SLOT_REFS.ToXml(sbXml, "CRYPTO-KEY-SLOT-REFS");
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Hides the base class's static FromXml so this type's parser and root tag name are used.
		/// </summary>
		public static new CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING FromXml(string sXml) {
			Debug.Assert((int)0x2001e23b == TagChk);
			using(Reader scan= new Reader(sXml, "CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPING", false)) {
				bool bScanEndTag;
				return _FromXml(scan, out bScanEndTag);
			}
		}
		/// <summary>
		/// Reads the S and T attributes first. Then it looks once for CRYPTO-CERTIFICATE-REF and
		/// once for CRYPTO-KEY-SLOT-REFS, in that order. A child that is not found where expected
		/// leaves its field null.
		/// </summary>
		internal static new unsafe CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING _FromXml(Reader s, out bool bScanEndTag) {
			CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING obj = new CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING();
			// These flags let a repeated S or T attribute be rejected rather than silently
			// overwritten.
			bool bHas_S = false, bHas_T = false;
			while(true) { s._ElementStart();
				// Two characters are buffered so "S=" or "T=" can be tested as a single uint.
				s._EnsureData(2);
				s._Ptr= "S";
				if(((uint)Ascii.S << 0 | (uint)Ascii.Equal << 16) == ((uint)s._Buf[s._Pos+0] << 0 | (uint)s._Buf[s._Pos+0+1] << 16)) {
					s._Pos+=2;
					// A second S attribute throws XmlScanException with
					// ElementHasSameDefinedTwice.
					if (bHas_S) throw new XmlScanException(Error.ElementHasSameDefinedTwice, "S", s._File);
					obj.m_S = s._FetchEscaped(); 	bHas_S = true;
				} else {
					s._Ptr= "T";
					if(((uint)Ascii.T << 0 | (uint)Ascii.Equal << 16) == ((uint)s._Buf[s._Pos+0] << 0 | (uint)s._Buf[s._Pos+0+1] << 16)) {
						s._Pos+=2;
						// A second T attribute throws the same way as a repeated S.
						if (bHas_T) throw new XmlScanException(Error.ElementHasSameDefinedTwice, "T", s._File);
						obj.m_T = s._FetchEscaped(); 	bHas_T = true;
					} else {
						// Because && binds tighter than ||, this tests for '>' or for the pair
						// "/>". Either one ends the attribute list, and any other text goes to
						// _Unexpected.
						if((Ascii.Gt << 0) == (s._Buf[s._Pos] << 0) || (Ascii.Slash << 0) == (s._Buf[s._Pos] << 0) && (Ascii.Gt << 0) == (s._Buf[s._Pos+1] << 0)) break;
						s._Unexpected();
					}
				}
			}
			// Clears the attribute name set during the loop once no attribute remains.
			s._Ptr= null;
			bScanEndTag = true;
			// After the loop the position is at '>' or at "/>". A '>' is consumed here; otherwise
			// _SkipEndTag decides whether children follow.
			if((ushort)Ascii.Gt == s._Buf[s._Pos]) {
				s._Pos++;
			} else {
				bScanEndTag= s._SkipEndTag() ;
			}
			if(bScanEndTag) {
				s._ElementStart();
				// Pushes the first expected child name.
				s._Stack++; s._Names[s._Stack]= "CRYPTO-CERTIFICATE-REF";
				// Needs 24 characters: "<" plus 22 name letters is 23, and one more is buffered.
				s._EnsureData(24);
				// The 22 letters are packed as five four-character groups plus the final "EF" as a
				// uint. _ChkEnd(23) must also accept what follows.
				if(Ascii.Lt == s._Buf[s._Pos] && ((ulong)Ascii.C << 0 | (ulong)Ascii.R << 16 | (ulong)Ascii.Y << 32 | (ulong)Ascii.P << 48) == ((ulong)s._Buf[s._Pos+1] << 0 | (ulong)s._Buf[s._Pos+1+1] << 16 | (ulong)s._Buf[s._Pos+1+2] << 32 | (ulong)s._Buf[s._Pos+1+3] << 48) && ((ulong)Ascii.T << 0 | (ulong)Ascii.O << 16 | (ulong)Ascii.minus << 32 | (ulong)Ascii.C << 48) == ((ulong)s._Buf[s._Pos+1+4] << 0 | (ulong)s._Buf[s._Pos+1+4+1] << 16 | (ulong)s._Buf[s._Pos+1+4+2] << 32 | (ulong)s._Buf[s._Pos+1+4+3] << 48) && ((ulong)Ascii.E << 0 | (ulong)Ascii.R << 16 | (ulong)Ascii.T << 32 | (ulong)Ascii.I << 48) == ((ulong)s._Buf[s._Pos+1+8] << 0 | (ulong)s._Buf[s._Pos+1+8+1] << 16 | (ulong)s._Buf[s._Pos+1+8+2] << 32 | (ulong)s._Buf[s._Pos+1+8+3] << 48) && ((ulong)Ascii.F << 0 | (ulong)Ascii.I << 16 | (ulong)Ascii.C << 32 | (ulong)Ascii.A << 48) == ((ulong)s._Buf[s._Pos+1+12] << 0 | (ulong)s._Buf[s._Pos+1+12+1] << 16 | (ulong)s._Buf[s._Pos+1+12+2] << 32 | (ulong)s._Buf[s._Pos+1+12+3] << 48) && ((ulong)Ascii.T << 0 | (ulong)Ascii.E << 16 | (ulong)Ascii.minus << 32 | (ulong)Ascii.R << 48) == ((ulong)s._Buf[s._Pos+1+16] << 0 | (ulong)s._Buf[s._Pos+1+16+1] << 16 | (ulong)s._Buf[s._Pos+1+16+2] << 32 | (ulong)s._Buf[s._Pos+1+16+3] << 48) && ((uint)Ascii.E << 0 | (uint)Ascii.F << 16) == ((uint)s._Buf[s._Pos+1+20] << 0 | (uint)s._Buf[s._Pos+1+20+1] << 16) && s._ChkEnd(23)) {
					s._Pos+=23;
					bool bScanEndTag1; obj.m_CRYPTO_CERTIFICATE_REF = CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_CERTIFICATE_REF._FromXml(s,out bScanEndTag1);
					if(bScanEndTag1) {
						// "</" plus 22 letters is 24 characters; 25 are buffered.
						s._EnsureData(25);
						// A mismatch is reported through _MissingEndTag, then the position moves
						// past those 24 characters.
						if(!(((uint)Ascii.Lt << 0 | (uint)Ascii.Slash << 16) == ((uint)s._Buf[s._Pos+0] << 0 | (uint)s._Buf[s._Pos+0+1] << 16) && ((ulong)Ascii.C << 0 | (ulong)Ascii.R << 16 | (ulong)Ascii.Y << 32 | (ulong)Ascii.P << 48) == ((ulong)s._Buf[s._Pos+2] << 0 | (ulong)s._Buf[s._Pos+2+1] << 16 | (ulong)s._Buf[s._Pos+2+2] << 32 | (ulong)s._Buf[s._Pos+2+3] << 48) && ((ulong)Ascii.T << 0 | (ulong)Ascii.O << 16 | (ulong)Ascii.minus << 32 | (ulong)Ascii.C << 48) == ((ulong)s._Buf[s._Pos+2+4] << 0 | (ulong)s._Buf[s._Pos+2+4+1] << 16 | (ulong)s._Buf[s._Pos+2+4+2] << 32 | (ulong)s._Buf[s._Pos+2+4+3] << 48) && ((ulong)Ascii.E << 0 | (ulong)Ascii.R << 16 | (ulong)Ascii.T << 32 | (ulong)Ascii.I << 48) == ((ulong)s._Buf[s._Pos+2+8] << 0 | (ulong)s._Buf[s._Pos+2+8+1] << 16 | (ulong)s._Buf[s._Pos+2+8+2] << 32 | (ulong)s._Buf[s._Pos+2+8+3] << 48) && ((ulong)Ascii.F << 0 | (ulong)Ascii.I << 16 | (ulong)Ascii.C << 32 | (ulong)Ascii.A << 48) == ((ulong)s._Buf[s._Pos+2+12] << 0 | (ulong)s._Buf[s._Pos+2+12+1] << 16 | (ulong)s._Buf[s._Pos+2+12+2] << 32 | (ulong)s._Buf[s._Pos+2+12+3] << 48) && ((ulong)Ascii.T << 0 | (ulong)Ascii.E << 16 | (ulong)Ascii.minus << 32 | (ulong)Ascii.R << 48) == ((ulong)s._Buf[s._Pos+2+16] << 0 | (ulong)s._Buf[s._Pos+2+16+1] << 16 | (ulong)s._Buf[s._Pos+2+16+2] << 32 | (ulong)s._Buf[s._Pos+2+16+3] << 48) && ((uint)Ascii.E << 0 | (uint)Ascii.F << 16) == ((uint)s._Buf[s._Pos+2+20] << 0 | (uint)s._Buf[s._Pos+2+20+1] << 16))) s._MissingEndTag("CRYPTO-CERTIFICATE-REF");
						s._Pos+=24;
						if((ushort)Ascii.Gt == s._Buf[s._Pos]) s._Pos++;
						else s._ScanEnd();
					}
				}
				// Pops and re-pushes the stack whether or not the certificate reference was found,
				// so the slot-refs test always runs at the same depth.
				s._Stack--; s._ElementStart();
				s._Stack++; s._Names[s._Stack]= "CRYPTO-KEY-SLOT-REFS";
				// Needs 22 characters: "<" plus the 20 letters of CRYPTO-KEY-SLOT-REFS, and one
				// more.
				s._EnsureData(22);
				// Five four-character groups end with "REFS". _ChkEnd(21) then checks the text
				// after the name.
				if(Ascii.Lt == s._Buf[s._Pos] && ((ulong)Ascii.C << 0 | (ulong)Ascii.R << 16 | (ulong)Ascii.Y << 32 | (ulong)Ascii.P << 48) == ((ulong)s._Buf[s._Pos+1] << 0 | (ulong)s._Buf[s._Pos+1+1] << 16 | (ulong)s._Buf[s._Pos+1+2] << 32 | (ulong)s._Buf[s._Pos+1+3] << 48) && ((ulong)Ascii.T << 0 | (ulong)Ascii.O << 16 | (ulong)Ascii.minus << 32 | (ulong)Ascii.K << 48) == ((ulong)s._Buf[s._Pos+1+4] << 0 | (ulong)s._Buf[s._Pos+1+4+1] << 16 | (ulong)s._Buf[s._Pos+1+4+2] << 32 | (ulong)s._Buf[s._Pos+1+4+3] << 48) && ((ulong)Ascii.E << 0 | (ulong)Ascii.Y << 16 | (ulong)Ascii.minus << 32 | (ulong)Ascii.S << 48) == ((ulong)s._Buf[s._Pos+1+8] << 0 | (ulong)s._Buf[s._Pos+1+8+1] << 16 | (ulong)s._Buf[s._Pos+1+8+2] << 32 | (ulong)s._Buf[s._Pos+1+8+3] << 48) && ((ulong)Ascii.L << 0 | (ulong)Ascii.O << 16 | (ulong)Ascii.T << 32 | (ulong)Ascii.minus << 48) == ((ulong)s._Buf[s._Pos+1+12] << 0 | (ulong)s._Buf[s._Pos+1+12+1] << 16 | (ulong)s._Buf[s._Pos+1+12+2] << 32 | (ulong)s._Buf[s._Pos+1+12+3] << 48) && ((ulong)Ascii.R << 0 | (ulong)Ascii.E << 16 | (ulong)Ascii.F << 32 | (ulong)Ascii.S << 48) == ((ulong)s._Buf[s._Pos+1+16] << 0 | (ulong)s._Buf[s._Pos+1+16+1] << 16 | (ulong)s._Buf[s._Pos+1+16+2] << 32 | (ulong)s._Buf[s._Pos+1+16+3] << 48) && s._ChkEnd(21)) {
					s._Pos+=21;
					// The wrapper parser reads all slot-ref items; its flag says whether
					// "</CRYPTO-KEY-SLOT-REFS" must be matched here.
					bool bScanEndTag1; obj.m_CRYPTO_KEY_SLOT_REFS = CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFS._FromXml(s,out bScanEndTag1);
					if(bScanEndTag1) {
						s._EnsureData(23);
						// Checks "</" plus 20 letters, 22 characters in all, before the position
						// moves past them.
						if(!(((uint)Ascii.Lt << 0 | (uint)Ascii.Slash << 16) == ((uint)s._Buf[s._Pos+0] << 0 | (uint)s._Buf[s._Pos+0+1] << 16) && ((ulong)Ascii.C << 0 | (ulong)Ascii.R << 16 | (ulong)Ascii.Y << 32 | (ulong)Ascii.P << 48) == ((ulong)s._Buf[s._Pos+2] << 0 | (ulong)s._Buf[s._Pos+2+1] << 16 | (ulong)s._Buf[s._Pos+2+2] << 32 | (ulong)s._Buf[s._Pos+2+3] << 48) && ((ulong)Ascii.T << 0 | (ulong)Ascii.O << 16 | (ulong)Ascii.minus << 32 | (ulong)Ascii.K << 48) == ((ulong)s._Buf[s._Pos+2+4] << 0 | (ulong)s._Buf[s._Pos+2+4+1] << 16 | (ulong)s._Buf[s._Pos+2+4+2] << 32 | (ulong)s._Buf[s._Pos+2+4+3] << 48) && ((ulong)Ascii.E << 0 | (ulong)Ascii.Y << 16 | (ulong)Ascii.minus << 32 | (ulong)Ascii.S << 48) == ((ulong)s._Buf[s._Pos+2+8] << 0 | (ulong)s._Buf[s._Pos+2+8+1] << 16 | (ulong)s._Buf[s._Pos+2+8+2] << 32 | (ulong)s._Buf[s._Pos+2+8+3] << 48) && ((ulong)Ascii.L << 0 | (ulong)Ascii.O << 16 | (ulong)Ascii.T << 32 | (ulong)Ascii.minus << 48) == ((ulong)s._Buf[s._Pos+2+12] << 0 | (ulong)s._Buf[s._Pos+2+12+1] << 16 | (ulong)s._Buf[s._Pos+2+12+2] << 32 | (ulong)s._Buf[s._Pos+2+12+3] << 48) && ((ulong)Ascii.R << 0 | (ulong)Ascii.E << 16 | (ulong)Ascii.F << 32 | (ulong)Ascii.S << 48) == ((ulong)s._Buf[s._Pos+2+16] << 0 | (ulong)s._Buf[s._Pos+2+16+1] << 16 | (ulong)s._Buf[s._Pos+2+16+2] << 32 | (ulong)s._Buf[s._Pos+2+16+3] << 48))) s._MissingEndTag("CRYPTO-KEY-SLOT-REFS");
						s._Pos+=22;
						if((ushort)Ascii.Gt == s._Buf[s._Pos]) s._Pos++;
						else s._ScanEnd();
					}
				}
				// Pops the last child name, leaving the stack as the caller left it.
				s._Stack--; s._ElementStart();
			} else s._ElementStart();
			// Returns the object, with each missing child field left null.
			return obj;
		}
	} // class CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING
}
