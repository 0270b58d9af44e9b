/*
 * Reads and writes the XML form of a container whose content is a repeating choice among three
 * element kinds: BLUEPRINT-POLICY-LIST, BLUEPRINT-POLICY-NOT-MODIFIABLE and
 * BLUEPRINT-POLICY-SINGLE. ToXml writes the open tag, asks each item in Choice to write itself by
 * its runtime type, then closes the tag. FromXml wraps the string in a Native.XmlStreamScanner and
 * hands it to FromXmlInternal. FromXmlInternal moves the shared scanner position (nPos) and
 * handling stack forward, one child element per loop pass, until no alternative matches. The child
 * types' own FromXmlInternal methods continue from that same position.
 */
using ValreRex.Xml.Dialects.File_PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS;
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 612

// ReSharper disable CheckNamespace
// ReSharper disable CommentTypo
// ReSharper disable ConvertTypeCheckToNullCheck
// ReSharper disable InconsistentNaming
// ReSharper disable RedundantCast
// ReSharper disable SuggestVarOrType_BuiltInTypes

namespace ValreRex.ASLL
{
    public partial class PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Backing store for Choice; it stays null after parsing when no child element matched, so
        /// readers must handle null as well as an empty list.
        /// </summary>
        protected System.Collections.Generic.List<ARObjectBase> m_Choice;

        /// <summary>
        /// Exposes the list directly with no copy, so changes made through it are what
        /// ToXmlInternal later writes.
        /// </summary>
        public System.Collections.Generic.List<ARObjectBase> Choice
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


        #region // To from Xml

        /// <summary>
        /// Serializes the current PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS object into an Xml encoded string.
        /// </summary>
        /// <param name="sbXml">The Xml handling instance.</param>
        /// <param name="sTag">The tag to use for serialization.</param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Unlike ToXmlInternal, the public entry checks the helper version first and adds a CR
            // LF after the closing tag; nested writers call ToXmlInternal and so get no trailing
            // line break.
            ASLL.Helper.EnsureVersion();
            ToXmlInternal(sbXml, sTag);
            sbXml.Constant('\r', '\n');
        }

        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening-tag line written just below: '<', the tag, '>' and CR
            // LF.
            uint nCapacity = (uint)(sTag.Length + 5);
            sbXml.EnsureCapacity(nCapacity);
            sbXml.Constant('<');
            sbXml.Constant(sTag);
            sbXml.Constant('>', '\r', '\n');
            // A null list still produces an open and a close tag, so the element is always
            // emitted, just with no children.
            if (m_Choice != null)
            {
                // Each item is tested against the three known types with separate as-casts, and
                // list order is kept in the output; an item of any other type, or a null item,
                // writes nothing.
                foreach (ARObjectBase item in m_Choice)
                {
                    BLUEPRINT_POLICY_LIST objBLUEPRINT_POLICY_LIST = item as BLUEPRINT_POLICY_LIST;
                    if (objBLUEPRINT_POLICY_LIST != null)
                    {
                        objBLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST"); // Complex type
                    }

                    BLUEPRINT_POLICY_NOT_MODIFIABLE objBLUEPRINT_POLICY_NOT_MODIFIABLE = item as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if (objBLUEPRINT_POLICY_NOT_MODIFIABLE != null)
                    {
                        objBLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE"); // Complex type
                    }

                    BLUEPRINT_POLICY_SINGLE objBLUEPRINT_POLICY_SINGLE = item as BLUEPRINT_POLICY_SINGLE;
                    if (objBLUEPRINT_POLICY_SINGLE != null)
                    {
                        objBLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE"); // Complex type
                    }

                }
            }

            // Closes the element opened above with the same tag text the caller supplied.
            sbXml.CloseTag(sTag);
        }

        /// <summary>
        /// Creates a new instance of the PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS based on
        /// the corresponding Xml encoded string.
        /// </summary>
        /// <param name="sXml">The Xml encoded string that represents the PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS object.</param>
        public static PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            // The version check runs before the scanner is built, as in ToXml.
            ASLL.Helper.EnsureVersion();
            PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS objOutput;
            bool bScanEndTag;
            // The using block disposes the scanner once parsing returns, so nothing returned may
            // keep a reference into its buffer.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                // The end-tag flag is discarded here, so the public entry does not itself check a
                // closing tag for the root element.
                objOutput = PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS.FromXmlInternal(s, out bScanEndTag);
            }

            return objOutput;
        }

        internal static unsafe PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Precondition: s.nPos points just past the opening tag's name, because the caller has
            // already matched and skipped "<" plus the name.
            PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS objOutput = new PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS();
            bScanEndTag = true;// Defaults
            // The scanner buffer is read as raw 2-byte characters, so character index n is at byte
            // offset n * 2.
            if (*(ushort*)((byte*)s.Xml + s.nPos * 2u) == '>')
            {
                s.nPos++;
            }
            else
            {
                // When the name is not followed straight away by '>', ScanXmlDefinition deals with
                // the rest of the tag; its result decides whether children are read here and
                // whether the caller then looks for an end tag.
                bScanEndTag = s.ScanXmlDefinition();
            }

            if (bScanEndTag)
            {
                while (true)
                {
                    // Each pass reads at most one child: the three alternatives are tried in
                    // order, the first match wins, and a pass with no match ends the loop.
                    s.SkipWhiteSpace();
                    ARObjectBase mr_ItemTemp1 = null;
                    // The alternative's name is pushed before the attempt and popped after it,
                    // whether or not it matched, so while its FromXmlInternal runs the name is on
                    // top of the stack.
                    s.nHandlingStackIndex++;
                    s.HandlingStack[s.nHandlingStackIndex] = "BLUEPRINT-POLICY-LIST"; // Start Complex type handling
                    s.EnsureCapacity(23);
                    // Matching reads the buffer as 16-, 32- and 64-bit words and compares them
                    // with fixed constants, after checking capacity. On a match the position moves
                    // forward by 22, which is '<' plus the 21 characters of BLUEPRINT-POLICY-LIST.
                    if (*(ushort*)((byte*)s.Xml + s.nPos * 2u) == '<' && *(ushort*)((byte*)s.Xml + (s.nPos + 18u) * 2u) == 'L' && (*(ulong*)((byte*)s.Xml + (s.nPos + 1u) * 2u) == 19422138470236226UL && *(ulong*)((byte*)s.Xml + (s.nPos + 5u) * 2u) == 21955361721417808UL && *(ulong*)((byte*)s.Xml + (s.nPos + 9u) * 2u) == 22236866760474708UL && *(ulong*)((byte*)s.Xml + (s.nPos + 13u) * 2u) == 25051560694841420UL && *(ulong*)((byte*)s.Xml + (s.nPos + 17u) * 2u) == 23362736604577837UL && *(ushort*)((byte*)s.Xml + (s.nPos + 21u) * 2u) == 'T') && s.WithinCapacity(22))
                    {
                        s.nPos += 22;
                        if (mr_ItemTemp1 != null)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceHadAdditionalValidElement, "BLUEPRINT-POLICY-LIST", s.nTagPos);
                        }

                        bool bScanEndTemp2;
                        // The child parser continues at the same scanner position and reports
                        // through its out flag whether a matching end tag must follow.
                        mr_ItemTemp1 = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.FromXmlInternal(s, out bScanEndTemp2);
                        if (bScanEndTemp2)
                        {
                            s.EnsureCapacity(24);
                            // Compares the text at the current position word by word with fixed
                            // constants; any difference hands the check to ScanEndTag with this
                            // element's name.
                            if ((*(uint*)((byte*)s.Xml + s.nPos * 2u) != 3080252u || *(ulong*)((byte*)s.Xml + (s.nPos + 2u) * 2u) != 19422138470236226UL || *(ulong*)((byte*)s.Xml + (s.nPos + 6u) * 2u) != 21955361721417808UL || *(ulong*)((byte*)s.Xml + (s.nPos + 10u) * 2u) != 22236866760474708UL || *(ulong*)((byte*)s.Xml + (s.nPos + 14u) * 2u) != 25051560694841420UL || *(ulong*)((byte*)s.Xml + (s.nPos + 18u) * 2u) != 23362736604577837UL || *(ushort*)((byte*)s.Xml + (s.nPos + 22u) * 2u) != 'T'))
                            {
                                s.ScanEndTag("BLUEPRINT-POLICY-LIST");
                            }

                            // Skips 23 characters, which is "</" plus the 21-character name, and
                            // then deals with the rest of the closing tag.
                            s.nPos = s.nPos + 23u;
                            // A '>' right after the name is consumed directly; anything else is
                            // left to ForwardUntilEndOfTag to move past.
                            if (*(ushort*)((byte*)s.Xml + s.nPos * 2u) == '>')
                            {
                                s.nPos++;
                            }
                            else
                            {
                                s.ForwardUntilEndOfTag(); // Complex/structured type handling
                            }
                        }
                    }

                    s.nHandlingStackIndex--;
                    // The second alternative is tried only if the first did not produce an item.
                    if (mr_ItemTemp1 == null)
                    {
                        s.nHandlingStackIndex++;
                        s.HandlingStack[s.nHandlingStackIndex] = "BLUEPRINT-POLICY-NOT-MODIFIABLE"; // Start Complex type handling
                        s.EnsureCapacity(33);
                        // On a match the position moves forward by 32, which is '<' plus the 31
                        // characters of BLUEPRINT-POLICY-NOT-MODIFIABLE.
                        if (*(ushort*)((byte*)s.Xml + s.nPos * 2u) == '<' && *(ushort*)((byte*)s.Xml + (s.nPos + 18u) * 2u) == 'N' && (*(ulong*)((byte*)s.Xml + (s.nPos + 1u) * 2u) == 19422138470236226UL && *(ulong*)((byte*)s.Xml + (s.nPos + 5u) * 2u) == 21955361721417808UL && *(ulong*)((byte*)s.Xml + (s.nPos + 9u) * 2u) == 22236866760474708UL && *(ulong*)((byte*)s.Xml + (s.nPos + 13u) * 2u) == 25051560694841420UL && *(ulong*)((byte*)s.Xml + (s.nPos + 17u) * 2u) == 23644237351223341UL && *(ulong*)((byte*)s.Xml + (s.nPos + 21u) * 2u) == 19140637723787309UL && *(ulong*)((byte*)s.Xml + (s.nPos + 25u) * 2u) == 18296187023392841UL && (*(uint*)((byte*)s.Xml + (s.nPos + 29u) * 2u) == 4980802u && *(ushort*)((byte*)s.Xml + (s.nPos + 31u) * 2u) == 'E')) && s.WithinCapacity(32))
                        {
                            s.nPos += 32;
                            if (mr_ItemTemp1 != null)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceHadAdditionalValidElement, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.nTagPos);
                            }

                            bool bScanEndTemp3;
                            mr_ItemTemp1 = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlInternal(s, out bScanEndTemp3);
                            if (bScanEndTemp3)
                            {
                                s.EnsureCapacity(34);
                                if ((*(uint*)((byte*)s.Xml + s.nPos * 2u) != 3080252u || *(ulong*)((byte*)s.Xml + (s.nPos + 2u) * 2u) != 19422138470236226UL || *(ulong*)((byte*)s.Xml + (s.nPos + 6u) * 2u) != 21955361721417808UL || *(ulong*)((byte*)s.Xml + (s.nPos + 10u) * 2u) != 22236866760474708UL || *(ulong*)((byte*)s.Xml + (s.nPos + 14u) * 2u) != 25051560694841420UL || *(ulong*)((byte*)s.Xml + (s.nPos + 18u) * 2u) != 23644237351223341UL || *(ulong*)((byte*)s.Xml + (s.nPos + 22u) * 2u) != 19140637723787309UL || *(ulong*)((byte*)s.Xml + (s.nPos + 26u) * 2u) != 18296187023392841UL || (*(uint*)((byte*)s.Xml + (s.nPos + 30u) * 2u) != 4980802u || *(ushort*)((byte*)s.Xml + (s.nPos + 32u) * 2u) != 'E')))
                                {
                                    s.ScanEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }

                                // Skips 33 characters, which is "</" plus the 31-character name.
                                s.nPos = s.nPos + 33u;
                                if (*(ushort*)((byte*)s.Xml + s.nPos * 2u) == '>')
                                {
                                    s.nPos++;
                                }
                                else
                                {
                                    s.ForwardUntilEndOfTag(); // Complex/structured type handling
                                }
                            }
                        }

                        s.nHandlingStackIndex--;
                    }
                    // The last alternative is tried only when neither earlier one matched.
                    if (mr_ItemTemp1 == null)
                    {
                        s.nHandlingStackIndex++;
                        s.HandlingStack[s.nHandlingStackIndex] = "BLUEPRINT-POLICY-SINGLE"; // Start Complex type handling
                        s.EnsureCapacity(25);
                        // On a match the position moves forward by 24, which is '<' plus the 23
                        // characters of BLUEPRINT-POLICY-SINGLE.
                        if (*(ushort*)((byte*)s.Xml + s.nPos * 2u) == '<' && *(ushort*)((byte*)s.Xml + (s.nPos + 18u) * 2u) == 'S' && (*(ulong*)((byte*)s.Xml + (s.nPos + 1u) * 2u) == 19422138470236226UL && *(ulong*)((byte*)s.Xml + (s.nPos + 5u) * 2u) == 21955361721417808UL && *(ulong*)((byte*)s.Xml + (s.nPos + 9u) * 2u) == 22236866760474708UL && *(ulong*)((byte*)s.Xml + (s.nPos + 13u) * 2u) == 25051560694841420UL && *(ulong*)((byte*)s.Xml + (s.nPos + 17u) * 2u) == 21955361721483309UL && *(uint*)((byte*)s.Xml + (s.nPos + 21u) * 2u) == 4980807u && *(ushort*)((byte*)s.Xml + (s.nPos + 23u) * 2u) == 'E') && s.WithinCapacity(24))
                        {
                            s.nPos += 24;
                            if (mr_ItemTemp1 != null)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceHadAdditionalValidElement, "BLUEPRINT-POLICY-SINGLE", s.nTagPos);
                            }

                            bool bScanEndTemp4;
                            mr_ItemTemp1 = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.FromXmlInternal(s, out bScanEndTemp4);
                            if (bScanEndTemp4)
                            {
                                s.EnsureCapacity(26);
                                if ((*(uint*)((byte*)s.Xml + s.nPos * 2u) != 3080252u || *(ulong*)((byte*)s.Xml + (s.nPos + 2u) * 2u) != 19422138470236226UL || *(ulong*)((byte*)s.Xml + (s.nPos + 6u) * 2u) != 21955361721417808UL || *(ulong*)((byte*)s.Xml + (s.nPos + 10u) * 2u) != 22236866760474708UL || *(ulong*)((byte*)s.Xml + (s.nPos + 14u) * 2u) != 25051560694841420UL || *(ulong*)((byte*)s.Xml + (s.nPos + 18u) * 2u) != 21955361721483309UL || *(uint*)((byte*)s.Xml + (s.nPos + 22u) * 2u) != 4980807u || *(ushort*)((byte*)s.Xml + (s.nPos + 24u) * 2u) != 'E'))
                                {
                                    s.ScanEndTag("BLUEPRINT-POLICY-SINGLE");
                                }

                                // Skips 25 characters, which is "</" plus the 23-character name.
                                s.nPos = s.nPos + 25u;
                                if (*(ushort*)((byte*)s.Xml + s.nPos * 2u) == '>')
                                {
                                    s.nPos++;
                                }
                                else
                                {
                                    s.ForwardUntilEndOfTag(); // Complex/structured type handling
                                }
                            }
                        }

                        s.nHandlingStackIndex--;
                    }
                    // The first element that matches no alternative, or the parent's own end tag,
                    // ends the loop without being consumed, so the caller sees it next.
                    if (mr_ItemTemp1 == null)
                    {
                        break; // Break while
                    }

                    // The list is created only when the first item arrives; for example, an
                    // element with no recognised children returns with m_Choice still null.
                    if (objOutput.m_Choice == null)
                    {
                        objOutput.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
                    }

                    // Items are added in document order, so a LIST, SINGLE, LIST sequence becomes
                    // a three-item list in that order.
                    objOutput.m_Choice.Add(mr_ItemTemp1);
                }

                // Drops unused list capacity once no more items can be added.
                if (objOutput.m_Choice != null)
                {
                    objOutput.m_Choice.TrimExcess();
                } // Removes parts of structure not used

                // Leaves the position at the next non-whitespace character so the caller's end-tag
                // comparison starts on the tag itself.
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }

            return objOutput;
        }
        #endregion
    }
}
