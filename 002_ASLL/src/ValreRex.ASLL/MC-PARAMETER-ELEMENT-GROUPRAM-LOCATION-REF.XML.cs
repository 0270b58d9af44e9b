using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_PARAMETER_ELEMENT_GROUPRAM_LOCATION_REF_XML;
#region BuildCheck

#pragma warning disable 0105
using System;
using ValreRex.Xml.Helper;

#pragma warning restore 0105

#endregion

#region EDITABLE

// Start of user code 'Imports'

// End of user code

#endregion

namespace ValreRex.ASLL
{
	#region EDITABLE

	// Start of user code 'Additions Top'

	// End of user code

	#endregion

	public partial class MC_PARAMETER_ELEMENT_GROUPRAM_LOCATION_REF : ARRefBase
	{

		#region Members

		protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		protected String m_Value;

		#endregion

		#region Properties

		public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public String Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		#endregion

		#region Methods

		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			#region EDITABLE

			// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-ToXmlCustomCode'

			// End of user code

			#endregion
			Xml_Generator(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void Xml_Generator(XmlStreamWriter sbXml, String sTag, String sType)
		{
			#region EDITABLE

			#region Optimize estimated xml length

			int estimatedXmlCapacity =5 + sTag.Length + 8 + 23 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 42;

			estimatedXmlCapacity += 12;

			sbXml.Ensure((uint)estimatedXmlCapacity);

			#endregion

			// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-Xml_GeneratorCustomCode'

			// End of user code

			#endregion

			sbXml.Append('<');

			sbXml.Append(sTag);

			if (sType != "MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF")
			{
				sbXml.Append(" xsi:type=\"MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF\"");
			}

			#region EDITABLE

			#region Optimize Dataobject Attribute Append

			// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-AttributeXmlGenerationCustomCode'

			// End of user code

			#endregion

			#region Optimize attribute DEST

			// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-DEST-AttributeXmlGenerationCustomCode'

			// End of user code

			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.AppendLiteral(EnumTables.VariableDataPrototypeSubtypes[(int)m_DEST]);
			}
			// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-DEST-AttributeXmlGenerationCustomCode'

			// End of user code

			sbXml.Append('"');

			#endregion

			#region Optimize attribute S

			if (m_S != null)
			{
				// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-S-AttributeXmlGenerationCustomCode'

				// End of user code

				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-S-AttributeXmlGenerationCustomCode'

				// End of user code

				sbXml.Append('"');
			}

			#endregion

			#region Optimize attribute T

			if (m_T != null)
			{
				// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-T-AttributeXmlGenerationCustomCode'

				// End of user code

				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-T-AttributeXmlGenerationCustomCode'

				// End of user code

				sbXml.Append('"');
			}

			#endregion

			#region Optimize attribute BASE

			if (m_BASE != null)
			{
				// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-BASE-AttributeXmlGenerationCustomCode'

				// End of user code

				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-BASE-AttributeXmlGenerationCustomCode'

				// End of user code

				sbXml.Append('"');
			}

			#endregion

			#region Optimize attribute BLUEPRINT-VALUE

			if (m_BLUEPRINT_VALUE != null)
			{
				// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-BLUEPRINT-VALUE-AttributeXmlGenerationCustomCode'

				// End of user code

				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-BLUEPRINT-VALUE-AttributeXmlGenerationCustomCode'

				// End of user code

				sbXml.Append('"');
			}

			#endregion

			#region Optimize attribute INDEX

			if (m_INDEX != null)
			{
				// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-INDEX-AttributeXmlGenerationCustomCode'

				// End of user code

				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-INDEX-AttributeXmlGenerationCustomCode'

				// End of user code

				sbXml.Append('"');
			}

			#endregion

			// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-BeforeSignDataobjectEnd'

			// End of user code

			sbXml.Append('>');

			if (m_Value != null)
			{
				// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-Xml_GeneratorPreCustomCode'

				// End of user code

				sbXml.AppendEscaped(m_Value);
			}

			// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-Xml_GeneratorPostCustomCode'

			// End of user code

			#endregion

			sbXml.EndTag(sTag);
		}

		public static MC_PARAMETER_ELEMENT_GROUPRAM_LOCATION_REF FromXml(String sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(XmlScanner s = new XmlScanner(sXml, "RAM-LOCATION-REF", false))
			{
				Boolean bScanEndTag;
				return FromXml_Lexer(s, out bScanEndTag);
			}
		}

		internal unsafe static MC_PARAMETER_ELEMENT_GROUPRAM_LOCATION_REF FromXml_Lexer(XmlScanner s, out Boolean bScanEndTag)
		{
			MC_PARAMETER_ELEMENT_GROUPRAM_LOCATION_REF dataObject = new MC_PARAMETER_ELEMENT_GROUPRAM_LOCATION_REF();

			#region EDITABLE

			#region Variables

			Boolean bDEST = false;
			Boolean bS = false;
			Boolean bT = false;
			Boolean bBASE = false;
			Boolean bBLUEPRINT_VALUE = false;
			Boolean bINDEX = false;

			#endregion

			// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-Xml_Lexer'

			// End of user code

			#endregion

			for (; ; )
			{
				s.Skip_LC();

				#region EDITABLE

				// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-XmlScannerCustomCode'

				s.Ensure(16);

				#endregion

				#region Optimize attribute (DEST)

				// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-DEST-PreXmlScannerCustomCode'

				// End of user code

				s.Attributename = "DEST";

				if (*(UInt16*)(s.Data + 2 * (s.Idx + 1)) == (UInt16)'E' && (*(Int64*)(s.Data + 2 * (s.Idx + 0)) - (Int64)23644254530502724L | (Int64)(UInt32)(*(UInt16*)(s.Data + 2 * (s.Idx + 4)) - (UInt16)'=')) == 0)
				{
					s.Idx += 5;
					if (bDEST)
					{
						throw new XmlScanException(Error.ATTRIBUTE_OCCURS_TWICE, "DEST", s.StreamPosition);
					}
					dataObject.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)s.Enum(EnumTables.VariableDataPrototypeSubtypes);
					// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-DEST-PostXmlScannerCustomCode'

					// End of user code

					bDEST = true;
				}
				else
				{
					#region Optimize attribute (S)

					// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-S-PreXmlScannerCustomCode'

					// End of user code

					s.Attributename = "S";

					if (*(UInt32*)(s.Data + 2 * (s.Idx + 0)) == 0x3D0000 + (UInt32)'S')
					{
						s.Idx += 2;
						if (bS)
						{
							throw new XmlScanException(Error.ATTRIBUTE_OCCURS_TWICE, "S", s.StreamPosition);
						}
						dataObject.m_S = s.String();
						// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-S-PostXmlScannerCustomCode'

						// End of user code

						bS = true;
					}
					else
					{
						#region Optimize attribute (T)

						// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-T-PreXmlScannerCustomCode'

						// End of user code

						s.Attributename = "T";

						if (*(UInt32*)(s.Data + 2 * (s.Idx + 0)) == 0x3D0000 + (UInt32)'T')
						{
							s.Idx += 2;
							if (bT)
							{
								throw new XmlScanException(Error.ATTRIBUTE_OCCURS_TWICE, "T", s.StreamPosition);
							}
							dataObject.m_T = s.String();
							// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-T-PostXmlScannerCustomCode'

							// End of user code

							bT = true;
						}
						else
						{
							#region Optimize attribute (BASE)

							// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-BASE-PreXmlScannerCustomCode'

							// End of user code

							s.Attributename = "BASE";

							if (*(UInt16*)(s.Data + 2 * (s.Idx + 1)) == (UInt16)'A' && (*(Int64*)(s.Data + 2 * (s.Idx + 0)) - (Int64)19422129879580738L | (Int64)(UInt32)(*(UInt16*)(s.Data + 2 * (s.Idx + 4)) - (UInt16)'=')) == 0)
							{
								s.Idx += 5;
								if (bBASE)
								{
									throw new XmlScanException(Error.ATTRIBUTE_OCCURS_TWICE, "BASE", s.StreamPosition);
								}
								dataObject.m_BASE = s.String();
								// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-BASE-PostXmlScannerCustomCode'

								// End of user code

								bBASE = true;
							}
							else
							{
								#region Optimize attribute (BLUEPRINT-VALUE)

								// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-BLUEPRINT-VALUE-PreXmlScannerCustomCode'

								// End of user code

								s.Attributename = "BLUEPRINT-VALUE";

								if (*(UInt16*)(s.Data + 2 * (s.Idx + 1)) == (UInt16)'L' && (*(Int64*)(s.Data + 2 * (s.Idx + 0)) - (Int64)19422138470236226L | *(Int64*)(s.Data + 2 * (s.Idx + 4)) - (Int64)21955361721417808L | *(Int64*)(s.Data + 2 * (s.Idx + 8)) - (Int64)18296242856329300L | *(Int64*)(s.Data + 2 * (s.Idx + 12)) - (Int64)17170269937664076L) == 0)
								{
									s.Idx += 16;
									if (bBLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.ATTRIBUTE_OCCURS_TWICE, "BLUEPRINT-VALUE", s.StreamPosition);
									}
									dataObject.m_BLUEPRINT_VALUE = s.String();
									// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-BLUEPRINT-VALUE-PostXmlScannerCustomCode'

									// End of user code

									bBLUEPRINT_VALUE = true;
								}
								else
								{
									#region Optimize attribute (INDEX)

									// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-INDEX-PreXmlScannerCustomCode'

									// End of user code

									s.Attributename = "INDEX";

									if (*(UInt16*)(s.Data + 2 * (s.Idx + 1)) == (UInt16)'N' && (*(Int64*)(s.Data + 2 * (s.Idx + 0)) - (Int64)19422065455923273L | (Int64)(UInt32)(*(UInt32*)(s.Data + 2 * (s.Idx + 4)) - 0x3D0000 - (UInt32)'X')) == 0)
									{
										s.Idx += 6;
										if (bINDEX)
										{
											throw new XmlScanException(Error.ATTRIBUTE_OCCURS_TWICE, "INDEX", s.StreamPosition);
										}
										dataObject.m_INDEX = s.String();
										// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-INDEX-PostXmlScannerCustomCode'

										// End of user code

										bINDEX = true;
									}
									else
									{
										// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-Dataobject-PreUnknown'

										// End of user code

										#region Unknown attribute

										if (*(UInt16*)(s.Data + 2 * s.Idx) == (UInt16)'>' || *(UInt16*)(s.Data + 2 * s.Idx) == (UInt16)'/' && *(UInt16*)(s.Data + 2 * (s.Idx + 1)) == (UInt16)'>')
										{
											// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-UnknownAttributDefault'

											// End of user code

											break;
										}
										else
										{
											s.Scan();
										}

										#endregion
									}

									#endregion
								}

								#endregion
							}

							#endregion
						}

						#endregion
					}

					#endregion
				}

				#endregion

				// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-PostXmlScannerCustomCode'

				// End of user code

			}//End Attribute loop

			#region EDITABLE

			#region Cleanup 'Attributes loop'
			// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-CleanupAttributesLoopCustomCode'

			// End of user code

			#endregion

			#endregion

			s.Attributename = null;

			#region EDITABLE

			// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-AfterAttributesLoopCustomCode'

			// End of user code

			#region Mandatory Attributes

			// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-MandatoryAttributes'

			if (!bDEST) { throw new XmlScanException(Error.XML_REPRESENTATION_FOR_TYPE_NOT_FOUND, "MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF", s.StreamPosition); }

			// End of user code

			#endregion

			#endregion

			bScanEndTag = true;
			if (*(UInt16*)(s.Data + 2 * s.Idx) == (UInt16)'>')
			{
				s.Idx += 1;
				// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-StartTagClosedCustomTextContent'

				// End of user code
			}
			else
			{
				bScanEndTag = s.ScanEnd();
				// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-StartTagNoClosedCustomTextContent'

				// End of user code
			}

			if (bScanEndTag)
			{
				String __OriginalCharactersText = s.SkipString();
				dataObject.m_Value = __OriginalCharactersText + s.End();

				// Start of user code 'MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF-CustomTextContent'

				// End of user code

				s.Skip_LC();
			}
			else
			{
				s.Skip_LC();
			}

			return dataObject;
		}
		#endregion
	}

	#region EDITABLE

	// Start of user code 'Additions Bottom'

	// End of user code

	#endregion

}
