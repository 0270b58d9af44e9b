/*
 * Writes and parses an XML element that holds a list of PHYSICAL_DIMENSION_MAPPING children. ToXml
 * writes the start tag, then each non-null child through the child's own ToXml, then the end tag.
 * FromXml scans a streaming reader and adds one child for each matching start tag until other
 * content appears. Both public entry points call XmlRuntime.EnsureInitialized first, while the
 * internal overloads expect a reader or writer that a caller has already positioned.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHYSICAL_DIMENSION_MAPPING_SETPHYSICAL_DIMENSION_MAPPINGS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class PHYSICAL_DIMENSION_MAPPING_SETPHYSICAL_DIMENSION_MAPPINGS

	{
		/// <summary>
		/// Stays null until a child is parsed or a list is assigned; a null list and an empty list
		/// both write an element with no children.
		/// </summary>
		protected System.Collections.Generic.List<PHYSICAL_DIMENSION_MAPPING> m_PHYSICAL_DIMENSION_MAPPING;

		public System.Collections.Generic.List<PHYSICAL_DIMENSION_MAPPING> PHYSICAL_DIMENSION_MAPPING
		{
			get
			{
				return m_PHYSICAL_DIMENSION_MAPPING;
			}
			set
			{
				m_PHYSICAL_DIMENSION_MAPPING = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XmlRuntime.EnsureInitialized();
			ToXmlInternal(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{

			int nNeededLength = 5 + sTag.Length;
			sbXml.NeedAtOnceLength((uint)nNeededLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');

			// Null entries are skipped, so they leave no trace in the output.
			if(m_PHYSICAL_DIMENSION_MAPPING != null)
				foreach (PHYSICAL_DIMENSION_MAPPING item in m_PHYSICAL_DIMENSION_MAPPING)
					if (item != null)
						item.ToXml(sbXml, "PHYSICAL-DIMENSION-MAPPING", "PHYSICAL-DIMENSION-MAPPING");
			sbXml.End(sTag);


		}

		public static PHYSICAL_DIMENSION_MAPPING_SETPHYSICAL_DIMENSION_MAPPINGS FromXml(string sXml)
		{
			XmlRuntime.EnsureInitialized();
			using (XmlStreamReader s = new XmlStreamReader(sXml, "PHYSICAL-DIMENSION-MAPPINGS", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}
		
		internal static unsafe PHYSICAL_DIMENSION_MAPPING_SETPHYSICAL_DIMENSION_MAPPINGS FromXml(XmlStreamReader s, out bool bScanEndTag)
		{
				PHYSICAL_DIMENSION_MAPPING_SETPHYSICAL_DIMENSION_MAPPINGS ret=new PHYSICAL_DIMENSION_MAPPING_SETPHYSICAL_DIMENSION_MAPPINGS();
				bScanEndTag = true;
	
				// The buffer holds 2-byte characters, so Position * 2 is the byte offset; a '>'
				// here means the start tag is already complete.
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)// >
				{
				s.Position++;
				}
				else
				{
					bScanEndTag = s.ScanStartTagEnd();
		
				}
				if (bScanEndTag)
				{	
					s.Depth ++;
					s.TagStack[s.Depth] = "PHYSICAL-DIMENSION-MAPPING";
					while (true)
					{			
						s.SkipWhitespace();	
						// Makes sure 28 characters are buffered before the unaligned
						// multi-character reads below.
						s.NeedNextChars(28);
						byte* p = (byte*)s.Buffer + s.Position * 2;
		
// Each read compares several characters at once against fixed constants, and any mismatch breaks
// the loop, which ends the list.
if (*(ushort*)p == 60 && (*(ulong*)(p + 1*2) == 23362805323792464) && (*(ulong*)(p + 5*2) == 21392377407275081) && (*(ulong*)(p + 9*2) == 21673886743789613) && (*(ulong*)(p + 13*2) == 20548029787275333) && (*(ulong*)(p + 17*2) == 21673766485360719) && (*(ulong*)(p + 21*2) == 20548016902504513) && (*(uint*)(p + 25*2) == 4653134u))// <PHYSICAL-DIMENSION-MAPPING
{if (s.FastCharsCompare(27) == false) break;s.Position+=27;
						
						if (ret.PHYSICAL_DIMENSION_MAPPING == null)
							ret.PHYSICAL_DIMENSION_MAPPING = new List<PHYSICAL_DIMENSION_MAPPING>();
						bool bHasChildren;					
						ret.PHYSICAL_DIMENSION_MAPPING.Add(ValreRex.ASLL.PHYSICAL_DIMENSION_MAPPING.FromXml(s, out bHasChildren));
						if(bHasChildren)
{						s.NeedNextChars(29);
						p = (byte*)s.Buffer + s.Position * 2;
						// Subtracting each expected constant and OR-ing the differences gives zero
						// only when every compared word matches; anything else throws.
						if (((*(uint*)p - 3080252u) | (*(ulong*)(p + 2*2) - 23362805323792464UL) | (*(ulong*)(p + 6*2) - 21392377407275081UL) | (*(ulong*)(p + 10*2) - 21673886743789613UL) | (*(ulong*)(p + 14*2) - 20548029787275333UL) | (*(ulong*)(p + 18*2) - 21673766485360719UL) | (*(ulong*)(p + 22*2) - 20548016902504513UL) | (*(uint*)(p + 26*2) - 4653134u)) != 0) s.ThrowDeserializeException("PHYSICAL-DIMENSION-MAPPING"); 
						s.Position+=28;
						if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)// >
						{
						s.Position++;
						}
						else
						{
						// SkipTagEnd consumes whatever remains before the closing '>'.
						s.SkipTagEnd();
						}
						
					
					}
}
						else break;}
                        // Drops spare capacity once the list has stopped growing.
                        if (ret.PHYSICAL_DIMENSION_MAPPING != null)
							ret.PHYSICAL_DIMENSION_MAPPING.TrimExcess();  
						// Undoes the Depth increment made before the loop, keeping TagStack levels
						// balanced for the caller.
						s.Depth--;
						s.SkipWhitespace();
					 
				}
				else
				{
					s.SkipWhitespace();  

					//Empty Tag
				}
				return ret; 
		}      
		
	}
}
