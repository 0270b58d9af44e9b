/*
 * Holds one IMPLIED-OPERATION-REF element: a required DEST enum attribute, the optional string
 * attributes kept in m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX, and the element's text as
 * Value. WriteXml reserves buffer space up front, then emits the start tag, attributes, escaped
 * text and end tag. FromXml reads attributes in any order from a shared scanner and rejects
 * repeats and a missing DEST. It then reads the text up to the end tag. The parent container calls
 * the scanner overload and consumes this element's end tag itself when bScanEndTag comes back
 * true.
 */
using ReadXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ACL_OPERATIONIMPLIED_OPERATION_REFSIMPLIED_OPERATION_REF;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class ACL_OPERATIONIMPLIED_OPERATION_REFSIMPLIED_OPERATION_REF : ARRefBase
  {
    /// <summary>
    /// Holds the enum's zero value until FromXml assigns it; parsing throws if DEST is absent.
    /// </summary>
    protected ACL_OPERATION__SUBTYPES_ENUM           m_DEST;
    /// <summary>
    /// Null on an instance built in code and on a parsed empty '/&gt;' element.
    /// </summary>
    protected String                          m_Value;
    public ACL_OPERATION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
    public String Value { get { return m_Value; } set { m_Value = value; } }
    
    public override void ToXml(XmlStreamWriter   sbXml, String sTag, String    sType)
    {
      GlobalParent.EnsureInitialized();
      {
        { 
          
          // The CR LF after the end tag is added only here and not by WriteXml.
          this.WriteXml(sbXml, sTag, sType); } sbXml.Append('\r','\n');  
        
        
        return;
      } 
    } 
    
    
    
    
    internal void WriteXml (XmlStreamWriter   sbXml, String sTag, String    sType)
    {
      
      // Counts fixed parts, 13 characters for the DEST value and eight per character of each
      // present string attribute. For sTag 'IMPLIED-OPERATION-REF' (21 characters), S "ab" and the
      // other strings null, the sum is 5+21+8+13+5+16+5+8+19+9+56+12 = 177.
      Int32 iXmlSize = (                                                                                                                                             5                            + sTag.Length                                    +
                         8 +  /* " DEST="   + attr_VALUE   + "\"" */ 13                                                           +
                         5 +  /* " S="      + attr_VALUE   + "\""   */ (m_S != null ? m_S.Length * 8 : 0)                                          +
                         5 +  /* " T="      + attr_VALUE   + "\""   */ (m_T != null ? m_T.Length * 8 : 0)                                          +
                         8 +  /* " BASE="   + attr_VALUE   + "\""   */ (m_BASE != null ? m_BASE.Length * 8 : 0)                                        + 
                         19 + /* " BLUEPRINT-VALUE="   + attr_VALUE   + "\"" */ (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)       +
                         9 +  /* " INDEX="   + attr_VALUE   + "\""   */ (m_INDEX != null ? m_INDEX.Length * 8 : 0)                                        +
                         56 +
                         12
                       );
      sbXml.EnsureBuffer((UInt32)iXmlSize);

      // begin writing class properties
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the caller's sType differs from this class's type name.
      if (sType != "ACL-OPERATIONIMPLIED-OPERATION-REFSIMPLIED-OPERATION-REF") { sbXml.Append(" xsi:type=\"ACL-OPERATIONIMPLIED-OPERATION-REFSIMPLIED-OPERATION-REF\""); }

{ sbXml.Append(" DEST=\""); if ((int)(m_DEST) < (int)(1)) { sbXml.AppendEnum(ValreRex.ASLL.EnumStrings.ACL_OPERATION__SUBTYPES[(int)m_DEST]); }; sbXml.Append('"'); }
      // Each optional attribute is written only when non-null and is escaped by AppendEscaped; an
      // empty string still produces the attribute with an empty value.
      if(m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped((String)(m_S)); sbXml.Append('"'); }
      if(m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped((String)(m_T)); sbXml.Append('"'); }
      if(m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendEscaped((String)(m_BASE)); sbXml.Append('"'); }
      if(m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped((String)(m_BLUEPRINT_VALUE)); sbXml.Append('"'); }
      if(m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendEscaped((String)(m_INDEX)); sbXml.Append('"'); }
      sbXml.Append('>'); 

      // A null Value writes no text, so the start and end tags sit next to each other.
      if(m_Value != null) { sbXml.AppendEscaped((String)(m_Value)); }
      // finish writing this object
      sbXml.AppendEndTag(sTag); 
    }

    public static ACL_OPERATIONIMPLIED_OPERATION_REFSIMPLIED_OPERATION_REF FromXml(String sXml)
    {
      GlobalParent.EnsureInitialized();
      // The scanner is created for the expected root name IMPLIED-OPERATION-REF, and the end-tag
      // flag is discarded.
      using (ReadXml sRdr = new ReadXml(sXml, "IMPLIED-OPERATION-REF", false))
        return FromXml(sRdr, out Boolean i);
    }
      
    /// <summary>
    /// Called with Position just past the element name. When bScanEndTag is true, it returns with
    /// Position at the element's end tag after whitespace, which the caller then matches.
    /// </summary>
    internal static ACL_OPERATIONIMPLIED_OPERATION_REFSIMPLIED_OPERATION_REF FromXml(ReadXml s, out Boolean bScanEndTag)
    {
      unsafe
      {
        ACL_OPERATIONIMPLIED_OPERATION_REFSIMPLIED_OPERATION_REF  
              newACLOPERATIONImpliedOperationRefsSimpliedOperAtionRef 
              = new ACL_OPERATIONIMPLIED_OPERATION_REFSIMPLIED_OPERATION_REF();
        // One flag per attribute, so a second occurrence of the same name raises
        // XmlNotAllFieldsUnique instead of overwriting the first.
        Boolean                                              bDestAssigned       = false;
        Boolean                                              bSAssigned       = false;
        Boolean                                              bTAssigned       = false;
        Boolean                                              bBaseAssigned       = false;
        Boolean                                              bBlueprintVaLUEAssigned       = false;
        Boolean                                              bIndexAssigned       = false;

        // parse attributes if any
        for (; ; )
        {
          s.SkipWhitespace();
          // Sixteen characters cover the longest name tested, 'BLUEPRINT-VALUE=' at offsets 0 to
          // 15.
          s.EnsureBuffer(16);

          // CurrentAttribute names the attribute being tried and is reset to null after the loop.
          s.CurrentAttribute = "DEST";
          // The single-character test at offset 1 rules out most other names before the 64-bit
          // read of four characters.
          if (s.Buffer[s.Position + 1] == 'E' &&
              *(Int64 *)&s.Buffer[s.Position] == 0x0054_0053_0045_0044L /* "DEST" as UTF-16 */ &&
              s.Buffer[s.Position + 4] == '=')
          {
            s.Position += 5;
            if(bDestAssigned == true) { throw new XmlScanException(Error.XmlNotAllFieldsUnique, "DEST", s.LineNumber); }
            newACLOPERATIONImpliedOperationRefsSimpliedOperAtionRef.m_DEST = (ACL_OPERATION__SUBTYPES_ENUM)s.ReadEnumValue(ValreRex.ASLL.EnumStrings.ACL_OPERATION__SUBTYPES);
            bDestAssigned = true;
            continue;
          }

          s.CurrentAttribute = "S";
          // One 32-bit read compares the name and '=' together, so a form like 'S =' matches none
          // of the tests and goes to SkipUnknownAttribute.
          if (*(UInt32 *)&s.Buffer[s.Position] == 0x003D_0053u /* "S=" as UTF-16 */)
          {
            s.Position += 2;
            if(bSAssigned == true) { throw new XmlScanException(Error.XmlNotAllFieldsUnique, "S", s.LineNumber); }
            newACLOPERATIONImpliedOperationRefsSimpliedOperAtionRef.m_S = s.ReadAttributeValue();
            bSAssigned = true;
            continue;
          }

          s.CurrentAttribute = "T";
          if (*(UInt32 *)&s.Buffer[s.Position] == 0x003D_0054u /* "T=" as UTF-16 */)
          {
            s.Position += 2;
            if(bTAssigned == true) { throw new XmlScanException(Error.XmlNotAllFieldsUnique, "T", s.LineNumber); }
            newACLOPERATIONImpliedOperationRefsSimpliedOperAtionRef.m_T = s.ReadAttributeValue();
            bTAssigned = true;
            continue;
          }

          s.CurrentAttribute = "BASE";
          if (s.Buffer[s.Position + 1] == 'A' &&
              *(Int64 *)&s.Buffer[s.Position] == 0x0045_0053_0041_0042L /* "BASE" as UTF-16 */ &&
              s.Buffer[s.Position + 4] == '=')
          {
            s.Position += 5;
            if(bBaseAssigned == true) { throw new XmlScanException(Error.XmlNotAllFieldsUnique, "BASE", s.LineNumber); }
            newACLOPERATIONImpliedOperationRefsSimpliedOperAtionRef.m_BASE = s.ReadAttributeValue();
            bBaseAssigned = true;
            continue;
          }

          s.CurrentAttribute = "BLUEPRINT-VALUE";
          // Four 64-bit reads cover all sixteen characters, including the '='.
          if (s.Buffer[s.Position + 1] == 'L' &&
              *(Int64 *)&s.Buffer[s.Position] == 0x0045_0055_004C_0042L /* "BLUE" */ &&
              *(Int64 *)&s.Buffer[s.Position + 4] == 0x004E_0049_0052_0050L /* "PRIN" */ &&
              *(Int64 *)&s.Buffer[s.Position + 8] == 0x0041_0056_002D_0054L /* "T-VA" */ &&
              *(Int64 *)&s.Buffer[s.Position + 12] == 0x003D_0045_0055_004CL /* "LUE=" */)
          {
            s.Position += 16;
            if(bBlueprintVaLUEAssigned == true) { throw new XmlScanException(Error.XmlNotAllFieldsUnique, "BLUEPRINT-VALUE", s.LineNumber); }
            newACLOPERATIONImpliedOperationRefsSimpliedOperAtionRef.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
            bBlueprintVaLUEAssigned = true;
            continue;
          }

          s.CurrentAttribute = "INDEX";
          // A 64-bit read takes the first four characters, and a 32-bit read takes 'X='.
          if (s.Buffer[s.Position + 1] == 'N' &&
              *(Int64 *)&s.Buffer[s.Position] == 0x0045_0044_004E_0049L /* "INDE" */ &&
              *(UInt32 *)&s.Buffer[s.Position + 4] == 0x003D_0058u /* "X=" */)
          {
            s.Position += 6;
            if(bIndexAssigned == true) { throw new XmlScanException(Error.XmlNotAllFieldsUnique, "INDEX", s.LineNumber); }
            newACLOPERATIONImpliedOperationRefsSimpliedOperAtionRef.m_INDEX = s.ReadAttributeValue();
            bIndexAssigned = true;
            continue;
          }
          
          // Ends the attribute loop at '>' or '/>'; any other name is handed to
          // SkipUnknownAttribute, and the loop tries again.
          if ( s.Buffer[s.Position] == '>' || ( s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>') ) break;
          s.SkipUnknownAttribute();
        } // attributes end with '>' or '/>'
        
        s.CurrentAttribute = null;

        // DEST is the only required attribute; the error names the element type, not the
        // attribute.
        if(bDestAssigned == false) { throw new XmlScanException(Error.XmlFieldMissing, "ACL-OPERATIONIMPLIED-OPERATION-REFSIMPLIED-OPERATION-REF", s.LineNumber); }
        

        // A '>' means content follows; otherwise CloseStartTag sets the flag, and an empty element
        // keeps Value null.
        bScanEndTag = true;
        //  < tag ...  > = end tag follows
        //  < tag ... /> = empty
        if (s.Buffer[s.Position] == '>') { s.Position++; }
        else { bScanEndTag = s.CloseStartTag(); }
        
        if (bScanEndTag == true)
        {
          String  s1XmlValue1XmlValue1;
          s1XmlValue1XmlValue1 = s.ReadText();
          // Joins ReadText's result with what ReadToEndTag returns. String + never yields null, so
          // an element with an end tag always gets a non-null Value, even when no text was
          // written.
          newACLOPERATIONImpliedOperationRefsSimpliedOperAtionRef.m_Value = s1XmlValue1XmlValue1 + s.ReadToEndTag();
        

          s.SkipWhitespace();
        
        } 
        else
        {
          s.SkipWhitespace();
        }

        return newACLOPERATIONImpliedOperationRefsSimpliedOperAtionRef;
      } // unsafe
    }

  
  } // class ACL_OPERATIONIMPLIED_OPERATION_REFSIMPLIED_OPERATION_REF

} // namespace ValreRex.ASLL
