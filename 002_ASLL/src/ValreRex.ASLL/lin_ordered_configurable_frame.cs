using System.Diagnostics.Contracts;
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_lin_ordered_configurable_frame;
namespace ValreRex.ASLL
{
	using System;
	using ValreRex.Xml.Helper;
	using ValreRex.ASLL;

	using ValreRex.ASLL;

	/// <summary>
	/// Represents a LIN-ORDERED-CONFIGURABLE-FRAME complex type.
	/// </summary>
	/// 
	public partial class LIN_ORDERED_CONFIGURABLE_FRAME : ARObjectBase
	{
		/// <summary/>
		protected LIN_ORDERED_CONFIGURABLE_FRAMEFRAME_REF m_FRAME_REF;

		/// <summary/>
		protected INTEGER m_INDEX;


		/// <summary/>
		public LIN_ORDERED_CONFIGURABLE_FRAMEFRAME_REF FRAME_REF
		{
			get { return m_FRAME_REF; }
			set { m_FRAME_REF = value; }
		}

		/// <summary/>
		public INTEGER INDEX
		{
			get { return m_INDEX; }
			set { m_INDEX = value; }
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
					5 + (!(m_S != null) ? 0 : m_S.Length * 2 * 4) + // S="<str>"
					5 + (!(m_T != null) ? 0 : m_T.Length * 2 * 4) + // T="<str>"
					30 + // xsi:type="SCHEMA-TYPE"
					3 * 2 * 4; // XML-closing tags.
				sbXml.NotifyFollowingBufferSize(((uint)MaxLengthInit));

				// Compose the XML tag.
				sbXml.AppendXmlStag(sTag);

				// Add type definition.
				if (sType != "LIN-ORDERED-CONFIGURABLE-FRAME")
				{
					sbXml.Append(@" xsi:type=""LIN-ORDERED-CONFIGURABLE-FRAME""");
				}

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

				sbXml.Append('>', '\r', '\n');

				// Add content of element FRAME_REF.
				if (m_FRAME_REF != null)
				{
					m_FRAME_REF.ToXml(sbXml, "FRAME-REF", "LIN-ORDERED-CONFIGURABLE-FRAMEFRAME-REF");
				}
				// Add content of element INDEX.
				if (m_INDEX != null)
				{
					m_INDEX.ToXml(sbXml, "INDEX", "INTEGER");
				}

				// Addd closing tag.
				sbXml.AppendXmlETag(sTag);

			}   // End of unsafe block
		}


		/// <summary>
		/// Factory method to construct an instance of LIN_ORDERED_CONFIGURABLE_FRAME from the passed XML string.
		/// </summary>
		/// <param name="sXml">
		/// XML string containing an XML representation of this class.
		/// </param>
		/// <returns>
		/// A new instance of LIN_ORDERED_CONFIGURABLE_FRAME.
		/// </returns>
		/// <exception cref="XmlScanException">
		/// if the scanner detects an error in the XML stream.
		/// </exception>
		/// <exception cref="OutOfMemoryException">
		/// Memory allocation failed. The system could run low of memory.
		/// </exception>
		public static LIN_ORDERED_CONFIGURABLE_FRAME FromXml(string sXml)
		{
			Contract.EnterStaticMethod(typeof(LIN_ORDERED_CONFIGURABLE_FRAME));

			using (XmlStreamReader s = new XmlStreamReader(sXml, "LIN-ORDERED-CONFIGURABLE-FRAME", false))
			{
				return FromXml_Intern(s, out bool bScanEndTag);

			}               // End of using block
		}

		/// <summary>
		/// Factory method to construct an instance of LIN_ORDERED_CONFIGURABLE_FRAME from the passed XML string.
		/// </summary>
		/// <param name="s">
		/// XmlStreamReader scanner containing the XML string.
		/// </param>
		/// <param name="bScanEndTag">
		/// Returns false if the caller have to scan the XML end tag otherwise true.
		/// </param>
		/// <returns>
		/// A new instance of LIN_ORDERED_CONFIGURABLE_FRAME.
		/// </returns>
		/// <exception cref="XmlScanException">
		/// if the scanner detects an error in the XML stream.
		/// </exception>
		/// <exception cref="OutOfMemoryException">
		/// Memory allocation failed. The system could run low of memory.
		/// </exception>
		internal static unsafe LIN_ORDERED_CONFIGURABLE_FRAME FromXml_Intern(XmlStreamReader s, out bool bScanEndTag)
		{
			const string kTagNameUCASE_S = "S"; // Constant of element name in upper case.
			const string kTagNameUCASE_T = "T"; // Constant of element name in upper case.
			const string kTagNameUCASE_FRAME_REF = "FRAME-REF"; // Constant of element name in upper case.
			const string kTagNameUCASE_INDEX = "INDEX"; // Constant of element name in upper case.

			// Create an instance of LIN_ORDERED_CONFIGURABLE_FRAME
			LIN_ORDERED_CONFIGURABLE_FRAME o = new LIN_ORDERED_CONFIGURABLE_FRAME();

			bool bS = false; // Element flag.
			bool bT = false; // Element flag.

			while (true)
			{
				// Scan for '<' sTagName '>' String '<' sTagName '>'
				s.ScanPastXmlStag();
				s.NotifyLookaheadAvailability((int)(2));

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

			}   // End of while loop

			s.sUCASETagName = null; // Clear recover information.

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
				// Scan for potential element.
				s.ScanPastXmlStag();
				++s.iStackPtr;
				s.aTagNameStack[s.iStackPtr] = kTagNameUCASE_FRAME_REF;
				s.NotifyLookaheadAvailability((int)(11)); // Smallest XML end tag.

				if (s.pcBuffer[s.iBufferPos] == (int)('<') && s.pcBuffer[(s.iBufferPos + 1)] == (int)('F') && (*(long*)(&s.pcBuffer[(s.iBufferPos + 1)]) - 0x004D004100520046L | *(long*)(&s.pcBuffer[(s.iBufferPos + 5)]) - 0x00450052002D0045L | (long)(s.pcBuffer[(s.iBufferPos + 9)] - 0x0046)) == 0 && s.IsXmlTagNameEnd(10))
				{
					s.iBufferPos += (10); // Position scanner to the next token.

					bool bElemContentScanned;
					o.m_FRAME_REF = LIN_ORDERED_CONFIGURABLE_FRAMEFRAME_REF.FromXml_Intern(s, out bElemContentScanned);
					if (bElemContentScanned)
					{
						s.NotifyLookaheadAvailability((int)(12));
						if (((long)(*(uint*)(&s.pcBuffer[s.iBufferPos]) - 0x002F003C) | *(long*)(&s.pcBuffer[(s.iBufferPos + 2)]) - 0x004D004100520046L | *(long*)(&s.pcBuffer[(s.iBufferPos + 6)]) - 0x00450052002D0045L | (long)(s.pcBuffer[(s.iBufferPos + 10)] - 0x0046)) != 0)
						{
							s.ScanXmlETag("FRAME-REF");
						}
						s.iBufferPos += 11;

						if (s.pcBuffer[s.iBufferPos] == (int)('>'))
						{
							s.iBufferPos += 1;
						}
						else
						{
							s.ScanXmlStagOpenEnd();
						}
					}
				}

				s.iStackPtr--; // Clear recover information.

				// Scan for potential element.
				s.ScanPastXmlStag();
				++s.iStackPtr;
				s.aTagNameStack[s.iStackPtr] = kTagNameUCASE_INDEX;
				s.NotifyLookaheadAvailability((int)(7)); // Smallest XML end tag.

				if (s.pcBuffer[s.iBufferPos] == (int)('<') && s.pcBuffer[(s.iBufferPos + 1)] == (int)('I') && (*(long*)(&s.pcBuffer[(s.iBufferPos + 1)]) - 0x00450044004E0049L | (long)(s.pcBuffer[(s.iBufferPos + 5)] - 0x0058)) == 0 && s.IsXmlTagNameEnd(6))
				{
					s.iBufferPos += (6); // Position scanner to the next token.

					bool bElemContentScanned;
					o.m_INDEX = INTEGER.FromXml_Intern(s, out bElemContentScanned);
					if (bElemContentScanned)
					{
						s.NotifyLookaheadAvailability((int)(8));
						if (((long)(*(uint*)(&s.pcBuffer[s.iBufferPos]) - 0x002F003C) | *(long*)(&s.pcBuffer[(s.iBufferPos + 2)]) - 0x00450044004E0049L | (long)(s.pcBuffer[(s.iBufferPos + 6)] - 0x0058)) != 0)
						{
							s.ScanXmlETag("INDEX");
						}
						s.iBufferPos += 7;

						if (s.pcBuffer[s.iBufferPos] == (int)('>'))
						{
							s.iBufferPos += 1;
						}
						else
						{
							s.ScanXmlStagOpenEnd();
						}
					}
				}

				s.iStackPtr--; // Clear recover information.

				s.ScanPastXmlStag();
			}
			else
			{
				// Scan past this subtype tag.
				s.ScanPastXmlStag();
			}

			return o;
		}
	}     // End of complex class LIN_ORDERED_CONFIGURABLE_FRAME
}
