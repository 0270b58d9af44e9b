/*
 * Writes a documentation-context element as XML text and reads one back from a string with a
 * pointer-based scanner. ToXml wraps ToXmlRaw, which reserves buffer space, writes the start tag
 * with optional S and T attributes, then each non-null child in a fixed order, then the end tag.
 * FromXml opens a scanner and hands it to Scan, which reads the attributes and then the children
 * in that same order. While scanning, Scan advances the shared cursor s.idx and pushes each
 * expected child name on s.arTagStack. On read, SHORT-NAME is required and the other four children
 * are optional.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DOCUMENTATION_CONTEXT;
using System;
using System.Linq;

using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class DOCUMENTATION_CONTEXT : ARMultiLangReferrable
    {
        /// <summary>
        /// When null, the child is left out on write, and Scan keeps it null when the element is
        /// absent from the input.
        /// </summary>
        protected DOCUMENTATION_CONTEXTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;

        /// <summary>
        /// Stays null unless Scan finds the matching child at its fixed position, after LONG-NAME.
        /// </summary>
        protected ANY_INSTANCE_REF m_FEATURE_IREF = null;

        /// <summary>
        /// The last child in both write and read order; null means it is left out.
        /// </summary>
        protected DOCUMENTATION_CONTEXTIDENTIFIABLE_REF m_IDENTIFIABLE_REF = null;

        public DOCUMENTATION_CONTEXTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        public ANY_INSTANCE_REF FEATURE_IREF
        {
            get
            {
                return m_FEATURE_IREF;
            }
            set
            {
                m_FEATURE_IREF = value;
            }
        }
        public DOCUMENTATION_CONTEXTIDENTIFIABLE_REF IDENTIFIABLE_REF
        {
            get
            {
                return m_IDENTIFIABLE_REF;
            }
            set
            {
                m_IDENTIFIABLE_REF = value;
            }
        }
        /// <summary>
        /// Checks the runtime first, then writes the element and appends a fixed two-character
        /// trailer after it. Nested children are written through their own ToXml, so each child
        /// also ends with that trailer.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            OopRuntime.Check();
            ToXmlRaw(sbXml, sTag, sType);
            sbXml.Append((Char)13, (Char)10);
        }
        internal void ToXmlRaw(XmlStreamWriter sbXml, string sTag, string sType)
        {
            {
                // Estimates the space needed before appending, allowing 8 units per attribute
                // character. Example: tag length 1, S of 3 characters and T null give
                // 5+1+5+24+5+0+21+12 = 73.
                Int32 iSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 21 + 12;
                sbXml.Reserve((UInt32)iSize);
            }
        
            sbXml.Append((Char)60);
            sbXml.Append(sTag);
            // The type attribute is written only when the caller's expected type differs, so a
            // parent that passes "DOCUMENTATION-CONTEXT" gets a plain tag.
            if (sType != "DOCUMENTATION-CONTEXT")
            {
                sbXml.Append(" xsi:type=\"DOCUMENTATION-CONTEXT\"");
            }
            // A null attribute is skipped completely, while an empty string still writes the
            // attribute with an empty value; the value goes through AppendEscaped.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append((Char)34);
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append((Char)34);
            }
        
            sbXml.Append((Char)62, (Char)13, (Char)10);
        
            // The children are written in the same order that Scan checks for them. Scan only
            // looks for each child at its own position, so reordering here without changing Scan
            // would break reading the output back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
        
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
        
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
        
            if (m_FEATURE_IREF != null)
            {
                m_FEATURE_IREF.ToXml(sbXml, "FEATURE-IREF", "ANY-INSTANCE-REF");
            }
        
            if (m_IDENTIFIABLE_REF != null)
            {
                m_IDENTIFIABLE_REF.ToXml(sbXml, "IDENTIFIABLE-REF", "DOCUMENTATION-CONTEXTIDENTIFIABLE-REF");
            }
        
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Creates a scanner over sXml that expects the DOCUMENTATION-CONTEXT root, and disposes it
        /// when done; the end-tag flag from Scan is not used here.
        /// </summary>
        public static DOCUMENTATION_CONTEXT FromXml(String sXml)
        {
            OopRuntime.Check();
            using (XmlStringScanner s = new XmlStringScanner(sXml, "DOCUMENTATION-CONTEXT", false))
            {
                bool bScanEndTag;
                return Scan(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Starts with the cursor just after the tag name. It returns the filled object and sets
        /// bScanEndTag so the caller knows whether a closing tag must still be matched, which
        /// callers do when the flag is true.
        /// </summary>
        internal static unsafe DOCUMENTATION_CONTEXT Scan(XmlStringScanner s, out bool bScanEndTag)
        {
            DOCUMENTATION_CONTEXT o = new DOCUMENTATION_CONTEXT();
            // Each flag records that its attribute was already read, so a second occurrence throws
            // DuplicateAttribute and does not overwrite the value.
            Boolean bS = false;
            Boolean bT = false;
            for (; ; )
            {
                s.SkipSpaces();
                s.Reserve(2);
                // The name is set before each probe so that scanner errors raised while reading
                // the value can report it; it is cleared again once the attribute loop ends.
                s.sAttributeName = "S";
                // Reads the two characters at the cursor as one packed 32-bit value and compares
                // it with a fixed constant. On a match it skips both characters and reads the
                // quoted value through AttributeValue.
                if ((*((UInt32*)(s.pc + s.idx))) == 3997779)
                {
                    s.idx += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.sTag);
                    }
                    o.m_S = s.AttributeValue();
                    bS = true;
                }
                else
                {
                    s.sAttributeName = "T";
                    if ((*((UInt32*)(s.pc + s.idx))) == 3997780)
                    {
                        s.idx += 2;
                        if (bT)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.sTag);
                        }
                        o.m_T = s.AttributeValue();
                        bT = true;
                    }
                    else
                    {
                        // When neither attribute matches, the loop stops only at one of the two
                        // fixed start-tag endings it checks here. Anything else at the cursor is
                        // passed to InvalidAttribute.
                        if ((*((UInt16*)(s.pc + s.idx))) == 62 || ((*((UInt16*)(s.pc + s.idx))) == 47 && (*((UInt16*)(s.pc + (s.idx + 1)))) == 62))
                        {
                            break;
                        }
                        s.InvalidAttribute();
                    }
                }
            }
            s.sAttributeName = null;
            bScanEndTag = true;
            // For the one-character ending, the cursor steps past it and bScanEndTag stays true.
            // The other ending is handled by LeereElementEnde, whose result decides whether the
            // children are scanned.
            if ((*((UInt16*)(s.pc + s.idx))) == 62)
            {
                s.idx += 1;
            }
            else
            {
                bScanEndTag = s.LeereElementEnde();
            }
            // Children are scanned only when bScanEndTag is true. Otherwise the returned object
            // holds just the attributes that were read.
            if (bScanEndTag)
            {
                s.SkipSpaces();
                // Pushes the expected child name before probing and pops it afterwards, whether or
                // not the child was found, so the stack depth is the same again after each child.
                s.iTagStackIdx += 1;
                s.arTagStack[s.iTagStackIdx] = "SHORT-NAME";
                s.Reserve(12);
                // Compares the next characters against fixed packed constants by OR-ing the
                // differences, so the sum is zero only when all of them match. Remaining(11) must
                // also hold. On a match the cursor skips 11 positions and IDENTIFIER.Scan reads
                // the child. With no match, MissingMandatoryElement is thrown.
                if ((*((UInt16*)(s.pc + s.idx))) == 60 && (*((UInt16*)(s.pc + (s.idx + 1)))) == 83 && ((*((UInt64*)(s.pc + (s.idx + 1)))) - 23081287397408851 | (*((UInt64*)(s.pc + (s.idx + 5)))) - 18296208496590932 | ((*((UInt32*)(s.pc + (s.idx + 9)))) - 4522061u)) == 0 && s.Remaining(11))
                {
                    s.idx += 11;
                    bool bFound;
                    o.m_SHORT_NAME = IDENTIFIER.Scan(s, out bFound);
                    // When the child scan reports that a closing tag follows, the next characters
                    // must match this child's closing tag, or TagNotFound is called. After
                    // skipping 12 positions, one more fixed character must be present, or
                    // EndTagMissing is called.
                    if (bFound)
                    {
                        s.Reserve(13);
                        if ((((*((UInt32*)(s.pc + s.idx))) - 3080252u) | (*((UInt64*)(s.pc + (s.idx + 2)))) - 23081287397408851 | (*((UInt64*)(s.pc + (s.idx + 6)))) - 18296208496590932 | ((*((UInt32*)(s.pc + (s.idx + 10)))) - 4522061u)) != 0)
                        {
                            s.TagNotFound("SHORT-NAME");
                        }
                        s.idx += 12;
                        if ((*((UInt16*)(s.pc + s.idx))) == 62)
                        {
                            s.idx += 1;
                        }
                        else
                        {
                            s.EndTagMissing();
                        }
                    }
                }
                else
                {
                    throw new XmlScanException(Error.MissingMandatoryElement, "SHORT-NAME", s.sTag);
                }
                s.iTagStackIdx -= 1;
                s.SkipSpaces();
                s.iTagStackIdx += 1;
                s.arTagStack[s.iTagStackIdx] = "SHORT-NAME-FRAGMENTS";
                // The same probe as above, but with no else branch: if this child is absent,
                // m_SHORT_NAME_FRAGMENTS stays null and scanning moves on.
                s.Reserve(22);
                if ((*((UInt16*)(s.pc + s.idx))) == 60 && (*((UInt16*)(s.pc + (s.idx + 1)))) == 83 && ((*((UInt64*)(s.pc + (s.idx + 1)))) - 23081287397408851 | (*((UInt64*)(s.pc + (s.idx + 5)))) - 18296208496590932 | (*((UInt64*)(s.pc + (s.idx + 9)))) - 19703441647796301 | (*((UInt64*)(s.pc + (s.idx + 13)))) - 21673878153658450 | (*((UInt64*)(s.pc + (s.idx + 17)))) - 23362783849349189) == 0 && s.Remaining(21))
                {
                    s.idx += 21;
                    bool bFound;
                    o.m_SHORT_NAME_FRAGMENTS = DOCUMENTATION_CONTEXTSHORT_NAME_FRAGMENTS.Scan(s, out bFound);
                    if (bFound)
                    {
                        s.Reserve(23);
                        if ((((*((UInt32*)(s.pc + s.idx))) - 3080252u) | (*((UInt64*)(s.pc + (s.idx + 2)))) - 23081287397408851 | (*((UInt64*)(s.pc + (s.idx + 6)))) - 18296208496590932 | (*((UInt64*)(s.pc + (s.idx + 10)))) - 19703441647796301 | (*((UInt64*)(s.pc + (s.idx + 14)))) - 21673878153658450 | (*((UInt64*)(s.pc + (s.idx + 18)))) - 23362783849349189) != 0)
                        {
                            s.TagNotFound("SHORT-NAME-FRAGMENTS");
                        }
                        s.idx += 22;
                        if ((*((UInt16*)(s.pc + s.idx))) == 62)
                        {
                            s.idx += 1;
                        }
                        else
                        {
                            s.EndTagMissing();
                        }
                    }
                }
                s.iTagStackIdx -= 1;
                s.SkipSpaces();
                s.iTagStackIdx += 1;
                s.arTagStack[s.iTagStackIdx] = "LONG-NAME";
                // An optional child read through MULTILANGUAGE_LONG_NAME.Scan. A match skips 10
                // positions, and its closing check skips 11 before the final character.
                s.Reserve(11);
                if ((*((UInt16*)(s.pc + s.idx))) == 60 && (*((UInt16*)(s.pc + (s.idx + 1)))) == 76 && ((*((UInt64*)(s.pc + (s.idx + 1)))) - 19985058359083084 | (*((UInt64*)(s.pc + (s.idx + 5)))) - 21673852384706605 | (UInt32)((*((UInt16*)(s.pc + (s.idx + 9)))) - 69)) == 0 && s.Remaining(10))
                {
                    s.idx += 10;
                    bool bFound;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bFound);
                    if (bFound)
                    {
                        s.Reserve(12);
                        if ((((*((UInt32*)(s.pc + s.idx))) - 3080252u) | (*((UInt64*)(s.pc + (s.idx + 2)))) - 19985058359083084 | (*((UInt64*)(s.pc + (s.idx + 6)))) - 21673852384706605 | (UInt32)((*((UInt16*)(s.pc + (s.idx + 10)))) - 69)) != 0)
                        {
                            s.TagNotFound("LONG-NAME");
                        }
                        s.idx += 11;
                        if ((*((UInt16*)(s.pc + s.idx))) == 62)
                        {
                            s.idx += 1;
                        }
                        else
                        {
                            s.EndTagMissing();
                        }
                    }
                }
                s.iTagStackIdx -= 1;
                s.SkipSpaces();
                s.iTagStackIdx += 1;
                s.arTagStack[s.iTagStackIdx] = "FEATURE-IREF";
                // An optional child read through ANY_INSTANCE_REF.Scan, using the same
                // match-then-close pattern with 13 and 14 positions.
                s.Reserve(14);
                if ((*((UInt16*)(s.pc + s.idx))) == 60 && (*((UInt16*)(s.pc + (s.idx + 1)))) == 70 && ((*((UInt64*)(s.pc + (s.idx + 1)))) - 23644177221091398 | (*((UInt64*)(s.pc + (s.idx + 5)))) - 12666670310096981 | (*((UInt64*)(s.pc + (s.idx + 9)))) - 19703544727863369) == 0 && s.Remaining(13))
                {
                    s.idx += 13;
                    bool bFound;
                    o.m_FEATURE_IREF = ANY_INSTANCE_REF.Scan(s, out bFound);
                    if (bFound)
                    {
                        s.Reserve(15);
                        if ((((*((UInt32*)(s.pc + s.idx))) - 3080252u) | (*((UInt64*)(s.pc + (s.idx + 2)))) - 23644177221091398 | (*((UInt64*)(s.pc + (s.idx + 6)))) - 12666670310096981 | (*((UInt64*)(s.pc + (s.idx + 10)))) - 19703544727863369) != 0)
                        {
                            s.TagNotFound("FEATURE-IREF");
                        }
                        s.idx += 14;
                        if ((*((UInt16*)(s.pc + s.idx))) == 62)
                        {
                            s.idx += 1;
                        }
                        else
                        {
                            s.EndTagMissing();
                        }
                    }
                }
                s.iTagStackIdx -= 1;
                s.SkipSpaces();
                s.iTagStackIdx += 1;
                s.arTagStack[s.iTagStackIdx] = "IDENTIFIABLE-REF";
                // The last optional child. After it the cursor is left past trailing spaces for
                // the caller, which matches the parent's closing tag.
                s.Reserve(18);
                if ((*((UInt16*)(s.pc + s.idx))) == 60 && (*((UInt16*)(s.pc + (s.idx + 1)))) == 73 && ((*((UInt64*)(s.pc + (s.idx + 1)))) - 21955344540631113 | (*((UInt64*)(s.pc + (s.idx + 5)))) - 20547973952372820 | (*((UInt64*)(s.pc + (s.idx + 9)))) - 19422099814875201 | (*((UInt64*)(s.pc + (s.idx + 13)))) - 19703544727863341) == 0 && s.Remaining(17))
                {
                    s.idx += 17;
                    bool bFound;
                    o.m_IDENTIFIABLE_REF = DOCUMENTATION_CONTEXTIDENTIFIABLE_REF.Scan(s, out bFound);
                    if (bFound)
                    {
                        s.Reserve(19);
                        if ((((*((UInt32*)(s.pc + s.idx))) - 3080252u) | (*((UInt64*)(s.pc + (s.idx + 2)))) - 21955344540631113 | (*((UInt64*)(s.pc + (s.idx + 6)))) - 20547973952372820 | (*((UInt64*)(s.pc + (s.idx + 10)))) - 19422099814875201 | (*((UInt64*)(s.pc + (s.idx + 14)))) - 19703544727863341) != 0)
                        {
                            s.TagNotFound("IDENTIFIABLE-REF");
                        }
                        s.idx += 18;
                        if ((*((UInt16*)(s.pc + s.idx))) == 62)
                        {
                            s.idx += 1;
                        }
                        else
                        {
                            s.EndTagMissing();
                        }
                    }
                }
                s.iTagStackIdx -= 1;
                s.SkipSpaces();
            }
            else
            {
                s.SkipSpaces();
            }
            // The object may be partly filled, since every optional child that was not found stays
            // null.
            return o;
        }
    }
}
