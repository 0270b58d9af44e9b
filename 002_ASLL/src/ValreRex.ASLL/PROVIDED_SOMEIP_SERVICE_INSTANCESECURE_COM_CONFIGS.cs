/*
 * Serializes two element types to XML text and parses them back: a container holding a list of
 * secure-communication config children, and a reference element that carries a DEST enum
 * attribute, optional string attributes and a text value. Each type's ToXml calls WriteElement and
 * then adds a line break. Each FromXml opens a scanner over the input and hands it to ReadXml,
 * which builds the object from the scanner's position. The container's ReadXml calls the child
 * type's ReadXml for each child element. The parsers read the scanner's character buffer directly
 * and move its Pos forward as they consume input.
 */
using ScanCache = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class PROVIDED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS
	{
		/// <summary>
		/// Stays null until the first child is read or the property is set. A null list and an
		/// empty list both serialize as an element with no children.
		/// </summary>
		protected List<SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG> m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG;

		public List<SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG> SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG
		{
			get
			{
				return m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG;
			}
			set
			{
				m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Guard.Check runs before anything is written.
			Guard.Check();
			WriteElement(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteElement(XmlStreamWriter sbXml, string sTag)
		{
			// This reserves room for the open tag only; for an 18-character tag the request is 23.
			// Appends made by the children are not counted here.
			int num = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG != null)
			{
				foreach (SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG item in m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG)
				{
					// Null entries in the list are skipped, so they leave no trace in the output.
					if (item != null)
					{
						item.ToXml(sbXml, "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG", "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static PROVIDED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS FromXml(string sXml)
		{
			Guard.Check();
			using (ScanCache scanCache = new ScanCache(sXml, "SECURE-COM-CONFIGS", overloadSwitch: false))
			{
				bool bScanEndTag;
				return ReadXml(scanCache, out bScanEndTag);
			}
		}

		/// <summary>
		/// On entry the scanner must be just past the container's tag name. CloseStartTag is called
		/// only when the next character is not '&gt;'. When bScanEndTag ends up false, no children
		/// are read and only whitespace is skipped.
		/// </summary>
		internal static unsafe PROVIDED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS ReadXml(ScanCache s, out bool bScanEndTag)
		{
			PROVIDED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS result = new PROVIDED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS();
			bScanEndTag = true;
			if (s.Buffer[s.Pos] == '>')
			{
				s.Pos++;
			}
			else
			{
				bScanEndTag = s.CloseStartTag();
			}
			if (bScanEndTag)
			{
				// Depth and ExpectedTags are raised for the child level here. They are restored
				// after the loop, so every path through the block leaves Depth as it found it.
				s.Depth++;
				s.ExpectedTags[s.Depth] = "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG";
				while (true)
				{
					s.SkipWhitespace();
					// 45 characters are made available before the test, which reads from Pos up to
					// Pos+43 and then checks the name end at Pos+44.
					s.EnsureAvailable(45u);
					// The differences of the wide reads against fixed constants are OR-ed
					// together, so the result is zero only if every read matches. The
					// single-character tests run first as a cheap filter. IsNameEnd(44) rejects a
					// longer name that shares the same prefix.
					if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos + 1] == 'S' && (*(long*)(s.Buffer + s.Pos + 1) - 24207200188956755L | *(long*)(s.Buffer + s.Pos + 5) - 12666670309113929L | *(long*)(s.Buffer + s.Pos + 9) - 19422134175400009L | *(long*)(s.Buffer + s.Pos + 13) - 18859102617075794L | *(long*)(s.Buffer + s.Pos + 17) - 21392394585702469L | *(long*)(s.Buffer + s.Pos + 21) - 21955344541220933L | *(long*)(s.Buffer + s.Pos + 25) - 19422129878270036L | *(long*)(s.Buffer + s.Pos + 29) - 19422125585924163L | *(long*)(s.Buffer + s.Pos + 33) - 21673912513527853L | *(long*)(s.Buffer + s.Pos + 37) - 21955387490238509L | (long)(*(uint*)(s.Buffer + s.Pos + 41) - 4784198u) | (long)(uint)(s.Buffer[s.Pos + 43] - 71)) == 0L && s.IsNameEnd(44u))
					{
						// This skips the '<' and the 43 name characters. The child's ReadXml then
						// starts at its attributes.
						s.Pos += 44u;
						if (result.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG == null)
						{
							result.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG = new List<SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG>();
						}
						bool bScanEndTag2;
						result.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.Add(ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.ReadXml(s, out bScanEndTag2));
						// A true bScanEndTag from the child means it had a separate closing tag,
						// which must be consumed here before the next sibling.
						if (bScanEndTag2)
						{
							s.EnsureAvailable(46u);
							// The same OR-of-differences check, shifted by two characters to cover
							// the leading two-character prefix of an end tag. Any mismatch throws.
							if (((long)(*(uint*)(s.Buffer + s.Pos) - 3080252u) | *(long*)(s.Buffer + s.Pos + 2) - 24207200188956755L | *(long*)(s.Buffer + s.Pos + 6) - 12666670309113929L | *(long*)(s.Buffer + s.Pos + 10) - 19422134175400009L | *(long*)(s.Buffer + s.Pos + 14) - 18859102617075794L | *(long*)(s.Buffer + s.Pos + 18) - 21392394585702469L | *(long*)(s.Buffer + s.Pos + 22) - 21955344541220933L | *(long*)(s.Buffer + s.Pos + 26) - 19422129878270036L | *(long*)(s.Buffer + s.Pos + 30) - 19422125585924163L | *(long*)(s.Buffer + s.Pos + 34) - 21673912513527853L | *(long*)(s.Buffer + s.Pos + 38) - 21955387490238509L | (long)(*(uint*)(s.Buffer + s.Pos + 42) - 4784198u) | (long)(uint)(s.Buffer[s.Pos + 44] - 71)) != 0L)
							{
								s.ThrowEndTagExpected("SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG");
							}
							s.Pos += 45u;
							if (s.Buffer[s.Pos] == '>')
							{
								s.Pos++;
							}
							else
							{
								// Whitespace or other characters before '>' are skipped by
								// SkipToTagEnd.
								s.SkipToTagEnd();
							}
						}
						continue;
					}
					// Any other content, such as an end tag or an unrelated element, ends the loop
					// without consuming it.
					break;
				}
				if (result.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG != null)
				{
					// Trimming keeps the list's capacity equal to the number of children read.
					result.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.TrimExcess();
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}
	public partial class PROVIDED_SOMEIP_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF : ARRefBase
	{
		protected SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		public SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM DEST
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

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Guard.Check();
			WriteElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This sums the fixed text lengths with eight chars per character of each optional
			// attribute. For a 10-character tag with every optional attribute null it gives 186; a
			// 3-character S adds 24.
			int num = 5 + sTag.Length + 8 + 41 + 5 + ((m_S != null) ? (m_S.Length * 2 * 4) : 0) + 5 + ((m_T != null) ? (m_T.Length * 2 * 4) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 2 * 4) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 2 * 4) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 2 * 4) : 0) + 64 + 12;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller expects a different type name, so the
			// reader can tell which subtype was stored.
			if (sType != "PROVIDED-SOMEIP-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF")
			{
				sbXml.Append(" xsi:type=\"PROVIDED-SOMEIP-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// The enum name is looked up only for values below 4. For values of 4 or more the DEST
			// attribute is written with an empty value.
			if ((int)m_DEST < 4)
			{
				sbXml.AppendRaw(EnumNames.ServiceInterfaceDeploymentSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value produces an element with no text. An empty string produces the same
			// output.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}

		public static PROVIDED_SOMEIP_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF FromXml(string sXml)
		{
			Guard.Check();
			using (ScanCache scanCache = new ScanCache(sXml, "SERVICE-INTERFACE-DEPLOYMENT-REF", overloadSwitch: false))
			{
				bool bScanEndTag;
				return ReadXml(scanCache, out bScanEndTag);
			}
		}

		/// <summary>
		/// The scanner must be positioned just past the tag name, among the attributes. Each hasX
		/// flag records whether that attribute was seen, so a repeated attribute throws a
		/// DuplicateAttribute error.
		/// </summary>
		internal static unsafe PROVIDED_SOMEIP_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF ReadXml(ScanCache s, out bool bScanEndTag)
		{
			PROVIDED_SOMEIP_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF result = new PROVIDED_SOMEIP_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF();
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			while (true)
			{
				s.SkipWhitespace();
				// 16 characters are made available, which covers the widest test in the loop: the
				// BLUEPRINT-VALUE block reads 16 characters before advancing Pos by 16.
				s.EnsureAvailable(16u);
				s.CurrentAttribute = "DEST";
				// The test for DEST checks the second character before doing the wide compare. On
				// a match, Pos moves 5 characters and the enum is read from the table.
				if (s.Buffer[s.Pos + 1] == 'E' && (*(long*)(s.Buffer + s.Pos) - 23644254530502724L | (long)(uint)(s.Buffer[s.Pos + 4] - '=')) == 0L)
				{
					s.Pos += 5u;
					if (hasDest)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
					}
					result.m_DEST = (SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM)s.ReadEnum(EnumNames.ServiceInterfaceDeploymentSubtypes);
					hasDest = true;
					continue;
				}
				s.CurrentAttribute = "S";
				if (s.Buffer[s.Pos] == 'S' && s.Buffer[s.Pos + 1] == '=')
				{
					s.Pos += 2u;
					if (hasS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					}
					result.m_S = s.ReadAttribute();
					hasS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (s.Buffer[s.Pos] == 'T' && s.Buffer[s.Pos + 1] == '=')
				{
					s.Pos += 2u;
					if (hasT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
					}
					result.m_T = s.ReadAttribute();
					hasT = true;
					continue;
				}
				s.CurrentAttribute = "BASE";
				if (s.Buffer[s.Pos + 1] == 'A' && (*(long*)(s.Buffer + s.Pos) - 19422129879580738L | (long)(uint)(s.Buffer[s.Pos + 4] - '=')) == 0L)
				{
					s.Pos += 5u;
					if (hasBase)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
					}
					result.m_BASE = s.ReadAttribute();
					hasBase = true;
					continue;
				}
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				if (s.Buffer[s.Pos + 1] == 'L' && (*(long*)(s.Buffer + s.Pos) - 19422138470236226L | *(long*)(s.Buffer + s.Pos + 4) - 21955361721417808L | *(long*)(s.Buffer + s.Pos + 8) - 18296242856329300L | *(long*)(s.Buffer + s.Pos + 12) - 17170269937664076L) == 0L)
				{
					s.Pos += 16u;
					if (hasBlueprintValue)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
					}
					result.m_BLUEPRINT_VALUE = s.ReadAttribute();
					hasBlueprintValue = true;
					continue;
				}
				s.CurrentAttribute = "INDEX";
				// The INDEX test combines one 8-byte read with one 4-byte read. On a match, Pos
				// moves 6 characters.
				if (s.Buffer[s.Pos + 1] == 'N' && (*(long*)(s.Buffer + s.Pos) - 19422065455923273L | (long)(*(uint*)(s.Buffer + s.Pos + 4) - 3997784u)) == 0L)
				{
					s.Pos += 6u;
					if (hasIndex)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
					}
					result.m_INDEX = s.ReadAttribute();
					hasIndex = true;
					continue;
				}
				// The loop ends only at '>' or '/>'. Any attribute that matches none of the tests
				// is passed over by SkipAttribute and does not cause an error.
				if (s.Buffer[s.Pos] == '>' || (s.Buffer[s.Pos] == '/' && s.Buffer[s.Pos + 1] == '>'))
				{
					break;
				}
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
			// DEST is the only required attribute. The other attributes stay null when absent.
			if (!hasDest)
			{
				throw new XmlScanException(Error.MissingAttribute, "PROVIDED-SOMEIP-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF", s.Location);
			}
			bScanEndTag = true;
			if (s.Buffer[s.Pos] == '>')
			{
				s.Pos++;
			}
			else
			{
				// When CloseContentStartTag returns false, no text is read and Value stays null.
				bScanEndTag = s.CloseContentStartTag();
			}
			if (bScanEndTag)
			{
				string text = s.ReadText();
				// The text content is built from ReadText followed by ReadTextToEndTag.
				result.m_Value = string.Concat(text, s.ReadTextToEndTag());
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}
}
