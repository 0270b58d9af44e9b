/*
 * Writes and parses an XML reference element that has a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml wraps __Append and adds a
 * line break. __Append reserves buffer space, then writes the start tag with its attributes, the
 * text and the end tag. FromXml opens a scanner on a string and hands it to TryFromXml. TryFromXml
 * reads the attributes in any order, rejects repeats and a missing DEST, then reads the text
 * content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_EVENT_DEPLOYMENTEVENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Contents of xsd element 'DDS-EVENT-DEPLOYMENTEVENT-REF'.
	/// </summary>
	public  partial class DDS_EVENT_DEPLOYMENTEVENT_REF : ARRefBase
	{
		#region 'DDS_EVENT_DEPLOYMENTEVENT_REF' cs file - user code

		#endregion
		#region 'DDS_EVENT_DEPLOYMENTEVENT_REF' cs file - fields and properties

/// <summary>
/// Written as the DEST attribute. TryFromXml requires it and throws XML_ExpectedAttribute when the
/// input lacks it.
/// </summary>
protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
/// <summary>
/// Element text. When it is null the element body is written empty, and parsing sets it only when
/// the element reports content.
/// </summary>
protected string m_Value;
public  VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM		DEST			{ get { return m_DEST; }			set { m_DEST = value; } }
public  string		Value			{ get { return m_Value; }			set { m_Value = value; } }

		#endregion

		#region Element Appender

		/// <summary>
		/// Public entry that appends the element and then a CR LF pair, so consecutive elements
		/// land on separate lines.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			__Append(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void __Append(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimated character count: fixed counts for the markup plus 8 per character of each
			// optional attribute string. For the tag DDS-EVENT-DEPLOYMENTEVENT-REF (29 chars) with
			// only T set to a 4-char string, the sum is 152 + 32 = 184.
			int iLength = 5 + sTag.Length
				+ 8
				+ 23
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
				+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
				+ 29
				+ 12;
			// Reserves the estimate in one step before the many small writes that follow.
			sbXml.EnsureCapacity((uint)iLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is emitted only when the caller's declared type differs from
			// this element's name.
			if (sType != "DDS-EVENT-DEPLOYMENTEVENT-REF")
			{
				sbXml.Write(" xsi:type=\"DDS-EVENT-DEPLOYMENTEVENT-REF\"");
			}

			sbXml.Write(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.WriteChars(EnumTables.VariableDataPrototypeSubtypes[(int)m_DEST]);
			}
			sbXml.Write('"');

			// Each optional attribute is written only when it is non-null, so an empty string
			// still yields the attribute with an empty value.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteText(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteText(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteText(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteText(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteText(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');

			// A null Value yields a start tag immediately followed by the end tag.
			if (m_Value != null)
			{
				sbXml.WriteText(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}
		#endregion

		#region 'DDS_EVENT_DEPLOYMENTEVENT_REF' - static member methods

		/// <summary>
		/// Read 'DDS-EVENT-DEPLOYMENTEVENT-REF' from Xml 'string'.
		/// </summary>
		public static DDS_EVENT_DEPLOYMENTEVENT_REF FromXml(string sXml)
		{
			// The using block disposes the scanner on return or throw. The end-tag flag from
			// TryFromXml is not used for a top-level read.
			using (XmlScanner s0 = new XmlScanner(sXml, "EVENT-REF", false))
			{
				bool bScanEndTag0;
				DDS_EVENT_DEPLOYMENTEVENT_REF result = TryFromXml(s0, out bScanEndTag0);
				return result;
			}
		}

		/// <summary>
		/// Read 'DDS-EVENT-DEPLOYMENTEVENT-REF' from Xml 'string'.
		/// </summary>
		internal static unsafe DDS_EVENT_DEPLOYMENTEVENT_REF TryFromXml(XmlScanner s0, out bool bScanEndTag0)
		{
			// One flag per attribute records whether it has been read. The flags reject repeated
			// attributes and let the required DEST be checked after the loop.
			DDS_EVENT_DEPLOYMENTEVENT_REF it = new DDS_EVENT_DEPLOYMENTEVENT_REF();
			bool m_DEST_Set = false;
			bool m_S_Set = false;
			bool m_T_Set = false;
			bool m_BASE_Set = false;
			bool m_BLUEPRINT_VALUE_Set = false;
			bool m_INDEX_Set = false;

			// Each pass skips white space, then tests the next input against each known attribute
			// in turn. A match advances past it, reads the value and restarts the loop, so
			// attributes may appear in any order.
			while (true)
			{
				s0.RemoveWhiteSpace();
				// Guarantees at least 16 buffered characters, which covers the farthest pointer
				// read below, so the unsafe reads stay inside the buffer.
				s0.EnsureCapacity(16);
				s0.__attName = "DEST";
				// Packed multi-character reads are compared with fixed constants. OR-ing the
				// differences lets one zero test confirm that every part matches.
				if ((*(ushort*)(s0.__buffer + s0.__index + 1) == 69)
					&& (((*(long*)(s0.__buffer + s0.__index) - 23644254530502724)
					| (*(short*)(s0.__buffer + s0.__index + 4) - 61)) == 0))
				{
					s0.__index += 5;
					if (m_DEST_Set)
					{
						throw new XmlScanException(Error.XML_DuplicateAttribute, "DEST", s0.__row);
					}

					// TryEnum maps the attribute text through the same table that __Append uses
					// when writing DEST.
					it.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)s0.TryEnum(EnumTables.VariableDataPrototypeSubtypes);
					m_DEST_Set = true;
					continue;
				}

				s0.__attName = "S";
				if (*(uint*)(s0.__buffer + s0.__index) == 3997779)
				{
					s0.__index += 2;
					if (m_S_Set)
					{
						throw new XmlScanException(Error.XML_DuplicateAttribute, "S", s0.__row);
					}

					it.m_S = s0.ReadAttValue();
					m_S_Set = true;
					continue;
				}

				s0.__attName = "T";
				if (*(uint*)(s0.__buffer + s0.__index) == 3997780)
				{
					s0.__index += 2;
					if (m_T_Set)
					{
						throw new XmlScanException(Error.XML_DuplicateAttribute, "T", s0.__row);
					}

					it.m_T = s0.ReadAttValue();
					m_T_Set = true;
					continue;
				}

				s0.__attName = "BASE";
				if ((*(ushort*)(s0.__buffer + s0.__index + 1) == 65)
					&& (((*(long*)(s0.__buffer + s0.__index) - 19422129879580738)
					| (*(short*)(s0.__buffer + s0.__index + 4) - 61)) == 0))
				{
					s0.__index += 5;
					if (m_BASE_Set)
					{
						throw new XmlScanException(Error.XML_DuplicateAttribute, "BASE", s0.__row);
					}

					it.m_BASE = s0.ReadAttValue();
					m_BASE_Set = true;
					continue;
				}

				s0.__attName = "BLUEPRINT-VALUE";
				if ((*(ushort*)(s0.__buffer + s0.__index + 1) == 76)
					&& (((*(long*)(s0.__buffer + s0.__index) - 19422138470236226)
					| (*(long*)(s0.__buffer + s0.__index + 4) - 21955361721417808)
					| (*(long*)(s0.__buffer + s0.__index + 8) - 18296242856329300)
					| (*(long*)(s0.__buffer + s0.__index + 12) - 17170269937664076)) == 0))
				{
					s0.__index += 16;
					if (m_BLUEPRINT_VALUE_Set)
					{
						throw new XmlScanException(Error.XML_DuplicateAttribute, "BLUEPRINT-VALUE", s0.__row);
					}

					it.m_BLUEPRINT_VALUE = s0.ReadAttValue();
					m_BLUEPRINT_VALUE_Set = true;
					continue;
				}

				s0.__attName = "INDEX";
				if ((*(ushort*)(s0.__buffer + s0.__index + 1) == 78)
					&& (((*(long*)(s0.__buffer + s0.__index) - 19422065455923273)
					| (*(int*)(s0.__buffer + s0.__index + 4) - 3997784)) == 0))
				{
					s0.__index += 6;
					if (m_INDEX_Set)
					{
						throw new XmlScanException(Error.XML_DuplicateAttribute, "INDEX", s0.__row);
					}

					it.m_INDEX = s0.ReadAttValue();
					m_INDEX_Set = true;
					continue;
				}

				// Two fixed character tests end the attribute loop. Any other input goes to
				// CallToTryElement before the next pass.
				if ((*(ushort*)(s0.__buffer + s0.__index) == 62)
					|| ((*(ushort*)(s0.__buffer + s0.__index) == 47) && (*(ushort*)(s0.__buffer + s0.__index + 1) == 62))) break;
				s0.CallToTryElement();
			}
			// DEST is checked only after all attributes have been consumed, so its position among
			// them does not matter.
			s0.__attName = null;
			if (!m_DEST_Set)
			{
				throw new XmlScanException(Error.XML_ExpectedAttribute, "DDS-EVENT-DEPLOYMENTEVENT-REF", s0.__row);
			}

			// A closing bracket right after the attributes means content follows. Otherwise
			// CheckeBehindAttTag decides, and a false result skips reading any text.
			bScanEndTag0 = true;
			if (*(s0.__buffer + s0.__index) == '>')
			{
				s0.__index++;
			}
			else
			{
				bScanEndTag0 = s0.CheckeBehindAttTag();
			}

			if (bScanEndTag0)
			{
				// The text is read in two parts, ReadText and then GetText, and the two are joined
				// into Value.
				string v1 = s0.ReadText();
				it.m_Value = string.Concat(v1, s0.GetText());

				s0.RemoveWhiteSpace();
			}
			else
			{
				s0.RemoveWhiteSpace();
			}

			return it;
		}
		#endregion 'DDS_EVENT_DEPLOYMENTEVENT_REF' - static member methods
	}
}
