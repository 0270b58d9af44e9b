/*
 * Converts an element that holds repeated ECUC-MULTIPLICITY-CONFIGURATION-CLASS children to a list
 * and back. Writing emits the start tag, each non-null entry via the child type's ToXml, and the
 * end tag. Reading walks an XmlStreamScanner, recognizes each child start tag by comparing
 * characters in wide blocks, delegates the child to its own FromXml, and then matches the child's
 * end tag. The scanner position and nesting counters are shared across these calls, so every step
 * relies on the previous one leaving the position just after what it read.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_ADD_INFO_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Holds only the list of multiplicity class entries.
	/// </summary>
	public class ECUC_ADD_INFO_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES
	{

		#region Properties

		/// <summary>
		/// Null until a first child is parsed; a node with no children leaves it null.
		/// </summary>
		protected System.Collections.Generic.List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = null;
		public System.Collections.Generic.List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> ECUC_MULTIPLICITY_CONFIGURATION_CLASS { get { return this.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS; } set { this.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = value; } }
		#endregion Properties


		#region ToXml

		/// <summary>
		/// Serializes the current ECUC_ADD_INFO_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES- instance to an XML writer.
		/// </summary>
		/// <param name="sbXml">Writer that receives the XML.</param>
		/// <param name="sTag">Tag name of the node.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Runs before any writing; the internal ToXmlNode skips this check.
			LibraryContext.Check();
			this.ToXmlNode(sbXml, sTag);
			sbXml.Add('\r', '\n');
		} //M:ToXml(XmlStreamWriter, string)

		/// <summary>
		/// Writes the start tag, the child nodes and the end tag.
		/// </summary>
		internal void ToXmlNode(XmlStreamWriter sbXml, string sTag)
		{
			// For "MULTIPLICITY-CONFIG-CLASSES" (27 characters) this reserves 32, covering the 31
			// characters of '<', name, '>' and CRLF.
			int nMax = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)nMax);
			sbXml.Add('<');

			sbXml.Add(sTag);

			sbXml.Add('>', '\r', '\n');

			if(this.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
			{
				foreach(ValreRex.ASLL.ECUC_MULTIPLICITY_CONFIGURATION_CLASS ecuC_MULTIPLICITY_CONFIGURATION_CLASS in this.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS)
				{
					// Null entries write nothing.
					if(ecuC_MULTIPLICITY_CONFIGURATION_CLASS != null) ecuC_MULTIPLICITY_CONFIGURATION_CLASS.ToXml(sbXml, "ECUC-MULTIPLICITY-CONFIGURATION-CLASS", "ECUC-MULTIPLICITY-CONFIGURATION-CLASS");
				}
			}
			// Written even when no children were written, so an empty list and a null list
			// serialize the same way.
			sbXml.AddEndTag(sTag);
			
		} //M:ToXmlNode(XmlStreamWriter, string)
		#endregion ToXml


		#region FromXml

		public static ValreRex.ASLL.ECUC_ADD_INFO_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES FromXml(string sXml)
		{
			LibraryContext.Check();
			// Builds a scanner over the text and delegates to the scanner overload; the end-tag
			// flag is not used here.
			using(XmlScan s = new XmlScan(sXml, "MULTIPLICITY-CONFIG-CLASSES", false))
			{
				bool bScanEndTag;
				return ECUC_ADD_INFO_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.FromXml(s, out bScanEndTag);
			} //using
		} //M:FromXml(string)

		/// <summary>
		/// Reads the node; the scanner stands behind the start tag name.
		/// bScanEndTag = false, when: "xxx/>".
		/// bScanEndTag = true,  when: "xxx>...
		/// </summary>
		internal static unsafe ValreRex.ASLL.ECUC_ADD_INFO_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES FromXml(XmlScan s, out bool bScanEndTag)
		{
			ValreRex.ASLL.ECUC_ADD_INFO_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES ecuC_ADD_INFO_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES = new ValreRex.ASLL.ECUC_ADD_INFO_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES();

			bScanEndTag = true;
			// A '>' means the start tag is already closed with a body to follow; otherwise
			// ScanStartTagEnd reads the rest of the tag and reports whether a body follows.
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

				// Depth and tag record are restored by the decrement after the loop; both lines
				// have to change together.
				s.NestedXmlCount++;
				s.NestedXmlTags[s.NestedXmlCount] = "ECUC-MULTIPLICITY-CONFIGURATION-CLASS";
				while(true)
				{
					// Leaves the scanner on the next non-whitespace character, either another
					// child start tag or whatever ends the loop.
					s.SkipWhitespaceAndBreakOnEnd();

					//start tag '<ECUC-MULTIPLICITY-CONFIGURATION-CLASS', compared in blocks of four characters
					s.EnsureCapacity(39);
					// Each long read compares four characters by subtraction, and the ORed
					// differences are zero only if all 37 characters after '<' match; the early
					// 'E' test avoids the wide reads for most other tags. EnsureCapacity(39)
					// covers the 38 compared characters and the one after. The loop stops on the
					// first mismatch or when PositionNext_AtLeast2(38) is false.
					if(s.Chars[s.Position] != '<' || s.Chars[s.Position + 1] != 'E' || (
						*(long*)(s.Chars + s.Position + 1) - 18859188516225093L |
						*(long*)(s.Chars + s.Position + 5) - 21392463307276333L |
						*(long*)(s.Chars + s.Position + 9) - 21392441832177748L |
						*(long*)(s.Chars + s.Position + 13) - 23644211580698697L |
						*(long*)(s.Chars + s.Position + 17) - 22236810925899865L |
						*(long*)(s.Chars + s.Position + 21) - 19985036883656782L |
						*(long*)(s.Chars + s.Position + 25) - 23644177221943381L |
						*(long*)(s.Chars + s.Position + 29) - 12666708964606025L |
						*(long*)(s.Chars + s.Position + 33) - 23362702244839491L |
						(long)(uint)(s.Chars[s.Position + 37] - 'S')) != 0L || !s.PositionNext_AtLeast2(38u)) break;
					// Skips '<' plus the 37-character name.
					s.Position += 38u;

					// Creating the list only here keeps it null when no child appears.
					if(ecuC_ADD_INFO_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS == null) ecuC_ADD_INFO_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = new System.Collections.Generic.List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS>();
					bool bScanEndTag_ECUC_MULTIPLICITY_CONFIGURATION_CLASS;
					// The child's FromXml advances the shared scanner; its flag tells whether a
					// separate end tag has to be checked below.
					ecuC_ADD_INFO_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_MULTIPLICITY_CONFIGURATION_CLASS.FromXml(s, out bScanEndTag_ECUC_MULTIPLICITY_CONFIGURATION_CLASS));
					if(bScanEndTag_ECUC_MULTIPLICITY_CONFIGURATION_CLASS)
					{
						//end tag '</ECUC-MULTIPLICITY-CONFIGURATION-CLASS'
						s.EnsureCapacity(40);
						// Matches "</" in one uint and then the 37-character name, 39 characters
						// in all; EnsureCapacity(40) includes the character checked after the
						// name.
						if(((long)(*(uint*)(s.Chars + s.Position) - 3080252u) |
							*(long*)(s.Chars + s.Position + 2) - 18859188516225093L |
							*(long*)(s.Chars + s.Position + 6) - 21392463307276333L |
							*(long*)(s.Chars + s.Position + 10) - 21392441832177748L |
							*(long*)(s.Chars + s.Position + 14) - 23644211580698697L |
							*(long*)(s.Chars + s.Position + 18) - 22236810925899865L |
							*(long*)(s.Chars + s.Position + 22) - 19985036883656782L |
							*(long*)(s.Chars + s.Position + 26) - 23644177221943381L |
							*(long*)(s.Chars + s.Position + 30) - 12666708964606025L |
							*(long*)(s.Chars + s.Position + 34) - 23362702244839491L |
							(long)(uint)(s.Chars[s.Position + 38] - 'S')) != 0L)
						{
							s.ScanEndTagFailedMessage("ECUC-MULTIPLICITY-CONFIGURATION-CLASS");
						}
						// Leaves Chars[Position] on the character after the child's end tag name.
						s.Position += 39u;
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
			
				if(ecuC_ADD_INFO_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
				{
					// Drops unused list capacity after the last child has been added.
					ecuC_ADD_INFO_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.TrimExcess();
				}
				s.NestedXmlCount--;

				//EndTag
				s.SkipWhitespaceAndBreakOnEnd();
			}
			else
			{
				// Self-closing case: no body or end tag to read, and the list remains null.
				s.SkipWhitespaceAndBreakOnEnd();
			} //if bScanEndTag
			// This element's own end tag is left for the caller to match, as this method does for
			// its children.
			return ecuC_ADD_INFO_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES;
		} //M:FromXml(XmlScan, out Boolean)
		#endregion FromXml
	
	} //end of class
} //end of namespace
