/*
 * Serializes and parses two XML container elements on top of a character scanner and writer.
 * ScanText reads characters straight from the scanner's buffer at its current position and
 * compares literal tag text there. Each container class holds a list. ToXml writes that list
 * between an opening tag and a call that is given the tag name. FromXml creates a scanner for the
 * named root and hands it to a static parse method. The parse methods move the scanner's position
 * field past each matched tag text. Around each child parse they raise a counter, store the child
 * name at that index, and lower the counter again afterwards.
 */
using ValreRex.Xml.Dialects.File_ScanText;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    /// <summary>
    /// Helpers shared by the parse methods below. Neither helper moves the scanner, so callers add
    /// the matched length to __nfbf985a0b409cfd823ca7453 themselves.
    /// </summary>
    internal static class ScanText
    {
        /// <summary>
        /// Reads the char at the scanner's position plus offset by treating
        /// __nc02178d24f5ed778c06f45b1 as a pointer to chars. Offset 0 is the current character, so
        /// At(s, 0) == '&gt;' tests whether a tag ends right here.
        /// </summary>
        internal static unsafe char At(global::Native.XmlStreamScanner s, uint offset)
        {
            return ((char*) (void*) s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + offset];
        }

        /// <summary>
        /// Compares text char by char from the current position and returns false at the first
        /// difference; an empty text returns true. With the buffer at "&lt;SHORT-NAME-FRAGMENT&gt;"
        /// and text "&lt;SHORT-NAME-FRAGMENT", all 20 chars match.
        /// </summary>
        internal static bool Matches(global::Native.XmlStreamScanner s, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (At(s, (uint) i) != text[i])
                {
                    return false;
                }
            }
            return true;
        }
    }

    public partial class REST_ENDPOINT_GETSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child element is parsed, so an element with no children
        /// parses to a null list rather than an empty one.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get => 
                this.m_SHORT_NAME_FRAGMENT;
            set => 
                this.m_SHORT_NAME_FRAGMENT = value;
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.khs(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes '&lt;', sTag, '&gt;' and CR LF, then each child as a SHORT-NAME-FRAGMENT element,
        /// then hands sTag to __n6d83278b37037cb5896dce68. A null list and an empty list both give
        /// an element with no children.
        /// </summary>
        internal void khs(XmlStreamWriter sbXml, string sTag)
        {
            // Five more than the tag length, e.g. 25 for "SHORT-NAME-FRAGMENTS" (20 chars), one
            // above the 24 chars written by the next three calls.
            uint num = (uint) (5 + sTag.Length);
            sbXml.__n25847212264bcb4a2fbc2383(num);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT shortnamefragment in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list holding nulls writes fewer elements than
                    // its Count.
                    if (shortnamefragment != null)
                    {
                        shortnamefragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Builds a scanner over sXml for the root name SHORT-NAME-FRAGMENTS and parses from it.
        /// The using block disposes the scanner before the caller gets the result, and the end-tag
        /// flag from kht is discarded.
        /// </summary>
        public static REST_ENDPOINT_GETSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool flag;
                return kht(scanner, out flag);
            }
        }

        /// <summary>
        /// Parses what follows the root's tag name. If the next char is '&gt;', it is consumed and
        /// bScanEndTag is true; otherwise the flag comes from __nb20b79d72fb45f4d02c9b038. When the
        /// flag is false, no children are read and an empty object is returned. When it is true,
        /// SHORT-NAME-FRAGMENT children are read one after another until the next text is not one.
        /// </summary>
        internal static REST_ENDPOINT_GETSHORT_NAME_FRAGMENTS kht(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            REST_ENDPOINT_GETSHORT_NAME_FRAGMENTS fragments = new REST_ENDPOINT_GETSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (ScanText.At(s, 0) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // The child name is stored once for the whole loop; the decrement after the loop
                // must pair with this increment.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    // 21 is one more than the 20-char text "<SHORT-NAME-FRAGMENT" tested next.
                    // Every tag test below is preceded by its text length plus one.
                    s.__n25847212264bcb4a2fbc2383(21);
                    // The loop ends at the first position where the start tag text does not match,
                    // or where __nc8d19c0233e2ff22d8e08c18 given its length, 20, returns false.
                    // Nothing is consumed in that case.
                    if (!ScanText.Matches(s, "<SHORT-NAME-FRAGMENT") || !s.__nc8d19c0233e2ff22d8e08c18(20u))
                    {
                        break;
                    }
                    // Moves past the 20 matched chars, so aef starts right after the tag name.
                    s.__nfbf985a0b409cfd823ca7453 += 20u;
                    if (fragments.m_SHORT_NAME_FRAGMENT == null)
                    {
                        fragments.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool flag;
                    SHORT_NAME_FRAGMENT item = ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out flag);
                    fragments.m_SHORT_NAME_FRAGMENT.Add(item);
                    // When aef's out flag is true, a closing tag must follow.
                    // "</SHORT-NAME-FRAGMENT" is 21 chars, so 22 is passed first.
                    if (flag)
                    {
                        s.__n25847212264bcb4a2fbc2383(22);
                        if (!ScanText.Matches(s, "</SHORT-NAME-FRAGMENT"))
                        {
                            // On a mismatch __ne0e72642323c3b9944a1ee93 gets the expected name;
                            // the position still advances by 21 below.
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 21u;
                        // The closing tag's '>' is consumed directly when it is the next char; any
                        // other char is left to __nf4a8642634f5dd9ed1159f35.
                        if (ScanText.At(s, 0) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                if (fragments.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare capacity left from the list's growth once all children are in.
                    fragments.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Restores the counter raised before the loop.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return fragments;
        }
    }

    public partial class REST_ENDPOINT_GETBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Holds the choice children in document order, so LIST, NOT-MODIFIABLE and SINGLE items
        /// can be mixed. It stays null when none is parsed.
        /// </summary>
        protected List<ARObjectBase> m_Choice;

        public List<ARObjectBase> Choice
        {
            get => 
                this.m_Choice;
            set => 
                this.m_Choice = value;
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.khu(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes each item under the element name of the type it casts to, tested in the order
        /// list, not-modifiable, single. Null items and items of any other type add nothing.
        /// </summary>
        internal void khu(XmlStreamWriter sbXml, string sTag)
        {
            // Same count as in khs: for "BLUEPRINT-POLICYS" (17 chars) the value is 22.
            uint num = (uint) (5 + sTag.Length);
            sbXml.__n25847212264bcb4a2fbc2383(num);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (this.m_Choice != null)
            {
                foreach (ARObjectBase t in this.m_Choice)
                {
                    BLUEPRINT_POLICY_LIST blueprint_policy_list = t as BLUEPRINT_POLICY_LIST;
                    if (blueprint_policy_list != null)
                    {
                        blueprint_policy_list.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }
                    BLUEPRINT_POLICY_NOT_MODIFIABLE blueprint_policy_not_modifiable = t as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if (blueprint_policy_not_modifiable != null)
                    {
                        blueprint_policy_not_modifiable.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    BLUEPRINT_POLICY_SINGLE blueprint_policy_single = t as BLUEPRINT_POLICY_SINGLE;
                    if (blueprint_policy_single != null)
                    {
                        blueprint_policy_single.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Same shape as the other FromXml, with root name BLUEPRINT-POLICYS and khv as the parser.
        /// </summary>
        public static REST_ENDPOINT_GETBLUEPRINT_POLICYS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool flag;
                return khv(scanner, out flag);
            }
        }

        /// <summary>
        /// Each loop pass tries three alternatives at the current position in a fixed order and
        /// takes the first whose start tag matches. The first pass with no match ends the loop, so
        /// a sequence LIST, SINGLE, LIST yields three items in that order.
        /// </summary>
        internal static REST_ENDPOINT_GETBLUEPRINT_POLICYS khv(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            REST_ENDPOINT_GETBLUEPRINT_POLICYS policys = new REST_ENDPOINT_GETBLUEPRINT_POLICYS();
            bScanEndTag = true;
            if (ScanText.At(s, 0) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    // Reset on each pass, so a null after all three tries means nothing matched.
                    ARObjectBase item = null;
                    // Each alternative raises __n422bc3492ff34cb974613531 and records its own name
                    // before its test. It lowers the counter afterwards, whether or not it
                    // matched.
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICY-LIST";
                    // 23 is one above the 22 chars of "<BLUEPRINT-POLICY-LIST". The closing text
                    // "</BLUEPRINT-POLICY-LIST" is 23 chars, hence the 24 and the advance of 23
                    // below.
                    s.__n25847212264bcb4a2fbc2383(23);
                    if (ScanText.Matches(s, "<BLUEPRINT-POLICY-LIST") && s.__nc8d19c0233e2ff22d8e08c18(22u))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 22u;
                        if (item != null)
                        {
                            throw new XmlScanException(Error.EXCEPTION, "BLUEPRINT-POLICY-LIST", s.__nc56c8504fd170a4b9af90909);
                        }
                        bool flag2;
                        item = BLUEPRINT_POLICY_LIST.aww(s, out flag2);
                        // When aww's out flag is true, the closing tag is checked and its '>'
                        // consumed the same way as in kht.
                        if (flag2)
                        {
                            s.__n25847212264bcb4a2fbc2383(24);
                            if (!ScanText.Matches(s, "</BLUEPRINT-POLICY-LIST"))
                            {
                                s.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICY-LIST");
                            }
                            s.__nfbf985a0b409cfd823ca7453 += 23u;
                            if (ScanText.At(s, 0) == '>')
                            {
                                s.__nfbf985a0b409cfd823ca7453++;
                            }
                            else
                            {
                                s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                    }
                    s.__n422bc3492ff34cb974613531--;
                    // Tried only when the list alternative produced no item.
                    if (item == null)
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        // "<BLUEPRINT-POLICY-NOT-MODIFIABLE" is 32 chars and its closing text 33,
                        // giving 33 here and 34 before the end-tag test.
                        s.__n25847212264bcb4a2fbc2383(33);
                        if (ScanText.Matches(s, "<BLUEPRINT-POLICY-NOT-MODIFIABLE") && s.__nc8d19c0233e2ff22d8e08c18(32u))
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 32u;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.EXCEPTION, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.__nc56c8504fd170a4b9af90909);
                            }
                            bool flag;
                            item = BLUEPRINT_POLICY_NOT_MODIFIABLE.awx(s, out flag);
                            if (flag)
                            {
                                s.__n25847212264bcb4a2fbc2383(34);
                                if (!ScanText.Matches(s, "</BLUEPRINT-POLICY-NOT-MODIFIABLE"))
                                {
                                    s.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }
                                s.__nfbf985a0b409cfd823ca7453 += 33u;
                                if (ScanText.At(s, 0) == '>')
                                {
                                    s.__nfbf985a0b409cfd823ca7453++;
                                }
                                else
                                {
                                    s.__nf4a8642634f5dd9ed1159f35();
                                }
                            }
                        }
                        s.__n422bc3492ff34cb974613531--;
                    }
                    if (item == null)
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICY-SINGLE";
                        // "<BLUEPRINT-POLICY-SINGLE" is 24 chars and its closing text 25, giving
                        // 25 here and 26 before the end-tag test.
                        s.__n25847212264bcb4a2fbc2383(25);
                        if (ScanText.Matches(s, "<BLUEPRINT-POLICY-SINGLE") && s.__nc8d19c0233e2ff22d8e08c18(24u))
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 24u;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.EXCEPTION, "BLUEPRINT-POLICY-SINGLE", s.__nc56c8504fd170a4b9af90909);
                            }
                            bool flag;
                            item = BLUEPRINT_POLICY_SINGLE.awy(s, out flag);
                            if (flag)
                            {
                                s.__n25847212264bcb4a2fbc2383(26);
                                if (!ScanText.Matches(s, "</BLUEPRINT-POLICY-SINGLE"))
                                {
                                    s.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICY-SINGLE");
                                }
                                s.__nfbf985a0b409cfd823ca7453 += 25u;
                                if (ScanText.At(s, 0) == '>')
                                {
                                    s.__nfbf985a0b409cfd823ca7453++;
                                }
                                else
                                {
                                    s.__nf4a8642634f5dd9ed1159f35();
                                }
                            }
                        }
                        s.__n422bc3492ff34cb974613531--;
                    }
                    // No alternative matched at this position, so the choice sequence is over.
                    if (item == null)
                    {
                        break;
                    }
                    // Created lazily, as in kht, so a null Choice means no alternative was found.
                    if (policys.m_Choice == null)
                    {
                        policys.m_Choice = new List<ARObjectBase>();
                    }
                    policys.m_Choice.Add(item);
                }
                if (policys.m_Choice != null)
                {
                    policys.m_Choice.TrimExcess();
                }
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return policys;
        }
    }
}
