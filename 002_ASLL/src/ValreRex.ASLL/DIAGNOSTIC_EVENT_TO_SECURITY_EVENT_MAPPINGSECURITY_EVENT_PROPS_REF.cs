using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSECURITY_EVENT_PROPS_REF;
using ValreRex.Xml.Helper;
using System;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSECURITY_EVENT_PROPS_REF : ARRefBase
    {
        // Field DEST is mandatory (always included in output).
        protected SECURITY_EVENT_CONTEXT_PROPS__SUBTYPES_ENUM m_DEST;
        public SECURITY_EVENT_CONTEXT_PROPS__SUBTYPES_ENUM DEST 
        { 
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        protected string m_Value;
        public string Value 
        { 
            get { return m_Value; }
            set { m_Value = value; }
        }


        // Output an element into the XML stream.
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlChecker.CheckDependencies();
            ToXml_(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        // Output an element into the XML stream.
        internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // content can potentially be up to 28 bytes
            int Length =
                 5 + sTag.Length + 8 + 28 +
                 5 + (m_S != null ? m_S.Length * 8 : 0) +
                 5 + (m_T != null ? m_T.Length * 8 : 0) +
                 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
                 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
                 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
                 66 + 12;

            // Avoid repeated resizing of the string builder and copying operations (performance)
            sbXml.Reserve((uint)Length);

            // Output starting element tag, tag name including namespace
            sbXml.Add("<");
            sbXml.Add(sTag);

            // Output an xsi:type attribute (required only if type is not equal to the element name)
            if (sType != "DIAGNOSTIC-EVENT-TO-SECURITY-EVENT-MAPPINGSECURITY-EVENT-PROPS-REF")
                sbXml.Add(" xsi:type=\"DIAGNOSTIC-EVENT-TO-SECURITY-EVENT-MAPPINGSECURITY-EVENT-PROPS-REF\"");

            // Output some attributes.
            // Attribute DEST is mandatory and always included in output.
            sbXml.Add(@" DEST=""");
            if ((int)m_DEST < 1)
            {
                // String via direct access to a relevant entry in the global string table. 
                sbXml.Add(ArHelper.g_DEST[(int)m_DEST]);
            }
            sbXml.Add('"');

            if (m_S != null)
            {
                sbXml.Add(@" S=""");
                sbXml.ScanAndAdd(m_S);
                sbXml.Add('"');
            }

            if (m_T != null)
            {
                sbXml.Add(@" T=""");
                sbXml.ScanAndAdd(m_T);
                sbXml.Add('"');
            }

            if (m_BASE != null)
            {
                sbXml.Add(@" BASE=""");
                sbXml.ScanAndAdd(m_BASE);
                sbXml.Add('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(@" BLUEPRINT-VALUE=""");
                sbXml.ScanAndAdd(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Add(@" INDEX=""");
                sbXml.ScanAndAdd(m_INDEX);
                sbXml.Add('"');
            }


            // Close starting element tag
            sbXml.Add('>');

            // Value needs scanning and special treatment
            if (m_Value != null)
                sbXml.ScanAndAdd(m_Value);

    
            // Output closing element tag
            sbXml.CloseTag(sTag);
        }

        // Returns an object from scanning an XML string.
        public static DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSECURITY_EVENT_PROPS_REF FromXml(string sXml)
        {
            XmlChecker.CheckDependencies();
            using (XmlScanner xs = new XmlScanner(sXml, "SECURITY-EVENT-PROPS-REF", false))
                return FromXml(xs, out bool _);
        }

        // Returns an object from scanning an XML string.
        internal static DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSECURITY_EVENT_PROPS_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSECURITY_EVENT_PROPS_REF ret = new DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSECURITY_EVENT_PROPS_REF();

                // Track which attributes have been found.
                bool b_DEST = false;
                bool bS = false;
                bool bT = false;
                bool bBASE = false;
                bool bBLUEPRINT_VALUE = false;
                bool bINDEX = false;

                // Iterate over all attributes of the element.
                while (true)
                {
                    // Scan 0 or more whitespace before
                    s.ScanWhitespace();
                    // Check available length
                    s.CheckAvailableLength(16);

                    s.ScanTag = "DEST";
                    // Field DEST is mandatory.
                    // Extract the static du-code from the input stream and advance the start pointer.
                    if ((*((ushort*)s.XmlPointer + s.UsefulDataStart + 1)) == 0x45 && (((*(long*)(s.XmlPointer + s.UsefulDataStart) - 23644254530502724) | (*((ushort*)s.XmlPointer + s.UsefulDataStart + 4) - 61))) == 0)
                    {
                        s.UsefulDataStart += 5;
                        // Error check and report for duplicated attribute.
                        if (b_DEST)
                            throw new XmlScanException(Error.CE_duplicate_node, "DEST", s.RemainingTag);
                        ret.m_DEST = (SECURITY_EVENT_CONTEXT_PROPS__SUBTYPES_ENUM)s.ScanQStringToEnum(ArHelper.g_DEST);
                        b_DEST = true;
                    }

                    else
                    {
                        s.ScanTag = "S";
                        // Extract the static du-code from the input stream and advance the start pointer.
                        if ((*(uint*)(s.XmlPointer + s.UsefulDataStart)) == 0x3D0053u)
                        {
                            s.UsefulDataStart += 2;
                            // Error check and report for duplicated attribute.
                            if (bS)
                                throw new XmlScanException(Error.CE_duplicate_node, "S", s.RemainingTag);
                            ret.m_S = s.ScanQString();
                            bS = true;
                        }

                        else
                        {
                            s.ScanTag = "T";
                            // Extract the static du-code from the input stream and advance the start pointer.
                            if ((*(uint*)(s.XmlPointer + s.UsefulDataStart)) == 0x3D0054u)
                            {
                                s.UsefulDataStart += 2;
                                // Error check and report for duplicated attribute.
                                if (bT)
                                    throw new XmlScanException(Error.CE_duplicate_node, "T", s.RemainingTag);
                                ret.m_T = s.ScanQString();
                                bT = true;
                            }

                            else
                            {
                                s.ScanTag = "BASE";
                                // Extract the static du-code from the input stream and advance the start pointer.
                                if ((*((ushort*)s.XmlPointer + s.UsefulDataStart + 1)) == 0x41 && (((*(long*)(s.XmlPointer + s.UsefulDataStart) - 19422129879580738) | (*((ushort*)s.XmlPointer + s.UsefulDataStart + 4) - 61))) == 0)
                                {
                                    s.UsefulDataStart += 5;
                                    // Error check and report for duplicated attribute.
                                    if (bBASE)
                                        throw new XmlScanException(Error.CE_duplicate_node, "BASE", s.RemainingTag);
                                    ret.m_BASE = s.ScanQString();
                                    bBASE = true;
                                }

                                else
                                {
                                    s.ScanTag = "BLUEPRINT-VALUE";
                                    // Extract the static du-code from the input stream and advance the start pointer.
                                    if ((*((ushort*)s.XmlPointer + s.UsefulDataStart + 1)) == 0x4C && ((((*(long*)(s.XmlPointer + s.UsefulDataStart) - 19422138470236226) | (*(long*)(s.XmlPointer + s.UsefulDataStart + 4) - 21955361721417808) | (*(long*)(s.XmlPointer + s.UsefulDataStart + 8) - 18296242856329300) | (*(long*)(s.XmlPointer + s.UsefulDataStart + 12) - 17170269937664076)))) == 0)
                                    {
                                        s.UsefulDataStart += 16;
                                        // Error check and report for duplicated attribute.
                                        if (bBLUEPRINT_VALUE)
                                            throw new XmlScanException(Error.CE_duplicate_node, "BLUEPRINT-VALUE", s.RemainingTag);
                                        ret.m_BLUEPRINT_VALUE = s.ScanQString();
                                        bBLUEPRINT_VALUE = true;
                                    }

                                    else
                                    {
                                        s.ScanTag = "INDEX";
                                        // Extract the static du-code from the input stream and advance the start pointer.
                                        if ((*((ushort*)s.XmlPointer + s.UsefulDataStart + 1)) == 0x4E && (((*(long*)(s.XmlPointer + s.UsefulDataStart) - 19422065455923273) | ((*(uint*)(s.XmlPointer + s.UsefulDataStart + 4) - 3997784u)))) == 0)
                                        {
                                            s.UsefulDataStart += 6;
                                            // Error check and report for duplicated attribute.
                                            if (bINDEX)
                                                throw new XmlScanException(Error.CE_duplicate_node, "INDEX", s.RemainingTag);
                                            ret.m_INDEX = s.ScanQString();
                                            bINDEX = true;
                                        }

                                        else
                                        {
                                            // Break out of the 'while' loop when character '>' (or '/>') is read, it indicates end of starting element tag
                                            if ((*((ushort*)s.XmlPointer + s.UsefulDataStart)) == '>' || ((*((ushort*)s.XmlPointer + s.UsefulDataStart)) == '/' && (*((ushort*)s.XmlPointer + s.UsefulDataStart + 1)) == '>'))
                                                break;

                                            // At this point, the input is no matching attribute name and no '>' or '/>', which is invalid XML.
                                            s.InvalidAttribute();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                s.ScanTag = null;


                // Throw exception on missing mandatory attributes
                if (!b_DEST)
                    throw new XmlScanException(Error.CE_missing_mandatory_node, "DIAGNOSTIC-EVENT-TO-SECURITY-EVENT-MAPPINGSECURITY-EVENT-PROPS-REF", s.RemainingTag);

                // At this point the element has no more attributes, only content remains.
                // Determine if element ends immediately after attributes, else scan 0 or more children and their content
                {
                    // "true" means the instance has children or content; we need to scan for the closing/ending tag.
                    bScanEndTag = true;

                    // ">" closes the starting tag, content follows: skip it.
                    if ((*((ushort*)s.XmlPointer + s.UsefulDataStart)) == '>')
                         ++s.UsefulDataStart;

                    // Otherwise let the scanner decide whether the element ends here
                    else
                        bScanEndTag = s.ScanEndTag();

                    // Only scan other children and content if end tag was not found yet
                    if (bScanEndTag)
                    {
                        string Tag;

                        // Tag Value needs scanning and special treatment
                        Tag = s.ScanUpTo('<');
                        ret.m_Value = Tag + s.ScanCDATA();
                        s.ScanWhitespace();
                    }
                    else
                        s.ScanWhitespace();
                }


                // Return scanned element
                return ret;
            }
        }
    }
}
