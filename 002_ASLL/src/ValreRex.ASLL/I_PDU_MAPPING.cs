/*
 * Converts one I-PDU-MAPPING XML element to an object and back. The properties hold optional child
 * elements. ToXml and ToXmlRaw write the start tag with optional S and T attributes, then each
 * non-null child, then the end tag. FromXml(string) opens a scanner over the text and passes it to
 * the internal FromXml. That method reads the attributes, then tries each child in turn, handing
 * the shared scanner to the child type's FromXml and checking the child's end tag. The reader
 * expects the children in the same order the writer emits them.
 */
using ValreRex.Xml.Dialects.File_I_PDU_MAPPING;
namespace ValreRex.ASLL
{
    //************************************************
    public class I_PDU_MAPPING : ARObjectBase
    {
        protected DOCUMENTATION_BLOCK m_INTRODUCTION;

        public DOCUMENTATION_BLOCK INTRODUCTION
        {
            get => m_INTRODUCTION;
            set => m_INTRODUCTION = value;
        }
        protected POSITIVE_INTEGER m_PDU_MAX_LENGTH;

        public POSITIVE_INTEGER PDU_MAX_LENGTH
        {
            get => m_PDU_MAX_LENGTH;
            set => m_PDU_MAX_LENGTH = value;
        }
        protected POSITIVE_INTEGER m_PDUR_TP_CHUNK_SIZE;

        public POSITIVE_INTEGER PDUR_TP_CHUNK_SIZE
        {
            get => m_PDUR_TP_CHUNK_SIZE;
            set => m_PDUR_TP_CHUNK_SIZE = value;
        }
        protected I_PDU_MAPPINGSOURCE_I_PDU_REF m_SOURCE_I_PDU_REF;

        public I_PDU_MAPPINGSOURCE_I_PDU_REF SOURCE_I_PDU_REF
        {
            get => m_SOURCE_I_PDU_REF;
            set => m_SOURCE_I_PDU_REF = value;
        }
        /// <summary>
        /// The property and XML tag are TARGET-I-PDU, while the value type is TARGET_I_PDU_REF,
        /// written with type name TARGET-I-PDU-REF.
        /// </summary>
        protected TARGET_I_PDU_REF m_TARGET_I_PDU;

        public TARGET_I_PDU_REF TARGET_I_PDU
        {
            get => m_TARGET_I_PDU;
            set => m_TARGET_I_PDU = value;
        }
        protected VARIATION_POINT m_VARIATION_POINT;

        public VARIATION_POINT VARIATION_POINT
        {
            get => m_VARIATION_POINT;
            set => m_VARIATION_POINT = value;
        }

        //--------------------------------------------
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // ToXmlRaw writes no line break after the end tag, so ToXml adds one here.
            ToXmlRaw(sbXml, sTag, sType);
            sbXml.Add("\r\n");
        }
        //--------------------------------------------
        internal void ToXmlRaw(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Pre-sizes the writer: fixed amounts for the markup, plus eight per character of S
            // and T to leave room for escaping. For example, sTag "I-PDU-MAPPING" (13 chars), S
            // null and T of 4 chars gives 5+13+5+0+5+32+13+12 = 85.
            int capacity = 5 + sTag.Length + 5 + (m_S != null ? (m_S.Length << 3) : 0) + 5 + (m_T != null ? (m_T.Length << 3) : 0) + 13 + 12;
            sbXml.Expand((uint)capacity);

            sbXml.Add('<'); sbXml.Add(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // own type.
            if (sType != "I-PDU-MAPPING") { sbXml.Add(" xsi:type=\"I-PDU-MAPPING\""); }
            // S and T are written escaped and only when set; a null value leaves the attribute out
            // entirely rather than writing it empty.
            if (m_S != null) { sbXml.Add(" S=\""); sbXml.AddEscaped(m_S); sbXml.Add('\"'); }
            if (m_T != null) { sbXml.Add(" T=\""); sbXml.AddEscaped(m_T); sbXml.Add('\"'); }

            sbXml.Add(">\r\n");
            
            // Children are written in this fixed order, and each is skipped when null. FromXml
            // tries them in the same order, so keep the two sequences in step when adding or
            // moving a child.
            if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if (m_PDU_MAX_LENGTH != null) { m_PDU_MAX_LENGTH.ToXml(sbXml, "PDU-MAX-LENGTH", "POSITIVE-INTEGER"); }
            if (m_PDUR_TP_CHUNK_SIZE != null) { m_PDUR_TP_CHUNK_SIZE.ToXml(sbXml, "PDUR-TP-CHUNK-SIZE", "POSITIVE-INTEGER"); }
            if (m_SOURCE_I_PDU_REF != null) { m_SOURCE_I_PDU_REF.ToXml(sbXml, "SOURCE-I-PDU-REF", "I-PDU-MAPPINGSOURCE-I-PDU-REF"); }
            if (m_TARGET_I_PDU != null) { m_TARGET_I_PDU.ToXml(sbXml, "TARGET-I-PDU", "TARGET-I-PDU-REF"); }
            if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
            
            sbXml.ToXmlEndTag(sTag);
        }
        //--------------------------------------------
        public static I_PDU_MAPPING FromXml(string sXml)
        {
            // The scanner is disposed when this method returns, so the object built from it must
            // not depend on the scanner afterwards.
            using var s = new global::Native.XmlStreamScanner(sXml, "I-PDU-MAPPING", false);

            // Whether an end tag was consumed only matters to a parent element, so it is discarded
            // at the top level.
            return FromXml(s, out bool _);
        }
        //--------------------------------------------
        internal static unsafe I_PDU_MAPPING FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var obj = new I_PDU_MAPPING();

            // Track whether S and T have been seen, so a repeated attribute is rejected with
            // NotUniq instead of silently overwriting the first value.
            bool S0=false, T0=false;

            while (true)
            {
                // Each pass skips to the next attribute or the end of the start tag. Two
                // characters must be available because the checks read two UTF-16 characters as
                // one 32-bit value.
                s.ScanTag();
                s.NeedCharCount(2);
                unsafe
                {
                    // On a match, the cursor moves past the two matched characters and the
                    // identifier is read; continue then looks for further attributes. scan_tag
                    // names the attribute being read.
                    s.scan_tag = "S"; if (*(uint*)(s.cp + s.chidx) == 3997779 /*S=*/) { s.chidx += 2; if (S0) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.NotUniq, "S", s.LineNumber); } obj.m_S = s.scan_UniqueIdentifier(); S0 = true; continue; }
                    s.scan_tag = "T"; if (*(uint*)(s.cp + s.chidx) == 3997780 /*T=*/) { s.chidx += 2; if (T0) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.NotUniq, "T", s.LineNumber); } obj.m_T = s.scan_UniqueIdentifier(); T0 = true; continue; }
                }
                // Only '>' or '/>' ends the attribute list; any other text goes to CompoundError.
                if (s.cp[s.chidx] == '>' || (s.cp[s.chidx] == '/' && s.cp[s.chidx + 1] == '>')) { break; } else { s.CompoundError(); }
            }

            s.scan_tag = null;
            bScanEndTag = true;

            // A plain '>' means the element has content, so children are read. Otherwise
            // ScanTagClose decides whether an end tag still follows.
            if (s.cp[s.chidx] == '>') { s.chidx++; } else { bScanEndTag = s.ScanTagClose(); }
            if (bScanEndTag)
            {
                s.ScanTag();
                unsafe
                {
                    // The child's name is pushed onto s.path while it is parsed and popped
                    // afterwards, whether or not it matched. NeedCharCount(14) covers '<', the 12
                    // name characters and one following character for IsTagEnd(13).
                    s.path_index++; s.path[s.path_index] = "INTRODUCTION"; s.NeedCharCount(14);
                    // The single-character check is a quick reject; the three 64-bit reads then
                    // compare name characters 1–4, 5–8 and 9–12, four UTF-16 characters each.
                    // IsTagEnd makes sure the name is not just a prefix of a longer tag.
                    if (*(ushort*)(s.cp + s.chidx) == '<' && *(ushort*)(s.cp + s.chidx + 5) == 'O' && *(long*)(s.cp + s.chidx + 1) == 0x0052_0054_004e_0049 && *(long*)(s.cp + s.chidx + 5) == 0x0043_0055_0044_004f && *(long*)(s.cp + s.chidx + 9) == 0x004e_004f_0049_0054 && s.IsTagEnd(13))
                    {
                        // The cursor moves past '<' and the name only; the child's FromXml reads
                        // the child's own attributes and content from here.
                        s.chidx += 13; bool b = false;
                        obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out b);
                        // b true means the child had content, so its end tag must be consumed
                        // here. It is matched against the same name, and a mismatch goes to
                        // JunkError. The cursor then moves past the end tag, stepping over '>'
                        // directly or letting SkipTag handle anything before it.
                        if (b)
                        {
                            s.NeedCharCount(15); if ((*(uint*)(s.cp + s.chidx) != 3080252 || *(long*)(s.cp + s.chidx + 2) != 0x0052_0054_004e_0049 || *(long*)(s.cp + s.chidx + 6) != 0x0043_0055_0044_004f || *(long*)(s.cp + s.chidx + 10) != 0x004e_004f_0049_0054)) { s.JunkError("INTRODUCTION"); }
                            s.chidx += 14; if (s.cp[s.chidx] == '>') { s.chidx++; } else { s.SkipTag(); }
                        }
                    }
                    s.path_index--;

                    // If a child does not match at its turn, the cursor is left in place and the
                    // next child name is tried at the same tag. So each child is optional, read at
                    // most once, and only recognised in this order.
                    s.ScanTag();
                    s.path_index++; s.path[s.path_index] = "PDU-MAX-LENGTH"; s.NeedCharCount(16);
                    // The name has 14 characters: three 64-bit reads cover 12 of them and the
                    // final 32-bit read covers the last two, so IsTagEnd checks position 15.
                    if (*(ushort*)(s.cp + s.chidx) == '<' && *(ushort*)(s.cp + s.chidx + 5) == 'M' && *(long*)(s.cp + s.chidx + 1) == 0x002d_0055_0044_0050 && *(long*)(s.cp + s.chidx + 5) == 0x002d_0058_0041_004d && *(long*)(s.cp + s.chidx + 9) == 0x0047_004e_0045_004c && *(uint*)(s.cp + s.chidx + 13) == 4718676 /*TH*/ && s.IsTagEnd(15))
                    {
                        s.chidx += 15; bool b = false;
                        obj.m_PDU_MAX_LENGTH = POSITIVE_INTEGER.FromXml(s, out b);
                        if (b)
                        {
                            s.NeedCharCount(17); if ((*(uint*)(s.cp + s.chidx) != 3080252 || *(long*)(s.cp + s.chidx + 2) != 0x002d_0055_0044_0050 || *(long*)(s.cp + s.chidx + 6) != 0x002d_0058_0041_004d || *(long*)(s.cp + s.chidx + 10) != 0x0047_004e_0045_004c || *(uint*)(s.cp + s.chidx + 14) != 4718676 /*TH*/)) { s.JunkError("PDU-MAX-LENGTH"); }
                            s.chidx += 16; if (s.cp[s.chidx] == '>') { s.chidx++; } else { s.SkipTag(); }
                        }
                    }
                    s.path_index--;

                    s.ScanTag();
                    s.path_index++; s.path[s.path_index] = "PDUR-TP-CHUNK-SIZE"; s.NeedCharCount(20);
                    // This is the longest name, 18 characters: four 64-bit reads plus one 32-bit
                    // read, so the check needs 20 characters.
                    if (*(ushort*)(s.cp + s.chidx) == '<' && *(ushort*)(s.cp + s.chidx + 5) == '-' && *(long*)(s.cp + s.chidx + 1) == 0x0052_0055_0044_0050 && *(long*)(s.cp + s.chidx + 5) == 0x002d_0050_0054_002d && *(long*)(s.cp + s.chidx + 9) == 0x004e_0055_0048_0043 && *(long*)(s.cp + s.chidx + 13) == 0x0049_0053_002d_004b && *(uint*)(s.cp + s.chidx + 17) == 4522074 /*ZE*/ && s.IsTagEnd(19))
                    {
                        s.chidx += 19; bool b = false;
                        obj.m_PDUR_TP_CHUNK_SIZE = POSITIVE_INTEGER.FromXml(s, out b);
                        if (b)
                        {
                            s.NeedCharCount(21); if ((*(uint*)(s.cp + s.chidx) != 3080252 || *(long*)(s.cp + s.chidx + 2) != 0x0052_0055_0044_0050 || *(long*)(s.cp + s.chidx + 6) != 0x002d_0050_0054_002d || *(long*)(s.cp + s.chidx + 10) != 0x004e_0055_0048_0043 || *(long*)(s.cp + s.chidx + 14) != 0x0049_0053_002d_004b || *(uint*)(s.cp + s.chidx + 18) != 4522074 /*ZE*/)) { s.JunkError("PDUR-TP-CHUNK-SIZE"); }
                            s.chidx += 20; if (s.cp[s.chidx] == '>') { s.chidx++; } else { s.SkipTag(); }
                        }
                    }
                    s.path_index--;

                    s.ScanTag();
                    s.path_index++; s.path[s.path_index] = "SOURCE-I-PDU-REF"; s.NeedCharCount(18);
                    // The 16-character name fits exactly into four 64-bit reads, so no trailing
                    // 32-bit read is needed.
                    if (*(ushort*)(s.cp + s.chidx) == '<' && *(ushort*)(s.cp + s.chidx + 5) == 'C' && *(long*)(s.cp + s.chidx + 1) == 0x0052_0055_004f_0053 && *(long*)(s.cp + s.chidx + 5) == 0x0049_002d_0045_0043 && *(long*)(s.cp + s.chidx + 9) == 0x0055_0044_0050_002d && *(long*)(s.cp + s.chidx + 13) == 0x0046_0045_0052_002d && s.IsTagEnd(17))
                    {
                        s.chidx += 17; bool b = false;
                        obj.m_SOURCE_I_PDU_REF = I_PDU_MAPPINGSOURCE_I_PDU_REF.FromXml(s, out b);
                        if (b)
                        {
                            s.NeedCharCount(19); if ((*(uint*)(s.cp + s.chidx) != 3080252 || *(long*)(s.cp + s.chidx + 2) != 0x0052_0055_004f_0053 || *(long*)(s.cp + s.chidx + 6) != 0x0049_002d_0045_0043 || *(long*)(s.cp + s.chidx + 10) != 0x0055_0044_0050_002d || *(long*)(s.cp + s.chidx + 14) != 0x0046_0045_0052_002d)) { s.JunkError("SOURCE-I-PDU-REF"); }
                            s.chidx += 18; if (s.cp[s.chidx] == '>') { s.chidx++; } else { s.SkipTag(); }
                        }
                    }
                    s.path_index--;

                    s.ScanTag();
                    s.path_index++; s.path[s.path_index] = "TARGET-I-PDU"; s.NeedCharCount(14);
                    // TARGET-I-PDU has 12 characters, the same length as INTRODUCTION, so the same
                    // offsets (13 for the tag end, 14 and 15 for the end tag) apply.
                    if (*(ushort*)(s.cp + s.chidx) == '<' && *(ushort*)(s.cp + s.chidx + 5) == 'E' && *(long*)(s.cp + s.chidx + 1) == 0x0047_0052_0041_0054 && *(long*)(s.cp + s.chidx + 5) == 0x0049_002d_0054_0045 && *(long*)(s.cp + s.chidx + 9) == 0x0055_0044_0050_002d && s.IsTagEnd(13))
                    {
                        s.chidx += 13; bool b = false;
                        obj.m_TARGET_I_PDU = TARGET_I_PDU_REF.FromXml(s, out b);
                        if (b)
                        {
                            s.NeedCharCount(15); if ((*(uint*)(s.cp + s.chidx) != 3080252 || *(long*)(s.cp + s.chidx + 2) != 0x0047_0052_0041_0054 || *(long*)(s.cp + s.chidx + 6) != 0x0049_002d_0054_0045 || *(long*)(s.cp + s.chidx + 10) != 0x0055_0044_0050_002d)) { s.JunkError("TARGET-I-PDU"); }
                            s.chidx += 14; if (s.cp[s.chidx] == '>') { s.chidx++; } else { s.SkipTag(); }
                        }
                    }
                    s.path_index--;

                    s.ScanTag();
                    s.path_index++; s.path[s.path_index] = "VARIATION-POINT"; s.NeedCharCount(17);
                    // The odd length of 15 is covered by three 64-bit reads, one 32-bit read and
                    // one 16-bit read at offset 15.
                    if (*(ushort*)(s.cp + s.chidx) == '<' && *(ushort*)(s.cp + s.chidx + 5) == 'A' && *(long*)(s.cp + s.chidx + 1) == 0x0049_0052_0041_0056 && *(long*)(s.cp + s.chidx + 5) == 0x004f_0049_0054_0041 && *(long*)(s.cp + s.chidx + 9) == 0x004f_0050_002d_004e && *(uint*)(s.cp + s.chidx + 13) == 5111881 /*IN*/ && *(ushort*)(s.cp + s.chidx + 15) == 84 /*T*/ && s.IsTagEnd(16))
                    {
                        s.chidx += 16; bool b = false;
                        obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out b);
                        if (b)
                        {
                            s.NeedCharCount(18); if ((*(uint*)(s.cp + s.chidx) != 3080252 || *(long*)(s.cp + s.chidx + 2) != 0x0049_0052_0041_0056 || *(long*)(s.cp + s.chidx + 6) != 0x004f_0049_0054_0041 || *(long*)(s.cp + s.chidx + 10) != 0x004f_0050_002d_004e || *(uint*)(s.cp + s.chidx + 14) != 5111881 /*IN*/ || *(ushort*)(s.cp + s.chidx + 16) != 84 /*T*/)) { s.JunkError("VARIATION-POINT"); }
                            s.chidx += 17; if (s.cp[s.chidx] == '>') { s.chidx++; } else { s.SkipTag(); }
                        }
                    }
                    s.path_index--;
                }

                // After the last child, this moves on to the next tag, which should be this
                // element's own end tag and is left for the caller to verify. The else branch does
                // the same for an element without content.
                s.ScanTag();
            }
            else { s.ScanTag(); }

            return obj;
        }
    }
}
