/*
 * Writes and reads a single MEMORY-RANGE-REF element. The element has a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes whose fields are not
 * declared in this class, and text content stored in Value. ToXmlHeader reserves an estimated
 * capacity, then writes the attributes and the content. FromXmlInternal starts with the scanner
 * just past the tag name and reads the attributes in any order, rejecting duplicates. It then
 * reads the text and reports through bScanEndTag whether the caller still has to consume the end
 * tag.
 */
using ScanReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Klasse zum Deserialisieren eines einfach verketteten XML Datenstroms vom Typ DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF.
	/// </summary>
	public class DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF : ARRefBase
	{
		/// <summary>
		/// Property für Attribut DEST vom Typ DIAGNOSTIC_MEMORY_IDENTIFIER__SUBTYPES_ENUM
		/// </summary>
		protected DIAGNOSTIC_MEMORY_IDENTIFIER__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Property für den Elementinhalt vom Typ string
		/// </summary>
		protected string m_Value;
		/// <summary>
		/// Getter und Setter für Property DEST
		/// </summary>
        public DIAGNOSTIC_MEMORY_IDENTIFIER__SUBTYPES_ENUM DEST
		{
			get
			{
			 return m_DEST;
			 }
			set
			{
			 m_DEST = value;
			 }
		}
		/// <summary>
		/// Getter und Setter für Property Value
		/// </summary>
        public string Value
		{
			get
			{
			 return m_Value;
			 }
			set
			{
			 m_Value = value;
			 }
		}
        /// <summary>
        /// Methode zum serialisieren der Property DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF in den Ausgabestream sbXml.
        /// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXmlHeader(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}
		internal void ToXmlHeader(XmlStreamWriter sbXml, string sTag, string sType)
		{
		  // The estimate uses fixed overheads plus 8 characters per attribute character and leaves
		  // m_Value out; for example, a 16-character tag with only S="ab" set gives
		  // 5+16+8+28+5+16+5+8+19+9+60+12 = 191.
		  int iTotalSize = 5+sTag.Length+8+28+5+(m_S==null?0:m_S.Length*8)+5+(m_T==null?0:m_T.Length*8)+8+(m_BASE==null?0:m_BASE.Length*8)+19+(m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length*8)+9+(m_INDEX==null?0:m_INDEX.Length*8)+60+12;
		 sbXml.AssureCapacity((uint)iTotalSize);
		 sbXml.Append('<');
		 sbXml.Append(sTag);
		 // The xsi:type attribute is written only when the caller expects a different type name.
		 if (sType != "DIAGNOSTIC-REQUEST-DOWNLOADMEMORY-RANGE-REFSMEMORY-RANGE-REF")
		 {
		  sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-DOWNLOADMEMORY-RANGE-REFSMEMORY-RANGE-REF\"");
		 }
		 sbXml.Append(" DEST=\"");
		 // Only enum values below 1 are looked up in the string table; a value of 1 or more writes
		 // an empty DEST attribute.
		 if ((int)m_DEST < 1)
		 {
		  sbXml.AppendRaw(EnumStr.DIAGNOSTIC_MEMORY_IDENTIFIER__SUBTYPES_ENUM[(int)m_DEST]);
		 }
		 sbXml.Append('"');
		 if (m_S != null)
		 {
		  sbXml.Append(" S=\"");
		  sbXml.AppendAttribute(m_S);
		  sbXml.Append('"');
		 }
		 if (m_T != null)
		 {
		  sbXml.Append(" T=\"");
		  sbXml.AppendAttribute(m_T);
		  sbXml.Append('"');
		 }
		 if (m_BASE != null)
		 {
		  sbXml.Append(" BASE=\"");
		  sbXml.AppendAttribute(m_BASE);
		  sbXml.Append('"');
		 }
		 if (m_BLUEPRINT_VALUE != null)
		 {
		  sbXml.Append(" BLUEPRINT-VALUE=\"");
		  sbXml.AppendAttribute(m_BLUEPRINT_VALUE);
		  sbXml.Append('"');
		 }
		 if (m_INDEX != null)
		 {
		  sbXml.Append(" INDEX=\"");
		  sbXml.AppendAttribute(m_INDEX);
		  sbXml.Append('"');
		 }
		 sbXml.Append('>');
		 // A null Value produces empty content, and the text is written through the same escaping
		 // call used for attributes.
		 if (m_Value != null)
		 {
		   sbXml.AppendAttribute(m_Value);
		 }
		 sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Deserialisierung eines DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF Objektes
		/// </summary>
        public static DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (ScanReader scan = new ScanReader(sXml, "MEMORY-RANGE-REF", false))
			{
				return FromXmlInternal(scan, out _);
			}
		}
		internal static unsafe DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF FromXmlInternal(ScanReader _s, out bool bScanEndTag)
		{
		  DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF v = new DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF();
		  // These flags reject repeated attributes, and the DEST flag also enforces that DEST is
		  // present once the loop ends.
		  bool bDEST=false;
		  bool bS=false;
		  bool bT=false;
		  bool bBASE=false;
		  bool bBLUEPRINT_VALUE=false;
		  bool bINDEX=false;
		  while (true)
		  {
		   _s.SkipWhitespaces();
		   // Buffers enough characters for the longest comparison below, which reads up to offset
		   // 15.
		   _s.AssureCapacity(16);
		   // sAttribute names the attribute currently being tried, and it is cleared to null after
		   // the loop.
		   _s.sAttribute = "DEST";
		   // A cheap single-character check rejects most inputs before the full packed comparison;
		   // on a match, the scanner position moves past the five compared characters.
		   if ((*(ushort*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+1)*2))==0x45)&&((*(long*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+0)*2))-0x0054005300450044|(long)(*(ushort*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+4)*2))-0x3d))==0))
		   {
		    _s.iInPos+=5;
		    if (bDEST) throw new XmlScanException(Error.AttrAlreadyAssigned, "DEST", _s.oInBegin);
		    // ParseLookup maps the value through the same EnumStr table that ToXmlHeader indexes,
		    // so the table position becomes the enum value.
		    v.m_DEST = (DIAGNOSTIC_MEMORY_IDENTIFIER__SUBTYPES_ENUM)_s.ParseLookup(EnumStr.DIAGNOSTIC_MEMORY_IDENTIFIER__SUBTYPES_ENUM);
		    bDEST=true;
		   }
		   else {
		    _s.sAttribute = "S";
			// A one-letter name and the character after it are compared together as one 32-bit
			// read of two UTF-16 characters.
			if ((*(uint*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+0)*2))-0x003d0053)==0)
			{
			 _s.iInPos+=2;
			 if (bS) throw new XmlScanException(Error.AttrAlreadyAssigned, "S", _s.oInBegin);
			 v.m_S = _s.ParseAttributeString();
			 bS=true;
			}
			else {
			 _s.sAttribute = "T";
			 if ((*(uint*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+0)*2))-0x003d0054)==0)
			 {
			  _s.iInPos+=2;
			  if (bT) throw new XmlScanException(Error.AttrAlreadyAssigned, "T", _s.oInBegin);
			  v.m_T = _s.ParseAttributeString();
			  bT=true;
			 }
			 else {
			  _s.sAttribute = "BASE";
			  if ((*(ushort*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+1)*2))==0x41)&&((*(long*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+0)*2))-0x0045005300410042|(long)(*(ushort*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+4)*2))-0x3d))==0))
			  {
			   _s.iInPos+=5;
			   if (bBASE) throw new XmlScanException(Error.AttrAlreadyAssigned, "BASE", _s.oInBegin);
			   v.m_BASE = _s.ParseAttributeString();
			   bBASE=true;
			  }
			  else {
			   _s.sAttribute = "BLUEPRINT-VALUE";
			   if ((*(ushort*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+1)*2))==0x4c)&&((*(long*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+0)*2))-0x00450055004c0042|*(long*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+4)*2))-0x004e004900520050|*(long*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+8)*2))-0x00410056002d0054|*(long*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+12)*2))-0x003d00450055004c)==0))
			   {
			    _s.iInPos+=16;
			    if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.AttrAlreadyAssigned, "BLUEPRINT-VALUE", _s.oInBegin);
			    v.m_BLUEPRINT_VALUE = _s.ParseAttributeString();
			    bBLUEPRINT_VALUE=true;
			   }
			   else {
			    _s.sAttribute = "INDEX";
			    if ((*(ushort*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+1)*2))==0x4e)&&((*(long*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+0)*2))-0x00450044004e0049|(long)(*(uint*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+4)*2))-0x003d0058u))==0))
			    {
			     _s.iInPos+=6;
			     if (bINDEX) throw new XmlScanException(Error.AttrAlreadyAssigned, "INDEX", _s.oInBegin);
			     v.m_INDEX = _s.ParseAttributeString();
			     bINDEX=true;
			    }
			    else {
			     // When no known attribute matches, a final character test ends the loop; any
			     // other attribute is skipped, so unknown attributes are ignored rather than
			     // rejected.
			     if (*(ushort*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+0)*2))==0x3e || (*(ushort*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+0)*2))==0x2f && *(ushort*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+1)*2))==0x3e)) break;
			     _s.SkipAttribute();
			    }
			   }
			  }
			 }
			}
		   }
		  }
		  _s.sAttribute = null;
		  // DEST is required, so an element without it throws TagAttrMissing.
		  if (!bDEST) throw new XmlScanException(Error.TagAttrMissing, "DIAGNOSTIC-REQUEST-DOWNLOADMEMORY-RANGE-REFSMEMORY-RANGE-REF", _s.oInBegin);
		  bScanEndTag = true;
		  // When content follows, the scanner steps past the start tag; otherwise
		  // ScanEndOfElementAndTagForms decides, and a false result leaves Value null.
		  if (*(ushort*)((nuint)_s.ptrInBegin+(nuint)((_s.iInPos+0)*2))==0x3e) ++_s.iInPos;
		  else bScanEndTag = _s.ScanEndOfElementAndTagForms();
		  if (bScanEndTag)
		  {
		   // The text up to the next tag is joined with ParseString's result, and the end tag is
		   // left for the caller, which is signalled by returning bScanEndTag as true.
		   string sValue = _s.ScanUntilNextTag();
		   v.m_Value = string.Concat(sValue, _s.ParseString());
		   _s.SkipWhitespaces();
		  }
		  else _s.SkipWhitespaces();
		  return v;
		}
	}
}
