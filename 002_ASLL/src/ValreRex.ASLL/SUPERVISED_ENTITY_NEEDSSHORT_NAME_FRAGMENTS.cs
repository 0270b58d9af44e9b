/*
 * Reads and writes an XML element holding zero or more SHORT-NAME-FRAGMENT children in a list that
 * is null until a first child is read. Writing emits the start tag, every non-null fragment
 * through its own ToXml, and the end tag. Parsing walks the raw UTF-16 buffer and delegates each
 * fragment's body to SHORT_NAME_FRAGMENT.ReadContent, then consumes that fragment's end tag here.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SUPERVISED_ENTITY_NEEDSSHORT_NAME_FRAGMENTS;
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
	public partial class SUPERVISED_ENTITY_NEEDSSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		#pragma warning disable 1591
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; } 
		
			set { m_SHORT_NAME_FRAGMENT = value; } 
		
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
			// Room for '<', the tag, '>' and CR LF plus one; a 20-character tag reserves 25.
			int iCapacity = (int)(5 + sTag.Length);
			sbXml.Reserve((uint)iCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var classElement in m_SHORT_NAME_FRAGMENT)
				{
					if (classElement != null)
					{
						classElement.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					} 
				} 
			} 
			sbXml.WriteEndTag(sTag);
		} 
		public static SUPERVISED_ENTITY_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			XmlRuntime.EnsureInitialized();
			using (var parser = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ReadContent(parser, out bScanEndTag);
			} 
		} 
		internal static SUPERVISED_ENTITY_NEEDSSHORT_NAME_FRAGMENTS ReadContent(XmlStreamReader s, out bool bScanEndTag)
		{
			SUPERVISED_ENTITY_NEEDSSHORT_NAME_FRAGMENTS classInstance = new SUPERVISED_ENTITY_NEEDSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' right after the name means no attributes. Otherwise a false return from
			// SkipAttributesUntilTagEnd skips all child parsing and is passed back through
			// bScanEndTag.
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
				s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespace();
					// '<' plus the 19-character name is 20; the 21st reserved character is the one
					// IsNameEnd examines.
					s.Reserve(21);
					if (CharAt(s, 0) != '<' || !MatchesAt(s, 1, "SHORT-NAME-FRAGMENT") || !s.IsNameEnd(20))
						break;
					s.Position += 20;
					if (classInstance.m_SHORT_NAME_FRAGMENT == null)
					{
						classInstance.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					} 
					bool bScanEndTag_classElement = true;
					classInstance.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadContent(s, out bScanEndTag_classElement));
					// Only when the fragment reported an end tag does this code require
					// "</SHORT-NAME-FRAGMENT" (21 characters) and then move past the closing '>'.
					if (bScanEndTag_classElement)
					{
						s.Reserve(22);
						if (!MatchesAt(s, 0, "</SHORT-NAME-FRAGMENT"))
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
						s.Position += 21;
						if (CharAt(s, 0) == '>')
						{
							s.Position++;
						} else 
						{
							s.SkipToTagClose();
						} 
					} 
				} 
				if (classInstance.m_SHORT_NAME_FRAGMENT != null)
				{
					// Drops unused list capacity once no further fragments follow.
					classInstance.m_SHORT_NAME_FRAGMENT.TrimExcess();
				} 
				// Matches the earlier Depth increment so the caller resumes at its own level.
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
			// No range check of its own; the Reserve calls before each look-ahead cover it.
			return *(ushort*)((byte*)s.Buffer + (s.Position + offset) * 2);
		} 
		private static bool MatchesAt(XmlStreamReader s, uint offset, string text)
		{
			for (int i = 0; i < text.Length; i++)
			{
				if (CharAt(s, offset + (uint)i) != text[i])
					return false;
			} 
			return true;
		} 
	}
} 
