using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_TP_ADDRESS;
using System;

using ValreRex.Xml.Helper;
using ValreRex.Toolbox;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Generated class from XML schema AUTOSAR_4-4-0_STRICT_COMPACT_SPECIAL.xsd
	/// </summary>
	public partial class CAN_TP_ADDRESS : ARIdentifiable
	{
		#region Attributes

		protected CAN_TP_ADDRESSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Represents tag SHORT-NAME-FRAGMENTS
		/// </summary>
		public CAN_TP_ADDRESSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}
		protected INTEGER m_TP_ADDRESS;
		/// <summary>
		/// Represents tag TP-ADDRESS
		/// </summary>
		public INTEGER TP_ADDRESS
		{
			get
			{
				return m_TP_ADDRESS;
			}
			set
			{
				m_TP_ADDRESS = value;
			}
		}
		protected INTEGER m_TP_ADDRESS_EXTENSION_VALUE;
		/// <summary>
		/// Represents tag TP-ADDRESS-EXTENSION-VALUE
		/// </summary>
		public INTEGER TP_ADDRESS_EXTENSION_VALUE
		{
			get
			{
				return m_TP_ADDRESS_EXTENSION_VALUE;
			}
			set
			{
				m_TP_ADDRESS_EXTENSION_VALUE = value;
			}
		}
		protected VARIATION_POINT m_VARIATION_POINT;
		/// <summary>
		/// Represents tag VARIATION-POINT
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}

		#endregion Attributes

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
	#if oop
			NodeCounter.WriteToXml(sTag);
	#endif

			WriteXmlElement(sbXml, sTag, sType);

			sbXml.Append('\r', '\n');
		}

		internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iLength =
				5 + sTag.Length + 5 +
				(m_S == null ? 0 : m_S.Length * 8) + 5/*" S=\"\""*/ +
				(m_T == null ? 0 : m_T.Length * 8) + 8 +
				(m_UUID == null ? 0 : m_UUID.Length * 8) + 14 + 12;
			sbXml.AddToBuffer((uint)iLength);

			sbXml.Append('<');
			sbXml.Append(sTag);
			//Attributes
			if (sType != "CAN-TP-ADDRESS")
			{
				sbXml.Append(" xsi:type=\"CAN-TP-ADDRESS\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}

			sbXml.Append('>', '\r', '\n');

			//Elements
			if (m_SHORT_NAME != null)
			{
			
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			if (m_SHORT_NAME_FRAGMENTS != null)
			{
			
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}

			if (m_LONG_NAME != null)
			{
			
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}

			if (m_DESC != null)
			{
			
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			if (m_CATEGORY != null)
			{
			
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}

			if (m_ADMIN_DATA != null)
			{
			
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}

			if (m_INTRODUCTION != null)
			{
			
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}

			if (m_ANNOTATIONS != null)
			{
			
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}

			if (m_TP_ADDRESS != null)
			{
			
				m_TP_ADDRESS.ToXml(sbXml, "TP-ADDRESS", "INTEGER");
			}

			if (m_TP_ADDRESS_EXTENSION_VALUE != null)
			{
			
				m_TP_ADDRESS_EXTENSION_VALUE.ToXml(sbXml, "TP-ADDRESS-EXTENSION-VALUE", "INTEGER");
			}

			if (m_VARIATION_POINT != null)
			{
			
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}

			//End tag
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		///	Convert an XML string to a class instance.
		/// </summary>
		public static CAN_TP_ADDRESS FromXml(string sXml)
		{
	#if oop
			ObjCounter.NumberCtor();
	#endif

			using (XmlScan s = new XmlScan(sXml, "CAN-TP-ADDRESS", false))
			{
				bool b;
				return FromXml(s, out b);
			}
		}


		internal static new unsafe CAN_TP_ADDRESS FromXml(XmlScan s, out bool bScanEndTag)
		{
			CAN_TP_ADDRESS obj = new CAN_TP_ADDRESS();
			bool bS = false;
			bool bT = false;
			bool bUUID = false;

			while (true)
			{
				s.SkipBlank();
				s.AddToBuffer(5);

				//********** S

				s.scanTag = "S";
				if (*(UInt32*)(s.pXmlBuffer + s.iCurPos) ==
				/*AB*/'S' + '=' * 0x10000)
				{
					s.iCurPos += 2; //move
					if (bS)
					{
						throw new XmlScanException(Error.MULTIPLE_ENTRY, "S", s.currentTag);
					}
					obj.m_S = s.ScanAttribute();
					bS = true;
					continue;
				}

				//********** T

				s.scanTag = "T";
				if (*(UInt32*)(s.pXmlBuffer + s.iCurPos) ==
				/*AB*/'T' + '=' * 0x10000)
				{
					s.iCurPos += 2; //move
					if (bT)
					{
						throw new XmlScanException(Error.MULTIPLE_ENTRY, "T", s.currentTag);
					}
					obj.m_T = s.ScanAttribute();
					bT = true;
					continue;
				}

				//********** UUID

				s.scanTag = "UUID";
				if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) ==
				/*ABCD*/'U' + 'U' * 0x10000L + 'I' * 0x100000000L + 'D' * 0x1000000000000L)
				if (*(UInt16*)(s.pXmlBuffer + s.iCurPos + 4) ==
				/*E*/'=' )
				{
					s.iCurPos += 5; //move
					if (bUUID)
					{
						throw new XmlScanException(Error.MULTIPLE_ENTRY, "UUID", s.currentTag);
					}
					obj.m_UUID = s.ScanAttribute();
					bUUID = true;
					continue;
				}
				if (*(UInt16*)(s.pXmlBuffer + s.iCurPos) == '>' ||
					*(UInt16*)(s.pXmlBuffer + s.iCurPos) == '/' &&
					*(UInt16*)(s.pXmlBuffer + s.iCurPos + 1) == '>')
				{
					break;
				}
				s.EndRequiredScan();
			}

			s.scanTag = null;
			bScanEndTag = true;
			if (*(UInt16*)(s.pXmlBuffer + s.iCurPos) == '>')
			{
				s.iCurPos += 1; //move
			}
			else
			{
				bScanEndTag = s.FinishAttrScanDirect();
			}

			if (bScanEndTag)
			{
				s.SkipBlank();
				s.currLen++;
				s.asScanTag[s.currLen] = "SHORT-NAME";
				s.AddToBuffer(12);

				//********** SHORT-NAME

				if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) ==
				/*ABCD*/'<' + 'S' * 0x10000L + 'H' * 0x100000000L + 'O' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 4) ==
				/*EFGH*/'R' + 'T' * 0x10000L + '-' * 0x100000000L + 'N' * 0x1000000000000L &&
				*(UInt32*)(s.pXmlBuffer + s.iCurPos + 8) ==
				/*IJ*/'A' + 'M' * 0x10000 &&
				*(UInt16*)(s.pXmlBuffer + s.iCurPos + 10) ==
				/*K*/'E' &&
				s.IsAllowedTag(11))
				{
					s.iCurPos += 11; //move
					bool bScanEnd;
					obj.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEnd);
					if (bScanEnd)
					{
						s.AddToBuffer(13);
						if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) !=
						/*ABCD*/'<' + '/' * 0x10000L + 'S' * 0x100000000L + 'H' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 4) !=
						/*EFGH*/'O' + 'R' * 0x10000L + 'T' * 0x100000000L + '-' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 8) !=
						/*IJKL*/'N' + 'A' * 0x10000L + 'M' * 0x100000000L + 'E' * 0x1000000000000L)
						{
      	  					s.ScanEndTag("SHORT-NAME");
						}
						s.iCurPos += 12; //move

						if (*(UInt16*)(s.pXmlBuffer + s.iCurPos) == '>')
						{
							s.iCurPos += 1; //move
						}
						else
						{
							s.BreakScanEndTagAttributesInDirectMode();
						}
					}
				}
				else
				{
					throw new XmlScanException(Error.WRONG_TAG, "SHORT-NAME", s.currentTag);
				}
				s.currLen--;
				s.SkipBlank();
				s.currLen++;
				s.asScanTag[s.currLen] = "SHORT-NAME-FRAGMENTS";
				s.AddToBuffer(22);

				//********** SHORT-NAME-FRAGMENTS

				if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) ==
				/*ABCD*/'<' + 'S' * 0x10000L + 'H' * 0x100000000L + 'O' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 4) ==
				/*EFGH*/'R' + 'T' * 0x10000L + '-' * 0x100000000L + 'N' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 8) ==
				/*IJKL*/'A' + 'M' * 0x10000L + 'E' * 0x100000000L + '-' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 12) ==
				/*MNOP*/'F' + 'R' * 0x10000L + 'A' * 0x100000000L + 'G' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 16) ==
				/*QRST*/'M' + 'E' * 0x10000L + 'N' * 0x100000000L + 'T' * 0x1000000000000L &&
				*(UInt16*)(s.pXmlBuffer + s.iCurPos + 20) ==
				/*U*/'S' && s.IsAllowedTag(21))
				{
					s.iCurPos += 21; //move
					bool bScanEnd;
					obj.m_SHORT_NAME_FRAGMENTS = CAN_TP_ADDRESSSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEnd);
					if (bScanEnd)
					{
						s.AddToBuffer(23);
						if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) !=
						/*ABCD*/'<' + '/' * 0x10000L + 'S' * 0x100000000L + 'H' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 4) !=
						/*EFGH*/'O' + 'R' * 0x10000L + 'T' * 0x100000000L + '-' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 8) !=
						/*IJKL*/'N' + 'A' * 0x10000L + 'M' * 0x100000000L + 'E' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 12) !=
						/*MNOP*/'-' + 'F' * 0x10000L + 'R' * 0x100000000L + 'A' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 16) !=
						/*QRST*/'G' + 'M' * 0x10000L + 'E' * 0x100000000L + 'N' * 0x1000000000000L ||
						*(UInt32*)(s.pXmlBuffer + s.iCurPos + 20) !=
						/*UV*/'T' + 'S' * 0x10000)
						{
      	  					s.ScanEndTag("SHORT-NAME-FRAGMENTS");
						}
						s.iCurPos += 22; //move

						if (*(UInt16*)(s.pXmlBuffer + s.iCurPos) == '>')
						{
							s.iCurPos += 1; //move
						}
						else
						{
							s.BreakScanEndTagAttributesInDirectMode();
						}
					}
				}
				s.currLen--;
				s.SkipBlank();
				s.currLen++;
				s.asScanTag[s.currLen] = "LONG-NAME";
				s.AddToBuffer(11);

				//********** LONG-NAME

				if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) ==
				/*ABCD*/'<' + 'L' * 0x10000L + 'O' * 0x100000000L + 'N' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 4) ==
				/*EFGH*/'G' + '-' * 0x10000L + 'N' * 0x100000000L + 'A' * 0x1000000000000L &&
				*(UInt32*)(s.pXmlBuffer + s.iCurPos + 8) ==
				/*IJ*/'M' + 'E' * 0x10000 &&
				s.IsAllowedTag(10))
				{
					s.iCurPos += 10; //move
					bool bScanEnd;
					obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEnd);
					if (bScanEnd)
					{
						s.AddToBuffer(12);
						if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) !=
						/*ABCD*/'<' + '/' * 0x10000L + 'L' * 0x100000000L + 'O' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 4) !=
						/*EFGH*/'N' + 'G' * 0x10000L + '-' * 0x100000000L + 'N' * 0x1000000000000L ||
						*(UInt32*)(s.pXmlBuffer + s.iCurPos + 8) !=
						/*IJ*/'A' + 'M' * 0x10000 ||
						*(UInt16*)(s.pXmlBuffer + s.iCurPos + 10) !=
						/*K*/'E')
						{
      	  					s.ScanEndTag("LONG-NAME");
						}
						s.iCurPos += 11; //move

						if (*(UInt16*)(s.pXmlBuffer + s.iCurPos) == '>')
						{
							s.iCurPos += 1; //move
						}
						else
						{
							s.BreakScanEndTagAttributesInDirectMode();
						}
					}
				}
				s.currLen--;
				s.SkipBlank();
				s.currLen++;
				s.asScanTag[s.currLen] = "DESC";
				s.AddToBuffer(6);

				//********** DESC

				if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) ==
				/*ABCD*/'<' + 'D' * 0x10000L + 'E' * 0x100000000L + 'S' * 0x1000000000000L &&
				*(UInt16*)(s.pXmlBuffer + s.iCurPos + 4) ==
				/*E*/'C' && s.IsAllowedTag(5))
				{
					s.iCurPos += 5; //move
					bool bScanEnd;
					obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEnd);
					if (bScanEnd)
					{
						s.AddToBuffer(7);
						if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) !=
						/*ABCD*/'<' + '/' * 0x10000L + 'D' * 0x100000000L + 'E' * 0x1000000000000L ||
						*(UInt32*)(s.pXmlBuffer + s.iCurPos + 4) !=
						/*EF*/'S' + 'C' * 0x10000)
						{
      	  					s.ScanEndTag("DESC");
						}
						s.iCurPos += 6; //move

						if (*(UInt16*)(s.pXmlBuffer + s.iCurPos) == '>')
						{
							s.iCurPos += 1; //move
						}
						else
						{
							s.BreakScanEndTagAttributesInDirectMode();
						}
					}
				}
				s.currLen--;
				s.SkipBlank();
				s.currLen++;
				s.asScanTag[s.currLen] = "CATEGORY";
				s.AddToBuffer(10);

				//********** CATEGORY

				if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) ==
				/*ABCD*/'<' + 'C' * 0x10000L + 'A' * 0x100000000L + 'T' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 4) ==
				/*EFGH*/'E' + 'G' * 0x10000L + 'O' * 0x100000000L + 'R' * 0x1000000000000L &&
				*(UInt16*)(s.pXmlBuffer + s.iCurPos + 8) ==
				/*I*/'Y' && s.IsAllowedTag(9))
				{
					s.iCurPos += 9; //move
					bool bScanEnd;
					obj.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEnd);
					if (bScanEnd)
					{
						s.AddToBuffer(11);
						if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) !=
						/*ABCD*/'<' + '/' * 0x10000L + 'C' * 0x100000000L + 'A' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 4) !=
						/*EFGH*/'T' + 'E' * 0x10000L + 'G' * 0x100000000L + 'O' * 0x1000000000000L ||
						*(UInt32*)(s.pXmlBuffer + s.iCurPos + 8) !=
						/*IJ*/'R' + 'Y' * 0x10000)
						{
      	  					s.ScanEndTag("CATEGORY");
						}
						s.iCurPos += 10; //move

						if (*(UInt16*)(s.pXmlBuffer + s.iCurPos) == '>')
						{
							s.iCurPos += 1; //move
						}
						else
						{
							s.BreakScanEndTagAttributesInDirectMode();
						}
					}
				}
				s.currLen--;
				s.SkipBlank();
				s.currLen++;
				s.asScanTag[s.currLen] = "ADMIN-DATA";
				s.AddToBuffer(12);

				//********** ADMIN-DATA

				if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) ==
				/*ABCD*/'<' + 'A' * 0x10000L + 'D' * 0x100000000L + 'M' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 4) ==
				/*EFGH*/'I' + 'N' * 0x10000L + '-' * 0x100000000L + 'D' * 0x1000000000000L &&
				*(UInt32*)(s.pXmlBuffer + s.iCurPos + 8) ==
				/*IJ*/'A' + 'T' * 0x10000 &&
				*(UInt16*)(s.pXmlBuffer + s.iCurPos + 10) ==
				/*K*/'A' &&
				s.IsAllowedTag(11))
				{
					s.iCurPos += 11; //move
					bool bScanEnd;
					obj.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bScanEnd);
					if (bScanEnd)
					{
						s.AddToBuffer(13);
						if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) !=
						/*ABCD*/'<' + '/' * 0x10000L + 'A' * 0x100000000L + 'D' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 4) !=
						/*EFGH*/'M' + 'I' * 0x10000L + 'N' * 0x100000000L + '-' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 8) !=
						/*IJKL*/'D' + 'A' * 0x10000L + 'T' * 0x100000000L + 'A' * 0x1000000000000L)
						{
      	  					s.ScanEndTag("ADMIN-DATA");
						}
						s.iCurPos += 12; //move

						if (*(UInt16*)(s.pXmlBuffer + s.iCurPos) == '>')
						{
							s.iCurPos += 1; //move
						}
						else
						{
							s.BreakScanEndTagAttributesInDirectMode();
						}
					}
				}
				s.currLen--;
				s.SkipBlank();
				s.currLen++;
				s.asScanTag[s.currLen] = "INTRODUCTION";
				s.AddToBuffer(14);

				//********** INTRODUCTION

				if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) ==
				/*ABCD*/'<' + 'I' * 0x10000L + 'N' * 0x100000000L + 'T' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 4) ==
				/*EFGH*/'R' + 'O' * 0x10000L + 'D' * 0x100000000L + 'U' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 8) ==
				/*IJKL*/'C' + 'T' * 0x10000L + 'I' * 0x100000000L + 'O' * 0x1000000000000L &&
				*(UInt16*)(s.pXmlBuffer + s.iCurPos + 12) ==
				/*M*/'N' && s.IsAllowedTag(13))
				{
					s.iCurPos += 13; //move
					bool bScanEnd;
					obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEnd);
					if (bScanEnd)
					{
						s.AddToBuffer(15);
						if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) !=
						/*ABCD*/'<' + '/' * 0x10000L + 'I' * 0x100000000L + 'N' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 4) !=
						/*EFGH*/'T' + 'R' * 0x10000L + 'O' * 0x100000000L + 'D' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 8) !=
						/*IJKL*/'U' + 'C' * 0x10000L + 'T' * 0x100000000L + 'I' * 0x1000000000000L ||
						*(UInt32*)(s.pXmlBuffer + s.iCurPos + 12) !=
						/*MN*/'O' + 'N' * 0x10000)
						{
      	  					s.ScanEndTag("INTRODUCTION");
						}
						s.iCurPos += 14; //move

						if (*(UInt16*)(s.pXmlBuffer + s.iCurPos) == '>')
						{
							s.iCurPos += 1; //move
						}
						else
						{
							s.BreakScanEndTagAttributesInDirectMode();
						}
					}
				}
				s.currLen--;
				s.SkipBlank();
				s.currLen++;
				s.asScanTag[s.currLen] = "ANNOTATIONS";
				s.AddToBuffer(13);

				//********** ANNOTATIONS

				if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) ==
				/*ABCD*/'<' + 'A' * 0x10000L + 'N' * 0x100000000L + 'N' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 4) ==
				/*EFGH*/'O' + 'T' * 0x10000L + 'A' * 0x100000000L + 'T' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 8) ==
				/*IJKL*/'I' + 'O' * 0x10000L + 'N' * 0x100000000L + 'S' * 0x1000000000000L &&
				s.IsAllowedTag(12))
				{
					s.iCurPos += 12; //move
					bool bScanEnd;
					obj.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bScanEnd);
					if (bScanEnd)
					{
						s.AddToBuffer(14);
						if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) !=
						/*ABCD*/'<' + '/' * 0x10000L + 'A' * 0x100000000L + 'N' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 4) !=
						/*EFGH*/'N' + 'O' * 0x10000L + 'T' * 0x100000000L + 'A' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 8) !=
						/*IJKL*/'T' + 'I' * 0x10000L + 'O' * 0x100000000L + 'N' * 0x1000000000000L ||
						*(UInt16*)(s.pXmlBuffer + s.iCurPos + 12) !=
						/*M*/'S')
						{
      	  					s.ScanEndTag("ANNOTATIONS");
						}
						s.iCurPos += 13; //move

						if (*(UInt16*)(s.pXmlBuffer + s.iCurPos) == '>')
						{
							s.iCurPos += 1; //move
						}
						else
						{
							s.BreakScanEndTagAttributesInDirectMode();
						}
					}
				}
				s.currLen--;
				s.SkipBlank();
				s.currLen++;
				s.asScanTag[s.currLen] = "TP-ADDRESS";
				s.AddToBuffer(12);

				//********** TP-ADDRESS

				if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) ==
				/*ABCD*/'<' + 'T' * 0x10000L + 'P' * 0x100000000L + '-' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 4) ==
				/*EFGH*/'A' + 'D' * 0x10000L + 'D' * 0x100000000L + 'R' * 0x1000000000000L &&
				*(UInt32*)(s.pXmlBuffer + s.iCurPos + 8) ==
				/*IJ*/'E' + 'S' * 0x10000 &&
				*(UInt16*)(s.pXmlBuffer + s.iCurPos + 10) ==
				/*K*/'S' &&
				s.IsAllowedTag(11))
				{
					s.iCurPos += 11; //move
					bool bScanEnd;
					obj.m_TP_ADDRESS = INTEGER.FromXml(s, out bScanEnd);
					if (bScanEnd)
					{
						s.AddToBuffer(13);
						if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) !=
						/*ABCD*/'<' + '/' * 0x10000L + 'T' * 0x100000000L + 'P' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 4) !=
						/*EFGH*/'-' + 'A' * 0x10000L + 'D' * 0x100000000L + 'D' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 8) !=
						/*IJKL*/'R' + 'E' * 0x10000L + 'S' * 0x100000000L + 'S' * 0x1000000000000L)
						{
      	  					s.ScanEndTag("TP-ADDRESS");
						}
						s.iCurPos += 12; //move

						if (*(UInt16*)(s.pXmlBuffer + s.iCurPos) == '>')
						{
							s.iCurPos += 1; //move
						}
						else
						{
							s.BreakScanEndTagAttributesInDirectMode();
						}
					}
				}
				s.currLen--;
				s.SkipBlank();
				s.currLen++;
				s.asScanTag[s.currLen] = "TP-ADDRESS-EXTENSION-VALUE";
				s.AddToBuffer(28);

				//********** TP-ADDRESS-EXTENSION-VALUE

				if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) ==
				/*ABCD*/'<' + 'T' * 0x10000L + 'P' * 0x100000000L + '-' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 4) ==
				/*EFGH*/'A' + 'D' * 0x10000L + 'D' * 0x100000000L + 'R' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 8) ==
				/*IJKL*/'E' + 'S' * 0x10000L + 'S' * 0x100000000L + '-' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 12) ==
				/*MNOP*/'E' + 'X' * 0x10000L + 'T' * 0x100000000L + 'E' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 16) ==
				/*QRST*/'N' + 'S' * 0x10000L + 'I' * 0x100000000L + 'O' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 20) ==
				/*UVWX*/'N' + '-' * 0x10000L + 'V' * 0x100000000L + 'A' * 0x1000000000000L &&
				*(UInt32*)(s.pXmlBuffer + s.iCurPos + 24) ==
				/*YZ*/'L' + 'U' * 0x10000 &&
				*(UInt16*)(s.pXmlBuffer + s.iCurPos + 26) ==
				/*a*/'E' &&
				s.IsAllowedTag(27))
				{
					s.iCurPos += 27; //move
					bool bScanEnd;
					obj.m_TP_ADDRESS_EXTENSION_VALUE = INTEGER.FromXml(s, out bScanEnd);
					if (bScanEnd)
					{
						s.AddToBuffer(29);
						if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) !=
						/*ABCD*/'<' + '/' * 0x10000L + 'T' * 0x100000000L + 'P' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 4) !=
						/*EFGH*/'-' + 'A' * 0x10000L + 'D' * 0x100000000L + 'D' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 8) !=
						/*IJKL*/'R' + 'E' * 0x10000L + 'S' * 0x100000000L + 'S' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 12) !=
						/*MNOP*/'-' + 'E' * 0x10000L + 'X' * 0x100000000L + 'T' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 16) !=
						/*QRST*/'E' + 'N' * 0x10000L + 'S' * 0x100000000L + 'I' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 20) !=
						/*UVWX*/'O' + 'N' * 0x10000L + '-' * 0x100000000L + 'V' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 24) !=
						/*YZab*/'A' + 'L' * 0x10000L + 'U' * 0x100000000L + 'E' * 0x1000000000000L)
						{
      	  					s.ScanEndTag("TP-ADDRESS-EXTENSION-VALUE");
						}
						s.iCurPos += 28; //move

						if (*(UInt16*)(s.pXmlBuffer + s.iCurPos) == '>')
						{
							s.iCurPos += 1; //move
						}
						else
						{
							s.BreakScanEndTagAttributesInDirectMode();
						}
					}
				}
				s.currLen--;
				s.SkipBlank();
				s.currLen++;
				s.asScanTag[s.currLen] = "VARIATION-POINT";
				s.AddToBuffer(17);

				//********** VARIATION-POINT

				if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) ==
				/*ABCD*/'<' + 'V' * 0x10000L + 'A' * 0x100000000L + 'R' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 4) ==
				/*EFGH*/'I' + 'A' * 0x10000L + 'T' * 0x100000000L + 'I' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 8) ==
				/*IJKL*/'O' + 'N' * 0x10000L + '-' * 0x100000000L + 'P' * 0x1000000000000L &&
				*(UInt64*)(s.pXmlBuffer + s.iCurPos + 12) ==
				/*MNOP*/'O' + 'I' * 0x10000L + 'N' * 0x100000000L + 'T' * 0x1000000000000L &&
				s.IsAllowedTag(16))
				{
					s.iCurPos += 16; //move
					bool bScanEnd;
					obj.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bScanEnd);
					if (bScanEnd)
					{
						s.AddToBuffer(18);
						if (*(UInt64*)(s.pXmlBuffer + s.iCurPos) !=
						/*ABCD*/'<' + '/' * 0x10000L + 'V' * 0x100000000L + 'A' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 4) !=
						/*EFGH*/'R' + 'I' * 0x10000L + 'A' * 0x100000000L + 'T' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 8) !=
						/*IJKL*/'I' + 'O' * 0x10000L + 'N' * 0x100000000L + '-' * 0x1000000000000L ||
						*(UInt64*)(s.pXmlBuffer + s.iCurPos + 12) !=
						/*MNOP*/'P' + 'O' * 0x10000L + 'I' * 0x100000000L + 'N' * 0x1000000000000L ||
						*(UInt16*)(s.pXmlBuffer + s.iCurPos + 16) !=
						/*Q*/'T')
						{
      	  					s.ScanEndTag("VARIATION-POINT");
						}
						s.iCurPos += 17; //move

						if (*(UInt16*)(s.pXmlBuffer + s.iCurPos) == '>')
						{
							s.iCurPos += 1; //move
						}
						else
						{
							s.BreakScanEndTagAttributesInDirectMode();
						}
					}
				}
				s.currLen--;
				s.SkipBlank();
			}
			else
			{
				s.SkipBlank();
			}
			return obj;
		}
	}
}
