/*
 * Converts a mapping element with four optional children (a documentation block, two references
 * and a variation point) to and from XML. ToXml writes the start tag with an optional xsi:type and
 * the S and T attributes, then each non-null child in a fixed order, then the end tag. FromXml
 * wraps the string in a scanner and hands it to FromXmlInternal. That method reads the attributes
 * in any order, then looks for each child only at its place in that same fixed order. The
 * scanner's position and its tag stack are shared with the child parsers, which move them forward.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING;
using static ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING.LabelTables;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING : ARObjectBase
  {
    /// <summary>
    /// Each child field stays null when its element is absent; ToXml skips null children and
    /// FromXmlInternal only sets the ones it finds.
    /// </summary>
    protected DOCUMENTATION_BLOCK m_BLUEPRINT_MAPPING_GUIDE ;
    protected CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGBSW_MODULE_ENTRY_REF m_BSW_MODULE_ENTRY_REF ;
    protected CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGCLIENT_SERVER_OPERATION_REF m_CLIENT_SERVER_OPERATION_REF ;
    protected VARIATION_POINT m_VARIATION_POINT ;

		public DOCUMENTATION_BLOCK BLUEPRINT_MAPPING_GUIDE { get { return m_BLUEPRINT_MAPPING_GUIDE; } set { m_BLUEPRINT_MAPPING_GUIDE = value; } }

		public CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGBSW_MODULE_ENTRY_REF BSW_MODULE_ENTRY_REF { get { return m_BSW_MODULE_ENTRY_REF; } set { m_BSW_MODULE_ENTRY_REF = value; } }

		public CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGCLIENT_SERVER_OPERATION_REF CLIENT_SERVER_OPERATION_REF { get { return m_CLIENT_SERVER_OPERATION_REF; } set { m_CLIENT_SERVER_OPERATION_REF = value; } }

		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

		/// <summary>
    /// Method returns the current instance as an XML member.
    /// </summary>
		/// <param name="sbXml"></param>
		/// <param name="sTag">XML tag used to hold the object.</param>
		/// <param name="sType">XSI type of this object.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // sTag = base.Mul(sTag).Str;  (no tag multiplexing: the tag is written as given)
      ToXmlInternal(sbXml, sTag, sType);
      sbXml.Add(13, 10);
    }

    /// <summary>
    /// Internal: Like ToXml()
    /// </summary>
    /// <param name="sbXml"></param>
    /// <param name="sTag">Already multiplexed XML tag</param>
    /// <param name="sType"></param>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimates a buffer size for Reserve: the tag is counted twice because it is written in
      // both the start and end tags, and S and T get an allowance of eight units per character
      // when present.
      int nC = MINIMAL_XML_OVERHEAD + sTag.Length*2+MINIMAL_XML_OVERHEAD 
      + (m_S != null ? m_S.Length * (2 + 6) : 0)+MINIMAL_XML_OVERHEAD 
      + (m_T != null ? m_T.Length * (2 + 6) : 0)+37+XSI_NIL.Length;
      sbXml.Reserve((uint)nC);

			sbXml.Add('<');
			sbXml.Add(sTag);
			
      // xsi:type is written only when the caller's expected type differs, so an element written
      // under its own type carries no redundant attribute.
      if (sType != "CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPING")
      {
        sbXml.Add(" xsi:type=\"CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPING\"");
      }

			if (m_S != null)
			{
				sbXml.Add(" S=\"");
        sbXml.Add(m_S);
      	sbXml.Add('"');
			}

			if (m_T != null)
			{
				sbXml.Add(" T=\"");
        sbXml.Add(m_T);
      	sbXml.Add('"');
			}
			// The start tag is always closed with '>' and a line break, never self-closed, so
			// AddEndTag below always pairs with it.
			sbXml.Add('>',13,10);

      if (m_BLUEPRINT_MAPPING_GUIDE != null)
      {
        m_BLUEPRINT_MAPPING_GUIDE.ToXmlInternal(sbXml, "BLUEPRINT-MAPPING-GUIDE", "DOCUMENTATION-BLOCK");
      }

      if (m_BSW_MODULE_ENTRY_REF != null)
      {
        // References use ToXml0 and the variation point uses _ToXml, each with its own tag and
        // type name, in the same order FromXmlInternal expects.
        m_BSW_MODULE_ENTRY_REF.ToXml0(sbXml, "BSW-MODULE-ENTRY-REF", "CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPINGBSW-MODULE-ENTRY-REF");
      }

      if (m_CLIENT_SERVER_OPERATION_REF != null)
      {
        m_CLIENT_SERVER_OPERATION_REF.ToXml0(sbXml, "CLIENT-SERVER-OPERATION-REF", "CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPINGCLIENT-SERVER-OPERATION-REF");
      }

      if (m_VARIATION_POINT != null)
      {
        m_VARIATION_POINT._ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }

			sbXml.AddEndTag(sTag);
		}

		/// <summary>
		/// Static method returns a new instance of the CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING class from an XML string. Errors in the XML string
		/// could throw exceptions (XmlScanException) -> use ToString() then.
		/// </summary>
		/// <param name="sXml">Xml string used for initialization of the instance.</param>
		public static CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScan s = new XmlScan(sXml, "CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPING",false))
      {
        bool b;        
        return FromXmlInternal(s, out b);
      }
    }

    /// <summary>
    /// Compares the characters at the current scan position (plus offset) with the given text.
    /// </summary>
    /// <param name="s">XmlScan class</param>
    /// <param name="nOffset">Offset in characters from the current scan position</param>
    /// <param name="sText">Expected text</param>
    private static unsafe bool IsText(XmlScan s, uint nOffset, string sText)
    {
      // pSrcPos is a byte address and each char takes two bytes, so a scan position of 10 with
      // offset 0 reads from byte 20; callers run EnsureCapacity first so that sText.Length chars
      // are there to compare.
      char* p = (char*)(s.pSrcPos + (s.nScanPos + nOffset) * 2);
      for (int i = 0; i < sText.Length; i++)
      {
        if (p[i] != sText[i]) { return false; }
      }
      return true;
    }

    /// <summary>
    /// Internal: Like FromXml()
    /// </summary>
    /// <param name="s">XmlScan class</param>
    /// <param name="bScanEndTag">OUTPUT: true, if the end tag needs to be scanned by the caller. false, if this function has done the scan itself.</param>
    internal static CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING FromXmlInternal(XmlScan s, out bool bScanEndTag)
		{
      unsafe
      {
        CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING x = new CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING();
        bool S_done = false;
        bool T_done = false;

        // Attributes may appear in any order; S and T are each taken once, and any other attribute
        // is passed to IgnoreAttribute. The loop stops at ">" or "/>" without consuming it.
        while (true) // multiple choice loop
        {
          s.SkipBlank();
          s.EnsureCapacity(2);
          // ErrorField names the attribute being read, so a scanner error can report it; it is
          // cleared once attributes are done.
          s.ErrorField = "S";
          if (IsText(s, 0, "S="))
          {
            s.nScanPos += 2;
            // The duplicate check runs after stepping past "S=", so a second S throws
            // FIELD_MULTIPLY_DEFINED rather than overwriting the first value.
            if (S_done) { throw new XmlScanException(Error.FIELD_MULTIPLY_DEFINED, "S",s.sSrc); }
            x.m_S = s.ScanXsiAttribute();
            S_done = true;
            continue;
          }
          s.ErrorField = "T";
          if (IsText(s, 0, "T="))
          {
            s.nScanPos += 2;
            if (T_done) { throw new XmlScanException(Error.FIELD_MULTIPLY_DEFINED, "T",s.sSrc); }
            x.m_T = s.ScanXsiAttribute();
            T_done = true;
            continue;
          }
          if (IsText(s, 0, ">")) { break; }
          if (IsText(s, 0, "/>")) { break; }
          s.IgnoreAttribute();
        }
        
        // With a plain ">" the element has content and an end tag; otherwise CheckISTART decides
        // whether children and an end tag follow.
        s.ErrorField = null; bScanEndTag = true;
        if (IsText(s, 0, ">"))
        {
           s.nScanPos += 1;
        }else
        {
          bScanEndTag = s.CheckISTART();
        }

        if (bScanEndTag)
        {
          s.SkipBlank();
          // The child's tag name is pushed onto aTags for error reporting while it is parsed, and
          // popped again whether or not the child was found.
          s.nStackPos++;s.aTags[s.nStackPos] = "BLUEPRINT-MAPPING-GUIDE";
          // "<BLUEPRINT-MAPPING-GUIDE" is 24 chars, so 25 ensures the tag plus one following char
          // can be inspected; advancing 24 leaves the child parser at its attributes.
          s.EnsureCapacity(25);
        
          if (IsText(s, 0, "<BLUEPRINT-MAPPING-GUIDE") &&
            s.Available(24))
          {
            s.nScanPos += 24;
            bool b;
            x.m_BLUEPRINT_MAPPING_GUIDE = DOCUMENTATION_BLOCK.FromXmlInternal(s, out b);
            // b true means the child left its end tag to the caller: "</BLUEPRINT-MAPPING-GUIDE"
            // (25 chars) must come next, then either ">" directly or whatever CheckENDTAG accepts.
            if (b)
            {
              s.EnsureCapacity(26);
              if (!IsText(s, 0, "</BLUEPRINT-MAPPING-GUIDE")) { s.ErrorTagEnd("BLUEPRINT-MAPPING-GUIDE"); }
              s.nScanPos += 25;if (IsText(s, 0, ">")) { s.nScanPos++; } else { s.CheckENDTAG(); }
            }
          }
          s.nStackPos--;s.SkipBlank();
          // Same pattern for the next child; if the tag does not match here, the field stays null
          // and parsing moves on to the later children.
          s.nStackPos++;s.aTags[s.nStackPos] = "BSW-MODULE-ENTRY-REF";
          s.EnsureCapacity(22);
        
          if (IsText(s, 0, "<BSW-MODULE-ENTRY-REF") &&
            s.Available(21))
          {
            s.nScanPos += 21;
            bool b;
            x.m_BSW_MODULE_ENTRY_REF = CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGBSW_MODULE_ENTRY_REF.FromXmlInternal(s, out b);
            if (b)
            {
              s.EnsureCapacity(23);
              if (!IsText(s, 0, "</BSW-MODULE-ENTRY-REF")) { s.ErrorTagEnd("BSW-MODULE-ENTRY-REF"); }
              s.nScanPos += 22;if (IsText(s, 0, ">")) { s.nScanPos++; } else { s.CheckENDTAG(); }
            }
          }
          s.nStackPos--;s.SkipBlank();
          // Again 29 ensured for the 28-char start tag and 30 for the 29-char end tag.
          s.nStackPos++;s.aTags[s.nStackPos] = "CLIENT-SERVER-OPERATION-REF";
          s.EnsureCapacity(29);
        
          if (IsText(s, 0, "<CLIENT-SERVER-OPERATION-REF") &&
            s.Available(28))
          {
            s.nScanPos += 28;
            bool b;
            x.m_CLIENT_SERVER_OPERATION_REF = CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGCLIENT_SERVER_OPERATION_REF.FromXmlInternal(s, out b);
            if (b)
            {
              s.EnsureCapacity(30);
              if (!IsText(s, 0, "</CLIENT-SERVER-OPERATION-REF")) { s.ErrorTagEnd("CLIENT-SERVER-OPERATION-REF"); }
              s.nScanPos += 29;if (IsText(s, 0, ">")) { s.nScanPos++; } else { s.CheckENDTAG(); }
            }
          }
          s.nStackPos--;s.SkipBlank();
          // Last child in the fixed order; an element placed before an earlier sibling is not
          // matched at that earlier point.
          s.nStackPos++;s.aTags[s.nStackPos] = "VARIATION-POINT";
          s.EnsureCapacity(17);
        
          if (IsText(s, 0, "<VARIATION-POINT") &&
            s.Available(16))
          {
            s.nScanPos += 16;
            bool b;
            x.m_VARIATION_POINT = VARIATION_POINT.FromXmlInternal(s, out b);
            if (b)
            {
              s.EnsureCapacity(18);
              if (!IsText(s, 0, "</VARIATION-POINT")) { s.ErrorTagEnd("VARIATION-POINT"); }
              s.nScanPos += 17;if (IsText(s, 0, ">")) { s.nScanPos++; } else { s.CheckENDTAG(); }
            }
          }
          s.nStackPos--;s.SkipBlank();
        }else
        {
          // Self-closed or otherwise empty element: no children are read, only trailing blanks are
          // skipped.
          s.SkipBlank();
        }
        // bScanEndTag tells the caller whether this element's own end tag still has to be scanned.
        return x;
      }
    }
    
  }
}
