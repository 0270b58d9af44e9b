/*
 * Converts an access-permission reference element to and from XML text. DEST is held as an enum
 * value and the element's text content as Value, alongside the S, T, BASE, BLUEPRINT-VALUE and
 * INDEX strings that the writer and the scanner also handle. ToXml and FromXml are the public
 * entry points: each first calls d.h.oop.__n27e57941036901c1dd22e0d4, then delegates to
 * __n2db1beb22c24b1d2b270bcc3 or to ScanXml. The writer emits attributes in a fixed order and
 * skips null strings. The scanner accepts attributes in any order, rejects repeats and requires
 * DEST. ScanXml reads the scanner's character buffer through raw pointers at the scanner's
 * position field, so every match must advance that field by exactly the code units it compared.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSACCESS_PERMISSION_REF;
namespace ValreRex.ASLL;

public partial class DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSACCESS_PERMISSION_REF : ARRefBase
{
    /// <summary>
    /// Holds the DEST attribute. ScanXml always sets it or throws, but an object built in code
    /// keeps the enum's default value until assigned.
    /// </summary>
    protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Text content of the element. ScanXml leaves it null when no end-tag scan happens. When
    /// writing, null produces an element with no text between the tags.
    /// </summary>
    protected string m_Value;

    public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
    {
        get
        {
            return this.m_DEST;
        }
        set
        {
            this.m_DEST = value;
        }
    }

    public string Value
    {
        get
        {
            return this.m_Value;
        }
        set
        {
            this.m_Value = value;
        }
    }

    /// <summary>
    /// Writes the element through __n2db1beb22c24b1d2b270bcc3 and then a CRLF. sTag names the
    /// element, and sType decides whether an xsi:type attribute is needed.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
        // The size is a fixed sum plus eight per character of each non-null attribute string. For
        // example, sTag "X" with every string null gives 162, and a 3-character m_S adds 24 for
        // 186. The result is passed to the writer before anything is written.
        int nLen = 5 + sTag.Length + 8 + 28 + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + 62 + 12;
        sbXml.__n25847212264bcb4a2fbc2383((uint) nLen);
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        // xsi:type is written only when the caller's expected type differs from this class's
        // element type name.
        if (sType != "DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID-CLASSACCESS-PERMISSION-REF")
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID-CLASSACCESS-PERMISSION-REF\"");
        }
        sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
        // Text from the c.e.hy table, indexed by the enum value, is written only when that value's
        // integer is below 1. Any other value leaves DEST as an empty quoted string.
        if ((int) this.m_DEST < 1)
        {
            sbXml.__nb34cdb7d35bdf9c33b336216(c.e.hy[(int) this.m_DEST]);
        }
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        // Each optional attribute is written only for a non-null string. An empty string still
        // produces the attribute with an empty value.
        if (this.m_S != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_S);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (this.m_T != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_T);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (this.m_BASE != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (this.m_BLUEPRINT_VALUE != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (this.m_INDEX != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        sbXml.__n34ba19e9bfdbd1b774bd8080('>');
        if (this.m_Value != null)
        {
            sbXml.__n3a49d911419a67196df561c9(this.m_Value);
        }
        // sTag is passed again to finish the element after the optional text.
        sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    /// <summary>
    /// Parses one element from a whole string. The scanner is created with "ACCESS-PERMISSION-REF"
    /// and false, and the using block disposes it even when ScanXml throws. The end-tag flag is
    /// discarded.
    /// </summary>
    public static DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSACCESS_PERMISSION_REF FromXml(string sXml)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        using (var s = new global::Native.XmlStreamScanner(sXml, "ACCESS-PERMISSION-REF", false))
        {
            return ScanXml(s, out var _);
        }
    }

    /// <summary>
    /// Reads attributes starting at the scanner's current position. It then sets bScanEndTag from
    /// how the tag ended, and reads Value only when that flag is true.
    /// </summary>
    internal unsafe static DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSACCESS_PERMISSION_REF ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSACCESS_PERMISSION_REF result = new DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSACCESS_PERMISSION_REF();
        // One flag per attribute, so that a second occurrence throws E0029 instead of overwriting
        // the first value.
        bool bDestFound = false;
        bool bSFound = false;
        bool bTFound = false;
        bool bBaseFound = false;
        bool bBlueprintValueFound = false;
        bool bIndexFound = false;
        while (true)
        {
            // Every pass calls __n5e747b5623309ecb8547ce49 and __n25847212264bcb4a2fbc2383(16u)
            // before any buffer read. 16 is the most code units any comparison below reads, as in
            // the BLUEPRINT-VALUE case.
            s.__n5e747b5623309ecb8547ce49();
            s.__n25847212264bcb4a2fbc2383(16u);
            // The attribute name is stored on the scanner before each comparison and is reset to
            // null once the loop ends.
            s.__n24ab43d3dfc57203cd8291af = "DEST";
            // Checks one code unit first as a quick reject. It then compares an 8-byte read and a
            // 2-byte read against constants and ORs the differences, so any mismatch gives a
            // nonzero value. On a match the position moves past the 5 compared code units.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 69 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 23644254530502724L | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 61)) == 0L)
            {
                s.__nfbf985a0b409cfd823ca7453 += 5u;
                if (bDestFound)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E0029_ATTRIBUTE_APPEARS_MORE_THAN_ONCE, "DEST", s.__nc56c8504fd170a4b9af90909);
                }
                // The enum value comes from __n94e3eb4631c0de35e1c1c7c6, given the same c.e.hy
                // table the writer indexes with DEST.
                result.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.hy);
                bDestFound = true;
                continue;
            }
            s.__n24ab43d3dfc57203cd8291af = "S";
            // S and T are matched with a single 4-byte read covering two code units, so the
            // position advances by 2.
            if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997779u)
            {
                s.__nfbf985a0b409cfd823ca7453 += 2u;
                if (bSFound)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E0029_ATTRIBUTE_APPEARS_MORE_THAN_ONCE, "S", s.__nc56c8504fd170a4b9af90909);
                }
                result.m_S = s.__n895a7a184db74916e849a5ff();
                bSFound = true;
                continue;
            }
            s.__n24ab43d3dfc57203cd8291af = "T";
            if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997780u)
            {
                s.__nfbf985a0b409cfd823ca7453 += 2u;
                if (bTFound)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E0029_ATTRIBUTE_APPEARS_MORE_THAN_ONCE, "T", s.__nc56c8504fd170a4b9af90909);
                }
                result.m_T = s.__n895a7a184db74916e849a5ff();
                bTFound = true;
                continue;
            }
            s.__n24ab43d3dfc57203cd8291af = "BASE";
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 65 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422129879580738L | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 61)) == 0L)
            {
                s.__nfbf985a0b409cfd823ca7453 += 5u;
                if (bBaseFound)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E0029_ATTRIBUTE_APPEARS_MORE_THAN_ONCE, "BASE", s.__nc56c8504fd170a4b9af90909);
                }
                result.m_BASE = s.__n895a7a184db74916e849a5ff();
                bBaseFound = true;
                continue;
            }
            s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
            // Four 8-byte reads compare 16 code units, which is why the position advances by 16.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 76 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422138470236226L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 21955361721417808L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 8u) * 2ul)) - 18296242856329300L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 12u) * 2ul)) - 17170269937664076L) == 0L)
            {
                s.__nfbf985a0b409cfd823ca7453 += 16u;
                if (bBlueprintValueFound)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E0029_ATTRIBUTE_APPEARS_MORE_THAN_ONCE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                }
                result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                bBlueprintValueFound = true;
                continue;
            }
            s.__n24ab43d3dfc57203cd8291af = "INDEX";
            // An 8-byte and a 4-byte read cover 6 code units. This branch has no continue, but
            // after storing INDEX control still reaches the end of the loop and starts the next
            // pass.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 78 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422065455923273L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 3997784u)) == 0L)
            {
                s.__nfbf985a0b409cfd823ca7453 += 6u;
                if (bIndexFound)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E0029_ATTRIBUTE_APPEARS_MORE_THAN_ONCE, "INDEX", s.__nc56c8504fd170a4b9af90909);
                }
                result.m_INDEX = s.__n895a7a184db74916e849a5ff();
                bIndexFound = true;
            }
            else if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) != 62 && (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) != 47 || *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) != 62))
            {
                // Reached when no known attribute matched and the current code unit is neither 62
                // nor the pair 47, 62. __n81a45d805e05f83160c284ff is called, and the loop tries
                // again.
                s.__n81a45d805e05f83160c284ff();
            }
            else
            {
                // The loop ends only at 62, or at 47 followed by 62. That position decides the
                // branch below.
                break;
            }
        }
        s.__n24ab43d3dfc57203cd8291af = null;
        // DEST is checked only after all attributes are read, so a repeated attribute throws E0029
        // before a missing DEST throws E0008.
        if (!bDestFound)
        {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E0008_MANDATORY_ATTRIBUTE_IS_MISSING, "DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID-CLASSACCESS-PERMISSION-REF", s.__nc56c8504fd170a4b9af90909);
        }
        bScanEndTag = true;
        // A 62 here is consumed and bScanEndTag stays true. Otherwise the position is at the pair
        // 47, 62, and __nfe493f531edc16447b242354 decides the flag.
        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
        {
            s.__nfbf985a0b409cfd823ca7453++;
        }
        else
        {
            bScanEndTag = s.__nfe493f531edc16447b242354();
        }
        if (bScanEndTag)
        {
            // Value joins the result of __n07a82d4871b7af9b64a27f37 with that of
            // __n2b556f842dd784d15915e97c, in that order. It stays null when bScanEndTag is false.
            string value = s.__n07a82d4871b7af9b64a27f37();
            result.m_Value = value + s.__n2b556f842dd784d15915e97c();
            s.__n5e747b5623309ecb8547ce49();
        }
        else
        {
            s.__n5e747b5623309ecb8547ce49();
        }
        return result;
    }
}
