using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EVENT_CONTROLLED_TIMING;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;


using d.h;

namespace ValreRex.ASLL
{
    public partial class EVENT_CONTROLLED_TIMING : ARObjectBase
    {
        protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC;
        protected CATEGORY_STRING m_CATEGORY;
        protected DOCUMENTATION_BLOCK m_INTRODUCTION;
        protected ADMIN_DATA m_ADMIN_DATA;
        protected INTEGER m_NUMBER_OF_REPETITIONS;
        protected TIME_RANGE_TYPE m_REPETITION_PERIOD;

        public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC
        {
            get
            {
                return this.m_DESC;
            }

            set
            {
                this.m_DESC = value;
            }
        }

        public CATEGORY_STRING CATEGORY
        {
            get
            {
                return this.m_CATEGORY;
            }

            set
            {
                this.m_CATEGORY = value;
            }
        }

        public DOCUMENTATION_BLOCK INTRODUCTION
        {
            get
            {
                return this.m_INTRODUCTION;
            }

            set
            {
                this.m_INTRODUCTION = value;
            }
        }

        public ADMIN_DATA ADMIN_DATA
        {
            get
            {
                return this.m_ADMIN_DATA;
            }

            set
            {
                this.m_ADMIN_DATA = value;
            }
        }

        public INTEGER NUMBER_OF_REPETITIONS
        {
            get
            {
                return this.m_NUMBER_OF_REPETITIONS;
            }

            set
            {
                this.m_NUMBER_OF_REPETITIONS = value;
            }
        }

        public TIME_RANGE_TYPE REPETITION_PERIOD
        {
            get
            {
                return this.m_REPETITION_PERIOD;
            }

            set
            {
                this.m_REPETITION_PERIOD = value;
            }
        }

        #region To XML representation

        public override
            void ToXml(
                XmlStreamWriter sbXml,
                string sTag,
                string sType)
        {
            Framework2.Load();

            // Write the XML to the stream.
            ToXml_(sbXml, sTag, sType);

            sbXml.Write('\r', '\n');
        }

        internal
            void ToXml_(
                XmlStreamWriter sbXml,
                string sTag,
                string sType)
        {
            // Reserve the required capacity in the stream memory.
            int iSize = 5 + sTag.Length + // Count opening tag
                        5 + (null != m_S ? m_S.Length * 8 : 0) + // Count 'S' attribute
                        5 + (null != m_T ? m_T.Length * 8 : 0) + // Count 'T' attribute
                        23 + 12;
            sbXml.Reserve((uint)iSize);

            // Append the opening tag.
            sbXml.Write('<');
            sbXml.Write(sTag);

            // Append the xsi:type attribute if the actual type differs from the one defined by the parent element.
            if ("EVENT-CONTROLLED-TIMING" != sType) {
                sbXml.Write(" xsi:type=\"EVENT-CONTROLLED-TIMING\"");
            }

            // Append the 'S' attribute if it is defined.
            if (null != m_S) {
                sbXml.Write(" S=\"");
                sbXml.WriteString(m_S);
                sbXml.Write('"');
            }

            // Append the 'T' attribute if it is defined.
            if (null != m_T) {
                sbXml.Write(" T=\"");
                sbXml.WriteString(m_T);
                sbXml.Write('"');
            }

            // Append the body elements if any are defined.
            sbXml.Write(">\r\n");
            if (null != m_DESC) {
                m_DESC.ToXml(sbXml, "DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (null != m_CATEGORY) {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", @"CATEGORY-STRING");
            }

            if (null != m_INTRODUCTION) {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", @"DOCUMENTATION-BLOCK");
            }

            if (null != m_ADMIN_DATA) {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", @"ADMIN-DATA");
            }

            if (null != m_NUMBER_OF_REPETITIONS) {
                m_NUMBER_OF_REPETITIONS.ToXml(sbXml, "NUMBER-OF-REPETITIONS", @"INTEGER");
            }

            if (null != m_REPETITION_PERIOD) {
                m_REPETITION_PERIOD.ToXml(sbXml, "REPETITION-PERIOD", @"TIME-RANGE-TYPE");
            }

            // Append the closing tag.
            sbXml.WriteEndTag(sTag);
        }

        #endregion

        #region Static construction from XML

        public static EVENT_CONTROLLED_TIMING FromXml(string sXml)
        {
            Framework2.Load();

            // Scan the XML and construct the object tree.
            using (XmlStreamScanner s = new XmlStreamScanner(sXml, @"EVENT-CONTROLLED-TIMING", false)) {
                bool b;
                return gkn(s, out b);
            }
        }

        /// <summary>
        /// Scans an XML fragment and constructs an instance of the class.
        /// </summary>
        /// <param name="s">Stream scanner providing the XML</param>
        /// <param name="bScanEndTag">True or false indicating whether the closing tag of the surrounding element has been reached</param>
        /// <returns>XML object constructed from the scanner</returns>
        internal static unsafe
            EVENT_CONTROLLED_TIMING gkn(
                XmlStreamScanner s,
                out bool bScanEndTag)
        {
            EVENT_CONTROLLED_TIMING x = new EVENT_CONTROLLED_TIMING();

            // Scan the 'S' attribute from the element if defined.
            bool b_S = false;

            // Scan the 'T' attribute from the element if defined.
            bool b_T = false;

            // Scan zero or more attribute definitions.
            while (true) {
                s.SkipWhites();

                // If the next character is forward slash or greater-than sign then the opening tag has ended, break from the loop.
                s.EnsureNext(2);
                s.CurrentElement = "S";
                if (*(uint*)(s.Source + s.Position) == 3997779u/* 'S=' */) {
                    s.Position += 2;

                    // Only one definition of the 'S' attribute is allowed, throw an exception if this definition is a duplicate.
                    if (b_S) {
                        throw new XmlScanException(Error.DuplicateAttributeDefinition, "S", s.SourceText);
                    }

                    // Set the 'S' attribute.
                    x.m_S = s.ScanString();
                    b_S = true;
                } else {
                    s.CurrentElement = "T";
                    if (*(uint*)(s.Source + s.Position) == 3997780u/* 'T=' */) {
                        s.Position += 2;

                        // Only one definition of the 'T' attribute is allowed, throw an exception if this definition is a duplicate.
                        if (b_T) {
                            throw new XmlScanException(Error.DuplicateAttributeDefinition, "T", s.SourceText);
                        }

                        // Set the 'T' attribute.
                        x.m_T = s.ScanString();
                        b_T = true;
                    } else if (s.Source[s.Position] == '>' || (s.Source[s.Position] == '/' && s.Source[s.Position + 1] == '>')) {
                        break;
                    } else {
                        s.SkipUnknownAttribute();
                    }
                }
            }
            s.CurrentElement = null;

            // Scan the body of the element until the closing tag is found.
            bScanEndTag = true;
            if (s.Source[s.Position] == '>') {
                // Skip the end of the opening tag.
                s.Position++;
            } else {
                // Skip the end of an empty element.
                bScanEndTag = s.SkipEmptyTag();
            }

            // Scan the child elements until the closing tag is reached.
            if (bScanEndTag) {
                s.SkipWhites();

                // Construct the element stack entry.
                s.ElementStackDepth++;
                s.ElementStack[s.ElementStackDepth] = @"DESC";

                // If the next characters are '<DESC' then process the child element(s).
                s.EnsureNext(6);
                if (s.Source[s.Position] == '<' && s.Source[s.Position + 1] == 'D' &&
                    *(long*)(s.Source + s.Position + 1) - 18859179926421572L/* 'DESC' */ == 0L &&
                    s.HasCharacters(5)) {
                    s.Position += 5;

                    bool bScanEndTag_;
                    x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bScanEndTag_);

                    // Scan the expected end tag.
                    if (bScanEndTag_) {
                        s.EnsureNext(7);
                        if (((long)(*(uint*)(s.Source + s.Position) - 3080252u/* '</' */) |
                             *(long*)(s.Source + s.Position + 2) - 18859179926421572L/* 'DESC' */) != 0L) {
                            s.ThrowException("DESC");
                        }
                        s.Position += 6;

                        if (s.Source[s.Position] == 62/* '>' */) {
                            s.Position++;
                        } else {
                            s.SkipEndTag();
                        }
                    }
                }

                // Unwind the element stack.
                s.ElementStackDepth--;
                s.SkipWhites();

                // Construct the element stack entry.
                s.ElementStackDepth++;
                s.ElementStack[s.ElementStackDepth] = @"CATEGORY";

                // If the next characters are '<CATEGORY' then process the child element(s).
                s.EnsureNext(10);
                if (s.Source[s.Position] == '<' && s.Source[s.Position + 1] == 'C' &&
                    (*(long*)(s.Source + s.Position + 1) - 19422134174548035L/* 'CATE' */ |
                     *(long*)(s.Source + s.Position + 5) - 25051625119744071L/* 'GORY' */) == 0L &&
                    s.HasCharacters(9)) {
                    s.Position += 9;

                    bool bScanEndTag_;
                    x.m_CATEGORY = CATEGORY_STRING.afb(s, out bScanEndTag_);

                    // Scan the expected end tag.
                    if (bScanEndTag_) {
                        s.EnsureNext(11);
                        if (((long)(*(uint*)(s.Source + s.Position) - 3080252u/* '</' */) |
                             *(long*)(s.Source + s.Position + 2) - 19422134174548035L/* 'CATE' */ |
                             *(long*)(s.Source + s.Position + 6) - 25051625119744071L/* 'GORY' */) != 0L) {
                            s.ThrowException("CATEGORY");
                        }
                        s.Position += 10;

                        if (s.Source[s.Position] == 62/* '>' */) {
                            s.Position++;
                        } else {
                            s.SkipEndTag();
                        }
                    }
                }

                // Unwind the element stack.
                s.ElementStackDepth--;
                s.SkipWhites();

                // Construct the element stack entry.
                s.ElementStackDepth++;
                s.ElementStack[s.ElementStackDepth] = @"INTRODUCTION";

                // If the next characters are '<INTRODUCTION' then process the child element(s).
                s.EnsureNext(14);
                if (s.Source[s.Position] == '<' && s.Source[s.Position + 1] == 'I' &&
                    (*(long*)(s.Source + s.Position + 1) - 23081308872638537L/* 'INTR' */ |
                     *(long*)(s.Source + s.Position + 5) - 18859188516290639L/* 'ODUC' */ |
                     *(long*)(s.Source + s.Position + 9) - 21955387490631764L/* 'TION' */) == 0L &&
                    s.HasCharacters(13)) {
                    s.Position += 13;

                    bool bScanEndTag_;
                    x.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bScanEndTag_);

                    // Scan the expected end tag.
                    if (bScanEndTag_) {
                        s.EnsureNext(15);
                        if (((long)(*(uint*)(s.Source + s.Position) - 3080252u/* '</' */) |
                             *(long*)(s.Source + s.Position + 2) - 23081308872638537L/* 'INTR' */ |
                             *(long*)(s.Source + s.Position + 6) - 18859188516290639L/* 'ODUC' */ |
                             *(long*)(s.Source + s.Position + 10) - 21955387490631764L/* 'TION' */) != 0L) {
                            s.ThrowException("INTRODUCTION");
                        }
                        s.Position += 14;

                        if (s.Source[s.Position] == 62/* '>' */) {
                            s.Position++;
                        } else {
                            s.SkipEndTag();
                        }
                    }
                }

                // Unwind the element stack.
                s.ElementStackDepth--;
                s.SkipWhites();

                // Construct the element stack entry.
                s.ElementStackDepth++;
                s.ElementStack[s.ElementStackDepth] = @"ADMIN-DATA";

                // If the next characters are '<ADMIN-DATA' then process the child element(s).
                s.EnsureNext(12);
                if (s.Source[s.Position] == '<' && s.Source[s.Position + 1] == 'A' &&
                    (*(long*)(s.Source + s.Position + 1) - 20548004016816193L/* 'ADMI' */ |
                     *(long*)(s.Source + s.Position + 5) - 18296165546917966L/* 'N-DA' */ |
                     (long)(*(uint*)(s.Source + s.Position + 9) - 4259924u/* 'TA' */)) == 0L &&
                    s.HasCharacters(11)) {
                    s.Position += 11;

                    bool bScanEndTag_;
                    x.m_ADMIN_DATA = ADMIN_DATA.agd(s, out bScanEndTag_);

                    // Scan the expected end tag.
                    if (bScanEndTag_) {
                        s.EnsureNext(13);
                        if (((long)(*(uint*)(s.Source + s.Position) - 3080252u/* '</' */) |
                             *(long*)(s.Source + s.Position + 2) - 20548004016816193L/* 'ADMI' */ |
                             *(long*)(s.Source + s.Position + 6) - 18296165546917966L/* 'N-DA' */ |
                             (long)(*(uint*)(s.Source + s.Position + 10) - 4259924u/* 'TA' */)) != 0L) {
                            s.ThrowException("ADMIN-DATA");
                        }
                        s.Position += 12;

                        if (s.Source[s.Position] == 62/* '>' */) {
                            s.Position++;
                        } else {
                            s.SkipEndTag();
                        }
                    }
                }

                // Unwind the element stack.
                s.ElementStackDepth--;
                s.SkipWhites();

                // Construct the element stack entry.
                s.ElementStackDepth++;
                s.ElementStack[s.ElementStackDepth] = @"NUMBER-OF-REPETITIONS";

                // If the next characters are '<NUMBER-OF-REPETITIONS' then process the child element(s).
                s.EnsureNext(23);
                if (s.Source[s.Position] == '<' && s.Source[s.Position + 1] == 'N' &&
                    (*(long*)(s.Source + s.Position + 1) - 18577679180955726L/* 'NUMB' */ |
                     *(long*)(s.Source + s.Position + 5) - 22236716439044165L/* 'ER-O' */ |
                     *(long*)(s.Source + s.Position + 9) - 19422125583302726L/* 'F-RE' */ |
                     *(long*)(s.Source + s.Position + 13) - 20548034081652816L/* 'PETI' */ |
                     *(long*)(s.Source + s.Position + 17) - 21955387490631764L/* 'TION' */ |
                     (long)(uint)(s.Source[s.Position + 21] - 83/* 'S' */)) == 0L &&
                    s.HasCharacters(22)) {
                    s.Position += 22;

                    bool bScanEndTag_;
                    x.m_NUMBER_OF_REPETITIONS = INTEGER.obl(s, out bScanEndTag_);

                    // Scan the expected end tag.
                    if (bScanEndTag_) {
                        s.EnsureNext(24);
                        if (((long)(*(uint*)(s.Source + s.Position) - 3080252u/* '</' */) |
                             *(long*)(s.Source + s.Position + 2) - 18577679180955726L/* 'NUMB' */ |
                             *(long*)(s.Source + s.Position + 6) - 22236716439044165L/* 'ER-O' */ |
                             *(long*)(s.Source + s.Position + 10) - 19422125583302726L/* 'F-RE' */ |
                             *(long*)(s.Source + s.Position + 14) - 20548034081652816L/* 'PETI' */ |
                             *(long*)(s.Source + s.Position + 18) - 21955387490631764L/* 'TION' */ |
                             (long)(uint)(s.Source[s.Position + 22] - 83/* 'S' */)) != 0L) {
                            s.ThrowException("NUMBER-OF-REPETITIONS");
                        }
                        s.Position += 23;

                        if (s.Source[s.Position] == 62/* '>' */) {
                            s.Position++;
                        } else {
                            s.SkipEndTag();
                        }
                    }
                }

                // Unwind the element stack.
                s.ElementStackDepth--;
                s.SkipWhites();

                // Construct the element stack entry.
                s.ElementStackDepth++;
                s.ElementStack[s.ElementStackDepth] = @"REPETITION-PERIOD";

                // If the next characters are '<REPETITION-PERIOD' then process the child element(s).
                s.EnsureNext(19);
                if (s.Source[s.Position] == '<' && s.Source[s.Position + 1] == 'R' &&
                    (*(long*)(s.Source + s.Position + 1) - 19422116994941010L/* 'REPE' */ |
                     *(long*)(s.Source + s.Position + 5) - 20548034081914964L/* 'TITI' */ |
                     *(long*)(s.Source + s.Position + 9) - 22518191415492687L/* 'ON-P' */ |
                     *(long*)(s.Source + s.Position + 13) - 22236836698128453L/* 'ERIO' */ |
                     (long)(uint)(s.Source[s.Position + 17] - 68/* 'D' */)) == 0L &&
                    s.HasCharacters(18)) {
                    s.Position += 18;

                    bool bScanEndTag_;
                    x.m_REPETITION_PERIOD = TIME_RANGE_TYPE.myd(s, out bScanEndTag_);

                    // Scan the expected end tag.
                    if (bScanEndTag_) {
                        s.EnsureNext(20);
                        if (((long)(*(uint*)(s.Source + s.Position) - 3080252u/* '</' */) |
                             *(long*)(s.Source + s.Position + 2) - 19422116994941010L/* 'REPE' */ |
                             *(long*)(s.Source + s.Position + 6) - 20548034081914964L/* 'TITI' */ |
                             *(long*)(s.Source + s.Position + 10) - 22518191415492687L/* 'ON-P' */ |
                             *(long*)(s.Source + s.Position + 14) - 22236836698128453L/* 'ERIO' */ |
                             (long)(uint)(s.Source[s.Position + 18] - 68/* 'D' */)) != 0L) {
                            s.ThrowException("REPETITION-PERIOD");
                        }
                        s.Position += 19;

                        if (s.Source[s.Position] == 62/* '>' */) {
                            s.Position++;
                        } else {
                            s.SkipEndTag();
                        }
                    }
                }

                // Unwind the element stack.
                s.ElementStackDepth--;

                // The element stack should be at the same depth upon exiting this method.
                s.SkipWhites();
            } else {
                s.SkipWhites();
            }

            return x;
        }

        #endregion
    }
}
