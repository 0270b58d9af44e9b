/*
 * Writes and reads one exclusive-area nesting-order reference element. The element has a required
 * DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and its text as
 * Value. ToXml writes the start tag with each non-null optional attribute, followed by the text.
 * FromXmlInternal matches attribute names by raw character comparisons and throws on duplicates or
 * a missing DEST. It then reads the text unless the tag self-closes, and its out flag tells the
 * caller whether a closing tag is still pending.
 */
using XmlScanInstance = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  // ARXmlRefs
  public partial class RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF : ARRefBase
  {
		#region Member Vars
    /// <summary>
    /// Filled from the DEST attribute, and parsing throws if that attribute is absent. When the
    /// element is written, the value's name is looked up in EnumNames by its integer value.
    /// </summary>
    protected EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
		#endregion
		#region Properties
    /// <summary>
    /// Definiert die Stelle im Baum (nach oder hinter dem Zielknoten einfuegen)
    /// </summary>
    public EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }
    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }
    #endregion
		#region Methods
    /// <summary>
    /// Runs ToXmlInternal inside the debug enter/exit calls and adds a trailing CRLF after the end
    /// tag.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
      DevToolsPlus.Xml.EnterMethod(sbXml, this.GetType().Name + "::ToXmlInternal()", sTag);

      ToXmlInternal(sbXml, sTag, sType);

      // Newline am Ende eines Derived-Tags:
      sbXml.Write((char)0x0D, (char)0x0A);

      DevToolsPlus.Xml.ExitMethod();
    }
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The estimate covers the tag, fixed room for the type and DEST parts, and, for each
      // optional attribute, its fixed overhead plus 8 per character of its value. For example, a
      // 30-character tag with every optional attribute null requests 5+30+8+28+5+5+8+19+9+80+12 =
      // 209.
      sbXml.EnsureCapacity((uint)(5 + sTag.Length // <Tag>
  			  + 8 + 28 + (5 + (m_S != null ? m_S.Length * 8 : 0))
  			  + (5 + (m_T != null ? m_T.Length * 8 : 0))
  			  + (8 + (m_BASE != null ? m_BASE.Length * 8 : 0))
  			  + (19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0))
  			  + (9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0))
  			  + 80 + 12)); //  DESTExclusive Area Nesting Order ReferenceSNameTNameBASEBlueprint ValueINDEXExclusive Area Nesting Order Reference
      sbXml.Write('<');
      sbXml.Write(sTag);
      // xsi:type is written only when sType differs from this class's own type name.
      if (sType != "RUNNABLE-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF")
      {
        sbXml.Write(" xsi:type=\"RUNNABLE-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF\"");//! Explicit type-Tag!
      }
      sbXml.Write(" DEST=\"");
      // DEST is always written, but its name only for integer values below 1. Value 0 writes
      // EnumNames entry 0, and a value of 1 or more writes DEST="".
      if ((int)m_DEST < 1)
        sbXml.WriteEnumValue(EnumNames.EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUM[(int)m_DEST]);
      sbXml.Write('"');

      // Each optional attribute is left out only when it is null, so an empty string still
      // produces the attribute. Values pass through WriteMakeValid.
      if(m_S != null)
      {
        sbXml.Write(" S=\"");
        sbXml.WriteMakeValid(m_S);
        sbXml.Write('"');
      }
      if(m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.WriteMakeValid(m_T);
        sbXml.Write('"');
      }
      if(m_BASE != null)
      {
        sbXml.Write(" BASE=\"");
        sbXml.WriteMakeValid(m_BASE);
        sbXml.Write('"');
      }
      if(m_BLUEPRINT_VALUE != null)
      {
        sbXml.Write(" BLUEPRINT-VALUE=\"");
        sbXml.WriteMakeValid(m_BLUEPRINT_VALUE);
        sbXml.Write('"');
      }
      if(m_INDEX != null)
      {
        sbXml.Write(" INDEX=\"");
        sbXml.WriteMakeValid(m_INDEX);
        sbXml.Write('"');
      }
      sbXml.Write('>');
      // A null Value gives an element without text, which is still closed with a separate end tag
      // rather than self-closed.
      if(m_Value != null)
        sbXml.WriteMakeValid(m_Value);
      sbXml.WriteEndTag(sTag);
    }

    public static new RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF FromXml(string sXml)
    {
      DevToolsPlus.Xml.EnterMethod(sXml);

      using (XmlScanInstance s = new XmlScanInstance(sXml, "EXCLUSIVE-AREA-NESTING-ORDER-REF", false))
      {
        bool bScanEndTag;
        return FromXmlInternal(s, out bScanEndTag);
      }
    }

    internal unsafe static RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF FromXmlInternal(XmlScanInstance s, out bool bScanEndTag)
    {
      RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF o = new RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF();
      // One flag per attribute records that the attribute was seen. A second occurrence throws
      // AttributeEncodedTwice, and a missing DEST is reported after the loop.
      bool ATTRDEST9 = false;
      bool ATTRS12 = false;
      bool ATTRT15 = false;
      bool ATTRBASE18 = false;
      bool ATTRBLUEPRINTVALUE21 = false;
      bool ATTRINDEX24 = false;
      // Each pass skips comments and then tries the names in a fixed order. Each test first checks
      // one character and then ORs the differences of wider reads, so the result is zero only when
      // every read matches.
      while(true)
      {
        s.SkipComment();
				// Attribut DEST:
        s.EnsureScanLength(16);
        // Set before each test, so an error raised during parsing names the attribute being tried.
        s.sErrorAttribute = "DEST";
        if(*(char*)(s.xm + ((s.iPos + 1) * 2)) == 'E'
          && (*(long*)(s.xm + ((s.iPos + 0) * 2)) - 23644254530502724L
            | *(ushort*)(s.xm + ((s.iPos + 4) * 2)) - 61) == 0)         // DEST
        {
          // Consumes exactly the characters compared, leaving the scanner at the value: 5 here, 2
          // for S and T, 5 for BASE, 16 for BLUEPRINT-VALUE and 6 for INDEX.
          s.iPos = s.iPos + 5;
          if (ATTRDEST9) throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeEncodedTwice, "DEST", s.iErrorCoordinate);
          o.m_DEST = (EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUM)s.GetAttrEnumValueMap(EnumNames.EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUM);
          ATTRDEST9 = true;
        }
        else
        {
				  // Attribut S:
          s.sErrorAttribute = "S";
          if (*(uint*)(s.xm + (s.iPos * 2)) - 3997779u == 0)                // S
          {
            s.iPos = s.iPos + 2;
            if (ATTRS12) throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeEncodedTwice, "S", s.iErrorCoordinate);
            o.m_S = s.GetAttrValueUtf16Internal();
            ATTRS12 = true;
          }
          else
          {
				    // Attribut T:
            s.sErrorAttribute = "T";
            if (*(uint*)(s.xm + (s.iPos * 2)) - 3997780u == 0)                // T
            {
              s.iPos = s.iPos + 2;
              if (ATTRT15) throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeEncodedTwice, "T", s.iErrorCoordinate);
              o.m_T = s.GetAttrValueUtf16Internal();
              ATTRT15 = true;
            }
            else
            {
				      // Attribut BASE:
              s.sErrorAttribute = "BASE";
              if (*(char*)(s.xm + ((s.iPos + 1) * 2)) == 'A'
                && (*(long*)(s.xm + ((s.iPos + 0) * 2)) - 19422129879580738L
                  | *(ushort*)(s.xm + ((s.iPos + 4) * 2)) - 61) == 0)         // BASE
              {
                s.iPos = s.iPos + 5;
                if (ATTRBASE18) throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeEncodedTwice, "BASE", s.iErrorCoordinate);
                o.m_BASE = s.GetAttrValueUtf16Internal();
                ATTRBASE18 = true;
              }
              else
              {
				        // Attribut BLUEPRINT-VALUE:
                s.sErrorAttribute = "BLUEPRINT-VALUE";
                if (*(char*)(s.xm + ((s.iPos + 1) * 2)) == 'L'
                  && (*(long*)(s.xm + ((s.iPos + 0) * 2)) - 19422138470236226L
                    | *(long*)(s.xm + ((s.iPos + 4) * 2)) - 21955361721417808L
                    | *(long*)(s.xm + ((s.iPos + 8) * 2)) - 18296242856329300L
                    | *(long*)(s.xm + ((s.iPos + 12) * 2)) - 17170269937664076L) == 0)         // BLUEPRINT-VALUE
                {
                  s.iPos = s.iPos + 16;
                  if (ATTRBLUEPRINTVALUE21) throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeEncodedTwice, "BLUEPRINT-VALUE", s.iErrorCoordinate);
                  o.m_BLUEPRINT_VALUE = s.GetAttrValueUtf16Internal();
                  ATTRBLUEPRINTVALUE21 = true;
                }
                else
                {
				          // Attribut INDEX:
                  s.sErrorAttribute = "INDEX";
                  if (*(char*)(s.xm + ((s.iPos + 1) * 2)) == 'N'
                    && (*(long*)(s.xm + ((s.iPos + 0) * 2)) - 19422065455923273L
                      | (long)(*(uint*)(s.xm + ((s.iPos + 4) * 2)) - 3997784u)) == 0)         // INDEX
                  {
                    s.iPos = s.iPos + 6;
                    if (ATTRINDEX24) throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeEncodedTwice, "INDEX", s.iErrorCoordinate);
                    o.m_INDEX = s.GetAttrValueUtf16Internal();
                    ATTRINDEX24 = true;
                  }
                  else
				          // Other Attributes or End of Tag "xxx>" or "xxx/>"
                  {
                    // The loop ends at '>' or "/>" without consuming either; anything else goes to
                    // UnknownAttribute.
                    if(*(char*)(s.xm + (s.iPos * 2)) == '>')
                    {
                      break;
                    }
                    else if(*(char*)(s.xm + (s.iPos * 2)) == '/' && *(char*)(s.xm + ((s.iPos + 1) * 2)) == '>')
                    {
                      break;
                    }
                    else
                    {
                      s.UnknownAttribute();
                    }
                  }
                }
              }
            }
          }
        }
      }
      s.sErrorAttribute = null; // Ausserhalb von FromXml(); keine Attribut-Anzeige mehr.

      //-- ThrowOnAttribMissed
      if(!ATTRDEST9) throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeMissed, "RUNNABLE-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF", s.iErrorCoordinate);
			// Tag mit Inhalt und Ende </xxx>, oder leeres Ende />
      bScanEndTag = true;
      // At '>' the start tag ends and content follows. Otherwise EndTagRep decides; a false result
      // leaves Value null and tells the caller that no closing tag is pending.
      if(*(char*)(s.xm + (s.iPos * 2)) == '>')
      {
        s.iPos = s.iPos + 1;
      }
      else
      {
        bScanEndTag = s.EndTagRep();
      }

      if(bScanEndTag)
      {
        // Value joins the text returned by JumpAfterPrefixText with what ReadPrefixTextXml reads
        // next. When the flag is true, the list parser in this document matches its child's
        // closing tag itself.
        string sText = s.JumpAfterPrefixText();
        o.m_Value = sText + s.ReadPrefixTextXml();
        s.SkipComment();
      }
      else
      {
        s.SkipComment();
      }
      return o;
    }
		
		#endregion
  }
}
