/*
 * Serializes and parses two XML element types. The first is a container holding a list of
 * SHORT_NAME_FRAGMENT children; the second is a reference with a required DEST enum attribute,
 * optional attributes kept in ARRefBase fields, and text content. Writing runs from ToXml into an
 * internal append method, which reserves writer space and then emits the start tag, the attributes
 * or children, and the end tag. Reading runs from FromXml, which wraps the string in a disposable
 * XmlStreamScanner, into FromXmlScanner, which walks the scanner's character pointer pc at offset
 * ofs and compares characters as packed 64-bit and 32-bit words. FromXmlScanner reports through
 * bScanEndTag whether content was scanned, and a parent uses that to decide whether to check for
 * closing markup.
 */
using ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS
    {
        // Property: ValreRex.ASLL.BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS.SHORT_NAME_FRAGMENT
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// Exposes the backing list directly. A null list means no fragments: writing then emits an
        /// empty container, and reading leaves the list null when no child matched.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Public entry for writing: appends the whole element and then a CRLF.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Called at the top of each public entry point in this file, before any writing or
            // scanning; the internal helpers do not call it.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            XmlAddAndIncludeAppendeds(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        
        internal void XmlAddAndIncludeAppendeds(XmlStreamWriter sbXml, string sTag)
        {
            // 5 plus the tag length is the room reserved for this element's own markup; with
            // "SHORT-NAME-FRAGMENTS" (20 characters) it is 25. Children are not counted in it.
            int iReserved = 5 + sTag.Length;
            sbXml.Reserve((uint)iReserved);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list and null entries are both skipped, so an unset property still produces a
            // start and end tag pair with nothing between.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(SHORT_NAME_FRAGMENT i in m_SHORT_NAME_FRAGMENT)
                {
                    if (i != null)
                    {
                        i.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        
        /// <summary>
        /// Parses a standalone string with a scanner built from the root tag name. The using block
        /// disposes the scanner even if parsing throws, and the end-tag flag is discarded.
        /// </summary>
        public static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS.FromXmlScanner(s, out bScanEndTag);
            }
        }

        
        /// <summary>
        /// Starts with the scanner inside the start tag, just past its name, and builds the object
        /// from the children that follow.
        /// </summary>
        internal unsafe static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS FromXmlScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS bswsnfs = new BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right away means no attributes. Otherwise ScanEndOfAttributest moves on, and
            // its result decides whether children are scanned; false leaves the list null.
            if (s.pc[s.ofs] == '>')
            {
                s.ofs++;
            }
            else
            {
                bScanEndTag = s.ScanEndOfAttributest();
            }
            if (bScanEndTag)
            {
                // Pushes the child tag name onto the scanner's filtname stack for the loop. The
                // filt-- after the loop pops it, so the two must stay paired.
                s.filt++;
                s.filtname[s.filt] = "SHORT-NAME-FRAGMENT";
                while(true)
                {
                    s.SkipWhitespace();
                    // 21 characters cover the furthest read of the test below: the uint at ofs+17
                    // spans two characters, then pc[ofs+19] and the IsFreeAttributeCharacters(20)
                    // check.
                    s.Reserve(21);
                    // Each pointer cast subtracts a fixed constant from packed characters, and the
                    // results are OR-ed together, so the total is zero only when every compared
                    // word equals its constant. The single-character test on pc[ofs+1] rejects
                    // most non-matches before the wide reads.
                    if (s.pc[s.ofs] == '<' && s.pc[s.ofs+1] == 'S' && (((long*)(s.pc+s.ofs+1))[0] - 23081287397408851L | ((long*)(s.pc+s.ofs+5))[0] - 18296208496590932L | ((long*)(s.pc+s.ofs+9))[0] - 19703441647796301L | ((long*)(s.pc+s.ofs+13))[0] - 21673878153658450L | (long)(((uint*)(s.pc+s.ofs+17))[0] - 5111877u) | (long)(s.pc[s.ofs+19] - 'T')) == 0 && s.IsFreeAttributeCharacters(20))
                    {
                        // Moves past the 20 matched characters so the child parser starts right
                        // after them.
                        s.ofs += 20;
                        // The list is created on the first match, so an element with no children
                        // keeps a null list.
                        if (bswsnfs.m_SHORT_NAME_FRAGMENT == null)
                        {
                            bswsnfs.m_SHORT_NAME_FRAGMENT = new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                        }
                        // bSNF tells whether the child had content; only then is end markup for it
                        // expected here.
                        bool bSNF = true;
                        bswsnfs.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlScanner(s, out bSNF));
                        if (bSNF == true)
                        {
                            // 22 characters cover the reads below, which reach index 20, plus the
                            // pc[ofs] check after skipping 21.
                            s.Reserve(22);
                            // Uses the same OR-of-differences test on 21 characters starting at
                            // ofs. Any mismatch calls AbortBadXmlEnd with the child's name.
                            if (((long)(((uint*)(s.pc+s.ofs))[0] - 3080252u) | ((long*)(s.pc+s.ofs+2))[0] - 23081287397408851L | ((long*)(s.pc+s.ofs+6))[0] - 18296208496590932L | ((long*)(s.pc+s.ofs+10))[0] - 19703441647796301L | ((long*)(s.pc+s.ofs+14))[0] - 21673878153658450L | (long)(((uint*)(s.pc+s.ofs+18))[0] - 5111877u) | (long)(s.pc[s.ofs+20] - 'T')) != 0)
                            {
                                s.AbortBadXmlEnd("SHORT-NAME-FRAGMENT");
                            }
                            // Skips the 21 checked characters, then either a '>' or whatever
                            // ScanEndOfStartTag consumes.
                            s.ofs += 21;
                            if (s.pc[s.ofs] == '>')
                            {
                                s.ofs++;
                            }
                            else
                            {
                                s.ScanEndOfStartTag();
                            }
                        }
                    }
                    else
                    {
                        // Any input failing the match test ends the loop, and no error is raised
                        // here.
                        break;
                    }
                }
                if (bswsnfs.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare list capacity once no more children will be added.
                    bswsnfs.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.filt--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return bswsnfs;
        }
    }

    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase
    {
        // Property: ValreRex.ASLL.BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF.DEST
        protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;
        public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        // Property: ValreRex.ASLL.BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF.Value
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        
        /// <summary>
        /// Override of ARRefBase.ToXml: appends this element and then a CRLF. sType is passed
        /// through to decide whether xsi:type is written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            XmlAppend(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        
        internal void XmlAppend(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums fixed room for the markup with 8 per character of each non-null optional
            // attribute. With a 36-character sTag and all optional fields null, this is 220; an
            // m_S of 3 characters adds 24, giving 244. The Value text is not included.
            int iReserved = 5 + sTag.Length + 8 + 35 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 78 + 12;
            sbXml.Reserve((uint)iReserved);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when sType differs from this class's own type name, so a
            // reference written under its declared type carries no type attribute.
            if (sType != "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTACTIVATION-REASON-REPRESENTATION-REF")
            {
                sbXml.Append(" xsi:type=\"BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only enum values below 1 index XmlEntityCodeTable; for any other value the attribute
            // is written as DEST="" with no text.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendRaw(ARRefBase.XmlEntityCodeTable[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when non-null, in the fixed order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Insert(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Insert(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Insert(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Insert(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Insert(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value gives an empty body between the start and end tags.
            if (m_Value != null)
            {
                sbXml.Insert(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        
        /// <summary>
        /// Parses a standalone string with a scanner given the root name
        /// ACTIVATION-REASON-REPRESENTATION-REF and disposes it afterwards; the end-tag flag is not
        /// used.
        /// </summary>
        public static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false))
            {
                bool bScanEndTag;
                return BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF.FromXmlScanner(s, out bScanEndTag);
            }
        }

        
        /// <summary>
        /// Reads the attributes and then the text content. Each attribute has a seen-flag, so a
        /// repeat throws DUPLICATE_ATTRIBUTE_1, and a missing DEST throws MISSING_ATTRIBUTE_1 after
        /// the loop.
        /// </summary>
        internal unsafe static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXmlScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF brr = new BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF();
            bool bDEST;
            bool bS;
            bool bT;
            bool bBASE;
            bool bBLUEPRINT_VALUE;
            bool bINDEX;
            bDEST = bS = bT = bBASE = bBLUEPRINT_VALUE = bINDEX = false;
            while (true)
            {
                s.SkipWhitespace();
                // 16 characters cover the widest test in the chain: the four 8-byte reads of the
                // BLUEPRINT-VALUE branch at offsets 0 to 15.
                s.Reserve(16);
                // attname_path is set to each attribute's name before its test and cleared to null
                // after the loop.
                s.attname_path = "DEST";
                // A one-character precheck on pc[ofs+1] comes before the 8-byte compare. The
                // pc[ofs+4] term joins the OR, so a match needs both parts to agree before 5
                // characters are skipped.
                if (s.pc[s.ofs + 1] == 'E' && (((long*)(s.pc+s.ofs))[0] - 23644254530502724L | (long)(s.pc[s.ofs + 4] - '=')) == 0)
                {
                    s.ofs += 5;
                    if (bDEST == true)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_1, "DEST", s.scanPosition);
                    }
                    else
                    {
                        // The table position returned by ScanTablePos is cast straight to the
                        // enum, and XmlAppend indexes the same table when writing.
                        brr.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)s.ScanTablePos(ARRefBase.XmlEntityCodeTable);
                        bDEST = true;
                    }
                }
                else
                {
                    s.attname_path = "S";
                    // Single-letter names are matched with one 32-bit read covering two
                    // characters, and then 2 characters are skipped.
                    if (((uint*)(s.pc+s.ofs))[0] == 3997779u)
                    {
                        s.ofs += 2;
                        if (bS == true)
                        {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_1, "S", s.scanPosition);
                        }
                        else
                        {
                            brr.m_S = s.XmlStringt();
                            bS = true;
                        }
                    }
                    else
                    {
                        s.attname_path = "T";
                        if (((uint*)(s.pc+s.ofs))[0] == 3997780u)
                        {
                            s.ofs += 2;
                            if (bT == true)
                            {
                                throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_1, "T", s.scanPosition);
                            }
                            else
                            {
                                brr.m_T = s.XmlStringt();
                                bT = true;
                            }
                        }
                        else
                        {
                            s.attname_path = "BASE";
                            if (s.pc[s.ofs + 1] == 'A' && (((long*)(s.pc+s.ofs))[0] - 19422129879580738L | (long)(s.pc[s.ofs + 4] - '=')) == 0)
                            {
                                s.ofs += 5;
                                if (bBASE == true)
                                {
                                    throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_1, "BASE", s.scanPosition);
                                }
                                else
                                {
                                    brr.m_BASE = s.XmlStringt();
                                    bBASE = true;
                                }
                            }
                            else
                            {
                                s.attname_path = "BLUEPRINT-VALUE";
                                if (s.pc[s.ofs + 1] == 'L' && (((long*)(s.pc+s.ofs))[0] - 19422138470236226L | ((long*)(s.pc+s.ofs + 4))[0] - 21955361721417808L | ((long*)(s.pc+s.ofs + 8))[0] - 18296242856329300L | ((long*)(s.pc+s.ofs + 12))[0] - 17170269937664076L) == 0)
                                {
                                    s.ofs += 16;
                                    if (bBLUEPRINT_VALUE == true)
                                    {
                                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_1, "BLUEPRINT-VALUE", s.scanPosition);
                                    }
                                    else
                                    {
                                        brr.m_BLUEPRINT_VALUE = s.XmlStringt();
                                        bBLUEPRINT_VALUE = true;
                                    }
                                }
                                else
                                {
                                    s.attname_path = "INDEX";
                                    if (s.pc[s.ofs + 1] == 'N' && (((long*)(s.pc+s.ofs))[0] - 19422065455923273L | (long)(((uint*)(s.pc+s.ofs + 4))[0] - 3997784u)) == 0)
                                    {
                                        s.ofs += 6;
                                        if (bINDEX == true)
                                        {
                                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_1, "INDEX", s.scanPosition);
                                        }
                                        else
                                        {
                                            brr.m_INDEX = s.XmlStringt();
                                            bINDEX = true;
                                        }
                                    }
                                    else
                                    {
                                        // Either '>' or '/>' ends the loop without being consumed.
                                        // Any other text is an unlisted attribute, which
                                        // ScanAttribute consumes before the loop repeats.
                                        if (s.pc[s.ofs] == '>' || (s.pc[s.ofs] == '/' && s.pc[s.ofs+1] == '>'))
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            s.ScanAttribute();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.attname_path = null;

            // The DEST check runs only after every attribute has been read, so a start tag without
            // DEST fails here even when its other attributes are well formed.
            if (bDEST == false)
            {
                throw new XmlScanException(Error.MISSING_ATTRIBUTE_1, "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTACTIVATION-REASON-REPRESENTATION-REF", s.scanPosition);
            }
            bScanEndTag = true;
            // A '>' means the start tag closed with content to follow. Otherwise the result of
            // ScanEndTag decides, and false skips the value scan, leaving m_Value null.
            if (s.pc[s.ofs] == '>')
            {
                s.ofs++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                string sLiteral = s.ScanXmlLiteral();
                // C# string concatenation treats a null operand as empty, so m_Value is never null
                // on this path.
                brr.m_Value = sLiteral + s.ScanXmlElementValue();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return brr;
        }
    }
};
