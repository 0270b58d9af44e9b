/*
 * Writes and reads an XML element whose content is one of four alternative children, held in a
 * single Choice field typed as ARIdentifiable. hdn tests the field against each alternative type
 * in turn by cast and writes whichever ones match, between the open and close tags. FromXml wraps
 * the string in a scanner and calls hdo. hdo tries the alternatives once each in a fixed order
 * (CAN, ETH, FR, user-defined), parses a match through that type's own reader, and stores the
 * result in Choice only after all four tries. A second alternative found later in that order
 * raises an error, while one appearing earlier than an already-read alternative is not consumed.
 */
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINMASTER;
using System;
using Ascii = System.UInt64;
using Unicode = System.Char;



using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class GLOBAL_TIME_DOMAINMASTER 
    {
        /// <summary>
        /// Null until set or parsed; when null or of none of the four types, hdn writes only the
        /// open and close tags.
        /// </summary>
        protected ARIdentifiable m_Choice = null;


        public ARIdentifiable Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            hdn(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void hdn(XmlStreamWriter sbXml, string sTag)
        {
            // length: start tag + CR LF + end tag + CR LF + null
            int nBufferLen;
            // For "MASTER" (6 characters) this requests 11; the child's own output is not counted
            // in this estimate.
            nBufferLen = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)(nBufferLen)); // ensure the buffer has sufficient size, according to the first estimation

            // write open tag
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            // write element contents

            // write choice element
            GLOBAL_TIME_CAN_MASTER canMaster = (m_Choice as GLOBAL_TIME_CAN_MASTER);
            // The as casts yield null on a mismatch, so each block runs only for its own type, and
            // control always goes on to the next test.
            if (canMaster != null)
            {
                canMaster.ToXml(sbXml, "GLOBAL-TIME-CAN-MASTER", "GLOBAL-TIME-CAN-MASTER");
            }
            // write choice element
            GLOBAL_TIME_ETH_MASTER ethMaster = (m_Choice as GLOBAL_TIME_ETH_MASTER);
            if (ethMaster != null)
            {
                ethMaster.ToXml(sbXml, "GLOBAL-TIME-ETH-MASTER", "GLOBAL-TIME-ETH-MASTER");
            }
            // write choice element
            GLOBAL_TIME_FR_MASTER frMaster = (m_Choice as GLOBAL_TIME_FR_MASTER);
            if (frMaster != null)
            {
                frMaster.ToXml(sbXml, "GLOBAL-TIME-FR-MASTER", "GLOBAL-TIME-FR-MASTER");
            }
            // write choice element
            USER_DEFINED_GLOBAL_TIME_MASTER userDefinedMaster = (m_Choice as USER_DEFINED_GLOBAL_TIME_MASTER);
            if (userDefinedMaster != null)
            {
                userDefinedMaster.ToXml(sbXml, "USER-DEFINED-GLOBAL-TIME-MASTER", "USER-DEFINED-GLOBAL-TIME-MASTER");
            }
            // write close tag
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static GLOBAL_TIME_DOMAINMASTER FromXml(string sXml)
        {
            // The scanner is created expecting the root name "MASTER" and is disposed even when
            // parsing throws.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MASTER", false))
            {
                bool bScanEndTag;
                return hdo(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the offset just after the open tag name, at '&gt;' or at attributes; the out
        /// flag is false when the attribute scan reports no inner elements.
        /// </summary>
        internal static unsafe GLOBAL_TIME_DOMAINMASTER hdo(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            GLOBAL_TIME_DOMAINMASTER container = new GLOBAL_TIME_DOMAINMASTER();
            ushort* p;

            bScanEndTag = true;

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
                // children interpretation

                s.__n5e747b5623309ecb8547ce49();  // skip white spaces
                // Holds the parsed alternative until all four tries are done; it is copied into
                // the container only at the end.
                ARIdentifiable choice = null;

                // The depth index is raised once, and the same slot gets each alternative's name
                // in turn before that alternative is tried.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "GLOBAL-TIME-CAN-MASTER";

                // The test below reads 23 characters, up to p[22].
                s.__n25847212264bcb4a2fbc2383(24);

                p = (ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                // The test on '<' and p[13] runs before the chunk comparison. The chunks at
                // offsets 1, 5 and 9 use the same constants in the CAN, ETH and FR tests, so those
                // names differ only from offset 13 on. The OR of all chunk differences is zero
                // only when every chunk matches.
                if (p[0] == '<' && p[13] == 'C'
                    && ((*(long*)(p + 1) - 18577687770300487L)
                      | (*(long*)(p + 5) - 23644091322204225L)
                      | (*(long*)(p + 9) - 12666670309769289L)
                      | (*(long*)(p + 13) - 12666708963688515L)
                      | (*(long*)(p + 17) - 23644254530240589L)
                      | (long)(*(uint*)(p + 21) - 5374021u)) == 0L
                    && s.__nc8d19c0233e2ff22d8e08c18(23u))
                {
                    // 23 is '<' plus the 22-character alternative name.
                    s.__nfbf985a0b409cfd823ca7453 += 23;   // skip separator and tag start

                    if (choice != null)
                    {
                        throw new XmlScanException(Error.E1109, "GLOBAL-TIME-CAN-MASTER", s.__nc56c8504fd170a4b9af90909);
                    }
                    bool bComplete;

                    // bComplete true means the alternative's close tag is left for this method to
                    // check.
                    choice = GLOBAL_TIME_CAN_MASTER.hcp(s, out bComplete);
                    if (bComplete)
                    {
                        // The close-tag test reads 24 characters, up to p[23].
                        s.__n25847212264bcb4a2fbc2383(25);

                        p = (ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                        // Any nonzero chunk difference means the expected close tag is not at the
                        // cursor, and the alternative's name is passed to the scanner method
                        // below.
                        if (((long)(*(uint*)p - 3080252u)
                          | (*(long*)(p + 2) - 18577687770300487L)
                          | (*(long*)(p + 6) - 23644091322204225L)
                          | (*(long*)(p + 10) - 12666670309769289L)
                          | (*(long*)(p + 14) - 12666708963688515L)
                          | (*(long*)(p + 18) - 23644254530240589L)
                          | (long)(*(uint*)(p + 22) - 5374021u)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("GLOBAL-TIME-CAN-MASTER");
                        }

                        // 24 is "</" plus the 22-character name.
                        s.__nfbf985a0b409cfd823ca7453 += 24;  // skip end tag name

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

                // The decrement and the increment that follows leave the depth unchanged, so the
                // same slot is overwritten with the next alternative's name.
                s.__n422bc3492ff34cb974613531--;
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "GLOBAL-TIME-ETH-MASTER";

                s.__n25847212264bcb4a2fbc2383(24);

                p = (ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                // Same layout as the CAN test, which has a name of equal length; only the chunk
                // starting at offset 13 differs.
                if (p[0] == '<' && p[13] == 'E'
                    && ((*(long*)(p + 1) - 18577687770300487L)
                      | (*(long*)(p + 5) - 23644091322204225L)
                      | (*(long*)(p + 9) - 12666670309769289L)
                      | (*(long*)(p + 13) - 12666683195129925L)
                      | (*(long*)(p + 17) - 23644254530240589L)
                      | (long)(*(uint*)(p + 21) - 5374021u)) == 0L
                    && s.__nc8d19c0233e2ff22d8e08c18(23u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 23;   // skip separator and tag start

                    // Throws E1109 when an earlier alternative was already read, for example a CAN
                    // child followed directly by an ETH child.
                    if (choice != null)
                    {
                        throw new XmlScanException(Error.E1109, "GLOBAL-TIME-ETH-MASTER", s.__nc56c8504fd170a4b9af90909);
                    }
                    bool bComplete;

                    choice = GLOBAL_TIME_ETH_MASTER.hed(s, out bComplete);
                    if (bComplete)
                    {
                        s.__n25847212264bcb4a2fbc2383(25);

                        p = (ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)p - 3080252u)
                          | (*(long*)(p + 2) - 18577687770300487L)
                          | (*(long*)(p + 6) - 23644091322204225L)
                          | (*(long*)(p + 10) - 12666670309769289L)
                          | (*(long*)(p + 14) - 12666683195129925L)
                          | (*(long*)(p + 18) - 23644254530240589L)
                          | (long)(*(uint*)(p + 22) - 5374021u)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("GLOBAL-TIME-ETH-MASTER");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 24;  // skip end tag name

                        p = (ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                        if (*p == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;   // skip '>'
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "GLOBAL-TIME-FR-MASTER";

                // This name is one character shorter, so 23 characters are requested and its last
                // character is compared on its own after the 8-byte chunks.
                s.__n25847212264bcb4a2fbc2383(23);

                p = (ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                if (p[0] == '<' && p[13] == 'F'
                    && ((*(long*)(p + 1) - 18577687770300487L)
                      | (*(long*)(p + 5) - 23644091322204225L)
                      | (*(long*)(p + 9) - 12666670309769289L)
                      | (*(long*)(p + 13) - 21673766485622854L)
                      | (*(long*)(p + 17) - 19422134175727681L)
                      | (long)(uint)(p[21] - 82)) == 0L
                    && s.__nc8d19c0233e2ff22d8e08c18(22u))
                {
                    // 22 is '<' plus the 21-character name.
                    s.__nfbf985a0b409cfd823ca7453 += 22;   // skip separator and tag start

                    if (choice != null)
                    {
                        // Throws E1109 if CAN or ETH was already read.
                        throw new XmlScanException(Error.E1109, "GLOBAL-TIME-FR-MASTER", s.__nc56c8504fd170a4b9af90909);
                    }
                    bool bComplete;

                    choice = GLOBAL_TIME_FR_MASTER.hel(s, out bComplete);
                    if (bComplete)
                    {
                        s.__n25847212264bcb4a2fbc2383(24);

                        p = (ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)p - 3080252u)
                          | (*(long*)(p + 2) - 18577687770300487L)
                          | (*(long*)(p + 6) - 23644091322204225L)
                          | (*(long*)(p + 10) - 12666670309769289L)
                          | (*(long*)(p + 14) - 21673766485622854L)
                          | (*(long*)(p + 18) - 19422134175727681L)
                          | (long)(uint)(p[22] - 82)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("GLOBAL-TIME-FR-MASTER");
                        }

                        // 23 is "</" plus the 21-character name.
                        s.__nfbf985a0b409cfd823ca7453 += 23;  // skip end tag name

                        p = (ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                        if (*p == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;   // skip '>'
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "USER-DEFINED-GLOBAL-TIME-MASTER";

                // The longest alternative name, 31 characters, needs 33 characters available for
                // the open-tag test.
                s.__n25847212264bcb4a2fbc2383(33);

                p = (ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                // This name starts differently from the other three, so every chunk constant
                // differs, and the pre-test at p[13] looks for a separator character.
                if (p[0] == '<' && p[13] == '-'
                    && ((*(long*)(p + 1) - 23081244448456789L)
                      | (*(long*)(p + 5) - 19703544726945837L)
                      | (*(long*)(p + 9) - 19140594774179913L)
                      | (*(long*)(p + 13) - 22236849582309421L)
                      | (*(long*)(p + 17) - 12666700373753922L)
                      | (*(long*)(p + 21) - 19422104110301268L)
                      | (*(long*)(p + 25) - 23362702244905005L)
                      | (long)(*(uint*)(p + 29) - 4522068u)
                      | (long)(uint)(p[31] - 82)) == 0L
                    && s.__nc8d19c0233e2ff22d8e08c18(32u))
                {
                    // 32 is '<' plus the 31-character name.
                    s.__nfbf985a0b409cfd823ca7453 += 32;   // skip separator and tag start

                    if (choice != null)
                    {
                        // Throws E1109 if any of the other three alternatives was already read.
                        throw new XmlScanException(Error.E1109, "USER-DEFINED-GLOBAL-TIME-MASTER", s.__nc56c8504fd170a4b9af90909);
                    }
                    bool bComplete;

                    choice = USER_DEFINED_GLOBAL_TIME_MASTER.nmr(s, out bComplete);
                    if (bComplete)
                    {
                        // The close-tag test reads 33 characters, up to p[32].
                        s.__n25847212264bcb4a2fbc2383(34);

                        p = (ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)p - 3080252u)
                          | (*(long*)(p + 2) - 23081244448456789L)
                          | (*(long*)(p + 6) - 19703544726945837L)
                          | (*(long*)(p + 10) - 19140594774179913L)
                          | (*(long*)(p + 14) - 22236849582309421L)
                          | (*(long*)(p + 18) - 12666700373753922L)
                          | (*(long*)(p + 22) - 19422104110301268L)
                          | (*(long*)(p + 26) - 23362702244905005L)
                          | (long)(*(uint*)(p + 30) - 4522068u)
                          | (long)(uint)(p[32] - 82)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("USER-DEFINED-GLOBAL-TIME-MASTER");
                        }

                        // 33 is "</" plus the 31-character name.
                        s.__nfbf985a0b409cfd823ca7453 += 33;  // skip end tag name

                        p = (ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                        if (*p == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;   // skip '>'
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                // Restores the depth index raised before the first try.
                s.__n422bc3492ff34cb974613531--;

                // Assigned even when no alternative matched, so Choice is null after parsing an
                // element with none of the four children.
                container.m_Choice = choice;

                s.__n5e747b5623309ecb8547ce49(); // check for special character
            }
            else // no inner elements available
            {
                // Both branches end with this same scanner call before returning.
                s.__n5e747b5623309ecb8547ce49(); // check for special character
            }

            // Returns the container whether or not a choice was found.
            return container;
        }
    }
}
