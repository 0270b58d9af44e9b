/*
 * Reads and writes a run of child elements split into three ordered groups: fifteen element kinds
 * in the first group, two topic kinds in the second and two chapter kinds in the third. The static
 * reader cab works directly on the scanner's character buffer. It fills Choice, then Choice2, then
 * Choice3, trying each allowed start tag in a fixed order and handing a matched element to that
 * type's own reader. It returns null when no tag matched at all. ToXml writes the three lists back
 * in the same order through __ToXmlSwitch, and the runtime type of each list entry decides which
 * element is written.
 */
using ValreRex.Xml.Dialects.File_CHAPTER_NESTED_SEQ;
using System;
using System.Collections.Generic;
using Helper = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CHAPTER_NESTED_SEQ
    {
        /// <summary>
        /// Items of the first group in document order. Each entry should be one of the fifteen
        /// types __ToXmlSwitch tests for. Stays null rather than empty when no item was read,
        /// because cab creates the list only on its first add.
        /// </summary>
        protected List<Object> m_Choice;
        /// <summary>
        /// Items of the second group (TOPIC_1 or MSR_QUERY_TOPIC_1). cab reads them only after the
        /// first group has ended. Null when there were none.
        /// </summary>
        protected List<Object> m_Choice2;
        /// <summary>
        /// Items of the third group (CHAPTER or MSR_QUERY_CHAPTER), the last group cab reads. Null
        /// when there were none.
        /// </summary>
        protected List<Object> m_Choice3;
        /// <summary>
        /// Returns and replaces the list itself, with no copy and no check on element types. An
        /// entry of a type that __ToXmlSwitch does not test for is skipped silently on output.
        /// </summary>
        public List<Object> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value;  }
        }
        /// <summary>
        /// Same pattern as Choice. Setting null makes __ToXmlSwitch skip the whole second group.
        /// </summary>
        public List<Object> Choice2
        {
            get { return m_Choice2; }
            set { m_Choice2 = value;  }
        }
        /// <summary>
        /// Same pattern as Choice, for the third group.
        /// </summary>
        public List<Object> Choice3
        {
            get { return m_Choice3; }
            set { m_Choice3 = value;  }
        }
        /// <summary>
        /// Writes all three groups through __ToXmlSwitch and then a CR LF pair, so whatever is
        /// written next starts on a new line.
        /// </summary>
        public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// The child elements carry their own tag names, so no wrapping start or end tag is
			// written around the run here.
			__ToXmlSwitch(sbXml, sTag);
			sbXml.WriteRaw('\r', '\n');

		}
        /// <summary>
        /// Walks Choice, then Choice2, then Choice3, matching the order in which cab reads them, so
        /// a parsed object written back keeps its group order. Each entry is tested with as against
        /// every type of its group. On a match, that type's ToXml is called with the element name
        /// first and a second name after. For example, a MULTI_LANGUAGE_PARAGRAPH entry is written
        /// under the element name P.
        /// </summary>
        internal void __ToXmlSwitch(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// A null list, which is what cab leaves for an absent group, writes nothing.
			if(m_Choice != null) 
			foreach(Object of in m_Choice)
			{
				// The tests are separate ifs rather than else-ifs, so every one of the fifteen
				// casts runs for each entry. An entry of none of these types produces no output.
				MSR_QUERY_P_1 ___choice0 = of as MSR_QUERY_P_1;
				if(___choice0 != null)
				{
					___choice0.ToXml(sbXml, "MSR-QUERY-P-1", "MSR-QUERY-P-1");
				}
				MSR_QUERY_P_2 ___choice1 = of as MSR_QUERY_P_2;
				if(___choice1 != null)
				{
					___choice1.ToXml(sbXml, "MSR-QUERY-P-2", "MSR-QUERY-P-2");
				}
				// Here the element name and the second name differ: P versus
				// MULTI-LANGUAGE-PARAGRAPH. The same holds for VERBATIM, FORMULA, FIGURE and TRACE
				// below.
				MULTI_LANGUAGE_PARAGRAPH ___choice2 = of as MULTI_LANGUAGE_PARAGRAPH;
				if(___choice2 != null)
				{
					___choice2.ToXml(sbXml, "P", "MULTI-LANGUAGE-PARAGRAPH");
				}
				MULTI_LANGUAGE_VERBATIM ___choice3 = of as MULTI_LANGUAGE_VERBATIM;
				if(___choice3 != null)
				{
					___choice3.ToXml(sbXml, "VERBATIM", "MULTI-LANGUAGE-VERBATIM");
				}
				LIST ___choice4 = of as LIST;
				if(___choice4 != null)
				{
					___choice4.ToXml(sbXml, "LIST", "LIST");
				}
				DEF_LIST ___choice5 = of as DEF_LIST;
				if(___choice5 != null)
				{
					___choice5.ToXml(sbXml, "DEF-LIST", "DEF-LIST");
				}
				LABELED_LIST ___choice6 = of as LABELED_LIST;
				if(___choice6 != null)
				{
					___choice6.ToXml(sbXml, "LABELED-LIST", "LABELED-LIST");
				}
				ML_FORMULA ___choice7 = of as ML_FORMULA;
				if(___choice7 != null)
				{
					___choice7.ToXml(sbXml, "FORMULA", "ML-FORMULA");
				}
				ML_FIGURE ___choice8 = of as ML_FIGURE;
				if(___choice8 != null)
				{
					___choice8.ToXml(sbXml, "FIGURE", "ML-FIGURE");
				}
				NOTE ___choice9 = of as NOTE;
				if(___choice9 != null)
				{
					___choice9.ToXml(sbXml, "NOTE", "NOTE");
				}
				TRACEABLE_TEXT ___choice10 = of as TRACEABLE_TEXT;
				if(___choice10 != null)
				{
					___choice10.ToXml(sbXml, "TRACE", "TRACEABLE-TEXT");
				}
				STRUCTURED_REQ ___choice11 = of as STRUCTURED_REQ;
				if(___choice11 != null)
				{
					___choice11.ToXml(sbXml, "STRUCTURED-REQ", "STRUCTURED-REQ");
				}
				TABLE ___choice12 = of as TABLE;
				if(___choice12 != null)
				{
					___choice12.ToXml(sbXml, "TABLE", "TABLE");
				}
				TRACEABLE_TABLE ___choice13 = of as TRACEABLE_TABLE;
				if(___choice13 != null)
				{
					___choice13.ToXml(sbXml, "TRACEABLE-TABLE", "TRACEABLE-TABLE");
				}
				PRMS ___choice14 = of as PRMS;
				if(___choice14 != null)
				{
					___choice14.ToXml(sbXml, "PRMS", "PRMS");
				}
			}
			// The second group is written only after every first-group entry, in line with the
			// order the reader enforces.
			if(m_Choice2 != null) 
			foreach(Object of in m_Choice2)
			{
				TOPIC_1 ___choice0 = of as TOPIC_1;
				if(___choice0 != null)
				{
					___choice0.ToXml(sbXml, "TOPIC-1", "TOPIC-1");
				}
				MSR_QUERY_TOPIC_1 ___choice1 = of as MSR_QUERY_TOPIC_1;
				if(___choice1 != null)
				{
					___choice1.ToXml(sbXml, "MSR-QUERY-TOPIC-1", "MSR-QUERY-TOPIC-1");
				}
			}
			// The chapter group comes last, after all paragraph-level and topic entries.
			if(m_Choice3 != null) 
			foreach(Object of in m_Choice3)
			{
				CHAPTER ___choice0 = of as CHAPTER;
				if(___choice0 != null)
				{
					___choice0.ToXml(sbXml, "CHAPTER", "CHAPTER");
				}
				MSR_QUERY_CHAPTER ___choice1 = of as MSR_QUERY_CHAPTER;
				if(___choice1 != null)
				{
					___choice1.ToXml(sbXml, "MSR-QUERY-CHAPTER", "MSR-QUERY-CHAPTER");
				}
			}

		}
        /// <summary>
        /// Reads the run from scanner s, starting at its current character offset. Three loops run
        /// in turn, one per group. Each pass tries the group's start tags in a fixed order, takes
        /// the first tag whose characters match, lets that type's reader consume the element, and
        /// appends the result. A loop stops at the first position where no tag of its group
        /// matches, so an item of an earlier group cannot be read after one of a later group.
        /// bScanEndTag is always false on return.
        /// </summary>
        internal static unsafe CHAPTER_NESTED_SEQ cab(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// Built before any matching. It is discarded when nothing matches.
			CHAPTER_NESTED_SEQ ce = new CHAPTER_NESTED_SEQ();
			bScanEndTag = false;
			// Set to true as soon as any start tag in any of the three loops matches. At the end
			// it decides between returning ce and returning null.
			bool isInitTag = false;
			System.Exception _error = null;
			// First-group loop. Every pass either appends exactly one item or breaks.
			while(true)
			{
				// Called at the top of every pass, before any tag characters are compared, and
				// once more after all three loops.
				s.__n5e747b5623309ecb8547ce49();
				// Every alternative after the first is guarded by _item == null, so at most one
				// alternative is taken per pass.
				Object _item = null;
				// The counter is raised before each attempt and lowered after it, so it returns to
				// its earlier value whether or not the tag matched. The array slot it selects
				// receives the name of the tag being tried.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MSR-QUERY-P-1";
				// Called with one more than the number of characters compared next. Here that is
				// 15: the '<' plus the 13 characters of MSR-QUERY-P-1 make 14. Every alternative
				// below follows the same rule.
				s.__n25847212264bcb4a2fbc2383(15);
				// Choice and Sequence
				if(
					(((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 )-'<') | 
					((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)))) - 0x002D00520053004D) | 
					((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5)))) - 0x0052004500550051) | 
					((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+9)))) - 0x002D0050002D0059) | 
					((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+13))) - '1')) == 0)
					&& s.__nc8d19c0233e2ff22d8e08c18(14) )
				{
					// Reached only when the test above gives zero. The first character must be
					// '<'. Three four-character blocks, each read as one 64-bit value, and one
					// final character must equal their constants, and the extra length condition
					// must hold. ORing the differences lets a single test cover every part. The
					// offset then moves 14 characters, past '<' and the 13-character name, so the
					// child reader starts right after the name.
					s.__nfbf985a0b409cfd823ca7453 += 14;
					isInitTag =  true;

					bool bChildEndTag;
					// The child reader consumes the element from the current offset. Through
					// bChildEndTag it reports whether the closing tag is still to be read here. A
					// null result leaves _item null, which ends this loop once any end tag has
					// been consumed.
					object ___choice0 = MSR_QUERY_P_1.irm(s, out bChildEndTag);
					if(___choice0 != null)
					{
						if(_item != null)
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.S_INVALID_CHOICE, "MSR-QUERY-P-1", s.__nc56c8504fd170a4b9af90909);
						_item = ___choice0;
					}
					// When the child left its end tag unread, it is checked and skipped here, so
					// the next pass starts after the whole element.
					if(bChildEndTag)
					{
						// 16 is one more than the 15 characters of the end tag compared next. The
						// first two are read together as one 32-bit value, followed by the same
						// blocks as the start tag.
						s.__n25847212264bcb4a2fbc2383(16);
						// On any difference, the name MSR-QUERY-P-1 is passed to
						// s.__ne0e72642323c3b9944a1ee93.
						if(((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ))-0x002F003C) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2)))) - 0x002D00520053004D) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6)))) - 0x0052004500550051) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+10)))) - 0x002D0050002D0059) | 
						((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+14))) - '1')) != 0) 
						s.__ne0e72642323c3b9944a1ee93("MSR-QUERY-P-1");
						// Skips 15 characters, the two leading ones plus the 13-character name.
						// The '>' is expected only at that point. Any other character there goes
						// to s.__nf4a8642634f5dd9ed1159f35 instead of advancing the offset.
						s.__nfbf985a0b409cfd823ca7453 += 15;
						if(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == '>') 
						s.__nfbf985a0b409cfd823ca7453++; 
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				// Lowered whether or not the tag matched, which balances the raise above before
				// the next alternative is tried.
				s.__n422bc3492ff34cb974613531--;
				// Tried only when the first alternative produced nothing. The lengths are the same
				// 14 for the start tag and 15 for the end tag; only the last compared character
				// differs.
				if(_item == null)
				{
					s.__n422bc3492ff34cb974613531++;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MSR-QUERY-P-2";
					s.__n25847212264bcb4a2fbc2383(15);
					// Choice and Sequence
					if(
						(((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 )-'<') | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)))) - 0x002D00520053004D) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5)))) - 0x0052004500550051) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+9)))) - 0x002D0050002D0059) | 
						((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+13))) - '2')) == 0)
						&& s.__nc8d19c0233e2ff22d8e08c18(14) )
					{
						// Moves past '<' and the 13 characters of MSR-QUERY-P-2.
						s.__nfbf985a0b409cfd823ca7453 += 14;
						isInitTag =  true;

						bool bChildEndTag;
						object ___choice0 = MSR_QUERY_P_2.afw(s, out bChildEndTag);
						if(___choice0 != null)
						{
							if(_item != null)
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.S_INVALID_CHOICE, "MSR-QUERY-P-2", s.__nc56c8504fd170a4b9af90909);
							_item = ___choice0;
						}
						if(bChildEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(16);
							if(((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ))-0x002F003C) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2)))) - 0x002D00520053004D) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6)))) - 0x0052004500550051) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+10)))) - 0x002D0050002D0059) | 
							((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+14))) - '2')) != 0) 
							s.__ne0e72642323c3b9944a1ee93("MSR-QUERY-P-2");
							s.__nfbf985a0b409cfd823ca7453 += 15;
							if(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == '>') 
							s.__nfbf985a0b409cfd823ca7453++; 
							else s.__nf4a8642634f5dd9ed1159f35();
						}
					}
					s.__n422bc3492ff34cb974613531--;
				}
				if(_item == null)
				{
					s.__n422bc3492ff34cb974613531++;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "P";
					// P is the shortest name: 3 is one more than the two characters, '<' and P,
					// compared below. The second character is tested with XOR, which is zero under
					// the same condition as a difference. P is also the first character of PRMS,
					// which is tried last. The character test alone does not separate the two, so
					// the order of these blocks and the extra length condition matter when
					// editing.
					s.__n25847212264bcb4a2fbc2383(3);
					// Choice and Sequence
					if(
						(((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 )-'<') | 
						(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1 )) ^ 'P')) == 0)
						&& s.__nc8d19c0233e2ff22d8e08c18(2) )
					{
						// Moves past '<P', two characters.
						s.__nfbf985a0b409cfd823ca7453 += 2;
						isInitTag =  true;

						bool bChildEndTag;
						object ___choice0 = MULTI_LANGUAGE_PARAGRAPH.irq(s, out bChildEndTag);
						if(___choice0 != null)
						{
							if(_item != null)
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.S_INVALID_CHOICE, "P", s.__nc56c8504fd170a4b9af90909);
							_item = ___choice0;
						}
						if(bChildEndTag)
						{
							// 4 is one more than the three end-tag characters compared: the
							// leading pair and P.
							s.__n25847212264bcb4a2fbc2383(4);
							if(((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ))-0x002F003C) | 
							(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2 )) ^ 'P')) != 0) 
							s.__ne0e72642323c3b9944a1ee93("P");
							// Three characters: the leading pair plus the one-character name. Then
							// '>' is checked.
							s.__nfbf985a0b409cfd823ca7453 += 3;
							if(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == '>') 
							s.__nfbf985a0b409cfd823ca7453++; 
							else s.__nf4a8642634f5dd9ed1159f35();
						}
					}
					s.__n422bc3492ff34cb974613531--;
				}
				if(_item == null)
				{
					s.__n422bc3492ff34cb974613531++;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VERBATIM";
					// VERBATIM has 8 characters, compared as two 64-bit blocks after '<'. That
					// makes 9 compared, and the call gets 10.
					s.__n25847212264bcb4a2fbc2383(10);
					// Choice and Sequence
					if(
						(((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 )-'<') | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)))) - 0x0042005200450056) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5)))) - 0x004D004900540041)) == 0)
						&& s.__nc8d19c0233e2ff22d8e08c18(9) )
					{
						// Moves past '<' and the 8-character name.
						s.__nfbf985a0b409cfd823ca7453 += 9;
						isInitTag =  true;

						bool bChildEndTag;
						object ___choice0 = MULTI_LANGUAGE_VERBATIM.irr(s, out bChildEndTag);
						if(___choice0 != null)
						{
							if(_item != null)
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.S_INVALID_CHOICE, "VERBATIM", s.__nc56c8504fd170a4b9af90909);
							_item = ___choice0;
						}
						if(bChildEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(11);
							if(((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ))-0x002F003C) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2)))) - 0x0042005200450056) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6)))) - 0x004D004900540041)) != 0) 
							s.__ne0e72642323c3b9944a1ee93("VERBATIM");
							// 10 characters: the leading pair and the 8-character name.
							s.__nfbf985a0b409cfd823ca7453 += 10;
							if(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == '>') 
							s.__nfbf985a0b409cfd823ca7453++; 
							else s.__nf4a8642634f5dd9ed1159f35();
						}
					}
					s.__n422bc3492ff34cb974613531--;
				}
				if(_item == null)
				{
					s.__n422bc3492ff34cb974613531++;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LIST";
					// LIST fits one 64-bit block, so 5 characters are compared and the call gets
					// 6.
					s.__n25847212264bcb4a2fbc2383(6);
					// Choice and Sequence
					if(
						(((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 )-'<') | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)))) - 0x005400530049004C)) == 0)
						&& s.__nc8d19c0233e2ff22d8e08c18(5) )
					{
						s.__nfbf985a0b409cfd823ca7453 += 5;
						isInitTag =  true;

						bool bChildEndTag;
						// LIST's own reader takes over at the character right after the name.
						object ___choice0 = LIST.igd(s, out bChildEndTag);
						if(___choice0 != null)
						{
							if(_item != null)
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.S_INVALID_CHOICE, "LIST", s.__nc56c8504fd170a4b9af90909);
							_item = ___choice0;
						}
						if(bChildEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(7);
							if(((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ))-0x002F003C) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2)))) - 0x005400530049004C)) != 0) 
							s.__ne0e72642323c3b9944a1ee93("LIST");
							s.__nfbf985a0b409cfd823ca7453 += 6;
							if(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == '>') 
							s.__nfbf985a0b409cfd823ca7453++; 
							else s.__nf4a8642634f5dd9ed1159f35();
						}
					}
					s.__n422bc3492ff34cb974613531--;
				}
				if(_item == null)
				{
					s.__n422bc3492ff34cb974613531++;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DEF-LIST";
					// DEF-LIST has 8 characters in two blocks. As with VERBATIM, 9 characters are
					// compared and the call gets 10.
					s.__n25847212264bcb4a2fbc2383(10);
					// Choice and Sequence
					if(
						(((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 )-'<') | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)))) - 0x002D004600450044) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5)))) - 0x005400530049004C)) == 0)
						&& s.__nc8d19c0233e2ff22d8e08c18(9) )
					{
						s.__nfbf985a0b409cfd823ca7453 += 9;
						isInitTag =  true;

						bool bChildEndTag;
						object ___choice0 = DEF_LIST.dmk(s, out bChildEndTag);
						if(___choice0 != null)
						{
							if(_item != null)
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.S_INVALID_CHOICE, "DEF-LIST", s.__nc56c8504fd170a4b9af90909);
							_item = ___choice0;
						}
						if(bChildEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(11);
							if(((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ))-0x002F003C) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2)))) - 0x002D004600450044) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6)))) - 0x005400530049004C)) != 0) 
							s.__ne0e72642323c3b9944a1ee93("DEF-LIST");
							s.__nfbf985a0b409cfd823ca7453 += 10;
							if(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == '>') 
							s.__nfbf985a0b409cfd823ca7453++; 
							else s.__nf4a8642634f5dd9ed1159f35();
						}
					}
					s.__n422bc3492ff34cb974613531--;
				}
				if(_item == null)
				{
					s.__n422bc3492ff34cb974613531++;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LABELED-LIST";
					// LABELED-LIST has 12 characters in three blocks. With '<' that makes 13
					// compared, and the call gets 14.
					s.__n25847212264bcb4a2fbc2383(14);
					// Choice and Sequence
					if(
						(((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 )-'<') | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)))) - 0x004500420041004C) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5)))) - 0x002D00440045004C) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+9)))) - 0x005400530049004C)) == 0)
						&& s.__nc8d19c0233e2ff22d8e08c18(13) )
					{
						s.__nfbf985a0b409cfd823ca7453 += 13;
						isInitTag =  true;

						bool bChildEndTag;
						object ___choice0 = LABELED_LIST.hzt(s, out bChildEndTag);
						if(___choice0 != null)
						{
							if(_item != null)
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.S_INVALID_CHOICE, "LABELED-LIST", s.__nc56c8504fd170a4b9af90909);
							_item = ___choice0;
						}
						if(bChildEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(15);
							if(((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ))-0x002F003C) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2)))) - 0x004500420041004C) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6)))) - 0x002D00440045004C) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+10)))) - 0x005400530049004C)) != 0) 
							s.__ne0e72642323c3b9944a1ee93("LABELED-LIST");
							// 14 characters: the leading pair and the 12-character name.
							s.__nfbf985a0b409cfd823ca7453 += 14;
							if(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == '>') 
							s.__nfbf985a0b409cfd823ca7453++; 
							else s.__nf4a8642634f5dd9ed1159f35();
						}
					}
					s.__n422bc3492ff34cb974613531--;
				}
				if(_item == null)
				{
					s.__n422bc3492ff34cb974613531++;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FORMULA";
					// FORMULA has 7 characters: one 64-bit block of four, one 32-bit read of two,
					// and one single character. With '<' that makes 8 compared, and the call gets
					// 9.
					s.__n25847212264bcb4a2fbc2383(9);
					// Choice and Sequence
					if(
						(((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 )-'<') | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)))) - 0x004D0052004F0046) | 
						((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5))) - 0x004C0055)) | 
						((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+7))) - 'A')) == 0)
						&& s.__nc8d19c0233e2ff22d8e08c18(8) )
					{
						s.__nfbf985a0b409cfd823ca7453 += 8;
						isInitTag =  true;

						bool bChildEndTag;
						object ___choice0 = ML_FORMULA.ing(s, out bChildEndTag);
						if(___choice0 != null)
						{
							if(_item != null)
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.S_INVALID_CHOICE, "FORMULA", s.__nc56c8504fd170a4b9af90909);
							_item = ___choice0;
						}
						if(bChildEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(10);
							if(((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ))-0x002F003C) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2)))) - 0x004D0052004F0046) | 
							((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6))) - 0x004C0055)) | 
							((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+8))) - 'A')) != 0) 
							s.__ne0e72642323c3b9944a1ee93("FORMULA");
							// 9 characters: the leading pair and the 7-character name.
							s.__nfbf985a0b409cfd823ca7453 += 9;
							if(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == '>') 
							s.__nfbf985a0b409cfd823ca7453++; 
							else s.__nf4a8642634f5dd9ed1159f35();
						}
					}
					s.__n422bc3492ff34cb974613531--;
				}
				if(_item == null)
				{
					s.__n422bc3492ff34cb974613531++;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FIGURE";
					// FIGURE has 6 characters, compared as one 64-bit block and one 32-bit read.
					// With '<' that makes 7 compared, and the call gets 8.
					s.__n25847212264bcb4a2fbc2383(8);
					// Choice and Sequence
					if(
						(((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 )-'<') | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)))) - 0x0055004700490046) | 
						((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5))) - 0x00450052))) == 0)
						&& s.__nc8d19c0233e2ff22d8e08c18(7) )
					{
						s.__nfbf985a0b409cfd823ca7453 += 7;
						isInitTag =  true;

						bool bChildEndTag;
						object ___choice0 = ML_FIGURE.inf(s, out bChildEndTag);
						if(___choice0 != null)
						{
							if(_item != null)
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.S_INVALID_CHOICE, "FIGURE", s.__nc56c8504fd170a4b9af90909);
							_item = ___choice0;
						}
						if(bChildEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(9);
							if(((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ))-0x002F003C) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2)))) - 0x0055004700490046) | 
							((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6))) - 0x00450052))) != 0) 
							s.__ne0e72642323c3b9944a1ee93("FIGURE");
							s.__nfbf985a0b409cfd823ca7453 += 8;
							if(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == '>') 
							s.__nfbf985a0b409cfd823ca7453++; 
							else s.__nf4a8642634f5dd9ed1159f35();
						}
					}
					s.__n422bc3492ff34cb974613531--;
				}
				if(_item == null)
				{
					s.__n422bc3492ff34cb974613531++;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "NOTE";
					// NOTE fits one 64-bit block, like LIST: 5 characters compared, call gets 6.
					s.__n25847212264bcb4a2fbc2383(6);
					// Choice and Sequence
					if(
						(((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 )-'<') | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)))) - 0x00450054004F004E)) == 0)
						&& s.__nc8d19c0233e2ff22d8e08c18(5) )
					{
						s.__nfbf985a0b409cfd823ca7453 += 5;
						isInitTag =  true;

						bool bChildEndTag;
						object ___choice0 = NOTE.iut(s, out bChildEndTag);
						if(___choice0 != null)
						{
							if(_item != null)
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.S_INVALID_CHOICE, "NOTE", s.__nc56c8504fd170a4b9af90909);
							_item = ___choice0;
						}
						if(bChildEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(7);
							if(((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ))-0x002F003C) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2)))) - 0x00450054004F004E)) != 0) 
							s.__ne0e72642323c3b9944a1ee93("NOTE");
							s.__nfbf985a0b409cfd823ca7453 += 6;
							if(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == '>') 
							s.__nfbf985a0b409cfd823ca7453++; 
							else s.__nf4a8642634f5dd9ed1159f35();
						}
					}
					s.__n422bc3492ff34cb974613531--;
				}
				if(_item == null)
				{
					s.__n422bc3492ff34cb974613531++;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TRACE";
					// TRACE is a 64-bit block plus one character, so 6 are compared with '<'.
					// These compared characters are also the start of TRACEABLE-TABLE, which is
					// tried later. The character test alone does not separate the two, so this
					// block must keep its place relative to TRACEABLE-TABLE and its extra length
					// condition.
					s.__n25847212264bcb4a2fbc2383(7);
					// Choice and Sequence
					if(
						(((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 )-'<') | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)))) - 0x0043004100520054) | 
						((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5))) - 'E')) == 0)
						&& s.__nc8d19c0233e2ff22d8e08c18(6) )
					{
						s.__nfbf985a0b409cfd823ca7453 += 6;
						isInitTag =  true;

						bool bChildEndTag;
						object ___choice0 = TRACEABLE_TEXT.ndp(s, out bChildEndTag);
						if(___choice0 != null)
						{
							if(_item != null)
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.S_INVALID_CHOICE, "TRACE", s.__nc56c8504fd170a4b9af90909);
							_item = ___choice0;
						}
						if(bChildEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(8);
							if(((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ))-0x002F003C) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2)))) - 0x0043004100520054) | 
							((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6))) - 'E')) != 0) 
							s.__ne0e72642323c3b9944a1ee93("TRACE");
							// 7 characters: the leading pair and the 5-character name.
							s.__nfbf985a0b409cfd823ca7453 += 7;
							if(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == '>') 
							s.__nfbf985a0b409cfd823ca7453++; 
							else s.__nf4a8642634f5dd9ed1159f35();
						}
					}
					s.__n422bc3492ff34cb974613531--;
				}
				if(_item == null)
				{
					s.__n422bc3492ff34cb974613531++;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "STRUCTURED-REQ";
					// STRUCTURED-REQ has 14 characters: three 64-bit blocks and one 32-bit read.
					// With '<' that makes 15 compared, and the call gets 16.
					s.__n25847212264bcb4a2fbc2383(16);
					// Choice and Sequence
					if(
						(((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 )-'<') | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)))) - 0x0055005200540053) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5)))) - 0x0052005500540043) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+9)))) - 0x0052002D00440045) | 
						((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+13))) - 0x00510045))) == 0)
						&& s.__nc8d19c0233e2ff22d8e08c18(15) )
					{
						s.__nfbf985a0b409cfd823ca7453 += 15;
						isInitTag =  true;

						bool bChildEndTag;
						object ___choice0 = STRUCTURED_REQ.lzb(s, out bChildEndTag);
						if(___choice0 != null)
						{
							if(_item != null)
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.S_INVALID_CHOICE, "STRUCTURED-REQ", s.__nc56c8504fd170a4b9af90909);
							_item = ___choice0;
						}
						if(bChildEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(17);
							if(((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ))-0x002F003C) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2)))) - 0x0055005200540053) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6)))) - 0x0052005500540043) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+10)))) - 0x0052002D00440045) | 
							((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+14))) - 0x00510045))) != 0) 
							s.__ne0e72642323c3b9944a1ee93("STRUCTURED-REQ");
							// 16 characters: the leading pair and the 14-character name.
							s.__nfbf985a0b409cfd823ca7453 += 16;
							if(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == '>') 
							s.__nfbf985a0b409cfd823ca7453++; 
							else s.__nf4a8642634f5dd9ed1159f35();
						}
					}
					s.__n422bc3492ff34cb974613531--;
				}
				if(_item == null)
				{
					s.__n422bc3492ff34cb974613531++;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TABLE";
					// TABLE is a 64-bit block plus one character, like TRACE. 6 characters are
					// compared and the call gets 7.
					s.__n25847212264bcb4a2fbc2383(7);
					// Choice and Sequence
					if(
						(((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 )-'<') | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)))) - 0x004C004200410054) | 
						((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5))) - 'E')) == 0)
						&& s.__nc8d19c0233e2ff22d8e08c18(6) )
					{
						s.__nfbf985a0b409cfd823ca7453 += 6;
						isInitTag =  true;

						bool bChildEndTag;
						object ___choice0 = TABLE.mrb(s, out bChildEndTag);
						if(___choice0 != null)
						{
							if(_item != null)
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.S_INVALID_CHOICE, "TABLE", s.__nc56c8504fd170a4b9af90909);
							_item = ___choice0;
						}
						if(bChildEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(8);
							if(((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ))-0x002F003C) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2)))) - 0x004C004200410054) | 
							((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6))) - 'E')) != 0) 
							s.__ne0e72642323c3b9944a1ee93("TABLE");
							s.__nfbf985a0b409cfd823ca7453 += 7;
							if(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == '>') 
							s.__nfbf985a0b409cfd823ca7453++; 
							else s.__nf4a8642634f5dd9ed1159f35();
						}
					}
					s.__n422bc3492ff34cb974613531--;
				}
				if(_item == null)
				{
					s.__n422bc3492ff34cb974613531++;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TRACEABLE-TABLE";
					// TRACEABLE-TABLE has 15 characters: three 64-bit blocks, one 32-bit read and
					// one single character. With '<' that makes 16 compared, and the call gets 17.
					// It is reached only when the TRACE alternative above produced nothing.
					s.__n25847212264bcb4a2fbc2383(17);
					// Choice and Sequence
					if(
						(((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 )-'<') | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)))) - 0x0043004100520054) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5)))) - 0x004C004200410045) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+9)))) - 0x00410054002D0045) | 
						((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+13))) - 0x004C0042)) | 
						((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+15))) - 'E')) == 0)
						&& s.__nc8d19c0233e2ff22d8e08c18(16) )
					{
						s.__nfbf985a0b409cfd823ca7453 += 16;
						isInitTag =  true;

						bool bChildEndTag;
						object ___choice0 = TRACEABLE_TABLE.ndj(s, out bChildEndTag);
						if(___choice0 != null)
						{
							if(_item != null)
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.S_INVALID_CHOICE, "TRACEABLE-TABLE", s.__nc56c8504fd170a4b9af90909);
							_item = ___choice0;
						}
						if(bChildEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(18);
							if(((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ))-0x002F003C) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2)))) - 0x0043004100520054) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6)))) - 0x004C004200410045) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+10)))) - 0x00410054002D0045) | 
							((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+14))) - 0x004C0042)) | 
							((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+16))) - 'E')) != 0) 
							s.__ne0e72642323c3b9944a1ee93("TRACEABLE-TABLE");
							// 17 characters: the leading pair and the 15-character name.
							s.__nfbf985a0b409cfd823ca7453 += 17;
							if(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == '>') 
							s.__nfbf985a0b409cfd823ca7453++; 
							else s.__nf4a8642634f5dd9ed1159f35();
						}
					}
					s.__n422bc3492ff34cb974613531--;
				}
				if(_item == null)
				{
					s.__n422bc3492ff34cb974613531++;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PRMS";
					// PRMS fits one 64-bit block: 5 characters compared, call gets 6. It is
					// reached only after the P alternative produced nothing.
					s.__n25847212264bcb4a2fbc2383(6);
					// Choice and Sequence
					if(
						(((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 )-'<') | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)))) - 0x0053004D00520050)) == 0)
						&& s.__nc8d19c0233e2ff22d8e08c18(5) )
					{
						s.__nfbf985a0b409cfd823ca7453 += 5;
						isInitTag =  true;

						bool bChildEndTag;
						object ___choice0 = PRMS.jvc(s, out bChildEndTag);
						if(___choice0 != null)
						{
							if(_item != null)
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.S_INVALID_CHOICE, "PRMS", s.__nc56c8504fd170a4b9af90909);
							_item = ___choice0;
						}
						if(bChildEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(7);
							if(((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ))-0x002F003C) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2)))) - 0x0053004D00520050)) != 0) 
							s.__ne0e72642323c3b9944a1ee93("PRMS");
							s.__nfbf985a0b409cfd823ca7453 += 6;
							if(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == '>') 
							s.__nfbf985a0b409cfd823ca7453++; 
							else s.__nf4a8642634f5dd9ed1159f35();
						}
					}
					s.__n422bc3492ff34cb974613531--;
				}
				// No alternative produced an item. This ends the first group and leaves the offset
				// at the unmatched tag for the next loop.
				if(_item == null) break;
				// Created on the first item only, so a group with no items keeps its list null.
				if(ce.m_Choice == null)
				ce.m_Choice = new List<Object>();
				ce.m_Choice.Add(_item);

			}
			// TrimExcess shrinks the capacity to the item count. The null check keeps absent
			// groups null.
			if(ce.m_Choice != null) 
			ce.m_Choice.TrimExcess();

			// Second-group loop, with the same pattern and two alternatives. It starts at whatever
			// tag stopped the first loop.
			while(true)
			{
				s.__n5e747b5623309ecb8547ce49();
				Object _item = null;
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TOPIC-1";
				// TOPIC-1 has 7 characters, compared as a block, a 32-bit read and one character.
				// 8 characters are compared and the call gets 9.
				s.__n25847212264bcb4a2fbc2383(9);
				// Choice and Sequence
				if(
					(((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 )-'<') | 
					((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)))) - 0x00490050004F0054) | 
					((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5))) - 0x002D0043)) | 
					((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+7))) - '1')) == 0)
					&& s.__nc8d19c0233e2ff22d8e08c18(8) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 8;
					isInitTag =  true;

					bool bChildEndTag;
					object ___choice0 = TOPIC_1.nct(s, out bChildEndTag);
					if(___choice0 != null)
					{
						if(_item != null)
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.S_INVALID_CHOICE, "TOPIC-1", s.__nc56c8504fd170a4b9af90909);
						_item = ___choice0;
					}
					if(bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(10);
						if(((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ))-0x002F003C) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2)))) - 0x00490050004F0054) | 
						((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6))) - 0x002D0043)) | 
						((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+8))) - '1')) != 0) 
						s.__ne0e72642323c3b9944a1ee93("TOPIC-1");
						// 9 characters: the leading pair and the 7-character name.
						s.__nfbf985a0b409cfd823ca7453 += 9;
						if(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == '>') 
						s.__nfbf985a0b409cfd823ca7453++; 
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				if(_item == null)
				{
					s.__n422bc3492ff34cb974613531++;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MSR-QUERY-TOPIC-1";
					// MSR-QUERY-TOPIC-1 has 17 characters: four 64-bit blocks and one character.
					// With '<' that makes 18 compared, and the call gets 19.
					s.__n25847212264bcb4a2fbc2383(19);
					// Choice and Sequence
					if(
						(((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 )-'<') | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)))) - 0x002D00520053004D) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5)))) - 0x0052004500550051) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+9)))) - 0x004F0054002D0059) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+13)))) - 0x002D004300490050) | 
						((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+17))) - '1')) == 0)
						&& s.__nc8d19c0233e2ff22d8e08c18(18) )
					{
						s.__nfbf985a0b409cfd823ca7453 += 18;
						isInitTag =  true;

						bool bChildEndTag;
						object ___choice0 = MSR_QUERY_TOPIC_1.irp(s, out bChildEndTag);
						if(___choice0 != null)
						{
							if(_item != null)
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.S_INVALID_CHOICE, "MSR-QUERY-TOPIC-1", s.__nc56c8504fd170a4b9af90909);
							_item = ___choice0;
						}
						if(bChildEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(20);
							if(((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ))-0x002F003C) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2)))) - 0x002D00520053004D) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6)))) - 0x0052004500550051) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+10)))) - 0x004F0054002D0059) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+14)))) - 0x002D004300490050) | 
							((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+18))) - '1')) != 0) 
							s.__ne0e72642323c3b9944a1ee93("MSR-QUERY-TOPIC-1");
							// 19 characters: the leading pair and the 17-character name.
							s.__nfbf985a0b409cfd823ca7453 += 19;
							if(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == '>') 
							s.__nfbf985a0b409cfd823ca7453++; 
							else s.__nf4a8642634f5dd9ed1159f35();
						}
					}
					s.__n422bc3492ff34cb974613531--;
				}
				// Nothing matched, so the second group ends. A first-group tag here is not read
				// into Choice again, because that loop has already finished.
				if(_item == null) break;
				if(ce.m_Choice2 == null)
				ce.m_Choice2 = new List<Object>();
				ce.m_Choice2.Add(_item);

			}
			// Same trimming rule as the first group.
			if(ce.m_Choice2 != null) 
			ce.m_Choice2.TrimExcess();

			// Third-group loop, which reads chapter items until no chapter tag matches.
			while(true)
			{
				s.__n5e747b5623309ecb8547ce49();
				Object _item = null;
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CHAPTER";
				// CHAPTER has 7 characters, split like TOPIC-1. 8 characters are compared and the
				// call gets 9.
				s.__n25847212264bcb4a2fbc2383(9);
				// Choice and Sequence
				if(
					(((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 )-'<') | 
					((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)))) - 0x0050004100480043) | 
					((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5))) - 0x00450054)) | 
					((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+7))) - 'R')) == 0)
					&& s.__nc8d19c0233e2ff22d8e08c18(8) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 8;
					isInitTag =  true;

					bool bChildEndTag;
					object ___choice0 = CHAPTER.cac(s, out bChildEndTag);
					if(___choice0 != null)
					{
						if(_item != null)
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.S_INVALID_CHOICE, "CHAPTER", s.__nc56c8504fd170a4b9af90909);
						_item = ___choice0;
					}
					if(bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(10);
						if(((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ))-0x002F003C) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2)))) - 0x0050004100480043) | 
						((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6))) - 0x00450054)) | 
						((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+8))) - 'R')) != 0) 
						s.__ne0e72642323c3b9944a1ee93("CHAPTER");
						// 9 characters: the leading pair and the 7-character name.
						s.__nfbf985a0b409cfd823ca7453 += 9;
						if(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == '>') 
						s.__nfbf985a0b409cfd823ca7453++; 
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				if(_item == null)
				{
					s.__n422bc3492ff34cb974613531++;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MSR-QUERY-CHAPTER";
					// MSR-QUERY-CHAPTER has 17 characters in four blocks and one character. 18
					// characters are compared and the call gets 19.
					s.__n25847212264bcb4a2fbc2383(19);
					// Choice and Sequence
					if(
						(((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 )-'<') | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)))) - 0x002D00520053004D) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5)))) - 0x0052004500550051) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+9)))) - 0x00480043002D0059) | 
						((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+13)))) - 0x0045005400500041) | 
						((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+17))) - 'R')) == 0)
						&& s.__nc8d19c0233e2ff22d8e08c18(18) )
					{
						s.__nfbf985a0b409cfd823ca7453 += 18;
						isInitTag =  true;

						bool bChildEndTag;
						object ___choice0 = MSR_QUERY_CHAPTER.irl(s, out bChildEndTag);
						if(___choice0 != null)
						{
							if(_item != null)
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.S_INVALID_CHOICE, "MSR-QUERY-CHAPTER", s.__nc56c8504fd170a4b9af90909);
							_item = ___choice0;
						}
						if(bChildEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(20);
							if(((*((uint *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ))-0x002F003C) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2)))) - 0x002D00520053004D) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6)))) - 0x0052004500550051) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+10)))) - 0x00480043002D0059) | 
							((*((long *)((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+14)))) - 0x0045005400500041) | 
							((*((ushort *)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+18))) - 'R')) != 0) 
							s.__ne0e72642323c3b9944a1ee93("MSR-QUERY-CHAPTER");
							// 19 characters: the leading pair and the 17-character name.
							s.__nfbf985a0b409cfd823ca7453 += 19;
							if(*((ushort *)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == '>') 
							s.__nfbf985a0b409cfd823ca7453++; 
							else s.__nf4a8642634f5dd9ed1159f35();
						}
					}
					s.__n422bc3492ff34cb974613531--;
				}
				// Nothing matched, so reading of the run ends. The offset is left at the unmatched
				// tag for the caller.
				if(_item == null) break;
				if(ce.m_Choice3 == null)
				ce.m_Choice3 = new List<Object>();
				ce.m_Choice3.Add(_item);

			}
			// Same trimming rule as the other groups.
			if(ce.m_Choice3 != null) 
			ce.m_Choice3.TrimExcess();

			s.__n5e747b5623309ecb8547ce49();
			// isInitTag is false only when no start tag matched in any of the three loops. In that
			// case null is returned instead of an empty object, and ce is dropped.
			if(isInitTag == false)
				return null;
			if(_error != null)
				throw _error;
			// At least one tag matched. Lists of groups that had no items are still null.
			return ce;

		}
    }
}
