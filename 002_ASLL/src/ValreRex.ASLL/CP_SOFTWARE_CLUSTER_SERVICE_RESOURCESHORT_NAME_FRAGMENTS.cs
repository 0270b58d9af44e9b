/*
 * Converts a SHORT-NAME-FRAGMENTS container to and from XML, where the container holds a list of
 * SHORT_NAME_FRAGMENT children. Writing emits the opening tag, each non-null child's own ToXml,
 * then the closing tag. Reading pushes one depth level on the shared scanner and repeatedly
 * matches a child opening tag at iPos. Each match is parsed by SHORT_NAME_FRAGMENT.__FromXml, and
 * its closing tag is consumed. The list stays null when no child is found.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_SERVICE_RESOURCESHORT_NAME_FRAGMENTS;
using System.Collections;
using System.Collections.Generic;
																				
using ValreRex.Xml.Helper;
																				
namespace ValreRex.ASLL
{
	public partial class CP_SOFTWARE_CLUSTER_SERVICE_RESOURCESHORT_NAME_FRAGMENTS
	{
	
		/// <summary>
		/// Null until a child is parsed or a list is assigned; the writer and the reader both treat
		/// null as empty.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
				
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			__ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Only the opening tag is sized; "SHORT-NAME-FRAGMENTS" (20 characters) gives 25.
			int iSize = 5 + sTag.Length;
														
			sbXml.CheckSize((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
						
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT vARSHORT_NAME_FRAGMENTIna in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped; each child is written with "SHORT-NAME-FRAGMENT"
					// as both tag and type.
					if (vARSHORT_NAME_FRAGMENTIna != null)  vARSHORT_NAME_FRAGMENTIna.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); 
				}
			}
								
			sbXml.__AppendElementEnd(sTag);
		}		

		public static CP_SOFTWARE_CLUSTER_SERVICE_RESOURCESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{  
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			using (XmlScan s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag; 
				return __FromXml(s, out bScanEndTag);
			}
		}	
		
		internal unsafe static CP_SOFTWARE_CLUSTER_SERVICE_RESOURCESHORT_NAME_FRAGMENTS __FromXml(XmlScan s, out bool bScanEndTag)
		{
			CP_SOFTWARE_CLUSTER_SERVICE_RESOURCESHORT_NAME_FRAGMENTS __ = new CP_SOFTWARE_CLUSTER_SERVICE_RESOURCESHORT_NAME_FRAGMENTS();		
			bScanEndTag = true;
 
			// A '>' is consumed directly; otherwise a false result from __ProcessOpenTagEnd means
			// no children are read.
			if (*(ushort*)((ulong)s.__DocClosePtr + s.iPos * (ulong)sizeof(ushort)) == '>') s.iPos += 1; else bScanEndTag = s.__ProcessOpenTagEnd();

			if (bScanEndTag)
			{
				// Pushes the child tag name one level deeper; the level is popped after the loop
				// ends.
				s.iElementDepth += 1;
				s.Stack[s.iElementDepth] = "SHORT-NAME-FRAGMENT";

				while (true)
				{ 
					s.__SkipWS();
					s.CheckReadAhead(21); 
				
					// Matches '<' and 'S', packed constants in four-character chunks at offsets 1
					// to 13, a uint at 17, 'T' at 19, then __CheckOpenClose(20); any mismatch ends
					// the loop.
					if (!(*(ushort*)((ulong)s.__DocClosePtr + s.iPos * 2) == '<' && *(ushort*)((ulong)s.__DocClosePtr + (s.iPos + 1) * 2) == 'S' && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 1) * 2) - 23081287397408851UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 5) * 2) - 18296208496590932UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 9) * 2) - 19703441647796301UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 13) * 2) - 21673878153658450UL) == 0 && *(uint*)((ulong)s.__DocClosePtr + (s.iPos + 17) * 2) == 5111877u && *(ushort*)((ulong)s.__DocClosePtr + (s.iPos + 19) * 2) == 'T' && s.__CheckOpenClose(20))) break;
					// Skips the 20 matched characters so the child parser starts after the tag
					// name.
					s.iPos += 20;
														
					// The list is created only when the first child appears.
					if (__.m_SHORT_NAME_FRAGMENT == null) __.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool bChildScanEndTag;
					__.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(s, out bChildScanEndTag));
					if (bChildScanEndTag) 
					{
						s.CheckReadAhead(22); 
                        
						// Checks "</" followed by the same pattern shifted by one character,
						// calling __ProcessClosedTag on a mismatch; iPos then advances 21 and the
						// final '>' is handled.
						if (!(*(uint*)((ulong)s.__DocClosePtr + s.iPos * 2) == 0x2f003cu && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 2) * 2) - 23081287397408851UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 6) * 2) - 18296208496590932UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 10) * 2) - 19703441647796301UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 14) * 2) - 21673878153658450UL) == 0 && *(uint*)((ulong)s.__DocClosePtr + (s.iPos + 18) * 2) == 5111877u && *(ushort*)((ulong)s.__DocClosePtr + (s.iPos + 20) * 2) == 'T')) s.__ProcessClosedTag("SHORT-NAME-FRAGMENT");
						s.iPos += 21;

						if (*(ushort*)((ulong)s.__DocClosePtr + s.iPos * 2) == '>') s.iPos += 1; else s.__ProcessOpenTagEnd();
					}
				}

				// Releases spare list capacity once parsing of the children is complete.
				if (__.m_SHORT_NAME_FRAGMENT != null) __.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.iElementDepth -= 1;
				s.__SkipWS();
			}
			else s.__SkipWS();

			return __;
		}
	}
}
