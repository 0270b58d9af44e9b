/*
 * Writes and reads one reference element with a required DEST enum attribute, the optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. ToXml2 writes the attributes
 * in a fixed order and adds xsi:type when the caller expects a different type name. FromXml2
 * starts just past the tag name and reads attributes in any order until it reaches '>' or '/>'. It
 * rejects repeated attributes and a missing DEST, then reads the text content. It never consumes
 * the end tag; bScanEndTag tells the containing parser whether it must do so.
 */
using StreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFSECU_INSTANCE_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{ public class DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFSECU_INSTANCE_REF : ARRefBase
  {
    #region PROPERTIES
    /// <summary>
    /// Written by looking up the EnumStrings table and read back by ScanToken against that same
    /// table, so the enum order and the table order must stay aligned.
    /// </summary>
    protected ECU_INSTANCE__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// The element's text content; it stays null when parsing finds no body, and in that case
    /// nothing is written between the tags.
    /// </summary>
    protected string m_Value;

    public ECU_INSTANCE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

    public string Value { get { return  m_Value; } set { m_Value = value; } }

    #endregion
    #region XML
    public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
    { ToXml2 (sbXml, sTag, sType);
      sbXml.Append ('\r', '\n');
    }

    internal void ToXml2 (XmlStreamWriter sbXml, string sTag, string sType) 
    // ECU_INSTANCE_REF, DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFSECU_INSTANCE_REF
    { // 5 * '</>' + sTag.length + 8 * DEST="" + 12 + 5 * S="" + (m_S != null ? m_S.length * 8 : 0) + 5 * T="" + (m_T != null ? m_T.length * 8 : 0) + 8 * BASE="" + (m_BASE != null ? m_BASE.length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.length * 8 : 0) + 60 + 12;
      // The estimate is the fixed overhead plus 8 per char of each present string attribute. For
      // example, the tag "ECU-INSTANCE-REF" (16 chars) with no optional attributes gives 159.
      int iLen = 5 + sTag.Length + 8 +  12+ 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 60 + 12;
      sbXml.GrowCapacity ((uint)iLen);
      sbXml.Append ('<');
      sbXml.Append (sTag);

      // The collection parser in this document passes exactly this name, so no xsi:type is written
      // from there; a caller that passes any other expected type name gets the attribute.
      if (sType != "DIAGNOSTIC-CONTRIBUTION-SETECU-INSTANCE-REFSECU-INSTANCE-REF")
      { sbXml.Append (" xsi:type=\"DIAGNOSTIC-CONTRIBUTION-SETECU-INSTANCE-REFSECU-INSTANCE-REF\"");
      }

      sbXml.Append (" DEST=\"");
      if ((int) m_DEST < 1)
      { sbXml.AppendToken (EnumStrings.sAECU_INSTANCE__SUBTYPES_ENUM [ (int) m_DEST]);
      }

      sbXml.Append ('\"');
      // Optional attributes are written only when non-null, so an empty string still produces an
      // empty attribute, while null leaves the attribute out.
      if (m_S != null) 
      { sbXml.Append (" S=\"");
        sbXml.AppendEscaped (m_S);
        sbXml.Append ('\"');
      }

      if (m_T != null) 
      { sbXml.Append (" T=\"");
        sbXml.AppendEscaped (m_T);
        sbXml.Append ('\"');
      }

      if (m_BASE != null) 
      { sbXml.Append (" BASE=\"");
        sbXml.AppendEscaped (m_BASE);
        sbXml.Append ('\"');
      }

      if (m_BLUEPRINT_VALUE != null) 
      { sbXml.Append (" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped (m_BLUEPRINT_VALUE);
        sbXml.Append ('\"');
      }

      if (m_INDEX != null) 
      { sbXml.Append (" INDEX=\"");
        sbXml.AppendEscaped (m_INDEX);
        sbXml.Append ('\"');
      }
      sbXml.Append ('>');
      if (m_Value != null)
      { sbXml.AppendEscaped (m_Value);
      }
      sbXml.AppendEndTag (sTag);
    } // ToXml end

    public static DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFSECU_INSTANCE_REF FromXml (string sXml)
    { using (StreamScanner s = new StreamScanner (sXml, "ECU-INSTANCE-REF", false))
      { bool bScanEndTag;
        return FromXml2 (s, out bScanEndTag);
      }
    }

    internal static unsafe DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFSECU_INSTANCE_REF FromXml2(StreamScanner s, out bool bScanEndTag)
    { // ECU_INSTANCE_REF, DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFSECU_INSTANCE_REF
      DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFSECU_INSTANCE_REF Result = new DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFSECU_INSTANCE_REF();
      // One flag per attribute lets the loop reject a duplicate, and lets the code after the loop
      // detect a missing DEST.
      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;
      while (true)
      { s.ScanPastWhiteSpace ();
        // 16 chars cover the widest test, the four 64-bit reads of the BLUEPRINT-VALUE name and
        // its separator.
        s.EnsureDataLength (16);
        s.msTagAttributeTemp = "DEST";
        // The single-char test at Ptr+1 rejects most names before the wide compare. The name and
        // its separator are matched together, so Ptr += 5 lands just past the separator, where the
        // value scan begins.
        if (s.Buffer [s.Ptr + 1] == 'E' && ((*(long*)(s.Buffer + s.Ptr) - 0x0054005300450044) | ((long) s.Buffer [s.Ptr + 4] - '=')) == 0) 
        { s.Ptr += 5;
          if (bDEST == true)
          { throw new XmlScanException (Error.MultipleAttribute, "DEST", s.Position);
          }

          // ScanToken reads the quoted token and returns its position in the enum string table,
          // and that position is cast straight to the enum.
          Result.m_DEST = (ECU_INSTANCE__SUBTYPES_ENUM) s.ScanToken (EnumStrings.sAECU_INSTANCE__SUBTYPES_ENUM);
          bDEST = true;
          continue;
        } // end attribute

        s.msTagAttributeTemp = "S";
        // One 32-bit read tests two UTF-16 chars at once, the name letter and its separator, which
        // is why Ptr advances by 2.
        if (*(uint*)(s.Buffer + s.Ptr) == 0x003D0053) 
        { s.Ptr += 2;
          if (bS == true)
          { throw new XmlScanException (Error.MultipleAttribute, "S", s.Position);
          }

          Result.m_S = s.ScanStrAt ();
          bS = true;
          continue;
        } // end attribute

        s.msTagAttributeTemp = "T";
        if (*(uint*)(s.Buffer + s.Ptr) == 0x003D0054) 
        { s.Ptr += 2;
          if (bT == true)
          { throw new XmlScanException (Error.MultipleAttribute, "T", s.Position);
          }

          Result.m_T = s.ScanStrAt ();
          bT = true;
          continue;
        } // end attribute

        s.msTagAttributeTemp = "BASE";
        if (s.Buffer [s.Ptr + 1] == 'A' && ((*(long*)(s.Buffer + s.Ptr) - 0x0045005300410042) | ((long) s.Buffer [s.Ptr + 4] - '=')) == 0) 
        { s.Ptr += 5;
          if (bBASE == true)
          { throw new XmlScanException (Error.MultipleAttribute, "BASE", s.Position);
          }

          Result.m_BASE = s.ScanStrAt ();
          bBASE = true;
          continue;
        } // end attribute

        s.msTagAttributeTemp = "BLUEPRINT-VALUE";
        // Four 64-bit reads compare sixteen chars, the name plus its separator, which matches the
        // advance of 16.
        if (s.Buffer [s.Ptr + 1] == 'L' && ((*(long*)(s.Buffer + s.Ptr) - 0x00450055004C0042) | (*(long*)(s.Buffer + s.Ptr + 4) - 0x004E004900520050) | (*(long*)(s.Buffer + s.Ptr + 8) - 0x00410056002D0054) | (*(long*)(s.Buffer + s.Ptr + 12) - 0x003D00450055004C)) == 0) 
        { s.Ptr += 16;
          if (bBLUEPRINT_VALUE == true)
          { throw new XmlScanException (Error.MultipleAttribute, "BLUEPRINT-VALUE", s.Position);
          }

          Result.m_BLUEPRINT_VALUE = s.ScanStrAt ();
          bBLUEPRINT_VALUE = true;
          continue;
        } // end attribute

        s.msTagAttributeTemp = "INDEX";
        // A 64-bit read and a 32-bit read together cover six chars, which matches the advance of
        // 6.
        if (s.Buffer [s.Ptr + 1] == 'N' && ((*(long*)(s.Buffer + s.Ptr) - 0x00450044004E0049) | ((long) *(uint*)(s.Buffer + s.Ptr + 4) - 0x003D0058)) == 0) 
        { s.Ptr += 6;
          if (bINDEX == true)
          { throw new XmlScanException (Error.MultipleAttribute, "INDEX", s.Position);
          }

          Result.m_INDEX = s.ScanStrAt ();
          bINDEX = true;
          continue;
        } // end attribute

        // EO_ATTRIBUTE
        if (s.Buffer [s.Ptr] == '>' || (s.Buffer [s.Ptr] == '/' && s.Buffer [s.Ptr + 1] == '>')) break;  // end of element

        // Any text here that is neither a known attribute nor the end of the start tag goes to
        // ScanAttError.
        s.ScanAttError ();
      } // EO_ATTRIBUTE

      s.msTagAttributeTemp = null;
      // DEST is required; the exception reports the element's type name, not the attribute name.
      if (bDEST == false)
      { throw new XmlScanException (Error.MissingAttribute, "DIAGNOSTIC-CONTRIBUTION-SETECU-INSTANCE-REFSECU-INSTANCE-REF", s.Position);
      }

      bScanEndTag = true;
      // A bare '>' means text content follows; otherwise ScanSimpleRest finishes the tag and says
      // whether content and an end tag follow.
      if (s.Buffer [s.Ptr] == '>')
      { s.Ptr++;
      }
      else
      { bScanEndTag = s.ScanSimpleRest ();
      }

      if (bScanEndTag == true)
      { string sVal = s.ScanStr ();
        // The value is the ScanStr result joined with the ScanEndDot result; the closing tag is
        // left for the containing parser to consume.
        Result.m_Value = sVal + s.ScanEndDot ();
        s.ScanPastWhiteSpace ();
      } // simple exists
      else
      { s.ScanPastWhiteSpace ();
      }

      return Result;
    } // FromXml
    #endregion

  } // Class DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFSECU_INSTANCE_REF
} // namespace ValreRex.ASLL
