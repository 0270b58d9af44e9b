/*
 * Writes and reads a container element that holds a list of NESTED-ELEMENT-REF children. Writing
 * emits the start tag, passes each non-null child to its own ToXml with a fixed element name and
 * type name, and then emits the end tag. Reading takes a positioned XmlScanner and closes the
 * start tag. It then matches child start tags in a loop, lets the child's FromXml parse each
 * child's attributes and text, and consumes each child's end tag. The loop stops at the first text
 * that is not a child start tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFS
	{
		/// <summary>
		/// Stays null when no child is set or parsed; WriteXml treats null as an empty list, and
		/// FromXml creates the list only when it meets the first child.
		/// </summary>
		protected List<EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFSNESTED_ELEMENT_REF>	m_NESTED_ELEMENT_REF;
		public List<EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFSNESTED_ELEMENT_REF>	NESTED_ELEMENT_REF
		{
			get
			{
				return m_NESTED_ELEMENT_REF;
			}
			set
			{
				m_NESTED_ELEMENT_REF = value;
			}
		}

		public void	ToXml(XmlStreamWriter sbXml, string sTag)
		{
			UsageGuard.Check();

			WriteXml(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the start tag and its line break only; each child reserves its own
			// space in its WriteXml.
			int iLenNeed = 5 + sTag.Length;

			sbXml.EnsureSpace((uint)iLenNeed);

			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');

			if (m_NESTED_ELEMENT_REF != null)
			{
				foreach (EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFSNESTED_ELEMENT_REF o in m_NESTED_ELEMENT_REF)
				{
					if (o != null)
						o.ToXml(sbXml, "NESTED-ELEMENT-REF", "EOC-EXECUTABLE-ENTITY-REF-GROUPNESTED-ELEMENT-REFSNESTED-ELEMENT-REF");
				}
			}

			sbXml.WriteEndTag(sTag);
		}

		public static EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFS	FromXml(string sXml)
		{
			UsageGuard.Check();

			using (XmlScanner s = new XmlScanner(sXml, "NESTED-ELEMENT-REFS", false))
			{
				bool	bScanEndTag;

				return FromXml(s, out bScanEndTag);
			}
		}

		internal static unsafe EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFS	FromXml(XmlScanner s, out bool bScanEndTag)
		{
			EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFS o = new EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFS();

			bScanEndTag = true;
			// A '>' here means the start tag has no attributes; otherwise CloseContainerStartTag
			// decides, and a false result skips content and end-tag scanning, so an empty object
			// is returned.
			if (s.p[s.i] == '>')
				s.i++;
			else
				bScanEndTag = s.CloseContainerStartTag();

			if (bScanEndTag)
			{
				// Pushes the expected child name onto the scanner's nesting stack; the decrement
				// after the loop pops it, and the two must stay balanced.
				s.i_Nested++;
				s.m_aTags[s.i_Nested] = "NESTED-ELEMENT-REF";
				for (;;)
				{
					s.SkipWhitespace();
					s.EnsureBytes(20);

					// Each packed read is XORed with the expected characters and the results are
					// ORed, so the total is zero only on a full match; any other element, or the
					// parent's end tag, ends the loop.
					if (s.p[s.i] != '<' || s.p[s.i + 1] != 'N' || (*(UInt64*)&s.p[s.i + 1] ^ 0x005400530045004Eul | *(UInt64*)&s.p[s.i + 5] ^ 0x0045002D00440045ul | *(UInt64*)&s.p[s.i + 9] ^ 0x0045004D0045004Cul | *(UInt64*)&s.p[s.i + 13] ^ 0x0052002D0054004Eul | (UInt64)(*(UInt32*)&s.p[s.i + 17] ^ 0x00460045u)) != 0 || !s.TryToAssumeBytes(19))
						break;

					s.i += 19;
					if (o.m_NESTED_ELEMENT_REF == null)
						o.m_NESTED_ELEMENT_REF = new List<EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFSNESTED_ELEMENT_REF>();
					bool	bScanEndTag_0;

					// The child parser starts just after the tag name and reports whether an end
					// tag still has to be consumed.
					o.m_NESTED_ELEMENT_REF.Add(EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFSNESTED_ELEMENT_REF.FromXml(s, out bScanEndTag_0));

					if (bScanEndTag_0)
					{
						s.EnsureBytes(21);
						// If the packed comparison against the expected end tag fails, ScanEndTag
						// is given the expected name.
						if (((UInt64)(*(UInt32*)&s.p[s.i] ^ 0x002F003Cu) | *(UInt64*)&s.p[s.i + 2] ^ 0x005400530045004Eul | *(UInt64*)&s.p[s.i + 6] ^ 0x0045002D00440045ul | *(UInt64*)&s.p[s.i + 10] ^ 0x0045004D0045004Cul | *(UInt64*)&s.p[s.i + 14] ^ 0x0052002D0054004Eul | (UInt64)(*(UInt32*)&s.p[s.i + 18] ^ 0x00460045u)) != 0)
							s.ScanEndTag("NESTED-ELEMENT-REF");
						s.i += 20;

						if (s.p[s.i] == '>')
							s.i++;
						else
							s.SkipToTagEnd();
					}
				}

				// The list no longer grows, so spare capacity is released.
				if (o.m_NESTED_ELEMENT_REF != null)
					o.m_NESTED_ELEMENT_REF.TrimExcess();

				s.i_Nested--;
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();

			return o;
		}
	}
}
