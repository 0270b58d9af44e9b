/*
 * Reads and writes a reference element whose text content is kept in Value. It has a required DEST
 * enum attribute and optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, held in
 * inherited fields. Writing builds the start tag with its attributes, then the escaped text, then
 * the end tag on an XmlStreamWriter. Reading scans attributes in any order from a shared
 * XmlStreamScanner and throws XmlScanException for a duplicate or a missing DEST, then collects
 * the text up to the end tag. During the attribute loop sLastError holds the name being tried, and
 * it is cleared afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_FRAME_TRIGGERINGFRAME_REF;
using ValreRex.Xml.Helper;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
	public partial class CAN_FRAME_TRIGGERINGFRAME_REF : ARRefBase
	{
		/// <summary>
		/// Written through FRAME__SUBTYPES_ENUM_Converter.EnumMappingTable and read back through
		/// the same table, so the enum's numeric value is an index into that table.
		/// </summary>
		protected FRAME__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public FRAME__SUBTYPES_ENUM DEST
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
		/// Element text. It stays null when the scanner reports no content after the start tag.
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

		/// <summary>
		/// Overrides the base writer. sType is the type the caller expects, and it decides whether
		/// an xsi:type attribute is written.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			__ToXmlReal(sbXml, sTag, sType);
			sbXml.Append("\r\n");

		}

        internal void __ToXmlReal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves a fixed overhead plus eight bytes per character of each non-null attribute
            // string. For sTag "FRAME-REF" with every optional attribute null, the sum is
            // 5+9+8+27+5+5+8+19+9+29+12 = 136. The Value text is not counted in this sum.
            int uiLength = 5 + sTag.Length + 8 + 27 + 5 + ((m_S == null) ? 0 : (m_S.Length*8)) + 5 + ((m_T == null) ? 0 : (m_T.Length*8)) + 8 + ((m_BASE == null) ? 0 : (m_BASE.Length*8)) + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length*8)) + 9 + ((m_INDEX == null) ? 0 : (m_INDEX.Length*8)) + 29 + 12;
            sbXml.EnsureCapacity((uint)(uiLength));

            sbXml.Append('<');
            sbXml.Append(sTag);
		// xsi:type is written only when the caller's expected type differs from this class's own
		// name, so an element written under its own type carries no type attribute.
		if (sType != "CAN-FRAME-TRIGGERINGFRAME-REF")
		{
		sbXml.Append(" xsi:type=\"CAN-FRAME-TRIGGERINGFRAME-REF\"");
		}
 sbXml.Append(" DEST=\"");
            // Values of 12 or more skip the table lookup, which leaves DEST as an empty quoted
            // value.
            if ((int)m_DEST < 12)
            {
                sbXml.AppendEnumValue(FRAME__SUBTYPES_ENUM_Converter.EnumMappingTable[(int)m_DEST]);
            }
            sbXml.Append('\"');
			// Each optional attribute is omitted when null. When present, its characters pass
			// through ReplaceInvalidCharcters before being written.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.ReplaceInvalidCharcters(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.ReplaceInvalidCharcters(m_T);
				sbXml.Append('\"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.ReplaceInvalidCharcters(m_BASE);
				sbXml.Append('\"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.ReplaceInvalidCharcters(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.ReplaceInvalidCharcters(m_INDEX);
				sbXml.Append('\"');
			}
// The start tag always closes with '>', even when Value is null, so the output is a start and end
// tag pair, never a self-closed element.
sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.ReplaceInvalidCharcters(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

        public static CAN_FRAME_TRIGGERINGFRAME_REF FromXml(string sXml)
        {
            bool bScanEndTag;
            CAN_FRAME_TRIGGERINGFRAME_REF i;

            using (var scanner = new XmlScanner(sXml, "FRAME-REF", false))
            {
                i = FromXmlReal(scanner, out bScanEndTag);
            }
            return i;
        }
        

        internal static unsafe CAN_FRAME_TRIGGERINGFRAME_REF FromXmlReal(XmlScanner scanner, out bool bScanEndTag)
        {
	        CAN_FRAME_TRIGGERINGFRAME_REF toReturn = new CAN_FRAME_TRIGGERINGFRAME_REF();

			// One flag per attribute records whether it has already been read. A repeat throws
			// DUPPLICATE_VALUES_FOUND_IN_SINGLE_CENTRIC_CONTAINER with the scanner's current line.
			bool DEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;

      		while(true)
		{
        		scanner.XmlScanWhitespace();
          		// Each pass tries the names in a fixed order. The first match consumes its name
          		// and the following byte, then the quoted value.
          		scanner.EnsureCapacity(16);
          		// sLastError is overwritten before each test, so at any throw it holds the last
          		// attribute name tried.
          		scanner.sLastError = "DEST";
          		// A one-byte check at offset 1 rejects quickly. The 8-byte word difference ORed
          		// with byte 4 minus 61 ('=') is zero only on an exact match, and the cursor then
          		// skips those 5 bytes.
          		if ((scanner.pbyXml[scanner.iCurrentPos + 1] == 69) && ((((*(long*)(scanner.pbyXml + scanner.iCurrentPos)) - 23644254530502724L) | (((uint)(*(scanner.pbyXml + scanner.iCurrentPos + 4))) - 61)) == 0)) 
	        	{
	        		scanner.iCurrentPos += 5;
            			if (DEST)
            			{
               				throw new XmlScanException(Error.DUPPLICATE_VALUES_FOUND_IN_SINGLE_CENTRIC_CONTAINER, "DEST", scanner.ulLine);
            			}
            			// CpFetchEnum maps the value through the same table the writer uses, so
            			// reading and writing agree on enum numbering.
            			toReturn.m_DEST = (FRAME__SUBTYPES_ENUM)scanner.CpFetchEnum(FRAME__SUBTYPES_ENUM_Converter.EnumMappingTable);
            			DEST = true;
        		}
        		else
         		{
           			scanner.sLastError = "S";
          			// Single-letter attributes are matched with one 4-byte compare, and the cursor
          			// then advances 2 bytes.
          			if (*(uint*)(scanner.pbyXml + scanner.iCurrentPos) == 3997779)
          			{
           				scanner.iCurrentPos += 2;
            				if (bS)
            				{
              					throw new XmlScanException(Error.DUPPLICATE_VALUES_FOUND_IN_SINGLE_CENTRIC_CONTAINER, "S", scanner.ulLine);
            				}
            				toReturn.m_S = (scanner.getEnumerationString());
            				bS = true;
        			}
        			else
        			{
           				scanner.sLastError = "T";
          				if (*(uint*)(scanner.pbyXml + scanner.iCurrentPos) == 3997780)
          				{
            					scanner.iCurrentPos += 2;
            					if (bT)
            					{
              						throw new XmlScanException(Error.DUPPLICATE_VALUES_FOUND_IN_SINGLE_CENTRIC_CONTAINER, "T", scanner.ulLine);
            					}
            					toReturn.m_T = (scanner.getEnumerationString());
            					bT = true;
        				}
        				else
        				{
          					scanner.sLastError = "BASE";
						if ((scanner.pbyXml[scanner.iCurrentPos + 1] == 65) && ((((*(long*)(scanner.pbyXml + scanner.iCurrentPos)) - 19422129879580738L) | (((uint)(*(scanner.pbyXml + scanner.iCurrentPos + 4))) - 61)) == 0)) 
						{
          						scanner.iCurrentPos += 5;
           						if (bBASE)
            						{
               							throw new XmlScanException(Error.DUPPLICATE_VALUES_FOUND_IN_SINGLE_CENTRIC_CONTAINER, "BASE", scanner.ulLine);
            						}
            						toReturn.m_BASE = (scanner.getEnumerationString());
            						bBASE = true;
         					}
        					else
         					{
          						scanner.sLastError = "BLUEPRINT-VALUE";
							// The longest name is compared as four overlapping 8-byte words at
							// offsets 0, 4, 8 and 12, and the cursor then advances 16 bytes.
							if ((scanner.pbyXml[scanner.iCurrentPos + 1] == 76) && (((((*(long*)(scanner.pbyXml + scanner.iCurrentPos)) - 19422138470236226L | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 4)) - 21955361721417808L)) | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 8)) - 18296242856329300L)) | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 12)) - 17170269937664076L)) == 0)) 
							{
          							scanner.iCurrentPos += 16;
           							if (bBLUEPRINT_VALUE)
            							{
               								throw new XmlScanException(Error.DUPPLICATE_VALUES_FOUND_IN_SINGLE_CENTRIC_CONTAINER, "BLUEPRINT-VALUE", scanner.ulLine);
            							}
            							toReturn.m_BLUEPRINT_VALUE = (scanner.getEnumerationString());
            							bBLUEPRINT_VALUE = true;
         						}
        						else
         						{
          							scanner.sLastError = "INDEX";
							// INDEX is compared with one 8-byte word plus a 4-byte word at offset
							// 4, and the cursor then advances 6 bytes.
							if ((scanner.pbyXml[scanner.iCurrentPos + 1] == 78) && ((((*(long*)(scanner.pbyXml + scanner.iCurrentPos)) - 19422065455923273L) | (((uint)(*(uint*)(scanner.pbyXml + scanner.iCurrentPos + 4))) - 3997784)) == 0)) 
							{
          								scanner.iCurrentPos += 6;
           								if (bINDEX)
            								{
               									throw new XmlScanException(Error.DUPPLICATE_VALUES_FOUND_IN_SINGLE_CENTRIC_CONTAINER, "INDEX", scanner.ulLine);
            								}
            								toReturn.m_INDEX = (scanner.getEnumerationString());
            								bINDEX = true;
         							}
        							else
         							{
									// '>' (62) or '/>' (47, 62) ends the attribute list. Any other
									// unmatched input goes to ScanAnyTag, and the loop tries again
									// from the new cursor.
									if ((scanner.pbyXml[scanner.iCurrentPos] == 62) || ((scanner.pbyXml[scanner.iCurrentPos] == 47) && (scanner.pbyXml[scanner.iCurrentPos + 1] == 62)))
									{
										break;
									}
          								scanner.ScanAnyTag();
								}
							}
        					}
        				}
        			}
        		}
		}
           scanner.sLastError = null;
          // DEST is required. Without it the whole element is rejected with UNEXPECTED_TAG_NAME
          // and this class's name.
          if( !DEST )
          {
          throw new XmlScanException( Error.UNEXPECTED_TAG_NAME , "CAN-FRAME-TRIGGERINGFRAME-REF" , scanner.ulLine );
          }

            bScanEndTag = true;
            // A '>' means text content follows. Otherwise ScanStartTagEnd decides, and a false
            // result leaves Value null.
            if (scanner.pbyXml[scanner.iCurrentPos] == '>')
            {
                scanner.iCurrentPos++;
            }
            else
            {
                bScanEndTag = scanner.ScanStartTagEnd();
            }
	        if (bScanEndTag)
	        {
		        string sValue;
		        // The text is getSurounding() followed by the string returned by ScanEndTag(),
		        // evaluated in that order and stored directly in Value.
		        sValue = (scanner.getSurounding() + scanner.ScanEndTag());
		        toReturn.m_Value = (sValue);
		        scanner.XmlScanWhitespace();
	        }
	        else
	        {
		        scanner.XmlScanWhitespace();
	        }
            

            return toReturn;
        }

	}
}
