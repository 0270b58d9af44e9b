/*
 * Maps the DATA-PROTOTYPE-GROUP-IREFS wrapper element, which holds a repeated
 * DATA-PROTOTYPE-GROUP-IREF child, to and from a list of
 * INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF objects. Writing emits an attribute-free
 * start tag, each non-null entry through the entry's own ToXml, and the end tag. Scan, reached
 * directly or through FromXml, closes the start tag without reading attributes. It then collects
 * matching children in a loop until the next content is not one, parsing each entry with the entry
 * type's Scan. Depth and TagStack hold the child name for the whole loop and are restored
 * afterwards.
 */
using XmlScanTagName = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_GROUPDATA_PROTOTYPE_GROUP_IREFS;
namespace ValreRex.ASLL
{
    using Xml = Xml.Helper;



    using System;
    using System.Collections.Generic;

    /// <summary>
    /// xs:element AUTOSAR ARObject DATA-PROTOTYPE-GROUP-IREFS
    /// Element: DATA-PROTOTYPE-GROUP-IREF
    /// </summary>
    public partial class DATA_PROTOTYPE_GROUPDATA_PROTOTYPE_GROUP_IREFS //DATA-PROTOTYPE-GROUP/DATA-PROTOTYPE-GROUP-IREFS
    {
        /// <summary>
        /// Stays null until the first child is scanned, so an element with no children reads back
        /// as null rather than as an empty list.
        /// </summary>
        protected List<INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF> m_DATA_PROTOTYPE_GROUP_IREF;
        /// <summary>
        /// Format: List
        /// </summary>
        public List<INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF> DATA_PROTOTYPE_GROUP_IREF {
            set{
                m_DATA_PROTOTYPE_GROUP_IREF = value;
            }
            get {
                return m_DATA_PROTOTYPE_GROUP_IREF;
            }
        }

        public void ToXml(Xml.XmlStreamWriter sbXml, string sTag)
        {
            NoGCRegionHandler.TryStartNoGCRegion();
            // The inner writer produces the element, and the trailing line break is added here.
            ToXml_DATA_PROTOTYPE_GROUPDATA_PROTOTYPE_GROUP_IREFS(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml_DATA_PROTOTYPE_GROUPDATA_PROTOTYPE_GROUP_IREFS(Xml.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag only. For DATA-PROTOTYPE-GROUP-IREFS (26 chars) this
            // is 31.
            int iAlloc = 5 + sTag.Length;
            sbXml.Ensure((uint)iAlloc);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list and an empty list both produce an empty element. Null entries are
            // skipped, so fewer children than Count can be written.
            if (null != m_DATA_PROTOTYPE_GROUP_IREF) {
                foreach (var iEnumInner in m_DATA_PROTOTYPE_GROUP_IREF) {
                    if (null != iEnumInner) {
                        // Each entry gets the child tag and the entry type name as its expected
                        // type.
                        iEnumInner.ToXml(sbXml, "DATA-PROTOTYPE-GROUP-IREF", "INNER-DATA-PROTOTYPE-GROUP-IN-COMPOSITION-INSTANCE-REF");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static DATA_PROTOTYPE_GROUPDATA_PROTOTYPE_GROUP_IREFS FromXml(String sXml)
        {
            NoGCRegionHandler.TryStartNoGCRegion();
            using (XmlScanTagName s = new XmlScanTagName(sXml, "DATA-PROTOTYPE-GROUP-IREFS", false))
            {
                bool bScanEndTag;
                return Scan(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects Position just past the tag name. Unlike types with attributes, there is no
        /// attribute loop here.
        /// </summary>
        unsafe internal static DATA_PROTOTYPE_GROUPDATA_PROTOTYPE_GROUP_IREFS Scan(XmlScanTagName s, out bool bScanEndTag)
        {
            var x = new DATA_PROTOTYPE_GROUPDATA_PROTOTYPE_GROUP_IREFS();
            bScanEndTag = true;

            if ((*(ushort*)((nint)s.Buffer + (nint)(s.Position * sizeof(char)))) == (ushort)('>'))
            {
                s.Position = s.Position + 1;
            }
            else
            {
                // No attributes are stored on the object. CloseStartTagNoAttributes finishes the
                // start tag, and its result decides whether children are scanned.
                bScanEndTag = s.CloseStartTagNoAttributes();
            }

            if (bScanEndTag)
            {
                //	Scanning <DATA-PROTOTYPE-GROUP-IREF(consuming)>
                s.Depth = s.Depth + 1;
                // The name is stored once for the whole loop because every child has the same
                // name.
                s.TagStack[s.Depth] = "DATA-PROTOTYPE-GROUP-IREF";

                while(true)
                {
                    s.SkipWhitespace();
                    // 27 chars are needed: the 26 compared below (offsets 0 to 25) plus one for
                    // IsTagNameEnd at 26.
                    s.Ensure(27);
                    // The char at offset 1 is a quick reject. Six 64-bit reads cover offsets 1 to
                    // 24 and a final char covers 25. Each is reduced by a constant and OR-ed, so
                    // any difference makes the result non-zero.
                    if (((*(ushort*)((nint)s.Buffer + (nint)(s.Position * sizeof(char)))) == (ushort)('<'))
                        && ((*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * sizeof(char)))) == (ushort)('D'))
                        && ((*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * sizeof(char))) - 18296234267705412
                        | *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * sizeof(char))) - 22236875352703021
                        | *(long*)((nint)s.Buffer + (nint)((s.Position + 9) * sizeof(char))) - 25051633709678676
                        | *(long*)((nint)s.Buffer + (nint)((s.Position + 13) * sizeof(char))) - 19984916624506960
                        | *(long*)((nint)s.Buffer + (nint)((s.Position + 17) * sizeof(char))) - 22518363214250066
                        | *(long*)((nint)s.Buffer + (nint)((s.Position + 21) * sizeof(char))) - 19422125585137709
                        | (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 25) * sizeof(char))) - (ushort)('F'))) == 0) && s.IsTagNameEnd(26))
                    {
                        s.Position = s.Position + 26;

                        // The list is created lazily, so a wrapper with no children leaves the
                        // field null.
                        if (x.m_DATA_PROTOTYPE_GROUP_IREF == null)
                        {
                            x.m_DATA_PROTOTYPE_GROUP_IREF = new List<INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF>();
                        }
                        bool bScanEndTagINNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF;
                        // Entries are added in document order, and repeated identical children
                        // each become a separate entry.
                        x.m_DATA_PROTOTYPE_GROUP_IREF.Add(INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF.Scan(s, out bScanEndTagINNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF));

                        if (bScanEndTagINNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF)
                        {
                            // 28 chars are needed: the 27 compared for the end tag (opener at 0
                            // and 1, name at 2 to 26) plus the char checked for > after it.
                            s.Ensure(28);

                            if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Position * sizeof(char))) - ((((uint)'/') << 16) | '<'))
                                        | *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * sizeof(char))) - 18296234267705412
                                        | *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * sizeof(char))) - 22236875352703021
                                        | *(long*)((nint)s.Buffer + (nint)((s.Position + 10) * sizeof(char))) - 25051633709678676
                                        | *(long*)((nint)s.Buffer + (nint)((s.Position + 14) * sizeof(char))) - 19984916624506960
                                        | *(long*)((nint)s.Buffer + (nint)((s.Position + 18) * sizeof(char))) - 22518363214250066
                                        | *(long*)((nint)s.Buffer + (nint)((s.Position + 22) * sizeof(char))) - 19422125585137709
                                        | (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 26) * sizeof(char))) - (ushort)('F'))) != 0)
                            {
                                s.ReportEndTagMismatch("DATA-PROTOTYPE-GROUP-IREF");
                            }
                            s.Position = s.Position + 27;

                            if ((*(ushort*)((nint)s.Buffer + (nint)(s.Position * sizeof(char)))) == (ushort)('>'))
                            {
                                s.Position = s.Position + 1;
                            }
                            else
                            {
                                s.SkipToTagEnd();
                            }
                        }
                    }
                    else
                    {
                        // Any other content ends the list without being consumed, including the
                        // wrapper's own end tag.
                        break;
                    }
                }

                //	Scanning </DATA-PROTOTYPE-GROUP-IREF(peeking)>
                if (x.m_DATA_PROTOTYPE_GROUP_IREF != null) {
                    // Drops spare capacity left by list growth once all entries are in.
                    x.m_DATA_PROTOTYPE_GROUP_IREF.TrimExcess();
                }

                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                // For a self-closing wrapper, the list stays null.
                s.SkipWhitespace();
            }
            return x;
        }
    }
}
