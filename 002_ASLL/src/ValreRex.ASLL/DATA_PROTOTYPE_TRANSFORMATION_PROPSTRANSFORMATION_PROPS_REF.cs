/*
 * Converts a reference element to and from XML. The element has a required DEST enumeration
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value.
 * ToXmlInternal writes the attributes in a fixed order. FromXmlInternal accepts them in any order,
 * matching each name against raw UTF-16 units at the scanner position, and then reads the text.
 * DEST is written and read through the same QA.aszTRANSFORMATION_PROPS__SUBTYPES_ENUM table, so an
 * enum value round-trips as its index into that table.
 */
using XmlTextScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_TRANSFORMATION_PROPSTRANSFORMATION_PROPS_REF;
using System;
using ValreRex.Xml.Helper;
using ValreRex.Xml;
namespace ValreRex.ASLL 
{
	public partial class DATA_PROTOTYPE_TRANSFORMATION_PROPSTRANSFORMATION_PROPS_REF : ARRefBase 
	{
		/// <summary>
		/// After parsing it always comes from the document, because FromXmlInternal throws
		/// MissingAttribute when DEST is absent.
		/// </summary>
		protected TRANSFORMATION_PROPS__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Stays null after parsing a self-closing element. When content follows, it is set to
		/// ScanText plus ScanCData, and string concatenation never yields null, so the value is
		/// then at least empty.
		/// </summary>
		protected string m_Value = null;
		public TRANSFORMATION_PROPS__SUBTYPES_ENUM DEST 
		{
			get 
			{
				return this.m_DEST;
			}
			set 
			{
				this.m_DEST = value; 
			}
		}
		public string Value 
		{
			get 
			{
				return this.m_Value;
			}
			set 
			{
				this.m_Value = value; 
			}
		}
		/// <summary>
		/// Adds CR LF after the closing tag. ToXmlInternal stops at the closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) 
		{
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType) 
		{
			// Reserves room for the tag, the fixed attribute text and 8 units per character of
			// each attribute value present. For example, a one-character tag with every optional
			// attribute null reserves 164.
			int size = 5 + sTag.Length + 8 + 33 + 5 + (m_S == null ? 0 : m_S.Length << 3) + 5 + (m_T == null ? 0 : m_T.Length << 3) + 8 + (m_BASE == null ? 0 : m_BASE.Length << 3) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length << 3) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length << 3) + 59 + 12;
			sbXml.EnsureToAdd((uint)size);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the requested type name differs from
			// this element type.
			if (sType != "DATA-PROTOTYPE-TRANSFORMATION-PROPSTRANSFORMATION-PROPS-REF")
			{
				sbXml.Append(" xsi:type=\"DATA-PROTOTYPE-TRANSFORMATION-PROPSTRANSFORMATION-PROPS-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Values 0 to 3 are looked up in the name table. A value of 4 or more leaves DEST as
			// an empty quoted string.
			if ((int)m_DEST < 4)
			{
				sbXml.AppendRaw(QA.aszTRANSFORMATION_PROPS__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Optional attributes are written only when non-null, in the order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX, and each value is escaped through AppendAttrValue.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendAttrValue(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendAttrValue(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendAttrValue(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendAttrValue(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendAttrValue(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// The text value uses the same escaping. When it is null, the element has nothing
			// between its tags.
			if (m_Value != null)
			{
				sbXml.AppendAttrValue(m_Value);
			}
			sbXml.Append('<', '/');
			sbXml.Append(sTag);
			sbXml.Append('>');
		}
		/// <summary>
		/// Parses a standalone string whose root element is TRANSFORMATION-PROPS-REF and discards
		/// the end-tag flag.
		/// </summary>
		public static DATA_PROTOTYPE_TRANSFORMATION_PROPSTRANSFORMATION_PROPS_REF FromXml(string sXml) 
		{
			using( XmlTextScanner sr = new XmlTextScanner(sXml, "TRANSFORMATION-PROPS-REF", false))
			{
				return FromXmlInternal(sr, out bool bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner inside the start tag, just after the element name. Each of the six
		/// bScanned flags tracks one attribute, so a repeated attribute throws TooManyAttributes.
		/// </summary>
		internal unsafe static DATA_PROTOTYPE_TRANSFORMATION_PROPSTRANSFORMATION_PROPS_REF FromXmlInternal(XmlTextScanner sr, out bool bScanEndTag) 
		{
			DATA_PROTOTYPE_TRANSFORMATION_PROPSTRANSFORMATION_PROPS_REF v = new DATA_PROTOTYPE_TRANSFORMATION_PROPSTRANSFORMATION_PROPS_REF();
			bool bScanned0 = false;
			bool bScanned1 = false;
			bool bScanned2 = false;
			bool bScanned3 = false;
			bool bScanned4 = false;
			bool bScanned5 = false;
			while (true)
			{
				sr.SkipWhiteChars();
				// Sixteen units cover the longest name test, the 16-unit BLUEPRINT-VALUE sequence.
				// sDbgTag is set to the attribute being tried before each test.
				sr.EnsureToScanAny(16);
				sr.sDbgTag = "DEST";
				// Compares one unit first as a cheap filter, then 64-bit words of four units each.
				// DEST plus its trailing unit 61 is five units, hence uPos += 5.
				if (*((UInt16*)sr.DataPtr + sr.uPos + 1) == 69 && (*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos) ^ 23644254530502724) == 0 && // "DEST" 
					*((UInt16*)sr.DataPtr + sr.uPos + 4) == 61) // "=" 
				{
					sr.uPos += 5;
					if (bScanned0)
					{
						throw new XmlScanException(Error.TooManyAttributes, "DEST", sr.ErrorContext);
					}
					// ScanEnum returns an index into the same table that ToXmlInternal writes
					// from, and the index is cast back to the enum.
					v.m_DEST = (TRANSFORMATION_PROPS__SUBTYPES_ENUM)sr.ScanEnum(QA.aszTRANSFORMATION_PROPS__SUBTYPES_ENUM);
					bScanned0 = true;
					continue;
				}
				sr.sDbgTag = "S";
				// A two-unit name is checked with one 32-bit read covering the name unit and the
				// unit after it.
				if (*((UInt32*)((UInt16*)sr.DataPtr + sr.uPos)) == 3997779) // "S=" 
				{
					sr.uPos += 2;
					if (bScanned1)
					{
						throw new XmlScanException(Error.TooManyAttributes, "S", sr.ErrorContext);
					}
					v.m_S = sr.ScannedAttrValue();
					bScanned1 = true;
					continue;
				}
				sr.sDbgTag = "T";
				if (*((UInt32*)((UInt16*)sr.DataPtr + sr.uPos)) == 3997780) // "T=" 
				{
					sr.uPos += 2;
					if (bScanned2)
					{
						throw new XmlScanException(Error.TooManyAttributes, "T", sr.ErrorContext);
					}
					v.m_T = sr.ScannedAttrValue();
					bScanned2 = true;
					continue;
				}
				sr.sDbgTag = "BASE";
				if (*((UInt16*)sr.DataPtr + sr.uPos + 1) == 65 && (*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos) ^ 19422129879580738) == 0 && // "BASE" 
					*((UInt16*)sr.DataPtr + sr.uPos + 4) == 61) // "=" 
				{
					sr.uPos += 5;
					if (bScanned3)
					{
						throw new XmlScanException(Error.TooManyAttributes, "BASE", sr.ErrorContext);
					}
					v.m_BASE = sr.ScannedAttrValue();
					bScanned3 = true;
					continue;
				}
				sr.sDbgTag = "BLUEPRINT-VALUE";
				if (*((UInt16*)sr.DataPtr + sr.uPos + 1) == 76 && (*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos) ^ 19422138470236226) == 0 && // "BLUE" 
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 4) ^ 21955361721417808) == 0 && // "PRIN" 
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 8) ^ 18296242856329300) == 0 && // "T-VA" 
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 12) ^ 17170269937664076) == 0) // "LUE=" 
				{
					sr.uPos += 16;
					if (bScanned4)
					{
						throw new XmlScanException(Error.TooManyAttributes, "BLUEPRINT-VALUE", sr.ErrorContext);
					}
					v.m_BLUEPRINT_VALUE = sr.ScannedAttrValue();
					bScanned4 = true;
					continue;
				}
				sr.sDbgTag = "INDEX";
				if (*((UInt16*)sr.DataPtr + sr.uPos + 1) == 78 && (*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos) ^ 19422065455923273) == 0 && // "INDE" 
					(*(UInt32*)((UInt16*)sr.DataPtr + sr.uPos + 4) ^ 3997784) == 0) // "X=" 
				{
					sr.uPos += 6;
					if (bScanned5)
					{
						throw new XmlScanException(Error.TooManyAttributes, "INDEX", sr.ErrorContext);
					}
					v.m_INDEX = sr.ScannedAttrValue();
					bScanned5 = true;
					continue;
				}
				// The attribute loop ends at unit 62 or at the pair 47, 62. Anything else that
				// matched no known name goes to UnknownAttrib, and the loop repeats.
				if (*((UInt16*)sr.DataPtr + sr.uPos) == 62 || *((UInt16*)sr.DataPtr + sr.uPos) == 47 && *((UInt16*)sr.DataPtr + sr.uPos + 1) == 62)
				{
					break;
				}
				sr.UnknownAttrib();
			}
			sr.sDbgTag = null;
			// DEST is the only required attribute. The error reports the element type name, not
			// the attribute name.
			if (!bScanned0)
			{
				throw new XmlScanException(Error.MissingAttribute, "DATA-PROTOTYPE-TRANSFORMATION-PROPSTRANSFORMATION-PROPS-REF", sr.ErrorContext);
			}
			bScanEndTag = true;
			// A unit equal to 62 here closes the start tag and content follows. Otherwise
			// ScanEndTag decides, and a false result leaves Value null.
			if (*((UInt16*)sr.DataPtr + sr.uPos) == 62)
			{
				sr.uPos++;
			}
			else
			{
				bScanEndTag = sr.ScanEndTag();
			}
			if (bScanEndTag)
			{
				string s = sr.ScanText();
				v.m_Value = s + sr.ScanCData();
				sr.SkipWhiteChars();
			}
			else
			{
				sr.SkipWhiteChars();
			}
			return v;
		}
	}
}
