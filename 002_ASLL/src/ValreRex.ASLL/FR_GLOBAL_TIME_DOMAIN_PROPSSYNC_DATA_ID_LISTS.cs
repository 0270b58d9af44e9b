/*
 * Serializes and parses a wrapper element holding a list of POSITIVE_INTEGER items, each under the
 * child tag SYNC-DATA-ID-LIST. Writing emits the start tag, the non-null items in list order and
 * the end tag. Reading steps one level down in the scanner's expected-tag stack and collects
 * children while the following start tag carries exactly the child name. POSITIVE_INTEGER.ReadXml
 * parses each child's content, and this method verifies and consumes that child's end tag.
 */
using ValreRex.Xml.Dialects.File_FR_GLOBAL_TIME_DOMAIN_PROPSSYNC_DATA_ID_LISTS;
namespace ValreRex.ASLL
{
	using System;
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;

	public partial class FR_GLOBAL_TIME_DOMAIN_PROPSSYNC_DATA_ID_LISTS
	{
		protected List<POSITIVE_INTEGER> m_SYNC_DATA_ID_LIST;

		public List<POSITIVE_INTEGER> SYNC_DATA_ID_LIST
		{
			get
			{
				return this.m_SYNC_DATA_ID_LIST;
			}
			set
			{
				this.m_SYNC_DATA_ID_LIST = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this.WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves space for the start tag and line break only. For example, a 16-character
			// tag gives 21.
			int i = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)i);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (this.m_SYNC_DATA_ID_LIST != null)
			{
				foreach (POSITIVE_INTEGER item in this.m_SYNC_DATA_ID_LIST)
				{
					// Items that are null are not written, so a list containing nulls comes back
					// shorter after a round trip.
					if (item != null)
					{
						item.ToXml(sbXml, "SYNC-DATA-ID-LIST", "POSITIVE-INTEGER");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static FR_GLOBAL_TIME_DOMAIN_PROPSSYNC_DATA_ID_LISTS FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner input = new global::Native.XmlStreamScanner(sXml, "SYNC-DATA-ID-LISTS", false))
			{
				bool scanEndTag;
				return ReadXml(input, out scanEndTag);
			}
		}

		/// <summary>
		/// The scanner must be positioned just after the wrapper's name. bScanEndTag false means
		/// the wrapper closed itself, and then SYNC_DATA_ID_LIST is left null.
		/// </summary>
		internal static unsafe FR_GLOBAL_TIME_DOMAIN_PROPSSYNC_DATA_ID_LISTS ReadXml(global::Native.XmlStreamScanner input, out bool bScanEndTag)
		{
			FR_GLOBAL_TIME_DOMAIN_PROPSSYNC_DATA_ID_LISTS result = new FR_GLOBAL_TIME_DOMAIN_PROPSSYNC_DATA_ID_LISTS();
			bScanEndTag = true;
			if (*(ushort*)((byte*)input.Buffer + input.Position * 2uL) == 62)
			{
				input.Position++;
			}
			else
			{
				bScanEndTag = input.ScanComplexTagClose();
			}
			if (bScanEndTag)
			{
				// Depth and ExpectedTags must be restored in step. The decrement after the loop
				// undoes exactly this increment.
				input.Depth++;
				input.ExpectedTags[input.Depth] = "SYNC-DATA-ID-LIST";
				for (;;)
				{
					input.SkipWhitespace();
					input.EnsureCapacity(19);
					// The child name is checked in 64-bit chunks, with a final 16-bit read for its
					// last unit, and the ORed differences must all be zero. IsNameEnd(18) then
					// stops a longer tag name with the same prefix from matching. Any non-matching
					// content ends the loop without being consumed.
					if (*(ushort*)((byte*)input.Buffer + input.Position * 2uL) != 60 || *(ushort*)((byte*)input.Buffer + (input.Position + 1U) * 2uL) != 83 || (*(long*)((byte*)input.Buffer + (input.Position + 1U) * 2uL) - 18859158452895827L | *(long*)((byte*)input.Buffer + (input.Position + 5U) * 2uL) - 23644177221025837L | *(long*)((byte*)input.Buffer + (input.Position + 9U) * 2uL) - 19140611951886401L | *(long*)((byte*)input.Buffer + (input.Position + 13U) * 2uL) - 23362736604577837L | (long)(ulong)(uint)(*(ushort*)((byte*)input.Buffer + (input.Position + 17U) * 2uL) - 84)) != 0L || !input.IsNameEnd(18U))
					{
						break;
					}
					input.Position += 18U;
					// The list is created lazily, so having no children means a null list rather
					// than an empty one.
					if (result.m_SYNC_DATA_ID_LIST == null)
					{
						result.m_SYNC_DATA_ID_LIST = new List<POSITIVE_INTEGER>();
					}
					bool itemScanEndTag;
					result.m_SYNC_DATA_ID_LIST.Add(POSITIVE_INTEGER.ReadXml(input, out itemScanEndTag));
					// For a child that was not self-closing, 20 units are reserved and compared
					// against the expected end tag. A mismatch throws through
					// ThrowUnexpectedEndTag, and on success Position moves 19 units past the tag
					// name before its close is handled.
					if (itemScanEndTag)
					{
						input.EnsureCapacity(20);
						if (((long)(ulong)(*(uint*)((byte*)input.Buffer + input.Position * 2uL) - 3080252u) | *(long*)((byte*)input.Buffer + (input.Position + 2U) * 2uL) - 18859158452895827L | *(long*)((byte*)input.Buffer + (input.Position + 6U) * 2uL) - 23644177221025837L | *(long*)((byte*)input.Buffer + (input.Position + 10U) * 2uL) - 19140611951886401L | *(long*)((byte*)input.Buffer + (input.Position + 14U) * 2uL) - 23362736604577837L | (long)(ulong)(uint)(*(ushort*)((byte*)input.Buffer + (input.Position + 18U) * 2uL) - 84)) != 0L)
						{
							input.ThrowUnexpectedEndTag("SYNC-DATA-ID-LIST");
						}
						input.Position += 19U;
						if (*(ushort*)((byte*)input.Buffer + input.Position * 2uL) == 62)
						{
							input.Position++;
						}
						else
						{
							input.SkipToTagEnd();
						}
					}
				}
				if (result.m_SYNC_DATA_ID_LIST != null)
				{
					// Releases the spare capacity the list gained while it grew during parsing.
					result.m_SYNC_DATA_ID_LIST.TrimExcess();
				}
				input.Depth--;
				input.SkipWhitespace();
			}
			else
			{
				input.SkipWhitespace();
			}
			return result;
		}
	}
}
