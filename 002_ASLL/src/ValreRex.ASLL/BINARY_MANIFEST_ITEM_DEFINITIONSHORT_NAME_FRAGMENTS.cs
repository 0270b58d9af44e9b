/*
 * Converts two list wrappers to XML and back, using a forward pointer-based reader. Writing emits
 * an opening tag, then each non-null child through the child's own ToXml, then the end tag.
 * Reading first handles the rest of the opening tag. It then loops while the next element matches
 * the one expected child name, hands each child's body to that child type's FromXmlP, and checks
 * the child's closing tag itself. Both read methods share the reader's position, level and
 * tag-stack state, and leave their own closing tag to the caller.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BINARY_MANIFEST_ITEM_DEFINITIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BINARY_MANIFEST_ITEM_DEFINITIONSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is read, so an element with no children yields a null
        /// list rather than an empty one.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// Get and set pass the same list instance through, so later changes made through either
        /// side are visible to the other.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }

            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }

        }

        /// <summary>
        /// Adds a trailing CRLF after the element, since ToXmlP stops right after the end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml,string sTag)
        {
            ToXmlP(sbXml,sTag);
            sbXml.Append('\r','\n');
        }

        internal  void ToXmlP(XmlStreamWriter sbXml,string sTag)
        {
            // Reserves room before the opening tag is written; for the tag "SHORT-NAME-FRAGMENTS"
            // (20 characters) this asks for 25.
            int iLength = 5 + sTag.Length;
            sbXml.Ensure((uint)(iLength));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');
            // A null list writes an element with only the open and end tags; null entries are
            // skipped, so they do not come back when the output is read again.
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (SHORT_NAME_FRAGMENT  a in m_SHORT_NAME_FRAGMENT)
                    if (a != null)
                        a.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string with this element as root; the returned flag is discarded, so
        /// the root's closing tag is not checked here.
        /// </summary>
        public static BINARY_MANIFEST_ITEM_DEFINITIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (var xmlStreamReader = new XmlStreamReader(sXml,"SHORT-NAME-FRAGMENTS",false))
                return FromXmlP(xmlStreamReader,out bool bScanEndTag);
        }

        /// <summary>
        /// Expects the reader just after the element name; reports through bScanEndTag whether the
        /// element had a body whose closing tag the caller must then consume.
        /// </summary>
        internal unsafe static BINARY_MANIFEST_ITEM_DEFINITIONSHORT_NAME_FRAGMENTS FromXmlP(XmlStreamReader xmlStreamReader, out bool bScanEndTag)
        {
            BINARY_MANIFEST_ITEM_DEFINITIONSHORT_NAME_FRAGMENTS xml = new BINARY_MANIFEST_ITEM_DEFINITIONSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right after the name is consumed and opens the body; any other character goes
            // to ScanEndTag, whose result decides whether children are read at all.
            if (*(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn) == '>')
                xmlStreamReader.m_iPositionIn++;
            else
                bScanEndTag = xmlStreamReader.ScanEndTag();
            if (bScanEndTag)
            {
                // Pushes the expected child name at the next level for the nested reads; it is
                // popped after the loop.
                xmlStreamReader.m_iLevel++;
                xmlStreamReader.m_sTags[xmlStreamReader.m_iLevel] = "SHORT-NAME-FRAGMENT";

                for (; ; )
                {
                    xmlStreamReader.SkipBlank();
                    // Called before the unchecked pointer reads below, which reach offset 19 from
                    // the current position.
                    xmlStreamReader.Ensure(21);
                    // After '<', characters 1 to 19 are compared in overlapping 4-, 2- and
                    // 1-character chunks against constants. Each chunk's difference is ORed in,
                    // giving zero only when every chunk matches, so one test replaces many
                    // branches. Any mismatch or a false IsEqual(20) ends the loop and leaves the
                    // position on that element for the caller.
                    if (*(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn) != '<'
                        || *(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 1) != 'S'
                        || (*(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 1) - 23081287397408851L
                        | *(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 5) - 18296208496590932L
                        | *(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 9) - 19703441647796301L
                        | *(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 13) - 21673878153658450L
                        | (*(uint*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 17) - 5111877u)
                        | (uint)(*(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 19) - 'T')) != 0 || !xmlStreamReader.IsEqual(20)) break;
                    // Moves past '<' and the 19 compared characters so the child reader starts
                    // right after the name.
                    xmlStreamReader.m_iPositionIn += 20;
                    if (xml.m_SHORT_NAME_FRAGMENT == null) xml.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    // The child parses its own content; when it reports a body, its closing tag is
                    // checked here rather than by the child.
                    xml.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlP(xmlStreamReader, out bool bScanEndTag0));
                    if (bScanEndTag0)
                    {
                        // The closing-tag test below reads from offset 0 through offset 20,
                        // beginning with a two-character chunk.
                        xmlStreamReader.Ensure(22);
                        // A difference in any chunk raises through ExceptionEndTag with the
                        // expected child name instead of continuing with a misaligned position.
                        if (((*(uint*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn) - 3080252u)
                            | *(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 2) - 23081287397408851L
                            | *(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 6) - 18296208496590932L
                            | *(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 10) - 19703441647796301L
                            | *(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 14) - 21673878153658450L
                            | (*(uint*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 18) - 5111877u)
                            | (uint)(*(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 20) - 'T')) != 0)
                            xmlStreamReader.ExceptionEndTag("SHORT-NAME-FRAGMENT");
                        // Moves past the 21 matched characters; a '>' directly after closes the
                        // tag, and anything else is handed to SkipEndTag.
                        xmlStreamReader.m_iPositionIn += 21;
                        if (*(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn) != '>')
                            xmlStreamReader.SkipEndTag();
                        else
                            xmlStreamReader.m_iPositionIn++;
                    }
                }
                // Shrinks capacity to the final count once the loop has ended on a non-matching
                // element.
                if (xml.m_SHORT_NAME_FRAGMENT != null)
                    xml.m_SHORT_NAME_FRAGMENT.TrimExcess();

                // Pops the pushed child name so the level is back where the caller left it.
                xmlStreamReader.m_iLevel--;
                xmlStreamReader.SkipBlank();
            }
            else
                xmlStreamReader.SkipBlank();
            return xml;
        }

    }

    public partial class BINARY_MANIFEST_ITEM_DEFINITIONAUXILIARY_FIELD_DEFINITIONS
    {
        /// <summary>
        /// Follows the same null-until-first-child rule as the other wrapper and keeps definitions
        /// in document order.
        /// </summary>
        protected List<BINARY_MANIFEST_ITEM_DEFINITION> m_BINARY_MANIFEST_ITEM_DEFINITION;
        public List<BINARY_MANIFEST_ITEM_DEFINITION> BINARY_MANIFEST_ITEM_DEFINITION
        {
            get
            {
                return m_BINARY_MANIFEST_ITEM_DEFINITION;
            }

            set
            {
                m_BINARY_MANIFEST_ITEM_DEFINITION = value;
            }

        }

        /// <summary>
        /// Same split as the other wrapper: ToXmlP writes the element, and the CRLF is added only
        /// here.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml,string sTag)
        {
            ToXmlP(sbXml,sTag);
            sbXml.Append('\r','\n');
        }

        internal  void ToXmlP(XmlStreamWriter sbXml,string sTag)
        {
            // Same open-tag reservation; an "AUXILIARY-FIELD-DEFINITIONS" tag of 27 characters
            // asks for 32.
            int iLength = 5 + sTag.Length;
            sbXml.Ensure((uint)(iLength));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');
            // Each definition is written under the child tag name, passed twice to the child's
            // ToXml.
            if (m_BINARY_MANIFEST_ITEM_DEFINITION != null)
                foreach (BINARY_MANIFEST_ITEM_DEFINITION  a in m_BINARY_MANIFEST_ITEM_DEFINITION)
                    if (a != null)
                        a.ToXml(sbXml,"BINARY-MANIFEST-ITEM-DEFINITION","BINARY-MANIFEST-ITEM-DEFINITION");

            sbXml.AppendEndTag(sTag);
        }

        public static BINARY_MANIFEST_ITEM_DEFINITIONAUXILIARY_FIELD_DEFINITIONS FromXml(string sXml)
        {
            // The root tag name given to the reader is the only difference from the other
            // wrapper's FromXml.
            using (var xmlStreamReader = new XmlStreamReader(sXml,"AUXILIARY-FIELD-DEFINITIONS",false))
                return FromXmlP(xmlStreamReader,out bool bScanEndTag);
        }

        /// <summary>
        /// Same reading contract as the other FromXmlP, with the longer child name changing only
        /// the offsets.
        /// </summary>
        internal unsafe static BINARY_MANIFEST_ITEM_DEFINITIONAUXILIARY_FIELD_DEFINITIONS FromXmlP(XmlStreamReader xmlStreamReader, out bool bScanEndTag)
        {
            BINARY_MANIFEST_ITEM_DEFINITIONAUXILIARY_FIELD_DEFINITIONS xml = new BINARY_MANIFEST_ITEM_DEFINITIONAUXILIARY_FIELD_DEFINITIONS();
            bScanEndTag = true;
            // Same test as above: '>' opens a body, otherwise ScanEndTag decides.
            if (*(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn) == '>')
                xmlStreamReader.m_iPositionIn++;
            else
                bScanEndTag = xmlStreamReader.ScanEndTag();
            if (bScanEndTag)
            {
                xmlStreamReader.m_iLevel++;
                // The stack entry holds the definition child name while its elements are read.
                xmlStreamReader.m_sTags[xmlStreamReader.m_iLevel] = "BINARY-MANIFEST-ITEM-DEFINITION";

                for (; ; )
                {
                    xmlStreamReader.SkipBlank();
                    // Called before the name comparison, whose reads reach offset 31.
                    xmlStreamReader.Ensure(33);
                    // Uses the same zero-OR comparison over characters 1 to 31 with seven long
                    // chunks, a uint and a char; IsEqual(32) must also hold.
                    if (*(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn) != '<'
                        || *(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 1) != 'B'
                        || (*(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 1) - 18296208498425922L
                        | *(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 5) - 21673766486081618L
                        | *(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 9) - 19703561907470401L
                        | *(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 13) - 12666734734671941L
                        | *(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 17) - 21673869564969033L
                        | *(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 21) - 19703544726945837L
                        | *(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 25) - 23644211581419593L
                        | (*(uint*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 29) - 5177417u)
                        | (uint)(*(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 31) - 'N')) != 0 || !xmlStreamReader.IsEqual(32)) break;
                    // 32 = '<' plus the 31 compared characters.
                    xmlStreamReader.m_iPositionIn += 32;
                    if (xml.m_BINARY_MANIFEST_ITEM_DEFINITION == null) xml.m_BINARY_MANIFEST_ITEM_DEFINITION = new List<BINARY_MANIFEST_ITEM_DEFINITION>();
                    xml.m_BINARY_MANIFEST_ITEM_DEFINITION.Add(ValreRex.ASLL.BINARY_MANIFEST_ITEM_DEFINITION.FromXmlP(xmlStreamReader, out bool bScanEndTag0));
                    if (bScanEndTag0)
                    {
                        // The closing-tag check below reads from offset 0 through offset 32.
                        xmlStreamReader.Ensure(34);
                        if (((*(uint*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn) - 3080252u)
                            | *(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 2) - 18296208498425922L
                            | *(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 6) - 21673766486081618L
                            | *(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 10) - 19703561907470401L
                            | *(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 14) - 12666734734671941L
                            | *(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 18) - 21673869564969033L
                            | *(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 22) - 19703544726945837L
                            | *(long*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 26) - 23644211581419593L
                            | (*(uint*)(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 30) - 5177417u)
                            | (uint)(*(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn + 32) - 'N')) != 0)
                            xmlStreamReader.ExceptionEndTag("BINARY-MANIFEST-ITEM-DEFINITION");
                        // Moves past the 33 matched characters before looking for '>'.
                        xmlStreamReader.m_iPositionIn += 33;
                        if (*(xmlStreamReader.m_psPointerBegin + xmlStreamReader.m_iPositionIn) != '>')
                            xmlStreamReader.SkipEndTag();
                        else
                            xmlStreamReader.m_iPositionIn++;
                    }
                }
                // Runs only when at least one definition was read.
                if (xml.m_BINARY_MANIFEST_ITEM_DEFINITION != null)
                    xml.m_BINARY_MANIFEST_ITEM_DEFINITION.TrimExcess();

                // Restores the level before returning to the caller's loop.
                xmlStreamReader.m_iLevel--;
                xmlStreamReader.SkipBlank();
            }
            else
                xmlStreamReader.SkipBlank();
            // Returns the same object whether or not a body was present.
            return xml;
        }

    }
}
