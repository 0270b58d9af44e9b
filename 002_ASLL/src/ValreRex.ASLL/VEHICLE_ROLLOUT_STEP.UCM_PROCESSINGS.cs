/*
 * Writes and reads an XML wrapper element holding a list of UCM-STEP children. Writing emits the
 * wrapper tag around each non-null child's own output. Reading matches each "<UCM-STEP" start tag
 * by comparing two four-character groups against the constants, then hands the rest of that
 * element to UCM_STEP.FromXmlInternal. After that child returns, the matching end tag is checked
 * here. The loop ends at the first token that is not such a start tag.
 */
using FromXmlHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VEHICLE_ROLLOUT_STEP_UCM_PROCESSINGS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class VEHICLE_ROLLOUT_STEPUCM_PROCESSINGS
	{
		// UTF-16 character groups of "<UCM-STEP" and "</UCM-STEP"
		private const uint Chars_EndTagOpen = 3080252u;
		private const long Chars_UCM_ = 12666704668852309L;
		private const long Chars_STEP = 22518294495101011L;

		protected List<UCM_STEP> m_UCM_STEP;

		public List<UCM_STEP> UCM_STEP { get => m_UCM_STEP; set => m_UCM_STEP = value; }

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			WriteStartTag(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void WriteStartTag(XmlStreamWriter sbXml, string sTag)
		{
			// For "UCM-PROCESSINGS" (15 characters) this reserves 20.
			var nCapacity = 1 + sTag.Length + 4;

			sbXml.EnsureCapacity((uint)nCapacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');

			if (m_UCM_STEP != null) foreach (var itUCM_STEP in m_UCM_STEP) { itUCM_STEP?.ToXml(sbXml, "UCM-STEP", "UCM-STEP"); }

			sbXml.WriteEndTag(sTag);
		}

		public static VEHICLE_ROLLOUT_STEPUCM_PROCESSINGS FromXml(string sXml)
		{
			using (var xml = new FromXmlHelper(sXml, "UCM-PROCESSINGS", false))
			{
				return FromXmlInternal(xml, out var bScanEndTag);
			}
		}

		internal static unsafe VEHICLE_ROLLOUT_STEPUCM_PROCESSINGS FromXmlInternal(FromXmlHelper cXml, out bool bScanEndTag)
		{
			var me = new VEHICLE_ROLLOUT_STEPUCM_PROCESSINGS();
			bScanEndTag = true;

			if (cXml.BasePtr[cXml.Index] == '>')
			{
				cXml.Index++;
			}
			else bScanEndTag = cXml.ScanEndOfTag();

			if (bScanEndTag)
			{
				cXml.Depth++;
				// Records the expected child name at the new depth for the scanner.
				cXml.TagStack[cXml.Depth] = "UCM-STEP";

				while (true)
				{
					cXml.SkipWhite();

					// 10 characters: '<', the eight-character name, and one character for the
					// IsNameEnd(9) check.
					cXml.EnsureAvailable(10);
					var p = cXml.BasePtr + cXml.Index;
					// p[0] and p[1] reject most other tags cheaply before the two eight-byte reads
					// at offsets 1 and 5.
					if (p[0] != '<' || p[1] != 'U'
						 || ((*(long*)(p + 1) - Chars_UCM_) | (*(long*)(p + 5) - Chars_STEP)) != 0L
						 || !cXml.IsNameEnd(9u))
						break;
					cXml.Index += 9;

					me.m_UCM_STEP ??= new List<UCM_STEP>();
					bool bChildEndTag;
					me.m_UCM_STEP.Add(ValreRex.ASLL.UCM_STEP.FromXmlInternal(cXml, out bChildEndTag));

					if (bChildEndTag)
					{
						// 11 characters are read: "</", the name, and the character that follows.
						cXml.EnsureAvailable(11);

						p = cXml.BasePtr + cXml.Index;
						// A nonzero OR means some character differs, and EndTagMismatch is called.
						if (((long)(ulong)(*(uint*)p - Chars_EndTagOpen) | (*(long*)(p + 2) - Chars_UCM_) | (*(long*)(p + 6) - Chars_STEP)) != 0L)
							cXml.EndTagMismatch("UCM-STEP");

						cXml.Index += 10;

						if (cXml.BasePtr[cXml.Index] != '>')
							cXml.SkipEndTag();
						else cXml.Index++;
					}
				}

				// Trims the list's spare capacity once no more children can be added.
				me.m_UCM_STEP?.TrimExcess();

				cXml.Depth--;
				cXml.SkipWhite();
			}
			else
				cXml.SkipWhite();

			return me;
		}
	}
}
