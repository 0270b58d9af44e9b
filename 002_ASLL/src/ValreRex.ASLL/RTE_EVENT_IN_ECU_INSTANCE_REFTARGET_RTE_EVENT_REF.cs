/*
 * Serialises and parses one XML reference element whose required DEST attribute names an RTE event
 * subtype, plus optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and a text value.
 * WriteXml builds the start tag, writes each attribute that is set, then the escaped text and the
 * end tag, and ToXml adds a line break. FromXml opens a scanner on a string and calls ScanXml,
 * which matches attribute names by comparing packed characters in the raw scanner buffer. Reading
 * and writing use the same fields and the same subtype name table.
 */
using ValreRex.Xml.Dialects.File_RTE_EVENT_IN_ECU_INSTANCE_REFTARGET_RTE_EVENT_REF;
using System;
using ValreRex.Xml.Helper;

#pragma warning disable CS0252 // Possible unintended reference comparison; to get a value comparison, cast the left hand side to type ...
namespace ValreRex.ASLL
{
	public partial class RTE_EVENT_IN_ECU_INSTANCE_REFTARGET_RTE_EVENT_REF : ARRefBase
	{
		/// <summary>
		/// Mapped to and from text through SubtypeNames.RteEvents; input lacking it makes ScanXml
		/// throw.
		/// </summary>
		protected RTE_EVENT__SUBTYPES_ENUM	m_DEST;
		/// <summary>
		/// Text content of the element; null when none was scanned, and then WriteXml emits an
		/// empty body.
		/// </summary>
		protected string	m_Value;

		public RTE_EVENT__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
		public string Value { get => m_Value; set => m_Value = value; }

		/// <summary>
		/// Adds a CR LF pair after the element that WriteXml produces.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)// ToXml
		{
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)// WriteXml
		{
			// Capacity estimate: fixed counts for the markup and attribute names plus eight units
			// per character of each non-null string. With tag "TARGET-RTE-EVENT-REF" (20 chars)
			// and no optional strings: 5+20+8+38+5+5+8+19+9+49+12 = 178.
			int iCalcLength = 5 + sTag.Length + 8 + 38 + 5 + (m_S == null ? 0 : m_S.Length*8) + 5 + (m_T == null ? 0 : m_T.Length*8) + 8 + (m_BASE == null ? 0 : m_BASE.Length*8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length*8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length*8) + 49 + 12;
			sbXml.EnsureCapacity((uint)iCalcLength);
			sbXml.Append('<'); 
			sbXml.Append(sTag);
			// The xsi:type attribute appears only when sType is not this element's type name.
			if (sType != "RTE-EVENT-IN-ECU-INSTANCE-REFTARGET-RTE-EVENT-REF")
				sbXml.Append(" xsi:type=\"RTE-EVENT-IN-ECU-INSTANCE-REFTARGET-RTE-EVENT-REF\"");		//m_DEST
			sbXml.Append(" DEST=\"");
			// Values 17 and above have no entry here, so DEST is written with nothing between the
			// quotes.
			if ((int)(m_DEST) < 17)
				sbXml.AppendName(SubtypeNames.RteEvents[(int)(m_DEST)]);
			sbXml.Append('"');
			// Each optional attribute is written escaped and only when its value is non-null.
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
			// The closing tag is always written, so the element never appears in self-closing
			// form.
			sbXml.AppendEndTag(sTag);
		}

		public static RTE_EVENT_IN_ECU_INSTANCE_REFTARGET_RTE_EVENT_REF FromXml(string sXml)// Static FromXml
		{
            RuntimeGuard.Check();
			// Disposing the scanner ends the using block; the end-tag result from ScanXml is
			// dropped.
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TARGET-RTE-EVENT-REF", false)) 
			{
                bool bScanEndTag;
				return ScanXml(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Accepts attributes in any order, rejects repeats, then reads the text. The out flag
		/// reports whether content and an end tag were consumed.
		/// </summary>
		internal static unsafe RTE_EVENT_IN_ECU_INSTANCE_REFTARGET_RTE_EVENT_REF ScanXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)// ScanXml
		{
			RTE_EVENT_IN_ECU_INSTANCE_REFTARGET_RTE_EVENT_REF instance = new RTE_EVENT_IN_ECU_INSTANCE_REFTARGET_RTE_EVENT_REF();		//m_DEST
			bool bScanDEST = false;
			bool bScanS = false;
			bool bScanT = false;
			bool bScanBASE = false;
			bool bScanBLUEPRINT_VALUE = false;
			bool bScanINDEX = false;
			while (true) // for each attribute
			{
                scanner.SkipWhitespace();
				// Sixteen characters are the most any probe reads, by the BLUEPRINT-VALUE test
				// below.
				scanner.EnsureCapacity(16);
				scanner.CurrentAttribute = "DEST";
				// Character offsets are doubled into byte offsets. After a cheap check of the
				// second character, the subtraction and OR yield zero only when all five
				// characters match, and then the scanner moves past them.
				if (*(char*)(scanner.Buffer + (scanner.Position+1)*2) == 'E' && (*(long*)(scanner.Buffer + (scanner.Position*2)) -  23644254530502724 | (uint)(*(char*)(scanner.Buffer + (scanner.Position+4)*2) -'='))==0) // ' DEST='
				{
					scanner.Position += 5;
					if (bScanDEST == true)
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", scanner.LineInfo);
					// ReadEnumValue resolves the name against SubtypeNames.RteEvents.
					instance.m_DEST = (RTE_EVENT__SUBTYPES_ENUM)scanner.ReadEnumValue(SubtypeNames.RteEvents);
					bScanDEST = true;
				}
				else
				{
					scanner.CurrentAttribute = "S";
					if (*(char*)(scanner.Buffer + (scanner.Position)*2) == 'S' && *(int*)(scanner.Buffer + (scanner.Position*2)) ==  3997779) // ' S="'
					{
						scanner.Position += 2;
						if (bScanS == true)
							throw new XmlScanException(Error.DuplicateAttribute, "S", scanner.LineInfo);
						instance.m_S = scanner.ReadAttributeValue();
						bScanS = true;
					}
					else
					{
						scanner.CurrentAttribute = "T";
						// One 4-byte read compares both characters, the name and '=', at once.
						if (*(char*)(scanner.Buffer + (scanner.Position)*2) == 'T' && *(int*)(scanner.Buffer + (scanner.Position*2)) ==  3997780) // ' T="'
						{
							scanner.Position += 2;
							if (bScanT == true)
								throw new XmlScanException(Error.DuplicateAttribute, "T", scanner.LineInfo);
							instance.m_T = scanner.ReadAttributeValue();
							bScanT = true;
						}
						else
						{
							scanner.CurrentAttribute = "BASE";
							if (*(char*)(scanner.Buffer + (scanner.Position+1)*2) == 'A' && (*(long*)(scanner.Buffer + (scanner.Position*2)) -  19422129879580738 | (uint)(*(char*)(scanner.Buffer + (scanner.Position+4)*2) -'='))==0) // ' BASE='
							{
								scanner.Position += 5;
								if (bScanBASE == true)
									throw new XmlScanException(Error.DuplicateAttribute, "BASE", scanner.LineInfo);
								instance.m_BASE = scanner.ReadAttributeValue();
								bScanBASE = true;
							}
							else
							{
								scanner.CurrentAttribute = "BLUEPRINT-VALUE";
								// Four 8-byte reads compare sixteen characters; the OR of the four
								// differences is zero only on a full match.
								if (*(char*)(scanner.Buffer + (scanner.Position+1)*2) == 'L' && (*(long*)(scanner.Buffer + (scanner.Position*2)) -  19422138470236226 | *(long*)(scanner.Buffer + (scanner.Position+4)*2) -  21955361721417808 | *(long*)(scanner.Buffer + (scanner.Position+8)*2) -  18296242856329300 | *(long*)(scanner.Buffer + (scanner.Position+12)*2) -  17170269937664076)==0) // ' BLUEPRINT-VALUE="'
								{
									scanner.Position += 16;
									if (bScanBLUEPRINT_VALUE == true)
										throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", scanner.LineInfo);
									instance.m_BLUEPRINT_VALUE = scanner.ReadAttributeValue();
									bScanBLUEPRINT_VALUE = true;
								}
								else
								{
									scanner.CurrentAttribute = "INDEX";
									if (*(char*)(scanner.Buffer + (scanner.Position+1)*2) == 'N' && (*(long*)(scanner.Buffer + (scanner.Position*2)) -  19422065455923273 | (*(uint*)(scanner.Buffer + (scanner.Position+4)*2) - 3997784u))==0) // ' INDEX="'
									{
										scanner.Position += 6;
										if (bScanINDEX == true)
											throw new XmlScanException(Error.DuplicateAttribute, "INDEX", scanner.LineInfo);
										instance.m_INDEX = scanner.ReadAttributeValue();
										bScanINDEX = true;
									}
									else if (*(char*)(scanner.Buffer + scanner.Position*2) == '>' || *(char*)(scanner.Buffer + scanner.Position*2) == '/' && *(char*)(scanner.Buffer + (scanner.Position+1)*2) == '>') // End of attributes
									{
										// Leaves the loop on '>' or on '/>'; a lone '/' goes to
										// SkipAttribute.
										break;
									}
									else // Unknown attribute
									{
										// Unknown attributes are passed over without error.
										scanner.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			scanner.CurrentAttribute = null;
			// A missing DEST aborts parsing with MissingAttribute.
			if (bScanDEST == false)
				throw new XmlScanException(Error.MissingAttribute, "RTE-EVENT-IN-ECU-INSTANCE-REFTARGET-RTE-EVENT-REF", scanner.LineInfo);
			//m_Value
			bScanEndTag = true;
			// If the loop stopped on '/', ScanStartTagEnd reports whether content follows; a plain
			// '>' is simply consumed.
			if (*(char*)(scanner.Buffer + (scanner.Position)*2) != '>')
				bScanEndTag = scanner.ScanStartTagEnd();
			else
			{
				scanner.Position += 1;
			}
			if (bScanEndTag == true)
			{
				string sValue = scanner.ReadText();
				// The text from ReadText and the rest up to the end tag are joined into Value.
				instance.m_Value = sValue + scanner.ReadToEndTag();
                scanner.SkipWhitespace();
			}
			else
			{
                scanner.SkipWhitespace();
			}
			return instance;
		}
	}
}
#pragma warning restore CS0252 // Possible unintended reference comparison; to get a value comparison, cast the left hand side to type ...
