/*
 * Serializes one XML element that carries a required DEST enum attribute, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes and an optional text body, and parses it back. The object
 * is written by ToXml through WriteXmlElement into an XmlStreamWriter. It is rebuilt by FromXml or
 * a caller's ReadXml from a Native.XmlStreamScanner. The parser recognises attributes in any
 * order, rejects duplicates, steps over unknown ones and fails when DEST is missing. The optional
 * string fields (m_S, m_T and the rest) are not declared here but are read and written by both
 * directions.
 */
using ValreRex.Xml.Dialects.File_MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF;
using System;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// Helper class for the MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF element
	/// </summary>
	public partial class MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF : ARRefBase
	{

		#region Class MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF Methods

		#region DEST Property

		/// <summary>
		/// Required when parsing, because ReadXml throws ERROR_ATTRIBUTE_MISSING without it; when
		/// writing, only numeric values below 6 are turned into text through
		/// EnumStrings.ExecutableEntitySubtypes.
		/// </summary>
		protected EXECUTABLE_ENTITY__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Gets or sets the value of the MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF.DEST attribute
		/// </summary>
		public EXECUTABLE_ENTITY__SUBTYPES_ENUM DEST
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

		#endregion

		#region Value Property

		/// <summary>
		/// Element text between the start and end tags; when null nothing is written there, and
		/// ReadXml assigns it only when the start tag is followed by a body.
		/// </summary>
		protected string m_Value;
		/// <summary>
		/// Gets or sets the value of the MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF element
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

		#endregion

		/// <summary>
		/// Writes the MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF element as XML into the supplied stream writer
		/// </summary>
		/// <param name="sbXml">The <see cref="XmlStreamWriter"/> used to write the XML</param>
		/// <param name="sTag">The XML tag to use</param>
		/// <param name="sType">The value of the xsi:type attribute</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Tracer.Trace();
			WriteXmlElement(sbXml, sTag, sType);
			// The CR LF pair is added here rather than in WriteXmlElement, so callers using
			// WriteXmlElement directly get no line break.
			sbXml.Append('\r', '\n');

		} // ToXml

		internal unsafe void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate made of fixed amounts plus 8 per char of each non-null optional
			// attribute; with a 10-char tag and all optional attributes null it is 10 + 137 = 147,
			// and a 3-char m_S adds 24, giving 171.
			int nSize = 5 + sTag.Length + 8 + 22 + 5 + ((this.m_S!=null) ? this.m_S.Length*8 : 0) + 5 + ((this.m_T!=null) ? this.m_T.Length*8 : 0) + 8 + ((this.m_BASE!=null) ? this.m_BASE.Length*8 : 0) + 19 + ((this.m_BLUEPRINT_VALUE!=null) ? this.m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + ((this.m_INDEX!=null) ? this.m_INDEX.Length*8 : 0) + 44 + 12;
			sbXml.ReserveSpace( (uint)nSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is emitted only when the caller's expected type differs from
			// this element's own type name, so a matching sType keeps the tag plain.
			if (sType != "MEASURED-EXECUTION-TIMEEXECUTABLE-ENTITY-REF")
			{
				sbXml.Append(" xsi:type=\"MEASURED-EXECUTION-TIMEEXECUTABLE-ENTITY-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// A DEST value of 6 or more writes an empty value, DEST="", instead of indexing past
			// the string table.
			if ((int)m_DEST < 6)
			{
				sbXml.AppendRaw(EnumStrings.ExecutableEntitySubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Null optional attributes are left out entirely; non-null values pass through
			// AppendEscaped, while the DEST enum text is appended raw.
			if (this.m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			} // if
			if (this.m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			} // if
			if (this.m_BASE!=null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			} // if
			if (this.m_BLUEPRINT_VALUE!=null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			} // if
			if (this.m_INDEX!=null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			} // if
			sbXml.Append('>');
			if (this.m_Value!=null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		} // WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)

		/// <summary> 
		/// Creates an instance of MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF populated with data from the specified XML string
		/// </summary> 
		/// <param name="sXml">The string to read the data from</param> 
		/// <returns>The MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF element</returns>
		public static MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF FromXml(string sXml)
		{
			Tracer.Trace();
			// The scanner is disposed when the using block ends, after ReadXml has built the
			// object; the end-tag flag it returns is discarded here.
			using (global::Native.XmlStreamScanner readXml = new global::Native.XmlStreamScanner(sXml, "EXECUTABLE-ENTITY-REF", false))
			{
				bool bScanEndTag;
				return ReadXml(readXml, out bScanEndTag);
			} // using
		} // FromXml

		internal static unsafe MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF res = new MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF();
			bool bDestFound = false;
			bool bSFound = false;
			bool bTFound = false;
			bool bBaseFound = false;
			bool bBlueprintValueFound = false;
			bool bIndexFound = false;
			// Each pass recognises at most one attribute and continues, so attribute order in the
			// input does not matter; the loop ends only at the break below or through an
			// exception.
			for (;;) 
			{
				s.SkipWhitespace();
				// The widest test below reads four 8-byte blocks at offsets 0, 4, 8 and 12 chars,
				// which is 16 chars from Position, matching the amount reserved here.
				s.ReserveSpace(16);
				s.CurrentAttribute="DEST";
				// A single char at Position+1 is compared first so most other names are rejected
				// before the wider read; on a match Position skips the name and the one char after
				// it.
				if (((char*)s.Buffer)[s.Position + 1]==69 && (*(long*)&((char*)s.Buffer)[s.Position]-23644254530502724L|(uint)(((char*)s.Buffer)[s.Position + 4]-61)) == 0)
				{
					s.Position += 5;
					if (bDestFound)
					{
						throw new XmlScanException(Error.ERROR_ATTRIBUTE_OCCUR_MORE_THAN_ONE, "DEST", s.LineInfo);
					} // if

					// The text is mapped back to a number using the same table the writer indexes,
					// so written and parsed DEST values stay consistent.
					res.m_DEST = (EXECUTABLE_ENTITY__SUBTYPES_ENUM)s.ReadEnumValue(EnumStrings.ExecutableEntitySubtypes);
					bDestFound = true;
					continue;
				} // if

				s.CurrentAttribute="S";
				if (*(uint*)&((char*)s.Buffer)[s.Position] == 3997779)
				{
					s.Position += 2;
					if (bSFound)
					{
						throw new XmlScanException(Error.ERROR_ATTRIBUTE_OCCUR_MORE_THAN_ONE, "S", s.LineInfo);
					} // if

					res.m_S = s.ReadAttributeValue();
					bSFound = true;
					continue;
				} // if

				s.CurrentAttribute="T";
				if (*(uint*)&((char*)s.Buffer)[s.Position] == 3997780)
				{
					s.Position += 2;
					if (bTFound)
					{
						throw new XmlScanException(Error.ERROR_ATTRIBUTE_OCCUR_MORE_THAN_ONE, "T", s.LineInfo);
					} // if

					res.m_T = s.ReadAttributeValue();
					bTFound = true;
					continue;
				} // if

				s.CurrentAttribute="BASE";
				if (((char*)s.Buffer)[s.Position + 1]==65 && (*(long*)&((char*)s.Buffer)[s.Position]-19422129879580738L|(uint)(((char*)s.Buffer)[s.Position + 4]-61)) == 0)
				{
					s.Position += 5;
					if (bBaseFound)
					{
						throw new XmlScanException(Error.ERROR_ATTRIBUTE_OCCUR_MORE_THAN_ONE, "BASE", s.LineInfo);
					} // if

					res.m_BASE = s.ReadAttributeValue();
					bBaseFound = true;
					continue;
				} // if

				s.CurrentAttribute="BLUEPRINT-VALUE";
				// BLUEPRINT-VALUE is 15 chars, so the match plus the char after it moves Position
				// by 16.
				if (((char*)s.Buffer)[s.Position + 1]==76 && (*(long*)&((char*)s.Buffer)[s.Position]-19422138470236226L|*(long*)&((char*)s.Buffer)[s.Position + 4]-21955361721417808L|*(long*)&((char*)s.Buffer)[s.Position + 8]-18296242856329300L|*(long*)&((char*)s.Buffer)[s.Position + 12]-17170269937664076L) == 0)
				{
					s.Position += 16;
					if (bBlueprintValueFound)
					{
						throw new XmlScanException(Error.ERROR_ATTRIBUTE_OCCUR_MORE_THAN_ONE, "BLUEPRINT-VALUE", s.LineInfo);
					} // if

					res.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					bBlueprintValueFound = true;
					continue;
				} // if

				s.CurrentAttribute="INDEX";
				if (((char*)s.Buffer)[s.Position + 1]==78 && (*(long*)&((char*)s.Buffer)[s.Position]-19422065455923273L|(*(uint*)&((char*)s.Buffer)[s.Position + 4]-3997784u)) == 0)
				{
					s.Position += 6;
					if (bIndexFound)
					{
						throw new XmlScanException(Error.ERROR_ATTRIBUTE_OCCUR_MORE_THAN_ONE, "INDEX", s.LineInfo);
					} // if

					res.m_INDEX = s.ReadAttributeValue();
					bIndexFound = true;
					continue;
				} // if

				// When none of the known names matched, the current chars decide whether the loop
				// ends here; otherwise SkipAttribute steps over the unrecognised attribute and the
				// loop tries again.
				if (((char*)s.Buffer)[s.Position]==62 || (((char*)s.Buffer)[s.Position]==47 && ((char*)s.Buffer)[s.Position + 1]==62)) break;
				s.SkipAttribute();
			} // for

			// Cleared because otherwise it would still hold the name of the last test tried,
			// "INDEX".
			s.CurrentAttribute=null;

			if (!bDestFound)
			{
				throw new XmlScanException(Error.ERROR_ATTRIBUTE_MISSING, "MEASURED-EXECUTION-TIMEEXECUTABLE-ENTITY-REF", s.LineInfo);
			} // if

			// The flag stays true when the start tag ends in the first form tested above;
			// otherwise ScanTagEnd decides, and the result is handed back to the caller through
			// the out parameter.
			bScanEndTag = true;
			if (((char*)s.Buffer)[s.Position]==62)
			{
				s.Position += 1;
			} // if
			else
			{
				bScanEndTag = s.ScanTagEnd();
			} // else

			// Only when a body follows is the text up to the end tag collected into m_Value; in
			// both branches trailing whitespace is skipped so the scanner stops at the next token.
			if (bScanEndTag)
			{
				string sEndTag = s.ReadText();
				res.m_Value = sEndTag + s.ReadToEndTag();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			} // else

			return res;
		} // ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)


		#endregion // Class MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF Methods		

	} //MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF

} // ASLL
