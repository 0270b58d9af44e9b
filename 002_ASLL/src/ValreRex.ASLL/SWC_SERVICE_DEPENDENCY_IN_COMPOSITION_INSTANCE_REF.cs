/*
 * Converts one XML element to an object and back. The element carries the attributes S and T, and
 * its children come in four kinds: three single elements and one repeating element. ToXml writes
 * the start tag and its attributes, then each non-null child through that child's own ToXml, then
 * passes sTag to __n6d83. FromXml hands a scanner over the input string to mjg. mjg reads the
 * attributes first and then tests for the children in the same order that ToXml writes them. mjg
 * works on the scanner's character buffer through unsafe pointers and advances its cursor field,
 * and each child's static parser picks up from that cursor.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Xml;

namespace ValreRex.ASLL
{
    public partial class SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF : ARObjectBase
    {
        /// <summary>
        /// Each of the three single-child fields stays null when mjg finds no matching element, and
        /// ToXml writes nothing for a null one.
        /// </summary>
        protected SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFBASE_REF m_BASE_REF;
        protected SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFROOT_CONTEXT_REF m_ROOT_CONTEXT_REF;
        /// <summary>
        /// Stays null until mjg meets the first matching element, so a parse with none leaves null
        /// rather than an empty list. ToXml accepts either.
        /// </summary>
        protected System.Collections.Generic.List<SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF> m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF;
        protected SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF m_TARGET_SWC_SERVICE_DEPENDENCY_REF;
        public SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFBASE_REF BASE_REF
        {
            get
            {
                return m_BASE_REF;
            }
            set
            {
                m_BASE_REF = value;
            }
        }
        public SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFROOT_CONTEXT_REF ROOT_CONTEXT_REF
        {
            get
            {
                return m_ROOT_CONTEXT_REF;
            }
            set
            {
                m_ROOT_CONTEXT_REF = value;
            }
        }
        /// <summary>
        /// The setter stores the caller's list reference itself, so later changes to that list show
        /// up in the next ToXml.
        /// </summary>
        public System.Collections.Generic.List<SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF> CONTEXT_SW_COMPONENT_PROTOTYPE_REF
        {
            get
            {
                return m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF;
            }
            set
            {
                m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF = value;
            }
        }
        public SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF TARGET_SWC_SERVICE_DEPENDENCY_REF
        {
            get
            {
                return m_TARGET_SWC_SERVICE_DEPENDENCY_REF;
            }
            set
            {
                m_TARGET_SWC_SERVICE_DEPENDENCY_REF = value;
            }
        }
        /// <summary>
        /// Writes the whole element and then (char)13 followed by (char)10, a CR LF pair, so the
        /// next output starts on a new line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)10);
        }
        /// <summary>
        /// Writes the element without its trailing line break. sTag must not be null, because its
        /// Length is read first.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size figure passed to __n2584 before anything is written. For example, with sTag of
            // 10 characters, a 4-character m_S and a null m_T, it is 5+10+5+32+5+0+50+12 = 119.
            int __lByte = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 50 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)__lByte);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)60);
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is added whenever sType differs from this type's own name, including when
            // sType is null. A caller passing exactly that name gets a plain tag.
            if (sType != "SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REF\"");
            }
            // Each attribute is written only when its value is non-null. A null value leaves the
            // attribute out entirely.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                // The value goes through __n3a49, while the literal text goes through __n34ba, and
                // (char)34 closes the quote.
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080((char)34);
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080((char)34);
            }
            // The start tag is always closed with '>' and a CR LF pair, whether or not any child
            // follows.
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)62);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)10);
            // Children are written as BASE-REF, ROOT-CONTEXT-REF, the
            // CONTEXT-SW-COMPONENT-PROTOTYPE-REF entries and then
            // TARGET-SWC-SERVICE-DEPENDENCY-REF. mjg tests for them in this order, each at one
            // position.
            if (m_BASE_REF != null)
            {
                m_BASE_REF.ToXml(sbXml, "BASE-REF", "SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REFBASE-REF");
            }
            if (m_ROOT_CONTEXT_REF != null)
            {
                m_ROOT_CONTEXT_REF.ToXml(sbXml, "ROOT-CONTEXT-REF", "SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REFROOT-CONTEXT-REF");
            }
            // A null list writes nothing. A list of three non-null items writes three sibling
            // elements in list order, and null entries are skipped, so they do not come back on a
            // round trip.
            if (m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF != null)
            {
                foreach (SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF loItem in m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF)
                {
                    if (loItem != null)
                    {
                        loItem.ToXml(sbXml, "CONTEXT-SW-COMPONENT-PROTOTYPE-REF", "SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF");
                    }
                }
            }
            if (m_TARGET_SWC_SERVICE_DEPENDENCY_REF != null)
            {
                m_TARGET_SWC_SERVICE_DEPENDENCY_REF.ToXml(sbXml, "TARGET-SWC-SERVICE-DEPENDENCY-REF", "SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REFTARGET-SWC-SERVICE-DEPENDENCY-REF");
            }
            // Called once all children are written, with the same name that opened the start tag.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// The using block disposes the scanner even if mjg throws. The end-tag flag that mjg
        /// reports is dropped here.
        /// </summary>
        public static SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner scan = new XmlScanner(sXml, "SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REF", false))
            {
                bool bEndTag;
                return mjg(scan, out bEndTag);
            }
        }

        /// <summary>
        /// Reads the start-tag attributes and then the children from the scanner's current
        /// position. bScanEndTag reports whether element content followed. This method treats the
        /// same flag from mjc, mjd, mje and mjf as the cue to check a closing tag.
        /// </summary>
        internal unsafe static SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF mjg(XmlScanner s, out bool bScanEndTag)
        {
            SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF __lRet = new SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF();
            // These flags allow each attribute to be taken once. A second S or a second T throws
            // XmlScanException with ERR_UNEXPECTED_TAG and the attribute's name.
            bool bSstrRead = false;
            bool bTsubRead = false;
            // Each pass handles one attribute or the end of the start tag. The continue statements
            // restart the loop after a known attribute, and the only break is on the end of the
            // tag.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                // __n24ab is set to the name of the attribute under test before each test and
                // cleared to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // The buffer pointer is a byte pointer, so the cursor is doubled to index 2-byte
                // characters, and a uint read takes two characters at once. For example, cursor 7
                // reads bytes 14 through 17. On a match the cursor skips those two characters.
                if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 3997779u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (bSstrRead)
                    {
                        throw new XmlScanException(Error.ERR_UNEXPECTED_TAG, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    __lRet.m_S = s.__n895a7a184db74916e849a5ff();
                    bSstrRead = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 3997780u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (bTsubRead)
                    {
                        throw new XmlScanException(Error.ERR_UNEXPECTED_TAG, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    __lRet.m_T = s.__n895a7a184db74916e849a5ff();
                    bTsubRead = true;
                    continue;
                }
                // '>' (62), or '/' (47) followed by '>', ends the start tag. Because &&
                // short-circuits, the second character is read only when the first is '/'.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62 || (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 47 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 62))
                {
                    break;
                }
                // Any other character at the cursor is left to __n81a45 before the next pass.
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // A plain '>' means content follows: the cursor moves past it and bScanEndTag stays
            // true. For "/>" the flag comes from __nfe49 instead.
            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            // When the flag is false, no children are read and the result holds only what the
            // attribute loop set.
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Around each child test, __n422 is raised and the element name is stored at that
                // new index of __n47583, and __n422 is lowered afterward. Over the four slots the
                // net change is zero.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BASE-REF";
                // 10 is one more than the 9 characters that the test below compares and skips,
                // which is one plus the length of "BASE-REF". The same holds for 18, 36 and 35
                // below, and the closing checks use 11, 19, 37 and 36.
                s.__n25847212264bcb4a2fbc2383(10);
                // A bitwise OR of differences is zero only when every difference is zero, so all
                // packed reads must match together, and __nc8d(9u) must also return true. The two
                // single-character tests come first, and && skips the wider reads when either
                // fails.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 66 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) - 19422129879580738L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL)) - 19703544727863341L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 9u;
                    bool loE;
                    // mjc starts just past the matched characters and sets loE to say whether a
                    // closing tag must now be checked.
                    __lRet.m_BASE_REF = SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFBASE_REF.mjc(s, out loE);
                    if (loE)
                    {
                        s.__n25847212264bcb4a2fbc2383(11);
                        // This check starts its long reads at offset 2 where the opening test
                        // started at 1, so it spans 10 characters against 9. Any mismatch calls
                        // __ne0e with the element name.
                        if (((long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 3080252uL) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL)) - 19422129879580738L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL)) - 19703544727863341L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("BASE-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 10u;
                        // After the closing name, '>' is skipped directly and anything else goes
                        // to __nf4a8. The other children repeat this step.
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ROOT-CONTEXT-REF";
                s.__n25847212264bcb4a2fbc2383(18);
                // Same scheme as BASE-REF: 17 characters are matched on opening and 18 are checked
                // on closing, which are one and two more than the 16 characters of
                // "ROOT-CONTEXT-REF".
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 82 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) - 23644237351288914L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL)) - 21955387490238509L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL)) - 23644276005339220L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 13u) * 2uL)) - 19703544727863341L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(17u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 17u;
                    bool loE;
                    __lRet.m_ROOT_CONTEXT_REF = SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFROOT_CONTEXT_REF.mjd(s, out loE);
                    if (loE)
                    {
                        s.__n25847212264bcb4a2fbc2383(19);
                        if (((long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 3080252uL) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL)) - 23644237351288914L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL)) - 21955387490238509L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL)) - 23644276005339220L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 14u) * 2uL)) - 19703544727863341L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ROOT-CONTEXT-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 18u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONTEXT-SW-COMPONENT-PROTOTYPE-REF";
                // Repeats while the next element matches, so zero, one or many entries are
                // accepted. The first element that does not match ends the loop.
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(36);
                    // Here the test is negated, so any mismatch or a false result from __nc8d(35u)
                    // breaks out. Four-character longs at offsets 1 through 29 cover characters 1
                    // to 32, and the uint at 33 covers characters 33 and 34, 35 in all.
                    if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) != 60 || *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) != 67 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) - 23644233056321603L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL)) - 12666734734999621L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL)) - 18859016718843987L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 13u) * 2uL)) - 22236866762571855L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 17u) * 2uL)) - 23644233055666254L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 21u) * 2uL)) - 22236875352703021L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 25u) * 2uL)) - 25051633709678676L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 29u) * 2uL)) - 23081141368324176L | (long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 33u) * 2uL)) - 4587589uL)) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(35u))
                    {
                        break;
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 35u;
                    // The list is created on the first match, so a parse with no entries leaves
                    // the field null.
                    if (__lRet.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF == null)
                    {
                        __lRet.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF = new System.Collections.Generic.List<SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF>();
                    }
                    bool loE;
                    // Whatever mje returns is added, so entries keep document order.
                    __lRet.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.Add(SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF.mje(s, out loE));
                    if (loE)
                    {
                        s.__n25847212264bcb4a2fbc2383(37);
                        if (((long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 3080252uL) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL)) - 23644233056321603L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL)) - 12666734734999621L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL)) - 18859016718843987L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 14u) * 2uL)) - 22236866762571855L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 18u) * 2uL)) - 23644233055666254L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 22u) * 2uL)) - 22236875352703021L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 26u) * 2uL)) - 25051633709678676L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 30u) * 2uL)) - 23081141368324176L | (long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 34u) * 2uL)) - 4587589uL)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CONTEXT-SW-COMPONENT-PROTOTYPE-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 36u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Drops spare capacity. For example, three entries in a list grown to capacity
                // four leave capacity three.
                if (__lRet.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF != null)
                {
                    __lRet.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.TrimExcess();
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TARGET-SWC-SERVICE-DEPENDENCY-REF";
                s.__n25847212264bcb4a2fbc2383(35);
                // The longs cover characters 1 to 32, and character 33 is compared alone as a
                // ushort, so 34 characters are matched, which is one plus the 33 characters of the
                // element name.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 84 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) - 19985075538034772L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL)) - 23362616346017861L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL)) - 23362616344903767L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 13u) * 2uL)) - 20548042672439365L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 17u) * 2uL)) - 19140491694374979L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 21u) * 2uL)) - 21955344541417541L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 25u) * 2uL)) - 18859158451585092L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 29u) * 2uL)) - 19422125583302745L | (long)(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 33u) * 2uL)) - 70)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(34u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 34u;
                    bool loE;
                    __lRet.m_TARGET_SWC_SERVICE_DEPENDENCY_REF = SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF.mjf(s, out loE);
                    if (loE)
                    {
                        s.__n25847212264bcb4a2fbc2383(36);
                        if (((long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 3080252uL) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL)) - 19985075538034772L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL)) - 23362616346017861L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL)) - 23362616344903767L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 14u) * 2uL)) - 20548042672439365L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 18u) * 2uL)) - 19140491694374979L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 22u) * 2uL)) - 21955344541417541L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 26u) * 2uL)) - 18859158451585092L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 30u) * 2uL)) - 19422125583302745L | (long)(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 34u) * 2uL)) - 70)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("TARGET-SWC-SERVICE-DEPENDENCY-REF");
                        }
                        // Advances 35, one more than the opening match. The '>' handling below is
                        // the same as for the other children.
                        s.__nfbf985a0b409cfd823ca7453 += 35u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }

            // Children that never matched stay null, and m_S and m_T are assigned only when their
            // attributes were read.
            return __lRet;
        }
    }
}
