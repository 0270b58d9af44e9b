/*
 * Reads and writes an XML element whose content is at most one of six transport alternatives, held
 * as an ARObjectBase in Choice. ToXml and WriteXml emit the open tag, call ToXml on whichever
 * alternative type Choice has, then emit the end tag. FromXml and Parse move a shared scanner
 * cursor through the text, try each alternative in a fixed order with wide character comparisons,
 * delegate the body to that type's Parse, and consume the matching end tag. Each attempt pushes a
 * name onto the scanner's scan-back array and pops it afterwards, so pushes and pops must stay
 * balanced.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ENDPOINTTP_CONFIGURATION;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;


namespace ValreRex.ASLL
{
	public class APPLICATION_ENDPOINTTP_CONFIGURATION
	{
		/// <summary>
		/// Holds the single parsed or assigned alternative; null means the element has no child.
		/// </summary>
		protected ARObjectBase									m_Choice;

		public ARObjectBase Choice
		{
			get
			{return m_Choice;}
			set
			{m_Choice = value;}
		}

		public APPLICATION_ENDPOINTTP_CONFIGURATION()
		{
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Runs the guard before any output is written.
			Protection.RuntimeGuard.Check();
			WriteXml(sbXml, sTag);
			// Only the public entry adds a line break after the end tag; nested callers of
			// WriteXml do not.
			sbXml.Write('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Passes five plus the tag length to SetLength; for a 16-character tag that is 21.
			int iSize = 5 + sTag.Length;
			sbXml.SetLength((uint)iSize);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// Each branch uses an as-cast, so only the matching type writes its child. If Choice
			// is null or of another type, the open and end tags are written with nothing between
			// them.
			GENERIC_TP genericTp = m_Choice as GENERIC_TP;
			if (genericTp != null)
			{
				genericTp.ToXml(sbXml, "GENERIC-TP", "GENERIC-TP");
			}
			HTTP_TP httpTp = m_Choice as HTTP_TP;
			if (httpTp != null)
			{
				httpTp.ToXml(sbXml, "HTTP-TP", "HTTP-TP");
			}
			IEEE_1722_TP ieee1722Tp = m_Choice as IEEE_1722_TP;
			if (ieee1722Tp != null)
			{
				ieee1722Tp.ToXml(sbXml, "IEEE-1722-TP", "IEEE-1722-TP");
			}
			RTP_TP rtpTp = m_Choice as RTP_TP;
			if (rtpTp != null)
			{
				rtpTp.ToXml(sbXml, "RTP-TP", "RTP-TP");
			}
			TCP_TP tcpTp = m_Choice as TCP_TP;
			if (tcpTp != null)
			{
				tcpTp.ToXml(sbXml, "TCP-TP", "TCP-TP");
			}
			UDP_TP udpTp = m_Choice as UDP_TP;
			if (udpTp != null)
			{
				udpTp.ToXml(sbXml, "UDP-TP", "UDP-TP");
			}
			sbXml.WriteEndTag(sTag);
		}

		public static APPLICATION_ENDPOINTTP_CONFIGURATION FromXml(string sXml)
		{
			Protection.RuntimeGuard.Check();
			// The scanner is disposed when parsing returns or throws. The end-tag flag is not
			// checked here.
			using (XmlScanner scanner = new XmlScanner(sXml, "TP-CONFIGURATION", false))
			{
				bool bScanEndTag;
				return Parse(scanner, out bScanEndTag);
			}
		}

		internal unsafe static APPLICATION_ENDPOINTTP_CONFIGURATION Parse(XmlScanner que, out bool bScanEndTag)
		{
			APPLICATION_ENDPOINTTP_CONFIGURATION oResult = new APPLICATION_ENDPOINTTP_CONFIGURATION();
			bScanEndTag = true;
			// At this point the cursor sits just after the tag name. A bare '>' is consumed
			// directly. Otherwise AttrTagEnd handles the rest of the tag, and its result decides
			// whether child content and an end tag follow.
			if (que.m_sXml[que.m_iScanPtr] == '>')
			{
				que.m_iScanPtr++;
			}
			else
			{
				bScanEndTag = que.AttrTagEnd();
			}
			if (bScanEndTag)
			{
				que.ScanSpaces();
				// Stays null unless one alternative matches; a later match after an earlier one
				// throws DuplicateAmbiguousChoiceElementFound.
				ARObjectBase oChoice = null;

				// Pushes this alternative's name before trying it and pops it afterwards, whether
				// or not it matched.
				que.m_iScanBackPtr++;
				que.m_sparrScanBack[que.m_iScanBackPtr] = "GENERIC-TP";
				// Ensures enough characters are available for the comparisons that follow, which
				// read past the cursor.
				que.SetMinScanBufferSize(12u);
				// Checks '<' and the first letter cheaply. Then it reads the next ten characters
				// as two longs and one uint, four chars per long and two per uint. The differences
				// from fixed constants are OR-ed so a single zero test decides the match.
				// AttrScanForChars runs only on a match.
				if (que.m_sXml[que.m_iScanPtr] == '<' && que.m_sXml[que.m_iScanPtr + 1] == 'G'
					&& ((*(long*)(que.m_sXml + que.m_iScanPtr + 1) - 19422108405006407L)
					  | (*(long*)(que.m_sXml + que.m_iScanPtr + 5) - 12666661719572562L)
					  | (long)(*(uint*)(que.m_sXml + que.m_iScanPtr + 9) - 5242964u)) == 0L
					&& que.AttrScanForChars(11u))
				{
					// Eleven is '<' plus the ten compared characters, leaving the cursor after the
					// element name.
					que.m_iScanPtr += 11u;
					if (oChoice != null)
					{
						throw new XmlScanException(Error.DuplicateAmbiguousChoiceElementFound, "GENERIC-TP", que.m_sCurrentFile);
					}
					bool bEndTag;
					oChoice = GENERIC_TP.Parse(que, out bEndTag);
					// A true flag means the child has content and its end tag must be matched
					// here.
					if (bEndTag)
					{
						que.SetMinScanBufferSize(13u);
						// Compares twelve characters starting at the cursor: one uint, two longs,
						// one uint. A mismatch goes to ExpectingEndTag.
						if (((long)(*(uint*)(que.m_sXml + que.m_iScanPtr) - 3080252u)
						  | (*(long*)(que.m_sXml + que.m_iScanPtr + 2) - 19422108405006407L)
						  | (*(long*)(que.m_sXml + que.m_iScanPtr + 6) - 12666661719572562L)
						  | (long)(*(uint*)(que.m_sXml + que.m_iScanPtr + 10) - 5242964u)) != 0L)
						{
							que.ExpectingEndTag("GENERIC-TP");
						}
						// Moves past the twelve compared characters. The minimum of 13 above keeps
						// the following '>' test inside the buffer.
						que.m_iScanPtr += 12u;
						if (que.m_sXml[que.m_iScanPtr] == '>')
						{
							que.m_iScanPtr++;
						}
						else
						{
							// Anything other than an immediate '>' is handled by ScanEndTag.
							que.ScanEndTag();
						}
					}
				}
				que.m_iScanBackPtr--;

				que.m_iScanBackPtr++;
				que.m_sparrScanBack[que.m_iScanBackPtr] = "HTTP-TP";
				// Follows the same pattern as above with shorter reads: seven characters after
				// '<', then an end-tag match of eight.
				que.SetMinScanBufferSize(9u);
				if (que.m_sXml[que.m_iScanPtr] == '<' && que.m_sXml[que.m_iScanPtr + 1] == 'H'
					&& ((*(long*)(que.m_sXml + que.m_iScanPtr + 1) - 22518358919610440L)
					  | (long)(*(uint*)(que.m_sXml + que.m_iScanPtr + 5) - 5505069u)
					  | (long)(que.m_sXml[que.m_iScanPtr + 7] - 'P')) == 0L
					&& que.AttrScanForChars(8u))
				{
					que.m_iScanPtr += 8u;
					if (oChoice != null)
					{
						throw new XmlScanException(Error.DuplicateAmbiguousChoiceElementFound, "HTTP-TP", que.m_sCurrentFile);
					}
					bool bEndTag;
					oChoice = HTTP_TP.Parse(que, out bEndTag);
					if (bEndTag)
					{
						que.SetMinScanBufferSize(10u);
						if (((long)(*(uint*)(que.m_sXml + que.m_iScanPtr) - 3080252u)
						  | (*(long*)(que.m_sXml + que.m_iScanPtr + 2) - 22518358919610440L)
						  | (long)(*(uint*)(que.m_sXml + que.m_iScanPtr + 6) - 5505069u)
						  | (long)(que.m_sXml[que.m_iScanPtr + 8] - 'P')) != 0L)
						{
							que.ExpectingEndTag("HTTP-TP");
						}
						que.m_iScanPtr += 9u;
						if (que.m_sXml[que.m_iScanPtr] == '>')
						{
							que.m_iScanPtr++;
						}
						else
						{
							que.ScanEndTag();
						}
					}
				}
				que.m_iScanBackPtr--;

				que.m_iScanBackPtr++;
				que.m_sparrScanBack[que.m_iScanBackPtr] = "IEEE-1722-TP";
				// Twelve characters after '<' are read as three longs, so thirteen are consumed,
				// and fourteen are consumed at the end tag.
				que.SetMinScanBufferSize(14u);
				if (que.m_sXml[que.m_iScanPtr] == '<' && que.m_sXml[que.m_iScanPtr + 1] == 'I'
					&& ((*(long*)(que.m_sXml + que.m_iScanPtr + 1) - 19422069750300745L)
					  | (*(long*)(que.m_sXml + que.m_iScanPtr + 5) - 14073985061945389L)
					  | (*(long*)(que.m_sXml + que.m_iScanPtr + 9) - 22518358917054514L)) == 0L
					&& que.AttrScanForChars(13u))
				{
					que.m_iScanPtr += 13u;
					if (oChoice != null)
					{
						throw new XmlScanException(Error.DuplicateAmbiguousChoiceElementFound, "IEEE-1722-TP", que.m_sCurrentFile);
					}
					bool bEndTag;
					oChoice = IEEE_1722_TP.Parse(que, out bEndTag);
					if (bEndTag)
					{
						que.SetMinScanBufferSize(15u);
						if (((long)(*(uint*)(que.m_sXml + que.m_iScanPtr) - 3080252u)
						  | (*(long*)(que.m_sXml + que.m_iScanPtr + 2) - 19422069750300745L)
						  | (*(long*)(que.m_sXml + que.m_iScanPtr + 6) - 14073985061945389L)
						  | (*(long*)(que.m_sXml + que.m_iScanPtr + 10) - 22518358917054514L)) != 0L)
						{
							que.ExpectingEndTag("IEEE-1722-TP");
						}
						que.m_iScanPtr += 14u;
						if (que.m_sXml[que.m_iScanPtr] == '>')
						{
							que.m_iScanPtr++;
						}
						else
						{
							que.ScanEndTag();
						}
					}
				}
				que.m_iScanBackPtr--;

				que.m_iScanBackPtr++;
				que.m_sparrScanBack[que.m_iScanBackPtr] = "RTP-TP";
				// The remaining three alternatives each compare six characters after '<' using one
				// long and one uint. They differ only in the first letter and the first constant.
				que.SetMinScanBufferSize(8u);
				if (que.m_sXml[que.m_iScanPtr] == '<' && que.m_sXml[que.m_iScanPtr + 1] == 'R'
					&& ((*(long*)(que.m_sXml + que.m_iScanPtr + 1) - 12666717554868306L)
					  | (long)(*(uint*)(que.m_sXml + que.m_iScanPtr + 5) - 5242964u)) == 0L
					&& que.AttrScanForChars(7u))
				{
					que.m_iScanPtr += 7u;
					if (oChoice != null)
					{
						throw new XmlScanException(Error.DuplicateAmbiguousChoiceElementFound, "RTP-TP", que.m_sCurrentFile);
					}
					bool bEndTag;
					oChoice = RTP_TP.Parse(que, out bEndTag);
					if (bEndTag)
					{
						que.SetMinScanBufferSize(9u);
						if (((long)(*(uint*)(que.m_sXml + que.m_iScanPtr) - 3080252u)
						  | (*(long*)(que.m_sXml + que.m_iScanPtr + 2) - 12666717554868306L)
						  | (long)(*(uint*)(que.m_sXml + que.m_iScanPtr + 6) - 5242964u)) != 0L)
						{
							que.ExpectingEndTag("RTP-TP");
						}
						que.m_iScanPtr += 8u;
						if (que.m_sXml[que.m_iScanPtr] == '>')
						{
							que.m_iScanPtr++;
						}
						else
						{
							que.ScanEndTag();
						}
					}
				}
				que.m_iScanBackPtr--;

				que.m_iScanBackPtr++;
				que.m_sparrScanBack[que.m_iScanBackPtr] = "TCP-TP";
				que.SetMinScanBufferSize(8u);
				if (que.m_sXml[que.m_iScanPtr] == '<' && que.m_sXml[que.m_iScanPtr + 1] == 'T'
					&& ((*(long*)(que.m_sXml + que.m_iScanPtr + 1) - 12666717553754196L)
					  | (long)(*(uint*)(que.m_sXml + que.m_iScanPtr + 5) - 5242964u)) == 0L
					&& que.AttrScanForChars(7u))
				{
					que.m_iScanPtr += 7u;
					if (oChoice != null)
					{
						throw new XmlScanException(Error.DuplicateAmbiguousChoiceElementFound, "TCP-TP", que.m_sCurrentFile);
					}
					bool bEndTag;
					oChoice = TCP_TP.Parse(que, out bEndTag);
					if (bEndTag)
					{
						que.SetMinScanBufferSize(9u);
						if (((long)(*(uint*)(que.m_sXml + que.m_iScanPtr) - 3080252u)
						  | (*(long*)(que.m_sXml + que.m_iScanPtr + 2) - 12666717553754196L)
						  | (long)(*(uint*)(que.m_sXml + que.m_iScanPtr + 6) - 5242964u)) != 0L)
						{
							que.ExpectingEndTag("TCP-TP");
						}
						que.m_iScanPtr += 8u;
						if (que.m_sXml[que.m_iScanPtr] == '>')
						{
							que.m_iScanPtr++;
						}
						else
						{
							que.ScanEndTag();
						}
					}
				}
				que.m_iScanBackPtr--;

				que.m_iScanBackPtr++;
				que.m_sparrScanBack[que.m_iScanBackPtr] = "UDP-TP";
				que.SetMinScanBufferSize(8u);
				if (que.m_sXml[que.m_iScanPtr] == '<' && que.m_sXml[que.m_iScanPtr + 1] == 'U'
					&& ((*(long*)(que.m_sXml + que.m_iScanPtr + 1) - 12666717553819733L)
					  | (long)(*(uint*)(que.m_sXml + que.m_iScanPtr + 5) - 5242964u)) == 0L
					&& que.AttrScanForChars(7u))
				{
					que.m_iScanPtr += 7u;
					if (oChoice != null)
					{
						throw new XmlScanException(Error.DuplicateAmbiguousChoiceElementFound, "UDP-TP", que.m_sCurrentFile);
					}
					bool bEndTag;
					oChoice = UDP_TP.Parse(que, out bEndTag);
					if (bEndTag)
					{
						que.SetMinScanBufferSize(9u);
						if (((long)(*(uint*)(que.m_sXml + que.m_iScanPtr) - 3080252u)
						  | (*(long*)(que.m_sXml + que.m_iScanPtr + 2) - 12666717553819733L)
						  | (long)(*(uint*)(que.m_sXml + que.m_iScanPtr + 6) - 5242964u)) != 0L)
						{
							que.ExpectingEndTag("UDP-TP");
						}
						que.m_iScanPtr += 8u;
						if (que.m_sXml[que.m_iScanPtr] == '>')
						{
							que.m_iScanPtr++;
						}
						else
						{
							que.ScanEndTag();
						}
					}
				}
				que.m_iScanBackPtr--;

				// Assigned only after all six attempts, so the result holds at most one
				// alternative or null.
				oResult.m_Choice = oChoice;
				que.ScanSpaces();
			}
			else
			{
				// When there is no content, only trailing whitespace is skipped, and Choice stays
				// null.
				que.ScanSpaces();
			}
			return oResult;
		}
	}
}
