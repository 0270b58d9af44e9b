/*
 * Reads and writes an XML reference element that has a required DEST enum attribute, the optional
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content. ToXml reserves writer space,
 * and ToXml_Base then writes the start tag, the attributes and the content, and closes the element
 * with WriteTagEndOrSC. FromXml(string) wraps the text in a scanner and passes it to the internal
 * overload. That overload checks attributes by comparing raw UTF-16 characters in place and then
 * reads the element body. Both public entry points call VToolbox.INSTANCE.require() before any
 * work.
 */
using kXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AUTOSAR_VARIABLE_REFLOCAL_VARIABLE_REF;
using System;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class 'AUTOSAR_VARIABLE_REFLOCAL_VARIABLE_REF' corresponds to XML attribute 'AUTOSAR-VARIABLE-REFLOCAL-VARIABLE-REF/'
	/// </summary>
	public partial class AUTOSAR_VARIABLE_REFLOCAL_VARIABLE_REF: ARRefBase
	{
		/// <summary>
		/// Holds the DEST attribute, which FromXml requires; it is written through the same aEnum
		/// table that parsing reads.
		/// </summary>
		protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Holds the element's text content; it stays null if the element has no body.
		/// </summary>
		protected string     m_Value;

		/// <summary>
		/// Attribute 'DEST'
		/// </summary>
		public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		/// <summary>
		/// XML-Tag-Content: 'value'
		/// </summary>
		public string Value { get { return m_Value; } set { m_Value = value; } }

		/// <summary>
		/// Generate as XML into StreamWriter
		/// </summary>
		/// <param name="sbXml">Destination for generated XML </param>
		/// <param name="sTag">Tag to be used (default: "AUTOSAR-VARIABLE-REFLOCAL-VARIABLE-REF")</param>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			ToXml_Base(sbXml, sTag, sType);
			// Only the public ToXml appends CRLF after the element; ToXml_Base writes the element
			// alone.
			sbXml.WriteN('\r', '\n');
		}

		internal void ToXml_Base(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Start-Tag: <{Tag} xsi:type="AUTOSAR-VARIABLE-REFLOCAL-VARIABLE-REF" DEST="..." />
			
			Int32  uiLen=
				5 +
				sTag.Length +
				/* optional: xsi:type="AUTOSAR-VARIABLE-REFLOCAL-VARIABLE-REF */ 8 +  23 +
				5 + (m_S == null? 0: m_S.Length*8) +
				5 + (m_T == null? 0: m_T.Length*8) +
				8 + (m_BASE == null? 0: m_BASE.Length*8) +
				19 + (m_BLUEPRINT_VALUE == null? 0: m_BLUEPRINT_VALUE.Length*8) +
				9 + (m_INDEX == null? 0: m_INDEX.Length*8) +
				38 +
				12;

			// uiLen counts fixed characters for each attribute name and its punctuation, plus
			// eight per attribute value character; the text content is not counted. With tag
			// LOCAL-VARIABLE-REF (18 characters) and all optional attributes null, uiLen is 150,
			// and a three-character S adds 24.
			sbXml.Expand((UInt32)uiLen);

			sbXml.WriteN('<');
			sbXml.WriteN(sTag);

			// xsi:type is written unless sType equals this type name exactly, so a null sType also
			// produces it.
			if ( sType != "AUTOSAR-VARIABLE-REFLOCAL-VARIABLE-REF" )
				sbXml.WriteN(" xsi:type=\"AUTOSAR-VARIABLE-REFLOCAL-VARIABLE-REF\"");
			sbXml.WriteN(" DEST=\"");
			if ( m_DEST < (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)1)
				sbXml.WriteXml_NoExpand(VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUMInfo.aEnum[(int)m_DEST]);
			sbXml.WriteN('"');

			if ( m_S != null )
			{
				sbXml.WriteN(" S\x3d\x22");
				sbXml.WriteXml(m_S);
				sbXml.WriteN('"');
			}

			if ( m_T != null )
			{
				sbXml.WriteN(" T\x3d\x22");
				sbXml.WriteXml(m_T);
				sbXml.WriteN('"');
			}

			if ( m_BASE != null )
			{
				sbXml.WriteN(" BASE\x3d\x22");
				sbXml.WriteXml(m_BASE);
				sbXml.WriteN('"');
			}

			if ( m_BLUEPRINT_VALUE != null )
			{
				sbXml.WriteN(" BLUEPRINT-VALUE\x3d\x22");
				sbXml.WriteXml(m_BLUEPRINT_VALUE);
				sbXml.WriteN('"');
			}

			if ( m_INDEX != null )
			{
				sbXml.WriteN(" INDEX\x3d\x22");
				sbXml.WriteXml(m_INDEX);
				sbXml.WriteN('"');
			}
			sbXml.WriteN('>');

			// Value
			if ( m_Value != null )
				sbXml.WriteXml(m_Value);

			sbXml.WriteTagEndOrSC(sTag);
		}

		/// <summary>
		/// Scan XML and create class 'AUTOSAR_VARIABLE_REFLOCAL_VARIABLE_REF'
		/// </summary>
		/// <param name="sXml">Text to be scanned</param>
		/// <returns>Instance of class generated.</returns>
		public static AUTOSAR_VARIABLE_REFLOCAL_VARIABLE_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			Boolean    bScanEndTag;

			// The scanner is given LOCAL-VARIABLE-REF and is disposed once parsing returns.
			using (kXml xml = new kXml(sXml, "LOCAL-VARIABLE-REF", false))
				return FromXml(xml, out bScanEndTag);
		}

		internal static unsafe AUTOSAR_VARIABLE_REFLOCAL_VARIABLE_REF FromXml(kXml xml, out Boolean bScanEndTag)
		{
			AUTOSAR_VARIABLE_REFLOCAL_VARIABLE_REF xmlRef = new AUTOSAR_VARIABLE_REFLOCAL_VARIABLE_REF();

			Boolean bDEST=false, bS=false, bT=false, bBASE=false, bBLUEPRINT_VALUE=false, bINDEX=false;

			for ( ; ;)
			{
				xml.READ();

				// The widest comparison below reads 16 characters from uiP, and this call comes
				// before every comparison.
				xml.Expand(16);

				// Var names the attribute being tested; it is cleared once the loop exits.
				xml.Var="DEST";
				// A single character test screens out most names before the wider multi-character
				// comparison runs.
				if ( xml.ptText[xml.uiP+ 1] == 'E' ) 
				{
					if ( *(Int64 *)(xml.ptText+xml.uiP+ 0) == 0x0054005300450044L && 
						 xml.ptText[xml.uiP+ 4] == '=' )  // "DEST="
					{
						// Skips the name and the equals sign so that the read starts at the value.
						xml.uiP += 5;

						// A repeated attribute throws REDEFINITION with the current row; each
						// attribute below does the same.
						if ( bDEST )
							throw new XmlScanException(Error.REDEFINITION, "DEST", xml.uiRow);

						// ReadXmlEnum looks the text up in aEnum, the same table ToXml uses to
						// write DEST.
						xmlRef.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)xml.ReadXmlEnum(VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUMInfo.aEnum);

						bDEST = true;
						continue;
					}
				}
				xml.Var="S";
				// A two-character name such as S= is checked as one 32-bit read of two UTF-16
				// characters.
				if ( *(UInt32*)(xml.ptText+xml.uiP+ 0) == 0x003d0053L)  // "S="
				{
					xml.uiP += 2;

					if ( bS )
						throw new XmlScanException(Error.REDEFINITION, "S", xml.uiRow);

					xmlRef.m_S = xml.Read_Xml();

					bS = true;
					continue;
				}
				xml.Var="T";
				if ( *(UInt32*)(xml.ptText+xml.uiP+ 0) == 0x003d0054L)  // "T="
				{
					xml.uiP += 2;

					if ( bT )
						throw new XmlScanException(Error.REDEFINITION, "T", xml.uiRow);

					xmlRef.m_T = xml.Read_Xml();

					bT = true;
					continue;
				}
				xml.Var="BASE";
				if ( xml.ptText[xml.uiP+ 1] == 'A' ) 
				{
					if ( *(Int64 *)(xml.ptText+xml.uiP+ 0) == 0x0045005300410042L && 
						 xml.ptText[xml.uiP+ 4] == '=' )  // "BASE="
					{
						xml.uiP += 5;

						if ( bBASE )
							throw new XmlScanException(Error.REDEFINITION, "BASE", xml.uiRow);

						xmlRef.m_BASE = xml.Read_Xml();

						bBASE = true;
						continue;
					}
				}
				xml.Var="BLUEPRINT-VALUE";
				if ( xml.ptText[xml.uiP+ 1] == 'L' ) 
				{
					if ( *(Int64 *)(xml.ptText+xml.uiP+ 0) == 0x00450055004C0042L && 
						 *(Int64 *)(xml.ptText+xml.uiP+ 4) == 0x004E004900520050L && 
						 *(Int64 *)(xml.ptText+xml.uiP+ 8) == 0x00410056002D0054L && 
						 *(Int64 *)(xml.ptText+xml.uiP+12) == 0x003D00450055004CL)  // "BLUEPRINT-VALUE="
					{
						xml.uiP += 16;

						if ( bBLUEPRINT_VALUE )
							throw new XmlScanException(Error.REDEFINITION, "BLUEPRINT-VALUE", xml.uiRow);

						xmlRef.m_BLUEPRINT_VALUE = xml.Read_Xml();

						bBLUEPRINT_VALUE = true;
						continue;
					}
				}
				xml.Var="INDEX";
				if ( xml.ptText[xml.uiP+ 1] == 'N' ) 
				{
					if ( *(Int64 *)(xml.ptText+xml.uiP+ 0) == 0x00450044004E0049L && 
						 *(UInt32*)(xml.ptText+xml.uiP+ 4) == 0x003d0058L)  // "INDEX="
					{
						xml.uiP += 6;

						if ( bINDEX )
							throw new XmlScanException(Error.REDEFINITION, "INDEX", xml.uiRow);

						xmlRef.m_INDEX = xml.Read_Xml();

						bINDEX = true;
						continue;
					}
				}

				// The loop ends only at > or />; every matched attribute restarts it through
				// continue.
				if ((xml.ptText[xml.uiP+ 0] == '>') || (xml.ptText[xml.uiP+ 0] == '/' &&
					xml.ptText[xml.uiP+ 1] == '>'))
					break;

				// Attributes that match none of the names are skipped, not rejected.
				xml.SkipUnkn();
			}
            xml.Var=null;
            
            // DEST is the only required attribute; the optional ones stay null when absent.
            if (!bDEST)
				throw new XmlScanException(Error.MISSING_ATTRIBUTE, "AUTOSAR-VARIABLE-REFLOCAL-VARIABLE-REF", xml.uiRow);

			bScanEndTag = true;

            // A > means a body follows, so the scanner steps past it; otherwise SearchTagEndOrSC
            // decides whether content is read.
            if (xml.ptText[xml.uiP + 0] == '>')
                xml.uiP++;
            else
				bScanEndTag = xml.SearchTagEndOrSC();

			if (bScanEndTag)
			{
				#region Read-Content
				String Value;
				Value = xml.Read_XmlDataStart();

				// The content comes from two calls, a start and an end, joined into one string.
				xmlRef.m_Value= Value + xml.Read_XmlDataEnd();

				// READ runs after the element on both paths, so the scanner ends up past this
				// element.
				xml.READ();
				#endregion
			}
			else
				xml.READ();

			return xmlRef;
		}
	}
}
