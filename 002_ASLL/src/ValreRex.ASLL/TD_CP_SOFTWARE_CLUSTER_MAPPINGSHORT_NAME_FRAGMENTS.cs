/*
 * Serializes and parses a container element holding a list of SHORT-NAME-FRAGMENT children,
 * passing each child to SHORT_NAME_FRAGMENT's own ToXml and ReadXml. ReadXml pushes the child tag
 * name on the scanner's TagStack and reads child start tags one after another until something else
 * appears. When a child reports content, ReadXml checks that child's closing tag itself.
 */
using ValreRex.Xml.Dialects.File_TD_CP_SOFTWARE_CLUSTER_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using s = global::Native.XmlStreamScanner;
namespace ValreRex.ASLL
{ public class TD_CP_SOFTWARE_CLUSTER_MAPPINGSHORT_NAME_FRAGMENTS {
		protected List <SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List <SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
		
		public void ToXml (XmlStreamWriter sbXml, string sTag)
		{ ApiGuard.Check();
			WriteXmlContent(sbXml, sTag);
			// Like the single-element writers, the trailing CRLF is added here and not by
			// WriteXmlContent.
			sbXml.Append('\r', '\n'); }
		
		internal void WriteXmlContent (XmlStreamWriter sbXml, string sTag)
		{ int iMinSize = 5 + sTag.Length;
			sbXml.Reserve ((uint)iMinSize);
			sbXml.Append ('<');
			sbXml.Append (sTag);
			sbXml.Append ('>', '\r', '\n');
			// A null list and an empty list both give just the start and end tags. Null entries
			// inside the list are skipped.
			if (m_SHORT_NAME_FRAGMENT != null)
			{ foreach (SHORT_NAME_FRAGMENT oElem in m_SHORT_NAME_FRAGMENT)
				{ if (oElem != null) 
					{ oElem.ToXml  (sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}}
				}
			sbXml.AppendEndTag (sTag); }
		
		public static TD_CP_SOFTWARE_CLUSTER_MAPPINGSHORT_NAME_FRAGMENTS FromXml (string sXml)
		{ ApiGuard.Check();
			using (s xScan = new s(sXml, "SHORT-NAME-FRAGMENTS", false))
			{ bool scanEndTag;
				return ReadXml(xScan, out scanEndTag);
		}}
		
		internal unsafe static TD_CP_SOFTWARE_CLUSTER_MAPPINGSHORT_NAME_FRAGMENTS ReadXml (s s, out bool bScanEndTag)
		{ TD_CP_SOFTWARE_CLUSTER_MAPPINGSHORT_NAME_FRAGMENTS oRet = new TD_CP_SOFTWARE_CLUSTER_MAPPINGSHORT_NAME_FRAGMENTS (); 
			bScanEndTag = true;
			// A plain '>' means children may follow. Otherwise ScanTagEnd decides, and a false
			// result leaves the list null.
			if (* (char*)(s.BufferPtr + s.Pos * sizeof(char)) == '>')
				s.Pos++;
			else
			{ bScanEndTag = s.ScanTagEnd ();
				} 
			if (bScanEndTag)
			{ s.Depth++;
				s.TagStack [s.Depth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{ s.SkipWhitespace ();
					s.Reserve (21);
					// The same packed-constant comparison matches '<' and the child name, and
					// IsNameEnd(20) rejects a longer name sharing that prefix. Anything else,
					// including the container's own end tag, ends the loop.
					if (*(char*)(s.BufferPtr + s.Pos * sizeof(char)) != '<' || *(char*)(s.BufferPtr + (s.Pos + 1) * sizeof(char)) != 'S' || (*(long*)(s.BufferPtr + (s.Pos + 1) * sizeof(char)) - 23081287397408851 | *(long*)(s.BufferPtr + (s.Pos + 5) * sizeof(char)) - 18296208496590932 | *(long*)(s.BufferPtr + (s.Pos + 9) * sizeof(char)) - 19703441647796301 | *(long*)(s.BufferPtr + (s.Pos + 13) * sizeof(char)) - 21673878153658450 | ((long) *(uint*)(s.BufferPtr + (s.Pos + 17) * sizeof(char))) - 5111877 | ((long) *(char*)(s.BufferPtr + (s.Pos + 19) * sizeof(char))) - 84) != 0 || !s.IsNameEnd (20))
					{ break; }
					s.Pos += 20;
					// The list is created only on the first child, so a container with no children
					// keeps a null list.
					if (oRet.m_SHORT_NAME_FRAGMENT == null)
						oRet.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool scanEndTag;
					oRet.m_SHORT_NAME_FRAGMENT.Add (ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out scanEndTag));
					// When the child had content, its closing tag must follow at once: a mismatch
					// throws. Otherwise Pos moves past the name, then past '>' or via
					// SkipToTagClose.
					if (scanEndTag)
					{ s.Reserve (22);
						if ((((long) *(uint*)(s.BufferPtr + s.Pos * sizeof(char))) - 3080252 | *(long*)(s.BufferPtr + (s.Pos + 2) * sizeof(char)) - 23081287397408851 | *(long*)(s.BufferPtr + (s.Pos + 6) * sizeof(char)) - 18296208496590932 | *(long*)(s.BufferPtr + (s.Pos + 10) * sizeof(char)) - 19703441647796301 | *(long*)(s.BufferPtr + (s.Pos + 14) * sizeof(char)) - 21673878153658450 | ((long) *(uint*)(s.BufferPtr + (s.Pos + 18) * sizeof(char))) - 5111877 | ((long) *(char*)(s.BufferPtr + (s.Pos + 20) * sizeof(char))) - 84) != 0)
							s.ThrowEndTagMismatch ("SHORT-NAME-FRAGMENT");
						s.Pos += 21;
						if (* (char*)(s.BufferPtr + s.Pos * sizeof(char)) == '>')
							s.Pos++;
						else
							s.SkipToTagClose ();
					}
				}
				// Once all children are read, spare list capacity is released.
				if (oRet.m_SHORT_NAME_FRAGMENT != null)
					oRet.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.Depth--;
				// The container's own end tag is not consumed here; bScanEndTag tells the caller
				// whether one is expected.
				s.SkipWhitespace ();
			} else
			{ s.SkipWhitespace (); }
			return oRet;
		}
	}
}
