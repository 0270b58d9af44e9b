/*
 * Converts an AR-PACKAGE element between XML text and an object tree. ToXml and WriteXml write the
 * start tag with the optional S, T and UUID attributes, then each non-null child in a fixed order,
 * then the end tag. FromXml wraps a string in an XmlScanner and hands it to Scan. Scan reads the
 * attributes in any order, then tries each child in the same fixed order that WriteXml uses,
 * passing the scanner to the child type's own Scan. It finds tags and attributes by comparing raw
 * UTF-16 units from the scanner buffer with constant integers, and it keeps the scanner's Depth
 * and TagStack in step with each child it tries.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AR_PACKAGE;
using System;
using ValreRex.Xml.Helper;
using d.h;



namespace ValreRex.ASLL
{
  public partial class AR_PACKAGE:ARATPBluePrint
  {
    /// <summary>
    /// Child parts that this part of the class adds. Null means the child is absent: WriteXml skips
    /// it, and Scan leaves it null when the child is not found at its expected place.
    /// </summary>
    protected AR_PACKAGESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected AR_PACKAGEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
    protected AR_PACKAGEREFERENCE_BASES m_REFERENCE_BASES;
    protected AR_PACKAGEELEMENTS m_ELEMENTS;
    protected AR_PACKAGEAR_PACKAGES m_AR_PACKAGES;
    protected VARIATION_POINT m_VARIATION_POINT;
    /// <summary>
    /// These properties only read and write their backing fields, with no checks. Assigning null
    /// removes that child from what WriteXml produces.
    /// </summary>
    public AR_PACKAGESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get
      {
        return m_SHORT_NAME_FRAGMENTS;
      }
      set
      {
        m_SHORT_NAME_FRAGMENTS=value;
      }
    }
    public AR_PACKAGEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
    {
      get
      {
        return m_BLUEPRINT_POLICYS;
      }
      set
      {
        m_BLUEPRINT_POLICYS=value;
      }
    }
    public AR_PACKAGEREFERENCE_BASES REFERENCE_BASES
    {
      get
      {
        return m_REFERENCE_BASES;
      }
      set
      {
        m_REFERENCE_BASES=value;
      }
    }
    public AR_PACKAGEELEMENTS ELEMENTS
    {
      get
      {
        return m_ELEMENTS;
      }
      set
      {
        m_ELEMENTS=value;
      }
    }
    public AR_PACKAGEAR_PACKAGES AR_PACKAGES
    {
      get
      {
        return m_AR_PACKAGES;
      }
      set
      {
        m_AR_PACKAGES=value;
      }
    }
    public VARIATION_POINT VARIATION_POINT
    {
      get
      {
        return m_VARIATION_POINT;
      }
      set
      {
        m_VARIATION_POINT=value;
      }
    }
    /// <summary>
    /// Calls oop.EnsureInitialized, writes the whole element through WriteXml, then adds a line
    /// break after the end tag. WriteXml itself leaves the trailing line break to its caller.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml,String sTag,string sType)
    {
      oop.EnsureInitialized();
      this.WriteXml(sbXml,sTag,sType);
      sbXml.Append('\r','\n');
    }
    internal void WriteXml(XmlStreamWriter sbXml,String sTag,string sType)
    {
      // Upper bound for the start tag: fixed overheads plus the tag length, with each attribute
      // character budgeted at 8 units. Example: sTag "AR-PACKAGE" (10), S and T null, a
      // 36-character UUID gives 5+10+5+0+5+0+8+288+10+12 = 343.
      Int32 nMaxLineLength = 5 + sTag.Length + 5 +(m_S==null?0:m_S.Length*8) + 5 +(m_T==null?0:m_T.Length*8) + 8 +(m_UUID==null?0:m_UUID.Length*8) + 10 + 12;
      sbXml.Reserve((UInt32)nMaxLineLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when sType names some other type. A caller passing "AR-PACKAGE"
      // as sType gets no type attribute.
      if(sType!="AR-PACKAGE")
      {
        sbXml.Append(" xsi:type=\"AR-PACKAGE\"");
      }
      // Each attribute is written only when its value is non-null, with the value passed through
      // AppendEscaped. An empty string still writes the attribute with an empty value.
      if(m_S!=null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('\"');
      }
      if(m_T!=null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('\"');
      }
      if(m_UUID!=null)
      {
        sbXml.Append(" UUID=\"");
        sbXml.AppendEscaped(m_UUID);
        sbXml.Append('\"');
      }
      sbXml.Append('>');
      sbXml.Append('\r','\n');
      // Children are written in the same fixed order that Scan tries them. Scan looks at each
      // position only once, so reordering here without changing Scan makes output that Scan no
      // longer reads back fully.
      if(m_SHORT_NAME!=null)
      {
        // The second argument is the tag name and the third is the type name handed down to the
        // child writer.
        m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
      }
      if(m_SHORT_NAME_FRAGMENTS!=null)
      {
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
      }
      if(m_LONG_NAME!=null)
      {
        m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
      }
      if(m_DESC!=null)
      {
        m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if(m_CATEGORY!=null)
      {
        m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
      }
      if(m_ADMIN_DATA!=null)
      {
        m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
      }
      if(m_INTRODUCTION!=null)
      {
        m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
      }
      if(m_ANNOTATIONS!=null)
      {
        m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
      }
      if(m_BLUEPRINT_POLICYS!=null)
      {
        m_BLUEPRINT_POLICYS.ToXml(sbXml,"BLUEPRINT-POLICYS");
      }
      if(m_SHORT_NAME_PATTERN!=null)
      {
        m_SHORT_NAME_PATTERN.ToXml(sbXml,"SHORT-NAME-PATTERN","STRING");
      }
      if(m_REFERENCE_BASES!=null)
      {
        m_REFERENCE_BASES.ToXml(sbXml,"REFERENCE-BASES");
      }
      if(m_ELEMENTS!=null)
      {
        m_ELEMENTS.ToXml(sbXml,"ELEMENTS");
      }
      if(m_AR_PACKAGES!=null)
      {
        m_AR_PACKAGES.ToXml(sbXml,"AR-PACKAGES");
      }
      if(m_VARIATION_POINT!=null)
      {
        m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
      }
      // The end tag is written even when no child was written, so an element without children
      // becomes a start and end tag pair.
      sbXml.AppendEndTag(sTag);
    }
    /// <summary>
    /// Reads one AR-PACKAGE element from a whole string. The end-tag flag from Scan is dropped, and
    /// the using block disposes the scanner even when Scan throws XmlScanException.
    /// </summary>
    public static AR_PACKAGE FromXml(String sXml)
    {
      oop.EnsureInitialized();
      using(XmlScanner s=new XmlScanner(sXml,"AR-PACKAGE",false))
      {
        Boolean bScanEndTag;
        return AR_PACKAGE.Scan(s,out bScanEndTag);
      }
    }
    /// <summary>
    /// These three helpers read 1, 2 or 4 UTF-16 units at Position+nOffset as one integer, so a
    /// single comparison tests several characters. They do no bounds check. Every caller first
    /// calls s.Reserve with a count that covers the furthest unit it reads.
    /// </summary>
    private static unsafe ushort CharAt(XmlScanner s,uint nOffset)
    {
      return *((ushort*)s.Buffer+s.Position+nOffset);
    }
    private static unsafe uint UInt32At(XmlScanner s,uint nOffset)
    {
      return *(uint*)((ushort*)s.Buffer+s.Position+nOffset);
    }
    private static unsafe long Int64At(XmlScanner s,uint nOffset)
    {
      return *(long*)((ushort*)s.Buffer+s.Position+nOffset);
    }
    /// <summary>
    /// Reads the attributes and children of one AR-PACKAGE element, starting just after the tag
    /// name. It returns the filled object, and sets bScanEndTag to true when the element has
    /// content, in which case the caller must consume the closing tag.
    /// </summary>
    internal static unsafe AR_PACKAGE Scan(XmlScanner s,out Boolean bScanEndTag)
    {
      AR_PACKAGE self=new AR_PACKAGE();
      // These flags make a repeated S, T or UUID attribute throw XML_ELEMENT_ALREADY_USED instead
      // of letting the later value overwrite the earlier one.
      Boolean S_FOUND=false;
      Boolean T_FOUND=false;
      Boolean UUID_FOUND=false;
      // Attribute loop: each pass matches one known attribute, skips one unknown attribute, or
      // breaks when the start tag ends.
      for(;;)
      {
        s.SkipWhitespace();
        // Five units cover the longest attribute test below, the UUID check that reads units 0
        // through 4.
        s.Reserve(5);
        // CurrentAttribute is set before each test so the scanner knows which attribute is being
        // read while its value is consumed.
        s.CurrentAttribute="S";
        if(UInt32At(s,0)==3997779u)
        {
          // The two-unit match covers the attribute name and the unit after it, so
          // ReadAttributeValue starts just past them.
          s.Position+=2;
          if(S_FOUND)
          {
            throw new XmlScanException(Error.XML_ELEMENT_ALREADY_USED,"S",s.Location);
          }
          self.m_S=s.ReadAttributeValue();
          S_FOUND=true;
        }
        else
        {
          s.CurrentAttribute="T";
          if(UInt32At(s,0)==3997780u)
          {
            s.Position+=2;
            if(T_FOUND)
            {
              throw new XmlScanException(Error.XML_ELEMENT_ALREADY_USED,"T",s.Location);
            }
            self.m_T=s.ReadAttributeValue();
            T_FOUND=true;
          }
          else
          {
            s.CurrentAttribute="UUID";
            // The UUID test reads units 0 to 3 as one value plus unit 4, and on success skips all
            // five before reading the value.
            if(CharAt(s,0)==85 && Int64At(s,0)==19140611954507861L &&
               CharAt(s,4)==61)
            {
              s.Position+=5;
              if(UUID_FOUND)
              {
                throw new XmlScanException(Error.XML_ELEMENT_ALREADY_USED,"UUID",s.Location);
              }
              self.m_UUID=s.ReadAttributeValue();
              UUID_FOUND=true;
            }
            else
            {
              // This test detects either form of start-tag end. Anything else is an attribute this
              // class does not keep, and SkipAttribute passes over it.
              if(CharAt(s,0)==62 || CharAt(s,0)==47 &&
                CharAt(s,1)==62)
              {
                break;
              }
              s.SkipAttribute();
            }
          }
        }
      }
      // Cleared so that later errors are not reported against the last attribute tried.
      s.CurrentAttribute=null;
      bScanEndTag=true;
      // One form of start-tag end is consumed here and leaves bScanEndTag true. The other is left
      // to ScanTagEnd, whose result decides whether children are read.
      if(CharAt(s,0)==62)
      {
        s.Position+=1;
      }
      else
      {
        bScanEndTag=s.ScanTagEnd();
      }
      // Children are read only when the element has content. Otherwise nothing past the start tag
      // is consumed.
      if(bScanEndTag)
      {
        s.SkipWhitespace();
        // Each child check increments Depth and records the expected tag in TagStack before
        // looking, and decrements Depth afterwards. This happens whether or not the child is
        // present.
        s.Depth+=1;
        s.TagStack[s.Depth]="SHORT-NAME";
        // Twelve units cover the checks below: the units up to index 10 plus the name-end test at
        // index 11.
        s.Reserve(12);
        if(CharAt(s,0)==60 &&
             CharAt(s,1)==83 &&
             Int64At(s,1)==23081287397408851L &&
             Int64At(s,5)==18296208496590932L &&
             UInt32At(s,9)==4522061u &&
             s.IsNameEnd(11))
        {
          s.Position+=11;
          // The child's Scan reports through bChildEndTag whether the child had content, that is,
          // whether a closing tag still follows it.
          self.m_SHORT_NAME=IDENTIFIER.Scan(s,out Boolean bChildEndTag);
          if(bChildEndTag)
          {
            // The closing-tag check reads units 0 through 11, then one more unit at index 12 after
            // the position moves. That makes 13 units reserved.
            s.Reserve(13);
            if(UInt32At(s,0)!=3080252u ||
               Int64At(s,2)!=23081287397408851L ||
               Int64At(s,6)!=18296208496590932L ||
               UInt32At(s,10)!=4522061u)
            {
              // Tag 'SHORT-NAME' wurde nicht gefunden 
              s.EndTagNotFound("SHORT-NAME");
            }
            // Position moves past the matched closing tag. A single-unit end is consumed directly,
            // and anything else is passed over by SkipToTagEnd.
            s.Position+=12;
            if(CharAt(s,0)==62)
            {
              s.Position+=1;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only child whose absence is an error. Every child after it is
          // optional, and when one is missing its field stays null and scanning moves on to the
          // next.
          throw new XmlScanException(Error.XML_NEEDED_TAG_NOT_FOUND,"SHORT-NAME",s.Location);
        }
        s.Depth-=1;
        s.SkipWhitespace();
        s.Depth+=1;
        s.TagStack[s.Depth]="SHORT-NAME-FRAGMENTS";
        s.Reserve(22);
        // Same pattern as SHORT-NAME: reserve enough units, match the start tag and a name end,
        // scan the child, then verify and skip its closing tag.
        if(CharAt(s,0)==60 &&
             CharAt(s,1)==83 &&
             Int64At(s,1)==23081287397408851L &&
             Int64At(s,5)==18296208496590932L &&
             Int64At(s,9)==19703441647796301L &&
             Int64At(s,13)==21673878153658450L &&
             Int64At(s,17)==23362783849349189L &&
             s.IsNameEnd(21))
        {
          s.Position+=21;
          self.m_SHORT_NAME_FRAGMENTS=AR_PACKAGESHORT_NAME_FRAGMENTS.Scan(s,out Boolean bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(23);
            if(UInt32At(s,0)!=3080252u ||
               Int64At(s,2)!=23081287397408851L ||
               Int64At(s,6)!=18296208496590932L ||
               Int64At(s,10)!=19703441647796301L ||
               Int64At(s,14)!=21673878153658450L ||
               Int64At(s,18)!=23362783849349189L)
            {
              // Tag 'SHORT-NAME-FRAGMENTS' wurde nicht gefunden 
              s.EndTagNotFound("SHORT-NAME-FRAGMENTS");
            }
            s.Position+=22;
            if(CharAt(s,0)==62)
            {
              s.Position+=1;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        // Depth returns to this element's level before the next optional child is tried. This
        // keeps TagStack entries aligned with nesting even when the child was absent.
        s.Depth-=1;
        s.SkipWhitespace();
        s.Depth+=1;
        s.TagStack[s.Depth]="LONG-NAME";
        s.Reserve(11);
        if(CharAt(s,0)==60 &&
             CharAt(s,1)==76 &&
             Int64At(s,1)==19985058359083084L &&
             Int64At(s,5)==21673852384706605L &&
             CharAt(s,9)==69 &&
             s.IsNameEnd(10))
        {
          s.Position+=10;
          self.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.Scan(s,out Boolean bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(12);
            if(UInt32At(s,0)!=3080252u ||
               Int64At(s,2)!=19985058359083084L ||
               Int64At(s,6)!=21673852384706605L ||
               CharAt(s,10)!=69)
            {
              // Tag 'LONG-NAME' wurde nicht gefunden 
              s.EndTagNotFound("LONG-NAME");
            }
            s.Position+=11;
            if(CharAt(s,0)==62)
            {
              s.Position+=1;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth-=1;
        s.SkipWhitespace();
        s.Depth+=1;
        s.TagStack[s.Depth]="DESC";
        s.Reserve(6);
        // If a child appears out of the expected order, the check at its slot has already passed,
        // so this method does not store it.
        if(CharAt(s,0)==60 &&
             CharAt(s,1)==68 &&
             Int64At(s,1)==18859179926421572L &&
             s.IsNameEnd(5))
        {
          s.Position+=5;
          self.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s,out Boolean bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(7);
            if(UInt32At(s,0)!=3080252u ||
               Int64At(s,2)!=18859179926421572L)
            {
              // Tag 'DESC' wurde nicht gefunden 
              s.EndTagNotFound("DESC");
            }
            s.Position+=6;
            if(CharAt(s,0)==62)
            {
              s.Position+=1;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth-=1;
        s.SkipWhitespace();
        s.Depth+=1;
        s.TagStack[s.Depth]="CATEGORY";
        s.Reserve(10);
        if(CharAt(s,0)==60 &&
             CharAt(s,1)==67 &&
             Int64At(s,1)==19422134174548035L &&
             Int64At(s,5)==25051625119744071L &&
             s.IsNameEnd(9))
        {
          s.Position+=9;
          self.m_CATEGORY=CATEGORY_STRING.Scan(s,out Boolean bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(11);
            if(UInt32At(s,0)!=3080252u ||
               Int64At(s,2)!=19422134174548035L ||
               Int64At(s,6)!=25051625119744071L)
            {
              // Tag 'CATEGORY' wurde nicht gefunden 
              s.EndTagNotFound("CATEGORY");
            }
            s.Position+=10;
            if(CharAt(s,0)==62)
            {
              s.Position+=1;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth-=1;
        s.SkipWhitespace();
        s.Depth+=1;
        s.TagStack[s.Depth]="ADMIN-DATA";
        s.Reserve(12);
        if(CharAt(s,0)==60 &&
             CharAt(s,1)==65 &&
             Int64At(s,1)==20548004016816193L &&
             Int64At(s,5)==18296165546917966L &&
             UInt32At(s,9)==4259924u &&
             s.IsNameEnd(11))
        {
          s.Position+=11;
          // The start tag is matched fully before the child scan. A mismatch in the closing tag
          // goes to EndTagNotFound rather than throwing here.
          self.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.Scan(s,out Boolean bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(13);
            if(UInt32At(s,0)!=3080252u ||
               Int64At(s,2)!=20548004016816193L ||
               Int64At(s,6)!=18296165546917966L ||
               UInt32At(s,10)!=4259924u)
            {
              // Tag 'ADMIN-DATA' wurde nicht gefunden 
              s.EndTagNotFound("ADMIN-DATA");
            }
            s.Position+=12;
            if(CharAt(s,0)==62)
            {
              s.Position+=1;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth-=1;
        s.SkipWhitespace();
        s.Depth+=1;
        s.TagStack[s.Depth]="INTRODUCTION";
        s.Reserve(14);
        if(CharAt(s,0)==60 &&
             CharAt(s,1)==73 &&
             Int64At(s,1)==23081308872638537L &&
             Int64At(s,5)==18859188516290639L &&
             Int64At(s,9)==21955387490631764L &&
             s.IsNameEnd(13))
        {
          s.Position+=13;
          self.m_INTRODUCTION=DOCUMENTATION_BLOCK.Scan(s,out Boolean bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(15);
            if(UInt32At(s,0)!=3080252u ||
               Int64At(s,2)!=23081308872638537L ||
               Int64At(s,6)!=18859188516290639L ||
               Int64At(s,10)!=21955387490631764L)
            {
              // Tag 'INTRODUCTION' wurde nicht gefunden 
              s.EndTagNotFound("INTRODUCTION");
            }
            s.Position+=14;
            if(CharAt(s,0)==62)
            {
              s.Position+=1;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth-=1;
        s.SkipWhitespace();
        s.Depth+=1;
        s.TagStack[s.Depth]="ANNOTATIONS";
        s.Reserve(13);
        if(CharAt(s,0)==60 &&
             CharAt(s,1)==65 &&
             Int64At(s,1)==22236858172702785L &&
             Int64At(s,5)==20548034081390676L &&
             UInt32At(s,9)==5111887u &&
             CharAt(s,11)==83 &&
             s.IsNameEnd(12))
        {
          s.Position+=12;
          self.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.Scan(s,out Boolean bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(14);
            if(UInt32At(s,0)!=3080252u ||
               Int64At(s,2)!=22236858172702785L ||
               Int64At(s,6)!=20548034081390676L ||
               UInt32At(s,10)!=5111887u ||
               CharAt(s,12)!=83)
            {
              // Tag 'ANNOTATIONS' wurde nicht gefunden 
              s.EndTagNotFound("ANNOTATIONS");
            }
            s.Position+=13;
            if(CharAt(s,0)==62)
            {
              s.Position+=1;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth-=1;
        s.SkipWhitespace();
        s.Depth+=1;
        s.TagStack[s.Depth]="BLUEPRINT-POLICYS";
        s.Reserve(19);
        if(CharAt(s,0)==60 &&
             CharAt(s,1)==66 &&
             Int64At(s,1)==19422138470236226L &&
             Int64At(s,5)==21955361721417808L &&
             Int64At(s,9)==22236866760474708L &&
             Int64At(s,13)==25051560694841420L &&
             CharAt(s,17)==83 &&
             s.IsNameEnd(18))
        {
          s.Position+=18;
          self.m_BLUEPRINT_POLICYS=AR_PACKAGEBLUEPRINT_POLICYS.Scan(s,out Boolean bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(20);
            if(UInt32At(s,0)!=3080252u ||
               Int64At(s,2)!=19422138470236226L ||
               Int64At(s,6)!=21955361721417808L ||
               Int64At(s,10)!=22236866760474708L ||
               Int64At(s,14)!=25051560694841420L ||
               CharAt(s,18)!=83)
            {
              // Tag 'BLUEPRINT-POLICYS' wurde nicht gefunden 
              s.EndTagNotFound("BLUEPRINT-POLICYS");
            }
            s.Position+=19;
            if(CharAt(s,0)==62)
            {
              s.Position+=1;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth-=1;
        s.SkipWhitespace();
        s.Depth+=1;
        s.TagStack[s.Depth]="SHORT-NAME-PATTERN";
        s.Reserve(20);
        if(CharAt(s,0)==60 &&
             CharAt(s,1)==83 &&
             Int64At(s,1)==23081287397408851L &&
             Int64At(s,5)==18296208496590932L &&
             Int64At(s,9)==22518191414902861L &&
             Int64At(s,13)==19422134175793217L &&
             UInt32At(s,17)==5111890u &&
             s.IsNameEnd(19))
        {
          s.Position+=19;
          // SHORT-NAME-PATTERN is read as STRING, matching the type name WriteXml passes for it.
          self.m_SHORT_NAME_PATTERN=STRING.Scan(s,out Boolean bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(21);
            if(UInt32At(s,0)!=3080252u ||
               Int64At(s,2)!=23081287397408851L ||
               Int64At(s,6)!=18296208496590932L ||
               Int64At(s,10)!=22518191414902861L ||
               Int64At(s,14)!=19422134175793217L ||
               UInt32At(s,18)!=5111890u)
            {
              // Tag 'SHORT-NAME-PATTERN' wurde nicht gefunden 
              s.EndTagNotFound("SHORT-NAME-PATTERN");
            }
            s.Position+=20;
            if(CharAt(s,0)==62)
            {
              s.Position+=1;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth-=1;
        s.SkipWhitespace();
        s.Depth+=1;
        s.TagStack[s.Depth]="REFERENCE-BASES";
        s.Reserve(17);
        if(CharAt(s,0)==60 &&
             CharAt(s,1)==82 &&
             Int64At(s,1)==19422074045268050L &&
             Int64At(s,5)==18859158451585106L &&
             Int64At(s,9)==18296156956983365L &&
             UInt32At(s,13)==4522067u &&
             CharAt(s,15)==83 &&
             s.IsNameEnd(16))
        {
          s.Position+=16;
          self.m_REFERENCE_BASES=AR_PACKAGEREFERENCE_BASES.Scan(s,out Boolean bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(18);
            if(UInt32At(s,0)!=3080252u ||
               Int64At(s,2)!=19422074045268050L ||
               Int64At(s,6)!=18859158451585106L ||
               Int64At(s,10)!=18296156956983365L ||
               UInt32At(s,14)!=4522067u ||
               CharAt(s,16)!=83)
            {
              // Tag 'REFERENCE-BASES' wurde nicht gefunden 
              s.EndTagNotFound("REFERENCE-BASES");
            }
            s.Position+=17;
            if(CharAt(s,0)==62)
            {
              s.Position+=1;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth-=1;
        s.SkipWhitespace();
        s.Depth+=1;
        s.TagStack[s.Depth]="ELEMENTS";
        s.Reserve(10);
        if(CharAt(s,0)==60 &&
             CharAt(s,1)==69 &&
             Int64At(s,1)==21673869564444741L &&
             Int64At(s,5)==23362783849349189L &&
             s.IsNameEnd(9))
        {
          s.Position+=9;
          // ELEMENTS and the children that follow use collection types named after this class,
          // each with its own Scan.
          self.m_ELEMENTS=AR_PACKAGEELEMENTS.Scan(s,out Boolean bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(11);
            if(UInt32At(s,0)!=3080252u ||
               Int64At(s,2)!=21673869564444741L ||
               Int64At(s,6)!=23362783849349189L)
            {
              // Tag 'ELEMENTS' wurde nicht gefunden 
              s.EndTagNotFound("ELEMENTS");
            }
            s.Position+=10;
            if(CharAt(s,0)==62)
            {
              s.Position+=1;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth-=1;
        s.SkipWhitespace();
        s.Depth+=1;
        s.TagStack[s.Depth]="AR-PACKAGES";
        s.Reserve(13);
        if(CharAt(s,0)==60 &&
             CharAt(s,1)==65 &&
             Int64At(s,1)==22518191415754817L &&
             Int64At(s,5)==18296195613130817L &&
             UInt32At(s,9)==4522055u &&
             CharAt(s,11)==83 &&
             s.IsNameEnd(12))
        {
          s.Position+=12;
          self.m_AR_PACKAGES=AR_PACKAGEAR_PACKAGES.Scan(s,out Boolean bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(14);
            if(UInt32At(s,0)!=3080252u ||
               Int64At(s,2)!=22518191415754817L ||
               Int64At(s,6)!=18296195613130817L ||
               UInt32At(s,10)!=4522055u ||
               CharAt(s,12)!=83)
            {
              // Tag 'AR-PACKAGES' wurde nicht gefunden 
              s.EndTagNotFound("AR-PACKAGES");
            }
            s.Position+=13;
            if(CharAt(s,0)==62)
            {
              s.Position+=1;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth-=1;
        s.SkipWhitespace();
        s.Depth+=1;
        s.TagStack[s.Depth]="VARIATION-POINT";
        s.Reserve(17);
        if(CharAt(s,0)==60 &&
             CharAt(s,1)==86 &&
             Int64At(s,1)==20548025491456086L &&
             Int64At(s,5)==22236836698259521L &&
             Int64At(s,9)==22236866760474702L &&
             UInt32At(s,13)==5111881u &&
             CharAt(s,15)==84 &&
             s.IsNameEnd(16))
        {
          s.Position+=16;
          // The namespace qualifier makes the name resolve to the VARIATION_POINT type rather than
          // this class's property of the same name.
          self.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.Scan(s,out Boolean bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(18);
            if(UInt32At(s,0)!=3080252u ||
               Int64At(s,2)!=20548025491456086L ||
               Int64At(s,6)!=22236836698259521L ||
               Int64At(s,10)!=22236866760474702L ||
               UInt32At(s,14)!=5111881u ||
               CharAt(s,16)!=84)
            {
              // Tag 'VARIATION-POINT' wurde nicht gefunden 
              s.EndTagNotFound("VARIATION-POINT");
            }
            s.Position+=17;
            if(CharAt(s,0)==62)
            {
              s.Position+=1;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        // After the last child, only whitespace is consumed. This element's own closing tag is
        // left for the caller, which is told to expect it through bScanEndTag.
        s.Depth-=1;
        s.SkipWhitespace();
      }
      else
      {
        // With no content, only trailing whitespace is skipped, and bScanEndTag stays false.
        s.SkipWhitespace();
      }
      // Fields for children that were not found remain null, so writing this object back produces
      // only the parts that were read.
      return self;
    }
  }
}
