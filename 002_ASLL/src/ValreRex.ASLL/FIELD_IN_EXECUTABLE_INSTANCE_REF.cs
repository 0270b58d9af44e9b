/*
 * Maps one element, with optional S and T attributes and up to four kinds of child element, to and
 * from XML text. ToXml writes the start tag and its attributes, then each non-null child in a
 * fixed order, then ends the element. FromXml wraps the text in a scanner and hands it to goi,
 * which reads the attributes and then tries each child slot once, in that same order. goi works
 * directly on the scanner's character buffer and read position, and on the name array
 * __n47583fe7b7ca5a7c666238e6 indexed by the counter __n422bc3492ff34cb974613531. Every increment
 * of that counter is paired with a decrement once its slot is done. Child elements are read by the
 * child types' own static readers; goi then checks each child's end tag itself when the reader
 * reports content.
 */
using ValreRex.Xml.Dialects.File_FIELD_IN_EXECUTABLE_INSTANCE_REF;
#pragma warning disable 0675 // Disable bitwise or of signed on value

namespace ValreRex.ASLL
{
    public partial class FIELD_IN_EXECUTABLE_INSTANCE_REF : ARObjectBase
    {
        /// <summary>
        /// Single optional child; null means ToXml writes nothing for it, and it stays null after
        /// goi when no matching element sits at its slot.
        /// </summary>
        protected FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF;
        public FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
        {
            get
            {
                return m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF;
            }
            set
            {
                m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF = value;
            }
        }
        /// <summary>
        /// goi creates this list only when at least one matching element is read, so an absent list
        /// stays null rather than empty; ToXml accepts both null and null entries.
        /// </summary>
        protected System.Collections.Generic.List<FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF> m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF;
        public System.Collections.Generic.List<FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF> CONTEXT_SW_COMPONENT_PROTOTYPE_REF
        {
            get
            {
                return m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF;
            }
            set
            {
                m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF = value;
            }
        }
        /// <summary>
        /// Optional child, read by goi after the list slot and written by ToXml in that same
        /// position.
        /// </summary>
        protected FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF m_CONTEXT_R_PORT_PROTOTYPE_REF;
        public FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF CONTEXT_R_PORT_PROTOTYPE_REF
        {
            get
            {
                return m_CONTEXT_R_PORT_PROTOTYPE_REF;
            }
            set
            {
                m_CONTEXT_R_PORT_PROTOTYPE_REF = value;
            }
        }
        /// <summary>
        /// Optional child, the last slot goi tries and the last child ToXml writes.
        /// </summary>
        protected FIELD_IN_EXECUTABLE_INSTANCE_REFTARGET_FIELD_REF m_TARGET_FIELD_REF;
        public FIELD_IN_EXECUTABLE_INSTANCE_REFTARGET_FIELD_REF TARGET_FIELD_REF
        {
            get
            {
                return m_TARGET_FIELD_REF;
            }
            set
            {
                m_TARGET_FIELD_REF = value;
            }
        }
        /// <summary>
        /// Calls d.h.oop.__n27e57941036901c1dd22e0d4 before anything is written, writes the element
        /// through __n2db1beb22c24b1d2b270bcc3, then appends a carriage return and line feed after
        /// it.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// sTag is required, because its Length is read unguarded and a null tag throws
        /// NullReferenceException before anything is written. sType only decides whether xsi:type
        /// appears: any value other than the element's own type name adds it, and that includes
        /// null.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate from the tag length, eight per character of S and T, and fixed
            // allowances. For example, a 3-character tag with a 2-character S and a null T gives
            // 5+3+5+16+5+0+32+12 = 78.
            int capacity = 5 + sTag.Length
            + 5 + (m_S != null ? m_S.Length * 8 : 0)
            + 5 + (m_T != null ? m_T.Length * 8 : 0)
            + 32
            + 12;
            // The estimate goes to the writer as uint before the first character of this element
            // is appended.
            sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // Writing the type attribute if it's not the default.
            if (sType != "FIELD-IN-EXECUTABLE-INSTANCE-REF")
            {
                // The attribute value is always this element's own type name, not the sType that
                // was passed in.
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FIELD-IN-EXECUTABLE-INSTANCE-REF\"");
            }
            // S and T are written only when non-null, in that order. Each value goes through
            // __n3a49d911419a67196df561c9 instead of the plain append used for fixed text, and
            // each is closed with a double quote.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The start tag ends with '>' and a line break even when every child is null.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Children are written in the same order goi tries its slots: root, list items, port,
            // target. Reordering them here would produce text whose moved elements goi no longer
            // reads.
            if (m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF != null) m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.ToXml(sbXml, "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", "FIELD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF");
            if (m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF != null)
            {
                // Items are visited by index, and a null entry is skipped, so a list holding only
                // nulls writes no child elements.
                for (int i = 0; i < m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.Count; i++)
                {
                    object item = m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF[i];
                    if (item != null) ((ARObjectBase)item).ToXml(sbXml, "CONTEXT-SW-COMPONENT-PROTOTYPE-REF", "FIELD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF");
                }
            }
            if (m_CONTEXT_R_PORT_PROTOTYPE_REF != null) m_CONTEXT_R_PORT_PROTOTYPE_REF.ToXml(sbXml, "CONTEXT-R-PORT-PROTOTYPE-REF", "FIELD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-R-PORT-PROTOTYPE-REF");
            if (m_TARGET_FIELD_REF != null) m_TARGET_FIELD_REF.ToXml(sbXml, "TARGET-FIELD-REF", "FIELD-IN-EXECUTABLE-INSTANCE-REFTARGET-FIELD-REF");
            // The element is finished with the same sTag that opened it.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parse Xml to object <see cref="FIELD_IN_EXECUTABLE_INSTANCE_REF"/>.
        /// </summary>
        /// <param name="sXml">The Xml string to parse.</param>
        /// <returns>The returned instance of <see cref="FIELD_IN_EXECUTABLE_INSTANCE_REF"/>.</returns>
#pragma warning disable 0169
        public static FIELD_IN_EXECUTABLE_INSTANCE_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (var scanner = new global::Native.XmlStreamScanner(sXml, "FIELD-IN-EXECUTABLE-INSTANCE-REF", false))
            {
                bool scanEndTag;
                return goi(scanner, out scanEndTag);
            }
        }
        /// <summary>
        /// Reads attributes until '&gt;' or '/&gt;', then tries the children only when the element
        /// has content. bScanEndTag tells the caller whether it must still check this element's end
        /// tag: it is true after '&gt;' and otherwise whatever __nfe493f531edc16447b242354 returns.
        /// </summary>
        internal static unsafe FIELD_IN_EXECUTABLE_INSTANCE_REF goi(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            FIELD_IN_EXECUTABLE_INSTANCE_REF result = new FIELD_IN_EXECUTABLE_INSTANCE_REF();
            // These flags make a second S or T throw RepeatedAttribute rather than overwrite the
            // first value.
            bool seenS = false;
            bool seenT = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                // The name of the attribute being tried is stored in __n24ab43d3dfc57203cd8291af
                // before each comparison, then replaced by the next one.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // Reads two characters at the position as one uint and compares them in a single
                // step; __n25847212264bcb4a2fbc2383(2) is called just before this two-character
                // read.
                if (*(uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x003D0053U) // "S="
                {
                    // Moves past the two matched characters before the repeat check. The value is
                    // then read from the new position by __n895a7a184db74916e849a5ff.
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (seenS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RepeatedAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    seenS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x003D0054U) // "T="
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (seenT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RepeatedAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    result.m_T = s.__n895a7a184db74916e849a5ff();
                    seenT = true;
                    continue;
                }
                // '>' ends the attributes with content to follow, and '/>' ends them for an empty
                // element. Any other text goes to __n81a45d805e05f83160c284ff and the loop tests
                // again, so the loop leaves only through these two breaks or an exception.
                if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>') break;
                if ((((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '/') && (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1u] == '>')) break;
                s.__n81a45d805e05f83160c284ff();
            }
            // Set back to null once the attribute loop ends, since no attribute is being tried
            // from here on.
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // A plain '>' is consumed here and means content follows. The '/>' case is left to
            // __nfe493f531edc16447b242354, whose result decides whether the children are read.
            if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>') s.__nfbf985a0b409cfd823ca7453++;
            else bScanEndTag = s.__nfe493f531edc16447b242354();
            // When false, all four slots are skipped and result keeps only its attributes. Each
            // slot tests the current position once (the list slot repeats), so an element that
            // appears after a later sibling is never matched by goi.
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Depth rises and the slot's name is stored at the new index before the test. It
                // drops again after the slot whether or not the child was found, so the counter
                // ends each slot at its entry value.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF";
                // For child tags the argument is one more than the characters the following test
                // reads: here 41 before an opening test over offsets 0 through 39.
                s.__n25847212264bcb4a2fbc2383(41);
                // Each wide read minus its constant is OR-ed with the others, and the total is
                // zero only when every word equals its constant. The '<' and single-character
                // checks reject most mismatches before the wide reads run.
                // __nc8d19c0233e2ff22d8e08c18(40u) must also return true before the position
                // moves.
                if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '<' &&
                ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 10u] == 'O' &&
                (((*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u)) - 0x0054004E004F0043UL)
                | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u)) - 0x002D005400580045UL)
                | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u)) - 0x0054004F004F0052UL)
                | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13u)) - 0x002D00570053002DUL)
                | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17u)) - 0x0050004D004F0043UL)
                | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21u)) - 0x004E0045004E004FUL)
                | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25u)) - 0x00520050002D0054UL)
                | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 29u)) - 0x0054004F0054004FUL)
                | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 33u)) - 0x002D004500500059UL)
                | (ulong)(*(uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 37u)) - 0x00450052U)
                | (uint)(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 39u] - 'F')) == 0UL) && s.__nc8d19c0233e2ff22d8e08c18(40u))
                {
                    // Moves past the 40 matched characters so goe starts reading right after the
                    // name.
                    s.__nfbf985a0b409cfd823ca7453 += 40u;
                    bool rootScanEndTag;
                    result.m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF = FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.goe(s, out rootScanEndTag);
                    // When the child reports content, its end tag is checked here; 42 is one more
                    // than the 41 characters read, offsets 0 through 40.
                    if (rootScanEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(42);
                        // A mismatch goes to __ne0e72642323c3b9944a1ee93 with the expected name.
                        // If that call returns, the position still moves the full 41 characters,
                        // and the next character must be '>' or is handed to
                        // __nf4a8642634f5dd9ed1159f35.
                        if (((ulong)(*(uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x002F003CU)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u)) - 0x0054004E004F0043UL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u)) - 0x002D005400580045UL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u)) - 0x0054004F004F0052UL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14u)) - 0x002D00570053002DUL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18u)) - 0x0050004D004F0043UL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22u)) - 0x004E0045004E004FUL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26u)) - 0x00520050002D0054UL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 30u)) - 0x0054004F0054004FUL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 34u)) - 0x002D004500500059UL)
                        | (ulong)(*(uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 38u)) - 0x00450052U)
                        | (uint)(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 40u] - 'F')) != 0UL)
                            s.__ne0e72642323c3b9944a1ee93("CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF");
                        s.__nfbf985a0b409cfd823ca7453 += 41u;
                        if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>') s.__nfbf985a0b409cfd823ca7453++;
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--; // close model tag <CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF>...</CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF>

                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONTEXT-SW-COMPONENT-PROTOTYPE-REF";
                // Appends one item per matching element. The first element that does not match
                // breaks the loop and stays at the position for the port slot.
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    // 36 is one more than the 35 characters of the opening test, offsets 0 through
                    // 34.
                    s.__n25847212264bcb4a2fbc2383(36);
                    if (
                    ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] != '<'
                    || ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 10u] != 'W'
                    || ((*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u)) - 0x0054004E004F0043UL)
                    | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u)) - 0x002D005400580045UL)
                    | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u)) - 0x0043002D00570053UL)
                    | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13u)) - 0x004F0050004D004FUL)
                    | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17u)) - 0x0054004E0045004EUL)
                    | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21u)) - 0x004F00520050002DUL)
                    | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25u)) - 0x00590054004F0054UL)
                    | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 29u)) - 0x0052002D00450050UL)
                    | (ulong)(*(uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 33u)) - 0x00460045U)) != 0UL
                    || !s.__nc8d19c0233e2ff22d8e08c18(35u)) break;
                    s.__nfbf985a0b409cfd823ca7453 += 35u;
                    // The list is created on the first match only, so an element with no such
                    // children leaves the field null.
                    if (result.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF == null)
                        result.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF = new System.Collections.Generic.List<FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF>();
                    bool itemScanEndTag;
                    result.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.Add(FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF.gof(s, out itemScanEndTag));
                    if (itemScanEndTag)
                    {
                        // 37 covers the 36-character end-tag test, offsets 0 through 35, matching
                        // the 36-character advance below.
                        s.__n25847212264bcb4a2fbc2383(37);
                        if (((ulong)(*(uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x002F003CU)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u)) - 0x0054004E004F0043UL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u)) - 0x002D005400580045UL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u)) - 0x0043002D00570053UL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14u)) - 0x004F0050004D004FUL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18u)) - 0x0054004E0045004EUL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22u)) - 0x004F00520050002DUL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26u)) - 0x00590054004F0054UL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 30u)) - 0x0052002D00450050UL)
                        | (ulong)(*(uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 34u)) - 0x00460045U)) != 0UL)
                            s.__ne0e72642323c3b9944a1ee93("CONTEXT-SW-COMPONENT-PROTOTYPE-REF");
                        s.__nfbf985a0b409cfd823ca7453 += 36u;
                        if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>') s.__nfbf985a0b409cfd823ca7453++;
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // Drops spare capacity left by Add once the item count is final.
                if (result.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF != null)
                    result.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.TrimExcess();
                s.__n422bc3492ff34cb974613531--; // close model tag <CONTEXT-SW-COMPONENT-PROTOTYPE-REF>...</CONTEXT-SW-COMPONENT-PROTOTYPE-REF>

                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONTEXT-R-PORT-PROTOTYPE-REF";
                // 30 is one more than the 29 characters of the opening test, offsets 0 through 28.
                // The end-tag check below uses 31 for its 30 characters.
                s.__n25847212264bcb4a2fbc2383(30);
                if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '<' &&
                ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 10u] == '-' &&
                (((*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u)) - 0x0054004E004F0043UL)
                | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u)) - 0x002D005400580045UL)
                | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u)) - 0x004F0050002D0052UL)
                | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13u)) - 0x0050002D00540052UL)
                | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17u)) - 0x004F0054004F0052UL)
                | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21u)) - 0x0045005000590054UL)
                | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25u)) - 0x004600450052002DUL)) == 0UL) && s.__nc8d19c0233e2ff22d8e08c18(29u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 29u;
                    bool portScanEndTag;
                    // gog reads the port child from just after its matched name; when its flag is
                    // false, no end tag is checked here.
                    result.m_CONTEXT_R_PORT_PROTOTYPE_REF = FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF.gog(s, out portScanEndTag);
                    if (portScanEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(31);
                        if (((ulong)(*(uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x002F003CU)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u)) - 0x0054004E004F0043UL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u)) - 0x002D005400580045UL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u)) - 0x004F0050002D0052UL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14u)) - 0x0050002D00540052UL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18u)) - 0x004F0054004F0052UL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22u)) - 0x0045005000590054UL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26u)) - 0x004600450052002DUL)) != 0UL)
                            s.__ne0e72642323c3b9944a1ee93("CONTEXT-R-PORT-PROTOTYPE-REF");
                        s.__nfbf985a0b409cfd823ca7453 += 30u;
                        if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>') s.__nfbf985a0b409cfd823ca7453++;
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--; // close model tag <CONTEXT-R-PORT-PROTOTYPE-REF>...</CONTEXT-R-PORT-PROTOTYPE-REF>

                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TARGET-FIELD-REF";
                // 18 is one more than the 17 characters of the opening test, offsets 0 through 16.
                // The end-tag check below uses 19 for its 18 characters.
                s.__n25847212264bcb4a2fbc2383(18);
                if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '<' &&
                ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 10u] == 'E' &&
                (((*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u)) - 0x0047005200410054UL)
                | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u)) - 0x0046002D00540045UL)
                | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u)) - 0x0044004C00450049UL)
                | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13u)) - 0x004600450052002DUL)) == 0UL) && s.__nc8d19c0233e2ff22d8e08c18(17u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 17u;
                    bool fieldScanEndTag;
                    // goh reads the target child; as with the other slots, a false flag skips the
                    // end-tag check.
                    result.m_TARGET_FIELD_REF = FIELD_IN_EXECUTABLE_INSTANCE_REFTARGET_FIELD_REF.goh(s, out fieldScanEndTag);
                    if (fieldScanEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(19);
                        if (((ulong)(*(uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x002F003CU)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u)) - 0x0047005200410054UL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u)) - 0x0046002D00540045UL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u)) - 0x0044004C00450049UL)
                        | (*(ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14u)) - 0x004600450052002DUL)) != 0UL)
                            s.__ne0e72642323c3b9944a1ee93("TARGET-FIELD-REF");
                        s.__nfbf985a0b409cfd823ca7453 += 18u;
                        if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>') s.__nfbf985a0b409cfd823ca7453++;
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // Last slot: any element still at the position after this is not read by goi.
                s.__n422bc3492ff34cb974613531--; // close model tag <TARGET-FIELD-REF>...</TARGET-FIELD-REF>

                // Both the content path and the empty-element path end with this call before
                // returning.
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            // result is never null; only attributes and children that were found are set, and
            // everything else keeps its default null.
            return result;
        }
#pragma warning restore 0169
    }
}
