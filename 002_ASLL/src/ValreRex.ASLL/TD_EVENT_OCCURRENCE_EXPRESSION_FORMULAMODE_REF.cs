using XmlDeserializeHandler = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAMODE_REF;
using System;
using System.IO;
using System.Text;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// ARXML20 - TD-EVENT-OCCURRENCE-EXPRESSION-FORMULAMODE-REF
	/// </summary>
	public partial class TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAMODE_REF : ARRefBase
	{
		protected TIMING_MODE_INSTANCE__SUBTYPES_ENUM	m_DEST;	// DEST ENUM
		protected string				m_Value;

		public TIMING_MODE_INSTANCE__SUBTYPES_ENUM	DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string						Value { get { return m_Value; } set { m_Value = value; } }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		/// <summary>
		/// Hier wird die Objekt als Xml in den XmlStreamWriter geschrieben
		/// (Pflichtmethode RefBase)
		/// </summary>
		{
            ASLL.globalStatics.Initialize();
            ToXmlAsFriend(sbXml, sTag, sType);
			sbXml.AppendLineBreak();
		}

		internal void ToXmlAsFriend(XmlStreamWriter sbXml, string sTag, string sType)
		/// <summary>
		/// Hier wird die Objekt als Xml in den XmlStreamWriter geschrieben
		/// (Aufruf von Außen nicht vorgesehen)
		/// </summary>
		/// <param name="sbXml">
		/// Der XmlStreamWriter. Dieser hat die Eigenschaft, dass ein StringBuilder und ein Stream die Ausgabeziele sind
		/// </param>
		/// <param name="sTag">
		/// Der Tag (Für Listen von Referenzen kann der sTag hier frei gewählt werden)
		/// </param>
		/// <param name="sType">
		/// Der Referenz-Typ .. (Für Listen von Referenzen wird hier der eigentliche Typnamen
		///                       des referenzierten Objektes mitgegeben)
		/// </param>
		{
			int nXmlSize =
				2 + sTag.Length + 5 + 20		// Für der eigenen Element im Xml
				+ 2 + 4 + 1							// für das Attribut "DEST"
				;
			if (m_S != null)
				nXmlSize += 2 + 4 + m_S.Length * 2 + 1; // für das Optionale Attribut "S"
			if (m_T != null)
				nXmlSize += 2 + 4 + m_T.Length * 2 + 1; // für das Optionale Attribut "T"
			if (m_BASE != null)
				nXmlSize += 2 + 5 + m_BASE.Length * 2 + 1; // für das Optionale Attribut "BASE"
			if (m_BLUEPRINT_VALUE != null)
				nXmlSize += 2 + 15 + m_BLUEPRINT_VALUE.Length * 2 + 1; // für das Optionale Attribut "BLUEPRINT-VALUE"
			if (m_INDEX != null)
				nXmlSize += 2 + 5 + m_INDEX.Length * 2 + 1; // für das Optionale Attribut "INDEX"
			nXmlSize +=
				+ 9							// für den Xsi-Type
                + 2
				;

			// Initialisierung des StringBuilders
			sbXml.SetMinFreeSpace((uint)nXmlSize);

			// Anfang des Object-Element
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "TD-EVENT-OCCURRENCE-EXPRESSION-FORMULAMODE-REF")
				sbXml.Append(" xsi:type=\"TD-EVENT-OCCURRENCE-EXPRESSION-FORMULAMODE-REF\"");
			sbXml.Append(" DEST=\""); if ((int)m_DEST < 1) sbXml.Append(sTIMING_MODE_INSTANCE__SUBTYPES_ENUM[(int)m_DEST]); sbXml.Append('"');
			if (m_S != null) { sbXml.Append(" S=\""); sbXml.Append(m_S); sbXml.Append('"'); }
			if (m_T != null) { sbXml.Append(" T=\""); sbXml.Append(m_T); sbXml.Append('"'); }
			if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.Append(m_BASE); sbXml.Append('"'); }
			if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.Append(m_BLUEPRINT_VALUE); sbXml.Append('"'); }
			if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.Append(m_INDEX); sbXml.Append('"'); }
			sbXml.Append('>');

			// Characters
			if (m_Value != null)
				sbXml.Append(m_Value);

			// Ende des Object-Element
			sbXml.AppendEndTag(sTag);
		}
	
        public static TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAMODE_REF FromXml(string sXml)
        {
            ASLL.globalStatics.Initialize();
            using (XmlDeserializeHandler xmlSrc = new XmlDeserializeHandler(sXml, "MODE-REF", false))
            {
			    return FromXmlAsFriend(xmlSrc, out _);
		    }
        }
        internal unsafe static TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAMODE_REF FromXmlAsFriend(XmlDeserializeHandler s, out bool bScanEndTag)
        /// <summary>
        /// Bauen der Class von einem Xml-Source-Input
        /// (Pflichtmethode RefBase)
        /// </summary>
        /// <param name="s">
        /// Der Xml-Source-Input
        /// </param>
        /// <param name="bScanEndTag">
        /// true: Den Datensatz einlesen
        /// </param>
        {
            TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAMODE_REF cRetObj = new TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAMODE_REF();
			// Hilfsflags ob das Attribut / optionale Element bereits gelesen wurde
			bool bHDEST = false;
			bool bHS = false;
			bool bHT = false;
			bool bHBASE = false;
			bool bHBLUEPRINT_VALUE = false;
			bool bHINDEX = false;

			for (; ; )
			{
				// Read White Spaces
				s.ScanWhiteSpace();

				// scan for attributes
				s.CheckBuffer(16);
				s.sScanErrContextTag = "DEST";
				if (s.cp[s.nIdx] == 'D' && s.cp[s.nIdx + 1] == 'E' && s.cp[s.nIdx + 2] == 'S' && s.cp[s.nIdx + 3] == 'T' && s.cp[s.nIdx + 4] == '=')
				{
					s.nIdx += 5;
					if (bHDEST)
						throw new XmlScanException(Error.ELEMENT_DuplicatedElements, "DEST", s.nLineNo);
					cRetObj.m_DEST = (TIMING_MODE_INSTANCE__SUBTYPES_ENUM)s.ScanENUM(sTIMING_MODE_INSTANCE__SUBTYPES_ENUM);
					bHDEST = true;
				}
				else
				{
					s.sScanErrContextTag = "S";
					if (s.cp[s.nIdx] == 'S' && s.cp[s.nIdx + 1] == '=')
					{
						s.nIdx += 2;
						if (bHS)
							throw new XmlScanException(Error.ELEMENT_DuplicatedElements, "S", s.nLineNo);
						cRetObj.m_S = s.ScanAttribute();
						bHS = true;
					}
					else
					{
						s.sScanErrContextTag = "T";
						if (s.cp[s.nIdx] == 'T' && s.cp[s.nIdx + 1] == '=')
						{
							s.nIdx += 2;
							if (bHT)
								throw new XmlScanException(Error.ELEMENT_DuplicatedElements, "T", s.nLineNo);
							cRetObj.m_T = s.ScanAttribute();
							bHT = true;
						}
						else
						{
							s.sScanErrContextTag = "BASE";
							if (s.cp[s.nIdx] == 'B' && s.cp[s.nIdx + 1] == 'A' && s.cp[s.nIdx + 2] == 'S' && s.cp[s.nIdx + 3] == 'E' && s.cp[s.nIdx + 4] == '=')
							{
								s.nIdx += 5;
								if (bHBASE)
									throw new XmlScanException(Error.ELEMENT_DuplicatedElements, "BASE", s.nLineNo);
								cRetObj.m_BASE = s.ScanAttribute();
								bHBASE = true;
							}
							else
							{
								s.sScanErrContextTag = "BLUEPRINT-VALUE";
								if (s.cp[s.nIdx] == 'B' && s.cp[s.nIdx + 1] == 'L' && s.cp[s.nIdx + 2] == 'U' && s.cp[s.nIdx + 3] == 'E' && s.cp[s.nIdx + 4] == 'P' && s.cp[s.nIdx + 5] == 'R' && s.cp[s.nIdx + 6] == 'I' && s.cp[s.nIdx + 7] == 'N' && s.cp[s.nIdx + 8] == 'T' && s.cp[s.nIdx + 9] == '-' && s.cp[s.nIdx + 10] == 'V' && s.cp[s.nIdx + 11] == 'A' && s.cp[s.nIdx + 12] == 'L' && s.cp[s.nIdx + 13] == 'U' && s.cp[s.nIdx + 14] == 'E' && s.cp[s.nIdx + 15] == '=')
								{
									s.nIdx += 16;
									if (bHBLUEPRINT_VALUE)
										throw new XmlScanException(Error.ELEMENT_DuplicatedElements, "BLUEPRINT-VALUE", s.nLineNo);
									cRetObj.m_BLUEPRINT_VALUE = s.ScanAttribute();
									bHBLUEPRINT_VALUE = true;
								}
								else
								{
									s.sScanErrContextTag = "INDEX";
									if (s.cp[s.nIdx] == 'I' && s.cp[s.nIdx + 1] == 'N' && s.cp[s.nIdx + 2] == 'D' && s.cp[s.nIdx + 3] == 'E' && s.cp[s.nIdx + 4] == 'X' && s.cp[s.nIdx + 5] == '=')
									{
										s.nIdx += 6;
										if (bHINDEX)
											throw new XmlScanException(Error.ELEMENT_DuplicatedElements, "INDEX", s.nLineNo);
										cRetObj.m_INDEX = s.ScanAttribute();
										bHINDEX = true;
									}

									// check for end of element
									else if (s.cp[s.nIdx] == 0x3e || (s.cp[s.nIdx] == 0x2f && s.cp[s.nIdx + 1] == 0x3e)) // 0x3e = '>'
									{
										break;
									}

									// No element -> skip the element
									else
									{
										s.ScanAndSkipObject();
									}
								}
							}
						}
					}
				}

			} // for(;;)
			s.sScanErrContextTag = null;
			if (!bHDEST)
				throw new XmlScanException(Error.ELTYPE_MissingMandatoryElement, "TD-EVENT-OCCURRENCE-EXPRESSION-FORMULAMODE-REF", s.nLineNo);
			// Der Object-Element soll gelesen bzw. muss geschlossen werden
			bScanEndTag = true;
			if (s.cp[s.nIdx] == 0x3e) // == '>'
				s.nIdx += 1;
			else
				bScanEndTag = s.ExpectSimpleElementEnd();

			// Characters
			if (bScanEndTag)
			{
				string sVal = s.ScanCharacters();
				cRetObj.m_Value = sVal + s.ScanCharactersToEndTag();
				s.ScanWhiteSpace();
			}
			else
				s.ScanWhiteSpace();
			// Rueckgabe der Class
			return cRetObj;

		} // FromXmlAsFriend
	}
}
