/*
 * Converts one BSW-MODULE-CLIENT-SERVER-ENTRY element between its object form and XML text. ToXml
 * and ToXmlInner write the start tag, an optional xsi:type marker and the S and T attributes, then
 * each non-null child in a fixed order, then the end tag. The static FromXml overloads go the
 * other way: the string overload wraps the text in a scanner, and the scanner overload reads
 * attributes and then the children in that same order, moving the scanner's shared position iPS
 * forward by hand. Each child block pushes its name on the scanner's level stack while its parser
 * runs. Because children are matched only in sequence, the order of the checks in FromXml must
 * match the element order in the input.
 */
using ValreRex.Xml.Dialects.File_BSW_MODULE_CLIENT_SERVER_ENTRY;
using System;

namespace ValreRex.ASLL
{
    public partial class BSW_MODULE_CLIENT_SERVER_ENTRY : ARReferrable
    {
        // ** MEMBERS **
        protected BSW_MODULE_CLIENT_SERVER_ENTRYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// These child fields, and the fragments field above, use null to mean the element is
        /// absent: ToXml skips a null child, and FromXml leaves the field null when the tag is not
        /// found in its slot.
        /// </summary>
        protected BSW_MODULE_CLIENT_SERVER_ENTRYENCAPSULATED_ENTRY_REF m_ENCAPSULATED_ENTRY_REF;
        /// <summary>
        /// Both flags use the BOOLEAN wrapper, which is compared with null below, so an element
        /// that was never present stays distinct from a written false.
        /// </summary>
        protected BOOLEAN m_IS_REENTRANT;
        protected BOOLEAN m_IS_SYNCHRONOUS;
        protected VARIATION_POINT m_VARIATION_POINT;

        // ** Properties **

        public BSW_MODULE_CLIENT_SERVER_ENTRYSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public BSW_MODULE_CLIENT_SERVER_ENTRYENCAPSULATED_ENTRY_REF ENCAPSULATED_ENTRY_REF
        {
            get { return m_ENCAPSULATED_ENTRY_REF; }
            set { m_ENCAPSULATED_ENTRY_REF = value; }
        }
        public BOOLEAN IS_REENTRANT
        {
            get { return m_IS_REENTRANT; }
            set { m_IS_REENTRANT = value; }
        }
        public BOOLEAN IS_SYNCHRONOUS
        {
            get { return m_IS_SYNCHRONOUS; }
            set { m_IS_SYNCHRONOUS = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        // ** Methods **

        public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            ToXmlInner(sbXml, sTag, sType);
            // ToXmlInner stops right after the end tag; only this public entry point adds the
            // trailing CRLF.
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInner(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to SetLen before anything is written. It adds fixed overhead
            // for brackets and quotes, the tag length, 8 per character of each attribute value,
            // and 42 for a possible xsi:type attribute. For example, tag "ENTRY" with S = "ab" and
            // no T gives 5 + 5 + 5 + 16 + 5 + 0 + 30 + 12 = 78.
            uint iNeededByteCount =
                5 + (uint)sTag.Length + 5 +                                 // start tag
                (m_S != null ? (uint)m_S.Length * 8 : 0) + 5 +              // S attribute
                (m_T != null ? (uint)m_T.Length * 8 : 0) +                  // T attribute
                30 + 12;                                                    // additional length for xsi:type

            sbXml.SetLen(iNeededByteCount);
            sbXml.Write('<');
            sbXml.Write(sTag);

            // type override for subclasses, like for xs:type simpleUnions
            if (sType != "BSW-MODULE-CLIENT-SERVER-ENTRY")
            {
                // Written only when the caller passes a different declared type; when sType
                // already names this element type, the marker is left out.
                sbXml.Write(" xsi:type=\"BSW-MODULE-CLIENT-SERVER-ENTRY\"");
            }
            // S and T are inherited fields. Each attribute appears only when set; its value goes
            // through WriteAttributeValue, while the quote characters around it are written
            // directly.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteAttributeValue(m_S);
                sbXml.Write('\"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteAttributeValue(m_T);
                sbXml.Write('\"');
            }
            // The closing bracket is followed by CRLF, so each child starts on its own line.
            sbXml.Write('>', '\r', '\n');

            // Children follow in the same order that FromXml checks for them; a null child
            // produces no output at all.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if (m_ENCAPSULATED_ENTRY_REF != null)
            {
                m_ENCAPSULATED_ENTRY_REF.ToXml(sbXml, "ENCAPSULATED-ENTRY-REF", "BSW-MODULE-CLIENT-SERVER-ENTRYENCAPSULATED-ENTRY-REF");
            }

            if (m_IS_REENTRANT != null)
            {
                m_IS_REENTRANT.ToXml(sbXml, "IS-REENTRANT", "BOOLEAN");
            }

            if (m_IS_SYNCHRONOUS != null)
            {
                m_IS_SYNCHRONOUS.ToXml(sbXml, "IS-SYNCHRONOUS", "BOOLEAN");
            }

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // The end tag uses the same sTag as the start tag, so both match whatever name the
            // caller chose.
            sbXml.WriteEndTag(sTag);
        }

        public static BSW_MODULE_CLIENT_SERVER_ENTRY FromXml(string sXml)
        {
            Guard.Check();
            // The using block disposes the scanner even if parsing throws. The flag that tells a
            // caller whether an end tag follows is discarded, so this overload does not read the
            // closing tag.
            using (global::Native.XmlStreamScanner xml = new global::Native.XmlStreamScanner(sXml, "BSW-MODULE-CLIENT-SERVER-ENTRY", false))
            {
                return FromXml(xml, out bool bScanEndTag);
            }
        }

        // static parsing
        internal static unsafe BSW_MODULE_CLIENT_SERVER_ENTRY FromXml(global::Native.XmlStreamScanner sr, out bool bScanEndTag)
        {
            // Expects the scanner just past the element name inside the start tag. bScanEndTag
            // becomes true when '>' closes the start tag, and the caller must then consume the end
            // tag; otherwise it takes ScanEndOfStartTag's result. When it is false, no children
            // are read.
            BSW_MODULE_CLIENT_SERVER_ENTRY obj = new BSW_MODULE_CLIENT_SERVER_ENTRY();

            // Duplicate guards: a second S or T attribute in the same start tag throws
            // AttributeMultiple.
            bool b_S = false;
            bool b_T = false;

            // Attributes
            while (true)
            {
                // Whitespace is skipped on every pass, so each check below starts on the first
                // character of an attribute name or of the tag end.
                sr.SkipWhiteSpace();
                unsafe
                {
                    // S
                    sr.SetLen(2); // "S="
                    sr.sScanPath = "S";
                    // One 32-bit read covers two UTF-16 characters. With 'S' in the low half and
                    // '=' in the high half, it matches the text "S=" as laid out in little-endian
                    // memory. Only an attribute named exactly S matches; a name such as SX falls
                    // through to the skip below.
                    if (*(UInt32*)(sr.pPS + sr.iPS) == (UInt32)'S' + ((UInt32)'=' << 16))
                    {
                        // Moves past "S=" so GetAttributeString starts at the value.
                        sr.iPS += 2;

                        if (b_S)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeMultiple, "S", sr.LineNo);
                        }
                        obj.m_S = sr.GetAttributeString();
                        b_S = true;
                        // Restarts the loop, so further attributes in any order are handled.
                        continue;
                    }
                    // T
                    sr.sScanPath = "T";
                    if (*(UInt32*)(sr.pPS + sr.iPS) == (UInt32)'T' + ((UInt32)'=' << 16))
                    {
                        sr.iPS += 2;

                        if (b_T)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeMultiple, "T", sr.LineNo);
                        }
                        obj.m_T = sr.GetAttributeString();
                        b_T = true;
                        continue;
                    }
                    // Skip Attribute or break
                    if (*(sr.pPS + sr.iPS) == '>' || *(sr.pPS + sr.iPS) == '/' && *(sr.pPS + sr.iPS + 1) == '>')
                    {
                        break; // while
                    }
                    sr.SkipUnknownAttribute();
                } // unsafe
            } // while

            //ARElement
            sr.sScanPath = null;
            bScanEndTag = false;
            // Fast path: a bare '>' means content follows. Any other character, such as the '/' of
            // "/>", is left to ScanEndOfStartTag.
            if (*(sr.pPS + sr.iPS) != '>')
            {
                bScanEndTag = sr.ScanEndOfStartTag();
            }
            else
            {
                sr.iPS++;
                bScanEndTag = true;
            }

            // inner

            // SHORT-NAME
            if (bScanEndTag)
            {
                // Each child block pushes the child's name onto asLevel at the next nLevelV and
                // pops it afterwards; the push and pop must stay balanced on every path that does
                // not throw.
                sr.SkipWhiteSpace();
                sr.nLevelV++;
                sr.asLevel[sr.nLevelV] = "SHORT-NAME";

                sr.SetLen(12); // "<SHORT-NAME>"

                // The cheap reject comes first: '<' and the character at offset 5. Then a
                // branchless compare runs, where each UInt64 holds four UTF-16 characters and the
                // OR of the differences is zero only if every chunk matches. For "<SHORT-NAME",
                // offsets 1-4 are SHOR, 5-8 are T-NA and 9-10 are ME.
                if (*(sr.pPS + sr.iPS) == '<' && *(sr.pPS + sr.iPS + 5) == 'T' &&
                    (*((UInt64*)(sr.pPS + sr.iPS + 1)) - 0x0052004F00480053UL |      // "SHOR"
                     *((UInt64*)(sr.pPS + sr.iPS + 5)) - 0x0041004E002D0054UL |      // "T-NA"
                     *((UInt32*)(sr.pPS + sr.iPS + 9)) - 0x0045004DU) == 0 &&        // "ME"
                    sr.CheckByteCount(11))
                {
                    // Eleven characters, '<' plus the ten of SHORT-NAME, leave the scanner just
                    // past the name, the position every FromXml here expects.
                    sr.iPS += 11;
                    obj.m_SHORT_NAME = IDENTIFIER.FromXml(sr, out bool bScanEnd);

                    // The end tag is read here only when the child reported content; a self-closed
                    // child needs nothing more.
                    if (bScanEnd)
                    {
                        // end
                        sr.SetLen(13); // "</SHORT-NAME>"
                        // Same chunked compare, shifted by two for the leading "</". Any
                        // difference is reported under the open element's name through
                        // ExceptionEndMismatch.
                        if ((*((UInt32*)(sr.pPS + sr.iPS)) - 0x002F003CU |            // "</"
                             *((UInt64*)(sr.pPS + sr.iPS + 2)) - 0x0052004F00480053UL |  // "SHOR"
                             *((UInt64*)(sr.pPS + sr.iPS + 6)) - 0x0041004E002D0054UL |  // "T-NA"
                             *((UInt32*)(sr.pPS + sr.iPS + 10)) - 0x0045004DU) != 0)      // "ME"
                        {
                            sr.ExceptionEndMismatch("SHORT-NAME");
                        }
                        sr.iPS += 12; // "</SHORT-NAME"
                        // A '>' right after the name is consumed directly; anything else goes to
                        // ScanEndOfTag.
                        if (*(sr.pPS + sr.iPS) == '>')
                        {
                            sr.iPS++; // ">"
                        }
                        else
                        {
                            sr.ScanEndOfTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the one required child: if the next element is anything else,
                    // parsing fails here with TagMissing.
                    throw new Xml.Helper.XmlScanException(Xml.Helper.Error.TagMissing, "SHORT-NAME", sr.LineNo);
                }

                sr.nLevelV--;
            }

            // SHORT-NAME-FRAGMENTS
            if (bScanEndTag)
            {
                // Optional: with no else branch, a missing SHORT-NAME-FRAGMENTS leaves the field
                // null and the scanner where it was, so the next block tests the same position.
                sr.SkipWhiteSpace();
                sr.nLevelV++;
                sr.asLevel[sr.nLevelV] = "SHORT-NAME-FRAGMENTS";

                sr.SetLen(22); // "<SHORT-NAME-FRAGMENTS>"

                // Offset 5 is 'T' here too, as in SHORT-NAME. The block above has already consumed
                // SHORT-NAME, so the longer compare over all twenty name characters decides.
                if (*(sr.pPS + sr.iPS) == '<' && *(sr.pPS + sr.iPS + 5) == 'T' &&
                    (*((UInt64*)(sr.pPS + sr.iPS + 1)) - 0x0052004F00480053UL |      // "SHOR"
                     *((UInt64*)(sr.pPS + sr.iPS + 5)) - 0x0041004E002D0054UL |      // "T-NA"
                     *((UInt64*)(sr.pPS + sr.iPS + 9)) - 0x0046002D0045004DUL |      // "ME-F"
                     *((UInt64*)(sr.pPS + sr.iPS + 13)) - 0x004D004700410052UL |     // "RAGM"
                     *((UInt64*)(sr.pPS + sr.iPS + 17)) - 0x00530054004E0045UL) == 0 && // "ENTS"
                    sr.CheckByteCount(21))
                {
                    // 21 is '<' plus the 20 characters of SHORT-NAME-FRAGMENTS.
                    sr.iPS += 21;
                    obj.m_SHORT_NAME_FRAGMENTS = BSW_MODULE_CLIENT_SERVER_ENTRYSHORT_NAME_FRAGMENTS.FromXml(sr, out bool bScanEnd);

                    if (bScanEnd)
                    {
                        // end
                        sr.SetLen(23); // "</SHORT-NAME-FRAGMENTS>"
                        if ((*((UInt32*)(sr.pPS + sr.iPS)) - 0x002F003CU |            // "</"
                             *((UInt64*)(sr.pPS + sr.iPS + 2)) - 0x0052004F00480053UL |  // "SHOR"
                             *((UInt64*)(sr.pPS + sr.iPS + 6)) - 0x0041004E002D0054UL |  // "T-NA"
                             *((UInt64*)(sr.pPS + sr.iPS + 10)) - 0x0046002D0045004DUL | // "ME-F"
                             *((UInt64*)(sr.pPS + sr.iPS + 14)) - 0x004D004700410052UL | // "RAGM"
                             *((UInt64*)(sr.pPS + sr.iPS + 18)) - 0x00530054004E0045UL) != 0) // "ENTS"
                        {
                            sr.ExceptionEndMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        sr.iPS += 22; // "</SHORT-NAME-FRAGMENTS"
                        if (*(sr.pPS + sr.iPS) == '>')
                        {
                            sr.iPS++; // ">"
                        }
                        else
                        {
                            sr.ScanEndOfTag();
                        }
                    }
                }

                sr.nLevelV--;
            }

            // ENCAPSULATED-ENTRY-REF
            if (bScanEndTag)
            {
                sr.SkipWhiteSpace();
                sr.nLevelV++;
                sr.asLevel[sr.nLevelV] = "ENCAPSULATED-ENTRY-REF";

                sr.SetLen(24); // "<ENCAPSULATED-ENTRY-REF>"

                // ENCAPSULATED-ENTRY-REF has 22 characters: five four-character chunks from offset
                // 1, plus a two-character read at offset 21, hence the advance by 23.
                if (*(sr.pPS + sr.iPS) == '<' && *(sr.pPS + sr.iPS + 5) == 'P' &&
                    (*((UInt64*)(sr.pPS + sr.iPS + 1)) - 0x00410043004E0045UL |      // "ENCA"
                     *((UInt64*)(sr.pPS + sr.iPS + 5)) - 0x004C005500530050UL |      // "PSUL"
                     *((UInt64*)(sr.pPS + sr.iPS + 9)) - 0x0044004500540041UL |      // "ATED"
                     *((UInt64*)(sr.pPS + sr.iPS + 13)) - 0x0054004E0045002DUL |     // "-ENT"
                     *((UInt64*)(sr.pPS + sr.iPS + 17)) - 0x0052002D00590052UL |     // "RY-R"
                     *((UInt32*)(sr.pPS + sr.iPS + 21)) - 0x00460045U) == 0 &&       // "EF"
                    sr.CheckByteCount(23))
                {
                    sr.iPS += 23;
                    obj.m_ENCAPSULATED_ENTRY_REF = BSW_MODULE_CLIENT_SERVER_ENTRYENCAPSULATED_ENTRY_REF.FromXml(sr, out bool bScanEnd);

                    if (bScanEnd)
                    {
                        // end
                        sr.SetLen(25); // "</ENCAPSULATED-ENTRY-REF>"
                        if ((*((UInt32*)(sr.pPS + sr.iPS)) - 0x002F003CU |            // "</"
                             *((UInt64*)(sr.pPS + sr.iPS + 2)) - 0x00410043004E0045UL |  // "ENCA"
                             *((UInt64*)(sr.pPS + sr.iPS + 6)) - 0x004C005500530050UL |  // "PSUL"
                             *((UInt64*)(sr.pPS + sr.iPS + 10)) - 0x0044004500540041UL | // "ATED"
                             *((UInt64*)(sr.pPS + sr.iPS + 14)) - 0x0054004E0045002DUL | // "-ENT"
                             *((UInt64*)(sr.pPS + sr.iPS + 18)) - 0x0052002D00590052UL | // "RY-R"
                             *((UInt32*)(sr.pPS + sr.iPS + 22)) - 0x00460045U) != 0)      // "EF"
                        {
                            sr.ExceptionEndMismatch("ENCAPSULATED-ENTRY-REF");
                        }
                        sr.iPS += 24; // "</ENCAPSULATED-ENTRY-REF"
                        if (*(sr.pPS + sr.iPS) == '>')
                        {
                            sr.iPS++; // ">"
                        }
                        else
                        {
                            sr.ScanEndOfTag();
                        }
                    }
                }

                sr.nLevelV--;
            }

            // IS-REENTRANT
            if (bScanEndTag)
            {
                sr.SkipWhiteSpace();
                sr.nLevelV++;
                sr.asLevel[sr.nLevelV] = "IS-REENTRANT";

                sr.SetLen(14); // "<IS-REENTRANT>"

                // IS-REENTRANT is 12 characters, exactly three chunks from offset 1; the quick
                // test looks at 'E' at offset 5.
                if (*(sr.pPS + sr.iPS) == '<' && *(sr.pPS + sr.iPS + 5) == 'E' &&
                    (*((UInt64*)(sr.pPS + sr.iPS + 1)) - 0x0052002D00530049UL |      // "IS-R"
                     *((UInt64*)(sr.pPS + sr.iPS + 5)) - 0x0054004E00450045UL |      // "EENT"
                     *((UInt64*)(sr.pPS + sr.iPS + 9)) - 0x0054004E00410052UL) == 0 && // "RANT"
                    sr.CheckByteCount(13))
                {
                    sr.iPS += 13;
                    // The same BOOLEAN parser serves both flags; only the tag name checked around
                    // it differs.
                    obj.m_IS_REENTRANT = BOOLEAN.FromXml(sr, out bool bScanEnd);

                    if (bScanEnd)
                    {
                        // end
                        sr.SetLen(15); // "</IS-REENTRANT>"
                        if ((*((UInt32*)(sr.pPS + sr.iPS)) - 0x002F003CU |            // "</"
                             *((UInt64*)(sr.pPS + sr.iPS + 2)) - 0x0052002D00530049UL |  // "IS-R"
                             *((UInt64*)(sr.pPS + sr.iPS + 6)) - 0x0054004E00450045UL |  // "EENT"
                             *((UInt64*)(sr.pPS + sr.iPS + 10)) - 0x0054004E00410052UL) != 0) // "RANT"
                        {
                            sr.ExceptionEndMismatch("IS-REENTRANT");
                        }
                        sr.iPS += 14; // "</IS-REENTRANT"
                        if (*(sr.pPS + sr.iPS) == '>')
                        {
                            sr.iPS++; // ">"
                        }
                        else
                        {
                            sr.ScanEndOfTag();
                        }
                    }
                }

                sr.nLevelV--;
            }

            // IS-SYNCHRONOUS
            if (bScanEndTag)
            {
                sr.SkipWhiteSpace();
                sr.nLevelV++;
                sr.asLevel[sr.nLevelV] = "IS-SYNCHRONOUS";

                sr.SetLen(16); // "<IS-SYNCHRONOUS>"

                // For IS-SYNCHRONOUS, three chunks plus a two-character read cover its 14
                // characters, so the scanner advances 15.
                if (*(sr.pPS + sr.iPS) == '<' && *(sr.pPS + sr.iPS + 5) == 'Y' &&
                    (*((UInt64*)(sr.pPS + sr.iPS + 1)) - 0x0053002D00530049UL |      // "IS-S"
                     *((UInt64*)(sr.pPS + sr.iPS + 5)) - 0x00480043004E0059UL |      // "YNCH"
                     *((UInt64*)(sr.pPS + sr.iPS + 9)) - 0x004F004E004F0052UL |      // "RONO"
                     *((UInt32*)(sr.pPS + sr.iPS + 13)) - 0x00530055U) == 0 &&       // "US"
                    sr.CheckByteCount(15))
                {
                    sr.iPS += 15;
                    obj.m_IS_SYNCHRONOUS = BOOLEAN.FromXml(sr, out bool bScanEnd);

                    if (bScanEnd)
                    {
                        // end
                        sr.SetLen(17); // "</IS-SYNCHRONOUS>"
                        if ((*((UInt32*)(sr.pPS + sr.iPS)) - 0x002F003CU |            // "</"
                             *((UInt64*)(sr.pPS + sr.iPS + 2)) - 0x0053002D00530049UL |  // "IS-S"
                             *((UInt64*)(sr.pPS + sr.iPS + 6)) - 0x00480043004E0059UL |  // "YNCH"
                             *((UInt64*)(sr.pPS + sr.iPS + 10)) - 0x004F004E004F0052UL | // "RONO"
                             *((UInt32*)(sr.pPS + sr.iPS + 14)) - 0x00530055U) != 0)      // "US"
                        {
                            sr.ExceptionEndMismatch("IS-SYNCHRONOUS");
                        }
                        sr.iPS += 16; // "</IS-SYNCHRONOUS"
                        if (*(sr.pPS + sr.iPS) == '>')
                        {
                            sr.iPS++; // ">"
                        }
                        else
                        {
                            sr.ScanEndOfTag();
                        }
                    }
                }

                sr.nLevelV--;
            }

            // VARIATION-POINT
            if (bScanEndTag)
            {
                sr.SkipWhiteSpace();
                sr.nLevelV++;
                sr.asLevel[sr.nLevelV] = "VARIATION-POINT";

                sr.SetLen(17); // "<VARIATION-POINT>"

                // VARIATION-POINT has 15 characters. That takes three chunks, one two-character
                // read and one single-character compare, which is cast to UInt32 so it can join
                // the OR; the advance is 16.
                if (*(sr.pPS + sr.iPS) == '<' && *(sr.pPS + sr.iPS + 5) == 'A' &&
                    (*((UInt64*)(sr.pPS + sr.iPS + 1)) - 0x0049005200410056UL |      // "VARI"
                     *((UInt64*)(sr.pPS + sr.iPS + 5)) - 0x004F004900540041UL |      // "ATIO"
                     *((UInt64*)(sr.pPS + sr.iPS + 9)) - 0x004F0050002D004EUL |      // "N-PO"
                     *((UInt32*)(sr.pPS + sr.iPS + 13)) - 0x004E0049U |              // "IN"
                     (UInt32)(*(sr.pPS + sr.iPS + 15) - 'T')) == 0 &&                // "T"
                    sr.CheckByteCount(16))
                {
                    sr.iPS += 16;
                    obj.m_VARIATION_POINT = VARIATION_POINT.FromXml(sr, out bool bScanEnd);

                    if (bScanEnd)
                    {
                        // end
                        sr.SetLen(18); // "</VARIATION-POINT>"
                        // The end-tag compare mirrors the start-tag one, shifted by two for "</",
                        // so the single character sits at offset 16.
                        if ((*((UInt32*)(sr.pPS + sr.iPS)) - 0x002F003CU |            // "</"
                             *((UInt64*)(sr.pPS + sr.iPS + 2)) - 0x0049005200410056UL |  // "VARI"
                             *((UInt64*)(sr.pPS + sr.iPS + 6)) - 0x004F004900540041UL |  // "ATIO"
                             *((UInt64*)(sr.pPS + sr.iPS + 10)) - 0x004F0050002D004EUL | // "N-PO"
                             *((UInt32*)(sr.pPS + sr.iPS + 14)) - 0x004E0049U |          // "IN"
                             (UInt32)(*(sr.pPS + sr.iPS + 16) - 'T')) != 0)              // "T"
                        {
                            sr.ExceptionEndMismatch("VARIATION-POINT");
                        }
                        sr.iPS += 17; // "</VARIATION-POINT"
                        if (*(sr.pPS + sr.iPS) == '>')
                        {
                            sr.iPS++; // ">"
                        }
                        else
                        {
                            sr.ScanEndOfTag();
                        }
                    }
                }

                sr.nLevelV--;
            }
            // The end-tag compares in this method read "</" at iPS without skipping whitespace
            // first, so a caller relies on the same: trailing whitespace before this element's end
            // tag is consumed here.
            sr.SkipWhiteSpace();


            // Children that were not found stay null; when bScanEndTag was false, none were looked
            // for.
            return obj;
        }
    }
}
