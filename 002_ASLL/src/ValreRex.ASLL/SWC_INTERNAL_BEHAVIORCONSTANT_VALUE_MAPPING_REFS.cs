/*
 * Writes and reads an element whose only content is a repeated child element, kept in one list.
 * ToXml calls mgk, which writes the opening tag, passes each list item to the item's own ToXml
 * with a fixed tag and type string, and then makes the closing call. FromXml wraps the input
 * string in a scanner and passes it to mgl. mgl reads the children one at a time through the item
 * class's mgj and appends each one. The scanner's pointer, position and counter fields are changed
 * in place by every step, so the order of calls matters.
 */
using ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS;
namespace ValreRex.ASLL
{
    public partial class SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS
    {
        /// <summary>
        /// Stays null until it is assigned or until mgl parses a first child, so a parsed element
        /// with no children has a null list rather than an empty one.
        /// </summary>
        protected System.Collections.Generic.List<SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF> m_CONSTANT_VALUE_MAPPING_REF;
        public System.Collections.Generic.List<SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF> CONSTANT_VALUE_MAPPING_REF
        {
            get { return m_CONSTANT_VALUE_MAPPING_REF; }
            set { m_CONSTANT_VALUE_MAPPING_REF = value; }
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // mgk does the writing, and the trailing line break is added only here, so a direct
            // call to mgk ends at the closing call.
            this.mgk(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void mgk(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The value passed ahead is 5 plus the tag length; for the tag
            // CONSTANT-VALUE-MAPPING-REFS (27 characters) that is 32. Child output is not counted
            // in it.
            int nTagNameLength = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nTagNameLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list writes no children, so the element is just the opening tag, a line break
            // and the closing call. Null entries inside a list are skipped one by one.
            if (this.m_CONSTANT_VALUE_MAPPING_REF != null)
            {
                foreach (SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF item in this.m_CONSTANT_VALUE_MAPPING_REF)
                {
                    if (item != null) item.ToXml(sbXml, "CONSTANT-VALUE-MAPPING-REF", "SWC-INTERNAL-BEHAVIORCONSTANT-VALUE-MAPPING-REFSCONSTANT-VALUE-MAPPING-REF");
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        public static SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed when the using block ends, after mgl has built the whole
            // object. The end-tag flag that mgl returns is not used here.
            using (var s = new global::Native.XmlStreamScanner(sXml, "CONSTANT-VALUE-MAPPING-REFS", false))
            {
                bool bScanEndTag;
                return SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS.mgl(s, out bScanEndTag);
            }
        }
        internal static unsafe SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS mgl(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS obj = new SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS();
            bScanEndTag = true;
            // If the character at the current position is '>', it is consumed. Otherwise the
            // scanner method's result decides the flag, and when the flag is false no children are
            // read.
            if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // The counter is raised and the expected child name is stored at the new index.
                // The decrement after the loop restores the counter, so the two steps must stay
                // paired.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONSTANT-VALUE-MAPPING-REF";

                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(28);
                    // The loop ends at the first position that does not match. The test checks a
                    // '<', then a 'C', then packed 64-bit and 32-bit reads whose differences from
                    // the constants are ORed, so any mismatch gives a nonzero result. The scanner
                    // method given 27 must also return true. The reads cover offsets 0 to 26.
                    if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] != '<' || ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] != 'C' || ((*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1))) - 23362758079610947L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5))) - 23644233055404116L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9))) - 21392377408520237L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13))) - 21673766484770901L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17))) - 20548016902504513L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21))) - 23081141368455246L) | (*((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25))) - 4587589)) != 0 || !s.__nc8d19c0233e2ff22d8e08c18(27u)) break;

                    // Skips the 27 characters just compared before the child parser reads the
                    // rest.
                    s.__nfbf985a0b409cfd823ca7453 += 27u;
                    if (obj.m_CONSTANT_VALUE_MAPPING_REF == null) obj.m_CONSTANT_VALUE_MAPPING_REF = new System.Collections.Generic.List<SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF>();
                    // The out flag from mgj decides below whether a closing tag is matched for
                    // this child.
                    obj.m_CONSTANT_VALUE_MAPPING_REF.Add(SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF.mgj(s, out bool bScanEndTagDummy));

                    if (bScanEndTagDummy)
                    {
                        s.__n25847212264bcb4a2fbc2383(29);
                        // These packed reads cover offsets 0 to 27, which is 28 characters. Any
                        // mismatch makes the scanner method below run with the child name.
                        if (((*((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 3080252) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2))) - 23362758079610947L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6))) - 23644233055404116L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10))) - 21392377408520237L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14))) - 21673766484770901L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18))) - 20548016902504513L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22))) - 23081141368455246L) | (*((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26))) - 4587589)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CONSTANT-VALUE-MAPPING-REF");
                        }
                        // Moves past the 28 checked characters. One '>' is then consumed if
                        // present; otherwise another scanner method handles what follows.
                        s.__nfbf985a0b409cfd823ca7453 += 28u;
                        if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Releases spare list capacity once parsing is done; this is skipped when no child
                // was found.
                if (obj.m_CONSTANT_VALUE_MAPPING_REF != null) obj.m_CONSTANT_VALUE_MAPPING_REF.TrimExcess();
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // When the flag is false, only the scanner method runs, and neither the counter
                // nor the list is touched.
                s.__n5e747b5623309ecb8547ce49();
            }
            return obj;
        }
    }
}
