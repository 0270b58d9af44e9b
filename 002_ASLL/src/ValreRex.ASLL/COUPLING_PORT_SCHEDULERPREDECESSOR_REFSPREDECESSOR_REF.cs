/*
 * A reference entry with a required DEST enum attribute, optional string attributes inherited from
 * ARRefBase, and text content, converted to and from XML. WriteXml reserves an estimated buffer,
 * then writes the start tag with its attributes, the content and the end tag. ReadXml accepts
 * attributes in any order until '>' or '/>', rejects duplicates and unknown names, and requires
 * DEST. It reads content only when the start tag is not self-closing, and its bScanEndTag result
 * tells the calling reader to consume the end tag, as the predecessor list reader does.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORT_SCHEDULERPREDECESSOR_REFSPREDECESSOR_REF;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public class COUPLING_PORT_SCHEDULERPREDECESSOR_REFSPREDECESSOR_REF : ARRefBase
{
	/// <summary>DEST</summary>
	protected COUPLING_PORT_STRUCTURAL_ELEMENT__SUBTYPES_ENUM m_DEST;
	protected string m_Value;
	public COUPLING_PORT_STRUCTURAL_ELEMENT__SUBTYPES_ENUM DEST
	{
		get { return m_DEST; }
		set { m_DEST= value; }
	}
	public string Value
	{
		get { return m_Value; }
		set { m_Value= value; }
	}
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		LibraryGuard.Check();
		WriteXml(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}
	internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// The capacity estimate adds fixed counts for the tag, the attribute markup and the enum
		// name, plus eight times the length of each non-null string attribute.
		int iTagLen= 5 + sTag.Length + 8 + 32 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 54 + 12;
		sbXml.Ensure((uint)iTagLen);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is written only when the caller passes a different type name, so the list
		// writer, which passes this name, gets plain elements.
		if (sType != "COUPLING-PORT-SCHEDULERPREDECESSOR-REFSPREDECESSOR-REF") sbXml.Append(" xsi:type=\"COUPLING-PORT-SCHEDULERPREDECESSOR-REFSPREDECESSOR-REF\"");
		sbXml.Append(" DEST=\"");
		// Enum values of 4 or more are not looked up, which leaves DEST as an empty attribute
		// value.
		if ((int)m_DEST < 4)
			sbXml.AppendRaw(EnumNames.CouplingPortStructuralElementSubtypes[(int)m_DEST]);
		sbXml.Append('"');
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendXml(m_S);
			sbXml.Append('"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendXml(m_T);
			sbXml.Append('"');
		}
		if (m_BASE != null)
		{
			sbXml.Append(" BASE=\"");
			sbXml.AppendXml(m_BASE);
			sbXml.Append('"');
		}
		if (m_BLUEPRINT_VALUE != null)
		{
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			sbXml.AppendXml(m_BLUEPRINT_VALUE);
			sbXml.Append('"');
		}
		if (m_INDEX != null)
		{
			sbXml.Append(" INDEX=\"");
			sbXml.AppendXml(m_INDEX);
			sbXml.Append('"');
		}
		sbXml.Append('>');
		// When Value is null, the element is still written with a separate end tag, not as a
		// self-closing tag.
		if (m_Value != null)
			sbXml.AppendXml(m_Value);
		sbXml.AppendEndTag(sTag);
	}
	public static unsafe COUPLING_PORT_SCHEDULERPREDECESSOR_REFSPREDECESSOR_REF FromXml(string sXml)
	{
		LibraryGuard.Check();
		using(XmlScan s= new XmlScan(sXml, "PREDECESSOR-REF", false))
		{
			bool bScanEndTag;
			return ReadXml(s, out bScanEndTag);
		}
	}
	internal static unsafe COUPLING_PORT_SCHEDULERPREDECESSOR_REFSPREDECESSOR_REF ReadXml(XmlScan s, out bool bScanEndTag)
	{
		COUPLING_PORT_SCHEDULERPREDECESSOR_REFSPREDECESSOR_REF v= new COUPLING_PORT_SCHEDULERPREDECESSOR_REFSPREDECESSOR_REF();
		// One flag per attribute, so a second occurrence of the same attribute throws
		// DuplicateAttribute.
		bool dbDEST= false;
		bool dbAS= false;
		bool dbAT= false;
		bool dbBASE= false;
		bool dbBLRNTVLUE= false;
		bool dbINDEX= false;
		// The loop runs until the cursor is at '>' or '/>'; any other unmatched text goes to
		// ScanAttrError.
		for(;;)
		{
			s.SkipSpaces();
			s.Ensure(16);
			s.Nam= "DEST";
			// Each branch first tests a single position cheaply, then runs the full multi-word
			// compare, and advances by the matched length before scanning the value.
			if (*(short*)(s.sec + s.iPos + 1) == 69 && (*(long*)(s.sec + s.iPos) - 23644254530502724L | *(short*)(s.sec + s.iPos + 4) - 61) == 0)
			{
				s.iPos += 5;
				if (dbDEST) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Position);
				v.m_DEST= (COUPLING_PORT_STRUCTURAL_ELEMENT__SUBTYPES_ENUM)s.ScanEnum(EnumNames.CouplingPortStructuralElementSubtypes);
				dbDEST= true;
			}
			else
			{
				s.Nam= "S";
				if (*(int*)(s.sec + s.iPos) == 3997779)
				{
					s.iPos += 2;
					if (dbAS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Position);
					v.m_S= s.ScanAttrString();
					dbAS= true;
				}
				else
				{
					s.Nam= "T";
					if (*(int*)(s.sec + s.iPos) == 3997780)
					{
						s.iPos += 2;
						if (dbAT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Position);
						v.m_T= s.ScanAttrString();
						dbAT= true;
					}
					else
					{
						s.Nam= "BASE";
						if (*(short*)(s.sec + s.iPos + 1) == 65 && (*(long*)(s.sec + s.iPos) - 19422129879580738L | *(short*)(s.sec + s.iPos + 4) - 61) == 0)
						{
							s.iPos += 5;
							if (dbBASE) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Position);
							v.m_BASE= s.ScanAttrString();
							dbBASE= true;
						}
						else
						{
							s.Nam= "BLUEPRINT-VALUE";
							if (*(short*)(s.sec + s.iPos + 1) == 76 && (*(long*)(s.sec + s.iPos) - 19422138470236226L | *(long*)(s.sec + s.iPos + 4) - 21955361721417808L | *(long*)(s.sec + s.iPos + 8) - 18296242856329300L | *(long*)(s.sec + s.iPos + 12) - 17170269937664076L) == 0)
							{
								s.iPos += 16;
								if (dbBLRNTVLUE) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Position);
								v.m_BLUEPRINT_VALUE= s.ScanAttrString();
								dbBLRNTVLUE= true;
							}
							else
							{
								s.Nam= "INDEX";
								if (*(short*)(s.sec + s.iPos + 1) == 78 && (*(long*)(s.sec + s.iPos) - 19422065455923273L | (*(int*)(s.sec + s.iPos + 4) - 3997784)) == 0)
								{
									s.iPos += 6;
									if (dbINDEX) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Position);
									v.m_INDEX= s.ScanAttrString();
									dbINDEX= true;
								}
								else if (*(short*)(s.sec + s.iPos) == '>' || (*(short*)(s.sec + s.iPos) == '/' && *(short*)(s.sec + s.iPos + 1) == '>'))
									break;
								else
									s.ScanAttrError();
							}
						}
					}
				}
			}
		}
		s.Nam= null;
		// DEST is mandatory; a start tag without it throws MissingAttribute.
		if (!dbDEST) throw new XmlScanException(Error.MissingAttribute, "COUPLING-PORT-SCHEDULERPREDECESSOR-REFSPREDECESSOR-REF", s.Position);
		bScanEndTag= true;
		// A '>' means text content follows; otherwise ScanEmptyTagEnd decides, and false leaves
		// Value null.
		if (*(short*)(s.sec + s.iPos) == '>')
			s.iPos += 1;
		else
			bScanEndTag= s.ScanEmptyTagEnd();
		if (bScanEndTag)
		{
			// Value joins the results of ScanString and AttrStr; the end tag is left for the
			// caller to consume.
			string str= s.ScanString();
			v.m_Value= str + s.AttrStr();
			s.SkipSpaces();
		}
		else
			s.SkipSpaces();
		return v;
	}
}
}
