/*
 * Serializes and parses an XML element whose text content is held in Value and whose attributes
 * come from DEST plus the optional S, T, BASE, BLUEPRINT-VALUE and INDEX fields, which are not
 * declared in this class. ToXml and FromXml check the license and then delegate to WriteXmlBody
 * and ReadXml. ReadXml scans attributes in any order, rejects a repeated known attribute, skips
 * unknown ones and requires DEST. It then reads the element text and leaves the scanner positioned
 * for the caller to consume the end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_SWC_INTERNAL_BEHAVIORRUNNABLE_REF;
using System; 
using ValreRex.Xml.Helper; 


using Licensing; 
namespace ValreRex.ASLL; 
public class TD_EVENT_SWC_INTERNAL_BEHAVIORRUNNABLE_REF : ARRefBase 
{ 
 protected RUNNABLE_ENTITY__SUBTYPES_ENUM m_DEST; 
 protected string m_Value; 
 public RUNNABLE_ENTITY__SUBTYPES_ENUM DEST 
 { 
 	get { return m_DEST; } 
 	set { m_DEST = value; } 
 } 
 public string Value 
 { 
 	get { return m_Value; } 
 	set { m_Value = value; } 
 } 
 public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) 
 { 
 	LicenseGuard.Check(); 
 	WriteXmlBody(sbXml, sTag, sType); 
 	sbXml.Append((char)13, (char)10); 
 } 
 internal void WriteXmlBody(XmlStreamWriter sbXml, string sTag, string sType) 
 { 
 	// Reserves buffer space up front; each optional attribute only adds to the estimate when its
 	// field is non-null, matching the conditional writes below.
 	int num = 5 + sTag.Length + 8 + 15 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 42 + 12; 
 	sbXml.EnsureCapacity((uint)num); 
 	sbXml.Append('<'); 
 	sbXml.Append(sTag); 
 	// The xsi:type attribute is written only when the caller expects a different type name than
 	// this element's own.
 	if (sType != "TD-EVENT-SWC-INTERNAL-BEHAVIORRUNNABLE-REF") 
 	{ 
 		sbXml.Append(" xsi:type=\"TD-EVENT-SWC-INTERNAL-BEHAVIORRUNNABLE-REF\""); 
 	} 
 	sbXml.Append(" DEST=\""); 
 	if ((int)m_DEST < 1) 
 	{ 
 		sbXml.AppendRaw(EnumNames.RunnableEntitySubtypes[(int)m_DEST]); 
 	} 
 	sbXml.Append('"'); 
 	// Optional attributes are omitted entirely when null; present values are escaped, so an empty
 	// string still produces an empty attribute.
 	if (m_S != null) 
 	{ 
 		sbXml.Append(" S=\""); 
 		sbXml.AppendEscaped(m_S); 
 		sbXml.Append('"'); 
 	} 
 	if (m_T != null) 
 	{ 
 		sbXml.Append(" T=\""); 
 		sbXml.AppendEscaped(m_T); 
 		sbXml.Append('"'); 
 	} 
 	if (m_BASE != null) 
 	{ 
 		sbXml.Append(" BASE=\""); 
 		sbXml.AppendEscaped(m_BASE); 
 		sbXml.Append('"'); 
 	} 
 	if (m_BLUEPRINT_VALUE != null) 
 	{ 
 		sbXml.Append(" BLUEPRINT-VALUE=\""); 
 		sbXml.AppendEscaped(m_BLUEPRINT_VALUE); 
 		sbXml.Append('"'); 
 	} 
 	if (m_INDEX != null) 
 	{ 
 		sbXml.Append(" INDEX=\""); 
 		sbXml.AppendEscaped(m_INDEX); 
 		sbXml.Append('"'); 
 	} 
 	sbXml.Append('>'); 
 	// A null Value produces an empty element, "<tag ...></tag>".
 	if (m_Value != null) 
 	{ 
 		sbXml.AppendEscaped(m_Value); 
 	} 
 	sbXml.AppendEndTag(sTag); 
 } 
 public static TD_EVENT_SWC_INTERNAL_BEHAVIORRUNNABLE_REF FromXml(string sXml) 
 { 
 	LicenseGuard.Check(); 
 	using XmlScanner scanner = new XmlScanner(sXml, "RUNNABLE-REF", false); 
 	bool bScanEndTag; 
 	return ReadXml(scanner, out bScanEndTag); 
 } 
 internal static TD_EVENT_SWC_INTERNAL_BEHAVIORRUNNABLE_REF ReadXml(XmlScanner s, out bool bScanEndTag) 
 { 
 	TD_EVENT_SWC_INTERNAL_BEHAVIORRUNNABLE_REF result = new TD_EVENT_SWC_INTERNAL_BEHAVIORRUNNABLE_REF(); 
 	bool hasDest = false; 
 	bool hasS = false; 
 	bool hasT = false; 
 	bool hasBase = false; 
 	bool hasBlueprintValue = false; 
 	bool hasIndex = false; 
 	// Each pass either consumes one known attribute, skips one unknown attribute, or stops at the
 	// end of the start tag.
 	while (true) 
 	{ 
 		s.SkipWhitespace(); 
 		// 16 is the length of "BLUEPRINT-VALUE=", the longest text compared below, so every
 		// Matches call stays inside the available buffer.
 		s.EnsureAvailable(16); 
 		s.CurrentAttribute = "DEST"; 
 		// Names are matched together with '=', so "DEST =" with a space does not match and is
 		// skipped as an unknown attribute.
 		if (Matches(s, "DEST=")) 
 		{ 
 			s.Position += 5; 
 			// A second DEST in the same start tag throws instead of overwriting the first value;
 			// the other attributes follow the same rule.
 			if (hasDest) 
 			{ 
 				throw new XmlScanException(Error.ALRS, "DEST", s.Location); 
 			} 
 			result.m_DEST = (RUNNABLE_ENTITY__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumNames.RunnableEntitySubtypes); 
 			hasDest = true; 
 		} 
 		else 
 		{ 
 			s.CurrentAttribute = "S"; 
 			if (Matches(s, "S=")) 
 			{ 
 				s.Position += 2; 
 				if (hasS) 
 				{ 
 					throw new XmlScanException(Error.ALRS, "S", s.Location); 
 				} 
 				result.m_S = s.ReadStringAttribute(); 
 				hasS = true; 
 			} 
 			else 
 			{ 
 				s.CurrentAttribute = "T"; 
 				if (Matches(s, "T=")) 
 				{ 
 					s.Position += 2; 
 					if (hasT) 
 					{ 
 						throw new XmlScanException(Error.ALRS, "T", s.Location); 
 					} 
 					result.m_T = s.ReadStringAttribute(); 
 					hasT = true; 
 				} 
 				else 
 				{ 
 					s.CurrentAttribute = "BASE"; 
 					if (Matches(s, "BASE=")) 
 					{ 
 						s.Position += 5; 
 						if (hasBase) 
 						{ 
 							throw new XmlScanException(Error.ALRS, "BASE", s.Location); 
 						} 
 						result.m_BASE = s.ReadStringAttribute(); 
 						hasBase = true; 
 					} 
 					else 
 					{ 
 						s.CurrentAttribute = "BLUEPRINT-VALUE"; 
 						if (Matches(s, "BLUEPRINT-VALUE=")) 
 						{ 
 							s.Position += 16; 
 							if (hasBlueprintValue) 
 							{ 
 								throw new XmlScanException(Error.ALRS, "BLUEPRINT-VALUE", s.Location); 
 							} 
 							result.m_BLUEPRINT_VALUE = s.ReadStringAttribute(); 
 							hasBlueprintValue = true; 
 						} 
 						else 
 						{ 
 							s.CurrentAttribute = "INDEX"; 
 							if (Matches(s, "INDEX=")) 
 							{ 
 								s.Position += 6; 
 								if (hasIndex) 
 								{ 
 									throw new XmlScanException(Error.ALRS, "INDEX", s.Location); 
 								} 
 								result.m_INDEX = s.ReadStringAttribute(); 
 								hasIndex = true; 
 							} 
 							else 
 							{ 
 								// Both '>' and "/>" end the attribute list; any other unmatched
 								// text, such as an xmlns declaration, is skipped as one attribute.
 								if (CharAt(s, 0) == '>' || (CharAt(s, 0) == '/' && CharAt(s, 1) == '>')) 
 								{ 
 									break; 
 								} 
 								s.SkipAttribute(); 
 							} 
 						} 
 					} 
 				} 
 			} 
 		} 
 	} 
 	s.CurrentAttribute = null; 
 	// DEST is the only attribute whose absence is an error.
 	if (!hasDest) 
 	{ 
 		throw new XmlScanException(Error.MERM, "TD-EVENT-SWC-INTERNAL-BEHAVIORRUNNABLE-REF", s.Location); 
 	} 
 	bScanEndTag = true; 
 	// A plain '>' means text content and an end tag follow; otherwise FinishTextStartTag decides
 	// whether any text is read.
 	if (CharAt(s, 0) == '>') 
 	{ 
 		s.Position++; 
 	} 
 	else 
 	{ 
 		bScanEndTag = s.FinishTextStartTag(); 
 	} 
 	if (bScanEndTag) 
 	{ 
 		string value = s.ReadText(); 
 		// Value joins the first text chunk with any remaining text before the end tag.
 		result.m_Value = string.Concat(value, s.ReadRemainingText()); 
 		s.SkipWhitespace(); 
 	} 
 	else 
 	{ 
 		s.SkipWhitespace(); 
 	} 
 	return result; 
 } 
 /// <summary>
 /// Reads without bounds checks, so callers first call EnsureAvailable for the full span they
 /// inspect.
 /// </summary>
 private static unsafe char CharAt(XmlScanner s, uint offset) 
 { 
 	return *((char*)s.Buffer + s.Position + offset); 
 } 
 private static bool Matches(XmlScanner s, string text) 
 { 
 	for (int i = 0; i < text.Length; i++) 
 	{ 
 		if (CharAt(s, (uint)i) != text[i]) 
 		{ 
 			return false; 
 		} 
 	} 
 	return true; 
 } 
} 
