/*
 * Converts a comment element to and from XML, where the element carries optional S and T
 * attributes and an optional SDGS child that holds a list of SDG elements. Writing goes from
 * FILE_INFO_COMMENT.__ToXml to FILE_INFO_COMMENTSDGS.ToXml and then to each SDG's own ToXml.
 * Reading goes the same way down through the __FromXml methods, which share one scanner and
 * advance its position m_i in place. Each __FromXml expects the caller to have already consumed
 * '<' and the element name. When its out flag is true, the caller must then consume the matching
 * closing tag.
 */
using ExSsReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_File_info_comment;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public class FILE_INFO_COMMENTSDGS
	{
		#region Properties

		/// <summary>
		/// This stays null until the first SDG child is read, so an element with no children reads
		/// back as null rather than as an empty list.
		/// </summary>
		protected List<SDG> m_SDG;
		public List<SDG> SDG
		{
			get
			{
				return m_SDG;
			}
			set
			{
				m_SDG = value;
			}
		}

		#endregion

		#region Functions
		#region XML

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{

			WTrace.Message();

			__ToXml(sbXml, sTag);
			sbXml.AppendNewLine();
		}
		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			int iCap;

			// With sTag "SDGS" this reserves 5 + 4 = 9 characters.
			iCap = 5 + sTag.Length;

			sbXml.EnsureTotalLength((uint)iCap);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.AppendClose();

			if (m_SDG != null)
			{
				foreach (SDG chld in m_SDG)
				{
					// A null entry fails this type test, so it is skipped instead of throwing.
					if (chld is SDG)
					{
						chld.ToXml(sbXml, "SDG", "SDG");
					}
				}
			}
			sbXml.AppendClose(sTag);
		}

		public static FILE_INFO_COMMENTSDGS FromXml(string sXml)
		{

			WTrace.Message();

			using (ExSsReader sb = new ExSsReader(sXml, "SDGS", false))
			{
				bool __;
				return __FromXml(sb, out __);
			}
		}
		/// <summary>
		/// On entry m_i must point just past the element name. It returns with the scanner past
		/// this element's content but before its closing tag when bScanEndTag is true.
		/// </summary>
		internal unsafe static FILE_INFO_COMMENTSDGS __FromXml(ExSsReader sb, out bool bScanEndTag)
		{
			FILE_INFO_COMMENTSDGS obj;
			obj = new FILE_INFO_COMMENTSDGS();

			bScanEndTag = true;

			// A bare '>' means the start tag has ended and content follows. Otherwise the helper's
			// result decides whether any content or end tag is to be scanned.
			if (sb.m_source[sb.m_i] == '>')
			{
				sb.m_i++;
			}
			else
			{
				bScanEndTag = sb.ScanForwardTagClose();
			}

			if (bScanEndTag)
			{
				// Every PushStack here is matched by the PopStack after the loop, on every path
				// that does not throw.
				sb.PushStack("SDG");

				while (true)
				{
					sb.SkipWhiteSpace();

					sb.EnsureMoreChars(5);

					// Compares the next characters, some packed two at a time as an int, against
					// constants for the expected child start tag. The loop stops at the first
					// thing that does not match, such as the parent's closing tag.
					if (sb.m_source[sb.m_i] != '<' || sb.m_source[sb.m_i + 1] != 'S' || *(int*)&sb.m_source[sb.m_i + 1] != 4456531 || sb.m_source[sb.m_i + 3] != 'G' || !sb.NextCmp(4))
						break;

					// Moves past '<' and the three-character name, so the child parser starts at
					// its attributes.
					sb.m_i += 4;

					if (obj.m_SDG == null)
						obj.m_SDG = new List<SDG>();

					bool scanTerminatorTag;
					obj.m_SDG.Add(ValreRex.ASLL.SDG.__FromXml(sb, out scanTerminatorTag));
					// The child did not consume its own closing tag, so it is checked here, and a
					// mismatch throws.
					if (scanTerminatorTag)
					{
						sb.EnsureMoreChars(6);

						if (*(int*)&sb.m_source[sb.m_i] != 3080252 || *(int*)&sb.m_source[sb.m_i + 2] != 4456531 || sb.m_source[sb.m_i + 4] != 'G')
							sb.ThrowTagMismatch("SDG");
						sb.m_i += 5;

						if (sb.m_source[sb.m_i] == '>')
						{
							sb.m_i++;
						}
						else
						{
							sb.ReportWhitespaceExpected();
						}
					}

				}

				// Shrinks the list's capacity to its count once all children are read.
				if (obj.m_SDG != null)
					obj.m_SDG.TrimExcess();
				sb.PopStack();

				sb.SkipWhiteSpace();
			}
			else
			{
				sb.SkipWhiteSpace();
			}

			return obj;
		}
		#endregion
		#endregion
	}

	public partial class FILE_INFO_COMMENT : ARObjectBase
	{
		#region Properties


		protected FILE_INFO_COMMENTSDGS m_SDGS;
		public FILE_INFO_COMMENTSDGS SDGS
		{
			get
			{
				return m_SDGS;
			}
			set
			{
				m_SDGS = value;
			}
		}


		#endregion

		#region Functions
		#region XML
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{

			WTrace.Message();

			__ToXml(sbXml, sTag, sType);
			sbXml.AppendNewLine();
		}
		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iCap;

			// Attribute text is reserved at eight characters per character. For example, sTag
			// "FILE-INFO-COMMENT" (17 characters), a 3-character m_S and a null m_T give
			// 5+17+5+24+5+0+17+12 = 85.
			iCap = 5 + sTag.Length
			+ 5 + (m_S != null ? m_S.Length * 8 : 0)
			+ 5 + (m_T != null ? m_T.Length * 8 : 0)
			+ "FILE-INFO-COMMENT".Length
			+ 12;

			sbXml.EnsureTotalLength((uint)iCap);

			sbXml.Append('<');
			sbXml.Append(sTag);

			// The type attribute is written only when the caller's expected type differs from this
			// element's own type name.
			if (sType != "FILE-INFO-COMMENT")
			{
				sbXml.Append(" xsi:type=\"FILE-INFO-COMMENT\"");
			}

			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendSafe(m_S);
				sbXml.Append('\"');
			}

			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendSafe(m_T);
				sbXml.Append('\"');
			}

			sbXml.AppendClose();


			// A null m_SDGS fails the type test, so no SDGS element is written.
			if (m_SDGS is FILE_INFO_COMMENTSDGS)
			{
				m_SDGS.ToXml(sbXml, "SDGS");
			}


			sbXml.AppendClose(sTag);
		}

		public static FILE_INFO_COMMENT FromXml(string sXml)
		{

			WTrace.Message();

			using (ExSsReader sb = new ExSsReader(sXml, "FILE-INFO-COMMENT", false))
			{
				bool __;
				return __FromXml(sb, out __);
			}
		}
		internal unsafe static FILE_INFO_COMMENT __FromXml(ExSsReader sb, out bool bScanEndTag)
		{
			FILE_INFO_COMMENT obj;
			obj = new FILE_INFO_COMMENT();

			bool bS = false;
			bool bT = false;

			// Reads attributes in any order until the start tag ends. Each one is detected by
			// comparing two characters packed as one int.
			while (true)
			{
				sb.SkipWhiteSpace();

				sb.EnsureMoreChars(2);

				// Records the attribute being tried. It is cleared after the loop.
				sb.m_strLastAttribute = "S";
				if (*(int*)&sb.m_source[sb.m_i] == 3997779)
				{
					sb.m_i += 2;

					// A second S attribute throws an XmlScanException, and T does the same below.
					if (bS)
					{
						throw new Xml.Helper.XmlScanException(Error._1870, "S", sb.LineNumber);
					}
					obj.m_S = sb.ReadCData();
					bS = true;

				}
				else
				{
					sb.m_strLastAttribute = "T";
					if (*(int*)&sb.m_source[sb.m_i] == 3997780)
					{
						sb.m_i += 2;

						if (bT)
						{
							throw new Xml.Helper.XmlScanException(Error._1870, "T", sb.LineNumber);
						}
						obj.m_T = sb.ReadCData();
						bT = true;

					}
					else
						if (sb.m_source[sb.m_i] == '>' || (sb.m_source[sb.m_i] == '/' && sb.m_source[sb.m_i + 1] == '>'))
					{
						break;
					}
					else
					{
						// Any other attribute is handed to ScanUnknownAttr, which moves the
						// position on so the loop can continue.
						sb.ScanUnknownAttr();
					}
				}
			} // End of attr read
			sb.m_strLastAttribute = null;


			bScanEndTag = true;

			if (sb.m_source[sb.m_i] == '>')
			{
				sb.m_i++;
			}
			else
			{
				bScanEndTag = sb.ScanForwardSingle();
			}

			if (bScanEndTag)
			{
				sb.SkipWhiteSpace();

				sb.PushStack("SDGS");

				sb.EnsureMoreChars(6);

				// At most one SDGS child is read. If the next tag is something else, m_SDGS stays
				// null and scanning goes on to PopStack.
				if (sb.m_source[sb.m_i] == '<' && sb.m_source[sb.m_i + 1] == 'S' && *(long*)&sb.m_source[sb.m_i + 1] == 23362728014118995 && sb.NextCmp(5))
				{
					sb.m_i += 5;

					bool scanTerminatorTag;

					obj.m_SDGS = FILE_INFO_COMMENTSDGS.__FromXml(sb, out scanTerminatorTag);

					if (scanTerminatorTag)
					{

						sb.EnsureMoreChars(7);

						// Checks the closing tag in two packed reads, then moves past the six
						// characters before the '>'.
						if (*(int*)&sb.m_source[sb.m_i] != 3080252 || *(long*)&sb.m_source[sb.m_i + 2] != 23362728014118995)
							sb.ThrowTagMismatch("SDGS");
						sb.m_i += 6;

						if (sb.m_source[sb.m_i] == '>')
						{
							sb.m_i++;
						}
						else
						{
							sb.ReportWhitespaceExpected();
						}
					}
				} // IF Tag


				sb.PopStack();

				sb.SkipWhiteSpace();
			} // IF bScanEndTag are done here
			else
			{
				sb.SkipWhiteSpace();
			}


			return obj;
		}

		#endregion
		#endregion
	}
}
