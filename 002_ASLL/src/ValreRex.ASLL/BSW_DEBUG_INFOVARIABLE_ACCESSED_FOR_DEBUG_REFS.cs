/*
 * Writes and reads an XML wrapper element that holds a list of child reference elements. On
 * output, WriteElement emits the opening tag, then each non-null child through the child type's
 * own ToXml, then the end tag. On input, the string overload of FromXml wraps the text in a
 * scanner and hands it to the scanner overload. That overload matches each child start tag
 * character by character, passes the child to the child type's FromXml, and then checks the
 * child's closing tag. The scanner's Position, TagStack and TagDepth are shared by all these
 * steps, so every step must leave Position just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region element BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFS
	public class BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFS
	{
		#region members
		/// <summary>
		/// Stays null until a child is parsed or a list is assigned; a null list and an empty list
		/// both write no children.
		/// </summary>
		protected List<BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFSVARIABLE_ACCESSED_FOR_DEBUG_REF> m_VARIABLE_ACCESSED_FOR_DEBUG_REF;

		#endregion members
		#region properties
		public List<BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFSVARIABLE_ACCESSED_FOR_DEBUG_REF> VARIABLE_ACCESSED_FOR_DEBUG_REF {
			get{return m_VARIABLE_ACCESSED_FOR_DEBUG_REF;} 
			set{ m_VARIABLE_ACCESSED_FOR_DEBUG_REF = value;} 
		}
		#endregion properties
		#region construction
		#endregion construction
		#region destruction
		#endregion destruction
		#region public methods
		/// <summary>
		/// Public entry point: runs Guard.Check, lets WriteElement do the writing, and adds a
		/// trailing CRLF after the end tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			Guard.Check();
			WriteElement(sbXml, sTag);
			sbXml.Add('\r', '\n');
		}
		internal void WriteElement(XmlStreamWriter sbXml, string sTag)
		{
			#region size of tag
			// Space is reserved from the tag length; for example, the 32-character tag
			// VARIABLE-ACCESSED-FOR-DEBUG-REFS reserves 37 characters.
			int iSize = 2 + 3 + sTag.Length;
			#endregion size of tag
			{
				#region Element VARIABLE-ACCESSED-FOR-DEBUG-REFS
				sbXml.Grow((uint)iSize);
				sbXml.Add('<');
				sbXml.Add(sTag);
				sbXml.Add('>', '\r', '\n');
				if (m_VARIABLE_ACCESSED_FOR_DEBUG_REF != null)
				{
					foreach (var item in m_VARIABLE_ACCESSED_FOR_DEBUG_REF)
					{
						// Null entries are skipped, so they do not survive a write and re-read.
						if (item != null)
						{
							item.ToXml(sbXml, "VARIABLE-ACCESSED-FOR-DEBUG-REF", "BSW-DEBUG-INFOVARIABLE-ACCESSED-FOR-DEBUG-REFSVARIABLE-ACCESSED-FOR-DEBUG-REF");
						}
					}
				}
				sbXml.Endtag(sTag);
				#endregion Element VARIABLE-ACCESSED-FOR-DEBUG-REFS
			}
		}
		public static BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFS FromXml(string sXml)
		{
			Guard.Check();
			// The scanner is built for the wrapper name and disposed by the using block; the
			// end-tag flag is discarded here.
			using (XmlScanner s = new XmlScanner(sXml, "VARIABLE-ACCESSED-FOR-DEBUG-REFS", false))
			{
				return FromXml(s,out bool bScanEndTag);
			}
		}
		internal unsafe static BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFS FromXml(XmlScanner s, out bool bScanEndTag)
		{
			BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFS e = new BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFS();
			// When the start tag closes directly with '>', content follows; otherwise
			// CScanLoadFlag decides, and a false result skips the child loop entirely.
			bScanEndTag = true;
			#region element VARIABLE-ACCESSED-FOR-DEBUG-REFS
			if (s.Buffer[s.Position] == '>')
				s.Position++;
			else
				bScanEndTag = s.CScanLoadFlag();
			if (bScanEndTag == true)
			{
				// The child name stays on the tag stack for the whole loop and is popped again
				// after it.
				s.TagStack[++s.TagDepth] = "VARIABLE-ACCESSED-FOR-DEBUG-REF";
				while (true)
				{
					s.SkipWhiteSpace();
					// Buffers 33 characters: '<', the 31-character child name, and one more
					// character for IsTagEnd(32), so a longer name that shares this prefix does
					// not match.
					s.Fill(33);
					if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'V'
						&& s.Buffer[s.Position + 2] == 'A' && s.Buffer[s.Position + 3] == 'R'
						&& s.Buffer[s.Position + 4] == 'I' && s.Buffer[s.Position + 5] == 'A'
						&& s.Buffer[s.Position + 6] == 'B' && s.Buffer[s.Position + 7] == 'L'
						&& s.Buffer[s.Position + 8] == 'E' && s.Buffer[s.Position + 9] == '-'
						&& s.Buffer[s.Position + 10] == 'A' && s.Buffer[s.Position + 11] == 'C'
						&& s.Buffer[s.Position + 12] == 'C' && s.Buffer[s.Position + 13] == 'E'
						&& s.Buffer[s.Position + 14] == 'S' && s.Buffer[s.Position + 15] == 'S'
						&& s.Buffer[s.Position + 16] == 'E' && s.Buffer[s.Position + 17] == 'D'
						&& s.Buffer[s.Position + 18] == '-' && s.Buffer[s.Position + 19] == 'F'
						&& s.Buffer[s.Position + 20] == 'O' && s.Buffer[s.Position + 21] == 'R'
						&& s.Buffer[s.Position + 22] == '-' && s.Buffer[s.Position + 23] == 'D'
						&& s.Buffer[s.Position + 24] == 'E' && s.Buffer[s.Position + 25] == 'B'
						&& s.Buffer[s.Position + 26] == 'U' && s.Buffer[s.Position + 27] == 'G'
						&& s.Buffer[s.Position + 28] == '-' && s.Buffer[s.Position + 29] == 'R'
						&& s.Buffer[s.Position + 30] == 'E' && s.Buffer[s.Position + 31] == 'F' && s.IsTagEnd(32))
					{
						// Moves past '<' and the 31-character name, leaving the child parser at
						// its attributes or its '>'.
						s.Position += 32; // read <XXX
						if (e.VARIABLE_ACCESSED_FOR_DEBUG_REF == null)
							e.VARIABLE_ACCESSED_FOR_DEBUG_REF = new List<BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFSVARIABLE_ACCESSED_FOR_DEBUG_REF>();
						e.m_VARIABLE_ACCESSED_FOR_DEBUG_REF.Add(BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFSVARIABLE_ACCESSED_FOR_DEBUG_REF.FromXml(s, out var sEndElement));
						// Only when the child reports an end tag is a closing tag expected and
						// consumed here.
						if (sEndElement == true)
						{
							// 34 characters are needed: '</' plus the 31-character name, plus the
							// position that is then checked for '>'.
							s.Fill(34);
							if (!(s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == '/' && s.Buffer[s.Position + 2] == 'V'
								&& s.Buffer[s.Position + 3] == 'A' && s.Buffer[s.Position + 4] == 'R'
								&& s.Buffer[s.Position + 5] == 'I' && s.Buffer[s.Position + 6] == 'A'
								&& s.Buffer[s.Position + 7] == 'B' && s.Buffer[s.Position + 8] == 'L'
								&& s.Buffer[s.Position + 9] == 'E' && s.Buffer[s.Position + 10] == '-'
								&& s.Buffer[s.Position + 11] == 'A' && s.Buffer[s.Position + 12] == 'C'
								&& s.Buffer[s.Position + 13] == 'C' && s.Buffer[s.Position + 14] == 'E'
								&& s.Buffer[s.Position + 15] == 'S' && s.Buffer[s.Position + 16] == 'S'
								&& s.Buffer[s.Position + 17] == 'E' && s.Buffer[s.Position + 18] == 'D'
								&& s.Buffer[s.Position + 19] == '-' && s.Buffer[s.Position + 20] == 'F'
								&& s.Buffer[s.Position + 21] == 'O' && s.Buffer[s.Position + 22] == 'R'
								&& s.Buffer[s.Position + 23] == '-' && s.Buffer[s.Position + 24] == 'D'
								&& s.Buffer[s.Position + 25] == 'E' && s.Buffer[s.Position + 26] == 'B'
								&& s.Buffer[s.Position + 27] == 'U' && s.Buffer[s.Position + 28] == 'G'
								&& s.Buffer[s.Position + 29] == '-' && s.Buffer[s.Position + 30] == 'R'
								&& s.Buffer[s.Position + 31] == 'E' && s.Buffer[s.Position + 32] == 'F'))
								s.FillErrorTag("VARIABLE-ACCESSED-FOR-DEBUG-REF");
							// Skips '</' and the name; a '>' is consumed directly, and anything
							// else is passed to SkipToTagEnd.
							s.Position += 33; // read </XXX
							if (s.Buffer[s.Position] == '>')
								s.Position++;
							else
								s.SkipToTagEnd();
						}
					}
					else
						break;

				}
				// Shrinks list capacity to the parsed count once no further child start tag
				// matches.
				if (e.VARIABLE_ACCESSED_FOR_DEBUG_REF != null)
						e.VARIABLE_ACCESSED_FOR_DEBUG_REF.TrimExcess();
				// Pops the child name that was pushed before the loop, restoring the caller's tag
				// depth.
				s.TagDepth--;
				s.SkipWhiteSpace();
			}
			else
				s.SkipWhiteSpace();
			#endregion element VARIABLE-ACCESSED-FOR-DEBUG-REFS
			// When no child was found, the list in the returned element is still null.
			return e;
		}
		#endregion public methods
		#region private methods
		#endregion private methods
	}
	#endregion element BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFS
}
