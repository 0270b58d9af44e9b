/*
 * Converts a BLUEPRINT-POLICYS element to and from XML text, holding its children as one ordered
 * list of mixed items. Writing emits the opening tag, then each list item that is a
 * BLUEPRINT_POLICY_LIST, BLUEPRINT_POLICY_NOT_MODIFIABLE or BLUEPRINT_POLICY_SINGLE under its own
 * tag, then the closing tag. Reading moves a shared scanner cursor forward. For each child it
 * tries the three tags in that fixed order, lets the matching type parse the body, then checks and
 * consumes the closing tag itself. Parsing stops at the first child that matches none of the
 * three, and the list keeps document order.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS;
namespace ValreRex.ASLL
{
    #region Usings
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Security.Principal;
    #endregion
    
    public partial class DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS
    {
        #region Properties
        /// <summary>
        /// A choice of the following.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        /// <summary>
        /// Holds the children in document order. It is null when no child was read, and the writer
        /// treats null the same as an empty list.
        /// </summary>
        public List<ARObjectBase> Choice
        {
            set { m_Choice = value; }
            get { return m_Choice; }
        }
        #endregion
        #region XML serialization and deserialization
        /// <summary>
        /// Public entry point that writes the element and then a line break. The internal method
        /// below leaves the line break out, so a caller nesting this element decides what follows
        /// it.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ValreRex.Xml.Helper.DevToolsDiagnostics.Guard();
            ToXml_n_ValreRex_n_ASLL_a_DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS( sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        // $$0 ToXml_n_ValreRex_n_ASLL_a_DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS$$
        internal void ToXml_n_ValreRex_n_ASLL_a_DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the brackets, the line break and the tag name before writing; for
            // a 17-character tag this asks for 22 free characters.
            int _cbLexemLengthEstimate = 5 + sTag.Length;
            sbXml.EnsureFreeCapacity((uint)_cbLexemLengthEstimate);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // Output is '<tag>', a line break, the children, then '</tag>' with no trailing line
            // break at this level.
            if (m_Choice != null)
            {
                // Each item is tried against the three child types in turn. An item that is null
                // or of none of those types writes nothing, so it does not come back when the
                // output is read again.
                foreach (ARObjectBase Choice in m_Choice)
                {
                  {
                        BLUEPRINT_POLICY_LIST CBLUEPRINT_POLICY_LIST = Choice as BLUEPRINT_POLICY_LIST;
                        if (CBLUEPRINT_POLICY_LIST != null)
                          CBLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }
                    {
                        BLUEPRINT_POLICY_NOT_MODIFIABLE CBLUEPRINT_POLICY_NOT_MODIFIABLE = Choice as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                        if (CBLUEPRINT_POLICY_NOT_MODIFIABLE != null)
                          CBLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    {
                        BLUEPRINT_POLICY_SINGLE CBLUEPRINT_POLICY_SINGLE = Choice as BLUEPRINT_POLICY_SINGLE;
                        if (CBLUEPRINT_POLICY_SINGLE != null)
                          CBLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            sbXml.Append("</", sTag, '>');
        }
        
        /// <summary>
        /// Builds a scanner over the whole string with BLUEPRINT-POLICYS as the expected root and
        /// disposes it once parsing returns. The out flag from the inner parser is not used here.
        /// </summary>
        public static DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            ValreRex.Xml.Helper.DevToolsDiagnostics.Guard();
            using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false/*bAssertRootOff*/))
            {
                bool bScanEndTag1;
                return FromXml_n_ValreRex_n_ASLL_a_DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS( xs, out bScanEndTag1);
            }
        }

        // $$0 FromXml_n_ValreRex_n_ASLL_a_DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS$$
        [System.CLSCompliant(false), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502")]
        internal static unsafe DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS FromXml_n_ValreRex_n_ASLL_a_DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS asll_DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS = new DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS();
            bScanEndTag = true;
            // The cursor sits just after the tag name. A '>' means content follows and is
            // consumed. Otherwise ScanEnd decides, and when it returns false no children are read
            // and the caller must not look for a closing tag.
            if (s.m_pPtr[s.m_szIndex] == '>')
                s.m_szIndex += 1;
            else if (!s.ScanEnd())
                bScanEndTag = false;
            if (bScanEndTag)
            {
                while (true)
                {
                    // Skips whitespace between children before each attempt.
                    s.TrimWhitespace();
                    ARObjectBase choice = null;
                    // Pushes the candidate tag name onto the scanner's tag stack while this child
                    // is tried and pops it afterwards, so the stack depth is the same whether or
                    // not the tag matches.
                    s.m_cStackIndex++;
                    s.m_szStackTag[s.m_cStackIndex] = "BLUEPRINT-POLICY-LIST";
                    // The test below reads characters 0 through 22 at the cursor through raw
                    // pointers, so at least 23 must be buffered first.
                    s.EnsureLookAheadLength(23);
                    // Checks for '<' and then uses offset 18, the letter after
                    // 'BLUEPRINT-POLICY-', as a cheap pre-filter. It then compares 8-byte blocks
                    // of text against constants; the differences are ORed, so the result is zero
                    // only if every block matches. ScanStart(22) covers '<' plus the 21-character
                    // tag name.
                    if (s.m_pPtr[s.m_szIndex] == '<' && s.m_pPtr[s.m_szIndex + 18] == 'L' && ((*(long*)((s.m_pPtr + s.m_szIndex + 1))) - 19422138470236226L | (*(long*)((s.m_pPtr + s.m_szIndex + 5))) - 21955361721417808L | (*(long*)((s.m_pPtr + s.m_szIndex + 9))) - 22236866760474708L | (*(long*)((s.m_pPtr + s.m_szIndex + 13))) - 25051560694841420L | (*(long*)((s.m_pPtr + s.m_szIndex + 17))) - 23362736604577837L | (long)(*(ushort*)((s.m_pPtr + s.m_szIndex + 21))-84)) == 0 && s.ScanStart(22))
                    {
                        s.m_szIndex += 22;
                        if (choice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SequenceRepeat, "BLUEPRINT-POLICY-LIST", s.m_nXmlLine);
                        // The child type parses its own content from the shared cursor and reports
                        // whether a separate closing tag follows.
                        choice = BLUEPRINT_POLICY_LIST.FromXml_n_ValreRex_n_ASLL_a_BLUEPRINT_POLICY_LIST(s, out bool _2_bScanEndTag1);
                        if (_2_bScanEndTag1)
                        {
                            s.EnsureLookAheadLength(24);
                            // The closing tag is '</' plus the tag name, 23 characters, compared
                            // in the same block-wise way. Any mismatch raises a syntax error
                            // naming this tag.
                            if (((long)(*(uint*)((s.m_pPtr + s.m_szIndex))-3080252) | (*(long*)((s.m_pPtr + s.m_szIndex + 2))) - 19422138470236226L | (*(long*)((s.m_pPtr + s.m_szIndex + 6))) - 21955361721417808L | (*(long*)((s.m_pPtr + s.m_szIndex + 10))) - 22236866760474708L | (*(long*)((s.m_pPtr + s.m_szIndex + 14))) - 25051560694841420L | (*(long*)((s.m_pPtr + s.m_szIndex + 18))) - 23362736604577837L | (long)(*(ushort*)((s.m_pPtr + s.m_szIndex + 22))-84)) != 0)
                            {
                                s.SyntaxError(s.GetExceptionInfo("BLUEPRINT-POLICY-LIST"));
                            }

                            // Steps over the 23 closing-tag characters; the next one must be '>'
                            // or an end-tag error is raised.
                            s.m_szIndex += 23;
                            if (s.m_pPtr[s.m_szIndex] == '>')
                                s.m_szIndex += 1;
                            else
                                s.ScanEndTagError();
                        }
                    }
                    s.m_cStackIndex--;
                    // Tried only when the previous tag did not match, so the first of the three to
                    // match wins.
                    if (choice == null)
                    {
                        s.m_cStackIndex++;
                        s.m_szStackTag[s.m_cStackIndex] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        s.EnsureLookAheadLength(33);
                        // Offset 18 must be 'N' here. The tag name has 31 characters, so the start
                        // tag spans 32 and the closing tag 33.
                        if (s.m_pPtr[s.m_szIndex] == '<' && s.m_pPtr[s.m_szIndex + 18] == 'N' && ((*(long*)((s.m_pPtr + s.m_szIndex + 1))) - 19422138470236226L | (*(long*)((s.m_pPtr + s.m_szIndex + 5))) - 21955361721417808L | (*(long*)((s.m_pPtr + s.m_szIndex + 9))) - 22236866760474708L | (*(long*)((s.m_pPtr + s.m_szIndex + 13))) - 25051560694841420L | (*(long*)((s.m_pPtr + s.m_szIndex + 17))) - 23644237351223341L | (*(long*)((s.m_pPtr + s.m_szIndex + 21))) - 19140637723787309L | (*(long*)((s.m_pPtr + s.m_szIndex + 25))) - 18296187023392841L | (long)(*(uint*)((s.m_pPtr + s.m_szIndex + 29))-4980802) | (long)(*(ushort*)((s.m_pPtr + s.m_szIndex + 31))-69)) == 0 && s.ScanStart(32))
                        {
                            s.m_szIndex += 32;
                            if (choice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SequenceRepeat, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.m_nXmlLine);
                            choice = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml_n_ValreRex_n_ASLL_a_BLUEPRINT_POLICY_NOT_MODIFIABLE(s, out bool _3_bScanEndTag1);
                            if (_3_bScanEndTag1)
                            {
                                s.EnsureLookAheadLength(34);
                                if (((long)(*(uint*)((s.m_pPtr + s.m_szIndex))-3080252) | (*(long*)((s.m_pPtr + s.m_szIndex + 2))) - 19422138470236226L | (*(long*)((s.m_pPtr + s.m_szIndex + 6))) - 21955361721417808L | (*(long*)((s.m_pPtr + s.m_szIndex + 10))) - 22236866760474708L | (*(long*)((s.m_pPtr + s.m_szIndex + 14))) - 25051560694841420L | (*(long*)((s.m_pPtr + s.m_szIndex + 18))) - 23644237351223341L | (*(long*)((s.m_pPtr + s.m_szIndex + 22))) - 19140637723787309L | (*(long*)((s.m_pPtr + s.m_szIndex + 26))) - 18296187023392841L | (long)(*(uint*)((s.m_pPtr + s.m_szIndex + 30))-4980802) | (long)(*(ushort*)((s.m_pPtr + s.m_szIndex + 32))-69)) != 0)
                                {
                                    s.SyntaxError(s.GetExceptionInfo("BLUEPRINT-POLICY-NOT-MODIFIABLE"));
                                }

                                s.m_szIndex += 33;
                                if (s.m_pPtr[s.m_szIndex] == '>')
                                    s.m_szIndex += 1;
                                else
                                    s.ScanEndTagError();
                            }
                        }
                        s.m_cStackIndex--;
                    }
                    if (choice == null)
                    {
                        s.m_cStackIndex++;
                        s.m_szStackTag[s.m_cStackIndex] = "BLUEPRINT-POLICY-SINGLE";
                        s.EnsureLookAheadLength(25);
                        // Offset 18 must be 'S' here. With a 23-character name the start tag spans
                        // 24 and the closing tag 25.
                        if (s.m_pPtr[s.m_szIndex] == '<' && s.m_pPtr[s.m_szIndex + 18] == 'S' && ((*(long*)((s.m_pPtr + s.m_szIndex + 1))) - 19422138470236226L | (*(long*)((s.m_pPtr + s.m_szIndex + 5))) - 21955361721417808L | (*(long*)((s.m_pPtr + s.m_szIndex + 9))) - 22236866760474708L | (*(long*)((s.m_pPtr + s.m_szIndex + 13))) - 25051560694841420L | (*(long*)((s.m_pPtr + s.m_szIndex + 17))) - 21955361721483309L | (long)(*(uint*)((s.m_pPtr + s.m_szIndex + 21))-4980807) | (long)(*(ushort*)((s.m_pPtr + s.m_szIndex + 23))-69)) == 0 && s.ScanStart(24))
                        {
                            s.m_szIndex += 24;
                            if (choice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SequenceRepeat, "BLUEPRINT-POLICY-SINGLE", s.m_nXmlLine);
                            choice = BLUEPRINT_POLICY_SINGLE.FromXml_n_ValreRex_n_ASLL_a_BLUEPRINT_POLICY_SINGLE(s, out bool _4_bScanEndTag1);
                            if (_4_bScanEndTag1)
                            {
                                s.EnsureLookAheadLength(26);
                                if (((long)(*(uint*)((s.m_pPtr + s.m_szIndex))-3080252) | (*(long*)((s.m_pPtr + s.m_szIndex + 2))) - 19422138470236226L | (*(long*)((s.m_pPtr + s.m_szIndex + 6))) - 21955361721417808L | (*(long*)((s.m_pPtr + s.m_szIndex + 10))) - 22236866760474708L | (*(long*)((s.m_pPtr + s.m_szIndex + 14))) - 25051560694841420L | (*(long*)((s.m_pPtr + s.m_szIndex + 18))) - 21955361721483309L | (long)(*(uint*)((s.m_pPtr + s.m_szIndex + 22))-4980807) | (long)(*(ushort*)((s.m_pPtr + s.m_szIndex + 24))-69)) != 0)
                                {
                                    s.SyntaxError(s.GetExceptionInfo("BLUEPRINT-POLICY-SINGLE"));
                                }

                                s.m_szIndex += 25;
                                if (s.m_pPtr[s.m_szIndex] == '>')
                                    s.m_szIndex += 1;
                                else
                                    s.ScanEndTagError();
                            }
                        }
                        s.m_cStackIndex--;
                    }
                    // None of the three tags matched at the cursor, which ends the child list. The
                    // cursor stays on whatever text follows.
                    if (choice == null)
                        break;
                    // The list is created on the first child only, so an element with no children
                    // leaves Choice null.
                    if (asll_DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS.m_Choice == null)
                        asll_DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS.m_Choice = new List<ARObjectBase>();
                    asll_DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS.m_Choice.Add(choice);
                }
                // Drops spare capacity once no more children will be added.
                if (asll_DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS.m_Choice != null)
                    asll_DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS.m_Choice.TrimExcess();
                s.TrimWhitespace();
            }
            else
                s.TrimWhitespace();
            // Returned even when no child was read. When bScanEndTag is true, the caller consumes
            // this element's own closing tag.
            return asll_DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS;
        }
        #endregion
    }
} /* ASLL */
