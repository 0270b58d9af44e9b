/*
 * Writes and reads a SHORT-NAME-FRAGMENTS element, a container for a list of SHORT_NAME_FRAGMENT
 * items. ToXml writes the open tag, lets every non-null item write itself, and closes the tag.
 * FromXml builds a scanner over the string for the internal parser. That parser loops over
 * SHORT-NAME-FRAGMENT start tags on the shared scanner, calls the item parser for each, and checks
 * the item's closing tag itself whenever the item reports content. The scanner's element stack is
 * pushed before the loop and popped after it.
 */
using XmlState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTS;
//
// CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTS.cs : Implementation of CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTSs class.
//
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    //----------------------------------------------------------------------
    /// <summary>
    /// Class representing SHORT-NAME-FRAGMENTS."
    /// </summary>
    public partial class CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTS
    {
        // SHORT-NAME-FRAGMENT is container of type SHORT_NAME_FRAGMENT.
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// Gets and sets SHORT-NAME-FRAGMENTs property.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            // The list can be null or contain nulls; writing skips both, and parsing leaves it
            // null when no item is present.
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// Generates an XML string from the specified CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTS.
        /// </summary>
        /// <param name="sbXml">Target where to append XML.</param>
        /// <param name="sTag">The string value to use as tagname of the CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTS.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Unlike the internal writer, this one appends a CRLF after the closing tag.
            ToXml_SOFTWARE_CLUSTER_RESOURCE_POOLShort_Name_Fragments(sbXml, sTag);
            sbXml.Append((char)13, (char)10); // "\r\n".
        }

        //----------------------------------------------------------------------
        internal void ToXml_SOFTWARE_CLUSTER_RESOURCE_POOLShort_Name_Fragments(XmlStreamWriter sbXml, string sTag)
        {
            // Only the opening tag is reserved here. For example, sTag "SHORT-NAME-FRAGMENTS" (20
            // chars) gives 2 + 3 + 20 = 25.
            int iLen = 2 + 3 + sTag.Length;
            sbXml.Ensure((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', (char)13, (char)10);
            // With a null list, only the open and close tags are written.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    // The same text is passed as both the tag name and the type name.
                    if (item != null)
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        //----------------------------------------------------------------------
        // **** Static methods for loading class from string ****

        //----------------------------------------------------------------------
        /// <summary>
        /// Initializes a new instance of the <see cref="CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTS"/> class from the specified XML string.
        /// </summary>
        /// <param name="sXml">XML string to be deserialized.</param>
        /// <returns>An instance of <see cref="CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTS"/> class.</returns>
        public static CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The scanner is disposed after parsing, and the root's end-tag flag is discarded.
            using (var state = new XmlState(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bDummy;
                return FromXml_SOFTWARE_CLUSTER_RESOURCE_POOLShort_Name_Fragments(state, out bDummy);
            }
        }

        //----------------------------------------------------------------------
        internal static unsafe CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTS FromXml_SOFTWARE_CLUSTER_RESOURCE_POOLShort_Name_Fragments(XmlState state, out bool bScanEndTag)
        {
            var instance = new CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right after the tag name means items may follow. Otherwise a false result from
            // ScanOptionalEndTag returns an instance whose list is null.
            if (state.m_pStr[state.m_iPos] == '>')
                ++state.m_iPos;
            else
                bScanEndTag = state.ScanOptionalEndTag();
            if (bScanEndTag)
            {
                // Pushes the item tag name onto the element stack; it is popped before returning.
                state.m_iStackLevel++;
                state.m_aElementStack[state.m_iStackLevel] = "SHORT-NAME-FRAGMENT";
                for (;;)
                {
                    state.ScanIgnoredData();
                    state.NeedChars(21);
                    // The characters after '<' are compared in four-character long blocks, then a
                    // two-character uint and a final char. ScanAhead(20) must also accept what
                    // follows. Any mismatch ends the loop.
                    if (state.m_pStr[state.m_iPos] != '<'
                        || state.m_pStr[state.m_iPos + 1] != 'S'
                        || *(long*)&state.m_pStr[state.m_iPos + 1] != 0x0052004F00480053L /*"SHOR"*/
                        || *(long*)&state.m_pStr[state.m_iPos + 5] != 0x0041004E002D0054L /*"T-NA"*/
                        || *(long*)&state.m_pStr[state.m_iPos + 9] != 0x0046002D0045004DL /*"ME-F"*/
                        || *(long*)&state.m_pStr[state.m_iPos + 13] != 0x004D004700410052L /*"RAGM"*/
                        || *(uint*)&state.m_pStr[state.m_iPos + 17] != 0x004E0045U /*"EN"*/
                        || state.m_pStr[state.m_iPos + 19] != 'T' // <SHORT-NAME-FRAGMENT tag start found.
                        || !state.ScanAhead(20))
                        break;
                    // Skips '<' plus the 19-character name so the item parser starts at its
                    // attributes.
                    state.m_iPos += 20;
                    // The list is created only when the first item is found.
                    if (instance.m_SHORT_NAME_FRAGMENT == null)
                        instance.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bChildEndTag;
                    // The namespace qualifier is needed because, inside this class, the bare name
                    // SHORT_NAME_FRAGMENT in an expression refers to the list property, not the
                    // type.
                    instance.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_SHORT_NAME_FRAGMENT(state, out bChildEndTag));
                    // True means the item had content and its closing tag is still unread. A
                    // mismatch calls ScanError with the tag name.
                    if (bChildEndTag)
                    {
                        // 22 = "</" plus 19 name characters plus '>'.
                        state.NeedChars(22);

                        // *** Parsing XML.ETag ***
                        if (*(uint*)&state.m_pStr[state.m_iPos] != 0x002F003CU /*"</"*/
                            || *(long*)&state.m_pStr[state.m_iPos + 2] != 0x0052004F00480053L /*"SHOR"*/
                            || *(long*)&state.m_pStr[state.m_iPos + 6] != 0x0041004E002D0054L /*"T-NA"*/
                            || *(long*)&state.m_pStr[state.m_iPos + 10] != 0x0046002D0045004DL /*"ME-F"*/
                            || *(long*)&state.m_pStr[state.m_iPos + 14] != 0x004D004700410052L /*"RAGM"*/
                            || *(uint*)&state.m_pStr[state.m_iPos + 18] != 0x004E0045U /*"EN"*/
                            || state.m_pStr[state.m_iPos + 20] != 'T' // </SHORT-NAME-FRAGMENT endtag found.
                            )
                            state.ScanError("SHORT-NAME-FRAGMENT");
                        // 21 = "</" plus the 19 name characters. Then either '>' follows directly
                        // or ScanEndTag handles the rest.
                        state.m_iPos += 21;
                        if (state.m_pStr[state.m_iPos] == '>')
                            ++state.m_iPos;
                        else
                            state.ScanEndTag();
                    }
                }
                // Drops spare list capacity once all items are read.
                if (instance.m_SHORT_NAME_FRAGMENT != null)
                    instance.m_SHORT_NAME_FRAGMENT.TrimExcess();
                state.m_iStackLevel--;
                state.ScanIgnoredData();
                return instance;
            }
            // Reached only when no content followed the start tag.
            state.ScanIgnoredData();
            return instance;
        }
    } // End of definition of CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTSs class.

} // End of ValreRex.ASLL namespace.
