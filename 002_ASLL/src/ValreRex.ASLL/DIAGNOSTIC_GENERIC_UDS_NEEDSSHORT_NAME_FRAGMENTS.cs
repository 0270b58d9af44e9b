/*
 * Two partial classes each wrap one optional list of child elements and convert it to and from XML
 * text. ToXml writes an indented start tag, then each non-null child through the child's own
 * ToXml, then the end tag. FromXml builds a reader over a string and passes it to FromXmlCore.
 * FromXmlCore starts with the reader just past an element name and finishes the start tag. It then
 * loops over child elements of one fixed name by comparing raw characters in the reader's buffer,
 * lets the child type's FromXmlCore read each body, and checks each end tag. The reader's scan
 * index and tag level are shared across these calls; each call moves the index forward and puts
 * the level back before returning.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class DIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS
   {
       /// <summary>
       /// Stays null until the parser meets at least one matching child, so an element with no such
       /// children reads back as a null list, not an empty one.
       /// </summary>
       protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
       public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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
       /// Public entry: writes the element through ToXmlCore and then ends the line. Nested
       /// children are written with ToXmlCore-style calls on their own types, not through this
       /// method.
       /// </summary>
       public void ToXml(XmlStreamWriter sbXml, string sTag)
       {
           GenPlatformDependentStatement.SSP();
           ToXmlCore(sbXml, sTag);
           sbXml.AppendContinuity('\r', '\n');
       }
       internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
       {
           // The indent grows with the tag length. For example, a 20-character tag gives 25 spaces
           // before the opening bracket.
           int iSpaceCount = 5 + sTag.Length;
           sbXml.AppendSPC((uint)iSpaceCount);
           sbXml.AppendContinuity('<');
           sbXml.AppendContinuity(sTag);
           sbXml.AppendContinuity('>', '\r', '\n');
           // A null list writes only the start and end tags. Null entries are skipped, so a list
           // holding only nulls writes the same text as an empty one.
           if (m_SHORT_NAME_FRAGMENT != null)
           {
               foreach (var subobj1 in m_SHORT_NAME_FRAGMENT)
               {
                    if (subobj1 != null)
                    {
                        // Each child writes its own start tag, content and end tag.
                        subobj1.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
               }
           }
           sbXml.AppendEndTag(sTag); 
       }

       /// <summary>
       /// Parses a whole string whose root is taken as the named element. The reader is disposed on
       /// return, and whether an end tag was scanned is discarded.
       /// </summary>
       public static DIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
       {
           GenPlatformDependentStatement.SSP();
           using (XmlStreamReader oXmlStreamReader = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
           { 
               bool bScanEndTag;
               return FromXmlCore(oXmlStreamReader, out bScanEndTag);
           }
       }

       /// <summary>
       /// On entry the scan index is just past the element name inside its start tag. Characters
       /// are two bytes each, so a character at index i is read at byte offset i*2 from the buffer
       /// start.
       /// </summary>
       unsafe internal static DIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS FromXmlCore(XmlStreamReader _xmlStreamReader, out bool bScanEndTag)
       {
           DIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS oDIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS = new DIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS();
           
           bScanEndTag = true;
           // A bare '>' closes the start tag at once. Anything else, such as attributes or
           // whitespace, goes to ScanStartTagEnd, whose result decides whether child content is
           // read.
           if(*(char*)((byte*)_xmlStreamReader.data + _xmlStreamReader.iIndexScanned * 2) == '>')
           {
               _xmlStreamReader.iIndexScanned += 1;
           }
           else
           {
               bScanEndTag = _xmlStreamReader.ScanStartTagEnd();
           }
           if(bScanEndTag)
           {
               // The child name is pushed at the next tag level while children are read, and the
               // level is lowered again after the loop. Without the restore, later elements would
               // be tracked one level too deep.
               int _iTagLevel = (int)(++_xmlStreamReader.iTagLevel);
               _xmlStreamReader.arrTagStackSBC[_iTagLevel] = "SHORT-NAME-FRAGMENT";

	        while(true)
	        {
		        _xmlStreamReader.SkipWhitespace();
		        // The argument is one more than the 20 characters the following test compares.
		        _xmlStreamReader.PreScanOneElement(21);
                    // The test matches only if the first character is '<' and the next 19
                    // characters equal fixed constants. Those characters are read as chunks of
                    // four, four, four, four, two and one. Each chunk minus its constant is ORed
                    // into one value, which is zero only when every chunk matches.
                    if(*(char*)((byte*)_xmlStreamReader.data + _xmlStreamReader.iIndexScanned * 2) == '<'
                    && *(char*)((byte*)_xmlStreamReader.data + (_xmlStreamReader.iIndexScanned + 1) * 2) == 'S'
                    && (*((ulong*)((byte*)_xmlStreamReader.data + (_xmlStreamReader.iIndexScanned + 1) * 2)) - 0x52004F00480053L
	                 | *((ulong*)((byte*)_xmlStreamReader.data + (_xmlStreamReader.iIndexScanned + 5) * 2)) - 0x41004E002D0054L
	                 | *((ulong*)((byte*)_xmlStreamReader.data + (_xmlStreamReader.iIndexScanned + 9) * 2)) - 0x46002D0045004DL
	                 | *((ulong*)((byte*)_xmlStreamReader.data + (_xmlStreamReader.iIndexScanned + 13) * 2)) - 0x4D004700410052L
	                 | (*((uint*)((byte*)_xmlStreamReader.data + (_xmlStreamReader.iIndexScanned + 17) * 2)) - 0x4E0045)
	                 | (uint)(*((char*)((byte*)_xmlStreamReader.data + (_xmlStreamReader.iIndexScanned + 19) * 2)) - 0x54)) == 0
                    && _xmlStreamReader.HasInput(20))
                    {
                        // Skips '<' plus the 19-character name, leaving the index where the
                        // child's FromXmlCore expects it: at '>' or at the rest of the start tag.
                        _xmlStreamReader.iIndexScanned += 20;

                        if (oDIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
	               {
	                  oDIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
	               }
                       bool bScanEndTag2;
	               // The child parser reports through bScanEndTag2 whether it read content. Only
	               // then is a separate end tag expected here.
	               oDIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlCore(_xmlStreamReader, out bScanEndTag2));
                        if (bScanEndTag2)
                        {
                            _xmlStreamReader.PreScanOneElement(22);
                            // Checks 21 characters: two at offset 0, then four chunks of four and
                            // a two-character chunk covering offsets 2 to 19, then one character
                            // at offset 20. The 22 passed to PreScanOneElement covers these plus
                            // the closing '>'.
                            if((*((uint*)((byte*)_xmlStreamReader.data + _xmlStreamReader.iIndexScanned * 2)) - 0x2F003C 
                             | *((ulong*)((byte*)_xmlStreamReader.data + (_xmlStreamReader.iIndexScanned + 2) * 2)) - 0x52004F00480053L
                             | *((ulong*)((byte*)_xmlStreamReader.data + (_xmlStreamReader.iIndexScanned + 6) * 2)) - 0x41004E002D0054L
                             | *((ulong*)((byte*)_xmlStreamReader.data + (_xmlStreamReader.iIndexScanned + 10) * 2)) - 0x46002D0045004DL
                             | *((ulong*)((byte*)_xmlStreamReader.data + (_xmlStreamReader.iIndexScanned + 14) * 2)) - 0x4D004700410052L
                             | (*((uint*)((byte*)_xmlStreamReader.data + (_xmlStreamReader.iIndexScanned + 18) * 2)) - 0x4E0045)
                             | (uint)(*((char*)((byte*)_xmlStreamReader.data + (_xmlStreamReader.iIndexScanned + 20) * 2)) - 0x54)) != 0)
                            {
                                _xmlStreamReader.ErrUnexpectedEndTag(@"SHORT-NAME-FRAGMENT");
                            }
                            // Moves past the 21 checked characters, so the next character must be
                            // '>'.
                            _xmlStreamReader.iIndexScanned += 21;
                            if(*(char*)((byte*)_xmlStreamReader.data + _xmlStreamReader.iIndexScanned * 2) == '>')
                            {
                                _xmlStreamReader.iIndexScanned += 1;
                            }
                            else
                            {
                                _xmlStreamReader.errEndTag();
                            }
                        }
		        continue;
                    }
                    // The first element that does not match ends the loop without consuming it, so
                    // the caller sees it next.
                    break;
                    }

                    if(oDIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
                    {
                         // Shrinks the list's capacity to its count once all children are known.
                         oDIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }

               _xmlStreamReader.iTagLevel -= 1;
               _xmlStreamReader.SkipWhitespace();
           }
           else
           {
	        // When ScanStartTagEnd returns false, no children are read and no tag level is pushed.
	        // The false value reaches the caller through bScanEndTag, so the caller does not look
	        // for an end tag.
	        _xmlStreamReader.SkipWhitespace();
           }
           return oDIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS;
       }
   }
   public partial class DIAGNOSTIC_GENERIC_UDS_NEEDSAUDIENCES
   {
       /// <summary>
       /// Null until at least one matching child is parsed.
       /// </summary>
       protected System.Collections.Generic.List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;
       public System.Collections.Generic.List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
       {
            get
            {
                return m_AUDIENCE;
            }
            set
            {
                m_AUDIENCE = value;
            }
       }

       public void ToXml(XmlStreamWriter sbXml, string sTag)
       {
           GenPlatformDependentStatement.SSP();
           ToXmlCore(sbXml, sTag);
           sbXml.AppendContinuity('\r', '\n');
       }
       internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
       {
           // Same indent rule as the other class; for example, a 9-character tag gives 14 spaces.
           int iSpaceCount = 5 + sTag.Length;
           sbXml.AppendSPC((uint)iSpaceCount);
           sbXml.AppendContinuity('<');
           sbXml.AppendContinuity(sTag);
           sbXml.AppendContinuity('>', '\r', '\n');
           if (m_AUDIENCE != null)
           {
               foreach (var subobj1 in m_AUDIENCE)
               {
                    if (subobj1 != null)
                    {
                        // The child writer gets both an element name and a second name string, and
                        // writes the whole child element.
                        subobj1.ToXml(sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
                    }
               }
           }
           sbXml.AppendEndTag(sTag); 
       }

       /// <summary>
       /// Reads a string whose root element is taken as the named one. The reader is disposed
       /// afterwards.
       /// </summary>
       public static DIAGNOSTIC_GENERIC_UDS_NEEDSAUDIENCES FromXml(string sXml)
       {
           GenPlatformDependentStatement.SSP();
           using (XmlStreamReader oXmlStreamReader = new XmlStreamReader(sXml, "AUDIENCES", false))
           { 
               bool bScanEndTag;
               return FromXmlCore(oXmlStreamReader, out bScanEndTag);
           }
       }

       unsafe internal static DIAGNOSTIC_GENERIC_UDS_NEEDSAUDIENCES FromXmlCore(XmlStreamReader _xmlStreamReader, out bool bScanEndTag)
       {
           DIAGNOSTIC_GENERIC_UDS_NEEDSAUDIENCES oDIAGNOSTIC_GENERIC_UDS_NEEDSAUDIENCES = new DIAGNOSTIC_GENERIC_UDS_NEEDSAUDIENCES();
           
           bScanEndTag = true;
           // Same start-tag finish as in the other class: a bare '>' is consumed, and otherwise
           // ScanStartTagEnd decides whether content follows.
           if(*(char*)((byte*)_xmlStreamReader.data + _xmlStreamReader.iIndexScanned * 2) == '>')
           {
               _xmlStreamReader.iIndexScanned += 1;
           }
           else
           {
               bScanEndTag = _xmlStreamReader.ScanStartTagEnd();
           }
           if(bScanEndTag)
           {
               int _iTagLevel = (int)(++_xmlStreamReader.iTagLevel);
               _xmlStreamReader.arrTagStackSBC[_iTagLevel] = "AUDIENCE";

	        while(true)
	        {
		        _xmlStreamReader.SkipWhitespace();
		        // One more than the nine characters compared below.
		        _xmlStreamReader.PreScanOneElement(10);
                    // Matches '<' and then eight characters read as two four-character chunks at
                    // offsets 1 and 5. The ORed differences are zero only when both chunks match.
                    if(*(char*)((byte*)_xmlStreamReader.data + _xmlStreamReader.iIndexScanned * 2) == '<'
                    && *(char*)((byte*)_xmlStreamReader.data + (_xmlStreamReader.iIndexScanned + 1) * 2) == 'A'
                    && (*((ulong*)((byte*)_xmlStreamReader.data + (_xmlStreamReader.iIndexScanned + 1) * 2)) - 0x49004400550041L
	                 | *((ulong*)((byte*)_xmlStreamReader.data + (_xmlStreamReader.iIndexScanned + 5) * 2)) - 0x450043004E0045L) == 0
                    && _xmlStreamReader.HasInput(9))
                    {
                        // Skips '<' and the eight-character name.
                        _xmlStreamReader.iIndexScanned += 9;

                        if (oDIAGNOSTIC_GENERIC_UDS_NEEDSAUDIENCES.m_AUDIENCE == null)
	               {
	                  oDIAGNOSTIC_GENERIC_UDS_NEEDSAUDIENCES.m_AUDIENCE = new System.Collections.Generic.List<DIAGNOSTIC_AUDIENCE_ENUM>();
	               }
                       bool bScanEndTag2;
	               oDIAGNOSTIC_GENERIC_UDS_NEEDSAUDIENCES.m_AUDIENCE.Add(DIAGNOSTIC_AUDIENCE_ENUM.FromXmlCore(_xmlStreamReader, out bScanEndTag2));
                        if (bScanEndTag2)
                        {
                            _xmlStreamReader.PreScanOneElement(11);
                            // Checks ten characters at offsets 0 to 9: two, then four, then four.
                            // The closing '>' after them is why 11 is passed to PreScanOneElement.
                            if((*((uint*)((byte*)_xmlStreamReader.data + _xmlStreamReader.iIndexScanned * 2)) - 0x2F003C 
                             | *((ulong*)((byte*)_xmlStreamReader.data + (_xmlStreamReader.iIndexScanned + 2) * 2)) - 0x49004400550041L
                             | *((ulong*)((byte*)_xmlStreamReader.data + (_xmlStreamReader.iIndexScanned + 6) * 2)) - 0x450043004E0045L) != 0)
                            {
                                _xmlStreamReader.ErrUnexpectedEndTag(@"AUDIENCE");
                            }
                            _xmlStreamReader.iIndexScanned += 10;
                            if(*(char*)((byte*)_xmlStreamReader.data + _xmlStreamReader.iIndexScanned * 2) == '>')
                            {
                                _xmlStreamReader.iIndexScanned += 1;
                            }
                            else
                            {
                                _xmlStreamReader.errEndTag();
                            }
                        }
		        continue;
                    }
                    // Any other element ends the loop and is left for the caller.
                    break;
                    }

                    if(oDIAGNOSTIC_GENERIC_UDS_NEEDSAUDIENCES.m_AUDIENCE != null)
                    {
                         oDIAGNOSTIC_GENERIC_UDS_NEEDSAUDIENCES.m_AUDIENCE.TrimExcess();
                    }

               // Restores the tag level raised before the loop.
               _xmlStreamReader.iTagLevel -= 1;
               _xmlStreamReader.SkipWhitespace();
           }
           else
           {
	        _xmlStreamReader.SkipWhitespace();
           }
           return oDIAGNOSTIC_GENERIC_UDS_NEEDSAUDIENCES;
       }
   }
}
