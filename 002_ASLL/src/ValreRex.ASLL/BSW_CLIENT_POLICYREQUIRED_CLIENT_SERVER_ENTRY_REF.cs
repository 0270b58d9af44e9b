/*
 * Reads and writes one reference element as XML, with a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content kept in Value. ToXml wraps
 * ToXml_inner, which sizes the writer and then emits the start tag, attributes, content and end
 * tag. FromXml opens a scanner over a string and hands it to FromXml_inner, which fills a new
 * object attribute by attribute. It then reads the element's content unless the tag is
 * self-closing.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_CLIENT_POLICYREQUIRED_CLIENT_SERVER_ENTRY_REF;
using System.Xml.Schema;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox;

namespace ValreRex.ASLL
{
public partial class BSW_CLIENT_POLICYREQUIRED_CLIENT_SERVER_ENTRY_REF : ARRefBase
{
  protected BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES_ENUM m_DEST;
  protected string m_Value;

  public BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES_ENUM DEST
  {
    get
    {
      return m_DEST;
    }
    set
    {
      m_DEST = value;
    }
  }

  public string Value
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


  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    DevTools.NoOp();

    ToXml_inner(sbXml, sTag, sType);

    sbXml.Append("\r\n");
  }
  /// <summary>
  /// Writes the element without a trailing line break; ToXml adds "\r\n" after calling this.
  /// </summary>
  internal void ToXml_inner(XmlStreamWriter sbXml, string sTag, string sType)
  {
    // Each optional string is budgeted at 8 units per character, plus fixed room for the literal
    // text. With a 1-character tag and every string null this gives 151; with S = "ab" it gives
    // 167.
    int capacity = 5 + sTag.Length + 8 + 30 + 5 + (null != m_S ? m_S.Length*8 : 0) + 5 + (null != m_T ? m_T.Length*8 : 0) + 8 + (null != m_BASE ? m_BASE.Length*8 : 0) + 19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + (null != m_INDEX ? m_INDEX.Length*8 : 0) + 49 + 12;
    sbXml.Grow((uint)capacity);

    sbXml.Append('<');
    sbXml.Append(sTag);
    // The xsi:type attribute is written only when the caller's expected type differs from this
    // element's own type name.
    if( "BSW-CLIENT-POLICYREQUIRED-CLIENT-SERVER-ENTRY-REF" != sType  )
    {
      sbXml.Append(" xsi:type=\"BSW-CLIENT-POLICYREQUIRED-CLIENT-SERVER-ENTRY-REF\"");
    }

          sbXml.Append(" DEST=\"");
    int iDEST = (int)m_DEST;
    // Only an enum value below 1 is looked up in the name table; any other value writes DEST as an
    // empty attribute.
    if( iDEST < 1 )
    {
      sbXml.Append(Graph.BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES_ENUM[iDEST]);
    }
    sbXml.Append('\"');

    if( null != m_S )
    {
      sbXml.Append(" S=\"");
      sbXml.AppendSTRING(m_S);
      sbXml.Append('\"');
    }
    if( null != m_T )
    {
      sbXml.Append(" T=\"");
      sbXml.AppendSTRING(m_T);
      sbXml.Append('\"');
    }
    if( null != m_BASE )
    {
      sbXml.Append(" BASE=\"");
      sbXml.AppendSTRING(m_BASE);
      sbXml.Append('\"');
    }
    if( null != m_BLUEPRINT_VALUE )
    {
      sbXml.Append(" BLUEPRINT-VALUE=\"");
      sbXml.AppendSTRING(m_BLUEPRINT_VALUE);
      sbXml.Append('\"');
    }
    if( null != m_INDEX )
    {
      sbXml.Append(" INDEX=\"");
      sbXml.AppendSTRING(m_INDEX);
      sbXml.Append('\"');
    }
    sbXml.Append('>');


//Serialize CONTENT of Value

    if(null != m_Value)
    {
      sbXml.AppendSTRING(m_Value);
    }

    sbXml.Append("</");
    sbXml.Append(sTag);
    sbXml.Append('>');
  }

  public static BSW_CLIENT_POLICYREQUIRED_CLIENT_SERVER_ENTRY_REF FromXml(string sXml)
  {
    DevTools.NoOp();
    // The scanner is disposed when parsing finishes, whether it returns or throws.
    using(XmlScanner s = new XmlScanner(sXml, "REQUIRED-CLIENT-SERVER-ENTRY-REF", false) )
    {
      bool bScanEndTag;
      return FromXml_inner(s, out bScanEndTag);
    }
  }
  internal static unsafe BSW_CLIENT_POLICYREQUIRED_CLIENT_SERVER_ENTRY_REF FromXml_inner(XmlScanner s, out bool bScanEndTag)
  {
    var obj = new BSW_CLIENT_POLICYREQUIRED_CLIENT_SERVER_ENTRY_REF();

    bool bDEST_scanned = false;
    bool bS_scanned = false;
    bool bT_scanned = false;
    bool bBASE_scanned = false;
    bool bBLUEPRINT_VALUE_scanned = false;
    bool bINDEX_scanned = false;

    while( true )
    {
      s.SkipWhiteSpaces();
      // The longest check below reads 16 characters from iPos, so that many must be buffered
      // first.
      s.EnsureAvailable(16);
      s.Tag = "DEST";
      // The single-character test is a cheap pre-filter. The packed reads are then subtracted from
      // constants and ORed together, which gives zero only if every read matches. iPos then
      // advances past the matched text.
      if( s.pStart[s.iPos+1]  == 'E'  &&  (  *((long*)(s.pStart+s.iPos) )-23644254530502724 | *((ushort*)(s.pStart+s.iPos+ 4) )- 61  ) == 0)
      {
        s.iPos += 5;
        if(bDEST_scanned)
        {
          // A repeated attribute is rejected rather than overwriting the earlier value.
          throw new XmlScanException(Error.TwiceTag, "DEST", s.ScanEndDntSetPos);
        }
        obj.m_DEST = ((BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES_ENUM)s.GetEnum( Graph.BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES_ENUM));
        bDEST_scanned = true;
        continue;
      }
      s.Tag = "S";
      if( *((int*)(s.pStart+s.iPos) )== 3997779 )
      {
        s.iPos += 2;
        if(bS_scanned)
        {
          throw new XmlScanException(Error.TwiceTag, "S", s.ScanEndDntSetPos);
        }
        obj.m_S = s.ScanATTRIBUTE();
        bS_scanned = true;
        continue;
      }
      s.Tag = "T";
      if( *((int*)(s.pStart+s.iPos) )== 3997780 )
      {
        s.iPos += 2;
        if(bT_scanned)
        {
          throw new XmlScanException(Error.TwiceTag, "T", s.ScanEndDntSetPos);
        }
        obj.m_T = s.ScanATTRIBUTE();
        bT_scanned = true;
        continue;
      }
      s.Tag = "BASE";
      if( s.pStart[s.iPos+1]  == 'A'  &&  (  *((long*)(s.pStart+s.iPos) )-19422129879580738 | *((ushort*)(s.pStart+s.iPos+ 4) )- 61  ) == 0)
      {
        s.iPos += 5;
        if(bBASE_scanned)
        {
          throw new XmlScanException(Error.TwiceTag, "BASE", s.ScanEndDntSetPos);
        }
        obj.m_BASE = s.ScanATTRIBUTE();
        bBASE_scanned = true;
        continue;
      }
      s.Tag = "BLUEPRINT-VALUE";
      if( s.pStart[s.iPos+1]  == 'L'  &&  (  *((long*)(s.pStart+s.iPos) )-19422138470236226 | *((long*)(s.pStart+s.iPos+ 4) )-21955361721417808 | *((long*)(s.pStart+s.iPos+ 8) )-18296242856329300 | *((long*)(s.pStart+s.iPos+12) )-17170269937664076  ) == 0)
      {
        s.iPos += 16;
        if(bBLUEPRINT_VALUE_scanned)
        {
          throw new XmlScanException(Error.TwiceTag, "BLUEPRINT-VALUE", s.ScanEndDntSetPos);
        }
        obj.m_BLUEPRINT_VALUE = s.ScanATTRIBUTE();
        bBLUEPRINT_VALUE_scanned = true;
        continue;
      }
      s.Tag = "INDEX";
      if( s.pStart[s.iPos+1]  == 'N'  &&  (  *((long*)(s.pStart+s.iPos) )-19422065455923273 | *((int*)(s.pStart+s.iPos+ 4) )- 3997784  ) == 0)
      {
        s.iPos += 6;
        if(bINDEX_scanned)
        {
          throw new XmlScanException(Error.TwiceTag, "INDEX", s.ScanEndDntSetPos);
        }
        obj.m_INDEX = s.ScanATTRIBUTE();
        bINDEX_scanned = true;
        continue;
      }

      // The attribute loop stops at the end of the start tag, either a plain '>' or a self-closing
      // form where '>' follows. Anything that matches no known attribute is passed to
      // SkipIllegalUnknown, and the loop goes on.
      if(*((short*)(s.pStart+s.iPos))==62 || *((ushort*)(s.pStart+s.iPos))==47 && s.pStart[s.iPos+1]=='>')
      {
        break;
      }
      s.SkipIllegalUnknown();
    }
    s.Tag = null;

    // DEST is the only required attribute; the others may stay null.
    if(!bDEST_scanned)
    {
      throw new XmlScanException(Error.ScanEndTagExptd, "BSW-CLIENT-POLICYREQUIRED-CLIENT-SERVER-ENTRY-REF", s.ScanEndDntSetPos);
    }

    bScanEndTag = true;
    // A plain '>' is stepped over, so content follows. Otherwise the scanner decides whether the
    // tag was standalone, and a false result means there is no content to read.
    if( *((ushort*)(s.pStart+s.iPos))==62 )
    {
      s.iPos += 1;
    }
    else
    {
      bScanEndTag = s.ScanToSTagEndIfNotStandalone();
    }

//Deserialize content for Value

    if(bScanEndTag)
    {
      // Value is the leading free text joined with the decoded inner XML that follows it. When
      // there is no content, Value stays null.
      string s1 = s.ScanFREETEXT();

#region GenericText
				string s2 = s.ScanInnerXMLandDecodeReferenses();
				obj.m_Value = s1 + s2;

#endregion

      s.SkipWhiteSpaces();
    }
    else
    {
      s.SkipWhiteSpaces();
    }

    return obj;
  }
}
}
