/*
 * Serializes and parses a container element that holds a list of SHORT-NAME-FRAGMENT children.
 * ToXml writes the start tag, each non-null child through that child's ToXml, and then the end
 * tag. FromXml opens a scanner and calls mtt. mtt collects children through
 * SHORT_NAME_FRAGMENT.aef and checks each child's closing tag itself. It stops at the first
 * element that is not a fragment and leaves that position to the caller.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_FRAME_ETHERNETSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Text;
using ValreRex.Xml.Helper;




namespace ValreRex.ASLL {
	public partial class TD_EVENT_FRAME_ETHERNETSHORT_NAME_FRAGMENTS {
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		///<summary>Serializes this class into XML</summary>
		///<param name="sbXml">The StringBuilder to add the XML text to</param>
		///<param name="sTag">The tag to use (including namespace).</param>
		public void ToXml (XmlStreamWriter sbXml, string sTag) { boolop.booloperators();
			mts (sbXml, sTag);
			sbXml.Write ('\r', '\n');
		}
		internal void mts (XmlStreamWriter sbXml, string sTag) {
			// The reservation covers only the start tag and its line break; the children are not
			// counted.
			int rs = 5 + sTag.Length;
			sbXml.EnsureContiguousMemory ((uint) rs);
			sbXml.Write ('<');
			sbXml.Write (sTag);
			sbXml.Write ('>', '\r', '\n');
			// A null list, or a list holding only null entries, produces an empty container.
			if (m_SHORT_NAME_FRAGMENT != null) {
				foreach (SHORT_NAME_FRAGMENT ss in m_SHORT_NAME_FRAGMENT) {
					if (ss != null) {
						ss.ToXml (sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteEndTag (sTag);
		}
		///<summary>Deserializes an XML string into the <see cref="TD_EVENT_FRAME_ETHERNETSHORT_NAME_FRAGMENTS"/> class</summary>
		public static TD_EVENT_FRAME_ETHERNETSHORT_NAME_FRAGMENTS FromXml (string sXml) { boolop.booloperators();
			using (var s = new XmlScan (sXml, "SHORT-NAME-FRAGMENTS", false)) {
				bool bScanEndTag;
				return mtt (s, out bScanEndTag);
			}
		}
		///<summary>Deserializes an Xml scan into the <see cref="TD_EVENT_FRAME_ETHERNETSHORT_NAME_FRAGMENTS"/> class</summary>
		internal static unsafe TD_EVENT_FRAME_ETHERNETSHORT_NAME_FRAGMENTS mtt (XmlScan s, out bool bScanEndTag) {
			TD_EVENT_FRAME_ETHERNETSHORT_NAME_FRAGMENTS m = new TD_EVENT_FRAME_ETHERNETSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (s.Xml [s.uPos] == '>') {
				s.uPos++;
			}
			else {
				bScanEndTag = s.ScanStartTagEnd ();
			}
			if (bScanEndTag) {
				// Pushes the expected child name onto TagStack one level deeper; the decrement
				// after the loop must stay paired with this increment.
				s.iTagDepth++;
				s.TagStack [s.iTagDepth] = "SHORT-NAME-FRAGMENT";
				while (true) {
					s.SkipWhitespace ();
					// Twenty-one characters cover '<', the nineteen-letter name, and the one
					// character IsTagNameEnd(20) inspects, so a longer name with this prefix is
					// not taken as a fragment.
					s.EnsureScanBuffer (21);
					if ((s.Xml [s.uPos] == '<') && (s.Xml [s.uPos+1] == 'S') && (((s.Xml [s.uPos+1] ^ 'S') | (s.Xml [s.uPos+2] ^ 'H') | (s.Xml [s.uPos+3] ^ 'O') | (s.Xml [s.uPos+4] ^ 'R') | (s.Xml [s.uPos+5] ^ 'T') | (s.Xml [s.uPos+6] ^ '-') | (s.Xml [s.uPos+7] ^ 'N') | (s.Xml [s.uPos+8] ^ 'A') | (s.Xml [s.uPos+9] ^ 'M') | (s.Xml [s.uPos+10] ^ 'E') | (s.Xml [s.uPos+11] ^ '-') | (s.Xml [s.uPos+12] ^ 'F') | (s.Xml [s.uPos+13] ^ 'R') | (s.Xml [s.uPos+14] ^ 'A') | (s.Xml [s.uPos+15] ^ 'G') | (s.Xml [s.uPos+16] ^ 'M') | (s.Xml [s.uPos+17] ^ 'E') | (s.Xml [s.uPos+18] ^ 'N') | (s.Xml [s.uPos+19] ^ 'T')) == 0) && (s.IsTagNameEnd (20))) {
						s.uPos += 20;
						// The list is created on the first fragment, so a container with no
						// fragments keeps a null list rather than an empty one.
						if (m.m_SHORT_NAME_FRAGMENT == null) {
							m.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool bScanEndTag2;
						m.m_SHORT_NAME_FRAGMENT.Add (ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef (s, out bScanEndTag2));
						// aef reports whether the child had content, and only then is its closing
						// tag expected here. It is checked over the 21 characters of
						// '</SHORT-NAME-FRAGMENT', and any difference calls EndTagMismatch.
						if (bScanEndTag2) {
							s.EnsureScanBuffer (22);
							if (((s.Xml [s.uPos] ^ '<') | (s.Xml [s.uPos+1] ^ '/') | (s.Xml [s.uPos+2] ^ 'S') | (s.Xml [s.uPos+3] ^ 'H') | (s.Xml [s.uPos+4] ^ 'O') | (s.Xml [s.uPos+5] ^ 'R') | (s.Xml [s.uPos+6] ^ 'T') | (s.Xml [s.uPos+7] ^ '-') | (s.Xml [s.uPos+8] ^ 'N') | (s.Xml [s.uPos+9] ^ 'A') | (s.Xml [s.uPos+10] ^ 'M') | (s.Xml [s.uPos+11] ^ 'E') | (s.Xml [s.uPos+12] ^ '-') | (s.Xml [s.uPos+13] ^ 'F') | (s.Xml [s.uPos+14] ^ 'R') | (s.Xml [s.uPos+15] ^ 'A') | (s.Xml [s.uPos+16] ^ 'G') | (s.Xml [s.uPos+17] ^ 'M') | (s.Xml [s.uPos+18] ^ 'E') | (s.Xml [s.uPos+19] ^ 'N') | (s.Xml [s.uPos+20] ^ 'T')) != 0) {
								s.EndTagMismatch ("SHORT-NAME-FRAGMENT");
							}
							s.uPos += 21;
							// After the closing name, an immediate '>' is stepped over; anything
							// else goes to ScanTagEnd.
							if (s.Xml [s.uPos] == '>') {
								s.uPos++;
							}
							else {
								s.ScanTagEnd ();
							}
						}
					}
					else {
						// Any other element, including this container's own closing tag, ends the
						// loop without being consumed.
						break;
					}
				}
				if (m.m_SHORT_NAME_FRAGMENT != null) {
					// TrimExcess releases spare list capacity once all fragments are read.
					m.m_SHORT_NAME_FRAGMENT.TrimExcess ();
				}
				s.iTagDepth--;
				s.SkipWhitespace ();
			}
			else {
				s.SkipWhitespace ();
			}
			return m;
		}
	}
}
