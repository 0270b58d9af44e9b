using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RECEIVER_ANNOTATIONDATA_ELEMENT_REF;
using System;
using static ValreRex.Xml.Dialects.File_RECEIVER_ANNOTATIONDATA_ELEMENT_REF.ASLL_ScanHelper;
using String = System.String;
using Enum = System.Enum;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class RECEIVER_ANNOTATIONDATA_ELEMENT_REF : ARRefBase
  {
    protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
    protected String m_Value;

    public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    public String Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }

    public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
    {
#if ASLL_TRACE
      autosar.pretrace();
#endif
      WriteXml(sbXml, sTag, sType);
      sbXml.Append((Char)13);
      sbXml.Append((Char)10);
    }

    internal void WriteXml(XmlStreamWriter sbXml, String sTag, String sType)
    {
      Int32 iXml =
        5 + sTag.Length + 8 + 23 + 5 + (m_S == null ? 0 : m_S.Length * 8)
        + 5 + (m_T == null ? 0 : m_T.Length * 8)
        + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
        + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
        + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
        + 35
        + 12;

      sbXml.Reserve((UInt32)iXml);
      sbXml.Append('<');
      sbXml.Append(sTag);
      if (sType != "RECEIVER-ANNOTATIONDATA-ELEMENT-REF")
      {
        sbXml.Append(" xsi:type=\"RECEIVER-ANNOTATIONDATA-ELEMENT-REF\"");
      }
      sbXml.Append(" DEST=\"");
      if ((Int32)m_DEST < 1)
      {
        sbXml.AppendName(Scan_VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM_array[(Int32)m_DEST]);
      }
      sbXml.Append('"');
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('\"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('\"');
      }
      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('\"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('\"');
      }
      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('\"');
      }
      sbXml.Append('>');
      if (m_Value != null)
      {
        sbXml.AppendEscaped(m_Value);
      }
      sbXml.Append('<');
      sbXml.Append('/');
      sbXml.Append(sTag);
      sbXml.Append('>');
    }

    public static RECEIVER_ANNOTATIONDATA_ELEMENT_REF FromXml(String sXml)
    {
#if ASLL_TRACE
      autosar.pretrace();
#endif
      using (XmlScanHelper X = new XmlScanHelper(sXml, "DATA-ELEMENT-REF", false))
      {
        Boolean bScanEndTag;
        return FromScan(X, out bScanEndTag);
      }
    }

    internal static unsafe RECEIVER_ANNOTATIONDATA_ELEMENT_REF FromScan(XmlScanHelper S, out Boolean bScanEndTag)
    {
      RECEIVER_ANNOTATIONDATA_ELEMENT_REF Obj = new RECEIVER_ANNOTATIONDATA_ELEMENT_REF();
      Boolean bDEST_Set = false;
      Boolean bS_Set = false;
      Boolean bT_Set = false;
      Boolean bBASE_Set = false;
      Boolean bBLUEPRINT_VALUE_Set = false;
      Boolean bINDEX_Set = false;

      while (true)
      {
        S.SkipWhiteSpace();
        S.Reserve(16);
        S.pName = "DEST";
        if (S.m_XmlText[S.iCurrent + 1] == 'E' && (*(Int64*)(S.m_XmlText + S.iCurrent) ^ 0x0054_0053_0045_0044L | (UInt32)(S.m_XmlText[S.iCurrent + 4] ^ '=')) == 0L)
        {
          S.iCurrent += 5;
          if (bDEST_Set)
          {
            throw new XmlScanException(Error.ARMissingDuplicate, "DEST", S.xXmlText);
          }
          Obj.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)S.ScanEnum(Scan_VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM_array);
          bDEST_Set = true;
          continue;
        }
        S.pName = "S";
        if (*(UInt32*)(S.m_XmlText + S.iCurrent) == 0x003D_0053U)
        {
          S.iCurrent += 2;
          if (bS_Set)
          {
            throw new XmlScanException(Error.ARMissingDuplicate, "S", S.xXmlText);
          }
          Obj.m_S = S.ScanString();
          bS_Set = true;
          continue;
        }
        S.pName = "T";
        if (*(UInt32*)(S.m_XmlText + S.iCurrent) == 0x003D_0054U)
        {
          S.iCurrent += 2;
          if (bT_Set)
          {
            throw new XmlScanException(Error.ARMissingDuplicate, "T", S.xXmlText);
          }
          Obj.m_T = S.ScanString();
          bT_Set = true;
          continue;
        }
        S.pName = "BASE";
        if (S.m_XmlText[S.iCurrent + 1] == 'A' && (*(Int64*)(S.m_XmlText + S.iCurrent) ^ 0x0045_0053_0041_0042L | (UInt32)(S.m_XmlText[S.iCurrent + 4] ^ '=')) == 0L)
        {
          S.iCurrent += 5;
          if (bBASE_Set)
          {
            throw new XmlScanException(Error.ARMissingDuplicate, "BASE", S.xXmlText);
          }
          Obj.m_BASE = S.ScanString();
          bBASE_Set = true;
          continue;
        }
        S.pName = "BLUEPRINT-VALUE";
        if (S.m_XmlText[S.iCurrent + 1] == 'L' && (*(Int64*)(S.m_XmlText + S.iCurrent) ^ 0x0045_0055_004C_0042L | *(Int64*)(S.m_XmlText + S.iCurrent + 4) ^ 0x004E_0049_0052_0050L | *(Int64*)(S.m_XmlText + S.iCurrent + 8) ^ 0x0041_0056_002D_0054L | *(Int64*)(S.m_XmlText + S.iCurrent + 12) ^ 0x003D_0045_0055_004CL) == 0L)
        {
          S.iCurrent += 16;
          if (bBLUEPRINT_VALUE_Set)
          {
            throw new XmlScanException(Error.ARMissingDuplicate, "BLUEPRINT-VALUE", S.xXmlText);
          }
          Obj.m_BLUEPRINT_VALUE = S.ScanString();
          bBLUEPRINT_VALUE_Set = true;
          continue;
        }
        S.pName = "INDEX";
        if (S.m_XmlText[S.iCurrent + 1] == 'N' && (*(Int64*)(S.m_XmlText + S.iCurrent) ^ 0x0045_0044_004E_0049L | *(UInt32*)(S.m_XmlText + S.iCurrent + 4) ^ 0x003D_0058U) == 0L)
        {
          S.iCurrent += 6;
          if (bINDEX_Set)
          {
            throw new XmlScanException(Error.ARMissingDuplicate, "INDEX", S.xXmlText);
          }
          Obj.m_INDEX = S.ScanString();
          bINDEX_Set = true;
          continue;
        }
        else if (S.m_XmlText[S.iCurrent] == '>' || S.m_XmlText[S.iCurrent] == '/' && S.m_XmlText[S.iCurrent + 1] == '>')
        {
          break;
        }
        S.SkipAnyAttribute();
        continue;
      }

      S.pName = null;

      if (!bDEST_Set)
      {
        throw new XmlScanException(Error.ARMissingPart, "RECEIVER-ANNOTATIONDATA-ELEMENT-REF", S.xXmlText);
      }

      bScanEndTag = true;
      if (S.m_XmlText[S.iCurrent] == '>')
      {
        ++S.iCurrent;
      }
      else
      {
        bScanEndTag = S.CheckScanEndTag();
      }

      if (bScanEndTag)
      {
        String V = S.ScanSignalCharacterText();
        Obj.m_Value = String.Concat(V, S.BackslashCollateChecker());
        S.SkipWhiteSpace();
      }
      else
      {
        S.SkipWhiteSpace();
      }

      return (Obj);

    }

  }
}
