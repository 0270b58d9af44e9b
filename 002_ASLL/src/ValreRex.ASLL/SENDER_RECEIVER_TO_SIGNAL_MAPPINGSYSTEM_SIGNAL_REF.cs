/*
 * Converts one reference element to and from XML text: ToXml writes the tag with its attributes
 * and text, and FromXml reads them back through a forward scanner. Writing reserves an estimated
 * length, then appends attributes and entity-escaped content. Reading loops over attributes,
 * matching names by comparing raw UTF-16 characters in bulk, rejects repeats and requires DEST.
 * Both public entry points call VToolbox.INSTANCE.require() before any other work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF;
namespace ValreRex.ASLL
{
	using Xml.Helper;

	/// <summary>
	/// Element carrying a DEST enum attribute and text content; S, T, BASE, BLUEPRINT_VALUE and
	/// INDEX are read and written here but come from ARRefBase.
	/// </summary>
	public class SENDER_RECEIVER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF : ARRefBase
	{
		/// <summary>
		/// Written as the DEST attribute through the E.sn2__SystemSignal__Subtypes name table,
		/// indexed by the enum's integer value.
		/// </summary>
		protected SYSTEM_SIGNAL__SUBTYPES_ENUM	m_DEST;
		/// <summary>
		/// Element text content; null writes nothing between the tags.
		/// </summary>
		protected string						m_Value;

		public SYSTEM_SIGNAL__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
		public string Value { get => m_Value; set => m_Value = value; }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			ToXml1984197957(sbXml, sTag, sType);
			// Only the public overload adds CRLF, so callers that nest the internal overload
			// control line breaks themselves.
			sbXml.Append('\r', '\n');
		}
		internal void ToXml1984197957(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Each optional string is counted at 8 characters per source character, leaving room
			// for entity-escaped output, plus fixed counts for markup.
			int iXmlLength =
					5 +
					sTag.Length +
					8 +     // ' DEST=""'
					13 +
					5 +     // ' S=""'
					( S == null ? 0 : S.Length * 8 ) +
					5 +     // ' T=""'
					( T == null ? 0 : T.Length * 8 ) +
					8 +     // ' BASE=""'
					( BASE == null ? 0 : BASE.Length * 8 ) +
					19 +    // ' BLUEPRINT-VALUE=""'
					( BLUEPRINT_VALUE == null ? 0 : BLUEPRINT_VALUE.Length * 8 ) +
					9 +     // ' INDEX=""'
					( INDEX == null ? 0 : INDEX.Length * 8 ) +
					50 +
					12;

			sbXml.AppendEmpty((uint)iXmlLength);
			sbXml.Append('<');
			sbXml.Append(sTag);

			// xsi:type is written only when the caller expects a different type name than this
			// class's.
			if (sType != "SENDER-RECEIVER-TO-SIGNAL-MAPPINGSYSTEM-SIGNAL-REF")
				sbXml.Append(" xsi:type=\"SENDER-RECEIVER-TO-SIGNAL-MAPPINGSYSTEM-SIGNAL-REF\"");
			sbXml.Append(" DEST=\"");
			// Name text is appended only for enum values below 1; other values leave DEST=""
			// empty.
			if ((int)m_DEST < 1) sbXml.AppendChars(E.sn2__SystemSignal__Subtypes[(int)m_DEST]);
			sbXml.Append('"');
			if (S != null) { sbXml.Append(" S=\""); sbXml.AppendHandlingEntityRefs(S); sbXml.Append('"'); }
			if (T != null) { sbXml.Append(" T=\""); sbXml.AppendHandlingEntityRefs(T); sbXml.Append('"'); }
			if (BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendHandlingEntityRefs(BASE); sbXml.Append('"'); }
			if (BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendHandlingEntityRefs(BLUEPRINT_VALUE); sbXml.Append('"'); }
			if (INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendHandlingEntityRefs(INDEX); sbXml.Append('"'); }
			sbXml.Append('>');
			if (m_Value != null) sbXml.AppendHandlingEntityRefs(m_Value);

			sbXml.AppendEndTag(sTag);
		}
		public static SENDER_RECEIVER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			// Scanner is disposed on return; the end-tag flag from the inner overload is
			// discarded.
			using (var xmlScanner = new XmlScanner(sXml, "SYSTEM-SIGNAL-REF", false))
			{
				return FromXml(xmlScanner, out bool bScanEndTagIsNecessary);
			}
		}

		internal unsafe static SENDER_RECEIVER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF FromXml(XmlScanner s, out bool bScanEndTag)
		{
			var instance = new SENDER_RECEIVER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF();

			var p_bFlag__DEST	= false;
			var p_bFlag__S		= false;
			var p_bFlag__T		= false;
			var p_bFlag__BASE	= false;
			var p_bFlag__BLUEPRINT_VALUE	= false;
			var p_bFlag__INDEX	= false;

			while(true)
			{
				s.ScanNextElement();

				// Sixteen characters of lookahead cover the longest name test, "BLUEPRINT-VALUE=",
				// which reads four 64-bit words.
				s.EnsureLookahead(16);

				s.__scanSource = "DEST";
				// The single-character check filters cheaply before the wide read; each 64-bit
				// read covers four UTF-16 characters, and XOR results are ORed so one zero test
				// confirms every character.
				if (s.p[s.currentPosition + 1] == 'E' && (*(long*)&s.p[s.currentPosition] ^ 0x0054005300450044L | s.p[s.currentPosition + 4] ^ '=') == 0L)
				{ // detected "DEST="
					s.currentPosition += 5u;

					// Each attribute may appear only once; a repeat throws before its value is
					// read.
					if (p_bFlag__DEST) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.readPosOnError);

					instance.m_DEST = (SYSTEM_SIGNAL__SUBTYPES_ENUM)s.scanEnumValue(E.sn2__SystemSignal__Subtypes);

					p_bFlag__DEST = true;
				}
				else
				{
					s.__scanSource = "S";
					// One 32-bit read compares both characters of the name and '=' at once.
					if (*(uint*)&s.p[s.currentPosition] == 0x003D0053u)
					{ // detected "S="
						s.currentPosition += 2u;

						if (p_bFlag__S) throw new XmlScanException(Error.DuplicateAttribute, "S", s.readPosOnError);

						instance.m_S = s.scanAttributeValue();

						p_bFlag__S = true;
					}
					else
					{
						s.__scanSource = "T";
						if (*(uint*)&s.p[s.currentPosition] == 0x003D0054u)
						{ // detected "T="
							s.currentPosition += 2u;

							if (p_bFlag__T) throw new XmlScanException(Error.DuplicateAttribute, "T", s.readPosOnError);

							instance.m_T = s.scanAttributeValue();

							p_bFlag__T = true;
						}
						else
						{
							s.__scanSource = "BASE";
							if (s.p[s.currentPosition + 1] == 'A' && (*(long*)&s.p[s.currentPosition] ^ 0x0045005300410042L | s.p[s.currentPosition + 4] ^ '=') == 0L)
							{ // detected "BASE="
								s.currentPosition += 5u;

								if (p_bFlag__BASE) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.readPosOnError);

								instance.m_BASE = s.scanAttributeValue();

								p_bFlag__BASE = true;
							}
							else
							{
								s.__scanSource = "BLUEPRINT-VALUE";
								if (s.p[s.currentPosition + 1] == 'L' && (*(long*)&s.p[s.currentPosition] ^ 0x00450055004C0042L
																			| *(long*)&s.p[s.currentPosition + 4] ^ 0x004E004900520050L
																			| *(long*)&s.p[s.currentPosition + 8] ^ 0x00410056002D0054L
																			| *(long*)&s.p[s.currentPosition + 12] ^ 0x003D00450055004CL) == 0L)
								{ // detected "BLUEPRINT-VALUE="
									s.currentPosition += 16u;

									if (p_bFlag__BLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.readPosOnError);

									instance.m_BLUEPRINT_VALUE = s.scanAttributeValue();

									p_bFlag__BLUEPRINT_VALUE = true;
								}
								else
								{
									s.__scanSource = "INDEX";
									if (s.p[s.currentPosition + 1] == 'N' && (*(long*)&s.p[s.currentPosition] ^ 0x00450044004E0049L | *(uint*)&s.p[s.currentPosition + 4] ^ 0x003D0058u) == 0L)
									{ // detected "INDEX="
										s.currentPosition += 6u;

										if (p_bFlag__INDEX) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.readPosOnError);

										instance.m_INDEX = s.scanAttributeValue();

										p_bFlag__INDEX = true;
									}
									else
									{
										// && binds tighter than ||, so the loop ends on '>' or on
										// "/>" only; anything else is an unknown attribute and is
										// skipped.
										if (s.p[s.currentPosition] == '>' || s.p[s.currentPosition] == '/' && s.p[s.currentPosition + 1] == '>') break;

										s.SkipUndefinedAttribute();
									}
								}
							}
						}
					}
				}
			} // END WHILE

			s.__scanSource = null;

			// DEST is the only required attribute; the error names the type rather than the
			// attribute.
			if (!p_bFlag__DEST) throw new XmlScanException(Error.MissingAttribute, "SENDER-RECEIVER-TO-SIGNAL-MAPPINGSYSTEM-SIGNAL-REF", s.readPosOnError);

			bScanEndTag = true;
			// A plain '>' means content follows; otherwise ForwardToEndOfComment's result decides
			// whether content is read.
			if (s.p[s.currentPosition] == '>') ++s.currentPosition;
			else bScanEndTag = s.ForwardToEndOfComment();

			if (bScanEndTag)
			{
				var sData = s.scanContent();
				// Trailing whitespace is kept as part of Value before the scanner moves on.
				instance.m_Value = sData + s.ScanWhitespace();
				s.ScanNextElement();
			}
			else s.ScanNextElement();

			return instance;
		}

	} // END: public class SENDER_RECEIVER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF

} // END: namespace ValreRex.ASLL
