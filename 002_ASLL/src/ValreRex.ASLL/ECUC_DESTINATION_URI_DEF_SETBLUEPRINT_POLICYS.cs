/*
 * Holds the BLUEPRINT-POLICYS content as one ordered list whose items are BLUEPRINT_POLICY_LIST,
 * BLUEPRINT_POLICY_NOT_MODIFIABLE or BLUEPRINT_POLICY_SINGLE objects, and converts it to and from
 * XML. ToXml writes a start tag, has each item write itself under its matching element name, then
 * writes the end tag. FromXml wraps a string in a scanner and calls FromXmlInternal.
 * FromXmlInternal reads child elements in a loop, recognising each name by comparing characters
 * straight from the scanner buffer. It hands each child's content to that type's FromXmlInternal,
 * checks the child's end tag, and stops at the first thing that matches none of the three names.
 * Items keep document order, so mixed kinds stay interleaved as written.
 */
using XmlSupplier = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_DESTINATION_URI_DEF_SETBLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_DESTINATION_URI_DEF_SETBLUEPRINT_POLICYS
    {
        #region members

        /// <summary>
        /// Null until a caller sets it or the first child element is scanned; ToXmlInternal treats
        /// null as no items. Items are typed as ARObjectBase so that all three policy kinds share
        /// one ordered list.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        #endregion

        #region properties

        /// <summary>
        /// Hands out the list itself, so items a caller adds or removes through it are written by
        /// the next ToXml.
        /// </summary>
        public List<ARObjectBase> Choice
        {
            set { m_Choice= value; }
            get { return m_Choice; }
        }

        #endregion

        #region XML scan/format methods

        /// <summary>
        /// ToXmlInternal writes the element, and this adds the trailing CR LF after it; callers
        /// that use ToXmlInternal directly do not get that line break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ProfilingSupport.PreserveProfilingData();

            ToXmlInternal(sbXml, sTag);

            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves at least as many characters as the '<', tag, '>' and CR LF written next;
            // for sTag "BLUEPRINT-POLICYS" (17 characters) this is 22.
            int iLength = 5 + sTag.Length;

            sbXml.AdvanceBuffer((UInt32)iLength);	// fix buffer-size

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // A null list yields an empty element: start tag, line break and end tag only.
            if (m_Choice != null)
            { // if
                // Each item is tested against all three types with separate checks. An item of
                // none of these types, or a null item, makes every as-cast yield null, so nothing
                // is written for it and no exception is raised.
                foreach (ARObjectBase e in m_Choice)
                { // foreach
                    if (e as BLUEPRINT_POLICY_LIST != null)
                    { // if
                        (e as BLUEPRINT_POLICY_LIST).ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    } // if
                    if (e as BLUEPRINT_POLICY_NOT_MODIFIABLE != null)
                    { // if
                        (e as BLUEPRINT_POLICY_NOT_MODIFIABLE).ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    } // if
                    if (e as BLUEPRINT_POLICY_SINGLE != null)
                    { // if
                        (e as BLUEPRINT_POLICY_SINGLE).ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    } // if
                } // foreach
            } // if

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root element is BLUEPRINT-POLICYS. The scanner is disposed
        /// when parsing returns or throws, and the end-tag flag is discarded.
        /// </summary>
        public static ECUC_DESTINATION_URI_DEF_SETBLUEPRINT_POLICYS FromXml(string sXml)
        {
            ProfilingSupport.PreserveProfilingData();

            using (XmlSupplier s = new XmlSupplier(sXml, "BLUEPRINT-POLICYS", false))
            { // using
                return FromXmlInternal(s, out _);
            } // using
        }

        /// <summary>
        /// Expects the scanner index just past the element name. On return, bScanEndTag tells the
        /// caller whether it must still check this element's end tag.
        /// </summary>
        unsafe internal static ECUC_DESTINATION_URI_DEF_SETBLUEPRINT_POLICYS FromXmlInternal(
            XmlSupplier s, out bool bScanEndTag)
        {
            var o = new ECUC_DESTINATION_URI_DEF_SETBLUEPRINT_POLICYS();

            bScanEndTag = true;
            // A '>' right here means a plain start tag. Otherwise RecoverGreaterThan decides, and
            // a false result skips the content loop and is passed back to the caller.
            if (*(s._pc + s._iIndex) == '>')	{ ++s._iIndex; }
            else	{ bScanEndTag = s.RecoverGreaterThan(); }

            if (bScanEndTag)
            { // TAG content

                #region TAG content
                // Each pass reads at most one child. The loop ends when no known child start tag
                // is found, leaving the scanner at whatever follows, normally the parent's end
                // tag.
                while (true)
                { // while
                    s.SkipWhitespace();

                    // Reset on each pass, so the later name tests run only while no earlier one
                    // has matched in this pass.
                    ARObjectBase eABO = null;

                    // Pushed before each attempt and popped after it, so the scanner's recovery
                    // code knows which element is being tried.
                    s.Stack_Push("BLUEPRINT-POLICY-LIST");	// for recovery
                    // 23 characters cover '<', the 21-character name and the next character, which
                    // NameMatches inspects at offset 22. Offset 18 is the first place where the
                    // three child names differ, so that one-character test rejects the other names
                    // before the 8-byte comparisons run.
                    s.FixupBuffer(23); // prefetch next 23 characters

                    // for [BLUEPRINT-POLICY-LIST]
                    if (*(s._pc + s._iIndex) == '<' && 
                        *(s._pc + s._iIndex + 18) == 'L' && 
                        *(long*)(s._pc + s._iIndex + 1) == 0x00450055004C0042 && // 'B','L','U','E',
                        *(long*)(s._pc + s._iIndex + 5) == 0x004E004900520050 && // 'P','R','I','N',
                        *(long*)(s._pc + s._iIndex + 9) == 0x004F0050002D0054 && // 'T','-','P','O',
                        *(long*)(s._pc + s._iIndex + 13) == 0x005900430049004C && // 'L','I','C','Y',
                        *(long*)(s._pc + s._iIndex + 17) == 0x00530049004C002D && // '-','L','I','S',
                        *(char*)(s._pc + s._iIndex + 21) == 'T' &&
                        s.NameMatches(22))
                    { // if [BLUEPRINT-POLICY-LIST]
                        // Moves past '<' and the name, so the child parser starts at the character
                        // that follows the name.
                        s._iIndex += 22;

                        if (eABO != null)   { throw new XmlScanException(Error.RedundantClassSpecifier, "BLUEPRINT-POLICY-LIST", s._iPosition); }
						// bDummy reports whether the child still needs its end tag checked here.
						eABO = BLUEPRINT_POLICY_LIST.FromXmlInternal(s, out bool bDummy);

                        if (bDummy)
                        { // check TAG end
                            // 24 characters = '</' + 21-character name + '>'.
                            s.FixupBuffer(24); // prefetch next 24 characters

                            if (*(uint*)(s._pc + s._iIndex) != 0x002F003C ||	// '<','/',
                                *(long*)(s._pc + s._iIndex + 2) != 0x00450055004C0042 ||
                                *(long*)(s._pc + s._iIndex + 6) != 0x004E004900520050 ||
                                *(long*)(s._pc + s._iIndex + 10) != 0x004F0050002D0054 ||
                                *(long*)(s._pc + s._iIndex + 14) != 0x005900430049004C ||
                                *(long*)(s._pc + s._iIndex + 18) != 0x00530049004C002D ||
                                *(char*)(s._pc + s._iIndex + 22) != 'T')
                            { // if name
                                // The test above reuses the start-tag constants shifted one place
                                // for the '/'. Any mismatch goes to the scanner's end-tag error
                                // handling.
                                s.Error_ScanEndTagComplainsAgainst("BLUEPRINT-POLICY-LIST");
                            }
                            // 23 = '</' plus the 21-character name, which leaves the index on the
                            // expected '>'.
                            s._iIndex += 23;

                            if (*(s._pc + s._iIndex) == '>')	{ ++s._iIndex; }
                            else	{ s.RecoverEndTagGreaterThan(); }
                        } // check TAG end
                    } // if [BLUEPRINT-POLICY-LIST]
                    s.Stack_Pop();	// for recovery

                    // for [BLUEPRINT-POLICY-NOT-MODIFIABLE]
                    if (eABO == null)
                    { // if
                        s.Stack_Push("BLUEPRINT-POLICY-NOT-MODIFIABLE");	// for recovery
                        // 33 = '<' + the 31-character name + the following character that
                        // NameMatches checks at offset 32.
                        s.FixupBuffer(33); // prefetch next 33 characters

                        if (*(s._pc + s._iIndex) == '<' && 
                            *(s._pc + s._iIndex + 18) == 'N' && 
                            *(long*)(s._pc + s._iIndex + 1) == 0x00450055004C0042 && // 'B','L','U','E',
                            *(long*)(s._pc + s._iIndex + 5) == 0x004E004900520050 && // 'P','R','I','N',
                            *(long*)(s._pc + s._iIndex + 9) == 0x004F0050002D0054 && // 'T','-','P','O',
                            *(long*)(s._pc + s._iIndex + 13) == 0x005900430049004C && // 'L','I','C','Y',
                            *(long*)(s._pc + s._iIndex + 17) == 0x0054004F004E002D && // '-','N','O','T',
                            *(long*)(s._pc + s._iIndex + 21) == 0x0044004F004D002D && // '-','M','O','D',
                            *(long*)(s._pc + s._iIndex + 25) == 0x0041004900460049 && // 'I','F','I','A',
                            *(uint*)(s._pc + s._iIndex + 29) == 0x004C0042 &&	// 'B','L',
                            *(char*)(s._pc + s._iIndex + 31) == 'E' &&
                            s.NameMatches(32))
                        { // if [BLUEPRINT-POLICY-NOT-MODIFIABLE]
                            s._iIndex += 32;

                            if (eABO != null)   { throw new XmlScanException(Error.RedundantClassSpecifier, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s._iPosition); }
						    eABO = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlInternal(s, out bool bDummy);

                            if (bDummy)
                            { // check TAG end
                                // 34 = '</' + 31-character name + '>'; the index then advances 33,
                                // up to the '>'.
                                s.FixupBuffer(34); // prefetch next 34 characters

                                if (*(uint*)(s._pc + s._iIndex) != 0x002F003C ||	// '<','/',
                                    *(long*)(s._pc + s._iIndex + 2) != 0x00450055004C0042 ||
                                    *(long*)(s._pc + s._iIndex + 6) != 0x004E004900520050 ||
                                    *(long*)(s._pc + s._iIndex + 10) != 0x004F0050002D0054 ||
                                    *(long*)(s._pc + s._iIndex + 14) != 0x005900430049004C ||
                                    *(long*)(s._pc + s._iIndex + 18) != 0x0054004F004E002D ||
                                    *(long*)(s._pc + s._iIndex + 22) != 0x0044004F004D002D ||
                                    *(long*)(s._pc + s._iIndex + 26) != 0x0041004900460049 ||
                                    *(uint*)(s._pc + s._iIndex + 30) != 0x004C0042 ||	// 'B','L',
                                    *(char*)(s._pc + s._iIndex + 32) != 'E')
                                { // if name
                                    s.Error_ScanEndTagComplainsAgainst("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }
                                s._iIndex += 33;

                                if (*(s._pc + s._iIndex) == '>')	{ ++s._iIndex; }
                                else	{ s.RecoverEndTagGreaterThan(); }
                            } // check TAG end
                        } // if [BLUEPRINT-POLICY-NOT-MODIFIABLE]
                        s.Stack_Pop();	// for recovery
                    } // if

                    // for [BLUEPRINT-POLICY-SINGLE]
                    if (eABO == null)
                    { // if
                        s.Stack_Push("BLUEPRINT-POLICY-SINGLE");	// for recovery
                        // 25 = '<' + the 23-character name + the following character that
                        // NameMatches checks at offset 24.
                        s.FixupBuffer(25); // prefetch next 25 characters

                        if (*(s._pc + s._iIndex) == '<' && 
                            *(s._pc + s._iIndex + 18) == 'S' && 
                            *(long*)(s._pc + s._iIndex + 1) == 0x00450055004C0042 && // 'B','L','U','E',
                            *(long*)(s._pc + s._iIndex + 5) == 0x004E004900520050 && // 'P','R','I','N',
                            *(long*)(s._pc + s._iIndex + 9) == 0x004F0050002D0054 && // 'T','-','P','O',
                            *(long*)(s._pc + s._iIndex + 13) == 0x005900430049004C && // 'L','I','C','Y',
                            *(long*)(s._pc + s._iIndex + 17) == 0x004E00490053002D && // '-','S','I','N',
                            *(uint*)(s._pc + s._iIndex + 21) == 0x004C0047 &&	// 'G','L',
                            *(char*)(s._pc + s._iIndex + 23) == 'E' &&
                            s.NameMatches(24))
                        { // if [BLUEPRINT-POLICY-SINGLE]
                            s._iIndex += 24;

                            if (eABO != null)   { throw new XmlScanException(Error.RedundantClassSpecifier, "BLUEPRINT-POLICY-SINGLE", s._iPosition); }
						    eABO = BLUEPRINT_POLICY_SINGLE.FromXmlInternal(s, out bool bDummy);

                            if (bDummy)
                            { // check TAG end
                                // 26 = '</' + 23-character name + '>'; the index then advances 25,
                                // up to the '>'.
                                s.FixupBuffer(26); // prefetch next 26 characters

                                if (*(uint*)(s._pc + s._iIndex) != 0x002F003C ||	// '<','/',
                                    *(long*)(s._pc + s._iIndex + 2) != 0x00450055004C0042 ||
                                    *(long*)(s._pc + s._iIndex + 6) != 0x004E004900520050 ||
                                    *(long*)(s._pc + s._iIndex + 10) != 0x004F0050002D0054 ||
                                    *(long*)(s._pc + s._iIndex + 14) != 0x005900430049004C ||
                                    *(long*)(s._pc + s._iIndex + 18) != 0x004E00490053002D ||
                                    *(uint*)(s._pc + s._iIndex + 22) != 0x004C0047 ||	// 'G','L',
                                    *(char*)(s._pc + s._iIndex + 24) != 'E')
                                { // if name
                                    s.Error_ScanEndTagComplainsAgainst("BLUEPRINT-POLICY-SINGLE");
                                }
                                s._iIndex += 25;

                                if (*(s._pc + s._iIndex) == '>')	{ ++s._iIndex; }
                                else	{ s.RecoverEndTagGreaterThan(); }
                            } // check TAG end
                        } // if [BLUEPRINT-POLICY-SINGLE]
                        s.Stack_Pop();	// for recovery
                    } // if
                
                    // A matched child is appended in document order, and the list is created on
                    // the first one. When no name matched, the loop ends.
                    if (eABO != null)	{ if (o.m_Choice == null) { o.m_Choice = new List<ARObjectBase>(); } o.m_Choice.Add(eABO); }
					else	{ break; } // while
                } // while
				// Drops spare capacity once the item count is final.
				if (o.m_Choice != null)	{ o.m_Choice.TrimExcess(); }

                // Consumes whitespace ahead of this element's end tag, which the caller checks.
                s.SkipWhitespace();
                #endregion
            } // TAG content
            else
            { // skipped TAG content
                s.SkipWhitespace();
            } // skipped TAG content

            // Returned even when no child was found; Choice is then null.
            return o;
        }
        #endregion
    }
}
