/*
 * Writes and reads an XML element whose content is a sequence of child elements, each of which is
 * one of three policy kinds. ToXml emits the opening tag, then each list item under the tag name
 * matching its runtime type, then the end tag. FromXml reads the children in a loop: each pass
 * tries the three kinds in a fixed order and the first match is parsed by that kind's own FromXml.
 * The loop ends at the first child that matches none of them, and the items are kept in document
 * order. The scanner's TagDepth and TagStack are pushed before each attempt and popped after it.
 */
using ValreRex.Xml.Dialects.File_APPLICATION_DEFERRED_DATA_TYPEBLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;

#pragma warning disable CS0067 // Event not use.
#pragma warning disable CS0169 // Field not use.
#pragma warning disable CS0219 // Variable not use.
#pragma warning disable CS0414 // Field not use.
#pragma warning disable CS0612 // Obsolete.
#pragma warning disable CS1591 // Comment.
#pragma warning disable IDE1006 // Naming Styles

namespace ValreRex.ASLL
{
    /// <summary>
    /// <para>Contains the implementation of APPLICATION-DEFERRED-DATA-TYPE.</para>
    /// </summary>
    public partial class APPLICATION_DEFERRED_DATA_TYPEBLUEPRINT_POLICYS
    {

        #region Properties

        /// <summary>
        /// Backing list for Choice, in document order. It stays null when no child was read or
        /// assigned, and ToXml then writes an opening and end tag with nothing between them.
        /// </summary>
        protected List<ARObjectBase> m_Choice;

        /// <summary>
        /// <para>Contains the choice element values: ARObjectBase to be casted to one of these types: BLUEPRINT_POLICY_LIST, BLUEPRINT_POLICY_NOT_MODIFIABLE, BLUEPRINT_POLICY_SINGLE.</para>
        /// </summary>
        public List<ARObjectBase> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Calls PerformTimings.Check, writes the element through the internal overload, then adds
        /// a carriage return and line feed so the element ends its own line.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            PerformTimings.Check();

            ToXml(sbXml, sTag, default);

            sbXml.Append((char)0xd, (char)0xa);
        }

        /// <summary>
        /// The bool parameter only selects this overload and is not read. Output is the opening
        /// tag, the children and the end tag, with no line break after the end tag; the public
        /// overload adds that break.
        /// </summary>
        internal void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, bool dummy)
        {
            // Reserves room for the opening tag line before it is written: the '<', the tag name,
            // the '>' and the line break.
            int iCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append((char)0x3e, (char)0xd, (char)0xa);

            // A null list writes no children, so the opening tag is followed directly by the end
            // tag.
            if (m_Choice != null)
            {
                foreach (ARObjectBase item in m_Choice)
                {
                    // Each item is tested against all three types in turn. An item of none of
                    // these types, or a null entry, writes nothing and is dropped without an
                    // error.
                    if (item is BLUEPRINT_POLICY_LIST)
                    {
                        if (item is BLUEPRINT_POLICY_LIST temp)
                        {
                            temp.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                        }
                    }
                    if (item is BLUEPRINT_POLICY_NOT_MODIFIABLE)
                    {
                        if (item is BLUEPRINT_POLICY_NOT_MODIFIABLE temp)
                        {
                            temp.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                        }
                    }
                    if (item is BLUEPRINT_POLICY_SINGLE)
                    {
                        if (item is BLUEPRINT_POLICY_SINGLE temp)
                        {
                            temp.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                        }
                    }
                }
            }

            // AppendEndTag closes the element opened above using the same sTag, so both tags
            // always carry the caller's name.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string whose root element is BLUEPRINT-POLICYS. The scanner is
        /// disposed when parsing ends, and the end-tag flag is discarded because no enclosing
        /// element is left to close.
        /// </summary>
        public static APPLICATION_DEFERRED_DATA_TYPEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            PerformTimings.Check();

            using (global::Native.XmlStreamScanner SCAN = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                return FromXml(SCAN, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner positioned just after the element name in the start tag. On return,
        /// bScanEndTag is true when the element had content, which tells the caller it must match a
        /// closing tag; the child calls below rely on the same contract.
        /// </summary>
        internal static unsafe APPLICATION_DEFERRED_DATA_TYPEBLUEPRINT_POLICYS FromXml(global::Native.XmlStreamScanner SCAN, out bool bScanEndTag)
        {
            APPLICATION_DEFERRED_DATA_TYPEBLUEPRINT_POLICYS THIS = new APPLICATION_DEFERRED_DATA_TYPEBLUEPRINT_POLICYS();
            bScanEndTag = true;
            // A '>' right after the name means the start tag has no attributes, and content
            // follows. Otherwise AttributeMustBeEmpty decides, and its result becomes bScanEndTag.
            if (*(ushort*)((byte*)SCAN.BufferPtr + ((nuint)SCAN.BufferPos * 2)) == (ushort)'>')
            {
                SCAN.BufferPos++;
            }
            else bScanEndTag = SCAN.AttributeMustBeEmpty();

            if (bScanEndTag)
            {
                // Each pass reads at most one child. The loop exits only through the break below,
                // when no kind matched.
                while (true)
                {
                    SCAN.SkipWhiteSpace();
                    // Choice is reset every pass, so a null value after the three attempts means
                    // the next element is not one of the known kinds.
                    ARObjectBase Choice = default;
                    // The tag name being tried is pushed on TagStack for this attempt and popped
                    // right after it, whether or not it matched.
                    SCAN.TagDepth += 1;
                    SCAN.TagStack[SCAN.TagDepth] = "BLUEPRINT-POLICY-LIST";
                    // Twenty-three characters: the '<' plus the 21-character name make 22, and
                    // IsTagEnd(22) inspects one more.
                    SCAN.MakeSpace(23);
                    // A single character at offset 18, the first one after the shared name prefix,
                    // is tested first. The full name is then compared in wide chunks whose
                    // differences are OR-ed, so the result is zero only if every chunk matches.
                    // IsTagEnd gates the match on the character that follows the name.
                    if (*(ushort*)((byte*)SCAN.BufferPtr + ((nuint)SCAN.BufferPos * 2)) == (ushort)'<' && *(ushort*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 18) * 2)) == (ushort)'L' && ((*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 1) * 2))) - 0x0045_0055_004C_0042 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 5) * 2))) - 0x004E_0049_0052_0050 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 9) * 2))) - 0x004F_0050_002D_0054 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 13) * 2))) - 0x0059_0043_0049_004C | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 17) * 2))) - 0x0053_0049_004C_002D | (*(ushort*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 21) * 2)) - (ushort)'T')) == 0 && SCAN.IsTagEnd(22))
                    {
                        // Skips the '<' and the 21-character name, leaving the scanner where the
                        // child's FromXml expects it.
                        SCAN.BufferPos += 22;
                        if (Choice != null)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateElement, "BLUEPRINT-POLICY-LIST", SCAN.CurPosition);
                        }
                        // The child parses its own attributes and content. __Result tells whether
                        // its closing tag still has to be read here.
                        Choice = BLUEPRINT_POLICY_LIST.FromXml(SCAN, out bool __Result);

                        if (__Result == true)
                        {
                            // The closing tag needs 24 characters: '<', '/' and the 21-character
                            // name make 23, plus one more for the '>' test.
                            SCAN.MakeSpace(24);

                            // The closing tag is compared the same way as the opening one. A
                            // mismatch is reported through ErrorClosingTag, using the name of the
                            // element being closed.
                            if ((((uint)(*(uint*)((byte*)SCAN.BufferPtr + ((nuint)SCAN.BufferPos * 2)) - 0x002F_003C)) | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 2) * 2))) - 0x0045_0055_004C_0042 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 6) * 2))) - 0x004E_0049_0052_0050 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 10) * 2))) - 0x004F_0050_002D_0054 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 14) * 2))) - 0x0059_0043_0049_004C | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 18) * 2))) - 0x0053_0049_004C_002D | (*(ushort*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 22) * 2)) - (ushort)'T')) != 0)
                            {
                                SCAN.ErrorClosingTag("BLUEPRINT-POLICY-LIST");
                            }
                            SCAN.BufferPos += 23;

                            // An immediate '>' is consumed directly. Anything else is left for
                            // ScanEndTag to read up to the end of the tag.
                            if (*(ushort*)((byte*)SCAN.BufferPtr + ((nuint)SCAN.BufferPos * 2)) == (ushort)'>')
                            {
                                SCAN.BufferPos++;
                            }
                            else SCAN.ScanEndTag();
                        }
                    }
                    SCAN.TagDepth -= 1;

                    // This kind is tried only when the previous attempt found nothing. Because the
                    // first match in the fixed order wins, reordering these blocks changes which
                    // kind is tested first.
                    if (Choice == null)
                    {
                        SCAN.TagDepth += 1;
                        SCAN.TagStack[SCAN.TagDepth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        // Thirty-three characters: the '<' plus the 31-character name, and one
                        // more for IsTagEnd(32).
                        SCAN.MakeSpace(33);
                        if (*(ushort*)((byte*)SCAN.BufferPtr + ((nuint)SCAN.BufferPos * 2)) == (ushort)'<' && *(ushort*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 18) * 2)) == (ushort)'N' && ((*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 1) * 2))) - 0x0045_0055_004C_0042 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 5) * 2))) - 0x004E_0049_0052_0050 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 9) * 2))) - 0x004F_0050_002D_0054 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 13) * 2))) - 0x0059_0043_0049_004C | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 17) * 2))) - 0x0054_004F_004E_002D | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 21) * 2))) - 0x0044_004F_004D_002D | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 25) * 2))) - 0x0041_0049_0046_0049 | (uint)(*(uint*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 29) * 2)) - 0x004C_0042) | (*(ushort*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 31) * 2)) - (ushort)'E')) == 0 && SCAN.IsTagEnd(32))
                        {
                            SCAN.BufferPos += 32;
                            if (Choice != null)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateElement, "BLUEPRINT-POLICY-NOT-MODIFIABLE", SCAN.CurPosition);
                            }
                            Choice = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml(SCAN, out bool __Result);

                            if (__Result == true)
                            {
                                // Thirty-four characters: '</' plus the 31-character name make 33,
                                // plus one for the '>' test after the advance of 33.
                                SCAN.MakeSpace(34);

                                if ((((uint)(*(uint*)((byte*)SCAN.BufferPtr + ((nuint)SCAN.BufferPos * 2)) - 0x002F_003C)) | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 2) * 2))) - 0x0045_0055_004C_0042 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 6) * 2))) - 0x004E_0049_0052_0050 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 10) * 2))) - 0x004F_0050_002D_0054 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 14) * 2))) - 0x0059_0043_0049_004C | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 18) * 2))) - 0x0054_004F_004E_002D | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 22) * 2))) - 0x0044_004F_004D_002D | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 26) * 2))) - 0x0041_0049_0046_0049 | (uint)(*(uint*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 30) * 2)) - 0x004C_0042) | (*(ushort*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 32) * 2)) - (ushort)'E')) != 0)
                                {
                                    SCAN.ErrorClosingTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }
                                SCAN.BufferPos += 33;

                                if (*(ushort*)((byte*)SCAN.BufferPtr + ((nuint)SCAN.BufferPos * 2)) == (ushort)'>')
                                {
                                    SCAN.BufferPos++;
                                }
                                else SCAN.ScanEndTag();
                            }
                        }
                        SCAN.TagDepth -= 1;
                    }

                    if (Choice == null)
                    {
                        SCAN.TagDepth += 1;
                        SCAN.TagStack[SCAN.TagDepth] = "BLUEPRINT-POLICY-SINGLE";
                        // Twenty-five characters: the '<' plus the 23-character name, and one more
                        // for IsTagEnd(24).
                        SCAN.MakeSpace(25);
                        if (*(ushort*)((byte*)SCAN.BufferPtr + ((nuint)SCAN.BufferPos * 2)) == (ushort)'<' && *(ushort*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 18) * 2)) == (ushort)'S' && ((*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 1) * 2))) - 0x0045_0055_004C_0042 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 5) * 2))) - 0x004E_0049_0052_0050 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 9) * 2))) - 0x004F_0050_002D_0054 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 13) * 2))) - 0x0059_0043_0049_004C | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 17) * 2))) - 0x004E_0049_0053_002D | (uint)(*(uint*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 21) * 2)) - 0x004C_0047) | (*(ushort*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 23) * 2)) - (ushort)'E')) == 0 && SCAN.IsTagEnd(24))
                        {
                            SCAN.BufferPos += 24;
                            if (Choice != null)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateElement, "BLUEPRINT-POLICY-SINGLE", SCAN.CurPosition);
                            }
                            Choice = BLUEPRINT_POLICY_SINGLE.FromXml(SCAN, out bool __Result);

                            if (__Result == true)
                            {
                                // Twenty-six characters: '</' plus the 23-character name make 25,
                                // plus one for the '>' test.
                                SCAN.MakeSpace(26);

                                if ((((uint)(*(uint*)((byte*)SCAN.BufferPtr + ((nuint)SCAN.BufferPos * 2)) - 0x002F_003C)) | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 2) * 2))) - 0x0045_0055_004C_0042 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 6) * 2))) - 0x004E_0049_0052_0050 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 10) * 2))) - 0x004F_0050_002D_0054 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 14) * 2))) - 0x0059_0043_0049_004C | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 18) * 2))) - 0x004E_0049_0053_002D | (uint)(*(uint*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 22) * 2)) - 0x004C_0047) | (*(ushort*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 24) * 2)) - (ushort)'E')) != 0)
                                {
                                    SCAN.ErrorClosingTag("BLUEPRINT-POLICY-SINGLE");
                                }
                                SCAN.BufferPos += 25;

                                if (*(ushort*)((byte*)SCAN.BufferPtr + ((nuint)SCAN.BufferPos * 2)) == (ushort)'>')
                                {
                                    SCAN.BufferPos++;
                                }
                                else SCAN.ScanEndTag();
                            }
                        }
                        SCAN.TagDepth -= 1;
                    }

                    // No kind matched, so the scanner is left at that element or text, typically
                    // the parent's closing tag, for the caller to handle.
                    if (Choice == null)
                    {
                        break;
                    }

                    // The list is created lazily, so an element without children keeps m_Choice
                    // null and round-trips as an empty element.
                    if (THIS.m_Choice == null)
                    {
                        THIS.m_Choice = new List<ARObjectBase>();
                    }
                    THIS.m_Choice.Add(Choice);
                }

                // Drops the spare capacity the list gained while growing, since no more items are
                // added.
                if (THIS.m_Choice != null)
                {
                    THIS.m_Choice.TrimExcess();
                }
                // Moves past whitespace so the caller's closing-tag check starts at the '<'.
                SCAN.SkipWhiteSpace();
            }
            else
            {
                // No content path: only trailing whitespace is skipped, and bScanEndTag stays
                // false, so the caller reads no closing tag.
                SCAN.SkipWhiteSpace();
            }
            return THIS;
        }

        #endregion Methods
    }
}
#pragma warning restore CS0219 // Variable not use.
