/*
 * Reads and writes the mixed list of change-trigger children held by a
 * DIAGNOSTIC_RESPONSE_ON_EVENTEVENTS object. ToXml and FromXml are the public entry points; each
 * calls oop.InitMarshal and then WriteContent or ReadContent. ReadContent works on the scanner's
 * raw UTF-16 buffer through pointer reads and keeps the scanner's cursor and depth in step. For
 * each child it tries the data trigger first and the DTC trigger second, and it stops at the first
 * child that matches neither.
 */
using XmlScanner_0 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_RESPONSE_ON_EVENTEVENTS;






using ValreRex.Xml.Helper;

using System.Collections.Generic;
using System.Runtime.CompilerServices;
using d.h;

namespace ValreRex.ASLL {
	public partial class DIAGNOSTIC_RESPONSE_ON_EVENTEVENTS {
		/// <summary>
		/// Holds a mix of DIAGNOSTIC_DATA_CHANGE_TRIGGER and DIAGNOSTIC_DTC_CHANGE_TRIGGER items;
		/// ReadContent leaves it null when it reads no child.
		/// </summary>
		protected List<ARObjectBase> m_Choice;
		public List<ARObjectBase> Choice {
			get {
				return this.m_Choice;
			}
			set {
				this.m_Choice = value;
			}
		}
		
		/// <summary>
		/// Adds a CR LF after the closing output of WriteContent.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			oop.InitMarshal();
			this.WriteContent(sbXml, sTag);
			sbXml.AppendRaw_1('\r');
			sbXml.AppendRaw_1('\n');
		}
		
		internal void WriteContent(XmlStreamWriter sbXml, string sTag) {
			// Reserves room for the opening tag and its line break, so with sTag "EVENTS" it asks
			// for 5 + 6 = 11.
			int iLen = 5 + sTag.Length;
			sbXml.EnsureCapa((uint)(iLen));
			sbXml.AppendRaw_1('<');
			sbXml.AppendRaw_0(sTag);
			sbXml.AppendRaw_5('>', '\r', '\n');
			if (this.m_Choice != null) {
				foreach (ARObjectBase item in this.m_Choice) {
					// Items that are null or of any other type fail both casts, so they write
					// nothing.
					DIAGNOSTIC_DATA_CHANGE_TRIGGER dataTrigger = item as DIAGNOSTIC_DATA_CHANGE_TRIGGER;
					if (dataTrigger != null) {
						dataTrigger.ToXml(sbXml, "DIAGNOSTIC-DATA-CHANGE-TRIGGER", "DIAGNOSTIC-DATA-CHANGE-TRIGGER");
					}
					DIAGNOSTIC_DTC_CHANGE_TRIGGER dtcTrigger = item as DIAGNOSTIC_DTC_CHANGE_TRIGGER;
					if (dtcTrigger != null) {
						dtcTrigger.ToXml(sbXml, "DIAGNOSTIC-DTC-CHANGE-TRIGGER", "DIAGNOSTIC-DTC-CHANGE-TRIGGER");
					}
				}
			}
			sbXml.ArTag_0(sTag);
			return;
		}
		
		
		public static DIAGNOSTIC_RESPONSE_ON_EVENTEVENTS FromXml(string sXml) {
			oop.InitMarshal();
			// The scanner is disposed when ReadContent returns or throws, and the end-tag flag is
			// thrown away.
			using (XmlScanner_0 scanner = new XmlScanner_0(sXml, "EVENTS", false)) {
				bool bScanEndTag;
				return DIAGNOSTIC_RESPONSE_ON_EVENTEVENTS.ReadContent(scanner, out bScanEndTag);
			}
		}
		
		internal unsafe static DIAGNOSTIC_RESPONSE_ON_EVENTEVENTS ReadContent(XmlScanner_0 s, out bool bScanEndTag) {
			DIAGNOSTIC_RESPONSE_ON_EVENTEVENTS result = new DIAGNOSTIC_RESPONSE_ON_EVENTEVENTS();
			bScanEndTag = true;
			// Reads the current UTF-16 unit at byte offset iCur * 2; on a match the cursor moves
			// past it and bScanEndTag stays true.
			if (*(ushort*)((byte*)s.pContent + s.iCur * 2UL) == 62) {
				s.iCur++;
			}
			else {
				bScanEndTag = s.CheckForAndSwallowStartTag_0();
			}
			// When the flag is false, no children are read and the result keeps a null list.
			if (bScanEndTag) {
				while (true) {
					s.SkipWhite_0();
					ARObjectBase choice = default(ARObjectBase);
					// Pushes the tag name onto s.Tags so an XmlScanException built from s.Tags can
					// report where scanning was; iDepth is popped again after each attempt.
					s.iDepth++;
					s.Tags[s.iDepth] = "DIAGNOSTIC-DATA-CHANGE-TRIGGER";
					s.EnsureCapa(32);
					// Each 8-byte block minus its constant is zero only when the block matches, so
					// OR-ing all differences gives zero only when every block matches. The
					// single-unit checks short-circuit the rest, and CheckForTag_0(31) confirms
					// the match before the cursor moves 31 units.
					if (*(ushort*)((byte*)s.pContent + s.iCur * 2UL) == 60 && *(ushort*)((byte*)s.pContent + (s.iCur + 13) * 2UL) == 65 && (*(long*)((byte*)s.pContent + (s.iCur + 1) * 2UL) - 19985002524115012L | *(long*)((byte*)s.pContent + (s.iCur + 5) * 2UL) - 23644254531158094L | *(long*)((byte*)s.pContent + (s.iCur + 9) * 2UL) - 19140491694243913L | *(long*)((byte*)s.pContent + (s.iCur + 13) * 2UL) - 12666653130358849L | *(long*)((byte*)s.pContent + (s.iCur + 17) * 2UL) - 21955327361024067L | *(long*)((byte*)s.pContent + (s.iCur + 21) * 2UL) - 23644091321745479L | *(long*)((byte*)s.pContent + (s.iCur + 25) * 2UL) - 19985028293918802L | (long)(*(uint*)((byte*)s.pContent + (s.iCur + 29) * 2UL) - 5374021)) == 0L && s.CheckForTag_0(31))
					{
						s.iCur += 31;
						if (choice != null) {
							throw new XmlScanException((ValreRex.Xml.Helper.Error)27, "DIAGNOSTIC-DATA-CHANGE-TRIGGER", s.Tags);
						}
						bool bDataEndTag;
						// dts__0 reads the child's content and reports through bDataEndTag whether
						// a separate closing element must still be consumed.
						choice = DIAGNOSTIC_DATA_CHANGE_TRIGGER.dts__0(s, out bDataEndTag);
						if (bDataEndTag) {
							s.EnsureCapa(33);
							// Matches the closing element over 32 units from the cursor; any
							// difference raises ScanMissingStartTagException_0.
							if (((long)(*(uint*)((byte*)s.pContent + s.iCur * 2UL) - 3080252U) | *(long*)((byte*)s.pContent + (s.iCur + 2) * 2UL) - 19985002524115012L | *(long*)((byte*)s.pContent + (s.iCur + 6) * 2UL) - 23644254531158094L | *(long*)((byte*)s.pContent + (s.iCur + 10) * 2UL) - 19140491694243913L | *(long*)((byte*)s.pContent + (s.iCur + 14) * 2UL) - 12666653130358849L | *(long*)((byte*)s.pContent + (s.iCur + 18) * 2UL) - 21955327361024067L | *(long*)((byte*)s.pContent + (s.iCur + 22) * 2UL) - 23644091321745479L | *(long*)((byte*)s.pContent + (s.iCur + 26) * 2UL) - 19985028293918802L | (long)(*(uint*)((byte*)s.pContent + (s.iCur + 30) * 2UL) - 5374021)) != 0L) {
								s.ScanMissingStartTagException_0("DIAGNOSTIC-DATA-CHANGE-TRIGGER");
							}
							s.iCur += 32;
							// After the 32 units, one more unit is taken if it matches; otherwise
							// CheckForAndSwallowEndTag_0 consumes the rest.
							if (*(ushort*)((byte*)s.pContent + s.iCur * 2UL) == 62) {
								s.iCur++;
							}
							else {
								s.CheckForAndSwallowEndTag_0();
							}
						}
					}
					s.iDepth--;
					// The DTC trigger is tried only when the data trigger did not match at this
					// position.
					if (choice == null) {
						s.iDepth++;
						s.Tags[s.iDepth] = "DIAGNOSTIC-DTC-CHANGE-TRIGGER";
						s.EnsureCapa(31);
						// Uses the same OR-of-differences check over 30 units, confirmed by
						// CheckForTag_0(30).
						if (*(ushort*)((byte*)s.pContent + s.iCur * 2UL) == 60 && *(ushort*)((byte*)s.pContent + (s.iCur + 13) * 2UL) == 84 && (*(long*)((byte*)s.pContent + (s.iCur + 1) * 2UL) - 19985002524115012L | *(long*)((byte*)s.pContent + (s.iCur + 5) * 2UL) - 23644254531158094L | *(long*)((byte*)s.pContent + (s.iCur + 9) * 2UL) - 19140491694243913L | *(long*)((byte*)s.pContent + (s.iCur + 13) * 2UL) - 18859016717533268L | *(long*)((byte*)s.pContent + (s.iCur + 17) * 2UL) - 19985058358165576L | *(long*)((byte*)s.pContent + (s.iCur + 21) * 2UL) - 23081308870475845L | *(long*)((byte*)s.pContent + (s.iCur + 25) * 2UL) - 19422078340366409L | (long)(unchecked((uint)(*(ushort*)((byte*)s.pContent + (s.iCur + 29) * 2UL) - 82)))) == 0L && s.CheckForTag_0(30))
						{
							s.iCur += 30;
							if (choice != null) {
								throw new XmlScanException((ValreRex.Xml.Helper.Error)27, "DIAGNOSTIC-DTC-CHANGE-TRIGGER", s.Tags);
							}
							bool bDtcEndTag;
							choice = DIAGNOSTIC_DTC_CHANGE_TRIGGER.dxg__0(s, out bDtcEndTag);
							if (bDtcEndTag) {
								s.EnsureCapa(32);
								// The closing check spans 31 units before the cursor moves on.
								if (((long)(*(uint*)((byte*)s.pContent + s.iCur * 2UL) - 3080252U) | *(long*)((byte*)s.pContent + (s.iCur + 2) * 2UL) - 19985002524115012L | *(long*)((byte*)s.pContent + (s.iCur + 6) * 2UL) - 23644254531158094L | *(long*)((byte*)s.pContent + (s.iCur + 10) * 2UL) - 19140491694243913L | *(long*)((byte*)s.pContent + (s.iCur + 14) * 2UL) - 18859016717533268L | *(long*)((byte*)s.pContent + (s.iCur + 18) * 2UL) - 19985058358165576L | *(long*)((byte*)s.pContent + (s.iCur + 22) * 2UL) - 23081308870475845L | *(long*)((byte*)s.pContent + (s.iCur + 26) * 2UL) - 19422078340366409L | (long)(unchecked((uint)(*(ushort*)((byte*)s.pContent + (s.iCur + 30) * 2UL) - 82)))) != 0L) {
									s.ScanMissingStartTagException_0("DIAGNOSTIC-DTC-CHANGE-TRIGGER");
								}
								s.iCur += 31;
								if (*(ushort*)((byte*)s.pContent + s.iCur * 2UL) == 62) {
									s.iCur++;
								}
								else {
									s.CheckForAndSwallowEndTag_0();
								}
							}
						}
						s.iDepth--;
					}
					// A position that matches neither child type ends the list.
					if (choice == null) {
						break;
					}
					// The list is created only when the first child is read, so a container with
					// no children leaves it null.
					if (result.m_Choice == null) {
						result.m_Choice = new List<ARObjectBase>();
					}
					result.m_Choice.Add(choice);
				}
				// Releases unused capacity once the list is complete.
				if (result.m_Choice != null) {
					result.m_Choice.TrimExcess();
				}
				s.SkipWhite_0();
			}
			else {
				s.SkipWhite_0();
			}
			return result;
		}
	}
}
