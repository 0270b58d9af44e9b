/*
 * Parses the attribute list and text content of one reference element from a char-based scanner
 * into a new object. jzu loops over attributes: each pass skips spaces and tests the input at the
 * current position against each known attribute in turn, reading the value into the matching
 * field. The loop ends at '>' or '/>', and any text that matches no attribute is handed to z.Skip.
 * Each attribute may appear once and DEST must appear. Text content is read only when bScanEndTag
 * comes out true, and that flag is returned to the caller.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_QUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF_Helpers;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class QUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF : ARRefBase
    {
        internal static unsafe QUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF jzu(XmlStreamReader z, out bool bScanEndTag)
        {
            QUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF obj = new QUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF();
            // One flag per attribute, set on the first read, so a repeat throws
            // DuplicateAttribute; bHasDEST is also checked after the loop.
            bool bHasDEST = false;
            bool bHasS = false;
            bool bHasT = false;
            bool bHasBASE = false;
            bool bHasBLUEPRINT_VALUE = false;
            bool bHasINDEX = false;

            while (true)
            {
                // Scan past any spaces.
                z.SkipSpc();
                z.PushSkip(16);
                // m_sLastScanTrack holds the name of the attribute being tried at each step and is
                // cleared to null once the loop ends.
                z.m_sLastScanTrack = "DEST";
                // The single char at offset 1 is a cheap pre-test. The full test subtracts packed
                // constants from 64-bit reads of the input and ORs the differences with the '='
                // check, so the result is zero only when every piece matches.
                if (*((char*)z.m_pbSrc + (z.m_nPos + 1)) == 'E'
                    && ((*(long*)((char*)z.m_pbSrc + (z.m_nPos + 0)) - 23644254530502724L) | ((*(char*)((char*)z.m_pbSrc + (z.m_nPos + 4))) - '=')) == 0L
                    )
                {

                    // Moves past the matched text (5 chars) so the scanner sits at the value;
                    // ScanEnum maps the value through the label table to the enum.
                    z.m_nPos += 5;
                    if (bHasDEST) throw new XmlScanException(Error.DuplicateAttribute, "DEST", z.m_pDocument);
                    obj.m_DEST = (AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM)z.ScanEnum(StaticDictionary.AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM_Labels);
                    bHasDEST = true;
                }
                else
                {
                    z.m_sLastScanTrack = "S";
                    // Compares two chars at once as a single 32-bit read against a constant; a
                    // match advances 2 chars before ScanStr.
                    if (*(uint*)((char*)z.m_pbSrc + (z.m_nPos + 0)) == 0x003D0053)
                    {

                        z.m_nPos += 2;
                        // Example: a second occurrence of the same attribute reaches this branch
                        // with bHasS already true and throws instead of overwriting m_S.
                        if (bHasS) throw new XmlScanException(Error.DuplicateAttribute, "S", z.m_pDocument);
                        obj.m_S = z.ScanStr();
                        bHasS = true;
                    }
                    else
                    {
                        z.m_sLastScanTrack = "T";
                        if (*(uint*)((char*)z.m_pbSrc + (z.m_nPos + 0)) == 0x003D0054)
                        {

                            z.m_nPos += 2;
                            if (bHasT) throw new XmlScanException(Error.DuplicateAttribute, "T", z.m_pDocument);
                            obj.m_T = z.ScanStr();
                            bHasT = true;
                        }
                        else
                        {
                            z.m_sLastScanTrack = "BASE";
                            if (*((char*)z.m_pbSrc + (z.m_nPos + 1)) == 'A'
                                && ((*(long*)((char*)z.m_pbSrc + (z.m_nPos + 0)) - 19422129879580738L) | ((*(char*)((char*)z.m_pbSrc + (z.m_nPos + 4))) - '=')) == 0L
                                )
                            {

                                z.m_nPos += 5;
                                if (bHasBASE) throw new XmlScanException(Error.DuplicateAttribute, "BASE", z.m_pDocument);
                                obj.m_BASE = z.ScanStr();
                                bHasBASE = true;
                            }
                            else
                            {
                                z.m_sLastScanTrack = "BLUEPRINT-VALUE";
                                if (*((char*)z.m_pbSrc + (z.m_nPos + 1)) == 'L'
                                    && ((*(long*)((char*)z.m_pbSrc + (z.m_nPos + 0)) - 19422138470236226L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 4)) - 21955361721417808L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 8)) - 18296242856329300L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 12)) - 17170269937664076L)) == 0L
                                    )
                                {

                                    z.m_nPos += 16;
                                    if (bHasBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", z.m_pDocument);
                                    obj.m_BLUEPRINT_VALUE = z.ScanStr();
                                    bHasBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    z.m_sLastScanTrack = "INDEX";
                                    if (*((char*)z.m_pbSrc + (z.m_nPos + 1)) == 'N'
                                        && ((*(long*)((char*)z.m_pbSrc + (z.m_nPos + 0)) - 19422065455923273L) | (*(uint*)((char*)z.m_pbSrc + (z.m_nPos + 4)) - 0x003D0058)) == 0L
                                        )
                                    {

                                        z.m_nPos += 6;
                                        if (bHasINDEX) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", z.m_pDocument);
                                        obj.m_INDEX = z.ScanStr();
                                        bHasINDEX = true;
                                    }
                                    else
                                    {
                                        // No known attribute matched: '>' or '/>' ends the loop
                                        // with the position still on that character; anything else
                                        // goes to z.Skip and the loop tries again.
                                        if (*((char*)z.m_pbSrc + z.m_nPos) == '>'
                                            || (*((char*)z.m_pbSrc + z.m_nPos) == '/'
                                                && *((char*)z.m_pbSrc + (z.m_nPos + 1)) == '>'
                                            )
                                        ) break;
                                        z.Skip();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            z.m_sLastScanTrack = null;

            // Only DEST is mandatory, and the exception carries the element name rather than the
            // attribute name.
            if (!bHasDEST) throw new XmlScanException(Error.MissingAttribute, "QUEUED-RECEIVER-COM-SPECEXTERNAL-REPLACEMENT-REF", z.m_pDocument);
            bScanEndTag = true;
            // A plain '>' is consumed here and content follows. Otherwise
            // ScanLastTagUntilCloseChar moves up to the close character, and its result decides
            // whether content is read.
            if (*((char*)z.m_pbSrc + z.m_nPos) == '>')
            {
                z.m_nPos++;
            }
            else
            {
                bScanEndTag = z.ScanLastTagUntilCloseChar();
            }
            if (bScanEndTag)
            {
                string sValue = z.ScanValueStr();
                // The text value is joined with whatever GetPendingValueStr holds; jzu makes no
                // check of the closing tag.
                obj.m_Value = sValue + z.GetPendingValueStr();
                z.SkipSpc();
            }
            else
            {
                z.SkipSpc();
            }
            return obj;
        }
    }
}
