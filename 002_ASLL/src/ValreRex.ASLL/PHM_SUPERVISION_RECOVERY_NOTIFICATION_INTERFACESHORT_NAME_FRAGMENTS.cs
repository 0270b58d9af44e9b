/*
 * Reads and writes the XML form of a container that holds a list of SHORT-NAME-FRAGMENT elements,
 * one kind of child that may repeat. ToXml writes the open tag, asks each non-null fragment to
 * write itself, then closes the tag. FromXml wraps the string in a Native.XmlStreamScanner rooted
 * at SHORT-NAME-FRAGMENTS. FromXmlInternal then reads fragments one after another from the shared
 * scanner position until the next text is not a fragment's opening tag. Each fragment is parsed by
 * SHORT_NAME_FRAGMENT.FromXmlInternal, and this method consumes that fragment's closing tag.
 */
using ValreRex.Xml.Dialects.File_PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS;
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
    public partial class PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Backing store for the fragment list; after parsing it is null rather than empty when no
        /// fragment was found.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// Returns and replaces the list itself, so callers share it with later serialization.
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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


        #region // To from Xml

        /// <summary>
        /// Serializes the current PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS object into an Xml encoded string.
        /// </summary>
        /// <param name="sbXml">The Xml handling instance.</param>
        /// <param name="sTag">The tag to use for serialization.</param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Checks the helper version before writing, and adds a CR LF after the closing tag,
            // which ToXmlInternal leaves to its callers.
            ASLL.Helper.EnsureVersion();
            ToXmlInternal(sbXml, sTag);
            sbXml.Constant('\r', '\n');
        }

        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>' and CR LF written just below.
            uint nCapacity = (uint)(sTag.Length + 5);
            sbXml.EnsureCapacity(nCapacity);
            sbXml.Constant('<');
            sbXml.Constant(sTag);
            sbXml.Constant('>', '\r', '\n');
            // With a null list only the empty open and close tags are written.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list such as [a, null, b] writes two
                    // fragments.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); // Complex type
                    }

                }
            }

            // Closes the element with the caller's tag text, matching the open tag above.
            sbXml.CloseTag(sTag);
        }

        /// <summary>
        /// Creates a new instance of the PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS based on
        /// the corresponding Xml encoded string.
        /// </summary>
        /// <param name="sXml">The Xml encoded string that represents the PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS object.</param>
        public static PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ASLL.Helper.EnsureVersion();
            PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS objOutput;
            bool bScanEndTag;
            // The scanner is disposed when the using block ends, right after FromXmlInternal
            // returns.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                // The end-tag flag is discarded, so no closing tag for the root element is checked
                // here.
                objOutput = PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS.FromXmlInternal(s, out bScanEndTag);
            }

            return objOutput;
        }

        internal static unsafe PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Expects s.nPos just past this element's name, because its caller has already matched
            // "<" plus the name.
            PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS objOutput = new PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;// Defaults
            // Characters are 2 bytes each in the scanner buffer, so index n is read at byte offset
            // n * 2.
            if (*(ushort*)((byte*)s.Xml + s.nPos * 2u) == '>')
            {
                s.nPos++;
            }
            else
            {
                // When anything other than '>' follows the name, ScanXmlDefinition deals with the
                // rest of the tag; a false result means no children are read and the caller checks
                // no end tag.
                bScanEndTag = s.ScanXmlDefinition();
            }

            if (bScanEndTag)
            {
                // Unlike a choice, a single element name is pushed once for the whole loop and
                // popped after it, so every fragment parse runs with it on the stack.
                s.nHandlingStackIndex++;
                s.HandlingStack[s.nHandlingStackIndex] = "SHORT-NAME-FRAGMENT"; // Start Complex type handling
                while (true)
                {
                    s.SkipWhiteSpace();
                    s.EnsureCapacity(21);
                    // Reads the buffer as 16-, 32- and 64-bit words and compares them with fixed
                    // constants after checking capacity; any difference ends the loop and leaves
                    // that text unconsumed.
                    if (*(ushort*)((byte*)s.Xml + s.nPos * 2u) != '<' || *(ushort*)((byte*)s.Xml + (s.nPos + 1u) * 2u) != 'S' || *(ulong*)((byte*)s.Xml + (s.nPos + 1u) * 2u) != 23081287397408851UL || *(ulong*)((byte*)s.Xml + (s.nPos + 5u) * 2u) != 18296208496590932UL || *(ulong*)((byte*)s.Xml + (s.nPos + 9u) * 2u) != 19703441647796301UL || *(ulong*)((byte*)s.Xml + (s.nPos + 13u) * 2u) != 21673878153658450UL || *(uint*)((byte*)s.Xml + (s.nPos + 17u) * 2u) != 5111877u || *(ushort*)((byte*)s.Xml + (s.nPos + 19u) * 2u) != 'T' || !s.WithinCapacity(20))
                    {
                        break; // Break while
                    }

                    // Skips 20 characters, which is '<' plus the 19 characters of
                    // SHORT-NAME-FRAGMENT, so the child parser starts just after the name.
                    s.nPos = s.nPos + 20u;
                    if (objOutput.m_SHORT_NAME_FRAGMENT == null)
                    {
                        // The list is created lazily on the first fragment, so zero fragments
                        // leave it null.
                        objOutput.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                    }

                    bool bAddedTemp1;
                    // The fragment is added before its end tag is checked, so it is already in the
                    // list if that check then throws.
                    objOutput.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bAddedTemp1));
                    if (bAddedTemp1)
                    {
                        s.EnsureCapacity(22);
                        // Compares the text at the position word by word with fixed constants; any
                        // difference hands the check to ScanEndTag with the fragment name.
                        if ((*(uint*)((byte*)s.Xml + s.nPos * 2u) != 3080252u || *(ulong*)((byte*)s.Xml + (s.nPos + 2u) * 2u) != 23081287397408851UL || *(ulong*)((byte*)s.Xml + (s.nPos + 6u) * 2u) != 18296208496590932UL || *(ulong*)((byte*)s.Xml + (s.nPos + 10u) * 2u) != 19703441647796301UL || *(ulong*)((byte*)s.Xml + (s.nPos + 14u) * 2u) != 21673878153658450UL || *(uint*)((byte*)s.Xml + (s.nPos + 18u) * 2u) != 5111877u || *(ushort*)((byte*)s.Xml + (s.nPos + 20u) * 2u) != 'T'))
                        {
                            s.ScanEndTag("SHORT-NAME-FRAGMENT");
                        }

                        // Skips 21 characters, which is "</" plus the 19-character name, then
                        // deals with the tag's end.
                        s.nPos = s.nPos + 21u;
                        // A '>' right after the name is consumed directly; otherwise
                        // ForwardUntilEndOfTag moves past the rest of the tag.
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

                if (objOutput.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare capacity once the last fragment has been added.
                    objOutput.m_SHORT_NAME_FRAGMENT.TrimExcess();
                } // Removes parts of structure not used

                // Pops the fragment name pushed before the loop, so the stack depth matches what
                // it was on entry.
                s.nHandlingStackIndex--;
                // Leaves the position at the next non-whitespace character, where the caller's
                // end-tag check begins.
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
