/*
 * Reads and writes a SHORT-NAME-FRAGMENTS element that has no attributes and zero or more
 * SHORT-NAME-FRAGMENT children. ToXml calls nde, which writes the start tag, then each non-null
 * list entry through its own ToXml, then the end tag. FromXml creates an XmlStreamScanner for the
 * element and passes it to ndf, which collects the children into a list in document order. A null
 * list and an empty list both write an element with no children, and reading that back leaves the
 * list null.
 */
using ValreRex.Xml.Dialects.File_TRACEABLE_TABLESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// The TRACEABLE-TABLE element represents a documentation data element in the form of a table that shall be traceable, so that changes in the table can be tracked on a row or cell level.
    /// </summary>
    public partial class TRACEABLE_TABLESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is read. Null entries are skipped when writing, so they
        /// are gone after a write and read back.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// The SHORT-NAME-FRAGMENT element contains all of the short name for the tracable table.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        // ---------------------------------------------------------------------
        // Method: ToXml
        /// <summary>
        /// Writes XML from this TRACEABLE_TABLESHORT_NAME_FRAGMENTS instance.
        /// </summary>
        /// <param name="sbXml">Writer which will receive the XML.</param>
        /// <param name="sTag">The XML tag to use for this TRACEABLE_TABLESHORT_NAME_FRAGMENTS instance.</param>
        // ---------------------------------------------------------------------
        public void ToXml(
            XmlStreamWriter sbXml,
            string sTag
        )
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            nde(sbXml, sTag);
            // The line break follows the end tag only at this public entry, because nde stops
            // right after the end tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        // ---------------------------------------------------------------------
        internal void nde(
            XmlStreamWriter sbXml,
            string sTag
        )
        {
            // Capacity covers only the fixed markup and the tag name, for example 5 + 20 = 25 for
            // "SHORT-NAME-FRAGMENTS". Children are not counted here.
            int capacity = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)(capacity));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The start tag is closed at once because no attributes or xsi:type are ever written
            // for this element.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT _CHILD in m_SHORT_NAME_FRAGMENT)
                {
                    if (_CHILD != null)
                    {
                        // Each child is written with both tag and type set to
                        // "SHORT-NAME-FRAGMENT", in list order, which is the order ndf reads them
                        // back.
                        _CHILD.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }


        // ---------------------------------------------------------------------
        // Method: FromXml
        // ---------------------------------------------------------------------
        /// <summary>
        /// Returns a new TRACEABLE_TABLESHORT_NAME_FRAGMENTS object which represents the XML element passed as argument.
        /// </summary>
        // ---------------------------------------------------------------------
        public static TRACEABLE_TABLESHORT_NAME_FRAGMENTS FromXml(
            string sXml
        )
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is bound to the SHORT-NAME-FRAGMENTS name and disposed when ndf returns
            // or throws; the end-tag flag is discarded.
            using (global::Native.XmlStreamScanner buffer = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool __dummy;
                return ndf(buffer, out __dummy);
            }
        }


        // ---------------------------------------------------------------------
        /// <no-doc/>
        // Method: ndf
        // ---------------------------------------------------------------------
        internal static unsafe TRACEABLE_TABLESHORT_NAME_FRAGMENTS ndf(
            global::Native.XmlStreamScanner buffer,
            out bool bScanEndTag
        )
        {
            TRACEABLE_TABLESHORT_NAME_FRAGMENTS _this = new TRACEABLE_TABLESHORT_NAME_FRAGMENTS();
            // scan children elements -------------------
            bScanEndTag = true;
            // No attribute loop runs here. A '>' is consumed directly, and any other character is
            // left to __nb20b79d72fb45f4d02c9b038, whose result decides whether children are read.
            if (buffer.__nc02178d24f5ed778c06f45b1[buffer.__nfbf985a0b409cfd823ca7453] == '>')
            {
                buffer.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = buffer.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // Scan sequence SHORT-NAME-FRAGMENT --------------------------
                buffer.__n422bc3492ff34cb974613531 += 1;
                // The depth counter and the name stored at that depth are raised here and lowered
                // after the loop, so the two must stay paired.
                buffer.__n47583fe7b7ca5a7c666238e6[buffer.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                // The loop reads SHORT-NAME-FRAGMENT children until the next non-whitespace text
                // fails the checks below. Any number of children is accepted, including none.
                for(; ; )
                {
                    buffer.__n5e747b5623309ecb8547ce49(); // WHITESPACE...
                    buffer.__n25847212264bcb4a2fbc2383(21);
                    // 21 is one more than the 20 characters of "<SHORT-NAME-FRAGMENT". Both the
                    // name match and __nc8d19c0233e2ff22d8e08c18(20) must succeed, or the sequence
                    // ends.
                    if (!MatchesAt(buffer, buffer.__nfbf985a0b409cfd823ca7453, "<SHORT-NAME-FRAGMENT") || !buffer.__nc8d19c0233e2ff22d8e08c18(20))
                    {
                        break;
                    }
                    buffer.__nfbf985a0b409cfd823ca7453 += 20;
                    // The list is created on the first match, so an element without children
                    // leaves it null rather than empty.
                    if (_this.m_SHORT_NAME_FRAGMENT == null)
                    {
                        _this.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool __1;
                    // The parsed child is added before its end tag is checked, and __1 decides
                    // whether "</SHORT-NAME-FRAGMENT" must then be matched.
                    _this.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(buffer, out __1));
                    if (__1)
                    {
                        // End-Tag /SHORT-NAME-FRAGMENT
                        buffer.__n25847212264bcb4a2fbc2383(22);
                        if (!MatchesAt(buffer, buffer.__nfbf985a0b409cfd823ca7453, "</SHORT-NAME-FRAGMENT"))
                        {
                            buffer.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        }
                        // 21 is the length of "</SHORT-NAME-FRAGMENT", which was just matched. A
                        // following '>' is consumed, and anything else goes to
                        // __nf4a8642634f5dd9ed1159f35.
                        buffer.__nfbf985a0b409cfd823ca7453 += 21;
                        if (buffer.__nc02178d24f5ed778c06f45b1[buffer.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            buffer.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else
                        {
                            buffer.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                if (_this.m_SHORT_NAME_FRAGMENT != null)
                {
                    // TrimExcess shrinks the list's capacity to its final count, since no more
                    // children can be added after the loop.
                    _this.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                buffer.__n422bc3492ff34cb974613531 -= 1;
                buffer.__n5e747b5623309ecb8547ce49(); // WHITESPACE...
            }
            else
            {
                buffer.__n5e747b5623309ecb8547ce49(); // WHITESPACE...
            }
            // bScanEndTag goes back to the caller, because ndf never consumes the closing
            // SHORT-NAME-FRAGMENTS tag itself.
            return _this;
        }


        // ---------------------------------------------------------------------
        // Method: MatchesAt
        // ---------------------------------------------------------------------
        /// <summary>
        /// Checks whether the scan buffer holds the given text at the given position.
        /// </summary>
        private static unsafe bool MatchesAt(
            global::Native.XmlStreamScanner buffer,
            uint position,
            string text
        )
        {
            // This is the same check as in TP_PORT: the first mismatch returns false, there is no
            // bounds check of its own, and the caller reserves the length first.
            for (int i = 0; i < text.Length; i++)
            {
                if (buffer.__nc02178d24f5ed778c06f45b1[position + (uint)i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
