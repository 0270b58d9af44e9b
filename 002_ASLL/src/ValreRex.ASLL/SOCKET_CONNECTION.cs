/*
 * Maps a SOCKET-CONNECTION element to and from XML text. The class holds one optional field per
 * child element plus the S and T attributes. ToXml and WriteXmlElement emit them, and the FromXml
 * pair parses them back through a streaming scanner. Writing walks the fields in a fixed order and
 * skips nulls; reading walks the same order through OpenChild, each child's own FromXml, and
 * CloseChild, so an element is recognised only in its slot. The scanner's Position, Depth and
 * TagStack are shared state: every OpenChild raises Depth and pushes its tag, and the caller
 * lowers Depth right after, matched or not.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_CONNECTION;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// The configuration of a SoAd socket connection (SOCKET-CONNECTION).
public class SOCKET_CONNECTION : ARObjectBase
{
    /// <summary>
    /// Every field is optional: a null field writes no element, and a field whose element is absent
    /// from the input stays null after FromXml.
    /// </summary>
    protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC;

    protected CATEGORY_STRING m_CATEGORY;

    protected DOCUMENTATION_BLOCK m_INTRODUCTION;

    protected ADMIN_DATA m_ADMIN_DATA;

    protected SOCKET_CONNECTIONALLOWED_I_PV_6_EXT_HEADERS_REF m_ALLOWED_I_PV_6_EXT_HEADERS_REF;

    protected SOCKET_CONNECTIONALLOWED_TCP_OPTIONS_REF m_ALLOWED_TCP_OPTIONS_REF;

    protected SO_AD_CONNECTOR_TYPE m_AUTOSAR_CONNECTOR;

    protected BOOLEAN m_CLIENT_IP_ADDR_FROM_CONNECTION_REQUEST;

    protected BOOLEAN m_CLIENT_PORT_FROM_CONNECTION_REQUEST;

    protected SOCKET_CONNECTIONCLIENT_PORT_REF m_CLIENT_PORT_REF;

    protected SOCKET_CONNECTIONDO_IP_SOURCE_ADDRESS_REF m_DO_IP_SOURCE_ADDRESS_REF;

    protected SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF m_DO_IP_TARGET_ADDRESS_REF;

    protected TP_CONNECTION_IDENT m_IDENT;

    protected SOCKET_CONNECTIONLOCAL_PORT_REF m_LOCAL_PORT_REF;

    protected SOCKET_CONNECTIONN_PDU_REF m_N_PDU_REF;

    protected SOCKET_CONNECTIONPDUS m_PDUS;

    protected POSITIVE_INTEGER m_PDU_COLLECTION_MAX_BUFFER_SIZE;

    protected TIME_VALUE m_PDU_COLLECTION_TIMEOUT;

    protected SOCKET_CONNECTIONREMOTE_PORT_REF m_REMOTE_PORT_REF;

    protected RUNTIME_ADDRESS_CONFIGURATION_ENUM m_RUNTIME_IP_ADDRESS_CONFIGURATION;

    protected RUNTIME_ADDRESS_CONFIGURATION_ENUM m_RUNTIME_PORT_CONFIGURATION;

    protected IDENTIFIER m_SHORT_LABEL;

    protected SO_AD_PROTOCOL_TYPE m_SOCKET_PROTOCOL;

    protected VARIATION_POINT m_VARIATION_POINT;
    /// <summary>
    /// These properties only read and write the backing fields, with no checks; assigning null
    /// removes that child from the next ToXml output.
    /// </summary>
    public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC{get{return m_DESC;}set{m_DESC=value;}}
    public CATEGORY_STRING CATEGORY{get{return m_CATEGORY;}set{m_CATEGORY=value;}}
    public DOCUMENTATION_BLOCK INTRODUCTION{get{return m_INTRODUCTION;}set{m_INTRODUCTION=value;}}
    public ADMIN_DATA ADMIN_DATA{get{return m_ADMIN_DATA;}set{m_ADMIN_DATA=value;}}
    public SOCKET_CONNECTIONALLOWED_I_PV_6_EXT_HEADERS_REF ALLOWED_I_PV_6_EXT_HEADERS_REF{get{return m_ALLOWED_I_PV_6_EXT_HEADERS_REF;}set{m_ALLOWED_I_PV_6_EXT_HEADERS_REF=value;}}
    public SOCKET_CONNECTIONALLOWED_TCP_OPTIONS_REF ALLOWED_TCP_OPTIONS_REF{get{return m_ALLOWED_TCP_OPTIONS_REF;}set{m_ALLOWED_TCP_OPTIONS_REF=value;}}
    public SO_AD_CONNECTOR_TYPE AUTOSAR_CONNECTOR{get{return m_AUTOSAR_CONNECTOR;}set{m_AUTOSAR_CONNECTOR=value;}}
    public BOOLEAN CLIENT_IP_ADDR_FROM_CONNECTION_REQUEST{get{return m_CLIENT_IP_ADDR_FROM_CONNECTION_REQUEST;}set{m_CLIENT_IP_ADDR_FROM_CONNECTION_REQUEST=value;}}
    public BOOLEAN CLIENT_PORT_FROM_CONNECTION_REQUEST{get{return m_CLIENT_PORT_FROM_CONNECTION_REQUEST;}set{m_CLIENT_PORT_FROM_CONNECTION_REQUEST=value;}}
    public SOCKET_CONNECTIONCLIENT_PORT_REF CLIENT_PORT_REF{get{return m_CLIENT_PORT_REF;}set{m_CLIENT_PORT_REF=value;}}
    public SOCKET_CONNECTIONDO_IP_SOURCE_ADDRESS_REF DO_IP_SOURCE_ADDRESS_REF{get{return m_DO_IP_SOURCE_ADDRESS_REF;}set{m_DO_IP_SOURCE_ADDRESS_REF=value;}}
    public SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF DO_IP_TARGET_ADDRESS_REF{get{return m_DO_IP_TARGET_ADDRESS_REF;}set{m_DO_IP_TARGET_ADDRESS_REF=value;}}
    public TP_CONNECTION_IDENT IDENT{get{return m_IDENT;}set{m_IDENT=value;}}
    public SOCKET_CONNECTIONLOCAL_PORT_REF LOCAL_PORT_REF{get{return m_LOCAL_PORT_REF;}set{m_LOCAL_PORT_REF=value;}}
    public SOCKET_CONNECTIONN_PDU_REF N_PDU_REF{get{return m_N_PDU_REF;}set{m_N_PDU_REF=value;}}
    public SOCKET_CONNECTIONPDUS PDUS{get{return m_PDUS;}set{m_PDUS=value;}}
    public POSITIVE_INTEGER PDU_COLLECTION_MAX_BUFFER_SIZE{get{return m_PDU_COLLECTION_MAX_BUFFER_SIZE;}set{m_PDU_COLLECTION_MAX_BUFFER_SIZE=value;}}
    public TIME_VALUE PDU_COLLECTION_TIMEOUT{get{return m_PDU_COLLECTION_TIMEOUT;}set{m_PDU_COLLECTION_TIMEOUT=value;}}
    public SOCKET_CONNECTIONREMOTE_PORT_REF REMOTE_PORT_REF{get{return m_REMOTE_PORT_REF;}set{m_REMOTE_PORT_REF=value;}}
    public RUNTIME_ADDRESS_CONFIGURATION_ENUM RUNTIME_IP_ADDRESS_CONFIGURATION{get{return m_RUNTIME_IP_ADDRESS_CONFIGURATION;}set{m_RUNTIME_IP_ADDRESS_CONFIGURATION=value;}}
    public RUNTIME_ADDRESS_CONFIGURATION_ENUM RUNTIME_PORT_CONFIGURATION{get{return m_RUNTIME_PORT_CONFIGURATION;}set{m_RUNTIME_PORT_CONFIGURATION=value;}}
    public IDENTIFIER SHORT_LABEL{get{return m_SHORT_LABEL;}set{m_SHORT_LABEL=value;}}
    public SO_AD_PROTOCOL_TYPE SOCKET_PROTOCOL{get{return m_SOCKET_PROTOCOL;}set{m_SOCKET_PROTOCOL=value;}}
    public VARIATION_POINT VARIATION_POINT{get{return m_VARIATION_POINT;}set{m_VARIATION_POINT=value;}}

    /// <summary>
    /// Public entry that writes the element and then a CRLF; WriteXmlElement alone ends right after
    /// the end tag. Both public entries call RuntimeGuard.Check before any work, and the internal
    /// methods do not.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        RuntimeGuard.Check();
        WriteXmlElement(sbXml,sTag,sType);
        sbXml.Append('\r', '\n');
    }

    internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Sizes a capacity request from the tag and the S and T lengths, at 8 per character of
        // each. For example, with sTag "SOCKET-CONNECTION" (17 chars) and both attributes null, it
        // is 5+17+5+0+5+0+17+12 = 61. Child elements are not counted in this figure.
        int iCount = 5
            + sTag.Length
            + 5
            + (m_S==null?0: m_S.Length)*8
            + 5
            + (m_T==null?0: m_T.Length)*8
            + 17
            + 12
            ;

        sbXml.CheckCapacity((uint)iCount);
        sbXml.Append('<');sbXml.Append(sTag);

        // The xsi:type attribute is added only when the caller's expected type name differs. With
        // sType "SOCKET-CONNECTION" this writes a bare <SOCKET-CONNECTION>; any other sType gets
        // xsi:type="SOCKET-CONNECTION".
        if (sType!="SOCKET-CONNECTION")
        {
            sbXml.Append(" xsi:type=\"SOCKET-CONNECTION\"");
        }
        
        // S and T are written only when non-null and pass through AppendEscaped, so an empty
        // string still yields S="".
        if(m_S!=null)
        {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
        }

        if(m_T!=null)
        {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
        }

        sbXml.Append('>', '\r', '\n'); // do not use Environment.NewLine for .NET portability

    // Children go out in the same order in which FromXml tries them. The reader accepts each tag
    // only in its slot, so reordering these lines without changing FromXml would produce output
    // this class cannot read back.
    if(m_DESC!=null)m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
    if(m_CATEGORY!=null)m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
    if(m_INTRODUCTION!=null)m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
    if(m_ADMIN_DATA!=null)m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
    if(m_ALLOWED_I_PV_6_EXT_HEADERS_REF!=null)m_ALLOWED_I_PV_6_EXT_HEADERS_REF.ToXml(sbXml, "ALLOWED-I-PV-6-EXT-HEADERS-REF", "SOCKET-CONNECTIONALLOWED-I-PV-6-EXT-HEADERS-REF");
    if(m_ALLOWED_TCP_OPTIONS_REF!=null)m_ALLOWED_TCP_OPTIONS_REF.ToXml(sbXml, "ALLOWED-TCP-OPTIONS-REF", "SOCKET-CONNECTIONALLOWED-TCP-OPTIONS-REF");
    if(m_AUTOSAR_CONNECTOR!=null)m_AUTOSAR_CONNECTOR.ToXml(sbXml, "AUTOSAR-CONNECTOR", "SO-AD-CONNECTOR-TYPE");
    if(m_CLIENT_IP_ADDR_FROM_CONNECTION_REQUEST!=null)m_CLIENT_IP_ADDR_FROM_CONNECTION_REQUEST.ToXml(sbXml, "CLIENT-IP-ADDR-FROM-CONNECTION-REQUEST", "BOOLEAN");
    if(m_CLIENT_PORT_FROM_CONNECTION_REQUEST!=null)m_CLIENT_PORT_FROM_CONNECTION_REQUEST.ToXml(sbXml, "CLIENT-PORT-FROM-CONNECTION-REQUEST", "BOOLEAN");
    if(m_CLIENT_PORT_REF!=null)m_CLIENT_PORT_REF.ToXml(sbXml, "CLIENT-PORT-REF", "SOCKET-CONNECTIONCLIENT-PORT-REF");
    if(m_DO_IP_SOURCE_ADDRESS_REF!=null)m_DO_IP_SOURCE_ADDRESS_REF.ToXml(sbXml, "DO-IP-SOURCE-ADDRESS-REF", "SOCKET-CONNECTIONDO-IP-SOURCE-ADDRESS-REF");
    if(m_DO_IP_TARGET_ADDRESS_REF!=null)m_DO_IP_TARGET_ADDRESS_REF.ToXml(sbXml, "DO-IP-TARGET-ADDRESS-REF", "SOCKET-CONNECTIONDO-IP-TARGET-ADDRESS-REF");
    if(m_IDENT!=null)m_IDENT.ToXml(sbXml, "IDENT", "TP-CONNECTION-IDENT");
    if(m_LOCAL_PORT_REF!=null)m_LOCAL_PORT_REF.ToXml(sbXml, "LOCAL-PORT-REF", "SOCKET-CONNECTIONLOCAL-PORT-REF");
    if(m_N_PDU_REF!=null)m_N_PDU_REF.ToXml(sbXml, "N-PDU-REF", "SOCKET-CONNECTIONN-PDU-REF");
    // PDUS is the only child written with a tag and no type name.
    if(m_PDUS!=null)m_PDUS.ToXml(sbXml, "PDUS");
    if(m_PDU_COLLECTION_MAX_BUFFER_SIZE!=null)m_PDU_COLLECTION_MAX_BUFFER_SIZE.ToXml(sbXml, "PDU-COLLECTION-MAX-BUFFER-SIZE", "POSITIVE-INTEGER");
    if(m_PDU_COLLECTION_TIMEOUT!=null)m_PDU_COLLECTION_TIMEOUT.ToXml(sbXml, "PDU-COLLECTION-TIMEOUT", "TIME-VALUE");
    if(m_REMOTE_PORT_REF!=null)m_REMOTE_PORT_REF.ToXml(sbXml, "REMOTE-PORT-REF", "SOCKET-CONNECTIONREMOTE-PORT-REF");
    if(m_RUNTIME_IP_ADDRESS_CONFIGURATION!=null)m_RUNTIME_IP_ADDRESS_CONFIGURATION.ToXml(sbXml, "RUNTIME-IP-ADDRESS-CONFIGURATION", "RUNTIME-ADDRESS-CONFIGURATION-ENUM");
    if(m_RUNTIME_PORT_CONFIGURATION!=null)m_RUNTIME_PORT_CONFIGURATION.ToXml(sbXml, "RUNTIME-PORT-CONFIGURATION", "RUNTIME-ADDRESS-CONFIGURATION-ENUM");
    if(m_SHORT_LABEL!=null)m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER");
    if(m_SOCKET_PROTOCOL!=null)m_SOCKET_PROTOCOL.ToXml(sbXml, "SOCKET-PROTOCOL", "SO-AD-PROTOCOL-TYPE");
    if(m_VARIATION_POINT!=null)m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        
        // Closes with the same sTag used to open, so the element name is whatever the caller
        // passed rather than a fixed one.
        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Wraps sXml in a scanner, passing it "SOCKET-CONNECTION" and false, and hands it to the
    /// internal overload. The using block disposes the scanner whether parsing returns or throws,
    /// and the end-tag flag is not used here.
    /// </summary>
    public static SOCKET_CONNECTION FromXml(string sXml)
    {
        RuntimeGuard.Check();
        using (XmlScanner s = new XmlScanner(sXml, "SOCKET-CONNECTION", false))
        {
            bool bScanEndTag;
            return SOCKET_CONNECTION.FromXml(s, out bScanEndTag);
        }
    }

    /// Loads the attributes and then the child elements in their fixed tag order.
    internal static SOCKET_CONNECTION FromXml(XmlScanner s, out bool bScanEndTag)
    {
        SOCKET_CONNECTION t = new SOCKET_CONNECTION();

        // bS and bT record whether S and T were already read, so a second S= or T= throws
        // DuplicateAttribute with the current line.
        bool bS = false;
        bool bT = false;

        // Each pass skips blanks and inspects the next two chars. S= and T= are stored, '>' or
        // '/>' ends the loop, and any other attribute falls to SkipAttribute. Matching is exact
        // and case-sensitive with no space before '=', so "S =" is skipped rather than read as S.
        while (true)
        {
            s.SkipBlanks();
            // Two chars are requested before CharAt reads offsets 0 and 1, since CharAt indexes
            // the raw buffer with no bounds check.
            s.CheckCapacity(2);

            s.CurrentAttribute = "S";
            if (CharAt(s, 0) == 'S' && CharAt(s, 1) == '=')
            {
                // Position moves past "S=" so that ReadAttributeValue starts right after the '='.
                s.Position += 2;
                if (bS)
                    throw new XmlScanException(Error.DuplicateAttribute, "S", s.Line);
                t.m_S = s.ReadAttributeValue();
                bS = true;
                continue;
            }

            s.CurrentAttribute = "T";
            if (CharAt(s, 0) == 'T' && CharAt(s, 1) == '=')
            {
                s.Position += 2;
                if (bT)
                    throw new XmlScanException(Error.DuplicateAttribute, "T", s.Line);
                t.m_T = s.ReadAttributeValue();
                bT = true;
                continue;
            }

            if (CharAt(s, 0) == '>' || (CharAt(s, 0) == '/' && CharAt(s, 1) == '>'))
                break;
            s.SkipAttribute();
        }
        // CurrentAttribute is set before each attribute test and cleared here once the start tag's
        // attributes are done.
        s.CurrentAttribute = null;

        // For a start tag ending in '>', that char is consumed and bScanEndTag stays true.
        // Otherwise the '/>' case takes whatever ReadTagClose returns; when that is false, no
        // children are read and the caller's CloseChild skips its end-tag check.
        bScanEndTag = true;
        if (CharAt(s, 0) == '>')
            s.Position++;
        else
            bScanEndTag = s.ReadTagClose();

        if (bScanEndTag)
        {
            bool bChildEnd;

            // Each optional child is tried once, in fixed order: OpenChild matches only the exact
            // next tag, the child's FromXml consumes its body, and CloseChild consumes its end
            // tag. For example, with <IDENT> directly after <ADMIN-DATA>, the attempts from
            // ALLOWED-I-PV-6-EXT-HEADERS-REF through DO-IP-TARGET-ADDRESS-REF consume only blanks
            // and return false, and then IDENT matches.
            if (OpenChild(s, "DESC")) { t.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bChildEnd); CloseChild(s, "DESC", bChildEnd); }
            // OpenChild raised Depth whether or not it matched, so each attempt is followed by
            // this decrement to return to the parent's level. Dropping one of these would shift
            // every later TagStack entry and leave Depth too high.
            s.Depth--;
            if (OpenChild(s, "CATEGORY")) { t.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bChildEnd); CloseChild(s, "CATEGORY", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "INTRODUCTION")) { t.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bChildEnd); CloseChild(s, "INTRODUCTION", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "ADMIN-DATA")) { t.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bChildEnd); CloseChild(s, "ADMIN-DATA", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "ALLOWED-I-PV-6-EXT-HEADERS-REF")) { t.m_ALLOWED_I_PV_6_EXT_HEADERS_REF = SOCKET_CONNECTIONALLOWED_I_PV_6_EXT_HEADERS_REF.FromXml(s, out bChildEnd); CloseChild(s, "ALLOWED-I-PV-6-EXT-HEADERS-REF", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "ALLOWED-TCP-OPTIONS-REF")) { t.m_ALLOWED_TCP_OPTIONS_REF = SOCKET_CONNECTIONALLOWED_TCP_OPTIONS_REF.FromXml(s, out bChildEnd); CloseChild(s, "ALLOWED-TCP-OPTIONS-REF", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "AUTOSAR-CONNECTOR")) { t.m_AUTOSAR_CONNECTOR = SO_AD_CONNECTOR_TYPE.FromXml(s, out bChildEnd); CloseChild(s, "AUTOSAR-CONNECTOR", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "CLIENT-IP-ADDR-FROM-CONNECTION-REQUEST")) { t.m_CLIENT_IP_ADDR_FROM_CONNECTION_REQUEST = BOOLEAN.FromXml(s, out bChildEnd); CloseChild(s, "CLIENT-IP-ADDR-FROM-CONNECTION-REQUEST", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "CLIENT-PORT-FROM-CONNECTION-REQUEST")) { t.m_CLIENT_PORT_FROM_CONNECTION_REQUEST = BOOLEAN.FromXml(s, out bChildEnd); CloseChild(s, "CLIENT-PORT-FROM-CONNECTION-REQUEST", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "CLIENT-PORT-REF")) { t.m_CLIENT_PORT_REF = SOCKET_CONNECTIONCLIENT_PORT_REF.FromXml(s, out bChildEnd); CloseChild(s, "CLIENT-PORT-REF", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "DO-IP-SOURCE-ADDRESS-REF")) { t.m_DO_IP_SOURCE_ADDRESS_REF = SOCKET_CONNECTIONDO_IP_SOURCE_ADDRESS_REF.FromXml(s, out bChildEnd); CloseChild(s, "DO-IP-SOURCE-ADDRESS-REF", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "DO-IP-TARGET-ADDRESS-REF")) { t.m_DO_IP_TARGET_ADDRESS_REF = SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF.FromXml(s, out bChildEnd); CloseChild(s, "DO-IP-TARGET-ADDRESS-REF", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "IDENT")) { t.m_IDENT = TP_CONNECTION_IDENT.FromXml(s, out bChildEnd); CloseChild(s, "IDENT", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "LOCAL-PORT-REF")) { t.m_LOCAL_PORT_REF = SOCKET_CONNECTIONLOCAL_PORT_REF.FromXml(s, out bChildEnd); CloseChild(s, "LOCAL-PORT-REF", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "N-PDU-REF")) { t.m_N_PDU_REF = SOCKET_CONNECTIONN_PDU_REF.FromXml(s, out bChildEnd); CloseChild(s, "N-PDU-REF", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "PDUS")) { t.m_PDUS = SOCKET_CONNECTIONPDUS.FromXml(s, out bChildEnd); CloseChild(s, "PDUS", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "PDU-COLLECTION-MAX-BUFFER-SIZE")) { t.m_PDU_COLLECTION_MAX_BUFFER_SIZE = POSITIVE_INTEGER.FromXml(s, out bChildEnd); CloseChild(s, "PDU-COLLECTION-MAX-BUFFER-SIZE", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "PDU-COLLECTION-TIMEOUT")) { t.m_PDU_COLLECTION_TIMEOUT = TIME_VALUE.FromXml(s, out bChildEnd); CloseChild(s, "PDU-COLLECTION-TIMEOUT", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "REMOTE-PORT-REF")) { t.m_REMOTE_PORT_REF = SOCKET_CONNECTIONREMOTE_PORT_REF.FromXml(s, out bChildEnd); CloseChild(s, "REMOTE-PORT-REF", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "RUNTIME-IP-ADDRESS-CONFIGURATION")) { t.m_RUNTIME_IP_ADDRESS_CONFIGURATION = RUNTIME_ADDRESS_CONFIGURATION_ENUM.FromXml(s, out bChildEnd); CloseChild(s, "RUNTIME-IP-ADDRESS-CONFIGURATION", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "RUNTIME-PORT-CONFIGURATION")) { t.m_RUNTIME_PORT_CONFIGURATION = RUNTIME_ADDRESS_CONFIGURATION_ENUM.FromXml(s, out bChildEnd); CloseChild(s, "RUNTIME-PORT-CONFIGURATION", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "SHORT-LABEL")) { t.m_SHORT_LABEL = IDENTIFIER.FromXml(s, out bChildEnd); CloseChild(s, "SHORT-LABEL", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "SOCKET-PROTOCOL")) { t.m_SOCKET_PROTOCOL = SO_AD_PROTOCOL_TYPE.FromXml(s, out bChildEnd); CloseChild(s, "SOCKET-PROTOCOL", bChildEnd); }
            s.Depth--;
            if (OpenChild(s, "VARIATION-POINT")) { t.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bChildEnd); CloseChild(s, "VARIATION-POINT", bChildEnd); }
            // This last decrement restores Depth to its value on entry, so the enclosing reader
            // sees its own level again.
            s.Depth--;
        }
        // An unknown or out-of-order element is never consumed and stays at Position. When an
        // enclosing reader then calls CloseChild, it finds "<" plus a name instead of "</" and
        // calls ThrowEndTagMismatch. This element's own end tag is likewise left in place for that
        // CloseChild.
        s.SkipBlanks();

        return t;
    }

    /// <summary>
    /// Reads the char at Position+iOffset straight from the scanner buffer through a pointer, with
    /// no bounds check. Every caller in this class first calls CheckCapacity for the offsets it
    /// reads.
    /// </summary>
    private static unsafe char CharAt(XmlScanner s, uint iOffset)
    {
        return ((char*)s.Buffer)[s.Position + iOffset];
    }

    /// <summary>
    /// Returns true only when the text at Position is '&lt;' followed by exactly sTag and a char
    /// that passes IsTagEnd. Position is then left on the first char after the name, so the child's
    /// FromXml reads the attributes. For example, "IDENT" (5 chars) requests 7, compares offsets 1
    /// to 5, checks offset 6, and advances 6. Depth and TagStack change before any test, so a false
    /// result still leaves Depth raised for the caller to undo.
    /// </summary>
    private static bool OpenChild(XmlScanner s, string sTag)
    {
        uint iLen = (uint)sTag.Length;
        s.SkipBlanks();
        s.Depth++;
        s.TagStack[s.Depth] = sTag;
        s.CheckCapacity(iLen + 2);
        if (CharAt(s, 0) != '<')
            return false;
        for (uint i = 0; i < iLen; i++)
        {
            if (CharAt(s, i + 1) != sTag[(int)i])
                return false;
        }
        // The char after the name must pass IsTagEnd, so matching sTag only as a prefix of a
        // longer name is not enough.
        if (!s.IsTagEnd(iLen + 1))
            return false;
        s.Position += iLen + 1;
        return true;
    }

    /// <summary>
    /// Does nothing when the child had no end tag (bScanEndTag false). Otherwise it requires
    /// "&lt;/" plus sTag at Position, or calls ThrowEndTagMismatch. For "PDUS" it requests 7 chars,
    /// compares offsets 2 to 5, and advances 6.
    /// </summary>
    private static void CloseChild(XmlScanner s, string sTag, bool bScanEndTag)
    {
        if (!bScanEndTag)
            return;
        uint iLen = (uint)sTag.Length;
        s.CheckCapacity(iLen + 3);
        bool bMatch = CharAt(s, 0) == '<' && CharAt(s, 1) == '/';
        for (uint i = 0; bMatch && i < iLen; i++)
            bMatch = CharAt(s, i + 2) == sTag[(int)i];
        if (!bMatch)
            s.ThrowEndTagMismatch(sTag);
        s.Position += iLen + 2;
        // A '>' right after the name is consumed directly; anything else there is left to
        // SkipToTagEnd.
        if (CharAt(s, 0) == '>')
            s.Position++;
        else
            s.SkipToTagEnd();
    }
}
}
