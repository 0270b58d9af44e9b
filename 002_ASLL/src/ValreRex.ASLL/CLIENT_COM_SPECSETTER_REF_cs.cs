/*
 * Writes and reads one XML element whose attributes hold a DEST enum value and the optional
 * strings S, T, BASE, BLUEPRINT-VALUE and INDEX, and whose text content becomes Value. ToXml
 * checks the thread, has TOXML_2 build the element and then appends CR LF. FromXml opens a scanner
 * on the input and passes it to the internal parser. The parser reads attributes in any order,
 * rejects a repeated known one, requires DEST, and reads the text body only when a body follows
 * the start tag. DEST text comes from CGV.ENUM_TEXTS_2 in both directions.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_COM_SPECSETTER_REF_cs;
#pragma warning disable CS1591
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;


using System.Resources;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Represents an XSD complexType CLIENT-COM-SPECSETTER-REF.
	/// </summary>
	public partial class CLIENT_COM_SPECSETTER_REF : ARRefBase
	{
		/// <summary>
		/// The field DEST.
		/// </summary>
		protected FIELD__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// The field Value.
		/// </summary>
		protected string m_Value;
		/// <summary>
		/// Gets or sets DEST.
		/// </summary>
		public FIELD__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		/// <summary>
		/// Gets or sets Value.
		/// </summary>
		public string Value { get { return m_Value; } set { m_Value = value; } }
		/// <summary>
		/// Creates an XML element with data for this instance.
		/// </summary>
		/// <param name="sbXml">The buffer that receives the xml data.</param>
		/// <param name="sTag">The start tag to use.</param>
		/// <param name="sType">The assigned type.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			CGV.AssertThread();
			TOXML_2(sbXml, sTag, sType);
			// TOXML_2 writes no line break after the closing tag, so the CR LF is added only here.
			sbXml.Append('\r','\n');
		}

		internal void TOXML_2(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves buffer room up front. The fixed counts cover the tag punctuation and
			// attribute names, and each optional string adds eight per character, with a null
			// string counting zero. For example, an sTag of length 20 with only S set to length 3
			// gives 5+20+8+5+5+24+5+8+19+9+25+12 = 145.
			int nLengthOfOutput =  5 + sTag.Length + 8 + 5 + 5 + (m_S?.Length ?? 0) * 8 + 5 + (m_T?.Length ?? 0) * 8 + 8 + (m_BASE?.Length ?? 0) * 8 + 19 + (m_BLUEPRINT_VALUE?.Length ?? 0) * 8 + 9 + (m_INDEX?.Length ?? 0) * 8 + 25 + 12;
			sbXml.EnsureCapacity((uint)nLengthOfOutput);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's declared type differs, so the element
			// still names its own type in that case.
			if (sType != "CLIENT-COM-SPECSETTER-REF")
			{
				sbXml.Append(" xsi:type=\"CLIENT-COM-SPECSETTER-REF\"");
			}
			// DEST is written on every call. Enum text is appended only when the numeric value is
			// below 1, and for larger values the attribute stays empty.
			sbXml.Append(" DEST=\"");
			if ((int) m_DEST < 1)
			{
				sbXml.AppendEnumText(CGV.ENUM_TEXTS_2[(int) m_DEST]);
			}
			sbXml.Append('"');
			// Each optional attribute is emitted only when its string is non-null, in the fixed
			// order S, T, BASE, BLUEPRINT-VALUE, INDEX.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.Append0(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.Append0(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.Append0(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.Append0(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.Append0(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value leaves nothing between the start tag and the closing tag.
			if (m_Value != null)
			{
				sbXml.Append0(m_Value);
			}
			sbXml.CloseElement(sTag);
			return;
		}

		/// <summary>
		/// Creates an instance of this class from an XML string.
		/// </summary>
		/// <param name="sXml">The input XML string.</param>
		/// <returns>The instance or null.</returns>
		public static CLIENT_COM_SPECSETTER_REF FromXml(string sXml)
		{
			CGV.AssertThread();
			// The using block disposes the scanner after parsing, whether the parser returns or
			// throws.
			using(XmlScan xs = new XmlScan(sXml, "SETTER-REF", false))
			{
				Boolean bScanEndTag;
				return CLIENT_COM_SPECSETTER_REF_FromXml(xs, out bScanEndTag); // true if endtag not scanned
			}
		}

		/// <summary>
		/// Parses from the scanner's current position, where the attribute list comes next, and
		/// returns the populated instance.
		/// </summary>
		internal static unsafe CLIENT_COM_SPECSETTER_REF CLIENT_COM_SPECSETTER_REF_FromXml(XmlScan s, out Boolean bScanEndTag)
		{
			CLIENT_COM_SPECSETTER_REF oItem = new CLIENT_COM_SPECSETTER_REF();
			// There is one flag per attribute to catch duplicates, and bDest also enforces that
			// DEST is present.
			bool bDest = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			for(;;)
			{
				s.SkipWhiteSpace();

				// Ensure that the whole tag is available...
				s.EnsureSize(16);

				s.CurrentName = "DEST";
				// A single character is compared first as a cheap reject. The following
				// characters, read as a 64-bit word, and one more character are then subtracted
				// from constants and OR-ed, so the test passes only when every difference is zero.
				if(((ushort*)s.Buffer)[s.Pos + 1] == 69 && (*(long*)(((ushort*)s.Buffer) + s.Pos) - 23644254530502724L | ((ushort*)s.Buffer)[s.Pos + 4] - 61) == 0)
				{
					s.Pos += 5;
					if(bDest)
					{
						throw new XmlScanException(Error.XmlElementAlreadyParsed,"DEST",s.Location);
					}
					// The number returned by ScanCheckedEnumWord against the same table ToXml uses
					// is cast to the enum.
					oItem.m_DEST = (FIELD__SUBTYPES_ENUM)s.ScanCheckedEnumWord(CGV.ENUM_TEXTS_2);
					bDest = true;
				}
				else
				{
					s.CurrentName = "S";
					// One 32-bit read compares two characters at once, and Pos then skips both.
					if(*(uint*)(((ushort*)s.Buffer) + s.Pos) == 3997779)
					{
						s.Pos += 2;
						if(bS)
						{
							throw new XmlScanException(Error.XmlElementAlreadyParsed,"S",s.Location);
						}
						oItem.m_S = s.ScanAttributeValue();
						bS = true;
					}
					else
					{
						s.CurrentName = "T";
						if(*(uint*)(((ushort*)s.Buffer) + s.Pos) == 3997780)
						{
							s.Pos += 2;
							if(bT)
							{
								throw new XmlScanException(Error.XmlElementAlreadyParsed,"T",s.Location);
							}
							oItem.m_T = s.ScanAttributeValue();
							bT = true;
						}
						else
						{
							s.CurrentName = "BASE";
							if(((ushort*)s.Buffer)[s.Pos + 1] == 65 && (*(long*)(((ushort*)s.Buffer) + s.Pos) - 19422129879580738L | ((ushort*)s.Buffer)[s.Pos + 4] - 61) == 0)
							{
								s.Pos += 5;
								if(bBASE)
								{
									throw new XmlScanException(Error.XmlElementAlreadyParsed,"BASE",s.Location);
								}
								oItem.m_BASE = s.ScanAttributeValue();
								bBASE = true;
							}
							else
							{
								s.CurrentName = "BLUEPRINT-VALUE";
								// This test spans 16 characters read as four 64-bit words, which
								// matches the EnsureSize above.
								if(((ushort*)s.Buffer)[s.Pos + 1] == 76 && (*(long*)(((ushort*)s.Buffer) + s.Pos) - 19422138470236226L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 4)) - 21955361721417808L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 8)) - 18296242856329300L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 12)) - 17170269937664076L) == 0)
								{
									s.Pos += 16;
									if(bBLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.XmlElementAlreadyParsed,"BLUEPRINT-VALUE",s.Location);
									}
									oItem.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.CurrentName = "INDEX";
									if(((ushort*)s.Buffer)[s.Pos + 1] == 78 && (*(long*)(((ushort*)s.Buffer) + s.Pos) - 19422065455923273L | (*(uint*)(((ushort*)s.Buffer) + (s.Pos + 4)) - 3997784u)) == 0)
									{
										s.Pos += 6;
										if(bINDEX)
										{
											throw new XmlScanException(Error.XmlElementAlreadyParsed,"INDEX",s.Location);
										}
										oItem.m_INDEX = s.ScanAttributeValue();
										bINDEX = true;
									}
									else
									{
										// Only when no known name matches does '>' or '/>' end the
										// attribute list. Anything else goes to
										// ScanUnknownElement, and the loop retries.
										if(((ushort*)s.Buffer)[s.Pos] == '>' || ((ushort*)s.Buffer)[s.Pos] == '/' && ((ushort*)s.Buffer)[s.Pos + 1] == '>')
										{
											break;
										}
										s.ScanUnknownElement();
									}
								}
							}
						}
					}
				}
			}
			s.CurrentName = null;
			// DEST is mandatory. Its absence raises XmlMissingElement carrying the type name
			// rather than the attribute name.
			if(!bDest)
			{
				throw new XmlScanException(Error.XmlMissingElement,"CLIENT-COM-SPECSETTER-REF",s.Location);
			}
			bScanEndTag = true;
			// A plain '>' is consumed here and a body is read. Otherwise the result of
			// ScanForEndTag decides, and if it is false no text is read and Value stays null.
			if(((ushort*)s.Buffer)[s.Pos] == '>')
			{
				s.Pos++;
			}
			else
			{
				bScanEndTag = s.ScanForEndTag();
			}
			if(bScanEndTag)
			{
				string sText = s.ScanText();
				// The text is read in two parts and joined into Value.
				oItem.m_Value = sText + s.ScanTextTail();
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return oItem;
		}
	}
}
#pragma warning restore CS1591
