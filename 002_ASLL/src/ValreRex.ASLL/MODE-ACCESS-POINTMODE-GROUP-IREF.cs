/*
 * Reads and writes an XML element whose single child is one of two alternative reference elements,
 * held in Choice. ToXml and inh write the wrapper start tag, let the child write itself when
 * Choice has one of the two child types, and then close the tag. FromXml wraps a string in a
 * scanner and passes it to ini. ini parses the start tag and tries each alternative once by
 * comparing raw UTF-16 units in the scanner's buffer. It hands each matched child's content to
 * that child type's inh and then checks the child's end tag. The scanner's position, tag level and
 * tag stack are shared state that ini and the child parsers advance in turn.
 */
using MODE_ACCESS_POINTMODE_GROUP_IREF_Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_ACCESS_POINTMODE_GROUP_IREF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class MODE_ACCESS_POINTMODE_GROUP_IREF {
		/// <summary>
		/// Holds at most one child. Its runtime type picks the element that inh writes; null or any
		/// other type writes nothing inside the wrapper.
		/// </summary>
		protected ARObjectBase m_Choice;
		/// <summary>
		/// P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF
		/// R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF
		/// </summary>
		public ARObjectBase Choice { get {return m_Choice;} set {m_Choice = value;} }
		/// <summary>
		/// Writes the element through inh and then adds a line break after the end tag, which inh
		/// itself does not emit.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			inh(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Writes the start tag and a line break, then the child, then the end tag. Each type test
		/// below is independent, and a null Choice produces only the start and end tags.
		/// </summary>
		internal void inh(XmlStreamWriter sbXml, string sTag)
		{
			sbXml.AppendCapacity((uint)(5 + sTag.Length));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			// The same string is passed as both tag arguments to the child's ToXml.
			P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF tp = m_Choice as P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF;
			if(tp != null) tp.ToXml(sbXml, "P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF", "P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF");
			R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF tr = m_Choice as R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF;
			if(tr != null) tr.ToXml(sbXml, "R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF", "R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF");
			sbXml.EndTag(sTag);
		}
		unsafe public static MODE_ACCESS_POINTMODE_GROUP_IREF FromXml(string sXml)
		{
			// The scanner is disposed when parsing returns or throws.
			using(MODE_ACCESS_POINTMODE_GROUP_IREF_Scanner s = new MODE_ACCESS_POINTMODE_GROUP_IREF_Scanner(sXml, "MODE-GROUP-IREF", false))
			{
				bool bScanEndTag;
				// The end-tag flag is discarded; the caller only receives the parsed object.
				return ini(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects iPos to sit just after this element's name inside its start tag. Every path that
		/// does not throw returns a new object. Choice stays null when the start tag reports no
		/// content or when neither child start matches at the scanner position.
		/// </summary>
		unsafe internal static MODE_ACCESS_POINTMODE_GROUP_IREF ini(MODE_ACCESS_POINTMODE_GROUP_IREF_Scanner s, out bool bScanEndTag)
		{
			MODE_ACCESS_POINTMODE_GROUP_IREF r = new MODE_ACCESS_POINTMODE_GROUP_IREF();
			bScanEndTag = true;
			// Fast path for a start tag with no attributes: the next unit closes the tag, content
			// follows, and bScanEndTag stays true. Otherwise ScanTag reads the rest of the tag,
			// and its result decides whether content is parsed.
			if(s.pbuf[s.iPos] == 62)
			{
				s.iPos ++;
			}
			else
			{
				bScanEndTag = s.ScanTag();
			}
			// Must have ended with '>' or no more attributes.
			if(bScanEndTag)
			{
				// The mode is switched here before child elements are read, and again on both
				// exits, so callers always get the scanner back in this mode.
				s.SwitchToTagTextScanner();
				ARObjectBase apChoice = null;
				// Pushes the candidate child name so that errors raised while it is parsed can
				// report it through s.TagPath. The level is popped after the attempt whether or
				// not it matched.
				s.iTagLevel ++;
				s.apTag[s.iTagLevel] = "P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF";
				// The requested 41 covers the 40 units compared below plus the offset 40 handed to
				// IsTagNameEnd.
				s.AppendCapacity(41);
				// Matches a fixed sequence of 40 UTF-16 units at iPos. IsTagNameEnd(40) rejects a
				// longer name that only starts with the same units. If nothing matches, iPos is
				// unchanged and this alternative is skipped.
				if(	*((ushort*)s.pbuf+s.iPos+0) == 60 && 
					*((ushort*)s.pbuf+s.iPos+1) == 80 && 
					*((ushort*)s.pbuf+s.iPos+2) == 45 && 
					*((ushort*)s.pbuf+s.iPos+3) == 77 && 
					*((ushort*)s.pbuf+s.iPos+4) == 79 && 
					*((ushort*)s.pbuf+s.iPos+5) == 68 && 
					*((ushort*)s.pbuf+s.iPos+6) == 69 && 
					*((ushort*)s.pbuf+s.iPos+7) == 45 && 
					*((ushort*)s.pbuf+s.iPos+8) == 71 && 
					*((ushort*)s.pbuf+s.iPos+9) == 82 && 
					*((ushort*)s.pbuf+s.iPos+10) == 79 && 
					*((ushort*)s.pbuf+s.iPos+11) == 85 && 
					*((ushort*)s.pbuf+s.iPos+12) == 80 && 
					*((ushort*)s.pbuf+s.iPos+13) == 45 && 
					*((ushort*)s.pbuf+s.iPos+14) == 73 && 
					*((ushort*)s.pbuf+s.iPos+15) == 78 && 
					*((ushort*)s.pbuf+s.iPos+16) == 45 && 
					*((ushort*)s.pbuf+s.iPos+17) == 65 && 
					*((ushort*)s.pbuf+s.iPos+18) == 84 && 
					*((ushort*)s.pbuf+s.iPos+19) == 79 && 
					*((ushort*)s.pbuf+s.iPos+20) == 77 && 
					*((ushort*)s.pbuf+s.iPos+21) == 73 && 
					*((ushort*)s.pbuf+s.iPos+22) == 67 && 
					*((ushort*)s.pbuf+s.iPos+23) == 45 && 
					*((ushort*)s.pbuf+s.iPos+24) == 83 && 
					*((ushort*)s.pbuf+s.iPos+25) == 87 && 
					*((ushort*)s.pbuf+s.iPos+26) == 67 && 
					*((ushort*)s.pbuf+s.iPos+27) == 45 && 
					*((ushort*)s.pbuf+s.iPos+28) == 73 && 
					*((ushort*)s.pbuf+s.iPos+29) == 78 && 
					*((ushort*)s.pbuf+s.iPos+30) == 83 && 
					*((ushort*)s.pbuf+s.iPos+31) == 84 && 
					*((ushort*)s.pbuf+s.iPos+32) == 65 && 
					*((ushort*)s.pbuf+s.iPos+33) == 78 && 
					*((ushort*)s.pbuf+s.iPos+34) == 67 && 
					*((ushort*)s.pbuf+s.iPos+35) == 69 && 
					*((ushort*)s.pbuf+s.iPos+36) == 45 && 
					*((ushort*)s.pbuf+s.iPos+37) == 82 && 
					*((ushort*)s.pbuf+s.iPos+38) == 69 && 
					*((ushort*)s.pbuf+s.iPos+39) == 70 && 
					s.IsTagNameEnd(40))
				{
					s.iPos += 40;
					if(apChoice != null) throw new XmlScanException(Error.ToManyElements, "P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF", s.TagPath);
					bool bSubScanEndTag;
					// The child parser consumes its own attributes and content and reports whether
					// an end tag must still be read, the same way ini reports to its own caller.
					apChoice = P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF.inh(s, out bSubScanEndTag);
					if(bSubScanEndTag)
					{
						// 42 covers the 41 units compared next plus the unit checked after iPos +=
						// 41.
						s.AppendCapacity(42);
						// The first two units are tested together as one 32-bit read, then 39 more
						// one at a time, 41 units in all. Any difference goes to EndTagMismatched.
						if(	*((int*)((ushort*)s.pbuf+s.iPos)) != 3080252 ||  // </
							*((ushort*)s.pbuf+s.iPos+2) != 80 || 
							*((ushort*)s.pbuf+s.iPos+3) != 45 || 
							*((ushort*)s.pbuf+s.iPos+4) != 77 || 
							*((ushort*)s.pbuf+s.iPos+5) != 79 || 
							*((ushort*)s.pbuf+s.iPos+6) != 68 || 
							*((ushort*)s.pbuf+s.iPos+7) != 69 || 
							*((ushort*)s.pbuf+s.iPos+8) != 45 || 
							*((ushort*)s.pbuf+s.iPos+9) != 71 || 
							*((ushort*)s.pbuf+s.iPos+10) != 82 || 
							*((ushort*)s.pbuf+s.iPos+11) != 79 || 
							*((ushort*)s.pbuf+s.iPos+12) != 85 || 
							*((ushort*)s.pbuf+s.iPos+13) != 80 || 
							*((ushort*)s.pbuf+s.iPos+14) != 45 || 
							*((ushort*)s.pbuf+s.iPos+15) != 73 || 
							*((ushort*)s.pbuf+s.iPos+16) != 78 || 
							*((ushort*)s.pbuf+s.iPos+17) != 45 || 
							*((ushort*)s.pbuf+s.iPos+18) != 65 || 
							*((ushort*)s.pbuf+s.iPos+19) != 84 || 
							*((ushort*)s.pbuf+s.iPos+20) != 79 || 
							*((ushort*)s.pbuf+s.iPos+21) != 77 || 
							*((ushort*)s.pbuf+s.iPos+22) != 73 || 
							*((ushort*)s.pbuf+s.iPos+23) != 67 || 
							*((ushort*)s.pbuf+s.iPos+24) != 45 || 
							*((ushort*)s.pbuf+s.iPos+25) != 83 || 
							*((ushort*)s.pbuf+s.iPos+26) != 87 || 
							*((ushort*)s.pbuf+s.iPos+27) != 67 || 
							*((ushort*)s.pbuf+s.iPos+28) != 45 || 
							*((ushort*)s.pbuf+s.iPos+29) != 73 || 
							*((ushort*)s.pbuf+s.iPos+30) != 78 || 
							*((ushort*)s.pbuf+s.iPos+31) != 83 || 
							*((ushort*)s.pbuf+s.iPos+32) != 84 || 
							*((ushort*)s.pbuf+s.iPos+33) != 65 || 
							*((ushort*)s.pbuf+s.iPos+34) != 78 || 
							*((ushort*)s.pbuf+s.iPos+35) != 67 || 
							*((ushort*)s.pbuf+s.iPos+36) != 69 || 
							*((ushort*)s.pbuf+s.iPos+37) != 45 || 
							*((ushort*)s.pbuf+s.iPos+38) != 82 || 
							*((ushort*)s.pbuf+s.iPos+39) != 69 || 
							*((ushort*)s.pbuf+s.iPos+40) != 70)
							s.EndTagMismatched("P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF");
						s.iPos += 41;
						// If the unit right after the end-tag name closes the tag, it is skipped;
						// otherwise ScanEndEol deals with the rest.
						if(s.pbuf[s.iPos] == 62)
						{
							s.iPos ++;
						}
						else
						{
							s.ScanEndEol();
						}
					}
				}
				// Popping and pushing at the same level just replaces the stack entry for the
				// second alternative.
				s.iTagLevel --;
				s.iTagLevel ++;
				s.apTag[s.iTagLevel] = "R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF";
				s.AppendCapacity(41);
				// Tried once, after the first alternative. If the second child appears alongside
				// the first, ToManyElements is thrown below. A first child that appears after the
				// second is not matched by this code.
				if(	*((ushort*)s.pbuf+s.iPos+0) == 60 && 
					*((ushort*)s.pbuf+s.iPos+1) == 82 && 
					*((ushort*)s.pbuf+s.iPos+2) == 45 && 
					*((ushort*)s.pbuf+s.iPos+3) == 77 && 
					*((ushort*)s.pbuf+s.iPos+4) == 79 && 
					*((ushort*)s.pbuf+s.iPos+5) == 68 && 
					*((ushort*)s.pbuf+s.iPos+6) == 69 && 
					*((ushort*)s.pbuf+s.iPos+7) == 45 && 
					*((ushort*)s.pbuf+s.iPos+8) == 71 && 
					*((ushort*)s.pbuf+s.iPos+9) == 82 && 
					*((ushort*)s.pbuf+s.iPos+10) == 79 && 
					*((ushort*)s.pbuf+s.iPos+11) == 85 && 
					*((ushort*)s.pbuf+s.iPos+12) == 80 && 
					*((ushort*)s.pbuf+s.iPos+13) == 45 && 
					*((ushort*)s.pbuf+s.iPos+14) == 73 && 
					*((ushort*)s.pbuf+s.iPos+15) == 78 && 
					*((ushort*)s.pbuf+s.iPos+16) == 45 && 
					*((ushort*)s.pbuf+s.iPos+17) == 65 && 
					*((ushort*)s.pbuf+s.iPos+18) == 84 && 
					*((ushort*)s.pbuf+s.iPos+19) == 79 && 
					*((ushort*)s.pbuf+s.iPos+20) == 77 && 
					*((ushort*)s.pbuf+s.iPos+21) == 73 && 
					*((ushort*)s.pbuf+s.iPos+22) == 67 && 
					*((ushort*)s.pbuf+s.iPos+23) == 45 && 
					*((ushort*)s.pbuf+s.iPos+24) == 83 && 
					*((ushort*)s.pbuf+s.iPos+25) == 87 && 
					*((ushort*)s.pbuf+s.iPos+26) == 67 && 
					*((ushort*)s.pbuf+s.iPos+27) == 45 && 
					*((ushort*)s.pbuf+s.iPos+28) == 73 && 
					*((ushort*)s.pbuf+s.iPos+29) == 78 && 
					*((ushort*)s.pbuf+s.iPos+30) == 83 && 
					*((ushort*)s.pbuf+s.iPos+31) == 84 && 
					*((ushort*)s.pbuf+s.iPos+32) == 65 && 
					*((ushort*)s.pbuf+s.iPos+33) == 78 && 
					*((ushort*)s.pbuf+s.iPos+34) == 67 && 
					*((ushort*)s.pbuf+s.iPos+35) == 69 && 
					*((ushort*)s.pbuf+s.iPos+36) == 45 && 
					*((ushort*)s.pbuf+s.iPos+37) == 82 && 
					*((ushort*)s.pbuf+s.iPos+38) == 69 && 
					*((ushort*)s.pbuf+s.iPos+39) == 70 && 
					s.IsTagNameEnd(40))
				{
					s.iPos += 40;
					// Here apChoice is non-null exactly when the first alternative has already
					// been read, so having both children raises ToManyElements with the current
					// tag path.
					if(apChoice != null) throw new XmlScanException(Error.ToManyElements, "R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF", s.TagPath);
					bool bSubScanEndTag;
					// Same contract as the first alternative: the child parser consumes its
					// content and says whether its end tag must still be checked.
					apChoice = R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF.inh(s, out bSubScanEndTag);
					if(bSubScanEndTag)
					{
						s.AppendCapacity(42);
						// Same 41-unit layout as the first end-tag check: a 32-bit read for the
						// first two units, then 39 single units.
						if(	*((int*)((ushort*)s.pbuf+s.iPos)) != 3080252 ||  // </
							*((ushort*)s.pbuf+s.iPos+2) != 82 || 
							*((ushort*)s.pbuf+s.iPos+3) != 45 || 
							*((ushort*)s.pbuf+s.iPos+4) != 77 || 
							*((ushort*)s.pbuf+s.iPos+5) != 79 || 
							*((ushort*)s.pbuf+s.iPos+6) != 68 || 
							*((ushort*)s.pbuf+s.iPos+7) != 69 || 
							*((ushort*)s.pbuf+s.iPos+8) != 45 || 
							*((ushort*)s.pbuf+s.iPos+9) != 71 || 
							*((ushort*)s.pbuf+s.iPos+10) != 82 || 
							*((ushort*)s.pbuf+s.iPos+11) != 79 || 
							*((ushort*)s.pbuf+s.iPos+12) != 85 || 
							*((ushort*)s.pbuf+s.iPos+13) != 80 || 
							*((ushort*)s.pbuf+s.iPos+14) != 45 || 
							*((ushort*)s.pbuf+s.iPos+15) != 73 || 
							*((ushort*)s.pbuf+s.iPos+16) != 78 || 
							*((ushort*)s.pbuf+s.iPos+17) != 45 || 
							*((ushort*)s.pbuf+s.iPos+18) != 65 || 
							*((ushort*)s.pbuf+s.iPos+19) != 84 || 
							*((ushort*)s.pbuf+s.iPos+20) != 79 || 
							*((ushort*)s.pbuf+s.iPos+21) != 77 || 
							*((ushort*)s.pbuf+s.iPos+22) != 73 || 
							*((ushort*)s.pbuf+s.iPos+23) != 67 || 
							*((ushort*)s.pbuf+s.iPos+24) != 45 || 
							*((ushort*)s.pbuf+s.iPos+25) != 83 || 
							*((ushort*)s.pbuf+s.iPos+26) != 87 || 
							*((ushort*)s.pbuf+s.iPos+27) != 67 || 
							*((ushort*)s.pbuf+s.iPos+28) != 45 || 
							*((ushort*)s.pbuf+s.iPos+29) != 73 || 
							*((ushort*)s.pbuf+s.iPos+30) != 78 || 
							*((ushort*)s.pbuf+s.iPos+31) != 83 || 
							*((ushort*)s.pbuf+s.iPos+32) != 84 || 
							*((ushort*)s.pbuf+s.iPos+33) != 65 || 
							*((ushort*)s.pbuf+s.iPos+34) != 78 || 
							*((ushort*)s.pbuf+s.iPos+35) != 67 || 
							*((ushort*)s.pbuf+s.iPos+36) != 69 || 
							*((ushort*)s.pbuf+s.iPos+37) != 45 || 
							*((ushort*)s.pbuf+s.iPos+38) != 82 || 
							*((ushort*)s.pbuf+s.iPos+39) != 69 || 
							*((ushort*)s.pbuf+s.iPos+40) != 70)
							s.EndTagMismatched("R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF");
						s.iPos += 41;
						// Same closing logic as for the first alternative: skip a closing unit if
						// it follows directly, otherwise call ScanEndEol.
						if(s.pbuf[s.iPos] == 62)
						{
							s.iPos ++;
						}
						else
						{
							s.ScanEndEol();
						}
					}
				}
				s.iTagLevel --;
				// Stored only after both attempts, so a throw above returns no partially filled
				// object to the caller.
				r.m_Choice = apChoice;
				s.SwitchToTagTextScanner();
			}
			else
			{
				// With no content, no child is read and Choice stays null.
				s.SwitchToTagTextScanner();
			}
			return r;
		}
	}
}
