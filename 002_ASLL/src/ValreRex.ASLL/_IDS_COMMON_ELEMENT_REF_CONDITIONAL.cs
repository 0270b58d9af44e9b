/*
 * Converts this conditional reference to and from XML text. Writing emits the opening tag with an
 * optional xsi:type, the S and T attributes, and then the IDS-COMMON-ELEMENT-REF and
 * VARIATION-POINT children in that order, followed by the close tag. Parsing wraps the string in a
 * scanner and calls __FromXml. __FromXml reads attributes until ">" or "/>" and then looks for
 * each optional child in the same fixed order, handing each one to that child type's own
 * __FromXml. All of these steps share the scanner's position, depth and class-tag stack, so each
 * step must leave the scanner just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File__IDS_COMMON_ELEMENT_REF_CONDITIONAL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
 /// <summary>   Defines a conditional reference to a data collection element or a variation point. The reference 
///might be substituted with another reference to an alternative element of exactly the same type. </summary>
    public partial class IDS_COMMON_ELEMENT_REF_CONDITIONAL : ARObjectBase
    {
                /// <summary>
                /// Optional child. When it is null, no IDS-COMMON-ELEMENT-REF element is written,
                /// and it stays null when parsing finds no such element.
                /// </summary>
                protected  IDS_COMMON_ELEMENT_REF_CONDITIONALIDS_COMMON_ELEMENT_REF  m_IDS_COMMON_ELEMENT_REF;
                /// <summary>
                /// Optional child, handled the same way as the field above for VARIATION-POINT.
                /// </summary>
                protected  VARIATION_POINT                                           m_VARIATION_POINT;


///<summary><p> Indicates about substitution of a given attribute on already referenced element by IDS-COMMON-ELEMENT-REF [<img src="CO.IDS-COMMON-ELEMENT-REF-CONDITIONALIDS-COMMON-ELEMENT-REF.png" />].
/// The referenced element can be substituted with another object of the same element class only. </p></summary>
                public  IDS_COMMON_ELEMENT_REF_CONDITIONALIDS_COMMON_ELEMENT_REF  IDS_COMMON_ELEMENT_REF  {  set  { m_IDS_COMMON_ELEMENT_REF = value;        }
                                                                                                           get  { return m_IDS_COMMON_ELEMENT_REF;            } }

///<summary><p> Variation point object is an alternative of another data collection element. </p></summary>
                public  VARIATION_POINT                                           VARIATION_POINT       {  set  { m_VARIATION_POINT = value;        }
                                                                                                           get  { return m_VARIATION_POINT;            } }

    /************************** X M L ************************/

    /// TOC_CATEGORY=Xml
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
        // The same check runs before parsing in FromXml.
        ValreRex.Xml.Helper.ASCert.IsTrue(OOPUrsprung.td_);
        __ToXml(sbXml, sTag, sType);
        // The line break is added here rather than in __ToXml, so each child written through its
        // own ToXml ends on its own line.
        sbXml.Append((char)0x0D, (char)0x0A);
      }


#pragma warning disable 168
#pragma warning disable 219
      /// <summary>
      /// sTag is the element name chosen by the caller, and sType is the type name the caller
      /// expects, which decides whether xsi:type is written.
      /// </summary>
      internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
        // Estimate required buffer size to speed up dynamic memory allocation:
        var nBufSize = 5 + sTag.Length +
                       5 + (m_S != null ? m_S.Length * 8 : 0) +
                       5 + (m_T != null ? m_T.Length * 8 : 0) +
                       34 + 12;

        // The size allows eight output units per character of S and T, plus fixed framing;
        // children reserve their own space. Example: sTag of 10 characters, S of 3 and T null
        // gives 5+10+5+24+5+0+34+12 = 95.
        sbXml.EnsureFreeSize((uint)nBufSize);

        // write: "<" Tag [" xsi:type=&quot;IDS-COMMON-ELEMENT-REF-CONDITIONAL&quot;"]:
        sbXml.Append('<');
        sbXml.Append(sTag);
        // xsi:type is written only when the caller expected a different type name.
        if (sType != "IDS-COMMON-ELEMENT-REF-CONDITIONAL")
        {
          sbXml.Append(" xsi:type=\"IDS-COMMON-ELEMENT-REF-CONDITIONAL\"");
        }

        // A null attribute is left out, but an empty string is still written as S="".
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

        // write: ">\x0D\x0A":
        sbXml.Append('>', (char)0x0D, (char)0x0A);

        // The parser looks for IDS-COMMON-ELEMENT-REF before VARIATION-POINT, so this writing
        // order must match it.
        if (m_IDS_COMMON_ELEMENT_REF != null)
        { m_IDS_COMMON_ELEMENT_REF.ToXml(sbXml, "IDS-COMMON-ELEMENT-REF", "IDS-COMMON-ELEMENT-REF-CONDITIONALIDS-COMMON-ELEMENT-REF");
        }
        if (m_VARIATION_POINT != null)
        { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        }
        // write: "</" Tag ">":
        sbXml.AppendCloseTag(sTag);
      }
#pragma warning restore 168
#pragma warning restore 219

    /// TOC_CATEGORY=Xml
      public static IDS_COMMON_ELEMENT_REF_CONDITIONAL FromXml(string sXml)
      {
        ValreRex.Xml.Helper.ASCert.IsTrue(OOPUrsprung.td_);
        // bScanEndTag is not needed here because nothing follows the top-level element.
        using (XmlScanner s = new XmlScanner(sXml, "IDS-COMMON-ELEMENT-REF-CONDITIONAL", false))
        {
          bool bScanEndTag;
          return __FromXml(s, out bScanEndTag);
        }
      }

#pragma warning disable 168
#pragma warning disable 219
      /// <summary>
      /// Expects the scanner to sit just past the opening tag name. bScanEndTag reports whether a
      /// separate close tag follows, and callers check for that close tag only when it is true.
      /// </summary>
      internal unsafe static IDS_COMMON_ELEMENT_REF_CONDITIONAL __FromXml(XmlScanner s, out bool bScanEndTag)
      {
        IDS_COMMON_ELEMENT_REF_CONDITIONAL _ = new IDS_COMMON_ELEMENT_REF_CONDITIONAL();
        bool __S = false;
        bool __T = false;

        // Each pass moves to the next token and tries S, then T. unTag is set before each try so
        // that errors name that attribute. A repeated attribute throws DOUBLETTE_TERMINAL, and
        // anything other than ">" or "/>" goes to HandleScanErrorTag.
        while (true)
        {
          s.ScanTag();
          // Makes two characters readable, so that the two-character prefix read below stays
          // inside the buffer.
          s.EnsureTerminalSymbols(2);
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
                if (*(s.zsXml + s.nCurPos) == 62 || ((*(s.zsXml + s.nCurPos) == 47) && (*(s.zsXml + s.nCurPos + 1) == 62)))   // >     or    />
                { break;
                }
                s.HandleScanErrorTag();
              }
            }
        }
        // Cleared so that later errors are not reported against an attribute.
        s.unTag = null;


        //  Have we already scanned "/>" at tag "IDS-COMMON-ELEMENT-REF-CONDITIONAL"?
        bScanEndTag = true;
        // A plain ">" means content follows. Otherwise ScanEndTag deals with the rest of the tag
        // and reports whether content follows.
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
          s.ScanTag();

          // Pushes the child's name for the duration of the attempt. It is popped at 185 whether
          // or not the child matched, which keeps the stack balanced when the child is absent.
          s.nDepth++;
          s.zaszClassTag[s.nDepth] = "IDS-COMMON-ELEMENT-REF";
          s.EnsureTerminalSymbols(24);
          // On a mismatch the field stays null and scanning goes on to the next optional child.
          if (*(s.zsXml + s.nCurPos) == 60 && *(s.zsXml + s.nCurPos + 1) == 73 && (((*(long*)(s.zsXml + s.nCurPos + 1) - 12666730438721609L) | (*(long*)(s.zsXml + s.nCurPos + 5) - 21673903924379715L) | (*(long*)(s.zsXml + s.nCurPos + 9) - 19421966671675471L) | (*(long*)(s.zsXml + s.nCurPos + 13) - 19422104110039116L) | (*(long*)(s.zsXml + s.nCurPos + 17) - 23081141369307214L) | (*(uint*)(s.zsXml + s.nCurPos + 21) - 4587589)) == 0L) && s.EnsureNTerminalSymbols(23))  // <IDS-COMMON-ELEMENT-REF
          {
            // 23 is the "<" plus the 22 characters of the name.
            s.nCurPos += 23;
            bool __IDS_COMMON_ELEMENT_REF;
            _.m_IDS_COMMON_ELEMENT_REF = IDS_COMMON_ELEMENT_REF_CONDITIONALIDS_COMMON_ELEMENT_REF.__FromXml(s, out __IDS_COMMON_ELEMENT_REF);
            // Looks for the child's close tag only when the child said one follows.
            if (__IDS_COMMON_ELEMENT_REF)
            {
              s.EnsureTerminalSymbols(25);
              // The close tag is required at this point, so a mismatch is passed to
              // HandleMandatoryTerminal.
              if (((*(uint*)(s.zsXml + s.nCurPos) - 3080252) | (*(long*)(s.zsXml + s.nCurPos + 2) - 12666730438721609L) | (*(long*)(s.zsXml + s.nCurPos + 6) - 21673903924379715L) | (*(long*)(s.zsXml + s.nCurPos + 10) - 19421966671675471L) | (*(long*)(s.zsXml + s.nCurPos + 14) - 19422104110039116L) | (*(long*)(s.zsXml + s.nCurPos + 18) - 23081141369307214L) | (*(uint*)(s.zsXml + s.nCurPos + 22) - 4587589)) != 0L)  // </IDS-COMMON-ELEMENT-REF
              {
                s.HandleMandatoryTerminal("IDS-COMMON-ELEMENT-REF");
              }

              // 24 is the two characters of "</" plus the 22 characters of the name.
              s.nCurPos += 24;
              if (*(s.zsXml + s.nCurPos) == 62)   // ">"
              {
                s.nCurPos++;
              }
              else
              {
                s.SkipEndTag();
              }
            }
          }
          s.nDepth--;

          s.ScanTag();

          s.nDepth++;
          s.zaszClassTag[s.nDepth] = "VARIATION-POINT";
          s.EnsureTerminalSymbols(17);
          if (*(s.zsXml + s.nCurPos) == 60 && *(s.zsXml + s.nCurPos + 1) == 86 && (((*(long*)(s.zsXml + s.nCurPos + 1) - 20548025491456086L) | (*(long*)(s.zsXml + s.nCurPos + 5) - 22236836698259521L) | (*(long*)(s.zsXml + s.nCurPos + 9) - 22236866760474702L) | (*(uint*)(s.zsXml + s.nCurPos + 13) - 5111881) | (*(s.zsXml + s.nCurPos + 15) - 84)) == 0L) && s.EnsureNTerminalSymbols(16))  // <VARIATION-POINT
          {
            s.nCurPos += 16;
            bool __VARIATION_POINT;
            _.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.__FromXml(s, out __VARIATION_POINT);
            if (__VARIATION_POINT)
            {
              s.EnsureTerminalSymbols(18);
              if (((*(uint*)(s.zsXml + s.nCurPos) - 3080252) | (*(long*)(s.zsXml + s.nCurPos + 2) - 20548025491456086L) | (*(long*)(s.zsXml + s.nCurPos + 6) - 22236836698259521L) | (*(long*)(s.zsXml + s.nCurPos + 10) - 22236866760474702L) | (*(uint*)(s.zsXml + s.nCurPos + 14) - 5111881) | (*(s.zsXml + s.nCurPos + 16) - 84)) != 0L)  // </VARIATION-POINT
              {
                s.HandleMandatoryTerminal("VARIATION-POINT");
              }

              // 17 is the "</" plus the 15 characters of VARIATION-POINT.
              s.nCurPos += 17;
              if (*(s.zsXml + s.nCurPos) == 62)   // ">"
              {
                s.nCurPos++;
              }
              else
              {
                s.SkipEndTag();
              }
            }
          }
          s.nDepth--;

          // Reads the token after the children, which the caller then checks as this element's
          // close tag.
          s.ScanTag();                          // scan <ID...SUBTYPE>
        }
        else
        {
          // In the self-closed case no children are looked for, and both fields stay null.
          s.ScanTag();                          // scan <ID...SUBTYPE>
        }
        return _;
      }
#pragma warning restore 168
#pragma warning restore 219
    }  // class IDS_COMMON_ELEMENT_REF_CONDITIONAL
}
