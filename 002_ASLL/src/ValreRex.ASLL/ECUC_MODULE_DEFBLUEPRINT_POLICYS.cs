/*
 * Serializes and parses an element whose content is an ordered, repeatable choice among three
 * policy kinds, all held in one list of ARObjectBase. Writing goes ToXml → xToXml: it emits the
 * start tag, hands each list entry to its own type's writer under a fixed child tag, and closes
 * with EmbedTagEnd. Reading goes FromXml → xFromXml over a shared XmlStreamScanner cursor
 * (ptrE/ofsE). Each loop pass tries the three child tags in a fixed order, lets the matching child
 * type parse its body, checks that child's end tag, and appends the result. The list is created
 * only when a child is found, so an element without children yields a null Choice.
 */
using XmlString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_MODULE_DEFBLUEPRINT_POLICYS;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_MODULE_DEFBLUEPRINT_POLICYS {
        #region ClassMembers
        /// <summary>
        /// Holds the children in document order. It stays null after parsing when no child element
        /// is found, and the writer treats null as empty.
        /// </summary>
        protected System.Collections.Generic.List<ARObjectBase> m_Choice;

        #endregion

        #region Properties
        public System.Collections.Generic.List<ARObjectBase> Choice { get { return m_Choice; } set { m_Choice = value; } }
        #endregion

        #region XmlHelper

        /// <summary>
        /// Writes the whole element through xToXml and then adds a line break, so the next element
        /// written starts on a new line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, System.String sTag)
        {
            xToXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void xToXml(XmlStreamWriter sbXml, System.String sTag)
        {
            // Example: sTag "BLUEPRINT-POLICYS" has 17 characters, so this gives 22, which is
            // passed to PrepareInsert before any character is written.
            var nLength = 5 /*< ></>>*/ + sTag.Length;

            sbXml.PrepareInsert((System.UInt32)nLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            // An entry is written only if it casts to one of the three policy types. A null entry,
            // or any other ARObjectBase, produces no output and is dropped without notice.
            if(m_Choice != null) foreach (var item in m_Choice) {
				var itemType = item as BLUEPRINT_POLICY_LIST;
				if (itemType != null) itemType.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
				var itemType2 = item as BLUEPRINT_POLICY_NOT_MODIFIABLE;
				if (itemType2 != null) itemType2.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
				var itemType3 = item as BLUEPRINT_POLICY_SINGLE;
				if (itemType3 != null) itemType3.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");

            }
            // EmbedTagEnd gets the same sTag, so the closing tag matches the one opened above.
            sbXml.EmbedTagEnd(sTag);

        }

        /// <summary>
        /// The scanner is built over the string and disposed by the using block. The end-tag flag
        /// returned by xFromXml is discarded here.
        /// </summary>
        public static ECUC_MODULE_DEFBLUEPRINT_POLICYS FromXml(System.String sXml)
        {
            using (var xXmlString = new XmlString(sXml, "BLUEPRINT-POLICYS", false))
            {
                return xFromXml(xXmlString, out var _);
            }
        }

        /// <summary>
        /// Reads child elements from the scanner cursor and returns a new object. The caller gets
        /// bScanEndTag so it can decide whether to check an end tag, as this method does for its
        /// own children.
        /// </summary>
        internal static unsafe ECUC_MODULE_DEFBLUEPRINT_POLICYS xFromXml(XmlString xs, out Boolean bScanEndTag)
        {
            var obj = new ECUC_MODULE_DEFBLUEPRINT_POLICYS();
            bScanEndTag = true;

            // If the character at the cursor is not 62, xScanStartEmpty decides bScanEndTag.
            // Otherwise the flag stays true and that character is stepped over. When the flag is
            // false, no children are read and only trailing spaces and comments are skipped.
            if (*(ushort*)((byte*)xs.ptrE + (xs.ofsE << 1)) != 62) {
                bScanEndTag = xs.xScanStartEmpty();
            } else {
                xs.ofsE++;
            }

            if (bScanEndTag)
            {
                // Each pass reads at most one child. _ is reset to null and the three tags are
                // tried in turn. A pass in which none matches ends the loop and leaves the cursor
                // at the unmatched content.
                while (true)
                {
                    xs.SkipSpacesComments();
                    ARObjectBase _ = null;

                    // The tag name is pushed at a raised nTagLevel before the attempt and popped
                    // after it, whether or not it matched. This keeps the stack depth the same on
                    // entry to every attempt.
                    xs.nTagLevel++;
                    xs.aTagNames[xs.nTagLevel] = "BLUEPRINT-POLICY-LIST";
                    xs.PrepareScanNTag(23);
                    // Start-tag test: the first character must be 60, and the character at offset
                    // 18 is checked before the wide reads. Characters 1 to 21 are then read as
                    // 8-byte and 2-byte chunks, each XORed with a constant, and the results ORed,
                    // so any difference gives a nonzero value. Finally EqualLength(22) must hold.
                    if (*(ushort*)((byte*)xs.ptrE + (xs.ofsE << 1)) == 60 && *(ushort*)((byte*)xs.ptrE + (xs.ofsE+18) * 2) == 76 && ((*(long*)((byte*)xs.ptrE + (xs.ofsE+1) * 2) ^ 0x00450055004C0042L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE+5) * 2) ^ 0x004E004900520050L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE+9) * 2) ^ 0x004F0050002D0054L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE+13) * 2) ^ 0x005900430049004CL) | (*(long*)((byte*)xs.ptrE + (xs.ofsE+17) * 2) ^ 0x00530049004C002DL) | (*(ushort*)((byte*)xs.ptrE + (xs.ofsE+21) * 2) ^ 0x54)) == 0 && xs.EqualLength(22))
                    {
                        // Consumes the 22 matched characters, so the child parser starts right
                        // after them.
                        xs.ofsE += 22;
                        if (_ != null) { xs.xThrowExptChoiceDouble("BLUEPRINT-POLICY-LIST"); }
                        Boolean bItemScanEndTag;
                        _ = BLUEPRINT_POLICY_LIST.xFromXml(xs, out bItemScanEndTag);

                        // An end tag is checked only when the child reports a body. The fast path
                        // compares 23 characters at the cursor against constants, and on any
                        // mismatch hands over to xScanEndTag with the expected name.
                        if (bItemScanEndTag)
                        {
                            xs.PrepareScanNTag(24);
                            if (((*(uint*)((byte*)xs.ptrE + xs.ofsE * 2) ^ 0x2f003cu) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 2) * 2) ^ 0x00450055004C0042L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 6) * 2) ^ 0x004E004900520050L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 10) * 2) ^ 0x004F0050002D0054L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 14) * 2) ^ 0x005900430049004CL) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 18) * 2) ^ 0x00530049004C002DL) | (*(ushort*)((byte*)xs.ptrE + (xs.ofsE + 22) * 2) ^ 0x54)) != 0) xs.xScanEndTag("BLUEPRINT-POLICY-LIST");

                            // Skips the 23 compared characters. The next character must be 62,
                            // otherwise xThrowExptOpenTagB is called.
                            xs.ofsE += 23;
                            if (*(ushort*)((byte*)xs.ptrE + (xs.ofsE << 1)) == 62)
                            {
                                xs.ofsE++;
                            }
                            else
                            {
                                xs.xThrowExptOpenTagB();
                            }
                        }

                    }
                    xs.nTagLevel--;
                    // Later choices are tried only if no earlier one matched in this pass. So each
                    // pass adds at most one child, and the attempts run in the order list,
                    // not-modifiable, single.
                    if (_ == null)
                    {
                        xs.nTagLevel++;
                        xs.aTagNames[xs.nTagLevel] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        xs.PrepareScanNTag(33);
                        // Same test as for the first choice, over characters 1 to 31 after the 60,
                        // with EqualLength(32). The chunks at offsets 1 to 13 use the same
                        // constants in all three choices, so the single check at offset 18 (76, 78
                        // or 83) is what tells the tags apart early.
                        if (*(ushort*)((byte*)xs.ptrE + (xs.ofsE << 1)) == 60 && *(ushort*)((byte*)xs.ptrE + (xs.ofsE+18) * 2) == 78 && ((*(long*)((byte*)xs.ptrE + (xs.ofsE+1) * 2) ^ 0x00450055004C0042L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE+5) * 2) ^ 0x004E004900520050L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE+9) * 2) ^ 0x004F0050002D0054L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE+13) * 2) ^ 0x005900430049004CL) | (*(long*)((byte*)xs.ptrE + (xs.ofsE+17) * 2) ^ 0x0054004F004E002DL) | (*(long*)((byte*)xs.ptrE + (xs.ofsE+21) * 2) ^ 0x0044004F004D002DL) | (*(long*)((byte*)xs.ptrE + (xs.ofsE+25) * 2) ^ 0x0041004900460049L) | (*(uint*)((byte*)xs.ptrE + (xs.ofsE+29) * 2) ^ 0x004C0042u) | (*(ushort*)((byte*)xs.ptrE + (xs.ofsE+31) * 2) ^ 0x45)) == 0 && xs.EqualLength(32))
                        {
                            xs.ofsE += 32;
                            if (_ != null) { xs.xThrowExptChoiceDouble("BLUEPRINT-POLICY-NOT-MODIFIABLE"); }
                            Boolean bItemScanEndTag;
                            _ = BLUEPRINT_POLICY_NOT_MODIFIABLE.xFromXml(xs, out bItemScanEndTag);

                            if (bItemScanEndTag)
                            {
                                // End tag: 34 reserved, 33 compared and skipped, then 62 expected.
                                xs.PrepareScanNTag(34);
                                if (((*(uint*)((byte*)xs.ptrE + xs.ofsE * 2) ^ 0x2f003cu) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 2) * 2) ^ 0x00450055004C0042L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 6) * 2) ^ 0x004E004900520050L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 10) * 2) ^ 0x004F0050002D0054L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 14) * 2) ^ 0x005900430049004CL) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 18) * 2) ^ 0x0054004F004E002DL) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 22) * 2) ^ 0x0044004F004D002DL) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 26) * 2) ^ 0x0041004900460049L) | (*(uint*)((byte*)xs.ptrE + (xs.ofsE + 30) * 2) ^ 0x004C0042u) | (*(ushort*)((byte*)xs.ptrE + (xs.ofsE + 32) * 2) ^ 0x45)) != 0) xs.xScanEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");

                                xs.ofsE += 33;
                                if (*(ushort*)((byte*)xs.ptrE + (xs.ofsE << 1)) == 62)
                                {
                                    xs.ofsE++;
                                }
                                else
                                {
                                    xs.xThrowExptOpenTagB();
                                }
                            }

                        }
                        xs.nTagLevel--;
                    }
                    if (_ == null)
                    {
                        xs.nTagLevel++;
                        xs.aTagNames[xs.nTagLevel] = "BLUEPRINT-POLICY-SINGLE";
                        xs.PrepareScanNTag(25);
                        // Third choice: 24 characters are matched for the start tag, and 25 are
                        // compared for the end tag.
                        if (*(ushort*)((byte*)xs.ptrE + (xs.ofsE << 1)) == 60 && *(ushort*)((byte*)xs.ptrE + (xs.ofsE+18) * 2) == 83 && ((*(long*)((byte*)xs.ptrE + (xs.ofsE+1) * 2) ^ 0x00450055004C0042L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE+5) * 2) ^ 0x004E004900520050L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE+9) * 2) ^ 0x004F0050002D0054L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE+13) * 2) ^ 0x005900430049004CL) | (*(long*)((byte*)xs.ptrE + (xs.ofsE+17) * 2) ^ 0x004E00490053002DL) | (*(uint*)((byte*)xs.ptrE + (xs.ofsE+21) * 2) ^ 0x004C0047u) | (*(ushort*)((byte*)xs.ptrE + (xs.ofsE+23) * 2) ^ 0x45)) == 0 && xs.EqualLength(24))
                        {
                            xs.ofsE += 24;
                            if (_ != null) { xs.xThrowExptChoiceDouble("BLUEPRINT-POLICY-SINGLE"); }
                            Boolean bItemScanEndTag;
                            _ = BLUEPRINT_POLICY_SINGLE.xFromXml(xs, out bItemScanEndTag);

                            if (bItemScanEndTag)
                            {
                                xs.PrepareScanNTag(26);
                                if (((*(uint*)((byte*)xs.ptrE + xs.ofsE * 2) ^ 0x2f003cu) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 2) * 2) ^ 0x00450055004C0042L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 6) * 2) ^ 0x004E004900520050L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 10) * 2) ^ 0x004F0050002D0054L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 14) * 2) ^ 0x005900430049004CL) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 18) * 2) ^ 0x004E00490053002DL) | (*(uint*)((byte*)xs.ptrE + (xs.ofsE + 22) * 2) ^ 0x004C0047u) | (*(ushort*)((byte*)xs.ptrE + (xs.ofsE + 24) * 2) ^ 0x45)) != 0) xs.xScanEndTag("BLUEPRINT-POLICY-SINGLE");

                                xs.ofsE += 25;
                                if (*(ushort*)((byte*)xs.ptrE + (xs.ofsE << 1)) == 62)
                                {
                                    xs.ofsE++;
                                }
                                else
                                {
                                    xs.xThrowExptOpenTagB();
                                }
                            }

                        }
                        xs.nTagLevel--;
                    }

                    // A child found in this pass is appended, and the list is created on first
                    // use. Example: a body with a single tag followed by a list tag yields Choice
                    // = [single, list] after two passes, and the third pass breaks.
                    if (_ != null)
                    {
                        if (obj.m_Choice == null) obj.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
                        obj.m_Choice.Add(_);
                    }
                    else
                    {
                        break;
                    }
                }
                // TrimExcess shrinks the capacity to the count once reading is done, since the
                // list does not grow after this point.
                if (obj.m_Choice != null)
                {
                    obj.m_Choice.TrimExcess();
                }

                // Both branches leave the cursor past spaces and comments before returning.
                xs.SkipSpacesComments();
            }
            else
            {
                xs.SkipSpacesComments();
            }
            return obj;
        }
        #endregion
    }
}
