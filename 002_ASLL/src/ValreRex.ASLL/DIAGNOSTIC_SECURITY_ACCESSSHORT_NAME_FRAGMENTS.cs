/*
 * Reads and writes two XML element types: a container holding a list of child fragment elements,
 * and a reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and text content. Writing starts at ToXml, which traces
 * and then calls _ToXml to emit the start tag, the attributes or children, and the end tag into an
 * XmlStreamWriter. Reading starts at FromXml, which opens an XmlStreamScanner on the string and
 * calls _FromXml. Nested parsers share the scanner's cursor (mpsCur, miScan) and its element-name
 * stack, so each must leave miScan just past what it consumed. _FromXml reports through
 * bScanEndTag whether the element has content, so the caller knows whether a closing tag still has
 * to be scanned.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_ACCESSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_SECURITY_ACCESSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a caller assigns a list; _ToXml treats
        /// null the same as an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get {return m_SHORT_NAME_FRAGMENT;}
            set {m_SHORT_NAME_FRAGMENT = value;}
        }

        /// <summary>
        /// Appends a CRLF after the element so that standalone output ends with a line break;
        /// nested writers call _ToXml instead.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            XmlTrace.Serializing();
            _ToXml(sbXml, sTag);
            sbXml.AppendText('\r', '\n');
        }

        internal void _ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves an estimated size before writing. Children are not counted here because
            // each child's ToXml does its own reservation.
            sbXml.AddLength((uint)(5 + sTag.Length));
            sbXml.AppendText('<');
            sbXml.AppendText(sTag);
            sbXml.AppendText('>', '\r', '\n');
            // A null list still produces a start and end tag with nothing between them, and null
            // entries in the list are skipped.
            if (null != m_SHORT_NAME_FRAGMENT)
            {
                foreach (SHORT_NAME_FRAGMENT pClassObject2 in m_SHORT_NAME_FRAGMENT)
                {
                    if (null != pClassObject2)
                    {
                        pClassObject2.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendETag(sTag);
        }

        public static DIAGNOSTIC_SECURITY_ACCESSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            XmlTrace.Serializing();
            // The scanner is disposed when parsing ends, and the end-tag flag from _FromXml is
            // discarded.
            using (XmlStreamScanner sbXml = new XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return _FromXml(sbXml, out _);
            }
        }

        internal static unsafe DIAGNOSTIC_SECURITY_ACCESSSHORT_NAME_FRAGMENTS _FromXml(XmlStreamScanner sbXml, out bool bScanEndTag)
        {
            DIAGNOSTIC_SECURITY_ACCESSSHORT_NAME_FRAGMENTS pClassObject = new DIAGNOSTIC_SECURITY_ACCESSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' means the start tag closed and children may follow. Otherwise ScanCloseTag
            // decides, and a false result returns the object with a null list.
            if (sbXml.mpsCur[sbXml.miScan] == '>')
            {
                sbXml.miScan++;
            }
            else bScanEndTag = sbXml.ScanCloseTag();
            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's stack while children are read;
                // the decrement after the loop pops it, so every exit path from this branch must
                // keep the two balanced.
                sbXml.miXmlStackPtr++;
                sbXml.asXmlStack[sbXml.miXmlStackPtr] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    sbXml.AssertFreeRead();
                    sbXml.AssertCharBuffer(21);
                    // Each long read covers four characters and each uint two. The test checks '<'
                    // plus 19 characters (four longs, a uint, then one char) against packed
                    // constants, and MatchNameEnd confirms that the name ends at offset 20. This
                    // is why miScan advances by 20.
                    if (sbXml.mpsCur[sbXml.miScan] == '<' && *(long*)(sbXml.mpsCur + sbXml.miScan + 1) == 23081287397408851L && *(long*)(sbXml.mpsCur + sbXml.miScan + 5) == 18296208496590932L && *(long*)(sbXml.mpsCur + sbXml.miScan + 9) == 19703441647796301L && *(long*)(sbXml.mpsCur + sbXml.miScan + 13) == 21673878153658450L && ((*(uint*)(sbXml.mpsCur + sbXml.miScan + 17) - 5111877) | (sbXml.mpsCur[sbXml.miScan + 19] - 84)) == 0 && sbXml.MatchNameEnd(20))
                    {
                        sbXml.miScan += 20;

                        // The list is created only on the first matching child, so an element
                        // without children leaves it null.
                        if (pClassObject.m_SHORT_NAME_FRAGMENT == null)
                        {
                            pClassObject.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        // The child parser consumes the child's attributes and content and reports
                        // whether a closing tag follows.
                        pClassObject.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml(sbXml, out bool bChildEndTag));
                        if (bChildEndTag)
                        {
                            sbXml.AssertCharBuffer(22);
                            // Checks 21 characters (uint, four longs, uint, char) for the child's
                            // closing tag. The differences are OR-ed together, so the result is
                            // zero only when every part matches; otherwise ThrowEndTag reports the
                            // mismatch.
                            if (((*(uint*)(sbXml.mpsCur + sbXml.miScan) - 3080252) | (*(long*)(sbXml.mpsCur + sbXml.miScan + 2) - 23081287397408851L) | (*(long*)(sbXml.mpsCur + sbXml.miScan + 6) - 18296208496590932L) | (*(long*)(sbXml.mpsCur + sbXml.miScan + 10) - 19703441647796301L) | (*(long*)(sbXml.mpsCur + sbXml.miScan + 14) - 21673878153658450L) | (*(uint*)(sbXml.mpsCur + sbXml.miScan + 18) - 5111877) | (uint)(sbXml.mpsCur[sbXml.miScan + 20] - 84)) != 0)
                            {
                                sbXml.ThrowEndTag("SHORT-NAME-FRAGMENT");
                            }
                            sbXml.miScan += 21;

                            // After the closing name, either a '>' follows directly or
                            // SkipEndTagClose consumes what comes before it.
                            if (sbXml.mpsCur[sbXml.miScan] == '>')
                            {
                                sbXml.miScan++;
                            }
                            else sbXml.SkipEndTagClose();
                        }
                    }
                    else break;
                }
                // Drops spare list capacity once all children are read. The loop stops at the
                // first text that is not a matching child start tag, and this element's own end
                // tag is left for the caller.
                pClassObject.m_SHORT_NAME_FRAGMENT?.TrimExcess();
                sbXml.miXmlStackPtr--;
                sbXml.AssertFreeRead();
            }
            else sbXml.AssertFreeRead();
            return pClassObject;
        }
    }

    public partial class DIAGNOSTIC_SECURITY_ACCESSACCESS_PERMISSION_REF : ARRefBase
    {
        /// <summary>
        /// Zero is the default until DEST is parsed, and _FromXml throws if DEST is absent, so a
        /// parsed object always has it set explicitly.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST = 0;
        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
        {
            get {return m_DEST;}
            set {m_DEST = value;}
        }
        protected string m_Value = null;
        public string Value
        {
            get {return m_Value;}
            set {m_Value = value;}
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlTrace.Serializing();
            _ToXml(sbXml, sTag, sType);
            sbXml.AppendText('\r', '\n');
        }

        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sizes each optional attribute as a fixed overhead plus 8 per character. For example,
            // an S value of 3 characters adds 5 + 24 = 29, while a null S adds only 5.
            sbXml.AddLength((uint)(5 + sTag.Length + 8 + 28 + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_BASE ? m_BASE.Length * 8 : 0) + 19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (null != m_INDEX ? m_INDEX.Length * 8 : 0) + 47 + 12));
            sbXml.AppendText('<');
            sbXml.AppendText(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this class's type name.
            if (sType != "DIAGNOSTIC-SECURITY-ACCESSACCESS-PERMISSION-REF")
            {
                sbXml.AppendText(" xsi:type=\"DIAGNOSTIC-SECURITY-ACCESSACCESS-PERMISSION-REF\"");
            }
            sbXml.AppendText(" DEST=\"");
            // A name is looked up in Names only when the numeric value is below 1; any other value
            // writes DEST as an empty string.
            if ((int)m_DEST < 1) sbXml.AppendRaw(DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_STRINGS.Names[(int)m_DEST]);
            sbXml.AppendText('"');
            if (null != m_S)
            {
                sbXml.AppendText(" S=\"");
                sbXml.Append(m_S);
                sbXml.AppendText('"');
            }
            if (null != m_T)
            {
                sbXml.AppendText(" T=\"");
                sbXml.Append(m_T);
                sbXml.AppendText('"');
            }
            if (null != m_BASE)
            {
                sbXml.AppendText(" BASE=\"");
                sbXml.Append(m_BASE);
                sbXml.AppendText('"');
            }
            if (null != m_BLUEPRINT_VALUE)
            {
                sbXml.AppendText(" BLUEPRINT-VALUE=\"");
                sbXml.Append(m_BLUEPRINT_VALUE);
                sbXml.AppendText('"');
            }
            if (null != m_INDEX)
            {
                sbXml.AppendText(" INDEX=\"");
                sbXml.Append(m_INDEX);
                sbXml.AppendText('"');
            }
            sbXml.AppendText('>');
            // Text content goes between the start and end tags; a null Value gives an element with
            // no content.
            if (null != m_Value)
            {
                sbXml.Append(m_Value);
            }
            sbXml.AppendETag(sTag);
        }

        public static DIAGNOSTIC_SECURITY_ACCESSACCESS_PERMISSION_REF FromXml(string sXml)
        {
            XmlTrace.Serializing();
            using (XmlStreamScanner sbXml = new XmlStreamScanner(sXml, "ACCESS-PERMISSION-REF", false))
            {
                return _FromXml(sbXml, out _);
            }
        }

        internal static unsafe DIAGNOSTIC_SECURITY_ACCESSACCESS_PERMISSION_REF _FromXml(XmlStreamScanner sbXml, out bool bScanEndTag)
        {
            DIAGNOSTIC_SECURITY_ACCESSACCESS_PERMISSION_REF pClassObject = new DIAGNOSTIC_SECURITY_ACCESSACCESS_PERMISSION_REF();
            // One flag per attribute records whether it was already seen, so a repeated attribute
            // throws AttributeValueDupelicate instead of overwriting the earlier value.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            // Each pass tries the known attributes in turn against packed character constants and
            // consumes at most one attribute before looping.
            while (true)
            {
                sbXml.AssertFreeRead();
                sbXml.AssertCharBuffer(16);
                // msScanSpec names the attribute currently being tried and is reset to null once
                // the attribute loop ends.
                sbXml.msScanSpec = "DEST";
                // Checking one character first skips the wider 8-byte comparison for most
                // non-matching attributes. A match covers five characters (one long plus one
                // char), so miScan advances by 5.
                if (sbXml.mpsCur[sbXml.miScan + 1] == 'E' && ((*(long*)(sbXml.mpsCur + sbXml.miScan) - 23644254530502724) | (sbXml.mpsCur[sbXml.miScan + 4] - 61)) == 0)
                {
                    sbXml.miScan += 5;
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.AttributeValueDupelicate, "DEST", sbXml.miLineNumber);
                    }
                    pClassObject.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)sbXml.ScanEnumBinSearch(DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_STRINGS.Names);
                    bDEST = true;
                }
                else
                {
                    sbXml.msScanSpec = "S";
                    // A single uint compares two characters, which matches the 2-character
                    // advance.
                    if (*(uint*)(sbXml.mpsCur + sbXml.miScan) == 3997779)
                    {
                        sbXml.miScan += 2;
                        if (bS)
                        {
                            throw new XmlScanException(Error.AttributeValueDupelicate, "S", sbXml.miLineNumber);
                        }
                        pClassObject.m_S = sbXml.ScanText();
                        bS = true;
                    }
                    else
                    {
                        sbXml.msScanSpec = "T";
                        if (*(uint*)(sbXml.mpsCur + sbXml.miScan) == 3997780)
                        {
                            sbXml.miScan += 2;
                            if (bT)
                            {
                                throw new XmlScanException(Error.AttributeValueDupelicate, "T", sbXml.miLineNumber);
                            }
                            pClassObject.m_T = sbXml.ScanText();
                            bT = true;
                        }
                        else
                        {
                            sbXml.msScanSpec = "BASE";
                            if (sbXml.mpsCur[sbXml.miScan + 1] == 'A' && ((*(long*)(sbXml.mpsCur + sbXml.miScan) - 19422129879580738) | (sbXml.mpsCur[sbXml.miScan + 4] - 61)) == 0)
                            {
                                sbXml.miScan += 5;
                                if (bBASE)
                                {
                                    throw new XmlScanException(Error.AttributeValueDupelicate, "BASE", sbXml.miLineNumber);
                                }
                                pClassObject.m_BASE = sbXml.ScanText();
                                bBASE = true;
                            }
                            else
                            {
                                sbXml.msScanSpec = "BLUEPRINT-VALUE";
                                // Four long reads cover 16 characters, which matches the
                                // 16-character advance.
                                if (sbXml.mpsCur[sbXml.miScan + 1] == 'L' && ((*(long*)(sbXml.mpsCur + sbXml.miScan) - 19422138470236226) | *(long*)(sbXml.mpsCur + sbXml.miScan + 4) - 21955361721417808 | *(long*)(sbXml.mpsCur + sbXml.miScan + 8) - 18296242856329300 | *(long*)(sbXml.mpsCur + sbXml.miScan + 12) - 17170269937664076) == 0)
                                {
                                    sbXml.miScan += 16;
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.AttributeValueDupelicate, "BLUEPRINT-VALUE", sbXml.miLineNumber);
                                    }
                                    pClassObject.m_BLUEPRINT_VALUE = sbXml.ScanText();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    sbXml.msScanSpec = "INDEX";
                                    // One long and one uint cover six characters, which matches
                                    // the 6-character advance.
                                    if (sbXml.mpsCur[sbXml.miScan + 1] == 'N' && ((*(long*)(sbXml.mpsCur + sbXml.miScan) - 19422065455923273) | (*(uint*)(sbXml.mpsCur + sbXml.miScan + 4) - 3997784)) == 0)
                                    {
                                        sbXml.miScan += 6;
                                        if (bINDEX)
                                        {
                                            throw new XmlScanException(Error.AttributeValueDupelicate, "INDEX", sbXml.miLineNumber);
                                        }
                                        pClassObject.m_INDEX = sbXml.ScanText();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // The loop ends at '>' or "/>", leaving the cursor on that
                                        // character for the end-of-tag handling below.
                                        if (sbXml.mpsCur[sbXml.miScan] == '>' || (sbXml.mpsCur[sbXml.miScan] == '/' && sbXml.mpsCur[sbXml.miScan + 1] == '>'))
                                        {
                                            break;
                                        }
                                        // Any attribute that matches none of the known names is
                                        // handed to AddAttribute so that scanning can continue
                                        // past it.
                                        sbXml.AddAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            sbXml.msScanSpec = null;
            // DEST is the only required attribute; the check runs after all attributes are
            // consumed, so its position within the tag does not matter.
            if (!bDEST)
            {
                throw new XmlScanException(Error.MissingRequiredField, "DIAGNOSTIC-SECURITY-ACCESSACCESS-PERMISSION-REF", sbXml.miLineNumber);
            }

            bScanEndTag = true;
            // '>' means text content follows. Otherwise ScanEndAfterAttribute handles the tag's
            // ending, and a false result leaves Value null.
            if (sbXml.mpsCur[sbXml.miScan] == '>')
            {
                sbXml.miScan++;
            }
            else bScanEndTag = sbXml.ScanEndAfterAttribute();
            if (bScanEndTag)
            {
                // Value joins the text scanned up to the next '<' with whatever ReadText returns
                // after it.
                string sBuf1 = sbXml.ScanRemainingUntilLT();
                pClassObject.m_Value = sBuf1 + sbXml.ReadText();
                sbXml.AssertFreeRead();
            }
            else sbXml.AssertFreeRead();
            return pClassObject;
        }
    }
}
