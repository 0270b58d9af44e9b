/*
 * Converts one XML element with a required DEST enum attribute, the optional string attributes S,
 * T, BASE, BLUEPRINT-VALUE and INDEX, and text content to and from this object. ToXml calls
 * WriteXml, which writes the element into an XmlStreamWriter and ends the line with CRLF.
 * FromXml(string) wraps the text in a scanner and hands it to the scanner-based FromXml. That
 * overload walks the attributes by comparing raw characters at the scan position, then reads the
 * content. It returns the filled object and reports through its out flag whether content and an
 * end tag followed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_OBJECT_REFOBJECT_REFSOBJECT_REF;
using System.Linq;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	public class REST_OBJECT_REFOBJECT_REFSOBJECT_REF : ARRefBase {

	    /// <summary>
	    /// Required in XML: parsing throws if DEST is absent, so a parsed object never keeps the
	    /// default value by omission.
	    /// </summary>
	    protected REST_ELEMENT_DEF__SUBTYPES_ENUM m_DEST; // required
	    /// <summary>
	    /// Text between the start and end tags; null means WriteXml writes no content.
	    /// </summary>
	    protected string m_Value; // mixed
	    public REST_ELEMENT_DEF__SUBTYPES_ENUM DEST {
	        get {
	            return m_DEST;
	        }
	        set {
	            m_DEST = value;
	        }
	    }
	    public string Value {
	        get {
	            return m_Value;
	        }
	        set {
	            m_Value = value;
	        }
	    }
		#region XML-Serializer

		public override void ToXml(XmlStreamWriter sbXml, string /** ReadOnly **/ sTag, string /** ReadOnly **/ sType)
		{
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		#pragma warning disable 1591 // Nicht blockweise dokumentierter Codeabschnitt
		internal /** Not ReadOnly **/ void WriteXml(XmlStreamWriter sbXml, string /** ReadOnly **/ sTag, string /** ReadOnly **/ sType)
		{
			// Size estimate handed to Ensure before writing: fixed lengths for tag text and
			// attribute names, plus eight per character of each optional attribute (S, T, BASE,
			// BLUEPRINT-VALUE, INDEX) that is not null.
			int iCapacity = 5 + sTag.Length + 8+16 + 5+((m_S != null) ? m_S.Length * 8 : 0) + 5+((m_T != null) ? m_T.Length * 8 : 0) + 8+((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19+((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9+((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 36 + 12;
			sbXml.Ensure((uint)iCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this class's XML type name.
			if (sType != "REST-OBJECT-REFOBJECT-REFSOBJECT-REF") { sbXml.Append(" xsi:type=\"REST-OBJECT-REFOBJECT-REFSOBJECT-REF\""); }
			sbXml.Append(" DEST=\"");
			if (m_DEST < (REST_ELEMENT_DEF__SUBTYPES_ENUM)1) { sbXml.AppendRaw(mACDP_RESTXmlNmspcInfo.REST_ELEMENT_DEF__SUBTYPES_ENUM[(int)m_DEST]); }
			sbXml.Append('"');

			// Each optional attribute is written only when its field is not null, so an empty
			// string still produces an empty attribute.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendAttribute(m_S);
   			    sbXml.Append('"');
			}

			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendAttribute(m_T);
   			    sbXml.Append('"');
			}

			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendAttribute(m_BASE);
   			    sbXml.Append('"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendAttribute(m_BLUEPRINT_VALUE);
   			    sbXml.Append('"');
			}

			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendAttribute(m_INDEX);
   			    sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null) { sbXml.AppendAttribute(m_Value); }
			sbXml.EndTag(sTag);
		}

		#pragma warning restore 1591 // Nicht blockweise dokumentierter Codeabschnitt

		public /** ReadOnly **/ static REST_OBJECT_REFOBJECT_REFSOBJECT_REF FromXml(/** ReadOnly **/ string sXml)
		{
			// The scanner is disposed when parsing returns or throws; the end-tag flag is not
			// passed on to callers of this overload.
			using (XmlScanner s = new XmlScanner(sXml, "OBJECT-REF", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		#pragma warning disable 1591 // Nicht blockweise dokumentierter Codeabschnitt
		internal static unsafe REST_OBJECT_REFOBJECT_REFSOBJECT_REF FromXml(XmlScanner s, out bool bScanEndTag)
		{
			REST_OBJECT_REFOBJECT_REFSOBJECT_REF oRead = new REST_OBJECT_REFOBJECT_REFSOBJECT_REF();

			// One flag per attribute, so a repeated attribute raises ATTRIBUTE_ALREADY_ASSIGNED
			// instead of silently overwriting the earlier value.
			bool bDESTAssigned = false;
			bool bSAssigned = false;
			bool bTAssigned = false;
			bool bBASEAssigned = false;
			bool bBLUEPRINT_VALUEAssigned = false;
			bool bINDEXAssigned = false;

			while (true)
			{
				s.ScanSpace();

				// Comes before the comparisons, which read up to 16 characters from the scan
				// position.
				s.Ensure(16);
				s.p_sAttributeName = "DEST";
				// One character is checked first as a cheap filter, then four characters at once
				// as a long, then the '=' at offset 4, so the match advances the index by 5.
				if (*(ushort*)(s.p_pszScanPointer + s.p_iScanIndex + 1) == 69 /** E **/ && (*(long*)(s.p_pszScanPointer + s.p_iScanIndex) ^ 23644254530502724L /** D E S T **/) == 0 && *(ushort*)(s.p_pszScanPointer + (s.p_iScanIndex + 4)) == 61 /** = **/)
				{
					s.p_iScanIndex += 5u;
					if (bDESTAssigned) { throw new XmlScanException(Error.ATTRIBUTE_ALREADY_ASSIGNED, "DEST", s.p_iLine); }
					oRead.m_DEST = (REST_ELEMENT_DEF__SUBTYPES_ENUM)s.ScanEnum(mACDP_RESTXmlNmspcInfo.REST_ELEMENT_DEF__SUBTYPES_ENUM);
					bDESTAssigned = true;
				}
				else
				{
					s.p_sAttributeName = "S";
					// Two characters read as one uint hold the name and its '=', so S= and T= each
					// advance the index by 2.
					if (*(uint*)(s.p_pszScanPointer + s.p_iScanIndex) == 3997779u /** S = **/)
					{
						s.p_iScanIndex += 2u;
						if (bSAssigned) { throw new XmlScanException(Error.ATTRIBUTE_ALREADY_ASSIGNED, "S", s.p_iLine); }
						oRead.m_S = s.ScanAttributeStringValue();
						bSAssigned = true;
					}
					else
					{
						s.p_sAttributeName = "T";
						if (*(uint*)(s.p_pszScanPointer + s.p_iScanIndex) == 3997780u /** T = **/)
						{
							s.p_iScanIndex += 2u;
							if (bTAssigned) { throw new XmlScanException(Error.ATTRIBUTE_ALREADY_ASSIGNED, "T", s.p_iLine); }
							oRead.m_T = s.ScanAttributeStringValue();
							bTAssigned = true;
						}
						else
						{
							s.p_sAttributeName = "BASE";
							if (*(ushort*)(s.p_pszScanPointer + s.p_iScanIndex + 1) == 65 /** A **/ && (*(long*)(s.p_pszScanPointer + s.p_iScanIndex) ^ 19422129879580738L /** B A S E **/) == 0 && *(ushort*)(s.p_pszScanPointer + (s.p_iScanIndex + 4)) == 61 /** = **/)
							{
								s.p_iScanIndex += 5u;
								if (bBASEAssigned) { throw new XmlScanException(Error.ATTRIBUTE_ALREADY_ASSIGNED, "BASE", s.p_iLine); }
								oRead.m_BASE = s.ScanAttributeStringValue();
								bBASEAssigned = true;
							}
							else
							{
								s.p_sAttributeName = "BLUEPRINT-VALUE";
								// Sixteen characters, the name plus '=', are compared in four
								// long-sized chunks whose differences are OR-ed, and the attribute
								// matches only if all are zero.
								if (*(ushort*)(s.p_pszScanPointer + s.p_iScanIndex + 1) == 76 /** L **/ && ((*(long*)(s.p_pszScanPointer + s.p_iScanIndex) ^ 19422138470236226L /** B L U E **/) | (*(long*)(s.p_pszScanPointer + (s.p_iScanIndex + 4)) ^ 21955361721417808L /** P R I N **/) | (*(long*)(s.p_pszScanPointer + (s.p_iScanIndex + 8)) ^ 18296242856329300L /** T - V A **/) | (*(long*)(s.p_pszScanPointer + (s.p_iScanIndex + 12)) ^ 17170269937664076L /** L U E = **/)) == 0)
								{
									s.p_iScanIndex += 16u;
									if (bBLUEPRINT_VALUEAssigned) { throw new XmlScanException(Error.ATTRIBUTE_ALREADY_ASSIGNED, "BLUEPRINT-VALUE", s.p_iLine); }
									oRead.m_BLUEPRINT_VALUE = s.ScanAttributeStringValue();
									bBLUEPRINT_VALUEAssigned = true;
								}
								else
								{
									s.p_sAttributeName = "INDEX";
									// Five letters plus '=' make six characters, hence the advance
									// of 6.
									if (*(ushort*)(s.p_pszScanPointer + s.p_iScanIndex + 1) == 78 /** N **/ && (*(long*)(s.p_pszScanPointer + s.p_iScanIndex) ^ 19422065455923273L /** I N D E **/) == 0 && *(uint*)(s.p_pszScanPointer + (s.p_iScanIndex + 4)) == 3997784u /** X = **/)
									{
										s.p_iScanIndex += 6u;
										if (bINDEXAssigned) { throw new XmlScanException(Error.ATTRIBUTE_ALREADY_ASSIGNED, "INDEX", s.p_iLine); }
										oRead.m_INDEX = s.ScanAttributeStringValue();
										bINDEXAssigned = true;
									}
									else
									{
										// >
										if (*(ushort*)(s.p_pszScanPointer + s.p_iScanIndex) == 62 /** > **/) { break; }

										// />
										if (*(ushort*)(s.p_pszScanPointer + s.p_iScanIndex) == 47 /** / **/ && *(ushort*)(s.p_pszScanPointer + s.p_iScanIndex + 1) == 62 /** > **/) { break; }
										// Other attribute names are passed to ScanAttribute, and
										// the loop tries again at the next position.
										s.ScanAttribute();
									}
								}
							}
						}
					}
				}
			}

			// Cleared once the attribute loop ends, because the loop leaves it set to the last
			// name it tried.
			s.p_sAttributeName = null;

			// DEST
			if (!bDESTAssigned) { throw new XmlScanException(Error.REQUIRED_ATTRIBUTE_NOT_SPECIFIED, "REST-OBJECT-REFOBJECT-REFSOBJECT-REF", s.p_iLine); }

			// A '>' is stepped over and content is expected; otherwise ScanEmptyElement decides
			// whether content follows.
			bScanEndTag = true;

			// '>'|'/>'
			if (*(ushort*)(s.p_pszScanPointer + s.p_iScanIndex) == 62 /** > **/) { s.p_iScanIndex++; }
			else { bScanEndTag = s.ScanEmptyElement(); }
			if (bScanEndTag)
			{
				// Content is read only when the element is not self-closing; an empty element
				// leaves Value null.
				string sValue = s.ScanPCData();
				oRead.m_Value = sValue + s.ScanComment();

				s.ScanSpace();
			}
			else
			{
				s.ScanSpace();
			}

			return oRead;
		}
		#pragma warning restore 1591 // Nicht blockweise dokumentierter Codeabschnitt
		#endregion XML-Serializer
	}
}
