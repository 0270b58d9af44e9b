/*
 * Writes and reads one XML element made of a DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX attributes, and text content. ToXml wraps ToXml_, which reserves writer capacity up
 * front and then emits the start tag, attributes, text and end tag. FromXml opens a scanner over a
 * string and hands it to FromXml_, which takes attributes in any order using raw character
 * comparisons and then reads the text content. DEST is mapped through Encoded.LOOKUP both when
 * writing and when reading.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_CONTENTSSDX_REF;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
  public partial class SDG_CONTENTSSDX_REF: ARRefBase
  {
    /// <summary>
    /// Used as an index into Encoded.LOOKUP on output; it is the only attribute FromXml_ requires.
    /// </summary>
    protected REFERRABLE__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Element text content; when null, nothing is written between the start and end tags.
    /// </summary>
    protected string m_Value;

    public REFERRABLE__SUBTYPES_ENUM DEST { get {return m_DEST;} set { m_DEST=value; } }

    public string Value { get {return m_Value;} set { m_Value=value; } }

    // Serialization:
    public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
    {
      ValreRex.Toolbox.Global.NotMonitored();
      ToXml_( sbXml, sTag, sType );
      // ToXml_ writes no line break itself, so the newline after the end tag comes only from this
      // wrapper.
      sbXml.WriteLine();
    }

    internal void ToXml_( XmlStreamWriter sbXml, string sTag, string sType )
    {
      // Capacity estimate: fixed counts for the markup plus 8 per character of each non-null
      // string. With a one-character tag and every string null it comes to 162.
      int l = 5 + sTag.Length + 8 + 71 + 5 + (m_S!=null ? m_S.Length*8 : 0) + 5 + (m_T!=null ? m_T.Length*8 : 0) + 8 + (m_BASE!=null ? m_BASE.Length*8 : 0) + 19 + (m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + (m_INDEX!=null ? m_INDEX.Length*8 : 0) + 19 + 12;
      sbXml.CheckCapacity((uint)l);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The xsi:type attribute is added only when the caller's expected type name differs from
      // this element's.
      if (sType!="SDG-CONTENTSSDX-REF")
      {
        sbXml.Write(" xsi:type=\"SDG-CONTENTSSDX-REF\"");
      }
      sbXml.Write(" DEST=\"");
      // At 1215 or more, nothing is written, so the output is an empty DEST="".
      if ((int)m_DEST<1215)
      {
        sbXml.Write(Encoded.LOOKUP[(int)m_DEST]);
      }
      sbXml.Write('\"');
      if (m_S!=null)
      {
        sbXml.Write(" S=\"");
        sbXml.WriteUnicode(m_S);
        sbXml.Write('\"');
      }
      if (m_T!=null)
      {
        sbXml.Write(" T=\"");
        sbXml.WriteUnicode(m_T);
        sbXml.Write('\"');
      }
      if (m_BASE!=null)
      {
        sbXml.Write(" BASE=\"");
        sbXml.WriteUnicode(m_BASE);
        sbXml.Write('\"');
      }
      if (m_BLUEPRINT_VALUE!=null)
      {
        sbXml.Write(" BLUEPRINT-VALUE=\"");
        sbXml.WriteUnicode(m_BLUEPRINT_VALUE);
        sbXml.Write('\"');
      }
      if (m_INDEX!=null)
      {
        sbXml.Write(" INDEX=\"");
        sbXml.WriteUnicode(m_INDEX);
        sbXml.Write('\"');
      }
      sbXml.Write('>');
      if (m_Value!=null)
      {
        sbXml.WriteUnicode(m_Value);
      }
      sbXml.Write('<');
      sbXml.Write('/');
      sbXml.Write(sTag);
      sbXml.Write('>');
    }

    public static SDG_CONTENTSSDX_REF FromXml( string sXml )
    {
      ValreRex.Toolbox.Global.NotMonitored();
      // The end-tag flag is discarded here, and the using block disposes the scanner after the
      // element has been read.
      using (XmlStreamScanner s=new XmlStreamScanner(sXml,"SDX-REF",false))
      {
        bool bScanEndTag;
        return FromXml_( s, out bScanEndTag );
      }
    }

    internal static unsafe SDG_CONTENTSSDX_REF FromXml_( XmlStreamScanner s, out bool bScanEndTag )
    {
      SDG_CONTENTSSDX_REF obj = new SDG_CONTENTSSDX_REF();
      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINTVALUE = false;
      bool bINDEX = false;
      char* pt;
      while (true)
      {
        s.SkipToNext();
        // The widest test below reads four 8-byte blocks, which covers characters pos through
        // pos+15, so 16 characters are requested first.
        s.CheckCapacity(16);
        // m_sCurTag is set before each attribute test, so it names whichever test is running at
        // the time.
        s.m_sCurTag = "DEST";
        pt = (char*)s.m_S;
        // A one-character check runs first. After that, differences from packed constants are
        // ORed, so the expression is zero only when every part matches. A match consumes 5
        // characters.
        if (pt[s.pos+1]=='E'&&(*(long*)(pt+s.pos)-23644254530502724|pt[s.pos+4]-'=')==0)
        {
          s.pos+=5;
          if (bDEST)
          {
            throw new XmlScanException(Error.SYNTAX_DUPLICATE, "DEST", s.sFile );
          }
          obj.m_DEST = (REFERRABLE__SUBTYPES_ENUM)s.Decode(Encoded.LOOKUP);
          bDEST = true;
          continue;
        }
        s.m_sCurTag = "S";
        if (*(uint*)(pt+s.pos)==3997779)
        {
          s.pos+=2;
          if (bS)
          {
            throw new XmlScanException(Error.SYNTAX_DUPLICATE, "S", s.sFile );
          }
          obj.m_S = s.GetUnicode();
          bS = true;
        }
        else
        {
          s.m_sCurTag = "T";
          if (*(uint*)(pt+s.pos)==3997780)
          {
            s.pos+=2;
            if (bT)
            {
              throw new XmlScanException(Error.SYNTAX_DUPLICATE, "T", s.sFile );
            }
            obj.m_T = s.GetUnicode();
            bT = true;
          }
          else
          {
            s.m_sCurTag = "BASE";
            if (pt[s.pos+1]=='A'&&(*(long*)(pt+s.pos)-19422129879580738|pt[s.pos+4]-'=')==0)
            {
              s.pos+=5;
              if (bBASE)
              {
                throw new XmlScanException(Error.SYNTAX_DUPLICATE, "BASE", s.sFile );
              }
              obj.m_BASE = s.GetUnicode();
              bBASE = true;
            }
            else
            {
              s.m_sCurTag = "BLUEPRINT-VALUE";
              // Four 8-byte comparisons are ORed together, and a match consumes 16 characters.
              if (pt[s.pos+1]=='L'&&(*(long*)(pt+s.pos)-19422138470236226|*(long*)(pt+s.pos+4)-21955361721417808|*(long*)(pt+s.pos+8)-18296242856329300|*(long*)(pt+s.pos+12)-17170269937664076)==0)
              {
                s.pos+=16;
                if (bBLUEPRINTVALUE)
                {
                  throw new XmlScanException(Error.SYNTAX_DUPLICATE, "BLUEPRINT-VALUE", s.sFile );
                }
                obj.m_BLUEPRINT_VALUE = s.GetUnicode();
                bBLUEPRINTVALUE = true;
              }
              else
              {
                s.m_sCurTag = "INDEX";
                // A long read and a uint read are combined, and a match consumes 6 characters.
                if (pt[s.pos+1]=='N'&&(*(long*)(pt+s.pos)-19422065455923273|(long)(*(uint*)(pt+s.pos+4)-3997784))==0)
                {
                  s.pos+=6;
                  if (bINDEX)
                  {
                    throw new XmlScanException(Error.SYNTAX_DUPLICATE, "INDEX", s.sFile );
                  }
                  obj.m_INDEX = s.GetUnicode();
                  bINDEX = true;
                }
                else
                {
                  // The loop ends at '>' or '/>'. Any other text goes to s.Await, and the loop
                  // runs again.
                  if (pt[s.pos]=='>'||pt[s.pos]=='/'&&pt[s.pos+1]=='>')
                  {
                    break;
                  }
                  s.Await();
                }
              }
            }
          }
        }
      }
      s.m_sCurTag = null;
      // DEST is checked only after the loop, so it may appear anywhere among the attributes.
      if (!bDEST)
      {
        throw new XmlScanException(Error.SYNTAX_MISSING, "SDG-CONTENTSSDX-REF", s.sFile );
      }
      bScanEndTag = true;
      // A '>' is consumed directly. Otherwise s.Larger decides whether content is read.
      if (pt[s.pos]=='>')
      {
        s.pos++;
      }
      else
      {
        bScanEndTag = s.Larger();
      }
      if (bScanEndTag)
      {
        // The text is the scanner's remainder joined with what XmlEnd returns. Without this
        // branch, m_Value stays null.
        string sSlack = s.GetRemainder();
        obj.m_Value = sSlack + s.XmlEnd();
        s.SkipToNext();
        return obj;
      }
      s.SkipToNext();
      return obj;
    }
  }
}
