/*
 * Holds the list of CONSISTENCY-NEEDS children of a container element and converts it to and from
 * XML text. Writing emits the container start tag, each non-null child through that child's own
 * ToXml, then the end tag. Reading walks a shared scanner over the same layout and collects one
 * child for each matching start tag until some other tag appears. InternalFromXml leaves the
 * container's own end tag to its caller and uses its out flag to report whether that end tag still
 * has to be read, the same contract it relies on from CONSISTENCY_NEEDS.InternalFromXml.
 */
using ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class to hold the CONSISTENCY-NEEDSS of an SW-COMPONENT-TYPE
	/// </summary>
	public partial class PARAMETER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS
	{
		/// <summary>
		/// CONSISTENCY-NEEDS of type CONSISTENCY-NEEDS.
		/// 0..* (ElementCollection/sequence/attribut)
		/// </summary>
		protected System.Collections.Generic.List<CONSISTENCY_NEEDS> m_CONSISTENCY_NEEDS;
		/// <summary>
		/// Null and empty lists both write an empty container, but reading never produces an empty
		/// list: the result is either null or a list with at least one item.
		/// </summary>
		public System.Collections.Generic.List<CONSISTENCY_NEEDS> CONSISTENCY_NEEDS
		{
			get
			{
				return m_CONSISTENCY_NEEDS;
			}
			set
			{
				m_CONSISTENCY_NEEDS = value;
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
			if (m_CONSISTENCY_NEEDS != null)
			{
				foreach (CONSISTENCY_NEEDS item in m_CONSISTENCY_NEEDS)
				{
					// Null entries are skipped, so the written element can hold fewer children
					// than the list has items.
					if (item != null)
					{
						item.ToXml(sbXml, "CONSISTENCY-NEEDS", "CONSISTENCY-NEEDS");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Read a PARAMETER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS instance from XML.
		/// </summary>
		public static PARAMETER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner is disposed whether parsing returns or throws, and the end-tag flag is
			// discarded because nothing here reads a closing tag.
			using (global::Native.XmlStreamScanner @ss = new global::Native.XmlStreamScanner(sXml, "CONSISTENCY-NEEDSS", false))
			{
				bool bScanEndTag;
				return InternalFromXml(@ss, out bScanEndTag);
			}
		}
		/// <summary>
		/// Read a PARAMETER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS instance from XML.
		/// </summary>
		internal static PARAMETER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS InternalFromXml(global::Native.XmlStreamScanner @ss, out bool bScanEndTag)
		{
			PARAMETER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS @s;

			@s = new PARAMETER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS();
			bScanEndTag = true;
			// When the start tag closes with '>', content follows and the caller must consume the
			// end tag later. Otherwise the scanner's check decides, and a false result skips all
			// child parsing and returns an instance whose list is null.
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
				// The level and name are set once for the whole loop and restored after it, so
				// every child is parsed one level deeper under the name CONSISTENCY-NEEDS.
				++@ss.uiElementNestingLevel;
				@ss.asElementName[@ss.uiElementNestingLevel] = "CONSISTENCY-NEEDS";
				while (true)
				{
					@ss.m_FindNextTagStart();
					@ss.SetScanBorder(19);
					// The text "<CONSISTENCY-NEEDS" is 18 characters long, which is why the
					// terminator check and the position advance both use 18. Any other tag,
					// including the container's end tag, ends the loop without consuming input.
					if (!IsTextAt(@ss, @ss.uiPosition, "<CONSISTENCY-NEEDS") || !@ss.ScanTagCheckForNameTerminator(18u))
					{
						break;
					}
					@ss.uiPosition += 18u;
					if (@s.m_CONSISTENCY_NEEDS == null)
					{
						@s.m_CONSISTENCY_NEEDS = new System.Collections.Generic.List<CONSISTENCY_NEEDS>();
					}
					bool b;
					@s.m_CONSISTENCY_NEEDS.Add(ValreRex.ASLL.CONSISTENCY_NEEDS.InternalFromXml(@ss, out b));
					// When the child reports that its end tag is still pending,
					// "</CONSISTENCY-NEEDS" (19 characters) must follow, and then a single '>'.
					if (b == true)
					{
						@ss.SetScanBorder(20);
						if (!IsTextAt(@ss, @ss.uiPosition, "</CONSISTENCY-NEEDS"))
						{
							@ss.ReportEndTagError("CONSISTENCY-NEEDS");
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
				if (@s.m_CONSISTENCY_NEEDS != null)
					@s.m_CONSISTENCY_NEEDS.TrimExcess();
				--@ss.uiElementNestingLevel;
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
			// uiOffset in characters rather than bytes, and stops at the first mismatch; an empty
			// text gives true.
			char* pText = (char*)(void*)@ss.m_pData + uiOffset;
			for (int iIndex = 0; iIndex < sText.Length; iIndex++)
			{
				if (pText[iIndex] != sText[iIndex])
					return false;
			}
			return true;
		}
		public PARAMETER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS()
		{
		}
	}
}
