/*
 * Maps one MODE-DECLARATION-REF element: a mandatory DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and text content kept in Value. __ToXml writes DEST
 * first, then each string attribute only when it is non-null, then the escaped text and the end
 * tag. FromXml tests every attribute name in a fixed order inside one loop, rejects repeats, skips
 * names it does not know, and throws when DEST never appeared. It then reads the text up to the
 * end tag into Value and leaves the end tag for the caller to consume.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Auto-generated class.
	/// </summary>
	public class TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF :ARRefBase
	{
		/// <summary>
		/// Written as text from EnumStrings.MODE_DECLARATION__SUBTYPES_ENUM and read back by
		/// ScanEnum over the same table, so both directions share one index-to-text mapping.
		/// </summary>
		protected MODE_DECLARATION__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Content of value containing the PCData.
		/// </summary>
		protected string m_Value;

		public MODE_DECLARATION__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		/// <summary>
		/// Stays null after a self-closed element; on write, a null Value emits no content.
		/// </summary>
		public string Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			XmlNumberFormat.Current.EnsureLoaded();

			this.__ToXml(sbXml, sTag, sType);
			sbXml.Write('\r');
			sbXml.Write('\n');

		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			//
			// Estimate size of XML data (optimize XmlStreamWriter array growth)
			//
			int __nEstimatedSize = 5;
			__nEstimatedSize += sTag.Length;
			// The fixed terms are budgeted whether or not the attribute is written; only present
			// string attributes add 8 units per character.
			__nEstimatedSize += 8; // " xsi:type"
			__nEstimatedSize += 16;

			__nEstimatedSize += 5; // " S=\""
			if (m_S != null)
			{
				__nEstimatedSize += m_S.Length << 3;
			}

			__nEstimatedSize += 5; // " T=\""
			if (m_T != null)
			{
				__nEstimatedSize += m_T.Length << 3;
			}

			__nEstimatedSize += 8; // " BASE=\""
			if (m_BASE != null)
			{
				__nEstimatedSize += m_BASE.Length << 3;
			}

			__nEstimatedSize += 19; // " BLUEPRINT-VALUE=\""
			if (m_BLUEPRINT_VALUE != null)
			{
				__nEstimatedSize += m_BLUEPRINT_VALUE.Length << 3;
			}

			__nEstimatedSize += 9; // " INDEX=\""
			if (m_INDEX != null)
			{
				__nEstimatedSize += m_INDEX.Length << 3;
			}

			__nEstimatedSize += 69; // "TRIGGER-I-PDU-SEND-CONDITIONMODE-DECLARATION-REFSMODE-DECLARATION-REF".Length
			__nEstimatedSize += 12;

			// Worked total for sTag MODE-DECLARATION-REF (20 characters) with no optional
			// attributes: 5+20+8+16+5+5+8+19+9+69+12 = 176 units. The text content is not
			// budgeted.
			sbXml.Reserve((uint)__nEstimatedSize);

			sbXml.Write('<');
			sbXml.Write(sTag);

			if (sType != "TRIGGER-I-PDU-SEND-CONDITIONMODE-DECLARATION-REFSMODE-DECLARATION-REF")
			{
				sbXml.Write(" xsi:type=\"TRIGGER-I-PDU-SEND-CONDITIONMODE-DECLARATION-REFSMODE-DECLARATION-REF\"");
			}

			sbXml.Write(" DEST=\"");
			// DEST is always written, even when it was never set. Only an integer value below 1 is
			// looked up in the table; any other value leaves the quotes empty.
			if ((int)m_DEST < 1)
			{
				sbXml.WriteRaw(EnumStrings.MODE_DECLARATION__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.Write('"');

			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteQuoted(m_S);
				sbXml.Write('"');
			}

			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteQuoted(m_T);
				sbXml.Write('"');
			}

			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteQuoted(m_BASE);
				sbXml.Write('"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteQuoted(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}

			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteQuoted(m_INDEX);
				sbXml.Write('"');
			}

			sbXml.Write('>');

			if (m_Value != null)
			{
				// The text is written escaped, directly after '>' and directly before the end tag,
				// with no line breaks added around it.
				sbXml.WriteQuoted(m_Value);
			}

			sbXml.WriteEndTag(sTag);
		}

		public static TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF FromXml(string sXml)
		{
			XmlNumberFormat.Current.EnsureLoaded();

			using (XmlScanner xs = new XmlScanner(sXml, "MODE-DECLARATION-REF", false))
			{
				bool dummy;
				return FromXml(xs, out dummy);
			}
		}

		/// <summary>
		/// Starts with the scanner just past the tag name and returns with the offset past the text
		/// content.
		/// </summary>
		internal static unsafe TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF FromXml(XmlScanner xs, out bool bScanEndTag)
		{
			TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF ss = new TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF();

			bool has_DEST = false;
			bool has_S = false;
			bool has_T = false;
			bool has_BASE = false;
			bool has_BLUEPRINT_VALUE = false;
			bool has_INDEX = false;

			while (true)
			{
				xs.SkipWhitespace();
				xs.ReserveXmlBytes(16);

				//
				// Leaf attribute string
				//

				xs.m_sCurrentAttribute = "DEST";
				// A single-unit check on the second character rejects most other names before the
				// wide comparison of name plus '='. On a match the offset moves 5 units, past the
				// four-letter name and its '='.
				if ((xs.m_pXml[(xs.m_nOffset + 1)] == 69) && ((((long)(*(ulong*)(xs.m_pXml + xs.m_nOffset)) - 0x0054005300450044) | ((long)(uint)(xs.m_pXml[(xs.m_nOffset + 4)] - 0x3D))) == 0))
				{
					//
					// DEST
					//
					xs.m_nOffset += 5;

					if (has_DEST) throw new XmlScanException(Error.FOUND_DUPLICATE_ATTRIBUTE, "DEST", xs.m_nError);
					// ScanEnum matches the text against the same table that __ToXml uses, and the
					// returned index is cast to the enum.
					ss.m_DEST = (MODE_DECLARATION__SUBTYPES_ENUM)xs.ScanEnum(EnumStrings.MODE_DECLARATION__SUBTYPES_ENUM);
					has_DEST = true;
				}
				else
				{
					xs.m_sCurrentAttribute = "S";
					if (((*(uint*)(xs.m_pXml + xs.m_nOffset)) == 0x003D0053))
					{
						//
						// S
						//
						xs.m_nOffset += 2;

						if (has_S) throw new XmlScanException(Error.FOUND_DUPLICATE_ATTRIBUTE, "S", xs.m_nError);
						ss.m_S = xs.ScanString();
						has_S = true;
					}
					else
					{
						xs.m_sCurrentAttribute = "T";
						if (((*(uint*)(xs.m_pXml + xs.m_nOffset)) == 0x003D0054))
						{
							//
							// T
							//
							xs.m_nOffset += 2;

							if (has_T) throw new XmlScanException(Error.FOUND_DUPLICATE_ATTRIBUTE, "T", xs.m_nError);
							ss.m_T = xs.ScanString();
							has_T = true;
						}
						else
						{
							xs.m_sCurrentAttribute = "BASE";
							if ((xs.m_pXml[(xs.m_nOffset + 1)] == 65) && ((((long)(*(ulong*)(xs.m_pXml + xs.m_nOffset)) - 0x0045005300410042) | ((long)(uint)(xs.m_pXml[(xs.m_nOffset + 4)] - 0x3D))) == 0))
							{
								//
								// BASE
								//
								xs.m_nOffset += 5;

								if (has_BASE) throw new XmlScanException(Error.FOUND_DUPLICATE_ATTRIBUTE, "BASE", xs.m_nError);
								ss.m_BASE = xs.ScanString();
								has_BASE = true;
							}
							else
							{
								xs.m_sCurrentAttribute = "BLUEPRINT-VALUE";
								// The 15-character name plus '=' is compared as four 64-bit
								// chunks, which is 16 units and matches the offset step below.
								if ((xs.m_pXml[(xs.m_nOffset + 1)] == 76) && ((((long)(*(ulong*)(xs.m_pXml + xs.m_nOffset)) - 0x00450055004C0042) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 4))) - 0x004E004900520050) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 8))) - 0x00410056002D0054) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 12))) - 0x003D00450055004C)) == 0))
								{
									//
									// BLUEPRINT-VALUE
									//
									xs.m_nOffset += 16;

									if (has_BLUEPRINT_VALUE) throw new XmlScanException(Error.FOUND_DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", xs.m_nError);
									ss.m_BLUEPRINT_VALUE = xs.ScanString();
									has_BLUEPRINT_VALUE = true;
								}
								else
								{
									xs.m_sCurrentAttribute = "INDEX";
									// INDEX with its '=' spans 6 units, checked as one 64-bit
									// chunk plus one 32-bit chunk.
									if ((xs.m_pXml[(xs.m_nOffset + 1)] == 78) && ((((long)(*(ulong*)(xs.m_pXml + xs.m_nOffset)) - 0x00450044004E0049) | ((long)((*(uint*)(xs.m_pXml + (xs.m_nOffset + 4))) - 0x003D0058U))) == 0))
									{
										//
										// INDEX
										//
										xs.m_nOffset += 6;

										if (has_INDEX) throw new XmlScanException(Error.FOUND_DUPLICATE_ATTRIBUTE, "INDEX", xs.m_nError);
										ss.m_INDEX = xs.ScanString();
										has_INDEX = true;
									}
									else
									{
										//
										// Check for tag name or/slash end of start tag or end tag "/>"
										//
										if ((xs.m_pXml[xs.m_nOffset] == 62) || ((xs.m_pXml[xs.m_nOffset] == 47) && (xs.m_pXml[(xs.m_nOffset + 1)] == 62)))
										{
											break;
										}

										xs.SkipAttribute();
									}
								}
							}

						}
					}
				}
			}

			xs.m_sCurrentAttribute = null;
			// Checked only after the loop, because DEST may appear at any position among the
			// attributes; the exception names this type.
			if (has_DEST == false) throw new XmlScanException(Error.MISSING_MANDATORY_ATTRIBUTE, "TRIGGER-I-PDU-SEND-CONDITIONMODE-DECLARATION-REFSMODE-DECLARATION-REF", xs.m_nError);

			bScanEndTag = true;
			if (xs.m_pXml[xs.m_nOffset] == 62) // ">"
			{
				// Found opening ">" quickly, so it is a successfully closed tag.
				// So just skip it and signal end of tag.
				xs.m_nOffset++;
			}
			else
			{
				bScanEndTag = xs.ScanOpeningEndOfTag();
			}

			//
			// Leaf Tag content "Value"
			//

			if (bScanEndTag == true)
			{
				// Value is the ScanValue result joined with the ScanRemainingValue result. A
				// self-closed element skips this branch and leaves Value null.
				string sValue = xs.ScanValue();

				ss.m_Value = string.Concat(sValue, xs.ScanRemainingValue());

				xs.SkipWhitespace();
			}
			else
			{
				xs.SkipWhitespace();
			}

			return ss;
		}

	}
}
