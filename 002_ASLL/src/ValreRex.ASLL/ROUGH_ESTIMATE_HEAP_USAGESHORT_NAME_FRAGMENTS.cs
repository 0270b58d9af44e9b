/*
 * Writes and parses an XML element whose only content is a sequence of SHORT-NAME-FRAGMENT
 * children, held in a nullable list. The public ToXml and FromXml call XmlRuntime.Enter, then hand
 * off to __ToXml and __FromXml, which share a writer or scanner so an enclosing element can call
 * them mid-stream.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROUGH_ESTIMATE_HEAP_USAGESHORT_NAME_FRAGMENTS;

using System;
using ValreRex;
using ValreRex.Xml.Helper;
using Xml.Helper;

namespace ValreRex.ASLL
{
#nullable enable
public partial class ROUGH_ESTIMATE_HEAP_USAGESHORT_NAME_FRAGMENTS
{
	protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT>? m_SHORT_NAME_FRAGMENT; // sequence

	public System.Collections.Generic.List<SHORT_NAME_FRAGMENT>? SHORT_NAME_FRAGMENT
	{
		get { return m_SHORT_NAME_FRAGMENT; }
		set { m_SHORT_NAME_FRAGMENT = value; }
	}

	public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string? sTag)
	{
		XmlRuntime.Enter();
		__ToXml(sbXml, sTag);
		sbXml.Append('\r', '\n');
	}

	internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string? sTag)
	{
		// sTag must not be null; room for the start tag and its line break is reserved before
		// appending.
		var __LEN = 5u + (uint)sTag!.Length;
		sbXml.Reserve(__LEN);
		sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n');
		// A null list yields an empty element, and null entries are skipped.
		if (m_SHORT_NAME_FRAGMENT != null) foreach (var fragment in m_SHORT_NAME_FRAGMENT) if (fragment != null) fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
		sbXml.AppendEndTag(sTag);
	}

	public static ROUGH_ESTIMATE_HEAP_USAGESHORT_NAME_FRAGMENTS? FromXml(string sXml)
	{
		XmlRuntime.Enter();
		using (var s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
			return __FromXml(s, out var _bScanEndTag);
	}

	internal static ROUGH_ESTIMATE_HEAP_USAGESHORT_NAME_FRAGMENTS __FromXml(XmlScan s, out bool bScanEndTag)
	{
		var result = new ROUGH_ESTIMATE_HEAP_USAGESHORT_NAME_FRAGMENTS();
		bScanEndTag = true;
		// A '>' directly after the name needs no further scanning; otherwise, when ScanStartTagEnd
		// returns false, no children or end tag are read.
		if (CharAt(s, 0) == '>') ++s.Position; else bScanEndTag = s.ScanStartTagEnd();
		if (bScanEndTag)
		{
			s.TagDepth++;
			s.TagStack[s.TagDepth] = "SHORT-NAME-FRAGMENT";
			for (;;)
			{
				s.SkipWhitespace();
				s.Reserve(21);
				// Reserving 21 chars covers the 20-char name plus one for the name-end check; any
				// other tag ends the loop and is left for the caller.
				if (!(Matches(s, 0, "<SHORT-NAME-FRAGMENT") && s.IsTagNameEnd(20u))) break;
				s.Position += 20u;
				if (result.m_SHORT_NAME_FRAGMENT == null) result.m_SHORT_NAME_FRAGMENT = new();
				result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(s, out var _b));

				// When the child reports an end tag, it is consumed here.
				if (_b)
				{
					s.Reserve(22);
					if (!Matches(s, 0, "</SHORT-NAME-FRAGMENT")) s.HandleScanTagFault("SHORT-NAME-FRAGMENT");
					s.Position += 21u;

					if (CharAt(s, 0) == '>') ++s.Position; else s.SkipToTagEnd();
				}
			}
			if (result.m_SHORT_NAME_FRAGMENT != null) result.m_SHORT_NAME_FRAGMENT.TrimExcess();

			s.TagDepth--;
			s.SkipWhitespace();
		} else s.SkipWhitespace();
		return result;
	}

	static unsafe char CharAt(XmlScan s, uint offset)
	{
		// Characters are UTF-16, two bytes each, read without bounds checks, so the earlier
		// Reserve calls matter.
		return *(char*)((nint)s.Buffer + (nint)((s.Position + offset) * 2ul));
	}

	static bool Matches(XmlScan s, uint offset, string text)
	{
		for (int i = 0; i < text.Length; i++)
			if (CharAt(s, offset + (uint)i) != text[i]) return false;
		return true;
	}
}
}
