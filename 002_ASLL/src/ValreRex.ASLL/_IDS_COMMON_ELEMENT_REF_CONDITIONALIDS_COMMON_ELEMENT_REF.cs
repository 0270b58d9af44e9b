using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File__IDS_COMMON_ELEMENT_REF_CONDITIONALIDS_COMMON_ELEMENT_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
 /// <summary>   Indicates about substitution of a given attribute on already referenced element by
///  IDS-COMMON-ELEMENT-REF [<img src="CO.IDS-COMMON-ELEMENT-REF-CONDITIONALIDS-COMMON-ELEMENT-REF.png" />].
///  The referenced element can be substituted with another object of the same element class only. </summary>
    public class IDS_COMMON_ELEMENT_REF_CONDITIONALIDS_COMMON_ELEMENT_REF : ARRefBase
    {
            protected IDS_COMMON_ELEMENT__SUBTYPES_ENUM m_DEST;


            protected string                                 m_Value;


///<summary><p> Defines a reference to a destination object; with already defined
/// such a destination object can be only substituted by an object of the same element class. </p>
/// <p> Default Value: BASE </p></summary>
            public IDS_COMMON_ELEMENT__SUBTYPES_ENUM  DEST        {    set { m_DEST = value;        }
                                                              get { return m_DEST;              } }

///<summary><p> It is possible to reference to a object of any other class by adding the identifier 
///of this data collection element to the local list of object types instead. It is important, that 
///the referenced element may be in the fact only a sub-class of the locally available to the Parent 
///element object type. That means that the referencing element must be at least as general as the 
///referenced element.
///</p>
///<p> The minimum required element is the building part. For details look in the chapter "Partial
///Object Data Structures". </p></summary>
            public string  Value         {  set      { m_Value = value;        }
                                           get      { return m_Value;            } }
    /************************** X M L ************************/

    /// TOC_CATEGORY=Xml
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        __ToXml(sbXml, sTag, sType);
        sbXml.Append((char)0x0D, (char)0x0A);
      }


#pragma warning disable 168
#pragma warning disable 219
      internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
        // Estimate required buffer size to speed up dynamic memory allocation:
        var nBufSize = 5 + sTag.Length + 8 + 49 +
                       5 + (m_S != null ? m_S.Length * 8 : 0) +
                       5 + (m_T != null ? m_T.Length * 8 : 0) +
                       8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
                       19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
                       9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
                       56 + 12;

        sbXml.EnsureFreeSize((uint)nBufSize);

        // write: "<" Tag [" xsi:type=&quot;IDS-COMMON-ELEMENT-REF-CONDITIONALIDS-COMMON-ELEMENT-REF&quot;"]:
        sbXml.Append('<');
        sbXml.Append(sTag);
        if (sType != "IDS-COMMON-ELEMENT-REF-CONDITIONALIDS-COMMON-ELEMENT-REF")
        {
          sbXml.Append(" xsi:type=\"IDS-COMMON-ELEMENT-REF-CONDITIONALIDS-COMMON-ELEMENT-REF\"");
        }

        // write: " DEST=&quot;":
        sbXml.Append(" DEST=\"");

        if ((int)m_DEST < XmlEnumTables.IdsCommonElementSubtypes.Length)
        {
          sbXml.AppendEnum(XmlEnumTables.IdsCommonElementSubtypes[(int)m_DEST]);
        }

        sbXml.Append('"');

        if (m_S != null)
        {
          // write: " S=&quot;":
          sbXml.Append(" S=\"");
          sbXml.AppendEscaped(m_S);
          sbXml.Append('"');
        }

        if (m_T != null)
        {
          // write: " T=&quot;":
          sbXml.Append(" T=\"");
          sbXml.AppendEscaped(m_T);
          sbXml.Append('"');
        }

        if (m_BASE != null)
        {
          // write: " BASE=&quot;":
          sbXml.Append(" BASE=\"");
          sbXml.AppendEscaped(m_BASE);
          sbXml.Append('"');
        }

        if (m_BLUEPRINT_VALUE != null)
        {
          // write: " BLUEPRINT-VALUE=&quot;":
          sbXml.Append(" BLUEPRINT-VALUE=\"");
          sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
          sbXml.Append('"');
        }

        if (m_INDEX != null)
        {
          // write: " INDEX=&quot;":
          sbXml.Append(" INDEX=\"");
          sbXml.AppendEscaped(m_INDEX);
          sbXml.Append('"');
        }

        // write: ">":
        sbXml.Append('>');

        // write: Value:
        if (m_Value != null)
        {
          sbXml.AppendEscaped(m_Value);
        }

        // write: "</" Tag ">":
        sbXml.AppendCloseTag(sTag);
      }
#pragma warning restore 168
#pragma warning restore 219

    /// TOC_CATEGORY=Xml
      public static IDS_COMMON_ELEMENT_REF_CONDITIONALIDS_COMMON_ELEMENT_REF FromXml(string sXml)
      {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        using (XmlScanner s = new XmlScanner(sXml, "IDS-COMMON-ELEMENT-REF", false))
        {
          bool bScanEndTag;
          return __FromXml(s, out bScanEndTag);
        }
      }

#pragma warning disable 168
#pragma warning disable 219
      internal unsafe static IDS_COMMON_ELEMENT_REF_CONDITIONALIDS_COMMON_ELEMENT_REF __FromXml(XmlScanner s, out bool bScanEndTag)
      {
        IDS_COMMON_ELEMENT_REF_CONDITIONALIDS_COMMON_ELEMENT_REF _ = new IDS_COMMON_ELEMENT_REF_CONDITIONALIDS_COMMON_ELEMENT_REF();
        bool __DEST = false;
        bool __S = false;
        bool __T = false;
        bool __BASE = false;
        bool __BLUEPRINT_VALUE = false;
        bool __INDEX = false;

        while (true)
        {
          s.ScanTag();
          s.EnsureTerminalSymbols(16);
          s.unTag = "DEST";
          if (*(s.zsXml + s.nCurPos + 1) == 69 && ((*(long*)(s.zsXml + s.nCurPos) - 23644254530502724L) | (*(s.zsXml + s.nCurPos + 4) - 61)) == 0L)  // "DEST="
          {
            s.nCurPos += 5;
            if (__DEST)
            { throw new XmlScanException(Error.DOUBLETTE_TERMINAL, s.unTag, s.ErrorPos);
            }
            _.m_DEST = (IDS_COMMON_ELEMENT__SUBTYPES_ENUM)s.ScanEnum(XmlEnumTables.IdsCommonElementSubtypes);
            __DEST = true;
          }
          else
          {
            s.unTag = "S";
            if (*(uint*)(s.zsXml + s.nCurPos) == 3997779)   // S="
            {
              s.nCurPos += 2;
              if (__S)
              { throw new XmlScanException(Error.DOUBLETTE_TERMINAL, s.unTag, s.ErrorPos);
              }
              _.m_S = s.ScanQString();
              __S = true;
            }
            else
            {
              s.unTag = "T";
              if (*(uint*)(s.zsXml + s.nCurPos) == 3997780)   // T="
              {
                s.nCurPos += 2;
                if (__T)
                { throw new XmlScanException(Error.DOUBLETTE_TERMINAL, s.unTag, s.ErrorPos);
                }
                _.m_T = s.ScanQString();
                __T = true;
              }
              else
              {
                s.unTag = "BASE";
                if (*(s.zsXml + s.nCurPos + 1) == 65 && ((*(long*)(s.zsXml + s.nCurPos) - 19422129879580738L) | (*(s.zsXml + s.nCurPos + 4) - 61)) == 0L)  // "BASE="
                {
                  s.nCurPos += 5;
                  if (__BASE)
                  { throw new XmlScanException(Error.DOUBLETTE_TERMINAL, s.unTag, s.ErrorPos);
                  }
                  _.m_BASE = s.ScanQString();
                  __BASE = true;
                }
                else
                {
                  s.unTag = "BLUEPRINT-VALUE";
                  if (*(s.zsXml + s.nCurPos + 1) == 76 && ((*(long*)(s.zsXml + s.nCurPos) - 19422138470236226L) | (*(long*)(s.zsXml + s.nCurPos + 4) - 21955361721417808L) | (*(long*)(s.zsXml + s.nCurPos + 8) - 18296242856329300L) | (*(long*)(s.zsXml + s.nCurPos + 12) - 17170269937664076L)) == 0L)  // "BLUEPRINT-VALUE="
                  {
                    s.nCurPos += 16;
                    if (__BLUEPRINT_VALUE)
                    { throw new XmlScanException(Error.DOUBLETTE_TERMINAL, s.unTag, s.ErrorPos);
                    }
                    _.m_BLUEPRINT_VALUE = s.ScanQString();
                    __BLUEPRINT_VALUE = true;
                  }
                  else
                  {
                    s.unTag = "INDEX";
                    if (*(s.zsXml + s.nCurPos + 1) == 78 && ((*(long*)(s.zsXml + s.nCurPos) - 19422065455923273L) | (*(uint*)(s.zsXml + s.nCurPos + 4) - 3997784)) == 0L)  // "INDEX="
                    {
                      s.nCurPos += 6;
                      if (__INDEX)
                      { throw new XmlScanException(Error.DOUBLETTE_TERMINAL, s.unTag, s.ErrorPos);
                      }
                      _.m_INDEX = s.ScanQString();
                      __INDEX = true;
                    }
                    else
                    {
                      if (*(s.zsXml + s.nCurPos) == 62 || ((*(s.zsXml + s.nCurPos) == 47) && (*(s.zsXml + s.nCurPos + 1) == 62)))   // >     or    />
                      { break;
                      }
                      s.HandleScanErrorTag();
                    }
                  }
                }
              }
            }
          }
        }
        s.unTag = null;


        if (!__DEST)
        { throw new XmlScanException(Error.NO_ENUM, "IDS-COMMON-ELEMENT-REF-CONDITIONALIDS-COMMON-ELEMENT-REF", s.ErrorPos);
        }

        //  Have we already scanned "/>" at tag "IDS-COMMON-ELEMENT-REF-CONDITIONALIDS-COMMON-ELEMENT-REF"?
        bScanEndTag = true;
        if (*(s.zsXml + s.nCurPos) == 62)       // ">"
        {
          s.nCurPos += 1;
        }
        else
        {
          bScanEndTag = s.ScanEndTag();
        }
        if (bScanEndTag)
        {
          string sOpenTag = s.ScanBlankOpenTagOrContent();
          _.m_Value = sOpenTag + s.ScanBlankContentOrTagClose();
          s.ScanTag();
        }
        else
        {
          s.ScanTag();                          // scan <ID...SUBTYPE>
        }
        return _;
      }
#pragma warning restore 168
#pragma warning restore 219
    }  // class IDS_COMMON_ELEMENT_REF_CONDITIONALIDS_COMMON_ELEMENT_REF
}
