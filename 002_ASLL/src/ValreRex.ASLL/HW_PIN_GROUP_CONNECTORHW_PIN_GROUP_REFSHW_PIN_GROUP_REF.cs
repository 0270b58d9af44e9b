/*
 * Serializes and parses one reference element carrying a DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and text content. The optional attributes live in
 * inherited fields of ARRefBase. ToXml reserves an estimated length and writes xsi:type only when
 * the requested type differs from this class's own type name. It writes DEST, then each non-null
 * optional attribute escaped, then the escaped text. FromXmlScanIntern reads attributes in any
 * order and rejects a repeated one. It requires DEST, then reads the text up to the end tag and
 * reports through bScanEndTag whether the element had separate content.
 */
using ScanXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFSHW_PIN_GROUP_REF;
using System.Xml;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFSHW_PIN_GROUP_REF: ARRefBase
	{
		/// <summary>
		/// Mandatory on input: parsing throws when the DEST attribute is absent.
		/// </summary>
		protected ValreRex.ASLL.HW_PIN_GROUP__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text content of the element; stays null for a self-closing element.
		/// </summary>
		protected string m_Value;

		#region Properties

		public ValreRex.ASLL.HW_PIN_GROUP__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST=value; } } // DEST
		public string Value { get { return m_Value; } set { m_Value=value; } }


		#endregion

		#region XMLOut

		/// <summary>
		/// Overrides the ARRefBase writer; the containing list calls this with its own tag and type
		/// strings.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType){
			ToXmlTagIntern(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		#pragma warning disable 0169
		#pragma warning disable 0219
		internal void ToXmlTagIntern(XmlStreamWriter sbXml, string sTag, string sType){
			// Estimate: five characters plus the tag name, 20 for DEST, a fixed overhead plus
			// eight characters per source character for each optional attribute, 55 for xsi:type
			// and 12 more. With tag "HW-PIN-GROUP-REF" and no optional attributes that is
			// 5+16+20+5+5+8+19+9+55+12 = 154.
			int iLen = 5;
			iLen += sTag.Length;
			iLen += 8+12;
			iLen += 5+(m_S!=null?m_S.Length*8:0);
			iLen += 5+(m_T!=null?m_T.Length*8:0);
			iLen += 8+(m_BASE!=null?m_BASE.Length*8:0);
			iLen += 19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0);
			iLen += 9+(m_INDEX!=null?m_INDEX.Length*8:0);
			iLen += 55; //xsi:type="HW-PIN-GROUP-CONNECTORHW-PIN-GROUP-REFSHW-PIN-GROUP-REF"
			iLen += 12;
			sbXml.ReserveLength((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The containing list passes exactly this string, so xsi:type appears only when the
			// object is written with another expected type.
			if (sType!="HW-PIN-GROUP-CONNECTORHW-PIN-GROUP-REFSHW-PIN-GROUP-REF")
				sbXml.Append(" xsi:type=\"HW-PIN-GROUP-CONNECTORHW-PIN-GROUP-REFSHW-PIN-GROUP-REF\"");
			sbXml.Append(" DEST=\"");
			// Only an enum value below 1 is looked up in HW_PIN_GROUP__SUBTYPES_ENUMTable; for
			// larger values DEST is written with an empty value.
			if ((int)m_DEST < 1)
				sbXml.AppendEnum(ValreRex.ASLL.EnumTables.HW_PIN_GROUP__SUBTYPES_ENUMTable[(int)m_DEST]);
			sbXml.Append('"');
			// Optional attributes are written only when non-null; an empty string still produces
			// an empty attribute.
			if(m_S!=null){
				sbXml.Append(" S=\"");
				sbXml.AppendEscape(m_S);
				sbXml.Append('"');
			}
			if(m_T!=null){
				sbXml.Append(" T=\"");
				sbXml.AppendEscape(m_T);
				sbXml.Append('"');
			}
			if(m_BASE!=null){
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscape(m_BASE);
				sbXml.Append('"');
			}
			if(m_BLUEPRINT_VALUE!=null){
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscape(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if(m_INDEX!=null){
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscape(m_INDEX);
				sbXml.Append('"');
			}
			// The element is always written with separate open and close tags, even when m_Value
			// is null.
			sbXml.Append('>');
			if(m_Value!=null){
				sbXml.AppendEscape(m_Value);
			}
			sbXml.XmlClose(sTag);
		} // ToXmlIntern

		#endregion

		#region XMLIn

		/// <summary>
		/// Parses a standalone string whose root must be HW-PIN-GROUP-REF; the scanner is disposed
		/// afterwards.
		/// </summary>
		public static ValreRex.ASLL.HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFSHW_PIN_GROUP_REF FromXml(string sXml){
			using(ScanXml q = new ScanXml(sXml, "HW-PIN-GROUP-REF", false)){ // Root-Knoten und Arrayzähler auf 1.
				bool bScanEndTag;
				return FromXmlScanIntern(q, out bScanEndTag);
			}
		} // FromXml

		#pragma warning disable 0162
		#pragma warning disable 0219
		/// <summary>
		/// One flag per attribute detects duplicates, and the DEST flag also enforces that it is
		/// present.
		/// </summary>
		internal static unsafe ValreRex.ASLL.HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFSHW_PIN_GROUP_REF FromXmlScanIntern(ScanXml s, out bool bScanEndTag){
			ValreRex.ASLL.HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFSHW_PIN_GROUP_REF oHW_PIN_GROUP_REF = new ValreRex.ASLL.HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFSHW_PIN_GROUP_REF(); // Das zurück zu gebende Objekt wird erzeugt.
			bool bScanDEST=false;
			bool bScanS=false;
			bool bScanT=false;
			bool bScanBASE=false;
			bool bScanBLUEPRINT_VALUE=false;
			bool bScanINDEX=false;
			// Each pass skips whitespace and tries the known attribute names in turn. A match
			// consumes the name and value and restarts the loop; '>' or "/>" ends it, and anything
			// else goes to ScanInvalidAtt.
			for(;;){
				s.ScanSChar();
				// Sixteen characters cover the longest comparison, the BLUEPRINT-VALUE test with
				// its four 64-bit reads.
				s.ScanCheckBufferSize(16);
				// Set before each test so the scanner knows which attribute is being tried; it is
				// reset to null once the loop ends.
				s.m_sOptionAtt="DEST";
				// One 64-bit read compares four characters and the fifth must be '=', hence the
				// advance by 5.
				if(((ushort*)(s.m_pBuffer+s.m_uPos))[1]=='E' && ((ulong*)(s.m_pBuffer+s.m_uPos))[0]==0x0054005300450044UL &&
				((ushort*)(s.m_pBuffer+s.m_uPos))[4]=='='){
					s.m_uPos+=5;
					// A second DEST throws InvalidAttributDef rather than overwriting the first
					// value.
					if (bScanDEST)
						throw new ValreRex.Xml.Helper.XmlScanException(Error.InvalidAttributDef, "DEST", s.m_pBuffer);

					// ScanEnum reads the quoted value and maps it through the same table that
					// ToXml uses.
					oHW_PIN_GROUP_REF.DEST=(ValreRex.ASLL.HW_PIN_GROUP__SUBTYPES_ENUM)s.ScanEnum(ValreRex.ASLL.EnumTables.HW_PIN_GROUP__SUBTYPES_ENUMTable);
					bScanDEST=true;
					continue;
				}
				s.m_sOptionAtt="S";
				// A single 32-bit read compares two characters, the name and the following one, so
				// the position advances by 2.
				if(((uint*)(s.m_pBuffer+s.m_uPos))[0]==0x003D0053){
					s.m_uPos+=2;
					if (bScanS)
						throw new ValreRex.Xml.Helper.XmlScanException(Error.InvalidAttributDef, "S", s.m_pBuffer);

					oHW_PIN_GROUP_REF.m_S = s.ScanAttValue();
					bScanS=true;
					continue;
				}
				s.m_sOptionAtt="T";
				if(((uint*)(s.m_pBuffer+s.m_uPos))[0]==0x003D0054){
					s.m_uPos+=2;
					if (bScanT)
						throw new ValreRex.Xml.Helper.XmlScanException(Error.InvalidAttributDef, "T", s.m_pBuffer);

					oHW_PIN_GROUP_REF.m_T = s.ScanAttValue();
					bScanT=true;
					continue;
				}
				s.m_sOptionAtt="BASE";
				// Same layout as the DEST test: four characters in one 64-bit read, then '=' as
				// the fifth.
				if(((ushort*)(s.m_pBuffer+s.m_uPos))[1]=='A' && ((ulong*)(s.m_pBuffer+s.m_uPos))[0]==0x0045005300410042UL &&
				((ushort*)(s.m_pBuffer+s.m_uPos))[4]=='='){
					s.m_uPos+=5;
					if (bScanBASE)
						throw new ValreRex.Xml.Helper.XmlScanException(Error.InvalidAttributDef, "BASE", s.m_pBuffer);

					oHW_PIN_GROUP_REF.m_BASE = s.ScanAttValue();
					bScanBASE=true;
					continue;
				}
				s.m_sOptionAtt="BLUEPRINT-VALUE";
				// Four 64-bit reads compare sixteen characters in one go, matching the advance by
				// 16.
				if(((ushort*)(s.m_pBuffer+s.m_uPos))[1]=='L' && ((ulong*)(s.m_pBuffer+s.m_uPos))[0]==0x00450055004C0042UL &&
				((ulong*)(s.m_pBuffer+s.m_uPos))[1]==0x004E004900520050UL && ((ulong*)(s.m_pBuffer+s.m_uPos))[2]==0x00410056002D0054UL &&
				((ulong*)(s.m_pBuffer+s.m_uPos))[3]==0x003D00450055004CUL){
					s.m_uPos+=16;
					if (bScanBLUEPRINT_VALUE)
						throw new ValreRex.Xml.Helper.XmlScanException(Error.InvalidAttributDef, "BLUEPRINT-VALUE", s.m_pBuffer);

					oHW_PIN_GROUP_REF.m_BLUEPRINT_VALUE = s.ScanAttValue();
					bScanBLUEPRINT_VALUE=true;
					continue;
				}
				s.m_sOptionAtt="INDEX";
				// A 64-bit read for four characters and a 32-bit read for two more give the six
				// characters skipped below.
				if(((ushort*)(s.m_pBuffer+s.m_uPos))[1]=='N' && ((ulong*)(s.m_pBuffer+s.m_uPos))[0]==0x00450044004E0049UL &&
				((uint*)(s.m_pBuffer+s.m_uPos))[2]==0x003D0058){
					s.m_uPos+=6;
					if (bScanINDEX)
						throw new ValreRex.Xml.Helper.XmlScanException(Error.InvalidAttributDef, "INDEX", s.m_pBuffer);

					oHW_PIN_GROUP_REF.m_INDEX = s.ScanAttValue();
					bScanINDEX=true;
					continue;
				}
				// A self-closing "/>" is left in the buffer so that ScanTagEndValue can consume it
				// below.
				if(s.m_pBuffer[s.m_uPos]=='>'||
				(s.m_pBuffer[s.m_uPos]=='/' && s.m_pBuffer[s.m_uPos+1]=='>')) // Extraktion des Tag Temrinators
					break; // Ende der Attribut Schleife (Tag-Öffnung)
				// Ungültiges Attribut gefunden.
				s.ScanInvalidAtt();
			} // for (Attribut)
			s.m_sOptionAtt=null;

			// Checked only after all attributes are read, so DEST may appear in any position.
			if(!bScanDEST)
				throw new ValreRex.Xml.Helper.XmlScanException(Error.You_must_scan_all_items_defined, "HW-PIN-GROUP-CONNECTORHW-PIN-GROUP-REFSHW-PIN-GROUP-REF", s.m_pBuffer);

			bScanEndTag=true;
			if (s.m_pBuffer[s.m_uPos]=='>') // Extraktion des Tag Temrinators
				s.m_uPos++;
			else
				bScanEndTag=s.ScanTagEndValue();
			if (bScanEndTag){
				string sStreamHere = s.ScanTagStringT();

				// The text is read in two parts, and the second part also consumes the end tag;
				// their concatenation becomes the value.
				oHW_PIN_GROUP_REF.m_Value=sStreamHere+s.ScanTagStringEOS();// End-Tag extrahieren
				s.ScanSChar(); // optionale Leerzeichen
			}else{
				s.ScanSChar(); // Leerzeichen zwischen Tag-Ende und Inhalt-Anfang "<tagname>&lt;Inhalt"
			}
			return oHW_PIN_GROUP_REF;
		}
		#pragma warning restore 0219
		#pragma warning restore 0162

		#endregion
		public HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFSHW_PIN_GROUP_REF(){}
	} // Class: HW_PIN_GROUP_REF
} // Namespace ValreRex.ASLL
