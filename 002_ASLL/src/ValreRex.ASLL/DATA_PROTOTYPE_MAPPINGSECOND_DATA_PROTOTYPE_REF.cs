/*
 * Two reference types of a data prototype mapping are each converted to and from XML text, and
 * they differ only in the DEST enum, its name table and the type name written and checked. Writing
 * reserves buffer space and emits the start tag, with xsi:type when needed, and the DEST
 * attribute. It then adds each non-null optional attribute escaped, followed by the escaped Value
 * and the end tag. Reading fills a new instance from a scanner at the start tag's attributes,
 * which may come in any order. Duplicates throw, unknown attributes are skipped and DEST must be
 * present, then the text up to the end tag becomes Value.
 */
using ScanString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_MAPPINGSECOND_DATA_PROTOTYPE_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
		public partial class DATA_PROTOTYPE_MAPPINGSECOND_DATA_PROTOTYPE_REF : ARRefBase
		{
			/// <summary>
			/// Written as DEST and required when scanning, so a parsed instance always has it set
			/// from the input.
			/// </summary>
			protected AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
			public AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
			{
				get {return m_DEST;}
				set {m_DEST = value;}
			}
			/// <summary>
			/// Text content of the element; null means nothing is written between the start and end
			/// tags.
			/// </summary>
			protected string m_Value = null;
			public string Value
			{
				get {return m_Value;}
				set {m_Value = value;}
			}
			//===========================================================
			public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
			{
				ErrorContext.oop.SetErrorSource(); //Для формирования исключений, просим указать источник ошибки.

				// The line break is added only here, so a caller using ToXmlInner directly gets
				// the element without a trailing CRLF.
				ToXmlInner(sbXml,sTag,sType);
				sbXml.Append('\r', '\n');
			}//ToXml
			//===========================================================
			internal void ToXmlInner(XmlStreamWriter sbXml,string sTag,string sType)
			{
			// Reserves fixed space plus 8 per character of each present attribute, so the optional
			// strings scale the estimate. Example: a one-character tag with all optional fields
			// null gives 5+1+8+24+5+5+8+19+9+47+12 = 143, and an S of length 3 adds 24 more.
			int nSize = 5 + sTag.Length
			+ 8
			+ 24
			+ 5
			+ (m_S == null ? 0 : m_S.Length * 8)
			+ 5
			+ (m_T == null ? 0 : m_T.Length * 8)
			+ 8
			+ (m_BASE == null ? 0 : m_BASE.Length * 8)
			+ 19
			+ (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
			+ 9
			+ (m_INDEX == null ? 0 : m_INDEX.Length * 8)
			+ 47
			+ 12 //Конец элемента + "/>" +  10
			;
				sbXml.EnsureCapacity((uint)nSize);
				sbXml.Append('<');
				sbXml.Append(sTag);
				// xsi:type is written only when the caller's expected type differs from this
				// type's name, so passing the exact name yields a plain element.
				if(sType != "DATA-PROTOTYPE-MAPPINGSECOND-DATA-PROTOTYPE-REF")
				{
					sbXml.Append(" xsi:type=\"DATA-PROTOTYPE-MAPPINGSECOND-DATA-PROTOTYPE-REF\"");
				}
				sbXml.Append(" DEST=\"");
				// Only values 0 to 5 are looked up in the name table; any other value leaves the
				// DEST attribute empty.
				if((int)m_DEST < 6)
				{
					sbXml.AppendRaw(EnumNames.AUTOSAR_DATA_PROTOTYPE__SUBTYPES[(int)m_DEST]);
				}
				sbXml.Append('"');
				if(m_S != null)
				{
					sbXml.Append(" S=\"");
					sbXml.AppendEscaped(m_S);
					sbXml.Append('"');
				}
				if(m_T != null)
				{
					sbXml.Append(" T=\"");
					sbXml.AppendEscaped(m_T);
					sbXml.Append('"');
				}
				if(m_BASE != null)
				{
					sbXml.Append(" BASE=\"");
					sbXml.AppendEscaped(m_BASE);
					sbXml.Append('"');
				}
				if(m_BLUEPRINT_VALUE != null)
				{
					sbXml.Append(" BLUEPRINT-VALUE=\"");
					sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
					sbXml.Append('"');
				}
				if(m_INDEX != null)
				{
					sbXml.Append(" INDEX=\"");
					sbXml.AppendEscaped(m_INDEX);
					sbXml.Append('"');
				}
				sbXml.Append('>');
				// Value is escaped like the attributes, and a null Value writes no content before
				// the end tag.
				if(m_Value != null)
				{
					sbXml.AppendEscaped(m_Value);
				}
				sbXml.AppendEndTag(sTag);
			}//ToXml
			//===========================================================
			public static DATA_PROTOTYPE_MAPPINGSECOND_DATA_PROTOTYPE_REF FromXml(string sXml)
			{
			ErrorContext.oop.SetErrorSource();


				// The scanner is disposed by the using block, and whether an end tag was scanned
				// is discarded because only the object is returned.
				using(var xs = new ScanString(sXml,"SECOND-DATA-PROTOTYPE-REF",false))
				{
					bool bScanEndTag;
					return Scan(xs,out bScanEndTag);
				}
			}//FromXml
			
			//===========================================================
			internal unsafe static DATA_PROTOTYPE_MAPPINGSECOND_DATA_PROTOTYPE_REF Scan(ScanString s,out bool bScanEndTag)
			{
				//++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
				DATA_PROTOTYPE_MAPPINGSECOND_DATA_PROTOTYPE_REF Result = new DATA_PROTOTYPE_MAPPINGSECOND_DATA_PROTOTYPE_REF();
				//________________________________________________________________
					bool bDEST = false;
					// One flag per attribute, so a second occurrence of the same name throws
					// Error.Duplicate instead of overwriting the earlier value.
					bool bS = false;
					bool bT = false;
					bool bBASE = false;
					bool bBLUEPRINT_VALUE = false;
					bool bINDEX = false;
				//________________________________________________________________
				while (true)
				{
					s.SkipWhitespace();
					// The widest name test below reads a 64-bit word at Position+12, which covers
					// characters 12 to 15, so at least 16 characters must be available.
					s.EnsureCapacity(16);
					s.CurrentAttribute = "DEST";
					// The single character at Position+1 is a cheap reject before the wider test.
					// The wide test subtracts expected words and ORs the differences, so the
					// result is zero only when every part matches. It also requires '=' at
					// Position+4, which the advance of 5 skips.
					if((s.Buffer[(s.Position + 1)] == 'E')
					&&((*(long*)(s.Buffer + s.Position) - 23644254530502724L
					| (s.Buffer[(s.Position + 4)] - '='))==0))
					{ //DEST
						s.Position += 5;
						if(bDEST) { throw new XmlScanException(Error.Duplicate,"DEST",s.ErrorPosition);}
						// DEST is read through the enum name table rather than as a plain string,
						// and the index returned is cast to the enum.
						Result.m_DEST = (AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnumValue(EnumNames.AUTOSAR_DATA_PROTOTYPE__SUBTYPES);
						bDEST=true;
						continue;
					}
					s.CurrentAttribute = "S";
					// A 32-bit read covers two characters, matching the advance of 2 below.
					if((*(int*)(s.Buffer + s.Position) - 3997779) == 0)
					{ //S
						s.Position+=2;
						if(bS) { throw new XmlScanException(Error.Duplicate,"S",s.ErrorPosition);}
						Result.m_S = s.ReadAttributeValue();
						bS=true;
						continue;
					}
					s.CurrentAttribute = "T";
					if((*(int*)(s.Buffer + s.Position) - 3997780) == 0)
					{ //T
						s.Position+=2;
						if(bT) { throw new XmlScanException(Error.Duplicate,"T",s.ErrorPosition);}
						Result.m_T = s.ReadAttributeValue();
						bT=true;
						continue;
					}
					s.CurrentAttribute = "BASE";
					// Same shape as the DEST test, with a different first-character check and
					// expected word, then an advance of 5.
					if((s.Buffer[(s.Position + 1)] == 'A')
					&&((*(long*)(s.Buffer + s.Position) - 19422129879580738L
					| (s.Buffer[(s.Position + 4)] - '='))==0))
					{ //BASE
						s.Position += 5;
						if(bBASE) { throw new XmlScanException(Error.Duplicate,"BASE",s.ErrorPosition);}
						Result.m_BASE = s.ReadAttributeValue();
						bBASE=true;
						continue;
					}
					s.CurrentAttribute = "BLUEPRINT-VALUE";
					// Four 64-bit reads cover 16 characters, matching the advance of 16 below.
					if((s.Buffer[(s.Position + 1)] == 'L')
					&&((*(long*)(s.Buffer + s.Position) - 19422138470236226L
					| (*(long*)(s.Buffer + (s.Position + 4)) - 21955361721417808L)
					| (*(long*)(s.Buffer + (s.Position + 8)) - 18296242856329300L)
					| (*(long*)(s.Buffer + (s.Position + 12)) - 17170269937664076L))==0))
					{ //BLUEPRINT-VALUE
						s.Position += 16;
						if(bBLUEPRINT_VALUE) { throw new XmlScanException(Error.Duplicate,"BLUEPRINT-VALUE",s.ErrorPosition);}
						Result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
						bBLUEPRINT_VALUE=true;
						continue;
					}
					s.CurrentAttribute = "INDEX";
					// A 64-bit read covers four characters and a 32-bit read covers two more, so
					// six characters are compared and then skipped.
					if((s.Buffer[(s.Position + 1)] == 'N')
					&&((*(long*)(s.Buffer + s.Position) - 19422065455923273L
					| (*(int*)(s.Buffer + (s.Position + 4)) - 3997784))==0))
					{ //INDEX
						s.Position += 6;
						if(bINDEX) { throw new XmlScanException(Error.Duplicate,"INDEX",s.ErrorPosition);}
						Result.m_INDEX = s.ReadAttributeValue();
						bINDEX=true;
						continue;
					}
					// The loop stops at '>' or "/>". Anything else that matched no known name is
					// skipped as an unknown attribute, and the loop goes on.
					if((*(ushort*)(s.Buffer + s.Position) == '>')
					|| ((*(ushort*)(s.Buffer + s.Position) == '/' ) && (s.Buffer[s.Position + 1] == '>') ))
					{//Конец тега
						break;
					}
					// Чего-то лишнее вылезло
					s.SkipAttribute();
				}//while
				//++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
				//Проверка
				s.CurrentAttribute = null;
				// DEST is the only required attribute; the others stay null if absent.
				if(!bDEST) { throw new XmlScanException(Error.NotFound,"DATA-PROTOTYPE-MAPPINGSECOND-DATA-PROTOTYPE-REF",s.ErrorPosition);}
				//++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
				bScanEndTag = true;
				// A plain '>' means content follows; otherwise ScanEndOfStartTag decides whether
				// there is content to read.
				if(s.Buffer[s.Position] == '>') { s.Position++; }
				else
				{
					bScanEndTag = s.ScanEndOfStartTag();
				}
				//Разбор элемента-значения
				if(bScanEndTag)
				{
					string sValue = s.ReadText();
					// Both text reads are concatenated, so Value holds everything read before the
					// end tag.
					Result.m_Value = sValue + s.ReadTextToEndTag();
					s.SkipWhitespace();
				}
			else
				{
					s.SkipWhitespace();
				}

			 	return Result;
			}//Scan

		}//DATA_PROTOTYPE_MAPPINGSECOND_DATA_PROTOTYPE_REF

		public partial class DATA_PROTOTYPE_MAPPINGSECOND_TO_FIRST_DATA_TRANSFORMATION_REF : ARRefBase
		{
			/// <summary>
			/// Same role as DEST in the first type, but typed with the data transformation subtype
			/// enum.
			/// </summary>
			protected DATA_TRANSFORMATION__SUBTYPES_ENUM m_DEST;
			public DATA_TRANSFORMATION__SUBTYPES_ENUM DEST
			{
				get {return m_DEST;}
				set {m_DEST = value;}
			}
			protected string m_Value = null;
			public string Value
			{
				get {return m_Value;}
				set {m_Value = value;}
			}
			//===========================================================
			public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
			{
				ErrorContext.oop.SetErrorSource(); //Для формирования исключений, просим указать источник ошибки.

				ToXmlInner(sbXml,sTag,sType);
				sbXml.Append('\r', '\n');
			}//ToXml
			//===========================================================
			internal void ToXmlInner(XmlStreamWriter sbXml,string sTag,string sType)
			{
			// Same scheme as the first type with different fixed parts. Example: a ten-character
			// tag with no optional fields gives 5+10+8+19+5+5+8+19+9+61+12 = 161.
			int nSize = 5 + sTag.Length
			+ 8
			+ 19
			+ 5
			+ (m_S == null ? 0 : m_S.Length * 8)
			+ 5
			+ (m_T == null ? 0 : m_T.Length * 8)
			+ 8
			+ (m_BASE == null ? 0 : m_BASE.Length * 8)
			+ 19
			+ (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
			+ 9
			+ (m_INDEX == null ? 0 : m_INDEX.Length * 8)
			+ 61
			+ 12 //Конец элемента + "/>" +  10
			;
				sbXml.EnsureCapacity((uint)nSize);
				sbXml.Append('<');
				sbXml.Append(sTag);
				// The type name compared and written here is this type's own, so the xsi:type rule
				// matches the first type's.
				if(sType != "DATA-PROTOTYPE-MAPPINGSECOND-TO-FIRST-DATA-TRANSFORMATION-REF")
				{
					sbXml.Append(" xsi:type=\"DATA-PROTOTYPE-MAPPINGSECOND-TO-FIRST-DATA-TRANSFORMATION-REF\"");
				}
				sbXml.Append(" DEST=\"");
				// This name table is indexed only for value 0; any other value leaves DEST empty.
				if((int)m_DEST < 1)
				{
					sbXml.AppendRaw(EnumNames.DATA_TRANSFORMATION__SUBTYPES[(int)m_DEST]);
				}
				sbXml.Append('"');
				if(m_S != null)
				{
					sbXml.Append(" S=\"");
					sbXml.AppendEscaped(m_S);
					sbXml.Append('"');
				}
				if(m_T != null)
				{
					sbXml.Append(" T=\"");
					sbXml.AppendEscaped(m_T);
					sbXml.Append('"');
				}
				if(m_BASE != null)
				{
					sbXml.Append(" BASE=\"");
					sbXml.AppendEscaped(m_BASE);
					sbXml.Append('"');
				}
				if(m_BLUEPRINT_VALUE != null)
				{
					sbXml.Append(" BLUEPRINT-VALUE=\"");
					sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
					sbXml.Append('"');
				}
				if(m_INDEX != null)
				{
					sbXml.Append(" INDEX=\"");
					sbXml.AppendEscaped(m_INDEX);
					sbXml.Append('"');
				}
				sbXml.Append('>');
				if(m_Value != null)
				{
					sbXml.AppendEscaped(m_Value);
				}
				sbXml.AppendEndTag(sTag);
			}//ToXml
			//===========================================================
			public static DATA_PROTOTYPE_MAPPINGSECOND_TO_FIRST_DATA_TRANSFORMATION_REF FromXml(string sXml)
			{
			ErrorContext.oop.SetErrorSource();


				// The scanner is given this type's element name, and the end-tag result is again
				// discarded.
				using(var xs = new ScanString(sXml,"SECOND-TO-FIRST-DATA-TRANSFORMATION-REF",false))
				{
					bool bScanEndTag;
					return Scan(xs,out bScanEndTag);
				}
			}//FromXml
			
			//===========================================================
			internal unsafe static DATA_PROTOTYPE_MAPPINGSECOND_TO_FIRST_DATA_TRANSFORMATION_REF Scan(ScanString s,out bool bScanEndTag)
			{
				//++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
				DATA_PROTOTYPE_MAPPINGSECOND_TO_FIRST_DATA_TRANSFORMATION_REF Result = new DATA_PROTOTYPE_MAPPINGSECOND_TO_FIRST_DATA_TRANSFORMATION_REF();
				//________________________________________________________________
					bool bDEST = false;
					bool bS = false;
					bool bT = false;
					bool bBASE = false;
					bool bBLUEPRINT_VALUE = false;
					bool bINDEX = false;
				//________________________________________________________________
				while (true)
				{
					s.SkipWhitespace();
					// The 16-character minimum is the same as in the first type, because the same
					// attribute tests are used.
					s.EnsureCapacity(16);
					s.CurrentAttribute = "DEST";
					if((s.Buffer[(s.Position + 1)] == 'E')
					&&((*(long*)(s.Buffer + s.Position) - 23644254530502724L
					| (s.Buffer[(s.Position + 4)] - '='))==0))
					{ //DEST
						s.Position += 5;
						if(bDEST) { throw new XmlScanException(Error.Duplicate,"DEST",s.ErrorPosition);}
						// The only scanning difference from the first type is the name table used
						// and the enum cast.
						Result.m_DEST = (DATA_TRANSFORMATION__SUBTYPES_ENUM)s.ReadEnumValue(EnumNames.DATA_TRANSFORMATION__SUBTYPES);
						bDEST=true;
						continue;
					}
					s.CurrentAttribute = "S";
					if((*(int*)(s.Buffer + s.Position) - 3997779) == 0)
					{ //S
						s.Position+=2;
						if(bS) { throw new XmlScanException(Error.Duplicate,"S",s.ErrorPosition);}
						Result.m_S = s.ReadAttributeValue();
						bS=true;
						continue;
					}
					s.CurrentAttribute = "T";
					if((*(int*)(s.Buffer + s.Position) - 3997780) == 0)
					{ //T
						s.Position+=2;
						if(bT) { throw new XmlScanException(Error.Duplicate,"T",s.ErrorPosition);}
						Result.m_T = s.ReadAttributeValue();
						bT=true;
						continue;
					}
					s.CurrentAttribute = "BASE";
					if((s.Buffer[(s.Position + 1)] == 'A')
					&&((*(long*)(s.Buffer + s.Position) - 19422129879580738L
					| (s.Buffer[(s.Position + 4)] - '='))==0))
					{ //BASE
						s.Position += 5;
						if(bBASE) { throw new XmlScanException(Error.Duplicate,"BASE",s.ErrorPosition);}
						Result.m_BASE = s.ReadAttributeValue();
						bBASE=true;
						continue;
					}
					s.CurrentAttribute = "BLUEPRINT-VALUE";
					if((s.Buffer[(s.Position + 1)] == 'L')
					&&((*(long*)(s.Buffer + s.Position) - 19422138470236226L
					| (*(long*)(s.Buffer + (s.Position + 4)) - 21955361721417808L)
					| (*(long*)(s.Buffer + (s.Position + 8)) - 18296242856329300L)
					| (*(long*)(s.Buffer + (s.Position + 12)) - 17170269937664076L))==0))
					{ //BLUEPRINT-VALUE
						s.Position += 16;
						if(bBLUEPRINT_VALUE) { throw new XmlScanException(Error.Duplicate,"BLUEPRINT-VALUE",s.ErrorPosition);}
						Result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
						bBLUEPRINT_VALUE=true;
						continue;
					}
					s.CurrentAttribute = "INDEX";
					if((s.Buffer[(s.Position + 1)] == 'N')
					&&((*(long*)(s.Buffer + s.Position) - 19422065455923273L
					| (*(int*)(s.Buffer + (s.Position + 4)) - 3997784))==0))
					{ //INDEX
						s.Position += 6;
						if(bINDEX) { throw new XmlScanException(Error.Duplicate,"INDEX",s.ErrorPosition);}
						Result.m_INDEX = s.ReadAttributeValue();
						bINDEX=true;
						continue;
					}
					// As in the first type, unknown attributes are skipped until '>' or "/>" is
					// reached.
					if((*(ushort*)(s.Buffer + s.Position) == '>')
					|| ((*(ushort*)(s.Buffer + s.Position) == '/' ) && (s.Buffer[s.Position + 1] == '>') ))
					{//Конец тега
						break;
					}
					// Чего-то лишнее вылезло
					s.SkipAttribute();
				}//while
				//++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
				//Проверка
				s.CurrentAttribute = null;
				// A missing DEST throws NotFound under this type's own name.
				if(!bDEST) { throw new XmlScanException(Error.NotFound,"DATA-PROTOTYPE-MAPPINGSECOND-TO-FIRST-DATA-TRANSFORMATION-REF",s.ErrorPosition);}
				//++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
				bScanEndTag = true;
				if(s.Buffer[s.Position] == '>') { s.Position++; }
				else
				{
					// When the start tag does not end with a plain '>', this call decides whether
					// text content is read.
					bScanEndTag = s.ScanEndOfStartTag();
				}
				//Разбор элемента-значения
				if(bScanEndTag)
				{
					string sValue = s.ReadText();
					// Value concatenates both reads, the same as in the first type.
					Result.m_Value = sValue + s.ReadTextToEndTag();
					s.SkipWhitespace();
				}
			else
				{
					s.SkipWhitespace();
				}

			 	return Result;
			}//Scan

		}//DATA_PROTOTYPE_MAPPINGSECOND_TO_FIRST_DATA_TRANSFORMATION_REF
}// ValreRex.ASLL
