using XmlByteScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SERVICE_ACCESSED_ELEMENT_SETSType;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
   /**
    * This element represents a link to all service accessed elements of different services.
    */
   public class SW_SERVICE_ACCESSED_ELEMENT_SETSType
   {
      protected String m_S;                                           // Optional.
      protected String m_SI;                                          // Optional.
      protected String m_T;                                           // Optional.
      protected String m_VIEW;                                        // Optional.

      protected List<SW_SERVICE_ACCESSED_ELEMENT_SETType> m_SW_SERVICE_ACCESSED_ELEMENT_SET;

      // Attribute access methods :
      public String S
      {
         get { return m_S; }
         set { m_S = value; }
      }
      public String SI
      {
         get { return m_SI; }
         set { m_SI = value; }
      }
      public String T
      {
         get { return m_T; }
         set { m_T = value; }
      }
      public String VIEW
      {
         get { return m_VIEW; }
         set { m_VIEW = value; }
      }

      // Element access methods :
      public List<SW_SERVICE_ACCESSED_ELEMENT_SETType> SW_SERVICE_ACCESSED_ELEMENT_SET
      {
         get { return m_SW_SERVICE_ACCESSED_ELEMENT_SET; }
         set { m_SW_SERVICE_ACCESSED_ELEMENT_SET = value; }
      }

      // Serialize to Xml :
      public void ToXml(XmlStreamWriter sbXml, String sTag)
      {
         WriteXmlElement(sbXml, sTag);
         sbXml.Append('\r'); sbXml.Append('\n');
      }

      internal void WriteXmlElement(XmlStreamWriter sbXml, String sTag)
      {
         sbXml.AppendLength(5U + (UInt32)sTag.Length + 
            5U /* S=""*/ + (m_S != null ? (UInt32)m_S.Length * 8U : 0U) + 
            6U /* SI=""*/ + (m_SI != null ? (UInt32)m_SI.Length * 8U : 0U) + 
            5U /* T=""*/ + (m_T != null ? (UInt32)m_T.Length * 8U : 0U) + 
            8U /* VIEW=""*/ + (m_VIEW != null ? (UInt32)m_VIEW.Length * 8U : 0U));
         sbXml.Append('<'); sbXml.Append(sTag);             // Tag
         if (m_S != null)
         {
            sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"');
         }
         if (m_SI != null)
         {
            sbXml.Append(" SI=\""); sbXml.AppendEscaped(m_SI); sbXml.Append('"');
         }
         if (m_T != null)
         {
            sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"');
         }
         if (m_VIEW != null)
         {
            sbXml.Append(" VIEW=\""); sbXml.AppendEscaped(m_VIEW); sbXml.Append('"');
         }
         sbXml.Append('>'); sbXml.Append('\r'); sbXml.Append('\n'); // TagStart

         // List elements.
         if (m_SW_SERVICE_ACCESSED_ELEMENT_SET != null)
         {
            foreach (SW_SERVICE_ACCESSED_ELEMENT_SETType item in m_SW_SERVICE_ACCESSED_ELEMENT_SET)
               if( item != null) item.ToXml(sbXml, "SW-SERVICE-ACCESSED-ELEMENT-SET");
         }

         sbXml.AppendEndTag(sTag);
      }

      // Deserialize from Xml :
      public static SW_SERVICE_ACCESSED_ELEMENT_SETSType FromXml(String sXml)
      {
         using (XmlByteScanner xs = new XmlByteScanner(sXml, "SW-SERVICE-ACCESSED-ELEMENT-SETSType", false))
         {
            Boolean bNotUsed;
            return FromXml(xs, out bNotUsed);
         }
      }
      internal static unsafe SW_SERVICE_ACCESSED_ELEMENT_SETSType FromXml(XmlByteScanner xs, out Boolean bScanEndTag)
      {
         SW_SERVICE_ACCESSED_ELEMENT_SETSType obj = new SW_SERVICE_ACCESSED_ELEMENT_SETSType();

         Int32 i32ElementFlags = 0;

         // Attributes (if any) :
         while (true)
         {
            xs.SkipSpaces();
            xs.RequireBytes(5U);

            xs.ScanInfo = "S";
            if (((*(UInt32*)(xs.Pb + xs.Li))) == 3997779 /* S= */ )
            {
               xs.Li += 2U;
               if ((i32ElementFlags & 1) != 0) throw new XmlScanException(Error.DupAttribute, "S", xs.BLC);
               obj.m_S = xs.ScanAttributeText();
               i32ElementFlags |= 1;
            }
            else
            {
               xs.ScanInfo = "SI";
               if ((((*(UInt32*)(xs.Pb + xs.Li))) == 4784211 /* S,I */ ) &&  // S, I, =
                  ((*(UInt16*)(xs.Pb + xs.Li + 2U))) == 61
               )
               {
                  xs.Li += 3U;
                  if ((i32ElementFlags & 2) != 0) throw new XmlScanException(Error.DupAttribute, "SI", xs.BLC);
                  obj.m_SI = xs.ScanAttributeText();
                  i32ElementFlags |= 2;
               }
               else
               {
                  xs.ScanInfo = "T";
                  if (((*(UInt32*)(xs.Pb + xs.Li))) == 3997780 /* T= */ )
                  {
                     xs.Li += 2U;
                     if ((i32ElementFlags & 4) != 0) throw new XmlScanException(Error.DupAttribute, "T", xs.BLC);
                     obj.m_T = xs.ScanAttributeText();
                     i32ElementFlags |= 4;
                  }
                  else
                  {
                     xs.ScanInfo = "VIEW";
                     if ((((*(UInt16*)(xs.Pb + xs.Li))) == 86) &&  // V
                        ((((*(UInt64*)(xs.Pb + xs.Li))) - 24488619331354710 /* V,I,E,W*/ ) | 
                        ((UInt64)((*(UInt16*)(xs.Pb + xs.Li + 4U))) - 61 /* = */ )) == 0
                     )
                     {
                        xs.Li += 5U;
                        if ((i32ElementFlags & 8) != 0) throw new XmlScanException(Error.DupAttribute, "VIEW", xs.BLC);
                        obj.m_VIEW = xs.ScanAttributeText();
                        i32ElementFlags |= 8;
                     }
                     else if ((*(UInt16*)(xs.Pb + xs.Li)) == 62 // >, end of the start tag
                        || 
                        ((((*(UInt16*)(xs.Pb + xs.Li))) == 47) && // /
                        (*(UInt16*)(xs.Pb + xs.Li + 1U)) == 62)    // >, it was an empty element
                     ) 
                        break;
                     else xs.ExceptionInTags();
                  }
               }
            }
         }
         xs.ScanInfo = null;

         bScanEndTag = true;
         if ((*(UInt16*)(xs.Pb + xs.Li)) == 62) xs.Li++;
         else { bScanEndTag = xs.ScanEndTag(); }

         if (bScanEndTag)
         {
            ++xs.LvCurStk; xs.NmStack[xs.LvCurStk] = "SW-SERVICE-ACCESSED-ELEMENT-SET";
            while(true)
            {
               xs.SkipSpaces();
               xs.RequireBytes(33U);
               if(
                  ((*(UInt16*)(xs.Pb + xs.Li)) == 60) &&  // <
                  ((*(UInt16*)(xs.Pb + xs.Li + 1U)) == 83) &&  // S
                  ((((*(UInt64*)(xs.Pb + xs.Li + 1U))) - 23362616346214483 /* S,W,-,S*/ ) |
                  (((*(UInt64*)(xs.Pb + xs.Li + 5U))) - 20548042672439365 /* E,R,V,I*/ ) |
                  (((*(UInt64*)(xs.Pb + xs.Li + 9U))) - 18296066764243011 /* C,E,-,A*/ ) |
                  (((*(UInt64*)(xs.Pb + xs.Li + 13U))) - 23362719424118851 /* C,C,E,S*/ ) |
                  (((*(UInt64*)(xs.Pb + xs.Li + 17U))) - 12666666014277715 /* S,E,D,-*/ ) |
                  (((*(UInt64*)(xs.Pb + xs.Li + 21U))) - 21673869564444741 /* E,L,E,M*/ ) |
                  (((*(UInt64*)(xs.Pb + xs.Li + 25U))) - 12666734734344261 /* E,N,T,-*/ ) |
                  (((UInt64)((*(UInt32*)(xs.Pb + xs.Li + 29U))) - 4522067 /* S,E*/ )) |
                  ((UInt64)((*(UInt16*)(xs.Pb + xs.Li + 31U))) - 84 /* T*/ )) == 0 &&
                  xs.CheckBytes(32U)
               )
               {
                  xs.Li += 32U;
                  if (obj.m_SW_SERVICE_ACCESSED_ELEMENT_SET == null) obj.m_SW_SERVICE_ACCESSED_ELEMENT_SET = new List<SW_SERVICE_ACCESSED_ELEMENT_SETType>();

                  Boolean bsad;
                  obj.m_SW_SERVICE_ACCESSED_ELEMENT_SET.Add(SW_SERVICE_ACCESSED_ELEMENT_SETType.FromXml(xs, out bsad));
                  if(bsad)
                  {
                     xs.RequireBytes(34U);
                     if( ((((UInt64)(*(UInt32*)(xs.Pb + xs.Li))) - 3080252 /* <,/ */ ) |
                        (((*(UInt64*)(xs.Pb + xs.Li + 2U))) - 23362616346214483 /* S,W,-,S*/ ) |
                        (((*(UInt64*)(xs.Pb + xs.Li + 6U))) - 20548042672439365 /* E,R,V,I*/ ) |
                        (((*(UInt64*)(xs.Pb + xs.Li + 10U))) - 18296066764243011 /* C,E,-,A*/ ) |
                        (((*(UInt64*)(xs.Pb + xs.Li + 14U))) - 23362719424118851 /* C,C,E,S*/ ) |
                        (((*(UInt64*)(xs.Pb + xs.Li + 18U))) - 12666666014277715 /* S,E,D,-*/ ) |
                        (((*(UInt64*)(xs.Pb + xs.Li + 22U))) - 21673869564444741 /* E,L,E,M*/ ) |
                        (((*(UInt64*)(xs.Pb + xs.Li + 26U))) - 12666734734344261 /* E,N,T,-*/ ) |
                        (((UInt64)((*(UInt32*)(xs.Pb + xs.Li + 30U))) - 4522067 /* S,E*/ )) |
                        (((UInt64)((*(UInt16*)(xs.Pb + xs.Li + 32U))) - 84 /* T*/ ))) != 0
                     ) xs.ThrowUnexpectedEndTag("SW-SERVICE-ACCESSED-ELEMENT-SET");
                     xs.Li += 33U;
                     if ((*(UInt16*)(xs.Pb + xs.Li)) == 62) xs.Li++;
                     else { xs.GetEndTag(); }
                  }
               } // SW-SERVICE-ACCESSED-ELEMENT-SET
               else break;
            }

            if (obj.m_SW_SERVICE_ACCESSED_ELEMENT_SET != null) obj.m_SW_SERVICE_ACCESSED_ELEMENT_SET.TrimExcess();

            --xs.LvCurStk; xs.SkipSpaces();
         }
         else  xs.SkipSpaces();
         return obj;
      }
   }
}
