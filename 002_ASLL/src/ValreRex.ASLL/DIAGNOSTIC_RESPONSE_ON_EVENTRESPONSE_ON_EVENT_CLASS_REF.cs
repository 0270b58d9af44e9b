/*
 * Maps an element that carries a required DEST enumeration, optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX attributes and text content to and from XML. ToXml and FromXml call
 * VToolbox.INSTANCE.require() first, then hand off to the internal __ToXml and FromXmlScanner. The
 * writer sizes its buffer once and appends only the attributes that are set. The reader loops over
 * the attributes in any order, rejects duplicates, skips unknown ones and requires DEST.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_RESPONSE_ON_EVENTRESPONSE_ON_EVENT_CLASS_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_RESPONSE_ON_EVENTRESPONSE_ON_EVENT_CLASS_REF : ARRefBase
	{
		/// <summary>
		/// Written as the DEST attribute; FromXmlScanner fails if the attribute is absent.
		/// </summary>
		protected DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// The element's text content, escaped on output and filled from the raw content on input.
		/// </summary>
		protected string m_Value;

		public DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS__SUBTYPES_ENUM DEST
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

		/// <summary>
		/// Appends CR LF after the element; __ToXml writes the same element without the line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			__ToXml(sbXml, sTag, sType);
			sbXml.Add('\r', '\n');
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room before writing: fixed markup lengths plus 8 per character of each set
			// attribute. For example, a tag "REF" with every optional value null gives 163; an S
			// of length 2 adds 16, for 179.
			int nCapacity = 5 + sTag.Length + 8 + 34 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 55 + 12;
			sbXml.CheckCapacity((uint)nCapacity);
			sbXml.Add('<');
			sbXml.Add(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name.
			if (sType != "DIAGNOSTIC-RESPONSE-ON-EVENTRESPONSE-ON-EVENT-CLASS-REF")
			{
				sbXml.Add(" xsi:type=\"DIAGNOSTIC-RESPONSE-ON-EVENTRESPONSE-ON-EVENT-CLASS-REF\"");
			}
			sbXml.Add(" DEST=\"");
			// Only enum values below 1 are looked up by index in the name table; any other value
			// leaves DEST empty.
			if ((int)m_DEST < 1)
			{
				sbXml.Add(UT_Xml_Enumeration.DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.Add('"');
			if (m_S != null)
			{
				sbXml.Add(" S=\"");
				sbXml.Add_Encoded(m_S);
				sbXml.Add('"');
			}
			if (m_T != null)
			{
				sbXml.Add(" T=\"");
				sbXml.Add_Encoded(m_T);
				sbXml.Add('"');
			}
			if (m_BASE != null)
			{
				sbXml.Add(" BASE=\"");
				sbXml.Add_Encoded(m_BASE);
				sbXml.Add('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Add(" BLUEPRINT-VALUE=\"");
				sbXml.Add_Encoded(m_BLUEPRINT_VALUE);
				sbXml.Add('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Add(" INDEX=\"");
				sbXml.Add_Encoded(m_INDEX);
				sbXml.Add('"');
			}
			sbXml.Add('>');
			if (m_Value != null)
			{
				sbXml.Add_Encoded(m_Value);
			}
			sbXml.AddEndTag(sTag);
		}

		public static DIAGNOSTIC_RESPONSE_ON_EVENTRESPONSE_ON_EVENT_CLASS_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is opened on the whole string, and the single element is parsed from it.
			using (XmlScanner s = new XmlScanner(sXml, "RESPONSE-ON-EVENT-CLASS-REF", false))
			{
				bool bScanEndTag;
				// The end-tag flag is not needed for a top-level parse and is dropped.
				return FromXmlScanner(s, out bScanEndTag);
			}
		}

		internal unsafe static DIAGNOSTIC_RESPONSE_ON_EVENTRESPONSE_ON_EVENT_CLASS_REF FromXmlScanner(XmlScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_RESPONSE_ON_EVENTRESPONSE_ON_EVENT_CLASS_REF result = new DIAGNOSTIC_RESPONSE_ON_EVENTRESPONSE_ON_EVENT_CLASS_REF();
			bool bHasDEST = false;
			bool bHasS = false;
			bool bHasT = false;
			bool bHasBASE = false;
			bool bHasBLUEPRINT_VALUE = false;
			bool bHasINDEX = false;
			char* p;
			// Each pass matches one attribute and moves the buffer position past it. The loop ends
			// only on '>' or "/>".
			while (true)
			{
				s.SkipWhiteSpace_LookForImpliedElements();
				// The longest comparison reads 16 characters from p, so that many must be buffered
				// before any check.
				s.EnsureAvailable(16);
				p = (char*)(void*)s.m_pNullTerminatedBuffer + s.m_uBufferPos;
				s.m_sRequiredAttributeNames = "DEST";
				// Compares several characters at once as one 64-bit word and also requires p[4] to
				// be '='; the advance of 5 skips the name and its '='.
				if (p[1] == 'E' && ((*(long*)p - 23644254530502724L) | (long)(uint)(p[4] - '=')) == 0L)
				{
					s.m_uBufferPos += 5;
					if (bHasDEST)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.m_ExceptionName);
					}
					result.m_DEST = (DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS__SUBTYPES_ENUM)s.Scan_Enumeration(UT_Xml_Enumeration.DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS__SUBTYPES_ENUM);
					bHasDEST = true;
				}
				else
				{
					s.m_sRequiredAttributeNames = "S";
					// A two-character name is checked as a single 32-bit read.
					if (*(uint*)p == 3997779u)
					{
						s.m_uBufferPos += 2;
						if (bHasS)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_ExceptionName);
						}
						result.m_S = s.Scan_ShortUnsigned();
						bHasS = true;
					}
					else
					{
						s.m_sRequiredAttributeNames = "T";
						if (*(uint*)p == 3997780u)
						{
							s.m_uBufferPos += 2;
							if (bHasT)
							{
								throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_ExceptionName);
							}
							result.m_T = s.Scan_ShortUnsigned();
							bHasT = true;
						}
						else
						{
							s.m_sRequiredAttributeNames = "BASE";
							if (p[1] == 'A' && ((*(long*)p - 19422129879580738L) | (long)(uint)(p[4] - '=')) == 0L)
							{
								s.m_uBufferPos += 5;
								if (bHasBASE)
								{
									throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.m_ExceptionName);
								}
								result.m_BASE = s.Scan_ShortUnsigned();
								bHasBASE = true;
							}
							else
							{
								s.m_sRequiredAttributeNames = "BLUEPRINT-VALUE";
								// Four 64-bit reads cover all 16 characters, name plus '=', which
								// is why 16 is added to the position.
								if (p[1] == 'L' && ((*(long*)p - 19422138470236226L) | (*(long*)(p + 4) - 21955361721417808L) | (*(long*)(p + 8) - 18296242856329300L) | (*(long*)(p + 12) - 17170269937664076L)) == 0L)
								{
									s.m_uBufferPos += 16;
									if (bHasBLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.m_ExceptionName);
									}
									result.m_BLUEPRINT_VALUE = s.Scan_ShortUnsigned();
									bHasBLUEPRINT_VALUE = true;
								}
								else
								{
									s.m_sRequiredAttributeNames = "INDEX";
									if (p[1] == 'N' && ((*(long*)p - 19422065455923273L) | (long)(*(uint*)(p + 4) - 3997784u)) == 0L)
									{
										s.m_uBufferPos += 6;
										if (bHasINDEX)
										{
											throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.m_ExceptionName);
										}
										result.m_INDEX = s.Scan_ShortUnsigned();
										bHasINDEX = true;
									}
									else
									{
										// Any other text that does not end the start tag is passed
										// to ScanUnknownAttribute, so it does not stop parsing.
										if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
										{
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
			s.m_sRequiredAttributeNames = null;
			// DEST is the only attribute the element must have.
			if (!bHasDEST)
			{
				throw new XmlScanException(Error.RequiredAttributeMissing, "DIAGNOSTIC-RESPONSE-ON-EVENTRESPONSE-ON-EVENT-CLASS-REF", s.m_ExceptionName);
			}
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise IsTagEnd decides, which covers the "/>"
			// form.
			if (p[0] == '>')
			{
				s.m_uBufferPos++;
			}
			else
			{
				bScanEndTag = s.IsTagEnd();
			}
			if (bScanEndTag)
			{
				string sContent = s.GetContentBetweenTags_Raw();
				// The raw text up to the next tag is joined with whatever Scan_RemainingContent
				// returns to form Value.
				result.m_Value = string.Concat(sContent, s.Scan_RemainingContent());
				s.SkipWhiteSpace_LookForImpliedElements();
			}
			else
			{
				s.SkipWhiteSpace_LookForImpliedElements();
			}
			return result;
		}
	}
}
