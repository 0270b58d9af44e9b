/*
 * Converts an element with optional S and T attributes and three kinds of child element into an
 * object and back. ToXml hands off to the internal writer, which emits the start tag and
 * attributes, then each non-null child through that child's own ToXml, then the closing tag; ToXml
 * then adds a line break. FromXml opens a scanner over a string and passes it to all. all reads
 * the attributes in any order, then the children in a fixed order: every CONTEXT-ELEMENT-REF, then
 * at most one TARGET-REF, then at most one VARIATION-POINT. Each child parser runs on the same
 * scanner, so the read offset, the counter and the name array indexed by that counter are shared
 * state that every parser must leave positioned just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_ANY_INSTANCE_REF;
using System.CodeDom.Compiler;

using System.Collections.Generic;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
using XmlScan = global::Native.XmlStreamScanner;

    public partial class ANY_INSTANCE_REF : ARObjectBase
    {
        /// <summary>
        /// Stays null until the parser meets the first CONTEXT-ELEMENT-REF child. The writer emits
        /// nothing for a null list and skips null entries inside it.
        /// </summary>
        protected List<ANY_INSTANCE_REFCONTEXT_ELEMENT_REF> m_CONTEXT_ELEMENT_REF;

        /// <summary>
        /// Null when no TARGET-REF child was read. The parser tests for this child only once, so it
        /// keeps at most one.
        /// </summary>
        protected ANY_INSTANCE_REFTARGET_REF m_TARGET_REF;

        /// <summary>
        /// Read only after the CONTEXT-ELEMENT-REF and TARGET-REF searches, so the parser finds it
        /// only when it comes after those children.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Returns the stored list itself, so a caller that changes the returned list changes what
        /// a later ToXml writes.
        /// </summary>
        public List<ANY_INSTANCE_REFCONTEXT_ELEMENT_REF> CONTEXT_ELEMENT_REF
        {
            get
            {
                return this.m_CONTEXT_ELEMENT_REF;
            }

            set
            {
                this.m_CONTEXT_ELEMENT_REF = value;
            }
        }

        public ANY_INSTANCE_REFTARGET_REF TARGET_REF
        {
            get
            {
                return this.m_TARGET_REF;
            }

            set
            {
                this.m_TARGET_REF = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return this.m_VARIATION_POINT;
            }

            set
            {
                this.m_VARIATION_POINT = value;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // The line break comes after the closing tag, so each element written through ToXml
            // ends its own line. Calling the internal writer directly leaves the break off.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Adds fixed amounts to eight per character of S and T, and hands the sum to the
            // writer before anything else is written. Example: an sTag of 10 characters, an S of 4
            // and a null T give 5+10+5+32+5+0+16+12 = 85.
            int total = 5 + sTag.Length + 5
                        + (this.m_S is null ? 0 : this.m_S.Length * 8) + 5
                        + (this.m_T is null ? 0 : this.m_T.Length * 8) + 16 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)total);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller's expected type differs from this one. This
            // class writes its own children with their own type names, so those children carry no
            // type attribute.
            if (sType != "ANY-INSTANCE-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ANY-INSTANCE-REF\"");
            }

            // A null S or T emits no attribute at all. An empty string still emits the attribute
            // with an empty value.
            if (this.m_S is not null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (this.m_T is not null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            // The start tag always ends with a line break and the element always gets a separate
            // closing tag, even when every child field is null.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (this.m_CONTEXT_ELEMENT_REF is not null)
            {
                // Children keep their list order. Null entries are skipped without notice, so the
                // output can hold fewer CONTEXT-ELEMENT-REF elements than the list has items.
                foreach (ANY_INSTANCE_REFCONTEXT_ELEMENT_REF CONTEXT_ELEMENT_REF_item in this.m_CONTEXT_ELEMENT_REF)
                {
                    if (CONTEXT_ELEMENT_REF_item is not null)
                    {
                        CONTEXT_ELEMENT_REF_item.ToXml(sbXml, "CONTEXT-ELEMENT-REF", "ANY-INSTANCE-REFCONTEXT-ELEMENT-REF");
                    }
                }
            }

            // Written after the list and before VARIATION-POINT, which is the same order all
            // searches for them, so the output can be read back.
            if (this.m_TARGET_REF is not null)
            {
                this.m_TARGET_REF.ToXml(sbXml, "TARGET-REF", "ANY-INSTANCE-REFTARGET-REF");
            }

            if (this.m_VARIATION_POINT is not null)
            {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // Closes with the caller's sTag, not with a fixed name, so the element name always
            // matches the one opened at the start.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The scanner is disposed when this method returns, and the end-tag flag from all is
        /// discarded. A whole-string read therefore does not check a closing tag after the root
        /// element.
        /// </summary>
        public static ANY_INSTANCE_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            // Create new XmlScan
            using var xmlScan = new XmlScan(sXml, "ANY-INSTANCE-REF", false);
            // Scan for main node
            var ANY_INSTANCE_REF_return = ANY_INSTANCE_REF.all(xmlScan, out _);

            // Return object
            return ANY_INSTANCE_REF_return;
        }

        /// <summary>
        /// Returns the current read address: the scanner's base pointer, cast to 16-bit units, plus
        /// the offset field. Every match below reads from here, so each successful match must
        /// advance the offset past what it recognised.
        /// </summary>
        private static unsafe ushort* Pos(XmlScan s)
        {
            return (ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
        }

        /// <summary>
        /// Expects the scanner inside the start tag, just after the element name. It sets
        /// bScanEndTag to false for a self-closing element; when the flag is true, the caller must
        /// still check this element's closing tag, as this method does for its own children.
        /// </summary>
        internal static unsafe ANY_INSTANCE_REF all(XmlScan s, out bool bScanEndTag)
        {
            // Create new instance
            var ANY_INSTANCE_REF_return = new ANY_INSTANCE_REF();

            // Create parsing variables
            bool bBelowFirstAttribute = false;
            // There is one flag per attribute. Meeting S or T a second time throws
            // XmlScanException instead of overwriting the first value.
            bool bBelowSecondAttribute = false;

            // Search all attributes
            while (true)
            {
                // Skip whitespace before the next attribute
                s.__n5e747b5623309ecb8547ce49();
                // Add "S" to scan info
                s.__n25847212264bcb4a2fbc2383(2U);
                s.__n24ab43d3dfc57203cd8291af = "S";
                // If it is the "S" attribute
                if ((*(uint*)Pos(s) - 3997779U) == 00U)
                {
                    // Skip "S=\""
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    // Check for duplicate
                    if (bBelowFirstAttribute)
                        throw new XmlScanException(Error.Attributes, "S", s.__nc56c8504fd170a4b9af90909);
                    // Scan text
                    ANY_INSTANCE_REF_return.m_S = s.__n895a7a184db74916e849a5ff();
                    // After any match the loop starts over, so S and T may appear in either order
                    // and may be separated by other attributes.
                    bBelowFirstAttribute = true;
                }
                else
                {
                    // Add "T" to scan info
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    // If it is the "T" attribute
                    if ((*(uint*)Pos(s) - 3997780U) == 00U)
                    {
                        // Skip "T=\""
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        // Check for duplicate
                        if (bBelowSecondAttribute)
                            throw new XmlScanException(Error.Attributes, "T", s.__nc56c8504fd170a4b9af90909);
                        // Scan text
                        ANY_INSTANCE_REF_return.m_T = s.__n895a7a184db74916e849a5ff();
                        bBelowSecondAttribute = true;
                    }
                    else
                    {
                        // Don't search for more attributes
                        if (*Pos(s) == 62U || ((*Pos(s) == 47U) && ((*(Pos(s) + 1)) == 62U)))
                        {
                            // Exits the loop with the offset on the end of the start tag. Any
                            // unknown attributes met before this point were skipped and not
                            // stored.
                            break;
                        }
                        else
                        {
                            // Skip unknown attribute
                            s.__n81a45d805e05f83160c284ff();
                        }
                    }
                }
            }

            // Clear field name
            s.__n24ab43d3dfc57203cd8291af = null;

            // Scan end tag
            bScanEndTag = true;
            // A plain end of the start tag is skipped in one step and children follow. Any other
            // ending is judged by the scanner, which also reports whether the element is
            // self-closing.
            if (*Pos(s) == 62U)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                // See if it is a '/>' tag
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            // Not a simple tag?
            if (bScanEndTag)
            {
                // Search for child nodes with "CONTEXT-ELEMENT-REF"
                s.__n422bc3492ff34cb974613531++;
                // Before each child search the counter is raised and the expected child name is
                // stored at that index; after the search the counter is lowered again. The
                // searches for TARGET-REF and VARIATION-POINT repeat this pattern.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONTEXT-ELEMENT-REF";
                // While there are still child nodes left to scan
                while (true)
                {
                    // Scan whitespace between nodes
                    s.__n5e747b5623309ecb8547ce49();
                    // Add child node to scan info
                    s.__n25847212264bcb4a2fbc2383(21U);
                    // Check if it is child node "CONTEXT-ELEMENT-REF"
                    if (Pos(s)[0] != 60U || Pos(s)[1] != 67U || ((*(long*)(Pos(s) + 1) - 23644233056321603L) | (*(long*)(Pos(s) + 5) - 12666734734999621L) | (*(long*)(Pos(s) + 9) - 21673869564444741L) | (*(long*)(Pos(s) + 13) - 12666734734344261L) | (long)(*(uint*)(Pos(s) + 17) - 4522066U) | (long)(uint)(Pos(s)[19] - 70)) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(20U))
                    {
                        // The loop stops at the first node that is not a CONTEXT-ELEMENT-REF start
                        // tag. The offset is left on that node so the TARGET-REF test can look at
                        // it.
                        break;
                    }

                    // Skip rest of node tag
                    s.__nfbf985a0b409cfd823ca7453 += 20;
                    // Save "CONTEXT-ELEMENT-REF"
                    if (ANY_INSTANCE_REF_return.m_CONTEXT_ELEMENT_REF is null)
                        ANY_INSTANCE_REF_return.m_CONTEXT_ELEMENT_REF = new List<ANY_INSTANCE_REFCONTEXT_ELEMENT_REF>();
                    // alj continues on the same scanner from just past the child name. Its flag
                    // says whether the child's closing tag must still be checked here.
                    ANY_INSTANCE_REF_return.m_CONTEXT_ELEMENT_REF.Add(ANY_INSTANCE_REFCONTEXT_ELEMENT_REF.alj(s, out bool bScanEndTagCONTEXT_ELEMENT_REF));
                    // Check the end tag of the child node
                    if (bScanEndTagCONTEXT_ELEMENT_REF)
                    {
                        s.__n25847212264bcb4a2fbc2383(22U);
                        // Checks the child's closing tag with the same OR of differences, covering
                        // one more unit than the start-tag test because a closing tag has an extra
                        // character before the name. On a mismatch, the scanner method is called
                        // with the child's name.
                        if (((long)(*(uint*)Pos(s) - 3080252U) | (*(long*)(Pos(s) + 2) - 23644233056321603L) | (*(long*)(Pos(s) + 6) - 12666734734999621L) | (*(long*)(Pos(s) + 10) - 21673869564444741L) | (*(long*)(Pos(s) + 14) - 12666734734344261L) | (long)(*(uint*)(Pos(s) + 18) - 4522066U) | (long)(uint)(Pos(s)[20] - 70)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CONTEXT-ELEMENT-REF");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 21;
                        // After the closing name, a direct end of the tag is skipped in one step.
                        // Anything else, such as whitespace before it, is left to the scanner
                        // method.
                        if (*Pos(s) == 62U)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                // Trim CONTEXT_ELEMENT_REF
                if (ANY_INSTANCE_REF_return.m_CONTEXT_ELEMENT_REF is not null)
                    ANY_INSTANCE_REF_return.m_CONTEXT_ELEMENT_REF.TrimExcess();
                // Done searching child nodes. Skip whitespace
                s.__n422bc3492ff34cb974613531--;
                // The counter is lowered around this whitespace skip, so the skip runs at the same
                // counter value as before the child searches began. It is raised again before the
                // next expected name is stored.
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TARGET-REF";
                s.__n25847212264bcb4a2fbc2383(12U);
                // Every difference between a block of memory and its constant is ORed, so the
                // result is zero only when every block matches, and one test checks the whole
                // name. The scanner call with the length then has the final word on whether this
                // is a match.
                if (Pos(s)[0] == 60U && Pos(s)[1] == 84U && ((*(long*)(Pos(s) + 1) - 19985075538034772L) | (*(long*)(Pos(s) + 5) - 23081141369307205L) | (long)(*(uint*)(Pos(s) + 9) - 4587589U)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11U))
                {
                    // Skip rest of node tag
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    // Save "TARGET-REF"
                    ANY_INSTANCE_REF_return.m_TARGET_REF = ANY_INSTANCE_REFTARGET_REF.alk(s, out bool bScanEndTagTARGET_REF);
                    // Check the end tag of the child node
                    if (bScanEndTagTARGET_REF)
                    {
                        s.__n25847212264bcb4a2fbc2383(13U);
                        if (((long)(*(uint*)Pos(s) - 3080252U) | (*(long*)(Pos(s) + 2) - 19985075538034772L) | (*(long*)(Pos(s) + 6) - 23081141369307205L) | (long)(*(uint*)(Pos(s) + 10) - 4587589U)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("TARGET-REF");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        if (*Pos(s) == 62U)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                // Done searching child nodes. Skip whitespace
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                // Children are read only in this order. A VARIATION-POINT is found only when it
                // follows the TARGET-REF position, and a second TARGET-REF is not picked up by
                // this method.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                s.__n25847212264bcb4a2fbc2383(17U);
                if (Pos(s)[0] == 60U && Pos(s)[1] == 86U && ((*(long*)(Pos(s) + 1) - 20548025491456086L) | (*(long*)(Pos(s) + 5) - 22236836698259521L) | (*(long*)(Pos(s) + 9) - 22236866760474702L) | (long)(*(uint*)(Pos(s) + 13) - 5111881U) | (long)(uint)(Pos(s)[15] - 84)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16U))
                {
                    // Skip rest of node tag
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    // Save "VARIATION-POINT"
                    ANY_INSTANCE_REF_return.m_VARIATION_POINT = VARIATION_POINT.afy(s, out bool bScanEndTagVARIATION_POINT);
                    // Check the end tag of the child node
                    if (bScanEndTagVARIATION_POINT)
                    {
                        s.__n25847212264bcb4a2fbc2383(18U);
                        if (((long)(*(uint*)Pos(s) - 3080252U) | (*(long*)(Pos(s) + 2) - 20548025491456086L) | (*(long*)(Pos(s) + 6) - 22236836698259521L) | (*(long*)(Pos(s) + 10) - 22236866760474702L) | (long)(*(uint*)(Pos(s) + 14) - 5111881U) | (long)(uint)(Pos(s)[16] - 84)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 17;
                        if (*Pos(s) == 62U)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                // Done searching child nodes. Skip whitespace
                s.__n422bc3492ff34cb974613531--;
                // Scan whitespace or text before a new node starts
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // There was no child nodes, so they are null
                // Scan whitespace after "/>" to allow for more nodes
                s.__n5e747b5623309ecb8547ce49();
            }

            // Fields for missing children stay null. A self-closing element returns with every
            // child field null and only the attributes filled in.
            return ANY_INSTANCE_REF_return;
        }
    }
}
