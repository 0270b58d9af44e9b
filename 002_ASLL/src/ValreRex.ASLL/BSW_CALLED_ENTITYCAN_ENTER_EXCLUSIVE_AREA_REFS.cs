/*
 * Writes and reads two XML element types: a container that holds a list of child reference
 * objects, and a reference type that carries a DEST enum value, optional string attributes from
 * ARRefBase and text content. Writing goes through XmlStreamWriter. The container writes its
 * opening tag and asks each non-null child to write itself; the reference type writes its
 * attributes from its fields and then its text. Reading goes through an XmlScanner: each static
 * ReadXml reads the scanner's character buffer directly at its current index and moves that index
 * forward, and each FromXml wraps a string in a scanner and hands it to ReadXml. ReadXml returns
 * through bScanEndTag whether the element had content, and the caller must then match the closing
 * tag itself, as the container does for each child.
 */
using ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS;
namespace ValreRex.ASLL
{
using XmlScanner = global::Native.XmlStreamScanner;
    using ValreRex.Xml.Helper;
    using System.Collections.Generic;

    public partial class BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS
    {
        #region Fields

        /// <summary>
        /// Stays null until a child is read or a list is assigned. ReadXml creates it only when at
        /// least one child matches, so an element with no children leaves it null, and the writer
        /// accepts null as well.
        /// </summary>
        protected List<BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF> m_CAN_ENTER_EXCLUSIVE_AREA_REF;
        #endregion


        #region Properties

        /// <summary>
        /// Hands out the stored list itself, so changes made through the getter change what ToXml
        /// writes.
        /// </summary>
        public List<BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF> CAN_ENTER_EXCLUSIVE_AREA_REF
        {
            get { return this.m_CAN_ENTER_EXCLUSIVE_AREA_REF; }
            set { this.m_CAN_ENTER_EXCLUSIVE_AREA_REF = value; }
        }
        #endregion


        #region Serialize

        /// <summary>
        /// Writes the element through WriteXmlContent and then a CR LF pair, so the next element
        /// starts on a new line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            WriteXmlContent(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
        }


        /// <summary>
        /// Writes sTag as an opening tag followed by CR LF, then each non-null child, and ends by
        /// passing sTag to __n6d83278b37037cb5896dce68, so children fall between the two. A null
        /// list or null entries produce an element with no children for those entries. sTag must
        /// not be null because its Length is read.
        /// </summary>
        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Covers '<', the tag, '>' and CR LF, with one to spare. For sTag
            // "CAN-ENTER-EXCLUSIVE-AREA-REFS" (29 characters) it is 34.
            int nCapacity = 5 + sTag.Length;

            sbXml.__n25847212264bcb4a2fbc2383((uint)nCapacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', (char)13, (char)10);

            if (this.m_CAN_ENTER_EXCLUSIVE_AREA_REF != null)
            {
                foreach (BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF oRef in this.m_CAN_ENTER_EXCLUSIVE_AREA_REF)
	            {
		            if(oRef != null)
                    {
                        // The second argument is the tag to write and the third is a type name. In
                        // the reference type shown below, ToXml compares such a name with its own
                        // to decide whether to write xsi:type.
                        oRef.ToXml(sbXml, "CAN-ENTER-EXCLUSIVE-AREA-REF", "BSW-CALLED-ENTITYCAN-ENTER-EXCLUSIVE-AREA-REFSCAN-ENTER-EXCLUSIVE-AREA-REF");
                    };
	            };
            };

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        #endregion


        #region Deserialize

        /// <summary>
        /// The scanner is built with the root tag name, and bScanEndTag is discarded because no
        /// enclosing element follows. The using block disposes the scanner even when ReadXml
        /// throws.
        /// </summary>
        public static BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            using (XmlScanner xo = new XmlScanner(sXml, "CAN-ENTER-EXCLUSIVE-AREA-REFS", false))
            {
                bool bScanEndTag;
                return BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS.ReadXml(xo, out bScanEndTag);
            }
        }


        /// <summary>
        /// Expects the scanner to be placed where the start tag can close. Reads children until
        /// something other than the expected child start appears, and leaves the parent's closing
        /// tag for the caller.
        /// </summary>
        internal unsafe static BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS ReadXml(XmlScanner xs, out bool bScanEndTag)
        {
            BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS oResult = new BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS();

            #region Code before first attribute ...
            #region If no end tag for last element, scan for one.

            bScanEndTag = true;
            // __nc02178d24f5ed778c06f45b1 is the buffer base and __nfbf985a0b409cfd823ca7453 the
            // index of a UTF-16 unit, doubled for the byte offset. A '>' means content follows and
            // is consumed; otherwise __nb20b79d72fb45f4d02c9b038 decides bScanEndTag.
            if (*(ushort*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453) * 2u)) == (ushort)'>')
            {
                ++xs.__nfbf985a0b409cfd823ca7453;
            }
            else
            {
                bScanEndTag = xs.__nb20b79d72fb45f4d02c9b038();
            };
            #endregion

            if (bScanEndTag)
            {
                // Pushes the expected child tag name at the incremented depth
                // __n422bc3492ff34cb974613531. The decrement after the loop pops it, so the normal
                // exit from the loop must pass through that decrement.
                ++xs.__n422bc3492ff34cb974613531;
                xs.__n47583fe7b7ca5a7c666238e6[xs.__n422bc3492ff34cb974613531] = "CAN-ENTER-EXCLUSIVE-AREA-REF";
                // Skip white spaces.
                while (true)
                {
                    xs.__n5e747b5623309ecb8547ce49();
                    xs.__n25847212264bcb4a2fbc2383(30);
                    // Tests '<' and 'C' first as a cheap filter. Then seven 8-byte reads starting
                    // at offset 1 cover 28 units, four per read, and each read has a fixed
                    // constant subtracted. OR-ing the differences gives zero only when every chunk
                    // matches, and __nc8d19c0233e2ff22d8e08c18(29) is checked last.
                    if (*(ushort*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453) * 2u)) == (ushort)'<'
                        && *(ushort*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == (ushort)'C'
                        && ((*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 12666708963688515)
                            | (*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 19422134175400005)
                            | (*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 24770094306230354)
                            | (*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 13u) * 2u)) - 23362788144185411)
                            | (*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 17u) * 2u)) - 12666670310359113)
                            | (*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 21u) * 2u)) - 18296169844310081)
                            | (*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 25u) * 2u)) - 19703544727863341)) == 0
                        && xs.__nc8d19c0233e2ff22d8e08c18(29))
                    {
                        // Skips '<' plus the 28 matched units, which leaves the index just past
                        // the child name when the child reader starts.
                        xs.__nfbf985a0b409cfd823ca7453 += 29;

                        // The list is created on the first match only, so it is never allocated
                        // for an element without children.
                        if (oResult.m_CAN_ENTER_EXCLUSIVE_AREA_REF == null)
                        {
                            oResult.m_CAN_ENTER_EXCLUSIVE_AREA_REF = new List<BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF>();
                        };

                        bool bItemScanEndTag;
                        // Children are appended in document order, so writing the object back
                        // keeps that order.
                        BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF oRef = BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF.ayn(xs, out bItemScanEndTag);
                        oResult.m_CAN_ENTER_EXCLUSIVE_AREA_REF.Add(oRef);

                        // The closing tag is consumed only when the child had content; a child
                        // without content needs nothing more here.
                        if (bItemScanEndTag)
                        {
                            xs.__n25847212264bcb4a2fbc2383(31);
                            // Checks 30 units: one 4-byte read of the first two, then seven 8-byte
                            // reads from offset 2 using the same constants as the start-tag match,
                            // so the closing tag has to repeat those 28 units. Any mismatch calls
                            // __ne0e72642323c3b9944a1ee93 with the child tag name.
                            if (((ulong)(*(uint*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453) * 2u)) - 3080252u)
                                | (*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 12666708963688515)
                                | (*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 19422134175400005)
                                | (*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 24770094306230354)
                                | (*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 14u) * 2u)) - 23362788144185411)
                                | (*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 18u) * 2u)) - 12666670310359113)
                                | (*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 22u) * 2u)) - 18296169844310081)
                                | (*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 26u) * 2u)) - 19703544727863341)) != 0)
                            {
                                xs.__ne0e72642323c3b9944a1ee93("CAN-ENTER-EXCLUSIVE-AREA-REF");
                            };
                            // Moves past the 30 checked units; the following step then handles the
                            // character that ends the tag.
                            xs.__nfbf985a0b409cfd823ca7453 += 30;

                            // Sync current character.
                            if (*(ushort*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453) * 2u)) == (ushort)'>')
                            {
                                ++xs.__nfbf985a0b409cfd823ca7453;
                            }
                            else
                            {
                                xs.__nf4a8642634f5dd9ed1159f35();
                            };
                        };
                    }
                    else
                    {
                        // Any other content ends the loop, including the parent's own closing tag,
                        // which stays unconsumed for the caller.
                        break;
                    };
                };

                if (oResult.m_CAN_ENTER_EXCLUSIVE_AREA_REF != null)
                {
                    // Releases spare list capacity once reading is done; skipped when no child was
                    // found.
                    oResult.m_CAN_ENTER_EXCLUSIVE_AREA_REF.TrimExcess();
                };

                // Pops the child name pushed before the loop, restoring the scanner depth for the
                // caller.
                --xs.__n422bc3492ff34cb974613531;
                // Code after last element.
                xs.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                #region Code after last element ...
                // Skip white spaces.
                xs.__n5e747b5623309ecb8547ce49();
                #endregion
            }
            #endregion

            // Returns a new object even when no children matched; in that case the list stays
            // null.
            return oResult;
        }
        #endregion
        #region Construct & Destruct

        public BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS()
        {
        }


        #endregion
    }

    public partial class BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF : ARRefBase
    {
        #region Fields

        /// <summary>
        /// Set on reading from __n94e3eb4631c0de35e1c1c7c6. When writing, only values below 1
        /// produce text.
        /// </summary>
        protected EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element. Null means no text is written. ReadXml sets it only when
        /// the element had content, and then it is never null because string.Concat returns an
        /// empty string for null parts.
        /// </summary>
        protected string m_Value;
        #endregion


        #region Properties

        public EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUM DEST { get { return this.m_DEST; } set { this.m_DEST = value; } }

        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }
        #endregion


        #region Serialize
        /// <summary>
        /// Writes the element through __n2db1beb22c24b1d2b270bcc3 and then a CR LF pair.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
        }


        /// <summary>
        /// Writes the opening tag, optional xsi:type, DEST every time, then S, T, BASE,
        /// BLUEPRINT-VALUE and INDEX only when non-null, then '&gt;', the text, and finally passes
        /// sTag to __n6d83278b37037cb5896dce68.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fixed parts plus the tag length, with 8 per character of each non-null string. With
            // all strings null and sTag "EXCLUSIVE-AREA-NESTING-ORDER-REF" (32 characters), the
            // total is 213; a 3-character S adds 24.
            int nCapacity = 5 + sTag.Length + 8 + 28 + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + 82 + 12;

            sbXml.__n25847212264bcb4a2fbc2383((uint)nCapacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // A caller that passes this class's own name gets no xsi:type; any other value, null
            // included, makes it write the attribute.
            if (sType != "BSW-CALLED-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"BSW-CALLED-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF\"");
            };

            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // For value 0 the entry at that index of the table is written; for 1 or above the
            // attribute is written empty, as DEST="".
            if ((int)this.m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.dn[(int)this.m_DEST]);
            };

            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            if (this.m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            };
            if (this.m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            };
            if (this.m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            };
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            };
            if (this.m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            };
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // Text goes through the same writer call as the attribute values.
            if(this.m_Value != null) 
            {
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            };
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        #endregion


        #region Deserialize

        /// <summary>
        /// Wraps the string in a scanner rooted at "EXCLUSIVE-AREA-NESTING-ORDER-REF" and discards
        /// bScanEndTag; the using block disposes the scanner.
        /// </summary>
        public static BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            using (XmlScanner xo = new XmlScanner(sXml, "EXCLUSIVE-AREA-NESTING-ORDER-REF", false))
            {
                bool bScanEndTag;
                return BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF.ReadXml(xo, out bScanEndTag);
            }
        }


        /// <summary>
        /// Each pass of the loop tries DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX in turn, so
        /// attributes may come in any order. The loop stops at '&gt;' or "/&gt;" without consuming
        /// them.
        /// </summary>
        internal unsafe static BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF ReadXml(XmlScanner xs, out bool bScanEndTag)
        {
            BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF oResult = new BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF();

            // One flag per attribute catches duplicates. bDESTRequired separately records the
            // required attribute that is checked after the loop.
            bool bDEST = false;
            // Requires attribute 'DEST'.
            bool bDESTRequired = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            for (; ; )
            {
                xs.__n5e747b5623309ecb8547ce49();
                // Match attributes.
                xs.__n25847212264bcb4a2fbc2383(16);
                // Holds the name of the attribute being tried before each test, and is cleared to
                // null once the loop ends.
                xs.__n24ab43d3dfc57203cd8291af = "DEST";
                // Checks the unit at offset 1 against 'E' as an early reject, then one 8-byte read
                // of four units and a check that the unit at offset 4 is '='. On a match it moves
                // 5 units forward.
                if ((*(ushort*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == (ushort)'E') && ((*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453) * 2u)) - 23644254530502724) | (ulong)(uint)(*(ushort*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) - '=')) == 0)
                {
                    xs.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bDEST)
                    {
                        // A second DEST throws before its value is read, so the first value is
                        // kept.
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", xs.__nc56c8504fd170a4b9af90909);
                    };
                    // The number returned for the table is cast straight to the enum.
                    oResult.m_DEST = (EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUM)xs.__n94e3eb4631c0de35e1c1c7c6(c.e.dn);

                    #region Set required bit.
                    bDESTRequired = true;
                    #endregion
                    bDEST = true;
                }
                else
                {
                    xs.__n24ab43d3dfc57203cd8291af = "S";
                    // A single 4-byte read compares two units at once; on a match the index moves
                    // past both.
                    if (*(uint*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453) * 2u)) == (uint)3997779)
                    {
                        xs.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bS)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", xs.__nc56c8504fd170a4b9af90909);
                        };
                        oResult.m_S = xs.__n895a7a184db74916e849a5ff();
                        bS = true;
                    }
                    else
                    {
                        xs.__n24ab43d3dfc57203cd8291af = "T";
                        // Same width as the S test, with a different constant.
                        if (*(uint*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453) * 2u)) == (uint)3997780)
                        {
                            xs.__nfbf985a0b409cfd823ca7453 += 2;
                            if (bT)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", xs.__nc56c8504fd170a4b9af90909);
                            };
                            oResult.m_T = xs.__n895a7a184db74916e849a5ff();
                            bT = true;
                        }
                        else
                        {
                            xs.__n24ab43d3dfc57203cd8291af = "BASE";
                            // Same layout as the DEST test: 'A' at offset 1, four units, then '='.
                            if (*(ushort*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == (ushort)'A' && ((*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453) * 2u)) - 19422129879580738) | (ulong)(uint)(*(ushort*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) - '=')) == 0)
                            {
                                xs.__nfbf985a0b409cfd823ca7453 += 5;
                                if (bBASE)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", xs.__nc56c8504fd170a4b9af90909);
                                };
                                oResult.m_BASE = xs.__n895a7a184db74916e849a5ff();
                                bBASE = true;
                            }
                            else
                            {
                                xs.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // Four 8-byte reads cover 16 units, which are skipped together on
                                // a match.
                                if (*(ushort*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == (ushort)'L' && ((*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453) * 2u)) - 19422138470236226) | (*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) - 21955361721417808) | (*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 8u) * 2u)) - 18296242856329300) | (*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 12u) * 2u)) - 17170269937664076)) == 0)
                                {
                                    xs.__nfbf985a0b409cfd823ca7453 += 16;
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", xs.__nc56c8504fd170a4b9af90909);
                                    };
                                    oResult.m_BLUEPRINT_VALUE = xs.__n895a7a184db74916e849a5ff();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    xs.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // One 8-byte read and one 4-byte read cover 6 units.
                                    if (*(ushort*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == (ushort)'N' && ((*(ulong*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453) * 2u)) - 19422065455923273) | (ulong)(*(uint*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) - (uint)3997784)) == 0)
                                    {
                                        xs.__nfbf985a0b409cfd823ca7453 += 6;
                                        if (bINDEX)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", xs.__nc56c8504fd170a4b9af90909);
                                        };
                                        oResult.m_INDEX = xs.__n895a7a184db74916e849a5ff();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // The index is left on '>' or '/', where the end-of-tag
                                        // check below starts.
                                        if (*(ushort*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453) * 2u)) == (ushort)'>')
                                        {
                                            // Done.
                                            break;
                                        }
                                        else if (*(ushort*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453) * 2u)) == (ushort)'/' && *(ushort*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == (ushort)'>')
                                        {
                                            // Done.
                                            break;
                                        }
                                        else
                                        {
                                            // Any other text goes to __n81a45d805e05f83160c284ff,
                                            // and the loop goes on.
                                            xs.__n81a45d805e05f83160c284ff();
                                        };
                                    };
                                };
                            };
                        };
                    };
                };
            };
            xs.__n24ab43d3dfc57203cd8291af = null;
            // A missing DEST is reported only after all attributes are read, with the type name in
            // the exception.
            if (!bDESTRequired)
            {
                throw new XmlScanException(Error.AttributeRequired, "BSW-CALLED-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF", xs.__nc56c8504fd170a4b9af90909);
            };

            // If no end tag for last element, scan for one.
            bScanEndTag = true;
            // '>' means content follows and is consumed. Otherwise, for example at "/>",
            // __nfe493f531edc16447b242354 decides.
            if (*(ushort*)((byte*)(xs.__nc02178d24f5ed778c06f45b1) + ((xs.__nfbf985a0b409cfd823ca7453) * 2u)) == (ushort)'>')
            {
                ++xs.__nfbf985a0b409cfd823ca7453;
            }
            else
            {
                bScanEndTag = xs.__nfe493f531edc16447b242354();
            };

            if (bScanEndTag)
            {
                // The text is joined from two scanner calls; an element without content leaves
                // Value null.
                string sText = xs.__n07a82d4871b7af9b64a27f37();
                oResult.m_Value = string.Concat(sText, xs.__n2b556f842dd784d15915e97c());

                // Code after last element.
                xs.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Skip white spaces.
                xs.__n5e747b5623309ecb8547ce49();
            };

            return oResult;
        }
        #endregion
        #region Construct & Destruct

        /// <summary>
        /// Leaves DEST at its default of 0, so a new object writes the table entry at index 0 for
        /// DEST.
        /// </summary>
        public BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF()
        {
        }
        #endregion
    }
}
