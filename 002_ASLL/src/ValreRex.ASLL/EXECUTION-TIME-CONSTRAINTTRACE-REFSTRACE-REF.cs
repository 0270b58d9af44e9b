/*
 * Represents one trace reference: a DEST enum attribute, optional base-class string attributes S,
 * T, BASE, BLUEPRINT-VALUE and INDEX, and element text in Value. ToXml writes the attributes in a
 * fixed order and then the escaped text. m_FromXml_Body reads attributes in any order, rejects
 * duplicates and unknown names, and requires DEST. It then reads text if the element is not
 * self-closed, and tells the caller whether a closing tag follows. The container types call these
 * bodies for each TRACE-REF child.
 */
using ScanBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXECUTION_TIME_CONSTRAINTTRACE_REFSTRACE_REF;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	/// <summary>
	/// The class is not partial, so S, T, BASE, BLUEPRINT-VALUE and INDEX live in ARRefBase; only
	/// DEST and Value are declared here.
	/// </summary>
	public class EXECUTION_TIME_CONSTRAINTTRACE_REFSTRACE_REF: ARRefBase
	{
		protected TRACEABLE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Null means no text was read or none will be written; it is distinct from an empty string
		/// read from content.
		/// </summary>
		protected string m_Value;
		public TRACEABLE__SUBTYPES_ENUM DEST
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
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			XmlHelperRuntime.Check();
			m_ToXml_Body(sbXml, sTag, sType);
			sbXml.Write('\r');
			sbXml.Write('\n');
		}
		internal void m_ToXml_Body(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the output length. Each optional string reserves eight characters per
			// input character for escaping, so a 3-char S adds 5 + 24. With every string null and
			// tag "TRACE-REF" (9 chars), the total is 148 + 9 = 157.
			int c1 = 5 + sTag.Length + 8 + 33 + 5 + (m_S!= null? m_S.Length * 8: 0) + 5 + (m_T!= null? m_T.Length * 8: 0) + 8 + (m_BASE!= null? m_BASE.Length * 8: 0) + 19 + (m_BLUEPRINT_VALUE!= null? m_BLUEPRINT_VALUE.Length * 8: 0) + 9 + (m_INDEX!= null? m_INDEX.Length * 8: 0) + 44 + 12;

			sbXml.m_CheckLength((uint)c1);

			sbXml.Write('<');
			sbXml.Write(sTag);
			// Writes xsi:type only when the caller's declared type differs from this class's name;
			// C# string != compares by value.
			if(sType != "EXECUTION-TIME-CONSTRAINTTRACE-REFSTRACE-REF")
			{
				sbXml.Write(" xsi:type=\"EXECUTION-TIME-CONSTRAINTTRACE-REFSTRACE-REF\"");
			}
			sbXml.Write(" DEST=\"");
			// A DEST value of 18 or more writes an empty attribute value instead of indexing past
			// the ASCII name table.
			if((int)m_DEST < 18)
			{
				sbXml.WriteAscii(EnumAscii.TRACEABLE__SUBTYPES_ENUM_Ascii[(int)m_DEST]);
			}
			sbXml.Write('"');
			// Null optional attributes are omitted entirely, which the reader treats as absent.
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
			if (m_Value != null)
			{
				sbXml.WriteEscaped(m_Value);
			}

			sbXml.m_WriteEndTag(sTag);
		}
		public static EXECUTION_TIME_CONSTRAINTTRACE_REFSTRACE_REF FromXml(string sXml)
		{
			XmlHelperRuntime.Check();
			using (global::Native.XmlStreamScanner scanbuffer1 = new global::Native.XmlStreamScanner(sXml, "TRACE-REF", false))
			{
				bool b1;
				return m_FromXml_Body(scanbuffer1, out b1);
			}
		}
		internal unsafe static EXECUTION_TIME_CONSTRAINTTRACE_REFSTRACE_REF m_FromXml_Body(global::Native.XmlStreamScanner scanbuffer1, out bool bScanEndTag)
		{
			EXECUTION_TIME_CONSTRAINTTRACE_REFSTRACE_REF ret1 = new EXECUTION_TIME_CONSTRAINTTRACE_REFSTRACE_REF();
			// Each flag records that an attribute was read, so a repeat throws a duplicate error
			// and DEST can be checked afterwards.
			bool bScanDEST=false;
			bool bScanS=false;
			bool bScanT=false;
			bool bScanBASE=false;
			bool bScanBLUEPRINT_VALUE=false;
			bool bScanINDEX=false;
			for(;;)
			{
				scanbuffer1.m_MaybeComments();
				// Sixteen characters cover the longest attribute comparison below.
				scanbuffer1.m_NeedSpace(16);
				// m_sAR names the attribute currently being tried and is reset to null after the
				// loop.
				scanbuffer1.m_sAR = "DEST";
				// A quick check of the second character, then a packed comparison of the leading
				// characters; on a match the five compared characters are consumed before the
				// value is scanned.
				if (((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+1] == 'E' && (*(long*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan])- 23644254530502724L|  ((int)((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+4]) -61)==0
				) {
					scanbuffer1.m_iScan+=5;
					if (bScanDEST)
					{
						throw new XmlScanException(Error.S_Duplicate_Error_AttributeDoubly, "DEST", scanbuffer1.m_Location);
					}

					// The value is looked up in the same ASCII table the writer uses, so reading
					// and writing share one mapping from index to enum.
					ret1.m_DEST = (TRACEABLE__SUBTYPES_ENUM)scanbuffer1.m_ScanEnumAsciiIndex(EnumAscii.TRACEABLE__SUBTYPES_ENUM_Ascii);
					bScanDEST=true;
				}
				else
				{
				scanbuffer1.m_sAR = "S";
				if (*(int*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan])- 3997779==0
				) {
					scanbuffer1.m_iScan+=2;
					if (bScanS)
					{
						throw new XmlScanException(Error.S_Duplicate_Error_AttributeDoubly, "S", scanbuffer1.m_Location);
					}

					ret1.m_S = scanbuffer1.m_ScanString();
					bScanS=true;
				}
				else
				{
				scanbuffer1.m_sAR = "T";
				if (*(int*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan])- 3997780==0
				) {
					scanbuffer1.m_iScan+=2;
					if (bScanT)
					{
						throw new XmlScanException(Error.S_Duplicate_Error_AttributeDoubly, "T", scanbuffer1.m_Location);
					}

					ret1.m_T = scanbuffer1.m_ScanString();
					bScanT=true;
				}
				else
				{
				scanbuffer1.m_sAR = "BASE";
				if (((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+1] == 'A' && (*(long*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan])- 19422129879580738L| ((int) ((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+4])-61)==0
				) {
					scanbuffer1.m_iScan+=5;
					if (bScanBASE)
					{
						throw new XmlScanException(Error.S_Duplicate_Error_AttributeDoubly, "BASE", scanbuffer1.m_Location);
					}

					ret1.m_BASE = scanbuffer1.m_ScanString();
					bScanBASE=true;
				}
				else
				{
				scanbuffer1.m_sAR = "BLUEPRINT-VALUE";
				// Four 4-char longs compare sixteen characters, which are then consumed in one
				// step.
				if (((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+1] == 'L' && (*(long*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan])- 19422138470236226L| *(long*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+4])- 21955361721417808L| *(long*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+8])- 18296242856329300L| *(long*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+12])- 17170269937664076L)==0
				) {
					scanbuffer1.m_iScan+=16;
					if (bScanBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.S_Duplicate_Error_AttributeDoubly, "BLUEPRINT-VALUE", scanbuffer1.m_Location);
					}

					ret1.m_BLUEPRINT_VALUE = scanbuffer1.m_ScanString();
					bScanBLUEPRINT_VALUE=true;
				}
				else
				{
				scanbuffer1.m_sAR = "INDEX";
				if (((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+1] == 'N' && (*(long*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan])- 19422065455923273L| *(int*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+4])-3997784)==0
				) {
					scanbuffer1.m_iScan+=6;
					if (bScanINDEX)
					{
						throw new XmlScanException(Error.S_Duplicate_Error_AttributeDoubly, "INDEX", scanbuffer1.m_Location);
					}

					ret1.m_INDEX = scanbuffer1.m_ScanString();
					bScanINDEX=true;
				}
				else
				{
				// '>' or '/>' ends the attribute list. Any other text that matches no attribute
				// raises a label-expected error rather than being skipped.
				if (((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan] == '>' || ((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan] == '/' && ((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+1] == '>')
				{
					break;
				}
				scanbuffer1.m_ErrorLabelExpected(); }}}}}}
			}
				scanbuffer1.m_sAR = null;

				// DEST is mandatory, so a missing one throws even when the element is otherwise
				// valid.
				if(!bScanDEST)
				{
					throw new XmlScanException(Error.S_Mandatory_Error_AttributeMissing, "EXECUTION-TIME-CONSTRAINTTRACE-REFSTRACE-REF", scanbuffer1.m_Location);
				}
				if (((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan] == '>')
				{
					++scanbuffer1.m_iScan;
					 bScanEndTag = true;
				}
				else
				{
					// For anything other than '>', this decides whether content follows; false
					// means the element was self-closed and Value stays null.
					bScanEndTag = scanbuffer1.m_WhiteSpaceSlashRestBrace();
				}
				if (bScanEndTag)
				{
					string o1;
					// The text is built from two scanner reads concatenated. The scanner is left
					// before the closing tag, which the calling container then verifies.
					ret1.m_Value = (o1 = scanbuffer1.m_ScanCharsToString()) + scanbuffer1.m_ScanElementText();
					scanbuffer1.m_MaybeComments();
				}
				else
				{
					scanbuffer1.m_MaybeComments();
				}

			return ret1;
		}
	}
}
