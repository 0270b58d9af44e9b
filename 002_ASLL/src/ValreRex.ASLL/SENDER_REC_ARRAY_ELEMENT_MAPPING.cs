/*
 * Converts one sender-receiver array element mapping between XML text and an object with three
 * optional children, plus the S and T attributes held in fields this class does not declare. ToXml
 * writes the start tag, the attributes and the children in a fixed order, then closes the tag.
 * FromXml wraps a string in an XmlStreamScanner and hands it to FromXmlEx, which reads the
 * attributes and then the children in that same order. Each child is read by its own type's
 * FromXmlEx on the same scanner, which carries the read position and the stack of expected element
 * tags from call to call.
 */
using ValreRex.Xml.Dialects.File_SENDER_REC_ARRAY_ELEMENT_MAPPING;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
#region SENDER_REC_ARRAY_ELEMENT_MAPPING
	public class SENDER_REC_ARRAY_ELEMENT_MAPPING : ARObjectBase
	{
		protected SENDER_REC_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING m_COMPLEX_TYPE_MAPPING;
		protected INDEXED_ARRAY_ELEMENT m_INDEXED_ARRAY_ELEMENT;
		protected SENDER_REC_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF m_SYSTEM_SIGNAL_REF;
		public SENDER_REC_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING COMPLEX_TYPE_MAPPING
		{
			get
			{
				return m_COMPLEX_TYPE_MAPPING;
			}
			set
			{
				m_COMPLEX_TYPE_MAPPING = value;
			}
		}
		public INDEXED_ARRAY_ELEMENT INDEXED_ARRAY_ELEMENT
		{
			get
			{
				return m_INDEXED_ARRAY_ELEMENT;
			}
			set
			{
				m_INDEXED_ARRAY_ELEMENT = value;
			}
		}
		public SENDER_REC_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF SYSTEM_SIGNAL_REF
		{
			get
			{
				return m_SYSTEM_SIGNAL_REF;
			}
			set
			{
				m_SYSTEM_SIGNAL_REF = value;
			}
		}
		/// <summary>
		/// Adds a line break after the closing tag. Children are written through their own ToXml,
		/// so each nested element ends on its own line.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			this.ToXmlEx(sbXml, sTag, sType);
			sbXml.m_AppendChar('\r', '\n');
		}
		internal void ToXmlEx(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size passed to m_Prepare ahead of the m_AppendNoChecks calls; attribute values count
			// eight per character. For example, sTag of 32 characters, S null and T of 2
			// characters gives 5+32+5+0+5+16+32+12 = 107.
			int iOpenClose = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 32 + 12;
			sbXml.m_Prepare((uint) iOpenClose);
			sbXml.m_AppendChar('<');
			sbXml.m_AppendNoChecks(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs, so a
			// plain list entry carries no type attribute.
			if (sType != "SENDER-REC-ARRAY-ELEMENT-MAPPING")
			{
				sbXml.m_AppendNoChecks(" xsi:type=\"SENDER-REC-ARRAY-ELEMENT-MAPPING\"");
			}
			// An attribute is emitted only when its value is non-null. The value goes through
			// m_Append rather than the unchecked append.
			if (m_S != null)
			{
				sbXml.m_AppendNoChecks(" S=\"");
				sbXml.m_Append(m_S);
				sbXml.m_AppendChar('"');
			}
			if (m_T != null)
			{
				sbXml.m_AppendNoChecks(" T=\"");
				sbXml.m_Append(m_T);
				sbXml.m_AppendChar('"');
			}
			sbXml.m_AppendChar('>', '\r', '\n');
			// Children are written in the same order FromXmlEx expects them; a null child is
			// simply omitted.
			if (m_COMPLEX_TYPE_MAPPING != null) { m_COMPLEX_TYPE_MAPPING.ToXml(sbXml, "COMPLEX-TYPE-MAPPING"); }
			if (m_INDEXED_ARRAY_ELEMENT != null) { m_INDEXED_ARRAY_ELEMENT.ToXml(sbXml, "INDEXED-ARRAY-ELEMENT", "INDEXED-ARRAY-ELEMENT"); }
			if (m_SYSTEM_SIGNAL_REF != null) { m_SYSTEM_SIGNAL_REF.ToXml(sbXml, "SYSTEM-SIGNAL-REF", "SENDER-REC-ARRAY-ELEMENT-MAPPINGSYSTEM-SIGNAL-REF"); }
			sbXml.m_AppendClose(sTag);
		}
		public static SENDER_REC_ARRAY_ELEMENT_MAPPING FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SENDER-REC-ARRAY-ELEMENT-MAPPING", false))
			{
				bool bScanEndTag;
				return SENDER_REC_ARRAY_ELEMENT_MAPPING.FromXmlEx(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Reads from just after the element name. bScanEndTag reports whether the element has
		/// content and therefore whether the caller must consume a closing tag.
		/// </summary>
		internal unsafe static SENDER_REC_ARRAY_ELEMENT_MAPPING FromXmlEx(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SENDER_REC_ARRAY_ELEMENT_MAPPING o = new SENDER_REC_ARRAY_ELEMENT_MAPPING();
			bool bS = false;
			bool bT = false;
			// Attribute loop: each pass matches S, matches T, stops at '>' or '/>', or passes
			// anything else to m_UnknownAttribute.
			while (true)
			{
				s.m_ScanBlanks();
				s.m_Check(2);
				// m_TagName is set before each comparison so that scanner errors can name the
				// attribute being tried.
				s.m_TagName = "S";
				if (*(uint*) (s.m_pszXml + s.m_xml) == 3997779u)
				{
					s.m_xml += 2;
					// A second S (or T) on the same element throws instead of overwriting the
					// first value.
					if (bS) { throw new XmlScanException(Error.DublicateAttribute, "S", s.m_Position); }
					o.m_S = s.m_ScanOptionalAttributeData();
					bS = true;
				}
				else
				{
					s.m_TagName = "T";
					if (*(uint*) (s.m_pszXml + s.m_xml) == 3997780u)
					{
						s.m_xml += 2;
						if (bT) { throw new XmlScanException(Error.DublicateAttribute, "T", s.m_Position); }
						o.m_T = s.m_ScanOptionalAttributeData();
						bT = true;
					}
					else
					{
						if ((*(ushort*) (s.m_pszXml + s.m_xml) == (ushort) '>') || ((*(ushort*) (s.m_pszXml + s.m_xml) == (ushort) '/') && (*(ushort*) (s.m_pszXml + (s.m_xml + 1)) == (ushort) '>'))) { break; }
						s.m_UnknownAttribute();
					}
				}
			}
			s.m_TagName = null;
			bScanEndTag = true;
			// A bare '>' means child content follows. Otherwise m_ScanTagEnd decides, and a false
			// result skips every child, leaving all three null.
			if (*(ushort*) (s.m_pszXml + s.m_xml) == (ushort) '>') { s.m_xml++; } else { bScanEndTag = s.m_ScanTagEnd(); }
			if (bScanEndTag)
			{
				s.m_ScanBlanks();
				// The expected child tag is pushed onto the scanner's element stack and popped
				// again after the attempt, whether or not the child was present.
				s.m_currentElement++;
				s.m_elementTag[s.m_currentElement] = "COMPLEX-TYPE-MAPPING";
				// Checks one more character than the matched text: '<' plus the 20-character name
				// is 21, so 22 is checked. The closing form needs 23.
				s.m_Check(22);
				// The differences of all packed chunks are ORed, so the result is zero only if
				// every chunk matches. m_TagNameEndsAt(21) then rejects a longer name that starts
				// the same way.
				if (((*(ushort*) (s.m_pszXml + s.m_xml) == (ushort) '<') && (*(ushort*) (s.m_pszXml + (s.m_xml + 1)) == (ushort) 'C')) && ((((*(long*) (s.m_pszXml + (s.m_xml + 1))) - 22518328854511683L) | ((*(long*) (s.m_pszXml + (s.m_xml + 5))) - 12666751913623628L) | ((*(long*) (s.m_pszXml + (s.m_xml + 9))) - 19422116996251732L) | ((*(long*) (s.m_pszXml + (s.m_xml + 13))) - 22518277314773037L) | ((*(long*) (s.m_pszXml + (s.m_xml + 17))) - 19985058358689872L)) == 0L) && s.m_TagNameEndsAt(21))
				{
					s.m_xml += 21;
					bool bScanEnd_COMPLEX_TYPE_MAPPING;
					o.m_COMPLEX_TYPE_MAPPING = SENDER_REC_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING.FromXmlEx(s, out bScanEnd_COMPLEX_TYPE_MAPPING);
					// When the child had content, its closing tag must follow immediately; a
					// mismatch goes to m_ClosingTagError before the position moves past it.
					if (bScanEnd_COMPLEX_TYPE_MAPPING)
					{
						s.m_Check(23);
						if ((((long) (*(uint*) (s.m_pszXml + s.m_xml) - 3080252u)) | ((*(long*) (s.m_pszXml + (s.m_xml + 2))) - 22518328854511683L) | ((*(long*) (s.m_pszXml + (s.m_xml + 6))) - 12666751913623628L) | ((*(long*) (s.m_pszXml + (s.m_xml + 10))) - 19422116996251732L) | ((*(long*) (s.m_pszXml + (s.m_xml + 14))) - 22518277314773037L) | ((*(long*) (s.m_pszXml + (s.m_xml + 18))) - 19985058358689872L)) != 0L) { s.m_ClosingTagError("COMPLEX-TYPE-MAPPING"); }
						s.m_xml += 22;
						if (*(ushort*) (s.m_pszXml + s.m_xml) == (ushort) '>')
						{
							s.m_xml++;
						}
						else
						{
							s.m_ScanRestOfBeginTag();
						}
					}
				}
				// Children are optional but order-bound: if the next tag is not the one tried
				// here, this step is skipped and the next expected tag is tried.
				s.m_currentElement--;
				s.m_ScanBlanks();
				s.m_currentElement++;
				s.m_elementTag[s.m_currentElement] = "INDEXED-ARRAY-ELEMENT";
				s.m_Check(23);
				if (((*(ushort*) (s.m_pszXml + s.m_xml) == (ushort) '<') && (*(ushort*) (s.m_pszXml + (s.m_xml + 1)) == (ushort) 'I')) && ((((*(long*) (s.m_pszXml + (s.m_xml + 1))) - 19422065455923273L) | ((*(long*) (s.m_pszXml + (s.m_xml + 5))) - 12666666014277720L) | ((*(long*) (s.m_pszXml + (s.m_xml + 9))) - 18296225678884929L) | ((*(long*) (s.m_pszXml + (s.m_xml + 13))) - 21392394585702489L) | ((*(long*) (s.m_pszXml + (s.m_xml + 17))) - 21955344541220933L) | ((long) (uint) (*(ushort*) (s.m_pszXml + (s.m_xml + 21)) - 84))) == 0L) && s.m_TagNameEndsAt(22))
				{
					s.m_xml += 22;
					bool bScanEnd_INDEXED_ARRAY_ELEMENT;
					o.m_INDEXED_ARRAY_ELEMENT = ValreRex.ASLL.INDEXED_ARRAY_ELEMENT.FromXmlEx(s, out bScanEnd_INDEXED_ARRAY_ELEMENT);
					if (bScanEnd_INDEXED_ARRAY_ELEMENT)
					{
						s.m_Check(24);
						if ((((long) (*(uint*) (s.m_pszXml + s.m_xml) - 3080252u)) | ((*(long*) (s.m_pszXml + (s.m_xml + 2))) - 19422065455923273L) | ((*(long*) (s.m_pszXml + (s.m_xml + 6))) - 12666666014277720L) | ((*(long*) (s.m_pszXml + (s.m_xml + 10))) - 18296225678884929L) | ((*(long*) (s.m_pszXml + (s.m_xml + 14))) - 21392394585702489L) | ((*(long*) (s.m_pszXml + (s.m_xml + 18))) - 21955344541220933L) | ((long) (uint) (*(ushort*) (s.m_pszXml + (s.m_xml + 22)) - 84))) != 0L) { s.m_ClosingTagError("INDEXED-ARRAY-ELEMENT"); }
						s.m_xml += 23;
						if (*(ushort*) (s.m_pszXml + s.m_xml) == (ushort) '>')
						{
							s.m_xml++;
						}
						else
						{
							s.m_ScanRestOfBeginTag();
						}
					}
				}
				s.m_currentElement--;
				s.m_ScanBlanks();
				s.m_currentElement++;
				s.m_elementTag[s.m_currentElement] = "SYSTEM-SIGNAL-REF";
				s.m_Check(19);
				// Same pattern for the 17-character name: check 19, advance 18, and on the closing
				// side check 20 and advance 19.
				if (((*(ushort*) (s.m_pszXml + s.m_xml) == (ushort) '<') && (*(ushort*) (s.m_pszXml + (s.m_xml + 1)) == (ushort) 'S')) && ((((*(long*) (s.m_pszXml + (s.m_xml + 1))) - 23644254531813459L) | ((*(long*) (s.m_pszXml + (s.m_xml + 5))) - 23362616345559109L) | ((*(long*) (s.m_pszXml + (s.m_xml + 9))) - 18296208498294857L) | ((*(long*) (s.m_pszXml + (s.m_xml + 13))) - 19422125583302732L) | ((long) (uint) (*(ushort*) (s.m_pszXml + (s.m_xml + 17)) - 70))) == 0L) && s.m_TagNameEndsAt(18))
				{
					s.m_xml += 18;
					bool bScanEnd_SYSTEM_SIGNAL_REF;
					o.m_SYSTEM_SIGNAL_REF = SENDER_REC_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF.FromXmlEx(s, out bScanEnd_SYSTEM_SIGNAL_REF);
					if (bScanEnd_SYSTEM_SIGNAL_REF)
					{
						s.m_Check(20);
						if ((((long) (*(uint*) (s.m_pszXml + s.m_xml) - 3080252u)) | ((*(long*) (s.m_pszXml + (s.m_xml + 2))) - 23644254531813459L) | ((*(long*) (s.m_pszXml + (s.m_xml + 6))) - 23362616345559109L) | ((*(long*) (s.m_pszXml + (s.m_xml + 10))) - 18296208498294857L) | ((*(long*) (s.m_pszXml + (s.m_xml + 14))) - 19422125583302732L) | ((long) (uint) (*(ushort*) (s.m_pszXml + (s.m_xml + 18)) - 70))) != 0L) { s.m_ClosingTagError("SYSTEM-SIGNAL-REF"); }
						s.m_xml += 19;
						if (*(ushort*) (s.m_pszXml + s.m_xml) == (ushort) '>')
						{
							s.m_xml++;
						}
						else
						{
							s.m_ScanRestOfBeginTag();
						}
					}
				}
				s.m_currentElement--;
				s.m_ScanBlanks();
			}
			else
			{
				s.m_ScanBlanks();
			}
			// Returns the object with the scanner positioned after any trailing blanks.
			return o;
		}
	}
#endregion
}
