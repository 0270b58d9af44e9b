/*
 * Maps one reference element between XML text and an object, holding a DEST enumeration, a text
 * value and the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes. ToXml and ToXmlInline
 * write the start tag with its attributes, the encoded text and the end tag into an
 * XmlStreamWriter. FromXml wraps the text in a Scanner and hands it to biq. biq reads the
 * attributes in any order, rejects repeats and a missing DEST, then collects the element's text
 * into Value.
 */
using ValreRex.Xml.Dialects.File_BSW_MODE_SENDER_POLICYPROVIDED_MODE_GROUP_REF_Xml_xmlgen;
namespace ValreRex.ASLL
{
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
// using conv = ValreRex.ASLL.XmlConv;
using Scanner = global::Native.XmlStreamScanner;

public partial class BSW_MODE_SENDER_POLICYPROVIDED_MODE_GROUP_REF : ARRefBase
{
	/// <summary>
	/// Written as an index into conv.MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES.tab, except that
	/// the value 1 is written as an empty DEST attribute.
	/// </summary>
	protected MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM m_DEST;
	protected String m_Value;

	public MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM DEST {
		get { return m_DEST; } 
		set { m_DEST = value; } 
	}
	
	public String Value {
		get { return m_Value; } 
		set { m_Value = value; } 
	}
	
	/// <summary>
	/// Writes the element as ToXmlInline does, then ends the line with a carriage return and line
	/// feed.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
	{
		ToXmlInline(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	internal void ToXmlInline(XmlStreamWriter sbXml, String sTag, String sType)
	{
		int nLen;
		// Size estimate handed to Reserve: a fixed part plus, for each set optional attribute, its
		// name overhead and eight units per character. With sTag "X" and only S set to "ab" it
		// comes to 14 + 37 + 21 + 7 + 25 + 12 = 116.
		nLen = 5 + sTag.Length + 8 + (32+5)
			+ ((m_S != null) ? (5 + m_S.Length * 8) : 0)
			+ ((m_T != null) ? (5 + m_T.Length * 8) : 0)
			+ ((m_BASE != null) ? (8 + m_BASE.Length * 8) : 0)
			+ ((m_BLUEPRINT_VALUE != null) ? (19 + m_BLUEPRINT_VALUE.Length * 8) : 0)
			+ ((m_INDEX != null) ? (9 + m_INDEX.Length * 8) : 0)
			+ 7 + (3+19+3)
			+ 4 + 8;
		sbXml.Reserve((UInt32)nLen);
		
		sbXml.Append('<');
		sbXml.Append(sTag);
		// The xsi:type attribute is added only when the caller's expected type differs from this
		// element's own type name.
		if (sType != "BSW-MODE-SENDER-POLICYPROVIDED-MODE-GROUP-REF")
		{
			sbXml.Append(" xsi:type=\"");
			sbXml.Append("BSW-MODE-SENDER-POLICYPROVIDED-MODE-GROUP-REF");
			sbXml.Append('"');
		}
		sbXml.Append(" DEST=\"");
		// A DEST of 1 leaves the attribute value empty; any other value is written from the table
		// entry at that index.
		if (m_DEST != (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM)1)
			sbXml.Append(conv.MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES.tab[(int)m_DEST]);
		sbXml.Append('"');
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendEnc(m_S);
			sbXml.Append('"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendEnc(m_T);
			sbXml.Append('"');
		}
		if (m_BASE != null)
		{
			sbXml.Append(" BASE=\"");
			sbXml.AppendEnc(m_BASE);
			sbXml.Append('"');
		}
		if (m_BLUEPRINT_VALUE != null)
		{
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			sbXml.AppendEnc(m_BLUEPRINT_VALUE);
			sbXml.Append('"');
		}
		if (m_INDEX != null)
		{
			sbXml.Append(" INDEX=\"");
			sbXml.AppendEnc(m_INDEX);
			sbXml.Append('"');
		}
		sbXml.Append('>');
		
		// A null Value gives an empty element body, while the start and end tags are still
		// written.
		if (m_Value != null)
		{
			sbXml.AppendEnc(m_Value);
		}

		sbXml.Append("</");
		sbXml.Append(sTag);
		sbXml.Append('>');
	}

	public static BSW_MODE_SENDER_POLICYPROVIDED_MODE_GROUP_REF FromXml(String sXml)
	{
		// The scanner is disposed when the using block ends; the end-tag flag that biq reports is
		// discarded here.
		using (Scanner bsws = new Scanner(sXml, "PROVIDED-MODE-GROUP-REF", false))
			return biq(bsws, out _);
	}

	/// <summary>
	/// Reads the attributes of the current start tag, then its text content, and returns the new
	/// object. bScanEndTag reports whether element content followed the start tag.
	/// </summary>
	unsafe internal static BSW_MODE_SENDER_POLICYPROVIDED_MODE_GROUP_REF biq(Scanner bsws, out bool bScanEndTag)
	{
		BSW_MODE_SENDER_POLICYPROVIDED_MODE_GROUP_REF bsw_mode_sender_policyprovided_mode_group_ref = new BSW_MODE_SENDER_POLICYPROVIDED_MODE_GROUP_REF();
		Boolean __bDEST = false;
		Boolean __bS = false;
		Boolean __bT = false;
		Boolean __bBASE = false;
		Boolean __bBLUEPRINT_VALUE = false;
		Boolean __bINDEX = false;
		// Each pass tries every known attribute name; a match reads the value, marks the attribute
		// as seen and restarts the loop.
		for (;;)
		{
			bsws.SkipWhitespace();
			// The longest compare below reads sixteen UTF-16 characters starting at the current
			// offset.
			bsws.Expand(16);
			{
				bsws.Look = "DEST";
				// A single-character test runs first, so the wider packed-integer compare is only
				// tried when it passes.
				if ((bsws.l[bsws.p + 1] == 'E') && (((*(UInt64*)(((UInt16*)bsws.l) + (bsws.p))) - 23644254530502724UL) | ((UInt32)(*(UInt16*)(((UInt16*)bsws.l) + (bsws.p + 4))) - (UInt32)'=')) == 0UL)
				{ bsws.p += 5;
					// A second occurrence of the same attribute throws DUPLATTR instead of
					// overwriting the first value.
					if (__bDEST)
						throw new XmlScanException(Error.DUPLATTR, "DEST", bsws.Location);
					// LookupAtt maps the attribute text through the same table that ToXmlInline
					// uses for writing.
					bsw_mode_sender_policyprovided_mode_group_ref.m_DEST = (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM)bsws.LookupAtt(conv.MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES.tab);
                    __bDEST = true; continue;
                }
            }
            {
                bsws.Look = "S";
                if ((*(UInt32*)(((UInt16*)bsws.l) + (bsws.p)) == 3997779U))
                {
                    bsws.p += 2;
                    if (__bS)
                        throw new XmlScanException(Error.DUPLATTR, "S", bsws.Location);
                    bsw_mode_sender_policyprovided_mode_group_ref.m_S = bsws.GetString();
                    __bS = true; continue;
                }
            }
            {
                bsws.Look = "T";
                if ((*(UInt32*)(((UInt16*)bsws.l) + (bsws.p)) == 3997780U))
                {
                    bsws.p += 2;
                    if (__bT)
                        throw new XmlScanException(Error.DUPLATTR, "T", bsws.Location);
                    bsw_mode_sender_policyprovided_mode_group_ref.m_T = bsws.GetString();
                    __bT = true; continue;
                }
            }
            {
                bsws.Look = "BASE";
                if ((bsws.l[bsws.p + 1] == 'A') && (((*(UInt64*)(((UInt16*)bsws.l) + (bsws.p))) - 19422129879580738UL) | ((UInt32)(*(UInt16*)(((UInt16*)bsws.l) + (bsws.p + 4))) - (UInt32)'=')) == 0UL)
                {
                    bsws.p += 5;
                    if (__bBASE)
                        throw new XmlScanException(Error.DUPLATTR, "BASE", bsws.Location);
                    bsw_mode_sender_policyprovided_mode_group_ref.m_BASE = bsws.GetString();
                    __bBASE = true; continue;
                }
            }
            {
                bsws.Look = "BLUEPRINT-VALUE";
                if ((bsws.l[bsws.p + 1] == 'L') && (((*(UInt64*)(((UInt16*)bsws.l) + (bsws.p))) - 19422138470236226UL) | ((*(UInt64*)(((UInt16*)bsws.l) + (bsws.p + 4))) - 21955361721417808UL) | ((*(UInt64*)(((UInt16*)bsws.l) + (bsws.p + 8))) - 18296242856329300UL) | ((*(UInt64*)(((UInt16*)bsws.l) + (bsws.p + 12))) - 17170269937664076UL)) == 0UL)
                {
                    bsws.p += 16;
                    if (__bBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.DUPLATTR, "BLUEPRINT-VALUE", bsws.Location);
                    bsw_mode_sender_policyprovided_mode_group_ref.m_BLUEPRINT_VALUE = bsws.GetString();
                    __bBLUEPRINT_VALUE = true; continue;
                }
            }
            {
                bsws.Look = "INDEX";
                if ((bsws.l[bsws.p + 1] == 'N') && (((*(UInt64*)(((UInt16*)bsws.l) + (bsws.p))) - 19422065455923273UL) | ((*(UInt32*)(((UInt16*)bsws.l) + (bsws.p + 4))) - 3997784U)) == 0UL)
                {
                    bsws.p += 6;
                    if (__bINDEX)
                        throw new XmlScanException(Error.DUPLATTR, "INDEX", bsws.Location);
                    bsw_mode_sender_policyprovided_mode_group_ref.m_INDEX = bsws.GetString();
                    __bINDEX = true; continue;
                }
            }
            // The loop stops at the end of the start tag, either '>' or '/>'; any other attribute
            // is skipped by SkipAttribute.
            if (bsws.l[bsws.p] == '>' || (bsws.l[bsws.p] == '/' && bsws.l[bsws.p + 1] == '>'))
                break;
            bsws.SkipAttribute();
        }
        // Look is cleared once attribute matching is finished.
        bsws.Look = null;
        // DEST is required, so a start tag without it throws REQATTR.
        if (!__bDEST)
            throw new XmlScanException(Error.REQATTR, "BSW-MODE-SENDER-POLICYPROVIDED-MODE-GROUP-REF", bsws.Location);
        // A plain '>' means content follows; otherwise ScanTagEnd decides whether there is content
        // to read.
        bScanEndTag = true;
        if (bsws.l[bsws.p] == '>')
            bsws.p += 1;
        else
            bScanEndTag = bsws.ScanTagEnd();
        if (bScanEndTag) {
            string __ss = bsws.Collect();

            // The text is Collect() followed by ToNSString(). Value stays null when the element
            // had no content to read.
            bsw_mode_sender_policyprovided_mode_group_ref.m_Value = ((string)(__ss)) + (bsws.ToNSString());
            bsws.SkipWhitespace();
        } else {
            bsws.SkipWhitespace();
        }

        return bsw_mode_sender_policyprovided_mode_group_ref;
    }
}

} // .../ASLL/XML
