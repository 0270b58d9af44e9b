using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF;
namespace ValreRex.ASLL
{
  using System;
  using System.Xml.Serialization;
  using System.ServiceModel;
  using ValreRex.Xml.Helper;

  // /<summary>
  // /artop/ARRefBase.arxml/ARObject/J-1939-NM-NODE/RX-NM-PDU-REFS/RX-NM-PDU-REF/J-1939-NM-NODERX-NM-PDU-REFSRX-NM-PDU-REF
  // /</summary>
  #pragma warning disable 618
  public class J_1939_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF : ARRefBase
  {
    // The M attribute DEST
    protected NM_PDU__SUBTYPES_ENUM m_DEST;
    public NM_PDU__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    // The M content Value
    protected string m_Value;
    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }

    #region Serialization
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
#if LOOP_DETECTION
      Thread.X_oop.e();
#endif
      ToXml2(sbXml, sTag, sType);
      sbXml.Append("\r\n");
    }

    internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
    {
      int iLength = 5 + sTag.Length + 8 + 6 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 41 + 12;
      #pragma warning restore 618
      sbXml.Ensure((UInt32)iLength);

      sbXml.Append('<');
      sbXml.Append(sTag);
      if (sType != "J-1939-NM-NODERX-NM-PDU-REFSRX-NM-PDU-REF")
      {
        sbXml.Append(" xsi:type=\"J-1939-NM-NODERX-NM-PDU-REFSRX-NM-PDU-REF\"");
      }

      #region attributes

      sbXml.Append(" DEST=\"");
      if (m_DEST < (NM_PDU__SUBTYPES_ENUM)1)
      {
        sbXml.Append(NM_PDU__SUBTYPES_ENUM_Names.SaNM_PDU__SUBTYPES_ENUM_Names[(Int32)m_DEST]);
      }
      sbXml.Append('"');

      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.Append(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.Append(m_T);
        sbXml.Append('"');
      }
      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.Append(m_BASE);
        sbXml.Append('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.Append(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.Append(m_INDEX);
        sbXml.Append('"');
      }

      #endregion attributes

      sbXml.Append('>');

      if (m_Value != null)
      {
        sbXml.Append(m_Value);
      }

      sbXml.End(sTag);
    }

    public static J_1939_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF FromXml(string sXml)
    {
#if LOOP_DETECTION
      Thread.X_oop.e();
#endif
      using (XmlScanner s = new XmlScanner(sXml, "RX-NM-PDU-REF", false))
      {
        Boolean bScanEndTag;
        return J_1939_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF.FromXml2(s, out bScanEndTag);
      }
    }

    internal static unsafe J_1939_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF FromXml2(XmlScanner s, out Boolean bScanEndTag)
    {
      J_1939_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF thiz = new J_1939_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF();
      #region member variables

      Boolean bDEST = false;
      Boolean bSset = false;
      Boolean bTset = false;
      Boolean bBASEset = false;
      Boolean bBLUEPRINT_VALUEset = false;
      Boolean bINDEXset = false;

      #endregion member variables


      while (true)
      {
        s.ConsumeWhitespace();
        s.Ensure(16);

        s.Compare = "DEST";
        if ((s.Buffer[s.Index + 1] == 69) && (((*(Int64*)((Byte*)s.Buffer + ((s.Index) << 1)) - 23644254530502724) | (s.Buffer[s.Index + 4] - 61)) == 0))
        {
          s.Index += 5;
          if (bDEST)
          {
            throw new XmlScanException(Error.MultipleAttributes, "DEST", s.Line);
          }

          thiz.m_DEST = (NM_PDU__SUBTYPES_ENUM)s.ScanEnum(NM_PDU__SUBTYPES_ENUM_Names.SaNM_PDU__SUBTYPES_ENUM_Names);
          bDEST = true;
          continue;
        }

        s.Compare = "S";
        if ((*(UInt32*)((Byte*)s.Buffer + ((s.Index) << 1))) == 3997779)
        {
          s.Index += 2;
          if (bSset)
          {
            throw new XmlScanException(Error.MultipleAttributes, "S", s.Line);
          }

          thiz.m_S = s.ScanString();
          bSset = true;
          continue;
        }

        s.Compare = "T";
        if ((*(UInt32*)((Byte*)s.Buffer + ((s.Index) << 1))) == 3997780)
        {
          s.Index += 2;
          if (bTset)
          {
            throw new XmlScanException(Error.MultipleAttributes, "T", s.Line);
          }

          thiz.m_T = s.ScanString();
          bTset = true;
          continue;
        }

        s.Compare = "BASE";
        if ((s.Buffer[s.Index + 1] == 65) && (((*(Int64*)((Byte*)s.Buffer + ((s.Index) << 1)) - 19422129879580738) | (s.Buffer[s.Index + 4] - 61)) == 0))
        {
          s.Index += 5;
          if (bBASEset)
          {
            throw new XmlScanException(Error.MultipleAttributes, "BASE", s.Line);
          }

          thiz.m_BASE = s.ScanString();
          bBASEset = true;
          continue;
        }

        s.Compare = "BLUEPRINT-VALUE";
        if ((s.Buffer[s.Index + 1] == 76) && (((*(Int64*)((Byte*)s.Buffer + ((s.Index) << 1)) - 19422138470236226) | (*(Int64*)((Byte*)s.Buffer + ((s.Index + 4) << 1)) - 21955361721417808) | (*(Int64*)((Byte*)s.Buffer + ((s.Index + 8) << 1)) - 18296242856329300) | (*(Int64*)((Byte*)s.Buffer + ((s.Index + 12) << 1)) - 17170269937664076)) == 0))
        {
          s.Index += 16;
          if (bBLUEPRINT_VALUEset)
          {
            throw new XmlScanException(Error.MultipleAttributes, "BLUEPRINT-VALUE", s.Line);
          }

          thiz.m_BLUEPRINT_VALUE = s.ScanString();
          bBLUEPRINT_VALUEset = true;
          continue;
        }

        s.Compare = "INDEX";
        if ((s.Buffer[s.Index + 1] == 78) && (((*(Int64*)((Byte*)s.Buffer + ((s.Index) << 1)) - 19422065455923273) | (*((UInt32*)((Byte*)s.Buffer + ((s.Index + 4) << 1))) - 3997784)) == 0))
        {
          s.Index += 6;
          if (bINDEXset)
          {
            throw new XmlScanException(Error.MultipleAttributes, "INDEX", s.Line);
          }

          thiz.m_INDEX = s.ScanString();
          bINDEXset = true;
          continue;
        }

        if ((s.Buffer[s.Index] == 62) || ((s.Buffer[s.Index] == 47) && (s.Buffer[s.Index + 1] == 62)))
        {
          break;
        }

        s.ScanUnknownAttribute();
      }

      s.Compare = null;

      if (!bDEST)
      {
        throw new XmlScanException(Error.MissingAttribute, "J-1939-NM-NODERX-NM-PDU-REFSRX-NM-PDU-REF", s.Line);
      }

      {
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
          String S2 = s.ScanContent();
          thiz.m_Value = S2 + s.ScanToEndTag2();
          s.ConsumeWhitespace();
        }
        else
        {
          s.ConsumeWhitespace(); //Content
        }
      }

      return thiz;
    }
    #endregion //Serialization
  }
  #pragma warning restore 618
}
