/*
 * Reads and writes an XML sequence of six optional child elements: base type size, maximum size,
 * encoding, memory alignment, byte order and native declaration. The fields hold one child object
 * each, and null means that element is absent. ToXml_ writes the non-null children in a fixed
 * order, and ToXml then ends the element. FromASLLScanner reads the children in the same fixed
 * order from a scanner's character buffer, moving the scanner's cursor. It returns null when none
 * of the six start tags is present.
 */
using ValreRex.Xml.Dialects.File_SW_BASE_TYPE_NESTED_SEQ;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SW_BASE_TYPE_NESTED_SEQ
    {
        /// <summary>
        /// Each of these six fields may stay null: ToXml_ skips a null field, and FromASLLScanner
        /// leaves a field null when its start tag is not found at the expected position.
        /// </summary>
        protected POSITIVE_INTEGER m_BASE_TYPE_SIZE;/* minOccurs 0*/
        protected POSITIVE_INTEGER m_MAX_BASE_TYPE_SIZE;/* minOccurs 0*/
        protected BASE_TYPE_ENCODING_STRING m_BASE_TYPE_ENCODING;/* minOccurs 0*/
        protected POSITIVE_INTEGER m_MEM_ALIGNMENT;/* minOccurs 0*/
        protected BYTE_ORDER_ENUM m_BYTE_ORDER;/* minOccurs 0; use='optional'*/
        protected NATIVE_DECLARATION_STRING m_NATIVE_DECLARATION;/* minOccurs 0*/

        #region Scan/write Properties
        /// <summary>
        /// These properties read and write the backing fields directly, with no checks; assigning
        /// null drops that element from the next ToXml output.
        /// </summary>
        public POSITIVE_INTEGER BASE_TYPE_SIZE
        {
            get
            {
                return m_BASE_TYPE_SIZE;
            }
            set
            {
                m_BASE_TYPE_SIZE = value;
            }
        }

        public POSITIVE_INTEGER MAX_BASE_TYPE_SIZE
        {
            get
            {
                return m_MAX_BASE_TYPE_SIZE;
            }
            set
            {
                m_MAX_BASE_TYPE_SIZE = value;
            }
        }

        public BASE_TYPE_ENCODING_STRING BASE_TYPE_ENCODING
        {
            get
            {
                return m_BASE_TYPE_ENCODING;
            }
            set
            {
                m_BASE_TYPE_ENCODING = value;
            }
        }

        public POSITIVE_INTEGER MEM_ALIGNMENT
        {
            get
            {
                return m_MEM_ALIGNMENT;
            }
            set
            {
                m_MEM_ALIGNMENT = value;
            }
        }

        public BYTE_ORDER_ENUM BYTE_ORDER
        {
            get
            {
                return m_BYTE_ORDER;
            }
            set
            {
                m_BYTE_ORDER = value;
            }
        }

        public NATIVE_DECLARATION_STRING NATIVE_DECLARATION
        {
            get
            {
                return m_NATIVE_DECLARATION;
            }
            set
            {
                m_NATIVE_DECLARATION = value;
            }
        }
        #endregion
        /// <summary>
        /// ToXml_ never opens an element named sTag, so the element that EndElement closes must
        /// already have been started by the caller before this call.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml_(sbXml,sTag);
            sbXml.EndElement('\r', '\n');
        }


        /// <summary>
        /// Writes children only, in this fixed order; reordering these blocks changes the element
        /// order in the output and would no longer match the order FromASLLScanner expects.
        /// </summary>
        internal void ToXml_(XmlStreamWriter sbXml, string sTag)
		{
            // Each child passes its own element name and its schema type name to its ToXml.
            if (m_BASE_TYPE_SIZE != null)
            {
                m_BASE_TYPE_SIZE.ToXml(sbXml, "BASE-TYPE-SIZE", "POSITIVE-INTEGER");
            }
            if (m_MAX_BASE_TYPE_SIZE != null)
            {
                m_MAX_BASE_TYPE_SIZE.ToXml(sbXml, "MAX-BASE-TYPE-SIZE", "POSITIVE-INTEGER");
            }
            if (m_BASE_TYPE_ENCODING != null)
            {
                m_BASE_TYPE_ENCODING.ToXml(sbXml, "BASE-TYPE-ENCODING", "BASE-TYPE-ENCODING-STRING");
            }
            if (m_MEM_ALIGNMENT != null)
            {
                m_MEM_ALIGNMENT.ToXml(sbXml, "MEM-ALIGNMENT", "POSITIVE-INTEGER");
            }
            if (m_BYTE_ORDER != null)
            {
                m_BYTE_ORDER.ToXml(sbXml, "BYTE-ORDER", "BYTE-ORDER-ENUM");
            }
            if (m_NATIVE_DECLARATION != null)
            {
                m_NATIVE_DECLARATION.ToXml(sbXml, "NATIVE-DECLARATION", "NATIVE-DECLARATION-STRING");
            }
        }

        /// <summary>
        /// Scans the six children in the order ToXml_ writes them, and each one is optional. For
        /// example, for input
        /// "&lt;MEM-ALIGNMENT&gt;…&lt;/MEM-ALIGNMENT&gt;&lt;BASE-TYPE-SIZE&gt;…", the first three
        /// tests fail, MEM-ALIGNMENT is read, and the last two fail. The method then returns with
        /// the cursor still at "&lt;BASE-TYPE-SIZE", because an earlier element is never retried.
        /// </summary>
        internal static unsafe SW_BASE_TYPE_NESTED_SEQ FromASLLScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)	//:O	
		{

            // The object is built before anything is matched, but it is discarded by returning
            // null when no child start tag matches.
            SW_BASE_TYPE_NESTED_SEQ o = new SW_BASE_TYPE_NESTED_SEQ();
            #region Initialize
            bScanEndTag = false;
            bool bScannedOK = false;
            System.Exception ex = null;
            #endregion

            // Whitespace between children is skipped before each start-tag test, so the compare
            // starts on '<'.
            s.SkipWhite();
            // xmlOrder is a depth index into xmlTag: it goes up by one before each child and back
            // down after it, so each block leaves it unchanged.
            s.xmlOrder += 1;										//:o
            // The slot at the current depth is set to the child name being tried, whether or not
            // that child is present.
            s.xmlTag[s.xmlOrder] = "BASE-TYPE-SIZE";					//:o
            s.BufferCheck(16);									//(%6.1.1.2%) 
            // The opening prefix is 15 characters, "<" plus the 14-character name, and BufferCheck
            // asks for 16, one more than it compares. The prefix stops before '>', so the rest of
            // the start tag is left to the child type's scanner.
            if (s.CompareString(s.xmlTag_ptr + s.xmlTag_cur, "<BASE-TYPE-SIZE", 15)
               && s.BufferCheck(15))		// POSITIVE_INTEGER   D •<BASE-TYPE-SIZE>•  D •</BASE-TYPE-SIZE>_‡.*_
            {											//:o
                // Moves the cursor, an offset into xmlTag_ptr, past the 15 matched characters.
                s.xmlTag_cur += (uint)(15);
                // This flag is set as soon as the start prefix matches, before the child's content
                // is known to be valid, so it alone decides whether null is returned at the end.
                bScannedOK = true;
                bool bFound;
                o.m_BASE_TYPE_SIZE = POSITIVE_INTEGER.FromASLLScanner(s, out bFound);
                // When the child scanner reports bFound false, no closing tag is looked for and
                // the cursor stays where the child scanner left it.
                if (bFound)
                {
                    // Here 17 covers the 16-character closing prefix "</BASE-TYPE-SIZE" plus the
                    // '>' tested after it.
                    s.BufferCheck(17);		//(%6.1.3.3%) 
                    if (!s.CompareString(s.xmlTag_ptr + s.xmlTag_cur, "</BASE-TYPE-SIZE", 16))
                        s.ScanErrorExpectedEndTag("BASE-TYPE-SIZE");								//:o
                    // The cursor moves past the 16 closing-prefix characters even on the path
                    // where ScanErrorExpectedEndTag was called.
                    s.xmlTag_cur += (uint)(16);
                    // The '>' must follow the name directly: "</BASE-TYPE-SIZE >" with a space
                    // reaches Scan_Err_Missing_GT.
                    if (s.xmlTag_ptr[s.xmlTag_cur] == '>')						//		xmlTag_ptr[xmlTag_cur] NOT at EndElemnet
                    {
                        s.xmlTag_cur++;
                    }
                    else
                    {
                        s.Scan_Err_Missing_GT();
                    }
                }
            }

            // Restores the depth index for the next sibling, so each of the six blocks fills the
            // same xmlTag slot in turn.
            s.xmlOrder -= 1;								//:o
            s.SkipWhite();

            // The same pattern repeats for each child, with lengths taken from that child's name:
            // opening prefix length = name length + 1, closing prefix = name length + 2, and each
            // BufferCheck asks for one more.
            s.xmlOrder += 1;										//:o
            s.xmlTag[s.xmlOrder] = "MAX-BASE-TYPE-SIZE";					//:o
            // "MAX-BASE-TYPE-SIZE" has 18 characters, so the opening prefix is 19, the check asks
            // for 20, and the closing prefix below is 20 with a check of 21.
            s.BufferCheck(20);									//(%6.1.1.2%) 
            if (s.CompareString(s.xmlTag_ptr + s.xmlTag_cur, "<MAX-BASE-TYPE-SIZE", 19)
               && s.BufferCheck(19))		// POSITIVE_INTEGER   D •<MAX-BASE-TYPE-SIZE>•  D •</MAX-BASE-TYPE-SIZE>_‡.*_
            {											//:o
                s.xmlTag_cur += (uint)(19);
                bScannedOK = true;
                bool bFound;
                o.m_MAX_BASE_TYPE_SIZE = POSITIVE_INTEGER.FromASLLScanner(s, out bFound);
                if (bFound)
                {
                    s.BufferCheck(21);		//(%6.1.3.3%) 
                    if (!s.CompareString(s.xmlTag_ptr + s.xmlTag_cur, "</MAX-BASE-TYPE-SIZE", 20))
                        s.ScanErrorExpectedEndTag("MAX-BASE-TYPE-SIZE");								//:o
                    s.xmlTag_cur += (uint)(20);
                    if (s.xmlTag_ptr[s.xmlTag_cur] == '>')						//		xmlTag_ptr[xmlTag_cur] NOT at EndElemnet
                    {
                        s.xmlTag_cur++;
                    }
                    else
                    {
                        s.Scan_Err_Missing_GT();
                    }
                }
            }

            s.xmlOrder -= 1;								//:o
            s.SkipWhite();

            // "BASE-TYPE-ENCODING" also has 18 characters, so its lengths match the block above:
            // 19 and 20 opening, 20 and 21 closing.
            s.xmlOrder += 1;										//:o
            s.xmlTag[s.xmlOrder] = "BASE-TYPE-ENCODING";					//:o
            s.BufferCheck(20);									//(%6.1.1.2%) 
            if (s.CompareString(s.xmlTag_ptr + s.xmlTag_cur, "<BASE-TYPE-ENCODING", 19)
               && s.BufferCheck(19))		// BASE_TYPE_ENCODING_STRING   D •<BASE-TYPE-ENCODING>•  D •</BASE-TYPE-ENCODING>_‡.*_
            {											//:o
                s.xmlTag_cur += (uint)(19);
                bScannedOK = true;
                bool bFound;
                o.m_BASE_TYPE_ENCODING = BASE_TYPE_ENCODING_STRING.FromASLLScanner(s, out bFound);
                if (bFound)
                {
                    s.BufferCheck(21);		//(%6.1.3.3%) 
                    if (!s.CompareString(s.xmlTag_ptr + s.xmlTag_cur, "</BASE-TYPE-ENCODING", 20))
                        s.ScanErrorExpectedEndTag("BASE-TYPE-ENCODING");								//:o
                    s.xmlTag_cur += (uint)(20);
                    if (s.xmlTag_ptr[s.xmlTag_cur] == '>')						//		xmlTag_ptr[xmlTag_cur] NOT at EndElemnet
                    {
                        s.xmlTag_cur++;
                    }
                    else
                    {
                        s.Scan_Err_Missing_GT();
                    }
                }
            }

            s.xmlOrder -= 1;								//:o
            s.SkipWhite();

            // "MEM-ALIGNMENT" has 13 characters, which gives an opening prefix of 14 checked at
            // 15, and a closing prefix of 15 checked at 16.
            s.xmlOrder += 1;										//:o
            s.xmlTag[s.xmlOrder] = "MEM-ALIGNMENT";					//:o
            s.BufferCheck(15);									//(%6.1.1.2%) 
            if (s.CompareString(s.xmlTag_ptr + s.xmlTag_cur, "<MEM-ALIGNMENT", 14)
               && s.BufferCheck(14))		// POSITIVE_INTEGER   D •<MEM-ALIGNMENT>•  D •</MEM-ALIGNMENT>_‡.*_
            {											//:o
                s.xmlTag_cur += (uint)(14);
                bScannedOK = true;
                bool bFound;
                o.m_MEM_ALIGNMENT = POSITIVE_INTEGER.FromASLLScanner(s, out bFound);
                if (bFound)
                {
                    s.BufferCheck(16);		//(%6.1.3.3%) 
                    if (!s.CompareString(s.xmlTag_ptr + s.xmlTag_cur, "</MEM-ALIGNMENT", 15))
                        s.ScanErrorExpectedEndTag("MEM-ALIGNMENT");								//:o
                    s.xmlTag_cur += (uint)(15);
                    if (s.xmlTag_ptr[s.xmlTag_cur] == '>')						//		xmlTag_ptr[xmlTag_cur] NOT at EndElemnet
                    {
                        s.xmlTag_cur++;
                    }
                    else
                    {
                        s.Scan_Err_Missing_GT();
                    }
                }
            }

            s.xmlOrder -= 1;								//:o
            s.SkipWhite();

            // "BYTE-ORDER" has 10 characters, which gives an opening prefix of 11 checked at 12,
            // and a closing prefix of 12 checked at 13.
            s.xmlOrder += 1;										//:o
            s.xmlTag[s.xmlOrder] = "BYTE-ORDER";					//:o
            s.BufferCheck(12);									//(%6.1.1.2%) 
            if (s.CompareString(s.xmlTag_ptr + s.xmlTag_cur, "<BYTE-ORDER", 11)
               && s.BufferCheck(11))		// BYTE_ORDER_ENUM   D •<BYTE-ORDER>•  D •</BYTE-ORDER>_‡.*_
            {											//:o
                s.xmlTag_cur += (uint)(11);
                bScannedOK = true;
                bool bFound;
                o.m_BYTE_ORDER = BYTE_ORDER_ENUM.FromASLLScanner(s, out bFound);
                if (bFound)
                {
                    s.BufferCheck(13);		//(%6.1.3.3%) 
                    if (!s.CompareString(s.xmlTag_ptr + s.xmlTag_cur, "</BYTE-ORDER", 12))
                        s.ScanErrorExpectedEndTag("BYTE-ORDER");								//:o
                    s.xmlTag_cur += (uint)(12);
                    if (s.xmlTag_ptr[s.xmlTag_cur] == '>')						//		xmlTag_ptr[xmlTag_cur] NOT at EndElemnet
                    {
                        s.xmlTag_cur++;
                    }
                    else
                    {
                        s.Scan_Err_Missing_GT();
                    }
                }
            }

            s.xmlOrder -= 1;								//:o
            s.SkipWhite();

            // The last child, NATIVE-DECLARATION, has 18 characters and the same 19/20/20/21
            // lengths. Anything after it is left at the cursor for the caller.
            s.xmlOrder += 1;										//:o
            s.xmlTag[s.xmlOrder] = "NATIVE-DECLARATION";					//:o
            s.BufferCheck(20);									//(%6.1.1.2%) 
            if (s.CompareString(s.xmlTag_ptr + s.xmlTag_cur, "<NATIVE-DECLARATION", 19)
               && s.BufferCheck(19))		// NATIVE_DECLARATION_STRING   D •<NATIVE-DECLARATION>•  D •</NATIVE-DECLARATION>_‡.*_
            {											//:o
                s.xmlTag_cur += (uint)(19);
                bScannedOK = true;
                bool bFound;
                o.m_NATIVE_DECLARATION = NATIVE_DECLARATION_STRING.FromASLLScanner(s, out bFound);
                if (bFound)
                {
                    s.BufferCheck(21);		//(%6.1.3.3%) 
                    if (!s.CompareString(s.xmlTag_ptr + s.xmlTag_cur, "</NATIVE-DECLARATION", 20))
                        s.ScanErrorExpectedEndTag("NATIVE-DECLARATION");								//:o
                    s.xmlTag_cur += (uint)(20);
                    if (s.xmlTag_ptr[s.xmlTag_cur] == '>')						//		xmlTag_ptr[xmlTag_cur] NOT at EndElemnet
                    {
                        s.xmlTag_cur++;
                    }
                    else
                    {
                        s.Scan_Err_Missing_GT();
                    }
                }
            }

            // After the last child, the depth index is back at the value it had on entry, and
            // trailing whitespace has been consumed.
            s.xmlOrder -= 1;								//:o
            s.SkipWhite();

            // Null tells the caller that the whole sequence is absent; an empty object is never
            // returned. A sequence whose only start tag matched but whose child scanner returned
            // null still counts as scanned.
            if (!bScannedOK) return null;									//(%6.1.5.4%) 
            if (ex != null) throw ex;												//(%6.1.2.4%) 
            return o;
        }
    }
}
