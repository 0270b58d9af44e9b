/*
 * Serializes and parses two XML list wrappers, one holding SHORT_NAME_FRAGMENT children and one
 * holding TIMING_CONDITION children. For writing, ToXml calls ToXmlInternal, which emits the
 * wrapper's open tag, then each non-null child's own ToXml, then the end tag. For reading, FromXml
 * opens a scanner on the string and FromXmlInternal walks it. It finishes the wrapper's open tag,
 * pushes the child tag name on the scanner's stack, reads children until the next tag is not a
 * child open tag, checks each child's end tag, and then pops the stack. The two classes differ
 * only in child type, tag text and lengths.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEM_TIMINGSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class SYSTEM_TIMINGSHORT_NAME_FRAGMENTS {

        /// <summary>
        /// Stays null until a child is parsed or a caller assigns a list; the writer treats null as
        /// no children, and the reader leaves it null when none are found.
        /// </summary>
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
        /// ToXmlInternal writes the element without a trailing line break; this public entry point
        /// adds one after it.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml, sTag);
            sbXml.Push('\r', '\n');
            return ;
        }

        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Length value pushed ahead of the tag is 5 plus the tag length, so a 20-character tag
            // such as "SHORT-NAME-FRAGMENTS" gives 25.
            int iTagLen = 3 + 2 + sTag.Length;
            sbXml.Push((uint)iTagLen);
            sbXml.Push('<');
            sbXml.Push(@sTag);
            sbXml.Push('>', '\r', '\n');
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT value in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped and produce no output.
                    if (value != null)
                    {
                        value.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.PushEndTag(@sTag);
            return ;
        }
        
                public static SYSTEM_TIMINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The wrapper's end-tag flag is not needed at top level, so it is discarded.
            bool bScanEndTagDummy;
            // The reader is built with the wrapper's root tag name and is disposed by the using
            // block once parsing returns or throws.
            using (XmlStreamReader s = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return SYSTEM_TIMINGSHORT_NAME_FRAGMENTS.FromXmlInternal(s, out bScanEndTagDummy);
            }
        }
        
        internal static unsafe SYSTEM_TIMINGSHORT_NAME_FRAGMENTS FromXmlInternal(XmlStreamReader s, out bool bScanEndTag)
        {
            SYSTEM_TIMINGSHORT_NAME_FRAGMENTS oResult = new SYSTEM_TIMINGSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // Pos sits just after the wrapper's tag name. A '>' there means the open tag is
            // complete; otherwise ReadUntilTagClose consumes the rest of the tag, and its result
            // decides whether child content follows.
            if (s.Data[s.Pos] != '>')
            {
                bScanEndTag = s.ReadUntilTagClose();
            }
            else
            {
                s.Pos++;
            }
            // When false, no children are read and the list stays null. The flag is also handed
            // back so the caller knows whether to check this wrapper's end tag, as this method
            // does for each child.
            if (bScanEndTag)
            {
                // Scan "SHORT-NAME-FRAGMENTS"
                s.Stack[++s.StackPos] = "SHORT-NAME-FRAGMENT";
                // SHORT-NAME-FRAGMENT*: SHORT_NAME_FRAGMENT
                while (true)
                {
                    s.SkipWhiteSpace();
                    // Makes enough buffered characters available for the fixed-width pointer reads
                    // below, which look past Pos.
                    s.EnsureStringBufferLenth(21);        // strlen("<" + "SHORT-NAME-FRAGMENT" + ">")
                    // Matches '<' and the child tag name with word-sized compares. Any mismatch,
                    // such as this wrapper's own end tag, ends the loop.
                    // CheckStringBufferLength(20) must also pass for the match to count.
                    if (s.Data[(int)s.Pos] != '<' || s.Data[(int)s.Pos+1] != 'S' ||
                        (*((long *)(s.Data + (s.Pos + 1))) - 0x0052004F00480053L) != 0 ||
                        (*((long *)(s.Data + (s.Pos + 5))) - 0x0041004E002D0054L) != 0 ||
                        (*((long *)(s.Data + (s.Pos + 9))) - 0x0046002D0045004DL) != 0 ||
                        (*((long *)(s.Data + (s.Pos + 13))) - 0x004D004700410052L) != 0 ||
                        (*((uint *)(s.Data + (s.Pos + 17))) - 0x004E0045) != 0 ||
                        (*((ushort *)(s.Data + (s.Pos + 19))) - 0x0054) != 0 ||
                        (!s.CheckStringBufferLength(20)))
                    {
                        break;
                    }
                    // Skips '<' and the 19-character name, leaving Pos on '>' or on attributes for
                    // the child parser.
                    s.Pos += 20;

                    // The list is created only on the first child, so a wrapper without children
                    // keeps a null list.
                    if (oResult.SHORT_NAME_FRAGMENT == null)
                    {
                        oResult.SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bChildScanEndTag;
                    // The child parser starts with Pos after the name and reports through
                    // bChildScanEndTag whether an end tag must follow.
                    SHORT_NAME_FRAGMENT iSHORT_NAME_FRAGMENT = ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bChildScanEndTag);

                    // Every parsed child is added before its end tag is checked.
                    oResult.SHORT_NAME_FRAGMENT.Add(iSHORT_NAME_FRAGMENT);
                    if (bChildScanEndTag)
                    {
                        s.EnsureStringBufferLenth(22);        // strlen("</" + "SHORT-NAME-FRAGMENT" + ">")
                        // The child's end tag must come right where the child parser stopped; a
                        // mismatch throws with the child tag name.
                        if (*((uint *)(s.Data + s.Pos)) - 0x002F003C != 0 ||
                            (*((long *)(s.Data + (s.Pos + 2))) - 0x0052004F00480053L) != 0 ||
                            (*((long *)(s.Data + (s.Pos + 6))) - 0x0041004E002D0054L) != 0 ||
                            (*((long *)(s.Data + (s.Pos + 10))) - 0x0046002D0045004DL) != 0 ||
                            (*((long *)(s.Data + (s.Pos + 14))) - 0x004D004700410052L) != 0 ||
                            (*((uint *)(s.Data + (s.Pos + 18))) - 0x004E0045) != 0 ||
                            (*((ushort *)(s.Data + (s.Pos + 20))) - 0x0054) != 0)
                        {
                            s.ThrowInvalidAECException("SHORT-NAME-FRAGMENT");
                        }
                        // Skips '</' and the 19-character name. Anything other than '>' after it
                        // is passed over by SkipUntilTagClose.
                        s.Pos += 21;
                        if (s.Data[(int)s.Pos] != '>')
                        {
                            s.SkipUntilTagClose();
                        }
                        else
                        {
                            s.Pos++;
                        }
                    }
                }
                if (oResult.SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare list capacity once no more children will be added.
                    oResult.SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Pops the child name pushed before the loop, restoring the stack depth the caller
                // had.
                s.StackPos--;

                // Pos is left on the first tag that was not a child open tag.
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return oResult;
        }
    }


    public partial class SYSTEM_TIMINGTIMING_CONDITIONS {

        /// <summary>
        /// Same null convention as the fragment list: null means no children were parsed or
        /// assigned.
        /// </summary>
        protected System.Collections.Generic.List<TIMING_CONDITION> m_TIMING_CONDITION;

        public System.Collections.Generic.List<TIMING_CONDITION> TIMING_CONDITION {
            get {
                return this.m_TIMING_CONDITION;
            }
            set {
                this.m_TIMING_CONDITION = value;
            }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml, sTag);
            sbXml.Push('\r', '\n');
            return ;
        }

        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // A 17-character tag such as "TIMING-CONDITIONS" gives 22 here.
            int iTagLen = 3 + 2 + sTag.Length;
            sbXml.Push((uint)iTagLen);
            sbXml.Push('<');
            sbXml.Push(@sTag);
            sbXml.Push('>', '\r', '\n');
            if (this.m_TIMING_CONDITION != null)
            {
                foreach (TIMING_CONDITION value in this.m_TIMING_CONDITION)
                {
                    if (value != null)
                    {
                        value.ToXml(sbXml, "TIMING-CONDITION", "TIMING-CONDITION");
                    }
                }
            }
            sbXml.PushEndTag(@sTag);
            return ;
        }
        
                public static SYSTEM_TIMINGTIMING_CONDITIONS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            bool bScanEndTagDummy;
            using (XmlStreamReader s = new XmlStreamReader(sXml, "TIMING-CONDITIONS", false))
            {
                return SYSTEM_TIMINGTIMING_CONDITIONS.FromXmlInternal(s, out bScanEndTagDummy);
            }
        }
        
        internal static unsafe SYSTEM_TIMINGTIMING_CONDITIONS FromXmlInternal(XmlStreamReader s, out bool bScanEndTag)
        {
            SYSTEM_TIMINGTIMING_CONDITIONS oResult = new SYSTEM_TIMINGTIMING_CONDITIONS();

            bScanEndTag = true;
            if (s.Data[s.Pos] != '>')
            {
                bScanEndTag = s.ReadUntilTagClose();
            }
            else
            {
                s.Pos++;
            }
            if (bScanEndTag)
            {
                // Scan "TIMING-CONDITIONS"
                s.Stack[++s.StackPos] = "TIMING-CONDITION";
                // TIMING-CONDITION*: TIMING_CONDITION
                while (true)
                {
                    s.SkipWhiteSpace();
                    s.EnsureStringBufferLenth(18);        // strlen("<" + "TIMING-CONDITION" + ">")
                    // Same match as the fragment loop but for a 16-character child name; a failed
                    // compare or CheckStringBufferLength(17) ends the loop.
                    if (s.Data[(int)s.Pos] != '<' || s.Data[(int)s.Pos+1] != 'T' ||
                        (*((long *)(s.Data + (s.Pos + 1))) - 0x0049004D00490054L) != 0 ||
                        (*((long *)(s.Data + (s.Pos + 5))) - 0x0043002D0047004EL) != 0 ||
                        (*((long *)(s.Data + (s.Pos + 9))) - 0x00490044004E004FL) != 0 ||
                        (*((long *)(s.Data + (s.Pos + 13))) - 0x004E004F00490054L) != 0 ||
                        (!s.CheckStringBufferLength(17)))
                    {
                        break;
                    }
                    // 17 is '<' plus the 16 name characters.
                    s.Pos += 17;

                    if (oResult.TIMING_CONDITION == null)
                    {
                        oResult.TIMING_CONDITION = new System.Collections.Generic.List<TIMING_CONDITION>();
                    }
                    bool bChildScanEndTag;
                    // The child starts parsing with Pos after its name and reports whether its end
                    // tag follows.
                    TIMING_CONDITION iTIMING_CONDITION = ValreRex.ASLL.TIMING_CONDITION.FromXmlInternal(s, out bChildScanEndTag);

                    oResult.TIMING_CONDITION.Add(iTIMING_CONDITION);
                    if (bChildScanEndTag)
                    {
                        s.EnsureStringBufferLenth(19);        // strlen("</" + "TIMING-CONDITION" + ">")
                        // A mismatched child end tag throws with the child tag name rather than
                        // ending the loop.
                        if (*((uint *)(s.Data + s.Pos)) - 0x002F003C != 0 ||
                            (*((long *)(s.Data + (s.Pos + 2))) - 0x0049004D00490054L) != 0 ||
                            (*((long *)(s.Data + (s.Pos + 6))) - 0x0043002D0047004EL) != 0 ||
                            (*((long *)(s.Data + (s.Pos + 10))) - 0x00490044004E004FL) != 0 ||
                            (*((long *)(s.Data + (s.Pos + 14))) - 0x004E004F00490054L) != 0)
                        {
                            s.ThrowInvalidAECException("TIMING-CONDITION");
                        }
                        // 18 is '</' plus the 16 name characters; the closing '>' is handled just
                        // below.
                        s.Pos += 18;
                        if (s.Data[(int)s.Pos] != '>')
                        {
                            s.SkipUntilTagClose();
                        }
                        else
                        {
                            s.Pos++;
                        }
                    }
                }
                if (oResult.TIMING_CONDITION != null)
                {
                    oResult.TIMING_CONDITION.TrimExcess();
                }
                // Pops the child name so the scanner stack matches the caller's depth again.
                s.StackPos--;

                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return oResult;
        }
    }

}
