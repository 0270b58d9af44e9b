/*
 * Maps a reference element with a required DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX attributes and optional text content to and from XML. ToXml and FromXml are the public
 * entry points and call the Internal methods, which nested writers and parsers can call directly
 * on a shared XmlStreamWriter or scanner. Parsing runs as an attribute loop, then a mandatory-DEST
 * check, then reading the text content.
 */
using xmls = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_START_ROUTINEACCESS_PERMISSION_REF;
using System.Reflection.Emit;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_START_ROUTINEACCESS_PERMISSION_REF : ARRefBase
	{
		#region Membervariablen
#pragma warning disable 1591

		/// <summary>
		/// Written and read as the DEST attribute through XMLMAP.NameMap.
		/// </summary>
		protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Element text content; stays null when the parsed element has no content.
		/// </summary>
		protected string m_Value;

#pragma warning restore 1591
		#endregion

		#region Properties
		/// <summary>
		///  Gets or sets the property DEST.
		///  Kardinalität: 1
		/// </summary>
		/// <remarks>
		/// Dieser Wert wird mit Get/Set auf die Datei gelesen.
		/// </remarks>
		public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
		/// <summary>
		/// Gets or sets the property Value .
		/// Kardinaltität: 0..1
		/// </summary>
		/// <remarks>
		/// Dieser Wert wird mit Get/Set auf die Datei gelesen.
		/// </remarks>
		public string Value { get => m_Value; set => m_Value = value; }
		#endregion

		
		#region ToXml
		/// <summary>
		/// Die Funktion produziert einen XML Ausgabe von <see cref="DIAGNOSTIC_START_ROUTINEACCESS_PERMISSION_REF"/>
		/// </summary>
		/// <param name="sbXml">Stream Builder, dem der neue XML Text angehängt wird.</param>
		/// <param name="sTag">Der XML TAG, den das Element haben soll.</param>
		/// <param name="sType">Der XML Typ, den das Element haben soll.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			PerformanceVerifier.verify();

			// The line break is added only here, so callers of ToXmlInternal decide on line breaks
			// themselves.
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Add('\r', '\n');
		}

		#region ToXmlInternal
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			unsafe
			{
				// Sizes the reservation by adding fixed counts and eight per character of each
				// present string; for example, a 4-character tag with only a 3-character m_S gives
				// 5+4+8+28+5+24+5+8+19+9+45+12 = 172.
				int lTagLen = 5 + sTag.Length + 8 + 28 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 45 + 12;
				sbXml.Reserve((uint)lTagLen);
				sbXml.Add('<');
				sbXml.Add(sTag);
				// The xsi:type attribute is written only when the requested type differs from this
				// element's own type name.
				if (sType != "DIAGNOSTIC-START-ROUTINEACCESS-PERMISSION-REF")
				{
					sbXml.Add(" xsi:type=\"DIAGNOSTIC-START-ROUTINEACCESS-PERMISSION-REF\"");
				}
				
				sbXml.Add(" DEST=\"");
				// Only values below 1 are written by name from XMLMAP.NameMap; a value of 1 or
				// more leaves the DEST attribute empty.
				if ((int) m_DEST < 1)
				{
					sbXml.AddName(XMLMAP.NameMap[(int) m_DEST]);
				}
				sbXml.Add('\"');
				if (m_S != null)
				{
					sbXml.Add(" S=\"");
					sbXml.AddEscaped(m_S);
					sbXml.Add('\"');
				}
				if (m_T != null)
				{
					sbXml.Add(" T=\"");
					sbXml.AddEscaped(m_T);
					sbXml.Add('\"');
				}
				if (m_BASE != null)
				{
					sbXml.Add(" BASE=\"");
					sbXml.AddEscaped(m_BASE);
					sbXml.Add('\"');
				}
				if (m_BLUEPRINT_VALUE != null)
				{
					sbXml.Add(" BLUEPRINT-VALUE=\"");
					sbXml.AddEscaped(m_BLUEPRINT_VALUE);
					sbXml.Add('\"');
				}
				if (m_INDEX != null)
				{
					sbXml.Add(" INDEX=\"");
					sbXml.AddEscaped(m_INDEX);
					sbXml.Add('\"');
				}
				sbXml.Add('>');
				// A null Value writes an element with nothing between the start and end tags.
				if (m_Value != null)
				{
					sbXml.AddEscaped(m_Value);
				}

				sbXml.AddEndTag(sTag);
			}
		}
		#endregion
		#endregion

		#region FromXml

		public static DIAGNOSTIC_START_ROUTINEACCESS_PERMISSION_REF FromXml(string sXml)
		{
			PerformanceVerifier.verify();

			using (xmls s = new xmls(sXml, "ACCESS-PERMISSION-REF", false))
			{
				// The end-tag flag is not needed at the top level and is discarded.
				return FromXmlInternal(s, out bool ignore);
			}
		}
		/// <summary>
		/// Expects the scanner positioned in the attribute area just after the start tag's name;
		/// the attributes may appear in any order.
		/// </summary>
		internal static unsafe DIAGNOSTIC_START_ROUTINEACCESS_PERMISSION_REF FromXmlInternal(xmls s, out bool bScanEndTag)
		{
			DIAGNOSTIC_START_ROUTINEACCESS_PERMISSION_REF Ret = new DIAGNOSTIC_START_ROUTINEACCESS_PERMISSION_REF();

			// One flag per attribute, so a repeated attribute is rejected instead of overwriting
			// the earlier value.
			bool bDESTFound = false;
			bool bSFound = false;
			bool bTFound = false;
			bool bBASEFound = false;
			bool bBLUEPRINT_VALUEFound = false;
			bool bINDEXFound = false;

			for (;;)
			{
				s.SkipSpaces();
				s.preScan(16);
				s.buf = "DEST";
				// Reads the characters at the cursor as 16- and 64-bit integers and ORs the
				// differences, so the test is zero only when every compared chunk matches.
				if (*(ushort*) (s.lpsz + (s.i + 1)) == 69 && ((*(long*) (s.lpsz + s.i) - 23644254530502724) | (*(ushort*) (s.lpsz + (s.i + 4)) - 61)) == 0)
				{
					s.i += 5;
					if (bDESTFound == true)
					{
						throw new XmlScanException(Error.XERR__XML_DOUBLE, "DEST", s.Position);
					}
					Ret.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM) s.ScanEnum(XMLMAP.NameMap);
					bDESTFound = true;
				}
				else
				{
					s.buf = "S";
					// Compares two UTF-16 characters at once against S followed by an equals sign;
					// a match advances the cursor by those two characters.
					if (*(uint*) (s.lpsz + s.i) == 'S' + ('=' << 16))
					{
						s.i += 2;
						if (bSFound == true)
						{
							throw new XmlScanException(Error.XERR__XML_DOUBLE, "S", s.Position);
						}
						Ret.m_S = s.ScanValue();
						bSFound = true;
					}
					else
					{
						s.buf = "T";
						if (*(uint*) (s.lpsz + s.i) == 'T' + ('=' << 16))
						{
							s.i += 2;
							if (bTFound == true)
							{
								throw new XmlScanException(Error.XERR__XML_DOUBLE, "T", s.Position);
							}
							Ret.m_T = s.ScanValue();
							bTFound = true;
						}
						else
						{
							s.buf = "BASE";
							if (*(ushort*) (s.lpsz + (s.i + 1)) == 65 && ((*(long*) (s.lpsz + s.i) - 19422129879580738) | (*(ushort*) (s.lpsz + (s.i + 4)) - 61)) == 0)
							{
								s.i += 5;
								if (bBASEFound == true)
								{
									throw new XmlScanException(Error.XERR__XML_DOUBLE, "BASE", s.Position);
								}
								Ret.m_BASE = s.ScanValue();
								bBASEFound = true;
							}
							else
							{
								s.buf = "BLUEPRINT-VALUE";
								if (*(ushort*) (s.lpsz + (s.i + 1)) == 76 && ( 
									(*(long*) (s.lpsz + s.i) - 19422138470236226) |
									(*(long*) (s.lpsz + (s.i + 4)) - 21955361721417808) |
									(*(long*) (s.lpsz + (s.i + 8)) - 18296242856329300) |
									(*(long*) (s.lpsz + (s.i + 12)) - 17170269937664076)) == 0)
								{
									s.i += 16;
									if (bBLUEPRINT_VALUEFound == true)
									{
										throw new XmlScanException(Error.XERR__XML_DOUBLE, "BLUEPRINT-VALUE", s.Position);
									}
									Ret.m_BLUEPRINT_VALUE = s.ScanValue();
									bBLUEPRINT_VALUEFound = true;
								}
								else
								{
									s.buf = "INDEX";
									if (*(ushort*) (s.lpsz + (s.i + 1)) == 78 && (
										(*(long*) (s.lpsz + s.i) - 19422065455923273) |
										(*(uint*) (s.lpsz + (s.i + 4)) - 'X' - ('=' << 16))) == 0)
									{
										s.i += 6;
										if (bINDEXFound == true)
										{
											throw new XmlScanException(Error.XERR__XML_DOUBLE, "INDEX", s.Position);
										}
										Ret.m_INDEX = s.ScanValue();
										bINDEXFound = true;
									}
									else
									{
										// The loop stops at > or />, and any other attribute is
										// skipped by SkipUnknown instead of causing an error.
										if (*(ushort*) (s.lpsz + s.i) == '>' || (*(ushort*) (s.lpsz + s.i) == '/' && *(ushort*) (s.lpsz + (s.i + 1)) == '>'))
										{
											break;
										}
										else
										{
											s.SkipUnknown();
										}
									}
								}
							}
						}
					}
				}
			}

			s.buf = null;
			// DEST is the only mandatory attribute; if it is missing, parsing fails even when
			// other attributes were read.
			if (!(bDESTFound))
			{
				throw new XmlScanException(Error.XERR__XML_MANDATORY, "DIAGNOSTIC-START-ROUTINEACCESS-PERMISSION-REF", s.Position);
			}

			bScanEndTag = true;
			// A plain > means content follows; otherwise ScanEnd decides, and its result is passed
			// back to the caller through bScanEndTag.
			if (*(ushort*) (s.lpsz + s.i) == '>')
			{
				s.i += 1U;
			}
			else
			{
				bScanEndTag = s.ScanEnd();
			}
			if (bScanEndTag)
			{
				string str = s.GetLastString();
				// The text is the scanner's last string followed by the content scanned up to the
				// end tag.
				Ret.m_Value = str + s.ScanContent();
				s.SkipSpaces();
			}
			else
				s.SkipSpaces();
			return Ret;
		}
		#endregion
	}
}
