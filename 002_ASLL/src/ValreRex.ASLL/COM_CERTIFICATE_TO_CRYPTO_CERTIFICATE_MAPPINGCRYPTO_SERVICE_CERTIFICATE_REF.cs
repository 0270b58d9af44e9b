/*
 * Serializes and parses a reference whose DEST attribute names a crypto service certificate
 * subtype and whose element text holds the reference value. On output, ToXml calls GetSizXml,
 * which sizes the writer, writes the start tag with DEST and the non-null S, T, BASE,
 * BLUEPRINT-VALUE and INDEX strings, then the text and end tag. On input, FromXml builds a scanner
 * over the string and ScanFrom matches attribute names directly in the character buffer, throwing
 * on a repeated attribute or a missing DEST before reading the text.
 */
using ValreRex.Xml.Dialects.File_COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_SERVICE_CERTIFICATE_REF;
using System.Linq;
using System.Security.Cryptography;
#pragma warning disable
using System.Runtime.CompilerServices;
using c=ValreRex.Xml.Helper;
using System.Security.Cryptography.X509Certificates;

namespace ValreRex.ASLL
{
  public partial class COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_SERVICE_CERTIFICATE_REF:ValreRex.ASLL.ARRefBase
  {

    /// <summary>
    /// Position in EnumNames.CryptoServiceCertificateSubtypes; parsing fills it from GetEnum, and
    /// writing turns it back into a name.
    /// </summary>
    protected CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Text between the tags; it is written only when non-null.
    /// </summary>
    protected string m_Value;
    public CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST=value; }
    public string Value { get => m_Value; set => m_Value=value; }
    /// <summary>
    /// Same output as GetSizXml, followed by CRLF.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
    {
      Tracer.Meth();
      GetSizXml(sbXml,sTag,sType);
      sbXml.Append('\r','\n');
    }
    internal void GetSizXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
    {
      var ns=0;
      // Space is reserved in one EnsureCapacity call from fixed markup amounts plus 8 units per
      // character of every present string. For example, with sTag "CRYPTO-SERVICE-CERTIFICATE-REF"
      // (30 chars) and no strings: 5+30+8+26+5+5+8+19+9+75 = 190, plus 12 is 202; an INDEX of "7"
      // adds 8.
      ns+=5+sTag.Length+(8)+(26)+(5)+(this.m_S==null?0:8*this.m_S.Length)+(5)+(this.m_T==null?0:8*this.m_T.Length)+(8)+(this.m_BASE==null?0:8*this.m_BASE.Length)+(19)+(this.m_BLUEPRINT_VALUE==null?0:8*this.m_BLUEPRINT_VALUE.Length)+(9)+(this.m_INDEX==null?0:8*this.m_INDEX.Length)+(75);
      ns+=12;
      sbXml.EnsureCapacity((uint)ns);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute appears only when sType is not this class's own type name.
      if(sType!="COM-CERTIFICATE-TO-CRYPTO-CERTIFICATE-MAPPINGCRYPTO-SERVICE-CERTIFICATE-REF")
      {
        sbXml.Append(" xsi:type=\"COM-CERTIFICATE-TO-CRYPTO-CERTIFICATE-MAPPINGCRYPTO-SERVICE-CERTIFICATE-REF\"");
      }
      sbXml.Append(" DEST=\"");
      // A name is looked up only for an enum value under 1; higher values produce DEST="".
      if((int)m_DEST<1)
      {
        sbXml.AppendAscii(EnumNames.CryptoServiceCertificateSubtypes[(int)m_DEST]);
      }
      sbXml.Append('"');
      // Null strings are omitted entirely, while empty strings still produce an attribute with no
      // value.
      if(this.m_S!=null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendHtml(this.m_S);
        sbXml.Append('"');
      }
      if(this.m_T!=null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendHtml(this.m_T);
        sbXml.Append('"');
      }
      if(this.m_BASE!=null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendHtml(this.m_BASE);
        sbXml.Append('"');
      }
      if(this.m_BLUEPRINT_VALUE!=null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendHtml(this.m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if(this.m_INDEX!=null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendHtml(this.m_INDEX);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      if(this.m_Value!=null)
      {
        sbXml.AppendHtml(m_Value);
      }
      sbXml.AppendEndTag(sTag);
    }

    public static COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_SERVICE_CERTIFICATE_REF FromXml(string sXml)
    {
      Tracer.Meth();
      // The using block releases the scanner even when ScanFrom throws; the end-tag flag is
      // discarded.
      using(var u=new global::Native.XmlStreamScanner(sXml,"CRYPTO-SERVICE-CERTIFICATE-REF",false))
      {
        return ScanFrom(u,out _);
      }
    }
    internal static unsafe COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_SERVICE_CERTIFICATE_REF ScanFrom(global::Native.XmlStreamScanner s,out bool bScanEndTag)
    {
      var xy=new COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_SERVICE_CERTIFICATE_REF();
      var bDEST=false;
      var bS=false;
      var bT=false;
      var bBASE=false;
      var bBLUEPRINT_VALUE=false;
      var bINDEX=false;
      while(true)
      {
        s.SkipWhiteSpaces();
        // The widest match below reads 16 characters starting at iScan.
        s.AssertRemain(16);
        s.sScan="DEST";
        // The second character is checked first as a quick reject. The 64-bit subtraction and the
        // '=' difference are OR-ed together, giving zero only on an exact match of the name
        // followed by '='.
        if(s.x[s.iScan+1]=='E'
        && ((*(long*)(s.x+s.iScan)-0x0054005300450044L)
        |(uint)(s.x[s.iScan+4]-'='))==0)
        {
          // Skips the name and '=' so that GetEnum reads the quoted value; a repeated DEST then
          // throws W_DOUBLE_ATTRIB.
          s.iScan+=5;
          if(bDEST)
          {
            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.W_DOUBLE_ATTRIB,"DEST",s.iLine);
          }
          xy.m_DEST=(CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM)s.GetEnum(EnumNames.CryptoServiceCertificateSubtypes);
          bDEST=true;
          continue;
        }
        s.sScan="S";
        // The 32-bit load compares two characters at once: the name letter in the low half and '='
        // in the high half on little-endian hardware.
        if(*(uint*)(s.x+s.iScan)==(uint)(('='<<16)|'S'))
        {
          s.iScan+=2;
          if(bS)
          {
            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.W_DOUBLE_ATTRIB,"S",s.iLine);
          }
          xy.m_S=s.ScanAttributeXmlString();
          bS=true;
          continue;
        }
        s.sScan="T";
        if(*(uint*)(s.x+s.iScan)==(uint)(('='<<16)|'T'))
        {
          s.iScan+=2;
          if(bT)
          {
            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.W_DOUBLE_ATTRIB,"T",s.iLine);
          }
          xy.m_T=s.ScanAttributeXmlString();
          bT=true;
          continue;
        }
        s.sScan="BASE";
        if(s.x[s.iScan+1]=='A'
        && ((*(long*)(s.x+s.iScan)-0x0045005300410042L)
        |(uint)(s.x[s.iScan+4]-'='))==0)
        {
          s.iScan+=5;
          if(bBASE)
          {
            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.W_DOUBLE_ATTRIB,"BASE",s.iLine);
          }
          xy.m_BASE=s.ScanAttributeXmlString();
          bBASE=true;
          continue;
        }
        s.sScan="BLUEPRINT-VALUE";
        // BLUEPRINT-VALUE= is matched with four overlapping-free 64-bit loads covering 16
        // characters, which is why iScan advances by 16.
        if(s.x[s.iScan+1]=='L'
        && ((*(long*)(s.x+s.iScan)-0x00450055004C0042L)
        |(*(long*)(s.x+s.iScan+4)-0x004E004900520050L)
        |(*(long*)(s.x+s.iScan+8)-0x00410056002D0054L)
        |(*(long*)(s.x+s.iScan+12)-0x003D00450055004CL))==0)
        {
          s.iScan+=16;
          if(bBLUEPRINT_VALUE)
          {
            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.W_DOUBLE_ATTRIB,"BLUEPRINT-VALUE",s.iLine);
          }
          xy.m_BLUEPRINT_VALUE=s.ScanAttributeXmlString();
          bBLUEPRINT_VALUE=true;
          continue;
        }
        s.sScan="INDEX";
        if(s.x[s.iScan+1]=='N'
        && ((*(long*)(s.x+s.iScan)-0x00450044004E0049L)
        |(*(uint*)(s.x+s.iScan+4)-0x003D0058u))==0)
        {
          s.iScan+=6;
          if(bINDEX)
          {
            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.W_DOUBLE_ATTRIB,"INDEX",s.iLine);
          }
          xy.m_INDEX=s.ScanAttributeXmlString();
          bINDEX=true;
          continue;
        }
        // The loop stops at '>' or '/>'; anything else unmatched is passed over by
        // SkipUntilNextAttribute.
        if(s.x[s.iScan]=='>' || s.x[s.iScan]=='/' && s.x[s.iScan+1]=='>')
        {
          break;
        }
        s.SkipUntilNextAttribute();
      }
      s.sScan=null;
      // Without DEST the element is rejected, while every other attribute may be missing.
      if(!bDEST)
      {
        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.W_MISS_ATTRIB,"COM-CERTIFICATE-TO-CRYPTO-CERTIFICATE-MAPPINGCRYPTO-SERVICE-CERTIFICATE-REF",s.iLine);
      }
      // A plain '>' means content follows; otherwise SkipEndTag's result is both the flag returned
      // to the caller and the test for reading content.
      bScanEndTag=true;
      if(s.x[s.iScan]=='>')
      {
        s.iScan++;
      }
      else
      {
        bScanEndTag=s.SkipEndTag();
      }
      if(bScanEndTag)
      {
        // The element text is assembled from two scanner reads; a null part concatenates as empty.
        var ws=s.ScanUtf8WsNotBefore();
        xy.m_Value=ws+s.GetUtf8WsNotAfter();
        s.SkipWhiteSpaces();
      }
      else
      {
        s.SkipWhiteSpaces();
      }
      return xy;
    }
  }
}
