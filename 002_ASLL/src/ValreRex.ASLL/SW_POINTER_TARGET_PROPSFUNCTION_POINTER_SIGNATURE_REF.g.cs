using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_POINTER_TARGET_PROPSFUNCTION_POINTER_SIGNATURE_REF_g;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	#region Classes
	
	
	/// <summary>Path to SwPointerTargetProps in a function pointer variable</summary>
	public partial class SW_POINTER_TARGET_PROPSFUNCTION_POINTER_SIGNATURE_REF : ARRefBase
	{
		protected BSW_MODULE_ENTRY__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		
		#region Properties
		
		
		/// <summary>
		/// 
		/// Ignore this property while modeling. It is only for internal use of the AUTOSAR authoring tools.
		/// 
		/// Required attribute for schema / architecture interoperability</summary>
		public BSW_MODULE_ENTRY__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		
		
		/// <summary>Reference path</summary>
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		
		#endregion
		
		#region Methods
		
		
		/// <summary>Generates &lt;SW-POINTER-TARGET-PROPSFUNCTION-POINTER-SIGNATURE-REF&gt; XML element.</summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			if(EnumTables.Strings.BswModuleEntrySubtypes.Length != (int)(BSW_MODULE_ENTRY__SUBTYPES_ENUM)1) throw new ApplicationException("System internal error (enumeration table has wrong number of values)");
			ToXmlSub(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		
		
		/// <summary>Generates &lt;SW-POINTER-TARGET-PROPSFUNCTION-POINTER-SIGNATURE-REF&gt; XML element (overrideable method).</summary>
		internal void ToXmlSub(XmlStreamWriter sbXml, string sTag, string sType)
		{
			const int TAG_LEN = 53;
			int nReserve = 5 + sTag.Length + 8 + 16
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
				+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
				+ TAG_LEN + 12;
			sbXml.ReserveLen((uint)nReserve);
			sbXml.Write('<');
			sbXml.Write(sTag);
			
			// Derived type, must generate xsi:type
			if(sType != "SW-POINTER-TARGET-PROPSFUNCTION-POINTER-SIGNATURE-REF") sbXml.Write(" xsi:type=\"SW-POINTER-TARGET-PROPSFUNCTION-POINTER-SIGNATURE-REF\"");
			sbXml.Write(" DEST=\""); if((int)m_DEST < 1) {sbXml.Write(EnumTables.Strings.BswModuleEntrySubtypes[(int)m_DEST]);} sbXml.Write('"');
			if(m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if(m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if(m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Write('"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if(m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			if(m_Value != null)
			{
				sbXml.WriteEscaped(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}
		
		
		/// <summary>Constructs SW-POINTER-TARGET-PROPSFUNCTION-POINTER-SIGNATURE-REF class from XML.</summary>
		public static SW_POINTER_TARGET_PROPSFUNCTION_POINTER_SIGNATURE_REF FromXml(string sXml)
		{
			if(EnumTables.Strings.BswModuleEntrySubtypes.Length != (int)(BSW_MODULE_ENTRY__SUBTYPES_ENUM)1) throw new ApplicationException("System internal error (enumeration table has wrong number of values)");
			using(XmlScanner s = new XmlScanner(sXml, "FUNCTION-POINTER-SIGNATURE-REF", false))
			{
				bool bScanEndTag;
				return Parse(s, out bScanEndTag);
			}
		}
		
		
		/// <summary>Sets the current tag and checks whether the attribute name followed by '=' starts at the scan position.</summary>
		private static unsafe bool AttributeAt(XmlScanner s, string sTag)
		{
			s.sTag = sTag;
			for(int i = 0; i < sTag.Length; i++)
			{
				if(s.puc[s.u + (uint)i] != sTag[i]) return false;
			}
			return s.puc[s.u + (uint)sTag.Length] == '=';
		}
		
		
		internal static unsafe SW_POINTER_TARGET_PROPSFUNCTION_POINTER_SIGNATURE_REF Parse(XmlScanner s, out bool bScanEndTag)
		{
			SW_POINTER_TARGET_PROPSFUNCTION_POINTER_SIGNATURE_REF objResult = new SW_POINTER_TARGET_PROPSFUNCTION_POINTER_SIGNATURE_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			
			for(;;)
			{
				// loop over unordered choices
				s.SkipWhitespace();
				s.Ensure(16);
				if(AttributeAt(s, "DEST"))
				{
					s.u += 5;
					if(bDEST) throw new XmlScanException(Error.ELEMENT_REPEAT, "DEST", s.At);
					objResult.m_DEST = (BSW_MODULE_ENTRY__SUBTYPES_ENUM)s.ScanEnumeration(EnumTables.Strings.BswModuleEntrySubtypes);
					bDEST = true;
				}
				else if(AttributeAt(s, "S"))
				{
					s.u += 2;
					if(bS) throw new XmlScanException(Error.ELEMENT_REPEAT, "S", s.At);
					objResult.m_S = s.ScanAutosarNameToken();
					bS = true;
				}
				else if(AttributeAt(s, "T"))
				{
					s.u += 2;
					if(bT) throw new XmlScanException(Error.ELEMENT_REPEAT, "T", s.At);
					objResult.m_T = s.ScanAutosarNameToken();
					bT = true;
				}
				else if(AttributeAt(s, "BASE"))
				{
					s.u += 5;
					if(bBASE) throw new XmlScanException(Error.ELEMENT_REPEAT, "BASE", s.At);
					objResult.m_BASE = s.ScanAutosarNameToken();
					bBASE = true;
				}
				else if(AttributeAt(s, "BLUEPRINT-VALUE"))
				{
					s.u += 16;
					if(bBLUEPRINT_VALUE) throw new XmlScanException(Error.ELEMENT_REPEAT, "BLUEPRINT-VALUE", s.At);
					objResult.m_BLUEPRINT_VALUE = s.ScanAutosarNameToken();
					bBLUEPRINT_VALUE = true;
				}
				else if(AttributeAt(s, "INDEX"))
				{
					s.u += 6;
					if(bINDEX) throw new XmlScanException(Error.ELEMENT_REPEAT, "INDEX", s.At);
					objResult.m_INDEX = s.ScanAutosarNameToken();
					bINDEX = true;
				}
				else if(s.puc[s.u+0] == '>' || s.puc[s.u+0] == '/' && s.puc[s.u+1] == '>')
				{
					break;
				}
				else 
				{
					s.SkipUnknownTag();
				}
			}
			s.sTag = null;
			if(!(bDEST)) throw new XmlScanException(Error.ELEMENT_MISSING, "SW-POINTER-TARGET-PROPSFUNCTION-POINTER-SIGNATURE-REF", s.At);
			
			bScanEndTag = true; // normally end tag for closed element
			if(s.puc[s.u] == '>') s.u++;
			// Short ending tag? (empty element)
			else bScanEndTag = s.OptionalShortEndTag();
			if(bScanEndTag)
			{
				string sPre = s.ValuePrefix();
				objResult.m_Value = sPre + s.ScanToEndTag();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return objResult;
		}
		
		#endregion
	}
	#endregion
}
