/*
 * Writes and reads two XML element types. One has optional S and T attributes and two optional
 * child elements; the other has a required DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX attributes, and a text value. Writing goes from public ToXml to an internal writer
 * that emits the start tag, the attributes, the children or text, and a final call given the tag
 * name. Reading goes from FromXml, which builds a scanner inside a using block, to a static parse
 * method. That method advances the scanner's buffer offset over raw multi-unit reads, sets a
 * scanner field to the name of each attribute before testing for it, and keeps a depth counter and
 * a tag-name array in step around each child.
 */
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_RECORD_TYPE_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
using x = __ne1bf3cb5cc3d292e69c859c8;

public partial class CLIENT_SERVER_RECORD_TYPE_MAPPING : ARObjectBase
{
    protected CLIENT_SERVER_RECORD_TYPE_MAPPINGARGUMENT_REF m_ARGUMENT_REF;
    protected CLIENT_SERVER_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS m_RECORD_ELEMENT_MAPPINGS;
    public CLIENT_SERVER_RECORD_TYPE_MAPPINGARGUMENT_REF ARGUMENT_REF
    {
        get { return m_ARGUMENT_REF; }
        set { m_ARGUMENT_REF = value; }
    }

    public CLIENT_SERVER_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS RECORD_ELEMENT_MAPPINGS
    {
        get { return m_RECORD_ELEMENT_MAPPINGS; }
        set { m_RECORD_ELEMENT_MAPPINGS = value; }
    }

    /// <summary>
    /// Delegates all element output to the internal writer and then appends a carriage return and
    /// line feed, so every element written through this entry point ends on its own line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    /// <summary>
    /// Writes the start tag, any xsi:type override, S and T, a line break, each non-null child in
    /// fixed order, and finally passes sTag to the writer to close the element.
    /// </summary>
    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    {
         // Each attribute written below has a term here: a fixed amount for its markup plus eight
         // per character of its value. For example, with sTag of length 10, S null and T of length
         // 4, this gives 5+10+5+0+5+32+33+12 = 102. Keep the formula in step with the attributes
         // when adding one.
         int tmp = 5 + (int) sTag.Length + 5 + (int) (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (int) (this.m_T != null ? this.m_T.Length * 8 : 0) + 33 + 12;
        sbXml.__n25847212264bcb4a2fbc2383((uint) tmp);
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        // The type override is written only when the caller's expected type differs from this
        // class's own name, so a caller passing the exact name gets a plain start tag.
        if (sType != @"CLIENT-SERVER-RECORD-TYPE-MAPPING")
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(@" xsi:type=""CLIENT-SERVER-RECORD-TYPE-MAPPING""");
        }
        if (this.m_S != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(@" S=""");
            sbXml.__n3a49d911419a67196df561c9(this.m_S);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (this.m_T != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(@" T=""");
            sbXml.__n3a49d911419a67196df561c9(this.m_T);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        // The start tag is followed by a line break because the content is child elements, not
        // text.
        sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
        // Children are written through their own ToXml, which appends its own line break;
        // ARGUMENT-REF gets an explicit expected type string, while RECORD-ELEMENT-MAPPINGS is
        // passed only its tag.
        if (this.m_ARGUMENT_REF != null)
        {
            m_ARGUMENT_REF.ToXml(sbXml, @"ARGUMENT-REF", @"CLIENT-SERVER-RECORD-TYPE-MAPPINGARGUMENT-REF");
        }
        if (this.m_RECORD_ELEMENT_MAPPINGS != null)
        {
            m_RECORD_ELEMENT_MAPPINGS.ToXml(sbXml, @"RECORD-ELEMENT-MAPPINGS");
        }
        sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    /// <summary>
    /// The scanner is disposed when parsing returns or throws, and the end-tag flag from the parse
    /// method is discarded here.
    /// </summary>
    public static CLIENT_SERVER_RECORD_TYPE_MAPPING FromXml(string sXml)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CLIENT-SERVER-RECORD-TYPE-MAPPING", false))
        {
            bool bScanEndTag;
            return cen(s, out bScanEndTag);
        }
    }

    /// <summary>
    /// Reads attributes in a loop until the start tag ends, then reads at most one ARGUMENT-REF
    /// child followed by at most one RECORD-ELEMENT-MAPPINGS child, each tried once in that order.
    /// </summary>
    internal static unsafe CLIENT_SERVER_RECORD_TYPE_MAPPING cen(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        CLIENT_SERVER_RECORD_TYPE_MAPPING obj = new CLIENT_SERVER_RECORD_TYPE_MAPPING();
        // Track which attributes were already read so that a second occurrence throws
        // RepetitionNotAllowed instead of overwriting the first value.
        bool f_S = false;
        bool f_T = false;

        for(;;) {
            s.__n5e747b5623309ecb8547ce49();
            // The count matches how many units the tests below may read from the current offset:
            // the S and T tests read a uint covering two units, and the terminator test reads
            // offsets 0 and 1.
            s.__n25847212264bcb4a2fbc2383(2);
            s.__n24ab43d3dfc57203cd8291af = "S";
            // A match advances the offset by the attribute name's length plus one unit, here 1+1 =
            // 2. The offset moves before the duplicate check, but a duplicate throws, so that
            // advance has no later effect.
            if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997779)
            {
                s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 2;
                if (f_S)
                {
                    throw new XmlScanException(Error.RepetitionNotAllowed, "S", s.__nc56c8504fd170a4b9af90909);
                }
                obj.m_S = s.__n895a7a184db74916e849a5ff();
                f_S = true;
                continue;
            }
            s.__n24ab43d3dfc57203cd8291af = "T";
            if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997780)
            {
                s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 2;
                if (f_T)
                {
                    throw new XmlScanException(Error.RepetitionNotAllowed, "T", s.__nc56c8504fd170a4b9af90909);
                }
                obj.m_T = s.__n895a7a184db74916e849a5ff();
                f_T = true;
                continue;
            }
            // The loop ends on either of two terminator forms, a one-unit form or a two-unit form;
            // the later branch tells them apart again.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 47 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 62))
            {
                break;
            }
            // Input that matches no known attribute and no terminator goes to this scanner call,
            // and then the loop starts over.
            s.__n81a45d805e05f83160c284ff();
        }
        // Cleared once attributes are done so that the child-element stage does not run with the
        // last tested attribute name still set.
        s.__n24ab43d3dfc57203cd8291af = null;

        // The one-unit terminator advances past it and leaves the flag true; the two-unit form
        // lets the scanner call decide the flag. When it is false, no children are read.
        bScanEndTag = true;
        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
        {
            s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 1;
        }
        else
        {
            bScanEndTag = s.__nfe493f531edc16447b242354();
        }

        if (bScanEndTag)
        {
            s.__n5e747b5623309ecb8547ce49();
            // The depth counter is raised and the expected tag name stored at the new depth before
            // testing, and lowered again afterwards whether or not the child was present, so the
            // counter returns to its value on entry.
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"ARGUMENT-REF";
            // Fourteen covers every unit the start test reads: the last long read begins at offset
            // 9 and spans offsets 9 to 12, and the extra scanner check looks at offset 13.
            s.__n25847212264bcb4a2fbc2383(14);
            // Checking two single units first allows an early exit before the wide compare. The OR
            // of the differences is zero only when every difference is zero, so the whole name
            // must match exactly.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 65 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) - 23925677968457793 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)) - 23644233055666253 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)) - 19703544727863341) == 0 && s.__nc8d19c0233e2ff22d8e08c18(13))
            {
                // Thirteen is one unit before the name plus the 12 characters of ARGUMENT-REF.
                s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 13;
                bool cs;
                obj.m_ARGUMENT_REF = CLIENT_SERVER_RECORD_TYPE_MAPPINGARGUMENT_REF.cek(s, out cs);
                // The closing tag is checked only when the child parser reports through its out
                // flag that it stopped before one.
                if (cs)
                {
                    s.__n25847212264bcb4a2fbc2383(15);
                    // The closing test repeats the constants of the opening test, shifted one unit
                    // later behind a two-unit uint read. A mismatch goes to the scanner call with
                    // the tag name.
                    if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)) - 23925677968457793 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)) - 23644233055666253 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10)) - 19703544727863341) != 0)
                    {
                        s.__ne0e72642323c3b9944a1ee93("ARGUMENT-REF");
                    }
                    // Fourteen is the two leading units plus the 12-character name; the unit that
                    // follows is then either consumed directly or handed to a scanner call.
                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 14;
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 1;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"RECORD-ELEMENT-MAPPINGS";
            // Twenty-five covers the start test: a ushort read at offset 23 plus the scanner check
            // at 24.
            s.__n25847212264bcb4a2fbc2383(25);
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 82 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) - 22236810927472722 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)) - 19421966671020114 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)) - 19422104110039116 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13)) - 21673766485753934 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17)) - 20548016902504513 | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21)) - 4653134) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 23)) - 83)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(24))
            {
                // Twenty-four is one leading unit plus the 23 characters of
                // RECORD-ELEMENT-MAPPINGS.
                s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 24;
                bool df;
                obj.m_RECORD_ELEMENT_MAPPINGS = CLIENT_SERVER_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS.cem(s, out df);
                if (df)
                {
                    s.__n25847212264bcb4a2fbc2383(26);
                    // Same shifted-by-one pattern as the ARGUMENT-REF closing test, with the
                    // window widened to 26 because the check after the 25-unit advance reads
                    // offset 25.
                    if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)) - 22236810927472722 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)) - 19421966671020114 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10)) - 19422104110039116 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14)) - 21673766485753934 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18)) - 20548016902504513 | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22)) - 4653134) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 24)) - 83)) != 0)
                    {
                        s.__ne0e72642323c3b9944a1ee93("RECORD-ELEMENT-MAPPINGS");
                    }
                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 25;
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 1;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
        }
        else
        {
            // With no children to read, only the trailing scanner call runs, and both child fields
            // stay null.
            s.__n5e747b5623309ecb8547ce49();
        }
        return obj;
    }
}

public partial class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF : ARRefBase
{
    protected CONSUMED_EVENT_GROUP__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    /// <summary>
    /// Written as an attribute on every output, even when its text is empty.
    /// </summary>
    public CONSUMED_EVENT_GROUP__SUBTYPES_ENUM DEST
    {
        get { return m_DEST; }
        set { m_DEST = value; }
    }

    /// <summary>
    /// Element text; it is written without surrounding line breaks and stays null when the parser
    /// reads no content.
    /// </summary>
    public string Value
    {
        get { return m_Value; }
        set { m_Value = value; }
    }

    /// <summary>
    /// Same wrapper pattern as above: the internal writer followed by a carriage return and line
    /// feed.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    {
         // Fixed terms plus eight per character of S, T, BASE, BLUEPRINT-VALUE and INDEX. With
         // sTag of length 15 and all five attributes null, this gives 5+15+8+20+5+5+8+19+9+68+12 =
         // 174.
         int tmp = 5 + (int) sTag.Length + 8 + 20 + 5 + (int) (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (int) (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (int) (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (int) (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (int) (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 68 + 12;
        sbXml.__n25847212264bcb4a2fbc2383((uint) tmp);
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        if (sType != @"CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF")
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(@" xsi:type=""CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF""");
        }
        // DEST is always emitted, but its text comes from indexing c.e.fh only when the enum's
        // integer value is below 1. Any higher value writes DEST with nothing between the quotes.
        sbXml.__n34ba19e9bfdbd1b774bd8080(@" DEST=""");
        if ((int) m_DEST < 1)
        {
            sbXml.__nb34cdb7d35bdf9c33b336216(c.e.fh[(int) m_DEST]);
        }
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        if (this.m_S != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(@" S=""");
            sbXml.__n3a49d911419a67196df561c9(this.m_S);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (this.m_T != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(@" T=""");
            sbXml.__n3a49d911419a67196df561c9(this.m_T);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (this.m_BASE != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(@" BASE=""");
            sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (this.m_BLUEPRINT_VALUE != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(@" BLUEPRINT-VALUE=""");
            sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (this.m_INDEX != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(@" INDEX=""");
            sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        // Unlike the other class, no line break follows the start tag, so the text value sits
        // directly between the tags.
        sbXml.__n34ba19e9bfdbd1b774bd8080('>');
        if (this.m_Value != null)
        {
            sbXml.__n3a49d911419a67196df561c9(this.m_Value);
        }
        sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    public static CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF FromXml(string sXml)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        // The scanner is given the element name EVENT-GROUP-REF, not the longer type name used for
        // xsi:type.
        using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "EVENT-GROUP-REF", false))
        {
            bool bScanEndTag;
            return ceo(s, out bScanEndTag);
        }
    }

    /// <summary>
    /// Reads attributes in any order until the start tag ends, requires DEST, and then reads the
    /// element text if the flag allows it.
    /// </summary>
    internal static unsafe CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF ceo(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF obj = new CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF();
        bool f_DEST = false;
        bool f_S = false;
        bool f_T = false;
        bool f_BASE = false;
        bool f_BLUEPRINT_VALUE = false;
        bool f_INDEX = false;

        for(;;) {
            s.__n5e747b5623309ecb8547ce49();
            // Sixteen matches the widest test, BLUEPRINT-VALUE, whose last long read starts at
            // offset 12 and spans offsets 12 to 15.
            s.__n25847212264bcb4a2fbc2383(16);
            s.__n24ab43d3dfc57203cd8291af = "DEST";
            // A cheap single-unit check at offset 1 comes before the full compare; a match
            // advances by 4+1 = 5.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 69 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 23644254530502724 | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) - 61) == 0)
            {
                s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 5;
                if (f_DEST)
                {
                    throw new XmlScanException(Error.RepetitionNotAllowed, "DEST", s.__nc56c8504fd170a4b9af90909);
                }
                // The attribute value is converted through the c.e.fh table, the same table the
                // writer indexes, and cast to the enum.
                obj.m_DEST = (CONSUMED_EVENT_GROUP__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6(c.e.fh);
                f_DEST = true;
                continue;
            }
            s.__n24ab43d3dfc57203cd8291af = "S";
            if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997779)
            {
                s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 2;
                if (f_S)
                {
                    throw new XmlScanException(Error.RepetitionNotAllowed, "S", s.__nc56c8504fd170a4b9af90909);
                }
                obj.m_S = s.__n895a7a184db74916e849a5ff();
                f_S = true;
                continue;
            }
            s.__n24ab43d3dfc57203cd8291af = "T";
            if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997780)
            {
                s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 2;
                if (f_T)
                {
                    throw new XmlScanException(Error.RepetitionNotAllowed, "T", s.__nc56c8504fd170a4b9af90909);
                }
                obj.m_T = s.__n895a7a184db74916e849a5ff();
                f_T = true;
                continue;
            }
            s.__n24ab43d3dfc57203cd8291af = "BASE";
            // The same shape as DEST: one unit checked first, then a long plus a ushort, then an
            // advance of 4+1 = 5.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 65 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422129879580738 | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) - 61) == 0)
            {
                s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 5;
                if (f_BASE)
                {
                    throw new XmlScanException(Error.RepetitionNotAllowed, "BASE", s.__nc56c8504fd170a4b9af90909);
                }
                obj.m_BASE = s.__n895a7a184db74916e849a5ff();
                f_BASE = true;
                continue;
            }
            s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
            // Fifteen name characters plus one gives the advance of 16.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 76 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422138470236226 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) - 21955361721417808 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8)) - 18296242856329300 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12)) - 17170269937664076) == 0)
            {
                s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 16;
                if (f_BLUEPRINT_VALUE)
                {
                    throw new XmlScanException(Error.RepetitionNotAllowed, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                }
                obj.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                f_BLUEPRINT_VALUE = true;
                continue;
            }
            s.__n24ab43d3dfc57203cd8291af = "INDEX";
            // Five name characters plus one gives the advance of 6.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 78 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422065455923273 | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) - 3997784) == 0)
            {
                s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 6;
                if (f_INDEX)
                {
                    throw new XmlScanException(Error.RepetitionNotAllowed, "INDEX", s.__nc56c8504fd170a4b9af90909);
                }
                obj.m_INDEX = s.__n895a7a184db74916e849a5ff();
                f_INDEX = true;
                continue;
            }
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 47 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 62))
            {
                break;
            }
            s.__n81a45d805e05f83160c284ff();
        }
        s.__n24ab43d3dfc57203cd8291af = null;
        // DEST is the only attribute checked as required; it is checked after the loop, so its
        // position among the attributes does not matter.
        if (!f_DEST)
        {
            throw new XmlScanException(Error.RequiredAttributeNotFound, @"CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF", s.__nc56c8504fd170a4b9af90909);
        }

        bScanEndTag = true;
        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
        {
            s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 1;
        }
        else
        {
            bScanEndTag = s.__nfe493f531edc16447b242354();
        }

        // When the flag is true, the element's text is read; otherwise Value stays null.
        if (bScanEndTag)
        {
            string sText = s.__n07a82d4871b7af9b64a27f37();
            // The value is built from two scanner reads joined in order, and the trailing scanner
            // call runs only after both.
            obj.m_Value = sText + s.__n2b556f842dd784d15915e97c();
            s.__n5e747b5623309ecb8547ce49();
        }
        else
        {
            s.__n5e747b5623309ecb8547ce49();
        }
        return obj;
    }
}
}
