/*
 * Writes and reads a container element holding a list of sub-group references. Writing emits the
 * open tag, each non-null list entry through the entry class's own writer, then the end tag.
 * Reading drives a shared scanner: while the next element matches the expected child start, the
 * entry class parses that child's attributes and body, and this class then consumes the child's
 * closing tag. The list stays null when no child is read.
 */
using ScanXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_GROUPSUB_GROUP_REFS;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Linq;


using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class MC_GROUPSUB_GROUP_REFS
    {
        /// <TEXT>
        /// Reference to component groups.
        /// CouplingGroup of CouplingPartLists must not contain a SUB-GROUP-REF
        /// </TEXT>

        protected List<MC_GROUPSUB_GROUP_REFSSUB_GROUP_REF> m_SUB_GROUP_REF;

        public List<MC_GROUPSUB_GROUP_REFSSUB_GROUP_REF> SUB_GROUP_REF
        {
            get { return m_SUB_GROUP_REF; }
            set { m_SUB_GROUP_REF = value; }
        }

        /// <summary>
        /// Public entry point: after the version check it writes the element and adds CR LF after
        /// the end tag, which ToXmlDoWork leaves out.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            XmlHelperVersion.Check();
            ToXmlDoWork(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlDoWork(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for only the open tag and line break; each child reserves its own
            // space when it writes.
            int ivMaxLength = 5 + sTag.Length;


            sbXml.SetMinLength((uint)ivMaxLength);
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list or null entries still yield a valid element with just the open and end
            // tags.
            if (m_SUB_GROUP_REF != null)
            {
                foreach (MC_GROUPSUB_GROUP_REFSSUB_GROUP_REF o in m_SUB_GROUP_REF)
                {
                    if (o != null)
                    {
                        o.ToXml(sbXml, "SUB-GROUP-REF", "MC-GROUPSUB-GROUP-REFSSUB-GROUP-REF");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }


        public static MC_GROUPSUB_GROUP_REFS FromXml(string sXml)
        {
            XmlHelperVersion.Check();
            // The scanner is positioned on the root tag; the end-tag flag returned by FromScanXml
            // is discarded here.
            using (ScanXml s = new ScanXml(sXml, "SUB-GROUP-REFS", false))
            {
                return FromScanXml(s, out bool bScanEndTag) ;
            }
        }

        internal unsafe static MC_GROUPSUB_GROUP_REFS FromScanXml(ScanXml s, out bool bScanEndTag)
        {
            MC_GROUPSUB_GROUP_REFS o = new MC_GROUPSUB_GROUP_REFS();


            bScanEndTag = true;
            // On entry idx points just past the tag name; anything other than '>' is left to
            // SomeButNoEndTag, and when that returns false no children are read.
            if (*(ushort*)(s.pw + s.idx) == '>')
                s.idx++;
            else
            {
                bScanEndTag = s.SomeButNoEndTag();
            }
            if (bScanEndTag)
            {
                // Paired with the Pop after the loop, so the scanner's stack is balanced on every
                // path that leaves the loop normally.
                s.oom.Push("SUB-GROUP-REF");
                while (true)
                {
                    s.SkipSpaces();
                    // Guarantees enough characters for the unaligned multi-character reads in the
                    // test below.
                    s.SetMinLength(15);
                    // Matches '<' plus a fixed child name by OR-ing XORs against packed constants,
                    // so any mismatch is nonzero; Supported(14) must also agree. Any other content
                    // ends the list.
                    if (!(*(ushort*)(s.pw + s.idx) == '<' && *(ushort*)(s.pw + s.idx + 1) == 'S' && ((((*(long*)(s.pw + (s.idx + 1))) ^ 0x002D004200550053) | ((*(long*)(s.pw + (s.idx + 5))) ^ 0x0055004F00520047) | ((*(long*)(s.pw + (s.idx + 9))) ^ 0x00450052002D0050) | ((*(ushort*)(s.pw + (s.idx + 13))) ^ 'F')) == 0 ) && s.Supported(14)))
                        break;
                    // Skips the matched characters so the child parser starts at its attributes.
                    s.idx += 14;
                    if (o.m_SUB_GROUP_REF == null) o.m_SUB_GROUP_REF = new List<MC_GROUPSUB_GROUP_REFSSUB_GROUP_REF>();
                    // The child parser reports whether a body and closing tag follow; it does not
                    // consume that closing tag.
                    o.m_SUB_GROUP_REF.Add(MC_GROUPSUB_GROUP_REFSSUB_GROUP_REF.FromScanXml(s, out bool bScanEndTag2));
                    if (bScanEndTag2)
                    {
                        s.SetMinLength(16);
                        // Checks 15 characters against the expected closing tag; on a mismatch
                        // CloseMissingTag is called, and idx still advances by 15 afterwards.
                        if ((((*(uint*)(s.pw + s.idx)) ^ 0x002F003C) | ((*(long*)(s.pw + (s.idx + 2))) ^ 0x002D004200550053) | ((*(long*)(s.pw + (s.idx + 6))) ^ 0x0055004F00520047) | ((*(long*)(s.pw + (s.idx + 10))) ^ 0x00450052002D0050) | ((*(ushort*)(s.pw + (s.idx + 14))) ^ 'F')) != 0)
                            s.CloseMissingTag("SUB-GROUP-REF");
                        s.idx += 15;
                        // A bare '>' ends the closing tag; anything else is handed to
                        // SkipUnkownEndTag.
                        if (*(ushort*)(s.pw + s.idx) == '>')
                            s.idx++;
                        else
                        {
                            s.SkipUnkownEndTag();
                        }
                    }
                }
                // Drops the list's spare capacity once all children are read.
                if (o.m_SUB_GROUP_REF != null) o.m_SUB_GROUP_REF.TrimExcess();
                s.oom.Pop();
                s.SkipSpaces();
            }
            else
                s.SkipSpaces();
            return o;
        }
    }
}
