/*
 * Writes and reads an element that holds a list of reference child elements. ToXml calls
 * d.h.oop.__n27e57941036901c1dd22e0d4, hands the work to ToXmlContent, then adds a line break.
 * ToXmlContent writes the opening tag, each non-null child through that child's own ToXml, and
 * then the closing call. FromXml(string) wraps the text in an XmlScanner and passes it to the
 * scanner overload. That overload reads the children by calling the child class's FromXml on the
 * same scanner, so the cursor s.__nfbf985a0b409cfd823ca7453 is shared state that both classes move
 * forward.
 */
using ValreRex.Xml.Dialects.File_ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFS;
using System.Security.Cryptography;
using System.Xml;
using System.Collections.Generic;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL {
    public partial class ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFS
    {

        ///<summary>
        ///type = 'ROLE-BASED-MC-DATA-ASSIGNMENTEXECUTION-CONTEXT-REFSEXECUTION-CONTEXT-REF'
        ///</summary>
        protected List<ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF> m_EXECUTION_CONTEXT_REF;

        ///<remarks>
        ///type = 'ROLE-BASED-MC-DATA-ASSIGNMENTEXECUTION-CONTEXT-REFSEXECUTION-CONTEXT-REF' base = '' mult = '[0 .. *]'
        ///</remarks>
        public List<ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF> EXECUTION_CONTEXT_REF
        {
            get {
                return m_EXECUTION_CONTEXT_REF;
            }
            set {
                m_EXECUTION_CONTEXT_REF = value;
            }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            ToXmlContent(sbXml, sTag);

            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void ToXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Passes 5 plus the tag length to sbXml.__n25847212264bcb4a2fbc2383, so a 22-character
            // tag gives 27.
            int nBufSize = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)(nBufSize));

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if(m_EXECUTION_CONTEXT_REF != null)
            {
                foreach (ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF o in m_EXECUTION_CONTEXT_REF)
                {
                    // Null entries are skipped, so a list holding nulls writes fewer children than
                    // its Count. Passing the child's own type name as sType keeps the child from
                    // writing an xsi:type attribute.
                    if(o != null) o.ToXml(sbXml, "EXECUTION-CONTEXT-REF", "ROLE-BASED-MC-DATA-ASSIGNMENTEXECUTION-CONTEXT-REFSEXECUTION-CONTEXT-REF");
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (XmlScanner s = new XmlScanner(sXml, "EXECUTION-CONTEXT-REFS", false))
            {
                bool bScanEndTag;
                // The end-tag flag from the overload is not used by this entry point.
                return FromXml(s, out bScanEndTag);
            }
        }

        internal unsafe static ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFS obj = new ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFS();
            bScanEndTag = true;
            // If the character at the cursor is 62, the cursor steps past it and content is read.
            // Otherwise the result of s.__nb20b79d72fb45f4d02c9b038 decides whether there is any
            // content to read.
            if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            if(bScanEndTag)
            {
                // Pushes the child name at a new depth in the scanner's name array, and the
                // decrement after the loop pops it, so the two steps must stay paired.
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "EXECUTION-CONTEXT-REF";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(4 - 4 + 23);
                    // The loop keeps reading children only while the cursor shows 60, then 69,
                    // then a 22-character run that matches the packed constants, and
                    // s.__nc8d19c0233e2ff22d8e08c18(22) returns true. Each 64-bit subtraction is
                    // zero only on an exact match, and ORing them makes any mismatch non-zero,
                    // which ends the loop.
                    if(!(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 69 && (((*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 18859119798124613| *(long *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 22236836698259541| *(long *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 22236810925899854| *(long *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13) - 24770094308786254| *(long *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17) - 19422125583302740| ((long)(uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 21] - 70)))) == 0) && s.__nc8d19c0233e2ff22d8e08c18(0 + 0 + 22)))
                    {
                        break;
                    }
                    // Skips the 22 matched characters, so the child's FromXml starts at its
                    // attributes.
                    s.__nfbf985a0b409cfd823ca7453 += 22;
                    if(obj.m_EXECUTION_CONTEXT_REF == null)
                    {
                        obj.m_EXECUTION_CONTEXT_REF = new List<ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF>();
                    }
                    bool b;
                    // The child parses its own attributes and content, and b reports whether its
                    // closing tag must still be consumed here.
                    obj.m_EXECUTION_CONTEXT_REF.Add(ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF.FromXml(s, out b));
                    if(b)
                    {
                        s.__n25847212264bcb4a2fbc2383(4 - 4 + 24);
                        // Checks 23 characters at the cursor against a packed sequence the same
                        // way. A mismatch is passed to s.__ne0e72642323c3b9944a1ee93 with the
                        // child name, and after that the cursor moves 23 places.
                        if ((((long)(uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252u)| *(long *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 18859119798124613| *(long *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 22236836698259541| *(long *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 22236810925899854| *(long *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14) - 24770094308786254| *(long *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18) - 19422125583302740| ((long)(uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 22] - 70)))) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("EXECUTION-CONTEXT-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 23;
                        if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else
                        {
                            // If the next character is not 62, s.__nf4a8642634f5dd9ed1159f35
                            // handles it in place of a one-place step.
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                if(obj.m_EXECUTION_CONTEXT_REF != null)
                {
                    // Shrinks the list's capacity to its count once every child has been read.
                    obj.m_EXECUTION_CONTEXT_REF.TrimExcess();
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // With no content there are no children, so obj comes back with a null list.
                s.__n5e747b5623309ecb8547ce49();
            }
            return obj;
        }
    }
}
