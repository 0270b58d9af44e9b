/*
 * Reads and writes the PORT-PROTOTYPE-BLUEPRINT XML element for this class, which adds seven child
 * fields to the ones it inherits. __ToXml writes the start tag with optional S, T and UUID
 * attributes, then each non-null child in one fixed order. __FromXml reads the same element back
 * through a forward-moving scanner: it accepts attributes in any order, but children only in that
 * same order. The public ToXml and FromXml wrap these internal methods. Nested child parsers share
 * the scanner's position, nesting depth and tag-name stack, so each call must leave the scanner
 * just past what it consumed.
 */
using s_Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_PROTOTYPE_BLUEPRINT;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{

//
//PORT-PROTOTYPE-BLUEPRINT
//

public class PORT_PROTOTYPE_BLUEPRINT : ARATPBluePrint
{
	/// <summary>
	/// Child elements that belong to this type alone. A null field means the element is absent:
	/// __ToXml skips it, and __FromXml leaves it null when the tag is not found at its slot.
	/// </summary>
	protected PORT_PROTOTYPE_BLUEPRINTSHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;
	protected VARIATION_POINT	m_VARIATION_POINT;
	protected PORT_PROTOTYPE_BLUEPRINTBLUEPRINT_POLICYS	m_BLUEPRINT_POLICYS;
	protected PORT_PROTOTYPE_BLUEPRINTINIT_VALUES	m_INIT_VALUES;
	protected PORT_PROTOTYPE_BLUEPRINTINTERFACE_REF	m_INTERFACE_REF;
	protected PORT_PROTOTYPE_BLUEPRINTPROVIDED_COM_SPECS	m_PROVIDED_COM_SPECS;
	protected PORT_PROTOTYPE_BLUEPRINTREQUIRED_COM_SPECS	m_REQUIRED_COM_SPECS;

	/// <summary>
	/// Plain accessors over the fields above with no checks; assigning null drops that element from
	/// the next write.
	/// </summary>
	public PORT_PROTOTYPE_BLUEPRINTSHORT_NAME_FRAGMENTS	SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
	public VARIATION_POINT	VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
	public PORT_PROTOTYPE_BLUEPRINTBLUEPRINT_POLICYS	BLUEPRINT_POLICYS { get { return m_BLUEPRINT_POLICYS; } set { m_BLUEPRINT_POLICYS = value; } }
	public PORT_PROTOTYPE_BLUEPRINTINIT_VALUES	INIT_VALUES { get { return m_INIT_VALUES; } set { m_INIT_VALUES = value; } }
	public PORT_PROTOTYPE_BLUEPRINTINTERFACE_REF	INTERFACE_REF { get { return m_INTERFACE_REF; } set { m_INTERFACE_REF = value; } }
	public PORT_PROTOTYPE_BLUEPRINTPROVIDED_COM_SPECS	PROVIDED_COM_SPECS { get { return m_PROVIDED_COM_SPECS; } set { m_PROVIDED_COM_SPECS = value; } }
	public PORT_PROTOTYPE_BLUEPRINTREQUIRED_COM_SPECS	REQUIRED_COM_SPECS { get { return m_REQUIRED_COM_SPECS; } set { m_REQUIRED_COM_SPECS = value; } }


	/// <summary>
	/// Writes the element through __ToXml, then appends a CR LF pair after the end tag.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		H.oop();

		__ToXml(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	/// <summary>
	/// sTag is the element name to write and sType is the schema type that the enclosing slot
	/// expects; the two differ when this object fills a slot declared with another type.
	/// </summary>
	internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Size estimate handed to Grow before anything is written: fixed allowances plus eight
		// characters for each character of each attribute value, with children not counted. For
		// the tag PORT-PROTOTYPE-BLUEPRINT (24 characters), S and T null and a 36-character UUID,
		// it is 5+24+5+0+5+0+8+288+24+12 = 371.
		int __nXmlSize__ =
			
			5 + sTag.Length +
			5 + (null != m_S ? m_S.Length * 8 : 0) +
			5 + (null != m_T ? m_T.Length * 8 : 0) +
			8 + (null != m_UUID ? m_UUID.Length * 8 : 0) +
			24 +
			12;

		
		sbXml.Grow((uint)__nXmlSize__);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is added only when the expected type differs, so the concrete type is recorded
		// in the XML; written under its own type, the attribute is left out.
		if (sType != "PORT-PROTOTYPE-BLUEPRINT")
			sbXml.Append(" xsi:type=\"PORT-PROTOTYPE-BLUEPRINT\"");

		// Each attribute is written only when non-null, and its value goes through AppendEscaped;
		// FromXml accepts the three attributes in any order.
		if (null != m_S)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendEscaped(m_S);
			sbXml.Append('\"');
		}
		if (null != m_T)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendEscaped(m_T);
			sbXml.Append('\"');
		}
		if (null != m_UUID)
		{
			sbXml.Append(" UUID=\"");
			sbXml.AppendEscaped(m_UUID);
			sbXml.Append('\"');
		}
		// Closes the start tag; the writer always emits a separate end tag, even with no child
		// set, although FromXml also accepts a self-closing tag.
		sbXml.Append('>', '\r', '\n');
		// Children are written in the same fixed order that __FromXml reads them; moving any of
		// these blocks would put an element where the reader no longer looks for it.
		if (null != m_SHORT_NAME)
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		if (null != m_SHORT_NAME_FRAGMENTS)
			m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
		if (null != m_LONG_NAME)
			m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		if (null != m_DESC)
			m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		if (null != m_CATEGORY)
			m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
		if (null != m_ADMIN_DATA)
			m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
		if (null != m_INTRODUCTION)
			m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		if (null != m_ANNOTATIONS)
			m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
		if (null != m_VARIATION_POINT)
			m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		if (null != m_BLUEPRINT_POLICYS)
			m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
		if (null != m_SHORT_NAME_PATTERN)
			m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
		if (null != m_INIT_VALUES)
			m_INIT_VALUES.ToXml(sbXml, "INIT-VALUES");
		if (null != m_INTERFACE_REF)
			m_INTERFACE_REF.ToXml(sbXml, "INTERFACE-REF", "PORT-PROTOTYPE-BLUEPRINTINTERFACE-REF");
		if (null != m_PROVIDED_COM_SPECS)
			m_PROVIDED_COM_SPECS.ToXml(sbXml, "PROVIDED-COM-SPECS");
		if (null != m_REQUIRED_COM_SPECS)
			m_REQUIRED_COM_SPECS.ToXml(sbXml, "REQUIRED-COM-SPECS");
		sbXml.End(sTag);
	}

	/// <summary>
	/// Parses a whole XML string whose root is expected to be PORT-PROTOTYPE-BLUEPRINT. The scanner
	/// is disposed when parsing ends, and the end-tag flag from __FromXml is discarded.
	/// </summary>
	public static PORT_PROTOTYPE_BLUEPRINT FromXml(string sXml)
	{
		H.oop();
		using (var s = new s_Scan(sXml, @"PORT-PROTOTYPE-BLUEPRINT", false))
			return __FromXml(s, out var _);
	}

	/// <summary>
	/// Expects the scanner to sit just after the element name inside its start tag, the way the
	/// child blocks below call their own parsers. Returns the filled object and reports in
	/// bScanEndTag whether a separate end tag follows, which the caller must then match and
	/// consume.
	/// </summary>
	internal static unsafe PORT_PROTOTYPE_BLUEPRINT __FromXml(s_Scan s, out bool bScanEndTag)
	{
		var O = new PORT_PROTOTYPE_BLUEPRINT();
		// Flags for attributes already read, so a second S, T or UUID in the same start tag throws
		// duplicate_field.
		bool S = false, T = false, UUID_ = false;

		// compares the source text at the current scan position plus nOffset with sText
		bool bAt(uint nOffset, string sText)
		{
			// Reads raw characters through the scanner's source pointer without a bounds check of
			// its own. Each caller first calls Step with a length at least as long as the text it
			// compares.
			char* pc = s.pSource + s.nNextAt + nOffset;
			for (int i = 0; i < sText.Length; i++)
				if (pc[i] != sText[i])
					return false;
			return true;
		}

		// Each pass recognises one attribute or the end of the start tag. After a match, nNextAt
		// moves past the name and equals sign, and sGrab reads the value.
		for ( ; ; )
		{
			// Step gets the length of UUID=, the longest text compared in this loop.
			s.EnforceNoLine(); s.Step(@"UUID=".Length);
			// sFieldTag names the attribute being examined for the scanner; it is reset to null
			// once the loop ends.
			s.sFieldTag = @"S";
			if (bAt(0, @"S="))
			{
				s.nNextAt += 2;
				// A start tag such as <PORT-PROTOTYPE-BLUEPRINT S="a" S="b"> throws here on the
				// second S.
				if (S) throw new XmlScanException(Error.duplicate_field, @"S", s.nSourceOffset);
				O.m_S = s.sGrab();
				S = true;
				continue;
			}
			s.sFieldTag = @"T";
			if (bAt(0, @"T="))
			{
				s.nNextAt += 2;
				if (T) throw new XmlScanException(Error.duplicate_field, @"T", s.nSourceOffset);
				O.m_T = s.sGrab();
				T = true;
				continue;
			}
			s.sFieldTag = @"UUID";
			if (bAt(0, @"UUID="))
			{
				s.nNextAt += 5;
				if (UUID_) throw new XmlScanException(Error.duplicate_field, @"UUID", s.nSourceOffset);
				O.m_UUID = s.sGrab();
				UUID_ = true;
				continue;
			}

			// The loop ends at > or />. Text that is neither a known attribute nor the end of the
			// start tag goes to SkipAttribute, so unknown attributes are ignored rather than
			// rejected.
			if (bAt(0, @">") ||
				bAt(0, @"/>"))
				break;

			// unknown attribute, skip to next thingy.
			s.SkipAttribute();
		}
		s.sFieldTag = null;

		// The > case means content and an end tag follow; for the other ending, bScanTagEnd
		// decides. A false result skips every child block, and the object keeps only its
		// attributes.
		bScanEndTag = true;
		if (bAt(0, @">"))
			s.nNextAt++;
		else
			bScanEndTag = s.bScanTagEnd();

		if (bScanEndTag)
		{
			// Each child block pushes the child's name onto asTagNest, steps by the length of the
			// full open tag, then tests the prefix. The matching nTagNest-- opens the next block,
			// so each block leaves the depth where it found it. SHORT-NAME is the only child whose
			// absence throws missing_field; every later block leaves its field null on no match.
			s.EnforceNoLine(); s.nTagNest++; s.asTagNest[s.nTagNest] = @"SHORT-NAME"; s.Step(@"<SHORT-NAME>".Length);
			// bIsTagEnd(11) checks that the name ends after the 11-character prefix <SHORT-NAME,
			// so a longer tag sharing that prefix, such as <SHORT-NAME-FRAGMENTS, is not taken for
			// it.
			if (bAt(0, @"<SHORT-NAME") && s.bIsTagEnd(11))
			{
				s.nNextAt += 11;
				bool bScanEndTag_dummy;
				O.m_SHORT_NAME = IDENTIFIER.__FromXml(s, out bScanEndTag_dummy);
				// A child that reports an end tag leaves the scanner before it. The 12 characters
				// of </SHORT-NAME are matched and skipped, then a > directly after is consumed,
				// and otherwise SkipToTagEnd runs.
				if (bScanEndTag_dummy)
				{
					s.Step(@"</SHORT-NAME>".Length);
					if (!bAt(0, @"</SHORT-NAME"))
						s.__Error_EndTag(@"SHORT-NAME");
					s.nNextAt += 12;
					if (bAt(0, @">"))
						s.nNextAt++;
					else
						s.SkipToTagEnd();
				}
			}
			else
				throw new XmlScanException(Error.missing_field, @"SHORT-NAME", s.nSourceOffset);

			// The offsets in each block follow the tag lengths: <SHORT-NAME-FRAGMENTS is 21
			// characters and </SHORT-NAME-FRAGMENTS is 22. Renaming a tag needs the string
			// literals and both numbers changed together.
			s.nTagNest--; s.EnforceNoLine(); s.nTagNest++; s.asTagNest[s.nTagNest] = @"SHORT-NAME-FRAGMENTS"; s.Step(@"<SHORT-NAME-FRAGMENTS>".Length);
			if (bAt(0, @"<SHORT-NAME-FRAGMENTS") && s.bIsTagEnd(21))
			{
				s.nNextAt += 21;
				bool bScanEndTag_dummy;
				O.m_SHORT_NAME_FRAGMENTS = PORT_PROTOTYPE_BLUEPRINTSHORT_NAME_FRAGMENTS.__FromXml(s, out bScanEndTag_dummy);
				if (bScanEndTag_dummy)
				{
					s.Step(@"</SHORT-NAME-FRAGMENTS>".Length);
					if (!bAt(0, @"</SHORT-NAME-FRAGMENTS"))
						s.__Error_EndTag(@"SHORT-NAME-FRAGMENTS");
					s.nNextAt += 22;
					if (bAt(0, @">"))
						s.nNextAt++;
					else
						s.SkipToTagEnd();
				}
			}
			// A child found out of sequence does not match its slot; it is read into no field and
			// stays at the scanner position when this method returns.
			s.nTagNest--; s.EnforceNoLine(); s.nTagNest++; s.asTagNest[s.nTagNest] = @"LONG-NAME"; s.Step(@"<LONG-NAME>".Length);
			if (bAt(0, @"<LONG-NAME") && s.bIsTagEnd(10))
			{
				s.nNextAt += 10;
				bool bScanEndTag_dummy;
				O.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__FromXml(s, out bScanEndTag_dummy);
				if (bScanEndTag_dummy)
				{
					s.Step(@"</LONG-NAME>".Length);
					if (!bAt(0, @"</LONG-NAME"))
						s.__Error_EndTag(@"LONG-NAME");
					s.nNextAt += 11;
					if (bAt(0, @">"))
						s.nNextAt++;
					else
						s.SkipToTagEnd();
				}
			}
			s.nTagNest--; s.EnforceNoLine(); s.nTagNest++; s.asTagNest[s.nTagNest] = @"DESC"; s.Step(@"<DESC>".Length);
			if (bAt(0, @"<DESC") && s.bIsTagEnd(5))
			{
				s.nNextAt += 5;
				bool bScanEndTag_dummy;
				O.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__FromXml(s, out bScanEndTag_dummy);
				if (bScanEndTag_dummy)
				{
					s.Step(@"</DESC>".Length);
					if (!bAt(0, @"</DESC"))
						s.__Error_EndTag(@"DESC");
					s.nNextAt += 6;
					if (bAt(0, @">"))
						s.nNextAt++;
					else
						s.SkipToTagEnd();
				}
			}
			s.nTagNest--; s.EnforceNoLine(); s.nTagNest++; s.asTagNest[s.nTagNest] = @"CATEGORY"; s.Step(@"<CATEGORY>".Length);
			if (bAt(0, @"<CATEGORY") && s.bIsTagEnd(9))
			{
				s.nNextAt += 9;
				bool bScanEndTag_dummy;
				O.m_CATEGORY = CATEGORY_STRING.__FromXml(s, out bScanEndTag_dummy);
				if (bScanEndTag_dummy)
				{
					s.Step(@"</CATEGORY>".Length);
					if (!bAt(0, @"</CATEGORY"))
						s.__Error_EndTag(@"CATEGORY");
					s.nNextAt += 10;
					if (bAt(0, @">"))
						s.nNextAt++;
					else
						s.SkipToTagEnd();
				}
			}
			s.nTagNest--; s.EnforceNoLine(); s.nTagNest++; s.asTagNest[s.nTagNest] = @"ADMIN-DATA"; s.Step(@"<ADMIN-DATA>".Length);
			if (bAt(0, @"<ADMIN-DATA") && s.bIsTagEnd(11))
			{
				s.nNextAt += 11;
				bool bScanEndTag_dummy;
				O.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__FromXml(s, out bScanEndTag_dummy);
				if (bScanEndTag_dummy)
				{
					s.Step(@"</ADMIN-DATA>".Length);
					if (!bAt(0, @"</ADMIN-DATA"))
						s.__Error_EndTag(@"ADMIN-DATA");
					s.nNextAt += 12;
					if (bAt(0, @">"))
						s.nNextAt++;
					else
						s.SkipToTagEnd();
				}
			}
			s.nTagNest--; s.EnforceNoLine(); s.nTagNest++; s.asTagNest[s.nTagNest] = @"INTRODUCTION"; s.Step(@"<INTRODUCTION>".Length);
			if (bAt(0, @"<INTRODUCTION") && s.bIsTagEnd(13))
			{
				s.nNextAt += 13;
				bool bScanEndTag_dummy;
				O.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.__FromXml(s, out bScanEndTag_dummy);
				if (bScanEndTag_dummy)
				{
					s.Step(@"</INTRODUCTION>".Length);
					if (!bAt(0, @"</INTRODUCTION"))
						s.__Error_EndTag(@"INTRODUCTION");
					s.nNextAt += 14;
					if (bAt(0, @">"))
						s.nNextAt++;
					else
						s.SkipToTagEnd();
				}
			}
			s.nTagNest--; s.EnforceNoLine(); s.nTagNest++; s.asTagNest[s.nTagNest] = @"ANNOTATIONS"; s.Step(@"<ANNOTATIONS>".Length);
			if (bAt(0, @"<ANNOTATIONS") && s.bIsTagEnd(12))
			{
				s.nNextAt += 12;
				bool bScanEndTag_dummy;
				O.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__FromXml(s, out bScanEndTag_dummy);
				if (bScanEndTag_dummy)
				{
					s.Step(@"</ANNOTATIONS>".Length);
					if (!bAt(0, @"</ANNOTATIONS"))
						s.__Error_EndTag(@"ANNOTATIONS");
					s.nNextAt += 13;
					if (bAt(0, @">"))
						s.nNextAt++;
					else
						s.SkipToTagEnd();
				}
			}
			s.nTagNest--; s.EnforceNoLine(); s.nTagNest++; s.asTagNest[s.nTagNest] = @"VARIATION-POINT"; s.Step(@"<VARIATION-POINT>".Length);
			if (bAt(0, @"<VARIATION-POINT") && s.bIsTagEnd(16))
			{
				s.nNextAt += 16;
				bool bScanEndTag_dummy;
				O.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.__FromXml(s, out bScanEndTag_dummy);
				if (bScanEndTag_dummy)
				{
					s.Step(@"</VARIATION-POINT>".Length);
					if (!bAt(0, @"</VARIATION-POINT"))
						s.__Error_EndTag(@"VARIATION-POINT");
					s.nNextAt += 17;
					if (bAt(0, @">"))
						s.nNextAt++;
					else
						s.SkipToTagEnd();
				}
			}
			s.nTagNest--; s.EnforceNoLine(); s.nTagNest++; s.asTagNest[s.nTagNest] = @"BLUEPRINT-POLICYS"; s.Step(@"<BLUEPRINT-POLICYS>".Length);
			if (bAt(0, @"<BLUEPRINT-POLICYS") && s.bIsTagEnd(18))
			{
				s.nNextAt += 18;
				bool bScanEndTag_dummy;
				O.m_BLUEPRINT_POLICYS = PORT_PROTOTYPE_BLUEPRINTBLUEPRINT_POLICYS.__FromXml(s, out bScanEndTag_dummy);
				if (bScanEndTag_dummy)
				{
					s.Step(@"</BLUEPRINT-POLICYS>".Length);
					if (!bAt(0, @"</BLUEPRINT-POLICYS"))
						s.__Error_EndTag(@"BLUEPRINT-POLICYS");
					s.nNextAt += 19;
					if (bAt(0, @">"))
						s.nNextAt++;
					else
						s.SkipToTagEnd();
				}
			}
			// SHORT-NAME-PATTERN sits between BLUEPRINT-POLICYS and INIT-VALUES in both reader and
			// writer, so inherited and own fields interleave rather than forming two groups.
			s.nTagNest--; s.EnforceNoLine(); s.nTagNest++; s.asTagNest[s.nTagNest] = @"SHORT-NAME-PATTERN"; s.Step(@"<SHORT-NAME-PATTERN>".Length);
			if (bAt(0, @"<SHORT-NAME-PATTERN") && s.bIsTagEnd(19))
			{
				s.nNextAt += 19;
				bool bScanEndTag_dummy;
				O.m_SHORT_NAME_PATTERN = STRING.__FromXml(s, out bScanEndTag_dummy);
				if (bScanEndTag_dummy)
				{
					s.Step(@"</SHORT-NAME-PATTERN>".Length);
					if (!bAt(0, @"</SHORT-NAME-PATTERN"))
						s.__Error_EndTag(@"SHORT-NAME-PATTERN");
					s.nNextAt += 20;
					if (bAt(0, @">"))
						s.nNextAt++;
					else
						s.SkipToTagEnd();
				}
			}
			s.nTagNest--; s.EnforceNoLine(); s.nTagNest++; s.asTagNest[s.nTagNest] = @"INIT-VALUES"; s.Step(@"<INIT-VALUES>".Length);
			if (bAt(0, @"<INIT-VALUES") && s.bIsTagEnd(12))
			{
				s.nNextAt += 12;
				bool bScanEndTag_dummy;
				O.m_INIT_VALUES = PORT_PROTOTYPE_BLUEPRINTINIT_VALUES.__FromXml(s, out bScanEndTag_dummy);
				if (bScanEndTag_dummy)
				{
					s.Step(@"</INIT-VALUES>".Length);
					if (!bAt(0, @"</INIT-VALUES"))
						s.__Error_EndTag(@"INIT-VALUES");
					s.nNextAt += 13;
					if (bAt(0, @">"))
						s.nNextAt++;
					else
						s.SkipToTagEnd();
				}
			}
			s.nTagNest--; s.EnforceNoLine(); s.nTagNest++; s.asTagNest[s.nTagNest] = @"INTERFACE-REF"; s.Step(@"<INTERFACE-REF>".Length);
			if (bAt(0, @"<INTERFACE-REF") && s.bIsTagEnd(14))
			{
				s.nNextAt += 14;
				bool bScanEndTag_dummy;
				O.m_INTERFACE_REF = PORT_PROTOTYPE_BLUEPRINTINTERFACE_REF.__FromXml(s, out bScanEndTag_dummy);
				if (bScanEndTag_dummy)
				{
					s.Step(@"</INTERFACE-REF>".Length);
					if (!bAt(0, @"</INTERFACE-REF"))
						s.__Error_EndTag(@"INTERFACE-REF");
					s.nNextAt += 15;
					if (bAt(0, @">"))
						s.nNextAt++;
					else
						s.SkipToTagEnd();
				}
			}
			s.nTagNest--; s.EnforceNoLine(); s.nTagNest++; s.asTagNest[s.nTagNest] = @"PROVIDED-COM-SPECS"; s.Step(@"<PROVIDED-COM-SPECS>".Length);
			if (bAt(0, @"<PROVIDED-COM-SPECS") && s.bIsTagEnd(19))
			{
				s.nNextAt += 19;
				bool bScanEndTag_dummy;
				O.m_PROVIDED_COM_SPECS = PORT_PROTOTYPE_BLUEPRINTPROVIDED_COM_SPECS.__FromXml(s, out bScanEndTag_dummy);
				if (bScanEndTag_dummy)
				{
					s.Step(@"</PROVIDED-COM-SPECS>".Length);
					if (!bAt(0, @"</PROVIDED-COM-SPECS"))
						s.__Error_EndTag(@"PROVIDED-COM-SPECS");
					s.nNextAt += 20;
					if (bAt(0, @">"))
						s.nNextAt++;
					else
						s.SkipToTagEnd();
				}
			}
			// Last child block; its depth push is undone by the decrement after the block rather
			// than by a following block.
			s.nTagNest--; s.EnforceNoLine(); s.nTagNest++; s.asTagNest[s.nTagNest] = @"REQUIRED-COM-SPECS"; s.Step(@"<REQUIRED-COM-SPECS>".Length);
			if (bAt(0, @"<REQUIRED-COM-SPECS") && s.bIsTagEnd(19))
			{
				s.nNextAt += 19;
				bool bScanEndTag_dummy;
				O.m_REQUIRED_COM_SPECS = PORT_PROTOTYPE_BLUEPRINTREQUIRED_COM_SPECS.__FromXml(s, out bScanEndTag_dummy);
				if (bScanEndTag_dummy)
				{
					s.Step(@"</REQUIRED-COM-SPECS>".Length);
					if (!bAt(0, @"</REQUIRED-COM-SPECS"))
						s.__Error_EndTag(@"REQUIRED-COM-SPECS");
					s.nNextAt += 20;
					if (bAt(0, @">"))
						s.nNextAt++;
					else
						s.SkipToTagEnd();
				}
			}
			// Restores the depth pushed for REQUIRED-COM-SPECS. The scanner now sits after the
			// last child read, before this element's end tag, which the caller matches when
			// bScanEndTag is true.
			s.nTagNest--; s.EnforceNoLine();
		}
		else
			s.EnforceNoLine();
		
		// On the self-closing path, O carries attributes only, and every child field is null.
		return O;
	}
}
}
