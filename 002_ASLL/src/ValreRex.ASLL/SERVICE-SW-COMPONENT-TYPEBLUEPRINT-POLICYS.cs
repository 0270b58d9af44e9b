/*
 * Reads and writes an element that holds an ordered list of blueprint policy entries, where each
 * entry is one of three concrete types. ToXml writes the opening tag, each entry under its own
 * element name, and the closing tag, then adds a line break; ToXml1720340871 writes everything
 * except that trailing break. FromXml puts the string in a scanner and hands it to
 * ScanFromXml1349022618. That method keeps trying the three entry forms in a fixed order, appends
 * whichever matches, and stops at the first position where none does. Pos, Level and Tags on the
 * scanner are shared with the child parsers it calls, so each child call must leave Pos just after
 * its own element.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_SW_COMPONENT_TYPEBLUEPRINT_POLICYS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class SERVICE_SW_COMPONENT_TYPEBLUEPRINT_POLICYS {
/// <summary>
/// Typed as ARObjectBase, but ToXml writes only BLUEPRINT_POLICY_LIST,
/// BLUEPRINT_POLICY_NOT_MODIFIABLE and BLUEPRINT_POLICY_SINGLE items; other types and null items
/// are skipped without error.
/// </summary>
protected List<ARObjectBase> m_Choice;
public List<ARObjectBase> Choice {
	get { return m_Choice;}
	set { m_Choice = value;}
}
public void ToXml (XmlStreamWriter sbXml, string sTag) {
	ToXml1720340871(sbXml, sTag);
	sbXml.Append('\r', '\n');
}
internal void ToXml1720340871 (XmlStreamWriter sbXml, string sTag) {
	// The 5 extra characters cover the '<', the '>' and the CR LF written around the tag name.
	int nNeedLength = 5 + sTag.Length;
	sbXml.Preserve((uint) nNeedLength);
	sbXml.Append('<');
	sbXml.Append(sTag);
	sbXml.Append('>', '\r', '\n');
	// A null list still produces the opening and closing tags, with no entries between them.
	if (m_Choice != null) {
		foreach (var item in m_Choice) {
			// Each item is tested against all three types separately, so an item matching none of
			// them writes nothing.
			var oBLUEPRINT_POLICY_LIST = item as BLUEPRINT_POLICY_LIST;
			if (oBLUEPRINT_POLICY_LIST != null) {
				oBLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
			}
			var oBLUEPRINT_POLICY_NOT_MODIFIABLE = item as BLUEPRINT_POLICY_NOT_MODIFIABLE;
			if (oBLUEPRINT_POLICY_NOT_MODIFIABLE != null) {
				oBLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
			}
			var oBLUEPRINT_POLICY_SINGLE = item as BLUEPRINT_POLICY_SINGLE;
			if (oBLUEPRINT_POLICY_SINGLE != null) {
				oBLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
			}
		}
	}
	sbXml.AppendEnd(sTag);
}
// \brief Deserializes the object from XML
// \param sXml XML encoded string 
public static SERVICE_SW_COMPONENT_TYPEBLUEPRINT_POLICYS FromXml (string sXml) {
	// The scanner is disposed once parsing ends, and the flag saying whether an end tag was
	// consumed is dropped.
	using(XmlScanner sc = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false)) { bool bConsumed; return ScanFromXml1349022618(sc, out bConsumed); }
}
internal unsafe static SERVICE_SW_COMPONENT_TYPEBLUEPRINT_POLICYS ScanFromXml1349022618 (XmlScanner s, out bool bScanEndTag) {
	#region parse tag 'SERVICE-SW-COMPONENT-TYPE'
	#line 49 "S:/ToolBox/src/ASLL/Service/Service.com.toolbox"
	var s_ = new SERVICE_SW_COMPONENT_TYPEBLUEPRINT_POLICYS();
	{
		#region-
		bScanEndTag = true;
		// If '>' follows at once, the start tag is plain and a body comes next; otherwise
		// __ScanForEndTag decides, and a false result skips the body and returns an object whose
		// list is null.
		if (s.__Char(s.Pos) == '>') { s.Pos++; }
		else { bScanEndTag = s.__ScanForEndTag(); }
		if (bScanEndTag) {
			#region-
			for (;;) {
				#region-
				s.__DoExtentionCallback();
				#region |
				#line 18 "S:/ToolBox/src/ASLL/Service/Service.com.toolbox"
				// Reset on every pass; once one alternative sets it, the later alternatives are
				// skipped.
				ARObjectBase oChoice = null;
				#region- parse 'BLUEPRINT-POLICY-LIST'
				#line 49 "S:/ToolBox/src/ASLL/Service/Service.com.toolbox"
				// Level is pushed so that Tags names the element being tried, and it is popped
				// below whether or not the element matched.
				s.Level++; s.Tags[s.Level] = "BLUEPRINT-POLICY-LIST";
				s.__Reserve(23);
				// __Reserve(23) first makes sure enough characters are buffered for this fixed
				// compare at Pos and for __MatchSet at offset 22.
				if (s.__UInt16(s.Pos + 0) == '<' && s.__UInt16(s.Pos + 18) == 'L' && s.__UInt64(s.Pos + 1) - 19422138470236226L == 0 && s.__UInt64(s.Pos + 5) - 21955361721417808L == 0 && s.__UInt64(s.Pos + 9) - 22236866760474708L == 0 && s.__UInt64(s.Pos + 13) - 25051560694841420L == 0 && s.__UInt64(s.Pos + 17) - 23362736604577837L == 0 && s.__UInt16(s.Pos + 21) - 84 == 0 && s.__MatchSet(22)) {
					s.Pos+=22;
					if ((oChoice) != null) { throw new XmlScanException(Error.SecondMatchInChoice, "BLUEPRINT-POLICY-LIST", s.PeakText(64)); }
					bool _bSubscan;
					oChoice = BLUEPRINT_POLICY_LIST.ScanFromXml959810215(s, out _bSubscan);
					// True means the child had a body, so its closing tag must come next; if it
					// does not match, __ScanMissedNode is called and Pos still moves forward 23.
					if (_bSubscan) {
						s.__Reserve(24);
						if (s.__UInt32(s.Pos + 0) - 3080252 != 0 || s.__UInt64(s.Pos + 2) - 19422138470236226L != 0 || s.__UInt64(s.Pos + 6) - 21955361721417808L != 0 || s.__UInt64(s.Pos + 10) - 22236866760474708L != 0 || s.__UInt64(s.Pos + 14) - 25051560694841420L != 0 || s.__UInt64(s.Pos + 18) - 23362736604577837L != 0 || s.__UInt16(s.Pos + 22) - 84 != 0) s.__ScanMissedNode("BLUEPRINT-POLICY-LIST");
						s.Pos += 23;
						if (s.__Char(s.Pos) == '>') { s.Pos++; }
						else { s.__ScanEndTag(); }
					}
				}
				s.Level--;
			
				#endregion-
				// Tried only when the earlier alternative failed, so the order of these blocks
				// sets which type wins.
				if ((oChoice) == null) {
					#region- parse 'BLUEPRINT-POLICY-NOT-MODIFIABLE'
					#line 49 "S:/ToolBox/src/ASLL/Service/Service.com.toolbox"
					s.Level++; s.Tags[s.Level] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
					s.__Reserve(33);
					if (s.__UInt16(s.Pos + 0) == '<' && s.__UInt16(s.Pos + 18) == 'N' && s.__UInt64(s.Pos + 1) - 19422138470236226L == 0 && s.__UInt64(s.Pos + 5) - 21955361721417808L == 0 && s.__UInt64(s.Pos + 9) - 22236866760474708L == 0 && s.__UInt64(s.Pos + 13) - 25051560694841420L == 0 && s.__UInt64(s.Pos + 17) - 23644237351223341L == 0 && s.__UInt64(s.Pos + 21) - 19140637723787309L == 0 && s.__UInt64(s.Pos + 25) - 18296187023392841L == 0 && s.__UInt32(s.Pos + 29) - 4980802 == 0 && s.__UInt16(s.Pos + 31) - 69 == 0 && s.__MatchSet(32)) {
						s.Pos+=32;
						if ((oChoice) != null) { throw new XmlScanException(Error.SecondMatchInChoice, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.PeakText(64)); }
						bool _bSubscan;
						oChoice = BLUEPRINT_POLICY_NOT_MODIFIABLE.ScanFromXml1355667417(s, out _bSubscan);
						if (_bSubscan) {
							s.__Reserve(34);
							if (s.__UInt32(s.Pos + 0) - 3080252 != 0 || s.__UInt64(s.Pos + 2) - 19422138470236226L != 0 || s.__UInt64(s.Pos + 6) - 21955361721417808L != 0 || s.__UInt64(s.Pos + 10) - 22236866760474708L != 0 || s.__UInt64(s.Pos + 14) - 25051560694841420L != 0 || s.__UInt64(s.Pos + 18) - 23644237351223341L != 0 || s.__UInt64(s.Pos + 22) - 19140637723787309L != 0 || s.__UInt64(s.Pos + 26) - 18296187023392841L != 0 || s.__UInt32(s.Pos + 30) - 4980802 != 0 || s.__UInt16(s.Pos + 32) - 69 != 0) s.__ScanMissedNode("BLUEPRINT-POLICY-NOT-MODIFIABLE");
							s.Pos += 33;
							if (s.__Char(s.Pos) == '>') { s.Pos++; }
							else { s.__ScanEndTag(); }
						}
					}
					s.Level--;
				
					#endregion-
				}
			
				#endregion
				if ((oChoice) == null) {
					#region- parse 'BLUEPRINT-POLICY-SINGLE'
					#line 49 "S:/ToolBox/src/ASLL/Service/Service.com.toolbox"
					s.Level++; s.Tags[s.Level] = "BLUEPRINT-POLICY-SINGLE";
					s.__Reserve(25);
					if (s.__UInt16(s.Pos + 0) == '<' && s.__UInt16(s.Pos + 18) == 'S' && s.__UInt64(s.Pos + 1) - 19422138470236226L == 0 && s.__UInt64(s.Pos + 5) - 21955361721417808L == 0 && s.__UInt64(s.Pos + 9) - 22236866760474708L == 0 && s.__UInt64(s.Pos + 13) - 25051560694841420L == 0 && s.__UInt64(s.Pos + 17) - 21955361721483309L == 0 && s.__UInt32(s.Pos + 21) - 4980807 == 0 && s.__UInt16(s.Pos + 23) - 69 == 0 && s.__MatchSet(24)) {
						s.Pos+=24;
						if ((oChoice) != null) { throw new XmlScanException(Error.SecondMatchInChoice, "BLUEPRINT-POLICY-SINGLE", s.PeakText(64)); }
						bool _bSubscan;
						oChoice = BLUEPRINT_POLICY_SINGLE.ScanFromXml1356388622(s, out _bSubscan);
						if (_bSubscan) {
							s.__Reserve(26);
							if (s.__UInt32(s.Pos + 0) - 3080252 != 0 || s.__UInt64(s.Pos + 2) - 19422138470236226L != 0 || s.__UInt64(s.Pos + 6) - 21955361721417808L != 0 || s.__UInt64(s.Pos + 10) - 22236866760474708L != 0 || s.__UInt64(s.Pos + 14) - 25051560694841420L != 0 || s.__UInt64(s.Pos + 18) - 21955361721483309L != 0 || s.__UInt32(s.Pos + 22) - 4980807 != 0 || s.__UInt16(s.Pos + 24) - 69 != 0) s.__ScanMissedNode("BLUEPRINT-POLICY-SINGLE");
							s.Pos += 25;
							if (s.__Char(s.Pos) == '>') { s.Pos++; }
							else { s.__ScanEndTag(); }
						}
					}
					s.Level--;
				
					#endregion-
				}
			
				// No alternative matched, so the list is finished. For example, with two entries
				// followed by the closing tag, the loop runs three times, adds two items and
				// breaks on the third pass.
				if ((oChoice) == null) break;
				// The list is created only on the first match, so an empty body leaves it null,
				// the same state that ToXml writes as an empty element.
				if ((s_.m_Choice) == null) { (s_.m_Choice) = new List<ARObjectBase>(); }
				(s_.m_Choice).Add(oChoice);
				#endregion-
			}
			// Drops spare capacity now that no more entries will be added.
			if (s_.m_Choice != null) { s_.m_Choice.TrimExcess(); }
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
