/*
 * Serializes a list of CONSISTENCY-NEEDS child elements to XML text and parses it back. cmx writes
 * the open tag, each non-null child and the end tag. FromXml opens a Native.XmlStreamScanner over
 * the string and passes it to cmy, which reads children with CONSISTENCY_NEEDS.cqj until the next
 * text is not that start tag.
 */
using ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class COMPOSITION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS { // SectionCLASS
		/// <summary>
		/// Stays null until a child is read, so an empty element reads back as null rather than as
		/// an empty list.
		/// </summary>
		protected List<CONSISTENCY_NEEDS> m_CONSISTENCY_NEEDS;
		#region ClassMembers
		public List<CONSISTENCY_NEEDS> CONSISTENCY_NEEDS
		{
			get { return m_CONSISTENCY_NEEDS;  }
			set {
				m_CONSISTENCY_NEEDS = value;
			}
		}
		#endregion
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			#region XmlSave
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			cmx(sbXml, sTag); 
			sbXml.Write('\r', '\n');
			#endregion
		}
		#region ClassXmlWrite
		internal void cmx(XmlStreamWriter sbXml, string sTag) {
			// Room for '<', the tag, '>' and CRLF; for "CONSISTENCY-NEEDSS" this is 5 + 18 = 23.
			int __nTagLength = 5 + sTag.Length;
			sbXml.Ensure((uint)__nTagLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			
			if (m_CONSISTENCY_NEEDS != null) {
				foreach (var cONSISTENCYNEEDS in m_CONSISTENCY_NEEDS) {
					if (cONSISTENCYNEEDS != null) {
						cONSISTENCYNEEDS.ToXml(sbXml, "CONSISTENCY-NEEDS", "CONSISTENCY-NEEDS");
					}
				}
			}
			sbXml.EndTag(sTag);
		}

		#endregion
		public static COMPOSITION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS FromXml(string sXml) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (global::Native.XmlStreamScanner __ns = new global::Native.XmlStreamScanner(sXml, "CONSISTENCY-NEEDSS", false)) {
				return cmy(__ns, out var __bScanEndTag);
			}
		}
		#region ClassXmlRead
		internal static unsafe COMPOSITION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS cmy(global::Native.XmlStreamScanner __ns, out bool __bScanEndTag) {
			var __this = new COMPOSITION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS();
			__bScanEndTag = true;
			// When the character at the cursor is '>', the cursor steps over it and the flag stays
			// true; otherwise __nb20b79d72fb45f4d02c9b038 sets the flag, and false skips the child
			// loop, so an empty instance is returned.
			if (__ns.__nc02178d24f5ed778c06f45b1[__ns.__nfbf985a0b409cfd823ca7453] == '>') {
				__ns.__nfbf985a0b409cfd823ca7453++;
			} else {
				__bScanEndTag = __ns.__nb20b79d72fb45f4d02c9b038();
			}

			if (__bScanEndTag) {
				__ns.__n422bc3492ff34cb974613531++;
				__ns.__n47583fe7b7ca5a7c666238e6[__ns.__n422bc3492ff34cb974613531] = "CONSISTENCY-NEEDS";
				for (;;) {
					__ns.__n5e747b5623309ecb8547ce49();
					__ns.__n25847212264bcb4a2fbc2383(19);
					// Stops at the first text that is not '<CONSISTENCY-NEEDS'; 18 is the offset
					// just past '<' and the 17-character name.
					if (!((__ns.__nc02178d24f5ed778c06f45b1[__ns.__nfbf985a0b409cfd823ca7453] == '<') && (__ns.__nc02178d24f5ed778c06f45b1[__ns.__nfbf985a0b409cfd823ca7453 + 1] == 'C')
						&& TagMatches(__ns, 1, "CONSISTENCY-NEEDS") && __ns.__nc8d19c0233e2ff22d8e08c18(18))) {
						break;
					}
					__ns.__nfbf985a0b409cfd823ca7453 += 18;
					if (__this.m_CONSISTENCY_NEEDS == null) {
						__this.m_CONSISTENCY_NEEDS = new List<CONSISTENCY_NEEDS>();
					}
					__this.m_CONSISTENCY_NEEDS.Add(ValreRex.ASLL.CONSISTENCY_NEEDS.cqj(__ns, out var cONSISTENCYNEEDSTrailingTag));
					// A true flag from cqj means the 19-character '</CONSISTENCY-NEEDS' must
					// follow; a mismatch goes to __ne0e72642323c3b9944a1ee93 with the element
					// name.
					if (cONSISTENCYNEEDSTrailingTag) {
						__ns.__n25847212264bcb4a2fbc2383(20);
						if (!TagMatches(__ns, 0, "</CONSISTENCY-NEEDS")) {
							__ns.__ne0e72642323c3b9944a1ee93("CONSISTENCY-NEEDS");
						}
						__ns.__nfbf985a0b409cfd823ca7453 += 19;
						if (__ns.__nc02178d24f5ed778c06f45b1[__ns.__nfbf985a0b409cfd823ca7453] == '>') {
							__ns.__nfbf985a0b409cfd823ca7453++;
						} else {
							__ns.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// TrimExcess drops spare capacity left by list growth.
				if (__this.m_CONSISTENCY_NEEDS != null) {
					__this.m_CONSISTENCY_NEEDS.TrimExcess();
				}
				__ns.__n422bc3492ff34cb974613531--;
				__ns.__n5e747b5623309ecb8547ce49();
			} else {
				__ns.__n5e747b5623309ecb8547ce49();
			}

			return __this;
		}
		/// <summary>
		/// Compares sName with the buffer from the cursor plus nOffset without moving the cursor;
		/// offset 1 skips the '&lt;' already checked.
		/// </summary>
		private static unsafe bool TagMatches(global::Native.XmlStreamScanner __ns, uint nOffset, string sName) {
			for (int i = 0; i < sName.Length; i++) {
				if (__ns.__nc02178d24f5ed778c06f45b1[__ns.__nfbf985a0b409cfd823ca7453 + nOffset + (uint)i] != sName[i]) {
					return false;
				}
			}
			return true;
		}
		#endregion
	}
}
