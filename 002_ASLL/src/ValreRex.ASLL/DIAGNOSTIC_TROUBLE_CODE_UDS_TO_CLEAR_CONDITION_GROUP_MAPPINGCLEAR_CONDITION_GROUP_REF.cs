/*
 * Converts one reference element to and from XML. The element has a required DEST enum attribute,
 * optional string attributes kept in inherited fields, and a text value. ToXml and WriteXml stream
 * the element to an XmlStreamWriter. FromXml opens a scanner on a string and passes it to ReadXml,
 * which reads the attributes through the pointer helpers Current and IsAt. ReadXml stops after the
 * element's text and tells the caller through bScanEndTag whether a closing tag is still left to
 * consume.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGCLEAR_CONDITION_GROUP_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGCLEAR_CONDITION_GROUP_REF : ARRefBase
	{
		
		protected DIAGNOSTIC_CLEAR_CONDITION_GROUP__SUBTYPES_ENUM m_DEST;
		
		public DIAGNOSTIC_CLEAR_CONDITION_GROUP__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		
		/// <summary>
		/// Element text. When it is null, WriteXml writes nothing between the start and end tags.
		/// </summary>
		protected string m_Value;
		
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Settings are initialized before any writing starts. The CR LF is appended only here,
			// not in WriteXml.
			Runtime.Settings.Default.EnsureInitialized();
			this.WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves the whole output size up front. Each optional string is counted at eight
			// units per character so that escaped output still fits. A string field that is null
			// adds nothing.
			int nArraySize = 5 + sTag.Length + 8 + 32 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 85 + 12;
			sbXml.EnsureCapacity((uint)nArraySize);
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's declared type name differs from this
			// element's own type name.
			if(sType != @"DIAGNOSTIC-TROUBLE-CODE-UDS-TO-CLEAR-CONDITION-GROUP-MAPPINGCLEAR-CONDITION-GROUP-REF")
				sbXml.Append(@" xsi:type=""DIAGNOSTIC-TROUBLE-CODE-UDS-TO-CLEAR-CONDITION-GROUP-MAPPINGCLEAR-CONDITION-GROUP-REF""");
			sbXml.Append(@" DEST=""");
			if((int)m_DEST < 1)
				sbXml.AppendName(Main.EnumNames.DiagnosticClearConditionGroupSubtypes[(int)m_DEST]);
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(@" S=""");
				sbXml.AppendUnescape(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(@" T=""");
				sbXml.AppendUnescape(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(@" BASE=""");
				sbXml.AppendUnescape(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(@" BLUEPRINT-VALUE=""");
				sbXml.AppendUnescape(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(@" INDEX=""");
				sbXml.AppendUnescape(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendUnescape(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		
		public static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGCLEAR_CONDITION_GROUP_REF FromXml(string sXml)
		{
			Runtime.Settings.Default.EnsureInitialized();
			// The scanner is created on the expected tag name. The bScanEndTag result is discarded
			// because no enclosing element needs it.
			using (global::Native.XmlStreamScanner r = new global::Native.XmlStreamScanner(sXml, "CLEAR-CONDITION-GROUP-REF", false))
			{
				return ReadXml(r, out bool bScanEndTag);
			}
		}
		
		internal static unsafe DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGCLEAR_CONDITION_GROUP_REF ReadXml(global::Native.XmlStreamScanner r, out bool bScanEndTag)
		{
			DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGCLEAR_CONDITION_GROUP_REF p1 = new DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGCLEAR_CONDITION_GROUP_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			// Reads one attribute per pass. A pass that matches an attribute ends with continue. A
			// pass that matches nothing either stops at the end of the start tag or skips the
			// unknown attribute.
			while(true)
			{
				r.SkipWhitespace();
				// Makes sure 16 characters can be read, which is the length of the longest probe,
				// "BLUEPRINT-VALUE=". IsAt reads that many characters without checking the length
				// itself.
				r.EnsureCapacity(16);
				
				r.sCurrentAttribute = @"DEST";
				if (IsAt(Current(r), "DEST="))
				{
					// Moves past "DEST=" (5 characters) so the scanner sits on the quoted value.
					// Each other branch moves past its own name plus the equals sign in the same
					// way.
					r.nPos += 5;
					// A second DEST throws DuplicateAttribute. Each of the other attributes has
					// the same check through its own flag.
					if (bDEST)
						throw new XmlScanException(Error.DuplicateAttribute, @"DEST", r.SourcePosition);
					p1.m_DEST = (DIAGNOSTIC_CLEAR_CONDITION_GROUP__SUBTYPES_ENUM)r.ScanEnumAttribute(Main.EnumNames.DiagnosticClearConditionGroupSubtypes);
					bDEST = true;
					continue;
				}
				
				r.sCurrentAttribute = @"S";
				if (IsAt(Current(r), "S="))
				{
					r.nPos += 2;
					if (bS)
						throw new XmlScanException(Error.DuplicateAttribute, @"S", r.SourcePosition);
					p1.m_S = r.ScanAttributeValue();
					bS = true;
					continue;
				}
				
				r.sCurrentAttribute = @"T";
				if (IsAt(Current(r), "T="))
				{
					r.nPos += 2;
					if (bT)
						throw new XmlScanException(Error.DuplicateAttribute, @"T", r.SourcePosition);
					p1.m_T = r.ScanAttributeValue();
					bT = true;
					continue;
				}
				
				r.sCurrentAttribute = @"BASE";
				if (IsAt(Current(r), "BASE="))
				{
					r.nPos += 5;
					if (bBASE)
						throw new XmlScanException(Error.DuplicateAttribute, @"BASE", r.SourcePosition);
					p1.m_BASE = r.ScanAttributeValue();
					bBASE = true;
					continue;
				}
				
				r.sCurrentAttribute = @"BLUEPRINT-VALUE";
				if (IsAt(Current(r), "BLUEPRINT-VALUE="))
				{
					r.nPos += 16;
					if (bBLUEPRINT_VALUE)
						throw new XmlScanException(Error.DuplicateAttribute, @"BLUEPRINT-VALUE", r.SourcePosition);
					p1.m_BLUEPRINT_VALUE = r.ScanAttributeValue();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				
				r.sCurrentAttribute = @"INDEX";
				if (IsAt(Current(r), "INDEX="))
				{
					r.nPos += 6;
					if (bINDEX)
						throw new XmlScanException(Error.DuplicateAttribute, @"INDEX", r.SourcePosition);
					p1.m_INDEX = r.ScanAttributeValue();
					bINDEX = true;
					continue;
				}
				// Both '>' and "/>" end the attribute loop. The difference between them is settled
				// after the loop.
				if (*Current(r) == '>' || IsAt(Current(r), "/>"))
					break;
				r.SkipUnknownAttribute();

			}
			r.sCurrentAttribute = null;
			// DEST is the only required attribute. Leaving it out throws MissingAttribute.
			if (!bDEST)
				throw new XmlScanException(Error.MissingAttribute, @"DIAGNOSTIC-TROUBLE-CODE-UDS-TO-CLEAR-CONDITION-GROUP-MAPPINGCLEAR-CONDITION-GROUP-REF", r.SourcePosition);
			bScanEndTag = true;
			if (*Current(r) == '>')
				r.nPos += 1;
			else
				bScanEndTag = r.ScanTextStartTagClose();
			// Text is read only when the start tag was not self-closing. The text is joined from
			// ScanText and ScanTextRest.
			if (bScanEndTag)
			{
				string s = r.ScanText();
				p1.m_Value = s + r.ScanTextRest();
				r.SkipWhitespace();
			}
			else
			{
				r.SkipWhitespace();
			}
			return p1;
		}
		
		/// <summary>
		/// Returns a pointer to the scanner's current character, computed from pBuffer and nPos.
		/// </summary>
		private static unsafe char* Current(global::Native.XmlStreamScanner r)
		{
			return (char*)r.pBuffer + r.nPos;
		}
		
		/// <summary>
		/// Compares sText character by character from p and stops at the first mismatch. Callers
		/// must first call EnsureCapacity with at least sText.Length.
		/// </summary>
		private static unsafe bool IsAt(char* p, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
			{
				if (p[i] != sText[i])
					return false;
			}
			return true;
		}
		
		public DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGCLEAR_CONDITION_GROUP_REF()
		{
		}
		
	}
}
