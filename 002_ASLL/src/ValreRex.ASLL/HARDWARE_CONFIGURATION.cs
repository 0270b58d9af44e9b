/*
 * Writes a hardware configuration record as XML text and parses it back. Parsing uses a
 * hand-written scanner that reads UTF-16 characters directly from the reader's buffer. ToXml and
 * ToXmlInner write a start tag with optional S and T attributes, then up to three STRING children
 * in a fixed order, then the end tag. FromXml(string) opens a reader over the text and hands off
 * to FromXml(reader), which scans the attributes and then tries each child once, in the same
 * order. For each child, the child's out flag decides whether a closing tag must still be
 * consumed.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HARDWARE_CONFIGURATION;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class HARDWARE_CONFIGURATION : ARObjectBase
	{
		#region Members
		/// <summary>
		/// Each of these child values may be null: a null field is left out when writing, and a
		/// field stays null when its element is absent while reading.
		/// </summary>
		protected STRING m_ADDITIONAL_INFORMATION;
		protected STRING m_PROCESSOR_MODE;
		protected STRING m_PROCESSOR_SPEED;
		#endregion

		#region Properties
		public ValreRex.ASLL.STRING ADDITIONAL_INFORMATION
		{
			get { return m_ADDITIONAL_INFORMATION; }
			set { m_ADDITIONAL_INFORMATION = value; }
		}
		public ValreRex.ASLL.STRING PROCESSOR_MODE
		{
			get { return m_PROCESSOR_MODE; }
			set { m_PROCESSOR_MODE = value; }
		}
		public ValreRex.ASLL.STRING PROCESSOR_SPEED
		{
			get { return m_PROCESSOR_SPEED; }
			set { m_PROCESSOR_SPEED = value; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Appends CR LF after the element written by ToXmlInner.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlInner(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
		{
			UInt32 cch;

			// Estimates the start tag only: 5 for the brackets and line break, plus the tag
			// length; then 5 plus eight per value character for each of S and T (space, name,
			// equals sign and two quotes, with room for escaping); then 22 + 12 for the xsi:type
			// attribute. With tag HARDWARE-CONFIGURATION and no attributes this gives 5 + 22 + 5 +
			// 5 + 34 = 71. The children and the end tag are not counted here.
			cch = (UInt32)
				(5	// '<' xml:tagname '>' CR LF
				+ sTag.Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 22 + 12
			);

			sbXml.EnsureFreeSpace(cch);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// Written only when the caller's expected type is not HARDWARE-CONFIGURATION; the 22 +
			// 12 in the estimate above is the length of this literal.
			if(sType != "HARDWARE-CONFIGURATION") sbXml.Append(" xsi:type=\"HARDWARE-CONFIGURATION\"");
			if(m_S != null)
			{
					sbXml.Append(" S=\"");
					sbXml.AppendEscaped(m_S);
					sbXml.Append('\"');
			}
			if(m_T != null)
			{
					sbXml.Append(" T=\"");
					sbXml.AppendEscaped(m_T);
					sbXml.Append('\"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children are written in this fixed order because FromXml tries them only in the same
			// sequence; a child written out of order would not be matched.
			if(m_ADDITIONAL_INFORMATION != null) this.m_ADDITIONAL_INFORMATION.ToXml(sbXml, "ADDITIONAL-INFORMATION", "STRING");
			if(m_PROCESSOR_MODE != null) this.m_PROCESSOR_MODE.ToXml(sbXml, "PROCESSOR-MODE", "STRING");
			if(m_PROCESSOR_SPEED != null) this.m_PROCESSOR_SPEED.ToXml(sbXml, "PROCESSOR-SPEED", "STRING");
			sbXml.AppendEndTag(sTag);
		}

		public static HARDWARE_CONFIGURATION FromXml(String sXml)
		{
			HARDWARE_CONFIGURATION ele;
			bool bScanEndTag;

			// The reader is disposed once parsing returns, and the end-tag flag is discarded.
			using(XmlStreamReader xsr = new XmlStreamReader(sXml, "HARDWARE-CONFIGURATION", false))
			{
				ele = FromXml(xsr, out bScanEndTag);
			}
			return ele;
		}

		/// <summary>
		/// Leaves the reader past this element. bScanEndTag reports whether the element had
		/// content, in which case the caller must still consume the closing tag, as this method
		/// does for its own children below.
		/// </summary>
		internal unsafe static HARDWARE_CONFIGURATION FromXml(XmlStreamReader s, out bool bScanEndTag)
		{
			HARDWARE_CONFIGURATION ELEMENT = new HARDWARE_CONFIGURATION();
			bool bAVAILABLE__S = false;
			bool bAVAILABLE__T = false;

			// Each pass skips whitespace and compares the next two characters, packed into one
			// DWORD, against "S=" and "T=". A repeated S or T throws unexpected_attribute, ">" or
			// "/>" ends the loop, and any other attribute goes to ScanAttributeSpecial.
			while(true)
			{
				s.SkipWS();
				s.EnsureAvailableLength(2);
				s.logger = "S";
				if(XmlStreamReader.LOAD_DWORD_AT(s.ccRaw, s.iRaw) == 0x003D0053) // "S="
				{
					s.iRaw += 2;
					if(bAVAILABLE__S) { throw new XmlScanException(Error.unexpected_attribute, "S", s.DebugInfo); }
					ELEMENT.m_S = s.ScanAttributeValue();
					bAVAILABLE__S = true;
				}
				else
				{
					s.logger = "T";
					if(XmlStreamReader.LOAD_DWORD_AT(s.ccRaw,s.iRaw) == 0x003D0054) // "T="
					{
						s.iRaw += 2;
						if(bAVAILABLE__T) { throw new XmlScanException(Error.unexpected_attribute, "T", s.DebugInfo); }
						ELEMENT.m_T = s.ScanAttributeValue();
						bAVAILABLE__T = true;
					}
					else
					{
						if(
							XmlStreamReader.LOAD_WORD_AT(s.ccRaw,s.iRaw) == 0x003E
							||
							(
								XmlStreamReader.LOAD_WORD_AT(s.ccRaw,s.iRaw) == 0x002F
								&& XmlStreamReader.LOAD_WORD_AT(s.ccRaw,s.iRaw+1) == 0x003E
							)
						)
						{// ">" or "/>"
							break;
						}
						else
						{
							s.ScanAttributeSpecial();
						}
					}
				}
			}

			s.logger = null;
			bScanEndTag = true;
			// A plain '>' means content follows, and the flag stays true; otherwise ScanTagEnd
			// decides, and a false result skips all child parsing.
			if (XmlStreamReader.LOAD_WORD_AT(s.ccRaw, s.iRaw) == 0x003E) { s.iRaw += 1; }
			else { bScanEndTag = s.ScanTagEnd(); }
			if (bScanEndTag)
			{
				s.SkipWS();
				// Each child's name is pushed on the reader's depth stack while it is matched and
				// parsed, and popped before the next child is tried.
				s.usDepth_stack++;
				s.arsDepth_stack[s.usDepth_stack] = "ADDITIONAL-INFORMATION";
				s.EnsureAvailableLength(12+12);
				// The match needs '<' at offset 0 and a quick test of one character at offset 11.
				// The name is then compared in packed chunks of four UTF-16 characters per QWORD
				// and two per DWORD. Each chunk's difference from its expected value is OR-ed in,
				// so the total is zero only when every chunk matches. IsNameEnd(23) rejects a
				// longer name that merely starts with this one. On no match nothing is consumed
				// and the field stays null.
				if 
				(
					XmlStreamReader.LOAD_WORD_AT(s.ccRaw,s.iRaw+00) == 0x003C // '<'
					&& XmlStreamReader.LOAD_WORD_AT(s.ccRaw,s.iRaw+11) == 0x002D // '-'
					&&
					(
						(
							XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+01)
							- 0x0049004400440041L // "ADDI"
						)
						|
						(
							XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+05)
							- 0x004E004F00490054L // "TION"
						)
						|
						(
							XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+09)
							- 0x0049002D004C0041L // "AL-I"
						)
						|
						(
							XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+13)
							- 0x0052004F0046004EL // "NFOR"
						)
						|
						(
							XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+17)
							- 0x004900540041004DL // "MATI"
						)
						|
						(
							XmlStreamReader.LOAD_DWORD_AT(s.ccRaw,s.iRaw+21)
							- 0x004E004FU // "ON"
						)
					) == 0L
					&& s.IsNameEnd(23)
				)
				{
					// Skips '<' and the 22-character name, so STRING.FromXml starts at the child's
					// attributes.
					s.iRaw += 23;

					bool _bScanEndTag;
					ELEMENT.m_ADDITIONAL_INFORMATION = global::ValreRex.ASLL.STRING.FromXml(s, out _bScanEndTag);
					if(_bScanEndTag)
					{
						s.EnsureAvailableLength(25);
						// The closing tag "</" plus the name is 24 characters, checked the same
						// way, and a mismatch is passed to ScanElementEndInfo with the expected
						// name. Then the 24 characters are skipped, and '>' is consumed directly
						// or through SkipTagEnd.
						if(
							(
								(XmlStreamReader.LOAD_DWORD_AT(s.ccRaw,s.iRaw+00) - 0x002F003CU) // "</"
								|
								(
									XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+02)
									- 0x0049004400440041L // "ADDI"
								)
								|
								(
									XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+06)
									- 0x004E004F00490054L // "TION"
								)
								|
								(
									XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+10)
									- 0x0049002D004C0041L // "AL-I"
								)
								|
								(
									XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+14)
									- 0x0052004F0046004EL // "NFOR"
								)
								|
								(
									XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+18)
									- 0x004900540041004DL // "MATI"
								)
								|
								(
									XmlStreamReader.LOAD_DWORD_AT(s.ccRaw,s.iRaw+22) - 0x004E004FU // "ON"
								)
							) != 0L
						)
						{
							s.ScanElementEndInfo("ADDITIONAL-INFORMATION");
						}
						s.iRaw += 24;
						if (XmlStreamReader.LOAD_WORD_AT(s.ccRaw, s.iRaw) == 0x003E) { s.iRaw += 1; }
						else { s.SkipTagEnd(); }
					}
				}
				s.usDepth_stack--;
				s.SkipWS();
				s.usDepth_stack++;
				s.arsDepth_stack[s.usDepth_stack] = "PROCESSOR-MODE";
				s.EnsureAvailableLength(16);
				// The character at offset 11 is 'M' here and 'S' for PROCESSOR-SPEED, so this
				// single comparison tells the two siblings apart before the longer chunk test. The
				// 14-character name needs three QWORDs and one DWORD.
				if
				(
					XmlStreamReader.LOAD_WORD_AT(s.ccRaw,s.iRaw+00) == 0x003C // '<'
					&& XmlStreamReader.LOAD_WORD_AT(s.ccRaw,s.iRaw+11) == 0x004D // 'M'
					&&
					(
						(
							XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+01)
							- 0x0043004F00520050L // "PROC"
						)
						|
						(
							XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+05)
							- 0x004F005300530045L // "ESSO"
						)
						|
						(
							XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+09)
							- 0x004F004D002D0052L // "R-MO"
						)
						|
						(
							XmlStreamReader.LOAD_DWORD_AT(s.ccRaw,s.iRaw+13) - 0x00450044U // "DE"
						)
					) == 0L
					&& s.IsNameEnd(15)
				)
				{
					// Skips '<' plus the 14 name characters, 15 in all.
					s.iRaw += 15;

					bool _bScanEndTag;
					ELEMENT.m_PROCESSOR_MODE = global::ValreRex.ASLL.STRING.FromXml(s, out _bScanEndTag);
					if(_bScanEndTag)
					{
						s.EnsureAvailableLength(17);
						if(
							(
								(XmlStreamReader.LOAD_DWORD_AT(s.ccRaw,s.iRaw+00) - 0x002F003CU) // "</"
								|
								(
									XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+02)
									- 0x0043004F00520050L // "PROC"
								)
								|
								(
									XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+06)
									- 0x004F005300530045L // "ESSO"
								)
								|
								(
									XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+10)
									- 0x004F004D002D0052L // "R-MO"
								)
								|
								(
									XmlStreamReader.LOAD_DWORD_AT(s.ccRaw,s.iRaw+14) - 0x00450044U // "DE"
								)
							) != 0L
						)
						{
							s.ScanElementEndInfo("PROCESSOR-MODE");
						}
						s.iRaw += 16;
						if (XmlStreamReader.LOAD_WORD_AT(s.ccRaw, s.iRaw) == 0x003E) { s.iRaw += 1; }
						else { s.SkipTagEnd(); }
					}
				}
				s.usDepth_stack--;
				s.SkipWS();
				s.usDepth_stack++;
				s.arsDepth_stack[s.usDepth_stack] = "PROCESSOR-SPEED";
				s.EnsureAvailableLength(17);
				// The 15-character name needs three QWORDs, a DWORD and a single WORD. The WORD
				// difference is cast to uint so it is OR-ed in like the other chunks.
				if
				(
					XmlStreamReader.LOAD_WORD_AT(s.ccRaw,s.iRaw+00) == 0x003C // '<'
					&& XmlStreamReader.LOAD_WORD_AT(s.ccRaw,s.iRaw+11) == 0x0053 // 'S'
					&&
					(
						(
							XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+01)
							- 0x0043004F00520050L // "PROC"
						)
						|
						(
							XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+05)
							- 0x004F005300530045L // "ESSO"
						)
						|
						(
							XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+09)
							- 0x00500053002D0052L // "R-SP"
						)
						|
						(
							XmlStreamReader.LOAD_DWORD_AT(s.ccRaw,s.iRaw+13)
							- 0x00450045U // "EE"
						)
						|
						(
							(uint)(XmlStreamReader.LOAD_WORD_AT(s.ccRaw,s.iRaw+15) - 0x0044) // 'D'
						)
					) == 0L
					&& s.IsNameEnd(16)
				)
				{
					s.iRaw += 16;

					bool _bScanEndTag;
					ELEMENT.m_PROCESSOR_SPEED = global::ValreRex.ASLL.STRING.FromXml(s, out _bScanEndTag);
					if(_bScanEndTag)
					{
						s.EnsureAvailableLength(18);
						if(
							(
								(XmlStreamReader.LOAD_DWORD_AT(s.ccRaw,s.iRaw+00) - 0x002F003CU) // "</"
								|
								(
									XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+02)
									- 0x0043004F00520050L // "PROC"
								)
								|
								(
									XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+06)
									- 0x004F005300530045L // "ESSO"
								)
								|
								(
									XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+10)
									- 0x00500053002D0052L // "R-SP"
								)
								|
								(
									XmlStreamReader.LOAD_DWORD_AT(s.ccRaw,s.iRaw+14) - 0x00450045U // "EE"
								)
								|
								(
									(uint)(XmlStreamReader.LOAD_WORD_AT(s.ccRaw,s.iRaw+16) - 0x0044) // 'D'
								)
							) != 0L
						)
						{
							s.ScanElementEndInfo("PROCESSOR-SPEED");
						}
						// Skips "</" plus the 15-character name, 17 in all.
						s.iRaw += 17;
						if (XmlStreamReader.LOAD_WORD_AT(s.ccRaw, s.iRaw) == 0x003E) { s.iRaw += 1; }
						else { s.SkipTagEnd(); }
					}
				}
				// After the last optional child, whitespace before the parent's closing tag is
				// skipped.
				s.usDepth_stack--;
				s.SkipWS();
			}
			else
			{
				s.SkipWS();
			}
			return ELEMENT;
		}
		#endregion
	}
}
