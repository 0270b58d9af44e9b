/*
 * Converts an element that holds repeated ECUC-IMPLEMENTATION-CONFIGURATION-CLASS children to a
 * list of child objects and back. ToXml writes the element and passes each non-null list entry to
 * the child type's own ToXml. FromXml reads from an XmlStreamScanner, finds each child start tag
 * by comparing raw characters in place, and hands the rest of that child to the child type's
 * FromXml. The scanner's position and its NestedXmlCount/NestedXmlTags are shared with the caller
 * and the child parsers, so each step must leave the position just past what it consumed.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_ADD_INFO_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Wraps a single list of child entries and nothing else.
	/// </summary>
	public class ECUC_ADD_INFO_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES
	{

		#region Properties

		/// <summary>
		/// Stays null until the parser meets a first child, so an element with no children keeps it
		/// null rather than empty.
		/// </summary>
		protected System.Collections.Generic.List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = null;
		public System.Collections.Generic.List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> ECUC_IMPLEMENTATION_CONFIGURATION_CLASS { get { return this.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS; } set { this.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = value; } }
		#endregion Properties


		#region ToXml

		/// <summary>
		/// Serializes the current ECUC_ADD_INFO_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES- instance to an XML writer.
		/// </summary>
		/// <param name="sbXml">Writer that receives the XML.</param>
		/// <param name="sTag">Tag name of the node.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Both public entry points run this check first; the internal ToXmlNode and
			// FromXml(XmlScan) do not, so nested calls reach them without it.
			LibraryContext.Check();
			this.ToXmlNode(sbXml, sTag);
			sbXml.Add('\r', '\n');
		} //M:ToXml(XmlStreamWriter, string)

		/// <summary>
		/// Writes the start tag, the child nodes and the end tag.
		/// </summary>
		internal void ToXmlNode(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag, '>' and CRLF; for "IMPLEMENTATION-CONFIG-CLASSES"
			// (29 characters) that is 34, against 33 written here.
			int nMax = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)nMax);
			sbXml.Add('<');

			sbXml.Add(sTag);

			sbXml.Add('>', '\r', '\n');

			if(this.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
			{
				foreach(ValreRex.ASLL.ECUC_IMPLEMENTATION_CONFIGURATION_CLASS ecuC_IMPLEMENTATION_CONFIGURATION_CLASS in this.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS)
				{
					// Null entries are skipped, so they produce no child element.
					if(ecuC_IMPLEMENTATION_CONFIGURATION_CLASS != null) ecuC_IMPLEMENTATION_CONFIGURATION_CLASS.ToXml(sbXml, "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
				}
			}
			// The closing tag follows the children whether or not the list held any, so null and
			// empty lists give the same output.
			sbXml.AddEndTag(sTag);
			
		} //M:ToXmlNode(XmlStreamWriter, string)
		#endregion ToXml


		#region FromXml

		public static ValreRex.ASLL.ECUC_ADD_INFO_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES FromXml(string sXml)
		{
			LibraryContext.Check();
			// The scanner is disposed when the using block ends; the out flag is ignored, so no
			// end tag of the outer element is checked at this level.
			using(XmlScan s = new XmlScan(sXml, "IMPLEMENTATION-CONFIG-CLASSES", false))
			{
				bool bScanEndTag;
				return ECUC_ADD_INFO_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.FromXml(s, out bScanEndTag);
			} //using
		} //M:FromXml(string)

		/// <summary>
		/// Reads the node; the scanner stands behind the start tag name.
		/// bScanEndTag = false, when: "xxx/>".
		/// bScanEndTag = true,  when: "xxx>...
		/// </summary>
		internal static unsafe ValreRex.ASLL.ECUC_ADD_INFO_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES FromXml(XmlScan s, out bool bScanEndTag)
		{
			ValreRex.ASLL.ECUC_ADD_INFO_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES ecuC_ADD_INFO_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES = new ValreRex.ASLL.ECUC_ADD_INFO_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES();

			bScanEndTag = true;
			// A '>' straight after the name means a body follows; anything else is passed to
			// ScanStartTagEnd, whose result says whether the tag was self-closing.
			if(s.Chars[s.Position] == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}

			if(bScanEndTag)
			{

				// Raises the nesting depth and records the child tag name at the new level; the
				// decrement after the loop must stay paired with this.
				s.NestedXmlCount++;
				s.NestedXmlTags[s.NestedXmlCount] = "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS";
				while(true)
				{
					s.SkipWhitespaceAndBreakOnEnd();

					//start tag '<ECUC-IMPLEMENTATION-CONFIGURATION-CLASS', compared in blocks of four characters
					s.EnsureCapacity(41);
					// Each long read covers four UTF-16 characters; a difference is zero only when
					// its block matches, and the OR is zero only if all 39 characters after '<'
					// match. The 'E' test rejects most tags before the wide reads, and
					// EnsureCapacity(41) keeps the 40 compared characters plus the next one in the
					// buffer. A mismatch, or PositionNext_AtLeast2(40) returning false, ends the
					// loop.
					if(s.Chars[s.Position] != '<' || s.Chars[s.Position + 1] != 'E' || (
						*(long*)(s.Chars + s.Position + 1) - 18859188516225093L |
						*(long*)(s.Chars + s.Position + 5) - 22518328854118445L |
						*(long*)(s.Chars + s.Position + 9) - 19422104110039116L |
						*(long*)(s.Chars + s.Position + 13) - 23644177222074446L |
						*(long*)(s.Chars + s.Position + 17) - 12666708964606025L |
						*(long*)(s.Chars + s.Position + 21) - 19703583382372419L |
						*(long*)(s.Chars + s.Position + 25) - 23081313167147081L |
						*(long*)(s.Chars + s.Position + 29) - 22236836698259521L |
						*(long*)(s.Chars + s.Position + 33) - 21392385995767886L |
						(long)(*(uint*)(s.Chars + s.Position + 37) - 5439553u) |
						(long)(uint)(s.Chars[s.Position + 39] - 'S')) != 0L || !s.PositionNext_AtLeast2(40u)) break;
					// Skips '<' and the 39-character name, leaving the scanner where the child's
					// FromXml expects it.
					s.Position += 40u;

					if(ecuC_ADD_INFO_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS == null) ecuC_ADD_INFO_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = new System.Collections.Generic.List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS>();
					bool bScanEndTag_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS;
					// The child parser moves the shared scanner past its own start tag and
					// content; its out flag says whether an end tag is still to be matched here.
					ecuC_ADD_INFO_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.FromXml(s, out bScanEndTag_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS));
					if(bScanEndTag_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS)
					{
						//end tag '</ECUC-IMPLEMENTATION-CONFIGURATION-CLASS'
						s.EnsureCapacity(42);
						// Checks "</" as one uint read and then the name, 41 characters in all;
						// EnsureCapacity(42) also covers the character read after them.
						if(((long)(*(uint*)(s.Chars + s.Position) - 3080252u) |
							*(long*)(s.Chars + s.Position + 2) - 18859188516225093L |
							*(long*)(s.Chars + s.Position + 6) - 22518328854118445L |
							*(long*)(s.Chars + s.Position + 10) - 19422104110039116L |
							*(long*)(s.Chars + s.Position + 14) - 23644177222074446L |
							*(long*)(s.Chars + s.Position + 18) - 12666708964606025L |
							*(long*)(s.Chars + s.Position + 22) - 19703583382372419L |
							*(long*)(s.Chars + s.Position + 26) - 23081313167147081L |
							*(long*)(s.Chars + s.Position + 30) - 22236836698259521L |
							*(long*)(s.Chars + s.Position + 34) - 21392385995767886L |
							(long)(*(uint*)(s.Chars + s.Position + 38) - 5439553u) |
							(long)(uint)(s.Chars[s.Position + 40] - 'S')) != 0L)
						{
							s.ScanEndTagFailedMessage("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
						}
						// Moves past "</" and the name, so Chars[Position] is the character that
						// follows the name.
						s.Position += 41u;
						if(s.Chars[s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipWhitespaceAndBreakOnEnd_AssumedFirstChar();
						}
					}
					
				} //while string
			
				if(ecuC_ADD_INFO_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
				{
					// Shrinks the capacity to the count once no more children can be added.
					ecuC_ADD_INFO_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.TrimExcess();
				}
				s.NestedXmlCount--;

				//EndTag
				s.SkipWhitespaceAndBreakOnEnd();
			}
			else
			{
				// A self-closing element has no body or end tag, so only whitespace is skipped and
				// the list stays null.
				s.SkipWhitespaceAndBreakOnEnd();
			} //if bScanEndTag
			// The element's own end tag is not matched here; as this method does for each child, a
			// caller matches it when the flag is true.
			return ecuC_ADD_INFO_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES;
		} //M:FromXml(XmlScan, out Boolean)
		#endregion FromXml
	
	} //end of class
} //end of namespace
