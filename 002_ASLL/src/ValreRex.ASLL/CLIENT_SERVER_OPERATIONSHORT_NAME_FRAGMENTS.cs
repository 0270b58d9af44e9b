/*
 * Reads and writes three ARXML element shapes: a list of short-name fragments, a list of argument
 * data prototypes, and a reference element with a required DEST enum attribute, optional string
 * attributes and text content. Writing goes from ToXml to ToXmlRawNormal, which reserves writer
 * capacity and then streams the tags. Reading goes from FromXml, which wraps the string in an
 * ArxmlScanner, to the static FromRawNormal methods, which move the scanner's shared position
 * m_dwPos through its character buffer. Each parser reports through bScanEndTag whether content
 * follows the start tag, and the list loops match each child's end tag themselves after the
 * child's parser returns.
 */
using ArxmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CLIENT_SERVER_OPERATIONSHORT_NAME_FRAGMENTS 
	{
		/// <summary>
		/// Stays null until the first child element is parsed or the property is set; null entries
		/// in the list are skipped when writing.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
		/// <summary>
		/// Writes the whole element and then a CRLF after its end tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Guard.Check();
			ToXmlRawNormal(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		internal void ToXmlRawNormal(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room only for the opening tag: the tag name plus its angle brackets and
			// CRLF; children reserve their own space when they write.
			int capacity = (5 + sTag.Length);
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// A null list produces an element with just its opening and end tags.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var it in m_SHORT_NAME_FRAGMENT)
				{
					if (it != null)
					{
						it.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		public static CLIENT_SERVER_OPERATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Guard.Check();
			// The scanner is disposed in finally, so it is also released when parsing throws; the
			// end-tag flag is not used at this level.
			ArxmlScanner hsScan = new ArxmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false);
			try
			{
				bool hhScan;
				return CLIENT_SERVER_OPERATIONSHORT_NAME_FRAGMENTSFromRawNormal(hsScan, out hhScan);
			}
			finally
			{
				hsScan.Dispose();
			}
		}
		internal static unsafe CLIENT_SERVER_OPERATIONSHORT_NAME_FRAGMENTS CLIENT_SERVER_OPERATIONSHORT_NAME_FRAGMENTSFromRawNormal(ArxmlScanner hhScan, out bool bScanEndTag)
		{
			CLIENT_SERVER_OPERATIONSHORT_NAME_FRAGMENTS hh = new CLIENT_SERVER_OPERATIONSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' right after the tag name means content follows; otherwise ScanEndOrTag
			// decides, and when it returns false the child loop is skipped and only whitespace is
			// consumed.
			if (hhScan.m_lpdw[hhScan.m_dwPos] != '>')
			{
				bScanEndTag = hhScan.ScanEndOrTag();
			}
			else
			{
				hhScan.m_dwPos++;
			}
			if (bScanEndTag)
			{
				// Pushes a level naming the expected child; it is popped after the loop, so every
				// exit from the loop must reach that decrement.
				hhScan.m_dwLevel++;
				hhScan.m_as[hhScan.m_dwLevel] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					hhScan.ScanWS();
					hhScan.EnsureCapacity(21);
					char* p = hhScan.m_lpdw + hhScan.m_dwPos;
					// Matches the next characters against fixed constants by XOR-ing 64-bit,
					// 32-bit and single-char chunks and OR-ing the results, so zero means every
					// chunk matched; IsTagNameEnd(20) then requires the name to end there, which
					// stops a longer tag name with the same prefix from matching.
					if (p[0] == '<' && p[1] == 'S' && ((*(long*)(p + 1) ^ 0x0052004F00480053L) | (*(long*)(p + 5) ^ 0x0041004E002D0054L) | (*(long*)(p + 9) ^ 0x0046002D0045004DL) | (*(long*)(p + 13) ^ 0x004D004700410052L) | (*(uint*)(p + 17) ^ 0x004E0045u) | (p[19] ^ 'T')) == 0 && hhScan.IsTagNameEnd(20u))
					{
						hhScan.m_dwPos += 20;
						// The list is created lazily, so a container with no matching children
						// leaves the field null and TrimExcess is skipped.
						if (hh.m_SHORT_NAME_FRAGMENT == null)
						{
							hh.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool hhTempScanEndTag;
						hh.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENTFromRawNormal(hhScan, out hhTempScanEndTag));
						// The child parser leaves its own end tag in place when it had content;
						// the end tag is matched here, a mismatch goes to SyntaxError, and a
						// missing '>' after the name goes to SyntaxErrorNext.
						if (hhTempScanEndTag)
						{
							hhScan.EnsureCapacity(22);
							p = hhScan.m_lpdw + hhScan.m_dwPos;
							if (((*(uint*)p ^ 0x002F003Cu) | (*(long*)(p + 2) ^ 0x0052004F00480053L) | (*(long*)(p + 6) ^ 0x0041004E002D0054L) | (*(long*)(p + 10) ^ 0x0046002D0045004DL) | (*(long*)(p + 14) ^ 0x004D004700410052L) | (*(uint*)(p + 18) ^ 0x004E0045u) | (p[20] ^ 'T')) != 0)
							{
								hhScan.SyntaxError("SHORT-NAME-FRAGMENT");
							}
							hhScan.m_dwPos += 21;
							if (hhScan.m_lpdw[hhScan.m_dwPos] == '>')
							{
								hhScan.m_dwPos++;
							}
							else
							{
								hhScan.SyntaxErrorNext();
							}
						}
					}
					else
					{
						// Any other input ends the list and is left unread, with the container's
						// own end tag still at the current position.
						break;
					}
				}
				if (hh.m_SHORT_NAME_FRAGMENT != null)
				{
					// Drops the spare capacity from the list's growth, since no more items are
					// added after parsing.
					hh.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				hhScan.m_dwLevel--;
				hhScan.ScanWS();
			}
			else
			{
				hhScan.ScanWS();
			}
			return hh;

		}
	}
	public partial class CLIENT_SERVER_OPERATIONARGUMENTS 
	{
		protected List<ARGUMENT_DATA_PROTOTYPE> m_ARGUMENT_DATA_PROTOTYPE;
		public List<ARGUMENT_DATA_PROTOTYPE> ARGUMENT_DATA_PROTOTYPE { get { return m_ARGUMENT_DATA_PROTOTYPE; } set { m_ARGUMENT_DATA_PROTOTYPE = value; } }
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Guard.Check();
			ToXmlRawNormal(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		/// <summary>
		/// Same layout as the short-name fragment list, with a different child tag and list type.
		/// </summary>
		internal void ToXmlRawNormal(XmlStreamWriter sbXml, string sTag)
		{
			int capacity = (5 + sTag.Length);
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_ARGUMENT_DATA_PROTOTYPE != null)
			{
				foreach (var it in m_ARGUMENT_DATA_PROTOTYPE)
				{
					if (it != null)
					{
						it.ToXml(sbXml, "ARGUMENT-DATA-PROTOTYPE", "ARGUMENT-DATA-PROTOTYPE");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		public static CLIENT_SERVER_OPERATIONARGUMENTS FromXml(string sXml)
		{
			Guard.Check();
			ArxmlScanner hsScan = new ArxmlScanner(sXml, "ARGUMENTS", false);
			try
			{
				bool hhScan;
				return CLIENT_SERVER_OPERATIONARGUMENTSFromRawNormal(hsScan, out hhScan);
			}
			finally
			{
				hsScan.Dispose();
			}
		}
		internal static unsafe CLIENT_SERVER_OPERATIONARGUMENTS CLIENT_SERVER_OPERATIONARGUMENTSFromRawNormal(ArxmlScanner hhScan, out bool bScanEndTag)
		{
			CLIENT_SERVER_OPERATIONARGUMENTS hh = new CLIENT_SERVER_OPERATIONARGUMENTS();
			bScanEndTag = true;
			if (hhScan.m_lpdw[hhScan.m_dwPos] != '>')
			{
				bScanEndTag = hhScan.ScanEndOrTag();
			}
			else
			{
				hhScan.m_dwPos++;
			}
			if (bScanEndTag)
			{
				hhScan.m_dwLevel++;
				hhScan.m_as[hhScan.m_dwLevel] = "ARGUMENT-DATA-PROTOTYPE";
				while (true)
				{
					hhScan.ScanWS();
					// Same chunked comparison as the fragment loop, here over 24 characters, after
					// a cheap check of the first two.
					hhScan.EnsureCapacity(25);
					char* p = hhScan.m_lpdw + hhScan.m_dwPos;
					if (p[0] == '<' && p[1] == 'A' && ((*(long*)(p + 1) ^ 0x0055004700520041L) | (*(long*)(p + 5) ^ 0x0054004E0045004DL) | (*(long*)(p + 9) ^ 0x005400410044002DL) | (*(long*)(p + 13) ^ 0x00520050002D0041L) | (*(long*)(p + 17) ^ 0x0054004F0054004FL) | (*(uint*)(p + 21) ^ 0x00500059u) | (p[23] ^ 'E')) == 0 && hhScan.IsTagNameEnd(24u))
					{
						hhScan.m_dwPos += 24;
						if (hh.m_ARGUMENT_DATA_PROTOTYPE == null)
						{
							hh.m_ARGUMENT_DATA_PROTOTYPE = new List<ARGUMENT_DATA_PROTOTYPE>();
						}
						bool hhTempScanEndTag;
						hh.m_ARGUMENT_DATA_PROTOTYPE.Add(ValreRex.ASLL.ARGUMENT_DATA_PROTOTYPE.ARGUMENT_DATA_PROTOTYPEFromRawNormal(hhScan, out hhTempScanEndTag));
						if (hhTempScanEndTag)
						{
							hhScan.EnsureCapacity(26);
							p = hhScan.m_lpdw + hhScan.m_dwPos;
							// The closing-tag check reads one more character than the opening
							// match, because the end tag starts with a slash; the position then
							// moves 25 characters and a '>' is required.
							if (((*(uint*)p ^ 0x002F003Cu) | (*(long*)(p + 2) ^ 0x0055004700520041L) | (*(long*)(p + 6) ^ 0x0054004E0045004DL) | (*(long*)(p + 10) ^ 0x005400410044002DL) | (*(long*)(p + 14) ^ 0x00520050002D0041L) | (*(long*)(p + 18) ^ 0x0054004F0054004FL) | (*(uint*)(p + 22) ^ 0x00500059u) | (p[24] ^ 'E')) != 0)
							{
								hhScan.SyntaxError("ARGUMENT-DATA-PROTOTYPE");
							}
							hhScan.m_dwPos += 25;
							if (hhScan.m_lpdw[hhScan.m_dwPos] == '>')
							{
								hhScan.m_dwPos++;
							}
							else
							{
								hhScan.SyntaxErrorNext();
							}
						}
					}
					else
					{
						break;
					}
				}
				if (hh.m_ARGUMENT_DATA_PROTOTYPE != null)
				{
					hh.m_ARGUMENT_DATA_PROTOTYPE.TrimExcess();
				}
				hhScan.m_dwLevel--;
				hhScan.ScanWS();
			}
			else
			{
				hhScan.ScanWS();
			}
			return hh;

		}
	}
	public partial class CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFSPOSSIBLE_AP_ERROR_REF : ARRefBase
	{
		protected AP_APPLICATION_ERROR__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public AP_APPLICATION_ERROR__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value 
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Guard.Check();
			ToXmlRawNormal(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		internal void ToXmlRawNormal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Budgets eight output characters per input character for each optional string written
			// through WriteEscaped, plus fixed room for names and quotes; with a 21-character tag
			// and all strings null this is 5+21+8+20+5+5+8+19+9+66+12 = 178.
			int capacity = (5 + sTag.Length + 8 + 20 + 5 + ( null != m_S ? m_S.Length*8 : 0 ) + 5 + ( null != m_T ? m_T.Length*8 : 0 ) + 8 + ( null != m_BASE ? m_BASE.Length*8 : 0 ) + 19 + ( null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length*8 : 0 ) + 9 + ( null != m_INDEX ? m_INDEX.Length*8 : 0 ) + 66 + 12);
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this class's own type name.
			if (sType != "CLIENT-SERVER-OPERATIONPOSSIBLE-AP-ERROR-REFSPOSSIBLE-AP-ERROR-REF")
			{
				sbXml.Write(" xsi:type=\"CLIENT-SERVER-OPERATIONPOSSIBLE-AP-ERROR-REFSPOSSIBLE-AP-ERROR-REF\"");
			}
			sbXml.Write(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.WriteRaw(EnumTables.ApApplicationErrorSubtypes[(int)m_DEST]);
			}
			sbXml.Write('"');
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// A null Value writes nothing between the opening and end tags.
			if (m_Value != null)				
			{
				sbXml.WriteEscaped(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}
		public static CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFSPOSSIBLE_AP_ERROR_REF FromXml(string sXml)
		{
			Guard.Check();
			ArxmlScanner hsScan = new ArxmlScanner(sXml, "POSSIBLE-AP-ERROR-REF", false);
			try
			{
				bool hhScan;
				return CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFSPOSSIBLE_AP_ERROR_REFFromRawNormal(hsScan, out hhScan);
			}
			finally
			{
				hsScan.Dispose();
			}
		}

		internal static unsafe CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFSPOSSIBLE_AP_ERROR_REF CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFSPOSSIBLE_AP_ERROR_REFFromRawNormal(ArxmlScanner hhScan, out bool bScanEndTag)
		{
			CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFSPOSSIBLE_AP_ERROR_REF hh = new CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFSPOSSIBLE_AP_ERROR_REF();
			// One flag per attribute, so a repeated attribute throws kAlreadyGiven and a missing
			// DEST can be detected after the loop.
			bool DESTInside = false;
			bool SInside = false;
			bool TInside = false;
			bool BASEInside = false;
			bool BLUEPRINT_VALUEInside = false;
			bool INDEXInside = false;
			while (true)
			{
				hhScan.ScanWS();
				hhScan.EnsureCapacity(16);
				char* p = hhScan.m_lpdw + hhScan.m_dwPos;
				// m_tagName is set before each attribute test and cleared to null once the loop
				// ends.
				hhScan.m_tagName = "DEST";
				// Tests one character first, then compares a 64-bit chunk plus one char in a
				// single expression; on a match the position skips the name together with the
				// character after it.
				if (p[1] == 'E' && ((*(long*)p ^ 0x0054005300450044L) | (p[4] ^ '=')) == 0)
				{
					hhScan.m_dwPos += 5;
					if (DESTInside)
					{
						throw new XmlScanException(Error.kAlreadyGiven, "DEST", hhScan.m_sSource);
					}
					hh.m_DEST = (AP_APPLICATION_ERROR__SUBTYPES_ENUM)hhScan.ScanEnum(EnumTables.ApApplicationErrorSubtypes);
					DESTInside = true;
				}
				else
				{
					hhScan.m_tagName = "S";
					// A single 32-bit compare covers both characters of this two-character test,
					// and the position then advances by two.
					if (*(uint*)p == 3997779)
					{
						hhScan.m_dwPos += 2;
						if (SInside)
						{
							throw new XmlScanException(Error.kAlreadyGiven, "S", hhScan.m_sSource);
						}
						hh.m_S = hhScan.ScanString();
						SInside = true;
					}
					else
					{
						hhScan.m_tagName = "T";
						if (*(uint*)p == 3997780)
						{
							hhScan.m_dwPos += 2;
							if (TInside)
							{
								throw new XmlScanException(Error.kAlreadyGiven, "T", hhScan.m_sSource);
							}
							hh.m_T = hhScan.ScanString();
							TInside = true;
						}
						else
						{
							hhScan.m_tagName = "BASE";
							if (p[1] == 'A' && ((*(long*)p ^ 0x0045005300410042L) | (p[4] ^ '=')) == 0)
							{
								hhScan.m_dwPos += 5;
								if (BASEInside)
								{
									throw new XmlScanException(Error.kAlreadyGiven, "BASE", hhScan.m_sSource);
								}
								hh.m_BASE = hhScan.ScanString();
								BASEInside = true;
							}
							else
							{
								hhScan.m_tagName = "BLUEPRINT-VALUE";
								// This longer name is checked as four 64-bit chunks, after a
								// one-character test that rejects most other names early.
								if (p[1] == 'L' && ((*(long*)p ^ 0x00450055004C0042L) | (*(long*)(p + 4) ^ 0x004E004900520050L) | (*(long*)(p + 8) ^ 0x00410056002D0054L) | (*(long*)(p + 12) ^ 0x003D00450055004CL)) == 0)
								{
									hhScan.m_dwPos += 16;
									if (BLUEPRINT_VALUEInside)
									{
										throw new XmlScanException(Error.kAlreadyGiven, "BLUEPRINT-VALUE", hhScan.m_sSource);
									}
									hh.m_BLUEPRINT_VALUE = hhScan.ScanString();
									BLUEPRINT_VALUEInside = true;
								}
								else
								{
									hhScan.m_tagName = "INDEX";
									if (p[1] == 'N' && ((*(long*)p ^ 0x00450044004E0049L) | (*(uint*)(p + 4) ^ 3997784u)) == 0)
									{
										hhScan.m_dwPos += 6;
										if (INDEXInside)
										{
											throw new XmlScanException(Error.kAlreadyGiven, "INDEX", hhScan.m_sSource);
										}
										hh.m_INDEX = hhScan.ScanString();
										INDEXInside = true;
									}
									else
									{
										// Attributes can come in any order; the loop ends only at
										// '>' or "/>", and any name it does not recognise is
										// skipped by FindNextAttrName.
										if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
										{
											break;
										}
										else
										{
											hhScan.FindNextAttrName();
										}
									}
								}
							}
						}
					}
				}
			}
			hhScan.m_tagName = null;
			// DEST is required; a reference without it throws kNotInside carrying this element's
			// type name.
			if (!DESTInside)
			{
				throw new XmlScanException(Error.kNotInside, "CLIENT-SERVER-OPERATIONPOSSIBLE-AP-ERROR-REFSPOSSIBLE-AP-ERROR-REF", hhScan.m_sSource);
			}
			bScanEndTag = true;
			// A '>' here means text content follows; otherwise ScanEndOrText decides, and when it
			// returns false the element has no text and Value stays null.
			if (hhScan.m_lpdw[hhScan.m_dwPos] == '>')
			{
				hhScan.m_dwPos++;
			}
			else
			{
				bScanEndTag = hhScan.ScanEndOrText();
			}
			if (bScanEndTag)
			{
				string v2 = hhScan.ScanText();
				// The text is built from ScanText followed by ScanTextEnd, joined in that order.
				hh.m_Value = $"{v2}{hhScan.ScanTextEnd()}";
				hhScan.ScanWS();
			}
			else
			{
				hhScan.ScanWS();
			}
			return hh;

		}
	} // end of class CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFSPOSSIBLE_AP_ERROR_REF
}
