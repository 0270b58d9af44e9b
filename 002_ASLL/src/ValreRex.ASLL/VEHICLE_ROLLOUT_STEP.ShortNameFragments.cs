/*
 * Writes and reads an XML wrapper element holding a list of SHORT-NAME-FRAGMENT children.
 * WriteStartTag emits the wrapper tag around each non-null child's own ToXml output.
 * FromXmlInternal starts where the scanner stands inside the wrapper's start tag and matches child
 * start tags by comparing raw character groups against the constants. Each match is handed to
 * SHORT_NAME_FRAGMENT.FromXmlInternal, and the scanner's Index, Depth and TagStack are the state
 * shared along that path. Reading stops at the first token that is not a child start tag.
 */
using FromXmlHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VEHICLE_ROLLOUT_STEP_ShortNameFragments;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class VEHICLE_ROLLOUT_STEPSHORT_NAME_FRAGMENTS
	{
		// UTF-16 character groups of "<SHORT-NAME-FRAGMENT" and "</SHORT-NAME-FRAGMENT"
		private const uint Chars_EndTagOpen = 3080252u;
		private const long Chars_SHOR = 23081287397408851L;
		private const long Chars_T_NA = 18296208496590932L;
		private const long Chars_ME_F = 19703441647796301L;
		private const long Chars_RAGM = 21673878153658450L;
		private const uint Chars_EN = 5111877u;

		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			WriteStartTag(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void WriteStartTag(XmlStreamWriter sbXml, string sTag)
		{
			// One opening bracket plus the name plus four trailing characters: for
			// "SHORT-NAME-FRAGMENTS" (20 characters) this is 25.
			var nCapacity = 1 + sTag.Length + 4;

			sbXml.EnsureCapacity((uint)nCapacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');

			// A null list writes no children, and null entries in the list are skipped.
			if (m_SHORT_NAME_FRAGMENT != null) foreach (var itSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT) { itSHORT_NAME_FRAGMENT?.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); }

			sbXml.WriteEndTag(sTag);
		}

		public static VEHICLE_ROLLOUT_STEPSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (var xml = new FromXmlHelper(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return FromXmlInternal(xml, out var bScanEndTag);
			}
		}

		internal static unsafe VEHICLE_ROLLOUT_STEPSHORT_NAME_FRAGMENTS FromXmlInternal(FromXmlHelper cXml, out bool bScanEndTag)
		{
			var me = new VEHICLE_ROLLOUT_STEPSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;

			// A bare '>' means the start tag ends here; otherwise ScanEndOfTag decides, and false
			// leaves the list null with only whitespace skipped.
			if (cXml.BasePtr[cXml.Index] == '>')
			{
				cXml.Index++;
			}
			else bScanEndTag = cXml.ScanEndOfTag();

			if (bScanEndTag)
			{
				cXml.Depth++;
				cXml.TagStack[cXml.Depth] = "SHORT-NAME-FRAGMENT";

				while (true)
				{
					cXml.SkipWhite();

					// 21 characters cover '<', the 19-character name and one more character for
					// the IsNameEnd(20) test.
					cXml.EnsureAvailable(21);
					var p = cXml.BasePtr + cXml.Index;
					// Subtracting each constant from unaligned reads of four characters (two at
					// offset 17) and OR-ing the results gives zero only when every character
					// matches; IsNameEnd rejects longer names that merely share this prefix.
					if (p[0] != '<' || p[1] != 'S'
						 || ((*(long*)(p + 1) - Chars_SHOR) | (*(long*)(p + 5) - Chars_T_NA) | (*(long*)(p + 9) - Chars_ME_F) | (*(long*)(p + 13) - Chars_RAGM)
							| (long)(ulong)(*(uint*)(p + 17) - Chars_EN) | (long)(ulong)(uint)(p[19] - 'T')) != 0L
						 || !cXml.IsNameEnd(20u))
						break;
					cXml.Index += 20;

					// Created lazily, so the list stays null when no child is found.
					me.m_SHORT_NAME_FRAGMENT ??= new List<SHORT_NAME_FRAGMENT>();
					bool bChildEndTag;
					me.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(cXml, out bChildEndTag));

					// True means the child had content, and its end tag still has to be matched
					// here.
					if (bChildEndTag)
					{
						cXml.EnsureAvailable(22);

						p = cXml.BasePtr + cXml.Index;
						// 22 characters are read: "</", the name and one following character.
						if (((long)(ulong)(*(uint*)p - Chars_EndTagOpen) | (*(long*)(p + 2) - Chars_SHOR) | (*(long*)(p + 6) - Chars_T_NA)
							 | (*(long*)(p + 10) - Chars_ME_F) | (*(long*)(p + 14) - Chars_RAGM)
							 | (long)(ulong)(*(uint*)(p + 18) - Chars_EN) | (long)(ulong)(uint)(p[20] - 'T')) != 0L)
							cXml.EndTagMismatch("SHORT-NAME-FRAGMENT");

						cXml.Index += 21;

						// Anything other than an immediate '>' is left to SkipEndTag to consume.
						if (cXml.BasePtr[cXml.Index] != '>')
							cXml.SkipEndTag();
						else cXml.Index++;
					}
				}

				me.m_SHORT_NAME_FRAGMENT?.TrimExcess();

				// Restores the depth raised before the loop.
				cXml.Depth--;
				cXml.SkipWhite();
			}
			else
				cXml.SkipWhite();

			return me;
		}
	}
}
