/*
 * Two list-wrapper classes convert between a list of child objects and an XML element whose
 * children all share one tag name. Writing runs ToXml, then ToXmlInternal. ToXmlInternal writes
 * the opening tag, has each non-null item write itself, then passes the tag back to the writer.
 * Reading runs FromXml, then FromXmlInternal. FromXmlInternal moves a character pointer through
 * the scanner's buffer, matches each child's opening tag with TextAt, and lets the child class
 * parse the body before checking the closing tag. Both classes have the same shape and differ only
 * in element names, literal lengths and item type.
 */
using ValreRex.Xml.Dialects.File_BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYSHORT_NAME_FRAGMENTS;
using System;

namespace ValreRex.ASLL {
    public partial class BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until it is set or the parser meets the first child; ToXmlInternal treats
        /// null as having no children.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }

            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// Public entry for writing: it makes the global call first, then writes the element, then
        /// ends with a CR LF pair after the element.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            ToXmlInternal(sbXml, sTag) ;

            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iLength;
            // The value is five plus the tag length, e.g. 25 for the 20-character
            // SHORT-NAME-FRAGMENTS, and it is passed to the writer before any text is written.
            iLength = 5;
            iLength += sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLength);

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                // Items are written in list order and null entries are skipped; each item gets the
                // fixed child tag name for both of its tag arguments.
                foreach (SHORT_NAME_FRAGMENT Item in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (Item != null)
                    {
                        Item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            // Called with the same tag after all children, whether the list was null, empty or
            // filled.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a whole XML string whose root is SHORT-NAME-FRAGMENTS; the scanner is disposed on
        /// return, and the end-tag flag from FromXmlInternal is dropped.
        /// </summary>
        public static BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            bool bScanEndTag;
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYSHORT_NAME_FRAGMENTS.FromXmlInternal(reader, out bScanEndTag);
            }
        }

        /// <summary>
        /// Prefix test: it returns true when the first sText.Length chars at pcText equal sText, so
        /// an empty sText gives true. The caller must make sure that many chars are readable, and a
        /// longer tag that begins with sText also passes.
        /// </summary>
        private static unsafe bool TextAt(char* pcText, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (pcText[i] != sText[i])
                {
                    return false;
                }
            }

            return true;
        }

        internal unsafe static BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
        {
            BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYSHORT_NAME_FRAGMENTS Result = new BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // The scanner's base pointer plus its offset gives the current char. A '>' here makes
            // the offset step over it and leaves bScanEndTag true; any other char lets the
            // reader's own method set the flag.
            if (*((char*)(nint)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453) == '>')
            {
                reader.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = reader.__nb20b79d72fb45f4d02c9b038();
            }

            if ((bScanEndTag == true))
            {
                // Before the loop, the counter is raised and the child tag name is stored at its
                // new index. The counter is lowered again after the loop, so these two steps must
                // stay paired.
                reader.__n422bc3492ff34cb974613531 = (reader.__n422bc3492ff34cb974613531 + 1);
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while ((true == true))
                {
                    // SHORT-NAME-FRAGMENT, Class
                    reader.__n5e747b5623309ecb8547ce49();
                    // The argument is one more than the length of the 20-char literal
                    // "<SHORT-NAME-FRAGMENT", so it also counts the char read right after that
                    // literal.
                    reader.__n25847212264bcb4a2fbc2383(21);
                    char* pcText = (char*)(nint)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                    // This is the loop's only exit: it ends at the first text that is not this
                    // child's start tag. To continue, both the prefix test and the reader's check
                    // with the literal length must pass.
                    if (!TextAt(pcText, "<SHORT-NAME-FRAGMENT") || !reader.__nc8d19c0233e2ff22d8e08c18(20)) { break; }

                    reader.__nfbf985a0b409cfd823ca7453 += 20;
                    // The list is created lazily, so an element with no children leaves it null
                    // rather than empty.
                    if ((Result.m_SHORT_NAME_FRAGMENT == null))
                    {Result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();}

                    bool bItemEndTag;
                    Result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(reader, out bItemEndTag));
                    // A closing tag is expected only when the child reports true. If the text is
                    // not "</SHORT-NAME-FRAGMENT", the reader's method is called with the name.
                    // Either way the offset then moves 21 chars, the literal's length.
                    if ((bItemEndTag == true))
                    {
                        reader.__n25847212264bcb4a2fbc2383(22);
                        pcText = (char*)(nint)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (!TextAt(pcText, "</SHORT-NAME-FRAGMENT"))
                        { reader.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");}

                        reader.__nfbf985a0b409cfd823ca7453 += 21;
                        // After the closing name, a '>' is stepped over directly; any other char
                        // is passed to the reader's method.
                        if (*((char*)(nint)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453) == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                // Shrinks the list's capacity to its count once all children are read.
                if ((Result.m_SHORT_NAME_FRAGMENT != null))
                { Result.m_SHORT_NAME_FRAGMENT.TrimExcess();}

                reader.__n422bc3492ff34cb974613531 = (reader.__n422bc3492ff34cb974613531 - 1);
                reader.__n5e747b5623309ecb8547ce49();
            }
            else
            { reader.__n5e747b5623309ecb8547ce49();}

            // When the flag was false, no children are read and the returned object's list stays
            // null.
            return Result;
        }

        public BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYSHORT_NAME_FRAGMENTS()
        {
        }
    }

    public partial class BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYTARGET_PDU_TRIGGERINGS
    {
        /// <summary>
        /// Follows the same null rules as the other class: it is null until set or until the first
        /// PDU-TRIGGERING-REF-CONDITIONAL child is parsed.
        /// </summary>
        protected System.Collections.Generic.List<PDU_TRIGGERING_REF_CONDITIONAL> m_PDU_TRIGGERING_REF_CONDITIONAL;

        public System.Collections.Generic.List<PDU_TRIGGERING_REF_CONDITIONAL> PDU_TRIGGERING_REF_CONDITIONAL
        {
            get
            {
                return this.m_PDU_TRIGGERING_REF_CONDITIONAL;
            }

            set
            {
                this.m_PDU_TRIGGERING_REF_CONDITIONAL = value;
            }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            ToXmlInternal(sbXml, sTag) ;

            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the same layout as the other class; e.g. the 22-character TARGET-PDU-TRIGGERINGS
        /// tag gives a value of 27.
        /// </summary>
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iLength;
            iLength = 5;
            iLength += sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLength);

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            if (this.m_PDU_TRIGGERING_REF_CONDITIONAL != null)
            {
                foreach (PDU_TRIGGERING_REF_CONDITIONAL Item in this.m_PDU_TRIGGERING_REF_CONDITIONAL)
                {
                    if (Item != null)
                    {
                        // Each non-null item receives PDU-TRIGGERING-REF-CONDITIONAL for both tag
                        // arguments, in list order.
                        Item.ToXml(sbXml, "PDU-TRIGGERING-REF-CONDITIONAL", "PDU-TRIGGERING-REF-CONDITIONAL");
                    }
                }
            }

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Same flow as the other FromXml, with TARGET-PDU-TRIGGERINGS as the root name passed to
        /// the scanner.
        /// </summary>
        public static BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYTARGET_PDU_TRIGGERINGS FromXml(string sXml)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            bool bScanEndTag;
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "TARGET-PDU-TRIGGERINGS", false))
            {
                return BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYTARGET_PDU_TRIGGERINGS.FromXmlInternal(reader, out bScanEndTag);
            }
        }

        private static unsafe bool TextAt(char* pcText, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (pcText[i] != sText[i])
                {
                    return false;
                }
            }

            return true;
        }

        internal unsafe static BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYTARGET_PDU_TRIGGERINGS FromXmlInternal(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
        {
            BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYTARGET_PDU_TRIGGERINGS Result = new BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYTARGET_PDU_TRIGGERINGS();
            bScanEndTag = true;
            if (*((char*)(nint)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453) == '>')
            {
                reader.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = reader.__nb20b79d72fb45f4d02c9b038();
            }

            if ((bScanEndTag == true))
            {
                reader.__n422bc3492ff34cb974613531 = (reader.__n422bc3492ff34cb974613531 + 1);
                // The counter must come back down after the loop, which happens a few lines below
                // the loop.
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "PDU-TRIGGERING-REF-CONDITIONAL";
                while ((true == true))
                {
                    // PDU-TRIGGERING-REF-CONDITIONAL, Class
                    reader.__n5e747b5623309ecb8547ce49();
                    // 32 is one more than the length of the 31-char literal
                    // "<PDU-TRIGGERING-REF-CONDITIONAL"; after a match the offset moves 31 past
                    // it.
                    reader.__n25847212264bcb4a2fbc2383(32);
                    char* pcText = (char*)(nint)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                    if (!TextAt(pcText, "<PDU-TRIGGERING-REF-CONDITIONAL") || !reader.__nc8d19c0233e2ff22d8e08c18(31)) { break; }

                    reader.__nfbf985a0b409cfd823ca7453 += 31;
                    if ((Result.m_PDU_TRIGGERING_REF_CONDITIONAL == null))
                    {Result.m_PDU_TRIGGERING_REF_CONDITIONAL = new System.Collections.Generic.List<PDU_TRIGGERING_REF_CONDITIONAL>();}

                    bool bItemEndTag;
                    Result.m_PDU_TRIGGERING_REF_CONDITIONAL.Add(ValreRex.ASLL.PDU_TRIGGERING_REF_CONDITIONAL.FromXmlInternal(reader, out bItemEndTag));
                    if ((bItemEndTag == true))
                    {
                        // 33 is one more than the length of the 32-char closing literal, and the
                        // offset then moves by that length.
                        reader.__n25847212264bcb4a2fbc2383(33);
                        pcText = (char*)(nint)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (!TextAt(pcText, "</PDU-TRIGGERING-REF-CONDITIONAL"))
                        { reader.__ne0e72642323c3b9944a1ee93("PDU-TRIGGERING-REF-CONDITIONAL");}

                        reader.__nfbf985a0b409cfd823ca7453 += 32;
                        if (*((char*)(nint)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453) == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                // The list stays null when no child matched, so callers see null rather than an
                // empty list.
                if ((Result.m_PDU_TRIGGERING_REF_CONDITIONAL != null))
                { Result.m_PDU_TRIGGERING_REF_CONDITIONAL.TrimExcess();}

                reader.__n422bc3492ff34cb974613531 = (reader.__n422bc3492ff34cb974613531 - 1);
                reader.__n5e747b5623309ecb8547ce49();
            }
            else
            { reader.__n5e747b5623309ecb8547ce49();}

            return Result;
        }

        public BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYTARGET_PDU_TRIGGERINGS()
        {
        }
    }
 }
