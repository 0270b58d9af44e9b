/*
 * Reads and writes an optional list of event reference children, in the same way as the other
 * reference-list types. Writing emits the caller's start tag, each non-null child through its own
 * ToXml with a fixed child tag and type name, then the end tag. Parsing starts from a string or
 * from a scanner positioned inside the start tag, and keeps calling the child type's FromXml while
 * the next characters match a fixed packed pattern, moving the shared StreamPos past each child
 * and its end tag. EndTagStack is raised for the loop and lowered after it, so nested parsers see
 * the expected child name.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFS
	{
		/// <summary>
		/// Null until a child is parsed; a null list is written as an empty element.
		/// </summary>
		protected List<SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF> m_SOURCE_EVENT_REF = null;

		public List<SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF> SOURCE_EVENT_REF
		{
			get
			{
				return m_SOURCE_EVENT_REF;
			}
			set
			{
				m_SOURCE_EVENT_REF = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag);
			// The trailing CR LF is added only here, not in WriteXml.
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves five characters beyond the tag name for the start tag and its line break.
			sbXml.EnsureAvailable((uint)(5 + sTag.Length));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SOURCE_EVENT_REF != null)
			{
				foreach (SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF item in m_SOURCE_EVENT_REF)
				{
					// Null list entries produce no output.
					if (item != null)
					{
						item.ToXml(sbXml, "SOURCE-EVENT-REF", "SYNCHRONIZATION-POINT-CONSTRAINTSOURCE-EVENT-REFSSOURCE-EVENT-REF");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// Disposes the scanner on return and drops the end-tag flag.
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "SOURCE-EVENT-REFS", false))
			{
				bool bScanEndTag;
				return FromXml(xmlScanner, out bScanEndTag);
			}
		}

		internal static unsafe SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFS FromXml(XmlScanner xmlScanner, out bool bScanEndTag)
		{
			SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFS sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFS = new SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFS();
			bScanEndTag = true;
			ushort* ptr = (ushort*)xmlScanner.PointerData + xmlScanner.StreamPos;
			// A match consumes the character directly; otherwise ScanStartTag decides, and false
			// leaves the list null and skips the loop.
			if (*ptr == 62)
			{
				xmlScanner.StreamPos++;
			}
			else
			{
				bScanEndTag = xmlScanner.ScanStartTag();
			}
			if (bScanEndTag)
			{
				xmlScanner.EndTagStack++;
				// Tells nested parsers which child name is expected; undone after the loop.
				xmlScanner.StartTags[xmlScanner.EndTagStack] = "SOURCE-EVENT-REF";
				while (true)
				{
					xmlScanner.IgnoreWhitespaces();
					// The packed reads below cover 17 characters, so at least that many must be
					// readable before dereferencing.
					xmlScanner.EnsureAvailable(18u);
					ptr = (ushort*)xmlScanner.PointerData + xmlScanner.StreamPos;
					// Several packed differences are ORed so one zero test checks the full prefix;
					// a mismatch, or Peek(17) returning false, ends the list.
					if (*ptr != 60 || ptr[1] != 83 || (*(long*)(ptr + 1) - 23081313167671379L | *(long*)(ptr + 5) - 19421966671085635L | *(long*)(ptr + 9) - 23644233055666262L | *(long*)(ptr + 13) - 19703544727863341L) != 0L || !xmlScanner.Peek(17u))
					{
						break;
					}
					// Skips the 17 matched characters so the child parser starts at its
					// attributes.
					xmlScanner.StreamPos += 17u;
					if (sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFS.m_SOURCE_EVENT_REF == null)
					{
						sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFS.m_SOURCE_EVENT_REF = new List<SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF>();
					}
					List<SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF> sOURCE_EVENT_REF = sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFS.m_SOURCE_EVENT_REF;
					sOURCE_EVENT_REF.Add(SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF.FromXml(xmlScanner, out var bScanEndTag2));
					// When the child reports no end tag, none is checked here and scanning
					// continues with the next sibling.
					if (!bScanEndTag2)
					{
						continue;
					}
					xmlScanner.EnsureAvailable(19u);
					ptr = (ushort*)xmlScanner.PointerData + xmlScanner.StreamPos;
					// Checks 18 characters against the closing pattern; on a mismatch
					// ExpectedEndTag is called with the child name.
					if (((long)(*(uint*)ptr - 3080252u) | *(long*)(ptr + 2) - 23081313167671379L | *(long*)(ptr + 6) - 19421966671085635L | *(long*)(ptr + 10) - 23644233055666262L | *(long*)(ptr + 14) - 19703544727863341L) != 0L)
					{
						xmlScanner.ExpectedEndTag("SOURCE-EVENT-REF");
					}
					xmlScanner.StreamPos += 18u;
					ptr = (ushort*)xmlScanner.PointerData + xmlScanner.StreamPos;
					if (*ptr == 62)
					{
						xmlScanner.StreamPos++;
					}
					else
					{
						xmlScanner.ScanEndTag();
					}
				}
				if (sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFS.m_SOURCE_EVENT_REF != null)
				{
					// Shrinks the list's capacity to the number of children read.
					sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFS.m_SOURCE_EVENT_REF.TrimExcess();
				}
				xmlScanner.EndTagStack--;
				xmlScanner.IgnoreWhitespaces();
			}
			else
			{
				xmlScanner.IgnoreWhitespaces();
			}
			return sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFS;
		}
	}
}
