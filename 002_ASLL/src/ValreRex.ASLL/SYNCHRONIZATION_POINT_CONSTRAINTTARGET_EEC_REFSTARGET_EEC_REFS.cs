/*
 * Converts a container element holding a list of TARGET-EEC-REF children between object form and
 * XML. Writing wraps each non-null child in the container's start and end tags and delegates the
 * child itself to the element class. Reading ignores the container's attributes and then collects
 * children for as long as the next tag starts with "<TARGET-EEC-REF". It pushes a name on the
 * scanner's sequence stack while it does so and pops it afterwards.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFSTARGET_EEC_REFS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFS
    {
        /// <summary>
        /// Null means there are no children. Reading leaves it null when the container has no
        /// TARGET-EEC-REF child.
        /// </summary>
        protected List<SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFSTARGET_EEC_REF> m_TARGET_EEC_REF; // TARGET_EEC_REF

        public List<SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFSTARGET_EEC_REF> TARGET_EEC_REF
        {
            get { return m_TARGET_EEC_REF; }
            set { m_TARGET_EEC_REF = value; }
        }

        /// <summary>
        /// Writes the container through ToXmlContent and then a trailing CR LF pair.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            InitGuard.Verify();

            this.ToXmlContent(sbXml, sTag);
            sbXml.AppendGetBuffer('\r', '\n');
        }

        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for "<", the tag, ">" and CR LF. For "TARGET-EEC-REFS" (15 characters)
            // that is 20 units, one more than is written.
            sbXml.EnsureCapacity((uint)(5 + sTag.Length));
            sbXml.AppendGetBuffer('<');
            sbXml.AppendGetBuffer(sTag);
            sbXml.AppendGetBuffer('>', '\r', '\n');

            // A null list or null entries still produce the container's start and end tags, just
            // with nothing between them.
            if (m_TARGET_EEC_REF != null)
            {
                foreach (var item in m_TARGET_EEC_REF)
                {
                    if (item == null)
                        continue;
                    // The sType passed matches the child's own type name, so no xsi:type is
                    // written for the child.
                    item.ToXml(sbXml, "TARGET-EEC-REF", "SYNCHRONIZATION-POINT-CONSTRAINTTARGET-EEC-REFSTARGET-EEC-REF");
                }
            }

            // End Tag
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Reads a whole container from a string. The scanner is created for the root
        /// "TARGET-EEC-REFS" and is disposed on exit, and the end-tag flag is discarded.
        /// </summary>
        public static SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFS FromXml(string sXml)
        {
            InitGuard.Verify();

            using (XmlStreamScanner oScanner = new XmlStreamScanner(sXml, "TARGET-EEC-REFS", false))
            {
                bool bScanEndTag;
                return ScanTag_SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFS(oScanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// The scanner must be just past the container's name. The result's list is filled only
        /// with children that appear one after another; any other tag ends the loop.
        /// </summary>
        internal static unsafe SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFS ScanTag_SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFS(XmlStreamScanner s, out bool bScanEndTag)
        {
            var result = new SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFS();

            // A bare ">" means children may follow. Otherwise SkipAttributesToEndOfTag decides,
            // and when it returns false there is nothing inside to read.
            bScanEndTag = true;
            if (s.m_pxScanBuffer[s.m_nScanBufferIndex] == (ushort)'>')
                s.m_nScanBufferIndex++;
            else
                bScanEndTag = s.SkipAttributesToEndOfTag();
            if (bScanEndTag)
            {
                // Pushes the expected child name for the loop below. The decrement after the loop
                // undoes it, so the two must stay paired.
                s.m_nStackIndex++;
                s.m_astrackSequence[s.m_nStackIndex] = "TARGET-EEC-REF";
                while (true)
                {
                    s.SkipWhiteSpaces();
                    s.EnsureScanBufferMinSpace(16);

                    // Ends the loop at the first position that is not "<TARGET-EEC-REF".
                    // EnsureScanBuffer(15) is checked last, only after all the character tests
                    // have passed.
                    if (s.m_pxScanBuffer[s.m_nScanBufferIndex] != (ushort)'<' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 1] != (ushort)'T' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 1] != (ushort)'A' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 2] != (ushort)'R' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 3] != (ushort)'G' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 4] != (ushort)'E' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 5] != (ushort)'T' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 6] != (ushort)'-' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 7] != (ushort)'E' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 8] != (ushort)'E' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 9] != (ushort)'C' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 10] != (ushort)'-' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 11] != (ushort)'R' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 12] != (ushort)'E' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 13] != (ushort)'F' || !s.EnsureScanBuffer(15))
                        break;
                    s.m_nScanBufferIndex += 15; // skip tag content '<TARGET-EEC-REF'
                    // The list is created on the first child, which keeps it null for a container
                    // without children.
                    if (result.m_TARGET_EEC_REF == null)
                        result.m_TARGET_EEC_REF = new List<SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFSTARGET_EEC_REF>();
                    bool bDummy;
                    // The child scanner starts right after the name and reads the attributes and
                    // body. bDummy reports whether an end tag still has to be consumed here.
                    result.m_TARGET_EEC_REF.Add(SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFSTARGET_EEC_REF.ScanTag_SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFSTARGET_EEC_REF(s, out bDummy));

                    if (bDummy)
                    {
                        // Makes room for 17 units: the 16-character closing name plus the
                        // character read after the index advances by 16.
                        s.EnsureScanBufferMinSpace(17);
                        // Expects "</TARGET-EEC-REF" next. Any other content is passed to
                        // SkipUnknownMembers first.
                        if (s.m_pxScanBuffer[s.m_nScanBufferIndex] != (ushort)'<' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 1] != (ushort)'/' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 2] != (ushort)'T' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 3] != (ushort)'A' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 4] != (ushort)'R' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 5] != (ushort)'G' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 6] != (ushort)'E' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 7] != (ushort)'T' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 8] != (ushort)'-' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 9] != (ushort)'E' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 10] != (ushort)'E' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 11] != (ushort)'C' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 12] != (ushort)'-' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 13] != (ushort)'R' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 14] != (ushort)'E' || s.m_pxScanBuffer[s.m_nScanBufferIndex + 15] != (ushort)'F')
                            s.SkipUnknownMembers("TARGET-EEC-REF");
                        // Skips the 16 characters of "</TARGET-EEC-REF". A ">" is then consumed
                        // directly; otherwise the scanner skips to the end of the tag that
                        // follows.
                        s.m_nScanBufferIndex += 16;
                        if (s.m_pxScanBuffer[s.m_nScanBufferIndex] == (ushort)'>')
                            s.m_nScanBufferIndex++;
                        else
                            s.SkipEndTagAndSkipToEndOfFollowingTag();
                    }
                }
                // Drops unused list capacity once all children are read.
                if (result.m_TARGET_EEC_REF != null)
                    result.m_TARGET_EEC_REF.TrimExcess();

                // Pops the name pushed before the loop. This restores the stack for the caller,
                // which may be partway through its own elements.
                s.m_nStackIndex--;

                s.SkipWhiteSpaces();
            }
            else
            {
                s.SkipWhiteSpaces();
            }

            return result;
        }
    }
}
