/*
 * Serializes and parses three XML element types, using an XmlStreamWriter for output and a
 * pointer-based XmlStreamScanner for input. The leaf reference class writes one element with a
 * required DEST enum attribute, five optional string attributes kept in base-class fields, and
 * escaped text content. Its reader matches attribute names by comparing packed characters at the
 * cursor, rejects duplicates and requires DEST. The two container classes write an open tag, then
 * each non-null list item, then an end tag. Their readers repeatedly match one fixed child start
 * tag, hand each child to the child type's scanner overload, verify its closing tag, and stop at
 * the first other input.
 */
using ValreRex.Xml.Dialects.File_ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

#pragma warning disable CS0108,SA1300,SA1401,SA1121,IDE1006,SA1636
namespace ValreRex.ASLL
{
    /// <summary>
    /// Reference element whose attributes S, T, BASE, BLUEPRINT-VALUE and INDEX live in fields
    /// inherited from ARRefBase, while DEST and the text content are declared here.
    /// </summary>
    public class ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF : ARRefBase
    {
        /// <summary>
        /// Written through EnumTables.DependencyOnArtifactSubtypes and read back with ScanEnum over
        /// the same table, so the table index is the enum's int value.
        /// </summary>
        protected DEPENDENCY_ON_ARTIFACT__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public DEPENDENCY_ON_ARTIFACT__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }

            set
            {
                this.m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return this.m_Value;
            }

            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
        /// Writes the element and then a CRLF, so elements written in sequence each end on their
        /// own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            this.WriteXml(sbXml, sTag, sType);
            sbXml.UnsafeWrite('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to IncreaseFor before the UnsafeWrite calls. Each present
            // string counts eight times its length, leaving room for escaping. Example: tag "X"
            // with all optional attributes null gives 157 + 1 = 158.
            int num = 5 + sTag.Length + 8 + 22 + 5 + ((this.m_S != null) ? this.m_S.Length * 8 : 0) + 5 + ((this.m_T != null) ? this.m_T.Length * 8 : 0) + 8 + ((this.m_BASE != null) ? this.m_BASE.Length * 8 : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((this.m_INDEX != null) ? this.m_INDEX.Length * 8 : 0) + 64 + 12;
            sbXml.IncreaseFor((uint)num);
            sbXml.UnsafeWrite('<');
            sbXml.UnsafeWrite(sTag);
            // xsi:type is written only when the caller expected some other type, so a list of this
            // exact type carries no type attribute.
            if (sType != "ANALYZED-EXECUTION-TIMEINCLUDED-LIBRARY-REFSINCLUDED-LIBRARY-REF")
            {
                sbXml.UnsafeWrite(" xsi:type=\"ANALYZED-EXECUTION-TIMEINCLUDED-LIBRARY-REFSINCLUDED-LIBRARY-REF\"");
            }

            sbXml.UnsafeWrite(" DEST=\"");
            // Only an enum value whose int is below 1 is looked up in the table. Any other value
            // leaves the attribute written as DEST="".
            if ((int)this.m_DEST < 1)
            {
                sbXml.UnsafeWriteName(EnumTables.DependencyOnArtifactSubtypes[(int)this.m_DEST]);
            }

            sbXml.UnsafeWrite('"');
            // Each optional attribute is omitted entirely when its field is null, and its value is
            // escaped when written.
            if (this.m_S != null)
            {
                sbXml.UnsafeWrite(" S=\"");
                sbXml.WriteEscaped(this.m_S);
                sbXml.UnsafeWrite('"');
            }

            if (this.m_T != null)
            {
                sbXml.UnsafeWrite(" T=\"");
                sbXml.WriteEscaped(this.m_T);
                sbXml.UnsafeWrite('"');
            }

            if (this.m_BASE != null)
            {
                sbXml.UnsafeWrite(" BASE=\"");
                sbXml.WriteEscaped(this.m_BASE);
                sbXml.UnsafeWrite('"');
            }

            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.UnsafeWrite(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.UnsafeWrite('"');
            }

            if (this.m_INDEX != null)
            {
                sbXml.UnsafeWrite(" INDEX=\"");
                sbXml.WriteEscaped(this.m_INDEX);
                sbXml.UnsafeWrite('"');
            }

            sbXml.UnsafeWrite('>');
            // A null Value yields an element with no content, but still with separate start and
            // end tags.
            if (this.m_Value != null)
            {
                sbXml.WriteEscaped(this.m_Value);
            }

            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Scanner is opened on "INCLUDED-LIBRARY-REF"; the end-tag flag from the inner overload is
        /// discarded because no caller here needs it.
        /// </summary>
        public static ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner xmlFastScanner = new global::Native.XmlStreamScanner(sXml, "INCLUDED-LIBRARY-REF", false))
            {
                bool flag = false;
                return FromXml(xmlFastScanner, out flag);
            }
        }

        /// <summary>
        /// Expects Offset just past the element name. Each flag records one attribute: DEST, S, T,
        /// BASE, BLUEPRINT-VALUE, INDEX in that order. The out flag is true when content and a
        /// closing tag follow, which the caller must then consume.
        /// </summary>
        internal unsafe static ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF FromXml(global::Native.XmlStreamScanner xs, out bool bScanEndTag)
        {
            ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF result = new ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF();
            bool flag = false;
            bool flag2 = false;
            bool flag3 = false;
            bool flag4 = false;
            bool flag5 = false;
            bool flag6 = false;
            while (true)
            {
                xs.Spin();
                // The longest comparison below reads 16 characters from the cursor, so 16 are
                // requested before reading.
                xs.IncreaseFor(16);
                // LastText names the attribute currently being tried and is reset to null once the
                // attribute loop ends.
                xs.LastText = "DEST";
                char* num = xs.SourceText + xs.Offset;
                // A single-character check on the second char filters cheaply before the wider
                // packed comparison.
                if (num[1] == 69)
                {
                    // Subtracting the packed constant and OR-ing in the fifth char minus 61 ('=')
                    // is zero only when all of them match; any difference leaves the result
                    // nonzero.
                    long num3 = (*(long*)num - 23644254530502724L) | (long)(uint)(num[4] - 61);
                    if (num3 == 0)
                    {
                        // Skips the four compared characters and the '='.
                        xs.Offset += 5;
                        if (flag)
                        {
                            // A repeated attribute throws rather than overwriting the first value.
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", xs.CurrentFile);
                        }

                        result.m_DEST = (DEPENDENCY_ON_ARTIFACT__SUBTYPES_ENUM)xs.ScanEnum(EnumTables.DependencyOnArtifactSubtypes);
                        flag = true;
                        continue;
                    }
                }

                xs.LastText = "S";
                // The uint read packs two UTF-16 characters, so the name test and the following
                // character are checked in one compare, and both are then skipped.
                if (*(uint*)num == 3997779u)
                {
                    xs.Offset += 2;
                    if (flag2)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", xs.CurrentFile);
                    }

                    result.m_S = xs.Scan();
                    flag2 = true;
                    continue;
                }

                xs.LastText = "T";
                if (*(uint*)num == 3997780u)
                {
                    xs.Offset += 2;
                    if (flag3)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", xs.CurrentFile);
                    }

                    result.m_T = xs.Scan();
                    flag3 = true;
                    continue;
                }

                xs.LastText = "BASE";
                if (num[1] == 65)
                {
                    // Same subtract-and-OR scheme as DEST: four chars in a long plus '=' at index
                    // 4, then five chars skipped.
                    long num5 = (*(long*)num - 19422129879580738L) | (long)(uint)(num[4] - 61);
                    if (num5 == 0)
                    {
                        xs.Offset += 5;
                        if (flag4)
                        {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", xs.CurrentFile);
                        }

                        result.m_BASE = xs.Scan();
                        flag4 = true;
                        continue;
                    }
                }

                xs.LastText = "BLUEPRINT-VALUE";
                if (num[1] == 76)
                {
                    // Four consecutive 8-byte reads cover characters 0 to 15, which is why 16 are
                    // skipped on a match.
                    long num6 = (*(long*)num - 19422138470236226L) | (*(long*)(num + 4) - 21955361721417808L) | (*(long*)(num + 8) - 18296242856329300L) | (*(long*)(num + 12) - 17170269937664076L);
                    if (num6 == 0)
                    {
                        xs.Offset += 16;
                        if (flag5)
                        {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", xs.CurrentFile);
                        }

                        result.m_BLUEPRINT_VALUE = xs.Scan();
                        flag5 = true;
                        continue;
                    }
                }

                xs.LastText = "INDEX";
                if (num[1] == 78)
                {
                    // One long covers four characters and a uint covers the next two, so six are
                    // skipped on a match.
                    long num8 = (*(long*)num - 19422065455923273L) | (long)(*(uint*)(num + 4) - 3997784u);
                    if (num8 == 0)
                    {
                        xs.Offset += 6;
                        if (flag6)
                        {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", xs.CurrentFile);
                        }

                        result.m_INDEX = xs.Scan();
                        flag6 = true;
                        continue;
                    }
                }

                // 62 is '>' and 47 is '/': the attribute list ends at '>' or "/>".
                if (num[0] == 62 || (num[0] == 47 && num[1] == 62))
                {
                    break;
                }

                // Unrecognized attributes, and names that fail a filter, are skipped rather than
                // rejected.
                xs.SkipAttribute();
            }

            xs.LastText = null;
            // DEST is the only required attribute, but the error carries the type name rather than
            // the attribute name.
            if (!flag)
            {
                throw new XmlScanException(Error.MISSING_ATTRIBUTE, "ANALYZED-EXECUTION-TIMEINCLUDED-LIBRARY-REFSINCLUDED-LIBRARY-REF", xs.CurrentFile);
            }

            bScanEndTag = true;
            // After '>' the element has content, so the flag stays true. Otherwise ScanTagEnd
            // decides whether content and a closing tag follow.
            if (*(ushort*)(xs.SourceText + xs.Offset) == 62)
            {
                xs.Offset++;
            }
            else
            {
                bScanEndTag = xs.ScanTagEnd();
            }

            if (bScanEndTag)
            {
                string text = xs.ScanText();
                // The content is assembled from ScanText and ScanTextRemainder, and the remainder
                // is appended to the first part.
                result.m_Value = text + xs.ScanTextRemainder();
                xs.Spin();
            }
            else
            {
                xs.Spin();
            }

            return result;
        }
    }

    public partial class ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so an element with no children reads back as
        /// null, not as an empty list.
        /// </summary>
        protected List<ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF> m_INCLUDED_LIBRARY_REF;

        public List<ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF> INCLUDED_LIBRARY_REF
        {
            get
            {
                return this.m_INCLUDED_LIBRARY_REF;
            }

            set
            {
                this.m_INCLUDED_LIBRARY_REF = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            this.WriteXml(sbXml, sTag);
            sbXml.UnsafeWrite('\r', '\n');
        }

        /// <summary>
        /// A null list writes an empty container element; null items inside the list are skipped.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            int num = 5 + sTag.Length;
            sbXml.IncreaseFor((uint)num);
            sbXml.UnsafeWrite('<');
            sbXml.UnsafeWrite(sTag);
            sbXml.UnsafeWrite('>', '\r', '\n');
            if (this.m_INCLUDED_LIBRARY_REF != null)
            {
                foreach (ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF item in this.m_INCLUDED_LIBRARY_REF)
                {
                    // Tag and expected type are passed with the type equal to the child's own, so
                    // no xsi:type is written for the children.
                    item?.ToXml(sbXml, "INCLUDED-LIBRARY-REF", "ANALYZED-EXECUTION-TIMEINCLUDED-LIBRARY-REFSINCLUDED-LIBRARY-REF");
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        public static ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "INCLUDED-LIBRARY-REFS", false))
            {
                bool bScanEndTag = false;
                return FromXml(xs, out bScanEndTag);
            }
        }

        /// <summary>
        /// Any attributes on the container are skipped without being read. The out flag has the
        /// same meaning as in the child reader.
        /// </summary>
        internal unsafe static ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS FromXml(global::Native.XmlStreamScanner xs, out bool bScanEndTag)
        {
            ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS result = new ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS();
            bScanEndTag = true;
            if (*(ushort*)(xs.SourceText + xs.Offset) == 62)
            {
                xs.Offset++;
            }
            else
            {
                bScanEndTag = xs.SkipAttributesToTagEnd();
            }

            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's m_FT stack for the duration of
                // the child loop; it is popped again before returning.
                xs._FT++;
                xs.m_FT[xs._FT] = "INCLUDED-LIBRARY-REF";
                while (true)
                {
                    xs.Spin();
                    // The start-tag match below reads characters 0 through 20, within the 22
                    // requested.
                    xs.IncreaseFor(22);
                    char* num = xs.SourceText + xs.Offset;
                    // 60 is '<'; the second-char check filters out other tags before the full
                    // comparison.
                    if (*(ushort*)num == 60 && *(ushort*)(num + 1) == 73)
                    {
                        // Five longs cover the 20 name characters after '<', and EqualTo(21) must
                        // also succeed before the match is accepted.
                        long num2 = (*(long*)(num + 1) - 21392385997930569L) | (*(long*)(num + 5) - 19140594773524565L) | (*(long*)(num + 9) - 18577662000496685L) | (*(long*)(num + 13) - 25051625118826578L) | (*(long*)(num + 17) - 19703544727863341L);
                        if (num2 == 0 && xs.EqualTo(21))
                        {
                            // Skips '<' and the 20-character name, leaving the cursor where the
                            // child reader expects it.
                            xs.Offset += 21;
                            if (result.m_INCLUDED_LIBRARY_REF == null)
                            {
                                result.m_INCLUDED_LIBRARY_REF = new List<ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF>();
                            }

                            bool bScanEndTag2 = false;
                            result.m_INCLUDED_LIBRARY_REF.Add(ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF.FromXml(xs, out bScanEndTag2));
                            // Only when the child reported content is a closing tag checked here;
                            // a self-closed child needs nothing more.
                            if (bScanEndTag2)
                            {
                                xs.IncreaseFor(23);
                                num = xs.SourceText + xs.Offset;
                                // One uint and five longs compare 22 characters at the cursor
                                // against the closing tag; any mismatch goes to EndTagMismatch.
                                long num3 = (*(uint*)num - 3080252) | (*(long*)(num + 2) - 21392385997930569L) | (*(long*)(num + 6) - 19140594773524565L) | (*(long*)(num + 10) - 18577662000496685L) | (*(long*)(num + 14) - 25051625118826578L) | (*(long*)(num + 18) - 19703544727863341L);
                                if (num3 != 0)
                                {
                                    xs.EndTagMismatch("INCLUDED-LIBRARY-REF");
                                }

                                xs.Offset += 22;
                                // Consumes the '>' directly, or lets SkipEndTagRest consume
                                // whatever precedes it.
                                if (*(ushort*)(xs.SourceText + xs.Offset) == 62)
                                {
                                    xs.Offset++;
                                }
                                else
                                {
                                    xs.SkipEndTagRest();
                                }
                            }
                            continue;
                        }
                    }

                    // Any input other than this child's start tag ends the loop, including the
                    // container's own closing tag, which is left for the caller.
                    break;
                }

                if (result.m_INCLUDED_LIBRARY_REF != null)
                {
                    // Releases spare list capacity once parsing is finished.
                    result.m_INCLUDED_LIBRARY_REF.TrimExcess();
                }

                xs._FT--;
                xs.Spin();
            }
            else
            {
                xs.Spin();
            }

            return result;
        }
    }

    public partial class ANALYZED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS
    {
        /// <summary>
        /// Null until the first child is parsed, so a container with no children keeps it null.
        /// </summary>
        protected List<MEMORY_SECTION_LOCATION> m_MEMORY_SECTION_LOCATION;

        public List<MEMORY_SECTION_LOCATION> MEMORY_SECTION_LOCATION
        {
            get
            {
                return this.m_MEMORY_SECTION_LOCATION;
            }

            set
            {
                this.m_MEMORY_SECTION_LOCATION = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            this.WriteXml(sbXml, sTag);
            sbXml.UnsafeWrite('\r', '\n');
        }

        /// <summary>
        /// A null list writes an empty container; null items are skipped, and each child is written
        /// with tag and type both set to "MEMORY-SECTION-LOCATION".
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            int num = 5 + sTag.Length;
            sbXml.IncreaseFor((uint)num);
            sbXml.UnsafeWrite('<');
            sbXml.UnsafeWrite(sTag);
            sbXml.UnsafeWrite('>', '\r', '\n');
            if (this.m_MEMORY_SECTION_LOCATION != null)
            {
                foreach (MEMORY_SECTION_LOCATION item in this.m_MEMORY_SECTION_LOCATION)
                {
                    item?.ToXml(sbXml, "MEMORY-SECTION-LOCATION", "MEMORY-SECTION-LOCATION");
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        public static ANALYZED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "MEMORY-SECTION-LOCATIONS", false))
            {
                bool bScanEndTag = false;
                return FromXml(xs, out bScanEndTag);
            }
        }

        /// <summary>
        /// Same structure as the other container reader: attributes are skipped, children are
        /// matched by name, and the list is trimmed at the end.
        /// </summary>
        internal unsafe static ANALYZED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS FromXml(global::Native.XmlStreamScanner xs, out bool bScanEndTag)
        {
            ANALYZED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS result = new ANALYZED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS();
            bScanEndTag = true;
            if (*(ushort*)(xs.SourceText + xs.Offset) == 62)
            {
                xs.Offset++;
            }
            else
            {
                bScanEndTag = xs.SkipAttributesToTagEnd();
            }

            if (bScanEndTag)
            {
                xs._FT++;
                // Pushes the child name for the loop; it is popped before returning.
                xs.m_FT[xs._FT] = "MEMORY-SECTION-LOCATION";
                while (true)
                {
                    xs.Spin();
                    xs.IncreaseFor(25);
                    char* num = xs.SourceText + xs.Offset;
                    // 60 is '<'; the check on the second char avoids the full comparison for other
                    // tags.
                    if (*(ushort*)num == 60 && *(ushort*)(num + 1) == 77)
                    {
                        // Five longs, a uint and a ushort cover 23 name characters after '<'. With
                        // EqualTo(24) this confirms the tag, and 24 characters are skipped.
                        long num2 = (*(long*)(num + 1) - 22236853877145677L) | (*(long*)(num + 5) - 23362616346345554L) | (*(long*)(num + 9) - 20548034081521733L) | (*(long*)(num + 13) - 21392291508650063L) | (*(long*)(num + 17) - 23644177220960335L) | (*(uint*)(num + 21) - 5177417) | (*(ushort*)(num + 23) - 78);
                        if (num2 == 0 && xs.EqualTo(24))
                        {
                            xs.Offset += 24;
                            if (result.m_MEMORY_SECTION_LOCATION == null)
                            {
                                result.m_MEMORY_SECTION_LOCATION = new List<MEMORY_SECTION_LOCATION>();
                            }

                            bool bScanEndTag2 = false;
                            // Each child is parsed by MEMORY_SECTION_LOCATION.FromXml, which
                            // leaves the cursor either after a self-closed tag or at the child's
                            // closing tag.
                            result.m_MEMORY_SECTION_LOCATION.Add(ValreRex.ASLL.MEMORY_SECTION_LOCATION.FromXml(xs, out bScanEndTag2));
                            if (bScanEndTag2)
                            {
                                xs.IncreaseFor(26);
                                num = xs.SourceText + xs.Offset;
                                // Checks 25 characters at the cursor against the closing tag
                                // before skipping them.
                                long num3 = (*(uint*)num - 3080252) | (*(long*)(num + 2) - 22236853877145677L) | (*(long*)(num + 6) - 23362616346345554L) | (*(long*)(num + 10) - 20548034081521733L) | (*(long*)(num + 14) - 21392291508650063L) | (*(long*)(num + 18) - 23644177220960335L) | (*(uint*)(num + 22) - 5177417) | (*(ushort*)(num + 24) - 78);
                                if (num3 != 0)
                                {
                                    xs.EndTagMismatch("MEMORY-SECTION-LOCATION");
                                }

                                xs.Offset += 25;
                                if (*(ushort*)(xs.SourceText + xs.Offset) == 62)
                                {
                                    xs.Offset++;
                                }
                                else
                                {
                                    xs.SkipEndTagRest();
                                }
                            }
                            continue;
                        }
                    }

                    // Stops at the first input that is not this child's start tag.
                    break;
                }

                if (result.m_MEMORY_SECTION_LOCATION != null)
                {
                    result.m_MEMORY_SECTION_LOCATION.TrimExcess();
                }

                xs._FT--;
                xs.Spin();
            }
            else
            {
                xs.Spin();
            }

            return result;
        }
    }
}
