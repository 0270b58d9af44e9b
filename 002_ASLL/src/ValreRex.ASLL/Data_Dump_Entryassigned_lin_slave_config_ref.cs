/*
 * Writes and reads one reference element whose text body is kept in Value and whose required DEST
 * attribute is an enum written and matched through the LinSlaveConfigIdentSubtypes text table.
 * ToXml and ToXml_Elem emit the start tag with DEST and the optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX attributes, then the escaped body and the end tag. FromXml_Elem expects the scanner
 * cursor just past the tag name and reads attributes until '>' or '/>', then the body. It leaves
 * the closing tag to its caller and signals through bScanEndTag whether one follows.
 */
using XmlScanTextReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_Data_Dump_Entryassigned_lin_slave_config_ref;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Enthaelt Referenzen.
	/// </summary>
	public partial class DATA_DUMP_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF: ARRefBase
	{
		/// <summary>
		/// Attribut DEST.
		/// </summary>
		protected LIN_SLAVE_CONFIG_IDENT__SUBTYPES_ENUM m_DEST;
		public LIN_SLAVE_CONFIG_IDENT__SUBTYPES_ENUM DEST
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
		/// Wert.
		/// </summary>
		protected string m_Value;
		/// <summary>
		/// Element text content; a null value writes an empty body, and on reading it is filled
		/// only when the scanner reports that content follows the start tag.
		/// </summary>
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
		#region STREAM
		/// <summary>
		/// ToXml
		/// </summary>
		/// <param name="sbXml">XML-Zielstrom</param>
		/// <param name="sTag">XML-Tag</param>
		/// <param name="sType">XML-Type</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// ToXml_Elem writes no line break, so callers embedding the element inline use it
			// directly; ToXml adds CRLF after the end tag.
			ToXml_Elem(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// SerializeElem ohne CRLF
		/// </summary>
		/// <param name="sbXml">XML-Zielstrom</param>
		/// <param name="sTag">XML-Tag</param>
		/// <param name="sType">XML-Type</param>
		internal void ToXml_Elem(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Laenge abschaetzen
			int iLen =
				5
				+ sTag.Length // Tag-Name
				+ 8 + 22
				+ 5 + (m_S == null ? 0 : m_S.Length * 8) // Attribut "S"
				+ 5 + (m_T == null ? 0 : m_T.Length * 8) // Attribut "T"
				+ 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) // Attribut "BASE"
				+ 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) // Attribut "BLUEPRINT-VALUE"
				+ 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) // Attribut "INDEX"
				+ 44 + 12;
			// Kapazitaet erhoehen
			sbXml.Increase((uint)iLen);
			// Increase receives only a capacity estimate: fixed allowances for markup plus eight
			// output characters per character of each non-null optional attribute, e.g. an S of 3
			// characters adds 5 + 24.
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is emitted only when the caller's expected type differs from this element's
			// own type name.
			if (sType != "DATA-DUMP-ENTRYASSIGNED-LIN-SLAVE-CONFIG-REF")
			{
				sbXml.Append(" xsi:type=\"DATA-DUMP-ENTRYASSIGNED-LIN-SLAVE-CONFIG-REF\"");
			}
			sbXml.Append(" DEST=\"");
			if (m_DEST < (LIN_SLAVE_CONFIG_IDENT__SUBTYPES_ENUM)1)
			{
				// The enum's integer value indexes the text table; the quoted DEST attribute is
				// written in every case, empty when no text is appended.
				sbXml.AppendChars(EnumTexts.Lookup.LinSlaveConfigIdentSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Null optional attributes are omitted entirely; non-null ones, even empty strings,
			// are written escaped.
			if (m_S != null)
			{
				sbXml.Append(@" S=""");
				sbXml.AppendEsc(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(@" T=""");
				sbXml.AppendEsc(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(@" BASE=""");
				sbXml.AppendEsc(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(@" BLUEPRINT-VALUE=""");
				sbXml.AppendEsc(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(@" INDEX=""");
				sbXml.AppendEsc(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEsc(m_Value);
			}
			sbXml.Append_EndTag(sTag);
		}
		#endregion
		#region READING
		/// <summary>
		/// Daten einlesen
		/// </summary>
		/// <param name="sXml">zu ladender Textstring im XML-Code</param>
		/// <returns>gelesenes Objekt oder NULL</returns>
		public static DATA_DUMP_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF FromXml(string sXml)
		{
			using (var sctxt = new XmlScanTextReader(sXml, "ASSIGNED-LIN-SLAVE-CONFIG-REF", false))
			{
				// The end-tag flag is discarded here, and the scanner is disposed when the using
				// block ends.
				return FromXml_Elem(sctxt, out bool bScanEndTag);
			}
		}
		internal static unsafe DATA_DUMP_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF FromXml_Elem(XmlScanTextReader s, out bool bScanEndTag)
		{
			// Objekt anlegen
			DATA_DUMP_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF me = new DATA_DUMP_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF();
			// One flag per attribute detects repeats inside the loop and, for DEST, its absence
			// afterwards.
			var __DEST_ = false;
			var __S_ = false;
			var __T_ = false;
			var __BASE_ = false;
			var __BLUEPRINT_VALUE_ = false;
			var __INDEX_ = false;
			// alle Attribute lesen
			for (;;)
			{
				// WS ignorieren
				s.SkipWhitespace();
				// genug Laenge fuer das kleinste Tag?
				s.Require(16);
				// aktuellen Attributnamen merken
				s.m_pszNextTag = "DEST";
				// Require(16) above covers the longest candidate, BLUEPRINT-VALUE= with 16
				// characters. Each test first checks one UTF-16 character as a cheap filter, then
				// reads several characters at once as ushort, uint or long (two bytes per
				// character) and ORs their differences from the expected packs, which is zero only
				// on an exact match including the '='.
				if (*(ushort*)((byte*)s.buf + (s.pszCur + 1) * 2) == 69 /*E*/ && ((*(long*)((byte*)s.buf + (s.pszCur + 0) * 2) - 0x0054005300450044L /* DEST */)
					| (*(ushort*)((byte*)s.buf + (s.pszCur + 4) * 2) - '=' /*=*/)) == 0)
				{
					// DEST= is 5 characters, so the value reader starts right after the '='.
					s.pszCur = s.pszCur + 5;
					// doppelt?
					if (__DEST_)
					{
						// A repeated attribute throws instead of overwriting the earlier value.
						throw new XmlScanException(Error.AttributeSeveralTimes, "DEST", s.pszCurText);
					}
					// The result of matching against the same text table ToXml_Elem writes from is
					// cast back to the enum.
					me.m_DEST = (LIN_SLAVE_CONFIG_IDENT__SUBTYPES_ENUM)s.MatchTableChar(EnumTexts.Lookup.LinSlaveConfigIdentSubtypes);
					__DEST_ = true;
				}
				else
				{
					s.m_pszNextTag = "S";
					// The single-letter names S and T are each compared with one uint read
					// covering the letter and '='.
					if (*(uint*)((byte*)s.buf + (s.pszCur + 0) * 2) == 3997779 /*S=*/)
					{
						s.pszCur = s.pszCur + 2;
						// doppelt?
						if (__S_)
						{
							throw new XmlScanException(Error.AttributeSeveralTimes, "S", s.pszCurText);
						}
						me.m_S = s.AttribValue_con();
						__S_ = true;
					}
					else
					{
						s.m_pszNextTag = "T";
						if (*(uint*)((byte*)s.buf + (s.pszCur + 0) * 2) == 3997780 /*T=*/)
						{
							s.pszCur = s.pszCur + 2;
							// doppelt?
							if (__T_)
							{
								throw new XmlScanException(Error.AttributeSeveralTimes, "T", s.pszCurText);
							}
							me.m_T = s.AttribValue_con();
							__T_ = true;
						}
						else
						{
							s.m_pszNextTag = "BASE";
							if (*(ushort*)((byte*)s.buf + (s.pszCur + 1) * 2) == 65 /*A*/ && ((*(long*)((byte*)s.buf + (s.pszCur + 0) * 2) - 0x0045005300410042L /* BASE */)
								| (*(ushort*)((byte*)s.buf + (s.pszCur + 4) * 2) - '=' /*=*/)) == 0)
							{
								s.pszCur = s.pszCur + 5;
								// doppelt?
								if (__BASE_)
								{
									throw new XmlScanException(Error.AttributeSeveralTimes, "BASE", s.pszCurText);
								}
								me.m_BASE = s.AttribValue_con();
								__BASE_ = true;
							}
							else
							{
								s.m_pszNextTag = "BLUEPRINT-VALUE";
								if (*(ushort*)((byte*)s.buf + (s.pszCur + 1) * 2) == 76 /*L*/ && ((*(long*)((byte*)s.buf + (s.pszCur + 0) * 2) - 0x00450055004C0042L /* BLUE */)
									| (*(long*)((byte*)s.buf + (s.pszCur + 4) * 2) - 0x004E004900520050L /* PRIN */)
									| (*(long*)((byte*)s.buf + (s.pszCur + 8) * 2) - 0x00410056002D0054L /* T-VA */)
									| (*(long*)((byte*)s.buf + (s.pszCur + 12) * 2) - 0x003D00450055004CL /* LUE= */)) == 0)
								{
									// BLUEPRINT-VALUE= spans 16 characters, the four long compares
									// of four characters each.
									s.pszCur = s.pszCur + 16;
									// doppelt?
									if (__BLUEPRINT_VALUE_)
									{
										throw new XmlScanException(Error.AttributeSeveralTimes, "BLUEPRINT-VALUE", s.pszCurText);
									}
									me.m_BLUEPRINT_VALUE = s.AttribValue_con();
									__BLUEPRINT_VALUE_ = true;
								}
								else
								{
									s.m_pszNextTag = "INDEX";
									if (*(ushort*)((byte*)s.buf + (s.pszCur + 1) * 2) == 78 /*N*/ && ((*(long*)((byte*)s.buf + (s.pszCur + 0) * 2) - 0x00450044004E0049L /* INDE */)
										| (*(uint*)((byte*)s.buf + (s.pszCur + 4) * 2) - 3997784u /*X=*/)) == 0)
									{
										// INDEX= is 6 characters: one long for INDE plus one uint
										// for X=.
										s.pszCur = s.pszCur + 6;
										// doppelt?
										if (__INDEX_)
										{
											throw new XmlScanException(Error.AttributeSeveralTimes, "INDEX", s.pszCurText);
										}
										me.m_INDEX = s.AttribValue_con();
										__INDEX_ = true;
									}
									else
									{
										// Ende des Beginn-Tag-Kopfes?
										if (*(ushort*)((byte*)s.buf + (s.pszCur + 0) * 2) == '>' /*>*/
											|| (*(ushort*)((byte*)s.buf + (s.pszCur + 0) * 2) == '/' /*/*/ && *(ushort*)((byte*)s.buf + (s.pszCur + 1) * 2) == '>' /*>*/))
										{
											// '>' or '/>' ends the attribute list; the cursor
											// stays on that character for the checks after the
											// loop.
											break;
										}
										// Any other attribute name goes to AttribF_con and the
										// loop continues with the next one.
										s.AttribF_con();
									}
								}
							}
						}
					}
				}
			}
			s.m_pszNextTag = null;
			// notwendiges Feld vorhanden
			if (!__DEST_)
			{
				// DEST is required; a start tag without it throws AttribRequired naming this
				// element type.
				throw new XmlScanException(Error.AttribRequired, "DATA-DUMP-ENTRYASSIGNED-LIN-SLAVE-CONFIG-REF", s.pszCurText);
			}
			// Beginn-Tag geschlossen?
			if (*(ushort*)((byte*)s.buf + (s.pszCur + 0) * 2) == '>' /*>*/)
			{
				// '>' means content and an end tag follow: the cursor moves past it and the caller
				// is told to consume the closing tag.
				s.pszCur = s.pszCur + 1;
				bScanEndTag = true;
			}
			else
			{
				// Otherwise XmlScs_con handles the rest of the tag end, and its result decides
				// whether content and an end tag follow.
				bScanEndTag = s.XmlScs_con();
			}
			if (bScanEndTag)
			{
				string sTempValue = s.GetTextIgnoreComments();
				// Value joins text read while ignoring comments with the first PCDATA section; the
				// end tag itself is left for the caller.
				me.m_Value = sTempValue + s.GetFirstPcdata();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			// When bScanEndTag is false, Value stays null.
			return me;
		}
		/// <summary>
		/// Konstruktor
		/// </summary>
		public DATA_DUMP_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF()
		{
		}
		#endregion

	} /* klasse */
} /* namespace */
