/*
 * Serializes and parses an element holding a list of SHORT_NAME_FRAGMENT entries, each as a
 * SHORT-NAME-FRAGMENT child. ToXml_Internal writes the wrapper, the non-null items and the end
 * tag, and ToXml adds a line break. FromXml opens a scanner on the string with
 * SHORT-NAME-FRAGMENTS as the root tag and hands it to FromXml_Internal. FromXml_Internal reads
 * children in place until a different tag appears, keeping the scanner's tag stack balanced.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_WARNING_INDICATOR_REQUESTED_BIT_NEEDSSHORT_NAME_FRAGMENTS;
#pragma warning disable

using System.Collections.Generic;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
	public partial class WARNING_INDICATOR_REQUESTED_BIT_NEEDSSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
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
			// For the tag SHORT-NAME-FRAGMENTS (20 characters), this reserves 25 positions before
			// the opening tag is written.
			int num = 5 + sTag.Length;
			sbXml.VerifySize((uint)num);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static WARNING_INDICATOR_REQUESTED_BIT_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml_Internal(xmlStreamReader, out bScanEndTag);
			}
		}

		internal unsafe static WARNING_INDICATOR_REQUESTED_BIT_NEEDSSHORT_NAME_FRAGMENTS FromXml_Internal(XmlStreamReader xml, out bool bScanEndTag)
		{
			WARNING_INDICATOR_REQUESTED_BIT_NEEDSSHORT_NAME_FRAGMENTS result = new WARNING_INDICATOR_REQUESTED_BIT_NEEDSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// When the start tag ends immediately, the reader moves one position past it. When
			// ScanEndTag reports no body, the loop is skipped and the list stays null.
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
				// The child name is pushed for the loop and popped after it, so the stack depth is
				// the same on return as on entry.
				xml.pbNextTag = xml.pbNextTag + 1;
				xml.ListTag[xml.pbNextTag] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					xml.MoveToNextTag();
					xml.VerifySize(21u);
					// The next tag must match SHORT-NAME-FRAGMENT across 20 positions, which is
					// '<' plus the 19-character name, and CompareNextTag must accept it. Any other
					// tag ends the loop.
					if (*(ushort*)((byte*)xml.pD + xml.szPosition * 2u) != 60 || *(ushort*)((byte*)xml.pD + (xml.szPosition + 1) * 2u) != 83 || ((*(long*)((byte*)xml.pD + (xml.szPosition + 1) * 2u) - 23081287397408851L) | (*(long*)((byte*)xml.pD + (xml.szPosition + 5) * 2u) - 18296208496590932L) | (*(long*)((byte*)xml.pD + (xml.szPosition + 9) * 2u) - 19703441647796301L) | (*(long*)((byte*)xml.pD + (xml.szPosition + 13) * 2u) - 21673878153658450L) | (*(int*)((byte*)xml.pD + (xml.szPosition + 17) * 2u) - 5111877) | (*(ushort*)((byte*)xml.pD + (xml.szPosition + 19) * 2u) - 84)) != 0L || !xml.CompareNextTag(20u))
					{
						break;
					}
					xml.szPosition += 20u;
					// The list is created only when the first child is found, so an element
					// without children reads back as null rather than as an empty list.
					if (result.m_SHORT_NAME_FRAGMENT == null)
					{
						result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bScanEndTag2;
					result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_Internal(xml, out bScanEndTag2));
					if (bScanEndTag2)
					{
						xml.VerifySize(22u);
						// The closing tag is checked over 21 positions, which is '</' plus the
						// name. The reader then steps past it and either consumes a closing
						// bracket or calls ScanTagText.
						if (((*(int*)((byte*)xml.pD + xml.szPosition * 2u) - 3080252) | (*(long*)((byte*)xml.pD + (xml.szPosition + 2) * 2u) - 23081287397408851L) | (*(long*)((byte*)xml.pD + (xml.szPosition + 6) * 2u) - 18296208496590932L) | (*(long*)((byte*)xml.pD + (xml.szPosition + 10) * 2u) - 19703441647796301L) | (*(long*)((byte*)xml.pD + (xml.szPosition + 14) * 2u) - 21673878153658450L) | (*(int*)((byte*)xml.pD + (xml.szPosition + 18) * 2u) - 5111877) | (*(ushort*)((byte*)xml.pD + (xml.szPosition + 20) * 2u) - 84)) != 0L)
						{
							xml.OverreadOnNextTag("SHORT-NAME-FRAGMENT");
						}
						xml.szPosition += 21u;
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
				// TrimExcess drops the spare capacity that the list built up while children were
				// being added.
				if (result.m_SHORT_NAME_FRAGMENT != null)
				{
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Once the stack has been popped, MoveToNextTag positions the scanner for the
				// parent's next tag.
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
