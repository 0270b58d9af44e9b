/*
 * Holds one enumerated value with optional S and T strings and turns it into one XML element and
 * back. ToXml calls the internal writer, which emits the start tag with xsi:type only for a
 * differing type name, the S and T attributes, the value text and the end tag, and then adds a
 * line break. FromXml wraps the string in a scanner for ogn, which reads the attributes first and
 * then any content.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_I_SIGNAL_TYPE_ENUM;
using ValreRex.Xml.Helper;
using static ValreRex.ASLL.__ne1bf3cb5cc3d292e69c859c8;
namespace ValreRex.ASLL
{
public partial class TD_EVENT_I_SIGNAL_TYPE_ENUM : ARObjectBase
{
  protected TD_EVENT_I_SIGNAL_TYPE_ENUM__SIMPLE m_Value;
  public TD_EVENT_I_SIGNAL_TYPE_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }
  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    d.h.oop.__n27e57941036901c1dd22e0d4();
    __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
    sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
  }
  internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
  {
    // Each character of S or T counts 8. For example, tag "Sig" with S "a" and a null T gives
    // 5+3+5+8+5+27+12 = 65.
    int nLength =
      5+sTag.Length+
      5+(m_S!=null ? m_S.Length*8 : 0)+
      5+(m_T!=null ? m_T.Length*8 : 0)+
      27+
      12;
    sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
    sbXml.__n34ba19e9bfdbd1b774bd8080('<');
    sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
    // The type attribute is left out only when the caller already names this type.
    if (sType!="TD-EVENT-I-SIGNAL-TYPE-ENUM")
    { 
      sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TD-EVENT-I-SIGNAL-TYPE-ENUM\"");
    }
    // S and T are each written only when non-null, with S always first.
    if (m_S!=null)
    { 
      // " S=\"\""
      sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
      sbXml.__n3a49d911419a67196df561c9(m_S);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
    }
    if (m_T!=null)
    { 
      // " T=\"\""
      sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
      sbXml.__n3a49d911419a67196df561c9(m_T);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
    }
    sbXml.__n34ba19e9bfdbd1b774bd8080('>');
    // Only values 0 and 1 are written, via c.e.acu; any other value leaves the element empty.
    if ((int)m_Value<2)
    {
      sbXml.__nb34cdb7d35bdf9c33b336216(c.e.acu[(int)m_Value]);
    }
    sbXml.__n6d83278b37037cb5896dce68(sTag);
  }
  public static TD_EVENT_I_SIGNAL_TYPE_ENUM FromXml(string sXml)
  {
    d.h.oop.__n27e57941036901c1dd22e0d4();
    using (__n6045912dfca806d1449910ff s=new __n6045912dfca806d1449910ff(sXml, "TD-EVENT-I-SIGNAL-TYPE-ENUM", false))
    { 
      bool bScanEndTag; return ogn(s, out bScanEndTag);
    }
  }
  internal static unsafe TD_EVENT_I_SIGNAL_TYPE_ENUM ogn(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
  {
    TD_EVENT_I_SIGNAL_TYPE_ENUM __native = new TD_EVENT_I_SIGNAL_TYPE_ENUM();
    // These flags turn a duplicate S or T in one start tag into an exception.
    bool bSFound = false; bool bTFound = false;
    for (;;)
    {
      // Each pass checks S, then T, then the tag end, so the attributes may come in either order.
      s.__n5e747b5623309ecb8547ce49();
      s.__n25847212264bcb4a2fbc2383(2);
      s.__n24ab43d3dfc57203cd8291af="S";
      // "S="
      if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453)*2)))==3997779)
      {
        s.__nfbf985a0b409cfd823ca7453+=2;
        if (bSFound)
          throw new XmlScanException(Error.ERR_ATTR_VALUE_ALREADY_EXISTS, "S", s.__nc56c8504fd170a4b9af90909);
        __native.m_S=s.__n895a7a184db74916e849a5ff();
        bSFound = true;
      }
      else
      {
        // "T="
        s.__n24ab43d3dfc57203cd8291af="T";
        if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453)*2)))==3997780)
        {
          s.__nfbf985a0b409cfd823ca7453+=2;
          if (bTFound)
            throw new XmlScanException(Error.ERR_ATTR_VALUE_ALREADY_EXISTS, "T", s.__nc56c8504fd170a4b9af90909);
          __native.m_T=s.__n895a7a184db74916e849a5ff();
          bTFound = true;
        }
        else
        {
          // ">" or "/>"
          if ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453)*2)))==62 || (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453)*2)))==47 && (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))==62)
          { 
            // && binds tighter than ||, so the loop ends at '>' or at "/>".
            break;
          }
          s.__n81a45d805e05f83160c284ff();
        }
      }
    }
    // The attribute name set before each test is cleared once the start tag is finished.
    s.__n24ab43d3dfc57203cd8291af=null;
    // A plain '>' is consumed and means content follows; otherwise the scanner reports it.
    bScanEndTag=true;
    // ">"
    if ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453)*2)))==62)
      s.__nfbf985a0b409cfd823ca7453++;
    else
      bScanEndTag=s.__nfe493f531edc16447b242354();
    if (bScanEndTag)
    {
      s.__n5e747b5623309ecb8547ce49();
      __native.m_Value=(TD_EVENT_I_SIGNAL_TYPE_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.acu);
      s.__n5e747b5623309ecb8547ce49();
    }
    else
      s.__n5e747b5623309ecb8547ce49();
    // When no content was read, Value is still zero, the enum default.
    return __native;
  }
}
}
