/*
 * Writes and reads one XML reference element that has a required DEST attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. ToXml delegates to WriteXml and
 * then adds a CRLF. FromXml wraps the string in a scanner and hands it to ReadXml. ReadXml takes
 * the attributes in any order, rejects repeats and a missing DEST, then reads the text up to the
 * closing tag. Matches compares raw characters at the scanner's position without moving it, so
 * each caller advances m_Pos itself by the matched length.
 */
using __XmlDataParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_FR_SLAVECOMMUNICATION_CONNECTOR_REF;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// GLOBAL-TIME-FR-SLAVE.COMMUNICATION-CONNECTOR-REF
	/// </summary>
	public partial class GLOBAL_TIME_FR_SLAVECOMMUNICATION_CONNECTOR_REF : ValreRex.ASLL.ARRefBase
	{
		#region Properties
		/// <summary>
		/// Property basierend auf Backing variable: m_DEST
		/// </summary>
		protected COMMUNICATION_CONNECTOR__SUBTYPES_ENUM m_DEST;
		public COMMUNICATION_CONNECTOR__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}


		/// <summary>
		/// Property basierend auf Backing variable: m_Value
		/// </summary>
		protected string m_Value;
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		#endregion


		#region ToXML
		/// <summary>
		/// Serialisiert die Klasse als XML im Kontext eines anderen Elements.
		/// </summary>
		/// <param name="sbXml">Der Ausgabe-Buffer.</param>
		/// <param name="sTag">Der aktuelle XML-Tag der die Klasse umschließt.</param>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType)
		{
			AssemblyTrace.HandleTrace();
			WriteXml(sbXml,
				sTag, sType);
			sbXml.Append("\r\n");
		}
		
		internal void WriteXml( XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is a capacity estimate for PreAllocate: fixed overhead plus 8 per character of
			// each attribute that is present. For tag "X" with no optional attributes it is
			// 5+1+8+36+5+5+8+19+9+47+12 = 155.
			int bufSize = 5 + sTag.Length +
			8 +
			36 +
			5 + (m_S != null ? m_S.Length * 8 : 0) +
			5 + (m_T != null ? m_T.Length * 8 : 0) +
			8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
			19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
			9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
			47 +
			12;
			sbXml.PreAllocate((uint)bufSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name.
			if (sType != "GLOBAL-TIME-FR-SLAVECOMMUNICATION-CONNECTOR-REF")
			{
			    sbXml.Append(" xsi:type=\"GLOBAL-TIME-FR-SLAVECOMMUNICATION-CONNECTOR-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// A DEST value of 8 or more has no table entry and is written as an empty DEST="".
			if ((int)m_DEST < 8)
			{
			    sbXml.AppendToken(EnumTables.CommunicationConnectorSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			if (m_S != null)
			{
			    sbXml.Append(" S=\"");
			    sbXml.AppendEscaped(m_S);
			    sbXml.Append('"');
			}
			if (m_T != null)
			{
			    sbXml.Append(" T=\"");
			    sbXml.AppendEscaped(m_T);
			    sbXml.Append('"');
			}
			if (m_BASE != null)
			{
			    sbXml.Append(" BASE=\"");
			    sbXml.AppendEscaped(m_BASE);
			    sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
			    sbXml.Append(" BLUEPRINT-VALUE=\"");
			    sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
			    sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
			    sbXml.Append(" INDEX=\"");
			    sbXml.AppendEscaped(m_INDEX);
			    sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value writes no text, so the element still gets a separate end tag rather
			// than a self-closing one.
			if (m_Value != null)
			    sbXml.AppendEscaped(m_Value);
			sbXml.AppendEndTag(sTag);
		}

		#endregion


		#region FromXml
		/// <summary>
		/// Deserialisiert die Klasse aus einem XML-String.
		/// </summary>
		/// <param name="sXml">Der XML-String, der dieses Element beinhaltet.</param>
		/// <returns>Die deserialisierte Klasse.</returns>
		public static GLOBAL_TIME_FR_SLAVECOMMUNICATION_CONNECTOR_REF FromXml(string sXml)
		{
			AssemblyTrace.HandleTrace();
			using(__XmlDataParser p = 
				new __XmlDataParser(sXml, "COMMUNICATION-CONNECTOR-REF", false)
			) {
				bool b;
				return ReadXml(p, out b);
			}
		}

		internal static unsafe GLOBAL_TIME_FR_SLAVECOMMUNICATION_CONNECTOR_REF ReadXml(__XmlDataParser data, out bool bScanEndTag)
		{
			GLOBAL_TIME_FR_SLAVECOMMUNICATION_CONNECTOR_REF o = new GLOBAL_TIME_FR_SLAVECOMMUNICATION_CONNECTOR_REF();

			bool b_DEST = false;
			bool b_S = false;
			bool b_T = false;
			bool b_BASE = false;
			bool b_BLUEPRINT_VALUE = false;
			bool b_INDEX = false;
			while(true)
			{
				// BLUEPRINT-VALUE= is the longest name tested, at 16 characters, so 16 characters
				// are pre-read before any Matches call reads ahead.
				data.ScanWhiteSpace(); data.EnsurePreRead(16);

				// The name of the attribute being tried is stored on the scanner before each test
				// and cleared to null after the loop.
				data.m_CurrentAttribute = "DEST";
				// Each test includes the '=', so a longer attribute such as "SX=" is not taken for
				// "S=".
				if(Matches(data, "DEST=")) {
					data.m_Pos += 5;
					// A second occurrence of the same attribute throws with the current scanner
					// pointer as its position.
					if (b_DEST) throw new XmlScanException(Error.DoubleAttribute, "DEST", data.m_pCur);

					o.m_DEST = (COMMUNICATION_CONNECTOR__SUBTYPES_ENUM)data.ScanQuote(EnumTables.CommunicationConnectorSubtypes);
					b_DEST = true;
				} else {
					data.m_CurrentAttribute = "S";
					if(Matches(data, "S=")) {
						data.m_Pos += 2;
						if (b_S) throw new XmlScanException(Error.DoubleAttribute, "S", data.m_pCur);

						o.m_S = data.ScanTextValue();
						b_S = true;
					} else {
						data.m_CurrentAttribute = "T";
						if(Matches(data, "T=")) {
							data.m_Pos += 2;
							if (b_T) throw new XmlScanException(Error.DoubleAttribute, "T", data.m_pCur);

							o.m_T = data.ScanTextValue();
							b_T = true;
						} else {
							data.m_CurrentAttribute = "BASE";
							if(Matches(data, "BASE=")) {
								data.m_Pos += 5;
								if (b_BASE) throw new XmlScanException(Error.DoubleAttribute, "BASE", data.m_pCur);

								o.m_BASE = data.ScanTextValue();
								b_BASE = true;
							} else {
								data.m_CurrentAttribute = "BLUEPRINT-VALUE";
								if(Matches(data, "BLUEPRINT-VALUE=")) {
									data.m_Pos += 16;
									if (b_BLUEPRINT_VALUE) throw new XmlScanException(Error.DoubleAttribute, "BLUEPRINT-VALUE", data.m_pCur);

									o.m_BLUEPRINT_VALUE = data.ScanTextValue();
									b_BLUEPRINT_VALUE = true;
								} else {
									data.m_CurrentAttribute = "INDEX";
									if(Matches(data, "INDEX=")) {
										data.m_Pos += 6;
										if (b_INDEX) throw new XmlScanException(Error.DoubleAttribute, "INDEX", data.m_pCur);

										o.m_INDEX = data.ScanTextValue();
										b_INDEX = true;
									} else {
										// Scanning stops at '>' or '/>' without consuming them.
										// Any other attribute goes to ContentAttribute and the
										// loop continues.
										if (Matches(data, ">") || Matches(data, "/>")) {
											break;
										}

										data.ContentAttribute();
										continue;
									}
								}
							}
						}
					}
				}
			}
			data.m_CurrentAttribute = null;
			// DEST is the only required attribute. Leaving it out fails the whole read even if the
			// other attributes parsed.
			if (!b_DEST) throw new XmlScanException(Error.MissingAttribute, "GLOBAL-TIME-FR-SLAVECOMMUNICATION-CONNECTOR-REF", data.m_pCur);

			bScanEndTag = true;
			// A plain '>' means text follows. Otherwise ScanClosingBracketForText decides, and its
			// result is also returned to the caller through bScanEndTag.
			if(data.m_pBuffer[data.m_Pos] == '>')
			    data.m_Pos++;
			else bScanEndTag = data.ScanClosingBracketForText();
			if(bScanEndTag)
			{
			    string s2 = data.ScanText();
			    // Value joins the text from ScanText with the string that ScanClosingTextTag
			    // returns.
			    o.m_Value = s2 + data.ScanClosingTextTag();
			    data.ScanWhiteSpace();
			}
			else data.ScanWhiteSpace();
			return o;
		}

		/// <summary>
		/// Prüft, ob der Text an der aktuellen Leseposition mit dem angegebenen Text übereinstimmt.
		/// </summary>
		private static unsafe bool Matches(__XmlDataParser data, string s)
		{
			// Reads s.Length characters straight from the buffer, so the caller must have pre-read
			// enough of them.
			char* p = data.m_pBuffer + data.m_Pos;
			for (int i = 0; i < s.Length; i++)
			{
				if (p[i] != s[i]) return false;
			}
			return true;
		}

		#endregion
	}
}
