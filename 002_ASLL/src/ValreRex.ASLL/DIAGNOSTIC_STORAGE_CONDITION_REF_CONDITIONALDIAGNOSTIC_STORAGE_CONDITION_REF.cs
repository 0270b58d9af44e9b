/*
 * Writes and parses two linked XML element types: a reference element with a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and text content, and a
 * container element with optional S and T attributes and up to two children. Each ToXml calls
 * ToXml0, which reserves writer capacity and then writes the start tag, attributes, content and
 * end tag; the container's ToXml0 hands its children to their own ToXml. Each FromXml wraps a
 * string in a scanner and calls FromXmlFastLevelY, which matches attribute names by comparing raw
 * two-byte buffer words at Scan.iPosition. The container's parser calls the reference parser on
 * the same scanner, so both share its position, level counter and label stack.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONALDIAGNOSTIC_STORAGE_CONDITION_REF;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Reference element type; the S, T, BASE, BLUEPRINT_VALUE and INDEX fields it writes and fills
	/// are not declared here and come from its base class chain.
	/// </summary>
	public class DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONALDIAGNOSTIC_STORAGE_CONDITION_REF : ARRefBase
	{
		/// <summary>
		/// Required on input: FromXmlFastLevelY throws MissingAttribute when no DEST attribute was
		/// read.
		/// </summary>
		protected DIAGNOSTIC_STORAGE_CONDITION__SUBTYPES_ENUM	m_DEST;
		/// <summary>
		/// Element text; null writes no text, while the parser sets it only when the start tag is
		/// followed by content.
		/// </summary>
		protected string					m_Value;
		public DIAGNOSTIC_STORAGE_CONDITION__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		/// <summary>
		/// Public entry that ends the element with CRLF; ToXml0 writes the same element without the
		/// line break.
		/// </summary>
		public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			Toolbox.SConv.KillTC();
			ToXml0(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}
		internal void ToXml0(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: fixed amounts plus 8 per character of each non-null optional
			// attribute; with a one-character tag and all optionals null it is 175 + 1 = 176, and
			// an S of "ab" adds 16 to give 192.
			int iMax = 5 + sTag.Length + 8 + 28 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 76 + 12;
			sbXml.EnsureCapa((uint)iMax);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's expected type differs; the
			// container passes exactly this name, so nested output carries no xsi:type.
			if (sType != "DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONALDIAGNOSTIC-STORAGE-CONDITION-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONALDIAGNOSTIC-STORAGE-CONDITION-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// A name from the lb table is written only when the enum's integer value is below 1;
			// any other value leaves the DEST attribute value empty.
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(DIAGNOSTIC_STORAGE_CONDITION__SUBTYPES.lb[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Each optional attribute is left out only when null; an empty string is still written
			// as an attribute with an empty value.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.XmlPutEsc(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.XmlPutEsc(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.XmlPutEsc(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.XmlPutEsc(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.XmlPutEsc(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.XmlPutEsc(m_Value);
			}
			// Closes with the same sTag that opened the element, whatever tag name the caller
			// chose.
			sbXml.AppendEndTag(sTag);
		}
		public static DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONALDIAGNOSTIC_STORAGE_CONDITION_REF FromXml(string sXml)
		{
			Toolbox.SConv.KillTC();
			// The end-tag flag from the fast parser is discarded, and the using block disposes the
			// scanner once parsing returns or throws.
			using (global::Native.XmlStreamScanner Scan = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-STORAGE-CONDITION-REF", false)) return DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONALDIAGNOSTIC_STORAGE_CONDITION_REF.FromXmlFastLevelY(Scan, out bool _);
		}
		internal unsafe static DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONALDIAGNOSTIC_STORAGE_CONDITION_REF FromXmlFastLevelY(global::Native.XmlStreamScanner Scan, out bool bScanEndTag)
		{
			// One flag per attribute records whether it has been read, so a repeated attribute
			// throws Error.Double instead of overwriting.
			DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONALDIAGNOSTIC_STORAGE_CONDITION_REF Value = new DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONALDIAGNOSTIC_STORAGE_CONDITION_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			while (true)
			{
				Scan.SkipWhiteSpace();
				// 16 characters cover the longest comparison below, the BLUEPRINT-VALUE test,
				// which reads four longs of four characters each.
				Scan.EnsureCapa(16);
				// Scan.id names the attribute currently being tested and is cleared to null after
				// the loop.
				Scan.id = "DEST";
				// A single two-byte word is compared first as a cheap filter; only then are four
				// characters read as one long and a fifth as a ushort, and a match advances the
				// position by those 5 characters.
				if ((*(ushort*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 1) * 2)) == 69) && (((*((long*)((byte*)Scan.pBuffer + (nuint)(Scan.iPosition * 2))) - 23644254530502724L) | (*(ushort*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 4) * 2)) - 61)) == 0L))
				{
					Scan.iPosition += 5;
					if (bDEST)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Double, "DEST", Scan.hbBuffer);
					}
					// The DEST value is decoded against the lb name table, and the index it
					// returns is cast to the enum.
					Value.m_DEST = (DIAGNOSTIC_STORAGE_CONDITION__SUBTYPES_ENUM)Scan.FixedStringDecode(DIAGNOSTIC_STORAGE_CONDITION__SUBTYPES.lb);
					bDEST = true;
				}
				else
				{
					Scan.id = "S";
					// One uint read compares two characters at once, so a match advances by 2.
					if (*(uint*)((byte*)Scan.pBuffer + (nuint)(Scan.iPosition * 2)) == 3997779)
					{
						Scan.iPosition += 2;
						if (bS)
						{
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Double, "S", Scan.hbBuffer);
						}
						Value.m_S = Scan.GetValue();
						bS = true;
					}
					else
					{
						Scan.id = "T";
						if (*(uint*)((byte*)Scan.pBuffer + (nuint)(Scan.iPosition * 2)) == 3997780)
						{
							Scan.iPosition += 2;
							if (bT)
							{
								throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Double, "T", Scan.hbBuffer);
							}
							Value.m_T = Scan.GetValue();
							bT = true;
						}
						else
						{
							Scan.id = "BASE";
							if ((*(ushort*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 1) * 2)) == 65) && (((*((long*)((byte*)Scan.pBuffer + (nuint)(Scan.iPosition * 2))) - 19422129879580738L) | (*(ushort*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 4) * 2)) - 61)) == 0L))
							{
								Scan.iPosition += 5;
								if (bBASE)
								{
									throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Double, "BASE", Scan.hbBuffer);
								}
								Value.m_BASE = Scan.GetValue();
								bBASE = true;
							}
							else
							{
								Scan.id = "BLUEPRINT-VALUE";
								// Four long reads cover 16 characters in one OR-combined test that
								// is zero only when every part matches.
								if ((*(ushort*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 1) * 2)) == 76) && (((*((long*)((byte*)Scan.pBuffer + (nuint)(Scan.iPosition * 2))) - 19422138470236226L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 4) * 2))) - 21955361721417808L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 8) * 2))) - 18296242856329300L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 12) * 2))) - 17170269937664076L)) == 0L))
								{
									Scan.iPosition += 16;
									if (bBLUEPRINT_VALUE)
									{
										throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Double, "BLUEPRINT-VALUE", Scan.hbBuffer);
									}
									Value.m_BLUEPRINT_VALUE = Scan.GetValue();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									Scan.id = "INDEX";
									// One long plus one uint covers 6 characters, hence the
									// advance of 6.
									if ((*(ushort*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 1) * 2)) == 78) && (((*((long*)((byte*)Scan.pBuffer + (nuint)(Scan.iPosition * 2))) - 19422065455923273L) | (*(uint*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 4) * 2)) - 3997784)) == 0L))
									{
										Scan.iPosition += 6;
										if (bINDEX)
										{
											throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Double, "INDEX", Scan.hbBuffer);
										}
										Value.m_INDEX = Scan.GetValue();
										bINDEX = true;
									}
									else
									if (*(ushort*)((byte*)Scan.pBuffer + (nuint)(Scan.iPosition * 2)) == 62 || (*(ushort*)((byte*)Scan.pBuffer + (nuint)(Scan.iPosition * 2)) == 47 && *(ushort*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 1) * 2)) == 62))
									{
										// The only way out of the loop; every other path either
										// consumes an attribute, skips one, or throws.
										break;
									}
									else
									{
										// Attributes that match no known name are skipped rather
										// than rejected, so unknown attributes are tolerated.
										Scan.FindNextAttribute();
									}
								}
							}
						}
					}
				}
			}
			Scan.id = null;
			// The error names the element type rather than the attribute, so the message shows
			// which element lacked DEST.
			if (!bDEST)
			{
				throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MissingAttribute, "DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONALDIAGNOSTIC-STORAGE-CONDITION-REF", Scan.hbBuffer);
			}
			bScanEndTag = true;
			// If the current character matches this test it is consumed and content follows;
			// otherwise CheckForRCS decides whether there is content to read.
			if (*(ushort*)((byte*)Scan.pBuffer + (nuint)(Scan.iPosition * 2)) == 62)
			{
				Scan.iPosition++;
			}
			else
			{
				bScanEndTag = Scan.CheckForRCS();
			}
			if (bScanEndTag)
			{
				string sTmpValue = Scan.GetPendingText();
				// Text already buffered by the scanner is put in front of the rest of the text
				// element, so no leading part of the content is lost.
				Value.m_Value = sTmpValue + Scan.GetNoMarkupTextElement();
				Scan.SkipWhiteSpace();
			}
			else
			{
				Scan.SkipWhiteSpace();
			}
			return Value;
		}
		public DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONALDIAGNOSTIC_STORAGE_CONDITION_REF() : base()
		{
		}
	}
	public partial class DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL : ARObjectBase
	{
		/// <summary>
		/// Optional child element; null means it is neither written nor found when parsing.
		/// </summary>
		protected DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONALDIAGNOSTIC_STORAGE_CONDITION_REF	m_DIAGNOSTIC_STORAGE_CONDITION_REF;
		/// <summary>
		/// Second optional child, parsed by VARIATION_POINT.FromXmlFastLevelY and written after the
		/// reference child.
		/// </summary>
		protected VARIATION_POINT	m_VARIATION_POINT;
		public DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONALDIAGNOSTIC_STORAGE_CONDITION_REF DIAGNOSTIC_STORAGE_CONDITION_REF
		{
			get { return m_DIAGNOSTIC_STORAGE_CONDITION_REF; }
			set { m_DIAGNOSTIC_STORAGE_CONDITION_REF = value; }
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			Toolbox.SConv.KillTC();
			ToXml0(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}
		internal void ToXml0(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Same style of estimate as the reference type, with only S and T counted: a
			// one-character tag with both null gives 71 + 1 = 72.
			int iMax = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 44 + 12;
			sbXml.EnsureCapa((uint)iMax);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONAL")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONAL\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.XmlPutEsc(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.XmlPutEsc(m_T);
				sbXml.Append('"');
			}
			sbXml.Append(">");
			// The start tag ends with CRLF, and each child's ToXml ends its own line, so each
			// child sits on its own line.
			sbXml.Append("\r\n");
			if (m_DIAGNOSTIC_STORAGE_CONDITION_REF != null)
			{
				// The expected type passed equals the child's own type name, so the child writes
				// no xsi:type attribute.
				m_DIAGNOSTIC_STORAGE_CONDITION_REF.ToXml(sbXml, "DIAGNOSTIC-STORAGE-CONDITION-REF", "DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONALDIAGNOSTIC-STORAGE-CONDITION-REF");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.AppendEndTag(sTag);
		}
		public static DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL FromXml(string sXml)
		{
			Toolbox.SConv.KillTC();
			using (global::Native.XmlStreamScanner Scan = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONAL", false)) return DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL.FromXmlFastLevelY(Scan, out bool _);
		}
		internal unsafe static DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL FromXmlFastLevelY(global::Native.XmlStreamScanner Scan, out bool bScanEndTag)
		{
			DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL Value = new DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL();
			bool bS = false;
			bool bT = false;
			while (true)
			{
				Scan.SkipWhiteSpace();
				// Only two characters are needed because the S and T tests each read one uint.
				Scan.EnsureCapa(2);
				Scan.id = "S";
				if (*(uint*)((byte*)Scan.pBuffer + (nuint)(Scan.iPosition * 2)) == 3997779)
				{
					Scan.iPosition += 2;
					if (bS)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Double, "S", Scan.hbBuffer);
					}
					Value.m_S = Scan.GetValue();
					bS = true;
				}
				else
				{
					Scan.id = "T";
					if (*(uint*)((byte*)Scan.pBuffer + (nuint)(Scan.iPosition * 2)) == 3997780)
					{
						Scan.iPosition += 2;
						if (bT)
						{
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Double, "T", Scan.hbBuffer);
						}
						Value.m_T = Scan.GetValue();
						bT = true;
					}
					else
					if (*(ushort*)((byte*)Scan.pBuffer + (nuint)(Scan.iPosition * 2)) == 62 || (*(ushort*)((byte*)Scan.pBuffer + (nuint)(Scan.iPosition * 2)) == 47 && *(ushort*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 1) * 2)) == 62))
					{
						break;
					}
					else
					{
						Scan.FindNextAttribute();
					}
				}
			}
			Scan.id = null;
			bScanEndTag = true;
			if (*(ushort*)((byte*)Scan.pBuffer + (nuint)(Scan.iPosition * 2)) == 62)
			{
				Scan.iPosition++;
			}
			else
			{
				bScanEndTag = Scan.CheckForRCS();
			}
			if (bScanEndTag)
			{
				Scan.SkipWhiteSpace();
				// The level is raised and labelled before trying the child, then lowered at 358
				// whether or not the child was found.
				Scan.iLevel++;
				Scan.ilb[Scan.iLevel] = "DIAGNOSTIC-STORAGE-CONDITION-REF";
				Scan.EnsureCapa(34);
				// Matches the start of the child tag against fixed constants and checks 33
				// characters remain, one more than the 32-character label, before advancing past
				// them to the child's attributes.
				if ((*(ushort*)((byte*)Scan.pBuffer + (nuint)(Scan.iPosition * 2)) == 60) && (*(ushort*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 1) * 2)) == 68) && (((*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 1) * 2))) - 19985002524115012L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 5) * 2))) - 23644254531158094L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 9) * 2))) - 23362616344903753L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 13) * 2))) - 18296225678688340L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 17) * 2))) - 18859016717664327L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 21) * 2))) - 20547965362765903L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 25) * 2))) - 21955387490631764L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 29) * 2))) - 19703544727863341L)) == 0L) && Scan.HasRemaining(33))
				{
					Scan.iPosition += 33;
					// The child parser reads the attributes and text and reports whether a
					// separate closing tag must follow.
					Value.m_DIAGNOSTIC_STORAGE_CONDITION_REF = DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONALDIAGNOSTIC_STORAGE_CONDITION_REF.FromXmlFastLevelY(Scan, out bool bRefEndTag);
					if (bRefEndTag)
					{
						Scan.EnsureCapa(35);
						// The closing tag is checked over 34 characters, two more than the label;
						// any mismatch throws through ThrowXMLError.
						if ((((*(uint*)((byte*)Scan.pBuffer + (nuint)(Scan.iPosition * 2)) - 3080252) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 2) * 2))) - 19985002524115012L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 6) * 2))) - 23644254531158094L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 10) * 2))) - 23362616344903753L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 14) * 2))) - 18296225678688340L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 18) * 2))) - 18859016717664327L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 22) * 2))) - 20547965362765903L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 26) * 2))) - 21955387490631764L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 30) * 2))) - 19703544727863341L)) != 0L))
						{
							Scan.ThrowXMLError("DIAGNOSTIC-STORAGE-CONDITION-REF");
						}
						Scan.iPosition += 34;
						// The tag end is either consumed as one character here or located by
						// FindRCSEnd2.
						if (*(ushort*)((byte*)Scan.pBuffer + (nuint)(Scan.iPosition * 2)) == 62)
						{
							Scan.iPosition++;
						}
						else
						{
							Scan.FindRCSEnd2();
						}
					}
				}
				// If the reference child was absent, nothing was consumed, so the VARIATION-POINT
				// test runs at the same position; only the order reference then variation point is
				// recognised, each at most once.
				Scan.iLevel--;
				Scan.SkipWhiteSpace();
				Scan.iLevel++;
				Scan.ilb[Scan.iLevel] = "VARIATION-POINT";
				Scan.EnsureCapa(17);
				// 16 characters are one more than the 15-character label, matching the advance
				// that follows.
				if ((*(ushort*)((byte*)Scan.pBuffer + (nuint)(Scan.iPosition * 2)) == 60) && (*(ushort*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 1) * 2)) == 86) && (((*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 1) * 2))) - 20548025491456086L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 5) * 2))) - 22236836698259521L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 9) * 2))) - 22236866760474702L) | (*(uint*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 13) * 2)) - 5111881) | (*(ushort*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 15) * 2)) - 84)) == 0L) && Scan.HasRemaining(16))
				{
					Scan.iPosition += 16;
					Value.m_VARIATION_POINT = VARIATION_POINT.FromXmlFastLevelY(Scan, out bool bPointEndTag);
					if (bPointEndTag)
					{
						Scan.EnsureCapa(18);
						// The closing tag spans 17 characters, two more than the label, and a
						// mismatch throws.
						if ((((*(uint*)((byte*)Scan.pBuffer + (nuint)(Scan.iPosition * 2)) - 3080252) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 2) * 2))) - 20548025491456086L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 6) * 2))) - 22236836698259521L) | (*((long*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 10) * 2))) - 22236866760474702L) | (*(uint*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 14) * 2)) - 5111881) | (*(ushort*)((byte*)Scan.pBuffer + (nuint)((Scan.iPosition + 16) * 2)) - 84)) != 0L))
						{
							Scan.ThrowXMLError("VARIATION-POINT");
						}
						Scan.iPosition += 17;
						if (*(ushort*)((byte*)Scan.pBuffer + (nuint)(Scan.iPosition * 2)) == 62)
						{
							Scan.iPosition++;
						}
						else
						{
							Scan.FindRCSEnd2();
						}
					}
				}
				Scan.iLevel--;
				Scan.SkipWhiteSpace();
			}
			else
			{
				Scan.SkipWhiteSpace();
			}
			// The filled object is returned even when neither child was found, leaving both child
			// fields null.
			return Value;
		}
		public DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL() : base()
		{
		}
	}
}
