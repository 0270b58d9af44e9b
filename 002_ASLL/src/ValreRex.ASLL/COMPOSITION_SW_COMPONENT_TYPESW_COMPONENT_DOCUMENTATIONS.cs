/*
 * Serializes a list of SW-COMPONENT-DOCUMENTATION child elements to XML text and parses it back.
 * cmv writes the open tag, each non-null child through its own ToXml, and the end tag, and ToXml
 * adds a CRLF after it. cmw, reached from FromXml through a Native.XmlStreamScanner, reads
 * children with SW_COMPONENT_DOCUMENTATION.mbr until the next text is not that start tag.
 */
using ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class COMPOSITION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS { // SectionCLASS
		/// <summary>
		/// Null until a child is read or the property is set; a null list and an empty list write
		/// the same empty element.
		/// </summary>
		protected List<SW_COMPONENT_DOCUMENTATION> m_SW_COMPONENT_DOCUMENTATION;
		#region ClassMembers
		public List<SW_COMPONENT_DOCUMENTATION> SW_COMPONENT_DOCUMENTATION
		{
			get { return m_SW_COMPONENT_DOCUMENTATION;  }
			set {
				m_SW_COMPONENT_DOCUMENTATION = value;
			}
		}
		#endregion
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			#region XmlSave
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			cmv(sbXml, sTag); 
			sbXml.Write('\r', '\n');
			#endregion
		}
		#region ClassXmlWrite
		internal void cmv(XmlStreamWriter sbXml, string sTag) {
			// For "SW-COMPONENT-DOCUMENTATIONS" this reserves 5 + 27 = 32 characters before '<',
			// the tag, '>' and CRLF are written.
			int __nTagLength = 5 + sTag.Length;
			sbXml.Ensure((uint)__nTagLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			
			if (m_SW_COMPONENT_DOCUMENTATION != null) {
				foreach (var swCOMPONENTDOCUMENTATION in m_SW_COMPONENT_DOCUMENTATION) {
					// Null entries are skipped, so they are lost on a write-read round trip.
					if (swCOMPONENTDOCUMENTATION != null) {
						swCOMPONENTDOCUMENTATION.ToXml(sbXml, "SW-COMPONENT-DOCUMENTATION", "SW-COMPONENT-DOCUMENTATION");
					}
				}
			}
			sbXml.EndTag(sTag);
		}

		#endregion
		public static COMPOSITION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS FromXml(string sXml) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (global::Native.XmlStreamScanner __ns = new global::Native.XmlStreamScanner(sXml, "SW-COMPONENT-DOCUMENTATIONS", false)) {
				return cmw(__ns, out var __bScanEndTag);
			}
		}
		#region ClassXmlRead
		internal static unsafe COMPOSITION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS cmw(global::Native.XmlStreamScanner __ns, out bool __bScanEndTag) {
			var __this = new COMPOSITION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS();
			__bScanEndTag = true;
			if (__ns.__nc02178d24f5ed778c06f45b1[__ns.__nfbf985a0b409cfd823ca7453] == '>') {
				__ns.__nfbf985a0b409cfd823ca7453++;
			} else {
				__bScanEndTag = __ns.__nb20b79d72fb45f4d02c9b038();
			}

			if (__bScanEndTag) {
				__ns.__n422bc3492ff34cb974613531++;
				// The counter and name slot are set once for the whole loop and restored after it.
				__ns.__n47583fe7b7ca5a7c666238e6[__ns.__n422bc3492ff34cb974613531] = "SW-COMPONENT-DOCUMENTATION";
				for (;;) {
					__ns.__n5e747b5623309ecb8547ce49();
					__ns.__n25847212264bcb4a2fbc2383(28);
					// "SW-COMPONENT-DOCUMENTATION" has 26 characters, so 27 is the offset just
					// past '<' and the name, and the cursor advances by 27 before mbr reads the
					// rest.
					if (!((__ns.__nc02178d24f5ed778c06f45b1[__ns.__nfbf985a0b409cfd823ca7453] == '<') && (__ns.__nc02178d24f5ed778c06f45b1[__ns.__nfbf985a0b409cfd823ca7453 + 1] == 'S')
						&& TagMatches(__ns, 1, "SW-COMPONENT-DOCUMENTATION") && __ns.__nc8d19c0233e2ff22d8e08c18(27))) {
						break;
					}
					__ns.__nfbf985a0b409cfd823ca7453 += 27;
					if (__this.m_SW_COMPONENT_DOCUMENTATION == null) {
						__this.m_SW_COMPONENT_DOCUMENTATION = new List<SW_COMPONENT_DOCUMENTATION>();
					}
					__this.m_SW_COMPONENT_DOCUMENTATION.Add(ValreRex.ASLL.SW_COMPONENT_DOCUMENTATION.mbr(__ns, out var sWCOMPONENTDOCUMENTATIONTrailingTag));
					// A true flag from mbr means the 28-character '</SW-COMPONENT-DOCUMENTATION'
					// must follow; __n25847212264bcb4a2fbc2383 gets 29, one more than that length,
					// as with 28 and 27 in the opening check.
					if (sWCOMPONENTDOCUMENTATIONTrailingTag) {
						__ns.__n25847212264bcb4a2fbc2383(29);
						if (!TagMatches(__ns, 0, "</SW-COMPONENT-DOCUMENTATION")) {
							__ns.__ne0e72642323c3b9944a1ee93("SW-COMPONENT-DOCUMENTATION");
						}
						__ns.__nfbf985a0b409cfd823ca7453 += 28;
						if (__ns.__nc02178d24f5ed778c06f45b1[__ns.__nfbf985a0b409cfd823ca7453] == '>') {
							__ns.__nfbf985a0b409cfd823ca7453++;
						} else {
							__ns.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				if (__this.m_SW_COMPONENT_DOCUMENTATION != null) {
					__this.m_SW_COMPONENT_DOCUMENTATION.TrimExcess();
				}
				__ns.__n422bc3492ff34cb974613531--;
				__ns.__n5e747b5623309ecb8547ce49();
			} else {
				__ns.__n5e747b5623309ecb8547ce49();
			}

			return __this;
		}
		/// <summary>
		/// Returns false at the first differing character and true for an empty name; the cursor is
		/// not moved.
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
