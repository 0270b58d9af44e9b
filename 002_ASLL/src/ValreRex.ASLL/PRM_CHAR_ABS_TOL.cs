/*
 * Reads and writes the PRM-CHAR-ABS-TOL element: S and T attributes, then an optional ABS child
 * and an optional TOL child, each a NUMERICAL_VALUE. ToXml and FromXml(string) call
 * VToolbox.INSTANCE.require() and delegate to ToXmlNoBounds and the ScanContext-based FromXml,
 * which use the same child order. Scanning advances the shared cursor m_nIndex over m_pcBegin and
 * pushes each child's name onto m_Error while that child is read.
 */
using ScanContext = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PRM_CHAR_ABS_TOL;
using System;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class PRM_CHAR_ABS_TOL : ARObjectBase
	{
		protected NUMERICAL_VALUE m_ABS;
		protected NUMERICAL_VALUE m_TOL;

		public NUMERICAL_VALUE ABS
		{
			get { return m_ABS; }
			set { m_ABS = value; }
		}

		public NUMERICAL_VALUE TOL
		{
			get { return m_TOL; }
			set { m_TOL = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlNoBounds(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlNoBounds(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The bound reserves 8 output characters per attribute character; with tag 'VAL', an S
			// of 2 characters and a T of 1 it is 5+3+5+16+5+8+16+12 = 70.
			int nMaxLength;
			// Calculate upper bound on the number of characters required
			nMaxLength = 5
				+ sTag.Length
				+ 5
				+ (m_S != null ? m_S.Length*8 : 0)
				+ 5
				+ (m_T != null ? m_T.Length*8 : 0)
				+ 16
				+ 12;

			// Ensure capacity
			sbXml.resize((uint)nMaxLength);
			// Start tage
			sbXml.Append('<');
			sbXml.Append(sTag);
			// Render type if necessary
			if (sType != "PRM-CHAR-ABS-TOL")
			{
				sbXml.Append(" xsi:type=\"PRM-CHAR-ABS-TOL\"");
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
			if (m_ABS != null)
			{
				// ABS is written before TOL; FromXml looks for ABS only before TOL.
				m_ABS.ToXml(sbXml, "ABS", "NUMERICAL-VALUE");
			}

			if (m_TOL != null)
			{
				m_TOL.ToXml(sbXml, "TOL", "NUMERICAL-VALUE");
			}

			// End tag
			sbXml.AppendClose(sTag);
		}

		public static PRM_CHAR_ABS_TOL FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			bool ok;
			using (ScanContext s = new ScanContext(sXml, "PRM-CHAR-ABS-TOL", false))
			{
				return FromXml(s, out ok);
			}
		}

		internal static unsafe PRM_CHAR_ABS_TOL FromXml(ScanContext s, out bool bScanEndTag)
		{
			// Create the instance
			PRM_CHAR_ABS_TOL pobj = new PRM_CHAR_ABS_TOL();

			// These flags make a second S or T in the same start tag throw
			// cpeXMLParsingDuplicateAttribute.
			bool bCHK_S = false;
			bool bCHK_T = false;

			// Scan the start tag
			while (true)
			{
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

				// Both '>' and '/>' end the attribute loop; the character at the cursor is tested
				// again below to tell the two apart.
				if ((s.m_pcBegin[s.m_nIndex] == '>')
					|| (s.m_pcBegin[s.m_nIndex] == '/' && s.m_pcBegin[s.m_nIndex + 1] == '>'))
				{
					// End of attributes
					break;
				}
				else
				{
					// Any other attribute is consumed by ScanAttribRawString without being stored.
					s.ScanAttribRawString();
				}
			}

			// End of the root tag
			s.m_sCaptureElementUnderscore = null;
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
				// Runs once; ABS and TOL are each optional and matched only in this order.
				while (true)
				{
					// ABS
					{
						// Scan opener and push element name
						s.SkipWs();
						s.m_nLevel++;
						s.m_Error[s.m_nLevel] = "ABS";
						// Five characters cover '<', the three-character name and the character
						// that CheckNextChar(4) tests.
						s.CheckCaptureEnoughChars(5);

						bool childOK;
						// One character test, then a 32-bit read of two characters from index+1
						// and a 16-bit read of the third.
						if (s.m_pcBegin[s.m_nIndex] == '<'
							&& s.m_pcBegin[s.m_nIndex + 1] == 'A'
							&& *(UInt32*)&s.m_pcBegin[s.m_nIndex + 1] == 0x00420041
							&& *(UInt16*)&s.m_pcBegin[s.m_nIndex + 3] == 0x0053
							&& s.CheckNextChar(4))
						{
							s.m_nIndex += 4;
							// Scan subelement
							pobj.m_ABS = NUMERICAL_VALUE.FromXml(s, out childOK);

							// The closing tag is consumed only when the child reports an end tag
							// to scan.
							if (childOK)
							{
								// Scan close 
								s.CheckCaptureEnoughChars(6);
								if ((*(UInt32*)&s.m_pcBegin[s.m_nIndex] != 0x002F003C
									|| *(UInt32*)&s.m_pcBegin[s.m_nIndex + 2] != 0x00420041
									|| *(UInt16*)&s.m_pcBegin[s.m_nIndex + 4] != 0x0053))/* </ABS */
								{
									s.CheckTag("ABS");
								}

								// Step over the five characters of '</ABS'; '>' or ScanCloseTagEnd
								// finishes the tag.
								s.m_nIndex += 5;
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

					// TOL
					{
						// Scan opener and push element name
						s.m_nLevel++;
						s.m_Error[s.m_nLevel] = "TOL";
						// Same five-character requirement as ABS: '<', the name and one character
						// for CheckNextChar(4).
						s.CheckCaptureEnoughChars(5);

						bool childOK;
						if (s.m_pcBegin[s.m_nIndex] == '<'
							&& s.m_pcBegin[s.m_nIndex + 1] == 'T'
							&& *(UInt32*)&s.m_pcBegin[s.m_nIndex + 1] == 0x004F0054
							&& *(UInt16*)&s.m_pcBegin[s.m_nIndex + 3] == 0x004C
							&& s.CheckNextChar(4))
						{
							s.m_nIndex += 4;
							// Scan subelement
							pobj.m_TOL = NUMERICAL_VALUE.FromXml(s, out childOK);

							if (childOK)
							{
								// Scan close 
								s.CheckCaptureEnoughChars(6);
								if ((*(UInt32*)&s.m_pcBegin[s.m_nIndex] != 0x002F003C
									|| *(UInt32*)&s.m_pcBegin[s.m_nIndex + 2] != 0x004F0054
									|| *(UInt16*)&s.m_pcBegin[s.m_nIndex + 4] != 0x004C))/* </TOL */
								{
									s.CheckTag("TOL");
								}

								// Step over the five characters of '</TOL'.
								s.m_nIndex += 5;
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
					// Trailing whitespace is skipped so the caller resumes at the next token.
					s.SkipWs();

					// No error raised in all alternative -> the structure is fully scanned
					break;
				}
			}
			else
			{
				// For a self-closed element neither ABS nor TOL is read.
				s.SkipWs();
			}

			// Return the scanned instance
			return pobj;
		}
	} // End class PRM_CHAR_ABS_TOL
} // End namespace ValreRex.ASLL
