/*
 * Holds the SW-COMPONENT-DOCUMENTATION children of a container element and converts them to and
 * from XML text. Writing emits the start tag, each non-null child through its own ToXml, then the
 * end tag. Reading collects one child for each matching start tag at the scanner's position until
 * any other tag appears. It then reports through its out flag whether the caller still has to
 * consume the container's end tag.
 */
using ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class to hold the SW-COMPONENT-DOCUMENTATIONS of an SW-COMPONENT-TYPE
	/// </summary>
	public partial class PARAMETER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS
	{
		/// <summary>
		/// SW-COMPONENT-DOCUMENTATION of type SW-COMPONENT-DOCUMENTATION.
		/// 0..* (ElementCollection/sequence/attribut)
		/// </summary>
		protected System.Collections.Generic.List<SW_COMPONENT_DOCUMENTATION> m_SW_COMPONENT_DOCUMENTATION;
		/// <summary>
		/// Reading leaves this null when the container has no children, so an empty list written
		/// out reads back as null.
		/// </summary>
		public System.Collections.Generic.List<SW_COMPONENT_DOCUMENTATION> SW_COMPONENT_DOCUMENTATION
		{
			get
			{
				return m_SW_COMPONENT_DOCUMENTATION;
			}
			set
			{
				m_SW_COMPONENT_DOCUMENTATION = value;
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
			// A null list still writes both the start and end tags, producing an empty container.
			if (m_SW_COMPONENT_DOCUMENTATION != null)
			{
				foreach (SW_COMPONENT_DOCUMENTATION item in m_SW_COMPONENT_DOCUMENTATION)
				{
					// Null entries are skipped rather than written as empty elements.
					if (item != null)
					{
						item.ToXml(sbXml, "SW-COMPONENT-DOCUMENTATION", "SW-COMPONENT-DOCUMENTATION");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Read a PARAMETER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS instance from XML.
		/// </summary>
		public static PARAMETER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner is disposed on return or on an exception, and the end-tag flag from
			// InternalFromXml is discarded.
			using (global::Native.XmlStreamScanner @ss = new global::Native.XmlStreamScanner(sXml, "SW-COMPONENT-DOCUMENTATIONS", false))
			{
				bool bScanEndTag;
				return InternalFromXml(@ss, out bScanEndTag);
			}
		}
		/// <summary>
		/// Read a PARAMETER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS instance from XML.
		/// </summary>
		internal static PARAMETER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS InternalFromXml(global::Native.XmlStreamScanner @ss, out bool bScanEndTag)
		{
			PARAMETER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS @s;

			@s = new PARAMETER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS();
			bScanEndTag = true;
			// A '>' means content follows and the caller owns the end tag. Otherwise a false
			// result from the scanner's check skips the children entirely.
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
				// The level and name are raised once for the whole loop, so every child is parsed
				// one level deeper, and they are restored after the loop.
				++@ss.uiElementNestingLevel;
				@ss.asElementName[@ss.uiElementNestingLevel] = "SW-COMPONENT-DOCUMENTATION";
				while (true)
				{
					@ss.m_FindNextTagStart();
					@ss.SetScanBorder(28);
					// The text "<SW-COMPONENT-DOCUMENTATION" is 27 characters long, matching the
					// 27 in the terminator check and the advance. When the check fails, for
					// example at the container's own end tag, the loop ends without consuming
					// anything.
					if (!IsTextAt(@ss, @ss.uiPosition, "<SW-COMPONENT-DOCUMENTATION") || !@ss.ScanTagCheckForNameTerminator(27u))
					{
						break;
					}
					@ss.uiPosition += 27u;
					if (@s.m_SW_COMPONENT_DOCUMENTATION == null)
					{
						@s.m_SW_COMPONENT_DOCUMENTATION = new System.Collections.Generic.List<SW_COMPONENT_DOCUMENTATION>();
					}
					bool b;
					@s.m_SW_COMPONENT_DOCUMENTATION.Add(ValreRex.ASLL.SW_COMPONENT_DOCUMENTATION.InternalFromXml(@ss, out b));
					// When the child's end tag is pending, "</SW-COMPONENT-DOCUMENTATION" (28
					// characters) must follow, and then '>'.
					if (b == true)
					{
						@ss.SetScanBorder(29);
						if (!IsTextAt(@ss, @ss.uiPosition, "</SW-COMPONENT-DOCUMENTATION"))
						{
							@ss.ReportEndTagError("SW-COMPONENT-DOCUMENTATION");
						}
						@ss.uiPosition += 28u;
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
				// Once all children are read, the list's capacity is cut down to its item count.
				if (@s.m_SW_COMPONENT_DOCUMENTATION != null)
					@s.m_SW_COMPONENT_DOCUMENTATION.TrimExcess();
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
			// Compares the text one character at a time from the scanner's buffer starting at the
			// given character offset, stopping at the first mismatch.
			char* pText = (char*)(void*)@ss.m_pData + uiOffset;
			for (int iIndex = 0; iIndex < sText.Length; iIndex++)
			{
				if (pText[iIndex] != sText[iIndex])
					return false;
			}
			return true;
		}
		public PARAMETER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS()
		{
		}
	}
}
