/*
 * Writes two ValreRex.ASLL types to XML text and parses them back.
 * EOC_EVENT_REFSUCCESSOR_REFSSUCCESSOR_REF writes one element that carries a DEST enum attribute,
 * up to five optional string attributes and text content; its Scan reads these back from a shared
 * XmlScanner. EOC_EVENT_REFSUCCESSOR_REFS holds a list of those elements. Its WriteXml calls ToXml
 * on each item, and its Scan passes the same scanner to the item Scan once per child, then checks
 * the closing characters that follow. Both parsers move the scanner position
 * __nfbf985a0b409cfd823ca7453 forward over the buffer at __nc02178d24f5ed778c06f45b1, so each step
 * relies on the previous one leaving that position just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EOC_EVENT_REFSUCCESSOR_REFSSUCCESSOR_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
    /// <summary>
    /// Generated type for complex type EOC-EVENT-REFSUCCESSOR-REFSSUCCESSOR-REF derived from ARRefBase.
    /// </summary>
    public partial class EOC_EVENT_REFSUCCESSOR_REFSSUCCESSOR_REF : ARRefBase {
        /// <summary>
        /// The backing field for property <see cref = "DEST" />.
        /// </summary>
        protected EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// The backing field for property <see cref = "Value" />.
        /// </summary>
        protected string m_Value;
        /// <summary>
        /// The backing field for element <see cref = "DEST" />.
        /// </summary>
        public EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM DEST {
            get {
                return m_DEST;
            }
            set {
                m_DEST = value;
            }
        }
        /// <summary>
        /// The backing property for the element named Value.
        /// </summary>
        public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        /// <summary>
        /// Store the content of the current instance of <see cref = "EOC_EVENT_REFSUCCESSOR_REFSSUCCESSOR_REF" /> as XML
        /// into the given <paramref name = "sbXml"/>.
        /// </summary>
        /// <param name = "sbXml">The StringBuilder to store the XML representation into.</param>
        /// <param name = "sTag">The tag to generate.</param>
        /// <param name="sType">The expected type name; "xsi:type=" is added to the tag when it differs.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // Both public entry points, ToXml and FromXml, call this before doing anything else.
            _XmlHelper.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // Only the public ToXml writes this trailing line break, so the container's loop puts
            // one after each item, while __n2db1beb22c24b1d2b270bcc3 on its own writes none.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Writes the opening tag, then an optional xsi:type, DEST, each non-null optional
        /// attribute, the text content and the closing tag, in that fixed order.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
            // Fixed counts plus 8 per character of each non-null attribute. For sTag
            // "SUCCESSOR-REF" (13 characters) with every optional attribute null:
            // 5+13+8+34+5+5+8+19+9+40+12 = 158. A 3-character S adds 24, giving 182.
            int len = 5 + sTag.Length + 8 + 34
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 40 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)len);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<'); sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // This is a string value comparison. The container always passes this exact name, so
            // list items never get an xsi:type attribute.
            if (sType != "EOC-EVENT-REFSUCCESSOR-REFSSUCCESSOR-REF") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"EOC-EVENT-REFSUCCESSOR-REFSSUCCESSOR-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // When DEST's integer value is 4 or more, the lookup is skipped and DEST is written
            // with nothing between its quotes.
            if ((int)m_DEST < 4) {
                sbXml.__nb34cdb7d35bdf9c33b336216(global::ValreRex.ASLL.EnumDictionaries.EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM_UDICTIONARY[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // A null attribute is left out entirely, and a later Scan then leaves that property
            // unset.
            if (m_S != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (m_T != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (m_BASE != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\""); sbXml.__n3a49d911419a67196df561c9(m_BASE); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\""); sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (m_INDEX != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\""); sbXml.__n3a49d911419a67196df561c9(m_INDEX); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A null Value produces an element with no content between its tags.
            if (m_Value != null) sbXml.__n3a49d911419a67196df561c9(m_Value);
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Build and populate an instance of <see cref = "EOC_EVENT_REFSUCCESSOR_REFSSUCCESSOR_REF" /> from the given <paramref name = "sXml"/>. 
        /// </summary>
        /// <param name = "sXml">The XML representation of the object to construct and populate.</param>
        public static EOC_EVENT_REFSUCCESSOR_REFSSUCCESSOR_REF FromXml(string sXml) {
            _XmlHelper.__n27e57941036901c1dd22e0d4();
            using (XmlScanner s = new XmlScanner(sXml, "SUCCESSOR-REF", false)) {
                bool bScanEndTag;
                return Scan(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the cursor to sit just past the characters the caller matched for the start tag.
        /// It reads attributes until the loop's end test is met, then reports through bScanEndTag
        /// whether the caller must check a closing sequence.
        /// </summary>
        internal static unsafe EOC_EVENT_REFSUCCESSOR_REFSSUCCESSOR_REF Scan(XmlScanner s, out bool bScanEndTag) {
            EOC_EVENT_REFSUCCESSOR_REFSSUCCESSOR_REF _;
            _ = new EOC_EVENT_REFSUCCESSOR_REFSSUCCESSOR_REF();

            // Each flag makes a repeated attribute throw ObjectPopulationError. bDest also
            // enforces that DEST is required once the loop ends.
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintValue = false;
            bool bIndex = false;

            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                // 16 is the number of characters the longest test below reads, p[0] through p[15].
                s.__n25847212264bcb4a2fbc2383(16);
                char* p = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                // Each test first stores the name it is about to try in this scanner field. The
                // field is reset to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // p[1] is checked first as a cheap filter. The OR of the differences is zero only
                // when the first four characters, read as one long, and p[4] all equal the
                // pattern. The position then moves past those five characters.
                if (p[1] == 69
                     && (*(long*)p - 23644254530502724L | (long)(p[4] - 61)) == 0) {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bDest) throw new XmlScanException(Error.ObjectPopulationError, "DEST", s.__nc56c8504fd170a4b9af90909);
                    _.DEST = (EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(global::ValreRex.ASLL.EnumDictionaries.EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM_UDICTIONARY);
                    bDest = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                // A single 32-bit read covers two characters, so S and T each need one comparison
                // and advance the position by 2.
                if (*(uint*)p == 3997779u) {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bS) throw new XmlScanException(Error.ObjectPopulationError, "S", s.__nc56c8504fd170a4b9af90909);
                    _.S = s.__n895a7a184db74916e849a5ff();
                    bS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)p == 3997780u) {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bT) throw new XmlScanException(Error.ObjectPopulationError, "T", s.__nc56c8504fd170a4b9af90909);
                    _.T = s.__n895a7a184db74916e849a5ff();
                    bT = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if (p[1] == 65
                     && (*(long*)p - 19422129879580738L | (long)(p[4] - 61)) == 0) {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bBase) throw new XmlScanException(Error.ObjectPopulationError, "BASE", s.__nc56c8504fd170a4b9af90909);
                    _.BASE = s.__n895a7a184db74916e849a5ff();
                    bBase = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Four 8-byte reads cover 16 characters, matching the advance of 16 that follows.
                if (p[1] == 76
                     && (*(long*)p - 19422138470236226L | *(long*)(p + 4) - 21955361721417808L | *(long*)(p + 8) - 18296242856329300L | *(long*)(p + 12) - 17170269937664076L) == 0) {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    if (bBlueprintValue) throw new XmlScanException(Error.ObjectPopulationError, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    _.BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bBlueprintValue = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                // One long for four characters plus one uint for two more equals the advance of 6.
                if (p[1] == 78
                     && (*(long*)p - 19422065455923273L | (long)(*(uint*)(p + 4) - 3997784u)) == 0) {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if (bIndex) throw new XmlScanException(Error.ObjectPopulationError, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    _.INDEX = s.__n895a7a184db74916e849a5ff();
                    bIndex = true;
                    continue;
                }
                // This is the only exit from the loop. Anything at the cursor that matches none of
                // the five tests and is not this end condition goes to
                // __n81a45d805e05f83160c284ff, and the loop runs again.
                if (p[0] == 62 ||
                     (p[0] == 47
                      && p[1] == 62)) break;
                s.__n81a45d805e05f83160c284ff();
            }

            s.__n24ab43d3dfc57203cd8291af = null;
            // This is thrown only after every attribute has been read. The error names the type,
            // not the attribute.
            if (!bDest) throw new XmlScanException(Error.MissingFieldValue, "EOC-EVENT-REFSUCCESSOR-REFSSUCCESSOR-REF", s.__nc56c8504fd170a4b9af90909);


            bScanEndTag = true;
            // If the character is the single-character form, it is consumed and bScanEndTag stays
            // true. Otherwise __nfe493f531edc16447b242354 decides.
            if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) {
                s.__nfbf985a0b409cfd823ca7453++;
            } else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag) {
                // Value is set only on this branch and is the two scanner reads joined together.
                // On the other branch Value stays null.
                string sTagValue = s.__n07a82d4871b7af9b64a27f37();
                _.Value = sTagValue + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            } else
                s.__n5e747b5623309ecb8547ce49();
            return _;
        }
    }

    /// <summary>
    /// Generated type for complex type EOC-EVENT-REFSUCCESSOR-REFS.
    /// </summary>
    public partial class EOC_EVENT_REFSUCCESSOR_REFS {
        /// <summary>
        /// The backing field for property <see cref = "SUCCESSOR_REF" />.
        /// </summary>
        protected System.Collections.Generic.List<EOC_EVENT_REFSUCCESSOR_REFSSUCCESSOR_REF> m_SUCCESSOR_REF;
        /// <summary>
        /// The backing property for the elements named SUCCESSOR-REF.
        /// </summary>
        public System.Collections.Generic.List<EOC_EVENT_REFSUCCESSOR_REFSSUCCESSOR_REF> SUCCESSOR_REF {
            get {
                return m_SUCCESSOR_REF;
            }
            set {
                m_SUCCESSOR_REF = value;
            }
        }
        /// <summary>
        /// Store the content of the current instance of <see cref = "EOC_EVENT_REFSUCCESSOR_REFS" /> as XML
        /// into the given <paramref name = "sbXml"/>.
        /// </summary>
        /// <param name = "sbXml">The StringBuilder to store the XML representation into.</param>
        /// <param name = "sTag">The tag to generate.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            _XmlHelper.__n27e57941036901c1dd22e0d4();
            WriteXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Writes the opening tag and a line break, then each non-null item in list order, then the
        /// closing tag. A null list produces just the two tags.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
            // Unlike the item's length, this counts only the tag and fixed characters, because
            // each item does its own accounting when its ToXml runs.
            int len = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)len);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<'); sbXml.__n34ba19e9bfdbd1b774bd8080(sTag); sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_SUCCESSOR_REF != null) {
                foreach(EOC_EVENT_REFSUCCESSOR_REFSSUCCESSOR_REF item in m_SUCCESSOR_REF) {
                    if (item != null) item.ToXml(sbXml, "SUCCESSOR-REF", "EOC-EVENT-REFSUCCESSOR-REFSSUCCESSOR-REF");
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Build and populate an instance of <see cref = "EOC_EVENT_REFSUCCESSOR_REFS" /> from the given <paramref name = "sXml"/>. 
        /// </summary>
        /// <param name = "sXml">The XML representation of the object to construct and populate.</param>
        public static EOC_EVENT_REFSUCCESSOR_REFS FromXml(string sXml) {
            _XmlHelper.__n27e57941036901c1dd22e0d4();
            using (XmlScanner s = new XmlScanner(sXml, "SUCCESSOR-REFS", false)) {
                bool bScanEndTag;
                return Scan(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Parses the container's start, then collects SUCCESSOR-REF children until the cursor no
        /// longer matches a child's start.
        /// </summary>
        internal static unsafe EOC_EVENT_REFSUCCESSOR_REFS Scan(XmlScanner s, out bool bScanEndTag) {
            EOC_EVENT_REFSUCCESSOR_REFS _;

            _ = new EOC_EVENT_REFSUCCESSOR_REFS();
            bScanEndTag = true;
            if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) {
                s.__nfbf985a0b409cfd823ca7453++;
            } else {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag) {
                // Pushes "SUCCESSOR-REF" onto the scanner's array __n47583fe7b7ca5a7c666238e6 at
                // the incremented index. The decrement after the loop balances it on the normal
                // path.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SUCCESSOR-REF";
                while (true) {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(15);
                    char* p = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                    // The loop stops at the first place where the 14-character fixed pattern, or
                    // the __nc8d19c0233e2ff22d8e08c18(14) check, fails. Whatever comes next is
                    // left for the __n5e747b5623309ecb8547ce49 call after the loop.
                    if (p[0] != 60 ||
                         p[1] != 83 ||
                         (*(long*)(p + 1) - 18859111207993427L | *(long*)(p + 5) - 22236879647866949L
                         | *(long*)(p + 9) - 19422125583302738L | (long)(p[13] - 70)) != 0 ||
                         !s.__nc8d19c0233e2ff22d8e08c18(14)) break;
                    s.__nfbf985a0b409cfd823ca7453 += 14;
                    // The list is created only when the first child is found. A container with no
                    // children therefore comes back with SUCCESSOR_REF null, not an empty list.
                    if (_.SUCCESSOR_REF == null) _.SUCCESSOR_REF = new System.Collections.Generic.List<EOC_EVENT_REFSUCCESSOR_REFSSUCCESSOR_REF>();
                    bool bScanEnd;
                    _.SUCCESSOR_REF.Add(EOC_EVENT_REFSUCCESSOR_REFSSUCCESSOR_REF.Scan(s, out bScanEnd));
                    if (bScanEnd) {
                        // This runs only when the item Scan reported bScanEnd true. The checks
                        // that follow cover 2 characters via a uint, 12 via three longs and one
                        // more char, 15 in total, which matches the advance of 15.
                        s.__n25847212264bcb4a2fbc2383(16);
                        p = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)p - 3080252u)
                         | *(long*)(p + 2) - 18859111207993427L
                         | *(long*)(p + 6) - 22236879647866949L
                         | *(long*)(p + 10) - 19422125583302738L
                         | (long)(p[14] - 70)) != 0) {
                            // On a mismatch this is called with the expected element name. If it
                            // returns, the position still advances by 15.
                            s.__ne0e72642323c3b9944a1ee93("SUCCESSOR-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 15;
                        if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) {
                            s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Once parsing is complete, the list's capacity is reduced to its count.
                if (_.SUCCESSOR_REF != null) _.SUCCESSOR_REF.TrimExcess();
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            } else
                s.__n5e747b5623309ecb8547ce49();
            return _;
        }
    }
}
