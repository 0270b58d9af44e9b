/*
 * Holds one reference value: a required enum DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX string attributes, and text content. WriteContent reserves an estimated buffer size,
 * then writes the start tag, an xsi:type attribute when the caller's type name differs, the
 * present attributes, the escaped text and the end tag. Parse loops over the attributes, matching
 * each one against known names, rejecting repeats and skipping unknown ones. It then requires DEST
 * and reads the text content.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF;
using System;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;


namespace ValreRex.ASLL
{
public partial class ROOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF:ARRefBase
{
	protected FLAT_MAP__SUBTYPES_ENUM m_DEST;
	protected string m_Value;
	public FLAT_MAP__SUBTYPES_ENUM DEST { get {return m_DEST; }
		set {m_DEST = value; } }
	public string Value { get {return m_Value; }
		set {m_Value = value; } }

	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{RuntimeCheck.Verify();WriteContent(sbXml,sTag,sType);sbXml.Append('\r', '\n');}
	internal void WriteContent(XmlStreamWriter sbXml, string sTag, string sType)
	{int num=5+sTag.Length+8+8+5+((m_S!=null)?(m_S.Length*8):0)+5+((m_T!=null)?(m_T.Length*8):0)+8+((m_BASE!=null)?(m_BASE.Length*8):0)+19+((m_BLUEPRINT_VALUE!=null)?(m_BLUEPRINT_VALUE.Length*8):0)+9+((m_INDEX!=null)?(m_INDEX.Length*8):0)+41+12;
		sbXml.Reserve(checked((uint)num));
		sbXml.Append('<');
		sbXml.Append(sTag);
		// The xsi:type attribute is written only when the caller expects a different type name, so
		// the concrete type can be recognised when the document is read back.
		if (sType!="ROOT-SW-COMPOSITION-PROTOTYPEFLAT-MAP-REF")
		{
			sbXml.Append(" xsi:type=\"ROOT-SW-COMPOSITION-PROTOTYPEFLAT-MAP-REF\"");
		}
		sbXml.Append(" DEST=\"");
		// Text is looked up only for enum values under 1; any other value leaves DEST empty
		// between the quotes.
		if ((int)m_DEST<1)
		{
			sbXml.AppendRaw(EnumTexts.FlatMapSubtypes[(int)m_DEST]);
		}
		sbXml.Append('"');
		if (m_S!=null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendEscaped(m_S);
			sbXml.Append('"');
		}
		if (m_T!=null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendEscaped(m_T);
			sbXml.Append('"');
		}
		if (m_BASE!=null)
		{
			sbXml.Append(" BASE=\"");
			sbXml.AppendEscaped(m_BASE);
			sbXml.Append('"');
		}
		if (m_BLUEPRINT_VALUE!=null)
		{
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
			sbXml.Append('"');
		}
		if (m_INDEX!=null)
		{
			sbXml.Append(" INDEX=\"");
			sbXml.AppendEscaped(m_INDEX);
			sbXml.Append('"');
		}
		sbXml.Append('>');
		// A null Value produces an element with an empty body.
		if (m_Value!=null)
		{
			sbXml.AppendEscaped(m_Value);
		}
		sbXml.WriteEndTag(sTag);
	}

	public static ROOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF FromXml(string sXml)
	{
		RuntimeCheck.Verify();
		using (XmlScan xmlScan=new XmlScan(sXml, "FLAT-MAP-REF", false))
		{
			return Parse(xmlScan, out var _);
		}
	}

	internal static unsafe 
ROOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF Parse(XmlScan s, out bool bScanEndTag)
	{
		ROOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF rOOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF=new ROOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF();
		// Each of these flags records whether one attribute has been seen, in the order DEST, S,
		// T, BASE, BLUEPRINT-VALUE and INDEX. The DEST flag is also checked after the loop to make
		// that attribute required.
		var flag = default(bool);
		var flag2 = default(bool);
		var flag3 = default(bool);
		var flag4 = default(bool);
		var flag5 = default(bool);
		var flag6 = default(bool);
		do
		{
			s.SkipWhitespace();
			// Sixteen characters cover the longest name test below, so no read runs past the
			// buffered span.
			s.Reserve(16);
			// ForAttr names the attribute currently being tested and is cleared once the attribute
			// loop is left.
			s.ForAttr = "DEST";
			// Each test matches the attribute name plus one following character. The cursor then
			// advances by that length, for example 5 for DEST and 16 for BLUEPRINT-VALUE.
			if (*(ushort*)((byte*)s.cSpan+(s.Index+1u)*2uL)==69 && ((*(long*)((byte*)s.cSpan+s.Index*2uL)-23644254530502724L) | (long)(*(ushort*)((byte*)s.cSpan+(s.Index+4u)*2uL)-61))==0L)
			{
				s.Index+=5u;
				if (flag)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.ErrPtr);
				}
				// The value is mapped to its position in the same FlatMapSubtypes table that
				// WriteContent uses for output.
				rOOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF.m_DEST=(FLAT_MAP__SUBTYPES_ENUM)s.ReadAttributeEnumIndex(EnumTexts.FlatMapSubtypes);
				flag=true;
				continue;
			}
			s.ForAttr="S";
			// For the one-letter names, a single 4-byte read covers both the name and the
			// character that follows it.
			if (*(uint*)((byte*)s.cSpan+s.Index*2uL)==3997779u)
			{
				s.Index+=2u;
				if (flag2)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "S", s.ErrPtr);
				}
				rOOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF.m_S=s.ReadAttributeValue();
				flag2=true;
				continue;
			}
			s.ForAttr="T";
			if (*(uint*)((byte*)s.cSpan+s.Index*2uL)==3997780u)
			{
				s.Index+=2u;
				if (flag3)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "T", s.ErrPtr);
				}
				rOOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF.m_T=s.ReadAttributeValue();
				flag3=true;
				continue;
			}
			s.ForAttr="BASE";
			if (*(ushort*)((byte*)s.cSpan+(s.Index+1u)*2uL)==65 && ((*(long*)((byte*)s.cSpan+s.Index*2uL)-19422129879580738L) | (long)(*(ushort*)((byte*)s.cSpan+(s.Index+4u)*2uL)-61))==0L)
			{
				s.Index+=5u;
				if (flag4)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.ErrPtr);
				}
				rOOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF.m_BASE=s.ReadAttributeValue();
				flag4=true;
				continue;
			}
			s.ForAttr="BLUEPRINT-VALUE";
			if (*(ushort*)((byte*)s.cSpan+(s.Index+1u)*2uL)==76 && ((*(long*)((byte*)s.cSpan+s.Index*2uL)-19422138470236226L) | (*(long*)((byte*)s.cSpan+(s.Index+4u)*2uL)-21955361721417808L) | (*(long*)((byte*)s.cSpan+(s.Index+8u)*2uL)-18296242856329300L) | (*(long*)((byte*)s.cSpan+(s.Index+12u)*2uL)-17170269937664076L))==0L)
			{
				s.Index+=16u;
				if (flag5)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.ErrPtr);
				}
				rOOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF.m_BLUEPRINT_VALUE=s.ReadAttributeValue();
				flag5=true;
				continue;
			}
			s.ForAttr="INDEX";
			if (*(ushort*)((byte*)s.cSpan+(s.Index+1u)*2uL)==78 && ((*(long*)((byte*)s.cSpan+s.Index*2uL)-19422065455923273L) | (long)(*(uint*)((byte*)s.cSpan+(s.Index+4u)*2uL)-3997784u))==0L)
			{
				s.Index+=6u;
				if (flag6)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.ErrPtr);
				}
				rOOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF.m_INDEX=s.ReadAttributeValue();
				flag6=true;
				continue;
			}
			// Anything that is neither a one-character nor a two-character tag close is treated as
			// an unknown attribute and skipped, so extra attributes never stop parsing.
			if (*(ushort*)((byte*)s.cSpan+s.Index*2uL)!=62 && (*(ushort*)((byte*)s.cSpan+s.Index*2uL)!=47 || *(ushort*)((byte*)s.cSpan+(s.Index+1u)*2uL)!=62))
			{
				s.SkipAttribute();
				continue;
			}
			break;
		}
		while (true);
		s.ForAttr=null;
		// A missing DEST raises an error that carries the element type name rather than the
		// attribute name.
		if (!flag)
		{
			throw new XmlScanException(Error.MissingAttribute, "ROOT-SW-COMPOSITION-PROTOTYPEFLAT-MAP-REF", s.ErrPtr);
		}
		bScanEndTag=true;
		// After the attributes, a direct close is consumed here; otherwise ReadContentStart
		// decides whether content follows.
		if (*(ushort*)((byte*)s.cSpan+s.Index*2uL)==62)
		{
			checked
			{
				s.Index++;
			}
		}
		else
		{
			bScanEndTag=s.ReadContentStart();
		}
		if (bScanEndTag)
		{
			// The content is built from the first text chunk plus any remaining text; when there
			// is no content, Value stays null.
			string txt=s.ReadText();
			rOOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF.m_Value=txt+s.ReadRemainingText();
			s.SkipWhitespace();
		}
		else
		{
			s.SkipWhitespace();
		}
		return rOOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF;
	}
}
}
