/*
 * Reads and writes a container element that holds a list of reference child elements, working
 * directly on the UTF-16 buffer of a character scanner. ToXml writes the start tag, hands each
 * non-null list item to the child's own writer, then writes the end tag. FromXml wraps the string
 * in a scanner, and __FromXml reads child elements for as long as the next tag matches, passing
 * each one to the child's __FromXml. The scanner's Position is shared between parent and child,
 * and the parent consumes each child's closing tag.
 */
using CharXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFS
{
	protected List<BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFSVENDOR_SPECIFIC_MODULE_DEF_REF> m_VENDOR_SPECIFIC_MODULE_DEF_REF;

	public List<BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFSVENDOR_SPECIFIC_MODULE_DEF_REF> VENDOR_SPECIFIC_MODULE_DEF_REF
	{
		get
		{
			return m_VENDOR_SPECIFIC_MODULE_DEF_REF;
		}
		set
		{
			m_VENDOR_SPECIFIC_MODULE_DEF_REF = value;
		}
	}

	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		RuntimeGuard.Check();
		__ToXml(sbXml, sTag);
		sbXml.Append('\r', '\n');
	}

	internal void __ToXml(XmlStreamWriter sbXml, string sTag)
	{
		// Reserves room for the start tag before anything is appended; for the 31-character tag
		// name "VENDOR-SPECIFIC-MODULE-DEF-REFS" that is 36 characters.
		int n = 5 + sTag.Length;
		sbXml.EnsureCapacity((uint)n);
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');
		if (m_VENDOR_SPECIFIC_MODULE_DEF_REF != null)
		{
			foreach (BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFSVENDOR_SPECIFIC_MODULE_DEF_REF item in m_VENDOR_SPECIFIC_MODULE_DEF_REF)
			{
				// Null items are skipped. Passing the child's own type name means the child writes
				// no xsi:type attribute.
				item?.ToXml(sbXml, "VENDOR-SPECIFIC-MODULE-DEF-REF", "BSW-IMPLEMENTATIONVENDOR-SPECIFIC-MODULE-DEF-REFSVENDOR-SPECIFIC-MODULE-DEF-REF");
			}
		}
		sbXml.AppendEndTag(sTag);
	}

	public static BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFS FromXml(string sXml)
	{
		RuntimeGuard.Check();
		using (CharXmlScanner charXmlScanner = new CharXmlScanner(sXml, "VENDOR-SPECIFIC-MODULE-DEF-REFS", false))
		{
			bool bScanEndTag;
			return __FromXml(charXmlScanner, out bScanEndTag);
		}
	}

	internal static BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFS __FromXml(CharXmlScanner s, out bool bScanEndTag)
	{
		BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFS refs = new BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFS();
		bScanEndTag = true;
		// When no '>' follows, EndStartTagForElements finishes the start tag and says whether
		// content follows; when it returns false, no children are read and the list stays null.
		if (CharAt(s, 0u) == '>')
		{
			s.Position++;
		}
		else
		{
			bScanEndTag = s.EndStartTagForElements();
		}
		if (bScanEndTag)
		{
			s.ExpectedTagDepth++;
			s.ExpectedTags[s.ExpectedTagDepth] = "VENDOR-SPECIFIC-MODULE-DEF-REF";
			while (true)
			{
				s.SkipWhitespace();
				s.EnsureCapacity(32u);
				// Comparing the 31 characters and then checking the name end at offset 31 keeps a
				// longer tag name from matching; EnsureCapacity(32) makes both readable first.
				if (!IsAt(s, 0u, "<VENDOR-SPECIFIC-MODULE-DEF-REF") || !s.IsNameEnd(31u))
				{
					break;
				}
				s.Position += 31u;
				// The list is created only when the first child appears, so an empty container
				// keeps a null list.
				refs.m_VENDOR_SPECIFIC_MODULE_DEF_REF = refs.m_VENDOR_SPECIFIC_MODULE_DEF_REF ?? new List<BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFSVENDOR_SPECIFIC_MODULE_DEF_REF>();
				bool bChildScanEndTag;
				refs.m_VENDOR_SPECIFIC_MODULE_DEF_REF.Add(BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFSVENDOR_SPECIFIC_MODULE_DEF_REF.__FromXml(s, out bChildScanEndTag));
				// Only a child that reported content has its own end tag, which the parent
				// consumes here; self-closed children skip this.
				if (bChildScanEndTag)
				{
					s.EnsureCapacity(33u);
					// Capacity 33 covers the 32-character "</VENDOR-SPECIFIC-MODULE-DEF-REF" plus
					// the following '>' check.
					if (!IsAt(s, 0u, "</VENDOR-SPECIFIC-MODULE-DEF-REF"))
					{
						s.ThrowEndTagExpected("VENDOR-SPECIFIC-MODULE-DEF-REF");
					}
					s.Position += 32u;
					if (CharAt(s, 0u) == '>')
					{
						s.Position++;
					}
					else
					{
						s.SkipToTagClose();
					}
				}
			}
			refs.m_VENDOR_SPECIFIC_MODULE_DEF_REF?.TrimExcess();
			// Pops the expected child name pushed before the loop.
			s.ExpectedTagDepth--;
			s.SkipWhitespace();
		}
		else
		{
			s.SkipWhitespace();
		}
		return refs;
	}

	/// <summary>
	/// Reads the code unit at Position+offset at two bytes per char, with no bounds check, so
	/// callers call EnsureCapacity first.
	/// </summary>
	private static unsafe char CharAt(CharXmlScanner s, uint offset)
	{
		return *(char*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
	}

	/// <summary>
	/// Ordinal, case-sensitive prefix test that stops at the first differing character.
	/// </summary>
	private static bool IsAt(CharXmlScanner s, uint offset, string text)
	{
		for (int i = 0; i < text.Length; i++)
		{
			if (CharAt(s, offset + (uint)i) != text[i])
			{
				return false;
			}
		}
		return true;
	}
}
}
