/*
 * Reads and writes a DATA-TYPE-MAPPING-REFS container whose only content is a list of
 * DATA-TYPE-MAPPING-REF references. Output writes the opening tag, each non-null reference and the
 * closing tag. Input walks the scanner buffer from NextTag, parsing each reference with the
 * child's __FromXml and matching its closing tag, until a different tag appears.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	using System;
	
	/// <summary>element DATA-TYPE-MAPPING-REFS in group BSW-INTERNAL-BEHAVIOR</summary>
	public partial class BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS
	{
		
		/// <summary>
		/// Null when nothing was parsed or assigned; ToXml then writes only the opening and closing
		/// tags.
		/// </summary>
		protected System.Collections.Generic.List<BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF> m_DATA_TYPE_MAPPING_REF;
		
		public System.Collections.Generic.List<BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF> DATA_TYPE_MAPPING_REF
		{
			get
			{
				return this.m_DATA_TYPE_MAPPING_REF;
			}
			set
			{
				this.m_DATA_TYPE_MAPPING_REF = value;
			}
		}

		/// <summary>
		/// Runs LibraryGuard.Verify first, then writes the element and ends the line with CR LF.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			LibraryGuard.Verify();
			this.__ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		
		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			uint num = (uint)(5 + sTag.Length);
			sbXml.EnsureAdditionalSpace(num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (this.m_DATA_TYPE_MAPPING_REF != null)
			{
				foreach (BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF item in m_DATA_TYPE_MAPPING_REF)
				{
					if ((item != null))
					{
						// The type name passed here equals the one the child's __ToXml compares
						// against, so list items are written without an xsi:type attribute.
						item.ToXml(sbXml, "DATA-TYPE-MAPPING-REF", "BSW-INTERNAL-BEHAVIORDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		
		public static BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS FromXml(string sXml)
		{
			LibraryGuard.Verify();
			using (XmlScanner xscan = new XmlScanner(sXml, "DATA-TYPE-MAPPING-REFS", false))
			{
				bool bScanEndTag;
				return BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS.__FromXml(xscan, out bScanEndTag);
			}
		}
		
		internal static BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS __FromXml(XmlScanner xscan, out bool bScanEndTag)
		{
			BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS result = new BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS();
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
					// Raised for the child level and lowered again after the loop ends.
					xscan.NestingLevel++;
					xscan.BlockNames[xscan.NestingLevel] = "DATA-TYPE-MAPPING-REF";
					for (; ; )
					{
						xscan.ScanSTag();
						// 23 is the 22 characters of "<DATA-TYPE-MAPPING-REF" plus one. On a
						// match, NextTag skips those 22 so the child parser starts at its
						// attributes.
						xscan.EnsureAdditionalReadSpan(23);
						if (!MatchesAt(xscan, "<DATA-TYPE-MAPPING-REF") || !xscan.StrCompTagName(22))
						{
							break;
						}
						xscan.NextTag += 22;
						if (null == result.m_DATA_TYPE_MAPPING_REF)
						{
							result.m_DATA_TYPE_MAPPING_REF = new System.Collections.Generic.List<BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF>();
						}
						bool bTemp;
						// Each parsed child is added to the list. A closing tag is expected only
						// when bTemp comes back true.
						result.m_DATA_TYPE_MAPPING_REF.Add(BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF.__FromXml(xscan, out bTemp));
						if (bTemp)
						{
							xscan.EnsureAdditionalReadSpan(24);
							if (!MatchesAt(xscan, "</DATA-TYPE-MAPPING-REF"))
							{
								xscan.ThrowExpectingTagEndException("DATA-TYPE-MAPPING-REF");
							}
							xscan.NextTag += 23;
							// After "</DATA-TYPE-MAPPING-REF" a '>' that follows directly is
							// consumed here; any other character goes to ScanSTagEnd.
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
					if (null != result.m_DATA_TYPE_MAPPING_REF)
					{
						result.m_DATA_TYPE_MAPPING_REF.TrimExcess();
					}
					xscan.NestingLevel--;
					xscan.ScanSTag();
				}
			}
			else
			{
				// When bScanEndTag is false, no children are read and the list stays null.
				xscan.ScanSTag();
			}
			return result;
		}
		
		private static unsafe char CharAt(XmlScanner xscan, uint offset)
		{
			return *(char*)((long)xscan.Buffer + (long)(xscan.NextTag + offset) * 2L);
		}
		
		/// <summary>
		/// Compares text char by char from NextTag without moving it. Returns false at the first
		/// mismatch and true for empty text.
		/// </summary>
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
		/// <summary>Constructor for BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS</summary>
		public BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS()
		{
		}
	}
}
