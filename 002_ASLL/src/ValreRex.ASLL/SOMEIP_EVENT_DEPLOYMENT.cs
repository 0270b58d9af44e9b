/*
 * Writes and reads one XML element that carries up to three attributes (S, T, UUID), the shared
 * name and documentation children, and seven more child elements held in the fields below. ToXml
 * builds the start tag, then calls ToXml on each non-null child in a fixed order, then closes the
 * tag. FromXml walks a shared scanner: it reads the attributes in any order, then tries each child
 * in that same fixed order, advancing the cursor s.i and pushing each child name on s.sPath while
 * it parses. Because reading and writing use one order, a change to the child sequence must be
 * made in both.
 */
using ScanVariables = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_EVENT_DEPLOYMENT;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SOMEIP_EVENT_DEPLOYMENT : ARIdentifiable
	{
	    /// <summary>
	    /// Each child field is null when its element is absent; ToXml2 skips null fields and
	    /// FromXml leaves a field null when its tag is not found at its place in the order.
	    /// </summary>
	    protected SOMEIP_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected SOMEIP_EVENT_DEPLOYMENTEVENT_REF m_EVENT_REF;
		protected POSITIVE_INTEGER m_EVENT_ID;
		protected POSITIVE_INTEGER m_MAXIMUM_SEGMENT_LENGTH;
		protected TIME_VALUE m_SEPARATION_TIME;
		protected SERIALIZATION_TECHNOLOGY_ENUM m_SERIALIZER;
		protected TRANSPORT_LAYER_PROTOCOL_ENUM m_TRANSPORT_PROTOCOL;

		public SOMEIP_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
		    get { return m_SHORT_NAME_FRAGMENTS; }
		    set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public SOMEIP_EVENT_DEPLOYMENTEVENT_REF EVENT_REF
		{
		    get { return m_EVENT_REF; }
		    set { m_EVENT_REF = value; }
		}
		public POSITIVE_INTEGER EVENT_ID
		{
		    get { return m_EVENT_ID; }
		    set { m_EVENT_ID = value; }
		}
		public POSITIVE_INTEGER MAXIMUM_SEGMENT_LENGTH
		{
		    get { return m_MAXIMUM_SEGMENT_LENGTH; }
		    set { m_MAXIMUM_SEGMENT_LENGTH = value; }
		}
		public TIME_VALUE SEPARATION_TIME
		{
		    get { return m_SEPARATION_TIME; }
		    set { m_SEPARATION_TIME = value; }
		}
		public SERIALIZATION_TECHNOLOGY_ENUM SERIALIZER
		{
		    get { return m_SERIALIZER; }
		    set { m_SERIALIZER = value; }
		}
		public TRANSPORT_LAYER_PROTOCOL_ENUM TRANSPORT_PROTOCOL
		{
		    get { return m_TRANSPORT_PROTOCOL; }
		    set { m_TRANSPORT_PROTOCOL = value; }
		}

		/// <summary>
		/// Writes the element followed by CRLF; the asserts check only in debug builds, so a null
		/// tag in release fails later at sTag.Length.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			System.Diagnostics.Debug.Assert(sTag != null);
			System.Diagnostics.Debug.Assert(sType != null);

			ToXml2(sbXml, sTag, sType);

			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the element without a trailing line break, so callers that need it inline can
		/// skip the CRLF that ToXml adds.
		/// </summary>
		internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room for the start tag only: 5 covers '<', '>' and CRLF around the tag, 5
			// and 8 cover ` S="`, ` T="`, ` UUID="` with closing quotes, attribute text is counted
			// at 8 per char, and 23 + 12 = 35 is the length of the xsi:type text. With tag
			// "SOMEIP-EVENT-DEPLOYMENT" and no attributes: 5+23+5+5+8+23+12 = 81.
			int w = 
				5 + sTag.Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
				+ 23 + 12;
						
			sbXml.EnsureAvailableSpace((uint)w);
						
			sbXml.Append('<');
			sbXml.Append(sTag);
			
			// The xsi:type attribute appears only when the type the caller expects differs from
			// this element's own type name.
			if(sType != "SOMEIP-EVENT-DEPLOYMENT")
				sbXml.Append(" xsi:type=\"SOMEIP-EVENT-DEPLOYMENT\"");
						
			// attributes
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.Append_(m_S);
				sbXml.Append('\"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.Append_(m_T);
				sbXml.Append('\"');
			}
			if(m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.Append_(m_UUID);
				sbXml.Append('\"');
			}
			
			// The start tag is always closed with '>', even with no children, so this writer never
			// emits a self-closing tag.
			sbXml.Append('>', '\r', '\n');
						
			// sub-tags
			if(m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if(m_SHORT_NAME_FRAGMENTS != null)
			    m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if(m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if(m_DESC != null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if(m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if(m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if(m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if(m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if(m_EVENT_REF != null)
				m_EVENT_REF.ToXml(sbXml, "EVENT-REF", "SOMEIP-EVENT-DEPLOYMENTEVENT-REF");
			if(m_EVENT_ID != null)
				m_EVENT_ID.ToXml(sbXml, "EVENT-ID", "POSITIVE-INTEGER");
			if(m_MAXIMUM_SEGMENT_LENGTH != null)
				m_MAXIMUM_SEGMENT_LENGTH.ToXml(sbXml, "MAXIMUM-SEGMENT-LENGTH", "POSITIVE-INTEGER");
			if(m_SEPARATION_TIME != null)
				m_SEPARATION_TIME.ToXml(sbXml, "SEPARATION-TIME", "TIME-VALUE");
			if(m_SERIALIZER != null)
				m_SERIALIZER.ToXml(sbXml, "SERIALIZER", "SERIALIZATION-TECHNOLOGY-ENUM");
			if(m_TRANSPORT_PROTOCOL != null)
				m_TRANSPORT_PROTOCOL.ToXml(sbXml, "TRANSPORT-PROTOCOL", "TRANSPORT-LAYER-PROTOCOL-ENUM");
			sbXml.EndTag(sTag);
		}
		
		/// <summary>
		/// Parses a whole string whose root is this element; the scanner is disposed on return and
		/// the end-tag flag is discarded.
		/// </summary>
		public static SOMEIP_EVENT_DEPLOYMENT FromXml(string sXml)
		{
		    System.Diagnostics.Debug.Assert(sXml != null);

		    using (var s = new ScanVariables(sXml, "SOMEIP-EVENT-DEPLOYMENT", false))
				return FromXml(s, out _);
		}

		/// <summary>
		/// Called with the cursor just past the tag name. bScanEndTag tells the caller whether it
		/// must still consume this element's end tag; this method never reads its own end tag.
		/// </summary>
		internal static unsafe SOMEIP_EVENT_DEPLOYMENT FromXml(ScanVariables s, out bool bScanEndTag)
		{
			var o = new SOMEIP_EVENT_DEPLOYMENT();

			// attributes
			bool bS = false, bT = false, bUUID = false;

			// iterate attributes
			for(; ; ) // ... until end of start tag (found '>' or "/>")
			{
				s.TrimSpacesAndComment();
				// Five characters cover the longest literal tried here, "UUID=", and the
				// two-character "/>" check, so Matches and the index reads stay inside the buffer.
				s.EnsureMinimumRemainingLength(5);

				s.sDebugContext = "S";
				// The name must be followed directly by '=', so "S =" with a space does not match
				// this branch.
				if(Matches(s.pXml + s.i, "S="))
				{
					s.i += 2;

					if(bS)
						throw new XmlScanException(Error.DoubleAttributeError, "S", s.iLine);

					o.m_S = s.ScanAttributeValue();
					bS = true;
					continue;
				}
				
				s.sDebugContext = "T";
				if(Matches(s.pXml + s.i, "T="))
				{
					s.i += 2;

					if(bT)
						throw new XmlScanException(Error.DoubleAttributeError, "T", s.iLine);

					o.m_T = s.ScanAttributeValue();
					bT = true;
					continue;
				}

				s.sDebugContext = "UUID";
				if(Matches(s.pXml + s.i, "UUID="))
				{
					s.i += 5;

					if(bUUID)
						throw new XmlScanException(Error.DoubleAttributeError, "UUID", s.iLine);

					o.m_UUID = s.ScanAttributeValue();
					bUUID = true;
					continue;
				}

				// found '>' or "/>"
				if(s.pXml[s.i] == '>' || s.pXml[s.i] == '/' && s.pXml[s.i + 1] == '>')
					break;

				s.FindAttribute();
			}

			s.sDebugContext = null;

			// Self-closing tag with no sub-tags?
			bScanEndTag = true;
			// After '>' children may follow. Otherwise ScanEmptyTagEnd decides, and when it
			// returns false the children block is skipped entirely.
			if(s.pXml[s.i] == '>')
				++s.i; // skip '>'
			else
				bScanEndTag = s.ScanEmptyTagEnd();

			// Expect closing tag or sub-tag.
			if(bScanEndTag)
			{
				// SHORT-NAME
				s.TrimSpacesAndComment();
				// The child name stays on the path stack while its parser runs and is popped by
				// --s.iPath afterwards, keeping iPath balanced across all eleven children.
				s.sPath[++s.iPath] = "SHORT-NAME";
				// Twelve is the 11 characters of "<SHORT-NAME" plus one for IsTagNameEnd(11u),
				// which rejects a longer name such as "<SHORT-NAME-FRAGMENTS".
				s.EnsureMinimumRemainingLength(12);

				if(Matches(s.pXml + s.i, "<SHORT-NAME") && s.IsTagNameEnd(11u))
				{
					s.i += 11;
					bool bEnd;
					o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bEnd);
					if(bEnd)
						ScanEndTag(s, "SHORT-NAME");
				}
				else
				{
					// SHORT-NAME is the only required child here; every other child is optional
					// and leaves its field null.
					throw new XmlScanException(Error.SubTagExpectedError, "SHORT-NAME", s.iLine);
				}
				--s.iPath;

				// SHORT-NAME-FRAGMENTS
				s.TrimSpacesAndComment();
				s.sPath[++s.iPath] = "SHORT-NAME-FRAGMENTS";
				s.EnsureMinimumRemainingLength(22);

				// Optional child: when the tag is not here the cursor is not moved, and the next
				// child is tried at the same position.
				if(Matches(s.pXml + s.i, "<SHORT-NAME-FRAGMENTS") && s.IsTagNameEnd(21u))
				{
					s.i += 21;
					bool bEnd;
					// bEnd comes from the child's parser and is true when its end tag must still
					// be consumed, as with any child written as a start and end tag pair.
					o.m_SHORT_NAME_FRAGMENTS = SOMEIP_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS.FromXml(s, out bEnd);
					if(bEnd)
						ScanEndTag(s, "SHORT-NAME-FRAGMENTS");
				}
				--s.iPath;

				// LONG-NAME
				s.TrimSpacesAndComment();
				s.sPath[++s.iPath] = "LONG-NAME";
				s.EnsureMinimumRemainingLength(11);

				if(Matches(s.pXml + s.i, "<LONG-NAME") && s.IsTagNameEnd(10u))
				{
					s.i += 10;
					bool bEnd;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bEnd);
					if(bEnd)
						ScanEndTag(s, "LONG-NAME");
				}
				--s.iPath;

				// DESC
				s.TrimSpacesAndComment();
				s.sPath[++s.iPath] = "DESC";
				s.EnsureMinimumRemainingLength(6);

				if(Matches(s.pXml + s.i, "<DESC") && s.IsTagNameEnd(5u))
				{
					s.i += 5;
					bool bEnd;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bEnd);
					if(bEnd)
						ScanEndTag(s, "DESC");
				}
				--s.iPath;

				// CATEGORY
				s.TrimSpacesAndComment();
				s.sPath[++s.iPath] = "CATEGORY";
				s.EnsureMinimumRemainingLength(10);

				if(Matches(s.pXml + s.i, "<CATEGORY") && s.IsTagNameEnd(9u))
				{
					s.i += 9;
					bool bEnd;
					o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bEnd);
					if(bEnd)
						ScanEndTag(s, "CATEGORY");
				}
				--s.iPath;

				// ADMIN-DATA
				s.TrimSpacesAndComment();
				s.sPath[++s.iPath] = "ADMIN-DATA";
				s.EnsureMinimumRemainingLength(12);

				if(Matches(s.pXml + s.i, "<ADMIN-DATA") && s.IsTagNameEnd(11u))
				{
					s.i += 11;
					bool bEnd;
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bEnd);
					if(bEnd)
						ScanEndTag(s, "ADMIN-DATA");
				}
				--s.iPath;

				// INTRODUCTION
				s.TrimSpacesAndComment();
				s.sPath[++s.iPath] = "INTRODUCTION";
				s.EnsureMinimumRemainingLength(14);

				if(Matches(s.pXml + s.i, "<INTRODUCTION") && s.IsTagNameEnd(13u))
				{
					s.i += 13;
					bool bEnd;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bEnd);
					if(bEnd)
						ScanEndTag(s, "INTRODUCTION");
				}
				--s.iPath;

				// ANNOTATIONS
				s.TrimSpacesAndComment();
				s.sPath[++s.iPath] = "ANNOTATIONS";
				s.EnsureMinimumRemainingLength(13);

				if(Matches(s.pXml + s.i, "<ANNOTATIONS") && s.IsTagNameEnd(12u))
				{
					s.i += 12;
					bool bEnd;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bEnd);
					if(bEnd)
						ScanEndTag(s, "ANNOTATIONS");
				}
				--s.iPath;

				// EVENT-REF
				s.TrimSpacesAndComment();
				s.sPath[++s.iPath] = "EVENT-REF";
				s.EnsureMinimumRemainingLength(11);

				if(Matches(s.pXml + s.i, "<EVENT-REF") && s.IsTagNameEnd(10u))
				{
					s.i += 10;
					bool bEnd;
					o.m_EVENT_REF = SOMEIP_EVENT_DEPLOYMENTEVENT_REF.FromXml(s, out bEnd);
					if(bEnd)
						ScanEndTag(s, "EVENT-REF");
				}
				--s.iPath;

				// EVENT-ID
				s.TrimSpacesAndComment();
				s.sPath[++s.iPath] = "EVENT-ID";
				s.EnsureMinimumRemainingLength(10);

				if(Matches(s.pXml + s.i, "<EVENT-ID") && s.IsTagNameEnd(9u))
				{
					s.i += 9;
					bool bEnd;
					o.m_EVENT_ID = POSITIVE_INTEGER.FromXml(s, out bEnd);
					if(bEnd)
						ScanEndTag(s, "EVENT-ID");
				}
				--s.iPath;

				// MAXIMUM-SEGMENT-LENGTH
				s.TrimSpacesAndComment();
				s.sPath[++s.iPath] = "MAXIMUM-SEGMENT-LENGTH";
				// 23 for "<MAXIMUM-SEGMENT-LENGTH" plus one for the name-end check, the same tag
				// length + 1 rule as every child above.
				s.EnsureMinimumRemainingLength(24);

				if(Matches(s.pXml + s.i, "<MAXIMUM-SEGMENT-LENGTH") && s.IsTagNameEnd(23u))
				{
					s.i += 23;
					bool bEnd;
					o.m_MAXIMUM_SEGMENT_LENGTH = POSITIVE_INTEGER.FromXml(s, out bEnd);
					if(bEnd)
						ScanEndTag(s, "MAXIMUM-SEGMENT-LENGTH");
				}
				--s.iPath;

				// SEPARATION-TIME
				s.TrimSpacesAndComment();
				s.sPath[++s.iPath] = "SEPARATION-TIME";
				s.EnsureMinimumRemainingLength(17);

				if(Matches(s.pXml + s.i, "<SEPARATION-TIME") && s.IsTagNameEnd(16u))
				{
					s.i += 16;
					bool bEnd;
					o.m_SEPARATION_TIME = TIME_VALUE.FromXml(s, out bEnd);
					if(bEnd)
						ScanEndTag(s, "SEPARATION-TIME");
				}
				--s.iPath;

				// SERIALIZER
				s.TrimSpacesAndComment();
				s.sPath[++s.iPath] = "SERIALIZER";
				s.EnsureMinimumRemainingLength(12);

				if(Matches(s.pXml + s.i, "<SERIALIZER") && s.IsTagNameEnd(11u))
				{
					s.i += 11;
					bool bEnd;
					o.m_SERIALIZER = SERIALIZATION_TECHNOLOGY_ENUM.FromXml(s, out bEnd);
					if(bEnd)
						ScanEndTag(s, "SERIALIZER");
				}
				--s.iPath;

				// TRANSPORT-PROTOCOL
				s.TrimSpacesAndComment();
				s.sPath[++s.iPath] = "TRANSPORT-PROTOCOL";
				s.EnsureMinimumRemainingLength(20);

				if(Matches(s.pXml + s.i, "<TRANSPORT-PROTOCOL") && s.IsTagNameEnd(19u))
				{
					s.i += 19;
					bool bEnd;
					o.m_TRANSPORT_PROTOCOL = TRANSPORT_LAYER_PROTOCOL_ENUM.FromXml(s, out bEnd);
					if(bEnd)
						ScanEndTag(s, "TRANSPORT-PROTOCOL");
				}
				--s.iPath;

				// Trailing whitespace and comments are skipped so the caller finds this element's
				// own end tag at the cursor.
				s.TrimSpacesAndComment();
			}
			else
			{
				s.TrimSpacesAndComment();
			}

			return o;
		}

		// Compares the characters at p with sText.
		private static unsafe bool Matches(char* p, string sText)
		{
			// No bounds check here: every caller first calls EnsureMinimumRemainingLength for at
			// least sText.Length characters.
			for(int k = 0; k < sText.Length; ++k)
			{
				if(p[k] != sText[k])
					return false;
			}
			return true;
		}

		// Expects "</" + sTag + ">" at the current position and skips it.
		private static unsafe void ScanEndTag(ScanVariables s, string sTag)
		{
			// Three extra characters cover "</" and ">", e.g. "EVENT-ID" needs 8 + 3 = 11.
			s.EnsureMinimumRemainingLength(sTag.Length + 3);

			if(s.pXml[s.i] != '<' || s.pXml[s.i + 1] != '/' || !Matches(s.pXml + s.i + 2, sTag))
				s.ScanEndTagFail(sTag);

			// The cursor moves past "</" and the name; a '>' is consumed directly and any other
			// following character is handed to ScanEndTagClose.
			s.i += (uint)sTag.Length + 2;

			if(s.pXml[s.i] == '>')
				++s.i; // skip '>'
			else
				s.ScanEndTagClose();
		}
	}
}
