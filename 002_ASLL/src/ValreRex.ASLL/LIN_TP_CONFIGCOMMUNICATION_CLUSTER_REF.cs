/*
 * Writes and reads a COMMUNICATION-CLUSTER-REF reference element. The element has an enumerated
 * DEST attribute and five optional string attributes, and its text content is the reference value.
 * ToXml hands the work to ARRefBase_ToXml, which reserves space, writes the start tag with its
 * attributes, then the escaped value and the end tag; ToXml then adds CRLF. FromXml(string) opens
 * a scanner on the text and passes it to the scanner overload. That overload reads the attributes
 * in any order, throws on a duplicate or on a missing DEST, and then reads the text content. DEST
 * is written by index into ARStringTables and read back by searching that same table.
 */
using ValreRex.Xml.Dialects.File_LIN_TP_CONFIGCOMMUNICATION_CLUSTER_REF;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace ValreRex.ASLL
{
	//-----------------------------------------------------
	//
	//	COMMUNICATION-CLUSTER-REF
	//
	//-----------------------------------------------------

	public partial class LIN_TP_CONFIGCOMMUNICATION_CLUSTER_REF : ARRefBase
	{
		//-----------------------------------------------------
		//
		//	COMMUNICATION-CLUSTER-REF
		//
		//-----------------------------------------------------

		protected	COMMUNICATION_CLUSTER__SUBTYPES_ENUM	m_DEST;		// DEST

		protected	string					m_Value;	// The actual reference value


		//-----------------------------------------------------
		//
		//	COMMUNICATION-CLUSTER-REF
		//
		//-----------------------------------------------------

		public		COMMUNICATION_CLUSTER__SUBTYPES_ENUM	DEST		// DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public		string					Value						// The actual reference value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}



		
		//-----------------------------------------------------
		//
		//	COMMUNICATION-CLUSTER-REF
		//
		//-----------------------------------------------------

		public override void ToXml (Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Verify();

			ARRefBase_ToXml(sbXml, sTag, sType);

			sbXml.Append('\r','\n');	// Next part is element

		}//ToXml()


		internal void ARRefBase_ToXml (Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			int nSize;


			// Reserves room before writing. Fixed counts cover the markup of each attribute, and
			// each non-null optional string adds 8 per character; the Value text is not counted.
			// Example: with the tag COMMUNICATION-CLUSTER-REF (25 characters) and all optional
			// strings null, the reserve is 5+25+8+21+5+5+8+19+9+38+12 = 155.
			nSize =
						5
			/*TAG*/	+	sTag.Length
			/* DEST=""*/	+	8
			/*ENUM*/	+	21
			/* S=""*/		+	5
			+	(m_S != null ? m_S.Length * 8 : 0)
			/* T=""*/		+	5
			+	(m_T != null ? m_T.Length * 8 : 0)
			/* BASE=""*/	+	8
			+	(m_BASE != null ? m_BASE.Length * 8 : 0)
			/* BLUEPRINT-VALUE=""*/	+	19
			+	(m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
			/* INDEX=""*/	+	9
			+	(m_INDEX != null ? m_INDEX.Length * 8 : 0)
					+	38
					+	12;

		
			//HelperOut
			sbXml.Ensure((uint)nSize);

		//<TAG
			sbXml.Append('<');
			sbXml.Append(sTag);
		

			// xsi:type is written only when the caller's expected type differs from this class's
			// type name. A reference written in its declared slot therefore carries no type
			// attribute.
			if (sType != "LIN-TP-CONFIGCOMMUNICATION-CLUSTER-REF") {
			sbXml.Append(" xsi:type=\"LIN-TP-CONFIGCOMMUNICATION-CLUSTER-REF\"");
			}

			sbXml.Append(" DEST=\"");
			// The check keeps the index inside the name table. A DEST of 9 or more still writes
			// the attribute, but as DEST="" with no name. The name is appended raw, while the
			// string attributes below go through AppendEnc.
			if ((int)m_DEST < 9)
			{
				sbXml.AppendRaw(ARStringTables.COMMUNICATION_CLUSTER__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.Append('"');

			// Each optional attribute is written only when it is non-null, always in the order S,
			// T, BASE, BLUEPRINT-VALUE, INDEX. An empty string still writes the attribute with an
			// empty value.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEnc(m_S);
				sbXml.Append('"');
			}

			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEnc(m_T);
				sbXml.Append('"');
			}

			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEnc(m_BASE);
				sbXml.Append('"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEnc(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}

			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEnc(m_INDEX);
				sbXml.Append('"');
			}

			sbXml.Append('>');

		//DATA
			if (m_Value != null)
			{
				// A null Value leaves the element body empty, but both tags are still written.
				sbXml.AppendEnc(m_Value);
			}

		//</TAG>
			sbXml.AppendEndTag(sTag);

		}//ARRefBase_ToXml()

	
		/// <summary>
		/// Parses a standalone fragment. The scanner is disposed when parsing ends, and the end-tag
		/// flag from the inner overload is dropped.
		/// </summary>
		public static LIN_TP_CONFIGCOMMUNICATION_CLUSTER_REF FromXml (string sXml)
		{
			RuntimeCheck.Verify();

			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "COMMUNICATION-CLUSTER-REF", false))
			{
				bool	bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}

		}//FromXml()


		/// <summary>
		/// Expects the scanner to sit just after the element name. Each loop pass skips whitespace
		/// and tries the known names: a match consumes one attribute and continues, '&gt;' or
		/// '/&gt;' stops the loop, and anything else goes to SkipUnknownAttribute. Unknown
		/// attributes are therefore passed over.
		/// </summary>
		internal unsafe static LIN_TP_CONFIGCOMMUNICATION_CLUSTER_REF FromXml (global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			LIN_TP_CONFIGCOMMUNICATION_CLUSTER_REF	me;
			me = new LIN_TP_CONFIGCOMMUNICATION_CLUSTER_REF();

			// These flags make a repeated attribute throw DuplicateAttribute. They also let the
			// DEST check after the loop find out whether DEST appeared.
			bool	bAttrDEST = false;
			bool	bAttrS = false;
			bool	bAttrT = false;
			bool	bAttrBASE = false;
			bool	bAttrBLUEPRINT_VALUE = false;
			bool		bAttrINDEX = false;
			for (;;)
			{
				s.SkipWhitespace();

			//-----------------------------------------------------
			//
			//	COMMUNICATION-CLUSTER-REF		attributes
			//
			//-----------------------------------------------------
			s.SetMinSize(16);

			// SetMinSize(16) above makes room for the widest probe, the 16 characters of
			// BLUEPRINT-VALUE=. Names are compared as UTF-16 text, so one 64-bit read tests four
			// characters. The single-character test on pBuf[nPos+1] rejects most names before the
			// wider read. DEST needs D,E,S,T and then '=' at offset 4, so nPos += 5 lands on the
			// opening quote.
			s.sParseContext = "DEST";
			if (s.pBuf[s.nPos+1] == 'E' && *(long*)&s.pBuf[s.nPos+0] == ('D'<<0)+((long)'E'<<16)+((long)'S'<<32)+((long)'T'<<48)
					 && s.pBuf[s.nPos+4] == '=')
				{
					s.nPos += 5;

					if (bAttrDEST)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "DEST", s.nLineNo);
					}
					// Search4Enum looks the quoted value up in the same name table ToXml indexes,
					// and the position it returns becomes the enum value.
					me.m_DEST = (COMMUNICATION_CLUSTER__SUBTYPES_ENUM)s.Search4Enum(ARStringTables.COMMUNICATION_CLUSTER__SUBTYPES_ENUM);
					bAttrDEST = true;

					continue;
				}
			
			s.sParseContext = "S";
				// The int read compares two characters, so only the exact name S followed by '='
				// matches. Longer names that start with S fall through to the later checks or to
				// SkipUnknownAttribute.
				if (*(int*)&s.pBuf[s.nPos+0] == 'S'+('='<<16))
				{
					s.nPos += 2;

					if (bAttrS)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "S", s.nLineNo);
					}
					me.m_S = s.ExtractAttrString();
					bAttrS = true;

					continue;
				}
			
			s.sParseContext = "T";
				if (*(int*)&s.pBuf[s.nPos+0] == 'T'+('='<<16))
				{
					s.nPos += 2;

					if (bAttrT)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "T", s.nLineNo);
					}
					me.m_T = s.ExtractAttrString();
					bAttrT = true;

					continue;
				}
			
			s.sParseContext = "BASE";
			if (s.pBuf[s.nPos+1] == 'A' && *(long*)&s.pBuf[s.nPos+0] == ('B'<<0)+((long)'A'<<16)+((long)'S'<<32)+((long)'E'<<48)
					 && s.pBuf[s.nPos+4] == '=')
				{
					s.nPos += 5;

					if (bAttrBASE)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "BASE", s.nLineNo);
					}
					me.m_BASE = s.ExtractAttrString();
					bAttrBASE = true;

					continue;
				}
			
			s.sParseContext = "BLUEPRINT-VALUE";
			// BLUEPRINT-VALUE= is compared as four 64-bit words at offsets 0, 4, 8 and 12, sixteen
			// characters in all, which matches the nPos += 16 below.
			if (s.pBuf[s.nPos+1] == 'L' && *(long*)&s.pBuf[s.nPos+0] == ('B'<<0)+((long)'L'<<16)+((long)'U'<<32)+((long)'E'<<48)
				 && *(long*)&s.pBuf[s.nPos+4] == ('P'<<0)+((long)'R'<<16)+((long)'I'<<32)+((long)'N'<<48)
				 && *(long*)&s.pBuf[s.nPos+8] == ('T'<<0)+((long)'-'<<16)+((long)'V'<<32)+((long)'A'<<48)
				 && *(long*)&s.pBuf[s.nPos+12] == ('L'<<0)+((long)'U'<<16)+((long)'E'<<32)+((long)'='<<48))
				{
					s.nPos += 16;

					if (bAttrBLUEPRINT_VALUE)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.nLineNo);
					}
					me.m_BLUEPRINT_VALUE = s.ExtractAttrString();
					bAttrBLUEPRINT_VALUE = true;

					continue;
				}
			
			s.sParseContext = "INDEX";
			if (s.pBuf[s.nPos+1] == 'N' && *(long*)&s.pBuf[s.nPos+0] == ('I'<<0)+((long)'N'<<16)+((long)'D'<<32)+((long)'E'<<48)
					 && *(int*)&s.pBuf[s.nPos+4] == 'X'+('='<<16))
				{
					s.nPos += 6;

					if (bAttrINDEX)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "INDEX", s.nLineNo);
					}
					me.m_INDEX = s.ExtractAttrString();
					bAttrINDEX = true;

					continue;
				}
			

			
			

				// '>' or '/>' ends the attribute list. nPos stays on that character so the code
				// after the loop can look at it.
				if (s.pBuf[s.nPos] == '>' || s.pBuf[s.nPos] == '/' && s.pBuf[s.nPos+1] == '>')
				{
					break;
				}
			
				s.SkipUnknownAttribute();
			}	//for (attributes)

		s.sParseContext = null;

			// DEST is required
			if (bAttrDEST == false)
			{
				// DEST is the only mandatory attribute. When it is absent, the exception carries
				// the element's type name and the current line.
				throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttrMandatoryMissing, "LIN-TP-CONFIGCOMMUNICATION-CLUSTER-REF", s.nLineNo);
			}

			// Verify and skip '>'
			bScanEndTag = true;
			// '>' means content follows. Otherwise Check_EndOfValueTag decides, and its result
			// goes back to the caller in bScanEndTag.
			if (s.pBuf[s.nPos] == '>')
			{
				s.nPos++;
			}
			else
			{
				bScanEndTag = s.Check_EndOfValueTag();
			}
				
			if (bScanEndTag == true)
			{

			//-----------------------------------------------------
			//
			//	COMMUNICATION-CLUSTER-REF element
			//
			//-----------------------------------------------------

				string	sValue = s.ExtractElementValue();		// Extract value: string between '>' and first next '<'
				// The value is the text up to the next '<' joined with whatever ExtractInnerData
				// returns from that point.
				me.m_Value = sValue + s.ExtractInnerData();

				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			
			return me;

		}//FromXml()


	}
}
