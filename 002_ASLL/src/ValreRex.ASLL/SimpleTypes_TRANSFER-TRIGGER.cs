/*
 * Five classes each hold one enumeration value plus optional S and T attribute strings, and
 * convert that value to and from XML text. Writing goes from ToXml to __ToXmlEx, which reserves
 * writer space, writes the start tag with an optional xsi:type and the escaped S and T attributes,
 * then writes the enum's text from an XmlHelper string table and closes the tag. Reading goes from
 * FromXml, which wraps a string in a scanner, to __FromXmlEx, which reads S and T straight from
 * the scanner buffer, skips other attributes, then matches the content against the same string
 * table. Writing indexes that table by the enum's integer value, so the table order must follow
 * the enum's numbering.
 */
using XMLStreamScanner_512 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SimpleTypes_TRANSFER_TRIGGER;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;

    public partial class TRANSFER_PROPERTY_ENUM : ARObjectBase {

        /// <summary>
        /// Value of simple type (enumeration)
        /// </summary>
        protected TRANSFER_PROPERTY_ENUM__SIMPLE m_Value;

        /// <summary>
        /// Value of simple type (enumeration)
        /// </summary>
        public TRANSFER_PROPERTY_ENUM__SIMPLE Value {
            get {
                return this.m_Value;
            }
            set {
                this.m_Value = value;
            }
        }

        /// <summary>
        /// Writes the element through __ToXmlEx and then ends the line with CR LF; __ToXmlEx itself
        /// writes no line break after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            ASLLGenData.LogTrace();
            this.__ToXmlEx( sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Serializes this object as one element named sTag; sType is compared with this class's
        /// XML type name to decide whether xsi:type must be written.
        /// </summary>
        internal void __ToXmlEx(XmlStreamWriter sbXml, string sTag, string sType) {
            // Estimates the output size before writing: each S or T character counts as 8 units,
            // plus fixed addends. Example: sTag "VALUE" (5), S "ab" (2), T null gives 5+5 +5+16
            // +5+0 +22+12 = 70.
            int _iLength = 5 + sTag.Length
                         + 5 + ( this.m_S != null ? ( this.m_S.Length * 4) * 2 : 0)
                         + 5 + ( this.m_T != null ? ( this.m_T.Length * 4) * 2 : 0)
						 + 22
						 + 12;
			// Reserves the estimated space in one call so the writes below can append without
			// growing the buffer for each piece.
			sbXml.ExtendBufferIfNeeded( (uint) _iLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// When the caller's expected type name differs from this class's name, the concrete
			// type is written as xsi:type.
			if( sType != "TRANSFER-PROPERTY-ENUM")
				sbXml.Write(" xsi:type=\"TRANSFER-PROPERTY-ENUM\"");
			// A null S writes no attribute at all; an empty S still writes S="".
			if( this.m_S != null) {
				sbXml.Write(" S=\"");
				// The attribute text is escaped, while the tag name and the fixed strings are
				// written as they are.
				sbXml.WriteEscaped(m_S);
				sbXml.Write('\"');
			}
			if( this.m_T != null) {
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('\"');
			}
			sbXml.Write('>');
			// Only integer values below 5 index the string table; a larger value writes no text,
			// which leaves an empty element.
			if( (int)this.m_Value < 5) {
				sbXml.WritePrefixedEnum(XmlHelper.sTRANSFER_PROPERTY_ENUM__SIMPLE_EnumStrings[(int)this.m_Value]);
			}
			// The end tag uses the same sTag as the start tag, so the element is always written
			// with content form, never as a self-closing tag.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses XML using XMLStreamScanner.
		/// </summary>
		/// <returns>The parsed object</returns>
		/// <param name="sXml">XML string</param>
        public static TRANSFER_PROPERTY_ENUM FromXml(string sXml) {
            ASLLGenData.LogTrace();
            // The scanner is created for this one string with the element name
            // "TRANSFER-PROPERTY-ENUM", and the using block disposes it once parsing returns; the
            // end-tag flag is discarded.
            using( XMLStreamScanner_512 S = new XMLStreamScanner_512( sXml, "TRANSFER-PROPERTY-ENUM", false))
                return __FromXmlEx( S, out bool bScanEndTag);
        }

        /// <summary>
        /// Parse XML using XMLStreamScanner
        /// </summary>
        /// <param name="S">Scanner positioned on the element</param>
        /// <param name="bScanEndTag">False if the element was closed by its start tag</param>
		/// <returns>The parsed object</returns>
		internal static unsafe TRANSFER_PROPERTY_ENUM __FromXmlEx( XMLStreamScanner_512 S, out bool bScanEndTag) {
			// Starts from a fresh object, so any attribute or value not found in the input keeps
			// its default (null strings, enum value zero).
			TRANSFER_PROPERTY_ENUM _Object = new TRANSFER_PROPERTY_ENUM();
			// These flags track which attributes were already read so that a repeated S or T can
			// be rejected.
			bool _scan_s = false;
			bool _scan_t = false;
			for( ; ; ) {
				// Each loop pass first moves past comments, processing instructions, whitespace
				// and chunk IDs, so the position lands on the next attribute name or on the end of
				// the start tag.
				S.SkipCommentsAndPIsAndSpacesAndChunkID();
				// Two characters of lookahead are read below (position and position + 1), so both
				// must be present in the buffer.
				S.ExtendBufferIfNeeded(2);
				// sScanKey is set to the attribute being tried before each check and cleared after
				// the loop.
				S.sScanKey = "S";
				// The match needs the name to be followed right away by '='; "S =" with a space,
				// or a longer name such as "Sx", does not match here and goes to
				// SkipUnknownAttribute.
				if( S.bufParseXml[S.iScanPos + 0] == 'S'
				  && S.bufParseXml[S.iScanPos + 1] == '=') {
					// Moves past "S=" so that ReadScannerParameter starts at the quoted value.
					S.iScanPos += 2;
					// A second S attribute throws AttributeAlreadyDefined with the current line
					// number instead of overwriting the first value.
					if( _scan_s) throw new XmlScanException( Error.AttributeAlreadyDefined, "S", S.iNumLine);
					_Object.m_S = S.ReadScannerParameter();
					_scan_s = true;
					continue;
				}
				S.sScanKey = "T";
				if( S.bufParseXml[S.iScanPos + 0] == 'T'
				  && S.bufParseXml[S.iScanPos + 1] == '=') {
					S.iScanPos += 2;
					if( _scan_t) throw new XmlScanException( Error.AttributeAlreadyDefined, "T", S.iNumLine);
					_Object.m_T = S.ReadScannerParameter();
					_scan_t = true;
					continue;
				}
				// Leaves the loop at '>' or at "/>"; the scanner position still points at that
				// character.
				if( S.bufParseXml[S.iScanPos + 0] == '>' || (S.bufParseXml[S.iScanPos + 0] == '/' && S.bufParseXml[S.iScanPos + 1] == '>')) break;
				// Any other attribute, xsi:type included, is skipped without being stored.
				S.SkipUnknownAttribute();
			}

			// The attribute phase is over, so no attribute name stays recorded on the scanner.
			S.sScanKey = null;

			bScanEndTag = true;
			// For '>' the element has content, so the position moves past it and bScanEndTag stays
			// true; otherwise SkipToEndOfTag decides the flag.
			if( S.bufParseXml[S.iScanPos] == '>') S.iScanPos++;
			else bScanEndTag = S.SkipToEndOfTag();

			// When bScanEndTag is false no content is scanned, and m_Value keeps its default of
			// zero.
			if( bScanEndTag) {
				S.SkipCommentsAndPIsAndSpacesAndChunkID();
				// The content text is matched against the same string table that __ToXmlEx
				// indexes, and the result is cast to the enum type.
				_Object.m_Value = (TRANSFER_PROPERTY_ENUM__SIMPLE) S.ScanPrefixedEnum( XmlHelper.sTRANSFER_PROPERTY_ENUM__SIMPLE_EnumStrings);
				S.SkipCommentsAndPIsAndSpacesAndChunkID();
			} else S.SkipCommentsAndPIsAndSpacesAndChunkID();

			// The returned object carries whatever S, T and value were found; bScanEndTag tells
			// the caller whether content followed the start tag.
			return _Object;
		}
    }


    public partial class TRANSFORMER_CLASS_ENUM : ARObjectBase {

        /// <summary>
        /// Value of simple type (enumeration)
        /// </summary>
        protected TRANSFORMER_CLASS_ENUM__SIMPLE m_Value;

        /// <summary>
        /// Value of simple type (enumeration)
        /// </summary>
        public TRANSFORMER_CLASS_ENUM__SIMPLE Value {
            get {
                return this.m_Value;
            }
            set {
                this.m_Value = value;
            }
        }

        /// <summary>
        /// Same pattern as the class above: the element is written through __ToXmlEx, then CR LF is
        /// added.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            ASLLGenData.LogTrace();
            this.__ToXmlEx( sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void __ToXmlEx(XmlStreamWriter sbXml, string sTag, string sType) {
            // Example: sTag of 12 characters, S null, T of 1 character gives 5+12 +5+0 +5+8 +22+12
            // = 69 units reserved.
            int _iLength = 5 + sTag.Length
                         + 5 + ( this.m_S != null ? ( this.m_S.Length * 4) * 2 : 0)
                         + 5 + ( this.m_T != null ? ( this.m_T.Length * 4) * 2 : 0)
						 + 22
						 + 12;
			sbXml.ExtendBufferIfNeeded( (uint) _iLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when sType differs from "TRANSFORMER-CLASS-ENUM".
			if( sType != "TRANSFORMER-CLASS-ENUM")
				sbXml.Write(" xsi:type=\"TRANSFORMER-CLASS-ENUM\"");
			if( this.m_S != null) {
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('\"');
			}
			if( this.m_T != null) {
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('\"');
			}
			sbXml.Write('>');
			// This table is indexed only for integer values below 4; other values leave the
			// element empty.
			if( (int)this.m_Value < 4) {
				sbXml.WritePrefixedEnum(XmlHelper.sTRANSFORMER_CLASS_ENUM__SIMPLE_EnumStrings[(int)this.m_Value]);
			}
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses XML using XMLStreamScanner.
		/// </summary>
		/// <returns>The parsed object</returns>
		/// <param name="sXml">XML string</param>
        public static TRANSFORMER_CLASS_ENUM FromXml(string sXml) {
            ASLLGenData.LogTrace();
            // The scanner is bound to the element name "TRANSFORMER-CLASS-ENUM" and disposed after
            // the single parse.
            using( XMLStreamScanner_512 S = new XMLStreamScanner_512( sXml, "TRANSFORMER-CLASS-ENUM", false))
                return __FromXmlEx( S, out bool bScanEndTag);
        }

        /// <summary>
        /// Parse XML using XMLStreamScanner
        /// </summary>
        /// <param name="S">Scanner positioned on the element</param>
        /// <param name="bScanEndTag">False if the element was closed by its start tag</param>
		/// <returns>The parsed object</returns>
		internal static unsafe TRANSFORMER_CLASS_ENUM __FromXmlEx( XMLStreamScanner_512 S, out bool bScanEndTag) {
			TRANSFORMER_CLASS_ENUM _Object = new TRANSFORMER_CLASS_ENUM();
			bool _scan_s = false;
			bool _scan_t = false;
			for( ; ; ) {
				S.SkipCommentsAndPIsAndSpacesAndChunkID();
				S.ExtendBufferIfNeeded(2);
				S.sScanKey = "S";
				if( S.bufParseXml[S.iScanPos + 0] == 'S'
				  && S.bufParseXml[S.iScanPos + 1] == '=') {
					S.iScanPos += 2;
					// A repeated S is an error rather than a silent replacement.
					if( _scan_s) throw new XmlScanException( Error.AttributeAlreadyDefined, "S", S.iNumLine);
					_Object.m_S = S.ReadScannerParameter();
					_scan_s = true;
					continue;
				}
				S.sScanKey = "T";
				if( S.bufParseXml[S.iScanPos + 0] == 'T'
				  && S.bufParseXml[S.iScanPos + 1] == '=') {
					S.iScanPos += 2;
					if( _scan_t) throw new XmlScanException( Error.AttributeAlreadyDefined, "T", S.iNumLine);
					_Object.m_T = S.ReadScannerParameter();
					_scan_t = true;
					continue;
				}
				// Both ">" and "/>" end the attribute loop; which one it was is decided right
				// after the loop.
				if( S.bufParseXml[S.iScanPos + 0] == '>' || (S.bufParseXml[S.iScanPos + 0] == '/' && S.bufParseXml[S.iScanPos + 1] == '>')) break;
				S.SkipUnknownAttribute();
			}

			S.sScanKey = null;

			bScanEndTag = true;
			// Only a plain '>' sets bScanEndTag without calling SkipToEndOfTag.
			if( S.bufParseXml[S.iScanPos] == '>') S.iScanPos++;
			else bScanEndTag = S.SkipToEndOfTag();

			if( bScanEndTag) {
				S.SkipCommentsAndPIsAndSpacesAndChunkID();
				// The scanned text is looked up in the TRANSFORMER_CLASS_ENUM string table and
				// stored as the enum value.
				_Object.m_Value = (TRANSFORMER_CLASS_ENUM__SIMPLE) S.ScanPrefixedEnum( XmlHelper.sTRANSFORMER_CLASS_ENUM__SIMPLE_EnumStrings);
				S.SkipCommentsAndPIsAndSpacesAndChunkID();
			} else S.SkipCommentsAndPIsAndSpacesAndChunkID();

			return _Object;
		}
    }


    public partial class TRANSMISSION_MODE_DEFINITION_ENUM : ARObjectBase {

        /// <summary>
        /// Value of simple type (enumeration)
        /// </summary>
        protected TRANSMISSION_MODE_DEFINITION_ENUM__SIMPLE m_Value;

        /// <summary>
        /// Value of simple type (enumeration)
        /// </summary>
        public TRANSMISSION_MODE_DEFINITION_ENUM__SIMPLE Value {
            get {
                return this.m_Value;
            }
            set {
                this.m_Value = value;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            ASLLGenData.LogTrace();
            this.__ToXmlEx( sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void __ToXmlEx(XmlStreamWriter sbXml, string sTag, string sType) {
            // With no S or T and a 4-character sTag, the estimate is 5+4 +5 +5 +33+12 = 64 units.
            int _iLength = 5 + sTag.Length
                         + 5 + ( this.m_S != null ? ( this.m_S.Length * 4) * 2 : 0)
                         + 5 + ( this.m_T != null ? ( this.m_T.Length * 4) * 2 : 0)
						 + 33
						 + 12;
			sbXml.ExtendBufferIfNeeded( (uint) _iLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The type name compared here is "TRANSMISSION-MODE-DEFINITION-ENUM"; a match leaves
			// out xsi:type.
			if( sType != "TRANSMISSION-MODE-DEFINITION-ENUM")
				sbXml.Write(" xsi:type=\"TRANSMISSION-MODE-DEFINITION-ENUM\"");
			if( this.m_S != null) {
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('\"');
			}
			if( this.m_T != null) {
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('\"');
			}
			sbXml.Write('>');
			// Only integer values below 3 are written as text.
			if( (int)this.m_Value < 3) {
				sbXml.WritePrefixedEnum(XmlHelper.sTRANSMISSION_MODE_DEFINITION_ENUM__SIMPLE_EnumStrings[(int)this.m_Value]);
			}
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses XML using XMLStreamScanner.
		/// </summary>
		/// <returns>The parsed object</returns>
		/// <param name="sXml">XML string</param>
        public static TRANSMISSION_MODE_DEFINITION_ENUM FromXml(string sXml) {
            ASLLGenData.LogTrace();
            // Parses one standalone element named "TRANSMISSION-MODE-DEFINITION-ENUM"; the scanner
            // is disposed when the call returns.
            using( XMLStreamScanner_512 S = new XMLStreamScanner_512( sXml, "TRANSMISSION-MODE-DEFINITION-ENUM", false))
                return __FromXmlEx( S, out bool bScanEndTag);
        }

        /// <summary>
        /// Parse XML using XMLStreamScanner
        /// </summary>
        /// <param name="S">Scanner positioned on the element</param>
        /// <param name="bScanEndTag">False if the element was closed by its start tag</param>
		/// <returns>The parsed object</returns>
		internal static unsafe TRANSMISSION_MODE_DEFINITION_ENUM __FromXmlEx( XMLStreamScanner_512 S, out bool bScanEndTag) {
			TRANSMISSION_MODE_DEFINITION_ENUM _Object = new TRANSMISSION_MODE_DEFINITION_ENUM();
			bool _scan_s = false;
			bool _scan_t = false;
			for( ; ; ) {
				S.SkipCommentsAndPIsAndSpacesAndChunkID();
				S.ExtendBufferIfNeeded(2);
				S.sScanKey = "S";
				if( S.bufParseXml[S.iScanPos + 0] == 'S'
				  && S.bufParseXml[S.iScanPos + 1] == '=') {
					// Moves past the two matched characters "S=" before the value is read.
					S.iScanPos += 2;
					if( _scan_s) throw new XmlScanException( Error.AttributeAlreadyDefined, "S", S.iNumLine);
					_Object.m_S = S.ReadScannerParameter();
					_scan_s = true;
					continue;
				}
				S.sScanKey = "T";
				if( S.bufParseXml[S.iScanPos + 0] == 'T'
				  && S.bufParseXml[S.iScanPos + 1] == '=') {
					S.iScanPos += 2;
					if( _scan_t) throw new XmlScanException( Error.AttributeAlreadyDefined, "T", S.iNumLine);
					_Object.m_T = S.ReadScannerParameter();
					_scan_t = true;
					continue;
				}
				if( S.bufParseXml[S.iScanPos + 0] == '>' || (S.bufParseXml[S.iScanPos + 0] == '/' && S.bufParseXml[S.iScanPos + 1] == '>')) break;
				S.SkipUnknownAttribute();
			}

			S.sScanKey = null;

			bScanEndTag = true;
			// After "/>", SkipToEndOfTag supplies bScanEndTag, and a false result skips the value
			// scan.
			if( S.bufParseXml[S.iScanPos] == '>') S.iScanPos++;
			else bScanEndTag = S.SkipToEndOfTag();

			if( bScanEndTag) {
				S.SkipCommentsAndPIsAndSpacesAndChunkID();
				// The value comes from the TRANSMISSION_MODE_DEFINITION_ENUM string table, the
				// same one used for writing.
				_Object.m_Value = (TRANSMISSION_MODE_DEFINITION_ENUM__SIMPLE) S.ScanPrefixedEnum( XmlHelper.sTRANSMISSION_MODE_DEFINITION_ENUM__SIMPLE_EnumStrings);
				S.SkipCommentsAndPIsAndSpacesAndChunkID();
			} else S.SkipCommentsAndPIsAndSpacesAndChunkID();

			return _Object;
		}
    }


    public partial class TRANSPORT_LAYER_PROTOCOL_ENUM : ARObjectBase {

        /// <summary>
        /// Value of simple type (enumeration)
        /// </summary>
        protected TRANSPORT_LAYER_PROTOCOL_ENUM__SIMPLE m_Value;

        /// <summary>
        /// Value of simple type (enumeration)
        /// </summary>
        public TRANSPORT_LAYER_PROTOCOL_ENUM__SIMPLE Value {
            get {
                return this.m_Value;
            }
            set {
                this.m_Value = value;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            ASLLGenData.LogTrace();
            this.__ToXmlEx( sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void __ToXmlEx(XmlStreamWriter sbXml, string sTag, string sType) {
            // Example: sTag of 8 characters with S and T of 3 characters each gives 5+8 +5+24
            // +5+24 +29+12 = 112 units.
            int _iLength = 5 + sTag.Length
                         + 5 + ( this.m_S != null ? ( this.m_S.Length * 4) * 2 : 0)
                         + 5 + ( this.m_T != null ? ( this.m_T.Length * 4) * 2 : 0)
						 + 29
						 + 12;
			sbXml.ExtendBufferIfNeeded( (uint) _iLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// Writes xsi:type only when the caller expects a type other than
			// "TRANSPORT-LAYER-PROTOCOL-ENUM".
			if( sType != "TRANSPORT-LAYER-PROTOCOL-ENUM")
				sbXml.Write(" xsi:type=\"TRANSPORT-LAYER-PROTOCOL-ENUM\"");
			if( this.m_S != null) {
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('\"');
			}
			if( this.m_T != null) {
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('\"');
			}
			sbXml.Write('>');
			// Only integer values below 2 are written; any other value produces an element with no
			// text.
			if( (int)this.m_Value < 2) {
				sbXml.WritePrefixedEnum(XmlHelper.sTRANSPORT_LAYER_PROTOCOL_ENUM__SIMPLE_EnumStrings[(int)this.m_Value]);
			}
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses XML using XMLStreamScanner.
		/// </summary>
		/// <returns>The parsed object</returns>
		/// <param name="sXml">XML string</param>
        public static TRANSPORT_LAYER_PROTOCOL_ENUM FromXml(string sXml) {
            ASLLGenData.LogTrace();
            // The scanner is created for "TRANSPORT-LAYER-PROTOCOL-ENUM" and released by the using
            // block.
            using( XMLStreamScanner_512 S = new XMLStreamScanner_512( sXml, "TRANSPORT-LAYER-PROTOCOL-ENUM", false))
                return __FromXmlEx( S, out bool bScanEndTag);
        }

        /// <summary>
        /// Parse XML using XMLStreamScanner
        /// </summary>
        /// <param name="S">Scanner positioned on the element</param>
        /// <param name="bScanEndTag">False if the element was closed by its start tag</param>
		/// <returns>The parsed object</returns>
		internal static unsafe TRANSPORT_LAYER_PROTOCOL_ENUM __FromXmlEx( XMLStreamScanner_512 S, out bool bScanEndTag) {
			TRANSPORT_LAYER_PROTOCOL_ENUM _Object = new TRANSPORT_LAYER_PROTOCOL_ENUM();
			bool _scan_s = false;
			bool _scan_t = false;
			for( ; ; ) {
				S.SkipCommentsAndPIsAndSpacesAndChunkID();
				S.ExtendBufferIfNeeded(2);
				S.sScanKey = "S";
				if( S.bufParseXml[S.iScanPos + 0] == 'S'
				  && S.bufParseXml[S.iScanPos + 1] == '=') {
					S.iScanPos += 2;
					if( _scan_s) throw new XmlScanException( Error.AttributeAlreadyDefined, "S", S.iNumLine);
					_Object.m_S = S.ReadScannerParameter();
					_scan_s = true;
					continue;
				}
				S.sScanKey = "T";
				if( S.bufParseXml[S.iScanPos + 0] == 'T'
				  && S.bufParseXml[S.iScanPos + 1] == '=') {
					S.iScanPos += 2;
					if( _scan_t) throw new XmlScanException( Error.AttributeAlreadyDefined, "T", S.iNumLine);
					_Object.m_T = S.ReadScannerParameter();
					_scan_t = true;
					continue;
				}
				// Stops at '>' or "/>"; any other character is taken as the start of an unknown
				// attribute.
				if( S.bufParseXml[S.iScanPos + 0] == '>' || (S.bufParseXml[S.iScanPos + 0] == '/' && S.bufParseXml[S.iScanPos + 1] == '>')) break;
				S.SkipUnknownAttribute();
			}

			S.sScanKey = null;

			bScanEndTag = true;
			// Consumes '>' directly; the "/>" case goes to SkipToEndOfTag.
			if( S.bufParseXml[S.iScanPos] == '>') S.iScanPos++;
			else bScanEndTag = S.SkipToEndOfTag();

			if( bScanEndTag) {
				S.SkipCommentsAndPIsAndSpacesAndChunkID();
				// Reads the content through the TRANSPORT_LAYER_PROTOCOL_ENUM string table.
				_Object.m_Value = (TRANSPORT_LAYER_PROTOCOL_ENUM__SIMPLE) S.ScanPrefixedEnum( XmlHelper.sTRANSPORT_LAYER_PROTOCOL_ENUM__SIMPLE_EnumStrings);
				S.SkipCommentsAndPIsAndSpacesAndChunkID();
			} else S.SkipCommentsAndPIsAndSpacesAndChunkID();

			return _Object;
		}
    }


    public partial class TRIGGER_MODE : ARObjectBase {

        /// <summary>
        /// Value of simple type (enumeration)
        /// </summary>
        protected TRIGGER_MODE__SIMPLE m_Value;

        /// <summary>
        /// Value of simple type (enumeration)
        /// </summary>
        public TRIGGER_MODE__SIMPLE Value {
            get {
                return this.m_Value;
            }
            set {
                this.m_Value = value;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            ASLLGenData.LogTrace();
            this.__ToXmlEx( sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void __ToXmlEx(XmlStreamWriter sbXml, string sTag, string sType) {
            // With no attributes and a 6-character sTag, the estimate is 5+6 +5 +5 +12+12 = 45
            // units.
            int _iLength = 5 + sTag.Length
                         + 5 + ( this.m_S != null ? ( this.m_S.Length * 4) * 2 : 0)
                         + 5 + ( this.m_T != null ? ( this.m_T.Length * 4) * 2 : 0)
						 + 12
						 + 12;
			sbXml.ExtendBufferIfNeeded( (uint) _iLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// "TRIGGER-MODE" is the type name that makes xsi:type unnecessary.
			if( sType != "TRIGGER-MODE")
				sbXml.Write(" xsi:type=\"TRIGGER-MODE\"");
			if( this.m_S != null) {
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('\"');
			}
			if( this.m_T != null) {
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('\"');
			}
			sbXml.Write('>');
			// Only integer values below 4 index the TRIGGER_MODE string table.
			if( (int)this.m_Value < 4) {
				sbXml.WritePrefixedEnum(XmlHelper.sTRIGGER_MODE__SIMPLE_EnumStrings[(int)this.m_Value]);
			}
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses XML using XMLStreamScanner.
		/// </summary>
		/// <returns>The parsed object</returns>
		/// <param name="sXml">XML string</param>
        public static TRIGGER_MODE FromXml(string sXml) {
            ASLLGenData.LogTrace();
            // Parses one standalone "TRIGGER-MODE" element with a scanner that is disposed
            // afterwards.
            using( XMLStreamScanner_512 S = new XMLStreamScanner_512( sXml, "TRIGGER-MODE", false))
                return __FromXmlEx( S, out bool bScanEndTag);
        }

        /// <summary>
        /// Parse XML using XMLStreamScanner
        /// </summary>
        /// <param name="S">Scanner positioned on the element</param>
        /// <param name="bScanEndTag">False if the element was closed by its start tag</param>
		/// <returns>The parsed object</returns>
		internal static unsafe TRIGGER_MODE __FromXmlEx( XMLStreamScanner_512 S, out bool bScanEndTag) {
			TRIGGER_MODE _Object = new TRIGGER_MODE();
			bool _scan_s = false;
			bool _scan_t = false;
			for( ; ; ) {
				S.SkipCommentsAndPIsAndSpacesAndChunkID();
				S.ExtendBufferIfNeeded(2);
				// S is tried before T on each pass, but either order in the input is accepted,
				// because every match continues the loop.
				S.sScanKey = "S";
				if( S.bufParseXml[S.iScanPos + 0] == 'S'
				  && S.bufParseXml[S.iScanPos + 1] == '=') {
					S.iScanPos += 2;
					if( _scan_s) throw new XmlScanException( Error.AttributeAlreadyDefined, "S", S.iNumLine);
					_Object.m_S = S.ReadScannerParameter();
					_scan_s = true;
					continue;
				}
				S.sScanKey = "T";
				if( S.bufParseXml[S.iScanPos + 0] == 'T'
				  && S.bufParseXml[S.iScanPos + 1] == '=') {
					S.iScanPos += 2;
					if( _scan_t) throw new XmlScanException( Error.AttributeAlreadyDefined, "T", S.iNumLine);
					_Object.m_T = S.ReadScannerParameter();
					_scan_t = true;
					continue;
				}
				// Only '>' or "/>" ends the attribute loop.
				if( S.bufParseXml[S.iScanPos + 0] == '>' || (S.bufParseXml[S.iScanPos + 0] == '/' && S.bufParseXml[S.iScanPos + 1] == '>')) break;
				S.SkipUnknownAttribute();
			}

			S.sScanKey = null;

			bScanEndTag = true;
			// A plain '>' means content follows; otherwise SkipToEndOfTag sets the flag.
			if( S.bufParseXml[S.iScanPos] == '>') S.iScanPos++;
			else bScanEndTag = S.SkipToEndOfTag();

			if( bScanEndTag) {
				S.SkipCommentsAndPIsAndSpacesAndChunkID();
				// Maps the content text to a TRIGGER_MODE__SIMPLE value through the shared string
				// table.
				_Object.m_Value = (TRIGGER_MODE__SIMPLE) S.ScanPrefixedEnum( XmlHelper.sTRIGGER_MODE__SIMPLE_EnumStrings);
				S.SkipCommentsAndPIsAndSpacesAndChunkID();
			} else S.SkipCommentsAndPIsAndSpacesAndChunkID();

			// Returns the object with default values kept for anything the input left out.
			return _Object;
		}
    }
}
