/*
 * Writes and reads a container element that holds a list of SHORT_NAME_FRAGMENT children. On
 * output, the container writes its own opening tag under the caller's tag name. It then asks each
 * non-null child to write itself and closes with the matching end tag. On input, FromXml wraps a
 * string in a scanner. FromXmlInternal then loops: it recognises each child start tag, hands the
 * scanner to SHORT_NAME_FRAGMENT.FromXmlInternal, and consumes the child's closing tag when there
 * is one. The scanner's EndTags stack is pushed before that loop and popped after it, so every
 * path through the loop must leave it balanced.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_TRANSFORMATIONSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValreRex.ASLL
{
    public partial class DATA_TRANSFORMATIONSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is parsed. A null list and an empty list both write no
        /// children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

		/// <summary>
		/// Only this public entry adds CR LF after the end tag. The internal version leaves line
		/// breaks to its caller.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
        {

            ToXmlInternal(sbXml, sTag);
            
            sbXml.Append('\r', '\n');
        }
		
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves space for the opening tag only, which is the tag name plus 5 fixed
            // characters. A 20-character tag reserves 25. Each child reserves its own space when
            // it writes.
            int nLength = 5 + sTag.Length;

            sbXml.ReserveCapacity((uint)nLength);
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // Null entries in the list are skipped silently. Each child gets the same string as
            // both element name and type name.
            if(m_SHORT_NAME_FRAGMENT != null) foreach(SHORT_NAME_FRAGMENT iObj in m_SHORT_NAME_FRAGMENT) if(iObj != null) iObj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");

            sbXml.AppendEndTag(sTag);
        }

        public static DATA_TRANSFORMATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {

            // The using block disposes the scanner even when parsing throws. The end-tag flag is
            // discarded here.
            using (XmlScanner xScanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(xScanner, out bScanEndTag);
            }
        }

		/// <summary>
		/// Expects the scanner to sit just after the container's tag name. If the next character is
		/// not '&gt;', the result of ScanEndTag decides whether children follow. When it is false,
		/// no children are read and the list stays null.
		/// </summary>
		internal unsafe static DATA_TRANSFORMATIONSHORT_NAME_FRAGMENTS FromXmlInternal(XmlScanner xScanner, out bool bScanEndTag)
        {
            DATA_TRANSFORMATIONSHORT_NAME_FRAGMENTS iObj = new DATA_TRANSFORMATIONSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*((char*)(xScanner.Start) + xScanner.Index) == '>')
            {
                xScanner.Index++;
            }
            else bScanEndTag = xScanner.ScanEndTag();

            if (bScanEndTag)
            {
                // Pushes the child name as the expected end tag. The pop after the loop restores
                // the stack.
                xScanner.EndTags[++xScanner.EndTagIndex] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    xScanner.TrimStart();
                    xScanner.ReserveCapacity(21);
                    // Leaves the loop as soon as the text at the cursor is not a child start tag.
                    // The two single-character tests reject most input cheaply. The wider reads
                    // are then compared against fixed constants, and ScanBeginSignIfEqual(20)
                    // confirms the match. ReserveCapacity(21) comes first so that every read stays
                    // inside the available characters. On break, the cursor stays on that text,
                    // for example the container's end tag, for the caller to consume.
                    if (*((char*)(xScanner.Start) + xScanner.Index) != '<' || *((char*)(xScanner.Start) + xScanner.Index + 1) != 'S' || *((long*)((char*)(xScanner.Start) + xScanner.Index + 1)) != 23081287397408851L || *((long*)((char*)(xScanner.Start) + xScanner.Index + 5)) != 18296208496590932L || *((long*)((char*)(xScanner.Start) + xScanner.Index + 9)) != 19703441647796301L || *((long*)((char*)(xScanner.Start) + xScanner.Index + 13)) != 21673878153658450L || *((uint*)((char*)(xScanner.Start) + xScanner.Index + 17)) != 5111877u || *((short*)((char*)(xScanner.Start) + xScanner.Index + 19)) != 84 || !xScanner.ScanBeginSignIfEqual(20))
                    {
                        break;
                    }
                    xScanner.Index += 20;
                    if (iObj.m_SHORT_NAME_FRAGMENT == null) iObj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    // The child parses its own content and reports through the out flag whether a
                    // separate closing tag follows.
                    iObj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(xScanner, out bool bScanEndTag_SHORT_NAME_FRAGMENT));
                    // A child without a separate closing tag has nothing more to consume here.
                    if (bScanEndTag_SHORT_NAME_FRAGMENT)
                    {
                        xScanner.ReserveCapacity(22);
                        // Any mismatch in the closing tag throws and names the child element.
                        if ((*((uint*)((char*)(xScanner.Start) + xScanner.Index)) != 3080252u || *((long*)((char*)(xScanner.Start) + xScanner.Index + 2)) != 23081287397408851L || *((long*)((char*)(xScanner.Start) + xScanner.Index + 6)) != 18296208496590932L || *((long*)((char*)(xScanner.Start) + xScanner.Index + 10)) != 19703441647796301L || *((long*)((char*)(xScanner.Start) + xScanner.Index + 14)) != 21673878153658450L || *((uint*)((char*)(xScanner.Start) + xScanner.Index + 18)) != 5111877u || *((short*)((char*)(xScanner.Start) + xScanner.Index + 20)) != 84))
                        {
                            xScanner.ThrowMandatoryEndTagMismatch("SHORT-NAME-FRAGMENT");
                        }
                        xScanner.Index += 21;
                        // The '>' must come right after the closing name. Otherwise
                        // ThrowEndTagMissing is called.
                        if (*((char*)(xScanner.Start) + xScanner.Index) == '>')
                        {
                            xScanner.Index++;
                        }
                        else xScanner.ThrowEndTagMissing();
                    }
                }
                // Shrinks the list's capacity to its count once parsing is done.
                if (iObj.m_SHORT_NAME_FRAGMENT != null) iObj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                xScanner.EndTagIndex--;
                xScanner.TrimStart();
            }
            else xScanner.TrimStart();

            return iObj;
        }
    }
}
