/*
 * Holds one diagnostic-event record as a set of nullable child values and converts it to and from
 * XML text. Writing runs from ToXml into the internal writer, which emits the start tag with
 * optional S, T and UUID attributes, then each non-null child in a fixed order, then the closing
 * tag. Reading runs from FromXml into eat, which takes the attributes in any order and then probes
 * each child element once, in the same fixed order the writer uses. All parse state lives on the
 * scanner object (a raw character pointer, a character index and an array of element names), and
 * each child parser moves that shared index forward before control comes back here.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT;
using System.Diagnostics.CodeAnalysis;
using Ds = ValreRex.Xml.Helper;
using Xs = __ne1bf3cb5cc3d292e69c859c8;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Derives from ARIdentifiable, so S, T, UUID, SHORT-NAME, LONG-NAME, DESC, CATEGORY,
    /// ADMIN-DATA, INTRODUCTION and ANNOTATIONS are inherited fields that this class reads and
    /// writes directly. The fourteen fields declared below hold the event-specific children. None
    /// of them has an initializer, so each starts null, and on the write side null means the
    /// element is left out.
    /// </summary>
    public class DIAGNOSTIC_EVENT: ARIdentifiable
    {
        #region Attributes

        /// <summary>
        /// Second child in both the read and the write order, directly after the inherited
        /// SHORT-NAME. It is parsed by DIAGNOSTIC_EVENTSHORT_NAME_FRAGMENTS.eaq and written through
        /// a two-argument ToXml that takes no schema type name.
        /// </summary>
        protected DIAGNOSTIC_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Parsed by VARIATION_POINT.afy. It is the first event-specific child in both orders and
        /// comes right after the inherited ANNOTATIONS, so moving it would change where a document
        /// must place it.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// One of four BOOLEAN children. All four are read by the same BOOLEAN.nvw parser and
        /// written with the type name BOOLEAN, so they differ only by tag and by position in the
        /// sequence.
        /// </summary>
        protected BOOLEAN m_AGING_ALLOWED;

        /// <summary>
        /// Read by POSITIVE_INTEGER.odk. Its start-tag test inspects 32 characters, the
        /// second-longest match in this class.
        /// </summary>
        protected POSITIVE_INTEGER m_ASSOCIATED_EVENT_IDENTIFICATION;

        /// <summary>
        /// This field and the next one are probed one after the other, and their start-tag tests
        /// share the same first three packed constants. That is why the longer ALLOWED-BEHAVIOR
        /// test must fail cleanly before the shorter one is tried.
        /// </summary>
        protected DIAGNOSTIC_CLEAR_EVENT_ALLOWED_BEHAVIOR_ENUM m_CLEAR_EVENT_ALLOWED_BEHAVIOR;

        protected DIAGNOSTIC_CLEAR_EVENT_BEHAVIOR_ENUM m_CLEAR_EVENT_BEHAVIOR;

        /// <summary>
        /// Shares its type and its parser, POSITIVE_INTEGER_VALUE_VARIATION_POINT.jsc, with
        /// EVENT_FAILURE_CYCLE_COUNTER_THRESHOLD. Both are also written with the same schema type
        /// name; only the tag and the position tell them apart.
        /// </summary>
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_CONFIRMATION_THRESHOLD;

        /// <summary>
        /// Written through a two-argument ToXml with no type name, like the fragment list. It is
        /// parsed by DIAGNOSTIC_EVENTCONNECTED_INDICATORS.eas.
        /// </summary>
        protected DIAGNOSTIC_EVENTCONNECTED_INDICATORS m_CONNECTED_INDICATORS;

        /// <summary>
        /// This field begins a run of three children, EVENT-CLEAR-ALLOWED,
        /// EVENT-FAILURE-CYCLE-COUNTER-THRESHOLD and EVENT-KIND. Their start tests share the same
        /// third-character check and the same first long constant.
        /// </summary>
        protected DIAGNOSTIC_EVENT_CLEAR_ALLOWED_ENUM m_EVENT_CLEAR_ALLOWED;

        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_EVENT_FAILURE_CYCLE_COUNTER_THRESHOLD;

        /// <summary>
        /// Parsed by DIAGNOSTIC_EVENT_KIND_ENUM.nyc. It is the last of the three start tags that
        /// share a leading packed constant.
        /// </summary>
        protected DIAGNOSTIC_EVENT_KIND_ENUM m_EVENT_KIND;

        /// <summary>
        /// This field and the next share the same third-character check and the same first long
        /// constant in their start tests. The longer tests that follow decide which one matches.
        /// </summary>
        protected BOOLEAN m_PRESTORAGE_FREEZE_FRAME;

        protected BOOLEAN m_PRESTORED_FREEZEFRAME_STORED_IN_NVM;

        /// <summary>
        /// Last child in both orders. After its block, eat returns without consuming this element's
        /// own closing tag.
        /// </summary>
        protected BOOLEAN m_RECOVERABLE_IN_SAME_OPERATION_CYCLE;

        #endregion
        #region Elements

        /// <summary>
        /// Each property passes straight through to its protected field, with no validation.
        /// Assigning null removes that element from the next ToXml output, and assigning an object
        /// stores the reference itself, so later changes to that object show up when it is written.
        /// </summary>
        public DIAGNOSTIC_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }

        public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }

        public BOOLEAN AGING_ALLOWED { get => m_AGING_ALLOWED; set => m_AGING_ALLOWED = value; }

        public POSITIVE_INTEGER ASSOCIATED_EVENT_IDENTIFICATION { get => m_ASSOCIATED_EVENT_IDENTIFICATION; set => m_ASSOCIATED_EVENT_IDENTIFICATION = value; }

        public DIAGNOSTIC_CLEAR_EVENT_ALLOWED_BEHAVIOR_ENUM CLEAR_EVENT_ALLOWED_BEHAVIOR { get => m_CLEAR_EVENT_ALLOWED_BEHAVIOR; set => m_CLEAR_EVENT_ALLOWED_BEHAVIOR = value; }

        public DIAGNOSTIC_CLEAR_EVENT_BEHAVIOR_ENUM CLEAR_EVENT_BEHAVIOR { get => m_CLEAR_EVENT_BEHAVIOR; set => m_CLEAR_EVENT_BEHAVIOR = value; }

        public POSITIVE_INTEGER_VALUE_VARIATION_POINT CONFIRMATION_THRESHOLD { get => m_CONFIRMATION_THRESHOLD; set => m_CONFIRMATION_THRESHOLD = value; }

        public DIAGNOSTIC_EVENTCONNECTED_INDICATORS CONNECTED_INDICATORS { get => m_CONNECTED_INDICATORS; set => m_CONNECTED_INDICATORS = value; }

        public DIAGNOSTIC_EVENT_CLEAR_ALLOWED_ENUM EVENT_CLEAR_ALLOWED { get => m_EVENT_CLEAR_ALLOWED; set => m_EVENT_CLEAR_ALLOWED = value; }

        public POSITIVE_INTEGER_VALUE_VARIATION_POINT EVENT_FAILURE_CYCLE_COUNTER_THRESHOLD { get => m_EVENT_FAILURE_CYCLE_COUNTER_THRESHOLD; set => m_EVENT_FAILURE_CYCLE_COUNTER_THRESHOLD = value; }

        public DIAGNOSTIC_EVENT_KIND_ENUM EVENT_KIND { get => m_EVENT_KIND; set => m_EVENT_KIND = value; }

        public BOOLEAN PRESTORAGE_FREEZE_FRAME { get => m_PRESTORAGE_FREEZE_FRAME; set => m_PRESTORAGE_FREEZE_FRAME = value; }

        public BOOLEAN PRESTORED_FREEZEFRAME_STORED_IN_NVM { get => m_PRESTORED_FREEZEFRAME_STORED_IN_NVM; set => m_PRESTORED_FREEZEFRAME_STORED_IN_NVM = value; }

        public BOOLEAN RECOVERABLE_IN_SAME_OPERATION_CYCLE { get => m_RECOVERABLE_IN_SAME_OPERATION_CYCLE; set => m_RECOVERABLE_IN_SAME_OPERATION_CYCLE = value; }

        #endregion
        #region Serialisation

        /// <summary>
        /// Public write entry. It calls require on the toolbox singleton, delegates all markup to
        /// the internal writer, then appends a line break. sTag becomes the element name; sType is
        /// compared with this class's schema name to decide whether xsi:type is emitted.
        /// </summary>
        public override void ToXml(Ds.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before sbXml is touched, so if require throws, nothing has been appended yet.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // The trailing carriage return and line feed are added only on this path, so output
            // from the internal writer ends directly after the closing tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes attributes, then children by calling each child's own ToXml with its tag and,
        /// where given, its schema type name. The order of the if-blocks below must match the order
        /// in which eat probes elements: eat tries each child once in sequence, so an element
        /// written earlier than its probe position is not read back.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3
        (Ds.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size figure made from the tag length, each attribute character weighted by 8, and
            // fixed allowances. Example: with sTag "DIAGNOSTIC-EVENT" (16 characters) and S, T and
            // UUID all null, n = 5+16+5+0+5+0+8+0+16+12 = 67. A 36-character UUID alone adds 36×8
            // = 288, giving 355.
            int n
                = 5 + sTag.Length + 5
                + (m_S == null ? 0 : m_S.Length * 8) + 5
                + (m_T == null ? 0 : m_T.Length * 8) + 8
                + (m_UUID == null ? 0 : m_UUID.Length * 8) + 16
                + 12
                ;

            // The figure is passed as an unsigned count to __n25847212264bcb4a2fbc2383 before
            // anything is appended. The scanner side calls a method of the same name with the
            // number of characters it is about to inspect.
            sbXml.__n25847212264bcb4a2fbc2383((uint)n);

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

            // Example: with sType "DIAGNOSTIC-EVENT" no xsi:type is written. Any other value,
            // including null, makes the string comparison unequal and adds the attribute, so a
            // reader can see the concrete type when the element stands in for a base type.
            if (sType != "DIAGNOSTIC-EVENT")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-EVENT\"");
            }

            // Attributes are written in a fixed order, S, T, UUID, and each is skipped when its
            // inherited field is null. Values go through __n3a49d911419a67196df561c9, while the
            // literal markup around them goes through __n34ba19e9bfdbd1b774bd8080.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }

            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }

            if (m_UUID != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }

            // The start tag is closed with '>' and a line break in every case, even when no child
            // follows; this method never produces a self-closing form.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            // Skipped when null, although eat treats SHORT-NAME as required. An event serialised
            // without it throws ElementNotFound when parsed back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // The fragment list, and later ANNOTATIONS and CONNECTED-INDICATORS, are written
            // through the two-argument ToXml overload. Every other child is written through the
            // overload that also takes a schema type name.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            // Each block from here on writes a field declared in this class. Of the blocks above,
            // all but SHORT-NAME-FRAGMENTS write inherited fields.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // The four BOOLEAN children (AGING-ALLOWED, PRESTORAGE-FREEZE-FRAME,
            // PRESTORED-FREEZEFRAME-STORED-IN-NVM and RECOVERABLE-IN-SAME-OPERATION-CYCLE) all
            // pass the type name "BOOLEAN". Only the tag distinguishes them in the output.
            if (m_AGING_ALLOWED != null)
            {
                m_AGING_ALLOWED.ToXml(sbXml, "AGING-ALLOWED", "BOOLEAN");
            }

            if (m_ASSOCIATED_EVENT_IDENTIFICATION != null)
            {
                m_ASSOCIATED_EVENT_IDENTIFICATION.ToXml
                (sbXml, "ASSOCIATED-EVENT-IDENTIFICATION", "POSITIVE-INTEGER");
            }

            if (m_CLEAR_EVENT_ALLOWED_BEHAVIOR != null)
            {
                m_CLEAR_EVENT_ALLOWED_BEHAVIOR.ToXml
                (sbXml, "CLEAR-EVENT-ALLOWED-BEHAVIOR", "DIAGNOSTIC-CLEAR-EVENT-ALLOWED-BEHAVIOR-ENUM");
            }

            if (m_CLEAR_EVENT_BEHAVIOR != null)
            {
                m_CLEAR_EVENT_BEHAVIOR.ToXml
                (sbXml, "CLEAR-EVENT-BEHAVIOR", "DIAGNOSTIC-CLEAR-EVENT-BEHAVIOR-ENUM");
            }

            // CONFIRMATION-THRESHOLD and EVENT-FAILURE-CYCLE-COUNTER-THRESHOLD pass the same type
            // name. Their fixed positions, with CONNECTED-INDICATORS and EVENT-CLEAR-ALLOWED
            // between them, are what eat relies on.
            if (m_CONFIRMATION_THRESHOLD != null)
            {
                m_CONFIRMATION_THRESHOLD.ToXml(sbXml, "CONFIRMATION-THRESHOLD", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            }

            if (m_CONNECTED_INDICATORS != null)
            {
                m_CONNECTED_INDICATORS.ToXml(sbXml, "CONNECTED-INDICATORS");
            }

            if (m_EVENT_CLEAR_ALLOWED != null)
            {
                m_EVENT_CLEAR_ALLOWED.ToXml(sbXml, "EVENT-CLEAR-ALLOWED", "DIAGNOSTIC-EVENT-CLEAR-ALLOWED-ENUM");
            }

            if (m_EVENT_FAILURE_CYCLE_COUNTER_THRESHOLD != null)
            {
                m_EVENT_FAILURE_CYCLE_COUNTER_THRESHOLD.ToXml
                (sbXml, "EVENT-FAILURE-CYCLE-COUNTER-THRESHOLD", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            }

            if (m_EVENT_KIND != null)
            {
                m_EVENT_KIND.ToXml(sbXml, "EVENT-KIND", "DIAGNOSTIC-EVENT-KIND-ENUM");
            }

            if (m_PRESTORAGE_FREEZE_FRAME != null)
            {
                m_PRESTORAGE_FREEZE_FRAME.ToXml(sbXml, "PRESTORAGE-FREEZE-FRAME", "BOOLEAN");
            }

            if (m_PRESTORED_FREEZEFRAME_STORED_IN_NVM != null)
            {
                m_PRESTORED_FREEZEFRAME_STORED_IN_NVM.ToXml
                (sbXml, "PRESTORED-FREEZEFRAME-STORED-IN-NVM", "BOOLEAN");
            }

            if (m_RECOVERABLE_IN_SAME_OPERATION_CYCLE != null)
            {
                m_RECOVERABLE_IN_SAME_OPERATION_CYCLE.ToXml
                (sbXml, "RECOVERABLE-IN-SAME-OPERATION-CYCLE", "BOOLEAN");
            }

            // Closes the element through a single call given sTag, the same name written after '<'
            // when the tag was opened.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses one complete element from a string. The scanner is built for the root name with
        /// false as its third argument, and the using declaration disposes it when the method
        /// returns or throws. The end-tag flag from eat is discarded, so FromXml performs no
        /// closing-tag check of its own.
        /// </summary>
        public static DIAGNOSTIC_EVENT FromXml(string sXml)
        {
            // Called before the scanner is constructed, so if require throws, no scanner is
            // created or disposed.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            using global::Native.XmlStreamScanner s = new(sXml, "DIAGNOSTIC-EVENT", false);
            // eat receives the scanner as constructed for the root name and returns the filled
            // object. Any scan exception passes through unchanged after disposal.
            return eat(s, out _);
        }

        /// <summary>
        /// Shared parser, called here and, by the pattern of the child calls below, with the index
        /// placed just after an element name. It loops over attributes, then, unless the element
        /// closed at once, probes each allowed child once in schema order. bScanEndTag reports
        /// whether the caller still has to match a closing tag, which is exactly what each child
        /// block below does with its own child's flag.
        /// </summary>
        internal static unsafe DIAGNOSTIC_EVENT eat(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // The result is created before any input is read and filled in place. If a scan
            // exception is thrown part-way, the half-filled object is never returned to anyone.
            DIAGNOSTIC_EVENT o = new();
            // One flag per attribute. A second S, T or UUID in the same start tag throws
            // AttributeAlreadyScanned with the current scanner position instead of overwriting the
            // first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;

            /// <summary>
            /// <code>
            ///       <xs:attribute name="S" type="xs:string"/>
            ///       <xs:attribute name="T" type="xs:string"/>
            ///       <xs:attribute name="UUID" type="AR:UUID"/>
            /// </code>
            /// </summary>
            /// <remarks>3 Attributes</remarks>
            for (; ; )
            {
                // Called at the top of every attribute round, just as it is called before each
                // child probe further down.
                s.__n5e747b5623309ecb8547ce49();
                // 5 is the widest window any attribute test below inspects: S and T each read two
                // characters and UUID reads five.
                s.__n25847212264bcb4a2fbc2383(5);

                /// <summary>
                /// <code>
                ///       <xs:attribute name="S" type="xs:string"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Attributes</remarks>
                s.__n24ab43d3dfc57203cd8291af = "S";
                // Reads two 16-bit characters at once as a uint and compares them with a packed
                // constant in a single test. The character index is doubled because the pointer is
                // advanced in bytes, two per character.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779U)
                {
                    // Skips exactly the two characters just tested, leaving the index where
                    // __n895a7a184db74916e849a5ff reads the value.
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bS)
                    {
                        // Reached only on a repeat. The first S value is already stored, but the
                        // exception stops the parse before it can be replaced.
                        throw new Ds.XmlScanException(Ds.Error.AttributeAlreadyScanned, "S", s.__nc56c8504fd170a4b9af90909);
                    }

                    // The value goes straight into the inherited field. continue restarts the
                    // round, which is what lets attributes appear in any order.
                    o.m_S = s.__n895a7a184db74916e849a5ff();
                    bS = true;

                    continue;
                }

                /// <summary>
                /// <code>
                ///       <xs:attribute name="T" type="xs:string"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Attributes</remarks>
                s.__n24ab43d3dfc57203cd8291af = "T";
                // Same two-character test as for S with a different constant. Because each round
                // tries S, T and UUID in turn, the order of attributes in the text does not
                // matter.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780U)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bT)
                    {
                        throw new Ds.XmlScanException(Ds.Error.AttributeAlreadyScanned, "T", s.__nc56c8504fd170a4b9af90909);
                    }

                    o.m_T = s.__n895a7a184db74916e849a5ff();
                    bT = true;

                    continue;
                }

                /// <summary>
                /// <code>
                ///         <xs:attribute name="UUID" type="AR:UUID"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Attributes</remarks>
                s.__n24ab43d3dfc57203cd8291af = "UUID";
                // UUID needs five characters. The first character is checked alone as a cheap
                // filter. Then a long covering offsets 0–3 and a ushort at offset 4 are each
                // reduced by a constant and OR-ed, so the whole expression is zero only when every
                // piece matches.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 85UL &&
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                    19140611954507861L | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) -
                    61U) == 0L)
                {
                    // Skips the five characters the UUID test covered before the value is read.
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bUUID)
                    {
                        throw new Ds.XmlScanException(Ds.Error.AttributeAlreadyScanned, "UUID", s.__nc56c8504fd170a4b9af90909);
                    }

                    o.m_UUID = s.__n895a7a184db74916e849a5ff();
                    bUUID = true;

                    continue;
                }

                ///     if attribute part has been scanned
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>' ||
                    (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '/' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == '>'))
                {
                    // The loop ends only when the index sits on '>' or on the two-character '/>'
                    // sequence; attributes before that point have all been passed.
                    break;
                }

                // Reached for any text that is neither a known attribute nor the end of the start
                // tag. __n81a45d805e05f83160c284ff is called and the round repeats, so unknown
                // attributes do not stop the loop as long as that call moves the index on.
                s.__n81a45d805e05f83160c284ff();
            }

            // The attribute name set before each test is cleared once attribute scanning ends, so
            // the child parsing below does not start with the last attribute name still set.
            s.__n24ab43d3dfc57203cd8291af = null;
            // True is the result for the plain '>' case; only the '/>' branch can change it.
            bScanEndTag = true;

            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
            {
                // Steps over '>' alone, so the first child probe starts at the character right
                // after the start tag.
                ++s.__nfbf985a0b409cfd823ca7453;
            }
            else
            {
                // For the '/>' form the flag comes from __nfe493f531edc16447b242354. When it is
                // false, no child is probed, and the caller is told not to look for a closing tag.
                bScanEndTag = s.__nfe493f531edc16447b242354();

            }

            // All twenty-one child blocks below run only when content can follow the start tag.
            // Each one pushes its name, tests a start tag, parses, checks a closing tag and pops
            // its name, in the same order as the writer.
            if (bScanEndTag)
            {
                // Same preparatory call that precedes every probe, including the one in the else
                // branch at the end.
                s.__n5e747b5623309ecb8547ce49();
                /// <summary>
                /// <code>
                ///      <xs:element name="SHORT-NAME" type="AR:IDENTIFIER" minOccurs="1" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                // The counter is raised first and the name stored at the new index, so that slot
                // names the element currently being probed. The matching decrement after the block
                // restores the counter even when the element was absent.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";

                // 12 is one more than the 11 characters the start-tag test reads (offsets 0
                // through 10). The extra one is the character at offset 11, whose position is what
                // __nc8d19c0233e2ff22d8e08c18(11) receives.
                s.__n25847212264bcb4a2fbc2383(12);
                // '<' and the third character are checked first, so && reaches the wide comparison
                // only when both match. There, longs at offsets 1 and 5 and a uint at offset 9 are
                // each reduced by a constant and OR-ed, and the result is zero only if all 11
                // characters match.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'H' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    23081287397408851L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
                    18296208496590932L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
                    4522061U) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    // Moves the index past the 11 matched characters, so IDENTIFIER.aed starts
                    // right after the element name, the same way eat itself is entered.
                    s.__nfbf985a0b409cfd823ca7453 += 11;

                    // The child reports through its out flag whether a closing tag follows. False
                    // skips the closing-tag handling below, just as eat sets bScanEndTag false for
                    // its own '/>' case.
                    o.m_SHORT_NAME = IDENTIFIER.aed(s, out bool bSHORT_NAME);
                    if (bSHORT_NAME)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        // Closing-tag test over 12 characters: a uint at offset 0 against
                        // 3080252U, then the start-test constants at offsets shifted by one (2, 6,
                        // 10). The 3080252U lead piece is identical in every closing-tag test in
                        // this method.
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                            3080252U | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            23081287397408851L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
                            18296208496590932L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
                            4522061U) != 0L)
                        {
                            // Called with the element name when the closing tag does not match. If
                            // this call returns, the index still moves 12 characters on.
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        // After the closing name, '>' is stepped over directly and anything else
                        // is handed to __nf4a8642634f5dd9ed1159f35. Every child block ends with
                        // this same two-way step.
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. Every other block just
                    // falls through when its start test fails and leaves its field null.
                    throw new Ds.XmlScanException(Ds.Error.ElementNotFound, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                }

                // Pops the name pushed before this probe. It runs for the present and the absent
                // case alike, so the counter is back at its entry value before the next push.
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();

                /// <summary>
                /// <code>
                ///      <xs:element name="SHORT-NAME-FRAGMENTS" type="AR:DIAGNOSTIC-EVENTSHORT-NAME-FRAGMENTS" minOccurs="0" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                // Pushes the fragment list's name into the slot above the current one, exactly as
                // for SHORT-NAME; the decrement after the block undoes it.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";

                // 22 = 21 tested characters (longs at offsets 1, 5, 9, 13 and 17 cover 1–20, plus
                // the '<' at 0) and the character at offset 21.
                s.__n25847212264bcb4a2fbc2383(22);
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'H' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    23081287397408851L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
                    18296208496590932L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
                    19703441647796301L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) -
                    21673878153658450L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) -
                    23362783849349189L) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(21))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21;

                    // When the start test fails this call is skipped, so the field stays null
                    // rather than holding an empty fragment list. The writer then omits the
                    // element too.
                    o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_EVENTSHORT_NAME_FRAGMENTS.eaq(s, out bool bSHORT_NAME_FRAGMENTS);
                    if (bSHORT_NAME_FRAGMENTS)
                    {
                        // Closing window of 23: a uint for offsets 0–1 and longs at 2, 6, 10, 14
                        // and 18 test 22 characters, plus the one after them. The index then moves
                        // 22.
                        s.__n25847212264bcb4a2fbc2383(23);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                            3080252U | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            23081287397408851L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
                            18296208496590932L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
                            19703441647796301L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) -
                            21673878153658450L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) -
                            23362783849349189L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 22;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();

                /// <summary>
                /// <code>
                ///      <xs:element name="LONG-NAME" type="AR:MULTILANGUAGE-LONG-NAME" minOccurs="0" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
                // 11-character window: 10 are tested (longs at 1 and 5 and a ushort at 9), plus
                // the boundary character at offset 10. A ushort ends the test because 10 is not
                // covered by four-character pieces alone.
                s.__n25847212264bcb4a2fbc2383(11);
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'O' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    19985058359083084L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
                    21673852384706605L | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
                    69U) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(10))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 10;

                    // MULTILANGUAGE_LONG_NAME.aeo fills the inherited LONG-NAME field. The closing
                    // test that follows covers 11 characters and is given a window of 12.
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bool bLONG_NAME);
                    if (bLONG_NAME)
                    {
                        s.__n25847212264bcb4a2fbc2383(12);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                            3080252U | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            19985058359083084L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
                            21673852384706605L | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
                            69U) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 11;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();

                /// <summary>
                /// <code>
                ///      <xs:element name="DESC" type="AR:MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" minOccurs="0" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
                // DESC is the shortest probe: one long at offset 1 plus the '<' and
                // third-character checks cover 5 characters, and the window of 6 adds the boundary
                // character.
                s.__n25847212264bcb4a2fbc2383(6);
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'E' &&
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    18859179926421572L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(5))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;

                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bool bDESC);
                    if (bDESC)
                    {
                        s.__n25847212264bcb4a2fbc2383(7);
                        // The closing check is just two reads, a uint for offsets 0–1 and a long
                        // for 2–5. Six characters in all are tested, and the index then moves 6.
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                            3080252U | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            18859179926421572L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("DESC");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 6;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();

                /// <summary>
                /// <code>
                ///      <xs:element name="CATEGORY" type="AR:CATEGORY-STRING" minOccurs="0" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
                // Two longs at offsets 1 and 5 give 9 tested characters, so the window is 10; the
                // closing test that follows uses 10 characters and a window of 11.
                s.__n25847212264bcb4a2fbc2383(10);
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'A' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    19422134174548035L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
                    25051625119744071L) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(9))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 9;

                    // CATEGORY_STRING.afb fills the inherited CATEGORY field. A false flag leaves
                    // the index where the child stopped, with no closing-tag test.
                    o.m_CATEGORY = CATEGORY_STRING.afb(s, out bool bCATEGORY);
                    if (bCATEGORY)
                    {
                        s.__n25847212264bcb4a2fbc2383(11);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                            3080252U | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            19422134174548035L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
                            25051625119744071L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 10;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();

                /// <summary>
                /// <code>
                ///      <xs:element name="ADMIN-DATA" type="AR:ADMIN-DATA" minOccurs="0" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                // Same 11-character shape as SHORT-NAME (longs at 1 and 5, a uint at 9), so the
                // window is again 12 and the closing window 13.
                s.__n25847212264bcb4a2fbc2383(12);
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'D' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    20548004016816193L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
                    18296165546917966L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
                    4259924U) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11;

                    // ADMIN_DATA.agd parses the inherited administrative block. Since only this
                    // block tries it, a second ADMIN-DATA element in the same event is not read
                    // here.
                    o.m_ADMIN_DATA = ADMIN_DATA.agd(s, out bool bADMIN_DATA);
                    if (bADMIN_DATA)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                            3080252U | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            20548004016816193L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
                            18296165546917966L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
                            4259924U) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();

                /// <summary>
                /// <code>
                ///      <xs:element name="INTRODUCTION" type="AR:DOCUMENTATION-BLOCK" minOccurs="0" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                // 13 tested characters (longs at 1, 5 and 9) plus the boundary give 14; the
                // closing window is 15.
                s.__n25847212264bcb4a2fbc2383(14);
                // The third-character pre-check is the same 'N' used by the ANNOTATIONS block that
                // follows, so the long comparison is what separates the two elements.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'N' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    23081308872638537L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
                    18859188516290639L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
                    21955387490631764L) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(13))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 13;

                    // DOCUMENTATION_BLOCK.afx parses the inherited INTRODUCTION. The closing test
                    // then reuses the three longs at offsets 2, 6 and 10.
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bool bINTRODUCTION);
                    if (bINTRODUCTION)
                    {
                        s.__n25847212264bcb4a2fbc2383(15);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                            3080252U | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            23081308872638537L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
                            18859188516290639L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
                            21955387490631764L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 14;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();

                /// <summary>
                /// <code>
                ///      <xs:element name="ANNOTATIONS" type="AR:ANNOTATIONS" minOccurs="0" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                // 12 tested characters (longs at 1 and 5, a uint at 9 and a ushort at 11) plus the
                // boundary give 13; the closing window is 14.
                s.__n25847212264bcb4a2fbc2383(13);
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'N' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    22236858172702785L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
                    20548034081390676L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
                    5111887U | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11) * 2) -
                    83U) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(12))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 12;

                    // ANNOTATIONS.ohw handles the inherited annotation list, the last inherited
                    // child before the event-specific ones.
                    o.m_ANNOTATIONS = ANNOTATIONS.ohw(s, out bool bANNOTATIONS);
                    if (bANNOTATIONS)
                    {
                        s.__n25847212264bcb4a2fbc2383(14);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                            3080252U | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            22236858172702785L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
                            20548034081390676L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
                            5111887U | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) -
                            83U) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 13;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();

                /// <summary>
                /// <code>
                ///		  <xs:element name="VARIATION-POINT" type="AR:VARIATION-POINT" minOccurs="0" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                // 17-character window: 16 are tested (longs at 1, 5 and 9, a uint at 13 and a
                // ushort at 15) plus the boundary.
                s.__n25847212264bcb4a2fbc2383(17);

                // Same layout as the other start tests, only wrapped over more lines: the two
                // single-character filters first, then the wide pieces OR-ed together so that any
                // mismatch leaves a non-zero result.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'A' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    20548025491456086L | *(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
                    22236836698259521L | *(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
                    22236866760474702L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                    (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) -
                    5111881U | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    (s.__nfbf985a0b409cfd823ca7453 + 15) * 2) -
                    84U) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(16))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;

                    // VARIATION_POINT.afy parses the first event-specific child. From this block
                    // down, all assignments target fields declared in this class.
                    o.m_VARIATION_POINT = VARIATION_POINT.afy(s, out bool bVARIATION_POINT);
                    if (bVARIATION_POINT)
                    {
                        s.__n25847212264bcb4a2fbc2383(18);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                            s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252U |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            20548025491456086L | *(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
                            22236836698259521L | *(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
                            22236866760474702L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) -
                            5111881U | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 + 16) * 2) -
                            84U) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }

                        // Skips the 17 characters the closing test covered; the following '>'
                        // check is the same step as in every other block.
                        s.__nfbf985a0b409cfd823ca7453 += 17;

                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();

                /// <summary>
                /// <code>
                ///   <xs:element name="AGING-ALLOWED" type="AR:BOOLEAN" minOccurs="0" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "AGING-ALLOWED";
                // 15-character window: 14 are tested (longs at 1, 5 and 9 and a ushort at 13) plus
                // the boundary; the closing window is 16.
                s.__n25847212264bcb4a2fbc2383(15);
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'G' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    21955361720696897L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
                    21392377405833287L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
                    19422147060367436L | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) -
                    68U) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(14))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 14;

                    // First of four calls to BOOLEAN.nvw. Each BOOLEAN child gets its own out flag
                    // and its own closing test, so a malformed flag in one does not affect the
                    // others.
                    o.m_AGING_ALLOWED = BOOLEAN.nvw(s, out bool bAGING_ALLOWED);
                    if (bAGING_ALLOWED)
                    {
                        s.__n25847212264bcb4a2fbc2383(16);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                            3080252U | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            21955361720696897L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
                            21392377405833287L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
                            19422147060367436L | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) -
                            68U) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("AGING-ALLOWED");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 15;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();

                /// <summary>
                /// <code>
                ///      <xs:element name="ASSOCIATED-EVENT-IDENTIFICATION" type="AR:POSITIVE-INTEGER" minOccurs="0" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ASSOCIATED-EVENT-IDENTIFICATION";
                // Longest window so far at 33: seven longs at offsets 1–25, a uint at 29 and a
                // ushort at 31 test 32 characters, plus the boundary.
                s.__n25847212264bcb4a2fbc2383(33);
                // All eleven pieces must match exactly; the OR of the differences is zero only
                // then. An element whose name merely starts the same way fails here and leaves the
                // field null.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'S' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    22236879647866945L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
                    23644177221353539L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
                    19421966671020101L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) -
                    23644233055666262L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) -
                    19422065455595565L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) -
                    19703561907863630L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) -
                    23644177220960329L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 29) * 2) -
                    5177417U | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 31) * 2) -
                    78U) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(32))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 32;

                    // POSITIVE_INTEGER.odk parses the value. Its closing test covers 33 characters
                    // and is given a window of 34.
                    o.m_ASSOCIATED_EVENT_IDENTIFICATION = POSITIVE_INTEGER.odk(s, out bool bASSOCIATED_EVENT_IDENTIFICATION);
                    if (bASSOCIATED_EVENT_IDENTIFICATION)
                    {
                        s.__n25847212264bcb4a2fbc2383(34);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                            3080252U | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            22236879647866945L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
                            23644177221353539L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
                            19421966671020101L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) -
                            23644233055666262L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) -
                            19422065455595565L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) -
                            19703561907863630L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) -
                            23644177220960329L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 30) * 2) -
                            5177417U | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 32) * 2) -
                            78U) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ASSOCIATED-EVENT-IDENTIFICATION");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 33;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();

                /// <summary>
                /// <code>
                ///      <xs:element name="CLEAR-EVENT-ALLOWED-BEHAVIOR" type="AR:DIAGNOSTIC-CLEAR-EVENT-ALLOWED-BEHAVIOR-ENUM" minOccurs="0" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CLEAR-EVENT-ALLOWED-BEHAVIOR";
                // 30-character window: seven longs at offsets 1–25 test 29 characters, plus the
                // boundary.
                s.__n25847212264bcb4a2fbc2383(30);
                // The first three longs (offsets 1, 5 and 9) and the third-character 'L' are the
                // same as in the CLEAR-EVENT-BEHAVIOR test below. This block's fourth long is what
                // rejects that shorter element, which then falls through to the next probe.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'L' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    18296169843916867L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
                    24207144352809042L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
                    12666734734344261L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) -
                    22236849582637121L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) -
                    12666666014277719L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) -
                    18296182728360002L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) -
                    23081287397474390L) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(29))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 29;

                    // nxs parses the enum value. The closing test uses 30 characters (a uint and
                    // seven longs) with a window of 31.
                    o.m_CLEAR_EVENT_ALLOWED_BEHAVIOR = DIAGNOSTIC_CLEAR_EVENT_ALLOWED_BEHAVIOR_ENUM.nxs(s, out bool bCLEAR_EVENT_ALLOWED_BEHAVIOR);
                    if (bCLEAR_EVENT_ALLOWED_BEHAVIOR)
                    {
                        s.__n25847212264bcb4a2fbc2383(31);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                            3080252U | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            18296169843916867L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
                            24207144352809042L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
                            12666734734344261L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) -
                            22236849582637121L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) -
                            12666666014277719L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) -
                            18296182728360002L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) -
                            23081287397474390L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CLEAR-EVENT-ALLOWED-BEHAVIOR");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 30;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();

                /// <summary>
                /// <code>
                ///      <xs:element name="CLEAR-EVENT-BEHAVIOR" type="AR:DIAGNOSTIC-CLEAR-EVENT-BEHAVIOR-ENUM" minOccurs="0" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CLEAR-EVENT-BEHAVIOR";
                // 22-character window: five longs at offsets 1–17 test 21 characters, plus the
                // boundary.
                s.__n25847212264bcb4a2fbc2383(22);
                // Its last two packed constants equal the last two of the ALLOWED-BEHAVIOR test;
                // the difference between the two tests lies only in the middle pieces.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'L' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    18296169843916867L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
                    24207144352809042L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
                    12666734734344261L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) -
                    18296182728360002L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) -
                    23081287397474390L) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(21))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21;

                    // nxt parses the value. The same constants, shifted one position, make up the
                    // 22-character closing test.
                    o.m_CLEAR_EVENT_BEHAVIOR = DIAGNOSTIC_CLEAR_EVENT_BEHAVIOR_ENUM.nxt(s, out bool bCLEAR_EVENT_BEHAVIOR);
                    if (bCLEAR_EVENT_BEHAVIOR)
                    {
                        s.__n25847212264bcb4a2fbc2383(23);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                            3080252U | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            18296169843916867L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
                            24207144352809042L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
                            12666734734344261L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) -
                            18296182728360002L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) -
                            23081287397474390L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CLEAR-EVENT-BEHAVIOR");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 22;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();

                /// <summary>
                /// <code>
                ///      <xs:element name="CONFIRMATION-THRESHOLD" type="AR:POSITIVE-INTEGER-VALUE-VARIATION-POINT" minOccurs="0" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONFIRMATION-THRESHOLD";
                // 24-character window: longs at 1, 5, 9, 13 and 17 and a uint at 21 test 23
                // characters, plus the boundary.
                s.__n25847212264bcb4a2fbc2383(24);
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'O' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    19703583382372419L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
                    18296204204048457L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
                    21955387490631764L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) -
                    23081257333424173L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) -
                    22236832403226693L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) -
                    4456524U) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(23))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 23;

                    // First of two calls to POSITIVE_INTEGER_VALUE_VARIATION_POINT.jsc. This one
                    // fills CONFIRMATION-THRESHOLD and the later one fills
                    // EVENT-FAILURE-CYCLE-COUNTER-THRESHOLD; only the probe position routes the
                    // value.
                    o.m_CONFIRMATION_THRESHOLD = POSITIVE_INTEGER_VALUE_VARIATION_POINT.jsc(s, out bool bCONFIRMATION_THRESHOLD);
                    if (bCONFIRMATION_THRESHOLD)
                    {
                        s.__n25847212264bcb4a2fbc2383(25);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                            3080252U | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            19703583382372419L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
                            18296204204048457L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
                            21955387490631764L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) -
                            23081257333424173L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) -
                            22236832403226693L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) -
                            4456524U) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CONFIRMATION-THRESHOLD");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 24;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();

                /// <summary>
                /// <code>
                ///      <xs:element name="CONNECTED-INDICATORS" type="AR:DIAGNOSTIC-EVENTCONNECTED-INDICATORS" minOccurs="0" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONNECTED-INDICATORS";
                // 22-character window: five longs at 1–17 test 21 characters, plus the boundary;
                // the closing window is 23.
                s.__n25847212264bcb4a2fbc2383(22);
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'O' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    21955383196057667L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
                    19422134174679109L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
                    21955361718992964L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) -
                    18296161253785668L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) -
                    23362775259480148L) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(21))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21;

                    // eas parses the indicator list. When the element is absent the field stays
                    // null, and the writer omits it as well.
                    o.m_CONNECTED_INDICATORS = DIAGNOSTIC_EVENTCONNECTED_INDICATORS.eas(s, out bool bCONNECTED_INDICATORS);
                    if (bCONNECTED_INDICATORS)
                    {
                        s.__n25847212264bcb4a2fbc2383(23);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                            3080252U | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            21955383196057667L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
                            19422134174679109L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
                            21955361718992964L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) -
                            18296161253785668L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) -
                            23362775259480148L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CONNECTED-INDICATORS");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 22;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();

                /// <summary>
                /// <code>
                ///      <xs:element name="EVENT-CLEAR-ALLOWED" type="AR:DIAGNOSTIC-EVENT-CLEAR-ALLOWED-ENUM" minOccurs="0" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "EVENT-CLEAR-ALLOWED";

                // 21-character window: longs at 1, 5, 9 and 13, a uint at 17 and a ushort at 19
                // test 20 characters, plus the boundary.
                s.__n25847212264bcb4a2fbc2383(21);
                // The 'V' filter and the first long at offset 1 are shared with the next two
                // blocks. The later pieces separate the three, and each non-matching one falls
                // through unconsumed to the next probe.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'V' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    21955344541810757L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
                    21392385995767892L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
                    12666726143557701L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) -
                    22236849582637121L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) -
                    4522071U | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 19) * 2) -
                    68U) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(20))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 20;

                    // nya parses the value. The closing test of 21 characters is given a window of
                    // 22.
                    o.m_EVENT_CLEAR_ALLOWED = DIAGNOSTIC_EVENT_CLEAR_ALLOWED_ENUM.nya(s, out bool bEVENT_CLEAR_ALLOWED);
                    if (bEVENT_CLEAR_ALLOWED)
                    {
                        s.__n25847212264bcb4a2fbc2383(22);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                            3080252U | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            21955344541810757L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
                            21392385995767892L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
                            12666726143557701L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) -
                            22236849582637121L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) -
                            4522071U | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 20) * 2) -
                            68U) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("EVENT-CLEAR-ALLOWED");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 21;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();

                /// <summary>
                /// <code>
                ///      <xs:element name="EVENT-FAILURE-CYCLE-COUNTER-THRESHOLD" type="AR:POSITIVE-INTEGER-VALUE-VARIATION-POINT" minOccurs="0" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "EVENT-FAILURE-CYCLE-COUNTER-THRESHOLD";
                // Largest window, 39: nine longs at offsets 1–33 and a ushort at 37 test 38
                // characters, plus the boundary.
                s.__n25847212264bcb4a2fbc2383(39);
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'V' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    21955344541810757L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
                    18296174136852564L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
                    23081313167474761L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) -
                    25051560693006405L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) -
                    12666670309703747L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) -
                    21955413260828739L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) -
                    12666726143819860L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 29) * 2) -
                    19422125585072212L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 33) * 2) -
                    21392437537144915L | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 37) * 2) - 68U) == 0L)
                    && s.__nc8d19c0233e2ff22d8e08c18(38))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 38;

                    // Same jsc parser as CONFIRMATION-THRESHOLD. The closing window of 40 covers
                    // 39 tested characters and the one after them.
                    o.m_EVENT_FAILURE_CYCLE_COUNTER_THRESHOLD = POSITIVE_INTEGER_VALUE_VARIATION_POINT.jsc(s, out bool bEVENT_FAILURE_CYCLE_COUNTER_THRESHOLD);
                    if (bEVENT_FAILURE_CYCLE_COUNTER_THRESHOLD)
                    {
                        s.__n25847212264bcb4a2fbc2383(40);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                            3080252U | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            21955344541810757L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
                            18296174136852564L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
                            23081313167474761L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) -
                            25051560693006405L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) -
                            12666670309703747L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) -
                            21955413260828739L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) -
                            12666726143819860L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 30) * 2) -
                            19422125585072212L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 34) * 2) -
                            21392437537144915L | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 38) * 2) -
                            68U) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("EVENT-FAILURE-CYCLE-COUNTER-THRESHOLD");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 39;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();

                /// <summary>
                /// <code>
                ///      <xs:element name="EVENT-KIND" type="AR:DIAGNOSTIC-EVENT-KIND-ENUM" minOccurs="0" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "EVENT-KIND";
                // 12-character window: longs at 1 and 5 and a uint at 9 test 11 characters, plus
                // the boundary; the closing window is 13.
                s.__n25847212264bcb4a2fbc2383(12);
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'V' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    21955344541810757L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
                    20547995425374292L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
                    4456526U) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11;

                    // nyc parses the value. It is the last of the three blocks sharing the 'V'
                    // filter, so an element rejected by all three stays at the index.
                    o.m_EVENT_KIND = DIAGNOSTIC_EVENT_KIND_ENUM.nyc(s, out bool bEVENT_KIND);
                    if (bEVENT_KIND)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                            3080252U | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            21955344541810757L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
                            20547995425374292L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
                            4456526U) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("EVENT-KIND");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();

                /// <summary>
                /// <code>
                ///      <xs:element name="PRESTORAGE-FREEZE-FRAME" type="AR:BOOLEAN" minOccurs="0" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PRESTORAGE-FREEZE-FRAME";
                // 25-character window: longs at 1–17, a uint at 21 and a ushort at 23 test 24
                // characters, plus the boundary.
                s.__n25847212264bcb4a2fbc2383(25);
                // The 'R' filter and the first long are shared with the next block; the long at
                // offset 5 already differs between the two.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'R' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    23362719425101904L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
                    18296225678688340L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
                    19703441647796295L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) -
                    25333044261224530L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) -
                    23081248740933701L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) -
                    5046337U | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 23) * 2) -
                    69U) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(24))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 24;

                    // Second BOOLEAN.nvw call. The closing window of 26 covers 25 tested
                    // characters.
                    o.m_PRESTORAGE_FREEZE_FRAME = BOOLEAN.nvw(s, out bool bPRESTORAGE_FREEZE_FRAME);
                    if (bPRESTORAGE_FREEZE_FRAME)
                    {
                        s.__n25847212264bcb4a2fbc2383(26);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                            3080252U | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            23362719425101904L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
                            18296225678688340L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
                            19703441647796295L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) -
                            25333044261224530L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) -
                            23081248740933701L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) -
                            5046337U | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 24) * 2) -
                            69U) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("PRESTORAGE-FREEZE-FRAME");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 25;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();

                /// <summary>
                /// <code>
                ///      <xs:element name="PRESTORED-FREEZEFRAME-STORED-IN-NVM" type="AR:BOOLEAN" minOccurs="0" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PRESTORED-FREEZEFRAME-STORED-IN-NVM";
                // 37-character window: eight longs at 1–29, a uint at 33 and a ushort at 35 test
                // 36 characters, plus the boundary.
                s.__n25847212264bcb4a2fbc2383(37);
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'R' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    23362719425101904L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
                    19422125585530964L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
                    23081248740933700L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) -
                    19422159944613957L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) -
                    21673852384968774L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) -
                    23644254528929861L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) -
                    19140594774442063L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 29) * 2) -
                    12666708964212781L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 33) * 2) -
                    5636174U | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 35) * 2) -
                    77U) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(36))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 36;

                    // Third BOOLEAN.nvw call. Its closing test reads 37 characters and is given a
                    // window of 38.
                    o.m_PRESTORED_FREEZEFRAME_STORED_IN_NVM = BOOLEAN.nvw(s, out bool bPRESTORED_FREEZEFRAME_STORED_IN_NVM);
                    if (bPRESTORED_FREEZEFRAME_STORED_IN_NVM)
                    {
                        s.__n25847212264bcb4a2fbc2383(38);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                            3080252U | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            23362719425101904L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
                            19422125585530964L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
                            23081248740933700L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) -
                            19422159944613957L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) -
                            21673852384968774L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) -
                            23644254528929861L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) -
                            19140594774442063L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 30) * 2) -
                            12666708964212781L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 34) * 2) -
                            5636174U | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 36) * 2) -
                            77U) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("PRESTORED-FREEZEFRAME-STORED-IN-NVM");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 37;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();

                /// <summary>
                /// <code>
                ///      <xs:element name="RECOVERABLE-IN-SAME-OPERATION-CYCLE" type="AR:BOOLEAN" minOccurs="0" maxOccurs="1"/>
                /// </code>
                /// </summary>
                /// <remarks>1 Elements</remarks>
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "RECOVERABLE-IN-SAME-OPERATION-CYCLE";
                // Same 37-character shape as the previous block (eight longs, a uint and a
                // ushort), but with a different filter character and different constants.
                s.__n25847212264bcb4a2fbc2383(37);
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 'E' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
                    22236810927472722L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
                    18296225678032982L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
                    12666670309703746L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) -
                    23362616345624649L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) -
                    12666670309769281L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) -
                    23081244448260175L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) -
                    22236836698259521L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 29) * 2) -
                    25051560693006414L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 33) * 2) -
                    4980803U | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 35) * 2) -
                    69U) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(36))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 36;

                    // Fourth and last BOOLEAN.nvw call, and the last child probed. The closing
                    // window of 38 matches the preceding block.
                    o.m_RECOVERABLE_IN_SAME_OPERATION_CYCLE = BOOLEAN.nvw(s, out bool bRECOVERABLE_IN_SAME_OPERATION_CYCLE);
                    if (bRECOVERABLE_IN_SAME_OPERATION_CYCLE)
                    {
                        s.__n25847212264bcb4a2fbc2383(38);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) -
                            3080252U | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
                            22236810927472722L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
                            18296225678032982L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
                            12666670309703746L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) -
                            23362616345624649L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) -
                            12666670309769281L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) -
                            23081244448260175L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) -
                            22236836698259521L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 30) * 2) -
                            25051560693006414L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 34) * 2) -
                            4980803U | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 36) * 2) -
                            69U) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("RECOVERABLE-IN-SAME-OPERATION-CYCLE");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 37;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                // Final pop. The counter is back at the value it had when eat was entered,
                // whichever children were present.
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
            }
            else { s.__n5e747b5623309ecb8547ce49(); }

            // Returned whether or not any optional child matched. In the self-closed case only the
            // attributes are set. A child that appears out of schema order or twice is not
            // consumed here and stays at the index for the caller.
            return o;
        }

        #endregion
    }
}
