/*
 * Writes and reads two small container elements, each holding a repeated list of one child element
 * type, using a shared character scanner and stream writer. On output, each class writes its
 * opening tag, lets every non-null list entry write itself, then closes the tag. On input, FromXml
 * wraps the string in a scanner and calls _FromXml. _FromXml starts just after the start-tag name,
 * pushes the child name on the scanner's tag stack, and reads children for as long as the next tag
 * matches. It then pops the stack, so every child parser works on the same scanner position and
 * stack.
 */
using XmlCharArray = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OBD_CONTROL_SERVICE_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    #region Classes

    public partial class OBD_CONTROL_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
    {
        #region Variables

        /// <summary>
        /// Stays null until the first child is parsed or a caller assigns it, so an element with no
        /// children leaves this null rather than empty.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        #endregion

        #region Properties

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The public entry point adds a line break after the closing tag; _ToXml leaves that out
        /// so other writers can embed this element.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Log.FuncState();
            _ToXml(sbXml, sTag);
            sbXml.AppendEx((char) '\r', (char) '\n');

        }
        internal void _ToXml(XmlStreamWriter sbXml, string sTag)
        {

            // Reserves room in one step for the opening tag that is appended next, whose length
            // depends on the caller's tag name.
            int CapacityDelta = 5 + sTag.Length;
            sbXml.EnsureAdditionalCapacity((uint)CapacityDelta);

            sbXml.AppendEx((char) '<');
            sbXml.AppendEx(sTag);
            sbXml.AppendEx((char) '>',(char) '\r',(char) '\n');

            // A null list still produces an empty open/close pair rather than omitting the
            // element.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT SingleSHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped silently, so a list of three with one null writes
                    // only two child elements.
                    if (SingleSHORT_NAME_FRAGMENT != null)
                    {
                        SingleSHORT_NAME_FRAGMENT.ToXml(sbXml,"SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.CloseTag(sTag);

        }

        /// <summary>
        /// The discarded out flag only says whether a body was present; the caller gets an empty
        /// object either way when the element is self-closing.
        /// </summary>
        public static OBD_CONTROL_SERVICE_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Log.FuncState();

            using (XmlCharArray s=new XmlCharArray(sXml,@"SHORT-NAME-FRAGMENTS", false))
            {
                bool b = false;
                return _FromXml(s, out b);
            }
        }

        /// <summary>
        /// The precondition is that s.iP sits right after the element name in its start tag.
        /// bScanEndTag is false when the tag closes itself, which tells the caller no end tag
        /// follows.
        /// </summary>
        internal static OBD_CONTROL_SERVICE_NEEDSSHORT_NAME_FRAGMENTS _FromXml(XmlCharArray s, out bool bScanEndTag)
        {
            unsafe
            {
                OBD_CONTROL_SERVICE_NEEDSSHORT_NAME_FRAGMENTS T = new OBD_CONTROL_SERVICE_NEEDSSHORT_NAME_FRAGMENTS();

                // Defaults to expecting a body and end tag; only a self-closing start tag turns
                // this off.
                bScanEndTag = true;

                // The fast path is a bare '>' directly after the name. Anything else, such as
                // whitespace or '/>', goes to the scanner's slower general reader.
                if (s.p[s.iP] == '>')
                {
                    s.iP += 1;
                }
                else
                {
                    bScanEndTag = s.ReadIsSimpleEmptyElementTagEndAfterStartTag(); 
                }

                if (bScanEndTag)
                {
                    // Pushes the expected child name for the duration of the loop; it must be
                    // popped after the loop so nesting depth stays balanced for the caller.
                    s.Stack_iP++;
                    s.Stack[s.Stack_iP] = "SHORT-NAME-FRAGMENT";

                    while (true)
                    {
                        s.SkipBlanks();

                        // Makes sure enough characters are buffered before the unsafe multi-byte
                        // reads below index past iP.
                        s.EnsureAvailableSpace((uint)21);
                        // Reads the buffer as 8-, 4- and 2-byte chunks and XORs each with a fixed
                        // constant. ORing the results gives zero only if every chunk matches, so a
                        // single test replaces a character-by-character compare. A mismatch ends
                        // the child loop.
                        if ((s.p[s.iP] == '<' && s.p[s.iP + 1] == 'S' && ((((*(long*)&(s.p[s.iP + 1])) ^ 23081287397408851) | ((*(long*)&(s.p[s.iP + 5])) ^ 18296208496590932) | ((*(long*)&(s.p[s.iP + 9])) ^ 19703441647796301) | ((*(long*)&(s.p[s.iP + 13])) ^ 21673878153658450) | ((*(int*)&(s.p[s.iP + 17])) ^ 5111877) | ((*(short*)&(s.p[s.iP + 19])) ^ 'T')) == 0) && s.CheckAvailableSpace((uint)20)))
                        {
                            // Skips '<' plus the 19-character child name used at the fallback
                            // below, leaving iP where the child's _FromXml expects it.
                            s.iP += 20;
                            if (T.m_SHORT_NAME_FRAGMENT == null)
                            {
                                T.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                            }
                            bool bScanChildEndTag;
                            // The child advances the shared scanner itself and reports whether it
                            // has an end tag to consume here.
                            T.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml(s, out bScanChildEndTag));

                            // A self-closing child has already been fully consumed, so only a
                            // child with a body needs its end tag read here.
                            if (bScanChildEndTag)
                            {
                                s.EnsureAvailableSpace((uint)22);

                                // Compares the end-tag bytes the same way. On a mismatch, the
                                // scanner's named reader takes over, which handles a non-matching
                                // tag through its own checks.
                                if (((((*(uint*)&(s.p[s.iP])) - 3080252) | ((*(long*)&(s.p[s.iP + 2])) ^ 23081287397408851) | ((*(long*)&(s.p[s.iP + 6])) ^ 18296208496590932) | ((*(long*)&(s.p[s.iP + 10])) ^ 19703441647796301) | ((*(long*)&(s.p[s.iP + 14])) ^ 21673878153658450) | ((*(int*)&(s.p[s.iP + 18])) ^ 5111877) | ((*(short*)&(s.p[s.iP + 20])) ^ 'T')) != 0)) 
                                {
                                    s.ReadIsSimpleEndTagStart(@"SHORT-NAME-FRAGMENT");
                                }

                                // Advances past '</' plus the 19-character name. This happens
                                // after the fallback call too, since both paths expect iP at the
                                // tag start.
                                s.iP += 21;
                                if (s.p[s.iP] == '>')
                                {
                                    s.iP++;
                                }
                                else
                                {
                                    s.ReadSimpleEndTagEnd();
                                }
                            }

                        }
                        else
                        {
                            break;

                        }
                    }
                    // Shrinks the list's spare capacity once parsing is finished, since no more
                    // children will be added.
                    if (T.m_SHORT_NAME_FRAGMENT != null)
                    {
                        T.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }
                    s.Stack_iP--;
                    s.SkipBlanks(); //                   ws?

                }
                else
                {
                    s.SkipBlanks(); //                   ws?
                }
                return T;
            }
        }
        #endregion
    }

    public partial class OBD_CONTROL_SERVICE_NEEDSAUDIENCES
    {
        #region Variables

        /// <summary>
        /// Same lazy rule as the other list: null when no AUDIENCE child was read.
        /// </summary>
        protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;

        #endregion

        #region Properties

        public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
        {
            get
            {
                return m_AUDIENCE;
            }
            set
            {
                m_AUDIENCE = value;
            }
        }

        #endregion

        #region Methods

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Log.FuncState();
            _ToXml(sbXml, sTag);
            sbXml.AppendEx((char) '\r', (char) '\n');

        }
        internal void _ToXml(XmlStreamWriter sbXml, string sTag)
        {

            int CapacityDelta = 5 + sTag.Length;
            sbXml.EnsureAdditionalCapacity((uint)CapacityDelta);

            sbXml.AppendEx((char) '<');
            sbXml.AppendEx(sTag);
            sbXml.AppendEx((char) '>',(char) '\r',(char) '\n');

            if (m_AUDIENCE != null)
            {
                foreach (DIAGNOSTIC_AUDIENCE_ENUM SingleAUDIENCE in this.m_AUDIENCE)
                {
                    // The element type must allow null here, because unset entries are skipped
                    // rather than written.
                    if (SingleAUDIENCE != null)
                    {
                        // The second string is passed to the child's ToXml together with the tag
                        // name; how it is used is decided by that method.
                        SingleAUDIENCE.ToXml(sbXml,"AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
                    }
                }
            }

            sbXml.CloseTag(sTag);

        }

        public static OBD_CONTROL_SERVICE_NEEDSAUDIENCES FromXml(string sXml)
        {
            Log.FuncState();

            using (XmlCharArray s=new XmlCharArray(sXml,@"AUDIENCES", false))
            {
                bool b = false;
                return _FromXml(s, out b);
            }
        }

        /// <summary>
        /// Works the same way as the fragment parser, with a shorter child tag. The fixed advances
        /// and buffer checks below are sized for that shorter name.
        /// </summary>
        internal static OBD_CONTROL_SERVICE_NEEDSAUDIENCES _FromXml(XmlCharArray s, out bool bScanEndTag)
        {
            unsafe
            {
                OBD_CONTROL_SERVICE_NEEDSAUDIENCES T = new OBD_CONTROL_SERVICE_NEEDSAUDIENCES();

                bScanEndTag = true;

                if (s.p[s.iP] == '>')
                {
                    s.iP += 1;
                }
                else
                {
                    bScanEndTag = s.ReadIsSimpleEmptyElementTagEndAfterStartTag(); 
                }

                if (bScanEndTag)
                {
                    s.Stack_iP++;
                    s.Stack[s.Stack_iP] = "AUDIENCE";

                    while (true)
                    {
                        s.SkipBlanks();

                        s.EnsureAvailableSpace((uint)10);
                        // The two 8-byte chunks cover the child name after '<'. The leading 'A'
                        // check rejects most other tags before the wider reads.
                        if ((s.p[s.iP] == '<' && s.p[s.iP + 1] == 'A' && ((((*(long*)&(s.p[s.iP + 1])) ^ 20547965363224641) | ((*(long*)&(s.p[s.iP + 5])) ^ 19422061160955973)) == 0) && s.CheckAvailableSpace((uint)9)))
                        {
                            // Advances over '<' plus the 8-character name "AUDIENCE".
                            s.iP += 9;
                            if (T.m_AUDIENCE == null)
                            {
                                T.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();
                            }
                            bool bScanChildEndTag;
                            T.m_AUDIENCE.Add(DIAGNOSTIC_AUDIENCE_ENUM._FromXml(s, out bScanChildEndTag));

                            if (bScanChildEndTag)
                            {
                                s.EnsureAvailableSpace((uint)11);

                                if (((((*(uint*)&(s.p[s.iP])) - 3080252) | ((*(long*)&(s.p[s.iP + 2])) ^ 20547965363224641) | ((*(long*)&(s.p[s.iP + 6])) ^ 19422061160955973)) != 0)) 
                                {
                                    s.ReadIsSimpleEndTagStart(@"AUDIENCE");
                                }

                                // Advances over '</' plus the 8-character name, whichever branch
                                // checked the tag.
                                s.iP += 10;
                                if (s.p[s.iP] == '>')
                                {
                                    s.iP++;
                                }
                                else
                                {
                                    s.ReadSimpleEndTagEnd();
                                }
                            }

                        }
                        else
                        {
                            break;

                        }
                    }
                    if (T.m_AUDIENCE != null)
                    {
                        T.m_AUDIENCE.TrimExcess();
                    }
                    // Pops the pushed child name so the parent's expected tag is back on top of
                    // the stack.
                    s.Stack_iP--;
                    s.SkipBlanks(); //                   ws?

                }
                else
                {
                    // A self-closing element never pushed to the stack, so there is nothing to
                    // pop; the method only moves past trailing whitespace.
                    s.SkipBlanks(); //                   ws?
                }
                return T;
            }
        }
        #endregion
    }
    #endregion
}
