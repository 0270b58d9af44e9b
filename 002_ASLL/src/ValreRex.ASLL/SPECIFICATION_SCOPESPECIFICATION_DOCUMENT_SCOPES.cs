/*
 * Converts a SPECIFICATION-DOCUMENT-SCOPES element to and from XML, keeping its repeated
 * SPECIFICATION-DOCUMENT-SCOPE children in a list. ToXml and WriteXml write the start tag, let
 * each non-null child write itself, then write the end tag. FromXml wraps a string in a scanner
 * and passes it to the scanner-based overload. That overload reads the children one at a time,
 * hands each to the child type's FromXml, and tracks nesting through the scanner's depth and tag
 * stack.
 */
using ValreRex.Xml.Dialects.File_SPECIFICATION_SCOPESPECIFICATION_DOCUMENT_SCOPES;
using System;
using System.Collections.Generic;
using ValreRex.Xml;

namespace ValreRex.ASLL
{
	/// <summary>
	/// This class represents SPECIFICATION-DOCUMENT-SCOPES
	/// </summary>
	public class SPECIFICATION_SCOPESPECIFICATION_DOCUMENT_SCOPES
	{
		/// <summary>Backing field</summary>
		protected System.Collections.Generic.List<ValreRex.ASLL.SPECIFICATION_DOCUMENT_SCOPE> m_SPECIFICATION_DOCUMENT_SCOPE;
		/// <summary>Content element: SPECIFICATION-DOCUMENT-SCOPE</summary>
		public System.Collections.Generic.List<ValreRex.ASLL.SPECIFICATION_DOCUMENT_SCOPE> SPECIFICATION_DOCUMENT_SCOPE
		{
			get { return m_SPECIFICATION_DOCUMENT_SCOPE; }
			set { m_SPECIFICATION_DOCUMENT_SCOPE = value; }
		}

		/// <summary>
		/// Serialization
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter</param>
		/// <param name="sTag">Xml tag</param>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// WriteXml produces the element itself, and ToXml only adds a line break after it.
			WriteXml(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		/// <param name="sbXml">XmlStreamWriter</param>
		/// <param name="sTag">Xml tag</param>
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the start tag and its line break, so a 28-character tag gives 33.
			var E_Len = 2 + sTag.Length + 3;
			sbXml.EnsureCapacity((uint)E_Len);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// A null list, as left by parsing an element with no children, still yields an empty
			// start and end tag pair.
			if (m_SPECIFICATION_DOCUMENT_SCOPE != null)
			foreach (var x in m_SPECIFICATION_DOCUMENT_SCOPE)
			{
				if (x != null) x.ToXml(sbXml, "SPECIFICATION-DOCUMENT-SCOPE", "SPECIFICATION-DOCUMENT-SCOPE");
			}
			sbXml.WriteEndTag(sTag);
		}

		/// <param name="sXml">Xml source</param>
		/// <returns>SPECIFICATION_SCOPESPECIFICATION_DOCUMENT_SCOPES</returns>
		public static SPECIFICATION_SCOPESPECIFICATION_DOCUMENT_SCOPES FromXml(string sXml)
		{
			// The scanner is disposed when parsing returns, and whether an end tag was scanned is
			// not passed back to the caller.
			using (var s = new global::Native.XmlStreamScanner(sXml, "SPECIFICATION-DOCUMENT-SCOPES", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		/// <param name="s">Xml reader</param>
		/// <returns>SPECIFICATION_SCOPESPECIFICATION_DOCUMENT_SCOPES</returns>
		internal static unsafe SPECIFICATION_SCOPESPECIFICATION_DOCUMENT_SCOPES FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var m = new ValreRex.ASLL.SPECIFICATION_SCOPESPECIFICATION_DOCUMENT_SCOPES();
			bScanEndTag = true;
			// A '>' closes the start tag, so content follows; otherwise Cont decides, and a false
			// result skips the child loop.
			if (s._Buffer[s._Offset] == '>') s._Offset++;
			else bScanEndTag = s.Cont();
			if (bScanEndTag)
			{
				s._Depth++;
				// Records the child name at the new depth so that nested parsing knows which
				// element it expects.
				s._TagStack[s._Depth] = "SPECIFICATION-DOCUMENT-SCOPE";
				while (true)
				{
					s.TrimStart();
					s.EnsureCapacity(30);
					char* p = s._Buffer + s._Offset;
					// Stops at the first text that fails these fixed comparisons or Match, which
					// ends the child list.
					if (p[0] != '<' || p[1] != 'S' || (*(long*)(p + 1) ^ 18859119797600339) != 0 || (*(long*)(p + 5) ^ 18859136976814153) != 0 || (*(long*)(p + 9) ^ 22236836698259521) != 0 || (*(long*)(p + 13) ^ 22236815220867150) != 0 || (*(long*)(p + 17) ^ 19422104111087683) != 0 || (*(long*)(p + 21) ^ 23362616346017870) != 0 || (*(long*)(p + 25) ^ 19422116995596355) != 0 || !s.Match(29))
						break;
					s._Offset += 29;
					// The list is created only once a child is found, so zero children leave it
					// null.
					if (m.m_SPECIFICATION_DOCUMENT_SCOPE == null)
					{
						m.m_SPECIFICATION_DOCUMENT_SCOPE = new System.Collections.Generic.List<ValreRex.ASLL.SPECIFICATION_DOCUMENT_SCOPE>();
					}
					bool SCAN;
					m.m_SPECIFICATION_DOCUMENT_SCOPE.Add(ValreRex.ASLL.SPECIFICATION_DOCUMENT_SCOPE.FromXml(s, out SCAN));
					// SCAN true means the child had content, so its end tag must be consumed here
					// and is reported as illegal if it does not match.
					if (SCAN)
					{
						s.EnsureCapacity(31);
						p = s._Buffer + s._Offset;
						if (*(uint*)p != 3080252 || (*(long*)(p + 2) ^ 18859119797600339) != 0 || (*(long*)(p + 6) ^ 18859136976814153) != 0 || (*(long*)(p + 10) ^ 22236836698259521) != 0 || (*(long*)(p + 14) ^ 22236815220867150) != 0 || (*(long*)(p + 18) ^ 19422104111087683) != 0 || (*(long*)(p + 22) ^ 23362616346017870) != 0 || (*(long*)(p + 26) ^ 19422116995596355) != 0) s.ReportIllegalTag("SPECIFICATION-DOCUMENT-SCOPE");
						s._Offset += 30;
						// A bare '>' finishes the end tag, and anything else goes to
						// FindReplaceCloseTag.
						if (s._Buffer[s._Offset] == '>') s._Offset++;
						else s.FindReplaceCloseTag();
					}
				}
				if (m.m_SPECIFICATION_DOCUMENT_SCOPE != null)
				{
					// Drops unused list capacity once all children have been read.
					m.m_SPECIFICATION_DOCUMENT_SCOPE.TrimExcess();
				}
				s._Depth--;
				s.TrimStart();
			}
			else
			{
				s.TrimStart();
			}
			return m;
		}

	}
}
