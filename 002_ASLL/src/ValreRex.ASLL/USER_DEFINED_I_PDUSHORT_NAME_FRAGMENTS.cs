/*
 * Holds an optional list of SHORT_NAME_FRAGMENT children and converts it to and from XML. ToXml
 * hands the writing to WriteXmlContent, which writes the opening tag, each non-null child under
 * its own tag, and the closing tag. FromXml wraps a string in a scanner and calls ReadXml. ReadXml
 * reads consecutive child elements, passes each one to SHORT_NAME_FRAGMENT.ReadXml, and tracks
 * nesting depth on the scanner that it shares with the child readers. The list stays null when no
 * child is read.
 */
using ValreRex.Xml.Dialects.File_USER_DEFINED_I_PDUSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;

    using Xml = ValreRex.Xml.Helper;

    // ========

    public partial class USER_DEFINED_I_PDUSHORT_NAME_FRAGMENTS
    {
        // ~ Protected Members ------------------------------------------------

        ///<summary>Optional: [M] SHORT_NAME_FRAGMENT</summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        // ~ Create / Dispose -------------------------------------------------

        /// <summary>Explicit development class constructor</summary>
        public USER_DEFINED_I_PDUSHORT_NAME_FRAGMENTS()
        {
        }

        // ---

        ///<summary>Optional: [M] SHORT_NAME_FRAGMENT</summary>
        /// <value>The property value of type 
        /// System.Collections.Generic.List&lt;SHORT_NAME_FRAGMENT&gt;.</value>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            // ~ System.Collections.Generic.List<SHORT_NAME_FRAGMENT> ---

            get { return m_SHORT_NAME_FRAGMENT; }
            // Assigning null makes WriteXmlContent write an element with no children.
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        // ~ Public Methods ---------------------------------------------------

        public void ToXml(Xml.XmlStreamWriter sbXml, string sTag)
        {
            DebugNavigator.LogCalledMethod();
            WriteXmlContent(sbXml, sTag);
            // WriteXmlContent adds no line break after its closing tag, so ToXml appends one here.
            sbXml.Write('\r', '\n');
        }

        internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The four fixed characters ('<', '>', CR, LF) plus the tag fit within 5 + length, so
            // a 20-character tag reserves 25.
            int nVacant = 5 + sTag.Length;
            sbXml.ExtendBuffer((uint)nVacant);

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            // ---------------- Optional Property: SHORT_NAME_FRAGMENT

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var obj in m_SHORT_NAME_FRAGMENT)
                {
                    // Null list entries are skipped and leave no trace in the output.
                    if (obj != null)
                        obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        // ~ Public Static Methods --------------------------------------------

        public static USER_DEFINED_I_PDUSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            DebugNavigator.LogCalledMethod();

            using (var r = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return ReadXml(r, out bScanEndTag);
            }
        }

        /// <summary>
        /// The out flag tells the caller whether this element had content. When it did, the caller
        /// must consume this element's end tag.
        /// </summary>
        internal unsafe static USER_DEFINED_I_PDUSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner r, out bool bScanEndTag)
        {
            USER_DEFINED_I_PDUSHORT_NAME_FRAGMENTS _value = new USER_DEFINED_I_PDUSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // If the opening tag closes immediately with '>', the cursor steps past it and
            // children are scanned. Otherwise the result of At_if_2 decides whether children are
            // scanned.
            if (r._pCursor[r._nTagPos] == '>') r._nTagPos++;
            else bScanEndTag = r.At_if_2();

            if (bScanEndTag)
            {
                // Step into
                r._nDepth++;
                // Records the expected child tag at the new depth on the shared scanner.
                r._depthTagStrings[r._nDepth] = @"SHORT-NAME-FRAGMENT";
                // --------------
                while (true)
                {
                    r.MoveToCursor();

                    // ---

                    r.ExtendBuffer(21);
                    // The loop stops at the first position that does not begin the child start
                    // tag, or when fewer than 20 characters are buffered. Anything else, such as
                    // the parent's end tag, is left to the caller. The name is compared in
                    // multi-character chunks rather than one character at a time.
                    if ((r._pCursor[r._nTagPos] != '<')
                     || (r._pCursor[r._nTagPos + 1] != 'S')
                     || ((*(long*)&r._pCursor[r._nTagPos + 1] != 23081287397408851) // S H O R T - N A M E - F R A G M
                      || (*(long*)&r._pCursor[r._nTagPos + 5] != 18296208496590932)
                      || (*(long*)&r._pCursor[r._nTagPos + 9] != 19703441647796301)
                      || (*(long*)&r._pCursor[r._nTagPos + 13] != 21673878153658450)
                      || (*(uint*)&r._pCursor[r._nTagPos + 17] != 5111877)
                      || (*(short*)&r._pCursor[r._nTagPos + 19] != 84) // E N T
                       )
                     || (!r.IsBufferAvailable(20))
                       )
                        break;

                    // ---

                    r._nTagPos += 20;
                    // The list is created lazily, so an element without children leaves the
                    // property null rather than holding an empty list.
                    if (_value.m_SHORT_NAME_FRAGMENT == null)
                    {
                        _value.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bChildScanEndTag;
                    _value.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(r, out bChildScanEndTag));
                    // A child that had content must be followed by its matching end tag. That
                    // tag's prefix, including "</", is 21 characters, which is why the cursor
                    // advances by 21. After that, either a bare '>' or ScanEndTag finishes the
                    // tag.
                    if (bChildScanEndTag)
                    {
                        r.ExtendBuffer(22);
                        // Any mismatch in the end tag is passed to ERR_Expected.
                        if ((*(uint*)&r._pCursor[r._nTagPos] != 3080252 // < /
                          || ((*(long*)&r._pCursor[r._nTagPos + 2] != 23081287397408851) // S H O R T - N A M E - F R A G M
                           || (*(long*)&r._pCursor[r._nTagPos + 6] != 18296208496590932)
                           || (*(long*)&r._pCursor[r._nTagPos + 10] != 19703441647796301)
                           || (*(long*)&r._pCursor[r._nTagPos + 14] != 21673878153658450)
                           || (*(uint*)&r._pCursor[r._nTagPos + 18] != 5111877)
                           || (*(short*)&r._pCursor[r._nTagPos + 20] != 84) // E N T
                            )))
                            r.ERR_Expected("SHORT-NAME-FRAGMENT");
                        r._nTagPos += 21;
                        if (r._pCursor[r._nTagPos] == '>') r._nTagPos++;
                        else r.ScanEndTag();
                    }
                }

                // ---  Trim excess (if exist)
                if (_value.m_SHORT_NAME_FRAGMENT != null)
                    _value.m_SHORT_NAME_FRAGMENT.TrimExcess();

                // Step out
                r._nDepth--;
                // Decrementing the depth balances the earlier increment, so the parent reader
                // resumes at its own level.
                r.MoveToCursor();
            }
            else // (bScanEndTag==false)
            {
                // The element had no content, so only the cursor is synchronized and the property
                // stays null.
                r.MoveToCursor();
            }
            // ~~~~~~~~~~~~~~

            return _value;
        }
    }
}
