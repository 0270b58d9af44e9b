/*
 * Serializes and parses one reference element that carries a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml writes
 * the element through ToXmlInner and then adds a CRLF. FromXml reads the attributes in any order,
 * rejects duplicates, skips unknown ones, and then takes the content as Value. The same keyword
 * table maps DEST to text on write and back to an enum on read.
 */
using ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL 
{
	public partial class SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF : ARRefBase
	{
		/// <summary>
		/// Holds the enum that becomes the required DEST attribute; parsing fails if the attribute
		/// is absent.
		/// </summary>
		protected SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element content; on parse it is filled only when the element is not self-closing.
		/// </summary>
		protected String m_Value;
		
		
		public SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		
		public String Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		
		
		/// <summary>
		/// Public entry point; unlike ToXmlInner, it ends the element with CRLF.
		/// </summary>
		override public void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{	
			RoutineGuard.Enter();
			ToXmlInner(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		
		internal void ToXmlInner(XmlStreamWriter sbXml, String sTag, String sType)
		{
			const Int32 tagLength = 12;
			const Int32 typeAttribute = 22;
			const Int32 topDestAttribute = 78;
			const Int32 topSDestAttribute = 5;
			const Int32 topTDestAttribute = 5;
			const Int32 topBDestAttribute = 8;
			const Int32 topBlueprintDestAttribute = 19;
			const Int32 topIndexDestAttribute = 9;
			// Reserves room before writing: fixed sizes for the tag, attribute names and quotes,
			// plus eight per character of each optional string. With tag "X" and no optional
			// strings this gives 172; an S of three characters raises it to 196.
			Int32 iLength = 5 + sTag.Length + 8 + 
				typeAttribute +
				topSDestAttribute + (m_S != null ? m_S.Length : 0) * 8 + 
				topTDestAttribute + (m_T != null ? m_T.Length : 0) * 8 +
				topBDestAttribute + (m_BASE != null ? m_BASE.Length : 0) * 8 +
				topBlueprintDestAttribute + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length : 0) * 8 + 
				topIndexDestAttribute + (m_INDEX != null ? m_INDEX.Length : 0) * 8 +
				topDestAttribute +
				tagLength;
			sbXml.EnsureAdditionalCapacity((UInt32)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's type.
			if (sType != "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-INSTANCE-REFTARGET-SWC-SERVICE-DEPENDENCY-REF")
			{
				sbXml.Append(" xsi:type=\"SWC-SERVICE-DEPENDENCY-IN-SYSTEM-INSTANCE-REFTARGET-SWC-SERVICE-DEPENDENCY-REF\"");
			}

			sbXml.Append(" DEST=\"");
			if ((Int32)m_DEST < 1)
			{
				sbXml.AppendKeyword(EnumKeywords._SWC_SERVICE_DEPENDENCY__SUBTYPES_kw[(Int32)m_DEST]);
			}

			sbXml.Append('"');
			// A null optional field writes no attribute at all, while an empty string writes the
			// attribute with an empty value.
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
    			sbXml.AppendEscaped(m_Value);

			// CloseTag runs even when Value is null, so an element with no content is still
			// written as an explicit start and end pair.
			sbXml.CloseTag(sTag);
		}

		public static SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF FromXml(String sXml)
		{
			RoutineGuard.Enter();
			// The scanner is disposed once parsing returns; the end-tag flag is not needed at this
			// level and is discarded.
			using (var scanner = new global::Native.XmlStreamScanner(sXml, "TARGET-SWC-SERVICE-DEPENDENCY-REF", false))
			{
				return FromXml(scanner, out Boolean _);
			}
		}

		/// <summary>
		/// Leaves the scanner positioned after the element and its trailing whitespace. bScanEndTag
		/// reports whether content and an end tag were consumed.
		/// </summary>
		internal static unsafe SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF FromXml(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
		{
			SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF ro = new SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF();
			Boolean b_DEST = false;
			Boolean bS = false;
			Boolean bT = false;
			Boolean bBASE = false;
			Boolean bBlueprintValue = false;
			Boolean bINDEX = false;

			// Each pass consumes one attribute; the loop exits only on '>' or '/>'.
			for (;;)
			{
				s.ScanWhitespace();
				// Ensures the buffer is long enough for the widest multi-element read below, the
				// BLUEPRINT-VALUE check at offset 12.
				s.EnsureDoubleBufferLength(16);
				s.__s_Attribute_Name = "DEST";
				// The single-element test rules most names out cheaply; the rest are packed reads
				// minus constants, ORed together so one zero test confirms a match.
				if (s._iBuffer[s._iScanPtr+1] == 'E' && (
						(*(Int64*)(&s._iBuffer[s._iScanPtr]) - 23644254530502724) |
						(s._iBuffer[s._iScanPtr + 4] - 61)) == 0)
				{
					// Skips the four-character name and the character after it, so the scan
					// resumes at the value.
					s._iScanPtr += 4 + 1;
					// Each attribute has its own seen flag, so a repeated name throws instead of
					// overwriting the earlier value.
					if (b_DEST)
						throw new XmlScanException(Error.DuplicateAttribute, s.__s_Attribute_Name, s._sLastScanned);

					ro.m_DEST = (SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM)s.ScanEnum(EnumKeywords._SWC_SERVICE_DEPENDENCY__SUBTYPES_kw);
					b_DEST = true;
				}
				else
				{
					s.__s_Attribute_Name = "S";
					if (*((UInt32*)&s._iBuffer[s._iScanPtr]) == 3997779)
					{
						s._iScanPtr += 2;
						if (bS)
							throw new XmlScanException(Error.DuplicateAttribute, s.__s_Attribute_Name, s._sLastScanned);

						
						ro.m_S = s.ScanString();
						bS = true;
					}
					else
					{
						s.__s_Attribute_Name = "T";
						if (*((UInt32*)&s._iBuffer[s._iScanPtr]) == 3997780)
						{
							s._iScanPtr += 2;
							if (bT)
								throw new XmlScanException(Error.DuplicateAttribute, s.__s_Attribute_Name, s._sLastScanned);

							
							ro.m_T = s.ScanString();
							bT = true;
						}
						else
						{
							s.__s_Attribute_Name = "BASE";
							if (s._iBuffer[s._iScanPtr+1] == 'A' && (
									(*(Int64*)(&s._iBuffer[s._iScanPtr]) - 19422129879580738) |
									(s._iBuffer[s._iScanPtr + 4] - 61)) == 0)
							{
								s._iScanPtr += 4 + 1;
								if (bBASE)
									throw new XmlScanException(Error.DuplicateAttribute, s.__s_Attribute_Name, s._sLastScanned);

								
								ro.m_BASE = s.ScanString();
								bBASE = true;
							}
							else
							{
								s.__s_Attribute_Name = "BLUEPRINT-VALUE";
				            	if (s._iBuffer[s._iScanPtr+1] == 'L' && (
										(*(Int64*)(&s._iBuffer[s._iScanPtr]) - 19422138470236226) |
										(*(Int64*)(&s._iBuffer[s._iScanPtr + 4]) - 21955361721417808) |
										(*(Int64*)(&s._iBuffer[s._iScanPtr + 4*2]) - 18296242856329300) |
										(*(Int64*)(&s._iBuffer[s._iScanPtr + 4*3]) - 17170269937664076)) == 0)
				            	{
				            		// Advances past the fifteen-character name and the character
				            		// after it.
				            		s._iScanPtr += 16;
									if (bBlueprintValue)
										throw new XmlScanException(Error.DuplicateAttribute, s.__s_Attribute_Name, s._sLastScanned);


									ro.m_BLUEPRINT_VALUE = s.ScanString();
									bBlueprintValue = true;
				            	}
				            	else
				            	{
									s.__s_Attribute_Name = "INDEX";
									if (s._iBuffer[s._iScanPtr+1] == 'N' && (
											(*(Int64*)(&s._iBuffer[s._iScanPtr]) - 19422065455923273) |
											(*(UInt32*)(&s._iBuffer[s._iScanPtr + 4]) - 3997784)) == 0)
									{
										s._iScanPtr += 4 + 2;
										if (bINDEX)
											throw new XmlScanException(Error.DuplicateAttribute, s.__s_Attribute_Name, s._sLastScanned);

										
										ro.m_INDEX = s.ScanString();
										bINDEX = true;

									}
									else
									{
										// Leaves the scan pointer on '>' or '/' so the code after
										// the loop can tell the two endings apart.
										if (s._iBuffer[s._iScanPtr] == '>' || (s._iBuffer[s._iScanPtr] == '/' && s._iBuffer[s._iScanPtr+1] == '>'))
											break;

										// Attributes not listed here are consumed and dropped.
										s.SkipAttribute();
									}
				            	}
							}
							
						}
					}
				}
            }
			
			s.__s_Attribute_Name = null;
			// A missing DEST attribute throws, but the optional strings may stay null.
			if (!b_DEST)
				throw new XmlScanException(Error.MissingRequiredAttribute, "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-INSTANCE-REFTARGET-SWC-SERVICE-DEPENDENCY-REF", s._sLastScanned);

			bScanEndTag = true;
			if (s._iBuffer[s._iScanPtr] == '>')
			{
				s._iScanPtr++;
			}
			else
				bScanEndTag = s.ScanEmptyEnd();
			// Value is the inner XML followed by the rest up to the end tag, so markup in the
			// content is kept as text rather than parsed.
			if (bScanEndTag)
			{
				var sInner = s.GetInnerXml();
				ro.m_Value = sInner + s.ReadToEndOfTag();
				s.ScanWhitespace();
			}
			else
				s.ScanWhitespace();

			return ro;
		}
	}
}
