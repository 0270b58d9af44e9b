/*
 * Converts an element holding a run of TIMING-MODE-INSTANCE children to and from XML text. Writing
 * wraps each non-null list entry's own output in the caller's tag. Reading collects consecutive
 * TIMING-MODE-INSTANCE elements from the shared scanner by comparing raw UTF-16 chars, stops at
 * the first element with another name, and keeps the child name on ascendText while it loops.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_OCCURRENCE_EXPRESSIONMODES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
	public partial class TD_EVENT_OCCURRENCE_EXPRESSIONMODES {
		/// <summary>
		/// Null until the first child is read; with no children it stays null, and writing then
		/// emits only the open and end tags.
		/// </summary>
		protected List<TIMING_MODE_INSTANCE> m_TIMING_MODE_INSTANCE = null;

		public List<TIMING_MODE_INSTANCE> TIMING_MODE_INSTANCE { get { return m_TIMING_MODE_INSTANCE; } set { m_TIMING_MODE_INSTANCE = value; } }

		/// <summary>
		/// Appends CR LF after the element.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			ToString(sbXml, sTag);
			sbXml.Write((char)13, (char)10);
		}
		internal void ToString(XmlStreamWriter sbXml, string sTag) {
			// Five chars beyond the tag cover '<', '>' and CR LF.
			uint uSizeNeeded = (uint)(5+sTag.Length);
			sbXml.Reserve(uSizeNeeded);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', (char)13, (char)10);
			if (m_TIMING_MODE_INSTANCE != null) {
				foreach (TIMING_MODE_INSTANCE v in m_TIMING_MODE_INSTANCE) {
					if (v != null) v.ToXml(sbXml, "TIMING-MODE-INSTANCE", "TIMING-MODE-INSTANCE");
				}
			}
			sbXml.EndTag(sTag);
		}

		public static TD_EVENT_OCCURRENCE_EXPRESSIONMODES FromXml(string sXml) {
			bool bScanEndTag;
			// Parses a standalone string whose root is "MODES"; the scanner is disposed on return
			// and the end-tag flag is dropped.
			using (XmlScanner xs = new XmlScanner(sXml, "MODES", false)) {
				return FromXml(xs, out bScanEndTag); 
			}
		}
		/// <summary>
		/// s.i must sit just past the element name. The out flag is false when SkipAttribute
		/// returns false, and then no children are read.
		/// </summary>
		unsafe internal static TD_EVENT_OCCURRENCE_EXPRESSIONMODES FromXml(XmlScanner s, out bool bScanEndTag) {
			TD_EVENT_OCCURRENCE_EXPRESSIONMODES Result = new TD_EVENT_OCCURRENCE_EXPRESSIONMODES();
			bScanEndTag = true;
			if (*((char*)(s.p + s.i * 2)) == '>') s.i++;
			else bScanEndTag = s.SkipAttribute();
			if (bScanEndTag) {
				s.ascendIndex++; s.ascendText[s.ascendIndex] = "TIMING-MODE-INSTANCE";
				while (true) {
					s.FwSeekSuccessor();
					// 22 chars: the '<', the 20-char name and one more for IsPrefix(21).
					s.Reserve(22);
					// Four UTF-16 chars per long, low-order first: "TIMI" is 'T' + ('I' << 16) +
					// ('M' << 32) + ('I' << 48). The first mismatch ends the loop.
					if (*((char*)(s.p + s.i * 2)) == '<'
					&& *((char*)(s.p + (s.i+1) * 2)) == 'T'
					&& *((long*)(s.p + (s.i+1) * 2)) == ((long)'T' + ((long)'I' << 16) + ((long)'M' << 32) + ((long)'I' << 48))
					&& *((long*)(s.p + (s.i+5) * 2)) == ((long)'N' + ((long)'G' << 16) + ((long)'-' << 32) + ((long)'M' << 48))
					&& *((long*)(s.p + (s.i+9) * 2)) == ((long)'O' + ((long)'D' << 16) + ((long)'E' << 32) + ((long)'-' << 48))
					&& *((long*)(s.p + (s.i+13) * 2)) == ((long)'I' + ((long)'N' << 16) + ((long)'S' << 32) + ((long)'T' << 48))
					&& *((long*)(s.p + (s.i+17) * 2)) == ((long)'A' + ((long)'N' << 16) + ((long)'C' << 32) + ((long)'E' << 48))
					&& s.IsPrefix(21)) {
						s.i += 21;
						// The list is created only when a first child appears.
						if (Result.m_TIMING_MODE_INSTANCE == null) Result.m_TIMING_MODE_INSTANCE = new List<TIMING_MODE_INSTANCE>();
						bool _bScanEndTag;
						Result.m_TIMING_MODE_INSTANCE.Add(global::ValreRex.ASLL.TIMING_MODE_INSTANCE.FromXml(s, out _bScanEndTag));
						if (_bScanEndTag) {
							// 23 chars: the "</", the 20-char name and the following '>'.
							s.Reserve(23);
							if (
					 *(uint*)(s.p + s.i * 2) != ((uint)'<' + ((uint)'/' << 16))
					|| *(long*)(s.p + (s.i+2) * 2) != ((long)'T' + ((long)'I' << 16) + ((long)'M' << 32) + ((long)'I' << 48))
					|| *(long*)(s.p + (s.i+6) * 2) != ((long)'N' + ((long)'G' << 16) + ((long)'-' << 32) + ((long)'M' << 48))
					|| *(long*)(s.p + (s.i+10) * 2) != ((long)'O' + ((long)'D' << 16) + ((long)'E' << 32) + ((long)'-' << 48))
					|| *(long*)(s.p + (s.i+14) * 2) != ((long)'I' + ((long)'N' << 16) + ((long)'S' << 32) + ((long)'T' << 48))
					|| *(long*)(s.p + (s.i+18) * 2) != ((long)'A' + ((long)'N' << 16) + ((long)'C' << 32) + ((long)'E' << 48))) {
								s.ErrInvalidEndTag("TIMING-MODE-INSTANCE");
							}
							// "</" plus 20 chars is 22, leaving s.i on the expected '>'.
							s.i += 22;
							if (*((char*)(s.p + s.i * 2)) == '>') s.i++;
							else s.ErrInvalidAttribute();
						}
					} else {
						break;
					}
				}
				// Trims spare capacity, then pops the child name off ascendText.
				if (Result.m_TIMING_MODE_INSTANCE != null)Result.m_TIMING_MODE_INSTANCE.TrimExcess();
				s.ascendIndex--;
				s.FwSeekSuccessor();
			} else {
				s.FwSeekSuccessor();
			}
			return Result;
		} // End of FromXml()
	} // End of class
} // End of namespace
