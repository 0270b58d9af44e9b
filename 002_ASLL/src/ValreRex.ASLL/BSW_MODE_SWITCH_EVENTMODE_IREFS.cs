/*
 * Writes and reads a container element whose body is a sequence of MODE-IREF children, each
 * handled by MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF. Writing emits the open tag, every
 * non-null child in list order, and the end tag. Reading is in two steps: the string overload
 * builds a scanner and hands it to the scanner overload. That overload pushes the expected child
 * name, collects children until the next tag is not MODE-IREF, then pops the depth again.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODE_SWITCH_EVENTMODE_IREFS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_MODE_SWITCH_EVENTMODE_IREFS
    {
        /// <summary>
        /// Stays null when parsing finds no MODE-IREF child, and WriteXml then emits only the open
        /// and end tags.
        /// </summary>
        protected List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF> m_MODE_IREF;

        public List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF> MODE_IREF
        {
            get
            {
                return m_MODE_IREF;
            }
            set
            {
                m_MODE_IREF = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag);
            // WriteXml alone leaves out this trailing CRLF.
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag name, '>' and CRLF; for example, a tag of 10
            // characters reserves 15.
            int num = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_MODE_IREF != null)
            {
                foreach (MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF mODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF in m_MODE_IREF)
                {
                    // Null entries are skipped, so the output can hold fewer children than the
                    // list's Count.
                    mODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF?.ToXml(sbXml, "MODE-IREF", "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REF");
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static BSW_MODE_SWITCH_EVENTMODE_IREFS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "MODE-IREFS", false))
            {
                // The end-tag flag is discarded, and the scanner is disposed once the result is
                // returned.
                return FromXml(xmlScanner, out bool _);
            }
        }

        /// <summary>
        /// Expects the scanner just past the start tag's name; bScanEndTag comes back false when
        /// ScanStartTagEnd reports no body, and then no children are read.
        /// </summary>
        internal static unsafe BSW_MODE_SWITCH_EVENTMODE_IREFS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            BSW_MODE_SWITCH_EVENTMODE_IREFS bSW_MODE_SWITCH_EVENTMODE_IREFS = new BSW_MODE_SWITCH_EVENTMODE_IREFS();
            bScanEndTag = true;
            // A '>' right at the position means a body follows; any other character is left to
            // ScanStartTagEnd.
            if (((char*)s.Buffer)[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            if (bScanEndTag)
            {
                // Depth is raised here and lowered again after the loop, with the expected child
                // name recorded at the new level.
                s.Depth++;
                s.TagStack[s.Depth] = "MODE-IREF";
                while (true)
                {
                    s.SkipWhitespace();
                    // Loads enough characters for the ten of "<MODE-IREF" plus the one that
                    // IsTagNameEnd(10) inspects, before the unsafe reads below.
                    s.EnsureLoaded(11);
                    char* p = (char*)s.Buffer + s.Position;
                    // "<MODE-IREF"
                    if (p[0] != '<' || p[1] != 'M' || (*(long*)(p + 1) - 19422065455988813L | *(long*)(p + 5) - 19422125585137709L | (long)(p[9] - 'F')) != 0L || !s.IsTagNameEnd(10u))
                    {
                        // Any other tag, text or end tag stops the loop and is left for the caller
                        // to consume.
                        break;
                    }
                    s.Position += 10u;
                    if (bSW_MODE_SWITCH_EVENTMODE_IREFS.m_MODE_IREF == null)
                    {
                        bSW_MODE_SWITCH_EVENTMODE_IREFS.m_MODE_IREF = new List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF>();
                    }
                    // bScanEndTag2 true means the child has a separate closing tag, which is
                    // matched here.
                    bSW_MODE_SWITCH_EVENTMODE_IREFS.m_MODE_IREF.Add(MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF.FromXml(s, out bool bScanEndTag2));
                    if (bScanEndTag2)
                    {
                        // Covers the eleven characters of the closing name plus the next character
                        // read below.
                        s.EnsureLoaded(12);
                        p = (char*)s.Buffer + s.Position;
                        // "</MODE-IREF"
                        if (((long)(*(uint*)p - 3080252u) | *(long*)(p + 2) - 19422065455988813L | *(long*)(p + 6) - 19422125585137709L | (long)(p[10] - 'F')) != 0L)
                        {
                            s.ThrowEndTagExpected("MODE-IREF");
                        }
                        s.Position += 11u;
                        if (((char*)s.Buffer)[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            // Anything between the closing name and '>' is passed over by
                            // SkipToTagClose.
                            s.SkipToTagClose();
                        }
                    }
                }
                // Releases the spare capacity left from growing the list one child at a time.
                bSW_MODE_SWITCH_EVENTMODE_IREFS.m_MODE_IREF?.TrimExcess();
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return bSW_MODE_SWITCH_EVENTMODE_IREFS;
        }
    }
}
