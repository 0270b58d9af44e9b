/*
 * Writes and reads an XML element whose content is a list of SHORT_NAME_FRAGMENT children. ToXml
 * writes the opening tag, each non-null child and the closing tag. FromXml wraps the string in a
 * scanner and passes it to DoFromXml, which reads children until the next element no longer
 * matches. Both public entry points call GlobalInit.DoInit first.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAG_EVENT_DEBOUNCE_MONITOR_INTERNALSHORT_NAME_FRAGMENTS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class DIAG_EVENT_DEBOUNCE_MONITOR_INTERNALSHORT_NAME_FRAGMENTS
{
/// <summary>
/// Stays null until a child is parsed or a list is assigned; null and empty both write no children.
/// </summary>
protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
{
get { return m_SHORT_NAME_FRAGMENT; }
set { m_SHORT_NAME_FRAGMENT = value; }
}
public void ToXml(XmlStreamWriter sbXml, string sTag)
{
GlobalInit.DoInit();
DoToXml(sbXml, sTag);
sbXml.Append('\r', '\n');
}

internal void DoToXml (XmlStreamWriter sbXml, string sTag)
{
		// Reserves 5 characters plus the tag length, e.g. 25 for a 20-character tag.
		var ___param =  5 + sTag.Length; sbXml.Reserve((UInt32)___param);
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');
		// Null items are skipped, so the output can hold fewer children than the list.
		if (m_SHORT_NAME_FRAGMENT != null)
			foreach (var item_ in m_SHORT_NAME_FRAGMENT)
				if (item_ != null)
					item_.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
		sbXml.CloseTag(sTag);
}

public static ValreRex.ASLL.DIAG_EVENT_DEBOUNCE_MONITOR_INTERNALSHORT_NAME_FRAGMENTS FromXml(string sXml)
{
		GlobalInit.DoInit();
		using (var scanner = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
		return DoFromXml(scanner, out var bScanEndTag_);
}
internal static unsafe ValreRex.ASLL.DIAG_EVENT_DEBOUNCE_MONITOR_INTERNALSHORT_NAME_FRAGMENTS DoFromXml (XmlStreamReader s, out Boolean bScanEndTag)
{
		ValreRex.ASLL.DIAG_EVENT_DEBOUNCE_MONITOR_INTERNALSHORT_NAME_FRAGMENTS self = new DIAG_EVENT_DEBOUNCE_MONITOR_INTERNALSHORT_NAME_FRAGMENTS();
	bScanEndTag = true;
	// ix counts UTF-16 characters, hence the 2-byte stride. A bare '>' means no attributes;
	// otherwise ScanAttribsAndGt's result decides whether children are scanned.
	if (*(UInt16*)((Byte*)s.sBuf + 2UL * s.ix) == '>') s.ix++;
	else bScanEndTag = s.ScanAttribsAndGt();
	if (bScanEndTag)
	{
		// Pushes onto the scanner's tag stack; the nTags-- below pops it, so both must stay
		// paired.
		s.nTags++; s.stack[s.nTags] = "SHORT-NAME-FRAGMENT";
		while (true)
		{
			s.SkipWhiteSpaces();
			s.Reserve(21);
			// Each wide read minus a fixed constant is ORed in, so the result is zero only when
			// every chunk matches; any mismatch ends the loop.
			if (*(UInt16*)((Byte*)s.sBuf + s.ix * 2UL) == '<'
			&& *(UInt16*)((Byte*)s.sBuf + (s.ix+1) * 2UL) == 'S'
			&& (*(Int64*)((Byte*)s.sBuf + (s.ix+1) * 2UL) - 0x0052004F00480053L
			  | *(Int64*)((Byte*)s.sBuf + (s.ix+5) * 2UL) - 0x0041004E002D0054L
			  | *(Int64*)((Byte*)s.sBuf + (s.ix+9) * 2UL) - 0x0046002D0045004DL
			  | *(Int64*)((Byte*)s.sBuf + (s.ix+13) * 2UL) - 0x004D004700410052L
			  | *(UInt32*)((Byte*)s.sBuf + (s.ix+17) * 2UL) - 0x4e0045L
			  | *(UInt16*)((Byte*)s.sBuf + (s.ix+19) * 2UL) - 0x54) == 0
			&& s.HasMinLen(20))
			{
				// Steps past the matched characters so the child parser starts at its attributes.
				s.ix += 20;
				if (self.m_SHORT_NAME_FRAGMENT == null) self.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
				var item_ = ValreRex.ASLL.SHORT_NAME_FRAGMENT.DoFromXml(s, out var bScanEnd_);
				self.m_SHORT_NAME_FRAGMENT.Add(item_);
				if (bScanEnd_)
				{
					 // Reserve buffers enough characters for the unchecked reads of the closing
					 // tag that follow.
					 s.Reserve (22);
					 if ((*(UInt32*)((Byte*)s.sBuf + s.ix * 2UL) - 0x2f003cL
					| *(Int64*)((Byte*)s.sBuf + (s.ix+2) * 2UL) - 0x0052004F00480053L
					| *(Int64*)((Byte*)s.sBuf + (s.ix+6) * 2UL) - 0x0041004E002D0054L
					| *(Int64*)((Byte*)s.sBuf + (s.ix+10) * 2UL) - 0x0046002D0045004DL
					| *(Int64*)((Byte*)s.sBuf + (s.ix+14) * 2UL) - 0x004D004700410052L
					| *(UInt32*)((Byte*)s.sBuf + (s.ix+18) * 2UL) - 0x4e0045L
					| *(UInt16*)((Byte*)s.sBuf + (s.ix+20) * 2UL) - 0x54) != 0)
					s.ExpectedStartTagException("SHORT-NAME-FRAGMENT");
					 s.ix+=21;
					if (*(UInt16*)((Byte*)s.sBuf + 2UL * s.ix) == '>') s.ix++;
					else s.ScanException();
				}
			}
			else break;
		}
		// Shrinks capacity to the final count.
		if (self.m_SHORT_NAME_FRAGMENT != null) self.m_SHORT_NAME_FRAGMENT.TrimExcess();
		s.nTags--;
				s.SkipWhiteSpaces();
	}
	else s.SkipWhiteSpaces();
		return self;
}
}
}
