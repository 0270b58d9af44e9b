/*
 * Writes and reads an XML element whose content is a list of child fragment elements, using a
 * character scanner and a stream writer. ToXml writes the opening tag, each non-null child through
 * the child's own ToXml, then the closing tag. FromXml wraps the string in a scanner and hands it
 * to __get_FromXml. That method finishes the opening tag, reads consecutive matching child
 * elements through the child type's parser, and consumes each child's closing tag. Parsing works
 * on the scanner's shared iPos, iLevel and TagState, so the child parser must leave iPos where
 * this loop expects it.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LOGIC_ADDRESSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class LOGIC_ADDRESSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until a child is parsed or the property is set; a null list or null entries
        /// produce no child elements.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.oom();
            __put_ToXml(sbXml, sTag);
            sbXml.AppendLine();
        }

        internal void __put_ToXml(XmlStreamWriter sbXml, string sTag)
        {
            sbXml.EnsureCapacity((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.AppendLine('>');
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (SHORT_NAME_FRAGMENT v in m_SHORT_NAME_FRAGMENT)
                    if (v != null)
                        v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            // No newline follows the closing tag, so ToXml adds one and nested callers control
            // their own line breaks.
            sbXml.Append("</" + sTag + ">");
        }

        public static LOGIC_ADDRESSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.oom();
            using (XmlStreamReader obj = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
                return __get_FromXml(obj, out _);
        }

        /// <summary>
        /// Expects iPos just after the element name in the opening tag; bScanEndTag is false when
        /// ScanUntilClosingTag reports no body, and an empty object is returned.
        /// </summary>
        internal static unsafe LOGIC_ADDRESSSHORT_NAME_FRAGMENTS __get_FromXml(XmlStreamReader _, out bool bScanEndTag)
        {
            LOGIC_ADDRESSSHORT_NAME_FRAGMENTS obj = new LOGIC_ADDRESSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right after the name means there are no attributes to scan past.
            if (_.CharBuffer[_.iPos] == '>')
                _.iPos++;
            else
                bScanEndTag = _.ScanUntilClosingTag();
            if (bScanEndTag)
            {
                // The level is raised only while children are read and lowered again after the
                // loop.
                _.iLevel++;
                _.TagState[_.iLevel] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    _.SkipWhitespace();
                    // The test below reads up to iPos + 20, so 21 characters must be buffered.
                    _.EnsureCharactersAvailable(21);
                    // Each subtraction is zero only when its chunk of characters matches its
                    // constant, so the OR is zero only if all chunks match; anything else, such as
                    // the parent's closing tag, ends the loop and is left for the caller.
                    if (
                        (_.CharBuffer[_.iPos] != '<') ||
                        (_.CharBuffer[_.iPos + 1] != 'S') ||
                            (
                                (*((long*)((_.charPtr + _.iPos + 1))) - 23081287397408851L) |
                                (*((long*)((_.charPtr + _.iPos + 5))) - 18296208496590932L) |
                                (*((long*)((_.charPtr + _.iPos + 9))) - 19703441647796301L) |
                                (*((long*)((_.charPtr + _.iPos + 13))) - 21673878153658450L) |
                                (long)(*((uint*)((_.charPtr + _.iPos + 17))) - 5111877u) |
                                (long)(uint)(*((ushort*)((_.charPtr + _.iPos + 19))) - 84)
                                ) != 0L ||
                        !_.CheckForClosingTag(20)) break;
                    if ((obj).m_SHORT_NAME_FRAGMENT == null)
                        (obj).m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    // Moves past '<' and the 19-character name so the child parser starts inside
                    // its own tag.
                    _.iPos += 20;
                    (obj).m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__get_FromXml(_, out bool tb));
                    // tb is true when the child had a body, so its closing tag must come next.
                    if (tb)
                    {
                        _.EnsureCharactersAvailable(22);
                        // Same packed comparison on the closing tag, checking from its '<' onward.
                        if ((
                                (long)(*((uint*)((_.charPtr + _.iPos))) - 3080252u) |
                                (*((long*)((_.charPtr + _.iPos + 2))) - 23081287397408851L) |
                                (*((long*)((_.charPtr + _.iPos + 6))) - 18296208496590932L) |
                                (*((long*)((_.charPtr + _.iPos + 10))) - 19703441647796301L) |
                                (*((long*)((_.charPtr + _.iPos + 14))) - 21673878153658450L) |
                                (long)(*((uint*)((_.charPtr + _.iPos + 18))) - 5111877u) |
                                (long)(uint)(*((ushort*)((_.charPtr + _.iPos + 20))) - 84)
                                ) != 0L) _.OnInvalidXmlClosingTag("SHORT-NAME-FRAGMENT");
                        // Skips the 21 characters just checked, which must be followed by '>'.
                        _.iPos += 21;
                        if (_.CharBuffer[_.iPos] == '>')
                            _.iPos++;
                        else
                            _.OnInvalidElementClosingTag();
                    }
                }
                // Drops spare list capacity once all children are read.
                if ((obj).m_SHORT_NAME_FRAGMENT != null)
                    ((obj).m_SHORT_NAME_FRAGMENT as List<SHORT_NAME_FRAGMENT>).TrimExcess();
                _.iLevel--;
                _.SkipWhitespace();
            }
            else
                _.SkipWhitespace();
            return obj;
        }

    }
}
