/*
 * Converts a QUEUED_SENDER_COM_SPEC to XML text and parses it back with a forward-only scanner.
 * The writer emits the start tag, then the optional S and T attributes, then each non-null child
 * element in a fixed order, then the end tag. The reader takes attributes in any order, rejects a
 * repeated S or T and skips unknown attributes. If the element is not empty, it tries each child
 * once in the same fixed order the writer uses, so a child out of that order is not picked up
 * here. Reader and child parsers share one scanner position and one tag-name stack, which is
 * pushed and popped around each child.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_QUEUED_SENDER_COM_SPEC_S;
using ValreRex.Xml.Helper;





namespace ValreRex.ASLL
{
	public partial class QUEUED_SENDER_COM_SPEC
	{
		
		#region Serialize

		/// <summary>
		/// Public entry point: after the support check it writes the element and then a line break
		/// after the closing tag.
		/// </summary>
		public override void  ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			XmlSerializeEntry.ThrowIfNotSupported();

			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);

			sbXml.AddChar('\r', '\n');
		}

		/// <summary>
		/// Writes the element without the trailing line break that ToXml adds, so callers can
		/// control what follows.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Max Size calculation: reference for reallocations
			int iReserved
						= (5 + sTag.Length)			// '<' and '>' plust '/' and 2x CRLF
						+ (5 + (m_S != null ? m_S.Length * 8 : 0))
						+ (5 + (m_T != null ? m_T.Length * 8 : 0))
						+ 22
						+ 12;
			// The estimate is passed to the writer before any character is added. For example, a
			// 10-character tag with a 3-character S and a null T gives 15 + 29 + 5 + 22 + 12 = 83.
			sbXml.EndCreateTag((uint)iReserved);
			sbXml.AddChar('<');
			sbXml.Add(sTag);
			
			// xsi:type is written only when the caller's declared type name differs from this
			// element's own type name.
			if (sType != "QUEUED-SENDER-COM-SPEC")
			{
				sbXml.Add(" xsi:type=\"QUEUED-SENDER-COM-SPEC\"");
			}
			// A null attribute is left out entirely, but an empty string is still written as S="".
			if (m_S != null)
			{
				sbXml.Add(" S=\"");
				sbXml.AddEscaped(m_S);
				sbXml.AddChar('"');
			}
			if (m_T != null)
			{
				sbXml.Add(" T=\"");
				sbXml.AddEscaped(m_T);
				sbXml.AddChar('"');
			}
			sbXml.AddChar('>', '\r', '\n');


			// Null children are omitted. The order here must match the order FromXml tests them
			// in, or a written child would not be read back.
			if (m_COMPOSITE_NETWORK_REPRESENTATIONS != null)
			{
				// Unlike the other children, this one gets only the tag and no type name.
				m_COMPOSITE_NETWORK_REPRESENTATIONS.ToXml(sbXml, "COMPOSITE-NETWORK-REPRESENTATIONS");
			}

			if (m_DATA_ELEMENT_REF != null)
			{
				m_DATA_ELEMENT_REF.ToXml(sbXml, "DATA-ELEMENT-REF", "QUEUED-SENDER-COM-SPECDATA-ELEMENT-REF");
			}

			if (m_DATA_UPDATE_PERIOD != null)
			{
				m_DATA_UPDATE_PERIOD.ToXml(sbXml, "DATA-UPDATE-PERIOD", "TIME-VALUE");
			}

			if (m_HANDLE_OUT_OF_RANGE != null)
			{
				m_HANDLE_OUT_OF_RANGE.ToXml(sbXml, "HANDLE-OUT-OF-RANGE", "HANDLE-OUT-OF-RANGE-ENUM");
			}

			if (m_NETWORK_REPRESENTATION != null)
			{
				m_NETWORK_REPRESENTATION.ToXml(sbXml, "NETWORK-REPRESENTATION", "SW-DATA-DEF-PROPS");
			}

			if (m_SENDER_INTENT != null)
			{
				m_SENDER_INTENT.ToXml(sbXml, "SENDER-INTENT", "SENDER-INTENT-ENUM");
			}

			if (m_TRANSMISSION_ACKNOWLEDGE != null)
			{
				m_TRANSMISSION_ACKNOWLEDGE.ToXml(sbXml, "TRANSMISSION-ACKNOWLEDGE", "TRANSMISSION-ACKNOWLEDGEMENT-REQUEST");
			}

			if (m_TRANSMISSION_PROPS != null)
			{
				m_TRANSMISSION_PROPS.ToXml(sbXml, "TRANSMISSION-PROPS", "TRANSMISSION-COM-SPEC-PROPS");
			}

			if (m_USES_END_TO_END_PROTECTION != null)
			{
				m_USES_END_TO_END_PROTECTION.ToXml(sbXml, "USES-END-TO-END-PROTECTION", "BOOLEAN-VALUE-VARIATION-POINT");
			}

			// Closes the element with the same tag name that opened it.
			sbXml.AddEndTag(sTag);
		}
		#endregion

		#region Serialize static

		/// <summary>
		/// Parses a whole XML string whose root is QUEUED-SENDER-COM-SPEC. The scanner is disposed
		/// on return or on an exception, and the empty-or-not flag is discarded.
		/// </summary>
		public static QUEUED_SENDER_COM_SPEC FromXml(string sXml)
		{
			XmlSerializeEntry.ThrowIfNotSupported();

			using (XmlScanner s = new XmlScanner(sXml, "QUEUED-SENDER-COM-SPEC", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner to be just past the tag name, inside the attribute area. bScanEndTag
		/// comes back true when the element has content and a closing tag the caller must consume,
		/// and false for an empty tag.
		/// </summary>
		internal static QUEUED_SENDER_COM_SPEC FromXml(XmlScanner s, out bool bScanEndTag)
		{
			QUEUED_SENDER_COM_SPEC po = new QUEUED_SENDER_COM_SPEC();

			// Record whether each attribute has already been seen, so a second occurrence can be
			// reported.
			bool S_ = false;
			bool T_ = false;
			while (true)
			{
				s.SkipWS();
				// Makes at least two characters available before the attribute tests look ahead.
				s.EnsureCharsScanned(1 + 1);
				
				// CurrentTag names the attribute being tried while it is matched and parsed. It is
				// cleared once the attribute loop ends.
				s.CurrentTag = "S";
                if (s.IsAttr3997779())
                {
                    s.IncIndexPast2();

					if (S_)
					{
						// A repeated attribute stops the parse with the scanner's current
						// location, instead of letting the later value overwrite the earlier one.
						throw new XmlScanException(Error.Duplicate_ATTRIBUTE, "S", s.Location);
					}

					po.m_S = s.ParseManagedString();
					S_ = true;
                }
                else
				{
					s.CurrentTag = "T";
                    if (s.IsAttr3997780())
                    {
                        s.IncIndexPast2();

						if (T_)
						{
							throw new XmlScanException(Error.Duplicate_ATTRIBUTE, "T", s.Location);
						}

						po.m_T = s.ParseManagedString();
						T_ = true;
                    }
                    else
					{
	                    // The loop ends only at the end of the start tag; any attribute other than
	                    // S or T is skipped, so it never causes an error.
	                    if (s.IsTagEnd()||s.IsEmptyTag())
	                    {
							break;
	                    }
	                    // Note! Unknown attributes are skipped
	                    s.SkipTag();
					}
				}
			}

			s.CurrentTag = null;
			// Assumes content follows. A plain '>' is consumed here; otherwise ScanTagClose
			// decides whether the tag was empty.
			bScanEndTag = true;

			// Read tag or empty-tag close
			if (s.IsTagEnd())
			{
				s.IncIndexPast1();
			}
			else
			{
				bScanEndTag = s.ScanTagClose();
			}

			// Children are scanned only for a non-empty element. An empty tag yields an object
			// with all child fields left null.
			if (bScanEndTag)
			{
				s.SkipWS();
				// Each child uses the same steps: push its name on the tag stack, and make enough
				// characters available. It then matches the opening tag and calls the child
				// parser. If the child has content, it requires the matching closing tag and
				// consumes its '>'. For this 33-character name, 34 covers '<' plus the name, and
				// 35 covers '</' plus the name.
				s.IncrementTagPos();
				s.arrTags[s.CurrentTagPos] = "COMPOSITE-NETWORK-REPRESENTATIONS";
				s.EnsureCharsScanned(1 + 34);
				if (s.IsTag_Element_QUEUED_SENDER_COM_SPEC_COMPOSITE_NETWORK_REPRESENTATIONS()
					&& s.IsAhead(34))
				{
                	s.IncIndexPast34();
					bool _TMP_;
					po.m_COMPOSITE_NETWORK_REPRESENTATIONS = QUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS.FromXml(s, out _TMP_);
					if (_TMP_)
					{
						s.EnsureCharsScanned(1 + 35);
						// A child with content must end with its own closing tag here; anything
						// else is reported as an unknown tag.
						if (!s.IsTagEnd_QUEUED_SENDER_COM_SPEC_COMPOSITE_NETWORK_REPRESENTATIONS())
						{
							s.ThrowUnknownTag("COMPOSITE-NETWORK-REPRESENTATIONS");
						}
						s.IncIndexPast35();
	                    if (s.IsTagEnd())
	                    {
	                        s.IncIndexPast1();
	                    }
	                    else
	                    {
							s.SkipEmptyTagClose();
	                    }
                	}
				}

				// The pop happens whether or not the child matched, so the stack depth returns to
				// this element's level before the next child is tried.
				s.DecrementTagPos();
				s.SkipWS();
				s.IncrementTagPos();
				s.arrTags[s.CurrentTagPos] = "DATA-ELEMENT-REF";
				s.EnsureCharsScanned(1 + 17);
				// For DATA-ELEMENT-REF, 16 characters long, the open check needs 17 characters and
				// the close check 18; the extra 1 in each reservation leaves room for the
				// following character.
				if (s.IsTag_Element_QUEUED_SENDER_COM_SPECDATA_ELEMENT_REF()
					&& s.IsAhead(17))
				{
                	s.IncIndexPast17();
					bool _TMP_;
					po.m_DATA_ELEMENT_REF = QUEUED_SENDER_COM_SPECDATA_ELEMENT_REF.FromXml(s, out _TMP_);
					// A false flag means the child was an empty tag, already closed by its own
					// parser, so there is no end tag to check.
					if (_TMP_)
					{
						s.EnsureCharsScanned(1 + 18);
						if (!s.IsTagEnd_QUEUED_SENDER_COM_SPEC_DATA_ELEMENT_REF())
						{
							s.ThrowUnknownTag("DATA-ELEMENT-REF");
						}
						s.IncIndexPast18();
	                    if (s.IsTagEnd())
	                    {
	                        s.IncIndexPast1();
	                    }
	                    else
	                    {
							s.SkipEmptyTagClose();
	                    }
                	}
				}

				s.DecrementTagPos();
				s.SkipWS();
				s.IncrementTagPos();
				s.arrTags[s.CurrentTagPos] = "DATA-UPDATE-PERIOD";
				s.EnsureCharsScanned(1 + 19);
				if (s.IsTag_Element_DATA_UPDATE_PERIOD()
					&& s.IsAhead(19))
				{
                	s.IncIndexPast19();
					bool _TMP_;
					// DATA-UPDATE-PERIOD is 18 characters, giving 19 for the open check and 20 for
					// the close check.
					po.m_DATA_UPDATE_PERIOD = TIME_VALUE.FromXml(s, out _TMP_);
					if (_TMP_)
					{
						s.EnsureCharsScanned(1 + 20);
						if (!s.IsTagEnd_DATA_UPDATE_PERIOD())
						{
							s.ThrowUnknownTag("DATA-UPDATE-PERIOD");
						}
						s.IncIndexPast20();
	                    if (s.IsTagEnd())
	                    {
	                        s.IncIndexPast1();
	                    }
	                    else
	                    {
							s.SkipEmptyTagClose();
	                    }
                	}
				}

				s.DecrementTagPos();
				s.SkipWS();
				s.IncrementTagPos();
				s.arrTags[s.CurrentTagPos] = "HANDLE-OUT-OF-RANGE";
				s.EnsureCharsScanned(1 + 20);
				if (s.IsTag_Element_HANDLE_OUT_OF_RANGE()
					&& s.IsAhead(20))
				{
                	s.IncIndexPast20();
					bool _TMP_;
					// The child's type is chosen by this element, not by an xsi:type in the input.
					po.m_HANDLE_OUT_OF_RANGE = HANDLE_OUT_OF_RANGE_ENUM.FromXml(s, out _TMP_);
					if (_TMP_)
					{
						s.EnsureCharsScanned(1 + 21);
						if (!s.IsTagEnd_HANDLE_OUT_OF_RANGE())
						{
							s.ThrowUnknownTag("HANDLE-OUT-OF-RANGE");
						}
						s.IncIndexPast21();
	                    if (s.IsTagEnd())
	                    {
	                        s.IncIndexPast1();
	                    }
	                    else
	                    {
							s.SkipEmptyTagClose();
	                    }
                	}
				}

				s.DecrementTagPos();
				s.SkipWS();
				s.IncrementTagPos();
				s.arrTags[s.CurrentTagPos] = "NETWORK-REPRESENTATION";
				s.EnsureCharsScanned(1 + 23);
				if (s.IsTag_Element_NETWORK_REPRESENTATION()
					&& s.IsAhead(23))
				{
                	s.IncIndexPast23();
					bool _TMP_;
					// NETWORK-REPRESENTATION is read into the same property type that ToXml writes
					// it as.
					po.m_NETWORK_REPRESENTATION = SW_DATA_DEF_PROPS.FromXml(s, out _TMP_);
					if (_TMP_)
					{
						s.EnsureCharsScanned(1 + 24);
						if (!s.IsTagEnd_NETWORK_REPRESENTATION())
						{
							s.ThrowUnknownTag("NETWORK-REPRESENTATION");
						}
						s.IncIndexPast24();
	                    if (s.IsTagEnd())
	                    {
	                        s.IncIndexPast1();
	                    }
	                    else
	                    {
							s.SkipEmptyTagClose();
	                    }
                	}
				}

				s.DecrementTagPos();
				s.SkipWS();
				s.IncrementTagPos();
				s.arrTags[s.CurrentTagPos] = "SENDER-INTENT";
				s.EnsureCharsScanned(1 + 14);
				if (s.IsTag_Element_SENDER_INTENT()
					&& s.IsAhead(14))
				{
                	s.IncIndexPast14();
					bool _TMP_;
					po.m_SENDER_INTENT = SENDER_INTENT_ENUM.FromXml(s, out _TMP_);
					if (_TMP_)
					{
						s.EnsureCharsScanned(1 + 15);
						if (!s.IsTagEnd_SENDER_INTENT())
						{
							s.ThrowUnknownTag("SENDER-INTENT");
						}
						s.IncIndexPast15();
	                    if (s.IsTagEnd())
	                    {
	                        s.IncIndexPast1();
	                    }
	                    else
	                    {
							s.SkipEmptyTagClose();
	                    }
                	}
				}

				s.DecrementTagPos();
				s.SkipWS();
				s.IncrementTagPos();
				s.arrTags[s.CurrentTagPos] = "TRANSMISSION-ACKNOWLEDGE";
				s.EnsureCharsScanned(1 + 25);
				if (s.IsTag_Element_TRANSMISSION_ACKNOWLEDGE()
					&& s.IsAhead(25))
				{
                	s.IncIndexPast25();
					bool _TMP_;
					// TRANSMISSION-ACKNOWLEDGE, 24 characters, uses 25 for the open check and 26
					// for the close check.
					po.m_TRANSMISSION_ACKNOWLEDGE = TRANSMISSION_ACKNOWLEDGEMENT_REQUEST.FromXml(s, out _TMP_);
					if (_TMP_)
					{
						s.EnsureCharsScanned(1 + 26);
						if (!s.IsTagEnd_TRANSMISSION_ACKNOWLEDGE())
						{
							s.ThrowUnknownTag("TRANSMISSION-ACKNOWLEDGE");
						}
						s.IncIndexPast26();
	                    if (s.IsTagEnd())
	                    {
	                        s.IncIndexPast1();
	                    }
	                    else
	                    {
							s.SkipEmptyTagClose();
	                    }
                	}
				}

				s.DecrementTagPos();
				s.SkipWS();
				s.IncrementTagPos();
				s.arrTags[s.CurrentTagPos] = "TRANSMISSION-PROPS";
				s.EnsureCharsScanned(1 + 19);
				if (s.IsTag_Element_TRANSMISSION_PROPS()
					&& s.IsAhead(19))
				{
                	s.IncIndexPast19();
					bool _TMP_;
					// TRANSMISSION-PROPS has the same length as DATA-UPDATE-PERIOD, so it uses the
					// same 19 and 20 counts.
					po.m_TRANSMISSION_PROPS = TRANSMISSION_COM_SPEC_PROPS.FromXml(s, out _TMP_);
					if (_TMP_)
					{
						s.EnsureCharsScanned(1 + 20);
						if (!s.IsTagEnd_TRANSMISSION_PROPS())
						{
							s.ThrowUnknownTag("TRANSMISSION-PROPS");
						}
						s.IncIndexPast20();
	                    if (s.IsTagEnd())
	                    {
	                        s.IncIndexPast1();
	                    }
	                    else
	                    {
							s.SkipEmptyTagClose();
	                    }
                	}
				}

				s.DecrementTagPos();
				s.SkipWS();
				s.IncrementTagPos();
				s.arrTags[s.CurrentTagPos] = "USES-END-TO-END-PROTECTION";
				s.EnsureCharsScanned(1 + 27);
				if (s.IsTag_Element_USES_END_TO_END_PROTECTION()
					&& s.IsAhead(27))
				{
                	s.IncIndexPast27();
					bool _TMP_;
					po.m_USES_END_TO_END_PROTECTION = BOOLEAN_VALUE_VARIATION_POINT.FromXml(s, out _TMP_);
					if (_TMP_)
					{
						s.EnsureCharsScanned(1 + 28);
						// USES-END-TO-END-PROTECTION is 26 characters, so its closing check covers
						// 28 characters: '</' plus the name.
						if (!s.IsEndTag_USES_END_TO_END_PROTECTION())
						{
							s.ThrowUnknownTag("USES-END-TO-END-PROTECTION");
						}
						s.IncIndexPast28();
	                    if (s.IsTagEnd())
	                    {
	                        s.IncIndexPast1();
	                    }
	                    else
	                    {
							s.SkipEmptyTagClose();
	                    }
                	}
				}

				// After the last child, whitespace is skipped and this element's own closing tag
				// is left for the caller, just as this method checks it for each child.
				s.DecrementTagPos();
				s.SkipWS();
			}
			else
			{
				// An empty tag has no children, so only trailing whitespace is skipped.
				s.SkipWS();
			}
			// Children that were absent, or that appeared out of the fixed order, remain null in
			// the returned object.
			return po;
		}
		#endregion

	}
}
