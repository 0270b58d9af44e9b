/*
 * Writes and parses an XML element that holds a list of SHORT_NAME_FRAGMENT children. ToXml calls
 * lsv, which writes the opening tag, then each non-null fragment, then the tag string, and ToXml
 * adds a line break after that. FromXml wraps the string in a scanner and passes it to lsw. lsw
 * reads the scanner's buffer with pointer arithmetic over 2-byte units and hands each matched
 * child to SHORT_NAME_FRAGMENT.aef. The child tag name is pushed onto the scanner's tag stack
 * during the loop and popped afterwards.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS;
using System.Xml;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS
{
	/// <summary>
	/// Stays null until the first child is parsed or a caller assigns it, and the writer skips it
	/// when null.
	/// </summary>
	protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
	public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		lsv(sbXml, sTag);
		sbXml.AppendInvariant('\r', '\n');
    }
	internal void lsv(XmlStreamWriter sbXml, string sTag)
	{
		// Reserves buffer space before the appends that follow.
		sbXml.EnsureWriteBuffer((uint) (5 + sTag.Length));
		sbXml.AppendInvariant('<');
		sbXml.AppendInvariant(sTag);
		sbXml.AppendInvariant('>', '\r', '\n');
		if (m_SHORT_NAME_FRAGMENT != null)
		{
			foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
			{
				// Null entries are skipped, so they are dropped on a round trip.
				if (fragment != null)
				{
					fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
		}
		sbXml.AppendString(sTag);
	}
	public static ValreRex.ASLL.SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS FromXml(string sXml)
	{
		using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
		{
			bool bScanEndTag;
			// The end-tag flag from lsw is discarded, and the scanner is disposed when the using
			// block ends.
			return lsw(s, out bScanEndTag);
		}
	}
	internal static unsafe SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS lsw(XmlStreamReader s, out bool bScanEndTag)
	{
		ValreRex.ASLL.SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS result = new ValreRex.ASLL.SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS();
		bScanEndTag = true;
		// Reads the unit at the cursor, which is the position times 2 bytes. If it matches a fixed
		// code, the cursor steps past it. Otherwise MoveToFirstContent's result decides whether
		// children are scanned.
		if (*(ushort*) ((byte*) s.InputBuffer + (long) (s.BufferPosition * 2L)) == 62)
		{
			s.BufferPosition++;
		}
		else
		{
			bScanEndTag = s.MoveToFirstContent();
		}
		if (bScanEndTag)
		{
			s.TagStack[++s.TagStackPointer] = "SHORT-NAME-FRAGMENT";
			while (true)
			{
				s.SkipWhiteSpaces();
				s.EnsureReadBuffer(21u);
				// Compares 20 units at the cursor against fixed constants by OR-ing their
				// differences, so any mismatch gives a nonzero value. A mismatch or a failed
				// IsTagBufferSafe ends the loop.
				if (*(ushort*) ((byte*) s.InputBuffer + (long) (s.BufferPosition * 2L)) != 60 || *(ushort*) ((byte*) s.InputBuffer + (long) ((s.BufferPosition + 1u) * 2L)) != 83 || (((*(long*) ((byte*) s.InputBuffer + (long) ((s.BufferPosition + 1u) * 2L)) - 23081287397408851L) | (*(long*) ((byte*) s.InputBuffer + (long) ((s.BufferPosition + 5u) * 2L)) - 18296208496590932L) | (*(long*) ((byte*) s.InputBuffer + (long) ((s.BufferPosition + 9u) * 2L)) - 19703441647796301L) | (*(long*) ((byte*) s.InputBuffer + (long) ((s.BufferPosition + 13u) * 2L)) - 21673878153658450L) | (long) (*(uint*) ((byte*) s.InputBuffer + (long) ((s.BufferPosition + 17u) * 2L)) - 5111877) | (*(ushort*) ((byte*) s.InputBuffer + (long) ((s.BufferPosition + 19u) * 2L)) - 84)) != 0L || !s.IsTagBufferSafe(20u)))
				{
					break;
				}
				s.BufferPosition += 20u;
				if (result.m_SHORT_NAME_FRAGMENT == null)
				{
					result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
				}
				bool bFragmentEndTag;
				result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bFragmentEndTag));
				if (bFragmentEndTag)
				{
					s.EnsureReadBuffer(22u);
					// When the child reports a pending end tag, the next 21 units must match a
					// fixed closing sequence, or ThrowWrongEndTag is called.
					if ((((long) (*(uint*) ((byte*) s.InputBuffer + (long) (s.BufferPosition * 2L)) - 3080252) | (*(long*) ((byte*) s.InputBuffer + (long) ((s.BufferPosition + 2u) * 2L)) - 23081287397408851L) | (*(long*) ((byte*) s.InputBuffer + (long) ((s.BufferPosition + 6u) * 2L)) - 18296208496590932L) | (*(long*) ((byte*) s.InputBuffer + (long) ((s.BufferPosition + 10u) * 2L)) - 19703441647796301L) | (*(long*) ((byte*) s.InputBuffer + (long) ((s.BufferPosition + 14u) * 2L)) - 21673878153658450L) | (long) (*(uint*) ((byte*) s.InputBuffer + (long) ((s.BufferPosition + 18u) * 2L)) - 5111877) | (*(ushort*) ((byte*) s.InputBuffer + (long) ((s.BufferPosition + 20u) * 2L)) - 84)) != 0L))
					{
						s.ThrowWrongEndTag("SHORT-NAME-FRAGMENT");
					}
					s.BufferPosition += 21u;
					if (*(ushort*) ((byte*) s.InputBuffer + (long) (s.BufferPosition * 2L)) == 62)
					{
						s.BufferPosition++;
					}
					else
					{
						s.ScanForEndTag();
					}
				}
			}
			if (result.m_SHORT_NAME_FRAGMENT != null)
			{
				// Drops spare list capacity once all children are read.
				result.m_SHORT_NAME_FRAGMENT.TrimExcess();
			}
			s.TagStackPointer--;
			s.SkipWhiteSpaces();
		}
		else
		{
			// With no content, only trailing whitespace is consumed and an empty result is
			// returned.
			s.SkipWhiteSpaces();
		}
		return result;
	}
}
}
