/*
 * Converts an element holding a run of AUTOSAR-OPERATION-ARGUMENT-INSTANCE children to and from
 * XML text. Writing emits the open tag under the caller's tag name, then each non-null list entry
 * through the child type's ToXml, then EndTag. Reading walks the shared scanner's UTF-16 buffer by
 * pointer and collects consecutive child elements until the next element has another name. An out
 * flag reports whether a closing tag is left for the caller to check. The child name is pushed on
 * the scanner's ascendText stack while the loop runs and popped afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_OCCURRENCE_EXPRESSIONARGUMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
	public partial class TD_EVENT_OCCURRENCE_EXPRESSIONARGUMENTS {
		/// <summary>
		/// Stays null until the first child is parsed, so an element without children reads back as
		/// a null list rather than an empty one.
		/// </summary>
		protected List<AUTOSAR_OPERATION_ARGUMENT_INSTANCE> m_AUTOSAR_OPERATION_ARGUMENT_INSTANCE = null;

		public List<AUTOSAR_OPERATION_ARGUMENT_INSTANCE> AUTOSAR_OPERATION_ARGUMENT_INSTANCE { get { return m_AUTOSAR_OPERATION_ARGUMENT_INSTANCE; } set { m_AUTOSAR_OPERATION_ARGUMENT_INSTANCE = value; } }

		/// <summary>
		/// Appends CR LF after the element so the next sibling starts on a new line.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			ToString(sbXml, sTag);
			sbXml.Write((char)13, (char)10);
		}
		internal void ToString(XmlStreamWriter sbXml, string sTag) {
			// The extra five chars cover the '<', '>' and CR LF written around the tag name.
			uint uSizeNeeded = (uint)(5+sTag.Length);
			sbXml.Reserve(uSizeNeeded);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', (char)13, (char)10);
			// A null list, or a null entry in it, writes nothing, so only the open and end tags
			// remain.
			if (m_AUTOSAR_OPERATION_ARGUMENT_INSTANCE != null) {
				foreach (AUTOSAR_OPERATION_ARGUMENT_INSTANCE v in m_AUTOSAR_OPERATION_ARGUMENT_INSTANCE) {
					if (v != null) v.ToXml(sbXml, "AUTOSAR-OPERATION-ARGUMENT-INSTANCE", "AUTOSAR-OPERATION-ARGUMENT-INSTANCE");
				}
			}
			sbXml.EndTag(sTag);
		}

		public static TD_EVENT_OCCURRENCE_EXPRESSIONARGUMENTS FromXml(string sXml) {
			bool bScanEndTag;
			// The scanner is built with "ARGUMENTS" as its expected root and is disposed once
			// parsing returns; the end-tag flag is discarded here.
			using (XmlScanner xs = new XmlScanner(sXml, "ARGUMENTS", false)) {
				return FromXml(xs, out bScanEndTag); 
			}
		}
		/// <summary>
		/// Expects s.i just past the element name and leaves the scanner advanced by
		/// FwSeekSuccessor. bScanEndTag is true when the open tag closes with '&gt;' directly, or
		/// otherwise when SkipAttribute returns true.
		/// </summary>
		unsafe internal static TD_EVENT_OCCURRENCE_EXPRESSIONARGUMENTS FromXml(XmlScanner s, out bool bScanEndTag) {
			TD_EVENT_OCCURRENCE_EXPRESSIONARGUMENTS Result = new TD_EVENT_OCCURRENCE_EXPRESSIONARGUMENTS();
			bScanEndTag = true;
			if (*((char*)(s.p + s.i * 2)) == '>') s.i++;
			else bScanEndTag = s.SkipAttribute();
			// When the flag is false, no children are read and only FwSeekSuccessor runs.
			if (bScanEndTag) {
				s.ascendIndex++; s.ascendText[s.ascendIndex] = "AUTOSAR-OPERATION-ARGUMENT-INSTANCE";
				while (true) {
					s.FwSeekSuccessor();
					// 37 chars: the '<', the 35-char name and one more for IsPrefix(36).
					s.Reserve(37);
					// Each long read compares four UTF-16 chars at once, low-order char first, as
					// they lie in memory on a little-endian machine: "AUTO" is 'A' + ('U' << 16) +
					// ('T' << 32) + ('O' << 48). The lone 'A' test turns most other tags away
					// before the wider reads.
					if (*((char*)(s.p + s.i * 2)) == '<'
					&& *((char*)(s.p + (s.i+1) * 2)) == 'A'
					&& *((long*)(s.p + (s.i+1) * 2)) == ((long)'A' + ((long)'U' << 16) + ((long)'T' << 32) + ((long)'O' << 48))
					&& *((long*)(s.p + (s.i+5) * 2)) == ((long)'S' + ((long)'A' << 16) + ((long)'R' << 32) + ((long)'-' << 48))
					&& *((long*)(s.p + (s.i+9) * 2)) == ((long)'O' + ((long)'P' << 16) + ((long)'E' << 32) + ((long)'R' << 48))
					&& *((long*)(s.p + (s.i+13) * 2)) == ((long)'A' + ((long)'T' << 16) + ((long)'I' << 32) + ((long)'O' << 48))
					&& *((long*)(s.p + (s.i+17) * 2)) == ((long)'N' + ((long)'-' << 16) + ((long)'A' << 32) + ((long)'R' << 48))
					&& *((long*)(s.p + (s.i+21) * 2)) == ((long)'G' + ((long)'U' << 16) + ((long)'M' << 32) + ((long)'E' << 48))
					&& *((long*)(s.p + (s.i+25) * 2)) == ((long)'N' + ((long)'T' << 16) + ((long)'-' << 32) + ((long)'I' << 48))
					&& *((long*)(s.p + (s.i+29) * 2)) == ((long)'N' + ((long)'S' << 16) + ((long)'T' << 32) + ((long)'A' << 48))
					&& *((uint*)(s.p + (s.i+33) * 2)) == ((uint)'N' + ((uint)'C' << 16))
					&& *((char*)(s.p + (s.i+35) * 2)) == 'E'
					&& s.IsPrefix(36)) {
						// Moves s.i past the '<' and the name, to where the child's FromXml
						// expects it to be.
						s.i += 36;
						if (Result.m_AUTOSAR_OPERATION_ARGUMENT_INSTANCE == null) Result.m_AUTOSAR_OPERATION_ARGUMENT_INSTANCE = new List<AUTOSAR_OPERATION_ARGUMENT_INSTANCE>();
						bool _bScanEndTag;
						Result.m_AUTOSAR_OPERATION_ARGUMENT_INSTANCE.Add(global::ValreRex.ASLL.AUTOSAR_OPERATION_ARGUMENT_INSTANCE.FromXml(s, out _bScanEndTag));
						// The child's flag says whether it left a closing tag for this loop to
						// match.
						if (_bScanEndTag) {
							// 38 chars: the "</", the 35-char name and the '>' read after it.
							s.Reserve(38);
							if (
					 *(uint*)(s.p + s.i * 2) != ((uint)'<' + ((uint)'/' << 16))
					|| *(long*)(s.p + (s.i+2) * 2) != ((long)'A' + ((long)'U' << 16) + ((long)'T' << 32) + ((long)'O' << 48))
					|| *(long*)(s.p + (s.i+6) * 2) != ((long)'S' + ((long)'A' << 16) + ((long)'R' << 32) + ((long)'-' << 48))
					|| *(long*)(s.p + (s.i+10) * 2) != ((long)'O' + ((long)'P' << 16) + ((long)'E' << 32) + ((long)'R' << 48))
					|| *(long*)(s.p + (s.i+14) * 2) != ((long)'A' + ((long)'T' << 16) + ((long)'I' << 32) + ((long)'O' << 48))
					|| *(long*)(s.p + (s.i+18) * 2) != ((long)'N' + ((long)'-' << 16) + ((long)'A' << 32) + ((long)'R' << 48))
					|| *(long*)(s.p + (s.i+22) * 2) != ((long)'G' + ((long)'U' << 16) + ((long)'M' << 32) + ((long)'E' << 48))
					|| *(long*)(s.p + (s.i+26) * 2) != ((long)'N' + ((long)'T' << 16) + ((long)'-' << 32) + ((long)'I' << 48))
					|| *(long*)(s.p + (s.i+30) * 2) != ((long)'N' + ((long)'S' << 16) + ((long)'T' << 32) + ((long)'A' << 48))
					|| *(uint*)(s.p + (s.i+34) * 2) != ((uint)'N' + ((uint)'C' << 16))
					|| *(char*)(s.p + (s.i+36) * 2) != 'E') {
								s.ErrInvalidEndTag("AUTOSAR-OPERATION-ARGUMENT-INSTANCE");
							}
							// Steps over "</" plus the name, so s.i lands on the char that must be
							// '>'.
							s.i += 37;
							if (*((char*)(s.p + s.i * 2)) == '>') s.i++;
							else s.ErrInvalidAttribute();
						}
					} else {
						break;
					}
				}
				// Shrinks the list to its count, then pops the child name pushed before the loop.
				if (Result.m_AUTOSAR_OPERATION_ARGUMENT_INSTANCE != null)Result.m_AUTOSAR_OPERATION_ARGUMENT_INSTANCE.TrimExcess();
				s.ascendIndex--;
				s.FwSeekSuccessor();
			} else {
				s.FwSeekSuccessor();
			}
			return Result;
		} // End of FromXml()
	} // End of class
} // End of namespace
