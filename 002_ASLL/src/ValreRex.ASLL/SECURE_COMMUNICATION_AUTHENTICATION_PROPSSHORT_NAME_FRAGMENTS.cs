/*
 * Converts a container of SHORT-NAME-FRAGMENT children to and from XML text. Writing emits the
 * opening tag and each non-null child through its own ToXml, then lets the writer drop the element
 * if nothing was written inside it. Reading walks a streaming scanner: it matches each child start
 * tag, hands the child to SHORT_NAME_FRAGMENT.FromXml_WithoutPass2, then consumes that child's
 * closing tag.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURE_COMMUNICATION_AUTHENTICATION_PROPSSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class SECURE_COMMUNICATION_AUTHENTICATION_PROPSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null means no children, and null entries are skipped on write.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.ToXml_WithoutPass2(sbXml, sTag);

            sbXml.AddMocToData('\r', '\n');
        }

        internal void ToXml_WithoutPass2(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>' and CRLF before the appends below; for tag "X"
            // that is 6 chars, one more than the 5 written.
            int maxExpectedSize = 1 + 4 + sTag.Length;

            sbXml.SecureSpace((uint)maxExpectedSize);
            sbXml.AddMocToData((char)'<');
            sbXml.AddMocToData(sTag);
            sbXml.AddMocToData((char)'>', (char)'\r', (char)'\n');

            // Each child gets the same fixed element name, whatever sTag is.
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (SHORT_NAME_FRAGMENT ele in m_SHORT_NAME_FRAGMENT)
                {
                    if (ele != null)
                        ele.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }

            //wenn nur leeres Element, gesamtes ELement löschen; xyz>\r\n<ZYX<</xyz>\r\n<
            sbXml.RemoveBackwardsIfRubbish(sTag);
        }

        public static SECURE_COMMUNICATION_AUTHENTICATION_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The scanner is disposed when parsing ends, and the inner call's end-tag flag is
            // discarded.
            using (XmlStreamReader r = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool ScanEndTag; return SECURE_COMMUNICATION_AUTHENTICATION_PROPSSHORT_NAME_FRAGMENTS.FromXml_WithoutPass2(r,out ScanEndTag);
            }
        }

        internal unsafe static SECURE_COMMUNICATION_AUTHENTICATION_PROPSSHORT_NAME_FRAGMENTS FromXml_WithoutPass2(XmlStreamReader s,out bool bScanEndTag)
        {
            SECURE_COMMUNICATION_AUTHENTICATION_PROPSSHORT_NAME_FRAGMENTS ret=new SECURE_COMMUNICATION_AUTHENTICATION_PROPSSHORT_NAME_FRAGMENTS();

            // Becomes false only when the attribute scan reports no separate end tag, and then
            // nothing inside is read.
            bScanEndTag = true;

            if (!s.MoveAfterEqualDetectTag())
                bScanEndTag = s.MoveAfterOptionalAttributes_DetectCloseTag();

            if (bScanEndTag)
            {
                // Pushed before the children are parsed and popped after the loop, so the two
                // calls must stay paired.
                s.PushSaveEndTag("SHORT-NAME-FRAGMENT");

                while (true)
                {
                    s.MoveAfterWhiteSpaces();

                    s.SecureSpace(21);		//'<SHORT-NAME-FRAGMENT>'

                    // The loop ends at the first position that is not a child start tag, such as
                    // the container's own closing tag.
                    if ( !s.CompareOrSkip("<SHORT-NAME-FRAGMENT>",20) )
                        break;

                    // Created lazily, so a container with no children yields a null list rather
                    // than an empty one.
                    if (ret.m_SHORT_NAME_FRAGMENT == null)
                        ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

                    bool bScanEndTag2;
                    SHORT_NAME_FRAGMENT ele2 = ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_WithoutPass2(s, out bScanEndTag2);
                    ret.m_SHORT_NAME_FRAGMENT.Add(ele2);

                    // A child that reported a separate end tag must be followed by
                    // "</SHORT-NAME-FRAGMENT>", and any other text there throws.
                    if (bScanEndTag2)
                    {
                        s.SecureSpace(22);		//'</SHORT-NAME-FRAGMENT>'

                        if (!s.CompareOrSkip("</SHORT-NAME-FRAGMENT>", 21))
                            s.ThrowUnexpectedEndTagException("SHORT-NAME-FRAGMENT");

                        if (!s.MoveAfterEqualDetectTag())
                            s.MoveAfterCloseTag();
                    }
                }

                if (ret.m_SHORT_NAME_FRAGMENT != null)
                    ret.m_SHORT_NAME_FRAGMENT.TrimExcess();

                s.PopSaveEndTag();
                s.MoveAfterWhiteSpaces();
            }
            else s.MoveAfterWhiteSpaces();
            
            return ret;
        }
    }

}
