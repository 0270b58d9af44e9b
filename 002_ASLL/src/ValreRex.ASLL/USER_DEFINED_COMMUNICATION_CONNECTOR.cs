/*
 * Maps one USER-DEFINED-COMMUNICATION-CONNECTOR XML element to an object and back, with each
 * optional child element held in a field behind a plain get/set property. FromXml reads the S, T
 * and UUID attributes in any order. It then scans the children in one fixed sequence on a shared
 * scanner, handing each child to its own type's FromXml and checking that child's end tag. ToXml
 * writes the same attributes and every non-null child in that same sequence, so written output
 * reads back slot by slot. The scanner's position and tag stack, and the writer, are the state
 * that passes between these calls.
 */
using Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_COMMUNICATION_CONNECTOR;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	  /// <summary>
	  /// Base class:<br />
	  /// ARIdentifiable
	  /// <br />
	  /// Abstract:false
	  /// <br />
	  /// A USER-DEFINED-COMMUNICATION-CONNECTOR is used when the AUTOSAR methodology is not applicable for a selected type of network (e.g. gateway to a non-AUTOSAR network or proprietary network).
	  /// </summary>
	  public partial class USER_DEFINED_COMMUNICATION_CONNECTOR : ARIdentifiable
	  {
		/// <summary>
		/// Each child field is null until set. ToXml skips a null field, and FromXml leaves a field
		/// null when its element is absent, so null stands for an element that is not there.
		/// </summary>
		protected USER_DEFINED_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected USER_DEFINED_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF m_COMM_CONTROLLER_REF;
		protected BOOLEAN m_CREATE_ECU_WAKEUP_SOURCE;
		protected BOOLEAN m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED;
		protected USER_DEFINED_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES m_ECU_COMM_PORT_INSTANCES;
		protected PNC_GATEWAY_TYPE_ENUM m_PNC_GATEWAY_TYPE;
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// Property for SHORT_NAME_FRAGMENTS
		/// </summary>
		/// <value>get/set</value>
		public USER_DEFINED_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			  // The properties store and return the field as given, with no check; ToXml reads the
			  // children through these properties.
			  get
			  {
				    return m_SHORT_NAME_FRAGMENTS;
			  }
			  set
			  {
				    m_SHORT_NAME_FRAGMENTS = value;
			  }
		}

		/// <summary>
		/// Property for COMM_CONTROLLER_REF
		/// </summary>
		/// <value>get/set</value>
		public USER_DEFINED_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF COMM_CONTROLLER_REF
		{
			  get
			  {
				    return m_COMM_CONTROLLER_REF;
			  }
			  set
			  {
				    m_COMM_CONTROLLER_REF = value;
			  }
		}

		/// <summary>
		/// Property for CREATE_ECU_WAKEUP_SOURCE
		/// </summary>
		/// <value>get/set</value>
		public BOOLEAN CREATE_ECU_WAKEUP_SOURCE
		{
			  get
			  {
				    return m_CREATE_ECU_WAKEUP_SOURCE;
			  }
			  set
			  {
				    m_CREATE_ECU_WAKEUP_SOURCE = value;
			  }
		}

		/// <summary>
		/// Property for DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED
		/// </summary>
		/// <value>get/set</value>
		public BOOLEAN DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED
		{
			  get
			  {
				    return m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED;
			  }
			  set
			  {
				    m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED = value;
			  }
		}

		/// <summary>
		/// Property for ECU_COMM_PORT_INSTANCES
		/// </summary>
		/// <value>get/set</value>
		public USER_DEFINED_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES ECU_COMM_PORT_INSTANCES
		{
			  get
			  {
				    return m_ECU_COMM_PORT_INSTANCES;
			  }
			  set
			  {
				    m_ECU_COMM_PORT_INSTANCES = value;
			  }
		}

		/// <summary>
		/// Property for PNC_GATEWAY_TYPE
		/// </summary>
		/// <value>get/set</value>
		public PNC_GATEWAY_TYPE_ENUM PNC_GATEWAY_TYPE
		{
			  get
			  {
				    return m_PNC_GATEWAY_TYPE;
			  }
			  set
			  {
				    m_PNC_GATEWAY_TYPE = value;
			  }
		}

		/// <summary>
		/// Property for VARIATION_POINT
		/// </summary>
		/// <value>get/set</value>
		public VARIATION_POINT VARIATION_POINT
		{
			  get
			  {
				    return m_VARIATION_POINT;
			  }
			  set
			  {
				    m_VARIATION_POINT = value;
			  }
		}

		/// <summary>
		/// Writes this instance as XML with the given tag to the writer
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			    // Guard.Check runs before anything is written. The line break written afterwards
			    // ends the element's line, which ToXmlOptAttrSym itself does not do.
			    Guard.Check();
			    this.@ToXmlOptAttrSym(sbXml, sTag, sType);
			    sbXml.@Write('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag with its attributes, then each non-null child in the order FromXml
		/// expects, then the end tag, with no trailing line break.
		/// </summary>
		internal void ToXmlOptAttrSym(XmlStreamWriter sbXml, string sTag, string sType)
		{
			    // Reserves an estimate up front: fixed counts for the markup, plus the tag length,
			    // plus 8 per char of each present attribute value. With sTag
			    // "USER-DEFINED-COMMUNICATION-CONNECTOR" (36 chars), S and T null and a 36-char
			    // UUID, it is 5+36+5+0+5+0+8+288+36+12 = 395. Children written later are not part
			    // of this sum.
			    int nXmlSize = 5 + sTag.Length + 5 + (this.@m_S == null ? 0 : this.@m_S.Length * 8) + 5 + (this.@m_T == null ? 0 : this.@m_T.Length * 8) + 8 + (this.@m_UUID == null ? 0 : this.@m_UUID.Length * 8) + 36 + 12;

			    sbXml.@IncCapacity((uint)nXmlSize);

			    sbXml.@Write('<');
			    sbXml.@Write(sTag);
			    // The xsi:type attribute naming this class is added only when the caller's
			    // declared type sType differs from it; when the two match, the tag is written
			    // bare.
			    if (sType != "USER-DEFINED-COMMUNICATION-CONNECTOR")
					sbXml.@Write(" xsi:type=\"USER-DEFINED-COMMUNICATION-CONNECTOR\"");

			    // Each attribute is written only when its value is non-null, with the value passed
			    // through WriteXmlAttribute between literal quotes.
			    if (this.@m_S != null)
			    {
				      sbXml.@Write(" S=\"");
				      sbXml.@WriteXmlAttribute(this.@m_S);
				      sbXml.@Write('"');
			    }
			    if (this.@m_T != null)
			    {
				      sbXml.@Write(" T=\"");
				      sbXml.@WriteXmlAttribute(this.@m_T);
				      sbXml.@Write('"');
			    }
			    if (this.@m_UUID != null)
			    {
				      sbXml.@Write(" UUID=\"");
				      sbXml.@WriteXmlAttribute(this.@m_UUID);
				      sbXml.@Write('"');
			    }
			    // The start tag is always closed with '>' and a line break, even when every child
			    // is null, so output is a start and end tag pair and never a self-closing tag.
			    sbXml.@Write('>', '\r', '\n');

			    // Children follow the exact order FromXml scans them. An element written out of
			    // that order is not picked up at its slot and is still unconsumed when FromXml
			    // returns.
			    if (m_SHORT_NAME != null)

				      m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

			    // These properties return their field unchanged, so testing the property is the
			    // same as testing the field.
			    if (this.SHORT_NAME_FRAGMENTS != null)

				      this.SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

			    if (m_LONG_NAME != null)

				      m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

			    if (m_DESC != null)

				      m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

			    if (m_CATEGORY != null)

				      m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

			    if (m_ADMIN_DATA != null)

				      m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

			    if (m_INTRODUCTION != null)

				      m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

			    if (m_ANNOTATIONS != null)

				      m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

			    if (this.COMM_CONTROLLER_REF != null)

				      this.COMM_CONTROLLER_REF.ToXml(sbXml, "COMM-CONTROLLER-REF", "USER-DEFINED-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF");

			    // For both BOOLEAN children, null means the element is left out entirely.
			    if (this.CREATE_ECU_WAKEUP_SOURCE != null)

				      this.CREATE_ECU_WAKEUP_SOURCE.ToXml(sbXml, "CREATE-ECU-WAKEUP-SOURCE", "BOOLEAN");

			    if (this.DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED != null)

				      this.DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED.ToXml(sbXml, "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED", "BOOLEAN");

			    if (this.ECU_COMM_PORT_INSTANCES != null)

				      this.ECU_COMM_PORT_INSTANCES.ToXml(sbXml, "ECU-COMM-PORT-INSTANCES");

			    if (this.PNC_GATEWAY_TYPE != null)

				      this.PNC_GATEWAY_TYPE.ToXml(sbXml, "PNC-GATEWAY-TYPE", "PNC-GATEWAY-TYPE-ENUM");

			    if (this.VARIATION_POINT != null)

				      this.VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

			    // WriteEndTag closes with the same sTag the start tag used.
			    sbXml.@WriteEndTag(sTag);
		}


		/// <summary>
		/// Create new instance from XML
		/// </summary>
		/// <param name="sXml">XML text of the element</param>
		public static USER_DEFINED_COMMUNICATION_CONNECTOR FromXml(string sXml)
		{
			    // Guard.Check runs before the scanner is built.
			    Guard.Check();
			    // The scanner is built over the whole string with the element name to expect. The
			    // using block disposes it once parsing returns, and the end-tag flag from the
			    // inner FromXml is discarded.
			    using (Scan s = new Scan(sXml, "USER-DEFINED-COMMUNICATION-CONNECTOR", false))
				      return USER_DEFINED_COMMUNICATION_CONNECTOR.@FromXml(s, out _);
		}


		/// <summary>
		/// Create new instance from XML
		/// </summary>
		/// <param name="s">XML parser</param>
		/// <param name="bScanEndTag">True when the element has content and its end tag is still to be scanned by the caller.</param>
		internal unsafe static USER_DEFINED_COMMUNICATION_CONNECTOR @FromXml(Scan s, out bool bScanEndTag)
		{
			    // The new instance starts with all fields null. The three flags record which
			    // attributes have been seen, so that a repeated attribute can be rejected.
			    var r = new USER_DEFINED_COMMUNICATION_CONNECTOR();
			    bool __S = false;
			    bool __T = false;
			    bool __UUID = false;
			    // Each pass of the attribute loop skips whitespace, then tries S=, T= and UUID= at
			    // the current position. It leaves the loop at '>' or '/>', and any other text goes
			    // to s.Error.
			    for (; ; )
			    {
				      s.SkipWhiteSpaces();
				      // The reads below look at most 5 chars ahead, because UUID= is the longest
				      // pattern tried.
				      s.CheckBufferSize(5);
				      // Sym is set to the attribute being tried before each comparison, and it is
				      // cleared once the loop ends.
				      s.Sym = "S";
				      // Two UTF-16 chars are read at once as a uint. With the first char in the
				      // low half, the constant matches both chars of S= in one comparison.
				      if (*(uint*)(s._Text + s._Pos) == 0x003D0053 /* S= */)
				      {
					        // Skips the two matched chars, so ReadAttrString starts at the value
					        // that follows.
					        s._Pos += 2;
					        // A second S throws AttributeDuplicate at the scanner's location
					        // instead of replacing the first value; T and UUID are handled the
					        // same way.
					        if (__S)
						          throw new XmlScanException(Error.AttributeDuplicate, "S", s.Location);
					        r.@m_S = s.ReadAttrString();
					        __S = true;
				      }
				      else
				      {
					        s.Sym = "T";
					        if (*(uint*)(s._Text + s._Pos) == 0x003D0054 /* T= */)
					        {
						          s._Pos += 2;
						          if (__T)
							            throw new XmlScanException(Error.AttributeDuplicate, "T", s.Location);
						          r.@m_T = s.ReadAttrString();
						          __T = true;
					        }
					        else
					        {
						          s.Sym = "UUID";
						          // UUID= is tested as a one-char check, a four-char ulong read
						          // and a one-char read at offset 4. The first test fails at once
						          // on any other leading char.
						          if (*(ushort*)(s._Text + s._Pos) == 0x55
	                      && *(ulong*)(s._Text + s._Pos) == 0x0044004900550055UL /* UUID */
	                      && *(ushort*)(s._Text + s._Pos + 4) == 0x3D /* = */)
						          {
							            // Moves past the four chars of UUID plus the '='.
							            s._Pos += 5;
							            if (__UUID)
								              throw new XmlScanException(Error.AttributeDuplicate, "UUID", s.Location);
							            r.@m_UUID = s.ReadAttrString();
							            __UUID = true;
						          }
						          else
						          {
							            // '>' or '/' followed by '>' ends the attribute list
							            // without consuming it. Any other char, such as an
							            // attribute name this element does not have, reaches
							            // s.Error.
							            if ((*(ushort*)(s._Text + s._Pos) == 0x3E)			/* > */
	                        || (*(ushort*)(s._Text + s._Pos) == 0x2F && *(ushort*)(s._Text + s._Pos + 1) == 0x3E) /* /> */)
								              break;
							            s.Error();
						          }
					        }
				      }
			    }
			    s.Sym = null;
			    // The flag starts true. For '>' the position steps past it and the children are
			    // scanned. Otherwise ScanStartTagEnd2 sets the flag, and a false result skips the
			    // whole child scan, returning an instance that has only its attributes set.
			    bScanEndTag = true;
			    if ((*(ushort*)(s._Text + s._Pos) == 0x3E) /* > */)
				      s._Pos++;
			    else
				      bScanEndTag = s.ScanStartTagEnd2();
			    if (bScanEndTag)
			    {
				      s.SkipWhiteSpaces();
				      // Every child follows one pattern. Push its name on the tag stack, ensure
				      // the buffer holds its start tag, compare '<' and the name, and confirm the
				      // name ends there. Then pass the scanner to the child's FromXml, check the
				      // end tag when the child reports content, and pop. The pop runs whether or
				      // not the element matched, which keeps _TagStackPos balanced.
				      s._TagStack[++s._TagStackPos] = "SHORT-NAME";
				      s.CheckBufferSize(12); // <SHORT-NAME>
				      // The name is compared starting at the char after '<'. IsTagNameEnd is asked
				      // about offset 11, right after the 10-char name, which is where SHORT-NAME
				      // and SHORT-NAME-FRAGMENTS first differ. A mismatch throws ElementMissing,
				      // because SHORT-NAME is the only child that must be present.
				      if (*(ushort*)(s._Text + s._Pos) == 0x3C && *(ushort*)(s._Text + s._Pos + 1) == 0x53
	                  && *(ulong*)(s._Text + s._Pos + 1) == 0x0052004F00480053UL /* SHOR */
	                  && *(ulong*)(s._Text + s._Pos + 5) == 0x0041004E002D0054UL /* T-NA */
	                  && *(uint*)(s._Text + s._Pos + 9) == 0x0045004D /* ME */
	                  && s.IsTagNameEnd(11))
				      {
					        // Moves past '<SHORT-NAME' only, 1+10 = 11 chars, so
					        // IDENTIFIER.FromXml reads any attributes and the rest of the start
					        // tag.
					        s._Pos += 11;
					        r.@m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool s_11);

					        // s_11 true means the child had content and left its end tag here. The
					        // 12 chars of '</SHORT-NAME' are compared and skipped, then a closing
					        // '>' is taken directly, and any other char is left to ScanEndTag2.
					        if (s_11)
					        {
						          // 13 = '</' plus the 10-char name plus the '>' looked at
						          // afterwards.
						          s.CheckBufferSize(13);
						          if (*(uint*)(s._Text + s._Pos) != 0x002F003C /* </ */
	                      || *(ulong*)(s._Text + s._Pos + 2) != 0x0052004F00480053UL /* SHOR */
	                      || *(ulong*)(s._Text + s._Pos + 6) != 0x0041004E002D0054UL /* T-NA */
	                      || *(uint*)(s._Text + s._Pos + 10) != 0x0045004D /* ME */)
							            s.ErrorEndTag("SHORT-NAME");
						          s._Pos += 12;
						          if ((*(ushort*)(s._Text + s._Pos) == 0x3E)	/* > */)
							            s._Pos++;
						          else
							            s.ScanEndTag2();
					        }
				      }
				      else
					        throw new XmlScanException(Error.ElementMissing, "SHORT-NAME", s.Location);
				      s._TagStackPos--;

				      s.SkipWhiteSpaces();
				      // This child and every later one are optional. On a mismatch the field stays
				      // null and the next candidate is tried at the same position.
				      s._TagStack[++s._TagStackPos] = "SHORT-NAME-FRAGMENTS";
				      // 22 = '<' plus the 20-char name plus '>'. The match then advances 21, and
				      // the end-tag check needs 23 chars.
				      s.CheckBufferSize(22); // <SHORT-NAME-FRAGMENTS>
				      if (*(ushort*)(s._Text + s._Pos) == 0x3C && *(ushort*)(s._Text + s._Pos + 1) == 0x53
	                  && *(ulong*)(s._Text + s._Pos + 1) == 0x0052004F00480053UL /* SHOR */
	                  && *(ulong*)(s._Text + s._Pos + 5) == 0x0041004E002D0054UL /* T-NA */
	                  && *(ulong*)(s._Text + s._Pos + 9) == 0x0046002D0045004DUL /* ME-F */
	                  && *(ulong*)(s._Text + s._Pos + 13) == 0x004D004700410052UL /* RAGM */
	                  && *(ulong*)(s._Text + s._Pos + 17) == 0x00530054004E0045UL /* ENTS */
	                  && s.IsTagNameEnd(21))
				      {
					        s._Pos += 21;
					        r.@m_SHORT_NAME_FRAGMENTS = USER_DEFINED_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS.FromXml(s, out bool s_12);

					        if (s_12)
					        {
						          s.CheckBufferSize(23);
						          if (*(uint*)(s._Text + s._Pos) != 0x002F003C /* </ */
	                      || *(ulong*)(s._Text + s._Pos + 2) != 0x0052004F00480053UL /* SHOR */
	                      || *(ulong*)(s._Text + s._Pos + 6) != 0x0041004E002D0054UL /* T-NA */
	                      || *(ulong*)(s._Text + s._Pos + 10) != 0x0046002D0045004DUL /* ME-F */
	                      || *(ulong*)(s._Text + s._Pos + 14) != 0x004D004700410052UL /* RAGM */
	                      || *(ulong*)(s._Text + s._Pos + 18) != 0x00530054004E0045UL /* ENTS */)
							            s.ErrorEndTag("SHORT-NAME-FRAGMENTS");
						          s._Pos += 22;
						          if ((*(ushort*)(s._Text + s._Pos) == 0x3E)	/* > */)
							            s._Pos++;
						          else
							            s.ScanEndTag2();
					        }
				      }
				      // Popped even when no SHORT-NAME-FRAGMENTS was found, since its name was
				      // pushed before the comparison.
				      s._TagStackPos--;

				      s.SkipWhiteSpaces();
				      s._TagStack[++s._TagStackPos] = "LONG-NAME";
				      // 11 = '<' plus the 9-char LONG-NAME plus '>'. The match checks
				      // IsTagNameEnd(10) and advances 10.
				      s.CheckBufferSize(11); // <LONG-NAME>
				      if (*(ushort*)(s._Text + s._Pos) == 0x3C && *(ushort*)(s._Text + s._Pos + 1) == 0x4C
	                  && *(ulong*)(s._Text + s._Pos + 1) == 0x0047004E004F004CUL /* LONG */
	                  && *(ulong*)(s._Text + s._Pos + 5) == 0x004D0041004E002DUL /* -NAM */
	                  && *(ushort*)(s._Text + s._Pos + 9) == 0x45 /* E */
	                  && s.IsTagNameEnd(10))
				      {
					        s._Pos += 10;
					        r.@m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool s_13);

					        if (s_13)
					        {
						          s.CheckBufferSize(12);
						          if (*(uint*)(s._Text + s._Pos) != 0x002F003C /* </ */
	                      || *(ulong*)(s._Text + s._Pos + 2) != 0x0047004E004F004CUL /* LONG */
	                      || *(ulong*)(s._Text + s._Pos + 6) != 0x004D0041004E002DUL /* -NAM */
	                      || *(ushort*)(s._Text + s._Pos + 10) != 0x45 /* E */)
							            s.ErrorEndTag("LONG-NAME");
						          s._Pos += 11;
						          if ((*(ushort*)(s._Text + s._Pos) == 0x3E)	/* > */)
							            s._Pos++;
						          else
							            s.ScanEndTag2();
					        }
				      }
				      s._TagStackPos--;

				      s.SkipWhiteSpaces();
				      s._TagStack[++s._TagStackPos] = "DESC";
				      // DESC is four chars, so one ulong read covers the whole name.
				      // IsTagNameEnd(5) rejects a longer name that begins with DESC.
				      s.CheckBufferSize(6); // <DESC>
				      if (*(ushort*)(s._Text + s._Pos) == 0x3C && *(ushort*)(s._Text + s._Pos + 1) == 0x44
	                  && *(ulong*)(s._Text + s._Pos + 1) == 0x0043005300450044UL /* DESC */
	                  && s.IsTagNameEnd(5))
				      {
					        s._Pos += 5;
					        r.@m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool s_14);

					        if (s_14)
					        {
						          s.CheckBufferSize(7);
						          // Only '</' and DESC are compared before the position moves 6;
						          // the '>' after them is handled as for the other children.
						          if (*(uint*)(s._Text + s._Pos) != 0x002F003C /* </ */
	                      || *(ulong*)(s._Text + s._Pos + 2) != 0x0043005300450044UL /* DESC */)
							            s.ErrorEndTag("DESC");
						          s._Pos += 6;
						          if ((*(ushort*)(s._Text + s._Pos) == 0x3E)	/* > */)
							            s._Pos++;
						          else
							            s.ScanEndTag2();
					        }
				      }
				      s._TagStackPos--;

				      s.SkipWhiteSpaces();
				      s._TagStack[++s._TagStackPos] = "CATEGORY";
				      s.CheckBufferSize(10); // <CATEGORY>
				      if (*(ushort*)(s._Text + s._Pos) == 0x3C && *(ushort*)(s._Text + s._Pos + 1) == 0x43
	                  && *(ulong*)(s._Text + s._Pos + 1) == 0x0045005400410043UL /* CATE */
	                  && *(ulong*)(s._Text + s._Pos + 5) == 0x00590052004F0047UL /* GORY */
	                  && s.IsTagNameEnd(9))
				      {
					        s._Pos += 9;
					        // The child is parsed as CATEGORY_STRING, the same type name ToXml
					        // passes when writing it.
					        r.@m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool s_15);

					        if (s_15)
					        {
						          s.CheckBufferSize(11);
						          if (*(uint*)(s._Text + s._Pos) != 0x002F003C /* </ */
	                      || *(ulong*)(s._Text + s._Pos + 2) != 0x0045005400410043UL /* CATE */
	                      || *(ulong*)(s._Text + s._Pos + 6) != 0x00590052004F0047UL /* GORY */)
							            s.ErrorEndTag("CATEGORY");
						          s._Pos += 10;
						          if ((*(ushort*)(s._Text + s._Pos) == 0x3E)	/* > */)
							            s._Pos++;
						          else
							            s.ScanEndTag2();
					        }
				      }
				      s._TagStackPos--;

				      s.SkipWhiteSpaces();
				      s._TagStack[++s._TagStackPos] = "ADMIN-DATA";
				      // 12 = '<' plus the 10-char ADMIN-DATA plus '>'.
				      s.CheckBufferSize(12); // <ADMIN-DATA>
				      if (*(ushort*)(s._Text + s._Pos) == 0x3C && *(ushort*)(s._Text + s._Pos + 1) == 0x41
	                  && *(ulong*)(s._Text + s._Pos + 1) == 0x0049004D00440041UL /* ADMI */
	                  && *(ulong*)(s._Text + s._Pos + 5) == 0x00410044002D004EUL /* N-DA */
	                  && *(uint*)(s._Text + s._Pos + 9) == 0x00410054 /* TA */
	                  && s.IsTagNameEnd(11))
				      {
					        s._Pos += 11;
					        r.@m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool s_16);

					        if (s_16)
					        {
						          s.CheckBufferSize(13);
						          if (*(uint*)(s._Text + s._Pos) != 0x002F003C /* </ */
	                      || *(ulong*)(s._Text + s._Pos + 2) != 0x0049004D00440041UL /* ADMI */
	                      || *(ulong*)(s._Text + s._Pos + 6) != 0x00410044002D004EUL /* N-DA */
	                      || *(uint*)(s._Text + s._Pos + 10) != 0x00410054 /* TA */)
							            s.ErrorEndTag("ADMIN-DATA");
						          s._Pos += 12;
						          if ((*(ushort*)(s._Text + s._Pos) == 0x3E)	/* > */)
							            s._Pos++;
						          else
							            s.ScanEndTag2();
					        }
				      }
				      s._TagStackPos--;

				      s.SkipWhiteSpaces();
				      s._TagStack[++s._TagStackPos] = "INTRODUCTION";
				      // 14 = '<' plus the 12-char INTRODUCTION plus '>'. The three ulong reads
				      // cover exactly its 12 chars.
				      s.CheckBufferSize(14); // <INTRODUCTION>
				      if (*(ushort*)(s._Text + s._Pos) == 0x3C && *(ushort*)(s._Text + s._Pos + 1) == 0x49
	                  && *(ulong*)(s._Text + s._Pos + 1) == 0x00520054004E0049UL /* INTR */
	                  && *(ulong*)(s._Text + s._Pos + 5) == 0x004300550044004FUL /* ODUC */
	                  && *(ulong*)(s._Text + s._Pos + 9) == 0x004E004F00490054UL /* TION */
	                  && s.IsTagNameEnd(13))
				      {
					        s._Pos += 13;
					        r.@m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool s_17);

					        if (s_17)
					        {
						          s.CheckBufferSize(15);
						          if (*(uint*)(s._Text + s._Pos) != 0x002F003C /* </ */
	                      || *(ulong*)(s._Text + s._Pos + 2) != 0x00520054004E0049UL /* INTR */
	                      || *(ulong*)(s._Text + s._Pos + 6) != 0x004300550044004FUL /* ODUC */
	                      || *(ulong*)(s._Text + s._Pos + 10) != 0x004E004F00490054UL /* TION */)
							            s.ErrorEndTag("INTRODUCTION");
						          s._Pos += 14;
						          if ((*(ushort*)(s._Text + s._Pos) == 0x3E)	/* > */)
							            s._Pos++;
						          else
							            s.ScanEndTag2();
					        }
				      }
				      s._TagStackPos--;

				      s.SkipWhiteSpaces();
				      s._TagStack[++s._TagStackPos] = "ANNOTATIONS";
				      // 13 = '<' plus the 11-char ANNOTATIONS plus '>'. The name is split into
				      // 4+4+2+1 chars across ulong, uint and ushort reads.
				      s.CheckBufferSize(13); // <ANNOTATIONS>
				      if (*(ushort*)(s._Text + s._Pos) == 0x3C && *(ushort*)(s._Text + s._Pos + 1) == 0x41
	                  && *(ulong*)(s._Text + s._Pos + 1) == 0x004F004E004E0041UL /* ANNO */
	                  && *(ulong*)(s._Text + s._Pos + 5) == 0x0049005400410054UL /* TATI */
	                  && *(uint*)(s._Text + s._Pos + 9) == 0x004E004F /* ON */
	                  && *(ushort*)(s._Text + s._Pos + 11) == 0x53 /* S */
	                  && s.IsTagNameEnd(12))
				      {
					        s._Pos += 12;
					        r.@m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool s_18);

					        if (s_18)
					        {
						          s.CheckBufferSize(14);
						          if (*(uint*)(s._Text + s._Pos) != 0x002F003C /* </ */
	                      || *(ulong*)(s._Text + s._Pos + 2) != 0x004F004E004E0041UL /* ANNO */
	                      || *(ulong*)(s._Text + s._Pos + 6) != 0x0049005400410054UL /* TATI */
	                      || *(uint*)(s._Text + s._Pos + 10) != 0x004E004F /* ON */
	                      || *(ushort*)(s._Text + s._Pos + 12) != 0x53 /* S */)
							            s.ErrorEndTag("ANNOTATIONS");
						          s._Pos += 13;
						          if ((*(ushort*)(s._Text + s._Pos) == 0x3E)	/* > */)
							            s._Pos++;
						          else
							            s.ScanEndTag2();
					        }
				      }
				      s._TagStackPos--;

				      s.SkipWhiteSpaces();
				      s._TagStack[++s._TagStackPos] = "COMM-CONTROLLER-REF";
				      s.CheckBufferSize(21); // <COMM-CONTROLLER-REF>
				      // COMM-CONTROLLER-REF has 19 chars, so the match checks IsTagNameEnd(20) and
				      // advances 20. The end-tag check needs 21 chars plus the '>'.
				      if (*(ushort*)(s._Text + s._Pos) == 0x3C && *(ushort*)(s._Text + s._Pos + 1) == 0x43
	                  && *(ulong*)(s._Text + s._Pos + 1) == 0x004D004D004F0043UL /* COMM */
	                  && *(ulong*)(s._Text + s._Pos + 5) == 0x004E004F0043002DUL /* -CON */
	                  && *(ulong*)(s._Text + s._Pos + 9) == 0x004C004F00520054UL /* TROL */
	                  && *(ulong*)(s._Text + s._Pos + 13) == 0x002D00520045004CUL /* LER- */
	                  && *(uint*)(s._Text + s._Pos + 17) == 0x00450052 /* RE */
	                  && *(ushort*)(s._Text + s._Pos + 19) == 0x46 /* F */
	                  && s.IsTagNameEnd(20))
				      {
					        s._Pos += 20;
					        // Parsed by the same nested reference type that ToXml names as this
					        // child's type.
					        r.@m_COMM_CONTROLLER_REF = USER_DEFINED_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF.FromXml(s, out bool s_19);

					        if (s_19)
					        {
						          s.CheckBufferSize(22);
						          if (*(uint*)(s._Text + s._Pos) != 0x002F003C /* </ */
	                      || *(ulong*)(s._Text + s._Pos + 2) != 0x004D004D004F0043UL /* COMM */
	                      || *(ulong*)(s._Text + s._Pos + 6) != 0x004E004F0043002DUL /* -CON */
	                      || *(ulong*)(s._Text + s._Pos + 10) != 0x004C004F00520054UL /* TROL */
	                      || *(ulong*)(s._Text + s._Pos + 14) != 0x002D00520045004CUL /* LER- */
	                      || *(uint*)(s._Text + s._Pos + 18) != 0x00450052 /* RE */
	                      || *(ushort*)(s._Text + s._Pos + 20) != 0x46 /* F */)
							            s.ErrorEndTag("COMM-CONTROLLER-REF");
						          s._Pos += 21;
						          if ((*(ushort*)(s._Text + s._Pos) == 0x3E)	/* > */)
							            s._Pos++;
						          else
							            s.ScanEndTag2();
					        }
				      }
				      s._TagStackPos--;

				      s.SkipWhiteSpaces();
				      s._TagStack[++s._TagStackPos] = "CREATE-ECU-WAKEUP-SOURCE";
				      // CREATE-ECU-WAKEUP-SOURCE has 24 chars, so the start tag with '<' and '>'
				      // is 26 chars.
				      s.CheckBufferSize(26); // <CREATE-ECU-WAKEUP-SOURCE>
				      if (*(ushort*)(s._Text + s._Pos) == 0x3C && *(ushort*)(s._Text + s._Pos + 1) == 0x43
	                  && *(ulong*)(s._Text + s._Pos + 1) == 0x0041004500520043UL /* CREA */
	                  && *(ulong*)(s._Text + s._Pos + 5) == 0x0045002D00450054UL /* TE-E */
	                  && *(ulong*)(s._Text + s._Pos + 9) == 0x0057002D00550043UL /* CU-W */
	                  && *(ulong*)(s._Text + s._Pos + 13) == 0x00550045004B0041UL /* AKEU */
	                  && *(ulong*)(s._Text + s._Pos + 17) == 0x004F0053002D0050UL /* P-SO */
	                  && *(ulong*)(s._Text + s._Pos + 21) == 0x0045004300520055UL /* URCE */
	                  && s.IsTagNameEnd(25))
				      {
					        s._Pos += 25;
					        // Both BOOLEAN children are read by BOOLEAN.FromXml and differ only by
					        // their tag.
					        r.@m_CREATE_ECU_WAKEUP_SOURCE = BOOLEAN.FromXml(s, out bool s_20);

					        if (s_20)
					        {
						          s.CheckBufferSize(27);
						          if (*(uint*)(s._Text + s._Pos) != 0x002F003C /* </ */
	                      || *(ulong*)(s._Text + s._Pos + 2) != 0x0041004500520043UL /* CREA */
	                      || *(ulong*)(s._Text + s._Pos + 6) != 0x0045002D00450054UL /* TE-E */
	                      || *(ulong*)(s._Text + s._Pos + 10) != 0x0057002D00550043UL /* CU-W */
	                      || *(ulong*)(s._Text + s._Pos + 14) != 0x00550045004B0041UL /* AKEU */
	                      || *(ulong*)(s._Text + s._Pos + 18) != 0x004F0053002D0050UL /* P-SO */
	                      || *(ulong*)(s._Text + s._Pos + 22) != 0x0045004300520055UL /* URCE */)
							            s.ErrorEndTag("CREATE-ECU-WAKEUP-SOURCE");
						          s._Pos += 26;
						          if ((*(ushort*)(s._Text + s._Pos) == 0x3E)	/* > */)
							            s._Pos++;
						          else
							            s.ScanEndTag2();
					        }
				      }
				      s._TagStackPos--;

				      s.SkipWhiteSpaces();
				      s._TagStack[++s._TagStackPos] = "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED";
				      // The longest child name has 38 chars. The start tag is '<'+38+'>' = 40, the
				      // match advances 39 and checks IsTagNameEnd(39), and the end-tag check needs
				      // '</'+38+'>' = 41.
				      s.CheckBufferSize(40); // <DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED>
				      if (*(ushort*)(s._Text + s._Pos) == 0x3C && *(ushort*)(s._Text + s._Pos + 1) == 0x44
	                  && *(ulong*)(s._Text + s._Pos + 1) == 0x0041004E00590044UL /* DYNA */
	                  && *(ulong*)(s._Text + s._Pos + 5) == 0x002D00430049004DUL /* MIC- */
	                  && *(ulong*)(s._Text + s._Pos + 9) == 0x002D0043004E0050UL /* PNC- */
	                  && *(ulong*)(s._Text + s._Pos + 13) == 0x0043002D004F0054UL /* TO-C */
	                  && *(ulong*)(s._Text + s._Pos + 17) == 0x004E004E00410048UL /* HANN */
	                  && *(ulong*)(s._Text + s._Pos + 21) == 0x004D002D004C0045UL /* EL-M */
	                  && *(ulong*)(s._Text + s._Pos + 25) == 0x0049005000500041UL /* APPI */
	                  && *(ulong*)(s._Text + s._Pos + 29) == 0x0045002D0047004EUL /* NG-E */
	                  && *(ulong*)(s._Text + s._Pos + 33) == 0x004C00420041004EUL /* NABL */
	                  && *(uint*)(s._Text + s._Pos + 37) == 0x00440045 /* ED */
	                  && s.IsTagNameEnd(39))
				      {
					        s._Pos += 39;
					        r.@m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED = BOOLEAN.FromXml(s, out bool s_21);

					        if (s_21)
					        {
						          s.CheckBufferSize(41);
						          if (*(uint*)(s._Text + s._Pos) != 0x002F003C /* </ */
	                      || *(ulong*)(s._Text + s._Pos + 2) != 0x0041004E00590044UL /* DYNA */
	                      || *(ulong*)(s._Text + s._Pos + 6) != 0x002D00430049004DUL /* MIC- */
	                      || *(ulong*)(s._Text + s._Pos + 10) != 0x002D0043004E0050UL /* PNC- */
	                      || *(ulong*)(s._Text + s._Pos + 14) != 0x0043002D004F0054UL /* TO-C */
	                      || *(ulong*)(s._Text + s._Pos + 18) != 0x004E004E00410048UL /* HANN */
	                      || *(ulong*)(s._Text + s._Pos + 22) != 0x004D002D004C0045UL /* EL-M */
	                      || *(ulong*)(s._Text + s._Pos + 26) != 0x0049005000500041UL /* APPI */
	                      || *(ulong*)(s._Text + s._Pos + 30) != 0x0045002D0047004EUL /* NG-E */
	                      || *(ulong*)(s._Text + s._Pos + 34) != 0x004C00420041004EUL /* NABL */
	                      || *(uint*)(s._Text + s._Pos + 38) != 0x00440045 /* ED */)
							            s.ErrorEndTag("DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED");
						          // 40 = '</' plus the 38-char name, leaving the position on the
						          // char expected to be '>'.
						          s._Pos += 40;
						          if ((*(ushort*)(s._Text + s._Pos) == 0x3E)	/* > */)
							            s._Pos++;
						          else
							            s.ScanEndTag2();
					        }
				      }
				      s._TagStackPos--;

				      s.SkipWhiteSpaces();
				      s._TagStack[++s._TagStackPos] = "ECU-COMM-PORT-INSTANCES";
				      // ECU-COMM-PORT-INSTANCES has 23 chars, so the match advances 24 and the end
				      // tag without '>' spans 25.
				      s.CheckBufferSize(25); // <ECU-COMM-PORT-INSTANCES>
				      if (*(ushort*)(s._Text + s._Pos) == 0x3C && *(ushort*)(s._Text + s._Pos + 1) == 0x45
	                  && *(ulong*)(s._Text + s._Pos + 1) == 0x002D005500430045UL /* ECU- */
	                  && *(ulong*)(s._Text + s._Pos + 5) == 0x004D004D004F0043UL /* COMM */
	                  && *(ulong*)(s._Text + s._Pos + 9) == 0x0052004F0050002DUL /* -POR */
	                  && *(ulong*)(s._Text + s._Pos + 13) == 0x004E0049002D0054UL /* T-IN */
	                  && *(ulong*)(s._Text + s._Pos + 17) == 0x004E004100540053UL /* STAN */
	                  && *(uint*)(s._Text + s._Pos + 21) == 0x00450043 /* CE */
	                  && *(ushort*)(s._Text + s._Pos + 23) == 0x53 /* S */
	                  && s.IsTagNameEnd(24))
				      {
					        s._Pos += 24;
					        r.@m_ECU_COMM_PORT_INSTANCES = USER_DEFINED_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES.FromXml(s, out bool s_22);

					        if (s_22)
					        {
						          s.CheckBufferSize(26);
						          if (*(uint*)(s._Text + s._Pos) != 0x002F003C /* </ */
	                      || *(ulong*)(s._Text + s._Pos + 2) != 0x002D005500430045UL /* ECU- */
	                      || *(ulong*)(s._Text + s._Pos + 6) != 0x004D004D004F0043UL /* COMM */
	                      || *(ulong*)(s._Text + s._Pos + 10) != 0x0052004F0050002DUL /* -POR */
	                      || *(ulong*)(s._Text + s._Pos + 14) != 0x004E0049002D0054UL /* T-IN */
	                      || *(ulong*)(s._Text + s._Pos + 18) != 0x004E004100540053UL /* STAN */
	                      || *(uint*)(s._Text + s._Pos + 22) != 0x00450043 /* CE */
	                      || *(ushort*)(s._Text + s._Pos + 24) != 0x53 /* S */)
							            s.ErrorEndTag("ECU-COMM-PORT-INSTANCES");
						          s._Pos += 25;
						          if ((*(ushort*)(s._Text + s._Pos) == 0x3E)	/* > */)
							            s._Pos++;
						          else
							            s.ScanEndTag2();
					        }
				      }
				      s._TagStackPos--;

				      s.SkipWhiteSpaces();
				      s._TagStack[++s._TagStackPos] = "PNC-GATEWAY-TYPE";
				      // PNC-GATEWAY-TYPE has 16 chars, so the start tag is 18 and the match
				      // advances 17.
				      s.CheckBufferSize(18); // <PNC-GATEWAY-TYPE>
				      if (*(ushort*)(s._Text + s._Pos) == 0x3C && *(ushort*)(s._Text + s._Pos + 1) == 0x50
	                  && *(ulong*)(s._Text + s._Pos + 1) == 0x002D0043004E0050UL /* PNC- */
	                  && *(ulong*)(s._Text + s._Pos + 5) == 0x0045005400410047UL /* GATE */
	                  && *(ulong*)(s._Text + s._Pos + 9) == 0x002D005900410057UL /* WAY- */
	                  && *(ulong*)(s._Text + s._Pos + 13) == 0x0045005000590054UL /* TYPE */
	                  && s.IsTagNameEnd(17))
				      {
					        s._Pos += 17;
					        // The value is read by PNC_GATEWAY_TYPE_ENUM.FromXml; when the element
					        // is absent the field stays null, as for the other optional children.
					        r.@m_PNC_GATEWAY_TYPE = PNC_GATEWAY_TYPE_ENUM.FromXml(s, out bool s_23);

					        if (s_23)
					        {
						          s.CheckBufferSize(19);
						          if (*(uint*)(s._Text + s._Pos) != 0x002F003C /* </ */
	                      || *(ulong*)(s._Text + s._Pos + 2) != 0x002D0043004E0050UL /* PNC- */
	                      || *(ulong*)(s._Text + s._Pos + 6) != 0x0045005400410047UL /* GATE */
	                      || *(ulong*)(s._Text + s._Pos + 10) != 0x002D005900410057UL /* WAY- */
	                      || *(ulong*)(s._Text + s._Pos + 14) != 0x0045005000590054UL /* TYPE */)
							            s.ErrorEndTag("PNC-GATEWAY-TYPE");
						          s._Pos += 18;
						          if ((*(ushort*)(s._Text + s._Pos) == 0x3E)	/* > */)
							            s._Pos++;
						          else
							            s.ScanEndTag2();
					        }
				      }
				      s._TagStackPos--;

				      s.SkipWhiteSpaces();
				      s._TagStack[++s._TagStackPos] = "VARIATION-POINT";
				      // VARIATION-POINT has 15 chars, so the start tag is 17, the match advances
				      // 16 and the end tag without '>' spans 17.
				      s.CheckBufferSize(17); // <VARIATION-POINT>
				      if (*(ushort*)(s._Text + s._Pos) == 0x3C && *(ushort*)(s._Text + s._Pos + 1) == 0x56
	                  && *(ulong*)(s._Text + s._Pos + 1) == 0x0049005200410056UL /* VARI */
	                  && *(ulong*)(s._Text + s._Pos + 5) == 0x004F004900540041UL /* ATIO */
	                  && *(ulong*)(s._Text + s._Pos + 9) == 0x004F0050002D004EUL /* N-PO */
	                  && *(uint*)(s._Text + s._Pos + 13) == 0x004E0049 /* IN */
	                  && *(ushort*)(s._Text + s._Pos + 15) == 0x54 /* T */
	                  && s.IsTagNameEnd(16))
				      {
					        s._Pos += 16;
					        r.@m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.@FromXml(s, out bool s_24);

					        if (s_24)
					        {
						          s.CheckBufferSize(18);
						          if (*(uint*)(s._Text + s._Pos) != 0x002F003C /* </ */
	                      || *(ulong*)(s._Text + s._Pos + 2) != 0x0049005200410056UL /* VARI */
	                      || *(ulong*)(s._Text + s._Pos + 6) != 0x004F004900540041UL /* ATIO */
	                      || *(ulong*)(s._Text + s._Pos + 10) != 0x004F0050002D004EUL /* N-PO */
	                      || *(uint*)(s._Text + s._Pos + 14) != 0x004E0049 /* IN */
	                      || *(ushort*)(s._Text + s._Pos + 16) != 0x54 /* T */)
							            s.ErrorEndTag("VARIATION-POINT");
						          s._Pos += 17;
						          if ((*(ushort*)(s._Text + s._Pos) == 0x3E)	/* > */)
							            s._Pos++;
						          else
							            s.ScanEndTag2();
					        }
				      }
				      // This is the last slot. Any element left at this point, such as a child
				      // that appeared out of order, is not consumed here.
				      s._TagStackPos--;
			    }
			    // Skips whitespace so the caller resumes at the next markup, which is this
			    // element's end tag when bScanEndTag is true.
			    s.SkipWhiteSpaces();
			    return r;
		}
	  }
}
