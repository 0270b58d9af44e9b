/*
 * Maps a SUB-FUNCTION-REF element to an object and back; the element has a required enum attribute
 * DEST, optional string attributes and text content. A container class holds a list of these
 * objects. The container's ToXml writes each non-null entry under a fixed tag and passes the
 * entry's own type name, so entries leave out xsi:type. The container's ReadElement loops over
 * child elements and calls the entry's ReadElement for each one. When the entry reports content,
 * the container consumes the matching end tag. Both readers advance the same scanner's iPos and
 * push onto its tag stack.
 */
using ValreRex.Xml.Dialects.File_MC_FUNCTION_SUB_FUNCTION_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// The attributes S, T, BASE, BLUEPRINT_VALUE and INDEX are not declared here, so they are
    /// inherited from ARRefBase. This class adds DEST and the text content.
    /// </summary>
    public class MC_FUNCTIONSUB_FUNCTION_REFSSUB_FUNCTION_REF : ARRefBase 
    {
        #region Properties

        /// <summary>
        /// Required when reading: ReadElement throws if the DEST attribute is absent, whatever
        /// position it would have held.
        /// </summary>
        protected MC_FUNCTION__SUBTYPES_ENUM m_DEST;
        public MC_FUNCTION__SUBTYPES_ENUM DEST { get { return this.m_DEST; } set { this.m_DEST = value; } } 
        /// <summary>
        /// The element's text content. A null value writes nothing between the tags.
        /// </summary>
        protected String m_Value;
        public String Value { get { return this.m_Value; } set { this.m_Value = value; } }

        #endregion

        #region ToXml

        /// <summary>
        /// sType is the type name the caller expects. WriteElement compares it with this class's
        /// name to decide whether to write xsi:type.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Licensing.Instance.Check();
            this.WriteElement(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Adds fixed counts for each attribute name and its punctuation to eight units per
            // character of each present string. For example, an S of length 3 adds 5 + 24.
            int iSize = 1 * 5 + sTag.Length + 1 * 8 
            + 1 * 11 
            + 1 * 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) 
            + 1 * 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) 
            + 1 * 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) 
            + 1 * 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) 
            + 1 * 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) 
            + 1 * 44 
            
            + 12;

            sbXml.CheckDataSize((uint)iSize);


            sbXml.Write((Char)'<');
            sbXml.Write(sTag);
            // xsi:type is written only when the expected type differs. The container passes this
            // exact name, so its entries never carry the attribute.
            if (sType != "MC-FUNCTIONSUB-FUNCTION-REFSSUB-FUNCTION-REF")
                sbXml.Write(" xsi:type=\"MC-FUNCTIONSUB-FUNCTION-REFSSUB-FUNCTION-REF\"");

                // DEST is written on every call because the reader rejects an element without it.
                sbXml.Write(" DEST=\"");
                // Only enum values below 1 are looked up in SubtypesEnum. For any other value the
                // attribute is written with empty quotes.
                if ((int)m_DEST < 1)
                    sbXml.WriteS(EnumNames.SubtypesEnum[(int)m_DEST]);
                sbXml.Write((Char)'"');

            // Each optional attribute is written only when it is non-null. An empty string writes
            // an empty attribute, while null leaves the attribute out.
            if (this.m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(this.m_S);

                sbXml.Write((Char)'"');
            }
            if (this.m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(this.m_T);

                sbXml.Write((Char)'"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(this.m_BASE);

                sbXml.Write((Char)'"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(this.m_BLUEPRINT_VALUE);

                sbXml.Write((Char)'"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(this.m_INDEX);

                sbXml.Write((Char)'"');
            }

            sbXml.Write((Char)'>');

            // Text is escaped like the attribute values. Reading it back gives the joined text,
            // which is an empty string rather than null.
            if (this.m_Value != null)
                sbXml.WriteEscaped(this.m_Value);
            sbXml.WriteEndTag(sTag);

        }

        #endregion

        #region FromXml

        public static MC_FUNCTIONSUB_FUNCTION_REFSSUB_FUNCTION_REF FromXml(string sXml)
        {
            Licensing.Instance.Check();
            using (var s = new global::Native.XmlStreamScanner(sXml, "SUB-FUNCTION-REF", false))
            {
                // The end-tag flag is not needed because the scanner is disposed right after the
                // read.
                bool _; return MC_FUNCTIONSUB_FUNCTION_REFSSUB_FUNCTION_REF.ReadElement(s, out _);
            }
        }

        internal unsafe static MC_FUNCTIONSUB_FUNCTION_REFSSUB_FUNCTION_REF ReadElement(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
        {
            MC_FUNCTIONSUB_FUNCTION_REFSSUB_FUNCTION_REF tn = new MC_FUNCTIONSUB_FUNCTION_REFSSUB_FUNCTION_REF();
            // One flag per attribute catches a second occurrence, which throws. bDest also
            // enforces the presence of DEST after the loop.
            Boolean bDest = false;
            Boolean bS = false;
            Boolean bT = false;
            Boolean bBase = false;
            Boolean bBluePrintValue = false;
            Boolean bIndex = false;


            do
            {
                // Each pass moves to the next attribute name and tries the known names in turn. A
                // match moves iPos past the name and the character after it before reading the
                // value.
                s.TryMoveToElement();

                #region A T T R I B U T E S

                // The widest read below, the last block for BLUEPRINT-VALUE, touches iPos + 15, so
                // 16 characters must be available.
                s.CheckDataSize(16);


                // The name being tested is stored on the scanner before each comparison and
                // cleared once the attribute list ends.
                s.strAttrName = "DEST";
                // The cheap test of the character at iPos + 1 rejects most names early. The XOR-OR
                // expression is zero only when the four-character block and the next character all
                // match, and five characters are consumed.
                if (*((UInt16*)(s.chars + s.iPos + 1)) == 69 && ((*((Int64*)(s.chars + s.iPos + 0)) ^ 23644254530502724) | ((UInt16)s.chars[s.iPos + 4] ^ 61)) == 0)
                {
                    s.iPos += 5;
                    if (bDest) throw new ValreRex.Xml.Helper.XmlScanException(Error.ATTRIBUTE_APPEARS_MORE_THAN_ONCE_IN_ELEMENT, "DEST", s.sXML);
                    // The attribute text is mapped through the SubtypesEnum name table, the same
                    // table that WriteElement uses.
                    tn.m_DEST = (MC_FUNCTION__SUBTYPES_ENUM)s.ReadEnumValue(EnumNames.SubtypesEnum);
                    bDest = true;
                }
                else
                {
                    s.strAttrName = "S";
                    // A one-letter name is matched with a single 32-bit read covering the name and
                    // the character after it, which is why iPos moves by 2.
                    if (*(UInt32*)(s.chars + s.iPos + 0) == 3997779)
                    {
                        s.iPos += 2;
                        if (bS) throw new ValreRex.Xml.Helper.XmlScanException(Error.ATTRIBUTE_APPEARS_MORE_THAN_ONCE_IN_ELEMENT, "S", s.sXML);
                        tn.m_S = s.ReadAttributeValue();
                        bS = true;
                    }
                    else
                    {
                        s.strAttrName = "T";
                        if (*(UInt32*)(s.chars + s.iPos + 0) == 3997780)
                        {
                            s.iPos += 2;
                            if (bT) throw new ValreRex.Xml.Helper.XmlScanException(Error.ATTRIBUTE_APPEARS_MORE_THAN_ONCE_IN_ELEMENT, "T", s.sXML);
                            tn.m_T = s.ReadAttributeValue();
                            bT = true;
                        }
                        else
                        {
                            s.strAttrName = "BASE";
                            if (*((UInt16*)(s.chars + s.iPos + 1)) == 65 && ((*((Int64*)(s.chars + s.iPos + 0)) ^ 19422129879580738) | ((UInt16)s.chars[s.iPos + 4] ^ 61)) == 0)
                            {
                                s.iPos += 5;
                                if (bBase) throw new ValreRex.Xml.Helper.XmlScanException(Error.ATTRIBUTE_APPEARS_MORE_THAN_ONCE_IN_ELEMENT, "BASE", s.sXML);
                                tn.m_BASE = s.ReadAttributeValue();
                                bBase = true;
                            }
                            else
                            {
                                s.strAttrName = "BLUEPRINT-VALUE";
                                // Four 64-bit blocks cover 16 characters: the 15-character name
                                // and the character after it.
                                if (*((UInt16*)(s.chars + s.iPos + 1)) == 76 && ((*((Int64*)(s.chars + s.iPos + 0)) ^ 19422138470236226) | (*((Int64*)(s.chars + s.iPos + 4)) ^ 21955361721417808) | (*((Int64*)(s.chars + s.iPos + 8)) ^ 18296242856329300) | (*((Int64*)(s.chars + s.iPos + 12)) ^ 17170269937664076)) == 0)
                                {
                                    s.iPos += 16;
                                    if (bBluePrintValue) throw new ValreRex.Xml.Helper.XmlScanException(Error.ATTRIBUTE_APPEARS_MORE_THAN_ONCE_IN_ELEMENT, "BLUEPRINT-VALUE", s.sXML);
                                    tn.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                    bBluePrintValue = true;
                                }
                                else
                                {
                                    s.strAttrName = "INDEX";
                                    // One 64-bit block and one 32-bit block cover six characters:
                                    // the five-character name and the character after it.
                                    if (*((UInt16*)(s.chars + s.iPos + 1)) == 78 && ((*((Int64*)(s.chars + s.iPos + 0)) ^ 19422065455923273) | ((*((UInt32*)(s.chars + s.iPos + 4)) ^ 3997784))) == 0)
                                    {
                                        s.iPos += 6;
                                        if (bIndex) throw new ValreRex.Xml.Helper.XmlScanException(Error.ATTRIBUTE_APPEARS_MORE_THAN_ONCE_IN_ELEMENT, "INDEX", s.sXML);
                                        tn.m_INDEX = s.ReadAttributeValue();
                                        bIndex = true;
                                    }

                                    #region D E F A U L T

                                    else
                                    {
                                        // The loop stops at '>' or '/>', which ends the start tag.
                                        // Any other unrecognised attribute is skipped, and
                                        // scanning goes on.
                                        if (s.chars[s.iPos] == 62 || s.chars[s.iPos] == 47 && s.chars[s.iPos + 1] == 62)
                                            break;
                                        s.SkipAttribute();
                                    }

                                    #endregion

                                }
                            }
                        }
                    }
                }

                #endregion
            }
            while (true);
            s.strAttrName = null;

            // Checked only after every attribute is read, so DEST may appear in any position.
            if (!bDest) throw new ValreRex.Xml.Helper.XmlScanException(Error.MISSING_ATTRIBUTE_IN_ELEMENT, "MC-FUNCTIONSUB-FUNCTION-REFSSUB-FUNCTION-REF", s.sXML);

            bScanEndTag = true;
            // If the start tag closes at once, content follows. Otherwise ScanStartTagCloseText
            // decides, and a false result leaves Value null.
            if (s.chars[s.iPos] == 62)
                s.iPos++;
            else
                bScanEndTag = s.ScanStartTagCloseText();

            if (bScanEndTag)
            {
                // The leading text and the rest up to the end tag are joined. C# turns two null
                // strings into an empty string, so Value is never null after this branch.
                var s2 = s.ReadLeadingText();
                tn.m_Value = s2 + s.ReadTextToEndTag();
                s.TryMoveToElement();
            }
            else
                s.TryMoveToElement();

            return tn;
        }

        #endregion
    }

    public partial class MC_FUNCTIONSUB_FUNCTION_REFS
    {
        #region Properties

        /// <summary>
        /// Null until an entry is read or a list is assigned. Writing treats null as an empty list,
        /// and reading leaves it null when no matching child appears.
        /// </summary>
        protected List<MC_FUNCTIONSUB_FUNCTION_REFSSUB_FUNCTION_REF> m_SUB_FUNCTION_REF;
        public List<MC_FUNCTIONSUB_FUNCTION_REFSSUB_FUNCTION_REF> SUB_FUNCTION_REF { get { return m_SUB_FUNCTION_REF; } set { m_SUB_FUNCTION_REF = value; } }

        #endregion

        #region ToXml

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Licensing.Instance.Check();
            this.WriteElement(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void WriteElement(XmlStreamWriter sbXml, string sTag)
        {
            // Five characters beyond the tag name are passed to CheckDataSize, so a 17-character
            // tag checks for 22.
            int iSize = 1 * 5 + sTag.Length;

            sbXml.CheckDataSize((uint)iSize);

            sbXml.Write((Char)'<');
            sbXml.Write(sTag);
            sbXml.Write((Char)'>', (Char)'\r', (Char)'\n');

            if (this.m_SUB_FUNCTION_REF != null)
            {
                foreach (var it in this.m_SUB_FUNCTION_REF)
                {
                    // Passes the entry's exact type name so that the entry writes no xsi:type
                    // attribute. Null entries are skipped.
                    if (it != null)
                        it.ToXml(sbXml, "SUB-FUNCTION-REF", "MC-FUNCTIONSUB-FUNCTION-REFSSUB-FUNCTION-REF");
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        #endregion

        #region FromXml

        public static MC_FUNCTIONSUB_FUNCTION_REFS FromXml(string sXml)
        {
            Licensing.Instance.Check();
            using (var s = new global::Native.XmlStreamScanner(sXml, "SUB-FUNCTION-REFS", false))
            {
                bool _; return MC_FUNCTIONSUB_FUNCTION_REFS.ReadElement(s, out _);
            }
        }

        internal unsafe static MC_FUNCTIONSUB_FUNCTION_REFS ReadElement(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
        {
            MC_FUNCTIONSUB_FUNCTION_REFS tn = new MC_FUNCTIONSUB_FUNCTION_REFS();

            bScanEndTag = true;
            // If the start tag closes at once, content follows. Otherwise ScanStartTagClose
            // decides, and a false result returns an empty container.
            if (s.chars[s.iPos] == 62)
                s.iPos++;
            else
                bScanEndTag = s.ScanStartTagClose();

            if (bScanEndTag)
            {
                // The child tag stays on the scanner's stack only for the loop and is popped after
                // it.
                s.iTop++;
                s.aTag[s.iTop] = "SUB-FUNCTION-REF";
                do
                {
                    s.TryMoveToElement();
                    // The reads go up to iPos + 16, and one more character is available for
                    // IsTagNameEnd, hence 18.
                    s.CheckDataSize(18);

                    #region S U B - F U N C T I O N - R E F 

                    // Matches '<' and four packed blocks against constants, then requires the name
                    // to end after 17 characters. A mismatch ends the loop and leaves the other
                    // element for the caller.
                    if (*((Int64*)(s.chars + s.iPos + 1)) == 12666657425391699L && *((Int64*)(s.chars + s.iPos + 5)) == 18859158452633670L && *((Int64*)(s.chars + s.iPos + 9)) == 21955387490631764L && *((Int64*)(s.chars + s.iPos + 13)) == 19703544727863341L && s.chars[s.iPos] == 60 && s.IsTagNameEnd(17u))
                    {
                        s.iPos += 17;
                        if (tn.m_SUB_FUNCTION_REF == null)
                            tn.m_SUB_FUNCTION_REF = new List<MC_FUNCTIONSUB_FUNCTION_REFSSUB_FUNCTION_REF>();
                        bool _;
                        tn.m_SUB_FUNCTION_REF.Add(MC_FUNCTIONSUB_FUNCTION_REFSSUB_FUNCTION_REF.ReadElement(s, out _));
                        // A true flag means the entry had content, so its end tag must come next.
                        // A mismatch throws.
                        if (_)
                        {
                            s.CheckDataSize(19);
                            if (*(UInt32*)(s.chars + s.iPos + 0) != 3080252 || *((Int64*)(s.chars + s.iPos + 2)) != 12666657425391699L || *((Int64*)(s.chars + s.iPos + 6)) != 18859158452633670L || *((Int64*)(s.chars + s.iPos + 10)) != 21955387490631764L || *((Int64*)(s.chars + s.iPos + 14)) != 19703544727863341L )
                                s.ThrowMissingEndTag( "SUB-FUNCTION-REF");
                            // Moves past '</' and the 16-character name. If '>' does not follow
                            // directly, SkipToTagClose moves past what comes before it.
                            s.iPos += 18;
                            if (s.chars[s.iPos] == 62)
                                s.iPos++;
                            else
                                s.SkipToTagClose();
                        }
                    }

                    #endregion

                    #region D E F A U L T

                    else
                        break;

                    #endregion
                }
                while (true);

                // Releases spare list capacity once reading is done.
                if (tn.m_SUB_FUNCTION_REF != null)
                    tn.m_SUB_FUNCTION_REF.TrimExcess();
                s.iTop--;

                s.TryMoveToElement();
            }
            else
                s.TryMoveToElement();

        

            return tn;
        }

        #endregion
    }
}
