/*
 * Reads and writes an XML element whose content is zero or more
 * SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL children, kept in a list that stays null
 * until the first child is parsed. ToXml and WriteContent emit the start tag, each non-null item
 * through the item's own ToXml, and the end tag. FromXml wraps a string in a scanner and hands it
 * to ReadContent. ReadContent reads the scanner's UTF-16 buffer directly through CharAt and
 * MatchesAt. It passes each child's body to that child type's ReadContent, then consumes the
 * child's end tag itself.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SUPERVISED_ENTITY_NEEDSCHECKPOINTSS;
#pragma warning disable CS0169
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices; 
using ValreRex.Xml.Helper; 


#pragma warning disable CS0105
using System.Linq;
#pragma warning restore CS0105

namespace ValreRex.ASLL
{
	public partial class SUPERVISED_ENTITY_NEEDSCHECKPOINTSS
	{
		protected List<SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL> m_SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL;
		#pragma warning disable 1591
		public List<SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL> SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL
		{
			get { return m_SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL; } 
		
			set { m_SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL = value; } 
		
		} 
		#pragma warning restore 1591
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XmlRuntime.EnsureInitialized();
			WriteContent(sbXml, sTag);
			sbXml.Append('\r', '\n');
		} 
		internal void WriteContent(XmlStreamWriter sbXml, string sTag)
		{
			// Covers '<', the tag, '>' and CR LF with one spare; a 10-character tag reserves 15.
			int iCapacity = (int)(5 + sTag.Length);
			sbXml.Reserve((uint)iCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL != null)
			{
				foreach (var classElement in m_SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL)
				{
					if (classElement != null)
					{
						classElement.ToXml(sbXml, "SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL", "SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL");
					} 
				} 
			} 
			sbXml.WriteEndTag(sTag);
		} 
		public static SUPERVISED_ENTITY_NEEDSCHECKPOINTSS FromXml(string sXml)
		{
			XmlRuntime.EnsureInitialized();
			using (var parser = new XmlStreamReader(sXml, "CHECKPOINTSS", false))
			{
				bool bScanEndTag;
				return ReadContent(parser, out bScanEndTag);
			} 
		} 
		internal static SUPERVISED_ENTITY_NEEDSCHECKPOINTSS ReadContent(XmlStreamReader s, out bool bScanEndTag)
		{
			SUPERVISED_ENTITY_NEEDSCHECKPOINTSS classInstance = new SUPERVISED_ENTITY_NEEDSCHECKPOINTSS();
			bScanEndTag = true;
			// The scanner sits just past the element name here. A '>' means no attributes.
			// Otherwise SkipAttributesUntilTagEnd consumes them, and a false result means no
			// children are read and the caller is told not to expect an end tag.
			if (CharAt(s, 0) == '>')
			{
				s.Position++;
			} else 
			{
				bScanEndTag = s.SkipAttributesUntilTagEnd();
			} 
			if (bScanEndTag)
			{
				s.Depth++;
				s.TagStack[s.Depth] = "SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL";
				while (true)
				{
					s.SkipWhitespace();
					// The child name is 50 characters, so '<' plus the name is 51 and one more is
					// reserved for the character that IsNameEnd inspects.
					s.Reserve(52);
					// The loop ends at the first thing that is not this child's start tag,
					// typically the parent's end tag.
					if (CharAt(s, 0) != '<' || !MatchesAt(s, 1, "SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL") || !s.IsNameEnd(51))
						break;
					s.Position += 51;
					if (classInstance.m_SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL == null)
					{
						classInstance.m_SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL = new List<SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL>();
					} 
					bool bScanEndTag_classElement = true;
					classInstance.m_SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL.Add(ValreRex.ASLL.SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL.ReadContent(s, out bScanEndTag_classElement));
					// The child's ReadContent leaves its end tag for this loop. "</" plus the name
					// is 52 characters; any mismatch throws, and anything before the closing '>'
					// is skipped.
					if (bScanEndTag_classElement)
					{
						s.Reserve(53);
						if (!MatchesAt(s, 0, "</SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL"))
							s.ThrowEndTagMismatch("SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL");
						s.Position += 52;
						if (CharAt(s, 0) == '>')
						{
							s.Position++;
						} else 
						{
							s.SkipToTagClose();
						} 
					} 
				} 
				if (classInstance.m_SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL != null)
				{
					// Runs once after all children are added, so the list holds no spare capacity.
					classInstance.m_SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL.TrimExcess();
				} 
				// Undoes the increment made before the loop so the tag stack depth matches the
				// caller's level again.
				s.Depth--;
				s.SkipWhitespace();
			} else 
			{
				s.SkipWhitespace();
			} 
			return classInstance;
		} 
		private static unsafe ushort CharAt(XmlStreamReader s, uint offset)
		{
			// Each character is two bytes at Position plus offset. There is no range check here,
			// which is why callers Reserve before reading ahead.
			return *(ushort*)((byte*)s.Buffer + (s.Position + offset) * 2);
		} 
		private static bool MatchesAt(XmlStreamReader s, uint offset, string text)
		{
			// Compares code units one at a time and returns false at the first difference.
			for (int i = 0; i < text.Length; i++)
			{
				if (CharAt(s, offset + (uint)i) != text[i])
					return false;
			} 
			return true;
		} 
	}
} 
