/*
 * Maps one reference element to and from XML; the element has a required DEST attribute, five
 * optional string attributes and text content. ToXml writes DEST first, then S, T, BASE,
 * BLUEPRINT-VALUE and INDEX when they are not null, and then Value as text. glu reads the same
 * element from a shared Native.XmlStreamScanner. A loop accepts the attributes in any order,
 * rejects any attribute given twice, and throws when DEST is absent; text is then read only if the
 * tag is open. glu serves both FromXml here and glw in
 * EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFS, which uses its end-tag flag to decide whether
 * to read a closing tag.
 */
using ValreRex.Xml.Dialects.File_EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFSEXCLUSIVE_AREA_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
/// <summary>
/// Derives from ARRefBase, which supplies the S, T, BASE, BLUEPRINT-VALUE and INDEX members used
/// below. ToXml overrides the base version.
/// </summary>
public class EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFSEXCLUSIVE_AREA_REF : ValreRex.ASLL.ARRefBase
{
    /// <summary>
    /// Required attribute: glu throws when it is missing, and the writer always emits a DEST
    /// attribute.
    /// </summary>
    protected ValreRex.ASLL.EXCLUSIVE_AREA__SUBTYPES_ENUM m_DEST;

    public ValreRex.ASLL.EXCLUSIVE_AREA__SUBTYPES_ENUM DEST
    {
        get { return m_DEST; } 
        set { m_DEST = value; } 
    }
    /// <summary>
    /// Element text. A null value writes no text, while parsing an open element sets it from two
    /// joined scanner reads.
    /// </summary>
    protected string m_Value;

    public string Value
    {
        get { return m_Value; } 
        set { m_Value = value; } 
    }
    public override void ToXml(
        ValreRex.Xml.Helper.XmlStreamWriter sbXml,
        string sTag,
        string sType
        )
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        __n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
        sbXml.__n34ba19e9bfdbd1b774bd8080((char)13,(char)10); // cr&lf
    } //ToXml
    internal unsafe void __n2db1beb22c24b1d2b270bcc3(
        ValreRex.Xml.Helper.XmlStreamWriter sbXml,
        string sTag,
        string sType
        )
    {
        // The count passed before writing is made of fixed parts plus eight times the length of
        // each non-null optional attribute. With every optional member null and a tag of 18
        // characters, it is 5+18+8+14+5+5+8+19+9+65+12 = 168; an S of 3 characters adds 24. Value
        // is not counted.
        int nTagLength=5+sTag.Length+8+14+5+(m_S!=null ? m_S.Length*8 : 0)+5+(m_T!=null ? m_T.Length*8 : 0)+8+(m_BASE!=null ? m_BASE.Length*8 : 0)+19+(m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8 : 0)+9+(m_INDEX!=null ? m_INDEX.Length*8 : 0)+65+12;
        sbXml.__n25847212264bcb4a2fbc2383(
            (uint)nTagLength
            );
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        // An xsi:type attribute is written only when the caller passes a type name other than this
        // literal. The list writer in EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFS passes
        // exactly this literal, so its items carry no xsi:type.
        if (sType!="EXCLUSIVE-AREA-NESTING-ORDEREXCLUSIVE-AREA-REFSEXCLUSIVE-AREA-REF")
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"EXCLUSIVE-AREA-NESTING-ORDEREXCLUSIVE-AREA-REFSEXCLUSIVE-AREA-REF\"");
        }
        sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
        // Only a DEST below 1 is looked up in c.e.ba and written. For a DEST of 1 or more, the
        // attribute stays DEST="".
        if ((int)m_DEST<1)
        {
            sbXml.__nb34cdb7d35bdf9c33b336216(ValreRex.ASLL.c.e.ba[(int)m_DEST]);
        }
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        // Optional attributes are written only when non-null, in this fixed order. An empty string
        // still produces the attribute, with an empty value.
        if (m_S!=null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
            sbXml.__n3a49d911419a67196df561c9(m_S);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (m_T!=null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
            sbXml.__n3a49d911419a67196df561c9(m_T);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (m_BASE!=null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
            sbXml.__n3a49d911419a67196df561c9(m_BASE);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (m_BLUEPRINT_VALUE!=null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
            sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (m_INDEX!=null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
            sbXml.__n3a49d911419a67196df561c9(m_INDEX);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        sbXml.__n34ba19e9bfdbd1b774bd8080('>');
        // Text goes between the tags through the same call that writes attribute values. A null
        // Value gives an element with both tags and nothing between them.
        if (m_Value!=null)
        {
            sbXml.__n3a49d911419a67196df561c9(m_Value);
        }
        sbXml.__n6d83278b37037cb5896dce68(sTag);
    } //__n2db1beb22c24b1d2b270bcc3
    /// <summary>
    /// Parses a standalone string whose root tag name is given to the scanner. The using block
    /// disposes the scanner on return or on exception, and the end-tag flag is discarded.
    /// </summary>
    public static ValreRex.ASLL.EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFSEXCLUSIVE_AREA_REF FromXml(
        string sXml
        )
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        using (
            global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(
            sXml,
            "EXCLUSIVE-AREA-REF",
            false
            )
            )
        {
            bool bScanEndTag;
            return (
                 glu(
                s,
                out bScanEndTag
                 )
                 );
        }
    } //FromXmlit
    /// <summary>
    /// Reads attributes from the scanner position until the tag ends, and then reads optional text.
    /// The six flags record which attributes have already been read, one flag per attribute in the
    /// writer's order.
    /// </summary>
    internal static unsafe ValreRex.ASLL.EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFSEXCLUSIVE_AREA_REF glu(
        global::Native.XmlStreamScanner s,
        out bool bScanEndTag
        )
    {
        ValreRex.ASLL.EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFSEXCLUSIVE_AREA_REF TResult=new ValreRex.ASLL.EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFSEXCLUSIVE_AREA_REF();
        bool bFlagInited1=false;
        bool bFlagInited2=false;
        bool bFlagInited3=false;
        bool bFlagInited4=false;
        bool bFlagInited5=false;
        bool bFlagInited6=false;
        for (;;)
        {
            s.__n5e747b5623309ecb8547ce49();
            s.__n25847212264bcb4a2fbc2383((uint)16);
            // Before each test, the attribute name is stored in __n24ab43d3dfc57203cd8291af so the
            // scanner holds the name being tried. It is reset to null once the loop ends.
            s.__n24ab43d3dfc57203cd8291af="DEST";
            // The && first checks a single character, and only when that matches does it compare
            // an 8-byte chunk and a 2-byte chunk together. On a match, the position moves 5
            // characters and the value is read from there.
            if (
                (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+1u)))==69 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*s.__nfbf985a0b409cfd823ca7453))-23644254530502724|*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+4u))-61)==0
                )
            {
                {
                    s.__nfbf985a0b409cfd823ca7453+=(uint)5;
                    // A second DEST throws XmlScanException with the attribute name and the
                    // scanner's __nc56c8504fd170a4b9af90909. Each of the other attributes below
                    // has the same check with its own flag.
                    if (bFlagInited1)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(
                            Error.en,
                            "DEST",
                            s.__nc56c8504fd170a4b9af90909
                            );
                    }
                    // The enum value comes from __n94e3eb4631c0de35e1c1c7c6, given the same c.e.ba
                    // table that the writer indexes. This means reading and writing use one table.
                    TResult.m_DEST=(ValreRex.ASLL.EXCLUSIVE_AREA__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(ValreRex.ASLL.c.e.ba);
                    bFlagInited1=true;
                }
            }
            else
            {
                s.__n24ab43d3dfc57203cd8291af="S";
                // S and T are each matched by a single 4-byte read covering two characters, and
                // the position then moves by 2.
                if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*s.__nfbf985a0b409cfd823ca7453))==3997779)
                {
                    {
                        s.__nfbf985a0b409cfd823ca7453+=(uint)2;
                        if (bFlagInited2)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(
                                Error.en,
                                "S",
                                s.__nc56c8504fd170a4b9af90909
                                );
                        }
                        // Every string attribute is read with __n895a7a184db74916e849a5ff; only
                        // DEST goes through the table.
                        TResult.m_S=s.__n895a7a184db74916e849a5ff();
                        bFlagInited2=true;
                    }
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af="T";
                    if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*s.__nfbf985a0b409cfd823ca7453))==3997780)
                    {
                        {
                            s.__nfbf985a0b409cfd823ca7453+=(uint)2;
                            if (bFlagInited3)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(
                                    Error.en,
                                    "T",
                                    s.__nc56c8504fd170a4b9af90909
                                    );
                            }
                            TResult.m_T=s.__n895a7a184db74916e849a5ff();
                            bFlagInited3=true;
                        }
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af="BASE";
                        if ((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+1u)))==65 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*s.__nfbf985a0b409cfd823ca7453))-19422129879580738|*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+4u))-61)==0)
                        {
                            {
                                s.__nfbf985a0b409cfd823ca7453+=(uint)5;
                                if (bFlagInited4)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(
                                        Error.en,
                                        "BASE",
                                        s.__nc56c8504fd170a4b9af90909
                                        );
                                }
                                TResult.m_BASE=s.__n895a7a184db74916e849a5ff();
                                bFlagInited4=true;
                            }
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af="BLUEPRINT-VALUE";
                            // BLUEPRINT-VALUE is checked as four 8-byte chunks, which is 16
                            // characters, and the position then moves by exactly 16.
                            if ((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+1u)))==76 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*s.__nfbf985a0b409cfd823ca7453))-19422138470236226|*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+4u))-21955361721417808|*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+8u))-18296242856329300|*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+12u))-17170269937664076)==0)
                            {
                                {
                                    s.__nfbf985a0b409cfd823ca7453+=(uint)16;
                                    if (bFlagInited5)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(
                                            Error.en,
                                            "BLUEPRINT-VALUE",
                                            s.__nc56c8504fd170a4b9af90909
                                            );
                                    }
                                    TResult.m_BLUEPRINT_VALUE=s.__n895a7a184db74916e849a5ff();
                                    bFlagInited5=true;
                                }
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af="INDEX";
                                if ((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+1u)))==78 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*s.__nfbf985a0b409cfd823ca7453))-19422065455923273|(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+4u)))-3997784)==0)
                                {
                                    {
                                        s.__nfbf985a0b409cfd823ca7453+=(uint)6;
                                        if (bFlagInited6)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(
                                                Error.en,
                                                "INDEX",
                                                s.__nc56c8504fd170a4b9af90909
                                                );
                                        }
                                        TResult.m_INDEX=s.__n895a7a184db74916e849a5ff();
                                        bFlagInited6=true;
                                    }
                                }
                                else
                                {
                                    // When no known name matched, the loop ends at either of the
                                    // two tested end forms: one is a single character and the
                                    // other is two characters. Anything else is passed to
                                    // __n81a45d805e05f83160c284ff, and the loop runs again.
                                    if ((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*s.__nfbf985a0b409cfd823ca7453))==62 || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*s.__nfbf985a0b409cfd823ca7453))==47 && (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+1u)))==62)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        s.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        {
            s.__n24ab43d3dfc57203cd8291af=null;
            // DEST is the only required attribute. If it is missing, the parser throws with
            // Error.ee and the type name; the other five attributes simply stay null.
            if (bFlagInited1==false)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(
                    Error.ee,
                    "EXCLUSIVE-AREA-NESTING-ORDEREXCLUSIVE-AREA-REFSEXCLUSIVE-AREA-REF",
                    s.__nc56c8504fd170a4b9af90909
                    );
            }
        }
        // The element is open when the current character equals the tested code, and that
        // character is then stepped over; otherwise __nfe493f531edc16447b242354 decides. Callers
        // read this flag to know whether a closing tag follows.
        bScanEndTag=true;
        {
            if (
                (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*s.__nfbf985a0b409cfd823ca7453))==62
                )
            {
                {
                    ++s.__nfbf985a0b409cfd823ca7453;
                }
            }
            else
            {
                bScanEndTag=s.__nfe493f531edc16447b242354();
            }
        }
        if (bScanEndTag==true)
        {
            {
                // Value is the result of __n07a82d4871b7af9b64a27f37 followed by the result of
                // __n2b556f842dd784d15915e97c, called in that order. A closed element leaves Value
                // null.
                string sAny=s.__n07a82d4871b7af9b64a27f37();
                TResult.m_Value=sAny+s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
        }
        else
        {
            s.__n5e747b5623309ecb8547ce49();
        }
        return TResult;
    } //glu
} //EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFSEXCLUSIVE_AREA_REF
} //ValreRex.ASLL
