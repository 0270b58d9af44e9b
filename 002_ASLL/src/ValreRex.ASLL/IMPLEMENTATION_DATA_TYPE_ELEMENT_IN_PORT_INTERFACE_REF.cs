/*
 * Reads and writes one XML element that has optional S and T attributes and up to four optional
 * child elements, which are always handled in the same fixed order. ToXml and ToXmlImpl write the
 * attributes, then each non-null child through that child's own ToXml, then the close tag. FromXml
 * wraps a string in a scanner, and FromXmlImpl walks the scanner's shared character buffer through
 * m_nIndex, m_nLevel and m_apszStack. FromXmlImpl hands each child to that child type's
 * FromXmlImpl, which leaves the index just past the child's content. Writing and reading use the
 * same child order, TAG-ID, ROOT-DATA-PROTOTYPE-REF, CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS,
 * TARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF, so written output parses back in sequence.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF : ARObjectBase
    {
        /// <summary>
        /// Each child field stays null when its element is absent; ToXmlImpl writes only non-null
        /// children, and FromXmlImpl sets a field only when it finds the matching element.
        /// </summary>
        protected POSITIVE_INTEGER m_TAG_ID;

        protected IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFROOT_DATA_PROTOTYPE_REF m_ROOT_DATA_PROTOTYPE_REF;

        protected IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS;

        protected IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFTARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF m_TARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF;

        /// <summary>
        /// The properties do no checking; setting one to null removes that child from the next
        /// ToXml output.
        /// </summary>
        public POSITIVE_INTEGER TAG_ID
        {
            get
            {
                return m_TAG_ID;
            }
            set
            {
                m_TAG_ID = value;
            }
        }

        public IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFROOT_DATA_PROTOTYPE_REF ROOT_DATA_PROTOTYPE_REF
        {
            get
            {
                return m_ROOT_DATA_PROTOTYPE_REF;
            }
            set
            {
                m_ROOT_DATA_PROTOTYPE_REF = value;
            }
        }

        public IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS
        {
            get
            {
                return m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS;
            }
            set
            {
                m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS = value;
            }
        }

        public IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFTARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF TARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF
        {
            get
            {
                return m_TARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF;
            }
            set
            {
                m_TARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF = value;
            }
        }

        /// <summary>
        /// Writes the same text as ToXmlImpl and then adds a CR LF pair after the close tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlImpl(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This size hint for Reserve counts each S or T character as 8 units and adds fixed
            // amounts; for an sTag of length 10, an m_S of length 3 and a null m_T it is
            // 5+10+5+24+5+0+54+12 = 115.
            int reserve = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 54 + 12;
            sbXml.Reserve((uint)reserve);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's own name, so an element written where its own type is expected
            // carries no xsi:type.
            if (sType != "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF")
            {
                sbXml.Write(" xsi:type=\"IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF\"");
            }
            // S and T are skipped only when null, so an empty string is still written as an empty
            // attribute; WriteXml is used for the values so their text is escaped.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteXml(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteXml(m_T);
                sbXml.Write('"');
            }
            // The start tag ends here, and the child elements begin on their own line.
            sbXml.Write('>', '\r', '\n');
            // The children are written in the same order that FromXmlImpl tries them, which is
            // what lets the output be read back.
            if (m_TAG_ID != null)
            {
                m_TAG_ID.ToXml(sbXml, "TAG-ID", "POSITIVE-INTEGER");
            }
            if (m_ROOT_DATA_PROTOTYPE_REF != null)
            {
                m_ROOT_DATA_PROTOTYPE_REF.ToXml(sbXml, "ROOT-DATA-PROTOTYPE-REF", "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REFROOT-DATA-PROTOTYPE-REF");
            }
            if (m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS != null)
            {
                // Unlike the other three children, this one is passed only a tag name and no type
                // name.
                m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS.ToXml(sbXml, "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS");
            }
            if (m_TARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF != null)
            {
                m_TARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF.ToXml(sbXml, "TARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF", "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REFTARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF");
            }
            // The close tag repeats sTag, so it matches whichever tag name the caller chose for
            // the start tag.
            sbXml.WriteCloseTag(sTag);
        }

        /// <summary>
        /// Opens a scanner over the whole string with the expected root name, parses one element,
        /// and disposes the scanner; the end-tag flag from FromXmlImpl is not used here.
        /// </summary>
        public static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF FromXml(string sXml)
        {
            using (XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml, "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF", false))
            {
                bool bScanEndTag;
                return FromXmlImpl(xmlStreamReader, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner index to sit just after this element's name inside its start tag,
        /// which is where callers leave it (see the += 7u step before the TAG-ID parse).
        /// bScanEndTag reports whether the caller must still read a separate close tag; the callers
        /// below check the close tag only when it is true.
        /// </summary>
        internal unsafe static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF FromXmlImpl(XmlStreamReader __xmlScanInfo, out bool bScanEndTag)
        {
            IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF result = new IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF();
            // These flags let a second S or second T attribute be rejected; the first one of each
            // is accepted.
            bool bSFound = false;
            bool bTFound = false;
            // Each pass tries S, then T, then the end-of-attributes test, and otherwise skips one
            // unknown attribute, so attributes may come in any order and unknown ones do not stop
            // the parse.
            while (true)
            {
                __xmlScanInfo.InitGetAttributes();
                // The buffer holds 16-bit units, and m_nIndex is multiplied by 2 to give a byte
                // offset. Reserve(2) makes sure two units are available, because the next test
                // reads both of them as one 32-bit value.
                __xmlScanInfo.Reserve(2);
                __xmlScanInfo.AttributeName = "S";
                // A single 32-bit compare checks two units against a fixed value. On a match the
                // index moves past those two units and the attribute value is scanned.
                if (*(uint*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + __xmlScanInfo.m_nIndex * 2) == 3997779u)
                {
                    __xmlScanInfo.m_nIndex = (uint)((int)__xmlScanInfo.m_nIndex + 2);
                    // The duplicate test comes after the index advance and before the value is
                    // scanned, so the exception is raised at the second occurrence.
                    if (bSFound)
                    {
                        throw new XmlScanException(Error.XerDupAttrName, "S", __xmlScanInfo.m_poolErrorInfo);
                    }
                    result.m_S = __xmlScanInfo.ScanAttributeByNameInternal();
                    bSFound = true;
                    continue;
                }
                __xmlScanInfo.AttributeName = "T";
                if (*(uint*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + __xmlScanInfo.m_nIndex * 2) == 3997780u)
                {
                    __xmlScanInfo.m_nIndex = (uint)((int)__xmlScanInfo.m_nIndex + 2);
                    if (bTFound)
                    {
                        throw new XmlScanException(Error.XerDupAttrName, "T", __xmlScanInfo.m_poolErrorInfo);
                    }
                    result.m_T = __xmlScanInfo.ScanAttributeByNameInternal();
                    bTFound = true;
                    continue;
                }
                // The loop stops when the current unit equals one fixed value, or when the current
                // unit and the next one equal a fixed pair. The code just below tells these two
                // cases apart.
                if (*(ushort*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + __xmlScanInfo.m_nIndex * 2) == 62 || (*(ushort*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + __xmlScanInfo.m_nIndex * 2) == 47 && *(ushort*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 1) * 2) == 62))
                {
                    break;
                }
                __xmlScanInfo.ScanAndIgnoreUnknownAttribute();
            }
            // AttributeName was set before each attribute test, and it is cleared here because
            // attribute scanning is over.
            __xmlScanInfo.AttributeName = null;
            // The flag defaults to true. In the single-unit case one unit is consumed and the
            // children are parsed; in the two-unit case CheckAlsotOpenTagEndAndMoveBackIndex
            // decides the flag, and if it returns false the children are not read.
            bScanEndTag = true;
            if (*(ushort*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + __xmlScanInfo.m_nIndex * 2) == 62)
            {
                __xmlScanInfo.m_nIndex = (uint)((int)__xmlScanInfo.m_nIndex + 1);
            }
            else
            {
                bScanEndTag = __xmlScanInfo.CheckAlsotOpenTagEndAndMoveBackIndex();
            }
            // Each of the four children uses the same steps: InitReadBetweenTagElements, push the
            // child name onto m_apszStack at the next level, Reserve, a name compare confirmed by
            // CheckTagLength, advance past the name, call the child parser, check the close tag if
            // needed, and pop the level.
            if (bScanEndTag)
            {
                __xmlScanInfo.InitReadBetweenTagElements();
                // m_nLevel is raised here and lowered after each child, so on a normal return it
                // has the same value it had on entry.
                __xmlScanInfo.m_nLevel++;
                __xmlScanInfo.m_apszStack[__xmlScanInfo.m_nLevel] = "TAG-ID";
                // TAG-ID has 6 characters, so the start prefix takes 7 units; Reserve(8) covers
                // those 7 plus one more unit.
                __xmlScanInfo.Reserve(8);
                // A single-unit test at offset 3 rejects most mismatches before the wide compare.
                // The wide compare ORs together XORs of 64-bit and 32-bit chunks, so the total is
                // zero only when every chunk matches.
                if (*(ushort*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + __xmlScanInfo.m_nIndex * 2) == 60 && *(ushort*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 3) * 2) == 71 && ((*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 1) * 2) ^ 0x2D004700410054uL) | (*(uint*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 5) * 2) ^ 0x440049u)) == 0L && __xmlScanInfo.CheckTagLength(7u))
                {
                    // Moving 7 units puts the index just after the name inside the child's start
                    // tag, which is the precondition of the child's FromXmlImpl.
                    __xmlScanInfo.m_nIndex += 7u;
                    result.TAG_ID = POSITIVE_INTEGER.FromXmlImpl(__xmlScanInfo, out var bScanEndTagTagId);
                    // The close tag is checked only when the child parser reports that one remains
                    // to be read.
                    if (bScanEndTagTagId)
                    {
                        // The close prefix takes 8 units, 2 more than the 6 name characters.
                        // Reserve(9) adds one more unit for the single-unit check after the index
                        // moves by 8.
                        __xmlScanInfo.Reserve(9);
                        // A mismatch in the close name throws with the name; a wrong unit after
                        // the name throws without one.
                        if (((*(uint*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + __xmlScanInfo.m_nIndex * 2) ^ 0x2F003Cu) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 2) * 2) ^ 0x2D004700410054uL) | (*(uint*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 6) * 2) ^ 0x440049u)) != 0L)
                        {
                            __xmlScanInfo.ThrowCloseTagException("TAG-ID");
                        }
                        __xmlScanInfo.m_nIndex += 8u;
                        if (*(ushort*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + __xmlScanInfo.m_nIndex * 2) == 62)
                        {
                            __xmlScanInfo.m_nIndex = (uint)((int)__xmlScanInfo.m_nIndex + 1);
                        }
                        else
                        {
                            __xmlScanInfo.ThrowCloseTagException();
                        }
                    }
                }
                // The level is popped and re-pushed around InitReadBetweenTagElements. An absent
                // child does not move the index, so the next name is tried at the same position
                // and the absent child's property stays null.
                __xmlScanInfo.m_nLevel--;
                __xmlScanInfo.InitReadBetweenTagElements();
                __xmlScanInfo.m_nLevel++;
                __xmlScanInfo.m_apszStack[__xmlScanInfo.m_nLevel] = "ROOT-DATA-PROTOTYPE-REF";
                // ROOT-DATA-PROTOTYPE-REF has 23 characters, so the start prefix takes 24 units,
                // CheckTagLength gets 24, and Reserve asks for 25.
                __xmlScanInfo.Reserve(25);
                if (*(ushort*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + __xmlScanInfo.m_nIndex * 2) == 60 && *(ushort*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 3) * 2) == 79 && ((*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 1) * 2) ^ 0x54004F004F0052uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 5) * 2) ^ 0x5400410044002DuL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 9) * 2) ^ 0x520050002D0041uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 13) * 2) ^ 0x54004F0054004FuL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 17) * 2) ^ 0x2D004500500059uL) | (*(uint*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 21) * 2) ^ 0x450052u) | (ushort)(*(ushort*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 23) * 2) ^ 0x46u)) == 0L && __xmlScanInfo.CheckTagLength(24u))
                {
                    __xmlScanInfo.m_nIndex += 24u;
                    result.ROOT_DATA_PROTOTYPE_REF = IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFROOT_DATA_PROTOTYPE_REF.FromXmlImpl(__xmlScanInfo, out var bScanEndTagRoot);
                    if (bScanEndTagRoot)
                    {
                        // For the close tag: 2 + 23 = 25 units, plus one unit read after them,
                        // gives 26.
                        __xmlScanInfo.Reserve(26);
                        if (((*(uint*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + __xmlScanInfo.m_nIndex * 2) ^ 0x2F003Cu) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 2) * 2) ^ 0x54004F004F0052uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 6) * 2) ^ 0x5400410044002DuL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 10) * 2) ^ 0x520050002D0041uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 14) * 2) ^ 0x54004F0054004FuL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 18) * 2) ^ 0x2D004500500059uL) | (*(uint*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 22) * 2) ^ 0x450052u) | (ushort)(*(ushort*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 24) * 2) ^ 0x46u)) != 0L)
                        {
                            __xmlScanInfo.ThrowCloseTagException("ROOT-DATA-PROTOTYPE-REF");
                        }
                        __xmlScanInfo.m_nIndex += 25u;
                        if (*(ushort*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + __xmlScanInfo.m_nIndex * 2) == 62)
                        {
                            __xmlScanInfo.m_nIndex = (uint)((int)__xmlScanInfo.m_nIndex + 1);
                        }
                        else
                        {
                            __xmlScanInfo.ThrowCloseTagException();
                        }
                    }
                }
                __xmlScanInfo.m_nLevel--;
                __xmlScanInfo.InitReadBetweenTagElements();
                __xmlScanInfo.m_nLevel++;
                __xmlScanInfo.m_apszStack[__xmlScanInfo.m_nLevel] = "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS";
                // CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS has 40 characters, so the start prefix
                // is 41 units and Reserve asks for 42.
                __xmlScanInfo.Reserve(42);
                if (*(ushort*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + __xmlScanInfo.m_nIndex * 2) == 60 && *(ushort*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 3) * 2) == 78 && ((*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 1) * 2) ^ 0x54004E004F0043uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 5) * 2) ^ 0x2D005400580045uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 9) * 2) ^ 0x4C0050004D0049uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 13) * 2) ^ 0x4E0045004D0045uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 17) * 2) ^ 0x49005400410054uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 21) * 2) ^ 0x44002D004E004FuL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 25) * 2) ^ 0x2D004100540041uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 29) * 2) ^ 0x4D0045004C0045uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 33) * 2) ^ 0x2D0054004E0045uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 37) * 2) ^ 0x53004600450052uL)) == 0L && __xmlScanInfo.CheckTagLength(41u))
                {
                    __xmlScanInfo.m_nIndex += 41u;
                    result.CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS = IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS.FromXmlImpl(__xmlScanInfo, out var bScanEndTagContext);
                    if (bScanEndTagContext)
                    {
                        // For the close tag: 2 + 40 = 42 units, plus the unit checked after them,
                        // gives 43.
                        __xmlScanInfo.Reserve(43);
                        if (((*(uint*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + __xmlScanInfo.m_nIndex * 2) ^ 0x2F003Cu) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 2) * 2) ^ 0x54004E004F0043uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 6) * 2) ^ 0x2D005400580045uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 10) * 2) ^ 0x4C0050004D0049uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 14) * 2) ^ 0x4E0045004D0045uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 18) * 2) ^ 0x49005400410054uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 22) * 2) ^ 0x44002D004E004FuL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 26) * 2) ^ 0x2D004100540041uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 30) * 2) ^ 0x4D0045004C0045uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 34) * 2) ^ 0x2D0054004E0045uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 38) * 2) ^ 0x53004600450052uL)) != 0L)
                        {
                            __xmlScanInfo.ThrowCloseTagException("CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS");
                        }
                        __xmlScanInfo.m_nIndex += 42u;
                        if (*(ushort*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + __xmlScanInfo.m_nIndex * 2) == 62)
                        {
                            __xmlScanInfo.m_nIndex = (uint)((int)__xmlScanInfo.m_nIndex + 1);
                        }
                        else
                        {
                            __xmlScanInfo.ThrowCloseTagException();
                        }
                    }
                }
                __xmlScanInfo.m_nLevel--;
                __xmlScanInfo.InitReadBetweenTagElements();
                __xmlScanInfo.m_nLevel++;
                __xmlScanInfo.m_apszStack[__xmlScanInfo.m_nLevel] = "TARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF";
                // TARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF has 43 characters, so the start
                // prefix is 44 units, the close prefix is 45 units, and the Reserve calls are 45
                // and 46.
                __xmlScanInfo.Reserve(45);
                // Each name is tried once, in this order only. A child that appears before a
                // sibling listed earlier here is not picked up by this method.
                if (*(ushort*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + __xmlScanInfo.m_nIndex * 2) == 60 && *(ushort*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 3) * 2) == 82 && ((*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 1) * 2) ^ 0x47005200410054uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 5) * 2) ^ 0x49002D00540045uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 9) * 2) ^ 0x45004C0050004DuL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 13) * 2) ^ 0x54004E0045004DuL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 17) * 2) ^ 0x4F004900540041uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 21) * 2) ^ 0x410044002D004EuL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 25) * 2) ^ 0x54002D00410054uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 29) * 2) ^ 0x2D004500500059uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 33) * 2) ^ 0x4D0045004C0045uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 37) * 2) ^ 0x2D0054004E0045uL) | (*(uint*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 41) * 2) ^ 0x450052u) | (ushort)(*(ushort*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 43) * 2) ^ 0x46u)) == 0L && __xmlScanInfo.CheckTagLength(44u))
                {
                    __xmlScanInfo.m_nIndex += 44u;
                    result.TARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF = IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFTARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF.FromXmlImpl(__xmlScanInfo, out var bScanEndTagTarget);
                    if (bScanEndTagTarget)
                    {
                        __xmlScanInfo.Reserve(46);
                        if (((*(uint*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + __xmlScanInfo.m_nIndex * 2) ^ 0x2F003Cu) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 2) * 2) ^ 0x47005200410054uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 6) * 2) ^ 0x49002D00540045uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 10) * 2) ^ 0x45004C0050004DuL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 14) * 2) ^ 0x54004E0045004DuL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 18) * 2) ^ 0x4F004900540041uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 22) * 2) ^ 0x410044002D004EuL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 26) * 2) ^ 0x54002D00410054uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 30) * 2) ^ 0x2D004500500059uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 34) * 2) ^ 0x4D0045004C0045uL) | (*(ulong*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 38) * 2) ^ 0x2D0054004E0045uL) | (*(uint*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 42) * 2) ^ 0x450052u) | (ushort)(*(ushort*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + (__xmlScanInfo.m_nIndex + 44) * 2) ^ 0x46u)) != 0L)
                        {
                            __xmlScanInfo.ThrowCloseTagException("TARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF");
                        }
                        __xmlScanInfo.m_nIndex += 45u;
                        if (*(ushort*)((byte*)(void*)__xmlScanInfo.m_pszBuffer + __xmlScanInfo.m_nIndex * 2) == 62)
                        {
                            __xmlScanInfo.m_nIndex = (uint)((int)__xmlScanInfo.m_nIndex + 1);
                        }
                        else
                        {
                            __xmlScanInfo.ThrowCloseTagException();
                        }
                    }
                }
                // The last pop and InitReadBetweenTagElements leave the index where the caller
                // checks this element's own close tag.
                __xmlScanInfo.m_nLevel--;
                __xmlScanInfo.InitReadBetweenTagElements();
            }
            else
            {
                // When CheckAlsotOpenTagEndAndMoveBackIndex returned false, no children are read,
                // and bScanEndTag stays false so callers skip the close-tag check.
                __xmlScanInfo.InitReadBetweenTagElements();
            }
            // Any attribute or child that was not found is still null in the returned object.
            return result;
        }
    }
}
