/*
 * Serializes and parses an XML element that has optional S and T attributes and up to two optional
 * child elements, LEAF-ELEMENT-IREF then NETWORK-REPRESENTATION. ToXml writes the start tag, any
 * attributes, each non-null child through its own ToXml, and the end tag. FromXml wraps the string
 * in a scanner and calls FromXml_. FromXml_ reads the attributes, then tries each child in that
 * fixed order. It advances the shared scanner.index and leaves this element's own closing tag for
 * its caller to check.
 */
using XmlMiniScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITE_NETWORK_REPRESENTATION;
using System.Xml;


namespace ValreRex.ASLL
{
    public partial class COMPOSITE_NETWORK_REPRESENTATION : ARObjectBase
    {
        // LEAF-ELEMENT-IREF, ItemType: APPLICATION-COMPOSITE-ELEMENT-IN-PORT-INTERFACE-INSTANCE-REF
        protected APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REF m_LEAF_ELEMENT_IREF;
        public APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REF LEAF_ELEMENT_IREF
        {
            get { return m_LEAF_ELEMENT_IREF; }
            set { m_LEAF_ELEMENT_IREF = value; }
        }
        // NETWORK-REPRESENTATION, ItemType: SW-DATA-DEF-PROPS
        protected SW_DATA_DEF_PROPS m_NETWORK_REPRESENTATION;
        public SW_DATA_DEF_PROPS NETWORK_REPRESENTATION
        {
            get { return m_NETWORK_REPRESENTATION; }
            set { m_NETWORK_REPRESENTATION = value; }
        }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            NetStringExtensions.NullCheck();
            ToXml_(sbXml, sTag, sType);
            // ToXml_ does not end its output with a line break, so the public entry point adds
            // CRLF after the end tag.
            sbXml.Write('\r', '\n');
        }
        internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size figure passed to PreserveSpace before writing, counting 8 per attribute
            // character; with a 10-character tag and both attributes null it is 5+10+5+5+32+12 =
            // 69.
            int rLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 32 + 12;
            sbXml.PreserveSpace((uint)(rLen));
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute appears only when the caller expects a different type name
            // from this element's own.
            if (sType != "COMPOSITE-NETWORK-REPRESENTATION")
            {
                sbXml.Write(" xsi:type=\"COMPOSITE-NETWORK-REPRESENTATION\"");
            }
            if (m_S != null)
            {
                sbXml.Write(" S=\""); sbXml.WriteAttrValue(m_S); sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\""); sbXml.WriteAttrValue(m_T); sbXml.Write('"');
            }
            // Children are written after the start tag and its line break, so each child sits on
            // its own line.
            sbXml.Write('>', '\r', '\n');
            if (m_LEAF_ELEMENT_IREF != null)
            {
                m_LEAF_ELEMENT_IREF.ToXml(sbXml, "LEAF-ELEMENT-IREF", "APPLICATION-COMPOSITE-ELEMENT-IN-PORT-INTERFACE-INSTANCE-REF");
            }
            if (m_NETWORK_REPRESENTATION != null)
            {
                m_NETWORK_REPRESENTATION.ToXml(sbXml, "NETWORK-REPRESENTATION", "SW-DATA-DEF-PROPS");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static COMPOSITE_NETWORK_REPRESENTATION FromXml(string sXml)
        {
            NetStringExtensions.NullCheck();
            using (XmlMiniScanner scanner = new XmlMiniScanner(sXml, "COMPOSITE-NETWORK-REPRESENTATION", false))
            {
                // Whether the element had a separate end tag is ignored here; FromXml does not
                // check that end tag.
                return FromXml_(scanner, out bool bScan);
            }
        }
        unsafe internal static COMPOSITE_NETWORK_REPRESENTATION FromXml_(XmlMiniScanner scanner, out bool bScanEndTag)
        {
            COMPOSITE_NETWORK_REPRESENTATION ch = new COMPOSITE_NETWORK_REPRESENTATION();
            bool bS = false;
            bool bT = false;
            // Each pass handles one attribute, S, T or an unknown one, and the loop exits only
            // when '>' or '/>' is next; a repeated S or T throws DUPLICATED_ATTRIBUTE.
            while (true)
            {
                scanner.SkipWhiteSpace();
                // PreserveSpace is called with the number of characters about to be read, here
                // two.
                scanner.PreserveSpace(2);
                scanner.TagName = "S";
                // ptrMem is addressed in bytes with two per character, so this uint covers two
                // characters at once.
                if (*(uint*)(scanner.ptrMem + scanner.index * 2) == 3997779) // "S="
			    { scanner.index += 2;
                    if (bS) { throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATED_ATTRIBUTE, "S", scanner.InnerFile); }
                    ch.m_S = scanner.ScanAttr_s(); bS = true;
                }
                else
                {
                    scanner.TagName = "T";
                    if (*(uint*)(scanner.ptrMem + scanner.index * 2) == 3997780) // "T="
			        { scanner.index += 2;
                        if (bT) { throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATED_ATTRIBUTE, "T", scanner.InnerFile); }
                        ch.m_T = scanner.ScanAttr_s(); bT = true;
                    }
                    else if (*(char*)(scanner.ptrMem + scanner.index * 2) == '>' || (*(char*)(scanner.ptrMem + scanner.index * 2) == '/' && *(char*)(scanner.ptrMem + (scanner.index + 1) * 2) == '>'))
			        { 
                        break;
			        }
				    else { scanner.ScanUnknownAttrib(); }
                }
            }
            scanner.TagName = null;
            // After '>' the element has content; otherwise SkipGroupEntryEnd decides, and a false
            // result means no children are read.
            bScanEndTag = true;
            if (*(char*)(scanner.ptrMem + scanner.index * 2) == '>') { scanner.index += 1; }
            else { bScanEndTag = scanner.SkipGroupEntryEnd(); }
            if (bScanEndTag)
            {
                scanner.SkipWhiteSpace();
                // The child name is pushed on certHeap while its tag is tried, and it is popped
                // below whether or not it matched.
                scanner.certHeap[++scanner.tosCert] = "LEAF-ELEMENT-IREF";
                scanner.PreserveSpace(19);
                if (*(char*)(scanner.ptrMem + scanner.index * 2) == '<'
				    && *(char*)(scanner.ptrMem + (scanner.index + 1) * 2) == 'L'
				    && *(ulong*)(scanner.ptrMem + (scanner.index + 1) * 2) == 19703527547142220 // "LEAF"
				    && *(ulong*)(scanner.ptrMem + (scanner.index + 5) * 2) == 19422099815071789 // "-ELE"
				    && ((*(ulong*)(scanner.ptrMem + (scanner.index + 9) * 2) - 23644233055666253) | (*(ulong*)(scanner.ptrMem + (scanner.index + 13) * 2) - 19422125585137709) | ((uint)*(ushort*)(scanner.ptrMem + (scanner.index + 17) * 2) - 70)) == 0 && scanner.IsTagNameEnd(18))
			    { 
                    // Skips '<' and the 17-character name, leaving the child parser at its
                    // attributes.
                    scanner.index += 18;
				    ch.m_LEAF_ELEMENT_IREF = APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REF.FromXml_(scanner, out bool bScanEnd);
				    // A false bScanEnd means the child was self-closing, so there is no end tag to
				    // check.
				    if (bScanEnd)
				    {
                        scanner.PreserveSpace(20);
                        // Checks the closing tag with the same subtract-and-OR method; any
                        // mismatch goes to ScanEndTagError.
                        if ((((uint)(*(uint*)(scanner.ptrMem + scanner.index * 2) /*</LEAF-ELEMENT-IREF>*/) - 3080252) | (*(ulong*)(scanner.ptrMem + (scanner.index + 2) * 2) - 19703527547142220) | (*(ulong*)(scanner.ptrMem + (scanner.index + 6) * 2) - 19422099815071789) | (*(ulong*)(scanner.ptrMem + (scanner.index + 10) * 2) - 23644233055666253) | (*(ulong*)(scanner.ptrMem + (scanner.index + 14) * 2) - 19422125585137709) | ((uint)*(ushort*)(scanner.ptrMem + (scanner.index + 18) * 2) - 70)) != 0)
                        { scanner.ScanEndTagError("LEAF-ELEMENT-IREF"); }
					    // 19 covers "</" plus the 17-character name, and the next character must
					    // be '>'.
					    scanner.index += 19;
                        if (*(char*)(scanner.ptrMem + scanner.index * 2) == '>') { scanner.index += 1; }
                        else { scanner.HandleUnexpectedXml(); }
				    }
			    }
                scanner.tosCert--;
			    scanner.SkipWhiteSpace();
                scanner.certHeap[++scanner.tosCert] = "NETWORK-REPRESENTATION";
                scanner.PreserveSpace(24);
                // Tried only after LEAF-ELEMENT-IREF, so this parser reads the two children only
                // in this order.
                if (*(char*)(scanner.ptrMem + scanner.index * 2) == '<'
				    && *(char*)(scanner.ptrMem + (scanner.index + 1) * 2) == 'N'
				    && *(ulong*)(scanner.ptrMem + (scanner.index + 1) * 2) == 24488683755601998 // "NETW"
				    && *(ulong*)(scanner.ptrMem + (scanner.index + 5) * 2) == 12666696079900751 // "ORK-"
				    && *(ulong*)(scanner.ptrMem + (scanner.index + 9) * 2) == 23081291692179538 // "REPR"
				    && *(ulong*)(scanner.ptrMem + (scanner.index + 13) * 2) == 21955344541614149 // "ESEN"
				    && *(ulong*)(scanner.ptrMem + (scanner.index + 17) * 2) == 20548034081390676 // "TATI"
				    && ((uint)(*(uint*)(scanner.ptrMem + (scanner.index + 21) * 2)) - 5111887) == 0 && scanner.IsTagNameEnd(23))
			    {
                    // 23 covers '<' and the 22-character name.
                    scanner.index += 23;
				    ch.m_NETWORK_REPRESENTATION = SW_DATA_DEF_PROPS.FromXml_(scanner, out bool bScanEnd);
				    if (bScanEnd)
				    {
                        scanner.PreserveSpace(25);
                        if ((((uint)(*(uint*)(scanner.ptrMem + scanner.index * 2) /*</NETWORK-REPRESENTATION>*/) - 3080252) | (*(ulong*)(scanner.ptrMem + (scanner.index + 2) * 2) - 24488683755601998) | (*(ulong*)(scanner.ptrMem + (scanner.index + 6) * 2) - 12666696079900751) | (*(ulong*)(scanner.ptrMem + (scanner.index + 10) * 2) - 23081291692179538) | (*(ulong*)(scanner.ptrMem + (scanner.index + 14) * 2) - 21955344541614149) | (*(ulong*)(scanner.ptrMem + (scanner.index + 18) * 2) - 20548034081390676) | ((uint)(*(uint*)(scanner.ptrMem + (scanner.index + 22) * 2)) - 5111887)) != 0)
                        { scanner.ScanEndTagError("NETWORK-REPRESENTATION"); }
					    // 24 covers "</" plus the 22-character name.
					    scanner.index += 24;
                        if (*(char*)(scanner.ptrMem + scanner.index * 2) == '>') { scanner.index += 1; }
                        else { scanner.HandleUnexpectedXml(); }
				    }
			    }
                scanner.tosCert--;
				scanner.SkipWhiteSpace();
            }
            else { scanner.SkipWhiteSpace(); }
            // Only the attributes and the two children are consumed; the caller is left to check
            // this element's closing tag.
            return ch;
        }
    }
}
