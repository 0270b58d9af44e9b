/*
 * Reads and writes one DIAGNOSTIC-PROVIDED-DATA-MAPPING XML element as an object that adds four
 * child slots to the members it inherits from ARIdentifiable. WriteXml emits the start tag with an
 * optional xsi:type and the S, T and UUID attributes, then each non-null child in a fixed order,
 * then the end tag. The scanner-based FromXml reads the raw character buffer through unsafe
 * pointer probes. It loops over attributes first, then takes children in the same order WriteXml
 * writes them. Each step advances the scanner's shared nXmlIndex, nTagLevel and oasTagStack, and
 * the parent consumes each child's closing tag.
 */
using ScanString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_PROVIDED_DATA_MAPPING;
namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using ValreRex.Xml.Helper;

	/// <summary>
	/// Only the four children declared below are defined here; m_S, m_T, m_UUID, m_SHORT_NAME,
	/// m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS are not
	/// declared in this class, so they come from ARIdentifiable.
	/// </summary>
	public class DIAGNOSTIC_PROVIDED_DATA_MAPPING : ARIdentifiable
	{
		/// <summary>
		/// Each child field may be null; WriteXml then omits the element and FromXml leaves it null
		/// when the tag is absent.
		/// </summary>
		protected DIAGNOSTIC_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DIAGNOSTIC_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF m_DATA_ELEMENT_REF;
		protected NMTOKEN_STRING m_DATA_PROVIDER;

		public DIAGNOSTIC_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return this.m_SHORT_NAME_FRAGMENTS; }
			set { this.m_SHORT_NAME_FRAGMENTS = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return this.m_VARIATION_POINT; }
			set { this.m_VARIATION_POINT = value; }
		}

		public DIAGNOSTIC_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF DATA_ELEMENT_REF
		{
			get { return this.m_DATA_ELEMENT_REF; }
			set { this.m_DATA_ELEMENT_REF = value; }
		}

		public NMTOKEN_STRING DATA_PROVIDER
		{
			get { return this.m_DATA_PROVIDER; }
			set { this.m_DATA_PROVIDER = value; }
		}


		/// <summary>
		/// Public entry point: calls require() before writing, and it is the only writer here that
		/// adds a line break after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			this.WriteXml(sbXml, sTag, sType);

			// WriteXml itself ends at the end tag, so only output written through ToXml gets this
			// trailing CRLF.
			sbXml.Write('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate for the start tag: fixed padding plus the tag length, with each
			// present attribute's length shifted left by 3 (times 8). For a 10-char tag, no S or T
			// and a 36-char UUID: 5+10+5+0+5+0+8+288+32+12 = 365.
			int nLength =
				5 + sTag.Length + 5 +
				((this.m_S != null) ? this.m_S.Length << 3 : 0) + 5 +
				((this.m_T != null) ? this.m_T.Length << 3 : 0) + 8 +
				((this.m_UUID != null) ? this.m_UUID.Length << 3 : 0) + 32 + 12;

			// The estimate is passed to EnLarge before any character of this element is written.
			sbXml.EnLarge((uint)nLength);
			sbXml.Write('<');
			sbXml.Write(sTag);

			// xsi:type is written only when the caller's expected type differs from this element's
			// own type name, so a plain mapping written in its own slot carries no type attribute.
			if (sType != "DIAGNOSTIC-PROVIDED-DATA-MAPPING")
			{
				sbXml.Write(" xsi:type=\"DIAGNOSTIC-PROVIDED-DATA-MAPPING\"");
			}

			// Attributes are written only when set, and their values go through WriteEscaped
			// rather than Write.
			if (this.m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(this.m_S);
				sbXml.Write('"');
			}

			if (this.m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(this.m_T);
				sbXml.Write('"');
			}

			if (this.m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteEscaped(this.m_UUID);
				sbXml.Write('"');
			}

			// The start tag is always closed with '>' and a line break; this writer never emits a
			// self-closing tag, even when every child is null.
			sbXml.Write('>', '\r', '\n');

			// Children are written in the exact sequence FromXml probes for them; a change to this
			// order must also be made in the reading blocks, or a written child will not be
			// matched on reading.
			if (this.m_SHORT_NAME != null)
			{
				this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			if (this.m_SHORT_NAME_FRAGMENTS != null)
			{
				this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}

			if (this.m_LONG_NAME != null)
			{
				this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}

			if (this.m_DESC != null)
			{
				this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			if (this.m_CATEGORY != null)
			{
				this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}

			if (this.m_ADMIN_DATA != null)
			{
				this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}

			if (this.m_INTRODUCTION != null)
			{
				this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}

			if (this.m_ANNOTATIONS != null)
			{
				this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}

			if (this.m_VARIATION_POINT != null)
			{
				this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}

			if (this.m_DATA_ELEMENT_REF != null)
			{
				// The type argument is the nested reference type's own name, so that child writes
				// no xsi:type of its own when its ToXml compares the two.
				this.m_DATA_ELEMENT_REF.ToXml(sbXml, "DATA-ELEMENT-REF", "DIAGNOSTIC-PROVIDED-DATA-MAPPINGDATA-ELEMENT-REF");
			}

			if (this.m_DATA_PROVIDER != null)
			{
				this.m_DATA_PROVIDER.ToXml(sbXml, "DATA-PROVIDER", "NMTOKEN-STRING");
			}

			// The end tag reuses sTag, so the element name follows whatever tag the caller chose,
			// not the fixed type name.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses a complete string whose root is expected to be this element; the end-tag flag is
		/// discarded because no enclosing element has to consume a closing tag.
		/// </summary>
		public static DIAGNOSTIC_PROVIDED_DATA_MAPPING FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			// The scanner is created for this root name and disposed by the using block, so it
			// must not escape this call.
			using (ScanString fm = new ScanString(sXml, "DIAGNOSTIC-PROVIDED-DATA-MAPPING", false))
			{
				return FromXml(fm, out bool _);
			}
		}

		/// <summary>
		/// Builds the object from the scanner's current position, which must be just past this
		/// element's tag name. bScanEndTag tells the caller whether the element had content, and so
		/// whether the caller must still read the matching closing tag.
		/// </summary>
		internal unsafe static DIAGNOSTIC_PROVIDED_DATA_MAPPING FromXml(ScanString fm, out bool bScanEndTag)
		{
			DIAGNOSTIC_PROVIDED_DATA_MAPPING oResult = new DIAGNOSTIC_PROVIDED_DATA_MAPPING();
			bool bHasS;
			bool bHasT;
			bool bHasUUID;

			// These three flags track which attributes were already read, so a repeated S, T or
			// UUID is rejected instead of silently overwritten.
			bHasS = (bHasT = (bHasUUID = false));
			while (true)
			{
				fm.ScanTagMayEnLarge();
				// The argument 5 equals the number of chars read by the widest attribute probe
				// below (the UUID test reads chars 0 through 4).
				fm.ScanChildMayEnLarge(5);
				// sAttributeName is set to each name just before its probe, and is cleared to null
				// once the loop ends.
				fm.sAttributeName = "S";

				// S
				if (*(int*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 3997779)
				{
					// Skips the attribute name and the one char after it, so ScanNameValue starts
					// at the value.
					fm.nXmlIndex += 2;
					if (bHasS)
					{
						throw new XmlScanException(Error.ERR_ATTRIBUTE_ALREADY_PROCESSED, "S", fm.sLocation);
					}
					// The value is stored without any format check; only duplication is checked
					// here.
					oResult.m_S = fm.ScanNameValue();
					bHasS = true; continue;
				}
				fm.sAttributeName = "T";

				// T
				if (*(int*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 3997780)
				{
					fm.nXmlIndex += 2;
					if (bHasT)
					{
						throw new XmlScanException(Error.ERR_ATTRIBUTE_ALREADY_PROCESSED, "T", fm.sLocation);
					}
					oResult.m_T = fm.ScanNameValue();
					bHasT = true; continue;
				}
				fm.sAttributeName = "UUID";

				// UUID
				if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 85 && (*(long*)((char*)fm.szXmlPointer + fm.nXmlIndex) - 19140611954507861L | (long)((uint)*(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 4)) - 61U)) == 0L)
				{
					// Same step as for S, but over the four-letter name plus one char.
					fm.nXmlIndex += 5;
					if (bHasUUID)
					{
						throw new XmlScanException(Error.ERR_ATTRIBUTE_ALREADY_PROCESSED, "UUID", fm.sLocation);
					}
					oResult.m_UUID = fm.ScanNameValue();
					bHasUUID = true; continue;
				}

				// >
				if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 62 || (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 47 && *(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) == 62))
				{
					break;
				}
				// An attribute that matches none of the probes is skipped, not rejected, and the
				// loop continues.
				fm.SkipAnAttribute();
			}
			fm.sAttributeName = null;

			// >
			bScanEndTag = true;
			if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 62)
			{
				fm.nXmlIndex += 1;
			}
			else
			{
				// For the other form, ClassEnd decides the flag; when it returns false, the whole
				// child sequence below is skipped.
				bScanEndTag = fm.ClassEnd();
			}
			if (bScanEndTag)
			{
				// Each child block follows one pattern. It pushes the child name onto oasTagStack
				// at nTagLevel+1 and probes for the opening tag. It calls the child's FromXml and,
				// if the child reports content, matches the closing tag and then the '>'.
				fm.ScanTagMayEnLarge();

				// <SHORT-NAME>
				fm.nTagLevel += 1;
				fm.oasTagStack[fm.nTagLevel] = "SHORT-NAME";
				// The count is the opening-tag length plus one: "<SHORT-NAME" is 11 chars, so 12,
				// and the closing "</SHORT-NAME" check below uses 13.
				fm.ScanChildMayEnLarge(12);
				// The single-char test at offset 1 fails most mismatches cheaply before the wider
				// packed reads; AvailableMayEnLarge(11) runs last, only once the name has matched.
				if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 60 && *(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) == 83 && (*(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) - 23081287397408851L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 5)) - 18296208496590932L | (long)(*(int*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 9)) - 4522061)) == 0L && fm.AvailableMayEnLarge(11U))
				{
					// Moves past "<SHORT-NAME" only, leaving the child's attributes and '>' for
					// IDENTIFIER.FromXml to consume.
					fm.nXmlIndex += 11;
					bool bChildEndTag;
					oResult.m_SHORT_NAME = IDENTIFIER.FromXml(fm, out bChildEndTag);
					// This parent, not the child, consumes the child's closing tag, and only when
					// the child reported content; a self-closed child needs nothing more.
					if (bChildEndTag)
					{
						fm.ScanChildMayEnLarge(13);
						// Any difference in the closing tag's packed chars gives a non-zero OR,
						// which goes to MissingTag with the expected name.
						if (((long)(*(int*)((char*)fm.szXmlPointer + fm.nXmlIndex) - 3080252) | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 2)) - 23081287397408851L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 6)) - 18296208496590932L | (long)(*(int*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 10)) - 4522061)) != 0L)
						{
							fm.MissingTag("SHORT-NAME");
						}
						// Skips "</SHORT-NAME" (12 chars), so the next char must be the closing
						// '>'; otherwise NoClassEnd is called.
						fm.nXmlIndex += 12;
						if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 62)
						{
							fm.nXmlIndex += 1;
						}
						else
						{
							fm.NoClassEnd();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only mandatory child: if it is missing, this throws
					// ERR_TAG_EXPECTED, while every later child is simply left null when absent.
					throw new XmlScanException(Error.ERR_TAG_EXPECTED, "SHORT-NAME", fm.sLocation);
				}
				// The tag level is restored after every block, whether or not the child matched,
				// so the stack depth stays balanced.
				fm.nTagLevel -= 1;
				fm.ScanTagMayEnLarge();

				// <SHORT-NAME-FRAGMENTS>
				fm.nTagLevel += 1;
				fm.oasTagStack[fm.nTagLevel] = "SHORT-NAME-FRAGMENTS";
				fm.ScanChildMayEnLarge(22);
				// Optional child: when the probe fails, nothing is consumed and parsing moves on
				// to LONG-NAME at the same position.
				if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 60 && *(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) == 83 && (*(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) - 23081287397408851L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 5)) - 18296208496590932L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 9)) - 19703441647796301L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 13)) - 21673878153658450L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 17)) - 23362783849349189L) == 0L && fm.AvailableMayEnLarge(21U))
				{
					fm.nXmlIndex += 21;
					bool bChildEndTag;
					oResult.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(fm, out bChildEndTag);
					if (bChildEndTag)
					{
						fm.ScanChildMayEnLarge(23);
						if (((long)(*(int*)((char*)fm.szXmlPointer + fm.nXmlIndex) - 3080252) | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 2)) - 23081287397408851L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 6)) - 18296208496590932L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 10)) - 19703441647796301L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 14)) - 21673878153658450L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 18)) - 23362783849349189L) != 0L)
						{
							fm.MissingTag("SHORT-NAME-FRAGMENTS");
						}
						fm.nXmlIndex += 22;
						if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 62)
						{
							fm.nXmlIndex += 1;
						}
						else
						{
							fm.NoClassEnd();
						}
					}
				}
				fm.nTagLevel -= 1;
				fm.ScanTagMayEnLarge();

				// <LONG-NAME>
				fm.nTagLevel += 1;
				fm.oasTagStack[fm.nTagLevel] = "LONG-NAME";
				fm.ScanChildMayEnLarge(11);
				if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 60 && *(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) == 76 && (*(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) - 19985058359083084L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 5)) - 21673852384706605L | (long)((uint)*(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 9)) - 69U)) == 0L && fm.AvailableMayEnLarge(10U))
				{
					fm.nXmlIndex += 10;
					bool bChildEndTag;
					oResult.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(fm, out bChildEndTag);
					if (bChildEndTag)
					{
						fm.ScanChildMayEnLarge(12);
						if (((long)(*(int*)((char*)fm.szXmlPointer + fm.nXmlIndex) - 3080252) | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 2)) - 19985058359083084L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 6)) - 21673852384706605L | (long)((uint)*(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 10)) - 69U)) != 0L)
						{
							fm.MissingTag("LONG-NAME");
						}
						fm.nXmlIndex += 11;
						if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 62)
						{
							fm.nXmlIndex += 1;
						}
						else
						{
							fm.NoClassEnd();
						}
					}
				}
				fm.nTagLevel -= 1;
				fm.ScanTagMayEnLarge();

				// <DESC>
				fm.nTagLevel += 1;
				fm.oasTagStack[fm.nTagLevel] = "DESC";
				fm.ScanChildMayEnLarge(6);
				// DESC is short enough that one packed long covers the name after '<'; its block
				// advances 5 when opening and 6 when closing.
				if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 60 && *(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) == 68 && *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) - 18859179926421572L == 0L && fm.AvailableMayEnLarge(5U))
				{
					fm.nXmlIndex += 5;
					bool bChildEndTag;
					oResult.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(fm, out bChildEndTag);
					if (bChildEndTag)
					{
						fm.ScanChildMayEnLarge(7);
						if (((long)(*(int*)((char*)fm.szXmlPointer + fm.nXmlIndex) - 3080252) | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 2)) - 18859179926421572L) != 0L)
						{
							fm.MissingTag("DESC");
						}
						fm.nXmlIndex += 6;
						if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 62)
						{
							fm.nXmlIndex += 1;
						}
						else
						{
							fm.NoClassEnd();
						}
					}
				}
				fm.nTagLevel -= 1;
				fm.ScanTagMayEnLarge();

				// <CATEGORY>
				fm.nTagLevel += 1;
				fm.oasTagStack[fm.nTagLevel] = "CATEGORY";
				fm.ScanChildMayEnLarge(10);
				if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 60 && *(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) == 67 && (*(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) - 19422134174548035L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 5)) - 25051625119744071L) == 0L && fm.AvailableMayEnLarge(9U))
				{
					// The offsets follow the tag names: "<CATEGORY" is 9 chars and "</CATEGORY"
					// 10, giving ScanChildMayEnLarge arguments of 10 and 11.
					fm.nXmlIndex += 9;
					bool bChildEndTag;
					oResult.m_CATEGORY = CATEGORY_STRING.FromXml(fm, out bChildEndTag);
					if (bChildEndTag)
					{
						fm.ScanChildMayEnLarge(11);
						if (((long)(*(int*)((char*)fm.szXmlPointer + fm.nXmlIndex) - 3080252) | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 2)) - 19422134174548035L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 6)) - 25051625119744071L) != 0L)
						{
							fm.MissingTag("CATEGORY");
						}
						fm.nXmlIndex += 10;
						if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 62)
						{
							fm.nXmlIndex += 1;
						}
						else
						{
							fm.NoClassEnd();
						}
					}
				}
				fm.nTagLevel -= 1;
				fm.ScanTagMayEnLarge();

				// <ADMIN-DATA>
				fm.nTagLevel += 1;
				fm.oasTagStack[fm.nTagLevel] = "ADMIN-DATA";
				fm.ScanChildMayEnLarge(12);
				if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 60 && *(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) == 65 && (*(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) - 20548004016816193L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 5)) - 18296165546917966L | (long)(*(int*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 9)) - 4259924)) == 0L && fm.AvailableMayEnLarge(11U))
				{
					fm.nXmlIndex += 11;
					bool bChildEndTag;
					oResult.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(fm, out bChildEndTag);
					if (bChildEndTag)
					{
						fm.ScanChildMayEnLarge(13);
						if (((long)(*(int*)((char*)fm.szXmlPointer + fm.nXmlIndex) - 3080252) | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 2)) - 20548004016816193L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 6)) - 18296165546917966L | (long)(*(int*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 10)) - 4259924)) != 0L)
						{
							fm.MissingTag("ADMIN-DATA");
						}
						fm.nXmlIndex += 12;
						if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 62)
						{
							fm.nXmlIndex += 1;
						}
						else
						{
							fm.NoClassEnd();
						}
					}
				}
				fm.nTagLevel -= 1;
				fm.ScanTagMayEnLarge();

				// <INTRODUCTION>
				fm.nTagLevel += 1;
				fm.oasTagStack[fm.nTagLevel] = "INTRODUCTION";
				fm.ScanChildMayEnLarge(14);
				if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 60 && *(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) == 73 && (*(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) - 23081308872638537L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 5)) - 18859188516290639L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 9)) - 21955387490631764L) == 0L && fm.AvailableMayEnLarge(13U))
				{
					fm.nXmlIndex += 13;
					bool bChildEndTag;
					oResult.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(fm, out bChildEndTag);
					if (bChildEndTag)
					{
						fm.ScanChildMayEnLarge(15);
						if (((long)(*(int*)((char*)fm.szXmlPointer + fm.nXmlIndex) - 3080252) | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 2)) - 23081308872638537L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 6)) - 18859188516290639L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 10)) - 21955387490631764L) != 0L)
						{
							fm.MissingTag("INTRODUCTION");
						}
						fm.nXmlIndex += 14;
						if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 62)
						{
							fm.nXmlIndex += 1;
						}
						else
						{
							fm.NoClassEnd();
						}
					}
				}
				fm.nTagLevel -= 1;
				fm.ScanTagMayEnLarge();

				// <ANNOTATIONS>
				fm.nTagLevel += 1;
				fm.oasTagStack[fm.nTagLevel] = "ANNOTATIONS";
				fm.ScanChildMayEnLarge(13);
				if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 60 && *(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) == 65 && (*(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) - 22236858172702785L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 5)) - 20548034081390676L | (long)(*(int*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 9)) - 5111887) | (long)((uint)*(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 11)) - 83U)) == 0L && fm.AvailableMayEnLarge(12U))
				{
					fm.nXmlIndex += 12;
					bool bChildEndTag;
					oResult.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(fm, out bChildEndTag);
					if (bChildEndTag)
					{
						fm.ScanChildMayEnLarge(14);
						if (((long)(*(int*)((char*)fm.szXmlPointer + fm.nXmlIndex) - 3080252) | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 2)) - 22236858172702785L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 6)) - 20548034081390676L | (long)(*(int*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 10)) - 5111887) | (long)((uint)*(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 12)) - 83U)) != 0L)
						{
							fm.MissingTag("ANNOTATIONS");
						}
						fm.nXmlIndex += 13;
						if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 62)
						{
							fm.nXmlIndex += 1;
						}
						else
						{
							fm.NoClassEnd();
						}
					}
				}
				fm.nTagLevel -= 1;
				fm.ScanTagMayEnLarge();

				// <VARIATION-POINT>
				fm.nTagLevel += 1;
				fm.oasTagStack[fm.nTagLevel] = "VARIATION-POINT";
				fm.ScanChildMayEnLarge(17);
				if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 60 && *(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) == 86 && (*(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) - 20548025491456086L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 5)) - 22236836698259521L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 9)) - 22236866760474702L | (long)(*(int*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 13)) - 5111881) | (long)((uint)*(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 15)) - 84U)) == 0L && fm.AvailableMayEnLarge(16U))
				{
					fm.nXmlIndex += 16;
					bool bChildEndTag;
					oResult.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(fm, out bChildEndTag);
					if (bChildEndTag)
					{
						fm.ScanChildMayEnLarge(18);
						if (((long)(*(int*)((char*)fm.szXmlPointer + fm.nXmlIndex) - 3080252) | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 2)) - 20548025491456086L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 6)) - 22236836698259521L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 10)) - 22236866760474702L | (long)(*(int*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 14)) - 5111881) | (long)((uint)*(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 16)) - 84U)) != 0L)
						{
							fm.MissingTag("VARIATION-POINT");
						}
						fm.nXmlIndex += 17;
						if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 62)
						{
							fm.nXmlIndex += 1;
						}
						else
						{
							fm.NoClassEnd();
						}
					}
				}
				fm.nTagLevel -= 1;
				fm.ScanTagMayEnLarge();

				// <DATA-ELEMENT-REF>
				fm.nTagLevel += 1;
				fm.oasTagStack[fm.nTagLevel] = "DATA-ELEMENT-REF";
				fm.ScanChildMayEnLarge(18);
				// DATA-ELEMENT-REF and DATA-PROVIDER share the same first packed constant after
				// '<' and differ only from the second read on, so both checks are needed to tell
				// them apart.
				if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 60 && *(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) == 68 && (*(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) - 18296234267705412L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 5)) - 19422099815071789L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 9)) - 23644233055666253L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 13)) - 19703544727863341L) == 0L && fm.AvailableMayEnLarge(17U))
				{
					fm.nXmlIndex += 17;
					bool bChildEndTag;
					oResult.m_DATA_ELEMENT_REF = DIAGNOSTIC_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF.FromXml(fm, out bChildEndTag);
					if (bChildEndTag)
					{
						fm.ScanChildMayEnLarge(19);
						if (((long)(*(int*)((char*)fm.szXmlPointer + fm.nXmlIndex) - 3080252) | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 2)) - 18296234267705412L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 6)) - 19422099815071789L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 10)) - 23644233055666253L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 14)) - 19703544727863341L) != 0L)
						{
							fm.MissingTag("DATA-ELEMENT-REF");
						}
						fm.nXmlIndex += 18;
						if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 62)
						{
							fm.nXmlIndex += 1;
						}
						else
						{
							fm.NoClassEnd();
						}
					}
				}
				fm.nTagLevel -= 1;
				fm.ScanTagMayEnLarge();

				// <DATA-PROVIDER>
				fm.nTagLevel += 1;
				fm.oasTagStack[fm.nTagLevel] = "DATA-PROVIDER";
				fm.ScanChildMayEnLarge(15);
				// DATA-PROVIDER is the last child probed; a child tag still unread after this
				// point is not handled by this method.
				if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 60 && *(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) == 68 && (*(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 1)) - 18296234267705412L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 5)) - 22236875352703021L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 9)) - 19422065455595606L | (long)((uint)*(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 13)) - 82U)) == 0L && fm.AvailableMayEnLarge(14U))
				{
					fm.nXmlIndex += 14;
					bool bChildEndTag;
					oResult.m_DATA_PROVIDER = NMTOKEN_STRING.FromXml(fm, out bChildEndTag);
					if (bChildEndTag)
					{
						fm.ScanChildMayEnLarge(16);
						if (((long)(*(int*)((char*)fm.szXmlPointer + fm.nXmlIndex) - 3080252) | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 2)) - 18296234267705412L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 6)) - 22236875352703021L | *(long*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 10)) - 19422065455595606L | (long)((uint)*(short*)((char*)fm.szXmlPointer + (fm.nXmlIndex + 14)) - 82U)) != 0L)
						{
							fm.MissingTag("DATA-PROVIDER");
						}
						fm.nXmlIndex += 15;
						if (*(short*)((char*)fm.szXmlPointer + fm.nXmlIndex) == 62)
						{
							fm.nXmlIndex += 1;
						}
						else
						{
							fm.NoClassEnd();
						}
					}
				}
				// After the final block the scanner is left at the next tag, which the caller
				// checks as this element's closing tag when bScanEndTag is true.
				fm.nTagLevel -= 1;
				fm.ScanTagMayEnLarge();
			}
			else
			{
				// With no content, only the next tag is scanned, and every child field keeps its
				// default null.
				fm.ScanTagMayEnLarge();
			}
			return oResult;
		}
	}
}
