/*
 * Reads and writes an element whose only content is a sequence of
 * SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG children, kept in one list. ToXml writes the open
 * tag, has each non-null list item write itself, then closes the tag. FromXml wraps the input
 * string in a scanner and calls Scan. Scan moves the scanner's cursor over raw chars, hands each
 * matching child element to that child type's own Scan, and stops at the first position that is
 * not such a child. A null list means no children, both when written and when read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_PROVIDED_SERVICE_INSTANCESECURE_COM_CONFIGS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public class DDS_PROVIDED_SERVICE_INSTANCESECURE_COM_CONFIGS
    {

        // D A T A 

        protected List<SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG> m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG;
        public List<SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG> SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG
        {
            get { return m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG; }
            set { m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG = value; }
        }

        // M E T H O D S 

        public void ToXml
        (
              XmlStreamWriter      sbXml
            , string                sTag
        )
        {
            // _ToXml writes the element without a trailing CRLF. This public entry adds one after
            // the end tag.
            this._ToXml(sbXml, sTag);
            sbXml.WriteAsRaw('\r', '\n');
        }

        internal void _ToXml
        (
              XmlStreamWriter      sbXml
            , string                sTag
        )
        {
            // The length hint is 5 plus the tag length, so an 18-char tag such as
            // SECURE-COM-CONFIGS gives 23. It is passed to WriteLengthExact before any char of the
            // element is written.
            int n = 5;
            n += sTag.Length;
            sbXml.WriteLengthExact((uint)n);
            sbXml.WriteAsRaw('<');
            sbXml.WriteAsRaw(sTag);
            sbXml.WriteAsRaw('>', '\r', '\n');
            // A null list writes just the open and end tags. Null entries inside the list are
            // skipped rather than written as empty elements.
            if (this.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG != null)
            {
                foreach (SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG ado in this.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG)
                {
                    if (ado != null)
                    {
                        // The same string is passed as both tag and type. The child is written
                        // under this element name with no type override.
                        ado.ToXml
                        (
                              sbXml
                            , "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG"
                            , "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG"
                        );
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static DDS_PROVIDED_SERVICE_INSTANCESECURE_COM_CONFIGS FromXml
        (
            string      sXml
        )
        {
            // The using block disposes the scanner after Scan returns. The end-tag flag from Scan
            // is not used here.
            using (XmlScanner xs = new XmlScanner(sXml, "SECURE-COM-CONFIGS", false))
            {
                bool bScanEndTag_xzto;
                return Scan(xs, out bScanEndTag_xzto);
            }
        }

        internal static unsafe DDS_PROVIDED_SERVICE_INSTANCESECURE_COM_CONFIGS Scan
        (
              XmlScanner      s
            , out bool scanEndTag_xzto
        )
        {
            bool boolTemp_xzto;
            DDS_PROVIDED_SERVICE_INSTANCESECURE_COM_CONFIGS result_xzto = new DDS_PROVIDED_SERVICE_INSTANCESECURE_COM_CONFIGS();
            scanEndTag_xzto = true;
            // '>' means the open tag is done, so the cursor steps past it. Any other char leaves
            // the decision to ScanForEndTag.
            if (*((char*)s.m_pD + s.m_iP) == '>')
            {
                s.m_iP++;
            }
            else
            {
                scanEndTag_xzto = s.ScanForEndTag();
            }
            // When this is false, no child scan runs and the result keeps a null list.
            if (scanEndTag_xzto)
            {
                // The level counter rises for the child loop and drops again at the end of this
                // branch, so the two changes must stay paired.
                s.m_cLevel += (1);
                s.m_arLevelName[s.m_cLevel] = "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG";
                while (true)
                {
                    s.SkipWsComment();
                    s.Length(45);
                    // Char 0 must be '<' and char 1 'S'. Chars 1 to 43 are then compared as ten
                    // longs, one int and one short against fixed values. Each difference is zero
                    // only on an exact match, so the OR of all of them is zero only if all 44
                    // chars match. Any mismatch ends the loop.
                    if
                    (
                             *((char*)s.m_pD + s.m_iP) != '<'
                         ||  *((char*)s.m_pD + (s.m_iP + 1)) != 'S'
                         ||  (
                                         *((long*)((char*)s.m_pD + (s.m_iP + 1))) - 24207200188956755L
                                 |     *((long*)((char*)s.m_pD + (s.m_iP + 5))) - 12666670309113929L
                                 |     *((long*)((char*)s.m_pD + (s.m_iP + 9))) - 19422134175400009L
                                 |     *((long*)((char*)s.m_pD + (s.m_iP + 13))) - 18859102617075794L
                                 |     *((long*)((char*)s.m_pD + (s.m_iP + 17))) - 21392394585702469L
                                 |     *((long*)((char*)s.m_pD + (s.m_iP + 21))) - 21955344541220933L
                                 |     *((long*)((char*)s.m_pD + (s.m_iP + 25))) - 19422129878270036L
                                 |     *((long*)((char*)s.m_pD + (s.m_iP + 29))) - 19422125585924163L
                                 |     *((long*)((char*)s.m_pD + (s.m_iP + 33))) - 21673912513527853L
                                 |     *((long*)((char*)s.m_pD + (s.m_iP + 37))) - 21955387490238509L
                                 |     *((int*)((char*)s.m_pD + (s.m_iP + 41))) - 4784198L
                                 |     (int)*((short*)((char*)s.m_pD + (s.m_iP + 43))) - 71L
                             ) != 0L
                         ||  !s.TryRange(44)
                    )
                    {
                        break;
                    }
                    // Skips the 44 chars just compared, leaving the cursor where the child's own
                    // Scan expects to start.
                    s.m_iP += (44);
                    if (result_xzto.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG == null)
                    {
                        result_xzto.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG = new List<SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG>();
                    }
                    // The child's flag is true only when it has content, so a closing tag must
                    // follow. When false, nothing more is read for that child.
                    result_xzto.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.Add(ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.Scan(s, out boolTemp_xzto));
                    if (boolTemp_xzto)
                    {
                        s.Length(46);
                        // Compares 45 chars at the cursor in the same OR-of-differences way: an
                        // int at offset 0, longs from offset 2, an int at 42 and a short at 44.
                        if
                        (
                            (
                                             *((int*)((char*)s.m_pD + (s.m_iP))) - 3080252L
                                     |     *((long*)((char*)s.m_pD + (s.m_iP + 2))) - 24207200188956755L
                                     |     *((long*)((char*)s.m_pD + (s.m_iP + 6))) - 12666670309113929L
                                     |     *((long*)((char*)s.m_pD + (s.m_iP + 10))) - 19422134175400009L
                                     |     *((long*)((char*)s.m_pD + (s.m_iP + 14))) - 18859102617075794L
                                     |     *((long*)((char*)s.m_pD + (s.m_iP + 18))) - 21392394585702469L
                                     |     *((long*)((char*)s.m_pD + (s.m_iP + 22))) - 21955344541220933L
                                     |     *((long*)((char*)s.m_pD + (s.m_iP + 26))) - 19422129878270036L
                                     |     *((long*)((char*)s.m_pD + (s.m_iP + 30))) - 19422125585924163L
                                     |     *((long*)((char*)s.m_pD + (s.m_iP + 34))) - 21673912513527853L
                                     |     *((long*)((char*)s.m_pD + (s.m_iP + 38))) - 21955387490238509L
                                     |     *((int*)((char*)s.m_pD + (s.m_iP + 42))) - 4784198L
                                     |     (int)*((short*)((char*)s.m_pD + (s.m_iP + 44))) - 71L
                            ) != 0L
                        )
                        {
                            // On a mismatch, ScanForBegin is given the child's element name. The
                            // cursor still advances 45 chars afterward either way.
                            s.ScanForBegin("SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG");
                        }
                        s.m_iP += 45;
                        // A '>' right after those 45 chars is consumed directly. Otherwise
                        // ScanEndElement handles what remains of the closing tag.
                        if (*((char*)s.m_pD + s.m_iP) == '>')
                        {
                            s.m_iP += (1);
                        }
                        else
                        {
                            s.ScanEndElement();
                        }
                    }
                }
                if (result_xzto.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG != null)
                {
                    // Shrinks the list's capacity to its count once no more children can be added.
                    result_xzto.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.TrimExcess();
                }
                s.m_cLevel -= (1);
            }
            // Skips trailing whitespace and comments after the element, whether or not it had
            // content.
            s.SkipWsComment();
            return result_xzto;
        }
    }
}
