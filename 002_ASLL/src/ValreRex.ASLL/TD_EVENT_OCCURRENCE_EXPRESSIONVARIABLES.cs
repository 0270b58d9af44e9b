/*
 * Converts an element holding a run of AUTOSAR-VARIABLE-INSTANCE children to and from XML text.
 * Writing puts each non-null list entry, written by its own ToXml, between the open tag and
 * EndTag. Reading takes the shared scanner positioned after the element name, reads consecutive
 * AUTOSAR-VARIABLE-INSTANCE children by direct UTF-16 pointer compares, and returns at the first
 * element with another name. The child name sits on the scanner's ascendText stack only for the
 * length of that loop.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_OCCURRENCE_EXPRESSIONVARIABLES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
	public partial class TD_EVENT_OCCURRENCE_EXPRESSIONVARIABLES {
		/// <summary>
		/// Left null when no child is read, so a round trip of an empty element gives back null.
		/// </summary>
		protected List<AUTOSAR_VARIABLE_INSTANCE> m_AUTOSAR_VARIABLE_INSTANCE = null;

		public List<AUTOSAR_VARIABLE_INSTANCE> AUTOSAR_VARIABLE_INSTANCE { get { return m_AUTOSAR_VARIABLE_INSTANCE; } set { m_AUTOSAR_VARIABLE_INSTANCE = value; } }

		/// <summary>
		/// Appends CR LF after the element's end tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			ToString(sbXml, sTag);
			sbXml.Write((char)13, (char)10);
		}
		internal void ToString(XmlStreamWriter sbXml, string sTag) {
			// The five chars beyond the tag name cover '<', '>' and CR LF.
			uint uSizeNeeded = (uint)(5+sTag.Length);
			sbXml.Reserve(uSizeNeeded);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', (char)13, (char)10);
			if (m_AUTOSAR_VARIABLE_INSTANCE != null) {
				foreach (AUTOSAR_VARIABLE_INSTANCE v in m_AUTOSAR_VARIABLE_INSTANCE) {
					if (v != null) v.ToXml(sbXml, "AUTOSAR-VARIABLE-INSTANCE", "AUTOSAR-VARIABLE-INSTANCE");
				}
			}
			sbXml.EndTag(sTag);
		}

		public static TD_EVENT_OCCURRENCE_EXPRESSIONVARIABLES FromXml(string sXml) {
			bool bScanEndTag;
			// "VARIABLES" is passed as the expected root; the using block disposes the scanner
			// even if parsing throws.
			using (XmlScanner xs = new XmlScanner(sXml, "VARIABLES", false)) {
				return FromXml(xs, out bScanEndTag); 
			}
		}
		/// <summary>
		/// The out flag is true when the open tag closes with '&gt;' directly or SkipAttribute
		/// returns true; only then are children read and the caller left to check a closing tag.
		/// </summary>
		unsafe internal static TD_EVENT_OCCURRENCE_EXPRESSIONVARIABLES FromXml(XmlScanner s, out bool bScanEndTag) {
			TD_EVENT_OCCURRENCE_EXPRESSIONVARIABLES Result = new TD_EVENT_OCCURRENCE_EXPRESSIONVARIABLES();
			bScanEndTag = true;
			if (*((char*)(s.p + s.i * 2)) == '>') s.i++;
			else bScanEndTag = s.SkipAttribute();
			if (bScanEndTag) {
				s.ascendIndex++; s.ascendText[s.ascendIndex] = "AUTOSAR-VARIABLE-INSTANCE";
				while (true) {
					s.FwSeekSuccessor();
					// 27 chars: the '<', the 25-char name and one more for IsPrefix(26).
					s.Reserve(27);
					// Longs hold four UTF-16 chars, low-order first: "AUTO" is 'A' + ('U' << 16) +
					// ('T' << 32) + ('O' << 48). Chars i+1 to i+24 go in six longs, and 'E' at
					// i+25 is checked alone.
					if (*((char*)(s.p + s.i * 2)) == '<'
					&& *((char*)(s.p + (s.i+1) * 2)) == 'A'
					&& *((long*)(s.p + (s.i+1) * 2)) == ((long)'A' + ((long)'U' << 16) + ((long)'T' << 32) + ((long)'O' << 48))
					&& *((long*)(s.p + (s.i+5) * 2)) == ((long)'S' + ((long)'A' << 16) + ((long)'R' << 32) + ((long)'-' << 48))
					&& *((long*)(s.p + (s.i+9) * 2)) == ((long)'V' + ((long)'A' << 16) + ((long)'R' << 32) + ((long)'I' << 48))
					&& *((long*)(s.p + (s.i+13) * 2)) == ((long)'A' + ((long)'B' << 16) + ((long)'L' << 32) + ((long)'E' << 48))
					&& *((long*)(s.p + (s.i+17) * 2)) == ((long)'-' + ((long)'I' << 16) + ((long)'N' << 32) + ((long)'S' << 48))
					&& *((long*)(s.p + (s.i+21) * 2)) == ((long)'T' + ((long)'A' << 16) + ((long)'N' << 32) + ((long)'C' << 48))
					&& *((char*)(s.p + (s.i+25) * 2)) == 'E'
					&& s.IsPrefix(26))
					{
						s.i += 26;
						// The list is created when the first child is found.
						if (Result.m_AUTOSAR_VARIABLE_INSTANCE == null) Result.m_AUTOSAR_VARIABLE_INSTANCE = new List<AUTOSAR_VARIABLE_INSTANCE>();
						bool _bScanEndTag;
						Result.m_AUTOSAR_VARIABLE_INSTANCE.Add(ValreRex.ASLL.AUTOSAR_VARIABLE_INSTANCE.FromXml(s, out _bScanEndTag));
						// A child that reports no closing tag is not matched here.
						if (_bScanEndTag) {
							// 28 chars: the "</", the 25-char name and the '>' after it.
							s.Reserve(28);
							if (
					 *(uint*)(s.p + s.i * 2) != ((uint)'<' + ((uint)'/' << 16))
					|| *(long*)(s.p + (s.i+2) * 2) != ((long)'A' + ((long)'U' << 16) + ((long)'T' << 32) + ((long)'O' << 48))
					|| *(long*)(s.p + (s.i+6) * 2) != ((long)'S' + ((long)'A' << 16) + ((long)'R' << 32) + ((long)'-' << 48))
					|| *(long*)(s.p + (s.i+10) * 2) != ((long)'V' + ((long)'A' << 16) + ((long)'R' << 32) + ((long)'I' << 48))
					|| *(long*)(s.p + (s.i+14) * 2) != ((long)'A' + ((long)'B' << 16) + ((long)'L' << 32) + ((long)'E' << 48))
					|| *(long*)(s.p + (s.i+18) * 2) != ((long)'-' + ((long)'I' << 16) + ((long)'N' << 32) + ((long)'S' << 48))
					|| *(long*)(s.p + (s.i+22) * 2) != ((long)'T' + ((long)'A' << 16) + ((long)'N' << 32) + ((long)'C' << 48))
					|| *(char*)(s.p + (s.i+26) * 2) != 'E') {
								s.ErrInvalidEndTag("AUTOSAR-VARIABLE-INSTANCE");
							}
							// "</" plus 25 chars moves s.i onto the '>' that must follow.
							s.i += 27;
							if (*((char*)(s.p + s.i * 2)) == '>') s.i++;
							else s.ErrInvalidAttribute();
						}
					} else {
						break;
					}
				}
				// Releases spare capacity, then pops the name pushed before the loop.
				if (Result.m_AUTOSAR_VARIABLE_INSTANCE != null)Result.m_AUTOSAR_VARIABLE_INSTANCE.TrimExcess();
				s.ascendIndex--;
				s.FwSeekSuccessor();
			} else {
				s.FwSeekSuccessor();
			}
			return Result;
		} // End of FromXml()
	} // End of class
} // End of namespace
