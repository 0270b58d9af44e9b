/*
 * Converts a container of VARIABLE_DATA_PROTOTYPE entries between object form and XML. The writer
 * emits an opening tag, lets each non-null entry write itself under a fixed child tag, then closes
 * the tag. The reader repeatedly matches a child start tag at the scanner's position and delegates
 * the rest of each child to VARIABLE_DATA_PROTOTYPE.FromXmlInternal19. Read position, depth and
 * the per-depth tag name live on the shared scanner, and depth is restored after the loop.
 */
using StreamParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NV_DATA_INTERFACENV_DATAS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class NV_DATA_INTERFACENV_DATAS
{
	/// <summary>
	/// Created on the first parsed child, so input with no children leaves it null; TrimExcess
	/// shrinks it once reading ends.
	/// </summary>
	protected List<VARIABLE_DATA_PROTOTYPE> m_VARIABLE_DATA_PROTOTYPE;

	public List<VARIABLE_DATA_PROTOTYPE> VARIABLE_DATA_PROTOTYPE
	{
		get { return this.m_VARIABLE_DATA_PROTOTYPE; }
		set { this.m_VARIABLE_DATA_PROTOTYPE = value; }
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
		// Reserves the tag length plus 5 units, while the fixed output is 1 unit before the tag
		// and 3 after it; for "NV-DATAS" (8 characters) this reserves 13.
		sbXml.EnsureFreeCapacity((uint)num);
		sbXml.Append((char)60);
		sbXml.Append(sTag);
		sbXml.Append((char)62, (char)13, (char)10);
		if (this.m_VARIABLE_DATA_PROTOTYPE != null)
		{
			foreach (VARIABLE_DATA_PROTOTYPE dataPrototype in this.m_VARIABLE_DATA_PROTOTYPE)
			{
				if (dataPrototype != null)
				{
					dataPrototype.ToXml(sbXml, "VARIABLE-DATA-PROTOTYPE", "VARIABLE-DATA-PROTOTYPE");
				}
			}
		}
		sbXml.AddEndTag(sTag);
	}

	public static NV_DATA_INTERFACENV_DATAS FromXml(string sXml)
	{
		if (Timestamp.IsEnabled())
			Timestamp.Write();
		using (StreamParser streamParser = new StreamParser(sXml, "NV-DATAS", false))
		{
			bool bScanEndTag;
			NV_DATA_INTERFACENV_DATAS result = FromXmlInternal1(streamParser, out bScanEndTag);
			return result;
		}
	}

	internal static unsafe NV_DATA_INTERFACENV_DATAS FromXmlInternal1(StreamParser parser, out bool bScanEndTag)
	{
		NV_DATA_INTERFACENV_DATAS item = new NV_DATA_INTERFACENV_DATAS();
		bScanEndTag = true;
		// The buffer holds 2-byte units, so the position is doubled to get a byte offset. If the
		// next unit is 62 it is consumed; otherwise ReadEndOfStartTag returns whether children
		// follow, and when it returns false the loop is skipped and the list stays null.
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
			// Pushes a level and stores the child name for error reports; the level is popped
			// after the loop.
			parser.iDepth = parser.iDepth + 1;
			parser.pTag[parser.iDepth] = "VARIABLE-DATA-PROTOTYPE";
			while (true)
			{
				parser.SkipWsAndComments();
				parser.EnsureReadBytesRemain(25u);
				// Subtract-and-OR compare using five 8-byte reads (units 1 to 20), one 4-byte read
				// (21 to 22) and one 2-byte read (23), plus the unit 0 check. All 24 units must
				// match before the position advances by 24, and any mismatch or shortfall ends the
				// loop without consuming input.
				if (((ushort*)((byte*)parser.pBuffer + parser.iSrcStreamPos * 2u))[0] != 60 || ((ushort*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 1u) * 2u))[0] != 86 || (((long*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 1u) * 2u))[0] - 20548025491456086L | ((long*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 5u) * 2u))[0] - 19422099814875201L | ((long*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 9u) * 2u))[0] - 23644177221025837L | ((long*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 13u) * 2u))[0] - 23081291690606657L | ((long*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 17u) * 2u))[0] - 23644237351616591L | (uint)(*(uint*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 21u) * 2u) - 5242969u) | (uint)(((ushort*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 23u) * 2u))[0] - 69)) != 0L || !parser.CheckReadBytesAvailable(24u))
				{
					break;
				}
				parser.iSrcStreamPos = parser.iSrcStreamPos + 24u;
				if (item.m_VARIABLE_DATA_PROTOTYPE == null)
				{
					item.m_VARIABLE_DATA_PROTOTYPE = new List<VARIABLE_DATA_PROTOTYPE>();
				}
				bool bScanChildEndTag;
				item.m_VARIABLE_DATA_PROTOTYPE.Add(ValreRex.ASLL.VARIABLE_DATA_PROTOTYPE.FromXmlInternal19(parser, out bScanChildEndTag));
				if (bScanChildEndTag)
				{
					parser.EnsureReadBytesRemain(26u);
					// After the child, 25 units (0 to 24) are compared the same way, and a
					// mismatch is reported with code 49. The position then moves past them, and
					// the next unit must be 62.
					if ((((uint*)((byte*)parser.pBuffer + parser.iSrcStreamPos * 2u))[0] - 3080252u | *(long*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 2u) * 2u) - 20548025491456086L | *(long*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 6u) * 2u) - 19422099814875201L | *(long*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 10u) * 2u) - 23644177221025837L | *(long*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 14u) * 2u) - 23081291690606657L | *(long*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 18u) * 2u) - 23644237351616591L | (uint)(*(uint*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 22u) * 2u) - 5242969u) | (uint)(((ushort*)((byte*)parser.pBuffer + (parser.iSrcStreamPos + 24u) * 2u))[0] - 69)) != 0L)
					{
						parser.StopOnError(49, parser.pTag[parser.iDepth], "VARIABLE-DATA-PROTOTYPE");
					}
					parser.iSrcStreamPos = parser.iSrcStreamPos + 25u;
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
			if (item.m_VARIABLE_DATA_PROTOTYPE != null)
			{
				item.m_VARIABLE_DATA_PROTOTYPE.TrimExcess();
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
