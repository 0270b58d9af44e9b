/*
 * Maps one XML reference element to and from this object: a required DEST enum attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml checks the
 * toolbox, writes the element through ToXmlInternal1, and ends the line. FromXml wraps a string in
 * a scanner and hands it to FromXml1. Code that is already scanning a parent element calls
 * FromXml1 directly, with the scanner positioned just after the tag name. FromXml1 reports through
 * bScanEndTag whether the caller still has to consume a closing tag.
 */
using WorkData = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGPROVIDED_SERVICE_INSTANCE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// type "PROVIDED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-P-PORT-PROTOTYPE-MAPPINGPROVIDED-SERVICE-INSTANCE-REF"
	/// </summary>
	public partial class PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGPROVIDED_SERVICE_INSTANCE_REF: ARRefBase
	{
		#region members
		/// <summary>
		/// Index into EnumStrings.PROVIDED_AP_SERVICE_INSTANCE__SUBTYPES: ToXml writes the string
		/// at this index, and FromXml1 stores the index that ScanStringToEnum returns.
		/// </summary>
		protected PROVIDED_AP_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// A null value writes no text; FromXml1 sets this only when the element has content,
		/// otherwise it stays null.
		/// </summary>
		protected string m_Value;
		#endregion // members

		#region properties
		// ---------------------------------------------------------------------
		public PROVIDED_AP_SERVICE_INSTANCE__SUBTYPES_ENUM DEST
		{	// ---------------------------------------------------------------------
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		// ---------------------------------------------------------------------
		public string Value
		{	// ---------------------------------------------------------------------
			get { return m_Value; }
			set { m_Value = value; }
		}
		#endregion // properties

		#region to xml
		// ---------------------------------------------------------------------
		/// <summary>
		/// serialize content to xml
		/// </summary>
		// ---------------------------------------------------------------------
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{   // ---------------------------------------------------------------------
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlInternal1(sbXml, sTag, sType);
			// Calling ToXmlInternal1 directly writes the element without this trailing CRLF.
			sbXml.AddChar('\r','\n');
		} // ---------------------------------------------------------------------

		// ---------------------------------------------------------------------
		internal void ToXmlInternal1(XmlStreamWriter sbXml, string sTag, string sType)
		{	// ---------------------------------------------------------------------
			// ByteScan == estimated length of output
			int nToMaxLength = 2 + 3 + sTag.Length;
			// Buffer estimate: fixed counts for the attribute names and markup, plus 8 per
			// character of each non-null attribute string; for example, a 10-char tag with no
			// optional attributes reserves 15 + 204 = 219, and a 3-char S adds 24.
			nToMaxLength += 8 + 38 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 100 + 12;
			sbXml.Reserve((uint)nToMaxLength);
			sbXml.AddChar('<');
			sbXml.AddString(sTag);
			// xsi:type if requested
			if (sType != "PROVIDED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-P-PORT-PROTOTYPE-MAPPINGPROVIDED-SERVICE-INSTANCE-REF") { sbXml.AddString(" xsi:type=\"PROVIDED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-P-PORT-PROTOTYPE-MAPPINGPROVIDED-SERVICE-INSTANCE-REF\""); }
			sbXml.AddString(" DEST=\"");
			// A DEST value of 4 or more is not looked up, so the attribute is written as DEST=""
			// with nothing between the quotes.
			if ((int)m_DEST < 4) { sbXml.AddStringNoCheck(EnumStrings.PROVIDED_AP_SERVICE_INSTANCE__SUBTYPES[(int)m_DEST]); }
			sbXml.AddChar('"');
			// Optional attributes are written only when non-null, always in the order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX, with special characters escaped.
			if (m_S != null)
			{
				sbXml.AddString(" S=\"");
				sbXml.AddCharsCheckSpecialChars(m_S);
				sbXml.AddChar('"');
			}
			if (m_T != null)
			{
				sbXml.AddString(" T=\"");
				sbXml.AddCharsCheckSpecialChars(m_T);
				sbXml.AddChar('"');
			}
			if (m_BASE != null)
			{
				sbXml.AddString(" BASE=\"");
				sbXml.AddCharsCheckSpecialChars(m_BASE);
				sbXml.AddChar('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.AddString(" BLUEPRINT-VALUE=\"");
				sbXml.AddCharsCheckSpecialChars(m_BLUEPRINT_VALUE);
				sbXml.AddChar('"');
			}
			if (m_INDEX != null)
			{
				sbXml.AddString(" INDEX=\"");
				sbXml.AddCharsCheckSpecialChars(m_INDEX);
				sbXml.AddChar('"');
			}
			sbXml.AddChar('>');
			// add value (and entities for special chars: '>' etc)
			if(m_Value!=null){sbXml.AddCharsCheckSpecialChars(m_Value);}
			// The end tag is written even when Value is null.
			sbXml.AddStringEndTag(sTag);
		} // ---------------------------------------------------------------------

		#endregion // to xml

		#region from xml
		// ---------------------------------------------------------------------
		/// <summary>
		/// deserialize content from xml
		/// </summary>
		// ---------------------------------------------------------------------
		public static PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGPROVIDED_SERVICE_INSTANCE_REF FromXml(string sXml)
		{   // ---------------------------------------------------------------------
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is given the tag name PROVIDED-SERVICE-INSTANCE-REF and is disposed
			// before the built object is returned; the end-tag flag is discarded.
			using (WorkData workdata = new WorkData(sXml, "PROVIDED-SERVICE-INSTANCE-REF", false))
			{
				bool bTemp;
				return FromXml1(workdata, out bTemp);
			}
		} // ---------------------------------------------------------------------

		// ---------------------------------------------------------------------
		internal static unsafe PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGPROVIDED_SERVICE_INSTANCE_REF FromXml1(WorkData s, out bool bScanEndTag)
		{	// ---------------------------------------------------------------------
			PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGPROVIDED_SERVICE_INSTANCE_REF o;
			o = new PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGPROVIDED_SERVICE_INSTANCE_REF();
			// scan attributes
			bool bDEST=false; bool bS=false; bool bT=false; bool bBASE=false; bool bBLUEPRINTVALUE=false; bool bINDEX=false; 
			// Each pass skips whitespace and tries the known attribute names in turn at the
			// current position. It then either consumes name= with its value, skips an unknown
			// attribute, or stops at '>' or '/>', so attributes may come in any order.
			while (true)
			{
				s.ScanWhiteSpace();
				// 16 chars is the longest name tried here (BLUEPRINT-VALUE=), so every read up to
				// p[15] stays inside the scanned buffer.
				s.EnsureScanForwardOffset(16);
				char* p = s.m_cpXml + s.m_nPos;
				// Records the attribute name currently being tried; it is cleared once the loop
				// ends.
				s.TransState1 = "DEST";
				// "DEST="
				if (p[1] == 'E' && (*(long*)p - 0x0054005300450044L | (long)(uint)(p[4] - '=')) == 0L)
				{
					s.m_nPos += 5;
					// A repeated attribute throws instead of overwriting the first value.
					if (bDEST) throw new XmlScanException(Error.XML_SCANATTRIBUTE_DUPLICATE, "DEST", s.m_sXml);
					o.m_DEST = (PROVIDED_AP_SERVICE_INSTANCE__SUBTYPES_ENUM)s.ScanStringToEnum(EnumStrings.PROVIDED_AP_SERVICE_INSTANCE__SUBTYPES);
					bDEST = true;
				}
				else 
				{
					s.TransState1 = "S";
					// "S="
					if (*(uint*)p == 0x003D0053u) {
						s.m_nPos += 2;
						if (bS) throw new XmlScanException(Error.XML_SCANATTRIBUTE_DUPLICATE, "S", s.m_sXml);
						o.m_S = s.SaScanAttributeValue();
						bS = true;
					}
					else
					{
						s.TransState1 = "T";
						// "T="
						if (*(uint*)p == 0x003D0054u) {
							s.m_nPos += 2;
							if (bT) throw new XmlScanException(Error.XML_SCANATTRIBUTE_DUPLICATE, "T", s.m_sXml);
							o.m_T = s.SaScanAttributeValue();
							bT = true;
						}
						else
						{
							s.TransState1 = "BASE";
							// "BASE="
							if (p[1] == 'A' && (*(long*)p - 0x0045005300410042L | (long)(uint)(p[4] - '=')) == 0L){
								s.m_nPos+=5;
								if(bBASE) throw new XmlScanException(Error.XML_SCANATTRIBUTE_DUPLICATE, "BASE", s.m_sXml);
								o.m_BASE= s.SaScanAttributeValue();
								bBASE = true;
							}
							else
							{
								s.TransState1 = "BLUEPRINT-VALUE";
								// "BLUEPRINT-VALUE="
								if (p[1] == 'L'
									&& (*(long*)p - 0x00450055004C0042L			// "BLUE"
									  | *(long*)(p + 4) - 0x004E004900520050L	// "PRIN"
									  | *(long*)(p + 8) - 0x00410056002D0054L	// "T-VA"
									  | *(long*)(p + 12) - 0x003D00450055004CL) == 0L){	// "LUE="
									// Skips the full 16-char "BLUEPRINT-VALUE=" before reading the
									// value.
									s.m_nPos+=16;
									if(bBLUEPRINTVALUE) throw new XmlScanException(Error.XML_SCANATTRIBUTE_DUPLICATE, "BLUEPRINT-VALUE", s.m_sXml);
									o.m_BLUEPRINT_VALUE= s.SaScanAttributeValue();
									bBLUEPRINTVALUE = true;
								}
								else
								{
									s.TransState1 = "INDEX";
									// "INDEX="
									if (p[1] == 'N' && (*(long*)p - 0x00450044004E0049L | (long)(*(uint*)(p + 4) - 0x003D0058u)) == 0L)
									{
										s.m_nPos += 6;
										if (bINDEX) throw new XmlScanException(Error.XML_SCANATTRIBUTE_DUPLICATE, "INDEX", s.m_sXml);
										o.m_INDEX= s.SaScanAttributeValue();
										bINDEX = true;
									}
									else
									{	// check if end of start tag
										// Only '>' or '/>' ends the loop. Any other unmatched text
										// goes to ScanUnknownAttribute, and nothing else on that
										// path moves m_nPos forward.
										if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
										{	// exit while loop
											break;
										}
										s.ScanUnknownAttribute();
									}
								}
								
							}
							
						}
					}
				}
			}
			s.TransState1 = null;
			// attribute check: PROVIDED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-P-PORT-PROTOTYPE-MAPPINGPROVIDED-SERVICE-INSTANCE-REF
			if(bDEST==false){throw new XmlScanException(Error.XML_SCAN_MISSING_TYPE_ATTRIBUTE, "PROVIDED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-P-PORT-PROTOTYPE-MAPPINGPROVIDED-SERVICE-INSTANCE-REF", s.m_sXml);}
			// short end after start tag ?
			bScanEndTag = true;
			// A '>' here means content follows. Otherwise the result of ScanForEndCharValue
			// becomes bScanEndTag, and a false result leaves m_Value null and tells the caller not
			// to look for a closing tag.
			if (s.m_cpXml[s.m_nPos] == '>')
			{
				s.m_nPos++;
			}
			else
			{   // scan for '>' after start tag
				bScanEndTag = s.ScanForEndCharValue();
			}
			if (bScanEndTag)
			{

				// content is in the element itself?
				var sText = s.ScanStringToString();
				// Value is the two scanned pieces joined in order.
				o.m_Value = sText + s.ScanStringToStringEnd();
				s.ScanWhiteSpace();

			}
			else
			{
				s.ScanWhiteSpace();
			}
			return o;
		} // ---------------------------------------------------------------------
		#endregion // from xml

	}
}
