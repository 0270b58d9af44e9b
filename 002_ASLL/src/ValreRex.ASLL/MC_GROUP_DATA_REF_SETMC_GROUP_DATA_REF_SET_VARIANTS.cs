/*
 * Holds the list of MC-GROUP-DATA-REF-SET-CONDITIONAL elements under a
 * MC-GROUP-DATA-REF-SET-VARIANTS element, and writes and parses it. WriteXml emits a start tag
 * without attributes, each non-null list entry and the close tag. The scanner-based FromXml takes
 * over the cursor right after the tag name, which the parent has already matched. It then reads
 * consecutive CONDITIONAL children until the next element is something else. Each child is parsed
 * by MC_GROUP_DATA_REF_SET_CONDITIONAL.FromXml on the same scanner. The child name is kept on the
 * element tag stack for the whole loop.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_GROUP_DATA_REF_SETMC_GROUP_DATA_REF_SET_VARIANTS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    #region VARIANTS

    ///<summary>XML subelement "MC-GROUP-DATA-REF-SET-VARIANTS"</summary>
    public class MC_GROUP_DATA_REF_SETMC_GROUP_DATA_REF_SET_VARIANTS
    {
        ///<summary>XML element "MC-GROUP-DATA-REF-SET-CONDITIONAL"</summary>
        protected List<MC_GROUP_DATA_REF_SET_CONDITIONAL> m_MC_GROUP_DATA_REF_SET_CONDITIONAL;
        ///<summary>XML element "MC-GROUP-DATA-REF-SET-CONDITIONAL"</summary>
        public List<MC_GROUP_DATA_REF_SET_CONDITIONAL> MC_GROUP_DATA_REF_SET_CONDITIONAL { get { return m_MC_GROUP_DATA_REF_SET_CONDITIONAL; } set { m_MC_GROUP_DATA_REF_SET_CONDITIONAL = value; } }

        /// <summary>
        /// Streams this instance into the specified XML stream writer object using the specified Tag-Name. This tag-name defines the written XML start and end element tags.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {

            // Each element written through ToXml is followed by a CR LF separator, matching the
            // parent's ToXml.
            unsafe { WriteXml(sbXml, sTag); sbXml.Separator('\r', '\n'); }
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {

            // Reserve covers only '<', the tag and the separator. Children are written by their
            // own calls, so they are not counted here.
            int iLength = 5 + sTag.Length;
            sbXml.Reserve((uint)iLength);
            sbXml.PutChar('<');
            sbXml.PutStr(sTag);
            sbXml.Separator('>', '\r', '\n');


            // A null list and an empty list both produce an element with no children. Null entries
            // inside the list are skipped rather than written.
            if (m_MC_GROUP_DATA_REF_SET_CONDITIONAL != null)
            {
                foreach (MC_GROUP_DATA_REF_SET_CONDITIONAL cur in m_MC_GROUP_DATA_REF_SET_CONDITIONAL)
                    if (cur != null) cur.ToXml(sbXml, "MC-GROUP-DATA-REF-SET-CONDITIONAL", "MC-GROUP-DATA-REF-SET-CONDITIONAL");
            }


            sbXml.PutClose(sTag);
        }


        /// <summary>
        /// Deserializes the XML string into the object model.
        /// </summary>
        /// <param name="sXml">The string holding the serialized XML.</param>
        /// <returns>Returns the new created instance holding the deserialized XML.</returns>
        public static MC_GROUP_DATA_REF_SETMC_GROUP_DATA_REF_SET_VARIANTS FromXml(string sXml)
        {
            unsafe
            {
                using (global::Native.XmlStreamScanner sKey = new global::Native.XmlStreamScanner(sXml, "MC-GROUP-DATA-REF-SET-VARIANTS", false))
                {
                    bool end;
                    return FromXml(sKey, out end);
                }
            }
        }

        internal static unsafe MC_GROUP_DATA_REF_SETMC_GROUP_DATA_REF_SET_VARIANTS FromXml(XmlStreamScanner s, out bool bScanEndTag)
        {
            MC_GROUP_DATA_REF_SETMC_GROUP_DATA_REF_SET_VARIANTS target = new MC_GROUP_DATA_REF_SETMC_GROUP_DATA_REF_SET_VARIANTS();
            // No attribute loop runs here: the character at the cursor must be '>' or is judged by
            // NextIsEndTag, whose result decides whether children are scanned and is returned to
            // the parent.
            bScanEndTag = true;


            if (*(ushort*)(s.m_pDoc + (s.m_iCurPos)) == (ushort)('>')) { s.m_iCurPos++; }
            else { bScanEndTag = s.NextIsEndTag(); }

            if (bScanEndTag)
            {

                s.m_iElementTagStackTop++;
                // This pushed name stays on the stack for every iteration and is popped once,
                // after the loop.
                s.m_ElementTagStack[s.m_iElementTagStackTop] = "MC-GROUP-DATA-REF-SET-CONDITIONAL";


                while (true)
                {

                    s.SkipCommentNearAndFar();


                    // Reserve(35) covers '<' and the 34 characters after it. Those are compared as
                    // eight 64-bit chunks plus one 16-bit unit, and IsNameEnd(34) rejects longer
                    // names. The first element that fails the comparison ends the loop without
                    // being consumed, and the enclosing parser sees it next.
                    s.Reserve(35);
                    if (*(ushort*)(s.m_pDoc + (s.m_iCurPos)) != (ushort)('<') ||
                        *(ushort*)(s.m_pDoc + (s.m_iCurPos + 1)) != (ushort)('M') ||
                        ((*(long*)(s.m_pDoc + (s.m_iCurPos + 1)) - 0x0047002D0043004DL)
                        | (*(long*)(s.m_pDoc + (s.m_iCurPos + 5)) - 0x00500055004F0052L)
                        | (*(long*)(s.m_pDoc + (s.m_iCurPos + 9)) - 0x005400410044002DL)
                        | (*(long*)(s.m_pDoc + (s.m_iCurPos + 13)) - 0x00450052002D0041L)
                        | (*(long*)(s.m_pDoc + (s.m_iCurPos + 17)) - 0x00450053002D0046L)
                        | (*(long*)(s.m_pDoc + (s.m_iCurPos + 21)) - 0x004F0043002D0054L)
                        | (*(long*)(s.m_pDoc + (s.m_iCurPos + 25)) - 0x005400490044004EL)
                        | (*(long*)(s.m_pDoc + (s.m_iCurPos + 29)) - 0x0041004E004F0049L)
                        | (long)(uint)(*(ushort*)(s.m_pDoc + (s.m_iCurPos + 33)) - (ushort)('L'))) != 0 ||
                        s.IsNameEnd(34) == false)
                    {
                        break;
                    }



                    // Skips '<' plus the 33-character name, 34 units.
                    s.m_iCurPos += 34;

                    // The list is created only when the first child is found, so zero children
                    // leave the property null rather than an empty list.
                    if (target.m_MC_GROUP_DATA_REF_SET_CONDITIONAL == null) target.m_MC_GROUP_DATA_REF_SET_CONDITIONAL = new List<MC_GROUP_DATA_REF_SET_CONDITIONAL>();
                    bool b;
                    target.m_MC_GROUP_DATA_REF_SET_CONDITIONAL.Add(ValreRex.ASLL.MC_GROUP_DATA_REF_SET_CONDITIONAL.FromXml(s, out b));
                    // The closing tag is checked as '</' plus the same 33 characters, 35 units in
                    // total. A mismatch goes to ScanEndTag with the expected name.
                    if (b)
                    {
                        s.Reserve(36);
                        if (((long)(*(uint*)(s.m_pDoc + (s.m_iCurPos)) - 0x002F003CU)
                | (*(long*)(s.m_pDoc + (s.m_iCurPos + 2)) - 0x0047002D0043004DL)
                | (*(long*)(s.m_pDoc + (s.m_iCurPos + 6)) - 0x00500055004F0052L)
                | (*(long*)(s.m_pDoc + (s.m_iCurPos + 10)) - 0x005400410044002DL)
                | (*(long*)(s.m_pDoc + (s.m_iCurPos + 14)) - 0x00450052002D0041L)
                | (*(long*)(s.m_pDoc + (s.m_iCurPos + 18)) - 0x00450053002D0046L)
                | (*(long*)(s.m_pDoc + (s.m_iCurPos + 22)) - 0x004F0043002D0054L)
                | (*(long*)(s.m_pDoc + (s.m_iCurPos + 26)) - 0x005400490044004EL)
                | (*(long*)(s.m_pDoc + (s.m_iCurPos + 30)) - 0x0041004E004F0049L)
                | (long)(uint)(*(ushort*)(s.m_pDoc + (s.m_iCurPos + 34)) - (ushort)('L'))
                ) != 0) s.ScanEndTag("MC-GROUP-DATA-REF-SET-CONDITIONAL");
                        s.m_iCurPos += 35;


                        if (*(ushort*)(s.m_pDoc + (s.m_iCurPos)) == (ushort)('>')) { s.m_iCurPos++; }
                        else { s.ScanClose(); }
                    }
                }


                // TrimExcess shrinks the list's capacity to its element count once no more
                // children will be added.
                if (target.m_MC_GROUP_DATA_REF_SET_CONDITIONAL != null)
                    target.m_MC_GROUP_DATA_REF_SET_CONDITIONAL.TrimExcess();


                s.m_iElementTagStackTop--;
                s.SkipCommentNearAndFar();
            }
            else
            {

                // An element without content still has comments skipped, so the caller resumes at
                // the next markup.
                s.SkipCommentNearAndFar();
            }

            return target;
        }
    }
    #endregion VARIANTS

}
