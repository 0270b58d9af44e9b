/*
 * Maps an element that holds a list of DIAGNOSTIC_AUDIENCE_ENUM children to and from XML. Writing
 * emits the wrapper tag and then each non-null item as an AUDIENCE child. Reading walks a native
 * scanner's buffer by position, two bytes per position. It pushes the expected child tag onto the
 * scanner's ListTag stack, collects children until the next tag differs, and then pops the stack.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_WARNING_INDICATOR_REQUESTED_BIT_NEEDSAUDIENCES;
#pragma warning disable

using System.Collections.Generic;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
	public partial class WARNING_INDICATOR_REQUESTED_BIT_NEEDSAUDIENCES
	{
		protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;

		public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
		{
			get
			{
				return m_AUDIENCE;
			}
			set
			{
				m_AUDIENCE = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			ToXml_Internal(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
		{
			// The capacity requested is the tag length plus 5, so the tag AUDIENCES (9 characters)
			// asks for 14.
			int num = 5 + sTag.Length;
			sbXml.VerifySize((uint)num);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// A null list is written as an empty element, and null entries are left out.
			if (m_AUDIENCE != null)
			{
				foreach (DIAGNOSTIC_AUDIENCE_ENUM item in m_AUDIENCE)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static WARNING_INDICATOR_REQUESTED_BIT_NEEDSAUDIENCES FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml, "AUDIENCES", false))
			{
				bool bScanEndTag;
				return FromXml_Internal(xmlStreamReader, out bScanEndTag);
			}
		}

		internal unsafe static WARNING_INDICATOR_REQUESTED_BIT_NEEDSAUDIENCES FromXml_Internal(XmlStreamReader xml, out bool bScanEndTag)
		{
			WARNING_INDICATOR_REQUESTED_BIT_NEEDSAUDIENCES result = new WARNING_INDICATOR_REQUESTED_BIT_NEEDSAUDIENCES();
			bScanEndTag = true;
			// If the start tag closes here, the reader steps past it. Otherwise ScanEndTag decides
			// whether there is a body, and a false result leaves the list null.
			if (*(ushort*)((byte*)xml.pD + xml.szPosition * 2u) == 62)
			{
				xml.szPosition = xml.szPosition + 1;
			}
			else
			{
				bScanEndTag = xml.ScanEndTag();
			}
			if (bScanEndTag)
			{
				// This pushes the expected child name. The pop after the loop must run on this
				// path, or the stack is out of step for the enclosing parser.
				xml.pbNextTag = xml.pbNextTag + 1;
				xml.ListTag[xml.pbNextTag] = "AUDIENCE";
				while (true)
				{
					xml.MoveToNextTag();
					xml.VerifySize(10u);
					// The loop stops at the first tag that is not an AUDIENCE start tag. The 9
					// skipped below is '<' plus the 8 characters of AUDIENCE.
					if (*(ushort*)((byte*)xml.pD + xml.szPosition * 2u) != 60 || *(ushort*)((byte*)xml.pD + (xml.szPosition + 1) * 2u) != 65 || (*(long*)((byte*)xml.pD + (xml.szPosition + 1) * 2u) - 20547965363224641L | *(long*)((byte*)xml.pD + (xml.szPosition + 5) * 2u) - 19422061160955973L) != 0L || !xml.CompareNextTag(9u))
					{
						break;
					}
					xml.szPosition += 9u;
					if (result.m_AUDIENCE == null)
					{
						result.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();
					}
					bool bScanEndTag2;
					result.m_AUDIENCE.Add(DIAGNOSTIC_AUDIENCE_ENUM.FromXml_Internal(xml, out bScanEndTag2));
					if (bScanEndTag2)
					{
						xml.VerifySize(11u);
						// A child with a body must end in a closing tag spanning 10 positions,
						// '</' plus AUDIENCE. A mismatch is passed to OverreadOnNextTag.
						if (((*(int*)((byte*)xml.pD + xml.szPosition * 2u) - 3080252) | (*(long*)((byte*)xml.pD + (xml.szPosition + 2) * 2u) - 20547965363224641L) | (*(long*)((byte*)xml.pD + (xml.szPosition + 6) * 2u) - 19422061160955973L)) != 0L)
						{
							xml.OverreadOnNextTag("AUDIENCE");
						}
						xml.szPosition += 10u;
						if (*(ushort*)((byte*)xml.pD + xml.szPosition * 2u) == 62)
						{
							xml.szPosition = xml.szPosition + 1;
						}
						else
						{
							xml.ScanTagText();
						}
					}
				}
				if (result.m_AUDIENCE != null)
				{
					result.m_AUDIENCE.TrimExcess();
				}
				xml.pbNextTag = xml.pbNextTag - 1;
				xml.MoveToNextTag();
			}
			else
			{
				xml.MoveToNextTag();
			}
			return result;
		}
	}
}
