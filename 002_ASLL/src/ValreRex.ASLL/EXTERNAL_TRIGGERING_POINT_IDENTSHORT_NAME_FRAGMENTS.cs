/*
 * Serializes a list of SHORT_NAME_FRAGMENT children to XML and parses it back from XML. ToXml
 * writes an opening tag and each non-null child, then closes the tag. FromXml wraps the text in a
 * scanner and passes it to FromXml_Internal, which reads the child elements one after another from
 * raw UTF-16 memory at the scanner's position. The list stays null until a child is read, so an
 * element with no children round-trips to a null property.
 */
using XmlReaderEx = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXTERNAL_TRIGGERING_POINT_IDENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL;
public partial class EXTERNAL_TRIGGERING_POINT_IDENTSHORT_NAME_FRAGMENTS
{
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
        get
        {
            return m_SHORT_NAME_FRAGMENT;
        }
        set
        {
            m_SHORT_NAME_FRAGMENT = value;
        }
    }
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        RuntimeGuard.Check();
        ToXml_Internal(sbXml, sTag);
        // Only the public entry point adds the trailing line break, so nested calls to
        // ToXml_Internal do not add one.
        sbXml.Put('\r', '\n');
    }
    internal void ToXml_Internal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        // Reserves room for the opening line before writing it; for example, a 20-character tag
        // reserves 25.
        int num = 5 + sTag.Length;
        sbXml.EnsureCapacity((uint)num);
        sbXml.Put('<');
        sbXml.Put(sTag);
        sbXml.Put('>', '\r', '\n');
        if (m_SHORT_NAME_FRAGMENT != null)
        {
            foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
            {
                // Null entries in the list are skipped, not written.
                if (item != null)
                {
                    item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
        }
        sbXml.PutXmlEnd(sTag);
    }
    public static EXTERNAL_TRIGGERING_POINT_IDENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
        RuntimeGuard.Check();
        using XmlReaderEx xmlReaderEx = new XmlReaderEx(sXml, "SHORT-NAME-FRAGMENTS", false);
        bool bScanEndTag;
        return FromXml_Internal(xmlReaderEx, out bScanEndTag);
    }
    internal unsafe static EXTERNAL_TRIGGERING_POINT_IDENTSHORT_NAME_FRAGMENTS FromXml_Internal(XmlReaderEx s, out bool bScanEndTag)
    {
        EXTERNAL_TRIGGERING_POINT_IDENTSHORT_NAME_FRAGMENTS result = new EXTERNAL_TRIGGERING_POINT_IDENTSHORT_NAME_FRAGMENTS();
        bScanEndTag = true;
        // Offsets are multiplied by 2 because the buffer holds UTF-16 characters; a '>' here ends
        // the start tag directly, otherwise FullScanEndTag decides whether children are read.
        if (*(char*)((byte*)s.m_chXml + s.m_uiXmlScanPtr * 2) == '>')
        {
            s.m_uiXmlScanPtr++;
        }
        else
        {
            bScanEndTag = s.FullScanEndTag();
        }
        if (bScanEndTag)
        {
            // The child name is pushed onto the tag stack here and popped after the loop, so the
            // push and pop must stay paired.
            s.m_uiTagStackPtr++;
            s.m_sa[s.m_uiTagStackPtr] = "SHORT-NAME-FRAGMENT";
            while (true)
            {
                s.Ltth1_Scan();
                // Makes sure 21 characters are available before reading the 20 characters checked
                // below.
                s.Ltth2_EnsureDataForward(21u);
                // Packed 64-, 32- and 16-bit reads are compared against fixed values, and their
                // differences are ORed so one test catches any mismatch; any failure ends the
                // loop.
                if (*(char*)((byte*)s.m_chXml + s.m_uiXmlScanPtr * 2) != '<' || *(char*)((byte*)s.m_chXml + (s.m_uiXmlScanPtr + 1) * 2) != 'S' || (*(long*)((byte*)s.m_chXml + (s.m_uiXmlScanPtr + 1) * 2) - 23081287397408851L | *(long*)((byte*)s.m_chXml + (s.m_uiXmlScanPtr + 5) * 2) - 18296208496590932L | *(long*)((byte*)s.m_chXml + (s.m_uiXmlScanPtr + 9) * 2) - 19703441647796301L | *(long*)((byte*)s.m_chXml + (s.m_uiXmlScanPtr + 13) * 2) - 21673878153658450L | *(int*)((byte*)s.m_chXml + (s.m_uiXmlScanPtr + 17) * 2) - 5111877 | *(ushort*)((byte*)s.m_chXml + (s.m_uiXmlScanPtr + 19) * 2) - 84) != 0L || !s.cm20Compare(20u))
                {
                    break;
                }
                s.m_uiXmlScanPtr += 20u;
                // The list is created lazily, so zero matches leave it null.
                if (result.m_SHORT_NAME_FRAGMENT == null)
                {
                    result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                }
                bool bScanEndTag2;
                List<SHORT_NAME_FRAGMENT> fragments = result.m_SHORT_NAME_FRAGMENT;
                fragments.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_Internal(s, out bScanEndTag2));
                if (bScanEndTag2)
                {
                    s.Ltth2_EnsureDataForward(22u);
                    // After a child reports more input, 21 characters are checked in the same
                    // packed way; a mismatch goes to FullScanStartTagFailed.
                    if (((*(int*)((byte*)s.m_chXml + s.m_uiXmlScanPtr * 2) - 3080252) | *(long*)((byte*)s.m_chXml + (s.m_uiXmlScanPtr + 2) * 2) - 23081287397408851L | *(long*)((byte*)s.m_chXml + (s.m_uiXmlScanPtr + 6) * 2) - 18296208496590932L | *(long*)((byte*)s.m_chXml + (s.m_uiXmlScanPtr + 10) * 2) - 19703441647796301L | *(long*)((byte*)s.m_chXml + (s.m_uiXmlScanPtr + 14) * 2) - 21673878153658450L | *(int*)((byte*)s.m_chXml + (s.m_uiXmlScanPtr + 18) * 2) - 5111877 | *(ushort*)((byte*)s.m_chXml + (s.m_uiXmlScanPtr + 20) * 2) - 84) != 0L)
                    {
                        s.FullScanStartTagFailed("SHORT-NAME-FRAGMENT");
                    }
                    s.m_uiXmlScanPtr += 21u;
                    if (*(char*)((byte*)s.m_chXml + s.m_uiXmlScanPtr * 2) == '>')
                    {
                        s.m_uiXmlScanPtr++;
                    }
                    else
                    {
                        s.HiddenScanStartTagEnd();
                    }
                }
            }
            // Releases spare capacity; the null check covers the case where no child was read.
            result.m_SHORT_NAME_FRAGMENT?.TrimExcess();
            s.m_uiTagStackPtr--;
            s.Ltth1_Scan();
        }
        else
        {
            s.Ltth1_Scan();
        }
        return result;
    }
}
