/*
 * Reads and writes an XML element that holds a list of SWC_TO_SWC_OPERATION_ARGUMENTS children.
 * ToXml wraps WriteXmlBody, which writes an open tag named by the caller, each non-null item
 * through the item's own ToXml, and then a close tag. FromXml opens a FastXmlReader over a string
 * and passes it to ReadXmlData. ReadXmlData matches repeated child tags against fixed constants
 * directly in the reader's character buffer and hands each child body to
 * SWC_TO_SWC_OPERATION_ARGUMENTS.ReadXmlData. Position, Depth and TagStack on the shared reader
 * are advanced and restored as each level is parsed.
 */
using FastXmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMMON_SIGNAL_PATHOPERATIONS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class COMMON_SIGNAL_PATHOPERATIONS
	{
		#region Member Variables

		/// <summary>
		/// Stays null until the first child is parsed or a caller assigns it, and both WriteXmlBody
		/// and ReadXmlData treat null as no children.
		/// </summary>
		protected List<SWC_TO_SWC_OPERATION_ARGUMENTS> m_SWC_TO_SWC_OPERATION_ARGUMENTS;

		#endregion

		#region Public Properties

		public List<SWC_TO_SWC_OPERATION_ARGUMENTS> SWC_TO_SWC_OPERATION_ARGUMENTS
		{
			set => m_SWC_TO_SWC_OPERATION_ARGUMENTS = value;
			get => m_SWC_TO_SWC_OPERATION_ARGUMENTS;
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
			// A null list writes an empty element with only the open and close tags; null items
			// are skipped, so fewer children than Count can be written.
			if (m_SWC_TO_SWC_OPERATION_ARGUMENTS != null)
			{
				foreach (SWC_TO_SWC_OPERATION_ARGUMENTS item in m_SWC_TO_SWC_OPERATION_ARGUMENTS)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "SWC-TO-SWC-OPERATION-ARGUMENTS", "SWC-TO-SWC-OPERATION-ARGUMENTS");
					}
				}
			}
			sbXml.AppendCloseTag(sTag);
		}

		#region Public Methods

		public static COMMON_SIGNAL_PATHOPERATIONS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The reader is disposed when parsing returns or throws, and the outer end-tag flag is
			// discarded.
			using (FastXmlReader reader = new FastXmlReader(sXml, "OPERATIONS", false))
			{
				bool bScanEndTag;
				return ReadXmlData(reader, out bScanEndTag);
			}
		}

		#endregion

		/// <summary>
		/// Expects Position to sit just after the element name, which is where the parent loop
		/// leaves it after matching a tag.
		/// </summary>
		internal unsafe static COMMON_SIGNAL_PATHOPERATIONS ReadXmlData(FastXmlReader reader, out bool bScanEndTag)
		{
			COMMON_SIGNAL_PATHOPERATIONS result_obj = new COMMON_SIGNAL_PATHOPERATIONS();
			bScanEndTag = true;
			// If this unit matches, the open tag ends here. Otherwise ScanEndTag decides, and a
			// false result means no body or children, so the caller must not look for a close tag.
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
				// Depth is raised and the expected child name is pushed for the nested reads, then
				// restored after the loop.
				reader.Depth++;
				reader.TagStack[reader.Depth] = "SWC-TO-SWC-OPERATION-ARGUMENTS";
				while (true)
				{
					reader.SkipWhitespace();
					// Checks the buffer for 32 units, one more than the 31 units the match below
					// reads.
					reader.CheckBuffer(32u);
					bool bScanEndTag2;
					// Matches without building a string: one 16-bit load at unit 0, then 64-bit
					// loads of four units each and a 32-bit tail cover units 0 through 30. All
					// differences are ORed, so any mismatch makes the result nonzero. IsNameEnd
					// then rejects a longer name that shares this prefix. A failed match ends the
					// loop and leaves Position at the unmatched text.
					if (*(ushort*)((long)reader.Buffer + (long)reader.Position * 2L) != 60 || *(ushort*)((long)reader.Buffer + ((long)reader.Position + 1L) * 2L) != 83
						|| (*(long*)((long)reader.Buffer + ((long)reader.Position + 1L) * 2L) - 12666661720490067L | *(long*)((long)reader.Buffer + ((long)reader.Position + 5L) * 2L) - 23362616345690196L | *(long*)((long)reader.Buffer + ((long)reader.Position + 9L) * 2L) - 22236716438061143L | *(long*)((long)reader.Buffer + ((long)reader.Position + 13L) * 2L) - 18296225678032976L | *(long*)((long)reader.Buffer + ((long)reader.Position + 17L) * 2L) - 21955387490631764L | *(long*)((long)reader.Buffer + ((long)reader.Position + 21L) * 2L) - 19985075538034733L | *(long*)((long)reader.Buffer + ((long)reader.Position + 25L) * 2L) - 21955344541220949L | (*(uint*)((long)reader.Buffer + ((long)reader.Position + 29L) * 2L) - 5439572)) != 0L
						|| !reader.IsNameEnd(31u))
					{
						break;
					}
					reader.Position += 31u;
					// The list is created on the first child only, so an element with no children
					// keeps a null list.
					if (result_obj.m_SWC_TO_SWC_OPERATION_ARGUMENTS == null)
					{
						result_obj.m_SWC_TO_SWC_OPERATION_ARGUMENTS = new List<SWC_TO_SWC_OPERATION_ARGUMENTS>();
					}
					result_obj.m_SWC_TO_SWC_OPERATION_ARGUMENTS.Add(global::ValreRex.ASLL.SWC_TO_SWC_OPERATION_ARGUMENTS.ReadXmlData(reader, out bScanEndTag2));
					// A child without a body has already consumed its whole tag, so no close tag
					// is read for it.
					if (!bScanEndTag2)
					{
						continue;
					}
					reader.CheckBuffer(33u);
					// The close-tag check covers 32 units: a 32-bit load at 0, 64-bit loads from 2
					// to 29 and a 32-bit load at 30. Position += 32 then lands on the single unit
					// that must follow.
					if ((*(uint*)((long)reader.Buffer + (long)reader.Position * 2L) - 3080252 | *(long*)((long)reader.Buffer + ((long)reader.Position + 2L) * 2L) - 12666661720490067L | *(long*)((long)reader.Buffer + ((long)reader.Position + 6L) * 2L) - 23362616345690196L | *(long*)((long)reader.Buffer + ((long)reader.Position + 10L) * 2L) - 22236716438061143L | *(long*)((long)reader.Buffer + ((long)reader.Position + 14L) * 2L) - 18296225678032976L | *(long*)((long)reader.Buffer + ((long)reader.Position + 18L) * 2L) - 21955387490631764L | *(long*)((long)reader.Buffer + ((long)reader.Position + 22L) * 2L) - 19985075538034733L | *(long*)((long)reader.Buffer + ((long)reader.Position + 26L) * 2L) - 21955344541220949L | (*(uint*)((long)reader.Buffer + ((long)reader.Position + 30L) * 2L) - 5439572)) != 0L)
					{
						reader.ShowUnknownCloseTagException("SWC-TO-SWC-OPERATION-ARGUMENTS");
					}
					reader.Position += 32u;
					if (*(ushort*)((long)reader.Buffer + (long)reader.Position * 2L) == 62)
					{
						reader.Position++;
					}
					else
					{
						reader.ThrowScanCloseTagException();
					}
				}
				if (result_obj.m_SWC_TO_SWC_OPERATION_ARGUMENTS != null)
				{
					// Frees spare capacity once the child count is final.
					result_obj.m_SWC_TO_SWC_OPERATION_ARGUMENTS.TrimExcess();
				}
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
