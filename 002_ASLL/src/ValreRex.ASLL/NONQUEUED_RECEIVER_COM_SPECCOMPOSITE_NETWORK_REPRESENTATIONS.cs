/*
 * Reads and writes the XML container element that holds a list of COMPOSITE-NETWORK-REPRESENTATION
 * children, delegating each child to that type's own ToXml and FromXmlInternal. ToXml writes the
 * outer tag, each non-null child and the end tag. FromXmlInternal takes a scanner already past the
 * outer tag name, collects every consecutive child element into the list, and leaves the
 * container's own end tag for its caller. The bScanEndTag out value is how a parent and this class
 * agree on who consumes a closing tag.
 */
using ValreRex.Xml.Dialects.File_NONQUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS;
namespace ValreRex.ASLL
{
    /// <summary>
    ///  Der NONQUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS Typ repräsentiert einen Container
    /// für die COMPOSITE-NETWORK-REPRESENTATION Elemente innerhalb einer NONQUEUED-RECEIVER-COM-SPEC.
    /// </summary>
    public partial class NONQUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS
    {
        /// <summary>
        /// Stays null until the first child is parsed; a container with no children keeps it null,
        /// and writing treats null like an empty list.
        /// </summary>
        protected System.Collections.Generic.List<COMPOSITE_NETWORK_REPRESENTATION> m_COMPOSITE_NETWORK_REPRESENTATION;

        /// <summary>
        ///  Die enthaltenen COMPOSITE-NETWORK-REPRESENTATION Elemente.
        /// </summary>
        public System.Collections.Generic.List<COMPOSITE_NETWORK_REPRESENTATION> COMPOSITE_NETWORK_REPRESENTATION
        {
            get { return m_COMPOSITE_NETWORK_REPRESENTATION; }
            set { m_COMPOSITE_NETWORK_REPRESENTATION = value; }
        }

        #region Saving

        /// <summary>
        /// Saves the XML representation of this instance (and all nested instances) into the given writer. 
        /// </summary>
        /// <param name="sbXml"> The XmlStreamWriter which accepts the serialized data. </param>
        /// <param name="sTag"> The name to be used for the outer tag of this element. </param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();

            // ToXmlInternal ends right after the end tag; only the public ToXml adds the trailing
            // CR LF.
            ToXmlInternal(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>' and CR LF; for a 33-character tag such as
            // "COMPOSITE-NETWORK-REPRESENTATIONS" that is 38.
            int quickLength = 5 + sTag.Length;

            sbXml.EnsureCapacity((uint)quickLength);

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            // A null list or null entries produce just the opening and end tags with nothing
            // between them.
            if (m_COMPOSITE_NETWORK_REPRESENTATION != null)
            {
                foreach (ValreRex.ASLL.COMPOSITE_NETWORK_REPRESENTATION ot in m_COMPOSITE_NETWORK_REPRESENTATION)
                {
                    if (ot != null)
                    {
                        ot.ToXml(sbXml, "COMPOSITE-NETWORK-REPRESENTATION", "COMPOSITE-NETWORK-REPRESENTATION");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }
        #endregion

        #region Loading

        public static NONQUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS FromXml(string sXml)
        {
            RuntimeGuard.Check();

            // The scanner is given the container's element name; the bScanEndTag result is
            // discarded, so this entry point does not consume a closing tag.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "COMPOSITE-NETWORK-REPRESENTATIONS", false))
            {
                bool dummy;

                return FromXmlInternal(s, out dummy);
            }
        }

        /// <summary>
        /// Expects the scanner positioned right after the tag name. Returns bScanEndTag true when
        /// the element has content and its end tag is still to be read by the caller, false when it
        /// was self-closing.
        /// </summary>
        internal unsafe static NONQUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            NONQUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS oThisObject = new NONQUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS();

            //
            // The next thing to be scanned is either the > of the opening tag
            // or the /> of an empty tag.
            //
            bScanEndTag = true;


            if (IsAt(s, ">"))
            {
                s.Si++;
            }
            else
            {
                // Anything other than '>' is handed to ScanTagEnd; a false result means the
                // element was empty and no children are read.
                bScanEndTag = s.ScanTagEnd();
            }
            //
            // We'll scan the end tag when we're done.
            //
            if (bScanEndTag)
            {
                // Pushes the child name onto the scanner's path stack for the duration of the
                // child loop; it is popped again after the loop.
                s.sPath[++s.Sn] = "COMPOSITE-NETWORK-REPRESENTATION";
                while (true)
                {
                    //
                    // The next thing to be scanned is either the next element or the
                    // end tag we're looking for.
                    //
                    s.SkipWhiteSpace();
                    // 34 characters covers the 33-character "<COMPOSITE-NETWORK-REPRESENTATION"
                    // plus the one character IsNameEnd inspects.
                    s.EnsureCapacity(34);

                    // The name-end check keeps a longer name that starts the same way, such as
                    // "<COMPOSITE-NETWORK-REPRESENTATIONS", from being taken as a child.
                    if (IsAt(s, "<COMPOSITE-NETWORK-REPRESENTATION") && s.IsNameEnd(33u))
                    {
                        s.Si += 33;

                        if (oThisObject.m_COMPOSITE_NETWORK_REPRESENTATION == null)
                        {
                            oThisObject.m_COMPOSITE_NETWORK_REPRESENTATION = new System.Collections.Generic.List<COMPOSITE_NETWORK_REPRESENTATION>();
                        }
                        bool bChildEndTag;
                        oThisObject.m_COMPOSITE_NETWORK_REPRESENTATION.Add(ValreRex.ASLL.COMPOSITE_NETWORK_REPRESENTATION.FromXmlInternal(s, out bChildEndTag));
                        // When the child reported content, its 34-character closing tag must be
                        // consumed here; a mismatch goes to BadEndTag, and anything between the
                        // name and '>' is passed over by SkipToTagEnd.
                        if (bChildEndTag)
                        {
                            s.EnsureCapacity(35);

                            if (!IsAt(s, "</COMPOSITE-NETWORK-REPRESENTATION"))
                            {
                                s.BadEndTag("COMPOSITE-NETWORK-REPRESENTATION");
                            }

                            s.Si += 34;

                            if (IsAt(s, ">"))
                            {
                                s.Si++;
                            }
                            else
                            {
                                s.SkipToTagEnd();
                            }
                        }

                        continue;
                    }
                    // Any other input, including this container's own end tag, stops the loop;
                    // that end tag is left for the caller.
                    break;
                }
                if (oThisObject.m_COMPOSITE_NETWORK_REPRESENTATION != null)
                {
                    // Shrinks the list's capacity to its final count once no more children can be
                    // added.
                    oThisObject.m_COMPOSITE_NETWORK_REPRESENTATION.TrimExcess();
                }
                s.Sn--;
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }

            return oThisObject;
        }

        /// <summary>
        /// Compares text character by character against the buffer at the current position without
        /// a bounds check of its own; callers reserve enough characters first.
        /// </summary>
        private static unsafe bool IsAt(global::Native.XmlStreamScanner s, string text)
        {
            char* p = (char*)(void*)s.pBuffer + s.Si;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
