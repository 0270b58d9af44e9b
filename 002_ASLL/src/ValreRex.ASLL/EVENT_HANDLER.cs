/*
 * Converts an EVENT-HANDLER element between its object form and XML text in both directions. ToXml
 * and WriteXml write the S and T attributes and then each non-null child element in a fixed order,
 * and each child writes itself through its own ToXml. FromXml wraps a string in a scanner and
 * passes it to Scan. Scan accepts S and T in any order, then reads the child elements in the same
 * fixed order that WriteXml uses, and each child type parses itself through its own Scan. The
 * protected fields are the state that both directions share: WriteXml reads them, and Scan fills
 * them on a new instance.
 */
using ValreRex.Xml.Dialects.File_EVENT_HANDLER;
using System;
using System.IO;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class EVENT_HANDLER : ARReferrable
    {
        /// <summary>
        /// A null value in any of these fields means the child element is absent. WriteXml emits
        /// nothing for a null field, and Scan leaves a field null when its element is not found at
        /// its expected position.
        /// </summary>
        protected EVENT_HANDLERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected EVENT_HANDLERAPPLICATION_ENDPOINT_REF m_APPLICATION_ENDPOINT_REF;
        protected EVENT_HANDLERCONSUMED_EVENT_GROUP_REFS m_CONSUMED_EVENT_GROUP_REFS;
        protected POSITIVE_INTEGER m_EVENT_GROUP_IDENTIFIER;
        protected EVENT_HANDLEREVENT_MULTICAST_ADDRESSS m_EVENT_MULTICAST_ADDRESSS;
        protected POSITIVE_INTEGER m_MULTICAST_THRESHOLD;
        protected EVENT_HANDLERPDU_ACTIVATION_ROUTING_GROUPS m_PDU_ACTIVATION_ROUTING_GROUPS;
        protected EVENT_HANDLERROUTING_GROUP_REFS m_ROUTING_GROUP_REFS;
        protected SD_SERVER_CONFIG m_SD_SERVER_CONFIG;
        protected EVENT_HANDLERSD_SERVER_EG_TIMING_CONFIGS m_SD_SERVER_EG_TIMING_CONFIGS;
        protected VARIATION_POINT m_VARIATION_POINT;

        public EVENT_HANDLERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
            {
                get { return m_SHORT_NAME_FRAGMENTS; }
                set { m_SHORT_NAME_FRAGMENTS = value; }
            }


        public EVENT_HANDLERAPPLICATION_ENDPOINT_REF APPLICATION_ENDPOINT_REF
            {
                get { return m_APPLICATION_ENDPOINT_REF; }
                set { m_APPLICATION_ENDPOINT_REF = value; }
            }


        public EVENT_HANDLERCONSUMED_EVENT_GROUP_REFS CONSUMED_EVENT_GROUP_REFS
            {
                get { return m_CONSUMED_EVENT_GROUP_REFS; }
                set { m_CONSUMED_EVENT_GROUP_REFS = value; }
            }


        public POSITIVE_INTEGER EVENT_GROUP_IDENTIFIER
            {
                get { return m_EVENT_GROUP_IDENTIFIER; }
                set { m_EVENT_GROUP_IDENTIFIER = value; }
            }


        public EVENT_HANDLEREVENT_MULTICAST_ADDRESSS EVENT_MULTICAST_ADDRESSS
            {
                get { return m_EVENT_MULTICAST_ADDRESSS; }
                set { m_EVENT_MULTICAST_ADDRESSS = value; }
            }


        public POSITIVE_INTEGER MULTICAST_THRESHOLD
            {
                get { return m_MULTICAST_THRESHOLD; }
                set { m_MULTICAST_THRESHOLD = value; }
            }


        public EVENT_HANDLERPDU_ACTIVATION_ROUTING_GROUPS PDU_ACTIVATION_ROUTING_GROUPS
            {
                get { return m_PDU_ACTIVATION_ROUTING_GROUPS; }
                set { m_PDU_ACTIVATION_ROUTING_GROUPS = value; }
            }


        public EVENT_HANDLERROUTING_GROUP_REFS ROUTING_GROUP_REFS
            {
                get { return m_ROUTING_GROUP_REFS; }
                set { m_ROUTING_GROUP_REFS = value; }
            }


        public SD_SERVER_CONFIG SD_SERVER_CONFIG
            {
                get { return m_SD_SERVER_CONFIG; }
                set { m_SD_SERVER_CONFIG = value; }
            }


        public EVENT_HANDLERSD_SERVER_EG_TIMING_CONFIGS SD_SERVER_EG_TIMING_CONFIGS
            {
                get { return m_SD_SERVER_EG_TIMING_CONFIGS; }
                set { m_SD_SERVER_EG_TIMING_CONFIGS = value; }
            }


        public VARIATION_POINT VARIATION_POINT
            {
                get { return m_VARIATION_POINT; }
                set { m_VARIATION_POINT = value; }
            }

        /// <summary>
        /// Writes this element and then a trailing carriage return and line feed. WriteXml, which
        /// nested callers use, does not add that line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
	        // LicenseGuard.Current.Check() runs before anything is written, so any effect it has
	        // comes before the output starts.
	        LicenseGuard.Current.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag with its attributes, then every non-null child in fixed order, then
        /// the end tag. sType is the element type the caller expects. If it differs from
        /// EVENT-HANDLER, an xsi:type attribute is added so a reader can tell the actual type.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves buffer space for the start tag and attributes only, allowing 8 characters
            // per attribute character to cover escaping. Children reserve their own space when
            // they write. For example, with sTag "EVENT-HANDLER" (13 characters), S "ab" and a
            // null T, the sum is 5+13+5+16+5+0+13+12 = 69.
            int iLenReq = 5 + sTag.Length + 5 +
                (m_S == null ? 0 : m_S.Length * 8) + 5 +
                (m_T == null ? 0 : m_T.Length * 8) + 13 +
                12;

			// AddCapacity is a capacity hint sized from iLenReq. The Append calls that follow
			// still write the actual text.
			sbXml.AddCapacity((uint)iLenReq);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The comparison is an exact, case-sensitive string match. A caller that passes
            // "EVENT-HANDLER" gets a tag without xsi:type.
            if (sType != "EVENT-HANDLER")
                sbXml.Append(" xsi:type=\"EVENT-HANDLER\"");

            // An attribute is written only when its value is non-null. AppendEscaped escapes the
            // value for XML; an empty string still produces an attribute with an empty value.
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
            // The line break after the start tag puts each child on its own line.
            sbXml.Append('>', '\r', '\n');

			// The children are written in the same order that Scan expects them. If this order
			// changes without matching changes in Scan, the output can no longer be read back.
			// SHORT-NAME is skipped when null, but Scan requires it.
			if (m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_APPLICATION_ENDPOINT_REF != null)
				m_APPLICATION_ENDPOINT_REF.ToXml(sbXml, "APPLICATION-ENDPOINT-REF", "EVENT-HANDLERAPPLICATION-ENDPOINT-REF");
			if (m_CONSUMED_EVENT_GROUP_REFS != null)
				m_CONSUMED_EVENT_GROUP_REFS.ToXml(sbXml, "CONSUMED-EVENT-GROUP-REFS");
			if (m_EVENT_GROUP_IDENTIFIER != null)
				m_EVENT_GROUP_IDENTIFIER.ToXml(sbXml, "EVENT-GROUP-IDENTIFIER", "POSITIVE-INTEGER");
			if (m_EVENT_MULTICAST_ADDRESSS != null)
				m_EVENT_MULTICAST_ADDRESSS.ToXml(sbXml, "EVENT-MULTICAST-ADDRESSS");
			if (m_MULTICAST_THRESHOLD != null)
				m_MULTICAST_THRESHOLD.ToXml(sbXml, "MULTICAST-THRESHOLD", "POSITIVE-INTEGER");
			if (m_PDU_ACTIVATION_ROUTING_GROUPS != null)
				m_PDU_ACTIVATION_ROUTING_GROUPS.ToXml(sbXml, "PDU-ACTIVATION-ROUTING-GROUPS");
			if (m_ROUTING_GROUP_REFS != null)
				m_ROUTING_GROUP_REFS.ToXml(sbXml, "ROUTING-GROUP-REFS");
			if (m_SD_SERVER_CONFIG != null)
				m_SD_SERVER_CONFIG.ToXml(sbXml, "SD-SERVER-CONFIG", "SD-SERVER-CONFIG");
			if (m_SD_SERVER_EG_TIMING_CONFIGS != null)
				m_SD_SERVER_EG_TIMING_CONFIGS.ToXml(sbXml, "SD-SERVER-EG-TIMING-CONFIGS");
			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

            // AppendEndTag closes the element using the same sTag that opened it.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root element is expected to be EVENT-HANDLER. The
        /// using block disposes the scanner even if Scan throws.
        /// </summary>
        public static EVENT_HANDLER FromXml(string sXml)
        {
	        LicenseGuard.Current.Check();
            // The flag returned through out is discarded because the scanner is not used again
            // after the root element.
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "EVENT-HANDLER", false))
				return Scan(reader, out bool _);
        }

		/// <summary>
		/// Reads the 16-bit character at Position + offset. The scanner buffer is addressed in
		/// bytes, so the character index is multiplied by 2. These readers do no bounds checking of
		/// their own, so each caller first calls EnsureChars with a count that covers its furthest
		/// read.
		/// </summary>
		private static unsafe ushort ReadChar(global::Native.XmlStreamScanner s, uint offset)
		{
			return *(ushort*)((byte*)s.Buffer + (s.Position + offset) * 2u);
		}

		/// <summary>
		/// Reads two consecutive characters as one 32-bit value. For example, offset 9 covers
		/// characters 9 and 10.
		/// </summary>
		private static unsafe uint ReadUInt(global::Native.XmlStreamScanner s, uint offset)
		{
			return *(uint*)((byte*)s.Buffer + (s.Position + offset) * 2u);
		}

		/// <summary>
		/// Reads four consecutive characters as one 64-bit value. For example, offset 5 covers
		/// characters 5 to 8. This lets a tag name be compared four characters at a time.
		/// </summary>
		private static unsafe long ReadLong(global::Native.XmlStreamScanner s, uint offset)
		{
			return *(long*)((byte*)s.Buffer + (s.Position + offset) * 2u);
		}

		/// <summary>
		/// Consumes what is left of an end tag after the name has been matched. If the next
		/// character equals the tested constant, the position advances by one character; otherwise
		/// SkipToTagEnd handles the rest.
		/// </summary>
		private static void FinishEndTag(global::Native.XmlStreamScanner s)
		{
			if (ReadChar(s, 0u) == 62)
				s.Position += 1;
			else
				s.SkipToTagEnd();
		}

		/// <summary>
		/// Builds a new EVENT_HANDLER from a scanner positioned just after the element name in its
		/// start tag. bScanEndTag tells the caller whether content and a closing tag follow. Each
		/// child branch in this method uses that flag from its child's Scan to decide whether to
		/// match the child's end tag.
		/// </summary>
		internal static EVENT_HANDLER Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			EVENT_HANDLER result = new EVENT_HANDLER();
			// These flags detect a repeated attribute. The second occurrence of S or T throws
			// eRepeatedAttribute instead of overwriting the first value.
			bool bHaveS = false;
			bool bHaveT = false;
			// Attribute loop. Each pass either reads S, reads T, stops at the end of the start
			// tag, or skips one unrecognized attribute through SkipAttribute. Unknown attributes
			// therefore do not cause an error.
			while (true)
			{
				s.SkipWhitespace();
				s.EnsureChars(2);
				// CurrentAttribute is set before each test, so any exception raised while that
				// attribute is being read reports its name.
				s.CurrentAttribute = "S";
				// Compares the next two characters, read as one 32-bit value, with a fixed
				// constant. On a match, the position moves past those two characters and
				// ReadAttributeValue reads the quoted value.
				if (ReadUInt(s, 0u) == 3997779u)
				{
					s.Position += 2;
					if (bHaveS)
						throw new XmlScanException(Error.eRepeatedAttribute, "S", s.Location);
					result.m_S = s.ReadAttributeValue();
					bHaveS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (ReadUInt(s, 0u) == 3997780u)
				{
					s.Position += 2;
					if (bHaveT)
						throw new XmlScanException(Error.eRepeatedAttribute, "T", s.Location);
					result.m_T = s.ReadAttributeValue();
					bHaveT = true;
					continue;
				}
				// The loop ends when the current character equals the first constant, or when the
				// current and next characters equal the second pair. Neither form is consumed
				// here.
				if (ReadChar(s, 0u) == 62 || ReadChar(s, 0u) == 47 && ReadChar(s, 1u) == 62)
					break;
				s.SkipAttribute();
			}

			// CurrentAttribute is cleared so that later errors are not attributed to S or T.
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// In the single-character case, the start tag is known to open content. Otherwise
			// ReadStartTagEnd consumes the rest of the tag and returns whether content and an end
			// tag follow. When it returns false, no children are read, the fields stay null, and
			// the caller receives false.
			if (ReadChar(s, 0u) == 62)
				s.Position += 1;
			else
				bScanEndTag = s.ReadStartTagEnd();
			if (bScanEndTag)
				{
				s.SkipWhitespace();
				// Each child branch raises Depth and stores the child's name in Path before
				// matching, then lowers Depth afterwards. This keeps error locations pointing at
				// the right element, and Depth returns to its starting value after every branch.
				s.Depth += 1;
				s.Path[s.Depth] = "SHORT-NAME";
				// Twelve characters cover every offset this match reads, from index 0 through
				// index 11, which IsTagEnd examines.
				s.EnsureChars(12);
				// Matches the start tag by comparing single characters, then OR-ing the
				// differences between fixed constants and the values read at offsets 1, 5 and 9.
				// The OR is zero only if every difference is zero, so one mismatched value makes
				// it nonzero. IsTagEnd is then tested at the offset just past the compared
				// characters.
				if (ReadChar(s, 0u) == 60 && ReadChar(s, 8u) == 65 &&
					(ReadLong(s, 1u) - 23081287397408851L |
					ReadLong(s, 5u) - 18296208496590932L |
					(long)(ReadUInt(s, 9u) - 4522061u)) == 0L && s.IsTagEnd(11u))
				{
					// The position advances by the same count passed to IsTagEnd, so
					// IDENTIFIER.Scan starts right after the name, ready for attributes.
					s.Position += 11;
					bool bEndShortName;
					// SHORT-NAME is the only required child. If it is missing or not first, the
					// else branch throws eOutOfOrder.
					result.m_SHORT_NAME = IDENTIFIER.Scan(s, out bEndShortName);
					if (bEndShortName)
						{
						s.EnsureChars(13);
						// End-tag match. The first two characters are compared with a constant
						// shared by every end-tag check in this method. The name constants are the
						// same as those in the start-tag match, but each offset is one higher.
						if (((long)(ReadUInt(s, 0u) - 3080252u) |
							ReadLong(s, 2u) - 23081287397408851L |
							ReadLong(s, 6u) - 18296208496590932L |
							(long)(ReadUInt(s, 10u) - 4522061u)) != 0L)
							s.FailEndTag("SHORT-NAME");
						// The advance is one more than for the start tag, which accounts for the
						// extra leading character of the end tag. FinishEndTag then consumes the
						// rest.
						s.Position += 12;
						FinishEndTag(s);
					}
				}
				else
					throw new XmlScanException(Error.eOutOfOrder, "SHORT-NAME", s.Location);
				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				// From here on, every child is optional. If the match fails, the field stays null
				// and scanning moves to the next expected child. Each child is tried only once, at
				// its own position, so a child placed before one listed earlier is not picked up
				// in this pass.
				s.Path[s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.EnsureChars(22);
				if (ReadChar(s, 0u) == 60 && ReadChar(s, 8u) == 65 &&
					(ReadLong(s, 1u) - 23081287397408851L |
					ReadLong(s, 5u) - 18296208496590932L |
					ReadLong(s, 9u) - 19703441647796301L |
					ReadLong(s, 13u) - 21673878153658450L |
					ReadLong(s, 17u) - 23362783849349189L) == 0L && s.IsTagEnd(21u))
				{
					s.Position += 21;
					bool bEndFragments;
					result.m_SHORT_NAME_FRAGMENTS = EVENT_HANDLERSHORT_NAME_FRAGMENTS.Scan(s, out bEndFragments);
					if (bEndFragments)
						{
						s.EnsureChars(23);
						if (((long)(ReadUInt(s, 0u) - 3080252u) |
							ReadLong(s, 2u) - 23081287397408851L |
							ReadLong(s, 6u) - 18296208496590932L |
							ReadLong(s, 10u) - 19703441647796301L |
							ReadLong(s, 14u) - 21673878153658450L |
							ReadLong(s, 18u) - 23362783849349189L) != 0L)
							s.FailEndTag("SHORT-NAME-FRAGMENTS");
						s.Position += 22;
						FinishEndTag(s);
					}
				}

				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.Path[s.Depth] = "APPLICATION-ENDPOINT-REF";
				// The EnsureChars count always equals the IsTagEnd offset plus one. For example,
				// 26 here matches IsTagEnd(25). The end-tag check then needs one more character,
				// 27.
				s.EnsureChars(26);
				if (ReadChar(s, 0u) == 60 && ReadChar(s, 8u) == 84 &&
					(ReadLong(s, 1u) - 21392441832636481L |
					ReadLong(s, 5u) - 23644177220960329L |
					ReadLong(s, 9u) - 12666708964606025L |
					ReadLong(s, 13u) - 22518290199740485L |
					ReadLong(s, 17u) - 23644233055928399L |
					ReadLong(s, 21u) - 19703544727863341L) == 0L && s.IsTagEnd(25u))
				{
					s.Position += 25;
					bool bEndEndpoint;
					result.m_APPLICATION_ENDPOINT_REF = EVENT_HANDLERAPPLICATION_ENDPOINT_REF.Scan(s, out bEndEndpoint);
					if (bEndEndpoint)
						{
						s.EnsureChars(27);
						if (((long)(ReadUInt(s, 0u) - 3080252u) |
							ReadLong(s, 2u) - 21392441832636481L |
							ReadLong(s, 6u) - 23644177220960329L |
							ReadLong(s, 10u) - 12666708964606025L |
							ReadLong(s, 14u) - 22518290199740485L |
							ReadLong(s, 18u) - 23644233055928399L |
							ReadLong(s, 22u) - 19703544727863341L) != 0L)
							s.FailEndTag("APPLICATION-ENDPOINT-REF");
						s.Position += 26;
						FinishEndTag(s);
					}
				}

				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.Path[s.Depth] = "CONSUMED-EVENT-GROUP-REFS";
				s.EnsureChars(27);
				// Odd-length names end with a single-character comparison, which is cast through
				// uint so that its difference can be OR-ed with the 64-bit terms.
				if (ReadChar(s, 0u) == 60 && ReadChar(s, 8u) == 68 &&
					(ReadLong(s, 1u) - 23362758079610947L |
					ReadLong(s, 5u) - 19140594774114389L |
					ReadLong(s, 9u) - 19422142764744749L |
					ReadLong(s, 13u) - 19984916625489998L |
					ReadLong(s, 17u) - 22518363214250066L |
					ReadLong(s, 21u) - 19703544727863341L |
					(long)(uint)(ReadChar(s, 25u) - 83)) == 0L && s.IsTagEnd(26u))
				{
					s.Position += 26;
					bool bEndConsumed;
					result.m_CONSUMED_EVENT_GROUP_REFS = EVENT_HANDLERCONSUMED_EVENT_GROUP_REFS.Scan(s, out bEndConsumed);
					if (bEndConsumed)
						{
						s.EnsureChars(28);
						if (((long)(ReadUInt(s, 0u) - 3080252u) |
							ReadLong(s, 2u) - 23362758079610947L |
							ReadLong(s, 6u) - 19140594774114389L |
							ReadLong(s, 10u) - 19422142764744749L |
							ReadLong(s, 14u) - 19984916625489998L |
							ReadLong(s, 18u) - 22518363214250066L |
							ReadLong(s, 22u) - 19703544727863341L |
							(long)(uint)(ReadChar(s, 26u) - 83)) != 0L)
							s.FailEndTag("CONSUMED-EVENT-GROUP-REFS");
						s.Position += 27;
						FinishEndTag(s);
					}
				}

				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.Path[s.Depth] = "EVENT-GROUP-IDENTIFIER";
				s.EnsureChars(24);
				// Both EVENT-GROUP-IDENTIFIER and MULTICAST-THRESHOLD are read by
				// POSITIVE_INTEGER.Scan. Only the tag name tells them apart.
				if (ReadChar(s, 0u) == 60 && ReadChar(s, 8u) == 82 &&
					(ReadLong(s, 1u) - 21955344541810757L |
					ReadLong(s, 5u) - 23081253035901012L |
					ReadLong(s, 9u) - 12666717554933839L |
					ReadLong(s, 13u) - 21955344540631113L |
					ReadLong(s, 17u) - 20547973952372820L |
					(long)(ReadUInt(s, 21u) - 5374021u)) == 0L && s.IsTagEnd(23u))
				{
					s.Position += 23;
					bool bEndGroupId;
					result.m_EVENT_GROUP_IDENTIFIER = POSITIVE_INTEGER.Scan(s, out bEndGroupId);
					if (bEndGroupId)
						{
						s.EnsureChars(25);
						if (((long)(ReadUInt(s, 0u) - 3080252u) |
							ReadLong(s, 2u) - 21955344541810757L |
							ReadLong(s, 6u) - 23081253035901012L |
							ReadLong(s, 10u) - 12666717554933839L |
							ReadLong(s, 14u) - 21955344540631113L |
							ReadLong(s, 18u) - 20547973952372820L |
							(long)(ReadUInt(s, 22u) - 5374021u)) != 0L)
							s.FailEndTag("EVENT-GROUP-IDENTIFIER");
						s.Position += 24;
						FinishEndTag(s);
					}
				}

				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.Path[s.Depth] = "EVENT-MULTICAST-ADDRESSS";
				s.EnsureChars(26);
				if (ReadChar(s, 0u) == 60 && ReadChar(s, 8u) == 85 &&
					(ReadLong(s, 1u) - 21955344541810757L |
					ReadLong(s, 5u) - 23925703735836756L |
					ReadLong(s, 9u) - 18859136977731660L |
					ReadLong(s, 13u) - 12666734734671937L |
					ReadLong(s, 17u) - 23081240152506433L |
					ReadLong(s, 21u) - 23362779554709573L) == 0L && s.IsTagEnd(25u))
				{
					s.Position += 25;
					bool bEndMulticast;
					result.m_EVENT_MULTICAST_ADDRESSS = EVENT_HANDLEREVENT_MULTICAST_ADDRESSS.Scan(s, out bEndMulticast);
					if (bEndMulticast)
						{
						s.EnsureChars(27);
						if (((long)(ReadUInt(s, 0u) - 3080252u) |
							ReadLong(s, 2u) - 21955344541810757L |
							ReadLong(s, 6u) - 23925703735836756L |
							ReadLong(s, 10u) - 18859136977731660L |
							ReadLong(s, 14u) - 12666734734671937L |
							ReadLong(s, 18u) - 23081240152506433L |
							ReadLong(s, 22u) - 23362779554709573L) != 0L)
							s.FailEndTag("EVENT-MULTICAST-ADDRESSS");
						s.Position += 26;
						FinishEndTag(s);
					}
				}

				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.Path[s.Depth] = "MULTICAST-THRESHOLD";
				s.EnsureChars(21);
				if (ReadChar(s, 0u) == 60 && ReadChar(s, 8u) == 83 &&
					(ReadLong(s, 1u) - 23644224466780237L |
					ReadLong(s, 5u) - 23362702244249673L |
					ReadLong(s, 9u) - 20266559103369300L |
					ReadLong(s, 13u) - 20266554809974866L |
					(long)(ReadUInt(s, 17u) - 4980815u) |
					(long)(uint)(ReadChar(s, 19u) - 68)) == 0L && s.IsTagEnd(20u))
				{
					s.Position += 20;
					bool bEndThreshold;
					result.m_MULTICAST_THRESHOLD = POSITIVE_INTEGER.Scan(s, out bEndThreshold);
					if (bEndThreshold)
						{
						s.EnsureChars(22);
						if (((long)(ReadUInt(s, 0u) - 3080252u) |
							ReadLong(s, 2u) - 23644224466780237L |
							ReadLong(s, 6u) - 23362702244249673L |
							ReadLong(s, 10u) - 20266559103369300L |
							ReadLong(s, 14u) - 20266554809974866L |
							(long)(ReadUInt(s, 18u) - 4980815u) |
							(long)(uint)(ReadChar(s, 20u) - 68)) != 0L)
							s.FailEndTag("MULTICAST-THRESHOLD");
						s.Position += 21;
						FinishEndTag(s);
					}
				}

				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.Path[s.Depth] = "PDU-ACTIVATION-ROUTING-GROUPS";
				s.EnsureChars(31);
				if (ReadChar(s, 0u) == 60 && ReadChar(s, 8u) == 73 &&
					(ReadLong(s, 1u) - 12666739028656208L |
					ReadLong(s, 5u) - 20548034081521729L |
					ReadLong(s, 9u) - 20548034081390678L |
					ReadLong(s, 13u) - 23081141368913999L |
					ReadLong(s, 17u) - 20548034082701391L |
					ReadLong(s, 21u) - 19984916624638030L |
					ReadLong(s, 25u) - 22518363214250066L |
					(long)(uint)(ReadChar(s, 29u) - 83)) == 0L && s.IsTagEnd(30u))
				{
					s.Position += 30;
					bool bEndActivation;
					result.m_PDU_ACTIVATION_ROUTING_GROUPS = EVENT_HANDLERPDU_ACTIVATION_ROUTING_GROUPS.Scan(s, out bEndActivation);
					if (bEndActivation)
						{
						s.EnsureChars(32);
						if (((long)(ReadUInt(s, 0u) - 3080252u) |
							ReadLong(s, 2u) - 12666739028656208L |
							ReadLong(s, 6u) - 20548034081521729L |
							ReadLong(s, 10u) - 20548034081390678L |
							ReadLong(s, 14u) - 23081141368913999L |
							ReadLong(s, 18u) - 20548034082701391L |
							ReadLong(s, 22u) - 19984916624638030L |
							ReadLong(s, 26u) - 22518363214250066L |
							(long)(uint)(ReadChar(s, 30u) - 83)) != 0L)
							s.FailEndTag("PDU-ACTIVATION-ROUTING-GROUPS");
						s.Position += 31;
						FinishEndTag(s);
					}
				}

				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.Path[s.Depth] = "ROUTING-GROUP-REFS";
				s.EnsureChars(20);
				if (ReadChar(s, 0u) == 60 && ReadChar(s, 8u) == 45 &&
					(ReadLong(s, 1u) - 23644263121092690L |
					ReadLong(s, 5u) - 12666678899769417L |
					ReadLong(s, 9u) - 23925712328196167L |
					ReadLong(s, 13u) - 19422125583302736L |
					(long)(ReadUInt(s, 17u) - 5439558u)) == 0L && s.IsTagEnd(19u))
				{
					s.Position += 19;
					bool bEndRouting;
					result.m_ROUTING_GROUP_REFS = EVENT_HANDLERROUTING_GROUP_REFS.Scan(s, out bEndRouting);
					if (bEndRouting)
						{
						s.EnsureChars(21);
						if (((long)(ReadUInt(s, 0u) - 3080252u) |
							ReadLong(s, 2u) - 23644263121092690L |
							ReadLong(s, 6u) - 12666678899769417L |
							ReadLong(s, 10u) - 23925712328196167L |
							ReadLong(s, 14u) - 19422125583302736L |
							(long)(ReadUInt(s, 18u) - 5439558u)) != 0L)
							s.FailEndTag("ROUTING-GROUP-REFS");
						s.Position += 20;
						FinishEndTag(s);
					}
				}

				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.Path[s.Depth] = "SD-SERVER-CONFIG";
				s.EnsureChars(18);
				if (ReadChar(s, 0u) == 60 && ReadChar(s, 8u) == 69 &&
					(ReadLong(s, 1u) - 23362616344969299L |
					ReadLong(s, 5u) - 19422142765596741L |
					ReadLong(s, 9u) - 22236810925899858L |
					ReadLong(s, 13u) - 19985036883656782L) == 0L && s.IsTagEnd(17u))
				{
					s.Position += 17;
					bool bEndServerConfig;
					// The fully qualified type name is needed here because the property
					// SD_SERVER_CONFIG has the same name as the type inside this class.
					result.m_SD_SERVER_CONFIG = ValreRex.ASLL.SD_SERVER_CONFIG.Scan(s, out bEndServerConfig);
					if (bEndServerConfig)
						{
						s.EnsureChars(19);
						if (((long)(ReadUInt(s, 0u) - 3080252u) |
							ReadLong(s, 2u) - 23362616344969299L |
							ReadLong(s, 6u) - 19422142765596741L |
							ReadLong(s, 10u) - 22236810925899858L |
							ReadLong(s, 14u) - 19985036883656782L) != 0L)
							s.FailEndTag("SD-SERVER-CONFIG");
						s.Position += 18;
						FinishEndTag(s);
					}
				}

				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.Path[s.Depth] = "SD-SERVER-EG-TIMING-CONFIGS";
				s.EnsureChars(29);
				if (ReadChar(s, 0u) == 60 && ReadChar(s, 8u) == 69 &&
					(ReadLong(s, 1u) - 23362616344969299L |
					ReadLong(s, 5u) - 19422142765596741L |
					ReadLong(s, 9u) - 19985019702149202L |
					ReadLong(s, 13u) - 21673886744838189L |
					ReadLong(s, 17u) - 12666678899769417L |
					ReadLong(s, 21u) - 19703583382372419L |
					(long)(ReadUInt(s, 25u) - 4653129u) |
					(long)(uint)(ReadChar(s, 27u) - 83)) == 0L && s.IsTagEnd(28u))
				{
					s.Position += 28;
					bool bEndTiming;
					result.m_SD_SERVER_EG_TIMING_CONFIGS = EVENT_HANDLERSD_SERVER_EG_TIMING_CONFIGS.Scan(s, out bEndTiming);
					if (bEndTiming)
						{
						s.EnsureChars(30);
						if (((long)(ReadUInt(s, 0u) - 3080252u) |
							ReadLong(s, 2u) - 23362616344969299L |
							ReadLong(s, 6u) - 19422142765596741L |
							ReadLong(s, 10u) - 19985019702149202L |
							ReadLong(s, 14u) - 21673886744838189L |
							ReadLong(s, 18u) - 12666678899769417L |
							ReadLong(s, 22u) - 19703583382372419L |
							(long)(ReadUInt(s, 26u) - 4653129u) |
							(long)(uint)(ReadChar(s, 28u) - 83)) != 0L)
							s.FailEndTag("SD-SERVER-EG-TIMING-CONFIGS");
						s.Position += 29;
						FinishEndTag(s);
					}
				}

				s.Depth -= 1;
				s.SkipWhitespace();
				s.Depth += 1;
				s.Path[s.Depth] = "VARIATION-POINT";
				s.EnsureChars(17);
				if (ReadChar(s, 0u) == 60 && ReadChar(s, 8u) == 79 &&
					(ReadLong(s, 1u) - 20548025491456086L |
					ReadLong(s, 5u) - 22236836698259521L |
					ReadLong(s, 9u) - 22236866760474702L |
					(long)(ReadUInt(s, 13u) - 5111881u) |
					(long)(uint)(ReadChar(s, 15u) - 84)) == 0L && s.IsTagEnd(16u))
				{
					s.Position += 16;
					bool bEndVariation;
					// The full name is used for the same reason as above, because the
					// VARIATION_POINT property shares its name with the type.
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bEndVariation);
					if (bEndVariation)
						{
						s.EnsureChars(18);
						if (((long)(ReadUInt(s, 0u) - 3080252u) |
							ReadLong(s, 2u) - 20548025491456086L |
							ReadLong(s, 6u) - 22236836698259521L |
							ReadLong(s, 10u) - 22236866760474702L |
							(long)(ReadUInt(s, 14u) - 5111881u) |
							(long)(uint)(ReadChar(s, 16u) - 84)) != 0L)
							s.FailEndTag("VARIATION-POINT");
						s.Position += 17;
						FinishEndTag(s);
					}
				}

				// After the last optional child, the scanner is left positioned just before
				// whatever follows, normally the closing tag of this element. The caller matches
				// that tag when bScanEndTag is true.
				s.Depth -= 1;
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			// result has only those fields set that were found in the input. Every other field
			// stays null.
			return result;
		}

    }
}
