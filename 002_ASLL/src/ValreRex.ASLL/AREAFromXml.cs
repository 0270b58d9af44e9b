/*
 * Parses the attributes of an AREA start tag from an XML string into a new AREA object. FromXml
 * wraps the string in a scanner and passes it to FromXml_AREA, which loops: skip whitespace, test
 * the characters at the scanner's cursor against each known attribute name followed by '=', and on
 * a match advance the cursor and read the value into the matching field. A per-name flag lets each
 * attribute appear only once. The loop stops at '>' or '/>'. Any other text goes to the scanner's
 * unknown-attribute handling. The out flag is true after '>' and otherwise comes from ScanXmlTag.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AREAFromXml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

public partial class AREA
{
    /// <summary>
    /// Public entry point: runs the runtime guard, then parses with a scanner that exists only for
    /// this call. The end-tag flag from FromXml_AREA is discarded, so callers receive only the
    /// object.
    /// </summary>
    public static AREA FromXml(string sXml)
    {
        RuntimeGuard.Check();

        // The using declaration disposes the scanner when the method returns, which is after
        // FromXml_AREA has finished reading from it.
        using var s = new XmlStreamScanner(sXml, "AREA", false);
        return FromXml_AREA(s, out bool bScanEndTag);
    }

    /// <summary>
    /// Reads attributes from the scanner's current position until '&gt;' or '/&gt;'. It leaves the
    /// cursor past the tag and past any whitespace after it. Attributes that do not appear leave
    /// their fields as the new object has them, and the enum Specified flags stay false.
    /// bScanEndTag is true when the tag closed with '&gt;' and otherwise takes ScanXmlTag's result.
    /// </summary>
    internal unsafe static AREA FromXml_AREA(XmlStreamScanner s, out bool bScanEndTag)
    {
        var a = new AREA();
        // There is one seen-flag per attribute. Each branch throws DUPLICATEELEMENT if its flag is
        // already set, so HREF="a" HREF="b" fails on the second HREF instead of overwriting the
        // first value.
        bool bS = false;
        bool bT = false;
        bool bACCESSKEY = false;
        bool bALT = false;
        bool bCLASS = false;
        bool bCOORDS = false;
        bool bHREF = false;
        bool bNOHREF = false;
        bool bONBLUR = false;
        bool bONCLICK = false;
        bool bONDBLCLICK = false;
        bool bONFOCUS = false;
        bool bONKEYDOWN = false;
        bool bONKEYPRESS = false;
        bool bONKEYUP = false;
        bool bONMOUSEDOWN = false;
        bool bONMOUSEMOVE = false;
        bool bONMOUSEOUT = false;
        bool bONMOUSEOVER = false;
        bool bONMOUSEUP = false;
        bool bSHAPE = false;
        bool bSTYLE = false;
        bool bTABINDEX = false;
        bool bTITLE = false;
        while (true)
        {
            // Whitespace between attributes is skipped at the top of each pass, so the name tests
            // below compare from the first non-whitespace character.
            s.SkipWS();

            // Scan S
            s.EnsureRemainingCapacity(12);
            // The scanner's current-name field is overwritten before every test. When nothing
            // matches, it still holds "TITLE" when ScanUnknownAttribute runs, and it is cleared
            // after the loop.
            s.m_sCurrAttribName = "S";
            // The capacity call just above asks for 12 characters. That matches the farthest read
            // in this loop, a long at character offset 8 covering offsets 8 to 11. Each test reads
            // the characters at the cursor as a uint (two UTF-16 chars) or a long (four), so one
            // integer compare checks several characters at once. Here the name and its '=' fit in
            // a single uint.
            if (*(uint*)(s.m_pCharsCurrent + s.m_nIndex) == 3997779u) // 'S' '='
            {
                // The advance covers the one-letter name and the '=', leaving the cursor just past
                // '=' for ScanAttribNameValue.
                s.m_nIndex += 2; // 'S'
                if (bS) { throw new XmlScanException(Error.DUPLICATEELEMENT, "S", s.m_sXml); }
                a.m_S = s.ScanAttribNameValue();
                bS = true;
                continue;
            }

            // Scan T
            s.m_sCurrAttribName = "T";
            // T is tested with the same two-character compare as S. Because '=' is part of the
            // compare, names such as TITLE or TABINDEX, whose second character is not '=', cannot
            // match here.
            if (*(uint*)(s.m_pCharsCurrent + s.m_nIndex) == 3997780u) // 'T' '='
            {
                s.m_nIndex += 2; // 'T'
                if (bT) { throw new XmlScanException(Error.DUPLICATEELEMENT, "T", s.m_sXml); }
                a.m_T = s.ScanAttribNameValue();
                bT = true;
                continue;
            }

            // Scan ACCESSKEY
            s.m_sCurrAttribName = "ACCESSKEY";
            // Longer names first check the character at offset 2 alone as a quick filter. The code
            // then subtracts the expected constant from each packed chunk and ORs the differences;
            // the result is zero only when every chunk matches. Here two longs cover offsets 0–7
            // and a uint covers offsets 8–9: ten characters, the nine-letter name plus '='.
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x43' // 'A' 'C' 'C' 'E' 'S' 'S' 'K' 'E' 'Y'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 19422061160235073L
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 4) - 19422095521022035L
                    | *(uint*)(s.m_pCharsCurrent + s.m_nIndex + 8) - 3997785u // 'Y' '='
                    ) == 0)
            {
                // Ten equals nine name characters plus the '=', the same span compared above.
                s.m_nIndex += 10; // 'ACCESSKEY'
                if (bACCESSKEY) { throw new XmlScanException(Error.DUPLICATEELEMENT, "ACCESSKEY", s.m_sXml); }
                a.m_ACCESSKEY = s.ScanAttribNameValue();
                bACCESSKEY = true;
                continue;
            }

            // Scan ALT
            s.m_sCurrAttribName = "ALT";
            // A single long covers offsets 0–3, which holds the three letters and the '=', so no
            // further chunk is needed.
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x54' // 'A' 'L' 'T'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 17170334361583681L
                    ) == 0)
            {
                s.m_nIndex += 4; // 'ALT'
                if (bALT) { throw new XmlScanException(Error.DUPLICATEELEMENT, "ALT", s.m_sXml); }
                a.m_ALT = s.ScanAttribNameValue();
                bALT = true;
                continue;
            }

            // Scan CLASS
            s.m_sCurrAttribName = "CLASS";
            // A long for offsets 0–3 and a uint for offsets 4–5 cover the five letters plus '=';
            // the advance of 6 matches.
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x41' // 'C' 'L' 'A' 'S' 'S'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 23362702244839491L
                    | *(uint*)(s.m_pCharsCurrent + s.m_nIndex + 4) - 3997779u // 'S' '='
                    ) == 0)
            {
                s.m_nIndex += 6; // 'CLASS'
                if (bCLASS) { throw new XmlScanException(Error.DUPLICATEELEMENT, "CLASS", s.m_sXml); }
                a.m_CLASS = s.ScanAttribNameValue();
                bCLASS = true;
                continue;
            }

            // Scan COORDS
            s.m_sCurrAttribName = "COORDS";
            // With seven characters, the '=' lands on offset 6 after a long and a uint, so it is
            // compared as a lone char.
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x4f' // 'C' 'O' 'O' 'R' 'D' 'S'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 23081287397867587L
                    | *(uint*)(s.m_pCharsCurrent + s.m_nIndex + 4) - 5439556u // 'D' 'S'
                    | *(char*)(s.m_pCharsCurrent + s.m_nIndex + 6) - '\x3d' // '='
                    ) == 0)
            {
                s.m_nIndex += 7; // 'COORDS'
                if (bCOORDS) { throw new XmlScanException(Error.DUPLICATEELEMENT, "COORDS", s.m_sXml); }
                a.m_COORDS = s.ScanAttribNameValue();
                bCOORDS = true;
                continue;
            }

            // Scan HREF
            s.m_sCurrAttribName = "HREF";
            // A long covers the four letters and a char at offset 4 covers the '=', five
            // characters in all.
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x45' // 'H' 'R' 'E' 'F'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 19703544727863368L
                    | *(char*)(s.m_pCharsCurrent + s.m_nIndex + 4) - '\x3d' // '='
                    ) == 0)
            {
                s.m_nIndex += 5; // 'HREF'
                if (bHREF) { throw new XmlScanException(Error.DUPLICATEELEMENT, "HREF", s.m_sXml); }
                a.m_HREF = s.ScanAttribNameValue();
                bHREF = true;
                continue;
            }

            // Scan NOHREF
            s.m_sCurrAttribName = "NOHREF";
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x48' // 'N' 'O' 'H' 'R' 'E' 'F'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 23081257333096526L
                    | *(uint*)(s.m_pCharsCurrent + s.m_nIndex + 4) - 4587589u // 'E' 'F'
                    | *(char*)(s.m_pCharsCurrent + s.m_nIndex + 6) - '\x3d' // '='
                    ) == 0)
            {
                s.m_nIndex += 7; // 'NOHREF'
                if (bNOHREF) { throw new XmlScanException(Error.DUPLICATEELEMENT, "NOHREF", s.m_sXml); }
                // NOHREF is an enumerated attribute. ScanEnumAttribNameValue receives the string
                // table of its values, and its integer result is cast to the enum. The Specified
                // flag is set because an enum field has no null to mark absence, and ToXml_AREA
                // writes NOHREF only when this flag is true.
                a.m_NOHREF = (AREA_ENUM_NOHREF__SIMPLE)s.ScanEnumAttribNameValue(EnumStrings.s_aAREA_ENUM_NOHREF__SIMPLE);
                a.m_NOHREFSpecified = true;
                bNOHREF = true;
                continue;
            }

            // Scan ONBLUR
            s.m_sCurrAttribName = "ONBLUR";
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x42' // 'O' 'N' 'B' 'L' 'U' 'R'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 21392381702963279L
                    | *(uint*)(s.m_pCharsCurrent + s.m_nIndex + 4) - 5374037u // 'U' 'R'
                    | *(char*)(s.m_pCharsCurrent + s.m_nIndex + 6) - '\x3d' // '='
                    ) == 0)
            {
                s.m_nIndex += 7; // 'ONBLUR'
                if (bONBLUR) { throw new XmlScanException(Error.DUPLICATEELEMENT, "ONBLUR", s.m_sXml); }
                a.m_ONBLUR = s.ScanAttribNameValue();
                bONBLUR = true;
                continue;
            }

            // Scan ONCLICK
            s.m_sCurrAttribName = "ONCLICK";
            // Two longs cover offsets 0–7, the seven letters plus '=', so no trailing chunk is
            // needed.
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x43' // 'O' 'N' 'C' 'L' 'I' 'C' 'K'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 21392385997930575L
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 4) - 17170295706288201L
                    ) == 0)
            {
                s.m_nIndex += 8; // 'ONCLICK'
                if (bONCLICK) { throw new XmlScanException(Error.DUPLICATEELEMENT, "ONCLICK", s.m_sXml); }
                a.m_ONCLICK = s.ScanAttribNameValue();
                bONCLICK = true;
                continue;
            }

            // Scan ONDBLCLICK
            s.m_sCurrAttribName = "ONDBLCLICK";
            // Eleven characters: two longs for offsets 0–7, a uint for 8–9 and a char for the '='
            // at offset 10.
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x44' // 'O' 'N' 'D' 'B' 'L' 'C' 'L' 'I' 'C' 'K'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 18577640525791311L
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 4) - 20547999721783372L
                    | *(uint*)(s.m_pCharsCurrent + s.m_nIndex + 8) - 4915267u // 'C' 'K'
                    | *(char*)(s.m_pCharsCurrent + s.m_nIndex + 10) - '\x3d' // '='
                    ) == 0)
            {
                s.m_nIndex += 11; // 'ONDBLCLICK'
                if (bONDBLCLICK) { throw new XmlScanException(Error.DUPLICATEELEMENT, "ONDBLCLICK", s.m_sXml); }
                a.m_ONDBLCLICK = s.ScanAttribNameValue();
                bONDBLCLICK = true;
                continue;
            }

            // Scan ONFOCUS
            s.m_sCurrAttribName = "ONFOCUS";
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x46' // 'O' 'N' 'F' 'O' 'C' 'U' 'S'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 22236823812964431L
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 4) - 17170330067206211L
                    ) == 0)
            {
                s.m_nIndex += 8; // 'ONFOCUS'
                if (bONFOCUS) { throw new XmlScanException(Error.DUPLICATEELEMENT, "ONFOCUS", s.m_sXml); }
                a.m_ONFOCUS = s.ScanAttribNameValue();
                bONFOCUS = true;
                continue;
            }

            // Scan ONKEYDOWN
            s.m_sCurrAttribName = "ONKEYDOWN";
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x4b' // 'O' 'N' 'K' 'E' 'Y' 'D' 'O' 'W' 'N'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 19422095520694351L
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 4) - 24488662280699993L
                    | *(uint*)(s.m_pCharsCurrent + s.m_nIndex + 8) - 3997774u // 'N' '='
                    ) == 0)
            {
                s.m_nIndex += 10; // 'ONKEYDOWN'
                if (bONKEYDOWN) { throw new XmlScanException(Error.DUPLICATEELEMENT, "ONKEYDOWN", s.m_sXml); }
                a.m_ONKEYDOWN = s.ScanAttribNameValue();
                bONKEYDOWN = true;
                continue;
            }

            // Scan ONKEYPRESS
            s.m_sCurrAttribName = "ONKEYPRESS";
            // ONKEYDOWN, ONKEYPRESS and ONKEYUP share the same filter character and the same first
            // long. Only the later chunks tell them apart, so every chunk is compared.
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x4b' // 'O' 'N' 'K' 'E' 'Y' 'P' 'R' 'E' 'S' 'S'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 19422095520694351L
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 4) - 19422125585596505L
                    | *(uint*)(s.m_pCharsCurrent + s.m_nIndex + 8) - 5439571u // 'S' 'S'
                    | *(char*)(s.m_pCharsCurrent + s.m_nIndex + 10) - '\x3d' // '='
                    ) == 0)
            {
                s.m_nIndex += 11; // 'ONKEYPRESS'
                if (bONKEYPRESS) { throw new XmlScanException(Error.DUPLICATEELEMENT, "ONKEYPRESS", s.m_sXml); }
                a.m_ONKEYPRESS = s.ScanAttribNameValue();
                bONKEYPRESS = true;
                continue;
            }

            // Scan ONKEYUP
            s.m_sCurrAttribName = "ONKEYUP";
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x4b' // 'O' 'N' 'K' 'E' 'Y' 'U' 'P'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 19422095520694351L
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 4) - 17170317182304345L
                    ) == 0)
            {
                s.m_nIndex += 8; // 'ONKEYUP'
                if (bONKEYUP) { throw new XmlScanException(Error.DUPLICATEELEMENT, "ONKEYUP", s.m_sXml); }
                a.m_ONKEYUP = s.ScanAttribNameValue();
                bONKEYUP = true;
                continue;
            }

            // Scan ONMOUSEDOWN
            s.m_sCurrAttribName = "ONMOUSEDOWN";
            // Three longs reach offset 11, the widest read in the loop, and this is why 12
            // characters of capacity are requested before the tests.
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x4d' // 'O' 'N' 'M' 'O' 'U' 'S' 'E' 'D' 'O' 'W' 'N'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 22236853877735503L
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 4) - 19140594774507605L
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 8) - 17170308592500815L
                    ) == 0)
            {
                s.m_nIndex += 12; // 'ONMOUSEDOWN'
                if (bONMOUSEDOWN) { throw new XmlScanException(Error.DUPLICATEELEMENT, "ONMOUSEDOWN", s.m_sXml); }
                a.m_ONMOUSEDOWN = s.ScanAttribNameValue();
                bONMOUSEDOWN = true;
                continue;
            }

            // Scan ONMOUSEMOVE
            s.m_sCurrAttribName = "ONMOUSEMOVE";
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x4d' // 'O' 'N' 'M' 'O' 'U' 'S' 'E' 'M' 'O' 'V' 'E'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 22236853877735503L
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 4) - 21673869564903509L
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 8) - 17170269937729615L
                    ) == 0)
            {
                s.m_nIndex += 12; // 'ONMOUSEMOVE'
                if (bONMOUSEMOVE) { throw new XmlScanException(Error.DUPLICATEELEMENT, "ONMOUSEMOVE", s.m_sXml); }
                a.m_ONMOUSEMOVE = s.ScanAttribNameValue();
                bONMOUSEMOVE = true;
                continue;
            }

            // Scan ONMOUSEOUT
            s.m_sCurrAttribName = "ONMOUSEOUT";
            // ONMOUSEOUT and ONMOUSEOVER share their first two longs. Only the third span
            // separates them: a uint plus a char here, a long in the next test.
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x4d' // 'O' 'N' 'M' 'O' 'U' 'S' 'E' 'O' 'U' 'T'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 22236853877735503L
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 4) - 22236819518324821L
                    | *(uint*)(s.m_pCharsCurrent + s.m_nIndex + 8) - 5505109u // 'U' 'T'
                    | *(char*)(s.m_pCharsCurrent + s.m_nIndex + 10) - '\x3d' // '='
                    ) == 0)
            {
                s.m_nIndex += 11; // 'ONMOUSEOUT'
                if (bONMOUSEOUT) { throw new XmlScanException(Error.DUPLICATEELEMENT, "ONMOUSEOUT", s.m_sXml); }
                a.m_ONMOUSEOUT = s.ScanAttribNameValue();
                bONMOUSEOUT = true;
                continue;
            }

            // Scan ONMOUSEOVER
            s.m_sCurrAttribName = "ONMOUSEOVER";
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x4d' // 'O' 'N' 'M' 'O' 'U' 'S' 'E' 'O' 'V' 'E' 'R'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 22236853877735503L
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 4) - 22236819518324821L
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 8) - 17170325771190358L
                    ) == 0)
            {
                s.m_nIndex += 12; // 'ONMOUSEOVER'
                if (bONMOUSEOVER) { throw new XmlScanException(Error.DUPLICATEELEMENT, "ONMOUSEOVER", s.m_sXml); }
                a.m_ONMOUSEOVER = s.ScanAttribNameValue();
                bONMOUSEOVER = true;
                continue;
            }

            // Scan ONMOUSEUP
            s.m_sCurrAttribName = "ONMOUSEUP";
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x4d' // 'O' 'N' 'M' 'O' 'U' 'S' 'E' 'U' 'P'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 22236853877735503L
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 4) - 23925669378588757L
                    | *(uint*)(s.m_pCharsCurrent + s.m_nIndex + 8) - 3997776u // 'P' '='
                    ) == 0)
            {
                s.m_nIndex += 10; // 'ONMOUSEUP'
                if (bONMOUSEUP) { throw new XmlScanException(Error.DUPLICATEELEMENT, "ONMOUSEUP", s.m_sXml); }
                a.m_ONMOUSEUP = s.ScanAttribNameValue();
                bONMOUSEUP = true;
                continue;
            }

            // Scan SHAPE
            s.m_sCurrAttribName = "SHAPE";
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x41' // 'S' 'H' 'A' 'P' 'E'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 22518277314445395L
                    | *(uint*)(s.m_pCharsCurrent + s.m_nIndex + 4) - 3997765u // 'E' '='
                    ) == 0)
            {
                s.m_nIndex += 6; // 'SHAPE'
                if (bSHAPE) { throw new XmlScanException(Error.DUPLICATEELEMENT, "SHAPE", s.m_sXml); }
                // This is handled like NOHREF. The enum comes from the SHAPE string table, and
                // SHAPESpecified marks it present for writing.
                a.m_SHAPE = (AREA_ENUM_SHAPE__SIMPLE)s.ScanEnumAttribNameValue(EnumStrings.s_aAREA_ENUM_SHAPE__SIMPLE);
                a.m_SHAPESpecified = true;
                bSHAPE = true;
                continue;
            }

            // Scan STYLE
            s.m_sCurrAttribName = "STYLE";
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x59' // 'S' 'T' 'Y' 'L' 'E'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 21392480487604307L
                    | *(uint*)(s.m_pCharsCurrent + s.m_nIndex + 4) - 3997765u // 'E' '='
                    ) == 0)
            {
                s.m_nIndex += 6; // 'STYLE'
                if (bSTYLE) { throw new XmlScanException(Error.DUPLICATEELEMENT, "STYLE", s.m_sXml); }
                a.m_STYLE = s.ScanAttribNameValue();
                bSTYLE = true;
                continue;
            }

            // Scan TABINDEX
            s.m_sCurrAttribName = "TABINDEX";
            // Nine characters: two longs for the eight letters and a char for the '=' at offset 8.
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x42' // 'T' 'A' 'B' 'I' 'N' 'D' 'E' 'X'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 20547956771979348L
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 4) - 24770094307737678L
                    | *(char*)(s.m_pCharsCurrent + s.m_nIndex + 8) - '\x3d' // '='
                    ) == 0)
            {
                s.m_nIndex += 9; // 'TABINDEX'
                if (bTABINDEX) { throw new XmlScanException(Error.DUPLICATEELEMENT, "TABINDEX", s.m_sXml); }
                a.m_TABINDEX = s.ScanAttribNameValue();
                bTABINDEX = true;
                continue;
            }

            // Scan TITLE
            s.m_sCurrAttribName = "TITLE";
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 2) == '\x54' // 'T' 'I' 'T' 'L' 'E'
                && (0
                    | *(long*)(s.m_pCharsCurrent + s.m_nIndex + 0) - 21392459012046932L
                    | *(uint*)(s.m_pCharsCurrent + s.m_nIndex + 4) - 3997765u // 'E' '='
                    ) == 0)
            {
                s.m_nIndex += 6; // 'TITLE'
                if (bTITLE) { throw new XmlScanException(Error.DUPLICATEELEMENT, "TITLE", s.m_sXml); }
                a.m_TITLE = s.ScanAttribNameValue();
                bTITLE = true;
                continue;
            }
            // This is reached only when no known name matched. && binds tighter than ||, so the
            // test means '>' or the pair '/>'. A lone '/' not followed by '>' falls through to
            // ScanUnknownAttribute.
            if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 0) == '>'
                || *(char*)(s.m_pCharsCurrent + s.m_nIndex + 0) == '/'
                && *(char*)(s.m_pCharsCurrent + s.m_nIndex + 1) == '>') { break; }

            // Any other text goes to the scanner's unknown-attribute handling, and the next pass
            // starts from wherever that leaves the cursor.
            s.ScanUnknownAttribute();
        }
        s.m_sCurrAttribName = null;

        // The flag defaults to true. A plain '>' is consumed here and keeps that value. The '/>'
        // case is left to ScanXmlTag, whose return value replaces the flag.
        bScanEndTag = true;
        if (*(char*)(s.m_pCharsCurrent + s.m_nIndex + 0) == '>') { s.m_nIndex++; }
        else { bScanEndTag = s.ScanXmlTag(); }

        // Trailing whitespace is skipped before returning, so the caller resumes at the next
        // non-whitespace character.
        s.SkipWS();
        return a;
    }
}
