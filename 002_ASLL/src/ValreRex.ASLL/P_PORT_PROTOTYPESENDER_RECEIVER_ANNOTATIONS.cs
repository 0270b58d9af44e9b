/*
 * Converts the SENDER-RECEIVER-ANNOTATIONS element to and from XML text, keeping its children as
 * one ordered list of RECEIVER_ANNOTATION and SENDER_ANNOTATION objects. ToXml writes the open
 * tag, hands each list item to that item's own ToXml, then writes the end tag. FromXmlImpl reads
 * from a shared scanner, whose offset and tag stack it moves forward in step with each child's
 * FromXmlImpl. It tries RECEIVER-ANNOTATION first and SENDER-ANNOTATION second, and stops at the
 * first element that is neither.
 */
using DeserializationData = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS;
using System;
using System.Collections.Generic;
using System.Text;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class P_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS
    {
        #region Properties

        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned, so an element with no
        /// children reads back with a null list rather than an empty one.
        /// </summary>
        protected List<ARObjectBase> m_Choice = null;
        /// <summary>
        /// Accesses the Choice member array (RECEIVER-ANNOTATION | SENDER-ANNOTATION).
        /// </summary>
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

        } // Choice Property

        #endregion Properties

        #region XML Serializer

        /// <summary>
        /// ToXml will serialize this Object into an XML string.
        /// </summary>
        /// <param name="sbXml">The StringBuilder to hold the generated XML.</param>
        /// <param name="sTag">The default tag value used for the Object when none is specified by the Object.</param>
        /// <returns>None</returns>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The stack check runs before any text is written, and a CR LF is added after the end
            // tag so that the next sibling starts on a new line.
            SerializationData.StackCheck();
            ToXmlImpl(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        #region ToXmlImpl

        /// <summary>
        /// The tag name must not be null, because its Length is read before anything is written.
        /// </summary>
        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag)
        {
            // Open the tag
            int iStaticTagLength = 5; // <TAG></TAG>\r\n
            int iTagLength = sTag.Length;
            int iTotalLength = iStaticTagLength + iTagLength;
            // The reservation covers the fixed characters plus the tag name; for
            // SENDER-RECEIVER-ANNOTATIONS that is 5 + 27 = 32.
            sbXml.EnsureCapacity((uint)iTotalLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // Serialize each sub-object.

            if (m_Choice != null)
            {
                // Each entry is tested against both types, so list order is kept in the output;
                // null entries and objects of any other type write nothing.
                foreach (ARObjectBase item in m_Choice)
                {
                    RECEIVER_ANNOTATION itemRECEIVER_ANNOTATION = item as RECEIVER_ANNOTATION;
                    if (itemRECEIVER_ANNOTATION != null)
                    {
                        itemRECEIVER_ANNOTATION.ToXml(sbXml, "RECEIVER-ANNOTATION", "RECEIVER-ANNOTATION");
                    }

                    SENDER_ANNOTATION itemSENDER_ANNOTATION = item as SENDER_ANNOTATION;
                    if (itemSENDER_ANNOTATION != null)
                    {
                        itemSENDER_ANNOTATION.ToXml(sbXml, "SENDER-ANNOTATION", "SENDER-ANNOTATION");
                    }
                }
            }

            // Close the tag
            sbXml.AppendEndTag(sTag);
        }

        #endregion ToXmlImpl
        #endregion XML Serializer

        #region XML Deserializer

        /// <summary>
        /// FromXml will deserialize an XML string into this Object.
        /// </summary>
        /// <param name="sXml">The source XML string.</param>
        /// <returns>P_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS</returns>
        public static P_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS FromXml(string sXml)
        {
            SerializationData.StackCheck();
            using (DeserializationData d = new DeserializationData(sXml, "SENDER-RECEIVER-ANNOTATIONS", false))
            {
                bool bIgnored;
                return FromXmlImpl(d, out bIgnored);
            }
        }

        #region FromXmlImpl

        internal unsafe static P_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS FromXmlImpl(DeserializationData d, out bool bScanEndTag)
        {
            // A fresh object is returned even when no children are found.
            P_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS item = new P_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS();
            bScanEndTag = true;

            // Check for the end of the open tag.
            if (*(d.sXml + d.iXmlOffset) == '>')  // Fast path for a close tag
            {
                d.iXmlOffset++; // Skip past the close tag over the tag
            }
            else
            {
                // When the scanner reports false, no children are parsed, and the out flag tells
                // the caller not to look for an end tag.
                bScanEndTag = d.bScanToLimitPlusTag();
            }

            if (bScanEndTag)
            {
                // Parse sub-elements.

                while (true)
                {
                    // Static text between child elements is skipped before each tag match is
                    // attempted.
                    d.ScanIntraTagStaticText();

                    ARObjectBase item_ = null;
                    // The expected child name is pushed onto the scanner's tag stack for the
                    // duration of this attempt and popped right after it.
                    d.iTag++;
                    d.aTags[d.iTag] = "RECEIVER-ANNOTATION";
                    // 21 characters is the '<', the 19-character name and one character after it,
                    // so that the reads below stay inside the text.
                    d.EnsureRemHasLength(21);
                    // The characters after '<' are compared in 8-, 4- and 2-byte chunks, and every
                    // chunk must XOR to zero.
                    if (*(d.sXml + d.iXmlOffset) == '<' && // Fast path for a tag name of RECEIVER-ANNOTATION
                        *(d.sXml + (d.iXmlOffset + 1)) == 'R' &&
                        (*(UInt64*)(d.sXml + (d.iXmlOffset + 1)) ^ 0x0045004300450052) == 0 &&
                        (*(UInt64*)(d.sXml + (d.iXmlOffset + 5)) ^ 0x0052004500560049) == 0 &&
                        (*(UInt64*)(d.sXml + (d.iXmlOffset + 9)) ^ 0x004e004e0041002d) == 0 &&
                        (*(UInt64*)(d.sXml + (d.iXmlOffset + 13)) ^ 0x005400410054004f) == 0 &&
                        ((UInt32)(*(UInt32*)(d.sXml + (d.iXmlOffset + 17))) ^ 0x004f0049) == 0 &&
                        ((UInt32)(*(UInt16*)(d.sXml + (d.iXmlOffset + 19))) ^ 0x004e) == 0 &&
                        d.IsRemGT((UInt32)(20)))
                    {
                        // Advances 20 characters, the '<' plus the 19-character name, leaving the
                        // offset where the child's FromXmlImpl expects it.
                        d.iXmlOffset += 20;
                        if (item_ != null) throw new XmlScanException(Error.NotOptional, "RECEIVER-ANNOTATION", d.sTag); // Choice
                        bool bRECEIVER_ANNOTATION_ScanEndTag;
                        item_ = RECEIVER_ANNOTATION.FromXmlImpl(d, out bRECEIVER_ANNOTATION_ScanEndTag);

                        // An end tag is checked only if the child reports that one follows.
                        if (bRECEIVER_ANNOTATION_ScanEndTag)
                        {
                            // 22 characters is the '</', the 19-character name and '>'. The XOR
                            // differences are ORed together, so any mismatching chunk gives a
                            // nonzero result and a tag-mismatch error.
                            d.EnsureRemHasLength(22);
                            if ((((UInt32)(*(UInt32*)(d.sXml + d.iXmlOffset)) ^ 0x2f003c) |
                                (*(UInt64*)(d.sXml + (d.iXmlOffset + 2)) ^ 0x0045004300450052) |
                                (*(UInt64*)(d.sXml + (d.iXmlOffset + 6)) ^ 0x0052004500560049) |
                                (*(UInt64*)(d.sXml + (d.iXmlOffset + 10)) ^ 0x004e004e0041002d) |
                                (*(UInt64*)(d.sXml + (d.iXmlOffset + 14)) ^ 0x005400410054004f) |
                                ((UInt32)(*(UInt32*)(d.sXml + (d.iXmlOffset + 18))) ^ 0x004f0049) |
                                ((UInt32)(*(UInt16*)(d.sXml + (d.iXmlOffset + 20))) ^ 0x004e)) != 0)
                                d.ThrowTagMismatch("RECEIVER-ANNOTATION");

                            // Skips the '</' and the name (2 + 19 = 21), stopping on the character
                            // expected to be '>'.
                            d.iXmlOffset += 21;
                            if (*(d.sXml + d.iXmlOffset) == '>')  // Fast path for a close tag
                            {
                                d.iXmlOffset++; // Skip past the close tag
                            }
                            else
                            {
                                // Anything other than '>' directly after the name is left to
                                // ScanMetaEndTag.
                                d.ScanMetaEndTag();
                            }
                        }
                    }

                    d.iTag--; // Pop the stack
                    // SENDER-ANNOTATION is tried only when RECEIVER-ANNOTATION did not match, so
                    // each pass adds at most one child.
                    if (item_ == null)
                    {
                        d.iTag++;
                        d.aTags[d.iTag] = "SENDER-ANNOTATION";
                        // 19 characters is the '<', the 17-character name and one more character.
                        d.EnsureRemHasLength(19);
                        if (*(d.sXml + d.iXmlOffset) == '<' && // Fast path for a tag name of SENDER-ANNOTATION
                            *(d.sXml + (d.iXmlOffset + 1)) == 'S' &&
                            (*(UInt64*)(d.sXml + (d.iXmlOffset + 1)) ^ 0x0044004e00450053) == 0 &&
                            (*(UInt64*)(d.sXml + (d.iXmlOffset + 5)) ^ 0x0041002d00520045) == 0 &&
                            (*(UInt64*)(d.sXml + (d.iXmlOffset + 9)) ^ 0x0054004f004e004e) == 0 &&
                            (*(UInt64*)(d.sXml + (d.iXmlOffset + 13)) ^ 0x004f004900540041) == 0 &&
                            ((UInt32)(*(UInt16*)(d.sXml + (d.iXmlOffset + 17))) ^ 0x004e) == 0 &&
                            d.IsRemGT((UInt32)(18)))
                        {
                            // Advances past the '<' plus the 17-character name (1 + 17 = 18).
                            d.iXmlOffset += 18;
                            if (item_ != null) throw new XmlScanException(Error.NotOptional, "SENDER-ANNOTATION", d.sTag); // Choice
                            bool bSENDER_ANNOTATION_ScanEndTag;
                            item_ = SENDER_ANNOTATION.FromXmlImpl(d, out bSENDER_ANNOTATION_ScanEndTag);

                            if (bSENDER_ANNOTATION_ScanEndTag)
                            {
                                // 20 characters is the '</', the 17-character name and '>',
                                // checked with the same OR-of-differences test.
                                d.EnsureRemHasLength(20);
                                if ((((UInt32)(*(UInt32*)(d.sXml + d.iXmlOffset)) ^ 0x2f003c) |
                                    (*(UInt64*)(d.sXml + (d.iXmlOffset + 2)) ^ 0x0044004e00450053) |
                                    (*(UInt64*)(d.sXml + (d.iXmlOffset + 6)) ^ 0x0041002d00520045) |
                                    (*(UInt64*)(d.sXml + (d.iXmlOffset + 10)) ^ 0x0054004f004e004e) |
                                    (*(UInt64*)(d.sXml + (d.iXmlOffset + 14)) ^ 0x004f004900540041) |
                                    ((UInt32)(*(UInt16*)(d.sXml + (d.iXmlOffset + 18))) ^ 0x004e)) != 0)
                                    d.ThrowTagMismatch("SENDER-ANNOTATION");

                                // Skips the '</' and the name (2 + 17 = 19).
                                d.iXmlOffset += 19;
                                if (*(d.sXml + d.iXmlOffset) == '>')  // Fast path for a close tag
                                {
                                    d.iXmlOffset++; // Skip past the close tag
                                }
                                else
                                {
                                    d.ScanMetaEndTag();
                                }
                            }
                        }

                        d.iTag--; // Pop the stack
                    }


                    // When neither name matched, the loop ends and the offset is left on that
                    // unconsumed text for the caller to handle.
                    if (item_ == null)
                        break;

                    // The list is created lazily on the first child.
                    if (item.m_Choice == null) item.m_Choice = new List<ARObjectBase>();
                    item.m_Choice.Add(item_);
                }

                // Releases the spare capacity left over from growing the list one child at a time.
                if (item.m_Choice != null) item.m_Choice.TrimExcess();


                // Text after the last child is skipped before returning, so the caller's end-tag
                // check starts on the tag itself.
                d.ScanIntraTagStaticText();
            }
            else
            {
                // The no-content path skips trailing text in the same way.
                d.ScanIntraTagStaticText();
            }

            return item;
        }

        #endregion FromXmlImpl

        #endregion
    }

} // namespace ValreRex.ASLL
