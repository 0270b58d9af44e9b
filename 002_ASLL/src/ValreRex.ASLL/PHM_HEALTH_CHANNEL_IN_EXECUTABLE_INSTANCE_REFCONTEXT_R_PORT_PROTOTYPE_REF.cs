/*
 * Two reference types that write themselves to XML and read themselves back from it. ToXml
 * reserves writer capacity from a size estimate and then writes these in order: the opening tag,
 * the required DEST attribute, each non-null optional attribute, the escaped Value text and the
 * end tag. FromXml wraps a string in a scanner and hands it to FromXmlIn. FromXmlIn matches
 * attributes by comparing raw buffer characters against packed constants, rejects duplicates,
 * requires DEST and then reads the element text into Value. The two classes differ only in the
 * DEST enum type, its name table and the type name used for xsi:type and in error messages.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	public partial class PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF: ARRefBase {
		#region <Properties>

		/// <summary>
		/// Required on read, because FromXmlIn throws when the element has no DEST attribute. On
		/// write the DEST attribute is emitted unconditionally.
		/// </summary>
		protected R_PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Holds the element's text content. It stays null when no body is read; ToXml then writes
		/// an open tag followed directly by the end tag.
		/// </summary>
		protected string m_Value; 

		public R_PORT_PROTOTYPE__SUBTYPES_ENUM DEST {
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value {
			get { return m_Value; }
			set { m_Value = value; }
		}

		#endregion </Properties>

		#region <SerializationMethods>

		#region <ToXml>

		/// <summary>
		/// Writes the element and then a CR LF pair, so consecutive elements written this way land
		/// on separate lines.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			RuntimeGuard.Instance.Check();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
      // Capacity estimate made of fixed counts plus 8 per character of each non-null optional
      // string. For sTag "X" with all optional strings null the sum is 161, and a 3-character S
      // adds 24 more.
      int iSize = 5+sTag.Length+8+16+5+(((m_S != null) ? (m_S.Length * 8) : 0))+5+(((m_T != null) ? (m_T.Length * 8) : 0))+8+(((m_BASE != null) ? (m_BASE.Length * 8) : 0))+19+(((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0))+9+(((m_INDEX != null) ? (m_INDEX.Length * 8) : 0))+73+12;
      sbXml.EnsureCapacity((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);

			// Added only when the sType passed in differs from this class's own type name, so
			// passing that name suppresses the attribute.
			if (sType != "PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REFCONTEXT-R-PORT-PROTOTYPE-REF") {
				sbXml.Append(" xsi:type=\"PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REFCONTEXT-R-PORT-PROTOTYPE-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// The enum name is looked up only for values below 1. Any other value leaves the
			// quotes around DEST empty.
			if ((int)m_DEST < 1) {
				sbXml.AppendRaw(EnumNames.RPortPrototypeSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');

			// Each optional attribute is written only when its string is non-null, and its value
			// is escaped. An empty string still produces the attribute.
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null) {
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null) {
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null) {
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}

			sbXml.Append('>');

			// A null Value writes nothing here, so the end tag follows the '>' immediately.
			if (m_Value != null) {
				sbXml.AppendEscaped(m_Value);
			}

			sbXml.AppendEndTag(sTag);
		}

    #endregion </ToXml>

		#region <FromXml>

		public static PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF FromXml(string sXml) {
			// The end-tag flag from FromXmlIn is discarded. The using block disposes the scanner
			// whether parsing returns or throws.
			RuntimeGuard.Instance.Check(); using (XmlScanner s = new XmlScanner(sXml, "CONTEXT-R-PORT-PROTOTYPE-REF", false)) return FromXmlIn(s, out bool bScanEndTag1);
		}

		/// <summary>
		/// Expects the scanner inside the start tag, where attributes begin. On return, bScanEndTag
		/// tells whether a text body was read.
		/// </summary>
		internal static unsafe PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF FromXmlIn(XmlScanner s, out bool bScanEndTag) {
			var item = new PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF();
			// One flag per attribute. A second occurrence of the same attribute throws an
			// Error.Attribute exception naming it.
			bool bDESTParsed = false;
			bool bSParsed = false;
			bool bTParsed = false;
			bool bBASEParsed = false;
			bool bBLUEPRINT_VALUEParsed = false;
			bool bINDEXParsed = false;

			// Runs once per attribute. An unmatched attribute is skipped with SkipAttribute, and
			// the loop ends only at '>' or '/>', which are left unconsumed for the tag-end
			// handling below.
			while (true) {
				s.SkipWhitespace();

				// The widest test below reads 16 characters from Position: the BLUEPRINT-VALUE
				// test reads a long at offset 12, covering characters 12 to 15. That many
				// characters must be buffered first.
				s.EnsureCapacity(16);
				// CurrentAttribute holds the name being tried at each step of the chain and is
				// reset to null once the loop ends.
				s.CurrentAttribute = "DEST";
				// The character at offset 1 is tested first, then the packed 64-bit comparison
				// together with the check at offset 4. Their OR is zero only when every part
				// matches, and a match advances Position by 5 to the value.
				if ((((char*)s.Buffer)[s.Position + 1] == 'E') && (((*(long*)((char*)s.Buffer + s.Position) - 23644254530502724L) | (((char*)s.Buffer)[s.Position + 4] - '='))) == 0L) {
					s.Position += 5;

					if (bDESTParsed) throw new XmlScanException(Error.Attribute, "DEST", s.Line);
					// ReadEnumValue maps the attribute text through the same name table that ToXml
					// writes from.
					item.m_DEST = (R_PORT_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnumValue(EnumNames.RPortPrototypeSubtypes);
					bDESTParsed = true;
				}
				else {
					s.CurrentAttribute = "S";
					// A single 32-bit read covers two characters here, and a match moves Position
					// past both of them.
					if ((*(uint*)((char*)s.Buffer + s.Position) == 3997779u)) {
						s.Position += 2;

						if (bSParsed) throw new XmlScanException(Error.Attribute, "S", s.Line);
						item.m_S = s.ReadAttributeValue();
						bSParsed = true;
					}
					else {
						s.CurrentAttribute = "T";
						if ((*(uint*)((char*)s.Buffer + s.Position) == 3997780u)) {
							s.Position += 2;

							if (bTParsed) throw new XmlScanException(Error.Attribute, "T", s.Line);
							item.m_T = s.ReadAttributeValue();
							bTParsed = true;
						}
						else {
							s.CurrentAttribute = "BASE";
							if ((((char*)s.Buffer)[s.Position + 1] == 'A') && (((*(long*)((char*)s.Buffer + s.Position) - 19422129879580738L) | (((char*)s.Buffer)[s.Position + 4] - '='))) == 0L) {
								s.Position += 5;

								if (bBASEParsed) throw new XmlScanException(Error.Attribute, "BASE", s.Line);
								item.m_BASE = s.ReadAttributeValue();
								bBASEParsed = true;
							}
							else {
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								// Four overlapping 64-bit reads at offsets 0, 4, 8 and 12 cover 16
								// characters, and all four differences must be zero.
								if ((((char*)s.Buffer)[s.Position + 1] == 'L') && (((*(long*)((char*)s.Buffer + s.Position) - 19422138470236226L) | (*(long*)((char*)s.Buffer + s.Position + 4) - 21955361721417808L) | (*(long*)((char*)s.Buffer + s.Position + 8) - 18296242856329300L) | (*(long*)((char*)s.Buffer + s.Position + 12) - 17170269937664076L)) == 0L)) {
									s.Position += 16;

									if (bBLUEPRINT_VALUEParsed) throw new XmlScanException(Error.Attribute, "BLUEPRINT-VALUE", s.Line);
									item.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									bBLUEPRINT_VALUEParsed = true;
								}
								else {
									s.CurrentAttribute = "INDEX";
									// A 64-bit read plus a 32-bit read at offset 4 cover six
									// characters. The uint difference is widened to long before
									// the OR, so a mismatch there cannot be lost.
									if ((((char*)s.Buffer)[s.Position + 1] == 'N') && (((*(long*)((char*)s.Buffer + s.Position) - 19422065455923273L) | (long)(*(uint*)((char*)s.Buffer + s.Position + 4) - 3997784u)) == 0L)) {
										s.Position += 6;

										if (bINDEXParsed) throw new XmlScanException(Error.Attribute, "INDEX", s.Line);
										item.m_INDEX = s.ReadAttributeValue();
										bINDEXParsed = true;
									}
									else if (((char*)s.Buffer)[s.Position] == '>' || ((((char*)s.Buffer)[s.Position] == '/') && (((char*)s.Buffer)[s.Position + 1] == '>'))) break;
									else s.SkipAttribute();
								}
							}
						}
					}
				}
			}

			s.CurrentAttribute = null;

			// DEST is mandatory. If it is missing, the exception is raised as an Error.Element
			// failure naming this element type.
			if (!bDESTParsed) throw new XmlScanException(Error.Element, "PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REFCONTEXT-R-PORT-PROTOTYPE-REF", s.Line);

			bScanEndTag = true;
			// A plain '>' is consumed and means a body follows. Any other tag end goes to
			// ReadTagEnd, whose result decides whether text is read.
			if (((char*)s.Buffer)[s.Position] == '>')
				s.Position++;
			else bScanEndTag = s.ReadTagEnd();

			if (bScanEndTag) {
				string sValue = s.ReadText();
				// Value joins the text returned by ReadText with the remainder returned by
				// ReadTextToEndTag. When no body is read, Value stays null.
				item.m_Value = sValue + s.ReadTextToEndTag();
				s.SkipWhitespace();
			}
			else s.SkipWhitespace();

			return item;
		}
    #endregion </FromXml>
    #endregion </Serialization>
	}

	public partial class PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFTARGET_HEALTH_CHANNEL_REF: ARRefBase {
		#region <Properties>

		/// <summary>
		/// Same role as m_DEST in the CONTEXT-R-PORT-PROTOTYPE-REF class, but typed with the enum
		/// whose names come from EnumNames.PhmHealthChannelInterfaceSubtypes.
		/// </summary>
		protected PHM_HEALTH_CHANNEL_INTERFACE__SUBTYPES_ENUM m_DEST;
		protected string m_Value; 

		public PHM_HEALTH_CHANNEL_INTERFACE__SUBTYPES_ENUM DEST {
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value {
			get { return m_Value; }
			set { m_Value = value; }
		}

		#endregion </Properties>

		#region <SerializationMethods>

		#region <ToXml>

		/// <summary>
		/// Same sequence as the other class: the body is written, then CR LF.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			RuntimeGuard.Instance.Check();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
      // Same formula as the other class, with 28 and 70 as its own constants. For sTag "X" with
      // all optional strings null it totals 170.
      int iSize = 5+sTag.Length+8+28+5+(((m_S != null) ? (m_S.Length * 8) : 0))+5+(((m_T != null) ? (m_T.Length * 8) : 0))+8+(((m_BASE != null) ? (m_BASE.Length * 8) : 0))+19+(((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0))+9+(((m_INDEX != null) ? (m_INDEX.Length * 8) : 0))+70+12;
      sbXml.EnsureCapacity((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);

			// xsi:type carries this class's own type name and is written only when sType differs
			// from it.
			if (sType != "PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REFTARGET-HEALTH-CHANNEL-REF") {
				sbXml.Append(" xsi:type=\"PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REFTARGET-HEALTH-CHANNEL-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// As in the other class, only values below 1 get a name from
			// PhmHealthChannelInterfaceSubtypes.
			if ((int)m_DEST < 1) {
				sbXml.AppendRaw(EnumNames.PhmHealthChannelInterfaceSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');

			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null) {
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null) {
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null) {
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}

			sbXml.Append('>');

			if (m_Value != null) {
				sbXml.AppendEscaped(m_Value);
			}

			sbXml.AppendEndTag(sTag);
		}

    #endregion </ToXml>

		#region <FromXml>

		public static PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFTARGET_HEALTH_CHANNEL_REF FromXml(string sXml) {
			// The scanner is created with TARGET-HEALTH-CHANNEL-REF as its element name. The
			// end-tag flag is discarded here as well.
			RuntimeGuard.Instance.Check(); using (XmlScanner s = new XmlScanner(sXml, "TARGET-HEALTH-CHANNEL-REF", false)) return FromXmlIn(s, out bool bScanEndTag1);
		}

		internal static unsafe PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFTARGET_HEALTH_CHANNEL_REF FromXmlIn(XmlScanner s, out bool bScanEndTag) {
			var item = new PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFTARGET_HEALTH_CHANNEL_REF();
			bool bDESTParsed = false;
			bool bSParsed = false;
			bool bTParsed = false;
			bool bBASEParsed = false;
			bool bBLUEPRINT_VALUEParsed = false;
			bool bINDEXParsed = false;

			while (true) {
				s.SkipWhitespace();

				s.EnsureCapacity(16);
				s.CurrentAttribute = "DEST";
				// The attribute matching chain is the same as the other class's, with the same
				// offsets and Position advances. Only the enum conversion for DEST differs.
				if ((((char*)s.Buffer)[s.Position + 1] == 'E') && (((*(long*)((char*)s.Buffer + s.Position) - 23644254530502724L) | (((char*)s.Buffer)[s.Position + 4] - '='))) == 0L) {
					s.Position += 5;

					if (bDESTParsed) throw new XmlScanException(Error.Attribute, "DEST", s.Line);
					// Converts through PhmHealthChannelInterfaceSubtypes, the same table ToXml
					// uses for this class.
					item.m_DEST = (PHM_HEALTH_CHANNEL_INTERFACE__SUBTYPES_ENUM)s.ReadEnumValue(EnumNames.PhmHealthChannelInterfaceSubtypes);
					bDESTParsed = true;
				}
				else {
					s.CurrentAttribute = "S";
					if ((*(uint*)((char*)s.Buffer + s.Position) == 3997779u)) {
						s.Position += 2;

						if (bSParsed) throw new XmlScanException(Error.Attribute, "S", s.Line);
						item.m_S = s.ReadAttributeValue();
						bSParsed = true;
					}
					else {
						s.CurrentAttribute = "T";
						if ((*(uint*)((char*)s.Buffer + s.Position) == 3997780u)) {
							s.Position += 2;

							if (bTParsed) throw new XmlScanException(Error.Attribute, "T", s.Line);
							item.m_T = s.ReadAttributeValue();
							bTParsed = true;
						}
						else {
							s.CurrentAttribute = "BASE";
							if ((((char*)s.Buffer)[s.Position + 1] == 'A') && (((*(long*)((char*)s.Buffer + s.Position) - 19422129879580738L) | (((char*)s.Buffer)[s.Position + 4] - '='))) == 0L) {
								s.Position += 5;

								if (bBASEParsed) throw new XmlScanException(Error.Attribute, "BASE", s.Line);
								item.m_BASE = s.ReadAttributeValue();
								bBASEParsed = true;
							}
							else {
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								if ((((char*)s.Buffer)[s.Position + 1] == 'L') && (((*(long*)((char*)s.Buffer + s.Position) - 19422138470236226L) | (*(long*)((char*)s.Buffer + s.Position + 4) - 21955361721417808L) | (*(long*)((char*)s.Buffer + s.Position + 8) - 18296242856329300L) | (*(long*)((char*)s.Buffer + s.Position + 12) - 17170269937664076L)) == 0L)) {
									s.Position += 16;

									if (bBLUEPRINT_VALUEParsed) throw new XmlScanException(Error.Attribute, "BLUEPRINT-VALUE", s.Line);
									item.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									bBLUEPRINT_VALUEParsed = true;
								}
								else {
									s.CurrentAttribute = "INDEX";
									if ((((char*)s.Buffer)[s.Position + 1] == 'N') && (((*(long*)((char*)s.Buffer + s.Position) - 19422065455923273L) | (long)(*(uint*)((char*)s.Buffer + s.Position + 4) - 3997784u)) == 0L)) {
										s.Position += 6;

										if (bINDEXParsed) throw new XmlScanException(Error.Attribute, "INDEX", s.Line);
										item.m_INDEX = s.ReadAttributeValue();
										bINDEXParsed = true;
									}
									else if (((char*)s.Buffer)[s.Position] == '>' || ((((char*)s.Buffer)[s.Position] == '/') && (((char*)s.Buffer)[s.Position + 1] == '>'))) break;
									else s.SkipAttribute();
								}
							}
						}
					}
				}
			}

			s.CurrentAttribute = null;

			// A missing DEST throws with this class's type name.
			if (!bDESTParsed) throw new XmlScanException(Error.Element, "PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REFTARGET-HEALTH-CHANNEL-REF", s.Line);

			bScanEndTag = true;
			if (((char*)s.Buffer)[s.Position] == '>')
				s.Position++;
			else bScanEndTag = s.ReadTagEnd();

			// A body is read only when the start tag ended with a plain '>' or ReadTagEnd returned
			// true. Otherwise Value stays null.
			if (bScanEndTag) {
				string sValue = s.ReadText();
				item.m_Value = sValue + s.ReadTextToEndTag();
				s.SkipWhitespace();
			}
			else s.SkipWhitespace();

			return item;
		}
    #endregion </FromXml>
    #endregion </Serialization>
	}
}
