/*
 * Converts two XML container elements to and from objects: one holds a mixed, ordered list of
 * SEC-OC-SECURE-COM-PROPS and TLS-SECURE-COM-PROPS children, the other a list of
 * SHORT-NAME-FRAGMENT children. Writing runs ToXml into ToXmlSub, which emits the wrapper's
 * opening tag under a caller-chosen name, hands each child to that child's own ToXml, then closes
 * the wrapper. Reading runs FromXml into Scan, which starts just after the wrapper's tag name and
 * matches child opening tags by comparing raw UTF-16 characters at the scanner position. Scan
 * passes each child body to that child type's Scan, then checks the child's closing tag itself.
 * Scan leaves the wrapper's own closing tag to its caller and reports through bScanEndTag whether
 * one is expected.
 */
using ValreRex.Xml.Dialects.File_SECURE_COM_PROPS_SETSECURE_COM_PROPSS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SECURE_COM_PROPS_SETSECURE_COM_PROPSS
    {
        /// <summary>
        /// Stays null when no child was read, so an empty or self-closed element gives a null list
        /// rather than an empty one; Scan creates the list lazily on the first match.
        /// </summary>
        protected List<ARIdentifiable> m_Choice = null;
        public List<ARIdentifiable> Choice
        {
            set
            {
                m_Choice = value;
            }
            get
            {
                return m_Choice;
            }
        }
        /// <summary>
        /// Wraps ToXmlSub with the protection check and a trailing CRLF, so the element ends its
        /// own line; nested callers can use ToXmlSub directly to avoid the check.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Protection.Check();
            ToXmlSub(sbXml, sTag);
            sbXml.Add('\x0D', '\x0A');
        }
        internal void ToXmlSub(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves buffer space for the opening tag line before writing it: for a 17-character
            // tag this asks for 22 units.
            int nBytes = 5 + sTag.Length;
            sbXml.Realloc((UInt32)nBytes);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\x0D', '\x0A');

            if (m_Choice != null)
            {
                // Items are written in list order, so a mixed list round-trips in the order it was
                // read; entries of neither type and null entries fail both casts and are skipped
                // without output.
                foreach (ARIdentifiable ari in m_Choice)
                {
                    {
                        SEC_OC_SECURE_COM_PROPS o = ari as SEC_OC_SECURE_COM_PROPS;
                        if (o != null)
                        {
                            o.ToXml(sbXml, "SEC-OC-SECURE-COM-PROPS", "SEC-OC-SECURE-COM-PROPS");
                        }
                    }
                    {
                        TLS_SECURE_COM_PROPS o = ari as TLS_SECURE_COM_PROPS;
                        if (o != null)
                        {
                            o.ToXml(sbXml, "TLS-SECURE-COM-PROPS", "TLS-SECURE-COM-PROPS");
                        }
                    }
                }
            }

            sbXml.AddEndTag(sTag);
        }

        public static SECURE_COM_PROPS_SETSECURE_COM_PROPSS FromXml(string sXml)
        {
            Protection.Check();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SECURE-COM-PROPSS", false))
            {
                return Scan(s, out _);
            }
        }

        /// <summary>
        /// Expects the scanner just past the wrapper's tag name; on return bScanEndTag is false
        /// when the element had no body, and the caller must then not look for a closing tag.
        /// </summary>
        internal unsafe static SECURE_COM_PROPS_SETSECURE_COM_PROPSS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SECURE_COM_PROPS_SETSECURE_COM_PROPSS o = new SECURE_COM_PROPS_SETSECURE_COM_PROPSS
            {
                m_Choice = null
            };

            bScanEndTag = true;
            // A bare '>' means no attributes and a body follows; otherwise the attribute helper
            // decides, and a false result skips straight to the else branch with the empty object.
            if (s.pString[s.nPos] == '>')
            {
                s.nPos += 1;
            }
            else
            {
                bScanEndTag = s.ProcessOptionalAttributesWithEndTag();
            }

            if (bScanEndTag == true)
            {
                // Each pass tries both child kinds in turn, so the two may appear interleaved in
                // any order; the loop ends at the first position where neither opening tag
                // matches, such as the wrapper's closing tag.
                while (true)
                {
                    s.SkipWhiteSpace();
                    ARIdentifiable oChoice = null;

                    // The candidate tag name is pushed onto the scanner's stack only for the
                    // attempt and popped again afterwards, whether or not it matched.
                    s.nDepth++;
                    s.Stack[s.nDepth] = "SEC-OC-SECURE-COM-PROPS";
                    // 25 covers every character the match below reads: '<', the 23-character tag
                    // name, and the one after it that IsTagEnd inspects.
                    s.Realloc(25);
                    // The single-character tests on '<' and the first letter reject most positions
                    // cheaply before the packed 64-bit comparisons check the rest of the name;
                    // IsTagEnd then rules out a longer name that merely starts the same way.
                    if ((*(UInt16*)((byte*)s.pString + (s.nPos + 0) * 2) == '<') &&
                        (*(UInt16*)((byte*)s.pString + (s.nPos + 1) * 2) == 'S') &&
                        (*(UInt64*)((byte*)s.pString + (s.nPos + 1) * 2) == 0x002D004300450053UL) &&
                        (*(UInt64*)((byte*)s.pString + (s.nPos + 5) * 2) == 0x0053002D0043004FUL) &&
                        (*(UInt64*)((byte*)s.pString + (s.nPos + 9) * 2) == 0x0052005500430045UL) &&
                        (*(UInt64*)((byte*)s.pString + (s.nPos + 13) * 2) == 0x004F0043002D0045UL) &&
                        (*(UInt64*)((byte*)s.pString + (s.nPos + 17) * 2) == 0x00520050002D004DUL) &&
                        (*(UInt32*)((byte*)s.pString + (s.nPos + 21) * 2) == 0x0050004FU) &&
                        (*(UInt16*)((byte*)s.pString + (s.nPos + 23) * 2) == 'S') &&
                        s.IsTagEnd(24))
                    {
                        // Skips '<' plus the 23-character name, leaving the position where the
                        // child's Scan expects it.
                        s.nPos += 24;
                        oChoice = SEC_OC_SECURE_COM_PROPS.Scan(s, out bool bScanEndTagi1);
                        // Only a child that had a body has a closing tag to verify; a self-closed
                        // child already ended inside its Scan.
                        if (bScanEndTagi1 == true)
                        {
                            s.Realloc(26);
                            // The closing tag is checked in place as "</" followed by the name, 25
                            // characters in all, which is why 26 units were requested just before.
                            if ((*(UInt32*)((byte*)s.pString + (s.nPos + 0) * 2) != 0x002F003CU) ||
                                (*(UInt64*)((byte*)s.pString + (s.nPos + 2) * 2) != 0x002D004300450053UL) ||
                                (*(UInt64*)((byte*)s.pString + (s.nPos + 6) * 2) != 0x0053002D0043004FUL) ||
                                (*(UInt64*)((byte*)s.pString + (s.nPos + 10) * 2) != 0x0052005500430045UL) ||
                                (*(UInt64*)((byte*)s.pString + (s.nPos + 14) * 2) != 0x004F0043002D0045UL) ||
                                (*(UInt64*)((byte*)s.pString + (s.nPos + 18) * 2) != 0x00520050002D004DUL) ||
                                (*(UInt32*)((byte*)s.pString + (s.nPos + 22) * 2) != 0x0050004FU) ||
                                (*(UInt16*)((byte*)s.pString + (s.nPos + 24) * 2) != 'S'))
                            {
                                s.ErrorEndTag("SEC-OC-SECURE-COM-PROPS");
                            }
                            // After the 25 characters of the closing tag, a '>' is consumed
                            // directly; anything else, such as spacing before it, is left to
                            // ScanEndTagValue.
                            s.nPos += 25;
                            if (s.pString[s.nPos] == '>')
                            {
                                s.nPos += 1;
                            }
                            else
                            {
                                s.ScanEndTagValue();
                            }
                        }
                    }
                    s.nDepth--;

                    // TLS is tried only when the first kind did not match at this position, so one
                    // loop pass never consumes two children.
                    if (oChoice == null)
                    {
                        s.nDepth++;
                        s.Stack[s.nDepth] = "TLS-SECURE-COM-PROPS";
                        // 22 covers '<', the 20-character name and the character checked by
                        // IsTagEnd; on a match 21 characters are skipped and the closing tag spans
                        // 22.
                        s.Realloc(22);
                        if ((*(UInt16*)((byte*)s.pString + (s.nPos + 0) * 2) == '<') &&
                            (*(UInt16*)((byte*)s.pString + (s.nPos + 1) * 2) == 'T') &&
                            (*(UInt64*)((byte*)s.pString + (s.nPos + 1) * 2) == 0x002D0053004C0054UL) &&
                            (*(UInt64*)((byte*)s.pString + (s.nPos + 5) * 2) == 0x0055004300450053UL) &&
                            (*(UInt64*)((byte*)s.pString + (s.nPos + 9) * 2) == 0x0043002D00450052UL) &&
                            (*(UInt64*)((byte*)s.pString + (s.nPos + 13) * 2) == 0x0050002D004D004FUL) &&
                            (*(UInt64*)((byte*)s.pString + (s.nPos + 17) * 2) == 0x00530050004F0052UL) &&
                            s.IsTagEnd(21))
                        {
                            s.nPos += 21;
                            oChoice = TLS_SECURE_COM_PROPS.Scan(s, out bool bScanEndTagi2);
                            if (bScanEndTagi2 == true)
                            {
                                s.Realloc(23);
                                if ((*(UInt32*)((byte*)s.pString + (s.nPos + 0) * 2) != 0x002F003CU) ||
                                    (*(UInt64*)((byte*)s.pString + (s.nPos + 2) * 2) != 0x002D0053004C0054UL) ||
                                    (*(UInt64*)((byte*)s.pString + (s.nPos + 6) * 2) != 0x0055004300450053UL) ||
                                    (*(UInt64*)((byte*)s.pString + (s.nPos + 10) * 2) != 0x0043002D00450052UL) ||
                                    (*(UInt64*)((byte*)s.pString + (s.nPos + 14) * 2) != 0x0050002D004D004FUL) ||
                                    (*(UInt64*)((byte*)s.pString + (s.nPos + 18) * 2) != 0x00530050004F0052UL))
                                {
                                    s.ErrorEndTag("TLS-SECURE-COM-PROPS");
                                }
                                s.nPos += 22;
                                if (s.pString[s.nPos] == '>')
                                {
                                    s.nPos += 1;
                                }
                                else
                                {
                                    s.ScanEndTagValue();
                                }
                            }
                        }
                        s.nDepth--;
                    }

                    // A pass that matched neither kind ends the list; whitespace was already
                    // skipped at the top of the pass, so the caller finds its closing tag next.
                    if (oChoice == null)
                    {
                        break;
                    }
                    if (o.m_Choice == null)
                    {
                        o.m_Choice = new List<ARIdentifiable>();
                    }
                    o.m_Choice.Add(oChoice);
                }

                // TrimExcess drops spare list capacity once reading is done, and is skipped when
                // nothing was read and the list is still null.
                if (o.m_Choice != null)
                {
                    o.m_Choice.TrimExcess();
                }

                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return o;
        }
    }

    public partial class SECURE_COM_PROPS_SETSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until the first SHORT-NAME-FRAGMENT is read, matching the Choice list's convention
        /// for empty elements.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Protection.Check();
            ToXmlSub(sbXml, sTag);
            sbXml.Add('\x0D', '\x0A');
        }
        /// <summary>
        /// Same layout as the other container's writer; null entries in the list are skipped rather
        /// than written as empty elements.
        /// </summary>
        internal void ToXmlSub(XmlStreamWriter sbXml, string sTag)
        {
            int nBytes = 5 + sTag.Length;
            sbXml.Realloc((UInt32)nBytes);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\x0D', '\x0A');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
                {
                    if (o != null)
                    {
                        o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.AddEndTag(sTag);
        }

        public static SECURE_COM_PROPS_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Protection.Check();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return Scan(s, out _);
            }
        }

        /// <summary>
        /// Same contract as the other Scan: the position starts just past the wrapper name and
        /// bScanEndTag tells the caller whether to expect a closing tag.
        /// </summary>
        internal unsafe static SECURE_COM_PROPS_SETSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SECURE_COM_PROPS_SETSHORT_NAME_FRAGMENTS o = new SECURE_COM_PROPS_SETSHORT_NAME_FRAGMENTS
            {
                m_SHORT_NAME_FRAGMENT = null
            };

            bScanEndTag = true;
            if (s.pString[s.nPos] == '>')
            {
                s.nPos += 1;
            }
            else
            {
                bScanEndTag = s.ProcessOptionalAttributesWithEndTag();
            }
            if (bScanEndTag == true)
            {
                // Only one child kind exists here, so its name is pushed once for the whole loop
                // and popped after it rather than on each attempt.
                s.nDepth++;
                s.Stack[s.nDepth] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.SkipWhiteSpace();
                    // 21 covers '<', the 19-character name and the character after it that
                    // IsTagEnd examines.
                    s.Realloc(21);
                    if ((*(UInt16*)((byte*)s.pString + (s.nPos + 0) * 2) == '<') &&
                        (*(UInt16*)((byte*)s.pString + (s.nPos + 1) * 2) == 'S') &&
                        (*(UInt64*)((byte*)s.pString + (s.nPos + 1) * 2) == 0x0052004F00480053UL) &&
                        (*(UInt64*)((byte*)s.pString + (s.nPos + 5) * 2) == 0x0041004E002D0054UL) &&
                        (*(UInt64*)((byte*)s.pString + (s.nPos + 9) * 2) == 0x0046002D0045004DUL) &&
                        (*(UInt64*)((byte*)s.pString + (s.nPos + 13) * 2) == 0x004D004700410052UL) &&
                        (*(UInt32*)((byte*)s.pString + (s.nPos + 17) * 2) == 0x004E0045U) &&
                        (*(UInt16*)((byte*)s.pString + (s.nPos + 19) * 2) == 'T') &&
                        s.IsTagEnd(20))
                    {
                        // Skips '<' and the 19-character name; the list is created only now, so a
                        // wrapper without fragments keeps a null list.
                        s.nPos += 20;

                        if (o.m_SHORT_NAME_FRAGMENT == null)
                        {
                            o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        // The child's Scan result is added before its closing tag is checked, so
                        // the element is kept even if ErrorEndTag is reached below.
                        o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(s, out bool bScanEndTagi1));
                        if (bScanEndTagi1 == true)
                        {
                            s.Realloc(22);
                            // The closing tag "</" plus the name is 21 characters, matching the 22
                            // units requested and the 21 skipped after the check.
                            if ((*(UInt32*)((byte*)s.pString + (s.nPos + 0) * 2) != 0x002F003CU) ||
                                (*(UInt64*)((byte*)s.pString + (s.nPos + 2) * 2) != 0x0052004F00480053UL) ||
                                (*(UInt64*)((byte*)s.pString + (s.nPos + 6) * 2) != 0x0041004E002D0054UL) ||
                                (*(UInt64*)((byte*)s.pString + (s.nPos + 10) * 2) != 0x0046002D0045004DUL) ||
                                (*(UInt64*)((byte*)s.pString + (s.nPos + 14) * 2) != 0x004D004700410052UL) ||
                                (*(UInt32*)((byte*)s.pString + (s.nPos + 18) * 2) != 0x004E0045U) ||
                                (*(UInt16*)((byte*)s.pString + (s.nPos + 20) * 2) != 'T'))
                            {
                                s.ErrorEndTag("SHORT-NAME-FRAGMENT");
                            }
                            s.nPos += 21;
                            if (s.pString[s.nPos] == '>')
                            {
                                s.nPos += 1;
                            }
                            else
                            {
                                s.ScanEndTagValue();
                            }
                        }
                    }
                    else
                    {
                        // Any position that does not start a SHORT-NAME-FRAGMENT tag ends the
                        // loop, leaving the wrapper's closing tag for the caller.
                        break;
                    }
                }
                if (o.m_SHORT_NAME_FRAGMENT != null)
                {
                    o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Pops the name pushed before the loop, restoring the stack depth the caller had.
                s.nDepth--;
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return o;
        }
    }
}
