/*
 * Three partial classes each hold one optional list of child elements and convert it to and from
 * XML text. InternalToXml writes an opening tag under the caller's name, then each non-null child
 * through the child's own ToXml, then the closing tag. ToXml adds one more CRLF after that.
 * FromXml opens a scanner over a string with a fixed root name and hands it to InternalFromXml.
 * InternalFromXml then steps the scanner's shared position, indentation and element-name table
 * through every matching child, leaving the child's parsing to the child type. Its out flag tells
 * a caller whether it still has to verify and skip this element's closing tag, as the child loop
 * here does.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITYCALLED_ENTRYS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region ------------------BSW-INTERRUPT-ENTITY---------------------------
	public partial class BSW_INTERRUPT_ENTITYCALLED_ENTRYS
	{
		/// <summary>
		/// Stays null until a parse finds the first child or a caller assigns a list, so every
		/// reader of it null-checks first.
		/// </summary>
		protected System.Collections.Generic.List<BSW_MODULE_ENTRY_REF_CONDITIONAL> m_BSW_MODULE_ENTRY_REF_CONDITIONAL;
		public System.Collections.Generic.List<BSW_MODULE_ENTRY_REF_CONDITIONAL> BSW_MODULE_ENTRY_REF_CONDITIONAL { 
			get { return m_BSW_MODULE_ENTRY_REF_CONDITIONAL; }
			set { m_BSW_MODULE_ENTRY_REF_CONDITIONAL = value; }
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			InternalToXml(sbXml, sTag);

			// Only the public entry adds this extra CRLF after the closing tag, so nested writes
			// through InternalToXml are not followed by a blank line.
			sbXml.ToXml('\r', '\n');
		}

		internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
		{
			int iSize;

			// <tag> 
			iSize = 5 + sTag.Length;	//	< tag > CRLF
			// For sTag "CALLED-ENTRYS", 13 characters, this reserves 5 + 13 = 18 before the tag is
			// written.
			sbXml.ToXmlCRLFBlankReserve((uint)iSize);

			sbXml.ToXml('<');
			sbXml.ToXml(sTag);
			sbXml.ToXml('>', '\r', '\n');

			// A null list writes nothing between the tags, so the output is just an opening tag
			// followed by a closing tag.
			if (m_BSW_MODULE_ENTRY_REF_CONDITIONAL != null)
			{
				foreach (BSW_MODULE_ENTRY_REF_CONDITIONAL childElement in m_BSW_MODULE_ENTRY_REF_CONDITIONAL)
				{
					// Null entries in the list are skipped silently rather than written as empty
					// elements.
					if (childElement != null)
						childElement.ToXml(sbXml, "BSW-MODULE-ENTRY-REF-CONDITIONAL", "BSW-MODULE-ENTRY-REF-CONDITIONAL");
				}
			} 

			// </tag> 
			sbXml.ToXmlEndTagCRLF(sTag);
		}

		public static BSW_INTERRUPT_ENTITYCALLED_ENTRYS FromXml(string sXml)
		{
			// The using block disposes the scanner even if parsing throws, and the out flag is
			// dropped because no caller is left to close a root tag.
			using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "CALLED-ENTRYS", false))
			{
				bool bNone;
				return (InternalFromXml(scan, out bNone));
			}
		}

		internal static BSW_INTERRUPT_ENTITYCALLED_ENTRYS InternalFromXml(XmlScan scan, out bool bScanEndTag)
		{
			BSW_INTERRUPT_ENTITYCALLED_ENTRYS obj = new BSW_INTERRUPT_ENTITYCALLED_ENTRYS();
			bScanEndTag = true;

			// If the character just behind the pointer is '>', the start tag is already closed and
			// the pointer steps past it. Otherwise the forward search for '<' decides whether
			// member elements are scanned at all.
			if (scan.PeekBack(1U) == '>')
				scan.AdvancePtr(1U);
			else
				bScanEndTag = scan.GotoLessThanIgnoreNoneWhitespace();

			if (bScanEndTag)
			{
				// Indentation is raised for the members and lowered again after the loop, so the
				// two calls must stay paired on this path.
				scan.IncreaseIndention();

				/////////////////////////////////////////////
				// SCAN MEMBER ELEMENTS
				/////////////////////////////////////////////
				string[] tableXmlElementNames =
				{
					"BSW-MODULE-ENTRY-REF-CONDITIONAL",
				};
				// The table goes into slot 0 before the loop because the ElementTable checks below
				// match against it.
				scan.SetElementNameTable(0, tableXmlElementNames);

				// Each pass either parses one child and repeats or breaks at the first element
				// that is not this child. A parent's closing tag ends the loop that way.
				while (true)
				{
					scan.AdvanceLastElementCRLF();

					// The window is 34 characters: '<' plus the 32-character name gives the 33
					// skipped below, plus one for the character IsElementNameEnd tests. That check
					// keeps a longer name with the same prefix from matching.
					scan.ValidateReadWindow(34);
					if (scan.ElementTable("BSW-MODULE-ENTRY-REF-CONDITIONAL") && scan.IsElementNameEnd(33U))
					{
						scan.AdvancePtr(33U);

						// The list is created only on the first match, so parsing an element with
						// no children leaves the property null.
						if (null == obj.m_BSW_MODULE_ENTRY_REF_CONDITIONAL) obj.m_BSW_MODULE_ENTRY_REF_CONDITIONAL = new System.Collections.Generic.List<BSW_MODULE_ENTRY_REF_CONDITIONAL>();
						bool bNone;
						obj.m_BSW_MODULE_ENTRY_REF_CONDITIONAL.Add(ValreRex.ASLL.BSW_MODULE_ENTRY_REF_CONDITIONAL.InternalFromXml(scan, out bNone));
						// When the child reports it still has a closing tag, that tag is verified
						// and skipped here before the next child is looked for.
						if (bNone)
						{
							// One more than the 34 characters of "</" plus the name, leaving room
							// to look at the following '>'.
							scan.ValidateReadWindow(35);
							if (scan.ElementTableIgnoreCRLF(1U) != "BSW-MODULE-ENTRY-REF-CONDITIONAL")
								scan.VerifyEndTag("BSW-MODULE-ENTRY-REF-CONDITIONAL");

							scan.AdvancePtrIgnoreCRLF(34U); // validated and advance after "</BSW-MODULE-ENTRY-REF-CONDITIONAL"

							// If the '>' has already been passed, the pointer steps over it.
							// Otherwise the scanner moves on to the next '<', skipping line breaks
							// and blanks.
							if (scan.PeekBackIgnoreCRLF() == '>')
								scan.AdvancePtr();
							else
								scan.GotoLessThanIgnoreCRLFBlanks();
						}
					}
					else
						break;
				}

				// Runs only when at least one child was parsed, shrinking the list's capacity to
				// its count.
				if(null != obj.m_BSW_MODULE_ENTRY_REF_CONDITIONAL) obj.m_BSW_MODULE_ENTRY_REF_CONDITIONAL.TrimExcess();

				/////////////////////////////////////////////
				// END SCAN MEMBER ELEMENTS
				/////////////////////////////////////////////

				scan.DecreaseIndention();

				// After the members, the scanner moves past the last element's line end so the
				// caller resumes at this element's closing tag.
				scan.AdvanceLastElementCRLF();
			}
			else
			{
				// No member scan took place: obj comes back empty and the false flag tells the
				// caller not to look for a closing tag.
				scan.AdvanceLastElementCRLF();
				bScanEndTag = false;
			}

			return(obj);
		}
	}
	#endregion
	#region ------------------BSW-INTERRUPT-ENTITY---------------------------
	public partial class BSW_INTERRUPT_ENTITYDATA_RECEIVE_POINTS
	{
		/// <summary>
		/// Null until a parse finds a child or a caller assigns a list.
		/// </summary>
		protected System.Collections.Generic.List<BSW_VARIABLE_ACCESS> m_BSW_VARIABLE_ACCESS;
		public System.Collections.Generic.List<BSW_VARIABLE_ACCESS> BSW_VARIABLE_ACCESS { 
			get { return m_BSW_VARIABLE_ACCESS; }
			set { m_BSW_VARIABLE_ACCESS = value; }
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			InternalToXml(sbXml, sTag);

			sbXml.ToXml('\r', '\n');
		}

		internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
		{
			int iSize;

			// <tag> 
			iSize = 5 + sTag.Length;	//	< tag > CRLF
			sbXml.ToXmlCRLFBlankReserve((uint)iSize);

			sbXml.ToXml('<');
			sbXml.ToXml(sTag);
			sbXml.ToXml('>', '\r', '\n');

			if (m_BSW_VARIABLE_ACCESS != null)
			{
				foreach (BSW_VARIABLE_ACCESS childElement in m_BSW_VARIABLE_ACCESS)
				{
					if (childElement != null)
						childElement.ToXml(sbXml, "BSW-VARIABLE-ACCESS", "BSW-VARIABLE-ACCESS");
				}
			} 

			// </tag> 
			sbXml.ToXmlEndTagCRLF(sTag);
		}

		public static BSW_INTERRUPT_ENTITYDATA_RECEIVE_POINTS FromXml(string sXml)
		{
			// Same flow as the class above, with "DATA-RECEIVE-POINTS" as the expected root name.
			using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "DATA-RECEIVE-POINTS", false))
			{
				bool bNone;
				return (InternalFromXml(scan, out bNone));
			}
		}

		internal static BSW_INTERRUPT_ENTITYDATA_RECEIVE_POINTS InternalFromXml(XmlScan scan, out bool bScanEndTag)
		{
			BSW_INTERRUPT_ENTITYDATA_RECEIVE_POINTS obj = new BSW_INTERRUPT_ENTITYDATA_RECEIVE_POINTS();
			bScanEndTag = true;

			if (scan.PeekBack(1U) == '>')
				scan.AdvancePtr(1U);
			else
				bScanEndTag = scan.GotoLessThanIgnoreNoneWhitespace();

			if (bScanEndTag)
			{
				scan.IncreaseIndention();

				/////////////////////////////////////////////
				// SCAN MEMBER ELEMENTS
				/////////////////////////////////////////////
				string[] tableXmlElementNames =
				{
					"BSW-VARIABLE-ACCESS",
				};
				scan.SetElementNameTable(0, tableXmlElementNames);

				while (true)
				{
					scan.AdvanceLastElementCRLF();

					// 21 is '<' plus the 19-character "BSW-VARIABLE-ACCESS" plus one character for
					// the name-end test, and 20 skips '<' and the name.
					scan.ValidateReadWindow(21);
					if (scan.ElementTable("BSW-VARIABLE-ACCESS") && scan.IsElementNameEnd(20U))
					{
						scan.AdvancePtr(20U);

						if (null == obj.m_BSW_VARIABLE_ACCESS) obj.m_BSW_VARIABLE_ACCESS = new System.Collections.Generic.List<BSW_VARIABLE_ACCESS>();
						bool bNone;
						obj.m_BSW_VARIABLE_ACCESS.Add(ValreRex.ASLL.BSW_VARIABLE_ACCESS.InternalFromXml(scan, out bNone));
						if (bNone)
						{
							// 22 covers "</" plus the 19-character name, which is the 21 skipped
							// below, plus the following '>'.
							scan.ValidateReadWindow(22);
							if (scan.ElementTableIgnoreCRLF(1U) != "BSW-VARIABLE-ACCESS")
								scan.VerifyEndTag("BSW-VARIABLE-ACCESS");

							scan.AdvancePtrIgnoreCRLF(21U); // validated and advance after "</BSW-VARIABLE-ACCESS"

							if (scan.PeekBackIgnoreCRLF() == '>')
								scan.AdvancePtr();
							else
								scan.GotoLessThanIgnoreCRLFBlanks();
						}
					}
					else
						break;
				}

				if(null != obj.m_BSW_VARIABLE_ACCESS) obj.m_BSW_VARIABLE_ACCESS.TrimExcess();

				/////////////////////////////////////////////
				// END SCAN MEMBER ELEMENTS
				/////////////////////////////////////////////

				scan.DecreaseIndention();

				scan.AdvanceLastElementCRLF();
			}
			else
			{
				scan.AdvanceLastElementCRLF();
				bScanEndTag = false;
			}

			return(obj);
		}
	}
	#endregion
	#region ------------------BSW-INTERRUPT-ENTITY---------------------------
	public partial class BSW_INTERRUPT_ENTITYDATA_SEND_POINTS
	{
		/// <summary>
		/// Same list type and null handling as the receive-points class, written and parsed under
		/// the same child tag.
		/// </summary>
		protected System.Collections.Generic.List<BSW_VARIABLE_ACCESS> m_BSW_VARIABLE_ACCESS;
		public System.Collections.Generic.List<BSW_VARIABLE_ACCESS> BSW_VARIABLE_ACCESS { 
			get { return m_BSW_VARIABLE_ACCESS; }
			set { m_BSW_VARIABLE_ACCESS = value; }
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			InternalToXml(sbXml, sTag);

			sbXml.ToXml('\r', '\n');
		}

		internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
		{
			int iSize;

			// <tag> 
			iSize = 5 + sTag.Length;	//	< tag > CRLF
			sbXml.ToXmlCRLFBlankReserve((uint)iSize);

			sbXml.ToXml('<');
			sbXml.ToXml(sTag);
			sbXml.ToXml('>', '\r', '\n');

			if (m_BSW_VARIABLE_ACCESS != null)
			{
				foreach (BSW_VARIABLE_ACCESS childElement in m_BSW_VARIABLE_ACCESS)
				{
					if (childElement != null)
						childElement.ToXml(sbXml, "BSW-VARIABLE-ACCESS", "BSW-VARIABLE-ACCESS");
				}
			} 

			// </tag> 
			sbXml.ToXmlEndTagCRLF(sTag);
		}

		public static BSW_INTERRUPT_ENTITYDATA_SEND_POINTS FromXml(string sXml)
		{
			// Same flow, with "DATA-SEND-POINTS" as the expected root name.
			using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "DATA-SEND-POINTS", false))
			{
				bool bNone;
				return (InternalFromXml(scan, out bNone));
			}
		}

		internal static BSW_INTERRUPT_ENTITYDATA_SEND_POINTS InternalFromXml(XmlScan scan, out bool bScanEndTag)
		{
			BSW_INTERRUPT_ENTITYDATA_SEND_POINTS obj = new BSW_INTERRUPT_ENTITYDATA_SEND_POINTS();
			bScanEndTag = true;

			if (scan.PeekBack(1U) == '>')
				scan.AdvancePtr(1U);
			else
				bScanEndTag = scan.GotoLessThanIgnoreNoneWhitespace();

			if (bScanEndTag)
			{
				scan.IncreaseIndention();

				/////////////////////////////////////////////
				// SCAN MEMBER ELEMENTS
				/////////////////////////////////////////////
				string[] tableXmlElementNames =
				{
					"BSW-VARIABLE-ACCESS",
				};
				scan.SetElementNameTable(0, tableXmlElementNames);

				while (true)
				{
					scan.AdvanceLastElementCRLF();

					scan.ValidateReadWindow(21);
					// Matching uses the same 19-character child name as the receive-points class,
					// so the window and skip counts below are identical.
					if (scan.ElementTable("BSW-VARIABLE-ACCESS") && scan.IsElementNameEnd(20U))
					{
						scan.AdvancePtr(20U);

						if (null == obj.m_BSW_VARIABLE_ACCESS) obj.m_BSW_VARIABLE_ACCESS = new System.Collections.Generic.List<BSW_VARIABLE_ACCESS>();
						bool bNone;
						obj.m_BSW_VARIABLE_ACCESS.Add(ValreRex.ASLL.BSW_VARIABLE_ACCESS.InternalFromXml(scan, out bNone));
						if (bNone)
						{
							scan.ValidateReadWindow(22);
							if (scan.ElementTableIgnoreCRLF(1U) != "BSW-VARIABLE-ACCESS")
								scan.VerifyEndTag("BSW-VARIABLE-ACCESS");

							scan.AdvancePtrIgnoreCRLF(21U); // validated and advance after "</BSW-VARIABLE-ACCESS"

							if (scan.PeekBackIgnoreCRLF() == '>')
								scan.AdvancePtr();
							else
								scan.GotoLessThanIgnoreCRLFBlanks();
						}
					}
					else
						break;
				}

				if(null != obj.m_BSW_VARIABLE_ACCESS) obj.m_BSW_VARIABLE_ACCESS.TrimExcess();

				/////////////////////////////////////////////
				// END SCAN MEMBER ELEMENTS
				/////////////////////////////////////////////

				scan.DecreaseIndention();

				scan.AdvanceLastElementCRLF();
			}
			else
			{
				// As in the other two classes, the empty object is returned with the flag false so
				// the caller skips the closing-tag check.
				scan.AdvanceLastElementCRLF();
				bScanEndTag = false;
			}

			return(obj);
		}
	}
	#endregion
}	//namespace ValreRex.ASLL
