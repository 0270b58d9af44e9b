/*
 * Reads and writes the repeated DIAGNOSTIC_EVENT_WINDOW children of a
 * DIAGNOSTIC_RESPONSE_ON_EVENTEVENT_WINDOWS object. It works like the events container, except
 * that it has one child type. ReadContent loops while the fixed start sequence matches and passes
 * each child to DIAGNOSTIC_EVENT_WINDOW.edr__0.
 */
using XmlScanner_0 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_RESPONSE_ON_EVENTEVENT_WINDOWS;






using ValreRex.Xml.Helper;

using System.Collections.Generic;
using System.Runtime.CompilerServices;
using d.h;

namespace ValreRex.ASLL {
	public partial class DIAGNOSTIC_RESPONSE_ON_EVENTEVENT_WINDOWS {
		/// <summary>
		/// Stays null after ReadContent when the container has no window children.
		/// </summary>
		protected List<DIAGNOSTIC_EVENT_WINDOW> m_DIAGNOSTIC_EVENT_WINDOW;
		public List<DIAGNOSTIC_EVENT_WINDOW> DIAGNOSTIC_EVENT_WINDOW {
			get {
				return this.m_DIAGNOSTIC_EVENT_WINDOW;
			}
			set {
				this.m_DIAGNOSTIC_EVENT_WINDOW = value;
			}
		}
		
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			oop.InitMarshal();
			this.WriteContent(sbXml, sTag);
			sbXml.AppendRaw_1('\r');
			sbXml.AppendRaw_1('\n');
		}
		
		/// <summary>
		/// Reserves sTag length plus 5 for the opening tag and line break, then writes each
		/// non-null window in list order before ArTag_0.
		/// </summary>
		internal void WriteContent(XmlStreamWriter sbXml, string sTag) {
			int iLen = 5 + sTag.Length;
			sbXml.EnsureCapa((uint)(iLen));
			sbXml.AppendRaw_1('<');
			sbXml.AppendRaw_0(sTag);
			sbXml.AppendRaw_5('>', '\r', '\n');
			if (this.m_DIAGNOSTIC_EVENT_WINDOW != null) {
				foreach (DIAGNOSTIC_EVENT_WINDOW window in this.m_DIAGNOSTIC_EVENT_WINDOW) {
					if (window != null) {
						window.ToXml(sbXml, "DIAGNOSTIC-EVENT-WINDOW", "DIAGNOSTIC-EVENT-WINDOW");
					}
				}
			}
			sbXml.ArTag_0(sTag);
			return;
		}
		
		
		public static DIAGNOSTIC_RESPONSE_ON_EVENTEVENT_WINDOWS FromXml(string sXml) {
			oop.InitMarshal();
			// Opens the scanner on the input string; the end-tag flag returned by ReadContent is
			// not used here.
			using (XmlScanner_0 scanner = new XmlScanner_0(sXml, "EVENT-WINDOWS", false)) {
				bool bScanEndTag;
				return DIAGNOSTIC_RESPONSE_ON_EVENTEVENT_WINDOWS.ReadContent(scanner, out bScanEndTag);
			}
		}
		
		internal unsafe static DIAGNOSTIC_RESPONSE_ON_EVENTEVENT_WINDOWS ReadContent(XmlScanner_0 s, out bool bScanEndTag) {
			DIAGNOSTIC_RESPONSE_ON_EVENTEVENT_WINDOWS result = new DIAGNOSTIC_RESPONSE_ON_EVENTEVENT_WINDOWS();
			bScanEndTag = true;
			// A matching unit at the cursor is consumed and leaves bScanEndTag true; otherwise
			// CheckForAndSwallowStartTag_0 decides whether any children follow.
			if (*(ushort*)((byte*)s.pContent + s.iCur * 2UL) == 62) {
				s.iCur++;
			}
			else {
				bScanEndTag = s.CheckForAndSwallowStartTag_0();
			}
			if (bScanEndTag) {
				// The depth is pushed once for the whole loop, because every child has the same
				// tag name, and it is popped after the loop ends.
				s.iDepth++;
				s.Tags[s.iDepth] = "DIAGNOSTIC-EVENT-WINDOW";
				while (true) {
					s.SkipWhite_0();
					s.EnsureCapa(25);
					// Breaks as soon as the next element is not a window: two single units are
					// checked first, then packed 8-, 4- and 2-byte blocks, where a nonzero OR of
					// differences means a mismatch, and finally CheckForTag_0(24).
					if (*(ushort*)((byte*)s.pContent + s.iCur * 2UL) != 60
						|| *(ushort*)((byte*)s.pContent + (s.iCur + 1) * 2UL) != 68
						|| (
						*(long*)((byte*)s.pContent + (s.iCur + 1) * 2UL) - 19985002524115012L
						| *(long*)((byte*)s.pContent + (s.iCur + 5) * 2UL) - 23644254531158094L
						| *(long*)((byte*)s.pContent + (s.iCur + 9) * 2UL) - 19421966670954569L
						| *(long*)((byte*)s.pContent + (s.iCur + 13) * 2UL) - 23644233055666262L
						| *(long*)((byte*)s.pContent + (s.iCur + 17) * 2UL) - 21955361721745453L
						| (long)(*(uint*)((byte*)s.pContent + (s.iCur + 21) * 2UL) - 5177412)
						| (long)(unchecked((uint)(*(ushort*)((byte*)s.pContent + (s.iCur + 23) * 2UL) - 87)))) != 0L
						|| !s.CheckForTag_0(24))
					{
						break;
					}
					// Moves past the 24 units matched above before the child reads its content.
					s.iCur += 24;
					if (result.m_DIAGNOSTIC_EVENT_WINDOW == null) {
						result.m_DIAGNOSTIC_EVENT_WINDOW = new List<DIAGNOSTIC_EVENT_WINDOW>();
					}
					bool bWindowEndTag;
					// edr__0 reads one window and sets bWindowEndTag when its closing element is
					// still pending.
					result.m_DIAGNOSTIC_EVENT_WINDOW.Add(ValreRex.ASLL.DIAGNOSTIC_EVENT_WINDOW.edr__0(s, out bWindowEndTag));
					if (bWindowEndTag) {
						s.EnsureCapa(26);
						// Checks the closing element over 25 units; a mismatch raises
						// ScanMissingStartTagException_0 instead of returning.
						if (
							((long)(*(uint*)((byte*)s.pContent + s.iCur * 2UL) - 3080252U)
							| *(long*)((byte*)s.pContent + (s.iCur + 2) * 2UL) - 19985002524115012L
							| *(long*)((byte*)s.pContent + (s.iCur + 6) * 2UL) - 23644254531158094L
							| *(long*)((byte*)s.pContent + (s.iCur + 10) * 2UL) - 19421966670954569L
							| *(long*)((byte*)s.pContent + (s.iCur + 14) * 2UL) - 23644233055666262L
							| *(long*)((byte*)s.pContent + (s.iCur + 18) * 2UL) - 21955361721745453L
							| (long)(*(uint*)((byte*)s.pContent + (s.iCur + 22) * 2UL) - 5177412)
							| (long)(unchecked((uint)(*(ushort*)((byte*)s.pContent + (s.iCur + 24) * 2UL) - 87)))) != 0L)
						{
							s.ScanMissingStartTagException_0("DIAGNOSTIC-EVENT-WINDOW");
						}
						s.iCur += 25;
						// Takes one more unit if it matches; otherwise CheckForAndSwallowEndTag_0
						// finishes the closing element.
						if (*(ushort*)((byte*)s.pContent + s.iCur * 2UL) == 62) {
							s.iCur++;
						}
						else {
							s.CheckForAndSwallowEndTag_0();
						}
					}
				}
				// Trims the list only when at least one window was read.
				if (result.m_DIAGNOSTIC_EVENT_WINDOW != null) {
					result.m_DIAGNOSTIC_EVENT_WINDOW.TrimExcess();
				}
				s.iDepth--;
				s.SkipWhite_0();
			}
			else {
				// With no children, only the whitespace is skipped, and the depth stack is left as
				// it was.
				s.SkipWhite_0();
			}
			return result;
		}
	}
}
