/*
 * Reads and writes an XML element with a mandatory DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX strings, and text content. Writing goes through ToXml, which delegates
 * to ToXmlInternal and then appends CRLF. ToXmlInternal sizes the writer and emits the tag,
 * attributes, escaped text and end tag. Parsing starts in FromXml with a scanner expecting
 * RETURN-SIGNAL-REF. FromXmlInternal then walks the attributes by comparing raw buffer characters,
 * throws on duplicates or a missing DEST, and finally reads the content into Value.
 */
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_MAPPINGRETURN_SIGNAL_REF;
using System;
using ValreRex.Xml.Helper;

#pragma warning disable 8632, 8981

namespace ValreRex.ASLL {
	public partial class CLIENT_SERVER_TO_SIGNAL_MAPPINGRETURN_SIGNAL_REF: ARRefBase {
		/// <summary>
		/// DEST as a number; its text form comes from EnumNames.SystemSignalSubtypes in both
		/// directions.
		/// </summary>
		protected SYSTEM_SIGNAL__SUBTYPES_ENUM	m_DEST;
		/// <summary>
		/// Text content. Null means nothing is written between the tags. Parsing leaves it null
		/// when no end tag has to be scanned.
		/// </summary>
		protected string	m_Value;

		public SYSTEM_SIGNAL__SUBTYPES_ENUM DEST {
			get { return m_DEST;  }
			set { m_DEST = value; } }
		public string Value {
			get { return m_Value;  }
			set { m_Value = value; } }

		/** This method generates XML from this instance and writes it into the passed XmlStreamWriter instance. */
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType) {
			Global.EnsureInitialized();
			ToXmlInternal(sbXml, sTag, sType);
			// Only this entry point ends the element with CRLF; nested writers use ToXmlInternal.
			sbXml.WriteChar('\r', '\n');
		}

		/** This method generates XML from this instance and writes it into the passed XmlStreamWriter instance without a line break. */
		internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag, string sType) {
			// Space is reserved before writing: fixed parts plus eight per character of every
			// non-null attribute string, without Value. For tag "RETURN-SIGNAL-REF" (17
			// characters) and no strings this is 5+17+8+13+5+5+8+19+9+48+12 = 149.
			int	i = 5 + sTag.Length + 8 + 13
				+ 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)	// Attributes
				+ 48 + 12;
			sbXml.EnsureCapacity((uint)i);
			sbXml.WriteChar('<');
			sbXml.WriteString(sTag);

			// The type is named explicitly only when it differs from the type the caller expects.
			if (sType != "CLIENT-SERVER-TO-SIGNAL-MAPPINGRETURN-SIGNAL-REF") { sbXml.WriteString(" xsi:type=\"CLIENT-SERVER-TO-SIGNAL-MAPPINGRETURN-SIGNAL-REF\"");	}

			sbXml.WriteString(" DEST=\"");
			// The DEST attribute is always present, but its name is filled in only for values
			// below 1 and is left empty otherwise.
			if ((int) m_DEST < 1) { sbXml.WriteAscii(EnumNames.SystemSignalSubtypes[(int) m_DEST]); }
			sbXml.WriteChar('"');

			// Null attribute strings are skipped entirely, while empty ones still produce an
			// attribute with an empty value.
			if (m_S != null) {
				sbXml.WriteString(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.WriteChar('"');
			}
			if (m_T != null) {
				sbXml.WriteString(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.WriteChar('"');
			}
			if (m_BASE != null) {
				sbXml.WriteString(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.WriteChar('"');
			}
			if (m_BLUEPRINT_VALUE != null) {
				sbXml.WriteString(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.WriteChar('"');
			}
			if (m_INDEX != null) {
				sbXml.WriteString(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.WriteChar('"');
			}
			sbXml.WriteChar('>');
			if (m_Value != null) {
				sbXml.WriteEscaped(m_Value);
			}

			sbXml.WriteEndTag(sTag);
		}

		/** This method parses the XML found in the passed string and returns an instance of this type on success. */
		public static CLIENT_SERVER_TO_SIGNAL_MAPPINGRETURN_SIGNAL_REF FromXml( string sXml) {
			Global.EnsureInitialized();
			// The scanner is disposed when the using block ends; FromXml ignores whether an end
			// tag was consumed.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "RETURN-SIGNAL-REF", false)) {
				bool	bNotUsed;
				return	FromXmlInternal( s, out bNotUsed);
			}
		}

		/** This method implements parsing the XML. s: XML scanner instance */
		internal static unsafe CLIENT_SERVER_TO_SIGNAL_MAPPINGRETURN_SIGNAL_REF FromXmlInternal( global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			var	instance = new CLIENT_SERVER_TO_SIGNAL_MAPPINGRETURN_SIGNAL_REF();
			bool	__DESTRead, __SRead, __TRead, __BASERead, __BLUEPRINT_VALUERead, __INDEXRead;
			__DESTRead			= __SRead = __TRead = __BASERead = __BLUEPRINT_VALUERead = __INDEXRead = false;
			// There is no loop condition to reach; the only exit is the break at '>' or '/>'. The
			// 16 characters made available first are enough for the longest name test,
			// BLUEPRINT-VALUE=.
			for (bool bAttribsAndTagsFinished = false;  !bAttribsAndTagsFinished;  ) {
				s.SkipWhitespace();
			
				// Check start tag
				s.EnsureLengthIsAvailableForReading(16);
				#region Attribute DEST
				s.CurrentAttributeName = "DEST";
				// A one-character pre-check skips the costlier compare. Each packed block is
				// reduced by its expected characters and the results are ORed, so a zero means
				// DEST= matched exactly. The advance of 5 leaves nPos on the value.
				if (s.pBuffer[s.nPos + 1] == 'E' && (*(long*) (s.pBuffer + s.nPos)	// "DEST"
						- 0x0054005300450044L | (uint) ((*(ushort*) (s.pBuffer + s.nPos + 4)) - 0x3d)) == 0) {
					s.nPos += 5;
					if (__DESTRead) {
						// A second occurrence throws rather than replacing the value already read.
						throw new XmlScanException(Error.INVALID_ATTRIBUTE, "DEST", s.Location);
					}
					instance.m_DEST			= (SYSTEM_SIGNAL__SUBTYPES_ENUM) s.ScanEnumAttribValue(EnumNames.SystemSignalSubtypes);
					__DESTRead				= true;
				}
				#endregion
				else {
					#region Attribute S
					s.CurrentAttributeName = "S";
					// Two characters are compared with one 32-bit read and then skipped.
					if (*(uint*) (s.pBuffer + s.nPos) == 3997779) {	// S="
						s.nPos += 2;
						if (__SRead) {
							throw new XmlScanException(Error.INVALID_ATTRIBUTE, "S", s.Location);
						}
						instance.m_S			= s.ScanStringAttribValue();
						__SRead					= true;
					}
					#endregion
					else {
						#region Attribute T
						s.CurrentAttributeName = "T";
						if (*(uint*) (s.pBuffer + s.nPos) == 3997780) {	// T="
							s.nPos += 2;
							if (__TRead) {
								throw new XmlScanException(Error.INVALID_ATTRIBUTE, "T", s.Location);
							}
							instance.m_T			= s.ScanStringAttribValue();
							__TRead					= true;
						}
						#endregion
						else {
							#region Attribute BASE
							s.CurrentAttributeName = "BASE";
							if (s.pBuffer[s.nPos + 1] == 'A' && (*(long*) (s.pBuffer + s.nPos)	// "BASE"
									- 0x0045005300410042L | (uint) ((*(ushort*) (s.pBuffer + s.nPos + 4)) - 0x3d)) == 0) {
								s.nPos += 5;
								if (__BASERead) {
									throw new XmlScanException(Error.INVALID_ATTRIBUTE, "BASE", s.Location);
								}
								instance.m_BASE			= s.ScanStringAttribValue();
								__BASERead				= true;
							}
							#endregion
							else {
								#region Attribute BLUEPRINT-VALUE
								s.CurrentAttributeName = "BLUEPRINT-VALUE";
								// All four 64-bit blocks must match exactly before the
								// 16-character name is skipped.
								if (s.pBuffer[s.nPos + 1] == 'L' && (*(long*) (s.pBuffer + s.nPos)	// "BLUE"
										- 0x00450055004C0042L | *(long*) (s.pBuffer + s.nPos + 4)	// "PRIN"
										- 0x004E004900520050L | *(long*) (s.pBuffer + s.nPos + 8)	// "T-VA"
										- 0x00410056002D0054L | *(long*) (s.pBuffer + s.nPos + 12)	// "LUE="
										- 0x003D00450055004CL) == 0) {
									s.nPos += 16;
									if (__BLUEPRINT_VALUERead) {
										throw new XmlScanException(Error.INVALID_ATTRIBUTE, "BLUEPRINT-VALUE", s.Location);
									}
									instance.m_BLUEPRINT_VALUE = s.ScanStringAttribValue();
									__BLUEPRINT_VALUERead	= true;
								}
								#endregion
								else {
									#region Attribute INDEX
									s.CurrentAttributeName = "INDEX";
									if (s.pBuffer[s.nPos + 1] == 'N' && (*(long*) (s.pBuffer + s.nPos)	// "INDE"
											- 0x00450044004E0049L | ((*(uint*) (s.pBuffer + s.nPos + 4)) - 3997784u)) == 0) {	// "X="
										s.nPos += 6;
										if (__INDEXRead) {
											throw new XmlScanException(Error.INVALID_ATTRIBUTE, "INDEX", s.Location);
										}
										instance.m_INDEX		= s.ScanStringAttribValue();
										__INDEXRead				= true;
									}
									#endregion
									else if (*(ushort*) (s.pBuffer + s.nPos) == '>' || s.pBuffer[s.nPos] == '/' && s.pBuffer[s.nPos + 1] == '>') {	// ">" or "/>"
										break;
									}
									else {
										// Any other attribute is skipped and scanning continues
										// with the next one.
										s.ScanIrrelevantAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.CurrentAttributeName = null;	// Don't use InvalidAttributeValue exception !

			// The mandatory check runs after all attributes are read, so DEST can come anywhere in
			// the list.
			if (!__DESTRead) {
				throw new XmlScanException(Error.MISSING_MANDATORY_ATTRIBUTE, "CLIENT-SERVER-TO-SIGNAL-MAPPINGRETURN-SIGNAL-REF", s.Location);
			}
			bScanEndTag = true;
			// Check start tag end
			if (*(ushort*) (s.pBuffer + s.nPos) == '>') {	// ">"
				s.nPos++;
			}
			else {
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag) {
				string	@__IrrelevantXml = s.ScanIrrelevantXmlDataAndCheckAndExtractTags();
				// Extracted nested markup goes first, then the text, and both together form Value.
				instance.m_Value		= @__IrrelevantXml + s.ScanTextAndEndTag();
				s.SkipWhitespace();
			}
			else {
				s.SkipWhitespace();
			}
			return instance;
		}
	}// class CLIENT_SERVER_TO_SIGNAL_MAPPINGRETURN_SIGNAL_REF
	
}// namespace ValreRex.ASLL
