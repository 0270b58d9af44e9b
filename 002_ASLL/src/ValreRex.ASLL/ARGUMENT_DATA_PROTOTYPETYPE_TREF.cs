/*
 * Writes and reads a reference element that carries a required DEST attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml_ sizes the output, writes
 * the attributes it has, and then writes the value and the closing tag. FromXml_ first loops over
 * attributes in any order, rejecting duplicates and unknown names. It then requires DEST, and
 * finally reads the text content when the element has any. Both directions use the DEST enum's
 * EnumToString table, so enum values map to attribute text by their index in that table.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ARGUMENT_DATA_PROTOTYPETYPE_TREF;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Xml.Helper;

    /// <summary>
    /// 7.3.4.2.117.21 ARGUMENT-DATA-PROTOTYPE~TYPE-TREF
    /// </summary>
    public partial class ARGUMENT_DATA_PROTOTYPETYPE_TREF : ARRefBase
    {
        #region Variables
        /// <summary>
        /// DEST
        /// </summary>
        protected AUTOSAR_DATA_TYPE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Value
        /// </summary>
        protected string m_Value;

        #endregion

        #region Properties
        /// <summary>
        /// DEST
        /// </summary>
        public AUTOSAR_DATA_TYPE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Converts the list of data objects to a xml string
        /// </summary>
        /// <param name="sbXml">The xml stream writer</param>
        /// <param name="sTag">Tag of tuple element</param>
        /// <param name="sType">Type of the element</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            this.ToXml_(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
        {

            // Adds fixed overheads for the tag, the xsi:type text and each attribute name, plus
            // eight output characters for each character of every present attribute value.
            int iLength = 5 + sTag.Length
                + 8 + 35
                + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0)
                + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0)
                + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0)
                + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0)
                + 32 + 12;
            sbXml.ReserveMemory((uint)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's declared type differs from
            // this element's own type.
            if (sType != "ARGUMENT-DATA-PROTOTYPETYPE-TREF")
            {
                sbXml.Write(" xsi:type=\"ARGUMENT-DATA-PROTOTYPETYPE-TREF\"");
            }
            sbXml.Write(" DEST=\"");
            // DEST is always written. A value of 13 or higher writes no text, so the output is
            // DEST="".
            if ((int)this.m_DEST < 13) sbXml.Attribute0(AUTOSAR_DATA_TYPE__SUBTYPES_ENUM_.EnumToString[(int)this.m_DEST]);
            sbXml.Write('\"');
            // Each optional attribute is left out when its field is null. An empty string is still
            // written.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.Attribute(this.m_S);
                sbXml.Write('\"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.Attribute(this.m_T);
                sbXml.Write('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.Attribute(this.m_BASE);
                sbXml.Write('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.Attribute(this.m_BLUEPRINT_VALUE);
                sbXml.Write('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.Attribute(this.m_INDEX);
                sbXml.Write('\"');
            }
            sbXml.Write('>');
            // A null Value gives an element with nothing between its tags.
            if (this.m_Value != null) sbXml.Attribute(this.m_Value);
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Converts xml to a list of data objects
        /// </summary>
        /// <param name="sXml">with the xml string of the tuple element</param>
        /// <returns>The field decoded from xml.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA3074:StaticDataSourcesShouldNotBeUsedInXmlValidation", Justification = "<Ausstehend>")]
        public static ARGUMENT_DATA_PROTOTYPETYPE_TREF FromXml(string sXml)
        {
            using XmlScanner s = new XmlScanner(sXml, "TYPE-TREF", false);
            return FromXml_(s, out _);
        }

        internal static unsafe ARGUMENT_DATA_PROTOTYPETYPE_TREF FromXml_(XmlScanner s, out bool bScanEndTag)
        {

            ARGUMENT_DATA_PROTOTYPETYPE_TREF oItem = new ARGUMENT_DATA_PROTOTYPETYPE_TREF();
            bool bAvailDEST = false;
            bool bAvailS = false;
            bool bAvailT = false;
            bool bAvailBASE = false;
            bool bAvailBLUEPRINT_VALUE = false;
            bool bAvailINDEX = false;
            // Each pass of the loop consumes one attribute. The order of the name probes matters,
            // because each probe runs only after the ones before it have failed.
            while (true)
            {
                s.SkipWhitespace();
                // The longest probe, BLUEPRINT-VALUE, reads up to 16 characters from the cursor.
                s.ReserveMemory(16);
                // Records on the scanner the attribute currently being tried. The scanner is reset
                // to null once all attributes are read.
                s.Attrib = "DEST";
                // One long compare checks the first four characters, and position 4 must be '='. A
                // match moves the cursor 5 characters forward onto the quoted value.
                if (s.Xml[s.PosAfterWhitespace + 1] == 'E' && *(long*)(s.pc + s.PosAfterWhitespace) == 23644254530502724 && s.Xml[s.PosAfterWhitespace + 4] == '=')
                {
                    s.PosAfterWhitespace += 5;
                    // A second DEST raises MultiplyAttribute. The same rule holds for every
                    // attribute.
                    if (bAvailDEST) throw new XmlScanException(ValreRex.Xml.Helper.Error.MultiplyAttribute, "DEST", s.Line);
                    // ScanConstEnum matches the quoted text against EnumToString, and the result
                    // is cast to the enum.
                    oItem.m_DEST = (AUTOSAR_DATA_TYPE__SUBTYPES_ENUM)s.ScanConstEnum(AUTOSAR_DATA_TYPE__SUBTYPES_ENUM_.EnumToString);
                    bAvailDEST = true;
                }
                else
                {
                    s.Attrib = "S";
                    // A single uint read checks two characters, the one-letter name and '=', so
                    // the cursor then moves forward 2.
                    if (*(uint*)(s.pc + s.PosAfterWhitespace) == 3997779)
                    {
                        s.PosAfterWhitespace += 2;
                        if (bAvailS) throw new XmlScanException(ValreRex.Xml.Helper.Error.MultiplyAttribute, "S", s.Line);
                        oItem.m_S = s.ScanString();
                        bAvailS = true;
                    }
                    else
                    {
                        s.Attrib = "T";
                        if (*(uint*)(s.pc + s.PosAfterWhitespace) == 3997780)
                        {
                            s.PosAfterWhitespace += 2;
                            if (bAvailT) throw new XmlScanException(ValreRex.Xml.Helper.Error.MultiplyAttribute, "T", s.Line);
                            oItem.m_T = s.ScanString();
                            bAvailT = true;
                        }
                        else
                        {
                            s.Attrib = "BASE";
                            if (s.Xml[s.PosAfterWhitespace + 1] == 'A' && *(long*)(s.pc + s.PosAfterWhitespace) == 19422129879580738 && s.Xml[s.PosAfterWhitespace + 4] == '=')
                            {
                                s.PosAfterWhitespace += 5;
                                if (bAvailBASE) throw new XmlScanException(ValreRex.Xml.Helper.Error.MultiplyAttribute, "BASE", s.Line);
                                oItem.m_BASE = s.ScanString();
                                bAvailBASE = true;
                            }
                            else
                            {
                                s.Attrib = "BLUEPRINT-VALUE";
                                // Four overlapping long reads cover 16 characters, so a match
                                // moves the cursor forward 16.
                                if (s.Xml[s.PosAfterWhitespace + 1] == 'L' && *(long*)(s.pc + s.PosAfterWhitespace) == 19422138470236226 && *(long*)(s.pc + s.PosAfterWhitespace + 4) == 21955361721417808 && *(long*)(s.pc + s.PosAfterWhitespace + 8) == 18296242856329300 && *(long*)(s.pc + s.PosAfterWhitespace + 12) == 17170269937664076)
                                {
                                    s.PosAfterWhitespace += 16;
                                    if (bAvailBLUEPRINT_VALUE) throw new XmlScanException(ValreRex.Xml.Helper.Error.MultiplyAttribute, "BLUEPRINT-VALUE", s.Line);
                                    oItem.m_BLUEPRINT_VALUE = s.ScanString();
                                    bAvailBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.Attrib = "INDEX";
                                    // A long plus a uint cover six characters, so a match moves
                                    // the cursor forward 6.
                                    if (s.Xml[s.PosAfterWhitespace + 1] == 'N' && *(long*)(s.pc + s.PosAfterWhitespace) == 19422065455923273 && *(uint*)(s.pc + s.PosAfterWhitespace + 4) == 3997784)
                                    {
                                        s.PosAfterWhitespace += 6;
                                        if (bAvailINDEX) throw new XmlScanException(ValreRex.Xml.Helper.Error.MultiplyAttribute, "INDEX", s.Line);
                                        oItem.m_INDEX = s.ScanString();
                                        bAvailINDEX = true;
                                    }
                                    else if (s.Xml[s.PosAfterWhitespace] == '>' || (s.Xml[s.PosAfterWhitespace] == '/' && s.Xml[s.PosAfterWhitespace + 1] == '>'))
                                    {
                                        // Either '>' or '/>' ends the attribute list. Any other
                                        // text raises ErrorAttrib.
                                        break;
                                    }
                                    else s.ErrorAttrib();
                                }
                            }
                        }
                    }
                }
            }
            s.Attrib = null;
            // DEST is mandatory. Without it, MissAttribute is raised naming this element type.
            if (bAvailDEST == false) throw new XmlScanException(ValreRex.Xml.Helper.Error.MissAttribute, "ARGUMENT-DATA-PROTOTYPETYPE-TREF", s.Line);
            bScanEndTag = true;
            // '>' means text content follows. Otherwise ScanEndTag2 decides, and false leaves
            // Value null.
            if (s.Xml[s.PosAfterWhitespace] == '>') s.PosAfterWhitespace++;
            else bScanEndTag = s.ScanEndTag2();
            if (bScanEndTag)
            {
                string sValue = s.ScanData();
                // The stored value is the scanned data concatenated with the string returned by
                // ScanEndTag1.
                oItem.m_Value = sValue + s.ScanEndTag1();

                s.SkipWhitespace();
            }
            else s.SkipWhitespace();
            return oItem;
        }

        #endregion
    }
}
