/*
 * Serializes and parses one SECURE-COM-PROPS-FOR-UDP-REF element. The element has a required DEST
 * enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes held in
 * inherited fields, and a text value. WriteXml writes the start tag, adding xsi:type only when the
 * caller expects a different type name. It then writes the attributes that are set, the escaped
 * text and the end tag. The scanner overload of FromXml reads attributes in any order, rejects
 * duplicates, skips unrecognized ones and requires DEST. Through bScanEndTag it tells the caller
 * whether a closing tag is still to be scanned.
 */
using ScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF;
using ValreRex.Xml.Helper;
using CReflection = System.Reflection.CustomAttributeExtensions;
// using d = ValreRex.DevTools.Toolbox;
using h = ValreRex.Xml.Helper;
// using c = ValreRex.ASLL.Common;
// using oop = ValreRex.DevTools.Toolbox.Debugging;

namespace ValreRex.ASLL {
	public class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF : ARRefBase {
		/// <summary>
		/// Written as an index into the enum-string table. Only values below 3 produce a name.
		/// </summary>
		protected SECURE_COM_PROPS__SUBTYPES_ENUM m_DEST;
		public SECURE_COM_PROPS__SUBTYPES_ENUM DEST {
			get { return m_DEST;}
			set { m_DEST = value;}
		}
		/// <summary>
		/// Element text. It stays null when no content section is read, and it is omitted on write
		/// when null.
		/// </summary>
		protected string m_Value;
		public string Value {
			get { return m_Value;}
			set { m_Value = value;}
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require(); WriteXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
			//alloc
			int nSize = 5 + sTag.Length
			+ 8 + 23
			+ 5 + (m_S == null ? 0 : m_S.Length*8)
			+ 5 + (m_T == null ? 0 : m_T.Length*8)
			+ 8 + (m_BASE == null ? 0 : m_BASE.Length*8)
			+ 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length*8)
			+ 9 + (m_INDEX == null ? 0 : m_INDEX.Length*8)
			+ 105
			+ 12;
			// The hint adds fixed overhead per attribute plus eight units per character of each
			// string attribute that is set. m_Value is not counted.
			sbXml.AllocHint((uint)nSize);

			sbXml.Write('<');
			sbXml.Write(sTag);
			// The list container passes exactly this type name, so its entries are written without
			// xsi:type.
			if ( sType != "USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-UDP-REFSSECURE-COM-PROPS-FOR-UDP-REF" ) {
				sbXml.Write(" xsi:type=\"USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-UDP-REFSSECURE-COM-PROPS-FOR-UDP-REF\"");
			}
			sbXml.Write(" DEST=\"");
			// DEST is always written. A value of 3 or more produces DEST="".
			if ((int)m_DEST < 3) sbXml.WriteName(c.EnumStrings.SECURE_COM_PROPS__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.Write('"');
			// Optional attributes appear only when non-null, always in this fixed order.
			if ( m_S != null ) {
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if ( m_T != null ) {
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if ( m_BASE != null ) {
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Write('"');
			}
			if ( m_BLUEPRINT_VALUE != null ) {
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if ( m_INDEX != null ) {
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			if (m_Value != null) {
				sbXml.WriteEscaped(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}
		public static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF FromXml(string sXml) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The expected root tag is SECURE-COM-PROPS-FOR-UDP-REF. The scanner is disposed on
			// return.
			using (var s = new ScanState(sXml, "SECURE-COM-PROPS-FOR-UDP-REF", false)) {
				var v = USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF.FromXml(s, out bool bScanEndTag);
				return v;
			}
		}
		internal unsafe static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF FromXml(ScanState s, out bool bScanEndTag) {
			var o = new USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF();
			// These per-attribute flags detect duplicates and, for DEST, absence.
			bool bHave_m_DEST = false;
			bool bHave_m_S = false;
			bool bHave_m_T = false;
			bool bHave_m_BASE = false;
			bool bHave_m_BLUEPRINT_VALUE = false;
			bool bHave_m_INDEX = false;
			// Each matched attribute jumps back here, so attributes may come in any order. ReqAttr
			// names the attribute being tried.
			start:;
			s.CheckEOF();
			s.CompareHint(16);
			s.ReqAttr = "DEST";
			// Compares 'DEST=' char by char. The '=' must follow the name directly.
			if ( s.m[s.p+1] == 'E' && s.m[s.p+0] == 'D' && s.m[s.p+2] == 'S' && s.m[s.p+3] == 'T' && s.m[s.p+4] == '=' ) {
				s.p += 5;
				if (bHave_m_DEST) throw new XmlScanException(Error.AttributeDuplicated, "DEST", s.Original);
				// ScanStringIndex maps the quoted value to its position in the same table the
				// writer indexes.
				o.m_DEST = (SECURE_COM_PROPS__SUBTYPES_ENUM)s.ScanStringIndex(c.EnumStrings.SECURE_COM_PROPS__SUBTYPES_ENUM);
				bHave_m_DEST = true;
				goto start;
			}
			s.ReqAttr = "S";
			// Reads 'S' and '=' as a single uint of two UTF-16 chars.
			if ( *(uint*)(s.m + s.p +0) == (uint)('S' | ('=' <<16)) ) {
				s.p += 2;
				if (bHave_m_S) throw new XmlScanException(Error.AttributeDuplicated, "S", s.Original);
				o.m_S = s.ScanString();
				bHave_m_S = true;
				goto start;
			}
			s.ReqAttr = "T";
			if ( *(uint*)(s.m + s.p +0) == (uint)('T' | ('=' <<16)) ) {
				s.p += 2;
				if (bHave_m_T) throw new XmlScanException(Error.AttributeDuplicated, "T", s.Original);
				o.m_T = s.ScanString();
				bHave_m_T = true;
				goto start;
			}
			s.ReqAttr = "BASE";
			// Matches 'BASE' in one ulong and '=' at offset 4, for 5 chars in total.
			if ( *(ulong*)(s.m + s.p +0) == (ulong)('B' | ('A' << 16) | ((ulong)'S' <<32) | ((ulong)'E' <<48)) && s.m[s.p+4] == '=' ) {
				s.p += 5;
				if (bHave_m_BASE) throw new XmlScanException(Error.AttributeDuplicated, "BASE", s.Original);
				o.m_BASE = s.ScanString();
				bHave_m_BASE = true;
				goto start;
			}
			s.ReqAttr = "BLUEPRINT-VALUE";
			// Matches the 16 chars 'BLUEPRINT-VALUE=' with four ulong reads at offsets 0, 4, 8 and
			// 12.
			if ( *(ulong*)(s.m + s.p +0) == (ulong)('B' | ('L' << 16) | ((ulong)'U' <<32) | ((ulong)'E' <<48)) && *(ulong*)(s.m + s.p +4) == (ulong)('P' | ('R' << 16) | ((ulong)'I' <<32) | ((ulong)'N' <<48)) && *(ulong*)(s.m + s.p +8) == (ulong)('T' | ('-' << 16) | ((ulong)'V' <<32) | ((ulong)'A' <<48)) && *(ulong*)(s.m + s.p +12) == (ulong)('L' | ('U' << 16) | ((ulong)'E' <<32) | ((ulong)'=' <<48)) ) {
				s.p += 16;
				if (bHave_m_BLUEPRINT_VALUE) throw new XmlScanException(Error.AttributeDuplicated, "BLUEPRINT-VALUE", s.Original);
				o.m_BLUEPRINT_VALUE = s.ScanString();
				bHave_m_BLUEPRINT_VALUE = true;
				goto start;
			}
			s.ReqAttr = "INDEX";
			// Matches 'INDE' as a ulong and 'X=' as a uint, 6 chars in all.
			if ( *(ulong*)(s.m + s.p +0) == (ulong)('I' | ('N' << 16) | ((ulong)'D' <<32) | ((ulong)'E' <<48)) && *(uint*)(s.m + s.p +4) == (uint)('X' | ('=' << 16)) ) {
				s.p += 6;
				if (bHave_m_INDEX) throw new XmlScanException(Error.AttributeDuplicated, "INDEX", s.Original);
				o.m_INDEX = s.ScanString();
				bHave_m_INDEX = true;
				goto start;
			}
			// The loop ends at '>' or '/>'. Anything else is an unrecognized attribute, which
			// SkipAttribute passes over before matching resumes.
			if (*(ushort*)(s.m + s.p +0) == (ushort)('>') || *(ushort*)(s.m + s.p +0) == (ushort)('/') && *(ushort*)(s.m + s.p +1) == (ushort)('>')) goto after_attrs;
			s.SkipAttribute();
			goto start;
			after_attrs:;
			s.ReqAttr = null;
			// A missing DEST throws TagMissing naming this type, even though every other attribute
			// is optional.
			if (!bHave_m_DEST) throw new XmlScanException(Error.TagMissing, "USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-UDP-REFSSECURE-COM-PROPS-FOR-UDP-REF", s.Original);
			bScanEndTag = true;
			// A bare '>' opens a content section. Otherwise ScanAttrEnd decides whether one
			// follows.
			if (*(ushort*)(s.m+s.p) == (ushort)('>')) {
				s.p++;
			} else {
				bScanEndTag = s.ScanAttrEnd();
			}
			if ( bScanEndTag ) {
				string sText = s.SkipWhitespaceThenText();
				// Value joins the text returned by SkipWhitespaceThenText with the text returned
				// by SkipBlanksScanTextEnd.
				o.m_Value =  sText + s.SkipBlanksScanTextEnd();
				s.CheckEOF();
			} else {
				// Without a content section, Value stays null.
				s.CheckEOF();
			}
			return o;
		}
		public USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF() {}
	}
}
