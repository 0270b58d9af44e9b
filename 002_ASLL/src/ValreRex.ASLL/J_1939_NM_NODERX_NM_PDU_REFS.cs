using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_NM_NODERX_NM_PDU_REFS;
namespace ValreRex.ASLL
{
  using System;
  using System.Collections.Generic;
  using System.Xml.Serialization;
  using System.ServiceModel;
  using ValreRex.Xml.Helper;

  // /<summary>
  // /artop/ARRefBase.arxml/ARObject/J-1939-NM-NODE/RX-NM-PDU-REFS
  // /</summary>
  public partial class J_1939_NM_NODERX_NM_PDU_REFS
  {
    // RX-NM-PDU-REF
    protected List<J_1939_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF> m_RX_NM_PDU_REF;
    public List<J_1939_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF> RX_NM_PDU_REF
    {
      get { return m_RX_NM_PDU_REF; }
      set { m_RX_NM_PDU_REF = value; }
    }

    #region Serialization
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
#if LOOP_DETECTION
      Thread.X_oop.e();
#endif
      ToXml2(sbXml, sTag);
      sbXml.Append("\r\n");
    }

    internal void ToXml2(XmlStreamWriter sbXml, string sTag)
    {
      int iLength = 5 + sTag.Length;
      sbXml.Ensure((UInt32)iLength);

      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append(">\r\n");

      if (m_RX_NM_PDU_REF != null)
      {
        foreach (J_1939_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF Ea2 in m_RX_NM_PDU_REF)
        {
          if (Ea2 != null)
          {
            Ea2.ToXml(sbXml, "RX-NM-PDU-REF", "J-1939-NM-NODERX-NM-PDU-REFSRX-NM-PDU-REF");
          }
        }
      }

      sbXml.End(sTag);
    }

    public static J_1939_NM_NODERX_NM_PDU_REFS FromXml(string sXml)
    {
#if LOOP_DETECTION
      Thread.X_oop.e();
#endif
      using (XmlScanner s = new XmlScanner(sXml, "RX-NM-PDU-REFS", false))
      {
        Boolean bScanEndTag;
        return J_1939_NM_NODERX_NM_PDU_REFS.FromXml2(s, out bScanEndTag);
      }
    }

    internal static unsafe J_1939_NM_NODERX_NM_PDU_REFS FromXml2(XmlScanner s, out Boolean bScanEndTag)
    {
      J_1939_NM_NODERX_NM_PDU_REFS thiz = new J_1939_NM_NODERX_NM_PDU_REFS();
      bScanEndTag = true;

      if (s.Buffer[s.Index] == 62)
      {
        s.Index++;
      }
      else
      {
        bScanEndTag = s.ScanToEndTag();
      }


      if (bScanEndTag)
      {
        s.ElementPointer++;
        s.ElementStack[s.ElementPointer] = "RX-NM-PDU-REF";

        while (true)
        {
          s.ConsumeWhitespace();
          s.Ensure(15);


          if ((s.Buffer[s.Index] == 60) && (s.Buffer[s.Index + 1] == 82) && (((*(Int64*)((Byte*)s.Buffer + ((s.Index + 1) << 1)) - 21955241462726738) | (*(Int64*)((Byte*)s.Buffer + ((s.Index + 5) << 1)) - 19140642016657485) | (*(Int64*)((Byte*)s.Buffer + ((s.Index + 9) << 1)) - 19422125583302741) | (s.Buffer[s.Index + 13] - 70)) == 0) && s.Remaining(14))
          {
            s.Index += 14;
            if (thiz.m_RX_NM_PDU_REF == null)
            {
                thiz.m_RX_NM_PDU_REF = new List<J_1939_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF>();
            }

            Boolean bScanEndTag3;
            thiz.m_RX_NM_PDU_REF.Add(J_1939_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF.FromXml2(s, out bScanEndTag3));
            if (bScanEndTag3)
            {
              s.Ensure(16);

              if (((((*(UInt32*)((Byte*)s.Buffer + ((s.Index) << 1))) - 3080252) | (*(Int64*)((Byte*)s.Buffer + ((s.Index + 2) << 1)) - 21955241462726738) | (*(Int64*)((Byte*)s.Buffer + ((s.Index + 6) << 1)) - 19140642016657485) | (*(Int64*)((Byte*)s.Buffer + ((s.Index + 10) << 1)) - 19422125583302741) | (s.Buffer[s.Index + 14] - 70)) != 0))
              {
                s.ScanEndTagMismatch("RX-NM-PDU-REF");
              }
              s.Index += 15;

              if (s.Buffer[s.Index] == 62)
              {
                s.Index++;
              }
              else
              {
                s.ScanToEndTag();
              }
            }
            continue;
          }

          break;
        }

        if (thiz.m_RX_NM_PDU_REF != null)
        {
            thiz.m_RX_NM_PDU_REF.TrimExcess();
        }
        s.ElementPointer--;

        s.ConsumeWhitespace(); //Element content.
      }
      else
      {
        s.ConsumeWhitespace(); //Not even one element
      }

      return thiz;
    }
    #endregion //Serialization
  }
}
