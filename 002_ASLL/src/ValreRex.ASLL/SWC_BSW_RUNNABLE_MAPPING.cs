/*
 * Converts two element types to and from XML text. One is a mapping element with optional S and T
 * attributes and up to three optional child elements. The other is a reference element: a required
 * DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value.
 * Writing goes ToXml → _ToXml, which reserves an estimated size, writes attributes, then children
 * or text, and closes the tag. Reading goes FromXml → _FromXml on one shared scanner: an attribute
 * loop, then the end of the start tag, then content. Each _FromXml leaves its own closing tag for
 * the caller to match.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_BSW_RUNNABLE_MAPPING;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;
using ValreRex.Toolbox.DevTools;
// using d = ValreRex.Toolbox.DevTools;  (clashes with the global namespace d)

namespace ValreRex.ASLL
{
	#region [Constants]
	#endregion // [Constants]


	#region [Enums]
	#endregion // [Enums]


	#region [Attributes]
	#endregion // [Attributes]


	#region [Classes]
	public	partial class	SWC_BSW_RUNNABLE_MAPPING	:	ARObjectBase
	{
		/// <summary>
		/// Optional child; null means the element is neither written nor was found while reading.
		/// </summary>
		protected			SWC_BSW_RUNNABLE_MAPPINGBSW_ENTITY_REF	m_BSW_ENTITY_REF	        = null;
		protected			SWC_BSW_RUNNABLE_MAPPINGSWC_RUNNABLE_REF	m_SWC_RUNNABLE_REF	        = null;
		protected			VARIATION_POINT	m_VARIATION_POINT	        = null;

		public              SWC_BSW_RUNNABLE_MAPPINGBSW_ENTITY_REF BSW_ENTITY_REF { get => m_BSW_ENTITY_REF; set=> m_BSW_ENTITY_REF=value;}
		public              SWC_BSW_RUNNABLE_MAPPINGSWC_RUNNABLE_REF SWC_RUNNABLE_REF { get => m_SWC_RUNNABLE_REF; set=> m_SWC_RUNNABLE_REF=value;}
		public              VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set=> m_VARIATION_POINT=value;}

		/// <summary>
		/// Public entry for writing; the element is followed by a CR LF pair, which _ToXml alone
		/// does not add, so nested calls through this method each end on their own line.
		/// </summary>
		public		override	void	ToXml(XmlStreamWriter	sbXml, string	sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			_ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// The element is written with S and T, then children in the fixed order BSW-ENTITY-REF,
		/// SWC-RUNNABLE-REF, VARIATION-POINT, the same order _FromXml expects them in.
		/// </summary>
		internal	void	_ToXml(XmlStreamWriter	sbXml, string	sTag, string	sType)
		{
			// Estimate for Ensure: fixed overhead plus tag length plus 8 per character of each
			// attribute value, so escaping can grow a value up to eightfold without reallocating
			// mid-write; children reserve their own space in their ToXml calls.
			int nSizeXml    = 5 + sTag.Length + 5 + (m_S == null ? 0 : (m_S.Length * 8)) + 5 + (m_T == null ? 0 : (m_T.Length * 8)) + 24 + 12;
			sbXml.Ensure((uint)nSizeXml);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs from this element's
			// own type name.
			if (sType	!=	"SWC-BSW-RUNNABLE-MAPPING")
				sbXml.Append(" xsi:type=\"SWC-BSW-RUNNABLE-MAPPING\"");
			if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('\"'); }
			if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('\"'); }
			// The start tag ends with a line break because child elements follow, unlike the
			// text-only reference element below.
			sbXml.Append('>', '\r', '\n');
			if ( m_BSW_ENTITY_REF != null ) m_BSW_ENTITY_REF.ToXml(sbXml, "BSW-ENTITY-REF", "SWC-BSW-RUNNABLE-MAPPINGBSW-ENTITY-REF");
			if ( m_SWC_RUNNABLE_REF != null ) m_SWC_RUNNABLE_REF.ToXml(sbXml, "SWC-RUNNABLE-REF", "SWC-BSW-RUNNABLE-MAPPINGSWC-RUNNABLE-REF");
			if ( m_VARIATION_POINT != null ) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			sbXml.CloseElem(sTag);
		}

		/// <summary>
		/// Parses a complete XML string whose root element is SWC-BSW-RUNNABLE-MAPPING; the end-tag
		/// flag from _FromXml is discarded here.
		/// </summary>
		public	static 	SWC_BSW_RUNNABLE_MAPPING	FromXml(string	sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			using (var s = new XmlScanner(sXml, "SWC-BSW-RUNNABLE-MAPPING", false))
			{
				bool bDummy;
				return _FromXml(s, out bDummy);
			}
		}

		/// <summary>
		/// Expects the scanner positioned just after the element name inside the start tag; returns
		/// with the scanner after the last recognized child, and sets bScanEndTag so the caller
		/// knows whether to match a closing tag.
		/// </summary>
		internal	static	unsafe SWC_BSW_RUNNABLE_MAPPING _FromXml(XmlScanner	s, out bool	bScanEndTag)
		{
			SWC_BSW_RUNNABLE_MAPPING	pObj		= new SWC_BSW_RUNNABLE_MAPPING();

			const int SWC_BSW_RUNNABLE_MAPPING_ATTR_SIZE	= 2;
			// One bit per known attribute (0 = S, 1 = T) so a repeated attribute raises
			// XML_ATTRIBUTE_SET instead of silently overwriting.
			Bits32 bitsAttributes = new Bits32(SWC_BSW_RUNNABLE_MAPPING_ATTR_SIZE);
			// Each pass consumes one attribute; the loop leaves only on '>' or "/>", and
			// attributes that are not recognized are skipped through IgnoreAttribute.
			while (true)
			{
				s.CheckBufferSize();
				s.IsEnd(2);

				s.strAttrScan	=	"S";
				// Characters are 16 bits, so one uint read compares the two characters "S=" at
				// once; the offset then moves by 2 characters.
				if ( *(uint*)(s.pCurrStartXmlFile + s.pCurrOffset) == (uint)((int)'S' + ((int)'=' << 16)))
				{
					s.pCurrOffset +=2;

					if (bitsAttributes.IsSet(0))
						throw new XmlScanException(Error.XML_ATTRIBUTE_SET, s.strAttrScan, s.strFileName);

					pObj.m_S = s.ScanString();
					bitsAttributes.Set(0);
				}
				else
				{
					s.strAttrScan = "T";
					if ( *(uint*)(s.pCurrStartXmlFile + s.pCurrOffset) == (uint)((int)'T' + ((int)'=' << 16)))
					{
						s.pCurrOffset +=2;

						if (bitsAttributes.IsSet(1))
							throw new XmlScanException(Error.XML_ATTRIBUTE_SET, s.strAttrScan, s.strFileName);

						pObj.m_T = s.ScanString();
						bitsAttributes.Set(1);
					}
					else
					if (*(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset) == (ushort)'>' || (*(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset) == (ushort)'/' && *(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset + 1) == (ushort)'>'))
						break;
					else
						s.IgnoreAttribute();
				}
			}

			s.strAttrScan  = null;   // prevent the use of this data after scan
			// True means content and a closing tag follow; the "/>" path hands the decision to
			// IsEndSymbol.
			bScanEndTag		=	true;
			if (*(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset) == (ushort)'>')
				s.pCurrOffset++;
			else
				bScanEndTag		=	s.IsEndSymbol();

			if (bScanEndTag)
			{
				s.CheckBufferSize();
				// Pushes the child name on the scanner's element stack for the duration of the
				// child's parse; the matching decrement after the block pops it whether or not the
				// child was present.
				s.uiElement++;
				s.strElement[s.uiElement] = "BSW-ENTITY-REF";			// optional
				// 16 covers the 15-character "<BSW-ENTITY-REF" plus the character after it.
				s.IsEnd(16);
				// The second-character test runs first so most non-matching tags fail before the
				// wider reads; each long packs four UTF-16 characters little-endian, e.g. 'B' +
				// 'S'<<16 + 'W'<<32 + '-'<<48 is "BSW-".
				if (*(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset) == (ushort)'<' && *(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset + 1) == (ushort)'B' && *(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 1) == ((ushort)'B' + ((int)'S' << 16) + ((long)'W' << 32) + ((long)'-' << 48)) &&
				*(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 5) == ((ushort)'E' + ((int)'N' << 16) + ((long)'T' << 32) + ((long)'I' << 48)) &&
				*(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 9) == ((ushort)'T' + ((int)'Y' << 16) + ((long)'-' << 32) + ((long)'R' << 48)) &&
				*(uint*)(s.pCurrStartXmlFile + s.pCurrOffset + 13) == ((int)'E' + ((int)'F' << 16)) && s.CheckBufferSize(15))
				{
					// Skips the 15 characters of "<BSW-ENTITY-REF" so the child parser starts at
					// its attributes.
					s.pCurrOffset += 15;
					bool	bDummy	   = false;
					pObj.m_BSW_ENTITY_REF	=	SWC_BSW_RUNNABLE_MAPPINGBSW_ENTITY_REF._FromXml(s, out bDummy);
					// When the child reported content, its closing tag is matched here: 16
					// characters "</BSW-ENTITY-REF" then '>', 17 in all, which is why IsEnd
					// receives 17.
					if (bDummy)
					{
						s.IsEnd(17);
						if (((ushort)'<' + ((int)'/' << 16) + ((long)'B' << 32) + ((long)'S' << 48)) !=
							*(long*)(s.pCurrStartXmlFile + s.pCurrOffset) || *(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 4) != ((ushort)'W' + ((int)'-' << 16) + ((long)'E' << 32) + ((long)'N' << 48)) ||
							*(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 8) != ((ushort)'T' + ((int)'I' << 16) + ((long)'T' << 32) + ((long)'Y' << 48)) ||
							*(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 12) != ((ushort)'-' + ((int)'R' << 16) + ((long)'E' << 32) + ((long)'F' << 48)))
							s.XmlErrorTag("BSW-ENTITY-REF");
						s.pCurrOffset += 16;
						if (*(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset) == (ushort)'>')
							s.pCurrOffset++;
						else
							s.XmlErrorTagEnd();
					}
				}
				// If the tag did not match, nothing was consumed and the same position is tried
				// against the next child name, so children out of this order are not recognized
				// here.
				s.uiElement--;
				s.CheckBufferSize();
				s.uiElement++;
				s.strElement[s.uiElement] = "SWC-RUNNABLE-REF";			// optional
				s.IsEnd(18);
				// "<SWC-RUNNABLE-REF" is 17 characters: '<' plus four 4-character blocks starting
				// at offset 1, which is why the offset then advances by 17.
				if (*(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset) == (ushort)'<' && *(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset + 1) == (ushort)'S' && *(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 1) == ((ushort)'S' + ((int)'W' << 16) + ((long)'C' << 32) + ((long)'-' << 48)) &&
				*(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 5) == ((ushort)'R' + ((int)'U' << 16) + ((long)'N' << 32) + ((long)'N' << 48)) &&
				*(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 9) == ((ushort)'A' + ((int)'B' << 16) + ((long)'L' << 32) + ((long)'E' << 48)) &&
				*(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 13) == ((ushort)'-' + ((int)'R' << 16) + ((long)'E' << 32) + ((long)'F' << 48)) && s.CheckBufferSize(17))
				{
					s.pCurrOffset += 17;
					bool	bDummy	   = false;
					pObj.m_SWC_RUNNABLE_REF	=	SWC_BSW_RUNNABLE_MAPPINGSWC_RUNNABLE_REF._FromXml(s, out bDummy);
					if (bDummy)
					{
						s.IsEnd(19);
						// The closing tag "</SWC-RUNNABLE-REF" is 18 characters, checked as four
						// longs plus a final uint for "EF".
						if (((ushort)'<' + ((int)'/' << 16) + ((long)'S' << 32) + ((long)'W' << 48)) !=
							*(long*)(s.pCurrStartXmlFile + s.pCurrOffset) || *(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 4) != ((ushort)'C' + ((int)'-' << 16) + ((long)'R' << 32) + ((long)'U' << 48)) ||
							*(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 8) != ((ushort)'N' + ((int)'N' << 16) + ((long)'A' << 32) + ((long)'B' << 48)) ||
							*(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 12) != ((ushort)'L' + ((int)'E' << 16) + ((long)'-' << 32) + ((long)'R' << 48)) ||
							*(uint*)(s.pCurrStartXmlFile + s.pCurrOffset + 16) != ((int)'E' + ((int)'F' << 16)))
							s.XmlErrorTag("SWC-RUNNABLE-REF");
						s.pCurrOffset += 18;
						if (*(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset) == (ushort)'>')
							s.pCurrOffset++;
						else
							s.XmlErrorTagEnd();
					}
				}
				s.uiElement--;
				s.CheckBufferSize();
				s.uiElement++;
				s.strElement[s.uiElement] = "VARIATION-POINT";			// optional
				s.IsEnd(17);
				// "<VARIATION-POINT" is 16 characters: '<', three longs, a uint for "IN" and a
				// single ushort for "T".
				if (*(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset) == (ushort)'<' && *(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset + 1) == (ushort)'V' && *(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 1) == ((ushort)'V' + ((int)'A' << 16) + ((long)'R' << 32) + ((long)'I' << 48)) &&
				*(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 5) == ((ushort)'A' + ((int)'T' << 16) + ((long)'I' << 32) + ((long)'O' << 48)) &&
				*(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 9) == ((ushort)'N' + ((int)'-' << 16) + ((long)'P' << 32) + ((long)'O' << 48)) &&
				*(uint*)(s.pCurrStartXmlFile + s.pCurrOffset + 13) == ((int)'I' + ((int)'N' << 16)) &&
				*(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset + 15) == (ushort)'T' && s.CheckBufferSize(16))
				{
					s.pCurrOffset += 16;
					bool	bDummy	   = false;
					pObj.m_VARIATION_POINT	=	VARIATION_POINT._FromXml(s, out bDummy);
					if (bDummy)
					{
						s.IsEnd(18);
						// The closing tag "</VARIATION-POINT" is 17 characters; with the '>' check
						// that makes 18, matching IsEnd(18).
						if (((ushort)'<' + ((int)'/' << 16) + ((long)'V' << 32) + ((long)'A' << 48)) !=
							*(long*)(s.pCurrStartXmlFile + s.pCurrOffset) || *(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 4) != ((ushort)'R' + ((int)'I' << 16) + ((long)'A' << 32) + ((long)'T' << 48)) ||
							*(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 8) != ((ushort)'I' + ((int)'O' << 16) + ((long)'N' << 32) + ((long)'-' << 48)) ||
							*(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 12) != ((ushort)'P' + ((int)'O' << 16) + ((long)'I' << 32) + ((long)'N' << 48)) ||
							*(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset + 16) != (ushort)'T')
							s.XmlErrorTag("VARIATION-POINT");
						s.pCurrOffset += 17;
						if (*(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset) == (ushort)'>')
							s.pCurrOffset++;
						else
							s.XmlErrorTagEnd();
					}
				}
				s.uiElement--;
				s.CheckBufferSize();
			}
			else
				s.CheckBufferSize();

			// An element with none of the three children still returns a non-null object whose
			// child fields stay null.
			return pObj;
		}

	}
	/// <summary>
	/// Reference element whose text value is the referenced path and whose DEST attribute names the
	/// target kind.
	/// </summary>
	public	class	SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPEBSW_MODE_GROUP_REF	:	ARRefBase
	{
		/// <summary>
		/// Defaults to MODE_DECLARATION_GROUP_PROTOTYPE, but reading still requires DEST to be
		/// present in the XML.
		/// </summary>
		protected			MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM	m_DEST	        = MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM.MODE_DECLARATION_GROUP_PROTOTYPE;
		protected			string	m_Value	        = null;

		public              MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM DEST { get => m_DEST; set=> m_DEST=value;}
		public              string Value { get => m_Value; set=> m_Value=value;}

		public		override	void	ToXml(XmlStreamWriter	sbXml, string	sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			_ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal	void	_ToXml(XmlStreamWriter	sbXml, string	sTag, string	sType)
		{
			// Same estimate scheme as the mapping element: each optional attribute value counts 8
			// per character plus its name overhead, and the text value is not included in the
			// estimate.
			int nSizeXml    = 5 + sTag.Length + 8 + 32 + 5 + (m_S == null ? 0 : (m_S.Length * 8)) + 5 + (m_T == null ? 0 : (m_T.Length * 8)) + 8 + (m_BASE == null ? 0 : (m_BASE.Length * 8)) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : (m_BLUEPRINT_VALUE.Length * 8)) + 9 + (m_INDEX == null ? 0 : (m_INDEX.Length * 8)) + 59 + 12;
			sbXml.Ensure((uint)nSizeXml);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType	!=	"SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPEBSW-MODE-GROUP-REF")
				sbXml.Append(" xsi:type=\"SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPEBSW-MODE-GROUP-REF\"");
			// DEST is always written because it is required on read.
			sbXml.Append(" DEST=\"");
			// The label is looked up by the enum's numeric value and appended only when that value
			// is below 1; otherwise the attribute is written with empty quotes.
			if (m_DEST < (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM)1)
				sbXml.AppendValue(LabelTables.aDescMODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.Append('\"');
			if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('\"'); }
			if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('\"'); }
			if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('\"'); }
			if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('\"'); }
			if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('\"'); }
			// No line break after '>' because the text value follows directly and any added
			// character would become part of it when read back.
			sbXml.Append('>');
			if (m_Value != null) sbXml.AppendEscaped(m_Value);
			sbXml.CloseElem(sTag);
		}

		public	static 	SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPEBSW_MODE_GROUP_REF	FromXml(string	sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			// Root element name used here is BSW-MODE-GROUP-REF, not the longer type name written
			// as xsi:type.
			using (var s = new XmlScanner(sXml, "BSW-MODE-GROUP-REF", false))
			{
				bool bDummy;
				return _FromXml(s, out bDummy);
			}
		}

		internal	static	unsafe SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPEBSW_MODE_GROUP_REF _FromXml(XmlScanner	s, out bool	bScanEndTag)
		{
			SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPEBSW_MODE_GROUP_REF	pObj		= new SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPEBSW_MODE_GROUP_REF();

			// Six bits: 0 DEST, 1 S, 2 T, 3 BASE, 4 BLUEPRINT-VALUE, 5 INDEX.
			const int SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPEBSW_MODE_GROUP_REF_ATTR_SIZE	= 6;
			Bits32 bitsAttributes = new Bits32(SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPEBSW_MODE_GROUP_REF_ATTR_SIZE);
			while (true)
			{
				s.CheckBufferSize();
				// 16 is the longest attribute prefix compared below, "BLUEPRINT-VALUE=".
				s.IsEnd(16);

				s.strAttrScan	=	"DEST";
				// "DEST=" is matched as a ushort on 'E', one long for "DEST", then '=' at offset
				// 4, so the offset moves by 5.
				if (*(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset + 1) == (ushort)'E' &&
					*(long*)(s.pCurrStartXmlFile + s.pCurrOffset) == ((ushort)'D' + ((int)'E' << 16) + ((long)'S' << 32) + ((long)'T' << 48)) &&
					*(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset + 4) == (ushort)'=')
				{
					s.pCurrOffset += 5;

					if (bitsAttributes.IsSet(0))
						throw new XmlScanException(Error.XML_ATTRIBUTE_SET, s.strAttrScan, s.strFileName);

					// ScanEnum resolves the quoted label against the same label table the writer
					// uses, so written and read values stay in step.
					pObj.m_DEST	    = (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM)s.ScanEnum(LabelTables.aDescMODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM);
					bitsAttributes.Set(0);
				}
				else
				{
					s.strAttrScan	=	"S";
					if (*(uint*)(s.pCurrStartXmlFile + s.pCurrOffset) == (uint)((int)'S' + ((int)'=' << 16)))
					{
						s.pCurrOffset +=2;

						if (bitsAttributes.IsSet(1))
							throw new XmlScanException(Error.XML_ATTRIBUTE_SET, s.strAttrScan, s.strFileName);

						pObj.m_S = s.ScanString();
						bitsAttributes.Set(1);
					}
					else
					{
						s.strAttrScan = "T";
						if ( *(uint*)(s.pCurrStartXmlFile + s.pCurrOffset) == (uint)((int)'T' + ((int)'=' << 16)))
						{
							s.pCurrOffset +=2;

							if (bitsAttributes.IsSet(2))
								throw new XmlScanException(Error.XML_ATTRIBUTE_SET, s.strAttrScan, s.strFileName);

							pObj.m_T = s.ScanString();
							bitsAttributes.Set(2);
						}
						else
						{
							s.strAttrScan = "BASE";
							// BASE and BLUEPRINT-VALUE both start with 'B'; the second-character
							// test ('A' versus 'L') separates them before the long compares.
							if ( *(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset + 1) == (ushort)'A' &&
								*(long*)(s.pCurrStartXmlFile + s.pCurrOffset) == ((ushort)'B' + ((int)'A' << 16) + ((long)'S' << 32) + ((long)'E' << 48)) &&
								*(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset + 4) == (ushort)'=')
							{
								s.pCurrOffset +=5;

								if (bitsAttributes.IsSet(3))
									throw new XmlScanException(Error.XML_ATTRIBUTE_SET, s.strAttrScan, s.strFileName);

								pObj.m_BASE = s.ScanString();
								bitsAttributes.Set(3);
							}
							else
							{
								s.strAttrScan = "BLUEPRINT-VALUE";
								// Four longs cover "BLUE", "PRIN", "T-VA" and "LUE=", 16
								// characters in all, matching the 16-character advance.
								if ( *(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset + 1) == (ushort)'L' &&
									*(long*)(s.pCurrStartXmlFile + s.pCurrOffset) == ((ushort)'B' + ((int)'L' << 16) + ((long)'U' << 32) + ((long)'E' << 48)) &&
									*(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 4) == ((ushort)'P' + ((int)'R' << 16) + ((long)'I' << 32) + ((long)'N' << 48)) &&
									*(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 8) == ((ushort)'T' + ((int)'-' << 16) + ((long)'V' << 32) + ((long)'A' << 48)) &&
									*(long*)(s.pCurrStartXmlFile + s.pCurrOffset + 12) == ((ushort)'L' + ((int)'U' << 16) + ((long)'E' << 32) + ((long)'=' << 48)))
								{
									s.pCurrOffset +=16;

									if (bitsAttributes.IsSet(4))
										throw new XmlScanException(Error.XML_ATTRIBUTE_SET, s.strAttrScan, s.strFileName);

									pObj.m_BLUEPRINT_VALUE = s.ScanString();
									bitsAttributes.Set(4);
								}
								else
								{
									s.strAttrScan = "INDEX";
									// "INDEX=" is one long for "INDE" plus a uint for "X=", 6
									// characters.
									if ( *(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset + 1) == (ushort)'N' &&
										*(long*)(s.pCurrStartXmlFile + s.pCurrOffset) == ((ushort)'I' + ((int)'N' << 16) + ((long)'D' << 32) + ((long)'E' << 48)) &&
										*(uint*)(s.pCurrStartXmlFile + s.pCurrOffset + 4) == (uint)((int)'X' + ((int)'=' << 16)))
									{
										s.pCurrOffset +=6;

										if (bitsAttributes.IsSet(5))
											throw new XmlScanException(Error.XML_ATTRIBUTE_SET, s.strAttrScan, s.strFileName);

										pObj.m_INDEX = s.ScanString();
										bitsAttributes.Set(5);
									}
									else
									if (*(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset) == (ushort)'>' || (*(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset) == (ushort)'/' && *(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset + 1) == (ushort)'>'))
										break;
									else
										s.IgnoreAttribute();
								}
							}
						}
					}
				}
			}

			s.strAttrScan  = null;   // prevent the use of this data after scan
			// Checked after the loop so DEST may appear in any position among the attributes.
			if (!bitsAttributes.IsSet(0))
				throw new XmlScanException(Error.XML_ATTRIBUTE_MISSING, "SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPEBSW-MODE-GROUP-REF", s.strFileName);
			bScanEndTag		=	true;
			if (*(ushort*)(s.pCurrStartXmlFile + s.pCurrOffset) == (ushort)'>')
				s.pCurrOffset++;
			else
				bScanEndTag		=	s.IsEndSymbol();

			if (bScanEndTag)
			{
				// The text value is built in two parts, the characters up to the scanner's
				// indicator and the remainder from its copy, joined with Concat; a self-closed
				// element leaves Value null.
				string sGotFromCopy = s.GetStringTillIndicator();
				pObj.m_Value	        = string.Concat(sGotFromCopy, s.GetStringFromCopy());
				s.CheckBufferSize();
			}
			else
				s.CheckBufferSize();

			// Returns with the scanner at this element's closing tag when bScanEndTag is true;
			// matching that tag is the caller's job.
			return pObj;
		}

	}
	#endregion // [Classes]


}
