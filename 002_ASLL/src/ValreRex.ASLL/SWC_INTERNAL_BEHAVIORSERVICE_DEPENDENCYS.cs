/*
 * Three wrappers convert XML container elements to and from a single nullable list of child
 * objects. Writing goes from ToXml to WriteXml, which emits the open tag, passes each non-null
 * child to that child type's ToXml, then closes the element. Reading starts with the string
 * FromXml, which builds a scanner and calls the scanner-based FromXml. That method repeatedly
 * matches a child open tag with unsafe multi-character compares, hands the child to its type's
 * FromXml, and consumes the child's closing tag when the child reports it unread. All parsing
 * shares the scanner's position IPos and its tag array AXmlTag indexed by IXmlTag.
 */
using ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS;
namespace ValreRex.ASLL {
    public partial class SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS {
        /// <summary>
        /// Holds the children in document order; it stays null when no child element was read, and
        /// WriteXml then emits only the open and end tags.
        /// </summary>
        protected System.Collections.Generic.List<SWC_SERVICE_DEPENDENCY>
            m_SWC_SERVICE_DEPENDENCY;

        /// <summary>
        /// The getter and setter pass the list reference itself, so changes made through it
        /// directly change what WriteXml writes.
        /// </summary>
        public System.Collections.Generic.List<SWC_SERVICE_DEPENDENCY>
            SWC_SERVICE_DEPENDENCY {
                get { return m_SWC_SERVICE_DEPENDENCY; }
                set { m_SWC_SERVICE_DEPENDENCY = value; } }

        /// <summary>
        /// Writes the element and then a CRLF after its end tag, so whatever is written next starts
        /// on a new line.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,
                          string sTag) {
            WriteXml(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,
                               string sTag) {
            // Capacity is reserved from the tag length before the open tag is written; for the tag
            // "SERVICE-DEPENDENCYS" (19 chars) this is 5 + 19 = 24.
            int iLength = 5         + sTag.Length        ;
            sbXml.Ensure((uint)iLength        );
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            // Null entries are skipped rather than written as empty elements, so a null in the
            // list is lost on a round trip.
            if (m_SWC_SERVICE_DEPENDENCY != null) {
                foreach (SWC_SERVICE_DEPENDENCY dependency in m_SWC_SERVICE_DEPENDENCY) {
                    if (dependency != null) {
                        dependency.ToXml(sbXml,
                                         "SWC-SERVICE-DEPENDENCY",
                                         "SWC-SERVICE-DEPENDENCY");
                    }
                }
            }
            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// The using block disposes the scanner once parsing returns; the end-tag flag is discarded
        /// because no enclosing element is waiting to read a closing tag.
        /// </summary>
        public static SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS FromXml(
            string sXml) {
                using (global::Native.XmlStreamScanner
                        sr = new global::Native.XmlStreamScanner(
                                 sXml, "SERVICE-DEPENDENCYS", false)) {
                    bool bScanEndTag;
                    return FromXml(sr, out bScanEndTag);
                }
            }

        /// <summary>
        /// Expects IPos just after the element name. bScanEndTag tells the caller whether it still
        /// has to consume this element's closing tag, which is how the loop below treats each
        /// child.
        /// </summary>
        internal unsafe static SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS FromXml(
            global::Native.XmlStreamScanner sr, out bool bScanEndTag) {
                SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS
                    rslt = new SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS();
                bScanEndTag = true;
                // A '>' here means the open tag ends and a body follows; otherwise ScanXmlTag's
                // result decides, and false skips child parsing entirely.
                if ((sr.PbXml[sr.IPos]          ) == (ushort)'>') {
                    sr.IPos++;
                } else {
                    bScanEndTag = sr.ScanXmlTag();
                }
                if (bScanEndTag) {
                    // The child name is stored at the next slot of the scanner's tag array for the
                    // length of the loop; the decrement after the loop restores the index, and the
                    // two must stay paired.
                    sr.IXmlTag++;
                    sr.AXmlTag[sr.IXmlTag          ] =
                        "SWC-SERVICE-DEPENDENCY";
                    for (; ; ) {
                        sr.SkipWhite();
                        // Reserves enough buffered characters before the raw pointer reads below,
                        // which run past the '<'.
                        sr.Ensure(24)        ;
                        // After a cheap check of '<' and the first letter, the following
                        // characters are read four 16-bit units per long, each read has a fixed
                        // constant subtracted, and the differences are ORed, so the sum is zero
                        // only when every unit matches. The reads cover offsets 1 through 22,
                        // which is why IPos then advances by 23.
                        if (sr.PbXml[sr.IPos] == (ushort)'<' &&
                            sr.PbXml[sr.IPos + 1] == (ushort)'S' && ((
             (*(long*)(sr.PbXml + (sr.IPos + 1))  - 0x002d004300570053L) |
             (*(long*)(sr.PbXml + (sr.IPos + 5))  - 0x0056005200450053L) |
             (*(long*)(sr.PbXml + (sr.IPos + 9))  - 0x002d004500430049L) |
             (*(long*)(sr.PbXml + (sr.IPos + 13)) - 0x0045005000450044L) |
             (*(long*)(sr.PbXml + (sr.IPos + 17)) - 0x004e00450044004eL) |
             (long)(*(uint*)(sr.PbXml + (sr.IPos + 21)) - 0x00590043u)) == 0) && sr.EnsureRemains(23)      ) {
                            sr.IPos += 23;
                            // The list is created on the first matching child, so an element
                            // without children keeps it null.
                            if (rslt.m_SWC_SERVICE_DEPENDENCY == null) {
                                rslt.m_SWC_SERVICE_DEPENDENCY =
                                    new System.Collections.Generic.List<
                                        ValreRex.ASLL.SWC_SERVICE_DEPENDENCY>();
                            }
                            bool bRescanEndTag;
                            // The child parser starts right after the matched name and reports
                            // through bRescanEndTag whether its closing tag is still unread.
                            rslt.m_SWC_SERVICE_DEPENDENCY.Add(
                                ValreRex.ASLL.SWC_SERVICE_DEPENDENCY.FromXml(
                                    sr, out bRescanEndTag));
                            if (bRescanEndTag) {
                                sr.Ensure(25)    ;
                                // The closing-tag compare covers 24 units: a uint for the first
                                // two, five longs, and a final uint. Any nonzero difference goes
                                // to Syntax with the child name, and IPos is then moved past all
                                // 24.
                                if ((
                 (long)(*(uint*)(sr.PbXml + (sr.IPos)) - 0x002f003cu) |
                 (*(long*)(sr.PbXml + (sr.IPos + 2))  - 0x002d004300570053L) |
                 (*(long*)(sr.PbXml + (sr.IPos + 6))  - 0x0056005200450053L) |
                 (*(long*)(sr.PbXml + (sr.IPos + 10)) - 0x002d004500430049L) |
                 (*(long*)(sr.PbXml + (sr.IPos + 14)) - 0x0045005000450044L) |
                 (*(long*)(sr.PbXml + (sr.IPos + 18)) - 0x004e00450044004eL) |
                 (long)(*(uint*)(sr.PbXml + (sr.IPos + 22)) - 0x00590043u)) != 0) {
                                    sr.Syntax("SWC-SERVICE-DEPENDENCY");
                                }
                                sr.IPos += 24   ;
                                // The closing tag must end at '>'; anything else is handed to
                                // ScanIllegalXmlTag.
                                if ((sr.PbXml[sr.IPos       ]) == (ushort)'>') {
                                    sr.IPos++;
                                } else {
                                    sr.ScanIllegalXmlTag();
                                }
                            }
                        } else {
                            // Any other element, including this element's own closing tag, ends
                            // the loop with IPos left at its '<' for the caller to read.
                            break;
                        }
                    }
                    // Spare list capacity is released once all children have been read.
                    if (rslt.m_SWC_SERVICE_DEPENDENCY != null) {
                        rslt.m_SWC_SERVICE_DEPENDENCY.TrimExcess();
                    }
                    sr.IXmlTag--;
                    sr.SkipWhite();
                } else {
                    // Whitespace is skipped in both branches, so the scanner always returns
                    // positioned past it.
                    sr.SkipWhite();
                }
                return rslt;
            }
    }
    public partial class SWC_INTERNAL_BEHAVIORSHARED_PARAMETERS {
        /// <summary>
        /// Same rule as the other wrappers: null means no child element was read, and otherwise
        /// children are kept in document order.
        /// </summary>
        protected System.Collections.Generic.List<PARAMETER_DATA_PROTOTYPE>
            m_PARAMETER_DATA_PROTOTYPE;

        public System.Collections.Generic.List<PARAMETER_DATA_PROTOTYPE>
            PARAMETER_DATA_PROTOTYPE {
                get { return m_PARAMETER_DATA_PROTOTYPE; }
                set { m_PARAMETER_DATA_PROTOTYPE = value; } }

        /// <summary>
        /// Same pattern as the first wrapper: WriteXml, then a CRLF after the end tag.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,
                          string sTag) {
            WriteXml(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,
                               string sTag) {
            // For the tag "SHARED-PARAMETERS" (17 chars) this reserves 22 characters.
            int iLength = 5         + sTag.Length        ;
            sbXml.Ensure((uint)iLength        );
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            // A null list or null entries write nothing between the open and end tags.
            if (m_PARAMETER_DATA_PROTOTYPE != null) {
                foreach (PARAMETER_DATA_PROTOTYPE parameter in m_PARAMETER_DATA_PROTOTYPE) {
                    if (parameter != null) {
                        parameter.ToXml(sbXml,
                                        "PARAMETER-DATA-PROTOTYPE",
                                        "PARAMETER-DATA-PROTOTYPE");
                    }
                }
            }
            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// Parses one complete element from a string, with the tag name given to the scanner; the
        /// flag for the enclosing caller is not needed here.
        /// </summary>
        public static SWC_INTERNAL_BEHAVIORSHARED_PARAMETERS FromXml(
            string sXml) {
                using (global::Native.XmlStreamScanner
                        sr = new global::Native.XmlStreamScanner(
                                 sXml, "SHARED-PARAMETERS", false)) {
                    bool bScanEndTag;
                    return FromXml(sr, out bScanEndTag);
                }
            }

        /// <summary>
        /// Same contract as the first scanner-based FromXml: IPos must sit just after the element
        /// name, and the out flag tells the caller whether this element's closing tag is still to
        /// be read.
        /// </summary>
        internal unsafe static SWC_INTERNAL_BEHAVIORSHARED_PARAMETERS FromXml(
            global::Native.XmlStreamScanner sr, out bool bScanEndTag) {
                SWC_INTERNAL_BEHAVIORSHARED_PARAMETERS
                    rslt = new SWC_INTERNAL_BEHAVIORSHARED_PARAMETERS();
                bScanEndTag = true;
                // Without an immediate '>', ScanXmlTag determines whether a body follows; when it
                // returns false, an empty object is returned.
                if ((sr.PbXml[sr.IPos          ]) == (ushort)'>') {
                    sr.IPos++;
                } else {
                    bScanEndTag = sr.ScanXmlTag();
                }
                if (bScanEndTag) {
                    // The child name is stored on the tag array only while children are being
                    // scanned.
                    sr.IXmlTag++;
                    sr.AXmlTag[sr.IXmlTag          ] =
                        "PARAMETER-DATA-PROTOTYPE";
                    for (; ; ) {
                        sr.SkipWhite();
                        // The longer child name needs 26 buffered characters before the unsafe
                        // reads.
                        sr.Ensure(26)        ;
                        // Six longs read offsets 1 through 24 after the '<', so a match spans 25
                        // units and IPos advances by 25; any nonzero difference or the
                        // EnsureRemains check falls through to the break.
                        if (sr.PbXml[sr.IPos] == (ushort)'<' &&
                            sr.PbXml[sr.IPos + 1] == (ushort)'P' && ((
             (*(long*)(sr.PbXml + (sr.IPos + 1))  - 0x0041005200410050L) |
             (*(long*)(sr.PbXml + (sr.IPos + 5))  - 0x004500540045004dL) |
             (*(long*)(sr.PbXml + (sr.IPos + 9))  - 0x00410044002d0052L) |
             (*(long*)(sr.PbXml + (sr.IPos + 13)) - 0x0050002d00410054L) |
             (*(long*)(sr.PbXml + (sr.IPos + 17)) - 0x004f0054004f0052L) |
             (*(long*)(sr.PbXml + (sr.IPos + 21)) - 0x0045005000590054L)) == 0) && sr.EnsureRemains(25)      ) {
                            sr.IPos += 25;
                            // The list is allocated only when a first child is found.
                            if (rslt.m_PARAMETER_DATA_PROTOTYPE == null) {
                                rslt.m_PARAMETER_DATA_PROTOTYPE =
                                    new System.Collections.Generic.List<
                                        ValreRex.ASLL.PARAMETER_DATA_PROTOTYPE>();
                            }
                            bool bRescanEndTag;
                            // Each child is parsed from just past its name; the child's own
                            // FromXml decides whether its closing tag is left for this loop.
                            rslt.m_PARAMETER_DATA_PROTOTYPE.Add(
                                ValreRex.ASLL.PARAMETER_DATA_PROTOTYPE.FromXml(
                                    sr, out bRescanEndTag));
                            if (bRescanEndTag) {
                                sr.Ensure(27)    ;
                                // Checks 26 units: a uint at the start followed by six longs. A
                                // mismatch reports Syntax with the child name, and IPos skips 26
                                // units to where '>' must be.
                                if ((
                 (long)(*(uint*)(sr.PbXml + (sr.IPos)) - 0x002f003cu) |
                 (*(long*)(sr.PbXml + (sr.IPos + 2))  - 0x0041005200410050L) |
                 (*(long*)(sr.PbXml + (sr.IPos + 6))  - 0x004500540045004dL) |
                 (*(long*)(sr.PbXml + (sr.IPos + 10)) - 0x00410044002d0052L) |
                 (*(long*)(sr.PbXml + (sr.IPos + 14)) - 0x0050002d00410054L) |
                 (*(long*)(sr.PbXml + (sr.IPos + 18)) - 0x004f0054004f0052L) |
                 (*(long*)(sr.PbXml + (sr.IPos + 22)) - 0x0045005000590054L)) != 0) {
                                    sr.Syntax("PARAMETER-DATA-PROTOTYPE");
                                }
                                sr.IPos += 26   ;
                                if ((sr.PbXml[sr.IPos       ]) == (ushort)'>') {
                                    sr.IPos++;
                                } else {
                                    sr.ScanIllegalXmlTag();
                                }
                            }
                        } else {
                            // A non-matching tag ends the child list and is left for the caller.
                            break;
                        }
                    }
                    // Capacity is trimmed only when the list exists, so an element with no
                    // children still yields null.
                    if (rslt.m_PARAMETER_DATA_PROTOTYPE != null) {
                        rslt.m_PARAMETER_DATA_PROTOTYPE.TrimExcess();
                    }
                    // Restores the tag index pushed before the loop.
                    sr.IXmlTag--;
                    sr.SkipWhite();
                } else {
                    sr.SkipWhite();
                }
                return rslt;
            }
    }
    public partial class SWC_INTERNAL_BEHAVIORVARIATION_POINT_PROXYS {
        /// <summary>
        /// Null until a first child is parsed; an empty or null list writes a bare open and end
        /// tag.
        /// </summary>
        protected System.Collections.Generic.List<VARIATION_POINT_PROXY>
            m_VARIATION_POINT_PROXY;

        /// <summary>
        /// The property exposes the live list reference, not a copy.
        /// </summary>
        public System.Collections.Generic.List<VARIATION_POINT_PROXY>
            VARIATION_POINT_PROXY {
                get { return m_VARIATION_POINT_PROXY; }
                set { m_VARIATION_POINT_PROXY = value; } }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,
                          string sTag) {
            WriteXml(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,
                               string sTag) {
            // For "VARIATION-POINT-PROXYS" (22 chars) the reserve is 27 characters.
            int iLength = 5         + sTag.Length        ;
            sbXml.Ensure((uint)iLength        );
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            // Children are written in list order, and null ones are skipped.
            if (m_VARIATION_POINT_PROXY != null) {
                foreach (VARIATION_POINT_PROXY proxy in m_VARIATION_POINT_PROXY) {
                    if (proxy != null) {
                        proxy.ToXml(sbXml,
                                    "VARIATION-POINT-PROXY",
                                    "VARIATION-POINT-PROXY");
                    }
                }
            }
            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// A single-use scanner is created over the string and disposed when the using block ends.
        /// </summary>
        public static SWC_INTERNAL_BEHAVIORVARIATION_POINT_PROXYS FromXml(
            string sXml) {
                using (global::Native.XmlStreamScanner
                        sr = new global::Native.XmlStreamScanner(
                                 sXml, "VARIATION-POINT-PROXYS", false)) {
                    bool bScanEndTag;
                    return FromXml(sr, out bScanEndTag);
                }
            }

        /// <summary>
        /// Same entry contract as the other wrappers: IPos must be just after the element name, and
        /// bScanEndTag tells the caller whether the closing tag remains.
        /// </summary>
        internal unsafe static SWC_INTERNAL_BEHAVIORVARIATION_POINT_PROXYS FromXml(
            global::Native.XmlStreamScanner sr, out bool bScanEndTag) {
                SWC_INTERNAL_BEHAVIORVARIATION_POINT_PROXYS
                    rslt = new SWC_INTERNAL_BEHAVIORVARIATION_POINT_PROXYS();
                bScanEndTag = true;
                if ((sr.PbXml[sr.IPos          ]) == (ushort)'>') {
                    sr.IPos++;
                } else {
                    bScanEndTag = sr.ScanXmlTag();
                }
                // When no body follows the open tag, the loop is skipped and the list stays null.
                if (bScanEndTag) {
                    sr.IXmlTag++;
                    sr.AXmlTag[sr.IXmlTag          ] =
                        "VARIATION-POINT-PROXY";
                    for (; ; ) {
                        sr.SkipWhite();
                        // Reserves 23 characters before the pointer reads below.
                        sr.Ensure(23)        ;
                        // Five longs read offsets 1 through 20, and a trailing ushort reads offset
                        // 21, so a match spans 22 units and IPos advances by 22.
                        if (sr.PbXml[sr.IPos] == (ushort)'<' &&
                            sr.PbXml[sr.IPos + 1] == (ushort)'V' && ((
             (*(long*)(sr.PbXml + (sr.IPos + 1))  - 0x0049005200410056L) |
             (*(long*)(sr.PbXml + (sr.IPos + 5))  - 0x004f004900540041L) |
             (*(long*)(sr.PbXml + (sr.IPos + 9))  - 0x004f0050002d004eL) |
             (*(long*)(sr.PbXml + (sr.IPos + 13)) - 0x002d0054004e0049L) |
             (*(long*)(sr.PbXml + (sr.IPos + 17)) - 0x0058004f00520050L) |
             (long)(*(ushort*)(sr.PbXml + (sr.IPos + 21)) - 0x0059)) == 0) && sr.EnsureRemains(22)      ) {
                            // Moves IPos past the matched name so the child parser starts at its
                            // attributes or '>'.
                            sr.IPos += 22;
                            if (rslt.m_VARIATION_POINT_PROXY == null) {
                                rslt.m_VARIATION_POINT_PROXY =
                                    new System.Collections.Generic.List<
                                        ValreRex.ASLL.VARIATION_POINT_PROXY>();
                            }
                            bool bRescanEndTag;
                            rslt.m_VARIATION_POINT_PROXY.Add(
                                ValreRex.ASLL.VARIATION_POINT_PROXY.FromXml(
                                    sr, out bRescanEndTag));
                            // Only children that report an unread closing tag have it consumed
                            // here.
                            if (bRescanEndTag) {
                                sr.Ensure(24)    ;
                                // The end-tag compare uses a uint, five longs and a ushort,
                                // covering 23 units in total.
                                if ((
                 (long)(*(uint*)(sr.PbXml + (sr.IPos)) - 0x002f003cu) |
                 (*(long*)(sr.PbXml + (sr.IPos + 2))  - 0x0049005200410056L) |
                 (*(long*)(sr.PbXml + (sr.IPos + 6))  - 0x004f004900540041L) |
                 (*(long*)(sr.PbXml + (sr.IPos + 10)) - 0x004f0050002d004eL) |
                 (*(long*)(sr.PbXml + (sr.IPos + 14)) - 0x002d0054004e0049L) |
                 (*(long*)(sr.PbXml + (sr.IPos + 18)) - 0x0058004f00520050L) |
                 (long)(*(ushort*)(sr.PbXml + (sr.IPos + 22)) - 0x0059)) != 0) {
                                    sr.Syntax("VARIATION-POINT-PROXY");
                                }
                                // IPos then skips those 23 units, so the next character must be
                                // the '>' that closes the tag.
                                sr.IPos += 23   ;
                                if ((sr.PbXml[sr.IPos       ]) == (ushort)'>') {
                                    sr.IPos++;
                                } else {
                                    sr.ScanIllegalXmlTag();
                                }
                            }
                        } else {
                            // Any other tag stops the loop, leaving IPos at its '<'.
                            break;
                        }
                    }
                    // Trims the list's spare capacity after the last child has been added.
                    if (rslt.m_VARIATION_POINT_PROXY != null) {
                        rslt.m_VARIATION_POINT_PROXY.TrimExcess();
                    }
                    // Pops the child name so the caller sees the tag index it had before this
                    // call.
                    sr.IXmlTag--;
                    sr.SkipWhite();
                } else {
                    // The no-body path still skips whitespace, as the body path does after the
                    // loop.
                    sr.SkipWhite();
                }
                return rslt;
            }
    }
}
