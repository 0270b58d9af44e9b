/*
 * Reads and writes two XML container elements, each wrapping repeated child elements of one type.
 * ToXml writes the start tag, then each non-null child through that child's own ToXml, then the
 * end tag and a line break. _ToXml leaves off that final line break so a parent can nest it.
 * FromXml(string) opens a scanner over the text and hands it to the scanner-based FromXml. That
 * overload reads children in a loop for as long as the next start tag matches, with the child tag
 * name pushed on the scanner's stack during the loop.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_CONNECTION_IPDU_IDENTIFIER_SETSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
public partial class SOCKET_CONNECTION_IPDU_IDENTIFIER_SETSHORT_NAME_FRAGMENTS
{
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
        get { return m_SHORT_NAME_FRAGMENT; }
        set { m_SHORT_NAME_FRAGMENT = value; }
    }
    public void ToXml(XmlStreamWriter sbXml,string sTag)
    {
        _ToXml(sbXml,sTag);
        sbXml.Append('\r','\n');
    }
    internal void _ToXml(XmlStreamWriter sbXml,string sTag)
    {

        // Reserves the tag length plus 5 characters before writing '<', the tag, '>' and CR LF;
        // for example, a 20-character tag reserves 25.
        int iLastLength=5+ sTag.Length;
        sbXml.MakeRoomFor((uint)iLastLength);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        // A null list still produces an empty start/end pair, and null entries inside the list are
        // skipped rather than written.
        if(m_SHORT_NAME_FRAGMENT!=null)
        {
            foreach (var oSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT )
            {
                if(oSHORT_NAME_FRAGMENT != null)
                    oSHORT_NAME_FRAGMENT.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
            }
        }
        sbXml.AppendEndTag(sTag);
    }
    public static SOCKET_CONNECTION_IPDU_IDENTIFIER_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
        using (XmlStreamReader scanData=new XmlStreamReader(sXml,"SHORT-NAME-FRAGMENTS",false))
        {
            // The out flag is not needed at top level, so it is discarded.
            return FromXml(scanData,out var bStopAfter);
        }
    }
    internal unsafe static SOCKET_CONNECTION_IPDU_IDENTIFIER_SETSHORT_NAME_FRAGMENTS FromXml(XmlStreamReader scanData,out bool bScanEndTag)
    {
        var retVal=new SOCKET_CONNECTION_IPDU_IDENTIFIER_SETSHORT_NAME_FRAGMENTS ();
        // If the scanner is already on '>', the start tag ended and children may follow. Otherwise
        // ScanAheadForClosedStartTag decides, and a false result skips the child loop and leaves
        // the list null.
        bScanEndTag=true;
        if (scanData.pText[scanData.iScanPos]=='>') scanData.iScanPos += 1;
        else
        {
            bScanEndTag = scanData.ScanAheadForClosedStartTag();
        }
        if(bScanEndTag )
        {
            // The child name is pushed here and popped only after the loop ends, so every child
            // parse runs with this name on top of the stack.
            scanData.iStackDepth += 1; scanData.StackText[scanData.iStackDepth] = "SHORT-NAME-FRAGMENT";
            do
            {
                scanData.AcceptNode();
                // Reserves 21 characters: the '<' plus the 20 positions read by the comparison and
                // terminator check below.
                scanData.MakeRoomFor(21);
                // This condition is the loop's only exit. It breaks when the text is not '<'
                // followed by the fixed character values, or when
                // ScanIfTerminateOrProcessLineFeeds rejects offset 20, just past the 19-character
                // name.
                if (scanData.pText[scanData.iScanPos]!= '<'||*(ulong*)&scanData.pText[ scanData.iScanPos + 1u] != 0x0052004F00480053UL ||*(ulong*)&scanData.pText[ scanData.iScanPos + 5u] != 0x0041004E002D0054UL ||*(ulong*)&scanData.pText[ scanData.iScanPos + 9u] != 0x0046002D0045004DUL ||*(ulong*)&scanData.pText[ scanData.iScanPos +13u] != 0x004D004700410052UL ||*(uint*)&scanData.pText[ scanData.iScanPos +17u] != 0x004E0045u ||*(ushort*)&scanData.pText[ scanData.iScanPos +19u] != 0x54 || !scanData.ScanIfTerminateOrProcessLineFeeds(20u))break;
                // The list is created on the first matching child, so a container with no children
                // returns a null list rather than an empty one.
                scanData.iScanPos += 20u;if (retVal.m_SHORT_NAME_FRAGMENT == null) retVal.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                retVal.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(scanData,out var bScanEndTagSHORT_NAME_FRAGMENT));
                // The child's FromXml reports through its out flag whether an end tag still
                // follows. Only then is "</" plus the name required, and a mismatch goes to
                // StopRejectTagString.
                if(bScanEndTagSHORT_NAME_FRAGMENT ){
                    scanData.MakeRoomFor(22);
                    if (  *(uint*)&scanData.pText[ scanData.iScanPos]!=0x002F003Cu ||*(ulong*)&scanData.pText[ scanData.iScanPos + 2u] != 0x0052004F00480053UL ||*(ulong*)&scanData.pText[ scanData.iScanPos + 6u] != 0x0041004E002D0054UL ||*(ulong*)&scanData.pText[ scanData.iScanPos +10u] != 0x0046002D0045004DUL ||*(ulong*)&scanData.pText[ scanData.iScanPos +14u] != 0x004D004700410052UL ||*(uint*)&scanData.pText[ scanData.iScanPos +18u] != 0x004E0045u ||*(ushort*)&scanData.pText[ scanData.iScanPos +20u] != 0x54  )scanData.StopRejectTagString("SHORT-NAME-FRAGMENT");
                    // 21 covers the two characters of "</" and the 19-character name. A '>' right
                    // after is consumed, and anything else goes to ScanForInvalidContents.
                    scanData.iScanPos += 21u;
                    if (scanData.pText[scanData.iScanPos]=='>') scanData.iScanPos += 1; else scanData.ScanForInvalidContents();
                }
            }while (true);
            // Drops spare list capacity once no more children will be added.
            if(retVal.m_SHORT_NAME_FRAGMENT!=null) retVal.m_SHORT_NAME_FRAGMENT.TrimExcess();
            scanData.iStackDepth-=1;
            // Runs after the pop, so it acts at this container's own stack depth.
            scanData.AcceptNode();
        }
        else
        {
            // Reached when ScanAheadForClosedStartTag returned false. The node is accepted without
            // reading children.
            scanData.AcceptNode();
        }
        return retVal;
    }
}
public partial class SOCKET_CONNECTION_IPDU_IDENTIFIER_SETI_PDU_IDENTIFIERS
{
    protected List<SO_CON_I_PDU_IDENTIFIER> m_SO_CON_I_PDU_IDENTIFIER;
    public List<SO_CON_I_PDU_IDENTIFIER> SO_CON_I_PDU_IDENTIFIER
    {
        get { return m_SO_CON_I_PDU_IDENTIFIER; }
        set { m_SO_CON_I_PDU_IDENTIFIER = value; }
    }
    public void ToXml(XmlStreamWriter sbXml,string sTag)
    {
        _ToXml(sbXml,sTag);
        sbXml.Append('\r','\n');
    }
    internal void _ToXml(XmlStreamWriter sbXml,string sTag)
    {

        // Same reservation rule as the other container: tag length plus 5.
        int iLastLength=5+ sTag.Length;
        sbXml.MakeRoomFor((uint)iLastLength);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        // As above, a null list writes an empty element and null entries are skipped.
        if(m_SO_CON_I_PDU_IDENTIFIER!=null)
        {
            foreach (var oSO_CON_I_PDU_IDENTIFIER in m_SO_CON_I_PDU_IDENTIFIER )
            {
                if(oSO_CON_I_PDU_IDENTIFIER != null)
                    oSO_CON_I_PDU_IDENTIFIER.ToXml(sbXml,"SO-CON-I-PDU-IDENTIFIER","SO-CON-I-PDU-IDENTIFIER");
            }
        }
        sbXml.AppendEndTag(sTag);
    }
    public static SOCKET_CONNECTION_IPDU_IDENTIFIER_SETI_PDU_IDENTIFIERS FromXml(string sXml)
    {
        using (XmlStreamReader scanData=new XmlStreamReader(sXml,"I-PDU-IDENTIFIERS",false))
        {
            return FromXml(scanData,out var bStopAfter);
        }
    }
    internal unsafe static SOCKET_CONNECTION_IPDU_IDENTIFIER_SETI_PDU_IDENTIFIERS FromXml(XmlStreamReader scanData,out bool bScanEndTag)
    {
        var retVal=new SOCKET_CONNECTION_IPDU_IDENTIFIER_SETI_PDU_IDENTIFIERS ();
        bScanEndTag=true;
        // Same start-tag handling: '>' opens the child loop, and otherwise
        // ScanAheadForClosedStartTag decides.
        if (scanData.pText[scanData.iScanPos]=='>') scanData.iScanPos += 1;
        else
        {
            bScanEndTag = scanData.ScanAheadForClosedStartTag();
        }
        if(bScanEndTag )
        {
            scanData.iStackDepth += 1; scanData.StackText[scanData.iStackDepth] = "SO-CON-I-PDU-IDENTIFIER";
            do
            {
                scanData.AcceptNode();
                // 25 characters is the '<' plus the 24 positions inspected below, including the
                // terminator check at offset 24 after the 23-character name.
                scanData.MakeRoomFor(25);
                if (scanData.pText[scanData.iScanPos]!= '<'||*(ulong*)&scanData.pText[ scanData.iScanPos + 1u] != 0x0043002D004F0053UL ||*(ulong*)&scanData.pText[ scanData.iScanPos + 5u] != 0x0049002D004E004FUL ||*(ulong*)&scanData.pText[ scanData.iScanPos + 9u] != 0x005500440050002DUL ||*(ulong*)&scanData.pText[ scanData.iScanPos +13u] != 0x004500440049002DUL ||*(ulong*)&scanData.pText[ scanData.iScanPos +17u] != 0x004600490054004EUL ||*(uint*)&scanData.pText[ scanData.iScanPos +21u] != 0x00450049u ||*(ushort*)&scanData.pText[ scanData.iScanPos +23u] != 0x52 || !scanData.ScanIfTerminateOrProcessLineFeeds(24u))break;
                // The list is created only on the first child, so an empty container keeps it
                // null.
                scanData.iScanPos += 24u;if (retVal.m_SO_CON_I_PDU_IDENTIFIER == null) retVal.m_SO_CON_I_PDU_IDENTIFIER = new List<SO_CON_I_PDU_IDENTIFIER>();
                retVal.m_SO_CON_I_PDU_IDENTIFIER.Add(ValreRex.ASLL.SO_CON_I_PDU_IDENTIFIER.FromXml(scanData,out var bScanEndTagSO_CON_I_PDU_IDENTIFIER));
                if(bScanEndTagSO_CON_I_PDU_IDENTIFIER ){
                    scanData.MakeRoomFor(26);
                    // The closing check spans "</" plus the 23-character name, 25 characters in
                    // all, which matches the advance on the next line.
                    if (  *(uint*)&scanData.pText[ scanData.iScanPos]!=0x002F003Cu ||*(ulong*)&scanData.pText[ scanData.iScanPos + 2u] != 0x0043002D004F0053UL ||*(ulong*)&scanData.pText[ scanData.iScanPos + 6u] != 0x0049002D004E004FUL ||*(ulong*)&scanData.pText[ scanData.iScanPos +10u] != 0x005500440050002DUL ||*(ulong*)&scanData.pText[ scanData.iScanPos +14u] != 0x004500440049002DUL ||*(ulong*)&scanData.pText[ scanData.iScanPos +18u] != 0x004600490054004EUL ||*(uint*)&scanData.pText[ scanData.iScanPos +22u] != 0x00450049u ||*(ushort*)&scanData.pText[ scanData.iScanPos +24u] != 0x52  )scanData.StopRejectTagString("SO-CON-I-PDU-IDENTIFIER");
                    scanData.iScanPos += 25u;
                    if (scanData.pText[scanData.iScanPos]=='>') scanData.iScanPos += 1; else scanData.ScanForInvalidContents();
                }
            }while (true);
            // Trims capacity, then pops the pushed child name and accepts the container node.
            if(retVal.m_SO_CON_I_PDU_IDENTIFIER!=null) retVal.m_SO_CON_I_PDU_IDENTIFIER.TrimExcess();
            scanData.iStackDepth-=1;
            scanData.AcceptNode();
        }
        else
        {
            scanData.AcceptNode();
        }
        return retVal;
    }
}
