/*
 * Reads and writes one XML element that carries optional S and T attributes and up to two child
 * elements, CONFIG-CLASS and then CONFIG-VARIANT, each handled by its own enum type's ToXml and
 * Parse. On output, ToXml runs the VToolbox check, lets WriteXml emit the start tag, the
 * attributes, the present children and the end tag, and then adds CR LF. On input, FromXml wraps
 * the string in a scanner and calls Parse. Parse reads the attributes in any order, then the
 * children in fixed order, and reports whether the caller must still consume the closing tag. IsAt
 * compares raw buffer characters, so each caller first buffers enough lookahead.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS;
using ValreRex.Toolbox.DevTools;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// This meta-class represents the ability to deviate from the lower multiplicity of a parameter, reference or 
    ///chosen reference, in a given configuration class. The general constraint is that this element has to be 
    ///equal to or stricter than the one in the EcucParameterDef ot EcucReferenceDef: if e.g. in EcucParameterDef 
    ///lowerMultiplicity is 0, then inthis meta-class, it could be changed to 1 to represent stricter constraint in 
    ///the context of a given configuration class. The concrete constraint mechanism is to specify an EcucParamConfSetElement 
    ///(or EcucReferenceValue or EcucChosenReferenceValue) for a given configuration class in an instance of EcucDefinitioncollection.
    /// For a pre-configuration, specification of EcucParamConfSetElement is needed for any lowerMultiplicity = 0.
    /// </summary>
    public partial class ECUC_IMPLEMENTATION_CONFIGURATION_CLASS : ARObjectBase
    {
        protected ECUC_CONFIGURATION_CLASS_ENUM m_CONFIG_CLASS;
        protected ECUC_CONFIGURATION_VARIANT_ENUM m_CONFIG_VARIANT;

        public ECUC_CONFIGURATION_CLASS_ENUM CONFIG_CLASS
        {
            get { return m_CONFIG_CLASS; }
            set { m_CONFIG_CLASS = value; }
        }
        public ECUC_CONFIGURATION_VARIANT_ENUM CONFIG_VARIANT
        {
            get { return m_CONFIG_VARIANT; }
            set { m_CONFIG_VARIANT = value; }
        }


        /// <summary>
        /// The CR LF after the end tag is added only here and not by WriteXml.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            WriteXml(sbXml, sTag, sType);
            
            sbXml.Append((Char)13, (Char)10);
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is a size estimate passed to EnsureNewCapacity, with 8 slots budgeted per
            // attribute character. For example, a 10-character tag, a 3-character S and a null T
            // give 5+10+5+24+5+0+39+12 = 100.
            int iCapacityItem = 5
                               + sTag.Length
                               + 5
                               + ((m_S != null) ? m_S.Length * 8 : 0)
                               + 5
                               + ((m_T != null) ? m_T.Length * 8 : 0)
                               + 39
                               + 12;
            
            sbXml.EnsureNewCapacity((uint)iCapacityItem);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // sType is the type the caller expects in this position. When it names any other type,
            // the concrete type is written as xsi:type.
            if (sType != "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS")
            {
                sbXml.Append(" xsi:type=\"ECUC-IMPLEMENTATION-CONFIGURATION-CLASS\"");
            }

            
            // A null attribute is omitted entirely, while an empty string still writes S="".
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }

            
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            
            sbXml.Append('>', (Char)13, (Char)10);
            // The children are written in the order that Parse expects, CONFIG-CLASS before
            // CONFIG-VARIANT, and a null field writes nothing.
            if(m_CONFIG_CLASS != null)
            {
                m_CONFIG_CLASS.ToXml(sbXml, "CONFIG-CLASS", "ECUC-CONFIGURATION-CLASS-ENUM");
            }

            
            if(m_CONFIG_VARIANT != null)
            {
                m_CONFIG_VARIANT.ToXml(sbXml, "CONFIG-VARIANT", "ECUC-CONFIGURATION-VARIANT-ENUM");
            }
            
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The flag that Parse returns, saying whether a closing tag remains, is not used here.
        /// </summary>
        public static ECUC_IMPLEMENTATION_CONFIGURATION_CLASS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            using (XmlScan s = new XmlScan(sXml, "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", false))
            {
                bool bScanEndTag;
                return Parse(s, out bScanEndTag);
            }    
        }

        /// <summary>
        /// There is no bounds check: the method reads text.Length characters from Position, so
        /// callers must first call EnsureLookAhead with at least that many characters.
        /// </summary>
        private static unsafe bool IsAt(XmlScan s, string text)
        {
            char* p = s.Buffer + s.Position;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }

        internal static ECUC_IMPLEMENTATION_CONFIGURATION_CLASS Parse(XmlScan s, out bool bScanEndTag)
        {
            ECUC_IMPLEMENTATION_CONFIGURATION_CLASS ecuCIMPLEMENTATIONCONFIGURATIONCLASS = new ECUC_IMPLEMENTATION_CONFIGURATION_CLASS();
            
            // Slot 0 tracks S and slot 1 tracks T. The flags only reject a second occurrence, and
            // a missing attribute simply leaves its field null.
            bool[] bFoundRequiredElement = new bool[2];
            

            for ( ; ; )
            {
                // EnsureLookAhead(2) here covers all four tests that follow: "S=", "T=", ">" and
                // "/>".
                s.TrimWhitespace();
                s.EnsureLookAhead(2);
                s.CurrentAttribute = "S";
                if (IsAt(s, "S="))
                {
                    s.IncLookAhead(2);
                    if (bFoundRequiredElement[0]) { throw new XmlScanException(Error.DuplicateElement, "S", s.TailText); }

                    ecuCIMPLEMENTATIONCONFIGURATIONCLASS.m_S = s.AsciiString();
                    bFoundRequiredElement[0] = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (IsAt(s, "T="))
                {
                    s.IncLookAhead(2);
                    if (bFoundRequiredElement[1]) { throw new XmlScanException(Error.DuplicateElement, "T", s.TailText); }

                    ecuCIMPLEMENTATIONCONFIGURATIONCLASS.m_T = s.AsciiString();
                    bFoundRequiredElement[1] = true;
                    continue;
                }
                // Only ">" or "/>" ends the attribute list. Any other text goes to
                // ErrorUnknownElement.
                if (IsAt(s, ">") || IsAt(s, "/>")) { break; }
                s.ErrorUnknownElement();
            }
            s.CurrentAttribute = null;
            


            // When the start tag ends in a plain ">", content and an end tag follow. Otherwise the
            // result of ScanStartTag decides.
            bScanEndTag = true;
            
            if (IsAt(s, ">")) { s.IncLookAhead(1); }
            else { bScanEndTag = s.ScanStartTag(); }

            if (bScanEndTag)
            {
                s.TrimWhitespace();
                // The child's name is pushed onto ElementStack before the test and the depth is
                // popped afterwards, whether or not the child is present.
                s.Depth++;
                s.ElementStack[s.Depth] = "CONFIG-CLASS";
                // "<CONFIG-CLASS" is 13 characters, and the 14th is buffered so that IsNameEnd(13)
                // can reject a longer name such as "<CONFIG-CLASSES".
                s.EnsureLookAhead(14);
                if (IsAt(s, "<CONFIG-CLASS") && s.IsNameEnd(13))
                {
                    s.IncLookAhead(13);

                    bool by;
                    ecuCIMPLEMENTATIONCONFIGURATIONCLASS.m_CONFIG_CLASS = ECUC_CONFIGURATION_CLASS_ENUM.Parse(s, out by);

                    // When the enum's Parse reports a pending end tag, it must be
                    // "</CONFIG-CLASS". That is 14 characters, and the 15th, buffered above, is
                    // checked for ">" or else handed to ScanEndTag.
                    if (by)
                    {
                        s.EnsureLookAhead(15);
                        if (!IsAt(s, "</CONFIG-CLASS"))
                        {
                            s.ErrorUnexpectedElement("CONFIG-CLASS");
                        }
                        s.IncLookAhead(14);

                        if (IsAt(s, ">")) { s.IncLookAhead(1); }
                        else { s.ScanEndTag(); }
                    }
                }
                s.Depth--;



                // CONFIG-VARIANT is tried only after CONFIG-CLASS. If the order in the input is
                // reversed, CONFIG-CLASS is not matched here and is left unread for the caller.
                s.TrimWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "CONFIG-VARIANT";
                s.EnsureLookAhead(16);
                if (IsAt(s, "<CONFIG-VARIANT") && s.IsNameEnd(15))
                {
                    s.IncLookAhead(15);

                    bool by;
                    ecuCIMPLEMENTATIONCONFIGURATIONCLASS.m_CONFIG_VARIANT = ECUC_CONFIGURATION_VARIANT_ENUM.Parse(s, out by);

                    if (by)
                    {
                        s.EnsureLookAhead(17);
                        if (!IsAt(s, "</CONFIG-VARIANT"))
                        {
                            s.ErrorUnexpectedElement("CONFIG-VARIANT");
                        }
                        s.IncLookAhead(16);

                        if (IsAt(s, ">")) { s.IncLookAhead(1); }
                        else { s.ScanEndTag(); }
                    }
                }
                s.Depth--;

                s.TrimWhitespace();
            }
            else
            {
                s.TrimWhitespace();
            }
            
            // This element's own closing tag is not consumed here. bScanEndTag tells the caller to
            // read it, just as this method does for its children.
            return ecuCIMPLEMENTATIONCONFIGURATIONCLASS;
        }
    }
}
