/*
 * Reads and writes one XML element whose seven optional children are a transport protocol, local
 * and remote endpoint references, and local and remote port range starts and ends, plus optional S
 * and T attributes. ToXml writes the start tag, the attributes, the non-null children in a fixed
 * order and the end tag. The scanner-based FromXml parses the same shape from an XmlStrScanner
 * cursor and hands each child to that child type's own FromXml. Parsing depends on that fixed
 * order: each child is tried once, at the cursor, in the sequence ToXml_1 writes it. The closing
 * tag of this element is left for the caller to consume.
 */
using XmlStrScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IP_IAM_AUTHENTIC_CONNECTION_PROPS;
namespace ValreRex.ASLL
{
using System;
using ValreRex.Xml;
using ValreRex.Xml.Helper;


///<summary>
///Parameters for machine to machine authentication via IP-IAM configurations
///</summary>
public partial class IP_IAM_AUTHENTIC_CONNECTION_PROPS : ARObjectBase {
    ///<summary>
    ///IP-PROTOCOL - IP-TRANSPORT-PROTOCOL-ENUM
    ///</summary>
    protected IP_TRANSPORT_PROTOCOL_ENUM m_IP_PROTOCOL;
    /// <summary>
    /// All seven properties are plain field accessors with no checks; a null value means ToXml_1
    /// omits that child element, and FromXml leaves it null when the child is absent or not at the
    /// expected position.
    /// </summary>
    public IP_TRANSPORT_PROTOCOL_ENUM IP_PROTOCOL {
        get { return m_IP_PROTOCOL; }
        set { m_IP_PROTOCOL = value; }
    }

    ///<summary>
    ///LOCAL-NETWORK-ENDPOINT-REF - IP-IAM-AUTHENTIC-CONNECTION-PROPSLOCAL-NETWORK-ENDPOINT-REF
    ///</summary>
    protected IP_IAM_AUTHENTIC_CONNECTION_PROPSLOCAL_NETWORK_ENDPOINT_REF m_LOCAL_NETWORK_ENDPOINT_REF;
    public IP_IAM_AUTHENTIC_CONNECTION_PROPSLOCAL_NETWORK_ENDPOINT_REF LOCAL_NETWORK_ENDPOINT_REF {
        get { return m_LOCAL_NETWORK_ENDPOINT_REF; }
        set { m_LOCAL_NETWORK_ENDPOINT_REF = value; }
    }

    ///<summary>
    ///LOCAL-PORT-RANGE-END - POSITIVE-INTEGER
    ///</summary>
    protected POSITIVE_INTEGER m_LOCAL_PORT_RANGE_END;
    public POSITIVE_INTEGER LOCAL_PORT_RANGE_END {
        get { return m_LOCAL_PORT_RANGE_END; }
        set { m_LOCAL_PORT_RANGE_END = value; }
    }

    ///<summary>
    ///LOCAL-PORT-RANGE-START - POSITIVE-INTEGER
    ///</summary>
    protected POSITIVE_INTEGER m_LOCAL_PORT_RANGE_START;
    public POSITIVE_INTEGER LOCAL_PORT_RANGE_START {
        get { return m_LOCAL_PORT_RANGE_START; }
        set { m_LOCAL_PORT_RANGE_START = value; }
    }

    ///<summary>
    ///REMOTE-NETWORK-ENDPOINT-REF - IP-IAM-AUTHENTIC-CONNECTION-PROPSREMOTE-NETWORK-ENDPOINT-REF
    ///</summary>
    protected IP_IAM_AUTHENTIC_CONNECTION_PROPSREMOTE_NETWORK_ENDPOINT_REF m_REMOTE_NETWORK_ENDPOINT_REF;
    public IP_IAM_AUTHENTIC_CONNECTION_PROPSREMOTE_NETWORK_ENDPOINT_REF REMOTE_NETWORK_ENDPOINT_REF {
        get { return m_REMOTE_NETWORK_ENDPOINT_REF; }
        set { m_REMOTE_NETWORK_ENDPOINT_REF = value; }
    }

    ///<summary>
    ///REMOTE-PORT-RANGE-END - POSITIVE-INTEGER
    ///</summary>
    protected POSITIVE_INTEGER m_REMOTE_PORT_RANGE_END;
    public POSITIVE_INTEGER REMOTE_PORT_RANGE_END {
        get { return m_REMOTE_PORT_RANGE_END; }
        set { m_REMOTE_PORT_RANGE_END = value; }
    }

    ///<summary>
    ///REMOTE-PORT-RANGE-START - POSITIVE-INTEGER
    ///</summary>
    protected POSITIVE_INTEGER m_REMOTE_PORT_RANGE_START;
    public POSITIVE_INTEGER REMOTE_PORT_RANGE_START {
        get { return m_REMOTE_PORT_RANGE_START; }
        set { m_REMOTE_PORT_RANGE_START = value; }
    }


    /// <summary>
    /// Public entry for writing: runs ASLL_Model.mUse(), writes the element through ToXml_1, then
    /// ends the line with CR LF, so consecutive elements each start on a fresh line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)  {
        ASLL_Model.mUse();
        ToXml_1(sbXml, sTag, sType);
        sbXml.Write('\r', '\n');
    }

    /// <summary>
    /// sTag is the element name to emit and sType is the type the caller expects; both come from
    /// the parent, so one object can be written under any tag.
    /// </summary>
    internal void ToXml_1(XmlStreamWriter sbXml, String sTag, String sType)  {
        // Reserves space for the start tag only: fixed overheads plus the tag length, and 8
        // characters per attribute character to leave room for escaping. Example: sTag of length
        // 3, S null, T of length 1 gives 5+3+5+0+5+8+33+12 = 71. Child elements reserve their own
        // space when they write.
        int iLen = 5+sTag.Length+5 + (m_S == null ? 0 : m_S.Length * 8) +5 + (m_T == null ? 0 : m_T.Length * 8) +33 +12;
        sbXml.AssumeCapacity((uint)iLen);
        sbXml.Write('<');
        sbXml.Write(sTag);
        // The xsi:type attribute is written only when the caller expected a different type, so a
        // reader can tell which concrete type stands behind a base-typed slot.
        if (sType != "IP-IAM-AUTHENTIC-CONNECTION-PROPS") {
            sbXml.Write(" xsi:type=\"IP-IAM-AUTHENTIC-CONNECTION-PROPS\"");
        }

        // S and T are written only when non-null and go through attribute escaping, so quotes or
        // angle brackets in the values cannot break the markup.
        if (m_S != null) {
            sbXml.Write(" S=\"");
            sbXml.WriteAttributeEscape(m_S);
            sbXml.Write('\"');
        }
            
        if (m_T != null) {
            sbXml.Write(" T=\"");
            sbXml.WriteAttributeEscape(m_T);
            sbXml.Write('\"');
        }
        // The start tag always ends with '>' and a line break, even with no children, so this
        // method never writes the self-closing '/>' form.
        sbXml.Write('>' , '\r', '\n');

        // Children follow in this exact order, which is the order the scanner-based FromXml
        // expects; reordering these blocks without changing the reader would make the reader skip
        // the moved elements.
        if (m_IP_PROTOCOL != null) {
            m_IP_PROTOCOL.ToXml(sbXml, "IP-PROTOCOL", "IP-TRANSPORT-PROTOCOL-ENUM");
        }


        if (m_LOCAL_NETWORK_ENDPOINT_REF != null) {
            m_LOCAL_NETWORK_ENDPOINT_REF.ToXml(sbXml, "LOCAL-NETWORK-ENDPOINT-REF", "IP-IAM-AUTHENTIC-CONNECTION-PROPSLOCAL-NETWORK-ENDPOINT-REF");
        }


        if (m_LOCAL_PORT_RANGE_END != null) {
            m_LOCAL_PORT_RANGE_END.ToXml(sbXml, "LOCAL-PORT-RANGE-END", "POSITIVE-INTEGER");
        }


        if (m_LOCAL_PORT_RANGE_START != null) {
            m_LOCAL_PORT_RANGE_START.ToXml(sbXml, "LOCAL-PORT-RANGE-START", "POSITIVE-INTEGER");
        }


        if (m_REMOTE_NETWORK_ENDPOINT_REF != null) {
            m_REMOTE_NETWORK_ENDPOINT_REF.ToXml(sbXml, "REMOTE-NETWORK-ENDPOINT-REF", "IP-IAM-AUTHENTIC-CONNECTION-PROPSREMOTE-NETWORK-ENDPOINT-REF");
        }


        if (m_REMOTE_PORT_RANGE_END != null) {
            m_REMOTE_PORT_RANGE_END.ToXml(sbXml, "REMOTE-PORT-RANGE-END", "POSITIVE-INTEGER");
        }


        if (m_REMOTE_PORT_RANGE_START != null) {
            m_REMOTE_PORT_RANGE_START.ToXml(sbXml, "REMOTE-PORT-RANGE-START", "POSITIVE-INTEGER");
        }


        // The end tag is written without a line break; ToXml adds CR LF, and a parent that calls
        // ToXml_1 directly is responsible for what follows.
        sbXml.Write("</" , sTag , '>');
    }

    ///<summary>
    ///XML über String-Variablen einlesen
    ///</summary>
    ///<param name="sXml">
    ///Serialisierte Daten, Exportdateien
    ///</param>
    public static IP_IAM_AUTHENTIC_CONNECTION_PROPS FromXml(String sXml)  {
        // Wraps the whole string in a scanner set up for this element's tag and delegates to the
        // scanner overload. The end-tag flag is discarded because no enclosing element has to
        // consume a closing tag.
        ASLL_Model.mUse();
        using (var xstr_QUADANO = new XmlStrScanner(sXml, "IP-IAM-AUTHENTIC-CONNECTION-PROPS", false)) 
        {
            bool bQUADANO_outScanEnd;
            return FromXml(xstr_QUADANO, out bQUADANO_outScanEnd);
        }
    }

    ///<summary>
    ///XML Deserialisierung - String Scanner / BodyScan
    ///</summary>
    ///<param name="s">QUADANO xstr</param>
    ///<param name="bScanEndTag">QUADANO outScanEnd</param>
    internal static unsafe IP_IAM_AUTHENTIC_CONNECTION_PROPS FromXml(XmlStrScanner s, out bool bScanEndTag) {
        // Expects the cursor just after the element name inside the start tag. It reads
        // attributes, then the children in their fixed order, and returns with the cursor before
        // this element's own closing tag; bScanEndTag tells the caller whether such a tag is still
        // to be consumed. The s.bp reads index 16-bit characters, so offsets and capacities below
        // count characters.
        IP_IAM_AUTHENTIC_CONNECTION_PROPS o1_IP_IAM_AUTHENTIC_CONNECTION_PROPS = new IP_IAM_AUTHENTIC_CONNECTION_PROPS();
        bool bEndScan;
        // These flags guard against the same attribute appearing twice in one start tag.
        bool bAttrScanned_S = false;
        bool bAttrScanned_T = false;
        bEndScan = false;
        // Each pass handles one attribute, stops at '>' or '/>', or skips text it does not
        // recognise. continue restarts the pass after an attribute so that whitespace is skipped
        // again.
        while (!bEndScan)
        {
            s.SkipWhiteSpace();
            // Ensures two characters can be read at the cursor, because the name and '=' checks
            // below look at s.bp[s.iBuf] and s.bp[s.iBuf+1].
            s.AssumeCapacity(2); //Scan_Attributs
            s.sOtag = "S";
            // Only the exact form S= with no space before '=' is matched. The cursor then moves
            // past both characters, and GetAttrVal reads the value.
            if (s.bp[s.iBuf] == 'S' && s.bp[s.iBuf+1] == '=') {
                s.iBuf +=  2;
                // A second S attribute throws XmlScanException with Error.EA_ATTR3 and the current
                // line, rather than silently overwriting the first value.
                if(bAttrScanned_S) {
                    throw new XmlScanException(Error.EA_ATTR3, "S", s.sLine);
                }

                o1_IP_IAM_AUTHENTIC_CONNECTION_PROPS.m_S = s.GetAttrVal();
                bAttrScanned_S = true;
                continue;
            }
            s.sOtag = "T";
            if (s.bp[s.iBuf] == 'T' && s.bp[s.iBuf+1] == '=') {
                s.iBuf +=  2;
                if(bAttrScanned_T) {
                    throw new XmlScanException(Error.EA_ATTR3, "T", s.sLine);
                }

                o1_IP_IAM_AUTHENTIC_CONNECTION_PROPS.m_T = s.GetAttrVal();
                bAttrScanned_T = true;
                continue;
            }
            // Both '/>' and '>' end the attribute loop. The difference between them is resolved
            // after the loop.
            if ((s.bp[s.iBuf] == '/' && s.bp[s.iBuf + 1] == '>') || s.bp[s.iBuf] == '>') {
                bEndScan = true;
                break;
            }
            //Skip wrong text data.
            s.SkipUnknownScan();
        }

        // s.sOtag was set to each attribute name while it was tested and is cleared once attribute
        // scanning ends.
        s.sOtag = null;
        bScanEndTag = true;
        // A plain '>' means content follows, so it is consumed and bScanEndTag stays true.
        // Otherwise the cursor is at '/>', and ScanEnd's result decides whether any child scanning
        // happens.
        if (s.bp[s.iBuf] == '>') {
            s.iBuf++;
        } else {
            bScanEndTag = s.ScanEnd();
        }

        // Child scanning runs only when content may follow. In the false branch only whitespace is
        // skipped and every child field stays null.
        if (bScanEndTag) {
            s.SkipWhiteSpace();
            // Before each child is tried, its expected name is pushed onto s.apTags at
            // s.iPtrsAuski, and it is popped after that child is done. The push and pop must stay
            // balanced on every path.
            s.iPtrsAuski++;
            s.apTags[s.iPtrsAuski] = "IP-PROTOCOL";
            // 13 characters cover the 12 compared ('<' plus the 11 of "IP-PROTOCOL") and the one
            // at offset 12 that is passed to CheckEndTag.
            s.AssumeCapacity(13);
            // The check on one character rejects most non-matches cheaply. The wide reads then XOR
            // each block of characters with a fixed constant and OR the results, so the total is
            // zero only when every block matches. CheckEndTag then examines the character right
            // after the name.
            if (s.bp[s.iBuf] =='<' && s.bp[s.iBuf + 9] =='C' && 
                ((*(Int64*)(s.bp + s.iBuf + 1) ^ 0x0050002D00500049L) 
                        | (*(Int64*)(s.bp + s.iBuf + 5) ^ 0x004F0054004F0052L) 
                        | (*(UInt32*)(s.bp + s.iBuf + 9) ^ 0x004F0043U) 
                        | (*(UInt16*)(s.bp + s.iBuf + 11) ^ (UInt16)0x4CU)) == 0 
                        && s.CheckEndTag((UInt16)12)) {
                // Moves past '<' and the 11-character name, leaving the cursor where the child's
                // own FromXml expects it, just after the element name.
                s.iBuf +=  12;
                // The child parser reports, through bSubScanEnd0, whether a closing tag still
                // follows. When it is false, nothing more is consumed for this child.
                o1_IP_IAM_AUTHENTIC_CONNECTION_PROPS.m_IP_PROTOCOL = IP_TRANSPORT_PROTOCOL_ENUM.FromXml(s, out bool bSubScanEnd0);
                if (bSubScanEnd0) {
                    // 14 characters cover "</", the 11-character name and the final '>'.
                    s.AssumeCapacity(14);
                    // The closing tag must be exactly "</IP-PROTOCOL" at the cursor, with no
                    // whitespace allowed before it. On a mismatch, ScanException_136 is called
                    // with the expected name.
                    if (((*(UInt32*)(s.bp + s.iBuf) ^ 0x002F003CU) | (*(Int64*)(s.bp + s.iBuf + 2) ^ 0x0050002D00500049L) 
                        | (*(Int64*)(s.bp + s.iBuf + 6) ^ 0x004F0054004F0052L) 
                        | (*(UInt32*)(s.bp + s.iBuf + 10) ^ 0x004F0043U) 
                        | (*(UInt16*)(s.bp + s.iBuf + 12) ^ (UInt16)0x4CU)) != 0) {
                        s.ScanException_136("IP-PROTOCOL"); 
                    }
                    // Moves 13 characters, "</" plus 11, so the next character must be '>'. If it
                    // is not, ScanException_129 is called.
                    s.iBuf +=  13;
                    if (s.bp[s.iBuf] == '>') {
                        s.iBuf +=  1;
                    } else {
                        s.ScanException_129();
                    }

                }

            }
            // The pop runs whether or not the child matched. If the cursor was not on this child,
            // nothing was consumed and the next child is tried at the same position.
            s.iPtrsAuski--;

            //Element LOCAL-NETWORK-ENDPOINT-REF
            s.SkipWhiteSpace();
            s.iPtrsAuski++;
            s.apTags[s.iPtrsAuski] = "LOCAL-NETWORK-ENDPOINT-REF";
            // 28 characters are '<' plus the 26-character name plus the character at offset 27
            // that CheckEndTag examines. The same "name length + 2" rule sets the capacity before
            // each of the following children.
            s.AssumeCapacity(28);
            // The same XOR/OR match as for IP-PROTOCOL, widened to 27 characters: six 64-bit reads
            // cover offsets 1 to 24 and one 32-bit read covers 25 to 26.
            if (s.bp[s.iBuf] =='<' && s.bp[s.iBuf + 9] =='T' && 
                ((*(Int64*)(s.bp + s.iBuf + 1) ^ 0x00410043004F004CL) 
                        | (*(Int64*)(s.bp + s.iBuf + 5) ^ 0x0045004E002D004CL) 
                        | (*(Int64*)(s.bp + s.iBuf + 9) ^ 0x0052004F00570054L) 
                        | (*(Int64*)(s.bp + s.iBuf + 13) ^ 0x004E0045002D004BL) 
                        | (*(Int64*)(s.bp + s.iBuf + 17) ^ 0x0049004F00500044L) 
                        | (*(Int64*)(s.bp + s.iBuf + 21) ^ 0x0052002D0054004EL) 
                        | (*(UInt32*)(s.bp + s.iBuf + 25) ^ 0x00460045U)) == 0 && s.CheckEndTag((UInt16)27)) {
                s.iBuf +=  27;
                o1_IP_IAM_AUTHENTIC_CONNECTION_PROPS.m_LOCAL_NETWORK_ENDPOINT_REF = IP_IAM_AUTHENTIC_CONNECTION_PROPSLOCAL_NETWORK_ENDPOINT_REF.FromXml(s, out bool bSubScanEnd1);
                if (bSubScanEnd1) {
                    // The closing-tag capacity is the name length + 3: here 26 + 3 = 29, for "</",
                    // the name and '>'. The advance of 28 that follows stops just before that '>'.
                    s.AssumeCapacity(29);
                    if (((*(UInt32*)(s.bp + s.iBuf) ^ 0x002F003CU) | (*(Int64*)(s.bp + s.iBuf + 2) ^ 0x00410043004F004CL) 
                        | (*(Int64*)(s.bp + s.iBuf + 6) ^ 0x0045004E002D004CL) 
                        | (*(Int64*)(s.bp + s.iBuf + 10) ^ 0x0052004F00570054L) 
                        | (*(Int64*)(s.bp + s.iBuf + 14) ^ 0x004E0045002D004BL) 
                        | (*(Int64*)(s.bp + s.iBuf + 18) ^ 0x0049004F00500044L) 
                        | (*(Int64*)(s.bp + s.iBuf + 22) ^ 0x0052002D0054004EL) 
                        | (*(UInt32*)(s.bp + s.iBuf + 26) ^ 0x00460045U)) != 0) {
                        s.ScanException_136("LOCAL-NETWORK-ENDPOINT-REF"); 
                    }
                    s.iBuf +=  28;
                    if (s.bp[s.iBuf] == '>') {
                        s.iBuf +=  1;
                    } else {
                        s.ScanException_129();
                    }

                }

            }
            s.iPtrsAuski--;

            //Element LOCAL-PORT-RANGE-END
            s.SkipWhiteSpace();
            s.iPtrsAuski++;
            s.apTags[s.iPtrsAuski] = "LOCAL-PORT-RANGE-END";
            s.AssumeCapacity(22);
            if (s.bp[s.iBuf] =='<' && s.bp[s.iBuf + 9] =='R' && 
                ((*(Int64*)(s.bp + s.iBuf + 1) ^ 0x00410043004F004CL) 
                        | (*(Int64*)(s.bp + s.iBuf + 5) ^ 0x004F0050002D004CL) 
                        | (*(Int64*)(s.bp + s.iBuf + 9) ^ 0x0052002D00540052L) 
                        | (*(Int64*)(s.bp + s.iBuf + 13) ^ 0x00450047004E0041L) 
                        | (*(Int64*)(s.bp + s.iBuf + 17) ^ 0x0044004E0045002DL)) == 0 && s.CheckEndTag((UInt16)21)) {
                s.iBuf +=  21;
                // Both port range children are parsed by POSITIVE_INTEGER.FromXml. Their numeric
                // content and any range limits are handled there, not here.
                o1_IP_IAM_AUTHENTIC_CONNECTION_PROPS.m_LOCAL_PORT_RANGE_END = POSITIVE_INTEGER.FromXml(s, out bool bSubScanEnd1);
                if (bSubScanEnd1) {
                    s.AssumeCapacity(23);
                    if (((*(UInt32*)(s.bp + s.iBuf) ^ 0x002F003CU) | (*(Int64*)(s.bp + s.iBuf + 2) ^ 0x00410043004F004CL) 
                        | (*(Int64*)(s.bp + s.iBuf + 6) ^ 0x004F0050002D004CL) 
                        | (*(Int64*)(s.bp + s.iBuf + 10) ^ 0x0052002D00540052L) 
                        | (*(Int64*)(s.bp + s.iBuf + 14) ^ 0x00450047004E0041L) 
                        | (*(Int64*)(s.bp + s.iBuf + 18) ^ 0x0044004E0045002DL)) != 0) {
                        s.ScanException_136("LOCAL-PORT-RANGE-END"); 
                    }
                    s.iBuf +=  22;
                    if (s.bp[s.iBuf] == '>') {
                        s.iBuf +=  1;
                    } else {
                        s.ScanException_129();
                    }

                }

            }
            s.iPtrsAuski--;

            //Element LOCAL-PORT-RANGE-START
            s.SkipWhiteSpace();
            s.iPtrsAuski++;
            s.apTags[s.iPtrsAuski] = "LOCAL-PORT-RANGE-START";
            s.AssumeCapacity(24);
            // This test shares its first four 64-bit blocks with the LOCAL-PORT-RANGE-END test
            // above and differs only from offset 17 on. If the two tests are edited, the blocks
            // must stay in line with the tag names pushed onto s.apTags.
            if (s.bp[s.iBuf] =='<' && s.bp[s.iBuf + 9] =='R' && 
                ((*(Int64*)(s.bp + s.iBuf + 1) ^ 0x00410043004F004CL) 
                        | (*(Int64*)(s.bp + s.iBuf + 5) ^ 0x004F0050002D004CL) 
                        | (*(Int64*)(s.bp + s.iBuf + 9) ^ 0x0052002D00540052L) 
                        | (*(Int64*)(s.bp + s.iBuf + 13) ^ 0x00450047004E0041L) 
                        | (*(Int64*)(s.bp + s.iBuf + 17) ^ 0x004100540053002DL) 
                        | (*(UInt32*)(s.bp + s.iBuf + 21) ^ 0x00540052U)) == 0 && s.CheckEndTag((UInt16)23)) {
                s.iBuf +=  23;
                o1_IP_IAM_AUTHENTIC_CONNECTION_PROPS.m_LOCAL_PORT_RANGE_START = POSITIVE_INTEGER.FromXml(s, out bool bSubScanEnd1);
                if (bSubScanEnd1) {
                    s.AssumeCapacity(25);
                    if (((*(UInt32*)(s.bp + s.iBuf) ^ 0x002F003CU) | (*(Int64*)(s.bp + s.iBuf + 2) ^ 0x00410043004F004CL) 
                        | (*(Int64*)(s.bp + s.iBuf + 6) ^ 0x004F0050002D004CL) 
                        | (*(Int64*)(s.bp + s.iBuf + 10) ^ 0x0052002D00540052L) 
                        | (*(Int64*)(s.bp + s.iBuf + 14) ^ 0x00450047004E0041L) 
                        | (*(Int64*)(s.bp + s.iBuf + 18) ^ 0x004100540053002DL) 
                        | (*(UInt32*)(s.bp + s.iBuf + 22) ^ 0x00540052U)) != 0) {
                        s.ScanException_136("LOCAL-PORT-RANGE-START"); 
                    }
                    s.iBuf +=  24;
                    if (s.bp[s.iBuf] == '>') {
                        s.iBuf +=  1;
                    } else {
                        s.ScanException_129();
                    }

                }

            }
            s.iPtrsAuski--;

            //Element REMOTE-NETWORK-ENDPOINT-REF
            s.SkipWhiteSpace();
            s.iPtrsAuski++;
            s.apTags[s.iPtrsAuski] = "REMOTE-NETWORK-ENDPOINT-REF";
            s.AssumeCapacity(29);
            // The same pattern for a 27-character name: 28 characters matched, ending with a
            // 16-bit read at offset 27, then CheckEndTag at 28.
            if (s.bp[s.iBuf] =='<' && s.bp[s.iBuf + 9] =='E' && 
                ((*(Int64*)(s.bp + s.iBuf + 1) ^ 0x004F004D00450052L) 
                        | (*(Int64*)(s.bp + s.iBuf + 5) ^ 0x004E002D00450054L) 
                        | (*(Int64*)(s.bp + s.iBuf + 9) ^ 0x004F005700540045L) 
                        | (*(Int64*)(s.bp + s.iBuf + 13) ^ 0x0045002D004B0052L) 
                        | (*(Int64*)(s.bp + s.iBuf + 17) ^ 0x004F00500044004EL) 
                        | (*(Int64*)(s.bp + s.iBuf + 21) ^ 0x002D0054004E0049L) 
                        | (*(UInt32*)(s.bp + s.iBuf + 25) ^ 0x00450052U) 
                        | (*(UInt16*)(s.bp + s.iBuf + 27) ^ (UInt16)0x46U)) == 0 && s.CheckEndTag((UInt16)28)) {
                s.iBuf +=  28;
                o1_IP_IAM_AUTHENTIC_CONNECTION_PROPS.m_REMOTE_NETWORK_ENDPOINT_REF = IP_IAM_AUTHENTIC_CONNECTION_PROPSREMOTE_NETWORK_ENDPOINT_REF.FromXml(s, out bool bSubScanEnd1);
                if (bSubScanEnd1) {
                    s.AssumeCapacity(30);
                    if (((*(UInt32*)(s.bp + s.iBuf) ^ 0x002F003CU) | (*(Int64*)(s.bp + s.iBuf + 2) ^ 0x004F004D00450052L) 
                        | (*(Int64*)(s.bp + s.iBuf + 6) ^ 0x004E002D00450054L) 
                        | (*(Int64*)(s.bp + s.iBuf + 10) ^ 0x004F005700540045L) 
                        | (*(Int64*)(s.bp + s.iBuf + 14) ^ 0x0045002D004B0052L) 
                        | (*(Int64*)(s.bp + s.iBuf + 18) ^ 0x004F00500044004EL) 
                        | (*(Int64*)(s.bp + s.iBuf + 22) ^ 0x002D0054004E0049L) 
                        | (*(UInt32*)(s.bp + s.iBuf + 26) ^ 0x00450052U) 
                        | (*(UInt16*)(s.bp + s.iBuf + 28) ^ (UInt16)0x46U)) != 0) {
                        s.ScanException_136("REMOTE-NETWORK-ENDPOINT-REF"); 
                    }
                    s.iBuf +=  29;
                    if (s.bp[s.iBuf] == '>') {
                        s.iBuf +=  1;
                    } else {
                        s.ScanException_129();
                    }

                }

            }
            s.iPtrsAuski--;

            //Element REMOTE-PORT-RANGE-END
            s.SkipWhiteSpace();
            s.iPtrsAuski++;
            s.apTags[s.iPtrsAuski] = "REMOTE-PORT-RANGE-END";
            s.AssumeCapacity(23);
            // The tests for REMOTE-PORT-RANGE-END and REMOTE-PORT-RANGE-START share their first
            // blocks, just as the two local port tests do. The final 16-bit read at offset 21 ends
            // the 22-character match.
            if (s.bp[s.iBuf] =='<' && s.bp[s.iBuf + 9] =='O' && 
                ((*(Int64*)(s.bp + s.iBuf + 1) ^ 0x004F004D00450052L) 
                        | (*(Int64*)(s.bp + s.iBuf + 5) ^ 0x0050002D00450054L) 
                        | (*(Int64*)(s.bp + s.iBuf + 9) ^ 0x002D00540052004FL) 
                        | (*(Int64*)(s.bp + s.iBuf + 13) ^ 0x0047004E00410052L) 
                        | (*(Int64*)(s.bp + s.iBuf + 17) ^ 0x004E0045002D0045L) 
                        | (*(UInt16*)(s.bp + s.iBuf + 21) ^ (UInt16)0x44U)) == 0 && s.CheckEndTag((UInt16)22)) {
                s.iBuf +=  22;
                o1_IP_IAM_AUTHENTIC_CONNECTION_PROPS.m_REMOTE_PORT_RANGE_END = POSITIVE_INTEGER.FromXml(s, out bool bSubScanEnd1);
                if (bSubScanEnd1) {
                    s.AssumeCapacity(24);
                    if (((*(UInt32*)(s.bp + s.iBuf) ^ 0x002F003CU) | (*(Int64*)(s.bp + s.iBuf + 2) ^ 0x004F004D00450052L) 
                        | (*(Int64*)(s.bp + s.iBuf + 6) ^ 0x0050002D00450054L) 
                        | (*(Int64*)(s.bp + s.iBuf + 10) ^ 0x002D00540052004FL) 
                        | (*(Int64*)(s.bp + s.iBuf + 14) ^ 0x0047004E00410052L) 
                        | (*(Int64*)(s.bp + s.iBuf + 18) ^ 0x004E0045002D0045L) 
                        | (*(UInt16*)(s.bp + s.iBuf + 22) ^ (UInt16)0x44U)) != 0) {
                        s.ScanException_136("REMOTE-PORT-RANGE-END"); 
                    }
                    s.iBuf +=  23;
                    if (s.bp[s.iBuf] == '>') {
                        s.iBuf +=  1;
                    } else {
                        s.ScanException_129();
                    }

                }

            }
            s.iPtrsAuski--;

            //Element REMOTE-PORT-RANGE-START
            s.SkipWhiteSpace();
            s.iPtrsAuski++;
            s.apTags[s.iPtrsAuski] = "REMOTE-PORT-RANGE-START";
            s.AssumeCapacity(25);
            // The last child. Because each child is tried only once, an element that appears after
            // this one, or a repeated one, is not read here and is left at the cursor for the
            // caller.
            if (s.bp[s.iBuf] =='<' && s.bp[s.iBuf + 9] =='O' && 
                ((*(Int64*)(s.bp + s.iBuf + 1) ^ 0x004F004D00450052L) 
                        | (*(Int64*)(s.bp + s.iBuf + 5) ^ 0x0050002D00450054L) 
                        | (*(Int64*)(s.bp + s.iBuf + 9) ^ 0x002D00540052004FL) 
                        | (*(Int64*)(s.bp + s.iBuf + 13) ^ 0x0047004E00410052L) 
                        | (*(Int64*)(s.bp + s.iBuf + 17) ^ 0x00540053002D0045L) 
                        | (*(UInt32*)(s.bp + s.iBuf + 21) ^ 0x00520041U) 
                        | (*(UInt16*)(s.bp + s.iBuf + 23) ^ (UInt16)0x54U)) == 0 && s.CheckEndTag((UInt16)24)) {
                s.iBuf +=  24;
                o1_IP_IAM_AUTHENTIC_CONNECTION_PROPS.m_REMOTE_PORT_RANGE_START = POSITIVE_INTEGER.FromXml(s, out bool bSubScanEnd1);
                if (bSubScanEnd1) {
                    s.AssumeCapacity(26);
                    if (((*(UInt32*)(s.bp + s.iBuf) ^ 0x002F003CU) | (*(Int64*)(s.bp + s.iBuf + 2) ^ 0x004F004D00450052L) 
                        | (*(Int64*)(s.bp + s.iBuf + 6) ^ 0x0050002D00450054L) 
                        | (*(Int64*)(s.bp + s.iBuf + 10) ^ 0x002D00540052004FL) 
                        | (*(Int64*)(s.bp + s.iBuf + 14) ^ 0x0047004E00410052L) 
                        | (*(Int64*)(s.bp + s.iBuf + 18) ^ 0x00540053002D0045L) 
                        | (*(UInt32*)(s.bp + s.iBuf + 22) ^ 0x00520041U) 
                        | (*(UInt16*)(s.bp + s.iBuf + 24) ^ (UInt16)0x54U)) != 0) {
                        s.ScanException_136("REMOTE-PORT-RANGE-START"); 
                    }
                    s.iBuf +=  25;
                    if (s.bp[s.iBuf] == '>') {
                        s.iBuf +=  1;
                    } else {
                        s.ScanException_129();
                    }

                }

            }
            s.iPtrsAuski--;

            // Leaves the cursor on the next markup, normally this element's own closing tag, which
            // the caller checks because bScanEndTag is true.
            s.SkipWhiteSpace();
        } else {
            s.SkipWhiteSpace();
        }

        // The returned object always exists. Children that were absent, out of order or not
        // scanned stay null.
        return o1_IP_IAM_AUTHENTIC_CONNECTION_PROPS;
    }
}
}
