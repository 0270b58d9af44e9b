/*
 * Writes and reads a wrapper element that holds a repeated list of SHORT_NAME_FRAGMENT children.
 * Writing emits the wrapper tag, each non-null item under the fixed child tag, then the end tag.
 * Reading starts at FromXml, which builds a scanner; ReadXmlContent then loops while the next
 * element is a fragment, hands each one to SHORT_NAME_FRAGMENT.ReadXmlContent, and checks its end
 * tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_ENDPOINT_PUTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
#nullable enable annotations
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class REST_ENDPOINT_PUTSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until at least one fragment has been read.
		/// </summary>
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
			LicenseGuard.Check();
			this.WriteXmlContent(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
		{
			int nX = 5 + sTag.Length;
			sbXml.Ensure((uint)nX);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they leave no element in the output.
					if (item != null)
					{
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static REST_ENDPOINT_PUTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			LicenseGuard.Check();
			using XmlScanner r = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false);
			bool bScanEndTag;
			return REST_ENDPOINT_PUTSHORT_NAME_FRAGMENTS.ReadXmlContent(r, out bScanEndTag);
		}

		internal unsafe static REST_ENDPOINT_PUTSHORT_NAME_FRAGMENTS ReadXmlContent(XmlScanner s, out bool bScanEndTag)
		{
			REST_ENDPOINT_PUTSHORT_NAME_FRAGMENTS entity = new REST_ENDPOINT_PUTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (s.Buffer[s.Position] == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanAttributes();
			}
			if (bScanEndTag)
			{
				// The child name is pushed once for the whole loop and popped after it ends.
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespace();
					// 21 characters: '<', the 19-character name, and the boundary character
					// checked by IsTagNameEnd(20).
					s.Ensure(21u);
					// The loop exits at the first non-match: a failed character check, a nonzero
					// ORed difference, or a name that continues past the expected length.
					if ((s.Buffer[s.Position] != '<') || (s.Buffer[s.Position + 1] != 'S')
						|| (*(long*)(s.Buffer + s.Position + 1) - 23081287397408851L | *(long*)(s.Buffer + s.Position + 5) - 18296208496590932L | *(long*)(s.Buffer + s.Position + 9) - 19703441647796301L | *(long*)(s.Buffer + s.Position + 13) - 21673878153658450L | (long)(*(uint*)(s.Buffer + s.Position + 17) - 5111877u) | (long)(uint)(*(ushort*)(s.Buffer + s.Position + 19) - 84)) != 0 || !s.IsTagNameEnd(20u))
					{
						break;
					}
					s.Position += 20u;
					if (entity.m_SHORT_NAME_FRAGMENT == null)
					{
						entity.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bItemEndTag;
					entity.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXmlContent(s, out bItemEndTag));
					if (bItemEndTag)
					{
						// 22 characters cover the two leading characters, the 19-character name,
						// and the '>' read after advancing.
						s.Ensure(22u);
						if (((long)(*(uint*)(s.Buffer + s.Position) - 3080252u) | *(long*)(s.Buffer + s.Position + 2) - 23081287397408851L | *(long*)(s.Buffer + s.Position + 6) - 18296208496590932L | *(long*)(s.Buffer + s.Position + 10) - 19703441647796301L | *(long*)(s.Buffer + s.Position + 14) - 21673878153658450L | (long)(*(uint*)(s.Buffer + s.Position + 18) - 5111877u) | (long)(uint)(*(ushort*)(s.Buffer + s.Position + 20) - 84)) != 0)
						{
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
						}
						// 2 + 19 = 21 characters for the two leading characters and the name.
						s.Position += 21u;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				// Shrinks the list's capacity to its count once reading is done.
				if (entity.m_SHORT_NAME_FRAGMENT != null)
				{
					entity.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.TagDepth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return entity;
		}
	}
}
