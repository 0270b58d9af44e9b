/*
 * Writes and reads three element types as XML: LIMIT_VALUE, a text value with optional S, T and
 * INTERVAL-TYPE attributes, and two list wrappers holding SHORT_NAME_FRAGMENT and
 * LIN_CLUSTER_CONDITIONAL children. Each ToXml writes the element through __ToXml and then a line
 * break. Each FromXml opens a LaxStreamReader on a string and hands it to the static
 * underscore-named parser, which reads from the reader's current position. The parsers read the
 * buffer through pointers in 2-byte units and report through bScanEndTag whether a separate end
 * tag still has to be consumed; the list parsers act on that flag for every child they read.
 */
using LaxStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIMIT_VALUE;
namespace ValreRex.ASLL {
    using System.Collections.Generic;

    using ValreRex.Toolbox.DevTools;
    using ValreRex.Xml.Helper;
    public partial class LIMIT_VALUE : ARObjectBase {
        /// <summary>
        /// Only written out when m_INTERVAL_TYPESpecified is true, so the default enum value alone
        /// never produces the attribute.
        /// </summary>
        protected INTERVAL_TYPE_ENUM__SIMPLE m_INTERVAL_TYPE;
        protected bool m_INTERVAL_TYPESpecified;
        protected string m_Value;
        public INTERVAL_TYPE_ENUM__SIMPLE INTERVAL_TYPE {
            get {
                return m_INTERVAL_TYPE;
            }
            set {
                m_INTERVAL_TYPE = value;
                // Assigning through the property marks the attribute as present. Clearing
                // INTERVAL_TYPESpecified afterwards omits it on output but keeps the stored value.
                m_INTERVAL_TYPESpecified = true;
            }
        }
        public bool INTERVAL_TYPESpecified {
            get {
                return m_INTERVAL_TYPESpecified;
            }
            set {
                m_INTERVAL_TYPESpecified = value;
            }
        }
        public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        /// <summary>
        /// Writes the element with __ToXml, then a CR LF pair, so consecutive elements land on
        /// separate lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            ARObject.__RuntimeCheckFunctionIsGenerated();
            __ToXml(sbXml, sTag, sType);
            sbXml.Append('\r','\n');
        }
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // Capacity estimate handed to Reserve: fixed parts plus 8 units per character of S and
            // T. For a tag LIMIT-VALUE (11 chars) with S and T null: 5+11+5+5+17+8+11+12 = 74.
            // With a 3-character S it becomes 98.
            int iSize = 5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+17+8+11+12;
            sbXml.Reserve((uint)iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this element's own type name.
            if (sType!="LIMIT-VALUE") {
                sbXml.Append(" xsi:type=\"LIMIT-VALUE\"");
            }
            if (m_S!=null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscape(m_S);
                sbXml.Append('\"');
            }
            if (m_T!=null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscape(m_T);
                sbXml.Append('\"');
            }
            if (m_INTERVAL_TYPESpecified) {
                sbXml.Append(" INTERVAL-TYPE=\"");
                // Only values 0 to 2 have an entry taken from EnumTables.IntervalType. A value of
                // 3 or more writes the attribute with an empty quoted value.
                if ((int)m_INTERVAL_TYPE<3) {
                    sbXml.AppendRaw(EnumTables.IntervalType[(int)m_INTERVAL_TYPE]);
                }
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            // A null Value still produces an open and an end tag, with nothing between them.
            if (m_Value!=null) {
                sbXml.AppendEscape(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        public static LIMIT_VALUE FromXml(string sXml) {
            ARObject.__RuntimeCheckFunctionIsGenerated();
            // The reader is disposed when parsing returns or throws. The end-tag flag from the
            // parser is discarded here.
            using (LaxStreamReader file = new LaxStreamReader(sXml, "LIMIT-VALUE", false)) {
                bool bScanEndTag;
                return _LIMIT_VALUE(file, out bScanEndTag);
            }
        }  // public static LIMIT_VALUE FromXml(string sXml)
        /// <summary>
        /// Reads attributes until the start tag closes, then reads the text content if the element
        /// is not self-closed. The closing end tag is left for the caller, which bScanEndTag tells
        /// whether one must follow. Reads are pointer-based, so each CheckNotAtEnd call must cover
        /// the widest comparison that follows it.
        /// </summary>
        internal unsafe static LIMIT_VALUE _LIMIT_VALUE(LaxStreamReader file, out bool bScanEndTag) {
            LIMIT_VALUE ret = new LIMIT_VALUE();
            bool bFoundS = false;
            bool bFoundT = false;
            bool bFoundINTERVAL_TYPE = false;
            while (true) {
                file.SkipWhite();
                // The attribute comparison below reads up to 14 units past uPos (a long at +8 and
                // a uint at +12 reach unit 13), which this call covers.
                file.CheckNotAtEnd(14);
                // sError names the attribute currently being tried. It is cleared to null once the
                // attribute loop ends.
                file.sError = "S";
                if (*(uint*)(file.p+2*file.uPos)==0x003D0053u) {
                    file.uPos+=2;
                    // A repeated attribute throws XmlScanException with Error.DuplicateAttribute
                    // instead of overwriting the earlier value.
                    if (bFoundS) {
                        throw new XmlScanException(Error.DuplicateAttribute,"S",file.sCurrentElement);
                    }
                    ret.m_S = file.ScanAttributeValueQ();
                    bFoundS = true;
                } else {
                    file.sError = "T";
                    if (*(uint*)(file.p+2*file.uPos)==0x003D0054u) {
                        file.uPos+=2;
                        if (bFoundT) {
                            throw new XmlScanException(Error.DuplicateAttribute,"T",file.sCurrentElement);
                        }
                        ret.m_T = file.ScanAttributeValueQ();
                        bFoundT = true;
                    } else {
                        file.sError = "INTERVAL-TYPE";
                        // A one-unit check runs first so most non-matching input is rejected
                        // before the long comparison. That comparison subtracts an expected
                        // constant from each chunk and ORs the differences, so the result is zero
                        // only when every chunk matches. On a match, uPos moves past the 14
                        // compared units.
                        if (*(ushort*)(file.p+2*file.uPos)==0x0049 && ((*(long*)(file.p+2*file.uPos)-19422134175400009L |*(long*)(file.p+2*(file.uPos+4))-21392377408520274L |*(long*)(file.p+2*(file.uPos+8))-22518380394446893L |(long)*(uint*)(file.p+2*(file.uPos+12))-0x003D0045L))==0L) {
                            file.uPos += 14;
                            if (bFoundINTERVAL_TYPE) {
                                throw new XmlScanException(Error.DuplicateAttribute,"INTERVAL-TYPE",file.sCurrentElement);
                            }
                            // The value is looked up in the same EnumTables.IntervalType table
                            // that __ToXml writes from, so the written and parsed names stay in
                            // step.
                            ret.m_INTERVAL_TYPE = (INTERVAL_TYPE_ENUM__SIMPLE)file.ScanAttributeValueQEnum(EnumTables.IntervalType);
                            ret.m_INTERVAL_TYPESpecified = true;
                            bFoundINTERVAL_TYPE = true;
                        } else {
                            // Leaves the loop when the start tag ends, either with the single
                            // closing unit or with the two-unit self-closing form.
                            if (*(ushort*)(file.p+2*file.uPos)==0x003E || (*(ushort*)(file.p+2*file.uPos)==0x002F && *(ushort*)(file.p+2*(file.uPos+1))==0x003E)) {
                                break;
                            }
                            // An attribute that is not recognised is passed over by ScanToQuote
                            // rather than rejected.
                            file.ScanToQuote();
                        }
                    }
                }
            }
            file.sError = null;
            bScanEndTag = true;
            // A plain close consumes one unit and means content and an end tag follow. Otherwise
            // ScanTag decides, and a false result leaves Value null.
            if (*(ushort*)(file.p+2*file.uPos)==0x003E) {
                file.uPos+=1;
            } else {
                bScanEndTag = file.ScanTag();
            }
            if (bScanEndTag) {
                string str0 = file.GetString();
                // The content is the concatenation of GetString and GetStringRest.
                ret.m_Value = str0+file.GetStringRest();
                file.SkipWhite();
            } else {
                file.SkipWhite();
            }
            return ret;
        }  // _LIMIT_VALUE
    }  // public class LIMIT_VALUE : ARObjectBase
    public partial class LIN_CLUSTERSHORT_NAME_FRAGMENTS {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return m_SHORT_NAME_FRAGMENT;
            }
            set {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        /// <summary>
        /// Writes the wrapper element, then a CR LF pair.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            ARObject.__RuntimeCheckFunctionIsGenerated();
            __ToXml(sbXml, sTag);
            sbXml.Append('\r','\n');
        }
        internal void __ToXml(XmlStreamWriter sbXml, string sTag) {
            // Capacity estimate covering only the open tag. For example, SHORT-NAME-FRAGMENTS (20
            // chars) gives 25. Child elements are written by their own ToXml calls.
            int iSize = 5+sTag.Length;
            sbXml.Reserve((uint)iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');
            // A null list and null entries are skipped, so both write an empty wrapper with only
            // its open and end tags.
            if (m_SHORT_NAME_FRAGMENT!=null) {
                foreach (SHORT_NAME_FRAGMENT _ in m_SHORT_NAME_FRAGMENT) {
                    if (_!=null) {
                        _.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static LIN_CLUSTERSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            ARObject.__RuntimeCheckFunctionIsGenerated();
            using (LaxStreamReader file = new LaxStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bScanEndTag;
                return _LIN_CLUSTERSHORT_NAME_FRAGMENTS(file, out bScanEndTag);
            }
        }  // public static LIN_CLUSTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        /// <summary>
        /// Reads a wrapper whose children are all SHORT-NAME-FRAGMENT elements. Each child's start
        /// tag is matched here and its body is handed to SHORT_NAME_FRAGMENT._SHORT_NAME_FRAGMENT.
        /// Any other content ends the loop, and the wrapper's own end tag is left to the caller.
        /// </summary>
        internal unsafe static LIN_CLUSTERSHORT_NAME_FRAGMENTS _LIN_CLUSTERSHORT_NAME_FRAGMENTS(LaxStreamReader file, out bool bScanEndTag) {
            LIN_CLUSTERSHORT_NAME_FRAGMENTS ret = new LIN_CLUSTERSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*(ushort*)(file.p+2*file.uPos)==0x003E) {
                file.uPos+=1;
            } else {
                bScanEndTag = file.ScanTagShortEnd();
            }
            if (bScanEndTag) {
                // Moves one nesting level down and records the expected child name there for the
                // reader. Both are undone at the end of the child loop.
                file.iElementLevel++;
                file.sCurrentElementTable[file.iElementLevel]="SHORT-NAME-FRAGMENT";
                while (true) {
                    file.SkipWhite();
                    // The start-tag check matches 20 units and CheckXml(20) then reads the unit
                    // after them, so 21 units are needed.
                    file.CheckNotAtEnd(21);
                    if (*(ushort*)(file.p+2*file.uPos)!=0x003C || (*(ushort*)(file.p+2*(file.uPos+1))!=0x0053 || ((*(long*)(file.p+2*(file.uPos+1))-23081287397408851L |*(long*)(file.p+2*(file.uPos+5))-18296208496590932L |*(long*)(file.p+2*(file.uPos+9))-19703441647796301L |*(long*)(file.p+2*(file.uPos+13))-21673878153658450L |(long)*(uint*)(file.p+2*(file.uPos+17))-0x004E0045L |(long)*(ushort*)(file.p+2*(file.uPos+19))-0x0054L))!=0L || !file.CheckXml(20))) {
                        break;
                    }
                    // Consumes the matched 20 units of the child's start tag, leaving the position
                    // where the child parser reads its attributes.
                    file.uPos += 20;
                    // The list is created only when the first child is found, so a wrapper with no
                    // children leaves the property null.
                    if (ret.m_SHORT_NAME_FRAGMENT==null) {
                        ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool _;
                    ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._SHORT_NAME_FRAGMENT(file,out _));
                    if (_) {
                        // The end-tag comparison spans 21 units, and one more unit is read after
                        // uPos moves past them, hence 22.
                        file.CheckNotAtEnd(22);
                        if (((long)*(uint*)(file.p+2*file.uPos)-0x002F003Cu |*(long*)(file.p+2*(file.uPos+2))-23081287397408851L |*(long*)(file.p+2*(file.uPos+6))-18296208496590932L |*(long*)(file.p+2*(file.uPos+10))-19703441647796301L |*(long*)(file.p+2*(file.uPos+14))-21673878153658450L |(long)*(uint*)(file.p+2*(file.uPos+18))-0x004E0045L |(long)*(ushort*)(file.p+2*(file.uPos+20))-0x0054L)!=0L) {
                            // A child that needs an end tag but is followed by anything else
                            // throws through ThrowEndTag.
                            file.ThrowEndTag("SHORT-NAME-FRAGMENT");
                        }
                        file.uPos += 21;
                        if (*(ushort*)(file.p+2*file.uPos)==0x003E) {
                            file.uPos+=1;
                        } else {
                            file.ScanTagEnd();
                        }
                    }
                }
                if (ret.m_SHORT_NAME_FRAGMENT!=null) {
                    // Frees the unused list capacity once no more children will be added.
                    ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                file.iElementLevel--;
                file.SkipWhite();
            } else {
                file.SkipWhite();
            }
            return ret;
        }  // _LIN_CLUSTERSHORT_NAME_FRAGMENTS
    }  // public class LIN_CLUSTERSHORT_NAME_FRAGMENTS
    public partial class LIN_CLUSTERLIN_CLUSTER_VARIANTS {
        protected List<LIN_CLUSTER_CONDITIONAL> m_LIN_CLUSTER_CONDITIONAL;
        public List<LIN_CLUSTER_CONDITIONAL> LIN_CLUSTER_CONDITIONAL {
            get {
                return m_LIN_CLUSTER_CONDITIONAL;
            }
            set {
                m_LIN_CLUSTER_CONDITIONAL = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            ARObject.__RuntimeCheckFunctionIsGenerated();
            __ToXml(sbXml, sTag);
            sbXml.Append('\r','\n');
        }
        /// <summary>
        /// Same layout as the fragments wrapper, with LIN-CLUSTER-CONDITIONAL children.
        /// </summary>
        internal void __ToXml(XmlStreamWriter sbXml, string sTag) {
            // For example, LIN-CLUSTER-VARIANTS (20 chars) gives 25.
            int iSize = 5+sTag.Length;
            sbXml.Reserve((uint)iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');
            if (m_LIN_CLUSTER_CONDITIONAL!=null) {
                foreach (LIN_CLUSTER_CONDITIONAL _ in m_LIN_CLUSTER_CONDITIONAL) {
                    if (_!=null) {
                        _.ToXml(sbXml,"LIN-CLUSTER-CONDITIONAL","LIN-CLUSTER-CONDITIONAL");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static LIN_CLUSTERLIN_CLUSTER_VARIANTS FromXml(string sXml) {
            ARObject.__RuntimeCheckFunctionIsGenerated();
            using (LaxStreamReader file = new LaxStreamReader(sXml, "LIN-CLUSTER-VARIANTS", false)) {
                bool bScanEndTag;
                return _LIN_CLUSTERLIN_CLUSTER_VARIANTS(file, out bScanEndTag);
            }
        }  // public static LIN_CLUSTERLIN_CLUSTER_VARIANTS FromXml(string sXml)
        /// <summary>
        /// Reads a wrapper of LIN-CLUSTER-CONDITIONAL children, with the same control flow as
        /// _LIN_CLUSTERSHORT_NAME_FRAGMENTS but a longer child name.
        /// </summary>
        internal unsafe static LIN_CLUSTERLIN_CLUSTER_VARIANTS _LIN_CLUSTERLIN_CLUSTER_VARIANTS(LaxStreamReader file, out bool bScanEndTag) {
            LIN_CLUSTERLIN_CLUSTER_VARIANTS ret = new LIN_CLUSTERLIN_CLUSTER_VARIANTS();
            bScanEndTag = true;
            if (*(ushort*)(file.p+2*file.uPos)==0x003E) {
                file.uPos+=1;
            } else {
                bScanEndTag = file.ScanTagShortEnd();
            }
            if (bScanEndTag) {
                file.iElementLevel++;
                file.sCurrentElementTable[file.iElementLevel]="LIN-CLUSTER-CONDITIONAL";
                while (true) {
                    file.SkipWhite();
                    // The child start tag spans 24 units, and CheckXml(24) reads one more, so 25
                    // units are needed.
                    file.CheckNotAtEnd(25);
                    if (*(ushort*)(file.p+2*file.uPos)!=0x003C || (*(ushort*)(file.p+2*(file.uPos+1))!=0x004C || ((*(long*)(file.p+2*(file.uPos+1))-12666708964212812L |*(long*)(file.p+2*(file.uPos+5))-23362788144185411L |*(long*)(file.p+2*(file.uPos+9))-12666726143819860L |*(long*)(file.p+2*(file.uPos+13))-19140633428951107L |*(long*)(file.p+2*(file.uPos+17))-22236836698259529L |(long)*(uint*)(file.p+2*(file.uPos+21))-0x0041004EL |(long)*(ushort*)(file.p+2*(file.uPos+23))-0x004CL))!=0L || !file.CheckXml(24))) {
                        break;
                    }
                    file.uPos += 24;
                    if (ret.m_LIN_CLUSTER_CONDITIONAL==null) {
                        ret.m_LIN_CLUSTER_CONDITIONAL = new List<LIN_CLUSTER_CONDITIONAL>();
                    }
                    bool _;
                    ret.m_LIN_CLUSTER_CONDITIONAL.Add(ValreRex.ASLL.LIN_CLUSTER_CONDITIONAL._LIN_CLUSTER_CONDITIONAL(file,out _));
                    if (_) {
                        // The end-tag comparison covers 25 units, plus one unit read after them,
                        // hence 26.
                        file.CheckNotAtEnd(26);
                        if (((long)*(uint*)(file.p+2*file.uPos)-0x002F003Cu |*(long*)(file.p+2*(file.uPos+2))-12666708964212812L |*(long*)(file.p+2*(file.uPos+6))-23362788144185411L |*(long*)(file.p+2*(file.uPos+10))-12666726143819860L |*(long*)(file.p+2*(file.uPos+14))-19140633428951107L |*(long*)(file.p+2*(file.uPos+18))-22236836698259529L |(long)*(uint*)(file.p+2*(file.uPos+22))-0x0041004EL |(long)*(ushort*)(file.p+2*(file.uPos+24))-0x004CL)!=0L) {
                            file.ThrowEndTag("LIN-CLUSTER-CONDITIONAL");
                        }
                        file.uPos += 25;
                        if (*(ushort*)(file.p+2*file.uPos)==0x003E) {
                            file.uPos+=1;
                        } else {
                            file.ScanTagEnd();
                        }
                    }
                }
                if (ret.m_LIN_CLUSTER_CONDITIONAL!=null) {
                    ret.m_LIN_CLUSTER_CONDITIONAL.TrimExcess();
                }
                // Restores the nesting level raised before the loop, even when no children were
                // read.
                file.iElementLevel--;
                file.SkipWhite();
            } else {
                file.SkipWhite();
            }
            return ret;
        }  // _LIN_CLUSTERLIN_CLUSTER_VARIANTS
    }  // public class LIN_CLUSTERLIN_CLUSTER_VARIANTS
}  // namespace ValreRex.ASLL
