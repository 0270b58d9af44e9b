/*
 * Writes and parses the OS-TASK-EXECUTION-EVENT XML element, keeping its child values in object
 * fields. ToXml writes the start tag with optional S, T and UUID attributes, then each non-null
 * child in a fixed sequence, then the end tag. FromXml wraps a string in an XmlStreamScanner and
 * hands it to Scan. Scan reads the attributes in any order, then tries each child once in the same
 * sequence WriteXml uses, passing the element's contents to that child type's Scan and matching
 * the closing tag itself. Both directions rely on that shared order, and every nested Scan shares
 * position, buffer and diagnostic-stack state through the scanner.
 */
using ValreRex.Xml.Dialects.File_OS_TASK_EXECUTION_EVENT;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class OS_TASK_EXECUTION_EVENT : ARIdentifiable   
    {        
        /// <summary>
        /// Any of these child fields may be null: WriteXml then leaves the element out, and Scan
        /// leaves the field null when the element is absent. The properties below read and store
        /// them with no checks.
        /// </summary>
        protected OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS               m_SHORT_NAME_FRAGMENTS;
        protected OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;
        protected OS_TASK_EXECUTION_EVENTDISABLED_MODE_IREFS                m_DISABLED_MODE_IREFS;
        protected OS_TASK_EXECUTION_EVENTSTART_ON_EVENT_REF                 m_START_ON_EVENT_REF;
        protected VARIATION_POINT                                           m_VARIATION_POINT;

        
        public OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get{return m_SHORT_NAME_FRAGMENTS;}
            set{m_SHORT_NAME_FRAGMENTS = value; }
        }
        
        public OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF
        {
            get{return m_ACTIVATION_REASON_REPRESENTATION_REF;}
            set{m_ACTIVATION_REASON_REPRESENTATION_REF = value; }
        }
        
        public OS_TASK_EXECUTION_EVENTDISABLED_MODE_IREFS DISABLED_MODE_IREFS
        {
            get{return m_DISABLED_MODE_IREFS;}
            set{m_DISABLED_MODE_IREFS = value; }
        }
        
        public OS_TASK_EXECUTION_EVENTSTART_ON_EVENT_REF START_ON_EVENT_REF
        {
            get{return m_START_ON_EVENT_REF;}
            set{m_START_ON_EVENT_REF = value; }
        }
        
        public VARIATION_POINT VARIATION_POINT
        {
            get{return m_VARIATION_POINT;}
            set{m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// Public write entry. It writes the whole element through WriteXml and then adds a CR LF
        /// pair, which WriteXml does not emit after the end tag. sTag names the element, and sType
        /// is the type name the caller expects at this position.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LicenseGuard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.AppendUnchecked('\r', '\n');
        }

        /// <summary>
        /// Children are written in the order Scan tries them. If an element is written before its
        /// slot in Scan, Scan does not read it, because each child is looked for only once at its
        /// own position.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
            {
            // Space for the start tag is reserved in one step. 5 plus the tag length covers '<'
            // and '>' CR LF. Each attribute adds its fixed name-and-quotes text (5, 5 and 8) plus
            // eight characters per value character, leaving room for escaping. 23 + 12 covers the
            // 35-character xsi:type text. Example: a tag of length 1 and an S of 3 characters,
            // with T and UUID null, gives 5+1+5+24+5+8+23+12 = 83.
            int nReserve = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 23 + 12;
            sbXml.ReserveChars((uint)nReserve);
                sbXml.AppendUnchecked('<');
                sbXml.AppendUnchecked(sTag);
                // Passing this element's own type name as sType leaves xsi:type out; any other
                // expected type name adds it.
                if(sType != "OS-TASK-EXECUTION-EVENT")
                        sbXml.AppendUnchecked(" xsi:type=\"OS-TASK-EXECUTION-EVENT\"");
                    // Only attribute values go through AppendEscaped. An empty but non-null value
                    // still produces an attribute with empty quotes.
                    if(m_S != null) {
                        sbXml.AppendUnchecked(" S=\"");
                        sbXml.AppendEscaped(m_S);
                        sbXml.AppendUnchecked('"');
                    }
                    if(m_T != null) {
                        sbXml.AppendUnchecked(" T=\"");
                        sbXml.AppendEscaped(m_T);
                        sbXml.AppendUnchecked('"');
                    }
                    if(m_UUID != null) {
                        sbXml.AppendUnchecked(" UUID=\"");
                        sbXml.AppendEscaped(m_UUID);
                        sbXml.AppendUnchecked('"');
                    }
                sbXml.AppendUnchecked('>', '\r', '\n');
                // SHORT-NAME is written only when set, yet Scan throws MissingSubobject when an
                // element with content lacks it.
                if(m_SHORT_NAME != null)
                    m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
                if(m_SHORT_NAME_FRAGMENTS != null)
                    m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
                if(m_LONG_NAME != null)
                    m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
                if(m_DESC != null)
                    m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
                if(m_CATEGORY != null)
                    m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
                if(m_ADMIN_DATA != null)
                    m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
                if(m_INTRODUCTION != null)
                    m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
                if(m_ANNOTATIONS != null)
                    m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
                if(m_ACTIVATION_REASON_REPRESENTATION_REF != null)
                    m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "OS-TASK-EXECUTION-EVENTACTIVATION-REASON-REPRESENTATION-REF");
                if(m_DISABLED_MODE_IREFS != null)
                    m_DISABLED_MODE_IREFS.ToXml(sbXml, "DISABLED-MODE-IREFS");
                if(m_START_ON_EVENT_REF != null)
                    m_START_ON_EVENT_REF.ToXml(sbXml, "START-ON-EVENT-REF", "OS-TASK-EXECUTION-EVENTSTART-ON-EVENT-REF");
                if(m_VARIATION_POINT != null)
                    m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
                // Closes with the same sTag the start tag used.
                sbXml.AppendEndTag(sTag);
            }

        /// <summary>
        /// Parses a string whose root is expected to be OS-TASK-EXECUTION-EVENT. The end-tag flag
        /// reported by Scan is discarded, so the root's closing tag is not matched by this method.
        /// </summary>
        static public OS_TASK_EXECUTION_EVENT FromXml(string sXml)
        {
            LicenseGuard.Check();
            // The using block disposes the scanner whether Scan returns or throws.
            using (var scanner = new global::Native.XmlStreamScanner(sXml, "OS-TASK-EXECUTION-EVENT", false)) 
                return Scan(scanner, out bool bScanEndTag);
        }

        /// <summary>
        /// Reads one element whose opening "&lt;NAME" the caller has already stepped past: first
        /// the attributes, then the children, stopping before the closing tag. bScanEndTag tells
        /// the caller whether a closing tag follows that it must match itself, as this method does
        /// for each of its own children.
        /// </summary>
        unsafe static internal OS_TASK_EXECUTION_EVENT Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var o = new OS_TASK_EXECUTION_EVENT();
            // These flags record which attributes have been seen, so a repeated S, T or UUID
            // throws DupAttribute rather than replacing the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            // Scan Attributes
            for(;;)
            {
                // Each pass skips whitespace, then tries S, T and UUID, then the end of the start
                // tag. Anything else is passed to SkipAttribute, so attributes may come in any
                // order and unknown ones are ignored.
                s.SkipWS();
                // Five characters is the longest text compared in this loop (the UUID test).
                s.ReserveChars(5);s.m_sCurrentTag = "S";
                // m_pData is indexed in 16-bit characters, so one 32-bit read compares two
                // characters at once. A match moves 2 characters past the name and '=' before
                // ScanString reads the value.
                if(*(uint*)&s.m_pData[s.m_nPos] == 0x003D0053u) // "S=" : attribute
                {
                    s.m_nPos += 2;
                    // Because the duplicate check comes after the position advance, a repeat
                    // throws before its value is read.
                    if(bS) throw new XmlScanException(ValreRex.Xml.Helper.Error.DupAttribute, "S", s.m_sDiagPath);
                    o.m_S = s.ScanString(); bS = true;
                } else {s.m_sCurrentTag = "T";
                if(*(uint*)&s.m_pData[s.m_nPos] == 0x003D0054u) // "T=" : attribute
                {
                    s.m_nPos += 2;
                    if(bT) throw new XmlScanException(ValreRex.Xml.Helper.Error.DupAttribute, "T", s.m_sDiagPath);
                    o.m_T = s.ScanString(); bT = true;
                } else {s.m_sCurrentTag = "UUID";
                // The one-character test rejects most non-matches before the 64-bit read of four
                // characters. The read at offset 4 checks the fifth character, which is why a
                // match advances by 5.
                if(*(ushort*)&s.m_pData[s.m_nPos] == 0x55 && *(long*)&s.m_pData[s.m_nPos] == 0x0044004900550055L && *(ushort*)&s.m_pData[s.m_nPos + 4] == 0x3D) // "UUID=" : attribute
                {
                    s.m_nPos += 5;
                    if(bUUID) throw new XmlScanException(ValreRex.Xml.Helper.Error.DupAttribute, "UUID", s.m_sDiagPath);
                    o.m_UUID = s.ScanString(); bUUID = true;
                } else
                if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3E || *(ushort*)&s.m_pData[s.m_nPos] == 0x2F && *(ushort*)&s.m_pData[s.m_nPos + 1] == 0x3E) // ">" and "/>"
                    break;
                else s.SkipAttribute();}}}
        // When the loop ends, the input is at '>' or '/>'. A plain '>' means content follows, so
        // bScanEndTag stays true. Otherwise MatchStatic's result decides whether children and a
        // closing tag are expected.
        s.m_sCurrentTag = null;
            bScanEndTag = true;
            if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3E) s.m_nPos++; // ">"
        else bScanEndTag = s.MatchStatic();
        // With no content, only whitespace is skipped in the final else branch. Every child field
        // then stays null, SHORT-NAME included, and no MissingSubobject error is raised.
        if(bScanEndTag)
        {
        s.SkipWS();
        // Each child attempt pushes its name onto the diagnostic stack and pops it afterwards,
        // whether or not the element was found. The pairs must stay balanced, because every later
        // child reuses the same stack slot.
        s.m_nDiagStackPos++;
        s.m_sStack[s.m_nDiagStackPos] = "SHORT-NAME";
        // 12 is the 11 characters compared below plus the character at offset 11 that IsTagEnd
        // examines.
        s.ReserveChars(12);
        // The tests at offsets 0 and 2 cheaply reject most input before the wider reads cover
        // offsets 1 to 10. IsTagEnd(11) looks at the character right after the name; that check is
        // what keeps "<SHORT-NAME-FRAGMENTS", whose first 11 characters are the same, from
        // matching here.
        if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3C && *(ushort*)&s.m_pData[s.m_nPos + 2] == 0x48 && *(long*)&s.m_pData[s.m_nPos + 1] == 0x0052004F00480053L && *(long*)&s.m_pData[s.m_nPos + 5] == 0x0041004E002D0054L && *(uint*)&s.m_pData[s.m_nPos + 9] == 0x0045004Du && s.IsTagEnd(11)) // "<SHORT-NAME"
        {
            s.m_nPos += 11;
            // When bEndTag comes back false, no closing tag is matched for this child.
            o.m_SHORT_NAME = IDENTIFIER.Scan(s, out bool bEndTag);
            if(bEndTag)
            {
                // 13 covers the 12 characters of the closing name plus the '>' read right after
                // the advance.
                s.ReserveChars(13);
                if(*(uint*)&s.m_pData[s.m_nPos] != 0x002F003Cu || *(long*)&s.m_pData[s.m_nPos + 2] != 0x0052004F00480053L || *(long*)&s.m_pData[s.m_nPos + 6] != 0x0041004E002D0054L || *(uint*)&s.m_pData[s.m_nPos + 10] != 0x0045004Du) // "</SHORT-NAME"
                    s.DiagMisplacedTag("SHORT-NAME");
                s.m_nPos += 12;
                if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3E) s.m_nPos++; // ">"
                else s.ExpectedGt();
            }
        } else throw new XmlScanException(ValreRex.Xml.Helper.Error.MissingSubobject, "SHORT-NAME", s.m_sDiagPath);
        // SHORT-NAME is the only child whose absence throws. Each later block leaves its field
        // null when the next element does not match, keeps the position unchanged and moves on to
        // the next name.
        s.m_nDiagStackPos--;
        s.SkipWS();
        s.m_nDiagStackPos++;
        s.m_sStack[s.m_nDiagStackPos] = "SHORT-NAME-FRAGMENTS";
        s.ReserveChars(22);
        // Offsets 1 to 20 are compared in five 64-bit reads. Reserving 22 covers those 21
        // characters plus the IsTagEnd character at 21.
        if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3C && *(ushort*)&s.m_pData[s.m_nPos + 2] == 0x48 && *(long*)&s.m_pData[s.m_nPos + 1] == 0x0052004F00480053L && *(long*)&s.m_pData[s.m_nPos + 5] == 0x0041004E002D0054L && *(long*)&s.m_pData[s.m_nPos + 9] == 0x0046002D0045004DL && *(long*)&s.m_pData[s.m_nPos + 13] == 0x004D004700410052L && *(long*)&s.m_pData[s.m_nPos + 17] == 0x00530054004E0045L && s.IsTagEnd(21)) // "<SHORT-NAME-FRAGMENTS"
        {
            s.m_nPos += 21;
            o.m_SHORT_NAME_FRAGMENTS = OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS.Scan(s, out bool bEndTag);
            if(bEndTag)
            {
                s.ReserveChars(23);
                if(*(uint*)&s.m_pData[s.m_nPos] != 0x002F003Cu || *(long*)&s.m_pData[s.m_nPos + 2] != 0x0052004F00480053L || *(long*)&s.m_pData[s.m_nPos + 6] != 0x0041004E002D0054L || *(long*)&s.m_pData[s.m_nPos + 10] != 0x0046002D0045004DL || *(long*)&s.m_pData[s.m_nPos + 14] != 0x004D004700410052L || *(long*)&s.m_pData[s.m_nPos + 18] != 0x00530054004E0045L) // "</SHORT-NAME-FRAGMENTS"
                    s.DiagMisplacedTag("SHORT-NAME-FRAGMENTS");
                s.m_nPos += 22;
                if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3E) s.m_nPos++; // ">"
                else s.ExpectedGt();
            }
        }
        // Each remaining child follows the same pattern: reserve the name length plus one, match
        // the name, call the child type's Scan, and, when bEndTag is true, match the closing name
        // and '>' with a reservation one larger.
        s.m_nDiagStackPos--;
        s.SkipWS();
        s.m_nDiagStackPos++;
        s.m_sStack[s.m_nDiagStackPos] = "LONG-NAME";
        s.ReserveChars(11);
        if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3C && *(ushort*)&s.m_pData[s.m_nPos + 2] == 0x4F && *(long*)&s.m_pData[s.m_nPos + 1] == 0x0047004E004F004CL && *(long*)&s.m_pData[s.m_nPos + 5] == 0x004D0041004E002DL && *(ushort*)&s.m_pData[s.m_nPos + 9] == 0x45 && s.IsTagEnd(10)) // "<LONG-NAME"
        {
            s.m_nPos += 10;
            o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bool bEndTag);
            if(bEndTag)
            {
                s.ReserveChars(12);
                if(*(uint*)&s.m_pData[s.m_nPos] != 0x002F003Cu || *(long*)&s.m_pData[s.m_nPos + 2] != 0x0047004E004F004CL || *(long*)&s.m_pData[s.m_nPos + 6] != 0x004D0041004E002DL || *(ushort*)&s.m_pData[s.m_nPos + 10] != 0x45) // "</LONG-NAME"
                    s.DiagMisplacedTag("LONG-NAME");
                s.m_nPos += 11;
                if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3E) s.m_nPos++; // ">"
                else s.ExpectedGt();
            }
        }
        s.m_nDiagStackPos--;
        s.SkipWS();
        s.m_nDiagStackPos++;
        s.m_sStack[s.m_nDiagStackPos] = "DESC";
        s.ReserveChars(6);
        // The 4-letter name needs only one 64-bit read after '<', and ReserveChars(6) follows the
        // name-length-plus-one rule.
        if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3C && *(ushort*)&s.m_pData[s.m_nPos + 2] == 0x45 && *(long*)&s.m_pData[s.m_nPos + 1] == 0x0043005300450044L && s.IsTagEnd(5)) // "<DESC"
        {
            s.m_nPos += 5;
            o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bool bEndTag);
            if(bEndTag)
            {
                s.ReserveChars(7);
                if(*(uint*)&s.m_pData[s.m_nPos] != 0x002F003Cu || *(long*)&s.m_pData[s.m_nPos + 2] != 0x0043005300450044L) // "</DESC"
                    s.DiagMisplacedTag("DESC");
                s.m_nPos += 6;
                if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3E) s.m_nPos++; // ">"
                else s.ExpectedGt();
            }
        }
        s.m_nDiagStackPos--;
        s.SkipWS();
        s.m_nDiagStackPos++;
        s.m_sStack[s.m_nDiagStackPos] = "CATEGORY";
        s.ReserveChars(10);
        if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3C && *(ushort*)&s.m_pData[s.m_nPos + 2] == 0x41 && *(long*)&s.m_pData[s.m_nPos + 1] == 0x0045005400410043L && *(long*)&s.m_pData[s.m_nPos + 5] == 0x00590052004F0047L && s.IsTagEnd(9)) // "<CATEGORY"
        {
            s.m_nPos += 9;
            o.m_CATEGORY = CATEGORY_STRING.Scan(s, out bool bEndTag);
            if(bEndTag)
            {
                s.ReserveChars(11);
                if(*(uint*)&s.m_pData[s.m_nPos] != 0x002F003Cu || *(long*)&s.m_pData[s.m_nPos + 2] != 0x0045005400410043L || *(long*)&s.m_pData[s.m_nPos + 6] != 0x00590052004F0047L) // "</CATEGORY"
                    s.DiagMisplacedTag("CATEGORY");
                s.m_nPos += 10;
                if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3E) s.m_nPos++; // ">"
                else s.ExpectedGt();
            }
        }
        s.m_nDiagStackPos--;
        s.SkipWS();
        s.m_nDiagStackPos++;
        s.m_sStack[s.m_nDiagStackPos] = "ADMIN-DATA";
        s.ReserveChars(12);
        if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3C && *(ushort*)&s.m_pData[s.m_nPos + 2] == 0x44 && *(long*)&s.m_pData[s.m_nPos + 1] == 0x0049004D00440041L && *(long*)&s.m_pData[s.m_nPos + 5] == 0x00410044002D004EL && *(uint*)&s.m_pData[s.m_nPos + 9] == 0x00410054u && s.IsTagEnd(11)) // "<ADMIN-DATA"
        {
            s.m_nPos += 11;
            o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bool bEndTag);
            if(bEndTag)
            {
                s.ReserveChars(13);
                if(*(uint*)&s.m_pData[s.m_nPos] != 0x002F003Cu || *(long*)&s.m_pData[s.m_nPos + 2] != 0x0049004D00440041L || *(long*)&s.m_pData[s.m_nPos + 6] != 0x00410044002D004EL || *(uint*)&s.m_pData[s.m_nPos + 10] != 0x00410054u) // "</ADMIN-DATA"
                    s.DiagMisplacedTag("ADMIN-DATA");
                s.m_nPos += 12;
                if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3E) s.m_nPos++; // ">"
                else s.ExpectedGt();
            }
        }
        s.m_nDiagStackPos--;
        s.SkipWS();
        s.m_nDiagStackPos++;
        s.m_sStack[s.m_nDiagStackPos] = "INTRODUCTION";
        s.ReserveChars(14);
        if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3C && *(ushort*)&s.m_pData[s.m_nPos + 2] == 0x4E && *(long*)&s.m_pData[s.m_nPos + 1] == 0x00520054004E0049L && *(long*)&s.m_pData[s.m_nPos + 5] == 0x004300550044004FL && *(long*)&s.m_pData[s.m_nPos + 9] == 0x004E004F00490054L && s.IsTagEnd(13)) // "<INTRODUCTION"
        {
            s.m_nPos += 13;
            o.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bool bEndTag);
            if(bEndTag)
            {
                s.ReserveChars(15);
                if(*(uint*)&s.m_pData[s.m_nPos] != 0x002F003Cu || *(long*)&s.m_pData[s.m_nPos + 2] != 0x00520054004E0049L || *(long*)&s.m_pData[s.m_nPos + 6] != 0x004300550044004FL || *(long*)&s.m_pData[s.m_nPos + 10] != 0x004E004F00490054L) // "</INTRODUCTION"
                    s.DiagMisplacedTag("INTRODUCTION");
                s.m_nPos += 14;
                if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3E) s.m_nPos++; // ">"
                else s.ExpectedGt();
            }
        }
        s.m_nDiagStackPos--;
        s.SkipWS();
        s.m_nDiagStackPos++;
        s.m_sStack[s.m_nDiagStackPos] = "ANNOTATIONS";
        s.ReserveChars(13);
        if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3C && *(ushort*)&s.m_pData[s.m_nPos + 2] == 0x4E && *(long*)&s.m_pData[s.m_nPos + 1] == 0x004F004E004E0041L && *(long*)&s.m_pData[s.m_nPos + 5] == 0x0049005400410054L && *(uint*)&s.m_pData[s.m_nPos + 9] == 0x004E004Fu && *(ushort*)&s.m_pData[s.m_nPos + 11] == 0x53 && s.IsTagEnd(12)) // "<ANNOTATIONS"
        {
            s.m_nPos += 12;
            o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bool bEndTag);
            if(bEndTag)
            {
                s.ReserveChars(14);
                if(*(uint*)&s.m_pData[s.m_nPos] != 0x002F003Cu || *(long*)&s.m_pData[s.m_nPos + 2] != 0x004F004E004E0041L || *(long*)&s.m_pData[s.m_nPos + 6] != 0x0049005400410054L || *(uint*)&s.m_pData[s.m_nPos + 10] != 0x004E004Fu || *(ushort*)&s.m_pData[s.m_nPos + 12] != 0x53) // "</ANNOTATIONS"
                    s.DiagMisplacedTag("ANNOTATIONS");
                s.m_nPos += 13;
                if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3E) s.m_nPos++; // ">"
                else s.ExpectedGt();
            }
        }
        s.m_nDiagStackPos--;
        s.SkipWS();
        s.m_nDiagStackPos++;
        s.m_sStack[s.m_nDiagStackPos] = "ACTIVATION-REASON-REPRESENTATION-REF";
        s.ReserveChars(38);
        // At 37 characters this is the longest child name, so the block reserves 38 for the start
        // test and 39 for the closing test.
        if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3C && *(ushort*)&s.m_pData[s.m_nPos + 2] == 0x43 && *(long*)&s.m_pData[s.m_nPos + 1] == 0x0049005400430041L && *(long*)&s.m_pData[s.m_nPos + 5] == 0x0049005400410056L && *(long*)&s.m_pData[s.m_nPos + 9] == 0x0052002D004E004FL && *(long*)&s.m_pData[s.m_nPos + 13] == 0x004F005300410045L && *(long*)&s.m_pData[s.m_nPos + 17] == 0x00450052002D004EL && *(long*)&s.m_pData[s.m_nPos + 21] == 0x0053004500520050L && *(long*)&s.m_pData[s.m_nPos + 25] == 0x00410054004E0045L && *(long*)&s.m_pData[s.m_nPos + 29] == 0x004E004F00490054L && *(long*)&s.m_pData[s.m_nPos + 33] == 0x004600450052002DL && s.IsTagEnd(37)) // "<ACTIVATION-REASON-REPRESENTATION-REF"
        {
            s.m_nPos += 37;
            o.m_ACTIVATION_REASON_REPRESENTATION_REF = OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF.Scan(s, out bool bEndTag);
            if(bEndTag)
            {
                s.ReserveChars(39);
                if(*(uint*)&s.m_pData[s.m_nPos] != 0x002F003Cu || *(long*)&s.m_pData[s.m_nPos + 2] != 0x0049005400430041L || *(long*)&s.m_pData[s.m_nPos + 6] != 0x0049005400410056L || *(long*)&s.m_pData[s.m_nPos + 10] != 0x0052002D004E004FL || *(long*)&s.m_pData[s.m_nPos + 14] != 0x004F005300410045L || *(long*)&s.m_pData[s.m_nPos + 18] != 0x00450052002D004EL || *(long*)&s.m_pData[s.m_nPos + 22] != 0x0053004500520050L || *(long*)&s.m_pData[s.m_nPos + 26] != 0x00410054004E0045L || *(long*)&s.m_pData[s.m_nPos + 30] != 0x004E004F00490054L || *(long*)&s.m_pData[s.m_nPos + 34] != 0x004600450052002DL) // "</ACTIVATION-REASON-REPRESENTATION-REF"
                    s.DiagMisplacedTag("ACTIVATION-REASON-REPRESENTATION-REF");
                s.m_nPos += 38;
                if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3E) s.m_nPos++; // ">"
                else s.ExpectedGt();
            }
        }
        s.m_nDiagStackPos--;
        s.SkipWS();
        s.m_nDiagStackPos++;
        s.m_sStack[s.m_nDiagStackPos] = "DISABLED-MODE-IREFS";
        s.ReserveChars(21);
        if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3C && *(ushort*)&s.m_pData[s.m_nPos + 2] == 0x49 && *(long*)&s.m_pData[s.m_nPos + 1] == 0x0041005300490044L && *(long*)&s.m_pData[s.m_nPos + 5] == 0x00440045004C0042L && *(long*)&s.m_pData[s.m_nPos + 9] == 0x0044004F004D002DL && *(long*)&s.m_pData[s.m_nPos + 13] == 0x00520049002D0045L && *(uint*)&s.m_pData[s.m_nPos + 17] == 0x00460045u && *(ushort*)&s.m_pData[s.m_nPos + 19] == 0x53 && s.IsTagEnd(20)) // "<DISABLED-MODE-IREFS"
        {
            s.m_nPos += 20;
            o.m_DISABLED_MODE_IREFS = OS_TASK_EXECUTION_EVENTDISABLED_MODE_IREFS.Scan(s, out bool bEndTag);
            if(bEndTag)
            {
                s.ReserveChars(22);
                if(*(uint*)&s.m_pData[s.m_nPos] != 0x002F003Cu || *(long*)&s.m_pData[s.m_nPos + 2] != 0x0041005300490044L || *(long*)&s.m_pData[s.m_nPos + 6] != 0x00440045004C0042L || *(long*)&s.m_pData[s.m_nPos + 10] != 0x0044004F004D002DL || *(long*)&s.m_pData[s.m_nPos + 14] != 0x00520049002D0045L || *(uint*)&s.m_pData[s.m_nPos + 18] != 0x00460045u || *(ushort*)&s.m_pData[s.m_nPos + 20] != 0x53) // "</DISABLED-MODE-IREFS"
                    s.DiagMisplacedTag("DISABLED-MODE-IREFS");
                s.m_nPos += 21;
                if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3E) s.m_nPos++; // ">"
                else s.ExpectedGt();
            }
        }
        s.m_nDiagStackPos--;
        s.SkipWS();
        s.m_nDiagStackPos++;
        s.m_sStack[s.m_nDiagStackPos] = "START-ON-EVENT-REF";
        s.ReserveChars(20);
        if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3C && *(ushort*)&s.m_pData[s.m_nPos + 2] == 0x54 && *(long*)&s.m_pData[s.m_nPos + 1] == 0x0052004100540053L && *(long*)&s.m_pData[s.m_nPos + 5] == 0x004E004F002D0054L && *(long*)&s.m_pData[s.m_nPos + 9] == 0x004500560045002DL && *(long*)&s.m_pData[s.m_nPos + 13] == 0x0052002D0054004EL && *(uint*)&s.m_pData[s.m_nPos + 17] == 0x00460045u && s.IsTagEnd(19)) // "<START-ON-EVENT-REF"
        {
            s.m_nPos += 19;
            o.m_START_ON_EVENT_REF = OS_TASK_EXECUTION_EVENTSTART_ON_EVENT_REF.Scan(s, out bool bEndTag);
            if(bEndTag)
            {
                s.ReserveChars(21);
                if(*(uint*)&s.m_pData[s.m_nPos] != 0x002F003Cu || *(long*)&s.m_pData[s.m_nPos + 2] != 0x0052004100540053L || *(long*)&s.m_pData[s.m_nPos + 6] != 0x004E004F002D0054L || *(long*)&s.m_pData[s.m_nPos + 10] != 0x004500560045002DL || *(long*)&s.m_pData[s.m_nPos + 14] != 0x0052002D0054004EL || *(uint*)&s.m_pData[s.m_nPos + 18] != 0x00460045u) // "</START-ON-EVENT-REF"
                    s.DiagMisplacedTag("START-ON-EVENT-REF");
                s.m_nPos += 20;
                if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3E) s.m_nPos++; // ">"
                else s.ExpectedGt();
            }
        }
        s.m_nDiagStackPos--;
        s.SkipWS();
        s.m_nDiagStackPos++;
        s.m_sStack[s.m_nDiagStackPos] = "VARIATION-POINT";
        s.ReserveChars(17);
        if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3C && *(ushort*)&s.m_pData[s.m_nPos + 2] == 0x41 && *(long*)&s.m_pData[s.m_nPos + 1] == 0x0049005200410056L && *(long*)&s.m_pData[s.m_nPos + 5] == 0x004F004900540041L && *(long*)&s.m_pData[s.m_nPos + 9] == 0x004F0050002D004EL && *(uint*)&s.m_pData[s.m_nPos + 13] == 0x004E0049u && *(ushort*)&s.m_pData[s.m_nPos + 15] == 0x54 && s.IsTagEnd(16)) // "<VARIATION-POINT"
        {
            s.m_nPos += 16;
            o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bool bEndTag);
            if(bEndTag)
            {
                s.ReserveChars(18);
                if(*(uint*)&s.m_pData[s.m_nPos] != 0x002F003Cu || *(long*)&s.m_pData[s.m_nPos + 2] != 0x0049005200410056L || *(long*)&s.m_pData[s.m_nPos + 6] != 0x004F004900540041L || *(long*)&s.m_pData[s.m_nPos + 10] != 0x004F0050002D004EL || *(uint*)&s.m_pData[s.m_nPos + 14] != 0x004E0049u || *(ushort*)&s.m_pData[s.m_nPos + 16] != 0x54) // "</VARIATION-POINT"
                    s.DiagMisplacedTag("VARIATION-POINT");
                s.m_nPos += 17;
                if(*(ushort*)&s.m_pData[s.m_nPos] == 0x3E) s.m_nPos++; // ">"
                else s.ExpectedGt();
            }
        }
        // This pop returns the diagnostic stack to its depth on entry. Skipping the trailing
        // whitespace lets the caller's closing-tag test start at the next non-whitespace
        // character.
        s.m_nDiagStackPos--;
        s.SkipWS();
        } else s.SkipWS();
        // Anything after the last matched child, such as an unknown element or one out of
        // sequence, is left unconsumed. A caller that matches closing tags the way this method
        // does for its children then sends it to DiagMisplacedTag.
        return o;
        }

    }
}
