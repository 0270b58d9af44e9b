/*
 * Writes and parses a container element that holds a list of CONTAINED-PROCESS-REF child items.
 * WriteXml emits the opening tag, hands each non-null child to its own ToXml with the child
 * element name and type name, and then closes the tag. ToXml adds a trailing line break after
 * that. FromXml wraps the string in a scanner and calls ReadXml. ReadXml finishes the start tag,
 * then loops over matching child tags, delegating each one to the child type's ReadXml. Scanner
 * position and depth are shared state that every step advances and restores.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERCONTAINED_PROCESS_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class SOFTWARE_CLUSTERCONTAINED_PROCESS_REFS
	{
		protected List<SOFTWARE_CLUSTERCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF> m_CONTAINED_PROCESS_REF;
		public List<SOFTWARE_CLUSTERCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF> CONTAINED_PROCESS_REF { get { return m_CONTAINED_PROCESS_REF; } set { m_CONTAINED_PROCESS_REF = value; } }
		/// <summary>
		/// Pack SOFTWARE_CLUSTERCONTAINED_PROCESS_REFS as XML-String
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Protection.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append("\r\n");
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag and ">\r\n" plus one spare unit; each child reserves
			// its own space.
			Int32 _n = 5 + sTag.Length;
			sbXml.Reserve((UInt32)_n);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			// A null list produces an element with no children, and null entries are skipped.
			if (m_CONTAINED_PROCESS_REF != null)
				foreach(SOFTWARE_CLUSTERCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF item0 in m_CONTAINED_PROCESS_REF)
					if (item0 != null) item0.ToXml(sbXml, "CONTAINED-PROCESS-REF","SOFTWARE-CLUSTERCONTAINED-PROCESS-REFSCONTAINED-PROCESS-REF");
			sbXml.Close(sTag);
		}

		/// <summary>
		/// UnPack a XML String into a SOFTWARE_CLUSTERCONTAINED_PROCESS_REFS Object
		/// </summary>
		public static SOFTWARE_CLUSTERCONTAINED_PROCESS_REFS FromXml(string sXml)
		{
			Protection.Check();
			using(XmlScanner xs = new XmlScanner(sXml,"CONTAINED-PROCESS-REFS",false))
			{
				Boolean b;
				return ReadXml(xs, out b);
			}
		}

		internal static unsafe SOFTWARE_CLUSTERCONTAINED_PROCESS_REFS ReadXml(XmlScanner s, out Boolean bScanEndTag)
		{
			SOFTWARE_CLUSTERCONTAINED_PROCESS_REFS thiz = new SOFTWARE_CLUSTERCONTAINED_PROCESS_REFS();
			bScanEndTag = true;
			// A '>' at this point means the start tag ends with a body to follow. Otherwise
			// ScanStartTagEndNested decides, and false leaves the list null.
			if (*(UInt16*) ( s.pDocU + s.nPosU ) == 62)
			{
				s.nPosU++; // ">"
			}
			else
			{
				bScanEndTag = s.ScanStartTagEndNested();
			}
			if (bScanEndTag)
			{
				s.nDepth++;
				// Records the expected child name at the new depth; the depth is undone after the
				// loop.
				s.ParentTags[s.nDepth]="CONTAINED-PROCESS-REF";
				while (true)
				{
					s.SkipWhitespace();
					s.Reserve(23);
					// The OR of all packed differences is zero only when every comparison matches.
					// IsTagEnd(22) keeps a longer name with the same prefix from matching.
					if (s.pDocU[s.nPosU]==0x3C && s.pDocU[s.nPosU+1]==0x43 && ((*((Int64*)(s.pDocU+s.nPosU+1)) - 0x0054004E004F0043L | *((Int64*)(s.pDocU+s.nPosU+5)) - 0x0045004E00490041L | *((Int64*)(s.pDocU+s.nPosU+9)) - 0x00520050002D0044L | *((Int64*)(s.pDocU+s.nPosU+13)) - 0x005300450043004FL | *((Int64*)(s.pDocU+s.nPosU+17)) - 0x00450052002D0053L | (Int64)(UInt32)(*(UInt16*)(s.pDocU+s.nPosU+21) - 0x46)) == 0) && s.IsTagEnd(22U))
					{
						s.nPosU += 22; // <CONTAINED-PROCESS-REF
						// The list is created lazily, so an element without children reads back
						// with a null list.
						if (thiz.m_CONTAINED_PROCESS_REF == null) thiz.m_CONTAINED_PROCESS_REF = new List<SOFTWARE_CLUSTERCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF>();
						Boolean _b;
						// The child reader consumes its attributes and text, and reports through
						// _b whether an end tag must follow.
						thiz.m_CONTAINED_PROCESS_REF.Add(SOFTWARE_CLUSTERCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF.ReadXml(s, out _b));
						if(_b)
						{
						s.Reserve(24);
						// A mismatched end tag is reported, but the position still advances 23
						// units afterwards.
						if (((Int64)(*((UInt32*)(s.pDocU+s.nPosU)) - 0x002F003CU) | *((Int64*)(s.pDocU+s.nPosU+2)) - 0x0054004E004F0043L | *((Int64*)(s.pDocU+s.nPosU+6)) - 0x0045004E00490041L | *((Int64*)(s.pDocU+s.nPosU+10)) - 0x00520050002D0044L | *((Int64*)(s.pDocU+s.nPosU+14)) - 0x005300450043004FL | *((Int64*)(s.pDocU+s.nPosU+18)) - 0x00450052002D0053L | (Int64)(UInt32)(*((UInt16*)(s.pDocU + s.nPosU + 22))-70)) != 0)
							s.ReportError("CONTAINED-PROCESS-REF");
						s.nPosU += 23; // </CONTAINED-PROCESS-REF
						// A '>' right after the name is consumed directly; anything else, such as
						// whitespace, is skipped up to the tag end.
						if (*(UInt16*) ( s.pDocU + s.nPosU ) == 62)
						{
							s.nPosU++; // ">"
						} else s.SkipToTagEnd();
						}
					}
					else
					{
						// Any content other than the child start tag ends the loop, leaving the
						// container's own end tag to the caller.
						break;
					}
				}
				// Shrinks the list capacity to the number of children read.
				if (thiz.m_CONTAINED_PROCESS_REF != null) thiz.m_CONTAINED_PROCESS_REF.TrimExcess();
				s.nDepth--;
				s.SkipWhitespace();
			}
			else
			s.SkipWhitespace();

			return thiz;
		}
	}
}
