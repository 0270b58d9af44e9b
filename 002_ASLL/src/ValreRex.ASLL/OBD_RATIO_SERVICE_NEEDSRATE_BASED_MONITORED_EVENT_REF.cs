/*
 * Maps a reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes held in inherited fields, and text content held in
 * Value. ToXml0 writes the attributes in a fixed order and then the text. FromXml reads attributes
 * in any order until '>' or "/>", throwing on a repeated attribute or a missing DEST, then reads
 * the text. It leaves the closing tag to the caller, which learns from bScanEndTag whether one
 * follows.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OBD_RATIO_SERVICE_NEEDSRATE_BASED_MONITORED_EVENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class OBD_RATIO_SERVICE_NEEDSRATE_BASED_MONITORED_EVENT_REF:
  ARRefBase
  {
  #region Fields

    /// <summary>
    /// Written and read through the EnumNames.DiagnosticEventNeedsSubtypes table, so its integer
    /// value is an index into that table.
    /// </summary>
    protected DIAGNOSTIC_EVENT_NEEDS__SUBTYPES_ENUM
      m_DEST;
    /// <summary>
    /// Text content of the element; stays null when the scanner reports no content after the start
    /// tag.
    /// </summary>
    protected string
      m_Value;

  #endregion ////////////////////////////////////////////////////// Fields
  //
  #region Properties

    public DIAGNOSTIC_EVENT_NEEDS__SUBTYPES_ENUM
      DEST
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
    public string
      Value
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

  #endregion ////////////////////////////////////////////////////// Properties
  //
  #region ToXml

    public override void ToXml(XmlStreamWriter sbXml, string sTag, 
    string sType)
    {
      RuntimeCheck.Verify ();
      ToXml0 (sbXml, sTag, sType);
      sbXml.Write ('\r', '\n');
    }
    internal void ToXml0(XmlStreamWriter sbXml, string sTag, 
    string  sType)
    {
      int len;
      // Sums fixed counts for the tag, markup and attribute names, plus eight per character of
      // each non-null string attribute; for the tag "RATE-BASED-MONITORED-EVENT-REF" (30
      // characters) with no optional attributes this gives 176, and an S of three characters adds
      // 24. Value's length is not counted.
      len = 5 + sTag.Length +
      8 + 22 +
      5 +
        ( m_S == null ? 0 : m_S.Length * 8) +
      5 +
       ( m_T == null ? 0 : m_T.Length * 8) +
      8 +
       ( m_BASE == null ? 0 : m_BASE.Length * 8) +
      19 +
       ( m_BLUEPRINT_VALUE == null ? 0 :
       m_BLUEPRINT_VALUE.Length * 8)+
      9 +
       ( m_INDEX == null ? 0 : m_INDEX.Length * 8)+
      53 + 12;
      sbXml.GrowBufferToContain ((uint)len);
      sbXml.Write ('<');
      sbXml.Write (sTag);
      // xsi:type is written only when the type the caller expects differs from this class's own
      // type name; the concatenation equals that name.
      if (sType != "OBD-RATIO-SERVICE-NEEDSRATE-BASED-"+"MONITORED-EVENT-REF")
      sbXml.Write (" xsi:type=\"OBD-RATIO-SERVICE-NEEDSRATE-BASED-MONITORED-EVENT-REF\"");
      // The DEST attribute is written whatever its value, matching the reader, which throws when
      // DEST is absent.
      sbXml.Write (" DEST=\"");
        if ((int) m_DEST < 1)
        sbXml.WriteRaw (EnumNames.DiagnosticEventNeedsSubtypes
        [(int) m_DEST]);
      sbXml.Write ('"');
      // Optional attributes are omitted when null, so reading the output back leaves them null.
      if (m_S != null)
      {
        sbXml.Write (" S=\"");
        sbXml.WriteXmlString(m_S);
        sbXml.Write ('"');
      }
      if (m_T != null)
      {
        sbXml.Write (" T=\"");
        sbXml.WriteXmlString(m_T);
        sbXml.Write ('"');
      }
      if (m_BASE != null)
      {
        sbXml.Write (" BASE=\"");
        sbXml.WriteXmlString(m_BASE);
        sbXml.Write ('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Write (" BLUEPRINT-VALUE=\"");
        sbXml.WriteXmlString(m_BLUEPRINT_VALUE);
        sbXml.Write ('"');
      }
      if (m_INDEX != null)
      {
        sbXml.Write (" INDEX=\"");
        sbXml.WriteXmlString(m_INDEX);
        sbXml.Write ('"');
      }
      sbXml.Write ('>');
      // A null Value writes no text between the start and end tag.
      if (m_Value != null)
      sbXml.WriteXmlString(m_Value);
      sbXml.WriteEndTag (sTag);
    }

  #endregion ////////////////////////////////////////////////////// ToXml
  //
  #region FromXml
  #region DocFromXml

    public static OBD_RATIO_SERVICE_NEEDSRATE_BASED_MONITORED_EVENT_REF FromXml
    (string sXml)
    {
      RuntimeCheck.Verify ();
      // Parses a whole string whose root is the reference tag; the end-tag flag is not used.
      using (XmlReader s = new XmlReader
      (sXml, "RATE-BASED-MONITORED-EVENT-REF", false))
      {
        bool bScanEndTag;
        return FromXml (s, out bScanEndTag);
      }
    }

  #endregion
  #region FromXml

    unsafe
    internal static OBD_RATIO_SERVICE_NEEDSRATE_BASED_MONITORED_EVENT_REF FromXml
    (XmlReader s, out bool bScanEndTag)
    {
      OBD_RATIO_SERVICE_NEEDSRATE_BASED_MONITORED_EVENT_REF myObj;
      myObj = new OBD_RATIO_SERVICE_NEEDSRATE_BASED_MONITORED_EVENT_REF ();
          // One flag per attribute catches a repeated attribute, and the DEST flag also drives the
          // missing-attribute check after the loop.
          bool
          bXmlAttrFound_DEST = false,
          bXmlAttrFound_S = false,
          bXmlAttrFound_T = false,
          bXmlAttrFound_BASE = false,
          bXmlAttrFound_BLUEPRINT_VALUE = false,
          bXmlAttrFound_INDEX = false;
          for (;;)
          {
            s.SkipBlanks ();
            // Sixteen characters cover the longest test, "BLUEPRINT-VALUE=", whose last 64-bit
            // read spans offsets 12 to 15.
            s.GrowBufferToContain (16);
            // CurrentAttrib is set before each test and cleared to null once the loop ends.
            s.CurrentAttrib = "DEST";
            // One distinctive character is checked first, then four UTF-16 characters per 64-bit
            // read are XOR-compared and OR-ed with the '=' check, giving zero only on a full
            // match.
            if (*(ushort*)((byte*)s.oStringData + (s.oStringTail+1) *
              sizeof (ushort)) == 69/*E*/ &&
              ((*(long*)((byte*)s.oStringData + s.oStringTail *
              sizeof (ushort)) ^ 23644254530502724L/*DEST*/) |
              (*(ushort*)((byte*)s.oStringData + (s.oStringTail+4) *
              sizeof (ushort)) ^ 61/*=*/)) == 0)
            {
              // Skips the name and '=' so ReadFromList starts at the value.
              s.oStringTail += 5;
              if (bXmlAttrFound_DEST)
              throw new XmlScanException (Error.uniqueAttr,"DEST",s.nErrorColumn);
              // ReadFromList gives the value's position in the names table, which is cast to the
              // enum.
              myObj.m_DEST = (DIAGNOSTIC_EVENT_NEEDS__SUBTYPES_ENUM)
              s.ReadFromList(EnumNames.DiagnosticEventNeedsSubtypes);
              bXmlAttrFound_DEST = true;
            } else
            {
              s.CurrentAttrib = "S";
              // For one-letter names a single 32-bit read compares the letter and '=' together.
              if (*(uint*)((byte*)s.oStringData +
              s.oStringTail * sizeof (ushort)) == 3997779u/*S=*/)
              {
                s.oStringTail += 2;
                if (bXmlAttrFound_S)
                throw new XmlScanException (Error.uniqueAttr,"S",s.nErrorColumn);
                myObj.m_S = s.ReadContentAttrib ();
                bXmlAttrFound_S = true;
              } else
              {
              s.CurrentAttrib = "T";
              if (*(uint*)((byte*)s.oStringData +
              s.oStringTail * sizeof (ushort)) == 3997780u/*T=*/)
              {
                s.oStringTail += 2;
                if (bXmlAttrFound_T)
                throw new XmlScanException (Error.uniqueAttr,"T",s.nErrorColumn);
                myObj.m_T = s.ReadContentAttrib ();
                bXmlAttrFound_T = true;
              } else
              {
              s.CurrentAttrib = "BASE";
              if (*(ushort*)((byte*)s.oStringData + (s.oStringTail+1) *
                sizeof (ushort)) == 65/*A*/ &&
                ((*(long*)((byte*)s.oStringData + s.oStringTail *
                sizeof (ushort)) ^ 19422129879580738L/*BASE*/) |
                (*(ushort*)((byte*)s.oStringData + (s.oStringTail+4) *
                sizeof (ushort)) ^ 61/*=*/)) == 0)
              {
                s.oStringTail += 5;
                if (bXmlAttrFound_BASE)
                throw new XmlScanException (Error.uniqueAttr,"BASE",s.nErrorColumn);
                myObj.m_BASE = s.ReadContentAttrib ();
                bXmlAttrFound_BASE = true;
              } else
              {
              s.CurrentAttrib = "BLUEPRINT-VALUE";
              // The 'L' at offset 1 rejects other names before the four wide reads.
              if (*(ushort*)((byte*)s.oStringData + (s.oStringTail+1) *
                sizeof (ushort)) == 76/*L*/ &&
                ((*(long*)((byte*)s.oStringData + s.oStringTail *
                sizeof (ushort)) ^ 19422138470236226L/*BLUE*/) |
                (*(long*)((byte*)s.oStringData + (s.oStringTail+4) *
                sizeof (ushort)) ^ 21955361721417808L/*PRIN*/) |
                (*(long*)((byte*)s.oStringData + (s.oStringTail+8) *
                sizeof (ushort)) ^ 18296242856329300L/*T-VA*/) |
                (*(long*)((byte*)s.oStringData + (s.oStringTail+12) *
                sizeof (ushort)) ^ 17170269937664076L/*LUE=*/)) == 0)
              {
                // The fifteen-character name plus '=' gives the 16 skipped.
                s.oStringTail += 16;
                if (bXmlAttrFound_BLUEPRINT_VALUE)
                throw new XmlScanException (Error.uniqueAttr,"BLUEPRINT-VALUE",s.nErrorColumn);
                myObj.m_BLUEPRINT_VALUE = s.ReadContentAttrib ();
                bXmlAttrFound_BLUEPRINT_VALUE = true;
              } else
              {
              // INDEX is the last known name; after it, '>' or "/>" stops the loop without being
              // consumed, and any other attribute goes to ScanUnknownAttribN.
              s.CurrentAttrib = "INDEX";
              if (*(ushort*)((byte*)s.oStringData + (s.oStringTail+1) *
                sizeof (ushort)) == 78/*N*/ &&
                ((*(long*)((byte*)s.oStringData + s.oStringTail *
                sizeof (ushort)) ^ 19422065455923273L/*INDE*/) |
                (*(uint*)((byte*)s.oStringData + (s.oStringTail+4) *
                sizeof (ushort)) ^ 3997784u/*X=*/)) == 0)
              {
                s.oStringTail += 6;
                if (bXmlAttrFound_INDEX)
                throw new XmlScanException (Error.uniqueAttr,"INDEX",s.nErrorColumn);
                myObj.m_INDEX = s.ReadContentAttrib ();
                bXmlAttrFound_INDEX = true;
              } else
              if (*(ushort*)((byte*)s.oStringData + s.oStringTail *
              sizeof (ushort)) == 62/*>*/ ||
              *(ushort*)((byte*)s.oStringData + s.oStringTail *
              sizeof (ushort)) == 47/*/*/ &&
              *(ushort*)((byte*)s.oStringData + (s.oStringTail+1) *
              sizeof (ushort)) == 62/*>*/) break;
              else
              s.ScanUnknownAttribN ();
              }
              }
              }
              }
            }
          }
          s.CurrentAttrib = null;
          // DEST is the only required attribute; the exception names the element type.
          if (!bXmlAttrFound_DEST) throw new XmlScanException
          (Error.missingAttr, "OBD-RATIO-SERVICE"+
          "-NEEDSRATE-BASED-MONITORED-EVENT-REF", s.nErrorColumn);
      bScanEndTag = true; 
      // '>' is consumed inline; otherwise the loop stopped at "/>" and ScanTagEnd sets the flag.
      if (*(ushort*)((byte*)s.oStringData + s.oStringTail*
      sizeof(ushort)) == 62/*>*/) s.oStringTail++; else
      bScanEndTag = s.ScanTagEnd ();
      if (bScanEndTag)
      {
        // The text is ScanCharData's result joined with ReadTextFollows'; the closing tag is not
        // consumed here.
        myObj.m_Value = s.ScanCharData()+s.ReadTextFollows();
        s.SkipBlanks ();
      } else
      s.SkipBlanks ();
      return myObj;
    }

  #endregion ////////////////////////////////////////////////////// FromXml
  #endregion ////////////////////////////////////////////////////// FromXml
  }
}
