/*
 * Writes and reads one XML element. Its DEST attribute is required and holds a
 * DIAGNOSTIC_ENABLE_CONDITION_GROUP__SUBTYPES_ENUM value, its text content is Value, and S, T,
 * BASE, BLUEPRINT-VALUE and INDEX are optional attributes. ToXml hands the work to
 * __n2db1beb22c24b1d2b270bcc3, which writes the start tag, the attributes in a fixed order, the
 * text and the closing tag to an XmlStreamWriter. FromXml wraps the string in a
 * Native.XmlStreamScanner and passes it to ecq. ecq matches attribute names with unsafe character
 * reads on the scanner's buffer and then reads the text content. Both directions map DEST through
 * the table EnumTables.DIAGNOSTIC_ENABLE_CONDITION_GROUP__SUBTYPES_ENUM__PARAMS.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTICEVENTTOENABLECONDITIONGROUPMAPPINGENABLECONDITIONGROUPREF_Class;
namespace ValreRex.ASLL;
using System;
using System.Xml;
using ValreRex.Xml.Helper;

#pragma warning disable IDE1006 // Naming Styles

public partial class DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGENABLE_CONDITION_GROUP_REF : ARRefBase
{

#pragma warning restore IDE1006 // Naming Styles

    /// <summary>
    /// A new instance holds enum value 0 here; ecq sets it from the PARAMS table, and reading fails
    /// if DEST is absent.
    /// </summary>
    protected DIAGNOSTIC_ENABLE_CONDITION_GROUP__SUBTYPES_ENUM m_DEST;

    protected string m_Value;

    /// <summary>
    /// The setter accepts any enum value without checks; ToXml writes table text only for values
    /// below 1.
    /// </summary>
    public DIAGNOSTIC_ENABLE_CONDITION_GROUP__SUBTYPES_ENUM DEST
    {
        get
        {
#pragma warning disable IDE0011 // Add braces
            return this.m_DEST;
#pragma warning restore IDE0011 // Add braces
        }
        set
        {
#pragma warning disable IDE0011 // Add braces
            this.m_DEST = value;
#pragma warning restore IDE0011 // Add braces
        }
    }

    /// <summary>
    /// Written as the element's text; when null the element is written with no text between its
    /// tags.
    /// </summary>
    public string Value
    {
        get
        {
#pragma warning disable IDE0011 // Add braces
            return this.m_Value;
#pragma warning restore IDE0011 // Add braces
        }
        set
        {
#pragma warning disable IDE0011 // Add braces
            this.m_Value = value;
#pragma warning restore IDE0011 // Add braces
        }
    }

    /// <summary>
    /// Generic object to xml methode
    /// </summary>
    /// <param name="sbXml">string builder to insert in.</param>
    /// <param name="sTag">tag</param>
    /// <param name="sType">optional Type definition</param>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        // After the element is written, a carriage return and line feed are appended through
        // __n34ba19e9bfdbd1b774bd8080.
        this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Example: with sTag "ENABLE-CONDITION-GROUP-REF" (26 characters) and every optional
        // attribute null, the sum is 5+26+8+33+5+5+8+19+9+76+12 = 206. Each non-null attribute
        // adds 8 per character of its value.
        int ncLenghtValue =
            5 + sTag.Length + 8 +

            33 +                /* +' xsi:type="DIAGNOSTIC-EVENT-TO-ENABLE-CONDITION-GROUP-MAPPINGENABLE-CONDITION-GROUP-REF"'*/

            5 + ((m_S != null) ? m_S.Length * 8 : 0) +
            5 + ((m_T != null) ? m_T.Length * 8 : 0) +
            8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) +
            19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
            9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) +

            76 + 12;

        // The estimate is passed as a uint before any character of the element is written.
        sbXml.__n25847212264bcb4a2fbc2383((uint)ncLenghtValue);
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        // xsi:type is added whenever sType differs from this literal, including when sType is
        // null.
        if (sType != "DIAGNOSTIC-EVENT-TO-ENABLE-CONDITION-GROUP-MAPPINGENABLE-CONDITION-GROUP-REF")
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-EVENT-TO-ENABLE-CONDITION-GROUP-MAPPINGENABLE-CONDITION-GROUP-REF\"");
        }

        sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
        // Only values below 1 index the table. Value 0 writes entry 0 of the table, while 1 or
        // more leaves an empty DEST="".
        if ((int)this.m_DEST < 1)
        {
            sbXml.__nb34cdb7d35bdf9c33b336216(ValreRex.ASLL.EnumTables.DIAGNOSTIC_ENABLE_CONDITION_GROUP__SUBTYPES_ENUM__PARAMS[(int)this.m_DEST]);
        }

        sbXml.__n34ba19e9bfdbd1b774bd8080('"');

        // Each optional attribute is written only when non-null, in the order S, T, BASE,
        // BLUEPRINT-VALUE, INDEX. Values go through __n3a49d911419a67196df561c9, while fixed text
        // goes through __n34ba19e9bfdbd1b774bd8080.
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

        // The start tag is always closed with '>', never self-closed, so a closing tag follows
        // even without text.
        sbXml.__n34ba19e9bfdbd1b774bd8080('>');

        if (m_Value != null)
        {
            sbXml.__n3a49d911419a67196df561c9(m_Value);
        }

        // The closing tag uses the same sTag as the opening one.
        sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    public static DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGENABLE_CONDITION_GROUP_REF FromXml(string sXml)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        // The scanner gets the element name "ENABLE-CONDITION-GROUP-REF" and false, and the using
        // block disposes it; the end-tag flag returned by ecq is ignored here.
        using (global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, "ENABLE-CONDITION-GROUP-REF", false))
        {
            bool bScanEndTag;
            DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGENABLE_CONDITION_GROUP_REF dreta = ecq(sr, out bScanEndTag);
            return dreta;
        }
    }

    internal unsafe static DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGENABLE_CONDITION_GROUP_REF ecq(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {

        // One flag per attribute records whether it has been seen, so a repeat throws and a
        // missing DEST is detected after the loop.
        DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGENABLE_CONDITION_GROUP_REF inst = new DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGENABLE_CONDITION_GROUP_REF();
        bool f_DEST = false;
        bool f_S = false;
        bool f_T = false;
        bool f_BASE = false;
        bool f_BLUEPRINT_VALUE = false;
        bool f_INDEX = false;

        while (true)
        {
            // Every pass calls __n5e747b5623309ecb8547ce49 and __n25847212264bcb4a2fbc2383(16)
            // before any name is tested.
            s.__n5e747b5623309ecb8547ce49();
            s.__n25847212264bcb4a2fbc2383(16);
            s.__n24ab43d3dfc57203cd8291af = "DEST";
            // The buffer __nc02178d24f5ed778c06f45b1 is read as UTF-16 characters at index
            // __nfbf985a0b409cfd823ca7453, so each index is doubled into a byte offset. The second
            // character is tested alone as a quick filter. A 64-bit read over four characters is
            // then compared with a packed constant, and the fifth character with '='. The
            // differences are OR-ed, giving zero only when every part matches.
            if (*(Char*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'E'
                && ((*(Int64*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x54_0053_0045_0044L
                | *(Char*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - '=') == 0))
            {
                // Skips the five matched characters so the value is read from just after '='.
                s.__nfbf985a0b409cfd823ca7453 += 5;
                if (f_DEST)
                {
                    // A second DEST throws DUPLICATED_ATTRIBUT, passing
                    // __nc56c8504fd170a4b9af90909 along.
                    throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATED_ATTRIBUT, "DEST", s.__nc56c8504fd170a4b9af90909);
                }
                else
                {
                    // DEST text is resolved against the same PARAMS table that ToXml indexes, and
                    // the result is cast to the enum.
                    inst.m_DEST = (DIAGNOSTIC_ENABLE_CONDITION_GROUP__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(ValreRex.ASLL.EnumTables.DIAGNOSTIC_ENABLE_CONDITION_GROUP__SUBTYPES_ENUM__PARAMS);
                    f_DEST = true;
                }
                continue;
            }

            s.__n24ab43d3dfc57203cd8291af = "S";
            // For a one-letter name, the letter and '=' fit one 32-bit read: the letter in the low
            // 16 bits and '=' in the high 16 bits.
            if (*(UInt32*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == ('S' | (Int32)'=' << 16))
            {
                s.__nfbf985a0b409cfd823ca7453 += 2;
                if (f_S)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATED_ATTRIBUT, "S", s.__nc56c8504fd170a4b9af90909);
                }
                inst.m_S = s.__n895a7a184db74916e849a5ff();
                f_S = true;
                continue;
            }

            s.__n24ab43d3dfc57203cd8291af = "T";
            if (*(UInt32*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == ('T' | (Int32)'=' << 16))
            {
                s.__nfbf985a0b409cfd823ca7453 += 2;
                if (f_T)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATED_ATTRIBUT, "T", s.__nc56c8504fd170a4b9af90909);
                }
                inst.m_T = s.__n895a7a184db74916e849a5ff();
                f_T = true;

                continue;
            }

            s.__n24ab43d3dfc57203cd8291af = "BASE";
            // BASE shares its first letter with BLUEPRINT-VALUE; the second-character filter keeps
            // the two tests apart.
            if (*(Char*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'A'
                && ((*(Int64*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x45_0053_0041_0042L
                | *(Char*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - '=') == 0))
            {
                s.__nfbf985a0b409cfd823ca7453 += 5;
                if (f_BASE)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATED_ATTRIBUT, "BASE", s.__nc56c8504fd170a4b9af90909);
                }
                inst.m_BASE = s.__n895a7a184db74916e849a5ff();
                f_BASE = true;
                continue;
            }

            s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
            // Sixteen characters, '=' included, are compared as four 64-bit reads, which matches
            // the advance of 16 below.
            if (*(Char*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'L'
                && ((*(Int64*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x45_0055_004C_0042L
                | *(Int64*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 0x4E_0049_0052_0050L
                | *(Int64*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 8) * 2) - 0x41_0056_002D_0054L
                | *(Int64*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 0x3D_0045_0055_004CL) == 0))
            {
                s.__nfbf985a0b409cfd823ca7453 += 16;
                if (f_BLUEPRINT_VALUE)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATED_ATTRIBUT, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                }
                inst.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                f_BLUEPRINT_VALUE = true;
                continue;
            }

            s.__n24ab43d3dfc57203cd8291af = "INDEX";
            // Four characters are compared by a 64-bit read and the last letter plus '=' by a
            // 32-bit read, six in all, matching the advance of 6.
            if (*(Char*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'N'
                && ((*(Int64*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x45_0044_004E_0049L
                | *(UInt32*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - ('X' | '=' << 16)) == 0))
            {
                s.__nfbf985a0b409cfd823ca7453 += 6;
                if (f_INDEX)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATED_ATTRIBUT, "INDEX", s.__nc56c8504fd170a4b9af90909);
                }
                inst.m_INDEX = s.__n895a7a184db74916e849a5ff();
                f_INDEX = true;
                continue;
            }

            // The attribute list ends at '>' or at "/>". Because && binds tighter than ||, a '/'
            // counts only when '>' follows it.
            if (*(Char*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == '>'
                || *(Char*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == '/'
                && *(Char*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == '>')
            {
                break;
            }

            // Text matching no known name goes to __n81a45d805e05f83160c284ff, and the loop tests
            // again from the new position.
            s.__n81a45d805e05f83160c284ff();
        }

        // The name label is cleared once the attribute list is done, so later errors carry null
        // there.
        s.__n24ab43d3dfc57203cd8291af = null;
        // DEST is the one required attribute; the error names the element type, not the attribute.
        if (!f_DEST)
        {
            throw new ValreRex.Xml.Helper.XmlScanException(Error.MISSING_ATTRIBUTE, "DIAGNOSTIC-EVENT-TO-ENABLE-CONDITION-GROUP-MAPPINGENABLE-CONDITION-GROUP-REF", s.__nc56c8504fd170a4b9af90909);
        }

        bScanEndTag = true;
        // '>' means content may follow, so the position steps past it and bScanEndTag stays true.
        // Otherwise the tag ended with "/>", and __nfe493f531edc16447b242354 decides whether
        // content is read.
        if (*(Char*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
        {
            s.__nfbf985a0b409cfd823ca7453++;
        }
        else
        {
            bScanEndTag = s.__nfe493f531edc16447b242354();
        }

        if (bScanEndTag)
        {
            string sValue = s.__n07a82d4871b7af9b64a27f37();
            // Value is the string from __n07a82d4871b7af9b64a27f37 followed by the one from
            // __n2b556f842dd784d15915e97c; concatenating with null keeps just the other part.
            inst.m_Value = sValue + s.__n2b556f842dd784d15915e97c();
            s.__n5e747b5623309ecb8547ce49();
        }
        else
        {
            // Both branches finish with __n5e747b5623309ecb8547ce49, whether or not content was
            // read.
            s.__n5e747b5623309ecb8547ce49();
        }

        // Optional attributes that were not present stay null in the returned instance.
        return inst;
    }
}
