/*
 * Converts an INIT-EVENT model element to and from XML text. ToXml writes the opening tag with the
 * S, T and UUID attributes, then each non-null child element in a fixed order, and then the
 * closing tag. FromXml_ reads the same attributes and then the children in that same order from a
 * shared XmlScanner, advancing its position uPos and updating its depth uLevel and its uAt and
 * auAt slots as it goes. Nested elements are handled by calling the child type's own ToXml or
 * FromXml_ with the tag name, so the write order and the read order must change together when a
 * field is added.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INIT_EVENT;
using System;

#pragma warning disable
#nullable enable

using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
public partial class INIT_EVENT : ARIdentifiable
{
	/// <summary>
	/// These five fields hold this element's own child elements, while m_S, m_T, m_UUID,
	/// m_SHORT_NAME and the other name and description fields used below are not declared in this
	/// part of the class. Each field stays null until set, and a null field is neither written by
	/// base_ToXml nor required by FromXml_.
	/// </summary>
	protected INIT_EVENTSHORT_NAME_FRAGMENTS? m_SHORT_NAME_FRAGMENTS;
	/// <summary>
	/// 
	/// Assoziation to a representation of how this init-event is activated.
	/// </summary>
	protected INIT_EVENTACTIVATION_REASON_REPRESENTATION_REF? m_ACTIVATION_REASON_REPRESENTATION_REF;
	/// <summary>
	/// 
	/// Attribute for the configuration of modes which disable the event chain.
	/// </summary>
	protected INIT_EVENTDISABLED_MODE_IREFS? m_DISABLED_MODE_IREFS;
	/// <summary>
	/// 
	/// Assoziation to an arbitrary event in the system. As soon as the associated event is triggered, this init-event will be triggered.
	/// </summary>
	protected INIT_EVENTSTART_ON_EVENT_REF? m_START_ON_EVENT_REF;
	/// <summary>
	/// 
	/// This represents a variation point in a "base" model element when variant handling is applied over a family of vehicles, e.g. a family of Hardware (ECU, BSW, Application Software)
	/// </summary>
	protected VARIATION_POINT? m_VARIATION_POINT;
	/// <summary>
	/// Each accessor reads or replaces its backing field directly with no checks, so assigning null
	/// removes that child from the next ToXml output.
	/// </summary>
	public INIT_EVENTSHORT_NAME_FRAGMENTS? SHORT_NAME_FRAGMENTS
	{
		get
		{
			return m_SHORT_NAME_FRAGMENTS;
		}

		set
		{
			m_SHORT_NAME_FRAGMENTS = value;
			
		}
	}
	/// <summary>
	/// 
	/// Assoziation to a representation of how this init-event is activated.
	/// </summary>
	public INIT_EVENTACTIVATION_REASON_REPRESENTATION_REF? ACTIVATION_REASON_REPRESENTATION_REF
	{
		get
		{
			return m_ACTIVATION_REASON_REPRESENTATION_REF;
		}

		set
		{
			m_ACTIVATION_REASON_REPRESENTATION_REF = value;
			
		}
	}
	/// <summary>
	/// 
	/// Attribute for the configuration of modes which disable the event chain.
	/// </summary>
	public INIT_EVENTDISABLED_MODE_IREFS? DISABLED_MODE_IREFS
	{
		get
		{
			return m_DISABLED_MODE_IREFS;
		}

		set
		{
			m_DISABLED_MODE_IREFS = value;
			
		}
	}
	/// <summary>
	/// 
	/// Assoziation to an arbitrary event in the system. As soon as the associated event is triggered, this init-event will be triggered.
	/// </summary>
	public INIT_EVENTSTART_ON_EVENT_REF? START_ON_EVENT_REF
	{
		get
		{
			return m_START_ON_EVENT_REF;
		}

		set
		{
			m_START_ON_EVENT_REF = value;
			
		}
	}
	/// <summary>
	/// 
	/// This represents a variation point in a "base" model element when variant handling is applied over a family of vehicles, e.g. a family of Hardware (ECU, BSW, Application Software)
	/// </summary>
	public VARIATION_POINT? VARIATION_POINT
	{
		get
		{
			return m_VARIATION_POINT;
		}

		set
		{
			m_VARIATION_POINT = value;
			
		}
	}

	#region Implementation of IXmlSerializable

	/// <summary>
	/// Calls VToolbox.INSTANCE.require() first, then emits the element through base_ToXml and ends
	/// it with a CR LF pair.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string? sType)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		base_ToXml(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	/// <summary>
	/// Writes the element without the require call and without the trailing line break.
	/// </summary>
	internal void base_ToXml(XmlStreamWriter sbXml, string sTag, string? sType)
	{
		// The size passed to WriteCheck adds fixed amounts for the tag and each attribute's
		// surrounding text, plus eight characters for every attribute character. For example, with
		// sTag "INIT-EVENT", null S and T and a 36-character UUID, the size is
		// 5+10+5+5+8+288+10+12 = 343. Child elements are not part of this count.
		uint nLengthNeeded = (uint)(+ 5 + sTag.Length + 5 + (m_S is null ? 0 : m_S.Length << 3) + 5 + (m_T is null ? 0 : m_T.Length << 3) + 8 + (m_UUID is null ? 0 : m_UUID.Length << 3) + 10 + 12);

		sbXml.WriteCheck(nLengthNeeded);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is written whenever the caller's expected type differs from INIT-EVENT, and
		// this includes the case where sType is null.
		if (sType != "INIT-EVENT")
		{
			sbXml.Append(" xsi:type=\"INIT-EVENT\"");
		}
		// Attribute values go through AppendEscaped and are left out entirely when null, so a null
		// attribute and an absent one produce the same output.
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendEscaped(m_S);
			sbXml.Append('\"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendEscaped(m_T);
			sbXml.Append('\"');
		}
		if (m_UUID != null)
		{
			sbXml.Append(" UUID=\"");
			sbXml.AppendEscaped(m_UUID);
			sbXml.Append('\"');
		}
		sbXml.Append('>', '\r', '\n');


		// Children are written in the same sequence FromXml_ reads them. The third argument, where
		// present, is the expected type passed down the same way sType was passed to this method.
		if (m_SHORT_NAME != null)
		{
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		}
		if (m_SHORT_NAME_FRAGMENTS != null)
		{
			m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
		}
		if (m_LONG_NAME != null)
		{
			m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		}
		if (m_DESC != null)
		{
			m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		}
		if (m_CATEGORY != null)
		{
			m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
		}
		if (m_ADMIN_DATA != null)
		{
			m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
		}
		if (m_INTRODUCTION != null)
		{
			m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		}
		if (m_ANNOTATIONS != null)
		{
			m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
		}
		if (m_ACTIVATION_REASON_REPRESENTATION_REF != null)
		{
			m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "INIT-EVENTACTIVATION-REASON-REPRESENTATION-REF");
		}
		if (m_DISABLED_MODE_IREFS != null)
		{
			m_DISABLED_MODE_IREFS.ToXml(sbXml, "DISABLED-MODE-IREFS");
		}
		if (m_START_ON_EVENT_REF != null)
		{
			m_START_ON_EVENT_REF.ToXml(sbXml, "START-ON-EVENT-REF", "INIT-EVENTSTART-ON-EVENT-REF");
		}
		if (m_VARIATION_POINT != null)
		{
			m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		}
		sbXml.CloseTag(sTag);
	}

	/// <summary>
	/// The scanner is created over sXml with the root name INIT-EVENT and is disposed when the
	/// method returns, including on an exception. The end-tag flag from FromXml_ is discarded
	/// because nothing further is read.
	/// </summary>
	public static INIT_EVENT? FromXml(string sXml)
	{
		RuntimeHelpers.Check();
		using var xs = new XmlScanner(sXml, "INIT-EVENT", false);
		return FromXml_(xs, out _);
	}

	/// <summary>
	/// Reads the character at uPos straight from the buffer pointer lp with no bounds check, so
	/// callers first request the needed count through WantChars.
	/// </summary>
	private static unsafe char CharAt(XmlScanner s)
	{
		char* p = (char*)(void*)s.lp;
		return p[s.uPos];
	}

	/// <summary>
	/// Compares sText character by character starting at uPos without moving the position. The
	/// first mismatch returns false, and an empty sText returns true.
	/// </summary>
	private static unsafe bool IsAt(XmlScanner s, string sText)
	{
		char* p = (char*)(void*)s.lp + s.uPos;
		for (int i = 0; i < sText.Length; i++)
		{
			if (p[i] != sText[i])
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// IsNameEnd checks the character right after the name, which is why WantChars asks for one
	/// character beyond "&lt;" plus the tag. This check stops "SHORT-NAME" from matching
	/// "&lt;SHORT-NAME-FRAGMENTS". On a match, uPos moves past '&lt;' and the name only, leaving
	/// the attributes and '&gt;' for the child's FromXml_. On no match, the position is unchanged.
	/// </summary>
	private static bool ScanOpenTag(XmlScanner s, string sTag)
	{
		s.WantChars(sTag.Length + 2);
		if (IsAt(s, "<" + sTag) && s.IsNameEnd((uint)(sTag.Length + 1)))
		{
			s.uPos += (uint)(sTag.Length + 1);
			return true;
		}
		return false;
	}

	/// <summary>
	/// If something other than "&lt;/" plus the tag is at the position, SkipRubbish is called
	/// first. The method then steps over "&lt;/" and the name (length + 2), and consumes a directly
	/// following '&gt;' or otherwise lets SkipAttrib2 continue from there.
	/// </summary>
	private static void ScanCloseTag(XmlScanner s, string sTag)
	{
		s.WantChars(sTag.Length + 3);
		if (!IsAt(s, "</" + sTag))
		{
			s.SkipRubbish(sTag);
		}
		s.uPos += (uint)(sTag.Length + 2);
		if (CharAt(s) == '>')
		{
			++s.uPos;
		}
		else
		{
			s.SkipAttrib2();
		}
	}

	/// <summary>
	/// The caller has already consumed "&lt;" and the tag name, so scanning starts at the attribute
	/// list. bScanEndTag tells the caller whether a separate end tag must still be scanned,
	/// mirroring how this method uses each child's flag to decide on ScanCloseTag.
	/// </summary>
	internal static unsafe INIT_EVENT? FromXml_(XmlScanner s, out bool bScanEndTag)
	{
		INIT_EVENT iObj = new INIT_EVENT();
		bool bS = false;
		bool bT = false;
		bool bUUID = false;

		// S, T and UUID are accepted in any order. A repeat of any of them throws ElementExists,
		// and any other attribute is skipped with SkipAttrib. WantChars(5) covers "UUID=", the
		// longest prefix tested. uAt names the attribute being tried and is reset to null after
		// the loop.
		for ( ; ; )
		{
			s.SkipWhitespace();
			s.WantChars(5);
			s.uAt = "S";
			if (IsAt(s, "S="))
			{
				s.uPos += 2;
				if (bS)
				{
					throw new XmlScanException(Error.ElementExists, "S", s.sSource);
				}
				iObj.m_S = s.ScanAttrib();
				bS = true;
				continue;
			}
			s.uAt = "T";
			if (IsAt(s, "T="))
			{
				s.uPos += 2;
				if (bT)
				{
					throw new XmlScanException(Error.ElementExists, "T", s.sSource);
				}
				iObj.m_T = s.ScanAttrib();
				bT = true;
				continue;
			}
			s.uAt = "UUID";
			if (IsAt(s, "UUID="))
			{
				s.uPos += 5;
				if (bUUID)
				{
					throw new XmlScanException(Error.ElementExists, "UUID", s.sSource);
				}
				iObj.m_UUID = s.ScanAttrib();
				bUUID = true;
				continue;
			}
			// The loop ends on '>' or "/>", and neither is consumed here.
			if (CharAt(s) == '>' || IsAt(s, "/>"))
			{
				break;
			}
			s.SkipAttrib();
		}
		s.uAt = null;

		bScanEndTag = true;
		// A plain '>' is consumed and the children are read. Otherwise SearchEndTag sets the flag,
		// and when it returns false no children are read.
		if (CharAt(s) == '>')
		{
			++s.uPos;
		}
		else
		{
			bScanEndTag = s.SearchEndTag();
		}

		if (bScanEndTag)
		{
			s.SkipWhitespace();
			++s.uLevel;
			// Each child step raises uLevel, stores the child's name in auAt at that level, tries
			// the open tag, and then lowers uLevel again.
			s.auAt[s.uLevel] = "SHORT-NAME";

			if (ScanOpenTag(s, "SHORT-NAME"))
			{
				bool bMulti1;
				iObj.m_SHORT_NAME = IDENTIFIER.FromXml_(s, out bMulti1);
				if (bMulti1)
				{
					ScanCloseTag(s, "SHORT-NAME");
				}
			}
			else
			{
				// SHORT-NAME is the only required child, and its absence throws ElementMissing.
				// Every other child is tried once in this fixed order, so it is read only when it
				// appears at this place in the sequence.
				throw new XmlScanException(Error.ElementMissing, "SHORT-NAME", s.sSource);
			}
			--s.uLevel;
			s.SkipWhitespace();
			++s.uLevel;
			s.auAt[s.uLevel] = "SHORT-NAME-FRAGMENTS";

			if (ScanOpenTag(s, "SHORT-NAME-FRAGMENTS"))
			{
				bool bMulti2;
				iObj.m_SHORT_NAME_FRAGMENTS = INIT_EVENTSHORT_NAME_FRAGMENTS.FromXml_(s, out bMulti2);
				if (bMulti2)
				{
					ScanCloseTag(s, "SHORT-NAME-FRAGMENTS");
				}
			}
			--s.uLevel;
			s.SkipWhitespace();
			++s.uLevel;
			s.auAt[s.uLevel] = "LONG-NAME";

			if (ScanOpenTag(s, "LONG-NAME"))
			{
				bool bMulti3;
				iObj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_(s, out bMulti3);
				if (bMulti3)
				{
					ScanCloseTag(s, "LONG-NAME");
				}
			}
			--s.uLevel;
			s.SkipWhitespace();
			++s.uLevel;
			s.auAt[s.uLevel] = "DESC";

			if (ScanOpenTag(s, "DESC"))
			{
				bool bMulti4;
				iObj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_(s, out bMulti4);
				if (bMulti4)
				{
					ScanCloseTag(s, "DESC");
				}
			}
			--s.uLevel;
			s.SkipWhitespace();
			++s.uLevel;
			s.auAt[s.uLevel] = "CATEGORY";

			if (ScanOpenTag(s, "CATEGORY"))
			{
				bool bMulti5;
				iObj.m_CATEGORY = CATEGORY_STRING.FromXml_(s, out bMulti5);
				if (bMulti5)
				{
					ScanCloseTag(s, "CATEGORY");
				}
			}
			--s.uLevel;
			s.SkipWhitespace();
			++s.uLevel;
			s.auAt[s.uLevel] = "ADMIN-DATA";

			if (ScanOpenTag(s, "ADMIN-DATA"))
			{
				bool bMulti6;
				iObj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_(s, out bMulti6);
				if (bMulti6)
				{
					ScanCloseTag(s, "ADMIN-DATA");
				}
			}
			--s.uLevel;
			s.SkipWhitespace();
			++s.uLevel;
			s.auAt[s.uLevel] = "INTRODUCTION";

			if (ScanOpenTag(s, "INTRODUCTION"))
			{
				bool bMulti7;
				iObj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_(s, out bMulti7);
				if (bMulti7)
				{
					ScanCloseTag(s, "INTRODUCTION");
				}
			}
			--s.uLevel;
			s.SkipWhitespace();
			++s.uLevel;
			s.auAt[s.uLevel] = "ANNOTATIONS";

			if (ScanOpenTag(s, "ANNOTATIONS"))
			{
				bool bMulti8;
				iObj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_(s, out bMulti8);
				if (bMulti8)
				{
					ScanCloseTag(s, "ANNOTATIONS");
				}
			}
			--s.uLevel;
			s.SkipWhitespace();
			++s.uLevel;
			s.auAt[s.uLevel] = "ACTIVATION-REASON-REPRESENTATION-REF";

			if (ScanOpenTag(s, "ACTIVATION-REASON-REPRESENTATION-REF"))
			{
				bool bMulti9;
				iObj.m_ACTIVATION_REASON_REPRESENTATION_REF = INIT_EVENTACTIVATION_REASON_REPRESENTATION_REF.FromXml_(s, out bMulti9);
				if (bMulti9)
				{
					ScanCloseTag(s, "ACTIVATION-REASON-REPRESENTATION-REF");
				}
			}
			--s.uLevel;
			s.SkipWhitespace();
			++s.uLevel;
			s.auAt[s.uLevel] = "DISABLED-MODE-IREFS";

			if (ScanOpenTag(s, "DISABLED-MODE-IREFS"))
			{
				bool bMulti10;
				iObj.m_DISABLED_MODE_IREFS = INIT_EVENTDISABLED_MODE_IREFS.FromXml_(s, out bMulti10);
				if (bMulti10)
				{
					ScanCloseTag(s, "DISABLED-MODE-IREFS");
				}
			}
			--s.uLevel;
			s.SkipWhitespace();
			++s.uLevel;
			s.auAt[s.uLevel] = "START-ON-EVENT-REF";

			if (ScanOpenTag(s, "START-ON-EVENT-REF"))
			{
				bool bMulti11;
				iObj.m_START_ON_EVENT_REF = INIT_EVENTSTART_ON_EVENT_REF.FromXml_(s, out bMulti11);
				if (bMulti11)
				{
					ScanCloseTag(s, "START-ON-EVENT-REF");
				}
			}
			--s.uLevel;
			s.SkipWhitespace();
			++s.uLevel;
			s.auAt[s.uLevel] = "VARIATION-POINT";

			if (ScanOpenTag(s, "VARIATION-POINT"))
			{
				bool bMulti12;
				iObj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_(s, out bMulti12);
				if (bMulti12)
				{
					ScanCloseTag(s, "VARIATION-POINT");
				}
			}
			--s.uLevel;
			s.SkipWhitespace();
		}
		else
		{
			s.SkipWhitespace();
		}
		// The object is returned even when no child was read, with unread fields left null.
		return iObj;
	}
	#endregion
}
}
