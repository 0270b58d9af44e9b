/*
 * Reads and writes three XML element classes with a character-level scanner and a stream writer.
 * Two are list containers: one holds SHORT-NAME-FRAGMENT children and one holds DISABLED-MODE-IREF
 * children. The third is a reference element with a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. In each class, the public ToXml
 * wraps an internal _System_ToXml and adds a CRLF, while the public static FromXml opens an
 * XmlStreamScanner on a string and passes it to an internal static _System_FromXml. The internal
 * parsers share the scanner's position, element level and tag stack, so a container calls its
 * children's parsers in place, and the out flag bScanEndTag tells the caller whether an end tag
 * still has to be consumed.
 */
using XmlStreamScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS;
using d = System.Diagnostics;
using sx = System.Xml.Serialization;
using s = System.Collections.Generic;
using n = System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    ///<summary>This is a container element for short-name-fragment-xxx elements.</summary>
    [d::DebuggerStepThrough()]
    public partial class SWC_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS
    {
        #region Members

        ///<summary>This is a container element for short-name-fragment-xxx elements.</summary>
        [d::CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
        protected s::List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        #endregion

        #region Properties

        /// <summary>This is a container element for short-name-fragment-xxx elements.</summary>
        [sx::XmlElement("SHORT-NAME-FRAGMENT")]
        public s::List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            // Returns the stored list itself, not a copy, so adding to it changes what ToXml
            // writes; it stays null until FromXml reads a child or a caller assigns a list.
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        #endregion

        /// <summary>Appends the XML presentation of this object to a string (or other object inheriting from IXmlStreamWrite
        /// of sizeof(char)).</summary>
        /// <param name="sbXml">string or output to extend with the XML presentation.</param>
        /// <param name="sTag">Specifies the used XML tag name of this object. Default is the basename of the type.
        /// Typically the basename of the element.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The assert only runs in debug builds, and sTag is not checked here; a null sTag
            // fails inside _System_ToXml at sTag.Length.
            d::Debug.Assert(sbXml != null);

            // _System_ToXml ends right after the end tag, and this public wrapper adds the CRLF,
            // so each child written through its own ToXml ends on a new line.
            _System_ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, a CRLF, each non-null child and the end tag, in that order, with
        /// no line break after the end tag.
        /// </summary>
        [d::CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        internal void _System_ToXml(XmlStreamWriter sbXml, string sTag)
        {
            const int nCOPYRIGHT = 5;
            // The estimate is the fixed 5 plus the tag length; for the tag "SHORT-NAME-FRAGMENTS"
            // (20 characters) it reserves 25 before anything is appended. Child content is not
            // part of this estimate.
            int nLenXml = nCOPYRIGHT + sTag.Length;
            sbXml.Reserve((uint)nLenXml);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The container has no attributes, so the start tag closes at once, and the CRLF puts
            // the first child on its own line.
            sbXml.Append('>', '\r', '\n');

            // A null list, which is what FromXml leaves when it reads no child, produces only the
            // start tag, a CRLF and the end tag.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list of three with one null writes two
                    // children, and reading that output back gives a list of two.
                    if (obj != null)
                        obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>Deserializes the specified XML string.</summary>
        /// <param name="sXml">XML representation of this object.</param>
        public static SWC_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d::Debug.Assert(sXml != null);

            // The scanner is opened with "SHORT-NAME-FRAGMENTS" as the expected root tag, and the
            // using block disposes it when parsing returns or a scan exception leaves the block.
            using (XmlStreamScan sss = new XmlStreamScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bDummy;
                // At the top level no caller consumes an end tag, so the flag is discarded.
                return _System_FromXml(sss, out bDummy);
            }
        }

        /// <summary>
        /// Expects m_uPos on the character after the element's tag name, which the caller has
        /// already matched, and returns a new object whether or not any child is found.
        /// </summary>
        internal static unsafe SWC_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS _System_FromXml(global::Native.XmlStreamScanner xsr, out bool bScanEndTag)
        {
            SWC_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS objSWC_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS = new SWC_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS();
            
            bScanEndTag = true;
            // A '>' here means the start tag is complete and content follows; the position moves
            // past it.
            if (xsr.m_cCur[xsr.m_uPos] == '>')
            {
                xsr.m_uPos++;
            }
            else
            {
                // Otherwise _Sys_FindEndTagEmpty decides, and a false result skips the child loop,
                // so the object keeps a null list and the caller scans no end tag.
                bScanEndTag = xsr._Sys_FindEndTagEmpty();
            }
            if (bScanEndTag)
            {
                // Descends one element level and records the expected child tag in that level's
                // slot of the tag stack; the decrement after the loop must stay paired with this,
                // or the shared level drifts for every caller up the chain.
                xsr.m_uElementLevel++;
                xsr.m_sTagStack[xsr.m_uElementLevel] = "SHORT-NAME-FRAGMENT";
                for (;;)
                {
                    // GetEmpty runs before each tag test, so the comparison below starts at the
                    // next piece of markup.
                    xsr.GetEmpty();

                    // AssureSize(21) is requested before 20 characters are indexed: '<' and the
                    // 19-character child name are compared, and any mismatch ends the loop, as
                    // does a false AssureSize(20).
                    xsr.AssureSize(21);
                    if (xsr.m_cCur[xsr.m_uPos    ] != '<' ||
                        xsr.m_cCur[xsr.m_uPos + 1] != 'S' || // <SHORT-NAME-FRAGMENT
                        xsr.m_cCur[xsr.m_uPos + 2] != 'H' ||
                        xsr.m_cCur[xsr.m_uPos + 3] != 'O' ||
                        xsr.m_cCur[xsr.m_uPos + 4] != 'R' ||
                        xsr.m_cCur[xsr.m_uPos + 5] != 'T' ||
                        xsr.m_cCur[xsr.m_uPos + 6] != '-' ||
                        xsr.m_cCur[xsr.m_uPos + 7] != 'N' ||
                        xsr.m_cCur[xsr.m_uPos + 8] != 'A' ||
                        xsr.m_cCur[xsr.m_uPos + 9] != 'M' ||
                        xsr.m_cCur[xsr.m_uPos +10] != 'E' ||
                        xsr.m_cCur[xsr.m_uPos +11] != '-' ||
                        xsr.m_cCur[xsr.m_uPos +12] != 'F' ||
                        xsr.m_cCur[xsr.m_uPos +13] != 'R' ||
                        xsr.m_cCur[xsr.m_uPos +14] != 'A' ||
                        xsr.m_cCur[xsr.m_uPos +15] != 'G' ||
                        xsr.m_cCur[xsr.m_uPos +16] != 'M' ||
                        xsr.m_cCur[xsr.m_uPos +17] != 'E' ||
                        xsr.m_cCur[xsr.m_uPos +18] != 'N' ||
                        xsr.m_cCur[xsr.m_uPos +19] != 'T' ||
                        !xsr.AssureSize(20))
                    {
                        // Leaving the loop does not move the position, so a following end tag of
                        // the container, or any other element, is left for the caller.
                        break;
                    }

                    // Advances past '<' and the 19-character name, 20 in all, so the child parser
                    // starts at its attributes or '>'.
                    xsr.m_uPos += 20;
                    // The list is created only on the first matched child, so a container with
                    // content but no matching child still returns a null list.
                    if (objSWC_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                        objSWC_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new s::List<SHORT_NAME_FRAGMENT>();
                    bool bScanEndTag2;
                    // The child parser reads the child's attributes and content and reports
                    // through bScanEndTag2 whether the child's end tag still has to be consumed.
                    objSWC_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._System_FromXml(xsr, out bScanEndTag2));
                    // Only a child that reported content has its end tag read here; otherwise the
                    // loop goes straight on to the next child test.
                    if (bScanEndTag2)
                    {
                        xsr.AssureSize(22);
                        // Compares '</' and the child name, 21 characters; on a mismatch
                        // ScanEndTag is called with the expected name before the position is
                        // advanced.
                        if (xsr.m_cCur[xsr.m_uPos    ] != '<' ||
                            xsr.m_cCur[xsr.m_uPos + 1] != '/' || // </SHORT-NAME-FRAGMENT
                            xsr.m_cCur[xsr.m_uPos + 2] != 'S' ||
                            xsr.m_cCur[xsr.m_uPos + 3] != 'H' ||
                            xsr.m_cCur[xsr.m_uPos + 4] != 'O' ||
                            xsr.m_cCur[xsr.m_uPos + 5] != 'R' ||
                            xsr.m_cCur[xsr.m_uPos + 6] != 'T' ||
                            xsr.m_cCur[xsr.m_uPos + 7] != '-' ||
                            xsr.m_cCur[xsr.m_uPos + 8] != 'N' ||
                            xsr.m_cCur[xsr.m_uPos + 9] != 'A' ||
                            xsr.m_cCur[xsr.m_uPos +10] != 'M' ||
                            xsr.m_cCur[xsr.m_uPos +11] != 'E' ||
                            xsr.m_cCur[xsr.m_uPos +12] != '-' ||
                            xsr.m_cCur[xsr.m_uPos +13] != 'F' ||
                            xsr.m_cCur[xsr.m_uPos +14] != 'R' ||
                            xsr.m_cCur[xsr.m_uPos +15] != 'A' ||
                            xsr.m_cCur[xsr.m_uPos +16] != 'G' ||
                            xsr.m_cCur[xsr.m_uPos +17] != 'M' ||
                            xsr.m_cCur[xsr.m_uPos +18] != 'E' ||
                            xsr.m_cCur[xsr.m_uPos +19] != 'N' ||
                            xsr.m_cCur[xsr.m_uPos +20] != 'T')
                        {
                            xsr.ScanEndTag("SHORT-NAME-FRAGMENT");
                        }
                        // Advances past '</' and the 19-character name, 21 characters in all.
                        xsr.m_uPos += 21;
                        // A '>' directly after the name is consumed here; any other character is
                        // passed to ScanEndTagChar.
                        if (xsr.m_cCur[xsr.m_uPos] == '>')
                        {
                            xsr.m_uPos++;
                        }
                        else
                        {
                            xsr.ScanEndTagChar();
                        }
                    }
                }
                
                if (objSWC_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
                {
                    // TrimExcess runs once after all children are read, so the list's capacity
                    // matches its count; it is skipped when no child created the list.
                    objSWC_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                
                // Restores the caller's element level before GetEmpty, so the caller's next tag
                // test runs at its own level.
                xsr.m_uElementLevel--;
                xsr.GetEmpty();
            }
            else
            {
                // The branch without content also calls GetEmpty before returning, matching the
                // branch above.
                xsr.GetEmpty();
            }

            return objSWC_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS;
        }
    }
    /// <summary>This element references a server trigger representation defining the reason(s) to activate a runnable 
    /// with a server call.</summary>
    [d::DebuggerStepThrough()]
    public partial class SWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase
    {
        #region Members

        /// <summary>within XML Attribute SWC-MODE-MANAGER-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF/DEST</summary>
        protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;
        /// <summary>within XML Element SWC-MODE-MANAGER-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF</summary>
        [d::CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
        protected string m_Value;

        #endregion

        #region Properties

        /// <summary>within XML Attribute SWC-MODE-MANAGER-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF/DEST</summary>
        [sx::XmlAttribute("DEST")]
        public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST
        {
            // A new object holds the enum's zero value until DEST is assigned; FromXml always
            // assigns it or throws.
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        /// <summary>within XML Element SWC-MODE-MANAGER-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF</summary>
        [d::CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
        [sx::XmlText()]
        public string Value
        {
            // Holds the element's text; FromXml leaves it null when the element has no content.
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion


        /// <summary>Appends the XML presentation of this object to a string (or other object inheriting from IXmlStreamWrite
        /// of sizeof(char)).</summary>
        /// <param name="sbXml">string or output to extend with the XML presentation.</param>
        /// <param name="sTag">Specifies the used XML tag name of this object. Default is the basename of the type.
        /// Typically the basename of the element.</param>
        /// <param name="sType">Specifies the XML type attribute - required for derived types in XML. In that case
        /// the real type or an alias of it is specified.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Same wrapper as the containers, but it also passes sType through, which decides
            // whether xsi:type is written.
            d::Debug.Assert(sbXml != null);

            _System_ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag with its attributes, the encoded text value and the end tag; the
        /// end tag is written even when the value is null.
        /// </summary>
        [d::CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        internal void _System_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            const int nCOPYRIGHT = 5;
            // For each non-null optional attribute the estimate adds a fixed term plus 8 per
            // character; with m_S = "ab" and the other optional attributes null, the S part is 5 +
            // 2 * 8 = 21. The xsi:type and DEST terms are always added, and m_Value is not
            // counted.
            int nLenXml = nCOPYRIGHT + sTag.Length +
                 8 +  /* CAPTION type attribute */ 35 +
                 5 +  /* S attribute */ (m_S != null ? m_S.Length * 8 : 0) +
                 5 +  /* T attribute */ (m_T != null ? m_T.Length * 8 : 0) +
                8 +  /* BASE attribute */ (m_BASE != null ? m_BASE.Length * 8 : 0) +
                19 +  /* BLUEPRINT-VALUE attribute */ (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
                9 +  /* INDEX attribute */ (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
             64 +  /* length of DEST attribute data element */ 12;
            // The total is passed to Reserve before the first Append.
            sbXml.Reserve((uint)nLenXml);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when sType differs from this type's own name; a caller
            // passing "SWC-MODE-MANAGER-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF" gets no
            // xsi:type attribute.
            if (sType != "SWC-MODE-MANAGER-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF")
            {
                sbXml.Append(" xsi:type=\"SWC-MODE-MANAGER-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");
            }
            // DEST is always written, even when the enum holds its default value.
            sbXml.Append(" DEST=\"");
            // The text comes from the string table at the enum's integer index, but only when that
            // integer is below 1; for 1 or more, the attribute is written as DEST="".
            if ((int)m_DEST < 1)
                sbXml.Append(_cs.csEXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is written only when non-null, with its value passed through
            // AppendEncode. The write order is S, T, BASE, BLUEPRINT-VALUE, INDEX, while the
            // parser accepts them in any order.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEncode(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEncode(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEncode(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEncode(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEncode(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // Text is encoded before it is written, and a null value puts the end tag directly
            // after the '>' of the start tag.
            if (m_Value != null)
            {
                sbXml.AppendEncode(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>Deserializes the specified XML string.</summary>
        /// <param name="sXml">XML representation of this object.</param>
        public static SWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml)
        {
            d::Debug.Assert(sXml != null);

            // The expected root tag is "ACTIVATION-REASON-REPRESENTATION-REF", the short element
            // name rather than the type name written by ToXml as xsi:type.
            using (XmlStreamScan sss = new XmlStreamScan(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false))
            {
                bool bDummy;
                return _System_FromXml(sss, out bDummy);
            }
        }

        /// <summary>
        /// Expects m_uPos just after the tag name, reads attributes until '&gt;' or '/&gt;', then
        /// reads text content if there is any.
        /// </summary>
        internal static unsafe SWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF _System_FromXml(global::Native.XmlStreamScanner xsr, out bool bScanEndTag)
        {
            SWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF objSWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF = new SWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF();
            
            // One flag per attribute catches a repeated attribute; the DEST flag also enforces
            // that DEST is present.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            for (;;)
            {
                xsr.GetEmpty();

                // 16 is the length of the longest name test, BLUEPRINT-VALUE= at 16 characters, so
                // every comparison below stays inside the ensured range.
                xsr.AssureSize(16);
                // m_sAttribute is set to the name being tried before each test and cleared to null
                // once the attribute loop ends.
                xsr.m_sAttribute = "DEST";
                // A name matches only if every character and the following '=' match; for DEST
                // that is 5 characters, and the position then moves past them to the value.
                if (xsr.m_cCur[xsr.m_uPos + 1] == 'E' && // D[E]ST="..."
                    xsr.m_cCur[xsr.m_uPos    ] == 'D' && // [D]EST="..."
                    xsr.m_cCur[xsr.m_uPos + 2] == 'S' && // DE[S]T="..."
                    xsr.m_cCur[xsr.m_uPos + 3] == 'T' && // DES[T]="..."
                    xsr.m_cCur[xsr.m_uPos + 4] == '=')   // DEST[=]"..."
                {
                    xsr.m_uPos += 5;
                    // The duplicate check comes after the position has moved past DEST=, so the
                    // exception reports the line of the second occurrence.
                    if (bDEST)
                        throw new XmlScanException(Error.AttributeMultiple, "DEST", xsr.m_nLine);

                    // GetEnum receives the same string table that ToXml indexes, and its int
                    // result is cast to the enum.
                    objSWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)xsr.GetEnum(_cs.csEXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM);
                    bDEST = true;
                }
                else
                {
                    xsr.m_sAttribute = "S";
                    // A single-letter name needs only the letter and '=', so the position advances
                    // by 2.
                    if (xsr.m_cCur[xsr.m_uPos    ] == 'S' && // [S]="..."
                        xsr.m_cCur[xsr.m_uPos + 1] == '=')   // S[=]"..."
                    {
                        xsr.m_uPos += 2;
                        if (bS)
                            throw new XmlScanException(Error.AttributeMultiple, "S", xsr.m_nLine);

                        // GetAttributeValue reads the value and leaves the position after it for
                        // the next pass of the loop.
                        objSWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_S = xsr.GetAttributeValue();
                        bS = true;
                    }
                    else
                    {
                        xsr.m_sAttribute = "T";
                        // T is tested only after S and DEST fail; since each name's first
                        // character differs, the order of these tests does not change which one
                        // matches.
                        if (xsr.m_cCur[xsr.m_uPos    ] == 'T' && // [T]="..."
                            xsr.m_cCur[xsr.m_uPos + 1] == '=')   // T[=]"..."
                        {
                            xsr.m_uPos += 2;
                            if (bT)
                                throw new XmlScanException(Error.AttributeMultiple, "T", xsr.m_nLine);

                            objSWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_T = xsr.GetAttributeValue();
                            bT = true;
                        }
                        else
                        {
                            xsr.m_sAttribute = "BASE";
                            // BASE and BLUEPRINT-VALUE share the first letter and differ at the
                            // second, so each test rejects the other; a new attribute beginning
                            // with B must also differ within its compared characters.
                            if (xsr.m_cCur[xsr.m_uPos + 1] == 'A' && // B[A]SE="..."
                                xsr.m_cCur[xsr.m_uPos    ] == 'B' && // [B]ASE="..."
                                xsr.m_cCur[xsr.m_uPos + 2] == 'S' && // BA[S]E="..."
                                xsr.m_cCur[xsr.m_uPos + 3] == 'E' && // BAS[E]="..."
                                xsr.m_cCur[xsr.m_uPos + 4] == '=')   // BASE[=]"..."
                            {
                                // Advances past the four letters and '=', 5 characters.
                                xsr.m_uPos += 5;
                                if (bBASE)
                                    throw new XmlScanException(Error.AttributeMultiple, "BASE", xsr.m_nLine);

                                objSWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_BASE = xsr.GetAttributeValue();
                                bBASE = true;
                            }
                            else
                            {
                                xsr.m_sAttribute = "BLUEPRINT-VALUE";
                                if (xsr.m_cCur[xsr.m_uPos + 1] == 'L' && // B[L]UEPRINT-VALUE="..."
                                    xsr.m_cCur[xsr.m_uPos    ] == 'B' && // [B]LUEPRINT-VALUE="..."
                                    xsr.m_cCur[xsr.m_uPos + 2] == 'U' && // BL[U]EPRINT-VALUE="..."
                                    xsr.m_cCur[xsr.m_uPos + 3] == 'E' && // BLU[E]PRINT-VALUE="..."
                                    xsr.m_cCur[xsr.m_uPos + 4] == 'P' && // BLUE[P]RINT-VALUE="..."
                                    xsr.m_cCur[xsr.m_uPos + 5] == 'R' && // BLUEP[R]INT-VALUE="..."
                                    xsr.m_cCur[xsr.m_uPos + 6] == 'I' && // BLUEPR[I]NT-VALUE="..."
                                    xsr.m_cCur[xsr.m_uPos + 7] == 'N' && // BLUEPRI[N]T-VALUE="..."
                                    xsr.m_cCur[xsr.m_uPos + 8] == 'T' && // BLUEPRIN[T]-VALUE="..."
                                    xsr.m_cCur[xsr.m_uPos + 9] == '-' && // BLUEPRINT[-]VALUE="..."
                                    xsr.m_cCur[xsr.m_uPos +10] == 'V' && // BLUEPRINT-[V]ALUE="..."
                                    xsr.m_cCur[xsr.m_uPos +11] == 'A' && // BLUEPRINT-V[A]LUE="..."
                                    xsr.m_cCur[xsr.m_uPos +12] == 'L' && // BLUEPRINT-VA[L]UE="..."
                                    xsr.m_cCur[xsr.m_uPos +13] == 'U' && // BLUEPRINT-VAL[U]E="..."
                                    xsr.m_cCur[xsr.m_uPos +14] == 'E' && // BLUEPRINT-VALU[E]="..."
                                    xsr.m_cCur[xsr.m_uPos +15] == '=')   // BLUEPRINT-VALUE[=]"..."
                                {
                                    // Advances past the 15-letter name and '=', 16 characters.
                                    xsr.m_uPos += 16;
                                    if (bBLUEPRINT_VALUE)
                                        throw new XmlScanException(Error.AttributeMultiple, "BLUEPRINT-VALUE", xsr.m_nLine);

                                    objSWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_BLUEPRINT_VALUE = xsr.GetAttributeValue();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    xsr.m_sAttribute = "INDEX";
                                    // INDEX is the last named test; only after it fails is the
                                    // position checked for the end of the start tag.
                                    if (xsr.m_cCur[xsr.m_uPos + 1] == 'N' && // I[N]DEX="..."
                                        xsr.m_cCur[xsr.m_uPos    ] == 'I' && // [I]NDEX="..."
                                        xsr.m_cCur[xsr.m_uPos + 2] == 'D' && // IN[D]EX="..."
                                        xsr.m_cCur[xsr.m_uPos + 3] == 'E' && // IND[E]X="..."
                                        xsr.m_cCur[xsr.m_uPos + 4] == 'X' && // INDE[X]="..."
                                        xsr.m_cCur[xsr.m_uPos + 5] == '=')   // INDEX[=]"..."
                                    {
                                        xsr.m_uPos += 6;
                                        if (bINDEX)
                                            throw new XmlScanException(Error.AttributeMultiple, "INDEX", xsr.m_nLine);

                                        objSWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_INDEX = xsr.GetAttributeValue();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // '>' or '/>' ends the attribute loop with the position
                                        // left on that character, so the end handling below can
                                        // tell the two apart.
                                        if (xsr.m_cCur[xsr.m_uPos] == '>' ||
                                            xsr.m_cCur[xsr.m_uPos] == '/' && xsr.m_cCur[xsr.m_uPos + 1] == '>')
                                        {
                                            break;
                                        }
                                        // Any other text is given to SkipUnknownAttribute and the
                                        // loop runs again; unknown attributes are not stored.
                                        xsr.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            xsr.m_sAttribute = null;
            // The missing-DEST check runs only after the whole attribute list is read, so a
            // repeated or later attribute is handled first.
            if (!bDEST)
                throw new XmlScanException(Error.ElementMissing, "SWC-MODE-MANAGER-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF", xsr.m_nLine);

            bScanEndTag = true;
            // On '>' the element has content and the position moves past it; otherwise
            // ExpectElementEnd decides, and a false result means no text is read and the caller
            // consumes no end tag.
            if (xsr.m_cCur[xsr.m_uPos] == '>')
            {
                xsr.m_uPos++;
            }
            else
            {
                bScanEndTag = xsr.ExpectElementEnd();
            }
            if (bScanEndTag)
            {
                string sScanData3 = xsr.ScanData();
                // The stored text is the ScanData result joined with the result of
                // Scan_End_SWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF, and
                // this is the only place m_Value is set while parsing.
                objSWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_Value = string.Concat(sScanData3, xsr.Scan_End_SWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF());
                
                // Both branches call GetEmpty before returning, as the container parsers do.
                xsr.GetEmpty();
            }
            else
            {
                xsr.GetEmpty();
            }

            return objSWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF;
        }
    }
    ///<summary>This aggregation represents all modes that have to be disabled if
    /// a DisableModeInvocation occurs at PPort stereotyped as ModeSwitchPort.</summary>
    [d::DebuggerStepThrough()]
    public partial class SWC_MODE_MANAGER_ERROR_EVENTDISABLED_MODE_IREFS
    {
        #region Members

        ///<summary>This aggregation represents all modes that have to be disabled if
        /// a DisableModeInvocation occurs at PPort stereotyped as ModeSwitchPort.</summary>
        [d::CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Disabled")]
        protected s::List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> m_DISABLED_MODE_IREF;

        #endregion

        #region Properties

        /// <summary>This aggregation represents all modes that have to be disabled if
        /// a DisableModeInvocation occurs at PPort stereotyped as ModeSwitchPort.</summary>
        [d::CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Disabled")]
        [sx::XmlElement("DISABLED-MODE-IREF")]
        public s::List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> DISABLED_MODE_IREF
        {
            // Returns the stored list, not a copy, and it is null until a child is read or a list
            // is assigned.
            get { return m_DISABLED_MODE_IREF; }
            set { m_DISABLED_MODE_IREF = value; }
        }
        #endregion

        /// <summary>Appends the XML presentation of this object to a string (or other object inheriting from IXmlStreamWrite
        /// of sizeof(char)).</summary>
        /// <param name="sbXml">string or output to extend with the XML presentation.</param>
        /// <param name="sTag">Specifies the used XML tag name of this object. Default is the basename of the type.
        /// Typically the basename of the element.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d::Debug.Assert(sbXml != null);

            // The wrapper adds the CRLF after the end tag, as in the container above.
            _System_ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, a CRLF, each non-null child and the end tag, with no line break at
        /// the end.
        /// </summary>
        [d::CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        internal void _System_ToXml(XmlStreamWriter sbXml, string sTag)
        {
            const int nCOPYRIGHT = 5;
            // For the tag "DISABLED-MODE-IREFS" (19 characters) this reserves 5 + 19 = 24; child
            // output is not counted.
            int nLenXml = nCOPYRIGHT + sTag.Length;
            sbXml.Reserve((uint)nLenXml);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // A null list writes only the start tag, a CRLF and the end tag.
            if (m_DISABLED_MODE_IREF != null)
            {
                foreach (R_MODE_IN_ATOMIC_SWC_INSTANCE_REF obj in m_DISABLED_MODE_IREF)
                {
                    if (obj != null)
                        obj.ToXml(sbXml, "DISABLED-MODE-IREF", "R-MODE-IN-ATOMIC-SWC-INSTANCE-REF");
                }
            }
            
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>Deserializes the specified XML string.</summary>
        /// <param name="sXml">XML representation of this object.</param>
        public static SWC_MODE_MANAGER_ERROR_EVENTDISABLED_MODE_IREFS FromXml(string sXml)
        {
            d::Debug.Assert(sXml != null);

            // The scanner expects "DISABLED-MODE-IREFS" as the root tag and is disposed when the
            // using block is left.
            using (XmlStreamScan sss = new XmlStreamScan(sXml, "DISABLED-MODE-IREFS", false))
            {
                bool bDummy;
                // The end-tag flag is not needed at the top level.
                return _System_FromXml(sss, out bDummy);
            }
        }

        /// <summary>
        /// Same flow as the SHORT-NAME-FRAGMENTS parser, with an 18-character child name, so every
        /// length below is one less.
        /// </summary>
        internal static unsafe SWC_MODE_MANAGER_ERROR_EVENTDISABLED_MODE_IREFS _System_FromXml(global::Native.XmlStreamScanner xsr, out bool bScanEndTag)
        {
            SWC_MODE_MANAGER_ERROR_EVENTDISABLED_MODE_IREFS objSWC_MODE_MANAGER_ERROR_EVENTDISABLED_MODE_IREFS = new SWC_MODE_MANAGER_ERROR_EVENTDISABLED_MODE_IREFS();
            
            bScanEndTag = true;
            if (xsr.m_cCur[xsr.m_uPos] == '>')
            {
                xsr.m_uPos++;
            }
            else
            {
                // A false result from _Sys_FindEndTagEmpty skips the child loop, and the returned
                // object keeps a null list.
                bScanEndTag = xsr._Sys_FindEndTagEmpty();
            }
            if (bScanEndTag)
            {
                // The level increment and the tag stack entry must be matched by the decrement
                // after the loop.
                xsr.m_uElementLevel++;
                xsr.m_sTagStack[xsr.m_uElementLevel] = "DISABLED-MODE-IREF";
                for (;;)
                {
                    xsr.GetEmpty();

                    // AssureSize(20) covers the 19 characters compared: '<' plus the 18-character
                    // name; a mismatch or a false AssureSize(19) ends the loop without moving the
                    // position.
                    xsr.AssureSize(20);
                    if (xsr.m_cCur[xsr.m_uPos    ] != '<' ||
                        xsr.m_cCur[xsr.m_uPos + 1] != 'D' || // <DISABLED-MODE-IREF
                        xsr.m_cCur[xsr.m_uPos + 2] != 'I' ||
                        xsr.m_cCur[xsr.m_uPos + 3] != 'S' ||
                        xsr.m_cCur[xsr.m_uPos + 4] != 'A' ||
                        xsr.m_cCur[xsr.m_uPos + 5] != 'B' ||
                        xsr.m_cCur[xsr.m_uPos + 6] != 'L' ||
                        xsr.m_cCur[xsr.m_uPos + 7] != 'E' ||
                        xsr.m_cCur[xsr.m_uPos + 8] != 'D' ||
                        xsr.m_cCur[xsr.m_uPos + 9] != '-' ||
                        xsr.m_cCur[xsr.m_uPos +10] != 'M' ||
                        xsr.m_cCur[xsr.m_uPos +11] != 'O' ||
                        xsr.m_cCur[xsr.m_uPos +12] != 'D' ||
                        xsr.m_cCur[xsr.m_uPos +13] != 'E' ||
                        xsr.m_cCur[xsr.m_uPos +14] != '-' ||
                        xsr.m_cCur[xsr.m_uPos +15] != 'I' ||
                        xsr.m_cCur[xsr.m_uPos +16] != 'R' ||
                        xsr.m_cCur[xsr.m_uPos +17] != 'E' ||
                        xsr.m_cCur[xsr.m_uPos +18] != 'F' ||
                        !xsr.AssureSize(19))
                    {
                        break;
                    }

                    // Advances past '<' and the name, 19 characters, so the child parser starts at
                    // its attributes or '>'.
                    xsr.m_uPos += 19;
                    // The list is created on the first matched child only.
                    if (objSWC_MODE_MANAGER_ERROR_EVENTDISABLED_MODE_IREFS.m_DISABLED_MODE_IREF == null)
                        objSWC_MODE_MANAGER_ERROR_EVENTDISABLED_MODE_IREFS.m_DISABLED_MODE_IREF = new s::List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF>();
                    bool bScanEndTag2;
                    // The child parser reports through bScanEndTag2 whether its end tag still has
                    // to be read here.
                    objSWC_MODE_MANAGER_ERROR_EVENTDISABLED_MODE_IREFS.m_DISABLED_MODE_IREF.Add(R_MODE_IN_ATOMIC_SWC_INSTANCE_REF._System_FromXml(xsr, out bScanEndTag2));
                    if (bScanEndTag2)
                    {
                        xsr.AssureSize(21);
                        // Compares '</' and the name, 20 characters; on a mismatch ScanEndTag is
                        // called with the expected name before advancing.
                        if (xsr.m_cCur[xsr.m_uPos    ] != '<' ||
                            xsr.m_cCur[xsr.m_uPos + 1] != '/' || // </DISABLED-MODE-IREF
                            xsr.m_cCur[xsr.m_uPos + 2] != 'D' ||
                            xsr.m_cCur[xsr.m_uPos + 3] != 'I' ||
                            xsr.m_cCur[xsr.m_uPos + 4] != 'S' ||
                            xsr.m_cCur[xsr.m_uPos + 5] != 'A' ||
                            xsr.m_cCur[xsr.m_uPos + 6] != 'B' ||
                            xsr.m_cCur[xsr.m_uPos + 7] != 'L' ||
                            xsr.m_cCur[xsr.m_uPos + 8] != 'E' ||
                            xsr.m_cCur[xsr.m_uPos + 9] != 'D' ||
                            xsr.m_cCur[xsr.m_uPos +10] != '-' ||
                            xsr.m_cCur[xsr.m_uPos +11] != 'M' ||
                            xsr.m_cCur[xsr.m_uPos +12] != 'O' ||
                            xsr.m_cCur[xsr.m_uPos +13] != 'D' ||
                            xsr.m_cCur[xsr.m_uPos +14] != 'E' ||
                            xsr.m_cCur[xsr.m_uPos +15] != '-' ||
                            xsr.m_cCur[xsr.m_uPos +16] != 'I' ||
                            xsr.m_cCur[xsr.m_uPos +17] != 'R' ||
                            xsr.m_cCur[xsr.m_uPos +18] != 'E' ||
                            xsr.m_cCur[xsr.m_uPos +19] != 'F')
                        {
                            xsr.ScanEndTag("DISABLED-MODE-IREF");
                        }
                        // Advances past '</' and the name, 20 characters.
                        xsr.m_uPos += 20;
                        // A '>' right after the name is consumed directly, and anything else goes
                        // to ScanEndTagChar.
                        if (xsr.m_cCur[xsr.m_uPos] == '>')
                        {
                            xsr.m_uPos++;
                        }
                        else
                        {
                            xsr.ScanEndTagChar();
                        }
                    }
                }
                
                if (objSWC_MODE_MANAGER_ERROR_EVENTDISABLED_MODE_IREFS.m_DISABLED_MODE_IREF != null)
                {
                    // Shrinks the capacity of the list to its count once all children are read.
                    objSWC_MODE_MANAGER_ERROR_EVENTDISABLED_MODE_IREFS.m_DISABLED_MODE_IREF.TrimExcess();
                }
                
                // Restores the caller's element level, paired with the increment before the loop.
                xsr.m_uElementLevel--;
                xsr.GetEmpty();
            }
            else
            {
                xsr.GetEmpty();
            }

            // Returns a new object even for an element without children, with its list then null.
            return objSWC_MODE_MANAGER_ERROR_EVENTDISABLED_MODE_IREFS;
        }
    }
}
