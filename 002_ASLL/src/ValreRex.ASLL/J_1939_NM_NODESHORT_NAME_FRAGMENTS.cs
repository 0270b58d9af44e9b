/*
 * Reads and writes a container element whose only content is a sequence of SHORT-NAME-FRAGMENT
 * children. Each child is handed to SHORT_NAME_FRAGMENT's own ToXml or ScanXml. The container's
 * attributes are skipped on read and none are written. While children are scanned, the child name
 * is pushed on the scanner's _stack and popped afterwards, so the push and the pop must stay
 * paired.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_NM_NODESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL;

public partial class J_1939_NM_NODESHORT_NAME_FRAGMENTS
{
	protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

	[XmlElement("SHORT-NAME-FRAGMENT")]
	[IsCollection]
	public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
	{
		[DebuggerStepThrough]
		get
		{
			return m_SHORT_NAME_FRAGMENT;
		}
		[DebuggerStepThrough]
		set
		{
			m_SHORT_NAME_FRAGMENT = value;
		}
	}

	[DebuggerStepThrough]
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		AssemblyGuard.Check();
		WriteXml(sbXml, sTag);
		sbXml.Append('\r', '\n');
	}

	[DebuggerStepThrough]
	internal void WriteXml(XmlStreamWriter sbXml, string sTag)
	{
		int expectedLength = 5 + sTag.Length;
		sbXml.EnsureCapacity((uint)expectedLength);
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');
		// A null list and null items are both skipped, which produces an empty container rather
		// than an error.
		if (m_SHORT_NAME_FRAGMENT != null)
		{
			foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
			{
				item?.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			}
		}
		sbXml.Close(sTag);
	}

	[DebuggerStepThrough]
	public static J_1939_NM_NODESHORT_NAME_FRAGMENTS FromXml(string sXml)
	{
		AssemblyGuard.Check();
		using XmlStreamReader s = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false);
		return ScanXml(s, out var bScanEndTag);
	}

	[DebuggerStepThrough]
	internal unsafe static J_1939_NM_NODESHORT_NAME_FRAGMENTS ScanXml(XmlStreamReader s, out bool bScanEndTag)
	{
		J_1939_NM_NODESHORT_NAME_FRAGMENTS o = new J_1939_NM_NODESHORT_NAME_FRAGMENTS();
		bScanEndTag = true;
		// No attributes are read here. A bare terminator is consumed directly; otherwise
		// SkipAttributesAndTagEnd passes over them and reports whether content follows.
		if (*(ushort*)((nint)s._sptr_base + (nint)(s.sptr * 2u)) == 62)
		{
			s.sptr++;
		}
		else
		{
			bScanEndTag = s.SkipAttributesAndTagEnd();
		}
		if (bScanEndTag)
		{
			s._stptr++;
			s._stack[s._stptr] = "SHORT-NAME-FRAGMENT";
			while (true)
			{
				s.SkipWhitespace();
				s.EnsureTailLength(21u);
				// The loop ends at the first position that is not a SHORT-NAME-FRAGMENT start tag
				// followed by markup, and leaves the scanner there. This method never consumes the
				// container's own close tag; the caller does.
				if (*(ushort*)((nint)s._sptr_base + (nint)(s.sptr * 2u)) != 60 || *(ushort*)((nint)s._sptr_base + (nint)((s.sptr + 1) * 2u)) != 83 || ((*(long*)((nint)s._sptr_base + (nint)((s.sptr + 1) * 2u)) - 23081287397408851L) | (*(long*)((nint)s._sptr_base + (nint)((s.sptr + 5) * 2u)) - 18296208496590932L) | (*(long*)((nint)s._sptr_base + (nint)((s.sptr + 9) * 2u)) - 19703441647796301L) | (*(long*)((nint)s._sptr_base + (nint)((s.sptr + 13) * 2u)) - 21673878153658450L) | (*(uint*)((nint)s._sptr_base + (nint)((s.sptr + 17) * 2u)) - 5111877) | (*(ushort*)((nint)s._sptr_base + (nint)((s.sptr + 19) * 2u)) - 84)) != 0L || !s.ContainsMarkup(20u))
				{
					break;
				}
				s.sptr += 20u;
				// The list is created only on the first child, so an element without children
				// reads back with a null list.
				if (o.m_SHORT_NAME_FRAGMENT == null)
				{
					o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
				}
				o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out var bScanEndTag2));
				// A self-closed child has no close tag to match, so scanning moves straight on to
				// the next sibling.
				if (!bScanEndTag2)
				{
					continue;
				}
				s.EnsureTailLength(22u);
				// Compares the expected child close tag in packed blocks. Any mismatch goes to
				// ProcessCloseTag before the 21 characters are skipped.
				if (((*(uint*)((nint)s._sptr_base + (nint)(s.sptr * 2u)) - 3080252u) | (*(long*)((nint)s._sptr_base + (nint)((s.sptr + 2) * 2u)) - 23081287397408851L) | (*(long*)((nint)s._sptr_base + (nint)((s.sptr + 6) * 2u)) - 18296208496590932L) | (*(long*)((nint)s._sptr_base + (nint)((s.sptr + 10) * 2u)) - 19703441647796301L) | (*(long*)((nint)s._sptr_base + (nint)((s.sptr + 14) * 2u)) - 21673878153658450L) | (*(uint*)((nint)s._sptr_base + (nint)((s.sptr + 18) * 2u)) - 5111877) | (*(ushort*)((nint)s._sptr_base + (nint)((s.sptr + 20) * 2u)) - 84)) != 0L)
				{
					s.ProcessCloseTag("SHORT-NAME-FRAGMENT");
				}
				s.sptr += 21u;
				if (*(ushort*)((nint)s._sptr_base + (nint)(s.sptr * 2u)) == 62)
				{
					s.sptr++;
				}
				else
				{
					s.SkipBothTagEnds();
				}
			}
			if (o.m_SHORT_NAME_FRAGMENT != null)
			{
				// Drops the spare capacity the list grew while children were added.
				o.m_SHORT_NAME_FRAGMENT.TrimExcess();
			}
			s._stptr--;
			s.SkipWhitespace();
		}
		else
		{
			s.SkipWhitespace();
		}
		return o;
	}
}
