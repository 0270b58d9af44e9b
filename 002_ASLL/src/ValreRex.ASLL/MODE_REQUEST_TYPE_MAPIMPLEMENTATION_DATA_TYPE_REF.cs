/*
 * Writes one reference element as XML text and reads it back from a character scanner. ToXmlCore
 * writes the start tag, an optional xsi:type, the DEST attribute, then any non-null S, T, BASE,
 * BLUEPRINT-VALUE and INDEX values, the escaped Value text and the end tag. ToXml adds a null
 * check, a Contract call and a trailing CR LF. FromXmlCore loops over the attributes into a new
 * instance, rejects repeats, requires DEST and then reads the element text into Value; FromXml
 * wraps a string in a scanner for it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_REQUEST_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF;
using ValreRex.Xml.Helper;
#pragma warning disable 0219

namespace ValreRex.ASLL
{
public unsafe partial class @MODE_REQUEST_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF: ARRefBase { 
    /// <summary>Gets the value of the DEST property.</summary>
    protected  ABSTRACT_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM m_DEST;
    /// <summary>Gets the value of the Value property.</summary>
    protected  string m_Value;
    
    /// <summary>Gets or sets the value of the DEST property.</summary>
    public ABSTRACT_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM @DEST
    {
        get { return m_DEST;}
        set { m_DEST = value; }
    } 
    /// <summary>Gets or sets the value of the Value property.</summary>
    public string Value
    {
        get { return m_Value;}
        set { m_Value = value; }
    } 
    /// <summary>
    /// Public entry for writing: it fails on a null writer and calls Contract before any output. It
    /// appends CR LF after the element, which ToXmlCore itself never writes.
    /// </summary>
    public override void @ToXml( XmlStreamWriter sbXml, string sTag, string sType) 
    { XmlValidator.IsNotNull(sbXml, "sbXml"); 
      Contract();
      ToXmlCore(sbXml, sTag, sType);
      sbXml.Write('\r');
      sbXml.Write('\n');
    }
    internal void @ToXmlCore( XmlStreamWriter sbXml, string sTag, string sType)    {
        // Capacity estimate summed from fixed counts for tag syntax and attribute names, the tag
        // length, and 8 per character of each non-null optional value; for example a 3-character S
        // adds 24. It is used only as the argument to Ensure.
        int iStartLength = 
              ( /* BEGIN MODE-REQUEST-TYPE-MAPIMPLEMENTATION-DATA-TYPE-REF */
                5 + /* End of BEGIN */
                sTag.Length + 
                8  + /* ' xsi:type' */
                35  + /* End of BEGIN */
                5 + /* ' DEST' */
                (m_S != null ? m_S.Length * 8 : 0) + /* BEGIN SCI */
                5 + /* ' S' */
                (m_T != null ? m_T.Length * 8 : 0) + /* BEGIN SCI */
                8 + /* ' BASE' */
                (m_BASE != null ? m_BASE.Length * 8 : 0) + /* BEGIN SCI */
                19 + /* ' BLUEPRINT-VALUE' */
                (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + /* BEGIN SCI */
                9 + /* ' INDEX' */
                (m_INDEX != null ? m_INDEX.Length * 8 : 0) + /* BEGIN SCI */
                49 + /* End of BEGIN */
                12 + /* REFBASE */
                0 ); 
        
            sbXml.Ensure((uint)iStartLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own name; passing exactly that name as sType leaves it out.
            if( sType != "MODE-REQUEST-TYPE-MAPIMPLEMENTATION-DATA-TYPE-REF" )
            {
                sbXml.Write(" xsi:type=\"MODE-REQUEST-TYPE-MAPIMPLEMENTATION-DATA-TYPE-REF\"");
            }
    
            /* ' DEST' */
            sbXml.Write(" DEST=\"");
            // The enum indexes the string table only when its int value is below 5; a value of 5
            // or more writes DEST with nothing between the quotes.
            if( (int)m_DEST < 5 ) sbXml.WriteEnum(EnumStrings.ABSTRACT_IMPLEMENTATION_DATA_TYPE__SUBTYPES_Strings[(int)m_DEST]);
            sbXml.Write('"');
            /* ' S' */
            if (m_S != null)
            {
                // Optional attributes appear only when non-null, always in the order S, T, BASE,
                // BLUEPRINT-VALUE, INDEX, with escaped values; an empty string still produces the
                // attribute with empty quotes.
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            /* ' T' */
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            /* ' BASE' */
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Write('"');
            }
            /* ' BLUEPRINT-VALUE' */
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            /* ' INDEX' */
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.Write('"');
            }
            
            // The start tag is always closed with '>' and followed by an end tag, even when Value
            // is null, so no self-closing form is written.
            sbXml.Write('>');
            if (m_Value!=null) sbXml.WriteEscaped(m_Value); 
            sbXml.WriteEndTag(sTag);
    }
    /// <summary>
    /// Contract runs first. The scanner is created over sXml with the element name passed below and
    /// is disposed by the using block after FromXmlCore returns, and the end-tag flag is discarded.
    /// </summary>
    public static @MODE_REQUEST_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF @FromXml( string sXml)
    {
        Contract();
        using( XmlScanner s = new XmlScanner(sXml, "IMPLEMENTATION-DATA-TYPE-REF", false))
          {
            bool bScanEndTag;
            return @FromXmlCore(s, out bScanEndTag);
          }
    }
    /// <summary>
    /// Each pass skips whitespace and tries the known names in turn at the cursor. On a match it
    /// advances past the name and '=', scans the value and restarts the pass.
    /// </summary>
    internal static @MODE_REQUEST_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF @FromXmlCore(XmlScanner s, 
      out bool bScanEndTag)
    {
        @MODE_REQUEST_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF that = new MODE_REQUEST_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF(); 
        // These flags record which attributes have been read, so a second occurrence throws
        // AttributeRedefined instead of overwriting the first value.
        bool b_DEST = false;
        bool b_S = false;
        bool b_T = false;
        bool b_BASE = false;
        bool b_BLUEPRINT_VALUE = false;
        bool b_INDEX = false;
        for(;;)
        {
            s.SkipWhitespace();
            // BEGIN:
            s.Ensure(16);
            // The Ensure(16) call above requests sixteen characters from s.i, the widest lookahead
            // below: the BLUEPRINT-VALUE test reads a 64-bit value at s.i + 12, which spans
            // characters 12 to 15.
            s.Tag = "DEST";
            // The single-character check at s.i + 1 runs first and cheaply rejects most names. The
            // wide test XORs four characters read as one 64-bit value and ORs in the fifth
            // character minus '=', so the whole expression is zero only when every part matches.
            if( (s.S16[s.i+1] == 'E' &&
                 (s.Int64_Value[s.i + 0] ^ 0x0054005300450044 | (s.S16[s.i + 4] - 0x3d)) == 0) )
            {
                // The 5-character advance covers the four characters of the wide read plus the
                // fifth, leaving the cursor at the value for ScanEnum.
                s.i += 5;
                if( b_DEST ) throw new XmlScanException(Error.AttributeRedefined, "DEST", s.m_iLineNumber);
                that.m_DEST = (ABSTRACT_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM)s.ScanEnum(EnumStrings.ABSTRACT_IMPLEMENTATION_DATA_TYPE__SUBTYPES_Strings);
                b_DEST= true;
                continue;
            }
            s.Tag = "S";
            // A 32-bit read compares two characters against one constant at once, and a match
            // skips both with s.i += 2.
            if (s.Int32_Value[s.i + 0] == 0x003d0053)
            {
                s.i += 2;
                if( b_S ) throw new XmlScanException(Error.AttributeRedefined, "S", s.m_iLineNumber);
                that.m_S = s.ScanString();
                b_S= true;
                continue;
            }
            s.Tag = "T";
            if (s.Int32_Value[s.i + 0] == 0x003d0054)
            {
                s.i += 2;
                if( b_T ) throw new XmlScanException(Error.AttributeRedefined, "T", s.m_iLineNumber);
                that.m_T = s.ScanString();
                b_T= true;
                continue;
            }
            s.Tag = "BASE";
            if( (s.S16[s.i+1] == 'A' &&
                 (s.Int64_Value[s.i + 0] ^ 0x0045005300410042 | (s.S16[s.i + 4] - 0x3d)) == 0) )
            {
                s.i += 5;
                if( b_BASE ) throw new XmlScanException(Error.AttributeRedefined, "BASE", s.m_iLineNumber);
                that.m_BASE = s.ScanString();
                b_BASE= true;
                continue;
            }
            // Four consecutive 64-bit reads cover sixteen characters, and each has a constant
            // subtracted; any mismatch leaves a nonzero bit in the OR, and a match advances s.i by
            // 16.
            s.Tag = "BLUEPRINT-VALUE";
            // test all characters at once
            if (s.S16[s.i+1] == 'L' &&
                (s.Int64_Value[s.i + 0] - 0x00450055004C0042 |
                 s.Int64_Value[s.i + 4] - 0x004E004900520050 |
                 s.Int64_Value[s.i + 8] - 0x00410056002D0054 |
                 s.Int64_Value[s.i + 12] - 0x003d00450055004C)   == 0) 
            { 
               s.i+=8+8;
               if( b_BLUEPRINT_VALUE ) 
                  throw new XmlScanException(Error.AttributeRedefined, 
                  "BLUEPRINT-VALUE", s.m_iLineNumber);
               that.m_BLUEPRINT_VALUE = s.ScanString();
               b_BLUEPRINT_VALUE = true;
               continue;
            }
            s.Tag = "INDEX";
            // The sixth character comes from a 32-bit read at s.i + 4, which spans characters 4
            // and 5, so a match advances by 6.
            if( (s.S16[s.i+1] == 'N' &&
                 (s.Int64_Value[s.i + 0] ^ 0x00450044004E0049 | (s.Int32_Value[s.i + 4] - 0x003d0058)) == 0) )
            {
                s.i += 6;
                if( b_INDEX ) throw new XmlScanException(Error.AttributeRedefined, "INDEX", s.m_iLineNumber);
                that.m_INDEX = s.ScanString();
                b_INDEX= true;
                continue;
            }
            // If no known name matched, '>' or '/>' at the cursor ends the attribute list;
            // anything else is skipped as an unrecognized attribute and the loop continues.
            if( s.S16[s.i] == '>' || (s.S16[s.i] == '/' && s.S16[s.i+1] == '>') ) break;
            s.SkipAttribute();
        }
        // s.Tag is cleared once the attributes are done, and a missing DEST throws
        // AttributeRequired naming the element type, whatever else was read.
        s.Tag = null;
        if( !b_DEST ) throw new XmlScanException(Error.AttributeRequired, "MODE-REQUEST-TYPE-MAPIMPLEMENTATION-DATA-TYPE-REF", s.m_iLineNumber);
        bScanEndTag = true;
        // A plain '>' keeps the flag true, so content is read; at '/>' the result of ScanEndTag
        // decides.
        if( s.S16[s.i] == '>' ) 
            s.i++;
        else
            bScanEndTag = s.ScanEndTag();
        if( bScanEndTag ) 
        {
            // String concatenation makes Value non-null whenever this branch runs; when it is
            // skipped, Value stays null as in a new instance.
            string s0 = s.FreeText();
            that.m_Value = s0 + s.Sci();
            s.SkipWhitespace();
        }
        else
        {
            s.SkipWhitespace();
        }
        return that;
    }
 } /* d1 */
} /* d0 */
