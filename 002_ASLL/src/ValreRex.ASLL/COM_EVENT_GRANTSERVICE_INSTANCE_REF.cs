/*
 * Serializes and parses one reference element with a required DEST attribute, drawn from an enum
 * of nine named entries, plus optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and a text
 * body. Writing goes through ToXml, which calls ToXmlMain and appends CRLF; ToXmlMain sizes the
 * buffer and then writes the start tag, the escaped body and the end tag. Reading starts from a
 * string or from an open scanner, matches attribute names by comparing whole machine words,
 * requires DEST, rejects repeats and skips unknown names.
 */
using XmlScanStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_EVENT_GRANTSERVICE_INSTANCE_REF;
using System.Xml.Serialization;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class COM_EVENT_GRANTSERVICE_INSTANCE_REF : ARRefBase
	{
		/// <summary>
		/// Its integer value indexes VMEBuildable's name table for this enum when writing, and is
		/// set from ExpectChoice's returned index when reading.
		/// </summary>
		protected ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;
        public ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		
		/// <summary>
		/// Text content: skipped on write when null, and assigned on read only if the start tag was
		/// followed by a body.
		/// </summary>
		protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /////////////////////////////////////////////
        #region - - - - - - Functions - - - - - - -
        /////////////////////////////////////////////
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Hard.PSA();
            ToXmlMain(sbXml, sTag, sType);
            // The line break is added here rather than in ToXmlMain, so ToXmlMain leaves the
            // output right after the end tag.
            sbXml.Append('\r', '\n');
        }
        /////////////////////////////////////////////////////////////////////////////////
        internal void ToXmlMain(XmlStreamWriter sbXml, string sTag, string sType)
        {
            const string sXmlElementName = "COM-EVENT-GRANTSERVICE-INSTANCE-REF";
            // Reserve estimate: fixed costs are always counted, and each non-null optional value
            // adds 8 per character. With sTag "X" and every optional value null, the total is
            // 5+1+8+38+5+5+8+19+9+35+12 = 145.
            int nCount = 5+sTag.Length + 8
						+38
						+5+(m_S == null ? 0 : m_S.Length * 8)
						+5+(m_T == null ? 0 : m_T.Length * 8)
						+8+(m_BASE == null ? 0 : m_BASE.Length * 8)
						+19+(m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
						+9+(m_INDEX == null ? 0 : m_INDEX.Length * 8)
						+35+12;
					
			sbXml.AddSpace((uint)nCount);
			
			sbXml.Append('<');
			sbXml.Append(sTag);
            // The xsi:type attribute appears only when sType is not
            // "COM-EVENT-GRANTSERVICE-INSTANCE-REF".
            if (sType != sXmlElementName) sbXml.Append(" xsi:type=\"" + sXmlElementName + "\"");
				sbXml.Append(" DEST=\"");
				// Values 0 through 8 are written from the name table; a value of 9 or more
				// produces DEST="".
				if ((int)m_DEST < 9)
					sbXml.AppendRaw(VMEBuildable.__m_saADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.Append('\"');
			
			// Each optional attribute is emitted in fixed order only when non-null, with its value
			// escaped.
			if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('\"'); }
			if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('\"'); }
			if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('\"'); }
			if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('\"'); }
			if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('\"'); }
			sbXml.Append('>');
             if (m_Value != null) sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }
		/////////////////////////////////////////////////////////////////////////////////
				
        /////////////////////////////////////////////////////////////////////////////////
		public static new COM_EVENT_GRANTSERVICE_INSTANCE_REF FromXml(string sXml)
		{
            Hard.PSA();
			// The scanner is disposed by the using block on return or exception; the caller of
			// this overload gets no end-tag flag.
			using (XmlScanStreamReader s = new XmlScanStreamReader(sXml, "SERVICE-INSTANCE-REF", false))
			{
			    bool bScanEndTag;
			    return FromXml(s, out bScanEndTag);
			}
		}
		/////////////////////////////////////////////////////////////////////////////////
        internal static unsafe COM_EVENT_GRANTSERVICE_INSTANCE_REF FromXml(XmlScanStreamReader s, out bool bScanEndTag)
        {
			COM_EVENT_GRANTSERVICE_INSTANCE_REF r = new COM_EVENT_GRANTSERVICE_INSTANCE_REF();
			
			// Presence flags reject a repeated attribute with DuplicatedAttribute, and the DEST
			// flag also enforces that DEST is present.
			bool bAttrExist_DEST = false;
			bool bAttrExist_S = false;
			bool bAttrExist_T = false;
			bool bAttrExist_BASE = false;
			bool bAttrExist_BLUEPRINT_VALUE = false;
			bool bAttrExist_INDEX = false;
			
			while(true)
			{
				s.SkipBlanks();
				// 16 characters must be available because the BLUEPRINT-VALUE= test reads s.p[ix]
				// through s.p[ix+15].
				s.EnsureCharacters(16);
				s.sDebugAttributeScan = "DEST";
				// The check of 'E' at ix+1 rejects most names early. Otherwise the 64-bit word at
				// ix minus the packed "DEST" constant, ORed with the difference of the fifth
				// character from '=', is zero only on an exact "DEST=" match, after which ix moves
				// past five characters.
				if(s.p[s.ix+1u] == 'E'   &&   (*(long*)(s.p+s.ix) - ('D' + ('E'<<16) + ((long)'S'<<32) + ((long)'T'<<48)) | (int)(s.p[s.ix+4] - '=')) == 0)
				{
				    s.ix += 5;
				    
				    if (bAttrExist_DEST) throw new XmlScanException(Error.DuplicatedAttribute, "DEST", s.sFilePath);
				    r.m_DEST = (ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM)s.ExpectChoice(VMEBuildable.__m_saADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM);
				    bAttrExist_DEST = true;
				}
				else
				{
				    s.sDebugAttributeScan = "S";
				    // S= and T= are short enough to compare character by character, including '='
				    // so that names such as SX= do not match.
				    if ((s.p + s.ix)[0] == 'S' && (s.p + s.ix)[1] == '=')
				    {
				        s.ix += 2;
				        
				        if (bAttrExist_S) throw new XmlScanException(Error.DuplicatedAttribute, "S", s.sFilePath);
				        r.m_S = s.ExpectString();
				        bAttrExist_S = true;
				    }
				    else
				    {
				        s.sDebugAttributeScan = "T";
				        if ((s.p + s.ix)[0] == 'T' && (s.p + s.ix)[1] == '=')
				        {
				            s.ix += 2;
				            
				            if (bAttrExist_T) throw new XmlScanException(Error.DuplicatedAttribute, "T", s.sFilePath);
				            r.m_T = s.ExpectString();
				            bAttrExist_T = true;
				        }
				        else
				        {
				            s.sDebugAttributeScan = "BASE";
				            // Same word-compare as DEST, against "BASE" followed by '='.
				            if ((s.p[s.ix+1u] == 'A'   &&   (*(long*)(s.p+s.ix) - ('B' + ('A'<<16) + ((long)'S'<<32) + ((long)'E'<<48)) | (int)(s.p[s.ix+4] - '=')) == 0))
				            {
				                s.ix += 5;
				                
				                if (bAttrExist_BASE) throw new XmlScanException(Error.DuplicatedAttribute, "BASE", s.sFilePath);
				                r.m_BASE = s.ExpectString();
				                bAttrExist_BASE = true;
				            }
				            else
				            {
				                s.sDebugAttributeScan = "BLUEPRINT-VALUE";
				                // Reads four consecutive 64-bit words, ORs their differences from
				                // the packed constants, and accepts only when all 16 characters of
				                // BLUEPRINT-VALUE= match.
				                if ((s.p[s.ix+1u] == 'L'   &&   (*(long*)(s.p+s.ix) - ('B' + ('L'<<16) + ((long)'U'<<32) + ((long)'E'<<48)) | *(long*)(s.p+s.ix+4) - ('P' + ('R'<<16) + ((long)'I'<<32) + ((long)'N'<<48)) | *(long*)(s.p+s.ix+8) - ('T' + ('-'<<16) + ((long)'V'<<32) + ((long)'A'<<48)) | *(long*)(s.p+s.ix+12) - ('L' + ('U'<<16) + ((long)'E'<<32) + ((long)'='<<48))) == 0))
				                {
				                    s.ix += 16;
				                    
				                    if (bAttrExist_BLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicatedAttribute, "BLUEPRINT-VALUE", s.sFilePath);
				                    r.m_BLUEPRINT_VALUE = s.ExpectString();
				                    bAttrExist_BLUEPRINT_VALUE = true;
				                }
				                else
				                {
				                    s.sDebugAttributeScan = "INDEX";
				                    // A 64-bit read covers INDE and a 32-bit read covers X=, six
				                    // characters in total, so ix advances by 6.
				                    if ((s.p[s.ix+1u] == 'N'   &&   (*(long*)(s.p+s.ix) - ('I' + ('N'<<16)+((long)'D'<<32)+((long)'E'<<48)) | *(int*)(s.p+s.ix+4) - ('X' + ((int)'='<<16))) == 0))
				                    {
				                        s.ix += 6;
				                        
				                        if (bAttrExist_INDEX) throw new XmlScanException(Error.DuplicatedAttribute, "INDEX", s.sFilePath);
				                        r.m_INDEX = s.ExpectString();
				                        bAttrExist_INDEX = true;
				                    }
				                    else
				                    {
				                        // '>' or '/>' ends the attribute list; any other text is
				                        // treated as an unknown attribute, skipped, and the loop
				                        // continues.
				                        if ((s.p + s.ix)[0] == '>'   ||   ((s.p + s.ix)[0] == '/'   &&   (s.p + s.ix)[1] == '>'))
				                            break;
				                        s.IgnoreUnexpectedAttribute();
				                    }
				                }
				            }
				        }
				    }
				}
			}
			s.sDebugAttributeScan = null;
			// A missing DEST throws MissingMandatoryAttribute naming the element.
			if(bAttrExist_DEST == false) throw new XmlScanException(Error.MissingMandatoryAttribute, "COM-EVENT-GRANTSERVICE-INSTANCE-REF", s.sFilePath);
		

			// After '>' the body is always read; for any other closing, the result of
			// TryExpectEndOfTag decides, and that result is handed back through bScanEndTag.
			bScanEndTag = true;
            if(s.p[s.ix] == '>')
				s.ix++;
			else 
			{
			    bScanEndTag = s.TryExpectEndOfTag();
			}
			if(bScanEndTag)
			{
				string sTmp = s.ExpectTagString();
				// Value is the concatenation of ExpectTagString's result and ExpectTagEnd's
				// result, read in that order.
				r.m_Value = sTmp + s.ExpectTagEnd();

				s.SkipBlanks();
			}
			else
				s.SkipBlanks();

	        return r;
		}
        /////////////////////////////////////////////
        #endregion
        /////////////////////////////////////////////
	}
}
