/*
 * Converts a DIAGNOSTIC-SESSION-CONTROL element between XML text and an object. ToXml writes the
 * start tag with its optional S, T and UUID attributes, then each non-null child in a fixed order,
 * with each child writing itself under its own tag. FromXml wraps the text in a Scanner and hands
 * it to Unpack, which reads the attributes and then the children in that same order, passing the
 * shared scanner to each child type's Unpack. Both public entry points call
 * VToolbox.INSTANCE.require() before any work, while the internal _ToXml and Unpack skip that
 * call. The parser relies on the scanner's position s.i and its tag stack tag_n staying in step
 * across nested calls.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SESSION_CONTROL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Holds one DIAGNOSTIC-SESSION-CONTROL element: the five child fields below, together with the
	/// name, description, category, admin data, introduction, annotations and S/T/UUID members that
	/// _ToXml and Unpack also read and write.
	/// </summary>
	public class DIAGNOSTIC_SESSION_CONTROL : ARIdentifiable
	{
		/// <summary>
		/// Each child field is null while its element is absent, in which case _ToXml omits it.
		/// Unpack leaves a field null when its element is not found at its slot.
		/// </summary>
		protected DIAGNOSTIC_SESSION_CONTROLSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DIAGNOSTIC_SESSION_CONTROLACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
		protected DIAGNOSTIC_SESSION_CONTROLDIAGNOSTIC_SESSION_REF m_DIAGNOSTIC_SESSION_REF;
		protected DIAGNOSTIC_SESSION_CONTROLSESSION_CONTROL_CLASS_REF m_SESSION_CONTROL_CLASS_REF;

		/// <summary>
		/// The properties read and write the fields directly with no checks, so assigning null
		/// drops that element from the next serialization.
		/// </summary>
		public DIAGNOSTIC_SESSION_CONTROLSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
		  get { return m_SHORT_NAME_FRAGMENTS; }
		  set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
		  get { return m_VARIATION_POINT; }
		  set { m_VARIATION_POINT = value; }
		}

		public DIAGNOSTIC_SESSION_CONTROLACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
		{
		  get { return m_ACCESS_PERMISSION_REF; }
		  set { m_ACCESS_PERMISSION_REF = value; }
		}

		public DIAGNOSTIC_SESSION_CONTROLDIAGNOSTIC_SESSION_REF DIAGNOSTIC_SESSION_REF
		{
		  get { return m_DIAGNOSTIC_SESSION_REF; }
		  set { m_DIAGNOSTIC_SESSION_REF = value; }
		}

		public DIAGNOSTIC_SESSION_CONTROLSESSION_CONTROL_CLASS_REF SESSION_CONTROL_CLASS_REF
		{
		  get { return m_SESSION_CONTROL_CLASS_REF; }
		  set { m_SESSION_CONTROL_CLASS_REF = value; }
		}

		/// <summary>
		/// Serializes current DIAGNOSTIC_SESSION_CONTROL object into an XML document
		/// </summary>
		/// <param name="sbXml">string builder to which Xml text if written</param>
		/// <param name="sTag">Tag denoting the value</param>
		/// <param name="sType">Name of an element type used (to allow inheritance)</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The internal _ToXml does not repeat this call, so code that calls _ToXml directly
			// skips this step.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			_ToXml(sbXml, sTag, sType);
			// Only the public entry appends this CRLF after the element; _ToXml itself stops at
			// write_end_tag.
			sbXml.write('\r', '\n');
		} // method ToXml

		/// <summary>
		/// Serializes current DIAGNOSTIC_SESSION_CONTROL object into an XML document
		/// </summary>
		/// <param name="sbXml">string builder to which Xml text if written</param>
		/// <param name="sTag">Tag denoting the value</param>
		/// <param name="sType">Name of an element type used (to allow inheritance)</param>
		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the size before writing. The constants 5, 5 and 8 match the fixed text
			// around the S, T and UUID attributes (" S=\"" plus the closing quote is 5), and each
			// attribute character counts eight times through the shift. For example, with the
			// 26-character tag DIAGNOSTIC-SESSION-CONTROL, S and T null and a 3-character UUID:
			// 5+26+5+0+5+0+8+24+26+6+6 = 111. Child elements are not counted.
			int n = 5 + sTag.Length + 5 + ((m_S != null ? m_S.Length : 0) << 3) + 5 + ((m_T != null ? m_T.Length : 0) << 3) + 8 + ((m_UUID != null ? m_UUID.Length : 0) << 3) + 26 + 6 + 6;
			// resize receives this estimate once, before any text of this element is written.
			sbXml.resize((uint)n);
			sbXml.write('<');
			sbXml.write(sTag);
			// When the caller's declared type is not DIAGNOSTIC-SESSION-CONTROL, an xsi:type
			// attribute names the actual type so a schema-aware reader can tell which type the
			// element holds. A caller passing exactly that string gets no xsi:type.
			if(sType != "DIAGNOSTIC-SESSION-CONTROL")
			{
				sbXml.write(" xsi:type=\"DIAGNOSTIC-SESSION-CONTROL\"");
			}

			// Each attribute is written only when non-null, so an empty string still yields S="".
			// Values pass through write_escaped, and Unpack reads them back with unescape_attr.
			if(m_S != null)
			{
				 sbXml.write(" S=\"");
				 sbXml.write_escaped(m_S);
				 sbXml.write('"');
			}

			if(m_T != null)
			{
				 sbXml.write(" T=\"");
				 sbXml.write_escaped(m_T);
				 sbXml.write('"');
			}

			if(m_UUID != null)
			{
				 sbXml.write(" UUID=\"");
				 sbXml.write_escaped(m_UUID);
				 sbXml.write('"');
			}

			// The start tag is always closed with '>' and a line break, even when no child
			// follows, so this method never writes a self-closing tag. Unpack accepts both forms.
			sbXml.write('>', '\r', '\n');
			#region write SHORT_NAME
			// Children are written in the order Unpack expects. Unpack looks for each element only
			// at its own slot, so reordering these regions without changing Unpack produces XML
			// that this class cannot read back in full.
			if(m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			#endregion
			#region write SHORT_NAME_FRAGMENTS
			if(m_SHORT_NAME_FRAGMENTS != null)
			{
				// SHORT_NAME_FRAGMENTS and ANNOTATIONS are called without a type name, unlike the
				// other children.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			#endregion
			#region write LONG_NAME
			if(m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			#endregion
			#region write DESC
			if(m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			#endregion
			#region write CATEGORY
			if(m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			#endregion
			#region write ADMIN_DATA
			if(m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			#endregion
			#region write INTRODUCTION
			if(m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			#endregion
			#region write ANNOTATIONS
			if(m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			#endregion
			#region write VARIATION_POINT
			if(m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			#endregion
			#region write ACCESS_PERMISSION_REF
			// The three reference children pass type names formed by joining
			// DIAGNOSTIC-SESSION-CONTROL with the child tag, the same pattern used for their class
			// names.
			if(m_ACCESS_PERMISSION_REF != null)
			{
				m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-SESSION-CONTROLACCESS-PERMISSION-REF");
			}
			#endregion
			#region write DIAGNOSTIC_SESSION_REF
			if(m_DIAGNOSTIC_SESSION_REF != null)
			{
				m_DIAGNOSTIC_SESSION_REF.ToXml(sbXml, "DIAGNOSTIC-SESSION-REF", "DIAGNOSTIC-SESSION-CONTROLDIAGNOSTIC-SESSION-REF");
			}
			#endregion
			#region write SESSION_CONTROL_CLASS_REF
			if(m_SESSION_CONTROL_CLASS_REF != null)
			{
				m_SESSION_CONTROL_CLASS_REF.ToXml(sbXml, "SESSION-CONTROL-CLASS-REF", "DIAGNOSTIC-SESSION-CONTROLSESSION-CONTROL-CLASS-REF");
			}
			#endregion
			// The end tag uses the same sTag as the start tag, whatever sType was.
			sbXml.write_end_tag(sTag);
		} // method

		/// <summary>
		/// Deserializes DIAGNOSTIC_SESSION_CONTROL object from an XML document
		/// </summary>
		/// <param name="sXml">Xml text holding a <em>DIAGNOSTIC-SESSION-CONTROL</em> element</param>
		/// <returns>Unmarshalled object from provided Xml text</returns>
		public static new DIAGNOSTIC_SESSION_CONTROL FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// Unpack starts directly with the attribute list, so it relies on the scanner being
			// positioned just past the root element name. The using block disposes the scanner
			// even when Unpack throws.
			using(Scanner s = new Scanner(sXml, "DIAGNOSTIC-SESSION-CONTROL", false))
			{
				// The end-tag flag is discarded, so FromXml does not check a closing tag for the
				// root itself.
				return Unpack(s, out var _);
			}
		} // method FromXml



		/// <summary>
		/// Deserializes DIAGNOSTIC_SESSION_CONTROL object from an XML document
		/// </summary>
		/// <param name="s">Scanner (tokenizer) used for scanning the input XML text </param>
		/// <param name="bScanEndTag">Receives a flag indicating if the element has content and an end tag still to be scanned</param>
		/// <returns>Unmarshalled object from provided Xml text</returns>
		internal static new unsafe DIAGNOSTIC_SESSION_CONTROL Unpack(Scanner s, out bool bScanEndTag)
		{
			// Requires s.i to point just past this element's name inside its start tag. It leaves
			// s.i after the last child it consumed, and the caller, guided by bScanEndTag, checks
			// the closing tag.
			var rv = new DIAGNOSTIC_SESSION_CONTROL();
			// These flags make a second S, T or UUID attribute in the same start tag an error.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			#region process optional attributes
			// Each pass either consumes one known attribute and continues, or hands the input to
			// skipUnknownFlags. The loop ends only at '>' or '/>'.
			while(true)
			{
				s.skipWhitespace();
				// Each scan(n) is given the number of characters the following comparisons read;
				// here that is up to "UUID=" at offsets 0 to 4. Every scan call below follows the
				// same rule.
				s.scan(5);
				s.sTokenPrefix = "S";
				// Names match case-sensitively, and '=' must follow immediately. An input such as
				// S = "x" with spaces, or s= in lower case, matches none of the three tests and
				// falls through to skipUnknownFlags.
				if(s.cs[s.i+0] == 'S' && s.cs[s.i+1] == '=')
				{
					s.i += 2;
					if(bS)
					{
						// A repeated attribute throws, carrying the attribute name and the
						// scanner's input.
						throw new XmlScanException(Error._unexpected_attribute, "S", s.sInput);
					}
					// s.i was already moved past "S=", so unescape_attr starts at the value.
					rv.m_S = s.unescape_attr();
					bS = true;
					continue;
				}
				s.sTokenPrefix = "T";
				if(s.cs[s.i+0] == 'T' && s.cs[s.i+1] == '=')
				{
					s.i += 2;
					if(bT)
					{
						throw new XmlScanException(Error._unexpected_attribute, "T", s.sInput);
					}
					rv.m_T = s.unescape_attr();
					bT = true;
					continue;
				}
				s.sTokenPrefix = "UUID";
				// Testing all five characters keeps names such as "UUIDX=" or "U=" from matching.
				if(s.cs[s.i+0] == 'U' && s.cs[s.i+1] == 'U' && s.cs[s.i+2] == 'I' && s.cs[s.i+3] == 'D' && s.cs[s.i+4] == '=')
				{
					s.i += 5;
					if(bUUID)
					{
						throw new XmlScanException(Error._unexpected_attribute, "UUID", s.sInput);
					}
					rv.m_UUID = s.unescape_attr();
					bUUID = true;
					continue;
				}
				// '/>' is tested as two characters, because a lone '/' does not end the tag.
				if(s.cs[s.i] == '>' || (s.cs[s.i+0] == '/' && s.cs[s.i+1] == '>'))
				{
					break;
				}
				s.skipUnknownFlags();
			}
			#endregion
			// The attribute-name prefix is cleared before the children are read.
			s.sTokenPrefix = null;
			// After '>' the element has content to read. At '/>', scan_name_handle_start_tag
			// supplies the flag instead; when the flag is false, no children are read here and the
			// caller reads no end tag.
			bScanEndTag = true;
			if(s.cs[s.i]=='>')
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.scan_name_handle_start_tag();
			}
			#region process optional elements
			// Children are looked for in one fixed order, each at most once. SHORT-NAME comes
			// first and is required; the rest are optional. An element that is out of order or
			// repeated is not matched at any later slot, so it stays in the input when this method
			// returns and reaches the caller's end-tag check.
			if(bScanEndTag)
			{
				s.skipWhitespace();
				// Before each lookup, the expected tag is pushed onto s.tag_n at ++s.nTagIndex,
				// and it is popped afterwards whether or not it matched. Nested Unpack calls push
				// above it, and on a normal exit the stack depth returns to its entry value.
				s.tag_n[++s.nTagIndex]="SHORT-NAME";
				#region find opening tag for an element "SHORT-NAME"
				s.scan(12);
				// is_name_end(11) checks the character right after "<SHORT-NAME". Without it,
				// "<SHORT-NAME-FRAGMENTS" would also be taken as SHORT-NAME, since it shares these
				// eleven characters.
				if(s.cs[s.i+0] == '<' && s.cs[s.i+1] == 'S' && s.cs[s.i+2] == 'H' && s.cs[s.i+3] == 'O' && s.cs[s.i+4] == 'R' && s.cs[s.i+5] == 'T' && s.cs[s.i+6] == '-' && s.cs[s.i+7] == 'N' && s.cs[s.i+8] == 'A' && s.cs[s.i+9] == 'M' && s.cs[s.i+10] == 'E' && s.is_name_end(11))
				{
					// Only the name is consumed here; the child's Unpack reads its own attributes
					// from this point.
					s.i += 11;
				#region element "SHORT-NAME"
					// Through bEnd, the child reports whether its element had content, in which
					// case "</SHORT-NAME" still has to be checked here. For a self-closing child
					// bEnd is false and nothing more is read.
					rv.m_SHORT_NAME = IDENTIFIER.Unpack(s, out bool bEnd);
					if(bEnd)
					{
						s.scan(13);
						// Expects "</SHORT-NAME" next, 12 characters; scan(13) leaves room for the
						// '>' tested after it. Any other text goes to red_name with the expected
						// name.
						if(s.cs[s.i+0] != '<' || s.cs[s.i+1] != '/' || s.cs[s.i+2] != 'S' || s.cs[s.i+3] != 'H' || s.cs[s.i+4] != 'O' || s.cs[s.i+5] != 'R' || s.cs[s.i+6] != 'T' || s.cs[s.i+7] != '-' || s.cs[s.i+8] != 'N' || s.cs[s.i+9] != 'A' || s.cs[s.i+10] != 'M' || s.cs[s.i+11] != 'E')
						{
							s.red_name("SHORT-NAME");
						}
						s.i += 12;
						// A '>' directly after the closing name is consumed. In any other case,
						// such as a space before '>', skip() is called.
						if(s.cs[s.i+0]=='>')
						{
							s.i++;
						}
						else
						{
							s.skip();
						}
					}
				#endregion
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws, and the scanner's input
					// is included with the error.
					throw new XmlScanException(Error._unexpected_element, "SHORT-NAME", s.sInput);
				}
				--s.nTagIndex;
				#endregion
				s.skipWhitespace();
				s.tag_n[++s.nTagIndex]="SHORT-NAME-FRAGMENTS";
				#region find opening tag for an element "SHORT-NAME-FRAGMENTS"
				s.scan(22);
				// When this element is absent, nothing is thrown and the field stays null. The
				// whitespace already skipped does not matter, because the next lookup skips
				// whitespace again.
				if(s.cs[s.i+0] == '<' && s.cs[s.i+1] == 'S' && s.cs[s.i+2] == 'H' && s.cs[s.i+3] == 'O' && s.cs[s.i+4] == 'R' && s.cs[s.i+5] == 'T' && s.cs[s.i+6] == '-' && s.cs[s.i+7] == 'N' && s.cs[s.i+8] == 'A' && s.cs[s.i+9] == 'M' && s.cs[s.i+10] == 'E' && s.cs[s.i+11] == '-' && s.cs[s.i+12] == 'F' && s.cs[s.i+13] == 'R' && s.cs[s.i+14] == 'A' && s.cs[s.i+15] == 'G' && s.cs[s.i+16] == 'M' && s.cs[s.i+17] == 'E' && s.cs[s.i+18] == 'N' && s.cs[s.i+19] == 'T' && s.cs[s.i+20] == 'S' && s.is_name_end(21))
				{
					s.i += 21;
				#region element "SHORT-NAME-FRAGMENTS"
					rv.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_SESSION_CONTROLSHORT_NAME_FRAGMENTS.Unpack(s, out bool bEnd);
					if(bEnd)
					{
						s.scan(23);
						if(s.cs[s.i+0] != '<' || s.cs[s.i+1] != '/' || s.cs[s.i+2] != 'S' || s.cs[s.i+3] != 'H' || s.cs[s.i+4] != 'O' || s.cs[s.i+5] != 'R' || s.cs[s.i+6] != 'T' || s.cs[s.i+7] != '-' || s.cs[s.i+8] != 'N' || s.cs[s.i+9] != 'A' || s.cs[s.i+10] != 'M' || s.cs[s.i+11] != 'E' || s.cs[s.i+12] != '-' || s.cs[s.i+13] != 'F' || s.cs[s.i+14] != 'R' || s.cs[s.i+15] != 'A' || s.cs[s.i+16] != 'G' || s.cs[s.i+17] != 'M' || s.cs[s.i+18] != 'E' || s.cs[s.i+19] != 'N' || s.cs[s.i+20] != 'T' || s.cs[s.i+21] != 'S')
						{
							s.red_name("SHORT-NAME-FRAGMENTS");
						}
						s.i += 22;
						if(s.cs[s.i+0]=='>')
						{
							s.i++;
						}
						else
						{
							s.skip();
						}
					}
				#endregion
				}
				--s.nTagIndex;
				#endregion
				s.skipWhitespace();
				s.tag_n[++s.nTagIndex]="LONG-NAME";
				#region find opening tag for an element "LONG-NAME"
				s.scan(11);
				if(s.cs[s.i+0] == '<' && s.cs[s.i+1] == 'L' && s.cs[s.i+2] == 'O' && s.cs[s.i+3] == 'N' && s.cs[s.i+4] == 'G' && s.cs[s.i+5] == '-' && s.cs[s.i+6] == 'N' && s.cs[s.i+7] == 'A' && s.cs[s.i+8] == 'M' && s.cs[s.i+9] == 'E' && s.is_name_end(10))
				{
					s.i += 10;
				#region element "LONG-NAME"
					rv.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Unpack(s, out bool bEnd);
					if(bEnd)
					{
						s.scan(12);
						if(s.cs[s.i+0] != '<' || s.cs[s.i+1] != '/' || s.cs[s.i+2] != 'L' || s.cs[s.i+3] != 'O' || s.cs[s.i+4] != 'N' || s.cs[s.i+5] != 'G' || s.cs[s.i+6] != '-' || s.cs[s.i+7] != 'N' || s.cs[s.i+8] != 'A' || s.cs[s.i+9] != 'M' || s.cs[s.i+10] != 'E')
						{
							s.red_name("LONG-NAME");
						}
						s.i += 11;
						if(s.cs[s.i+0]=='>')
						{
							s.i++;
						}
						else
						{
							s.skip();
						}
					}
				#endregion
				}
				--s.nTagIndex;
				#endregion
				s.skipWhitespace();
				s.tag_n[++s.nTagIndex]="DESC";
				#region find opening tag for an element "DESC"
				s.scan(6);
				// "<DESC" is five characters, so scan(6) covers them plus the name-end check at
				// offset 5. On the closing side, "</DESC" is six characters plus the '>' test,
				// which gives scan(7).
				if(s.cs[s.i+0] == '<' && s.cs[s.i+1] == 'D' && s.cs[s.i+2] == 'E' && s.cs[s.i+3] == 'S' && s.cs[s.i+4] == 'C' && s.is_name_end(5))
				{
					s.i += 5;
				#region element "DESC"
					rv.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Unpack(s, out bool bEnd);
					if(bEnd)
					{
						s.scan(7);
						if(s.cs[s.i+0] != '<' || s.cs[s.i+1] != '/' || s.cs[s.i+2] != 'D' || s.cs[s.i+3] != 'E' || s.cs[s.i+4] != 'S' || s.cs[s.i+5] != 'C')
						{
							s.red_name("DESC");
						}
						s.i += 6;
						if(s.cs[s.i+0]=='>')
						{
							s.i++;
						}
						else
						{
							s.skip();
						}
					}
				#endregion
				}
				--s.nTagIndex;
				#endregion
				s.skipWhitespace();
				s.tag_n[++s.nTagIndex]="CATEGORY";
				#region find opening tag for an element "CATEGORY"
				s.scan(10);
				if(s.cs[s.i+0] == '<' && s.cs[s.i+1] == 'C' && s.cs[s.i+2] == 'A' && s.cs[s.i+3] == 'T' && s.cs[s.i+4] == 'E' && s.cs[s.i+5] == 'G' && s.cs[s.i+6] == 'O' && s.cs[s.i+7] == 'R' && s.cs[s.i+8] == 'Y' && s.is_name_end(9))
				{
					s.i += 9;
				#region element "CATEGORY"
					rv.m_CATEGORY = CATEGORY_STRING.Unpack(s, out bool bEnd);
					if(bEnd)
					{
						s.scan(11);
						if(s.cs[s.i+0] != '<' || s.cs[s.i+1] != '/' || s.cs[s.i+2] != 'C' || s.cs[s.i+3] != 'A' || s.cs[s.i+4] != 'T' || s.cs[s.i+5] != 'E' || s.cs[s.i+6] != 'G' || s.cs[s.i+7] != 'O' || s.cs[s.i+8] != 'R' || s.cs[s.i+9] != 'Y')
						{
							s.red_name("CATEGORY");
						}
						s.i += 10;
						if(s.cs[s.i+0]=='>')
						{
							s.i++;
						}
						else
						{
							s.skip();
						}
					}
				#endregion
				}
				--s.nTagIndex;
				#endregion
				s.skipWhitespace();
				s.tag_n[++s.nTagIndex]="ADMIN-DATA";
				#region find opening tag for an element "ADMIN-DATA"
				s.scan(12);
				if(s.cs[s.i+0] == '<' && s.cs[s.i+1] == 'A' && s.cs[s.i+2] == 'D' && s.cs[s.i+3] == 'M' && s.cs[s.i+4] == 'I' && s.cs[s.i+5] == 'N' && s.cs[s.i+6] == '-' && s.cs[s.i+7] == 'D' && s.cs[s.i+8] == 'A' && s.cs[s.i+9] == 'T' && s.cs[s.i+10] == 'A' && s.is_name_end(11))
				{
					s.i += 11;
				#region element "ADMIN-DATA"
					rv.m_ADMIN_DATA = ADMIN_DATA.Unpack(s, out bool bEnd);
					if(bEnd)
					{
						s.scan(13);
						if(s.cs[s.i+0] != '<' || s.cs[s.i+1] != '/' || s.cs[s.i+2] != 'A' || s.cs[s.i+3] != 'D' || s.cs[s.i+4] != 'M' || s.cs[s.i+5] != 'I' || s.cs[s.i+6] != 'N' || s.cs[s.i+7] != '-' || s.cs[s.i+8] != 'D' || s.cs[s.i+9] != 'A' || s.cs[s.i+10] != 'T' || s.cs[s.i+11] != 'A')
						{
							s.red_name("ADMIN-DATA");
						}
						s.i += 12;
						if(s.cs[s.i+0]=='>')
						{
							s.i++;
						}
						else
						{
							s.skip();
						}
					}
				#endregion
				}
				--s.nTagIndex;
				#endregion
				s.skipWhitespace();
				s.tag_n[++s.nTagIndex]="INTRODUCTION";
				#region find opening tag for an element "INTRODUCTION"
				s.scan(14);
				if(s.cs[s.i+0] == '<' && s.cs[s.i+1] == 'I' && s.cs[s.i+2] == 'N' && s.cs[s.i+3] == 'T' && s.cs[s.i+4] == 'R' && s.cs[s.i+5] == 'O' && s.cs[s.i+6] == 'D' && s.cs[s.i+7] == 'U' && s.cs[s.i+8] == 'C' && s.cs[s.i+9] == 'T' && s.cs[s.i+10] == 'I' && s.cs[s.i+11] == 'O' && s.cs[s.i+12] == 'N' && s.is_name_end(13))
				{
					s.i += 13;
				#region element "INTRODUCTION"
					rv.m_INTRODUCTION = DOCUMENTATION_BLOCK.Unpack(s, out bool bEnd);
					if(bEnd)
					{
						s.scan(15);
						if(s.cs[s.i+0] != '<' || s.cs[s.i+1] != '/' || s.cs[s.i+2] != 'I' || s.cs[s.i+3] != 'N' || s.cs[s.i+4] != 'T' || s.cs[s.i+5] != 'R' || s.cs[s.i+6] != 'O' || s.cs[s.i+7] != 'D' || s.cs[s.i+8] != 'U' || s.cs[s.i+9] != 'C' || s.cs[s.i+10] != 'T' || s.cs[s.i+11] != 'I' || s.cs[s.i+12] != 'O' || s.cs[s.i+13] != 'N')
						{
							s.red_name("INTRODUCTION");
						}
						s.i += 14;
						if(s.cs[s.i+0]=='>')
						{
							s.i++;
						}
						else
						{
							s.skip();
						}
					}
				#endregion
				}
				--s.nTagIndex;
				#endregion
				s.skipWhitespace();
				s.tag_n[++s.nTagIndex]="ANNOTATIONS";
				#region find opening tag for an element "ANNOTATIONS"
				s.scan(13);
				if(s.cs[s.i+0] == '<' && s.cs[s.i+1] == 'A' && s.cs[s.i+2] == 'N' && s.cs[s.i+3] == 'N' && s.cs[s.i+4] == 'O' && s.cs[s.i+5] == 'T' && s.cs[s.i+6] == 'A' && s.cs[s.i+7] == 'T' && s.cs[s.i+8] == 'I' && s.cs[s.i+9] == 'O' && s.cs[s.i+10] == 'N' && s.cs[s.i+11] == 'S' && s.is_name_end(12))
				{
					s.i += 12;
				#region element "ANNOTATIONS"
					rv.m_ANNOTATIONS = ANNOTATIONS.Unpack(s, out bool bEnd);
					if(bEnd)
					{
						s.scan(14);
						if(s.cs[s.i+0] != '<' || s.cs[s.i+1] != '/' || s.cs[s.i+2] != 'A' || s.cs[s.i+3] != 'N' || s.cs[s.i+4] != 'N' || s.cs[s.i+5] != 'O' || s.cs[s.i+6] != 'T' || s.cs[s.i+7] != 'A' || s.cs[s.i+8] != 'T' || s.cs[s.i+9] != 'I' || s.cs[s.i+10] != 'O' || s.cs[s.i+11] != 'N' || s.cs[s.i+12] != 'S')
						{
							s.red_name("ANNOTATIONS");
						}
						s.i += 13;
						if(s.cs[s.i+0]=='>')
						{
							s.i++;
						}
						else
						{
							s.skip();
						}
					}
				#endregion
				}
				--s.nTagIndex;
				#endregion
				s.skipWhitespace();
				s.tag_n[++s.nTagIndex]="VARIATION-POINT";
				#region find opening tag for an element "VARIATION-POINT"
				s.scan(17);
				if(s.cs[s.i+0] == '<' && s.cs[s.i+1] == 'V' && s.cs[s.i+2] == 'A' && s.cs[s.i+3] == 'R' && s.cs[s.i+4] == 'I' && s.cs[s.i+5] == 'A' && s.cs[s.i+6] == 'T' && s.cs[s.i+7] == 'I' && s.cs[s.i+8] == 'O' && s.cs[s.i+9] == 'N' && s.cs[s.i+10] == '-' && s.cs[s.i+11] == 'P' && s.cs[s.i+12] == 'O' && s.cs[s.i+13] == 'I' && s.cs[s.i+14] == 'N' && s.cs[s.i+15] == 'T' && s.is_name_end(16))
				{
					s.i += 16;
				#region element "VARIATION-POINT"
					rv.m_VARIATION_POINT = VARIATION_POINT.Unpack(s, out bool bEnd);
					if(bEnd)
					{
						s.scan(18);
						if(s.cs[s.i+0] != '<' || s.cs[s.i+1] != '/' || s.cs[s.i+2] != 'V' || s.cs[s.i+3] != 'A' || s.cs[s.i+4] != 'R' || s.cs[s.i+5] != 'I' || s.cs[s.i+6] != 'A' || s.cs[s.i+7] != 'T' || s.cs[s.i+8] != 'I' || s.cs[s.i+9] != 'O' || s.cs[s.i+10] != 'N' || s.cs[s.i+11] != '-' || s.cs[s.i+12] != 'P' || s.cs[s.i+13] != 'O' || s.cs[s.i+14] != 'I' || s.cs[s.i+15] != 'N' || s.cs[s.i+16] != 'T')
						{
							s.red_name("VARIATION-POINT");
						}
						s.i += 17;
						if(s.cs[s.i+0]=='>')
						{
							s.i++;
						}
						else
						{
							s.skip();
						}
					}
				#endregion
				}
				--s.nTagIndex;
				#endregion
				s.skipWhitespace();
				s.tag_n[++s.nTagIndex]="ACCESS-PERMISSION-REF";
				#region find opening tag for an element "ACCESS-PERMISSION-REF"
				s.scan(23);
				// The three reference elements follow the same optional pattern.
				// "<ACCESS-PERMISSION-REF" is 22 characters, and scan(23) adds the name-end check.
				// The closing "</ACCESS-PERMISSION-REF" is 23 characters plus one for '>', which
				// gives scan(24).
				if(s.cs[s.i+0] == '<' && s.cs[s.i+1] == 'A' && s.cs[s.i+2] == 'C' && s.cs[s.i+3] == 'C' && s.cs[s.i+4] == 'E' && s.cs[s.i+5] == 'S' && s.cs[s.i+6] == 'S' && s.cs[s.i+7] == '-' && s.cs[s.i+8] == 'P' && s.cs[s.i+9] == 'E' && s.cs[s.i+10] == 'R' && s.cs[s.i+11] == 'M' && s.cs[s.i+12] == 'I' && s.cs[s.i+13] == 'S' && s.cs[s.i+14] == 'S' && s.cs[s.i+15] == 'I' && s.cs[s.i+16] == 'O' && s.cs[s.i+17] == 'N' && s.cs[s.i+18] == '-' && s.cs[s.i+19] == 'R' && s.cs[s.i+20] == 'E' && s.cs[s.i+21] == 'F' && s.is_name_end(22))
				{
					s.i += 22;
				#region element "ACCESS-PERMISSION-REF"
					rv.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_SESSION_CONTROLACCESS_PERMISSION_REF.Unpack(s, out bool bEnd);
					if(bEnd)
					{
						s.scan(24);
						if(s.cs[s.i+0] != '<' || s.cs[s.i+1] != '/' || s.cs[s.i+2] != 'A' || s.cs[s.i+3] != 'C' || s.cs[s.i+4] != 'C' || s.cs[s.i+5] != 'E' || s.cs[s.i+6] != 'S' || s.cs[s.i+7] != 'S' || s.cs[s.i+8] != '-' || s.cs[s.i+9] != 'P' || s.cs[s.i+10] != 'E' || s.cs[s.i+11] != 'R' || s.cs[s.i+12] != 'M' || s.cs[s.i+13] != 'I' || s.cs[s.i+14] != 'S' || s.cs[s.i+15] != 'S' || s.cs[s.i+16] != 'I' || s.cs[s.i+17] != 'O' || s.cs[s.i+18] != 'N' || s.cs[s.i+19] != '-' || s.cs[s.i+20] != 'R' || s.cs[s.i+21] != 'E' || s.cs[s.i+22] != 'F')
						{
							s.red_name("ACCESS-PERMISSION-REF");
						}
						s.i += 23;
						if(s.cs[s.i+0]=='>')
						{
							s.i++;
						}
						else
						{
							s.skip();
						}
					}
				#endregion
				}
				--s.nTagIndex;
				#endregion
				s.skipWhitespace();
				s.tag_n[++s.nTagIndex]="DIAGNOSTIC-SESSION-REF";
				#region find opening tag for an element "DIAGNOSTIC-SESSION-REF"
				s.scan(24);
				if(s.cs[s.i+0] == '<' && s.cs[s.i+1] == 'D' && s.cs[s.i+2] == 'I' && s.cs[s.i+3] == 'A' && s.cs[s.i+4] == 'G' && s.cs[s.i+5] == 'N' && s.cs[s.i+6] == 'O' && s.cs[s.i+7] == 'S' && s.cs[s.i+8] == 'T' && s.cs[s.i+9] == 'I' && s.cs[s.i+10] == 'C' && s.cs[s.i+11] == '-' && s.cs[s.i+12] == 'S' && s.cs[s.i+13] == 'E' && s.cs[s.i+14] == 'S' && s.cs[s.i+15] == 'S' && s.cs[s.i+16] == 'I' && s.cs[s.i+17] == 'O' && s.cs[s.i+18] == 'N' && s.cs[s.i+19] == '-' && s.cs[s.i+20] == 'R' && s.cs[s.i+21] == 'E' && s.cs[s.i+22] == 'F' && s.is_name_end(23))
				{
					s.i += 23;
				#region element "DIAGNOSTIC-SESSION-REF"
					rv.m_DIAGNOSTIC_SESSION_REF = DIAGNOSTIC_SESSION_CONTROLDIAGNOSTIC_SESSION_REF.Unpack(s, out bool bEnd);
					if(bEnd)
					{
						s.scan(25);
						if(s.cs[s.i+0] != '<' || s.cs[s.i+1] != '/' || s.cs[s.i+2] != 'D' || s.cs[s.i+3] != 'I' || s.cs[s.i+4] != 'A' || s.cs[s.i+5] != 'G' || s.cs[s.i+6] != 'N' || s.cs[s.i+7] != 'O' || s.cs[s.i+8] != 'S' || s.cs[s.i+9] != 'T' || s.cs[s.i+10] != 'I' || s.cs[s.i+11] != 'C' || s.cs[s.i+12] != '-' || s.cs[s.i+13] != 'S' || s.cs[s.i+14] != 'E' || s.cs[s.i+15] != 'S' || s.cs[s.i+16] != 'S' || s.cs[s.i+17] != 'I' || s.cs[s.i+18] != 'O' || s.cs[s.i+19] != 'N' || s.cs[s.i+20] != '-' || s.cs[s.i+21] != 'R' || s.cs[s.i+22] != 'E' || s.cs[s.i+23] != 'F')
						{
							s.red_name("DIAGNOSTIC-SESSION-REF");
						}
						s.i += 24;
						if(s.cs[s.i+0]=='>')
						{
							s.i++;
						}
						else
						{
							s.skip();
						}
					}
				#endregion
				}
				--s.nTagIndex;
				#endregion
				s.skipWhitespace();
				s.tag_n[++s.nTagIndex]="SESSION-CONTROL-CLASS-REF";
				#region find opening tag for an element "SESSION-CONTROL-CLASS-REF"
				s.scan(27);
				// This is the last slot, so any element still following it is left unread for the
				// caller.
				if(s.cs[s.i+0] == '<' && s.cs[s.i+1] == 'S' && s.cs[s.i+2] == 'E' && s.cs[s.i+3] == 'S' && s.cs[s.i+4] == 'S' && s.cs[s.i+5] == 'I' && s.cs[s.i+6] == 'O' && s.cs[s.i+7] == 'N' && s.cs[s.i+8] == '-' && s.cs[s.i+9] == 'C' && s.cs[s.i+10] == 'O' && s.cs[s.i+11] == 'N' && s.cs[s.i+12] == 'T' && s.cs[s.i+13] == 'R' && s.cs[s.i+14] == 'O' && s.cs[s.i+15] == 'L' && s.cs[s.i+16] == '-' && s.cs[s.i+17] == 'C' && s.cs[s.i+18] == 'L' && s.cs[s.i+19] == 'A' && s.cs[s.i+20] == 'S' && s.cs[s.i+21] == 'S' && s.cs[s.i+22] == '-' && s.cs[s.i+23] == 'R' && s.cs[s.i+24] == 'E' && s.cs[s.i+25] == 'F' && s.is_name_end(26))
				{
					s.i += 26;
				#region element "SESSION-CONTROL-CLASS-REF"
					rv.m_SESSION_CONTROL_CLASS_REF = DIAGNOSTIC_SESSION_CONTROLSESSION_CONTROL_CLASS_REF.Unpack(s, out bool bEnd);
					if(bEnd)
					{
						s.scan(28);
						if(s.cs[s.i+0] != '<' || s.cs[s.i+1] != '/' || s.cs[s.i+2] != 'S' || s.cs[s.i+3] != 'E' || s.cs[s.i+4] != 'S' || s.cs[s.i+5] != 'S' || s.cs[s.i+6] != 'I' || s.cs[s.i+7] != 'O' || s.cs[s.i+8] != 'N' || s.cs[s.i+9] != '-' || s.cs[s.i+10] != 'C' || s.cs[s.i+11] != 'O' || s.cs[s.i+12] != 'N' || s.cs[s.i+13] != 'T' || s.cs[s.i+14] != 'R' || s.cs[s.i+15] != 'O' || s.cs[s.i+16] != 'L' || s.cs[s.i+17] != '-' || s.cs[s.i+18] != 'C' || s.cs[s.i+19] != 'L' || s.cs[s.i+20] != 'A' || s.cs[s.i+21] != 'S' || s.cs[s.i+22] != 'S' || s.cs[s.i+23] != '-' || s.cs[s.i+24] != 'R' || s.cs[s.i+25] != 'E' || s.cs[s.i+26] != 'F')
						{
							s.red_name("SESSION-CONTROL-CLASS-REF");
						}
						s.i += 27;
						if(s.cs[s.i+0]=='>')
						{
							s.i++;
						}
						else
						{
							s.skip();
						}
					}
				#endregion
				}
				--s.nTagIndex;
				#endregion
				// Trailing whitespace inside the element is consumed, so the caller's end-tag
				// comparison starts at the next non-whitespace character.
				s.skipWhitespace();
			}
			else
			{
				// For an element without content, only the whitespace that follows is skipped.
				s.skipWhitespace();
			}
			#endregion
			// When the element had no content, rv comes back without SHORT-NAME and without error,
			// because the required check sits only inside the content branch. Fields for absent
			// elements and attributes stay null.
			return rv;
		} // method Unpack
	} // class DIAGNOSTIC_SESSION_CONTROL
} // namespace ValreRex.ASLL
