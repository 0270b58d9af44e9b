/*
 * Serializes a BLUEPRINT-POLICY-LIST object to XML text and parses it back from a character
 * stream. The object carries the S and T attributes plus four optional child elements. ToXml
 * writes the start tag, then any attributes that are set, then each non-null child in a fixed
 * order, and finally closes the tag. FromXml wraps the string in a scanner and hands it to
 * ParseXml. ParseXml reads the attributes in a loop, then tries each child in that same order,
 * moving the scanner's shared index idx and tag stack forward as it goes. Child tags are matched
 * by comparing raw UTF-16 code units against constants, not by string comparison.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BLUEPRINT_POLICY_LIST;
using System;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Represents an AUTOSAR complex type: BLUEPRINT-POLICY-LIST
  /// </summary>
  public partial class BLUEPRINT_POLICY_LIST: ARObjectBase
  {
    /// <summary>
    /// Null means the child element is absent. ToXml skips null fields, and ParseXml leaves a field
    /// null when its element is not found at the expected position.
    /// </summary>
    protected STRING m_ATTRIBUTE_NAME;
    protected DOCUMENTATION_BLOCK m_BLUEPRINT_DERIVATION_GUIDE;
    /// <summary>
    /// MAX_NUMBER_OF_ELEMENTS is written and parsed before MIN_NUMBER_OF_ELEMENTS, and the parser
    /// only accepts that order.
    /// </summary>
    protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_MAX_NUMBER_OF_ELEMENTS;
    protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_MIN_NUMBER_OF_ELEMENTS;

    /// <summary>
    /// Gets or sets ATTRIBUTE-NAME
    /// AUTOSAR type STRING
    /// </summary>
    public STRING ATTRIBUTE_NAME
    {
      get { return m_ATTRIBUTE_NAME; }
      set { m_ATTRIBUTE_NAME = value; }
    }

    /// <summary>
    /// Gets or sets BLUEPRINT-DERIVATION-GUIDE
    /// AUTOSAR type DOCUMENTATION-BLOCK
    /// </summary>
    public DOCUMENTATION_BLOCK BLUEPRINT_DERIVATION_GUIDE
    {
      get { return m_BLUEPRINT_DERIVATION_GUIDE; }
      set { m_BLUEPRINT_DERIVATION_GUIDE = value; }
    }

    /// <summary>
    /// Gets or sets MAX-NUMBER-OF-ELEMENTS
    /// AUTOSAR type POSITIVE-INTEGER-VALUE-VARIATION-POINT
    /// </summary>
    public POSITIVE_INTEGER_VALUE_VARIATION_POINT MAX_NUMBER_OF_ELEMENTS
    {
      get { return m_MAX_NUMBER_OF_ELEMENTS; }
      set { m_MAX_NUMBER_OF_ELEMENTS = value; }
    }

    /// <summary>
    /// Gets or sets MIN-NUMBER-OF-ELEMENTS
    /// AUTOSAR type POSITIVE-INTEGER-VALUE-VARIATION-POINT
    /// </summary>
    public POSITIVE_INTEGER_VALUE_VARIATION_POINT MIN_NUMBER_OF_ELEMENTS
    {
      get { return m_MIN_NUMBER_OF_ELEMENTS; }
      set { m_MIN_NUMBER_OF_ELEMENTS = value; }
    }
 
    /// <summary>
    /// Convert this to XML
    /// </summary>
    /// <param name="sbXml">XML document to write to</param>
    /// <param name="sTag">Tag for this instance of the complex type</param>
    /// <param name="sType">Type of this instance of the complex type</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The public entry point runs ProductGuard.Check once and then delegates; ToXmlImplNoCheck
      // makes no such call itself.
      ProductGuard.Check();
      ToXmlImplNoCheck(sbXml, sTag, sType);

      // The CR LF after the element is added only here, so output produced through
      // ToXmlImplNoCheck directly does not end with a line break.
      sbXml.Write('\r', '\n');
    }    

    /// <summary>
    /// Convert BLUEPRINT-POLICY-LIST to XML - no guard check
    /// </summary>
    /// <param name="sbXml">XML document to write to</param>
    /// <param name="sTag">Tag for this instance of the complex type</param>
    /// <param name="sType">Type of this instance of the complex type</param>
    internal void ToXmlImplNoCheck(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Reserves buffer space before writing, with 8 units per character of S and T. For example,
      // with sTag "BLUEPRINT-POLICY-LIST" (21 chars), a 4-character m_S and a null m_T, the total
      // is 5+21+5+32+5+0+21+12 = 101.
      int StringBuilderCapacityMagicNumber = 5 + sTag.Length +
        5 + (m_S == null ? 0 : m_S.Length * 8) +
        5 + (m_T == null ? 0 : m_T.Length * 8) + 21 + 12;

      sbXml.Ensure((uint)StringBuilderCapacityMagicNumber);

      sbXml.Write('<');            
      sbXml.Write(sTag);

      // xsi:type is written only when sType differs from BLUEPRINT-POLICY-LIST, so a caller that
      // passes that exact type name gets a plain start tag.
      if (sType != "BLUEPRINT-POLICY-LIST")
        sbXml.Write(" xsi:type=\"BLUEPRINT-POLICY-LIST\"");

      // An attribute is omitted entirely when its field is null, but an empty string still
      // produces S="". Values pass through AppendSafeXml before being written.
      if (m_S != null)
      {
        sbXml.Write(" S=\"");
        sbXml.AppendSafeXml(m_S);
        sbXml.Write('"');
      }

      if (m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.AppendSafeXml(m_T);
        sbXml.Write('"');
      }

      // The start tag is always closed with '>' and a line break, even when every child is null,
      // so the element is never written in self-closing form here.
      sbXml.Write('>', '\r', '\n');
      
      // Children go out in this fixed order, which ParseXml also requires. Each call passes the
      // child's tag and AUTOSAR type name.
      if (m_ATTRIBUTE_NAME != null)
      {
        m_ATTRIBUTE_NAME.ToXml(sbXml, "ATTRIBUTE-NAME", "STRING");
      }

      if (m_BLUEPRINT_DERIVATION_GUIDE != null)
      {
        m_BLUEPRINT_DERIVATION_GUIDE.ToXml(sbXml, "BLUEPRINT-DERIVATION-GUIDE", "DOCUMENTATION-BLOCK");
      }

      if (m_MAX_NUMBER_OF_ELEMENTS != null)
      {
        m_MAX_NUMBER_OF_ELEMENTS.ToXml(sbXml, "MAX-NUMBER-OF-ELEMENTS", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
      }

      if (m_MIN_NUMBER_OF_ELEMENTS != null)
      {
        m_MIN_NUMBER_OF_ELEMENTS.ToXml(sbXml, "MIN-NUMBER-OF-ELEMENTS", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
      }

      sbXml.XClose(sTag);
    }

    /// <summary>
    /// Convert an XML stream to a BLUEPRINT-POLICY-LIST
    /// </summary>
    /// <param name="sXml">Full or partial XML</param>
    public static BLUEPRINT_POLICY_LIST FromXml(string sXml)
    {
        ProductGuard.Check();
        // The using block disposes the scanner after parsing. The out flag from ParseXml is
        // discarded, so the caller is not told whether the element was self-closing.
        using (XmlScanner Scanner = new XmlScanner(sXml, "BLUEPRINT-POLICY-LIST", false))
        {
            bool bScanEndTag;

            return BLUEPRINT_POLICY_LIST.ParseXml(Scanner, out bScanEndTag);
        }
    }

    /// <summary>
    /// Convert an XML stream to a BLUEPRINT-POLICY-LIST
    /// </summary>
    /// <param name="Scanner">Incoming XML stream</param>
    /// <param name="bScanEndTag">true if we need to consume the end tag</param>
    internal static unsafe BLUEPRINT_POLICY_LIST ParseXml(XmlScanner Scanner, out bool bScanEndTag)
    {
      BLUEPRINT_POLICY_LIST arObject = new BLUEPRINT_POLICY_LIST();

      // s and _ record whether S and T were already seen, so a repeated attribute throws
      // DuplicateTag instead of silently overwriting the first value.
      bool s = false;
      bool _ = false;
      while (true)
      {
        Scanner.SkipWhiteSpace();
      
        // sTag is set before each comparison so the scanner carries the name of the attribute
        // currently being tested.
        Scanner.NextCharacter(2);
        Scanner.sTag = "S";
   
        // A single 32-bit read compares two UTF-16 code units at idx with a constant. On a match,
        // idx skips those two units and the attribute value is read into m_S.
        if ((*(UInt32 *)((byte*) Scanner.pDoc2 + Scanner.idx * 2)) == 0x3d0053)
        {
          Scanner.idx += 2;
          if (s)
            throw new XmlScanException(Error.DuplicateTag, "S" , Scanner.sDoc);            
          arObject.m_S = Scanner.ScanAttributeString();
          s = true;
          continue;
        }

        Scanner.sTag = "T";
   
        // This is the same two-unit test as for S; a match stores the value in m_T.
        if ((*(UInt32 *)((byte*) Scanner.pDoc2 + Scanner.idx * 2)) == 0x3d0054)
        {
          Scanner.idx += 2;
          if (_)
            throw new XmlScanException(Error.DuplicateTag, "T" , Scanner.sDoc);            
          arObject.m_T = Scanner.ScanAttributeString();
          _ = true;
          continue;
        }


        // The loop stops on '>' or '/>' and leaves idx on that character. Anything else goes to
        // IgnoreAttribute and the loop repeats, so unrecognised attributes raise no error.
        if (*(char*)((byte*) Scanner.pDoc2 + Scanner.idx * 2) == '>' || (*(char*)((byte*) Scanner.pDoc2 + Scanner.idx * 2) == '/' && *(char*)((byte*) Scanner.pDoc2 + (Scanner.idx + 1) * 2) == '>'))
          break;

        Scanner.IgnoreAttribute();
      }  // while

      // sTag is cleared once attribute scanning is finished.
      Scanner.sTag = null;

      bScanEndTag = true;

      // For '>', idx steps past it and children follow. Otherwise ConsumeSlashGT sets bScanEndTag,
      // and a false result skips all child parsing. The same flag is returned so the caller knows
      // whether it must consume an end tag.
      if (*(char*)((byte*) Scanner.pDoc2 + Scanner.idx * 2) == '>')
      {
        Scanner.idx ++;  // Skip '>'
      }
      else
      {
        bScanEndTag = Scanner.ConsumeSlashGT();
      }

      // BEGIN PARSING BLUEPRINT-POLICY-LIST

      if (bScanEndTag)
      {
        Scanner.SkipWhiteSpace();
        // The expected child name is pushed onto the tag stack before the attempt and popped
        // afterwards whether or not it matched, so nTagStackPointer returns to its previous value
        // before the next child.
        Scanner.nTagStackPointer++;  // Prepare for ATTRIBUTE-NAME
        Scanner.aTagStack[Scanner.nTagStackPointer] = "ATTRIBUTE-NAME";
        
        Scanner.NextCharacter(16);
          
        
        // The units at idx and idx+2 are tested singly for a quick reject. Then overlapping 64-bit
        // reads at idx+1, +5 and +9 plus a 32-bit read at idx+13 are XORed with constants and ORed
        // together; the result is zero only if all 15 units idx..idx+14 match. On a mismatch
        // nothing is consumed and the field stays null, so the next child is tried at the same
        // position.
        if (*(char*)((byte*) Scanner.pDoc2 + Scanner.idx * 2) == '<' && *(char*)((byte*) Scanner.pDoc2 + (Scanner.idx +2) * 2) == 'T' && 0 == ((*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +1) * 2)) ^ 0x0052005400540041L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +5) * 2)) ^ 0x0054005500420049L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +9) * 2)) ^ 0x0041004E002D0045L | ((UInt32)(*(UInt32 *)((byte*) Scanner.pDoc2 + (Scanner.idx +13) * 2)) ^ 0x0045004D))) 
          if (Scanner.EnsureRemaining(15))
          {    
            // On a match, idx moves past the 15 compared units and STRING.ParseXml reads the
            // element content from there.
            Scanner.idx += 15;
          
            bool bScanEndTag1;
            arObject.ATTRIBUTE_NAME= STRING.ParseXml(Scanner, out bScanEndTag1);
          
            if (bScanEndTag1)
            {
              Scanner.NextCharacter(17);
            
              // The end-tag check starts with a 32-bit read at idx, then applies the same name
              // constants shifted by one unit, covering 16 units idx..idx+15. Any difference calls
              // BadEndTag; otherwise idx moves 16 units forward.
              if (0 != (((UInt32)(*(UInt32 *)((byte*) Scanner.pDoc2 + Scanner.idx * 2)) ^ 0x002F003C) | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +2) * 2)) ^ 0x0052005400540041L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +6) * 2)) ^ 0x0054005500420049L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +10) * 2)) ^ 0x0041004E002D0045L | ((UInt32)(*(UInt32 *)((byte*) Scanner.pDoc2 + (Scanner.idx +14) * 2)) ^ 0x0045004D)))
                Scanner.BadEndTag("ATTRIBUTE-NAME");
                  
              Scanner.idx += 16;
              
              // If '>' follows directly it is consumed; otherwise WhiteSpaceChars is called at
              // that position.
              if (*(char*)((byte*) Scanner.pDoc2 + Scanner.idx * 2) == '>')
              {
                Scanner.idx ++;   // Consume '>'
              }
              else
              { 
                Scanner.WhiteSpaceChars();
              }
            }
          }
        Scanner.nTagStackPointer--;
        Scanner.SkipWhiteSpace();
        Scanner.nTagStackPointer++;  // Prepare for BLUEPRINT-DERIVATION-GUIDE
        Scanner.aTagStack[Scanner.nTagStackPointer] = "BLUEPRINT-DERIVATION-GUIDE";
        
        Scanner.NextCharacter(28);
          
        
        // The same pattern as ATTRIBUTE-NAME applied to a longer sequence. The quick tests are at
        // idx and idx+2, and six 64-bit reads plus one 32-bit read cover idx..idx+26. A match
        // advances idx by 27, and the end check below covers 28 units.
        if (*(char*)((byte*) Scanner.pDoc2 + Scanner.idx * 2) == '<' && *(char*)((byte*) Scanner.pDoc2 + (Scanner.idx +2) * 2) == 'L' && 0 == ((*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +1) * 2)) ^ 0x00450055004C0042L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +5) * 2)) ^ 0x004E004900520050L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +9) * 2)) ^ 0x00450044002D0054L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +13) * 2)) ^ 0x0041005600490052L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +17) * 2)) ^ 0x004E004F00490054L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +21) * 2)) ^ 0x004900550047002DL | ((UInt32)(*(UInt32 *)((byte*) Scanner.pDoc2 + (Scanner.idx +25) * 2)) ^ 0x00450044L))) 
          if (Scanner.EnsureRemaining(27))
          {    
            Scanner.idx += 27;
          
            bool bScanEndTag1;
            // DOCUMENTATION_BLOCK.ParseXml reports through bScanEndTag1 whether a closing tag must
            // be checked, and only then is the end-tag comparison made.
            arObject.BLUEPRINT_DERIVATION_GUIDE= DOCUMENTATION_BLOCK.ParseXml(Scanner, out bScanEndTag1);
          
            if (bScanEndTag1)
            {
              Scanner.NextCharacter(29);
            
              if (0 != (((UInt32)(*(UInt32 *)((byte*) Scanner.pDoc2 + Scanner.idx * 2)) ^ 0x002F003C) | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +2) * 2)) ^ 0x00450055004C0042L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +6) * 2)) ^ 0x004E004900520050L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +10) * 2)) ^ 0x00450044002D0054L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +14) * 2)) ^ 0x0041005600490052L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +18) * 2)) ^ 0x004E004F00490054L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +22) * 2)) ^ 0x004900550047002DL | ((UInt32)(*(UInt32 *)((byte*) Scanner.pDoc2 + (Scanner.idx +26) * 2)) ^ 0x00450044L)))
                Scanner.BadEndTag("BLUEPRINT-DERIVATION-GUIDE");
                  
              Scanner.idx += 28;
              
              if (*(char*)((byte*) Scanner.pDoc2 + Scanner.idx * 2) == '>')
              {
                Scanner.idx ++;   // Consume '>'
              }
              else
              { 
                Scanner.WhiteSpaceChars();
              }
            }
          }
        Scanner.nTagStackPointer--;
        Scanner.SkipWhiteSpace();
        Scanner.nTagStackPointer++;  // Prepare for MAX-NUMBER-OF-ELEMENTS
        Scanner.aTagStack[Scanner.nTagStackPointer] = "MAX-NUMBER-OF-ELEMENTS";
        
        Scanner.NextCharacter(24);
          
        
        // The start test covers 23 units idx..idx+22: five 64-bit reads from idx+1 and a 32-bit
        // read at idx+21. A match advances idx by 23, and the end check covers 24 units.
        if (*(char*)((byte*) Scanner.pDoc2 + Scanner.idx * 2) == '<' && *(char*)((byte*) Scanner.pDoc2 + (Scanner.idx +2) * 2) == 'A' && 0 == ((*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +1) * 2)) ^ 0x002D00580041004DL | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +5) * 2)) ^ 0x0042004D0055004EL | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +9) * 2)) ^ 0x004F002D00520045L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +13) * 2)) ^ 0x004C0045002D0046L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +17) * 2)) ^ 0x004E0045004D0045L | ((UInt32)(*(UInt32 *)((byte*) Scanner.pDoc2 + (Scanner.idx +21) * 2)) ^ 0x00530054))) 
          if (Scanner.EnsureRemaining(23))
          {    
            Scanner.idx += 23;
          
            bool bScanEndTag1;
            arObject.MAX_NUMBER_OF_ELEMENTS= POSITIVE_INTEGER_VALUE_VARIATION_POINT.ParseXml(Scanner, out bScanEndTag1);
          
            if (bScanEndTag1)
            {
              Scanner.NextCharacter(25);
            
              if (0 != (((UInt32)(*(UInt32 *)((byte*) Scanner.pDoc2 + Scanner.idx * 2)) ^ 0x002F003C) | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +2) * 2)) ^ 0x002D00580041004DL | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +6) * 2)) ^ 0x0042004D0055004EL | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +10) * 2)) ^ 0x004F002D00520045L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +14) * 2)) ^ 0x004C0045002D0046L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +18) * 2)) ^ 0x004E0045004D0045L | ((UInt32)(*(UInt32 *)((byte*) Scanner.pDoc2 + (Scanner.idx +22) * 2)) ^ 0x00530054)))
                Scanner.BadEndTag("MAX-NUMBER-OF-ELEMENTS");
                  
              Scanner.idx += 24;
              
              if (*(char*)((byte*) Scanner.pDoc2 + Scanner.idx * 2) == '>')
              {
                Scanner.idx ++;   // Consume '>'
              }
              else
              { 
                Scanner.WhiteSpaceChars();
              }
            }
          }
        Scanner.nTagStackPointer--;
        Scanner.SkipWhiteSpace();
        Scanner.nTagStackPointer++;  // Prepare for MIN-NUMBER-OF-ELEMENTS
        Scanner.aTagStack[Scanner.nTagStackPointer] = "MIN-NUMBER-OF-ELEMENTS";
        
        Scanner.NextCharacter(24);
          
        
        // This test differs from the MAX check only in the unit tested at idx+2 and in the first
        // 64-bit constant. Both fields are parsed by
        // POSITIVE_INTEGER_VALUE_VARIATION_POINT.ParseXml with the same lengths of 23 and 24.
        if (*(char*)((byte*) Scanner.pDoc2 + Scanner.idx * 2) == '<' && *(char*)((byte*) Scanner.pDoc2 + (Scanner.idx +2) * 2) == 'I' && 0 == ((*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +1) * 2)) ^ 0x002D004E0049004DL | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +5) * 2)) ^ 0x0042004D0055004EL | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +9) * 2)) ^ 0x004F002D00520045L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +13) * 2)) ^ 0x004C0045002D0046L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +17) * 2)) ^ 0x004E0045004D0045L | ((UInt32)(*(UInt32 *)((byte*) Scanner.pDoc2 + (Scanner.idx +21) * 2)) ^ 0x00530054))) 
          if (Scanner.EnsureRemaining(23))
          {    
            Scanner.idx += 23;
          
            bool bScanEndTag1;
            arObject.MIN_NUMBER_OF_ELEMENTS= POSITIVE_INTEGER_VALUE_VARIATION_POINT.ParseXml(Scanner, out bScanEndTag1);
          
            if (bScanEndTag1)
            {
              Scanner.NextCharacter(25);
            
              // A mismatch here calls BadEndTag("MIN-NUMBER-OF-ELEMENTS"). Otherwise idx moves
              // past the 24 compared units, the same as in the MAX block.
              if (0 != (((UInt32)(*(UInt32 *)((byte*) Scanner.pDoc2 + Scanner.idx * 2)) ^ 0x002F003C) | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +2) * 2)) ^ 0x002D004E0049004DL | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +6) * 2)) ^ 0x0042004D0055004EL | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +10) * 2)) ^ 0x004F002D00520045L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +14) * 2)) ^ 0x004C0045002D0046L | (*(Int64 *)((byte*) Scanner.pDoc2 + (Scanner.idx +18) * 2)) ^ 0x004E0045004D0045L | ((UInt32)(*(UInt32 *)((byte*) Scanner.pDoc2 + (Scanner.idx +22) * 2)) ^ 0x00530054)))
                Scanner.BadEndTag("MIN-NUMBER-OF-ELEMENTS");
                  
              Scanner.idx += 24;
              
              if (*(char*)((byte*) Scanner.pDoc2 + Scanner.idx * 2) == '>')
              {
                Scanner.idx ++;   // Consume '>'
              }
              else
              { 
                Scanner.WhiteSpaceChars();
              }
            }
          }
        // After the last child, whitespace is skipped and idx is left for the caller, which
        // consumes the end tag when bScanEndTag is true.
        Scanner.nTagStackPointer--;
        Scanner.SkipWhiteSpace();
      }    
      else
      {
        // In the self-closing case no children are read; only the whitespace that follows is
        // skipped, and every child field stays null.
        Scanner.SkipWhiteSpace();
      }
      
      // END PARSING BLUEPRINT-POLICY-LIST

      return arObject;
    }
  }
}
