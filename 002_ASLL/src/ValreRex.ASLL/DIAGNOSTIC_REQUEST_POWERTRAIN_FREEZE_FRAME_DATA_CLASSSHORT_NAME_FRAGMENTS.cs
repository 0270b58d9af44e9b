/*
 * Reads and writes two XML element types: a container holding a list of SHORT-NAME-FRAGMENT
 * children, and a reference element with a required DEST enum attribute, optional string
 * attributes and text content. Writing goes from ToXml to WriteXml, which reserves an estimated
 * size on the XmlStreamWriter and then appends the begin tag, the attributes or children, and the
 * end tag. Reading goes from FromXml to ScanXml, which walks a shared XmlStreamScanner through raw
 * character pointers at m_SPos. Each ScanXml consumes the begin tag and the body but leaves the
 * element's own end tag to its caller, and reports through bScanEndTag whether one is still to be
 * read.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSSHORT_NAME_FRAGMENTS</summary>
  public partial class DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSSHORT_NAME_FRAGMENTS
  {
    #region Members

    /// <summary>
    /// Stays null until the first child is scanned, so a null list and an empty list both write no
    /// children.
    /// </summary>
    protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    #endregion Members

    #region Properties

    public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT = value; }
    }

    #endregion Properties

    #region Methods

    public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      ValreRex.Toolbox.DevTools.SmartPointer.CheckForAlive();
      WriteXml( sbXml, sTag);
      // WriteXml stops right after the end tag, and the line break is added only here, so each
      // element written through ToXml ends on its own line, including every fragment child.
      sbXml.Append( '\r', '\n');
    } // ToXml

    internal void WriteXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      // The size hint is five characters plus the tag length, so a 20-character tag reserves 25.
      int iXmlSizeOfClassDetailed = 5 + sTag.Length;
      sbXml.Reserve( (uint)iXmlSizeOfClassDetailed);
      sbXml.Append( '<');
      sbXml.Append( sTag);
      sbXml.Append( '>', '\r', '\n');

      // Null entries, which can only come in through the property setter, are skipped; every other
      // fragment is written with the same tag and type name.
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
          if( fragment != null)
            fragment.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
      }

      sbXml.AppendEndTag( sTag);
    } // WriteXml

    public static DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSSHORT_NAME_FRAGMENTS FromXml( string sXml)
    {
      ValreRex.Toolbox.DevTools.SmartPointer.CheckForAlive();
      // The scanner is built over the whole string with the expected root tag name. The out flag
      // is discarded, so this method never checks the root's closing tag.
      using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner( sXml, "SHORT-NAME-FRAGMENTS", false))
        return ScanXml( scan, out bool scanEndTag);
    } // FromXml

    /// <summary>
    /// Expects the scanner to sit just past this element's tag name. It returns a new instance even
    /// when there are no children. A true bScanEndTag means a body was opened and the caller must
    /// still consume the matching end tag.
    /// </summary>
    internal unsafe static DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSSHORT_NAME_FRAGMENTS ScanXml( global::Native.XmlStreamScanner scan, out bool bScanEndTag)
    {
      DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSSHORT_NAME_FRAGMENTS result = new DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSSHORT_NAME_FRAGMENTS();

      // End of begin tag?
      bScanEndTag = true;
      // A '>' right at the cursor is consumed directly. Anything else goes to ScanEndOfBeginTag,
      // whose result decides whether there is a body to scan.
      if( *(scan.m_S + scan.m_SPos) == '>')
        scan.m_SPos++;
      else
        bScanEndTag = scan.ScanEndOfBeginTag();
      if( bScanEndTag)
      {
        // Arrays.
        scan.m_SDepth++;
        // Depth is raised and the expected child tag is recorded for the new level before any
        // child is read. The decrement after the loop must stay paired with this increment.
        scan.m_VKnownTag[scan.m_SDepth] = "SHORT-NAME-FRAGMENT";
        while( true)
        {

          // Scan expected tag?
          scan.SkipWhiteSpace();
          // The comparison below reads 21 characters from m_SPos through raw pointers, which
          // matches this reserve.
          scan.Reserve( 21);
          // Each chunk minus its constant is ORed in, so the expression is zero only when every
          // chunk matches. Any other content, such as the parent's own end tag, ends the loop
          // without being consumed. IsEndOfTagName rejects longer names that share the same
          // prefix.
          if( *(scan.m_S + scan.m_SPos) != '<' || *(scan.m_S + scan.m_SPos + 1) != 'S' || (*(ulong *)(scan.m_S + scan.m_SPos + 1) - 0x0052004F00480053UL | 
            *(ulong *)(scan.m_S + scan.m_SPos + 5) - 0x0041004E002D0054UL | *(ulong *)(scan.m_S + scan.m_SPos + 9) - 0x0046002D0045004DUL | 
            *(ulong *)(scan.m_S + scan.m_SPos + 13) - 0x004D004700410052UL | *(uint *)(scan.m_S + scan.m_SPos + 17) - 0x004E0045u | (ulong) ( *(char *)(scan.m_S + scan.m_SPos + 19) - 0x54u)) != 0 || !scan.IsEndOfTagName( 20))
            break; // Abort loop
          // Moves past the matched characters, so the child scan starts right after its tag name.
          scan.m_SPos += 20;
          
          if( result.m_SHORT_NAME_FRAGMENT == null)
            result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
          bool childEndTag;
          // The child reports whether it left its end tag open. When it did, this method consumes
          // that end tag below before looking for the next child.
          result.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml( scan, out childEndTag));

          // End tag?
          if( childEndTag)
          {
            // Scan end tag?
            scan.Reserve( 22);
            // Uses the same zero-only-if-equal comparison over the reserved characters. A mismatch
            // throws instead of ending the loop, because an opened child must be closed by its own
            // end tag.
            if( ( (ulong) (*(uint *)(scan.m_S + scan.m_SPos ) - 0x002F003Cu) | 
            *(ulong *)(scan.m_S + scan.m_SPos + 2) - 0x0052004F00480053UL | *(ulong *)(scan.m_S + scan.m_SPos + 6) - 0x0041004E002D0054UL | 
            *(ulong *)(scan.m_S + scan.m_SPos + 10) - 0x0046002D0045004DUL | *(ulong *)(scan.m_S + scan.m_SPos + 14) - 0x004D004700410052UL | *(uint *)(scan.m_S + scan.m_SPos + 18) - 0x004E0045u | (ulong) (*(char *)(scan.m_S + scan.m_SPos + 20) - 0x54u)) != 0)
              scan.ThrowUnexpectedEndTag( "SHORT-NAME-FRAGMENT");
            // Moves past the matched characters. The closing '>' either follows directly or is
            // found by ScanEndOfEndTag.
            scan.m_SPos += 21;

            // End of end tag?
            if( *(scan.m_S + scan.m_SPos) == '>')
              scan.m_SPos++;
            else
              scan.ScanEndOfEndTag();
          }
        }
        // Spare capacity is trimmed only when at least one child was scanned.
        if (result.m_SHORT_NAME_FRAGMENT != null)
          result.m_SHORT_NAME_FRAGMENT.TrimExcess();
        scan.m_SDepth--;
        // Both branches skip trailing whitespace, so the caller's next check starts at markup.
        scan.SkipWhiteSpace();
      }
      else
      {
        scan.SkipWhiteSpace();
      }
      return result;
    } // ScanXml
    #endregion Methods
  } // DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSSHORT_NAME_FRAGMENTS

  #region Classes
  /// <summary>DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSACCESS_PERMISSION_REF</summary>
  public partial class DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSACCESS_PERMISSION_REF : ARRefBase
  {

    #region Members

    /// <summary>
    /// Read from and written as the required DEST attribute. Its integer value indexes
    /// EnumItemNames.
    /// </summary>
    protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Holds the element's text content. It stays null when the element has no body.
    /// </summary>
    protected string m_Value;

    #endregion Members

    #region Properties

    public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }

    #endregion Properties

    #region Methods

    /// <summary>
    /// Overrides the base method, so calls made through ARRefBase reach this attribute layout.
    /// </summary>
    public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      ValreRex.Toolbox.DevTools.SmartPointer.CheckForAlive();
      WriteXml( sbXml, sTag, sType);
      sbXml.Append( '\r', '\n');
    } // ToXml

    internal void WriteXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Fixed counts for delimiters and attribute names, plus eight per character of each optional
      // string that is set. For example, a 21-character tag with only DEST set gives
      // 5+21+8+28+5+5+8+19+9+74+12 = 194.
      int iXmlSizeOfClassDetailed = 5 + sTag.Length + 
        8 + 28 + 
        5 + (m_S != null ? m_S.Length * 8 : 0) + 
        5 + (m_T != null ? m_T.Length * 8 : 0) + 
        8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 
        19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 
        9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 
        74 + 
     12;
      sbXml.Reserve( (uint)iXmlSizeOfClassDetailed);
      sbXml.Append( '<');
      sbXml.Append( sTag);

      // xsi:type is written only when the caller's declared type differs from this class's own
      // type name.
      if( sType != "DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATA-CLASSACCESS-PERMISSION-REF")
        sbXml.Append( " xsi:type=\"DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATA-CLASSACCESS-PERMISSION-REF\"");

      sbXml.Append( " DEST=\"");
      if( (int) m_DEST < 1)
        sbXml.AppendEnumValue( EnumItemNames.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM[ (int) m_DEST]);
      sbXml.Append( '"');

      // Each optional string attribute is written only when it is set, with AppendXmlString
      // writing its value.
      if( m_S != null)
      {
        sbXml.Append( " S=\"");
        sbXml.AppendXmlString( m_S);
        sbXml.Append( '"');
      }

      if( m_T != null)
      {
        sbXml.Append( " T=\"");
        sbXml.AppendXmlString( m_T);
        sbXml.Append( '"');
      }

      if( m_BASE != null)
      {
        sbXml.Append( " BASE=\"");
        sbXml.AppendXmlString( m_BASE);
        sbXml.Append( '"');
      }

      if( m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append( " BLUEPRINT-VALUE=\"");
        sbXml.AppendXmlString( m_BLUEPRINT_VALUE);
        sbXml.Append( '"');
      }

      if( m_INDEX != null)
      {
        sbXml.Append( " INDEX=\"");
        sbXml.AppendXmlString( m_INDEX);
        sbXml.Append( '"');
      }

      sbXml.Append( '>');

      // A null value leaves the body empty, so the end tag follows '>' directly.
      if (m_Value != null)
         sbXml.AppendXmlString( m_Value);

      sbXml.AppendEndTag( sTag);
    } // WriteXml

    public static DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSACCESS_PERMISSION_REF FromXml( string sXml)
    {
      ValreRex.Toolbox.DevTools.SmartPointer.CheckForAlive();
      using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner( sXml, "ACCESS-PERMISSION-REF", false))
        return ScanXml( scan, out bool scanEndTag);
    } // FromXml

    /// <summary>
    /// Has the same contract as the container's ScanXml: the scanner sits after the tag name, and a
    /// true bScanEndTag leaves the end tag for the caller.
    /// </summary>
    internal unsafe static DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSACCESS_PERMISSION_REF ScanXml( global::Native.XmlStreamScanner scan, out bool bScanEndTag)
    {
      DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSACCESS_PERMISSION_REF result = new DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSACCESS_PERMISSION_REF();

      // Next attribute, 'DEST', cardinality 1.
      // Next attribute, 'S', cardinality 0-1.
      // Next attribute, 'T', cardinality 0-1.
      // Next attribute, 'BASE', cardinality 0-1.
      // Next attribute, 'BLUEPRINT-VALUE', cardinality 0-1.
      // Next attribute, 'INDEX', cardinality 0-1.
      var hasDest = false;
      var hasS = false;
      var hasT = false;
      var hasBase = false;
      var hasBlueprintValue = false;
      var hasIndex = false;
      // Attributes may appear in any order. Each pass tries every known name in turn, and the
      // has-flags turn a repeated name into a DuplicateAttribute error.
      while( true)
      {
        scan.SkipWhiteSpace();
        // Sixteen characters cover the longest comparison below, which spans m_SPos through
        // m_SPos+15.
        scan.Reserve( 16);
        // The scanner's current attribute name is set before each attempt and cleared once the
        // loop ends.
        scan.m_SAttrName = "DEST";
        // A single-character test filters first. The full test ORs the differences, so it is zero
        // only on an exact match of the name and the character after it.
        if( *(scan.m_S + scan.m_SPos + 1) == 'E' && (*(ulong*) (scan.m_S + scan.m_SPos) - 0x0054005300450044UL | (ulong) (*(char *)(scan.m_S + scan.m_SPos + 4) - 0x3du)) == 0)
        {
          // Advances by the matched length, so ScanEnumAttribute starts at the value.
          scan.m_SPos += 5;

          // Single.
          if( hasDest)
            throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", scan.m_SNLine);

          // Enumeration.
          result.m_DEST = (ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM) scan.ScanEnumAttribute( EnumItemNames.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM);
          hasDest = true;
        }
        else
        {
          scan.m_SAttrName = "S";
          // Single-letter names are matched with one 32-bit read that covers two characters.
          if( *(uint *)(scan.m_S + scan.m_SPos) == 0x003D0053u)
          {
            scan.m_SPos += 2;

            // Simple.
            if( hasS)
              throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", scan.m_SNLine);
            result.m_S = scan.ScanStringAttribute();
            hasS = true;
          }
          else
          {
            scan.m_SAttrName = "T";
            if( *(uint *)(scan.m_S + scan.m_SPos) == 0x003D0054u)
            {
              scan.m_SPos += 2;

              // Simple.
              if( hasT)
                throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", scan.m_SNLine);
              result.m_T = scan.ScanStringAttribute();
              hasT = true;
            }
            else
            {
              scan.m_SAttrName = "BASE";
              if( *(scan.m_S + scan.m_SPos + 1) == 'A' && (*(ulong*) (scan.m_S + scan.m_SPos) - 0x0045005300410042UL | (ulong) (*(char *)(scan.m_S + scan.m_SPos + 4) - 0x3du)) == 0)
              {
                scan.m_SPos += 5;

                // Simple.
                if( hasBase)
                  throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", scan.m_SNLine);
                result.m_BASE = scan.ScanStringAttribute();
                hasBase = true;
              }
              else
              {
                scan.m_SAttrName = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover all 16 reserved characters.
                if( *(scan.m_S + scan.m_SPos + 1) == 'L' && (*(ulong*) (scan.m_S + scan.m_SPos) - 0x00450055004C0042UL | *(ulong *)(scan.m_S + scan.m_SPos + 4) - 0x004E004900520050UL | *(ulong *)(scan.m_S + scan.m_SPos + 8) - 0x00410056002D0054UL | *(ulong *)(scan.m_S + scan.m_SPos + 12) - 0x003D00450055004CUL) == 0)
                {
                  scan.m_SPos += 16;

                  // Simple.
                  if( hasBlueprintValue)
                    throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", scan.m_SNLine);
                  result.m_BLUEPRINT_VALUE = scan.ScanStringAttribute();
                  hasBlueprintValue = true;
                }
                else
                {
                  scan.m_SAttrName = "INDEX";
                  if( *(scan.m_S + scan.m_SPos + 1) == 'N' && ( (ulong) (*(ulong*) (scan.m_S + scan.m_SPos) - 0x00450044004E0049UL | 
            *(uint *)(scan.m_S + scan.m_SPos + 4) - 0x003D0058u)) == 0)
                  {
                    scan.m_SPos += 6;

                    // Simple.
                    if( hasIndex)
                      throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", scan.m_SNLine);
                    result.m_INDEX = scan.ScanStringAttribute();
                    hasIndex = true;
                  }
                  else
                  {
                    // End of begin tag?
                    if( *(scan.m_S + scan.m_SPos) == '>' || *(scan.m_S + scan.m_SPos) == '/' && *(scan.m_S + scan.m_SPos + 1) == '>')
                      break; // Abort loop
                    // An unrecognised attribute is skipped rather than rejected, and the loop
                    // continues with the next attribute.
                    scan.SkipUnknownAttribute();
                  }
                }
              }
            }
          }
        }
      } // while( true), next attribute

      scan.m_SAttrName = null;

      // Had to get all attributes?
      if( !hasDest)
        throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ErrorReadingAttribute, "DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATA-CLASSACCESS-PERMISSION-REF", scan.m_SNLine);

      // End of begin tag?
      bScanEndTag = true;
      // This runs only after the required DEST check has passed. Any form other than a plain '>'
      // goes to ScanEndOfValueBeginTag, whose result decides whether text content is read.
      if( *(scan.m_S + scan.m_SPos) == '>')
        scan.m_SPos++;
      else
        bScanEndTag = scan.ScanEndOfValueBeginTag();
      if (bScanEndTag)
      {
        string text = scan.ScanText();
        // The value is ScanText's result followed by ScanTextToEndTag's. The end tag itself is
        // left for the caller, as in the container's scan.
        result.m_Value = text + scan.ScanTextToEndTag();

        scan.SkipWhiteSpace();
      }
      else
      {
        scan.SkipWhiteSpace();
      }
      return result;
    } // ScanXml
    #endregion Methods

  } // class DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSACCESS_PERMISSION_REF

  #endregion Classes

} // namespace ValreRex.ASLL
