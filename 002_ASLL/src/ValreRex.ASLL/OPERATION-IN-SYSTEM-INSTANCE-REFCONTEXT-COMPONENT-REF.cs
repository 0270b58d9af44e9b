/*
 * Serializes and parses one reference element whose DEST attribute is an enum name and whose text
 * content is the referenced value. ToXml and ToXmlFast write the start tag, DEST, any optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes that are set, and the escaped text. FromXml wraps
 * the input in a scanner and hands it to FromXmlScanner, which matches attribute names with raw
 * pointer reads and then reads the element text. Both directions use the same enum name table, so
 * a DEST value written out is read back to the same enum value.
 */
using ValreRex.Xml.Dialects.File_OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
// using d = ValreRex.DevTools;
namespace ValreRex.ASLL {
	public partial class OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF : ARRefBase {
		protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST {
			get => m_DEST;
			set => m_DEST = value;
		}
		
		public string Value {
			get => m_Value;
			set => m_Value = value;
		}

		/// <summary>
		/// Public entry point that adds a CRLF after the element; nested callers can use ToXmlFast
		/// to avoid the line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlFast(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlFast(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Upper bound on characters, sized so each optional string may grow eightfold when
			// escaped. Example: with tag "CONTEXT-COMPONENT-REF" (21 chars) and all optional
			// strings null, lLen is 167.
			int lLen = 5 + sTag.Length + 8 + 22 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 53 + 12;
			sbXml.EnsureCapacityFast((uint)lLen);
			sbXml.Append('<'); sbXml.Append(sTag);
			// Writes the xsi:type attribute only when the caller expects a different type than
			// this one, so the reader can tell the real type.
			if (sType != "OPERATION-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF")
			 {
				sbXml.Append(" xsi:type=\"OPERATION-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only enum values below 1 are looked up in the name table; any other value leaves
			// DEST as an empty string.
			if ((int)m_DEST < 1) sbXml.Append(c.e.m_aSW_COMPONENT_PROTOTYPE__SUBTYPES[(int)m_DEST]); 
			sbXml.Append('"');
			if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendXmlString(m_S); sbXml.Append('"'); }
			if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendXmlString(m_T); sbXml.Append('"'); }
			if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendXmlString(m_BASE); sbXml.Append('"'); }
			if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendXmlString(m_BLUEPRINT_VALUE); sbXml.Append('"'); }
			if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendXmlString(m_INDEX); sbXml.Append('"'); }
			sbXml.Append('>');
			// A null Value writes an element with no content.
			if (m_Value != null) { sbXml.AppendXmlString(m_Value); }
			sbXml.Append('<'); sbXml.Append('/'); sbXml.Append(sTag); sbXml.Append('>');
		} //ToXmlFast()

		public static OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF FromXml(string sXml) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The using block disposes the scanner; whether the element had a separate end tag is
			// not reported to the caller.
			using (global::Native.XmlStreamScanner oXmlScanner = new global::Native.XmlStreamScanner(sXml, "CONTEXT-COMPONENT-REF", false)) {return FromXmlScanner(oXmlScanner, out _);}
		}

		unsafe internal static OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF FromXmlScanner(global::Native.XmlStreamScanner oXmlScanner, out bool bScanEndTag) {
			OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF oResult = new OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			while ( true){
				oXmlScanner.SkipWhiteSpace();
				// Guarantees 16 readable characters, which the widest comparison below needs.
				oXmlScanner.EnsureRemainingCharacters(16);
				char* pInput = oXmlScanner.AbsoluteInputPosition + oXmlScanner.m_CurrentInputPosition;
				oXmlScanner.ScanAttributeName = "DEST";
				// The one-character check rejects most names cheaply. The wide read then compares
				// several characters at once against a packed constant, and OR-ing the differences
				// gives zero only when every part matches.
				if (pInput[1] == 'E' && ((*(long*)pInput - 0x0054005300450044L) | (long)(uint)(pInput[4] - '=')) == 0) {
					oXmlScanner.m_CurrentInputPosition += 5;
					// Each attribute may appear once; a second occurrence throws
					// RepeatedAttribute.
					if (bDEST) 
						throw new XmlScanException(Error.RepeatedAttribute, "DEST", oXmlScanner.OriginalXML);
					// Maps the attribute text to an index in the same table ToXmlFast writes from.
					oResult.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)oXmlScanner.AttributeValue(c.e.m_aSW_COMPONENT_PROTOTYPE__SUBTYPES);
					bDEST = true;
					continue; 
				}
				oXmlScanner.ScanAttributeName = "S";
				if (*(uint*)pInput == 'S' + ('=' << 16)) {
					oXmlScanner.m_CurrentInputPosition += 2;
					if (bS) 
						throw new XmlScanException(Error.RepeatedAttribute, "S", oXmlScanner.OriginalXML);
					oResult.m_S = oXmlScanner.AttributeValue();
					bS = true;
					continue; 
				}
				oXmlScanner.ScanAttributeName = "T";
				if (*(uint*)pInput == 'T' + ('=' << 16)) {
					oXmlScanner.m_CurrentInputPosition += 2;
					if (bT) 
						throw new XmlScanException(Error.RepeatedAttribute, "T", oXmlScanner.OriginalXML);
					oResult.m_T = oXmlScanner.AttributeValue();
					bT = true;
					continue; 
				}
				oXmlScanner.ScanAttributeName = "BASE";
				if (pInput[1] == 'A' && ((*(long*)pInput - 0x0045005300410042L) | (long)(uint)(pInput[4] - '=')) == 0) {
					oXmlScanner.m_CurrentInputPosition += 5;
					if (bBASE) 
						throw new XmlScanException(Error.RepeatedAttribute, "BASE", oXmlScanner.OriginalXML);
					oResult.m_BASE = oXmlScanner.AttributeValue();
					bBASE = true;
					continue; 
				}
				oXmlScanner.ScanAttributeName = "BLUEPRINT-VALUE";
				// This is the longest name and reads four 8-byte blocks, all within the 16
				// characters ensured above.
				if (pInput[1] == 'L' && ((*(long*)pInput - 0x00450055004C0042L) | (*(long*)(pInput + 4) - 0x004E004900520050L) | (*(long*)(pInput + 8) - 0x00410056002D0054L) | (*(long*)(pInput + 12) - 0x003D00450055004CL)) == 0) {
					oXmlScanner.m_CurrentInputPosition += 16;
					if (bBLUEPRINT_VALUE) 
						throw new XmlScanException(Error.RepeatedAttribute, "BLUEPRINT-VALUE", oXmlScanner.OriginalXML);
					oResult.m_BLUEPRINT_VALUE = oXmlScanner.AttributeValue();
					bBLUEPRINT_VALUE = true;
					continue; 
				}
				oXmlScanner.ScanAttributeName = "INDEX";
				if (pInput[1] == 'N' && ((*(long*)pInput - 0x00450044004E0049L) | (long)(*(uint*)(pInput + 4) - 0x003D0058u)) == 0) {
					oXmlScanner.m_CurrentInputPosition += 6;
					if (bINDEX) 
						throw new XmlScanException(Error.RepeatedAttribute, "INDEX", oXmlScanner.OriginalXML);
					oResult.m_INDEX = oXmlScanner.AttributeValue();
					bINDEX = true;
					continue; 
				}
				// '>' or "/>" ends the attribute list. Any other unmatched attribute has its value
				// skipped, so unknown attributes are ignored.
				if (pInput[0] == '>' || (pInput[0] == '/' && pInput[1] == '>'))
					break;
				oXmlScanner.SkipAttributeValue();
			} //while(true);
			oXmlScanner.ScanAttributeName = null;
			// DEST is mandatory; a missing DEST fails here, after the whole attribute list has
			// been read.
			if (!bDEST)
				throw new XmlScanException(Error.AttributeRequired, "OPERATION-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF", oXmlScanner.OriginalXML);
			
			// Skip '>'
			bScanEndTag = true;
			// A plain '>' means content and an end tag follow. Otherwise SkipEndTag handles the
			// "/>" case and decides whether text should be read.
			if (*(oXmlScanner.AbsoluteInputPosition + oXmlScanner.m_CurrentInputPosition) == '>') {
				oXmlScanner.m_CurrentInputPosition++;
			}
			else bScanEndTag = oXmlScanner.SkipEndTag();
			if (bScanEndTag) {
			string sText = oXmlScanner.TextAsString();
				// The text is joined with anything ParseWhiteSpaceAndHandleComments returns after
				// it, so text that continues past a comment stays in Value.
				oResult.m_Value = sText + oXmlScanner.ParseWhiteSpaceAndHandleComments();
				oXmlScanner.SkipWhiteSpace();
		}
			else {
				oXmlScanner.SkipWhiteSpace();
	}

			// When no content is read, Value stays null, just as ToXmlFast treats it on output.
			return oResult;
	}
}
} // namespace ValreRex.ASLL
