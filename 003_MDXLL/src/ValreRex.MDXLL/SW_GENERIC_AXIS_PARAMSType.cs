using ValreRex.Xml.Dialects.File_SW_GENERIC_AXIS_PARAMSType;
using System.Collections.Generic;
using Helper = ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
   public class SW_GENERIC_AXIS_PARAMSType
   {
      #region Attributes
      protected string m_S;
      protected string m_SI;
      protected string m_T;
      protected string m_VIEW;
      #endregion
      #region Elements
      protected List<SW_GENERIC_AXIS_PARAMType> m_SW_GENERIC_AXIS_PARAM;
      #endregion
      #region Properties
      public string S { get { return m_S; } set { m_S = value; } }
      public string SI { get { return m_SI; } set { m_SI = value; } }
      public string T { get { return m_T; } set { m_T = value; } }
      public string VIEW { get { return m_VIEW; } set { m_VIEW = value; } }
      public List<SW_GENERIC_AXIS_PARAMType> SW_GENERIC_AXIS_PARAM { get { return m_SW_GENERIC_AXIS_PARAM; } set { m_SW_GENERIC_AXIS_PARAM = value; } }
      #endregion
      #region ToXml()
      public void ToXml(Helper.XmlStreamWriter sbXml, string sTag)
      {
         ModuleGuard.Check();
         ToXmlInternal(sbXml, sTag);
         sbXml.Append('\r', '\n');
      }
      internal void ToXmlInternal(Helper.XmlStreamWriter sbXml, string sTag)
      {
         int iCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length << 3 : 0) + 6 + (m_SI != null ? m_SI.Length << 3 : 0) + 5 + (m_T != null ? m_T.Length << 3 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length << 3 : 0);

         sbXml.Reserve((uint)iCapacity);

         sbXml.Append('<');
         sbXml.Append(sTag);
         if (m_S != null) { sbXml.Append(" S=\"");                                      sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
         if (m_SI != null) { sbXml.Append(" SI=\"");                                    sbXml.AppendEscaped(m_SI); sbXml.Append('"'); }
         if (m_T != null) { sbXml.Append(" T=\"");                                      sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
         if (m_VIEW != null) { sbXml.Append(" VIEW=\"");                                sbXml.AppendEscaped(m_VIEW); sbXml.Append('"'); }
         sbXml.Append('>', '\r', '\n');

         if (m_SW_GENERIC_AXIS_PARAM != null) { foreach (SW_GENERIC_AXIS_PARAMType oItem in m_SW_GENERIC_AXIS_PARAM) { if (oItem != null) { oItem.ToXml(sbXml, "SW-GENERIC-AXIS-PARAM"); } } }

         sbXml.AppendEndTag(sTag);
      }

      #endregion

      public static SW_GENERIC_AXIS_PARAMSType FromXml(string sXml)
      {
         ModuleGuard.Check();
         using (global::Native.XmlStreamScanner oXmlScan = new global::Native.XmlStreamScanner(sXml, "SW-GENERIC-AXIS-PARAMSType", false))
         {
            bool bScanEndTag;
            return FromXmlInternal(oXmlScan, out bScanEndTag);
         }
      }

      #region FromXmlInternal()
      internal unsafe static SW_GENERIC_AXIS_PARAMSType FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
      {
         SW_GENERIC_AXIS_PARAMSType oInst = new SW_GENERIC_AXIS_PARAMSType();
         bool p_S_Read = false;
         bool p_SI_Read = false;
         bool p_T_Read = false;
         bool p_VIEW_Read = false;
         while (true)
         {
            s.SkipWhitespace();
            s.Reserve(5);

            s.CurrentAttribute = "S";
            if (*((uint*)(s.pBuf + s.pos))            == 3997779) { s.pos += 2; if (p_S_Read) { throw new Helper.XmlScanException(Helper.Error.DuplicateAttribute, "S", s.Location); } oInst.m_S = s.ReadAttributeValue(); p_S_Read = true; }
            else
            {
               s.CurrentAttribute = "SI";
               if (*((uint*)(s.pBuf + s.pos))         == 4784211 && *((ushort*)(s.pBuf + s.pos) + 2) == 61) { s.pos += 3; if (p_SI_Read) { throw new Helper.XmlScanException(Helper.Error.DuplicateAttribute, "SI", s.Location); } oInst.m_SI = s.ReadAttributeValue(); p_SI_Read = true; }
               else
               {
                  s.CurrentAttribute = "T";
                  if (*((uint*)(s.pBuf + s.pos))      == 3997780) { s.pos += 2; if (p_T_Read) { throw new Helper.XmlScanException(Helper.Error.DuplicateAttribute, "T", s.Location); } oInst.m_T = s.ReadAttributeValue(); p_T_Read = true; }
                  else
                  {
                     s.CurrentAttribute = "VIEW";
                     if ((*((long*)(s.pBuf + s.pos))    ^ 24488619331354710 |
                          *((ushort*)(s.pBuf + s.pos) + 4) ^ 61) == 0) { s.pos += 5; if (p_VIEW_Read) { throw new Helper.XmlScanException(Helper.Error.DuplicateAttribute, "VIEW", s.Location); } oInst.m_VIEW = s.ReadAttributeValue(); p_VIEW_Read = true; }
                     else
                     {
                        if (*((ushort*)(s.pBuf + s.pos)) == 62 ||  (*((ushort*)(s.pBuf + s.pos)) == 47 && *((ushort*)(s.pBuf + s.pos) + 1) == 62)) { break; }
                        s.SkipAttribute();
                     }
                  }
               }
            }
         }
         s.CurrentAttribute = null;

         bScanEndTag = true;
         if (*((ushort*)(s.pBuf + s.pos)) == 62) { s.pos++; }
         else                                    { bScanEndTag = s.ScanTagClose(); }

         if (bScanEndTag)
         {
            s.Depth++;
            s.ElementStack[s.Depth] = "SW-GENERIC-AXIS-PARAM";

            while (true)
            {
               s.SkipWhitespace();
               s.Reserve(23);
               if (*((ushort*)(s.pBuf + s.pos))                    != 60 ||
                   *((ushort*)(s.pBuf + s.pos) + 1)                != 83 || (
                  (*((long*)(s.pBuf + s.pos + 1))                  ^ 19984916625686611L) |
                  (*((long*)(s.pBuf + s.pos + 5))                  ^ 23081244448129093L) |
                  (*((long*)(s.pBuf + s.pos + 9))                  ^ 18296066764111945L) |
                  (*((long*)(s.pBuf + s.pos + 13))                 ^ 12666730439049304L) |
                  (*((long*)(s.pBuf + s.pos + 17))                 ^ 18296225677770832L) |
                  (*((ushort*)(s.pBuf + s.pos + 21))               ^ 77)) != 0 || !s.IsNameEnd(22))
               {
                  break;
               }
               s.pos += 22;
               if (oInst.m_SW_GENERIC_AXIS_PARAM == null) { oInst.m_SW_GENERIC_AXIS_PARAM = new List<SW_GENERIC_AXIS_PARAMType>(); }
               bool bChildEndTag;
               oInst.m_SW_GENERIC_AXIS_PARAM.Add(SW_GENERIC_AXIS_PARAMType.FromXmlInternal(s, out bChildEndTag));
               if (bChildEndTag)
               {
                  s.Reserve(24);
                  if ((*((uint*)(s.pBuf + s.pos))            ^ 3080252u |
                       *((long*)(s.pBuf + s.pos + 2))        ^ 19984916625686611L |
                       *((long*)(s.pBuf + s.pos + 6))        ^ 23081244448129093L |
                       *((long*)(s.pBuf + s.pos + 10))       ^ 18296066764111945L |
                       *((long*)(s.pBuf + s.pos + 14))       ^ 12666730439049304L |
                       *((long*)(s.pBuf + s.pos + 18))       ^ 18296225677770832L |
                       *((ushort*)(s.pBuf + s.pos + 22))     ^ 77) != 0) { s.ThrowEndTagMismatch("SW-GENERIC-AXIS-PARAM"); }
                  s.pos += 23;
                  if (*((ushort*)(s.pBuf + s.pos)) == 62) { s.pos++; }
                  else                                    { s.SkipToTagEnd(); }
               }
            }
            if (oInst.m_SW_GENERIC_AXIS_PARAM != null) { oInst.m_SW_GENERIC_AXIS_PARAM.TrimExcess(); }
            s.Depth--;

            s.SkipWhitespace();
         }
         else
         {
            // Empty element; no children
            s.SkipWhitespace();
         }
         return (oInst);
      }
      #endregion
   }
}
