/*
 * Writes and reads an element whose only content is a list of SYMBOL_PROPS children. Writing emits
 * the begin tag under the caller's name, then each non-null child under the tag SYMBOL-PROPS, then
 * the end tag; the public ToXml also adds a line break. FromXml wraps the string in a parser and
 * calls fromXml. fromXml reads children while the next tag matches, hands each one to
 * SYMBOL_PROPS.fromXml and checks its end tag. Both directions share m_SYMBOL_PROPS, which stays
 * null when no child is present.
 */
using XmlStreamParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACENAMESPACES;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Xml.Helper;

    public partial class DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACENAMESPACES
    {
        protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;
    
        public List<SYMBOL_PROPS> SYMBOL_PROPS { get=>m_SYMBOL_PROPS; set => m_SYMBOL_PROPS = value; }
    
        #region ToXml
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            toXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void toXml(XmlStreamWriter sbXml, String sTag)
        {
            int iTotalLength;
            // Reserves room for the tag plus five more characters, so a 10-character tag reserves
            // 15.
            iTotalLength = 5+sTag.Length;
            sbXml.EnsureAdditionalCapacity(iTotalLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // With a null list only the open and close tags are written. Null entries in the list
            // are skipped.
            if (m_SYMBOL_PROPS != null)
            {
                foreach (var i in m_SYMBOL_PROPS)
                {
                    if (i != null)
                        i.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                }
            }
            sbXml.AppendEndTag(sTag);
    
        }
        #endregion

        #region FromXml

        public static DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACENAMESPACES FromXml(String sXml)
        {
            unsafe
            {
                using (XmlStreamParser s = new XmlStreamParser(sXml, "NAMESPACES", false))
                {
                    // The end-tag flag is discarded, so the caller gets only the instance.
                    return fromXml(s, out _);
                }
            }
        }

        internal static unsafe DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACENAMESPACES fromXml(XmlStreamParser s, out bool bScanEndTag)
        {
            DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACENAMESPACES i = new DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACENAMESPACES();
            bScanEndTag = true;
            // Positions count UTF-16 characters, so they are doubled to give byte offsets. A '>'
            // here means the begin tag is closed. Otherwise scanBeginTagEnd decides whether
            // content and an end tag follow. When it returns false, the instance is returned with
            // no children.
            if (*(ushort*)(s.s + (s.position << 1)) == '>')
                s.position += 1;
            else
                bScanEndTag = s.scanBeginTagEnd();
            if (bScanEndTag)
            {
                // Raises the nesting level and records the expected child name. The level is
                // lowered again after the loop.
                s.level++;
                s.szTagName[s.level] = "SYMBOL-PROPS";
                for(;;)
                {
                    s.scanText();
                    // Makes sure enough characters remain for the wide compares below.
                    s.EnsureRestLength(14);
                    // Matches the child's start tag in multi-character chunks. Any other content
                    // ends the loop and keeps the children read so far.
                    if (*(ushort*)(s.s + (s.position << 1)) == '<' && *(ushort*)(s.s + ((s.position + 1) << 1)) == 'S' && *(long*)(s.s + ((s.position + 1) << 1)) == 0x0042004D00590053 && *(long*)(s.s + ((s.position + 5) << 1)) == 0x0050002D004C004F && *(long*)(s.s + ((s.position + 9) << 1)) == 0x00530050004F0052 && s.ToNextChar(13))
                    {
                        //<SYMBOL-PROPS
                        s.position += 13;
                        if (i.m_SYMBOL_PROPS == null)
                        {
                            i.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
                        }
                        bool b_SYMBOL_PROPS;
                        i.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.fromXml(s,out b_SYMBOL_PROPS));
                        // The child's end tag is checked only when its begin tag left content
                        // open.
                        if (b_SYMBOL_PROPS)
                        {
                            s.EnsureRestLength(15);
                            if ((*(uint*)(s.s + (s.position << 1)) != 0x2F003C || *(long*)(s.s + ((s.position + 2) << 1)) != 0x0042004D00590053 || *(long*)(s.s + ((s.position + 6) << 1)) != 0x0050002D004C004F || *(long*)(s.s + ((s.position + 10) << 1)) != 0x00530050004F0052))
                                s.exception_EndTag_not_found("SYMBOL-PROPS");
                            //</SYMBOL-PROPS>
                            s.position += 14;
                            if (*(ushort*)(s.s + (s.position << 1)) == '>')
                                s.position += 1;
                            else
                                s.throwError();
                        }
                    }
                    else
                        break;
                }
                // Shrinks the list's capacity to the number of children read.
                if(i.m_SYMBOL_PROPS!=null) 
                    i.m_SYMBOL_PROPS.TrimExcess();
                s.level--;
                s.scanText();
            }
            else
                s.scanText();
            return i;
        }
        #endregion
    }
}
