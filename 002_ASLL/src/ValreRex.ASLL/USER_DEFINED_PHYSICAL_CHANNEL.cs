/*
 * Converts a user-defined physical channel element between XML text and an object tree, in both
 * directions. ToXml writes the start tag with optional S, T and UUID attributes, then each
 * non-null child in a fixed order, handing each child to its own ToXml. FromXml(string) opens a
 * scanner over the text and passes it to the unsafe FromXml overload. That overload reads the
 * attributes in any order, then reads the child elements in the same fixed order by comparing raw
 * UTF-16 code units in place. The scanner's position, tag depth and tag-name stack are shared with
 * every child parser it calls, so each step must leave the position just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_USER_DEFINED_PHYSICAL_CHANNEL;
using System.Xml;
using System.Xml.Serialization;
using System.IO.Compression;
using System.Data.SqlClient;
using System.Xml.Xsl;
using System.Net.Http;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Security;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class USER_DEFINED_PHYSICAL_CHANNEL: ARIdentifiable
{

    /// <summary>
    /// COMPLETABLE-ELEMENT 0..1
    /// </summary>
    protected USER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    /// <summary>
    /// COMPLETABLE-ELEMENT 0..*
    /// </summary>
    protected USER_DEFINED_PHYSICAL_CHANNELCOMM_CONNECTORS m_COMM_CONNECTORS;

    /// <summary>
    /// COMPLETABLE-ELEMENT 0..*
    /// </summary>
    protected USER_DEFINED_PHYSICAL_CHANNELFRAME_TRIGGERINGS m_FRAME_TRIGGERINGS;

    /// <summary>
    /// COMPLETABLE-ELEMENT 0..*
    /// </summary>
    protected USER_DEFINED_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS m_I_SIGNAL_TRIGGERINGS;

    /// <summary>
    /// COMPLETABLE-ELEMENT 0..*
    /// </summary>
    protected USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS m_MANAGED_PHYSICAL_CHANNEL_REFS;

    /// <summary>
    /// COMPLETABLE-ELEMENT 0..*
    /// </summary>
    protected USER_DEFINED_PHYSICAL_CHANNELPDU_TRIGGERINGS m_PDU_TRIGGERINGS;

    /// <summary>
    /// COMPLETABLE-ELEMENT 0..1
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;

    #region Properties

    /// <summary>
    /// COMPLETABLE-ELEMENT 0..1
    /// </summary>
    public USER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
        get
        {
            return m_SHORT_NAME_FRAGMENTS;
        }
        // The setter stores the reference as given, with no check; null makes ToXml__ leave
        // SHORT-NAME-FRAGMENTS out, and FromXml leaves it null when that element is absent.
        set
        {
            m_SHORT_NAME_FRAGMENTS = (value);
        }
    }

    /// <summary>
    /// COMPLETABLE-ELEMENT 0..*
    /// </summary>
    public USER_DEFINED_PHYSICAL_CHANNELCOMM_CONNECTORS COMM_CONNECTORS
    {
        get
        {
            return m_COMM_CONNECTORS;
        }
        // A null collection is skipped on write, so an empty COMM-CONNECTORS element is written
        // only if a non-null but empty object is assigned here.
        set
        {
            m_COMM_CONNECTORS = (value);
        }
    }

    /// <summary>
    /// COMPLETABLE-ELEMENT 0..*
    /// </summary>
    public USER_DEFINED_PHYSICAL_CHANNELFRAME_TRIGGERINGS FRAME_TRIGGERINGS
    {
        get
        {
            return m_FRAME_TRIGGERINGS;
        }
        set
        {
            m_FRAME_TRIGGERINGS = (value);
        }
    }

    /// <summary>
    /// COMPLETABLE-ELEMENT 0..*
    /// </summary>
    public USER_DEFINED_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS I_SIGNAL_TRIGGERINGS
    {
        get
        {
            return m_I_SIGNAL_TRIGGERINGS;
        }
        set
        {
            m_I_SIGNAL_TRIGGERINGS = (value);
        }
    }

    /// <summary>
    /// COMPLETABLE-ELEMENT 0..*
    /// </summary>
    public USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS MANAGED_PHYSICAL_CHANNEL_REFS
    {
        get
        {
            return m_MANAGED_PHYSICAL_CHANNEL_REFS;
        }
        // As with the other collection properties, this holds the single wrapper object that
        // FromXml builds from at most one MANAGED-PHYSICAL-CHANNEL-REFS element.
        set
        {
            m_MANAGED_PHYSICAL_CHANNEL_REFS = (value);
        }
    }

    /// <summary>
    /// COMPLETABLE-ELEMENT 0..*
    /// </summary>
    public USER_DEFINED_PHYSICAL_CHANNELPDU_TRIGGERINGS PDU_TRIGGERINGS
    {
        get
        {
            return m_PDU_TRIGGERINGS;
        }
        set
        {
            m_PDU_TRIGGERINGS = (value);
        }
    }

    /// <summary>
    /// COMPLETABLE-ELEMENT 0..1
    /// </summary>
    public VARIATION_POINT VARIATION_POINT
    {
        get
        {
            return m_VARIATION_POINT;
        }
        // VARIATION-POINT is both written and read last, so it must stay the final child in both
        // ToXml__ and FromXml.
        set
        {
            m_VARIATION_POINT = (value);
        }
    }

    #endregion

    /// <summary>
    /// Public entry point for writing: delegates to ToXml__ and then ends the element's closing tag
    /// with a CRLF line break.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
        // ToXml__ stops right after the closing tag, so the line break after it comes only from
        // this wrapper.
        ToXml__(sbXml, sTag, sType);
        sbXml.Write('\r','\n');
    }

    internal void ToXml__(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Size estimate for the start tag only: fixed overhead plus the tag length, with 8 units
        // budgeted per character of each attribute value. For example, with sTag
        // "USER-DEFINED-PHYSICAL-CHANNEL" (29 characters) and no S, T or UUID, the sum is
        // 5+29+5+0+5+0+8+0+29+12 = 93. Child elements are not counted here.
        int _ToXml__formula=
            5+
                sTag.Length+
            5+
            (m_S==null?0:m_S.Length*8)+
            5+
            (m_T==null?0:m_T.Length*8)+
            8+
            (m_UUID==null?0:m_UUID.Length*8)+
            29+
            12;

        // The estimate is cast to uint for Reserve; it depends only on tag and attribute lengths,
        // so it is computed before anything is written.
        sbXml.Reserve((uint)_ToXml__formula);

        sbXml.Write('<');
        sbXml.Write(sTag);
        // When the caller's expected type name differs from this element's own, an xsi:type
        // attribute records the concrete type so the element can still be identified.
        if(sType!="USER-DEFINED-PHYSICAL-CHANNEL"){
            sbXml.Write(" xsi:type=\"USER-DEFINED-PHYSICAL-CHANNEL\"");
        }
        // Each attribute is written only when its value is non-null; the value goes through
        // WriteXmlValue while the fixed name and quote go through plain Write.
        if(m_S!=null)
        {
            sbXml.Write(" S=\"");
            sbXml.WriteXmlValue(m_S);
            sbXml.Write('"');
        }
        if(m_T!=null)
        {
            sbXml.Write(" T=\"");
            sbXml.WriteXmlValue(m_T);
            sbXml.Write('"');
        }
        if(m_UUID!=null)
        {
            sbXml.Write(" UUID=\"");
            sbXml.WriteXmlValue(m_UUID);
            sbXml.Write('"');
        }
        // The start tag is always closed with '>' and a CRLF, even when no child is set, so this
        // writer never emits the self-closing '/>' form.
        sbXml.Write('>','\r','\n');
        // The child blocks follow the order FromXml reads them in. The reader checks each child
        // name exactly once, in sequence, so reordering these blocks would produce XML that this
        // class's own reader skips over.
        if(m_SHORT_NAME!=null)
        {
            // Scalar children get both a tag name and a type name, while the collection wrappers
            // below get only the tag name.
            m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
        }
        if(m_SHORT_NAME_FRAGMENTS!=null)
        {
            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
        }
        if(m_LONG_NAME!=null)
        {
            m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
        }
        if(m_DESC!=null)
        {
            m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
        }
        if(m_CATEGORY!=null)
        {
            m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
        }
        if(m_ADMIN_DATA!=null)
        {
            m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
        }
        if(m_INTRODUCTION!=null)
        {
            m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
        }
        if(m_ANNOTATIONS!=null)
        {
            m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
        }
        // The five collection wrappers from COMM-CONNECTORS to PDU-TRIGGERINGS each write their
        // own element and its items under the given tag.
        if(m_COMM_CONNECTORS!=null)
        {
            m_COMM_CONNECTORS.ToXml(sbXml,"COMM-CONNECTORS");
        }
        if(m_FRAME_TRIGGERINGS!=null)
        {
            m_FRAME_TRIGGERINGS.ToXml(sbXml,"FRAME-TRIGGERINGS");
        }
        if(m_I_SIGNAL_TRIGGERINGS!=null)
        {
            m_I_SIGNAL_TRIGGERINGS.ToXml(sbXml,"I-SIGNAL-TRIGGERINGS");
        }
        if(m_MANAGED_PHYSICAL_CHANNEL_REFS!=null)
        {
            m_MANAGED_PHYSICAL_CHANNEL_REFS.ToXml(sbXml,"MANAGED-PHYSICAL-CHANNEL-REFS");
        }
        if(m_PDU_TRIGGERINGS!=null)
        {
            m_PDU_TRIGGERINGS.ToXml(sbXml,"PDU-TRIGGERINGS");
        }
        if(m_VARIATION_POINT!=null)
        {
            m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
        }
        // CloseTag writes the end tag for the same sTag the start tag used, so the caller's tag
        // name decides both ends.
        sbXml.CloseTag(sTag);
    }

    /// <summary>
    /// Parses a complete XML string whose root element is expected to be
    /// USER-DEFINED-PHYSICAL-CHANNEL.
    /// </summary>
    public static USER_DEFINED_PHYSICAL_CHANNEL FromXml(string sXml)
    {
        // The using block disposes the scanner once parsing returns or throws; the third argument
        // is passed as false.
        using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"USER-DEFINED-PHYSICAL-CHANNEL",false))
        {
            bool bScanEndTag;
            // The end-tag flag is not needed at the top level and is dropped; the closing tag of
            // the root is left to the scanner.
            USER_DEFINED_PHYSICAL_CHANNEL _this=FromXml(s, out bScanEndTag);
            return _this;
        }
    }

    /// <summary>
    /// Called with the scanner positioned just after the start tag's name. It reads attributes up
    /// to '&gt;' or '/&gt;', then reads each child in fixed order, and sets bScanEndTag to tell the
    /// caller whether a matching end tag still has to be consumed.
    /// </summary>
    internal static unsafe USER_DEFINED_PHYSICAL_CHANNEL FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        // Every field starts null and is set only by a matching attribute or child, so anything
        // absent from the XML stays null.
        USER_DEFINED_PHYSICAL_CHANNEL _this=new USER_DEFINED_PHYSICAL_CHANNEL();
        // One flag per attribute, so a second occurrence of the same attribute in one start tag is
        // rejected instead of overwriting the first.
        bool bSRead=false;
        bool bTRead=false;
        bool bUUIDRead=false;
        // Each pass handles one attribute or the end of the start tag; a matched attribute
        // continues the loop, and only '>' or '/>' leaves it.
        while(true){
            s.SkipWhiteSpace();
            // Five characters are the most any test in this pass reads ('UUID=' is five), so the
            // pointer reads below stay inside the buffer.
            s.RequireLength(5);
            // m_sWaitingFor names the attribute being tested at each point, and it is cleared once
            // the loop ends.
            s.m_sWaitingFor="S";
            // Two UTF-16 characters are read as one uint, with the first character in the low 16
            // bits. So the text "S=" equals 0x003D0053 and matches, while "SX=" or "S =" do not.
            if(*(uint*)(s.m_pData+s.m_nPos)==0x003D0053u)// 'S','='
            {
                // Skips past "S=" so that UnXmlAttributeValue starts at the opening quote of the
                // value.
                s.m_nPos+=2;
                if(bSRead)
                {
                    // The scanner's tag line number is reported with the error, so the message
                    // points at the start tag rather than at the current position.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute,"S",s.m_nTagLineNumber);
                }
                _this.m_S=s.UnXmlAttributeValue();
                bSRead=true;
                // continue goes back to skip whitespace before the next attribute.
                continue;
            }
            s.m_sWaitingFor="T";
            if(*(uint*)(s.m_pData+s.m_nPos)==0x003D0054u)// 'T','='
            {
                s.m_nPos+=2;
                if(bTRead)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute,"T",s.m_nTagLineNumber);
                }
                _this.m_T=s.UnXmlAttributeValue();
                bTRead=true;
                continue;
            }
            s.m_sWaitingFor="UUID";
            // The single-character test rejects most non-matches cheaply. The rest subtracts the
            // expected values from the first four characters read as a ulong and from the fifth
            // character, and ORs the results. The expression is zero only if all five characters
            // are 'UUID='.
            if(*(char*)(s.m_pData+s.m_nPos)=='U'
            &&((*(ulong*)(s.m_pData+s.m_nPos)-0x0044004900550055ul)
            |(uint)(*(char*)(s.m_pData+s.m_nPos+4)-'='))==0   //'UUID='
            )
            {
                // Moves past all five matched characters.
                s.m_nPos+=5;
                if(bUUIDRead)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute,"UUID",s.m_nTagLineNumber);
                }
                _this.m_UUID=s.UnXmlAttributeValue();
                bUUIDRead=true;
                continue;
            }
            // Both endings of a start tag stop the loop without consuming anything; the position
            // is left on '>' or '/' for the check below.
            if(*(char*)(s.m_pData+s.m_nPos)=='>'||
            (*(char*)(s.m_pData+s.m_nPos)=='/'&&*(char*)(s.m_pData+s.m_nPos+1)=='>')){   //'>' '/>'
                break;
            }
            // Any other text at this position is passed to UnknownAttribute, and the loop then
            // tries again from the scanner's new position.
            s.UnknownAttribute();
        }
        s.m_sWaitingFor=null;
        // A plain '>' means content follows, so it is consumed and children are scanned. For '/>'
        // JumpEndTag decides, and its result becomes bScanEndTag.
        if(*(char*)(s.m_pData+s.m_nPos)=='>')
        {
            s.m_nPos++;
            bScanEndTag=true;
        }
        else
        {
            bScanEndTag=s.JumpEndTag();
        }

        // Children are read only when the start tag was not self-closing; otherwise only
        // whitespace is skipped and every child stays null.
        if(bScanEndTag)
        {
            s.SkipWhiteSpace();
            // The depth is raised and the expected child name is pushed onto the tag-name stack
            // before the test. This gives the scanner's error reporting the right context, and it
            // must be undone after each child, which the matching decrement does.
            s.m_nTagDepth++;
            s.m_sTagNameStack[s.m_nTagDepth]="SHORT-NAME";
            // Twelve characters cover '<', the ten characters of SHORT-NAME, and the one character
            // after the name that IsEndOfTagName checks.
            s.RequireLength(12);
            // The reads overlap the position of the already tested first letter: a ulong at +1
            // covers characters 1 to 4, the next at +5 covers 5 to 8, and a uint at +9 covers 9
            // and 10. IsEndOfTagName(11) checks the character right after the name, which stops
            // "<SHORT-NAME-FRAGMENTS" from being taken as SHORT-NAME.
            if(*(char*)(s.m_pData+s.m_nPos)=='<'
            &&*(char*)(s.m_pData+s.m_nPos+1)=='S'
            &&((*(ulong*)(s.m_pData+s.m_nPos+1)-0x0052004F00480053ul)   //'SHOR'
            |(*(ulong*)(s.m_pData+s.m_nPos+5)-0x0041004E002D0054ul)     //'T-NA'
            |(*(uint*)(s.m_pData+s.m_nPos+9)-0x0045004Du))==0           //'ME'
            &&s.IsEndOfTagName(11)
            ){
                // Moves past '<' and the name, leaving the scanner where the child parser expects
                // to read its attributes.
                s.m_nPos+=11;
                bool bChildScanEndTag;
                // The child parser consumes its own start tag and content, and reports through
                // bChildScanEndTag whether its end tag is still unread.
                _this.m_SHORT_NAME=IDENTIFIER.FromXml(s,out bChildScanEndTag);
                // When the child was self-closing there is no end tag, and the check is skipped.
                if(bChildScanEndTag)
                {
                    // Thirteen characters cover "</", the ten-character name and the character
                    // after it.
                    s.RequireLength(13);
                    // The end tag is tested with the same subtract-and-OR method, shifted by one
                    // position because the '/' comes before the name.
                    if(((*(uint*)(s.m_pData+s.m_nPos)-0x002F003Cu)             //'</'
                    |(*(ulong*)(s.m_pData+s.m_nPos+2)-0x0052004F00480053ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+6)-0x0041004E002D0054ul)
                    |(*(uint*)(s.m_pData+s.m_nPos+10)-0x0045004Du))!=0)
                    {
                        // A mismatch is handed to NotAsExpected with the tag name that was
                        // expected here.
                        s.NotAsExpected("SHORT-NAME");
                    }
                    // Moves past "</SHORT-NAME"; a '>' right after it is consumed, and anything
                    // else, such as whitespace before '>', is handled by SkipToTagEnd.
                    s.m_nPos+=12;
                    if(*(char*)(s.m_pData+s.m_nPos)=='>')
                    {
                        s.m_nPos++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            else
            {
                // SHORT-NAME is the only child whose absence throws; every later child is optional
                // and simply stays null when its name does not match.
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingMandatoryChild,"SHORT-NAME",s.m_nTagLineNumber);
            }
            // Restores the depth raised for this child, so the next child reuses the same stack
            // slot.
            s.m_nTagDepth--;

            s.SkipWhiteSpace();
            s.m_nTagDepth++;
            s.m_sTagNameStack[s.m_nTagDepth]="SHORT-NAME-FRAGMENTS";
            // Twenty-two characters: '<', the twenty-character name and one character after it.
            s.RequireLength(22);
            // This name starts with the same ten characters as SHORT-NAME, so it is told apart by
            // the three extra ulong reads at +9, +13 and +17 and by IsEndOfTagName(21).
            if(*(char*)(s.m_pData+s.m_nPos)=='<'
            &&*(char*)(s.m_pData+s.m_nPos+1)=='S'
            &&((*(ulong*)(s.m_pData+s.m_nPos+1)-0x0052004F00480053ul)   //'SHOR'
            |(*(ulong*)(s.m_pData+s.m_nPos+5)-0x0041004E002D0054ul)     //'T-NA'
            |(*(ulong*)(s.m_pData+s.m_nPos+9)-0x0046002D0045004Dul)     //'ME-F'
            |(*(ulong*)(s.m_pData+s.m_nPos+13)-0x004D004700410052ul)    //'RAGM'
            |(*(ulong*)(s.m_pData+s.m_nPos+17)-0x00530054004E0045ul))==0 //'ENTS'
            &&s.IsEndOfTagName(21)
            ){
                s.m_nPos+=21;
                bool bChildScanEndTag;
                // When this optional element is missing, the else path is empty and parsing goes
                // on to LONG-NAME at the same position.
                _this.m_SHORT_NAME_FRAGMENTS=USER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS.FromXml(s,out bChildScanEndTag);
                if(bChildScanEndTag)
                {
                    // Twenty-three characters: "</" plus twenty plus one, matching the shift used
                    // in the start-tag test.
                    s.RequireLength(23);
                    if(((*(uint*)(s.m_pData+s.m_nPos)-0x002F003Cu)
                    |(*(ulong*)(s.m_pData+s.m_nPos+2)-0x0052004F00480053ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+6)-0x0041004E002D0054ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+10)-0x0046002D0045004Dul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+14)-0x004D004700410052ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+18)-0x00530054004E0045ul))!=0)
                    {
                        s.NotAsExpected("SHORT-NAME-FRAGMENTS");
                    }
                    s.m_nPos+=22;
                    if(*(char*)(s.m_pData+s.m_nPos)=='>')
                    {
                        s.m_nPos++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            s.m_nTagDepth--;

            s.SkipWhiteSpace();
            s.m_nTagDepth++;
            s.m_sTagNameStack[s.m_nTagDepth]="LONG-NAME";
            // LONG-NAME has nine characters: two ulong reads cover eight, and the final 'E' is
            // compared as a single character with a uint cast, so a smaller character gives a
            // large nonzero value rather than a negative one.
            s.RequireLength(11);
            if(*(char*)(s.m_pData+s.m_nPos)=='<'
            &&*(char*)(s.m_pData+s.m_nPos+1)=='L'
            &&((*(ulong*)(s.m_pData+s.m_nPos+1)-0x0047004E004F004Cul)   //'LONG'
            |(*(ulong*)(s.m_pData+s.m_nPos+5)-0x004D0041004E002Dul)     //'-NAM'
            |(uint)(*(char*)(s.m_pData+s.m_nPos+9)-'E'))==0             //'E'
            &&s.IsEndOfTagName(10)
            ){
                s.m_nPos+=10;
                bool bChildScanEndTag;
                _this.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXml(s,out bChildScanEndTag);
                if(bChildScanEndTag)
                {
                    s.RequireLength(12);
                    if(((*(uint*)(s.m_pData+s.m_nPos)-0x002F003Cu)
                    |(*(ulong*)(s.m_pData+s.m_nPos+2)-0x0047004E004F004Cul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+6)-0x004D0041004E002Dul)
                    |(uint)(*(char*)(s.m_pData+s.m_nPos+10)-'E'))!=0)
                    {
                        s.NotAsExpected("LONG-NAME");
                    }
                    s.m_nPos+=11;
                    if(*(char*)(s.m_pData+s.m_nPos)=='>')
                    {
                        s.m_nPos++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            s.m_nTagDepth--;

            s.SkipWhiteSpace();
            s.m_nTagDepth++;
            s.m_sTagNameStack[s.m_nTagDepth]="DESC";
            // DESC fits in one ulong read at +1, so a single subtraction decides the match before
            // IsEndOfTagName(5).
            s.RequireLength(6);
            if(*(char*)(s.m_pData+s.m_nPos)=='<'
            &&*(char*)(s.m_pData+s.m_nPos+1)=='D'
            &&(*(ulong*)(s.m_pData+s.m_nPos+1)-0x0043005300450044ul)==0  //'DESC'
            &&s.IsEndOfTagName(5)
            ){
                s.m_nPos+=5;
                bool bChildScanEndTag;
                _this.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s,out bChildScanEndTag);
                if(bChildScanEndTag)
                {
                    s.RequireLength(7);
                    if(((*(uint*)(s.m_pData+s.m_nPos)-0x002F003Cu)
                    |(*(ulong*)(s.m_pData+s.m_nPos+2)-0x0043005300450044ul))!=0)
                    {
                        s.NotAsExpected("DESC");
                    }
                    s.m_nPos+=6;
                    if(*(char*)(s.m_pData+s.m_nPos)=='>')
                    {
                        s.m_nPos++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            s.m_nTagDepth--;

            s.SkipWhiteSpace();
            s.m_nTagDepth++;
            s.m_sTagNameStack[s.m_nTagDepth]="CATEGORY";
            // Ten characters: '<', the eight characters of CATEGORY covered by two ulong reads,
            // and the following character.
            s.RequireLength(10);
            if(*(char*)(s.m_pData+s.m_nPos)=='<'
            &&*(char*)(s.m_pData+s.m_nPos+1)=='C'
            &&((*(ulong*)(s.m_pData+s.m_nPos+1)-0x0045005400410043ul)   //'CATE'
            |(*(ulong*)(s.m_pData+s.m_nPos+5)-0x00590052004F0047ul))==0 //'GORY'
            &&s.IsEndOfTagName(9)
            ){
                s.m_nPos+=9;
                bool bChildScanEndTag;
                _this.m_CATEGORY=CATEGORY_STRING.FromXml(s,out bChildScanEndTag);
                if(bChildScanEndTag)
                {
                    s.RequireLength(11);
                    if(((*(uint*)(s.m_pData+s.m_nPos)-0x002F003Cu)
                    |(*(ulong*)(s.m_pData+s.m_nPos+2)-0x0045005400410043ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+6)-0x00590052004F0047ul))!=0)
                    {
                        s.NotAsExpected("CATEGORY");
                    }
                    s.m_nPos+=10;
                    if(*(char*)(s.m_pData+s.m_nPos)=='>')
                    {
                        s.m_nPos++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            s.m_nTagDepth--;

            s.SkipWhiteSpace();
            s.m_nTagDepth++;
            s.m_sTagNameStack[s.m_nTagDepth]="ADMIN-DATA";
            s.RequireLength(12);
            if(*(char*)(s.m_pData+s.m_nPos)=='<'
            &&*(char*)(s.m_pData+s.m_nPos+1)=='A'
            &&((*(ulong*)(s.m_pData+s.m_nPos+1)-0x0049004D00440041ul)   //'ADMI'
            |(*(ulong*)(s.m_pData+s.m_nPos+5)-0x00410044002D004Eul)     //'N-DA'
            |(*(uint*)(s.m_pData+s.m_nPos+9)-0x00410054u))==0           //'TA'
            &&s.IsEndOfTagName(11)
            ){
                s.m_nPos+=11;
                bool bChildScanEndTag;
                // The child type is written with its full namespace, keeping the call apart from
                // the ADMIN_DATA member name used in this class.
                _this.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.FromXml(s,out bChildScanEndTag);
                if(bChildScanEndTag)
                {
                    s.RequireLength(13);
                    if(((*(uint*)(s.m_pData+s.m_nPos)-0x002F003Cu)
                    |(*(ulong*)(s.m_pData+s.m_nPos+2)-0x0049004D00440041ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+6)-0x00410044002D004Eul)
                    |(*(uint*)(s.m_pData+s.m_nPos+10)-0x00410054u))!=0)
                    {
                        s.NotAsExpected("ADMIN-DATA");
                    }
                    s.m_nPos+=12;
                    if(*(char*)(s.m_pData+s.m_nPos)=='>')
                    {
                        s.m_nPos++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            s.m_nTagDepth--;

            s.SkipWhiteSpace();
            s.m_nTagDepth++;
            s.m_sTagNameStack[s.m_nTagDepth]="INTRODUCTION";
            // Fourteen characters: '<', the twelve characters of INTRODUCTION (three ulong reads)
            // and one more.
            s.RequireLength(14);
            if(*(char*)(s.m_pData+s.m_nPos)=='<'
            &&*(char*)(s.m_pData+s.m_nPos+1)=='I'
            &&((*(ulong*)(s.m_pData+s.m_nPos+1)-0x00520054004E0049ul)   //'INTR'
            |(*(ulong*)(s.m_pData+s.m_nPos+5)-0x004300550044004Ful)     //'ODUC'
            |(*(ulong*)(s.m_pData+s.m_nPos+9)-0x004E004F00490054ul))==0 //'TION'
            &&s.IsEndOfTagName(13)
            ){
                s.m_nPos+=13;
                bool bChildScanEndTag;
                _this.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXml(s,out bChildScanEndTag);
                if(bChildScanEndTag)
                {
                    s.RequireLength(15);
                    if(((*(uint*)(s.m_pData+s.m_nPos)-0x002F003Cu)
                    |(*(ulong*)(s.m_pData+s.m_nPos+2)-0x00520054004E0049ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+6)-0x004300550044004Ful)
                    |(*(ulong*)(s.m_pData+s.m_nPos+10)-0x004E004F00490054ul))!=0)
                    {
                        s.NotAsExpected("INTRODUCTION");
                    }
                    s.m_nPos+=14;
                    if(*(char*)(s.m_pData+s.m_nPos)=='>')
                    {
                        s.m_nPos++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            s.m_nTagDepth--;

            s.SkipWhiteSpace();
            s.m_nTagDepth++;
            s.m_sTagNameStack[s.m_nTagDepth]="ANNOTATIONS";
            // ANNOTATIONS has eleven characters: two ulong reads, a uint read for the next two,
            // and the final 'S' alone.
            s.RequireLength(13);
            if(*(char*)(s.m_pData+s.m_nPos)=='<'
            &&*(char*)(s.m_pData+s.m_nPos+1)=='A'
            &&((*(ulong*)(s.m_pData+s.m_nPos+1)-0x004F004E004E0041ul)   //'ANNO'
            |(*(ulong*)(s.m_pData+s.m_nPos+5)-0x0049005400410054ul)     //'TATI'
            |(*(uint*)(s.m_pData+s.m_nPos+9)-0x004E004Fu)               //'ON'
            |(uint)(*(char*)(s.m_pData+s.m_nPos+11)-'S'))==0            //'S'
            &&s.IsEndOfTagName(12)
            ){
                s.m_nPos+=12;
                bool bChildScanEndTag;
                _this.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.FromXml(s,out bChildScanEndTag);
                if(bChildScanEndTag)
                {
                    s.RequireLength(14);
                    if(((*(uint*)(s.m_pData+s.m_nPos)-0x002F003Cu)
                    |(*(ulong*)(s.m_pData+s.m_nPos+2)-0x004F004E004E0041ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+6)-0x0049005400410054ul)
                    |(*(uint*)(s.m_pData+s.m_nPos+10)-0x004E004Fu)
                    |(uint)(*(char*)(s.m_pData+s.m_nPos+12)-'S'))!=0)
                    {
                        s.NotAsExpected("ANNOTATIONS");
                    }
                    s.m_nPos+=13;
                    if(*(char*)(s.m_pData+s.m_nPos)=='>')
                    {
                        s.m_nPos++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            s.m_nTagDepth--;

            s.SkipWhiteSpace();
            s.m_nTagDepth++;
            s.m_sTagNameStack[s.m_nTagDepth]="COMM-CONNECTORS";
            // COMM-CONNECTORS has fifteen characters, so after the first letter test the reads run
            // ulong, ulong, ulong, uint and then a single character at +15.
            s.RequireLength(17);
            if(*(char*)(s.m_pData+s.m_nPos)=='<'
            &&*(char*)(s.m_pData+s.m_nPos+1)=='C'
            &&((*(ulong*)(s.m_pData+s.m_nPos+1)-0x004D004D004F0043ul)   //'COMM'
            |(*(ulong*)(s.m_pData+s.m_nPos+5)-0x004E004F0043002Dul)     //'-CON'
            |(*(ulong*)(s.m_pData+s.m_nPos+9)-0x005400430045004Eul)     //'NECT'
            |(*(uint*)(s.m_pData+s.m_nPos+13)-0x0052004Fu)              //'OR'
            |(uint)(*(char*)(s.m_pData+s.m_nPos+15)-'S'))==0            //'S'
            &&s.IsEndOfTagName(16)
            ){
                s.m_nPos+=16;
                bool bChildScanEndTag;
                _this.m_COMM_CONNECTORS=USER_DEFINED_PHYSICAL_CHANNELCOMM_CONNECTORS.FromXml(s,out bChildScanEndTag);
                if(bChildScanEndTag)
                {
                    s.RequireLength(18);
                    if(((*(uint*)(s.m_pData+s.m_nPos)-0x002F003Cu)
                    |(*(ulong*)(s.m_pData+s.m_nPos+2)-0x004D004D004F0043ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+6)-0x004E004F0043002Dul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+10)-0x005400430045004Eul)
                    |(*(uint*)(s.m_pData+s.m_nPos+14)-0x0052004Fu)
                    |(uint)(*(char*)(s.m_pData+s.m_nPos+16)-'S'))!=0)
                    {
                        s.NotAsExpected("COMM-CONNECTORS");
                    }
                    s.m_nPos+=17;
                    if(*(char*)(s.m_pData+s.m_nPos)=='>')
                    {
                        s.m_nPos++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            s.m_nTagDepth--;

            s.SkipWhiteSpace();
            s.m_nTagDepth++;
            s.m_sTagNameStack[s.m_nTagDepth]="FRAME-TRIGGERINGS";
            s.RequireLength(19);
            // FRAME-TRIGGERINGS has seventeen characters: four ulong reads from +1 cover sixteen,
            // and 'S' at +17 is compared alone.
            if(*(char*)(s.m_pData+s.m_nPos)=='<'
            &&*(char*)(s.m_pData+s.m_nPos+1)=='F'
            &&((*(ulong*)(s.m_pData+s.m_nPos+1)-0x004D004100520046ul)   //'FRAM'
            |(*(ulong*)(s.m_pData+s.m_nPos+5)-0x00520054002D0045ul)     //'E-TR'
            |(*(ulong*)(s.m_pData+s.m_nPos+9)-0x0045004700470049ul)     //'IGGE'
            |(*(ulong*)(s.m_pData+s.m_nPos+13)-0x0047004E00490052ul)    //'RING'
            |(uint)(*(char*)(s.m_pData+s.m_nPos+17)-'S'))==0            //'S'
            &&s.IsEndOfTagName(18)
            ){
                s.m_nPos+=18;
                bool bChildScanEndTag;
                _this.m_FRAME_TRIGGERINGS=USER_DEFINED_PHYSICAL_CHANNELFRAME_TRIGGERINGS.FromXml(s,out bChildScanEndTag);
                if(bChildScanEndTag)
                {
                    s.RequireLength(20);
                    if(((*(uint*)(s.m_pData+s.m_nPos)-0x002F003Cu)
                    |(*(ulong*)(s.m_pData+s.m_nPos+2)-0x004D004100520046ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+6)-0x00520054002D0045ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+10)-0x0045004700470049ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+14)-0x0047004E00490052ul)
                    |(uint)(*(char*)(s.m_pData+s.m_nPos+18)-'S'))!=0)
                    {
                        s.NotAsExpected("FRAME-TRIGGERINGS");
                    }
                    s.m_nPos+=19;
                    if(*(char*)(s.m_pData+s.m_nPos)=='>')
                    {
                        s.m_nPos++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            s.m_nTagDepth--;

            s.SkipWhiteSpace();
            s.m_nTagDepth++;
            s.m_sTagNameStack[s.m_nTagDepth]="I-SIGNAL-TRIGGERINGS";
            s.RequireLength(22);
            // I-SIGNAL-TRIGGERINGS has twenty characters, which five ulong reads from +1 cover
            // exactly, so no single-character compare is needed.
            if(*(char*)(s.m_pData+s.m_nPos)=='<'
            &&*(char*)(s.m_pData+s.m_nPos+1)=='I'
            &&((*(ulong*)(s.m_pData+s.m_nPos+1)-0x00490053002D0049ul)   //'I-SI'
            |(*(ulong*)(s.m_pData+s.m_nPos+5)-0x004C0041004E0047ul)     //'GNAL'
            |(*(ulong*)(s.m_pData+s.m_nPos+9)-0x004900520054002Dul)     //'-TRI'
            |(*(ulong*)(s.m_pData+s.m_nPos+13)-0x0052004500470047ul)    //'GGER'
            |(*(ulong*)(s.m_pData+s.m_nPos+17)-0x00530047004E0049ul))==0 //'INGS'
            &&s.IsEndOfTagName(21)
            ){
                s.m_nPos+=21;
                bool bChildScanEndTag;
                _this.m_I_SIGNAL_TRIGGERINGS=USER_DEFINED_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS.FromXml(s,out bChildScanEndTag);
                if(bChildScanEndTag)
                {
                    s.RequireLength(23);
                    if(((*(uint*)(s.m_pData+s.m_nPos)-0x002F003Cu)
                    |(*(ulong*)(s.m_pData+s.m_nPos+2)-0x00490053002D0049ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+6)-0x004C0041004E0047ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+10)-0x004900520054002Dul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+14)-0x0052004500470047ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+18)-0x00530047004E0049ul))!=0)
                    {
                        s.NotAsExpected("I-SIGNAL-TRIGGERINGS");
                    }
                    s.m_nPos+=22;
                    if(*(char*)(s.m_pData+s.m_nPos)=='>')
                    {
                        s.m_nPos++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            s.m_nTagDepth--;

            s.SkipWhiteSpace();
            s.m_nTagDepth++;
            s.m_sTagNameStack[s.m_nTagDepth]="MANAGED-PHYSICAL-CHANNEL-REFS";
            // The longest name here: MANAGED-PHYSICAL-CHANNEL-REFS has twenty-nine characters, so
            // thirty-one characters are required, and seven ulong reads plus one character compare
            // are made.
            s.RequireLength(31);
            if(*(char*)(s.m_pData+s.m_nPos)=='<'
            &&*(char*)(s.m_pData+s.m_nPos+1)=='M'
            &&((*(ulong*)(s.m_pData+s.m_nPos+1)-0x0041004E0041004Dul)   //'MANA'
            |(*(ulong*)(s.m_pData+s.m_nPos+5)-0x002D004400450047ul)     //'GED-'
            |(*(ulong*)(s.m_pData+s.m_nPos+9)-0x0053005900480050ul)     //'PHYS'
            |(*(ulong*)(s.m_pData+s.m_nPos+13)-0x004C004100430049ul)    //'ICAL'
            |(*(ulong*)(s.m_pData+s.m_nPos+17)-0x004100480043002Dul)    //'-CHA'
            |(*(ulong*)(s.m_pData+s.m_nPos+21)-0x004C0045004E004Eul)    //'NNEL'
            |(*(ulong*)(s.m_pData+s.m_nPos+25)-0x004600450052002Dul)    //'-REF'
            |(uint)(*(char*)(s.m_pData+s.m_nPos+29)-'S'))==0            //'S'
            &&s.IsEndOfTagName(30)
            ){
                s.m_nPos+=30;
                bool bChildScanEndTag;
                _this.m_MANAGED_PHYSICAL_CHANNEL_REFS=USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS.FromXml(s,out bChildScanEndTag);
                if(bChildScanEndTag)
                {
                    s.RequireLength(32);
                    if(((*(uint*)(s.m_pData+s.m_nPos)-0x002F003Cu)
                    |(*(ulong*)(s.m_pData+s.m_nPos+2)-0x0041004E0041004Dul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+6)-0x002D004400450047ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+10)-0x0053005900480050ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+14)-0x004C004100430049ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+18)-0x004100480043002Dul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+22)-0x004C0045004E004Eul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+26)-0x004600450052002Dul)
                    |(uint)(*(char*)(s.m_pData+s.m_nPos+30)-'S'))!=0)
                    {
                        s.NotAsExpected("MANAGED-PHYSICAL-CHANNEL-REFS");
                    }
                    s.m_nPos+=31;
                    if(*(char*)(s.m_pData+s.m_nPos)=='>')
                    {
                        s.m_nPos++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            s.m_nTagDepth--;

            s.SkipWhiteSpace();
            s.m_nTagDepth++;
            s.m_sTagNameStack[s.m_nTagDepth]="PDU-TRIGGERINGS";
            s.RequireLength(17);
            // Seventeen characters: '<', the fifteen characters of PDU-TRIGGERINGS, and the
            // character after it.
            if(*(char*)(s.m_pData+s.m_nPos)=='<'
            &&*(char*)(s.m_pData+s.m_nPos+1)=='P'
            &&((*(ulong*)(s.m_pData+s.m_nPos+1)-0x002D005500440050ul)   //'PDU-'
            |(*(ulong*)(s.m_pData+s.m_nPos+5)-0x0047004900520054ul)     //'TRIG'
            |(*(ulong*)(s.m_pData+s.m_nPos+9)-0x0049005200450047ul)     //'GERI'
            |(*(uint*)(s.m_pData+s.m_nPos+13)-0x0047004Eu)              //'NG'
            |(uint)(*(char*)(s.m_pData+s.m_nPos+15)-'S'))==0            //'S'
            &&s.IsEndOfTagName(16)
            ){
                s.m_nPos+=16;
                bool bChildScanEndTag;
                _this.m_PDU_TRIGGERINGS=USER_DEFINED_PHYSICAL_CHANNELPDU_TRIGGERINGS.FromXml(s,out bChildScanEndTag);
                if(bChildScanEndTag)
                {
                    s.RequireLength(18);
                    if(((*(uint*)(s.m_pData+s.m_nPos)-0x002F003Cu)
                    |(*(ulong*)(s.m_pData+s.m_nPos+2)-0x002D005500440050ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+6)-0x0047004900520054ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+10)-0x0049005200450047ul)
                    |(*(uint*)(s.m_pData+s.m_nPos+14)-0x0047004Eu)
                    |(uint)(*(char*)(s.m_pData+s.m_nPos+16)-'S'))!=0)
                    {
                        s.NotAsExpected("PDU-TRIGGERINGS");
                    }
                    s.m_nPos+=17;
                    if(*(char*)(s.m_pData+s.m_nPos)=='>')
                    {
                        s.m_nPos++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            s.m_nTagDepth--;

            s.SkipWhiteSpace();
            s.m_nTagDepth++;
            s.m_sTagNameStack[s.m_nTagDepth]="VARIATION-POINT";
            s.RequireLength(17);
            // Checked last, matching the write order; after this block no further child names are
            // tested.
            if(*(char*)(s.m_pData+s.m_nPos)=='<'
            &&*(char*)(s.m_pData+s.m_nPos+1)=='V'
            &&((*(ulong*)(s.m_pData+s.m_nPos+1)-0x0049005200410056ul)   //'VARI'
            |(*(ulong*)(s.m_pData+s.m_nPos+5)-0x004F004900540041ul)     //'ATIO'
            |(*(ulong*)(s.m_pData+s.m_nPos+9)-0x004F0050002D004Eul)     //'N-PO'
            |(*(uint*)(s.m_pData+s.m_nPos+13)-0x004E0049u)              //'IN'
            |(uint)(*(char*)(s.m_pData+s.m_nPos+15)-'T'))==0            //'T'
            &&s.IsEndOfTagName(16)
            ){
                s.m_nPos+=16;
                bool bChildScanEndTag;
                // The type is written with its full namespace, keeping the call apart from the
                // VARIATION_POINT property.
                _this.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.FromXml(s,out bChildScanEndTag);
                if(bChildScanEndTag)
                {
                    s.RequireLength(18);
                    if(((*(uint*)(s.m_pData+s.m_nPos)-0x002F003Cu)
                    |(*(ulong*)(s.m_pData+s.m_nPos+2)-0x0049005200410056ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+6)-0x004F004900540041ul)
                    |(*(ulong*)(s.m_pData+s.m_nPos+10)-0x004F0050002D004Eul)
                    |(*(uint*)(s.m_pData+s.m_nPos+14)-0x004E0049u)
                    |(uint)(*(char*)(s.m_pData+s.m_nPos+16)-'T'))!=0)
                    {
                        s.NotAsExpected("VARIATION-POINT");
                    }
                    s.m_nPos+=17;
                    if(*(char*)(s.m_pData+s.m_nPos)=='>')
                    {
                        s.m_nPos++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            s.m_nTagDepth--;
            // Any element still left at this point, including this element's own closing tag, is
            // not consumed here; the position after the whitespace goes back to the caller, which
            // uses bScanEndTag to decide whether to read an end tag.
            s.SkipWhiteSpace();
        }
        else
        {
            // For a self-closing start tag only trailing whitespace is skipped, and the object is
            // returned with every child null.
            s.SkipWhiteSpace();
        }
        // The returned object holds whatever attributes and children were matched; unmatched
        // optional parts stay null.
        return _this;
    }
}

}
