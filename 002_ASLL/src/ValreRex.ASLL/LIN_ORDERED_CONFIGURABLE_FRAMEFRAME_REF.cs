using System.Diagnostics.Contracts;
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_ORDERED_CONFIGURABLE_FRAMEFRAME_REF;
namespace ValreRex.ASLL
{
	using System;
	using ValreRex.Xml.Helper;
	using ValreRex.ASLL;


	/// <summary>
	/// Represents the FRAME-REF reference of a LIN-ORDERED-CONFIGURABLE-FRAME.
	/// </summary>
	/// 
	public class LIN_ORDERED_CONFIGURABLE_FRAMEFRAME_REF : ARRefBase
	{
		/// <summary/>
		protected LIN_FRAME__SUBTYPES_ENUM m_DEST;

		/// <summary/>
		protected string m_Value;


		/// <summary/>
		public LIN_FRAME__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		/// <summary>
		/// Gets or sets the referenced path.
		/// </summary>
		public string Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}

		/// <summary>
		/// Converts the object to XML.
		/// </summary>
		/// <exception cref="OutOfMemoryException">
		/// Memory allocation failed. The system could run low of memory.
		/// </exception>
		/// 
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Contract.ArgumentIsNotNull(sbXml, "sbXml");
			Contract.ArgumentIsValidXmlType(sType, "sType");
			Contract.ArgumentIsValidXmlTag(sTag, "sTag");
			Contract.EnterConstructor(this.GetType(), sTag);
			this.ToXml_Intern(sbXml, sTag, sType);
			sbXml.AppendXmlEL();
		}

		/// <summary>
		/// Converts the object to XML.
		/// </summary>
		/// <param name="sbXml">
		/// The target XML writer.
		/// </param>
		/// <param name="sTag">
		/// The tag to identify an instance of this class within the XML document.
		/// </param>
		/// <param name="sType">
		/// The type to identify an instance of this class within the XML document.
		/// </param>
		/// <exception cref="OutOfMemoryException">
		/// Memory allocation failed. The system could run low of memory.
		/// </exception>
		/// 
		internal void ToXml_Intern(XmlStreamWriter sbXml, string sTag, string sType)
		{
			unsafe
			{
				int MaxLengthInit =
					5 + sTag.Length + // < TAG ...
					8 + 25 + // xsi:type=" SCHEMA-TYPE
					5 + (!(m_S != null) ? 0 : m_S.Length * 2 * 4) + // S="<str>"
					5 + (!(m_T != null) ? 0 : m_T.Length * 2 * 4) + // T="<str>"
					8 + (!(m_BASE != null) ? 0 : m_BASE.Length * 2 * 4) + // BASE="<str>"
					19 + (!(m_BLUEPRINT_VALUE != null) ? 0 : m_BLUEPRINT_VALUE.Length * 2 * 4) + // BLUEPRINT-VALUE="<str>"
					9 + (!(m_INDEX != null) ? 0 : m_INDEX.Length * 2 * 4) + // INDEX="<str>"
					39 + // DEST="ENUM..."
					3 * 2 * 4; // XML-closing tags.
				sbXml.NotifyFollowingBufferSize(((uint)MaxLengthInit));

				// Compose the XML tag.
				sbXml.AppendXmlStag(sTag);

				// Add type definition.
				if (sType != "LIN-ORDERED-CONFIGURABLE-FRAMEFRAME-REF")
				{
					sbXml.Append(@" xsi:type=""LIN-ORDERED-CONFIGURABLE-FRAMEFRAME-REF""");
				}

				// Add content of attribute DEST of enumeration type LIN-FRAME__SUBTYPES-ENUM
				sbXml.Append(@" DEST=""");
				// Map enumerator to corresponding string :
				if ((int)m_DEST < 4)
				{
					sbXml.AppendXmlRaw(EnumRefTables.LIN_FRAME__SUBTYPES_ENUM_Table[(int)m_DEST]);
				}
				sbXml.Append('"');

				// Add content of attribute S of type shortname
				if (m_S != null)
				{
					sbXml.Append(@" S=""");
					sbXml.AppendXmlData(m_S);
					sbXml.Append('"');
				}
				// Add content of attribute T of type TimeValue
				if (m_T != null)
				{
					sbXml.Append(@" T=""");
					sbXml.AppendXmlData(m_T);
					sbXml.Append('"');
				}
				// Add content of attribute BASE of type token
				if (m_BASE != null)
				{
					sbXml.Append(@" BASE=""");
					sbXml.AppendXmlData(m_BASE);
					sbXml.Append('"');
				}
				// Add content of attribute BLUEPRINT-VALUE of type IdentifierOrVariationPoint
				if (m_BLUEPRINT_VALUE != null)
				{
					sbXml.Append(@" BLUEPRINT-VALUE=""");
					sbXml.AppendXmlData(m_BLUEPRINT_VALUE);
					sbXml.Append('"');
				}
				// Add content of attribute INDEX of type positiveInteger
				if (m_INDEX != null)
				{
					sbXml.Append(@" INDEX=""");
					sbXml.AppendXmlData(m_INDEX);
					sbXml.Append('"');
				}

				sbXml.Append('>');

				// Add content of element Value.
				if (m_Value != null)
				{
					sbXml.AppendXmlData(m_Value);
				}

				// Addd closing tag.
				sbXml.AppendXmlETag(sTag);

			}   // End of unsafe block
		}


		/// <summary>
		/// Factory method to construct an instance of LIN_ORDERED_CONFIGURABLE_FRAMEFRAME_REF from the passed XML string.
		/// </summary>
		/// <param name="sXml">
		/// XML string containing an XML representation of this class.
		/// </param>
		/// <returns>
		/// A new instance of LIN_ORDERED_CONFIGURABLE_FRAMEFRAME_REF.
		/// </returns>
		/// <exception cref="XmlScanException">
		/// if the scanner detects an error in the XML stream.
		/// </exception>
		/// <exception cref="OutOfMemoryException">
		/// Memory allocation failed. The system could run low of memory.
		/// </exception>
		public static LIN_ORDERED_CONFIGURABLE_FRAMEFRAME_REF FromXml(string sXml)
		{
			Contract.EnterStaticMethod(typeof(LIN_ORDERED_CONFIGURABLE_FRAMEFRAME_REF));

			using (XmlStreamReader s = new XmlStreamReader(sXml, "FRAME-REF", false))
			{
				return FromXml_Intern(s, out bool bScanEndTag);

			}               // End of using block
		}

		/// <summary>
		/// Factory method to construct an instance of LIN_ORDERED_CONFIGURABLE_FRAMEFRAME_REF from the passed XML string.
		/// </summary>
		/// <param name="s">
		/// XmlStreamReader scanner containing the XML string.
		/// </param>
		/// <param name="bScanEndTag">
		/// Returns false if the caller have to scan the XML end tag otherwise true.
		/// </param>
		/// <returns>
		/// A new instance of LIN_ORDERED_CONFIGURABLE_FRAMEFRAME_REF.
		/// </returns>
		/// <exception cref="XmlScanException">
		/// if the scanner detects an error in the XML stream.
		/// </exception>
		/// <exception cref="OutOfMemoryException">
		/// Memory allocation failed. The system could run low of memory.
		/// </exception>
		internal static unsafe LIN_ORDERED_CONFIGURABLE_FRAMEFRAME_REF FromXml_Intern(XmlStreamReader s, out bool bScanEndTag)
		{
			const string kTagNameUCASE_DEST = "DEST"; // Constant of element name in upper case.
			const string kTagNameUCASE_S = "S"; // Constant of element name in upper case.
			const string kTagNameUCASE_T = "T"; // Constant of element name in upper case.
			const string kTagNameUCASE_BASE = "BASE"; // Constant of element name in upper case.
			const string kTagNameUCASE_BLUEPRINT_VALUE = "BLUEPRINT-VALUE"; // Constant of element name in upper case.
			const string kTagNameUCASE_INDEX = "INDEX"; // Constant of element name in upper case.

			// Create an instance of LIN_ORDERED_CONFIGURABLE_FRAMEFRAME_REF
			LIN_ORDERED_CONFIGURABLE_FRAMEFRAME_REF o = new LIN_ORDERED_CONFIGURABLE_FRAMEFRAME_REF();

			bool bDEST = false; // Element flag.
			bool bS = false; // Element flag.
			bool bT = false; // Element flag.
			bool bBASE = false; // Element flag.
			bool bBLUEPRINT_VALUE = false; // Element flag.
			bool bINDEX = false; // Element flag.

			while (true)
			{
				// Scan for '<' sTagName '>' String '<' sTagName '>'
				s.ScanPastXmlStag();
				s.NotifyLookaheadAvailability((int)(16));

				s.sUCASETagName = kTagNameUCASE_DEST;
				if ((s.pcBuffer[(s.iBufferPos + 1)] == (int)('E') && (*(long*)(&s.pcBuffer[s.iBufferPos]) - 0x0054005300450044L | (long)(s.pcBuffer[(s.iBufferPos + 4)] - 0x003D)) == 0))
				{
					s.iBufferPos += 5; // Position scanner to the next token.

					if (bDEST != false)
					{
						throw new XmlScanException(Error.DuplicateResource, s.sUCASETagName, s.oExceptionLocation);
					}
					o.m_DEST = (LIN_FRAME__SUBTYPES_ENUM)s.ScArAtLIN_FRAME__SUBTYPES_ENUM(EnumRefTables.LIN_FRAME__SUBTYPES_ENUM_Table);
					bDEST = true; // Set scan result for optional element.
				}
				else
				{
					s.sUCASETagName = kTagNameUCASE_S;
					if (*(int*)(&s.pcBuffer[s.iBufferPos]) == 0x3D0053)
					{
						s.iBufferPos += 2; // Position scanner to the next token.

						if (bS != false)
						{
							throw new XmlScanException(Error.DuplicateResource, s.sUCASETagName, s.oExceptionLocation);
						}
						o.m_S = s.ScArAtString();
						bS = true; // Set scan result for optional element.
					}
					else
					{
						s.sUCASETagName = kTagNameUCASE_T;
						if (*(int*)(&s.pcBuffer[s.iBufferPos]) == 0x3D0054)
						{
							s.iBufferPos += 2; // Position scanner to the next token.

							if (bT != false)
							{
								throw new XmlScanException(Error.DuplicateResource, s.sUCASETagName, s.oExceptionLocation);
							}
							o.m_T = s.ScArAtString();
							bT = true; // Set scan result for optional element.
						}
						else
						{
							s.sUCASETagName = kTagNameUCASE_BASE;
							if (s.pcBuffer[(s.iBufferPos + 1)] == (int)('A') && (*(long*)(&s.pcBuffer[s.iBufferPos]) - 0x0045005300410042L | (long)(s.pcBuffer[(s.iBufferPos + 4)] - 0x003D)) == 0)
							{
								s.iBufferPos += 5; // Position scanner to the next token.

								if (bBASE != false)
								{
									throw new XmlScanException(Error.DuplicateResource, s.sUCASETagName, s.oExceptionLocation);
								}
								o.m_BASE = s.ScArAtString();
								bBASE = true; // Set scan result for optional element.
							}
							else
							{
								s.sUCASETagName = kTagNameUCASE_BLUEPRINT_VALUE;
								if (s.pcBuffer[(s.iBufferPos + 1)] == (int)('L') && (*(long*)(&s.pcBuffer[s.iBufferPos]) - 0x00450055004C0042L | *(long*)(&s.pcBuffer[(s.iBufferPos + 4)]) - 0x004E004900520050L | *(long*)(&s.pcBuffer[(s.iBufferPos + 8)]) - 0x00410056002D0054L | *(long*)(&s.pcBuffer[(s.iBufferPos + 12)]) - 0x003D00450055004CL) == 0)
								{
									s.iBufferPos += 16; // Position scanner to the next token.

									if (bBLUEPRINT_VALUE != false)
									{
										throw new XmlScanException(Error.DuplicateResource, s.sUCASETagName, s.oExceptionLocation);
									}
									o.m_BLUEPRINT_VALUE = s.ScArAtString();
									bBLUEPRINT_VALUE = true; // Set scan result for optional element.
								}
								else
								{
									s.sUCASETagName = kTagNameUCASE_INDEX;
									if (s.pcBuffer[(s.iBufferPos + 1)] == (int)('N') && (*(long*)(&s.pcBuffer[s.iBufferPos]) - 0x00450044004E0049L | (long)(*(uint*)(&s.pcBuffer[(s.iBufferPos + 4)]) - 0x003D0058)) == 0)
									{
										s.iBufferPos += 6; // Position scanner to the next token.

										if (bINDEX != false)
										{
											throw new XmlScanException(Error.DuplicateResource, s.sUCASETagName, s.oExceptionLocation);
										}
										o.m_INDEX = s.ScArAtString();
										bINDEX = true; // Set scan result for optional element.
									}
									else if (s.pcBuffer[s.iBufferPos] == (int)('>') || (s.pcBuffer[s.iBufferPos] == (int)('/') && s.pcBuffer[(s.iBufferPos + 1)] == (int)('>')))
									{
										// No more elements in attribute present.
										break;
									}
									else
									{
										s.RecoverUnknownTagName(); // Goto overread of unknown resource.
									}
								}
							}
						}
					}
				}

			}   // End of while loop

			s.sUCASETagName = null; // Clear recover information.

			// Check results of element scans.
			if (!bDEST)
			{
				throw new XmlScanException(Error.IncompleteType, "LIN-ORDERED-CONFIGURABLE-FRAMEFRAME-REF", s.oExceptionLocation);
			}
			bScanEndTag = true; // Assume caller must scan XML end tag.

			// Check and scan the XML tag closing character '>'
			if (s.pcBuffer[s.iBufferPos] == (int)('>'))
			{
				s.iBufferPos += 1;
			}
			else
			{
				// Widen scope if an XML end tag is for sure near.
				bScanEndTag = s.ScanXmlEndTag();
			}

			if (bScanEndTag)
			{
				string sRestOfStr = s.ScanXmlStringData();
				o.m_Value = sRestOfStr + s.ScanXmlStringDataEnd();
				s.ScanPastXmlStag();
			}
			else
			{
				// Scan past this subtype tag.
				s.ScanPastXmlStag();
			}

			return o;
		}
	}     // End of simple opt class LIN_ORDERED_CONFIGURABLE_FRAMEFRAME_REF
}
