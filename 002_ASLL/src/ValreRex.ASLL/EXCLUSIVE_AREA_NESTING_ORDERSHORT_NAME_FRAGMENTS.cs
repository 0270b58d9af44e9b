/*
 * Reads and writes an element that holds a list of SHORT_NAME_FRAGMENT children, in the same way
 * as the exclusive-area reference list above. ToXml opens the tag, lets each non-null fragment
 * write itself, and closes the tag. FromXml wraps a string in a Native.XmlStreamScanner, and glt
 * loops over child start tags, calling SHORT_NAME_FRAGMENT.aef for each one. glt checks the
 * closing tag when aef reports that one is due. The writer and scanner are shared with the child
 * methods, and glt keeps the scanner's depth counter paired around its loop.
 */
using ValreRex.Xml.Dialects.File_EXCLUSIVE_AREA_NESTING_ORDERSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
public partial class EXCLUSIVE_AREA_NESTING_ORDERSHORT_NAME_FRAGMENTS 
{
    /// <summary>
    /// Fragments in document order. This is null when no fragment was parsed, because glt creates
    /// the list only on the first child.
    /// </summary>
    protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
        get { return m_SHORT_NAME_FRAGMENT; } 
        set { m_SHORT_NAME_FRAGMENT = value; } 
    }
    /// <summary>
    /// Runs d.h.oop.__n27e57941036901c1dd22e0d4, writes the element through gls, and then adds a
    /// line break after the closing tag.
    /// </summary>
    public void ToXml(
        ValreRex.Xml.Helper.XmlStreamWriter sbXml,
        string sTag
        )
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        gls(sbXml,sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080((char)13,(char)10); // cr&lf
    } //ToXml
    internal unsafe void gls(
        ValreRex.Xml.Helper.XmlStreamWriter sbXml,
        string sTag
        )
    {
        // The count for __n25847212264bcb4a2fbc2383 covers only the tag itself: for a tag of 20
        // characters it is 5+20 = 25. Each fragment passes its own count.
        int nTagLength=5+sTag.Length;
        sbXml.__n25847212264bcb4a2fbc2383(
            (uint)nTagLength
            );
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080((char)'>',(char)13,(char)10); // cr&lf
        //writing element from member SHORT_NAME_FRAGMENT
        if (m_SHORT_NAME_FRAGMENT!=null)
        {
            foreach (
                ValreRex.ASLL.SHORT_NAME_FRAGMENT
                _SHORT_NAME_FRAGMENT 
                in m_SHORT_NAME_FRAGMENT            
                )
            {
                // Null fragments are skipped. The tag and the type name passed to the fragment's
                // ToXml are the same literal.
                if (_SHORT_NAME_FRAGMENT!=null)
                   _SHORT_NAME_FRAGMENT.ToXml(
                       sbXml,
                       "SHORT-NAME-FRAGMENT",
                       "SHORT-NAME-FRAGMENT"
                       );
            }
        }//m!=null
        // The element is closed with the same sTag that opened it.
        sbXml.__n6d83278b37037cb5896dce68(sTag);
    } //gls
    /// <summary>
    /// Parses a standalone string whose root tag name is given to the scanner. The using block
    /// disposes the scanner on return or on exception, and the end-tag flag is dropped.
    /// </summary>
    public static ValreRex.ASLL.EXCLUSIVE_AREA_NESTING_ORDERSHORT_NAME_FRAGMENTS FromXml(
        string sXml
        )
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        using (
            global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(
            sXml,
            "SHORT-NAME-FRAGMENTS",
            false
            )
            )
        {
            bool bScanEndTag;
            return (
                 glt(
                s,
                out bScanEndTag
                 )
                 );
        }
    } //FromXmlit
    /// <summary>
    /// Starts like glw: an open start tag leads into the child loop, otherwise
    /// __nb20b79d72fb45f4d02c9b038 decides. A closed element returns with a null list.
    /// </summary>
    internal static unsafe ValreRex.ASLL.EXCLUSIVE_AREA_NESTING_ORDERSHORT_NAME_FRAGMENTS glt(
        global::Native.XmlStreamScanner s,
        out bool bScanEndTag
        )
    {
        ValreRex.ASLL.EXCLUSIVE_AREA_NESTING_ORDERSHORT_NAME_FRAGMENTS TResult=new ValreRex.ASLL.EXCLUSIVE_AREA_NESTING_ORDERSHORT_NAME_FRAGMENTS();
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
                // Raises the depth counter and records the expected child name at that depth
                // before any child is read. The counter is lowered again after the loop.
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME-FRAGMENT";
                for(;;)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383((uint)21);
                    // A fragment start tag is 20 characters, checked as two single characters and
                    // then as ORed chunk differences that are zero only on a full match.
                    // __nc8d19c0233e2ff22d8e08c18(20) must also hold. Anything else ends the list.
                    if ((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*s.__nfbf985a0b409cfd823ca7453))!=60 || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+1u)))!=83 || (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+1u)))-23081287397408851)|((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+5u)))-18296208496590932)|((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+9u)))-19703441647796301)|((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+13u)))-21673878153658450)|((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+17u)))-5111877)|((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+19u)))-84))!=0 || s.__nc8d19c0233e2ff22d8e08c18((uint)20)==false)
                    {
                        break;                       
                    }
                    else
                    {
                        {
                            // Skips the 20 matched characters so that aef begins right after the
                            // name. The list is created on first use.
                            s.__nfbf985a0b409cfd823ca7453+=(uint)20;
                            if (TResult.m_SHORT_NAME_FRAGMENT==null)
                            {
                                TResult.m_SHORT_NAME_FRAGMENT=new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                            }
                            bool x0;
                            TResult.m_SHORT_NAME_FRAGMENT.Add(
                                ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(
                                s,
                                out x0
                                )
                                );
                            // When aef reports an open fragment, the 21-character closing tag is
                            // compared. A mismatch passes the child name to
                            // __ne0e72642323c3b9944a1ee93, and the position moves by 21 either
                            // way.
                            if (x0==true)
                            {
                                {
                                    s.__n25847212264bcb4a2fbc2383((uint)22);
                                    if ((((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*s.__nfbf985a0b409cfd823ca7453)))-(uint)3080252u|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+2u)))-23081287397408851|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+6u)))-18296208496590932|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+10u)))-19703441647796301|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+14u)))-21673878153658450|(uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+18u)))-5111877|(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+2u*(s.__nfbf985a0b409cfd823ca7453+20u)))-84)!=0)
                                    {
                                        s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                                    }
                                    s.__nfbf985a0b409cfd823ca7453+=(uint)21;
                                    // Steps over a matching single character after the closing
                                    // name; otherwise __nf4a8642634f5dd9ed1159f35 handles what
                                    // follows.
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
                    // Trims unused capacity once the fragment count is final, then returns the
                    // depth to its value before the loop.
                    if (TResult.m_SHORT_NAME_FRAGMENT!=null)
                    {
                        TResult.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }
                    --s.__n422bc3492ff34cb974613531;
                }
                // Both branches finish with __n5e747b5623309ecb8547ce49 before returning the
                // result.
                s.__n5e747b5623309ecb8547ce49();
            }
        }
        else
        {
            s.__n5e747b5623309ecb8547ce49();
        }
        return TResult;
    } //glt
} //EXCLUSIVE_AREA_NESTING_ORDERSHORT_NAME_FRAGMENTS
} //ValreRex.ASLL
