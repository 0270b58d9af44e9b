/*
 * Converts an XML reference element to and from an object that holds a required DEST enum, five
 * optional string attributes (S, T, BASE, BLUEPRINT-VALUE, INDEX) and the element's text. ToXml
 * writes the element through WriteXml and then adds CRLF. FromXml wraps a string in a scanner and
 * hands it to ScanXml. ScanXml matches attribute names against packed UTF-16 words, rejects
 * repeated attributes, skips unknown ones, requires DEST, and then reads the text content.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OFFSET_TIMING_CONSTRAINTTARGET_REF; using static ValreRex.Xml.Dialects.File_OFFSET_TIMING_CONSTRAINTTARGET_REF.LabelTables;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	///<summary>Reference to another element, fragment of an element or list of elements inside an AUTOSAR system description.
	///Besides the AUTOSAR Base types, one of the following types may be used XML-ELEMENT-REF, XML-BLUEPRINT-REF
	///If the value denotes a list, INDEX can be used to identify a specific element in the list.
	///If the value denotes a blueprint, BLUEPRINT-VALUE can be used to replace substitutable parameters.</summary>
	public partial class OFFSET_TIMING_CONSTRAINTTARGET_REF : ARRefBase
	{
		///<summary>Destination type attribute
		///defining the type of Reference</summary>
		protected TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM m_DEST;
		public TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM DEST { get { return this.m_DEST; } set { this.m_DEST = value; } }
		public String Value { get => m_Value; set => m_Value = value; }

		protected string m_Value = null;

		override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ZeroLengthManaged.g_MgdScanDebug.Alloc();
			this.WriteXml(sbXml, sTag, sType);
			sbXml.Append((char)0x0D, (char)0x0A);
		}

		internal unsafe void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate in characters: each optional string counts eight times its length, and
			// Value is not included. For sTag "TARGET-REF" with all strings null, the total is
			// 5+10+8+25+15+5+5+8+19+9+34+12 = 155.
			int iAlloc = 5 + sTag.Length + 8 + 25 + 15 /*DEST="OPERATION-ITERATE"*/ + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 34 + 12;
			sbXml.Guarantee((uint)iAlloc);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's declared type differs from
			// this element's own type name.
			if (sType != "OFFSET-TIMING-CONSTRAINTTARGET-REF") sbXml.Append(" xsi:type=\"OFFSET-TIMING-CONSTRAINTTARGET-REF\"");
			
			sbXml.Append(" DEST=\"");

			// 29 bounds the index into the label table. An enum value outside it still writes
			// DEST="" rather than reading past the table.
			if ((int)m_DEST < 29)
				sbXml.AppendRaw(TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM_STR[(int)m_DEST]);

			sbXml.Append('\"');

			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('\"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('\"');
			}
			sbXml.Append('>');

			// A null Value produces an empty element with an end tag, not a self-closing one.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}

			sbXml.AppendEndTag(sTag);
		}

		public static OFFSET_TIMING_CONSTRAINTTARGET_REF FromXml(string sXml)
		{
			ZeroLengthManaged.g_MgdScanDebug.Alloc();
			// The scanner is given "TARGET-REF" as the element name. The end-tag flag returned by
			// ScanXml is discarded here.
			using (XmlScan o = new XmlScan(sXml, "TARGET-REF", false))
			{
				bool bScanEndTag;
				return ScanXml(o, out bScanEndTag);
			}
		}

		internal unsafe static OFFSET_TIMING_CONSTRAINTTARGET_REF ScanXml(XmlScan s, out bool bScanEndTag)
		{
			OFFSET_TIMING_CONSTRAINTTARGET_REF o = new OFFSET_TIMING_CONSTRAINTTARGET_REF();

			bool l_DEST = false;
			bool l_S = false;
			bool l_T = false;
			bool l_BASE = false;
			bool l_BLUEPRINT_VALUE = false;
			bool l_INDEX = false;
			while (true)
			{
				s.SkipWhitespace();		//Skip whitespace

				// Sixteen characters are exactly the length of "BLUEPRINT-VALUE=", the longest
				// name compared below, so every 64-bit read stays inside the guaranteed range.
				s.Guarantee(16);
				s.AttributeName = "DEST";
				// A long packs four UTF-16 characters at 16 bits each, so subtracting the packed
				// "DEST" gives zero only on an exact match. The fifth character must be '='. The
				// check on the second character is a cheap test made before the wide compare.
				if (s.p[s.i + 1] == 'E' && ((*(long*)&s.p[s.i] - ('D' + ((long)'E' << 16) + ((long)'S' << 32) + ((long)'T' << 48))) | (long)(s.p[s.i + 4] - '=')) == 0)
				{
					s.i += 5;
					// The position has already moved past "DEST=", so the duplicate error is
					// raised after the name has been consumed.
					if (l_DEST) { throw new XmlScanException(Error.kDuplicateXmlAttribute, "DEST", s.pError); }
					// try string to enum lookup
					o.m_DEST = (TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM)s.ScanEnum(TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM_STR);
					l_DEST = true;
					continue;
				}

				s.AttributeName = "S";
				// A uint holds two characters, so this matches "S=" in a single compare.
				if (*(uint*)&s.p[s.i] == ('S' + ((uint)'=' << 16)))
				{
					s.i += 2;
					if (l_S) { throw new XmlScanException(Error.kDuplicateXmlAttribute, "S", s.pError); }
					o.m_S = s.ScanString();
					l_S = true;
					continue;
				}

				s.AttributeName = "T";
				if (*(uint*)&s.p[s.i] == ('T' + ((uint)'=' << 16)))
				{
					s.i += 2;
					if (l_T) { throw new XmlScanException(Error.kDuplicateXmlAttribute, "T", s.pError); }
					o.m_T = s.ScanString();
					l_T = true;
					continue;
				}

				s.AttributeName = "BASE";
				if (s.p[s.i + 1] == 'A' && ((*(long*)&s.p[s.i] - ('B' + ((long)'A' << 16) + ((long)'S' << 32) + ((long)'E' << 48))) | (long)(s.p[s.i + 4] - '=')) == 0)
				{
					s.i += 5;
					if (l_BASE) { throw new XmlScanException(Error.kDuplicateXmlAttribute, "BASE", s.pError); }
					o.m_BASE = s.ScanString();
					l_BASE = true;
					continue;
				}

				s.AttributeName = "BLUEPRINT-VALUE";
				// Four 64-bit words cover all sixteen characters. OR-ing the differences is zero
				// only if every word matches.
				if (s.p[s.i + 1] == 'L' && ((
					(*(long*)&s.p[s.i] - ('B' + ((long)'L' << 16) + ((long)'U' << 32) + ((long)'E' << 48))) |
					(*(long*)&s.p[s.i + 4] - ('P' + ((long)'R' << 16) + ((long)'I' << 32) + ((long)'N' << 48))) |
					(*(long*)&s.p[s.i + 8] - ('T' + ((long)'-' << 16) + ((long)'V' << 32) + ((long)'A' << 48))) |
					(*(long*)&s.p[s.i + 12] - ('L' + ((long)'U' << 16) + ((long)'E' << 32) + ((long)'=' << 48))))) == 0)
				{
					s.i += 16;
					if (l_BLUEPRINT_VALUE) { throw new XmlScanException(Error.kDuplicateXmlAttribute, "BLUEPRINT-VALUE", s.pError); }
					o.m_BLUEPRINT_VALUE = s.ScanString();
					l_BLUEPRINT_VALUE = true;
					continue;
				}

				s.AttributeName = "INDEX";
				// "INDEX=" is six characters, so it is checked as one long plus one uint.
				if (s.p[s.i + 1] == 'N' && ((*(long*)&s.p[s.i] - ('I' + ((long)'N' << 16) + ((long)'D' << 32) + ((long)'E' << 48)))
					| (*(uint*)&s.p[s.i + 4] - ('X' + ((uint)'=' << 16)))) == 0)
				{
					s.i += 6;
					if (l_INDEX) { throw new XmlScanException(Error.kDuplicateXmlAttribute, "INDEX", s.pError); }
					o.m_INDEX = s.ScanString();
					l_INDEX = true;
					continue;
				}

				// Only one character is read from the ushort, so this stops on '>' or on "/>". Any
				// other token is treated as an unknown attribute and skipped.
				if ((*(ushort*)&s.p[s.i] == '>' || (*(ushort*)&s.p[s.i] == '/' && ((ushort)s.p[s.i + 1] == '>'))))
				{
					break;
				}
				s.SkipAttribute();
			}

			//Reset elementname
			s.AttributeName = null;

			// DEST is the only required attribute. The error reports the type name rather than the
			// attribute name.
			if (!(l_DEST)) { throw new XmlScanException(Error.kMissingXmlAttribute, "OFFSET-TIMING-CONSTRAINTTARGET-REF", s.pError); }
			
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise ScanTagEnd decides, and when it returns
			// false no text is read and Value stays null.
			if (*(ushort*)&s.p[s.i] == '>')
				s.i++;
			else
				bScanEndTag = s.ScanTagEnd();  //scan past '>' or '/>'

			if (bScanEndTag)
			{
				string sValue = s.ScanCharacters();			//Characters upto next element
				// Text is gathered in two parts, the characters up to the next element plus the
				// final chunk, and then joined.
				o.m_Value = sValue + s.ScanLastChunk();		//Last chunk
				s.SkipWhitespace();		//Skip whitespace
			}
			else
			{
				s.SkipWhitespace();		//Skip whitespace
			}
			return o;
		}


	}
}
