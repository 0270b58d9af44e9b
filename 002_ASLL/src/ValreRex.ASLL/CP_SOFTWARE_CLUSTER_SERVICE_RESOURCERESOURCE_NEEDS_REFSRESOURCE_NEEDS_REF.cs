/*
 * Maps a RESOURCE-NEEDS-REF reference element: a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content kept in Value. The writer
 * emits the attributes in a fixed order, whatever order they were read in, and adds xsi:type when
 * the requested type name differs from this class's. The reader walks the attributes by comparing
 * characters at the shared scanner's iPos, throws on repeats, skips unknown attributes, and throws
 * if DEST is missing. It then reads the text until the element ends.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFSRESOURCE_NEEDS_REF;
using System;
																				
using ValreRex.Xml.Helper;
																				
namespace ValreRex.ASLL
{
	public partial class CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFSRESOURCE_NEEDS_REF : ARRefBase
	{
	
		/// <summary>
		/// Holds an index into XmlScan.ECUC_CONTAINER_VALUE__SUBTYPES_ENUM_ARR, cast to the enum;
		/// the reader stores whatever index ReadAttributeValue returns.
		/// </summary>
		protected ECUC_CONTAINER_VALUE__SUBTYPES_ENUM m_DEST;
		public ECUC_CONTAINER_VALUE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		/// <summary>
		/// Remains null when the element has no content after its opening tag; otherwise it holds
		/// the concatenated text read by the parser.
		/// </summary>
		protected string m_Value;
		public string Value { get { return m_Value; } set { m_Value = value; } }
				
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			__ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Adds fixed counts to 8 per character of each non-null optional string; m_Value is
			// not counted. With sTag "RESOURCE-NEEDS-REF" (18 characters) and every optional
			// string null, the sum is 182.
			int iSize = 5 + sTag.Length + 8 + 20 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 73 + 12;
									
			sbXml.CheckSize((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// A caller that passes this exact type name gets the element without xsi:type.
			if (sType != "CP-SOFTWARE-CLUSTER-SERVICE-RESOURCERESOURCE-NEEDS-REFSRESOURCE-NEEDS-REF") sbXml.Append(" xsi:type=\"CP-SOFTWARE-CLUSTER-SERVICE-RESOURCERESOURCE-NEEDS-REFSRESOURCE-NEEDS-REF\"");				
			sbXml.Append(" DEST=\"");
			// Only enum values whose integer is below 1 are looked up in the array; any other
			// value writes DEST with nothing between the quotes.
			if ((int)m_DEST < 1) sbXml.Append(XmlScan.ECUC_CONTAINER_VALUE__SUBTYPES_ENUM_ARR[(int)m_DEST]);
			sbXml.Append('"');
			if (m_S != null)
			{ sbXml.Append(" S=\"");
				sbXml.Append(m_S); // Xml String
				sbXml.Append('"');
			}
			if (m_T != null)
			{ sbXml.Append(" T=\"");
				sbXml.Append(m_T); // Xml String
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{ sbXml.Append(" BASE=\"");
				sbXml.Append(m_BASE); // Xml String
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{ sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.Append(m_BLUEPRINT_VALUE); // Xml String
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{ sbXml.Append(" INDEX=\"");
				sbXml.Append(m_INDEX); // Xml String
				sbXml.Append('"');
			}
			// Closes the opening tag; Value is then appended as it stands, and __AppendElementEnd
			// writes the closing tag.
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.Append(m_Value);
			}
			
			sbXml.__AppendElementEnd(sTag);
		}		

		public static CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFSRESOURCE_NEEDS_REF FromXml(string sXml)
		{  
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			// The scanner is created for root tag "RESOURCE-NEEDS-REF"; the parser's bScanEndTag
			// is discarded.
			using (XmlScan s = new XmlScan(sXml, "RESOURCE-NEEDS-REF", false))
			{
				bool bScanEndTag; 
				return __FromXml(s, out bScanEndTag);
			}
		}	
		
		internal unsafe static CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFSRESOURCE_NEEDS_REF __FromXml(XmlScan s, out bool bScanEndTag)
		{
			CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFSRESOURCE_NEEDS_REF __ = new CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFSRESOURCE_NEEDS_REF();
						
			// One flag per attribute catches repeats within this element; the DEST flag also
			// detects a missing DEST after the loop.
			bool bDESTFound = false;
			bool bSFound = false;
			bool bTFound = false;
			bool bBASEFound = false;
			bool bBLUEPRINT_VALUEFound = false;
			bool bINDEXFound = false;

			while (true)
			{
				s.__SkipWS();
				s.CheckReadAhead(16);
				// Each candidate's name is stored before its test, so the field names the last
				// attribute examined; it is cleared once the attribute loop ends.
				s.error_on_attribute_code = "DEST";
									
				// Rejects quickly on the second character 'E', then compares four characters
				// against a constant and checks '=' at offset 4; a match advances 5 characters
				// past the name and '='.
				if (*(ushort*)((ulong)s.__DocClosePtr + (s.iPos + 1) * 2) == 'E' && (*(ulong*)((ulong)s.__DocClosePtr + s.iPos * 2) - 23644254530502724UL) == 0 && *(ushort*)((ulong)s.__DocClosePtr + (s.iPos + 4) * 2) == '=')
				{
					s.iPos += 5;
					if (bDESTFound) throw new XmlScanException(Error.ATTR_CAN_APPEAR_ONLY_ONCE, "DEST", s.CurrentLine);
					// ReadAttributeValue receives the enum's string array, and its result is cast
					// to the enum.
					__.m_DEST = (ECUC_CONTAINER_VALUE__SUBTYPES_ENUM)s.ReadAttributeValue(XmlScan.ECUC_CONTAINER_VALUE__SUBTYPES_ENUM_ARR);
					bDESTFound = true;
				}
				else
				{
					s.error_on_attribute_code = "S";
					// Single-letter attributes are matched as one uint covering two characters, so
					// a match advances iPos by 2.
					if (*(uint*)((ulong)s.__DocClosePtr + s.iPos * 2) == 3997779u)
					{
						s.iPos += 2;
						if (bSFound) throw new XmlScanException(Error.ATTR_CAN_APPEAR_ONLY_ONCE, "S", s.CurrentLine);
						__.m_S = s.ReadQuotedString();
						bSFound = true;
					}
					else
					{
						s.error_on_attribute_code = "T";
						if (*(uint*)((ulong)s.__DocClosePtr + s.iPos * 2) == 3997780u)
						{
							s.iPos += 2;
							if (bTFound) throw new XmlScanException(Error.ATTR_CAN_APPEAR_ONLY_ONCE, "T", s.CurrentLine);
							__.m_T = s.ReadQuotedString();
							bTFound = true;
						}
						else
						{
							s.error_on_attribute_code = "BASE";
							if (*(ushort*)((ulong)s.__DocClosePtr + (s.iPos + 1) * 2) == 'A' && (*(ulong*)((ulong)s.__DocClosePtr + s.iPos * 2) - 19422129879580738UL) == 0 && *(ushort*)((ulong)s.__DocClosePtr + (s.iPos + 4) * 2) == '=')
							{
								s.iPos += 5;
								if (bBASEFound) throw new XmlScanException(Error.ATTR_CAN_APPEAR_ONLY_ONCE, "BASE", s.CurrentLine);
								__.m_BASE = s.ReadQuotedString();
								bBASEFound = true;
							}
							else
							{
								s.error_on_attribute_code = "BLUEPRINT-VALUE";
								if (*(ushort*)((ulong)s.__DocClosePtr + (s.iPos + 1) * 2) == 'L' && (*(ulong*)((ulong)s.__DocClosePtr + s.iPos * 2) - 19422138470236226UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 4) * 2) - 21955361721417808UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 8) * 2) - 18296242856329300UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 12) * 2) - 17170269937664076UL) == 0)
								{
									s.iPos += 16;
									if (bBLUEPRINT_VALUEFound) throw new XmlScanException(Error.ATTR_CAN_APPEAR_ONLY_ONCE, "BLUEPRINT-VALUE", s.CurrentLine);
									__.m_BLUEPRINT_VALUE = s.ReadQuotedString();
									bBLUEPRINT_VALUEFound = true;
								}
								else
								{
									s.error_on_attribute_code = "INDEX";
									if (*(ushort*)((ulong)s.__DocClosePtr + (s.iPos + 1) * 2) == 'N' && (*(ulong*)((ulong)s.__DocClosePtr + s.iPos * 2) - 19422065455923273UL) == 0 && *(uint*)((ulong)s.__DocClosePtr + (s.iPos + 4) * 2) == 3997784u)
									{
										s.iPos += 6;
										if (bINDEXFound) throw new XmlScanException(Error.ATTR_CAN_APPEAR_ONLY_ONCE, "INDEX", s.CurrentLine);
										__.m_INDEX = s.ReadQuotedString();
										bINDEXFound = true;
									}
									else
									{
										// A '>' or "/>" ends the attribute loop without being
										// consumed. Anything else is an unrecognised attribute
										// that __SkipAttribute passes over, so unknown attributes
										// do not stop the parse.
										if (*(ushort*)((ulong)s.__DocClosePtr + s.iPos * 2) == '>' || (*(ushort*)((ulong)s.__DocClosePtr + s.iPos * 2) == '/' && *(ushort*)((ulong)s.__DocClosePtr + (s.iPos + 1) * 2) == '>')) break;
										s.__SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
									
			s.error_on_attribute_code = null;
						
			// DEST is mandatory; the exception carries the element type name and the scanner's
			// current line.
			if (!bDESTFound) throw new XmlScanException(Error.ATTR_NEEDED, "CP-SOFTWARE-CLUSTER-SERVICE-RESOURCERESOURCE-NEEDS-REFSRESOURCE-NEEDS-REF", s.CurrentLine);			
			bScanEndTag = true;
														
			// Same opening-tag end handling as the container parsers: '>' is consumed directly,
			// and otherwise __ProcessOpenTagEnd decides whether text follows.
			if (*(ushort*)((ulong)s.__DocClosePtr + s.iPos * (ulong)sizeof(ushort)) == '>') s.iPos += 1; else bScanEndTag = s.__ProcessOpenTagEnd();
															
			if (bScanEndTag)
			{ 
				string sValue;				
				sValue = s.ReadString();
				// Value is two consecutive ReadString results joined; it is read only when the
				// opening tag did not end the element.
				__.m_Value = sValue + s.ReadString();
				s.__SkipWS();
			}
			else s.__SkipWS();
			return __;
		}
	}
}
