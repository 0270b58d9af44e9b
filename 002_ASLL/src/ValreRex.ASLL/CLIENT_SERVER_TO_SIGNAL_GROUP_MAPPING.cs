/*
 * Converts one CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPING XML element to and from an object with
 * fifteen optional child members plus the S and T attribute values. ToXml writes the start tag,
 * then each non-null child in a fixed sequence, then the end tag. FromXml wraps a string in the
 * scanner aliased here as XmlStreamReader and passes it to FromXml_sub. FromXml_sub reads S and T
 * in either order, then tries each child once, in the same sequence, letting the child type's own
 * FromXml_sub read that element's contents. Writer and reader depend on sharing that child order,
 * and FromXml_sub returns a scan-end-tag flag that tells its caller whether to match a closing
 * tag.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPING
	/// </summary>
	public partial class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPING : ARObjectBase
	{
		/* COMMUNICATION_DIRECTION - START */
		protected COMMUNICATION_DIRECTION_TYPE m_COMMUNICATION_DIRECTION;
		/// <summary>
		/// First child in both the write and the read order, under the tag COMMUNICATION-DIRECTION.
		/// Null means ToXml leaves it out, and FromXml_sub leaves it null when that element is not
		/// found in its slot.
		/// </summary>
		public COMMUNICATION_DIRECTION_TYPE COMMUNICATION_DIRECTION
		{
				get { return m_COMMUNICATION_DIRECTION; }
				set { m_COMMUNICATION_DIRECTION = value; }
		}
		/* COMMUNICATION_DIRECTION - END */

		/* EVENT_GROUP_REFS - START */
		protected CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS m_EVENT_GROUP_REFS;
		/// <summary>
		/// Second child, tag EVENT-GROUP-REFS. It is written with the tag name only and no type
		/// name, like the other REFS and MAPPINGS members.
		/// </summary>
		public CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS EVENT_GROUP_REFS
		{
				get { return m_EVENT_GROUP_REFS; }
				set { m_EVENT_GROUP_REFS = value; }
		}
		/* EVENT_GROUP_REFS - END */

		/* EVENT_HANDLER_REFS - START */
		protected CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS m_EVENT_HANDLER_REFS;
		/// <summary>
		/// Third child, tag EVENT-HANDLER-REFS; null when absent from the input or not to be
		/// written.
		/// </summary>
		public CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS EVENT_HANDLER_REFS
		{
				get { return m_EVENT_HANDLER_REFS; }
				set { m_EVENT_HANDLER_REFS = value; }
		}
		/* EVENT_HANDLER_REFS - END */

		/* INTRODUCTION - START */
		protected DOCUMENTATION_BLOCK m_INTRODUCTION;
		/// <summary>
		/// Fourth child, tag INTRODUCTION, written with the type name DOCUMENTATION-BLOCK.
		/// </summary>
		public DOCUMENTATION_BLOCK INTRODUCTION
		{
				get { return m_INTRODUCTION; }
				set { m_INTRODUCTION = value; }
		}
		/* INTRODUCTION - END */

		/* SERVICE_INSTANCE_REFS - START */
		protected CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS m_SERVICE_INSTANCE_REFS;
		/// <summary>
		/// Fifth child, tag SERVICE-INSTANCE-REFS, written with the tag name only.
		/// </summary>
		public CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS SERVICE_INSTANCE_REFS
		{
				get { return m_SERVICE_INSTANCE_REFS; }
				set { m_SERVICE_INSTANCE_REFS = value; }
		}
		/* SERVICE_INSTANCE_REFS - END */

		/* VARIATION_POINT - START */
		protected VARIATION_POINT m_VARIATION_POINT;
		/// <summary>
		/// Sixth child, tag VARIATION-POINT, where the tag and the type name passed to its ToXml
		/// are the same string.
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
				get { return m_VARIATION_POINT; }
				set { m_VARIATION_POINT = value; }
		}
		/* VARIATION_POINT - END */

		/* APPLICATION_ERROR - START */
		protected APPLICATION_ERROR_MAPPING m_APPLICATION_ERROR;
		/// <summary>
		/// Seventh child, tag APPLICATION-ERROR, written with the type name
		/// APPLICATION-ERROR-MAPPING.
		/// </summary>
		public APPLICATION_ERROR_MAPPING APPLICATION_ERROR
		{
				get { return m_APPLICATION_ERROR; }
				set { m_APPLICATION_ERROR = value; }
		}
		/* APPLICATION_ERROR - END */

		/* CLIENT_ID - START */
		protected CLIENT_ID_MAPPING m_CLIENT_ID;
		/// <summary>
		/// Eighth child, tag CLIENT-ID, the shortest child tag at nine characters.
		/// </summary>
		public CLIENT_ID_MAPPING CLIENT_ID
		{
				get { return m_CLIENT_ID; }
				set { m_CLIENT_ID = value; }
		}
		/* CLIENT_ID - END */

		/* COMPOSITE_TYPE_MAPPINGS - START */
		protected CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGCOMPOSITE_TYPE_MAPPINGS m_COMPOSITE_TYPE_MAPPINGS;
		/// <summary>
		/// Ninth child, tag COMPOSITE-TYPE-MAPPINGS, written with the tag name only.
		/// </summary>
		public CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGCOMPOSITE_TYPE_MAPPINGS COMPOSITE_TYPE_MAPPINGS
		{
				get { return m_COMPOSITE_TYPE_MAPPINGS; }
				set { m_COMPOSITE_TYPE_MAPPINGS = value; }
		}
		/* COMPOSITE_TYPE_MAPPINGS - END */

		/* EMPTY_SIGNAL - START */
		protected EMPTY_SIGNAL_MAPPING m_EMPTY_SIGNAL;
		/// <summary>
		/// Tenth child, tag EMPTY-SIGNAL, written with the type name EMPTY-SIGNAL-MAPPING.
		/// </summary>
		public EMPTY_SIGNAL_MAPPING EMPTY_SIGNAL
		{
				get { return m_EMPTY_SIGNAL; }
				set { m_EMPTY_SIGNAL = value; }
		}
		/* EMPTY_SIGNAL - END */

		/* MAPPED_OPERATION_IREF - START */
		protected OPERATION_IN_SYSTEM_INSTANCE_REF m_MAPPED_OPERATION_IREF;
		/// <summary>
		/// Eleventh child, tag MAPPED-OPERATION-IREF, written with the type name
		/// OPERATION-IN-SYSTEM-INSTANCE-REF.
		/// </summary>
		public OPERATION_IN_SYSTEM_INSTANCE_REF MAPPED_OPERATION_IREF
		{
				get { return m_MAPPED_OPERATION_IREF; }
				set { m_MAPPED_OPERATION_IREF = value; }
		}
		/* MAPPED_OPERATION_IREF - END */

		/* PRIMITIVE_TYPE_MAPPINGS - START */
		protected CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGPRIMITIVE_TYPE_MAPPINGS m_PRIMITIVE_TYPE_MAPPINGS;
		/// <summary>
		/// Twelfth child, tag PRIMITIVE-TYPE-MAPPINGS, written with the tag name only.
		/// </summary>
		public CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGPRIMITIVE_TYPE_MAPPINGS PRIMITIVE_TYPE_MAPPINGS
		{
				get { return m_PRIMITIVE_TYPE_MAPPINGS; }
				set { m_PRIMITIVE_TYPE_MAPPINGS = value; }
		}
		/* PRIMITIVE_TYPE_MAPPINGS - END */

		/* REQUEST_GROUP_REF - START */
		protected CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGREQUEST_GROUP_REF m_REQUEST_GROUP_REF;
		/// <summary>
		/// Thirteenth child, tag REQUEST-GROUP-REF. It must precede RESPONSE-GROUP-REF in the
		/// input, or the reader will not pick it up.
		/// </summary>
		public CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGREQUEST_GROUP_REF REQUEST_GROUP_REF
		{
				get { return m_REQUEST_GROUP_REF; }
				set { m_REQUEST_GROUP_REF = value; }
		}
		/* REQUEST_GROUP_REF - END */

		/* RESPONSE_GROUP_REF - START */
		protected CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGRESPONSE_GROUP_REF m_RESPONSE_GROUP_REF;
		/// <summary>
		/// Fourteenth child, tag RESPONSE-GROUP-REF.
		/// </summary>
		public CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGRESPONSE_GROUP_REF RESPONSE_GROUP_REF
		{
				get { return m_RESPONSE_GROUP_REF; }
				set { m_RESPONSE_GROUP_REF = value; }
		}
		/* RESPONSE_GROUP_REF - END */

		/* SEQUENCE_COUNTER - START */
		protected SEQUENCE_COUNTER_MAPPING m_SEQUENCE_COUNTER;
		/// <summary>
		/// Fifteenth and last child, tag SEQUENCE-COUNTER. After this slot the reader stops looking
		/// for children of this element.
		/// </summary>
		public SEQUENCE_COUNTER_MAPPING SEQUENCE_COUNTER
		{
				get { return m_SEQUENCE_COUNTER; }
				set { m_SEQUENCE_COUNTER = value; }
		}
		/* SEQUENCE_COUNTER - END */

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The obsolete warning is raised on every call to this public writer, before any
			// output. ToXml_sub itself does not raise it.
			Warning_obsolete.warn_obsolete();

			// The CR LF after the end tag is appended only here. ToXml_sub ends right after the
			// end tag.
			ToXml_sub(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the whole element without a trailing line break. sTag is the element name to
		/// write, and sType is compared against this type's own name to decide whether an xsi:type
		/// attribute is needed.
		/// </summary>
		internal void ToXml_sub(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the start-tag size. It counts five per fixed piece, eight per character of
			// S and T to allow for escaping, and 37 + 12 = 49, the exact length of the xsi:type
			// attribute text. For example, with sTag "ELEM", S null and T "ab": 5+4+5+0+5+16+37+12
			// = 84.
			int persize = 5 + sTag.Length + 5 + (m_S == null ? 0 : (m_S.Length * 8)) + 5 + (m_T == null ? 0 : (m_T.Length * 8)) + 37 + 12;
			// The estimate is cast to uint and only reserves room ahead of the appends below. The
			// children's output is not included in it.
			sbXml.EnsureCapacity((uint)persize);

			#region The tag
			sbXml.Append('<');
			sbXml.AppendUnicode(sTag);
			// The comparison is an exact, case-sensitive string match. For example, passing
			// "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPING" writes no xsi:type, while any other value,
			// even one differing only in case, adds it.
			if (sType != "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPING")
			{
				sbXml.AppendUnicode(" xsi:type=\"CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPING\"");
			}

			// S is written only when non-null, so an empty string still produces S="". The value
			// goes through AppendXMLEscaped, while the fixed attribute name goes through
			// AppendUnicode.
			if (m_S != null)
			{
				sbXml.AppendUnicode(" S=\"");
				sbXml.AppendXMLEscaped(m_S);
				sbXml.Append('"');
			}

			// T follows the same rule as S and is always written after it. The reader accepts
			// either order.
			if (m_T != null)
			{
				sbXml.AppendUnicode(" T=\"");
				sbXml.AppendXMLEscaped(m_T);
				sbXml.Append('"');
			}

			// The start tag is always closed with '>' and a line break and is never self-closed,
			// even when every child is null.
			sbXml.Append('>', '\r', '\n');
			#endregion

			#region Block members
			// Each non-null child is written in this exact order, the same order FromXml_sub
			// checks. Moving a line here would make the reader skip that child, because it looks
			// for each tag only once and never goes back.
			if (m_COMMUNICATION_DIRECTION != null) { m_COMMUNICATION_DIRECTION.ToXml(sbXml, "COMMUNICATION-DIRECTION", "COMMUNICATION-DIRECTION-TYPE"); }
			// The REFS and MAPPINGS collection types take only the tag name. The other members
			// also receive a type name for their own xsi:type decision.
			if (m_EVENT_GROUP_REFS != null) { m_EVENT_GROUP_REFS.ToXml(sbXml, "EVENT-GROUP-REFS"); }
			if (m_EVENT_HANDLER_REFS != null) { m_EVENT_HANDLER_REFS.ToXml(sbXml, "EVENT-HANDLER-REFS"); }
			if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
			if (m_SERVICE_INSTANCE_REFS != null) { m_SERVICE_INSTANCE_REFS.ToXml(sbXml, "SERVICE-INSTANCE-REFS"); }
			if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
			if (m_APPLICATION_ERROR != null) { m_APPLICATION_ERROR.ToXml(sbXml, "APPLICATION-ERROR", "APPLICATION-ERROR-MAPPING"); }
			if (m_CLIENT_ID != null) { m_CLIENT_ID.ToXml(sbXml, "CLIENT-ID", "CLIENT-ID-MAPPING"); }
			if (m_COMPOSITE_TYPE_MAPPINGS != null) { m_COMPOSITE_TYPE_MAPPINGS.ToXml(sbXml, "COMPOSITE-TYPE-MAPPINGS"); }
			if (m_EMPTY_SIGNAL != null) { m_EMPTY_SIGNAL.ToXml(sbXml, "EMPTY-SIGNAL", "EMPTY-SIGNAL-MAPPING"); }
			if (m_MAPPED_OPERATION_IREF != null) { m_MAPPED_OPERATION_IREF.ToXml(sbXml, "MAPPED-OPERATION-IREF", "OPERATION-IN-SYSTEM-INSTANCE-REF"); }
			if (m_PRIMITIVE_TYPE_MAPPINGS != null) { m_PRIMITIVE_TYPE_MAPPINGS.ToXml(sbXml, "PRIMITIVE-TYPE-MAPPINGS"); }
			// The type strings passed for the two group references are the joined parent and
			// member names, matching how those types are named.
			if (m_REQUEST_GROUP_REF != null) { m_REQUEST_GROUP_REF.ToXml(sbXml, "REQUEST-GROUP-REF", "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGREQUEST-GROUP-REF"); }
			if (m_RESPONSE_GROUP_REF != null) { m_RESPONSE_GROUP_REF.ToXml(sbXml, "RESPONSE-GROUP-REF", "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGRESPONSE-GROUP-REF"); }
			if (m_SEQUENCE_COUNTER != null) { m_SEQUENCE_COUNTER.ToXml(sbXml, "SEQUENCE-COUNTER", "SEQUENCE-COUNTER-MAPPING"); }
			#endregion

			// Writes the end tag for sTag after the last child. No line break follows here,
			// because ToXml adds it.
			sbXml.AppendParseEndTagFAST(sTag);
		}

		/// <summary>
		/// Parses a complete XML string whose root is expected to be this element and returns the
		/// filled object.
		/// </summary>
		public static CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPING FromXml(string sXml)
		{
			// Raised on every call before parsing, like the warning in ToXml.
			Warning_obsolete.warn_obsolete();

			// The using block disposes the reader once FromXml_sub returns, and also when it
			// throws.
			using (XmlStreamReader xsr = new XmlStreamReader(sXml, "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPING", false))
			{
			    // FromXml_sub's signature requires this flag, but here it is discarded, and no
			    // closing tag for the root is matched by this method.
			    bool bScanEndTag_local;
			    return FromXml_sub(xsr, out bScanEndTag_local);
			}
		}

		/// <summary>
		/// Precondition: xsr.state points just past the element name in its start tag, as the child
		/// branches below leave it for their own types. The method returns a new object and sets
		/// bScanEndTag to true when the caller must match a closing tag.
		/// </summary>
		internal static unsafe CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPING FromXml_sub(XmlStreamReader xsr, out bool bScanEndTag)
		{
			// A new instance is filled field by field. Members whose tags are not found stay null.
			CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPING package = new CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPING();
			// These flags catch a repeated S or T inside the same start tag.
			bool bSET_S = false, bSET_T = false;

			do
			{
				#region Attributes
				// Each pass skips whitespace, then looks at the next two characters to identify an
				// attribute or the end of the start tag.
				xsr.SkipWhiteSpace();
				// Two characters are needed because every test below reads at most state+0 and
				// state+1: "S=", "T=" or "/>".
				xsr.EnsureBuffer(2);

				// tagAttr is set to the attribute about to be tested before the match, so it
				// already holds "S" when that branch starts parsing.
				xsr.tagAttr = "S";
				// The name must be followed directly by '='. Input such as "S = ..." fails both
				// attribute tests and the end test, and so reaches UnknownAttribute.
				if (xsr.buffer[xsr.state + 0] == 'S' && xsr.buffer[xsr.state + 1] == '=')
				{
					// The cursor moves past "S=" before the duplicate check, so a second S throws
					// DuplicateAttribute with xsr.endstate as the position instead of being
					// parsed.
					xsr.state += 2;

					if (bSET_S)
					{
							throw new XmlScanException(Error.DuplicateAttribute, "S", xsr.endstate);
					}
					package.m_S = xsr.ParseStringStateAttributeFast();
					
					// Marks S as seen, so a second S in the same start tag throws at the duplicate
					// check above.
					bSET_S = true;
					// In this do-while(true), continue goes straight to the next pass and
					// whitespace skip.
					continue;
				}
				xsr.tagAttr = "T";
				// The test for T mirrors the one for S. A missing T leaves m_T null, and ToXml
				// then writes no T attribute.
				if (xsr.buffer[xsr.state + 0] == 'T' && xsr.buffer[xsr.state + 1] == '=')
				{
					xsr.state += 2;

					// A second T in the same start tag throws here before its value is read.
					if (bSET_T)
					{
							throw new XmlScanException(Error.DuplicateAttribute, "T", xsr.endstate);
					}
					package.m_T = xsr.ParseStringStateAttributeFast();
					
					// Marks T as seen for the duplicate check on later passes.
					bSET_T = true;
					// Returns to the top of the loop to look for another attribute or the end of
					// the tag.
					continue;
				}
				#endregion

				#region The end...
				// The loop ends only on '>' or "/>". Anything else that is not S= or T= goes to
				// UnknownAttribute.
				if (xsr.buffer[xsr.state + 0] == '>' || (xsr.buffer[xsr.state + 0] == '/' && xsr.buffer[xsr.state + 1] == '>'))
				{
					break;
				}
				#endregion

				// Fallback:
				xsr.UnknownAttribute();
			}
			while (true);
			// Cleared once the start tag is finished, so tagAttr names no attribute while the
			// children are read.
			xsr.tagAttr = null;

			#region ...or an '>', perhaps followed by the element...
			// The default assumes content and an end tag follow, which is the case for a plain
			// '>'.
			bScanEndTag = true;

			// A plain '>' is consumed, and the flag stays true.
			if (xsr.buffer[xsr.state] == '>')
			{
				xsr.state++;
			}
			else
			{
				// This branch is the "/>" case, with state still on the '/'. The result of
				// SkipWS_EOF alone decides whether children are scanned and whether the caller
				// looks for an end tag.
				bScanEndTag = xsr.SkipWS_EOF();
			}
			#endregion

			#region Block members if there are any...
			// Children are examined only when content may follow. Each of the fifteen slots below
			// is optional and is tried exactly once.
			if (bScanEndTag)
			{
				// Leading whitespace is skipped so the tag test can start at '<'.
				xsr.SkipWhiteSpace();
				// The expected child name is pushed before the test and popped after it, whether
				// or not the child was present.
				xsr.tagStackPtr++;
				xsr.tagStack[xsr.tagStackPtr] = "COMMUNICATION-DIRECTION";
				// 25 = '<' plus the 23 letters of COMMUNICATION-DIRECTION, which make 24, plus one
				// more character that ValidTagEnd(24) reads right after the name.
				xsr.EnsureBuffer(25);

				#region COMMUNICATION_DIRECTION = COMMUNICATION-DIRECTION-TYPE...
				// The check compares one character at a time against "<COMMUNICATION-DIRECTION"
				// and then asks ValidTagEnd about the character that follows. If any part fails,
				// the member stays null and scanning moves to the next slot.
				if (xsr.buffer[xsr.state + 0] == '<' && xsr.buffer[xsr.state + 1] == 'C' && xsr.buffer[xsr.state + 2] == 'O' && xsr.buffer[xsr.state + 3] == 'M' && xsr.buffer[xsr.state + 4] == 'M' && xsr.buffer[xsr.state + 5] == 'U' && xsr.buffer[xsr.state + 6] == 'N' && xsr.buffer[xsr.state + 7] == 'I' && xsr.buffer[xsr.state + 8] == 'C' &&
					xsr.buffer[xsr.state + 9] == 'A' && xsr.buffer[xsr.state + 10] == 'T' && xsr.buffer[xsr.state + 11] == 'I' && xsr.buffer[xsr.state + 12] == 'O' && xsr.buffer[xsr.state + 13] == 'N' && xsr.buffer[xsr.state + 14] == '-' && xsr.buffer[xsr.state + 15] == 'D' && xsr.buffer[xsr.state + 16] == 'I' &&
					xsr.buffer[xsr.state + 17] == 'R' && xsr.buffer[xsr.state + 18] == 'E' && xsr.buffer[xsr.state + 19] == 'C' && xsr.buffer[xsr.state + 20] == 'T' && xsr.buffer[xsr.state + 21] == 'I' && xsr.buffer[xsr.state + 22] == 'O' && xsr.buffer[xsr.state + 23] == 'N' && xsr.ValidTagEnd(24))
				{
					// Moves past "<" and the name, leaving state where the child's FromXml_sub
					// expects it: at the child's attributes.
					xsr.state += 24;

					package.m_COMMUNICATION_DIRECTION = COMMUNICATION_DIRECTION_TYPE.FromXml_sub(xsr, out bool s_bScanEndTag_childBlock);
					// The child's flag is true when it expects an end tag. A self-closed child
					// sets none, and no "</...>" is looked for.
					if (s_bScanEndTag_childBlock)
					{
						#region ...and its end tag
						{
							// 26 = "</" plus 23 letters, which make 25, plus the character at
							// index 25 tested for '>'.
							xsr.EnsureBuffer(26);

							// Any mismatch against "</COMMUNICATION-DIRECTION" is reported through
							// ParseInvalidTerminateFast with the expected name.
							if (xsr.buffer[xsr.state + 0] != '<' || xsr.buffer[xsr.state + 1] != '/' || xsr.buffer[xsr.state + 2] != 'C' || xsr.buffer[xsr.state + 3] != 'O' || xsr.buffer[xsr.state + 4] != 'M' || xsr.buffer[xsr.state + 5] != 'M' || xsr.buffer[xsr.state + 6] != 'U' || xsr.buffer[xsr.state + 7] != 'N' || xsr.buffer[xsr.state + 8] != 'I' ||
								xsr.buffer[xsr.state + 9] != 'C' || xsr.buffer[xsr.state + 10] != 'A' || xsr.buffer[xsr.state + 11] != 'T' || xsr.buffer[xsr.state + 12] != 'I' || xsr.buffer[xsr.state + 13] != 'O' || xsr.buffer[xsr.state + 14] != 'N' || xsr.buffer[xsr.state + 15] != '-' || xsr.buffer[xsr.state + 16] != 'D' ||
								xsr.buffer[xsr.state + 17] != 'I' || xsr.buffer[xsr.state + 18] != 'R' || xsr.buffer[xsr.state + 19] != 'E' || xsr.buffer[xsr.state + 20] != 'C' || xsr.buffer[xsr.state + 21] != 'T' || xsr.buffer[xsr.state + 22] != 'I' || xsr.buffer[xsr.state + 23] != 'O' || xsr.buffer[xsr.state + 24] != 'N')
							{
										xsr.ParseInvalidTerminateFast("COMMUNICATION-DIRECTION");
							}

									// Moves past "</" and the 23-letter name.
									xsr.state += 25;

									// A '>' right after the name is consumed directly. Anything
									// else is handed to SkipWS_EOF_error, which handles whatever
									// lies between the name and the '>'.
									if (xsr.buffer[xsr.state + 0] == '>')
									{
										xsr.state++;
									}
									else
									{
										xsr.SkipWS_EOF_error();
									}
						}
						#endregion
					}
				}
				#endregion

				// Pops the previous slot's name, skips whitespace and pushes the next one, so the
				// stack depth stays one above the entry depth while any slot is examined.
				xsr.tagStackPtr--;
				xsr.SkipWhiteSpace();
				xsr.tagStackPtr++;
				xsr.tagStack[xsr.tagStackPtr] = "EVENT-GROUP-REFS";
				// 18 = '<' plus the 16 letters of EVENT-GROUP-REFS, plus the character read by
				// ValidTagEnd(17).
				xsr.EnsureBuffer(18);

				#region EVENT_GROUP_REFS = CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGEVENT-GROUP-REFS...
				if (xsr.buffer[xsr.state + 0] == '<' && xsr.buffer[xsr.state + 1] == 'E' && xsr.buffer[xsr.state + 2] == 'V' && xsr.buffer[xsr.state + 3] == 'E' && xsr.buffer[xsr.state + 4] == 'N' && xsr.buffer[xsr.state + 5] == 'T' && xsr.buffer[xsr.state + 6] == '-' && xsr.buffer[xsr.state + 7] == 'G' && xsr.buffer[xsr.state + 8] == 'R' &&
					xsr.buffer[xsr.state + 9] == 'O' && xsr.buffer[xsr.state + 10] == 'U' && xsr.buffer[xsr.state + 11] == 'P' && xsr.buffer[xsr.state + 12] == '-' && xsr.buffer[xsr.state + 13] == 'R' && xsr.buffer[xsr.state + 14] == 'E' && xsr.buffer[xsr.state + 15] == 'F' && xsr.buffer[xsr.state + 16] == 'S' && xsr.ValidTagEnd(17))
				{
					xsr.state += 17;

					package.m_EVENT_GROUP_REFS = CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS.FromXml_sub(xsr, out bool s_bScanEndTag_childBlock);
					// The closing tag is matched only when the EVENT-GROUP-REFS child reports that
					// one follows.
					if (s_bScanEndTag_childBlock)
					{
						#region ...and its end tag
						{
							// 19 = "</" plus 16 letters, plus the index-18 character tested for
							// '>'.
							xsr.EnsureBuffer(19);

							if (xsr.buffer[xsr.state + 0] != '<' || xsr.buffer[xsr.state + 1] != '/' || xsr.buffer[xsr.state + 2] != 'E' || xsr.buffer[xsr.state + 3] != 'V' || xsr.buffer[xsr.state + 4] != 'E' || xsr.buffer[xsr.state + 5] != 'N' || xsr.buffer[xsr.state + 6] != 'T' || xsr.buffer[xsr.state + 7] != '-' || xsr.buffer[xsr.state + 8] != 'G' ||
								xsr.buffer[xsr.state + 9] != 'R' || xsr.buffer[xsr.state + 10] != 'O' || xsr.buffer[xsr.state + 11] != 'U' || xsr.buffer[xsr.state + 12] != 'P' || xsr.buffer[xsr.state + 13] != '-' || xsr.buffer[xsr.state + 14] != 'R' || xsr.buffer[xsr.state + 15] != 'E' || xsr.buffer[xsr.state + 16] != 'F' || xsr.buffer[xsr.state + 17] != 'S')
							{
										xsr.ParseInvalidTerminateFast("EVENT-GROUP-REFS");
							}

									// Moves past "</EVENT-GROUP-REFS", 18 characters.
									xsr.state += 18;

									if (xsr.buffer[xsr.state + 0] == '>')
									{
										xsr.state++;
									}
									else
									{
										xsr.SkipWS_EOF_error();
									}
						}
						#endregion
					}
				}
				#endregion

				xsr.tagStackPtr--;
				xsr.SkipWhiteSpace();
				xsr.tagStackPtr++;
				xsr.tagStack[xsr.tagStackPtr] = "EVENT-HANDLER-REFS";
				// 20 = '<' plus the 18 letters of EVENT-HANDLER-REFS, plus the character checked
				// by ValidTagEnd(19).
				xsr.EnsureBuffer(20);

				#region EVENT_HANDLER_REFS = CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGEVENT-HANDLER-REFS...
				// This name shares its first seven characters, "<EVENT-", with the previous slot.
				// The two are told apart from index 7 on ('G' versus 'H').
				if (xsr.buffer[xsr.state + 0] == '<' && xsr.buffer[xsr.state + 1] == 'E' && xsr.buffer[xsr.state + 2] == 'V' && xsr.buffer[xsr.state + 3] == 'E' && xsr.buffer[xsr.state + 4] == 'N' && xsr.buffer[xsr.state + 5] == 'T' && xsr.buffer[xsr.state + 6] == '-' && xsr.buffer[xsr.state + 7] == 'H' && xsr.buffer[xsr.state + 8] == 'A' &&
					xsr.buffer[xsr.state + 9] == 'N' && xsr.buffer[xsr.state + 10] == 'D' && xsr.buffer[xsr.state + 11] == 'L' && xsr.buffer[xsr.state + 12] == 'E' && xsr.buffer[xsr.state + 13] == 'R' && xsr.buffer[xsr.state + 14] == '-' && xsr.buffer[xsr.state + 15] == 'R' && xsr.buffer[xsr.state + 16] == 'E' &&
					xsr.buffer[xsr.state + 17] == 'F' && xsr.buffer[xsr.state + 18] == 'S' && xsr.ValidTagEnd(19))
				{
					xsr.state += 19;

					package.m_EVENT_HANDLER_REFS = CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS.FromXml_sub(xsr, out bool s_bScanEndTag_childBlock);
					if (s_bScanEndTag_childBlock)
					{
						#region ...and its end tag
						{
							// 21 = "</" plus 18 letters, plus the '>' test at index 20.
							xsr.EnsureBuffer(21);

							if (xsr.buffer[xsr.state + 0] != '<' || xsr.buffer[xsr.state + 1] != '/' || xsr.buffer[xsr.state + 2] != 'E' || xsr.buffer[xsr.state + 3] != 'V' || xsr.buffer[xsr.state + 4] != 'E' || xsr.buffer[xsr.state + 5] != 'N' || xsr.buffer[xsr.state + 6] != 'T' || xsr.buffer[xsr.state + 7] != '-' || xsr.buffer[xsr.state + 8] != 'H' ||
								xsr.buffer[xsr.state + 9] != 'A' || xsr.buffer[xsr.state + 10] != 'N' || xsr.buffer[xsr.state + 11] != 'D' || xsr.buffer[xsr.state + 12] != 'L' || xsr.buffer[xsr.state + 13] != 'E' || xsr.buffer[xsr.state + 14] != 'R' || xsr.buffer[xsr.state + 15] != '-' || xsr.buffer[xsr.state + 16] != 'R' ||
								xsr.buffer[xsr.state + 17] != 'E' || xsr.buffer[xsr.state + 18] != 'F' || xsr.buffer[xsr.state + 19] != 'S')
							{
										xsr.ParseInvalidTerminateFast("EVENT-HANDLER-REFS");
							}

									// Moves past "</EVENT-HANDLER-REFS", 20 characters.
									xsr.state += 20;

									if (xsr.buffer[xsr.state + 0] == '>')
									{
										xsr.state++;
									}
									else
									{
										xsr.SkipWS_EOF_error();
									}
						}
						#endregion
					}
				}
				#endregion

				xsr.tagStackPtr--;
				xsr.SkipWhiteSpace();
				xsr.tagStackPtr++;
				xsr.tagStack[xsr.tagStackPtr] = "INTRODUCTION";
				// 14 = '<' plus the 12 letters of INTRODUCTION, plus the character read by
				// ValidTagEnd(13).
				xsr.EnsureBuffer(14);

				#region INTRODUCTION = DOCUMENTATION-BLOCK...
				if (xsr.buffer[xsr.state + 0] == '<' && xsr.buffer[xsr.state + 1] == 'I' && xsr.buffer[xsr.state + 2] == 'N' && xsr.buffer[xsr.state + 3] == 'T' && xsr.buffer[xsr.state + 4] == 'R' && xsr.buffer[xsr.state + 5] == 'O' && xsr.buffer[xsr.state + 6] == 'D' &&
					xsr.buffer[xsr.state + 7] == 'U' && xsr.buffer[xsr.state + 8] == 'C' && xsr.buffer[xsr.state + 9] == 'T' && xsr.buffer[xsr.state + 10] == 'I' && xsr.buffer[xsr.state + 11] == 'O' && xsr.buffer[xsr.state + 12] == 'N' && xsr.ValidTagEnd(13))
				{
					xsr.state += 13;

					package.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_sub(xsr, out bool s_bScanEndTag_childBlock);
					if (s_bScanEndTag_childBlock)
					{
						#region ...and its end tag
						{
							// 15 = "</" plus 12 letters, plus the '>' test at index 14.
							xsr.EnsureBuffer(15);

							if (xsr.buffer[xsr.state + 0] != '<' || xsr.buffer[xsr.state + 1] != '/' || xsr.buffer[xsr.state + 2] != 'I' || xsr.buffer[xsr.state + 3] != 'N' || xsr.buffer[xsr.state + 4] != 'T' || xsr.buffer[xsr.state + 5] != 'R' || xsr.buffer[xsr.state + 6] != 'O' || xsr.buffer[xsr.state + 7] != 'D' ||
								xsr.buffer[xsr.state + 8] != 'U' || xsr.buffer[xsr.state + 9] != 'C' || xsr.buffer[xsr.state + 10] != 'T' || xsr.buffer[xsr.state + 11] != 'I' || xsr.buffer[xsr.state + 12] != 'O' || xsr.buffer[xsr.state + 13] != 'N')
							{
										xsr.ParseInvalidTerminateFast("INTRODUCTION");
							}

									// Moves past "</INTRODUCTION", 14 characters.
									xsr.state += 14;

									if (xsr.buffer[xsr.state + 0] == '>')
									{
										xsr.state++;
									}
									else
									{
										xsr.SkipWS_EOF_error();
									}
						}
						#endregion
					}
				}
				#endregion

				xsr.tagStackPtr--;
				xsr.SkipWhiteSpace();
				xsr.tagStackPtr++;
				xsr.tagStack[xsr.tagStackPtr] = "SERVICE-INSTANCE-REFS";
				// 23 = '<' plus the 21 letters of SERVICE-INSTANCE-REFS, plus the character
				// checked by ValidTagEnd(22).
				xsr.EnsureBuffer(23);

				#region SERVICE_INSTANCE_REFS = CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGSERVICE-INSTANCE-REFS...
				if (xsr.buffer[xsr.state + 0] == '<' && xsr.buffer[xsr.state + 1] == 'S' && xsr.buffer[xsr.state + 2] == 'E' && xsr.buffer[xsr.state + 3] == 'R' && xsr.buffer[xsr.state + 4] == 'V' && xsr.buffer[xsr.state + 5] == 'I' && xsr.buffer[xsr.state + 6] == 'C' && xsr.buffer[xsr.state + 7] == 'E' &&
					xsr.buffer[xsr.state + 8] == '-' && xsr.buffer[xsr.state + 9] == 'I' && xsr.buffer[xsr.state + 10] == 'N' && xsr.buffer[xsr.state + 11] == 'S' && xsr.buffer[xsr.state + 12] == 'T' && xsr.buffer[xsr.state + 13] == 'A' && xsr.buffer[xsr.state + 14] == 'N' && xsr.buffer[xsr.state + 15] == 'C' &&
					xsr.buffer[xsr.state + 16] == 'E' && xsr.buffer[xsr.state + 17] == '-' && xsr.buffer[xsr.state + 18] == 'R' && xsr.buffer[xsr.state + 19] == 'E' && xsr.buffer[xsr.state + 20] == 'F' && xsr.buffer[xsr.state + 21] == 'S' && xsr.ValidTagEnd(22))
				{
					xsr.state += 22;

					package.m_SERVICE_INSTANCE_REFS = CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS.FromXml_sub(xsr, out bool s_bScanEndTag_childBlock);
					if (s_bScanEndTag_childBlock)
					{
						#region ...and its end tag
						{
							// 24 = "</" plus 21 letters, plus the '>' test at index 23.
							xsr.EnsureBuffer(24);

							if (xsr.buffer[xsr.state + 0] != '<' || xsr.buffer[xsr.state + 1] != '/' || xsr.buffer[xsr.state + 2] != 'S' || xsr.buffer[xsr.state + 3] != 'E' || xsr.buffer[xsr.state + 4] != 'R' || xsr.buffer[xsr.state + 5] != 'V' || xsr.buffer[xsr.state + 6] != 'I' || xsr.buffer[xsr.state + 7] != 'C' ||
								xsr.buffer[xsr.state + 8] != 'E' || xsr.buffer[xsr.state + 9] != '-' || xsr.buffer[xsr.state + 10] != 'I' || xsr.buffer[xsr.state + 11] != 'N' || xsr.buffer[xsr.state + 12] != 'S' || xsr.buffer[xsr.state + 13] != 'T' || xsr.buffer[xsr.state + 14] != 'A' || xsr.buffer[xsr.state + 15] != 'N' ||
								xsr.buffer[xsr.state + 16] != 'C' || xsr.buffer[xsr.state + 17] != 'E' || xsr.buffer[xsr.state + 18] != '-' || xsr.buffer[xsr.state + 19] != 'R' || xsr.buffer[xsr.state + 20] != 'E' || xsr.buffer[xsr.state + 21] != 'F' || xsr.buffer[xsr.state + 22] != 'S')
							{
										xsr.ParseInvalidTerminateFast("SERVICE-INSTANCE-REFS");
							}

									// Moves past "</SERVICE-INSTANCE-REFS", 23 characters.
									xsr.state += 23;

									if (xsr.buffer[xsr.state + 0] == '>')
									{
										xsr.state++;
									}
									else
									{
										xsr.SkipWS_EOF_error();
									}
						}
						#endregion
					}
				}
				#endregion

				xsr.tagStackPtr--;
				xsr.SkipWhiteSpace();
				xsr.tagStackPtr++;
				xsr.tagStack[xsr.tagStackPtr] = "VARIATION-POINT";
				// 17 = '<' plus the 15 letters of VARIATION-POINT, plus the character checked by
				// ValidTagEnd(16).
				xsr.EnsureBuffer(17);

				#region VARIATION_POINT = VARIATION-POINT...
				if (xsr.buffer[xsr.state + 0] == '<' && xsr.buffer[xsr.state + 1] == 'V' && xsr.buffer[xsr.state + 2] == 'A' && xsr.buffer[xsr.state + 3] == 'R' && xsr.buffer[xsr.state + 4] == 'I' && xsr.buffer[xsr.state + 5] == 'A' && xsr.buffer[xsr.state + 6] == 'T' && xsr.buffer[xsr.state + 7] == 'I' &&
					xsr.buffer[xsr.state + 8] == 'O' && xsr.buffer[xsr.state + 9] == 'N' && xsr.buffer[xsr.state + 10] == '-' && xsr.buffer[xsr.state + 11] == 'P' && xsr.buffer[xsr.state + 12] == 'O' && xsr.buffer[xsr.state + 13] == 'I' && xsr.buffer[xsr.state + 14] == 'N' && xsr.buffer[xsr.state + 15] == 'T' && xsr.ValidTagEnd(16))
				{
					xsr.state += 16;

					package.m_VARIATION_POINT = VARIATION_POINT.FromXml_sub(xsr, out bool s_bScanEndTag_childBlock);
					if (s_bScanEndTag_childBlock)
					{
						#region ...and its end tag
						{
							// 18 = "</" plus 15 letters, plus the '>' test at index 17.
							xsr.EnsureBuffer(18);

							if (xsr.buffer[xsr.state + 0] != '<' || xsr.buffer[xsr.state + 1] != '/' || xsr.buffer[xsr.state + 2] != 'V' || xsr.buffer[xsr.state + 3] != 'A' || xsr.buffer[xsr.state + 4] != 'R' || xsr.buffer[xsr.state + 5] != 'I' || xsr.buffer[xsr.state + 6] != 'A' || xsr.buffer[xsr.state + 7] != 'T' ||
								xsr.buffer[xsr.state + 8] != 'I' || xsr.buffer[xsr.state + 9] != 'O' || xsr.buffer[xsr.state + 10] != 'N' || xsr.buffer[xsr.state + 11] != '-' || xsr.buffer[xsr.state + 12] != 'P' || xsr.buffer[xsr.state + 13] != 'O' || xsr.buffer[xsr.state + 14] != 'I' || xsr.buffer[xsr.state + 15] != 'N' || xsr.buffer[xsr.state + 16] != 'T')
							{
										xsr.ParseInvalidTerminateFast("VARIATION-POINT");
							}

									// Moves past "</VARIATION-POINT", 17 characters.
									xsr.state += 17;

									if (xsr.buffer[xsr.state + 0] == '>')
									{
										xsr.state++;
									}
									else
									{
										xsr.SkipWS_EOF_error();
									}
						}
						#endregion
					}
				}
				#endregion

				xsr.tagStackPtr--;
				xsr.SkipWhiteSpace();
				xsr.tagStackPtr++;
				xsr.tagStack[xsr.tagStackPtr] = "APPLICATION-ERROR";
				// 19 = '<' plus the 17 letters of APPLICATION-ERROR, plus the character checked by
				// ValidTagEnd(18).
				xsr.EnsureBuffer(19);

				#region APPLICATION_ERROR = APPLICATION-ERROR-MAPPING...
				if (xsr.buffer[xsr.state + 0] == '<' && xsr.buffer[xsr.state + 1] == 'A' && xsr.buffer[xsr.state + 2] == 'P' && xsr.buffer[xsr.state + 3] == 'P' && xsr.buffer[xsr.state + 4] == 'L' && xsr.buffer[xsr.state + 5] == 'I' && xsr.buffer[xsr.state + 6] == 'C' && xsr.buffer[xsr.state + 7] == 'A' &&
					xsr.buffer[xsr.state + 8] == 'T' && xsr.buffer[xsr.state + 9] == 'I' && xsr.buffer[xsr.state + 10] == 'O' && xsr.buffer[xsr.state + 11] == 'N' && xsr.buffer[xsr.state + 12] == '-' && xsr.buffer[xsr.state + 13] == 'E' && xsr.buffer[xsr.state + 14] == 'R' && xsr.buffer[xsr.state + 15] == 'R' &&
					xsr.buffer[xsr.state + 16] == 'O' && xsr.buffer[xsr.state + 17] == 'R' && xsr.ValidTagEnd(18))
				{
					xsr.state += 18;

					package.m_APPLICATION_ERROR = APPLICATION_ERROR_MAPPING.FromXml_sub(xsr, out bool s_bScanEndTag_childBlock);
					if (s_bScanEndTag_childBlock)
					{
						#region ...and its end tag
						{
							// 20 = "</" plus 17 letters, plus the '>' test at index 19.
							xsr.EnsureBuffer(20);

							if (xsr.buffer[xsr.state + 0] != '<' || xsr.buffer[xsr.state + 1] != '/' || xsr.buffer[xsr.state + 2] != 'A' || xsr.buffer[xsr.state + 3] != 'P' || xsr.buffer[xsr.state + 4] != 'P' || xsr.buffer[xsr.state + 5] != 'L' || xsr.buffer[xsr.state + 6] != 'I' || xsr.buffer[xsr.state + 7] != 'C' ||
								xsr.buffer[xsr.state + 8] != 'A' || xsr.buffer[xsr.state + 9] != 'T' || xsr.buffer[xsr.state + 10] != 'I' || xsr.buffer[xsr.state + 11] != 'O' || xsr.buffer[xsr.state + 12] != 'N' || xsr.buffer[xsr.state + 13] != '-' || xsr.buffer[xsr.state + 14] != 'E' || xsr.buffer[xsr.state + 15] != 'R' ||
								xsr.buffer[xsr.state + 16] != 'R' || xsr.buffer[xsr.state + 17] != 'O' || xsr.buffer[xsr.state + 18] != 'R')
							{
										xsr.ParseInvalidTerminateFast("APPLICATION-ERROR");
							}

									// Moves past "</APPLICATION-ERROR", 19 characters.
									xsr.state += 19;

									if (xsr.buffer[xsr.state + 0] == '>')
									{
										xsr.state++;
									}
									else
									{
										xsr.SkipWS_EOF_error();
									}
						}
						#endregion
					}
				}
				#endregion

				xsr.tagStackPtr--;
				xsr.SkipWhiteSpace();
				xsr.tagStackPtr++;
				xsr.tagStack[xsr.tagStackPtr] = "CLIENT-ID";
				// 11 = '<' plus the 9 letters of CLIENT-ID, plus the character checked by
				// ValidTagEnd(10).
				xsr.EnsureBuffer(11);

				#region CLIENT_ID = CLIENT-ID-MAPPING...
				if (xsr.buffer[xsr.state + 0] == '<' && xsr.buffer[xsr.state + 1] == 'C' && xsr.buffer[xsr.state + 2] == 'L' && xsr.buffer[xsr.state + 3] == 'I' && xsr.buffer[xsr.state + 4] == 'E' && xsr.buffer[xsr.state + 5] == 'N' &&
					xsr.buffer[xsr.state + 6] == 'T' && xsr.buffer[xsr.state + 7] == '-' && xsr.buffer[xsr.state + 8] == 'I' && xsr.buffer[xsr.state + 9] == 'D' && xsr.ValidTagEnd(10))
				{
					xsr.state += 10;

					package.m_CLIENT_ID = CLIENT_ID_MAPPING.FromXml_sub(xsr, out bool s_bScanEndTag_childBlock);
					if (s_bScanEndTag_childBlock)
					{
						#region ...and its end tag
						{
							// 12 = "</" plus 9 letters, plus the '>' test at index 11.
							xsr.EnsureBuffer(12);

							if (xsr.buffer[xsr.state + 0] != '<' || xsr.buffer[xsr.state + 1] != '/' || xsr.buffer[xsr.state + 2] != 'C' || xsr.buffer[xsr.state + 3] != 'L' || xsr.buffer[xsr.state + 4] != 'I' || xsr.buffer[xsr.state + 5] != 'E' ||
								xsr.buffer[xsr.state + 6] != 'N' || xsr.buffer[xsr.state + 7] != 'T' || xsr.buffer[xsr.state + 8] != '-' || xsr.buffer[xsr.state + 9] != 'I' || xsr.buffer[xsr.state + 10] != 'D')
							{
										xsr.ParseInvalidTerminateFast("CLIENT-ID");
							}

									// Moves past "</CLIENT-ID", 11 characters.
									xsr.state += 11;

									if (xsr.buffer[xsr.state + 0] == '>')
									{
										xsr.state++;
									}
									else
									{
										xsr.SkipWS_EOF_error();
									}
						}
						#endregion
					}
				}
				#endregion

				xsr.tagStackPtr--;
				xsr.SkipWhiteSpace();
				xsr.tagStackPtr++;
				xsr.tagStack[xsr.tagStackPtr] = "COMPOSITE-TYPE-MAPPINGS";
				// 25 = '<' plus the 23 letters of COMPOSITE-TYPE-MAPPINGS, plus the character
				// checked by ValidTagEnd(24). This slot needs the same room as
				// COMMUNICATION-DIRECTION.
				xsr.EnsureBuffer(25);

				#region COMPOSITE_TYPE_MAPPINGS = CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGCOMPOSITE-TYPE-MAPPINGS...
				if (xsr.buffer[xsr.state + 0] == '<' && xsr.buffer[xsr.state + 1] == 'C' && xsr.buffer[xsr.state + 2] == 'O' && xsr.buffer[xsr.state + 3] == 'M' && xsr.buffer[xsr.state + 4] == 'P' && xsr.buffer[xsr.state + 5] == 'O' && xsr.buffer[xsr.state + 6] == 'S' && xsr.buffer[xsr.state + 7] == 'I' &&
					xsr.buffer[xsr.state + 8] == 'T' && xsr.buffer[xsr.state + 9] == 'E' && xsr.buffer[xsr.state + 10] == '-' && xsr.buffer[xsr.state + 11] == 'T' && xsr.buffer[xsr.state + 12] == 'Y' && xsr.buffer[xsr.state + 13] == 'P' && xsr.buffer[xsr.state + 14] == 'E' && xsr.buffer[xsr.state + 15] == '-' &&
					xsr.buffer[xsr.state + 16] == 'M' && xsr.buffer[xsr.state + 17] == 'A' && xsr.buffer[xsr.state + 18] == 'P' && xsr.buffer[xsr.state + 19] == 'P' && xsr.buffer[xsr.state + 20] == 'I' && xsr.buffer[xsr.state + 21] == 'N' && xsr.buffer[xsr.state + 22] == 'G' && xsr.buffer[xsr.state + 23] == 'S' && xsr.ValidTagEnd(24))
				{
					xsr.state += 24;

					package.m_COMPOSITE_TYPE_MAPPINGS = CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGCOMPOSITE_TYPE_MAPPINGS.FromXml_sub(xsr, out bool s_bScanEndTag_childBlock);
					if (s_bScanEndTag_childBlock)
					{
						#region ...and its end tag
						{
							// 26 = "</" plus 23 letters, plus the '>' test at index 25.
							xsr.EnsureBuffer(26);

							if (xsr.buffer[xsr.state + 0] != '<' || xsr.buffer[xsr.state + 1] != '/' || xsr.buffer[xsr.state + 2] != 'C' || xsr.buffer[xsr.state + 3] != 'O' || xsr.buffer[xsr.state + 4] != 'M' || xsr.buffer[xsr.state + 5] != 'P' || xsr.buffer[xsr.state + 6] != 'O' || xsr.buffer[xsr.state + 7] != 'S' ||
								xsr.buffer[xsr.state + 8] != 'I' || xsr.buffer[xsr.state + 9] != 'T' || xsr.buffer[xsr.state + 10] != 'E' || xsr.buffer[xsr.state + 11] != '-' || xsr.buffer[xsr.state + 12] != 'T' || xsr.buffer[xsr.state + 13] != 'Y' || xsr.buffer[xsr.state + 14] != 'P' || xsr.buffer[xsr.state + 15] != 'E' ||
								xsr.buffer[xsr.state + 16] != '-' || xsr.buffer[xsr.state + 17] != 'M' || xsr.buffer[xsr.state + 18] != 'A' || xsr.buffer[xsr.state + 19] != 'P' || xsr.buffer[xsr.state + 20] != 'P' || xsr.buffer[xsr.state + 21] != 'I' || xsr.buffer[xsr.state + 22] != 'N' || xsr.buffer[xsr.state + 23] != 'G' || xsr.buffer[xsr.state + 24] != 'S')
							{
										xsr.ParseInvalidTerminateFast("COMPOSITE-TYPE-MAPPINGS");
							}

									// Moves past "</COMPOSITE-TYPE-MAPPINGS", 25 characters.
									xsr.state += 25;

									if (xsr.buffer[xsr.state + 0] == '>')
									{
										xsr.state++;
									}
									else
									{
										xsr.SkipWS_EOF_error();
									}
						}
						#endregion
					}
				}
				#endregion

				xsr.tagStackPtr--;
				xsr.SkipWhiteSpace();
				xsr.tagStackPtr++;
				xsr.tagStack[xsr.tagStackPtr] = "EMPTY-SIGNAL";
				// 14 = '<' plus the 12 letters of EMPTY-SIGNAL, plus the character checked by
				// ValidTagEnd(13).
				xsr.EnsureBuffer(14);

				#region EMPTY_SIGNAL = EMPTY-SIGNAL-MAPPING...
				if (xsr.buffer[xsr.state + 0] == '<' && xsr.buffer[xsr.state + 1] == 'E' && xsr.buffer[xsr.state + 2] == 'M' && xsr.buffer[xsr.state + 3] == 'P' && xsr.buffer[xsr.state + 4] == 'T' && xsr.buffer[xsr.state + 5] == 'Y' && xsr.buffer[xsr.state + 6] == '-' &&
					xsr.buffer[xsr.state + 7] == 'S' && xsr.buffer[xsr.state + 8] == 'I' && xsr.buffer[xsr.state + 9] == 'G' && xsr.buffer[xsr.state + 10] == 'N' && xsr.buffer[xsr.state + 11] == 'A' && xsr.buffer[xsr.state + 12] == 'L' && xsr.ValidTagEnd(13))
				{
					xsr.state += 13;

					package.m_EMPTY_SIGNAL = EMPTY_SIGNAL_MAPPING.FromXml_sub(xsr, out bool s_bScanEndTag_childBlock);
					if (s_bScanEndTag_childBlock)
					{
						#region ...and its end tag
						{
							// 15 = "</" plus 12 letters, plus the '>' test at index 14.
							xsr.EnsureBuffer(15);

							if (xsr.buffer[xsr.state + 0] != '<' || xsr.buffer[xsr.state + 1] != '/' || xsr.buffer[xsr.state + 2] != 'E' || xsr.buffer[xsr.state + 3] != 'M' || xsr.buffer[xsr.state + 4] != 'P' || xsr.buffer[xsr.state + 5] != 'T' || xsr.buffer[xsr.state + 6] != 'Y' ||
								xsr.buffer[xsr.state + 7] != '-' || xsr.buffer[xsr.state + 8] != 'S' || xsr.buffer[xsr.state + 9] != 'I' || xsr.buffer[xsr.state + 10] != 'G' || xsr.buffer[xsr.state + 11] != 'N' || xsr.buffer[xsr.state + 12] != 'A' || xsr.buffer[xsr.state + 13] != 'L')
							{
										xsr.ParseInvalidTerminateFast("EMPTY-SIGNAL");
							}

									// Moves past "</EMPTY-SIGNAL", 14 characters.
									xsr.state += 14;

									if (xsr.buffer[xsr.state + 0] == '>')
									{
										xsr.state++;
									}
									else
									{
										xsr.SkipWS_EOF_error();
									}
						}
						#endregion
					}
				}
				#endregion

				xsr.tagStackPtr--;
				xsr.SkipWhiteSpace();
				xsr.tagStackPtr++;
				xsr.tagStack[xsr.tagStackPtr] = "MAPPED-OPERATION-IREF";
				// 23 = '<' plus the 21 letters of MAPPED-OPERATION-IREF, plus the character
				// checked by ValidTagEnd(22).
				xsr.EnsureBuffer(23);

				#region MAPPED_OPERATION_IREF = OPERATION-IN-SYSTEM-INSTANCE-REF...
				if (xsr.buffer[xsr.state + 0] == '<' && xsr.buffer[xsr.state + 1] == 'M' && xsr.buffer[xsr.state + 2] == 'A' && xsr.buffer[xsr.state + 3] == 'P' && xsr.buffer[xsr.state + 4] == 'P' && xsr.buffer[xsr.state + 5] == 'E' && xsr.buffer[xsr.state + 6] == 'D' && xsr.buffer[xsr.state + 7] == '-' &&
					xsr.buffer[xsr.state + 8] == 'O' && xsr.buffer[xsr.state + 9] == 'P' && xsr.buffer[xsr.state + 10] == 'E' && xsr.buffer[xsr.state + 11] == 'R' && xsr.buffer[xsr.state + 12] == 'A' && xsr.buffer[xsr.state + 13] == 'T' && xsr.buffer[xsr.state + 14] == 'I' && xsr.buffer[xsr.state + 15] == 'O' &&
					xsr.buffer[xsr.state + 16] == 'N' && xsr.buffer[xsr.state + 17] == '-' && xsr.buffer[xsr.state + 18] == 'I' && xsr.buffer[xsr.state + 19] == 'R' && xsr.buffer[xsr.state + 20] == 'E' && xsr.buffer[xsr.state + 21] == 'F' && xsr.ValidTagEnd(22))
				{
					xsr.state += 22;

					package.m_MAPPED_OPERATION_IREF = OPERATION_IN_SYSTEM_INSTANCE_REF.FromXml_sub(xsr, out bool s_bScanEndTag_childBlock);
					if (s_bScanEndTag_childBlock)
					{
						#region ...and its end tag
						{
							// 24 = "</" plus 21 letters, plus the '>' test at index 23.
							xsr.EnsureBuffer(24);

							if (xsr.buffer[xsr.state + 0] != '<' || xsr.buffer[xsr.state + 1] != '/' || xsr.buffer[xsr.state + 2] != 'M' || xsr.buffer[xsr.state + 3] != 'A' || xsr.buffer[xsr.state + 4] != 'P' || xsr.buffer[xsr.state + 5] != 'P' || xsr.buffer[xsr.state + 6] != 'E' || xsr.buffer[xsr.state + 7] != 'D' ||
								xsr.buffer[xsr.state + 8] != '-' || xsr.buffer[xsr.state + 9] != 'O' || xsr.buffer[xsr.state + 10] != 'P' || xsr.buffer[xsr.state + 11] != 'E' || xsr.buffer[xsr.state + 12] != 'R' || xsr.buffer[xsr.state + 13] != 'A' || xsr.buffer[xsr.state + 14] != 'T' || xsr.buffer[xsr.state + 15] != 'I' ||
								xsr.buffer[xsr.state + 16] != 'O' || xsr.buffer[xsr.state + 17] != 'N' || xsr.buffer[xsr.state + 18] != '-' || xsr.buffer[xsr.state + 19] != 'I' || xsr.buffer[xsr.state + 20] != 'R' || xsr.buffer[xsr.state + 21] != 'E' || xsr.buffer[xsr.state + 22] != 'F')
							{
										xsr.ParseInvalidTerminateFast("MAPPED-OPERATION-IREF");
							}

									// Moves past "</MAPPED-OPERATION-IREF", 23 characters.
									xsr.state += 23;

									if (xsr.buffer[xsr.state + 0] == '>')
									{
										xsr.state++;
									}
									else
									{
										xsr.SkipWS_EOF_error();
									}
						}
						#endregion
					}
				}
				#endregion

				xsr.tagStackPtr--;
				xsr.SkipWhiteSpace();
				xsr.tagStackPtr++;
				xsr.tagStack[xsr.tagStackPtr] = "PRIMITIVE-TYPE-MAPPINGS";
				// 25 = '<' plus the 23 letters of PRIMITIVE-TYPE-MAPPINGS, plus the character
				// checked by ValidTagEnd(24).
				xsr.EnsureBuffer(25);

				#region PRIMITIVE_TYPE_MAPPINGS = CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGPRIMITIVE-TYPE-MAPPINGS...
				if (xsr.buffer[xsr.state + 0] == '<' && xsr.buffer[xsr.state + 1] == 'P' && xsr.buffer[xsr.state + 2] == 'R' && xsr.buffer[xsr.state + 3] == 'I' && xsr.buffer[xsr.state + 4] == 'M' && xsr.buffer[xsr.state + 5] == 'I' && xsr.buffer[xsr.state + 6] == 'T' && xsr.buffer[xsr.state + 7] == 'I' &&
					xsr.buffer[xsr.state + 8] == 'V' && xsr.buffer[xsr.state + 9] == 'E' && xsr.buffer[xsr.state + 10] == '-' && xsr.buffer[xsr.state + 11] == 'T' && xsr.buffer[xsr.state + 12] == 'Y' && xsr.buffer[xsr.state + 13] == 'P' && xsr.buffer[xsr.state + 14] == 'E' && xsr.buffer[xsr.state + 15] == '-' &&
					xsr.buffer[xsr.state + 16] == 'M' && xsr.buffer[xsr.state + 17] == 'A' && xsr.buffer[xsr.state + 18] == 'P' && xsr.buffer[xsr.state + 19] == 'P' && xsr.buffer[xsr.state + 20] == 'I' && xsr.buffer[xsr.state + 21] == 'N' && xsr.buffer[xsr.state + 22] == 'G' && xsr.buffer[xsr.state + 23] == 'S' && xsr.ValidTagEnd(24))
				{
					xsr.state += 24;

					package.m_PRIMITIVE_TYPE_MAPPINGS = CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGPRIMITIVE_TYPE_MAPPINGS.FromXml_sub(xsr, out bool s_bScanEndTag_childBlock);
					if (s_bScanEndTag_childBlock)
					{
						#region ...and its end tag
						{
							// 26 = "</" plus 23 letters, plus the '>' test at index 25.
							xsr.EnsureBuffer(26);

							if (xsr.buffer[xsr.state + 0] != '<' || xsr.buffer[xsr.state + 1] != '/' || xsr.buffer[xsr.state + 2] != 'P' || xsr.buffer[xsr.state + 3] != 'R' || xsr.buffer[xsr.state + 4] != 'I' || xsr.buffer[xsr.state + 5] != 'M' || xsr.buffer[xsr.state + 6] != 'I' || xsr.buffer[xsr.state + 7] != 'T' ||
								xsr.buffer[xsr.state + 8] != 'I' || xsr.buffer[xsr.state + 9] != 'V' || xsr.buffer[xsr.state + 10] != 'E' || xsr.buffer[xsr.state + 11] != '-' || xsr.buffer[xsr.state + 12] != 'T' || xsr.buffer[xsr.state + 13] != 'Y' || xsr.buffer[xsr.state + 14] != 'P' || xsr.buffer[xsr.state + 15] != 'E' ||
								xsr.buffer[xsr.state + 16] != '-' || xsr.buffer[xsr.state + 17] != 'M' || xsr.buffer[xsr.state + 18] != 'A' || xsr.buffer[xsr.state + 19] != 'P' || xsr.buffer[xsr.state + 20] != 'P' || xsr.buffer[xsr.state + 21] != 'I' || xsr.buffer[xsr.state + 22] != 'N' || xsr.buffer[xsr.state + 23] != 'G' || xsr.buffer[xsr.state + 24] != 'S')
							{
										xsr.ParseInvalidTerminateFast("PRIMITIVE-TYPE-MAPPINGS");
							}

									// Moves past "</PRIMITIVE-TYPE-MAPPINGS", 25 characters.
									xsr.state += 25;

									if (xsr.buffer[xsr.state + 0] == '>')
									{
										xsr.state++;
									}
									else
									{
										xsr.SkipWS_EOF_error();
									}
						}
						#endregion
					}
				}
				#endregion

				xsr.tagStackPtr--;
				xsr.SkipWhiteSpace();
				xsr.tagStackPtr++;
				xsr.tagStack[xsr.tagStackPtr] = "REQUEST-GROUP-REF";
				// 19 = '<' plus the 17 letters of REQUEST-GROUP-REF, plus the character checked by
				// ValidTagEnd(18).
				xsr.EnsureBuffer(19);

				#region REQUEST_GROUP_REF = CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGREQUEST-GROUP-REF...
				if (xsr.buffer[xsr.state + 0] == '<' && xsr.buffer[xsr.state + 1] == 'R' && xsr.buffer[xsr.state + 2] == 'E' && xsr.buffer[xsr.state + 3] == 'Q' && xsr.buffer[xsr.state + 4] == 'U' && xsr.buffer[xsr.state + 5] == 'E' && xsr.buffer[xsr.state + 6] == 'S' && xsr.buffer[xsr.state + 7] == 'T' &&
					xsr.buffer[xsr.state + 8] == '-' && xsr.buffer[xsr.state + 9] == 'G' && xsr.buffer[xsr.state + 10] == 'R' && xsr.buffer[xsr.state + 11] == 'O' && xsr.buffer[xsr.state + 12] == 'U' && xsr.buffer[xsr.state + 13] == 'P' && xsr.buffer[xsr.state + 14] == '-' && xsr.buffer[xsr.state + 15] == 'R' &&
					xsr.buffer[xsr.state + 16] == 'E' && xsr.buffer[xsr.state + 17] == 'F' && xsr.ValidTagEnd(18))
				{
					xsr.state += 18;

					package.m_REQUEST_GROUP_REF = CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGREQUEST_GROUP_REF.FromXml_sub(xsr, out bool s_bScanEndTag_childBlock);
					if (s_bScanEndTag_childBlock)
					{
						#region ...and its end tag
						{
							// 20 = "</" plus 17 letters, plus the '>' test at index 19.
							xsr.EnsureBuffer(20);

							if (xsr.buffer[xsr.state + 0] != '<' || xsr.buffer[xsr.state + 1] != '/' || xsr.buffer[xsr.state + 2] != 'R' || xsr.buffer[xsr.state + 3] != 'E' || xsr.buffer[xsr.state + 4] != 'Q' || xsr.buffer[xsr.state + 5] != 'U' || xsr.buffer[xsr.state + 6] != 'E' || xsr.buffer[xsr.state + 7] != 'S' ||
								xsr.buffer[xsr.state + 8] != 'T' || xsr.buffer[xsr.state + 9] != '-' || xsr.buffer[xsr.state + 10] != 'G' || xsr.buffer[xsr.state + 11] != 'R' || xsr.buffer[xsr.state + 12] != 'O' || xsr.buffer[xsr.state + 13] != 'U' || xsr.buffer[xsr.state + 14] != 'P' || xsr.buffer[xsr.state + 15] != '-' ||
								xsr.buffer[xsr.state + 16] != 'R' || xsr.buffer[xsr.state + 17] != 'E' || xsr.buffer[xsr.state + 18] != 'F')
							{
										xsr.ParseInvalidTerminateFast("REQUEST-GROUP-REF");
							}

									// Moves past "</REQUEST-GROUP-REF", 19 characters.
									xsr.state += 19;

									if (xsr.buffer[xsr.state + 0] == '>')
									{
										xsr.state++;
									}
									else
									{
										xsr.SkipWS_EOF_error();
									}
						}
						#endregion
					}
				}
				#endregion

				xsr.tagStackPtr--;
				xsr.SkipWhiteSpace();
				xsr.tagStackPtr++;
				xsr.tagStack[xsr.tagStackPtr] = "RESPONSE-GROUP-REF";
				// 20 = '<' plus the 18 letters of RESPONSE-GROUP-REF, plus the character checked
				// by ValidTagEnd(19).
				xsr.EnsureBuffer(20);

				#region RESPONSE_GROUP_REF = CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGRESPONSE-GROUP-REF...
				// This shares "<RE" with the previous slot and differs at index 3 ('S' versus
				// 'Q'). Because each slot is tried once, a REQUEST-GROUP-REF placed after this one
				// is not read.
				if (xsr.buffer[xsr.state + 0] == '<' && xsr.buffer[xsr.state + 1] == 'R' && xsr.buffer[xsr.state + 2] == 'E' && xsr.buffer[xsr.state + 3] == 'S' && xsr.buffer[xsr.state + 4] == 'P' && xsr.buffer[xsr.state + 5] == 'O' && xsr.buffer[xsr.state + 6] == 'N' && xsr.buffer[xsr.state + 7] == 'S' &&
					xsr.buffer[xsr.state + 8] == 'E' && xsr.buffer[xsr.state + 9] == '-' && xsr.buffer[xsr.state + 10] == 'G' && xsr.buffer[xsr.state + 11] == 'R' && xsr.buffer[xsr.state + 12] == 'O' && xsr.buffer[xsr.state + 13] == 'U' && xsr.buffer[xsr.state + 14] == 'P' && xsr.buffer[xsr.state + 15] == '-' &&
					xsr.buffer[xsr.state + 16] == 'R' && xsr.buffer[xsr.state + 17] == 'E' && xsr.buffer[xsr.state + 18] == 'F' && xsr.ValidTagEnd(19))
				{
					xsr.state += 19;

					package.m_RESPONSE_GROUP_REF = CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGRESPONSE_GROUP_REF.FromXml_sub(xsr, out bool s_bScanEndTag_childBlock);
					if (s_bScanEndTag_childBlock)
					{
						#region ...and its end tag
						{
							// 21 = "</" plus 18 letters, plus the '>' test at index 20.
							xsr.EnsureBuffer(21);

							if (xsr.buffer[xsr.state + 0] != '<' || xsr.buffer[xsr.state + 1] != '/' || xsr.buffer[xsr.state + 2] != 'R' || xsr.buffer[xsr.state + 3] != 'E' || xsr.buffer[xsr.state + 4] != 'S' || xsr.buffer[xsr.state + 5] != 'P' || xsr.buffer[xsr.state + 6] != 'O' || xsr.buffer[xsr.state + 7] != 'N' ||
								xsr.buffer[xsr.state + 8] != 'S' || xsr.buffer[xsr.state + 9] != 'E' || xsr.buffer[xsr.state + 10] != '-' || xsr.buffer[xsr.state + 11] != 'G' || xsr.buffer[xsr.state + 12] != 'R' || xsr.buffer[xsr.state + 13] != 'O' || xsr.buffer[xsr.state + 14] != 'U' || xsr.buffer[xsr.state + 15] != 'P' ||
								xsr.buffer[xsr.state + 16] != '-' || xsr.buffer[xsr.state + 17] != 'R' || xsr.buffer[xsr.state + 18] != 'E' || xsr.buffer[xsr.state + 19] != 'F')
							{
										xsr.ParseInvalidTerminateFast("RESPONSE-GROUP-REF");
							}

									// Moves past "</RESPONSE-GROUP-REF", 20 characters.
									xsr.state += 20;

									if (xsr.buffer[xsr.state + 0] == '>')
									{
										xsr.state++;
									}
									else
									{
										xsr.SkipWS_EOF_error();
									}
						}
						#endregion
					}
				}
				#endregion

				xsr.tagStackPtr--;
				xsr.SkipWhiteSpace();
				xsr.tagStackPtr++;
				xsr.tagStack[xsr.tagStackPtr] = "SEQUENCE-COUNTER";
				// 18 = '<' plus the 16 letters of SEQUENCE-COUNTER, plus the character checked by
				// ValidTagEnd(17).
				xsr.EnsureBuffer(18);

				#region SEQUENCE_COUNTER = SEQUENCE-COUNTER-MAPPING...
				if (xsr.buffer[xsr.state + 0] == '<' && xsr.buffer[xsr.state + 1] == 'S' && xsr.buffer[xsr.state + 2] == 'E' && xsr.buffer[xsr.state + 3] == 'Q' && xsr.buffer[xsr.state + 4] == 'U' && xsr.buffer[xsr.state + 5] == 'E' && xsr.buffer[xsr.state + 6] == 'N' && xsr.buffer[xsr.state + 7] == 'C' &&
					xsr.buffer[xsr.state + 8] == 'E' && xsr.buffer[xsr.state + 9] == '-' && xsr.buffer[xsr.state + 10] == 'C' && xsr.buffer[xsr.state + 11] == 'O' && xsr.buffer[xsr.state + 12] == 'U' && xsr.buffer[xsr.state + 13] == 'N' && xsr.buffer[xsr.state + 14] == 'T' && xsr.buffer[xsr.state + 15] == 'E' &&
					xsr.buffer[xsr.state + 16] == 'R' && xsr.ValidTagEnd(17))
				{
					xsr.state += 17;

					package.m_SEQUENCE_COUNTER = SEQUENCE_COUNTER_MAPPING.FromXml_sub(xsr, out bool s_bScanEndTag_childBlock);
					if (s_bScanEndTag_childBlock)
					{
						#region ...and its end tag
						{
							// 19 = "</" plus 16 letters, plus the '>' test at index 18.
							xsr.EnsureBuffer(19);

							if (xsr.buffer[xsr.state + 0] != '<' || xsr.buffer[xsr.state + 1] != '/' || xsr.buffer[xsr.state + 2] != 'S' || xsr.buffer[xsr.state + 3] != 'E' || xsr.buffer[xsr.state + 4] != 'Q' || xsr.buffer[xsr.state + 5] != 'U' || xsr.buffer[xsr.state + 6] != 'E' || xsr.buffer[xsr.state + 7] != 'N' ||
								xsr.buffer[xsr.state + 8] != 'C' || xsr.buffer[xsr.state + 9] != 'E' || xsr.buffer[xsr.state + 10] != '-' || xsr.buffer[xsr.state + 11] != 'C' || xsr.buffer[xsr.state + 12] != 'O' || xsr.buffer[xsr.state + 13] != 'U' || xsr.buffer[xsr.state + 14] != 'N' || xsr.buffer[xsr.state + 15] != 'T' ||
								xsr.buffer[xsr.state + 16] != 'E' || xsr.buffer[xsr.state + 17] != 'R')
							{
										xsr.ParseInvalidTerminateFast("SEQUENCE-COUNTER");
							}

									// Moves past "</SEQUENCE-COUNTER", 18 characters.
									xsr.state += 18;

									if (xsr.buffer[xsr.state + 0] == '>')
									{
										xsr.state++;
									}
									else
									{
										xsr.SkipWS_EOF_error();
									}
						}
						#endregion
					}
				}
				#endregion

				// The final pop returns tagStackPtr to its value on entry. The trailing whitespace
				// skip leaves state at whatever follows the last child, normally this element's
				// own end tag, which the caller matches.
				xsr.tagStackPtr--;
				xsr.SkipWhiteSpace();
			}
			else
			{
				// With no children to read, only the whitespace after the start tag is skipped
				// before returning.
				xsr.SkipWhiteSpace();	
			}
			#endregion

			#region Done!
			// Returns the filled object. Children not present, or not in their expected slot,
			// remain null, as do S and T when they were not given.
			return package;
			#endregion
		}
	}
}
