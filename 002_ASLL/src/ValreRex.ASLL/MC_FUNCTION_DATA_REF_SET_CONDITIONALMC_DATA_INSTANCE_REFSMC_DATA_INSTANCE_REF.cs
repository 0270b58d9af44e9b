/*
 * Holds one reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes held in inherited fields, and text content, and
 * writes and reads it as XML. ToXml reserves writer capacity from the string lengths, writes the
 * start tag with each non-null attribute escaped, then the escaped text and the end tag. inst
 * reads attributes in any order from the shared scanner, rejects repeats and a missing DEST, skips
 * unrecognized ones, then reads the text content. A parent calls inst after moving past this
 * element's name and, when inst reports bScanEndTag, matches the closing tag itself.
 */
using MessageInstance = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF;
using ValreRex;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public class MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF : ARRefBase
    {		
	/// <summary>
	/// Written as text only when its integer value is below 1; any other value writes DEST with
	/// empty quotes.
	/// </summary>
	protected MC_DATA_INSTANCE__SUBTYPES_ENUM m_DEST;
        public MC_DATA_INSTANCE__SUBTYPES_ENUM DEST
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

	/// <summary>
	/// Element text content; when null nothing is written between the tags.
	/// </summary>
	protected string m_Value;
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
		seq.init();
		ToXmlContents(sbXml, sTag, sType);
		sbXml.Add((char)13, (char)10);
	}
	
	internal void ToXmlContents(XmlStreamWriter sbXml, string sTag, string sType)
	{
		int capacity;
		// Fixed amounts cover tag and attribute syntax, and each non-null string adds 8 per char;
		// e.g. tag "X" with only m_S = "ab" set gives 5+1+8+16+5+16+5+8+19+9+77+12 = 181.
		capacity = 5 + sTag.Length + 8 + 16 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 77 + 12;
		sbXml.IncCapacity((uint)capacity);
		
		sbXml.Add('<');
		sbXml.Add(sTag);
		// The parent passes this exact name, so xsi:type appears only when the caller expects some
		// other type.
		if (sType != "MC-FUNCTION-DATA-REF-SET-CONDITIONALMC-DATA-INSTANCE-REFSMC-DATA-INSTANCE-REF")
		{
			sbXml.Add(" xsi:type=\"MC-FUNCTION-DATA-REF-SET-CONDITIONALMC-DATA-INSTANCE-REFSMC-DATA-INSTANCE-REF\"");
		}
		sbXml.Add(" DEST=\"");
		if ((int)m_DEST < 1)
		{
			sbXml.AddEnumText(EnumTexts.MC_DATA_INSTANCE__SUBTYPES_ENUM_texts[(int)m_DEST]);
		}
		sbXml.Add('"');
		if (m_S != null)
		{		
			sbXml.Add(" S=\"");
			sbXml.AddWithXmlEscape(m_S);
			sbXml.Add('"');
		}
		if (m_T != null)
		{		
			sbXml.Add(" T=\"");
			sbXml.AddWithXmlEscape(m_T);
			sbXml.Add('"');
		}
		if (m_BASE != null)
		{		
			sbXml.Add(" BASE=\"");
			sbXml.AddWithXmlEscape(m_BASE);
			sbXml.Add('"');
		}
		if (m_BLUEPRINT_VALUE != null)
		{		
			sbXml.Add(" BLUEPRINT-VALUE=\"");
			sbXml.AddWithXmlEscape(m_BLUEPRINT_VALUE);
			sbXml.Add('"');
		}
		if (m_INDEX != null)
		{		
			sbXml.Add(" INDEX=\"");
			sbXml.AddWithXmlEscape(m_INDEX);
			sbXml.Add('"');
		}
		// The start tag is always closed with '>', so even an empty Value produces a separate end
		// tag.
		sbXml.Add('>');
		if (m_Value != null)
		{
			sbXml.AddWithXmlEscape(m_Value);
		}
		sbXml.AddEndTag(sTag);
	}	
	
	public static MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF FromXml(string sXml)
	{
		seq.init();
		using (MessageInstance msg_instance = new MessageInstance(sXml, "MC-DATA-INSTANCE-REF", false))
		{
			bool bScanEndTag;
			return inst(msg_instance, out bScanEndTag);
		}
	}

	internal static unsafe MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF inst(MessageInstance msg_instance, out bool bScanEndTag)
	{
		MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF dst = new MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF();

		bool bDEST = false;
		bool bS = false;
		bool bT = false;
		bool bBASE = false;
		bool bBLUEPRINT_VALUE = false;
		bool bINDEX = false;

		for (;;)
		{
			msg_instance.SkipSpaces();
			msg_instance.IncCapacity(16);
			msg_instance.identifier = "DEST";
			// Each attribute check tests one char first as a quick filter, then compares the name
			// plus '=' as packed UTF-16 chars, and any nonzero difference means no match; on a
			// match pos moves past name and '=', e.g. 5 chars here.
			if (*(msg_instance.pBuffer + msg_instance.pos + 1) == 'E' && ((long)*(ulong*)(msg_instance.pBuffer + msg_instance.pos) - 0x0054005300450044L | (long)(uint)(*(ushort*)(msg_instance.pBuffer + msg_instance.pos + 4) - (ushort)'=')) == 0)
			{
				msg_instance.pos += 5;

				// A repeated attribute throws, carrying the scanner's current line number.
				if (bDEST)
				{
					throw new XmlScanException(Error.AttrributeAlreadyGiven, "DEST", msg_instance.line_nr);
				}
				// GetApply looks the quoted value up in the enum text table, and the returned
				// index is cast to the enum.
				dst.m_DEST = (MC_DATA_INSTANCE__SUBTYPES_ENUM)msg_instance.GetApply(EnumTexts.MC_DATA_INSTANCE__SUBTYPES_ENUM_texts);
				bDEST = true;
				continue;
			}
			msg_instance.identifier = "S";
			// One 32-bit read covers two chars, the one-letter name and '='.
			if (*(uint*)(msg_instance.pBuffer + msg_instance.pos) == 0x3D0053)
			{
				msg_instance.pos += 2;

				if (bS)
				{
					throw new XmlScanException(Error.AttrributeAlreadyGiven, "S", msg_instance.line_nr);
				}
				dst.m_S = msg_instance.GetNCName();
				bS = true;
				continue;
			}
			msg_instance.identifier = "T";
			if (*(uint*)(msg_instance.pBuffer + msg_instance.pos) == 0x3D0054)
			{
				msg_instance.pos += 2;

				if (bT)
				{
					throw new XmlScanException(Error.AttrributeAlreadyGiven, "T", msg_instance.line_nr);
				}
				dst.m_T = msg_instance.GetNCName();
				bT = true;
				continue;
			}
			msg_instance.identifier = "BASE";
			if (*(msg_instance.pBuffer + msg_instance.pos + 1) == 'A' && ((long)*(ulong*)(msg_instance.pBuffer + msg_instance.pos) - 0x0045005300410042L | (long)(uint)(*(ushort*)(msg_instance.pBuffer + msg_instance.pos + 4) - (ushort)'=')) == 0)
			{
				msg_instance.pos += 5;

				if (bBASE)
				{
					throw new XmlScanException(Error.AttrributeAlreadyGiven, "BASE", msg_instance.line_nr);
				}
				dst.m_BASE = msg_instance.GetNCName();
				bBASE = true;
				continue;
			}
			msg_instance.identifier = "BLUEPRINT-VALUE";
			// Four 64-bit reads cover the 16 chars of the name and '=', matching the 16-char skip
			// below.
			if (*(msg_instance.pBuffer + msg_instance.pos + 1) == 'L' && ((long)*(ulong*)(msg_instance.pBuffer + msg_instance.pos) - 0x00450055004C0042L | (long)*(ulong*)(msg_instance.pBuffer + msg_instance.pos + 4) - 0x004E004900520050L | (long)*(ulong*)(msg_instance.pBuffer + msg_instance.pos + 8) - 0x00410056002D0054L | (long)*(ulong*)(msg_instance.pBuffer + msg_instance.pos + 12) - 0x003D00450055004CL) == 0)
			{
				msg_instance.pos += 16;

				if (bBLUEPRINT_VALUE)
				{
					throw new XmlScanException(Error.AttrributeAlreadyGiven, "BLUEPRINT-VALUE", msg_instance.line_nr);
				}
				dst.m_BLUEPRINT_VALUE = msg_instance.GetNCName();
				bBLUEPRINT_VALUE = true;
				continue;
			}
			msg_instance.identifier = "INDEX";
			if (*(msg_instance.pBuffer + msg_instance.pos + 1) == 'N' && ((long)*(ulong*)(msg_instance.pBuffer + msg_instance.pos) - 0x00450044004E0049L | (long)(*(uint*)(msg_instance.pBuffer + msg_instance.pos + 4) - 0x003D0058u)) == 0)
			{
				msg_instance.pos += 6;

				if (bINDEX)
				{
					throw new XmlScanException(Error.AttrributeAlreadyGiven, "INDEX", msg_instance.line_nr);
				}
				dst.m_INDEX = msg_instance.GetNCName();
				bINDEX = true;
				continue;
			}
			// A '>' or '/>' ends the attribute list; anything else unrecognized is skipped by
			// SkipAttribute and the loop continues.
			if (*(msg_instance.pBuffer + msg_instance.pos) == '>' || *(msg_instance.pBuffer + msg_instance.pos) == '/' && *(msg_instance.pBuffer + msg_instance.pos + 1) == '>')
			{
				break;
			}
			msg_instance.SkipAttribute();
		}

		msg_instance.identifier = null;

		// DEST is required, so a start tag without it throws even if every other attribute was
		// read.
		if (!bDEST)
		{
			throw new XmlScanException(Error.ExpectedAttribute, "MC-FUNCTION-DATA-REF-SET-CONDITIONALMC-DATA-INSTANCE-REFSMC-DATA-INSTANCE-REF", msg_instance.line_nr);
		}

		bScanEndTag = true;
		// A '>' means text may follow; otherwise NextTextTag decides, and a false result leaves
		// Value null.
		if (*(msg_instance.pBuffer + msg_instance.pos) == '>')
		{
			msg_instance.pos++;
		}
		else
		{
			bScanEndTag = msg_instance.NextTextTag();
		}

		if (bScanEndTag)
		{
			// Value becomes the concatenation of what GetCharacterData and GetEndTag return, in
			// that order.
			dst.m_Value = string.Concat(msg_instance.GetCharacterData(), msg_instance.GetEndTag());

			msg_instance.SkipSpaces();
		}
		else
		{
			msg_instance.SkipSpaces();
		}

		return dst;
	}
    }

}
