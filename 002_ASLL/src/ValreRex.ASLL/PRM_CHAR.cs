/*
 * Reads and writes the PRM-CHAR XML element for PRM_CHAR. The element has S and T attributes (m_S,
 * m_T), an optional COND block, one optional choice between two nested sequence types, and an
 * optional REMARK block. ToXml and FromXml(string) are the public entry points: both call
 * VToolbox.INSTANCE.require() first, then hand off to ToXmlNoBounds or the ScanContext-based
 * FromXml. Writing and scanning both follow the order COND, choice, REMARK. The scanner moves one
 * shared cursor (m_pcBegin, m_nIndex) forward as each part is consumed.
 */
using ScanContext = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PRM_CHAR;
using System;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class PRM_CHAR : ARObjectBase
	{
		protected DOCUMENTATION_BLOCK m_COND;
		/// <summary>
		/// Holds a PRM_CHAR_NESTED_SEQ, a PRM_CHAR_NESTED_SEQ2 or null; ToXmlNoBounds writes
		/// nothing for a value of any other type.
		/// </summary>
		protected object m_Choice;
		protected DOCUMENTATION_BLOCK m_REMARK;

		public DOCUMENTATION_BLOCK COND
		{
			get { return m_COND; }
			set { m_COND = value; }
		}

		public object Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}

		public DOCUMENTATION_BLOCK REMARK
		{
			get { return m_REMARK; }
			set { m_REMARK = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// ToXmlNoBounds stops right after the closing tag, so this wrapper adds the trailing
			// CRLF.
			ToXmlNoBounds(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlNoBounds(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The bound covers the start tag and attributes and reserves 8 output characters per
			// attribute character; with a 4-character tag, an S of 3 characters and no T it is
			// 5+4+5+24+5+0+8+12 = 63.
			int nMaxLength;
			// Calculate upper bound on the number of characters required
			nMaxLength = 5
				+ sTag.Length
				+ 5
				+ (m_S != null ? m_S.Length*8 : 0)
				+ 5
				+ (m_T != null ? m_T.Length*8 : 0)
				+ 8
				+ 12;

			// Ensure capacity
			sbXml.resize((uint)nMaxLength);
			// Start tage
			sbXml.Append('<');
			sbXml.Append(sTag);
			// Render type if necessary
			if (sType != "PRM-CHAR")
			{
				sbXml.Append(" xsi:type=\"PRM-CHAR\"");
			}
			// Attributes
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendRaw(m_S);
				sbXml.Append('"');
			}

			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendRaw(m_T);
				sbXml.Append('"');
			}

			// CLOSE
			sbXml.Append('>', '\r', '\n');
			// Nodes
			if (m_COND != null)
			{
				// Children are written in the order COND, choice, REMARK, which is the only order
				// FromXml matches them in.
				m_COND.ToXml(sbXml, "COND", "DOCUMENTATION-BLOCK");
			}

			// The variant is picked by a type test, and each variant is written with an empty tag
			// argument.
			if (m_Choice as PRM_CHAR_NESTED_SEQ != null)
			{
				((PRM_CHAR_NESTED_SEQ)m_Choice).ToXml(sbXml, "");
			}

			if (m_Choice as PRM_CHAR_NESTED_SEQ2 != null)
			{
				((PRM_CHAR_NESTED_SEQ2)m_Choice).ToXml(sbXml, "");
			}

			if (m_REMARK != null)
			{
				m_REMARK.ToXml(sbXml, "REMARK", "DOCUMENTATION-BLOCK");
			}

			// End tag
			sbXml.AppendClose(sTag);
		}

		/// <summary>
		/// The end-tag flag reported by the scanner is not returned; the caller gets only the built
		/// object.
		/// </summary>
		public static PRM_CHAR FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			bool ok;
			using (ScanContext s = new ScanContext(sXml, "PRM-CHAR", false))
			{
				return FromXml(s, out ok);
			}
		}

		internal static unsafe PRM_CHAR FromXml(ScanContext s, out bool bScanEndTag)
		{
			// Create the instance
			PRM_CHAR pobj = new PRM_CHAR();

			// These flags remember whether S or T was already read, so a repeated attribute throws
			// cpeXMLParsingDuplicateAttribute.
			bool bCHK_S = false;
			bool bCHK_T = false;

			// Scan the start tag
			while (true)
			{
				// Each pass skips whitespace and ensures two characters for the name-and-'=' test,
				// then consumes one attribute or stops at '>' or '/>'.
				s.SkipWs();
				s.CheckCaptureEnoughChars(2);

				s.m_sCaptureElementUnderscore = "S";
				if (s.m_pcBegin[s.m_nIndex] == 'S'
					&& s.m_pcBegin[s.m_nIndex + 1] == '=')
				{
					s.m_nIndex += 2;
					// Scan check unique for the value '#attribute'
					if (bCHK_S)
					{
						throw new XmlScanException(Error.cpeXMLParsingDuplicateAttribute, "S", s.m_sContext);
					}

					pobj.m_S = s.ScanAttribXMLUnicodeString();

					bCHK_S = true;
					continue;
				}

				s.m_sCaptureElementUnderscore = "T";
				if (s.m_pcBegin[s.m_nIndex] == 'T'
					&& s.m_pcBegin[s.m_nIndex + 1] == '=')
				{
					s.m_nIndex += 2;
					// Scan check unique for the value '#attribute'
					if (bCHK_T)
					{
						throw new XmlScanException(Error.cpeXMLParsingDuplicateAttribute, "T", s.m_sContext);
					}

					pobj.m_T = s.ScanAttribXMLUnicodeString();

					bCHK_T = true;
					continue;
				}

				if ((s.m_pcBegin[s.m_nIndex] == '>')
					|| (s.m_pcBegin[s.m_nIndex] == '/' && s.m_pcBegin[s.m_nIndex + 1] == '>'))
				{
					// End of attributes
					break;
				}
				else
				{
					// Attributes other than S and T go to ScanAttribRawString, and its result is
					// not kept.
					s.ScanAttribRawString();
				}
			}

			// End of the root tag
			s.m_sCaptureElementUnderscore = null;
			// A plain '>' means the element has content to scan; otherwise ScanEndTagClose handles
			// '/>', and its result decides whether children are scanned.
			if (s.m_pcBegin[s.m_nIndex] == '>')
			{
				s.m_nIndex++;
				bScanEndTag = true;
			}
			else
			{
				bScanEndTag = s.ScanEndTagClose();
			}

			// Scan child elements if any
			if (bScanEndTag)
			{
				// The body runs once and ends in break; each child below is optional and is
				// skipped when its opener does not match at the cursor.
				while (true)
				{
					// COND
					{
						// Scan opener and push element name
						s.SkipWs();
						// m_nLevel and m_Error act as a stack of element names for the scanner,
						// and each push here is undone once the child's block ends.
						s.m_nLevel++;
						s.m_Error[s.m_nLevel] = "COND";
						// Six characters cover '<COND' plus the following character that
						// CheckNextChar(5) tests.
						s.CheckCaptureEnoughChars(6);

						bool childOK;
						// A single-character test comes first, then one 64-bit read compares the
						// four characters after '<' at once against a constant.
						if (s.m_pcBegin[s.m_nIndex] == '<'
							&& s.m_pcBegin[s.m_nIndex + 1] == 'C'
							&& *(Int64*)&s.m_pcBegin[s.m_nIndex + 1] == 0x0044004E004F0043
							&& s.CheckNextChar(5))
						{
							// Step past '<' and the four-character name; the child's FromXml
							// continues from its attributes.
							s.m_nIndex += 5;
							// Scan subelement
							pobj.m_COND = DOCUMENTATION_BLOCK.FromXml(s, out childOK);

							// The closing tag is checked and consumed only when the child reports
							// an end tag to scan.
							if (childOK)
							{
								// Scan close 
								s.CheckCaptureEnoughChars(7);
								// Two characters are compared as 32 bits and four as 64 bits; when
								// this fast comparison fails, CheckTag is given the expected name.
								if ((*(UInt32*)&s.m_pcBegin[s.m_nIndex] != 0x002F003C
									|| *(Int64*)&s.m_pcBegin[s.m_nIndex + 2] != 0x0044004E004F0043))/* </COND */
								{
									s.CheckTag("COND");
								}

								// Step past the six characters of '</COND'; a following '>' is
								// taken directly, and anything else goes to ScanCloseTagEnd.
								s.m_nIndex += 6;
								// Close element
								if (s.m_pcBegin[s.m_nIndex] == '>')
								{
									s.m_nIndex++;
								}
								else
								{
									s.ScanCloseTagEnd();
								}
							}
						}

						s.m_nLevel--;
					}
					s.SkipWs();

					// Scan choice/sequence
					{
						object choice = null;
						object alternative;
						bool childOK;

						// Each alternative's FromXml is tried at the same cursor. The first match
						// can never throw because choice is still null, so only a second match
						// raises cpeXMLParsingMoreThanOneChoice.
						alternative = PRM_CHAR_NESTED_SEQ.FromXml(s, out childOK);
						if (alternative != null)
						{
							if (choice != null)
							{
								throw new XmlScanException(Error.cpeXMLParsingMoreThanOneChoice, "", s.m_sContext);
							}
							else
							{
								choice = alternative;
							}
						}

						alternative = PRM_CHAR_NESTED_SEQ2.FromXml(s, out childOK);
						if (alternative != null)
						{
							if (choice != null)
							{
								throw new XmlScanException(Error.cpeXMLParsingMoreThanOneChoice, "", s.m_sContext);
							}
							else
							{
								choice = alternative;
							}
						}

						// Stays null when neither alternative returned an object.
						pobj.m_Choice = choice;
					}
					s.SkipWs();

					// REMARK
					{
						// Scan opener and push element name
						s.m_nLevel++;
						s.m_Error[s.m_nLevel] = "REMARK";
						// Eight characters cover the seven-character opener plus the character
						// that CheckNextChar(7) tests.
						s.CheckCaptureEnoughChars(8);

						bool childOK;
						// The name is checked with a 64-bit read of four characters after '<' and
						// a 32-bit read of the next two.
						if (s.m_pcBegin[s.m_nIndex] == '<'
							&& s.m_pcBegin[s.m_nIndex + 1] == 'R'
							&& *(Int64*)&s.m_pcBegin[s.m_nIndex + 1] == 0x0041004D00450052
							&& *(UInt32*)&s.m_pcBegin[s.m_nIndex + 5] == 0x004B0052
							&& s.CheckNextChar(7))
						{
							s.m_nIndex += 7;
							// Scan subelement
							pobj.m_REMARK = DOCUMENTATION_BLOCK.FromXml(s, out childOK);

							if (childOK)
							{
								// Scan close 
								s.CheckCaptureEnoughChars(9);
								if ((*(UInt32*)&s.m_pcBegin[s.m_nIndex] != 0x002F003C
									|| *(Int64*)&s.m_pcBegin[s.m_nIndex + 2] != 0x0041004D00450052
									|| *(UInt32*)&s.m_pcBegin[s.m_nIndex + 6] != 0x004B0052))/* </REMARK */
								{
									s.CheckTag("REMARK");
								}

								// Step past the eight characters of '</REMARK'.
								s.m_nIndex += 8;
								// Close element
								if (s.m_pcBegin[s.m_nIndex] == '>')
								{
									s.m_nIndex++;
								}
								else
								{
									s.ScanCloseTagEnd();
								}
							}
						}

						s.m_nLevel--;
					}
					s.SkipWs();

					// No error raised in all alternative -> the structure is fully scanned
					break;
				}
			}
			else
			{
				// For a self-closed element no children are read, and only the trailing whitespace
				// is skipped.
				s.SkipWs();
			}

			// Return the scanned instance
			return pobj;
		}
	} // End class PRM_CHAR
} // End namespace ValreRex.ASLL
