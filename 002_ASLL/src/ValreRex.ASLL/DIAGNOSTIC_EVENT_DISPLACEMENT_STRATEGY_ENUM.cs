using ARScanner2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM : ARObjectBase
   {
      protected DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM__SIMPLE m_Value;
      public DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM__SIMPLE Value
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
      #region ToXml member
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();
         #if DEBUG
         SourceCodeLineBuilder++;
         #endif
         ToXml_simple(sbXml, sTag, sType);
         #if DEBUG
         SourceCodeLineBuilder++;
         #endif
         sbXml.Write('\r', '\n');
      } // end function ToXml

      internal  void ToXml_simple(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // estimate length of the output string
         int iEstimatedSize = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length*8 : 0)
            + 5 + ((m_T != null) ? m_T.Length*8 : 0)
            + 43 + 4*3;

         sbXml.GrowBy(unchecked((uint)iEstimatedSize));
          #if DEBUG
         SourceCodeLineBuilder++;
         #endif
         sbXml.Write('<');
         sbXml.Write(sTag);
         if (sType != "DIAGNOSTIC-EVENT-DISPLACEMENT-STRATEGY-ENUM")
         {
            sbXml.Write(" xsi:type=\"DIAGNOSTIC-EVENT-DISPLACEMENT-STRATEGY-ENUM\"");
         }
         if (m_S != null)
         {
            sbXml.Write(" S=\"");
               sbXml.WriteAttributeText__AR_imp_Token(m_S);
            sbXml.Write('\"');
         }
         if (m_T != null)
         {
            sbXml.Write(" T=\"");
               sbXml.WriteAttributeText__AR_imp_Token(m_T);
            sbXml.Write('\"');
         }
         sbXml.Write('>');
         if (unchecked((int)m_Value) < 3)
         {
            #if DEBUG
            sbXml.SourceCodeLine = SourceCodeLineBuilder;
            #endif
            sbXml.WriteASCII(Strings.ARStrings.pDIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM__SIMPLE[unchecked((int)m_Value)]);
         }
         sbXml.WriteEndTag(sTag);
      } // end function ToXml_simple


      #endregion // ToXml member

      #region FromXml member
      public static DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM FromXml(string sXml)
      {
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();
         #if DEBUG
         SourceCodeLineBuilder++;
         #endif
         {
            using(ARScanner2 scanner = new ARScanner2(sXml, "DIAGNOSTIC-EVENT-DISPLACEMENT-STRATEGY-ENUM", false))
            {
               bool dummy;
               return FromXmlInternalScanner(scanner, out dummy);
            }
         }
      }
      #region internal function FromXmlInternalScanner
       internal unsafe static DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM FromXmlInternalScanner(ARScanner2 scanner, out bool bScanEndTag)
      {
         // create a new object.
         DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM ARObject = new DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM();


         bool bFoundS = false;
         bool bFoundT = false;
         while (true)
         {
            scanner.ScanBlank();
            #if DEBUG
            scanner.SourceCodeLine = SourceCodeLineBuilder;
            #endif
            scanner.EnsureBytesCanBeRead(2);
            scanner.sCurrentTag = "S";
            if (*(UInt32*)((byte*)scanner.pData + 2*scanner.Index) == 'S' + ('='<<16))
            {
               scanner.Index += 2;
               if (bFoundS)
               {
                  throw new XmlScanException(Error.TagMayExistOnlyOnce, "S", scanner.SourceCodeLine);
               }
               ARObject.m_S = scanner.ScanQuotedAttributeValue_Token_AsString();
               bFoundS = true;
            }
            else
            {
               scanner.sCurrentTag = "T";
               if (*(UInt32*)((byte*)scanner.pData + 2*scanner.Index) == 'T' + ('='<<16))
               {
                  scanner.Index += 2;
                  if (bFoundT)
                  {
                     throw new XmlScanException(Error.TagMayExistOnlyOnce, "T", scanner.SourceCodeLine);
                  }
                  ARObject.m_T = scanner.ScanQuotedAttributeValue_Token_AsString();
                  bFoundT = true;
               }
               else
               {
                  if (*((char*)scanner.pData+scanner.Index) == '>' 
                     || *((char*)scanner.pData+scanner.Index) == '/' && *((char*)scanner.pData+(scanner.Index+1)) == '>')
                  {
                     break;
                  }
                  scanner.AssertEQD__Xml_imp_ScanUnknownAttribute();
               }
            }
         } // end while(true) -> loop to read all attributes.

         // we are not inside an attribute now.
         scanner.sCurrentTag = null;

         #if DEBUG
         scanner.SourceCodeLine = SourceCodeLineBuilder;
         #endif
         bScanEndTag = true; // default value indicating that the tag itself 
                             // delivered the value
         if (*((char*)scanner.pData + scanner.Index) == '>')
         {
            scanner.Index ++;
         }
         else
         {
            bScanEndTag = scanner.ScanUntilGreater(); // returning false if directly 
                                              // ended with />
         }

         if (bScanEndTag)
         {
             #if DEBUG
             scanner.SourceCodeLine = SourceCodeLineBuilder;
             #endif
            scanner.ScanBlank();
            ARObject.m_Value = (DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM__SIMPLE)scanner.ScanTokenUntilLess(Strings.ARStrings.pDIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM__SIMPLE);
            #if DEBUG
            scanner.SourceCodeLine = SourceCodeLineBuilder;
            #endif
            scanner.ScanBlank();
         }
         else
         {
            #if DEBUG
            scanner.SourceCodeLine = SourceCodeLineBuilder;
            #endif
            scanner.ScanBlank();
         }

         return ARObject;
      } // end function FromXmlInternalScanner
      #endregion
      #endregion // FromXml

      #region constructor
      public DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM()
      : base()
      {
      }
      #endregion
   } // end class DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM

} // end namespace ValreRex.ASLL
