/*
 * Writes and reads an XML element that holds a list of FLAT-MAP-ENTRY-REF child elements. ___ToXml
 * writes the start tag, hands each non-null child to the child class's ToXml, and then writes the
 * end tag. FromXml wraps a string in a scanner and calls __FromXml. __FromXml loops while the next
 * tag matches the child name, parsing each child with the child's __FromXml and then consuming
 * that child's closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS;
using System;
using System.Collections.Generic;

using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS
	{
	/// <summary>
	/// Stays null when no child tag is parsed; ___ToXml then writes an element with no children.
	/// </summary>
	protected List<MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF> m_FLAT_MAP_ENTRY_REF;
	public List<MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF> FLAT_MAP_ENTRY_REF { get{ return m_FLAT_MAP_ENTRY_REF; } set{ m_FLAT_MAP_ENTRY_REF = value; } }

	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
	XmlContext.CheckVersion();
	___ToXml(sbXml, sTag);
	sbXml.Append('\r', '\n');
	}
internal void ___ToXml(XmlStreamWriter sbXml, string sTag)
	{
		// Fixed overhead for '<', '>' and CRLF, plus the tag length.
		int nSize = 5 + sTag.Length;
		sbXml.Reserve((uint)nSize);
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');
		if ((m_FLAT_MAP_ENTRY_REF != null))
		{
			foreach(MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF rec in m_FLAT_MAP_ENTRY_REF)
			{
			// Null entries are skipped, so they do not survive a round trip.
			if(rec != null)
			rec.ToXml(sbXml,"FLAT-MAP-ENTRY-REF", "MC-GROUP-DATA-REF-SET-CONDITIONALFLAT-MAP-ENTRY-REFSFLAT-MAP-ENTRY-REF");
			}
		}
		sbXml.AppendEndTag(sTag);
	}

	public static MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS FromXml(string sXml)
	{
		XmlContext.CheckVersion();
		using (XmlScanner xs = new XmlScanner(sXml,"FLAT-MAP-ENTRY-REFS", false))
		{
			bool bEndTag;
			return __FromXml(xs, out bEndTag);
		}
	}

	internal unsafe static MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS __FromXml(XmlScanner xs, out bool bScanEndTag)
	{
		MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS cls = new MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS();
		bScanEndTag = true;
		// A '>' here closes the start tag directly. Otherwise ScanTagEnd consumes the rest and
		// returns false for a self-closing tag, which skips the child loop.
		if (*(ushort*)(xs.Buffer + (int)(xs.Position * 2)) == 62)
		{
			++xs.Position;
		}
		else
		{
			bScanEndTag = xs.ScanTagEnd();
		}
		if (bScanEndTag)
		{
			// Pushes a nesting level that names the expected child tag; it is popped after the
			// loop.
			++xs.Depth;
				xs.ExpectedTags[xs.Depth] = "FLAT-MAP-ENTRY-REF";
			while (true)
			{
				xs.SkipWhiteSpace();
				xs.Reserve(20);
				// After reserving 20 characters, checks '<' and the first letter, then compares
				// packed 64-bit and 32-bit chunks against the child name. The differences are
				// OR-ed together, so any mismatch gives a nonzero value. IsNameEnd(19) rejects
				// longer names with the same prefix. Any other content ends the loop.
				if ((*(ushort*)(xs.Buffer + (int)(xs.Position * 2)) != 60 || *(ushort*)(xs.Buffer + (int)((xs.Position + 1) * 2)) != 70 || ((*(long*)(xs.Buffer + (int)((xs.Position + 1) * 2)) - 0x00540041004C0046L | *(long*)(xs.Buffer + (int)((xs.Position + 5) * 2)) - 0x00500041004D002DL | *(long*)(xs.Buffer + (int)((xs.Position + 9) * 2)) - 0x0054004E0045002DL | *(long*)(xs.Buffer + (int)((xs.Position + 13) * 2)) - 0x0052002D00590052L | (long)(*(uint*)(xs.Buffer + (int)((xs.Position + 17) * 2)) - 0x00460045L)) != 0) || !xs.IsNameEnd(19)))
				{
					break;
				}
				// Skips '<' plus the 18-character name.
				xs.Position += 19;
				if (cls.m_FLAT_MAP_ENTRY_REF == null) {
					cls.m_FLAT_MAP_ENTRY_REF = new List<MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF>();
				}
				bool bEndTag;
				cls.m_FLAT_MAP_ENTRY_REF.Add(MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF.__FromXml(xs, out bEndTag));
				// True when the child had a separate closing tag. That tag must match '</' plus
				// the name, or ThrowUnexpectedEndTag is called.
				if (bEndTag)
				{
					xs.Reserve(21);
					if (((long)(*(uint*)(xs.Buffer + (int)(xs.Position * 2)) - 0x002F003CL) | *(long*)(xs.Buffer + (int)((xs.Position + 2) * 2)) - 0x00540041004C0046L | *(long*)(xs.Buffer + (int)((xs.Position + 6) * 2)) - 0x00500041004D002DL | *(long*)(xs.Buffer + (int)((xs.Position + 10) * 2)) - 0x0054004E0045002DL | *(long*)(xs.Buffer + (int)((xs.Position + 14) * 2)) - 0x0052002D00590052L | (long)(*(uint*)(xs.Buffer + (int)((xs.Position + 18) * 2)) - 0x00460045L)) != 0)
					{
						xs.ThrowUnexpectedEndTag("FLAT-MAP-ENTRY-REF");
					}
					xs.Position += 20;
					// Accepts '>' right away, or lets SkipEndTag consume what comes before it.
					if (*(ushort*)(xs.Buffer + (int)(xs.Position * 2)) == 62)
					{
						++xs.Position;
					}
					else
					{
						xs.SkipEndTag();
					}
				}
			}
			if (cls.m_FLAT_MAP_ENTRY_REF != null) {
				cls.m_FLAT_MAP_ENTRY_REF.TrimExcess();
			}
			--xs.Depth;
			xs.SkipWhiteSpace();
		}
		else
		{
			xs.SkipWhiteSpace();
		}
		return cls;
	}
	}
}
