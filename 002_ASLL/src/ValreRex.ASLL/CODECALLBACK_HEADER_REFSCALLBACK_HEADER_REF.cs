/*
 * Reads and writes an element that has a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and text content kept in Value. ToXml_Internal
 * reserves buffer space from the attribute lengths, writes only the non-null attributes, then the
 * text and an end tag. FromXml reads attributes from the shared scanner cursor in any order,
 * throws on a duplicate, an unknown name or a missing DEST, and then reads the content up to the
 * end tag.
 */
using XmlCharPtr = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CODECALLBACK_HEADER_REFSCALLBACK_HEADER_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class CODECALLBACK_HEADER_REFSCALLBACK_HEADER_REF : ARRefBase
	{
		/// <summary>
		/// Written by index into XmlParser.SERVICE_NEEDS__SUBTYPES_ENUMascii and read back by
		/// ScanEnum over the same table.
		/// </summary>
		protected SERVICE_NEEDS__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Null after reading a self-closing element.
		/// </summary>
		protected string m_Value;
		public SERVICE_NEEDS__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}
		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}
		#region "ToXml"
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			unsafe
			{
				ToXml_Internal(sbXml, sTag, sType);
				sbXml.Write("\r\n");
			}
		}
		unsafe internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves 8 chars per attribute char plus fixed amounts. With tag
			// "CALLBACK-HEADER-REF" (19 chars) and every optional attribute null, this is 178, and
			// an S of 3 chars adds 24.
			int iL = 2 + 1 + sTag.Length + 2 + 8 + 45 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 43 + 12;
			sbXml.FastEnsureCapacity((UInt32)(iL));
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// class's name.
			if (sType != @"CODECALLBACK-HEADER-REFSCALLBACK-HEADER-REF")
			{
				sbXml.Write(" xsi:type=\"CODECALLBACK-HEADER-REFSCALLBACK-HEADER-REF\"");
			}
			sbXml.Write(" DEST=\"");
			// Enum values of 65 or more produce DEST="" with nothing between the quotes.
			if ((int)m_DEST < 65)
			{
				sbXml.WriteAppend(XmlParser.SERVICE_NEEDS__SUBTYPES_ENUMascii[(int)m_DEST]);
			}
			sbXml.Write('"');
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteXml(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteXml(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteXml(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteXml(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteXml(m_INDEX);
				sbXml.Write('"');
			}
			// The start tag is always closed with '>' and a separate end tag, so a null Value
			// gives an empty element, not "/>".
			sbXml.Write('>');
			if (m_Value != null)
			{
				sbXml.WriteXml(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}
		#endregion "ToXml"
		#region "FromXml"
		public static CODECALLBACK_HEADER_REFSCALLBACK_HEADER_REF FromXml(string sXml)
		{
			unsafe
			{
				using (XmlCharPtr s = new XmlCharPtr(sXml, @"CALLBACK-HEADER-REF", false))
				{
					Boolean bScanEndTag;
					return FromXml(s, out bScanEndTag);
				}
			}
		}
		/// <summary>
		/// Expects s.i at the first attribute after the tag name. Each name is matched together
		/// with the '=' right after it, so whitespace before '=' is not accepted, and a longer name
		/// that shares a prefix does not match.
		/// </summary>
		unsafe internal static CODECALLBACK_HEADER_REFSCALLBACK_HEADER_REF FromXml(XmlCharPtr s, out Boolean bScanEndTag)
		{
			CODECALLBACK_HEADER_REFSCALLBACK_HEADER_REF inst = new CODECALLBACK_HEADER_REFSCALLBACK_HEADER_REF();
			Boolean bDEST = false;
			Boolean bS = false;
			Boolean bT = false;
			Boolean bBASE = false;
			Boolean bBLUEPRINT_VALUE = false;
			Boolean bINDEX = false;
			for (; ; )
			{
				s.SkipWhiteSpaceIfAny();
				// 16 chars is the longest probe, "BLUEPRINT-VALUE=".
				s.FastEnsureCapacity(16);
				// attrName holds the attribute being tried and is reset to null once the loop
				// ends.
				s.attrName = @"DEST";
				// The four chars of DEST form one UInt64 with the first char in the low 16 bits,
				// then '=' is checked, and a match skips 5.
				if (((((UInt64)(@"DEST"[0])) << 0) | (((UInt64)(@"DEST"[1])) << 16) | (((UInt64)(@"DEST"[2])) << 32) | (((UInt64)(@"DEST"[3])) << 48)) == ((UInt64)(*((UInt64*)(s.p + s.i)))) && *(s.p + (s.i + 4)) == XmlParser.CHAR_EQUAL)
				{
					s.i += 5;
					if (bDEST)
						throw new XmlScanException(Error.XMLSCAN_ATTR_PTR_DUPLICATED, @"DEST", s.LineNumberString);
					inst.m_DEST = (ValreRex.ASLL.SERVICE_NEEDS__SUBTYPES_ENUM)s.ScanEnum(XmlParser.SERVICE_NEEDS__SUBTYPES_ENUMascii);
					bDEST = true;
				}
				else
				{
					s.attrName = @"S";
					// 'S' and '=' are read as one UInt32, with 'S' in the low half, and a match
					// skips 2.
					if ((((UInt64)(*((UInt32*)(s.p + s.i))))) == ((((UInt32)(XmlParser.CHAR_EQUAL)) << 16) | (UInt32)(@"S"[0])))
					{
						s.i += 2;
						if (bS)
							throw new XmlScanException(Error.XMLSCAN_ATTR_PTR_DUPLICATED, @"S", s.LineNumberString);
						inst.m_S = s.ScanString();
						bS = true;
					}
					else
					{
						s.attrName = @"T";
						if ((((UInt64)(*((UInt32*)(s.p + s.i))))) == ((((UInt32)(XmlParser.CHAR_EQUAL)) << 16) | (UInt32)(@"T"[0])))
						{
							s.i += 2;
							if (bT)
								throw new XmlScanException(Error.XMLSCAN_ATTR_PTR_DUPLICATED, @"T", s.LineNumberString);
							inst.m_T = s.ScanString();
							bT = true;
						}
						else
						{
							s.attrName = @"BASE";
							if (((((UInt64)(@"BASE"[0])) << 0) | (((UInt64)(@"BASE"[1])) << 16) | (((UInt64)(@"BASE"[2])) << 32) | (((UInt64)(@"BASE"[3])) << 48)) == ((UInt64)(*((UInt64*)(s.p + s.i)))) && *(s.p + (s.i + 4)) == XmlParser.CHAR_EQUAL)
							{
								s.i += 5;
								if (bBASE)
									throw new XmlScanException(Error.XMLSCAN_ATTR_PTR_DUPLICATED, @"BASE", s.LineNumberString);
								inst.m_BASE = s.ScanString();
								bBASE = true;
							}
							else
							{
								s.attrName = @"BLUEPRINT-VALUE";
								// The 15 name chars plus '=' fill exactly four UInt64 reads at
								// offsets 0, 4, 8 and 12, so s.i moves by 16.
								if ((((((UInt64)(@"BLUEPRINT-VALUE"[0])) << 0) |
									  (((UInt64)(@"BLUEPRINT-VALUE"[1])) << 16) |
									  (((UInt64)(@"BLUEPRINT-VALUE"[2])) << 32) |
									  (((UInt64)(@"BLUEPRINT-VALUE"[3])) << 48)) == ((UInt64)(*((UInt64*)(s.p + s.i)))))
									&&
									(((((UInt64)(@"BLUEPRINT-VALUE"[4])) << 0) |
									  (((UInt64)(@"BLUEPRINT-VALUE"[5])) << 16) |
									  (((UInt64)(@"BLUEPRINT-VALUE"[6])) << 32) |
									  (((UInt64)(@"BLUEPRINT-VALUE"[7])) << 48)) == ((UInt64)(*((UInt64*)(s.p + (s.i + 4))))))
										&&
										(((((UInt64)(@"BLUEPRINT-VALUE"[8])) << 0) |
										  (((UInt64)(@"BLUEPRINT-VALUE"[9])) << 16) |
										  (((UInt64)(@"BLUEPRINT-VALUE"[10])) << 32) |
										  (((UInt64)(@"BLUEPRINT-VALUE"[11])) << 48)) == ((UInt64)(*((UInt64*)(s.p + (s.i + 8))))))
								&&
								(((((UInt64)(@"BLUEPRINT-VALUE"[12])) << 0) |
								  (((UInt64)(@"BLUEPRINT-VALUE"[13])) << 16) |
								  (((UInt64)(@"BLUEPRINT-VALUE"[14])) << 32) |
								  (((UInt64)(XmlParser.CHAR_EQUAL)) << 48)) == ((UInt64)(*((UInt64*)(s.p + (s.i + 12)))))))
								{
									s.i += 16;
									if (bBLUEPRINT_VALUE)
										throw new XmlScanException(Error.XMLSCAN_ATTR_PTR_DUPLICATED, @"BLUEPRINT-VALUE", s.LineNumberString);
									inst.m_BLUEPRINT_VALUE = s.ScanString();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.attrName = @"INDEX";
									// INDEX= is four chars as a UInt64 plus 'X' and '=' as a
									// UInt32, so s.i moves by 6.
									if (((((UInt64)(@"INDEX"[0])) << 0) | (((UInt64)(@"INDEX"[1])) << 16) | (((UInt64)(@"INDEX"[2])) << 32) | (((UInt64)(@"INDEX"[3])) << 48)) == ((UInt64)(*((UInt64*)(s.p + s.i)))) &&
										*((UInt32*)(s.p + (s.i + 4))) == ((((UInt32)(XmlParser.CHAR_EQUAL)) << 16) | (UInt32)(@"INDEX"[4])))
									{
										s.i += 6;
										if (bINDEX)
											throw new XmlScanException(Error.XMLSCAN_ATTR_PTR_DUPLICATED, @"INDEX", s.LineNumberString);
										inst.m_INDEX = s.ScanString();
										bINDEX = true;
									}
									else
									{
										// '>' or "/>" ends the attribute list, and any other text
										// is reported as an unknown attribute.
										if (*(s.p + s.i) == XmlParser.CHAR_GREATER)
											break;
										if (((((UInt64)(@"/"[0])) << 0) | (((UInt64)(@">"[0])) << 16)) == ((UInt64)(*((UInt32*)(s.p + s.i)))))
											break;
										s.UnknownAttributeError();
									}
								}
							}
						}
					}
				}
			}
			s.attrName = null;
			// DEST is the only required attribute, so an element carrying just T="x" throws here.
			if (bDEST == false)
				throw new XmlScanException(Error.XMLSCAN_REQUIRED_ATTR_NOT_FOUND, "CODECALLBACK-HEADER-REFSCALLBACK-HEADER-REF", s.LineNumberString);
			bScanEndTag = true;
			// After "/>" the cursor is not at '>', so ScanStartTagEnd_NonQ decides whether content
			// follows.
			if (*(s.p + s.i) == XmlParser.CHAR_GREATER)
				s.i += 1;
			else
				bScanEndTag = s.ScanStartTagEnd_NonQ();
			if (bScanEndTag)
			{
				string tmp = s.ScanToStartTag();
				// Value joins the string from ScanToStartTag with the one from
				// ScanFromStartTagToEndTag.
				inst.m_Value = tmp + s.ScanFromStartTagToEndTag();
				s.SkipWhiteSpaceIfAny();
			}
			else
			{
				s.SkipWhiteSpaceIfAny();
			}
			return inst;
		}
		#endregion "FromXml/unsafe"
	}
}
