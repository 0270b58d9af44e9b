/*
 * Writes and reads a container element holding a list of SHORT-NAME-FRAGMENT children. The write
 * path emits the tags around each non-null child and passes the same string to the child as both
 * tag and type name. The read path matches repeated child start tags on a shared scanner and lets
 * SHORT_NAME_FRAGMENT.ReadXml parse each one. It then checks and consumes each child's end tag,
 * and stops at the first start that does not match.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_CONDITION_GROUPSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
	/// <summary>
	/// https://www.asam.net/index.php?eID=dumpFile&t=f&f=3951&token=5f948beb5cbaab722ca4acfb1703ed01c1cd3931#_DIAGNOSTIC-CLEAR-CONDITION-GROUPSHORT-NAME-FRAGMENTS<br/>
	/// Contains all collections of the element (DIAGNOSTIC-CLEAR-CONDITION-GROUPSHORT-NAME-FRAGMENTS)<br/>
	/// DIAGNOSTIC-CLEAR-CONDITION-GROUPSHORT-NAME-FRAGMENTS type(Container)
	/// </summary>
	public partial class DIAGNOSTIC_CLEAR_CONDITION_GROUPSHORT_NAME_FRAGMENTS
	{
		/// <summary>0..*(S)-iw</summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT>
			m_SHORT_NAME_FRAGMENT;
		// ---- Array
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{ 
			// The list is created lazily while reading, so it is null when no fragment was
			// present.
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		// ------------------
	

		/// <summary>
		/// Write to XML stream
		/// </summary>
		/// <param name="sbXml">XML stream</param>
		/// <param name="sTag">Tag of the XML element</param>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
Guard.Check();
			WriteXmlContent(sbXml, sTag);

 			sbXml.Append('\r', '\n');
		}

		internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
 			// For the tag "SHORT-NAME-FRAGMENTS" this reserves 5 + 20 = 25 characters, which
 			// covers the opening tag and its line break.
 			int Hs= 5 + sTag.Length;
			sbXml.Reserve((uint)Hs);

			sbXml.Append('<');
			sbXml.Append(sTag);
 			sbXml.Append('>', '\r', '\n');
			// Null fragments are left out, so an entry written from a list and read back can yield
			// a shorter list.
			if(m_SHORT_NAME_FRAGMENT != null)
				foreach(SHORT_NAME_FRAGMENT _va in m_SHORT_NAME_FRAGMENT)
				    if(_va != null)
				        _va.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			sbXml.WriteEndTag(sTag);
		}
		//------------------------------
		

		/// <summary>
		/// Read from XML string
		/// </summary>
		/// <param name="sXml">XML string</param>
		public static DIAGNOSTIC_CLEAR_CONDITION_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
Guard.Check();
			using(XmlScanner scanner = new  XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ReadXml(scanner, out bScanEndTag);
			} // end using
		}

		/// <summary>
		/// The return value is never null; bScanEndTag reports whether the start tag had content
		/// and is passed back to the caller.
		/// </summary>
		internal static unsafe DIAGNOSTIC_CLEAR_CONDITION_GROUPSHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_CLEAR_CONDITION_GROUPSHORT_NAME_FRAGMENTS _vaResult = new  DIAGNOSTIC_CLEAR_CONDITION_GROUPSHORT_NAME_FRAGMENTS();

			bScanEndTag=true;
			if(s.Buffer[s.Position] == '>')
				s.Position++;
			else
				bScanEndTag=s.ScanStartTagEnd ();

			if(bScanEndTag)
			{
				s.Depth++;
				// The expected child name is recorded at the new depth; the depth is restored
				// after the loop.
				s.TagStack[s.Depth]="SHORT-NAME-FRAGMENT";
				while(true)
				{
					s.SkipWhitespace ();
					s.Reserve(21);
					// The start must be '<' followed by the exact packed name and a name boundary
					// at offset 20; a longer name sharing the prefix fails IsNameEnd and also ends
					// the loop.
					if(s.Buffer[s.Position] != '<' ||
						s.Buffer[s.Position+  1] != 'S' ||
						((*(long*)(s.Buffer + s.Position+  1) - 23081287397408851) | 
						(*(long*)(s.Buffer + s.Position+  1+4) - 18296208496590932) | 
						(*(long*)(s.Buffer + s.Position+ 1+8) - 19703441647796301) | 
						(*(long*)(s.Buffer + s.Position+ 1+12) - 21673878153658450) | 
						(*(uint*)(s.Buffer + s.Position+ 1+16) - 5111877u) | 
						(s.Buffer [s.Position+ 1+18] - 84))!=0 ||
						!s.IsNameEnd(20))
						break;
					// The position now sits inside the fragment's start tag, which is where the
					// child reader expects to begin.
					s.Position+=20;
					if(_vaResult.m_SHORT_NAME_FRAGMENT == null)
						_vaResult.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					// The fully qualified type name distinguishes the child type from the list
					// property of the same name.
					_vaResult.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bool _b ));
					if(_b)
					{
						// Twenty-two characters are reserved because the end tag test reads from
						// offset 0 through offset 20.
						s.Reserve(22);
						if(( (*(uint*)(s.Buffer + s.Position) - 3080252u) |
							(*(long*)(s.Buffer + s.Position+2) - 23081287397408851) | 
							(*(long*)(s.Buffer + s.Position+2+4) - 18296208496590932) | 
							(*(long*)(s.Buffer + s.Position+ 2+8) - 19703441647796301) | 
							(*(long*)(s.Buffer + s.Position+ 2+12) - 21673878153658450) | 
							(*(uint*)(s.Buffer + s.Position+ 2+16) - 5111877u) | 
							(s.Buffer [s.Position+ 2+18] - 84))!=0)
							s.ReportEndTagMismatch ("SHORT-NAME-FRAGMENT");
						// Moves past the 21 characters of the end tag that were checked, then
						// expects '>' or lets ScanEndTagClose handle the rest.
						s.Position+= 21;
						if(s.Buffer[s.Position] == '>')
							s.Position ++;
						else
							s.ScanEndTagClose();
					}

				} // end while
if(_vaResult.m_SHORT_NAME_FRAGMENT != null) _vaResult.m_SHORT_NAME_FRAGMENT.TrimExcess();

				s.Depth--;
				// Any whitespace after the parent's content is consumed, so the caller resumes at
				// the parent's end tag.
				s.SkipWhitespace ();
			}
			else s.SkipWhitespace ();

			return _vaResult;
		} // End of method static SHORT-NAME-FRAGMENTS ReadXml ()
	} // End of class DIAGNOSTIC_CLEAR_CONDITION_GROUPSHORT_NAME_FRAGMENTS : SHORT-NAME-FRAGMENTS
}
