/*
 * Serializes a mixed list of port prototypes to XML text and parses it back, keeping document
 * order. cmz writes each item as a P-PORT-PROTOTYPE, PR-PORT-PROTOTYPE or R-PORT-PROTOTYPE child
 * according to its runtime type. cna, reached from FromXml through a Native.XmlStreamScanner,
 * tries the three start tags in that order on each pass, parses a match with jbv, jto or kbi, and
 * stops at the first pass that matches none.
 */
using ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPEPORTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class COMPOSITION_SW_COMPONENT_TYPEPORTS { // SectionCLASS
		/// <summary>
		/// Holds items of the three port prototype types in any mix; it stays null until one is
		/// read.
		/// </summary>
		protected List<ARIdentifiable> m_Choice;
		#region ClassMembers
		public List<ARIdentifiable> Choice
		{
			get { return m_Choice;  }
			set {
				m_Choice = value;
			}
		}
		#endregion
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			#region XmlSave
			_ = L_SW1.Instance;
			cmz(sbXml, sTag); 
			sbXml.Write('\r', '\n');
			#endregion
		}
		#region ClassXmlWrite
		internal void cmz(XmlStreamWriter sbXml, string sTag) {
			// Room for '<', the tag, '>' and CRLF; for "PORTS" this is 5 + 5 = 10.
			int __nTagLength = 5 + sTag.Length;
			sbXml.Ensure((uint)__nTagLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			
			if (m_Choice != null) {
				// Each item is tested against all three types; an item of any other ARIdentifiable
				// type, or a null item, writes nothing and so is lost on a write-read round trip.
				foreach (var thisItem in m_Choice) {
					var pPORTPROTOTYPE = thisItem as P_PORT_PROTOTYPE;
					if (pPORTPROTOTYPE != null) {
						pPORTPROTOTYPE.ToXml(sbXml, "P-PORT-PROTOTYPE", "P-PORT-PROTOTYPE");
					}
					var pRPORTPROTOTYPE = thisItem as PR_PORT_PROTOTYPE;
					if (pRPORTPROTOTYPE != null) {
						pRPORTPROTOTYPE.ToXml(sbXml, "PR-PORT-PROTOTYPE", "PR-PORT-PROTOTYPE");
					}
					var rPORTPROTOTYPE = thisItem as R_PORT_PROTOTYPE;
					if (rPORTPROTOTYPE != null) {
						rPORTPROTOTYPE.ToXml(sbXml, "R-PORT-PROTOTYPE", "R-PORT-PROTOTYPE");
					}
				}
			}
			sbXml.EndTag(sTag);
		}
		#endregion
		public static COMPOSITION_SW_COMPONENT_TYPEPORTS FromXml(string sXml) {
			_ = L_SW1.Instance;
			using (global::Native.XmlStreamScanner __ns = new global::Native.XmlStreamScanner(sXml, "PORTS", false)) {
				return cna(__ns, out var __bScanEndTag);
			}
		}
		#region ClassXmlRead
		internal static unsafe COMPOSITION_SW_COMPONENT_TYPEPORTS cna(global::Native.XmlStreamScanner __ns, out bool __bScanEndTag) {
			var __this = new COMPOSITION_SW_COMPONENT_TYPEPORTS();
			__bScanEndTag = true;
			// When the character at the cursor is '>', the cursor steps over it and the flag stays
			// true; otherwise __nb20b79d72fb45f4d02c9b038 sets the flag, and false skips the loop,
			// so an empty instance is returned.
			if (__ns.__nc02178d24f5ed778c06f45b1[__ns.__nfbf985a0b409cfd823ca7453] == '>') {
				__ns.__nfbf985a0b409cfd823ca7453++;
			} else {
				__bScanEndTag = __ns.__nb20b79d72fb45f4d02c9b038();
			}

			if (__bScanEndTag) {
				for (;;) {
					__ns.__n5e747b5623309ecb8547ce49();
					// Declared fresh each pass; whichever branch matches sets it, and later
					// branches run only while it is still null, so one pass reads at most one
					// child.
					ARIdentifiable anyOfInstance = null;
					// The counter and name slot are set per branch and restored right after it,
					// keeping them balanced whichever branch matches.
					__ns.__n422bc3492ff34cb974613531++;
					__ns.__n47583fe7b7ca5a7c666238e6[__ns.__n422bc3492ff34cb974613531] = "P-PORT-PROTOTYPE";
					__ns.__n25847212264bcb4a2fbc2383(18);
					// For '<PR-PORT-PROTOTYPE', index 1 is 'P', but TagMatches finds 'R' where
					// "P-PORT-PROTOTYPE" has '-', so this test fails and the PR branch below takes
					// it; 17 is '<' plus the 16-character name.
					if ((__ns.__nc02178d24f5ed778c06f45b1[__ns.__nfbf985a0b409cfd823ca7453] == '<') && (__ns.__nc02178d24f5ed778c06f45b1[__ns.__nfbf985a0b409cfd823ca7453 + 1] == 'P')
							&& TagMatches(__ns, 1, "P-PORT-PROTOTYPE") && __ns.__nc8d19c0233e2ff22d8e08c18(17)) {
						__ns.__nfbf985a0b409cfd823ca7453 += 17;
						if (anyOfInstance != null) {
							throw new XmlScanException(Error.InvalidChoiceElements, "P-PORT-PROTOTYPE", __ns.__nc56c8504fd170a4b9af90909);
						}
						anyOfInstance = P_PORT_PROTOTYPE.jbv(__ns, out var pPORTPROTOTYPETrailingTag);
						// A true flag means the 18-character '</P-PORT-PROTOTYPE' must follow; a
						// mismatch goes to __ne0e72642323c3b9944a1ee93, and the cursor then moves
						// past the name, stepping over '>' if it is next.
						if (pPORTPROTOTYPETrailingTag) {
							__ns.__n25847212264bcb4a2fbc2383(19);
							if (!TagMatches(__ns, 0, "</P-PORT-PROTOTYPE")) {
								__ns.__ne0e72642323c3b9944a1ee93("P-PORT-PROTOTYPE");
							}
							__ns.__nfbf985a0b409cfd823ca7453 += 18;
							if (__ns.__nc02178d24f5ed778c06f45b1[__ns.__nfbf985a0b409cfd823ca7453] == '>') {
								__ns.__nfbf985a0b409cfd823ca7453++;
							} else {
								__ns.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
					__ns.__n422bc3492ff34cb974613531--;

					if (anyOfInstance == null) {
						__ns.__n422bc3492ff34cb974613531++;
						__ns.__n47583fe7b7ca5a7c666238e6[__ns.__n422bc3492ff34cb974613531] = "PR-PORT-PROTOTYPE";
						__ns.__n25847212264bcb4a2fbc2383(19);
						if ((__ns.__nc02178d24f5ed778c06f45b1[__ns.__nfbf985a0b409cfd823ca7453] == '<') && (__ns.__nc02178d24f5ed778c06f45b1[__ns.__nfbf985a0b409cfd823ca7453 + 1] == 'P')
							&& TagMatches(__ns, 1, "PR-PORT-PROTOTYPE") && __ns.__nc8d19c0233e2ff22d8e08c18(18)) {
							// Skips '<' plus the 17-character name; the closing tag checked below
							// is 19 characters.
							__ns.__nfbf985a0b409cfd823ca7453 += 18;
							if (anyOfInstance != null) {
								throw new XmlScanException(Error.InvalidChoiceElements, "PR-PORT-PROTOTYPE", __ns.__nc56c8504fd170a4b9af90909);
							}
							anyOfInstance = PR_PORT_PROTOTYPE.jto(__ns, out var pRPORTPROTOTYPETrailingTag);
							if (pRPORTPROTOTYPETrailingTag) {
								__ns.__n25847212264bcb4a2fbc2383(20);
								if (!TagMatches(__ns, 0, "</PR-PORT-PROTOTYPE")) {
									__ns.__ne0e72642323c3b9944a1ee93("PR-PORT-PROTOTYPE");
								}
								__ns.__nfbf985a0b409cfd823ca7453 += 19;
								if (__ns.__nc02178d24f5ed778c06f45b1[__ns.__nfbf985a0b409cfd823ca7453] == '>') {
									__ns.__nfbf985a0b409cfd823ca7453++;
								} else {
									__ns.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
						__ns.__n422bc3492ff34cb974613531--;
					}

					if (anyOfInstance == null) {
						__ns.__n422bc3492ff34cb974613531++;
						__ns.__n47583fe7b7ca5a7c666238e6[__ns.__n422bc3492ff34cb974613531] = "R-PORT-PROTOTYPE";
						__ns.__n25847212264bcb4a2fbc2383(18);
						// Only 'R' can start this tag, so the second-character test rules out both
						// P forms before TagMatches runs.
						if ((__ns.__nc02178d24f5ed778c06f45b1[__ns.__nfbf985a0b409cfd823ca7453] == '<') && (__ns.__nc02178d24f5ed778c06f45b1[__ns.__nfbf985a0b409cfd823ca7453 + 1] == 'R')
							&& TagMatches(__ns, 1, "R-PORT-PROTOTYPE") && __ns.__nc8d19c0233e2ff22d8e08c18(17)) {
							__ns.__nfbf985a0b409cfd823ca7453 += 17;
							if (anyOfInstance != null) {
								throw new XmlScanException(Error.InvalidChoiceElements, "R-PORT-PROTOTYPE", __ns.__nc56c8504fd170a4b9af90909);
							}
							anyOfInstance = R_PORT_PROTOTYPE.kbi(__ns, out var rPORTPROTOTYPETrailingTag);
							if (rPORTPROTOTYPETrailingTag) {
								__ns.__n25847212264bcb4a2fbc2383(19);
								if (!TagMatches(__ns, 0, "</R-PORT-PROTOTYPE")) {
									__ns.__ne0e72642323c3b9944a1ee93("R-PORT-PROTOTYPE");
								}
								__ns.__nfbf985a0b409cfd823ca7453 += 18;
								if (__ns.__nc02178d24f5ed778c06f45b1[__ns.__nfbf985a0b409cfd823ca7453] == '>') {
									__ns.__nfbf985a0b409cfd823ca7453++;
								} else {
									__ns.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
						__ns.__n422bc3492ff34cb974613531--;
					}

					// No branch matched, so the next text is not a port child and the list is
					// complete.
					if (anyOfInstance == null) {
						break;
					}
					if (__this.m_Choice == null) {
						__this.m_Choice = new List<ARIdentifiable>();
					}
					__this.m_Choice.Add(anyOfInstance);
				}
				// TrimExcess drops spare capacity; a list that was never created stays null.
				if (__this.m_Choice != null) {
					__this.m_Choice.TrimExcess();
				}
				__ns.__n5e747b5623309ecb8547ce49();
			} else {
				__ns.__n5e747b5623309ecb8547ce49();
			}

			return __this;
		}
		/// <summary>
		/// Compares sName with the buffer from the cursor plus nOffset without moving the cursor;
		/// offset 1 skips the '&lt;' already checked, and offset 0 is used with the '&lt;/' names.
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
