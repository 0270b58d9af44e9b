/*
 * Writes a DIAGNOSTIC-REQUEST-ROUTINE-RESULTSRESPONSES element as XML and reads it back, holding a
 * list of DIAGNOSTIC-PARAMETER children. ToXml wraps ToXmlInternal, which writes the start tag,
 * each non-null item through the item's own ToXml, then the close. FromXml opens a scanner on a
 * string and hands it to ScanFromXml, which moves the scanner's shared cursor s.p past each child
 * and its end tag. While inside the element, ScanFromXml keeps the child name on the scanner's tag
 * stack. The list stays null when no child is read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_ROUTINE_RESULTSRESPONSES_Generated;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	// Implementation for DIAGNOSTIC-REQUEST-ROUTINE-RESULTSRESPONSES
	
	public partial class DIAGNOSTIC_REQUEST_ROUTINE_RESULTSRESPONSES 
	{
		protected List<DIAGNOSTIC_PARAMETER> m_DIAGNOSTIC_PARAMETER;
		public List<DIAGNOSTIC_PARAMETER> DIAGNOSTIC_PARAMETER
		{
			get
			{
				return m_DIAGNOSTIC_PARAMETER;
			}
			set
			{
				m_DIAGNOSTIC_PARAMETER = value;
			}
		}
	
		// Serialization
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlInternal(sbXml, sTag);
			sbXml.Write('\r','\n');
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			int nTagLen = sTag.Length;
			// Reserves 5 characters beyond the tag name for the start tag and its line break.
			sbXml.Allocate(5 + nTagLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>','\r','\n');
		
			// A null list yields an element with no children, and null items are skipped, so
			// neither survives a round trip.
			if (m_DIAGNOSTIC_PARAMETER != null)
			{
				// publish non-null DIAGNOSTIC_PARAMETER list items
				foreach (DIAGNOSTIC_PARAMETER tDIAGNOSTIC_PARAMETER in DIAGNOSTIC_PARAMETER)
				{
					if (tDIAGNOSTIC_PARAMETER != null)
					{
						tDIAGNOSTIC_PARAMETER.ToXml(sbXml, "DIAGNOSTIC-PARAMETER", "DIAGNOSTIC-PARAMETER");
					}
				}
			}
		
			sbXml.Close(sTag);
		
		}
		
		// Deserialization
		public static DIAGNOSTIC_REQUEST_ROUTINE_RESULTSRESPONSES FromXml(string sXml)
		{
			using (var scanner = new global::Native.XmlStreamScanner(sXml, "RESPONSES", false))
			{
				bool bScanEndTag;
				DIAGNOSTIC_REQUEST_ROUTINE_RESULTSRESPONSES obj;
				obj = DIAGNOSTIC_REQUEST_ROUTINE_RESULTSRESPONSES.ScanFromXml(scanner, out bScanEndTag);
				return obj;
			}
		}
		
		internal static unsafe DIAGNOSTIC_REQUEST_ROUTINE_RESULTSRESPONSES ScanFromXml(XmlScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_REQUEST_ROUTINE_RESULTSRESPONSES obj = new DIAGNOSTIC_REQUEST_ROUTINE_RESULTSRESPONSES();
		
			// Did we see an empty element?
		
			bScanEndTag = true;
			// A false result from ScanStartTagEnd means there is no content, so the child loop is
			// skipped and the returned object keeps a null list.
			if (s.pS[s.p] == '>') s.p++; else bScanEndTag = s.ScanStartTagEnd();
		
			if (bScanEndTag)
			{
				s.nTags ++;
				// The child name is pushed on the scanner's tag stack and popped after the loop.
				s.tags[s.nTags] = "DIAGNOSTIC-PARAMETER";
		
				while (true)
				{
					s.SkipWhitespace();
		
					// Called before the pointer reads below, which look ahead from s.p with no
					// bounds checks.
					s.Reserve (22);
		
					// < D I A G N O S T I C - P A R A M E T E R
					if (*((UInt16 *) (s.pS+s.p+0)) == 60
					 && *((UInt16 *) (s.pS+s.p+1)) == 68
					 && *((UInt64 *) (s.pS+s.p+1)) == 0x0047004100490044L
					 && *((UInt64 *) (s.pS+s.p+5)) == 0x00540053004F004EL
					 && *((UInt64 *) (s.pS+s.p+9)) == 0x0050002D00430049L
					 && *((UInt64 *) (s.pS+s.p+13)) == 0x004D004100520041L
					 && *((UInt64 *) (s.pS+s.p+17)) == 0x0052004500540045L
					 && s.AtStrictEndTag(21))
					{
						// Skips '<' plus the 20-character name, so the child's ScanFromXml starts
						// at the rest of its start tag.
						s.p += 21;
		
						// Allocate managed object
						if (obj.m_DIAGNOSTIC_PARAMETER == null) obj.m_DIAGNOSTIC_PARAMETER = new List<DIAGNOSTIC_PARAMETER>();
						bool bItemComplete;
						obj.m_DIAGNOSTIC_PARAMETER.Add(ValreRex.ASLL.DIAGNOSTIC_PARAMETER.ScanFromXml(s, out bItemComplete));
						// An item that reports itself incomplete has no end tag to consume.
						if (bItemComplete)
						{
						
							s.Reserve (23);
		
							// < / D I A G N O S T I C - P A R A M E T E R >
							if (*((UInt32 *) (s.pS+s.p+0)) != 3080252
							 || *((UInt64 *) (s.pS+s.p+2)) != 0x0047004100490044L
							 || *((UInt64 *) (s.pS+s.p+6)) != 0x00540053004F004EL
							 || *((UInt64 *) (s.pS+s.p+10)) != 0x0050002D00430049L
							 || *((UInt64 *) (s.pS+s.p+14)) != 0x004D004100520041L
							 || *((UInt64 *) (s.pS+s.p+18)) != 0x0052004500540045L)
							{
								s.ThrowUnexpectedTag("DIAGNOSTIC-PARAMETER");
							}
							// Steps over '</' and the name; the closing '>' is taken directly or
							// by ScanEndTagEnd.
							s.p += 22;
						
							if (s.pS[s.p]=='>') s.p++; else s.ScanEndTagEnd();
						}
					}
					else
					{
						// The first tag that is not a DIAGNOSTIC-PARAMETER start ends the list,
						// and s.p stays on it.
						break;
					}
				}
		
				// Shrinks the list's capacity to its count once every item has been added.
				if (obj.m_DIAGNOSTIC_PARAMETER != null) obj.m_DIAGNOSTIC_PARAMETER.TrimExcess();
				s.nTags --;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			
			return obj;
		}
	}
}
