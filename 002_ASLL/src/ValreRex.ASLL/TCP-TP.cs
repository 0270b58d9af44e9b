/*
 * Converts a TCP-TP XML element to and from a TCP_TP object that holds seven optional child
 * values. ToXml and ToXmlU8 write the start tag with optional xsi:type, S and T attributes, then
 * each non-null child in a fixed order, then the end tag. FromXml wraps a string in a scanner and
 * calls ScanXml. ScanXml reads the attributes, then tries each child element once, in that same
 * fixed order. It hands each child's content to that child type's ScanXml and checks the child's
 * closing tag itself. Both directions depend on the same order, so reordering children in one
 * method but not the other breaks round trips. A child that appears out of order is not matched by
 * its slot and is left unconsumed.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TCP_TP;
#pragma warning disable
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <remarks>
	/// Generated data class.
	/// </remarks>
	public partial class TCP_TP : ARObjectBase
	{
		/// <summary>
		/// Each child value stays null until it is assigned or scanned. Null children are left out
		/// when writing.
		/// </summary>
		protected TIME_VALUE m_KEEP_ALIVE_INTERVAL;
		public TIME_VALUE KEEP_ALIVE_INTERVAL { get => m_KEEP_ALIVE_INTERVAL; set => m_KEEP_ALIVE_INTERVAL = value; }

		protected POSITIVE_INTEGER m_KEEP_ALIVE_PROBES_MAX;
		public POSITIVE_INTEGER KEEP_ALIVE_PROBES_MAX { get => m_KEEP_ALIVE_PROBES_MAX; set => m_KEEP_ALIVE_PROBES_MAX = value; }

		protected TIME_VALUE m_KEEP_ALIVE_TIME;
		public TIME_VALUE KEEP_ALIVE_TIME { get => m_KEEP_ALIVE_TIME; set => m_KEEP_ALIVE_TIME = value; }

		protected BOOLEAN m_KEEP_ALIVES;
		public BOOLEAN KEEP_ALIVES { get => m_KEEP_ALIVES; set => m_KEEP_ALIVES = value; }

		protected BOOLEAN m_NAGLES_ALGORITHM;
		public BOOLEAN NAGLES_ALGORITHM { get => m_NAGLES_ALGORITHM; set => m_NAGLES_ALGORITHM = value; }

		protected POSITIVE_INTEGER m_RECEIVE_WINDOW_MIN;
		public POSITIVE_INTEGER RECEIVE_WINDOW_MIN { get => m_RECEIVE_WINDOW_MIN; set => m_RECEIVE_WINDOW_MIN = value; }

		protected TP_PORT m_TCP_TP_PORT;
		public TP_PORT TCP_TP_PORT { get => m_TCP_TP_PORT; set => m_TCP_TP_PORT = value; }

		/// <summary>
		/// Writes the element and then a CRLF, so each child written by a parent starts on a new
		/// line. ToXmlU8 itself stops right after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Verify();
			ToXmlU8(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlU8(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves writer capacity from an estimate built from the tag length and the S and T
			// lengths. sTag must not be null, because its Length is read unconditionally.
			uint zzSize = (uint)(5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 6 + 12);
			sbXml.EnsureWriteCapacity(zzSize);
			sbXml.Write((char)'<');
			sbXml.Write(sTag);
			// xsi:type is added only when the caller's expected type differs. A parent passing
			// "TCP-TP" gets a bare tag, while any other sType, including null, gets the attribute.
			if (sType != "TCP-TP")
			{
				sbXml.Write(" xsi:type=\"TCP-TP\"");
			}
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteAttributeContent(m_S);
				sbXml.Write((char)'\"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteAttributeContent(m_T);
				sbXml.Write((char)'\"');
			}
			// The start tag is closed and followed by CRLF before any children are written.
			sbXml.Write((char)'>', '\r', '\n');
			// Children are written in exactly the order ScanXml reads them, each with its own
			// element name and type name.
			if (m_KEEP_ALIVE_INTERVAL != null)
			{
				m_KEEP_ALIVE_INTERVAL.ToXml(sbXml, "KEEP-ALIVE-INTERVAL", "TIME-VALUE");
			}
			if (m_KEEP_ALIVE_PROBES_MAX != null)
			{
				m_KEEP_ALIVE_PROBES_MAX.ToXml(sbXml, "KEEP-ALIVE-PROBES-MAX", "POSITIVE-INTEGER");
			}
			if (m_KEEP_ALIVE_TIME != null)
			{
				m_KEEP_ALIVE_TIME.ToXml(sbXml, "KEEP-ALIVE-TIME", "TIME-VALUE");
			}
			if (m_KEEP_ALIVES != null)
			{
				m_KEEP_ALIVES.ToXml(sbXml, "KEEP-ALIVES", "BOOLEAN");
			}
			if (m_NAGLES_ALGORITHM != null)
			{
				m_NAGLES_ALGORITHM.ToXml(sbXml, "NAGLES-ALGORITHM", "BOOLEAN");
			}
			if (m_RECEIVE_WINDOW_MIN != null)
			{
				m_RECEIVE_WINDOW_MIN.ToXml(sbXml, "RECEIVE-WINDOW-MIN", "POSITIVE-INTEGER");
			}
			if (m_TCP_TP_PORT != null)
			{
				m_TCP_TP_PORT.ToXml(sbXml, "TCP-TP-PORT", "TP-PORT");
			}
			// EndTag closes the element named by sTag, matching the start tag written above.
			sbXml.EndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone TCP-TP string. The reader is disposed after scanning, and whether an
		/// end tag was still pending is ignored.
		/// </summary>
		public static TCP_TP FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			using (var xs = new XmlStreamReader(sXml,"TCP-TP",false))
			{
				bool zzDummy;
				return ScanXml(xs,out zzDummy);
			}
		}

		/// <summary>
		/// Expects the cursor just after the start tag's name. It returns a filled object, and
		/// bScanEndTag tells the caller whether the element had content, in which case the caller
		/// must still read this element's closing tag.
		/// </summary>
		internal static unsafe TCP_TP ScanXml(XmlStreamReader s, out bool bScanEndTag)
		{
			var obj = new TCP_TP();
			// These flags record which attributes have been seen, so a repeated attribute can be
			// rejected.
			bool bS = false;
			bool bT = false;
			while (true)
			{
				s.SkipWS();
				// Makes sure two UTF-16 units are readable, so the 32-bit compare below cannot run
				// past the buffer.
				s.AssureScanRemainingU16(2);
				// The attribute name being tested is recorded before each comparison and cleared
				// once the loop ends.
				s.__attribName = "S";
				// Reads two characters as one 32-bit value, with the first character in the low
				// half. The name must be followed directly by '=', so "S =" is not matched and
				// falls through to the unknown-attribute path.
				if (*(UInt32*)(&s.pIn[s.iIn]) == ('S' | ('=' << 16)))
				{
					s.iIn += 2;
					// A second S attribute throws, reporting the current line number.
					if (bS) throw new XmlScanException(Error.AttributeOccurredMultipleTimes,"S",s.nLineNumber);
					obj.m_S = s.ScanStringAttributeValue();
					bS = true;
				}
				else
				{
					s.__attribName = "T";
					if (*(UInt32*)(&s.pIn[s.iIn]) == ('T' | ('=' << 16)))
					{
						s.iIn += 2;
						if (bT) throw new XmlScanException(Error.AttributeOccurredMultipleTimes,"T",s.nLineNumber);
						obj.m_T = s.ScanStringAttributeValue();
						bT = true;
					}
					else
					{
						// The loop ends only at '>' or '/>'. Anything else that is not S= or T=
						// throws as an unknown attribute.
						if (s.pIn[s.iIn] == '>' || (s.pIn[s.iIn] == '/' && s.pIn[s.iIn + 1] == '>')) break;
						s.ThrowUnknownAttribute();
					}
				}
			}
			s.__attribName = null;
			bScanEndTag = true;
			// A '>' means content follows, so it is consumed and children are scanned. Otherwise
			// CheckConsumeBeforeEndTag handles the '/' and its result decides whether children are
			// scanned.
			if (s.pIn[s.iIn] == '>')
				s.iIn += 1;
			else
				bScanEndTag = s.CheckConsumeBeforeEndTag();
			if (bScanEndTag)
			{
				s.SkipWS();
				// Each child attempt pushes one level and records the expected element name. The
				// level is popped after the attempt, whether or not the child matched.
				s.nScanLevel += 1;
				s.aospScanName[s.nScanLevel] = "KEEP-ALIVE-INTERVAL";
				// 21 = '<' plus the 19 characters of KEEP-ALIVE-INTERVAL, plus one more for the
				// IsTagNameEnd check at offset 20.
				s.AssureScanRemainingU16(21);
				// The single-character test at offset 11 cheaply rejects tags that differ there.
				// Each packed block is XOR-ed with the expected characters and the results are
				// OR-ed together, so the total is zero only when all 19 name characters match. The
				// 64-bit reads at 1, 5, 9 and 13 cover characters 1 to 16, the 32-bit read covers
				// 17 and 18, and the 16-bit read covers 19. If the tag is absent, the field stays
				// null and scanning moves on to the next child.
				if (s.pIn[s.iIn] == '<' &&
					s.pIn[s.iIn + 11] == '-' &&
					(*(UInt64*)(&s.pIn[s.iIn+1]) ^ ('K' | ((UInt64)'E' << 16) | ((UInt64)'E' << 32) | ((UInt64)'P' << 48)) |
					*(UInt64*)(&s.pIn[s.iIn+5]) ^ ('-' | ((UInt64)'A' << 16) | ((UInt64)'L' << 32) | ((UInt64)'I' << 48)) |
					*(UInt64*)(&s.pIn[s.iIn+9]) ^ ('V' | ((UInt64)'E' << 16) | ((UInt64)'-' << 32) | ((UInt64)'I' << 48)) |
					*(UInt64*)(&s.pIn[s.iIn+13]) ^ ('N' | ((UInt64)'T' << 16) | ((UInt64)'E' << 32) | ((UInt64)'R' << 48)) |
					(UInt64)(*(UInt32*)(&s.pIn[s.iIn+17]) ^ ('V' | ('A' << 16))) |
					(UInt64)(*(UInt16*)(&s.pIn[s.iIn+19]) ^ 'L'))==0 &&
					s.IsTagNameEnd(20))
				{
					// Moves past '<' and the name, leaving the cursor where the child's attributes
					// or '>' begin, as the child's ScanXml expects.
					s.iIn += 20; // 21 - 1
					{
						bool bFound;
						obj.m_KEEP_ALIVE_INTERVAL = TIME_VALUE.ScanXml(s,out bFound);
						// The child's closing tag is read here only when the child reports that it
						// had content. Otherwise nothing more is consumed for it.
						if (bFound)
						{
							// 22 = '</' plus the 19 name characters, plus one character read
							// afterwards to look for '>'.
							s.AssureScanRemainingU16(22);
							// Uses the same XOR-and-OR comparison, shifted by one because of the
							// '/'. Any mismatch throws, naming the expected end tag.
							if (
								((UInt64)(*(UInt32*)(&s.pIn[s.iIn]) ^ ('<' | ('/' << 16))) |
								*(UInt64*)(&s.pIn[s.iIn+2]) ^ ('K' | ((UInt64)'E' << 16) | ((UInt64)'E' << 32) | ((UInt64)'P' << 48)) |
								*(UInt64*)(&s.pIn[s.iIn+6]) ^ ('-' | ((UInt64)'A' << 16) | ((UInt64)'L' << 32) | ((UInt64)'I' << 48)) |
								*(UInt64*)(&s.pIn[s.iIn+10]) ^ ('V' | ((UInt64)'E' << 16) | ((UInt64)'-' << 32) | ((UInt64)'I' << 48)) |
								*(UInt64*)(&s.pIn[s.iIn+14]) ^ ('N' | ((UInt64)'T' << 16) | ((UInt64)'E' << 32) | ((UInt64)'R' << 48)) |
								(UInt64)(*(UInt32*)(&s.pIn[s.iIn+18]) ^ ('V' | ('A' << 16))) |
								(UInt64)(*(UInt16*)(&s.pIn[s.iIn+20]) ^ 'L'))!=0) s.ThrowEndTagExpected("KEEP-ALIVE-INTERVAL");
							// Skips '</' and the name. The '>' may follow directly or after
							// whitespace, and the else branch handles the whitespace case.
							s.iIn += 21;
							if (s.pIn[s.iIn] == '>')
								s.iIn += 1;
							else
								s.SkipWSAndScanTagEnd();
						}
					}
				}
				s.nScanLevel-=1;
				s.SkipWS();
				s.nScanLevel += 1;
				s.aospScanName[s.nScanLevel] = "KEEP-ALIVE-PROBES-MAX";
				// 23 = '<' plus the 21-character name KEEP-ALIVE-PROBES-MAX, plus one terminator
				// check. Offset 11 is '-' here too, so only the full comparison tells this tag
				// apart from KEEP-ALIVE-INTERVAL.
				s.AssureScanRemainingU16(23);
				if (s.pIn[s.iIn] == '<' &&
					s.pIn[s.iIn + 11] == '-' &&
					(*(UInt64*)(&s.pIn[s.iIn+1]) ^ ('K' | ((UInt64)'E' << 16) | ((UInt64)'E' << 32) | ((UInt64)'P' << 48)) |
					*(UInt64*)(&s.pIn[s.iIn+5]) ^ ('-' | ((UInt64)'A' << 16) | ((UInt64)'L' << 32) | ((UInt64)'I' << 48)) |
					*(UInt64*)(&s.pIn[s.iIn+9]) ^ ('V' | ((UInt64)'E' << 16) | ((UInt64)'-' << 32) | ((UInt64)'P' << 48)) |
					*(UInt64*)(&s.pIn[s.iIn+13]) ^ ('R' | ((UInt64)'O' << 16) | ((UInt64)'B' << 32) | ((UInt64)'E' << 48)) |
					*(UInt64*)(&s.pIn[s.iIn+17]) ^ ('S' | ((UInt64)'-' << 16) | ((UInt64)'M' << 32) | ((UInt64)'A' << 48)) |
					(UInt64)(*(UInt16*)(&s.pIn[s.iIn+21]) ^ 'X')) == 0 &&
					s.IsTagNameEnd(22))
				{
					s.iIn += 22; // 23 - 1
					{
						bool bFound;
						obj.m_KEEP_ALIVE_PROBES_MAX = POSITIVE_INTEGER.ScanXml(s,out bFound);
						if (bFound)
						{
							s.AssureScanRemainingU16(24);
							if (
								((UInt64)(*(UInt32*)(&s.pIn[s.iIn]) ^ ('<' | ('/' << 16))) |
								*(UInt64*)(&s.pIn[s.iIn+2]) ^ ('K' | ((UInt64)'E' << 16) | ((UInt64)'E' << 32) | ((UInt64)'P' << 48)) |
								*(UInt64*)(&s.pIn[s.iIn+6]) ^ ('-' | ((UInt64)'A' << 16) | ((UInt64)'L' << 32) | ((UInt64)'I' << 48)) |
								*(UInt64*)(&s.pIn[s.iIn+10]) ^ ('V' | ((UInt64)'E' << 16) | ((UInt64)'-' << 32) | ((UInt64)'P' << 48)) |
								*(UInt64*)(&s.pIn[s.iIn+14]) ^ ('R' | ((UInt64)'O' << 16) | ((UInt64)'B' << 32) | ((UInt64)'E' << 48)) |
								*(UInt64*)(&s.pIn[s.iIn+18]) ^ ('S' | ((UInt64)'-' << 16) | ((UInt64)'M' << 32) | ((UInt64)'A' << 48)) |
								(UInt64)(*(UInt16*)(&s.pIn[s.iIn+22]) ^ 'X'))!=0) s.ThrowEndTagExpected("KEEP-ALIVE-PROBES-MAX");
							s.iIn += 23;
							if (s.pIn[s.iIn] == '>')
								s.iIn += 1;
							else
								s.SkipWSAndScanTagEnd();
						}
					}
				}
				s.nScanLevel-=1;
				s.SkipWS();
				s.nScanLevel += 1;
				s.aospScanName[s.nScanLevel] = "KEEP-ALIVE-TIME";
				// 17 = '<' plus the 15-character name KEEP-ALIVE-TIME, plus one. The name check
				// ends with a 32-bit read for "IM" and a 16-bit read for "E".
				s.AssureScanRemainingU16(17);
				if (s.pIn[s.iIn] == '<' &&
					s.pIn[s.iIn + 11] == '-' &&
					(*(UInt64*)(&s.pIn[s.iIn+1]) ^ ('K' | ((UInt64)'E' << 16) | ((UInt64)'E' << 32) | ((UInt64)'P' << 48)) |
					*(UInt64*)(&s.pIn[s.iIn+5]) ^ ('-' | ((UInt64)'A' << 16) | ((UInt64)'L' << 32) | ((UInt64)'I' << 48)) |
					*(UInt64*)(&s.pIn[s.iIn+9]) ^ ('V' | ((UInt64)'E' << 16) | ((UInt64)'-' << 32) | ((UInt64)'T' << 48)) |
					(UInt64)(*(UInt32*)(&s.pIn[s.iIn+13]) ^ ('I' | ('M' << 16))) |
					(UInt64)(*(UInt16*)(&s.pIn[s.iIn+15]) ^ 'E'))==0 &&
					s.IsTagNameEnd(16))
				{
					s.iIn += 16; // 17 - 1
					{
						bool bFound;
						obj.m_KEEP_ALIVE_TIME = TIME_VALUE.ScanXml(s,out bFound);
						if (bFound)
						{
							s.AssureScanRemainingU16(18);
							if (
								((UInt64)(*(UInt32*)(&s.pIn[s.iIn]) ^ ('<' | ('/' << 16))) |
								*(UInt64*)(&s.pIn[s.iIn+2]) ^ ('K' | ((UInt64)'E' << 16) | ((UInt64)'E' << 32) | ((UInt64)'P' << 48)) |
								*(UInt64*)(&s.pIn[s.iIn+6]) ^ ('-' | ((UInt64)'A' << 16) | ((UInt64)'L' << 32) | ((UInt64)'I' << 48)) |
								*(UInt64*)(&s.pIn[s.iIn+10]) ^ ('V' | ((UInt64)'E' << 16) | ((UInt64)'-' << 32) | ((UInt64)'T' << 48)) |
								(UInt64)(*(UInt32*)(&s.pIn[s.iIn+14]) ^ ('I' | ('M' << 16))) |
								(UInt64)(*(UInt16*)(&s.pIn[s.iIn+16]) ^ 'E'))!=0) s.ThrowEndTagExpected("KEEP-ALIVE-TIME");
							s.iIn += 17;
							if (s.pIn[s.iIn] == '>')
								s.iIn += 1;
							else
								s.SkipWSAndScanTagEnd();
						}
					}
				}
				s.nScanLevel-=1;
				s.SkipWS();
				s.nScanLevel += 1;
				s.aospScanName[s.nScanLevel] = "KEEP-ALIVES";
				// 13 = '<' plus the 11-character name KEEP-ALIVES, plus one. Offset 11 is the
				// final 'S', which also tells it apart from the longer KEEP-ALIVE-… names.
				s.AssureScanRemainingU16(13);
				if (s.pIn[s.iIn] == '<' &&
					s.pIn[s.iIn + 11] == 'S' &&
					(*(UInt64*)(&s.pIn[s.iIn+1]) ^ ('K' | ((UInt64)'E' << 16) | ((UInt64)'E' << 32) | ((UInt64)'P' << 48)) |
					*(UInt64*)(&s.pIn[s.iIn+5]) ^ ('-' | ((UInt64)'A' << 16) | ((UInt64)'L' << 32) | ((UInt64)'I' << 48)) |
					(UInt64)(*(UInt32*)(&s.pIn[s.iIn+9]) ^ ('V' | ('E' << 16))) |
					(UInt64)(*(UInt16*)(&s.pIn[s.iIn+11]) ^ 'S'))==0 &&
					s.IsTagNameEnd(12))
				{
					s.iIn += 12; // 13 - 1
					{
						bool bFound;
						obj.m_KEEP_ALIVES = BOOLEAN.ScanXml(s,out bFound);
						if (bFound)
						{
							s.AssureScanRemainingU16(14);
							if (
								((UInt64)(*(UInt32*)(&s.pIn[s.iIn]) ^ ('<' | ('/' << 16))) |
								*(UInt64*)(&s.pIn[s.iIn+2]) ^ ('K' | ((UInt64)'E' << 16) | ((UInt64)'E' << 32) | ((UInt64)'P' << 48)) |
								*(UInt64*)(&s.pIn[s.iIn+6]) ^ ('-' | ((UInt64)'A' << 16) | ((UInt64)'L' << 32) | ((UInt64)'I' << 48)) |
								(UInt64)(*(UInt32*)(&s.pIn[s.iIn+10]) ^ ('V' | ('E' << 16))) |
								(UInt64)(*(UInt16*)(&s.pIn[s.iIn+12]) ^ 'S'))!=0) s.ThrowEndTagExpected("KEEP-ALIVES");
							s.iIn += 13;
							if (s.pIn[s.iIn] == '>')
								s.iIn += 1;
							else
								s.SkipWSAndScanTagEnd();
						}
					}
				}
				s.nScanLevel-=1;
				s.SkipWS();
				s.nScanLevel += 1;
				s.aospScanName[s.nScanLevel] = "NAGLES-ALGORITHM";
				s.AssureScanRemainingU16(18);
				// NAGLES-ALGORITHM has 16 characters, exactly four 64-bit blocks, so this
				// comparison has no 32-bit or 16-bit tail.
				if (s.pIn[s.iIn] == '<' &&
					s.pIn[s.iIn + 11] == 'O' &&
					(*(UInt64*)(&s.pIn[s.iIn+1]) ^ ('N' | ((UInt64)'A' << 16) | ((UInt64)'G' << 32) | ((UInt64)'L' << 48)) |
					*(UInt64*)(&s.pIn[s.iIn+5]) ^ ('E' | ((UInt64)'S' << 16) | ((UInt64)'-' << 32) | ((UInt64)'A' << 48)) |
					*(UInt64*)(&s.pIn[s.iIn+9]) ^ ('L' | ((UInt64)'G' << 16) | ((UInt64)'O' << 32) | ((UInt64)'R' << 48)) |
					*(UInt64*)(&s.pIn[s.iIn+13]) ^ ('I' | ((UInt64)'T' << 16) | ((UInt64)'H' << 32) | ((UInt64)'M' << 48))) ==0 &&
					s.IsTagNameEnd(17))
				{
					s.iIn += 17; // 18 - 1
					{
						bool bFound;
						obj.m_NAGLES_ALGORITHM = BOOLEAN.ScanXml(s,out bFound);
						if (bFound)
						{
							s.AssureScanRemainingU16(19);
							if (
								((UInt64)(*(UInt32*)(&s.pIn[s.iIn]) ^ ('<' | ('/' << 16))) |
								*(UInt64*)(&s.pIn[s.iIn+2]) ^ ('N' | ((UInt64)'A' << 16) | ((UInt64)'G' << 32) | ((UInt64)'L' << 48)) |
								*(UInt64*)(&s.pIn[s.iIn+6]) ^ ('E' | ((UInt64)'S' << 16) | ((UInt64)'-' << 32) | ((UInt64)'A' << 48)) |
								*(UInt64*)(&s.pIn[s.iIn+10]) ^ ('L' | ((UInt64)'G' << 16) | ((UInt64)'O' << 32) | ((UInt64)'R' << 48)) |
								*(UInt64*)(&s.pIn[s.iIn+14]) ^ ('I' | ((UInt64)'T' << 16) | ((UInt64)'H' << 32) | ((UInt64)'M' << 48)))!=0) s.ThrowEndTagExpected("NAGLES-ALGORITHM");
							s.iIn += 18;
							if (s.pIn[s.iIn] == '>')
								s.iIn += 1;
							else
								s.SkipWSAndScanTagEnd();
						}
					}
				}
				s.nScanLevel-=1;
				s.SkipWS();
				s.nScanLevel += 1;
				s.aospScanName[s.nScanLevel] = "RECEIVE-WINDOW-MIN";
				s.AssureScanRemainingU16(20);
				// RECEIVE-WINDOW-MIN has 18 characters: four 64-bit blocks cover 1 to 16 and one
				// 32-bit read covers 17 and 18, with the terminator checked at 19.
				if (s.pIn[s.iIn] == '<' &&
					s.pIn[s.iIn + 11] == 'N' &&
					(*(UInt64*)(&s.pIn[s.iIn+1]) ^ ('R' | ((UInt64)'E' << 16) | ((UInt64)'C' << 32) | ((UInt64)'E' << 48)) |
					*(UInt64*)(&s.pIn[s.iIn+5]) ^ ('I' | ((UInt64)'V' << 16) | ((UInt64)'E' << 32) | ((UInt64)'-' << 48)) |
					*(UInt64*)(&s.pIn[s.iIn+9]) ^ ('W' | ((UInt64)'I' << 16) | ((UInt64)'N' << 32) | ((UInt64)'D' << 48)) |
					*(UInt64*)(&s.pIn[s.iIn+13]) ^ ('O' | ((UInt64)'W' << 16) | ((UInt64)'-' << 32) | ((UInt64)'M' << 48)) |
					(UInt64)(*(UInt32*)(&s.pIn[s.iIn+17]) ^ ('I' | ('N' << 16))))==0 &&
					s.IsTagNameEnd(19))
				{
					s.iIn += 19; // 20 - 1
					{
						bool bFound;
						obj.m_RECEIVE_WINDOW_MIN = POSITIVE_INTEGER.ScanXml(s,out bFound);
						if (bFound)
						{
							s.AssureScanRemainingU16(21);
							if (
								((UInt64)(*(UInt32*)(&s.pIn[s.iIn]) ^ ('<' | ('/' << 16))) |
								*(UInt64*)(&s.pIn[s.iIn+2]) ^ ('R' | ((UInt64)'E' << 16) | ((UInt64)'C' << 32) | ((UInt64)'E' << 48)) |
								*(UInt64*)(&s.pIn[s.iIn+6]) ^ ('I' | ((UInt64)'V' << 16) | ((UInt64)'E' << 32) | ((UInt64)'-' << 48)) |
								*(UInt64*)(&s.pIn[s.iIn+10]) ^ ('W' | ((UInt64)'I' << 16) | ((UInt64)'N' << 32) | ((UInt64)'D' << 48)) |
								*(UInt64*)(&s.pIn[s.iIn+14]) ^ ('O' | ((UInt64)'W' << 16) | ((UInt64)'-' << 32) | ((UInt64)'M' << 48)) |
								(UInt64)(*(UInt32*)(&s.pIn[s.iIn+18]) ^ ('I' | ('N' << 16))))!=0) s.ThrowEndTagExpected("RECEIVE-WINDOW-MIN");
							s.iIn += 20;
							if (s.pIn[s.iIn] == '>')
								s.iIn += 1;
							else
								s.SkipWSAndScanTagEnd();
						}
					}
				}
				s.nScanLevel-=1;
				s.SkipWS();
				s.nScanLevel += 1;
				s.aospScanName[s.nScanLevel] = "TCP-TP-PORT";
				s.AssureScanRemainingU16(13);
				// 13 = '<' plus the 11-character name TCP-TP-PORT, plus one for the terminator
				// check at offset 12.
				if (s.pIn[s.iIn] == '<' &&
					s.pIn[s.iIn + 11] == 'T' &&
					(*(UInt64*)(&s.pIn[s.iIn+1]) ^ ('T' | ((UInt64)'C' << 16) | ((UInt64)'P' << 32) | ((UInt64)'-' << 48)) |
					*(UInt64*)(&s.pIn[s.iIn+5]) ^ ('T' | ((UInt64)'P' << 16) | ((UInt64)'-' << 32) | ((UInt64)'P' << 48)) |
					(UInt64)(*(UInt32*)(&s.pIn[s.iIn+9]) ^ ('O' | ('R' << 16))) |
					(UInt64)(*(UInt16*)(&s.pIn[s.iIn+11]) ^ 'T'))==0 &&
					s.IsTagNameEnd(12))
				{
					s.iIn += 12; // 13 - 1
					{
						bool bFound;
						obj.m_TCP_TP_PORT = TP_PORT.ScanXml(s,out bFound);
						if (bFound)
						{
							s.AssureScanRemainingU16(14);
							if (
								((UInt64)(*(UInt32*)(&s.pIn[s.iIn]) ^ ('<' | ('/' << 16))) |
								*(UInt64*)(&s.pIn[s.iIn+2]) ^ ('T' | ((UInt64)'C' << 16) | ((UInt64)'P' << 32) | ((UInt64)'-' << 48)) |
								*(UInt64*)(&s.pIn[s.iIn+6]) ^ ('T' | ((UInt64)'P' << 16) | ((UInt64)'-' << 32) | ((UInt64)'P' << 48)) |
								(UInt64)(*(UInt32*)(&s.pIn[s.iIn+10]) ^ ('O' | ('R' << 16))) |
								(UInt64)(*(UInt16*)(&s.pIn[s.iIn+12]) ^ 'T'))!=0) s.ThrowEndTagExpected("TCP-TP-PORT");
							s.iIn += 13;
							if (s.pIn[s.iIn] == '>')
								s.iIn += 1;
							else
								s.SkipWSAndScanTagEnd();
						}
					}
				}
				// After the last child slot, only whitespace is skipped. This element's own
				// closing tag is left for the caller, as signalled through bScanEndTag.
				s.nScanLevel-=1;
				s.SkipWS();
			}
			else
			{
				// With no content, no child slots are tried, so every child field stays null.
				s.SkipWS();
			}
			return obj;
		}
	}
}
