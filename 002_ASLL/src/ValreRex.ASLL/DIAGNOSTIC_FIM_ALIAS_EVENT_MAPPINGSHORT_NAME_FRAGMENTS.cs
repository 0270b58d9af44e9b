/*
 * Writes and reads a container element whose only children are SHORT-NAME-FRAGMENT elements, kept
 * in a list in document order. WriteXml emits the tag, then each non-null child through its own
 * ToXml, then the end tag. ReadXml finishes the start tag, then repeatedly matches a child start
 * tag, delegates to SHORT_NAME_FRAGMENT.ReadXml, and consumes the child's end tag whenever that
 * reader reports one. The scanner's Depth and ExpectedTags are raised for the children and
 * restored before the method returns.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGSHORT_NAME_FRAGMENTS
	{
		
		/// <summary>
		/// Null until the first child is read or assigned, so an empty container reads back as null
		/// rather than as an empty list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get	{ return m_SHORT_NAME_FRAGMENT; }
			set	{ m_SHORT_NAME_FRAGMENT = value; }
		}
	

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
			
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<' and the tag name, plus a small fixed count of extra
			// characters.
			int iAllocation = 5 + sTag.Length;
			sbXml.Reserve((uint)iAllocation);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT c in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they are not written out and do not appear when
					// the XML is read back.
					if (c != null)
					{
						c.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		
		public static DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanHelper scan = new XmlScanHelper(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ReadXml(scan, out bScanEndTag);
			}
		}
		internal unsafe static DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGSHORT_NAME_FRAGMENTS ReadXml(XmlScanHelper scan, out bool bScanEndTag)
		{
			DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGSHORT_NAME_FRAGMENTS g = new DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGSHORT_NAME_FRAGMENTS();
			// A '>' at the cursor means children follow; otherwise ScanTagEnd decides, and a false
			// result means there is nothing to read and no end tag for the caller.
			bScanEndTag = true;
			if (*(ushort*)(scan.Buffer + (scan.Position*2)) == '>')
			{
				scan.Position++;
			}
			else
			{
				bScanEndTag = scan.ScanTagEnd();
			}
			if (bScanEndTag)
			{
				// Depth and the expected child tag are set before any children are read; Depth is
				// restored after the loop.
				scan.Depth++;
				scan.ExpectedTags[scan.Depth] = "SHORT-NAME-FRAGMENT";
				for(; ;)
				{
					scan.SkipWhitespace();
					// 21 characters cover '<', the 19-character child name and the one character
					// that IsNameEnd inspects.
					scan.Reserve(21);
					// Stops at anything other than a child start tag; IsNameEnd(20) rejects longer
					// names that share this prefix. The container's own end tag is left for the
					// caller.
					if (*(ushort*)(scan.Buffer + (scan.Position*2)) != '<' || *(ushort*)(scan.Buffer + ((scan.Position + 1) * 2))!= 'S' || ((*(long*)(scan.Buffer + ((scan.Position + 1) * 2)) - 23081287397408851) | (*(long*)(scan.Buffer + ((scan.Position + 5) * 2)) - 18296208496590932) | (*(long*)(scan.Buffer + ((scan.Position + 9) * 2)) - 19703441647796301) | (*(long*)(scan.Buffer + ((scan.Position + 13) * 2)) - 21673878153658450) | (*(uint*)(scan.Buffer + ((scan.Position + 17) * 2)) - 5111877L) | (*(ushort*)(scan.Buffer + ((scan.Position + 19) * 2)) - 84L)) != 0L || !scan.IsNameEnd(20))
						break;
					scan.Position += 20;

					if (g.m_SHORT_NAME_FRAGMENT == null)
					{
						g.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bChildEndTag;
					g.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(scan, out bChildEndTag));
					if (bChildEndTag)
					{
						scan.Reserve(22);
						// After a child that has content, its closing tag must follow directly;
						// any other name throws.
						if (((uint)(*(uint*)(scan.Buffer + (scan.Position*2)) - 3080252L) | (*(long*)(scan.Buffer + ((scan.Position + 2) * 2)) - 23081287397408851) | (*(long*)(scan.Buffer + ((scan.Position + 6) * 2)) - 18296208496590932) | (*(long*)(scan.Buffer + ((scan.Position + 10) * 2)) - 19703441647796301) | (*(long*)(scan.Buffer + ((scan.Position + 14) * 2)) - 21673878153658450) | (*(uint*)(scan.Buffer + ((scan.Position + 18) * 2)) - 5111877L) | (*(ushort*)(scan.Buffer + ((scan.Position + 20) * 2)) - 84L)) != 0L)
						{
							scan.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENT");
							
						}
						scan.Position += 21;
						// A '>' right after the name closes the tag; otherwise SkipToTagEnd moves
						// past any remaining characters.
						if (*(ushort*)(scan.Buffer + (scan.Position*2)) == '>')
						{
							scan.Position++;
						}
						else
						{
							scan.SkipToTagEnd();
						}
					}
					
				}
				if (g.m_SHORT_NAME_FRAGMENT != null)
				{
					// Drops spare list capacity once all the children have been read.
					g.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				scan.Depth--;
				scan.SkipWhitespace();
			}
			else
			{
				scan.SkipWhitespace();
			}
			return g;
		}
		
		public DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGSHORT_NAME_FRAGMENTS()
		{
		}
	}
}
