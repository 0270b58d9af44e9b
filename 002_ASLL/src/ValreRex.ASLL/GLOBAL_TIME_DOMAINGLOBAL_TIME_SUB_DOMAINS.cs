/*
 * Writes and reads an XML container element whose only content is a list of
 * GLOBAL-TIME-DOMAIN-REF-CONDITIONAL children. ToXml calls hdl to emit the open tag, each non-null
 * list item through the item's own ToXml, and the close tag, then adds a CR LF. FromXml wraps the
 * string in a scanner and passes it to hdm. hdm reads characters at the scanner's current offset,
 * loops over consecutive matching children and hands each one to hdz. The list stays null when
 * nothing is set or parsed, so readers of the property must allow for null.
 */
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINGLOBAL_TIME_SUB_DOMAINS;
using System;
using Ascii = System.UInt64;
using Unicode = System.Char;



using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class GLOBAL_TIME_DOMAINGLOBAL_TIME_SUB_DOMAINS 
    {
        /// <summary>
        /// Stays null until the setter assigns a list or hdm reads its first child; while null, hdl
        /// writes an empty element.
        /// </summary>
        protected System.Collections.Generic.List<GLOBAL_TIME_DOMAIN_REF_CONDITIONAL> m_GLOBAL_TIME_DOMAIN_REF_CONDITIONAL = null;

        public System.Collections.Generic.List<GLOBAL_TIME_DOMAIN_REF_CONDITIONAL> GLOBAL_TIME_DOMAIN_REF_CONDITIONAL
        {
            get { return m_GLOBAL_TIME_DOMAIN_REF_CONDITIONAL; }
            set { m_GLOBAL_TIME_DOMAIN_REF_CONDITIONAL = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            hdl(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void hdl(XmlStreamWriter sbXml, string sTag)
        {
            // length: start tag + CR LF + end tag + CR LF + null
            int nBufferLen;
            // For a tag of 23 characters this requests 28; child output is not counted in this
            // estimate.
            nBufferLen = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)(nBufferLen)); // ensure the buffer has sufficient size, according to the first estimation

            // write open tag
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            // write element contents

            if (m_GLOBAL_TIME_DOMAIN_REF_CONDITIONAL != null)
            {
                // write element list
                foreach(GLOBAL_TIME_DOMAIN_REF_CONDITIONAL element_m_GLOBAL_TIME_DOMAIN_REF_CONDITIONAL in m_GLOBAL_TIME_DOMAIN_REF_CONDITIONAL)
                {
                    // Null entries are skipped, so the written child count can be lower than the
                    // list count.
                    if (element_m_GLOBAL_TIME_DOMAIN_REF_CONDITIONAL != null)
                    {
                        element_m_GLOBAL_TIME_DOMAIN_REF_CONDITIONAL.ToXml(sbXml, "GLOBAL-TIME-DOMAIN-REF-CONDITIONAL", "GLOBAL-TIME-DOMAIN-REF-CONDITIONAL");
                    }
                }
            }

            // write close tag
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static GLOBAL_TIME_DOMAINGLOBAL_TIME_SUB_DOMAINS FromXml(string sXml)
        {
            // The using block disposes the scanner even when parsing throws; the out flag from hdm
            // is not needed here and is dropped.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "GLOBAL-TIME-SUB-DOMAINS", false))
            {
                bool bScanEndTag;
                return hdm(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner's offset to sit just after the open tag name, at '&gt;' or at
        /// attributes; the out flag is false when the attribute scan reports that no inner elements
        /// follow.
        /// </summary>
        internal static unsafe GLOBAL_TIME_DOMAINGLOBAL_TIME_SUB_DOMAINS hdm(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            GLOBAL_TIME_DOMAINGLOBAL_TIME_SUB_DOMAINS container = new GLOBAL_TIME_DOMAINGLOBAL_TIME_SUB_DOMAINS();
            ushort* p;

            bScanEndTag = true;

            // p is the buffer base plus the offset counted in 16-bit characters, so p[i] is the
            // i-th character from the cursor.
            p = (ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
            if (*p == '>') // typical case: no attributes present
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;   // skip '>'
            }
            else // attributes are present -> scan attributes 
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }

            if (bScanEndTag) // interpretation of close tag must be done -> scan for inner elements in any case
            {
                // Raises the depth index and stores the expected child name in that slot; the
                // decrement after the loop restores it, so the two must stay paired.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "GLOBAL-TIME-DOMAIN-REF-CONDITIONAL";

                while (true) // do as long as the next element can be found
                {
                    s.__n5e747b5623309ecb8547ce49();  // skip white spaces

                    // The reads in the test below reach p[34], which lies inside the 36 characters
                    // requested here.
                    s.__n25847212264bcb4a2fbc2383(36);

                    p = (ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                    // The first two characters are tested alone, then fixed constants are
                    // subtracted from 8-byte chunks at character offsets 1 to 29 and a 4-byte
                    // chunk at 33. The OR of all differences is zero only when every chunk
                    // matches, so a single branch covers the whole comparison. The scanner call
                    // with 35 runs only after a match, and any mismatch ends the loop, so children
                    // must follow one another with nothing but whitespace between them.
                    if (p[0] != '<' || p[1] != 'G'
                        || ((*(long*)(p + 1) - 18577687770300487L)
                          | (*(long*)(p + 5) - 23644091322204225L)
                          | (*(long*)(p + 9) - 12666670309769289L)
                          | (*(long*)(p + 13) - 18296204203851844L)
                          | (*(long*)(p + 17) - 23081141368913993L)
                          | (*(long*)(p + 21) - 18859016717729861L)
                          | (*(long*)(p + 25) - 20547965362765903L)
                          | (*(long*)(p + 29) - 21955387490631764L)
                          | (long)(*(uint*)(p + 33) - 4980801u)) != 0L
                        || !s.__nc8d19c0233e2ff22d8e08c18(35u))
                    {
                        // The offset is left on the text that failed to match, for the caller to
                        // handle.
                        break; // central element-detection loop terminates here
                    }

                    // 35 is '<' plus the 34 characters of the child name.
                    s.__nfbf985a0b409cfd823ca7453 += 35;   // skip separator and tag start

                    // Created lazily, so an element with no children leaves the list null.
                    if (container.m_GLOBAL_TIME_DOMAIN_REF_CONDITIONAL == null)
                    {
                        container.m_GLOBAL_TIME_DOMAIN_REF_CONDITIONAL = new System.Collections.Generic.List<ValreRex.ASLL.GLOBAL_TIME_DOMAIN_REF_CONDITIONAL>();
                    }
                    bool c;

                    // hdz reads the child; c true means the child's close tag still has to be
                    // consumed here.
                    container.m_GLOBAL_TIME_DOMAIN_REF_CONDITIONAL.Add(ValreRex.ASLL.GLOBAL_TIME_DOMAIN_REF_CONDITIONAL.hdz(s, out c));

                    if (c)
                    {
                        // The close-tag test reads 36 characters, one fewer than requested.
                        s.__n25847212264bcb4a2fbc2383(37);

                        p = (ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                        // Each 4-byte or 8-byte chunk is compared by subtraction and the
                        // differences are ORed; a nonzero result passes the child name to the
                        // scanner method below.
                        if (((long)(*(uint*)p - 3080252u)
                          | (*(long*)(p + 2) - 18577687770300487L)
                          | (*(long*)(p + 6) - 23644091322204225L)
                          | (*(long*)(p + 10) - 12666670309769289L)
                          | (*(long*)(p + 14) - 18296204203851844L)
                          | (*(long*)(p + 18) - 23081141368913993L)
                          | (*(long*)(p + 22) - 18859016717729861L)
                          | (*(long*)(p + 26) - 20547965362765903L)
                          | (*(long*)(p + 30) - 21955387490631764L)
                          | (long)(*(uint*)(p + 34) - 4980801u)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("GLOBAL-TIME-DOMAIN-REF-CONDITIONAL");
                        }

                        // 36 is "</" plus the 34-character name.
                        s.__nfbf985a0b409cfd823ca7453 += 36;  // skip end tag name

                        p = (ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                        if (*p == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;   // skip '>'
                        }
                        else
                        {
                            // Reached when something other than '>' follows the close tag name.
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                // TrimExcess runs only if a list was created, since an element without children
                // keeps it null.
                if (container.m_GLOBAL_TIME_DOMAIN_REF_CONDITIONAL != null)
                {
                    // discard excessive buffer capacity
                    container.m_GLOBAL_TIME_DOMAIN_REF_CONDITIONAL.TrimExcess();
                }

                // Restores the depth index raised before the loop.
                s.__n422bc3492ff34cb974613531--;

                s.__n5e747b5623309ecb8547ce49(); // check for special character
            }
            else // no inner elements available
            {
                s.__n5e747b5623309ecb8547ce49(); // check for special character
            }

            // The container is returned even when no child was read.
            return container;
        }
    }
}
