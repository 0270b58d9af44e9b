/*
 * Writes and reads two XML elements through a shared stream writer and a pointer-based scanner.
 * The first is a reference element with a required DEST enum attribute, several optional string
 * attributes and text content. The second is a container element holding a list of
 * DISABLED-MODE-IREF children. Each public ToXml checks initialization, calls the internal
 * WriteXmlElement and ends with CR LF; each public FromXml checks initialization, opens a scanner
 * on the string and calls the internal ReadXml. The ReadXml methods consume the shared scanner in
 * place by advancing s.pos, and report through bScanEndTag whether the element had content, so a
 * parent reader knows whether a closing tag must follow, as the container checks for each child.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_RECEIVE_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>DATA-RECEIVE-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF</summary>
    public partial class DATA_RECEIVE_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase
    {
        /// <summary>DEST</summary>
        protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;

        /// <summary>VALUE</summary>
        protected string m_Value;

        /// <summary>DEST</summary>
        public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        /// <summary>VALUE</summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// Writes the instance data to the xml output stream.
        /// </summary>
        /// <param name="sbXml">The <see cref="T:ValreRex.Xml.Helper.XmlStreamWriter"/> to write to.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Initialization is checked before anything is written, and the CR LF comes only after
            // the complete element, so nested writers that call WriteXmlElement directly emit no
            // line break of their own.
            Setup.Guard.Instance.EnsureInitialized();
            WriteXmlElement(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output size as fixed counts plus eight times the length of each
            // optional string, leaving room for encoded characters; with sTag "REF" and every
            // optional string null the sum is 169, and setting m_S to "ab" adds 16 for 185.
            int length = 5 + sTag.Length + 8 + 35 + 5 + (m_S != null ? (m_S.Length * 8) : 0) + 5 + (m_T != null ? (m_T.Length * 8) : 0) + 8 + (m_BASE != null ? (m_BASE.Length * 8) : 0) + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0) + 60 + 12;
            // The estimate is passed to the writer once, before any of the writes below.
            sbXml.IncreaseLength((uint)length);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's own, so a reader of the base type can still tell the concrete
            // type.
            if( sType != "DATA-RECEIVE-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF")
            {
                sbXml.Write(" xsi:type=\"DATA-RECEIVE-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");
            }
            {
                sbXml.Write(" DEST=\"");
                // Only enum values below 1 have their table text written; for any other value the
                // DEST attribute is still emitted but with an empty value. A default-constructed
                // instance has DEST 0 and so writes table entry 0.
                if ((int)this.m_DEST < 1)
                {
                    sbXml.WriteRaw(Enums.Tables.ActivationReasonSubtypes[(int)this.m_DEST]);
                }
                sbXml.Write('\"');
            }
            // Each optional attribute is written only when its string is non-null, and its value
            // goes through WriteWithXmlEncoding rather than the plain Write used for the fixed
            // attribute names.
            if( m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteWithXmlEncoding(m_S);
                sbXml.Write('\"');
            }
            if( m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteWithXmlEncoding(m_T);
                sbXml.Write('\"');
            }
            if( m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteWithXmlEncoding(m_BASE);
                sbXml.Write('\"');
            }
            if( m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteWithXmlEncoding(m_BLUEPRINT_VALUE);
                sbXml.Write('\"');
            }
            if( m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteWithXmlEncoding(m_INDEX);
                sbXml.Write('\"');
            }
            sbXml.Write('>');
            // A null Value still produces an open and a close tag, with nothing between them.
            if( this.m_Value != null)
            {
                sbXml.WriteWithXmlEncoding(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Reads the instance data from the xml input stream.
        /// </summary>
        /// <param name="sXml">The <see cref="T:System.String"/> to read from.</param>
        /// <returns>The readed instance.</returns>
        public static DATA_RECEIVE_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml)
        {
            Setup.Guard.Instance.EnsureInitialized();
            // The using block disposes the scanner once ReadXml returns or throws.
            using (XmlScan scan = new XmlScan(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false))
            {
                bool bScanEndTag;
                // The end-tag flag only matters to a parent reader, so it is discarded here.
                return ReadXml(scan, out bScanEndTag);
            }
        }

        internal static unsafe DATA_RECEIVE_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF ReadXml(XmlScan s, out bool bScanEndTag)
        {
            // Fields the input does not set keep their defaults: DEST is 0 and the strings are
            // null.
            DATA_RECEIVE_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF _retInstance = new DATA_RECEIVE_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF();
            // attributes
            bool bS_DEST = false, bHasAttS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;

            // Each pass matches one attribute at the scanner position, and the loop ends only at
            // the close of the start tag. The alignment and the 16-unit length check come first,
            // so the pointer reads below stay inside loaded data.
            while( true)
            {
                {
                    /* ALIGN */
                    s.AlignUInt16();
                }
                {
                    /* Length check */
                    s.EnsureLength(16);
                }
                {
                    /* DEST (DEST)  */
                    s.TagName = "DEST";
                    // Characters are read as two-byte units at pCurrent plus pos scaled by two.
                    // Longer names are compared in 64-bit chunks against fixed constants, and the
                    // differences are ORed so the result is zero only when every chunk matches.
                    if(*(ushort*)(s.pCurrent + (s.pos + 1) * 2) == 69 && (*(long*)(s.pCurrent + (s.pos) * 2) - 23644254530502724L | (*(ushort*)(s.pCurrent + (s.pos + 4) * 2) - 61U)) == 0)
                    {
                        // Moves pos past the matched characters so the value scanner starts at the
                        // attribute value.
                        s.pos += 5;
                        // A second DEST in the same start tag is rejected rather than overwriting
                        // the first.
                        if( bS_DEST)
                        {
                            throw new XmlScanException(Error.ErrorDup, "DEST", s.linenr);
                        }
                        // The quoted value is turned into an index through the same table that
                        // WriteXmlElement uses, so names written out map back to the same enum
                        // value.
                        _retInstance.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)s.GetEnumValue(Enums.Tables.ActivationReasonSubtypes);
                        bS_DEST = true;
                    }
                    else
                    {
                        /* S (S)  */
                        s.TagName = "S";
                        // A one-letter attribute is tested with a single 32-bit read covering two
                        // characters.
                        if(*(uint*)(s.pCurrent + (s.pos) * 2) == 3997779U)
                        {
                            s.pos += 2;
                            if( bHasAttS)
                            {
                                throw new XmlScanException(Error.ErrorDup, "S", s.linenr);
                            }
                            _retInstance.m_S = s.ScanAttribute();
                            bHasAttS = true;
                        }
                        else
                        {
                            /* T (T)  */
                            s.TagName = "T";
                            if(*(uint*)(s.pCurrent + (s.pos) * 2) == 3997780U)
                            {
                                s.pos += 2;
                                if( bT)
                                {
                                    throw new XmlScanException(Error.ErrorDup, "T", s.linenr);
                                }
                                _retInstance.m_T = s.ScanAttribute();
                                bT = true;
                            }
                            else
                            {
                                /* BASE (BASE)  */
                                s.TagName = "BASE";
                                if(*(ushort*)(s.pCurrent + (s.pos + 1) * 2) == 65 && (*(long*)(s.pCurrent + (s.pos) * 2) - 19422129879580738L | (*(ushort*)(s.pCurrent + (s.pos + 4) * 2) - 61U)) == 0)
                                {
                                    s.pos += 5;
                                    if( bBASE)
                                    {
                                        throw new XmlScanException(Error.ErrorDup, "BASE", s.linenr);
                                    }
                                    _retInstance.m_BASE = s.ScanAttribute();
                                    bBASE = true;
                                }
                                else
                                {
                                    /* BLUEPRINT-VALUE (BLUEPRINT-VALUE)  */
                                    s.TagName = "BLUEPRINT-VALUE";
                                    // This name needs four 64-bit comparisons, or 16 characters,
                                    // which matches the pos advance of 16 below.
                                    if(*(ushort*)(s.pCurrent + (s.pos + 1) * 2) == 76 && (*(long*)(s.pCurrent + (s.pos) * 2) - 19422138470236226L | *(long*)(s.pCurrent + (s.pos + 4) * 2) - 21955361721417808L | *(long*)(s.pCurrent + (s.pos + 8) * 2) - 18296242856329300L | *(long*)(s.pCurrent + (s.pos + 12) * 2) - 17170269937664076L) == 0)
                                    {
                                        s.pos += 16;
                                        if( bBLUEPRINT_VALUE)
                                        {
                                            throw new XmlScanException(Error.ErrorDup, "BLUEPRINT-VALUE", s.linenr);
                                        }
                                        _retInstance.m_BLUEPRINT_VALUE = s.ScanAttribute();
                                        bBLUEPRINT_VALUE = true;
                                    }
                                    else
                                    {
                                        /* INDEX (INDEX)  */
                                        s.TagName = "INDEX";
                                        if(*(ushort*)(s.pCurrent + (s.pos + 1) * 2) == 78 && (*(long*)(s.pCurrent + (s.pos) * 2) - 19422065455923273L | (*(uint*)(s.pCurrent + (s.pos + 4) * 2) - 3997784U)) == 0)
                                        {
                                            s.pos += 6;
                                            if( bINDEX)
                                            {
                                                throw new XmlScanException(Error.ErrorDup, "INDEX", s.linenr);
                                            }
                                            _retInstance.m_INDEX = s.ScanAttribute();
                                            bINDEX = true;
                                        }
                                        else
                                        {
                                            // Either '>' or '/>' ends the attribute list; the
                                            // position is left on that character for the code
                                            // after the loop.
                                            if( *(ushort*)(s.pCurrent + (s.pos) * 2) == '>' || (*(ushort*)(s.pCurrent + (s.pos) * 2) == '/' && *(ushort*)(s.pCurrent + (s.pos + 1) * 2) == '>'))
                                            {
                                                break;
                                            }
                                            // Any attribute not matched above is skipped, so
                                            // unknown attributes are tolerated and not stored.
                                            s.SkipAttribute();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.TagName = null;
            // DEST is the one attribute that must be present, whatever the error code is called;
            // any others may be absent.
            if(!bS_DEST)
            {
                throw new XmlScanException(Error.ErrorMissingOptionalAttribute, "DATA-RECEIVE-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF", s.linenr);
            }
            bScanEndTag = true;
            // Since the loop stops only at '>' or '/>', the else branch handles the '/' case, and
            // FindBool's result decides whether text content and a closing tag follow.
            if( *(ushort*)(s.pCurrent + (s.pos) * 2) == '>')
            {
                s.pos++;
            }
            else
            {
                bScanEndTag = s.FindBool();
            }
            // Tag PCDATA (Value)
            if( bScanEndTag)
            {
                // The text before and after the scanned content is joined into Value; a
                // self-closed element leaves Value null.
                string sTextValue = s.PreScanTag();
                _retInstance.m_Value = sTextValue + s.PostScanTag();
                s.AlignUInt16();
            }
            else
            {
                s.AlignUInt16();
            }
            return _retInstance;
        }

        /// <summary>
        /// Leaves every field at its default, which ReadXml relies on for attributes the input
        /// leaves out.
        /// </summary>
        public DATA_RECEIVE_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF()
        {
        }
    }

    /// <summary>DATA-RECEIVE-ERROR-EVENTDISABLED-MODE-IREFS</summary>
    public partial class DATA_RECEIVE_ERROR_EVENTDISABLED_MODE_IREFS
    {
        /// <summary>DISABLED-MODE-IREF</summary>
        protected List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> m_DISABLED_MODE_IREF;

        /// <summary>DISABLED-MODE-IREF</summary>
        public List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> DISABLED_MODE_IREF
        {
            get
            {
                return m_DISABLED_MODE_IREF;
            }
            set
            {
                m_DISABLED_MODE_IREF = value;
            }
        }

        /// <summary>
        /// Writes the instance data to the xml output stream.
        /// </summary>
        /// <param name="sbXml">The <see cref="T:ValreRex.Xml.Helper.XmlStreamWriter"/> to write to.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Setup.Guard.Instance.EnsureInitialized();
            WriteXmlElement(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag)
        {
            // The reserve covers only this element's own open and close tags; the children are
            // written by their own ToXml calls.
            int length = 5 + sTag.Length;
            sbXml.IncreaseLength((uint)length);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if( m_DISABLED_MODE_IREF != null)
            {
                // A null list writes an empty wrapper element, and null entries inside the list
                // are skipped instead of causing a failure.
                foreach( var subtag in m_DISABLED_MODE_IREF)
                {
                    if( subtag == null)
                        continue;
                    // Each child is written with the fixed tag DISABLED-MODE-IREF and its own type
                    // name, matching the tag the reader looks for.
                    subtag.ToXml(sbXml, "DISABLED-MODE-IREF", "R-MODE-IN-ATOMIC-SWC-INSTANCE-REF");
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Reads the instance data from the xml input stream.
        /// </summary>
        /// <param name="sXml">The <see cref="T:System.String"/> to read from.</param>
        /// <returns>The readed instance.</returns>
        public static DATA_RECEIVE_ERROR_EVENTDISABLED_MODE_IREFS FromXml(string sXml)
        {
            Setup.Guard.Instance.EnsureInitialized();
            using (XmlScan scan = new XmlScan(sXml, "DISABLED-MODE-IREFS", false))
            {
                bool bScanEndTag;
                return ReadXml(scan, out bScanEndTag);
            }
        }

        internal static unsafe DATA_RECEIVE_ERROR_EVENTDISABLED_MODE_IREFS ReadXml(XmlScan s, out bool bScanEndTag)
        {
            DATA_RECEIVE_ERROR_EVENTDISABLED_MODE_IREFS _retInstance = new DATA_RECEIVE_ERROR_EVENTDISABLED_MODE_IREFS();
            // A plain '>' means children may follow; otherwise FindEndTag decides, and a
            // self-closed wrapper leaves the list null.
            bScanEndTag = true;
            if( *(ushort*)(s.pCurrent + (s.pos) * 2) == '>')
            {
                s.pos++;
            }
            else
            {
                bScanEndTag = s.FindEndTag();
            }
            if(bScanEndTag)
            {
                // The child tag name is pushed on the scanner's stack for the duration of the
                // child loop, and the matching pop comes after it.
                s.stackpos++;
                s.stack[s.stackpos] = "DISABLED-MODE-IREF";
                // Reads consecutive DISABLED-MODE-IREF children. The loop stops at the first
                // position that does not hold that opening tag, including the wrapper's own
                // closing tag.
                while( true)
                {
                    {
                        /* ALIGN */
                        s.AlignUInt16();
                    }
                    {
                        /* Length check */
                        s.EnsureLength(20);
                    }
                    {
                        /* DISABLED-MODE-IREF (DISABLED-MODE-IREF)  */
                        if(*(ushort*)(s.pCurrent + (s.pos) * 2) == 60 && *(ushort*)(s.pCurrent + (s.pos + 1) * 2) == 68 && (*(long*)(s.pCurrent + (s.pos + 1) * 2) - 18296229973262404L | *(long*)(s.pCurrent + (s.pos + 5) * 2) - 19140594774048834L | *(long*)(s.pCurrent + (s.pos + 9) * 2) - 19140637723787309L | *(long*)(s.pCurrent + (s.pos + 13) * 2) - 23081261625835589L | (*(uint*)(s.pCurrent + (s.pos + 17) * 2) - 4587589U)) == 0 && s.pDataEnd(19U) )
                        {
                            // The scanner is moved past the child's opening tag name and handed to
                            // the child reader in the middle of the tag, where the child's
                            // attributes begin.
                            s.pos += 19;
                            bool bunion;
                            // The list is created only when the first child is found, so a wrapper
                            // with no children keeps a null list.
                            if( _retInstance.m_DISABLED_MODE_IREF == null) _retInstance.m_DISABLED_MODE_IREF = new List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF>();
                            _retInstance.m_DISABLED_MODE_IREF.Add(R_MODE_IN_ATOMIC_SWC_INSTANCE_REF.ReadXml(s, out bunion));
                            // When the child reports content, its closing tag must come next. The
                            // chunked comparison checks it, and OnMissingSequenceTags is called if
                            // it does not match.
                            if(bunion)
                            {
                                // Enough data is loaded for the 21-unit comparison before any
                                // pointer read.
                                s.EnsureLength(21);
                                if(((*(uint*)(s.pCurrent + (s.pos) * 2) - 3080252U) | *(long*)(s.pCurrent + (s.pos + 2) * 2) - 18296229973262404L | *(long*)(s.pCurrent + (s.pos + 6) * 2) - 19140594774048834L | *(long*)(s.pCurrent + (s.pos + 10) * 2) - 19140637723787309L | *(long*)(s.pCurrent + (s.pos + 14) * 2) - 23081261625835589L | (*(uint*)(s.pCurrent + (s.pos + 18) * 2) - 4587589U)) != 0)
                                {
                                    s.OnMissingSequenceTags("DISABLED-MODE-IREF");
                                }
                                // The position advances over the closing tag name even after a
                                // mismatch, and then moves past '>' directly or through
                                // SkipToTagEnd.
                                s.pos += 20;
                                if( *(ushort*)(s.pCurrent + (s.pos) * 2) == '>')
                                {
                                    s.pos++;
                                }
                                else
                                {
                                    s.SkipToTagEnd();
                                }
                            }
                        }
                        else
                        {
                            // Any other content ends the child list and leaves the position at
                            // that point for the caller.
                            break;
                        }
                    }
                }
                // Excess list capacity is released once all children have been read.
                if( _retInstance.m_DISABLED_MODE_IREF != null) _retInstance.m_DISABLED_MODE_IREF.TrimExcess();
                // Pops the name pushed before the loop, keeping the stack balanced for the
                // enclosing reader.
                s.stackpos--;
                s.AlignUInt16();
            }
            else
            {
                s.AlignUInt16();
            }
            return _retInstance;
        }

        /// <summary>
        /// The list stays null until ReadXml finds a child or a caller sets it.
        /// </summary>
        public DATA_RECEIVE_ERROR_EVENTDISABLED_MODE_IREFS()
        {
        }
    }
}
