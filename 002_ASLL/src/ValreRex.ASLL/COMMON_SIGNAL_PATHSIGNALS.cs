/*
 * Reads and writes an XML element that holds a list of SWC_TO_SWC_SIGNAL children. The write path
 * emits the caller's tag name, then every non-null child through that child's own ToXml, then the
 * close tag. The read path matches each child's open and close tags against fixed constants
 * straight in the reader's buffer. It hands each child body to SWC_TO_SWC_SIGNAL.ReadXmlData, and
 * Depth and TagStack on the shared reader mark the nesting while it does so.
 */
using FastXmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMMON_SIGNAL_PATHSIGNALS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class COMMON_SIGNAL_PATHSIGNALS
	{
		#region Member Variables

		/// <summary>
		/// Stays null until a child is parsed or a caller assigns it, and the write and read paths
		/// both treat null as no children.
		/// </summary>
		protected List<SWC_TO_SWC_SIGNAL> m_SWC_TO_SWC_SIGNAL;

		#endregion

		#region Public Properties

		public List<SWC_TO_SWC_SIGNAL> SWC_TO_SWC_SIGNAL
		{
			set => m_SWC_TO_SWC_SIGNAL = value;
			get => m_SWC_TO_SWC_SIGNAL;
		}

		#endregion

		#region Public Methods

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			WriteXmlBody(sbXml, sTag);
			sbXml.Append("\r\n");
		}

		#endregion

		internal void WriteXmlBody(XmlStreamWriter sbXml, string sTag)
		{
			int num = 5 + sTag.Length;
			sbXml.Expand((uint)num);
			sbXml.Append("<");
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			// A null list still produces the open and close tags, and null items are skipped.
			if (m_SWC_TO_SWC_SIGNAL != null)
			{
				foreach (SWC_TO_SWC_SIGNAL item in m_SWC_TO_SWC_SIGNAL)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "SWC-TO-SWC-SIGNAL", "SWC-TO-SWC-SIGNAL");
					}
				}
			}
			sbXml.AppendCloseTag(sTag);
		}

		#region Public Methods

		public static COMMON_SIGNAL_PATHSIGNALS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (FastXmlReader reader = new FastXmlReader(sXml, "SIGNALS", false))
			{
				bool bScanEndTag;
				return ReadXmlData(reader, out bScanEndTag);
			}
		}

		#endregion

		/// <summary>
		/// Position must point just past the element name. A false bScanEndTag tells the caller
		/// that this element had no body to close.
		/// </summary>
		internal unsafe static COMMON_SIGNAL_PATHSIGNALS ReadXmlData(FastXmlReader reader, out bool bScanEndTag)
		{
			COMMON_SIGNAL_PATHSIGNALS result_obj = new COMMON_SIGNAL_PATHSIGNALS();
			bScanEndTag = true;
			// When this unit matches, the open tag ends here. Otherwise ScanEndTag decides whether
			// a body follows.
			if (*(ushort*)((long)reader.Buffer + (long)reader.Position * 2L) == 62)
			{
				reader.Position++;
			}
			else
			{
				bScanEndTag = reader.ScanEndTag();
			}
			if (bScanEndTag)
			{
				reader.Depth++;
				// The expected child name is pushed at the new depth, and the depth is lowered
				// again after the loop.
				reader.TagStack[reader.Depth] = "SWC-TO-SWC-SIGNAL";
				while (true)
				{
					reader.SkipWhitespace();
					// 19 units are one more than the 18 the open-tag match reads.
					reader.CheckBuffer(19u);
					bool bScanEndTag2;
					// The open-tag match covers units 0 through 17: one 16-bit load, 64-bit loads
					// at 1, 5, 9 and 13, and a 16-bit load at 17. Any nonzero difference, or a
					// name that continues past unit 18 according to IsNameEnd, ends the loop.
					if (*(ushort*)((long)reader.Buffer + (long)reader.Position * 2L) != 60 || *(ushort*)((long)reader.Buffer + ((long)reader.Position + 1L) * 2L) != 83
						|| (*(long*)((long)reader.Buffer + ((long)reader.Position + 1L) * 2L) - 12666661720490067L | *(long*)((long)reader.Buffer + ((long)reader.Position + 5L) * 2L) - 23362616345690196L | *(long*)((long)reader.Buffer + ((long)reader.Position + 9L) * 2L) - 23362616344903767L | *(long*)((long)reader.Buffer + ((long)reader.Position + 13L) * 2L) - 18296208498294857L | (*(ushort*)((long)reader.Buffer + ((long)reader.Position + 17L) * 2L) - 76)) != 0L
						|| !reader.IsNameEnd(18u))
					{
						break;
					}
					reader.Position += 18u;
					// Created only when the first child is found.
					if (result_obj.m_SWC_TO_SWC_SIGNAL == null)
					{
						result_obj.m_SWC_TO_SWC_SIGNAL = new List<SWC_TO_SWC_SIGNAL>();
					}
					result_obj.m_SWC_TO_SWC_SIGNAL.Add(global::ValreRex.ASLL.SWC_TO_SWC_SIGNAL.ReadXmlData(reader, out bScanEndTag2));
					if (!bScanEndTag2)
					{
						// A child with no body leaves nothing to close, so the loop goes straight
						// to the next sibling.
						continue;
					}
					reader.CheckBuffer(20u);
					// The close-tag match covers 19 units: a 32-bit load at 0, 64-bit loads at 2,
					// 6, 10 and 14, and a 16-bit load at 18. CheckBuffer(20u) also covers the unit
					// read after Position += 19.
					if ((*(uint*)((long)reader.Buffer + (long)reader.Position * 2L) - 3080252 | *(long*)((long)reader.Buffer + ((long)reader.Position + 2L) * 2L) - 12666661720490067L | *(long*)((long)reader.Buffer + ((long)reader.Position + 6L) * 2L) - 23362616345690196L | *(long*)((long)reader.Buffer + ((long)reader.Position + 10L) * 2L) - 23362616344903767L | *(long*)((long)reader.Buffer + ((long)reader.Position + 14L) * 2L) - 18296208498294857L | (*(ushort*)((long)reader.Buffer + ((long)reader.Position + 18L) * 2L) - 76)) != 0L)
					{
						reader.ShowUnknownCloseTagException("SWC-TO-SWC-SIGNAL");
					}
					reader.Position += 19u;
					if (*(ushort*)((long)reader.Buffer + (long)reader.Position * 2L) == 62)
					{
						reader.Position++;
					}
					else
					{
						reader.ThrowScanCloseTagException();
					}
				}
				if (result_obj.m_SWC_TO_SWC_SIGNAL != null)
				{
					result_obj.m_SWC_TO_SWC_SIGNAL.TrimExcess();
				}
				// Restores the parent's depth and skips whitespace so the parent's own tag match
				// starts on markup.
				reader.Depth--;
				reader.SkipWhitespace();
			}
			else
			{
				reader.SkipWhitespace();
			}
			return result_obj;
		}
	}
}
