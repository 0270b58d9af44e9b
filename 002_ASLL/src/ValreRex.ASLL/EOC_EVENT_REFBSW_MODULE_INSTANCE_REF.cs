/*
 * Converts one reference element, made of a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes and optional text content, to and from XML. ToXml wraps
 * ToXml0 and adds a line break. FromXml opens a scanner on a string and hands it to the static
 * parser, which reads attributes until the start tag closes and then reads any text body. Each
 * call builds a new instance, so parsing shares no state between calls.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EOC_EVENT_REFBSW_MODULE_INSTANCE_REF;

using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class EOC_EVENT_REFBSW_MODULE_INSTANCE_REF : ARRefBase
////////////////////////// CLASS
	{

		/// <summary>
		/// Written to the DEST attribute through the enum's string table; the parser requires it to
		/// be present.
		/// </summary>
		protected 
	BSW_IMPLEMENTATION__SUBTYPES_ENUM
	m_DEST;

		/// <summary>
		/// Text content between the start and end tags; it stays null when the element has no body.
		/// </summary>
		protected string
	m_Value;



		public BSW_IMPLEMENTATION__SUBTYPES_ENUM DEST
	////////////////////////// PROPERTY - DEST - ENUM - 
		{
		get { return m_DEST; }
		set { m_DEST = value; }
		}
	////////////////////////// PROPERTY - DEST - ENUM - 

		public string Value
	////////////////////////// PROPERTY - Value - VALUE - 
		{
		get { return m_Value; }
		set { m_Value = value; }
		}
	////////////////////////// PROPERTY - Value - VALUE - 







		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	////////////////////////// FUNC - ToXml - 
		{
		ToXml0(sbXml, sTag, sType);

		// ToXml0 writes no trailing newline itself, so this wrapper adds it after the element.
		sbXml.Append("\r\n");
		}
	////////////////////////// FUNC - ToXml - 









		internal void ToXml0(XmlStreamWriter sbXml, string sTag, string sType)
		{
		// Reserves an estimated output length from fixed amounts plus the tag length, counting
		// each optional attribute value at eight times its length; a null value adds nothing.
		sbXml.IncrementLength( 5 + (sTag==null?0:sTag.Length) + 8 + 18 + 5 + (m_S==null?0:m_S.Length*8) + 5 + (m_T==null?0:m_T.Length*8) + 8 + (m_BASE==null?0:m_BASE.Length*8) + 19 + (m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length*8) + 9 + (m_INDEX==null?0:m_INDEX.Length*8) + 36 + 12);
		sbXml.Append('<');

		sbXml.Append(sTag);

		// xsi:type is written only when the caller expects a different type name; otherwise it is
		// left out.
		if(sType!="EOC-EVENT-REFBSW-MODULE-INSTANCE-REF")
		sbXml.Append(" xsi:type=\"EOC-EVENT-REFBSW-MODULE-INSTANCE-REF\"");

		// DEST="" is always written, but the table name is filled in only for enum values below 1,
		// so any other value yields an empty attribute.
		sbXml.Append(" DEST=\"");if((int)m_DEST < 1) sbXml.Append(EnumBSW_IMPLEMENTATION__SUBTYPES_ENUM_G.s_EnumToString[(int)m_DEST]); sbXml.Append('"');

		// Optional attributes are written only when non-null, in a fixed order, and their values
		// are escaped.
		if(m_S!=null){ sbXml.Append(" S=\"");
		sbXml.AppendEscaped(m_S);
		sbXml.Append('"');}
		if(m_T!=null){ sbXml.Append(" T=\"");
		sbXml.AppendEscaped(m_T);
		sbXml.Append('"');}
		if(m_BASE!=null){ sbXml.Append(" BASE=\"");
		sbXml.AppendEscaped(m_BASE);
		sbXml.Append('"');}
		if(m_BLUEPRINT_VALUE!=null){ sbXml.Append(" BLUEPRINT-VALUE=\"");
		sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
		sbXml.Append('"');}
		if(m_INDEX!=null){ sbXml.Append(" INDEX=\"");
		sbXml.AppendEscaped(m_INDEX);
		sbXml.Append('"');}

		sbXml.Append('>');

		// The close tag is always written separately, so a null Value yields an empty element
		// rather than a self-closing one.
		if(m_Value!=null) sbXml.AppendEscaped(m_Value);

		sbXml.Append("</");
		sbXml.Append(sTag);
		sbXml.Append('>');
		}
	////////////////////////// FUNC - ToXml0 - AROBJECTABLE



		static public EOC_EVENT_REFBSW_MODULE_INSTANCE_REF FromXml(string sXml)
	////////////////////////// FUNC - FromXml - CLASSSTRING
		{
		// The using block disposes the scanner after parsing; the end-tag flag from the parser is
		// not used here.
		using(XmlScanner scx = new XmlScanner(sXml, "BSW-MODULE-INSTANCE-REF", false))
			return BSW_MODULE_INSTANCE_REF(scx, out bool bx);
		}
	////////////////////////// FUNC - FromXml - CLASSSTRING


		static internal unsafe EOC_EVENT_REFBSW_MODULE_INSTANCE_REF BSW_MODULE_INSTANCE_REF(XmlScanner s, out bool bScanEndTag)
	////////////////////////// FUNC - BSW_MODULE_INSTANCE_REF - CLASS
		{
		EOC_EVENT_REFBSW_MODULE_INSTANCE_REF ex = new EOC_EVENT_REFBSW_MODULE_INSTANCE_REF();

		// One flag per attribute records whether it has already been read, so a repeated attribute
		// can be rejected.
		bool bfDEST = false;
		bool bfS = false;
		bool bfT = false;
		bool bfBASE = false;
		bool bfBLUEPRINT_VALUE = false;
		bool bfINDEX = false;

		while(true)
		{
		s.SkipWhiteSpaces();

		// Sixteen characters are made available because the longest name check below reads up to
		// sixteen characters from the current offset.
		s.EnsureCharacters(16);

		s.dbgName = "DEST";
		// Checks one character first as a cheap early reject, then subtracts a constant from four
		// characters read as one long and ORs in the fifth-character test; only an all-zero result
		// counts as a match, and the offset moves past all five characters.
		if(s.p[s.off+1]=='E' && (*(long*)(s.p+s.off) - 0x0054005300450044 | s.p[s.off+4]-'=')==0L){s.off+=5;
		if(bfDEST) throw new XmlScanException(Error.PropertyMayBeSetOnlyOnce, "DEST", s.p);
		ex.m_DEST = (BSW_IMPLEMENTATION__SUBTYPES_ENUM) s.parseEnum(EnumBSW_IMPLEMENTATION__SUBTYPES_ENUM_G.s_EnumToString);bfDEST=true;}
		else { s.dbgName = "S";
		if( 0x003D0053 == *(uint*)(s.p+s.off) ){s.off+=2;
		if(bfS) throw new XmlScanException(Error.PropertyMayBeSetOnlyOnce, "S", s.p);
		ex.m_S = s.getString();bfS=true;}
		else { s.dbgName = "T";
		if( 0x003D0054 == *(uint*)(s.p+s.off) ){s.off+=2;
		if(bfT) throw new XmlScanException(Error.PropertyMayBeSetOnlyOnce, "T", s.p);
		ex.m_T = s.getString();bfT=true;}
		else { s.dbgName = "BASE";
		if(s.p[s.off+1]=='A' && (*(long*)(s.p+s.off) - 0x0045005300410042 | s.p[s.off+4]-'=')==0L){s.off+=5;
		if(bfBASE) throw new XmlScanException(Error.PropertyMayBeSetOnlyOnce, "BASE", s.p);
		ex.m_BASE = s.getString();bfBASE=true;}
		else { s.dbgName = "BLUEPRINT-VALUE";
		// The four long reads together cover sixteen characters, which the offset then skips.
		if(s.p[s.off+1]=='L' && ((*(long*)(s.p+s.off) - 0x00450055004C0042 | *(long*)(s.p+s.off+4) - 0x004E004900520050 | *(long*)(s.p+s.off+8) - 0x00410056002D0054 | *(long*)(s.p+s.off+12) - 0x003D00450055004C)==0L)){s.off+=16;
		if(bfBLUEPRINT_VALUE) throw new XmlScanException(Error.PropertyMayBeSetOnlyOnce, "BLUEPRINT-VALUE", s.p);
		ex.m_BLUEPRINT_VALUE = s.getString();bfBLUEPRINT_VALUE=true;}
		else { s.dbgName = "INDEX";
		if(s.p[s.off+1]=='N' && (*(long*)(s.p+s.off) - 0x00450044004E0049 | (*(uint*)(s.p+s.off+4)-0x003D0058))==0L){s.off+=6;
		if(bfINDEX) throw new XmlScanException(Error.PropertyMayBeSetOnlyOnce, "INDEX", s.p);
		ex.m_INDEX = s.getString();bfINDEX=true;}
		else 
		if(s.p[s.off] == '>' ||
		s.p[s.off] == '/' && s.p[s.off+1] == '>')
		break;
		else
		s.__SequenceFailHandle();
		}}}}}}
		// Reaching here means the scanner stands on '>' or '/>'; anything unmatched went to
		// __SequenceFailHandle.
		s.dbgName = null;
		// DEST is the only required attribute; S, T, BASE, BLUEPRINT-VALUE and INDEX may all be
		// absent.
		if(bfDEST == false) throw new XmlScanException(Error.TagIsMissing, "EOC-EVENT-REFBSW-MODULE-INSTANCE-REF", s.p);

		// A plain '>' means a body follows, so the flag stays true; otherwise ReadEndTag decides,
		// and when it returns false no text is read and Value stays null.
		bScanEndTag = true; if(s.p[s.off]=='>')s.off++; else bScanEndTag = s.ReadEndTag(); 		if(bScanEndTag)
{
		// The text body is read in two parts and joined into Value.
		string t = s.getTagFirstPart();
	ex.m_Value = t+s.getTagSecondPart();
		s.SkipWhiteSpaces();
		}
		else s.SkipWhiteSpaces();
		return ex;
		}
	////////////////////////// FUNC - BSW_MODULE_INSTANCE_REF - CLASS

		}
	////////////////////////// CLASS

	}
