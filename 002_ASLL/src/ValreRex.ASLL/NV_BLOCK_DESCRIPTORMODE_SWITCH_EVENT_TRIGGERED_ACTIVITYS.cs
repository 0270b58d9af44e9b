/*
 * Handles XML for a container element holding a list of MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY
 * records. On output, ToXml and WriteElement write the caller-named opening tag, then every
 * non-null item via its own ToXml, then the closing tag. On input, FromXml builds a scanner over
 * the string and calls ReadElement. ReadElement recognises each item's start tag by comparing raw
 * UTF-16 code units in the scanner buffer, lets the item type's ReadElement consume the item body,
 * and then checks the item's end tag itself when required. The scanner is shared mutable state:
 * its Position, Depth and TagStack move as both levels read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NV_BLOCK_DESCRIPTORMODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using V = ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class NV_BLOCK_DESCRIPTORMODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS
	{
		/// <summary>
		/// Left null by ReadElement when no item is found, and WriteElement writes no items when it
		/// is null.
		/// </summary>
		protected List<MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY> m_MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY;
		public List<MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY> MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY
		{
			get
			{
				return m_MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY;
			}
			set { m_MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY = value; }
		}

		/// <summary>
		/// RuntimeGuard.Check precedes writing, then WriteElement emits the element and a line
		/// break is appended after it.
		/// </summary>
		public void ToXml(V.XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			this.WriteElement(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteElement(V.XmlStreamWriter sbXml, string sTag)
		{
			// Capacity reserved is the tag length plus 5, for example 41 for a 36-character tag.
			int num = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY != null)
			{
				foreach (MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY item in m_MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY)
				{
					// Null items produce no output, so a round trip drops them and the list comes
					// back shorter.
					if (item != null)
					{
						item.ToXml(sbXml, "MODE-SWITCH-EVENT-TRIGGERED-ACTIVITY", "MODE-SWITCH-EVENT-TRIGGERED-ACTIVITY");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static NV_BLOCK_DESCRIPTORMODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// Disposal of the scanner is guaranteed by using, including when ReadElement throws,
			// and the out flag is ignored.
			using (XmlScanner sb = new XmlScanner(sXml, "MODE-SWITCH-EVENT-TRIGGERED-ACTIVITYS", false))
			{
				bool bScanEndTag;
				return ValreRex.ASLL.NV_BLOCK_DESCRIPTORMODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS.ReadElement(sb, out bScanEndTag);
			}
		}

		internal unsafe static NV_BLOCK_DESCRIPTORMODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS ReadElement(XmlScanner s, 
			out bool bScanEndTag)
		{
			NV_BLOCK_DESCRIPTORMODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS result = new NV_BLOCK_DESCRIPTORMODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS();
			bScanEndTag = true;
			// Position counts 2-byte code units, so the byte offset is Position*2. If the unit
			// there equals the constant, ScanAttributes is not called.
			if (*(ushort*)((byte*)s.Buffer + (nint)s.Position * 2) == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanAttributes();
			}
			// A false result means no items are read, and the list remains null.
			if (bScanEndTag)
			{
				// Depth and TagStack are set for the items read below and are restored only after
				// the loop ends normally, not if an item reader throws.
				s.Depth++;
				s.TagStack[s.Depth] = "MODE-SWITCH-EVENT-TRIGGERED-ACTIVITY";
				while (true)
				{
					s.SkipWhitespace();
					// The name test reads through Position+36 and IsNameEnd inspects Position+37,
					// so 38 code units must be present.
					s.EnsureAvailable(38);
					// Two single-unit checks reject most tags early. Nine 8-byte blocks minus
					// constants are OR-ed together, so the sum is zero only if all blocks match,
					// and IsNameEnd refuses a longer name with the same prefix. On failure the
					// loop exits and Position is left at the unmatched tag.
					if (*(ushort*)((byte*)s.Buffer + (nint)s.Position * 2) != 60 || *(ushort*)((byte*)s.Buffer + (nint)(s.Position + 1uL) * 2) != 77 || (*(long*)((byte*)s.Buffer + (nint)(s.Position + 1uL) * 2) - 19422065455988813L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 5uL) * 2) - 20548046967472173L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 9uL) * 2) - 12666683194015828L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 13uL) * 2) - 21955344541810757L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 17uL) * 2) - 23081308870475860L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 21uL) * 2) - 19422078340366409L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 25uL) * 2) - 12666666014277714L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 29uL) * 2) - 20548034081521729L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 33uL) * 2) - 25051633709285462L) != 0L || !s.IsNameEnd(37u))
					{
						break;
					}
					// Skipping the 37 matched units puts Position right after the item name, which
					// is where ReadElement expects to start.
					s.Position += 37u;
					// Created on the first matching item only.
					if (result.m_MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY == null)
					{
						result.m_MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY = new List<MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY>();
					}
					bool bItemEndTag;
					result.m_MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY.Add(ValreRex.ASLL.MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY.ReadElement(s, out bItemEndTag));
					// A true flag means an end tag must follow the item. A 4-byte block and nine
					// 8-byte blocks check its first 38 units, and a mismatch throws through
					// ThrowUnexpectedEndTag.
					if (bItemEndTag)
					{
						s.EnsureAvailable(39);
						if (((long)(*(uint*)((byte*)s.Buffer + (nint)s.Position * 2) - 3080252u) | *(long*)((byte*)s.Buffer + (nint)(s.Position + 2uL) * 2) - 19422065455988813L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 6uL) * 2) - 20548046967472173L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 10uL) * 2) - 12666683194015828L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 14uL) * 2) - 21955344541810757L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 18uL) * 2) - 23081308870475860L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 22uL) * 2) - 19422078340366409L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 26uL) * 2) - 12666666014277714L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 30uL) * 2) - 20548034081521729L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 34uL) * 2) - 25051633709285462L) != 0L)
						{
							s.ThrowUnexpectedEndTag("MODE-SWITCH-EVENT-TRIGGERED-ACTIVITY");
						}
						// Past the matched end tag, one matching code unit is consumed, and
						// otherwise SkipToTagClose moves on.
						s.Position += 38u;
						if (*(ushort*)((byte*)s.Buffer + (nint)s.Position * 2) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				if (result.m_MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY != null)
				{
					// TrimExcess shrinks the list's capacity to its final count.
					result.m_MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY.TrimExcess();
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}

}
