/*
 * Writes and reads a container element that holds a repeated list of SHORT-NAME-FRAGMENT children.
 * ToXml_ writes the opening tag, hands each non-null list entry to the item's own ToXml, and
 * closes the tag. FromXml wraps a string in a scanner and calls FromXml_, which reads child
 * elements one after another from the shared scanner cursor until the next text is not a child
 * start tag. The list is created only when the first child is found, so an element with no
 * children reads back with a null list.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ARGUMENT_DATA_PROTOTYPESHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    /// <summary>
    /// 7.3.4.2.117.3 ARGUMENT-DATA-PROTOTYPE~SHORT-NAME-FRAGMENTS
    /// </summary>
    public partial class ARGUMENT_DATA_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        #region Variables
        /// <summary>
        /// SHORT-NAME-FRAGMENT
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        #endregion

        #region Properties
        /// <summary>
        /// SHORT_NAME_FRAGMENT
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Converts the list of data objects to a xml string
        /// </summary>
        /// <param name="sbXml">The xml stream writer</param>
        /// <param name="sTag">Tag of tuple element</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // ToXml_ writes only the element, and this public entry adds the trailing line break.
            this.ToXml_(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXml_(XmlStreamWriter sbXml, string sTag)
        {

            // The reservation covers only the opening tag: the '<', the tag, the '>' and the line
            // break.
            int iLength = 5 + sTag.Length;
            sbXml.ReserveMemory((uint)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // A null list still produces an empty container element, and null entries inside the
            // list are skipped.
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (SHORT_NAME_FRAGMENT != null) SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Converts xml to a list of data objects
        /// </summary>
        /// <param name="sXml">with the xml string of the tuple element</param>
        /// <returns>The field decoded from xml.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA3074:StaticDataSourcesShouldNotBeUsedInXmlValidation", Justification = "<Ausstehend>")]
        public static ARGUMENT_DATA_PROTOTYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false);
            // A top-level caller has no use for the end-tag flag, so it is discarded.
            return FromXml_(s, out _);
        }

        internal static unsafe ARGUMENT_DATA_PROTOTYPESHORT_NAME_FRAGMENTS FromXml_(XmlScanner s, out bool bScanEndTag)
        {

            ARGUMENT_DATA_PROTOTYPESHORT_NAME_FRAGMENTS oItem = new ARGUMENT_DATA_PROTOTYPESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' here means content follows. Otherwise ScanEndTag decides, and a false result
            // skips child parsing and returns an empty item.
            if (s.Xml[s.PosAfterWhitespace] == '>') s.PosAfterWhitespace++;
            else bScanEndTag = s.ScanEndTag();
            if (bScanEndTag)
            {
                s.TagStack[++s.TagStackPos] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    // Buffers enough characters for the unchecked pointer reads below, which look
                    // up to 19 characters past the cursor.
                    s.ReserveMemory(21);
                    // Compares the characters at the cursor in chunks, where a long covers four
                    // characters and a uint covers two. Any mismatch, or fewer than 20 characters
                    // available, ends the loop, so the first element that is not a child ends the
                    // list.
                    if (s.Xml[s.PosAfterWhitespace] != '<' ||
                        s.Xml[s.PosAfterWhitespace + 1] != 'S' ||
                        (*(long*)(s.pc + s.PosAfterWhitespace + 1) != 23081287397408851 ||
                        *(long*)(s.pc + s.PosAfterWhitespace + 5) != 18296208496590932 ||
                        *(long*)(s.pc + s.PosAfterWhitespace + 9) != 19703441647796301 ||
                        *(long*)(s.pc + s.PosAfterWhitespace + 13) != 21673878153658450 ||
                        *(uint*)(s.pc + s.PosAfterWhitespace + 17) != 5111877 ||
                        s.Xml[s.PosAfterWhitespace + 19] != 'T') ||
                        !s.IsAvail(20)) break;
                    // Skips the 20 matched characters so that the item parser starts at its
                    // attributes or at '>'.
                    s.PosAfterWhitespace += 20;
                    if (oItem.m_SHORT_NAME_FRAGMENT == null) oItem.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    bool bItemScanEndTag;
                    // The item parser moves the same shared cursor forward. Its flag says whether
                    // content was read, in which case a closing tag must follow.
                    oItem.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_(s, out bItemScanEndTag));
                    if (bItemScanEndTag)
                    {
                        s.ReserveMemory(22);
                        // Checks the 21 characters at the cursor as the child's closing tag and
                        // reports ErrorInvalidTag on any mismatch.
                        if ((*(uint*)(s.pc + s.PosAfterWhitespace) != 3080252 ||
                            *(long*)(s.pc + s.PosAfterWhitespace + 2) != 23081287397408851 ||
                            *(long*)(s.pc + s.PosAfterWhitespace + 6) != 18296208496590932 ||
                            *(long*)(s.pc + s.PosAfterWhitespace + 10) != 19703441647796301 ||
                            *(long*)(s.pc + s.PosAfterWhitespace + 14) != 21673878153658450 ||
                            *(uint*)(s.pc + s.PosAfterWhitespace + 18) != 5111877 ||
                            s.Xml[s.PosAfterWhitespace + 20] != 'T')) s.ErrorInvalidTag("SHORT-NAME-FRAGMENT");
                        s.PosAfterWhitespace += 21;
                        if (s.Xml[s.PosAfterWhitespace] == '>') s.PosAfterWhitespace++;
                        else s.ErrorStartTag();
                    }
                }
                // Shrinks the list capacity down to the number of items read.
                if (oItem.m_SHORT_NAME_FRAGMENT != null) oItem.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.TagStackPos--;

                s.SkipWhitespace();
            }
            else s.SkipWhitespace();
            return oItem;
        }

        #endregion
    }
}
