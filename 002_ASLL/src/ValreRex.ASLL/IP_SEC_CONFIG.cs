/*
 * Converts IP-SEC-CONFIG elements and two list containers, short name fragments and AH cipher
 * suite names, between objects and XML text. Writing runs ToXml, then WriteXml, which emits the
 * element's own start tag and passes each non-null child to that child's ToXml. Reading runs
 * FromXml, then ReadXml over one XmlScan whose character offset, nesting counter and m_TagNames
 * stack are shared with every nested ReadXml call. Each ReadXml starts just after the element name
 * and leaves the element's closing tag to its caller, signalled through bScanEndTag. Children are
 * looked for in a fixed order, and tag names are matched by comparing raw two-byte characters
 * against integer constants.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IP_SEC_CONFIG;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class IP_SEC_CONFIG : ARObjectBase
    {
        /// <summary>
        /// Optional child. When null, no IP-SEC-CONFIG-PROPS-REF element is written, and ReadXml
        /// leaves it null when that element is absent.
        /// </summary>
        protected IP_SEC_CONFIGIP_SEC_CONFIG_PROPS_REF m_IP_SEC_CONFIG_PROPS_REF;

        public IP_SEC_CONFIGIP_SEC_CONFIG_PROPS_REF IP_SEC_CONFIG_PROPS_REF
        {
            get
            {
                return m_IP_SEC_CONFIG_PROPS_REF;
            }
            set
            {
                m_IP_SEC_CONFIG_PROPS_REF = value;
            }
        }

        /// <summary>
        /// Optional child written after the props reference. ReadXml only looks for IP-SEC-RULES
        /// after it has tested for the props reference, so the two must appear in that order to be
        /// read back.
        /// </summary>
        protected IP_SEC_CONFIGIP_SEC_RULES m_IP_SEC_RULES;

        public IP_SEC_CONFIGIP_SEC_RULES IP_SEC_RULES
        {
            get
            {
                return m_IP_SEC_RULES;
            }
            set
            {
                m_IP_SEC_RULES = value;
            }
        }


        /// <summary>
        /// Writes one element. The __XmlDocuType call runs first, then WriteXml, and a CR LF is
        /// appended after the element so consecutive elements land on separate lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            __XmlDocuType.__n27e57941036901c1dd22e0d4();
            WriteXml(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The sum is handed to the writer before any output. The two middle 5s match the five
            // fixed characters written around each S and T value, and 13 + 12 add up to 25, the
            // length of the xsi:type text below. Example: tag "IP-SEC-CONFIG" with both values
            // null gives 5+13+5+0+5+0+13+12 = 53, and a three-character m_S adds 24.
            Int32 iStart= 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 13 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iStart);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is written only when the type name the caller passes differs
            // from "IP-SEC-CONFIG". Passing that exact name omits it.
            if (sType != "IP-SEC-CONFIG")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"IP-SEC-CONFIG\"");
            }
            // S and T are written only when non-null. Each value goes through the writer's
            // separate value call between the literal quote characters.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The start tag is always closed with '>' and a line break, even when both children
            // are null, so an empty object still produces an opening tag followed by the final
            // sTag call.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_IP_SEC_CONFIG_PROPS_REF != null)
            {
                m_IP_SEC_CONFIG_PROPS_REF.ToXml(sbXml, "IP-SEC-CONFIG-PROPS-REF", "IP-SEC-CONFIGIP-SEC-CONFIG-PROPS-REF");
            }
            if (m_IP_SEC_RULES != null)
            {
                m_IP_SEC_RULES.ToXml(sbXml, "IP-SEC-RULES");
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root is IP-SEC-CONFIG. The using block disposes the scanner,
        /// and the end-tag flag from ReadXml is discarded.
        /// </summary>
        public static IP_SEC_CONFIG FromXml(string sXml)
        {
            __XmlDocuType.__n27e57941036901c1dd22e0d4();
            using (XmlScan s = new XmlScan(sXml, "IP-SEC-CONFIG", false))
            {
                Boolean bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Builds a fresh object from the attributes and children that follow the element name.
        /// bScanEndTag is true when the start tag ended with '&gt;', meaning content follows and
        /// the caller must match the closing tag. Otherwise it holds the result of the scanner call
        /// used for the "/&gt;" ending.
        /// </summary>
        internal unsafe static IP_SEC_CONFIG ReadXml(XmlScan s, out Boolean bScanEndTag)
        {
            IP_SEC_CONFIG j = new IP_SEC_CONFIG();
            Boolean bHasS = false;
            Boolean bHasT = false;
            // The attribute loop accepts S and T in either order and runs until the cursor reaches
            // '>' or "/>".
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                // m_FieldHandle names the attribute under test, so a DuplicateAttribute exception
                // reports which one repeated.
                s.m_FieldHandle = "S";
                // Reads two characters at once as a UInt32 and compares them with a constant. Each
                // char is two bytes, hence Offset * 2. On a match the offset is advanced past
                // those two characters before the value is read.
                if (*(UInt32*)((byte*)s.m_Xml + (uint)s.m_Offset * 2) == 3997779u)
                {
                    s.m_Offset += 2;
                    // A second S in the same start tag throws rather than overwriting the first
                    // value. bHasT does the same for T.
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, s.m_FieldHandle, s.m_Caller);
                    }
                    j.m_S = s.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                }
                else
                {
                    s.m_FieldHandle = "T";
                    if (*(UInt32*)((byte*)s.m_Xml + (uint)s.m_Offset * 2) == 3997780u)
                    {
                        s.m_Offset += 2;
                        if (bHasT)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, s.m_FieldHandle, s.m_Caller);
                        }
                        j.m_T = s.__n895a7a184db74916e849a5ff();
                        bHasT = true;
                    }
                    else
                    {
                        // When neither attribute matched, the loop stops at the end of the start
                        // tag. Anything else goes to the scanner call below, and the loop tests
                        // again.
                        if (*(UInt16*)((byte*)s.m_Xml + (uint)s.m_Offset * 2) == '>' || *(UInt16*)((byte*)s.m_Xml + (uint)s.m_Offset * 2) == '/' && *(UInt16*)((byte*)s.m_Xml + (uint)(s.m_Offset + 1) * 2) == '>')
                        {
                            break;
                        }

                        s.__n81a45d805e05f83160c284ff();
                    }
                }
            }
            // Cleared so that later errors are not reported against an attribute.
            s.m_FieldHandle = null;
            bScanEndTag = true;

            // '>' means the element has content, so the offset steps past it and bScanEndTag stays
            // true. Otherwise the loop stopped on "/>" and the flag comes from the scanner call.
            if (*(UInt16*)((byte*)s.m_Xml + (uint)s.m_Offset * 2) == '>')
            {
                s.m_Offset += 1;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            // Children are looked for only when the element has content. The else branch makes
            // only the scanner call.
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Before each child is tested, the nesting counter is raised and the expected
                // child name is stored at that depth in m_TagNames.
                s.m_ITagNest++;
                s.m_TagNames[s.m_ITagNest] = "IP-SEC-CONFIG-PROPS-REF";
                // The argument is one more than the number of characters the next test reads: 25
                // here, for indexes 0 to 23.
                s.__n25847212264bcb4a2fbc2383(25);
                // First checks '<' and the single character at offset 8. Then it reads indexes 1
                // to 23 as five Int64, one UInt32 and one UInt16, subtracting each chunk's
                // constant. The OR of those differences is zero only when every chunk matches, and
                // the scanner call with 24 must also succeed. On any failure the offset is not
                // moved past the tag, and the property stays null.
                if (*(UInt16*)((byte*)s.m_Xml + (uint)s.m_Offset * 2) == '<' && *(UInt16*)((byte*)s.m_Xml + (uint)(s.m_Offset + 8) * 2) == 'C' && (*(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 1) * 2) - 23362616345755721L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 5) * 2) - 18859016717533253L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 9) * 2) - 20547973952700495L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 13) * 2) - 23081291690606663L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 17) * 2) - 12666730439508047L | *(UInt32*)((byte*)s.m_Xml + (uint)(s.m_Offset + 21) * 2) - 4522066u | *(UInt16*)((byte*)s.m_Xml + (uint)(s.m_Offset + 23) * 2) - 70u) == 0 && s.__nc8d19c0233e2ff22d8e08c18(24u))
                {
                    s.m_Offset += 24;
                    Boolean bScanEndTag_6;
                    // The child reader continues from just after the 24-character name. Through
                    // bScanEndTag_6 it reports whether a closing tag follows its content.
                    j.m_IP_SEC_CONFIG_PROPS_REF = IP_SEC_CONFIGIP_SEC_CONFIG_PROPS_REF.ReadXml(s, out bScanEndTag_6);
                    if (bScanEndTag_6)
                    {
                        s.__n25847212264bcb4a2fbc2383(26);
                        // Closing-tag check over 25 characters. Indexes 0 and 1 are read as one
                        // UInt32 against a constant that every closing-tag check here shares, and
                        // the remaining chunks reuse the start-tag constants shifted by one
                        // character. A mismatch goes to the scanner call with the expected name.
                        if ((*(UInt32*)((byte*)s.m_Xml + (uint)s.m_Offset * 2) - 3080252u | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 2) * 2) - 23362616345755721L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 6) * 2) - 18859016717533253L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 10) * 2) - 20547973952700495L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 14) * 2) - 23081291690606663L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 18) * 2) - 12666730439508047L | *(UInt32*)((byte*)s.m_Xml + (uint)(s.m_Offset + 22) * 2) - 4522066u | *(UInt16*)((byte*)s.m_Xml + (uint)(s.m_Offset + 24) * 2) - 70u) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("IP-SEC-CONFIG-PROPS-REF");
                        }
                        // Skips the 25 checked characters. A '>' is consumed directly, and any
                        // other character goes to the scanner call.
                        s.m_Offset += 25;
                        if (*(UInt16*)((byte*)s.m_Xml + (uint)s.m_Offset * 2) == '>')
                        {
                            s.m_Offset += 1;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Drops back to the parent depth for the scanner call, then raises it again so
                // this m_TagNames slot now holds IP-SEC-RULES instead of the props reference.
                s.m_ITagNest--; s.__n5e747b5623309ecb8547ce49(); s.m_ITagNest++;
                s.m_TagNames[s.m_ITagNest] = "IP-SEC-RULES";
                s.__n25847212264bcb4a2fbc2383(14);
                // Runs the same test for IP-SEC-RULES over 13 characters, indexes 0 to 12, with a
                // pre-check of offset 8. This runs once, after the props-reference test, so a
                // props reference placed after the rules is not read here.
                if (*(UInt16*)((byte*)s.m_Xml + (uint)s.m_Offset * 2) == '<' && *(UInt16*)((byte*)s.m_Xml + (uint)(s.m_Offset + 8) * 2) == 'R' && (*(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 1) * 2) - 23362616345755721L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 5) * 2) - 23081141368193093L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 9) * 2) - 23362719424708693L) == 0 && s.__nc8d19c0233e2ff22d8e08c18(13u))
                {
                    s.m_Offset += 13;
                    Boolean bScanEndTag_7;
                    j.m_IP_SEC_RULES = IP_SEC_CONFIGIP_SEC_RULES.ReadXml(s, out bScanEndTag_7);
                    if (bScanEndTag_7)
                    {
                        s.__n25847212264bcb4a2fbc2383(15);
                        // Closing-tag check over 14 characters with the same structure as the
                        // props-reference check. The 15 requested above covers indexes 0 to 13.
                        if (  (
                         (*(UInt32*)((byte*)s.m_Xml + (uint)s.m_Offset * 2) - 3080252u | 
                         *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 2) * 2) - 23362616345755721L | 
                         *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 6) * 2) - 23081141368193093L | 
                         *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 10) * 2) - 23362719424708693L) != 0
                          )
                         )
                        {
                            s.__ne0e72642323c3b9944a1ee93("IP-SEC-RULES");
                        }
                        s.m_Offset += 14;
                        if (*(UInt16*)((byte*)s.m_Xml + (uint)s.m_Offset * 2) == '>')
                        {
                            s.m_Offset += 1;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Restores the parent depth after the last child has been tested.
                s.m_ITagNest--; s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            // Any attribute or child that was not found is left null in the returned object.
            return j;
        }
    }
    public partial class IP_SEC_CONFIG_PROPSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// ReadXml creates this list only when it finds a SHORT-NAME-FRAGMENT child. An empty list
        /// and a null list therefore write the same XML, and both read back as null.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }


        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            __XmlDocuType.__n27e57941036901c1dd22e0d4();
            WriteXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes a start tag with no attributes, then each fragment in list order, then the writer
        /// call taking sTag. The sum passed first is 5 + sTag.Length, for example 25 for
        /// "SHORT-NAME-FRAGMENTS".
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            Int32 iStart= 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iStart);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list containing nulls reads back shorter than
                    // it was written.
                    if (fragment != null)
                    {
                        fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static IP_SEC_CONFIG_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            __XmlDocuType.__n27e57941036901c1dd22e0d4();
            // The root must be SHORT-NAME-FRAGMENTS. The scanner is disposed on exit and the
            // end-tag flag is discarded.
            using (XmlScan s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                Boolean bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Has no attribute loop. The first character after the name decides the path: '&gt;' means
        /// content follows, and anything else goes to the scanner call, whose result becomes
        /// bScanEndTag.
        /// </summary>
        internal unsafe static IP_SEC_CONFIG_PROPSSHORT_NAME_FRAGMENTS ReadXml(XmlScan s, out Boolean bScanEndTag)
        {
            IP_SEC_CONFIG_PROPSSHORT_NAME_FRAGMENTS j = new IP_SEC_CONFIG_PROPSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*(UInt16*)((byte*)s.m_Xml + (uint)s.m_Offset * 2) == '>')
            {
                s.m_Offset += 1;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // The depth is raised once for the whole run of children, so the same m_TagNames
                // slot names every fragment.
                s.m_ITagNest++;
                s.m_TagNames[s.m_ITagNest] = "SHORT-NAME-FRAGMENT";
                // Repeats until the next item is not a SHORT-NAME-FRAGMENT start tag. The loop has
                // no count limit.
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(21);
                    // Breaks unless every part matches: '<' at index 0, 'S' at index 1, the
                    // chunked comparison of indexes 1 to 19, and the scanner call with 20. The 21
                    // requested above covers these 20 characters. Any other element ends the list.
                    if (*(UInt16*)((byte*)s.m_Xml + (uint)s.m_Offset * 2) != '<' || *(UInt16*)((byte*)s.m_Xml + (uint)(s.m_Offset + 1) * 2) != 'S' || (*(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 1) * 2) - 23081287397408851L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 5) * 2) - 18296208496590932L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 9) * 2) - 19703441647796301L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 13) * 2) - 21673878153658450L | *(UInt32*)((byte*)s.m_Xml + (uint)(s.m_Offset + 17) * 2) - 5111877u | *(UInt16*)((byte*)s.m_Xml + (uint)(s.m_Offset + 19) * 2) - 84u) != 0 || !s.__nc8d19c0233e2ff22d8e08c18(20u))
                    {
                        break;
                    }
                    s.m_Offset += 20;
                    // The list is created only on the first match, which is why an empty container
                    // yields null.
                    if (j.m_SHORT_NAME_FRAGMENT == null)
                    {
                        j.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    Boolean bScanEndTag_6=false;
                    // Each fragment is read and appended. When bScanEndTag_6 is true, its closing
                    // tag is matched here.
                    j.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bScanEndTag_6));
                    if (bScanEndTag_6)
                    {
                        s.__n25847212264bcb4a2fbc2383(22);
                        // Closing-tag check over 21 characters, indexes 0 to 20, with 22 requested
                        // above. A mismatch goes to the scanner call with the name, and then the
                        // offset skips the 21 characters.
                        if ((*(UInt32*)((byte*)s.m_Xml + (uint)s.m_Offset * 2) - 3080252u | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 2) * 2) - 23081287397408851L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 6) * 2) - 18296208496590932L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 10) * 2) - 19703441647796301L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 14) * 2) - 21673878153658450L | *(UInt32*)((byte*)s.m_Xml + (uint)(s.m_Offset + 18) * 2) - 5111877u | *(UInt16*)((byte*)s.m_Xml + (uint)(s.m_Offset + 20) * 2) - 84u) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        }
                        s.m_Offset += 21;
                        if (*(UInt16*)((byte*)s.m_Xml + (uint)s.m_Offset * 2) == '>')
                        {
                            s.m_Offset += 1;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // TrimExcess only drops spare capacity once parsing ends, leaving the items
                // unchanged.
                if (j.m_SHORT_NAME_FRAGMENT != null)
                {
                    j.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Returns to the parent depth before the final scanner call.
                s.m_ITagNest--; s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return j;
        }
    }
    public partial class IP_SEC_CONFIG_PROPSAH_CIPHER_SUITE_NAMES
    {
        /// <summary>
        /// Follows the same rule as the fragment list: with no AH-CIPHER-SUITE-NAME children it
        /// stays null, and a null or an empty list both write an element with no items.
        /// </summary>
        protected List<STRING> m_AH_CIPHER_SUITE_NAME;

        public List<STRING> AH_CIPHER_SUITE_NAME
        {
            get
            {
                return m_AH_CIPHER_SUITE_NAME;
            }
            set
            {
                m_AH_CIPHER_SUITE_NAME = value;
            }
        }


        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            __XmlDocuType.__n27e57941036901c1dd22e0d4();
            WriteXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Same layout as the fragment writer. Each non-null STRING is written with tag
        /// AH-CIPHER-SUITE-NAME and type "STRING", and the sum is 26 for "AH-CIPHER-SUITE-NAMES".
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            Int32 iStart= 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iStart);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_AH_CIPHER_SUITE_NAME != null)
            {
                foreach (STRING name in m_AH_CIPHER_SUITE_NAME)
                {
                    // Null names are skipped, so they do not survive a round trip.
                    if (name != null)
                    {
                        name.ToXml(sbXml, "AH-CIPHER-SUITE-NAME", "STRING");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static IP_SEC_CONFIG_PROPSAH_CIPHER_SUITE_NAMES FromXml(string sXml)
        {
            __XmlDocuType.__n27e57941036901c1dd22e0d4();
            using (XmlScan s = new XmlScan(sXml, "AH-CIPHER-SUITE-NAMES", false))
            {
                Boolean bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Same structure as the fragment reader. Only the item type, STRING, the tag name and the
        /// character counts differ.
        /// </summary>
        internal unsafe static IP_SEC_CONFIG_PROPSAH_CIPHER_SUITE_NAMES ReadXml(XmlScan s, out Boolean bScanEndTag)
        {
            IP_SEC_CONFIG_PROPSAH_CIPHER_SUITE_NAMES j = new IP_SEC_CONFIG_PROPSAH_CIPHER_SUITE_NAMES();
            bScanEndTag = true;
            if (*(UInt16*)((byte*)s.m_Xml + (uint)s.m_Offset * 2) == '>')
            {
                s.m_Offset += 1;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                s.m_ITagNest++;
                s.m_TagNames[s.m_ITagNest] = "AH-CIPHER-SUITE-NAME";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(22);
                    // The 21-character start-tag test: '<', 'A' at index 1, five Int64 chunks over
                    // indexes 1 to 20, and the scanner call with 21. It needs the 22 characters
                    // requested above.
                    if (*(UInt16*)((byte*)s.m_Xml + (uint)s.m_Offset * 2) != '<' || *(UInt16*)((byte*)s.m_Xml + (uint)(s.m_Offset + 1) * 2) != 'A' || (*(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 1) * 2) - 18859016717860929L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 5) * 2) - 19422082635923529L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 9) * 2) - 23925729505640530L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 13) * 2) - 12666670310228041L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 17) * 2) - 19422104109776974L) != 0 || !s.__nc8d19c0233e2ff22d8e08c18(21u))
                    {
                        break;
                    }
                    s.m_Offset += 21;
                    // The list is created lazily here as well, so an empty container reads back as
                    // null.
                    if (j.m_AH_CIPHER_SUITE_NAME == null)
                    {
                        j.m_AH_CIPHER_SUITE_NAME = new List<STRING>();
                    }
                    Boolean bScanEndTag_6=false;
                    j.m_AH_CIPHER_SUITE_NAME.Add(STRING.ReadXml(s, out bScanEndTag_6));
                    if (bScanEndTag_6)
                    {
                        s.__n25847212264bcb4a2fbc2383(23);
                        // Closing-tag check over 22 characters, with 23 requested above.
                        // Afterwards the offset skips those 22 characters.
                        if ((*(UInt32*)((byte*)s.m_Xml + (uint)s.m_Offset * 2) - 3080252u | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 2) * 2) - 18859016717860929L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 6) * 2) - 19422082635923529L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 10) * 2) - 23925729505640530L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 14) * 2) - 12666670310228041L | *(Int64*)((byte*)s.m_Xml + (uint)(s.m_Offset + 18) * 2) - 19422104109776974L) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("AH-CIPHER-SUITE-NAME");
                        }
                        s.m_Offset += 22;
                        if (*(UInt16*)((byte*)s.m_Xml + (uint)s.m_Offset * 2) == '>')
                        {
                            s.m_Offset += 1;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                if (j.m_AH_CIPHER_SUITE_NAME != null)
                {
                    j.m_AH_CIPHER_SUITE_NAME.TrimExcess();
                }
                // Returns to the parent depth. The list may still be null when no item matched.
                s.m_ITagNest--; s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return j;
        }
    }
}
