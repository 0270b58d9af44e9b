/*
 * Maps four list-wrapper XML elements to objects and back. Each class holds one list of child
 * elements, writes that list between an opening and a closing tag of a caller-given name, and
 * rebuilds it from a scanner positioned inside the opening tag. Parsing reads the UTF-16 buffer
 * through raw pointer reads at s.iAt and matches child tag names by comparing packed 64-bit words
 * rather than building strings. Each matched child goes to that child type's own Parse, which
 * shares the scanner and advances it in place. The scanner's location counter and tags array act
 * as a nesting stack that each Parse pushes before its child loop and pops after it, so calls must
 * stay properly nested. Each Parse leaves its own closing tag unconsumed and uses its out flag to
 * tell the caller whether that tag still has to be read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATION_Xml;
using System;
using System.Collections.Generic;
using System.Dynamic;

using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
#pragma warning disable CS0162 // Code inaccessible due to defined config.

    #region BSW_IMPLEMENTATIONSHORT_NAME_FRAGMENTS
    public partial class BSW_IMPLEMENTATIONSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the parser meets the first matching child, so a wrapper with no
        /// children keeps a null list. The writer treats null and empty alike and skips null
        /// entries.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        #region Writer

        /// <summary>
        /// Writes the element through WriteXml and then adds a line break after the closing tag.
        /// WriteXml on its own stops right after the closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            UsageTracker.MarkAsUsed();
            WriteXml(sbXml, sTag);

            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Appends '&lt;', the tag, '&gt;' and CR LF, then each child, then the closing tag through
        /// AppendEndTag.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag and its line break up front, before the children
            // are appended.
            int length = 5 + sTag.Length ;
            sbXml.EnsureCapacity((uint)length);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');
            // Children are always written under the fixed child tag, whatever sTag the wrapper
            // itself was given.
            if (m_SHORT_NAME_FRAGMENT!=null) foreach(SHORT_NAME_FRAGMENT elem in m_SHORT_NAME_FRAGMENT) {if (elem != null) {elem.ToXml(sbXml,"SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); } }

            sbXml.AppendEndTag(sTag);
        }
        #endregion
        #region Parser
        /// <summary>
        /// Parses a standalone string whose root is the wrapper element, giving the scanner the
        /// wrapper tag name. Parse, by contrast, continues a scanner that is already inside the
        /// tag.
        /// </summary>
        public static BSW_IMPLEMENTATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            UsageTracker.MarkAsUsed();
            // The scanner is disposed when parsing ends. The end-tag flag returned by Parse is
            // discarded here.
            using( XmlScanner sr = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS",false) )
            {
                bool bScanEndTag;
                return Parse(sr, out bScanEndTag);
            }
        }
        #region ScannerInternalFunctions
        #region Parse
        /// <summary>
        /// Expects s.iAt just past this element's name in its opening tag. It returns with the
        /// scanner on the first non-whitespace after the last child, normally this element's own
        /// end tag, which it does not consume. bScanEndTag tells the caller whether such an end tag
        /// is still to be read.
        /// </summary>
        internal static unsafe BSW_IMPLEMENTATIONSHORT_NAME_FRAGMENTS Parse(XmlScanner s, out bool bScanEndTag)
        {
            BSW_IMPLEMENTATIONSHORT_NAME_FRAGMENTS item = new BSW_IMPLEMENTATIONSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A bare '>' is consumed directly. Anything else goes through
            // SkipAttributesUntilTagEnd, whose result decides whether the element has content to
            // scan.
            if (*(char*)((nint)s.psXml + (nint)(s.iAt*2))=='>') s.iAt++;
            else
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            // When the flag is false, the child loop is skipped and the item returns with a null
            // list.
            if (bScanEndTag)
            {
                // Pushes one nesting level that names the expected child. The matching decrement
                // after the loop keeps location balanced for the enclosing parser.
                s.location++;
                s.tags[s.location]= "SHORT-NAME-FRAGMENT";
            
            	// Runs once per child. Any tag that is not this child, including the wrapper's end
            	// tag whose second character is '/', breaks out of the loop and is left for the
            	// caller.
            	while(true)
            	{
					s.SkipWhiteSpace();
					s.pushLocation(21);
					if (*(char*)((nint)s.psXml + (nint)(s.iAt*2))!='<') break;
					// A cheap one-character reject before the wide comparison.
					if (*(char*)((nint)s.psXml + (nint)((s.iAt+1)*2))!='S') break;
					// Compares the 19 characters after '<' as four 64-bit words (16 chars), one
					// 32-bit word (2 chars) and one char. Each term is the difference from a
					// packed constant, so OR-ing them gives zero only when every term is zero.
					if (((*(long*)((nint)s.psXml + (nint)((s.iAt+1)*2)))-0x0052004F00480053L|(*(long*)((nint)s.psXml + (nint)((s.iAt+5)*2)))-0x0041004E002D0054L|(*(long*)((nint)s.psXml + (nint)((s.iAt+9)*2)))-0x0046002D0045004DL|(*(long*)((nint)s.psXml + (nint)((s.iAt+13)*2)))-0x004D004700410052L|(unchecked((int)((*(uint*)((nint)s.psXml + (nint)((s.iAt+17)*2)))-0x4E0045)))|(unchecked((ushort)((*(char*)((nint)s.psXml + (nint)((s.iAt+19)*2)))-'T'))))!=0) break;
					// The character compare alone would also accept a longer name that starts with
					// the same 19 characters, so the name must end at this position.
					if (!s.IsEndOfName(20)) break;
					// 20 is the '<' plus the 19 name characters. This leaves iAt just past the
					// name, the same position this file's Parse methods start from.
					s.iAt+=20;
            		if (item.m_SHORT_NAME_FRAGMENT == null)
            			item.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
            		bool bSingleTag;
					// The child parser continues from the shared scanner and reports through
					// bSingleTag whether its end tag is still to be read.
					item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Parse(s, out bSingleTag));
					// This wrapper reads the child's end tag only when the child reports it as
					// pending; otherwise nothing is read here.
					if (bSingleTag!=false)
					{
						s.pushLocation(22);
						// Checks for the child's end tag. A 32-bit term covers the two characters
						// that open an end tag, followed by the same name words shifted by one
						// position.
						if ((((long)(unchecked((uint)((*(uint*)((nint)s.psXml + (nint)(s.iAt* 2)))-0x2F003CU))))|(*(long*)((nint)s.psXml + (nint)((s.iAt+2)*2)))-0x0052004F00480053L|(*(long*)((nint)s.psXml + (nint)((s.iAt+6)*2)))-0x0041004E002D0054L|(*(long*)((nint)s.psXml + (nint)((s.iAt+10)*2)))-0x0046002D0045004DL|(*(long*)((nint)s.psXml + (nint)((s.iAt+14)*2)))-0x004D004700410052L|(unchecked((int)((*(uint*)((nint)s.psXml + (nint)((s.iAt+18)*2)))-0x4E0045)))|(unchecked((ushort)((*(char*)((nint)s.psXml + (nint)((s.iAt+20)*2)))-'T'))))!=0)
						 s.ReportEndTagExpected("SHORT-NAME-FRAGMENT");
						// 21 is the two leading characters plus the 19 name characters. If
						// ReportEndTagExpected returns, the scanner still moves on by this amount.
						s.iAt+=21;
		            	// Accepts '>' directly, or lets SkipToTagEnd pass over anything before it.
		            	if (*(char*)((nint)s.psXml + (nint)(s.iAt*2))=='>') s.iAt++;
		            	else
							s.SkipToTagEnd();
						
					}					
				}
            	// Releases spare capacity left by list growth once the child count is final.
            	if (item.m_SHORT_NAME_FRAGMENT != null)
            		item.m_SHORT_NAME_FRAGMENT.TrimExcess();
            	// Pops the level pushed before the loop. The depth is raised only inside this
            	// branch, so the else path needs no pop.
            	s.location--;
                // Leaves the scanner on the next tag for the caller.
                s.SkipWhiteSpace();
			}
            else
            	s.SkipWhiteSpace();
            return item;
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion BSW_IMPLEMENTATIONSHORT_NAME_FRAGMENTS
#pragma warning restore CS0162 // Code inaccessible due to defined config.
    #region BSW_IMPLEMENTATIONBUILD_ACTION_MANIFESTS
#pragma warning disable CS0162 // Code inaccessible due to defined config.

    public partial class BSW_IMPLEMENTATIONBUILD_ACTION_MANIFESTS
    {
        /// <summary>
        /// Follows the same lazy rule as the other wrappers: null until a first child is parsed.
        /// </summary>
        protected List<BUILD_ACTION_MANIFEST_REF_CONDITIONAL> m_BUILD_ACTION_MANIFEST_REF_CONDITIONAL;
        public List<BUILD_ACTION_MANIFEST_REF_CONDITIONAL> BUILD_ACTION_MANIFEST_REF_CONDITIONAL
        {
            get { return m_BUILD_ACTION_MANIFEST_REF_CONDITIONAL; }
            set { m_BUILD_ACTION_MANIFEST_REF_CONDITIONAL = value; }
        }
        #region Writer

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            UsageTracker.MarkAsUsed();
            WriteXml(sbXml, sTag);

            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            int length = 5 + sTag.Length ;
            sbXml.EnsureCapacity((uint)length);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');
            // Children are written under the fixed child tag name. A null list or null entries
            // produce just the empty wrapper.
            if (m_BUILD_ACTION_MANIFEST_REF_CONDITIONAL!=null) foreach(BUILD_ACTION_MANIFEST_REF_CONDITIONAL elem in m_BUILD_ACTION_MANIFEST_REF_CONDITIONAL) {if (elem != null) {elem.ToXml(sbXml,"BUILD-ACTION-MANIFEST-REF-CONDITIONAL", "BUILD-ACTION-MANIFEST-REF-CONDITIONAL"); } }

            sbXml.AppendEndTag(sTag);
        }
        #endregion
        #region Parser
        public static BSW_IMPLEMENTATIONBUILD_ACTION_MANIFESTS FromXml(string sXml)
        {
            UsageTracker.MarkAsUsed();
            // Creates the scanner on the given string with the wrapper's tag name and disposes it
            // after Parse returns.
            using( XmlScanner sr = new XmlScanner(sXml, "BUILD-ACTION-MANIFESTS",false) )
            {
                bool bScanEndTag;
                return Parse(sr, out bScanEndTag);
            }
        }
        #region ScannerInternalFunctions
        #region Parse
        internal static unsafe BSW_IMPLEMENTATIONBUILD_ACTION_MANIFESTS Parse(XmlScanner s, out bool bScanEndTag)
        {
            BSW_IMPLEMENTATIONBUILD_ACTION_MANIFESTS item = new BSW_IMPLEMENTATIONBUILD_ACTION_MANIFESTS();
            bScanEndTag = true;
            if (*(char*)((nint)s.psXml + (nint)(s.iAt*2))=='>') s.iAt++;
            else
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            if (bScanEndTag)
            {
                s.location++;
                s.tags[s.location]= "BUILD-ACTION-MANIFEST-REF-CONDITIONAL";
            
            	while(true)
            	{
					s.SkipWhiteSpace();
					s.pushLocation(39);
					if (*(char*)((nint)s.psXml + (nint)(s.iAt*2))!='<') break;
					if (*(char*)((nint)s.psXml + (nint)((s.iAt+1)*2))!='B') break;
					// Matches 37 name characters: nine 64-bit words (36 chars) plus one final
					// char.
					if (((*(long*)((nint)s.psXml + (nint)((s.iAt+1)*2)))-0x004C004900550042L|(*(long*)((nint)s.psXml + (nint)((s.iAt+5)*2)))-0x00430041002D0044L|(*(long*)((nint)s.psXml + (nint)((s.iAt+9)*2)))-0x004E004F00490054L|(*(long*)((nint)s.psXml + (nint)((s.iAt+13)*2)))-0x004E0041004D002DL|(*(long*)((nint)s.psXml + (nint)((s.iAt+17)*2)))-0x0053004500460049L|(*(long*)((nint)s.psXml + (nint)((s.iAt+21)*2)))-0x00450052002D0054L|(*(long*)((nint)s.psXml + (nint)((s.iAt+25)*2)))-0x004F0043002D0046L|(*(long*)((nint)s.psXml + (nint)((s.iAt+29)*2)))-0x005400490044004EL|(*(long*)((nint)s.psXml + (nint)((s.iAt+33)*2)))-0x0041004E004F0049L|(unchecked((ushort)((*(char*)((nint)s.psXml + (nint)((s.iAt+37)*2)))-'L'))))!=0) break;
					// The name must end after those 37 characters. The 38 passed here also counts
					// the '<'.
					if (!s.IsEndOfName(38)) break;
					// 38 is '<' plus 37 name characters, which puts iAt where the child's Parse
					// begins.
					s.iAt+=38;
            		if (item.m_BUILD_ACTION_MANIFEST_REF_CONDITIONAL == null)
            			item.m_BUILD_ACTION_MANIFEST_REF_CONDITIONAL = new List<BUILD_ACTION_MANIFEST_REF_CONDITIONAL>();
            		bool bSingleTag;
					item.m_BUILD_ACTION_MANIFEST_REF_CONDITIONAL.Add(ValreRex.ASLL.BUILD_ACTION_MANIFEST_REF_CONDITIONAL.Parse(s, out bSingleTag));
					if (bSingleTag!=false)
					{
						s.pushLocation(40);
						// The end-tag check uses the same nine words and final char, shifted one
						// position past the two leading end-tag characters.
						if ((((long)(unchecked((uint)((*(uint*)((nint)s.psXml + (nint)(s.iAt* 2)))-0x2F003CU))))|(*(long*)((nint)s.psXml + (nint)((s.iAt+2)*2)))-0x004C004900550042L|(*(long*)((nint)s.psXml + (nint)((s.iAt+6)*2)))-0x00430041002D0044L|(*(long*)((nint)s.psXml + (nint)((s.iAt+10)*2)))-0x004E004F00490054L|(*(long*)((nint)s.psXml + (nint)((s.iAt+14)*2)))-0x004E0041004D002DL|(*(long*)((nint)s.psXml + (nint)((s.iAt+18)*2)))-0x0053004500460049L|(*(long*)((nint)s.psXml + (nint)((s.iAt+22)*2)))-0x00450052002D0054L|(*(long*)((nint)s.psXml + (nint)((s.iAt+26)*2)))-0x004F0043002D0046L|(*(long*)((nint)s.psXml + (nint)((s.iAt+30)*2)))-0x005400490044004EL|(*(long*)((nint)s.psXml + (nint)((s.iAt+34)*2)))-0x0041004E004F0049L|(unchecked((ushort)((*(char*)((nint)s.psXml + (nint)((s.iAt+38)*2)))-'L'))))!=0)
						 s.ReportEndTagExpected("BUILD-ACTION-MANIFEST-REF-CONDITIONAL");
						// 39 is the two leading characters plus the 37 name characters.
						s.iAt+=39;
		            	if (*(char*)((nint)s.psXml + (nint)(s.iAt*2))=='>') s.iAt++;
		            	else
							s.SkipToTagEnd();
						
					}					
				}
            	if (item.m_BUILD_ACTION_MANIFEST_REF_CONDITIONAL != null)
            		item.m_BUILD_ACTION_MANIFEST_REF_CONDITIONAL.TrimExcess();
            	s.location--;
                s.SkipWhiteSpace();
			}
            else
            	s.SkipWhiteSpace();
            return item;
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion BSW_IMPLEMENTATIONBUILD_ACTION_MANIFESTS
#pragma warning restore CS0162 // Code inaccessible due to defined config.
    #region BSW_IMPLEMENTATIONCODE_DESCRIPTORS
#pragma warning disable CS0162 // Code inaccessible due to defined config.

    public partial class BSW_IMPLEMENTATIONCODE_DESCRIPTORS
    {
        /// <summary>
        /// Created lazily, like the other child lists, and trimmed after parsing.
        /// </summary>
        protected List<CODE> m_CODE;
        public List<CODE> CODE
        {
            get { return m_CODE; }
            set { m_CODE = value; }
        }
        #region Writer

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            UsageTracker.MarkAsUsed();
            WriteXml(sbXml, sTag);

            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            int length = 5 + sTag.Length ;
            sbXml.EnsureCapacity((uint)length);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');
            // Writes each non-null child with the fixed child tag.
            if (m_CODE!=null) foreach(CODE elem in m_CODE) {if (elem != null) {elem.ToXml(sbXml,"CODE", "CODE"); } }

            sbXml.AppendEndTag(sTag);
        }
        #endregion
        #region Parser
        public static BSW_IMPLEMENTATIONCODE_DESCRIPTORS FromXml(string sXml)
        {
            UsageTracker.MarkAsUsed();
            using( XmlScanner sr = new XmlScanner(sXml, "CODE-DESCRIPTORS",false) )
            {
                bool bScanEndTag;
                return Parse(sr, out bScanEndTag);
            }
        }
        #region ScannerInternalFunctions
        #region Parse
        internal static unsafe BSW_IMPLEMENTATIONCODE_DESCRIPTORS Parse(XmlScanner s, out bool bScanEndTag)
        {
            BSW_IMPLEMENTATIONCODE_DESCRIPTORS item = new BSW_IMPLEMENTATIONCODE_DESCRIPTORS();
            bScanEndTag = true;
            if (*(char*)((nint)s.psXml + (nint)(s.iAt*2))=='>') s.iAt++;
            else
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            if (bScanEndTag)
            {
                s.location++;
                s.tags[s.location]= "CODE";
            
            	while(true)
            	{
					s.SkipWhiteSpace();
					s.pushLocation(6);
					if (*(char*)((nint)s.psXml + (nint)(s.iAt*2))!='<') break;
					if (*(char*)((nint)s.psXml + (nint)((s.iAt+1)*2))!='C') break;
					// A four-character name fits in one 64-bit word, so a single subtraction
					// decides the match.
					if(((*(long*)((nint)s.psXml + (nint)((s.iAt+1)*2)))-0x00450044004F0043L)!=0) break;
					// This end-of-name test keeps a longer tag that starts with the same four
					// characters from being taken as a child.
					if (!s.IsEndOfName(5)) break;
					// 5 is '<' plus the 4 name characters.
					s.iAt+=5;
            		if (item.m_CODE == null)
            			item.m_CODE = new List<CODE>();
            		bool bSingleTag;
					item.m_CODE.Add(ValreRex.ASLL.CODE.Parse(s, out bSingleTag));
					if (bSingleTag!=false)
					{
						s.pushLocation(7);
						// Checks the two leading end-tag characters plus the one name word.
						if ((((long)(unchecked((uint)((*(uint*)((nint)s.psXml + (nint)(s.iAt* 2)))-0x2F003CU))))|(*(long*)((nint)s.psXml + (nint)((s.iAt+2)*2)))-0x00450044004F0043L)!=0)
						 s.ReportEndTagExpected("CODE");
						// 6 is 2 + 4: the leading end-tag characters and the name.
						s.iAt+=6;
		            	if (*(char*)((nint)s.psXml + (nint)(s.iAt*2))=='>') s.iAt++;
		            	else
							s.SkipToTagEnd();
						
					}					
				}
            	if (item.m_CODE != null)
            		item.m_CODE.TrimExcess();
            	s.location--;
                s.SkipWhiteSpace();
			}
            else
            	s.SkipWhiteSpace();
            return item;
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion BSW_IMPLEMENTATIONCODE_DESCRIPTORS
#pragma warning restore CS0162 // Code inaccessible due to defined config.
    #region BSW_IMPLEMENTATIONCOMPILERS
#pragma warning disable CS0162 // Code inaccessible due to defined config.

    public partial class BSW_IMPLEMENTATIONCOMPILERS
    {
        /// <summary>
        /// Null until the first child is parsed; trimmed once parsing ends.
        /// </summary>
        protected List<COMPILER> m_COMPILER;
        public List<COMPILER> COMPILER
        {
            get { return m_COMPILER; }
            set { m_COMPILER = value; }
        }
        #region Writer

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            UsageTracker.MarkAsUsed();
            WriteXml(sbXml, sTag);

            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            int length = 5 + sTag.Length ;
            sbXml.EnsureCapacity((uint)length);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');
            if (m_COMPILER!=null) foreach(COMPILER elem in m_COMPILER) {if (elem != null) {elem.ToXml(sbXml,"COMPILER", "COMPILER"); } }

            sbXml.AppendEndTag(sTag);
        }
        #endregion
        #region Parser
        public static BSW_IMPLEMENTATIONCOMPILERS FromXml(string sXml)
        {
            UsageTracker.MarkAsUsed();
            using( XmlScanner sr = new XmlScanner(sXml, "COMPILERS",false) )
            {
                bool bScanEndTag;
                return Parse(sr, out bScanEndTag);
            }
        }
        #region ScannerInternalFunctions
        #region Parse
        internal static unsafe BSW_IMPLEMENTATIONCOMPILERS Parse(XmlScanner s, out bool bScanEndTag)
        {
            BSW_IMPLEMENTATIONCOMPILERS item = new BSW_IMPLEMENTATIONCOMPILERS();
            bScanEndTag = true;
            if (*(char*)((nint)s.psXml + (nint)(s.iAt*2))=='>') s.iAt++;
            else
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            if (bScanEndTag)
            {
                s.location++;
                s.tags[s.location]= "COMPILER";
            
            	while(true)
            	{
					s.SkipWhiteSpace();
					s.pushLocation(10);
					if (*(char*)((nint)s.psXml + (nint)(s.iAt*2))!='<') break;
					if (*(char*)((nint)s.psXml + (nint)((s.iAt+1)*2))!='C') break;
					// Eight name characters, compared as two 64-bit words.
					if(((*(long*)((nint)s.psXml + (nint)((s.iAt+1)*2)))-0x0050004D004F0043L|(*(long*)((nint)s.psXml + (nint)((s.iAt+5)*2)))-0x00520045004C0049L)!=0) break;
					// The name must end after those eight characters; 9 also counts the '<'.
					if (!s.IsEndOfName(9)) break;
					s.iAt+=9;
            		if (item.m_COMPILER == null)
            			item.m_COMPILER = new List<COMPILER>();
            		bool bSingleTag;
					item.m_COMPILER.Add(ValreRex.ASLL.COMPILER.Parse(s, out bSingleTag));
					if (bSingleTag!=false)
					{
						s.pushLocation(11);
						// The same two words, shifted by the two leading end-tag characters.
						if ((((long)(unchecked((uint)((*(uint*)((nint)s.psXml + (nint)(s.iAt* 2)))-0x2F003CU))))|(*(long*)((nint)s.psXml + (nint)((s.iAt+2)*2)))-0x0050004D004F0043L|(*(long*)((nint)s.psXml + (nint)((s.iAt+6)*2)))-0x00520045004C0049L)!=0)
						 s.ReportEndTagExpected("COMPILER");
						// 10 is 2 + 8: the leading end-tag characters and the name.
						s.iAt+=10;
		            	if (*(char*)((nint)s.psXml + (nint)(s.iAt*2))=='>') s.iAt++;
		            	else
							s.SkipToTagEnd();
						
					}					
				}
            	if (item.m_COMPILER != null)
            		item.m_COMPILER.TrimExcess();
            	// Mirrors the increment before this loop, so the enclosing parser sees its own
            	// depth again.
            	s.location--;
                s.SkipWhiteSpace();
			}
            else
            	s.SkipWhiteSpace();
            return item;
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion BSW_IMPLEMENTATIONCOMPILERS
#pragma warning restore CS0162 // Code inaccessible due to defined config.
}
