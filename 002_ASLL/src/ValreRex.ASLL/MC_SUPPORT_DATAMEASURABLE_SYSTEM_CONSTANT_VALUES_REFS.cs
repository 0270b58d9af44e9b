/*
 * Writes and parses an element holding a list of MEASURABLE-SYSTEM-CONSTANT-VALUES-REF children.
 * ToXml calls ile, which writes the opening tag, then each non-null child through the child type's
 * ToXml, then passes the tag back to the writer. FromXml wraps the string in a scanner and calls
 * ilf. ilf reads children in a loop, hands each one to the child type's ild and consumes its end
 * tag.
 */
using ValreRex.Xml.Dialects.File_MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFS;
namespace ValreRex.ASLL
{
    public partial class MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFS
    {
        /// <summary>
        /// It has 37 characters, which sets the skip widths in ilf: 38 for "&lt;" plus the tag and
        /// 39 for "&lt;/" plus the tag.
        /// </summary>
        private const string RefTag = "MEASURABLE-SYSTEM-CONSTANT-VALUES-REF";

        /// <summary>
        /// Stays null when parsing finds no child, because ilf creates the list only when it meets
        /// the first child.
        /// </summary>
        protected System.Collections.Generic.List<MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFSMEASURABLE_SYSTEM_CONSTANT_VALUES_REF> m_MEASURABLE_SYSTEM_CONSTANT_VALUES_REF;
        public System.Collections.Generic.List<MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFSMEASURABLE_SYSTEM_CONSTANT_VALUES_REF> MEASURABLE_SYSTEM_CONSTANT_VALUES_REF { get => m_MEASURABLE_SYSTEM_CONSTANT_VALUES_REF; set => m_MEASURABLE_SYSTEM_CONSTANT_VALUES_REF = value; }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            ile(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void ile(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int capacity = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list and an empty list give the same output: the opening tag and the closing
            // writer call, with nothing between.
            if (m_MEASURABLE_SYSTEM_CONSTANT_VALUES_REF != null)
            {
                foreach (MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFSMEASURABLE_SYSTEM_CONSTANT_VALUES_REF item in m_MEASURABLE_SYSTEM_CONSTANT_VALUES_REF)
                {
                    // Null entries are skipped, so the written child count can be lower than the
                    // list count.
                    if (item != null)
                    {
                        item.ToXml(sbXml, RefTag, "MC-SUPPORT-DATAMEASURABLE-SYSTEM-CONSTANT-VALUES-REFSMEASURABLE-SYSTEM-CONSTANT-VALUES-REF");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        public static MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS", false))
            {
                bool scanEndTag;
                return ilf(reader, out scanEndTag);
            }
        }
        /// <summary>
        /// Returns a new instance even when the element has no children. bScanEndTag reports
        /// whether the child loop ran.
        /// </summary>
        internal static unsafe MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFS ilf(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFS result = new MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFS();
            bScanEndTag = true;
            // A ">" at the cursor ends the start tag and leads to the body. Otherwise the scanner
            // call's result decides whether there is a body.
            if (IsAt(s, ">"))
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // Raises the scanner's counter and stores RefTag at the new index. The decrement
                // after the loop undoes this, so the two must stay paired.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = RefTag;
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(39);
                    // The loop stops at the first position that does not begin with "<" plus
                    // RefTag, or when the scanner check on 38 characters fails.
                    if (!IsAt(s, "<" + RefTag) || !s.__nc8d19c0233e2ff22d8e08c18(38u))
                    {
                        break;
                    }
                    // Skips "<" and the 37-character tag name, so ild starts right after the name.
                    s.__nfbf985a0b409cfd823ca7453 += 38u;
                    if (result.m_MEASURABLE_SYSTEM_CONSTANT_VALUES_REF == null)
                    {
                        result.m_MEASURABLE_SYSTEM_CONSTANT_VALUES_REF = new System.Collections.Generic.List<MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFSMEASURABLE_SYSTEM_CONSTANT_VALUES_REF>();
                    }
                    bool childHasEndTag;
                    result.m_MEASURABLE_SYSTEM_CONSTANT_VALUES_REF.Add(MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFSMEASURABLE_SYSTEM_CONSTANT_VALUES_REF.ild(s, out childHasEndTag));
                    // When ild reports a body, the matching end tag must follow. A mismatch is
                    // passed to the scanner with RefTag before the cursor moves on.
                    if (childHasEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(40);
                        if (!IsAt(s, "</" + RefTag))
                        {
                            s.__ne0e72642323c3b9944a1ee93(RefTag);
                        }
                        // Skips "</" and the tag name (39 characters), then one ">" if present.
                        s.__nfbf985a0b409cfd823ca7453 += 39u;
                        if (IsAt(s, ">"))
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                if (result.m_MEASURABLE_SYSTEM_CONSTANT_VALUES_REF != null)
                {
                    result.m_MEASURABLE_SYSTEM_CONSTANT_VALUES_REF.TrimExcess();
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
        /// <summary>
        /// Compares text with the scanner's character buffer from the current position without
        /// moving the cursor. It returns false at the first differing character and true for an
        /// empty string.
        /// </summary>
        private static unsafe bool IsAt(global::Native.XmlStreamScanner s, string text)
        {
            char* buffer = (char*)s.__nc02178d24f5ed778c06f45b1;
            uint position = s.__nfbf985a0b409cfd823ca7453;
            for (int i = 0; i < text.Length; i++)
            {
                if (buffer[position + (uint)i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
