/*
 * Reads and writes two XML container elements, each holding a list of one kind of child element.
 * ToXml writes the opening tag, then each non-null child through that child's own ToXml, then the
 * end tag. FromXml wraps a string in the scanner and passes it to FromXmlT. FromXmlT reads the
 * scanner's character buffer directly and calls the child type's FromXmlT for each matching child.
 * Both parsers share the scanner's position idx and its tag stack, so each must leave idx just
 * past what it consumed and restore nStackDepth before returning.
 */
using StringXmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ADAPTIVE_SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS;
using System;
using System.Collections;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    /// <summary>
    /// SHORT-NAME-FRAGMENTS
    /// </summary>
    public partial class ADAPTIVE_SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// SHORT-NAME-FRAGMENT,SHORT-NAME-FRAGMENT
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
        /// <summary>
        /// A null list means no children were parsed; ToXmlT treats null and empty lists the same
        /// way.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,String sTag)
        {
            RuntimeCheck.Verify();
            this.ToXmlT(sbXml,sTag);
            //1 empty line after definition
            sbXml.Write('\r','\n');
        }
        internal void ToXmlT(ValreRex.Xml.Helper.XmlStreamWriter sbXml,String sTag)
        {
            //reserve space,Estimated length
            int size = 1 + 2 + 2 + sTag.Length;
            // The estimate is one more than '<', the tag, '>' and CRLF need; for a 20-character
            // tag, 25 characters are reserved.
            sbXml.EnsureSpace((uint)size);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>','\r','\n');
            // Null entries are skipped, and a null list produces an element with only its opening
            // and end tags.
            if (this.m_SHORT_NAME_FRAGMENT != null)
                foreach(SHORT_NAME_FRAGMENT t in this.m_SHORT_NAME_FRAGMENT) {
                    if (t != null)
                        t.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
                }
            sbXml.WriteEndTag(sTag);
        }
        #region internal method
        public static ADAPTIVE_SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            // The scanner is disposed when parsing ends. The end-tag flag from FromXmlT is not
            // needed at top level, so it is discarded.
            using (StringXmlParser s = new StringXmlParser(sXml,"SHORT-NAME-FRAGMENTS",false))
            {
                bool bScanEndTage;
                return FromXmlT(s,out bScanEndTage);
            }
        }
        unsafe internal static ADAPTIVE_SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS FromXmlT(StringXmlParser s,out bool bScanEndTag)
        {
            ADAPTIVE_SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS o = new ADAPTIVE_SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // If the opening tag's '>' is at idx, children follow. Otherwise ScanEndTagT decides,
            // and a false result skips the child loop, so the returned object keeps a null list.
            if (s.m_pStr[s.idx]=='>')
            {
                s.idx++;
            }
            else
            {
                bScanEndTag = s.ScanEndTagT();
            }
            if (bScanEndTag)
            {
                // The child name is pushed at a new depth before the loop and popped after it, so
                // the push and the pop must stay paired.
                s.nStackDepth++;
                s.Stack[s.nStackDepth]="SHORT-NAME-FRAGMENT";
                for(;;)
                {
                    s.Scan_SpacesAndEndOfLine();
                    // 21 covers positions idx through idx+20, which the checks below read.
                    s.EnsureSpace(21);
                    if (s.m_pStr[s.idx]!='<') break;
                    if (s.m_pStr[s.idx+1]!='S') break;
                    // Compares the 19 characters after '<' with the child name in 8-byte chunks:
                    // four UTF-16 characters per long, plus a 4-byte and a 2-byte tail. Any
                    // differing bit makes the OR nonzero and ends the loop, leaving idx at the '<'
                    // for the caller.
                    if ((((*(long*)&s.m_pStr[s.idx+1])^23081287397408851L)|((*(long*)&s.m_pStr[s.idx+5])^18296208496590932L)|((*(long*)&s.m_pStr[s.idx+9])^19703441647796301L)|((*(long*)&s.m_pStr[s.idx+13])^21673878153658450L)|((*(uint*)&s.m_pStr[s.idx+17])^5111877)|((*(ushort*)&s.m_pStr[s.idx+19])^'T'))!=0) break;
                    // The character right after the name must pass this test, so a longer tag name
                    // that shares this prefix is not taken as a child.
                    if (!s.CompareWhiteSpaceCharacter(20)) break;
                    // Skips '<' and the 19-character name, leaving idx at the next character for
                    // the child parser.
                    s.idx+=20;
                    if (o.m_SHORT_NAME_FRAGMENT==null)
                        o.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();

                    bool bTagSlashGTScanned;
                    o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlT(s,out bTagSlashGTScanned));

                    // When the child sets this flag, its end tag is still unread. Two leading
                    // characters and the 19-character name are checked, and a mismatch is reported
                    // through ParseError. Then 21 characters are skipped, and the final '>' is
                    // either consumed directly or scanned.
                    if (bTagSlashGTScanned)
                    {
                        // 22 covers the 21 end-tag characters plus the one tested for '>'.
                        s.EnsureSpace(22);
                        if ((((*(uint*)&s.m_pStr[s.idx])^3080252)|((*(long*)&s.m_pStr[s.idx+2])^23081287397408851)|((*(long*)&s.m_pStr[s.idx+6])^18296208496590932)|((*(long*)&s.m_pStr[s.idx+10])^19703441647796301)|((*(long*)&s.m_pStr[s.idx+14])^21673878153658450)|(((*(uint*)&s.m_pStr[s.idx+18])^5111877)|(*(ushort*)&s.m_pStr[s.idx+20])^'T'))!=0)
                        {
                            s.ParseError("SHORT-NAME-FRAGMENT");
                        }
                        s.idx+=21;

                        if (s.m_pStr[s.idx]=='>')
                        {
                            s.idx++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                // Shrinks capacity once all children are read; the list stays null when no child
                // matched.
                if (o.m_SHORT_NAME_FRAGMENT != null)
                    o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.nStackDepth--;
                s.Scan_SpacesAndEndOfLine();
            }
            else
            {
                // With no children to read, only the whitespace after the element is consumed, so
                // idx ends at the next tag for the caller.
                s.Scan_SpacesAndEndOfLine();
            }
            return o;
        }
        #endregion
    }
    /// <summary>
    /// SERVICE-DEPENDENCYS
    /// </summary>
    public partial class ADAPTIVE_SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS
    {
        /// <summary>
        /// SWC-SERVICE-DEPENDENCY,SWC-SERVICE-DEPENDENCY
        /// </summary>
        protected List<SWC_SERVICE_DEPENDENCY> m_SWC_SERVICE_DEPENDENCY = null;
        public List<SWC_SERVICE_DEPENDENCY> SWC_SERVICE_DEPENDENCY {
            get { return this.m_SWC_SERVICE_DEPENDENCY; }
            set { this.m_SWC_SERVICE_DEPENDENCY = value; }
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,String sTag)
        {
            RuntimeCheck.Verify();
            this.ToXmlT(sbXml,sTag);
            //1 empty line after definition
            sbXml.Write('\r','\n');
        }
        internal void ToXmlT(ValreRex.Xml.Helper.XmlStreamWriter sbXml,String sTag)
        {
            //reserve space,Estimated length
            int size = 1 + 2 + 2 + sTag.Length;
            sbXml.EnsureSpace((uint)size);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>','\r','\n');
            // As in the other container, null entries are skipped, and a null list writes an empty
            // element.
            if (this.m_SWC_SERVICE_DEPENDENCY != null)
                foreach(SWC_SERVICE_DEPENDENCY t in this.m_SWC_SERVICE_DEPENDENCY) {
                    if (t != null)
                        t.ToXml(sbXml,"SWC-SERVICE-DEPENDENCY","SWC-SERVICE-DEPENDENCY");
                }
            sbXml.WriteEndTag(sTag);
        }
        #region internal method
        public static ADAPTIVE_SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            // The scanner is created for the container tag name and disposed after parsing.
            using (StringXmlParser s = new StringXmlParser(sXml,"SERVICE-DEPENDENCYS",false))
            {
                bool bScanEndTage;
                return FromXmlT(s,out bScanEndTage);
            }
        }
        unsafe internal static ADAPTIVE_SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS FromXmlT(StringXmlParser s,out bool bScanEndTag)
        {
            ADAPTIVE_SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS o = new ADAPTIVE_SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS();
            bScanEndTag = true;
            // A '>' at idx means children follow; otherwise ScanEndTagT decides whether the child
            // loop runs at all.
            if (s.m_pStr[s.idx]=='>')
            {
                s.idx++;
            }
            else
            {
                bScanEndTag = s.ScanEndTagT();
            }
            if (bScanEndTag)
            {
                s.nStackDepth++;
                s.Stack[s.nStackDepth]="SWC-SERVICE-DEPENDENCY";
                for(;;)
                {
                    s.Scan_SpacesAndEndOfLine();
                    // 24 covers the '<', the 22-character child name and the character after it.
                    s.EnsureSpace(24);
                    if (s.m_pStr[s.idx]!='<') break;
                    if (s.m_pStr[s.idx+1]!='S') break;
                    // The same chunked comparison as above, here over the 22 characters of the
                    // child name: five longs and a 4-byte tail. A mismatch ends the loop without
                    // consuming input.
                    if ((((*(long*)&s.m_pStr[s.idx+1])^12666661720490067L)|((*(long*)&s.m_pStr[s.idx+5])^24207200188956755L)|((*(long*)&s.m_pStr[s.idx+9])^12666670309113929L)|((*(long*)&s.m_pStr[s.idx+13])^19422116994940996L)|((*(long*)&s.m_pStr[s.idx+17])^21955344540631118L)|((*(uint*)&s.m_pStr[s.idx+21])^5832771))!=0) break;
                    if (!s.CompareWhiteSpaceCharacter(23)) break;
                    // Skips '<' and the 22-character name, so the child parser starts at the
                    // following character.
                    s.idx+=23;
                    if (o.m_SWC_SERVICE_DEPENDENCY==null)
                        o.m_SWC_SERVICE_DEPENDENCY=new List<SWC_SERVICE_DEPENDENCY>();

                    bool bTagSlashGTScanned;
                    o.m_SWC_SERVICE_DEPENDENCY.Add(ValreRex.ASLL.SWC_SERVICE_DEPENDENCY.FromXmlT(s,out bTagSlashGTScanned));

                    if (bTagSlashGTScanned)
                    {
                        s.EnsureSpace(25);
                        // Checks two leading characters plus the 22-character name as the child's
                        // end tag. After that, 24 characters are skipped and the '>' is handled at
                        // 203.
                        if ((((*(uint*)&s.m_pStr[s.idx])^3080252)|((*(long*)&s.m_pStr[s.idx+2])^12666661720490067)|((*(long*)&s.m_pStr[s.idx+6])^24207200188956755)|((*(long*)&s.m_pStr[s.idx+10])^12666670309113929)|((*(long*)&s.m_pStr[s.idx+14])^19422116994940996)|((*(long*)&s.m_pStr[s.idx+18])^21955344540631118)|((*(uint*)&s.m_pStr[s.idx+22])^5832771))!=0)
                        {
                            s.ParseError("SWC-SERVICE-DEPENDENCY");
                        }
                        s.idx+=24;

                        if (s.m_pStr[s.idx]=='>')
                        {
                            s.idx++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                // Shrinks the list's capacity once parsing of this container ends.
                if (o.m_SWC_SERVICE_DEPENDENCY != null)
                    o.m_SWC_SERVICE_DEPENDENCY.TrimExcess();
                // Pops the child name pushed at 177, restoring the caller's depth.
                s.nStackDepth--;
                s.Scan_SpacesAndEndOfLine();
            }
            else
            {
                s.Scan_SpacesAndEndOfLine();
            }
            return o;
        }
        #endregion
    }
}
