/*
 * Reads and writes one XML element that has optional S and T attributes and an ordered list of
 * child elements, where each child may be any of fourteen content types. ToXml writes the start
 * tag, the attributes, each Choice item under the element name tied to its runtime type, and then
 * the end tag. FromXml wraps the text in a scanner and passes it to ScanXml. ScanXml reads
 * attributes until the start tag closes. It then keeps trying the known child names at the current
 * position, hands each match to that type's own ScanXml, checks the closing tag and appends the
 * result to Choice. All parsing moves one shared scanner position forward, and the character reads
 * go straight to the buffer through pointers after a Reserve call.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TOPIC_CONTENT_OR_MSR_QUERY;
using ValreRex.Xml.Helper;
using System;
using System.Collections.Generic;
using ValreRex.Xml; 
using ValreRex.Toolbox;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Choice starts as null. ScanXml creates the list only when it reads at least one child, so a
	/// parsed element without children keeps a null list, and ToXml writes that as a start tag
	/// followed by an end tag.
	/// </summary>
	public  class TOPIC_CONTENT_OR_MSR_QUERY : ARObjectBase
	{
        // "</" as two UTF-16 characters
        private const UInt32 END_TAG_OPEN = 0x002F003Cu;

        /// <summary>
        /// Holds children in document order. Only the object is stored; ToXml picks the element
        /// name at write time from the object's runtime type.
        /// </summary>
        protected List<object> m_Choice = null;
        public List<object> Choice
        {
            get
            {
                return (m_Choice);
            }
            set
            {
                m_Choice = value;
            }
        }


        /// <summary>
        /// RuntimeCheck.Verify runs before any output. ToXml_ then writes the whole element, and a
        /// CRLF follows the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {            
            RuntimeCheck.Verify();
            ToXml_(sbXml, sTag, sType);        
            sbXml.Append('\r', '\n');
        }

        internal void ToXml_(XmlStreamWriter sbXml, String sTag, String sType)
        {
            
            // Size estimate for Reserve: 10 plus the tag length, 8 per character of S plus 5, 8
            // per character of T, plus 38. For tag "X", S "ab" and null T this gives 11 + 21 + 0 +
            // 38 = 70.
            int nLen = 5+ sTag.Length+5;
            nLen += ((m_S==null)?0:m_S.Length*8) + 5;            
            nLen += ((m_T==null)?0:m_T.Length*8);
            nLen += 26+12;
            // The value only sizes the writer ahead of time. Children are appended afterwards and
            // are not part of the estimate.
            sbXml.Reserve((UInt32) nLen);            
            
            sbXml.Append('<');
            sbXml.Append(sTag);            
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this class's type name. When a caller passes "TOPIC-CONTENT-OR-MSR-QUERY", the
            // attribute is left out.
            if (sType!= "TOPIC-CONTENT-OR-MSR-QUERY")
            {
                sbXml.Append(" xsi:type=\"TOPIC-CONTENT-OR-MSR-QUERY\"");
            }
            // A null attribute is skipped entirely. An empty string is still written, as S="". The
            // value goes through AppendEscaped between the quotes.
            if (m_S!=null)
            {
                sbXml.Append(" S=\"");            
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');            
            }
            if (m_T!=null)
            {
                sbXml.Append(" T=\"");            
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');            
            }            
            
            // The start tag is closed and a line break follows before any children are written.
            sbXml.Append('>', '\r', '\n');
            // A null Choice produces no children, and the end tag follows the start tag directly.
            if (null != m_Choice)
            {
                // Each item is tested against every listed type in turn, and a match writes it
                // with that type's tag and type name. The list order sets the output order, and an
                // item that matches none of these types adds nothing to the output.
                foreach (object oChoice in m_Choice)
                {
                    {
                        MSR_QUERY_P_1 ocItem = oChoice as MSR_QUERY_P_1;
                        if (ocItem != null)
                        {
                            ocItem.ToXml(sbXml, "MSR-QUERY-P-1", "MSR-QUERY-P-1");
                        }
                    }
                    {
                        MSR_QUERY_P_2 ocItem = oChoice as MSR_QUERY_P_2;
                        if (ocItem != null)
                        {
                            ocItem.ToXml(sbXml, "MSR-QUERY-P-2", "MSR-QUERY-P-2");
                        }
                    }
                    {
                        // The paragraph is written under the short tag P with the longer type name
                        // passed separately. ScanXml maps "<P" back to MULTI_LANGUAGE_PARAGRAPH.
                        MULTI_LANGUAGE_PARAGRAPH ocItem = oChoice as MULTI_LANGUAGE_PARAGRAPH;
                        if (ocItem != null)
                        {
                            ocItem.ToXml(sbXml, "P", "MULTI-LANGUAGE-PARAGRAPH");
                        }
                    }
                    {
                        MULTI_LANGUAGE_VERBATIM ocItem = oChoice as MULTI_LANGUAGE_VERBATIM;
                        if (ocItem != null)
                        {
                            ocItem.ToXml(sbXml, "VERBATIM", "MULTI-LANGUAGE-VERBATIM");
                        }
                    }
                    {
                        LIST ocItem = oChoice as LIST;
                        if (ocItem != null)
                        {
                            ocItem.ToXml(sbXml, "LIST", "LIST");
                        }
                    }
                    {
                        DEF_LIST ocItem = oChoice as DEF_LIST;
                        if (ocItem != null)
                        {
                            ocItem.ToXml(sbXml, "DEF-LIST", "DEF-LIST");
                        }
                    }
                    {
                        LABELED_LIST ocItem = oChoice as LABELED_LIST;
                        if (ocItem != null)
                        {
                            ocItem.ToXml(sbXml, "LABELED-LIST", "LABELED-LIST");
                        }
                    }
                    {
                        ML_FORMULA ocItem = oChoice as ML_FORMULA;
                        if (ocItem != null)
                        {
                            ocItem.ToXml(sbXml, "FORMULA", "ML-FORMULA");
                        }
                    }
                    {
                        ML_FIGURE ocItem = oChoice as ML_FIGURE;
                        if (ocItem != null)
                        {
                            ocItem.ToXml(sbXml, "FIGURE", "ML-FIGURE");
                        }
                    }
                    {
                        NOTE ocItem = oChoice as NOTE;
                        if (ocItem != null)
                        {
                            ocItem.ToXml(sbXml, "NOTE", "NOTE");
                        }
                    }
                    {
                        TRACEABLE_TEXT ocItem = oChoice as TRACEABLE_TEXT;
                        if (ocItem != null)
                        {
                            ocItem.ToXml(sbXml, "TRACE", "TRACEABLE-TEXT");
                        }
                    }
                    {
                        STRUCTURED_REQ ocItem = oChoice as STRUCTURED_REQ;
                        if (ocItem != null)
                        {
                            ocItem.ToXml(sbXml, "STRUCTURED-REQ", "STRUCTURED-REQ");
                        }
                    }
                    {
                        TABLE ocItem = oChoice as TABLE;
                        if (ocItem != null)
                        {
                            ocItem.ToXml(sbXml, "TABLE", "TABLE");
                        }
                    }
                    {
                        TRACEABLE_TABLE ocItem = oChoice as TRACEABLE_TABLE;
                        if (ocItem != null)
                        {
                            ocItem.ToXml(sbXml, "TRACEABLE-TABLE", "TRACEABLE-TABLE");
                        }
                    }
                }
            }            
            // The element is closed with the same tag name used in the start tag.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The scanner is created for the root name "TOPIC-CONTENT-OR-MSR-QUERY" and is disposed by
        /// the using block once ScanXml returns. The end-tag flag that ScanXml returns is not
        /// examined here.
        /// </summary>
        public static TOPIC_CONTENT_OR_MSR_QUERY FromXml(String sXml)
        {
            RuntimeCheck.Verify();
            using (XmlScanner oScanner = new XmlScanner(sXml, "TOPIC-CONTENT-OR-MSR-QUERY", false))
            {
                Boolean bScanEndTag;
                TOPIC_CONTENT_OR_MSR_QUERY oResult = TOPIC_CONTENT_OR_MSR_QUERY.ScanXml(oScanner, out bScanEndTag);
                return (oResult);
            }
        }

        // UTF-16 character at the given offset from the current scan position
        private static unsafe UInt16 CharAt(XmlScanner oScanner, UInt32 nOffset)
        {
            // The scan position counts UTF-16 characters, so position plus offset is doubled to
            // get a byte offset. For example, position 10 with offset 3 reads the two bytes at
            // byte 26.
            return *(UInt16*) ((byte*) oScanner.m_pbXmlStream + (oScanner.m_nPosXmlStream + nOffset) * 2ul);
        }

        // two UTF-16 characters at the given offset from the current scan position
        private static unsafe UInt32 UIntAt(XmlScanner oScanner, UInt32 nOffset)
        {
            // Reads two adjacent characters as one 32-bit value. The first character lands in the
            // low half, which is why "S=" compares against 0x003D0053u.
            return *(UInt32*) ((byte*) oScanner.m_pbXmlStream + (oScanner.m_nPosXmlStream + nOffset) * 2ul);
        }

        // four UTF-16 characters at the given offset from the current scan position
        private static unsafe Int64 LongAt(XmlScanner oScanner, UInt32 nOffset)
        {
            // Reads four characters at once as a signed 64-bit value. A name can then be checked
            // in blocks of four, and the differences can be OR-ed together.
            return *(Int64*) ((byte*) oScanner.m_pbXmlStream + (oScanner.m_nPosXmlStream + nOffset) * 2ul);
        }

	    /// <summary>
	    /// Expects the scanner to sit just past the element name in the start tag, as callers do
	    /// after matching "&lt;NAME". It returns with the position after the last recognised child.
	    /// The bScanEndTag it reports tells the caller whether to look for a closing tag, which is
	    /// the same rule this method applies to its own children.
	    /// </summary>
	    internal static unsafe TOPIC_CONTENT_OR_MSR_QUERY ScanXml(XmlScanner oScanner, out Boolean bScanEndTag)
        {
            TOPIC_CONTENT_OR_MSR_QUERY oResult = new TOPIC_CONTENT_OR_MSR_QUERY();

            // These flags record which attributes have been seen, so that a second S or T raises
            // MULTIPLE_ATTRIBUTE instead of overwriting the first value.
            Boolean bS = false, bT = false;
            while (true)
            {
                oScanner.CheckState();
                // Two characters are enough for the "S=" and "T=" comparisons and for the "/>"
                // test further down.
                oScanner.Reserve(2); 
                // The scanner's next-tag name is set to the attribute about to be tested, before
                // each comparison.
                oScanner.m_sNextXmlTag = "S";
				// Only an S followed directly by '=' matches. The scanner then steps past both
				// characters so that PopAttrib starts at the value.
				if (UIntAt(oScanner, 0) == 0x003D0053u) // S=
                { oScanner.m_nPosXmlStream += 2;
                    if (bS) 
                    { throw new XmlScanException(Error.MULTIPLE_ATTRIBUTE, "S", oScanner.XmlAsString); } 
                    // PopAttrib reads the value and moves the scan position past it.
                    oResult.m_S = oScanner.PopAttrib();
                    bS = true; 
			
                    continue;
                }
                oScanner.m_sNextXmlTag = "T";                
				if (UIntAt(oScanner, 0) == 0x003D0054u) // T=
                { oScanner.m_nPosXmlStream += 2;
                    if (bT) 
                    { throw new XmlScanException(Error.MULTIPLE_ATTRIBUTE, "T", oScanner.XmlAsString); } 
                    oResult.m_T = oScanner.PopAttrib();
                    bT = true; 
			
                    continue;
                }

                // A '>' or a "/>" ends the start tag. Nothing has been consumed yet, so the code
                // after the loop can tell which of the two it was.
                if (CharAt(oScanner, 0) == '>' || (CharAt(oScanner, 0) == '/' && CharAt(oScanner, 1) == '>'))
                { break; }

                // Anything that is not S=, T= or the end of the start tag goes to SkipArb, and the
                // loop then tests again at the new position.
                oScanner.SkipArb();
            }
            // The next-tag name is cleared once attribute scanning is over.
            oScanner.m_sNextXmlTag = null;     
            
            bScanEndTag = true;
            // A plain '>' is consumed and children follow. The "/>" form goes to ScanEndTag, whose
            // result decides whether children are read and is also returned to the caller.
            if (CharAt(oScanner, 0) == '>')
            {
                oScanner.m_nPosXmlStream++;   
            }
            else
            {
                bScanEndTag = oScanner.ScanEndTag(); 
            }
                        
            // Child parsing runs only when bScanEndTag is true. Otherwise the method returns with
            // Choice still null.
            if (bScanEndTag)
            {
                do
                {
                    // Each pass reads at most one child. The candidates are tried in a fixed
                    // order, and the first one that matches is used.
                    oScanner.CheckState();
                    object oItem = null;
                    // The tag name being tried is pushed onto the scanner's tag-block stack and
                    // popped after the attempt, so the stack depth is the same whether or not the
                    // candidate matched.
                    oScanner.m_nPosXmlTagBlock++;
                    oScanner.m_aszXmlTagBlock[oScanner.m_nPosXmlTagBlock] = "MSR-QUERY-P-1";
                    // Reserves 15 characters: '<', the 13-character name and one more for
                    // IsTagEnd.
                    oScanner.Reserve(15);
					// Each block of characters has its expected value subtracted, and the results
					// are OR-ed together. The total is zero only when every block matches, so the
					// name check takes a single branch. The cheap '<' and first-letter tests come
					// first and skip the wide reads for most other tags.
					if (CharAt(oScanner, 0) == '<' && CharAt(oScanner, 1) == 'M' && // <MSR-QUERY-P-1
					    ((LongAt(oScanner, 1) - 12666726144737357L) |
						(LongAt(oScanner, 5) - 23081244448587857L) |
						(LongAt(oScanner, 9) - 12666717552312409L) |
						(Int64) (UInt32) (CharAt(oScanner, 13) - '1')) == 0L && oScanner.IsTagEnd(14u))
                    {
                        // Steps past '<' and the 13 name characters, leaving the position where
                        // the child's own attribute scan starts.
                        oScanner.m_nPosXmlStream += 14; // MSR-QUERY-P-1
                        if(oItem != null) 
                        { throw new XmlScanException(Error.MULTIPLE_ELEMENT, "MSR-QUERY-P-1", oScanner.XmlAsString); } 
                        Boolean bScanEndTag_Item = true;
                        // The child parses its own attributes and content and reports whether its
                        // closing tag is still to be read.
                        oItem = MSR_QUERY_P_1.ScanXml(oScanner, out bScanEndTag_Item);
                        if (bScanEndTag_Item)
                        {
							oScanner.Reserve(16);
							// Checks "</" followed by the same name, using the same packed
							// differences shifted one character right. A mismatch is reported
							// through the scanner's Error with this tag name.
							if (((Int64) (UIntAt(oScanner, 0) - END_TAG_OPEN) |
							(LongAt(oScanner, 2) - 12666726144737357L) |
							(LongAt(oScanner, 6) - 23081244448587857L) |
							(LongAt(oScanner, 10) - 12666717552312409L) |
							(Int64) (UInt32) (CharAt(oScanner, 14) - '1')) != 0L)
							{ oScanner.Error("MSR-QUERY-P-1"); }
							
						    // Steps over "</" and the name, 15 characters, to the character after
						    // the name.
						    oScanner.m_nPosXmlStream += 15; // MSR-QUERY-P-1' >'
                            // A '>' right after the name is consumed directly. Anything else, such
                            // as whitespace, is handled by SkipToTagClose.
                            if (CharAt(oScanner, 0) == '>')
                            { oScanner.m_nPosXmlStream++; }
                            else
                            { oScanner.SkipToTagClose(); }
                        }
                    }
                    oScanner.m_nPosXmlTagBlock--;
                    
                    // Each later candidate is tried only while nothing has matched yet, which
                    // keeps the result to at most one child per pass.
                    if(oItem == null) 
                    { 
						oScanner.m_nPosXmlTagBlock++;
						oScanner.m_aszXmlTagBlock[oScanner.m_nPosXmlTagBlock] = "MSR-QUERY-P-2";
						oScanner.Reserve(15);
						// This name shares its first 13 characters with the previous candidate and
						// differs only in the final digit.
						if (CharAt(oScanner, 0) == '<' && CharAt(oScanner, 1) == 'M' && // <MSR-QUERY-P-2
							((LongAt(oScanner, 1) - 12666726144737357L) |
							(LongAt(oScanner, 5) - 23081244448587857L) |
							(LongAt(oScanner, 9) - 12666717552312409L) |
							(Int64) (UInt32) (CharAt(oScanner, 13) - '2')) == 0L && oScanner.IsTagEnd(14u))
						{
							oScanner.m_nPosXmlStream += 14; // MSR-QUERY-P-2
							if(oItem != null) 
							{ throw new XmlScanException(Error.MULTIPLE_ELEMENT, "MSR-QUERY-P-2", oScanner.XmlAsString); } 
							Boolean bScanEndTag_Item = true;
							oItem = MSR_QUERY_P_2.ScanXml(oScanner, out bScanEndTag_Item);
							if (bScanEndTag_Item)
							{
								oScanner.Reserve(16);
								if (((Int64) (UIntAt(oScanner, 0) - END_TAG_OPEN) |
								(LongAt(oScanner, 2) - 12666726144737357L) |
								(LongAt(oScanner, 6) - 23081244448587857L) |
								(LongAt(oScanner, 10) - 12666717552312409L) |
								(Int64) (UInt32) (CharAt(oScanner, 14) - '2')) != 0L)
								{ oScanner.Error("MSR-QUERY-P-2"); }
								
								oScanner.m_nPosXmlStream += 15; // MSR-QUERY-P-2' >'
								if (CharAt(oScanner, 0) == '>')
								{ oScanner.m_nPosXmlStream++; }
								else
								{ oScanner.SkipToTagClose(); }
							}
						}
                        oScanner.m_nPosXmlTagBlock--;
                    }

                    if(oItem == null) 
                    { 
						oScanner.m_nPosXmlTagBlock++;
						oScanner.m_aszXmlTagBlock[oScanner.m_nPosXmlTagBlock] = "P";
						oScanner.Reserve(3);
						// The match needs only '<', 'P' and IsTagEnd at offset 2, so IsTagEnd
						// decides whether a longer name starting with P is taken here.
						if (CharAt(oScanner, 0) == '<' && CharAt(oScanner, 1) == 'P' && oScanner.IsTagEnd(2u))
						{
							oScanner.m_nPosXmlStream += 2; // <P
							if(oItem != null) 
							{ throw new XmlScanException(Error.MULTIPLE_ELEMENT, "P", oScanner.XmlAsString); } 
							Boolean bScanEndTag_Item = true;
							oItem = MULTI_LANGUAGE_PARAGRAPH.ScanXml(oScanner, out bScanEndTag_Item);
							if (bScanEndTag_Item)
							{
								oScanner.Reserve(4);
								// The name is short enough that two plain comparisons replace the
								// packed arithmetic. Reserve(4) covers "</P" and the character
								// after it.
								if (UIntAt(oScanner, 0) != END_TAG_OPEN || CharAt(oScanner, 2) != 'P')
								{ oScanner.Error("P"); }
								
								// Steps over the three characters "</P". For "</P>", the '>' is
								// then consumed, four characters in all.
								oScanner.m_nPosXmlStream += 3; // P' >'
								if (CharAt(oScanner, 0) == '>')
								{ oScanner.m_nPosXmlStream++; }
								else
								{ oScanner.SkipToTagClose(); }
							}
						}
                        oScanner.m_nPosXmlTagBlock--;
                    }

                    if(oItem == null) 
                    { 
						oScanner.m_nPosXmlTagBlock++;
						oScanner.m_aszXmlTagBlock[oScanner.m_nPosXmlTagBlock] = "VERBATIM";
						oScanner.Reserve(10);
						// The eight name characters after '<' are covered exactly by two
						// four-character reads.
						if (CharAt(oScanner, 0) == '<' && CharAt(oScanner, 1) == 'V' && // <VERBATIM
							((LongAt(oScanner, 1) - 18577700654743638L) |
							(LongAt(oScanner, 5) - 21673886744838209L)) == 0L && oScanner.IsTagEnd(9u))
						{
							oScanner.m_nPosXmlStream += 9; // VERBATIM
							if(oItem != null) 
							{ throw new XmlScanException(Error.MULTIPLE_ELEMENT, "VERBATIM", oScanner.XmlAsString); } 
							Boolean bScanEndTag_Item = true;
							oItem = MULTI_LANGUAGE_VERBATIM.ScanXml(oScanner, out bScanEndTag_Item);
							if (bScanEndTag_Item)
							{
								oScanner.Reserve(11);
								if (((Int64) (UIntAt(oScanner, 0) - END_TAG_OPEN) |
								(LongAt(oScanner, 2) - 18577700654743638L) |
								(LongAt(oScanner, 6) - 21673886744838209L)) != 0L)
								{ oScanner.Error("VERBATIM"); }
								
								oScanner.m_nPosXmlStream += 10; // VERBATIM' >'
								if (CharAt(oScanner, 0) == '>')
								{ oScanner.m_nPosXmlStream++; }
								else
								{ oScanner.SkipToTagClose(); }
							}
						}
                        oScanner.m_nPosXmlTagBlock--;
                    }

                    if(oItem == null) 
                    { 
						oScanner.m_nPosXmlTagBlock++;
						oScanner.m_aszXmlTagBlock[oScanner.m_nPosXmlTagBlock] = "LIST";
						oScanner.Reserve(6);
						// One four-character read covers the whole name after '<'.
						if (CharAt(oScanner, 0) == '<' && CharAt(oScanner, 1) == 'L' && // <LIST
							(LongAt(oScanner, 1) - 23644254530764876L) == 0L && oScanner.IsTagEnd(5u))
						{
							oScanner.m_nPosXmlStream += 5; // LIST
							if(oItem != null) 
							{ throw new XmlScanException(Error.MULTIPLE_ELEMENT, "LIST", oScanner.XmlAsString); } 
							Boolean bScanEndTag_Item = true;
							oItem = LIST.ScanXml(oScanner, out bScanEndTag_Item);
							if (bScanEndTag_Item)
							{
								oScanner.Reserve(7);
								if (((Int64) (UIntAt(oScanner, 0) - END_TAG_OPEN) |
								(LongAt(oScanner, 2) - 23644254530764876L)) != 0L)
								{ oScanner.Error("LIST"); }
								
								oScanner.m_nPosXmlStream += 6; // LIST' >'
								if (CharAt(oScanner, 0) == '>')
								{ oScanner.m_nPosXmlStream++; }
								else
								{ oScanner.SkipToTagClose(); }
							}
						}
                        oScanner.m_nPosXmlTagBlock--;
                    }

                    if(oItem == null) 
                    { 
						oScanner.m_nPosXmlTagBlock++;
						oScanner.m_aszXmlTagBlock[oScanner.m_nPosXmlTagBlock] = "DEF-LIST";
						oScanner.Reserve(10);
						// The second block here uses the same constant as the single LIST block,
						// since both names end in the same four characters.
						if (CharAt(oScanner, 0) == '<' && CharAt(oScanner, 1) == 'D' && // <DEF-LIST
							((LongAt(oScanner, 1) - 12666674604212292L) |
							(LongAt(oScanner, 5) - 23644254530764876L)) == 0L && oScanner.IsTagEnd(9u))
						{
							oScanner.m_nPosXmlStream += 9; // DEF-LIST
							if(oItem != null) 
							{ throw new XmlScanException(Error.MULTIPLE_ELEMENT, "DEF-LIST", oScanner.XmlAsString); } 
							Boolean bScanEndTag_Item = true;
							oItem = DEF_LIST.ScanXml(oScanner, out bScanEndTag_Item);
							if (bScanEndTag_Item)
							{
								oScanner.Reserve(11);
								if (((Int64) (UIntAt(oScanner, 0) - END_TAG_OPEN) |
								(LongAt(oScanner, 2) - 12666674604212292L) |
								(LongAt(oScanner, 6) - 23644254530764876L)) != 0L)
								{ oScanner.Error("DEF-LIST"); }
								
								oScanner.m_nPosXmlStream += 10; // DEF-LIST' >'
								if (CharAt(oScanner, 0) == '>')
								{ oScanner.m_nPosXmlStream++; }
								else
								{ oScanner.SkipToTagClose(); }
							}
						}
                        oScanner.m_nPosXmlTagBlock--;
                    }

                    if(oItem == null) 
                    { 
						oScanner.m_nPosXmlTagBlock++;
						oScanner.m_aszXmlTagBlock[oScanner.m_nPosXmlTagBlock] = "LABELED-LIST";
						oScanner.Reserve(14);
						// This shares the first letter with LIST, which was tried earlier. That
						// test's four-character block differs, so this element falls through to
						// here.
						if (CharAt(oScanner, 0) == '<' && CharAt(oScanner, 1) == 'L' && // <LABELED-LIST
							((LongAt(oScanner, 1) - 19422056865136716L) |
							(LongAt(oScanner, 5) - 12666666014277708L) |
							(LongAt(oScanner, 9) - 23644254530764876L)) == 0L && oScanner.IsTagEnd(13u))
						{
							oScanner.m_nPosXmlStream += 13; // LABELED-LIST
							if(oItem != null) 
							{ throw new XmlScanException(Error.MULTIPLE_ELEMENT, "LABELED-LIST", oScanner.XmlAsString); } 
							Boolean bScanEndTag_Item = true;
							oItem = LABELED_LIST.ScanXml(oScanner, out bScanEndTag_Item);
							if (bScanEndTag_Item)
							{
								oScanner.Reserve(15);
								if (((Int64) (UIntAt(oScanner, 0) - END_TAG_OPEN) |
								(LongAt(oScanner, 2) - 19422056865136716L) |
								(LongAt(oScanner, 6) - 12666666014277708L) |
								(LongAt(oScanner, 10) - 23644254530764876L)) != 0L)
								{ oScanner.Error("LABELED-LIST"); }
								
								oScanner.m_nPosXmlStream += 14; // LABELED-LIST' >'
								if (CharAt(oScanner, 0) == '>')
								{ oScanner.m_nPosXmlStream++; }
								else
								{ oScanner.SkipToTagClose(); }
							}
						}
                        oScanner.m_nPosXmlTagBlock--;
                    }

                    if(oItem == null) 
                    { 
						oScanner.m_nPosXmlTagBlock++;
						oScanner.m_aszXmlTagBlock[oScanner.m_nPosXmlTagBlock] = "FORMULA";
						oScanner.Reserve(9);
						// The seven name characters are covered as four plus two plus one, so no
						// read goes past the name before IsTagEnd at offset 8.
						if (CharAt(oScanner, 0) == '<' && CharAt(oScanner, 1) == 'F' && // <FORMULA
							((LongAt(oScanner, 1) - 21673925399216198L) |
							(Int64) (UIntAt(oScanner, 5) - 4980821u) |
							(Int64) (UInt32) (CharAt(oScanner, 7) - 'A')) == 0L && oScanner.IsTagEnd(8u))
						{
							oScanner.m_nPosXmlStream += 8; // FORMULA
							if(oItem != null) 
							{ throw new XmlScanException(Error.MULTIPLE_ELEMENT, "FORMULA", oScanner.XmlAsString); } 
							Boolean bScanEndTag_Item = true;
							oItem = ML_FORMULA.ScanXml(oScanner, out bScanEndTag_Item);
							if (bScanEndTag_Item)
							{
								oScanner.Reserve(10);
								if (((Int64) (UIntAt(oScanner, 0) - END_TAG_OPEN) |
								(LongAt(oScanner, 2) - 21673925399216198L) |
								(Int64) (UIntAt(oScanner, 6) - 4980821u) |
								(Int64) (UInt32) (CharAt(oScanner, 8) - 'A')) != 0L)
								{ oScanner.Error("FORMULA"); }
								
								oScanner.m_nPosXmlStream += 9; // FORMULA' >'
								if (CharAt(oScanner, 0) == '>')
								{ oScanner.m_nPosXmlStream++; }
								else
								{ oScanner.SkipToTagClose(); }
							}
						}
                        oScanner.m_nPosXmlTagBlock--;
                    }

                    if(oItem == null) 
                    { 
						oScanner.m_nPosXmlTagBlock++;
						oScanner.m_aszXmlTagBlock[oScanner.m_nPosXmlTagBlock] = "FIGURE";
						oScanner.Reserve(8);
						// Shares the first letter with FORMULA. The six name characters are read
						// as a four-character block and a two-character block.
						if (CharAt(oScanner, 0) == '<' && CharAt(oScanner, 1) == 'F' && // <FIGURE
							((LongAt(oScanner, 1) - 23925677967867974L) |
							(Int64) (UIntAt(oScanner, 5) - 4522066u)) == 0L && oScanner.IsTagEnd(7u))
						{
							oScanner.m_nPosXmlStream += 7; // FIGURE
							if(oItem != null) 
							{ throw new XmlScanException(Error.MULTIPLE_ELEMENT, "FIGURE", oScanner.XmlAsString); } 
							Boolean bScanEndTag_Item = true;
							oItem = ML_FIGURE.ScanXml(oScanner, out bScanEndTag_Item);
							if (bScanEndTag_Item)
							{
								oScanner.Reserve(9);
								if (((Int64) (UIntAt(oScanner, 0) - END_TAG_OPEN) |
								(LongAt(oScanner, 2) - 23925677967867974L) |
								(Int64) (UIntAt(oScanner, 6) - 4522066u)) != 0L)
								{ oScanner.Error("FIGURE"); }
								
								oScanner.m_nPosXmlStream += 8; // FIGURE' >'
								if (CharAt(oScanner, 0) == '>')
								{ oScanner.m_nPosXmlStream++; }
								else
								{ oScanner.SkipToTagClose(); }
							}
						}
                        oScanner.m_nPosXmlTagBlock--;
                    }

                    if(oItem == null) 
                    { 
						oScanner.m_nPosXmlTagBlock++;
						oScanner.m_aszXmlTagBlock[oScanner.m_nPosXmlTagBlock] = "NOTE";
						oScanner.Reserve(6);
						// One four-character read covers the whole name after '<'.
						if (CharAt(oScanner, 0) == '<' && CharAt(oScanner, 1) == 'N' && // <NOTE
							(LongAt(oScanner, 1) - 19422134175465550L) == 0L && oScanner.IsTagEnd(5u))
						{
							oScanner.m_nPosXmlStream += 5; // NOTE
							if(oItem != null) 
							{ throw new XmlScanException(Error.MULTIPLE_ELEMENT, "NOTE", oScanner.XmlAsString); } 
							Boolean bScanEndTag_Item = true;
							oItem = NOTE.ScanXml(oScanner, out bScanEndTag_Item);
							if (bScanEndTag_Item)
							{
								oScanner.Reserve(7);
								if (((Int64) (UIntAt(oScanner, 0) - END_TAG_OPEN) |
								(LongAt(oScanner, 2) - 19422134175465550L)) != 0L)
								{ oScanner.Error("NOTE"); }
								
								oScanner.m_nPosXmlStream += 6; // NOTE' >'
								if (CharAt(oScanner, 0) == '>')
								{ oScanner.m_nPosXmlStream++; }
								else
								{ oScanner.SkipToTagClose(); }
							}
						}
                        oScanner.m_nPosXmlTagBlock--;
                    }

                    if(oItem == null) 
                    { 
						oScanner.m_nPosXmlTagBlock++;
						oScanner.m_aszXmlTagBlock[oScanner.m_nPosXmlTagBlock] = "TRACE";
						oScanner.Reserve(7);
						// The first six characters are identical to those of "<TRACEABLE-TABLE",
						// which is tried later. Only IsTagEnd at offset 6 keeps that longer
						// element from being taken as TRACE here, so the order and that check both
						// matter.
						if (CharAt(oScanner, 0) == '<' && CharAt(oScanner, 1) == 'T' && // <TRACE
							((LongAt(oScanner, 1) - 18859102617862228L) |
							(Int64) (UInt32) (CharAt(oScanner, 5) - 'E')) == 0L && oScanner.IsTagEnd(6u))
						{
							oScanner.m_nPosXmlStream += 6; // TRACE
							if(oItem != null) 
							{ throw new XmlScanException(Error.MULTIPLE_ELEMENT, "TRACE", oScanner.XmlAsString); } 
							Boolean bScanEndTag_Item = true;
							oItem = TRACEABLE_TEXT.ScanXml(oScanner, out bScanEndTag_Item);
							if (bScanEndTag_Item)
							{
								oScanner.Reserve(8);
								if (((Int64) (UIntAt(oScanner, 0) - END_TAG_OPEN) |
								(LongAt(oScanner, 2) - 18859102617862228L) |
								(Int64) (UInt32) (CharAt(oScanner, 6) - 'E')) != 0L)
								{ oScanner.Error("TRACE"); }
								
								oScanner.m_nPosXmlStream += 7; // TRACE' >'
								if (CharAt(oScanner, 0) == '>')
								{ oScanner.m_nPosXmlStream++; }
								else
								{ oScanner.SkipToTagClose(); }
							}
						}
                        oScanner.m_nPosXmlTagBlock--;
                    }

                    if(oItem == null) 
                    { 
						oScanner.m_nPosXmlTagBlock++;
						oScanner.m_aszXmlTagBlock[oScanner.m_nPosXmlTagBlock] = "STRUCTURED-REQ";
						oScanner.Reserve(16);
						// The fourteen name characters are covered by three four-character reads
						// and one two-character read.
						if (CharAt(oScanner, 0) == '<' && CharAt(oScanner, 1) == 'S' && // <STRUCTURED-REQ
							((LongAt(oScanner, 1) - 23925725213229139L) |
							(LongAt(oScanner, 5) - 23081313167999043L) |
							(LongAt(oScanner, 9) - 23081141368258629L) |
							(Int64) (UIntAt(oScanner, 13) - 5308485u)) == 0L && oScanner.IsTagEnd(15u))
						{
							oScanner.m_nPosXmlStream += 15; // STRUCTURED-REQ
							if(oItem != null) 
							{ throw new XmlScanException(Error.MULTIPLE_ELEMENT, "STRUCTURED-REQ", oScanner.XmlAsString); } 
							Boolean bScanEndTag_Item = true;
							oItem = STRUCTURED_REQ.ScanXml(oScanner, out bScanEndTag_Item);
							if (bScanEndTag_Item)
							{
								oScanner.Reserve(17);
								if (((Int64) (UIntAt(oScanner, 0) - END_TAG_OPEN) |
								(LongAt(oScanner, 2) - 23925725213229139L) |
								(LongAt(oScanner, 6) - 23081313167999043L) |
								(LongAt(oScanner, 10) - 23081141368258629L) |
								(Int64) (UIntAt(oScanner, 14) - 5308485u)) != 0L)
								{ oScanner.Error("STRUCTURED-REQ"); }
								
								oScanner.m_nPosXmlStream += 16; // STRUCTURED-REQ' >'
								if (CharAt(oScanner, 0) == '>')
								{ oScanner.m_nPosXmlStream++; }
								else
								{ oScanner.SkipToTagClose(); }
							}
						}
                        oScanner.m_nPosXmlTagBlock--;
                    }

                    if(oItem == null) 
                    { 
						oScanner.m_nPosXmlTagBlock++;
						oScanner.m_aszXmlTagBlock[oScanner.m_nPosXmlTagBlock] = "TABLE";
						oScanner.Reserve(7);
						// Shares the first letter with TRACE. The four-character block differs, so
						// a TABLE element fails the TRACE test and reaches this one.
						if (CharAt(oScanner, 0) == '<' && CharAt(oScanner, 1) == 'T' && // <TABLE
							((LongAt(oScanner, 1) - 21392381702111316L) |
							(Int64) (UInt32) (CharAt(oScanner, 5) - 'E')) == 0L && oScanner.IsTagEnd(6u))
						{
							oScanner.m_nPosXmlStream += 6; // TABLE
							if(oItem != null) 
							{ throw new XmlScanException(Error.MULTIPLE_ELEMENT, "TABLE", oScanner.XmlAsString); } 
							Boolean bScanEndTag_Item = true;
							oItem = TABLE.ScanXml(oScanner, out bScanEndTag_Item);
							if (bScanEndTag_Item)
							{
								oScanner.Reserve(8);
								if (((Int64) (UIntAt(oScanner, 0) - END_TAG_OPEN) |
								(LongAt(oScanner, 2) - 21392381702111316L) |
								(Int64) (UInt32) (CharAt(oScanner, 6) - 'E')) != 0L)
								{ oScanner.Error("TABLE"); }
								
								oScanner.m_nPosXmlStream += 7; // TABLE' >'
								if (CharAt(oScanner, 0) == '>')
								{ oScanner.m_nPosXmlStream++; }
								else
								{ oScanner.SkipToTagClose(); }
							}
						}
                        oScanner.m_nPosXmlTagBlock--;
                    }

                    if(oItem == null) 
                    { 
						oScanner.m_nPosXmlTagBlock++;
						oScanner.m_aszXmlTagBlock[oScanner.m_nPosXmlTagBlock] = "TRACEABLE-TABLE";
						oScanner.Reserve(17);
						// Reached only after the TRACE test has failed on IsTagEnd at offset 6.
						// The sixteen name characters are checked as 4 + 4 + 4 + 2 + 1.
						if (CharAt(oScanner, 0) == '<' && CharAt(oScanner, 1) == 'T' && // <TRACEABLE-TABLE
							((LongAt(oScanner, 1) - 18859102617862228L) |
							(LongAt(oScanner, 5) - 21392381702111301L) |
							(LongAt(oScanner, 9) - 18296234266394693L) |
							(Int64) (UIntAt(oScanner, 13) - 4980802u) |
							(Int64) (UInt32) (CharAt(oScanner, 15) - 'E')) == 0L && oScanner.IsTagEnd(16u))
						{
							oScanner.m_nPosXmlStream += 16; // TRACEABLE-TABLE
							if(oItem != null) 
							{ throw new XmlScanException(Error.MULTIPLE_ELEMENT, "TRACEABLE-TABLE", oScanner.XmlAsString); } 
							Boolean bScanEndTag_Item = true;
							oItem = TRACEABLE_TABLE.ScanXml(oScanner, out bScanEndTag_Item);
							if (bScanEndTag_Item)
							{
								oScanner.Reserve(18);
								if (((Int64) (UIntAt(oScanner, 0) - END_TAG_OPEN) |
								(LongAt(oScanner, 2) - 18859102617862228L) |
								(LongAt(oScanner, 6) - 21392381702111301L) |
								(LongAt(oScanner, 10) - 18296234266394693L) |
								(Int64) (UIntAt(oScanner, 14) - 4980802u) |
								(Int64) (UInt32) (CharAt(oScanner, 16) - 'E')) != 0L)
								{ oScanner.Error("TRACEABLE-TABLE"); }
								
								oScanner.m_nPosXmlStream += 17; // TRACEABLE-TABLE' >'
								if (CharAt(oScanner, 0) == '>')
								{ oScanner.m_nPosXmlStream++; }
								else
								{ oScanner.SkipToTagClose(); }
							}
						}
                        oScanner.m_nPosXmlTagBlock--;
                    }

                    // When no candidate matches, child parsing ends and the position stays at
                    // whatever follows, for example this element's own closing tag, which the
                    // caller then checks.
                    if(oItem == null) 
                    { break; } 

                    // The list is created only when the first child is found.
                    if (oResult.m_Choice == null)
                    {
                        oResult.m_Choice = new List<object>();
                    }
                    oResult.m_Choice.Add(oItem);
                }
                while (true); 
                if (oResult.m_Choice != null)
                {
                    // TrimExcess cuts the list's capacity down to its item count once parsing is
                    // done.
                    oResult.m_Choice.TrimExcess();
                }
                // The scanner state is checked once more after the last child, before returning.
                oScanner.CheckState();
            }
            else
            {
                oScanner.CheckState();
            }

            
            // The attributes are set only if they were present, and Choice is set only if at least
            // one child matched.
            return oResult;
        }

        /// <summary>
        /// Creates an empty element: Choice is null, and S and T are only set when assigned or
        /// parsed.
        /// </summary>
        public TOPIC_CONTENT_OR_MSR_QUERY()
        {
        }
    } 

    } 
