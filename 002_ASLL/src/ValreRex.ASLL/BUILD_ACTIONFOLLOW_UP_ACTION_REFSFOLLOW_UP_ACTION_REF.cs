/*
 * Reads and writes three ASLL XML elements: a follow-up action reference, a container listing such
 * references, and a container listing BUILD_ACTION_IO_ELEMENT entries. Every public ToXml and
 * FromXml calls VToolbox.INSTANCE.require() before doing any work. Writing appends tags and
 * attributes to a shared XmlStreamWriter, reserving space first and ending each top-level call
 * with CRLF. Reading walks one XmlStreamScanner whose buffer pointer, position and nesting stack
 * are shared across nested calls. A child parser returns with the position just after its content,
 * and the parent container consumes the child's closing tag.
 */
using ValreRex.Xml.Dialects.File_BUILD_ACTIONFOLLOW_UP_ACTION_REFSFOLLOW_UP_ACTION_REF;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

// using c = XmlHelper.InternalConverters;
// using ci = XmlHelper.InternalConverters.InstanceConverters;
// using e = XmlHelper.EnumConverter;

namespace ValreRex.ASLL
{
	/// <summary>
	/// A reference element with a mandatory DEST enum attribute, five optional string attributes
	/// held in inherited fields, and text content.
	/// </summary>
	public class BUILD_ACTIONFOLLOW_UP_ACTION_REFSFOLLOW_UP_ACTION_REF : ARRefBase
	{
		#region Public Properties

		public BUILD_ACTION__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}

			set
			{
				m_DEST = value;
			}
		}

		public string Value
		{
			get
			{
				return m_Value;
			}

			set
			{
				m_Value = value;
			}
		}

		#endregion Public Properties

		#region Protected Fields

		protected BUILD_ACTION__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		#endregion Protected Fields

		#region Public Methods

		/// <summary>
		/// Appends this element via InternalToXml, then a line break, so consecutive list entries
		/// each end on their own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			InternalToXml(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		#endregion Public Methods

		#region Internal Methods

		/// <summary>
		/// Attribute order is fixed: DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX. Only DEST is always
		/// written; the others appear only when non-null.
		/// </summary>
		internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the space needed for the start tag and attributes, counting 8 per
			// attribute character. For example, with tag "FOLLOW-UP-ACTION-REF" (20 chars) and all
			// optional attributes null, the total is 156. Setting m_S to "ab" raises it to 172.
			// Text content is not part of the estimate.
			int nLen = 0
				+ 5 + sTag.Length
				+ 8 + 12
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
				+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
				+ 53 + 12;

			sbXml.CheckBufferSize((uint)nLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is emitted only when the caller expects a different type name; the
			// containers in this document pass this exact name, so list entries omit it.
			if (sType != "BUILD-ACTIONFOLLOW-UP-ACTION-REFSFOLLOW-UP-ACTION-REF")
			{
				sbXml.Append(" xsi:type=\"BUILD-ACTIONFOLLOW-UP-ACTION-REFSFOLLOW-UP-ACTION-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// An enum value of 0 produces DEST=""; any other value is written as the label at that
			// index in BUILD_ACTION__SUBTYPES.
			if (m_DEST != 0)
			{
				sbXml.Append(LabelTables.BUILD_ACTION__SUBTYPES[(int)m_DEST]);
			}
			sbXml.Append('\"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEnc(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEnc(m_T);
				sbXml.Append('\"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEnc(m_BASE);
				sbXml.Append('\"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEnc(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEnc(m_INDEX);
				sbXml.Append('\"');
			}
			sbXml.Append(">");
			// A null m_Value writes an empty element body, but an explicit end tag is still
			// written.
			if (m_Value != null) { sbXml.AppendEnc(m_Value); }
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append(">");
		}

		#endregion Internal Methods

		#region Public Methods

		public static BUILD_ACTIONFOLLOW_UP_ACTION_REFSFOLLOW_UP_ACTION_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is disposed when the using block ends, so the returned object must not
			// depend on the scanner after this method returns.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FOLLOW-UP-ACTION-REF", false))
			{
				return InternalFromXml(s, out _);
			}
		}

		#endregion Public Methods

		#region Internal Methods

		/// <summary>
		/// Parses attributes in any order until '&gt;' or '/&gt;' is reached, then reads the text
		/// content when the element has a body. bScanEndTag tells the caller whether a closing tag
		/// follows that it must consume.
		/// </summary>
		internal static unsafe BUILD_ACTIONFOLLOW_UP_ACTION_REFSFOLLOW_UP_ACTION_REF InternalFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			BUILD_ACTIONFOLLOW_UP_ACTION_REFSFOLLOW_UP_ACTION_REF a = new BUILD_ACTIONFOLLOW_UP_ACTION_REFSFOLLOW_UP_ACTION_REF();

			// Mandatory values
			bool DEST_ = false;

			// These flags detect duplicate attributes; each name may be set once per element.
			bool S_ = false, T_ = false, BASE_ = false, BLUEPRINT_VALUE_ = false, INDEX_ = false;
			while (true)
			{
				s.ScanWhitespaces();
				// Guarantees 16 buffered characters, enough for the longest attribute name
				// compared below ("BLUEPRINT-VALUE=").
				s.CheckBufferSize(16);
				// Records which attribute name is being tried at this point of the scan.
				s.m_nLastScanElementPos = "DEST";
				// A single-character test filters out most candidates cheaply. The wider check
				// then reads four characters as one 64-bit value, subtracts the expected constant
				// and ORs in the difference for the fifth character. The result is zero only when
				// every character matches.
				if (s.m_pBuff[s.m_uPos + 1] == 'E' &&
					0 == (*(long*)(s.m_pBuff + s.m_uPos) - 23644254530502724L
					| (int)(s.m_pBuff[s.m_uPos + 4] - 61))) // DEST=
				{
					s.m_uPos += 5;
					if (DEST_) { throw new XmlScanException(Error.Attribute_appears_more_than_once_in_the_same_Element, "DEST", s.m_nOffsetOfs); }
					// The enum is taken as the index ScanEnumAttr finds in the same label table
					// that ToXml uses, so reading and writing stay symmetric.
					a.m_DEST = (BUILD_ACTION__SUBTYPES_ENUM)s.ScanEnumAttr(LabelTables.BUILD_ACTION__SUBTYPES);
					DEST_ = true;
				}
				else
				{
					s.m_nLastScanElementPos = "S";
					// One 32-bit read compares both characters of the two-character name at once.
					if (*(int*)(s.m_pBuff + s.m_uPos) == 0x003D_0053) // S=
					{
						s.m_uPos += 2;
						if (S_) { throw new XmlScanException(Error.Attribute_appears_more_than_once_in_the_same_Element, "S", s.m_nOffsetOfs); }
						a.m_S = s.ScanAttrDirect();
						S_ = true;
					}
					else
					{
						s.m_nLastScanElementPos = "T";
						if (*(int*)(s.m_pBuff + s.m_uPos) == 0x003D_0054) // T=
						{
							s.m_uPos += 2;
							if (T_) { throw new XmlScanException(Error.Attribute_appears_more_than_once_in_the_same_Element, "T", s.m_nOffsetOfs); }
							a.m_T = s.ScanAttrDirect();
							T_ = true;
						}
						else
						{
							s.m_nLastScanElementPos = "BASE";
							if (s.m_pBuff[s.m_uPos + 1] == 'A' &&
								0 == (*(long*)(s.m_pBuff + s.m_uPos) - 19422129879580738L
								| (int)(s.m_pBuff[s.m_uPos + 4] - 61))) // BASE=
							{
								s.m_uPos += 5;
								if (BASE_) { throw new XmlScanException(Error.Attribute_appears_more_than_once_in_the_same_Element, "BASE", s.m_nOffsetOfs); }
								a.m_BASE = s.ScanAttrDirect();
								BASE_ = true;
							}
							else
							{
								s.m_nLastScanElementPos = "BLUEPRINT-VALUE";
								// Four 64-bit reads cover all 16 characters of the name, which is
								// why the position then advances by 16.
								if (s.m_pBuff[s.m_uPos + 1] == 'L' &&
									0 == (*(long*)(s.m_pBuff + s.m_uPos) - 19422138470236226L // BLUE
									| *(long*)(s.m_pBuff + s.m_uPos + 4) - 21955361721417808L // PRIN
									| *(long*)(s.m_pBuff + s.m_uPos + 8) - 18296242856329300L // T-VA
									| *(long*)(s.m_pBuff + s.m_uPos + 12) - 17170269937664076L)) // LUE=
								{
									s.m_uPos += 16;
									if (BLUEPRINT_VALUE_) { throw new XmlScanException(Error.Attribute_appears_more_than_once_in_the_same_Element, "BLUEPRINT-VALUE", s.m_nOffsetOfs); }
									a.m_BLUEPRINT_VALUE = s.ScanAttrDirect();
									BLUEPRINT_VALUE_ = true;
								}
								else
								{
									s.m_nLastScanElementPos = "INDEX";
									// One 64-bit read plus one 32-bit read cover six characters,
									// matching the advance of 6.
									if (s.m_pBuff[s.m_uPos + 1] == 'N' &&
										0 == (*(long*)(s.m_pBuff + s.m_uPos) - 19422065455923273L // INDE
										| (*(uint*)(s.m_pBuff + s.m_uPos + 4) - 0x003D_0058u))) // X=
									{
										s.m_uPos += 6;
										if (INDEX_) { throw new XmlScanException(Error.Attribute_appears_more_than_once_in_the_same_Element, "INDEX", s.m_nOffsetOfs); }
										a.m_INDEX = s.ScanAttrDirect();
										INDEX_ = true;
									}
									else
									{
										// On '>' or '/>' the loop stops with the position left on
										// that character. Anything else that is not a known
										// attribute is skipped, so unknown attributes do not stop
										// parsing.
										if (s.m_pBuff[s.m_uPos] == '>' || (s.m_pBuff[s.m_uPos] == '/' && s.m_pBuff[s.m_uPos + 1] == '>')) { break; }
										s.SkipUnknownElement();
									}
								}
							}
						}
					}
				}
			}
			s.m_nLastScanElementPos = null;
			// DEST is mandatory; an element without it is rejected even though ToXml writes
			// DEST="" for value 0.
			if (!DEST_)
			{
				throw new XmlScanException(Error.Element_must_have_Attribute, "BUILD-ACTIONFOLLOW-UP-ACTION-REFSFOLLOW-UP-ACTION-REF", s.m_nOffsetOfs);
			}

			bScanEndTag = true;
			// A plain '>' means a body follows. Otherwise ScanAttrEnd decides, for example for a
			// self-closing tag.
			if (s.m_pBuff[s.m_uPos] == '>') { s.m_uPos++; }
			else
			{
				bScanEndTag = s.ScanAttrEnd();
			}

			if (bScanEndTag)
			{
				string sVALUE = s.ScanNextValue();
				// Concatenating with + turns a null part into "", so after this branch m_Value is
				// never null. After a self-closing tag it stays null.
				a.m_Value = sVALUE + s.ScanEndValue();
				s.ScanWhitespaces();
			}
			else
			{
				s.ScanWhitespaces();
			}
			return a;
		}

		#endregion Internal Methods
	}

	public partial class BUILD_ACTIONFOLLOW_UP_ACTION_REFS
	{
		#region Public Properties

		/// <summary>
		/// A null list and an empty list both serialize to an element with no children.
		/// </summary>
		public List<BUILD_ACTIONFOLLOW_UP_ACTION_REFSFOLLOW_UP_ACTION_REF> FOLLOW_UP_ACTION_REF
		{
			get
			{
				return m_FOLLOW_UP_ACTION_REF;
			}

			set
			{
				m_FOLLOW_UP_ACTION_REF = value;
			}
		}

		#endregion Public Properties

		#region Protected Fields

		protected List<BUILD_ACTIONFOLLOW_UP_ACTION_REFSFOLLOW_UP_ACTION_REF> m_FOLLOW_UP_ACTION_REF;

		#endregion Protected Fields

		#region Public Methods

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			InternalToXml(sbXml, sTag);
			sbXml.Append("\r\n");
		}

		#endregion Public Methods

		#region Internal Methods

		/// <summary>
		/// Writes the start tag, each non-null entry under the tag FOLLOW-UP-ACTION-REF, then the
		/// end tag; null entries are silently dropped.
		/// </summary>
		internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
		{
			int nLen = 5 + sTag.Length;
			sbXml.CheckBufferSize((uint)nLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			if (m_FOLLOW_UP_ACTION_REF != null)
			{
				foreach (BUILD_ACTIONFOLLOW_UP_ACTION_REFSFOLLOW_UP_ACTION_REF o in m_FOLLOW_UP_ACTION_REF)
				{
					if (o != null) { o.ToXml(sbXml, "FOLLOW-UP-ACTION-REF", "BUILD-ACTIONFOLLOW-UP-ACTION-REFSFOLLOW-UP-ACTION-REF"); }
				}
			}
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append(">");
		}

		#endregion Internal Methods

		#region Public Methods

		public static BUILD_ACTIONFOLLOW_UP_ACTION_REFS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FOLLOW-UP-ACTION-REFS", false))
			{
				return InternalFromXml(s, out _);
			}
		}

		#endregion Public Methods

		#region Internal Methods

		/// <summary>
		/// This container has no attributes, so it goes straight to the end of the start tag. It
		/// then collects consecutive FOLLOW-UP-ACTION-REF children and stops at the first other
		/// content, leaving its own closing tag to the caller.
		/// </summary>
		internal static unsafe BUILD_ACTIONFOLLOW_UP_ACTION_REFS InternalFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			BUILD_ACTIONFOLLOW_UP_ACTION_REFS a = new BUILD_ACTIONFOLLOW_UP_ACTION_REFS();
			bScanEndTag = true;
			if (s.m_pBuff[s.m_uPos] == '>') { s.m_uPos++; }
			else
			{
				bScanEndTag = s.ScanAttrEnd();
			}

			if (bScanEndTag)
			{
				// Pushes the expected child name onto the scanner's nesting stack for the duration
				// of the loop; the matching pop follows the loop.
				++s.m_uTagNestingDepth;
				s.m_sElemNesting[s.m_uTagNestingDepth] = "FOLLOW-UP-ACTION-REF";
				while (true)
				{
					s.ScanWhitespaces();
					s.CheckBufferSize(22);
					// Matches '<' followed by the 20-character child name, using five 64-bit
					// comparisons ORed together. CheckScanElement(21) is then applied to the 21
					// characters consumed.
					if (s.m_pBuff[s.m_uPos] =='<' &&
						0 == (*(long*)(s.m_pBuff + s.m_uPos + 1) - 21392424652701766L // FOLL
						| *(long*)(s.m_pBuff + s.m_uPos + 5) - 23925566299635791L // OW-U
						| *(long*)(s.m_pBuff + s.m_uPos + 9) - 18859102615437392L // P-AC
						| *(long*)(s.m_pBuff + s.m_uPos + 13) - 21955387490631764L // TION
						| *(long*)(s.m_pBuff + s.m_uPos + 17) - 19703544727863341L) && s.CheckScanElement(21)) // -REF
					{
						s.m_uPos += 21;
						// The list is created only when the first child appears, so an element
						// without children yields a null list.
						if (a.m_FOLLOW_UP_ACTION_REF == null)
						{
							a.m_FOLLOW_UP_ACTION_REF = new List<BUILD_ACTIONFOLLOW_UP_ACTION_REFSFOLLOW_UP_ACTION_REF>();
						}
						a.m_FOLLOW_UP_ACTION_REF.Add(BUILD_ACTIONFOLLOW_UP_ACTION_REFSFOLLOW_UP_ACTION_REF.InternalFromXml(s, out bool bSET));
						// When the child has a body, its closing tag is still in the buffer. It is
						// compared against "</" plus the name, and any mismatch is handed to
						// ScanCheckTextEnd.
						if (bSET)
						{
							s.CheckBufferSize(23);
							if ((*(uint*)(s.m_pBuff + s.m_uPos) - 0x002F_003Cu // </
								| *(long*)(s.m_pBuff + s.m_uPos + 2) - 21392424652701766L // FOLL
								| *(long*)(s.m_pBuff + s.m_uPos + 6) - 23925566299635791L // OW-U
								| *(long*)(s.m_pBuff + s.m_uPos + 10) - 18859102615437392L // P-AC
								| *(long*)(s.m_pBuff + s.m_uPos + 14) - 21955387490631764L // TION
								| *(long*)(s.m_pBuff + s.m_uPos + 18) - 19703544727863341L) != 0L) { s.ScanCheckTextEnd("FOLLOW-UP-ACTION-REF"); } // -REF
							// Skips "</" and the 20-character name (22 characters), then the
							// closing '>' or whatever ScanAttrEnd handles.
							s.m_uPos += 22;
							if (s.m_pBuff[s.m_uPos] == '>') { s.m_uPos++; }
							else
							{
								s.ScanAttrEnd();
							}
						}
						continue;
					}
					break;
				}
				// Trims the list's spare capacity once parsing is complete.
				if (a.m_FOLLOW_UP_ACTION_REF != null) { a.m_FOLLOW_UP_ACTION_REF.TrimExcess(); }
				--s.m_uTagNestingDepth;
				s.ScanWhitespaces();
			}
			else
			{
				s.ScanWhitespaces();
			}
			return a;
		}

		#endregion Internal Methods
	}

	public partial class BUILD_ACTIONCREATED_DATAS
	{
		#region Public Properties

		/// <summary>
		/// Same container pattern as FOLLOW_UP_ACTION_REFS, but its entries are
		/// BUILD_ACTION_IO_ELEMENT objects.
		/// </summary>
		public List<BUILD_ACTION_IO_ELEMENT> BUILD_ACTION_IO_ELEMENT
		{
			get
			{
				return m_BUILD_ACTION_IO_ELEMENT;
			}

			set
			{
				m_BUILD_ACTION_IO_ELEMENT = value;
			}
		}

		#endregion Public Properties

		#region Protected Fields

		protected List<BUILD_ACTION_IO_ELEMENT> m_BUILD_ACTION_IO_ELEMENT;

		#endregion Protected Fields

		#region Public Methods

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			InternalToXml(sbXml, sTag);
			sbXml.Append("\r\n");
		}

		#endregion Public Methods

		#region Internal Methods

		/// <summary>
		/// Each non-null entry is written with tag and expected type both
		/// "BUILD-ACTION-IO-ELEMENT"; null entries are skipped.
		/// </summary>
		internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
		{
			int nLen = 5 + sTag.Length;
			sbXml.CheckBufferSize((uint)nLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			if (m_BUILD_ACTION_IO_ELEMENT != null)
			{
				foreach (BUILD_ACTION_IO_ELEMENT o in m_BUILD_ACTION_IO_ELEMENT)
				{
					if (o != null) { o.ToXml(sbXml, "BUILD-ACTION-IO-ELEMENT", "BUILD-ACTION-IO-ELEMENT"); }
				}
			}
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append(">");
		}

		#endregion Internal Methods

		#region Public Methods

		public static BUILD_ACTIONCREATED_DATAS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CREATED-DATAS", false))
			{
				return InternalFromXml(s, out _);
			}
		}

		#endregion Public Methods

		#region Internal Methods

		/// <summary>
		/// Mirrors the FOLLOW_UP_ACTION_REFS parser, with the 23-character child name
		/// BUILD-ACTION-IO-ELEMENT in place of the shorter one.
		/// </summary>
		internal static unsafe BUILD_ACTIONCREATED_DATAS InternalFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			BUILD_ACTIONCREATED_DATAS a = new BUILD_ACTIONCREATED_DATAS();
			bScanEndTag = true;
			if (s.m_pBuff[s.m_uPos] == '>') { s.m_uPos++; }
			else
			{
				bScanEndTag = s.ScanAttrEnd();
			}

			if (bScanEndTag)
			{
				++s.m_uTagNestingDepth;
				s.m_sElemNesting[s.m_uTagNestingDepth] = "BUILD-ACTION-IO-ELEMENT";
				while (true)
				{
					s.ScanWhitespaces();
					s.CheckBufferSize(25);
					// The name is compared as five 64-bit reads, one 32-bit read and one final
					// character: 4*5 + 2 + 1 = 23 characters after '<'.
					if (s.m_pBuff[s.m_uPos] =='<' &&
						0 == (*(long*)(s.m_pBuff + s.m_uPos + 1) - 21392411768193090L // BUIL
						| *(long*)(s.m_pBuff + s.m_uPos + 5) - 18859102615437380L // D-AC
						| *(long*)(s.m_pBuff + s.m_uPos + 9) - 21955387490631764L // TION
						| *(long*)(s.m_pBuff + s.m_uPos + 13) - 12666713259180077L // -IO-
						| *(long*)(s.m_pBuff + s.m_uPos + 17) - 21673869564444741L // ELEM
						| (int)(*(int*)(s.m_pBuff + s.m_uPos + 21) - 5111877) // EN
						| s.m_pBuff[s.m_uPos + 23] - 84) && s.CheckScanElement(24)) // T
					{
						// Advances past '<' and the 23-character name (24 characters), leaving the
						// position on the child's attributes for its parser.
						s.m_uPos += 24;
						if (a.m_BUILD_ACTION_IO_ELEMENT == null)
						{
							a.m_BUILD_ACTION_IO_ELEMENT = new List<BUILD_ACTION_IO_ELEMENT>();
						}
						a.m_BUILD_ACTION_IO_ELEMENT.Add(ValreRex.ASLL.BUILD_ACTION_IO_ELEMENT.InternalFromXml(s, out bool bSET));
						if (bSET)
						{
							// Ensures the closing tag "</BUILD-ACTION-IO-ELEMENT" can be compared
							// in full before reading it.
							s.CheckBufferSize(26);
							if ((*(uint*)(s.m_pBuff + s.m_uPos) - 0x002F_003Cu // </
								| *(long*)(s.m_pBuff + s.m_uPos + 2) - 21392411768193090L // BUIL
								| *(long*)(s.m_pBuff + s.m_uPos + 6) - 18859102615437380L // D-AC
								| *(long*)(s.m_pBuff + s.m_uPos + 10) - 21955387490631764L // TION
								| *(long*)(s.m_pBuff + s.m_uPos + 14) - 12666713259180077L // -IO-
								| *(long*)(s.m_pBuff + s.m_uPos + 18) - 21673869564444741L // ELEM
								| (int)(*(int*)(s.m_pBuff + s.m_uPos + 22) - 5111877) // EN
								| s.m_pBuff[s.m_uPos + 24] - 84) != 0L) { s.ScanCheckTextEnd("BUILD-ACTION-IO-ELEMENT"); } // T
							// Skips "</" and the name, 25 characters in total, before handling the
							// closing '>'.
							s.m_uPos += 25;
							if (s.m_pBuff[s.m_uPos] == '>') { s.m_uPos++; }
							else
							{
								s.ScanAttrEnd();
							}
						}
						continue;
					}
					break;
				}
				// As in the other container, the list stays null when no child was found and is
				// trimmed otherwise.
				if (a.m_BUILD_ACTION_IO_ELEMENT != null) { a.m_BUILD_ACTION_IO_ELEMENT.TrimExcess(); }
				--s.m_uTagNestingDepth;
				s.ScanWhitespaces();
			}
			else
			{
				s.ScanWhitespaces();
			}
			return a;
		}

		#endregion Internal Methods
	}
}
