/*
 * Two partial classes each hold a list of one kind of child reference and convert it to and from
 * XML text. ToXml writes an opening tag under the caller's name, then each non-null child through
 * the child's own ToXml, then the end tag. FromXml wraps a string in a UTF-16 stream scanner and
 * passes it to FromXmlInternal. That method finds repeated child start tags by comparing raw
 * characters in the scanner buffer, lets the child type's FromXmlInternal parse each body, and
 * consumes the matching end tag. The parse methods move the scanner's shared offset and nesting
 * level, and they restore the level before returning.
 */
using XmlScannerUtf16 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITYACCESSED_MODE_GROUPS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


using ValreRex.ASLL;

namespace ValreRex.ASLL {
    public partial class BSW_INTERRUPT_ENTITYACCESSED_MODE_GROUPS
    {
        /// <summary>
        /// Stays null until the setter assigns it or FromXmlInternal reads a first child. ToXmlReal
        /// writes only the surrounding tags for null, and FromXmlInternal leaves it null when no
        /// child follows, so null and an empty list serialize alike.
        /// </summary>
        protected List<MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL> m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL;/// <summary>
        /// MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL (AUTOSAR 3.2.3): 
        ///       This element collects all required and provided mode declaration groups. 
        ///      The reference element defines the access to this mode declaration group.
        ///      
        /// MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL (AUTOSAR 4.3.0): 
        ///       This element collects all required and provided mode declaration groups. 
        ///      The reference element defines the access to this mode declaration group.
        /// </summary>
        public List<MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL> MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL {
            get {
                // The list object itself is returned, so a caller that adds to it changes what
                // ToXml writes.
                return m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL;
            }
            set {
                // The reference is stored as given; null is accepted and means no children.
                m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            ToXmlReal(sbXml, sTag);
            // ToXmlReal stops right after the end tag; this pair ends that line.
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlReal(XmlStreamWriter sbXml, string sTag)
        {
            // The unary plus makes this 5 + sTag.Length, which covers the five punctuation
            // characters of an open and close tag plus the name once; for example, a 20-character
            // tag gives 25. A null sTag throws here, before anything is written.
            int iLength = 5 + /* "<" + ">" + "</" + ">" */
                            + sTag.Length;
            sbXml.EnsureCapacity((uint)iLength);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // The opening tag is followed by CR LF, so each child starts on its own line.
            sbXml.Add('>', '\r', '\n');

            if (m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL != null)
            {
                foreach (MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL e in m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL)
                {
                    // Null entries are skipped, so a list that holds nulls writes fewer children
                    // than its Count.
                    if (e != null)
                    {
                        // Children always use this fixed tag name, whatever sTag the caller passed
                        // for the container.
                        e.ToXml(sbXml, "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL", "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL");
                    }
                }
            }

            // The closing name comes from the same sTag, so the opening and closing tags always
            // match.
            sbXml.AddEndTag(sTag);
        }

        public static BSW_INTERRUPT_ENTITYACCESSED_MODE_GROUPS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is disposed by the using block once parsing returns, and the end-tag
            // flag is discarded.
            using (XmlScannerUtf16 scanner = new XmlScannerUtf16(sXml, "ACCESSED-MODE-GROUPS", false))
            {
                return FromXmlInternal(scanner, out bool bScanEndTag);
            }
        }


        /// <summary>
        /// Expects the scanner offset to sit just after this element's start-tag name. The out flag
        /// tells the caller, as bEndTagDetected does below, whether a closing tag must still be
        /// read.
        /// </summary>
        internal static unsafe BSW_INTERRUPT_ENTITYACCESSED_MODE_GROUPS FromXmlInternal(XmlScannerUtf16 s, out bool bScanEndTag)
        {
            BSW_INTERRUPT_ENTITYACCESSED_MODE_GROUPS __object = new BSW_INTERRUPT_ENTITYACCESSED_MODE_GROUPS();

            bScanEndTag = true;
            // A '>' here is consumed directly and the body may hold children. Otherwise ScanEndTag
            // decides, and a false result skips the child loop, so the returned object keeps a
            // null list.
            if (*((char*)s.m_pcXmlRead + s.m_uOffset) == '>')
            {
                s.m_uOffset++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }

            if (bScanEndTag == true)
            {
                // m_ps is indexed by m_uLevel, so this entry names the child tag expected at the
                // new depth. The level is decremented again after the loop.
                s.m_uLevel++;
                s.m_ps[s.m_uLevel] = "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL";
                for(;;)
                {
                    s.ScanConversionOfTagSpaceToZero();
                    // 50 is the full start tag noted beside it: '<', the 48-character name, and
                    // '>'. The reads below reach p[48], and CheckEndTag looks at position 49.
                    s.EnsureCapacity(50); // <MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL>

                    // Start Tag
                    char* p = (char*)s.m_pcXmlRead + s.m_uOffset;
                    // Each long spans four UTF-16 characters, with the first in the low 16 bits,
                    // so the reads at p+1 through p+45 cover the name from p[1] to p[48]. A
                    // subtraction is zero only for an exact four-character match, and the OR is
                    // zero only if all twelve match. The '<' and 'M' tests short-circuit before
                    // any long is read. CheckEndTag(49) then judges the character just after the
                    // name.
                    if ((p[0] != '<') ||
                        (p[1] != 'M') ||
                        ((*(long*)(p + 1) - ('M' | ('O' << 16) | ((long)'D' << 32) | ((long)'E' << 48))) |
                         (*(long*)(p + 5) - ('-' | ('D' << 16) | ((long)'E' << 32) | ((long)'C' << 48))) |
                         (*(long*)(p + 9) - ('L' | ('A' << 16) | ((long)'R' << 32) | ((long)'A' << 48))) |
                         (*(long*)(p + 13) - ('T' | ('I' << 16) | ((long)'O' << 32) | ((long)'N' << 48))) |
                         (*(long*)(p + 17) - ('-' | ('G' << 16) | ((long)'R' << 32) | ((long)'O' << 48))) |
                         (*(long*)(p + 21) - ('U' | ('P' << 16) | ((long)'-' << 32) | ((long)'P' << 48))) |
                         (*(long*)(p + 25) - ('R' | ('O' << 16) | ((long)'T' << 32) | ((long)'O' << 48))) |
                         (*(long*)(p + 29) - ('T' | ('Y' << 16) | ((long)'P' << 32) | ((long)'E' << 48))) |
                         (*(long*)(p + 33) - ('-' | ('R' << 16) | ((long)'E' << 32) | ((long)'F' << 48))) |
                         (*(long*)(p + 37) - ('-' | ('C' << 16) | ((long)'O' << 32) | ((long)'N' << 48))) |
                         (*(long*)(p + 41) - ('D' | ('I' << 16) | ((long)'T' << 32) | ((long)'I' << 48))) |
                         (*(long*)(p + 45) - ('O' | ('N' << 16) | ((long)'A' << 32) | ((long)'L' << 48)))) != 0 ||
                        !s.CheckEndTag(49))
                    {
                        // Any other text here ends the loop without moving the offset, which
                        // leaves it for the caller.
                        break;
                    }
                    // 49 is '<' plus the 48-character name; the child parser starts right after
                    // the name, which is this same precondition.
                    s.m_uOffset += 49;

                    // The list is created on the first matching child only, so an element without
                    // children returns null.
                    if (__object.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL == null)
                    {
                        __object.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL = new List<MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL>();
                    }
                    bool bEndTagDetected;
                    __object.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL.Add(ValreRex.ASLL.MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL.FromXmlInternal(s, out bEndTagDetected));

                    // Only a child that reported an open body needs its closing tag read here.
                    // Otherwise the next pass looks straight for a sibling.
                    if (bEndTagDetected == true)
                    {
                        // End Tag
                        s.EnsureCapacity(51); // </MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL>
                        p = (char*)s.m_pcXmlRead + s.m_uOffset;
                        // The uint covers '<' and '/', and the twelve longs from p+2 cover p[2] to
                        // p[49]. On a mismatch, RepairUnexpectedChanges gets the expected name,
                        // and the offset is advanced either way.
                        if (((*(uint*)p - ('<' | ('/' << 16))) |
                             (*(long*)(p + 2) - ('M' | ('O' << 16) | ((long)'D' << 32) | ((long)'E' << 48))) |
                             (*(long*)(p + 6) - ('-' | ('D' << 16) | ((long)'E' << 32) | ((long)'C' << 48))) |
                             (*(long*)(p + 10) - ('L' | ('A' << 16) | ((long)'R' << 32) | ((long)'A' << 48))) |
                             (*(long*)(p + 14) - ('T' | ('I' << 16) | ((long)'O' << 32) | ((long)'N' << 48))) |
                             (*(long*)(p + 18) - ('-' | ('G' << 16) | ((long)'R' << 32) | ((long)'O' << 48))) |
                             (*(long*)(p + 22) - ('U' | ('P' << 16) | ((long)'-' << 32) | ((long)'P' << 48))) |
                             (*(long*)(p + 26) - ('R' | ('O' << 16) | ((long)'T' << 32) | ((long)'O' << 48))) |
                             (*(long*)(p + 30) - ('T' | ('Y' << 16) | ((long)'P' << 32) | ((long)'E' << 48))) |
                             (*(long*)(p + 34) - ('-' | ('R' << 16) | ((long)'E' << 32) | ((long)'F' << 48))) |
                             (*(long*)(p + 38) - ('-' | ('C' << 16) | ((long)'O' << 32) | ((long)'N' << 48))) |
                             (*(long*)(p + 42) - ('D' | ('I' << 16) | ((long)'T' << 32) | ((long)'I' << 48))) |
                             (*(long*)(p + 46) - ('O' | ('N' << 16) | ((long)'A' << 32) | ((long)'L' << 48)))) != 0)
                        {
                            s.RepairUnexpectedChanges("MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL");
                        }
                        // 50 is '</' plus the 48-character name.
                        s.m_uOffset += 50;

                        // A '>' right after the name is consumed directly; anything else is left
                        // to SkipEndTag.
                        if (*((char*)s.m_pcXmlRead + s.m_uOffset) == '>')
                        {
                            s.m_uOffset++;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }

                if (__object.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL != null)
                {
                    // Capacity is trimmed once, after all children are read.
                    __object.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL.TrimExcess();
                }

                // Restoring the level makes the caller's m_ps entry current again.
                s.m_uLevel--;
                s.ScanConversionOfTagSpaceToZero();
            }
            else
            {
                s.ScanConversionOfTagSpaceToZero();
            }

            // Never null: at worst, the object has a null list.
            return __object;
        }
        }
    public partial class BSW_INTERRUPT_ENTITYACTIVATION_POINTS
    {
        /// <summary>
        /// Stays null until the setter assigns it or FromXmlInternal reads a first child. Null and
        /// an empty list both serialize as just the surrounding tags.
        /// </summary>
        protected List<BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL> m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL;/// <summary>
        /// BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL (AUTOSAR 3.2.3): 
        ///       This element collects all bswInternalTriggeringPoints. 
        ///      
        /// BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL (AUTOSAR 4.3.0): 
        ///       This element collects all bswInternalTriggeringPoints. 
        /// </summary>
        public List<BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL> BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL {
            get {
                // The list object itself is returned, so edits to it change what ToXml writes.
                return m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL;
            }
            set {
                m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            ToXmlReal(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlReal(XmlStreamWriter sbXml, string sTag)
        {
            // Same sizing as above: 5 plus the tag length, and a null sTag throws here.
            int iLength = 5 + /* "<" + ">" + "</" + ">" */
                            + sTag.Length;
            sbXml.EnsureCapacity((uint)iLength);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');

            if (m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL != null)
            {
                foreach (BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL e in m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL)
                {
                    // Null entries are skipped when writing.
                    if (e != null)
                    {
                        // Children always use this fixed name, independent of sTag.
                        e.ToXml(sbXml, "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL", "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL");
                    }
                }
            }

            sbXml.AddEndTag(sTag);
        }

        public static BSW_INTERRUPT_ENTITYACTIVATION_POINTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // Same flow as above with the root name ACTIVATION-POINTS; the scanner is disposed
            // when parsing returns.
            using (XmlScannerUtf16 scanner = new XmlScannerUtf16(sXml, "ACTIVATION-POINTS", false))
            {
                return FromXmlInternal(scanner, out bool bScanEndTag);
            }
        }


        internal static unsafe BSW_INTERRUPT_ENTITYACTIVATION_POINTS FromXmlInternal(XmlScannerUtf16 s, out bool bScanEndTag)
        {
            BSW_INTERRUPT_ENTITYACTIVATION_POINTS __object = new BSW_INTERRUPT_ENTITYACTIVATION_POINTS();

            bScanEndTag = true;
            // As above, a '>' opens a body, and otherwise ScanEndTag decides whether any children
            // are read.
            if (*((char*)s.m_pcXmlRead + s.m_uOffset) == '>')
            {
                s.m_uOffset++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }

            if (bScanEndTag == true)
            {
                s.m_uLevel++;
                // Names the child tag expected at the new depth until the level is decremented
                // after the loop.
                s.m_ps[s.m_uLevel] = "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL";
                for(;;)
                {
                    s.ScanConversionOfTagSpaceToZero();
                    // 47 is '<', the 45-character name, and '>'.
                    s.EnsureCapacity(47); // <BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL>

                    // Start Tag
                    char* p = (char*)s.m_pcXmlRead + s.m_uOffset;
                    // The name has 45 characters, so the eleven longs from p+1 cover p[1] to
                    // p[44], and p[45] is compared on its own. CheckEndTag(46) judges the
                    // character just after the name.
                    if ((p[0] != '<') ||
                        (p[1] != 'B') ||
                        ((*(long*)(p + 1) - ('B' | ('S' << 16) | ((long)'W' << 32) | ((long)'-' << 48))) |
                         (*(long*)(p + 5) - ('I' | ('N' << 16) | ((long)'T' << 32) | ((long)'E' << 48))) |
                         (*(long*)(p + 9) - ('R' | ('N' << 16) | ((long)'A' << 32) | ((long)'L' << 48))) |
                         (*(long*)(p + 13) - ('-' | ('T' << 16) | ((long)'R' << 32) | ((long)'I' << 48))) |
                         (*(long*)(p + 17) - ('G' | ('G' << 16) | ((long)'E' << 32) | ((long)'R' << 48))) |
                         (*(long*)(p + 21) - ('I' | ('N' << 16) | ((long)'G' << 32) | ((long)'-' << 48))) |
                         (*(long*)(p + 25) - ('P' | ('O' << 16) | ((long)'I' << 32) | ((long)'N' << 48))) |
                         (*(long*)(p + 29) - ('T' | ('-' << 16) | ((long)'R' << 32) | ((long)'E' << 48))) |
                         (*(long*)(p + 33) - ('F' | ('-' << 16) | ((long)'C' << 32) | ((long)'O' << 48))) |
                         (*(long*)(p + 37) - ('N' | ('D' << 16) | ((long)'I' << 32) | ((long)'T' << 48))) |
                         (*(long*)(p + 41) - ('I' | ('O' << 16) | ((long)'N' << 32) | ((long)'A' << 48))) |
                         (long)(p[45] - 'L')) != 0 ||
                        !s.CheckEndTag(46))
                    {
                        // A non-matching tag ends the loop with the offset unmoved, for the caller
                        // to read.
                        break;
                    }
                    // 46 is '<' plus the 45-character name.
                    s.m_uOffset += 46;

                    if (__object.m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL == null)
                    {
                        __object.m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL = new List<BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL>();
                    }
                    bool bEndTagDetected;
                    __object.m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL.Add(ValreRex.ASLL.BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL.FromXmlInternal(s, out bEndTagDetected));

                    // The closing tag is read only when the child reported an open body.
                    if (bEndTagDetected == true)
                    {
                        // End Tag
                        s.EnsureCapacity(48); // </BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL>
                        p = (char*)s.m_pcXmlRead + s.m_uOffset;
                        // The uint covers '</', the eleven longs from p+2 cover p[2] to p[45], and
                        // p[46] is checked alone. A mismatch goes to RepairUnexpectedChanges
                        // before the offset advances.
                        if (((*(uint*)p - ('<' | ('/' << 16))) |
                             (*(long*)(p + 2) - ('B' | ('S' << 16) | ((long)'W' << 32) | ((long)'-' << 48))) |
                             (*(long*)(p + 6) - ('I' | ('N' << 16) | ((long)'T' << 32) | ((long)'E' << 48))) |
                             (*(long*)(p + 10) - ('R' | ('N' << 16) | ((long)'A' << 32) | ((long)'L' << 48))) |
                             (*(long*)(p + 14) - ('-' | ('T' << 16) | ((long)'R' << 32) | ((long)'I' << 48))) |
                             (*(long*)(p + 18) - ('G' | ('G' << 16) | ((long)'E' << 32) | ((long)'R' << 48))) |
                             (*(long*)(p + 22) - ('I' | ('N' << 16) | ((long)'G' << 32) | ((long)'-' << 48))) |
                             (*(long*)(p + 26) - ('P' | ('O' << 16) | ((long)'I' << 32) | ((long)'N' << 48))) |
                             (*(long*)(p + 30) - ('T' | ('-' << 16) | ((long)'R' << 32) | ((long)'E' << 48))) |
                             (*(long*)(p + 34) - ('F' | ('-' << 16) | ((long)'C' << 32) | ((long)'O' << 48))) |
                             (*(long*)(p + 38) - ('N' | ('D' << 16) | ((long)'I' << 32) | ((long)'T' << 48))) |
                             (*(long*)(p + 42) - ('I' | ('O' << 16) | ((long)'N' << 32) | ((long)'A' << 48))) |
                             (long)(p[46] - 'L')) != 0)
                        {
                            s.RepairUnexpectedChanges("BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL");
                        }
                        // 47 is '</' plus the 45-character name.
                        s.m_uOffset += 47;

                        if (*((char*)s.m_pcXmlRead + s.m_uOffset) == '>')
                        {
                            s.m_uOffset++;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }

                if (__object.m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL != null)
                {
                    // The list is trimmed once, after the last child.
                    __object.m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL.TrimExcess();
                }

                // Restores the caller's nesting level before returning.
                s.m_uLevel--;
                s.ScanConversionOfTagSpaceToZero();
            }
            else
            {
                s.ScanConversionOfTagSpaceToZero();
            }

            return __object;
        }
        }
}
