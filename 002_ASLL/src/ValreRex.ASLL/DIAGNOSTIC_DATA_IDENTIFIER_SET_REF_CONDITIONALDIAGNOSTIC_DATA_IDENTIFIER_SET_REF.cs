/*
 * Holds a reference whose target kind is the required DEST enum attribute and whose text content
 * is kept in Value, alongside optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes.
 * WriteXmlElement writes the attributes and the text on one line. FromXml reads attributes in any
 * order, requires DEST, then reads the body. DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL
 * matches the open tag name before calling FromXml and checks the closing tag after it returns.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONALDIAGNOSTIC_DATA_IDENTIFIER_SET_REF;
namespace ValreRex.ASLL
{
   using ValreRex.Xml.Helper;
	public class DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONALDIAGNOSTIC_DATA_IDENTIFIER_SET_REF:ARRefBase
	{
		protected DIAGNOSTIC_DATA_IDENTIFIER_SET__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public DIAGNOSTIC_DATA_IDENTIFIER_SET__SUBTYPES_ENUM DEST
		{
			get { return this.m_DEST; }
			set { this.m_DEST = value; }
		}
		public string Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			this.WriteXmlElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXmlElement( XmlStreamWriter sbXml , string sTag , string sType )
		{
			// The estimate for Check counts the tag plus a fixed allowance for DEST. Each optional
			// attribute adds its fixed part plus eight per character of its value, then 92 more.
			// With tag "X" and only S "ab" set: 44 + 21 + 5 + 8 + 19 + 9 + 92 = 198.
			int iStrLen=5+sTag.Length+8+30;
			
			iStrLen+=5+ (this.m_S == null ? 0 :  this.m_S.Length *8);
			iStrLen+=5+ (this.m_T == null ? 0 :  this.m_T.Length *8);
			iStrLen+=8+ (this.m_BASE == null ? 0 :  this.m_BASE.Length *8);
			iStrLen+=19+ (this.m_BLUEPRINT_VALUE == null ? 0 :  this.m_BLUEPRINT_VALUE.Length *8);
			iStrLen+=9+ (this.m_INDEX == null ? 0 :  this.m_INDEX.Length *8);
			
			iStrLen+=80+12;
			sbXml.Check((uint)iStrLen);
			sbXml.Append( '<');
			sbXml.Append( sTag);

			if(sType != "DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONALDIAGNOSTIC-DATA-IDENTIFIER-SET-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONALDIAGNOSTIC-DATA-IDENTIFIER-SET-REF\"");
			}


			// DEST is always written; the name for its value is looked up in EnumNames and
			// appended only when the value is below 1.
			sbXml.Append(@" DEST=""");
			
			if((int)this.m_DEST<1)
				sbXml.AppendValue(EnumNames.DIAGNOSTIC_DATA_IDENTIFIER_SET__SUBTYPES_ENUM[(int)this.m_DEST]);

			sbXml.Append( '"');
if(this.m_S != null)
	{
		sbXml.Append(" S=\"");
		sbXml.AppendASXML( this.m_S );
		sbXml.Append( '"');
	}
if(this.m_T != null)
	{
		sbXml.Append(" T=\"");
		sbXml.AppendASXML( this.m_T );
		sbXml.Append( '"');
	}
if(this.m_BASE != null)
	{
		sbXml.Append(" BASE=\"");
		sbXml.AppendASXML( this.m_BASE );
		sbXml.Append( '"');
	}
if(this.m_BLUEPRINT_VALUE != null)
	{
		sbXml.Append(" BLUEPRINT-VALUE=\"");
		sbXml.AppendASXML( this.m_BLUEPRINT_VALUE );
		sbXml.Append( '"');
	}
if(this.m_INDEX != null)
	{
		sbXml.Append(" INDEX=\"");
		sbXml.AppendASXML( this.m_INDEX );
		sbXml.Append( '"');
	}
			// The text follows '>' directly with no line break, and a null Value gives an empty
			// body.
			sbXml.Append( '>');
if( this.m_Value != null)
	{
		sbXml.AppendASXML( this.m_Value );
	}
			sbXml.AppendEndTag( sTag);
		}
		public static DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONALDIAGNOSTIC_DATA_IDENTIFIER_SET_REF FromXml(string sXml)
		{
			using (XmlScanner oXmlScanner = new XmlScanner(sXml, "DIAGNOSTIC-DATA-IDENTIFIER-SET-REF", false))
			{
				bool bScanEndTag;
				return FromXml(oXmlScanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Starts with org just past the tag name. It leaves this element's closing tag for the
		/// caller, which checks it when bScanEndTag is true.
		/// </summary>
		internal static unsafe DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONALDIAGNOSTIC_DATA_IDENTIFIER_SET_REF FromXml(XmlScanner oXmlScanner, out bool bScanEndTag)
		{
			DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONALDIAGNOSTIC_DATA_IDENTIFIER_SET_REF oRet=new DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONALDIAGNOSTIC_DATA_IDENTIFIER_SET_REF();
			bool b_DEST=false;
			bool b_S=false;
			bool b_T=false;
			bool b_BASE=false;
			bool b_BLUEPRINT_VALUE=false;
			bool b_INDEX=false;
		for(;;)
	{
		oXmlScanner.SkipWhitespace();
		// Sixteen characters covers the longest prefix tried, BLUEPRINT-VALUE=, so every
		// comparison below reads inside the ensured range.
		oXmlScanner.EnsureLength(16);
		char* pc = oXmlScanner.CharArray + oXmlScanner.org;
		oXmlScanner.CurAttr="DEST";
		// Each branch first tests one distinguishing second character. It then compares the name
		// and '=' as packed 64-bit and 32-bit reads joined with OR, so one zero test confirms the
		// match.
		if (pc[1] == 'E' && (*(long*)pc - 23644254530502724L | (long)(pc[4] - '=')) == 0)
		{
			oXmlScanner.org += 5; //DEST=
			if (b_DEST) throw new XmlScanException(Error.Multiple, "DEST", oXmlScanner.CurTag);
			// The quoted value is read against the same EnumNames table used when writing, and the
			// integer result is cast to the enum.
			oRet.m_DEST = (DIAGNOSTIC_DATA_IDENTIFIER_SET__SUBTYPES_ENUM)(oXmlScanner.ScanQuotedEnumString(EnumNames.DIAGNOSTIC_DATA_IDENTIFIER_SET__SUBTYPES_ENUM));
			b_DEST =true;
		} else 
		{
			oXmlScanner.CurAttr="S";
			if(*(uint*)pc==3997779u)
			{
				oXmlScanner.org+=2; //S=
				// Every attribute throws Error.Multiple when it appears a second time.
				if(b_S) 		throw new XmlScanException(Error.Multiple , "S" ,oXmlScanner.CurTag);
				oRet.m_S=oXmlScanner.ScanQuotedAsXmlString();
				b_S=true;
			} else 
			{
				oXmlScanner.CurAttr="T";
				if(*(uint*)pc==3997780u)
				{
					oXmlScanner.org+=2; //T=
					if(b_T) 		throw new XmlScanException(Error.Multiple , "T" ,oXmlScanner.CurTag);
					oRet.m_T=oXmlScanner.ScanQuotedAsXmlString();
					b_T=true;
				} else 
				{
					oXmlScanner.CurAttr="BASE";
					if (pc[1] == 'A' && (*(long*)pc - 19422129879580738L | (long)(pc[4] - '=')) == 0)
					{
						oXmlScanner.org += 5; //BASE=
						if (b_BASE) throw new XmlScanException(Error.Multiple, "BASE", oXmlScanner.CurTag);
						oRet.m_BASE = oXmlScanner.ScanQuotedAsXmlString();
						b_BASE =true;
					} else 
					{
						oXmlScanner.CurAttr="BLUEPRINT-VALUE";
						if (pc[1] == 'L' && (*(long*)pc - 19422138470236226L | *(long*)(pc + 4) - 21955361721417808L | *(long*)(pc + 8) - 18296242856329300L | *(long*)(pc + 12) - 17170269937664076L) == 0)
						{
							oXmlScanner.org += 16; //BLUEPRINT-VALUE=
							if (b_BLUEPRINT_VALUE) throw new XmlScanException(Error.Multiple, "BLUEPRINT-VALUE", oXmlScanner.CurTag);
							oRet.m_BLUEPRINT_VALUE = oXmlScanner.ScanQuotedAsXmlString();
							b_BLUEPRINT_VALUE =true;
						} else 
						{
							oXmlScanner.CurAttr="INDEX";
							if (pc[1] == 'N' && (*(long*)pc - 19422065455923273L | (long)(*(uint*)(pc + 4) - 3997784u)) == 0)
							{
								oXmlScanner.org += 6; //INDEX=
								if (b_INDEX) throw new XmlScanException(Error.Multiple, "INDEX", oXmlScanner.CurTag);
								oRet.m_INDEX = oXmlScanner.ScanQuotedAsXmlString();
								b_INDEX =true;
							} else 
							{
								// Unrecognised attributes are skipped; the loop ends only at '>'
								// or '/>'.
								if (pc[0] == '>' || (pc[0] == '/' && pc[1] == '>'))
								{
									break;
								}
								oXmlScanner.SkipAttribute();
							}
						}
					}
				}
			}
		}
	}
			oXmlScanner.CurAttr=null;
			// DEST is the one required attribute; without it parsing throws Error.Missing before
			// any content is read.
			if ( !(b_DEST))
			{
				throw new XmlScanException(Error.Missing , "DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONALDIAGNOSTIC-DATA-IDENTIFIER-SET-REF",oXmlScanner.CurTag);
			}
			bScanEndTag=true;
			// A '>' means the element has a body; otherwise ScanTagEnd decides, and a false result
			// leaves Value null.
			if (oXmlScanner.CharArray[oXmlScanner.org] == '>') oXmlScanner.org++; else bScanEndTag=oXmlScanner.ScanTagEnd ();
			if(bScanEndTag)
			{
				string content=oXmlScanner.ScanContentText();
				// The plain text run is read first, and whatever follows, even markup, is
				// appended, so Value holds the whole body as one string.
				oRet.m_Value =content+oXmlScanner.ScanContentEvenAsXml();oXmlScanner.SkipWhitespace();
			}
			else
			{
				// Without a body only trailing whitespace is skipped, and the false bScanEndTag
				// tells the caller not to look for a closing tag.
				oXmlScanner.SkipWhitespace();
			}
			return oRet;
		}
	}
}
