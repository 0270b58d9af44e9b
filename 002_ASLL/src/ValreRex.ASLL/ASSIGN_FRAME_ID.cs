/*
 * Converts an ASSIGN-FRAME-ID XML element to and from an object holding seven optional child
 * values plus the S and T attribute values kept in m_S and m_T. ToXml calls Generator, which
 * writes the start tag with its attributes, then each non-null child through that child's own
 * ToXml in a fixed order, then the end tag. FromXml wraps the string in an XmlScanner and passes
 * it to Scanner. Scanner reads the attributes, then tries each child in the same fixed order,
 * hands each child's content to that type's Scanner and reads the child's end tag itself. The
 * scanner's cursor m_uP, scope stack m_sScope/m_nLevel and m_sExpect are state shared by every
 * nested Scanner call.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ASSIGN_FRAME_ID;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ASSIGN_FRAME_ID : ARObjectBase
	{
		/// <summary>
		/// Each child field stays null until a setter or Scanner fills it. Generator writes only
		/// the non-null ones, and Scanner assigns only the children it finds.
		/// </summary>
		protected DOCUMENTATION_BLOCK m_INTRODUCTION;
		protected TIME_VALUE m_DELAY;
		protected INTEGER m_POSITION_IN_TABLE;
		protected ASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF m_ASSIGNED_CONTROLLER_REF;
		protected ASSIGN_FRAME_IDASSIGNED_LIN_SLAVE_CONFIG_REF m_ASSIGNED_LIN_SLAVE_CONFIG_REF;
		protected ASSIGN_FRAME_IDASSIGNED_FRAME_TRIGGERING_REF m_ASSIGNED_FRAME_TRIGGERING_REF;
		protected POSITIVE_INTEGER m_MESSAGE_ID;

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

		public ASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF ASSIGNED_CONTROLLER_REF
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

		public ASSIGN_FRAME_IDASSIGNED_LIN_SLAVE_CONFIG_REF ASSIGNED_LIN_SLAVE_CONFIG_REF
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

		public ASSIGN_FRAME_IDASSIGNED_FRAME_TRIGGERING_REF ASSIGNED_FRAME_TRIGGERING_REF
		{
			get
			{
				return m_ASSIGNED_FRAME_TRIGGERING_REF;
			}
			set
			{
				m_ASSIGNED_FRAME_TRIGGERING_REF = value;
			}
		}

		public POSITIVE_INTEGER MESSAGE_ID
		{
			get
			{
				return m_MESSAGE_ID;
			}
			set
			{
				m_MESSAGE_ID = value;
			}
		}

		/// <summary>
		/// Generator ends on the closing '&gt;' with no line break. The newline appended here means
		/// each child written through its own ToXml also ends its line.
		/// </summary>
		public override void ToXml (XmlStreamWriter sbXml, String sTag, String sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			Generator(sbXml, sTag, sType);
			sbXml.Append(Environment.NewLine);
		}

		/// <summary>
		/// sTag is the element name that gets written. sType is the type name the caller expects,
		/// which decides whether an xsi:type attribute is needed.
		/// </summary>
		internal void Generator(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// This is a size estimate reserved up front, with 8 per attribute character. Example:
			// sTag "ASSIGN-FRAME-ID" (15 characters), m_S null, m_T of 3 characters gives
			// 5+15+5+0+5+24+15+12 = 81.
			int capacity = 5 + sTag.Length + 5 + (m_S == null ? 0 :m_S.Length * 8) + 5 + (m_T == null ? 0 :m_T.Length * 8) + 15 + 12;
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// When the caller expects some other type name, the concrete type is recorded so a
			// reader can tell which type to build. Called with "ASSIGN-FRAME-ID", no attribute is
			// added.
			if (sType != "ASSIGN-FRAME-ID")
            {
				sbXml.Append(" xsi:type=\"ASSIGN-FRAME-ID\"");

			}
			// A null attribute is omitted entirely. An empty string is still written, as S="".
			if (m_S != null)
            {
				sbXml.Append(" S=\"");
				sbXml.AppendAttributeValue(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
            {
				sbXml.Append(" T=\"");
				sbXml.AppendAttributeValue(m_T);
				sbXml.Append('\"');
			}

			// The start tag is closed with CR LF before the children. Children are written in the
			// same order that Scanner expects to read them.
			sbXml.Append('>', '\r', '\n');
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml (sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_DELAY != null)
			{
				m_DELAY.ToXml (sbXml, "DELAY", "TIME-VALUE");
			}
			if (m_POSITION_IN_TABLE != null)
			{
				m_POSITION_IN_TABLE.ToXml (sbXml, "POSITION-IN-TABLE", "INTEGER");
			}
			if (m_ASSIGNED_CONTROLLER_REF != null)
			{
				m_ASSIGNED_CONTROLLER_REF.ToXml (sbXml, "ASSIGNED-CONTROLLER-REF", "ASSIGN-FRAME-IDASSIGNED-CONTROLLER-REF");
			}
			if (m_ASSIGNED_LIN_SLAVE_CONFIG_REF != null)
			{
				m_ASSIGNED_LIN_SLAVE_CONFIG_REF.ToXml (sbXml, "ASSIGNED-LIN-SLAVE-CONFIG-REF", "ASSIGN-FRAME-IDASSIGNED-LIN-SLAVE-CONFIG-REF");
			}
			if (m_ASSIGNED_FRAME_TRIGGERING_REF != null)
			{
				m_ASSIGNED_FRAME_TRIGGERING_REF.ToXml (sbXml, "ASSIGNED-FRAME-TRIGGERING-REF", "ASSIGN-FRAME-IDASSIGNED-FRAME-TRIGGERING-REF");
			}
			if (m_MESSAGE_ID != null)
			{
				m_MESSAGE_ID.ToXml (sbXml, "MESSAGE-ID", "POSITIVE-INTEGER");
			}
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}
		
		
		
		 /// <summary>
		 /// The scanner is disposed by the using block. The end-tag flag from Scanner is not used
		 /// here.
		 /// </summary>
		 public static ASSIGN_FRAME_ID FromXml(String sXml)
		{

			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScanner s = new XmlScanner(sXml, "ASSIGN-FRAME-ID", false))
			{
				bool bScanEndTag;
				return Scanner(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// The cursor must already sit just past the element name inside the start tag, as the
		/// child calls below arrange. On return the cursor is past the content and before this
		/// element's end tag. bScanEndTag tells the caller whether it still has to read that end
		/// tag.
		/// </summary>
		unsafe internal static ASSIGN_FRAME_ID Scanner(XmlScanner s, out bool bScanEndTag)
		{

					ASSIGN_FRAME_ID c = new ASSIGN_FRAME_ID();
					bool S_done = false;
					bool T_done = false;

					// Loops once per attribute. Only the closing characters tested below end the
					// loop. Attributes may appear in any order.
					while (true)
                    {
						s.Spaces();
						s.EnsureMargin(2);
						// m_sExpect names the item being tried, presumably so the scanner can
						// report it. It is cleared once the attribute loop ends.
						s.m_sExpect = "S";
						// One 32-bit read tests two UTF-16 characters at once for the S attribute.
						// On a match the cursor moves past both, and ReadAttributeValue reads the
						// value.
						if (*(UInt32*)(s.m_pChar + (s.m_uP * 2)) == 0x003D0053u)
						{
							s.m_uP += 2;
							// A second S in the same start tag raises AttributeRepetition instead
							// of silently overwriting the first value.
							if (S_done)
							{
								throw new XmlScanException (Error.AttributeRepetition, "S", s.m_sSource);
							}
							c.m_S = s.ReadAttributeValue();
							S_done = true;
						}
						else
						{
							s.m_sExpect = "T";
							if (*(UInt32*)(s.m_pChar + (s.m_uP * 2)) == 0x003D0054u)
							{
								s.m_uP += 2;
								if (T_done)
								{
									throw new XmlScanException (Error.AttributeRepetition, "T", s.m_sSource);
								}
								c.m_T = s.ReadAttributeValue();
								T_done = true;
							}
							else if (*(UInt16*)(s.m_pChar + (s.m_uP * 2)) == (UInt16)0x3Eu
								|| (*(UInt16*)(s.m_pChar + (s.m_uP * 2)) == (UInt16)0x2Fu
								&& *(UInt16*)(s.m_pChar + ((s.m_uP + 1) * 2)) == (UInt16)0x3Eu))
							{
								break;
							}
							else
							{
								// Any attribute other than S or T is skipped, so unknown
								// attributes do not stop the scan.
								s.SkipAttribute();
							}
						}
					}
					s.m_sExpect = null;

					// The one-character closing form means content follows. Otherwise
					// ScanStartTagEnd decides, and a false result means an empty element with no
					// children or end tag.
					bScanEndTag = true;
					if (*(UInt16*)(s.m_pChar + (s.m_uP * 2)) == (UInt16)0x3Eu)
					{
						s.m_uP += 1;
					}
					else
					{
						bScanEndTag = s.ScanStartTagEnd();
					}
					if (bScanEndTag )
					{
						s.Spaces();
						// The child's name is pushed on the scope stack before the attempt. It is
						// popped afterwards whether or not the child was present.
						s.m_sScope[++s.m_nLevel] = "INTRODUCTION";
						// Makes room for the wide reads that follow: '<' plus the 12-character
						// name plus one more character gives 14.
						s.EnsureMargin(14);
						// The single-character test rejects other elements cheaply before the
						// 64-bit reads compare the rest of the name. Available(13) checks that the
						// 13 characters to be skipped are there.
						if ((*(UInt16*)(s.m_pChar + (s.m_uP * 2)) == (UInt16)'<'
							&& *(UInt16*)(s.m_pChar + ((s.m_uP + 1) * 2)) == (UInt16)'I'
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 1) * 2)) == 0x00520054004E0049u
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 5) * 2)) == 0x004300550044004Fu
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 9) * 2)) == 0x004E004F00490054u
							&& s.Available(13u)))
						{
							// Skips '<' and the name, leaving the cursor inside the start tag as a
							// nested Scanner requires.
							s.m_uP += 13;
							bool fD;
							c.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scanner(s, out fD);
							// A true flag means the child had content, so its end tag is read
							// here. With false, the child was an empty element and nothing more is
							// read.
							if (fD)
							{
								s.EnsureMargin(15);
								// Fast comparison of "</" plus the name, needing 15 characters of
								// margin. Only on a mismatch does it fall back to ScanEndTag.
								if (*(UInt32*)(s.m_pChar + (s.m_uP * 2)) != 0x002F003Cu
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 2u) * 2)) != 0x00520054004E0049u
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 6u) * 2)) != 0x004300550044004Fu
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 10u) * 2)) != 0x004E004F00490054u)
								{
									s.ScanEndTag("INTRODUCTION");
								}
								// Moves past "</" and the 12-character name. A '>' right after it
								// is consumed directly; anything else goes to ScanEmptyElementEnd.
								s.m_uP += 14;
								if (*(UInt16*)(s.m_pChar + (s.m_uP * 2)) == (UInt16)0x3Eu)
								{
									s.m_uP += 1;
								}
								else
								{
									s.ScanEmptyElementEnd();
								}
							}
						}
						// Pops the scope entry. If the child was absent the cursor has not moved,
						// so the next child is tried at the same spot.
						s.m_nLevel--;
						s.Spaces();
						// Same pattern with the 5-character name: margin 7, skip 6 on entry,
						// margin 8 and skip 7 at the end tag.
						s.m_sScope[++s.m_nLevel] = "DELAY";
						s.EnsureMargin(7);
						if ((*(UInt16*)(s.m_pChar + (s.m_uP * 2)) == (UInt16)'<'
							&& *(UInt16*)(s.m_pChar + ((s.m_uP + 1) * 2)) == (UInt16)'D'
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 1) * 2)) == 0x0041004C00450044u
							&& *(UInt16*)(s.m_pChar + ((s.m_uP + 5) * 2)) == (UInt16)0x59u
							&& s.Available(6u)))
						{
							s.m_uP += 6;
							bool fY;
							c.m_DELAY = TIME_VALUE.Scanner(s, out fY);
							if (fY)
							{
								s.EnsureMargin(8);
								if (*(UInt32*)(s.m_pChar + (s.m_uP * 2)) != 0x002F003Cu
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 2u) * 2)) != 0x0041004C00450044u
									|| *(UInt16*)(s.m_pChar + ((s.m_uP + 6u) * 2)) != (UInt16)0x59u)
								{
									s.ScanEndTag("DELAY");
								}
								s.m_uP += 7;
								if (*(UInt16*)(s.m_pChar + (s.m_uP * 2)) == (UInt16)0x3Eu)
								{
									s.m_uP += 1;
								}
								else
								{
									s.ScanEmptyElementEnd();
								}
							}
						}
						s.m_nLevel--;
						s.Spaces();
						// The 17-character name gives margin 19, start skip 18, end margin 20 and
						// end skip 19.
						s.m_sScope[++s.m_nLevel] = "POSITION-IN-TABLE";
						s.EnsureMargin(19);
						if ((*(UInt16*)(s.m_pChar + (s.m_uP * 2)) == (UInt16)'<'
							&& *(UInt16*)(s.m_pChar + ((s.m_uP + 1) * 2)) == (UInt16)'P'
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 1) * 2)) == 0x00490053004F0050u
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 5) * 2)) == 0x004E004F00490054u
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 9) * 2)) == 0x002D004E0049002Du
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 13) * 2)) == 0x004C004200410054u
							&& *(UInt16*)(s.m_pChar + ((s.m_uP + 17) * 2)) == (UInt16)0x45u
							&& s.Available(18u)))
						{
							s.m_uP += 18;
							bool fL;
							c.m_POSITION_IN_TABLE = INTEGER.Scanner(s, out fL);
							if (fL)
							{
								s.EnsureMargin(20);
								if (*(UInt32*)(s.m_pChar + (s.m_uP * 2)) != 0x002F003Cu
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 2u) * 2)) != 0x00490053004F0050u
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 6u) * 2)) != 0x004E004F00490054u
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 10u) * 2)) != 0x002D004E0049002Du
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 14u) * 2)) != 0x004C004200410054u
									|| *(UInt16*)(s.m_pChar + ((s.m_uP + 18u) * 2)) != (UInt16)0x45u)
								{
									s.ScanEndTag("POSITION-IN-TABLE");
								}
								s.m_uP += 19;
								if (*(UInt16*)(s.m_pChar + (s.m_uP * 2)) == (UInt16)0x3Eu)
								{
									s.m_uP += 1;
								}
								else
								{
									s.ScanEmptyElementEnd();
								}
							}
						}
						s.m_nLevel--;
						s.Spaces();
						// Three child names start with the same reads; the checks further along
						// the name tell them apart. Order matters: a child met out of sequence is
						// not matched at its slot and is not read later.
						s.m_sScope[++s.m_nLevel] = "ASSIGNED-CONTROLLER-REF";
						s.EnsureMargin(25);
						if ((*(UInt16*)(s.m_pChar + (s.m_uP * 2)) == (UInt16)'<'
							&& *(UInt16*)(s.m_pChar + ((s.m_uP + 1) * 2)) == (UInt16)'A'
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 1) * 2)) == 0x0049005300530041u
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 5) * 2)) == 0x00440045004E0047u
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 9) * 2)) == 0x004E004F0043002Du
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 13) * 2)) == 0x004C004F00520054u
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 17) * 2)) == 0x002D00520045004Cu
							&& *(UInt32*)(s.m_pChar + ((s.m_uP + 21) * 2)) == 0x00450052u
							&& *(UInt16*)(s.m_pChar + ((s.m_uP + 23) * 2)) == (UInt16)0x46u
							&& s.Available(24u)))
						{
							s.m_uP += 24;
							bool fb;
							c.m_ASSIGNED_CONTROLLER_REF = ASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF.Scanner(s, out fb);
							if (fb)
							{
								s.EnsureMargin(26);
								if (*(UInt32*)(s.m_pChar + (s.m_uP * 2)) != 0x002F003Cu
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 2u) * 2)) != 0x0049005300530041u
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 6u) * 2)) != 0x00440045004E0047u
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 10u) * 2)) != 0x004E004F0043002Du
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 14u) * 2)) != 0x004C004F00520054u
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 18u) * 2)) != 0x002D00520045004Cu
									|| *(UInt32*)(s.m_pChar + ((s.m_uP + 22u) * 2)) != 0x00450052u
									|| *(UInt16*)(s.m_pChar + ((s.m_uP + 24u) * 2)) != (UInt16)0x46u)
								{
									s.ScanEndTag("ASSIGNED-CONTROLLER-REF");
								}
								s.m_uP += 25;
								if (*(UInt16*)(s.m_pChar + (s.m_uP * 2)) == (UInt16)0x3Eu)
								{
									s.m_uP += 1;
								}
								else
								{
									s.ScanEmptyElementEnd();
								}
							}
						}
						s.m_nLevel--;
						s.Spaces();
						// The 29-character name gives margin 31, start skip 30 and end skip 31.
						s.m_sScope[++s.m_nLevel] = "ASSIGNED-LIN-SLAVE-CONFIG-REF";
						s.EnsureMargin(31);
						if ((*(UInt16*)(s.m_pChar + (s.m_uP * 2)) == (UInt16)'<'
							&& *(UInt16*)(s.m_pChar + ((s.m_uP + 1) * 2)) == (UInt16)'A'
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 1) * 2)) == 0x0049005300530041u
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 5) * 2)) == 0x00440045004E0047u
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 9) * 2)) == 0x004E0049004C002Du
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 13) * 2)) == 0x0041004C0053002Du
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 17) * 2)) == 0x0043002D00450056u
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 21) * 2)) == 0x00490046004E004Fu
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 25) * 2)) == 0x00450052002D0047u
							&& *(UInt16*)(s.m_pChar + ((s.m_uP + 29) * 2)) == (UInt16)0x46u
							&& s.Available(30u)))
						{
							s.m_uP += 30;
							bool fs;
							c.m_ASSIGNED_LIN_SLAVE_CONFIG_REF = ASSIGN_FRAME_IDASSIGNED_LIN_SLAVE_CONFIG_REF.Scanner(s, out fs);
							if (fs)
							{
								s.EnsureMargin(32);
								if (*(UInt32*)(s.m_pChar + (s.m_uP * 2)) != 0x002F003Cu
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 2u) * 2)) != 0x0049005300530041u
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 6u) * 2)) != 0x00440045004E0047u
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 10u) * 2)) != 0x004E0049004C002Du
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 14u) * 2)) != 0x0041004C0053002Du
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 18u) * 2)) != 0x0043002D00450056u
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 22u) * 2)) != 0x00490046004E004Fu
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 26u) * 2)) != 0x00450052002D0047u
									|| *(UInt16*)(s.m_pChar + ((s.m_uP + 30u) * 2)) != (UInt16)0x46u)
								{
									s.ScanEndTag("ASSIGNED-LIN-SLAVE-CONFIG-REF");
								}
								s.m_uP += 31;
								if (*(UInt16*)(s.m_pChar + (s.m_uP * 2)) == (UInt16)0x3Eu)
								{
									s.m_uP += 1;
								}
								else
								{
									s.ScanEmptyElementEnd();
								}
							}
						}
						s.m_nLevel--;
						s.Spaces();
						// Same length as the previous name, so the same margins and skips apply.
						// Only the middle reads differ.
						s.m_sScope[++s.m_nLevel] = "ASSIGNED-FRAME-TRIGGERING-REF";
						s.EnsureMargin(31);
						if ((*(UInt16*)(s.m_pChar + (s.m_uP * 2)) == (UInt16)'<'
							&& *(UInt16*)(s.m_pChar + ((s.m_uP + 1) * 2)) == (UInt16)'A'
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 1) * 2)) == 0x0049005300530041u
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 5) * 2)) == 0x00440045004E0047u
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 9) * 2)) == 0x004100520046002Du
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 13) * 2)) == 0x0054002D0045004Du
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 17) * 2)) == 0x0047004700490052u
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 21) * 2)) == 0x004E004900520045u
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 25) * 2)) == 0x00450052002D0047u
							&& *(UInt16*)(s.m_pChar + ((s.m_uP + 29) * 2)) == (UInt16)0x46u
							&& s.Available(30u)))
						{
							s.m_uP += 30;
							bool fP;
							c.m_ASSIGNED_FRAME_TRIGGERING_REF = ASSIGN_FRAME_IDASSIGNED_FRAME_TRIGGERING_REF.Scanner(s, out fP);
							if (fP)
							{
								s.EnsureMargin(32);
								if (*(UInt32*)(s.m_pChar + (s.m_uP * 2)) != 0x002F003Cu
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 2u) * 2)) != 0x0049005300530041u
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 6u) * 2)) != 0x00440045004E0047u
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 10u) * 2)) != 0x004100520046002Du
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 14u) * 2)) != 0x0054002D0045004Du
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 18u) * 2)) != 0x0047004700490052u
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 22u) * 2)) != 0x004E004900520045u
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 26u) * 2)) != 0x00450052002D0047u
									|| *(UInt16*)(s.m_pChar + ((s.m_uP + 30u) * 2)) != (UInt16)0x46u)
								{
									s.ScanEndTag("ASSIGNED-FRAME-TRIGGERING-REF");
								}
								s.m_uP += 31;
								if (*(UInt16*)(s.m_pChar + (s.m_uP * 2)) == (UInt16)0x3Eu)
								{
									s.m_uP += 1;
								}
								else
								{
									s.ScanEmptyElementEnd();
								}
							}
						}
						s.m_nLevel--;
						s.Spaces();
						// The 10-character name gives margin 12, start skip 11, end margin 13 and
						// end skip 12.
						s.m_sScope[++s.m_nLevel] = "MESSAGE-ID";
						s.EnsureMargin(12);
						if ((*(UInt16*)(s.m_pChar + (s.m_uP * 2)) == (UInt16)'<'
							&& *(UInt16*)(s.m_pChar + ((s.m_uP + 1) * 2)) == (UInt16)'M'
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 1) * 2)) == 0x005300530045004Du
							&& *(UInt64*)(s.m_pChar + ((s.m_uP + 5) * 2)) == 0x002D004500470041u
							&& *(UInt32*)(s.m_pChar + ((s.m_uP + 9) * 2)) == 0x00440049u
							&& s.Available(11u)))
						{
							s.m_uP += 11;
							bool fo;
							c.m_MESSAGE_ID = POSITIVE_INTEGER.Scanner(s, out fo);
							if (fo)
							{
								s.EnsureMargin(13);
								if (*(UInt32*)(s.m_pChar + (s.m_uP * 2)) != 0x002F003Cu
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 2u) * 2)) != 0x005300530045004Du
									|| *(UInt64*)(s.m_pChar + ((s.m_uP + 6u) * 2)) != 0x002D004500470041u
									|| *(UInt32*)(s.m_pChar + ((s.m_uP + 10u) * 2)) != 0x00440049u)
								{
									s.ScanEndTag("MESSAGE-ID");
								}
								s.m_uP += 12;
								if (*(UInt16*)(s.m_pChar + (s.m_uP * 2)) == (UInt16)0x3Eu)
								{
									s.m_uP += 1;
								}
								else
								{
									s.ScanEmptyElementEnd();
								}
							}
						}
						// After the last child the scope is back at its entry level. Whitespace is
						// skipped so the caller finds this element's end tag at the cursor.
						s.m_nLevel--;
						s.Spaces();

					}
					else
                    {
						s.Spaces();
					}
					return c;

		}


	}
}
