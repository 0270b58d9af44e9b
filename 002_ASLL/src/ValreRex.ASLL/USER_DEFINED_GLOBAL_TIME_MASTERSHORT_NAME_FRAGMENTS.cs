/*
 * Writes and parses two XML element types: a container of SHORT-NAME-FRAGMENT children, and a
 * reference element with a required DEST enum attribute, optional string attributes and text
 * content. Output goes through an XmlStreamWriter; the public ToXml calls ToXmlInternal and then
 * appends CRLF. Input runs through a ScanHelper: the string FromXml wraps one around the input,
 * and the internal FromXml moves its shared read index by comparing raw UTF-16 characters with
 * pointer reads. Each internal FromXml expects the scanner to sit just past its tag name and
 * returns whether a separate end tag followed.
 */
using ScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_GLOBAL_TIME_MASTERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class USER_DEFINED_GLOBAL_TIME_MASTERSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first fragment is parsed; ToXmlInternal skips a null list and any
		/// null entries in it.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		/// <summary>
		///	Xml Serialization Infrastructure.
		/// </summary>
		/// <param name="sbXml">The writer that captures the Xml serialization.</param>
		/// <param name="sTag">The XML tag name to use.</param>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			ToXmlInternal(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room sized from the tag name before the opening tag is written one
			// character at a time.
			int iStringLen = 5 + sTag.Length;
			sbXml.EnsureWriteSpace((uint)iStringLen);
			sbXml.Write('<');
			sbXml.Write(sTag);

			sbXml.Write('>', '\r', '\n');

			if (m_SHORT_NAME_FRAGMENT != null) {
				foreach (var X in m_SHORT_NAME_FRAGMENT) {
					// Each child gets the same string as both tag and type.
					if (X != null) X.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}

			sbXml.WriteEndTag(sTag);
		}
		/// <summary>
		///	Parses an XML string and builds <see cref="USER_DEFINED_GLOBAL_TIME_MASTERSHORT_NAME_FRAGMENTS"/>.
		/// </summary>
		/// <param name="sXml">An XML data string containing "SHORT-NAME-FRAGMENTS" tag.</param>
		public static USER_DEFINED_GLOBAL_TIME_MASTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (ScanHelper s = new ScanHelper(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				// Scan the tag.
				bool bScanEndTag;
				USER_DEFINED_GLOBAL_TIME_MASTERSHORT_NAME_FRAGMENTS X = FromXml(s, out bScanEndTag);

				return X;
			}
		}

		internal static USER_DEFINED_GLOBAL_TIME_MASTERSHORT_NAME_FRAGMENTS FromXml(ScanHelper s, out bool bScanEndTag)
		{
			unsafe {
				USER_DEFINED_GLOBAL_TIME_MASTERSHORT_NAME_FRAGMENTS X = new USER_DEFINED_GLOBAL_TIME_MASTERSHORT_NAME_FRAGMENTS();

				bScanEndTag = true;
				// '>' means content follows. Otherwise ScanEndTag decides, and false leaves the
				// list null and only moves to the next tag start.
				if (s.m_TextPointer[s.m_iReadData] == '>')
					s.m_iReadData++;
				else
					bScanEndTag = s.ScanEndTag();

				if (bScanEndTag) {
					// Pushes a scanner level naming the expected child tag; the pop below must
					// stay paired with this push.
					s.m_iLevel++;
					s.m_sTag[s.m_iLevel] = "SHORT-NAME-FRAGMENT";

					while (true) {
						// Read to Tag start.
						s.ReadData();

						// Read Start Tag.
						s.AssumeMinReadData(21);
						// Asks for 21 characters, one more than the 20 of "<SHORT-NAME-FRAGMENT",
						// before reading them through pointers. Each ulong compares four UTF-16
						// characters and each uint compares two, and the XOR differences are ORed
						// so that zero means all 19 name characters matched. The single-character
						// test on 'S' skips the long compare for most other tags.
						if (  // <SHORT-NAME-FRAGMENT
							s.m_TextPointer[s.m_iReadData] == '<' &&
							s.m_TextPointer[s.m_iReadData + 1] == 'S' &&
							((*(ulong*)(s.m_TextPointer + s.m_iReadData + 1)  ^ 0x0052004F00480053ul)  // SHOR
							| (*(ulong*)(s.m_TextPointer + s.m_iReadData + 5)  ^ 0x0041004E002D0054ul)  // T-NA
							| (*(ulong*)(s.m_TextPointer + s.m_iReadData + 9)  ^ 0x0046002D0045004Dul)  // ME-F
							| (*(ulong*)(s.m_TextPointer + s.m_iReadData + 13) ^ 0x004D004700410052ul)  // RAGM
							| (*(uint* )(s.m_TextPointer + s.m_iReadData + 17) ^ 0x004E0045u)           // EN
							| (ulong)(s.m_TextPointer[s.m_iReadData + 19] ^ 'T')                        // T
							) == 0 && s.EnsureReadData(20))
						{
							// Leaves the index just after the tag name, where the child parser
							// expects to start on attributes or '>'.
							s.m_iReadData += 20;
							// Created lazily, so a container with no children keeps a null list.
							if (X.m_SHORT_NAME_FRAGMENT == null) X.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
							bool bChildEndTag;
							X.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bChildEndTag));

							// Only a child that reported a separate end tag has a closing tag to
							// consume here.
							if (bChildEndTag) {
								// Read End Tag.
								s.AssumeMinReadData(22);
								// Checks "</" plus the 19 name characters, 21 characters in all; a
								// mismatch goes to HandleTagName with the expected name. The index
								// then moves 21 characters in either case, and anything other than
								// '>' is skipped by ScanToTagEnd.
								if (  // </SHORT-NAME-FRAGMENT
									((*(uint* )(s.m_TextPointer + s.m_iReadData)      ^ 0x002F003Cu)           // </
									| (*(ulong*)(s.m_TextPointer + s.m_iReadData + 2)  ^ 0x0052004F00480053ul)  // SHOR
									| (*(ulong*)(s.m_TextPointer + s.m_iReadData + 6)  ^ 0x0041004E002D0054ul)  // T-NA
									| (*(ulong*)(s.m_TextPointer + s.m_iReadData + 10) ^ 0x0046002D0045004Dul)  // ME-F
									| (*(ulong*)(s.m_TextPointer + s.m_iReadData + 14) ^ 0x004D004700410052ul)  // RAGM
									| (*(uint* )(s.m_TextPointer + s.m_iReadData + 18) ^ 0x004E0045u)           // EN
									| (ulong)(s.m_TextPointer[s.m_iReadData + 20] ^ 'T')                        // T
									) != 0) s.HandleTagName("SHORT-NAME-FRAGMENT");

								// Read End Tag.
								s.m_iReadData += 21;
								if (s.m_TextPointer[s.m_iReadData] == '>')
									s.m_iReadData++;
								else
									s.ScanToTagEnd();
							}
						} else {
							// The first tag that is not a fragment start tag, such as the
							// container's own end tag, ends the child loop.
							break;
						}
					}
					// Releases spare list capacity once no more children can be added.
					if (X.m_SHORT_NAME_FRAGMENT != null) X.m_SHORT_NAME_FRAGMENT.TrimExcess();

					s.m_iLevel--;

					s.ReadData();
				}
				else
				{
					// Read to Tag start.
					s.ReadData();
				}

				return X;
			}
		}
	}

	public partial class USER_DEFINED_GLOBAL_TIME_MASTERCOMMUNICATION_CONNECTOR_REF : ARRefBase
	{
		/// <summary>
		/// Written by ToXmlInternal only when its integer value is below 8, looked up in the
		/// xValues name table; otherwise DEST is written empty.
		/// </summary>
		protected COMMUNICATION_CONNECTOR__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public COMMUNICATION_CONNECTOR__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		/// <summary>
		///	The text value.
		/// </summary>
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}


		/// <summary>
		///	Xml Serialization Infrastructure.
		/// </summary>
		/// <param name="sbXml">The writer that captures the Xml serialization.</param>
		/// <param name="sTag">The XML tag name to use.</param>
		/// <param name="sType">Runtime type of this object, or <c>null</c> if this type is the same as the tag type.</param>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Fixed counts plus eight per character of each optional attribute string. For
			// example, a 3-character tag with every optional attribute null gives 168, and an S of
			// length 4 adds 32 for 200. The text in m_Value adds nothing to this sum.
			int iStringLen = 5 + sTag.Length + 8 + 36 + 5 + (m_S != null ? (m_S.Length * 8) : 0) + 5 + (m_T != null ? (m_T.Length * 8) : 0) + 8 + (m_BASE != null ? (m_BASE.Length * 8) : 0) + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0) + 58 + 12;
			sbXml.EnsureWriteSpace((uint)iStringLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// A null sType also differs from this name, so null writes the xsi:type attribute.
			if (sType != "USER-DEFINED-GLOBAL-TIME-MASTERCOMMUNICATION-CONNECTOR-REF") { sbXml.Write(" xsi:type=\"USER-DEFINED-GLOBAL-TIME-MASTERCOMMUNICATION-CONNECTOR-REF\""); }
			sbXml.Write(" DEST=\"");
			if ((int)m_DEST < 8) sbXml.WriteRaw(xValues.eCOMMUNICATION_CONNECTOR__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.Write('"');
			if (m_S != null) {
				sbXml.Write(" S=\"");
				sbXml.WriteValue(m_S);
				sbXml.Write('"');
			}
			if (m_T != null) {
				sbXml.Write(" T=\"");
				sbXml.WriteValue(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null) {
				sbXml.Write(" BASE=\"");
				sbXml.WriteValue(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null) {
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteValue(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null) {
				sbXml.Write(" INDEX=\"");
				sbXml.WriteValue(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');

			// A null Value still produces the end tag, with empty content.
			if (m_Value != null) sbXml.WriteValue(m_Value);

			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		///	Parses an XML string and builds <see cref="USER_DEFINED_GLOBAL_TIME_MASTERCOMMUNICATION_CONNECTOR_REF"/>.
		/// </summary>
		/// <param name="sXml">An XML data string containing "COMMUNICATION-CONNECTOR-REF" tag.</param>
		public static USER_DEFINED_GLOBAL_TIME_MASTERCOMMUNICATION_CONNECTOR_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (ScanHelper s = new ScanHelper(sXml, "COMMUNICATION-CONNECTOR-REF", false))
			{
				// Scan the tag.
				bool bScanEndTag;
				USER_DEFINED_GLOBAL_TIME_MASTERCOMMUNICATION_CONNECTOR_REF X = FromXml(s, out bScanEndTag);

				return X;
			}
		}

		/// <summary>
		/// Hides the base FromXml. It loops over attributes from just past the tag name, then reads
		/// the text content.
		/// </summary>
		internal static new USER_DEFINED_GLOBAL_TIME_MASTERCOMMUNICATION_CONNECTOR_REF FromXml(ScanHelper s, out bool bScanEndTag)
		{
			unsafe {
				USER_DEFINED_GLOBAL_TIME_MASTERCOMMUNICATION_CONNECTOR_REF X = new USER_DEFINED_GLOBAL_TIME_MASTERCOMMUNICATION_CONNECTOR_REF();
				// These flags reject a repeated attribute and enforce the required DEST.
				bool bHad_DEST = false;
				bool bHad_S = false;
				bool bHad_T = false;
				bool bHad_BASE = false;
				bool bHad_BLUEPRINT_VALUE = false;
				bool bHad_INDEX = false;

				while (true) {
					// Read to Tag start.
					s.ReadData();

					// Read Start Tag.
					s.AssumeMinReadData(16);
					// Each test first records the attribute name it tries, and the field is
					// cleared after the loop.
					s.m_sScanState = "DEST";
					if (  // DEST=
						s.m_TextPointer[s.m_iReadData + 1] == 'E' &&
						((*(ulong*)(s.m_TextPointer + s.m_iReadData) ^ 0x0054005300450044ul)  // DEST
						| (ulong)(s.m_TextPointer[s.m_iReadData + 4] ^ '=')                 // =
						) == 0)
					{
						s.m_iReadData += 5;
						if (bHad_DEST)
							throw new XmlScanException(Error.ATTRIBUTE_REPEATED, "DEST", s.m_iLine);
						X.m_DEST = (COMMUNICATION_CONNECTOR__SUBTYPES_ENUM)s.AssumeEnumAttributeValue(xValues.eCOMMUNICATION_CONNECTOR__SUBTYPES_ENUM);
						bHad_DEST = true;
					}
					else {
						s.m_sScanState = "S";
						// One uint read compares both characters of the name and its '='. A longer
						// name such as "SOURCE=" fails here because its second character is not
						// '='.
						if (*(uint*)(s.m_TextPointer + s.m_iReadData) == 0x003D0053u) {  // S=
							s.m_iReadData += 2;
							if (bHad_S)
								throw new XmlScanException(Error.ATTRIBUTE_REPEATED, "S", s.m_iLine);
							X.m_S = s.AssumeItemAttributeValueString();
							bHad_S = true;
						}
						else {
							s.m_sScanState = "T";
							if (*(uint*)(s.m_TextPointer + s.m_iReadData) == 0x003D0054u) {  // T=
								s.m_iReadData += 2;
								if (bHad_T)
									throw new XmlScanException(Error.ATTRIBUTE_REPEATED, "T", s.m_iLine);
								X.m_T = s.AssumeItemAttributeValueString();
								bHad_T = true;
							}
							else {
								s.m_sScanState = "BASE";
								if (s.m_TextPointer[s.m_iReadData + 1] == 'A' &&
									((*(ulong*)(s.m_TextPointer + s.m_iReadData) ^ 0x0045005300410042ul)  // BASE
									| (ulong)(s.m_TextPointer[s.m_iReadData + 4] ^ '=')                 // =
									) == 0)
								{
									s.m_iReadData += 5;
									if (bHad_BASE)
										throw new XmlScanException(Error.ATTRIBUTE_REPEATED, "BASE", s.m_iLine);
									X.m_BASE = s.AssumeItemAttributeValueString();
									bHad_BASE = true;
								}
								else {
									s.m_sScanState = "BLUEPRINT-VALUE";
									if (s.m_TextPointer[s.m_iReadData + 1] == 'L' &&
										((*(ulong*)(s.m_TextPointer + s.m_iReadData)      ^ 0x00450055004C0042ul)  // BLUE
										| (*(ulong*)(s.m_TextPointer + s.m_iReadData + 4)  ^ 0x004E004900520050ul)  // PRIN
										| (*(ulong*)(s.m_TextPointer + s.m_iReadData + 8)  ^ 0x00410056002D0054ul)  // T-VA
										| (*(ulong*)(s.m_TextPointer + s.m_iReadData + 12) ^ 0x003D00450055004Cul)  // LUE=
										) == 0)
									{
										s.m_iReadData += 16;
										if (bHad_BLUEPRINT_VALUE)
											throw new XmlScanException(Error.ATTRIBUTE_REPEATED, "BLUEPRINT-VALUE", s.m_iLine);
										X.m_BLUEPRINT_VALUE = s.AssumeItemAttributeValueString();
										bHad_BLUEPRINT_VALUE = true;
									}
									else {
										s.m_sScanState = "INDEX";
										if (s.m_TextPointer[s.m_iReadData + 1] == 'N' &&
											((*(ulong*)(s.m_TextPointer + s.m_iReadData)    ^ 0x00450044004E0049ul)  // INDE
											| (*(uint* )(s.m_TextPointer + s.m_iReadData + 4) ^ 0x003D0058u)         // X=
											) == 0)
										{
											s.m_iReadData += 6;
											if (bHad_INDEX)
												throw new XmlScanException(Error.ATTRIBUTE_REPEATED, "INDEX", s.m_iLine);
											X.m_INDEX = s.AssumeItemAttributeValueString();
											bHad_INDEX = true;
										}
										else {
											// The loop stops at '>' or "/>" without consuming it;
											// any other unmatched attribute is passed to
											// ScanAttributeUnknown and the loop continues.
											if (s.m_TextPointer[s.m_iReadData] == '>' ||
												s.m_TextPointer[s.m_iReadData] == '/' && s.m_TextPointer[s.m_iReadData + 1] == '>') break;

											s.ScanAttributeUnknown();
										}
									}
								}
							}
						}
					}
				}
				s.m_sScanState = null;

				// DEST is the only required attribute; its absence throws ELEMENT_MISSING with the
				// element's type name.
				if (!bHad_DEST)
					throw new XmlScanException(Error.ELEMENT_MISSING, "USER-DEFINED-GLOBAL-TIME-MASTERCOMMUNICATION-CONNECTOR-REF", s.m_iLine);

				bScanEndTag = true;
				// '>' means text content follows; otherwise ScanEndTagText decides, and false
				// leaves Value null.
				if (s.m_TextPointer[s.m_iReadData] == '>')
					s.m_iReadData++;
				else
					bScanEndTag = s.ScanEndTagText();

				if (bScanEndTag) {
					string sValue = s.ReadPCData();
					// The text read first is joined with what ReadPCDataAfterSub returns to form
					// Value.
					X.m_Value = sValue + s.ReadPCDataAfterSub();

					s.ReadData();
				}
				else
				{
					// Read to Tag start.
					s.ReadData();
				}

				return X;
			}
		}
	}
}
