using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_ACCESSSECURITY_LEVEL_REF;
using System;
using ValreRex.Xml.Helper;
using ns = ValreRex.ASLL;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Wrapper for element DIAGNOSTIC-SECURITY-ACCESSSECURITY-LEVEL-REF
	///
	/// Declared in file:ValreRex.ASLL/ASLL.xsd
	/// 
	/// Base type: ARRefBase
	///</summary>
	public partial class DIAGNOSTIC_SECURITY_ACCESSSECURITY_LEVEL_REF: ARRefBase
    {
        #region "Public attributes and elements"
        /// <summary>
		/// Mandatory attribute DEST
        /// 
        /// Available values are: SECURITY_LEVEL
		/// 
		/// </summary>
		public DIAGNOSTIC_SECURITY_LEVEL__SUBTYPES_ENUM DEST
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
		/// Mandatory element Value
		/// </summary>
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

        #region "Protected attributes and elements"
        protected DIAGNOSTIC_SECURITY_LEVEL__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        #endregion

        /// <summary>
        /// Creates an XML string from this object
        /// </summary>
        /// <param name="sTag">Tag to be used for this object</param>
        /// <param name="sType">Type to be used for this object</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlRuntime.EnsureInitialized();
            ToXml2(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Creates an XML string from this object
        /// </summary>
        /// <param name="sTag">Tag to be used for this object</param>
        /// <param name="sType">Type to be used for this object</param>
        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int len = 
			   + 5 + sTag.Length // "<tag" + ">"
               + 8 + 25 // " xsi:type=\"...\""
			   + 5 + (m_S == null ? 0 : m_S.Length * 8) // " S=" + '"' + '"'
			   + 5 + (m_T == null ? 0 : m_T.Length * 8) // " T=" + '"' + '"'
			   + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) // " BASE=" + '"' + '"'
			   + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) // " BLUEPRINT-VALUE=" + '"' + '"'
			   + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) // " INDEX=" + '"' + '"'
			   + 44 // ' DEST="SECURITY_LEVEL"'
			   + 12 // "</" + ">" + CR LF
               ;
            sbXml.EnsureCapacity((uint)len); // make sure there's memory for 
            sbXml.Append('<');
            sbXml.Append(sTag);

            if (sType != "DIAGNOSTIC-SECURITY-ACCESSSECURITY-LEVEL-REF")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-SECURITY-ACCESSSECURITY-LEVEL-REF\"");
            }

            // Attributes
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
				sbXml.AppendKeyword(Metadata.Keywords.SecurityLevelSubtypes[(int)m_DEST]);
            sbXml.Append('"');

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

			if (m_BASE != null) 
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}

			if (m_BLUEPRINT_VALUE != null) 
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}

			if (m_INDEX != null) 
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}

            sbXml.Append('>');

            // Elements
			if (m_Value != null)
				sbXml.AppendEscaped(m_Value);

            sbXml.AppendEndTag(sTag); // Fast form of End tag
        }

        /// <summary>
        /// Creates an object from a string containing XML
        /// </summary>
        /// <param name="sXml">String containing XML version of object</param>
        public new static DIAGNOSTIC_SECURITY_ACCESSSECURITY_LEVEL_REF FromXml(string sXml)
        {
            XmlRuntime.EnsureInitialized();
            using XmlScanner xmlScanner = new (sXml, "SECURITY-LEVEL-REF", false);
            return FromXmlScanner(xmlScanner, out bool _);
        }

        /// <summary>
        /// Creates an object from parts of a string containing XML
        /// </summary>
        /// <param name="s">XmlScanner to read from</param>
        /// <param name="bScanEndTag">If true then object's end tag will be scanned</param>
        internal new unsafe static DIAGNOSTIC_SECURITY_ACCESSSECURITY_LEVEL_REF FromXmlScanner(XmlScanner s,out bool bScanEndTag)
        {
            DIAGNOSTIC_SECURITY_ACCESSSECURITY_LEVEL_REF tmp = new ();
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintvalue = false;
            bool bIndex = false;

            while (true)
            {
                s.SkipWhitespace();
                s.EnsureCapacity((16));
                s.CurrentAttribute = "DEST";
                if (*(UInt16*)((nint)s.Buffer + ((s.Position + 1) * 2)) == 69uL && (*(Int64*)((nint)s.Buffer + (s.Position*2)) - ('D' | ((Int64)'E' << 16) | ((Int64)'S' << 32) | ((Int64)'T' << 48)) | (*(UInt16*)((nint)s.Buffer + ((s.Position + 4) * 2)) - '='))==0)
                {
                    s.Position+=5; // Skip name, separator, and "
                    if (bDest)
                        throw new XmlScanException(Error.AttributeSpecifiedMoreThanOnce,"DEST", s.Location);
                    tmp.m_DEST = (DIAGNOSTIC_SECURITY_LEVEL__SUBTYPES_ENUM)s.ScanEnum(Metadata.Keywords.SecurityLevelSubtypes);
                    bDest=true;
                    continue;  // Continue with next element
                }
                s.CurrentAttribute = "S";
                if ((*(UInt32*)((nint)s.Buffer + (s.Position* 2))) == ('S' | ((UInt32)'=' << 16)))
                {
                    s.Position+=2; // Skip name, and separator
                    if (bS)
                        throw new XmlScanException(Error.AttributeSpecifiedMoreThanOnce,"S", s.Location);
                    tmp.m_S = s.ScanAttributeValue();
                    bS=true;
                    continue;  // Continue with next element
                }
                s.CurrentAttribute = "T";
                if ((*(UInt32*)((nint)s.Buffer + (s.Position* 2))) == ('T' | ((UInt32)'=' << 16)))
                {
                    s.Position+=2; // Skip name, and separator
                    if (bT)
                        throw new XmlScanException(Error.AttributeSpecifiedMoreThanOnce,"T", s.Location);
                    tmp.m_T = s.ScanAttributeValue();
                    bT=true;
                    continue;  // Continue with next element
                }
                s.CurrentAttribute = "BASE";
                if (*(UInt16*)((nint)s.Buffer + ((s.Position + 1) * 2)) == 65uL && (*(Int64*)((nint)s.Buffer + (s.Position*2)) - ('B' | ((Int64)'A' << 16) | ((Int64)'S' << 32) | ((Int64)'E' << 48)) | (*(UInt16*)((nint)s.Buffer + ((s.Position + 4) * 2)) - '='))==0)
                {
                    s.Position+=5; // Skip name, separator, and "
                    if (bBase)
                        throw new XmlScanException(Error.AttributeSpecifiedMoreThanOnce,"BASE", s.Location);
                    tmp.m_BASE = s.ScanAttributeValue();
                    bBase=true;
                    continue;  // Continue with next element
                }
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                if (*(UInt16*)((nint)s.Buffer + ((s.Position + 1) * 2)) == 76uL && (*(Int64*)((nint)s.Buffer + (s.Position*2)) - ('B' | ((Int64)'L' << 16) | ((Int64)'U' << 32) | ((Int64)'E' << 48)) | *(Int64*)((nint)s.Buffer + ((s.Position + 4) * 2)) - ('P' | ((Int64)'R' << 16) | ((Int64)'I' << 32) | ((Int64)'N' << 48)) | *(Int64*)((nint)s.Buffer + ((s.Position + 8) * 2)) - ('T' | ((Int64)'-' << 16) | ((Int64)'V' << 32) | ((Int64)'A' << 48)) | *(Int64*)((nint)s.Buffer + ((s.Position + 12) * 2)) - ('L' | ((Int64)'U' << 16) | ((Int64)'E' << 32) | ((Int64)'=' << 48)))==0)
                {
                    s.Position+=16; // Skip name, separator, and "
                    if (bBlueprintvalue)
                        throw new XmlScanException(Error.AttributeSpecifiedMoreThanOnce,"BLUEPRINT-VALUE", s.Location);
                    tmp.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    bBlueprintvalue=true;
                    continue;  // Continue with next element
                }
                s.CurrentAttribute = "INDEX";
                if (*(UInt16*)((nint)s.Buffer + ((s.Position + 1) * 2)) == 78uL && (*(Int64*)((nint)s.Buffer + (s.Position*2)) - ('I' | ((Int64)'N' << 16) | ((Int64)'D' << 32) | ((Int64)'E' << 48)) | (*(UInt32*)((nint)s.Buffer + ((s.Position + 4) * 2)) - ('X' | ((UInt32)'=' << 16))))==0)
                {
                    s.Position+=6; // Skip name, separator, and "
                    if (bIndex)
                        throw new XmlScanException(Error.AttributeSpecifiedMoreThanOnce,"INDEX", s.Location);
                    tmp.m_INDEX = s.ScanAttributeValue();
                    bIndex=true;
                    continue;  // Continue with next element
                }
                if (*(UInt16*)((nint)s.Buffer + (s.Position * 2)) == '>' || *(UInt16*)((nint)s.Buffer + (s.Position * 2)) == '/' && *(UInt16*)((nint)s.Buffer + ((s.Position + 1) * 2)) == '>')
                    break; // We're finished
				s.SkipUnknownAttribute(); // Position s.Position where next element should start
            }
            s.CurrentAttribute=null;
            if (!bDest)
                throw new XmlScanException(Error.MandatoryAttributeMissing, "DIAGNOSTIC-SECURITY-ACCESSSECURITY-LEVEL-REF", s.Location);

            bScanEndTag = true;
            if (*(UInt16*)((nint)s.Buffer + (s.Position * 2)) == '>')
            {
                 // We're finished
                s.Position++;
            }
            else
            {
                // Required End tag missing: advance  s.Position until we find '<'
                bScanEndTag = s.SkipToNextTag();
            }
            if (bScanEndTag)
            {
                string sText = s.ScanText(); // All the text up to next element, including Comments

                tmp.m_Value = sText + s.ScanTextToEndTag();

                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return tmp;
        }
    }
}
