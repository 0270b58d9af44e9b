/*
 * Serializes and parses an element whose children are an ordered list of SDG items of six kinds,
 * stored together as ARIdentifiable in one list. ToXml and WriteXml write the opening tag, then
 * each item under its own element name, then the end tag. FromXml and ReadXml go the other way:
 * after the start tag, each loop pass tries the six element kinds in a fixed order by comparing
 * raw buffer characters. The first kind that matches is parsed by its own ReadXml and appended.
 * The loop stops at the first position where none match, so the result keeps the children in
 * document order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_CLASSATTRIBUTES;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class SDG_CLASSATTRIBUTES
    {
        /// <summary>
        /// Backing list for Choice and the only state this part of the class keeps; null and empty
        /// both mean there are no child items, and ReadXml leaves it null when it finds none.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;
        public List<ARIdentifiable> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        /// <summary>
        /// Public entry for writing: it initializes the runtime before writing and ends the output
        /// with CR LF, which WriteXml alone does not add, so nested calls through WriteXml stay on
        /// the parent's formatting.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            XmlRuntime.EnsureInitialized();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Writes the element with a caller-chosen tag name, so the same content can appear under
        /// different parent element names.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room before the start tag is appended: for a tag of length 10 this asks
            // GetChars for 15 characters, covering '<', the name, '>' and CR LF.
            int iLen = 5 + sTag.Length;
            sbXml.GetChars((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list writes only the start and end tags, giving an empty element rather than
            // an error.
            if (m_Choice != null)
            {
                // Each item is tested against all six types with 'as', so a null entry or an item
                // of any other type matches none of them and produces no output; matching items
                // pass the same name as both tag arguments.
                foreach (ARIdentifiable oAbstract in m_Choice)
                {
                    { SDG_AGGREGATION_WITH_VARIATION o = oAbstract as SDG_AGGREGATION_WITH_VARIATION; if (o != null) o.ToXml(sbXml, "SDG-AGGREGATION-WITH-VARIATION", "SDG-AGGREGATION-WITH-VARIATION"); }
                    { SDG_FOREIGN_REFERENCE o = oAbstract as SDG_FOREIGN_REFERENCE; if (o != null) o.ToXml(sbXml, "SDG-FOREIGN-REFERENCE", "SDG-FOREIGN-REFERENCE"); }
                    { SDG_FOREIGN_REFERENCE_WITH_VARIATION o = oAbstract as SDG_FOREIGN_REFERENCE_WITH_VARIATION; if (o != null) o.ToXml(sbXml, "SDG-FOREIGN-REFERENCE-WITH-VARIATION", "SDG-FOREIGN-REFERENCE-WITH-VARIATION"); }
                    { SDG_PRIMITIVE_ATTRIBUTE o = oAbstract as SDG_PRIMITIVE_ATTRIBUTE; if (o != null) o.ToXml(sbXml, "SDG-PRIMITIVE-ATTRIBUTE", "SDG-PRIMITIVE-ATTRIBUTE"); }
                    { SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATION o = oAbstract as SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATION; if (o != null) o.ToXml(sbXml, "SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION", "SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION"); }
                    { SDG_REFERENCE o = oAbstract as SDG_REFERENCE; if (o != null) o.ToXml(sbXml, "SDG-REFERENCE", "SDG-REFERENCE"); }
                }
            }
            // Closes with the tag name supplied by the caller, so start and end tags always agree.
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// Parses a standalone string; the out flag from ReadXml is not used here, and the scanner
        /// is disposed by the using block even when parsing throws.
        /// </summary>
        public static SDG_CLASSATTRIBUTES FromXml(string sXml)
        {
            XmlRuntime.EnsureInitialized();
            // The scanner is built over the whole string with a fixed root tag name, and ReadXml
            // then begins at its current position.
            using (XmlScanner s = new XmlScanner(sXml, "ATTRIBUTES", false))
            {
                bool bScanEndTag;
                SDG_CLASSATTRIBUTES o = ReadXml(s, out bScanEndTag);
                return o;
            }
        }
        /// <summary>
        /// Expects the scanner to be placed just after the element name of the start tag. On return
        /// it sits after trailing whitespace, ahead of the caller's end tag. bScanEndTag tells the
        /// caller whether it must still read an end tag.
        /// </summary>
        internal unsafe static SDG_CLASSATTRIBUTES ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            SDG_CLASSATTRIBUTES xoCurrent = new SDG_CLASSATTRIBUTES();
            bScanEndTag = true;
            // A '>' right away means there are no attributes; otherwise attributes are skipped,
            // and a false result leaves bScanEndTag false so no children are read and an empty
            // object is returned.
            if (s.Buffer[s.Position] == '>')
                s.Position++;
            else
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            // Each pass of this loop reads at most one child element and appends it; between
            // passes the list grows in the order the children appear.
            if (bScanEndTag)
                while (true)
                {
                    // Whitespace between sibling elements is skipped so each candidate comparison
                    // starts exactly at a '<'.
                    s.SkipWhitespace();
                    ARIdentifiable oAbstract = null;
                    // Depth is raised and the candidate name is pushed onto TagStack before the
                    // attempt, so the child's ReadXml sees its own name at the top; every attempt
                    // lowers Depth again afterwards, whether or not it matched.
                    s.Depth++;
                    s.TagStack[s.Depth] = "SDG-AGGREGATION-WITH-VARIATION";
                    // GetChars is asked for more characters than the comparison reads, so the
                    // fixed-offset reads below have data behind them.
                    s.GetChars(32);
                    // Buffer holds chars, so each long read covers four characters and each uint
                    // read two. The reads here span offsets 0 through 30, 31 characters in all.
                    // The single-char test at offset 5 rejects most non-matching tags before the
                    // wider compares run. When all compares and s.Check(31) pass, the input is
                    // taken as this element's start tag.
                    if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position+5] == 'A' && (*(long*)&s.Buffer[s.Position+1] ^ (long)12666678899114067) == 0 && (*(long*)&s.Buffer[s.Position+5] ^ (long)23081253037604929) == 0 && (*(long*)&s.Buffer[s.Position+9] ^ (long)23644177221222469) == 0 && (*(long*)&s.Buffer[s.Position+13] ^ (long)12666708964606025) == 0 && (*(long*)&s.Buffer[s.Position+17] ^ (long)20266559105204311) == 0 && (*(long*)&s.Buffer[s.Position+21] ^ (long)23081227268784173) == 0 && (*(long*)&s.Buffer[s.Position+25] ^ (long)20548034081390665) == 0 && (*(uint*)&s.Buffer[s.Position+29] ^ 5111887) == 0 && s.Check(31))
                    {
                        // Moves past the 31 compared characters, leaving the position where the
                        // child's ReadXml expects to begin.
                        s.Position += 31;
                        if (oAbstract != null)
                            throw new XmlScanException(Error.DuplicateAttribute, "SDG-AGGREGATION-WITH-VARIATION", s.source);
                        bool xbUsed;
                        // The child parser returns the object and sets xbUsed to say whether an
                        // end tag still follows.
                        oAbstract = SDG_AGGREGATION_WITH_VARIATION.ReadXml(s, out xbUsed);
                        // When xbUsed is false the child has no separate end tag, so nothing
                        // further is consumed here.
                        if (xbUsed)
                        {
                            // The end tag check reads one character more than the start tag check
                            // because of the extra '/'.
                            s.GetChars(33);
                            // The uint at offset 0 covers the two opening characters of the end
                            // tag, and the longs and final uint cover up to offset 31, 32
                            // characters in total; any difference is reported as a mismatch
                            // against this element's name.
                            if ((*(uint*)&s.Buffer[s.Position] ^ 3080252) != 0 || (*(long*)&s.Buffer[s.Position+2] ^ (long)12666678899114067) != 0 || (*(long*)&s.Buffer[s.Position+6] ^ (long)23081253037604929) != 0 || (*(long*)&s.Buffer[s.Position+10] ^ (long)23644177221222469) != 0 || (*(long*)&s.Buffer[s.Position+14] ^ (long)12666708964606025) != 0 || (*(long*)&s.Buffer[s.Position+18] ^ (long)20266559105204311) != 0 || (*(long*)&s.Buffer[s.Position+22] ^ (long)23081227268784173) != 0 || (*(long*)&s.Buffer[s.Position+26] ^ (long)20548034081390665) != 0 || (*(uint*)&s.Buffer[s.Position+30] ^ 5111887) != 0)
                                s.ReportEndTagMismatch("SDG-AGGREGATION-WITH-VARIATION");
                            // Skips the 32 checked characters of the end tag.
                            s.Position += 32;
                            // A closing '>' is consumed at once; anything else before it, such as
                            // whitespace, is skipped by SkipToTagEnd.
                            if (s.Buffer[s.Position] == '>')
                                s.Position++;
                            else
                                s.SkipToTagEnd();
                        }
                    }
                    // Restores the depth raised for this candidate so the next candidate reuses
                    // the same TagStack slot.
                    s.Depth--;
                    // Later candidates are tried only while nothing has matched yet, so at most
                    // one child is read per loop pass.
                    if (oAbstract == null)
                    {
                        s.Depth++;
                        s.TagStack[s.Depth] = "SDG-FOREIGN-REFERENCE";
                        s.GetChars(23);
                        // Uses the same pattern as the first candidate: 22 characters are
                        // compared, offsets 0 through 21, with the last one read as a single char,
                        // and the position then advances by 22.
                        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position+5] == 'F' && (*(long*)&s.Buffer[s.Position+1] ^ (long)12666678899114067) == 0 && (*(long*)&s.Buffer[s.Position+5] ^ (long)19422125585530950) == 0 && (*(long*)&s.Buffer[s.Position+9] ^ (long)12666708964081737) == 0 && (*(long*)&s.Buffer[s.Position+13] ^ (long)19422074045268050) == 0 && (*(long*)&s.Buffer[s.Position+17] ^ (long)18859158451585106) == 0 && ((long)*(char*)&s.Buffer[s.Position+21] ^ (long)69) == 0 && s.Check(22))
                        {
                            s.Position += 22;
                            if (oAbstract != null)
                                throw new XmlScanException(Error.DuplicateAttribute, "SDG-FOREIGN-REFERENCE", s.source);
                            bool xbUsed;
                            oAbstract = SDG_FOREIGN_REFERENCE.ReadXml(s, out xbUsed);
                            if (xbUsed)
                            {
                                s.GetChars(24);
                                if ((*(uint*)&s.Buffer[s.Position] ^ 3080252) != 0 || (*(long*)&s.Buffer[s.Position+2] ^ (long)12666678899114067) != 0 || (*(long*)&s.Buffer[s.Position+6] ^ (long)19422125585530950) != 0 || (*(long*)&s.Buffer[s.Position+10] ^ (long)12666708964081737) != 0 || (*(long*)&s.Buffer[s.Position+14] ^ (long)19422074045268050) != 0 || (*(long*)&s.Buffer[s.Position+18] ^ (long)18859158451585106) != 0 || ((long)*(char*)&s.Buffer[s.Position+22] ^ (long)69) != 0)
                                    s.ReportEndTagMismatch("SDG-FOREIGN-REFERENCE");
                                s.Position += 23;
                                if (s.Buffer[s.Position] == '>')
                                    s.Position++;
                                else
                                    s.SkipToTagEnd();
                            }
                        }
                        s.Depth--;
                    }
                    if (oAbstract == null)
                    {
                        s.Depth++;
                        s.TagStack[s.Depth] = "SDG-FOREIGN-REFERENCE-WITH-VARIATION";
                        s.GetChars(38);
                        // This candidate compares 37 characters, offsets 0 through 36, ending with
                        // a long at offset 33; its end tag check covers 38 characters and the
                        // position advances by that amount.
                        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position+5] == 'F' && (*(long*)&s.Buffer[s.Position+1] ^ (long)12666678899114067) == 0 && (*(long*)&s.Buffer[s.Position+5] ^ (long)19422125585530950) == 0 && (*(long*)&s.Buffer[s.Position+9] ^ (long)12666708964081737) == 0 && (*(long*)&s.Buffer[s.Position+13] ^ (long)19422074045268050) == 0 && (*(long*)&s.Buffer[s.Position+17] ^ (long)18859158451585106) == 0 && (*(long*)&s.Buffer[s.Position+21] ^ (long)20548046964981829) == 0 && (*(long*)&s.Buffer[s.Position+25] ^ (long)24207041275363412) == 0 && (*(long*)&s.Buffer[s.Position+29] ^ (long)18296187024179265) == 0 && (*(long*)&s.Buffer[s.Position+33] ^ (long)21955387490631764) == 0 && s.Check(37))
                        {
                            s.Position += 37;
                            if (oAbstract != null)
                                throw new XmlScanException(Error.DuplicateAttribute, "SDG-FOREIGN-REFERENCE-WITH-VARIATION", s.source);
                            bool xbUsed;
                            oAbstract = SDG_FOREIGN_REFERENCE_WITH_VARIATION.ReadXml(s, out xbUsed);
                            if (xbUsed)
                            {
                                s.GetChars(39);
                                if ((*(uint*)&s.Buffer[s.Position] ^ 3080252) != 0 || (*(long*)&s.Buffer[s.Position+2] ^ (long)12666678899114067) != 0 || (*(long*)&s.Buffer[s.Position+6] ^ (long)19422125585530950) != 0 || (*(long*)&s.Buffer[s.Position+10] ^ (long)12666708964081737) != 0 || (*(long*)&s.Buffer[s.Position+14] ^ (long)19422074045268050) != 0 || (*(long*)&s.Buffer[s.Position+18] ^ (long)18859158451585106) != 0 || (*(long*)&s.Buffer[s.Position+22] ^ (long)20548046964981829) != 0 || (*(long*)&s.Buffer[s.Position+26] ^ (long)24207041275363412) != 0 || (*(long*)&s.Buffer[s.Position+30] ^ (long)18296187024179265) != 0 || (*(long*)&s.Buffer[s.Position+34] ^ (long)21955387490631764) != 0)
                                    s.ReportEndTagMismatch("SDG-FOREIGN-REFERENCE-WITH-VARIATION");
                                s.Position += 38;
                                if (s.Buffer[s.Position] == '>')
                                    s.Position++;
                                else
                                    s.SkipToTagEnd();
                            }
                        }
                        s.Depth--;
                    }
                    if (oAbstract == null)
                    {
                        s.Depth++;
                        s.TagStack[s.Depth] = "SDG-PRIMITIVE-ATTRIBUTE";
                        s.GetChars(25);
                        // This comparison ends with a uint at offset 21 and a single char at
                        // offset 23, so 24 characters are checked; the end tag adds one for '/',
                        // giving 25.
                        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position+5] == 'P' && (*(long*)&s.Buffer[s.Position+1] ^ (long)12666678899114067) == 0 && (*(long*)&s.Buffer[s.Position+5] ^ (long)21673886744707152) == 0 && (*(long*)&s.Buffer[s.Position+9] ^ (long)24207161535234121) == 0 && (*(long*)&s.Buffer[s.Position+13] ^ (long)23644177219518533) == 0 && (*(long*)&s.Buffer[s.Position+17] ^ (long)18577662000889940) == 0 && (*(uint*)&s.Buffer[s.Position+21] ^ 5505109) == 0 && ((long)*(char*)&s.Buffer[s.Position+23] ^ (long)69) == 0 && s.Check(24))
                        {
                            s.Position += 24;
                            if (oAbstract != null)
                                throw new XmlScanException(Error.DuplicateAttribute, "SDG-PRIMITIVE-ATTRIBUTE", s.source);
                            bool xbUsed;
                            oAbstract = SDG_PRIMITIVE_ATTRIBUTE.ReadXml(s, out xbUsed);
                            if (xbUsed)
                            {
                                s.GetChars(26);
                                if ((*(uint*)&s.Buffer[s.Position] ^ 3080252) != 0 || (*(long*)&s.Buffer[s.Position+2] ^ (long)12666678899114067) != 0 || (*(long*)&s.Buffer[s.Position+6] ^ (long)21673886744707152) != 0 || (*(long*)&s.Buffer[s.Position+10] ^ (long)24207161535234121) != 0 || (*(long*)&s.Buffer[s.Position+14] ^ (long)23644177219518533) != 0 || (*(long*)&s.Buffer[s.Position+18] ^ (long)18577662000889940) != 0 || (*(uint*)&s.Buffer[s.Position+22] ^ 5505109) != 0 || ((long)*(char*)&s.Buffer[s.Position+24] ^ (long)69) != 0)
                                    s.ReportEndTagMismatch("SDG-PRIMITIVE-ATTRIBUTE");
                                s.Position += 25;
                                if (s.Buffer[s.Position] == '>')
                                    s.Position++;
                                else
                                    s.SkipToTagEnd();
                            }
                        }
                        s.Depth--;
                    }
                    if (oAbstract == null)
                    {
                        s.Depth++;
                        s.TagStack[s.Depth] = "SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION";
                        s.GetChars(40);
                        // This candidate checks 39 characters, ending with a uint at offset 37;
                        // its end tag check reaches offset 39 through a uint at 38, so the
                        // position then advances by 40.
                        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position+5] == 'P' && (*(long*)&s.Buffer[s.Position+1] ^ (long)12666678899114067) == 0 && (*(long*)&s.Buffer[s.Position+5] ^ (long)21673886744707152) == 0 && (*(long*)&s.Buffer[s.Position+9] ^ (long)24207161535234121) == 0 && (*(long*)&s.Buffer[s.Position+13] ^ (long)23644177219518533) == 0 && (*(long*)&s.Buffer[s.Position+17] ^ (long)18577662000889940) == 0 && (*(long*)&s.Buffer[s.Position+21] ^ (long)12666670310228053) == 0 && (*(long*)&s.Buffer[s.Position+25] ^ (long)20266559105204311) == 0 && (*(long*)&s.Buffer[s.Position+29] ^ (long)23081227268784173) == 0 && (*(long*)&s.Buffer[s.Position+33] ^ (long)20548034081390665) == 0 && (*(uint*)&s.Buffer[s.Position+37] ^ 5111887) == 0 && s.Check(39))
                        {
                            s.Position += 39;
                            if (oAbstract != null)
                                throw new XmlScanException(Error.DuplicateAttribute, "SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION", s.source);
                            bool xbUsed;
                            oAbstract = SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATION.ReadXml(s, out xbUsed);
                            if (xbUsed)
                            {
                                s.GetChars(41);
                                if ((*(uint*)&s.Buffer[s.Position] ^ 3080252) != 0 || (*(long*)&s.Buffer[s.Position+2] ^ (long)12666678899114067) != 0 || (*(long*)&s.Buffer[s.Position+6] ^ (long)21673886744707152) != 0 || (*(long*)&s.Buffer[s.Position+10] ^ (long)24207161535234121) != 0 || (*(long*)&s.Buffer[s.Position+14] ^ (long)23644177219518533) != 0 || (*(long*)&s.Buffer[s.Position+18] ^ (long)18577662000889940) != 0 || (*(long*)&s.Buffer[s.Position+22] ^ (long)12666670310228053) != 0 || (*(long*)&s.Buffer[s.Position+26] ^ (long)20266559105204311) != 0 || (*(long*)&s.Buffer[s.Position+30] ^ (long)23081227268784173) != 0 || (*(long*)&s.Buffer[s.Position+34] ^ (long)20548034081390665) != 0 || (*(uint*)&s.Buffer[s.Position+38] ^ 5111887) != 0)
                                    s.ReportEndTagMismatch("SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION");
                                s.Position += 40;
                                if (s.Buffer[s.Position] == '>')
                                    s.Position++;
                                else
                                    s.SkipToTagEnd();
                            }
                        }
                        s.Depth--;
                    }
                    if (oAbstract == null)
                    {
                        s.Depth++;
                        s.TagStack[s.Depth] = "SDG-REFERENCE";
                        s.GetChars(15);
                        // This is the shortest candidate, checking 14 characters with a final
                        // single char at offset 13; its end tag takes 15.
                        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position+5] == 'R' && (*(long*)&s.Buffer[s.Position+1] ^ (long)12666678899114067) == 0 && (*(long*)&s.Buffer[s.Position+5] ^ (long)19422074045268050) == 0 && (*(long*)&s.Buffer[s.Position+9] ^ (long)18859158451585106) == 0 && ((long)*(char*)&s.Buffer[s.Position+13] ^ (long)69) == 0 && s.Check(14))
                        {
                            s.Position += 14;
                            if (oAbstract != null)
                                throw new XmlScanException(Error.DuplicateAttribute, "SDG-REFERENCE", s.source);
                            bool xbUsed;
                            oAbstract = SDG_REFERENCE.ReadXml(s, out xbUsed);
                            if (xbUsed)
                            {
                                s.GetChars(16);
                                if ((*(uint*)&s.Buffer[s.Position] ^ 3080252) != 0 || (*(long*)&s.Buffer[s.Position+2] ^ (long)12666678899114067) != 0 || (*(long*)&s.Buffer[s.Position+6] ^ (long)19422074045268050) != 0 || (*(long*)&s.Buffer[s.Position+10] ^ (long)18859158451585106) != 0 || ((long)*(char*)&s.Buffer[s.Position+14] ^ (long)69) != 0)
                                    s.ReportEndTagMismatch("SDG-REFERENCE");
                                s.Position += 15;
                                if (s.Buffer[s.Position] == '>')
                                    s.Position++;
                                else
                                    s.SkipToTagEnd();
                            }
                        }
                        s.Depth--;
                    }
                    // When none of the six kinds match at the current position, the loop ends and
                    // whatever follows is left for the caller, normally the parent's end tag.
                    if (oAbstract == null)
                        break;
                    // The list is created only when the first child is found, which keeps Choice
                    // null for an element with no children.
                    if (xoCurrent.m_Choice == null)
                        xoCurrent.m_Choice = new List<ARIdentifiable>();
                    xoCurrent.m_Choice.Add(oAbstract);
                }
            // Trims spare list capacity once parsing is done, since no more items are added here.
            if (xoCurrent.m_Choice != null)
                xoCurrent.m_Choice.TrimExcess();
            // Whitespace before the caller's end tag is consumed, so the caller can compare that
            // tag directly at the current position.
            s.SkipWhitespace();
            return xoCurrent;
        }

    }
}
