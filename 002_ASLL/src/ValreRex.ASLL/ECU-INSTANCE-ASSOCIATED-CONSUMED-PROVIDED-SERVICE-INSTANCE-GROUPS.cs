/*
 * Reads and writes a container element whose only content is a list of
 * CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONAL children. On output, ToXml writes the
 * start tag, lets each non-null child write itself, then writes the end tag and a line break. On
 * input, FromXml opens a scanner on the string and hands it to fmv. fmv pushes the child tag name
 * onto the scanner's tag stack, reads children until the next element is not that child, then pops
 * the stack. A list that was never filled stays null, and output treats a null list as empty.
 */
using ValreRex.Xml.Dialects.File_ECU_INSTANCE_ASSOCIATED_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using A = ValreRex.ASLL;
namespace ValreRex.ASLL
{
    public partial class ECU_INSTANCEASSOCIATED_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS
    {
        /// <summary>
        /// Stays null when parsing finds no child. Null entries are skipped on output, so a written
        /// element can hold fewer children than the list has entries.
        /// </summary>
        protected List<CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL> m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL;
        public List<CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL> CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL { get => m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL; set => m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL = value; }

        /// <summary>
        /// fmu writes the element with no trailing line break, and this method adds CR LF after it.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            fmu(sbXml, sTag);
            sbXml.Write(XmlCharacter.CARRIAGE_RETURN, XmlCharacter.LINE_FEED);
        }
        internal void fmu(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room only for the start tag line: '<', the tag, '>' and CR LF. For a
            // 10-character tag this is 2 + 3 + 10 = 15 units.
            int __o = 2 + 3 + sTag.Length;
            sbXml.Alloc((uint)__o);
            sbXml.Write(XmlCharacter.LESS_THAN);
            sbXml.Write(sTag);
            sbXml.Write(XmlCharacter.GREATER_THAN, XmlCharacter.CARRIAGE_RETURN, XmlCharacter.LINE_FEED);
            if (m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL != null) foreach (var __e in m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL)
                {
                    // The child's tag name is passed both as its tag and as its type name.
                    if (__e != null) __e.ToXml(sbXml, "CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONAL", "CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONAL");
                }
            sbXml.WriteEndTag(sTag);
        }
        public static ECU_INSTANCEASSOCIATED_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner once fmv returns. The end-tag flag from fmv is
            // not used here.
            using (global::Native.XmlStreamScanner __s = new global::Native.XmlStreamScanner(sXml, "ASSOCIATED-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS", false))
            {
                bool __bScanEndTag;
                return fmv(__s, out __bScanEndTag);
            }
        }
        internal unsafe static ECU_INSTANCEASSOCIATED_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS fmv(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ECU_INSTANCEASSOCIATED_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS __ = new ECU_INSTANCEASSOCIATED_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS();
            bScanEndTag = true;
            // A '>' right after the start tag means content follows. Otherwise BScanEndTag
            // decides, and when it returns false no children are read and an empty object is
            // returned.
            if (s.lpwSource[s.NextSourceIndex] == XmlCharacter.GREATER_THAN) s.NextSourceIndex++;
            else bScanEndTag = s.BScanEndTag();
            if (bScanEndTag)
            {
                s.nTagIndex++;
                // This push must be matched by the decrement after the loop, so that the scanner's
                // tag stack stays balanced.
                s.saTag[s.nTagIndex] = "CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONAL";
                do
                {
                    s.SkipSpacing();
                    // Makes sure '<' plus the 56-character child name is readable before the
                    // unsafe 8-byte reads below.
                    s.Need(2 + "CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONAL".Length);
                    // After '<' and a quick test of the first letter, 14 eight-byte blocks are
                    // XORed with constants and ORed together. The result is zero only when every
                    // block matches, and BTagEndAt(57) must also hold. Any other element ends the
                    // loop.
                    if (s.lpwSource[s.NextSourceIndex] == XmlCharacter.LESS_THAN && s.lpwSource[s.NextSourceIndex + 1] == 'C' && (*(long*)&s.lpwSource[s.NextSourceIndex + 1] ^ 23362758079610947 | *(long*)&s.lpwSource[s.NextSourceIndex + 5] ^ 19140594774114389 | *(long*)&s.lpwSource[s.NextSourceIndex + 9] ^ 22236875352703021 | *(long*)&s.lpwSource[s.NextSourceIndex + 13] ^ 19422065455595606 | *(long*)&s.lpwSource[s.NextSourceIndex + 17] ^ 19422129878270020 | *(long*)&s.lpwSource[s.NextSourceIndex + 21] ^ 18859136977862738 | *(long*)&s.lpwSource[s.NextSourceIndex + 25] ^ 21955361718992965 | *(long*)&s.lpwSource[s.NextSourceIndex + 29] ^ 21955327361810515 | *(long*)&s.lpwSource[s.NextSourceIndex + 33] ^ 19984916624506947 | *(long*)&s.lpwSource[s.NextSourceIndex + 37] ^ 22518363214250066 | *(long*)&s.lpwSource[s.NextSourceIndex + 41] ^ 19703544727863341 | *(long*)&s.lpwSource[s.NextSourceIndex + 45] ^ 21955387490238509 | *(long*)&s.lpwSource[s.NextSourceIndex + 49] ^ 20548034081914948 | *(long*)&s.lpwSource[s.NextSourceIndex + 53] ^ 21392377407995983) == 0 && s.BTagEndAt(57))
                    {
                        // Skips '<' plus the 56 compared characters.
                        s.NextSourceIndex += 53 + 4;
                        // The list is created on the first matching child, which is why it stays
                        // null when there are none.
                        if (__.m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL == null) __.m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL = new List<CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL>();
                        bool __CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL;
                        // csd parses one child and reports through its out flag whether a closing
                        // tag still has to be consumed here.
                        __.m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL.Add(A.CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL.csd(s, out __CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL));
                        if (__CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL)
                        {
                            // 59 characters: two lead characters, the 56-character name, and the
                            // character checked for '>' afterwards.
                            s.Need(53 + 6);
                            // One 4-byte block covers the two lead characters and 14 eight-byte
                            // blocks cover the name. Any mismatch reports an error naming the
                            // child tag.
                            if ((*(uint*)&s.lpwSource[s.NextSourceIndex] ^ 3080252u | *(long*)&s.lpwSource[s.NextSourceIndex + 2] ^ 23362758079610947 | *(long*)&s.lpwSource[s.NextSourceIndex + 6] ^ 19140594774114389 | *(long*)&s.lpwSource[s.NextSourceIndex + 10] ^ 22236875352703021 | *(long*)&s.lpwSource[s.NextSourceIndex + 14] ^ 19422065455595606 | *(long*)&s.lpwSource[s.NextSourceIndex + 18] ^ 19422129878270020 | *(long*)&s.lpwSource[s.NextSourceIndex + 22] ^ 18859136977862738 | *(long*)&s.lpwSource[s.NextSourceIndex + 26] ^ 21955361718992965 | *(long*)&s.lpwSource[s.NextSourceIndex + 30] ^ 21955327361810515 | *(long*)&s.lpwSource[s.NextSourceIndex + 34] ^ 19984916624506947 | *(long*)&s.lpwSource[s.NextSourceIndex + 38] ^ 22518363214250066 | *(long*)&s.lpwSource[s.NextSourceIndex + 42] ^ 19703544727863341 | *(long*)&s.lpwSource[s.NextSourceIndex + 46] ^ 21955387490238509 | *(long*)&s.lpwSource[s.NextSourceIndex + 50] ^ 20548034081914948 | *(long*)&s.lpwSource[s.NextSourceIndex + 54] ^ 21392377407995983) != 0) s.Error("CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONAL");
                            s.NextSourceIndex += 53 + 5;
                            if (s.lpwSource[s.NextSourceIndex] == XmlCharacter.GREATER_THAN) s.NextSourceIndex++;
                            else s.SkipToGreaterThan();
                        }
                    }
                    else break;
                } while (true);
                // Shrinks the list's capacity to its count once all children are read.
                if (__.m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL != null) __.m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL.TrimExcess();
                s.nTagIndex--;
                s.SkipSpacing();
            }
            else s.SkipSpacing();
            return __;
        }
    }
}
