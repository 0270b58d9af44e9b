/*
 * Serializes and parses one SERVICE-ELEMENT-MAPPING-REF element. The element has a required DEST
 * enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text
 * content kept in Value. ToXml writes the attributes in that fixed order and adds xsi:type only
 * when the caller's expected type name differs from this one. FromXml reads the attributes in any
 * order from the scanner it shares with the container. It rejects duplicates and a missing DEST,
 * then reads the text. The container also uses Matches to recognize child tags.
 */
using StringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFSSERVICE_ELEMENT_MAPPING_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public class SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFSSERVICE_ELEMENT_MAPPING_REF : ARRefBase
	{
		/// <summary>
		/// Written and parsed through the same EnumStrings.SignalTriggeringMappingSubtypes table,
		/// indexed by the enum's integer value.
		/// </summary>
		protected ABSTRACT_SIGNAL_BASED_TO_I_SIGNAL_TRIGGERING_MAPPING__SUBTYPES_ENUM m_DEST;
		public ABSTRACT_SIGNAL_BASED_TO_I_SIGNAL_TRIGGERING_MAPPING__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		protected string m_Value;
		public string Value { get { return m_Value; } set { m_Value = value; } }

		#region ToXml
		public override void ToXml ( XmlStreamWriter sbXml, string sTag, string sType )
		{
			CellCycleHelpers.DoCellCycleWork();
			ToXmlPrivate(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlPrivate ( XmlStreamWriter sbXml, string sTag, string sType )
		{
			int iLen = 5 /*"<tag>".Length*/ + sTag.Length;
			// Each string attribute adds its fixed text (name, equals sign and both quotes) plus
			// its length shifted left by 3, which is eight times its length, as headroom for
			// escaping; for example a 10-character BASE adds 8 + 80 = 88.
			iLen += 8 + 57 +
			5 + (m_S == null ? 0 : m_S.Length << 3) +
			5 + (m_T == null ? 0 : m_T.Length << 3) +
			8 + (m_BASE == null ? 0 : m_BASE.Length << 3) +
			19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length << 3) +
			9 + (m_INDEX == null ? 0 : m_INDEX.Length << 3) +
			93 + 12
			;
			sbXml.EnsureCapacity(iLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The container passes exactly this name, so elements written from there carry no
			// xsi:type.
			if (sType != "SIGNAL-SERVICE-TRANSLATION-EVENT-PROPSSERVICE-ELEMENT-MAPPING-REFSSERVICE-ELEMENT-MAPPING-REF")
			{
				sbXml.Write(" xsi:type=\"SIGNAL-SERVICE-TRANSLATION-EVENT-PROPSSERVICE-ELEMENT-MAPPING-REFSSERVICE-ELEMENT-MAPPING-REF\"");
			}
			sbXml.Write(" DEST=\"");
			// Values below 4 are looked up in the table; a value of 4 or more leaves nothing
			// between the quotes, giving DEST="".
			if ((int)m_DEST < 4)
				sbXml.WriteRaw(EnumStrings.SignalTriggeringMappingSubtypes[(int)m_DEST]);
			sbXml.Write('"');
			// Each optional attribute is left out entirely when null; an empty string still writes
			// the attribute with an empty value.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// A null Value gives an empty element body; the end tag is written either way.
			if (m_Value != null)
				sbXml.WriteEscaped(m_Value);
			sbXml.WriteEndTag(sTag);
		}
		#endregion

		/// <summary>
		/// Parses xml text to create a <see cref="SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFSSERVICE_ELEMENT_MAPPING_REF"/> instance.
		/// </summary>
		/// <param name="sXml">The xml text to scan.</param>
		/// <returns>The created <see cref="SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFSSERVICE_ELEMENT_MAPPING_REF"/> instance.</returns>
		public unsafe static SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFSSERVICE_ELEMENT_MAPPING_REF FromXml ( string sXml )
		{
			CellCycleHelpers.DoCellCycleWork();
			using (StringScanner s = new StringScanner(sXml, "SERVICE-ELEMENT-MAPPING-REF", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Tells whether the scanner text at the cursor starts with the given text.
		/// </summary>
		internal unsafe static bool Matches ( StringScanner s, string sText )
		{
			// Compares character by character without checking remaining length, so callers first
			// call AssertLength with a count that covers the text they match, for example 16 for
			// "BLUEPRINT-VALUE=".
			for (int i = 0; i < sText.Length; i++)
				if (s.m_pText[s.m_Cursor + i] != sText[i])
					return false;
			return true;
		}

		#region FromXml
		internal unsafe static SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFSSERVICE_ELEMENT_MAPPING_REF FromXml ( StringScanner s, out bool bScanEndTag )
		{
			SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFSSERVICE_ELEMENT_MAPPING_REF p = new SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFSSERVICE_ELEMENT_MAPPING_REF();
			bool b_DEST = false;
			bool b_S = false;
			bool b_T = false;
			bool b_BASE = false;
			bool b_BLUEPRINT_VALUE = false;
			bool b_INDEX = false;
			for (; ; )
			{
				s.SkipWhiteSpace();
				// 16 is the length of "BLUEPRINT-VALUE=", the longest attribute text tried in this
				// loop.
				s.AssertLength(16);
				// m_Tag is set to the attribute being tried before each match and reset to null
				// after the loop.
				s.m_Tag = "DEST";
				if (Matches(s, "DEST="))
				{
					s.m_Cursor += 5;
					// Each b_ flag records an attribute already seen, so a repeat throws
					// DupAttribut with the current text offset.
					if (b_DEST)
						throw new XmlScanException(ValreRex.Xml.Helper.Error.DupAttribut, "DEST", s.m_iTxtPosOffset);
					p.m_DEST = (ABSTRACT_SIGNAL_BASED_TO_I_SIGNAL_TRIGGERING_MAPPING__SUBTYPES_ENUM)s.GetEnumAttribut(EnumStrings.SignalTriggeringMappingSubtypes);
					b_DEST = true;
				}
				else
				{
					s.m_Tag = "S";
					if (Matches(s, "S="))
					{
						s.m_Cursor += 2;
						if (b_S)
							throw new XmlScanException(ValreRex.Xml.Helper.Error.DupAttribut, "S", s.m_iTxtPosOffset);
						p.m_S = s.GetStringAttribut();
						b_S = true;
					}
					else
					{
						s.m_Tag = "T";
						if (Matches(s, "T="))
						{
							s.m_Cursor += 2;
							if (b_T)
								throw new XmlScanException(ValreRex.Xml.Helper.Error.DupAttribut, "T", s.m_iTxtPosOffset);
							p.m_T = s.GetStringAttribut();
							b_T = true;
						}
						else
						{
							s.m_Tag = "BASE";
							if (Matches(s, "BASE="))
							{
								s.m_Cursor += 5;
								if (b_BASE)
									throw new XmlScanException(ValreRex.Xml.Helper.Error.DupAttribut, "BASE", s.m_iTxtPosOffset);
								p.m_BASE = s.GetStringAttribut();
								b_BASE = true;
							}
							else
							{
								s.m_Tag = "BLUEPRINT-VALUE";
								if (Matches(s, "BLUEPRINT-VALUE="))
								{
									s.m_Cursor += 16;
									if (b_BLUEPRINT_VALUE)
										throw new XmlScanException(ValreRex.Xml.Helper.Error.DupAttribut, "BLUEPRINT-VALUE", s.m_iTxtPosOffset);
									p.m_BLUEPRINT_VALUE = s.GetStringAttribut();
									b_BLUEPRINT_VALUE = true;
								}
								else
								{
									s.m_Tag = "INDEX";
									if (Matches(s, "INDEX="))
									{
										s.m_Cursor += 6;
										if (b_INDEX)
											throw new XmlScanException(ValreRex.Xml.Helper.Error.DupAttribut, "INDEX", s.m_iTxtPosOffset);
										p.m_INDEX = s.GetStringAttribut();
										b_INDEX = true;
									}
									else
									{
										// Unrecognized attributes are skipped; the loop ends only
										// at '>' or "/>", with the cursor left on that character.
										if (s.m_pText[s.m_Cursor] == '>' || s.m_pText[s.m_Cursor] == '/' && s.m_pText[s.m_Cursor + 1] == '>')
											break;
										s.SkipAttribut();
									}
								}
							}
						}
					}
				}
			}
			s.m_Tag = null;
			// DEST is required; if it is missing, AttributMissing is thrown only after all
			// attributes have been read.
			if (!b_DEST)
				throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributMissing, "SIGNAL-SERVICE-TRANSLATION-EVENT-PROPSSERVICE-ELEMENT-MAPPING-REFSSERVICE-ELEMENT-MAPPING-REF", s.m_iTxtPosOffset);
			bScanEndTag = true;
			// bScanEndTag tells the caller whether content and an end tag follow: '>' gives true,
			// otherwise ScanEndTag decides, and when it is false Value stays null.
			if (s.m_pText[s.m_Cursor] == '>')
			{
				s.m_Cursor += 1;
			}
			else
				bScanEndTag = s.ScanEndTag();
			if (bScanEndTag)
			{
				// Value joins the scanner's internal string with the text up to the next tag; the
				// container then expects that tag to be the element's end tag.
				string ___Value = s.GetInternalString();
				p.m_Value = ___Value + s.GetStringUpToNextTag();
				s.SkipWhiteSpace();
			}
			else
				s.SkipWhiteSpace();
			return p;
		}
		#endregion
	}
}
