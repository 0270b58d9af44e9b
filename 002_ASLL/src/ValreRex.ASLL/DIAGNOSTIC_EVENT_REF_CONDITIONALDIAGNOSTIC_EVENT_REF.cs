/*
 * Reads and writes a reference element whose text content is a value string. It carries a
 * mandatory DEST enum attribute and optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes.
 * ToXml writes the opening tag, the escaped text and the closing tag on one line. FromXml sets up
 * an XmlStreamScanner, and FromXmlStream reads the attributes in any order, requires DEST, then
 * reads the text. DEST goes through LabelTables.DIAGNOSTIC_EVENT__SUBTYPES_ENUM_strings in both
 * directions: it indexes the table when writing, and the table is passed to ScanEnum when reading.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_REF_CONDITIONALDIAGNOSTIC_EVENT_REF;
namespace ValreRex.ASLL
{
	public class DIAGNOSTIC_EVENT_REF_CONDITIONALDIAGNOSTIC_EVENT_REF : ARRefBase
	{
		// Member variables.

		protected DIAGNOSTIC_EVENT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Null writes nothing between the tags. When the element has a separate closing tag,
		/// reading sets it to escaped text joined with CDATA.
		/// </summary>
		protected string m_Value;

		// Properties.

		public DIAGNOSTIC_EVENT__SUBTYPES_ENUM DEST
		{
			get { return this.m_DEST; }
			set { this.m_DEST = value;}
		}

		public string Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value;}
		}

		// Methods.

		/// <summary>
		///  Serializes the instance data to the supplied stream.
		/// </summary>
		/// <param name="sbXml">
		/// The destination XML stream.
		/// </param>
		/// <param name="sTag">
		/// The XML tag name for object content. 
		/// It is used both in the opening and closing XMl tags.
		/// </param>
		/// <param name="sType">
		/// The type expected by the caller. If it differs from this class type,
		/// the xsi:type attribute is written in the opening XML tag.
		/// </param>
		public override void ToXml(
			ValreRex.Xml.Helper.XmlStreamWriter sbXml,
			string sTag,
			string sType)
		{
			// Called at every public entry point before the stream is touched.
			Configuration.SetCodepageUTF16();

			this.objXmlWithAttributes(
				sbXml,
				sTag,
				sType);
			
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Writes the element on a single line: the opening tag with attributes, the escaped value,
		/// then the closing tag.
		/// </summary>
		internal void objXmlWithAttributes(
			ValreRex.Xml.Helper.XmlStreamWriter sbXml,
			string sTag,
			string sType)
		{
			// Opening tag.

			int iPointerTotalLength =
				5 + sTag.Length +
				8 + 16 +
				5 + (this.m_S != null ? this.m_S.Length * 8 : 0) +
				5 + (this.m_T != null ? this.m_T.Length * 8 : 0) +
				8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) +
				19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) +
				9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) +
				52 + 12;

			// Reserves an upper-bound length: fixed slack for the tag and each attribute plus 8
			// per character of each value. For example, a 20-character tag with only a 4-character
			// S set gives 5+20+8+16+5+32+5+8+19+9+52+12 = 191.
			sbXml.ExtendBufferAsNeeded((uint)iPointerTotalLength);

			sbXml.Write('<');
			sbXml.Write(sTag);
			if (sType !=
				"DIAGNOSTIC-EVENT-REF-CONDITIONALDIAGNOSTIC-EVENT-REF")
			{
				sbXml.Write(" xsi:type=\"DIAGNOSTIC-EVENT-REF-CONDITIONALDIAGNOSTIC-EVENT-REF\"");
			}

			// The attribute name is written on every call, matching the reader, which rejects a
			// tag without DEST.
			sbXml.Write(" DEST=\"");
			if ((int)this.m_DEST < 1)
			{
				// The enum's integer value indexes the same label table that ScanEnum receives
				// when reading.
				sbXml.WriteString(LabelTables.DIAGNOSTIC_EVENT__SUBTYPES_ENUM_strings[(int)this.m_DEST]);
			}
			sbXml.Write('"');
			
			// Optional attributes are written only when set, in a fixed order, with each value
			// escaped.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscapedString(m_S);
				sbXml.Write('"');
			}

			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscapedString(m_T);
				sbXml.Write('"');
			}

			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscapedString(m_BASE);
				sbXml.Write('"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscapedString(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}

			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscapedString(m_INDEX);
				sbXml.Write('"');
			}

			// The value follows '>' directly, and the closing tag follows the value, with no line
			// breaks inside the element.
			sbXml.Write('>');

			// Element content.

			if (m_Value != null)
			{
				sbXml.WriteEscapedString(m_Value);
			}

			// Closing tag.

			sbXml.WriteXmlTagWithoutAttributes(sTag);
		}

		/// <summary>
		/// The root tag name DIAGNOSTIC-EVENT-REF is the one the parent class uses when writing
		/// this object.
		/// </summary>
		public static DIAGNOSTIC_EVENT_REF_CONDITIONALDIAGNOSTIC_EVENT_REF FromXml(
			string sXml)
		{
			Configuration.SetCodepageUTF16();

			using (var scan =
				new global::Native.XmlStreamScanner(
					sXml,
					"DIAGNOSTIC-EVENT-REF",
					false))
			{
				bool bScanEndTag;
				return
					DIAGNOSTIC_EVENT_REF_CONDITIONALDIAGNOSTIC_EVENT_REF.FromXmlStream(
						scan,
						out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the cursor just past the element name. The closing tag is left for the caller,
		/// which checks it when bScanEndTag is true.
		/// </summary>
		internal static unsafe DIAGNOSTIC_EVENT_REF_CONDITIONALDIAGNOSTIC_EVENT_REF FromXmlStream(
			global::Native.XmlStreamScanner scan,
			out bool bScanEndTag)
		{
			var data =
				new ValreRex.ASLL.DIAGNOSTIC_EVENT_REF_CONDITIONALDIAGNOSTIC_EVENT_REF();

			// Attributes.

			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;

			// zero or more attributes
			while (true)
			{
				// Each pass tries the known attributes in a fixed order and continues on a match,
				// so attribute order is free. Repeats throw DuplicateEntityAttribute, and anything
				// unmatched is skipped.
				scan.SkipCommentsAndWhitespace();

				// 16 characters cover the longest read below, four 64-bit reads ending at offset
				// 15.
				scan.ExtendBufferAsNeeded(16);
				scan.sAttribute = "DEST";
				// Tests the second character first as a quick filter, then one 64-bit read and the
				// fifth character. On a match the cursor skips five characters and ScanEnum reads
				// the value.
				if (scan.pStream[scan.i + 1] == 'E' &&
					((*(long*)(scan.pStream + scan.i) -
					23644254530502724L) |
					(long)(uint)(scan.pStream[scan.i + 4] - '=')) == 0L)
				{
					scan.i += 5;
					if (bDEST)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(
							ValreRex.Xml.Helper.Error.DuplicateEntityAttribute,
							"DEST",
							scan.sDebugInfo);
					}
					data.m_DEST =
						(DIAGNOSTIC_EVENT__SUBTYPES_ENUM)scan.ScanEnum(
							LabelTables.DIAGNOSTIC_EVENT__SUBTYPES_ENUM_strings);
					bDEST = true;
					continue;
				}

				scan.sAttribute = "S";
				// Two-character test, the same as in the parent class; the value is read as a
				// plain string.
				if (*(uint*)(scan.pStream + scan.i) ==
					3997779u)
				{
					scan.i += 2;
					if (bS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(
							ValreRex.Xml.Helper.Error.DuplicateEntityAttribute,
							"S",
							scan.sDebugInfo);
					}
					data.m_S = scan.ScanString();
					bS = true;
					continue;
				}

				scan.sAttribute = "T";
				if (*(uint*)(scan.pStream + scan.i) ==
					3997780u)
				{
					scan.i += 2;
					if (bT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(
							ValreRex.Xml.Helper.Error.DuplicateEntityAttribute,
							"T",
							scan.sDebugInfo);
					}
					data.m_T = scan.ScanString();
					bT = true;
					continue;
				}

				scan.sAttribute = "BASE";
				// Same shape as the DEST test, and five characters are skipped on a match.
				if (scan.pStream[scan.i + 1] == 'A' &&
					((*(long*)(scan.pStream + scan.i) -
					19422129879580738L) |
					(long)(uint)(scan.pStream[scan.i + 4] - '=')) == 0L)
				{
					scan.i += 5;
					if (bBASE)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(
							ValreRex.Xml.Helper.Error.DuplicateEntityAttribute,
							"BASE",
							scan.sDebugInfo);
					}
					data.m_BASE = scan.ScanString();
					bBASE = true;
					continue;
				}

				scan.sAttribute = "BLUEPRINT-VALUE";
				// Four 64-bit reads cover 16 characters, all of which are skipped on a match.
				if (scan.pStream[scan.i + 1] == 'L' &&
					((*(long*)(scan.pStream + scan.i) -
					19422138470236226L) |
					(*(long*)(scan.pStream + scan.i + 4) -
					21955361721417808L) |
					(*(long*)(scan.pStream + scan.i + 8) -
					18296242856329300L) |
					(*(long*)(scan.pStream + scan.i + 12) -
					17170269937664076L)) == 0L)
				{
					scan.i += 16;
					if (bBLUEPRINT_VALUE)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(
							ValreRex.Xml.Helper.Error.DuplicateEntityAttribute,
							"BLUEPRINT-VALUE",
							scan.sDebugInfo);
					}
					data.m_BLUEPRINT_VALUE = scan.ScanString();
					bBLUEPRINT_VALUE = true;
					continue;
				}

				scan.sAttribute = "INDEX";
				// One 64-bit read plus one 32-bit read; six characters are skipped on a match.
				if (scan.pStream[scan.i + 1] == 'N' &&
					((*(long*)(scan.pStream + scan.i) -
					19422065455923273L) |
					(long)(*(uint*)(scan.pStream + scan.i + 4) -
					3997784u)) == 0L)
				{
					scan.i += 6;
					if (bINDEX)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(
							ValreRex.Xml.Helper.Error.DuplicateEntityAttribute,
							"INDEX",
							scan.sDebugInfo);
					}
					data.m_INDEX = scan.ScanString();
					bINDEX = true;
					continue;
				}

				// End of the opening tag, otherwise skip the unknown attribute.

				if (scan.pStream[scan.i] == '>' ||
					scan.pStream[scan.i] == '/' &&
					scan.pStream[scan.i + 1] == '>')
				{
					break;
				}
				// Moves past an attribute that none of the tests matched.
				scan.SkipAttribute();
			}

			scan.sAttribute = null;

			// DEST is mandatory.

			if (!bDEST)
			{
				// Checked only after all attributes are read, so DEST may appear anywhere in the
				// tag. A tag without it is rejected, self-closing or not.
				throw new ValreRex.Xml.Helper.XmlScanException(
					ValreRex.Xml.Helper.Error.MissingEntityAttribute,
					"DIAGNOSTIC-EVENT-REF-CONDITIONALDIAGNOSTIC-EVENT-REF",
					scan.sDebugInfo);
			}

			// Opening tag closing symbol or self closing tag.

			bScanEndTag = true;
			if (scan.pStream[scan.i] == '>')
			{
				scan.i++;
			}
			else
			{
				bScanEndTag = scan.ScanUpToCloseTag();
			}

			// For a self-closing tag no content is read and m_Value stays null.
			if (bScanEndTag)
			{
				// Element content.
				data.m_Value =
					scan.ScanEscapedString()
					+ scan.ScanCData();
				// Leaves the cursor at the closing tag for the caller to check.
				scan.SkipCommentsAndWhitespace();
			}
			else
			{
				// If self closing tag, skip whatever whitespace there is after '/>'.
				scan.SkipCommentsAndWhitespace();
			}

			// Unset optional attributes stay null, while DEST has always been assigned by this
			// point.
			return data;
		}
	}
}
