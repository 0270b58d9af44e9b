/*
 * Converts an ASSIGN-FRAME-ID-RANGE element between XML text and an object with two attributes, S
 * and T, and seven optional child elements. ToXml writes the start tag and its attributes, then
 * each non-null child through that child's own ToXml in a fixed order, then the end tag. FromXml
 * wraps the string in a scanner and hands it to ParseXml. ParseXml reads the attributes, then
 * tries each child in the same fixed order, passing the child's content to that type's ParseXml
 * and matching the child's closing tag itself. Every ParseXml returns an out flag that tells its
 * caller whether an end tag still has to be consumed.
 */
using ValreRex.Xml.Dialects.File_ASSIGN_FRAME_ID_RANGE;
using ValreRex.Xml.Helper;
using System;

namespace ValreRex.ASLL
{
	public partial class ASSIGN_FRAME_ID_RANGE : ARObjectBase
	{
		/// <summary>
		/// A null child field means the element is absent: ToXmlVariant writes nothing for it, and
		/// ParseXml leaves it null when the element is missing.
		/// </summary>
		protected DOCUMENTATION_BLOCK m_INTRODUCTION;

		protected TIME_VALUE m_DELAY;

		protected INTEGER m_POSITION_IN_TABLE;

		protected ASSIGN_FRAME_ID_RANGEASSIGNED_CONTROLLER_REF m_ASSIGNED_CONTROLLER_REF;

		protected ASSIGN_FRAME_ID_RANGEASSIGNED_LIN_SLAVE_CONFIG_REF m_ASSIGNED_LIN_SLAVE_CONFIG_REF;

		protected ASSIGN_FRAME_ID_RANGEFRAME_PIDS m_FRAME_PIDS;

		protected INTEGER m_START_INDEX;

		/// <summary>
		/// The properties store and return the reference as given, with no validation; setting one
		/// to null drops that child from the next serialization.
		/// </summary>
		public DOCUMENTATION_BLOCK INTRODUCTION
		{
			get
			{
				return m_INTRODUCTION;
			}
			set
			{
				m_INTRODUCTION = value;
			}
		}

		public TIME_VALUE DELAY
		{
			get
			{
				return m_DELAY;
			}
			set
			{
				m_DELAY = value;
			}
		}

		public INTEGER POSITION_IN_TABLE
		{
			get
			{
				return m_POSITION_IN_TABLE;
			}
			set
			{
				m_POSITION_IN_TABLE = value;
			}
		}

		public ASSIGN_FRAME_ID_RANGEASSIGNED_CONTROLLER_REF ASSIGNED_CONTROLLER_REF
		{
			get
			{
				return m_ASSIGNED_CONTROLLER_REF;
			}
			set
			{
				m_ASSIGNED_CONTROLLER_REF = value;
			}
		}

		public ASSIGN_FRAME_ID_RANGEASSIGNED_LIN_SLAVE_CONFIG_REF ASSIGNED_LIN_SLAVE_CONFIG_REF
		{
			get
			{
				return m_ASSIGNED_LIN_SLAVE_CONFIG_REF;
			}
			set
			{
				m_ASSIGNED_LIN_SLAVE_CONFIG_REF = value;
			}
		}

		public ASSIGN_FRAME_ID_RANGEFRAME_PIDS FRAME_PIDS
		{
			get
			{
				return m_FRAME_PIDS;
			}
			set
			{
				m_FRAME_PIDS = value;
			}
		}

		public INTEGER START_INDEX
		{
			get
			{
				return m_START_INDEX;
			}
			set
			{
				m_START_INDEX = value;
			}
		}

		/// <summary>
		/// Runs RuntimeGuard.Check first, then appends a CR LF pair after the element, because
		/// ToXmlVariant stops right after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXmlVariant(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlVariant(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to Ensure before writing; each attribute value counts 8 per
			// character. Example: tag "X", S null and T of length 2 give 5+1+5+0+5+16+21+12 = 65.
			int value = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 21 + 12;
			sbXml.Ensure((uint)value);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own, so a reader can still recover the concrete type.
			if (sType != "ASSIGN-FRAME-ID-RANGE")
			{
				sbXml.Append(" xsi:type=\"ASSIGN-FRAME-ID-RANGE\"");
			}
			// Each attribute is written only when set, and its value goes through AppendEscaped so
			// that quotes and markup in the value cannot break the attribute.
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
			// The start tag is closed with a line break before any children are written; an object
			// with no children still gets a separate start tag and end tag.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order that ParseXml tries them; changing this order
			// without changing ParseXml would produce output whose later children ParseXml leaves
			// unread.
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_DELAY != null)
			{
				m_DELAY.ToXml(sbXml, "DELAY", "TIME-VALUE");
			}
			if (m_POSITION_IN_TABLE != null)
			{
				m_POSITION_IN_TABLE.ToXml(sbXml, "POSITION-IN-TABLE", "INTEGER");
			}
			if (m_ASSIGNED_CONTROLLER_REF != null)
			{
				m_ASSIGNED_CONTROLLER_REF.ToXml(sbXml, "ASSIGNED-CONTROLLER-REF", "ASSIGN-FRAME-ID-RANGEASSIGNED-CONTROLLER-REF");
			}
			if (m_ASSIGNED_LIN_SLAVE_CONFIG_REF != null)
			{
				m_ASSIGNED_LIN_SLAVE_CONFIG_REF.ToXml(sbXml, "ASSIGNED-LIN-SLAVE-CONFIG-REF", "ASSIGN-FRAME-ID-RANGEASSIGNED-LIN-SLAVE-CONFIG-REF");
			}
			if (m_FRAME_PIDS != null)
			{
				// Unlike the other children, FRAME-PIDS is written with only its tag name and no
				// type name.
				m_FRAME_PIDS.ToXml(sbXml, "FRAME-PIDS");
			}
			if (m_START_INDEX != null)
			{
				m_START_INDEX.ToXml(sbXml, "START-INDEX", "INTEGER");
			}
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Deserialize XML data from a string into the object.
		/// </summary>
		/// <param name="sXml">A string of XML representing the object.</param>
		/// <returns>A populated instance</returns>
		public static ASSIGN_FRAME_ID_RANGE FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The using block disposes the scanner even when parsing throws; the end-tag flag from
			// ParseXml is discarded here because the root has no caller left to close it.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ASSIGN-FRAME-ID-RANGE", false))
			{
				bool bScanEndTag;
				return ParseXml(s, out bScanEndTag);
			}
		}

		internal static unsafe ASSIGN_FRAME_ID_RANGE ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// The two seen flags make a repeated S or T attribute an error instead of letting the
			// second value overwrite the first.
			ASSIGN_FRAME_ID_RANGE obj = new ASSIGN_FRAME_ID_RANGE();
			bool bSeenS = false;
			bool bSeenT = false;
			while (true)
			{
				s.SkipWhitespace();
				// Two bytes are required because each attribute test reads the byte at Position
				// and the one after it.
				s.Ensure(2);
				// CurrentAttribute is set before each test and cleared once the loop ends, so it
				// names the attribute being read while ReadAttributeValue runs.
				s.CurrentAttribute = "S";
				if (s.Buffer[s.Position] == 83 && s.Buffer[s.Position + 1] == 61)
				{
					s.Position += 2;
					// A second S attribute throws REPEATED_ATTRIBUTE with the scanner location;
					// Position has already moved past the two matched bytes.
					if (bSeenS)
					{
						throw new XmlScanException(Error.REPEATED_ATTRIBUTE, "S", s.Location);
					}
					obj.m_S = s.ReadAttributeValue();
					bSeenS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (s.Buffer[s.Position] == 84 && s.Buffer[s.Position + 1] == 61)
				{
					s.Position += 2;
					if (bSeenT)
					{
						throw new XmlScanException(Error.REPEATED_ATTRIBUTE, "T", s.Location);
					}
					obj.m_T = s.ReadAttributeValue();
					bSeenT = true;
					continue;
				}
				// Any other attribute is skipped and ignored. The loop ends only when the bytes
				// are one of the two forms tested here, which close the start tag.
				if (s.Buffer[s.Position] != 62 && !(s.Buffer[s.Position] == 47 && s.Buffer[s.Position + 1] == 62))
				{
					s.SkipAttribute();
					continue;
				}
				break;
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// bScanEndTag starts true and stays true for the one-byte close; otherwise
			// ScanStartTagEnd decides. A false result means the element has no content and no end
			// tag.
			if (s.Buffer[s.Position] == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			// When there is no content, no child is read and the object carries only its
			// attributes; the caller gets false and does not look for an end tag.
			if (bScanEndTag)
			{
				// Each child follows the same pattern: raise Depth and record the child's name in
				// ElementPath, test for its start tag, parse it, then restore Depth. A child that
				// appears out of this order is not consumed and stays at Position for the caller.
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "INTRODUCTION";
				s.Ensure(14);
				// IsNameEnd(13) stops a longer name that begins with the same 13 bytes from being
				// taken for this one. The Ensure(14) above covers those 13 bytes plus the one
				// IsNameEnd checks.
				if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1] == 73 && s.Buffer[s.Position + 2] == 78 && s.Buffer[s.Position + 3] == 84 && s.Buffer[s.Position + 4] == 82 && s.Buffer[s.Position + 5] == 79 && s.Buffer[s.Position + 6] == 68 && s.Buffer[s.Position + 7] == 85 && s.Buffer[s.Position + 8] == 67 && s.Buffer[s.Position + 9] == 84 && s.Buffer[s.Position + 10] == 73 && s.Buffer[s.Position + 11] == 79 && s.Buffer[s.Position + 12] == 78 && s.IsNameEnd(13))
				{
					s.Position += 13;
					bool bChildEndTag;
					obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.ParseXml(s, out bChildEndTag);
					// The child parser reports through bChildEndTag whether the child still has a
					// closing tag, and only then is that tag matched here.
					if (bChildEndTag)
					{
						s.Ensure(15);
						// Ensure(15) covers the 14 bytes compared for the closing tag plus the
						// byte read right after them.
						if (s.Buffer[s.Position] != 60 || s.Buffer[s.Position + 1] != 47 || s.Buffer[s.Position + 2] != 73 || s.Buffer[s.Position + 3] != 78 || s.Buffer[s.Position + 4] != 84 || s.Buffer[s.Position + 5] != 82 || s.Buffer[s.Position + 6] != 79 || s.Buffer[s.Position + 7] != 68 || s.Buffer[s.Position + 8] != 85 || s.Buffer[s.Position + 9] != 67 || s.Buffer[s.Position + 10] != 84 || s.Buffer[s.Position + 11] != 73 || s.Buffer[s.Position + 12] != 79 || s.Buffer[s.Position + 13] != 78)
						{
							s.ReportEndTagMismatch("INTRODUCTION");
						}
						s.Position += 14;
						// A close that follows the name directly is consumed here; any other form
						// goes to ScanEndTagClose.
						if (s.Buffer[s.Position] == 62)
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				// Depth is lowered before the whitespace skip so that whitespace between children
				// is scanned at this element's depth, not the child's.
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "DELAY";
				s.Ensure(7);
				if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1] == 68 && s.Buffer[s.Position + 2] == 69 && s.Buffer[s.Position + 3] == 76 && s.Buffer[s.Position + 4] == 65 && s.Buffer[s.Position + 5] == 89 && s.IsNameEnd(6))
				{
					s.Position += 6;
					bool bChildEndTag;
					obj.m_DELAY = TIME_VALUE.ParseXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Ensure(8);
						if (s.Buffer[s.Position] != 60 || s.Buffer[s.Position + 1] != 47 || s.Buffer[s.Position + 2] != 68 || s.Buffer[s.Position + 3] != 69 || s.Buffer[s.Position + 4] != 76 || s.Buffer[s.Position + 5] != 65 || s.Buffer[s.Position + 6] != 89)
						{
							s.ReportEndTagMismatch("DELAY");
						}
						s.Position += 7;
						if (s.Buffer[s.Position] == 62)
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "POSITION-IN-TABLE";
				s.Ensure(19);
				// Ensure(19) covers the 18 bytes compared plus the byte checked by IsNameEnd(18).
				if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1] == 80 && s.Buffer[s.Position + 2] == 79 && s.Buffer[s.Position + 3] == 83 && s.Buffer[s.Position + 4] == 73 && s.Buffer[s.Position + 5] == 84 && s.Buffer[s.Position + 6] == 73 && s.Buffer[s.Position + 7] == 79 && s.Buffer[s.Position + 8] == 78 && s.Buffer[s.Position + 9] == 45 && s.Buffer[s.Position + 10] == 73 && s.Buffer[s.Position + 11] == 78 && s.Buffer[s.Position + 12] == 45 && s.Buffer[s.Position + 13] == 84 && s.Buffer[s.Position + 14] == 65 && s.Buffer[s.Position + 15] == 66 && s.Buffer[s.Position + 16] == 76 && s.Buffer[s.Position + 17] == 69 && s.IsNameEnd(18))
				{
					s.Position += 18;
					bool bChildEndTag;
					obj.m_POSITION_IN_TABLE = INTEGER.ParseXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Ensure(20);
						if (s.Buffer[s.Position] != 60 || s.Buffer[s.Position + 1] != 47 || s.Buffer[s.Position + 2] != 80 || s.Buffer[s.Position + 3] != 79 || s.Buffer[s.Position + 4] != 83 || s.Buffer[s.Position + 5] != 73 || s.Buffer[s.Position + 6] != 84 || s.Buffer[s.Position + 7] != 73 || s.Buffer[s.Position + 8] != 79 || s.Buffer[s.Position + 9] != 78 || s.Buffer[s.Position + 10] != 45 || s.Buffer[s.Position + 11] != 73 || s.Buffer[s.Position + 12] != 78 || s.Buffer[s.Position + 13] != 45 || s.Buffer[s.Position + 14] != 84 || s.Buffer[s.Position + 15] != 65 || s.Buffer[s.Position + 16] != 66 || s.Buffer[s.Position + 17] != 76 || s.Buffer[s.Position + 18] != 69)
						{
							s.ReportEndTagMismatch("POSITION-IN-TABLE");
						}
						s.Position += 19;
						if (s.Buffer[s.Position] == 62)
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ASSIGNED-CONTROLLER-REF";
				s.Ensure(25);
				// This name and the next share their first 9 bytes after the opening byte; the
				// byte at offset 10 differs, so at most one of the two tests can match.
				if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1] == 65 && s.Buffer[s.Position + 2] == 83 && s.Buffer[s.Position + 3] == 83 && s.Buffer[s.Position + 4] == 73 && s.Buffer[s.Position + 5] == 71 && s.Buffer[s.Position + 6] == 78 && s.Buffer[s.Position + 7] == 69 && s.Buffer[s.Position + 8] == 68 && s.Buffer[s.Position + 9] == 45 && s.Buffer[s.Position + 10] == 67 && s.Buffer[s.Position + 11] == 79 && s.Buffer[s.Position + 12] == 78 && s.Buffer[s.Position + 13] == 84 && s.Buffer[s.Position + 14] == 82 && s.Buffer[s.Position + 15] == 79 && s.Buffer[s.Position + 16] == 76 && s.Buffer[s.Position + 17] == 76 && s.Buffer[s.Position + 18] == 69 && s.Buffer[s.Position + 19] == 82 && s.Buffer[s.Position + 20] == 45 && s.Buffer[s.Position + 21] == 82 && s.Buffer[s.Position + 22] == 69 && s.Buffer[s.Position + 23] == 70 && s.IsNameEnd(24))
				{
					s.Position += 24;
					bool bChildEndTag;
					obj.m_ASSIGNED_CONTROLLER_REF = ASSIGN_FRAME_ID_RANGEASSIGNED_CONTROLLER_REF.ParseXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Ensure(26);
						if (s.Buffer[s.Position] != 60 || s.Buffer[s.Position + 1] != 47 || s.Buffer[s.Position + 2] != 65 || s.Buffer[s.Position + 3] != 83 || s.Buffer[s.Position + 4] != 83 || s.Buffer[s.Position + 5] != 73 || s.Buffer[s.Position + 6] != 71 || s.Buffer[s.Position + 7] != 78 || s.Buffer[s.Position + 8] != 69 || s.Buffer[s.Position + 9] != 68 || s.Buffer[s.Position + 10] != 45 || s.Buffer[s.Position + 11] != 67 || s.Buffer[s.Position + 12] != 79 || s.Buffer[s.Position + 13] != 78 || s.Buffer[s.Position + 14] != 84 || s.Buffer[s.Position + 15] != 82 || s.Buffer[s.Position + 16] != 79 || s.Buffer[s.Position + 17] != 76 || s.Buffer[s.Position + 18] != 76 || s.Buffer[s.Position + 19] != 69 || s.Buffer[s.Position + 20] != 82 || s.Buffer[s.Position + 21] != 45 || s.Buffer[s.Position + 22] != 82 || s.Buffer[s.Position + 23] != 69 || s.Buffer[s.Position + 24] != 70)
						{
							s.ReportEndTagMismatch("ASSIGNED-CONTROLLER-REF");
						}
						s.Position += 25;
						if (s.Buffer[s.Position] == 62)
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ASSIGNED-LIN-SLAVE-CONFIG-REF";
				s.Ensure(31);
				// If this element appears before ASSIGNED-CONTROLLER-REF, the earlier test has
				// already failed, and that reference is never read by this call.
				if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1] == 65 && s.Buffer[s.Position + 2] == 83 && s.Buffer[s.Position + 3] == 83 && s.Buffer[s.Position + 4] == 73 && s.Buffer[s.Position + 5] == 71 && s.Buffer[s.Position + 6] == 78 && s.Buffer[s.Position + 7] == 69 && s.Buffer[s.Position + 8] == 68 && s.Buffer[s.Position + 9] == 45 && s.Buffer[s.Position + 10] == 76 && s.Buffer[s.Position + 11] == 73 && s.Buffer[s.Position + 12] == 78 && s.Buffer[s.Position + 13] == 45 && s.Buffer[s.Position + 14] == 83 && s.Buffer[s.Position + 15] == 76 && s.Buffer[s.Position + 16] == 65 && s.Buffer[s.Position + 17] == 86 && s.Buffer[s.Position + 18] == 69 && s.Buffer[s.Position + 19] == 45 && s.Buffer[s.Position + 20] == 67 && s.Buffer[s.Position + 21] == 79 && s.Buffer[s.Position + 22] == 78 && s.Buffer[s.Position + 23] == 70 && s.Buffer[s.Position + 24] == 73 && s.Buffer[s.Position + 25] == 71 && s.Buffer[s.Position + 26] == 45 && s.Buffer[s.Position + 27] == 82 && s.Buffer[s.Position + 28] == 69 && s.Buffer[s.Position + 29] == 70 && s.IsNameEnd(30))
				{
					s.Position += 30;
					bool bChildEndTag;
					obj.m_ASSIGNED_LIN_SLAVE_CONFIG_REF = ASSIGN_FRAME_ID_RANGEASSIGNED_LIN_SLAVE_CONFIG_REF.ParseXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Ensure(32);
						if (s.Buffer[s.Position] != 60 || s.Buffer[s.Position + 1] != 47 || s.Buffer[s.Position + 2] != 65 || s.Buffer[s.Position + 3] != 83 || s.Buffer[s.Position + 4] != 83 || s.Buffer[s.Position + 5] != 73 || s.Buffer[s.Position + 6] != 71 || s.Buffer[s.Position + 7] != 78 || s.Buffer[s.Position + 8] != 69 || s.Buffer[s.Position + 9] != 68 || s.Buffer[s.Position + 10] != 45 || s.Buffer[s.Position + 11] != 76 || s.Buffer[s.Position + 12] != 73 || s.Buffer[s.Position + 13] != 78 || s.Buffer[s.Position + 14] != 45 || s.Buffer[s.Position + 15] != 83 || s.Buffer[s.Position + 16] != 76 || s.Buffer[s.Position + 17] != 65 || s.Buffer[s.Position + 18] != 86 || s.Buffer[s.Position + 19] != 69 || s.Buffer[s.Position + 20] != 45 || s.Buffer[s.Position + 21] != 67 || s.Buffer[s.Position + 22] != 79 || s.Buffer[s.Position + 23] != 78 || s.Buffer[s.Position + 24] != 70 || s.Buffer[s.Position + 25] != 73 || s.Buffer[s.Position + 26] != 71 || s.Buffer[s.Position + 27] != 45 || s.Buffer[s.Position + 28] != 82 || s.Buffer[s.Position + 29] != 69 || s.Buffer[s.Position + 30] != 70)
						{
							s.ReportEndTagMismatch("ASSIGNED-LIN-SLAVE-CONFIG-REF");
						}
						s.Position += 31;
						if (s.Buffer[s.Position] == 62)
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "FRAME-PIDS";
				s.Ensure(12);
				// FRAME-PIDS content goes to its own ParseXml, and its closing tag is still
				// matched here against the 12 bytes compared below.
				if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1] == 70 && s.Buffer[s.Position + 2] == 82 && s.Buffer[s.Position + 3] == 65 && s.Buffer[s.Position + 4] == 77 && s.Buffer[s.Position + 5] == 69 && s.Buffer[s.Position + 6] == 45 && s.Buffer[s.Position + 7] == 80 && s.Buffer[s.Position + 8] == 73 && s.Buffer[s.Position + 9] == 68 && s.Buffer[s.Position + 10] == 83 && s.IsNameEnd(11))
				{
					s.Position += 11;
					bool bChildEndTag;
					obj.m_FRAME_PIDS = ASSIGN_FRAME_ID_RANGEFRAME_PIDS.ParseXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Ensure(13);
						if (s.Buffer[s.Position] != 60 || s.Buffer[s.Position + 1] != 47 || s.Buffer[s.Position + 2] != 70 || s.Buffer[s.Position + 3] != 82 || s.Buffer[s.Position + 4] != 65 || s.Buffer[s.Position + 5] != 77 || s.Buffer[s.Position + 6] != 69 || s.Buffer[s.Position + 7] != 45 || s.Buffer[s.Position + 8] != 80 || s.Buffer[s.Position + 9] != 73 || s.Buffer[s.Position + 10] != 68 || s.Buffer[s.Position + 11] != 83)
						{
							s.ReportEndTagMismatch("FRAME-PIDS");
						}
						s.Position += 12;
						if (s.Buffer[s.Position] == 62)
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "START-INDEX";
				s.Ensure(13);
				// START-INDEX is the last child tried. Anything after it, such as an unknown
				// element, is left for the caller, which is where this element's own end tag is
				// checked.
				if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1] == 83 && s.Buffer[s.Position + 2] == 84 && s.Buffer[s.Position + 3] == 65 && s.Buffer[s.Position + 4] == 82 && s.Buffer[s.Position + 5] == 84 && s.Buffer[s.Position + 6] == 45 && s.Buffer[s.Position + 7] == 73 && s.Buffer[s.Position + 8] == 78 && s.Buffer[s.Position + 9] == 68 && s.Buffer[s.Position + 10] == 69 && s.Buffer[s.Position + 11] == 88 && s.IsNameEnd(12))
				{
					s.Position += 12;
					bool bChildEndTag;
					obj.m_START_INDEX = INTEGER.ParseXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Ensure(14);
						if (s.Buffer[s.Position] != 60 || s.Buffer[s.Position + 1] != 47 || s.Buffer[s.Position + 2] != 83 || s.Buffer[s.Position + 3] != 84 || s.Buffer[s.Position + 4] != 65 || s.Buffer[s.Position + 5] != 82 || s.Buffer[s.Position + 6] != 84 || s.Buffer[s.Position + 7] != 45 || s.Buffer[s.Position + 8] != 73 || s.Buffer[s.Position + 9] != 78 || s.Buffer[s.Position + 10] != 68 || s.Buffer[s.Position + 11] != 69 || s.Buffer[s.Position + 12] != 88)
						{
							s.ReportEndTagMismatch("START-INDEX");
						}
						s.Position += 13;
						if (s.Buffer[s.Position] == 62)
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				// The final Depth restore and whitespace skip leave Position at the next unread
				// markup, normally this element's closing tag, which the caller matches.
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				// Even with no content, trailing whitespace is skipped so that the caller sees the
				// same position in both cases.
				s.SkipWhitespace();
			}
			// The returned object has only those fields set whose attributes or child elements
			// were found.
			return obj;
		}
	}
}
