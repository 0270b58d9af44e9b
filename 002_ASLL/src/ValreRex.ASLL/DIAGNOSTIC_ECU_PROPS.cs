/*
 * Holds two optional BOOLEAN child values plus the optional S and T attribute strings, and
 * converts them to and from XML text. Writing goes through ToXml into __ToXml, which emits the
 * start tag, an xsi:type marker when the caller expects another type, the escaped S and T
 * attributes, each non-null child and the end tag. Reading goes through the string FromXml into
 * the scanner overload. That overload reads attributes in a loop, then tries each child once, in
 * the same fixed order the writer uses. Both public entry points call VToolbox.INSTANCE.require()
 * before doing any work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_PROPS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// <p>AR 3.2.3.14.8 TPS-ECUC-08913 (ARIS 5.0.9.19.2.6)</p>
    /// <p>Additional properties of a diagnostic ECU.</p>
    /// <p>Tags: xml.tag="DIAGNOSTIC-ECU-PROPS"</p>
    /// </summary>
    public partial class DIAGNOSTIC_ECU_PROPS : ARObjectBase
    {
        #region Attributes
        /// <summary>
        /// Backing field for IS_OBD_RELEVANT; although it sits in the Attributes region, __ToXml
        /// writes it as a child element, and a null value means the element is left out.
        /// </summary>
        protected BOOLEAN m_IS_OBD_RELEVANT;
        #endregion Attributes
        #region Elements
        /// <summary>
        /// Null means the SEND-RESP-PEND-ON-TRANS-TO-BOOT element is absent: it is not written, and
        /// it stays null when the scanner finds no matching tag.
        /// </summary>
        protected BOOLEAN m_SEND_RESP_PEND_ON_TRANS_TO_BOOT;
        #endregion Elements
        #region Accessors
        /// <summary>
        /// <p>Xml Element "IS-OBD-RELEVANT" of type "BOOLEAN"</p>
        /// </summary>
        public BOOLEAN IS_OBD_RELEVANT
        {
            get { return m_IS_OBD_RELEVANT; }

            set { m_IS_OBD_RELEVANT = value; }
        }
        /// <summary>
        /// <p>Xml Element "SEND-RESP-PEND-ON-TRANS-TO-BOOT" of type "BOOLEAN"</p>
        /// </summary>
        public BOOLEAN SEND_RESP_PEND_ON_TRANS_TO_BOOT
        {
            get { return m_SEND_RESP_PEND_ON_TRANS_TO_BOOT; }

            set { m_SEND_RESP_PEND_ON_TRANS_TO_BOOT = value; }
        }
        #endregion Accessors
        #region Serialization
        /// <summary>
        /// Public writer: after __ToXml closes the element it appends a CR LF, so nested writes
        /// that call __ToXml directly get no trailing line break.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            __ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Writes the whole element without a trailing line break; sType is the type the caller's
        /// schema expects, and any mismatch with this class adds an xsi:type attribute.
        /// </summary>
        internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the tag, up to 8 output characters per attribute character for
            // escaping, and fixed overhead; children are not counted. Example: a 20-character
            // sTag, a 3-character S and a null T give 5+20+5+24+5+0+20+12 = 91.
            int nMax = 5 + sTag.Length + 5 + (((m_S != null)) ? m_S.Length * 8 : 0) + 5 + (((m_T != null)) ? m_T.Length * 8 : 0) + 20 + 12;
            sbXml.AppendCapacity((uint)nMax);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "DIAGNOSTIC-ECU-PROPS")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-ECU-PROPS\"");
            }
            // S and T go through AppendEsc, so their values are escaped rather than copied raw
            // into the quoted attribute.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEsc(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEsc(m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            // Children are written in this fixed order, which is the only order FromXml reads
            // back.
            if (m_IS_OBD_RELEVANT != null)
            {
                m_IS_OBD_RELEVANT.ToXml(sbXml, "IS-OBD-RELEVANT", "BOOLEAN");
            }
            if (m_SEND_RESP_PEND_ON_TRANS_TO_BOOT != null)
            {
                m_SEND_RESP_PEND_ON_TRANS_TO_BOOT.ToXml(sbXml, "SEND-RESP-PEND-ON-TRANS-TO-BOOT", "BOOLEAN");
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Convenience reader: the scanner is disposed by the using block, and the end-tag flag
        /// from the inner overload is not used.
        /// </summary>
        public static DIAGNOSTIC_ECU_PROPS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-ECU-PROPS", false))
            {
                bool bDummy = false;
                return FromXml(s, out bDummy);
            }
        }
        /// <summary>
        /// Expects the scanner to be positioned just after this element's tag name. On return, a
        /// true bScanEndTag tells the caller it must still match this element's closing tag, as
        /// this method's own child handling does after BOOLEAN.FromXml.
        /// </summary>
        internal static DIAGNOSTIC_ECU_PROPS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_ECU_PROPS _xml15 = new DIAGNOSTIC_ECU_PROPS();
            {
                // R13 and R14 record whether S and T were already read; a second occurrence of
                // either attribute throws a FormatError.
                bool R13 = false;
                bool R14 = false;
                unsafe
                {
                    // Each pass compares the next characters against a packed constant for S, then
                    // for T. If neither matches, the pass either stops at one of the terminating
                    // code sequences or hands the unrecognised text to SkipUnknown.
                    while (true)
                    {
                        s.SkipWhitespace();
                        s.SkipAt((uint)2);
                        s.szTagFormat = "S";
                        if (*(uint*)((byte*)s.pBufCur + s.iCur * 2) == 3997779u)
                        {
                            // Steps past the two matched characters before ScanAttrValue reads the
                            // value.
                            s.iCur += 2U;
                            if ((R13))
                            {
                                throw new XmlScanException(Error.FormatError, "S", s.pidPath);
                            }
                            _xml15.m_S = s.ScanAttrValue();
                            R13 = true;
                        }
                        else
                        {
                            s.szTagFormat = "T";
                            if (*(uint*)((byte*)s.pBufCur + s.iCur * 2) == 3997780u)
                            {
                                s.iCur += 2U;
                                if ((R14))
                                {
                                    throw new XmlScanException(Error.FormatError, "T", s.pidPath);
                                }
                                _xml15.m_T = s.ScanAttrValue();
                                R14 = true;
                            }
                            else
                            {
                                if (*(ushort*)((byte*)s.pBufCur + s.iCur * 2) == 62 || (*(ushort*)((byte*)s.pBufCur + s.iCur * 2) == 47 && *(ushort*)((byte*)s.pBufCur + (s.iCur + 1) * 2) == 62))
                                {
                                    break;
                                }
                                else
                                {
                                    s.SkipUnknown();
                                }
                            }
                        }
                    }
                    // Clears the attribute name that was set while the loop was matching.
                    s.szTagFormat = null;
                    bScanEndTag = true;
                    // One branch consumes a single character and keeps bScanEndTag true; otherwise
                    // ScanUntilEndTag decides, and a false result skips all child parsing.
                    if (*(ushort*)((byte*)s.pBufCur + s.iCur * 2) == 62)
                    {
                        s.iCur += 1U;
                    }
                    else
                    {
                        bScanEndTag = s.ScanUntilEndTag();
                    }
                    if (bScanEndTag)
                    {
                        s.SkipWhitespace();
                        // idxTag and sTag act as a stack of the tag currently being read: a name
                        // is pushed before each child check and popped afterwards.
                        s.idxTag++;
                        s.sTag[s.idxTag] = "IS-OBD-RELEVANT";
                        s.SkipAt((uint)17);
                        // Compares 16 characters at once by OR-ing the differences between
                        // overlapping memory reads and packed constants. The result is zero only
                        // when every chunk matches, and MatchWilCarTail(16) must also pass. If the
                        // test fails, nothing is consumed and the next child is tried at the same
                        // position.
                        if (*(ushort*)((byte*)s.pBufCur + s.iCur * 2) == 60 && *(ushort*)((byte*)s.pBufCur + (s.iCur + 1) * 2) == 73 && (*(long*)((byte*)s.pBufCur + (s.iCur + 1) * 2) - 22236716439109705L | *(long*)((byte*)s.pBufCur + (s.iCur + 5) * 2) - 23081141368258626L | *(long*)((byte*)s.pBufCur + (s.iCur + 9) * 2) - 24207144354840645L | *(uint*)((byte*)s.pBufCur + (s.iCur + 13) * 2) - 5111873u | *(ushort*)((byte*)s.pBufCur + (s.iCur + 15) * 2) - 84) == 0L && s.MatchWilCarTail(16))
                        {
                            s.iCur += 16U;
                            bool bScanEndTag0 = false;
                            // BOOLEAN.FromXml reports through bScanEndTag0 whether this method
                            // still has to verify the child's closing tag.
                            _xml15.m_IS_OBD_RELEVANT = BOOLEAN.FromXml(s, out bScanEndTag0);
                            if ((bScanEndTag0))
                            {
                                s.SkipAt((uint)18);
                                // Verifies the 17-character closing tag with the same
                                // OR-of-differences technique; any mismatch raises ThrowMissTag
                                // instead of continuing.
                                if ((*(uint*)((byte*)s.pBufCur + s.iCur * 2) - 3080252u | *(long*)((byte*)s.pBufCur + (s.iCur + 2) * 2) - 22236716439109705L | *(long*)((byte*)s.pBufCur + (s.iCur + 6) * 2) - 23081141368258626L | *(long*)((byte*)s.pBufCur + (s.iCur + 10) * 2) - 24207144354840645L | *(uint*)((byte*)s.pBufCur + (s.iCur + 14) * 2) - 5111873u | *(ushort*)((byte*)s.pBufCur + (s.iCur + 16) * 2) - 84) != 0L)
                                {
                                    s.ThrowMissTag("IS-OBD-RELEVANT");
                                }
                                // After the matched closing tag, either exactly one character is
                                // consumed or SkipUntilTagClose skips to the tag's end.
                                s.iCur += 17U;
                                if (*(ushort*)((byte*)s.pBufCur + s.iCur * 2) == 62)
                                {
                                    s.iCur += 1U;
                                }
                                else
                                {
                                    s.SkipUntilTagClose();
                                }
                            }
                        }
                        // Pops the child name so the stack depth returns to what it was before
                        // this child.
                        s.idxTag--;
                        s.SkipWhitespace();
                        s.idxTag++;
                        s.sTag[s.idxTag] = "SEND-RESP-PEND-ON-TRANS-TO-BOOT";
                        s.SkipAt((uint)33);
                        // Same single-attempt match for the 32-character tag. Because there is no
                        // loop back, a SEND-RESP-PEND-ON-TRANS-TO-BOOT that appears before
                        // IS-OBD-RELEVANT leaves IS-OBD-RELEVANT unread here.
                        if (*(ushort*)((byte*)s.pBufCur + s.iCur * 2) == 60 && *(ushort*)((byte*)s.pBufCur + (s.iCur + 1) * 2) == 83 && (*(long*)((byte*)s.pBufCur + (s.iCur + 1) * 2) - 19140633428295763L | *(long*)((byte*)s.pBufCur + (s.iCur + 5) * 2) - 23362719425101869L | *(long*)((byte*)s.pBufCur + (s.iCur + 9) * 2) - 19422116993368144L | *(long*)((byte*)s.pBufCur + (s.iCur + 13) * 2) - 22236716438126670L | *(long*)((byte*)s.pBufCur + (s.iCur + 17) * 2) - 23081308870475854L | *(long*)((byte*)s.pBufCur + (s.iCur + 21) * 2) - 12666730439376961L | *(long*)((byte*)s.pBufCur + (s.iCur + 25) * 2) - 18577541741609044L | *(uint*)((byte*)s.pBufCur + (s.iCur + 29) * 2) - 5177423u | *(ushort*)((byte*)s.pBufCur + (s.iCur + 31) * 2) - 84) == 0L && s.MatchWilCarTail(32))
                        {
                            s.iCur += 32U;
                            bool bScanEndTag1 = false;
                            _xml15.m_SEND_RESP_PEND_ON_TRANS_TO_BOOT = BOOLEAN.FromXml(s, out bScanEndTag1);
                            if ((bScanEndTag1))
                            {
                                s.SkipAt((uint)34);
                                // Closing-tag check over 33 characters; a mismatch throws
                                // ThrowMissTag.
                                if ((*(uint*)((byte*)s.pBufCur + s.iCur * 2) - 3080252u | *(long*)((byte*)s.pBufCur + (s.iCur + 2) * 2) - 19140633428295763L | *(long*)((byte*)s.pBufCur + (s.iCur + 6) * 2) - 23362719425101869L | *(long*)((byte*)s.pBufCur + (s.iCur + 10) * 2) - 19422116993368144L | *(long*)((byte*)s.pBufCur + (s.iCur + 14) * 2) - 22236716438126670L | *(long*)((byte*)s.pBufCur + (s.iCur + 18) * 2) - 23081308870475854L | *(long*)((byte*)s.pBufCur + (s.iCur + 22) * 2) - 12666730439376961L | *(long*)((byte*)s.pBufCur + (s.iCur + 26) * 2) - 18577541741609044L | *(uint*)((byte*)s.pBufCur + (s.iCur + 30) * 2) - 5177423u | *(ushort*)((byte*)s.pBufCur + (s.iCur + 32) * 2) - 84) != 0L)
                                {
                                    s.ThrowMissTag("SEND-RESP-PEND-ON-TRANS-TO-BOOT");
                                }
                                s.iCur += 33U;
                                if (*(ushort*)((byte*)s.pBufCur + s.iCur * 2) == 62)
                                {
                                    s.iCur += 1U;
                                }
                                else
                                {
                                    s.SkipUntilTagClose();
                                }
                            }
                        }
                        s.idxTag--;
                        s.SkipWhitespace();
                    }
                    else
                    {
                        // When no children are scanned, the method only skips whitespace and
                        // returns the object with both child fields still null.
                        s.SkipWhitespace();
                    }
                }
            }
            return _xml15;
        }
        #endregion Serialization
    }
}
