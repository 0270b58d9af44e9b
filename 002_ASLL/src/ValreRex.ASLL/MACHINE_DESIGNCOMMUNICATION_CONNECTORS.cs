/*
 * Converts a container element of communication connectors to and from XML text, keeping its
 * children as one mixed list of ARIdentifiable objects in document order. Writing emits an opening
 * tag, hands each list item to its own type's ToXml with a fixed element name, then closes the
 * tag. Reading runs the other way on a shared XmlScanState cursor. The string entry point builds
 * the scanner, and the internal overload moves uScanPos past the opening tag. It then repeatedly
 * matches one of six child open tags, lets that child type parse its body, checks the matching
 * close tag and appends the result. The loop stops at the first position that opens none of the
 * six tags, and that markup is left for the caller.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MACHINE_DESIGNCOMMUNICATION_CONNECTORS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class MACHINE_DESIGNCOMMUNICATION_CONNECTORS
    {
        #region Properties

        #region Choice ListProperty

        /// <summary>
        /// общее свойство списка элементов Choice
        /// </summary>
        protected List<ARIdentifiable> m_Choice;
        /// <summary>
        /// общее свойство списка элементов Choice
        /// </summary>
        public List<ARIdentifiable> Choice
        {
            // Returns the same list instance held in m_Choice, so changes made through it change
            // what ToXmlElement writes. It stays null after reading an element with no recognised
            // children, and ToXmlElement treats null like an empty list.
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        #endregion ListProperty

        #endregion Properties

        #region Serialization
        /// <summary>
        /// Serialize an object, specifying the tag to write
        /// </summary>
        /// <param name="sbXml">XML stream to write</param>
        /// <param name="sTag">tag element name</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            DebugContext.Guard();
            // ToXmlElement writes the whole element and ends with the closing tag. The trailing
            // line break is added only here, so callers of ToXmlElement get the element without
            // it.
            ToXmlElement(sbXml, sTag);
            sbXml.WriteLine();
        }
        internal void ToXmlElement(XmlStreamWriter sbXml, string sTag)
        {
            unsafe
            {
                int n;
                // Reserves room for the opening tag. The '<', the tag and ">\r\n" take the tag
                // length plus four positions, and five are reserved. For a 24-character tag such
                // as COMMUNICATION-CONNECTORS, n is 29.
                n = 5 + sTag.Length;
                sbXml.PrepareWrite((uint)n);
                sbXml.WriteChar('<');
                sbXml.UnsafeWrite(sTag);
                sbXml.UnsafeWrite(">\r\n");
                // A null list writes an empty element: the open tag, a line break and the close
                // tag.
                if (m_Choice != null)
                {
                    // Items are written in list order. Each one is tested with 'as' against the
                    // six connector types, and a matching type supplies the element name passed to
                    // its ToXml. An item that is none of the six types adds nothing to the output.
                    foreach (var item in m_Choice)
                    {
                        CAN_COMMUNICATION_CONNECTOR caN_COMMUNICATION_CONNECTOR = item as CAN_COMMUNICATION_CONNECTOR;
                        if (caN_COMMUNICATION_CONNECTOR != null)
                            caN_COMMUNICATION_CONNECTOR.ToXml(sbXml, "CAN-COMMUNICATION-CONNECTOR", "CAN-COMMUNICATION-CONNECTOR");
                        ETHERNET_COMMUNICATION_CONNECTOR eTHERNET_COMMUNICATION_CONNECTOR = item as ETHERNET_COMMUNICATION_CONNECTOR;
                        if (eTHERNET_COMMUNICATION_CONNECTOR != null)
                            eTHERNET_COMMUNICATION_CONNECTOR.ToXml(sbXml, "ETHERNET-COMMUNICATION-CONNECTOR", "ETHERNET-COMMUNICATION-CONNECTOR");
                        FLEXRAY_COMMUNICATION_CONNECTOR fLEXRAY_COMMUNICATION_CONNECTOR = item as FLEXRAY_COMMUNICATION_CONNECTOR;
                        if (fLEXRAY_COMMUNICATION_CONNECTOR != null)
                            fLEXRAY_COMMUNICATION_CONNECTOR.ToXml(sbXml, "FLEXRAY-COMMUNICATION-CONNECTOR", "FLEXRAY-COMMUNICATION-CONNECTOR");
                        LIN_COMMUNICATION_CONNECTOR lIN_COMMUNICATION_CONNECTOR = item as LIN_COMMUNICATION_CONNECTOR;
                        if (lIN_COMMUNICATION_CONNECTOR != null)
                            lIN_COMMUNICATION_CONNECTOR.ToXml(sbXml, "LIN-COMMUNICATION-CONNECTOR", "LIN-COMMUNICATION-CONNECTOR");
                        TTCAN_COMMUNICATION_CONNECTOR tTCAN_COMMUNICATION_CONNECTOR = item as TTCAN_COMMUNICATION_CONNECTOR;
                        if (tTCAN_COMMUNICATION_CONNECTOR != null)
                            tTCAN_COMMUNICATION_CONNECTOR.ToXml(sbXml, "TTCAN-COMMUNICATION-CONNECTOR", "TTCAN-COMMUNICATION-CONNECTOR");
                        USER_DEFINED_COMMUNICATION_CONNECTOR uSER_DEFINED_COMMUNICATION_CONNECTOR = item as USER_DEFINED_COMMUNICATION_CONNECTOR;
                        if (uSER_DEFINED_COMMUNICATION_CONNECTOR != null)
                            uSER_DEFINED_COMMUNICATION_CONNECTOR.ToXml(sbXml, "USER-DEFINED-COMMUNICATION-CONNECTOR", "USER-DEFINED-COMMUNICATION-CONNECTOR");
                    }
                }
                // Closes with the same sTag the opening tag used, after all children.
                sbXml.UnsafeWriteCloseTag(sTag);
            }
        }
        #endregion

        #region Deserialization
        /// <summary>
        /// Parses a standalone string whose root tag name is COMMUNICATION-CONNECTORS. The using
        /// block disposes the scanner whether parsing returns or throws.
        /// </summary>
        public static MACHINE_DESIGNCOMMUNICATION_CONNECTORS FromXml(string sXml)
        {
            DebugContext.Guard();
            using (XmlScanState s = new XmlScanState(sXml, "COMMUNICATION-CONNECTORS", false))
            {
                bool bScanEndTag;
                // bScanEndTag is not used after this call, so the root's closing markup, where the
                // overload stops, is not checked by this entry point.
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects uScanPos just past the element's tag name, which is where the loop below leaves
        /// the cursor before calling each child's FromXml. The out flag is true when the opening
        /// tag ended with '&gt;' directly or FindEndTag reported true. Callers in this file check
        /// the matching close tag only when the flag is true.
        /// </summary>
        internal static unsafe MACHINE_DESIGNCOMMUNICATION_CONNECTORS FromXml(XmlScanState s, out bool bScanEndTag)
        {
            // The result starts with Choice null and stays that way unless a child is read.
            MACHINE_DESIGNCOMMUNICATION_CONNECTORS obj = new MACHINE_DESIGNCOMMUNICATION_CONNECTORS();
            bScanEndTag = true;
            // A '>' right after the name needs only a one-step advance. Anything else is left to
            // FindEndTag, whose result decides whether children are scanned at all.
            if (s.pchScanPos[s.uScanPos] == '>')
                s.uScanPos += 1;
            else
                bScanEndTag = s.FindEndTag();
            if (bScanEndTag)
            {
                // Each pass reads at most one child. The six tests run in a fixed order, and each
                // later test is guarded by item == null, so the first match wins and the rest are
                // skipped for that pass.
                for (; ; )
                {
                    // Whitespace between children is skipped so that every tag test starts at the
                    // next non-white position.
                    s.SkipWhite();
                    ARIdentifiable item = null;
                    // The candidate name is pushed on TagStack before matching and popped right
                    // after the attempt, whether or not it matched. This keeps the stack depth the
                    // same at the start of every test and while the child parses.
                    s.TagStack[++s.iTagStack] = "CAN-COMMUNICATION-CONNECTOR";
                    // PrepareScan(29) covers every position the test may read: '<', the 27
                    // characters of the name, and the one position checked by IsNameEnd(28).
                    s.PrepareScan(29);
                    // The single-character test turns away most other tags before the wider reads
                    // compare the rest against fixed constants. IsNameEnd(28) then requires the
                    // name to stop at that position, so a longer name that shares this prefix is
                    // not taken for this one.
                    if (s.pchScanPos[s.uScanPos] == '<' &&
                        s.pchScanPos[s.uScanPos + 1] == 'C' &&
                        *(long*)&s.pchScanPos[s.uScanPos + 1] == 12666708963688515 &&
                        *(long*)&s.pchScanPos[s.uScanPos + 5] == 21673903924379715 &&
                        *(long*)&s.pchScanPos[s.uScanPos + 9] == 18859136977338453 &&
                        *(long*)&s.pchScanPos[s.uScanPos + 13] == 22236836698259521 &&
                        *(long*)&s.pchScanPos[s.uScanPos + 17] == 22236810925899854 &&
                        *(long*)&s.pchScanPos[s.uScanPos + 21] == 18859119797469262 &&
                        *(uint*)&s.pchScanPos[s.uScanPos + 25] == 5177428 &&
                        s.pchScanPos[s.uScanPos + 27] == 'R' &&
                        s.IsNameEnd(28)
                        ){
                        // Moves past '<' and the 27-character name, leaving the cursor where the
                        // child's FromXml expects it, just like this method's own entry position.
                        s.uScanPos += 28;
                        if (item != null)
                            throw new XmlScanException(Error.DupChoice, "CAN-COMMUNICATION-CONNECTOR", s.uStartPos);
                        else{
                            bool bScanEndCAN_COMMUNICATION_CONNECTOR;
                            // The child parser consumes its own attributes and body. Its flag
                            // tells whether a separate close tag follows that must be checked
                            // here.
                            item = CAN_COMMUNICATION_CONNECTOR.FromXml(s, out bScanEndCAN_COMMUNICATION_CONNECTOR);
                            if(bScanEndCAN_COMMUNICATION_CONNECTOR)
                            {
                                // Thirty positions: '</', the 27-character name and the next
                                // character, which is tested for '>'.
                                s.PrepareScan(30);
                                
                                // The closing tag must name the same element. Any difference in
                                // the compared positions is passed to FailUnexpectedTag with the
                                // expected name.
                                if(*(uint*)&s.pchScanPos[s.uScanPos] != 3080252 ||
                                    *(long*)&s.pchScanPos[s.uScanPos + 2] != 12666708963688515 ||
                                    *(long*)&s.pchScanPos[s.uScanPos + 6] != 21673903924379715 ||
                                    *(long*)&s.pchScanPos[s.uScanPos + 10] != 18859136977338453 ||
                                    *(long*)&s.pchScanPos[s.uScanPos + 14] != 22236836698259521 ||
                                    *(long*)&s.pchScanPos[s.uScanPos + 18] != 22236810925899854 ||
                                    *(long*)&s.pchScanPos[s.uScanPos + 22] != 18859119797469262 ||
                                    *(uint*)&s.pchScanPos[s.uScanPos + 26] != 5177428 ||
                                    s.pchScanPos[s.uScanPos + 28] != 'R'
                                    ){
                                    s.FailUnexpectedTag("CAN-COMMUNICATION-CONNECTOR");
                                }
                                // Skips '</' and the name: 2 + 27 = 29 positions.
                                s.uScanPos += 29;
                                
                                // A '>' directly after the name is consumed in one step; otherwise
                                // SkipEndTag consumes the rest of the closing tag.
                                if (s.pchScanPos[s.uScanPos] == '>')
                                    s.uScanPos += 1;
                                else
                                    s.SkipEndTag();
                            }
                        }
                    }
                    // Popped before the next alternative, so each test pushes onto the same level.
                    s.iTagStack--;
                    if (item == null)
                    {
                        s.iTagStack += 1;
                        s.TagStack[s.iTagStack] = "ETHERNET-COMMUNICATION-CONNECTOR";
                        // Same match, parse and close steps for a 32-character name.
                        // PrepareScan(34) is '<', 32 characters and the name-end position, and a
                        // match advances 33.
                        s.PrepareScan(34);
                        if (s.pchScanPos[s.uScanPos] == '<' &&
                            s.pchScanPos[s.uScanPos + 1] == 'E' &&
                            *(long*)&s.pchScanPos[s.uScanPos + 1] == 19422082636185669 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 5] == 23644194401550418 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 9] == 21673912513527853 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 13] == 20548008312897613 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 17] == 20548034081390659 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 21] == 18859016718254159 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 25] == 19422108405596239 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 29] == 23081287398195267 &&
                            s.IsNameEnd(33)
                            ){
                            s.uScanPos += 33;
                            if (item != null)
                                throw new XmlScanException(Error.DupChoice, "ETHERNET-COMMUNICATION-CONNECTOR", s.uStartPos);
                            else{
                                bool bScanEndETHERNET_COMMUNICATION_CONNECTOR;
                                item = ETHERNET_COMMUNICATION_CONNECTOR.FromXml(s, out bScanEndETHERNET_COMMUNICATION_CONNECTOR);
                                if(bScanEndETHERNET_COMMUNICATION_CONNECTOR)
                                {
                                    // The close check reads '</', 32 characters and the following
                                    // one, 35 positions in all. The advance after it is 2 + 32 =
                                    // 34.
                                    s.PrepareScan(35);
                                    
                                    if(*(uint*)&s.pchScanPos[s.uScanPos] != 3080252 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 2] != 19422082636185669 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 6] != 23644194401550418 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 10] != 21673912513527853 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 14] != 20548008312897613 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 18] != 20548034081390659 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 22] != 18859016718254159 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 26] != 19422108405596239 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 30] != 23081287398195267
                                        ){
                                        s.FailUnexpectedTag("ETHERNET-COMMUNICATION-CONNECTOR");
                                    }
                                    s.uScanPos += 34;
                                    
                                    if (s.pchScanPos[s.uScanPos] == '>')
                                        s.uScanPos += 1;
                                    else
                                        s.SkipEndTag();
                                }
                            }
                        }
                        // Restores the stack depth whether or not this alternative matched.
                        s.iTagStack--;
                    }
                    if (item == null)
                    {
                        s.iTagStack += 1;
                        s.TagStack[s.iTagStack] = "FLEXRAY-COMMUNICATION-CONNECTOR";
                        // For the 31-character name, the open test reads 1 + 31 + 1 = 33 positions
                        // and a match advances 32.
                        s.PrepareScan(33);
                        if (s.pchScanPos[s.uScanPos] == '<' &&
                            s.pchScanPos[s.uScanPos + 1] == 'F' &&
                            *(long*)&s.pchScanPos[s.uScanPos + 1] == 24770094308261958 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 5] == 12666756208328786 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 9] == 21673903924379715 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 13] == 18859136977338453 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 17] == 22236836698259521 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 21] == 22236810925899854 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 25] == 18859119797469262 &&
                            *(uint*)&s.pchScanPos[s.uScanPos + 29] == 5177428 &&
                            s.pchScanPos[s.uScanPos + 31] == 'R' &&
                            s.IsNameEnd(32)
                            ){
                            s.uScanPos += 32;
                            if (item != null)
                                throw new XmlScanException(Error.DupChoice, "FLEXRAY-COMMUNICATION-CONNECTOR", s.uStartPos);
                            else{
                                bool bScanEndFLEXRAY_COMMUNICATION_CONNECTOR;
                                item = FLEXRAY_COMMUNICATION_CONNECTOR.FromXml(s, out bScanEndFLEXRAY_COMMUNICATION_CONNECTOR);
                                if(bScanEndFLEXRAY_COMMUNICATION_CONNECTOR)
                                {
                                    // Closing: '</' plus 31 characters plus the next one is 34
                                    // positions, and the advance is 33.
                                    s.PrepareScan(34);
                                    
                                    if(*(uint*)&s.pchScanPos[s.uScanPos] != 3080252 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 2] != 24770094308261958 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 6] != 12666756208328786 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 10] != 21673903924379715 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 14] != 18859136977338453 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 18] != 22236836698259521 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 22] != 22236810925899854 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 26] != 18859119797469262 ||
                                        *(uint*)&s.pchScanPos[s.uScanPos + 30] != 5177428 ||
                                        s.pchScanPos[s.uScanPos + 32] != 'R'
                                        ){
                                        s.FailUnexpectedTag("FLEXRAY-COMMUNICATION-CONNECTOR");
                                    }
                                    s.uScanPos += 33;
                                    
                                    if (s.pchScanPos[s.uScanPos] == '>')
                                        s.uScanPos += 1;
                                    else
                                        s.SkipEndTag();
                                }
                            }
                        }
                        // Restores the stack depth for the next alternative.
                        s.iTagStack--;
                    }
                    if (item == null)
                    {
                        s.iTagStack += 1;
                        s.TagStack[s.iTagStack] = "LIN-COMMUNICATION-CONNECTOR";
                        // This name has 27 characters, like the first alternative, so the counts
                        // repeat: 29 to test, 28 to advance, then 30 and 29 for the close tag.
                        s.PrepareScan(29);
                        if (s.pchScanPos[s.uScanPos] == '<' &&
                            s.pchScanPos[s.uScanPos + 1] == 'L' &&
                            *(long*)&s.pchScanPos[s.uScanPos + 1] == 12666708964212812 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 5] == 21673903924379715 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 9] == 18859136977338453 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 13] == 22236836698259521 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 17] == 22236810925899854 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 21] == 18859119797469262 &&
                            *(uint*)&s.pchScanPos[s.uScanPos + 25] == 5177428 &&
                            s.pchScanPos[s.uScanPos + 27] == 'R' &&
                            s.IsNameEnd(28)
                            ){
                            s.uScanPos += 28;
                            if (item != null)
                                throw new XmlScanException(Error.DupChoice, "LIN-COMMUNICATION-CONNECTOR", s.uStartPos);
                            else{
                                bool bScanEndLIN_COMMUNICATION_CONNECTOR;
                                item = LIN_COMMUNICATION_CONNECTOR.FromXml(s, out bScanEndLIN_COMMUNICATION_CONNECTOR);
                                if(bScanEndLIN_COMMUNICATION_CONNECTOR)
                                {
                                    // The close check uses the same constants as the open check,
                                    // shifted by one position because of the extra '/'.
                                    s.PrepareScan(30);
                                    
                                    if(*(uint*)&s.pchScanPos[s.uScanPos] != 3080252 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 2] != 12666708964212812 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 6] != 21673903924379715 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 10] != 18859136977338453 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 14] != 22236836698259521 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 18] != 22236810925899854 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 22] != 18859119797469262 ||
                                        *(uint*)&s.pchScanPos[s.uScanPos + 26] != 5177428 ||
                                        s.pchScanPos[s.uScanPos + 28] != 'R'
                                        ){
                                        s.FailUnexpectedTag("LIN-COMMUNICATION-CONNECTOR");
                                    }
                                    s.uScanPos += 29;
                                    
                                    if (s.pchScanPos[s.uScanPos] == '>')
                                        s.uScanPos += 1;
                                    else
                                        s.SkipEndTag();
                                }
                            }
                        }
                        s.iTagStack--;
                    }
                    if (item == null)
                    {
                        s.iTagStack += 1;
                        s.TagStack[s.iTagStack] = "TTCAN-COMMUNICATION-CONNECTOR";
                        // For the 29-character name: 31 positions to test, an advance of 30 on a
                        // match, then 32 and 31 for the close tag.
                        s.PrepareScan(31);
                        if (s.pchScanPos[s.uScanPos] == '<' &&
                            s.pchScanPos[s.uScanPos + 1] == 'T' &&
                            *(long*)&s.pchScanPos[s.uScanPos + 1] == 18296161254506580 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 5] == 22236810925899854 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 9] == 21955413260697677 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 13] == 23644177220960329 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 17] == 12666708964606025 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 21] == 21955383196057667 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 25] == 22236883941785669 &&
                            s.pchScanPos[s.uScanPos + 29] == 'R' &&
                            s.IsNameEnd(30)
                            ){
                            s.uScanPos += 30;
                            if (item != null)
                                throw new XmlScanException(Error.DupChoice, "TTCAN-COMMUNICATION-CONNECTOR", s.uStartPos);
                            else{
                                bool bScanEndTTCAN_COMMUNICATION_CONNECTOR;
                                item = TTCAN_COMMUNICATION_CONNECTOR.FromXml(s, out bScanEndTTCAN_COMMUNICATION_CONNECTOR);
                                if(bScanEndTTCAN_COMMUNICATION_CONNECTOR)
                                {
                                    s.PrepareScan(32);
                                    
                                    // The close tag must match name and length exactly, down to
                                    // the final character at offset 30, or FailUnexpectedTag is
                                    // called.
                                    if(*(uint*)&s.pchScanPos[s.uScanPos] != 3080252 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 2] != 18296161254506580 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 6] != 22236810925899854 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 10] != 21955413260697677 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 14] != 23644177220960329 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 18] != 12666708964606025 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 22] != 21955383196057667 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 26] != 22236883941785669 ||
                                        s.pchScanPos[s.uScanPos + 30] != 'R'
                                        ){
                                        s.FailUnexpectedTag("TTCAN-COMMUNICATION-CONNECTOR");
                                    }
                                    s.uScanPos += 31;
                                    
                                    if (s.pchScanPos[s.uScanPos] == '>')
                                        s.uScanPos += 1;
                                    else
                                        s.SkipEndTag();
                                }
                            }
                        }
                        // Restores the stack depth for the last alternative.
                        s.iTagStack--;
                    }
                    if (item == null)
                    {
                        s.iTagStack += 1;
                        s.TagStack[s.iTagStack] = "USER-DEFINED-COMMUNICATION-CONNECTOR";
                        // For the longest name, 36 characters, the test reads 38 positions and a
                        // match advances 37. The close check below reads 39 and advances 38.
                        s.PrepareScan(38);
                        if (s.pchScanPos[s.uScanPos] == '<' &&
                            s.pchScanPos[s.uScanPos + 1] == 'U' &&
                            *(long*)&s.pchScanPos[s.uScanPos + 1] == 23081244448456789 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 5] == 19703544726945837 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 9] == 19140594774179913 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 13] == 21673912513527853 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 17] == 20548008312897613 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 21] == 20548034081390659 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 25] == 18859016718254159 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 29] == 19422108405596239 &&
                            *(long*)&s.pchScanPos[s.uScanPos + 33] == 23081287398195267 &&
                            s.IsNameEnd(37)
                            ){
                            s.uScanPos += 37;
                            if (item != null)
                                throw new XmlScanException(Error.DupChoice, "USER-DEFINED-COMMUNICATION-CONNECTOR", s.uStartPos);
                            else{
                                bool bScanEndUSER_DEFINED_COMMUNICATION_CONNECTOR;
                                item = USER_DEFINED_COMMUNICATION_CONNECTOR.FromXml(s, out bScanEndUSER_DEFINED_COMMUNICATION_CONNECTOR);
                                if(bScanEndUSER_DEFINED_COMMUNICATION_CONNECTOR)
                                {
                                    s.PrepareScan(39);
                                    
                                    // The mismatch path reports the expected name, which is also
                                    // on top of TagStack at this point.
                                    if(*(uint*)&s.pchScanPos[s.uScanPos] != 3080252 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 2] != 23081244448456789 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 6] != 19703544726945837 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 10] != 19140594774179913 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 14] != 21673912513527853 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 18] != 20548008312897613 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 22] != 20548034081390659 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 26] != 18859016718254159 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 30] != 19422108405596239 ||
                                        *(long*)&s.pchScanPos[s.uScanPos + 34] != 23081287398195267
                                        ){
                                        s.FailUnexpectedTag("USER-DEFINED-COMMUNICATION-CONNECTOR");
                                    }
                                    s.uScanPos += 38;
                                    
                                    if (s.pchScanPos[s.uScanPos] == '>')
                                        s.uScanPos += 1;
                                    else
                                        s.SkipEndTag();
                                }
                            }
                        }
                        // After this pop, TagStack is back at the depth it had at loop entry.
                        s.iTagStack--;
                    }
                    // When no alternative matched, the cursor is at other markup, such as the
                    // container's closing tag, and the list ends there. An unrecognised child
                    // element is not skipped; it stops the loop.
                    if (item == null)
                        break;
                    // The list is created on the first child only, so an element with no
                    // recognised children keeps Choice null.
                    if(obj.m_Choice == null)
                        obj.m_Choice = new List<ARIdentifiable>();
                    // Items are appended in the order they appear, which is also the order
                    // ToXmlElement writes them back.
                    obj.m_Choice.Add(item);
                }
                // TrimExcess drops spare capacity left by the list's growth. For example, seven
                // items in a list grown to capacity 8 use 87.5 percent of it, which is below the
                // library's 90 percent threshold, so capacity shrinks to 7.
                if (obj.m_Choice != null)
                    obj.m_Choice.TrimExcess();
                
                // Leaves the cursor after trailing whitespace, at the markup that stopped the
                // loop, for the caller's close-tag check.
                s.SkipWhite();
            }
            else{
                // With no body to scan, only the whitespace after the opening tag is skipped, and
                // obj is returned with Choice null.
                s.SkipWhite();
            }
            return obj;
        }        
        #endregion
    }
}
