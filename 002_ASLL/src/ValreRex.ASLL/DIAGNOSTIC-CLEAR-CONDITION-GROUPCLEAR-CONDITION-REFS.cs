/*
 * Writes and reads a container element whose only content is a list of CLEAR-CONDITION-REF child
 * elements. On output, ToXml calls WriteXmlContent, which writes the opening tag, asks each
 * non-null child to write itself, then writes the closing tag. On input, FromXml wraps a string in
 * a scanner and calls ReadXml. ReadXml accepts child start tags one after another on that shared
 * scanner. It passes each child to the child type's ReadXml and then consumes that child's end
 * tag. The list stays null until the first child is read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFS;
namespace ValreRex.ASLL
{
	/// <summary>
	/// https://www.asam.net/index.php?eID=dumpFile&t=f&f=3951&token=5f948beb5cbaab722ca4acfb1703ed01c1cd3931#_DIAGNOSTIC-CLEAR-CONDITION-GROUPCLEAR-CONDITION-REFS<br/>
	/// Contains all collections of the element (DIAGNOSTIC-CLEAR-CONDITION-GROUPCLEAR-CONDITION-REFS)<br/>
	/// DIAGNOSTIC-CLEAR-CONDITION-GROUPCLEAR-CONDITION-REFS type(Container)
	/// </summary>
	public partial class DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFS
	{
		/// <summary>0..*(S)-iw,1(C)</summary>
		protected System.Collections.Generic.List<DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFSCLEAR_CONDITION_REF>
			m_CLEAR_CONDITION_REF;
		// ---- Array
		public System.Collections.Generic.List<DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFSCLEAR_CONDITION_REF> CLEAR_CONDITION_REF
		{ 
			// Returns the live list, which may be null when nothing was read or assigned, so
			// callers must check before iterating.
			get { return m_CLEAR_CONDITION_REF; }
			set { m_CLEAR_CONDITION_REF = value; }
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
			// WriteXmlContent writes the element itself, and ToXml only adds the trailing CRLF, so
			// a parent can embed the element through the internal method.
			WriteXmlContent(sbXml, sTag);

 			sbXml.Append('\r', '\n');
		}

		internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
 			// Reserves room only for the opening tag, which is '<', the tag, '>', CR and LF, so 5
 			// plus the tag length; for "CLEAR-CONDITION-REFS" that is 5 + 20 = 25, and children
 			// reserve their own space.
 			int Hs= 5 + sTag.Length;
			sbXml.Reserve((uint)Hs);

			sbXml.Append('<');
			sbXml.Append(sTag);
 			sbXml.Append('>', '\r', '\n');
			// A null list and null entries are skipped, so an empty container comes out as an
			// opening tag followed directly by the closing tag.
			if(m_CLEAR_CONDITION_REF != null)
				foreach(DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFSCLEAR_CONDITION_REF _va in m_CLEAR_CONDITION_REF)
				    if(_va != null)
				        _va.ToXml(sbXml, "CLEAR-CONDITION-REF", "DIAGNOSTIC-CLEAR-CONDITION-GROUPCLEAR-CONDITION-REFSCLEAR-CONDITION-REF");
			sbXml.WriteEndTag(sTag);
		}
		//------------------------------
		

		/// <summary>
		/// Read from XML string
		/// </summary>
		/// <param name="sXml">XML string</param>
		public static DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFS FromXml(string sXml)
		{
Guard.Check();
			using(XmlScanner scanner = new  XmlScanner(sXml, "CLEAR-CONDITION-REFS", false))
			{
				bool bScanEndTag;
				return ReadXml(scanner, out bScanEndTag);
			} // end using
		}

		/// <summary>
		/// The scanner must sit inside the start tag just after its name; if ScanStartTagEnd
		/// returns false, no children are read and the returned object keeps a null list.
		/// </summary>
		internal static unsafe DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFS ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFS _vaResult = new  DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFS();

			bScanEndTag=true;
			if(s.Buffer[s.Position] == '>')
				s.Position++;
			else
				bScanEndTag=s.ScanStartTagEnd ();

			if(bScanEndTag)
			{
				// Pushes the expected child name onto the scanner's tag stack; Depth is
				// decremented again after the loop so the stack stays balanced for the caller.
				s.Depth++;
				s.TagStack[s.Depth]="CLEAR-CONDITION-REF";
				while(true)
				{
					s.SkipWhitespace ();
					// Ensures that the 21 characters examined by the following test are available
					// in the buffer.
					s.Reserve(21);
					// Each chunk minus its constant is ORed together, so the sum is zero only if
					// every chunk matches; any other start, such as the parent's end tag, leaves
					// the loop.
					if(s.Buffer[s.Position] != '<' ||
						s.Buffer[s.Position+  1] != 'C' ||
						((*(long*)(s.Buffer + s.Position+  1) - 18296169843916867) | 
						(*(long*)(s.Buffer + s.Position+  1+4) - 22236810925899858) | 
						(*(long*)(s.Buffer + s.Position+ 1+8) - 23644211580764238) | 
						(*(long*)(s.Buffer + s.Position+ 1+12) - 12666708964606025) | 
						(*(uint*)(s.Buffer + s.Position+ 1+16) - 4522066u) | 
						(s.Buffer [s.Position+ 1+18] - 70))!=0 ||
						!s.IsNameEnd(20))
						break;
					// Skips '<' plus the 19 name characters compared at offsets 1 to 19, leaving
					// the scanner inside the child's start tag.
					s.Position+=20;
					if(_vaResult.m_CLEAR_CONDITION_REF == null)
						_vaResult.m_CLEAR_CONDITION_REF = new System.Collections.Generic.List<DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFSCLEAR_CONDITION_REF>();
					// The child reader sets _b when the child has a separate end tag that this
					// loop must still consume.
					_vaResult.m_CLEAR_CONDITION_REF.Add(DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFSCLEAR_CONDITION_REF.ReadXml(s, out bool _b ));
					if(_b)
					{
						// The end tag test compares a two-character prefix and then the name at
						// offset 2; a mismatch goes to ReportEndTagMismatch, and the position then
						// advances 21 characters regardless.
						s.Reserve(22);
						if(( (*(uint*)(s.Buffer + s.Position) - 3080252u) |
							(*(long*)(s.Buffer + s.Position+2) - 18296169843916867) | 
							(*(long*)(s.Buffer + s.Position+2+4) - 22236810925899858) | 
							(*(long*)(s.Buffer + s.Position+ 2+8) - 23644211580764238) | 
							(*(long*)(s.Buffer + s.Position+ 2+12) - 12666708964606025) | 
							(*(uint*)(s.Buffer + s.Position+ 2+16) - 4522066u) | 
							(s.Buffer [s.Position+ 2+18] - 70))!=0)
							s.ReportEndTagMismatch ("CLEAR-CONDITION-REF");
						s.Position+= 21;
						if(s.Buffer[s.Position] == '>')
							s.Position ++;
						else
							s.ScanEndTagClose();
					}

				} // end while
// Releases spare list capacity once reading is complete.
if(_vaResult.m_CLEAR_CONDITION_REF != null) _vaResult.m_CLEAR_CONDITION_REF.TrimExcess();

				s.Depth--;
				s.SkipWhitespace ();
			}
			else s.SkipWhitespace ();

			return _vaResult;
		} // End of method static DIAGNOSTIC-CLEAR-CONDITION-GROUPCLEAR-CONDITION-REFS ReadXml ()
	} // End of class DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFS : DIAGNOSTIC-CLEAR-CONDITION-GROUPCLEAR-CONDITION-REFS
}
