/*
 * Converts a list of ARIdentifiable children to and from XML text. ToXml has bfi write an opening
 * tag and then each list element through the ToXml of whichever of eleven event types it is. bfi
 * then calls a closing writer with the tag name, and ToXml appends a line break. FromXml wraps the
 * text in a Native.XmlStreamScanner and hands it to bfj. bfj reads the scanner's character buffer
 * through pointers, tries the eleven child names in the same fixed order as the writer, and
 * appends each parsed child to m_Choice in document order. The scanner's position index, depth
 * counter and name slot array are shared state that every branch advances and restores in a set
 * order.
 */
using ValreRex.Xml.Dialects.Tb1_BSW_INTERNAL_BEHAVIOREVENTS;
namespace ValreRex.ASLL
{

    /// <summary>
    /// Holds the child list. An instance built by the constructor has a null m_Choice. One returned
    /// by bfj also has a null m_Choice when none of the eleven names matched at its first position.
    /// </summary>
    public class BSW_INTERNAL_BEHAVIOREVENTS
    {
        /// <summary>
        /// Backing list in document order. Null means no children: bfi then writes only the
        /// surrounding tags, and bfj allocates the list only when the first child is parsed.
        /// </summary>
        protected global::System.Collections.Generic.List<global::ValreRex.ASLL.ARIdentifiable> m_Choice;
        /// <summary>
        /// The getter returns and the setter stores the List reference itself. Items added or
        /// removed through the returned list are therefore written by the next ToXml call, and
        /// assigning null makes ToXml emit only the opening and closing calls.
        /// </summary>
        public global::System.Collections.Generic.List<global::ValreRex.ASLL.ARIdentifiable> Choice
        {
            get
            {
                return m_Choice;
            }
            set
            {
                m_Choice = value;
            }
        }
        /// <summary>
        /// Public writer. bfi produces the element, and this method then appends a carriage return
        /// and line feed after it, so the element ends with a line break that bfi itself does not
        /// add after its closing call.
        /// </summary>
        public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // FromXml makes the same call before its own work, so both public entry points begin
            // with it before touching the writer or the text.
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            // Everything except the trailing line break is written by bfi, which the sbXml writer
            // passes through unchanged.
            bfi(sbXml, sTag);
            // Written after the closing call in bfi returns, so it follows the whole element
            // rather than the opening tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080((global::System.Char)'\r', '\n');
        }
        /// <summary>
        /// Writes the opening tag, every recognised child in list order, then the closing call with
        /// the same tag name. sTag must not be null, because its Length is read on the first line.
        /// </summary>
        internal void bfi(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, global::System.String sTag)
        {
            // One more than the number of characters the next three writes produce. '<', the tag,
            // '>', CR and LF make sTag.Length + 4, so a 6-character tag gives 10 characters and
            // nLength 11. bfj passes counts that follow the same one-more pattern before each
            // comparison.
            global::System.Int32 nLength = 5 + sTag.Length;
            // The count is handed over as UInt32 before any character of the opening tag is
            // written.
            sbXml.__n25847212264bcb4a2fbc2383((global::System.UInt32)nLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080((global::System.Char)'<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The opening tag is followed by CR LF before any child is written, so the first
            // child's output starts after that line break.
            sbXml.__n34ba19e9bfdbd1b774bd8080((global::System.Char)'>', '\r', '\n');
            // A null list writes nothing between the opening tag and the closing call. An empty
            // list gives the same output, because the foreach then runs zero times.
            if (m_Choice != null)
            {
                // Elements are visited in list order. bfj fills the list in document order, so
                // reading and then writing keeps the children in their original sequence.
                foreach (var it in m_Choice)
                {
                    // Each element is tested with as against each of the eleven types in turn,
                    // with no else between the tests, so a match does not stop the later tests. A
                    // null element, or one that is none of these types, produces no output. Every
                    // child ToXml receives the same tag name as both string arguments.
                    global::ValreRex.ASLL.BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT bSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT = it as global::ValreRex.ASLL.BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT;
                    if (bSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT != null) bSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT.ToXml(sbXml, "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT", "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT");
                    global::ValreRex.ASLL.BSW_BACKGROUND_EVENT bSW_BACKGROUND_EVENT = it as global::ValreRex.ASLL.BSW_BACKGROUND_EVENT;
                    if (bSW_BACKGROUND_EVENT != null) bSW_BACKGROUND_EVENT.ToXml(sbXml, "BSW-BACKGROUND-EVENT", "BSW-BACKGROUND-EVENT");
                    global::ValreRex.ASLL.BSW_DATA_RECEIVED_EVENT bSW_DATA_RECEIVED_EVENT = it as global::ValreRex.ASLL.BSW_DATA_RECEIVED_EVENT;
                    if (bSW_DATA_RECEIVED_EVENT != null) bSW_DATA_RECEIVED_EVENT.ToXml(sbXml, "BSW-DATA-RECEIVED-EVENT", "BSW-DATA-RECEIVED-EVENT");
                    global::ValreRex.ASLL.BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT bSW_EXTERNAL_TRIGGER_OCCURRED_EVENT = it as global::ValreRex.ASLL.BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT;
                    if (bSW_EXTERNAL_TRIGGER_OCCURRED_EVENT != null) bSW_EXTERNAL_TRIGGER_OCCURRED_EVENT.ToXml(sbXml, "BSW-EXTERNAL-TRIGGER-OCCURRED-EVENT", "BSW-EXTERNAL-TRIGGER-OCCURRED-EVENT");
                    // The internal-trigger name has the same length as the external-trigger name
                    // tested just above, but each is written only through its own type test.
                    global::ValreRex.ASLL.BSW_INTERNAL_TRIGGER_OCCURRED_EVENT bSW_INTERNAL_TRIGGER_OCCURRED_EVENT = it as global::ValreRex.ASLL.BSW_INTERNAL_TRIGGER_OCCURRED_EVENT;
                    if (bSW_INTERNAL_TRIGGER_OCCURRED_EVENT != null) bSW_INTERNAL_TRIGGER_OCCURRED_EVENT.ToXml(sbXml, "BSW-INTERNAL-TRIGGER-OCCURRED-EVENT", "BSW-INTERNAL-TRIGGER-OCCURRED-EVENT");
                    global::ValreRex.ASLL.BSW_MODE_MANAGER_ERROR_EVENT bSW_MODE_MANAGER_ERROR_EVENT = it as global::ValreRex.ASLL.BSW_MODE_MANAGER_ERROR_EVENT;
                    if (bSW_MODE_MANAGER_ERROR_EVENT != null) bSW_MODE_MANAGER_ERROR_EVENT.ToXml(sbXml, "BSW-MODE-MANAGER-ERROR-EVENT", "BSW-MODE-MANAGER-ERROR-EVENT");
                    global::ValreRex.ASLL.BSW_MODE_SWITCH_EVENT bSW_MODE_SWITCH_EVENT = it as global::ValreRex.ASLL.BSW_MODE_SWITCH_EVENT;
                    if (bSW_MODE_SWITCH_EVENT != null) bSW_MODE_SWITCH_EVENT.ToXml(sbXml, "BSW-MODE-SWITCH-EVENT", "BSW-MODE-SWITCH-EVENT");
                    global::ValreRex.ASLL.BSW_MODE_SWITCHED_ACK_EVENT bSW_MODE_SWITCHED_ACK_EVENT = it as global::ValreRex.ASLL.BSW_MODE_SWITCHED_ACK_EVENT;
                    if (bSW_MODE_SWITCHED_ACK_EVENT != null) bSW_MODE_SWITCHED_ACK_EVENT.ToXml(sbXml, "BSW-MODE-SWITCHED-ACK-EVENT", "BSW-MODE-SWITCHED-ACK-EVENT");
                    global::ValreRex.ASLL.BSW_OPERATION_INVOKED_EVENT bSW_OPERATION_INVOKED_EVENT = it as global::ValreRex.ASLL.BSW_OPERATION_INVOKED_EVENT;
                    if (bSW_OPERATION_INVOKED_EVENT != null) bSW_OPERATION_INVOKED_EVENT.ToXml(sbXml, "BSW-OPERATION-INVOKED-EVENT", "BSW-OPERATION-INVOKED-EVENT");
                    global::ValreRex.ASLL.BSW_OS_TASK_EXECUTION_EVENT bSW_OS_TASK_EXECUTION_EVENT = it as global::ValreRex.ASLL.BSW_OS_TASK_EXECUTION_EVENT;
                    if (bSW_OS_TASK_EXECUTION_EVENT != null) bSW_OS_TASK_EXECUTION_EVENT.ToXml(sbXml, "BSW-OS-TASK-EXECUTION-EVENT", "BSW-OS-TASK-EXECUTION-EVENT");
                    // Last of the eleven tests. The order here is the same order in which bfj
                    // tries the child names when reading.
                    global::ValreRex.ASLL.BSW_TIMING_EVENT bSW_TIMING_EVENT = it as global::ValreRex.ASLL.BSW_TIMING_EVENT;
                    if (bSW_TIMING_EVENT != null) bSW_TIMING_EVENT.ToXml(sbXml, "BSW-TIMING-EVENT", "BSW-TIMING-EVENT");
                }
            }
            // Called with the same tag name after all children. ToXml then writes CR LF after it.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses XML text into a new instance. The scanner is created from the text together with
        /// the name "EVENTS" and false. bfj does all of the reading, and the flag it reports
        /// through bScanEndTag is not used here.
        /// </summary>
        public static global::ValreRex.ASLL.BSW_INTERNAL_BEHAVIOREVENTS FromXml(global::System.String sXml)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner whether bfj returns normally or throws an
            // XmlScanException out of a child check.
            using (var itScan = new global::Native.XmlStreamScanner(sXml, "EVENTS", false))
            {
                global::System.Boolean bScanEndTag;
                // bScanEndTag has to be declared for the out argument, but its value is dropped
                // once bfj returns the object.
                return bfj(itScan, out bScanEndTag);
            }
        }
        /// <summary>
        /// Parses element content at the scanner's current position. The field
        /// s.__nfbf985a0b409cfd823ca7453 is a position counted in UTF-16 characters; it is
        /// multiplied by 2 to give a byte offset into the buffer at s.__nc02178d24f5ed778c06f45b1.
        /// Every read, comparison and advance below goes through that index, so each branch must
        /// move it by exactly the number of characters it compared.
        /// </summary>
        internal static unsafe global::ValreRex.ASLL.BSW_INTERNAL_BEHAVIOREVENTS bfj(global::Native.XmlStreamScanner s, out global::System.Boolean bScanEndTag)
        {
            // Created before any reading, so even when no child name matches the caller gets a
            // non-null object, with m_Choice still null.
            var aItem = new global::ValreRex.ASLL.BSW_INTERNAL_BEHAVIOREVENTS();
            // Starts true and stays true on the '>' branch. Only the call in the else branch can
            // make it false.
            bScanEndTag = true;
            // If the character at the position is '>', it is consumed and the flag stays true.
            // Otherwise the flag becomes whatever __nb20b79d72fb45f4d02c9b038 returns, and that
            // call may also move the scanner.
            if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '>') ++s.__nfbf985a0b409cfd823ca7453;
            else bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            // When the flag is false, no child is attempted: the else branch makes one
            // __n5e747b5623309ecb8547ce49 call and returns the empty object. The true path makes
            // that same call once after its loop.
            if (bScanEndTag)
            {
                // Each pass parses at most one child. The loop is left only through the break when
                // no name matches, or by an exception from a child parser or a scanner call.
                for (; ; )
                {
                    // Runs at the start of every pass, before the position is compared against any
                    // child name, so each attempt sees the scanner as this call leaves it.
                    s.__n5e747b5623309ecb8547ce49();

                    // Reset on every pass. It stays null until a name matches, and each later
                    // candidate is tried only while it is still null, so the first matching name
                    // in the fixed order below decides the child type.
                    global::ValreRex.ASLL.ARIdentifiable aChoice = null;
                    // The depth counter rises by one before the attempt and is lowered again right
                    // after it, whether or not the name matched. The counter therefore has the
                    // same value at the start of every pass.
                    s.__n422bc3492ff34cb974613531 += (1);
                    // The expected name goes into the slot for the new depth. Scanner calls made
                    // during this attempt, including those inside the child parser, find it there.
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT";
                    // 44 is one more than the 43 characters the start comparison reads: '<' at
                    // offset 0 plus the 42 name characters at offsets 1 to 42.
                    s.__n25847212264bcb4a2fbc2383(44);
                    // The cheap tests run first under &&: '<' at the position, then one literal
                    // character at offset 14. Only if both hold are ten 64-bit reads (offsets 1,
                    // 5, ..., 37, four characters each) and one 32-bit read (offset 41, two
                    // characters) subtracted from constants and ORed together. The result is zero
                    // only if all 42 name characters match, and the scanner check called with 43
                    // must also return true.
                    if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '<' &&
                        *(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) == 'O' &&
                        (*(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 1) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT"
                        *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 5) * (global::System.UInt64)2))) - 0x004E005900530041L |
                        *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 9) * (global::System.UInt64)2))) - 0x004F005200480043L |
                        *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 13) * (global::System.UInt64)2))) - 0x00530055004F004EL |
                        *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 17) * (global::System.UInt64)2))) - 0x005200450053002DL |
                        *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 21) * (global::System.UInt64)2))) - 0x002D005200450056L |
                        *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 25) * (global::System.UInt64)2))) - 0x004C004C00410043L |
                        *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 29) * (global::System.UInt64)2))) - 0x005400450052002DL |
                        *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 33) * (global::System.UInt64)2))) - 0x0053004E00520055L |
                        *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 37) * (global::System.UInt64)2))) - 0x004500560045002DL |
                        (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 41) * (global::System.UInt64)2))) - 0x0054004Eu)) == 0 &&
                        s.__nc8d19c0233e2ff22d8e08c18(43))
                    {
                        // Moves the position past '<' and the 42-character name to the character
                        // that follows the name, which is where the child parser begins.
                        s.__nfbf985a0b409cfd823ca7453 += (43);
                        global::System.Boolean bChildEndTag;
                        if (aChoice != null) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Existiert_schon, "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT", s.__nc56c8504fd170a4b9af90909);
                        // The child parser reads the child's own content from this position.
                        // Through bChildEndTag it reports whether this method still has to check
                        // the text after that content.
                        aChoice = global::ValreRex.ASLL.BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT.axy(s, out bChildEndTag);
                        // When false, this method reads nothing more for this child and goes
                        // straight to restoring the depth.
                        if (bChildEndTag)
                        {
                            // 45 is one more than the 44 characters the next comparison reads: a
                            // two-character prefix plus the 42-character name.
                            s.__n25847212264bcb4a2fbc2383(45);
                            // The two-character prefix is compared as one 32-bit value. The name
                            // is then compared from offset 2 with the same constants as the start
                            // check, each one offset later. Any difference calls
                            // __ne0e72642323c3b9944a1ee93 with the expected name.
                            if ((
                                (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) - 0x002F003Cu) |
                                *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 2) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT"
                                *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 6) * (global::System.UInt64)2))) - 0x004E005900530041L |
                                *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 10) * (global::System.UInt64)2))) - 0x004F005200480043L |
                                *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) - 0x00530055004F004EL |
                                *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 18) * (global::System.UInt64)2))) - 0x005200450053002DL |
                                *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 22) * (global::System.UInt64)2))) - 0x002D005200450056L |
                                *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 26) * (global::System.UInt64)2))) - 0x004C004C00410043L |
                                *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 30) * (global::System.UInt64)2))) - 0x005400450052002DL |
                                *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 34) * (global::System.UInt64)2))) - 0x0053004E00520055L |
                                *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 38) * (global::System.UInt64)2))) - 0x004500560045002DL |
                                (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 42) * (global::System.UInt64)2))) - 0x0054004Eu)) != 0) s.__ne0e72642323c3b9944a1ee93("BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT");
                            // Skips the 2 + 42 = 44 characters just compared. This also happens
                            // after the mismatch call, unless that call throws.
                            s.__nfbf985a0b409cfd823ca7453 += 44;
                            // A '>' directly after the name is consumed here. Any other character
                            // is handed to __nf4a8642634f5dd9ed1159f35, which is called without
                            // the name.
                            if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '>')
                                ++s.__nfbf985a0b409cfd823ca7453;
                            else s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                    // Restores the depth raised before the attempt. An exception thrown between
                    // the two steps leaves the counter one higher.
                    s.__n422bc3492ff34cb974613531 -= (1);

                    // Skipped as soon as the first candidate has produced a child. The same null
                    // test guards each remaining candidate in turn.
                    if (aChoice == null)
                    {

                        // Same depth step as before, this time with the background name in the
                        // slot, so nested scanner calls see this name instead of the previous one.
                        s.__n422bc3492ff34cb974613531 += (1);
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BSW-BACKGROUND-EVENT";
                        // 22 is 21 compared characters plus one: '<' and the 20-character name.
                        s.__n25847212264bcb4a2fbc2383(22);
                        // After '<' and the literal 'D' at offset 14, five 64-bit reads at offsets
                        // 1, 5, 9, 13 and 17 cover exactly 20 characters. The whole name is
                        // therefore checked without any narrower tail read.
                        if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '<' &&
                            *(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) == 'D' &&
                            (*(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 1) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-BACKGROUND-EVENT"
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 5) * (global::System.UInt64)2))) - 0x004B004300410042L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 9) * (global::System.UInt64)2))) - 0x0055004F00520047L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 13) * (global::System.UInt64)2))) - 0x0045002D0044004EL |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 17) * (global::System.UInt64)2))) - 0x0054004E00450056L) == 0 &&
                            s.__nc8d19c0233e2ff22d8e08c18(21))
                        {
                            // Advances 1 + 20 = 21 characters, onto whatever follows the name.
                            s.__nfbf985a0b409cfd823ca7453 += (21);
                            global::System.Boolean bChildEndTag;
                            if (aChoice != null) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Existiert_schon, "BSW-BACKGROUND-EVENT", s.__nc56c8504fd170a4b9af90909);
                            // Parser for this type. It starts just past the name and sets
                            // bChildEndTag for the check below.
                            aChoice = global::ValreRex.ASLL.BSW_BACKGROUND_EVENT.ayi(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                // 23 is one more than the 22 characters compared next: the prefix
                                // plus 20 name characters.
                                s.__n25847212264bcb4a2fbc2383(23);
                                // Five 64-bit reads at offsets 2 to 18 follow the 32-bit prefix
                                // read, so all 22 characters feed the single zero test.
                                if ((
                                    (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) - 0x002F003Cu) |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 2) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-BACKGROUND-EVENT"
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 6) * (global::System.UInt64)2))) - 0x004B004300410042L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 10) * (global::System.UInt64)2))) - 0x0055004F00520047L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) - 0x0045002D0044004EL |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 18) * (global::System.UInt64)2))) - 0x0054004E00450056L) != 0) s.__ne0e72642323c3b9944a1ee93("BSW-BACKGROUND-EVENT");
                                // 2 + 20 = 22 characters skipped before the '>' test.
                                s.__nfbf985a0b409cfd823ca7453 += 22;
                                if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '>')
                                    ++s.__nfbf985a0b409cfd823ca7453;
                                else s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                        // Depth back to its value at the start of the pass, ready for the next
                        // candidate's increment.
                        s.__n422bc3492ff34cb974613531 -= (1);

                    }
                    // Reached only when neither of the first two names matched at this position.
                    if (aChoice == null)
                    {

                        // Depth step and name slot for the data-received candidate.
                        s.__n422bc3492ff34cb974613531 += (1);
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BSW-DATA-RECEIVED-EVENT";
                        // 25 = 24 + 1, where 24 is '<' plus the 23 name characters.
                        s.__n25847212264bcb4a2fbc2383(25);
                        // The 23 characters are split into five 64-bit reads (20 characters), a
                        // 32-bit read at offset 21 (2 characters) and a 16-bit read at offset 23
                        // (1 character). Each narrower difference is widened to Int64 before the
                        // OR, so the final zero test covers every width.
                        if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '<' &&
                            *(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) == 'I' &&
                            (*(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 1) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-DATA-RECEIVED-EVENT"
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 5) * (global::System.UInt64)2))) - 0x0041005400410044L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 9) * (global::System.UInt64)2))) - 0x004300450052002DL |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 13) * (global::System.UInt64)2))) - 0x0045005600490045L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 17) * (global::System.UInt64)2))) - 0x00560045002D0044L |
                            (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 21) * (global::System.UInt64)2))) - 0x004E0045u) |
                            (global::System.Int64)(global::System.UInt64)(global::System.UInt32)(*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 23) * (global::System.UInt64)2))) - 0x0054)) == 0 &&
                            s.__nc8d19c0233e2ff22d8e08c18(24))
                        {
                            // 1 + 23 = 24 characters.
                            s.__nfbf985a0b409cfd823ca7453 += (24);
                            global::System.Boolean bChildEndTag;
                            if (aChoice != null) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Existiert_schon, "BSW-DATA-RECEIVED-EVENT", s.__nc56c8504fd170a4b9af90909);
                            // This type's parser continues from just past the name.
                            aChoice = global::ValreRex.ASLL.BSW_DATA_RECEIVED_EVENT.baq(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                // 26 = 25 + 1: the prefix plus 23 name characters.
                                s.__n25847212264bcb4a2fbc2383(26);
                                // The same widths shifted by one after the two-character prefix:
                                // 64-bit reads at 2 to 18, a 32-bit read at 22 and a 16-bit read
                                // at 24.
                                if ((
                                    (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) - 0x002F003Cu) |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 2) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-DATA-RECEIVED-EVENT"
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 6) * (global::System.UInt64)2))) - 0x0041005400410044L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 10) * (global::System.UInt64)2))) - 0x004300450052002DL |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) - 0x0045005600490045L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 18) * (global::System.UInt64)2))) - 0x00560045002D0044L |
                                    (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 22) * (global::System.UInt64)2))) - 0x004E0045u) |
                                    (global::System.Int64)(global::System.UInt64)(global::System.UInt32)(*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 24) * (global::System.UInt64)2))) - 0x0054)) != 0) s.__ne0e72642323c3b9944a1ee93("BSW-DATA-RECEIVED-EVENT");
                                // 2 + 23 = 25.
                                s.__nfbf985a0b409cfd823ca7453 += 25;
                                if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '>')
                                    ++s.__nfbf985a0b409cfd823ca7453;
                                else s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                        // Restores the depth for this candidate.
                        s.__n422bc3492ff34cb974613531 -= (1);

                    }
                    if (aChoice == null)
                    {

                        // Depth step and name slot for the external-trigger candidate.
                        s.__n422bc3492ff34cb974613531 += (1);
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BSW-EXTERNAL-TRIGGER-OCCURRED-EVENT";
                        // 37 = 36 + 1: '<' and 35 name characters.
                        s.__n25847212264bcb4a2fbc2383(37);
                        // Eight 64-bit reads (32 characters), a 32-bit read at offset 33 and a
                        // 16-bit read at offset 35 cover all 35 characters. The literal 'T' at
                        // offset 14 is shared with the internal-trigger name, which is also 35
                        // characters long, so only the full comparison separates the two.
                        if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '<' &&
                            *(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) == 'T' &&
                            (*(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 1) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-EXTERNAL-TRIGGER-OCCURRED-EVENT"
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 5) * (global::System.UInt64)2))) - 0x0045005400580045L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 9) * (global::System.UInt64)2))) - 0x004C0041004E0052L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 13) * (global::System.UInt64)2))) - 0x004900520054002DL |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 17) * (global::System.UInt64)2))) - 0x0052004500470047L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 21) * (global::System.UInt64)2))) - 0x00430043004F002DL |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 25) * (global::System.UInt64)2))) - 0x0045005200520055L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 29) * (global::System.UInt64)2))) - 0x00560045002D0044L |
                            (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 33) * (global::System.UInt64)2))) - 0x004E0045u) |
                            (global::System.Int64)(global::System.UInt64)(global::System.UInt32)(*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 35) * (global::System.UInt64)2))) - 0x0054)) == 0 &&
                            s.__nc8d19c0233e2ff22d8e08c18(36))
                        {
                            // 1 + 35 = 36 characters.
                            s.__nfbf985a0b409cfd823ca7453 += (36);
                            global::System.Boolean bChildEndTag;
                            if (aChoice != null) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Existiert_schon, "BSW-EXTERNAL-TRIGGER-OCCURRED-EVENT", s.__nc56c8504fd170a4b9af90909);
                            // This type's parser continues from just past the 35-character name.
                            aChoice = global::ValreRex.ASLL.BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT.bcm(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                // 38 = 37 + 1: the prefix plus 35 name characters.
                                s.__n25847212264bcb4a2fbc2383(38);
                                // 32-bit prefix, eight 64-bit reads from offset 2, then 32-bit and
                                // 16-bit tail reads at 34 and 36.
                                if ((
                                    (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) - 0x002F003Cu) |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 2) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-EXTERNAL-TRIGGER-OCCURRED-EVENT"
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 6) * (global::System.UInt64)2))) - 0x0045005400580045L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 10) * (global::System.UInt64)2))) - 0x004C0041004E0052L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) - 0x004900520054002DL |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 18) * (global::System.UInt64)2))) - 0x0052004500470047L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 22) * (global::System.UInt64)2))) - 0x00430043004F002DL |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 26) * (global::System.UInt64)2))) - 0x0045005200520055L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 30) * (global::System.UInt64)2))) - 0x00560045002D0044L |
                                    (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 34) * (global::System.UInt64)2))) - 0x004E0045u) |
                                    (global::System.Int64)(global::System.UInt64)(global::System.UInt32)(*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 36) * (global::System.UInt64)2))) - 0x0054)) != 0) s.__ne0e72642323c3b9944a1ee93("BSW-EXTERNAL-TRIGGER-OCCURRED-EVENT");
                                // 2 + 35 = 37.
                                s.__nfbf985a0b409cfd823ca7453 += 37;
                                if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '>')
                                    ++s.__nfbf985a0b409cfd823ca7453;
                                else s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                        // Restores the depth after the external-trigger attempt.
                        s.__n422bc3492ff34cb974613531 -= (1);

                    }
                    // Tried only after the external-trigger comparison failed, even though both
                    // names pass the same offset-14 pre-check.
                    if (aChoice == null)
                    {

                        // Same depth step with the internal-trigger name in the slot.
                        s.__n422bc3492ff34cb974613531 += (1);
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BSW-INTERNAL-TRIGGER-OCCURRED-EVENT";
                        // Same counts as the external-trigger candidate (37, then 36, 38 and 37
                        // below), because both names are 35 characters long.
                        s.__n25847212264bcb4a2fbc2383(37);
                        // Apart from the expected name, this comparison differs from the
                        // external-trigger one only in the constant used for the 64-bit read at
                        // offset 5.
                        if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '<' &&
                            *(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) == 'T' &&
                            (*(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 1) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-INTERNAL-TRIGGER-OCCURRED-EVENT"
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 5) * (global::System.UInt64)2))) - 0x00450054004E0049L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 9) * (global::System.UInt64)2))) - 0x004C0041004E0052L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 13) * (global::System.UInt64)2))) - 0x004900520054002DL |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 17) * (global::System.UInt64)2))) - 0x0052004500470047L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 21) * (global::System.UInt64)2))) - 0x00430043004F002DL |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 25) * (global::System.UInt64)2))) - 0x0045005200520055L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 29) * (global::System.UInt64)2))) - 0x00560045002D0044L |
                            (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 33) * (global::System.UInt64)2))) - 0x004E0045u) |
                            (global::System.Int64)(global::System.UInt64)(global::System.UInt32)(*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 35) * (global::System.UInt64)2))) - 0x0054)) == 0 &&
                            s.__nc8d19c0233e2ff22d8e08c18(36))
                        {
                            // 1 + 35 = 36.
                            s.__nfbf985a0b409cfd823ca7453 += (36);
                            global::System.Boolean bChildEndTag;
                            if (aChoice != null) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Existiert_schon, "BSW-INTERNAL-TRIGGER-OCCURRED-EVENT", s.__nc56c8504fd170a4b9af90909);
                            // Parser for the internal-trigger type.
                            aChoice = global::ValreRex.ASLL.BSW_INTERNAL_TRIGGER_OCCURRED_EVENT.bgl(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                // 38, as for the other 35-character name.
                                s.__n25847212264bcb4a2fbc2383(38);
                                if ((
                                    (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) - 0x002F003Cu) |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 2) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-INTERNAL-TRIGGER-OCCURRED-EVENT"
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 6) * (global::System.UInt64)2))) - 0x00450054004E0049L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 10) * (global::System.UInt64)2))) - 0x004C0041004E0052L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) - 0x004900520054002DL |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 18) * (global::System.UInt64)2))) - 0x0052004500470047L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 22) * (global::System.UInt64)2))) - 0x00430043004F002DL |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 26) * (global::System.UInt64)2))) - 0x0045005200520055L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 30) * (global::System.UInt64)2))) - 0x00560045002D0044L |
                                    (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 34) * (global::System.UInt64)2))) - 0x004E0045u) |
                                    (global::System.Int64)(global::System.UInt64)(global::System.UInt32)(*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 36) * (global::System.UInt64)2))) - 0x0054)) != 0) s.__ne0e72642323c3b9944a1ee93("BSW-INTERNAL-TRIGGER-OCCURRED-EVENT");
                                // 2 + 35 = 37.
                                s.__nfbf985a0b409cfd823ca7453 += 37;
                                if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '>')
                                    ++s.__nfbf985a0b409cfd823ca7453;
                                else s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                        // Restores the depth after the internal-trigger attempt.
                        s.__n422bc3492ff34cb974613531 -= (1);

                    }
                    if (aChoice == null)
                    {

                        // Depth step and name slot for the mode-manager-error candidate.
                        s.__n422bc3492ff34cb974613531 += (1);
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BSW-MODE-MANAGER-ERROR-EVENT";
                        // 30 = 29 + 1: '<' and 28 name characters.
                        s.__n25847212264bcb4a2fbc2383(30);
                        // Seven 64-bit reads at offsets 1 to 25 cover exactly 28 characters. As
                        // with the background and timing names, no 32-bit or 16-bit tail read is
                        // needed.
                        if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '<' &&
                            *(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) == 'G' &&
                            (*(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 1) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-MODE-MANAGER-ERROR-EVENT"
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 5) * (global::System.UInt64)2))) - 0x00450044004F004DL |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 9) * (global::System.UInt64)2))) - 0x004E0041004D002DL |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 13) * (global::System.UInt64)2))) - 0x0052004500470041L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 17) * (global::System.UInt64)2))) - 0x005200520045002DL |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 21) * (global::System.UInt64)2))) - 0x0045002D0052004FL |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 25) * (global::System.UInt64)2))) - 0x0054004E00450056L) == 0 &&
                            s.__nc8d19c0233e2ff22d8e08c18(29))
                        {
                            // 1 + 28 = 29.
                            s.__nfbf985a0b409cfd823ca7453 += (29);
                            global::System.Boolean bChildEndTag;
                            if (aChoice != null) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Existiert_schon, "BSW-MODE-MANAGER-ERROR-EVENT", s.__nc56c8504fd170a4b9af90909);
                            // Parser for the mode-manager-error type.
                            aChoice = global::ValreRex.ASLL.BSW_MODE_MANAGER_ERROR_EVENT.bin(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                // 31 = 30 + 1: the prefix plus 28 characters.
                                s.__n25847212264bcb4a2fbc2383(31);
                                if ((
                                    (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) - 0x002F003Cu) |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 2) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-MODE-MANAGER-ERROR-EVENT"
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 6) * (global::System.UInt64)2))) - 0x00450044004F004DL |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 10) * (global::System.UInt64)2))) - 0x004E0041004D002DL |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) - 0x0052004500470041L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 18) * (global::System.UInt64)2))) - 0x005200520045002DL |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 22) * (global::System.UInt64)2))) - 0x0045002D0052004FL |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 26) * (global::System.UInt64)2))) - 0x0054004E00450056L) != 0) s.__ne0e72642323c3b9944a1ee93("BSW-MODE-MANAGER-ERROR-EVENT");
                                // 2 + 28 = 30.
                                s.__nfbf985a0b409cfd823ca7453 += 30;
                                if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '>')
                                    ++s.__nfbf985a0b409cfd823ca7453;
                                else s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                        // Restores the depth after the mode-manager-error attempt.
                        s.__n422bc3492ff34cb974613531 -= (1);

                    }
                    if (aChoice == null)
                    {

                        // Depth step and name slot for the mode-switch candidate.
                        s.__n422bc3492ff34cb974613531 += (1);
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BSW-MODE-SWITCH-EVENT";
                        // 23 = 22 + 1: '<' and 21 name characters.
                        s.__n25847212264bcb4a2fbc2383(23);
                        // Five 64-bit reads and a 16-bit read at offset 21 cover the 21
                        // characters. The literal 'C' at offset 14 is shared with the switched-ack
                        // name tried next. The two differ in the constant for the 64-bit read at
                        // offset 13 and in length, so the full comparison separates them.
                        if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '<' &&
                            *(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) == 'C' &&
                            (*(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 1) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-MODE-SWITCH-EVENT"
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 5) * (global::System.UInt64)2))) - 0x00450044004F004DL |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 9) * (global::System.UInt64)2))) - 0x004900570053002DL |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 13) * (global::System.UInt64)2))) - 0x002D004800430054L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 17) * (global::System.UInt64)2))) - 0x004E004500560045L |
                            (global::System.Int64)(global::System.UInt64)(global::System.UInt32)(*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 21) * (global::System.UInt64)2))) - 0x0054)) == 0 &&
                            s.__nc8d19c0233e2ff22d8e08c18(22))
                        {
                            // 1 + 21 = 22.
                            s.__nfbf985a0b409cfd823ca7453 += (22);
                            global::System.Boolean bChildEndTag;
                            if (aChoice != null) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Existiert_schon, "BSW-MODE-SWITCH-EVENT", s.__nc56c8504fd170a4b9af90909);
                            // Parser for the mode-switch type.
                            aChoice = global::ValreRex.ASLL.BSW_MODE_SWITCH_EVENT.bje(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                // 24 = 23 + 1.
                                s.__n25847212264bcb4a2fbc2383(24);
                                if ((
                                    (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) - 0x002F003Cu) |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 2) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-MODE-SWITCH-EVENT"
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 6) * (global::System.UInt64)2))) - 0x00450044004F004DL |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 10) * (global::System.UInt64)2))) - 0x004900570053002DL |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) - 0x002D004800430054L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 18) * (global::System.UInt64)2))) - 0x004E004500560045L |
                                    (global::System.Int64)(global::System.UInt64)(global::System.UInt32)(*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 22) * (global::System.UInt64)2))) - 0x0054)) != 0) s.__ne0e72642323c3b9944a1ee93("BSW-MODE-SWITCH-EVENT");
                                // 2 + 21 = 23.
                                s.__nfbf985a0b409cfd823ca7453 += 23;
                                if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '>')
                                    ++s.__nfbf985a0b409cfd823ca7453;
                                else s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                        // Restores the depth after the mode-switch attempt.
                        s.__n422bc3492ff34cb974613531 -= (1);

                    }
                    if (aChoice == null)
                    {

                        // Depth step and name slot for the switched-ack candidate.
                        s.__n422bc3492ff34cb974613531 += (1);
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BSW-MODE-SWITCHED-ACK-EVENT";
                        // 29 = 28 + 1. The operation-invoked and OS-task names tried after this
                        // one are also 27 characters long and use the same counts.
                        s.__n25847212264bcb4a2fbc2383(29);
                        // Six 64-bit reads (24 characters), a 32-bit read at offset 25 and a
                        // 16-bit read at offset 27 cover the 27 characters.
                        if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '<' &&
                            *(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) == 'C' &&
                            (*(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 1) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-MODE-SWITCHED-ACK-EVENT"
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 5) * (global::System.UInt64)2))) - 0x00450044004F004DL |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 9) * (global::System.UInt64)2))) - 0x004900570053002DL |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 13) * (global::System.UInt64)2))) - 0x0045004800430054L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 17) * (global::System.UInt64)2))) - 0x00430041002D0044L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 21) * (global::System.UInt64)2))) - 0x00560045002D004BL |
                            (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 25) * (global::System.UInt64)2))) - 0x004E0045u) |
                            (global::System.Int64)(global::System.UInt64)(global::System.UInt32)(*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 27) * (global::System.UInt64)2))) - 0x0054)) == 0 &&
                            s.__nc8d19c0233e2ff22d8e08c18(28))
                        {
                            // 1 + 27 = 28.
                            s.__nfbf985a0b409cfd823ca7453 += (28);
                            global::System.Boolean bChildEndTag;
                            if (aChoice != null) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Existiert_schon, "BSW-MODE-SWITCHED-ACK-EVENT", s.__nc56c8504fd170a4b9af90909);
                            // Parser for the switched-ack type.
                            aChoice = global::ValreRex.ASLL.BSW_MODE_SWITCHED_ACK_EVENT.bjp(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                // 30 = 29 + 1.
                                s.__n25847212264bcb4a2fbc2383(30);
                                if ((
                                    (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) - 0x002F003Cu) |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 2) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-MODE-SWITCHED-ACK-EVENT"
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 6) * (global::System.UInt64)2))) - 0x00450044004F004DL |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 10) * (global::System.UInt64)2))) - 0x004900570053002DL |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) - 0x0045004800430054L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 18) * (global::System.UInt64)2))) - 0x00430041002D0044L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 22) * (global::System.UInt64)2))) - 0x00560045002D004BL |
                                    (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 26) * (global::System.UInt64)2))) - 0x004E0045u) |
                                    (global::System.Int64)(global::System.UInt64)(global::System.UInt32)(*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 28) * (global::System.UInt64)2))) - 0x0054)) != 0) s.__ne0e72642323c3b9944a1ee93("BSW-MODE-SWITCHED-ACK-EVENT");
                                // 2 + 27 = 29.
                                s.__nfbf985a0b409cfd823ca7453 += 29;
                                if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '>')
                                    ++s.__nfbf985a0b409cfd823ca7453;
                                else s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                        // Restores the depth after the switched-ack attempt.
                        s.__n422bc3492ff34cb974613531 -= (1);

                    }
                    if (aChoice == null)
                    {

                        // Depth step and name slot for the operation-invoked candidate.
                        s.__n422bc3492ff34cb974613531 += (1);
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BSW-OPERATION-INVOKED-EVENT";
                        // 29, the same as the other 27-character names.
                        s.__n25847212264bcb4a2fbc2383(29);
                        // Here the offset-14 pre-check is '-' rather than a letter. The remaining
                        // read layout is the same as for the previous 27-character name.
                        if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '<' &&
                            *(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) == '-' &&
                            (*(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 1) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-OPERATION-INVOKED-EVENT"
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 5) * (global::System.UInt64)2))) - 0x005200450050004FL |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 9) * (global::System.UInt64)2))) - 0x004F004900540041L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 13) * (global::System.UInt64)2))) - 0x004E0049002D004EL |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 17) * (global::System.UInt64)2))) - 0x0045004B004F0056L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 21) * (global::System.UInt64)2))) - 0x00560045002D0044L |
                            (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 25) * (global::System.UInt64)2))) - 0x004E0045u) |
                            (global::System.Int64)(global::System.UInt64)(global::System.UInt32)(*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 27) * (global::System.UInt64)2))) - 0x0054)) == 0 &&
                            s.__nc8d19c0233e2ff22d8e08c18(28))
                        {
                            // 1 + 27 = 28.
                            s.__nfbf985a0b409cfd823ca7453 += (28);
                            global::System.Boolean bChildEndTag;
                            if (aChoice != null) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Existiert_schon, "BSW-OPERATION-INVOKED-EVENT", s.__nc56c8504fd170a4b9af90909);
                            // Parser for the operation-invoked type.
                            aChoice = global::ValreRex.ASLL.BSW_OPERATION_INVOKED_EVENT.bmv(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                // 30, for the prefix plus 27 characters.
                                s.__n25847212264bcb4a2fbc2383(30);
                                if ((
                                    (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) - 0x002F003Cu) |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 2) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-OPERATION-INVOKED-EVENT"
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 6) * (global::System.UInt64)2))) - 0x005200450050004FL |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 10) * (global::System.UInt64)2))) - 0x004F004900540041L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) - 0x004E0049002D004EL |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 18) * (global::System.UInt64)2))) - 0x0045004B004F0056L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 22) * (global::System.UInt64)2))) - 0x00560045002D0044L |
                                    (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 26) * (global::System.UInt64)2))) - 0x004E0045u) |
                                    (global::System.Int64)(global::System.UInt64)(global::System.UInt32)(*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 28) * (global::System.UInt64)2))) - 0x0054)) != 0) s.__ne0e72642323c3b9944a1ee93("BSW-OPERATION-INVOKED-EVENT");
                                // 2 + 27 = 29.
                                s.__nfbf985a0b409cfd823ca7453 += 29;
                                if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '>')
                                    ++s.__nfbf985a0b409cfd823ca7453;
                                else s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                        // Restores the depth after the operation-invoked attempt.
                        s.__n422bc3492ff34cb974613531 -= (1);

                    }
                    if (aChoice == null)
                    {

                        // Depth step and name slot for the OS-task candidate.
                        s.__n422bc3492ff34cb974613531 += (1);
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BSW-OS-TASK-EXECUTION-EVENT";
                        // 29, the same as the other 27-character names.
                        s.__n25847212264bcb4a2fbc2383(29);
                        // 'X' at offset 14 is checked before the six 64-bit reads and the 32-bit
                        // and 16-bit tail reads.
                        if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '<' &&
                            *(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) == 'X' &&
                            (*(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 1) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-OS-TASK-EXECUTION-EVENT"
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 5) * (global::System.UInt64)2))) - 0x0054002D0053004FL |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 9) * (global::System.UInt64)2))) - 0x002D004B00530041L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 13) * (global::System.UInt64)2))) - 0x0043004500580045L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 17) * (global::System.UInt64)2))) - 0x004F004900540055L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 21) * (global::System.UInt64)2))) - 0x00560045002D004EL |
                            (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 25) * (global::System.UInt64)2))) - 0x004E0045u) |
                            (global::System.Int64)(global::System.UInt64)(global::System.UInt32)(*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 27) * (global::System.UInt64)2))) - 0x0054)) == 0 &&
                            s.__nc8d19c0233e2ff22d8e08c18(28))
                        {
                            // 1 + 27 = 28.
                            s.__nfbf985a0b409cfd823ca7453 += (28);
                            global::System.Boolean bChildEndTag;
                            if (aChoice != null) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Existiert_schon, "BSW-OS-TASK-EXECUTION-EVENT", s.__nc56c8504fd170a4b9af90909);
                            // Parser for the OS-task type.
                            aChoice = global::ValreRex.ASLL.BSW_OS_TASK_EXECUTION_EVENT.bnf(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                // 30 = 29 + 1.
                                s.__n25847212264bcb4a2fbc2383(30);
                                if ((
                                    (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) - 0x002F003Cu) |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 2) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-OS-TASK-EXECUTION-EVENT"
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 6) * (global::System.UInt64)2))) - 0x0054002D0053004FL |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 10) * (global::System.UInt64)2))) - 0x002D004B00530041L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) - 0x0043004500580045L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 18) * (global::System.UInt64)2))) - 0x004F004900540055L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 22) * (global::System.UInt64)2))) - 0x00560045002D004EL |
                                    (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 26) * (global::System.UInt64)2))) - 0x004E0045u) |
                                    (global::System.Int64)(global::System.UInt64)(global::System.UInt32)(*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 28) * (global::System.UInt64)2))) - 0x0054)) != 0) s.__ne0e72642323c3b9944a1ee93("BSW-OS-TASK-EXECUTION-EVENT");
                                // 2 + 27 = 29.
                                s.__nfbf985a0b409cfd823ca7453 += 29;
                                if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '>')
                                    ++s.__nfbf985a0b409cfd823ca7453;
                                else s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                        // Restores the depth after the OS-task attempt.
                        s.__n422bc3492ff34cb974613531 -= (1);

                    }
                    // Last candidate, reached only when none of the ten names before it matched.
                    if (aChoice == null)
                    {

                        // Depth step and name slot for the timing candidate.
                        s.__n422bc3492ff34cb974613531 += (1);
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BSW-TIMING-EVENT";
                        // 18 = 17 + 1: '<' and the 16-character name, the shortest of the eleven.
                        s.__n25847212264bcb4a2fbc2383(18);
                        // Four 64-bit reads at offsets 1, 5, 9 and 13 cover exactly 16 characters,
                        // after the '<' test and the 'E' at offset 14.
                        if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '<' &&
                            *(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) == 'E' &&
                            (*(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 1) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-TIMING-EVENT"
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 5) * (global::System.UInt64)2))) - 0x0049004D00490054L |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 9) * (global::System.UInt64)2))) - 0x0045002D0047004EL |
                            *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 13) * (global::System.UInt64)2))) - 0x0054004E00450056L) == 0 &&
                            s.__nc8d19c0233e2ff22d8e08c18(17))
                        {
                            // 1 + 16 = 17.
                            s.__nfbf985a0b409cfd823ca7453 += (17);
                            global::System.Boolean bChildEndTag;
                            if (aChoice != null) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Existiert_schon, "BSW-TIMING-EVENT", s.__nc56c8504fd170a4b9af90909);
                            // Parser for the timing type.
                            aChoice = global::ValreRex.ASLL.BSW_TIMING_EVENT.bqb(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                // 19 = 18 + 1.
                                s.__n25847212264bcb4a2fbc2383(19);
                                if ((
                                    (global::System.Int64)(global::System.UInt64)(*(global::System.UInt32*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) - 0x002F003Cu) |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 2) * (global::System.UInt64)2))) - 0x002D005700530042L | // "BSW-TIMING-EVENT"
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 6) * (global::System.UInt64)2))) - 0x0049004D00490054L |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 10) * (global::System.UInt64)2))) - 0x0045002D0047004EL |
                                    *(global::System.Int64*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)((s.__nfbf985a0b409cfd823ca7453 + 14) * (global::System.UInt64)2))) - 0x0054004E00450056L) != 0) s.__ne0e72642323c3b9944a1ee93("BSW-TIMING-EVENT");
                                // 2 + 16 = 18.
                                s.__nfbf985a0b409cfd823ca7453 += 18;
                                if (*(global::System.UInt16*)(((global::System.IntPtr)(void*)s.__nc02178d24f5ed778c06f45b1) + ((global::System.Int32)(s.__nfbf985a0b409cfd823ca7453 * (global::System.UInt64)2))) == '>')
                                    ++s.__nfbf985a0b409cfd823ca7453;
                                else s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                        // Final depth restore of the pass. The counter is now back to the value it
                        // had when the pass began.
                        s.__n422bc3492ff34cb974613531 -= (1);

                    }
                    // No name matched at this position, so the loop ends. The unmatched text is
                    // left unread for the __n5e747b5623309ecb8547ce49 call after the loop and for
                    // the caller.
                    if (aChoice == null) break;

                    // Allocated on the first parsed child only. An element whose content starts
                    // with none of the eleven names therefore keeps m_Choice null rather than an
                    // empty list.
                    if (aItem.m_Choice == null) aItem.m_Choice = new global::System.Collections.Generic.List<global::ValreRex.ASLL.ARIdentifiable>();
                    // Appended in the order the children are read. Repeats of the same name each
                    // add another entry, because aChoice is reset on every pass.
                    aItem.m_Choice.Add(aChoice);
                }
                // Drops spare capacity once no more children can be added. It is skipped when the
                // list was never allocated.
                if (aItem.m_Choice != null) aItem.m_Choice.TrimExcess();
                // The same scanner call that the false branch makes, so both paths end with one
                // call to it.
                s.__n5e747b5623309ecb8547ce49();
            }
            else s.__n5e747b5623309ecb8547ce49();
            // Returned on both paths. The caller gets the bScanEndTag value decided at the start
            // of this method.
            return aItem;
        }

        /// <summary>
        /// Leaves m_Choice null. bfj uses this constructor and fills the list only as children are
        /// parsed.
        /// </summary>
        public BSW_INTERNAL_BEHAVIOREVENTS()
        {
        }



    }

}
