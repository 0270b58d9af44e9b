/*
 * Serializes an SDG-DEF element to XML through an XmlStreamWriter and reads one back from a
 * forward-only XmlScanner that walks a character buffer by position. ToXml writes the start tag
 * with its optional S, T and UUID attributes, then each non-null child element in a fixed order.
 * FromXml reads the attributes in any order, rejecting duplicates, then reads the children in that
 * same fixed order. SHORT-NAME is required and every other child is optional. While parsing, the
 * scanner's position (iXml), its element-level stack (iLevel, pstrLevelElement) and
 * sLastXmlScanAttribute are shared with the nested child readers, so each step leaves them where
 * the next one expects.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_DEF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public class SDG_DEF: ARIdentifiable
{
    /// <summary>
    /// A null value means the element is absent: ToXmlBody skips it, and FromXml leaves it null
    /// when the tag is not found at its place in the sequence.
    /// </summary>
    protected SDG_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    public SDG_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
        get
        {
            return m_SHORT_NAME_FRAGMENTS;
        }
        set
        {
            m_SHORT_NAME_FRAGMENTS=value;
        }
    }
    protected VARIATION_POINT m_VARIATION_POINT;
    public VARIATION_POINT VARIATION_POINT
    {
        get
        {
            return m_VARIATION_POINT;
        }
        set
        {
            m_VARIATION_POINT=value;
        }
    }
    protected SDG_DEFSDG_CLASSES m_SDG_CLASSES;
    public SDG_DEFSDG_CLASSES SDG_CLASSES
    {
        get
        {
            return m_SDG_CLASSES;
        }
        set
        {
            m_SDG_CLASSES=value;
        }
    }
    /// <summary>
    /// Runs RuntimeGuard.Check before any output, writes the element through ToXmlBody, then ends
    /// it with CR LF.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
    {
        unsafe{
            RuntimeGuard.Check();
            ToXmlBody(sbXml,sTag,sType);
            sbXml.Write((char)'\r',(char)'\n');
        }
    }
    /// <summary>
    /// Writes the complete element but no trailing line break, so ToXml or another caller decides
    /// what follows the end tag.
    /// </summary>
    internal void ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Estimates only the start tag: fixed overheads plus eight chars per attribute character,
        // leaving room for escaping. Example: tag "SDG-DEF" (7), S and T null, a 36-char UUID
        // gives 5+7+5+5+8+288+7+12 = 337. Child elements are written by their own ToXml calls.
        int cLenXml=5+sTag.Length+
            5+(m_S!=null?m_S.Length*8:0)+
            5+(m_T!=null?m_T.Length*8:0)+
            8+(m_UUID!=null?m_UUID.Length*8:0)+
            7
            +12//estimated usage
            ;
        sbXml.EnsureCapacity((uint)cLenXml);
        unsafe{
            sbXml.Write('<');
            sbXml.Write(sTag);
            // When the caller's declared type is anything other than SDG-DEF, the xsi:type
            // attribute records the actual type in the output.
            if(sType!="SDG-DEF")
            {
                sbXml.Write(" xsi:type=\"SDG-DEF\"");
            }
            if(m_S!=null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if(m_T!=null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if(m_UUID!=null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }
            // The start tag is always closed with '>' and a line break, even with no children, so
            // this writer never emits the "/>" empty form.
            sbXml.Write('>','\r','\n');
            // Children are written in the same order FromXml reads them. Reordering one side
            // without the other makes read-back fail, because the reader only looks for each tag
            // at its fixed place.
            if(m_SHORT_NAME!=null)
            {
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
            if(m_VARIATION_POINT!=null)
            {
                m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
            }
            if(m_SDG_CLASSES!=null)
            {
                m_SDG_CLASSES.ToXml(sbXml,"SDG-CLASSES");
            }
            sbXml.WriteEndTag(sTag);
        }
    }
    /// <summary>
    /// Scans a whole string that must hold one SDG-DEF element and disposes the scanner when done.
    /// The bScanEndTag result is discarded, so this entry point does not itself consume the
    /// element's closing tag.
    /// </summary>
    public static SDG_DEF FromXml(string sXml)
    {
        unsafe{
            RuntimeGuard.Check();
            using ( XmlScanner s=new XmlScanner(sXml,"SDG-DEF",false)){
                return FromXml(s,out bool bScanEndTag);
            }
        }
    }

    /// <summary>
    /// Ordinal, case-sensitive comparison of sText against the buffer at iXml+iOffset. It does no
    /// bounds check, so callers call s.EnsureCapacity with at least sText.Length first.
    /// </summary>
    private static unsafe bool IsTextAt(XmlScanner s, uint iOffset, string sText)
    {
        for(int i=0;i<sText.Length;i++)
        {
            if(s.pstrXml[s.iXml+iOffset+(uint)i]!=sText[i])
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Parses from just after the tag name. The caller is expected to have consumed "&lt;SDG-DEF",
    /// as this method does for its own children. bScanEndTag returns true when content follows
    /// '&gt;', so the caller must read "&lt;/tag&gt;"; it returns what ScanEmptyTagEnd reports for
    /// the "/&gt;" form.
    /// </summary>
    internal static unsafe SDG_DEF FromXml(XmlScanner s, out bool bScanEndTag)
    {
        SDG_DEF v=new SDG_DEF();
        bool bS=false;
        bool bT=false;
        bool bUUID=false;
        // Each pass skips whitespace and tests "S=", "T=" and "UUID=" in that order.
        // sLastXmlScanAttribute names the attribute being tested and is reset to null after the
        // loop.
        for(;;){
            s.SkipWhite();
            // Five characters cover the longest literal tested in this loop, "UUID=".
            s.EnsureCapacity(5);
            s.sLastXmlScanAttribute="S";
            // The name and '=' must be adjacent: "S =" does not match here and falls through to
            // ScanXsiType.
            if(IsTextAt(s,0u,"S="))
            {
                s.iXml+=2;
                // The duplicate check runs after the name is consumed. A second S throws
                // AttributeAlreadyAssigned rather than overwriting the first value.
                if(bS)
                {
                    throw new XmlScanException(Error.AttributeAlreadyAssigned,"S",s.sXml);
                }
                v.m_S=s.ParseQuotedString();
                bS=true;
            }else{
                s.sLastXmlScanAttribute="T";
                if(IsTextAt(s,0u,"T="))
                {
                    s.iXml+=2;
                    if(bT)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyAssigned,"T",s.sXml);
                    }
                    v.m_T=s.ParseQuotedString();
                    bT=true;
                }else{
                    s.sLastXmlScanAttribute="UUID";
                    if(IsTextAt(s,0u,"UUID="))
                    {
                        s.iXml+=5;
                        if(bUUID)
                        {
                            throw new XmlScanException(Error.AttributeAlreadyAssigned,"UUID",s.sXml);
                        }
                        v.m_UUID=s.ParseQuotedString();
                        bUUID=true;
                    }else{
                        // Either '>' or "/>" ends the attribute list. Whitespace before them was
                        // already skipped at the top of the pass.
                        if(s.pstrXml[s.iXml]=='>'
                                ||IsTextAt(s,0u,"/>"))
                        {
                            break;
                        }
                        // Any other attribute is handed to ScanXsiType. The loop only makes
                        // progress if that call advances iXml or throws.
                        s.ScanXsiType();
                    }
                }
            }
        }
        s.sLastXmlScanAttribute=null;
        bScanEndTag=true;
        // '>' means content follows and bScanEndTag stays true. Otherwise the "/>" form is handled
        // by ScanEmptyTagEnd.
        if(s.pstrXml[s.iXml]=='>')
        {
            s.iXml+=1;
        }else{
            bScanEndTag=s.ScanEmptyTagEnd();
        }
        // Child elements are read only when the start tag was closed with '>'.
        if(bScanEndTag)///if element not ended
        {
            s.SkipWhite();
            // Before each child, the level is pushed and its expected name stored in
            // pstrLevelElement; it is popped right after. Every push here has a matching pop, so
            // iLevel returns to its entry value.
            s.iLevel+=1;
            s.pstrLevelElement[s.iLevel]="SHORT-NAME";
            s.EnsureCapacity(12);
            // "<SHORT-NAME" is also a prefix of "<SHORT-NAME-FRAGMENTS", so the text match alone
            // cannot tell them apart. IsSlack(11u) tests the position just past the name as well.
            if(IsTextAt(s,0u,"<SHORT-NAME")
                &&s.IsSlack(11u))
            {
                s.iXml+=11u;
                v.m_SHORT_NAME=IDENTIFIER.FromXml(s, out bool bScanIdentifierEndTag);
                if(bScanIdentifierEndTag)///if element not ended
                {
                    s.EnsureCapacity(13);
                    // Runs only when the nested reader left the element open. The closing tag is
                    // then expected right here, and a mismatch is passed to NotifyMissingEndTag.
                    if(!IsTextAt(s,0u,"</SHORT-NAME"))
                    {
                        s.NotifyMissingEndTag("SHORT-NAME");
                    }
                    // 12 is the length of "</SHORT-NAME", which is why 13 characters were ensured:
                    // the name plus the '>' tested next.
                    s.iXml+=12u;
                    if(s.pstrXml[s.iXml]=='>')
                    {
                        s.iXml+=1;
                    }else{
                        s.ScanUnexpectedCharacters();
                    }
                }
            }else{
                // SHORT-NAME is the only required child. Its absence throws ExpectedStartTag,
                // while every later child is simply skipped when missing.
                throw new XmlScanException(Error.ExpectedStartTag,"SHORT-NAME",s.sXml);
            }
            s.iLevel-=1;
            s.SkipWhite();
            s.iLevel+=1;
            s.pstrLevelElement[s.iLevel]="SHORT-NAME-FRAGMENTS";
            s.EnsureCapacity(22);
            // Same pattern as SHORT-NAME, with 21 = length of "<SHORT-NAME-FRAGMENTS". When this
            // tag is absent, the scanner position is unchanged and the next child test starts from
            // the same place.
            if(IsTextAt(s,0u,"<SHORT-NAME-FRAGMENTS")
                &&s.IsSlack(21u))
            {
                s.iXml+=21u;
                v.m_SHORT_NAME_FRAGMENTS=SDG_DEFSHORT_NAME_FRAGMENTS.FromXml(s, out bool bScanshortnamefragmentsEndTag);
                if(bScanshortnamefragmentsEndTag)///if element not ended
                {
                    s.EnsureCapacity(23);
                    if(!IsTextAt(s,0u,"</SHORT-NAME-FRAGMENTS"))
                    {
                        s.NotifyMissingEndTag("SHORT-NAME-FRAGMENTS");
                    }
                    s.iXml+=22u;
                    if(s.pstrXml[s.iXml]=='>')
                    {
                        s.iXml+=1;
                    }else{
                        s.ScanUnexpectedCharacters();
                    }
                }
            }
            s.iLevel-=1;
            s.SkipWhite();
            s.iLevel+=1;
            s.pstrLevelElement[s.iLevel]="LONG-NAME";
            s.EnsureCapacity(11);
            // Optional children must appear in exactly this order. A LONG-NAME placed after DESC
            // is not matched here and is not looked for again later.
            if(IsTextAt(s,0u,"<LONG-NAME")
                &&s.IsSlack(10u))
            {
                s.iXml+=10u;
                v.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bScan_XElementEndTag);
                if(bScan_XElementEndTag)///if element not ended
                {
                    s.EnsureCapacity(12);
                    if(!IsTextAt(s,0u,"</LONG-NAME"))
                    {
                        s.NotifyMissingEndTag("LONG-NAME");
                    }
                    s.iXml+=11u;
                    if(s.pstrXml[s.iXml]=='>')
                    {
                        s.iXml+=1;
                    }else{
                        s.ScanUnexpectedCharacters();
                    }
                }
            }
            s.iLevel-=1;
            s.SkipWhite();
            s.iLevel+=1;
            s.pstrLevelElement[s.iLevel]="DESC";
            s.EnsureCapacity(6);
            if(IsTextAt(s,0u,"<DESC")
                &&s.IsSlack(5u))
            {
                s.iXml+=5u;
                v.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bScanDESCEndTag);
                if(bScanDESCEndTag)///if element not ended
                {
                    s.EnsureCapacity(7);
                    if(!IsTextAt(s,0u,"</DESC"))
                    {
                        s.NotifyMissingEndTag("DESC");
                    }
                    s.iXml+=6u;
                    if(s.pstrXml[s.iXml]=='>')
                    {
                        s.iXml+=1;
                    }else{
                        s.ScanUnexpectedCharacters();
                    }
                }
            }
            s.iLevel-=1;
            s.SkipWhite();
            s.iLevel+=1;
            s.pstrLevelElement[s.iLevel]="CATEGORY";
            s.EnsureCapacity(10);
            // 9 is the length of "<CATEGORY". The closing form "</CATEGORY" is 10 characters, plus
            // one for '>', giving the 11 ensured below.
            if(IsTextAt(s,0u,"<CATEGORY")
                &&s.IsSlack(9u))
            {
                s.iXml+=9u;
                v.m_CATEGORY=CATEGORY_STRING.FromXml(s, out bool bScanCATEGORYEndTag);
                if(bScanCATEGORYEndTag)///if element not ended
                {
                    s.EnsureCapacity(11);
                    if(!IsTextAt(s,0u,"</CATEGORY"))
                    {
                        s.NotifyMissingEndTag("CATEGORY");
                    }
                    s.iXml+=10u;
                    if(s.pstrXml[s.iXml]=='>')
                    {
                        s.iXml+=1;
                    }else{
                        s.ScanUnexpectedCharacters();
                    }
                }
            }
            s.iLevel-=1;
            s.SkipWhite();
            s.iLevel+=1;
            s.pstrLevelElement[s.iLevel]="ADMIN-DATA";
            s.EnsureCapacity(12);
            if(IsTextAt(s,0u,"<ADMIN-DATA")
                &&s.IsSlack(11u))
            {
                s.iXml+=11u;
                v.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool bScanADMINDATAEndTag);
                if(bScanADMINDATAEndTag)///if element not ended
                {
                    s.EnsureCapacity(13);
                    if(!IsTextAt(s,0u,"</ADMIN-DATA"))
                    {
                        s.NotifyMissingEndTag("ADMIN-DATA");
                    }
                    s.iXml+=12u;
                    if(s.pstrXml[s.iXml]=='>')
                    {
                        s.iXml+=1;
                    }else{
                        s.ScanUnexpectedCharacters();
                    }
                }
            }
            s.iLevel-=1;
            s.SkipWhite();
            s.iLevel+=1;
            s.pstrLevelElement[s.iLevel]="INTRODUCTION";
            s.EnsureCapacity(14);
            if(IsTextAt(s,0u,"<INTRODUCTION")
                &&s.IsSlack(13u))
            {
                s.iXml+=13u;
                v.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXml(s, out bool bScanINTRODUCTIONEndTag);
                if(bScanINTRODUCTIONEndTag)///if element not ended
                {
                    s.EnsureCapacity(15);
                    if(!IsTextAt(s,0u,"</INTRODUCTION"))
                    {
                        s.NotifyMissingEndTag("INTRODUCTION");
                    }
                    s.iXml+=14u;
                    if(s.pstrXml[s.iXml]=='>')
                    {
                        s.iXml+=1;
                    }else{
                        s.ScanUnexpectedCharacters();
                    }
                }
            }
            s.iLevel-=1;
            s.SkipWhite();
            s.iLevel+=1;
            s.pstrLevelElement[s.iLevel]="ANNOTATIONS";
            s.EnsureCapacity(13);
            if(IsTextAt(s,0u,"<ANNOTATIONS")
                &&s.IsSlack(12u))
            {
                s.iXml+=12u;
                v.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bScanANNOTATIONSEndTag);
                if(bScanANNOTATIONSEndTag)///if element not ended
                {
                    s.EnsureCapacity(14);
                    if(!IsTextAt(s,0u,"</ANNOTATIONS"))
                    {
                        s.NotifyMissingEndTag("ANNOTATIONS");
                    }
                    s.iXml+=13u;
                    if(s.pstrXml[s.iXml]=='>')
                    {
                        s.iXml+=1;
                    }else{
                        s.ScanUnexpectedCharacters();
                    }
                }
            }
            s.iLevel-=1;
            s.SkipWhite();
            s.iLevel+=1;
            s.pstrLevelElement[s.iLevel]="VARIATION-POINT";
            s.EnsureCapacity(17);
            // 16 = length of "<VARIATION-POINT". The child reader also receives the scanner
            // positioned just after the tag name.
            if(IsTextAt(s,0u,"<VARIATION-POINT")
                &&s.IsSlack(16u))
            {
                s.iXml+=16u;
                v.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool bScanVARIATIONPOINTEndTag);
                if(bScanVARIATIONPOINTEndTag)///if element not ended
                {
                    s.EnsureCapacity(18);
                    if(!IsTextAt(s,0u,"</VARIATION-POINT"))
                    {
                        s.NotifyMissingEndTag("VARIATION-POINT");
                    }
                    s.iXml+=17u;
                    if(s.pstrXml[s.iXml]=='>')
                    {
                        s.iXml+=1;
                    }else{
                        s.ScanUnexpectedCharacters();
                    }
                }
            }
            s.iLevel-=1;
            s.SkipWhite();
            s.iLevel+=1;
            s.pstrLevelElement[s.iLevel]="SDG-CLASSES";
            s.EnsureCapacity(13);
            // Last child in the sequence. Any other element still remaining here is left at the
            // scanner position for the caller to deal with.
            if(IsTextAt(s,0u,"<SDG-CLASSES")
                &&s.IsSlack(12u))
            {
                s.iXml+=12u;
                v.m_SDG_CLASSES=SDG_DEFSDG_CLASSES.FromXml(s, out bool bScanSDGCLASSESEndTag);
                if(bScanSDGCLASSESEndTag)///if element not ended
                {
                    s.EnsureCapacity(14);
                    if(!IsTextAt(s,0u,"</SDG-CLASSES"))
                    {
                        s.NotifyMissingEndTag("SDG-CLASSES");
                    }
                    s.iXml+=13u;
                    if(s.pstrXml[s.iXml]=='>')
                    {
                        s.iXml+=1;
                    }else{
                        s.ScanUnexpectedCharacters();
                    }
                }
            }
            // After the final pop, only whitespace is skipped. This element's own "</tag>" is left
            // for the caller, which bScanEndTag = true tells to read it.
            s.iLevel-=1;
            s.SkipWhite();
        }else{
            // Empty-element case: no children were read, and only trailing whitespace is skipped.
            s.SkipWhite();
        }
        // Any child not found stays null, and attributes not present keep their default values.
        return v;
    }

}
}
