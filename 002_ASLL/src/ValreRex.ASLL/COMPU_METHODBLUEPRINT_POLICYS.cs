/*
 * Writes and reads an element whose children are any number of three alternative policy elements,
 * kept together in one list of base-typed objects. ToXml and FromXml are the public entry points.
 * Each calls XmlRuntime.EnsureInitialized and then hands off to WriteXml or ReadXml, which
 * enclosing generated types can also call directly. WriteXml asks each list member to write itself
 * under a fixed tag. ReadXml rebuilds the list by spotting each child's start tag and letting that
 * child's ReadXml parse its content. The child's closing tag is then matched here, by the parent,
 * not by the child.
 */
using ValreRex.Xml.Dialects.File_COMPU_METHODBLUEPRINT_POLICYS;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Resources;

namespace ValreRex.ASLL
{
    public class COMPU_METHODBLUEPRINT_POLICYS
    {
        #region Fields
        /// <summary>
        /// Stays null until the first child is read; when no child matches, ReadXml leaves it null
        /// and WriteXml writes an element with nothing inside.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        #endregion Fields

        #region Properties

        public List<ARObjectBase> Choice
        {
            get
            {
                return m_Choice;
            }
            set
            {
                m_Choice = value;
            }
        }
        #endregion Properties

        #region Methods

        #region ToXml
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            XmlRuntime.EnsureInitialized();
            // WriteXml stops right after the closing tag, so the public entry point adds the CRLF
            // itself.
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag and its line break only; child content is not
            // counted. For example, a 17-character tag reserves 5 + 17 = 22 units.
            int nTotalLen = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nTotalLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_Choice != null)
            {
                // Members are written in list order. A member that is none of the three handled
                // types writes nothing.
                foreach (ARObjectBase arMemb in m_Choice)
                {
                    BLUEPRINT_POLICY_LIST vBLUEPRINT_POLICY_LIST = arMemb as BLUEPRINT_POLICY_LIST;
                    if (vBLUEPRINT_POLICY_LIST != null) vBLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");

                    BLUEPRINT_POLICY_NOT_MODIFIABLE vBLUEPRINT_POLICY_NOT_MODIFIABLE = arMemb as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if (vBLUEPRINT_POLICY_NOT_MODIFIABLE != null) vBLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");

                    BLUEPRINT_POLICY_SINGLE vBLUEPRINT_POLICY_SINGLE = arMemb as BLUEPRINT_POLICY_SINGLE;
                    if (vBLUEPRINT_POLICY_SINGLE != null) vBLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        #endregion ToXml

        #region FromXml
        public static COMPU_METHODBLUEPRINT_POLICYS FromXml(string sXml)
        {
            XmlRuntime.EnsureInitialized();
            // The scanner is disposed when parsing ends, even if an exception is thrown. The
            // end-tag flag from ReadXml is discarded here.
            using (global::Native.XmlStreamScanner sbXml = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool b;
                return ReadXml(sbXml, out b);
            }
        }

        /// <summary>
        /// Returns with the scanner past this element's children but before its end tag.
        /// bScanEndTag tells the caller whether an end tag still has to be matched.
        /// </summary>
        internal static COMPU_METHODBLUEPRINT_POLICYS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                COMPU_METHODBLUEPRINT_POLICYS obj = new COMPU_METHODBLUEPRINT_POLICYS();

                bScanEndTag = true;

                // A bare '>' ends the start tag at once. Anything else is left to FinishStartTag,
                // and its result decides whether children are scanned at all.
                if (s.Buffer[s.Position] == '>') s.Position++;
                else bScanEndTag = s.FinishStartTag();
                if (bScanEndTag)
                {

                    // Each pass reads at most one child. The three names are tried in a fixed
                    // order, and the loop ends at the first position where none of them matches,
                    // so any other element or an end tag closes the list.
                    for (; ; )
                    {
                        s.SkipWhitespace();

                        ARObjectBase arMemb = null;

                        // Depth and ElementPath are set before the match attempt and restored
                        // right after it, whether or not the name matched.
                        s.Depth++; s.ElementPath[s.Depth] = "BLUEPRINT-POLICY-LIST";
                        // 23 = '<' plus the 21-character name plus one more character for
                        // IsNameEnd(22).
                        s.EnsureCapacity(23);
                        // Offset 18 is tested first because it differs among the three candidates
                        // ('L', 'N', 'S'). The rest is compared as packed multi-character chunks
                        // whose XOR results are ORed together, so the total is zero only when
                        // every chunk matches. IsNameEnd rejects longer names that share this
                        // prefix.
                        if ((s.Buffer[s.Position + 0] == '<') && (s.Buffer[s.Position + 18] == 'L') && ((*(long*)(s.Buffer + s.Position + 1) ^ 0x00450055004C0042) | (*(long*)(s.Buffer + s.Position + 5) ^ 0x004E004900520050) | (*(long*)(s.Buffer + s.Position + 9) ^ 0x004F0050002D0054) | (*(long*)(s.Buffer + s.Position + 13) ^ 0x005900430049004C) | (*(long*)(s.Buffer + s.Position + 17) ^ 0x00530049004C002D) | (s.Buffer[s.Position + 21] ^ 'T')) == 0 && s.IsNameEnd(22))
                        {
                            s.Position += 22;
                            if (arMemb != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MEMBER_DUPLICATED, "BLUEPRINT-POLICY-LIST", s.ErrorPosition);
                            bool bScanEndTag2;
                            // The child parses its own attributes and content; its end tag is
                            // consumed below only when the child reports one is pending.
                            arMemb = BLUEPRINT_POLICY_LIST.ReadXml(s, out bScanEndTag2);
                            if (bScanEndTag2)
                            {
                                // 24 = '</' plus the 21-character name plus one character, which
                                // is then tested for '>'.
                                s.EnsureCapacity(24);
                                // A closing tag that differs from the expected name goes to
                                // EndTagMismatch.
                                if (((*(uint*)(s.Buffer + s.Position) ^ 0x002F003Cu) | (*(long*)(s.Buffer + s.Position + 2) ^ 0x00450055004C0042) | (*(long*)(s.Buffer + s.Position + 6) ^ 0x004E004900520050) | (*(long*)(s.Buffer + s.Position + 10) ^ 0x004F0050002D0054) | (*(long*)(s.Buffer + s.Position + 14) ^ 0x005900430049004C) | (*(long*)(s.Buffer + s.Position + 18) ^ 0x00530049004C002D) | (s.Buffer[s.Position + 22] ^ 'T')) != 0) s.EndTagMismatch("BLUEPRINT-POLICY-LIST");
                                s.Position += 23;
                                // Anything other than an immediate '>' after the name is handled
                                // by SkipToTagClose.
                                if (s.Buffer[s.Position] == '>') s.Position++;
                                else s.SkipToTagClose();
                            }
                        }

                        s.Depth--;
                        // A later candidate is tried only when the earlier ones produced no
                        // member.
                        if (arMemb == null)
                        {
                            s.Depth++; s.ElementPath[s.Depth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                            // 33 = '<' plus the 31-character name plus one character for the
                            // name-end check; the end tag below needs 34.
                            s.EnsureCapacity(33);
                            if ((s.Buffer[s.Position + 0] == '<') && (s.Buffer[s.Position + 18] == 'N') && ((*(long*)(s.Buffer + s.Position + 1) ^ 0x00450055004C0042) | (*(long*)(s.Buffer + s.Position + 5) ^ 0x004E004900520050) | (*(long*)(s.Buffer + s.Position + 9) ^ 0x004F0050002D0054) | (*(long*)(s.Buffer + s.Position + 13) ^ 0x005900430049004C) | (*(long*)(s.Buffer + s.Position + 17) ^ 0x0054004F004E002D) | (*(long*)(s.Buffer + s.Position + 21) ^ 0x0044004F004D002D) | (*(long*)(s.Buffer + s.Position + 25) ^ 0x0041004900460049) | (*(uint*)(s.Buffer + s.Position + 29) ^ 0x004C0042u) | (s.Buffer[s.Position + 31] ^ 'E')) == 0 && s.IsNameEnd(32))
                            {
                                s.Position += 32;
                                if (arMemb != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MEMBER_DUPLICATED, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.ErrorPosition);
                                bool bScanEndTag2;
                                arMemb = BLUEPRINT_POLICY_NOT_MODIFIABLE.ReadXml(s, out bScanEndTag2);
                                if (bScanEndTag2)
                                {
                                    s.EnsureCapacity(34);
                                    if (((*(uint*)(s.Buffer + s.Position) ^ 0x002F003Cu) | (*(long*)(s.Buffer + s.Position + 2) ^ 0x00450055004C0042) | (*(long*)(s.Buffer + s.Position + 6) ^ 0x004E004900520050) | (*(long*)(s.Buffer + s.Position + 10) ^ 0x004F0050002D0054) | (*(long*)(s.Buffer + s.Position + 14) ^ 0x005900430049004C) | (*(long*)(s.Buffer + s.Position + 18) ^ 0x0054004F004E002D) | (*(long*)(s.Buffer + s.Position + 22) ^ 0x0044004F004D002D) | (*(long*)(s.Buffer + s.Position + 26) ^ 0x0041004900460049) | (*(uint*)(s.Buffer + s.Position + 30) ^ 0x004C0042u) | (s.Buffer[s.Position + 32] ^ 'E')) != 0) s.EndTagMismatch("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                    s.Position += 33;
                                    if (s.Buffer[s.Position] == '>') s.Position++;
                                    else s.SkipToTagClose();
                                }
                            }

                            s.Depth--;
                        }
                        if (arMemb == null)
                        {
                            s.Depth++; s.ElementPath[s.Depth] = "BLUEPRINT-POLICY-SINGLE";
                            // 25 = '<' plus the 23-character name plus one character; the end tag
                            // below needs 26.
                            s.EnsureCapacity(25);
                            if ((s.Buffer[s.Position + 0] == '<') && (s.Buffer[s.Position + 18] == 'S') && ((*(long*)(s.Buffer + s.Position + 1) ^ 0x00450055004C0042) | (*(long*)(s.Buffer + s.Position + 5) ^ 0x004E004900520050) | (*(long*)(s.Buffer + s.Position + 9) ^ 0x004F0050002D0054) | (*(long*)(s.Buffer + s.Position + 13) ^ 0x005900430049004C) | (*(long*)(s.Buffer + s.Position + 17) ^ 0x004E00490053002D) | (*(uint*)(s.Buffer + s.Position + 21) ^ 0x004C0047u) | (s.Buffer[s.Position + 23] ^ 'E')) == 0 && s.IsNameEnd(24))
                            {
                                s.Position += 24;
                                if (arMemb != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MEMBER_DUPLICATED, "BLUEPRINT-POLICY-SINGLE", s.ErrorPosition);
                                bool bScanEndTag2;
                                arMemb = BLUEPRINT_POLICY_SINGLE.ReadXml(s, out bScanEndTag2);
                                if (bScanEndTag2)
                                {
                                    s.EnsureCapacity(26);
                                    if (((*(uint*)(s.Buffer + s.Position) ^ 0x002F003Cu) | (*(long*)(s.Buffer + s.Position + 2) ^ 0x00450055004C0042) | (*(long*)(s.Buffer + s.Position + 6) ^ 0x004E004900520050) | (*(long*)(s.Buffer + s.Position + 10) ^ 0x004F0050002D0054) | (*(long*)(s.Buffer + s.Position + 14) ^ 0x005900430049004C) | (*(long*)(s.Buffer + s.Position + 18) ^ 0x004E00490053002D) | (*(uint*)(s.Buffer + s.Position + 22) ^ 0x004C0047u) | (s.Buffer[s.Position + 24] ^ 'E')) != 0) s.EndTagMismatch("BLUEPRINT-POLICY-SINGLE");
                                    s.Position += 25;
                                    if (s.Buffer[s.Position] == '>') s.Position++;
                                    else s.SkipToTagClose();
                                }
                            }

                            s.Depth--;
                        }
                        // No candidate matched at this position, so the list is complete.
                        if (arMemb == null) break;
                        // The list is created on the first match, so an element with no children
                        // leaves m_Choice null.
                        if (obj.m_Choice == null) { obj.m_Choice = new List<ARObjectBase>(); }
                        obj.m_Choice.Add(arMemb);
                    }
                    // Once reading is done, capacity is trimmed to the number of members read.
                    if (obj.m_Choice != null) obj.m_Choice.TrimExcess();
                    s.SkipWhitespace();
                }
                else
                {
                    s.SkipWhitespace();
                }
                return obj;
            }
        }

        #endregion FromXml

        #endregion Methods
    }
}
