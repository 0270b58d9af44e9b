/*
 * Reads and writes an element holding a list of SHORT_NAME_FRAGMENT children. ToXml writes the
 * tag, every non-null fragment and the end tag, then a line break. ScanFromXml1349022618 reads one
 * fragment element after another on the shared scanner, parsing each with
 * SHORT_NAME_FRAGMENT.ScanFromXml1722157658, until one fails to match.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class SERVICE_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS {
protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
	get { return m_SHORT_NAME_FRAGMENT;}
	set { m_SHORT_NAME_FRAGMENT = value;}
}
public void ToXml (XmlStreamWriter sbXml, string sTag) {
	ToXml1720340871(sbXml, sTag);
	sbXml.Append('\r', '\n');
}
internal void ToXml1720340871 (XmlStreamWriter sbXml, string sTag) {
	int nNeedLength = 5 + sTag.Length;
	sbXml.Preserve((uint) nNeedLength);
	sbXml.Append('<');
	sbXml.Append(sTag);
	sbXml.Append('>', '\r', '\n');
	if (m_SHORT_NAME_FRAGMENT != null) {
		foreach (var item in m_SHORT_NAME_FRAGMENT) {
			// Null entries are skipped, so they do not survive a write and read back.
			if (item == null) continue; item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
		}
	}
	sbXml.AppendEnd(sTag);
}
// \brief Deserializes the object from XML
// \param sXml XML encoded string 
public static SERVICE_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS FromXml (string sXml) {
	// The scanner is disposed after parsing, and the end-tag flag is dropped.
	using(XmlScanner sc = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) { bool bConsumed; return ScanFromXml1349022618(sc, out bConsumed); }
}
internal unsafe static SERVICE_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS ScanFromXml1349022618 (XmlScanner s, out bool bScanEndTag) {
	#region parse tag 'SERVICE-SW-COMPONENT-TYPE'
	#line 49 "S:/ToolBox/src/ASLL/Service/Service.com.toolbox"
	var s_ = new SERVICE_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS();
	{
		#region-
		bScanEndTag = true;
		if (s.__Char(s.Pos) == '>') { s.Pos++; }
		else { bScanEndTag = s.__ScanForEndTag(); }
		if (bScanEndTag) {
			#region-
			// Pushed once for the whole loop, because every child has the same tag name; it is
			// popped after the loop.
			s.Level++; s.Tags[s.Level] = "SHORT-NAME-FRAGMENT";
			for (;;) {
				s.__DoExtentionCallback(); s.__Reserve(21);
				// Breaks at the first position that fails this fixed compare or __MatchSet(20),
				// leaving Pos untouched so the caller still sees what follows.
				if (s.__UInt16(s.Pos + 0) != '<' || s.__UInt16(s.Pos + 1) != 'S' || s.__UInt64(s.Pos + 1) - 23081287397408851L != 0 || s.__UInt64(s.Pos + 5) - 18296208496590932L != 0 || s.__UInt64(s.Pos + 9) - 19703441647796301L != 0 || s.__UInt64(s.Pos + 13) - 21673878153658450L != 0 || s.__UInt32(s.Pos + 17) - 5111877 != 0 || s.__UInt16(s.Pos + 19) - 84 != 0 || !s.__MatchSet(20)) break;
				s.Pos+=20;
				// Created only when a fragment is found, so an empty element parses to a null
				// list.
				if ((s_.m_SHORT_NAME_FRAGMENT) == null) { (s_.m_SHORT_NAME_FRAGMENT) = new List<SHORT_NAME_FRAGMENT>(); }
				bool bSubscan;
				(s_.m_SHORT_NAME_FRAGMENT).Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanFromXml1722157658(s, out bSubscan));
				// The child had a body, so its closing tag must come next; a mismatch is passed to
				// __ScanMissedNode before Pos moves forward 21.
				if (bSubscan) {
					s.__Reserve(22);
					if (s.__UInt32(s.Pos + 0) - 3080252 != 0 || s.__UInt64(s.Pos + 2) - 23081287397408851L != 0 || s.__UInt64(s.Pos + 6) - 18296208496590932L != 0 || s.__UInt64(s.Pos + 10) - 19703441647796301L != 0 || s.__UInt64(s.Pos + 14) - 21673878153658450L != 0 || s.__UInt32(s.Pos + 18) - 5111877 != 0 || s.__UInt16(s.Pos + 20) - 84 != 0) s.__ScanMissedNode("SHORT-NAME-FRAGMENT");
					s.Pos += 21;
					if (s.__Char(s.Pos) == '>') { s.Pos++; }
					else { s.__ScanEndTag(); }
				}
			}
			// Drops spare list capacity once parsing is done.
			if (s_.m_SHORT_NAME_FRAGMENT != null) { s_.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
			s.Level--;
			s.__DoExtentionCallback();
			#endregion-
		}
		else { s.__DoExtentionCallback(); }
		#endregion-
	}
	#endregion-
	return s_;
}
}
}
