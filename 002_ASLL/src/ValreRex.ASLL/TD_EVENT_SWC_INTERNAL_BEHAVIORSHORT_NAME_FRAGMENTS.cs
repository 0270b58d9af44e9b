/*
 * Serializes and parses a wrapper element that holds a list of SHORT-NAME-FRAGMENT child elements
 * and has no attributes of its own. WriteXmlBody emits the wrapper start tag and then has each
 * non-null item write itself. ReadXml raises the scanner depth, registers the expected child tag,
 * reads consecutive child elements and consumes each child's end tag, then restores the depth. The
 * wrapper's own end tag is left for the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS;
using System; 
using System.Collections.Generic; 
using ValreRex.Xml.Helper; 

using Licensing; 
namespace ValreRex.ASLL; 
public class TD_EVENT_SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS 
{ 
 protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT; 
 public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT 
 { 
 	get { return m_SHORT_NAME_FRAGMENT; } 
 	set { m_SHORT_NAME_FRAGMENT = value; } 
 } 
 public void ToXml(XmlStreamWriter sbXml, string sTag) 
 { 
 	LicenseGuard.Check(); 
 	WriteXmlBody(sbXml, sTag); 
 	sbXml.Append((char)13, (char)10); 
 } 
 internal void WriteXmlBody(XmlStreamWriter sbXml, string sTag) 
 { 
 	int num = 5 + sTag.Length; 
 	sbXml.EnsureCapacity((uint)num); 
 	sbXml.Append('<'); 
 	sbXml.Append(sTag); 
 	// A null list, or one with only null items, still produces an empty wrapper with a line break
 	// inside.
 	sbXml.Append('>', '\r', '\n'); 
 	if (m_SHORT_NAME_FRAGMENT != null) 
 	{ 
 		foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT) 
 		{ 
 			if (item != null) 
 			{ 
 				item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); 
 			} 
 		} 
 	} 
 	sbXml.AppendEndTag(sTag); 
 } 
 public static TD_EVENT_SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS FromXml(string sXml) 
 { 
 	LicenseGuard.Check(); 
 	using XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false); 
 	bool bScanEndTag; 
 	return ReadXml(scanner, out bScanEndTag); 
 } 
 internal static TD_EVENT_SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag) 
 { 
 	TD_EVENT_SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS result = new TD_EVENT_SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS(); 
 	bScanEndTag = true; 
 	// Attributes on the wrapper are not read; FinishStartTag handles the rest of the start tag.
 	if (CharAt(s, 0) == '>') 
 	{ 
 		s.Position++; 
 	} 
 	else 
 	{ 
 		bScanEndTag = s.FinishStartTag(); 
 	} 
 	if (bScanEndTag) 
 	{ 
 		s.Depth++; 
 		s.ExpectedTags[s.Depth] = "SHORT-NAME-FRAGMENT"; 
 		while (true) 
 		{ 
 			s.SkipWhitespace(); 
 			// 21 covers the 20 characters of "<SHORT-NAME-FRAGMENT" plus the one character tested
 			// by IsTagNameEnd, so "<SHORT-NAME-FRAGMENTS" does not count as a child.
 			s.EnsureAvailable(21); 
 			if (!Matches(s, "<SHORT-NAME-FRAGMENT") || !s.IsTagNameEnd(20u)) 
 			{ 
 				break; 
 			} 
 			s.Position += 20; 
 			// The list is created on the first child only, so a wrapper with no children leaves
 			// the property null.
 			if (result.m_SHORT_NAME_FRAGMENT == null) 
 			{ 
 				result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); 
 			} 
 			bool bScanEndTag2; 
 			result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bScanEndTag2)); 
 			if (bScanEndTag2) 
 			{ 
 				// 22 covers the 21 characters of "</SHORT-NAME-FRAGMENT" plus the '>' tested
 				// afterwards; SkipToTagEnd handles anything else before the closing '>'.
 				s.EnsureAvailable(22); 
 				if (!Matches(s, "</SHORT-NAME-FRAGMENT")) 
 				{ 
 					s.ReportEndTagMismatch("SHORT-NAME-FRAGMENT"); 
 				} 
 				s.Position += 21; 
 				if (CharAt(s, 0) == '>') 
 				{ 
 					s.Position++; 
 				} 
 				else 
 				{ 
 					s.SkipToTagEnd(); 
 				} 
 			} 
 		} 
 		if (result.m_SHORT_NAME_FRAGMENT != null) 
 		{ 
 			// The list is trimmed once reading finishes.
 			result.m_SHORT_NAME_FRAGMENT.TrimExcess(); 
 		} 
 		// Depth is lowered again only after every child has been read, matching the increment
 		// above.
 		s.Depth--; 
 		s.SkipWhitespace(); 
 	} 
 	else 
 	{ 
 		s.SkipWhitespace(); 
 	} 
 	return result; 
 } 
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
