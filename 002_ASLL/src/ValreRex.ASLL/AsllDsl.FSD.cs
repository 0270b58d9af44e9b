/*
 * Five XML element classes each read and write one enumeration value, together with optional S and
 * T attributes. The classes share one shape and differ only in element name, name table and table
 * size. Writing goes from ToXml to ToXmlInternal, which sizes the writer and emits the start tag
 * (adding xsi:type when the caller's type name differs), then the escaped S and T, the value's
 * name taken from an XmlEnumValues table, and the end tag. Reading goes from FromXml to
 * FromScanner, which walks the start tag's attributes in any order, keeps S and T and skips the
 * rest. It then turns the body text back into the enum through the same table, so a parsed value
 * is the one ToXmlInternal later writes.
 */
using AtlScanningPointers = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AsllDsl_FSD;
using System;
using System.IO;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
/** ***********************************************************************************************
 *
 *
 * @class DIAGNOSTIC-TYPE-OF-DTC-SUPPORTED-ENUM, XML-Tag= "DIAGNOSTIC-TYPE-OF-DTC-SUPPORTED-ENUM"
 *
 *
 ** ***********************************************************************************************/
public partial class DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM: ARObjectBase
{
    
    #region members
    /// <summary>
    /// Holds the enum as a number that ToXmlInternal uses as an index into
    /// XmlEnumValues.DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM. FromScanner assigns it only when the
    /// element has a body.
    /// </summary>
    protected DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM__SIMPLE m_Value;  //Simple-Value
    #endregion
    
    #region public properties

    /// <summary>
    /// Plain pass-through to m_Value with no range check, so any numeric value can be stored.
    /// ToXmlInternal decides later whether that value has a name to write.
    /// </summary>
    public DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM__SIMPLE Value { get => m_Value;
                                                                  set {m_Value = value;} }    //0..1
    #endregion

    #region public methods
    /// <summary>
    /// Stream this element as XML (mit korrsprechender öffnender und schliessender Zwischenüberschrift)
    /// <para/>  Erweiterte Funktionalität gegenüber ARObjectBase: Zusätzliche XML-Attribute werden ausgegeben
    /// </summary>
    override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    { RuntimeGuard.Check(); 
        // --- ToXml --------------------------------------------------------------------------------
        ToXmlInternal(sbXml, sTag, sType);
        // The CRLF is added only on this public path. ToXmlInternal ends right after the end tag,
        // so output written through it alone has no trailing line break.
        sbXml.Append('\r', '\n');
        return;
    }    // ---- ToXml -------------------------------------------------------------------------------


    /// <summary>
    /// Internal Implementation of ToXml </summary>
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Character estimate for the whole element. It has fixed allowances around the tag, eight
        // per character of S and T, and 37 (the length of "DIAGNOSTIC-TYPE-OF-DTC-SUPPORTED-ENUM",
        // which the xsi:type attribute may contain), plus 12. Example: tag "X", S null, T "ab"
        // gives 5+1+5+0+5+16+37+12 = 81.
        long iLen  = (5 + sTag.Length + 5 + ((this.m_S == null) ? 0 : this.m_S.Length*8)
                       + 5 + ((this.m_T == null) ? 0 : this.m_T.Length*8)
                     + 37 + 12);
        // The long is cast to uint inside unchecked, so a huge estimate is cut to 32 bits instead
        // of raising an overflow exception. The capacity request comes before the first Append of
        // the element.
        sbXml.EnsureCapacity(unchecked((uint)iLen));  

        sbXml.Append('<');
        sbXml.Append(sTag);
        // xsi:type is written only when the caller's expected type name differs from this element
        // type. With sType "DIAGNOSTIC-TYPE-OF-DTC-SUPPORTED-ENUM" the start tag is just '<' plus
        // sTag. String != is an ordinal comparison, so a name that differs only in case also adds
        // the attribute.
        if (sType != "DIAGNOSTIC-TYPE-OF-DTC-SUPPORTED-ENUM") { sbXml.Append(" xsi:type=\"DIAGNOSTIC-TYPE-OF-DTC-SUPPORTED-ENUM\""); }
        // S and T are written only when non-null, so an empty string still gives S="". Only the
        // values pass through AppendEscaped, and the order is always xsi:type, S, T.
        if (this.m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(this.m_S);  sbXml.Append('\"'); }
        if (this.m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(this.m_T);  sbXml.Append('\"'); }
        // The start tag is always closed with '>' and never self-closed, so even an element
        // without value text is written as an open and end tag pair.
        sbXml.Append('>');


        //---------- Bei SimpleValuen den Value ausgeben
        if ((int)(this.m_Value) < 5) { sbXml.AppendValue(XmlEnumValues.DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM[(int)this.m_Value]); };

        // Body text was written above only when (int)m_Value is under 5. A value of 5 or more
        // reaches this end tag with nothing between the tags.
        sbXml.AppendEndTag(sTag);
        return;
    }


    // ---- Factory-function zum "erzeugen" eines Objektes und Rückgabe der Referenz auf das
    // ---- Objekt aus einem XML-String.
    public static DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM FromXml(string sXml)
    { RuntimeGuard.Check(); 
        // =======================================================================================
        // Übersetzung von XML zum Elementen-Objekt
        using (AtlScanningPointers s = new AtlScanningPointers(sXml, "DIAGNOSTIC-TYPE-OF-DTC-SUPPORTED-ENUM", false))
        {
            // The scanner is built for the expected element name, and the using block disposes it
            // even when FromScanner throws.
            bool b;
            // The body flag returned through b is discarded; only the parsed object is returned.
            return FromScanner(s, out b);
        }
    }


    // ---------------- Internal Functions -------------------------------------------------------
    internal static unsafe DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM FromScanner(AtlScanningPointers s, out bool bScanEndTag)
    {
        // =======================================================================================
        DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM     cobj  = new DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM(); //@0
        // Each flag records whether its attribute was already read in this start tag. A second S=
        // or T= throws X003_TAG_DOUBLED with the scanner location instead of overwriting the first
        // value.
        bool biS                                    = false;
        bool biT                                    = false;

        // Each pass handles one attribute or ends at the start tag's close. Example: for ` T="a"
        // x="1" S="b">`, pass one reads T, pass two skips x, pass three reads S, and pass four
        // sees '>' and breaks with Position left on it.
        while (true) {
            s.SkipWhiteSpace();             // White-Space beseitigen

            // Two characters must be available, because both the two-character compare below and
            // the "/>" test look one character past Position.
            s.EnsureCapacity(2);
            // CurrentAttribute names the attribute under test. It is switched to "T" before the
            // second test and cleared once the loop ends.
            s.CurrentAttribute = "S";
            // The two characters at Position are read as one 32-bit value and compared with the
            // pair noted at the line end. So "S=" matches in a single compare, but only with '='
            // directly after the name. "S =" or a longer name starting with S falls through to the
            // other branches.
            if (*(uint*)(s.Buffer + s.Position) == 0x003D0053) { s.Position +=2;   // S=
            if (biS)      { throw new XmlScanException(Error.X003_TAG_DOUBLED, "S", s.Location); }
                          // ReadAttributeValue starts just past the '=', because Position was
                          // advanced by two before it.
                          cobj.m_S = s.ReadAttributeValue();
                          biS      = true; }
            else { s.CurrentAttribute = "T";
                   // The same two-character test for "T=". It is tried only after the S test
                   // failed at the same Position.
                   if (*(uint*)(s.Buffer + s.Position) == 0x003D0054) { s.Position +=2;   // T=
                   if (biT)      { throw new XmlScanException(Error.X003_TAG_DOUBLED, "T", s.Location); }
                                 cobj.m_T = s.ReadAttributeValue();
                                 biT      = true; }
                 else { if ((s.Buffer[s.Position] == '>') || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>')) break;
                        // Neither S nor T: a '>' or "/>" ends the loop with Position left on it.
                        // Anything else is taken as an unknown attribute and skipped, so extra
                        // attributes do not stop parsing.
                        s.SkipAttribute(); } // end-if / end-else
              } // end-if / end-else
        } // end-while
        // Cleared once attribute scanning is done, so CurrentAttribute no longer names S or T
        // while the body is read.
        s.CurrentAttribute = null; 

        // ---- Verarbeitung XML-TAG <xyz >..</xyz>
        bScanEndTag = true;
        // On '>' a body follows, and bScanEndTag stays true. Otherwise Position is on "/>", and
        // ScanTagClose decides the flag, which the caller receives through the out parameter.
        if (s.Buffer[s.Position] == '>') s.Position++; else bScanEndTag = s.ScanTagClose();
        // When the flag is false, Value is never assigned and keeps what the new object holds.
        // Only trailing whitespace is skipped in that case.
        if (bScanEndTag== true)
        {
            s.SkipWhiteSpace();
            // ReadSimpleValue reads the body against the same name table ToXmlInternal writes
            // from. The number it returns is cast straight to the enum, so table order and enum
            // order must agree for a round trip.
            cobj.Value = (DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM__SIMPLE)s.ReadSimpleValue(
                         XmlEnumValues.DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM); // = NUMMER

            // Whitespace after the value is consumed, leaving Position on the next non-whitespace
            // character.
            s.SkipWhiteSpace();
        } 
        else s.SkipWhiteSpace();  
        // The returned object holds only what was found: S and T stay null when their attributes
        // were absent.
        return cobj; 
    }  // ---------------- Internal Functions -------------------------------------------------------
    #endregion



}  // class   
    /** ***********************************************************************************************
 *
 *
 * @class DIAGNOSTIC-TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION-ENUM, XML-Tag= "DIAGNOSTIC-TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION-ENUM"
 *
 *
 ** ***********************************************************************************************/
public partial class DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM: ARObjectBase
{
    
    #region members
    /// <summary>
    /// Numeric enum value. Only 0 and 1 are looked up in the name table this class writes from.
    /// </summary>
    protected DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM__SIMPLE m_Value;  //Simple-Value
    #endregion
    
    #region public properties

    public DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM__SIMPLE Value { get => m_Value;
                                                                  set {m_Value = value;} }    //0..1
    #endregion

    #region public methods
    /// <summary>
    /// Stream this element as XML (mit korrsprechender öffnender und schliessender Zwischenüberschrift)
    /// <para/>  Erweiterte Funktionalität gegenüber ARObjectBase: Zusätzliche XML-Attribute werden ausgegeben
    /// </summary>
    override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    { RuntimeGuard.Check(); 
        // --- ToXml --------------------------------------------------------------------------------
        ToXmlInternal(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
        return;
    }    // ---- ToXml -------------------------------------------------------------------------------


    /// <summary>
    /// Internal Implementation of ToXml </summary>
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // 54 is the length of "DIAGNOSTIC-TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION-ENUM". For tag
        // "A", S "x" and T null the estimate is 5+1+5+8+5+0+54+12 = 90.
        long iLen  = (5 + sTag.Length + 5 + ((this.m_S == null) ? 0 : this.m_S.Length*8)
                       + 5 + ((this.m_T == null) ? 0 : this.m_T.Length*8)
                     + 54 + 12);
        sbXml.EnsureCapacity(unchecked((uint)iLen));  

        sbXml.Append('<');
        sbXml.Append(sTag);
        if (sType != "DIAGNOSTIC-TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION-ENUM") { sbXml.Append(" xsi:type=\"DIAGNOSTIC-TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION-ENUM\""); }
        if (this.m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(this.m_S);  sbXml.Append('\"'); }
        if (this.m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(this.m_T);  sbXml.Append('\"'); }
        sbXml.Append('>');


        //---------- Bei SimpleValuen den Value ausgeben
        if ((int)(this.m_Value) < 2) { sbXml.AppendValue(XmlEnumValues.DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM[(int)this.m_Value]); };

        // Text was written only for values 0 and 1. Any other value gives an empty body before
        // this end tag.
        sbXml.AppendEndTag(sTag);
        return;
    }


    // ---- Factory-function zum "erzeugen" eines Objektes und Rückgabe der Referenz auf das
    // ---- Objekt aus einem XML-String.
    public static DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM FromXml(string sXml)
    { RuntimeGuard.Check(); 
        // =======================================================================================
        // Übersetzung von XML zum Elementen-Objekt
        using (AtlScanningPointers s = new AtlScanningPointers(sXml, "DIAGNOSTIC-TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION-ENUM", false))
        {
            bool b;
            return FromScanner(s, out b);
        }
    }


    // ---------------- Internal Functions -------------------------------------------------------
    internal static unsafe DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM FromScanner(AtlScanningPointers s, out bool bScanEndTag)
    {
        // =======================================================================================
        DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM     cobj  = new DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM(); //@0
        // Duplicate guards for S and T, fresh for every element parsed by this call.
        bool biS                                    = false;
        bool biT                                    = false;

        while (true) {
            s.SkipWhiteSpace();             // White-Space beseitigen

            s.EnsureCapacity(2);
            s.CurrentAttribute = "S";
            if (*(uint*)(s.Buffer + s.Position) == 0x003D0053) { s.Position +=2;   // S=
            if (biS)      { throw new XmlScanException(Error.X003_TAG_DOUBLED, "S", s.Location); }
                          cobj.m_S = s.ReadAttributeValue();
                          biS      = true; }
            else { s.CurrentAttribute = "T";
                   if (*(uint*)(s.Buffer + s.Position) == 0x003D0054) { s.Position +=2;   // T=
                   if (biT)      { throw new XmlScanException(Error.X003_TAG_DOUBLED, "T", s.Location); }
                                 cobj.m_T = s.ReadAttributeValue();
                                 biT      = true; }
                 else { if ((s.Buffer[s.Position] == '>') || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>')) break;
                        s.SkipAttribute(); } // end-if / end-else
              } // end-if / end-else
        } // end-while
        s.CurrentAttribute = null; 

        // ---- Verarbeitung XML-TAG <xyz >..</xyz>
        bScanEndTag = true;
        // A "/>" start tag sends control to ScanTagClose. When that returns false, the value read
        // below is skipped and Value stays unassigned.
        if (s.Buffer[s.Position] == '>') s.Position++; else bScanEndTag = s.ScanTagClose();
        if (bScanEndTag== true)
        {
            s.SkipWhiteSpace();
            // The returned number indexes the same two-entry table ToXmlInternal uses for writing.
            cobj.Value = (DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM__SIMPLE)s.ReadSimpleValue(
                         XmlEnumValues.DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM); // = NUMMER

            s.SkipWhiteSpace();
        } 
        else s.SkipWhiteSpace();  
        return cobj; 
    }  // ---------------- Internal Functions -------------------------------------------------------
    #endregion



}  // class   
    /** ***********************************************************************************************
 *
 *
 * @class DIAGNOSTIC-UDS-SEVERITY-ENUM, XML-Tag= "DIAGNOSTIC-UDS-SEVERITY-ENUM"
 *
 *
 ** ***********************************************************************************************/
public partial class DIAGNOSTIC_UDS_SEVERITY_ENUM: ARObjectBase
{
    
    #region members
    /// <summary>
    /// Numeric enum value. Names are looked up only for 0 through 3.
    /// </summary>
    protected DIAGNOSTIC_UDS_SEVERITY_ENUM__SIMPLE m_Value;  //Simple-Value
    #endregion
    
    #region public properties

    public DIAGNOSTIC_UDS_SEVERITY_ENUM__SIMPLE Value { get => m_Value;
                                                                  set {m_Value = value;} }    //0..1
    #endregion

    #region public methods
    /// <summary>
    /// Stream this element as XML (mit korrsprechender öffnender und schliessender Zwischenüberschrift)
    /// <para/>  Erweiterte Funktionalität gegenüber ARObjectBase: Zusätzliche XML-Attribute werden ausgegeben
    /// </summary>
    override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    { RuntimeGuard.Check(); 
        // --- ToXml --------------------------------------------------------------------------------
        ToXmlInternal(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
        return;
    }    // ---- ToXml -------------------------------------------------------------------------------


    /// <summary>
    /// Internal Implementation of ToXml </summary>
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // 28 is the length of "DIAGNOSTIC-UDS-SEVERITY-ENUM". With sTag equal to that name and no
        // S or T the estimate is 5+28+5+0+5+0+28+12 = 83.
        long iLen  = (5 + sTag.Length + 5 + ((this.m_S == null) ? 0 : this.m_S.Length*8)
                       + 5 + ((this.m_T == null) ? 0 : this.m_T.Length*8)
                     + 28 + 12);
        sbXml.EnsureCapacity(unchecked((uint)iLen));  

        sbXml.Append('<');
        sbXml.Append(sTag);
        // Called with sType "DIAGNOSTIC-UDS-SEVERITY-ENUM", no xsi:type is added. Any other sType,
        // including null, adds it.
        if (sType != "DIAGNOSTIC-UDS-SEVERITY-ENUM") { sbXml.Append(" xsi:type=\"DIAGNOSTIC-UDS-SEVERITY-ENUM\""); }
        if (this.m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(this.m_S);  sbXml.Append('\"'); }
        if (this.m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(this.m_T);  sbXml.Append('\"'); }
        sbXml.Append('>');


        //---------- Bei SimpleValuen den Value ausgeben
        if ((int)(this.m_Value) < 4) { sbXml.AppendValue(XmlEnumValues.DIAGNOSTIC_UDS_SEVERITY_ENUM[(int)this.m_Value]); };

        // Values 4 and above write no text before this end tag.
        sbXml.AppendEndTag(sTag);
        return;
    }


    // ---- Factory-function zum "erzeugen" eines Objektes und Rückgabe der Referenz auf das
    // ---- Objekt aus einem XML-String.
    public static DIAGNOSTIC_UDS_SEVERITY_ENUM FromXml(string sXml)
    { RuntimeGuard.Check(); 
        // =======================================================================================
        // Übersetzung von XML zum Elementen-Objekt
        using (AtlScanningPointers s = new AtlScanningPointers(sXml, "DIAGNOSTIC-UDS-SEVERITY-ENUM", false))
        {
            bool b;
            return FromScanner(s, out b);
        }
    }


    // ---------------- Internal Functions -------------------------------------------------------
    internal static unsafe DIAGNOSTIC_UDS_SEVERITY_ENUM FromScanner(AtlScanningPointers s, out bool bScanEndTag)
    {
        // =======================================================================================
        DIAGNOSTIC_UDS_SEVERITY_ENUM     cobj  = new DIAGNOSTIC_UDS_SEVERITY_ENUM(); //@0
        bool biS                                    = false;
        bool biT                                    = false;

        while (true) {
            s.SkipWhiteSpace();             // White-Space beseitigen

            s.EnsureCapacity(2);
            s.CurrentAttribute = "S";
            if (*(uint*)(s.Buffer + s.Position) == 0x003D0053) { s.Position +=2;   // S=
            if (biS)      { throw new XmlScanException(Error.X003_TAG_DOUBLED, "S", s.Location); }
                          cobj.m_S = s.ReadAttributeValue();
                          biS      = true; }
            else { s.CurrentAttribute = "T";
                   if (*(uint*)(s.Buffer + s.Position) == 0x003D0054) { s.Position +=2;   // T=
                   if (biT)      { throw new XmlScanException(Error.X003_TAG_DOUBLED, "T", s.Location); }
                                 cobj.m_T = s.ReadAttributeValue();
                                 biT      = true; }
                 else { if ((s.Buffer[s.Position] == '>') || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>')) break;
                        // Only '>' or "/>" ends the loop. Every other unrecognized token is
                        // consumed by SkipAttribute, and the loop repeats with whitespace skipped
                        // again.
                        s.SkipAttribute(); } // end-if / end-else
              } // end-if / end-else
        } // end-while
        s.CurrentAttribute = null; 

        // ---- Verarbeitung XML-TAG <xyz >..</xyz>
        bScanEndTag = true;
        // The flag stays true for '>'; for "/>" it is whatever ScanTagClose returns.
        if (s.Buffer[s.Position] == '>') s.Position++; else bScanEndTag = s.ScanTagClose();
        if (bScanEndTag== true)
        {
            s.SkipWhiteSpace();
            cobj.Value = (DIAGNOSTIC_UDS_SEVERITY_ENUM__SIMPLE)s.ReadSimpleValue(
                         XmlEnumValues.DIAGNOSTIC_UDS_SEVERITY_ENUM); // = NUMMER

            s.SkipWhiteSpace();
        } 
        else s.SkipWhiteSpace();  
        // S and T are null unless their attributes appeared in the start tag.
        return cobj; 
    }  // ---------------- Internal Functions -------------------------------------------------------
    #endregion



}  // class   
    /** ***********************************************************************************************
 *
 *
 * @class DIAGNOSTIC-VALUE-ACCESS-ENUM, XML-Tag= "DIAGNOSTIC-VALUE-ACCESS-ENUM"
 *
 *
 ** ***********************************************************************************************/
public partial class DIAGNOSTIC_VALUE_ACCESS_ENUM: ARObjectBase
{
    
    #region members
    /// <summary>
    /// Numeric enum value. Names are looked up only for 0, 1 and 2.
    /// </summary>
    protected DIAGNOSTIC_VALUE_ACCESS_ENUM__SIMPLE m_Value;  //Simple-Value
    #endregion
    
    #region public properties

    public DIAGNOSTIC_VALUE_ACCESS_ENUM__SIMPLE Value { get => m_Value;
                                                                  set {m_Value = value;} }    //0..1
    #endregion

    #region public methods
    /// <summary>
    /// Stream this element as XML (mit korrsprechender öffnender und schliessender Zwischenüberschrift)
    /// <para/>  Erweiterte Funktionalität gegenüber ARObjectBase: Zusätzliche XML-Attribute werden ausgegeben
    /// </summary>
    override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    { RuntimeGuard.Check(); 
        // --- ToXml --------------------------------------------------------------------------------
        ToXmlInternal(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
        return;
    }    // ---- ToXml -------------------------------------------------------------------------------


    /// <summary>
    /// Internal Implementation of ToXml </summary>
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // 28 here equals the length of "DIAGNOSTIC-VALUE-ACCESS-ENUM". With tag "V", S "ab" and T
        // "c" the estimate is 5+1+5+16+5+8+28+12 = 80.
        long iLen  = (5 + sTag.Length + 5 + ((this.m_S == null) ? 0 : this.m_S.Length*8)
                       + 5 + ((this.m_T == null) ? 0 : this.m_T.Length*8)
                     + 28 + 12);
        sbXml.EnsureCapacity(unchecked((uint)iLen));  

        sbXml.Append('<');
        sbXml.Append(sTag);
        if (sType != "DIAGNOSTIC-VALUE-ACCESS-ENUM") { sbXml.Append(" xsi:type=\"DIAGNOSTIC-VALUE-ACCESS-ENUM\""); }
        if (this.m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(this.m_S);  sbXml.Append('\"'); }
        if (this.m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(this.m_T);  sbXml.Append('\"'); }
        sbXml.Append('>');


        //---------- Bei SimpleValuen den Value ausgeben
        if ((int)(this.m_Value) < 3) { sbXml.AppendValue(XmlEnumValues.DIAGNOSTIC_VALUE_ACCESS_ENUM[(int)this.m_Value]); };

        // Values 3 and above leave the body empty between the start tag and this end tag.
        sbXml.AppendEndTag(sTag);
        return;
    }


    // ---- Factory-function zum "erzeugen" eines Objektes und Rückgabe der Referenz auf das
    // ---- Objekt aus einem XML-String.
    public static DIAGNOSTIC_VALUE_ACCESS_ENUM FromXml(string sXml)
    { RuntimeGuard.Check(); 
        // =======================================================================================
        // Übersetzung von XML zum Elementen-Objekt
        using (AtlScanningPointers s = new AtlScanningPointers(sXml, "DIAGNOSTIC-VALUE-ACCESS-ENUM", false))
        {
            // The body flag from FromScanner is discarded here.
            bool b;
            return FromScanner(s, out b);
        }
    }


    // ---------------- Internal Functions -------------------------------------------------------
    internal static unsafe DIAGNOSTIC_VALUE_ACCESS_ENUM FromScanner(AtlScanningPointers s, out bool bScanEndTag)
    {
        // =======================================================================================
        DIAGNOSTIC_VALUE_ACCESS_ENUM     cobj  = new DIAGNOSTIC_VALUE_ACCESS_ENUM(); //@0
        bool biS                                    = false;
        bool biT                                    = false;

        while (true) {
            s.SkipWhiteSpace();             // White-Space beseitigen

            s.EnsureCapacity(2);
            s.CurrentAttribute = "S";
            // Matches "S=" as one two-character compare, as noted at the line end. A repeat of it
            // throws before the value is read.
            if (*(uint*)(s.Buffer + s.Position) == 0x003D0053) { s.Position +=2;   // S=
            if (biS)      { throw new XmlScanException(Error.X003_TAG_DOUBLED, "S", s.Location); }
                          cobj.m_S = s.ReadAttributeValue();
                          biS      = true; }
            else { s.CurrentAttribute = "T";
                   if (*(uint*)(s.Buffer + s.Position) == 0x003D0054) { s.Position +=2;   // T=
                   if (biT)      { throw new XmlScanException(Error.X003_TAG_DOUBLED, "T", s.Location); }
                                 cobj.m_T = s.ReadAttributeValue();
                                 biT      = true; }
                 else { if ((s.Buffer[s.Position] == '>') || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>')) break;
                        s.SkipAttribute(); } // end-if / end-else
              } // end-if / end-else
        } // end-while
        s.CurrentAttribute = null; 

        // ---- Verarbeitung XML-TAG <xyz >..</xyz>
        bScanEndTag = true;
        // A body follows only after '>'. After "/>" the result comes from ScanTagClose.
        if (s.Buffer[s.Position] == '>') s.Position++; else bScanEndTag = s.ScanTagClose();
        if (bScanEndTag== true)
        {
            s.SkipWhiteSpace();
            // The read value is cast directly to the enum, so its number must line up with the
            // three-entry table ToXmlInternal writes from.
            cobj.Value = (DIAGNOSTIC_VALUE_ACCESS_ENUM__SIMPLE)s.ReadSimpleValue(
                         XmlEnumValues.DIAGNOSTIC_VALUE_ACCESS_ENUM); // = NUMMER

            s.SkipWhiteSpace();
        } 
        else s.SkipWhiteSpace();  
        return cobj; 
    }  // ---------------- Internal Functions -------------------------------------------------------
    #endregion



}  // class   
    /** ***********************************************************************************************
 *
 *
 * @class DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM, XML-Tag= "DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM"
 *
 *
 ** ***********************************************************************************************/
public class DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM: ARObjectBase
{
    
    #region members
    /// <summary>
    /// Numeric enum value. Names are looked up only for 0 through 4.
    /// </summary>
    protected DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM__SIMPLE m_Value;  //Simple-Value
    #endregion
    
    #region public properties

    public DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM__SIMPLE Value { get => m_Value;
                                                                  set {m_Value = value;} }    //0..1
    #endregion

    #region public methods
    /// <summary>
    /// Stream this element as XML (mit korrsprechender öffnender und schliessender Zwischenüberschrift)
    /// <para/>  Erweiterte Funktionalität gegenüber ARObjectBase: Zusätzliche XML-Attribute werden ausgegeben
    /// </summary>
    override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    { RuntimeGuard.Check(); 
        // --- ToXml --------------------------------------------------------------------------------
        ToXmlInternal(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
        return;
    }    // ---- ToXml -------------------------------------------------------------------------------


    /// <summary>
    /// Internal Implementation of ToXml </summary>
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // 33 is the length of "DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM". With tag "W" and neither S nor
        // T set the estimate is 5+1+5+0+5+0+33+12 = 61.
        long iLen  = (5 + sTag.Length + 5 + ((this.m_S == null) ? 0 : this.m_S.Length*8)
                       + 5 + ((this.m_T == null) ? 0 : this.m_T.Length*8)
                     + 33 + 12);
        sbXml.EnsureCapacity(unchecked((uint)iLen));  

        sbXml.Append('<');
        sbXml.Append(sTag);
        if (sType != "DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM") { sbXml.Append(" xsi:type=\"DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM\""); }
        if (this.m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(this.m_S);  sbXml.Append('\"'); }
        if (this.m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(this.m_T);  sbXml.Append('\"'); }
        sbXml.Append('>');


        //---------- Bei SimpleValuen den Value ausgeben
        if ((int)(this.m_Value) < 5) { sbXml.AppendValue(XmlEnumValues.DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM[(int)this.m_Value]); };

        // Values 5 and above write no text before this end tag.
        sbXml.AppendEndTag(sTag);
        return;
    }


    // ---- Factory-function zum "erzeugen" eines Objektes und Rückgabe der Referenz auf das
    // ---- Objekt aus einem XML-String.
    public static DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM FromXml(string sXml)
    { RuntimeGuard.Check(); 
        // =======================================================================================
        // Übersetzung von XML zum Elementen-Objekt
        using (AtlScanningPointers s = new AtlScanningPointers(sXml, "DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM", false))
        {
            // The scanner is created for "DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM" and disposed when the
            // block exits, including when an exception is thrown.
            bool b;
            return FromScanner(s, out b);
        }
    }


    // ---------------- Internal Functions -------------------------------------------------------
    internal static unsafe DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM FromScanner(AtlScanningPointers s, out bool bScanEndTag)
    {
        // =======================================================================================
        DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM     cobj  = new DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM(); //@0
        bool biS                                    = false;
        bool biT                                    = false;

        while (true) {
            s.SkipWhiteSpace();             // White-Space beseitigen

            s.EnsureCapacity(2);
            s.CurrentAttribute = "S";
            // Same two-character "S=" test as the other classes. Position moves past the pair only
            // on a match.
            if (*(uint*)(s.Buffer + s.Position) == 0x003D0053) { s.Position +=2;   // S=
            if (biS)      { throw new XmlScanException(Error.X003_TAG_DOUBLED, "S", s.Location); }
                          cobj.m_S = s.ReadAttributeValue();
                          biS      = true; }
            else { s.CurrentAttribute = "T";
                   if (*(uint*)(s.Buffer + s.Position) == 0x003D0054) { s.Position +=2;   // T=
                   if (biT)      { throw new XmlScanException(Error.X003_TAG_DOUBLED, "T", s.Location); }
                                 cobj.m_T = s.ReadAttributeValue();
                                 biT      = true; }
                 else { if ((s.Buffer[s.Position] == '>') || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>')) break;
                        s.SkipAttribute(); } // end-if / end-else
              } // end-if / end-else
        } // end-while
        s.CurrentAttribute = null; 

        // ---- Verarbeitung XML-TAG <xyz >..</xyz>
        bScanEndTag = true;
        // After '>', the value is read from the body. After "/>", ScanTagClose's result decides
        // whether the value is read at all.
        if (s.Buffer[s.Position] == '>') s.Position++; else bScanEndTag = s.ScanTagClose();
        if (bScanEndTag== true)
        {
            s.SkipWhiteSpace();
            // Leading whitespace was skipped first. The returned number becomes Value directly
            // through the cast.
            cobj.Value = (DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM__SIMPLE)s.ReadSimpleValue(
                         XmlEnumValues.DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM); // = NUMMER

            s.SkipWhiteSpace();
        } 
        else s.SkipWhiteSpace();  
        // Value is set only if a body was scanned; S and T only if present in the start tag.
        return cobj; 
    }  // ---------------- Internal Functions -------------------------------------------------------
    #endregion



}  // class   
}  // ns
