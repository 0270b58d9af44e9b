/*
 * Converts a DEPENDENT-RESOURCES container to and from XML, where the container holds a list of
 * ROLE_BASED_RESOURCE_DEPENDENCY children. Writing emits the opening tag, hands each non-null
 * child to its own ToXml, then closes the element. Reading runs a scanner loop over a shared
 * XmlStreamScanner, keeping its position iPos, element depth and tag stack in step with each
 * child's __FromXml. Both public entry points call VToolbox.INSTANCE.require() first. A container
 * parsed with no children keeps a null list, not an empty one.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_SERVICE_RESOURCEDEPENDENT_RESOURCES;
using System.Collections;
using System.Collections.Generic;
																				
using ValreRex.Xml.Helper;
																				
namespace ValreRex.ASLL
{
	public partial class CP_SOFTWARE_CLUSTER_SERVICE_RESOURCEDEPENDENT_RESOURCES
	{
	
		/// <summary>
		/// Stays null until the first child is parsed or a list is assigned; the writer and the
		/// reader both treat null as "no children".
		/// </summary>
		protected List<ROLE_BASED_RESOURCE_DEPENDENCY> m_ROLE_BASED_RESOURCE_DEPENDENCY;
		public List<ROLE_BASED_RESOURCE_DEPENDENCY> ROLE_BASED_RESOURCE_DEPENDENCY { get { return m_ROLE_BASED_RESOURCE_DEPENDENCY; } set { m_ROLE_BASED_RESOURCE_DEPENDENCY = value; } }
				
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			__ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Only the opening tag is sized here before CheckSize; for sTag "DEPENDENT-RESOURCES"
			// (19 characters) this gives 5 + 19 = 24.
			int iSize = 5 + sTag.Length;
														
			sbXml.CheckSize((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
						
			if (m_ROLE_BASED_RESOURCE_DEPENDENCY != null)
			{
				// Null entries are skipped, so they produce no element; each child is written with
				// "ROLE-BASED-RESOURCE-DEPENDENCY" as both tag and type.
				foreach (ROLE_BASED_RESOURCE_DEPENDENCY vARRESOURCE_BASED_RESOURCE_DEPENDENCYIna in m_ROLE_BASED_RESOURCE_DEPENDENCY)
				{
					if (vARRESOURCE_BASED_RESOURCE_DEPENDENCYIna != null)  vARRESOURCE_BASED_RESOURCE_DEPENDENCYIna.ToXml(sbXml, "ROLE-BASED-RESOURCE-DEPENDENCY", "ROLE-BASED-RESOURCE-DEPENDENCY"); 
				}
			}
								
			sbXml.__AppendElementEnd(sTag);
		}		

		/// <summary>
		/// Each call builds its own scanner with root tag "DEPENDENT-RESOURCES", and the using
		/// block disposes it; the bScanEndTag result is discarded.
		/// </summary>
		public static CP_SOFTWARE_CLUSTER_SERVICE_RESOURCEDEPENDENT_RESOURCES FromXml(string sXml)
		{  
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			using (XmlScan s = new XmlScan(sXml, "DEPENDENT-RESOURCES", false))
			{
				bool bScanEndTag; 
				return __FromXml(s, out bScanEndTag);
			}
		}	
		
		internal unsafe static CP_SOFTWARE_CLUSTER_SERVICE_RESOURCEDEPENDENT_RESOURCES __FromXml(XmlScan s, out bool bScanEndTag)
		{
			CP_SOFTWARE_CLUSTER_SERVICE_RESOURCEDEPENDENT_RESOURCES __ = new CP_SOFTWARE_CLUSTER_SERVICE_RESOURCEDEPENDENT_RESOURCES();		
			bScanEndTag = true;
 
			// Reads the UTF-16 character at iPos through the document pointer. A '>' is consumed
			// directly; otherwise __ProcessOpenTagEnd decides, and if it returns false no children
			// are read and the list stays null.
			if (*(ushort*)((ulong)s.__DocClosePtr + s.iPos * (ulong)sizeof(ushort)) == '>') s.iPos += 1; else bScanEndTag = s.__ProcessOpenTagEnd();

			if (bScanEndTag)
			{
				// The depth and stack entry pushed here are popped after the loop, so the caller
				// sees its own depth again when this method returns.
				s.iElementDepth += 1;
				s.Stack[s.iElementDepth] = "ROLE-BASED-RESOURCE-DEPENDENCY";

				while (true)
				{ 
					s.__SkipWS();
					s.CheckReadAhead(32); 
				
					// The loop continues only if the text at iPos matches a literal '<' and 'R',
					// packed constants compared in four-character ulong chunks at offsets 1
					// through 25, a uint at offset 29, and __CheckOpenClose(31). Any mismatch,
					// such as this container's closing tag, ends the loop. CheckReadAhead(32) is
					// requested first because these reads reach offset 30.
					if (!(*(ushort*)((ulong)s.__DocClosePtr + s.iPos * 2) == '<' && *(ushort*)((ulong)s.__DocClosePtr + (s.iPos + 1) * 2) == 'R' && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 1) * 2) - 19422099815727186UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 5) * 2) - 23362702244184109UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 9) * 2) - 23081141368258629UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 13) * 2) - 23925712328261701UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 17) * 2) - 12666670309113938UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 21) * 2) - 19422116994940996UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 25) * 2) - 21955344540631118UL) == 0 && *(uint*)((ulong)s.__DocClosePtr + (s.iPos + 29) * 2) == 5832771u && s.__CheckOpenClose(31))) break;
					// Skips the 31 matched characters, so the child's __FromXml starts right after
					// the tag name.
					s.iPos += 31;
														
					// The list is created only when the first child appears.
					if (__.m_ROLE_BASED_RESOURCE_DEPENDENCY == null) __.m_ROLE_BASED_RESOURCE_DEPENDENCY = new List<ROLE_BASED_RESOURCE_DEPENDENCY>();
					bool bChildScanEndTag;
					__.m_ROLE_BASED_RESOURCE_DEPENDENCY.Add(global::ValreRex.ASLL.ROLE_BASED_RESOURCE_DEPENDENCY.__FromXml(s, out bChildScanEndTag));
					// A closing tag is expected only when the child reports it read past its
					// opening tag; otherwise the child element ended inside its opening tag.
					if (bChildScanEndTag) 
					{
						s.CheckReadAhead(33); 
                        
						// Checks for "</" followed by the same constants shifted by one character;
						// on a mismatch __ProcessClosedTag receives the expected name. iPos then
						// advances 32 characters, and the final '>' is consumed or passed to
						// __ProcessOpenTagEnd.
						if (!(*(uint*)((ulong)s.__DocClosePtr + s.iPos * 2) == 0x2f003cu && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 2) * 2) - 19422099815727186UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 6) * 2) - 23362702244184109UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 10) * 2) - 23081141368258629UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 14) * 2) - 23925712328261701UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 18) * 2) - 12666670309113938UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 22) * 2) - 19422116994940996UL) == 0 && (*(ulong*)((ulong)s.__DocClosePtr + (s.iPos + 26) * 2) - 21955344540631118UL) == 0 && *(uint*)((ulong)s.__DocClosePtr + (s.iPos + 30) * 2) == 5832771u)) s.__ProcessClosedTag("ROLE-BASED-RESOURCE-DEPENDENCY");
						s.iPos += 32;

						if (*(ushort*)((ulong)s.__DocClosePtr + s.iPos * 2) == '>') s.iPos += 1; else s.__ProcessOpenTagEnd();
					}
				}

				// Releases spare list capacity once the child count is final.
				if (__.m_ROLE_BASED_RESOURCE_DEPENDENCY != null) __.m_ROLE_BASED_RESOURCE_DEPENDENCY.TrimExcess();
				s.iElementDepth -= 1;
				s.__SkipWS();
			}
			else s.__SkipWS();

			return __;
		}
	}
}
