/*
 * Reads and writes an element that carries a mandatory DEST enum attribute, the optional
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. ToXml can be called through
 * the ARRefBase base type. It writes the attributes that are set and the escaped text.
 * FromXmlInternal loops over the attributes, matching each name by comparing raw UTF-16 units at
 * the scanner position. A repeated attribute or a missing DEST throws XmlScanException. The text
 * content is then read into Value.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF;
using System.Linq;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper ;

namespace ValreRex.ASLL
{
	public partial class SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF : ARRefBase
	{
		protected CONSTANT_SPECIFICATION_MAPPING_SET__SUBTYPES_ENUM m_DEST ;
		/// <summary>
		/// Element text; null writes an empty element body.
		/// </summary>
		protected string m_Value ;

		public CONSTANT_SPECIFICATION_MAPPING_SET__SUBTYPES_ENUM DEST
		{
			get { return m_DEST ; }
			set { m_DEST = value ; }
		}
		public string Value
		{
			get { return m_Value ; }
			set { m_Value = value ; }
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.SanityCheck() ;
			ToXmlInternal(sbXml, sTag, sType) ;
			sbXml.Append('\r', '\n') ;		
		}

		/// <summary>
		/// Every string attribute is written only when non-null and is escaped by AppendEscaped.
		/// DEST is always written, even when its text is left empty.
		/// </summary>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Calculate max xml unit count for this object

			int nMaxCount = 5 + sTag.Length + 8 + 34
					+ 5 + ((m_S != null) ? m_S.Length * 8 : 0 )
					+ 5 + ((m_T != null) ? m_T.Length * 8 : 0 )
					+ 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0 )
					+ 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0 )
					+ 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0 )
					+ 74 + 12 
				;

			sbXml.EnsureCapacity((uint) nMaxCount);
			sbXml.Append('<') ;			
			sbXml.Append(sTag);
			// xsi:type is added only when the caller's expected type name differs from this
			// class's own type name.
			if (sType != "SWC-INTERNAL-BEHAVIORCONSTANT-VALUE-MAPPING-REFSCONSTANT-VALUE-MAPPING-REF")
			{
			sbXml.Append(" xsi:type=\"SWC-INTERNAL-BEHAVIORCONSTANT-VALUE-MAPPING-REFSCONSTANT-VALUE-MAPPING-REF\"");
			}
				sbXml.Append(" DEST=\"");
				// The enum name is looked up in the string table only for integer values below 1.
				// For other values, DEST is written as an empty string.
				if ( (int) m_DEST < 1)
				{
					sbXml.AppendEnum(StringHelper.enum_CONSTANT_SPECIFICATION_MAPPING_SET__SUBTYPES[(int) m_DEST]);
				}					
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
			
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
            sbXml.AppendEndTag(sTag);
		}

		public static SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF FromXml(string sXml)
		{
			d.h.oop.SanityCheck() ;

			using(XmlScan scanner = new XmlScan(sXml, "CONSTANT-VALUE-MAPPING-REF", false))
			{
				bool b ;
				return FromXmlInternal(scanner, out b) ;
			}
		}

		/// <summary>
		/// Expects pos inside the start tag, after the element name. It returns before the end tag
		/// and reports through bScanEndTag whether the caller must still read one.
		/// </summary>
		internal static unsafe SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF FromXmlInternal(XmlScan scanner, out bool bScanEndTag)
		{
			SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF result = new SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF();
	  		// One flag per attribute, used to reject duplicates and, for DEST, to enforce presence
	  		// after the loop.
	  		bool	           bDestSeen = false ;
	  		bool	           bSSeen = false ;
	  		bool	           bTSeen = false ;
	  		bool	           bBaseSeen = false ;
	  		bool	           bBlueprintValueSeen = false ;
	  		bool	           bIndexSeen = false ;

          while (true)
          {
			// eat up any leading whitespace characters
			scanner.SkipWhiteSpaces() ;

	            	scanner.SkipWhiteSpacesBlockLimitCheck(16);

		// scanMember names the attribute being tried and is cleared once the loop ends.
		scanner.scanMember = "DEST" ;
		// A single-unit check at pos+1 rejects most other names before the wider XOR compare. The
		// compare covers the name and its '=', so "DEST=" is 5 units and pos advances by 5.
		if( *(ushort*)((byte*)scanner.__xms + (scanner.pos + 1) * 2) == 0x0045u 
			&& (  (*(ulong*)((byte*)scanner.__xms + scanner.pos * 2) ^ 23644254530502724uL)
				| (uint)(*(ushort*)((byte*)scanner.__xms + (scanner.pos + 4) * 2) ^ 61u)) == 0)
       	{
			scanner.pos += 5 ; 
			if (bDestSeen)
			{
				throw new XmlScanException(Error.ERR_INVALID_ATTRVALUE_BY_MULTIPLE_ATTR_APPEARING, "DEST", scanner.scandata) ;
			}
			result.m_DEST = (CONSTANT_SPECIFICATION_MAPPING_SET__SUBTYPES_ENUM) scanner.getAttrEnumValue(StringHelper.enum_CONSTANT_SPECIFICATION_MAPPING_SET__SUBTYPES); 
			bDestSeen = true ; 
		}
		else 
		{ 
			scanner.scanMember = "S" ;
			// One 32-bit read covers two units, the name and '='. This is why pos advances by 2
			// for S and T.
			if( *(uint*)((byte*)scanner.__xms + scanner.pos * 2) == 3997779u
				)
		    {
			scanner.pos += 2 ; 
			if (bSSeen)
			{
				throw new XmlScanException(Error.ERR_INVALID_ATTRVALUE_BY_MULTIPLE_ATTR_APPEARING, "S", scanner.scandata) ;
			}
			result.m_S = scanner.scanAttrValue() ;
			bSSeen = true ; 
		}
		else 
		{ 
			scanner.scanMember = "T" ;
			if( *(uint*)((byte*)scanner.__xms + scanner.pos * 2) == 3997780u
				)
		    {
			scanner.pos += 2 ; 
			if (bTSeen)
			{
				throw new XmlScanException(Error.ERR_INVALID_ATTRVALUE_BY_MULTIPLE_ATTR_APPEARING, "T", scanner.scandata) ;
			}
			result.m_T = scanner.scanAttrValue() ;
			bTSeen = true ; 
		}
		else 
		{ 
			scanner.scanMember = "BASE" ;
			// Same pattern as DEST: 4 characters plus '=', then pos += 5.
			if( *(ushort*)((byte*)scanner.__xms + (scanner.pos + 1) * 2) == 0x0041u 
			&& (  (*(ulong*)((byte*)scanner.__xms + scanner.pos * 2) ^ 19422129879580738uL)
				| (uint)(*(ushort*)((byte*)scanner.__xms + (scanner.pos + 4) * 2) ^ 61u)) == 0)
			{
			scanner.pos += 5 ; 
			if (bBaseSeen)
			{
				throw new XmlScanException(Error.ERR_INVALID_ATTRVALUE_BY_MULTIPLE_ATTR_APPEARING, "BASE", scanner.scandata) ;
			}
			result.m_BASE = scanner.scanAttrValue() ;
			bBaseSeen = true ; 
		}
		else 
		{ 
			scanner.scanMember = "BLUEPRINT-VALUE" ;
			// Four 64-bit words cover 16 units, the 15-character BLUEPRINT-VALUE plus '='.
			if( *(ushort*)((byte*)scanner.__xms + (scanner.pos + 1) * 2) == 0x004cu 
			&& (  (*(ulong*)((byte*)scanner.__xms + scanner.pos * 2) ^ 19422138470236226uL)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos + 4) * 2) ^ 21955361721417808uL)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos + 8) * 2) ^ 18296242856329300uL)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos + 12) * 2) ^ 17170269937664076uL)) == 0)
			{
			scanner.pos += 16 ; 
			if (bBlueprintValueSeen)
			{
				throw new XmlScanException(Error.ERR_INVALID_ATTRVALUE_BY_MULTIPLE_ATTR_APPEARING, "BLUEPRINT-VALUE", scanner.scandata) ;
			}
			result.m_BLUEPRINT_VALUE = scanner.scanAttrValue() ;
			bBlueprintValueSeen = true ; 
		}
		else 
		{ 
			scanner.scanMember = "INDEX" ;
			// 5 characters plus '=' give pos += 6: one 64-bit word and one 32-bit word.
			if( *(ushort*)((byte*)scanner.__xms + (scanner.pos + 1) * 2) == 0x004eu 
			&& (  (*(ulong*)((byte*)scanner.__xms + scanner.pos * 2) ^ 19422065455923273uL)
				| (*(uint*)((byte*)scanner.__xms + (scanner.pos + 4) * 2) ^ 3997784u)) == 0)
			{
			scanner.pos += 6 ; 
			if (bIndexSeen)
			{
				throw new XmlScanException(Error.ERR_INVALID_ATTRVALUE_BY_MULTIPLE_ATTR_APPEARING, "INDEX", scanner.scandata) ;
			}
			result.m_INDEX = scanner.scanAttrValue() ;
			bIndexSeen = true ; 
		}
		else 
		{ 		
		// <SWC-INTERNAL-BEHAVIORCONSTANT-VALUE-MAPPING-REFSCONSTANT-VALUE-MAPPING-REF>
		if ( *(ushort*)((byte*) scanner.__xms + scanner.pos * 2) == 0x003e ||
			(*(ushort*)((byte*) scanner.__xms + scanner.pos * 2) == 0x002f && *(ushort*)((byte*) scanner.__xms + (scanner.pos + 1) * 2) == 0x003e) 
			)
			{
				break ;
			}
			else
			{
				scanner.elipsisScan();
			}
		}
		}
		}
		}
		}
		}
		}
		scanner.scanMember = null ;
		// Checked only after all attributes are read, so DEST may appear in any position.
		if (!bDestSeen) 
		{		
			throw new XmlScanException(Error.ERR_MANDATORY_ATTRIBUTE_MISSING, "SWC-INTERNAL-BEHAVIORCONSTANT-VALUE-MAPPING-REFSCONSTANT-VALUE-MAPPING-REF", scanner.scandata) ;
		}


		bScanEndTag = true ;
		// '>' means text follows. Otherwise scanTextTagClose sets the flag, and when it is false,
		// Value stays null.
		if ( *(ushort*)((byte*) scanner.__xms + scanner.pos * 2) == 0x003e)
            {
                scanner.pos++;
            }
            else
            {
				bScanEndTag = scanner.scanTextTagClose() ;
            }

      if (bScanEndTag)
      { 
		string sText = scanner.scanText() ;
	                // The text read by scanText is joined with the string that scanendArTag
	                // returns, and the result is stored as Value.
	                result.m_Value = sText + scanner.scanendArTag();
		scanner.SkipWhiteSpaces();
        }
        else
        {
	          scanner.SkipWhiteSpaces();
        }

	// No choice children

	// Normal type tag
	return(result);
	}
	}
}
