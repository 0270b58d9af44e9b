/*
 * Writes and reads an XML container element that holds a list of DATA-TYPE-FOR-SERIALIZATION-REF
 * children. On the write side, ToXml emits the opening tag, each non-null child through the child
 * type's own ToXml, and then the end tag and a line break. On the read side, FromXml wraps the
 * text in a scanner and passes it to the internal overload. That overload reads the container's
 * start tag, then loops over matching child start tags, hands each one to the child type's FromXml
 * and checks the child's closing tag. The scanner's buffer index and tag stack are shared by every
 * step: each step moves the index past what it consumed, and the child name is pushed for the loop
 * and popped after it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Class to store all elements of the DATA-TYPE-FOR-SERIALIZATION-REFS element
    /// </summary>
    public class PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFS
    {
        // types
        protected List<PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF> m_DATA_TYPE_FOR_SERIALIZATION_REF;
        /// <summary>
        /// DATA-TYPE-FOR-SERIALIZATION-REFS/{IMPLEMENTATION-DATA-TYPE-REF}
        /// </summary>
        public List<PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF> DATA_TYPE_FOR_SERIALIZATION_REF
        {
            // Returns the stored list itself, so changes made through it change what ToXml writes;
            // null means no children.
            get => m_DATA_TYPE_FOR_SERIALIZATION_REF;
            set => m_DATA_TYPE_FOR_SERIALIZATION_REF = value;
        } // of DATA_TYPE_FOR_SERIALIZATION_REF

        /// <summary>
        /// Stores field values in XML (no header)
        /// </summary>
        /// <param name="sbXml">String builder to add element to.</param>
        /// <param name="sTag">Tag to use.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Called before any output, as FromXml does before parsing.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            ToXmlElement(sbXml, sTag);

            // ToXmlElement ends at the closing tag, so the trailing line break is added only here.
            sbXml.Put('\r', '\n');

        } // of method ToXml

        // implementation
        internal void ToXmlElement(XmlStreamWriter sbXml, string sTag)
        {
            // The size hint is the tag length plus 5; for the tag
            // "DATA-TYPE-FOR-SERIALIZATION-REFS" (32 characters) this gives 37.
            int nStringSize = (5 + sTag.Length);
            sbXml.Hint((uint)nStringSize);
            sbXml.Put('<');
            sbXml.Put(sTag);
            sbXml.Put('>', '\r', '\n');

            // A null list writes only the opening and closing tags, and null entries are skipped
            // by the null-conditional call below.
            if (null != m_DATA_TYPE_FOR_SERIALIZATION_REF)
            {
                foreach (var v in m_DATA_TYPE_FOR_SERIALIZATION_REF)
                {
                    v?.ToXml(sbXml, "DATA-TYPE-FOR-SERIALIZATION-REF", "PERSISTENCY-KEY-VALUE-STORAGE-INTERFACEDATA-TYPE-FOR-SERIALIZATION-REFSDATA-TYPE-FOR-SERIALIZATION-REF");
                } // of foreach
            } // of if

            sbXml.EndTag(sTag);
        } // of method ToXmlElement

        /// <summary>
        /// Restores field values from xml-Text.
        /// </summary>
        /// <param name="sXml">string to parse.</param>
        /// <returns></returns>
        public static PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            // The scanner is created for the root tag name and disposed when parsing ends, even if
            // parsing throws.
            using (XmlScanner s = new XmlScanner(sXml, "DATA-TYPE-FOR-SERIALIZATION-REFS", false))
            {
                bool bDummy;
                // The end-tag flag only matters to nested callers, so it is discarded here.
                return FromXml(s, out bDummy);
            } // of using
        } // of function FromXml

        // implementation
        internal static unsafe PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            // A new object is always returned, so callers never get null from this method.
            PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFS a = new PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFS();
            bScanEndTag = true;

            // ignore container attributes for finite state machine
            if (('>' == s.m_cname[s.m_nBufferIndex]))
            {
                // A '>' right after the tag name means the start tag has no attributes, so the
                // scanner only steps past it and children are expected.
                s.m_nBufferIndex++;
            } // of if
            else
            {
                // Otherwise the attributes are scanned and ignored, and the result decides whether
                // the child loop runs at all.
                bScanEndTag = s.ScanContainerAlParams();
            } // of else

            if (bScanEndTag)
            {
                // The child name is pushed by incrementing first and then storing, so slot
                // m_nStackSize holds the top; the decrement after the loop must stay paired with
                // this push.
                s.m_nStackSize++;
                s.m_Stack[s.m_nStackSize] = "DATA-TYPE-FOR-SERIALIZATION-REF";
                for ( /* nothing */; ; /* nothing */ )
                {

                    // ignore any line feeds
                    s.UndoLineFeed();

                    // The comparisons below read offsets 0 through 31 plus CheckElementEnd(32),
                    // which matches the 33 passed here. The && chain stops at the first mismatch,
                    // so later reads happen only after earlier parts match.
                    s.PreCheck(33);

                    // "<DATA-TYPE-FOR-SERIALIZATION-REF" followed by the end of the tag name
                    if (('<' == s.m_cname[s.m_nBufferIndex]) &&
                        ('D' == s.m_cname[s.m_nBufferIndex + 1]) &&
                        (*(long*)(s.m_cname + s.m_nBufferIndex + 1) == 18296234267705412L) &&
                        (*(long*)(s.m_cname + s.m_nBufferIndex + 5) == 22518380394446893L) &&
                        (*(long*)(s.m_cname + s.m_nBufferIndex + 9) == 22236823810801733L) &&
                        (*(long*)(s.m_cname + s.m_nBufferIndex + 13) == 19422129878270034L) &&
                        (*(long*)(s.m_cname + s.m_nBufferIndex + 17) == 21392377407668306L) &&
                        (*(long*)(s.m_cname + s.m_nBufferIndex + 21) == 23644177222467657L) &&
                        (*(long*)(s.m_cname + s.m_nBufferIndex + 25) == 12666708964606025L) &&
                        (*(uint*)(s.m_cname + s.m_nBufferIndex + 29) == 4522066u) &&
                        ('F' == s.m_cname[s.m_nBufferIndex + 31]) &&
                        s.CheckElementEnd(32))
                    {
                        // Skips '<' and the 31-character name, leaving the index on what follows
                        // the name.
                        s.m_nBufferIndex += 32;
                        // The list is created lazily, so a container without children keeps a null
                        // field.
                        if (null == a.m_DATA_TYPE_FOR_SERIALIZATION_REF) { a.m_DATA_TYPE_FOR_SERIALIZATION_REF = new List<PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF>(); } // of if
                        bool bChildEndTag;
                        a.m_DATA_TYPE_FOR_SERIALIZATION_REF.Add(PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF.FromXml(s, out bChildEndTag));
                        // A true flag from the child means its content was read and its closing
                        // tag must come next.
                        if (bChildEndTag)
                        {
                            // The closing-tag check reads offsets 0 through 32, so 34 is passed.
                            s.PreCheck(34);

                            // Check for end of container and call the error handler for anything else
                            // "</DATA-TYPE-FOR-SERIALIZATION-REF"
                            if (!(
                                  (*(uint*)(s.m_cname + s.m_nBufferIndex) == 3080252u) &&
                                  (*(long*)(s.m_cname + s.m_nBufferIndex + 2) == 18296234267705412L) &&
                                  (*(long*)(s.m_cname + s.m_nBufferIndex + 6) == 22518380394446893L) &&
                                  (*(long*)(s.m_cname + s.m_nBufferIndex + 10) == 22236823810801733L) &&
                                  (*(long*)(s.m_cname + s.m_nBufferIndex + 14) == 19422129878270034L) &&
                                  (*(long*)(s.m_cname + s.m_nBufferIndex + 18) == 21392377407668306L) &&
                                  (*(long*)(s.m_cname + s.m_nBufferIndex + 22) == 23644177222467657L) &&
                                  (*(long*)(s.m_cname + s.m_nBufferIndex + 26) == 12666708964606025L) &&
                                  (*(uint*)(s.m_cname + s.m_nBufferIndex + 30) == 4522066u) &&
                                  ('F' == s.m_cname[s.m_nBufferIndex + 32])
                                  )
                               )
                            {
                                s.ReportError("DATA-TYPE-FOR-SERIALIZATION-REF");
                            }
                            // Skips "</" and the 31-character name.
                            s.m_nBufferIndex += 33;
                            if ('>' == s.m_cname[s.m_nBufferIndex])
                            {
                                s.m_nBufferIndex++;
                            } // of if
                            else
                            {
                                // Any text after the name other than an immediate '>' is left to
                                // SkipEndOfElement.
                                s.SkipEndOfElement();
                            } // of else
                        } // of if
                        // Goes back to look for another sibling; anything that is not a child
                        // start tag ends the loop and leaves the index there for the caller.
                        continue;
                    } // of if

                    // end of relevant container is reached
                    break;
                } // of for (ever)

                // *** OPTIMIZATION ***
                // Create smaller capacity for lists
                if (a.m_DATA_TYPE_FOR_SERIALIZATION_REF != null) { a.m_DATA_TYPE_FOR_SERIALIZATION_REF.TrimExcess(); }
                // *** ************ ***

                s.m_nStackSize--;
                // Both branches call this before returning, so the caller gets the same handling
                // whether or not children were scanned.
                s.UndoLineFeed();
            } // of if
            else
            {
                s.UndoLineFeed();
            } // of else

            // For example, an empty container yields an object whose list is null.
            return a;

        } // of function FromXml

    } // of class PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFS
} // of namespace ASLL
