/*
 * Holds an ordered mix of P, R and PR port prototypes in one ARIdentifiable list and converts it
 * to and from XML text. Writing picks each item's element name from its runtime type and calls
 * that type's ToXml. Reading tries the three start tags in turn at the scanner's position and
 * appends whichever one matches, so document order is kept across all three kinds. Reading stops
 * at the first tag that is none of the three, and the out flag tells the caller whether it must
 * still consume the container's end tag.
 */
using ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPEPORTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class to hold the PORTS of an SW-COMPONENT-TYPE
	/// </summary>
	public partial class PARAMETER_SW_COMPONENT_TYPEPORTS
	{
		/// <summary>
		/// Choice of type P-PORT-PROTOTYPE, R-PORT-PROTOTYPE and PR-PORT-PROTOTYPE.
		/// 0..* (ElementCollection/choice)
		/// </summary>
		protected System.Collections.Generic.List<ARIdentifiable> m_Choice;
		/// <summary>
		/// Items of any other ARIdentifiable type, and null items, can be stored here, but they are
		/// skipped when writing because none of the type tests match them.
		/// </summary>
		public System.Collections.Generic.List<ARIdentifiable> Choice
		{
			get
			{
				return m_Choice;
			}
			set
			{
				m_Choice = value;
			}
		}
		/// <summary>
		/// Write this instance to an XML string.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			InternalToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Write this instance to an XML string.
		/// </summary>
		internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
		{
			int iLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_Choice != null)
			{
				foreach (var item in m_Choice)
				{
					// Each type test runs on its own, and the element name written comes from
					// whichever test passes, not from the tag the item was read under.
					if (item is P_PORT_PROTOTYPE)
						(item as P_PORT_PROTOTYPE).ToXml(sbXml, "P-PORT-PROTOTYPE", "P-PORT-PROTOTYPE");
					if (item is PR_PORT_PROTOTYPE)
						(item as PR_PORT_PROTOTYPE).ToXml(sbXml, "PR-PORT-PROTOTYPE", "PR-PORT-PROTOTYPE");
					if (item is R_PORT_PROTOTYPE)
						(item as R_PORT_PROTOTYPE).ToXml(sbXml, "R-PORT-PROTOTYPE", "R-PORT-PROTOTYPE");
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Read a PARAMETER_SW_COMPONENT_TYPEPORTS instance from XML.
		/// </summary>
		public static PARAMETER_SW_COMPONENT_TYPEPORTS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner @ss = new global::Native.XmlStreamScanner(sXml, "PORTS", false))
			{
				bool bScanEndTag;
				return InternalFromXml(@ss, out bScanEndTag);
			}
		}
		/// <summary>
		/// Read a PARAMETER_SW_COMPONENT_TYPEPORTS instance from XML.
		/// </summary>
		internal static PARAMETER_SW_COMPONENT_TYPEPORTS InternalFromXml(global::Native.XmlStreamScanner @ss, out bool bScanEndTag)
		{
			PARAMETER_SW_COMPONENT_TYPEPORTS @s;

			@s = new PARAMETER_SW_COMPONENT_TYPEPORTS();
			bScanEndTag = true;
			// A '>' here means content follows. Otherwise a false result from the scanner's
			// end-tag check skips the loop and leaves the list null.
			if (IsTextAt(@ss, @ss.uiPosition, ">"))
			{
				++@ss.uiPosition;
			}
			else
			{
				bScanEndTag = @ss.m_CheckForEndTag();
			}
			if (bScanEndTag == true)
			{
				while (true)
				{
					@ss.m_FindNextTagStart();
					// The variable choice is reset on each pass, so each pass reads at most one
					// element. If it is still null after all three attempts, the loop ends.
					ARIdentifiable choice = null;

					// The nesting level and element name are raised for each attempt and lowered
					// right after it, so the scanner's recorded name matches whichever alternative
					// is being tried.
					@ss.uiElementNestingLevel++;
					@ss.asElementName[@ss.uiElementNestingLevel] = "P-PORT-PROTOTYPE";
					@ss.SetScanBorder(18);
					// The text "<P-PORT-PROTOTYPE" is 17 characters long, hence the 17 in the
					// terminator check and the advance. The text "<PR-PORT-PROTOTYPE" differs at
					// its third character, so it never matches here.
					if (IsTextAt(@ss, @ss.uiPosition, "<P-PORT-PROTOTYPE") && @ss.ScanTagCheckForNameTerminator(17u))
					{
						@ss.uiPosition += 17u;
						if (choice != null)
						{
							throw new XmlScanException(Error.DuplicateElement, "P-PORT-PROTOTYPE", @ss.m_iParseErrorPosition);
						}
						bool bHasEndTag;
						choice = P_PORT_PROTOTYPE.InternalFromXml(@ss, out bHasEndTag);
						// When the child reports that its end tag is still pending,
						// "</P-PORT-PROTOTYPE" (18 characters) and then '>' must follow.
						if (bHasEndTag == true)
						{
							@ss.SetScanBorder(19);
							if (!IsTextAt(@ss, @ss.uiPosition, "</P-PORT-PROTOTYPE"))
							{
								@ss.ReportEndTagError("P-PORT-PROTOTYPE");
							}
							@ss.uiPosition += 18u;
							if (IsTextAt(@ss, @ss.uiPosition, ">"))
							{
								++@ss.uiPosition;
							}
							else
							{
								@ss.ReportMissingTagEnd();
							}
						}
					}
					@ss.uiElementNestingLevel--;

					// A later alternative runs only if the earlier ones matched nothing, so the
					// order P, PR, R decides which one is tried first at a given position.
					if (choice == null)
					{
						@ss.uiElementNestingLevel++;
						@ss.asElementName[@ss.uiElementNestingLevel] = "PR-PORT-PROTOTYPE";
						@ss.SetScanBorder(19);
						// This name is one character longer: the start text is 18 characters and
						// the end text checked below is 19.
						if (IsTextAt(@ss, @ss.uiPosition, "<PR-PORT-PROTOTYPE") && @ss.ScanTagCheckForNameTerminator(18u))
						{
							@ss.uiPosition += 18u;
							if (choice != null)
							{
								throw new XmlScanException(Error.DuplicateElement, "PR-PORT-PROTOTYPE", @ss.m_iParseErrorPosition);
							}
							bool bHasEndTag;
							choice = PR_PORT_PROTOTYPE.InternalFromXml(@ss, out bHasEndTag);
							if (bHasEndTag == true)
							{
								@ss.SetScanBorder(20);
								if (!IsTextAt(@ss, @ss.uiPosition, "</PR-PORT-PROTOTYPE"))
								{
									@ss.ReportEndTagError("PR-PORT-PROTOTYPE");
								}
								@ss.uiPosition += 19u;
								if (IsTextAt(@ss, @ss.uiPosition, ">"))
								{
									++@ss.uiPosition;
								}
								else
								{
									@ss.ReportMissingTagEnd();
								}
							}
						}
						@ss.uiElementNestingLevel--;
					}

					if (choice == null)
					{
						@ss.uiElementNestingLevel++;
						@ss.asElementName[@ss.uiElementNestingLevel] = "R-PORT-PROTOTYPE";
						@ss.SetScanBorder(18);
						// The R lengths match the P lengths: 17 characters for the start text and
						// 18 for the end text.
						if (IsTextAt(@ss, @ss.uiPosition, "<R-PORT-PROTOTYPE") && @ss.ScanTagCheckForNameTerminator(17u))
						{
							@ss.uiPosition += 17u;
							if (choice != null)
							{
								throw new XmlScanException(Error.DuplicateElement, "R-PORT-PROTOTYPE", @ss.m_iParseErrorPosition);
							}
							bool bHasEndTag;
							choice = R_PORT_PROTOTYPE.InternalFromXml(@ss, out bHasEndTag);
							if (bHasEndTag == true)
							{
								@ss.SetScanBorder(19);
								if (!IsTextAt(@ss, @ss.uiPosition, "</R-PORT-PROTOTYPE"))
								{
									@ss.ReportEndTagError("R-PORT-PROTOTYPE");
								}
								@ss.uiPosition += 18u;
								if (IsTextAt(@ss, @ss.uiPosition, ">"))
								{
									++@ss.uiPosition;
								}
								else
								{
									@ss.ReportMissingTagEnd();
								}
							}
						}
						@ss.uiElementNestingLevel--;
					}

					if (choice == null)
					{
						break;
					}
					// The list is created only on the first match, so a container with no ports
					// reads back as null.
					if (@s.m_Choice == null)
					{
						@s.m_Choice = new System.Collections.Generic.List<ARIdentifiable>();
					}
					@s.m_Choice.Add(choice);
				}
				if (@s.m_Choice != null)
					@s.m_Choice.TrimExcess();
				@ss.m_FindNextTagStart();
			}
			else
			{
				@ss.m_FindNextTagStart();
			}
			return @s;
		}
		/// <summary>
		/// Checks whether the scanned data holds the given text at the given position.
		/// </summary>
		private static unsafe bool IsTextAt(global::Native.XmlStreamScanner @ss, uint uiOffset, string sText)
		{
			// Compares the text one character at a time from the scanner's buffer, counting
			// uiOffset in characters, and returns false at the first mismatch.
			char* pText = (char*)(void*)@ss.m_pData + uiOffset;
			for (int iIndex = 0; iIndex < sText.Length; iIndex++)
			{
				if (pText[iIndex] != sText[iIndex])
					return false;
			}
			return true;
		}
		public PARAMETER_SW_COMPONENT_TYPEPORTS()
		{
		}
	}
}
