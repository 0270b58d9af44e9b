/*
 * Writes and reads one reference element that has an enum-valued DEST attribute, the optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text body. ToXml reserves buffer space,
 * then writes the start tag with its attributes, the escaped body, the end tag and a trailing
 * CRLF. The scanner overload of FromXml loops over the attributes, matching each one by name,
 * rejecting repeats and skipping unknown ones. It then requires DEST and reads the body unless the
 * tag closed itself. Its bScanEndTag output tells the caller whether a closing tag is still ahead
 * to consume.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_CONNECTIONN_PDU_REF;
using static ValreRex.Xml.Dialects.File_SOCKET_CONNECTIONN_PDU_REF.DialectFunctions;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	//
	// Types
	//
	public unsafe partial class SOCKET_CONNECTIONN_PDU_REF: ARRefBase
	{
		//
		// Fields
		//

		protected N_PDU__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text content; when null, nothing is written between the start and end tags.
		/// </summary>
		protected System.String m_Value;

		//
		// Properties
		//

		public N_PDU__SUBTYPES_ENUM DEST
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

		public System.String Value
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

		//
		// Instance methods
		//

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// ToXml adds a CRLF after the element, while _ToXml adds none, so callers that nest
			// this element can control their own line layout.
			RuntimeGuard.Verify();
			_ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate: fixed markup lengths plus 8 per character of each attribute value
			// that is present, which leaves room for escaping. For example, S="ab" contributes 5 +
			// 16.
			int nLen = 5 /* <{0}> */ + sTag.Length
				 + 8 /* DEST="" */ + 5 /* S="" */ + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 /* T="" */ + (m_T != null ? m_T.Length * 8 : 0) + 8 /* BASE="" */ + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 /* BLUEPRINT-VALUE="" */ + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 /* INDEX="" */ + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 26 + 12 /* </{0}> */;
			sbXml.Reserve(nLen);

			sbXml.Append('<'); sbXml.Append(sTag); 
			// xsi:type is written only when the caller's expected type name differs, so the
			// concrete type is recorded when the slot is polymorphic.
			if(sType != "SOCKET-CONNECTIONN-PDU-REF") {
				sbXml.Append(" xsi:type=\"SOCKET-CONNECTIONN-PDU-REF\"");
			}
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1) {
				sbXml.WriteRaw(XmlIntCharMap_N_PDU__SUBTYPES_ENUM.Chars[(int)m_DEST]);
			}
			sbXml.Append('"');

			// Optional attributes are written only when non-null, always in this fixed order. An
			// empty string still produces the attribute with empty quotes.
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}

			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}

			if (m_BASE != null) {
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}

			if (m_BLUEPRINT_VALUE != null) {
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}

			if (m_INDEX != null) {
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');

			if(m_Value != null) {
				sbXml.AppendEscaped(m_Value);
			}

			sbXml.WriteEndTag(sTag);

		}

		//
		// Static methods
		//

		public static SOCKET_CONNECTIONN_PDU_REF FromXml(string sXml)
		{
			RuntimeGuard.Verify();
			// The scanner is disposed when parsing ends, even on an exception; the end-tag flag
			// from the inner parse is discarded here.
			using(XmlScanner lZ = new XmlScanner(sXml, "N-PDU-REF", false))
			{
				bool bScanEndTag;
				return FromXml(lZ, out bScanEndTag);
			}
		}

		internal static SOCKET_CONNECTIONN_PDU_REF FromXml(XmlScanner lZ, out bool bScanEndTag)
		{
			SOCKET_CONNECTIONN_PDU_REF lReturn = new SOCKET_CONNECTIONN_PDU_REF();
			bool bHasDEST = false;
			bool bHasS = false;
			bool bHasT = false;
			bool bHasBASE = false;
			bool bHasBLUEPRINT_VALUE = false;
			bool bHasINDEX = false;
			while(true)
			{
				// Reserving 16 characters lets the longest test, BLUEPRINT-VALUE= at 16
				// characters, index Here without running past the buffer.
				lZ.SkipWhitespace();
				lZ.Reserve(16);
			
				// CurrentTag is set before each test so that a duplicate-attribute exception
				// reports the attribute being checked.
				lZ.CurrentTag = "DEST";
				// The second character is checked first as a cheap filter before the full compare.
				// Advancing 5 skips DEST= and leaves the scanner at the value.
				if(lZ.Here[1] == 'E' && eq(lZ.Current(), 0, 'D', 'E', 'S', 'T', '='))
				{
					lZ.Position += 5;

		if (bHasDEST) throw new XmlScanException(Error.EXCEPTION_REJECT_DUPLICATE_TAG,  lZ.CurrentTag, lZ.Location);
		// The value is mapped through the same character map that _ToXml uses to write DEST.
		lReturn.m_DEST = (N_PDU__SUBTYPES_ENUM)lZ.ReadEnumValue(XmlIntCharMap_N_PDU__SUBTYPES_ENUM.Chars);

		bHasDEST = true;

					continue;
				}

				lZ.CurrentTag = "S";
				if(lZ.PeekUInt32() == 0x003D0053) //REM: S=
				{
					lZ.Position += 2;
					if (bHasS) throw new XmlScanException(Error.EXCEPTION_REJECT_DUPLICATE_TAG, lZ.CurrentTag, lZ.Location);
					lReturn.m_S = lZ.ReadAttributeValue();
					bHasS = true;
					continue;
				}

				lZ.CurrentTag = "T";
				if(lZ.PeekUInt32() == 0x003D0054) //REM: T=
				{
					lZ.Position += 2;
					if (bHasT) throw new XmlScanException(Error.EXCEPTION_REJECT_DUPLICATE_TAG, lZ.CurrentTag, lZ.Location);
					lReturn.m_T = lZ.ReadAttributeValue();
					bHasT = true;
					continue;
				}

				lZ.CurrentTag = "BASE";
				// Here the name and its '=' are checked separately, with '=' at offset 4, so
				// Position advances 5.
				if(lZ.Here[1] == 'A' && eq(lZ.Current(), 0, 'B', 'A', 'S', 'E')
				 && lZ.Here[4] == '=')
				{
					lZ.Position += 5;
					if (bHasBASE) throw new XmlScanException(Error.EXCEPTION_REJECT_DUPLICATE_TAG,  lZ.CurrentTag, lZ.Location);
					lReturn.m_BASE = lZ.ReadAttributeValue();
					bHasBASE = true;
					continue;
				}

				lZ.CurrentTag = "BLUEPRINT-VALUE";
				if(lZ.Here[1] == 'L' && eq(lZ.Current(), 0, 'B', 'L', 'U', 'E', 'P', 'R', 'I', 'N', 'T', '-', 'V', 'A', 'L', 'U', 'E', '=')
				)
				{
					lZ.Position += 16;
					if (bHasBLUEPRINT_VALUE) throw new XmlScanException(Error.EXCEPTION_REJECT_DUPLICATE_TAG, lZ.CurrentTag, lZ.Location);
					lReturn.m_BLUEPRINT_VALUE = lZ.ReadAttributeValue();
					bHasBLUEPRINT_VALUE = true;
					continue;
				}

				lZ.CurrentTag = "INDEX";
				if(lZ.Here[1] == 'N' && eq(lZ.Current(), 0, 'I', 'N', 'D', 'E', 'X', '='))
				{
					lZ.Position += 6;
					if (bHasINDEX) throw new XmlScanException(Error.EXCEPTION_REJECT_DUPLICATE_TAG, lZ.CurrentTag, lZ.Location);
					lReturn.m_INDEX = lZ.ReadAttributeValue();
					bHasINDEX = true;
					continue;
				}

				// Any other text before the tag end is skipped as an unknown attribute rather than
				// rejected.
				if(lZ.Here[0] == '>' || (lZ.Here[0] == '/' && lZ.Here[1] == '>')) break;
				lZ.SkipAttribute();
			}
			lZ.CurrentTag = null;	//prepare error description for possible use

			// DEST is the only mandatory attribute; if it is missing, the exception names the
			// element type.
			if(!bHasDEST) throw new XmlScanException(Error.EXCEPTION_REJECT_MISSING_MANDATORY_TAG, "SOCKET-CONNECTIONN-PDU-REF", lZ.Location);

			bScanEndTag = true;
			// A plain '>' means a body follows. Otherwise ScanTagEnd handles the tag end, and its
			// result says whether a body and end tag remain.
			if(lZ.Here[0] == '>')
			{
				lZ.Position++;
			}
			else
			{
				bScanEndTag = lZ.ScanTagEnd();
			}

			if(bScanEndTag)
			{	
				string sBody = lZ.ReadText();
				// The body is stored as read. The closing tag is left for the caller, which is why
				// bScanEndTag stays true on this path.
				lReturn.m_Value = sBody + lZ.ReadTextToEndTag();
				lZ.SkipWhitespace();
			}
			else
			{
				//REM: end tag was already scanned
				lZ.SkipWhitespace();
			}
			
			return lReturn;
		}

	}
}
