/*
 * Converts between an XML container element and a list of SHORT_NAME_FRAGMENT children. ToXml
 * writes an opening tag, has each non-null child write itself, then closes the tag.
 * FromXml(string) opens a native scanner over the text and hands it to the scanner-based FromXml,
 * which reads repeated child start tags by comparing raw buffer contents and calls
 * SHORT_NAME_FRAGMENT.FromXml for each. Parent and child share the scanner's offset, node level
 * and string table, so each must leave the offset just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FUNCTION_IDENTIFIERSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System.Xml;
    using ValreRex.Xml.Helper;


    public class DIAGNOSTIC_FUNCTION_IDENTIFIERSHORT_NAME_FRAGMENTS 
    {

        /// <summary>
        /// Stays null until the first child is parsed, so a null list and an element with no
        /// children read back the same way.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            DIAGNOSTIC_FUNCTION_IDENTIFIERSHORT_NAME_FRAGMENTS_ToXml(sbXml, sTag);
            // Only this public entry adds the trailing CRLF; the internal writer leaves the line
            // ending to its caller.
            sbXml.Append('\r', '\n');
        }

        internal void DIAGNOSTIC_FUNCTION_IDENTIFIERSHORT_NAME_FRAGMENTS_ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves writer space ahead of the appends; for example, a 20-character tag reserves
            // 44 characters.
            uint sizeneeded = (uint)(24 + (uint)sTag.Length);
            sbXml.PrepareLength(sizeneeded);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT _SHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT) 
                {
                    if( _SHORT_NAME_FRAGMENT != null )
                    {
                        // Null entries are skipped, so they do not survive a write and read back.
                        _SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.Append('<', '/');
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        public static DIAGNOSTIC_FUNCTION_IDENTIFIERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            unsafe {
                // The scanner is disposed when parsing returns or throws.
                using ( global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                {
                    bool bScanEndTag;
                    return FromXml(scanner, out bScanEndTag);
                }
            }
        }

        unsafe internal static DIAGNOSTIC_FUNCTION_IDENTIFIERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            DIAGNOSTIC_FUNCTION_IDENTIFIERSHORT_NAME_FRAGMENTS new1 = new DIAGNOSTIC_FUNCTION_IDENTIFIERSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // The buffer holds 2-byte characters, so the offset is shifted left by one to get a
            // byte position.
            if (* (ushort *) (scanner.m_pBuf+ (((scanner.m_nCurrentOffset ))<<1)) == XmlStreamReader.c_EndTag_GreaterThan)
            {
                scanner.m_nCurrentOffset++;
            }
            else
            {
                // When the scanner reports false, no children are read and an empty object is
                // returned.
                bScanEndTag = scanner.IsMatchingEndTag();
            }

            if( bScanEndTag )
            {
                // Raises the node level and records the expected child tag name for that level; it
                // is lowered again after the loop.
                uint nThisTagLevel = ++scanner.m_nSearchNodeLevel;
                scanner.m_StringTable[nThisTagLevel] = "SHORT-NAME-FRAGMENT";

                while( true )
                {
                    scanner.SkipSpaces();
                    // Makes sure 21 characters are readable before the 20-character comparison
                    // below.
                    scanner.PrepareLength(21);
                    // The chunks are XORed with constants and ORed together, so the sum is zero
                    // only when every chunk matches; any other content, or CanDeeper refusing,
                    // ends the loop with the offset left at that content.
                    if (!(
                        * (ushort *)(scanner.m_pBuf + ((scanner.m_nCurrentOffset ))*2) == 60 &&
                        (
                            * (long *)(scanner.m_pBuf + ((scanner.m_nCurrentOffset + 1)) *2) ^ 23081287397408851L |
                            * (long *)(scanner.m_pBuf + ((scanner.m_nCurrentOffset + 5)) *2) ^ 18296208496590932L |
                            * (long *)(scanner.m_pBuf + ((scanner.m_nCurrentOffset + 9)) *2) ^ 19703441647796301L |
                            * (long *)(scanner.m_pBuf + ((scanner.m_nCurrentOffset + 13)) *2) ^ 21673878153658450L |
                            (long)(* (uint *)(scanner.m_pBuf + ((scanner.m_nCurrentOffset + 17)) *2) ^ 5111877) |
                            (long)(* (ushort *)(scanner.m_pBuf + ((scanner.m_nCurrentOffset + 19)) *2) ^ 84)
                        )== 0  && 
                        scanner.CanDeeper( 20 ))
                    ) {
                        break;
                    }
                    // Skips the matched start-tag text, so the child parser starts right after the
                    // name.
                    scanner.m_nCurrentOffset += 20;
                    if( new1.m_SHORT_NAME_FRAGMENT == null )
                    {
                        new1.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    bool child_bScanEndTag;
                    new1.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml( scanner, out child_bScanEndTag));
                    // True means the child element was not self-closed, so its end tag must be
                    // consumed here.
                    if( child_bScanEndTag )
                    {
                        // The end-tag check reads 21 characters from the current offset.
                        scanner.PrepareLength(22);
                        if (
                            ( 
                                * (uint *)(scanner.m_pBuf + ((scanner.m_nCurrentOffset)) *2) ^ 3080252 | 
                                * (long *)(scanner.m_pBuf + ((scanner.m_nCurrentOffset +2)) *2) ^ 23081287397408851L |
                                * (long *)(scanner.m_pBuf + ((scanner.m_nCurrentOffset + 6)) *2) ^ 18296208496590932L |
                                * (long *)(scanner.m_pBuf + ((scanner.m_nCurrentOffset + 10)) *2) ^ 19703441647796301L |
                                * (long *)(scanner.m_pBuf + ((scanner.m_nCurrentOffset + 14)) *2) ^ 21673878153658450L |
                                (long)(* (uint *)(scanner.m_pBuf + ((scanner.m_nCurrentOffset + 18)) *2) ^ 5111877) |
                                (long)(* (ushort *)(scanner.m_pBuf + ((scanner.m_nCurrentOffset + 20)) *2) ^ 84)
                            ) != 0  )
                        {
                            scanner.Raise_End_Tag_Mismatch_Exception("SHORT-NAME-FRAGMENT");
                        }
                        // Steps past the end-tag name and then requires the terminating character.
                        scanner.m_nCurrentOffset += 21;
                        if (* (ushort *) (scanner.m_pBuf+ (((scanner.m_nCurrentOffset ))<<1)) == XmlStreamReader.c_EndTag_GreaterThan)
                        {
                            scanner.m_nCurrentOffset++;
                        }
                        else
                        {
                            scanner.Raise_Invalid_End_Char_Exception();
                        }
                    }
                }

                if( new1.m_SHORT_NAME_FRAGMENT != null )
                {
                    // Shrinks capacity to the parsed count.
                    new1.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                scanner.m_nSearchNodeLevel--;
                scanner.SkipSpaces();
            }
            else
            {
                // In this case no children were read and the node level is left unchanged.
                scanner.SkipSpaces();
            }

            return new1;
        }
    }

}
