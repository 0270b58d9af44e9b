/*
 * Reads and writes an XML element whose children are any mix of BLUEPRINT-POLICY-LIST,
 * BLUEPRINT-POLICY-NOT-MODIFIABLE and BLUEPRINT-POLICY-SINGLE elements, kept in document order in
 * the Choice list. ToXml wraps WriteXmlContent, which writes the open tag, then each list item
 * through that item's own ToXml, then passes the tag to the writer's closing call. FromXml builds
 * a scanner over a string and calls ParseXml. ParseXml keeps probing the scanner's current
 * position for one of the three opening tags, hands each match to that type's ParseXml, and closes
 * its end tag with ScanEndTagClose. It stops at the first position where none of the three tags
 * match.
 */
using ValreRex.Xml.Dialects.File_REST_SERVICE_INTERFACEBLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class REST_SERVICE_INTERFACEBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Holds the parsed children in document order. It stays null when the element had no
        /// matching children, because ParseXml creates it only on the first match.
        /// </summary>
        protected List<ARObjectBase>? m_Choice;
        public List<ARObjectBase>? Choice { get { return m_Choice; } set { m_Choice = value; } }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXmlContent(sbXml, sTag);
            // The trailing CR LF is written only here, so a call to WriteXmlContent alone ends
            // right after the writer's closing call for the tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // n is the tag length plus 5. For example, with the 17-character tag
            // BLUEPRINT-POLICYS, 5 + 17 = 22 is passed to the writer before anything of the
            // element is written.
            int n = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)n);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_Choice!=null)
            {
                // Items are matched only by their runtime type. An entry that is null, or is none
                // of the three types, writes nothing, so it is dropped from the output without an
                // error.
                foreach (var subtype in m_Choice)
                {
                    if (subtype as BLUEPRINT_POLICY_LIST is BLUEPRINT_POLICY_LIST subtype_BLUEPRINT_POLICY_LIST)
                    {
                        subtype_BLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }
                    if (subtype as BLUEPRINT_POLICY_NOT_MODIFIABLE is BLUEPRINT_POLICY_NOT_MODIFIABLE subtype_BLUEPRINT_POLICY_NOT_MODIFIABLE)
                    {
                        subtype_BLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    if (subtype as BLUEPRINT_POLICY_SINGLE is BLUEPRINT_POLICY_SINGLE subtype_BLUEPRINT_POLICY_SINGLE)
                    {
                        subtype_BLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static REST_SERVICE_INTERFACEBLUEPRINT_POLICYS? FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner once ParseXml returns or throws. The out flag
            // from ParseXml is discarded here.
            using (var s = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool b;
                return ParseXml(s, out b);
            }
        }

        /// <summary>
        /// Compares text with the characters that start at the scanner's index plus offset. The
        /// buffer at s.__nc02178d24f5ed778c06f45b1 is read as 16-bit units, so each index step is 2
        /// bytes. It returns false at the first mismatch and true for empty text. Callers first
        /// pass s.__n25847212264bcb4a2fbc2383 a count at least as long as text.
        /// </summary>
        private static unsafe bool IsTextAt(global::Native.XmlStreamScanner s, uint offset, string text)
        {
            ushort* p = (ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul));
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// For the tag BLUEPRINT-POLICY-LIST (21 chars), this checks the 23 characters of
        /// "&lt;/BLUEPRINT-POLICY-LIST", advances the index by 23, and then expects '&gt;'. A
        /// missing prefix goes to s.__ne0e72642323c3b9944a1ee93 with the tag. A missing '&gt;'
        /// calls s.__nf4a8642634f5dd9ed1159f35 instead of advancing.
        /// </summary>
        private static void ScanEndTagClose(global::Native.XmlStreamScanner s, string sTag)
        {
            s.__n25847212264bcb4a2fbc2383(sTag.Length + 4);
            if (!IsTextAt(s, 0u, "</" + sTag))
            {
                s.__ne0e72642323c3b9944a1ee93(sTag);
            }
            s.__nfbf985a0b409cfd823ca7453 += (uint)(sTag.Length + 2);
            if (IsTextAt(s, 0u, ">"))
            {
                s.__nfbf985a0b409cfd823ca7453 ++;
            }
            else
            {
                s.__nf4a8642634f5dd9ed1159f35();
            }
        }

        /// <summary>
        /// Expects the index to sit just past the opening tag name. bScanEndTag tells the caller
        /// whether an end tag must still be consumed. It is false only when the tag did not
        /// continue with '&gt;' and s.__nb20b79d72fb45f4d02c9b038 returned false; in that case the
        /// result comes back without children.
        /// </summary>
        internal static unsafe REST_SERVICE_INTERFACEBLUEPRINT_POLICYS ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            REST_SERVICE_INTERFACEBLUEPRINT_POLICYS result = new REST_SERVICE_INTERFACEBLUEPRINT_POLICYS();
            bScanEndTag = true;
            if (IsTextAt(s, 0u, ">"))
            {
                s.__nfbf985a0b409cfd823ca7453 ++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (!bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                return result;
            }
            // Each pass tries the three tags in a fixed order and adds at most one child. The loop
            // ends on the first pass that matches nothing, so children of the three types may
            // appear in any order and any number.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                ARObjectBase? choice = null;

                // The expected element name goes into the next slot of
                // s.__n47583fe7b7ca5a7c666238e6. The counter is decremented right after the probe,
                // so on normal return it is back at its entry value.
                s.__n422bc3492ff34cb974613531 ++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICY-LIST";
                s.__n25847212264bcb4a2fbc2383(23);
                // The 22 characters of "<BLUEPRINT-POLICY-LIST" are matched, and 23 was passed
                // just before. The index then moves past the name so the child's ParseXml starts
                // at what follows it.
                if (IsTextAt(s, 0u, "<BLUEPRINT-POLICY-LIST") && s.__nc8d19c0233e2ff22d8e08c18(22u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 22u;
                    if (choice!=null)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "BLUEPRINT-POLICY-LIST", s.__nc56c8504fd170a4b9af90909);
                    }
                    bool bChildSubtypeScanEndTag;
                    choice = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.ParseXml(s, out bChildSubtypeScanEndTag);
                    // When the child reports false, no end tag is read for it.
                    if (bChildSubtypeScanEndTag)
                    {
                        ScanEndTagClose(s, "BLUEPRINT-POLICY-LIST");
                    }
                }
                s.__n422bc3492ff34cb974613531 --;

                // Later probes run only when the earlier ones found nothing, so at each position
                // only the first matching alternative is taken.
                if (choice == null)
                {
                    s.__n422bc3492ff34cb974613531 ++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                    s.__n25847212264bcb4a2fbc2383(33);
                    // 32 is 1 for '<' plus the 31 characters of BLUEPRINT-POLICY-NOT-MODIFIABLE.
                    // The 33 passed just before is one more than that.
                    if (IsTextAt(s, 0u, "<BLUEPRINT-POLICY-NOT-MODIFIABLE") && s.__nc8d19c0233e2ff22d8e08c18(32u))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 32u;
                        if (choice!=null)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.__nc56c8504fd170a4b9af90909);
                        }
                        bool bChildSubtypeScanEndTag;
                        choice = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.ParseXml(s, out bChildSubtypeScanEndTag);
                        if (bChildSubtypeScanEndTag)
                        {
                            ScanEndTagClose(s, "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                        }
                    }
                    s.__n422bc3492ff34cb974613531 --;
                }

                if (choice == null)
                {
                    s.__n422bc3492ff34cb974613531 ++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICY-SINGLE";
                    s.__n25847212264bcb4a2fbc2383(25);
                    // 24 is '<' plus the 23 characters of BLUEPRINT-POLICY-SINGLE, with 25 passed
                    // just before.
                    if (IsTextAt(s, 0u, "<BLUEPRINT-POLICY-SINGLE") && s.__nc8d19c0233e2ff22d8e08c18(24u))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 24u;
                        if (choice!=null)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "BLUEPRINT-POLICY-SINGLE", s.__nc56c8504fd170a4b9af90909);
                        }
                        bool bChildSubtypeScanEndTag;
                        choice = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.ParseXml(s, out bChildSubtypeScanEndTag);
                        if (bChildSubtypeScanEndTag)
                        {
                            ScanEndTagClose(s, "BLUEPRINT-POLICY-SINGLE");
                        }
                    }
                    s.__n422bc3492ff34cb974613531 --;
                }

                if (choice == null)
                {
                    break;
                }
                // The list is created on the first child, so an element without children keeps
                // Choice null.
                if (result.m_Choice==null)
                {
                    result.m_Choice = new List<ARObjectBase>();
                }
                result.m_Choice.Add(choice);
            }
            if (result.m_Choice!=null)
            {
                // Shrinks the capacity to the child count once no more children can be added.
                result.m_Choice.TrimExcess();
            }
            s.__n5e747b5623309ecb8547ce49();
            return result;

        }

    }
}
