/*
 * Converts an element that holds a list of ECUC_VALUE_CONFIGURATION_CLASS children between objects
 * and XML text. Writing runs ToXml → ToXmlNS, which opens the caller's tag, lets each non-null
 * child write itself, then closes the tag. Reading runs FromXml → FromXmlNS over one shared
 * scanner, whose cursor s.iTextBufPos and tag stack s.asTagStack are changed in place. Each child
 * parser gets the same scanner and resumes at the position where the previous step stopped. The
 * list stays null when no child element is read.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_INTEGER_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECUC_INTEGER_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES
	{
		#region Elements
/// <summary>
/// Null until the first child is parsed or a caller assigns a list; null items in it are skipped
/// when writing.
/// </summary>
protected List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS;
public List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> ECUC_MULTIPLICITY_CONFIGURATION_CLASS { get { return this.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS; } set { this.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = value; } }

		#endregion Elements
#region ToXmlRegion

		/// <summary>
		/// Public entry point that checks the thread first. It adds the CRLF after the closing tag,
		/// which ToXmlNS leaves out so that enclosing writers decide the line breaks.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
            Procedure.AssureInMainThread();
			this.ToXmlNS(sbXml, sTag);			
			sbXml.Append("\r\n"); // NewlineAfterXmlTag			
		}
		internal void ToXmlNS(XmlStreamWriter sbXml, string sTag)
		{
			// For example, the tag "MULTIPLICITY-CONFIG-CLASSES" has 27 characters, so 32 are
			// reserved.
			int iLocalTag = 5 + sTag.Length; // '</' + Tag + '>' + Newline
			sbXml.Reserve((uint)iLocalTag);			
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			// Element : ECUC_MULTIPLICITY_CONFIGURATION_CLASS
            if (this.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
            {
                // Children are written in list order; a null or empty list produces only the
                // opening and closing tags.
                foreach (ECUC_MULTIPLICITY_CONFIGURATION_CLASS In_ECUC_MULTIPLICITY_CONFIGURATION_CLASS in this.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS)
			    {
				    if (In_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
				    {
					    In_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.ToXml(sbXml, "ECUC-MULTIPLICITY-CONFIGURATION-CLASS", "ECUC-MULTIPLICITY-CONFIGURATION-CLASS");
				    }
			    }
            }

			sbXml.Append("</", 2u);
			sbXml.Append(sTag);
			sbXml.Append('>');			
		}
		
#endregion ToXmlRegion

#region FromXmlRegion
		
		public static ECUC_INTEGER_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES FromXml(String sXml)
		{
            Procedure.AssureInMainThread();
			// The using block disposes the scanner when parsing returns, and the end-tag flag from
			// FromXmlNS is discarded here.
			using (Scanner Scanner = new Scanner(sXml, "MULTIPLICITY-CONFIG-CLASSES", false))
			{
                bool bScanEndTag;
				return ECUC_INTEGER_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.FromXmlNS(Scanner, out bScanEndTag);
			}
		}
	    /// <summary>
	    /// Expects the cursor just past the opening tag name. It sets bScanEndTag so the caller
	    /// knows whether a body followed and a closing tag must be matched, the same way this
	    /// method treats its children through bScanEndTag2.
	    /// </summary>
	    internal unsafe static ECUC_INTEGER_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES FromXmlNS(Scanner s, out bool bScanEndTag)
	    {
            ECUC_INTEGER_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES oThis = new ECUC_INTEGER_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES();

            bScanEndTag = true;
            // If the open tag ends right at the cursor, the cursor steps over it; otherwise
            // ScanXmlOpenTagEnd consumes the rest of the tag and reports whether content follows.
            if (*(s.TextBuf + s.iTextBufPos) == '>')
            {
                ++s.iTextBufPos;
            }
            else
            {
                bScanEndTag = s.ScanXmlOpenTagEnd();
            }
            if (bScanEndTag)
            {
                // Pushes the child element name. It is popped after the loop, so the stack depth
                // is the same on return as on entry.
                ++s.iTagIndex;
                s.asTagStack[s.iTagIndex] = "ECUC-MULTIPLICITY-CONFIGURATION-CLASS";

                while (true)
                {
                    s.ScanString__I();
                    s.AssurePosInDoc(39u);
                    // Each 64-bit read covers four UTF-16 units. Subtracting the fixed constants
                    // and OR-ing the results gives zero only when every word matches, so a single
                    // test checks the whole 38-unit sequence. A mismatch, or ScanTag(38u) failing,
                    // ends the loop and leaves the cursor on whatever follows.
                    if (*(((UInt16*)(s.TextBuf)) + s.iTextBufPos) != 60 || *(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 1) != 69 || ((*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 1)) - 18859188516225093 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 5)) - 21392463307276333 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 9)) - 21392441832177748 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 13)) - 23644211580698697 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 17)) - 22236810925899865 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 21)) - 19985036883656782 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 25)) - 23644177221943381 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 29)) - 12666708964606025 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 33)) - 23362702244839491 | (UInt32)(*(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 37) - 83)) != 0 || !s.ScanTag(38u))
                    {
                        break;
                    }
		            s.iTextBufPos += 38u;

				    // Element : ECUC_MULTIPLICITY_CONFIGURATION_CLASS
				    if (oThis.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS == null) { oThis.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = new List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS>(); }
                    bool bScanEndTag2;
                    // The child parser consumes the rest of its open tag and its body, leaving the
                    // cursor where its closing tag should begin.
                    oThis.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_MULTIPLICITY_CONFIGURATION_CLASS.FromXmlNS(s, out bScanEndTag2));
                    if (bScanEndTag2)
                    {
                        s.AssurePosInDoc(40u);
                        // Uses the same word-by-word test against a 39-unit sequence whose first
                        // two units are read as one 32-bit value. On a mismatch, SkipToXmlCloseTag
                        // searches forward by the child's name before the fixed step below.
                        if (((UInt32)(*((UInt32*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos)) - 3080252) | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 2)) - 18859188516225093 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 6)) - 21392463307276333 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 10)) - 21392441832177748 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 14)) - 23644211580698697 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 18)) - 22236810925899865 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 22)) - 19985036883656782 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 26)) - 23644177221943381 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 30)) - 12666708964606025 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 34)) - 23362702244839491 | (UInt32)(*(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 38) - 83)) != 0)
                        {
                            s.SkipToXmlCloseTag("ECUC-MULTIPLICITY-CONFIGURATION-CLASS");
                        }
                        // The cursor moves by 39 whether the match succeeded directly or after
                        // skipping. It then expects the unit 62; if that is absent, SkipToXmlGt
                        // moves ahead.
                        s.iTextBufPos += 39u;
                        if (*(((UInt16*)(s.TextBuf)) + s.iTextBufPos) == 62)
                        {
                            ++s.iTextBufPos;
                        }
                        else
                        {
                            s.SkipToXmlGt();
                        }
                    }
			    }
                if (oThis.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
                {
                    // Drops spare capacity once the number of children is final; the list is left
                    // null if no child was found.
                    oThis.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.TrimExcess();
                }
                --s.iTagIndex;
                s.ScanString__I();
            }
            else
            {
                s.ScanString__I();
            }
            return oThis;
	    }
			
#endregion FromXmlRegion
		
	}
	
}
