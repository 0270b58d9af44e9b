/*
 * Converts a container of SYMBOL_PROPS entries between object form and XML. The writer emits the
 * container's opening tag, lets each non-null entry write itself, then closes the tag. The reader
 * scans child entries in a loop and delegates each one to SYMBOL_PROPS.FromXmlInternal24. The
 * scanner's read position, depth counter and per-depth tag names are shared state that the reader
 * advances around each child.
 */
using StreamParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NV_DATA_INTERFACENAMESPACES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class NV_DATA_INTERFACENAMESPACES
{
	/// <summary>
	/// Stays null until a first child is read; the writer treats null as having no children.
	/// </summary>
	protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;

	public List<SYMBOL_PROPS> SYMBOL_PROPS
	{
		get { return this.m_SYMBOL_PROPS; }
		set { this.m_SYMBOL_PROPS = value; }
	}

	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		if (Timestamp.IsEnabled())
			Timestamp.Write();
		this.ToXmlInternal2(sbXml, sTag);
		sbXml.Append((char)13, (char)10);
	}

	internal unsafe void ToXmlInternal2(XmlStreamWriter sbXml, string sTag)
	{
		int num = 5 + sTag.Length;
		// Reserves the tag length plus 5 units, which is one more than the 4 fixed characters
		// appended around the tag; for "NAMESPACES" (10 characters) that is 15.
		sbXml.EnsureFreeCapacity((uint)num);
		sbXml.Append((char)60);
		sbXml.Append(sTag);
		sbXml.Append((char)62, (char)13, (char)10);
		if (this.m_SYMBOL_PROPS != null)
		{
			foreach (SYMBOL_PROPS symbolProps in this.m_SYMBOL_PROPS)
			{
				if (symbolProps != null)
				{
					symbolProps.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
				}
			}
		}
		sbXml.AddEndTag(sTag);
	}

	public static NV_DATA_INTERFACENAMESPACES FromXml(string sXml)
	{
		if (Timestamp.IsEnabled())
			Timestamp.Write();
		using (StreamParser streamParser = new StreamParser(sXml, "NAMESPACES", false))
		{
			bool bScanEndTag;
			// The end-tag flag is discarded, so FromXml returns the item as built.
			NV_DATA_INTERFACENAMESPACES result = FromXmlInternal1(streamParser, out bScanEndTag);
			return result;
		}
	}

	internal static unsafe NV_DATA_INTERFACENAMESPACES FromXmlInternal1(StreamParser parser, out bool bScanEndTag)
	{
		NV_DATA_INTERFACENAMESPACES item = new NV_DATA_INTERFACENAMESPACES();
		bScanEndTag = true;
		// Offsets are doubled because positions count 2-byte units. If the unit is 62 it is
		// consumed here; otherwise ReadEndOfStartTag decides whether children are scanned.
		if (((ushort*)((byte*)parser.pBuffer + parser.iSrcStreamPos * 2u))[0] == 62)
		{
			parser.iSrcStreamPos = parser.iSrcStreamPos + 1u;
		}
		else
		{
			bScanEndTag = parser.ReadEndOfStartTag();
		}
		if (bScanEndTag)
		{
			parser.iDepth = parser.iDepth + 1;
			parser.pTag[parser.iDepth] = "SYMBOL-PROPS";
			while (true)
			{
				parser.SkipWsAndComments();
				parser.EnsureReadBytesRemain(14u);
				// Three 8-byte reads, each minus a fixed constant and ORed together, give zero
				// only when all of them match. With the unit 0 check, this requires 13 matching
				// units, and any mismatch ends the loop without consuming input.
				if (((ushort*)((byte*)parser.pBuffer + parser.iSrcStreamPos * 2u))[0] != 60 || ((ushort*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 1u) * 2u))[0] != 83 || (((long*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 1u) * 2u))[0] - 18577679181217875L | ((long*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 5u) * 2u))[0] - 22518191415361615L | ((long*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 9u) * 2u))[0] - 23362766669545554L) != 0L || !parser.CheckReadBytesAvailable(13u))
				{
					break;
				}
				parser.iSrcStreamPos = parser.iSrcStreamPos + 13u;
				if (item.m_SYMBOL_PROPS == null)
				{
					item.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
				}
				bool bScanChildEndTag;
				item.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromXmlInternal24(parser, out bScanChildEndTag));
				if (bScanChildEndTag)
				{
					parser.EnsureReadBytesRemain(15u);
					// The same subtract-and-OR check runs over 14 units, and a mismatch is
					// reported with code 49.
					if ((((uint*)((byte*)parser.pBuffer + parser.iSrcStreamPos * 2u))[0] - 3080252u | *(long*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 2u) * 2u) - 18577679181217875L | *(long*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 6u) * 2u) - 22518191415361615L | *(long*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 10u) * 2u) - 23362766669545554L) != 0L)
					{
						parser.StopOnError(49, parser.pTag[parser.iDepth], "SYMBOL-PROPS");
					}
					parser.iSrcStreamPos = parser.iSrcStreamPos + 14u;
					if (((ushort*)((byte*)parser.pBuffer + parser.iSrcStreamPos * 2u))[0] == 62)
					{
						parser.iSrcStreamPos = parser.iSrcStreamPos + 1u;
					}
					else
					{
						parser.ReadEndOfStartTagError();
					}
				}
			}
			if (item.m_SYMBOL_PROPS != null)
			{
				item.m_SYMBOL_PROPS.TrimExcess();
			}
			parser.iDepth = parser.iDepth - 1;
			parser.SkipWsAndComments();
		}
		else
		{
			parser.SkipWsAndComments();
		}
		return item;
	}
}
}
