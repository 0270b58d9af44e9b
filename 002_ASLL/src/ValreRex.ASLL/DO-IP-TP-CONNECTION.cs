/*
 * Writes a DO-IP-TP-CONNECTION element to an XmlStreamWriter and reads one back from a string
 * through the XmlScanner alias. ToXml writes the start tag with optional S and T attributes, then
 * four optional children in a fixed order, each through its own ToXml, then the end tag. FromXml
 * scans attributes until the start tag closes, then tries each child once in that same order,
 * hands it to the child type's __FromXml and consumes its end tag. Because each child is looked
 * for only once and in order, the write order and the read order must stay in step.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_TP_CONNECTION;
#pragma warning disable CS0219 // unused value assigned
#pragma warning disable CA1303 // string literal, use resource
#pragma warning disable CA1822 // use static
#pragma warning disable CA1063 // use IDisposable interface


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class DO_IP_TP_CONNECTION : ARObjectBase
  {
   protected  TP_CONNECTION_IDENT                      m_IDENT;
   protected  DO_IP_TP_CONNECTIONDO_IP_SOURCE_ADDRESS_REF           m_DO_IP_SOURCE_ADDRESS_REF;
   protected  DO_IP_TP_CONNECTIONDO_IP_TARGET_ADDRESS_REF           m_DO_IP_TARGET_ADDRESS_REF;
   protected  DO_IP_TP_CONNECTIONTP_SDU_REF                    m_TP_SDU_REF;

   public  TP_CONNECTION_IDENT                      IDENT  { get  { return m_IDENT;                     }
                                                               set  { m_IDENT = value;                    } }
   public  DO_IP_TP_CONNECTIONDO_IP_SOURCE_ADDRESS_REF           DO_IP_SOURCE_ADDRESS_REF  { get  { return m_DO_IP_SOURCE_ADDRESS_REF;             }
                                                               set  { m_DO_IP_SOURCE_ADDRESS_REF = value;    } }
   public  DO_IP_TP_CONNECTIONDO_IP_TARGET_ADDRESS_REF           DO_IP_TARGET_ADDRESS_REF  { get  { return m_DO_IP_TARGET_ADDRESS_REF;             }
                                                               set  { m_DO_IP_TARGET_ADDRESS_REF = value;    } }
   public  DO_IP_TP_CONNECTIONTP_SDU_REF                    TP_SDU_REF  { get  { return m_TP_SDU_REF;                      }
                                                               set  { m_TP_SDU_REF = value;                     } }


    /// <summary>
    /// Public entry point: checks the writer, writes the element, then adds the line break after
    /// the end tag, which __ToXml itself does not write.
    /// </summary>
    public override void ToXml  (XmlStreamWriter sbXml, string sTag, string sType)
    {
    D_oop.IsNotNull(sbXml);
      __ToXml(sbXml, sTag, sType);

      sbXml.Append((byte)'\r', (byte)'\n');
    }

    internal void __ToXml  (XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Reserves an estimate before writing: tag length plus 5, plus 8 bytes per character of S
      // and of T, plus 41. With sTag "DO-IP-TP-CONNECTION" (19 characters), S null and T "ab", the
      // request is 19 + 5 + 16 + 41 = 81 bytes.
      int  iSize = sTag.Length + 5;
      if (!string.IsNullOrEmpty(m_S)) iSize += m_S.Length * 8;
      if (!string.IsNullOrEmpty(m_T)) iSize += m_T.Length * 8;
      iSize += 41;

      sbXml.EnsureCapacity((uint)iSize);
      sbXml.Append((byte)'<');
      sbXml.Append(sTag);

      // xsi:type is written only when sType differs from this element's own type name. A null S or
      // T is left out, but an empty one still writes an empty attribute.
      if (sType != "DO-IP-TP-CONNECTION")  sbXml.Append(" xsi:type=\"DO-IP-TP-CONNECTION\"");
      if (m_S != null)                     { sbXml.Append(" S=\"");  sbXml.AppendAttrValue(m_S);  sbXml.Append((byte)'\"'); }
      if (m_T != null)                     { sbXml.Append(" T=\"");  sbXml.AppendAttrValue(m_T);  sbXml.Append((byte)'\"'); }

      sbXml.Append((byte)'>', (byte)'\r', (byte)'\n');

      // A null child is left out, and the order here is the order __FromXml expects.
      if (m_IDENT != null)  m_IDENT.ToXml(sbXml, "IDENT", "TP-CONNECTION-IDENT");

      if (m_DO_IP_SOURCE_ADDRESS_REF != null)  m_DO_IP_SOURCE_ADDRESS_REF.ToXml(sbXml, "DO-IP-SOURCE-ADDRESS-REF", "DO-IP-TP-CONNECTIONDO-IP-SOURCE-ADDRESS-REF");
      if (m_DO_IP_TARGET_ADDRESS_REF != null)  m_DO_IP_TARGET_ADDRESS_REF.ToXml(sbXml, "DO-IP-TARGET-ADDRESS-REF", "DO-IP-TP-CONNECTIONDO-IP-TARGET-ADDRESS-REF");
      if (m_TP_SDU_REF != null)                m_TP_SDU_REF.ToXml(sbXml, "TP-SDU-REF", "DO-IP-TP-CONNECTIONTP-SDU-REF");


      // Closes with the same name used to open, with no line break after it.
      sbXml.Append("</", sTag, ">");
    }

    /// <summary>
    /// Parses a whole string whose root is expected to be DO-IP-TP-CONNECTION. The scanner is
    /// disposed on return, and the end-tag flag from __FromXml is not used.
    /// </summary>
    public static DO_IP_TP_CONNECTION FromXml  (string  sXml)
    {
      D_oop.IsNotNull(sXml);
      using  XmlScanner  s = new XmlScanner(sXml, "DO-IP-TP-CONNECTION", false);
      return  __FromXml(s,  out  bool  bScanEndTag);
    }

    /// <summary>
    /// Starts just after the tag name. bScanEndTag comes back true when the start tag closed with
    /// '&gt;' or when NotEnd reports content, which tells the caller to consume the matching end
    /// tag.
    /// </summary>
    internal static DO_IP_TP_CONNECTION __FromXml  (XmlScanner  s, out  bool  bScanEndTag)
    {
      
      DO_IP_TP_CONNECTION  sst = new DO_IP_TP_CONNECTION();

      bool              bS       = false;
      bool              bT       = false;
      while (true)
      {
        // S and T are matched case-insensitively. A second occurrence of either throws
        // XML_ATTR_DOUBLE, and any other attribute is passed over by SkipUnknownData.
        s.SkipBlanks();
        s.Need(2);

                 s.ActName = "S";
        if (s.IsWordCi("S="))
        {
         s.Shift(2);
         if (bS)                      throw new XmlScanException(Error.XML_ATTR_DOUBLE, "S", s.Position);
         sst.m_S  = s.ScanStringAttr();
         bS = true;
        }
   else {          s.ActName = "T";
        if (s.IsWordCi("T=")) 
        {
         s.Shift(2);
         if (bT)                      throw new XmlScanException(Error.XML_ATTR_DOUBLE, "T", s.Position);
         sst.m_T  = s.ScanStringAttr();
         bT = true;
        }
        else {          // search end tag '>' or '/>':
                        // The closing '>' or '/>' is only detected here, not consumed; the code
                        // after the loop deals with it.
                        if (s.IsCharCi('>') || s.IsWordCi("/>"))  break;
                        else                                      s.SkipUnknownData();
    }}}

      s.ActName = null;

                                                       bScanEndTag = true;
      // A '>' means content may follow. Otherwise NotEnd decides, and a false result skips all
      // child parsing.
      if (s.IsCharCi('>'))                                                   s.Shift(1);
      else                                             bScanEndTag = s.NotEnd();

      if (bScanEndTag)
      {
      s.SkipBlanks();

      // Each child is optional, and TagLevel and Tags hold the child name only while it is parsed.
      // Need(7) asks for one character beyond "<IDENT", so IsNameEnd(6) can reject a longer name
      // such as "<IDENTX".
      s.TagLevel++;
      s.Tags[s.TagLevel] = "IDENT";
           s.Need(7);
      if (s.IsWordCi("<IDENT") && s.IsNameEnd(6))
      {
       s.Shift(6);
       bool  bIDENT;
       sst.IDENT = TP_CONNECTION_IDENT.__FromXml(s,  out  bIDENT);

       // The child reports whether it had content. Only then is "</IDENT" matched and its 7
       // characters shifted, with '>' taken directly or left to ScanTagEnd.
       if (bIDENT)
       {
                                          s.Need(8);
        if (!s.IsWordCi("</IDENT"))     s.SyntaxError("IDENT");
                                          s.Shift(7);
         if (s.IsCharCi('>'))                                         s.Shift(1);
         else                                                         s.ScanTagEnd();
      }}
      s.TagLevel--;
      s.SkipBlanks();

      s.TagLevel++;
      s.Tags[s.TagLevel] = "DO-IP-SOURCE-ADDRESS-REF";
           s.Need(26);
      // The same pattern, with a 25-character opening "<DO-IP-SOURCE-ADDRESS-REF". An element out
      // of this order is not matched and stays unconsumed.
      if (s.IsWordCi("<DO-IP-SOURCE-ADDRESS-REF") && s.IsNameEnd(25))
      {
       s.Shift(25);
       bool  bDO_IP_SOURCE_ADDRESS_REF;
       sst.DO_IP_SOURCE_ADDRESS_REF = DO_IP_TP_CONNECTIONDO_IP_SOURCE_ADDRESS_REF.__FromXml(s,  out  bDO_IP_SOURCE_ADDRESS_REF);

       if (bDO_IP_SOURCE_ADDRESS_REF)
       {
                                          s.Need(27);
        if (!s.IsWordCi("</DO-IP-SOURCE-ADDRESS-REF"))     s.SyntaxError("DO-IP-SOURCE-ADDRESS-REF");
                                          s.Shift(26);
         if (s.IsCharCi('>'))                                         s.Shift(1);
         else                                                         s.ScanTagEnd();
      }}
      s.TagLevel--;
      s.SkipBlanks();

      s.TagLevel++;
      s.Tags[s.TagLevel] = "DO-IP-TARGET-ADDRESS-REF";
           s.Need(26);
      if (s.IsWordCi("<DO-IP-TARGET-ADDRESS-REF") && s.IsNameEnd(25))
      {
       s.Shift(25);
       bool  bDO_IP_TARGET_ADDRESS_REF;
       sst.DO_IP_TARGET_ADDRESS_REF = DO_IP_TP_CONNECTIONDO_IP_TARGET_ADDRESS_REF.__FromXml(s,  out  bDO_IP_TARGET_ADDRESS_REF);

       if (bDO_IP_TARGET_ADDRESS_REF)
       {
                                          s.Need(27);
        if (!s.IsWordCi("</DO-IP-TARGET-ADDRESS-REF"))     s.SyntaxError("DO-IP-TARGET-ADDRESS-REF");
                                          s.Shift(26);
         if (s.IsCharCi('>'))                                         s.Shift(1);
         else                                                         s.ScanTagEnd();
      }}
      s.TagLevel--;
      s.SkipBlanks();

      s.TagLevel++;
      s.Tags[s.TagLevel] = "TP-SDU-REF";
           s.Need(12);
      // "<TP-SDU-REF" is 11 characters, so Need(12) and Need(13) again leave one character past
      // each match.
      if (s.IsWordCi("<TP-SDU-REF") && s.IsNameEnd(11))
      {
       s.Shift(11);
       bool  bTP_SDU_REF;
       sst.TP_SDU_REF = DO_IP_TP_CONNECTIONTP_SDU_REF.__FromXml(s,  out  bTP_SDU_REF);

       if (bTP_SDU_REF)
       {
                                          s.Need(13);
        if (!s.IsWordCi("</TP-SDU-REF"))     s.SyntaxError("TP-SDU-REF");
                                          s.Shift(12);
         if (s.IsCharCi('>'))                                         s.Shift(1);
         else                                                         s.ScanTagEnd();
      }}
      s.TagLevel--;
      s.SkipBlanks();

      }
      else  s.SkipBlanks();

      // Children that were absent stay null, so ToXml on the result leaves them out too.
      return  sst;
    }
  }
}
