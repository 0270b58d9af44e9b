/*
 * Parses one channel element from XML text into a new object by reading characters directly
 * through a pointer. The string overload opens a scanner on the text and hands off to the scanner
 * overload. That overload first loops over the start tag's attributes, then reads child elements
 * in one fixed sequence: SHORT-NAME, which is required, then thirteen optional ones. For each
 * child it pushes the expected name onto the scanner's element stack, tests the start tag and lets
 * the child type's FromXml_ parse the content. If the child reports that a closing tag is due, it
 * matches that tag, then pops the stack. Tag names are compared several characters at a time
 * through 32- or 64-bit reads, each character in a 16-bit slot.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TTCAN_PHYSICAL_CHANNEL;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TTCAN_PHYSICAL_CHANNEL
	{
		/// <summary>
		/// The using block disposes the scanner even when parsing throws; the end-tag flag from the
		/// inner call is not used here.
		/// </summary>
		public new static TTCAN_PHYSICAL_CHANNEL FromXml(String sXml)
		{
			d.h.oop.Init();
			
			using (XmlScan s = new XmlScan(sXml, "TTCAN-PHYSICAL-CHANNEL", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the cursor inside the start tag after the element name, as the child calls below
		/// leave it for FromXml_. On return, bScanEndTag tells the caller whether it still has to
		/// read this element's closing tag.
		/// </summary>
		internal unsafe static new TTCAN_PHYSICAL_CHANNEL FromXml(XmlScan s, out bool bScanEndTag)
		{
			TTCAN_PHYSICAL_CHANNEL ret= new TTCAN_PHYSICAL_CHANNEL();
			// There is one flag per attribute, so a repeated S, T or UUID raises XmlAttribute
			// instead of overwriting the earlier value.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			while(true)
			{
				s.Set();
				// Five characters cover the longest test below, "UUID=": a 64-bit read of four
				// characters plus one more at offset 4.
				s.CheckSpace(5);
				s.sTag = "S";
				// 'S' and '=' are compared as one 32-bit word, so the test matches only when '='
				// directly follows the name; "SX=" fails it. On a match, s.i skips those two
				// characters before the value is read.
				if (	(*(UInt32*)(s.p + s.i)) ==
						((UInt32)(((Byte)'S') | ((Byte)'=' << 16))))
				{
					s.i += 2;
					if (bS == true)
						throw new XmlScanException(Error.XmlAttribute, "S", s.iPos);
					ret.m_S = s.GetCDStringOrEmpty();
					bS = true;
					continue;
				}
				s.sTag = "T";
				if (	(*(UInt32*)(s.p + s.i)) ==
						((UInt32)(((Byte)'T') | ((Byte)'=' << 16))))
				{
					s.i += 2;
					if (bT == true)
						throw new XmlScanException(Error.XmlAttribute, "T", s.iPos);
					ret.m_T = s.GetCDStringOrEmpty();
					bT = true;
					continue;
				}
				s.sTag = "UUID";
				// "UUID" is compared as one 64-bit word and '=' at offset 4, so s.i += 5 skips the
				// whole "UUID=" prefix.
				if (	(*(UInt64*)(s.p + s.i)) ==
						(((UInt64)'U') | ((UInt64)'U' << 16) | ((UInt64)'I' << 32) | ((UInt64)'D' << 48)) &&
						(*(UInt16*)(s.p + s.i + 4)) == (UInt16)'=')
				{
					s.i += 5;
					if (bUUID == true)
						throw new XmlScanException(Error.XmlAttribute, "UUID", s.iPos);
					ret.m_UUID = s.GetCDStringOrEmpty();
					bUUID = true;
					continue;
				}
				// Either '>' or "/>" ends the attribute list; the '>' of "/>" is checked at offset
				// 1 only after '/' has matched.
				if ((*(UInt16*)(s.p + s.i)) == (UInt16)'>' ||
					((*(UInt16*)(s.p + s.i)) == (UInt16)'/' &&
					(*(UInt16*)(s.p + s.i + 1)) == (UInt16)'>'))
				{
					break;
				}
				// Anything that is neither a known attribute nor the end of the tag goes to
				// ElementSkip, and the loop tests again from the new position.
				s.ElementSkip();
			}
			s.sTag = null;
			bScanEndTag = true;
			// After '>' the element has content, the cursor moves past it and the flag stays true.
			// After "/>", TestEmptyElement sets the flag.
			if ((*(UInt16*)(s.p + s.i)) == (UInt16)'>')
			{
				s.i += 1;
			}
			else
			{
				bScanEndTag = s.TestEmptyElement();
			}
			// A false flag means no content follows, so the object is returned with only its
			// attributes and all child fields null.
			if (bScanEndTag == false)
			{
				s.Set();
				return ret;
			}
			s.Set();
			// Element stack push: oElement indexes sElements. Each child step raises it, stores
			// the expected name and lowers it again afterwards, so the depth is unchanged when the
			// method returns.
			s.oElement ++;
			s.sElements[s.oElement] = "SHORT-NAME";
			// Twelve characters: "<SHORT-NAME" is 11, plus the one at offset 11 that IsTagEnd
			// examines. That check keeps this branch off "<SHORT-NAME-FRAGMENTS", whose character
			// at offset 11 is '-'. The word at offset 0 holds '<' and 'S', and the one at offset 1
			// reads 'S' again, so the reads overlap by one character.
			s.CheckSpace(12);
			if (	(*(UInt32*)(s.p + s.i)) ==
					((UInt32)(((Byte)'<') | ((Byte)'S' << 16))) &&
					(*(UInt64*)(s.p + s.i + 1)) ==
					(((UInt64)'S') | ((UInt64)'H' << 16) | ((UInt64)'O' << 32) | ((UInt64)'R' << 48)) &&
					(*(UInt64*)(s.p + s.i + 5)) ==
					(((UInt64)'T') | ((UInt64)'-' << 16) | ((UInt64)'N' << 32) | ((UInt64)'A' << 48)) &&
					(*(UInt32*)(s.p + s.i + 9)) ==
					((UInt32)(((Byte)'M') | ((Byte)'E' << 16))) &&
					s.IsTagEnd(11))
			{
				// s.i moves past "<SHORT-NAME" to where FromXml_ continues. The child's out flag b
				// plays the same role for the child that bScanEndTag plays here.
				s.i+=11;
				bool b;
				ret.m_SHORT_NAME = IDENTIFIER.FromXml_(s, out b);
				if (b == true)
				{
					// Closing tag check: "</SHORT-NAME" is 12 characters and '>' makes 13. A
					// mismatch goes to ExitError with the expected name.
					s.CheckSpace(13);
					if (	(*(UInt32*)(s.p +s.i)) != ((UInt32)(((Byte)'<') | ((Byte)'/' << 16))) ||
							(*(UInt64*)(s.p + s.i + 2)) !=
							(((UInt64)'S') | ((UInt64)'H' << 16) | ((UInt64)'O' << 32) | ((UInt64)'R' << 48)) ||
							(*(UInt64*)(s.p + s.i + 6)) !=
							(((UInt64)'T') | ((UInt64)'-' << 16) | ((UInt64)'N' << 32) | ((UInt64)'A' << 48)) ||
							(*(UInt32*)(s.p + s.i + 10)) !=
							((UInt32)(((Byte)'M') | ((Byte)'E' << 16)))) 
						s.ExitError("SHORT-NAME");
					// Skipping 12 lands on the character after the name; only '>' is accepted
					// there, so "</SHORT-NAME >" with a space goes to ElementError.
					s.i += 12;
					if ((*(ushort*)(s.p + s.i)) == (UInt16)'>')
						s.i += 1;
					else
						s.ElementError();
				}
			}
			else
			{
				// SHORT-NAME is the only required child: if its start tag is not at the cursor,
				// parsing stops with XmlElement and the current position.
				throw new XmlScanException(Error.XmlElement, "SHORT-NAME", s.iPos);
			}
			// Pop before the next push. Each later child follows the same push, test, parse,
			// close, pop steps, but a missing one is simply skipped.
			s.oElement --;
			s.Set();
			s.oElement ++;
			s.sElements[s.oElement] = "SHORT-NAME-FRAGMENTS";
			// SHORT-NAME-FRAGMENTS is 21 characters with '<', plus one for IsTagEnd(21), giving
			// 22. Its closing tag needs 22 plus '>', hence 23 below. When the tag is absent,
			// nothing is consumed and the field stays null.
			s.CheckSpace(22);
			if (	(*(UInt32*)(s.p + s.i)) ==
					((UInt32)(((Byte)'<') | ((Byte)'S' << 16))) &&
					(*(UInt64*)(s.p + s.i + 1)) ==
					(((UInt64)'S') | ((UInt64)'H' << 16) | ((UInt64)'O' << 32) | ((UInt64)'R' << 48)) &&
					(*(UInt64*)(s.p + s.i + 5)) ==
					(((UInt64)'T') | ((UInt64)'-' << 16) | ((UInt64)'N' << 32) | ((UInt64)'A' << 48)) &&
					(*(UInt64*)(s.p + s.i + 9)) ==
					(((UInt64)'M') | ((UInt64)'E' << 16) | ((UInt64)'-' << 32) | ((UInt64)'F' << 48)) &&
					(*(UInt64*)(s.p + s.i + 13)) ==
					(((UInt64)'R') | ((UInt64)'A' << 16) | ((UInt64)'G' << 32) | ((UInt64)'M' << 48)) &&
					(*(UInt64*)(s.p + s.i + 17)) ==
					(((UInt64)'E') | ((UInt64)'N' << 16) | ((UInt64)'T' << 32) | ((UInt64)'S' << 48)) &&
					s.IsTagEnd(21))
			{
				s.i+=21;
				bool b;
				ret.m_SHORT_NAME_FRAGMENTS = TTCAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS.FromXml_(s, out b);
				if (b == true)
				{
					s.CheckSpace(23);
					if (	(*(UInt32*)(s.p +s.i)) != ((UInt32)(((Byte)'<') | ((Byte)'/' << 16))) ||
							(*(UInt64*)(s.p + s.i + 2)) !=
							(((UInt64)'S') | ((UInt64)'H' << 16) | ((UInt64)'O' << 32) | ((UInt64)'R' << 48)) ||
							(*(UInt64*)(s.p + s.i + 6)) !=
							(((UInt64)'T') | ((UInt64)'-' << 16) | ((UInt64)'N' << 32) | ((UInt64)'A' << 48)) ||
							(*(UInt64*)(s.p + s.i + 10)) !=
							(((UInt64)'M') | ((UInt64)'E' << 16) | ((UInt64)'-' << 32) | ((UInt64)'F' << 48)) ||
							(*(UInt64*)(s.p + s.i + 14)) !=
							(((UInt64)'R') | ((UInt64)'A' << 16) | ((UInt64)'G' << 32) | ((UInt64)'M' << 48)) ||
							(*(UInt64*)(s.p + s.i + 18)) !=
							(((UInt64)'E') | ((UInt64)'N' << 16) | ((UInt64)'T' << 32) | ((UInt64)'S' << 48))) 
						s.ExitError("SHORT-NAME-FRAGMENTS");
					s.i += 22;
					if ((*(ushort*)(s.p + s.i)) == (UInt16)'>')
						s.i += 1;
					else
						s.ElementError();
				}
			}
			s.oElement --;
			s.Set();
			s.oElement ++;
			s.sElements[s.oElement] = "LONG-NAME";
			// "<LONG-NAME" is 10 characters, with the final 'E' tested as a single 16-bit value,
			// plus one for IsTagEnd(10), giving 11. The closing check needs "</LONG-NAME" (11)
			// plus '>', giving 12.
			s.CheckSpace(11);
			if (	(*(UInt32*)(s.p + s.i)) ==
					((UInt32)(((Byte)'<') | ((Byte)'L' << 16))) &&
					(*(UInt64*)(s.p + s.i + 1)) ==
					(((UInt64)'L') | ((UInt64)'O' << 16) | ((UInt64)'N' << 32) | ((UInt64)'G' << 48)) &&
					(*(UInt64*)(s.p + s.i + 5)) ==
					(((UInt64)'-') | ((UInt64)'N' << 16) | ((UInt64)'A' << 32) | ((UInt64)'M' << 48)) &&
					(*(UInt16*)(s.p + s.i + 9)) == (UInt16)'E' &&
					s.IsTagEnd(10))
			{
				s.i+=10;
				bool b;
				ret.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_(s, out b);
				if (b == true)
				{
					s.CheckSpace(12);
					if (	(*(UInt32*)(s.p +s.i)) != ((UInt32)(((Byte)'<') | ((Byte)'/' << 16))) ||
							(*(UInt64*)(s.p + s.i + 2)) !=
							(((UInt64)'L') | ((UInt64)'O' << 16) | ((UInt64)'N' << 32) | ((UInt64)'G' << 48)) ||
							(*(UInt64*)(s.p + s.i + 6)) !=
							(((UInt64)'-') | ((UInt64)'N' << 16) | ((UInt64)'A' << 32) | ((UInt64)'M' << 48)) ||
							(*(UInt16*)(s.p + s.i + 10)) != (UInt16)'E') 
						s.ExitError("LONG-NAME");
					s.i += 11;
					if ((*(ushort*)(s.p + s.i)) == (UInt16)'>')
						s.i += 1;
					else
						s.ElementError();
				}
			}
			s.oElement --;
			s.Set();
			s.oElement ++;
			s.sElements[s.oElement] = "DESC";
			// "<DESC" is 5 characters, covered by a 32-bit word and one overlapping 64-bit word,
			// plus one for IsTagEnd(5), giving 6. The closing tag needs 6 plus '>', giving 7.
			s.CheckSpace(6);
			if (	(*(UInt32*)(s.p + s.i)) ==
					((UInt32)(((Byte)'<') | ((Byte)'D' << 16))) &&
					(*(UInt64*)(s.p + s.i + 1)) ==
					(((UInt64)'D') | ((UInt64)'E' << 16) | ((UInt64)'S' << 32) | ((UInt64)'C' << 48)) &&
					s.IsTagEnd(5))
			{
				s.i+=5;
				bool b;
				ret.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_(s, out b);
				if (b == true)
				{
					s.CheckSpace(7);
					if (	(*(UInt32*)(s.p +s.i)) != ((UInt32)(((Byte)'<') | ((Byte)'/' << 16))) ||
							(*(UInt64*)(s.p + s.i + 2)) !=
							(((UInt64)'D') | ((UInt64)'E' << 16) | ((UInt64)'S' << 32) | ((UInt64)'C' << 48))) 
						s.ExitError("DESC");
					s.i += 6;
					if ((*(ushort*)(s.p + s.i)) == (UInt16)'>')
						s.i += 1;
					else
						s.ElementError();
				}
			}
			s.oElement --;
			s.Set();
			s.oElement ++;
			s.sElements[s.oElement] = "CATEGORY";
			// "<CATEGORY" is 9 characters plus one for IsTagEnd(9), giving 10. "</CATEGORY>" is
			// 11, the space checked before the closing tag.
			s.CheckSpace(10);
			if (	(*(UInt32*)(s.p + s.i)) ==
					((UInt32)(((Byte)'<') | ((Byte)'C' << 16))) &&
					(*(UInt64*)(s.p + s.i + 1)) ==
					(((UInt64)'C') | ((UInt64)'A' << 16) | ((UInt64)'T' << 32) | ((UInt64)'E' << 48)) &&
					(*(UInt64*)(s.p + s.i + 5)) ==
					(((UInt64)'G') | ((UInt64)'O' << 16) | ((UInt64)'R' << 32) | ((UInt64)'Y' << 48)) &&
					s.IsTagEnd(9))
			{
				s.i+=9;
				bool b;
				ret.m_CATEGORY = CATEGORY_STRING.FromXml_(s, out b);
				if (b == true)
				{
					s.CheckSpace(11);
					if (	(*(UInt32*)(s.p +s.i)) != ((UInt32)(((Byte)'<') | ((Byte)'/' << 16))) ||
							(*(UInt64*)(s.p + s.i + 2)) !=
							(((UInt64)'C') | ((UInt64)'A' << 16) | ((UInt64)'T' << 32) | ((UInt64)'E' << 48)) ||
							(*(UInt64*)(s.p + s.i + 6)) !=
							(((UInt64)'G') | ((UInt64)'O' << 16) | ((UInt64)'R' << 32) | ((UInt64)'Y' << 48))) 
						s.ExitError("CATEGORY");
					s.i += 10;
					if ((*(ushort*)(s.p + s.i)) == (UInt16)'>')
						s.i += 1;
					else
						s.ElementError();
				}
			}
			s.oElement --;
			s.Set();
			s.oElement ++;
			s.sElements[s.oElement] = "ADMIN-DATA";
			// "<ADMIN-DATA" is 11 characters, ending in a 32-bit word for "TA", plus one for
			// IsTagEnd, giving 12. The closing tag is 12 plus '>', giving 13.
			s.CheckSpace(12);
			if (	(*(UInt32*)(s.p + s.i)) ==
					((UInt32)(((Byte)'<') | ((Byte)'A' << 16))) &&
					(*(UInt64*)(s.p + s.i + 1)) ==
					(((UInt64)'A') | ((UInt64)'D' << 16) | ((UInt64)'M' << 32) | ((UInt64)'I' << 48)) &&
					(*(UInt64*)(s.p + s.i + 5)) ==
					(((UInt64)'N') | ((UInt64)'-' << 16) | ((UInt64)'D' << 32) | ((UInt64)'A' << 48)) &&
					(*(UInt32*)(s.p + s.i + 9)) ==
					((UInt32)(((Byte)'T') | ((Byte)'A' << 16))) &&
					s.IsTagEnd(11))
			{
				s.i+=11;
				bool b;
				ret.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_(s, out b);
				if (b == true)
				{
					s.CheckSpace(13);
					if (	(*(UInt32*)(s.p +s.i)) != ((UInt32)(((Byte)'<') | ((Byte)'/' << 16))) ||
							(*(UInt64*)(s.p + s.i + 2)) !=
							(((UInt64)'A') | ((UInt64)'D' << 16) | ((UInt64)'M' << 32) | ((UInt64)'I' << 48)) ||
							(*(UInt64*)(s.p + s.i + 6)) !=
							(((UInt64)'N') | ((UInt64)'-' << 16) | ((UInt64)'D' << 32) | ((UInt64)'A' << 48)) ||
							(*(UInt32*)(s.p + s.i + 10)) !=
							((UInt32)(((Byte)'T') | ((Byte)'A' << 16)))) 
						s.ExitError("ADMIN-DATA");
					s.i += 12;
					if ((*(ushort*)(s.p + s.i)) == (UInt16)'>')
						s.i += 1;
					else
						s.ElementError();
				}
			}
			s.oElement --;
			s.Set();
			s.oElement ++;
			s.sElements[s.oElement] = "INTRODUCTION";
			// "<INTRODUCTION" is 13 characters in one 32-bit and three 64-bit words, plus one for
			// IsTagEnd, giving 14. The closing tag needs 15.
			s.CheckSpace(14);
			if (	(*(UInt32*)(s.p + s.i)) ==
					((UInt32)(((Byte)'<') | ((Byte)'I' << 16))) &&
					(*(UInt64*)(s.p + s.i + 1)) ==
					(((UInt64)'I') | ((UInt64)'N' << 16) | ((UInt64)'T' << 32) | ((UInt64)'R' << 48)) &&
					(*(UInt64*)(s.p + s.i + 5)) ==
					(((UInt64)'O') | ((UInt64)'D' << 16) | ((UInt64)'U' << 32) | ((UInt64)'C' << 48)) &&
					(*(UInt64*)(s.p + s.i + 9)) ==
					(((UInt64)'T') | ((UInt64)'I' << 16) | ((UInt64)'O' << 32) | ((UInt64)'N' << 48)) &&
					s.IsTagEnd(13))
			{
				s.i+=13;
				bool b;
				ret.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_(s, out b);
				if (b == true)
				{
					s.CheckSpace(15);
					if (	(*(UInt32*)(s.p +s.i)) != ((UInt32)(((Byte)'<') | ((Byte)'/' << 16))) ||
							(*(UInt64*)(s.p + s.i + 2)) !=
							(((UInt64)'I') | ((UInt64)'N' << 16) | ((UInt64)'T' << 32) | ((UInt64)'R' << 48)) ||
							(*(UInt64*)(s.p + s.i + 6)) !=
							(((UInt64)'O') | ((UInt64)'D' << 16) | ((UInt64)'U' << 32) | ((UInt64)'C' << 48)) ||
							(*(UInt64*)(s.p + s.i + 10)) !=
							(((UInt64)'T') | ((UInt64)'I' << 16) | ((UInt64)'O' << 32) | ((UInt64)'N' << 48))) 
						s.ExitError("INTRODUCTION");
					s.i += 14;
					if ((*(ushort*)(s.p + s.i)) == (UInt16)'>')
						s.i += 1;
					else
						s.ElementError();
				}
			}
			s.oElement --;
			s.Set();
			s.oElement ++;
			s.sElements[s.oElement] = "ANNOTATIONS";
			// "<ANNOTATIONS" is 12 characters, ending with a single 'S' at offset 11, plus one for
			// IsTagEnd(12), giving 13. The closing tag needs 14.
			s.CheckSpace(13);
			if (	(*(UInt32*)(s.p + s.i)) ==
					((UInt32)(((Byte)'<') | ((Byte)'A' << 16))) &&
					(*(UInt64*)(s.p + s.i + 1)) ==
					(((UInt64)'A') | ((UInt64)'N' << 16) | ((UInt64)'N' << 32) | ((UInt64)'O' << 48)) &&
					(*(UInt64*)(s.p + s.i + 5)) ==
					(((UInt64)'T') | ((UInt64)'A' << 16) | ((UInt64)'T' << 32) | ((UInt64)'I' << 48)) &&
					(*(UInt32*)(s.p + s.i + 9)) ==
					((UInt32)(((Byte)'O') | ((Byte)'N' << 16))) &&
					(*(UInt16*)(s.p + s.i + 11)) == (UInt16)'S' &&
					s.IsTagEnd(12))
			{
				s.i+=12;
				bool b;
				ret.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_(s, out b);
				if (b == true)
				{
					s.CheckSpace(14);
					if (	(*(UInt32*)(s.p +s.i)) != ((UInt32)(((Byte)'<') | ((Byte)'/' << 16))) ||
							(*(UInt64*)(s.p + s.i + 2)) !=
							(((UInt64)'A') | ((UInt64)'N' << 16) | ((UInt64)'N' << 32) | ((UInt64)'O' << 48)) ||
							(*(UInt64*)(s.p + s.i + 6)) !=
							(((UInt64)'T') | ((UInt64)'A' << 16) | ((UInt64)'T' << 32) | ((UInt64)'I' << 48)) ||
							(*(UInt32*)(s.p + s.i + 10)) !=
							((UInt32)(((Byte)'O') | ((Byte)'N' << 16))) ||
							(*(UInt16*)(s.p + s.i + 12)) != (UInt16)'S') 
						s.ExitError("ANNOTATIONS");
					s.i += 13;
					if ((*(ushort*)(s.p + s.i)) == (UInt16)'>')
						s.i += 1;
					else
						s.ElementError();
				}
			}
			s.oElement --;
			s.Set();
			s.oElement ++;
			s.sElements[s.oElement] = "COMM-CONNECTORS";
			// "<COMM-CONNECTORS" is 16 characters plus one for IsTagEnd(16), giving 17. The
			// closing tag "</COMM-CONNECTORS>" needs 18.
			s.CheckSpace(17);
			if (	(*(UInt32*)(s.p + s.i)) ==
					((UInt32)(((Byte)'<') | ((Byte)'C' << 16))) &&
					(*(UInt64*)(s.p + s.i + 1)) ==
					(((UInt64)'C') | ((UInt64)'O' << 16) | ((UInt64)'M' << 32) | ((UInt64)'M' << 48)) &&
					(*(UInt64*)(s.p + s.i + 5)) ==
					(((UInt64)'-') | ((UInt64)'C' << 16) | ((UInt64)'O' << 32) | ((UInt64)'N' << 48)) &&
					(*(UInt64*)(s.p + s.i + 9)) ==
					(((UInt64)'N') | ((UInt64)'E' << 16) | ((UInt64)'C' << 32) | ((UInt64)'T' << 48)) &&
					(*(UInt32*)(s.p + s.i + 13)) ==
					((UInt32)(((Byte)'O') | ((Byte)'R' << 16))) &&
					(*(UInt16*)(s.p + s.i + 15)) == (UInt16)'S' &&
					s.IsTagEnd(16))
			{
				s.i+=16;
				bool b;
				ret.m_COMM_CONNECTORS = TTCAN_PHYSICAL_CHANNELCOMM_CONNECTORS.FromXml_(s, out b);
				if (b == true)
				{
					s.CheckSpace(18);
					if (	(*(UInt32*)(s.p +s.i)) != ((UInt32)(((Byte)'<') | ((Byte)'/' << 16))) ||
							(*(UInt64*)(s.p + s.i + 2)) !=
							(((UInt64)'C') | ((UInt64)'O' << 16) | ((UInt64)'M' << 32) | ((UInt64)'M' << 48)) ||
							(*(UInt64*)(s.p + s.i + 6)) !=
							(((UInt64)'-') | ((UInt64)'C' << 16) | ((UInt64)'O' << 32) | ((UInt64)'N' << 48)) ||
							(*(UInt64*)(s.p + s.i + 10)) !=
							(((UInt64)'N') | ((UInt64)'E' << 16) | ((UInt64)'C' << 32) | ((UInt64)'T' << 48)) ||
							(*(UInt32*)(s.p + s.i + 14)) !=
							((UInt32)(((Byte)'O') | ((Byte)'R' << 16))) ||
							(*(UInt16*)(s.p + s.i + 16)) != (UInt16)'S') 
						s.ExitError("COMM-CONNECTORS");
					s.i += 17;
					if ((*(ushort*)(s.p + s.i)) == (UInt16)'>')
						s.i += 1;
					else
						s.ElementError();
				}
			}
			s.oElement --;
			s.Set();
			s.oElement ++;
			s.sElements[s.oElement] = "FRAME-TRIGGERINGS";
			// "<FRAME-TRIGGERINGS" is 18 characters plus one for IsTagEnd(18), giving 19. The
			// closing tag needs 20.
			s.CheckSpace(19);
			if (	(*(UInt32*)(s.p + s.i)) ==
					((UInt32)(((Byte)'<') | ((Byte)'F' << 16))) &&
					(*(UInt64*)(s.p + s.i + 1)) ==
					(((UInt64)'F') | ((UInt64)'R' << 16) | ((UInt64)'A' << 32) | ((UInt64)'M' << 48)) &&
					(*(UInt64*)(s.p + s.i + 5)) ==
					(((UInt64)'E') | ((UInt64)'-' << 16) | ((UInt64)'T' << 32) | ((UInt64)'R' << 48)) &&
					(*(UInt64*)(s.p + s.i + 9)) ==
					(((UInt64)'I') | ((UInt64)'G' << 16) | ((UInt64)'G' << 32) | ((UInt64)'E' << 48)) &&
					(*(UInt64*)(s.p + s.i + 13)) ==
					(((UInt64)'R') | ((UInt64)'I' << 16) | ((UInt64)'N' << 32) | ((UInt64)'G' << 48)) &&
					(*(UInt16*)(s.p + s.i + 17)) == (UInt16)'S' &&
					s.IsTagEnd(18))
			{
				s.i+=18;
				bool b;
				ret.m_FRAME_TRIGGERINGS = TTCAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS.FromXml_(s, out b);
				if (b == true)
				{
					s.CheckSpace(20);
					if (	(*(UInt32*)(s.p +s.i)) != ((UInt32)(((Byte)'<') | ((Byte)'/' << 16))) ||
							(*(UInt64*)(s.p + s.i + 2)) !=
							(((UInt64)'F') | ((UInt64)'R' << 16) | ((UInt64)'A' << 32) | ((UInt64)'M' << 48)) ||
							(*(UInt64*)(s.p + s.i + 6)) !=
							(((UInt64)'E') | ((UInt64)'-' << 16) | ((UInt64)'T' << 32) | ((UInt64)'R' << 48)) ||
							(*(UInt64*)(s.p + s.i + 10)) !=
							(((UInt64)'I') | ((UInt64)'G' << 16) | ((UInt64)'G' << 32) | ((UInt64)'E' << 48)) ||
							(*(UInt64*)(s.p + s.i + 14)) !=
							(((UInt64)'R') | ((UInt64)'I' << 16) | ((UInt64)'N' << 32) | ((UInt64)'G' << 48)) ||
							(*(UInt16*)(s.p + s.i + 18)) != (UInt16)'S') 
						s.ExitError("FRAME-TRIGGERINGS");
					s.i += 19;
					if ((*(ushort*)(s.p + s.i)) == (UInt16)'>')
						s.i += 1;
					else
						s.ElementError();
				}
			}
			s.oElement --;
			s.Set();
			s.oElement ++;
			s.sElements[s.oElement] = "I-SIGNAL-TRIGGERINGS";
			// "<I-SIGNAL-TRIGGERINGS" is 21 characters plus one for IsTagEnd(21), giving 22, the
			// same count as SHORT-NAME-FRAGMENTS. The closing tag needs 23.
			s.CheckSpace(22);
			if (	(*(UInt32*)(s.p + s.i)) ==
					((UInt32)(((Byte)'<') | ((Byte)'I' << 16))) &&
					(*(UInt64*)(s.p + s.i + 1)) ==
					(((UInt64)'I') | ((UInt64)'-' << 16) | ((UInt64)'S' << 32) | ((UInt64)'I' << 48)) &&
					(*(UInt64*)(s.p + s.i + 5)) ==
					(((UInt64)'G') | ((UInt64)'N' << 16) | ((UInt64)'A' << 32) | ((UInt64)'L' << 48)) &&
					(*(UInt64*)(s.p + s.i + 9)) ==
					(((UInt64)'-') | ((UInt64)'T' << 16) | ((UInt64)'R' << 32) | ((UInt64)'I' << 48)) &&
					(*(UInt64*)(s.p + s.i + 13)) ==
					(((UInt64)'G') | ((UInt64)'G' << 16) | ((UInt64)'E' << 32) | ((UInt64)'R' << 48)) &&
					(*(UInt64*)(s.p + s.i + 17)) ==
					(((UInt64)'I') | ((UInt64)'N' << 16) | ((UInt64)'G' << 32) | ((UInt64)'S' << 48)) &&
					s.IsTagEnd(21))
			{
				s.i+=21;
				bool b;
				ret.m_I_SIGNAL_TRIGGERINGS = TTCAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS.FromXml_(s, out b);
				if (b == true)
				{
					s.CheckSpace(23);
					if (	(*(UInt32*)(s.p +s.i)) != ((UInt32)(((Byte)'<') | ((Byte)'/' << 16))) ||
							(*(UInt64*)(s.p + s.i + 2)) !=
							(((UInt64)'I') | ((UInt64)'-' << 16) | ((UInt64)'S' << 32) | ((UInt64)'I' << 48)) ||
							(*(UInt64*)(s.p + s.i + 6)) !=
							(((UInt64)'G') | ((UInt64)'N' << 16) | ((UInt64)'A' << 32) | ((UInt64)'L' << 48)) ||
							(*(UInt64*)(s.p + s.i + 10)) !=
							(((UInt64)'-') | ((UInt64)'T' << 16) | ((UInt64)'R' << 32) | ((UInt64)'I' << 48)) ||
							(*(UInt64*)(s.p + s.i + 14)) !=
							(((UInt64)'G') | ((UInt64)'G' << 16) | ((UInt64)'E' << 32) | ((UInt64)'R' << 48)) ||
							(*(UInt64*)(s.p + s.i + 18)) !=
							(((UInt64)'I') | ((UInt64)'N' << 16) | ((UInt64)'G' << 32) | ((UInt64)'S' << 48))) 
						s.ExitError("I-SIGNAL-TRIGGERINGS");
					s.i += 22;
					if ((*(ushort*)(s.p + s.i)) == (UInt16)'>')
						s.i += 1;
					else
						s.ElementError();
				}
			}
			s.oElement --;
			s.Set();
			s.oElement ++;
			s.sElements[s.oElement] = "MANAGED-PHYSICAL-CHANNEL-REFS";
			// "<MANAGED-PHYSICAL-CHANNEL-REFS" is the longest name here: 30 characters, in one
			// 32-bit word, seven 64-bit words and a final 'S', plus one for IsTagEnd(30), giving
			// 31. The closing tag needs 32.
			s.CheckSpace(31);
			if (	(*(UInt32*)(s.p + s.i)) ==
					((UInt32)(((Byte)'<') | ((Byte)'M' << 16))) &&
					(*(UInt64*)(s.p + s.i + 1)) ==
					(((UInt64)'M') | ((UInt64)'A' << 16) | ((UInt64)'N' << 32) | ((UInt64)'A' << 48)) &&
					(*(UInt64*)(s.p + s.i + 5)) ==
					(((UInt64)'G') | ((UInt64)'E' << 16) | ((UInt64)'D' << 32) | ((UInt64)'-' << 48)) &&
					(*(UInt64*)(s.p + s.i + 9)) ==
					(((UInt64)'P') | ((UInt64)'H' << 16) | ((UInt64)'Y' << 32) | ((UInt64)'S' << 48)) &&
					(*(UInt64*)(s.p + s.i + 13)) ==
					(((UInt64)'I') | ((UInt64)'C' << 16) | ((UInt64)'A' << 32) | ((UInt64)'L' << 48)) &&
					(*(UInt64*)(s.p + s.i + 17)) ==
					(((UInt64)'-') | ((UInt64)'C' << 16) | ((UInt64)'H' << 32) | ((UInt64)'A' << 48)) &&
					(*(UInt64*)(s.p + s.i + 21)) ==
					(((UInt64)'N') | ((UInt64)'N' << 16) | ((UInt64)'E' << 32) | ((UInt64)'L' << 48)) &&
					(*(UInt64*)(s.p + s.i + 25)) ==
					(((UInt64)'-') | ((UInt64)'R' << 16) | ((UInt64)'E' << 32) | ((UInt64)'F' << 48)) &&
					(*(UInt16*)(s.p + s.i + 29)) == (UInt16)'S' &&
					s.IsTagEnd(30))
			{
				s.i+=30;
				bool b;
				ret.m_MANAGED_PHYSICAL_CHANNEL_REFS = TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS.FromXml_(s, out b);
				if (b == true)
				{
					s.CheckSpace(32);
					if (	(*(UInt32*)(s.p +s.i)) != ((UInt32)(((Byte)'<') | ((Byte)'/' << 16))) ||
							(*(UInt64*)(s.p + s.i + 2)) !=
							(((UInt64)'M') | ((UInt64)'A' << 16) | ((UInt64)'N' << 32) | ((UInt64)'A' << 48)) ||
							(*(UInt64*)(s.p + s.i + 6)) !=
							(((UInt64)'G') | ((UInt64)'E' << 16) | ((UInt64)'D' << 32) | ((UInt64)'-' << 48)) ||
							(*(UInt64*)(s.p + s.i + 10)) !=
							(((UInt64)'P') | ((UInt64)'H' << 16) | ((UInt64)'Y' << 32) | ((UInt64)'S' << 48)) ||
							(*(UInt64*)(s.p + s.i + 14)) !=
							(((UInt64)'I') | ((UInt64)'C' << 16) | ((UInt64)'A' << 32) | ((UInt64)'L' << 48)) ||
							(*(UInt64*)(s.p + s.i + 18)) !=
							(((UInt64)'-') | ((UInt64)'C' << 16) | ((UInt64)'H' << 32) | ((UInt64)'A' << 48)) ||
							(*(UInt64*)(s.p + s.i + 22)) !=
							(((UInt64)'N') | ((UInt64)'N' << 16) | ((UInt64)'E' << 32) | ((UInt64)'L' << 48)) ||
							(*(UInt64*)(s.p + s.i + 26)) !=
							(((UInt64)'-') | ((UInt64)'R' << 16) | ((UInt64)'E' << 32) | ((UInt64)'F' << 48)) ||
							(*(UInt16*)(s.p + s.i + 30)) != (UInt16)'S') 
						s.ExitError("MANAGED-PHYSICAL-CHANNEL-REFS");
					s.i += 31;
					if ((*(ushort*)(s.p + s.i)) == (UInt16)'>')
						s.i += 1;
					else
						s.ElementError();
				}
			}
			s.oElement --;
			s.Set();
			s.oElement ++;
			s.sElements[s.oElement] = "PDU-TRIGGERINGS";
			// "<PDU-TRIGGERINGS" is 16 characters plus one for IsTagEnd(16), giving 17. The
			// closing tag needs 18.
			s.CheckSpace(17);
			if (	(*(UInt32*)(s.p + s.i)) ==
					((UInt32)(((Byte)'<') | ((Byte)'P' << 16))) &&
					(*(UInt64*)(s.p + s.i + 1)) ==
					(((UInt64)'P') | ((UInt64)'D' << 16) | ((UInt64)'U' << 32) | ((UInt64)'-' << 48)) &&
					(*(UInt64*)(s.p + s.i + 5)) ==
					(((UInt64)'T') | ((UInt64)'R' << 16) | ((UInt64)'I' << 32) | ((UInt64)'G' << 48)) &&
					(*(UInt64*)(s.p + s.i + 9)) ==
					(((UInt64)'G') | ((UInt64)'E' << 16) | ((UInt64)'R' << 32) | ((UInt64)'I' << 48)) &&
					(*(UInt32*)(s.p + s.i + 13)) ==
					((UInt32)(((Byte)'N') | ((Byte)'G' << 16))) &&
					(*(UInt16*)(s.p + s.i + 15)) == (UInt16)'S' &&
					s.IsTagEnd(16))
			{
				s.i+=16;
				bool b;
				ret.m_PDU_TRIGGERINGS = TTCAN_PHYSICAL_CHANNELPDU_TRIGGERINGS.FromXml_(s, out b);
				if (b == true)
				{
					s.CheckSpace(18);
					if (	(*(UInt32*)(s.p +s.i)) != ((UInt32)(((Byte)'<') | ((Byte)'/' << 16))) ||
							(*(UInt64*)(s.p + s.i + 2)) !=
							(((UInt64)'P') | ((UInt64)'D' << 16) | ((UInt64)'U' << 32) | ((UInt64)'-' << 48)) ||
							(*(UInt64*)(s.p + s.i + 6)) !=
							(((UInt64)'T') | ((UInt64)'R' << 16) | ((UInt64)'I' << 32) | ((UInt64)'G' << 48)) ||
							(*(UInt64*)(s.p + s.i + 10)) !=
							(((UInt64)'G') | ((UInt64)'E' << 16) | ((UInt64)'R' << 32) | ((UInt64)'I' << 48)) ||
							(*(UInt32*)(s.p + s.i + 14)) !=
							((UInt32)(((Byte)'N') | ((Byte)'G' << 16))) ||
							(*(UInt16*)(s.p + s.i + 16)) != (UInt16)'S') 
						s.ExitError("PDU-TRIGGERINGS");
					s.i += 17;
					if ((*(ushort*)(s.p + s.i)) == (UInt16)'>')
						s.i += 1;
					else
						s.ElementError();
				}
			}
			s.oElement --;
			s.Set();
			s.oElement ++;
			s.sElements[s.oElement] = "VARIATION-POINT";
			// "<VARIATION-POINT" is 16 characters plus one for IsTagEnd(16), giving 17. The
			// closing tag "</VARIATION-POINT>" needs 18.
			s.CheckSpace(17);
			if (	(*(UInt32*)(s.p + s.i)) ==
					((UInt32)(((Byte)'<') | ((Byte)'V' << 16))) &&
					(*(UInt64*)(s.p + s.i + 1)) ==
					(((UInt64)'V') | ((UInt64)'A' << 16) | ((UInt64)'R' << 32) | ((UInt64)'I' << 48)) &&
					(*(UInt64*)(s.p + s.i + 5)) ==
					(((UInt64)'A') | ((UInt64)'T' << 16) | ((UInt64)'I' << 32) | ((UInt64)'O' << 48)) &&
					(*(UInt64*)(s.p + s.i + 9)) ==
					(((UInt64)'N') | ((UInt64)'-' << 16) | ((UInt64)'P' << 32) | ((UInt64)'O' << 48)) &&
					(*(UInt32*)(s.p + s.i + 13)) ==
					((UInt32)(((Byte)'I') | ((Byte)'N' << 16))) &&
					(*(UInt16*)(s.p + s.i + 15)) == (UInt16)'T' &&
					s.IsTagEnd(16))
			{
				s.i+=16;
				bool b;
				ret.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_(s, out b);
				if (b == true)
				{
					s.CheckSpace(18);
					if (	(*(UInt32*)(s.p +s.i)) != ((UInt32)(((Byte)'<') | ((Byte)'/' << 16))) ||
							(*(UInt64*)(s.p + s.i + 2)) !=
							(((UInt64)'V') | ((UInt64)'A' << 16) | ((UInt64)'R' << 32) | ((UInt64)'I' << 48)) ||
							(*(UInt64*)(s.p + s.i + 6)) !=
							(((UInt64)'A') | ((UInt64)'T' << 16) | ((UInt64)'I' << 32) | ((UInt64)'O' << 48)) ||
							(*(UInt64*)(s.p + s.i + 10)) !=
							(((UInt64)'N') | ((UInt64)'-' << 16) | ((UInt64)'P' << 32) | ((UInt64)'O' << 48)) ||
							(*(UInt32*)(s.p + s.i + 14)) !=
							((UInt32)(((Byte)'I') | ((Byte)'N' << 16))) ||
							(*(UInt16*)(s.p + s.i + 16)) != (UInt16)'T') 
						s.ExitError("VARIATION-POINT");
					s.i += 17;
					if ((*(ushort*)(s.p + s.i)) == (UInt16)'>')
						s.i += 1;
					else
						s.ElementError();
				}
			}
			// Final pop. The method returns with the cursor after the last child it matched; an
			// element that did not match in its turn is left unconsumed at the cursor.
			s.oElement --;
			s.Set();
			return ret;
		}

	} // TTCAN_PHYSICAL_CHANNEL

}
