/*
 * Writes and reads a container element that holds a list of MEMORY-RANGE-REF children. ToXml
 * writes the opening tag, hands each non-null list entry to the child class's ToXml, then closes
 * the tag. FromXml wraps the string in a scanner, and FromXmlInternal walks it, calling the
 * child's FromXmlInternal for each matching child element. When the child reports that an end tag
 * remains, FromXmlInternal consumes that end tag itself. Both classes advance the same scanner
 * position iInPos and element stack in turn.
 */
using ScanReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Klasse zum Deserialisieren eines einfach verketteten XML Datenstroms vom Typ DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFS.
	/// </summary>
	public partial class DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFS
	{
		/// <summary>
		/// Property für Element MEMORY_RANGE_REF vom Typ DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF[*]
		/// </summary>
		protected List<DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF> m_MEMORY_RANGE_REF;
		/// <summary>
		/// Getter für Property DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF as List
		/// </summary>
        public List<DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF> MEMORY_RANGE_REF
		{
			get
			{
			 return m_MEMORY_RANGE_REF;
			 }
			set
			{
			 m_MEMORY_RANGE_REF = value;
			 }
		}
        /// <summary>
        /// Methode zum serialisieren der Property DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFS in den Ausgabestream sbXml.
        /// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			ToXmlHeader(sbXml, sTag);
			sbXml.Append("\r\n");
		}
		internal void ToXmlHeader(XmlStreamWriter sbXml, string sTag)
		{
		 //assigned:5
		  int iTotalSize = 5+sTag.Length;
		  // The reserve covers only the opening tag, because each child reserves its own space
		  // when it is written.
		  sbXml.AssureCapacity((uint)iTotalSize);
		  sbXml.Append('<');
		  sbXml.Append(sTag);
		  sbXml.Append('>', '\r', '\n');
		  // A null list still produces an empty element, and null entries inside the list are
		  // skipped.
		  if (m_MEMORY_RANGE_REF != null)
		  {
		   foreach (DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF x in m_MEMORY_RANGE_REF)
		   {
		    if (x != null)
		    {
		    // Passing the default type name as sType lets the child leave out the xsi:type
		    // attribute.
		    x.ToXml(sbXml, "MEMORY-RANGE-REF", "DIAGNOSTIC-REQUEST-DOWNLOADMEMORY-RANGE-REFSMEMORY-RANGE-REF");
		    }
		   }
		  }
		  sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Deserialisierung eines DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFS Objektes
		/// </summary>
        public static DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (ScanReader scan = new ScanReader(sXml, "MEMORY-RANGE-REFS", false))
			{
				// The end-tag flag is discarded because nothing encloses the root element.
				return FromXmlInternal(scan, out _);
			}
		}
		internal static unsafe DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFS FromXmlInternal(ScanReader _s, out bool bScanEndTag)
		{
		  DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFS v = new DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFS();
		  bScanEndTag=true;
		  // A single character test decides whether the start tag ends here; otherwise
		  // SkipAttributesAndScanEndOfElement skips the attributes, and a false result means no
		  // children are read.
		  if (*(ushort*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+0)*2))==0x3e) ++_s.iInPos;
		  else bScanEndTag = _s.SkipAttributesAndScanEndOfElement();
		  if (bScanEndTag)
		  {
		   // The child name is pushed on the scanner's element stack here and popped after the
		   // loop.
		   ++_s.elementIndex;
		   _s.element[_s.elementIndex]="MEMORY-RANGE-REF";
		   while (true)
		   {
		    _s.SkipWhitespaces();
		    // Makes sure enough characters are buffered for the unchecked pointer reads in the
		    // name test below.
		    _s.AssureCapacity(18);
			// The test checks two characters, then four 64-bit blocks of four UTF-16 characters
			// each; the OR of the differences is zero only if every block matches, and
			// IsSameName(17) confirms the name ends there; the first element that does not match
			// ends the list.
			if ((*(ushort*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+0)*2))!=0x3c) || (*(ushort*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+1)*2))!=0x4d)||((*(long*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+1)*2))-0x004f004d0045004d|*(long*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+5)*2))-0x0052002d00590052|*(long*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+9)*2))-0x00450047004e0041|*(long*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+13)*2))-0x004600450052002d)!=0) || !_s.IsSameName(17))
		    break;
			_s.iInPos+=17;
		    // The list is created lazily, so it stays null when there are no children.
		    if (v.m_MEMORY_RANGE_REF==null) v.m_MEMORY_RANGE_REF = new List<DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF>();
		    v.m_MEMORY_RANGE_REF.Add(DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF.FromXmlInternal(_s, out bool bScanEndTagNext));
		    // A true flag means the child read content and left its end tag for this method to
		    // match; a mismatch calls UnexpectedEndTag.
		    if(bScanEndTagNext)
		    {
		     _s.AssureCapacity(19);
			 if ((*(uint*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+0)*2))-0x002F003C)!=0 || (*(long*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+2)*2))-0x004f004d0045004d|*(long*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+6)*2))-0x0052002d00590052|*(long*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+10)*2))-0x00450047004e0041|*(long*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+14)*2))-0x004600450052002d)!=0 ) _s.UnexpectedEndTag("MEMORY-RANGE-REF");
		     // Skips the two-character prefix plus the 16-character name that were just compared.
		     _s.iInPos+=18;
		     if (*(ushort*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+0)*2))==0x3e) ++_s.iInPos;
		     else _s.ScanEndTagClose();
		    }
		   }
		   // Shrinks the list's capacity to its final count once parsing is done.
		   if (v.m_MEMORY_RANGE_REF!=null) v.m_MEMORY_RANGE_REF.TrimExcess();
		   --_s.elementIndex;
		   _s.SkipWhitespaces();
		  }
		  else _s.SkipWhitespaces();
		  return v;
		}
	}
}
