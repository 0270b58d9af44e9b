/*
 * Reads and writes a container element holding a list of SHORT-NAME-FRAGMENT entries. The writer
 * opens the tag, adds a line break, has every non-null entry write itself with the fixed tag and
 * type name, then closes the tag. The parser reads SHORT-NAME-FRAGMENT children one after another
 * through that type's parser aef, and checks each one's closing tag when aef reports content. It
 * stops at the first element of another kind.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSFORMER_HARD_ERROR_EVENTSHORT_NAME_FRAGMENTS;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{ 
	 
	public partial class TRANSFORMER_HARD_ERROR_EVENTSHORT_NAME_FRAGMENTS 
	{
	  //---------------------------------------------------------------------------------------------------- 
	  //-- Members of the 'CollectionType' class are directly accessable as datamembers of declared 
	  //-- properties or their types must inherit from class 'ValreRex.Xml.Helper.XmlObject'. 
	  //------ 
		 
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT; 
		 
		/// <summary>
		/// Null stands for an empty container, both when writing and after parsing an element that
		/// has no matching children.
		/// </summary>
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT 
		{ 
			get 
			{ 
				return m_SHORT_NAME_FRAGMENT; 
			} 
			set 
			{ 
				m_SHORT_NAME_FRAGMENT = value; 
			} 
		} 
		 
	  //-- ---------------------------- 
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Debug.Assert(sTag != null); 
			nev(sbXml, sTag); 
			sbXml.AppendLine();
		} 
		 
	  //-- ---------------------------- 
		internal void nev(XmlStreamWriter sbXml, string sTag)
		{
		  		  //-- 5 + sTag.Length 
			sbXml.EnsureCapacityUnchecked( 
			5 + (uint) sTag.Length 
			); 
			sbXml.AppendChar('<');
			sbXml.AppendChars(sTag);
			// The opening tag is followed by carriage return and line feed (characters 13 and 10)
			// before the first child.
			sbXml.AppendChars(">"); 
			sbXml.AppendChar((char)13);
			sbXml.AppendChar((char)10);
			// Nothing is written between the tags when the list is null. Null entries are passed
			// over.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
			foreach (SHORT_NAME_FRAGMENT p in m_SHORT_NAME_FRAGMENT)
			{ 
				if (p != null) 
				{
					p.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); 
				}
			}
			} 
			sbXml.AppendEndTag(sTag);
		} 
		 
	  //-- ---------------------------- 
		public static TRANSFORMER_HARD_ERROR_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Debug.Assert(sXml != null); 
			using(XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) 
			{ 
				bool bScanEndTag; 
				return nex(s, out bScanEndTag); 
			} 
		} 
		 
	  //-- ---------------------------- 
		internal static unsafe TRANSFORMER_HARD_ERROR_EVENTSHORT_NAME_FRAGMENTS nex( 
		XmlScanner s, 
		out bool bScanEndTag 
		)
		{ 
		  TRANSFORMER_HARD_ERROR_EVENTSHORT_NAME_FRAGMENTS pnobj = new TRANSFORMER_HARD_ERROR_EVENTSHORT_NAME_FRAGMENTS();
		  bScanEndTag = true; 
				  // A '>' here (character 62) is consumed directly. Any other character leaves
				  // ScanTagEnd to report whether content follows.
				  if (*(ushort *)(s.fpCur + s.lPos) == (ushort) (char)62) 
				  { 
					s.lPos++; 
				  } else 
				  { 
		  bScanEndTag = s.ScanTagEnd();
				  } 
		  if (bScanEndTag) 
		  { 
				  // Raises the scanner depth and records the child tag expected inside the
				  // container at that depth. The depth is decremented once the children are read.
				  s.nDepth++; 
				  s.asTag[s.nDepth] = "SHORT-NAME-FRAGMENT"; 
				  for (;;) 
				  {
					s.SkipSpacesUnchecked(); 
					// 21 covers the furthest read in the test below, a two-byte read at lPos + 19.
					s.EnsureUncheckedCapacity(21); 
					// Matching takes 20 characters: '<' and the 19 of SHORT-NAME-FRAGMENT. Any
					// mismatch, or a failed IsText(20), ends the list.
					if (*(ushort *)(s.fpCur + s.lPos) != (ushort) (char) '<' 
					|| *(ushort *)(s.fpCur + (s.lPos + 1)) != (ushort) (char) 'S' 
					|| (*(long *)(s.fpCur + (s.lPos + 1)) - (long)23081287397408851L | 
					*(long *)(s.fpCur + (s.lPos + 5)) - (long)18296208496590932L | 
					*(long *)(s.fpCur + (s.lPos + 9)) - (long)19703441647796301L | 
					*(long *)(s.fpCur + (s.lPos + 13)) - (long)21673878153658450L | 
					*(uint *) (s.fpCur + (s.lPos + 17)) - 5111877 | 
					*(ushort *) (s.fpCur + (s.lPos + 19)) - (ushort) (char) 84) != 0 
					|| !s.IsText(20)) 
					{ 
						break; 
					}
			  s.lPos = s.lPos + 20; 
			  if (pnobj.m_SHORT_NAME_FRAGMENT == null) 
			  {
				// The list is created on the first matching child only, so it stays null when
				// there are none.
				pnobj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
			  } 
			  bool bXmlText; 
			  pnobj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bXmlText)); 
			  if (bXmlText) 
			  { 
					s.EnsureUncheckedCapacity(22); 
					// This is reached only when aef reported content. The closing tag must match,
					// otherwise s.Error is called. On a match, lPos skips 21 characters: '<', '/'
					// and the 19-character name.
					if ((*(uint *) (s.fpCur + s.lPos) - (uint) 3080252 
					| *(long *) (s.fpCur + (s.lPos + 2)) - (long)23081287397408851L 
					| *(long *) (s.fpCur + (s.lPos + 6)) - (long)18296208496590932L 
					| *(long *) (s.fpCur + (s.lPos + 10)) - (long)19703441647796301L 
					| *(long *) (s.fpCur + (s.lPos + 14)) - (long)21673878153658450L 
					| *(uint *) (s.fpCur + (s.lPos + 18)) - 5111877 
					| *(ushort *) (s.fpCur + (s.lPos + 20)) - (ushort) (char) 84) != 0) 
					{ 
						s.Error("SHORT-NAME-FRAGMENT"); 
					} 
					s.lPos = s.lPos + 21; 
					if (*(ushort *)(s.fpCur + s.lPos) == (ushort) (char)62) 
					{ 
					  s.lPos++; 
					} else 
					{ 
			  s.ScanTagEnd(); 
					} 
			  } 
			  } 
			  if (pnobj.m_SHORT_NAME_FRAGMENT != null) 
			  {
				// TrimExcess drops the unused capacity left over from growing the list, now that
				// parsing of this element is complete.
				pnobj.m_SHORT_NAME_FRAGMENT.TrimExcess(); 
			  } 
				  s.nDepth--; 
		  s.SkipSpacesUnchecked(); 
		  } else 
		  { 
		  s.SkipSpacesUnchecked(); 
		  } 
		  return pnobj; 
		} 
	 
	} 
	 
} 
