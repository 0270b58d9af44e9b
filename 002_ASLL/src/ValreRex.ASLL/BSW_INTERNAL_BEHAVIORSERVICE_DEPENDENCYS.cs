/*
 * Reads and writes three XML container elements, each holding a list of one kind of repeated child
 * element: BSW-SERVICE-DEPENDENCY, PARAMETER-DATA-PROTOTYPE and BSW-SCHEDULER-NAME-PREFIX. Writing
 * emits an opening tag, then each non-null child through that child's own ToXml, then a closing
 * tag. Reading works on one shared scanner: its character buffer P, its cursor Pos, and its Level
 * and TagNames stack, matching child opening and closing tags byte by byte. FromXml wraps a string
 * in a new scanner. FromXmlInternal can also be called by an enclosing parser whose scanner
 * already sits just past this element's tag name. A null list means no child was present or none
 * was read.
 */
using SvcXmlRead_Object = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS;
using System.Collections.Generic;


using XH = ValreRex.Xml.Helper;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{/*******************************************/
 /*    Class: BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS                 */
 /*******************************************/
    /// <summary>
    /// BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS
    /// </summary>
    public partial class BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS
    {
        /// <summary>
        /// Field: List of BSW_SERVICE_DEPENDENCY
        /// </summary>
        protected List<BSW_SERVICE_DEPENDENCY> m_BSW_SERVICE_DEPENDENCY;

        /// <summary>
        /// Property: List of BSW_SERVICE_DEPENDENCY: BSW_SERVICE_DEPENDENCY
        /// </summary>
        public List<BSW_SERVICE_DEPENDENCY> BSW_SERVICE_DEPENDENCY
        {
            // Returns the list object itself, not a copy, so adding to it changes what ToXml
            // writes; null is a valid state and means no children.
            get { return m_BSW_SERVICE_DEPENDENCY; }
            // Stores the given reference as is; null is accepted and makes ToXmlInternal write an
            // element with no children.
            set { m_BSW_SERVICE_DEPENDENCY = value; }
        }

        /// <summary>
        /// ToXml: BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS
        /// </summary>
        /// <param name="sbXml">Xml string</param>
        /// <param name="sTag">Name tag</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The element is written first and the line break after it, so an enclosing writer
            // that needs the element without a trailing CRLF can call ToXmlInternal instead.
            ToXmlInternal(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }

        /// <summary>
        /// ToXmlInternal: BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS
        /// </summary>
        /// <param name="sbXml">Xml string</param>
        /// <param name="sTag">Name tag</param>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
        /* Fast calc. cur_size : '<'  '>'  '<'  '/'  '>'   plus Content Size  */
	        int cur_size = 5 + sTag.Length;   
	        /* allocate memory                                 */
	        sbXml.Ensure_Add_Size((uint)cur_size);

            // The opening tag is followed by CRLF, so every child starts on its own line and an
            // empty list gives the tag pair separated by one line break.
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');

            // A null list skips the child loop entirely, so the result is just the opening tag,
            // CRLF and the closing tag.
            if (m_BSW_SERVICE_DEPENDENCY != null)
            {
                // Children are written in list order, which is the order FromXmlInternal added
                // them, so a read-then-write round trip keeps their sequence.
                foreach (BSW_SERVICE_DEPENDENCY obj in m_BSW_SERVICE_DEPENDENCY)
                {
                    // Null entries in the list are skipped silently rather than written as empty
                    // elements.
                    if (obj != null)
                    {
                        // The child gets its element name twice; how it uses the two arguments is
                        // up to the child's ToXml.
                        obj.ToXml(sbXml,"BSW-SERVICE-DEPENDENCY", "BSW-SERVICE-DEPENDENCY");
                    }
                }
            }

            // The closing tag ends right after the bracket with no line break; ToXml supplies that
            // when called as the public entry.
            sbXml.Add('<');
            sbXml.Add('/');
            sbXml.Add(sTag);
            sbXml.Add('>');
        }
        /// <summary>
        /// FromXml: BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS
        /// </summary>
        /// <param name="sXml">Xml string</param>
        /// <returns>BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS object</returns>
        public static BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS FromXml(string sXml)
        {
            // The scanner is given the XML text, the name SERVICE-DEPENDENCYS and false, and the
            // using block disposes it once parsing returns, so the result must not depend on the
            // scanner afterwards.
            using (SvcXmlRead_Object tmp_SXro = new SvcXmlRead_Object(sXml, "SERVICE-DEPENDENCYS", false))
            {
                bool bScanEndTag;
                // The end-tag flag is discarded here because nothing encloses this element and no
                // closing tag has to be matched by a caller.
                return (FromXmlInternal(tmp_SXro, out bScanEndTag));
            }
        }

        /// <summary>
        /// FromXmlInternal: BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS
        /// </summary>
        /// <param name="sXro">Xml reader object</param>
        /// <param name="bScanEndTag">out: scan for end tag</param>
        /// <returns>BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS object</returns>
        internal unsafe static BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS FromXmlInternal(SvcXmlRead_Object sXro, out bool bScanEndTag)
        {
            // The result starts with a null list, and the list is created only when the first
            // matching child is found.
            BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS tmp_Obj                             = new BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS();
            // Filled by each child parser to say whether this method must match that child's
            // closing tag.
            bool bSubObjectScanEndTag       = false;
            // Defaults to true, which covers the case where the opening tag ends right away with a
            // bracket and content follows.
            bScanEndTag                     = true;

            // Pos must point just past the element's tag name on entry; a bracket right there is
            // consumed, and any other character goes to XmlRead_Scan_Found_EndTag, whose result
            // decides whether children are read.
            if (sXro.P[sXro.Pos] == '>')
            {   sXro.Pos++;
            }
            else
            {   bScanEndTag = sXro.XmlRead_Scan_Found_EndTag();
            }

            // When the flag is false no children are read, the list stays null, and the false
            // value reaches the caller through the out parameter so it does not look for a closing
            // tag.
            if (bScanEndTag)
            {
                // Pushes a new level naming the expected child, and the decrement after the loop
                // pops it, so the two must stay paired on every path through this block.
                sXro.Level++;
                sXro.TagNames[sXro.Level] = "BSW-SERVICE-DEPENDENCY";

                // Each pass reads exactly one child, and the loop stops at the first text at Pos
                // that is not this child's opening tag, usually the parent's closing tag, which is
                // left unread for the caller.
                while (true)
                {
                    sXro.SkipBlanksAsMinOne();

                    // 24 is one more than the 23 characters of the opening-tag match below
                    // (indices 0 to 22), requested before any of them is read.
                    sXro.Ensure_Memory(24);	

                    // Matches the bracket plus the 22-character name BSW-SERVICE-DEPENDENCY byte
                    // by byte, then calls XmlRead_IsOnlyOneTag with offset 23, the position just
                    // past the name.
                    if (sXro.P[sXro.Pos] == 0x3c
/* '<' */		&&	sXro.P[sXro.Pos + 1] == 0x42
/* 'B' */		&&	sXro.P[sXro.Pos + 2] == 0x53
/* 'S' */		&&	sXro.P[sXro.Pos + 3] == 0x57
/* 'W' */		&&	sXro.P[sXro.Pos + 4] == 0x2d
/* '-' */		&&	sXro.P[sXro.Pos + 5] == 0x53
/* 'S' */		&&	sXro.P[sXro.Pos + 6] == 0x45
/* 'E' */		&&	sXro.P[sXro.Pos + 7] == 0x52
/* 'R' */		&&	sXro.P[sXro.Pos + 8] == 0x56
/* 'V' */		&&	sXro.P[sXro.Pos + 9] == 0x49
/* 'I' */		&&	sXro.P[sXro.Pos + 10] == 0x43
/* 'C' */		&&	sXro.P[sXro.Pos + 11] == 0x45
/* 'E' */		&&	sXro.P[sXro.Pos + 12] == 0x2d
/* '-' */		&&	sXro.P[sXro.Pos + 13] == 0x44
/* 'D' */		&&	sXro.P[sXro.Pos + 14] == 0x45
/* 'E' */		&&	sXro.P[sXro.Pos + 15] == 0x50
/* 'P' */		&&	sXro.P[sXro.Pos + 16] == 0x45
/* 'E' */		&&	sXro.P[sXro.Pos + 17] == 0x4e
/* 'N' */		&&	sXro.P[sXro.Pos + 18] == 0x44
/* 'D' */		&&	sXro.P[sXro.Pos + 19] == 0x45
/* 'E' */		&&	sXro.P[sXro.Pos + 20] == 0x4e
/* 'N' */		&&	sXro.P[sXro.Pos + 21] == 0x43
/* 'C' */		&&	sXro.P[sXro.Pos + 22] == 0x59
            /* 'Y' */	&&	sXro.XmlRead_IsOnlyOneTag (23))
                    {
                        // Moves past the bracket and name, so Pos is at the character after the
                        // name, the same entry condition this method expects for its own element.
                        sXro.Pos +=23;

                        // The list is created on first use, so an element without children parses
                        // to a null list rather than an empty one.
                        if (tmp_Obj.m_BSW_SERVICE_DEPENDENCY == null)
                        {
                            tmp_Obj.m_BSW_SERVICE_DEPENDENCY = new List<BSW_SERVICE_DEPENDENCY>();
                        }
                        // The child is parsed through its FromXmlDirect entry, which reads the
                        // child's content from the current Pos and reports through the out flag
                        // whether a closing tag follows.
                        tmp_Obj.m_BSW_SERVICE_DEPENDENCY.Add(global::ValreRex.ASLL.BSW_SERVICE_DEPENDENCY.FromXmlDirect(sXro, out bSubObjectScanEndTag));

                        // When the child reports no closing tag, nothing more is read for it and
                        // the loop goes on to look for the next sibling.
                        if (bSubObjectScanEndTag)
                        {
                            // 25 is one more than the 24 characters checked below: the bracket,
                            // the slash and the 22-character name.
                            sXro.Ensure_Memory(25);	

                            // Any mismatch in the closing tag, for example a different name or a
                            // missing slash, leads to MissingTag_Error with the expected child
                            // name.
                            if (sXro.P[sXro.Pos + 0] != 0x3c
	/* '<' */	|| sXro.P[sXro.Pos + 1] != 0x2f
/* '/' */   || sXro.P[sXro.Pos + 2] != 0x42
/* 'B' */   || sXro.P[sXro.Pos + 3] != 0x53
/* 'S' */   || sXro.P[sXro.Pos + 4] != 0x57
/* 'W' */   || sXro.P[sXro.Pos + 5] != 0x2d
/* '-' */   || sXro.P[sXro.Pos + 6] != 0x53
/* 'S' */   || sXro.P[sXro.Pos + 7] != 0x45
/* 'E' */   || sXro.P[sXro.Pos + 8] != 0x52
/* 'R' */   || sXro.P[sXro.Pos + 9] != 0x56
/* 'V' */   || sXro.P[sXro.Pos + 10] != 0x49
/* 'I' */   || sXro.P[sXro.Pos + 11] != 0x43
/* 'C' */   || sXro.P[sXro.Pos + 12] != 0x45
/* 'E' */   || sXro.P[sXro.Pos + 13] != 0x2d
/* '-' */   || sXro.P[sXro.Pos + 14] != 0x44
/* 'D' */   || sXro.P[sXro.Pos + 15] != 0x45
/* 'E' */   || sXro.P[sXro.Pos + 16] != 0x50
/* 'P' */   || sXro.P[sXro.Pos + 17] != 0x45
/* 'E' */   || sXro.P[sXro.Pos + 18] != 0x4e
/* 'N' */   || sXro.P[sXro.Pos + 19] != 0x44
/* 'D' */   || sXro.P[sXro.Pos + 20] != 0x45
/* 'E' */   || sXro.P[sXro.Pos + 21] != 0x4e
/* 'N' */   || sXro.P[sXro.Pos + 22] != 0x43
/* 'C' */   || sXro.P[sXro.Pos + 23] != 0x59)
                            {
                                sXro.MissingTag_Error("BSW-SERVICE-DEPENDENCY");
                            }

                            // Skips the 24 characters of "</" plus the name, leaving Pos where the
                            // closing bracket should be.
                            sXro.Pos +=24;

                            // A bracket right after the name is consumed directly; anything else,
                            // such as blanks before the bracket, is passed to Skip_ClosingBracket.
                            if (sXro.P[sXro.Pos] == '>')
                            {   sXro.Pos++;
                            }
                            else
                            {   sXro.Skip_ClosingBracket();
                            }
                        }
                    }
                    else
                    {
                        // Leaves the loop without moving Pos, so whatever stopped the match is
                        // still there for the caller to check.
                        break;
                    }
                }
                // Shrinks the list's capacity to its count after reading is done; it only runs
                // when at least one child was added.
                if (tmp_Obj.m_BSW_SERVICE_DEPENDENCY != null)
                {	tmp_Obj.m_BSW_SERVICE_DEPENDENCY.TrimExcess();
                }

                // Pops the level pushed before the loop so that TagNames again matches the
                // caller's nesting.
                sXro.Level--;
                // Blanks are skipped on both paths, so the caller always resumes at the next
                // non-blank text.
                sXro.SkipBlanksAsMinOne();
            }
            else
            {
                sXro.SkipBlanksAsMinOne();
            }


            return(tmp_Obj);
        }

        /// <summary>
        /// Default Constructor: BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS
        /// </summary>
        public BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS()
        {
        }
    } /* End class BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS */

  /*******************************************/
 /*    Class: BSW_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS                 */
 /*******************************************/
    /// <summary>
    /// BSW_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS
    /// </summary>
    public partial class BSW_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS
    {
        /// <summary>
        /// Field: List of PARAMETER_DATA_PROTOTYPE
        /// </summary>
        protected List<PARAMETER_DATA_PROTOTYPE> m_PARAMETER_DATA_PROTOTYPE;

        /// <summary>
        /// Property: List of PARAMETER_DATA_PROTOTYPE: PARAMETER_DATA_PROTOTYPE
        /// </summary>
        public List<PARAMETER_DATA_PROTOTYPE> PARAMETER_DATA_PROTOTYPE
        {
            // Returns the stored list itself; callers may get null when the element had no
            // PARAMETER-DATA-PROTOTYPE children.
            get { return m_PARAMETER_DATA_PROTOTYPE; }
            // Replaces the list reference; null makes ToXmlInternal write only the opening and
            // closing tags.
            set { m_PARAMETER_DATA_PROTOTYPE = value; }
        }

        /// <summary>
        /// ToXml: BSW_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS
        /// </summary>
        /// <param name="sbXml">Xml string</param>
        /// <param name="sTag">Name tag</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The same write pattern as the first class: the element first, then one CRLF after
            // its closing tag.
            ToXmlInternal(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }

        /// <summary>
        /// ToXmlInternal: BSW_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS
        /// </summary>
        /// <param name="sbXml">Xml string</param>
        /// <param name="sTag">Name tag</param>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
        /* Fast calc. cur_size : '<'  '>'  '<'  '/'  '>'   plus Content Size  */
	        int cur_size = 5 + sTag.Length;   
	        /* allocate memory                                 */
	        sbXml.Ensure_Add_Size((uint)cur_size);

            sbXml.Add('<');
            sbXml.Add(sTag);
            // The CRLF after the opening tag puts the first child on a new line.
            sbXml.Add('>', '\r', '\n');

            // With a null list only the tag pair is written, with one line break between the tags.
            if (m_PARAMETER_DATA_PROTOTYPE != null)
            {
                foreach (PARAMETER_DATA_PROTOTYPE obj in m_PARAMETER_DATA_PROTOTYPE)
                {
                    // Null entries are left out of the output, so they are lost after a write and
                    // read cycle.
                    if (obj != null)
                    {
                        // Each child writes itself under PARAMETER-DATA-PROTOTYPE, passed for both
                        // of the child's name arguments.
                        obj.ToXml(sbXml,"PARAMETER-DATA-PROTOTYPE", "PARAMETER-DATA-PROTOTYPE");
                    }
                }
            }

            sbXml.Add('<');
            sbXml.Add('/');
            sbXml.Add(sTag);
            sbXml.Add('>');
        }
        /// <summary>
        /// FromXml: BSW_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS
        /// </summary>
        /// <param name="sXml">Xml string</param>
        /// <returns>BSW_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS object</returns>
        public static BSW_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS FromXml(string sXml)
        {
            // Parses a string whose root element is expected under the name
            // PER-INSTANCE-PARAMETERS, and disposes the scanner before returning.
            using (SvcXmlRead_Object tmp_SXro = new SvcXmlRead_Object(sXml, "PER-INSTANCE-PARAMETERS", false))
            {
                bool bScanEndTag;
                return (FromXmlInternal(tmp_SXro, out bScanEndTag));
            }
        }

        /// <summary>
        /// FromXmlInternal: BSW_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS
        /// </summary>
        /// <param name="sXro">Xml reader object</param>
        /// <param name="bScanEndTag">out: scan for end tag</param>
        /// <returns>BSW_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS object</returns>
        internal unsafe static BSW_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS FromXmlInternal(SvcXmlRead_Object sXro, out bool bScanEndTag)
        {
            BSW_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS tmp_Obj                             = new BSW_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS();
            bool bSubObjectScanEndTag       = false;
            bScanEndTag                     = true;

            // On entry Pos sits just past the element name; a bracket there means content follows
            // and is consumed.
            if (sXro.P[sXro.Pos] == '>')
            {   sXro.Pos++;
            }
            else
            {   bScanEndTag = sXro.XmlRead_Scan_Found_EndTag();
            }

            // Children are read only when the opening tag was found to have content; otherwise an
            // object with a null list is returned.
            if (bScanEndTag)
            {
                sXro.Level++;
                // Records the child name one level deeper in the scanner's tag stack for the
                // length of the loop.
                sXro.TagNames[sXro.Level] = "PARAMETER-DATA-PROTOTYPE";

                while (true)
                {
                    sXro.SkipBlanksAsMinOne();

                    // 26 is one more than the 25 characters compared below: the bracket plus the
                    // 24-character name PARAMETER-DATA-PROTOTYPE.
                    sXro.Ensure_Memory(26);	

                    // All 25 characters must match and XmlRead_IsOnlyOneTag(25) must agree before
                    // the text counts as a child opening tag.
                    if (sXro.P[sXro.Pos] == 0x3c
/* '<' */		&&	sXro.P[sXro.Pos + 1] == 0x50
/* 'P' */		&&	sXro.P[sXro.Pos + 2] == 0x41
/* 'A' */		&&	sXro.P[sXro.Pos + 3] == 0x52
/* 'R' */		&&	sXro.P[sXro.Pos + 4] == 0x41
/* 'A' */		&&	sXro.P[sXro.Pos + 5] == 0x4d
/* 'M' */		&&	sXro.P[sXro.Pos + 6] == 0x45
/* 'E' */		&&	sXro.P[sXro.Pos + 7] == 0x54
/* 'T' */		&&	sXro.P[sXro.Pos + 8] == 0x45
/* 'E' */		&&	sXro.P[sXro.Pos + 9] == 0x52
/* 'R' */		&&	sXro.P[sXro.Pos + 10] == 0x2d
/* '-' */		&&	sXro.P[sXro.Pos + 11] == 0x44
/* 'D' */		&&	sXro.P[sXro.Pos + 12] == 0x41
/* 'A' */		&&	sXro.P[sXro.Pos + 13] == 0x54
/* 'T' */		&&	sXro.P[sXro.Pos + 14] == 0x41
/* 'A' */		&&	sXro.P[sXro.Pos + 15] == 0x2d
/* '-' */		&&	sXro.P[sXro.Pos + 16] == 0x50
/* 'P' */		&&	sXro.P[sXro.Pos + 17] == 0x52
/* 'R' */		&&	sXro.P[sXro.Pos + 18] == 0x4f
/* 'O' */		&&	sXro.P[sXro.Pos + 19] == 0x54
/* 'T' */		&&	sXro.P[sXro.Pos + 20] == 0x4f
/* 'O' */		&&	sXro.P[sXro.Pos + 21] == 0x54
/* 'T' */		&&	sXro.P[sXro.Pos + 22] == 0x59
/* 'Y' */		&&	sXro.P[sXro.Pos + 23] == 0x50
/* 'P' */		&&	sXro.P[sXro.Pos + 24] == 0x45
            /* 'E' */	&&	sXro.XmlRead_IsOnlyOneTag (25))
                    {
                        // Puts Pos just past the name, which is where the child parser expects to
                        // start.
                        sXro.Pos +=25;

                        if (tmp_Obj.m_PARAMETER_DATA_PROTOTYPE == null)
                        {
                            tmp_Obj.m_PARAMETER_DATA_PROTOTYPE = new List<PARAMETER_DATA_PROTOTYPE>();
                        }
                        // This child type is parsed through its FromXmlInternal entry, which works
                        // on the shared scanner and reports whether a closing tag follows.
                        tmp_Obj.m_PARAMETER_DATA_PROTOTYPE.Add(global::ValreRex.ASLL.PARAMETER_DATA_PROTOTYPE.FromXmlInternal(sXro, out bSubObjectScanEndTag));

                        // The closing tag is checked only when the child parser reports one.
                        if (bSubObjectScanEndTag)
                        {
                            // 27 covers the 26 characters of "</" plus the 24-character name
                            // checked next.
                            sXro.Ensure_Memory(27);	

                            // Any of the 26 characters being different means the expected closing
                            // tag is not there.
                            if (sXro.P[sXro.Pos + 0] != 0x3c
	/* '<' */	|| sXro.P[sXro.Pos + 1] != 0x2f
/* '/' */   || sXro.P[sXro.Pos + 2] != 0x50
/* 'P' */   || sXro.P[sXro.Pos + 3] != 0x41
/* 'A' */   || sXro.P[sXro.Pos + 4] != 0x52
/* 'R' */   || sXro.P[sXro.Pos + 5] != 0x41
/* 'A' */   || sXro.P[sXro.Pos + 6] != 0x4d
/* 'M' */   || sXro.P[sXro.Pos + 7] != 0x45
/* 'E' */   || sXro.P[sXro.Pos + 8] != 0x54
/* 'T' */   || sXro.P[sXro.Pos + 9] != 0x45
/* 'E' */   || sXro.P[sXro.Pos + 10] != 0x52
/* 'R' */   || sXro.P[sXro.Pos + 11] != 0x2d
/* '-' */   || sXro.P[sXro.Pos + 12] != 0x44
/* 'D' */   || sXro.P[sXro.Pos + 13] != 0x41
/* 'A' */   || sXro.P[sXro.Pos + 14] != 0x54
/* 'T' */   || sXro.P[sXro.Pos + 15] != 0x41
/* 'A' */   || sXro.P[sXro.Pos + 16] != 0x2d
/* '-' */   || sXro.P[sXro.Pos + 17] != 0x50
/* 'P' */   || sXro.P[sXro.Pos + 18] != 0x52
/* 'R' */   || sXro.P[sXro.Pos + 19] != 0x4f
/* 'O' */   || sXro.P[sXro.Pos + 20] != 0x54
/* 'T' */   || sXro.P[sXro.Pos + 21] != 0x4f
/* 'O' */   || sXro.P[sXro.Pos + 22] != 0x54
/* 'T' */   || sXro.P[sXro.Pos + 23] != 0x59
/* 'Y' */   || sXro.P[sXro.Pos + 24] != 0x50
/* 'P' */   || sXro.P[sXro.Pos + 25] != 0x45)
                            {
                                sXro.MissingTag_Error("PARAMETER-DATA-PROTOTYPE");
                            }

                            // Skips "</" and the name (2 + 24 = 26), leaving Pos at the expected
                            // closing bracket.
                            sXro.Pos +=26;

                            // The bracket is consumed directly when it follows at once; otherwise
                            // Skip_ClosingBracket moves past it.
                            if (sXro.P[sXro.Pos] == '>')
                            {   sXro.Pos++;
                            }
                            else
                            {   sXro.Skip_ClosingBracket();
                            }
                        }
                    }
                    else
                    {
                        // The first non-matching text ends the list, and Pos still points at it.
                        break;
                    }
                }
                // Trimming runs only when children were read, so an absent list stays null.
                if (tmp_Obj.m_PARAMETER_DATA_PROTOTYPE != null)
                {	tmp_Obj.m_PARAMETER_DATA_PROTOTYPE.TrimExcess();
                }

                // Restores the tag-stack level raised before the loop, keeping the scanner's
                // nesting in step with the caller.
                sXro.Level--;
                sXro.SkipBlanksAsMinOne();
            }
            else
            {
                // With no content, only blanks are skipped, and the out flag tells the caller not
                // to expect a closing tag.
                sXro.SkipBlanksAsMinOne();
            }


            return(tmp_Obj);
        }

        /// <summary>
        /// Default Constructor: BSW_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS
        /// </summary>
        public BSW_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS()
        {
        }
    } /* End class BSW_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS */

  /*******************************************/
 /*    Class: BSW_INTERNAL_BEHAVIORSCHEDULER_NAME_PREFIXS                 */
 /*******************************************/
    /// <summary>
    /// BSW_INTERNAL_BEHAVIORSCHEDULER_NAME_PREFIXS
    /// </summary>
    public partial class BSW_INTERNAL_BEHAVIORSCHEDULER_NAME_PREFIXS
    {
        /// <summary>
        /// Field: List of BSW_SCHEDULER_NAME_PREFIX
        /// </summary>
        protected List<BSW_SCHEDULER_NAME_PREFIX> m_BSW_SCHEDULER_NAME_PREFIX;

        /// <summary>
        /// Property: List of BSW_SCHEDULER_NAME_PREFIX: BSW_SCHEDULER_NAME_PREFIX
        /// </summary>
        public List<BSW_SCHEDULER_NAME_PREFIX> BSW_SCHEDULER_NAME_PREFIX
        {
            // Hands out the live list; an element parsed without BSW-SCHEDULER-NAME-PREFIX
            // children leaves it null.
            get { return m_BSW_SCHEDULER_NAME_PREFIX; }
            // Any list, or null, may be assigned; ToXmlInternal skips null lists and null entries.
            set { m_BSW_SCHEDULER_NAME_PREFIX = value; }
        }

        /// <summary>
        /// ToXml: BSW_INTERNAL_BEHAVIORSCHEDULER_NAME_PREFIXS
        /// </summary>
        /// <param name="sbXml">Xml string</param>
        /// <param name="sTag">Name tag</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Writes the element and then a trailing CRLF, the same order as the other two
            // classes.
            ToXmlInternal(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }

        /// <summary>
        /// ToXmlInternal: BSW_INTERNAL_BEHAVIORSCHEDULER_NAME_PREFIXS
        /// </summary>
        /// <param name="sbXml">Xml string</param>
        /// <param name="sTag">Name tag</param>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
        /* Fast calc. cur_size : '<'  '>'  '<'  '/'  '>'   plus Content Size  */
	        int cur_size = 5 + sTag.Length;   
	        /* allocate memory                                 */
	        sbXml.Ensure_Add_Size((uint)cur_size);

            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');

            // A null list yields the opening tag, CRLF and the closing tag, with no children
            // between them.
            if (m_BSW_SCHEDULER_NAME_PREFIX != null)
            {
                foreach (BSW_SCHEDULER_NAME_PREFIX obj in m_BSW_SCHEDULER_NAME_PREFIX)
                {
                    if (obj != null)
                    {
                        // Each non-null prefix writes itself as a BSW-SCHEDULER-NAME-PREFIX
                        // element, in list order.
                        obj.ToXml(sbXml,"BSW-SCHEDULER-NAME-PREFIX", "BSW-SCHEDULER-NAME-PREFIX");
                    }
                }
            }

            sbXml.Add('<');
            sbXml.Add('/');
            sbXml.Add(sTag);
            sbXml.Add('>');
        }
        /// <summary>
        /// FromXml: BSW_INTERNAL_BEHAVIORSCHEDULER_NAME_PREFIXS
        /// </summary>
        /// <param name="sXml">Xml string</param>
        /// <returns>BSW_INTERNAL_BEHAVIORSCHEDULER_NAME_PREFIXS object</returns>
        public static BSW_INTERNAL_BEHAVIORSCHEDULER_NAME_PREFIXS FromXml(string sXml)
        {
            // Builds a scanner for the string, expecting the root name SCHEDULER-NAME-PREFIXS, and
            // lets the using block release it after parsing.
            using (SvcXmlRead_Object tmp_SXro = new SvcXmlRead_Object(sXml, "SCHEDULER-NAME-PREFIXS", false))
            {
                bool bScanEndTag;
                // The end-tag flag matters only to an enclosing parser, so it is dropped at this
                // top level.
                return (FromXmlInternal(tmp_SXro, out bScanEndTag));
            }
        }

        /// <summary>
        /// FromXmlInternal: BSW_INTERNAL_BEHAVIORSCHEDULER_NAME_PREFIXS
        /// </summary>
        /// <param name="sXro">Xml reader object</param>
        /// <param name="bScanEndTag">out: scan for end tag</param>
        /// <returns>BSW_INTERNAL_BEHAVIORSCHEDULER_NAME_PREFIXS object</returns>
        internal unsafe static BSW_INTERNAL_BEHAVIORSCHEDULER_NAME_PREFIXS FromXmlInternal(SvcXmlRead_Object sXro, out bool bScanEndTag)
        {
            BSW_INTERNAL_BEHAVIORSCHEDULER_NAME_PREFIXS tmp_Obj                             = new BSW_INTERNAL_BEHAVIORSCHEDULER_NAME_PREFIXS();
            bool bSubObjectScanEndTag       = false;
            bScanEndTag                     = true;

            // Entry precondition as in the other readers: Pos is right after this element's name.
            if (sXro.P[sXro.Pos] == '>')
            {   sXro.Pos++;
            }
            else
            {   bScanEndTag = sXro.XmlRead_Scan_Found_EndTag();
            }

            // A false flag skips the whole child loop and returns an object whose list is null.
            if (bScanEndTag)
            {
                sXro.Level++;
                // The child name is stored at the new level until the matching decrement after the
                // loop.
                sXro.TagNames[sXro.Level] = "BSW-SCHEDULER-NAME-PREFIX";

                while (true)
                {
                    sXro.SkipBlanksAsMinOne();

                    // 27 is one more than the 26 characters matched next: the bracket plus the
                    // 25-character name BSW-SCHEDULER-NAME-PREFIX.
                    sXro.Ensure_Memory(27);	

                    // A child is recognised only if all 26 characters match and
                    // XmlRead_IsOnlyOneTag accepts offset 26.
                    if (sXro.P[sXro.Pos] == 0x3c
/* '<' */		&&	sXro.P[sXro.Pos + 1] == 0x42
/* 'B' */		&&	sXro.P[sXro.Pos + 2] == 0x53
/* 'S' */		&&	sXro.P[sXro.Pos + 3] == 0x57
/* 'W' */		&&	sXro.P[sXro.Pos + 4] == 0x2d
/* '-' */		&&	sXro.P[sXro.Pos + 5] == 0x53
/* 'S' */		&&	sXro.P[sXro.Pos + 6] == 0x43
/* 'C' */		&&	sXro.P[sXro.Pos + 7] == 0x48
/* 'H' */		&&	sXro.P[sXro.Pos + 8] == 0x45
/* 'E' */		&&	sXro.P[sXro.Pos + 9] == 0x44
/* 'D' */		&&	sXro.P[sXro.Pos + 10] == 0x55
/* 'U' */		&&	sXro.P[sXro.Pos + 11] == 0x4c
/* 'L' */		&&	sXro.P[sXro.Pos + 12] == 0x45
/* 'E' */		&&	sXro.P[sXro.Pos + 13] == 0x52
/* 'R' */		&&	sXro.P[sXro.Pos + 14] == 0x2d
/* '-' */		&&	sXro.P[sXro.Pos + 15] == 0x4e
/* 'N' */		&&	sXro.P[sXro.Pos + 16] == 0x41
/* 'A' */		&&	sXro.P[sXro.Pos + 17] == 0x4d
/* 'M' */		&&	sXro.P[sXro.Pos + 18] == 0x45
/* 'E' */		&&	sXro.P[sXro.Pos + 19] == 0x2d
/* '-' */		&&	sXro.P[sXro.Pos + 20] == 0x50
/* 'P' */		&&	sXro.P[sXro.Pos + 21] == 0x52
/* 'R' */		&&	sXro.P[sXro.Pos + 22] == 0x45
/* 'E' */		&&	sXro.P[sXro.Pos + 23] == 0x46
/* 'F' */		&&	sXro.P[sXro.Pos + 24] == 0x49
/* 'I' */		&&	sXro.P[sXro.Pos + 25] == 0x58
            /* 'X' */	&&	sXro.XmlRead_IsOnlyOneTag (26))
                    {
                        // Advances past the bracket and 25-character name so the child parser
                        // starts right after the name.
                        sXro.Pos +=26;

                        if (tmp_Obj.m_BSW_SCHEDULER_NAME_PREFIX == null)
                        {
                            tmp_Obj.m_BSW_SCHEDULER_NAME_PREFIX = new List<BSW_SCHEDULER_NAME_PREFIX>();
                        }
                        // Prefix children are parsed through their FromXmlScan entry, which also
                        // sets the closing-tag flag used below.
                        tmp_Obj.m_BSW_SCHEDULER_NAME_PREFIX.Add(global::ValreRex.ASLL.BSW_SCHEDULER_NAME_PREFIX.FromXmlScan(sXro, out bSubObjectScanEndTag));

                        // The flag from FromXmlScan decides whether a closing prefix tag must be
                        // matched here.
                        if (bSubObjectScanEndTag)
                        {
                            // 28 is one more than the 27 characters compared below: "</" plus the
                            // 25-character name.
                            sXro.Ensure_Memory(28);	

                            // The check fails on the first differing character, and the code then
                            // reports the missing BSW-SCHEDULER-NAME-PREFIX tag.
                            if (sXro.P[sXro.Pos + 0] != 0x3c
	/* '<' */	|| sXro.P[sXro.Pos + 1] != 0x2f
/* '/' */   || sXro.P[sXro.Pos + 2] != 0x42
/* 'B' */   || sXro.P[sXro.Pos + 3] != 0x53
/* 'S' */   || sXro.P[sXro.Pos + 4] != 0x57
/* 'W' */   || sXro.P[sXro.Pos + 5] != 0x2d
/* '-' */   || sXro.P[sXro.Pos + 6] != 0x53
/* 'S' */   || sXro.P[sXro.Pos + 7] != 0x43
/* 'C' */   || sXro.P[sXro.Pos + 8] != 0x48
/* 'H' */   || sXro.P[sXro.Pos + 9] != 0x45
/* 'E' */   || sXro.P[sXro.Pos + 10] != 0x44
/* 'D' */   || sXro.P[sXro.Pos + 11] != 0x55
/* 'U' */   || sXro.P[sXro.Pos + 12] != 0x4c
/* 'L' */   || sXro.P[sXro.Pos + 13] != 0x45
/* 'E' */   || sXro.P[sXro.Pos + 14] != 0x52
/* 'R' */   || sXro.P[sXro.Pos + 15] != 0x2d
/* '-' */   || sXro.P[sXro.Pos + 16] != 0x4e
/* 'N' */   || sXro.P[sXro.Pos + 17] != 0x41
/* 'A' */   || sXro.P[sXro.Pos + 18] != 0x4d
/* 'M' */   || sXro.P[sXro.Pos + 19] != 0x45
/* 'E' */   || sXro.P[sXro.Pos + 20] != 0x2d
/* '-' */   || sXro.P[sXro.Pos + 21] != 0x50
/* 'P' */   || sXro.P[sXro.Pos + 22] != 0x52
/* 'R' */   || sXro.P[sXro.Pos + 23] != 0x45
/* 'E' */   || sXro.P[sXro.Pos + 24] != 0x46
/* 'F' */   || sXro.P[sXro.Pos + 25] != 0x49
/* 'I' */   || sXro.P[sXro.Pos + 26] != 0x58)
                            {
                                sXro.MissingTag_Error("BSW-SCHEDULER-NAME-PREFIX");
                            }

                            // Moves past "</" and the name (2 + 25 = 27), to where the closing
                            // bracket should be.
                            sXro.Pos +=27;

                            // A closing bracket at Pos is taken directly; any other character is
                            // handled by Skip_ClosingBracket.
                            if (sXro.P[sXro.Pos] == '>')
                            {   sXro.Pos++;
                            }
                            else
                            {   sXro.Skip_ClosingBracket();
                            }
                        }
                    }
                    else
                    {
                        // Stops at the first text that is not a prefix opening tag, without
                        // consuming it.
                        break;
                    }
                }
                // Capacity is trimmed once all prefixes are read; an empty element still has a
                // null list.
                if (tmp_Obj.m_BSW_SCHEDULER_NAME_PREFIX != null)
                {	tmp_Obj.m_BSW_SCHEDULER_NAME_PREFIX.TrimExcess();
                }

                // Pops the child level so the scanner's tag stack is back to the caller's depth.
                sXro.Level--;
                sXro.SkipBlanksAsMinOne();
            }
            else
            {
                // Skips blanks so the caller resumes at non-blank text even when the element had
                // no content.
                sXro.SkipBlanksAsMinOne();
            }


            // The object is returned on both paths, with its list either null or holding every
            // child in document order.
            return(tmp_Obj);
        }

        /// <summary>
        /// Default Constructor: BSW_INTERNAL_BEHAVIORSCHEDULER_NAME_PREFIXS
        /// </summary>
        public BSW_INTERNAL_BEHAVIORSCHEDULER_NAME_PREFIXS()
        {
        }
    } /* End class BSW_INTERNAL_BEHAVIORSCHEDULER_NAME_PREFIXS */


} /* End Namespace ValreRex.ASLL */
