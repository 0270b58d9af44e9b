/*
 * Converts three element classes to and from XML text. Writing goes ToXml then GenerateXml, which
 * reserves capacity on the shared XmlStreamWriter and then appends the start tag, the content and
 * the end tag; the two list classes hand each non-null item to that item's own ToXml. Reading goes
 * FromXml then Inner. FromXml builds an XmlScanner over the string, and Inner moves the scanner's
 * shared cursor m_iPos, so a parent's Inner can call a child's Inner and carry on from where it
 * stopped. The out flag of Inner tells the caller whether a closing tag still has to be consumed
 * after the child returns.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_URI_REFERENCE_DEFSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class ECUC_URI_REFERENCE_DEFSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when no item was read; null and empty lists both produce an empty start/end
        /// pair on output.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
        /// <summary>
        /// Appends the complete element followed by a line break to the caller's writer.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            unsafe
            {
                LibraryInit.Initialize();

                GenerateXml(sbXml, sTag);
                sbXml.Add('\r', '\n');
            }
        }
        internal void GenerateXml(XmlStreamWriter sbXml, string sTag)
        {
            // first use all the data to calculate the required
            // string capacity and explicitly set it. This avoids
            // any reallocations and speeds up the process.
            // note: base length is length of the tags
            sbXml.AddLength((UInt32) (5 + sTag.Length));

            // Only the tags are counted here, not the items. For sTag "SHORT-NAME-FRAGMENTS" (20
            // characters) this reserves 5 + 20 = 25.
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            // Null entries inside the list are skipped without error, so they vanish on a
            // write/read round trip.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT sShort_name_fragments in m_SHORT_NAME_FRAGMENT)
                {
                    if (sShort_name_fragments != null)
                    {
                        sShort_name_fragments.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AddEndTag(sTag);
        }
        /// <summary>
        /// The out flag is discarded because there is no parent that needs to consume a closing
        /// tag.
        /// </summary>
        public static ECUC_URI_REFERENCE_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            LibraryInit.Initialize();
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                Boolean b;
                return Inner(s, out b);
            }
        }
        internal unsafe static ECUC_URI_REFERENCE_DEFSHORT_NAME_FRAGMENTS Inner(XmlScanner s, out Boolean bScanEndTag)
        {
            ECUC_URI_REFERENCE_DEFSHORT_NAME_FRAGMENTS x = new ECUC_URI_REFERENCE_DEFSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right after the tag name means child content follows. Otherwise ScanEndTag
            // decides, and false leaves the list null and only moves to the next tag.
            if (s.m_pData[s.m_iPos] == '>') s.m_iPos++;
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                // Pushes a level onto the scanner's stack for the loop; the matching decrement
                // after the loop keeps levels balanced on the normal exit path.
                s.m_iLvlHelp++;
                s.axStack[s.m_iLvlHelp] = "SHORT-NAME-FRAGMENT";
                for (;;)
                {
                    s.ScanToTag();
                    s.ReserveTag(21);
                    // The differences of all fixed-width reads are OR-ed, so the result is zero
                    // only when every read equals its constant. A first character other than '<',
                    // a second character other than 'S' (as in any closing tag "</"), or a failed
                    // CheckTag(20) ends the loop. That is how the loop stops at the parent's
                    // closing tag.
                    if (s.m_pData[s.m_iPos] != '<' || s.m_pData[s.m_iPos + 1] != 'S' || (s.L64(s.m_iPos + 1) - 23081287397408851L | s.L64(s.m_iPos + 5) - 18296208496590932L | s.L64(s.m_iPos + 9) - 19703441647796301L | s.L64(s.m_iPos + 13) - 21673878153658450L | s.L32(s.m_iPos + 17) - 5111877u | s.m_pData[s.m_iPos + 19u] - 84) != 0 || !s.CheckTag(20)) break;
                    // Moves past the matched tag start so the child's Inner begins at its
                    // attributes or its '>'.
                    s.m_iPos += 20;
                    // Created lazily, so an element with no matching children yields null rather
                    // than an empty list.
                    if (x.m_SHORT_NAME_FRAGMENT == null) x.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    Boolean bScan;
                    x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Inner(s, out bScan));

                    // True means the child had content, so its closing tag must be matched here. A
                    // self-closing child returns false and is not checked further.
                    if (bScan)
                    {
                        s.ReserveTag(22);
                        // The closing tag is compared the same way. A mismatch throws with the
                        // element name, and the cursor then moves 21 positions past the name,
                        // where '>' is required.
                        if (s.L32(s.m_iPos) != 3080252 || (s.L64(s.m_iPos + 2) - 23081287397408851L | s.L64(s.m_iPos + 6) - 18296208496590932L | s.L64(s.m_iPos + 10) - 19703441647796301L | s.L64(s.m_iPos + 14) - 21673878153658450L | s.L32(s.m_iPos + 18) - 5111877u | s.m_pData[s.m_iPos + 20u] - 84) != 0) s.ThrowExTag("SHORT-NAME-FRAGMENT");
                        s.m_iPos += 21;

                        if (s.m_pData[s.m_iPos] == '>') s.m_iPos++;
                        else s.ThrowExScanEndTag();
                    }
                }
                
                // Shrinks capacity to the item count once all items are added.
                if (x.m_SHORT_NAME_FRAGMENT != null) x.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.m_iLvlHelp--;
                // Leaves the cursor at the next tag for the caller.
                s.ScanToTag();
            }
            else
            {
                s.ScanToTag();
            }
            return x;
        }
    }
    public partial class ECUC_URI_REFERENCE_DEFRELATED_TRACE_ITEM_REF : ARRefBase
    {
        /// <summary>
        /// Required when reading; Inner throws MissingAttribute without it.
        /// </summary>
        protected TRACEABLE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public TRACEABLE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            unsafe
            {
                LibraryInit.Initialize();

                GenerateXml(sbXml, sTag, sType);
                sbXml.Add('\r', '\n');
            }
        }
        internal void GenerateXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // first use all the data to calculate the required
            // string capacity and explicitly set it. This avoids
            // any reallocations and speeds up the process.
            // note: base length is length of the tags
            sbXml.AddLength((UInt32) (5 + sTag.Length + 8 + 33 + 5 + (m_S != null ? m_S.Length * 8u : 0u) + 
                5 + (m_T != null ? m_T.Length * 8u : 0u) + 8 + (m_BASE != null ? m_BASE.Length * 8u : 0u) + 
                19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8u : 0u) + 9 + (m_INDEX != null ? m_INDEX.Length * 8u : 0u) + 
                44 + 12));

            // Worked number: for sTag "RELATED-TRACE-ITEM-REF" (22 characters), S of 10 characters
            // and every other string null, the estimate is 5+22+8+33+5+80+5+8+19+9+44+12 = 250.
            // The text in Value is not included.
            sbXml.Add('<');
            sbXml.Add(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this class's type name.
            if (sType != "ECUC-URI-REFERENCE-DEFRELATED-TRACE-ITEM-REF") sbXml.Add(" xsi:type=\"ECUC-URI-REFERENCE-DEFRELATED-TRACE-ITEM-REF\"");
            // Only values below 18 look up a name; 18 and above write an empty DEST attribute.
            sbXml.Add(" DEST=\"");if ((int)m_DEST < 18)sbXml.AddRaw(TRACEABLE__SUBTYPES_ENUM_Conv.x_EnumToName[(int)m_DEST]);
            sbXml.Add('"');
            // Each optional attribute is written only when non-null, escaped through AddSafe, in
            // the fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddSafe(m_S);
                sbXml.Add('"');
            }
            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddSafe(m_T);
                sbXml.Add('"');
            }
            if (m_BASE != null)
            {
                sbXml.Add(" BASE=\"");
                sbXml.AddSafe(m_BASE);
                sbXml.Add('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddSafe(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Add(" INDEX=\"");
                sbXml.AddSafe(m_INDEX);
                sbXml.Add('"');
            }
            sbXml.Add('>');
            // A null Value writes no text, but the element is still closed with a separate end tag
            // rather than self-closed.
            if (m_Value != null) sbXml.AddSafe(m_Value);
            sbXml.AddEndTag(sTag);
        }
        public static ECUC_URI_REFERENCE_DEFRELATED_TRACE_ITEM_REF FromXml(string sXml)
        {
            LibraryInit.Initialize();

            using (XmlScanner s = new XmlScanner(sXml, "RELATED-TRACE-ITEM-REF", false))
            {
                Boolean b;
                return Inner(s, out b);
            }
        }
        internal unsafe static ECUC_URI_REFERENCE_DEFRELATED_TRACE_ITEM_REF Inner(XmlScanner s, out Boolean bScanEndTag)
        {
            ECUC_URI_REFERENCE_DEFRELATED_TRACE_ITEM_REF x = new ECUC_URI_REFERENCE_DEFRELATED_TRACE_ITEM_REF();

            // One flag per attribute, so a second occurrence of the same attribute throws
            // DuplicateNode instead of overwriting.
            Boolean bDEST = false;
            Boolean bS = false;
            Boolean bT = false;
            Boolean bBASE = false;
            Boolean bBLUEPRINT_VALUE = false;
            Boolean bINDEX = false;

            for (; ; )
            {
                // Each pass tests the names in a fixed order. A match advances by the name length
                // plus one (5 for DEST, 16 for BLUEPRINT-VALUE), reads the value and restarts the
                // loop, so attributes may appear in any order.
                s.ScanToTag();
                s.ReserveTag(16);
                s.sTag = "DEST";

                // As in the list readers, the OR of differences must be zero for a match; the
                // single-character check first rejects most other names cheaply.
                if (s.m_pData[s.m_iPos + 1] == 'E' && (s.L64(s.m_iPos) - 23644254530502724L | s.m_pData[s.m_iPos + 4u] - 61) == 0)
                {
                    s.m_iPos += 5;
                    if (bDEST) throw new XmlScanException(Error.DuplicateNode, "DEST", s.ErrorPos);
                    // ScanEnumTag maps the attribute text through the same name table that
                    // GenerateXml writes from.
                    x.m_DEST = (TRACEABLE__SUBTYPES_ENUM)s.ScanEnumTag(TRACEABLE__SUBTYPES_ENUM_Conv.x_EnumToName);
                    bDEST = true;
                    continue;

                }

                s.sTag = "S";

                if (s.L32(s.m_iPos) == 3997779)
                {
                    s.m_iPos += 2;
                    if (bS) throw new XmlScanException(Error.DuplicateNode, "S", s.ErrorPos);
                    x.m_S = s.ScanValue();
                    bS = true;
                    continue;

                }

                s.sTag = "T";

                if (s.L32(s.m_iPos) == 3997780)
                {
                    s.m_iPos += 2;
                    if (bT) throw new XmlScanException(Error.DuplicateNode, "T", s.ErrorPos);
                    x.m_T = s.ScanValue();
                    bT = true;
                    continue;

                }

                s.sTag = "BASE";

                if (s.m_pData[s.m_iPos + 1] == 'A' && (s.L64(s.m_iPos) - 19422129879580738L | s.m_pData[s.m_iPos + 4u] - 61) == 0)
                {
                    s.m_iPos += 5;
                    if (bBASE) throw new XmlScanException(Error.DuplicateNode, "BASE", s.ErrorPos);
                    x.m_BASE = s.ScanValue();
                    bBASE = true;
                    continue;

                }

                s.sTag = "BLUEPRINT-VALUE";

                if (s.m_pData[s.m_iPos + 1] == 'L' && (s.L64(s.m_iPos) - 19422138470236226L | s.L64(s.m_iPos + 4u) - 21955361721417808L | s.L64(s.m_iPos + 8u) - 18296242856329300L | s.L64(s.m_iPos + 12u) - 17170269937664076L) == 0)
                {
                    s.m_iPos += 16;
                    if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateNode, "BLUEPRINT-VALUE", s.ErrorPos);
                    x.m_BLUEPRINT_VALUE = s.ScanValue();
                    bBLUEPRINT_VALUE = true;
                    continue;

                }

                s.sTag = "INDEX";

                if (s.m_pData[s.m_iPos + 1] == 'N' && (s.L64(s.m_iPos) - 19422065455923273L | s.L32(s.m_iPos + 4u) - 3997784u) == 0)
                {
                    s.m_iPos += 6;
                    if (bINDEX) throw new XmlScanException(Error.DuplicateNode, "INDEX", s.ErrorPos);
                    x.m_INDEX = s.ScanValue();
                    bINDEX = true;
                    continue;

                }

                // Reaching '>' or "/>" ends the attribute list. Anything else is an attribute not
                // known here, which ScanSkipTag skips, so unknown attributes are tolerated.
                if (s.m_pData[s.m_iPos] == '>') break;
                if (s.m_pData[s.m_iPos] == '/' && s.m_pData[s.m_iPos + 1] == '>') break;

                s.ScanSkipTag();
            }
            s.sTag = null;

            // Only DEST is mandatory; the other attributes simply stay null when absent.
            if (!bDEST) throw new XmlScanException(Error.MissingAttribute, "ECUC-URI-REFERENCE-DEFRELATED-TRACE-ITEM-REF", s.ErrorPos);

            bScanEndTag = true;

            // After '>' content follows. Otherwise ScanTagEndTag decides, and a false result
            // leaves Value null.
            if (s.m_pData[s.m_iPos] == '>') s.m_iPos++;
            else
            {
                bScanEndTag = s.ScanTagEndTag();
            }

            if (bScanEndTag)
            {
                // Value joins the text before nested elements with the text after them, so the
                // text of any nested elements does not become part of Value.
                string sBeforeElements = s.ScanElementText();
                string sAfterElements = s.ScanTextAfterElements();
                x.m_Value = sBeforeElements + sAfterElements;
                s.ScanToTag();
            }
            else
            {
                s.ScanToTag();
            }

            return x;
        }
    }
    public partial class ECUC_URI_REFERENCE_DEFECUC_VALIDATION_CONDS
    {
        /// <summary>
        /// Stays null when no condition was read; the writer emits the same empty element for null
        /// and empty lists.
        /// </summary>
        protected List<ECUC_VALIDATION_CONDITION> m_ECUC_VALIDATION_CONDITION;
        public List<ECUC_VALIDATION_CONDITION> ECUC_VALIDATION_CONDITION { get { return m_ECUC_VALIDATION_CONDITION; } set { m_ECUC_VALIDATION_CONDITION = value; } }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            unsafe
            {
                LibraryInit.Initialize();

                GenerateXml(sbXml, sTag);
                sbXml.Add('\r', '\n');
            }
        }
        internal void GenerateXml(XmlStreamWriter sbXml, string sTag)
        {
            // first use all the data to calculate the required
            // string capacity and explicitly set it. This avoids
            // any reallocations and speeds up the process.
            // note: base length is length of the tags
            sbXml.AddLength((UInt32) (5 + sTag.Length));

            // For sTag "ECUC-VALIDATION-CONDS" (21 characters) the reservation is 5 + 21 = 26;
            // items are not counted.
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            if (m_ECUC_VALIDATION_CONDITION != null)
            {
                foreach (ECUC_VALIDATION_CONDITION sValidation_condition in m_ECUC_VALIDATION_CONDITION)
                {
                    if (sValidation_condition != null)
                    {
                        sValidation_condition.ToXml(sbXml, "ECUC-VALIDATION-CONDITION", "ECUC-VALIDATION-CONDITION");
                    }
                }
            }
            sbXml.AddEndTag(sTag);
        }
        public static ECUC_URI_REFERENCE_DEFECUC_VALIDATION_CONDS FromXml(string sXml)
        {
            LibraryInit.Initialize();
            using (XmlScanner s = new XmlScanner(sXml, "ECUC-VALIDATION-CONDS", false))
            {
                Boolean b;
                return Inner(s, out b);
            }
        }
        internal unsafe static ECUC_URI_REFERENCE_DEFECUC_VALIDATION_CONDS Inner(XmlScanner s, out Boolean bScanEndTag)
        {
            ECUC_URI_REFERENCE_DEFECUC_VALIDATION_CONDS x = new ECUC_URI_REFERENCE_DEFECUC_VALIDATION_CONDS();
            bScanEndTag = true;
            if (s.m_pData[s.m_iPos] == '>') s.m_iPos++;
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                s.m_iLvlHelp++;
                // Same list pattern as above: the stack level is pushed here and popped after the
                // loop.
                s.axStack[s.m_iLvlHelp] = "ECUC-VALIDATION-CONDITION";
                for (;;)
                {
                    s.ScanToTag();
                    s.ReserveTag(27);
                    // Any mismatch among the OR-ed chunk comparisons, a closing tag, or a failed
                    // CheckTag(26) ends the loop. On a match the cursor moves 26 positions to the
                    // child's attributes.
                    if (s.m_pData[s.m_iPos] != '<' || s.m_pData[s.m_iPos + 1] != 'E' || (s.L64(s.m_iPos + 1) - 18859188516225093L | s.L64(s.m_iPos + 5) - 21392377408520237L | s.L64(s.m_iPos + 9) - 23644177221025865L | s.L64(s.m_iPos + 13) - 12666708964606025L | s.L64(s.m_iPos + 17) - 19140633428951107L | s.L64(s.m_iPos + 21) - 22236836698259529L | s.m_pData[s.m_iPos + 25u] - 78) != 0 || !s.CheckTag(26)) break;
                    s.m_iPos += 26;
                    if (x.m_ECUC_VALIDATION_CONDITION == null) x.m_ECUC_VALIDATION_CONDITION = new List<ECUC_VALIDATION_CONDITION>();
                    Boolean bScan;
                    x.m_ECUC_VALIDATION_CONDITION.Add(ValreRex.ASLL.ECUC_VALIDATION_CONDITION.Inner(s, out bScan));

                    // Only a child that had content needs its closing tag checked; a mismatch
                    // throws and a missing '>' after it throws.
                    if (bScan)
                    {
                        s.ReserveTag(28);
                        if (s.L32(s.m_iPos) != 3080252 || (s.L64(s.m_iPos + 2) - 18859188516225093L | s.L64(s.m_iPos + 6) - 21392377408520237L | s.L64(s.m_iPos + 10) - 23644177221025865L | s.L64(s.m_iPos + 14) - 12666708964606025L | s.L64(s.m_iPos + 18) - 19140633428951107L | s.L64(s.m_iPos + 22) - 22236836698259529L | s.m_pData[s.m_iPos + 26u] - 78) != 0) s.ThrowExTag("ECUC-VALIDATION-CONDITION");
                        s.m_iPos += 27;

                        if (s.m_pData[s.m_iPos] == '>') s.m_iPos++;
                        else s.ThrowExScanEndTag();
                    }
                }
                
                // Capacity is trimmed to the item count; a null list stays null.
                if (x.m_ECUC_VALIDATION_CONDITION != null) x.m_ECUC_VALIDATION_CONDITION.TrimExcess();
                s.m_iLvlHelp--;
                s.ScanToTag();
            }
            else
            {
                s.ScanToTag();
            }
            return x;
        }
    }
}
