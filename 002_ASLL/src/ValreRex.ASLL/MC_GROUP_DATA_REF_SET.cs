/*
 * Writes and reads one XML element that has two optional attributes, S and T, and at most one
 * MC-GROUP-DATA-REF-SET-VARIANTS child. When writing, the start tag and attributes go out first,
 * then the child through its own ToXml, then the close tag. The string FromXml opens a scanner and
 * passes it to the scanner-based FromXml, which reads the attributes in any order and then parses
 * the child. While the child is parsed, its name sits on the scanner's element tag stack. Parent
 * and child share the scanner cursor, so each step leaves m_iCurPos just past what it consumed.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_GROUP_DATA_REF_SET;
using ValreRex.Xml.Helper;
using System.Text;

namespace ValreRex.ASLL
{
    public partial class MC_GROUP_DATA_REF_SET : ARObjectBase
    {
        #region XML ELEMENTS

        ///<summary>XML element in XML complex type "MC-GROUP-DATA-REF-SET" with tag "MC-GROUP-DATA-REF-SET-VARIANTS"</summary>
        protected MC_GROUP_DATA_REF_SETMC_GROUP_DATA_REF_SET_VARIANTS m_MC_GROUP_DATA_REF_SET_VARIANTS;

        #endregion XML ELEMENTS

        #region XML ELEMENTS PUBLIC PROPERTIES

        ///<summary>XML element in XML complex type "MC-GROUP-DATA-REF-SET" with tag "MC-GROUP-DATA-REF-SET-VARIANTS"</summary>
        public MC_GROUP_DATA_REF_SETMC_GROUP_DATA_REF_SET_VARIANTS MC_GROUP_DATA_REF_SET_VARIANTS { get { return m_MC_GROUP_DATA_REF_SET_VARIANTS; } set { m_MC_GROUP_DATA_REF_SET_VARIANTS = value; } }

        #endregion XML ELEMENTS PUBLIC PROPERTIES


        /// <summary>
        /// Streams this instance into the specified XML stream writer object using the specified Tag-Name. This tag-name defines the written XML start and end element tags.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {

            // Each element written through ToXml is followed by a CR LF separator; WriteXml alone
            // emits no trailing line break.
            unsafe { WriteXml(sbXml, sTag, sType); sbXml.Separator('\r', '\n'); }
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {

            // Length estimate passed to Reserve, counting 8 per attribute character. Example: sTag
            // of 21 characters with S and T both null gives 5+21+5+0+5+0+21+12 = 69.
            int iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 21 + 12;
            sbXml.Reserve((uint)iLength);
            sbXml.PutChar('<');
            sbXml.PutStr(sTag);
            // The xsi:type attribute is emitted only when the caller's declared type differs from
            // this element's own type name, so a caller passing the same name gets a plain tag.
            if (sType != "MC-GROUP-DATA-REF-SET") sbXml.PutStr(" xsi:type=\"MC-GROUP-DATA-REF-SET\"");


            // A null attribute is omitted entirely, while an empty string still produces an empty
            // attribute value.
            if (m_S != null)
            {
                sbXml.PutStr(" S=\"");
                sbXml.PutEncoded(m_S);
                sbXml.PutChar('\"');
            }
            if (m_T != null)
            {
                sbXml.PutStr(" T=\"");
                sbXml.PutEncoded(m_T);
                sbXml.PutChar('\"');
            }


            sbXml.Separator('>', '\r', '\n');


            // A null child writes nothing, so an element without variants has only its start and
            // close tags.
            if (m_MC_GROUP_DATA_REF_SET_VARIANTS != null) m_MC_GROUP_DATA_REF_SET_VARIANTS.ToXml(sbXml, "MC-GROUP-DATA-REF-SET-VARIANTS");


            sbXml.PutClose(sTag);
        }


        /// <summary>
        /// Deserializes the XML string into the object model.
        /// </summary>
        /// <param name="sXml">The string holding the serialized XML.</param>
        /// <returns>Returns the new created instance holding the deserialized XML.</returns>
        public static MC_GROUP_DATA_REF_SET FromXml(string sXml)
        {
            unsafe
            {
                // The scanner is disposed when parsing returns or throws. The end-tag flag from
                // the inner call is discarded.
                using (global::Native.XmlStreamScanner sKey = new global::Native.XmlStreamScanner(sXml, "MC-GROUP-DATA-REF-SET", false))
                {
                    bool end;
                    return FromXml(sKey, out end);
                }
            }
        }

        internal static unsafe MC_GROUP_DATA_REF_SET FromXml(XmlStreamScanner s, out bool bScanEndTag)
        {
            // bS and bT record which attributes were already read, so a repeated attribute is
            // reported instead of silently overwriting the first value.
            MC_GROUP_DATA_REF_SET target = new MC_GROUP_DATA_REF_SET();
            bool bS = false;
            bool bT = false;


            while (true)
            {

                // Attribute loop: each pass skips comments, then tries S, then T, then the end of
                // the start tag, and otherwise hands the unrecognised attribute to Attr.
                s.SkipCommentNearAndFar();


                // Two characters are read as one 32-bit value against a fixed constant. On a
                // match, the cursor skips both characters before GetString reads the value.
                s.Reserve(2);
                // The attribute name is stored on the scanner while that attribute is handled and
                // cleared once the loop ends.
                s.m_sErrorAttr = "S";
                if (*(uint*)(s.m_pDoc + (s.m_iCurPos)) == (uint)(0x003D0053U))
                {
                    s.m_iCurPos += 2;
                    if (bS == true) throw new XmlScanException(Error.DoubleAttribute, "S", s.m_iCurRow);
                    target.m_S = s.GetString();
                    bS = true;
                }
                else
                {
                    s.m_sErrorAttr = "T";
                    if (*(uint*)(s.m_pDoc + (s.m_iCurPos)) == (uint)(0x003D0054U))
                    {
                        s.m_iCurPos += 2;
                        if (bT == true) throw new XmlScanException(Error.DoubleAttribute, "T", s.m_iCurRow);
                        target.m_T = s.GetString();
                        bT = true;
                    }
                    else
                    {
                        // The loop ends at '>' or at the two-character sequence '/>'. Neither is
                        // consumed here.
                        if (*(ushort*)(s.m_pDoc + (s.m_iCurPos)) == (ushort)('>') || (*(ushort*)(s.m_pDoc + (s.m_iCurPos)) == (ushort)('/') && *(ushort*)(s.m_pDoc + (s.m_iCurPos + 1)) == (ushort)('>'))) { break; }


                        s.Attr();
                    }
                }
            }


            s.m_sErrorAttr = null;


            bScanEndTag = true;
            // A plain '>' is consumed and marks that content follows. Any other ending is decided
            // by InValidXmlEndDoc, whose result becomes both the local flag and the out value for
            // the caller.
            if (*(ushort*)(s.m_pDoc + (s.m_iCurPos)) == (ushort)('>')) { s.m_iCurPos++; }
            else { bScanEndTag = s.InValidXmlEndDoc(); }

            if (bScanEndTag)
            {

                s.SkipCommentNearAndFar();


                // The expected child name is pushed here and popped after the child is handled.
                // The push and the pop must stay paired, or the stack goes out of step for the
                // enclosing element.
                s.m_iElementTagStackTop++;
                s.m_ElementTagStack[s.m_iElementTagStackTop] = "MC-GROUP-DATA-REF-SET-VARIANTS";


                s.Reserve(32);
                // Reserve(32) covers the 32 characters read ahead. '<' and the 30 characters after
                // it are compared in 64-bit chunks of four UTF-16 units, and the OR of the
                // differences is zero only if every chunk matches. IsNameEnd(31) then rejects
                // longer names that share this prefix.
                if (*(ushort*)(s.m_pDoc + (s.m_iCurPos)) == (ushort)('<') &&
                    *(ushort*)(s.m_pDoc + (s.m_iCurPos + 1)) == (ushort)('M') &&
                    ((*(long*)(s.m_pDoc + (s.m_iCurPos + 1)) - 0x0047002D0043004DL)
                    | (*(long*)(s.m_pDoc + (s.m_iCurPos + 5)) - 0x00500055004F0052L)
                    | (*(long*)(s.m_pDoc + (s.m_iCurPos + 9)) - 0x005400410044002DL)
                    | (*(long*)(s.m_pDoc + (s.m_iCurPos + 13)) - 0x00450052002D0041L)
                    | (*(long*)(s.m_pDoc + (s.m_iCurPos + 17)) - 0x00450053002D0046L)
                    | (*(long*)(s.m_pDoc + (s.m_iCurPos + 21)) - 0x00410056002D0054L)
                    | (*(long*)(s.m_pDoc + (s.m_iCurPos + 25)) - 0x004E004100490052L)
                    | (long)(*(uint*)(s.m_pDoc + (s.m_iCurPos + 29)) - 0x00530054U))
                    == 0 && s.IsNameEnd(31) == true)
                {



                    // Skips '<' plus the 30-character name (31 units), so the child parser starts
                    // at its attributes.
                    s.m_iCurPos += 31;
                    bool by;
                    target.m_MC_GROUP_DATA_REF_SET_VARIANTS = MC_GROUP_DATA_REF_SETMC_GROUP_DATA_REF_SET_VARIANTS.FromXml(s, out by);
                    // by reports whether the child has content and therefore needs a separate end
                    // tag. The closing tag is compared as '</' plus the same 30 characters. On a
                    // mismatch, ScanEndTag is called with the expected name.
                    if (by)
                    {
                        s.Reserve(33);
                        if (((long)(*(uint*)(s.m_pDoc + (s.m_iCurPos)) - 0x002F003CU)
            | (*(long*)(s.m_pDoc + (s.m_iCurPos + 2)) - 0x0047002D0043004DL)
            | (*(long*)(s.m_pDoc + (s.m_iCurPos + 6)) - 0x00500055004F0052L)
            | (*(long*)(s.m_pDoc + (s.m_iCurPos + 10)) - 0x005400410044002DL)
            | (*(long*)(s.m_pDoc + (s.m_iCurPos + 14)) - 0x00450052002D0041L)
            | (*(long*)(s.m_pDoc + (s.m_iCurPos + 18)) - 0x00450053002D0046L)
            | (*(long*)(s.m_pDoc + (s.m_iCurPos + 22)) - 0x00410056002D0054L)
            | (*(long*)(s.m_pDoc + (s.m_iCurPos + 26)) - 0x004E004100490052L)
            | (long)(*(uint*)(s.m_pDoc + (s.m_iCurPos + 30)) - 0x00530054U)
            ) != 0) s.ScanEndTag("MC-GROUP-DATA-REF-SET-VARIANTS");
                        // Skips '</' plus the name, 32 units. A directly following '>' is
                        // consumed; otherwise ScanClose handles what comes before it.
                        s.m_iCurPos += 32;


                        if (*(ushort*)(s.m_pDoc + (s.m_iCurPos)) == (ushort)('>')) { s.m_iCurPos++; }
                        else { s.ScanClose(); }
                    }
                }


                // If no matching child start tag was found, the field stays null and only the
                // stack pop and comment skip run.
                s.m_iElementTagStackTop--;
                s.SkipCommentNearAndFar();
            }
            else
            {

                s.SkipCommentNearAndFar();
            }

            return target;
        }
    }
}
