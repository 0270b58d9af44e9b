/*
 * Reads and writes one PHYSICAL-CHANNEL-REF element. It has a required DEST attribute drawn from
 * EnumTables.PhysicalChannelSubtypes, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes
 * held in inherited fields, and element text kept in Value. The PHYSICAL-CHANNEL-REFS list class
 * calls ReadXml with the scanner just past the tag name. It uses the returned bScanEndTag to
 * decide whether it must match the closing tag itself. ReadXml loops over attributes, rejecting
 * repeats and requiring DEST, then reads the text. WriteXml emits DEST, then each non-null
 * optional attribute, then the text.
 */
using SDP = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public class COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF : ARRefBase
	{
		#region Member Variables

		/// <summary>
		/// Required when reading: a missing DEST throws MissingMemberInClass.
		/// </summary>
		protected PHYSICAL_CHANNEL__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text; when null, nothing is written between the tags.
		/// </summary>
		protected string m_Value;
		#endregion

		#region Properties
		public PHYSICAL_CHANNEL__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value;}
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value;}
		}
		#endregion

		#region XML Serialize
		// Serializer (Writer)
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.WriteRaw("\r\n");
		}

		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Fixed counts for markup and attribute names plus 8 characters per character of each
			// optional string. Example: tag PHYSICAL-CHANNEL-REF (20 characters) with all optional
			// fields null gives 5+20+8+29+5+5+8+19+9+63+12 = 183.
			int iEstimatedXmlSize = 5 + sTag.Length + 8 + 29 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 63 + 12;
			sbXml.Ensure((uint)iEstimatedXmlSize);
			sbXml.WriteRaw('<');
			sbXml.WriteRaw(sTag);
			// xsi:type is written only when the caller expects another type name; the list writer
			// passes exactly this name, so it gets none.
			if (sType != "COM-MANAGEMENT-MAPPINGPHYSICAL-CHANNEL-REFSPHYSICAL-CHANNEL-REF")
			sbXml.WriteRaw(" xsi:type=\"COM-MANAGEMENT-MAPPINGPHYSICAL-CHANNEL-REFSPHYSICAL-CHANNEL-REF\"");

			sbXml.WriteRaw(" DEST=\"");
			// A DEST value of 8 or more writes DEST="" rather than indexing the table.
			if ((int) m_DEST < 8) sbXml.WriteToken(EnumTables.PhysicalChannelSubtypes[(int)m_DEST]);
			sbXml.WriteRaw('"');


			if (m_S != null)
			{
				sbXml.WriteRaw(" S=\"");
				sbXml.Quote(m_S);
				sbXml.WriteRaw('"');
			}

			if (m_T != null)
			{
				sbXml.WriteRaw(" T=\"");
				sbXml.Quote(m_T);
				sbXml.WriteRaw('"');
			}

			if (m_BASE != null)
			{
				sbXml.WriteRaw(" BASE=\"");
				sbXml.Quote(m_BASE);
				sbXml.WriteRaw('"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.WriteRaw(" BLUEPRINT-VALUE=\"");
				sbXml.Quote(m_BLUEPRINT_VALUE);
				sbXml.WriteRaw('"');
			}

			if (m_INDEX != null)
			{
				sbXml.WriteRaw(" INDEX=\"");
				sbXml.Quote(m_INDEX);
				sbXml.WriteRaw('"');
			}



			sbXml.WriteRaw('>');

			if (m_Value != null)
			{
				// Quote writes the text; its escaping matches the attribute values above.
				sbXml.Quote(m_Value);
			}

			sbXml.EndElement(sTag);
		}

		// Deserializer (Reader), C# keyword 'new' modifer does not propogate to the derived class, 
		// therefore we need to define FromXml() in each individual class.
		public static COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (SDP sdp = new SDP(sXml, "PHYSICAL-CHANNEL-REF", false))
			{
				bool bScanEndTag;
				return ReadXml(sdp, out bScanEndTag);
			}
		}

		internal static unsafe COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF ReadXml(SDP schema, out bool bScanEndTag)
		{
			char* ss;
			// One flag per attribute; a second occurrence throws MemberAlreadyDefined, and after
			// the loop the DEST flag enforces the required attribute.
			bool DEST = false;
			bool S = false;
			bool T = false;
			bool BASE = false;
			bool BLUEPRINT_VALUE = false;
			bool INDEX = false;
			COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF sThis = new COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF();

			while (true)
			{
				schema.ScanStartTagTry();
				// 16 characters is the widest comparison made below, the BLUEPRINT-VALUE test over
				// ss[0..15].
				schema.Ensure(16);
				ss = schema.__buffer + schema.__pos;
				// CurrentMember is updated before each test and reset to null once the loop ends.
				schema.CurrentMember = "DEST";

				if (ss[1] == 'E' && ((*(ulong*)&ss[0] - 23644254530502724ul) | (ushort)(*(ushort*)&ss[4] - 61)) == 0)
				{
					schema.__pos = schema.__pos + 5;

					if (DEST)
					{
						throw new XmlScanException(Error.MemberAlreadyDefined, "DEST", schema.Buffer);
					}

					// The value is matched against the same table WriteXml indexes, then cast to
					// the enum.
					sThis.m_DEST = (PHYSICAL_CHANNEL__SUBTYPES_ENUM) schema.TagHashMatch(EnumTables.PhysicalChannelSubtypes);
					DEST = true;
				}
				else
				{
					schema.CurrentMember = "S";

					if (*(uint*)&ss[0] == 3997779)
					{
						schema.__pos = schema.__pos + 2;

						if (S)
						{
							throw new XmlScanException(Error.MemberAlreadyDefined, "S", schema.Buffer);
						}

						// S, T, BASE, BLUEPRINT-VALUE and INDEX are all kept as raw strings from
						// ReadSimpleString.
						sThis.m_S = schema.ReadSimpleString();
						S = true;
					}
					else
					{
						schema.CurrentMember = "T";

						if (*(uint*)&ss[0] == 3997780)
						{
							schema.__pos = schema.__pos + 2;

							if (T)
							{
								throw new XmlScanException(Error.MemberAlreadyDefined, "T", schema.Buffer);
							}

							sThis.m_T = schema.ReadSimpleString();
							T = true;
						}
						else
						{
							schema.CurrentMember = "BASE";

							if (ss[1] == 'A' && ((*(ulong*)&ss[0] - 19422129879580738ul) | (ushort)(*(ushort*)&ss[4] - 61)) == 0)
							{
								schema.__pos = schema.__pos + 5;

								if (BASE)
								{
									throw new XmlScanException(Error.MemberAlreadyDefined, "BASE", schema.Buffer);
								}

								sThis.m_BASE = schema.ReadSimpleString();
								BASE = true;
							}
							else
							{
								schema.CurrentMember = "BLUEPRINT-VALUE";

								if (ss[1] == 'L' && ((*(ulong*)&ss[0] - 19422138470236226ul) | (*(ulong*)&ss[4] - 21955361721417808ul) | (*(ulong*)&ss[8] - 18296242856329300ul) | (*(ulong*)&ss[12] - 17170269937664076ul)) == 0)
								{
									schema.__pos = schema.__pos + 16;

									if (BLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.MemberAlreadyDefined, "BLUEPRINT-VALUE", schema.Buffer);
									}

									sThis.m_BLUEPRINT_VALUE = schema.ReadSimpleString();
									BLUEPRINT_VALUE = true;
								}
								else
								{
									schema.CurrentMember = "INDEX";

									if (ss[1] == 'N' && ((*(ulong*)&ss[0] - 19422065455923273ul) | (*(uint*)&ss[4] - 3997784u)) == 0)
									{
										schema.__pos = schema.__pos + 6;

										if (INDEX)
										{
											throw new XmlScanException(Error.MemberAlreadyDefined, "INDEX", schema.Buffer);
										}

										sThis.m_INDEX = schema.ReadSimpleString();
										INDEX = true;
									}
									else
									{
										// Ends the loop at the end of the start tag, whether plain
										// or self-closing; any other unmatched text goes to
										// UnknownMember.
										if (*(ushort*)&ss[0] == 62 || (*(ushort*)&ss[0] == 47 && ss[1] == '>'))
										{
											break;
										}
										else
										{
											schema.UnknownMember();
										}
									}
								}
							}
						}
					}
				}
			}

			schema.CurrentMember = null;
			if (!DEST)
			{
				throw new XmlScanException(Error.MissingMemberInClass, "COM-MANAGEMENT-MAPPINGPHYSICAL-CHANNEL-REFSPHYSICAL-CHANNEL-REF", schema.Buffer);
			}

			bScanEndTag = true;
			// ss still points where the loop stopped, because break does not move the cursor; a
			// plain close is consumed here, otherwise ScanCloseElement sets bScanEndTag.
			if (ss[0] == 62)
			{
				schema.__pos++;
			}
			else
			{
				bScanEndTag = schema.ScanCloseElement();
			}

			if (bScanEndTag)
			{
				// Perform simple element Value scan and conversion
				string s = schema.ScanSimpleValueElement();
				// Value joins the scanned text with ScanAfterTagDefaultString; the closing tag is
				// left for the caller, which matches it because bScanEndTag is true.
				sThis.m_Value = s + schema.ScanAfterTagDefaultString();
				
				schema.ScanStartTagTry();
			}
			else
			{
				// Without a body, Value stays null and the scanner only moves to the next start
				// tag.
				schema.ScanStartTagTry();
			}

			return sThis;
		}
		#endregion
	} // class
} // namespace 
