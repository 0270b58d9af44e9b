/*
 * Writes and reads the BLUEPRINT-POLICYS element. Its content is an ordered mix of
 * BLUEPRINT-POLICY-LIST, BLUEPRINT-POLICY-NOT-MODIFIABLE and BLUEPRINT-POLICY-SINGLE children, all
 * kept in one list of ARObjectBase. ToXml wraps ToXmlPart, which writes the start tag, each
 * recognised child through that child's own ToXml, and then the end tag. FromXml opens a scanner
 * over a string and hands it to FromXmlPart. FromXmlPart finishes the start tag, then loops: each
 * pass matches one of the three child start tags, delegates to that child's FromXmlPart and
 * consumes the child's end tag, until no alternative matches. Its out flag tells a nesting caller
 * whether this element's own end tag still has to be read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_RECORD_DATA_TYPEBLUEPRINT_POLICYS_XmlIO;
using ValreRex.Xml.Helper;

using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class APPLICATION_RECORD_DATA_TYPEBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Holds the children in document order, and null means none were read or set. The getter
        /// hands out the stored list itself, so changes made through it change this object.
        /// </summary>
        protected List<ARObjectBase> m_Choice;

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

        #region XmlSerializer
        /// <summary>
        /// ToXml adds a CR LF after the end tag, while ToXmlPart alone stops right after the end
        /// tag's '&gt;'.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlPart(sbXml, sTag);
            sbXml.Write((char)(13),(char)(10));
        }
    
        internal void ToXmlPart(XmlStreamWriter sbXml, string sTag)
        {
            // The size hint grows with the tag name: for BLUEPRINT-POLICYS it is 5 + 17 = 22. It
            // is passed to PreWriteSize before the start tag is written.
            int iLexLength = 5+sTag.Length;
            sbXml.PreWriteSize(((uint)(iLexLength)));
            sbXml.Write((char)(60));
            sbXml.Write(sTag);
            sbXml.Write((char)(62),(char)(13),(char)(10));
            {
                // A null list still produces an element, made of just the start tag, a line break
                // and the end tag.
                if( m_Choice != null)
                {
                    int i, iCount = m_Choice.Count;
                    for (i=0;i < iCount;i++)
                    {
						// An entry that is none of the three types, including a null entry, fails
						// every type test and is written as nothing. Such an entry is lost on a
						// write-then-read round trip.
						ARObjectBase choice = m_Choice[i];
						if (choice is BLUEPRINT_POLICY_LIST blueprint_policy_list)
						{
							// The child gets the element name for both of its tag arguments; what
							// each argument controls is decided inside the child's ToXml.
							blueprint_policy_list.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
						}
						if (choice is BLUEPRINT_POLICY_NOT_MODIFIABLE blueprint_policy_not_modifiable)
						{
							blueprint_policy_not_modifiable.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
						}
						if (choice is BLUEPRINT_POLICY_SINGLE blueprint_policy_single)
						{
							blueprint_policy_single.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
						}
                    }
                }
            }
            sbXml.Write((char)(60),(char)(47));
            sbXml.Write(sTag);
            sbXml.Write((char)(62));
        }

        public static APPLICATION_RECORD_DATA_TYPEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            // The scanner is disposed whether parsing returns or throws. The flag saying whether
            // an end tag follows is dropped, because there is no outer element here to close.
            using (XmlScanner s=new XmlScanner(sXml, "BLUEPRINT-POLICYS", false))
            { bool bSTag;
                return FromXmlPart(s, out bSTag);
            }
        }
    
        /// <summary>
        /// Expects the scanner to sit just after the element name, inside the start tag. It returns
        /// a new instance even when no child is found, and in that case Choice stays null.
        /// </summary>
        internal static unsafe APPLICATION_RECORD_DATA_TYPEBLUEPRINT_POLICYS FromXmlPart(XmlScanner s, out bool bScanEndTag)
        {
            APPLICATION_RECORD_DATA_TYPEBLUEPRINT_POLICYS xmlNewElement = new APPLICATION_RECORD_DATA_TYPEBLUEPRINT_POLICYS();
            bScanEndTag = true;
            // A '>' here closes the start tag at once and child content follows. Otherwise
            // FindElementEnd handles the rest of the tag, and its result decides whether content
            // and an end tag follow.
            if (s.CharBuffer[s.Position] == (char)(62))
			{
                s.Position++;
			}
            else
			{
                bScanEndTag = s.FindElementEnd();
            }

            if (bScanEndTag)
            {
                // Each pass reads at most one child, trying the three alternatives in a fixed
                // order. The loop ends on the first pass where none of them matches, leaving the
                // scanner on whatever comes next.
                while (true)
                {
                    s.SkipWhiteSpaces();
                    // Reset every pass so that, afterwards, it shows whether any alternative
                    // matched in this pass.
                    ARObjectBase tmp_Choice = null;
                    // The name pushed here is popped after this attempt whether or not it matched,
                    // which keeps the scanner's element stack balanced.
                    s.PushElement("BLUEPRINT-POLICY-LIST");
                    // 23 characters are needed. The '<' and the 21-letter name take 22, and
                    // IsElementNameEnd(22) looks at one more so that a longer name sharing this
                    // prefix is not matched.
                    s.PreScanSize(23);
                    if ((s.CharBuffer[s.Position+0] == (char)(60)) && (s.CharBuffer[s.Position+1] == (char)(66)) && (s.CharBuffer[s.Position+2] == (char)(76)) && (s.CharBuffer[s.Position+3] == (char)(85)) && (s.CharBuffer[s.Position+4] == (char)(69)) && (s.CharBuffer[s.Position+5] == (char)(80)) && (s.CharBuffer[s.Position+6] == (char)(82)) && (s.CharBuffer[s.Position+7] == (char)(73)) && (s.CharBuffer[s.Position+8] == (char)(78)) && (s.CharBuffer[s.Position+9] == (char)(84)) && (s.CharBuffer[s.Position+10] == (char)(45)) && (s.CharBuffer[s.Position+11] == (char)(80)) && (s.CharBuffer[s.Position+12] == (char)(79)) && (s.CharBuffer[s.Position+13] == (char)(76)) && (s.CharBuffer[s.Position+14] == (char)(73)) && (s.CharBuffer[s.Position+15] == (char)(67)) && (s.CharBuffer[s.Position+16] == (char)(89)) && (s.CharBuffer[s.Position+17] == (char)(45)) && (s.CharBuffer[s.Position+18] == (char)(76)) && (s.CharBuffer[s.Position+19] == (char)(73)) && (s.CharBuffer[s.Position+20] == (char)(83)) && (s.CharBuffer[s.Position+21] == (char)(84)) && s.IsElementNameEnd(22)) {
                        // Moves past the '<' and the name, so the child parser starts at the
                        // child's attributes or its '>'.
                        s.Position += 22;
                        if (tmp_Choice != null)
                        {
                            throw new XmlScanException(Error.MarkError, "BLUEPRINT-POLICY-LIST", s.m_sXML);
                        }
                        bool bSTag_BLUEPRINT_POLICY_LIST_Choice;

                        tmp_Choice = BLUEPRINT_POLICY_LIST.FromXmlPart(s, out bSTag_BLUEPRINT_POLICY_LIST_Choice);
                        // The child's end tag is consumed here only when the child reported
                        // content; otherwise there is nothing to match.
                        if (bSTag_BLUEPRINT_POLICY_LIST_Choice)
                        {
                        // 24 characters are needed: '</' plus the 21-letter name fill 23, and the
                        // closing '>' is checked at offset 23 after the advance.
                        s.PreScanSize(24);
                            if ((s.CharBuffer[s.Position+0] != (char)(60)) || (s.CharBuffer[s.Position+1] != (char)(47)) || (s.CharBuffer[s.Position+2] != (char)(66)) || (s.CharBuffer[s.Position+3] != (char)(76)) || (s.CharBuffer[s.Position+4] != (char)(85)) || (s.CharBuffer[s.Position+5] != (char)(69)) || (s.CharBuffer[s.Position+6] != (char)(80)) || (s.CharBuffer[s.Position+7] != (char)(82)) || (s.CharBuffer[s.Position+8] != (char)(73)) || (s.CharBuffer[s.Position+9] != (char)(78)) || (s.CharBuffer[s.Position+10] != (char)(84)) || (s.CharBuffer[s.Position+11] != (char)(45)) || (s.CharBuffer[s.Position+12] != (char)(80)) || (s.CharBuffer[s.Position+13] != (char)(79)) || (s.CharBuffer[s.Position+14] != (char)(76)) || (s.CharBuffer[s.Position+15] != (char)(73)) || (s.CharBuffer[s.Position+16] != (char)(67)) || (s.CharBuffer[s.Position+17] != (char)(89)) || (s.CharBuffer[s.Position+18] != (char)(45)) || (s.CharBuffer[s.Position+19] != (char)(76)) || (s.CharBuffer[s.Position+20] != (char)(73)) || (s.CharBuffer[s.Position+21] != (char)(83)) || (s.CharBuffer[s.Position+22] != (char)(84))) {
                                // A mismatched end tag is reported through the scanner's
                                // EndTagFoundError.
                                s.EndTagFoundError("BLUEPRINT-POLICY-LIST");
                            }
                            s.Position += 23;
                            if (s.CharBuffer[s.Position] == (char)(62))
							{
                                s.Position++;
							}
                            else
							{
                                s.UnexpectedEndTagError();
                            }
                        }
                    }

                    s.PopElement();
                    // The next alternative is tried only if the earlier ones did not match. Its
                    // push and pop both sit inside this guard, so the element stack stays
                    // balanced.
                    if (tmp_Choice == null)
                    {
                    s.PushElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    // 33 characters are needed: '<' plus the 31-letter name, plus one look-ahead
                    // character for IsElementNameEnd(32).
                    s.PreScanSize(33);
                    if ((s.CharBuffer[s.Position+0] == (char)(60)) && (s.CharBuffer[s.Position+1] == (char)(66)) && (s.CharBuffer[s.Position+2] == (char)(76)) && (s.CharBuffer[s.Position+3] == (char)(85)) && (s.CharBuffer[s.Position+4] == (char)(69)) && (s.CharBuffer[s.Position+5] == (char)(80)) && (s.CharBuffer[s.Position+6] == (char)(82)) && (s.CharBuffer[s.Position+7] == (char)(73)) && (s.CharBuffer[s.Position+8] == (char)(78)) && (s.CharBuffer[s.Position+9] == (char)(84)) && (s.CharBuffer[s.Position+10] == (char)(45)) && (s.CharBuffer[s.Position+11] == (char)(80)) && (s.CharBuffer[s.Position+12] == (char)(79)) && (s.CharBuffer[s.Position+13] == (char)(76)) && (s.CharBuffer[s.Position+14] == (char)(73)) && (s.CharBuffer[s.Position+15] == (char)(67)) && (s.CharBuffer[s.Position+16] == (char)(89)) && (s.CharBuffer[s.Position+17] == (char)(45)) && (s.CharBuffer[s.Position+18] == (char)(78)) && (s.CharBuffer[s.Position+19] == (char)(79)) && (s.CharBuffer[s.Position+20] == (char)(84)) && (s.CharBuffer[s.Position+21] == (char)(45)) && (s.CharBuffer[s.Position+22] == (char)(77)) && (s.CharBuffer[s.Position+23] == (char)(79)) && (s.CharBuffer[s.Position+24] == (char)(68)) && (s.CharBuffer[s.Position+25] == (char)(73)) && (s.CharBuffer[s.Position+26] == (char)(70)) && (s.CharBuffer[s.Position+27] == (char)(73)) && (s.CharBuffer[s.Position+28] == (char)(65)) && (s.CharBuffer[s.Position+29] == (char)(66)) && (s.CharBuffer[s.Position+30] == (char)(76)) && (s.CharBuffer[s.Position+31] == (char)(69)) && s.IsElementNameEnd(32)) {
                        s.Position += 32;
                        if (tmp_Choice != null)
                        {
                            throw new XmlScanException(Error.MarkError, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.m_sXML);
                        }
                        bool bSTag_BLUEPRINT_POLICY_NOT_MODIFIABLE_Choice;

                        tmp_Choice = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlPart(s, out bSTag_BLUEPRINT_POLICY_NOT_MODIFIABLE_Choice);
                        if (bSTag_BLUEPRINT_POLICY_NOT_MODIFIABLE_Choice)
                        {
                        // 34 characters are needed: '</' plus the 31-letter name, with '>' checked
                        // at offset 33.
                        s.PreScanSize(34);
                            if ((s.CharBuffer[s.Position+0] != (char)(60)) || (s.CharBuffer[s.Position+1] != (char)(47)) || (s.CharBuffer[s.Position+2] != (char)(66)) || (s.CharBuffer[s.Position+3] != (char)(76)) || (s.CharBuffer[s.Position+4] != (char)(85)) || (s.CharBuffer[s.Position+5] != (char)(69)) || (s.CharBuffer[s.Position+6] != (char)(80)) || (s.CharBuffer[s.Position+7] != (char)(82)) || (s.CharBuffer[s.Position+8] != (char)(73)) || (s.CharBuffer[s.Position+9] != (char)(78)) || (s.CharBuffer[s.Position+10] != (char)(84)) || (s.CharBuffer[s.Position+11] != (char)(45)) || (s.CharBuffer[s.Position+12] != (char)(80)) || (s.CharBuffer[s.Position+13] != (char)(79)) || (s.CharBuffer[s.Position+14] != (char)(76)) || (s.CharBuffer[s.Position+15] != (char)(73)) || (s.CharBuffer[s.Position+16] != (char)(67)) || (s.CharBuffer[s.Position+17] != (char)(89)) || (s.CharBuffer[s.Position+18] != (char)(45)) || (s.CharBuffer[s.Position+19] != (char)(78)) || (s.CharBuffer[s.Position+20] != (char)(79)) || (s.CharBuffer[s.Position+21] != (char)(84)) || (s.CharBuffer[s.Position+22] != (char)(45)) || (s.CharBuffer[s.Position+23] != (char)(77)) || (s.CharBuffer[s.Position+24] != (char)(79)) || (s.CharBuffer[s.Position+25] != (char)(68)) || (s.CharBuffer[s.Position+26] != (char)(73)) || (s.CharBuffer[s.Position+27] != (char)(70)) || (s.CharBuffer[s.Position+28] != (char)(73)) || (s.CharBuffer[s.Position+29] != (char)(65)) || (s.CharBuffer[s.Position+30] != (char)(66)) || (s.CharBuffer[s.Position+31] != (char)(76)) || (s.CharBuffer[s.Position+32] != (char)(69))) {
                                s.EndTagFoundError("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                            }
                            s.Position += 33;
                            if (s.CharBuffer[s.Position] == (char)(62))
							{
                                s.Position++;
							}
                            else
							{
                                s.UnexpectedEndTagError();
                            }
                        }
                    }

                    s.PopElement();
                    }
                    if (tmp_Choice == null)
                    {
                    s.PushElement("BLUEPRINT-POLICY-SINGLE");
                    // 25 characters are needed: '<' plus the 23-letter name, plus one look-ahead
                    // character for IsElementNameEnd(24).
                    s.PreScanSize(25);
                    if ((s.CharBuffer[s.Position+0] == (char)(60)) && (s.CharBuffer[s.Position+1] == (char)(66)) && (s.CharBuffer[s.Position+2] == (char)(76)) && (s.CharBuffer[s.Position+3] == (char)(85)) && (s.CharBuffer[s.Position+4] == (char)(69)) && (s.CharBuffer[s.Position+5] == (char)(80)) && (s.CharBuffer[s.Position+6] == (char)(82)) && (s.CharBuffer[s.Position+7] == (char)(73)) && (s.CharBuffer[s.Position+8] == (char)(78)) && (s.CharBuffer[s.Position+9] == (char)(84)) && (s.CharBuffer[s.Position+10] == (char)(45)) && (s.CharBuffer[s.Position+11] == (char)(80)) && (s.CharBuffer[s.Position+12] == (char)(79)) && (s.CharBuffer[s.Position+13] == (char)(76)) && (s.CharBuffer[s.Position+14] == (char)(73)) && (s.CharBuffer[s.Position+15] == (char)(67)) && (s.CharBuffer[s.Position+16] == (char)(89)) && (s.CharBuffer[s.Position+17] == (char)(45)) && (s.CharBuffer[s.Position+18] == (char)(83)) && (s.CharBuffer[s.Position+19] == (char)(73)) && (s.CharBuffer[s.Position+20] == (char)(78)) && (s.CharBuffer[s.Position+21] == (char)(71)) && (s.CharBuffer[s.Position+22] == (char)(76)) && (s.CharBuffer[s.Position+23] == (char)(69)) && s.IsElementNameEnd(24)) {
                        s.Position += 24;
                        if (tmp_Choice != null)
                        {
                            throw new XmlScanException(Error.MarkError, "BLUEPRINT-POLICY-SINGLE", s.m_sXML);
                        }
                        bool bSTag_BLUEPRINT_POLICY_SINGLE_Choice;

                        tmp_Choice = BLUEPRINT_POLICY_SINGLE.FromXmlPart(s, out bSTag_BLUEPRINT_POLICY_SINGLE_Choice);
                        if (bSTag_BLUEPRINT_POLICY_SINGLE_Choice)
                        {
                        // 26 characters are needed: '</' plus the 23-letter name, with '>' checked
                        // at offset 25.
                        s.PreScanSize(26);
                            if ((s.CharBuffer[s.Position+0] != (char)(60)) || (s.CharBuffer[s.Position+1] != (char)(47)) || (s.CharBuffer[s.Position+2] != (char)(66)) || (s.CharBuffer[s.Position+3] != (char)(76)) || (s.CharBuffer[s.Position+4] != (char)(85)) || (s.CharBuffer[s.Position+5] != (char)(69)) || (s.CharBuffer[s.Position+6] != (char)(80)) || (s.CharBuffer[s.Position+7] != (char)(82)) || (s.CharBuffer[s.Position+8] != (char)(73)) || (s.CharBuffer[s.Position+9] != (char)(78)) || (s.CharBuffer[s.Position+10] != (char)(84)) || (s.CharBuffer[s.Position+11] != (char)(45)) || (s.CharBuffer[s.Position+12] != (char)(80)) || (s.CharBuffer[s.Position+13] != (char)(79)) || (s.CharBuffer[s.Position+14] != (char)(76)) || (s.CharBuffer[s.Position+15] != (char)(73)) || (s.CharBuffer[s.Position+16] != (char)(67)) || (s.CharBuffer[s.Position+17] != (char)(89)) || (s.CharBuffer[s.Position+18] != (char)(45)) || (s.CharBuffer[s.Position+19] != (char)(83)) || (s.CharBuffer[s.Position+20] != (char)(73)) || (s.CharBuffer[s.Position+21] != (char)(78)) || (s.CharBuffer[s.Position+22] != (char)(71)) || (s.CharBuffer[s.Position+23] != (char)(76)) || (s.CharBuffer[s.Position+24] != (char)(69))) {
                                s.EndTagFoundError("BLUEPRINT-POLICY-SINGLE");
                            }
                            s.Position += 25;
                            if (s.CharBuffer[s.Position] == (char)(62))
							{
                                s.Position++;
							}
                            else
							{
                                s.UnexpectedEndTagError();
                            }
                        }
                    }

                    s.PopElement();
                    }

                    // When no alternative matched, the child sequence is over. Otherwise the list
                    // is created only for the first child, so an element with no children keeps
                    // Choice null.
                    if (tmp_Choice == null)
                    {
                        break;
                    }
                    else
                    {
                        if(xmlNewElement.m_Choice == null)
                            xmlNewElement.m_Choice = new List<ARObjectBase>();
                        xmlNewElement.m_Choice.Add(tmp_Choice);
                    }
                }
                // Drops the list's spare capacity once no more children will be added.
                if(xmlNewElement.m_Choice != null)
                    xmlNewElement.m_Choice.TrimExcess();
                // Whitespace after the content is skipped in both branches, so the caller finds
                // the next markup at Position.
                s.SkipWhiteSpaces();
            }
            else
            {
                s.SkipWhiteSpaces();
            }

            return xmlNewElement;
        }

        #endregion // XmlSerializer
    }
}
