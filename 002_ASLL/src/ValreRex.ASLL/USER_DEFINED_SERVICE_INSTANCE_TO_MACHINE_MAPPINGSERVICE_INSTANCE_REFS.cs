/*
 * Converts a container element holding a list of child reference elements to and from XML text.
 * Writing emits the open tag, then each non-null child through its own ToXml with a fixed child
 * tag and type name, then the end tag. Reading scans child elements one by one and creates the
 * list lazily, so a container with no children yields a null list. Both public entry points call
 * VToolbox.INSTANCE.require() first. ParseXml shares the scanner's Pos and Depth with the child
 * parser, and it checks each child's end tag after that parser returns.
 */
using ValreRex.Xml.Dialects.File_USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS;
#pragma warning disable
#region Using namespaces

using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Linq;
using ValreRex.Xml.Helper;


#endregion

namespace ValreRex.ASLL
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS
	{
		/// <summary>
		/// Stays null until it is assigned or parsing finds at least one child; a null list writes
		/// an empty container.
		/// </summary>
		protected List<USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> m_SERVICE_INSTANCE_REF;
		
		public List<USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> SERVICE_INSTANCE_REF
		{
			get { return m_SERVICE_INSTANCE_REF; }
			set { m_SERVICE_INSTANCE_REF = value; }
		}
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.WriteXml(sbXml, sTag);
			// ToXml adds a line break after the element, while WriteXml alone does not.
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{	
			// Reserves only the tag name plus 5 characters for the brackets and line break; each
			// child reserves its own space when it is written.
			int iSize = 5 + sTag.Length;
			sbXml.CheckCapacity((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);  
			sbXml.Append('>', '\r', '\n');
			if (this.m_SERVICE_INSTANCE_REF != null)
			{
				foreach (USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF item in m_SERVICE_INSTANCE_REF) 
				{
					// Null entries are skipped, so a list of [null, a] writes a single child.
					if (item != null) 
					{
						item.ToXml(sbXml, "SERVICE-INSTANCE-REF", "USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF"); 
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SERVICE-INSTANCE-REFS", false))
			{
				bool bScanEndTag;
				return USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS.ParseXml(s, out bScanEndTag);
			}
		}
	
		unsafe internal static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{	
			USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS o = new USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS();
			bScanEndTag = true;
			// Pos sits just after the tag name. A '>' means a plain open tag; otherwise
			// ScanElementTagEnd reads the rest, and when it returns false no children are read.
			if (s.Buffer[s.Pos] == '>')
			{
				s.Pos++;
			}else
			{
				bScanEndTag = s.ScanElementTagEnd();
			}
			if (bScanEndTag)
			{   
			// Depth is raised and the expected child tag is registered before the loop; the
			// matching decrement after the loop keeps them balanced.
			s.Depth++;
			s.ExpectedTags[s.Depth] = "SERVICE-INSTANCE-REF";
			do
			{
			s.SkipWhitespace();
			// Makes sure enough input is buffered for the fixed-width reads in the next
			// comparison.
			s.CheckCapacity(22);
			// XORs fixed-width reads against constants and ORs the results, so any differing word
			// gives a nonzero value; IsNameEnd(21) rejects longer names that share the prefix. Any
			// other element, or the parent's closing tag, ends the loop.
			if (s.Buffer[s.Pos] != '<' || s.Buffer[s.Pos + 1] != 'S' || ((*(long*)(s.Buffer + s.Pos + 1) ^ 24207200188956755) | (*(long*)(s.Buffer + s.Pos + 5) ^ 12666670309113929) | (*(long*)(s.Buffer + s.Pos + 9) ^ 23644254531092553) | (*(long*)(s.Buffer + s.Pos + 13) ^ 19422061160955969) | (*(long*)(s.Buffer + s.Pos + 17) ^ 19703544727863341)) != 0 || !s.IsNameEnd(21))
			{
			break;
			}
			// Moves past '<' and the name so that the child parser starts at its attributes.
			s.Pos += 21;
			if (o.m_SERVICE_INSTANCE_REF == null)
			{
			o.m_SERVICE_INSTANCE_REF = new List<USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF>();
			}
			bool bItemEndTag;
			o.m_SERVICE_INSTANCE_REF.Add(USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.ParseXml(s, out bItemEndTag));
			// The child reports whether it had a separate end tag, and that tag is verified here;
			// a mismatch throws with the expected tag name.
			if (bItemEndTag)
			{
			s.CheckCapacity(23);
			if (((*(uint*)(s.Buffer + s.Pos) ^ 3080252u) | (*(long*)(s.Buffer + s.Pos + 2) ^ 24207200188956755) | (*(long*)(s.Buffer + s.Pos + 6) ^ 12666670309113929) | (*(long*)(s.Buffer + s.Pos + 10) ^ 23644254531092553) | (*(long*)(s.Buffer + s.Pos + 14) ^ 19422061160955969) | (*(long*)(s.Buffer + s.Pos + 18) ^ 19703544727863341)) != 0)
			{
			s.ThrowEndTagMismatch("SERVICE-INSTANCE-REF");
			}
			s.Pos += 22;
			// After the end-tag name, a '>' may follow directly; otherwise ScanCloseBracket
			// consumes the rest of the tag.
			if (s.Buffer[s.Pos] == '>')
			{
				s.Pos++;
			}else
			{
				s.ScanCloseBracket();
			}
			}
			}
			while (true);
			if (o.m_SERVICE_INSTANCE_REF != null)
			{
			// Drops the list's unused capacity once all children have been added.
			o.m_SERVICE_INSTANCE_REF.TrimExcess();
			}
			s.Depth--;
			s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return o;
		}
	}
}
