/*
 * Holds the list of CONSTANT-VALUE-MAPPING-REF children of one CONSTANT-VALUE-MAPPING-REFS element
 * and converts it to and from XML text. Writing emits the opening tag, then each non-null child
 * through the child's own ToXml, then the closing tag. Reading shares the scanner's NextTag
 * position as a cursor: each child's __FromXml reads the child, this class matches the child's
 * closing tag, and the loop stops at the first tag that is not a child.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	using System;
	
	/// <summary>element CONSTANT-VALUE-MAPPING-REFS in group BSW-INTERNAL-BEHAVIOR</summary>
	public partial class BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS
	{
		
		/// <summary>
		/// Stays null until the first child is parsed. On output, a null list and null entries are
		/// both skipped.
		/// </summary>
		protected System.Collections.Generic.List<BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF> m_CONSTANT_VALUE_MAPPING_REF;
		
		public System.Collections.Generic.List<BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF> CONSTANT_VALUE_MAPPING_REF
		{
			get
			{
				return this.m_CONSTANT_VALUE_MAPPING_REF;
			}
			set
			{
				this.m_CONSTANT_VALUE_MAPPING_REF = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			LibraryGuard.Verify();
			this.__ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		
		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the opening tag only: '<', the name, '>' and CR LF. For example,
			// CONSTANT-VALUE-MAPPING-REFS gives 5 + 27 = 32.
			uint num = (uint)(5 + sTag.Length);
			sbXml.EnsureAdditionalSpace(num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (this.m_CONSTANT_VALUE_MAPPING_REF != null)
			{
				foreach (BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF item in m_CONSTANT_VALUE_MAPPING_REF)
				{
					if ((item != null))
					{
						item.ToXml(sbXml, "CONSTANT-VALUE-MAPPING-REF", "BSW-INTERNAL-BEHAVIORCONSTANT-VALUE-MAPPING-REFSCONSTANT-VALUE-MAPPING-REF");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		
		public static BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS FromXml(string sXml)
		{
			LibraryGuard.Verify();
			using (XmlScanner xscan = new XmlScanner(sXml, "CONSTANT-VALUE-MAPPING-REFS", false))
			{
				bool bScanEndTag;
				return BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS.__FromXml(xscan, out bScanEndTag);
			}
		}
		
		/// <summary>
		/// Expects NextTag to sit just past the element name. bScanEndTag tells the caller whether
		/// a closing tag still has to be matched, which the loop below does for each child.
		/// </summary>
		internal static BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS __FromXml(XmlScanner xscan, out bool bScanEndTag)
		{
			BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS result = new BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS();
			bScanEndTag = true;
			if (CharAt(xscan, 0) == '>')
			{
				xscan.NextTag++;
			}
			else
			{
				bScanEndTag = xscan.ScanEmptyElemTagEnd();
			}
			if (bScanEndTag)
			{
				unsafe
				{
					xscan.NestingLevel++;
					xscan.BlockNames[xscan.NestingLevel] = "CONSTANT-VALUE-MAPPING-REF";
					for (; ; )
					{
						xscan.ScanSTag();
						// 28 covers the 27 characters of "<CONSTANT-VALUE-MAPPING-REF" compared
						// next, plus one more. Any other tag, including the parent's closing tag,
						// ends the loop.
						xscan.EnsureAdditionalReadSpan(28);
						if (!MatchesAt(xscan, "<CONSTANT-VALUE-MAPPING-REF") || !xscan.StrCompTagName(27))
						{
							break;
						}
						// Skips '<' and the name so the child's __FromXml starts at its
						// attributes.
						xscan.NextTag += 27;
						if (null == result.m_CONSTANT_VALUE_MAPPING_REF)
						{
							result.m_CONSTANT_VALUE_MAPPING_REF = new System.Collections.Generic.List<BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF>();
						}
						bool bTemp;
						result.m_CONSTANT_VALUE_MAPPING_REF.Add(BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF.__FromXml(xscan, out bTemp));
						if (bTemp)
						{
							// 29 covers the 28-character closing prefix. Anything else at that
							// spot throws.
							xscan.EnsureAdditionalReadSpan(29);
							if (!MatchesAt(xscan, "</CONSTANT-VALUE-MAPPING-REF"))
							{
								xscan.ThrowExpectingTagEndException("CONSTANT-VALUE-MAPPING-REF");
							}
							xscan.NextTag += 28;
							if (CharAt(xscan, 0) == '>')
							{
								xscan.NextTag++;
							}
							else
							{
								xscan.ScanSTagEnd();
							}
						}
					}
					if (null != result.m_CONSTANT_VALUE_MAPPING_REF)
					{
						// Shrinks capacity to the element count. With no children the list stays
						// null.
						result.m_CONSTANT_VALUE_MAPPING_REF.TrimExcess();
					}
					xscan.NestingLevel--;
					xscan.ScanSTag();
				}
			}
			else
			{
				xscan.ScanSTag();
			}
			return result;
		}
		
		/// <summary>
		/// Reads the UTF-16 char at byte Buffer + (NextTag + offset) * 2; for example, NextTag 10
		/// and offset 3 give byte 26. It does no range check of its own.
		/// </summary>
		private static unsafe char CharAt(XmlScanner xscan, uint offset)
		{
			return *(char*)((long)xscan.Buffer + (long)(xscan.NextTag + offset) * 2L);
		}
		
		private static bool MatchesAt(XmlScanner xscan, string text)
		{
			for (int i = 0; i < text.Length; i++)
			{
				if (CharAt(xscan, (uint)i) != text[i])
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>Constructor for BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS</summary>
		public BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS()
		{
		}
	}
}
