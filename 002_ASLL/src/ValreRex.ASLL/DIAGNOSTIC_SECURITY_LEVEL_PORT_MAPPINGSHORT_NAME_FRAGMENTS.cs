/*
 * Maps two XML elements to objects and back, using a hand-written character scanner for reading
 * and a stream writer for output. The first class holds a list of SHORT_NAME_FRAGMENT children.
 * Its WriteXml emits an open tag, each non-null child through the child's own ToXml, then the end
 * tag. Its ReadXml repeatedly matches the child start tag in the raw buffer, hands off to the
 * child's ReadXml, then checks and consumes the child's end tag. The second class holds a required
 * DEST enum, optional string attributes and text content, with attributes read in any order.
 * FromXml wraps a new scanner, while ReadXml expects a scanner positioned just past the element
 * name and reports through its out flag whether the caller must consume an end tag.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
    
    
    /// <summary>
    /// A null list stands for no children: it is written as an empty element, and ReadXml leaves it
    /// null when no child start tag matches.
    /// </summary>
    public class DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGSHORT_NAME_FRAGMENTS {
        
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// Calls XmlRuntime.Check first, then writes the element and adds a line break after it;
        /// WriteXml itself adds no trailing break.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            XmlRuntime.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) 
		{
			// Reserves room for this element's own tag markup only; each child reserves its own
			// space when it is written.
			int capacity = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)capacity);
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so the output holds one child element per non-null
					// entry.
					if (item != null)
					{
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", 
							"SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
        }

        public static DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            XmlRuntime.Check();
            // The scanner is disposed once reading ends; the out flag from ReadXml is not needed
            // at the top level and is dropped.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGSHORT_NAME_FRAGMENTS v = new DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A one-character test decides how the start tag ends: on a match the character is
            // consumed and content is expected; otherwise ScanEndTag decides, and its result goes
            // back to the caller.
            if (*(ushort*)(s.sb + (s.p)) == 62)
            {
                s.p++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                // Pushes the expected child name one level deeper in the scanner's stack; Depth is
                // popped again after the loop.
                s.Depth++;
                s.Stack[s.Depth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipSpace();
                    // The match below reads up to p+19 and CheckNameEnd looks at p+20, so 21
                    // characters must be loaded.
                    s.EnsureChars(21);
                    // Rejects quickly on one character, then subtracts the expected constant from
                    // each buffer chunk and ORs the differences, which is zero only when every
                    // chunk matches. Each long covers four characters, so reads at p+1, p+5, p+9
                    // and p+13 plus the uint and ushort tails span p+1 to p+19, and
                    // CheckNameEnd(20) must also accept the position after the match.
                    if ((*(ushort*)(s.sb + s.p) == 60)
                                && ((*(ushort*)(s.sb + s.p + 1) == 83))
                                && (((((((*(long*)(s.sb + s.p + 1) - 23081287397408851) 
                                    | (*(long*)(s.sb + s.p + 5) - 18296208496590932)) 
                                    | (*(long*)(s.sb + s.p + 9) - 19703441647796301)) 
                                    | (*(long*)(s.sb + s.p + 13) - 21673878153658450)) 
                                    | (*(uint*)(s.sb + s.p + 17) - 5111877)) 
                                    | (*(ushort*)(s.sb + s.p + 19) - 84)) 
                                == 0)
                                && s.CheckNameEnd(20))
                    {
                        // Skips the 20 matched characters, so the child's ReadXml starts right
                        // after its name.
                        s.p += 20;
                        // The list is created only on the first child, which keeps it null for an
                        // element without children.
                        if (v.m_SHORT_NAME_FRAGMENT == null)
                        {
                            v.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        }
                        bool bScanEnd;
                        v.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bScanEnd));
                        // The child's end tag is matched here only when the child reported that
                        // content followed its start tag.
                        if (bScanEnd)
                        {
                            // The end-tag check reads p through p+20, and the test after it reads
                            // p+21, so 22 characters are loaded.
                            s.EnsureChars(22);
                            // Uses the same OR-of-differences comparison; any mismatch throws,
                            // naming the child element.
                            if (((*(uint*)(s.sb + s.p) - 3080252) 
                                        | (*(long*)(s.sb + s.p + 2) - 23081287397408851) 
                                        | (*(long*)(s.sb + s.p + 6) - 18296208496590932) 
                                        | (*(long*)(s.sb + s.p + 10) - 19703441647796301) 
                                        | (*(long*)(s.sb + s.p + 14) - 21673878153658450) 
                                        | (*(uint*)(s.sb + s.p + 18) - 5111877) 
                                        | (*(ushort*)(s.sb + s.p + 20) - 84)) 
                                != 0)
                            {
                                s.ThrowEndTagException("SHORT-NAME-FRAGMENT");
                            }
                            // Advances past the 21 matched characters; the next character either
                            // closes the tag directly or is left to ScanCloseTag.
                            s.p += 21;
                            if (*(ushort*)(s.sb + (s.p)) == 62)
                            {
                                s.p++;
                            }
                            else
                            {
                                s.ScanCloseTag();
                            }
                        }
                    }
                    else
                    {
                        // Anything other than another child start tag ends the list and leaves the
                        // position for the caller.
                        break;
                    }
                }
                if (v.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Releases spare list capacity once parsing of the list is finished.
                    v.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.Depth--;
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }
            return v;
        }


        public DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGSHORT_NAME_FRAGMENTS() {
        }
    }
    
    /// <summary>
    /// DEST is required on read; the other attributes and Value are optional and stay null when
    /// absent.
    /// </summary>
    public class DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGPROCESS_REF : ARRefBase
    {
        
        protected PROCESS_DESIGN__SUBTYPES_ENUM m_DEST;
        
        protected string m_Value;
        
        public PROCESS_DESIGN__SUBTYPES_ENUM DEST {
            get {
                return this.m_DEST;
            }
            set {
                this.m_DEST = value;
            }
        }
        
        public string Value {
            get {
                return this.m_Value;
            }
            set {
                this.m_Value = value;
            }
        }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlRuntime.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) 
		{
			// Fixed amounts cover the markup, and 8 units are reserved per character of each
			// optional attribute. With tag "PROCESS-REF" (11 chars) and every optional value null,
			// this is 5+11+8+14+5+5+8+19+9+49+12 = 145.
			int capacity = 5 + sTag.Length + 8 + 14 + 5 + (m_S 
                        != null ? (m_S.Length * 8) : 0) + 5 + (m_T != null ? (m_T.Length * 8) : 0) + 8 + (m_BASE != null ? (m_BASE.Length * 8) : 0) + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0) + 49 + 12;
			sbXml.EnsureCapacity((uint)capacity);
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			// An xsi:type attribute is added only when the caller's expected type name differs
			// from this class's name.
			if (sType != "DIAGNOSTIC-SECURITY-LEVEL-PORT-MAPPINGPROCESS-REF")
			{
				sbXml.Append(" xsi:type=\"");
				sbXml.Append("DIAGNOSTIC-SECURITY-LEVEL-PORT-MAPPINGPROCESS-REF");
				sbXml.Append('"');
			}
			
			// Attribute DEST
			sbXml.Append(" DEST=\"");
			// DEST is written whether or not it was set, matching ReadXml, which requires it; the
			// EnumTables name is appended only for values below 1.
			if (unchecked((int)m_DEST) < 1)
			{
				sbXml.AppendUnchecked(EnumTables.ProcessDesignSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			
			// Attribute S
			if (m_S != null)
			{
				// Each optional attribute is written only when non-null, and its value is escaped.
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			
			// Attribute T
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			
			// Attribute BASE
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			
			// Attribute BLUEPRINT-VALUE
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			
			// Attribute INDEX
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value gives empty element content.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
        }

        public static DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGPROCESS_REF FromXml(string sXml)
        {
            XmlRuntime.Check();
            // The scanner is disposed after reading, and the out flag is discarded.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PROCESS-REF", false))
            {
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGPROCESS_REF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGPROCESS_REF v = new DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGPROCESS_REF();
            // These flags detect repeated attributes and, for DEST, enforce its presence after the
            // loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while(true)
            {
                s.SkipSpace();
                // The longest name comparison, for BLUEPRINT-VALUE, spans four longs, which is 16
                // characters.
                s.EnsureChars(16);
                // Records which attribute is being tried; it is reset to null once the loop ends.
                s.Tag = "DEST";
                // The advance equals the characters compared: one long (4 chars) plus the ushort
                // at p+4 makes 5, hence p += 5.
                if ((*(ushort*)(s.sb + s.p + 1) == 69) 
                            && (((*(long*)(s.sb + s.p) - 23644254530502724) 
                                | (*(ushort*)(s.sb + s.p + 4) - 61)) 
                            == 0))
                {
                    s.p += 5;
                    if (bDEST)
                    {
                        // A repeat throws before its value is scanned, so the first value is never
                        // overwritten.
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTR_APPEARED_TWICE, "DEST",
                                        s.err_ctx);
                    }
                    v.m_DEST = (ValreRex.ASLL.PROCESS_DESIGN__SUBTYPES_ENUM)s.ScanEnum(
                                    EnumTables.ProcessDesignSubtypes);
                    bDEST = true;
                    continue;
                }
                s.Tag = "S";
                // S and T each compare one uint, which is two characters, hence p += 2.
                if ((*(uint*)(s.sb + s.p) - 3997779) == 0)
                {
                    s.p += 2;
                    if (bS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTR_APPEARED_TWICE, "S",
                                        s.err_ctx);
                    }
                    v.m_S = s.ScanString();
                    bS = true;
                    continue;
                }
                s.Tag = "T";
                if ((*(uint*)(s.sb + s.p) - 3997780) == 0)
                {
                    s.p += 2;
                    if (bT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTR_APPEARED_TWICE, "T",
                                        s.err_ctx);
                    }
                    v.m_T = s.ScanString();
                    bT = true;
                    continue;
                }
                s.Tag = "BASE";
                if ((*(ushort*)(s.sb + s.p + 1) == 65) 
                            && (((*(long*)(s.sb + s.p) - 19422129879580738) 
                                | (*(ushort*)(s.sb + s.p + 4) - 61)) 
                            == 0))
                {
                    s.p += 5;
                    if (bBASE)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTR_APPEARED_TWICE, "BASE",
                                        s.err_ctx);
                    }
                    v.m_BASE = s.ScanString();
                    bBASE = true;
                    continue;
                }
                s.Tag = "BLUEPRINT-VALUE";
                if ((*(ushort*)(s.sb + s.p + 1) == 76) 
                            && (((((*(long*)(s.sb + s.p) - 19422138470236226) 
                                | (*(long*)(s.sb + s.p + 4) - 21955361721417808)) 
                                | (*(long*)(s.sb + s.p + 8) - 18296242856329300)) 
                                | (*(long*)(s.sb + s.p + 12) - 17170269937664076)) 
                            == 0))
                {
                    // Four longs at p, p+4, p+8 and p+12 cover 16 characters.
                    s.p += 16;
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTR_APPEARED_TWICE, 
                                        "BLUEPRINT-VALUE", s.err_ctx);
                    }
                    v.m_BLUEPRINT_VALUE = s.ScanString();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.Tag = "INDEX";
                if ((*(ushort*)(s.sb + s.p + 1) == 78) 
                            && (((*(long*)(s.sb + s.p) - 19422065455923273) 
                                | (*(uint*)(s.sb + s.p + 4) - 3997784)) 
                            == 0))
                {
                    // One long plus the uint at p+4 cover 6 characters.
                    s.p += 6;
                    if (bINDEX)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTR_APPEARED_TWICE, "INDEX",
                                        s.err_ctx);
                    }
                    v.m_INDEX = s.ScanString();
                    bINDEX = true;
                    continue;
                }
                // The loop stops when the current character, or the current pair, matches the
                // codes that end the start tag; any other unrecognised text is passed to
                // IgnoreUnknownAttribute, and the loop resumes.
                if ((((*(ushort*)(s.sb + s.p)) == 62) || ((*(ushort*)(s.sb + s.p) == 47) && (*(ushort*)(s.sb + s.p + 1) == 62))))
                {
                    break;
                }
                s.IgnoreUnknownAttribute();
            }
            s.Tag = null;
            // A missing DEST throws, and the error names the element rather than the attribute.
            if(!bDEST)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTR_MISSING_REQUIRED, "DIAGNOSTIC-SECURITY-LEVEL-PORT-MAPPINGPROCESS-REF"
                            , s.err_ctx);
            }
            bScanEndTag = true;
            // Same start-tag ending decision as above; bScanEndTag tells the caller whether an end
            // tag remains to be consumed.
            if ((*(ushort*)(s.sb + (s.p)) == 62))
            {
                s.p++;
            }
            else
            {
                bScanEndTag = s.SecondScanEndTag();
            }
            if (bScanEndTag)
            {
                // The content is ScanText's result joined to ScanStringToEnd's; without content,
                // Value stays null.
                string sText = s.ScanText();
                v.m_Value = sText + s.ScanStringToEnd();
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }
            return v;
        }


        /// <summary>
        /// Leaves DEST at its default enum value until it is set or read.
        /// </summary>
        public DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGPROCESS_REF() {
        }
    }
}
