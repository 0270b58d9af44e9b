/*
 * Converts the TRIGGER-PORT-ANNOTATIONS element to and from XML text, holding its children as a
 * list of TRIGGER_PORT_ANNOTATION objects. Serialising writes the open tag, each non-null child
 * through its own ToXml, and the end tag. Deserialising uses a shared scanner: it repeatedly
 * matches a TRIGGER-PORT-ANNOTATION open tag, lets the child's FromXmlImpl parse the contents,
 * checks the matching end tag, and stops at the first text that is not such a tag.
 */
using DeserializationData = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS;
using System;
using System.Collections.Generic;
using System.Text;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class P_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS
    {
        #region Properties

        /// <summary>
        /// Null until a first child is parsed or a list is assigned; children are kept in document
        /// order.
        /// </summary>
        protected List<TRIGGER_PORT_ANNOTATION> m_TRIGGER_PORT_ANNOTATION = null;
        /// <summary>
        /// Accesses the TRIGGER_PORT_ANNOTATION member array.
        /// </summary>
        public List<TRIGGER_PORT_ANNOTATION> TRIGGER_PORT_ANNOTATION
        {
            get
            {
                return m_TRIGGER_PORT_ANNOTATION;
            }

            set
            {
                m_TRIGGER_PORT_ANNOTATION = value;
            }

        } // TRIGGER_PORT_ANNOTATION Property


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
            // The stack check comes before writing, and a CR LF follows the element's end tag.
            SerializationData.StackCheck();
            ToXmlImpl(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        #region ToXmlImpl

        /// <summary>
        /// The tag name must be non-null, since its length sizes the capacity reservation; for
        /// TRIGGER-PORT-ANNOTATIONS that is 5 + 24 = 29.
        /// </summary>
        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag)
        {
            // Open the tag
            int iStaticTagLength = 5; // <TAG></TAG>\r\n
            int iTagLength = sTag.Length;
            int iTotalLength = iStaticTagLength + iTagLength;
            sbXml.EnsureCapacity((uint)iTotalLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // Serialize each sub-object.
            if (m_TRIGGER_PORT_ANNOTATION != null)
            {
                foreach (TRIGGER_PORT_ANNOTATION subItem in m_TRIGGER_PORT_ANNOTATION)
                {
                    // Null list entries are skipped and produce no element.
                    if (subItem != null)
                        subItem.ToXml(sbXml, "TRIGGER-PORT-ANNOTATION", "TRIGGER-PORT-ANNOTATION");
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
        /// <returns>P_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS</returns>
        public static P_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS FromXml(string sXml)
        {
            SerializationData.StackCheck();
            using (DeserializationData d = new DeserializationData(sXml, "TRIGGER-PORT-ANNOTATIONS", false))
            {
                bool bIgnored;
                return FromXmlImpl(d, out bIgnored);
            }
        }

        #region FromXmlImpl

        internal unsafe static P_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS FromXmlImpl(DeserializationData d, out bool bScanEndTag)
        {
            // The returned object is new even when the element has no content.
            P_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS item = new P_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS();
            bScanEndTag = true;

            // Check for the end of the open tag.
            if (*(d.sXml + d.iXmlOffset) == '>')  // Fast path for a close tag
            {
                d.iXmlOffset++; // Skip past the close tag over the tag
            }
            else
            {
                // A false result means no children and no end tag are scanned, and the caller is
                // told so through the out flag.
                bScanEndTag = d.bScanToLimitPlusTag();
            }

            if (bScanEndTag)
            {
                // The single child name is pushed once for the whole loop and popped after it
                // ends.
                d.iTag++;
                d.aTags[d.iTag] = "TRIGGER-PORT-ANNOTATION";
                // Parse sub-elements.
                while (true)
                {
                    d.ScanIntraTagStaticText();
                    // 25 characters is the '<', the 23-character name and one character after it,
                    // which keeps the chunk reads below inside the text.
                    d.EnsureRemHasLength(25);
                    // A mismatch in any chunk, or a failing IsRemGT, ends the loop and leaves the
                    // offset on the unmatched text for the caller.
                    if (*(d.sXml + d.iXmlOffset) != '<' || // Fast path for a tag name of TRIGGER-PORT-ANNOTATION
                        *(d.sXml + (d.iXmlOffset + 1)) != 'T' ||
                        (*(UInt64*)(d.sXml + (d.iXmlOffset + 1)) ^ 0x0047004900520054) != 0 ||
                        (*(UInt64*)(d.sXml + (d.iXmlOffset + 5)) ^ 0x002d005200450047) != 0 ||
                        (*(UInt64*)(d.sXml + (d.iXmlOffset + 9)) ^ 0x00540052004f0050) != 0 ||
                        (*(UInt64*)(d.sXml + (d.iXmlOffset + 13)) ^ 0x004e004e0041002d) != 0 ||
                        (*(UInt64*)(d.sXml + (d.iXmlOffset + 17)) ^ 0x005400410054004f) != 0 ||
                        ((UInt32)(*(UInt32*)(d.sXml + (d.iXmlOffset + 21))) ^ 0x004f0049) != 0 ||
                        ((UInt32)(*(UInt16*)(d.sXml + (d.iXmlOffset + 23))) ^ 0x004e) != 0 ||
                        !d.IsRemGT((UInt32)(24)))
                        break;

                    // Moves past the '<' and the 23-character name (1 + 23 = 24) to where the
                    // child parser expects to start.
                    d.iXmlOffset += 24;

                    if (item.m_TRIGGER_PORT_ANNOTATION == null) item.m_TRIGGER_PORT_ANNOTATION = new List<TRIGGER_PORT_ANNOTATION>();
                    bool bTRIGGER_PORT_ANNOTATION_ScanEndTag = true;

                    // Each parsed child is appended, so list order follows document order.
                    item.m_TRIGGER_PORT_ANNOTATION.Add(ValreRex.ASLL.TRIGGER_PORT_ANNOTATION.FromXmlImpl(d, out bTRIGGER_PORT_ANNOTATION_ScanEndTag));


                    if (bTRIGGER_PORT_ANNOTATION_ScanEndTag)
                    {

                        // 26 characters is the '</', the 23-character name and '>'. The XOR
                        // differences are ORed together, so any nonzero chunk raises a
                        // tag-mismatch error.
                        d.EnsureRemHasLength(26);
                        if ((((UInt32)(*(UInt32*)(d.sXml + d.iXmlOffset)) ^ 0x2f003c) |
                             (*(UInt64*)(d.sXml + (d.iXmlOffset + 2)) ^ 0x0047004900520054) |
                             (*(UInt64*)(d.sXml + (d.iXmlOffset + 6)) ^ 0x002d005200450047) |
                             (*(UInt64*)(d.sXml + (d.iXmlOffset + 10)) ^ 0x00540052004f0050) |
                             (*(UInt64*)(d.sXml + (d.iXmlOffset + 14)) ^ 0x004e004e0041002d) |
                             (*(UInt64*)(d.sXml + (d.iXmlOffset + 18)) ^ 0x005400410054004f) |
                             ((UInt32)(*(UInt32*)(d.sXml + (d.iXmlOffset + 22))) ^ 0x004f0049) |
                             ((UInt32)(*(UInt16*)(d.sXml + (d.iXmlOffset + 24))) ^ 0x004e)) != 0)
                            d.ThrowTagMismatch("TRIGGER-PORT-ANNOTATION");

                        // Skips the '</' and the name (2 + 23 = 25), stopping on the character
                        // expected to be '>'.
                        d.iXmlOffset += 25;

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

                // Drops the spare capacity left from growing the list.
                if (item.m_TRIGGER_PORT_ANNOTATION != null) item.m_TRIGGER_PORT_ANNOTATION.TrimExcess();

                // Pops the name pushed before the loop, so the tag stack is balanced when control
                // returns to the parent.
                d.iTag--;
                d.ScanIntraTagStaticText();
            }
            else
            {
                // The no-content path also skips trailing text before returning.
                d.ScanIntraTagStaticText();
            }

            return item;
        }

        #endregion FromXmlImpl

        #endregion
    }

} // namespace ValreRex.ASLL
