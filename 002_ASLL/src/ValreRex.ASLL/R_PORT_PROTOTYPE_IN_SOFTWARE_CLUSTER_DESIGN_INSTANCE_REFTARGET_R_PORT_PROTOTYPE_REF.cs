/*
 * Reads and writes one XML element carrying a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and optional text content. ToXml wraps ToXmlORI, which
 * reserves buffer space and then emits the start tag, the attributes, the content and the end tag.
 * The string FromXml opens a scanner and hands it to the scanner-based FromXml, which fills a new
 * instance straight from the raw UTF-16 buffer. The content comes back in Value, and the other
 * attributes fill the protected fields of the same instance.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF;
namespace ValreRex.ASLL
{
    using System;
    using System.Xml.Serialization;
    using Xml.Helper;
    
    
    /// <summary>
    ///Class R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF.
    ///</summary>
    public partial class R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF : ARRefBase
    {
        #region Fields
        /// <summary>
        /// Required when reading: FromXml throws MissingAttribute if no DEST attribute was scanned.
        /// Writing always emits a DEST attribute, even when its text is left empty.
        /// </summary>
        protected R_PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        #endregion
        #region Properties
        public R_PORT_PROTOTYPE__SUBTYPES_ENUM DEST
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
        
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        #endregion
        /// <summary>
        /// Writes the element through ToXmlORI and then appends a CR LF pair, so each element ends
        /// up on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml,string sTag, string sType)
        {
            this.ToXmlORI(sbXml,sTag, sType);
            sbXml.Write((UInt16)'\r', (UInt16)'\n');
        }
        #region Methods
        internal void ToXmlORI(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output size before anything is written: fixed amounts plus 8 units per
            // character of each non-null optional attribute. For example, an S of 3 characters
            // adds 24 and a null T adds nothing.
            Int32 sz = 5 + sTag.Length + 8 + 16 + 5 + ((m_S!=null)?(m_S.Length * 8):0) + 5 + ((m_T!=null)?(m_T.Length * 8):0) + 8 + ((m_BASE!=null)?(m_BASE.Length * 8):0) + 19 + ((m_BLUEPRINT_VALUE!=null)?(m_BLUEPRINT_VALUE.Length * 8):0) + 9 + ((m_INDEX!=null)?(m_INDEX.Length * 8):0) + 83 + 12;
            sbXml.Grow((UInt32)sz);
            sbXml.Write((UInt16)'<');
            sbXml.Write(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this type's own name.
            if (sType != "R-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFTARGET-R-PORT-PROTOTYPE-REF")
            {
                sbXml.Write(" xsi:type=\"R-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFTARGET-R-PORT-PROTOTYPE-REF\"");
            }
            sbXml.Write((UInt16)' ');
            sbXml.Write("DEST");
            sbXml.Write((UInt16)'=');
            sbXml.Write((UInt16)'"');
            // The enum text is looked up only when the numeric value is below 1; any other value
            // leaves the attribute as DEST="".
            if ((Int32)m_DEST < 1)
                sbXml.WriteRaw(EnumStrings.R_PORT_PROTOTYPE__SUBTYPES_ENUM[(Int32)m_DEST]);
            sbXml.Write((UInt16)'"');
            // Each optional attribute is written only when its field is non-null, in the fixed
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX, and its value goes through
            // WriteAttributeValue.
            if (m_S != null)
            {
                sbXml.Write((UInt16)' ');
                sbXml.Write("S");
                sbXml.Write((UInt16)'=');
                sbXml.Write((UInt16)'"');
                sbXml.WriteAttributeValue(m_S);
                sbXml.Write((UInt16)'"');
            }
            if (m_T != null)
            {
                sbXml.Write((UInt16)' ');
                sbXml.Write("T");
                sbXml.Write((UInt16)'=');
                sbXml.Write((UInt16)'"');
                sbXml.WriteAttributeValue(m_T);
                sbXml.Write((UInt16)'"');
            }
            if (m_BASE != null)
            {
                sbXml.Write((UInt16)' ');
                sbXml.Write("BASE");
                sbXml.Write((UInt16)'=');
                sbXml.Write((UInt16)'"');
                sbXml.WriteAttributeValue(m_BASE);
                sbXml.Write((UInt16)'"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write((UInt16)' ');
                sbXml.Write("BLUEPRINT-VALUE");
                sbXml.Write((UInt16)'=');
                sbXml.Write((UInt16)'"');
                sbXml.WriteAttributeValue(m_BLUEPRINT_VALUE);
                sbXml.Write((UInt16)'"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write((UInt16)' ');
                sbXml.Write("INDEX");
                sbXml.Write((UInt16)'=');
                sbXml.Write((UInt16)'"');
                sbXml.WriteAttributeValue(m_INDEX);
                sbXml.Write((UInt16)'"');
            }
            sbXml.Write((UInt16)'>');
            // A null Value still produces separate start and end tags, with nothing between them.
            if (m_Value != null)
            {
                sbXml.WriteAttributeValue(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }
        #endregion
        #region Static Methods
        public static R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF FromXml(string sXml)
        {
            // Wraps the string in a scanner that is disposed when parsing finishes; the end-tag
            // flag is not used by this overload.
            using(XmlScan scan = new XmlScan(sXml, "TARGET-R-PORT-PROTOTYPE-REF", false))
            {
                Boolean bScanEndTag;
                return FromXml(scan, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Parses the attributes at the scanner's current position (cc, counted in UTF-16
        /// characters from pBase) and then the content. Each bh flag records that an attribute was
        /// seen, so a repeat throws DuplicateAttribute.
        /// </summary>
        internal static unsafe R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF FromXml(XmlScan s, out Boolean bScanEndTag)
        {
            R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF rV = new global::ValreRex.ASLL.R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF();
            Boolean bhDEST = false;
            Boolean bhS = false;
            Boolean bhT = false;
            Boolean bhBASE = false;
            Boolean bhBLUEPRINT_VALUE = false;
            Boolean bhINDEX = false;
            while(true)
            {
                s.SkipWhiteSpace();
                // Called before the name tests, the longest of which reads 16 characters from cc
                // (BLUEPRINT-VALUE= is four Int64 reads of 4 characters each).
                s.Grow(16);
                s.lastScanHint = "DEST";
                // The single-character test at cc+1 is a cheap pre-filter. The packed test
                // subtracts the expected characters, packed little-endian into an Int64, from the
                // four characters at cc, and ORs in the difference for '=' at cc+4. The result is
                // zero only when all five characters match. The name must be directly followed by
                // '=', so that is why cc advances by 5.
                if ((*((UInt16*)(s.pBase + ((s.cc + 1) * 2)))) == 'E' && (((*((Int64*)(s.pBase + (s.cc * 2)))) - ((Int64)'D' + ((Int64)'E' << 16) + ((Int64)'S' << 32) + ((Int64)'T' << 48))) | ((Int32)((*((UInt16*)(s.pBase + ((s.cc + 4) * 2)))) - '='))) == 0)
                {
                    s.cc += 5;
                    if (bhDEST)
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.sXml);
                    rV.m_DEST = (R_PORT_PROTOTYPE__SUBTYPES_ENUM)s.ScanEnumValue(EnumStrings.R_PORT_PROTOTYPE__SUBTYPES_ENUM);
                    bhDEST = true;
                    continue;
                }
                s.lastScanHint = "S";
                // A two-character name and its '=' fit in one UInt32: the low half must be 'S' and
                // the high half '='.
                if ((*((UInt32*)(s.pBase + (s.cc * 2)))) == 'S' + '='*65536)
                {
                    s.cc += 2;
                    if (bhS)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.sXml);
                    rV.m_S = s.ScanAttributeValue();
                    bhS = true;
                    continue;
                }
                s.lastScanHint = "T";
                if ((*((UInt32*)(s.pBase + (s.cc * 2)))) == 'T' + '='*65536)
                {
                    s.cc += 2;
                    if (bhT)
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.sXml);
                    rV.m_T = s.ScanAttributeValue();
                    bhT = true;
                    continue;
                }
                s.lastScanHint = "BASE";
                if ((*((UInt16*)(s.pBase + ((s.cc + 1) * 2)))) == 'A' && (((*((Int64*)(s.pBase + (s.cc * 2)))) - ((Int64)'B' + ((Int64)'A' << 16) + ((Int64)'S' << 32) + ((Int64)'E' << 48))) | ((Int32)((*((UInt16*)(s.pBase + ((s.cc + 4) * 2)))) - '='))) == 0)
                {
                    s.cc += 5;
                    if (bhBASE)
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.sXml);
                    rV.m_BASE = s.ScanAttributeValue();
                    bhBASE = true;
                    continue;
                }
                s.lastScanHint = "BLUEPRINT-VALUE";
                // Checks 16 characters in four packed Int64 groups: BLUE, PRIN, T-VA, LUE=. cc
                // then advances by 16.
                if ((*((UInt16*)(s.pBase + ((s.cc + 1) * 2)))) == 'L' && (((*((Int64*)(s.pBase + (s.cc * 2)))) - ((Int64)'B' + ((Int64)'L' << 16) + ((Int64)'U' << 32) + ((Int64)'E' << 48))) | ((*((Int64*)(s.pBase + ((s.cc + 4) * 2)))) - ((Int64)'P' + ((Int64)'R' << 16) + ((Int64)'I' << 32) + ((Int64)'N' << 48))) | ((*((Int64*)(s.pBase + ((s.cc + 8) * 2)))) - ((Int64)'T' + ((Int64)'-' << 16) + ((Int64)'V' << 32) + ((Int64)'A' << 48))) | ((*((Int64*)(s.pBase + ((s.cc + 12) * 2)))) - ((Int64)'L' + ((Int64)'U' << 16) + ((Int64)'E' << 32) + ((Int64)'=' << 48)))) == 0)
                {
                    s.cc += 16;
                    if (bhBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.sXml);
                    rV.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    bhBLUEPRINT_VALUE = true;
                    continue;
                }
                s.lastScanHint = "INDEX";
                // INDEX= is six characters: INDE as an Int64, then X and '=' as a UInt32 widened
                // so it can be ORed with the first difference.
                if ((*((UInt16*)(s.pBase + ((s.cc + 1) * 2)))) == 'N' && (((*((Int64*)(s.pBase + (s.cc * 2)))) - ((Int64)'I' + ((Int64)'N' << 16) + ((Int64)'D' << 32) + ((Int64)'E' << 48))) | ((Int64)((*((UInt32*)(s.pBase + ((s.cc + 4) * 2)))) - (UInt32)('X' + '='*65536)))) == 0)
                {
                    s.cc += 6;
                    if (bhINDEX)
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.sXml);
                    rV.m_INDEX = s.ScanAttributeValue();
                    bhINDEX = true;
                    continue;
                }
                // The loop ends only at '>' or '/>'. Anything that matches none of the known
                // names, including a known name followed by whitespace before '=', is passed to
                // SkipUnknownAttribute.
                if ((*((UInt16*)(s.pBase + (s.cc * 2)))) == '>' || (*((UInt16*)(s.pBase + (s.cc * 2)))) == '/' && (*((UInt16*)(s.pBase + ((s.cc + 1) * 2)))) == '>')
                    break;
                s.SkipUnknownAttribute();
            }
            // Cleared once attribute scanning ends, so later scanner errors are not tagged with
            // the last attribute name tried.
            s.lastScanHint = null;
            if (!bhDEST)
            {
                throw new XmlScanException(Error.MissingAttribute, "R-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFTARGET-R-PORT-PROTOTYPE-REF", s.sXml);
            }
            // After a plain '>' content is always expected. For '/' the result of
            // ScanSelfClosingTag decides whether content follows.
            bScanEndTag = true;
            if ((*((UInt16*)(s.pBase + (s.cc * 2)))) == '>')
            {
                ++s.cc;
            }
            else
            {
                bScanEndTag = s.ScanSelfClosingTag();
            }
            if (bScanEndTag)
            {
                String sTag = s.ScanValueString();
                // Value is the concatenation of the ScanValueString result and the text
                // ScanToEndTag returns, so it stays null when no content is scanned.
                rV.m_Value = sTag + s.ScanToEndTag();
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return rV;
        }
        #endregion
    }
}
