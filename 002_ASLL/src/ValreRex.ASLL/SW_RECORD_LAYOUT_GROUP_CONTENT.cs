/*
 * Maps the SW-RECORD-LAYOUT-GROUP-CONTENT element to an object and back. The object holds the S
 * and T attributes plus an ordered list of child elements of three kinds. ToXml writes the start
 * tag, the attributes and each child in list order. FromXml sets up a scanner over the text, and
 * the internal parser reads the attributes, then repeatedly tries the three child kinds until none
 * matches. Each child's own parser is called with the scanner positioned just after that child's
 * tag name.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUP_CONTENT;
using ValreRex.Xml.Helper;

using System.Collections.Generic;

namespace ValreRex.ASLL {
	/// <summary>Complex element <c>SW-RECORD-LAYOUT-GROUP-CONTENT</c>.</summary>
	public class SW_RECORD_LAYOUT_GROUP_CONTENT: ARObjectBase {

		/// <summary>
		/// Holds SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF, SW_RECORD_LAYOUT_V or
		/// SW_RECORD_LAYOUT_GROUP items in document order. It stays null when the parsed element
		/// had no children.
		/// </summary>
		protected List<object> m_Choice;
		public List<object> Choice {
			get {
				return m_Choice;
			}
			set {
				m_Choice = value;
			}
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			LibraryCheck.Check();
			ToXmlContent(sbXml, sTag, sType);
			// The line break comes after the whole element, so nested children written through
			// ToXmlContent add only their own breaks.
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType) {
			// Each S and T character is counted eight times. For a one-character tag, an S of
			// three characters and no T, the estimate is 5+1+5+24+5+0+30+12 = 82.
			int iNbChar = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 30 + 12;
			sbXml.Expand((uint)iNbChar);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own.
			if (sType != "SW-RECORD-LAYOUT-GROUP-CONTENT")
				sbXml.Append(" xsi:type=\"SW-RECORD-LAYOUT-GROUP-CONTENT\"");
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			if (m_Choice != null) {
				// Items are written in list order. An item of none of the three child types
				// produces no output.
				foreach (var sel in m_Choice) {
					var chSW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF = sel as SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF; 
					if (chSW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF != null)
						chSW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF.ToXml(sbXml, "SW-RECORD-LAYOUT-REF", "SW-RECORD-LAYOUT-GROUP-CONTENTSW-RECORD-LAYOUT-REF");
					var chSW_RECORD_LAYOUT_V = sel as SW_RECORD_LAYOUT_V; 
					if (chSW_RECORD_LAYOUT_V != null)
						chSW_RECORD_LAYOUT_V.ToXml(sbXml, "SW-RECORD-LAYOUT-V", "SW-RECORD-LAYOUT-V");
					var chSW_RECORD_LAYOUT_GROUP = sel as SW_RECORD_LAYOUT_GROUP; 
					if (chSW_RECORD_LAYOUT_GROUP != null)
						chSW_RECORD_LAYOUT_GROUP.ToXml(sbXml, "SW-RECORD-LAYOUT-GROUP", "SW-RECORD-LAYOUT-GROUP");
				}
			}
			// Finishes the element through AppendIdxTag with the same tag name used to open it.
			sbXml.AppendIdxTag(sTag);
		}
		public static SW_RECORD_LAYOUT_GROUP_CONTENT FromXml(string sXml) {
			LibraryCheck.Check();
			using (var parser = new XmlParser(sXml, "SW-RECORD-LAYOUT-GROUP-CONTENT", false)) {
				bool bScanEndTag;
				// The end-tag flag is not needed by this entry point and is discarded.
				return FromXml_SW_RECORD_LAYOUT_GROUP_CONTENT(parser, out bScanEndTag);
			}
		}
		internal unsafe static SW_RECORD_LAYOUT_GROUP_CONTENT FromXml_SW_RECORD_LAYOUT_GROUP_CONTENT(XmlParser parser, out bool bScanEndTag) {
			var result = new SW_RECORD_LAYOUT_GROUP_CONTENT();
			// Flags for duplicate detection: a second S or T attribute throws
			// AttributeAlreadyDefined instead of overwriting.
			bool bS = false;
			bool bT = false;
			for (;;) {
				parser.IgnoreWSComment();
				parser.GrowIfNeeded(2);
				parser.iDbgCallIndex = "S";
				// Compares the next characters as one 32-bit read against a fixed constant. A
				// match is the S attribute, which is then skipped and its value scanned.
				if (*(uint*)(parser.pSrc+parser.iScanIdx) == 3997779u) {
					parser.iScanIdx+=2;
					if (bS)
						throw new XmlScanException(Error.AttributeAlreadyDefined, "S", parser.ErrorAtFormatArgs);
					result.m_S = parser.ScanAttValue();
					bS = true;
				} else {
					parser.iDbgCallIndex = "T";
					if (*(uint*)(parser.pSrc+parser.iScanIdx) == 3997780u) {
						parser.iScanIdx+=2;
						if (bT)
							throw new XmlScanException(Error.AttributeAlreadyDefined, "T", parser.ErrorAtFormatArgs);
						result.m_T = parser.ScanAttValue();
						bT = true;
					} else
					if (*(ushort*)(parser.pSrc+parser.iScanIdx) == '>' || *(ushort*)(parser.pSrc+parser.iScanIdx) == '/' && *(ushort*)(parser.pSrc+parser.iScanIdx+1) == '>')
						break;
					else
						parser.Expected();
				}
			}
			parser.iDbgCallIndex = null;
			// When the tag does not end with a plain '>', ScanLiteralEmptyOrStagc decides whether
			// a content section follows.
			if (*(ushort*)(parser.pSrc+parser.iScanIdx) != '>')
				bScanEndTag = parser.ScanLiteralEmptyOrStagc();
			else {
				++parser.iScanIdx;
				bScanEndTag = true;
			}
			if (bScanEndTag) {
				for (;;) {
					parser.IgnoreWSComment();
					object oel = null;
					// Each of the three attempts pushes an element index before testing and
					// decrements iFsmStateTrace afterwards, whether or not it matched.
					parser.PushElementIndex("SW-RECORD-LAYOUT-REF");
					// GrowIfNeeded precedes the raw pointer reads so that their full width is
					// available.
					parser.GrowIfNeeded(22);
					// The cheap checks ('<' and the character at offset 18) run first. The 64-bit
					// comparisons are OR-ed so that all must match, and CheckStartTag then checks
					// what follows the name.
					if (*(ushort*)(parser.pSrc+parser.iScanIdx) == '<' && *(ushort*)(parser.pSrc+parser.iScanIdx+18) == 'R' && (*(long*)(parser.pSrc+parser.iScanIdx+1) - 23081141369503827L | *(long*)(parser.pSrc+parser.iScanIdx+5) - 23081287397081157L | *(long*)(parser.pSrc+parser.iScanIdx+9) - 18296199906656324L | *(long*)(parser.pSrc+parser.iScanIdx+13) - 23644263121092697L | *(long*)(parser.pSrc+parser.iScanIdx+17) - 19703544727863341L) == 0 && parser.CheckStartTag(21)) {
						parser.iScanIdx+=21;
						bool bScanEndTagRec;
						oel = SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF.FromXml_SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF(parser, out bScanEndTagRec);
						if (bScanEndTagRec) {
							parser.GrowIfNeeded(23);
							// The closing tag is matched the same way. A mismatch reports that
							// SW-RECORD-LAYOUT-REF was expected.
							if ((*(uint*)(parser.pSrc+parser.iScanIdx) - 3080252u | *(long*)(parser.pSrc+parser.iScanIdx+2) - 23081141369503827L | *(long*)(parser.pSrc+parser.iScanIdx+6) - 23081287397081157L | *(long*)(parser.pSrc+parser.iScanIdx+10) - 18296199906656324L | *(long*)(parser.pSrc+parser.iScanIdx+14) - 23644263121092697L | *(long*)(parser.pSrc+parser.iScanIdx+18) - 19703544727863341L) != 0)
								parser.ExpectedEndTag("SW-RECORD-LAYOUT-REF");
							parser.iScanIdx+=22;
							if (*(ushort*)(parser.pSrc+parser.iScanIdx) == '>')
								++parser.iScanIdx;
							else
								parser.ScanStagc();
						}
					}
					--parser.iFsmStateTrace;
					// Later kinds are tried only if no earlier kind matched, so one child is
					// consumed per loop pass.
					if (oel == null) {
						parser.PushElementIndex("SW-RECORD-LAYOUT-V");
						parser.GrowIfNeeded(20);
						if (*(ushort*)(parser.pSrc+parser.iScanIdx) == '<' && *(ushort*)(parser.pSrc+parser.iScanIdx+18) == 'V' && (*(long*)(parser.pSrc+parser.iScanIdx+1) - 23081141369503827L | *(long*)(parser.pSrc+parser.iScanIdx+5) - 23081287397081157L | *(long*)(parser.pSrc+parser.iScanIdx+9) - 18296199906656324L | *(long*)(parser.pSrc+parser.iScanIdx+13) - 23644263121092697L | *(uint*)(parser.pSrc+parser.iScanIdx+17) - 5636141u) == 0 && parser.CheckStartTag(19)) {
							parser.iScanIdx+=19;
							bool bScanEndTagRec;
							oel = SW_RECORD_LAYOUT_V.FromXml_SW_RECORD_LAYOUT_V(parser, out bScanEndTagRec);
							if (bScanEndTagRec) {
								parser.GrowIfNeeded(21);
								if ((*(uint*)(parser.pSrc+parser.iScanIdx) - 3080252u | *(long*)(parser.pSrc+parser.iScanIdx+2) - 23081141369503827L | *(long*)(parser.pSrc+parser.iScanIdx+6) - 23081287397081157L | *(long*)(parser.pSrc+parser.iScanIdx+10) - 18296199906656324L | *(long*)(parser.pSrc+parser.iScanIdx+14) - 23644263121092697L | *(uint*)(parser.pSrc+parser.iScanIdx+18) - 5636141u) != 0)
									parser.ExpectedEndTag("SW-RECORD-LAYOUT-V");
								parser.iScanIdx+=20;
								if (*(ushort*)(parser.pSrc+parser.iScanIdx) == '>')
									++parser.iScanIdx;
								else
									parser.ScanStagc();
							}
						}
						--parser.iFsmStateTrace;
					}
					if (oel == null) {
						parser.PushElementIndex("SW-RECORD-LAYOUT-GROUP");
						parser.GrowIfNeeded(24);
						if (*(ushort*)(parser.pSrc+parser.iScanIdx) == '<' && *(ushort*)(parser.pSrc+parser.iScanIdx+18) == 'G' && (*(long*)(parser.pSrc+parser.iScanIdx+1) - 23081141369503827L | *(long*)(parser.pSrc+parser.iScanIdx+5) - 23081287397081157L | *(long*)(parser.pSrc+parser.iScanIdx+9) - 18296199906656324L | *(long*)(parser.pSrc+parser.iScanIdx+13) - 23644263121092697L | *(long*)(parser.pSrc+parser.iScanIdx+17) - 22236875352113197L | *(uint*)(parser.pSrc+parser.iScanIdx+21) - 5242965u) == 0 && parser.CheckStartTag(23)) {
							parser.iScanIdx+=23;
							bool bScanEndTagRec;
							oel = SW_RECORD_LAYOUT_GROUP.FromXml_SW_RECORD_LAYOUT_GROUP(parser, out bScanEndTagRec);
							if (bScanEndTagRec) {
								parser.GrowIfNeeded(25);
								if ((*(uint*)(parser.pSrc+parser.iScanIdx) - 3080252u | *(long*)(parser.pSrc+parser.iScanIdx+2) - 23081141369503827L | *(long*)(parser.pSrc+parser.iScanIdx+6) - 23081287397081157L | *(long*)(parser.pSrc+parser.iScanIdx+10) - 18296199906656324L | *(long*)(parser.pSrc+parser.iScanIdx+14) - 23644263121092697L | *(long*)(parser.pSrc+parser.iScanIdx+18) - 22236875352113197L | *(uint*)(parser.pSrc+parser.iScanIdx+22) - 5242965u) != 0)
									parser.ExpectedEndTag("SW-RECORD-LAYOUT-GROUP");
								parser.iScanIdx+=24;
								if (*(ushort*)(parser.pSrc+parser.iScanIdx) == '>')
									++parser.iScanIdx;
								else
									parser.ScanStagc();
							}
						}
						--parser.iFsmStateTrace;
					}
					// Stops at the first position where none of the three child tags starts, for
					// example at the parent's end tag.
					if (oel == null)
						break;
					// The list is created lazily, so "<X></X>" yields a null Choice rather than an
					// empty list.
					if (result.m_Choice == null)
						result.m_Choice = new List<object>();
					result.m_Choice.Add(oel);
				}
				if (result.m_Choice != null)
					result.m_Choice.TrimExcess();
				parser.IgnoreWSComment();
			} else {
				parser.IgnoreWSComment();
			}
			return result;
		}
	}
}
