/*
 * Converts one reference object to and from an XML element. ToXml reserves writer capacity, then
 * writes the start tag, an optional xsi:type, the DEST enum, each non-null string attribute, the
 * encoded Value text and the end tag. FromXml wraps a string in a scanner and passes it to
 * FromXmlUnsafe. FromXmlUnsafe matches attribute names by comparing raw UTF-16 characters against
 * constants, rejects repeated attributes, requires DEST, and then reads the element text into
 * Value. It works from the scanner's current position, so it expects the scanner to stand at the
 * attribute list.
 */
using ARScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_RETURN_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    // Klasse fuer Referenzen des Typs: SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGMETHOD-RETURN-REF
    public partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_RETURN_REF : ARRefBase 
    {
        /// <summary>
        /// Written as the DEST attribute on output and required on input, where ReadEnum fills it.
        /// </summary>
        protected SERVICE_METHOD_DEPLOYMENT__SUBTYPES_ENUM m_DEST;
                     
        public SERVICE_METHOD_DEPLOYMENT__SUBTYPES_ENUM DEST
        {
           get {return m_DEST;}
           set {m_DEST = value;}
        }

        /// <summary>
        /// Element text. When it is null the body is left empty, and on reading it keeps any
        /// leading whitespace.
        /// </summary>
        protected string m_Value;
                     
        public string Value
        {
           get {return m_Value;}
           set {m_Value = value;}
        }
#region XMLSerialisierung
/// <summary>
/// Writes the element and then a CR LF pair, so consecutive elements land on separate lines.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
    __xmlCreateUnsafe(sbXml, sTag, sType);
    sbXml.Add('\r', '\n');
}

internal unsafe void __xmlCreateUnsafe(XmlStreamWriter sbXml, string sTag, string sType)
{
    // Estimates the space needed up front from fixed amounts per attribute plus eight per
    // character of each non-null string. Example: a one-character tag with all strings null gives
    // 5+1+8+30+5+5+8+19+9+60+12 = 162, and a three-character S adds 24.
    int size = 5 + sTag.Length + 8 + 30
                      + 5 + (m_S != null ? m_S.Length * 8 : 0)
                      + 5 + (m_T != null ? m_T.Length * 8 : 0)
                      + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                      + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                      + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                      + 60 + 12;
    sbXml.EnsureEnoughCapacity((uint) size);

    sbXml.Add('<');
    sbXml.Add(sTag);
    // xsi:type is written only when the type the caller expects differs from this class's own type
    // name.
    if (sType != "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGMETHOD-RETURN-REF")
    {
        sbXml.Add(" xsi:type=\"SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGMETHOD-RETURN-REF\"");
    }
    sbXml.Add(" DEST=\"");
    // Only enum values below 3 are looked up in the string table. Any other value writes DEST as
    // an empty attribute value.
    if ((int) m_DEST < 3)
    {
        sbXml.Add(XMLConverter.SERVICE_METHOD_DEPLOYMENT__SUBTYPES_STRINGS[(int) m_DEST]);
    }
    sbXml.Add('\"');
    // Optional attributes are written only when they are non-null, and EncodeAndAdd encodes them.
    // On reading, an absent attribute leaves its field null.
    if (m_S != null) 
    {
        sbXml.Add(" S=\"");
        sbXml.EncodeAndAdd(m_S);
        sbXml.Add('\"');
    }
    if (m_T != null) 
    {
        sbXml.Add(" T=\"");
        sbXml.EncodeAndAdd(m_T);
        sbXml.Add('\"');
    }
    if (m_BASE != null) 
    {
        sbXml.Add(" BASE=\"");
        sbXml.EncodeAndAdd(m_BASE);
        sbXml.Add('\"');
    }
    if (m_BLUEPRINT_VALUE != null) 
    {
        sbXml.Add(" BLUEPRINT-VALUE=\"");
        sbXml.EncodeAndAdd(m_BLUEPRINT_VALUE);
        sbXml.Add('\"');
    }
    if (m_INDEX != null) 
    {
        sbXml.Add(" INDEX=\"");
        sbXml.EncodeAndAdd(m_INDEX);
        sbXml.Add('\"');
    }
    // The start tag is always closed with '>' and followed by an end tag, even when Value is null,
    // so this method never writes the self-closing form.
    sbXml.Add('>');
    if (m_Value != null)
    {
        sbXml.EncodeAndAdd(m_Value);
    }
    sbXml.AddEndElement(sTag);
}          
#endregion

#region Unsafe XML-Helper-Algorithmen

/// <summary>
/// Erstellt ein Objekt vom Typ SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGMETHOD-RETURN-REF aus einem XML-String.
/// 
/// </summary>
/// <param name="sXml">Einzulesender XML-String vom Typ SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGMETHOD-RETURN-REF.</param>
/// <returns>Gefuelltes Objekt mit den Daten aus sXml.</returns>
public static SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_RETURN_REF FromXml(string sXml)
{
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
    using (ARScanner scanner = new ARScanner(sXml, "METHOD-RETURN-REF", false))
    {
        bool bDummy;
        // The end-tag flag is not needed for this single-element parse, so it is discarded. The
        // using block disposes the scanner, even when parsing throws.
        return FromXmlUnsafe(scanner, out bDummy);
    }
}

/// <summary>
/// Reads attributes until '&gt;' or '/&gt;' and then the text content. bScanEndTag reports whether
/// content was read. Throws XmlScanException if an attribute is repeated or DEST is missing.
/// </summary>
internal static unsafe SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_RETURN_REF FromXmlUnsafe(ARScanner s, out bool bScanEndTag)
{
#region Instanziiere das neue Objekt

    SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_RETURN_REF _object = new SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_RETURN_REF();
#endregion

#region Checkliste der noch zu ladenden Parameter

    // Each known attribute has one flag. The flag catches a repeat, and bDEST is checked again
    // after the loop.
    bool bDEST = false;
    bool bS = false;
    bool bT = false;
    bool bBASE = false;
    bool bBLUEPRINT_VALUE = false;
    bool bINDEX = false;
#endregion

#region Einlesen der Daten aus der Datei

    for (;;)
    {
        s.SkipWhiteSpace();
        // The widest test below, for BLUEPRINT-VALUE, reads sixteen characters from the position,
        // so that much data must be present.
        s.EnsureEnoughData(8*2);

        // The name is set before each test, so while a matched value is being read the scanner
        // names that attribute.
        s._sCurrentParameter = "DEST";
        
        // One character is checked first as a cheap filter. Then four characters are compared as
        // one long and a fifth separately. The differences are OR-ed, which gives zero only when
        // every part matches.
        if ((*((ushort*)(s._pData + (s._nPosition + 1) * 2)) == 69) && 
             ((*((long*)(s._pData + s._nPosition * 2)) - 23644254530502724 /* DEST*/ 
                | (long)(ushort)(*((ushort*)(s._pData + (s._nPosition + 4) * 2)) - 61)) == 0))
        {
            // Skips the five compared characters so that the value reader starts right after them.
            s._nPosition += 5;
            // A second occurrence of the same attribute throws instead of overwriting the first.
            if (bDEST)
            {
                throw new XmlScanException(Error.OneParameterCalledMultipleTimes, "DEST", s._nLine);
            }
            _object.m_DEST = (SERVICE_METHOD_DEPLOYMENT__SUBTYPES_ENUM) s.ReadEnum(c_XMLConverter.s_staticREFMETHOD_RETURN_REFSERVICE_METHOD_DEPLOYMENT__SUBTYPES);
            bDEST = true;
            continue;
        }
        s._sCurrentParameter = "S";
        // The one-letter name is tested as two characters packed into one uint, so two positions
        // are skipped on a match.
        if (*((uint*)(s._pData + s._nPosition * 2)) == 3997779) // S
        {
            s._nPosition += 2;
            if (bS)
            {
                throw new XmlScanException(Error.OneParameterCalledMultipleTimes, "S", s._nLine);
            }
            _object.m_S = s.ReadAttributeString();
            bS = true;
            continue;
        }
        s._sCurrentParameter = "T";
        if (*((uint*)(s._pData + s._nPosition * 2)) == 3997780) // T
        {
            s._nPosition += 2;
            if (bT)
            {
                throw new XmlScanException(Error.OneParameterCalledMultipleTimes, "T", s._nLine);
            }
            _object.m_T = s.ReadAttributeString();
            bT = true;
            continue;
        }
        s._sCurrentParameter = "BASE";
        if ((*((ushort*)(s._pData + (s._nPosition + 1) * 2)) == 65) && 
             ((*((long*)(s._pData + s._nPosition * 2)) - 19422129879580738 /* BASE*/ 
                | (long)(ushort)(*((ushort*)(s._pData + (s._nPosition + 4) * 2)) - 61)) == 0))
        {
            s._nPosition += 5;
            if (bBASE)
            {
                throw new XmlScanException(Error.OneParameterCalledMultipleTimes, "BASE", s._nLine);
            }
            _object.m_BASE = s.ReadAttributeString();
            bBASE = true;
            continue;
        }
        s._sCurrentParameter = "BLUEPRINT-VALUE";
        // Sixteen characters are compared as four longs. All four differences must be zero.
        if ((*((ushort*)(s._pData + (s._nPosition + 1) * 2)) == 76) && 
             ((*((long*)(s._pData + s._nPosition * 2)) - 19422138470236226 /* BLUEPRINT-VALUE*/ 
                | *((long*)(s._pData + (s._nPosition + 4) * 2)) - 21955361721417808
                | *((long*)(s._pData + (s._nPosition + 8) * 2)) - 18296242856329300
                | *((long*)(s._pData + (s._nPosition + 12) * 2)) - 17170269937664076) == 0))
        {
            s._nPosition += 16;
            if (bBLUEPRINT_VALUE)
            {
                throw new XmlScanException(Error.OneParameterCalledMultipleTimes, "BLUEPRINT-VALUE", s._nLine);
            }
            _object.m_BLUEPRINT_VALUE = s.ReadAttributeString();
            bBLUEPRINT_VALUE = true;
            continue;
        }
        s._sCurrentParameter = "INDEX";
        // Four characters are compared as a long and two more as a uint, and six positions are
        // skipped on a match.
        if ((*((ushort*)(s._pData + (s._nPosition + 1) * 2)) == 78) && 
             ((*((long*)(s._pData + s._nPosition * 2)) - 19422065455923273 /* INDEX*/ 
                | (long)(uint)(*((uint*)(s._pData + (s._nPosition + 4) * 2)) - 3997784)) == 0))
        {
            s._nPosition += 6;
            if (bINDEX)
            {
                throw new XmlScanException(Error.OneParameterCalledMultipleTimes, "INDEX", s._nLine);
            }
            _object.m_INDEX = s.ReadAttributeString();
            bINDEX = true;
            continue;
        }
        // The loop ends at '>' or '/>' and leaves the position on that character for the code that
        // follows.
        if ((*((ushort*)(s._pData + s._nPosition * 2)) == 62) || // '>'
            ((*((ushort*)(s._pData + s._nPosition * 2)) == 47) && (*((ushort*)(s._pData + (s._nPosition + 1) * 2)) == '>')))  // '/>'
        {
            break;
        }
        // Any other name is passed over, so unknown attributes do not stop parsing.
        s.SkipUnknownParameter();
    }
    s._sCurrentParameter = null;

    // DEST is the only required attribute. Absent string attributes stay null.
    if (!bDEST)
    {
        throw new XmlScanException(Error.MissingCriticalParameter, "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGMETHOD-RETURN-REF", s._nLine);
    }
#endregion

#region Endeschlusselement oder Value einlesen
    bScanEndTag = true;
    // After a plain '>', the flag stays true and the character is consumed, because content and an
    // end tag follow.
    if (*((ushort*)(s._pData + s._nPosition * 2)) == 62) // '>'
    {
        s._nPosition++; // '>'
    }
    else
    {
        // Otherwise the position is at '/>', and the scanner's answer sets the flag and decides
        // whether content is read.
        bScanEndTag = s.IsEndOfElement();
    }
    
    if (bScanEndTag)
    {
        // Leading whitespace is read separately and prepended, so Value keeps it. For example,
        // content "  abc" gives "  abc".
        string sWhiteSpace = s.ReadIgnorableWhileSpace();
        _object.m_Value = sWhiteSpace + s.ReadUptoEndXml();
        s.SkipWhiteSpace();
    }
    else
    {
        // No content is read here, so Value stays null.
        s.SkipWhiteSpace();
    }
    return _object;
#endregion
}
#endregion
}
}
