/*
 * Writes a RULE_ARGUMENTS object as XML and reads it back; its content is an ordered list of mixed
 * values. The writer picks each item's tag from its runtime type: NUMERICAL_VALUE as V,
 * NUMERICAL_VALUE_VARIATION_POINT as VF, VERBATIM_STRING as VT, NUMERICAL_OR_TEXT as VTF and
 * VARIATION_POINT as VARIATION-POINT. ScanXmlElement maps each of those tags back to the same type
 * and appends items in document order. The S and T attributes and the shared scanner state nChar,
 * asTags and nTagDepth are handled as in RTP_TP.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RULE_ARGUMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

#pragma warning disable IDE0009, IDE0017, IDE0059, IDE0060, IDE0044, IDE0011, IDE0009, IDE0004

namespace ValreRex.ASLL
{
	public partial class RULE_ARGUMENTS : ARObjectBase
	{
		/// <summary>
		/// Holds the child items in document order. It is null, not empty, when no item was read.
		/// </summary>
		protected List<ARObjectBase> m_Choice;

		public List<ARObjectBase> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value;  }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXmlBase(sbXml, sTag, sType);
			sbXml.WriteChar('\r', '\n');
		}

		internal void ToXmlBase(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This length is passed to CheckLength and counts only this element's start and
			// closing tags, with 8 per attribute character; the list items size their own output.
			// With sTag "ARGS" and no attributes it is 5+4+5+0+5+0+14+12 = 45.
			Int32 nLength = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : m_S.Length * 8) + 5 + ((m_T == null) ? 0 : m_T.Length * 8) + 14 + 12;
			sbXml.CheckLength((UInt32)nLength);
			sbXml.WriteChar('<');
			sbXml.WriteString(sTag);
			// The type attribute is left out when the caller already expects RULE-ARGUMENTS.
			if(sType != "RULE-ARGUMENTS")
			{
				sbXml.WriteString(" xsi:type=\"RULE-ARGUMENTS\"");
			}
			if(m_S != null)
			{
				sbXml.WriteString(" S=\"");
				sbXml.WriteSafe(m_S);
				sbXml.WriteChar('"');
			}
			if(m_T != null)
			{
				sbXml.WriteString(" T=\"");
				sbXml.WriteSafe(m_T);
				sbXml.WriteChar('"');
			}
			sbXml.WriteChar('>', '\r', '\n');
			if(m_Choice != null)
			{
				// Items are written in list order, each under the tag for its type. An item of
				// none of the tested types writes nothing.
				foreach(ARObjectBase _x in m_Choice)
				{
					if(_x is NUMERICAL_VALUE)
					{
						((NUMERICAL_VALUE) _x).ToXml(sbXml, "V", "NUMERICAL-VALUE");
					}
					if(_x is NUMERICAL_VALUE_VARIATION_POINT)
					{
						((NUMERICAL_VALUE_VARIATION_POINT) _x).ToXml(sbXml, "VF", "NUMERICAL-VALUE-VARIATION-POINT");
					}
					if(_x is VERBATIM_STRING)
					{
						((VERBATIM_STRING) _x).ToXml(sbXml, "VT", "VERBATIM-STRING");
					}
					if(_x is NUMERICAL_OR_TEXT)
					{
						((NUMERICAL_OR_TEXT) _x).ToXml(sbXml, "VTF", "NUMERICAL-OR-TEXT");
					}
					if(_x is VARIATION_POINT)
					{
						((VARIATION_POINT) _x).ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
					}
				}
			}
			sbXml.WriteClosingTag(sTag);
		}

		public static RULE_ARGUMENTS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using(XmlScanner s = new XmlScanner(sXml, "RULE-ARGUMENTS", false))
			{
				Boolean bScanEndTag;
				return ScanXmlElement(s, out bScanEndTag);
			}
		}

		internal new static unsafe RULE_ARGUMENTS ScanXmlElement(XmlScanner s, out Boolean bScanEndTag)
		{
			RULE_ARGUMENTS pResult = new RULE_ARGUMENTS();
			Boolean bReceivedAttribute_S = false, bReceivedAttribute_T = false;
			// Reads attributes the same way as RTP_TP: a repeated S or T throws ElementOccurrence,
			// unknown names go to ReadUnknownAttributeName, and the loop stops at the end of the
			// start tag.
			while(true)
			{
				s.RemoveWhitespace();
				s.CheckLength(2);
				s.sAttribute = "S";
				if(*((UInt32*) (s.pch + (s.nChar << 1))) == 0x003D0053U) // "S="
				{
					s.nChar += 2;
					if(bReceivedAttribute_S) throw new XmlScanException(Error.ElementOccurrence, "S", s.nPositionError);
					pResult.m_S = s.ScanAttributeValue();
					bReceivedAttribute_S = true;
					continue;
				}
				s.sAttribute = "T";
				if(*((UInt32*) (s.pch + (s.nChar << 1))) == 0x003D0054U) // "T="
				{
					s.nChar += 2;
					if(bReceivedAttribute_T) throw new XmlScanException(Error.ElementOccurrence, "T", s.nPositionError);
					pResult.m_T = s.ScanAttributeValue();
					bReceivedAttribute_T = true;
					continue;
				}
				if(*((UInt16*) (s.pch + (s.nChar << 1))) == 0x003E || (*((UInt16*) (s.pch + (s.nChar << 1))) == 0x002F && *((UInt16*) (s.pch + ((s.nChar + 1) << 1))) == 0x003E)) break;
				s.ReadUnknownAttributeName();
			}
			s.sAttribute = null;
			// A start tag that closes normally leads to content parsing. Otherwise GetEndTag's
			// result decides, and false leaves Choice null.
			bScanEndTag = true;
			if(*((UInt16*) (s.pch + (s.nChar << 1))) == 0x003E)
			{
				s.nChar += 1;
			}
			else
			{
				bScanEndTag = s.GetEndTag();
			}
			if(bScanEndTag)
			{
				// Reads one item per pass. The alternatives are tried in a fixed order, each
				// guarded by _x being null, so at most one matches per pass; the first pass that
				// matches none ends the content. For content <V>…</V><VT>…</VT>, pass one reads a
				// NUMERICAL_VALUE, pass two a VERBATIM_STRING, and pass three matches nothing and
				// breaks, leaving two items.
				while(true)
				{
					s.RemoveWhitespace();
					ARObjectBase _x = null;
					// Each candidate tag is pushed onto asTags before the match and popped right
					// after, whether or not it matched.
					s.nTagDepth++;
					s.asTags[s.nTagDepth] = "V";
					s.CheckLength(3);
					// A match needs the opening bracket, the name characters and a CheckString
					// call with the opening text's length, here 2. nChar then moves past that text
					// to the item's attributes.
					if(*((UInt16*) (s.pch + (s.nChar << 1))) == 0x003C && *((UInt16*) (s.pch + ((s.nChar + 1) << 1))) == 0x0056 && s.CheckString(2))
					{
						s.nChar += 2;
						if(_x != null) throw new XmlScanException(Error.DifferentChoice, "V", s.nPositionError);
						Boolean b_A1;
						_x = NUMERICAL_VALUE.ScanXmlElement(s, out b_A1);
						// The closing tag is checked only when the item reported that it has
						// content. A mismatch goes to ReadClosingTag. nChar then skips 3
						// characters (bracket, slash and name) before the final character.
						if(b_A1)
						{
							s.CheckLength(4);
							if(*((UInt32*) (s.pch + (s.nChar << 1))) != 0x002F003CU || *((UInt16*) (s.pch + ((s.nChar + 2) << 1))) != 0x0056) s.ReadClosingTag("V");
							s.nChar += 3;
							if(*((UInt16*) (s.pch + (s.nChar << 1))) == 0x003E) s.nChar++; else s.ReadElementEndCharacter();
						}
					}
					s.nTagDepth--;
					if(_x == null)
					{
						s.nTagDepth++;
						s.asTags[s.nTagDepth] = "VF";
						s.CheckLength(4);
						if(*((UInt16*) (s.pch + (s.nChar << 1))) == 0x003C && *((UInt32*) (s.pch + ((s.nChar + 1) << 1))) == 0x00460056U && s.CheckString(3))
						{
							s.nChar += 3;
							if(_x != null) throw new XmlScanException(Error.DifferentChoice, "VF", s.nPositionError);
							Boolean b_A2;
							_x = NUMERICAL_VALUE_VARIATION_POINT.ScanXmlElement(s, out b_A2);
							if(b_A2)
							{
								s.CheckLength(5);
								if(*((UInt32*) (s.pch + (s.nChar << 1))) != 0x002F003CU || *((UInt32*) (s.pch + ((s.nChar + 2) << 1))) != 0x00460056U) s.ReadClosingTag("VF");
								s.nChar += 4;
								if(*((UInt16*) (s.pch + (s.nChar << 1))) == 0x003E) s.nChar++; else s.ReadElementEndCharacter();
							}
						}
						s.nTagDepth--;
					}
					if(_x == null)
					{
						s.nTagDepth++;
						s.asTags[s.nTagDepth] = "VT";
						s.CheckLength(4);
						if(*((UInt16*) (s.pch + (s.nChar << 1))) == 0x003C && *((UInt32*) (s.pch + ((s.nChar + 1) << 1))) == 0x005400_56U && s.CheckString(3))
						{
							s.nChar += 3;
							if(_x != null) throw new XmlScanException(Error.DifferentChoice, "VT", s.nPositionError);
							Boolean b_A3;
							_x = VERBATIM_STRING.ScanXmlElement(s, out b_A3);
							if(b_A3)
							{
								s.CheckLength(5);
								if(*((UInt32*) (s.pch + (s.nChar << 1))) != 0x002F003CU || *((UInt32*) (s.pch + ((s.nChar + 2) << 1))) != 0x005400_56U) s.ReadClosingTag("VT");
								s.nChar += 4;
								if(*((UInt16*) (s.pch + (s.nChar << 1))) == 0x003E) s.nChar++; else s.ReadElementEndCharacter();
							}
						}
						s.nTagDepth--;
					}
					if(_x == null)
					{
						s.nTagDepth++;
						s.asTags[s.nTagDepth] = "VTF";
						s.CheckLength(5);
						// The name characters are compared with packed reads, and the differences
						// are OR-ed together so that any mismatch gives a nonzero result.
						if(*((UInt16*) (s.pch + (s.nChar << 1))) == 0x003C && *((UInt16*) (s.pch + ((s.nChar + 2) << 1))) == 0x0054 && (((Int32) (*((UInt32*) (s.pch + ((s.nChar + 1) << 1))) - 0x00540056U) | *((UInt16*) (s.pch + ((s.nChar + 3) << 1))) - 0x46) == 0) && s.CheckString(4))
						{
							s.nChar += 4;
							if(_x != null) throw new XmlScanException(Error.DifferentChoice, "VTF", s.nPositionError);
							Boolean b_A4;
							_x = NUMERICAL_OR_TEXT.ScanXmlElement(s, out b_A4);
							if(b_A4)
							{
								s.CheckLength(6);
								if((((Int32) (*((UInt32*) (s.pch + (s.nChar << 1))) - 0x2F_00_3C) | *((UInt32*) (s.pch + ((s.nChar + 2) << 1))) - 0x00540056U) | *((UInt16*) (s.pch + ((s.nChar + 4) << 1))) - 0x46) != 0) s.ReadClosingTag("VTF");
								s.nChar += 5;
								if(*((UInt16*) (s.pch + (s.nChar << 1))) == 0x003E) s.nChar++; else s.ReadElementEndCharacter();
							}
						}
						s.nTagDepth--;
					}
					if(_x == null)
					{
						s.nTagDepth++;
						s.asTags[s.nTagDepth] = "VARIATION-POINT";
						s.CheckLength(17);
						// The long name is compared in 64-bit chunks of four characters, then with
						// shorter reads for the rest; all differences are OR-ed and must be zero.
						// nChar then advances 16, the length of the bracket plus the name.
						if(*((UInt16*) (s.pch + (s.nChar << 1))) == 0x003C && *((UInt16*) (s.pch + ((s.nChar + 2) << 1))) == 0x0041 && (*((Int64*) (s.pch + ((s.nChar + 1) << 1))) - 0x0049005200410056L | *((Int64*) (s.pch + ((s.nChar + 5) << 1))) - 0x004F004900540041L | *((Int64*) (s.pch + ((s.nChar + 9) << 1))) - 0x004F0050002D004EL | (Int64) (UInt32) (*((UInt32*) (s.pch + ((s.nChar + 13) << 1))) - 0x004E0049U) | (Int64) (UInt32) (*((UInt16*) (s.pch + ((s.nChar + 15) << 1))) - 0x54)) == 0L && s.CheckString(16))
						{
							s.nChar += 16;
							if(_x != null) throw new XmlScanException(Error.DifferentChoice, "VARIATION-POINT", s.nPositionError);
							Boolean b_A5;
							_x = VARIATION_POINT.ScanXmlElement(s, out b_A5);
							if(b_A5)
							{
								s.CheckLength(18);
								if(((Int64) (UInt32) (*((UInt32*) (s.pch + (s.nChar << 1))) - 0x002F003CU) | *((Int64*) (s.pch + ((s.nChar + 2) << 1))) - 0x0049005200410056L | *((Int64*) (s.pch + ((s.nChar + 6) << 1))) - 0x004F004900540041L | *((Int64*) (s.pch + ((s.nChar + 10) << 1))) - 0x004F0050002D004EL | (Int64) (UInt32) (*((UInt32*) (s.pch + ((s.nChar + 14) << 1))) - 0x004E0049U) | (Int64) (UInt32) (*((UInt16*) (s.pch + ((s.nChar + 16) << 1))) - 0x54)) != 0L) s.ReadClosingTag("VARIATION-POINT");
								s.nChar += 17;
								if(*((UInt16*) (s.pch + (s.nChar << 1))) == 0x003E) s.nChar++; else s.ReadElementEndCharacter();
							}
						}
						s.nTagDepth--;
					}
					if(_x == null)
					{
						break;
					}
					// The list is created only for the first item, so an element with no items
					// keeps Choice null. TrimExcess after the loop drops spare capacity.
					if(pResult.m_Choice == null) pResult.m_Choice = new List<ARObjectBase>();
					pResult.m_Choice.Add(_x);
				}
				if(pResult.m_Choice != null) pResult.m_Choice.TrimExcess();
				s.RemoveWhitespace();
			}
			else
			{
				// A self-closing element has no items, so only trailing whitespace is consumed.
				s.RemoveWhitespace();
			}
			return pResult;
		}
	}
}
