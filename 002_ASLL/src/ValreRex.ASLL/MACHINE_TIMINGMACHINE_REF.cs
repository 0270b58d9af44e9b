/*
 * Converts a MACHINE-TIMINGMACHINE-REF element to and from XML. ToXml and its helper write a start
 * tag with DEST and any non-null S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, then Value as
 * content, then the end tag. FromXml wraps a string in an XmlStreamScanner and passes it to iiv.
 * iiv reads the attributes as UTF-16 units straight from the scanner's buffer, moving through it
 * with the position field __nfbf985a0b409cfd823ca7453, and then reads the text content. In both
 * directions DEST goes through c.e.pt.
 */
using ValreRex.Xml.Dialects.File_MACHINE_TIMINGMACHINE_REF;
using ValreRex.Xml.Helper;
using ns = __ne1bf3cb5cc3d292e69c859c8;

namespace ValreRex.ASLL
{
public partial class MACHINE_TIMINGMACHINE_REF : ARRefBase
{
    /// <summary>
    /// Required when read: iiv throws IncompleteElement if no DEST attribute was found.
    /// </summary>
    protected MACHINE__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Element text content; it stays null when iiv takes the branch without end-tag scanning.
    /// </summary>
    protected string m_Value;

    public MACHINE__SUBTYPES_ENUM DEST { get => this.m_DEST; set => this.m_DEST = value; }
    public string Value { get => this.m_Value; set => this.m_Value = value; }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
        // The CR LF is written only by this public entry point and not by the helper, so ToXml
        // puts it after the whole element.
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    /// <summary>
    /// Writes the element without a trailing line break. The start tag is opened with sTag and
    /// closed with the same sTag at the end.
    /// </summary>
    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Fixed counts plus eight per character of each non-null optional attribute. Example: sTag
        // "MACHINE-REF" (11 chars) with every optional field null gives 5+11+8+7+5+5+8+19+9+25+12
        // = 114, and a 3-character S adds 24 to make 138. Value does not add to this figure.
        int nLength = 5+sTag.Length+8+7+5+(this.m_S!=null ? this.m_S.Length*8 : 0)+5+(this.m_T!=null ? this.m_T.Length*8 : 0)+8+(this.m_BASE!=null ? this.m_BASE.Length*8 : 0)+19+(this.m_BLUEPRINT_VALUE!=null ? this.m_BLUEPRINT_VALUE.Length*8 : 0)+9+(this.m_INDEX!=null ? this.m_INDEX.Length*8 : 0)+25+12;
        sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        // xsi:type is emitted only when the type the caller expects differs from this element's
        // own type name.
        if (sType != "MACHINE-TIMINGMACHINE-REF")
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"MACHINE-TIMINGMACHINE-REF\"");
        sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
        // DEST is always written, but only an enum value below 1 is looked up in c.e.pt; any
        // higher value leaves the attribute as DEST="".
        if ((System.Int32)(this.m_DEST)<1)
            sbXml.__nb34cdb7d35bdf9c33b336216(c.e.pt[(System.Int32)(this.m_DEST)]);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        // Each optional attribute is written only when its field is non-null. An empty string
        // still produces an attribute with an empty value.
        if (this.m_S!=null) {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_S);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (this.m_T!=null) {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_T);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (this.m_BASE!=null) {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (this.m_BLUEPRINT_VALUE!=null) {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (this.m_INDEX!=null) {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        sbXml.__n34ba19e9bfdbd1b774bd8080('>');
        // A null Value gives an element with no content between the start and end tags.
        if (this.m_Value!=null)
            sbXml.__n3a49d911419a67196df561c9(this.m_Value);
        sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    public static MACHINE_TIMINGMACHINE_REF FromXml(string sXml)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        // The using block disposes the scanner after iiv returns, including when iiv throws.
        using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MACHINE-REF", false))
        {
            bool bScanEndTag;
            // Only the parsed object is returned; the end-tag flag is dropped here.
            return MACHINE_TIMINGMACHINE_REF.iiv(s, out bScanEndTag);
        }
    }

    /// <summary>
    /// Scans attributes one per loop pass until '&gt;' or "/&gt;", then checks that DEST was
    /// present, then reads the content. The outcome for the content goes back to the caller through
    /// bScanEndTag.
    /// </summary>
    unsafe internal static MACHINE_TIMINGMACHINE_REF iiv(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        MACHINE_TIMINGMACHINE_REF pv = new MACHINE_TIMINGMACHINE_REF();
        // One flag per attribute. A second occurrence of the same attribute throws Error.Duplicate
        // instead of overwriting the first value.
        bool bDest = false, bS = false, bT = false, bBase = false, bBlueprintValue = false, bIndex = false;
        for (;;) {
            s.__n5e747b5623309ecb8547ce49();
            // The argument is 128/8 = 16 on every pass.
            s.__n25847212264bcb4a2fbc2383(128/8);
            // The attribute name being tried is stored on the scanner before each comparison and
            // is reset to null after the loop.
            s.__n24ab43d3dfc57203cd8291af = "DEST";
            // Compares UTF-16 units at the cursor against fixed constants. The single-unit test
            // comes first, and because of the short-circuit the wider Int64 read runs only when
            // that test passes. On a match the cursor moves past the matched name by a fixed count
            // (5 here).
            if (*(System.UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)==69 && (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)-23644254530502724|(System.UInt32)(*(System.UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+4)*2)-'='))==0) {
                s.__nfbf985a0b409cfd823ca7453 += 5;
                if (bDest)
                    throw new XmlScanException(Error.Duplicate, "DEST", s.__nc56c8504fd170a4b9af90909);
                // DEST is the only attribute decoded through c.e.pt and cast to the enum. All the
                // others are read as strings with __n895a7a184db74916e849a5ff.
                pv.m_DEST = (MACHINE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.pt);
                bDest = true;
            } else {
                s.__n24ab43d3dfc57203cd8291af = "S";
                // S and T are each matched with a single 32-bit read, and the cursor then moves by
                // 2.
                if (*(System.UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==3997779) {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bS)
                        throw new XmlScanException(Error.Duplicate, "S", s.__nc56c8504fd170a4b9af90909);
                    pv.m_S = s.__n895a7a184db74916e849a5ff();
                    bS = true;
                } else {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if (*(System.UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==3997780) {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bT)
                            throw new XmlScanException(Error.Duplicate, "T", s.__nc56c8504fd170a4b9af90909);
                        pv.m_T = s.__n895a7a184db74916e849a5ff();
                        bT = true;
                    } else {
                        s.__n24ab43d3dfc57203cd8291af = "BASE";
                        if (*(System.UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)==65 && (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)-19422129879580738|(System.UInt32)(*(System.UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+4)*2)-'='))==0) {
                            s.__nfbf985a0b409cfd823ca7453 += 5;
                            if (bBase)
                                throw new XmlScanException(Error.Duplicate, "BASE", s.__nc56c8504fd170a4b9af90909);
                            pv.m_BASE = s.__n895a7a184db74916e849a5ff();
                            bBase = true;
                        } else {
                            s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                            // Four Int64 comparisons cover 16 units, which matches the 16-unit
                            // advance that follows.
                            if (*(System.UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)==76 && (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)-19422138470236226|*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+4)*2)-21955361721417808|*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+8)*2)-18296242856329300|*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+12)*2)-17170269937664076)==0) {
                                s.__nfbf985a0b409cfd823ca7453 += 16;
                                if (bBlueprintValue)
                                    throw new XmlScanException(Error.Duplicate, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                pv.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                bBlueprintValue = true;
                            } else {
                                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                if (*(System.UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)==78 && (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)-19422065455923273|(System.UInt32)(*(System.UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+4)*2)-3997784))==0) {
                                    s.__nfbf985a0b409cfd823ca7453 += 6;
                                    if (bIndex)
                                        throw new XmlScanException(Error.Duplicate, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                    pv.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                    bIndex = true;
                                } else if (*(System.UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)=='>' || *(System.UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)=='/' && *(System.UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)=='>')
                                    break;
                                else
                                    s.__n81a45d805e05f83160c284ff();
                            }
                        }
                    }
                }
            }
        }
        s.__n24ab43d3dfc57203cd8291af = null;
        // DEST is the only mandatory attribute; the other five may be absent.
        if (!bDest)
            throw new XmlScanException(Error.IncompleteElement, "MACHINE-TIMINGMACHINE-REF", s.__nc56c8504fd170a4b9af90909);
        bScanEndTag = true;
        // At '>' the cursor steps past it and content is always read. Otherwise, at "/",
        // __nfe493f531edc16447b242354 decides whether content is read.
        if (*(System.UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)=='>')
            s.__nfbf985a0b409cfd823ca7453++;
        else
            bScanEndTag = s.__nfe493f531edc16447b242354();
        if (bScanEndTag)
        {
            // Value joins the results of two scanner calls in order. When bScanEndTag is false,
            // Value stays null and only __n5e747b5623309ecb8547ce49 is called.
            pv.m_Value = s.__n07a82d4871b7af9b64a27f37()+s.__n2b556f842dd784d15915e97c();
            s.__n5e747b5623309ecb8547ce49();
        } else
            s.__n5e747b5623309ecb8547ce49();
        return pv;
    }
}
}
