/*
 * Reads and writes two XML elements: a container that holds a list of required event-group
 * children, and a reference element whose text is its value and whose DEST attribute must be
 * present. For each type, ToXml calls WriteXml and then adds a line break, and FromXml wraps a
 * string in a scanner and passes it to ReadXml. Nested parsers can also call ReadXml directly on a
 * shared scanner. ReadXml reads raw characters at the scanner's Position and matches names by
 * comparing fixed numeric constants against the buffer. Through bScanEndTag it reports whether
 * element content was read, so the caller knows whether an end tag still has to be matched.
 */
using XmlRepresentServant = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REQUIRED_SOMEIP_SERVICE_INSTANCEREQUIRED_EVENT_GROUPS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Contains the REQUIRED-EVENT-GROUP.
	/// </summary>
	public partial class REQUIRED_SOMEIP_SERVICE_INSTANCEREQUIRED_EVENT_GROUPS {
		
		/// <summary>
		/// Stays null until the first child is read or a caller assigns it. Both WriteXml and
		/// ReadXml accept a null list, and a null list writes no children.
		/// </summary>
		protected List<SOMEIP_REQUIRED_EVENT_GROUP> m_SOMEIP_REQUIRED_EVENT_GROUP;

		public List<SOMEIP_REQUIRED_EVENT_GROUP> SOMEIP_REQUIRED_EVENT_GROUP {
			get {
				return this.m_SOMEIP_REQUIRED_EVENT_GROUP;
			}
			set {
				this.m_SOMEIP_REQUIRED_EVENT_GROUP = value;
			}
		}
		
		/// <summary>
		/// Write the instance of this class to the passed XML construction.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			// Only ToXml appends the CRLF, so calling WriteXml alone leaves no line break after
			// the closing tag.
			this.WriteXml(sbXml, sTag);
			sbXml.Write("\r\n");
		}
		
		/// <summary>
		/// Write the instance of this class to the contained construction.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
			// The bound is the tag length plus 5. For example, the 21-character tag
			// REQUIRED-EVENT-GROUPS gives 26.
			sbXml.__SetMaxLenght((uint)(5 + sTag.Length));
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write(">\r\n");
			// A null list produces an element with no children, and null entries inside the list
			// are skipped instead of written.
			if ((this.m_SOMEIP_REQUIRED_EVENT_GROUP != null)) {
				foreach (SOMEIP_REQUIRED_EVENT_GROUP _item1 in this.m_SOMEIP_REQUIRED_EVENT_GROUP) {
					if ((_item1 != null)) {
						_item1.ToXml(sbXml, "SOMEIP-REQUIRED-EVENT-GROUP", "SOMEIP-REQUIRED-EVENT-GROUP");
					}
				}
			}
			sbXml.__MarkElementEnd(sTag);
		}
		
		/// <summary>
		/// Instantiate an object of this class initialized with the passed XML construction.
		/// </summary>
		public static REQUIRED_SOMEIP_SERVICE_INSTANCEREQUIRED_EVENT_GROUPS FromXml(string sXml) {
			// The scanner is created with the expected root name and disposed by the using block
			// even if ReadXml throws. The end-tag flag is not used here.
			using (XmlRepresentServant __l1 = new XmlRepresentServant(sXml, "REQUIRED-EVENT-GROUPS", false)) {
				bool __lScanEndTag;
				return REQUIRED_SOMEIP_SERVICE_INSTANCEREQUIRED_EVENT_GROUPS.ReadXml(__l1, out __lScanEndTag);
			}
		}

		/// <summary>
		/// Instantiate an object of this class initialized with the passed XML construction.
		/// </summary>
		static internal unsafe REQUIRED_SOMEIP_SERVICE_INSTANCEREQUIRED_EVENT_GROUPS ReadXml(XmlRepresentServant s, out bool bScanEndTag) {
			REQUIRED_SOMEIP_SERVICE_INSTANCEREQUIRED_EVENT_GROUPS _ret = new REQUIRED_SOMEIP_SERVICE_INSTANCEREQUIRED_EVENT_GROUPS();
			bScanEndTag = true;
			// On entry, Position sits just after the element name. A '>' means content follows.
			// Otherwise ScanElementStartEnd decides, and a false result leaves the object with a
			// null list.
			if ((*(((Char*)s.Buffer) + s.Position) == '>')) {
				s.Position += 1;
			}
			else {
				bScanEndTag = s.ScanElementStartEnd();
			}
			if (bScanEndTag == false) {
				s.SkipWhitespace();
			}
			else {
				// Depth and ExpectedTags are set before any child is parsed and restored after the
				// loop. The decrement below must stay paired with this increment.
				s.Depth += 1;
				s.ExpectedTags[s.Depth] = "SOMEIP-REQUIRED-EVENT-GROUP";
				while (true) {
					s.SkipWhitespace();
					// Guarantees 29 characters: the comparison reads offsets 0 to 27, and
					// IsNameEnd checks offset 28.
					s.EnsureAvailable(29);
					// The constants are OR-combined differences, so any single mismatching
					// character makes the result nonzero. A mismatch, or a name that continues
					// past offset 28, ends the loop. The first child that does not match, or the
					// container's end tag, stops the collection.
					if (((*(UInt16*)(((Char*)s.Buffer) + s.Position)) != '<')
						|| ((*(UInt16*)(((Char*)s.Buffer) + (s.Position + 1))) != 'S')
						|| ((((*(Int64*)(((Char*)s.Buffer) + (s.Position + 1))) - 19422104110694483L)
							| ((*(Int64*)(((Char*)s.Buffer) + (s.Position + 5))) - 23081141369045065L)
							| ((*(Int64*)(((Char*)s.Buffer) + (s.Position + 9))) - 20548038377406533L)
							| ((*(Int64*)(((Char*)s.Buffer) + (s.Position + 13))) - 12666666014277714L)
							| ((*(Int64*)(((Char*)s.Buffer) + (s.Position + 17))) - 21955344541810757L)
							| ((*(Int64*)(((Char*)s.Buffer) + (s.Position + 21))) - 23081253035901012L)
							| ((*(UInt32*)(((Char*)s.Buffer) + (s.Position + 25))) - 5570639u)
							| ((*(UInt16*)(((Char*)s.Buffer) + (s.Position + 27))) - 80)) != 0)
						|| (!s.IsNameEnd(28))) {
						break;
					}
					s.Position += 28;
					// The list is created only when a first matching child is found, so an element
					// with no children keeps a null list rather than an empty one.
					if ((_ret.m_SOMEIP_REQUIRED_EVENT_GROUP == null)) {
						_ret.m_SOMEIP_REQUIRED_EVENT_GROUP = new List<SOMEIP_REQUIRED_EVENT_GROUP>();
					}
					bool zReserved;
					// The child parser advances Position past the child's start tag and content.
					// zReserved reports whether an end tag follows that this loop must consume.
					_ret.m_SOMEIP_REQUIRED_EVENT_GROUP.Add(ValreRex.ASLL.SOMEIP_REQUIRED_EVENT_GROUP.ReadXml(s, out zReserved));
					if (zReserved) {
						// 30 characters cover the comparison up to offset 28 and the '>' test at
						// offset 29.
						s.EnsureAvailable(30);
						if (((((*(UInt32*)(((Char*)s.Buffer) + s.Position)) - 3080252u)
							| ((*(Int64*)(((Char*)s.Buffer) + (s.Position + 2))) - 19422104110694483L)
							| ((*(Int64*)(((Char*)s.Buffer) + (s.Position + 6))) - 23081141369045065L)
							| ((*(Int64*)(((Char*)s.Buffer) + (s.Position + 10))) - 20548038377406533L)
							| ((*(Int64*)(((Char*)s.Buffer) + (s.Position + 14))) - 12666666014277714L)
							| ((*(Int64*)(((Char*)s.Buffer) + (s.Position + 18))) - 21955344541810757L)
							| ((*(Int64*)(((Char*)s.Buffer) + (s.Position + 22))) - 23081253035901012L)
							| ((*(UInt32*)(((Char*)s.Buffer) + (s.Position + 26))) - 5570639u)
							| ((*(UInt16*)(((Char*)s.Buffer) + (s.Position + 28))) - 80)) != 0)) {
							// Any mismatch in the closing name throws, naming the child tag the
							// scanner expected.
							s.ThrowUnexpectedEndTag("SOMEIP-REQUIRED-EVENT-GROUP");
						}
						// Skips the matched closing name. If '>' does not follow directly,
						// SkipToTagEnd moves past whatever comes before it.
						s.Position += 29;
						if ((*(((Char*)s.Buffer) + s.Position) == '>')) {
							s.Position += 1;
						}
						else {
							s.SkipToTagEnd();
						}
					}
				}
				// Shrinks the list's capacity to its count once no more children will be added.
				if ((_ret.m_SOMEIP_REQUIRED_EVENT_GROUP != null)) {
					_ret.m_SOMEIP_REQUIRED_EVENT_GROUP.TrimExcess();
				}
				s.Depth -= 1;
				s.SkipWhitespace();
			}
			return _ret;
		}
	}
	
	/// <summary>
	/// Contains the SD-CLIENT-CONFIG-REF.
	/// </summary>
	public partial class REQUIRED_SOMEIP_SERVICE_INSTANCESD_CLIENT_CONFIG_REF : ARRefBase {
		
		/// <summary>
		/// Written as the DEST attribute and required when reading.
		/// </summary>
		protected SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG__SUBTYPES_ENUM m_DEST;
		
		protected string m_Value;

		public SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG__SUBTYPES_ENUM DEST {
			get {
				return this.m_DEST;
			}
			set {
				this.m_DEST = value;
			}
		}
		
		public string Value {
			get {
				return this.m_Value;
			}
			set {
				this.m_Value = value;
			}
		}
		
		/// <summary>
		/// Write the instance of this class to the passed XML construction.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			this.WriteXml(sbXml, sTag, sType);
			sbXml.Write("\r\n");
		}
		
		/// <summary>
		/// Write the instance of this class to the contained construction.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
			// A size estimate: fixed parts plus 8 per character of each optional attribute. A
			// 20-character tag with all optional fields null gives 5+20+8+40+5+5+8+19+9+52+12 =
			// 183, and a 3-character S value adds 24, giving 207.
			sbXml.__SetMaxLenght((uint)(5 + sTag.Length + 8 + 40 + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + 52 + 12));
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when the requested type name differs from this class's own
			// name.
			if ((sType != "REQUIRED-SOMEIP-SERVICE-INSTANCESD-CLIENT-CONFIG-REF")) {
				sbXml.Write(" xsi:type=\"REQUIRED-SOMEIP-SERVICE-INSTANCESD-CLIENT-CONFIG-REF\"");
			}
			sbXml.Write(" DEST=\"");
			// Only enum values below 1 are looked up in the text table. Any other value writes
			// DEST with empty quotes.
			if (((int)this.m_DEST < 1)) {
				sbXml.WriteText(EnumTexts.SdClientServiceInstanceConfigSubtypes[(int)this.m_DEST]);
			}
			sbXml.Write('"');
			// Each of these optional attributes comes from a field not declared in this part of
			// the class. Each is written, escaped, only when it is not null.
			if ((this.m_S != null)) {
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(this.m_S);
				sbXml.Write('"');
			}
			if ((this.m_T != null)) {
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(this.m_T);
				sbXml.Write('"');
			}
			if ((this.m_BASE != null)) {
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(this.m_BASE);
				sbXml.Write('"');
			}
			if ((this.m_BLUEPRINT_VALUE != null)) {
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(this.m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if ((this.m_INDEX != null)) {
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(this.m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// A null Value produces an element with no text.
			if ((this.m_Value != null)) {
				sbXml.WriteEscaped(this.m_Value);
			}
			sbXml.__MarkElementEnd(sTag);
		}
		
		/// <summary>
		/// Instantiate an object of this class initialized with the passed XML construction.
		/// </summary>
		public static REQUIRED_SOMEIP_SERVICE_INSTANCESD_CLIENT_CONFIG_REF FromXml(string sXml) {
			using (XmlRepresentServant __l1 = new XmlRepresentServant(sXml, "SD-CLIENT-CONFIG-REF", false)) {
				bool __lScanEndTag;
				return REQUIRED_SOMEIP_SERVICE_INSTANCESD_CLIENT_CONFIG_REF.ReadXml(__l1, out __lScanEndTag);
			}
		}

		/// <summary>
		/// Instantiate an object of this class initialized with the passed XML construction.
		/// </summary>
		static internal unsafe REQUIRED_SOMEIP_SERVICE_INSTANCESD_CLIENT_CONFIG_REF ReadXml(XmlRepresentServant s, out bool bScanEndTag) {
			REQUIRED_SOMEIP_SERVICE_INSTANCESD_CLIENT_CONFIG_REF _ret = new REQUIRED_SOMEIP_SERVICE_INSTANCESD_CLIENT_CONFIG_REF();
			// One flag per attribute, so a repeated attribute is detected and rejected.
			bool _DEST_Read = false;
			bool _S_Read = false;
			bool _T_Read = false;
			bool _BASE_Read = false;
			bool _BLUEPRINT_VALUE_Read = false;
			bool _INDEX_Read = false;
			while (true) {
				s.SkipWhitespace();
				// 16 characters cover the longest test, which reads offsets 12 to 15.
				s.EnsureAvailable(16);
				// CurrentAttribute is set before each test so that a failure while reading reports
				// which attribute was being parsed.
				s.CurrentAttribute = "DEST";
				// Checks a single character first, then the full name including the '='. The
				// 5-character advance skips four letters plus '='.
				if (((*(UInt16*)(((Char*)s.Buffer) + (s.Position + 1))) == 'E') && ((((*(Int64*)(((Char*)s.Buffer) + s.Position)) - 23644254530502724L) | ((*(UInt16*)(((Char*)s.Buffer) + (s.Position + 4))) - 61)) == 0)) {
					s.Position += 5;
					if (_DEST_Read) {
						throw new XmlScanException(Error.XML_VERIFICATION_ERROR, "DEST", s.Location);
					}
					// The attribute text is mapped to an index in the same table WriteXml uses,
					// then cast to the enum.
					_ret.m_DEST = ((SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG__SUBTYPES_ENUM)(s.ReadEnumAttribute(EnumTexts.SdClientServiceInstanceConfigSubtypes)));
					_DEST_Read = true;
				}
				else {
					s.CurrentAttribute = "S";
					// A single 32-bit read compares two characters at once, the letter and its
					// '='. That is why Position advances by 2.
					if (((*(UInt32*)(((Char*)s.Buffer) + s.Position)) == 3997779u)) {
						s.Position += 2;
						if (_S_Read) {
							throw new XmlScanException(Error.XML_VERIFICATION_ERROR, "S", s.Location);
						}
						_ret.m_S = s.ReadAttributeValue();
						_S_Read = true;
					}
					else {
						s.CurrentAttribute = "T";
						if (((*(UInt32*)(((Char*)s.Buffer) + s.Position)) == 3997780u)) {
							s.Position += 2;
							if (_T_Read) {
								throw new XmlScanException(Error.XML_VERIFICATION_ERROR, "T", s.Location);
							}
							_ret.m_T = s.ReadAttributeValue();
							_T_Read = true;
						}
						else {
							s.CurrentAttribute = "BASE";
							if (((*(UInt16*)(((Char*)s.Buffer) + (s.Position + 1))) == 'A') && ((((*(Int64*)(((Char*)s.Buffer) + s.Position)) - 19422129879580738L) | ((*(UInt16*)(((Char*)s.Buffer) + (s.Position + 4))) - 61)) == 0)) {
								s.Position += 5;
								if (_BASE_Read) {
									throw new XmlScanException(Error.XML_VERIFICATION_ERROR, "BASE", s.Location);
								}
								_ret.m_BASE = s.ReadAttributeValue();
								_BASE_Read = true;
							}
							else {
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								if (((*(UInt16*)(((Char*)s.Buffer) + (s.Position + 1))) == 'L') && ((((*(Int64*)(((Char*)s.Buffer) + s.Position)) - 19422138470236226L) | ((*(Int64*)(((Char*)s.Buffer) + (s.Position + 4))) - 21955361721417808L) | ((*(Int64*)(((Char*)s.Buffer) + (s.Position + 8))) - 18296242856329300L) | ((*(Int64*)(((Char*)s.Buffer) + (s.Position + 12))) - 17170269937664076L)) == 0)) {
									s.Position += 16;
									if (_BLUEPRINT_VALUE_Read) {
										throw new XmlScanException(Error.XML_VERIFICATION_ERROR, "BLUEPRINT-VALUE", s.Location);
									}
									_ret.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									_BLUEPRINT_VALUE_Read = true;
								}
								else {
									s.CurrentAttribute = "INDEX";
									if (((*(UInt16*)(((Char*)s.Buffer) + (s.Position + 1))) == 'N') && ((((*(Int64*)(((Char*)s.Buffer) + s.Position)) - 19422065455923273L) | ((*(UInt32*)(((Char*)s.Buffer) + (s.Position + 4))) - 3997784u)) == 0)) {
										s.Position += 6;
										if (_INDEX_Read) {
											throw new XmlScanException(Error.XML_VERIFICATION_ERROR, "INDEX", s.Location);
										}
										_ret.m_INDEX = s.ReadAttributeValue();
										_INDEX_Read = true;
									}
									else {
										// No attribute name matched. A '>' or "/>" ends the
										// attribute list, and anything else is treated as an
										// unknown attribute.
										if (((*(UInt16*)(((Char*)s.Buffer) + s.Position)) == '>') || (((*(UInt16*)(((Char*)s.Buffer) + s.Position)) == '/') && ((*(UInt16*)(((Char*)s.Buffer) + (s.Position + 1))) == '>'))) {
											break;
										}
										// Unknown attributes are skipped rather than rejected.
										s.SkipUnknownAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.CurrentAttribute = null;
			// Reaching the end of the attributes without DEST throws a containment error that
			// names this type.
			if ((_DEST_Read == false)) {
				throw new XmlScanException(Error.XML_EXPECTED_CONTAINMENT_DEFINITION, "REQUIRED-SOMEIP-SERVICE-INSTANCESD-CLIENT-CONFIG-REF", s.Location);
			}
			bScanEndTag = true;
			// '>' means text follows. Otherwise ScanTextStartEnd decides, and a false result, for
			// example a self-closing element, leaves Value null.
			if ((*(((Char*)s.Buffer) + s.Position) == '>')) {
				s.Position += 1;
			}
			else {
				bScanEndTag = s.ScanTextStartEnd();
			}
			if (bScanEndTag) {
				// Value joins what ReadText returns with what ReadTextEnd returns, so text is
				// present only when content was scanned.
				string _c1 = s.ReadText();
				_ret.m_Value = (_c1 + s.ReadTextEnd());
				s.SkipWhitespace();
			}
			else {
				s.SkipWhitespace();
			}
			return _ret;
		}
	}
}
