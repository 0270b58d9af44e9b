/*
 * Holds an optional list of child reference objects and converts it to and from a character
 * stream. WriteXml emits the caller-named start tag, hands every non-null list item to that item's
 * own ToXml under a fixed child tag, and closes the tag. FromXml reads from a string or from a
 * scanner already inside the start tag, and calls the item type's FromXml for as long as the
 * characters at the scan position match a fixed packed pattern. The scanner's StreamPos,
 * EndTagStack and StartTags are shared with those nested parsers, so each step must leave
 * StreamPos just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFS
	{
		/// <summary>
		/// Null until the first child is parsed; WriteXml treats null like an empty list and writes
		/// only the start and end tags.
		/// </summary>
		protected List<SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFSSOURCE_EEC_REF> m_SOURCE_EEC_REF = null;

		public List<SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFSSOURCE_EEC_REF> SOURCE_EEC_REF
		{
			get
			{
				return m_SOURCE_EEC_REF;
			}
			set
			{
				m_SOURCE_EEC_REF = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			// WriteXml stops at the end tag; only this public entry appends the CR LF after it.
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves five characters beyond the tag name for the start tag and line break
			// written next.
			sbXml.EnsureAvailable((uint)(5 + sTag.Length));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SOURCE_EEC_REF != null)
			{
				foreach (SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFSSOURCE_EEC_REF item in m_SOURCE_EEC_REF)
				{
					// Null entries are skipped, not written as empty elements.
					if (item != null)
					{
						item.ToXml(sbXml, "SOURCE-EEC-REF", "SYNCHRONIZATION-POINT-CONSTRAINTSOURCE-EEC-REFSSOURCE-EEC-REF");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner is disposed when the call returns, and the end-tag flag is discarded.
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "SOURCE-EEC-REFS", false))
			{
				bool bScanEndTag;
				return FromXml(xmlScanner, out bScanEndTag);
			}
		}

		internal static unsafe SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFS FromXml(XmlScanner xmlScanner, out bool bScanEndTag)
		{
			SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFS sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFS = new SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFS();
			bScanEndTag = true;
			ushort* ptr = (ushort*)xmlScanner.PointerData + xmlScanner.StreamPos;
			// If the current character equals the tested code it is consumed directly; otherwise
			// ScanStartTag decides, and a false result skips the child loop and returns an
			// instance with a null list.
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
				// Pushes the expected child name for nested parsers; it is popped after the loop,
				// which is only left by the break.
				xmlScanner.EndTagStack++;
				xmlScanner.StartTags[xmlScanner.EndTagStack] = "SOURCE-EEC-REF";
				while (true)
				{
					xmlScanner.IgnoreWhitespaces();
					// The unaligned reads below span 15 characters from StreamPos, so at least
					// that many must be readable.
					xmlScanner.EnsureAvailable(16u);
					ptr = (ushort*)xmlScanner.PointerData + xmlScanner.StreamPos;
					// The differences of the packed reads are combined by OR so one zero test
					// checks the whole prefix; any mismatch, or Peek(15) returning false, ends the
					// child list.
					if (*ptr != 60 || ptr[1] != 83 || (*(long*)(ptr + 1) - 23081313167671379L | *(long*)(ptr + 5) - 19421966671085635L | *(long*)(ptr + 9) - 23081141368193093L | (long)(*(uint*)(ptr + 13) - 4587589u)) != 0L || !xmlScanner.Peek(15u))
					{
						break;
					}
					xmlScanner.StreamPos += 15u;
					if (sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFS.m_SOURCE_EEC_REF == null)
					{
						sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFS.m_SOURCE_EEC_REF = new List<SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFSSOURCE_EEC_REF>();
					}
					List<SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFSSOURCE_EEC_REF> sOURCE_EEC_REF = sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFS.m_SOURCE_EEC_REF;
					sOURCE_EEC_REF.Add(SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFSSOURCE_EEC_REF.FromXml(xmlScanner, out var bScanEndTag2));
					// A false flag from the child means no end tag follows it, so none is checked
					// here.
					if (!bScanEndTag2)
					{
						continue;
					}
					xmlScanner.EnsureAvailable(17u);
					ptr = (ushort*)xmlScanner.PointerData + xmlScanner.StreamPos;
					// Checks 16 characters against the closing pattern before skipping them; a
					// mismatch goes to ExpectedEndTag.
					if (((long)(*(uint*)ptr - 3080252u) | *(long*)(ptr + 2) - 23081313167671379L | *(long*)(ptr + 6) - 19421966671085635L | *(long*)(ptr + 10) - 23081141368193093L | (long)(*(uint*)(ptr + 14) - 4587589u)) != 0L)
					{
						xmlScanner.ExpectedEndTag("SOURCE-EEC-REF");
					}
					xmlScanner.StreamPos += 16u;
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
				if (sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFS.m_SOURCE_EEC_REF != null)
				{
					// Shrinks the list's capacity to the parsed count.
					sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFS.m_SOURCE_EEC_REF.TrimExcess();
				}
				xmlScanner.EndTagStack--;
				xmlScanner.IgnoreWhitespaces();
			}
			else
			{
				xmlScanner.IgnoreWhitespaces();
			}
			return sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFS;
		}
	}
}
