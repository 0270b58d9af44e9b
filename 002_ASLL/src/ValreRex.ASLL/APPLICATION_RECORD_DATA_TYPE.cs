/*
 * Converts an APPLICATION-RECORD-DATA-TYPE element to and from XML text, adding five child fields
 * to what the base class holds (the S, T and UUID attributes and the shared children). ToXml
 * writes the start tag with its attributes, then each non-null child in a fixed order, then the
 * end tag. FromXml wraps the string in a scanner and hands it to XmlFrom, which reads attributes
 * in any order up to '>' or '/>' and then tries each child once, in the same fixed order the
 * writer uses. The scanner's cursor m_pCurrent and its name stack m_lst/m_nLstPos are state shared
 * with every child parser, and each step advances them in turn.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_RECORD_DATA_TYPE;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region CLASS APPLICATIONRECORDDATATYPE
	public class APPLICATION_RECORD_DATA_TYPE : ARATPBluePrint
	{

		#region SHORT_NAME_FRAGMENTS
		/// <summary>
		/// Each of these five fields stays null until it is set or parsed; a null field means
		/// ToXmlRaw leaves that child element out and that XmlFrom did not find it.
		/// </summary>
		protected APPLICATION_RECORD_DATA_TYPESHORT_NAME_FRAGMENTS	 m_SHORT_NAME_FRAGMENTS = null;
		#endregion

		#region BLUEPRINT_POLICYS
		protected APPLICATION_RECORD_DATA_TYPEBLUEPRINT_POLICYS	 m_BLUEPRINT_POLICYS = null;
		#endregion

		#region VARIATION_POINT
		protected VARIATION_POINT	 m_VARIATION_POINT = null;
		#endregion

		#region SW_DATA_DEF_PROPS
		protected SW_DATA_DEF_PROPS	 m_SW_DATA_DEF_PROPS = null;
		#endregion

		#region ELEMENTS
		protected APPLICATION_RECORD_DATA_TYPEELEMENTS	 m_ELEMENTS = null;
		#endregion

		public APPLICATION_RECORD_DATA_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public APPLICATION_RECORD_DATA_TYPEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
		{
			get { return m_BLUEPRINT_POLICYS; }
			set { m_BLUEPRINT_POLICYS = value; }
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		public SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS
		{
			get { return m_SW_DATA_DEF_PROPS; }
			set { m_SW_DATA_DEF_PROPS = value; }
		}
		public APPLICATION_RECORD_DATA_TYPEELEMENTS ELEMENTS
		{
			get { return m_ELEMENTS; }
			set { m_ELEMENTS = value; }
		}

		/// <summary><Á FÃŒgt das Objekt mit seinen statischen und assoziierten Elementen im XML-Format in den Stream ein.</summary>
		/// <param name="sbXml">Enthaelt das XML-Dokument und nimmt das neue Element auf.</param>
		/// <param name="sTag">Gibt den XML-Elementnamen an, falls dieser vom regulÃren Klassennamen abweicht.</param>
		/// <param name="sType">Falls Sie einen Typ definieren wollen.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// ToXmlRaw stops right after the end tag, so the CRLF is added only by this public
			// entry point.
			ToXmlRaw(sbXml, sTag, sType);
			sbXml.Append('\r','\n');
		}

		/// <summary>
		/// sTag must not be null, because its Length is read for the space estimate before anything
		/// is written.
		/// </summary>
		internal void ToXmlRaw(XmlStreamWriter sbXml, string sTag, string sType)
		{

        #region ESTIMATE SPACE
			// The estimate covers only the start tag: 5 plus the tag length, 5, 5 and 8 for the
			// three attributes plus 8 per value character, then fixed amounts of 28 and 12. For
			// example, a 28-character tag with S and T null and a 36-character UUID gives 33 + 5 +
			// 5 + 296 + 28 + 12 = 379. Child elements are not counted here.
			int g;
			g = 5 + sTag.Length;
			g += 5 + ((null != m_S) ? m_S.Length * 8 : 0);
			g += 5 + ((null != m_T) ? m_T.Length * 8 : 0);
			g += 8 + ((null != m_UUID) ? m_UUID.Length * 8 : 0);
			g += 28;
			g += 12;
			sbXml.EstimateSpace((uint)g);
        #endregion
        #region GENERATE TAG START
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written whenever the caller passes any other type name,
			// null included, and is left out only for an exact match.
			if (sType != "APPLICATION-RECORD-DATA-TYPE")
			{
				sbXml.Append(" xsi:type=\"APPLICATION-RECORD-DATA-TYPE\"");
			}
			// An attribute is written only when its field is non-null, so an empty string still
			// produces S="", while null leaves the attribute out entirely.
			if (null != m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}

			if (null != m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}

			if (null != m_UUID)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}

			// The start tag is always closed with '>' and a line break, even when no children
			// follow, so this writer never emits the self-closing form.
			sbXml.Append('>','\r','\n');
        #endregion ENDOF TAG
        #region GENERATE ELEMENTS
			// The children are written in the same order XmlFrom checks them. XmlFrom tests each
			// name once at its own slot, so if this order changed, an element written out of
			// sequence would not be matched when read back.
			if (null != m_SHORT_NAME)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (null != m_SHORT_NAME_FRAGMENTS)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (null != m_LONG_NAME)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (null != m_DESC)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (null != m_CATEGORY)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (null != m_ADMIN_DATA)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (null != m_INTRODUCTION)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (null != m_ANNOTATIONS)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (null != m_BLUEPRINT_POLICYS)
			{
				m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
			}
			if (null != m_SHORT_NAME_PATTERN)
			{
				m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
			}
			if (null != m_VARIATION_POINT)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (null != m_SW_DATA_DEF_PROPS)
			{
				m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS");
			}
			if (null != m_ELEMENTS)
			{
				m_ELEMENTS.ToXml(sbXml, "ELEMENTS");
			}
        #endregion
        #region GENERATE TAG END
			// EndTag receives the same sTag that opened the element, so the closing name always
			// matches the opening one.
			sbXml.EndTag(sTag);
        #endregion ENDOF TAG
		} // end of ToXmlRaw

		/// <summary><Á Kopiert die XML-Daten in bzw. erzeugt ein neues Objekt.</summary>
		/// <param name="sXml">UTF-8-String im XML-Format, typischerweise als return-Wert von der Funktion ToXml(..) zur VerfÃgung gestellt.</param>
		/// <returns>Ein neues Objekt.</returns>
		public static new APPLICATION_RECORD_DATA_TYPE FromXml(string sXml)
		{
			// The scanner is given the expected root name and is disposed when the using block
			// ends. The end-tag flag is discarded here because no enclosing parser is left to read
			// a closing tag.
			using (XmlStreamScanner s = new XmlStreamScanner(sXml, "APPLICATION-RECORD-DATA-TYPE", false))
			{
				bool bDummy;
				return XmlFrom(s, out bDummy);
			}
		} // end of FromXml

		/// <summary>
		/// Compares sText character by character against the buffer at the cursor plus nOffset, and
		/// returns true for an empty sText. The offsets are added after the cast to char*, so
		/// m_pCurrent counts characters. The method does no bounds check, so every caller first
		/// calls EnsureAvailable with at least the length of sText.
		/// </summary>
		private static unsafe bool Matches(XmlStreamScanner s, uint nOffset, string sText)
		{
			char* p = (char*)s.m_pBuffer + s.m_pCurrent + nOffset;
			for (int i = 0; i < sText.Length; i++)
			{
				if (p[i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary><Á Kopiert die XML-Daten in bzw. erzeugt ein neues Objekt.</summary>
		/// <param name="s">Der Stream aus dem der XML-Inhalt gelesen wird.</param>
		/// <param name="bScanEndTag">RÃŒckgabeparameter, der anzeigt, ob das Object Ûberlesen 
		/// hat. Ist der Wert false, dann sollte der Aufrufer die Aufgabe Ûbernehmen.</param>
		/// <returns>Ein neues Objekt.</returns>
		internal static new APPLICATION_RECORD_DATA_TYPE XmlFrom(XmlStreamScanner s, out bool bScanEndTag)
		{
			// Expects the cursor just past the element name, which is how this class advances past
			// a child's name before calling that child's XmlFrom. It returns with the cursor after
			// the start tag's '>', or after its children, leaving the element's own closing tag to
			// the caller.
			APPLICATION_RECORD_DATA_TYPE o = new APPLICATION_RECORD_DATA_TYPE();
			// These flags record which attributes were already read, so a second S, T or UUID
			// throws XML_DUPLICATE_ATTRIBUTE and does not overwrite the first value.
			bool S_bExchanged = false;
			bool T_bExchanged = false;
			bool UUID_bExchanged = false;
			while (true)
			{
				s.EndTagChecked();
				// Five characters cover the longest pattern tested in this loop, "UUID=".
				s.EnsureAvailable(5);
				s.CurrentToken = "S";
				// The name must be followed directly by '=', so input such as "S =" or "SX=" does
				// not match here and goes on to IgnoreOrSyntax.
				if (Matches(s, 0, "S="))
				{
					// The cursor is moved past the name and '=' so that AttributeValue starts
					// reading at the value.
					s.m_pCurrent+=2;
					if (S_bExchanged) 
					{throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE,@"S",s.CurrentLine);}
					o.m_S = s.AttributeValue();
					S_bExchanged = true;
					continue;
				}
				s.CurrentToken = "T";
				if (Matches(s, 0, "T="))
				{
					s.m_pCurrent+=2;
					if (T_bExchanged) 
					{throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE,@"T",s.CurrentLine);}
					o.m_T = s.AttributeValue();
					T_bExchanged = true;
					continue;
				}
				s.CurrentToken = "UUID";
				if (Matches(s, 0, "UUID="))
				{
					s.m_pCurrent+=5;
					if (UUID_bExchanged) 
					{throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE,@"UUID",s.CurrentLine);}
					o.m_UUID = s.AttributeValue();
					UUID_bExchanged = true;
					continue;
				}
				// The loop stops at '>' or '/>' without moving past it; the code below decides
				// which of the two was found.
				if (Matches(s, 0, ">") || Matches(s, 0, "/>"))
				{
					break;
				}
				s.IgnoreOrSyntax();
			} // end of while (true)
			s.CurrentToken = null;

			// If the tag ends with '>', a body follows and this method reads the children; the
			// caller is still responsible for the closing tag. For '/>', the flag comes from
			// EndTag. When it is false, the children are skipped completely, so a self-closing
			// element without SHORT-NAME does not raise MISSING_ELEMENT.
			bScanEndTag = true;
			if (Matches(s, 0, ">"))
			{
				++s.m_pCurrent;
			}
			else
			{
				bScanEndTag = s.EndTag();
			}
			if (bScanEndTag)
			{
				#region SHORT-NAME Element

				// Each child slot follows the same pattern: push its name onto m_lst, make sure
				// "<NAME" plus one more character is available, and check with IsNameEnd that the
				// name really ends there. Without that check, "<SHORT-NAME" would also match the
				// start of "<SHORT-NAME-FRAGMENTS" and "<SHORT-NAME-PATTERN". The pop after the
				// slot returns m_nLstPos to its earlier value.
				s.EndTagChecked();s.m_lst[++s.m_nLstPos] = "SHORT-NAME";s.EnsureAvailable(12);

				if (Matches(s, 0, "<SHORT-NAME") && s.IsNameEnd(11u))
				{
					s.m_pCurrent+=11;

					bool bSubDone;
					o.m_SHORT_NAME = IDENTIFIER.XmlFrom(s, out bSubDone);
					// True means the child had a body and stopped before its closing tag, so this
					// code must consume "</SHORT-NAME" and then either a '>' or, through
					// SkipToEndOfTag, the rest of that tag. False means the child already handled
					// its own end.
					if (bSubDone)
					{

						// Thirteen characters cover "</SHORT-NAME" (12) plus the one after it that
						// is tested for '>'.
						s.EnsureAvailable(13);
						if (!Matches(s, 0, "</SHORT-NAME"))
						{ s.MismatchedEndTag("SHORT-NAME"); }
						s.m_pCurrent+=12;
						if (Matches(s, 0, ">"))
						{ ++s.m_pCurrent; }
						else
						{ s.SkipToEndOfTag(); }
					}
				}
				else 
				{
					// SHORT-NAME is the only required child; every other slot just leaves its
					// field null when its tag is not at the cursor.
					throw new XmlScanException(Error.MISSING_ELEMENT,@"SHORT-NAME",s.CurrentLine);
				}
			
				s.m_nLstPos--;
				#endregion

				#region SHORT-NAME-FRAGMENTS Element

				// Each optional slot is tried exactly once, so a child that appears twice or out
				// of order is not read into a field at this point.
				s.EndTagChecked();s.m_lst[++s.m_nLstPos] = "SHORT-NAME-FRAGMENTS";s.EnsureAvailable(22);

				if (Matches(s, 0, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21u))
				{
					s.m_pCurrent+=21;

					bool bSubDone;
					// The child parser is called after the cursor has moved past
					// "<SHORT-NAME-FRAGMENTS" (21 characters), matching the entry state described
					// for this method.
					o.m_SHORT_NAME_FRAGMENTS = APPLICATION_RECORD_DATA_TYPESHORT_NAME_FRAGMENTS.XmlFrom(s, out bSubDone);
					if (bSubDone)
					{

						s.EnsureAvailable(23);
						if (!Matches(s, 0, "</SHORT-NAME-FRAGMENTS"))
						{ s.MismatchedEndTag("SHORT-NAME-FRAGMENTS"); }
						s.m_pCurrent+=22;
						if (Matches(s, 0, ">"))
						{ ++s.m_pCurrent; }
						else
						{ s.SkipToEndOfTag(); }
					}
				}
			
				s.m_nLstPos--;
				#endregion

				#region LONG-NAME Element

				s.EndTagChecked();s.m_lst[++s.m_nLstPos] = "LONG-NAME";s.EnsureAvailable(11);

				if (Matches(s, 0, "<LONG-NAME") && s.IsNameEnd(10u))
				{
					s.m_pCurrent+=10;

					bool bSubDone;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.XmlFrom(s, out bSubDone);
					if (bSubDone)
					{

						s.EnsureAvailable(12);
						if (!Matches(s, 0, "</LONG-NAME"))
						{ s.MismatchedEndTag("LONG-NAME"); }
						s.m_pCurrent+=11;
						if (Matches(s, 0, ">"))
						{ ++s.m_pCurrent; }
						else
						{ s.SkipToEndOfTag(); }
					}
				}
			
				s.m_nLstPos--;
				#endregion

				#region DESC Element

				s.EndTagChecked();s.m_lst[++s.m_nLstPos] = "DESC";s.EnsureAvailable(6);

				if (Matches(s, 0, "<DESC") && s.IsNameEnd(5u))
				{
					s.m_pCurrent+=5;

					bool bSubDone;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.XmlFrom(s, out bSubDone);
					if (bSubDone)
					{

						s.EnsureAvailable(7);
						if (!Matches(s, 0, "</DESC"))
						{ s.MismatchedEndTag("DESC"); }
						s.m_pCurrent+=6;
						if (Matches(s, 0, ">"))
						{ ++s.m_pCurrent; }
						else
						{ s.SkipToEndOfTag(); }
					}
				}
			
				s.m_nLstPos--;
				#endregion

				#region CATEGORY Element

				s.EndTagChecked();s.m_lst[++s.m_nLstPos] = "CATEGORY";s.EnsureAvailable(10);

				if (Matches(s, 0, "<CATEGORY") && s.IsNameEnd(9u))
				{
					s.m_pCurrent+=9;

					bool bSubDone;
					o.m_CATEGORY = CATEGORY_STRING.XmlFrom(s, out bSubDone);
					if (bSubDone)
					{

						s.EnsureAvailable(11);
						if (!Matches(s, 0, "</CATEGORY"))
						{ s.MismatchedEndTag("CATEGORY"); }
						s.m_pCurrent+=10;
						if (Matches(s, 0, ">"))
						{ ++s.m_pCurrent; }
						else
						{ s.SkipToEndOfTag(); }
					}
				}
			
				s.m_nLstPos--;
				#endregion

				#region ADMIN-DATA Element

				s.EndTagChecked();s.m_lst[++s.m_nLstPos] = "ADMIN-DATA";s.EnsureAvailable(12);

				if (Matches(s, 0, "<ADMIN-DATA") && s.IsNameEnd(11u))
				{
					s.m_pCurrent+=11;

					bool bSubDone;
					o.m_ADMIN_DATA = ADMIN_DATA.XmlFrom(s, out bSubDone);
					if (bSubDone)
					{

						s.EnsureAvailable(13);
						if (!Matches(s, 0, "</ADMIN-DATA"))
						{ s.MismatchedEndTag("ADMIN-DATA"); }
						s.m_pCurrent+=12;
						if (Matches(s, 0, ">"))
						{ ++s.m_pCurrent; }
						else
						{ s.SkipToEndOfTag(); }
					}
				}
			
				s.m_nLstPos--;
				#endregion

				#region INTRODUCTION Element

				s.EndTagChecked();s.m_lst[++s.m_nLstPos] = "INTRODUCTION";s.EnsureAvailable(14);

				if (Matches(s, 0, "<INTRODUCTION") && s.IsNameEnd(13u))
				{
					s.m_pCurrent+=13;

					bool bSubDone;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.XmlFrom(s, out bSubDone);
					if (bSubDone)
					{

						s.EnsureAvailable(15);
						if (!Matches(s, 0, "</INTRODUCTION"))
						{ s.MismatchedEndTag("INTRODUCTION"); }
						s.m_pCurrent+=14;
						if (Matches(s, 0, ">"))
						{ ++s.m_pCurrent; }
						else
						{ s.SkipToEndOfTag(); }
					}
				}
			
				s.m_nLstPos--;
				#endregion

				#region ANNOTATIONS Element

				s.EndTagChecked();s.m_lst[++s.m_nLstPos] = "ANNOTATIONS";s.EnsureAvailable(13);

				if (Matches(s, 0, "<ANNOTATIONS") && s.IsNameEnd(12u))
				{
					s.m_pCurrent+=12;

					bool bSubDone;
					o.m_ANNOTATIONS = ANNOTATIONS.XmlFrom(s, out bSubDone);
					if (bSubDone)
					{

						s.EnsureAvailable(14);
						if (!Matches(s, 0, "</ANNOTATIONS"))
						{ s.MismatchedEndTag("ANNOTATIONS"); }
						s.m_pCurrent+=13;
						if (Matches(s, 0, ">"))
						{ ++s.m_pCurrent; }
						else
						{ s.SkipToEndOfTag(); }
					}
				}
			
				s.m_nLstPos--;
				#endregion

				#region BLUEPRINT-POLICYS Element

				s.EndTagChecked();s.m_lst[++s.m_nLstPos] = "BLUEPRINT-POLICYS";s.EnsureAvailable(19);

				if (Matches(s, 0, "<BLUEPRINT-POLICYS") && s.IsNameEnd(18u))
				{
					s.m_pCurrent+=18;

					bool bSubDone;
					o.m_BLUEPRINT_POLICYS = APPLICATION_RECORD_DATA_TYPEBLUEPRINT_POLICYS.XmlFrom(s, out bSubDone);
					if (bSubDone)
					{

						s.EnsureAvailable(20);
						if (!Matches(s, 0, "</BLUEPRINT-POLICYS"))
						{ s.MismatchedEndTag("BLUEPRINT-POLICYS"); }
						s.m_pCurrent+=19;
						if (Matches(s, 0, ">"))
						{ ++s.m_pCurrent; }
						else
						{ s.SkipToEndOfTag(); }
					}
				}
			
				s.m_nLstPos--;
				#endregion

				#region SHORT-NAME-PATTERN Element

				s.EndTagChecked();s.m_lst[++s.m_nLstPos] = "SHORT-NAME-PATTERN";s.EnsureAvailable(20);

				if (Matches(s, 0, "<SHORT-NAME-PATTERN") && s.IsNameEnd(19u))
				{
					s.m_pCurrent+=19;

					bool bSubDone;
					// SHORT-NAME-PATTERN is parsed as a STRING, which matches the type name the
					// writer passes for it.
					o.m_SHORT_NAME_PATTERN = STRING.XmlFrom(s, out bSubDone);
					if (bSubDone)
					{

						s.EnsureAvailable(21);
						if (!Matches(s, 0, "</SHORT-NAME-PATTERN"))
						{ s.MismatchedEndTag("SHORT-NAME-PATTERN"); }
						s.m_pCurrent+=20;
						if (Matches(s, 0, ">"))
						{ ++s.m_pCurrent; }
						else
						{ s.SkipToEndOfTag(); }
					}
				}
			
				s.m_nLstPos--;
				#endregion

				#region VARIATION-POINT Element

				s.EndTagChecked();s.m_lst[++s.m_nLstPos] = "VARIATION-POINT";s.EnsureAvailable(17);

				if (Matches(s, 0, "<VARIATION-POINT") && s.IsNameEnd(16u))
				{
					s.m_pCurrent+=16;

					bool bSubDone;
					o.m_VARIATION_POINT = VARIATION_POINT.XmlFrom(s, out bSubDone);
					if (bSubDone)
					{

						s.EnsureAvailable(18);
						if (!Matches(s, 0, "</VARIATION-POINT"))
						{ s.MismatchedEndTag("VARIATION-POINT"); }
						s.m_pCurrent+=17;
						if (Matches(s, 0, ">"))
						{ ++s.m_pCurrent; }
						else
						{ s.SkipToEndOfTag(); }
					}
				}
			
				s.m_nLstPos--;
				#endregion

				#region SW-DATA-DEF-PROPS Element

				s.EndTagChecked();s.m_lst[++s.m_nLstPos] = "SW-DATA-DEF-PROPS";s.EnsureAvailable(19);

				if (Matches(s, 0, "<SW-DATA-DEF-PROPS") && s.IsNameEnd(18u))
				{
					s.m_pCurrent+=18;

					bool bSubDone;
					o.m_SW_DATA_DEF_PROPS = SW_DATA_DEF_PROPS.XmlFrom(s, out bSubDone);
					if (bSubDone)
					{

						s.EnsureAvailable(20);
						if (!Matches(s, 0, "</SW-DATA-DEF-PROPS"))
						{ s.MismatchedEndTag("SW-DATA-DEF-PROPS"); }
						s.m_pCurrent+=19;
						if (Matches(s, 0, ">"))
						{ ++s.m_pCurrent; }
						else
						{ s.SkipToEndOfTag(); }
					}
				}
			
				s.m_nLstPos--;
				#endregion

				#region ELEMENTS Element

				s.EndTagChecked();s.m_lst[++s.m_nLstPos] = "ELEMENTS";s.EnsureAvailable(10);

				if (Matches(s, 0, "<ELEMENTS") && s.IsNameEnd(9u))
				{
					s.m_pCurrent+=9;

					bool bSubDone;
					// ELEMENTS is the last slot, consistent with the writer, which also emits it
					// last.
					o.m_ELEMENTS = APPLICATION_RECORD_DATA_TYPEELEMENTS.XmlFrom(s, out bSubDone);
					if (bSubDone)
					{

						s.EnsureAvailable(11);
						if (!Matches(s, 0, "</ELEMENTS"))
						{ s.MismatchedEndTag("ELEMENTS"); }
						s.m_pCurrent+=10;
						if (Matches(s, 0, ">"))
						{ ++s.m_pCurrent; }
						else
						{ s.SkipToEndOfTag(); }
					}
				}
			
				s.m_nLstPos--;
				#endregion


				// Both branches finish with EndTagChecked before returning; the closing tag of
				// this element is still left for the caller.
				s.EndTagChecked();
			}
			else
			{
				s.EndTagChecked();
			}
			// The returned object may have every optional child null, and also SHORT-NAME null
			// when the element was self-closing and EndTag reported no body.
			return o;
		} // end of XmlFrom

	}; // end of class APPLICATION_RECORD_DATA_TYPE
	#endregion
} // end of namespace ValreRex.ASLL
