/*
 * Writes and parses three XML element shapes: a rule-based value specification and two wrapper
 * elements. The specification carries S and T attributes and optional RULE, ARGUMENTSS and
 * MAX-SIZE-TO-FILL children. One wrapper holds repeated RULE-ARGUMENTS children and the other
 * repeated SHORT-NAME-FRAGMENT children. Writing runs ToXml to WriteXml, which emits the start
 * tag, the non-null children in a fixed order and the end tag. Reading runs FromXml to ReadXml
 * over one scanner, whose Position, Depth and ExpectedTags every nested reader shares; each
 * ReadXml begins just past "<" and the tag name and tells its caller through an out flag whether
 * an end tag remains.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RULE_BASED_VALUE_SPECIFICATION_Classes;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
namespace ValreRex.ASLL
{
    internal static class XmlTagMatcher {
        /// <summary>
        /// Compares raw characters at Buffer plus Position plus offset and does no bounds test, so
        /// callers call EnsureAvailable first; for example, EnsureAvailable(16) covers the 15
        /// characters of "&lt;RULE-ARGUMENTS" plus the one after it.
        /// </summary>
        internal static unsafe bool At(XmlScanner s, uint offset, string text) {
            char* p = s.Buffer + s.Position + offset;
            for (int i = 0; i < text.Length; i++) {
                if (p[i] != text[i]) {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// The prefix match alone would also accept a longer name that starts the same way, so
        /// IsNameEnd is asked about the character just past "&lt;" and the name.
        /// </summary>
        internal static bool IsStartTag(XmlScanner s, string tag) {
            return At(s, 0u, "<" + tag) && s.IsNameEnd((uint)(tag.Length + 1));
        }
        /// <summary>
        /// The position moves past "&lt;/" and the name even when a mismatch was reported. A
        /// closing "&gt;" right after the name is consumed directly; otherwise SkipToTagEnd takes
        /// over. For "&lt;/RULE&gt;" that is 6 characters and then 1, which is why callers ensure
        /// 7.
        /// </summary>
        internal static void ReadEndTag(XmlScanner s, string tag) {
            if (!At(s, 0u, "</" + tag)) {
                s.ReportEndTagMismatch(tag);
            }
            s.Position += (uint)(tag.Length + 2);
            if (At(s, 0u, ">")) {
                s.Position++;
            } else {
                s.SkipToTagEnd();
            }
        }
    }
    public class RULE_BASED_VALUE_SPECIFICATIONARGUMENTSS {
        protected System.Collections.Generic.List<ValreRex.ASLL.RULE_ARGUMENTS> m_RULE_ARGUMENTS;
        public System.Collections.Generic.List<ValreRex.ASLL.RULE_ARGUMENTS> RULE_ARGUMENTS {
            get => this.m_RULE_ARGUMENTS;
            set => this.m_RULE_ARGUMENTS = value;
        }
        /// <summary>
        /// The trailing CR LF comes after the end tag, so every element written through ToXml ends
        /// its own line.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            RuntimeGuard.Check();
            this.WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            int capacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list writes an empty element, and null entries are skipped, so they are lost
            // after a write and a read.
            if (this.m_RULE_ARGUMENTS != null) {
                foreach (ValreRex.ASLL.RULE_ARGUMENTS argument in this.m_RULE_ARGUMENTS) {
                    if (argument != null) {
                        argument.ToXml(sbXml, "RULE-ARGUMENTS", "RULE-ARGUMENTS");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static ValreRex.ASLL.RULE_BASED_VALUE_SPECIFICATIONARGUMENTSS FromXml(string sXml) {
            RuntimeGuard.Check();
            // The using block disposes the scanner when parsing ends, including when ReadXml
            // throws.
            using (XmlScanner scanner = new XmlScanner(sXml, "ARGUMENTSS", false)) {
                bool hasEndTag;
                return ReadXml(scanner, out hasEndTag);
            }
        }
        /// <summary>
        /// Called with the scanner just past "&lt;" and the tag name. If "&gt;" follows at once,
        /// the body is read and bScanEndTag stays true. Otherwise CloseStartTag decides, and a
        /// false result skips the body and tells the caller not to read an end tag.
        /// </summary>
        internal static ValreRex.ASLL.RULE_BASED_VALUE_SPECIFICATIONARGUMENTSS ReadXml(XmlScanner s, out bool bScanEndTag) {
            ValreRex.ASLL.RULE_BASED_VALUE_SPECIFICATIONARGUMENTSS result = new ValreRex.ASLL.RULE_BASED_VALUE_SPECIFICATIONARGUMENTSS();
            bScanEndTag = true;
            if (XmlTagMatcher.At(s, 0u, ">")) {
                s.Position++;
            } else {
                bScanEndTag = s.CloseStartTag();
            }
            if (bScanEndTag) {
                s.Depth++;
                // Records the child name expected at the new nesting level; Depth is lowered again
                // after the loop so the caller finds its own level unchanged.
                s.ExpectedTags[s.Depth] = "RULE-ARGUMENTS";
                while (true) {
                    s.SkipWhitespace();
                    s.EnsureAvailable(16);
                    // The loop ends at the first thing that is not a RULE-ARGUMENTS start tag,
                    // normally the parent's end tag, which the caller then reads.
                    if (!XmlTagMatcher.IsStartTag(s, "RULE-ARGUMENTS")) {
                        break;
                    }
                    s.Position += 15u;
                    // The list is created only when a first child appears, so an element with no
                    // children reads back as null rather than an empty list; WriteXml treats both
                    // alike.
                    if (result.m_RULE_ARGUMENTS == null) {
                        result.m_RULE_ARGUMENTS = new System.Collections.Generic.List<ValreRex.ASLL.RULE_ARGUMENTS>();
                    }
                    bool hasEndTag;
                    result.m_RULE_ARGUMENTS.Add(ValreRex.ASLL.RULE_ARGUMENTS.ReadXml(s, out hasEndTag));
                    if (hasEndTag) {
                        // 17 is the length of "</RULE-ARGUMENTS>": 2 for "</", 14 for the name and
                        // 1 for ">".
                        s.EnsureAvailable(17);
                        XmlTagMatcher.ReadEndTag(s, "RULE-ARGUMENTS");
                    }
                }
                if (result.m_RULE_ARGUMENTS != null) {
                    result.m_RULE_ARGUMENTS.TrimExcess();
                }
                s.Depth--;
                s.SkipWhitespace();
            } else {
                s.SkipWhitespace();
            }
            return result;
        }
    }
    public partial class RULE_BASED_VALUE_SPECIFICATION : ValreRex.ASLL.ARObjectBase {
        /// <summary>
        /// Each child is optional; a null field is left out on write and stays null when its
        /// element is absent on read.
        /// </summary>
        protected ValreRex.ASLL.IDENTIFIER m_RULE;
        protected ValreRex.ASLL.RULE_BASED_VALUE_SPECIFICATIONARGUMENTSS m_ARGUMENTSS;
        protected ValreRex.ASLL.INTEGER m_MAX_SIZE_TO_FILL;
        public ValreRex.ASLL.IDENTIFIER RULE {
            get => this.m_RULE;
            set => this.m_RULE = value;
        }
        public ValreRex.ASLL.RULE_BASED_VALUE_SPECIFICATIONARGUMENTSS ARGUMENTSS {
            get => this.m_ARGUMENTSS;
            set => this.m_ARGUMENTSS = value;
        }
        public ValreRex.ASLL.INTEGER MAX_SIZE_TO_FILL {
            get => this.m_MAX_SIZE_TO_FILL;
            set => this.m_MAX_SIZE_TO_FILL = value;
        }
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            RuntimeGuard.Check();
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // A null S or T adds nothing to the reserved size.
            int capacity = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 30 + 12;
            sbXml.EnsureCapacity((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the declared type passed in differs from this concrete
            // type.
            if (sType != "RULE-BASED-VALUE-SPECIFICATION") {
                sbXml.Append(" xsi:type=\"RULE-BASED-VALUE-SPECIFICATION\"");
            }
            if (this.m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            if (this.m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            // Children are written in the same fixed order the reader expects; changing the order
            // on either side breaks round trips.
            if (this.m_RULE != null) {
                this.m_RULE.ToXml(sbXml, "RULE", "IDENTIFIER");
            }
            if (this.m_ARGUMENTSS != null) {
                this.m_ARGUMENTSS.ToXml(sbXml, "ARGUMENTSS");
            }
            if (this.m_MAX_SIZE_TO_FILL != null) {
                this.m_MAX_SIZE_TO_FILL.ToXml(sbXml, "MAX-SIZE-TO-FILL", "INTEGER");
            }
            sbXml.AppendEndTag(sTag);
        }
        public static ValreRex.ASLL.RULE_BASED_VALUE_SPECIFICATION FromXml(string sXml) {
            RuntimeGuard.Check();
            using (XmlScanner scanner = new XmlScanner(sXml, "RULE-BASED-VALUE-SPECIFICATION", false)) {
                bool hasEndTag;
                return ReadXml(scanner, out hasEndTag);
            }
        }
        /// <summary>
        /// Attributes are scanned first, then the three optional children in fixed order; a child
        /// that appears out of that order does not match and is not read.
        /// </summary>
        internal static ValreRex.ASLL.RULE_BASED_VALUE_SPECIFICATION ReadXml(XmlScanner s, out bool bScanEndTag) {
            ValreRex.ASLL.RULE_BASED_VALUE_SPECIFICATION result = new ValreRex.ASLL.RULE_BASED_VALUE_SPECIFICATION();
            bool hasS = false;
            bool hasT = false;
            while (true) {
                s.SkipWhitespace();
                s.EnsureAvailable(2);
                // CurrentAttribute is set before each test and cleared after the loop, so it names
                // the attribute whose value is being read.
                s.CurrentAttribute = "S";
                if (XmlTagMatcher.At(s, 0u, "S=")) {
                    s.Position += 2u;
                    // The duplicate test runs after the position has moved past "S=", so the
                    // reported location lies inside the second occurrence.
                    if (hasS) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Location);
                    }
                    result.m_S = s.ReadAttributeValue();
                    hasS = true;
                } else {
                    s.CurrentAttribute = "T";
                    if (XmlTagMatcher.At(s, 0u, "T=")) {
                        s.Position += 2u;
                        if (hasT) {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Location);
                        }
                        result.m_T = s.ReadAttributeValue();
                        hasT = true;
                    } else {
                        // Only ">" or "/>" ends the attribute loop; any other attribute, such as
                        // xsi:type, is skipped and not kept.
                        if (XmlTagMatcher.At(s, 0u, ">") || XmlTagMatcher.At(s, 0u, "/>")) {
                            break;
                        }
                        s.SkipAttribute();
                    }
                }
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            if (XmlTagMatcher.At(s, 0u, ">")) {
                s.Position++;
            } else {
                // Unlike the wrapper readers, this uses the variant for tags whose attributes have
                // already been read; a false result again means no body and no end tag.
                bScanEndTag = s.CloseStartTagAfterAttributes();
            }
            if (bScanEndTag) {
                s.SkipWhitespace();
                s.Depth++;
                s.ExpectedTags[s.Depth] = "RULE";
                // 6 covers the 5 characters of "<RULE" plus the one after it checked by
                // IsStartTag.
                s.EnsureAvailable(6);
                if (XmlTagMatcher.IsStartTag(s, "RULE")) {
                    s.Position += 5u;
                    bool hasRuleEndTag;
                    result.m_RULE = ValreRex.ASLL.IDENTIFIER.ReadXml(s, out hasRuleEndTag);
                    if (hasRuleEndTag) {
                        s.EnsureAvailable(7);
                        XmlTagMatcher.ReadEndTag(s, "RULE");
                    }
                }
                // Depth drops and rises again between children, so each child reuses the same
                // ExpectedTags slot with its own name.
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ExpectedTags[s.Depth] = "ARGUMENTSS";
                // 12 is "<ARGUMENTSS" (11) plus one; the end tag "</ARGUMENTSS>" needs 13.
                s.EnsureAvailable(12);
                if (XmlTagMatcher.IsStartTag(s, "ARGUMENTSS")) {
                    s.Position += 11u;
                    bool hasArgumentsEndTag;
                    result.m_ARGUMENTSS = ValreRex.ASLL.RULE_BASED_VALUE_SPECIFICATIONARGUMENTSS.ReadXml(s, out hasArgumentsEndTag);
                    if (hasArgumentsEndTag) {
                        s.EnsureAvailable(13);
                        XmlTagMatcher.ReadEndTag(s, "ARGUMENTSS");
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ExpectedTags[s.Depth] = "MAX-SIZE-TO-FILL";
                // 18 is "<MAX-SIZE-TO-FILL" (17) plus one; the end tag "</MAX-SIZE-TO-FILL>" needs
                // 19.
                s.EnsureAvailable(18);
                if (XmlTagMatcher.IsStartTag(s, "MAX-SIZE-TO-FILL")) {
                    s.Position += 17u;
                    bool hasMaxSizeEndTag;
                    result.m_MAX_SIZE_TO_FILL = ValreRex.ASLL.INTEGER.ReadXml(s, out hasMaxSizeEndTag);
                    if (hasMaxSizeEndTag) {
                        s.EnsureAvailable(19);
                        XmlTagMatcher.ReadEndTag(s, "MAX-SIZE-TO-FILL");
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
            } else {
                // A body-less element still skips trailing whitespace, so callers find the next
                // tag in both branches.
                s.SkipWhitespace();
            }
            return result;
        }
    }
    public partial class RUNNABLE_ENTITYSHORT_NAME_FRAGMENTS {
        /// <summary>
        /// Follows the same rules as the RULE-ARGUMENTS wrapper: created only for a first child,
        /// null entries dropped on write.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get => this.m_SHORT_NAME_FRAGMENT;
            set => this.m_SHORT_NAME_FRAGMENT = value;
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            RuntimeGuard.Check();
            this.WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            int capacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (this.m_SHORT_NAME_FRAGMENT != null) {
                // Null fragments are skipped, so the written count can be smaller than the list
                // count.
                foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT fragment in this.m_SHORT_NAME_FRAGMENT) {
                    if (fragment != null) {
                        fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static ValreRex.ASLL.RUNNABLE_ENTITYSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            RuntimeGuard.Check();
            // The scanner is given "SHORT-NAME-FRAGMENTS" and is disposed when the using block
            // ends.
            using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool hasEndTag;
                return ReadXml(scanner, out hasEndTag);
            }
        }
        internal static ValreRex.ASLL.RUNNABLE_ENTITYSHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag) {
            ValreRex.ASLL.RUNNABLE_ENTITYSHORT_NAME_FRAGMENTS result = new ValreRex.ASLL.RUNNABLE_ENTITYSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (XmlTagMatcher.At(s, 0u, ">")) {
                s.Position++;
            } else {
                bScanEndTag = s.CloseStartTag();
            }
            if (bScanEndTag) {
                s.Depth++;
                s.ExpectedTags[s.Depth] = "SHORT-NAME-FRAGMENT";
                while (true) {
                    s.SkipWhitespace();
                    // 21 is "<SHORT-NAME-FRAGMENT" (20 characters) plus the name-end character;
                    // the matching end tag needs 22.
                    s.EnsureAvailable(21);
                    if (!XmlTagMatcher.IsStartTag(s, "SHORT-NAME-FRAGMENT")) {
                        break;
                    }
                    // Skips exactly "<" and the 19-character name, leaving the scanner where
                    // ReadXml of the fragment expects to start.
                    s.Position += 20u;
                    if (result.m_SHORT_NAME_FRAGMENT == null) {
                        result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                    }
                    bool hasEndTag;
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out hasEndTag));
                    if (hasEndTag) {
                        s.EnsureAvailable(22);
                        XmlTagMatcher.ReadEndTag(s, "SHORT-NAME-FRAGMENT");
                    }
                }
                if (result.m_SHORT_NAME_FRAGMENT != null) {
                    // TrimExcess runs only when at least one fragment was added, since the list is
                    // otherwise null.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.Depth--;
                s.SkipWhitespace();
            } else {
                s.SkipWhitespace();
            }
            return result;
        }
    }
}
