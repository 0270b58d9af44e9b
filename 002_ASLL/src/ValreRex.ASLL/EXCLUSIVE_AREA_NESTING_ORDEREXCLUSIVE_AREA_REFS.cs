/*
 * Turns an element holding a repeated child element to and from XML text. ToXml writes an opening
 * tag, hands each non-null list item to that item's own ToXml, and then closes the tag. FromXml
 * builds a Native.XmlStreamScanner over a string, and glw reads the children one after another by
 * calling EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFSEXCLUSIVE_AREA_REF.glu for each. The
 * writer and the scanner are passed down to those child methods, so each call continues from where
 * the previous one stopped. glw raises a depth counter on the scanner before its loop and lowers
 * it afterwards, and those two steps must stay paired.
 */
using ValreRex.Xml.Dialects.File_EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFS;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
public partial class EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFS 
{
    /// <summary>
    /// Child items in document order. This stays null when parsing finds no child, because glw
    /// creates the list only on the first match; the writer treats null as having no children.
    /// </summary>
    protected System.Collections.Generic.List<ValreRex.ASLL.EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFSEXCLUSIVE_AREA_REF> m_EXCLUSIVE_AREA_REF;
    public System.Collections.Generic.List<ValreRex.ASLL.EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFSEXCLUSIVE_AREA_REF> EXCLUSIVE_AREA_REF
    {
        get { return m_EXCLUSIVE_AREA_REF; } 
        set { m_EXCLUSIVE_AREA_REF = value; } 
    }
    /// <summary>
    /// Public entry for writing. It runs d.h.oop.__n27e57941036901c1dd22e0d4 first, lets glv write
    /// the whole element, and then ends it with a line break; glv itself adds nothing after the
    /// closing tag.
    /// </summary>
    public void ToXml(
        ValreRex.Xml.Helper.XmlStreamWriter sbXml,
        string sTag
        )
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        glv(sbXml,sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080((char)13,(char)10); // cr&lf
    } //ToXml
    internal unsafe void glv(
        ValreRex.Xml.Helper.XmlStreamWriter sbXml,
        string sTag
        )
    {
        // The count passed to __n25847212264bcb4a2fbc2383 before any write depends only on the tag
        // name: for a tag of 19 characters it is 5+19 = 24. Child content is not counted here,
        // because each child's writer passes its own count.
        int nTagLength=5+sTag.Length;
        sbXml.__n25847212264bcb4a2fbc2383(
            (uint)nTagLength
            );
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080((char)'>',(char)13,(char)10); // cr&lf
        //writing element from member EXCLUSIVE_AREA_REF
        if (m_EXCLUSIVE_AREA_REF!=null)
        {
            foreach (
                ValreRex.ASLL.EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFSEXCLUSIVE_AREA_REF
                _EXCLUSIVE_AREA_REF 
                in m_EXCLUSIVE_AREA_REF            
                )
            {
                // Null entries are skipped rather than written. The type argument equals the
                // literal that the child's writer compares against, so these items get no xsi:type
                // attribute.
                if (_EXCLUSIVE_AREA_REF!=null)
                   _EXCLUSIVE_AREA_REF.ToXml(
                       sbXml,
                       "EXCLUSIVE-AREA-REF",
                       "EXCLUSIVE-AREA-NESTING-ORDEREXCLUSIVE-AREA-REFSEXCLUSIVE-AREA-REF"
                       );
            }
        }//m!=null
        // The closing call receives the same sTag that opened the element, so the opening and
        // closing tags match.
        sbXml.__n6d83278b37037cb5896dce68(sTag);
    } //glv
    /// <summary>
    /// Parses a standalone string whose root tag name is handed to the scanner. The using block
    /// disposes the scanner on return and also when glw throws.
    /// </summary>
    public static ValreRex.ASLL.EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFS FromXml(
        string sXml
        )
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        using (
            global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(
            sXml,
            "EXCLUSIVE-AREA-REFS",
            false
            )
            )
        {
            // The end-tag flag from glw is not needed at top level, so it is dropped.
            bool bScanEndTag;
            return (
                 glw(
                s,
                out bScanEndTag
                 )
                 );
        }
    } //FromXmlit
    /// <summary>
    /// Reads the element whose start tag the scanner has reached. If the character at the position
    /// equals the tested code, it steps past it and treats the element as having content; otherwise
    /// __nb20b79d72fb45f4d02c9b038 decides. Without content, the result keeps a null list.
    /// </summary>
    internal static unsafe ValreRex.ASLL.EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFS glw(
        global::Native.XmlStreamScanner s,
        out bool bScanEndTag
        )
    {
        ValreRex.ASLL.EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFS TResult=new ValreRex.ASLL.EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFS();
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
                bScanEndTag=s.__nb20b79d72fb45f4d02c9b038();
            }
        }
        if (bScanEndTag==true)
        {
            {
                // The depth goes up by one, and the expected child name is stored at the new
                // depth. The block after the loop lowers the depth again.
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="EXCLUSIVE-AREA-REF";
                for(;;)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383((uint)20);
                    // Each pass tests for one more child start tag. The 19 characters are checked
                    // as two single characters and then as 8-byte and 4-byte chunks, and
                    // __nc8d19c0233e2ff22d8e08c18(19) must also hold. The chunk differences are
                    // ORed together, so the result is zero only when every chunk matches. Any
                    // mismatch ends the list.
                    if ((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*s.__nfbf985a0b409cfd823ca7453))!=60 || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+1u)))!=69 || (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+1u)))-21392385998585925)|((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+5u)))-24207161535168597)|((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+9u)))-23081227266097221)|((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+13u)))-23081141368062021)|((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+17u)))-4587589))!=0 || s.__nc8d19c0233e2ff22d8e08c18((uint)19)==false)
                    {
                        break;                       
                    }
                    else
                    {
                        {
                            // Skips the 19 matched characters so that glu starts right after the
                            // child's name. The list is created on first use.
                            s.__nfbf985a0b409cfd823ca7453+=(uint)19;
                            if (TResult.m_EXCLUSIVE_AREA_REF==null)
                            {
                                TResult.m_EXCLUSIVE_AREA_REF=new System.Collections.Generic.List<ValreRex.ASLL.EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFSEXCLUSIVE_AREA_REF>();
                            }
                            bool x3;
                            TResult.m_EXCLUSIVE_AREA_REF.Add(
                                ValreRex.ASLL.EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFSEXCLUSIVE_AREA_REF.glu(
                                s,
                                out x3
                                )
                                );
                            // x3 is glu's end-tag flag. It is true when the child was left open,
                            // so its closing tag must be read next.
                            if (x3==true)
                            {
                                {
                                    s.__n25847212264bcb4a2fbc2383((uint)21);
                                    // The closing tag is checked as 20 characters in a single ORed
                                    // comparison. On a mismatch, __ne0e72642323c3b9944a1ee93
                                    // receives the child name, and the position still advances by
                                    // 20 afterwards.
                                    if ((((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*s.__nfbf985a0b409cfd823ca7453)))-(uint)3080252u|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+2u)))-21392385998585925|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+6u)))-24207161535168597|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+10u)))-23081227266097221|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+14u)))-23081141368062021|(uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+18u)))-4587589)!=0)
                                    {
                                        s.__ne0e72642323c3b9944a1ee93("EXCLUSIVE-AREA-REF");
                                    }
                                    s.__nfbf985a0b409cfd823ca7453+=(uint)20;
                                    // After the closing name, a matching single character is
                                    // stepped over; otherwise __nf4a8642634f5dd9ed1159f35 handles
                                    // what follows.
                                    if ((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*s.__nfbf985a0b409cfd823ca7453))==62)
                                    {
                                        ++s.__nfbf985a0b409cfd823ca7453;
                                    }
                                    else
                                    {
                                        s.__nf4a8642634f5dd9ed1159f35();
                                    }
                                }
                            }
                        }
                    }
                }
                {
                    // TrimExcess drops the spare capacity left by repeated Add calls once the
                    // child count is final. The depth then returns to its value before the loop.
                    if (TResult.m_EXCLUSIVE_AREA_REF!=null)
                    {
                        TResult.m_EXCLUSIVE_AREA_REF.TrimExcess();
                    }
                    --s.__n422bc3492ff34cb974613531;
                }
                // Both paths call __n5e747b5623309ecb8547ce49 before returning; this is the same
                // call that opens each loop pass.
                s.__n5e747b5623309ecb8547ce49();
            }
        }
        else
        {
            s.__n5e747b5623309ecb8547ce49();
        }
        return TResult;
    } //glw
} //EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFS
} //ValreRex.ASLL
