/*
 * Serializes and parses a container element that holds a list of SECURE-COM-PROPS-FOR-UDP-REF
 * child entries. WriteXml writes the opening tag and hands each non-null entry to the child type's
 * ToXml, passing a fixed tag name and the child's own type name. It then closes the tag, and ToXml
 * adds a trailing CRLF. FromXml(string) builds a scanner over the text and passes it to the
 * scanner overload. That overload reads child elements in a loop until the next token is not a
 * matching child start tag, and it leaves the list null when it finds none.
 */
using ScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using CReflection = System.Reflection.CustomAttributeExtensions;

using h = ValreRex.Xml.Helper;



namespace ValreRex.ASLL {
	public partial class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS {
		/// <summary>
		/// Stays null until the first child is read or a list is assigned. The writer treats null
		/// as having no children.
		/// </summary>
		protected List<USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF> m_SECURE_COM_PROPS_FOR_UDP_REF;
		public List<USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF> SECURE_COM_PROPS_FOR_UDP_REF {
			get { return m_SECURE_COM_PROPS_FOR_UDP_REF;}
			set { m_SECURE_COM_PROPS_FOR_UDP_REF = value;}
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require(); WriteXml(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
			//alloc
			int nSize = 5 + sTag.Length;
			// The size hint covers '<', '>', CRLF and the tag name. It does not include the
			// children's output.
			sbXml.AllocHint((uint)nSize);

			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_SECURE_COM_PROPS_FOR_UDP_REF != null) {
				foreach (var v in m_SECURE_COM_PROPS_FOR_UDP_REF) {
					// Null entries are skipped, so they disappear on a round trip.
					if (v != null) {
						v.ToXml(sbXml, "SECURE-COM-PROPS-FOR-UDP-REF", "USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-UDP-REFSSECURE-COM-PROPS-FOR-UDP-REF");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		public static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS FromXml(string sXml) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is disposed once parsing returns. The end-tag flag from the inner call
			// is not used here.
			using (var s = new ScanState(sXml, "SECURE-COM-PROPS-FOR-UDP-REFS", false)) {
				var v = USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS.FromXml(s, out bool bScanEndTag);
				return v;
			}
		}
		internal unsafe static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS FromXml(ScanState s, out bool bScanEndTag) {
			var o = new USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS();
			bScanEndTag = true;
			// A '>' here means the start tag has no attributes. Otherwise ScanAttrEndForElements
			// consumes them and reports whether a content section with an end tag follows.
			if (*(ushort*)(s.m+s.p) == (ushort)('>')) {
				s.p++;
			} else {
				bScanEndTag = s.ScanAttrEndForElements();
			}
			if ( bScanEndTag ) {
				// Pushes the expected child name for as long as the loop runs, and pops it when
				// the loop ends.
				s.iStackTop++;
				s.sStack[s.iStackTop] = "SECURE-COM-PROPS-FOR-UDP-REF";
				loop1:;
				s.CheckEOF();
				s.CompareHint(30);
				// Matches '<' followed by the 28-character name SECURE-COM-PROPS-FOR-UDP-REF. Each
				// ulong read compares four UTF-16 chars, at offsets 1, 5, 9 and so on up to 25.
				// IsNameEnd(29) tests the position just past the name, so a longer name does not
				// match.
				if (*(ushort*)(s.m+s.p) == (ushort)('<') && *(ushort*)(s.m+s.p+1) == (ushort)('S') && *(ulong*)(s.m+s.p+1) == (ulong)('S' | ('E' << 16) | ((ulong)'C' <<32) | ((ulong)'U' <<48)) && *(ulong*)(s.m+s.p+5) == (ulong)('R' | ('E' << 16) | ((ulong)'-' <<32) | ((ulong)'C' <<48)) && *(ulong*)(s.m+s.p+9) == (ulong)('O' | ('M' << 16) | ((ulong)'-' <<32) | ((ulong)'P' <<48)) && *(ulong*)(s.m+s.p+13) == (ulong)('R' | ('O' << 16) | ((ulong)'P' <<32) | ((ulong)'S' <<48)) && *(ulong*)(s.m+s.p+17) == (ulong)('-' | ('F' << 16) | ((ulong)'O' <<32) | ((ulong)'R' <<48)) && *(ulong*)(s.m+s.p+21) == (ulong)('-' | ('U' << 16) | ((ulong)'D' <<32) | ((ulong)'P' <<48)) && *(ulong*)(s.m+s.p+25) == (ulong)('-' | ('R' << 16) | ((ulong)'E' <<32) | ((ulong)'F' <<48)) && s.IsNameEnd(29)) {
					// Skips '<' and the name (1 + 28 = 29 chars), which leaves the scanner at the
					// child's attributes.
					s.p += 29;
					if (o.m_SECURE_COM_PROPS_FOR_UDP_REF == null) o.m_SECURE_COM_PROPS_FOR_UDP_REF = new List<USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF>();
					o.m_SECURE_COM_PROPS_FOR_UDP_REF.Add(USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF.FromXml(s, out bool q));
					// q is true when the child opened a content section, so its closing tag still
					// has to be consumed here.
					if (q) {
						s.CompareHint(31);
						// Checks for '</' followed by the 28-char name. On a mismatch, control
						// passes to ScanUntilClosingTag.
						if (*(uint*)(s.m + s.p) != (uint)('<' | ('/' << 16)) || *(ulong*)(s.m + s.p +2) != (ulong)('S' | ('E' << 16) | ((ulong)'C' <<32) | ((ulong)'U' <<48)) || *(ulong*)(s.m + s.p +6) != (ulong)('R' | ('E' << 16) | ((ulong)'-' <<32) | ((ulong)'C' <<48)) || *(ulong*)(s.m + s.p +10) != (ulong)('O' | ('M' << 16) | ((ulong)'-' <<32) | ((ulong)'P' <<48)) || *(ulong*)(s.m + s.p +14) != (ulong)('R' | ('O' << 16) | ((ulong)'P' <<32) | ((ulong)'S' <<48)) || *(ulong*)(s.m + s.p +18) != (ulong)('-' | ('F' << 16) | ((ulong)'O' <<32) | ((ulong)'R' <<48)) || *(ulong*)(s.m + s.p +22) != (ulong)('-' | ('U' << 16) | ((ulong)'D' <<32) | ((ulong)'P' <<48)) || *(ulong*)(s.m + s.p +26) != (ulong)('-' | ('R' << 16) | ((ulong)'E' <<32) | ((ulong)'F' <<48))) { s.ScanUntilClosingTag("SECURE-COM-PROPS-FOR-UDP-REF"); }
						// Advances past '</' and the name (2 + 28 = 30 chars), then past '>' or
						// whatever precedes it.
						s.p += 30;
						if (*(ushort*)(s.m+s.p) == (ushort)('>')) {
							s.p++;
						} else {
							s.ScanAttrEndWithoutGreater();
						}
					}
					// Loops back for the next sibling. A non-matching token ends the loop and
					// leaves the parent's end tag for the caller.
					goto loop1;
				}
				// Shrinks the list's capacity to its count once the last child has been read.
				if (o.m_SECURE_COM_PROPS_FOR_UDP_REF != null) o.m_SECURE_COM_PROPS_FOR_UDP_REF.TrimExcess();
				s.iStackTop--;
				s.CheckEOF();
			} else {
				// No content section was opened, so the object is returned without children.
				s.CheckEOF();
			}
			return o;
		}
		public USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS() {}
	}
}
