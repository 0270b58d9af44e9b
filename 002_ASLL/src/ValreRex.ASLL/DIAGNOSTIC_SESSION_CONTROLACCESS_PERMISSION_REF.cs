/*
 * Writes and reads a reference element whose text content is a string and whose obligatory DEST
 * attribute holds an enum value. The enum is written as, and read from, the Constants string
 * table. ToXml2 reserves an estimated buffer size, then writes the start tag, an xsi:type
 * attribute when needed, DEST, each non-null inherited attribute (S, T, BASE, BLUEPRINT-VALUE,
 * INDEX), the escaped content and the end tag. FromXml2 accepts the attributes in any order and
 * rejects duplicates and a missing DEST. It then reads the content only when a separate end tag
 * follows.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SESSION_CONTROLACCESS_PERMISSION_REF;
using ValreRex.Xml.Helper;
using c = ValreRex.ASLL.Constants;
using System;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_SESSION_CONTROLACCESS_PERMISSION_REF: ARRefBase
	{
		/// <summary>
		/// The numeric value doubles as the index into
		/// c.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_Strings, both when writing and when
		/// parsing.
		/// </summary>
		public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
		{
			set { m_DEST = value; }
			get { return(m_DEST); }				
		} // DEST

		/// <summary>
		/// When null, nothing is written between the start and end tags.
		/// </summary>
		public string Value
		{
			set { m_Value = value; }
			get { return(m_Value); }				
		} // Value

		protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
		protected string m_Value;	// Inhaltsitem
		

		/// <summary>
		/// Generierung ab Startelement
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXml2(sbXml, sTag, sType);
			sbXml.Add('\r','\n');		// LineFeed am Schluss des Elements
		} // ToXml()

		internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Each non-null attribute adds eight units per character of its value. Worked example:
			// the tag "ACCESS-PERMISSION-REF" (21 characters) with every optional attribute null
			// gives 26+41+5+8+19+9+59 = 167.
			int iLen = 5+sTag.Length;
			iLen+=8+28+5+(m_S==null? 0: m_S.Length*8);
			iLen+=5+(m_T==null? 0: m_T.Length*8);
			iLen+=8+(m_BASE==null? 0: m_BASE.Length*8);
			iLen+=19+(m_BLUEPRINT_VALUE==null? 0: m_BLUEPRINT_VALUE.Length*8);
			iLen+=9+(m_INDEX==null? 0: m_INDEX.Length*8);
			iLen+=47+12;
			sbXml.Ensure((uint)iLen);

			sbXml.Add('<',sTag);
			// The xsi:type attribute is left out when the caller's expected type already matches
			// this class's XML type name.
			if (sType!="DIAGNOSTIC-SESSION-CONTROLACCESS-PERMISSION-REF")
				sbXml.Add(" xsi:type=\"DIAGNOSTIC-SESSION-CONTROLACCESS-PERMISSION-REF\"");
			sbXml.Add(" DEST=\"");
			if (m_DEST<(DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)1) sbXml.Add(c.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_Strings[(int)m_DEST]);
			sbXml.Add('"');

			// A null attribute is left out entirely; an empty string is still written as S="".
			if (m_S!=null)
			{
				sbXml.Add(" S=\"");
				sbXml.AddEscaped(m_S);
				sbXml.Add('"');
			}

			if (m_T!=null)
			{
				sbXml.Add(" T=\"");
				sbXml.AddEscaped(m_T);
				sbXml.Add('"');
			}

			if (m_BASE!=null)
			{
				sbXml.Add(" BASE=\"");
				sbXml.AddEscaped(m_BASE);
				sbXml.Add('"');
			}

			if (m_BLUEPRINT_VALUE!=null)
			{
				sbXml.Add(" BLUEPRINT-VALUE=\"");
				sbXml.AddEscaped(m_BLUEPRINT_VALUE);
				sbXml.Add('"');
			}

			if (m_INDEX!=null)
			{
				sbXml.Add(" INDEX=\"");
				sbXml.AddEscaped(m_INDEX);
				sbXml.Add('"');
			}

			sbXml.Add('>');

			if (m_Value!=null)
				sbXml.AddEscaped(m_Value);

			sbXml.Add("</",sTag,">");
		} // ToXml2


		#region Initialisierung der Klasse aus XML-String

		/// <summary>
		/// Initialisierung der Klasse aus XML-String
		/// </summary>
		public static DIAGNOSTIC_SESSION_CONTROLACCESS_PERMISSION_REF FromXml(string sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml,"ACCESS-PERMISSION-REF",false))
				return(FromXml2(s, out bool bDummy));
		} // FromXml()
		#endregion 


		/// <summary>
		/// ab Startelement
		/// </summary>
		internal static unsafe DIAGNOSTIC_SESSION_CONTROLACCESS_PERMISSION_REF FromXml2(XmlScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_SESSION_CONTROLACCESS_PERMISSION_REF xo = new DIAGNOSTIC_SESSION_CONTROLACCESS_PERMISSION_REF();
			// These flags let the loop reject a repeated attribute and, after the loop, a missing
			// DEST.
			bool DEST_assigned=false;
			bool S_assigned=false;
			bool T_assigned=false;
			bool BASE_assigned=false;
			bool BLUEPRINT_VALUE_assigned=false;
			bool INDEX_assigned=false;
			while (true) // Attributeschleife
			{
				s.ScanBlanks();
				// Sixteen units cover the longest test, the 16 units of "BLUEPRINT-VALUE=".
				s.Ensure(16);

				// Name: DEST: obligatory new
				s.CurAtt = "DEST";
				// Each attribute test checks one cheap character first, then the full name, then
				// the '=' right after it. A name separated from '=' by blanks therefore does not
				// match here.
				if (*(UInt16*)(s.pData+1)==(ushort)'E' &&
					*(UInt64*)s.pData==0x0054005300450044/*'D'+((UInt64)'E'<<16)+((UInt64)'S'<<32)+((UInt64)'T'<<48)*/ &&
					*(UInt16*)(s.pData+4)==(ushort)'=')
				{
					s.pData+=5;
					if (DEST_assigned) throw new XmlScanException(Error.CaaDuplicateAttribute, "DEST", s.pdAbsUTF16Buffer);
					// Symb reads the quoted value and returns its index in the string table, which
					// is then cast to the enum.
					xo.DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.Symb(c.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_Strings);
					DEST_assigned=true;
					continue; // for Attributeschleife
				}

				// Name: S: optional old
				s.CurAtt = "S";
				// A single 32-bit compare covers both "S" and the following '='.
				if (*(UInt32*)s.pData==0x003D0053/*'S'+((UInt32)'='<<16)*/)
				{
					s.pData+=2;
					if (S_assigned) throw new XmlScanException(Error.CaaDuplicateAttribute, "S", s.pdAbsUTF16Buffer);
					xo.S = s.ReadAttributeString();
					S_assigned=true;
					continue; // for Attributeschleife
				}

				// Name: T: optional old
				s.CurAtt = "T";
				if (*(UInt32*)s.pData==0x003D0054/*'T'+((UInt32)'='<<16)*/)
				{
					s.pData+=2;
					if (T_assigned) throw new XmlScanException(Error.CaaDuplicateAttribute, "T", s.pdAbsUTF16Buffer);
					xo.T = s.ReadAttributeString();
					T_assigned=true;
					continue; // for Attributeschleife
				}

				// Name: BASE: optional new
				s.CurAtt = "BASE";
				if (*(UInt16*)(s.pData+1)==(ushort)'A' &&
					*(UInt64*)s.pData==0x0045005300410042/*'B'+((UInt64)'A'<<16)+((UInt64)'S'<<32)+((UInt64)'E'<<48)*/ &&
					*(UInt16*)(s.pData+4)==(ushort)'=')
				{
					s.pData+=5;
					if (BASE_assigned) throw new XmlScanException(Error.CaaDuplicateAttribute, "BASE", s.pdAbsUTF16Buffer);
					xo.BASE = s.ReadAttributeString();
					BASE_assigned=true;
					continue; // for Attributeschleife
				}

				// Name: BLUEPRINT-VALUE: optional new
				s.CurAtt = "BLUEPRINT-VALUE";
				if (*(UInt16*)(s.pData+1)==(ushort)'L' &&
					*(UInt64*)s.pData==0x00450055004C0042/*'B'+((UInt64)'L'<<16)+((UInt64)'U'<<32)+((UInt64)'E'<<48)*/ &&
					*(UInt64*)(s.pData+4)==0x004E004900520050/*'P'+((UInt64)'R'<<16)+((UInt64)'I'<<32)+((UInt64)'N'<<48)*/ &&
					*(UInt64*)(s.pData+8)==0x00410056002D0054/*'T'+((UInt64)'-'<<16)+((UInt64)'V'<<32)+((UInt64)'A'<<48)*/ &&
					*(UInt64*)(s.pData+12)==0x003D00450055004C/*'L'+((UInt64)'U'<<16)+((UInt64)'E'<<32)+((UInt64)'='<<48)*/)
				{
					s.pData+=16;
					if (BLUEPRINT_VALUE_assigned) throw new XmlScanException(Error.CaaDuplicateAttribute, "BLUEPRINT-VALUE", s.pdAbsUTF16Buffer);
					xo.BLUEPRINT_VALUE = s.ReadAttributeString();
					BLUEPRINT_VALUE_assigned=true;
					continue; // for Attributeschleife
				}

				// Name: INDEX: optional new
				s.CurAtt = "INDEX";
				if (*(UInt16*)(s.pData+1)==(ushort)'N' &&
					*(UInt64*)s.pData==0x00450044004E0049/*'I'+((UInt64)'N'<<16)+((UInt64)'D'<<32)+((UInt64)'E'<<48)*/ &&
					*(UInt32*)(s.pData+4)==0x003D0058/*'X'+((UInt32)'='<<16)*/)
				{
					s.pData+=6;
					if (INDEX_assigned) throw new XmlScanException(Error.CaaDuplicateAttribute, "INDEX", s.pdAbsUTF16Buffer);
					xo.INDEX = s.ReadAttributeString();
					INDEX_assigned=true;
					continue; // for Attributeschleife
				}

				// A '>' or "/>" ends the attribute list; any other attribute is handed to ScanAtt,
				// and the loop continues.
				if (*s.pData==(ushort)'>' || *(UInt32*)s.pData==0x003E002F/*'/'+((UInt32)'>'<<16)*/) break; // Attributeschleife
				s.ScanAtt();
			} // for Attributeschleife
			s.CurAtt = null;

			// DEST is obligatory, so its absence fails the whole element.
			if (!DEST_assigned) throw new XmlScanException(Error.OblMissingAttribute, "DIAGNOSTIC-SESSION-CONTROLACCESS-PERMISSION-REF", s.pdAbsUTF16Buffer);
			bScanEndTag = true;	// vorbesetzung fuer opt. Item
			// A plain '>' means content follows; otherwise ScanEndTag decides whether content and
			// an end tag are read.
			if (*s.pData==(ushort)'>')
				s.pData++;
			else
				bScanEndTag = s.ScanEndTag();
			// When no end tag is scanned, m_Value stays null, so a later ToXml writes empty
			// content.
			if (bScanEndTag)
			{
			string sVal_Value=s.CaaScanString();
				xo.m_Value += sVal_Value+s.CaaScanString();

				s.ScanBlanks();
			}
			else
				s.ScanBlanks();

			// The scanner is left past any trailing blanks, ready for the parent's next tag.
			return(xo);
		} // FromXml2()


	} // DIAGNOSTIC_SESSION_CONTROLACCESS_PERMISSION_REF
} // namespace ValreRex.ASLL
