/*
 * Writes and reads a container element whose content is a list of
 * AUTOSAR-DATA-TYPE-REF-CONDITIONAL children. It follows the same pattern as the other list
 * containers. ToXml_ emits the opening tag, each non-null item through its own ToXml, and then
 * EndTag. FromXml_ advances a shared scanner, parsing children in sequence until the text at the
 * cursor is no longer a child start tag, and then returns with the cursor on the next token. The
 * list stays null when the container has no children.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ARGUMENT_DATA_PROTOTYPETYPE_BLUEPRINTS;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    /// <summary>
    /// 7.3.4.2.117.28 ARGUMENT-DATA-PROTOTYPE~TYPE-BLUEPRINTS
    /// </summary>
    public partial class ARGUMENT_DATA_PROTOTYPETYPE_BLUEPRINTS
    {
        #region Variables
        /// <summary>
        /// AUTOSAR-DATA-TYPE-REF-CONDITIONAL
        /// </summary>
        protected System.Collections.Generic.List<AUTOSAR_DATA_TYPE_REF_CONDITIONAL> m_AUTOSAR_DATA_TYPE_REF_CONDITIONAL;

        #endregion

        #region Properties
        /// <summary>
        /// AUTOSAR_DATA_TYPE_REF_CONDITIONAL
        /// </summary>
        public System.Collections.Generic.List<AUTOSAR_DATA_TYPE_REF_CONDITIONAL> AUTOSAR_DATA_TYPE_REF_CONDITIONAL
        {
            get { return m_AUTOSAR_DATA_TYPE_REF_CONDITIONAL; }
            set { m_AUTOSAR_DATA_TYPE_REF_CONDITIONAL = value; }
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
            // The public entry adds a line break after the element, while the internal ToXml_ does
            // not.
            this.ToXml_(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXml_(XmlStreamWriter sbXml, string sTag)
        {

            // Reserves room for the opening tag and its line break only. The items write
            // themselves afterwards.
            int iLength = 5 + sTag.Length;
            sbXml.ReserveMemory((uint)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (this.m_AUTOSAR_DATA_TYPE_REF_CONDITIONAL != null)
            {
                foreach (AUTOSAR_DATA_TYPE_REF_CONDITIONAL AUTOSAR_DATA_TYPE_REF_CONDITIONAL in this.m_AUTOSAR_DATA_TYPE_REF_CONDITIONAL)
                {
                    // Each item gets the child tag as both its tag and its declared type.
                    if (AUTOSAR_DATA_TYPE_REF_CONDITIONAL != null) AUTOSAR_DATA_TYPE_REF_CONDITIONAL.ToXml(sbXml, "AUTOSAR-DATA-TYPE-REF-CONDITIONAL", "AUTOSAR-DATA-TYPE-REF-CONDITIONAL");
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
        public static ARGUMENT_DATA_PROTOTYPETYPE_BLUEPRINTS FromXml(string sXml)
        {
            using XmlScanner s = new XmlScanner(sXml, "TYPE-BLUEPRINTS", false);
            // The end-tag flag matters only to a parent parser, so it is discarded here.
            return FromXml_(s, out _);
        }

        internal static unsafe ARGUMENT_DATA_PROTOTYPETYPE_BLUEPRINTS FromXml_(XmlScanner s, out bool bScanEndTag)
        {

            ARGUMENT_DATA_PROTOTYPETYPE_BLUEPRINTS oItem = new ARGUMENT_DATA_PROTOTYPETYPE_BLUEPRINTS();
            bScanEndTag = true;
            // '>' means the element has content. Otherwise ScanEndTag's result decides, and false
            // leaves the list null.
            if (s.Xml[s.PosAfterWhitespace] == '>') s.PosAfterWhitespace++;
            else bScanEndTag = s.ScanEndTag();
            if (bScanEndTag)
            {
                s.TagStack[++s.TagStackPos] = "AUTOSAR-DATA-TYPE-REF-CONDITIONAL";
                while (true)
                {
                    s.SkipWhitespace();
                    // Makes sure that 35 characters can be read, because the probe below reads
                    // through offset 33 using raw pointer reads.
                    s.ReserveMemory(35);
                    // A candidate child must match the '<', the leading character, eight
                    // long-sized chunks and the final character, and must have 34 characters
                    // available. Failing any of these ends the list rather than raising an error.
                    if (s.Xml[s.PosAfterWhitespace] != '<' ||
                        s.Xml[s.PosAfterWhitespace + 1] != 'A' ||
                        (*(long*)(s.pc + s.PosAfterWhitespace + 1) != 22236883942965313 ||
                        *(long*)(s.pc + s.PosAfterWhitespace + 5) != 12666726143557715 ||
                        *(long*)(s.pc + s.PosAfterWhitespace + 9) != 18296234267705412 ||
                        *(long*)(s.pc + s.PosAfterWhitespace + 13) != 22518380394446893 ||
                        *(long*)(s.pc + s.PosAfterWhitespace + 17) != 19422125583302725 ||
                        *(long*)(s.pc + s.PosAfterWhitespace + 21) != 22236810925899846 ||
                        *(long*)(s.pc + s.PosAfterWhitespace + 25) != 23644211580764238 ||
                        *(long*)(s.pc + s.PosAfterWhitespace + 29) != 18296208498819145 ||
                        s.Xml[s.PosAfterWhitespace + 33] != 'L') ||
                        !s.IsAvail(34)) break;
                    // Skips the 34 matched characters to reach the item's attributes.
                    s.PosAfterWhitespace += 34;
                    if (oItem.m_AUTOSAR_DATA_TYPE_REF_CONDITIONAL == null) oItem.m_AUTOSAR_DATA_TYPE_REF_CONDITIONAL = new System.Collections.Generic.List<AUTOSAR_DATA_TYPE_REF_CONDITIONAL>();
                    bool bItemScanEndTag;
                    // The item parser moves the shared cursor forward. When its flag is true, the
                    // closing tag must come next.
                    oItem.m_AUTOSAR_DATA_TYPE_REF_CONDITIONAL.Add(ValreRex.ASLL.AUTOSAR_DATA_TYPE_REF_CONDITIONAL.FromXml_(s, out bItemScanEndTag));
                    if (bItemScanEndTag)
                    {
                        s.ReserveMemory(36);
                        // The closing tag is checked the same way, over 35 characters from the
                        // cursor. A mismatch reports ErrorInvalidTag, and a missing '>' after it
                        // reports ErrorStartTag.
                        if ((*(uint*)(s.pc + s.PosAfterWhitespace) != 3080252 ||
                            *(long*)(s.pc + s.PosAfterWhitespace + 2) != 22236883942965313 ||
                            *(long*)(s.pc + s.PosAfterWhitespace + 6) != 12666726143557715 ||
                            *(long*)(s.pc + s.PosAfterWhitespace + 10) != 18296234267705412 ||
                            *(long*)(s.pc + s.PosAfterWhitespace + 14) != 22518380394446893 ||
                            *(long*)(s.pc + s.PosAfterWhitespace + 18) != 19422125583302725 ||
                            *(long*)(s.pc + s.PosAfterWhitespace + 22) != 22236810925899846 ||
                            *(long*)(s.pc + s.PosAfterWhitespace + 26) != 23644211580764238 ||
                            *(long*)(s.pc + s.PosAfterWhitespace + 30) != 18296208498819145 ||
                            s.Xml[s.PosAfterWhitespace + 34] != 'L')) s.ErrorInvalidTag("AUTOSAR-DATA-TYPE-REF-CONDITIONAL");
                        s.PosAfterWhitespace += 35;
                        if (s.Xml[s.PosAfterWhitespace] == '>') s.PosAfterWhitespace++;
                        else s.ErrorStartTag();
                    }
                }
                // Releases the unused list capacity once parsing is done.
                if (oItem.m_AUTOSAR_DATA_TYPE_REF_CONDITIONAL != null) oItem.m_AUTOSAR_DATA_TYPE_REF_CONDITIONAL.TrimExcess();
                s.TagStackPos--;

                // Leaves the cursor on the next non-whitespace character for the caller.
                s.SkipWhitespace();
            }
            else s.SkipWhitespace();
            return oItem;
        }

        #endregion
    }
}
