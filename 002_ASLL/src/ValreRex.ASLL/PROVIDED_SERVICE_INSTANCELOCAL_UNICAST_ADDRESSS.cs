/*
 * Converts three container types to and from XML text, each type holding an optional list of one
 * child element type. On output, ToXml writes the element through its numbered helper and then a
 * CRLF. The helper writes the start tag, lets each non-null child write itself, and closes with
 * the end tag. On input, FromXml wraps the string in a scanner and calls the numbered parser,
 * which matches child start and end tags by raw UTF-16 reads and hands each child body to that
 * child type's ParseXml. The parsers share the scanner's cursor and state stack, so each state
 * push is paired with a pop.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_SERVICE_INSTANCELOCAL_UNICAST_ADDRESSS;
#pragma warning disable CS1591
using System.Collections.Generic;
using sstr = System.String;
using stringbuilder = System.Text.StringBuilder;
using ValreRex.Xml.Helper;
using uint16_t = System.UInt16;
using uint32_t = System.UInt32;

// ReSharper disable once UnusedVariable
namespace ValreRex.ASLL
{
    public partial class PROVIDED_SERVICE_INSTANCELOCAL_UNICAST_ADDRESSS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned, so an element with no
        /// children leaves it null; null entries are allowed and skipped when writing.
        /// </summary>
        protected System.Collections.Generic.List<APPLICATION_ENDPOINT_REF_CONDITIONAL> m_APPLICATION_ENDPOINT_REF_CONDITIONAL;
        /// <summary>
        /// Reads and writes the backing field directly, so callers get and replace the same list
        /// instance the serializer uses.
        /// </summary>
        public System.Collections.Generic.List<APPLICATION_ENDPOINT_REF_CONDITIONAL> APPLICATION_ENDPOINT_REF_CONDITIONAL
        {
            set { m_APPLICATION_ENDPOINT_REF_CONDITIONAL = value ; }
            get { return m_APPLICATION_ENDPOINT_REF_CONDITIONAL ; }
        }
        /// <summary>
        /// Public entry for writing; the numbered helper writes the element itself and this method
        /// adds only the trailing line break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.xStack();
            ToXml_370(sbXml, sTag);
            // Ends the line after the end tag; the start tag's line break is written inside the
            // helper.
            sbXml.Append('\x000d', '\x000a');
        }
        /// <summary>
        /// Writes the start tag, every child, then the end tag, with no attributes; a null list or
        /// an all-null list yields just the start tag followed by the end tag.
        /// </summary>
        internal void ToXml_370(XmlStreamWriter sbXml, string sTag)
        {
            // Sized from the tag length alone: for the tag LOCAL-UNICAST-ADDRESSS (22 characters)
            // this reserves 5 + 22 = 27 characters before the start tag is appended.
            var uiExitLen = 5 + sTag.Length;

            // ReSharper disable HeuristicUnreachableCode
            sbXml.Reserve((uint)uiExitLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The line break after '>' puts each child on its own line below the start tag.
            sbXml.Append('>', '\x000d', '\x000a');
            // Each child gets the same fixed name for both of its tag arguments, so the child's
            // element name does not depend on sTag.
            if (m_APPLICATION_ENDPOINT_REF_CONDITIONAL != null) foreach (ValreRex.ASLL.APPLICATION_ENDPOINT_REF_CONDITIONAL msg in m_APPLICATION_ENDPOINT_REF_CONDITIONAL) if (msg != null) msg.ToXml(sbXml, "APPLICATION-ENDPOINT-REF-CONDITIONAL", "APPLICATION-ENDPOINT-REF-CONDITIONAL");
            // Closes with the same name the caller passed in, so start and end tags always agree.
            sbXml.AppendEndTag(sTag);

            // ReSharper restore HeuristicUnreachableCode
        }
        /// <summary>
        /// Parses a complete XML string whose root element is expected to be
        /// LOCAL-UNICAST-ADDRESSS; the end-tag flag from the parser is discarded here.
        /// </summary>
        public static  PROVIDED_SERVICE_INSTANCELOCAL_UNICAST_ADDRESSS FromXml(sstr sXml)
        {
            d.h.oop.xStack();
            // The using block disposes the scanner once parsing returns or throws.
            using (XmlScanner sx = new XmlScanner(sXml, "LOCAL-UNICAST-ADDRESSS", false))
                return FromXml_3095(sx, out _);
        }
        /// <summary>
        /// Entered with the cursor just past the element's tag name, the same convention the loop
        /// below follows when it calls a child's ParseXml. bScanEndTag tells the caller whether an
        /// end tag still has to be checked.
        /// </summary>
        internal static unsafe PROVIDED_SERVICE_INSTANCELOCAL_UNICAST_ADDRESSS FromXml_3095(XmlScanner s , out bool bScanEndTag)
        {
            // A new object is returned even when the element is empty, so callers never get null
            // from this method.
            PROVIDED_SERVICE_INSTANCELOCAL_UNICAST_ADDRESSS msg =new PROVIDED_SERVICE_INSTANCELOCAL_UNICAST_ADDRESSS();

            // ReSharper disable HeuristicUnreachableCode
            bScanEndTag = true;
            // Characters are 2 bytes wide, so index i sits at byte offset i * 2; a '>' right after
            // the name means no attributes and is consumed directly.
            if (*(ushort*)(s.m_pcInBuffer + s.uiCurInBuf * 2) == '>') s.uiCurInBuf ++;
            else bScanEndTag = s.ScanAttributes();
            // When the attribute scan reports no content to follow, the object returns with an
            // empty list and the state stack is left unchanged.
            if (!bScanEndTag)
            {
                s.sTagB();
                return msg;
            }
            // Records the expected child name on the scanner's state stack; the decrement after
            // the loop removes it, so both must stay paired on every path that leaves the loop.
            s.state++;
            s.arStateStack[s.state] = "APPLICATION-ENDPOINT-REF-CONDITIONAL";
            // Runs once per child element and ends at the first position that is not a matching
            // child start tag.
            while (true)
            {
                s.sTagB();
                // Requests enough buffered characters for the fixed-width reads below, which reach
                // 37 characters past the cursor.
                s.Reserve(38);
                // Tests '<' and the first letter cheaply, then compares characters 1 to 36 as nine
                // 4-character blocks by subtracting fixed constants and OR-ing the differences.
                // Any nonzero difference, or a name that does not end at position 37, means the
                // element is something else and the loop stops.
                if (*(ushort*)(s.m_pcInBuffer + s.uiCurInBuf * 2) != '<' || *(ushort*)(s.m_pcInBuffer + (s.uiCurInBuf + 1) * 2) != 'A' ||
                    (*(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 1) * 2) - 21392441832636481L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 5) * 2) - 23644177220960329L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 9) * 2) - 12666708964606025L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 13) * 2) - 22518290199740485L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 17) * 2) - 23644233055928399L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 21) * 2) - 19703544727863341L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 25) * 2) - 21955387490238509L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 29) * 2) - 20548034081914948L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 33) * 2) - 21392377407995983L) != 0 ||
                    !s.IsTagNameEnd(37u)) break;
                // Skips '<' plus the 36-character child name, leaving the cursor just after the
                // name as ParseXml expects.
                s.uiCurInBuf += 37u ;
                // Created lazily so that an element with no children keeps a null list.
                if (msg.m_APPLICATION_ENDPOINT_REF_CONDITIONAL == null) msg.m_APPLICATION_ENDPOINT_REF_CONDITIONAL = new List<APPLICATION_ENDPOINT_REF_CONDITIONAL>();
                // The child parser moves the cursor past the child's body and reports in
                // bScanEndTag1 whether a closing tag follows.
                msg.m_APPLICATION_ENDPOINT_REF_CONDITIONAL.Add(ValreRex.ASLL.APPLICATION_ENDPOINT_REF_CONDITIONAL.ParseXml(s, out bool bScanEndTag1));
                // When the child has no separate end tag there is nothing to match, so scanning
                // moves to the next child.
                if (!bScanEndTag1) continue;
                // One character more than the start-tag check, since the end tag carries two
                // leading characters instead of one.
                s.Reserve(39);
                // A single 32-bit read checks the first two characters, and nine 64-bit reads
                // check characters 2 to 37; a nonzero OR sends the expected name to
                // EndTagMismatch.
                if (((long)(*(uint*)(s.m_pcInBuffer + s.uiCurInBuf * 2) - 3080252u) | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 2) * 2) - 21392441832636481L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 6) * 2) - 23644177220960329L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 10) * 2) - 12666708964606025L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 14) * 2) - 22518290199740485L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 18) * 2) - 23644233055928399L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 22) * 2) - 19703544727863341L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 26) * 2) - 21955387490238509L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 30) * 2) - 20548034081914948L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 34) * 2) - 21392377407995983L) != 0) s.EndTagMismatch("APPLICATION-ENDPOINT-REF-CONDITIONAL");
                // Steps over the two leading characters and the 36-character name: 2 + 36 = 38.
                s.uiCurInBuf += 38u ;
                // A '>' directly after the name is consumed; anything else goes to SkipToTagClose
                // to find the tag's close.
                if (*(ushort*)(s.m_pcInBuffer + s.uiCurInBuf * 2) == '>') s.uiCurInBuf ++;
                else s.SkipToTagClose();
            }
            // Shrinks the list's capacity to its count once parsing is done; skipped when no child
            // was found.
            if (msg.m_APPLICATION_ENDPOINT_REF_CONDITIONAL != null) msg.m_APPLICATION_ENDPOINT_REF_CONDITIONAL.TrimExcess();
            // Pops the entry pushed before the loop so the caller's parse continues at its own
            // level.
            s.state--;
            s.sTagB();
            // ReSharper restore HeuristicUnreachableCode

            return msg;
        }
    }
    public partial class PROVIDED_SERVICE_INSTANCEREMOTE_UNICAST_ADDRESSS
    {
        /// <summary>
        /// Same storage rule as the local list: null until a child is parsed or a list is assigned.
        /// </summary>
        protected System.Collections.Generic.List<APPLICATION_ENDPOINT_REF_CONDITIONAL> m_APPLICATION_ENDPOINT_REF_CONDITIONAL;
        public System.Collections.Generic.List<APPLICATION_ENDPOINT_REF_CONDITIONAL> APPLICATION_ENDPOINT_REF_CONDITIONAL
        {
            set { m_APPLICATION_ENDPOINT_REF_CONDITIONAL = value ; }
            get { return m_APPLICATION_ENDPOINT_REF_CONDITIONAL ; }
        }
        /// <summary>
        /// Writes the element and then a CRLF, with the helper doing the tag and child output.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.xStack();
            ToXml_369(sbXml, sTag);
            sbXml.Append('\x000d', '\x000a');
        }
        /// <summary>
        /// Children are written in list order, which is also the order the parser appends them.
        /// </summary>
        internal void ToXml_369(XmlStreamWriter sbXml, string sTag)
        {
            var uiExitLen = 5 + sTag.Length;

            // ReSharper disable HeuristicUnreachableCode
            sbXml.Reserve((uint)uiExitLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\x000d', '\x000a');
            if (m_APPLICATION_ENDPOINT_REF_CONDITIONAL != null) foreach (ValreRex.ASLL.APPLICATION_ENDPOINT_REF_CONDITIONAL msg in m_APPLICATION_ENDPOINT_REF_CONDITIONAL) if (msg != null) msg.ToXml(sbXml, "APPLICATION-ENDPOINT-REF-CONDITIONAL", "APPLICATION-ENDPOINT-REF-CONDITIONAL");
            sbXml.AppendEndTag(sTag);

            // ReSharper restore HeuristicUnreachableCode
        }
        /// <summary>
        /// Expects REMOTE-UNICAST-ADDRESSS as the root tag, for which the write helper would
        /// reserve 5 + 23 = 28 characters.
        /// </summary>
        public static  PROVIDED_SERVICE_INSTANCEREMOTE_UNICAST_ADDRESSS FromXml(sstr sXml)
        {
            d.h.oop.xStack();
            using (XmlScanner sx = new XmlScanner(sXml, "REMOTE-UNICAST-ADDRESSS", false))
                return FromXml_3098(sx, out _);
        }
        /// <summary>
        /// Follows the same cursor convention as the local parser: entered just after the tag name,
        /// returning a non-null object.
        /// </summary>
        internal static unsafe PROVIDED_SERVICE_INSTANCEREMOTE_UNICAST_ADDRESSS FromXml_3098(XmlScanner s , out bool bScanEndTag)
        {
            PROVIDED_SERVICE_INSTANCEREMOTE_UNICAST_ADDRESSS msg =new PROVIDED_SERVICE_INSTANCEREMOTE_UNICAST_ADDRESSS();

            // ReSharper disable HeuristicUnreachableCode
            bScanEndTag = true;
            if (*(ushort*)(s.m_pcInBuffer + s.uiCurInBuf * 2) == '>') s.uiCurInBuf ++;
            else bScanEndTag = s.ScanAttributes();
            if (!bScanEndTag)
            {
                s.sTagB();
                return msg;
            }
            // Push and pop around the loop must stay paired, as both tag matches read from the
            // shared cursor.
            s.state++;
            s.arStateStack[s.state] = "APPLICATION-ENDPOINT-REF-CONDITIONAL";
            while (true)
            {
                s.sTagB();
                s.Reserve(38);
                // Matches the same 36-character child name as the local parser, so IsTagNameEnd is
                // checked at 1 + 36 = 37.
                if (*(ushort*)(s.m_pcInBuffer + s.uiCurInBuf * 2) != '<' || *(ushort*)(s.m_pcInBuffer + (s.uiCurInBuf + 1) * 2) != 'A' ||
                    (*(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 1) * 2) - 21392441832636481L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 5) * 2) - 23644177220960329L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 9) * 2) - 12666708964606025L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 13) * 2) - 22518290199740485L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 17) * 2) - 23644233055928399L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 21) * 2) - 19703544727863341L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 25) * 2) - 21955387490238509L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 29) * 2) - 20548034081914948L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 33) * 2) - 21392377407995983L) != 0 ||
                    !s.IsTagNameEnd(37u)) break;
                // Leaves the cursor after the child name for ParseXml.
                s.uiCurInBuf += 37u ;
                if (msg.m_APPLICATION_ENDPOINT_REF_CONDITIONAL == null) msg.m_APPLICATION_ENDPOINT_REF_CONDITIONAL = new List<APPLICATION_ENDPOINT_REF_CONDITIONAL>();
                msg.m_APPLICATION_ENDPOINT_REF_CONDITIONAL.Add(ValreRex.ASLL.APPLICATION_ENDPOINT_REF_CONDITIONAL.ParseXml(s, out bool bScanEndTag1));
                // A child that reports no end tag skips the end-tag comparison.
                if (!bScanEndTag1) continue;
                s.Reserve(39);
                // End-tag comparison over 2 + 36 characters, reporting mismatches through
                // EndTagMismatch.
                if (((long)(*(uint*)(s.m_pcInBuffer + s.uiCurInBuf * 2) - 3080252u) | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 2) * 2) - 21392441832636481L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 6) * 2) - 23644177220960329L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 10) * 2) - 12666708964606025L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 14) * 2) - 22518290199740485L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 18) * 2) - 23644233055928399L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 22) * 2) - 19703544727863341L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 26) * 2) - 21955387490238509L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 30) * 2) - 20548034081914948L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 34) * 2) - 21392377407995983L) != 0) s.EndTagMismatch("APPLICATION-ENDPOINT-REF-CONDITIONAL");
                s.uiCurInBuf += 38u ;
                if (*(ushort*)(s.m_pcInBuffer + s.uiCurInBuf * 2) == '>') s.uiCurInBuf ++;
                else s.SkipToTagClose();
            }
            // Runs only when at least one child was added.
            if (msg.m_APPLICATION_ENDPOINT_REF_CONDITIONAL != null) msg.m_APPLICATION_ENDPOINT_REF_CONDITIONAL.TrimExcess();
            s.state--;
            s.sTagB();
            // ReSharper restore HeuristicUnreachableCode

            return msg;
        }
    }
    public partial class PROVIDED_SERVICE_INSTANCESD_SERVER_TIMER_CONFIGS
    {
        /// <summary>
        /// Null until the first child is parsed or a list is assigned; entries may be null and are
        /// skipped on output.
        /// </summary>
        protected System.Collections.Generic.List<SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL> m_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL;
        public System.Collections.Generic.List<SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL> SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL
        {
            set { m_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL = value ; }
            get { return m_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL ; }
        }
        /// <summary>
        /// Adds the CRLF after the element written by the helper.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.xStack();
            ToXml_368(sbXml, sTag);
            sbXml.Append('\x000d', '\x000a');
        }
        /// <summary>
        /// Same layout as the other writers, differing only in the child type and its fixed name.
        /// </summary>
        internal void ToXml_368(XmlStreamWriter sbXml, string sTag)
        {
            var uiExitLen = 5 + sTag.Length;

            // ReSharper disable HeuristicUnreachableCode
            sbXml.Reserve((uint)uiExitLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\x000d', '\x000a');
            // Each child writes itself under the fixed 56-character name the parser looks for.
            if (m_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL != null) foreach (ValreRex.ASLL.SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL msg in m_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL) if (msg != null) msg.ToXml(sbXml, "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL", "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL");
            sbXml.AppendEndTag(sTag);

            // ReSharper restore HeuristicUnreachableCode
        }
        public static  PROVIDED_SERVICE_INSTANCESD_SERVER_TIMER_CONFIGS FromXml(sstr sXml)
        {
            d.h.oop.xStack();
            // Expects SD-SERVER-TIMER-CONFIGS as the root tag; the end-tag flag is dropped.
            using (XmlScanner sx = new XmlScanner(sXml, "SD-SERVER-TIMER-CONFIGS", false))
                return FromXml_3101(sx, out _);
        }
        /// <summary>
        /// Entered just after the tag name and returns a non-null object, with the child list left
        /// null when there are no children.
        /// </summary>
        internal static unsafe PROVIDED_SERVICE_INSTANCESD_SERVER_TIMER_CONFIGS FromXml_3101(XmlScanner s , out bool bScanEndTag)
        {
            PROVIDED_SERVICE_INSTANCESD_SERVER_TIMER_CONFIGS msg =new PROVIDED_SERVICE_INSTANCESD_SERVER_TIMER_CONFIGS();

            // ReSharper disable HeuristicUnreachableCode
            bScanEndTag = true;
            if (*(ushort*)(s.m_pcInBuffer + s.uiCurInBuf * 2) == '>') s.uiCurInBuf ++;
            else bScanEndTag = s.ScanAttributes();
            if (!bScanEndTag)
            {
                s.sTagB();
                return msg;
            }
            s.state++;
            // The child name pushed here is removed by the decrement after the loop.
            s.arStateStack[s.state] = "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL";
            while (true)
            {
                s.sTagB();
                // Covers reads up to 57 characters past the cursor: '<', a 56-character name, and
                // the name-end check.
                s.Reserve(58);
                // Fourteen 4-character blocks cover characters 1 to 56 after the quick '<' and
                // first-letter test; a nonzero OR or a name that does not end at 57 stops the
                // loop.
                if (*(ushort*)(s.m_pcInBuffer + s.uiCurInBuf * 2) != '<' || *(ushort*)(s.m_pcInBuffer + (s.uiCurInBuf + 1) * 2) != 'S' ||
                    (*(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 1) * 2) - 19422104110694483L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 5) * 2) - 23362616345755721L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 9) * 2) - 19422129878270020L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 13) * 2) - 23081244448653394L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 17) * 2) - 23081244448456749L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 21) * 2) - 19422061160628310L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 25) * 2) - 23362758079217709L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 29) * 2) - 18859158451322964L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 33) * 2) - 22236810925899845L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 37) * 2) - 19985036883656782L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 41) * 2) - 19703544727863341L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 45) * 2) - 21955387490238509L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 49) * 2) - 20548034081914948L |
                     *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 53) * 2) - 21392377407995983L) != 0 ||
                    !s.IsTagNameEnd(57u)) break;
                // 1 + 56 = 57 characters skipped, leaving the cursor after the child name.
                s.uiCurInBuf += 57u ;
                if (msg.m_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL == null) msg.m_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL = new List<SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL>();
                msg.m_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL.Add(ValreRex.ASLL.SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL.ParseXml(s, out bool bScanEndTag1));
                if (!bScanEndTag1) continue;
                // Allows for the two-character prefix of the end tag plus the 56-character name
                // and the '>' test.
                s.Reserve(59);
                // One 32-bit read for the prefix and fourteen 64-bit reads for characters 2 to 57;
                // any difference reports the expected name through EndTagMismatch.
                if (((long)(*(uint*)(s.m_pcInBuffer + s.uiCurInBuf * 2) - 3080252u) | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 2) * 2) - 19422104110694483L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 6) * 2) - 23362616345755721L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 10) * 2) - 19422129878270020L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 14) * 2) - 23081244448653394L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 18) * 2) - 23081244448456749L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 22) * 2) - 19422061160628310L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 26) * 2) - 23362758079217709L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 30) * 2) - 18859158451322964L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 34) * 2) - 22236810925899845L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 38) * 2) - 19985036883656782L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 42) * 2) - 19703544727863341L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 46) * 2) - 21955387490238509L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 50) * 2) - 20548034081914948L | *(long*)(s.m_pcInBuffer + (s.uiCurInBuf + 54) * 2) - 21392377407995983L) != 0) s.EndTagMismatch("SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL");
                // 2 + 56 = 58 characters, placing the cursor where '>' is expected.
                s.uiCurInBuf += 58u ;
                if (*(ushort*)(s.m_pcInBuffer + s.uiCurInBuf * 2) == '>') s.uiCurInBuf ++;
                else s.SkipToTagClose();
            }
            // Capacity is trimmed only for a list that was created during parsing.
            if (msg.m_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL != null) msg.m_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL.TrimExcess();
            // Restores the caller's state level before the final scan step and return.
            s.state--;
            s.sTagB();
            // ReSharper restore HeuristicUnreachableCode

            return msg;
        }
    }
}
#pragma warning restore CS1591
