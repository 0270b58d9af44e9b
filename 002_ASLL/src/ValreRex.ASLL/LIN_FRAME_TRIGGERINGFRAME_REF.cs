/*
 * Writes and reads the XML form of a reference whose mandatory DEST attribute is an enum, with
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and a text value. ToXml writes the
 * start tag, the attributes in a fixed order, the text and the closing tag through the writer,
 * then a line break. FromXml wraps the string in a scanner and hands it to icp, which matches
 * attribute names at the scanner cursor until the tag ends and then reads the text content. S, T,
 * BASE, BLUEPRINT-VALUE and INDEX are fields not declared in this class.
 */
using ValreRex.Xml.Dialects.File_LIN_FRAME_TRIGGERINGFRAME_REF;
namespace ValreRex.ASLL
{
/// <summary>  'LIN-FRAME-TRIGGERINGFRAME-REF'
///  </summary>
public partial class LIN_FRAME_TRIGGERINGFRAME_REF : ARRefBase
{
    // Variables from xml DEST=""
    protected FRAME__SUBTYPES_ENUM m_DEST;

    // Variables from xml 
    protected string m_Value;

    public FRAME__SUBTYPES_ENUM DEST
    {
        get { return m_DEST; }
        set { m_DEST = value; }
    }

    public string Value
    {
        get { return m_Value; }
        set { m_Value = value; }
    }

    /// <summary>  Puts xml content into a XmlStreamWriter
    ///  </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Runs d.h.oop's call before any output; the element itself is written by the internal
        // writer, and the trailing CR LF is added only here, not there.
        d.h.oop.__n27e57941036901c1dd22e0d4();
        __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    /// <summary>  Puts xml content into a XmlStreamWriter
    ///  </summary>
    internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Length estimate passed to the writer before anything is written: fixed counts plus 8 per
        // char of each present optional attribute. For tag "FRAME-REF" (9 chars) with every
        // optional attribute null this gives 5+9+8+27+5+5+8+19+9+29+12 = 136.
        int iLength = 5 + sTag.Length + 8 + 27 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 29 + 12;
        sbXml.__n25847212264bcb4a2fbc2383((uint)iLength);
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        // The xsi:type attribute is added only when the caller's expected type name differs from
        // this element's own.
        if (sType != "LIN-FRAME-TRIGGERINGFRAME-REF")
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"LIN-FRAME-TRIGGERINGFRAME-REF\"");
        }

        // DEST is written even when unset, because it is the one attribute icp requires.
        sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
        // Only enum values below 12 index c.e.el; for a value of 12 or more the attribute is
        // written as DEST="".
        if ((int)m_DEST < 12)
        {
            sbXml.__nb34cdb7d35bdf9c33b336216(c.e.el[(int)m_DEST]);
        }

        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        // Each optional attribute is written only when non-null, always in the order S, T, BASE,
        // BLUEPRINT-VALUE, INDEX.
        if (m_S != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
            sbXml.__n3a49d911419a67196df561c9(m_S);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }

        if (m_T != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
            sbXml.__n3a49d911419a67196df561c9(m_T);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }

        if (m_BASE != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
            sbXml.__n3a49d911419a67196df561c9(m_BASE);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }

        if (m_BLUEPRINT_VALUE != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
            sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }

        if (m_INDEX != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
            sbXml.__n3a49d911419a67196df561c9(m_INDEX);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }

        sbXml.__n34ba19e9bfdbd1b774bd8080('>');
        // A null Value gives an element with empty content; the closing tag is still written.
        if (m_Value != null)
        {
            sbXml.__n3a49d911419a67196df561c9(m_Value);
        }

        sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    /// <summary>  Reads xml content into a new instance
    ///  </summary>
    public static LIN_FRAME_TRIGGERINGFRAME_REF FromXml(string sXml)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        // The using block disposes the scanner once icp returns or throws; the end-tag flag icp
        // reports is not needed here and is dropped.
        using (global::Native.XmlStreamScanner sB = new global::Native.XmlStreamScanner(sXml, "FRAME-REF", false))
        {
            bool bTemp;
            return icp(sB, out bTemp);
        }
    }

    /// <summary>
    /// Parses one element from the scanner cursor into a new instance. Attributes may come in any
    /// order; a repeated attribute throws DUPLICATE_MANDATORY_ELEMENT, including for the optional
    /// ones. bScanEndTag reports whether the element had content and a closing tag to read.
    /// </summary>
    internal static unsafe LIN_FRAME_TRIGGERINGFRAME_REF icp(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        LIN_FRAME_TRIGGERINGFRAME_REF result = new LIN_FRAME_TRIGGERINGFRAME_REF();
        bool bDEST = false;
        bool bS = false;
        bool bT = false;
        bool bBASE = false;
        bool bBLUEPRINT_VALUE = false;
        bool bINDEX = false;
        while (true)
        {
            s.__n5e747b5623309ecb8547ce49();
            // Called with 16 before the compares, which read at most 16 chars from the cursor: the
            // BLUEPRINT-VALUE test reads a long at pChars + 12, covering chars 12 to 15.
            s.__n25847212264bcb4a2fbc2383(16);
            ushort* pChars = (ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
            // The scanner's current-name field is set to each candidate before its test, so it
            // holds the last name tried.
            s.__n24ab43d3dfc57203cd8291af = "DEST";
            // The single-char test on pChars[1] rejects most non-matches before the wide compare.
            // The ORed differences are zero only when every part matches: a long (chars 0 to 3)
            // plus pChars[4] makes 5 chars, which is why the cursor then moves by 5.
            if (pChars[1] == 69 && (*(long*)pChars - 23644254530502724L | (long)(pChars[4] - 61)) == 0L)
            {
                s.__nfbf985a0b409cfd823ca7453 += 5u;
                if (bDEST)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_MANDATORY_ELEMENT, "DEST", s.__nc56c8504fd170a4b9af90909);
                }

                result.m_DEST = (FRAME__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.el);
                bDEST = true;
                continue;
            }

            s.__n24ab43d3dfc57203cd8291af = "S";
            // One uint covers 2 chars, matching the 2-char advance below; the T test works the
            // same way.
            if (*(uint*)pChars == 3997779u)
            {
                s.__nfbf985a0b409cfd823ca7453 += 2u;
                if (bS)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_MANDATORY_ELEMENT, "S", s.__nc56c8504fd170a4b9af90909);
                }

                result.m_S = s.__n895a7a184db74916e849a5ff();
                bS = true;
                continue;
            }

            s.__n24ab43d3dfc57203cd8291af = "T";
            if (*(uint*)pChars == 3997780u)
            {
                s.__nfbf985a0b409cfd823ca7453 += 2u;
                if (bT)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_MANDATORY_ELEMENT, "T", s.__nc56c8504fd170a4b9af90909);
                }

                result.m_T = s.__n895a7a184db74916e849a5ff();
                bT = true;
                continue;
            }

            s.__n24ab43d3dfc57203cd8291af = "BASE";
            if (pChars[1] == 65 && (*(long*)pChars - 19422129879580738L | (long)(pChars[4] - 61)) == 0L)
            {
                s.__nfbf985a0b409cfd823ca7453 += 5u;
                if (bBASE)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_MANDATORY_ELEMENT, "BASE", s.__nc56c8504fd170a4b9af90909);
                }

                result.m_BASE = s.__n895a7a184db74916e849a5ff();
                bBASE = true;
                continue;
            }

            s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
            // Four longs cover 16 chars, so a match advances the cursor by 16.
            if (pChars[1] == 76 && (*(long*)pChars - 19422138470236226L | *(long*)(pChars + 4) - 21955361721417808L | *(long*)(pChars + 8) - 18296242856329300L | *(long*)(pChars + 12) - 17170269937664076L) == 0L)
            {
                s.__nfbf985a0b409cfd823ca7453 += 16u;
                if (bBLUEPRINT_VALUE)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_MANDATORY_ELEMENT, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                }

                result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                bBLUEPRINT_VALUE = true;
                continue;
            }

            s.__n24ab43d3dfc57203cd8291af = "INDEX";
            // A long plus a uint cover 6 chars, giving the 6-char advance.
            if (pChars[1] == 78 && (*(long*)pChars - 19422065455923273L | (long)(*(uint*)(pChars + 4) - 3997784u)) == 0L)
            {
                s.__nfbf985a0b409cfd823ca7453 += 6u;
                if (bINDEX)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_MANDATORY_ELEMENT, "INDEX", s.__nc56c8504fd170a4b9af90909);
                }

                result.m_INDEX = s.__n895a7a184db74916e849a5ff();
                bINDEX = true;
                continue;
            }

            // Any text that matches no known name and is not one of the two end patterns tested
            // here is passed to __n81a45d805e05f83160c284ff, and the loop goes on.
            if (pChars[0] != 62 && (pChars[0] != 47 || pChars[1] != 62))
            {
                s.__n81a45d805e05f83160c284ff();
                continue;
            }

            break;
        }

        // Cleared so the current-name field no longer holds the last attribute tried once the
        // attribute loop ends.
        s.__n24ab43d3dfc57203cd8291af = null;
        // DEST is the only attribute that must be present; the exception names the element, not
        // the attribute.
        if (!bDEST)
        {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MISSING_MANDATORY_ELEMENT, "LIN-FRAME-TRIGGERINGFRAME-REF", s.__nc56c8504fd170a4b9af90909);
        }

        bScanEndTag = true;
        // If the cursor is on char 62, that char is stepped over and content is expected;
        // otherwise __nfe493f531edc16447b242354 decides whether content and a closing tag follow.
        if (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
        {
            s.__nfbf985a0b409cfd823ca7453++;
        }
        else
        {
            bScanEndTag = s.__nfe493f531edc16447b242354();
        }

        if (bScanEndTag)
        {
            string text = s.__n07a82d4871b7af9b64a27f37();
            // The text is built from two scanner reads joined in order; both branches end with the
            // same scanner call.
            result.m_Value = text + s.__n2b556f842dd784d15915e97c();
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
