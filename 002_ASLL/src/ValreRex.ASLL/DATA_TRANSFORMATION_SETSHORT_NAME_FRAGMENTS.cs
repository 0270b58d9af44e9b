/*
 * Each of the three classes below holds one list of child elements and reads or writes it as a
 * wrapper XML element. ToXml writes the start tag, then each non-null child through that child's
 * own ToXml, then the end tag, and adds a trailing CR LF. FromXml opens a scanner on a string and
 * hands it to FromXmlInternal. FromXmlInternal moves the scanner's shared cursor SI, calls the
 * child's FromXmlInternal once per matched child start tag, and checks each child's closing tag
 * when the child reports one is still pending. The scanner's StackElements and sTagName are raised
 * before the child loop and lowered after it.
 */
using XmlMemoryScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_TRANSFORMATION_SETSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class DATA_TRANSFORMATION_SETSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first child is parsed, so a wrapper with no children reads back as
		/// null, not as an empty list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		/// <summary>
		/// Assigns or returns the list itself; ToXmlInternal skips both a null list and null
		/// entries.
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}

        /// <summary>
        /// Public entry point: writes the element through ToXmlInternal, then one CR LF after its
        /// end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            DoneByAutoGenerator.Generator();
            ToXmlInternal(sbXml, sTag);
            sbXml.WriteULtr('\r', '\n');
        }
        /// <summary>
        /// Used by ToXml; the written text has no trailing line break of its own.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Five slots beyond the tag cover '<', '>', CR and LF plus one; for a 20-character tag
            // this asks for 25.
            var iCapacityToAppend = 5 + (uint)sTag.Length;
            sbXml.WriteChkCapacity(iCapacityToAppend);
            sbXml.WriteULtr('<');
            sbXml.WriteULtr(sTag);

            sbXml.WriteULtr('>', '\r', '\n');
			// A null list and an empty list give the same output: start tag, line break, end tag.
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(var XmlElem in m_SHORT_NAME_FRAGMENT)
				{
					if(XmlElem != null)
					{
                        // The same name is passed in both tag arguments of the child's ToXml.
                        XmlElem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			
            // Closes with the same sTag that opened the element.
            sbXml.WriteEndTagMinimal(sTag);
        }
    
        public static DATA_TRANSFORMATION_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            DoneByAutoGenerator.Generator();
            // The scanner is disposed when parsing returns or throws, and the end-tag flag from
            // FromXmlInternal is discarded here.
            using (XmlMemoryScanner scanner = new XmlMemoryScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects SI to sit just after the element name; returns an instance whose list stays null
        /// if no matching child start tag follows.
        /// </summary>
        internal static unsafe DATA_TRANSFORMATION_SETSHORT_NAME_FRAGMENTS FromXmlInternal(XmlMemoryScanner s, out bool bScanEndTag)
        {
            var Rtn = new DATA_TRANSFORMATION_SETSHORT_NAME_FRAGMENTS();
            // Cleared only when ScanOrbitToElement returns false; in that case no children are
            // read and only spaces are skipped.
            bScanEndTag = true;
            // Start Schema (Type Complex) : DATA_TRANSFORMATION_SETSHORT_NAME_FRAGMENTS
			if ((*(s.pText + s.SI)) == '>')
				s.SI++;
			else
            if (!s.ScanOrbitToElement())
            {
                bScanEndTag = false;
            }
			
			if(bScanEndTag)
			{
            // Pushes the child tag name for the loop below; it is popped again once the loop ends.
            s.StackElements++;
            s.sTagName[s.StackElements] = "SHORT-NAME-FRAGMENT";
			// Each pass reads one child; the loop ends at the first text that fails the start-tag
			// test.
			while (true)
			{
				s.ScanOnlySpaces();
				// The argument 21 matches the span the test below reads.
				s.WriteChkCapacity(21);
				// Requires '<' and 'S', then compares overlapping 8-, 4- and 2-byte reads from
				// SI+1 with fixed constants; the differences are ORed, so any nonzero difference,
				// or Sure(20) returning false, ends the loop.
				if (*(s.pText + s.SI) != '<' || *(s.pText + s.SI + 1) != 'S'
				|| ((*(long*)(s.pText + s.SI + 1) - 23081287397408851L)
				| (*(long*)(s.pText + s.SI + 5) - 18296208496590932L)
				| (*(long*)(s.pText + s.SI + 9) - 19703441647796301L)
				| (*(long*)(s.pText + s.SI + 13) - 21673878153658450L)
				| (long)(ulong)(*(uint*)(s.pText + s.SI + 17) - 5111877u)
				| (long)(ulong)(uint)(*(ushort*)(s.pText + s.SI + 19) - 84)) != 0L
				|| !s.Sure(20))
				{
					break;
				}
				// Moves SI past the matched 20 positions, so the child parser starts right after
				// its name.
				s.SI += 20;
				
				if (Rtn.m_SHORT_NAME_FRAGMENT == null)
					Rtn.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
				bool bNeedParsingEndTag;
				// The child parser advances SI over the child's content and reports whether its
				// closing tag is still to be matched here.
				Rtn.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bNeedParsingEndTag));
				if (bNeedParsingEndTag)
				{
				s.WriteChkCapacity(22);
				// Uses the same constants as the start test, shifted one position later, after a
				// leading 4-byte test at SI; a mismatch means the expected closing tag is absent.
				if (((long)(ulong)(*(uint*)(s.pText + s.SI) - 3080252u)
				| (*(long*)(s.pText + s.SI + 2) - 23081287397408851L)
				| (*(long*)(s.pText + s.SI + 6) - 18296208496590932L)
				| (*(long*)(s.pText + s.SI + 10) - 19703441647796301L)
				| (*(long*)(s.pText + s.SI + 14) - 21673878153658450L)
				| (long)(ulong)(*(uint*)(s.pText + s.SI + 18) - 5111877u)
				| (long)(ulong)(uint)(*(ushort*)(s.pText + s.SI + 20) - 84)) != 0L)
				{
					// Reports the missing closing tag under the child element's name.
					s.Throw(XmlElemName:"SHORT-NAME-FRAGMENT");
				}
				// After skipping 21 positions, a '>' right there closes the tag; otherwise
				// ScanEndTag3 handles the rest of it.
				s.SI += 21;
				if ((*(s.pText + s.SI)) == '>')
					s.SI++;
				else
				{
					s.ScanEndTag3();
				}
				}
			}
				
				// Shrinks the list's capacity to its count once all children are read.
				if (Rtn.m_SHORT_NAME_FRAGMENT != null)
					Rtn.m_SHORT_NAME_FRAGMENT.TrimExcess();
            s.StackElements--;
            // Leaves SI on the next non-space character for the caller, which then matches this
            // wrapper's own closing tag.
            s.ScanOnlySpaces();
    				
			}
			else
			{
				// Even without children, spaces are skipped so the caller's position matches the
				// other branch.
				s.ScanOnlySpaces();
			}
            // End Schema
            return Rtn;
        }
    }
	public partial class DATA_TRANSFORMATION_SETDATA_TRANSFORMATIONS
	{
		/// <summary>
		/// Null when no child was read; see ToXmlInternal for how null and empty are written.
		/// </summary>
		protected List<DATA_TRANSFORMATION> m_DATA_TRANSFORMATION;

		public List<DATA_TRANSFORMATION> DATA_TRANSFORMATION
		{
			get
			{
				return m_DATA_TRANSFORMATION;
			}
			set
			{
				m_DATA_TRANSFORMATION = value;
			}
		}

        /// <summary>
        /// Same flow as the first class: element, then one trailing CR LF.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            DoneByAutoGenerator.Generator();
            ToXmlInternal(sbXml, sTag);
            sbXml.WriteULtr('\r', '\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // A 20-character tag asks for 25, the same rule as the first class.
            var iCapacityToAppend = 5 + (uint)sTag.Length;
            sbXml.WriteChkCapacity(iCapacityToAppend);
            sbXml.WriteULtr('<');
            sbXml.WriteULtr(sTag);

            sbXml.WriteULtr('>', '\r', '\n');
			if(m_DATA_TRANSFORMATION != null)
			{
				foreach(var XmlElem in m_DATA_TRANSFORMATION)
				{
					if(XmlElem != null)
					{
                        // Null entries are skipped, so the output can hold fewer children than the
                        // list count.
                        XmlElem.ToXml(sbXml, "DATA-TRANSFORMATION", "DATA-TRANSFORMATION");
					}
				}
			}
			
            sbXml.WriteEndTagMinimal(sTag);
        }
    
        public static DATA_TRANSFORMATION_SETDATA_TRANSFORMATIONS FromXml(string sXml)
        {
            DoneByAutoGenerator.Generator();
            // The scanner is opened with this wrapper's element name and disposed on return.
            using (XmlMemoryScanner scanner = new XmlMemoryScanner(sXml, "DATA-TRANSFORMATIONS", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Same steps as the first class's FromXmlInternal, with its own constants and the start
        /// letter 'D'.
        /// </summary>
        internal static unsafe DATA_TRANSFORMATION_SETDATA_TRANSFORMATIONS FromXmlInternal(XmlMemoryScanner s, out bool bScanEndTag)
        {
            var Rtn = new DATA_TRANSFORMATION_SETDATA_TRANSFORMATIONS();
            bScanEndTag = true;
            // Start Schema (Type Complex) : DATA_TRANSFORMATION_SETDATA_TRANSFORMATIONS
			if ((*(s.pText + s.SI)) == '>')
				s.SI++;
			else
            if (!s.ScanOrbitToElement())
            {
                bScanEndTag = false;
            }
			
			if(bScanEndTag)
			{
            // The push here is matched by the pop after the loop.
            s.StackElements++;
            s.sTagName[s.StackElements] = "DATA-TRANSFORMATION";
			while (true)
			{
				s.ScanOnlySpaces();
				s.WriteChkCapacity(21);
				// The start test spans 20 positions from SI; Sure(20) must also succeed before SI
				// moves on.
				if (*(s.pText + s.SI) != '<' || *(s.pText + s.SI + 1) != 'D'
				|| ((*(long*)(s.pText + s.SI + 1) - 18296234267705412L)
				| (*(long*)(s.pText + s.SI + 5) - 18296225679015981L)
				| (*(long*)(s.pText + s.SI + 9) - 22236823813292110L)
				| (*(long*)(s.pText + s.SI + 13) - 23644177221615698L)
				| (long)(ulong)(*(uint*)(s.pText + s.SI + 17) - 5177417u)
				| (long)(ulong)(uint)(*(ushort*)(s.pText + s.SI + 19) - 78)) != 0L
				|| !s.Sure(20))
				{
					break;
				}
				s.SI += 20;
				
				if (Rtn.m_DATA_TRANSFORMATION == null)
					Rtn.m_DATA_TRANSFORMATION = new List<DATA_TRANSFORMATION>();
				bool bNeedParsingEndTag;
				// The child's flag controls whether the closing-tag test below runs.
				Rtn.m_DATA_TRANSFORMATION.Add(ValreRex.ASLL.DATA_TRANSFORMATION.FromXmlInternal(s, out bNeedParsingEndTag));
				if (bNeedParsingEndTag)
				{
				s.WriteChkCapacity(22);
				// A nonzero OR of all differences means the closing tag does not match, which
				// throws.
				if (((long)(ulong)(*(uint*)(s.pText + s.SI) - 3080252u)
				| (*(long*)(s.pText + s.SI + 2) - 18296234267705412L)
				| (*(long*)(s.pText + s.SI + 6) - 18296225679015981L)
				| (*(long*)(s.pText + s.SI + 10) - 22236823813292110L)
				| (*(long*)(s.pText + s.SI + 14) - 23644177221615698L)
				| (long)(ulong)(*(uint*)(s.pText + s.SI + 18) - 5177417u)
				| (long)(ulong)(uint)(*(ushort*)(s.pText + s.SI + 20) - 78)) != 0L)
				{
					s.Throw(XmlElemName:"DATA-TRANSFORMATION");
				}
				// Skips 21 positions, then one '>' or whatever ScanEndTag3 consumes.
				s.SI += 21;
				if ((*(s.pText + s.SI)) == '>')
					s.SI++;
				else
				{
					s.ScanEndTag3();
				}
				}
			}
				
				// Runs only when at least one child was added.
				if (Rtn.m_DATA_TRANSFORMATION != null)
					Rtn.m_DATA_TRANSFORMATION.TrimExcess();
            s.StackElements--;
            s.ScanOnlySpaces();
    				
			}
			else
			{
				s.ScanOnlySpaces();
			}
            // End Schema
            return Rtn;
        }
    }
	public partial class DATA_TRANSFORMATION_SETTRANSFORMATION_TECHNOLOGYS
	{
		/// <summary>
		/// Null until the first child is parsed.
		/// </summary>
		protected List<TRANSFORMATION_TECHNOLOGY> m_TRANSFORMATION_TECHNOLOGY;

		public List<TRANSFORMATION_TECHNOLOGY> TRANSFORMATION_TECHNOLOGY
		{
			get
			{
				return m_TRANSFORMATION_TECHNOLOGY;
			}
			set
			{
				m_TRANSFORMATION_TECHNOLOGY = value;
			}
		}

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            DoneByAutoGenerator.Generator();
            ToXmlInternal(sbXml, sTag);
            sbXml.WriteULtr('\r', '\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // A 26-character tag gives 31 as the capacity request.
            var iCapacityToAppend = 5 + (uint)sTag.Length;
            sbXml.WriteChkCapacity(iCapacityToAppend);
            sbXml.WriteULtr('<');
            sbXml.WriteULtr(sTag);

            sbXml.WriteULtr('>', '\r', '\n');
			if(m_TRANSFORMATION_TECHNOLOGY != null)
			{
				foreach(var XmlElem in m_TRANSFORMATION_TECHNOLOGY)
				{
					if(XmlElem != null)
					{
                        // Each child writes itself under the name passed here.
                        XmlElem.ToXml(sbXml, "TRANSFORMATION-TECHNOLOGY", "TRANSFORMATION-TECHNOLOGY");
					}
				}
			}
			
            sbXml.WriteEndTagMinimal(sTag);
        }
    
        public static DATA_TRANSFORMATION_SETTRANSFORMATION_TECHNOLOGYS FromXml(string sXml)
        {
            DoneByAutoGenerator.Generator();
            // The element name given to the scanner here differs from the child names matched in
            // the loop.
            using (XmlMemoryScanner scanner = new XmlMemoryScanner(sXml, "TRANSFORMATION-TECHNOLOGYS", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Same flow as the classes above, but the test spans 26 positions, so the capacity checks
        /// ask for 27 and 28.
        /// </summary>
        internal static unsafe DATA_TRANSFORMATION_SETTRANSFORMATION_TECHNOLOGYS FromXmlInternal(XmlMemoryScanner s, out bool bScanEndTag)
        {
            var Rtn = new DATA_TRANSFORMATION_SETTRANSFORMATION_TECHNOLOGYS();
            bScanEndTag = true;
            // Start Schema (Type Complex) : DATA_TRANSFORMATION_SETTRANSFORMATION_TECHNOLOGYS
			if ((*(s.pText + s.SI)) == '>')
				s.SI++;
			else
            if (!s.ScanOrbitToElement())
            {
                bScanEndTag = false;
            }
			
			if(bScanEndTag)
			{
            s.StackElements++;
            s.sTagName[s.StackElements] = "TRANSFORMATION-TECHNOLOGY";
			while (true)
			{
				s.ScanOnlySpaces();
				// Six 8-byte reads plus one 2-byte read form this test, against four in the
				// classes above.
				s.WriteChkCapacity(27);
				if (*(s.pText + s.SI) != '<' || *(s.pText + s.SI + 1) != 'T'
				|| ((*(long*)(s.pText + s.SI + 1) - 21955327361679444L)
				| (*(long*)(s.pText + s.SI + 5) - 23081287397277779L)
				| (*(long*)(s.pText + s.SI + 9) - 20548034081390669L)
				| (*(long*)(s.pText + s.SI + 13) - 23644091322335311L)
				| (*(long*)(s.pText + s.SI + 17) - 21955357425467461L)
				| (*(long*)(s.pText + s.SI + 21) - 19985062653853775L)
				| (long)(ulong)(uint)(*(ushort*)(s.pText + s.SI + 25) - 89)) != 0L
				|| !s.Sure(26))
				{
					break;
				}
				// Advances by 26, matching Sure(26) just above.
				s.SI += 26;
				
				if (Rtn.m_TRANSFORMATION_TECHNOLOGY == null)
					Rtn.m_TRANSFORMATION_TECHNOLOGY = new List<TRANSFORMATION_TECHNOLOGY>();
				bool bNeedParsingEndTag;
				Rtn.m_TRANSFORMATION_TECHNOLOGY.Add(ValreRex.ASLL.TRANSFORMATION_TECHNOLOGY.FromXmlInternal(s, out bNeedParsingEndTag));
				if (bNeedParsingEndTag)
				{
				// The closing test reads one position further than the start test, so it asks for
				// one more.
				s.WriteChkCapacity(28);
				if (((long)(ulong)(*(uint*)(s.pText + s.SI) - 3080252u)
				| (*(long*)(s.pText + s.SI + 2) - 21955327361679444L)
				| (*(long*)(s.pText + s.SI + 6) - 23081287397277779L)
				| (*(long*)(s.pText + s.SI + 10) - 20548034081390669L)
				| (*(long*)(s.pText + s.SI + 14) - 23644091322335311L)
				| (*(long*)(s.pText + s.SI + 18) - 21955357425467461L)
				| (*(long*)(s.pText + s.SI + 22) - 19985062653853775L)
				| (long)(ulong)(uint)(*(ushort*)(s.pText + s.SI + 26) - 89)) != 0L)
				{
					s.Throw(XmlElemName:"TRANSFORMATION-TECHNOLOGY");
				}
				// Skips 27 positions, one past the 26 used for the start tag.
				s.SI += 27;
				if ((*(s.pText + s.SI)) == '>')
					s.SI++;
				else
				{
					s.ScanEndTag3();
				}
				}
			}
				
				if (Rtn.m_TRANSFORMATION_TECHNOLOGY != null)
					Rtn.m_TRANSFORMATION_TECHNOLOGY.TrimExcess();
            // Pops the tag name pushed before the loop, then skips trailing spaces for the caller.
            s.StackElements--;
            s.ScanOnlySpaces();
    				
			}
			else
			{
				s.ScanOnlySpaces();
			}
            // End Schema
            return Rtn;
        }
    }
}
