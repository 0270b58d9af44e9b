/*
 * Serializes and parses a container element holding a list of SWC_INTERNAL_BEHAVIOR children.
 * ToXml and FromXml first call ModuleGuard.Check and then hand off to WriteXml and ScanXml, which
 * work directly on a shared writer or scanner. Writing emits the open tag, then each non-null
 * child, then the end tag. Scanning reads consecutive child elements from the current scanner
 * position into the list. While it does so, it pushes the child name on the scanner's tag stack
 * and pops it at the end.
 */
using XmlBufferScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENSOR_ACTUATOR_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS_xml;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

#pragma warning disable 0618, 1591

namespace ValreRex.ASLL
{
	public partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS
	{
		/// <summary>
		/// Stays null when no child was scanned; WriteXml then emits only the open and end tags.
		/// </summary>
		protected List<SWC_INTERNAL_BEHAVIOR> m_SWC_INTERNAL_BEHAVIOR;
		public List<SWC_INTERNAL_BEHAVIOR> SWC_INTERNAL_BEHAVIOR { get { return m_SWC_INTERNAL_BEHAVIOR; } set { m_SWC_INTERNAL_BEHAVIOR = value; } }

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ModuleGuard.Check();
			WriteXml(sbXml, sTag);
			
			// Only ToXml appends the trailing CRLF; WriteXml ends right after the end tag.
			sbXml.Append("\r\n");
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// The size passed to DstInc counts only the tag name plus a fixed amount, not the
			// children.
			Int32 iLength = 5 + sTag.Length;
			sbXml.DstInc((UInt32)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
            if (m_SWC_INTERNAL_BEHAVIOR != null)
            {
                foreach (SWC_INTERNAL_BEHAVIOR b in m_SWC_INTERNAL_BEHAVIOR)
                {
                    // Null entries are skipped rather than written as empty elements.
                    if (b == null)
                        continue;
                    b.ToXml(sbXml, "SWC-INTERNAL-BEHAVIOR", "SWC-INTERNAL-BEHAVIOR");
                }
            }

			sbXml.EndTag(sTag);
		}

		public static SENSOR_ACTUATOR_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS FromXml(string sXml)
		{
			ModuleGuard.Check();
			using (XmlBufferScan s = new XmlBufferScan(sXml, (string)"INTERNAL-BEHAVIORS", false))
			{
				Boolean z;
				return ScanXml(s, out z);
			}
		}

		internal unsafe static SENSOR_ACTUATOR_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS ScanXml(XmlBufferScan s, out Boolean bScanEndTag)
		{
			SENSOR_ACTUATOR_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS o = new SENSOR_ACTUATOR_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS();
			bScanEndTag = true;
			// A '>' ends the start tag directly; otherwise attributes are skipped, and a false
			// result means no content follows, so an object with a null list is returned.
			if (s.__BufferPos[s.__iBufferPos] == '>')
				s.__iBufferPos += 1;
			else
				bScanEndTag = s.SkipAttributesUntilTagEnd();

			if (bScanEndTag == false)
			{
				s.SkipWhitespace();
				return o;
			}

			// Pushes the expected child name on the scanner's tag stack; the decrement after the
			// loop must stay paired with this push on every path that leaves the loop.
			s.__lastName_pos++;
			s.__lastName_aTags[s.__lastName_pos] = "SWC-INTERNAL-BEHAVIOR";
			while (true)
			{
				s.SkipWhitespace();
				s.DstInc(23);
				// Matches '<' plus the child name by XORing wide reads of the UTF-16 buffer with
				// constants and ORing the results, so any differing character gives nonzero.
				// IsNameEnd rejects a longer name that shares the prefix. Any other tag ends the
				// loop without being consumed.
				if ((*(UInt16*)(s.__BufferPos + s.__iBufferPos) != '<') || (*(UInt16*)(s.__BufferPos + s.__iBufferPos + 1) != 'S')
				   || ((((*(Int64*)(s.__BufferPos + s.__iBufferPos + 1)) ^ 0x002D004300570053) |
						((*(Int64*)(s.__BufferPos + s.__iBufferPos + 5)) ^ 0x00450054004E0049) |
						((*(Int64*)(s.__BufferPos + s.__iBufferPos + 9)) ^ 0x004C0041004E0052) |
						((*(Int64*)(s.__BufferPos + s.__iBufferPos + 13)) ^ 0x004800450042002D) |
						((*(Int64*)(s.__BufferPos + s.__iBufferPos + 17)) ^ 0x004F004900560041) |
						((Int64)((*(UInt16*)(s.__BufferPos + s.__iBufferPos + 21)) ^ 'R'))) != 0) ||
					s.IsNameEnd(22) == false) break;
				// Skips '<' and the 21-character name that was pushed on the tag stack.
				s.__iBufferPos += 22;
				if (o.m_SWC_INTERNAL_BEHAVIOR == null)
					o.m_SWC_INTERNAL_BEHAVIOR = new List<SWC_INTERNAL_BEHAVIOR>();
				Boolean x;
				o.m_SWC_INTERNAL_BEHAVIOR.Add(ValreRex.ASLL.SWC_INTERNAL_BEHAVIOR.ScanXml(s, out x));
				// A self-closing child has no end tag to check, so the loop moves to the next
				// sibling.
				if (x == false)
					continue;
				s.DstInc(24);
				// Requires the child's end tag next; any other tag throws rather than being
				// skipped.
				if (((Int64)((*(UInt32*)(s.__BufferPos + s.__iBufferPos)) ^ 0x002F003C) |
				   ((*(Int64*)(s.__BufferPos + s.__iBufferPos + 2)) ^ 0x002D004300570053) |
				   ((*(Int64*)(s.__BufferPos + s.__iBufferPos + 6)) ^ 0x00450054004E0049) |
				   ((*(Int64*)(s.__BufferPos + s.__iBufferPos + 10)) ^ 0x004C0041004E0052) |
				   ((*(Int64*)(s.__BufferPos + s.__iBufferPos + 14)) ^ 0x004800450042002D) |
				   ((*(Int64*)(s.__BufferPos + s.__iBufferPos + 18)) ^ 0x004F004900560041) | ((Int64)((*(UInt16*)(s.__BufferPos + s.__iBufferPos + 22)) ^ 'R'))) != 0)
					s.ThrowEndTagMismatch("SWC-INTERNAL-BEHAVIOR");
				// 23 covers '</' plus the name; if '>' does not follow at once, SkipToTagClose
				// moves past the rest of the tag.
				s.__iBufferPos += 23;
				if (s.__BufferPos[s.__iBufferPos] == '>')
				{
					s.__iBufferPos += 1;
					continue;
				}

				s.SkipToTagClose();
			}

			if (o.m_SWC_INTERNAL_BEHAVIOR != null)
				o.m_SWC_INTERNAL_BEHAVIOR.TrimExcess();
			s.__lastName_pos--;
			s.SkipWhitespace();
			return o;
		}
	}
}
