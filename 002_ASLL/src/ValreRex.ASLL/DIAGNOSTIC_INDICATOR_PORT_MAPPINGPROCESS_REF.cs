/*
 * Maps one reference element to XML and back: DEST, five optional reference attributes and the
 * element's text. ToXml and ToXmlInternal write the start tag, its attributes, the text and the
 * end tag into an XmlStreamWriter. FromXml wraps a string in a scanner and hands it to
 * ScanInternal. ScanInternal reads attributes in any order, rejects repeats, requires DEST, then
 * reads the text. The DEST enum is turned to text and back through the same c.e.fr table on both
 * sides.
 */
using XmlScanText = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_INDICATOR_PORT_MAPPINGPROCESS_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  // DIAGNOSTIC-INDICATOR-PORT-MAPPINGPROCESS-REF
  public partial class DIAGNOSTIC_INDICATOR_PORT_MAPPINGPROCESS_REF: ARRefBase 
  {
    public PROCESS_DESIGN__SUBTYPES_ENUM DEST
    {
      get { return m_DEST;}
      set { m_DEST = value; }
    }
    protected PROCESS_DESIGN__SUBTYPES_ENUM m_DEST;

    // CHAR-DATA 
    public String 
      Value
    {
      get { return m_Value;}
      set { m_Value = value; }
    }
    protected String m_Value;

      public override void ToXml( XmlStreamWriter sbXml, String sTag, String sType) {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();

        ToXmlInternal( sbXml, sTag, sType);

         // ToXmlInternal writes no line break, so the public ToXml adds CR LF after the finished
         // element.
         sbXml.Add('\r','\n');
      }

      internal void ToXmlInternal( XmlStreamWriter sbXml, String sTag, String sType)
            {
            // Sums fixed amounts with 8 per character of each non-null attribute string and passes
            // the total to SetSize. For a one-character tag with all five optional strings null,
            // the total is 3+1+134 = 138; an S of 4 characters adds 32.
            int iLength=3+sTag.Length
            +5                           +15+5+(m_S==null? 0: m_S.Length*8)
            +5           +5+(m_T==null? 0: m_T.Length*8)
            +8              +(m_BASE==null? 0: m_BASE.Length*8)
            +20                   +(m_BLUEPRINT_VALUE==null? 0: m_BLUEPRINT_VALUE.Length*8)
            +10            +(m_INDEX==null? 0: m_INDEX.Length*8)
            +45                                                                             +13;
        sbXml.SetSize((UInt32)iLength);

        sbXml.Add('<');
        sbXml.Add(sTag);
        // xsi:type is written only when the caller's expected type differs from this element's own
        // type name.
        if( sType!= "DIAGNOSTIC-INDICATOR-PORT-MAPPINGPROCESS-REF")
        {
            sbXml.Add(" xsi:type=\"");
            sbXml.Add("DIAGNOSTIC-INDICATOR-PORT-MAPPINGPROCESS-REF");
            sbXml.Add('"');
        }
        sbXml.Add(" DEST=\"");
        // The DEST text is looked up in c.e.fr only for an integer value below 1; any larger value
        // leaves the attribute empty, as DEST="".
        if( (int)m_DEST<1)
            sbXml.Add(c.e.fr[(int)m_DEST]);
        sbXml.Add('"');

        // Each optional attribute is written only when its string is non-null. AddAndMask is used
        // for attribute values and text, while tag and attribute names go through plain Add.
        if( m_S!= null)
        {
          sbXml.Add(" S=\"");
          sbXml.AddAndMask(m_S);
          sbXml.Add('"');
        } // if ..

        if( m_T!= null)
        {
          sbXml.Add(" T=\"");
          sbXml.AddAndMask(m_T);
          sbXml.Add('"');
        } // if ..

        if( m_BASE!= null)
        {
          sbXml.Add(" BASE=\"");
          sbXml.AddAndMask(m_BASE);
          sbXml.Add('"');
        } // if ..

        if( m_BLUEPRINT_VALUE!= null)
        {
          sbXml.Add(" BLUEPRINT-VALUE=\"");
          sbXml.AddAndMask(m_BLUEPRINT_VALUE);
          sbXml.Add('"');
        } // if ..

        if( m_INDEX!= null)
        {
          sbXml.Add(" INDEX=\"");
          sbXml.AddAndMask(m_INDEX);
          sbXml.Add('"');
        } // if ..

        sbXml.Add( '>');
        // A null Value still yields an open and close tag with nothing between them.
        if( m_Value!= null)
          sbXml.AddAndMask(m_Value);
        sbXml.AddEndTag(sTag);

     } // ToXml

    public static  DIAGNOSTIC_INDICATOR_PORT_MAPPINGPROCESS_REF
      FromXml( String sXml)
     {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();

        // The scanner is disposed when the using block ends. Whether an end tag was scanned is not
        // used here.
        using (XmlScanText s= new XmlScanText( sXml, "PROCESS-REF", false))
        {
          bool b;
          return ScanInternal(s, out b);
        } // using ..
     } // FromXml

    internal static unsafe DIAGNOSTIC_INDICATOR_PORT_MAPPINGPROCESS_REF ScanInternal( global::Native.XmlStreamScanner s, 
                 out bool  bScanEndTag)
    {
        // A new object starts with DEST at its default value 0, which stays only if the DEST
        // attribute is scanned as 0.
        var                result= new  DIAGNOSTIC_INDICATOR_PORT_MAPPINGPROCESS_REF();
        // One flag per attribute records whether it was already seen. A second occurrence throws
        // e_mandatory naming that attribute.
        bool               fTmpDEST                       =false;
        bool               fTmpS                                 =false;
        bool               fTmpT                           =false;
        bool               fTmpBASE                     =false;
        bool               fTmpBLUEPRINT_VALUE=false;
        bool               fTmpINDEX                 =false;

        while( true)
        {
            s.SkipSpaces();
            // The 16 passed here equals the length of the longest label tested below,
            // BLUEPRINT-VALUE= with its '='.
            s.CheckSpace( 16);

            // sAttrName is set before each test to the attribute about to be tried, and cleared
            // after the loop.
            s.sAttrName="DEST";
            // A single byte at offset 1 is compared first, and the full label is compared only if
            // it matches. Each label includes '=', so DEST does not match a longer name such as
            // DESTX.
            if( s.p[ s.i+1]==(byte)'E'
              && LabelTables.NoDiff5( s.p+ s.i,(byte)'D',(byte)'E',(byte)'S',(byte)'T',(byte)'=') )
            {
                s.i+= 5;
                if( fTmpDEST) 
                  throw new XmlScanException( Error.e_mandatory, "DEST", s.e);
                result.m_DEST= (PROCESS_DESIGN__SUBTYPES_ENUM)s.Enum( c.e.fr);
                fTmpDEST= true;
                continue;
            } // if ..
            s.sAttrName="S";
            if( LabelTables.NoDiff2( s.p+ s.i,(byte)'S',(byte)'=') )
            {
                s.i+= 2;
                if( fTmpS) 
                  throw new XmlScanException( Error.e_mandatory, "S", s.e);
                result.m_S= s.REF();
                fTmpS= true;
                continue;
            } // if ..
            s.sAttrName="T";
            if( LabelTables.NoDiff2( s.p+ s.i,(byte)'T',(byte)'=') )
            {
                s.i+= 2;
                if( fTmpT) 
                  throw new XmlScanException( Error.e_mandatory, "T", s.e);
                result.m_T= s.REF();
                fTmpT= true;
                continue;
            } // if ..
            s.sAttrName="BASE";
            if( s.p[ s.i+1]==(byte)'A'
              && LabelTables.NoDiff5( s.p+ s.i,(byte)'B',(byte)'A',(byte)'S',(byte)'E',(byte)'=') )
            {
                s.i+= 5;
                if( fTmpBASE) 
                  throw new XmlScanException( Error.e_mandatory, "BASE", s.e);
                result.m_BASE= s.REF();
                fTmpBASE= true;
                continue;
            } // if ..
            s.sAttrName="BLUEPRINT-VALUE";
            if( s.p[ s.i+1]==(byte)'L'
              && LabelTables.NoDiff16( s.p+ s.i,(byte)'B',(byte)'L',(byte)'U',(byte)'E',(byte)'P',(byte)'R',(byte)'I',(byte)'N',(byte)'T',(byte)'-',(byte)'V',(byte)'A',(byte)'L',(byte)'U',(byte)'E',(byte)'=') )
            {
                s.i+= 16;
                if( fTmpBLUEPRINT_VALUE) 
                  throw new XmlScanException( Error.e_mandatory, "BLUEPRINT-VALUE", s.e);
                result.m_BLUEPRINT_VALUE= s.REF();
                fTmpBLUEPRINT_VALUE= true;
                continue;
            } // if ..
            s.sAttrName="INDEX";
            if( s.p[ s.i+1]==(byte)'N'
              && LabelTables.NoDiff6( s.p+ s.i,(byte)'I',(byte)'N',(byte)'D',(byte)'E',(byte)'X',(byte)'=') )
            {
                s.i+= 6;
                if( fTmpINDEX) 
                  throw new XmlScanException( Error.e_mandatory, "INDEX", s.e);
                result.m_INDEX= s.REF();
                fTmpINDEX= true;
                continue;
            } // if ..
            // The loop ends at '>' or "/>". Anything else that matches no label goes to
            // SkipUnknown, and the loop tries again.
            if( s.p[ s.i]=='>' || LabelTables.NoDiff2( s.p+ s.i,(byte)'/',(byte)'>'))
                break;

            s.SkipUnknown();
        }
        s.sAttrName=null;

        // DEST is the only required attribute; without it the element's name is reported with
        // e_missing.
        if( !fTmpDEST)
        throw new XmlScanException( Error.e_missing, "DIAGNOSTIC-INDICATOR-PORT-MAPPINGPROCESS-REF", s.e);

        // After '>' the index moves past it and text is expected. Otherwise the tag ends with
        // "/>", and ScanEndTag decides bScanEndTag.
        if (s.p[ s.i] == '>')
        {
            ++s.i;
            bScanEndTag= true;
        } // if ..
        else
          bScanEndTag= s.ScanEndTag();

       // CHAR-DATA
        if (bScanEndTag)
        {
            // Value is the white-separated text joined with the rest of the element text. When
            // bScanEndTag is false, Value stays null.
            String  s1= s.GetWhiteSeparatedElementText();
            result.m_Value= s1+ s.GetTheRestOfElementText() ;
            s.SkipSpaces();
        }
        else
            s.SkipSpaces();

        return result;
    } // ScanInternal

  } // DIAGNOSTIC_INDICATOR_PORT_MAPPINGPROCESS_REF
} // ValreRex.ASLL
