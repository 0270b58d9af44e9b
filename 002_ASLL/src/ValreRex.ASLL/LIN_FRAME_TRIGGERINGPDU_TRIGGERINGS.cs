/*
 * Writes and reads an element that only wraps a list of PDU-TRIGGERING-REF-CONDITIONAL children.
 * ToXml writes the start tag and a line break, each non-null child through the child's own ToXml,
 * then the closing tag and a line break. FromXml passes a scanner to icr. icr reads children one
 * by one through PDU_TRIGGERING_REF_CONDITIONAL.jga until the next text is not that child's start
 * tag.
 */
using ValreRex.Xml.Dialects.File_LIN_FRAME_TRIGGERINGPDU_TRIGGERINGS;
namespace ValreRex.ASLL
{
using System.Collections.Generic;
using ValreRex.Xml.Helper;

/// <summary>  element LIN-FRAME-TRIGGERING.PDU-TRIGGERINGS 
/// </summary>
public partial class LIN_FRAME_TRIGGERINGPDU_TRIGGERINGS
{
    // Variables from xml 
    protected List<PDU_TRIGGERING_REF_CONDITIONAL> m_PDU_TRIGGERING_REF_CONDITIONAL;

    public List<PDU_TRIGGERING_REF_CONDITIONAL> PDU_TRIGGERING_REF_CONDITIONAL
    {
        get { return m_PDU_TRIGGERING_REF_CONDITIONAL; }
        set { m_PDU_TRIGGERING_REF_CONDITIONAL = value; }
    }

    /// <summary>  Puts xml content into a XmlStreamWriter
    ///  </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        icq(sbXml, sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    /// <summary>  Puts xml content into a XmlStreamWriter
    ///  </summary>
    internal void icq(XmlStreamWriter sbXml, string sTag)
    {
        // Estimate covers only the start tag; for "PDU-TRIGGERINGS" (15 chars) it is 5 + 15 = 20.
        int iLength = 5 + sTag.Length;
        sbXml.__n25847212264bcb4a2fbc2383((uint)iLength);
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
        // A null list and null entries are both skipped, so an empty list and a null list produce
        // the same empty element.
        if (m_PDU_TRIGGERING_REF_CONDITIONAL != null)
        {
            foreach (PDU_TRIGGERING_REF_CONDITIONAL item in m_PDU_TRIGGERING_REF_CONDITIONAL)
            {
                if (item != null)
                {
                    item.ToXml(sbXml, "PDU-TRIGGERING-REF-CONDITIONAL", "PDU-TRIGGERING-REF-CONDITIONAL");
                }
            }
        }

        sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    /// <summary>  Reads xml content into a new instance
    ///  </summary>
    public static LIN_FRAME_TRIGGERINGPDU_TRIGGERINGS FromXml(string sXml)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        // The using block disposes the scanner after icr returns; the end-tag flag is not used
        // here.
        using (global::Native.XmlStreamScanner sB = new global::Native.XmlStreamScanner(sXml, "PDU-TRIGGERINGS", false))
        {
            bool bTemp;
            return icr(sB, out bTemp);
        }
    }

    internal static unsafe LIN_FRAME_TRIGGERINGPDU_TRIGGERINGS icr(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        LIN_FRAME_TRIGGERINGPDU_TRIGGERINGS result = new LIN_FRAME_TRIGGERINGPDU_TRIGGERINGS();
        bScanEndTag = true;
        // A char 62 at the cursor means children follow, so that char is stepped over; otherwise
        // __nb20b79d72fb45f4d02c9b038 decides whether children and a closing tag follow.
        if (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
        {
            s.__nfbf985a0b409cfd823ca7453++;
        }
        else
        {
            bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
        }

        if (bScanEndTag)
        {
            // Pushes the child name onto the scanner's name stack for the duration of the loop; it
            // is popped after the loop.
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PDU-TRIGGERING-REF-CONDITIONAL";
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Called with 32 before a compare of 31 chars: pChars[0], longs from pChars + 1 to
                // pChars + 28, and a uint at pChars + 29 covering chars 29 and 30.
                s.__n25847212264bcb4a2fbc2383(32);
                ushort* pChars = (ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                // Any mismatch, or a false result from __nc8d19c0233e2ff22d8e08c18(31u), ends the
                // loop. Whatever is at the cursor is left in place for the closing-tag handling.
                if (pChars[0] != 60 || pChars[1] != 80 || (*(long*)(pChars + 1) - 12666739028656208L | *(long*)(pChars + 5) - 19985036884443220L | *(long*)(pChars + 9) - 20548025491718215L | *(long*)(pChars + 13) - 23081141368455246L | *(long*)(pChars + 17) - 18859016717729861L | *(long*)(pChars + 21) - 20547965362765903L | *(long*)(pChars + 25) - 21955387490631764L | (long)(*(uint*)(pChars + 29) - 4980801u)) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(31u))
                {
                    break;
                }

                s.__nfbf985a0b409cfd823ca7453 += 31u;
                // The list is created on the first child, so an element with no children leaves
                // the property null.
                if (result.m_PDU_TRIGGERING_REF_CONDITIONAL == null)
                {
                    result.m_PDU_TRIGGERING_REF_CONDITIONAL = new List<PDU_TRIGGERING_REF_CONDITIONAL>();
                }

                bool bChildEndTag;
                result.m_PDU_TRIGGERING_REF_CONDITIONAL.Add(ValreRex.ASLL.PDU_TRIGGERING_REF_CONDITIONAL.jga(s, out bChildEndTag));
                // When the child reports content, its closing tag must follow. It is checked as 32
                // chars: a uint for chars 0 and 1, then the same constants as the start-tag name
                // shifted by one, so only the first two chars differ from the start tag.
                if (bChildEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(33);
                    ushort* pEnd = (ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                    if (((long)(*(uint*)pEnd - 3080252u) | *(long*)(pEnd + 2) - 12666739028656208L | *(long*)(pEnd + 6) - 19985036884443220L | *(long*)(pEnd + 10) - 20548025491718215L | *(long*)(pEnd + 14) - 23081141368455246L | *(long*)(pEnd + 18) - 18859016717729861L | *(long*)(pEnd + 22) - 20547965362765903L | *(long*)(pEnd + 26) - 21955387490631764L | (long)(*(uint*)(pEnd + 30) - 4980801u)) != 0L)
                    {
                        // A closing tag that does not match is reported to
                        // __ne0e72642323c3b9944a1ee93 with the child's name; the cursor still
                        // advances by 32 afterwards.
                        s.__ne0e72642323c3b9944a1ee93("PDU-TRIGGERING-REF-CONDITIONAL");
                    }

                    s.__nfbf985a0b409cfd823ca7453 += 32u;
                    if (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }

            if (result.m_PDU_TRIGGERING_REF_CONDITIONAL != null)
            {
                // TrimExcess drops spare list capacity once no more children will be added.
                result.m_PDU_TRIGGERING_REF_CONDITIONAL.TrimExcess();
            }

            // Pops the name pushed before the loop, keeping the scanner's stack depth balanced on
            // normal exit.
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
        }
        else
        {
            s.__n5e747b5623309ecb8547ce49();
        }

        return result;
    }
}
}
