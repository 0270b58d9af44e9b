/*
 * Converts one INNER-RUNNABLE-ENTITY-GROUP-IN-COMPOSITION-INSTANCE-REF element to and from XML
 * text. On output, ToXml delegates to __ToXml, which writes the start tag with optional S and T
 * attributes and then each non-null child in a fixed order. On input, FromXml wraps the string in
 * a scanner and calls __FromXml, which reads attributes, then children in that same order, by
 * comparing raw UTF-16 buffer contents through pointers. Both directions share the scanner's
 * position, tag level and tag-name stack, so each nested __FromXml call must leave the position
 * just past its own content.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF:ARObjectBase
    {
        /// <summary>
        /// Stays null until the first CONTEXT-SW-COMPONENT-PROTOTYPE-REF child is parsed, so an
        /// element with none of these children reads back as null rather than as an empty list.
        /// </summary>
        protected List<INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF> m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF;
        /// <summary>
        /// Null when the child is absent; null children are skipped on output.
        /// </summary>
        protected INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_GROUP_REF m_TARGET_RUNNABLE_ENTITY_GROUP_REF;
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// The getter hands out the stored list itself, so edits made through it change what
        /// __ToXml writes later.
        /// </summary>
        public List<INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF> CONTEXT_SW_COMPONENT_PROTOTYPE_REF { get { return m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF; } set { m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF = value; } }
        public INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_GROUP_REF TARGET_RUNNABLE_ENTITY_GROUP_REF { get { return m_TARGET_RUNNABLE_ENTITY_GROUP_REF; } set { m_TARGET_RUNNABLE_ENTITY_GROUP_REF = value; } }
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }


        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // __ToXml leaves the line ending to this wrapper, so output from the two methods
            // differs only by the trailing CRLF.
            __ToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }



        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room before writing; for example, a tag of length 10 with S of length 4 and
            // no T gives 5+10+5+32+5+0+55+12 = 124.
            int CAPACITY = 5 + sTag.Length + 5 + (m_S==null ? 0 : m_S.Length * 8) + 5 + (m_T==null ? 0 : m_T.Length * 8) + 55 + 12;
            sbXml.__SetCapacity((uint)CAPACITY);

            sbXml.Write('<');
            sbXml.Write(sTag);
            // The type attribute is emitted only when the caller's expected type differs from this
            // element's own type name; FromXml's scanner is given that same name.
            if (sType != "INNER-RUNNABLE-ENTITY-GROUP-IN-COMPOSITION-INSTANCE-REF") { sbXml.Write(" xsi:type=\"INNER-RUNNABLE-ENTITY-GROUP-IN-COMPOSITION-INSTANCE-REF\""); }
            // Attribute values go through WriteEscaped, and a null attribute is left out entirely.
            if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteEscaped(m_S); sbXml.Write('"'); }
            if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteEscaped(m_T); sbXml.Write('"'); }
            sbXml.Write('>', '\r', '\n');

            // Children are written as the list entries first, then the target, then the variation
            // point, which is the only order __FromXml accepts; null list entries are skipped.
            if (m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF != null)
            {
                foreach (INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF obj in m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF) { if (obj != null) { obj.ToXml(sbXml, "CONTEXT-SW-COMPONENT-PROTOTYPE-REF", "INNER-RUNNABLE-ENTITY-GROUP-IN-COMPOSITION-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF"); } }
            }

            if (m_TARGET_RUNNABLE_ENTITY_GROUP_REF != null) { m_TARGET_RUNNABLE_ENTITY_GROUP_REF.ToXml(sbXml, "TARGET-RUNNABLE-ENTITY-GROUP-REF", "INNER-RUNNABLE-ENTITY-GROUP-IN-COMPOSITION-INSTANCE-REFTARGET-RUNNABLE-ENTITY-GROUP-REF"); }
            if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
            // No closing tag text is written here; the tag name is handed to the writer through
            // __SetTag once all the children have been written.
            sbXml.__SetTag(sTag);
        }      

        public static INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF FromXml(string sXml)
        {
            // The using block disposes the scanner even when parsing throws; the end-tag flag is
            // not needed at the top level.
            using (XmlScan s = new XmlScan(sXml, "INNER-RUNNABLE-ENTITY-GROUP-IN-COMPOSITION-INSTANCE-REF", false))
            {
                bool bScanEndTag;
                return INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF.__FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner positioned just after the element name inside its start tag; sets
        /// bScanEndTag to true when the element has content and a closing tag that the caller must
        /// consume.
        /// </summary>
        internal static unsafe INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF __FromXml(XmlScan s, out bool bScanEndTag)
        {
            INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF arObj = new INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF();

            // These flags detect duplicates, so a second S or T attribute raises
            // EE_RepeatedAttribute instead of overwriting the first value.
            bool bScannedS = false;
            bool bScannedT = false;


            while (true)
            {

                s.__SkipWhiteSpace();
                // Capacity is ensured before each raw read so the pointer comparison below stays
                // within the buffered input.
                s.__SetCapacity(2);
                s.__AttributeName = "S";
                // Compares two UTF-16 characters at once as a single uint against a constant; on a
                // match the position skips those two characters and the quoted value is scanned.
                if (*(uint*)(s.__Pbuf + s.__Position) == 0x3D0053u)
                {
                    s.__Position += 2;
                    if (bScannedS) { throw new XmlScanException(Error.EE_RepeatedAttribute, "S", s.__sLine); }
                    arObj.m_S = (String)s.__ScanString();
                    bScannedS = true;
                }
                else
                {
                    s.__AttributeName = "T";
                    if (*(uint*)(s.__Pbuf + s.__Position) == 0x3D0054u)
                    {
                        s.__Position += 2;
                        if (bScannedT) { throw new XmlScanException(Error.EE_RepeatedAttribute, "T", s.__sLine); }
                        arObj.m_T = (String)s.__ScanString();
                        bScannedT = true;
                    }
                    else if ((*(ushort*)(s.__Pbuf + (s.__Position))) == '>' || ((*(ushort*)(s.__Pbuf + s.__Position)) == '/' && ((*(ushort*)(s.__Pbuf + (s.__Position + 1)))) == '>')) { break; }
                    else { s.__CheckForUnknownAttribute(); }
                }


            }
            // Clearing the attribute name marks that attribute parsing is over before any child
            // content is read.
            s.__AttributeName = null;
            bScanEndTag = true;
            // A plain '>' means content follows; otherwise __ScanForTagOrEndTag decides whether
            // the element closed itself or has content.
            if ((*(ushort*)(s.__Pbuf + (s.__Position))) == '>') { s.__Position++; }
            else { bScanEndTag = s.__ScanForTagOrEndTag(); }


            // Without content every child stays null and only trailing whitespace is consumed.
            if (bScanEndTag)
            {
                // Pushes the child name on the tag stack for the duration of this child's parsing;
                // the matching decrement below restores the level.
                s.__TagLevel++;
                s.__TagNames[s.__TagLevel] = "CONTEXT-SW-COMPONENT-PROTOTYPE-REF";
                while (true)
                {
                    s.__SkipWhiteSpace();
                    s.__SetCapacity(36);
                    // Each long XOR compares four characters against a constant; OR-ing the
                    // results gives zero only when every chunk matches, and __CheckInput(35) must
                    // also succeed before the tag is taken.
                    if ((*(ushort*)(s.__Pbuf + (s.__Position))) == '<' && ((*(ushort*)(s.__Pbuf + (s.__Position + 1)))) == 'C' && (((*(long*)(s.__Pbuf + (s.__Position + 1))) ^ (long)0x0054004E004F0043)
                        | ((*(long*)(s.__Pbuf + (s.__Position + 5))) ^ (long)0x002D005400580045) | ((*(long*)(s.__Pbuf + (s.__Position + 9))) ^ (long)0x0043002D00570053) | ((*(long*)(s.__Pbuf + (s.__Position + 13))) ^ (long)0x004F0050004D004F) | ((*(long*)(s.__Pbuf + (s.__Position + 17))) ^ (long)0x0054004E0045004E) | ((*(long*)(s.__Pbuf + (s.__Position + 21))) ^ (long)0x004F00520050002D) | ((*(long*)(s.__Pbuf + (s.__Position + 25))) ^ (long)0x00590054004F0054)
                        | ((*(long*)(s.__Pbuf + (s.__Position + 29))) ^ (long)0x0052002D00450050) | ((long)(*(uint*)(s.__Pbuf + (s.__Position + 33))) ^ (long)0x00460045)) == 0 && s.__CheckInput(35))
                    {
                        // 35 characters covers '<' plus the 34-character tag name, leaving the
                        // position at the child's attributes.
                        s.__Position += 35;
                        // The list is created lazily and filled in document order, so repeated
                        // children accumulate until a different tag appears.
                        if (arObj.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF == null) { arObj.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF = new List<INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF>(); }
                        bool bListEndTag;
                        arObj.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.Add(INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF.__FromXml(s, out bListEndTag));
                        // The closing tag is checked only when the child reported content; a
                        // self-closing child has already been consumed.
                        if (bListEndTag)
                        {
                            s.__SetCapacity(37);
                            // Expects the closing '</' followed by the same name; any mismatch
                            // goes to __ScanTagOrEndTagExpected.
                            if (((*(uint*)(s.__Pbuf + s.__Position)) ^ 0x2F003Cu) != 0 || (((*(long*)(s.__Pbuf + (s.__Position + 2))) ^ (long)0x0054004E004F0043)
                                | ((*(long*)(s.__Pbuf + (s.__Position + 6))) ^ (long)0x002D005400580045) | ((*(long*)(s.__Pbuf + (s.__Position + 10))) ^ (long)0x0043002D00570053) | ((*(long*)(s.__Pbuf + (s.__Position + 14))) ^ (long)0x004F0050004D004F) | ((*(long*)(s.__Pbuf + (s.__Position + 18))) ^ (long)0x0054004E0045004E) | ((*(long*)(s.__Pbuf + (s.__Position + 22))) ^ (long)0x004F00520050002D) | ((*(long*)(s.__Pbuf + (s.__Position + 26))) ^ (long)0x00590054004F0054)
                                | ((*(long*)(s.__Pbuf + (s.__Position + 30))) ^ (long)0x0052002D00450050) | ((long)(*(uint*)(s.__Pbuf + (s.__Position + 34))) ^ (long)0x00460045)) != 0)
                            {
                                s.__ScanTagOrEndTagExpected("CONTEXT-SW-COMPONENT-PROTOTYPE-REF");
                            }
                            // 36 is '</' plus the 34-character name; a '>' must follow, or
                            // __WrongTagEnd is called.
                            s.__Position += 36;
                            if (((*(ushort*)(s.__Pbuf + (s.__Position)))) == '>') { s.__Position++; } else { s.__WrongTagEnd(); }
                        }
                    }
                    else { break; }
                } if (arObj.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF != null) { arObj.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.TrimExcess(); }
                // Whitespace between children is skipped at the parent level before the next child
                // name is pushed.
                s.__TagLevel--;
                s.__SkipWhiteSpace();
                s.__TagLevel++;
                s.__TagNames[s.__TagLevel] = "TARGET-RUNNABLE-ENTITY-GROUP-REF";
                s.__SetCapacity(34);
                // The target is optional and read at most once; it is recognised only after the
                // list loop stops at a non-matching tag.
                if ((*(ushort*)(s.__Pbuf + (s.__Position))) == '<' && ((*(ushort*)(s.__Pbuf + (s.__Position + 1)))) == 'T' && (((*(long*)(s.__Pbuf + (s.__Position + 1))) ^ (long)0x0047005200410054) | ((*(long*)(s.__Pbuf + (s.__Position + 5))) ^ (long)0x0052002D00540045) | ((*(long*)(s.__Pbuf + (s.__Position + 9))) ^ (long)0x0041004E004E0055) | ((*(long*)(s.__Pbuf + (s.__Position + 13))) ^ (long)0x002D0045004C0042) | ((*(long*)(s.__Pbuf + (s.__Position + 17))) ^ (long)0x00490054004E0045) | ((*(long*)(s.__Pbuf + (s.__Position + 21))) ^ (long)0x0047002D00590054) | ((*(long*)(s.__Pbuf + (s.__Position + 25))) ^ (long)0x00500055004F0052) | ((*(long*)(s.__Pbuf + (s.__Position + 29))) ^ (long)0x004600450052002D)) == 0 && s.__CheckInput(33))
                {
                    // 33 is '<' plus the 32-character name TARGET-RUNNABLE-ENTITY-GROUP-REF.
                    s.__Position += 33;
                    bool bObjEndTag;
                    arObj.m_TARGET_RUNNABLE_ENTITY_GROUP_REF = INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_GROUP_REF.__FromXml(s, out bObjEndTag);
                    if (bObjEndTag)
                    {
                        s.__SetCapacity(35);
                        if (((*(uint*)(s.__Pbuf + s.__Position)) ^ 0x2F003Cu) != 0 || (((*(long*)(s.__Pbuf + (s.__Position + 2))) ^ (long)0x0047005200410054)
                            | ((*(long*)(s.__Pbuf + (s.__Position + 6))) ^ (long)0x0052002D00540045) | ((*(long*)(s.__Pbuf + (s.__Position + 10))) ^ (long)0x0041004E004E0055) | ((*(long*)(s.__Pbuf + (s.__Position + 14))) ^ (long)0x002D0045004C0042) | ((*(long*)(s.__Pbuf + (s.__Position + 18))) ^ (long)0x00490054004E0045) | ((*(long*)(s.__Pbuf + (s.__Position + 22))) ^ (long)0x0047002D00590054) | ((*(long*)(s.__Pbuf + (s.__Position + 26))) ^ (long)0x00500055004F0052) | ((*(long*)(s.__Pbuf + (s.__Position + 30))) ^ (long)0x004600450052002D)) != 0)
                        {
                            s.__ScanTagOrEndTagExpected("TARGET-RUNNABLE-ENTITY-GROUP-REF");
                        }
                        // 34 is '</' plus the 32-character name, positioning the scanner on the
                        // expected '>'.
                        s.__Position += 34;
                        if (((*(ushort*)(s.__Pbuf + (s.__Position)))) == '>') { s.__Position++; } else { s.__WrongTagEnd(); }
                    }
                }
                s.__TagLevel--;
                s.__SkipWhiteSpace();
                s.__TagLevel++;
                s.__TagNames[s.__TagLevel] = "VARIATION-POINT";
                s.__SetCapacity(17);
                // The variation point is the last optional child and is matched the same way, with
                // __CheckInput(16) guarding the 15-character name plus '<'.
                if ((*(ushort*)(s.__Pbuf + (s.__Position))) == '<' && ((*(ushort*)(s.__Pbuf + (s.__Position + 1)))) == 'V' && (((*(long*)(s.__Pbuf + (s.__Position + 1))) ^ (long)0x0049005200410056) | ((*(long*)(s.__Pbuf + (s.__Position + 5))) ^ (long)0x004F004900540041) | ((*(long*)(s.__Pbuf + (s.__Position + 9))) ^ (long)0x004F0050002D004E) | ((long)(*(uint*)(s.__Pbuf + (s.__Position + 13))) ^ (long)0x004E0049) | ((*(ushort*)(s.__Pbuf + (s.__Position + 15))) ^ 0x54)) == 0 && s.__CheckInput(16))
                {
                    s.__Position += 16;
                    bool bObjEndTag;
                    arObj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.__FromXml(s, out bObjEndTag);
                    if (bObjEndTag)
                    {
                        s.__SetCapacity(18);
                        if (((*(uint*)(s.__Pbuf + s.__Position)) ^ 0x2F003Cu) != 0 || (((*(long*)(s.__Pbuf + (s.__Position + 2))) ^ (long)0x0049005200410056)
                            | ((*(long*)(s.__Pbuf + (s.__Position + 6))) ^ (long)0x004F004900540041) | ((*(long*)(s.__Pbuf + (s.__Position + 10))) ^ (long)0x004F0050002D004E) | ((long)(*(uint*)(s.__Pbuf + (s.__Position + 14))) ^ (long)0x004E0049) | ((*(ushort*)(s.__Pbuf + (s.__Position + 16))) ^ 0x54)) != 0)
                        {
                            s.__ScanTagOrEndTagExpected("VARIATION-POINT");
                        }
                        // 17 is '</' plus the 15-character name VARIATION-POINT.
                        s.__Position += 17;
                        if (((*(ushort*)(s.__Pbuf + (s.__Position)))) == '>') { s.__Position++; } else { s.__WrongTagEnd(); }
                    }
                }
                // Restores the tag level to this element's own level before the caller reads its
                // closing tag.
                s.__TagLevel--;
                s.__SkipWhiteSpace();
            }
            else
            {
                s.__SkipWhiteSpace();
            }


            // Children that were absent stay null, which __ToXml then omits when writing.
            return arObj;
        }

    }

}
