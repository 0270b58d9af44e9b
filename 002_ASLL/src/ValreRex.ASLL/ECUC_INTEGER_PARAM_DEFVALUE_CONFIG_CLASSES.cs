/*
 * Converts an element that holds a list of ECUC_VALUE_CONFIGURATION_CLASS children to and from
 * XML. ToXml wraps ToXmlNS, which writes the caller's tag around every non-null child. FromXml
 * opens a scanner on a string and passes it to FromXmlNS. FromXmlNS reads consecutive child
 * elements through ECUC_VALUE_CONFIGURATION_CLASS.FromXmlNS, moving the scanner's cursor and tag
 * stack in place for the nested parsers.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_INTEGER_PARAM_DEFVALUE_CONFIG_CLASSES;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECUC_INTEGER_PARAM_DEFVALUE_CONFIG_CLASSES
	{
		#region Elements
/// <summary>
/// Stays null when parsing finds no child element; ToXmlNS writes nothing for null entries.
/// </summary>
protected List<ECUC_VALUE_CONFIGURATION_CLASS> m_ECUC_VALUE_CONFIGURATION_CLASS;
public List<ECUC_VALUE_CONFIGURATION_CLASS> ECUC_VALUE_CONFIGURATION_CLASS { get { return this.m_ECUC_VALUE_CONFIGURATION_CLASS; } set { this.m_ECUC_VALUE_CONFIGURATION_CLASS = value; } }

		#endregion Elements
#region ToXmlRegion

		/// <summary>
		/// Only the public methods call Procedure.AssureInMainThread; the internal ones rely on
		/// their caller.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
            Procedure.AssureInMainThread();
			this.ToXmlNS(sbXml, sTag);			
			sbXml.Append("\r\n"); // NewlineAfterXmlTag			
		}
		internal void ToXmlNS(XmlStreamWriter sbXml, string sTag)
		{
			// For example, the tag "VALUE-CONFIG-CLASSES" has 20 characters, so 25 are reserved.
			int iLocalTag = 5 + sTag.Length; // '</' + Tag + '>' + Newline
			sbXml.Reserve((uint)iLocalTag);			
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			// Element : ECUC_VALUE_CONFIGURATION_CLASS
            if (this.m_ECUC_VALUE_CONFIGURATION_CLASS != null)
            {
                foreach (ECUC_VALUE_CONFIGURATION_CLASS In_ECUC_VALUE_CONFIGURATION_CLASS in this.m_ECUC_VALUE_CONFIGURATION_CLASS)
			    {
				    if (In_ECUC_VALUE_CONFIGURATION_CLASS != null)
				    {
					    // The child receives the element name twice through its three-argument
					    // ToXml.
					    In_ECUC_VALUE_CONFIGURATION_CLASS.ToXml(sbXml, "ECUC-VALUE-CONFIGURATION-CLASS", "ECUC-VALUE-CONFIGURATION-CLASS");
				    }
			    }
            }

			sbXml.Append("</", 2u);
			sbXml.Append(sTag);
			sbXml.Append('>');			
		}
		
#endregion ToXmlRegion

#region FromXmlRegion
		
		public static ECUC_INTEGER_PARAM_DEFVALUE_CONFIG_CLASSES FromXml(String sXml)
		{
            Procedure.AssureInMainThread();
			// The tag name given to the scanner is the root element name this parse starts from.
			using (Scanner Scanner = new Scanner(sXml, "VALUE-CONFIG-CLASSES", false))
			{
                bool bScanEndTag;
				return ECUC_INTEGER_PARAM_DEFVALUE_CONFIG_CLASSES.FromXmlNS(Scanner, out bScanEndTag);
			}
		}
	    /// <summary>
	    /// On return, bScanEndTag tells the caller whether a body was read and a closing tag should
	    /// follow. When it is false, the object comes back with a null list.
	    /// </summary>
	    internal unsafe static ECUC_INTEGER_PARAM_DEFVALUE_CONFIG_CLASSES FromXmlNS(Scanner s, out bool bScanEndTag)
	    {
            ECUC_INTEGER_PARAM_DEFVALUE_CONFIG_CLASSES oThis = new ECUC_INTEGER_PARAM_DEFVALUE_CONFIG_CLASSES();

            bScanEndTag = true;
            if (*(s.TextBuf + s.iTextBufPos) == '>')
            {
                ++s.iTextBufPos;
            }
            else
            {
                // Consumes the remainder of the opening tag; its result decides whether any child
                // elements are read.
                bScanEndTag = s.ScanXmlOpenTagEnd();
            }
            if (bScanEndTag)
            {
                ++s.iTagIndex;
                s.asTagStack[s.iTagIndex] = "ECUC-VALUE-CONFIGURATION-CLASS";

                while (true)
                {
                    s.ScanString__I();
                    s.AssurePosInDoc(32u);
                    // Compares the 31-unit sequence at the cursor in 64-bit chunks, plus a 32-bit
                    // tail, against fixed constants. The loop stops at the first position where
                    // the match or ScanTag(31u) fails, so only consecutive matching children are
                    // collected.
                    if (*(((UInt16*)(s.TextBuf)) + s.iTextBufPos) != 60 || *(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 1) != 69 || ((*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 1)) - 18859188516225093 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 5)) - 21392377408520237 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 9)) - 18859016717664341 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 13)) - 20547973952700495 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 17)) - 18296225679081543 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 21)) - 21955387490631764 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 25)) - 18296199908098093 | (*((UInt32*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 29)) - 5439571)) != 0 || !s.ScanTag(31u))
                    {
                        break;
                    }
		            s.iTextBufPos += 31u;

				    // Element : ECUC_VALUE_CONFIGURATION_CLASS
				    if (oThis.m_ECUC_VALUE_CONFIGURATION_CLASS == null) { oThis.m_ECUC_VALUE_CONFIGURATION_CLASS = new List<ECUC_VALUE_CONFIGURATION_CLASS>(); }
                    bool bScanEndTag2;
                    oThis.m_ECUC_VALUE_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_VALUE_CONFIGURATION_CLASS.FromXmlNS(s, out bScanEndTag2));
                    // A child without a body has no closing tag to match, so this block is
                    // skipped.
                    if (bScanEndTag2)
                    {
                        s.AssurePosInDoc(33u);
                        // Checks for a 32-unit sequence at the cursor. If it is absent,
                        // SkipToXmlCloseTag searches forward by the child's name, and the cursor
                        // is still advanced by 32 afterwards.
                        if (((UInt32)(*((UInt32*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos)) - 3080252) | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 2)) - 18859188516225093 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 6)) - 21392377408520237 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 10)) - 18859016717664341 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 14)) - 20547973952700495 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 18)) - 18296225679081543 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 22)) - 21955387490631764 | (*(UInt64*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 26)) - 18296199908098093 | (*((UInt32*)(((UInt16*)(s.TextBuf)) + s.iTextBufPos + 30)) - 5439571)) != 0)
                        {
                            s.SkipToXmlCloseTag("ECUC-VALUE-CONFIGURATION-CLASS");
                        }
                        s.iTextBufPos += 32u;
                        // Steps past the unit 62 when it is next; otherwise SkipToXmlGt scans
                        // ahead.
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
                if (oThis.m_ECUC_VALUE_CONFIGURATION_CLASS != null)
                {
                    oThis.m_ECUC_VALUE_CONFIGURATION_CLASS.TrimExcess();
                }
                // Pops the child name pushed before the loop, balancing the stack for the caller.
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
