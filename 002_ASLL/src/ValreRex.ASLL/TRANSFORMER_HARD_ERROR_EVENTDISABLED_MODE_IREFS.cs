/*
 * Reads and writes a container element that holds a list of mode instance references. The writer
 * emits the opening tag and a line break, then lets each non-null list item write itself under a
 * fixed child tag and type, then closes the tag. The parser collects consecutive matching child
 * elements by calling the item type's parser kai, and checks each child's closing tag when kai
 * reports text content. Parsing stops at the first element that does not match.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSFORMER_HARD_ERROR_EVENTDISABLED_MODE_IREFS;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{ 
	 
	public partial class TRANSFORMER_HARD_ERROR_EVENTDISABLED_MODE_IREFS 
	{
	  //---------------------------------------------------------------------------------------------------- 
	  //-- Members of the 'CollectionType' class are directly accessable as datamembers of declared 
	  //-- properties or their types must inherit from class 'ValreRex.Xml.Helper.XmlObject'. 
	  //------ 
		 
		protected System.Collections.Generic.List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> m_DISABLED_MODE_IREF; 
		 
		/// <summary>
		/// The list stays null when nothing was parsed or assigned. Both the writer and the parser
		/// treat null as an empty container.
		/// </summary>
		public System.Collections.Generic.List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> DISABLED_MODE_IREF 
		{ 
			get 
			{ 
				return m_DISABLED_MODE_IREF; 
			} 
			set 
			{ 
				m_DISABLED_MODE_IREF = value; 
			} 
		} 
		 
	  //-- ---------------------------- 
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Debug.Assert(sTag != null); 
			nez(sbXml, sTag); 
			sbXml.AppendLine();
		} 
		 
	  //-- ---------------------------- 
		internal void nez(XmlStreamWriter sbXml, string sTag)
		{
		  		  //-- 5 + sTag.Length 
			sbXml.EnsureCapacityUnchecked( 
			5 + (uint) sTag.Length 
			); 
			sbXml.AppendChar('<');
			sbXml.AppendChars(sTag);
			sbXml.AppendChars(">"); 
			// Characters 13 and 10 put CR LF after the opening tag, so each child starts on its
			// own line.
			sbXml.AppendChar((char)13);
			sbXml.AppendChar((char)10);
			// A null list yields an empty element, and null entries inside the list are skipped.
			if (m_DISABLED_MODE_IREF != null)
			{
			foreach (R_MODE_IN_ATOMIC_SWC_INSTANCE_REF p in m_DISABLED_MODE_IREF)
			{ 
				if (p != null) 
				{
					p.ToXml(sbXml, "DISABLED-MODE-IREF", "R-MODE-IN-ATOMIC-SWC-INSTANCE-REF"); 
				}
			}
			} 
			sbXml.AppendEndTag(sTag);
		} 
		 
	  //-- ---------------------------- 
		public static TRANSFORMER_HARD_ERROR_EVENTDISABLED_MODE_IREFS FromXml(string sXml)
		{
			Debug.Assert(sXml != null); 
			using(XmlScanner s = new XmlScanner(sXml, "DISABLED-MODE-IREFS", false)) 
			{ 
				bool bScanEndTag; 
				return nfa(s, out bScanEndTag); 
			} 
		} 
		 
	  //-- ---------------------------- 
		internal static unsafe TRANSFORMER_HARD_ERROR_EVENTDISABLED_MODE_IREFS nfa( 
		XmlScanner s, 
		out bool bScanEndTag 
		)
		{ 
		  TRANSFORMER_HARD_ERROR_EVENTDISABLED_MODE_IREFS pnobj = new TRANSFORMER_HARD_ERROR_EVENTDISABLED_MODE_IREFS();
		  bScanEndTag = true; 
				  // Character 62 is '>' and is consumed here. Otherwise ScanTagEnd reports whether
				  // the element has content.
				  if (*(ushort *)(s.fpCur + s.lPos) == (ushort) (char)62) 
				  { 
					s.lPos++; 
				  } else 
				  { 
		  bScanEndTag = s.ScanTagEnd();
				  } 
		  if (bScanEndTag) 
		  { 
				  s.nDepth++; 
				  s.asTag[s.nDepth] = "DISABLED-MODE-IREF"; 
				  for (;;) 
				  {
					s.SkipSpacesUnchecked(); 
					s.EnsureUncheckedCapacity(20); 
					// The first sibling that is not a DISABLED-MODE-IREF child ends the loop. A
					// match spans 19 characters: '<' plus the 18 of the name.
					if (*(ushort *)(s.fpCur + s.lPos) != (ushort) (char) '<' 
					|| *(ushort *)(s.fpCur + (s.lPos + 1)) != (ushort) (char) 'D' 
					|| (*(long *)(s.fpCur + (s.lPos + 1)) - (long)18296229973262404L | 
					*(long *)(s.fpCur + (s.lPos + 5)) - (long)19140594774048834L | 
					*(long *)(s.fpCur + (s.lPos + 9)) - (long)19140637723787309L | 
					*(long *)(s.fpCur + (s.lPos + 13)) - (long)23081261625835589L | 
					*(uint *) (s.fpCur + (s.lPos + 17)) - 4587589) != 0 
					|| !s.IsText(19)) 
					{ 
						break; 
					}
			  s.lPos = s.lPos + 19; 
			  if (pnobj.m_DISABLED_MODE_IREF == null) 
			  {
				// The list is created only on the first match, which is why an element without
				// children parses to a null list.
				pnobj.m_DISABLED_MODE_IREF = new System.Collections.Generic.List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF>();
			  } 
			  bool bXmlText; 
			  pnobj.m_DISABLED_MODE_IREF.Add(R_MODE_IN_ATOMIC_SWC_INSTANCE_REF.kai(s, out bXmlText)); 
			  // kai sets bXmlText when the child had content, and only then is the child's closing
			  // tag checked here.
			  if (bXmlText) 
			  { 
					s.EnsureUncheckedCapacity(21); 
					// Any difference from the expected closing characters calls s.Error. On a
					// match, lPos skips 20 characters: '<', '/' and the 18-character name.
					if ((*(uint *) (s.fpCur + s.lPos) - (uint) 3080252 
					| *(long *) (s.fpCur + (s.lPos + 2)) - (long)18296229973262404L 
					| *(long *) (s.fpCur + (s.lPos + 6)) - (long)19140594774048834L 
					| *(long *) (s.fpCur + (s.lPos + 10)) - (long)19140637723787309L 
					| *(long *) (s.fpCur + (s.lPos + 14)) - (long)23081261625835589L 
					| *(uint *) (s.fpCur + (s.lPos + 18)) - 4587589) != 0) 
					{ 
						s.Error("DISABLED-MODE-IREF"); 
					} 
					s.lPos = s.lPos + 20; 
					if (*(ushort *)(s.fpCur + s.lPos) == (ushort) (char)62) 
					{ 
					  s.lPos++; 
					} else 
					{ 
			  s.ScanTagEnd(); 
					} 
			  } 
			  } 
			  if (pnobj.m_DISABLED_MODE_IREF != null) 
			  {
				// Surplus capacity left over from growing the list is released once no more
				// children will be added.
				pnobj.m_DISABLED_MODE_IREF.TrimExcess(); 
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
