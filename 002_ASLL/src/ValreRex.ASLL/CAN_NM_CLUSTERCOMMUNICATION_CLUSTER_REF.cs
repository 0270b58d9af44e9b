/*
 * Writes and reads one reference element of this type as XML. ToXml reserves writer space and
 * calls ToXml_000. ToXml_000 emits the open tag, an optional xsi:type, the DEST enum text, each
 * non-null optional attribute, the text value and the end tag. FromXml wraps a string in a scanner
 * and calls FromXml_000. That method starts just after the tag name, reads attributes in any
 * order, rejects duplicates and a missing DEST, then reads the text content and reports through
 * its out flag whether a closing tag is still pending.
 */
using ARXMLReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_NM_CLUSTERCOMMUNICATION_CLUSTER_REF;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;


namespace ValreRex.ASLL
{
  public partial class CAN_NM_CLUSTERCOMMUNICATION_CLUSTER_REF: ARRefBase
  {
    /// <summary>
    /// Used as an index into COMMUNICATION_CLUSTER__SUBTYPES_ENUM_Util.vts when writing, and set
    /// from the same table when parsing.
    /// </summary>
    protected COMMUNICATION_CLUSTER__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Element text content; null produces an empty body between the open and end tags.
    /// </summary>
    protected string m_Value;

    public COMMUNICATION_CLUSTER__SUBTYPES_ENUM DEST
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
    /// Public entry that calls VToolbox require() first, writes the element, then ends the output
    /// line.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXml_000(sbXml, sTag, sType);
      sbXml.AppendStringNewLine();
    }

    unsafe internal void ToXml_000(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Byte budget reserved before writing: fixed counts for the tag punctuation, the xsi:type
      // text and each attribute name, plus 8 per character of each non-null attribute. Example: a
      // 25-character tag with every optional attribute null gives 5+25+8+21+5+5+8+19+9+39+12 =
      // 156.
      int ___sc = 5+sTag.Length+
                           8+21+
                           5+((m_S!=null) ?m_S.Length*8:0)+
                           5+((m_T!=null) ?m_T.Length*8:0)+
                           8+((m_BASE!=null) ?m_BASE.Length*8:0)+
                           19+((m_BLUEPRINT_VALUE!=null) ?m_BLUEPRINT_VALUE.Length*8:0)+
                           9+((m_INDEX!=null) ?m_INDEX.Length*8:0)+
                           39+
                           12;

      sbXml.m_ReserveBytes((uint)___sc);

      sbXml.AppendChar('<');
      sbXml.AppendString(sTag);

      // xsi:type is written only when the caller expects a different type name, so a plain
      // reference omits it.
      if (sType != "CAN-NM-CLUSTERCOMMUNICATION-CLUSTER-REF")
      {
        sbXml.AppendString(" xsi:type=\"CAN-NM-CLUSTERCOMMUNICATION-CLUSTER-REF\"");
      }

      sbXml.AppendString(" DEST=\"");
      // Enum values below 9 are written as their vts text; any other value leaves DEST empty.
      if      ((int)m_DEST < 9) { sbXml.AppendAsciiString(ValreRex.ASLL.COMMUNICATION_CLUSTER__SUBTYPES_ENUM_Util.vts[(int)m_DEST]); }
      sbXml.AppendChar('"');

      // Each optional attribute appears only when its field is non-null, and its text is escaped
      // through AppendXmlCString.
      if (m_S != null)
      {
        sbXml.AppendString(" S=\"");
        sbXml.AppendXmlCString(m_S);
        sbXml.AppendChar('"');
      }
      if (m_T != null)
      {
        sbXml.AppendString(" T=\"");
        sbXml.AppendXmlCString(m_T);
        sbXml.AppendChar('"');
      }
      if (m_BASE != null)
      {
        sbXml.AppendString(" BASE=\"");
        sbXml.AppendXmlCString(m_BASE);
        sbXml.AppendChar('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.AppendString(" BLUEPRINT-VALUE=\"");
        sbXml.AppendXmlCString(m_BLUEPRINT_VALUE);
        sbXml.AppendChar('"');
      }
      if (m_INDEX != null)
      {
        sbXml.AppendString(" INDEX=\"");
        sbXml.AppendXmlCString(m_INDEX);
        sbXml.AppendChar('"');
      }

      sbXml.AppendChar('>');

      if (m_Value != null)
      {
        sbXml.AppendXmlCString(m_Value);
      }

      sbXml.AppendEndTag(sTag);
    }



    /// <summary>
    /// Parses a standalone string. The scanner is disposed afterwards, and the end-tag flag is
    /// discarded.
    /// </summary>
    public static ValreRex.ASLL.CAN_NM_CLUSTERCOMMUNICATION_CLUSTER_REF FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using (ARXMLReader s = new ARXMLReader(sXml, "COMMUNICATION-CLUSTER-REF", false))
      {
        bool scanEndTag;

        return (FromXml_000(s, out scanEndTag));
      }
    }

    unsafe internal static CAN_NM_CLUSTERCOMMUNICATION_CLUSTER_REF FromXml_000(ARXMLReader s, out bool bScanEndTag)
    {
	  // There is one flag per attribute; a set flag marks a duplicate, and an unset DEST flag
	  // after the loop marks a missing mandatory attribute.
	  CAN_NM_CLUSTERCOMMUNICATION_CLUSTER_REF _e = new CAN_NM_CLUSTERCOMMUNICATION_CLUSTER_REF();
	  bool bDestOK                               = false,
	    bSOK                                     = false,
	    bTOK                                     = false,
	    bBASEOK                                  = false,
	    bBLUEPRINT_VALUEOK                       = false,
	    bINDEXOK                                 = false;

      // Each pass matches one attribute name at the scan position, reads its value and restarts.
      // The loop ends only at '>' or '/>'.
      for (;;)
      {
        s.m_SkipBlanks();
        // The widest test below reads 16 characters from the scan position (a long at offset 12
        // covers four characters), so that many are buffered first.
        s.m_ReserveReadBytes(16);
        // m_sAttrName is set before each test, so the scanner holds the name of the attribute
        // whose value is being read.
        s.m_sAttrName = "DEST";
        // A single-character check rejects most names cheaply before the wide compare. That
        // compare subtracts the expected packed characters and ORs the differences, so zero means
        // every character matched; the position then skips the matched characters.
        if ((s.m_cchars[s.m_uiScanPos+1] == 'E') && ((*(long*)&s.m_cchars[s.m_uiScanPos] - 0x54005300450044L)|(s.m_cchars[s.m_uiScanPos+4] - 0x3DL)) == 0)
        {
          s.m_uiScanPos += 5;
          // A repeated attribute throws DuplicateAttributeAt carrying the attribute name.
          if (bDestOK) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttributeAt, "DEST", s.m_Info); }
          // m_ScanEnum maps the quoted text through the same vts table that ToXml_000 writes from.
          _e.m_DEST = (ValreRex.ASLL.COMMUNICATION_CLUSTER__SUBTYPES_ENUM)s.m_ScanEnum(ValreRex.ASLL.COMMUNICATION_CLUSTER__SUBTYPES_ENUM_Util.vts);
          bDestOK = true;
          continue;
        }
        s.m_sAttrName = "S";
        if ((*(uint*)&s.m_cchars[s.m_uiScanPos] - 0x003D0053u) == 0)
        {
          s.m_uiScanPos += 2;
          if (bSOK) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttributeAt, "S", s.m_Info); }
          _e.m_S = s.m_ScanAttrString();
          bSOK = true;
          continue;
        }
        s.m_sAttrName = "T";
        if ((*(uint*)&s.m_cchars[s.m_uiScanPos] - 0x003D0054u) == 0)
        {
          s.m_uiScanPos += 2;
          if (bTOK) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttributeAt, "T", s.m_Info); }
          _e.m_T = s.m_ScanAttrString();
          bTOK = true;
          continue;
        }
        s.m_sAttrName = "BASE";
        if ((s.m_cchars[s.m_uiScanPos+1] == 'A') && ((*(long*)&s.m_cchars[s.m_uiScanPos] - 0x45005300410042L)|(s.m_cchars[s.m_uiScanPos+4] - 0x3DL)) == 0)
        {
          s.m_uiScanPos += 5;
          if (bBASEOK) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttributeAt, "BASE", s.m_Info); }
          _e.m_BASE = s.m_ScanAttrString();
          bBASEOK = true;
          continue;
        }
        s.m_sAttrName = "BLUEPRINT-VALUE";
        if ((s.m_cchars[s.m_uiScanPos+1] == 'L') && ((*(long*)&s.m_cchars[s.m_uiScanPos] - 0x450055004C0042L)|(*(long*)&s.m_cchars[s.m_uiScanPos+4] - 0x4E004900520050L)|(*(long*)&s.m_cchars[s.m_uiScanPos+8] - 0x410056002D0054L)|(*(long*)&s.m_cchars[s.m_uiScanPos+12] - 0x3D00450055004CL)) == 0)
        {
          s.m_uiScanPos += 16;
          if (bBLUEPRINT_VALUEOK) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttributeAt, "BLUEPRINT-VALUE", s.m_Info); }
          _e.m_BLUEPRINT_VALUE = s.m_ScanAttrString();
          bBLUEPRINT_VALUEOK = true;
          continue;
        }
        s.m_sAttrName = "INDEX";
        if ((s.m_cchars[s.m_uiScanPos+1] == 'N') && ((*(long*)&s.m_cchars[s.m_uiScanPos] - 0x450044004E0049L)|(*(uint*)&s.m_cchars[s.m_uiScanPos+4] - 0x3D0058u)) == 0)
        {
          s.m_uiScanPos += 6;
          if (bINDEXOK) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttributeAt, "INDEX", s.m_Info); }
          _e.m_INDEX = s.m_ScanAttrString();
          bINDEXOK = true;
          continue;
        }
        // Unrecognised attributes are skipped by value, so they do not stop parsing.
        if ((s.m_cchars[s.m_uiScanPos] == '>') || ((s.m_cchars[s.m_uiScanPos] == '/') && (s.m_cchars[s.m_uiScanPos+1] == '>'))) { break; }
        s.m_SkipAttrValue();
      }

      s.m_sAttrName = null;

      // DEST is mandatory, and the error names the element type rather than the attribute.
      if (!bDestOK) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MandatoryAttributeMissing, "CAN-NM-CLUSTERCOMMUNICATION-CLUSTER-REF", s.m_Info); }

      bScanEndTag = true;

      // After '>' the content follows; otherwise m_ScanEndTag2 decides whether any content
      // follows.
      if (s.m_cchars[s.m_uiScanPos] == '>') { s.m_uiScanPos += 1; }
      else                                  { bScanEndTag = s.m_ScanEndTag2(); }

      if (bScanEndTag)
      {
        // The value is built from m_ScanString followed by m_ScanCString.
        string _s = s.m_ScanString();
        _e.m_Value = _s + s.m_ScanCString();
        s.m_SkipBlanks();
      }
      else
      {
        s.m_SkipBlanks();
      }

      // bScanEndTag is true when the content path was taken, telling the caller it must still
      // consume the closing tag.
      return (_e);
    }
  }
}
