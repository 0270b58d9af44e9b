/*
 * Writes a DIAGNOSTIC-TEST-RESULT element as XML and builds one back from XML text. ToXml calls
 * the internal writer, which writes the start tag with optional S, T and UUID attributes, then
 * each non-null child in a fixed order, then a final call with the tag name. FromXml opens a
 * scanner over the text and passes it to fbf. fbf reads the attributes in a loop, then tests for
 * each child once, in the same fixed order, and hands each match to that child type's own static
 * reader. Writer and reader share that child order, so the children written by ToXml appear in the
 * order fbf checks for them.
 */
using XmlScanForward = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TEST_RESULT;
namespace ValreRex.ASLL
{
    using ValreRex.Toolbox.DevTools; using System;
    using ValreRex.Xml.Helper;

    /// <summary>
    /// The class declares only the fields that ARIdentifiable lacks. The members m_S, m_T, m_UUID,
    /// m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and
    /// m_ANNOTATIONS used below are not declared here, so they come in through that base.
    /// </summary>
    public class DIAGNOSTIC_TEST_RESULT : ARIdentifiable
    {
        /// <summary>
        /// Each field stays null until it is set through its property or filled by fbf. The writer
        /// emits a child only for a non-null field. fbf leaves a field null when its child is not
        /// matched at the point where it is tested.
        /// </summary>
        protected DIAGNOSTIC_TEST_RESULTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DIAGNOSTIC_TEST_RESULTDIAGNOSTIC_EVENTS m_DIAGNOSTIC_EVENTS;
        protected DIAGNOSTIC_TEST_RESULTEVENT_REF m_EVENT_REF;
        protected DIAGNOSTIC_TEST_RESULTMONITORED_IDENTIFIER_REF m_MONITORED_IDENTIFIER_REF;
        protected DIAGNOSTIC_TEST_IDENTIFIER m_TEST_IDENTIFIER;
        protected DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT m_UPDATE_KIND;

        /// <summary>
        /// This property and the ones after it pass values straight through with no checks. Setting
        /// one to null drops that child from the next ToXml output.
        /// </summary>
        public DIAGNOSTIC_TEST_RESULTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public DIAGNOSTIC_TEST_RESULTDIAGNOSTIC_EVENTS DIAGNOSTIC_EVENTS
        {
            get { return m_DIAGNOSTIC_EVENTS; }
            set { m_DIAGNOSTIC_EVENTS = value; }
        }

        public DIAGNOSTIC_TEST_RESULTEVENT_REF EVENT_REF
        {
            get { return m_EVENT_REF; }
            set { m_EVENT_REF = value; }
        }

        public DIAGNOSTIC_TEST_RESULTMONITORED_IDENTIFIER_REF MONITORED_IDENTIFIER_REF
        {
            get { return m_MONITORED_IDENTIFIER_REF; }
            set { m_MONITORED_IDENTIFIER_REF = value; }
        }

        public DIAGNOSTIC_TEST_IDENTIFIER TEST_IDENTIFIER
        {
            get { return m_TEST_IDENTIFIER; }
            set { m_TEST_IDENTIFIER = value; }
        }

        public DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT UPDATE_KIND
        {
            get { return m_UPDATE_KIND; }
            set { m_UPDATE_KIND = value; }
        }

        /// <summary>
        /// sTag is the element name to write and sType the type name the caller expects; the
        /// internal writer compares sType to decide whether to add xsi:type.
        /// VToolbox.INSTANCE.require() is called before any output is produced.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require(); __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
                  // The line break after the element is written only here, so a caller that uses
                  // the internal writer directly gets no trailing '\r' '\n'.
                  sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
        }

        /// <summary>
        /// sTag must not be null, because sTag.Length is read in the first statement and a null
        /// would throw before anything is written. sType may be null; it then differs from the type
        /// name and xsi:type is written.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3( XmlStreamWriter sbXml, string sTag, string sType)
        {
            //Prepare the complete length for faster writing
            int n = 5+  sTag.Length +  (m_S == null ? 5 : 5 +m_S.Length*8 ) +  (m_T == null ? 5 : 5 +m_T.Length*8 ) +  (m_UUID == null ? 8 : 8 +m_UUID.Length*8 ) +  22+12;
            // n adds fixed amounts to the tag length, plus eight times the length of each
            // attribute value that is present. For sTag "DIAGNOSTIC-TEST-RESULT" (22 characters)
            // and no attributes, n is 5+22+5+5+8+22+12 = 79. A 36-character UUID raises its term
            // from 8 to 8+288 = 296, which gives 367. The value goes to the writer before any
            // text.
            sbXml.__n25847212264bcb4a2fbc2383((uint)n );
            
            // The start tag is opened with '<' and the tag name and left open so the attributes
            // can be appended to it.
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is added whenever sType differs from this element's own type
            // name. Passing "DIAGNOSTIC-TEST-RESULT" omits it; any other value, null included,
            // adds it.
            if( sType != "DIAGNOSTIC-TEST-RESULT") {sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-TEST-RESULT\"");}
            // Each attribute is written only when its value is non-null. The value itself goes
            // through __n3a49d911419a67196df561c9, while the attribute name and both quotes are
            // written as literal text.
            if( m_S != null ) {sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");sbXml.__n3a49d911419a67196df561c9(m_S);sbXml.__n34ba19e9bfdbd1b774bd8080('"');}
            if( m_T != null ) {sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");sbXml.__n3a49d911419a67196df561c9(m_T);sbXml.__n34ba19e9bfdbd1b774bd8080('"');}
            if( m_UUID != null ) {sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");sbXml.__n3a49d911419a67196df561c9(m_UUID);sbXml.__n34ba19e9bfdbd1b774bd8080('"');}
            // The start tag always ends here with '>' followed by a line break, never in a
            // self-closing form, even when every child field is null.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');

            // SHORT-NAME is written first and, like every child, only when its field is non-null.
            // The writer does not insist on it, while fbf throws when it is absent from an element
            // that has content.
            if( m_SHORT_NAME != null ) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");}

            // SHORT-NAME-FRAGMENTS, ANNOTATIONS and DIAGNOSTIC-EVENTS call ToXml with the tag
            // alone. Every other child passes a type name as well.
            if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");}
            if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");}
            if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");}
            if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");}
            if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");}
            if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");}
            if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");}
            // From VARIATION-POINT on, the children are the fields declared in this class. This
            // order matches the order of the blocks in fbf. If one order changes without the
            // other, a written child lands where fbf's single test for it does not look.
            if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");}
            if (m_DIAGNOSTIC_EVENTS != null) { m_DIAGNOSTIC_EVENTS.ToXml(sbXml, "DIAGNOSTIC-EVENTS");}
            if (m_EVENT_REF != null) { m_EVENT_REF.ToXml(sbXml, "EVENT-REF", "DIAGNOSTIC-TEST-RESULTEVENT-REF");}
            if (m_MONITORED_IDENTIFIER_REF != null) { m_MONITORED_IDENTIFIER_REF.ToXml(sbXml, "MONITORED-IDENTIFIER-REF", "DIAGNOSTIC-TEST-RESULTMONITORED-IDENTIFIER-REF");}
            if (m_TEST_IDENTIFIER != null) { m_TEST_IDENTIFIER.ToXml(sbXml, "TEST-IDENTIFIER", "DIAGNOSTIC-TEST-IDENTIFIER");}
            if (m_UPDATE_KIND != null) { m_UPDATE_KIND.ToXml(sbXml, "UPDATE-KIND", "DIAGNOSTIC-TEST-RESULT-UPDATE-ENUM-VALUE-VARIATION-POINT");}
      
            // After the last child, the writer is called once more with the tag name. This call is
            // made whether or not any child was written.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a single element from a complete XML string. The scanner is built from the text,
        /// the expected element name and false, and the using block disposes it even when fbf
        /// throws. The end-tag flag that fbf reports out is not needed here and is dropped.
        /// </summary>
        public static DIAGNOSTIC_TEST_RESULT FromXml( string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require(); using (XmlScanForward s = new XmlScanForward(sXml, "DIAGNOSTIC-TEST-RESULT", false))
            {bool bScanEndTag; return DIAGNOSTIC_TEST_RESULT.fbf(s, out bScanEndTag); };
        }
        
        /// <summary>
        /// Reads one element from the scanner's current position, then returns it. Each child
        /// reader below is called only after the cursor has been moved past that child's tag name,
        /// and the same holds here when this method is used as a child reader. The order is fixed:
        /// attributes first, then the end of the start tag, then the children. bScanEndTag tells
        /// the caller whether an end tag still follows, in the same way the child readers report it
        /// through bScanEnd.
        /// </summary>
        internal unsafe static DIAGNOSTIC_TEST_RESULT fbf(XmlScanForward s, out bool bScanEndTag)
        {
            // The instance is created before any input is read, so each matched attribute and
            // child is stored straight into its field. A new instance is returned even when
            // nothing matches.
            DIAGNOSTIC_TEST_RESULT xElement = new DIAGNOSTIC_TEST_RESULT();

            // These flags record which attributes have been seen. A second S, T or UUID in the
            // same start tag throws XmlScanException with NoDuplicateIllegal, the attribute name
            // and the value of __nc56c8504fd170a4b9af90909.
            bool bS=false;
            bool bT=false;
            bool bUUID=false;

            // Each pass calls __n5e747b5623309ecb8547ce49, then __n25847212264bcb4a2fbc2383 with
            // 5. It then stores the name of the attribute being tried in
            // __n24ab43d3dfc57203cd8291af before each comparison, so that field always names the
            // current candidate while it is tested and read.
            for(;;){s.__n5e747b5623309ecb8547ce49(); 
            s.__n25847212264bcb4a2fbc2383(5); s.__n24ab43d3dfc57203cd8291af="S";
            // The buffer is read in 2-byte units. The cursor __nfbf985a0b409cfd823ca7453 is
            // shifted left by one to turn it into a byte offset from the base pointer, and one
            // 4-byte read compares two units against a single constant. On a match the cursor
            // moves 2 units before the duplicate check and the value read.
            if( *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 << (int)(1UL))) == 3997779) {s.__nfbf985a0b409cfd823ca7453+=2;
                if( bS) throw new XmlScanException(Error.NoDuplicateIllegal,"S",s.__nc56c8504fd170a4b9af90909);
                // The value read by __n895a7a184db74916e849a5ff goes straight into the inherited
                // field, and the flag is set only after that. If the read throws, the flag stays
                // false.
                xElement.m_S = s.__n895a7a184db74916e849a5ff(); bS=true 
            ;} else { s.__n24ab43d3dfc57203cd8291af="T";
            // T is tested only after S fails, using the same two-unit compare and the same 2-unit
            // step. The nested else blocks fix the test order as S, then T, then UUID, then the
            // end check.
            if( *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 << (int)(1UL))) == 3997780) {s.__nfbf985a0b409cfd823ca7453+=2;
                if( bT) throw new XmlScanException(Error.NoDuplicateIllegal,"T",s.__nc56c8504fd170a4b9af90909);
                xElement.m_T = s.__n895a7a184db74916e849a5ff(); bT=true 
            ;} else { s.__n24ab43d3dfc57203cd8291af="UUID";
            // UUID spans more units than one read covers. A 2-byte test of unit 0 runs first and
            // short-circuits the rest. After it, an 8-byte read minus a constant is ORed with the
            // unit at cursor+4 minus 61. The result is zero only when both differences are zero.
            // The match covers five units, hence the step of 5.
            if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 << (int)(1UL))) == 85 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 << (int)(1UL))) - 19140611954507861 | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+4) << (int)(1UL))) - 61)) == 0) {s.__nfbf985a0b409cfd823ca7453+=5;
                if( bUUID) throw new XmlScanException(Error.NoDuplicateIllegal,"UUID",s.__nc56c8504fd170a4b9af90909);
                xElement.m_UUID = s.__n895a7a184db74916e849a5ff(); bUUID=true 
            ;} else {
            // When no attribute matched, the loop ends if the unit at the cursor is 62, or if it
            // is 47 followed by 62; && binds tighter than ||, so that pair is tested together.
            // Anything else goes to __n81a45d805e05f83160c284ff and the loop starts again, so the
            // loop moves forward on such input only through that call.
            if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 << (int)(1UL))) == 62 || *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 << (int)(1UL))) == 47 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) == 62 ) break;
            s.__n81a45d805e05f83160c284ff();
            }}}}
            // The candidate name is cleared once the attribute loop is done, so it no longer holds
            // the last attribute tried while the children are read.
            s.__n24ab43d3dfc57203cd8291af = null;

            bScanEndTag =true;  //ScanShortEnd
            // If the start tag ends on unit 62, the cursor steps over it and bScanEndTag keeps its
            // true value. The other way out of the loop, 47 then 62, leaves the answer to
            // __nfe493f531edc16447b242354, whose result becomes bScanEndTag.
            if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) == 62) {s.__nfbf985a0b409cfd823ca7453++;} 
            else { bScanEndTag = s.__nfe493f531edc16447b242354();}

            // Children are read only when bScanEndTag is true. When it is false, the element comes
            // back with no children, and the required SHORT-NAME check is skipped too.
            if( bScanEndTag ) {
                // Every child block follows the same steps. It calls __n5e747b5623309ecb8547ce49,
                // increments __n422bc3492ff34cb974613531 and stores the child name at that index
                // of __n47583fe7b7ca5a7c666238e6, then tests the start tag, reads the child, tests
                // the end tag, and decrements the index. On every path that does not throw, the
                // index returns to its entry value after the block.
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME";

                // The 12 passed here is one more than the 11 units that the start tag test covers
                // and the cursor skips. Every later block passes its own start length plus one in
                // the same way, for example 6 for the 5-unit DESC test.
                s.__n25847212264bcb4a2fbc2383(12);
                // Unit 0 is compared with 60 and unit 1 with a value specific to this child. Then
                // the packed differences of the remaining units are ORed, so a single comparison
                // with zero covers the rest of the name. Because of &&,
                // __nc8d19c0233e2ff22d8e08c18 is called with 11 only after all of these match, and
                // it must also return true before the cursor skips 11 units.
                if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 << (int)(1UL))) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) == 83 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) - 23081287397408851 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+5) << (int)(1UL)))-18296208496590932 | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+9) << (int)(1UL))) - 4522061)) == 0 && s.__nc8d19c0233e2ff22d8e08c18((uint)(11)) ) {s.__nfbf985a0b409cfd823ca7453+=11;
                    // IDENTIFIER.aed continues from the cursor just past the tag name. When it
                    // sets bScanEnd, this block checks and consumes the end tag that follows. When
                    // it leaves bScanEnd false, nothing more is read for SHORT-NAME.
                    xElement.m_SHORT_NAME = IDENTIFIER.aed(s, out bool bScanEnd);
                    if( bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383(13);
                        // The end tag test starts with a 4-byte read minus 3080252, which covers
                        // two units. It then reuses the start tag's packed constants, each read
                        // one unit later, because the end tag has one more leading unit. Any
                        // non-zero difference calls __ne0e72642323c3b9944a1ee93 with the child
                        // name.
                        if(((uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) - 3080252) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+2) << (int)(1UL))) - 23081287397408851 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+6) << (int)(1UL))) - 18296208496590932 | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+10) << (int)(1UL))) - 4522061)) != 0) s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        // The step of 12 is one more than the start tag's 11, for that extra
                        // leading unit. After it, a unit of 62 is stepped over directly and
                        // anything else is handed to __nf4a8642634f5dd9ed1159f35.
                        s.__nfbf985a0b409cfd823ca7453+=12;
                        if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) == 62) {s.__nfbf985a0b409cfd823ca7453++;} 
                        else {s.__nf4a8642634f5dd9ed1159f35();}
                    }
                } else { throw new XmlScanException(Error.NoChildMissing,"SHORT-NAME",s.__nc56c8504fd170a4b9af90909);}
                // SHORT-NAME is the only child whose absence throws, with XmlScanException and
                // NoChildMissing. On that throw this decrement is not reached. Every later block
                // just leaves its field null when its test fails.
                s.__n422bc3492ff34cb974613531--;

                s.__n5e747b5623309ecb8547ce49();
                // SHORT-NAME-FRAGMENTS is optional, and its test runs whether or not it is
                // present. A miss only leaves m_SHORT_NAME_FRAGMENTS null before LONG-NAME is
                // tried.
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME-FRAGMENTS";

                s.__n25847212264bcb4a2fbc2383(22);
                // Five 8-byte reads at offsets 1, 5, 9, 13 and 17 cover units 1 to 20. Together
                // with unit 0 they make the 21 units passed to __nc8d19c0233e2ff22d8e08c18 and
                // skipped on a match.
                if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 << (int)(1UL))) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) == 83 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) - 23081287397408851 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+5) << (int)(1UL)))-18296208496590932 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+9) << (int)(1UL)))-19703441647796301 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+13) << (int)(1UL)))-21673878153658450 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+17) << (int)(1UL))) - 23362783849349189) == 0 && s.__nc8d19c0233e2ff22d8e08c18((uint)(21)) ) {s.__nfbf985a0b409cfd823ca7453+=21;
                    // DIAGNOSTIC_TEST_RESULTSHORT_NAME_FRAGMENTS.fba fills the field. The end tag
                    // handling that follows uses 23 and 22, keeping the plus-one pattern of the
                    // SHORT-NAME block.
                    xElement.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_TEST_RESULTSHORT_NAME_FRAGMENTS.fba(s, out bool bScanEnd);
                    if( bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383(23);
                        // Here the end test ORs six differences. A 4-byte prefix read is followed
                        // by the five start constants, each read one unit later, at offsets 2 to
                        // 18.
                        if(((uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) - 3080252) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+2) << (int)(1UL))) - 23081287397408851 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+6) << (int)(1UL))) - 18296208496590932 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+10) << (int)(1UL))) - 19703441647796301 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+14) << (int)(1UL))) - 21673878153658450 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+18) << (int)(1UL))) - 23362783849349189) != 0) s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        s.__nfbf985a0b409cfd823ca7453+=22;
                        if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) == 62) {s.__nfbf985a0b409cfd823ca7453++;} 
                        else {s.__nf4a8642634f5dd9ed1159f35();}
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="LONG-NAME";

                s.__n25847212264bcb4a2fbc2383(11);
                // 8-byte reads at offsets 1 and 5 cover units 1 to 8, and a 2-byte read at 9
                // covers unit 9, which gives the 10-unit step. A mismatch leaves m_LONG_NAME null
                // and the scan moves on to DESC.
                if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 << (int)(1UL))) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) == 76 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) - 19985058359083084 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+5) << (int)(1UL)))-21673852384706605 | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+9) << (int)(1UL))) - 69)) == 0 && s.__nc8d19c0233e2ff22d8e08c18((uint)(10)) ) {s.__nfbf985a0b409cfd823ca7453+=10;
                    // MULTILANGUAGE_LONG_NAME.aeo stores its result in the inherited m_LONG_NAME.
                    xElement.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bool bScanEnd);
                    if( bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383(12);
                        // The 2-byte difference at offset 10 is cast to uint before the OR, as in
                        // the start test, so all differences are combined into one value that is
                        // zero only when each part is zero.
                        if(((uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) - 3080252) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+2) << (int)(1UL))) - 19985058359083084 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+6) << (int)(1UL))) - 21673852384706605 | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+10) << (int)(1UL))) - 69)) != 0) s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        s.__nfbf985a0b409cfd823ca7453+=11;
                        if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) == 62) {s.__nfbf985a0b409cfd823ca7453++;} 
                        else {s.__nf4a8642634f5dd9ed1159f35();}
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="DESC";

                s.__n25847212264bcb4a2fbc2383(6);
                // This is the shortest test here. One 8-byte read at offset 1 covers units 1 to 4,
                // so with unit 0 the match is 5 units long. The matching end test needs only the
                // 4-byte prefix read and one 8-byte read.
                if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 << (int)(1UL))) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) == 68 && *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) - 18859179926421572 == 0 && s.__nc8d19c0233e2ff22d8e08c18((uint)(5)) ) {s.__nfbf985a0b409cfd823ca7453+=5;
                    // MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa fills the inherited m_DESC.
                    xElement.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bool bScanEnd);
                    if( bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383(7);
                        if(((uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) - 3080252) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+2) << (int)(1UL))) - 18859179926421572) != 0) s.__ne0e72642323c3b9944a1ee93("DESC");
                        s.__nfbf985a0b409cfd823ca7453+=6;
                        if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) == 62) {s.__nfbf985a0b409cfd823ca7453++;} 
                        else {s.__nf4a8642634f5dd9ed1159f35();}
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="CATEGORY";

                s.__n25847212264bcb4a2fbc2383(10);
                // 8-byte reads at offsets 1 and 5 cover units 1 to 8, so the step is 9 and the end
                // tag step is 10.
                if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 << (int)(1UL))) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) == 67 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) - 19422134174548035 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+5) << (int)(1UL)))-25051625119744071) == 0 && s.__nc8d19c0233e2ff22d8e08c18((uint)(9)) ) {s.__nfbf985a0b409cfd823ca7453+=9;
                    // CATEGORY_STRING.afb fills the inherited m_CATEGORY, which the writer later
                    // emits with the type name CATEGORY-STRING.
                    xElement.m_CATEGORY = CATEGORY_STRING.afb(s, out bool bScanEnd);
                    if( bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383(11);
                        if(((uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) - 3080252) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+2) << (int)(1UL))) - 19422134174548035 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+6) << (int)(1UL))) - 25051625119744071) != 0) s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        s.__nfbf985a0b409cfd823ca7453+=10;
                        if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) == 62) {s.__nfbf985a0b409cfd823ca7453++;} 
                        else {s.__nf4a8642634f5dd9ed1159f35();}
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="ADMIN-DATA";

                s.__n25847212264bcb4a2fbc2383(12);
                // 8-byte reads at 1 and 5 and a 4-byte read at 9 cover units 1 to 10, which gives
                // an 11-unit start step and a 12-unit end step.
                if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 << (int)(1UL))) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) == 65 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) - 20548004016816193 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+5) << (int)(1UL)))-18296165546917966 | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+9) << (int)(1UL))) - 4259924)) == 0 && s.__nc8d19c0233e2ff22d8e08c18((uint)(11)) ) {s.__nfbf985a0b409cfd823ca7453+=11;
                    // The reader is called as ValreRex.ASLL.ADMIN_DATA.agd, with its full
                    // namespace.
                    xElement.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bool bScanEnd);
                    if( bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if(((uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) - 3080252) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+2) << (int)(1UL))) - 20548004016816193 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+6) << (int)(1UL))) - 18296165546917966 | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+10) << (int)(1UL))) - 4259924)) != 0) s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        s.__nfbf985a0b409cfd823ca7453+=12;
                        if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) == 62) {s.__nfbf985a0b409cfd823ca7453++;} 
                        else {s.__nf4a8642634f5dd9ed1159f35();}
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="INTRODUCTION";

                s.__n25847212264bcb4a2fbc2383(14);
                // Three 8-byte reads at offsets 1, 5 and 9 cover units 1 to 12, so the start step
                // is 13 and the end step 14.
                if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 << (int)(1UL))) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) == 73 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) - 23081308872638537 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+5) << (int)(1UL)))-18859188516290639 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+9) << (int)(1UL))) - 21955387490631764) == 0 && s.__nc8d19c0233e2ff22d8e08c18((uint)(13)) ) {s.__nfbf985a0b409cfd823ca7453+=13;
                    // DOCUMENTATION_BLOCK.afx fills the inherited m_INTRODUCTION.
                    xElement.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bool bScanEnd);
                    if( bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383(15);
                        if(((uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) - 3080252) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+2) << (int)(1UL))) - 23081308872638537 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+6) << (int)(1UL))) - 18859188516290639 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+10) << (int)(1UL))) - 21955387490631764) != 0) s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        s.__nfbf985a0b409cfd823ca7453+=14;
                        if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) == 62) {s.__nfbf985a0b409cfd823ca7453++;} 
                        else {s.__nf4a8642634f5dd9ed1159f35();}
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="ANNOTATIONS";

                s.__n25847212264bcb4a2fbc2383(13);
                // 8-byte reads at 1 and 5, a 4-byte read at 9 and a 2-byte read at 11 cover units
                // 1 to 11, which gives the 12-unit step. The reader is
                // ValreRex.ASLL.ANNOTATIONS.ohw, called with its full namespace.
                if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 << (int)(1UL))) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) == 65 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) - 22236858172702785 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+5) << (int)(1UL)))-20548034081390676 | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+9) << (int)(1UL))) - 5111887) | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+11) << (int)(1UL))) - 83)) == 0 && s.__nc8d19c0233e2ff22d8e08c18((uint)(12)) ) {s.__nfbf985a0b409cfd823ca7453+=12;
                    xElement.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bool bScanEnd);
                    if( bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383(14);
                        if(((uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) - 3080252) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+2) << (int)(1UL))) - 22236858172702785 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+6) << (int)(1UL))) - 20548034081390676 | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+10) << (int)(1UL))) - 5111887) | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+12) << (int)(1UL))) - 83)) != 0) s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        s.__nfbf985a0b409cfd823ca7453+=13;
                        if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) == 62) {s.__nfbf985a0b409cfd823ca7453++;} 
                        else {s.__nf4a8642634f5dd9ed1159f35();}
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="VARIATION-POINT";

                s.__n25847212264bcb4a2fbc2383(17);
                // This is the first child held in a field declared in this class. 8-byte reads at
                // 1, 5 and 9, a 4-byte read at 13 and a 2-byte read at 15 cover units 1 to 15, so
                // the step is 16.
                if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 << (int)(1UL))) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) == 86 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) - 20548025491456086 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+5) << (int)(1UL)))-22236836698259521 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+9) << (int)(1UL)))-22236866760474702 | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+13) << (int)(1UL))) - 5111881) | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+15) << (int)(1UL))) - 84)) == 0 && s.__nc8d19c0233e2ff22d8e08c18((uint)(16)) ) {s.__nfbf985a0b409cfd823ca7453+=16;
                    // ValreRex.ASLL.VARIATION_POINT.afy is called with its namespace, as written
                    // in the code, and its result goes into m_VARIATION_POINT.
                    xElement.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bool bScanEnd);
                    if( bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383(18);
                        if(((uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) - 3080252) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+2) << (int)(1UL))) - 20548025491456086 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+6) << (int)(1UL))) - 22236836698259521 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+10) << (int)(1UL))) - 22236866760474702 | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+14) << (int)(1UL))) - 5111881) | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+16) << (int)(1UL))) - 84)) != 0) s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        s.__nfbf985a0b409cfd823ca7453+=17;
                        if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) == 62) {s.__nfbf985a0b409cfd823ca7453++;} 
                        else {s.__nf4a8642634f5dd9ed1159f35();}
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="DIAGNOSTIC-EVENTS";

                s.__n25847212264bcb4a2fbc2383(19);
                // 8-byte reads at 1, 5, 9 and 13 cover units 1 to 16, and a 2-byte read at 17
                // covers unit 17, so the step is 18.
                if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 << (int)(1UL))) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) == 68 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) - 19985002524115012 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+5) << (int)(1UL)))-23644254531158094 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+9) << (int)(1UL)))-19421966670954569 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+13) << (int)(1UL)))-23644233055666262 | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+17) << (int)(1UL))) - 83)) == 0 && s.__nc8d19c0233e2ff22d8e08c18((uint)(18)) ) {s.__nfbf985a0b409cfd823ca7453+=18;
                    // DIAGNOSTIC_TEST_RESULTDIAGNOSTIC_EVENTS.fbc fills m_DIAGNOSTIC_EVENTS. The
                    // writer emits this child with a tag only, without a type name.
                    xElement.m_DIAGNOSTIC_EVENTS = DIAGNOSTIC_TEST_RESULTDIAGNOSTIC_EVENTS.fbc(s, out bool bScanEnd);
                    if( bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383(20);
                        if(((uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) - 3080252) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+2) << (int)(1UL))) - 19985002524115012 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+6) << (int)(1UL))) - 23644254531158094 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+10) << (int)(1UL))) - 19421966670954569 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+14) << (int)(1UL))) - 23644233055666262 | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+18) << (int)(1UL))) - 83)) != 0) s.__ne0e72642323c3b9944a1ee93("DIAGNOSTIC-EVENTS");
                        s.__nfbf985a0b409cfd823ca7453+=19;
                        if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) == 62) {s.__nfbf985a0b409cfd823ca7453++;} 
                        else {s.__nf4a8642634f5dd9ed1159f35();}
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="EVENT-REF";

                s.__n25847212264bcb4a2fbc2383(11);
                // 8-byte reads at 1 and 5 and a 2-byte read at 9 cover units 1 to 9, so the start
                // step is 10, the same length as the LONG-NAME test.
                if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 << (int)(1UL))) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) == 69 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) - 21955344541810757 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+5) << (int)(1UL)))-19422125583302740 | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+9) << (int)(1UL))) - 70)) == 0 && s.__nc8d19c0233e2ff22d8e08c18((uint)(10)) ) {s.__nfbf985a0b409cfd823ca7453+=10;
                    // DIAGNOSTIC_TEST_RESULTEVENT_REF.fbd fills m_EVENT_REF. A miss leaves it
                    // null, and MONITORED-IDENTIFIER-REF is tried next.
                    xElement.m_EVENT_REF = DIAGNOSTIC_TEST_RESULTEVENT_REF.fbd(s, out bool bScanEnd);
                    if( bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383(12);
                        if(((uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) - 3080252) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+2) << (int)(1UL))) - 21955344541810757 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+6) << (int)(1UL))) - 19422125583302740 | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+10) << (int)(1UL))) - 70)) != 0) s.__ne0e72642323c3b9944a1ee93("EVENT-REF");
                        s.__nfbf985a0b409cfd823ca7453+=11;
                        if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) == 62) {s.__nfbf985a0b409cfd823ca7453++;} 
                        else {s.__nf4a8642634f5dd9ed1159f35();}
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="MONITORED-IDENTIFIER-REF";

                s.__n25847212264bcb4a2fbc2383(26);
                // This is the longest start test here. Six 8-byte reads at offsets 1 to 21 cover
                // units 1 to 24, so the match is 25 units, the end step 26, and the count passed
                // before the end test 27.
                if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 << (int)(1UL))) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) == 77 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) - 20548008312504397 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+5) << (int)(1UL)))-19422125585530964 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+9) << (int)(1UL)))-19140611951886404 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+13) << (int)(1UL)))-20548034082242629 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+17) << (int)(1UL)))-23081244447801414 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+21) << (int)(1UL)))-19703544727863341) == 0 && s.__nc8d19c0233e2ff22d8e08c18((uint)(25)) ) {s.__nfbf985a0b409cfd823ca7453+=25;
                    // DIAGNOSTIC_TEST_RESULTMONITORED_IDENTIFIER_REF.fbe fills
                    // m_MONITORED_IDENTIFIER_REF.
                    xElement.m_MONITORED_IDENTIFIER_REF = DIAGNOSTIC_TEST_RESULTMONITORED_IDENTIFIER_REF.fbe(s, out bool bScanEnd);
                    if( bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383(27);
                        if(((uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) - 3080252) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+2) << (int)(1UL))) - 20548008312504397 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+6) << (int)(1UL))) - 19422125585530964 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+10) << (int)(1UL))) - 19140611951886404 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+14) << (int)(1UL))) - 20548034082242629 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+18) << (int)(1UL))) - 23081244447801414 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+22) << (int)(1UL))) - 19703544727863341) != 0) s.__ne0e72642323c3b9944a1ee93("MONITORED-IDENTIFIER-REF");
                        s.__nfbf985a0b409cfd823ca7453+=26;
                        if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) == 62) {s.__nfbf985a0b409cfd823ca7453++;} 
                        else {s.__nf4a8642634f5dd9ed1159f35();}
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="TEST-IDENTIFIER";

                s.__n25847212264bcb4a2fbc2383(17);
                // 8-byte reads at 1, 5 and 9, a 4-byte read at 13 and a 2-byte read at 15 cover
                // units 1 to 15, so the step is 16, the same as for VARIATION-POINT.
                if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 << (int)(1UL))) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) == 84 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) - 23644254530502740 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+5) << (int)(1UL)))-19422065455595565 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+9) << (int)(1UL)))-19703561907863630 | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+13) << (int)(1UL))) - 4522057) | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+15) << (int)(1UL))) - 82)) == 0 && s.__nc8d19c0233e2ff22d8e08c18((uint)(16)) ) {s.__nfbf985a0b409cfd823ca7453+=16;
                    // DIAGNOSTIC_TEST_IDENTIFIER.fay fills m_TEST_IDENTIFIER.
                    xElement.m_TEST_IDENTIFIER = DIAGNOSTIC_TEST_IDENTIFIER.fay(s, out bool bScanEnd);
                    if( bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383(18);
                        if(((uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) - 3080252) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+2) << (int)(1UL))) - 23644254530502740 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+6) << (int)(1UL))) - 19422065455595565 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+10) << (int)(1UL))) - 19703561907863630 | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+14) << (int)(1UL))) - 4522057) | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+16) << (int)(1UL))) - 82)) != 0) s.__ne0e72642323c3b9944a1ee93("TEST-IDENTIFIER");
                        s.__nfbf985a0b409cfd823ca7453+=17;
                        if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) == 62) {s.__nfbf985a0b409cfd823ca7453++;} 
                        else {s.__nf4a8642634f5dd9ed1159f35();}
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="UPDATE-KIND";

                s.__n25847212264bcb4a2fbc2383(13);
                // This is the last child tested. 8-byte reads at 1 and 5, a 4-byte read at 9 and a
                // 2-byte read at 11 cover units 1 to 11, so the step is 12.
                if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 << (int)(1UL))) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) == 85 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+1) << (int)(1UL))) - 18296165549211733 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+5) << (int)(1UL)))-21110816531349588 | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+9) << (int)(1UL))) - 5111881) | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+11) << (int)(1UL))) - 68)) == 0 && s.__nc8d19c0233e2ff22d8e08c18((uint)(12)) ) {s.__nfbf985a0b409cfd823ca7453+=12;
                    // DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT.fbg fills
                    // m_UPDATE_KIND.
                    xElement.m_UPDATE_KIND = DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT.fbg(s, out bool bScanEnd);
                    if( bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383(14);
                        if(((uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) - 3080252) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+2) << (int)(1UL))) - 18296165549211733 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+6) << (int)(1UL))) - 21110816531349588 | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+10) << (int)(1UL))) - 5111881) | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)((s.__nfbf985a0b409cfd823ca7453+12) << (int)(1UL))) - 68)) != 0) s.__ne0e72642323c3b9944a1ee93("UPDATE-KIND");
                        s.__nfbf985a0b409cfd823ca7453+=13;
                        if( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 +(nint)(s.__nfbf985a0b409cfd823ca7453 <<(int)(1UL))) == 62) {s.__nfbf985a0b409cfd823ca7453++;} 
                        else {s.__nf4a8642634f5dd9ed1159f35();}
                    }
                }
                // After this decrement, __n422bc3492ff34cb974613531 is back at the value it had
                // before the first child block, provided none of the blocks threw.
                s.__n422bc3492ff34cb974613531--;

                // Both branches of the bScanEndTag test end with a call to
                // __n5e747b5623309ecb8547ce49, so it runs once after the children have been read
                // or skipped.
                s.__n5e747b5623309ecb8547ce49();
            }else s.__n5e747b5623309ecb8547ce49();
            
            // Only the fields whose attributes or children matched are filled. bScanEndTag was set
            // before the children were read, and reading them does not change it.
            return xElement;
        }
    }
}
