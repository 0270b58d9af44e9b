/*
 * Represents one reference element and converts it to and from XML: a mandatory DEST attribute
 * holding an enum value, and text content holding a string. WriteXml reserves writer capacity,
 * then writes the start tag. That tag carries DEST and whichever of the S, T, BASE,
 * BLUEPRINT-VALUE and INDEX values are not null, followed by the text and the end tag; ToXml adds
 * a line break. FromXml wraps a string in a scanner and calls ScanXml. ScanXml reads attributes in
 * any order, rejects repeats and a missing DEST, then collects the text. Both directions work on
 * the same fields.
 */
using ValreRex.Xml.Dialects.File_E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF;
using System;
using Type = System.Type;
// ReSharper disable InconsistentNaming
/// <summary>
/// 
/// E-2-E-PROFILE-CONFIGURATIONE-2-E-PROFILE-COMPATIBILITY-PROPS-REF: ARXML category E-2-E_PROFILE_CONFIGURATION of version 1.0.0. This XML node is derived from BLUEPRINT-REF.
/// 
/// </summary>

/* PRQA S 1503,4573,0715,0892 ++ */
namespace ValreRex.ASLL
{
    #region Class E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF
    public partial class E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF : ARRefBase
    {
        #region Members
        
        /// <summary>
        /// This is the member holding the values of DEST of type E_2_E_PROFILE_COMPATIBILITY_PROPS__SUBTYPES_ENUM.
        /// </summary>
        protected E_2_E_PROFILE_COMPATIBILITY_PROPS__SUBTYPES_ENUM m_DEST;
        
        /// <summary>
        /// This is the member holding the value of string which usually points to other ARXML elements. derived from base class BLUEPRINT-REF.
        /// </summary>
        protected string m_Value;
        #endregion //Members
        #region Properties

        ///<summary>
        /// This is the accessor to the attribute DEST. This attribute is mandatory and the data type is 'E_2_E_PROFILE_COMPATIBILITY_PROPS__SUBTYPES_ENUM'.
        ///</summary>
        ///
        /// <remarks>
        /// A Machine-readable identifier of a destination type. Used for relating  a reference pointing to a destination package to the type of the referend packages source. 
        ///  e.g. an ASTerrorHandlingSet references a pool of DiagnosticErrors via a packageRef.
        ///</remarks>

        public E_2_E_PROFILE_COMPATIBILITY_PROPS__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }
        /// <summary>
        /// <para>Accessor to the node string for the class E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF. it is Mandatory and the data type is 'string'.</para>
        /// </summary>
        /// <returns>String containing the string for the class E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF</returns>
        public string Value
        {
            get
            {
                return m_Value;
            }
            // The value is stored unchecked; when it is null WriteXml writes nothing between the
            // tags, and ScanXml leaves it null when no content is scanned.
            set
            {
                m_Value = value;
            }
        }

        #endregion //Properties
        #region Methods to Create Xml

        /// <summary>
        /// <para>Create the XML data for this E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF class.</para>
        /// </summary>
        /// <param name="sbXml">The stream XmlStreamWriter of this class is sent to this method for optimum performance.</param>
        /// <param name="sTag">Node name</param>
        /// <param name="sType">xsi:type</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // WriteXml produces the complete element and the CR LF added afterwards ends its line,
            // so ToXml is the variant to use when each element should sit on its own line.
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// <para>Creates the XML data for this E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF class for xsi:type='E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF'.</para>
        /// </summary>
        /// <param name="sbXml">The stream XmlStreamWriter of this class is sent to this method for optimum performance.</param>
        /// <param name="sTag">Node name</param>
        /// <param name="sType">xsi:type</param>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the characters needed: fixed amounts for markup and attribute names, plus
            // eight per character of each non-null optional value; for example a 10-character tag
            // with every optional value null gives 5+10+8+33+5+5+8+19+9+64+12 = 178, reserved once
            // before the appends below.
            int nSize = 5 + sTag.Length
                      + 8 + 33
                      + 5 + (m_S != null?m_S.Length * 8:0)
                      + 5 + (m_T != null?m_T.Length * 8:0)
                      + 8 + (m_BASE != null?m_BASE.Length * 8:0)
                      + 19 + (m_BLUEPRINT_VALUE != null?m_BLUEPRINT_VALUE.Length * 8:0)
                      + 9 + (m_INDEX != null?m_INDEX.Length * 8:0)
                      + 64 + 12;
            sbXml.Ensure((uint) nSize);
            sbXml.Append('<');

            sbXml.Append(sTag);

            // The xsi:type attribute is written only when the caller asks for a type other than
            // this element's own name, so a reference written under its own type carries no type
            // attribute.
            if (sType != "E-2-E-PROFILE-CONFIGURATIONE-2-E-PROFILE-COMPATIBILITY-PROPS-REF")
            {
                sbXml.Append(" xsi:type=\"E-2-E-PROFILE-CONFIGURATIONE-2-E-PROFILE-COMPATIBILITY-PROPS-REF\"");
            }
            // DEST and its closing quote are written unconditionally because the attribute is
            // mandatory; ScanXml throws when it is absent.
            sbXml.Append(" DEST=\"");
            if((int)m_DEST < 1)
            {
                sbXml.AppendRaw(ValreRex.ASLL.EnumLookups.E_2_E_PROFILE_COMPATIBILITY_PROPS__SUBTYPES_ENUMLookups[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when its value is not null, in the fixed
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX, with its value passed through
            // AppendXmlText while fixed markup uses plain Append.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendXmlText(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendXmlText(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendXmlText(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendXmlText(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendXmlText(m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');
            // A null Value still closes the start tag, so the element is written with nothing
            // between its tags rather than being left out.
            if(m_Value != null)
            {
                sbXml.AppendXmlText(m_Value);
            } //if(m_Value != null)
            // The end tag reuses sTag, so start and end names match whatever tag the caller chose.
            sbXml.NodeEnd(sTag);
        }
        #endregion //Methods to Create Xml

        #region Methods to Create Class E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF from XML

        public static E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF FromXml(string sXml)
        {
            // The scanner is created over the whole string with the expected element name and is
            // disposed by the using block once ScanXml returns or throws.
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "E-2-E-PROFILE-COMPATIBILITY-PROPS-REF", false))
            {
                bool bScanEndTag;
                // Whether content and an end tag were read matters only to callers that keep
                // scanning after this element, so the flag is dropped here.
                return ScanXml(s, out bScanEndTag);
            }

        }

        /// <summary>
        /// Fills a new object from the scanner's current position, attributes first and then the
        /// optional text content; bScanEndTag tells the caller whether content was read, and
        /// NodeStart moves the scanner on before returning.
        /// </summary>
        internal static unsafe E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF __this = new E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF();
            // One flag per attribute: each detects a second occurrence of its attribute, and
            // DESTproc also shows after the loop whether the mandatory attribute was seen.
            bool DESTproc = false;
            bool Sproc = false;
            bool Tproc = false;
            bool BASEproc = false;
            bool BLUEPRINT_VALUEproc = false;
            bool INDEXproc = false;
            // Each pass handles one attribute token; the loop ends only at the break below or
            // through an exception.
            for(;;)
            {
                s.NodeStart();
                // Sixteen characters are made readable first because the longest comparison, for
                // BLUEPRINT-VALUE, reads positions s.i through s.i + 15.
                s.EnsureFill(16);
                s.sTokenName = "DEST";
                // The buffer holds two-byte characters, so position s.i is at byte offset s.i * 2.
                // One character is tested first as a cheap filter, then an eight-byte and a
                // two-byte read compare five characters at once. Each part is subtracted from its
                // expected value and the differences are ORed, which is zero only when every part
                // matches.
                if (*((ushort*)((byte*)s.pDataArray + (s.i + 1) * 2))== 69 && (*((long*)((byte*)s.pDataArray + s.i * 2)) - 23644254530502724L | (long)(*((ushort*)((byte*)s.pDataArray + (s.i + 4) * 2)) - 61)) == 0)
                {
                    // Moves past the five characters just compared, before the duplicate check and
                    // the value scan.
                    s.i += 5;
                    if(DESTproc)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.F_XML_ATTRIB_DUPLICATED, "DEST", s.pFileName);
                    }
                    // The value is looked up in the same table that WriteXml indexes with the
                    // enum, so reading and writing share one list of names.
                    __this.m_DEST = (E_2_E_PROFILE_COMPATIBILITY_PROPS__SUBTYPES_ENUM)s.ExtractEnum(ValreRex.ASLL.EnumLookups.E_2_E_PROFILE_COMPATIBILITY_PROPS__SUBTYPES_ENUMLookups);
                    DESTproc = true;
                }
                else
                {
                    s.sTokenName = "S";
                    // One four-byte read compares two characters at once, hence the advance of
                    // two.
                    if (*((uint*)((byte*)s.pDataArray + s.i * 2))== 3997779)
                    {
                        s.i += 2;
                        if(Sproc)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.F_XML_ATTRIB_DUPLICATED, "S", s.pFileName);
                        }
                        __this.m_S = s.ScanString();
                        Sproc = true;
                    }
                    else
                    {
                        s.sTokenName = "T";
                        if (*((uint*)((byte*)s.pDataArray + s.i * 2))== 3997780)
                        {
                            s.i += 2;
                            if(Tproc)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.F_XML_ATTRIB_DUPLICATED, "T", s.pFileName);
                            }
                            __this.m_T = s.ScanString();
                            Tproc = true;
                        }
                        else
                        {
                            s.sTokenName = "BASE";
                            // Same shape as the DEST test: a one-character filter, then eight plus
                            // two bytes covering five characters.
                            if (*((ushort*)((byte*)s.pDataArray + (s.i + 1) * 2))== 65 && (*((long*)((byte*)s.pDataArray + s.i * 2)) - 19422129879580738L | (long)(*((ushort*)((byte*)s.pDataArray + (s.i + 4) * 2)) - 61)) == 0)
                            {
                                s.i += 5;
                                if(BASEproc)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.F_XML_ATTRIB_DUPLICATED, "BASE", s.pFileName);
                                }
                                __this.m_BASE = s.ScanString();
                                BASEproc = true;
                            }
                            else
                            {
                                s.sTokenName = "BLUEPRINT-VALUE";
                                // Four eight-byte reads cover sixteen characters, matching both
                                // the EnsureFill(16) above and the advance of 16.
                                if (*((ushort*)((byte*)s.pDataArray + (s.i + 1) * 2))== 76 && (*((long*)((byte*)s.pDataArray + s.i * 2)) - 19422138470236226L | *((long*)((byte*)s.pDataArray + (s.i + 4) * 2)) - 21955361721417808L | *((long*)((byte*)s.pDataArray + (s.i + 8) * 2)) - 18296242856329300L | *((long*)((byte*)s.pDataArray + (s.i + 12) * 2)) - 17170269937664076L) == 0)
                                {
                                    s.i += 16;
                                    if(BLUEPRINT_VALUEproc)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.F_XML_ATTRIB_DUPLICATED, "BLUEPRINT-VALUE", s.pFileName);
                                    }
                                    __this.m_BLUEPRINT_VALUE = s.ScanString();
                                    BLUEPRINT_VALUEproc = true;
                                }
                                else
                                {
                                    s.sTokenName = "INDEX";
                                    // An eight-byte and a four-byte read cover six characters, so
                                    // the cursor advances by six.
                                    if (*((ushort*)((byte*)s.pDataArray + (s.i + 1) * 2))== 78 && (*((long*)((byte*)s.pDataArray + s.i * 2)) - 19422065455923273L | (long)(*((uint*)((byte*)s.pDataArray + (s.i + 4) * 2)) - 3997784u)) == 0)
                                    {
                                        s.i += 6;
                                        if(INDEXproc)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.F_XML_ATTRIB_DUPLICATED, "INDEX", s.pFileName);
                                        }
                                        __this.m_INDEX = s.ScanString();
                                        INDEXproc = true;
                                    }
                                    else
                                    {
                                        // When no known attribute matches, one of two terminator
                                        // patterns at the cursor ends the loop; anything else is
                                        // passed over by SkipToken, so unrecognised attributes are
                                        // ignored rather than rejected.
                                        if (*((ushort*)((byte*)s.pDataArray + s.i * 2))== 62 || *((ushort*)((byte*)s.pDataArray + s.i * 2))== 47 && *((ushort*)((byte*)s.pDataArray + (s.i + 1) * 2))== 62)
                                        {
                                            break;
                                        }
                                        s.SkipToken();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.sTokenName = null;
            // Checked only after every attribute is read, so DEST may appear anywhere in the tag;
            // the error names the element, not the attribute.
            if(!DESTproc)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.F_XML_ATTRIB_MISSING, "E-2-E-PROFILE-CONFIGURATIONE-2-E-PROFILE-COMPATIBILITY-PROPS-REF", s.pFileName);
            }
            // If the single-character terminator is at the cursor it is consumed and bScanEndTag
            // stays true; otherwise the result of NodeEnd decides whether content follows.
            bScanEndTag = true;
            if (*((ushort*)((byte*)s.pDataArray + s.i * 2))== 62)
            {
                s.i++;
            }
            else
            {
                bScanEndTag = s.NodeEnd();
            }
            // Content is read as ScanData followed by ScanTailData, joined into Value; when
            // bScanEndTag is false no text is read and Value stays null, and both branches end
            // with NodeStart.
            if (bScanEndTag)
            {
                string s2 = s.ScanData(); //Data
                __this.m_Value = string.Concat(s2, s.ScanTailData());
                s.NodeStart();
            }
            else
            {
                s.NodeStart();
            }  
            return __this;
        }
        #endregion //Methods to Create Class E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF from XML
    }
    #endregion //Class E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF
}
/* PRQA S 1503,4573,0715,0892 -- */
