/*
 * Reads and writes an XML form of a list of references, where each reference has a required DEST
 * enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. The
 * item class writes one element through an XmlStreamWriter and parses one element from an
 * XmlStreamScanner. The collection class nests those items in a wrapper element. Parsing runs
 * through the static FromXml entry points, which open a scanner over the input string and hand it
 * to the internal lub or lud routines. Those routines move the scanner's shared character cursor
 * in place, so the collection parser relies on lub leaving the cursor just past each item before
 * it looks for the next one.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS;




using ValreRex.Xml.Helper;

using cs2 =ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS.__nec407e381d19b79a55375dee;
using string2 =System.String;
using List1 =System.Collections.Generic.List<ValreRex.ASLL.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF>;

namespace ValreRex.ASLL
{
    
    /// <summary>
    /// A single reference item. Besides DEST and Value declared here, it writes and reads the S, T,
    /// BASE, BLUEPRINT-VALUE and INDEX values held in fields it inherits from ARRefBase.
    /// </summary>
    public class SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF : ARRefBase
    {
        
        /// <summary>
        /// Written as the DEST attribute. Only enum values below 3 produce text on output; on input
        /// it is the one attribute whose absence makes parsing throw.
        /// </summary>
        protected SECURE_COM_PROPS__SUBTYPES_ENUM m_DEST;
        
        /// <summary>
        /// Element text content, written after the attributes. It is left unwritten when null,
        /// which gives an empty element body.
        /// </summary>
        protected string m_Value;
        
        public SECURE_COM_PROPS__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }
        
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        
        /// <summary>
        /// Public writer. It writes the element through the internal routine and then adds a
        /// carriage return and line feed. Callers nesting items directly can use the internal
        /// routine to avoid the line break.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        
        /// <summary>
        /// Writes one element named sTag. The order is the open tag, DEST, the optional attributes
        /// in fixed order, the text value, then the close tag.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Computes a size figure from fixed counts plus eight per character of each non-null
            // optional attribute, and passes it to the writer before any output. For example, tag
            // SECURE-COM-PROPS-FOR-TCP-REF (28 characters) with all optional attributes null gives
            // 5+28+8+23+5+5+8+19+9+99+12 = 221, and an S of 3 characters adds 24 to make 245. The
            // text value's length is not part of this figure.
            int len = 5 + sTag.Length + 8 + 23 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 99 + 12;
            sbXml.__n25847212264bcb4a2fbc2383(((uint)(len)));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is emitted only when the caller's type name differs from this
            // class's own schema name. The collection writer passes exactly that name, so items
            // written through it carry no xsi:type.
            if ((sType != "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-TCP-REFSSECURE-COM-PROPS-FOR-TCP-REF"))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-TCP-REFSSECURE-COM-PROPS-FOR-TCP-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The enum value indexes cs2.c.e.hr only when its integer value is below 3. Otherwise
            // the DEST attribute is still written, but as an empty pair of quotes.
            if (((int)(m_DEST)<3))
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(cs2.c.e.hr[((int)(m_DEST))]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            // Each optional attribute is written only when its field is non-null. An empty string
            // therefore still produces the attribute with empty quotes, while null omits it
            // entirely.
            if (!(m_S == null))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (!(m_T == null))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (!(m_BASE == null))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (!(m_BLUEPRINT_VALUE == null))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (!(m_INDEX == null))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if (!(m_Value == null))
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            // Closes the element with the same tag name that opened it, so sTag must not change
            // between the two calls.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        /// <summary>
        /// Parses a whole string whose root element is SECURE-COM-PROPS-FOR-TCP-REF. The scanner is
        /// disposed by the using block even when lub throws, and the end-tag flag from lub is
        /// discarded.
        /// </summary>
        public static SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s_local = new global::Native.XmlStreamScanner(sXml, "SECURE-COM-PROPS-FOR-TCP-REF", false))
            {
                bool scanEndTag;
                return lub(s_local, out scanEndTag);
            }
        }
        
        /// <summary>
        /// Parses one item starting with the cursor inside the open tag, just past its name. It
        /// loops over attributes until the tag ends, checks that DEST was seen, then reads any text
        /// content. bScanEndTag reports whether the element had a body, so a caller can consume the
        /// matching close tag.
        /// </summary>
        internal unsafe static SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF lub(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF obj = new SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF();
            // One flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX. They
            // turn a second occurrence of the same attribute into an Error.Repeat exception
            // instead of a silent overwrite.
            bool flag = false;
            bool flag2 = false;
            bool flag3 = false;
            bool flag4 = false;
            bool flag5 = false;
            bool flag6 = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // The figure 16 matches the widest comparison in this loop, the BLUEPRINT-VALUE
                // test, which reads four longs, or 16 UTF-16 code units, from the cursor.
                s.__n25847212264bcb4a2fbc2383(16);
                s.__n24ab43d3dfc57203cd8291af=("DEST");
                // Each attribute test compares the code units at the cursor against packed
                // constants in one expression, OR-ing the differences so that a single zero check
                // decides the match. On a match the cursor advances by the number of units
                // compared, here 5.
                if ((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 69) && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 23644254530502724L) | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 61)) == 0))
                {
                    s.__nfbf985a0b409cfd823ca7453+=5;
                    if (flag)
                    {
                        throw new XmlScanException(Error.Repeat, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The attribute text is turned into an enum by passing the same cs2.c.e.hr
                    // table the writer indexes, so reading and writing share one list of names.
                    obj.m_DEST = (SECURE_COM_PROPS__SUBTYPES_ENUM)(s.__n94e3eb4631c0de35e1c1c7c6(cs2.c.e.hr));
                    flag = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af=("S");
                    // S and T are short enough that one uint read, covering two code units,
                    // decides the match. The cursor then advances by 2.
                    if (((*((uint*)((((nint)(s.__nc02178d24f5ed778c06f45b1))+(((nint)(s.__nfbf985a0b409cfd823ca7453))*2)))))==3997779))
                    {
                        s.__nfbf985a0b409cfd823ca7453+=2;
                        if (flag2)
                        {
                            throw new XmlScanException(Error.Repeat, "S", s.__nc56c8504fd170a4b9af90909);
                        }
                        obj.m_S = s.__n895a7a184db74916e849a5ff();
                        flag2 = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af=("T");
                        if (((*((uint*)((((nint)(s.__nc02178d24f5ed778c06f45b1))+(((nint)(s.__nfbf985a0b409cfd823ca7453))*2)))))==3997780))
                        {
                            s.__nfbf985a0b409cfd823ca7453+=2;
                            if (flag3)
                            {
                                throw new XmlScanException(Error.Repeat, "T", s.__nc56c8504fd170a4b9af90909);
                            }
                            obj.m_T = s.__n895a7a184db74916e849a5ff();
                            flag3 = true;
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af=("BASE");
                            if ((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 65) && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422129879580738L) | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 61)) == 0))
                            {
                                s.__nfbf985a0b409cfd823ca7453+=5;
                                if (flag4)
                                {
                                    throw new XmlScanException(Error.Repeat, "BASE", s.__nc56c8504fd170a4b9af90909);
                                }
                                obj.m_BASE = s.__n895a7a184db74916e849a5ff();
                                flag4 = true;
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af=("BLUEPRINT-VALUE");
                                // The longest test, four long reads covering 16 code units,
                                // guarded first by a check on the second unit so that most
                                // non-matching names are rejected after one read.
                                if ((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 76) && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422138470236226L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 21955361721417808L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 8) * 2)) - 18296242856329300L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 12) * 2)) - 17170269937664076L)) == 0))
                                {
                                    s.__nfbf985a0b409cfd823ca7453+=16;
                                    if (flag5)
                                    {
                                        throw new XmlScanException(Error.Repeat, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    }
                                    obj.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    flag5 = true;
                                }
                                else
                                {
                                    s.__n24ab43d3dfc57203cd8291af=("INDEX");
                                    // INDEX compares one long and one uint, six code units in all,
                                    // and advances the cursor by 6.
                                    if ((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 78) && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422065455923273L) | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 3997784u)) == 0))
                                    {
                                        s.__nfbf985a0b409cfd823ca7453+=6;
                                        if (flag6)
                                        {
                                            throw new XmlScanException(Error.Repeat, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        }
                                        obj.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        flag6 = true;
                                    }
                                    else
                                    {
                                        // When no attribute matched, the loop ends only if the
                                        // code units at the cursor pass this end-of-tag check. Any
                                        // other unmatched attribute is handed to
                                        // __n81a45d805e05f83160c284ff, and the loop continues, so
                                        // unknown attributes do not stop parsing here.
                                        if ((((*(((ushort*)((((nint)(s.__nc02178d24f5ed778c06f45b1))+(((nint)((s.__nfbf985a0b409cfd823ca7453*2))))))))==62)||((((*(((ushort*)((((nint)(s.__nc02178d24f5ed778c06f45b1))+(((nint)((s.__nfbf985a0b409cfd823ca7453*2))))))))==47)&&((*(((ushort*)((((nint)(s.__nc02178d24f5ed778c06f45b1))+(((nint)(((s.__nfbf985a0b409cfd823ca7453+1))*2))))))))==62)))))))
                                        {
                                            break;
                                        }
                                        s.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The name slot set before each test is cleared once attribute scanning is over.
            s.__n24ab43d3dfc57203cd8291af=(null);
            // DEST is the only attribute whose absence is rejected after the loop. The others stay
            // null if not present.
            if (!(flag))
            {
                throw new XmlScanException(Error.Missing_Tag, "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-TCP-REFSSECURE-COM-PROPS-FOR-TCP-REF", s.__nc56c8504fd170a4b9af90909);
            }
            // If the single code unit at the cursor passes this check, the cursor steps over it
            // and the element is treated as having a body. Otherwise the scanner call decides and
            // its result becomes bScanEndTag.
            bScanEndTag = true;
            if ((((*(((ushort*)((((nint)(s.__nc02178d24f5ed778c06f45b1))+(((nint)((s.__nfbf985a0b409cfd823ca7453*2))))))))==62))))
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                string2 name = s.__n07a82d4871b7af9b64a27f37();
                // The text value is the concatenation of two scanner reads taken in this order, so
                // both calls must stay in sequence.
                obj.m_Value = name+s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return obj;
        }
        
    }
    
    public partial class SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS
    {
        
        /// <summary>
        /// Holds the parsed items. It stays null when the input has no items, because lud creates
        /// it only on the first match.
        /// </summary>
        protected List1 m_SECURE_COM_PROPS_FOR_TCP_REF;
        
        public List1 SECURE_COM_PROPS_FOR_TCP_REF
        {
            get
            {
                return m_SECURE_COM_PROPS_FOR_TCP_REF;
            }
            set
            {
                m_SECURE_COM_PROPS_FOR_TCP_REF = value;
            }
        }
        
        /// <summary>
        /// Public writer for the wrapper element. It appends a carriage return and line feed after
        /// the close tag, as the item writer does.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            luc(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        
        /// <summary>
        /// Writes the open tag followed by a line break, then every non-null item as a
        /// SECURE-COM-PROPS-FOR-TCP-REF child, then the close tag. The size figure passed first
        /// only counts the open tag, 5 plus the tag length.
        /// </summary>
        internal void luc(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int len = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383(((uint)(len)));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list still produces the open and close tags, giving an empty wrapper rather
            // than no element.
            if (!(m_SECURE_COM_PROPS_FOR_TCP_REF == null))
            {
                foreach (ValreRex.ASLL.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF item in m_SECURE_COM_PROPS_FOR_TCP_REF)
                {
                    // Null entries in the list are skipped, so a list holding only nulls writes
                    // the same output as an empty one.
                    if (!(item == null))
                    {
                        // Each item goes through its public ToXml, so every child is followed by
                        // its own line break.
                        item.ToXml(sbXml, "SECURE-COM-PROPS-FOR-TCP-REF", "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-TCP-REFSSECURE-COM-PROPS-FOR-TCP-REF");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        /// <summary>
        /// Parses a whole string whose root element is SECURE-COM-PROPS-FOR-TCP-REFS, disposing the
        /// scanner afterwards and discarding the end-tag flag.
        /// </summary>
        public static SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s_local = new global::Native.XmlStreamScanner(sXml, "SECURE-COM-PROPS-FOR-TCP-REFS", false))
            {
                bool scanEndTag;
                return lud(s_local, out scanEndTag);
            }
        }
        
        /// <summary>
        /// Parses the wrapper with the cursor inside its open tag. If the tag has a body, it
        /// repeatedly matches child open tags, delegates each child to lub and consumes the child's
        /// close tag. It stops at the first position that does not start a child element.
        /// </summary>
        internal unsafe static SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS lud(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS obj = new SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS();
            // Same body check as in lub: a passing code unit is stepped over, otherwise the
            // scanner call decides whether there is content to read.
            bScanEndTag = true;
            if ((((*(((ushort*)((((nint)(s.__nc02178d24f5ed778c06f45b1))+(((nint)((s.__nfbf985a0b409cfd823ca7453*2))))))))==62))))
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // Raises a counter on the scanner and stores the expected child name at that index
                // of a scanner array. The counter is lowered again after the loop, so the two must
                // stay paired.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]=("SECURE-COM-PROPS-FOR-TCP-REF");
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(30);
                    // Any mismatch in the 29 code units compared here, which is one unit plus the
                    // 28-character child name, or a failing __nc8d19c0233e2ff22d8e08c18(29) call,
                    // ends the loop. Other content therefore ends the child list rather than
                    // raising an error at this point.
                    if ((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) != 60) || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) != 83) || (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 23925660787736659L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 18859016717664338L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 22518191415427151L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 23362766669545554L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17) * 2)) - 23081287397277741L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 21) * 2)) - 22518285905166381L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 25) * 2)) - 19703544727863341L)) != 0) || (!(s.__nc8d19c0233e2ff22d8e08c18(29))))
                    {
                        break;
                    }
                    s.__nfbf985a0b409cfd823ca7453+=29;
                    // The list is created lazily on the first matched child. A wrapper with no
                    // children therefore leaves the property null rather than holding an empty
                    // list.
                    if (obj.m_SECURE_COM_PROPS_FOR_TCP_REF == null)
                    {
                        obj.m_SECURE_COM_PROPS_FOR_TCP_REF = new List1();
                    }
                    bool itemScanEndTag;
                    // lub continues from the cursor just past the child name and moves it past the
                    // child's attributes and body. Its end-tag flag decides whether a close tag
                    // must be consumed here.
                    obj.m_SECURE_COM_PROPS_FOR_TCP_REF.Add(ValreRex.ASLL.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF.lub(s, out itemScanEndTag));
                    if (itemScanEndTag)
                    {
                        // 31 covers the 30 units of the closing comparison plus the one unit
                        // checked after it.
                        s.__n25847212264bcb4a2fbc2383(31);
                        // Compares 30 code units, which is two units plus the same 28-character
                        // name. On a mismatch it hands the expected name to
                        // __ne0e72642323c3b9944a1ee93 before still advancing by 30.
                        if ((((long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252u)) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 23925660787736659L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 18859016717664338L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 22518191415427151L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 23362766669545554L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18) * 2)) - 23081287397277741L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 22) * 2)) - 22518285905166381L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 26) * 2)) - 19703544727863341L)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SECURE-COM-PROPS-FOR-TCP-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=30;
                        // After the close tag, a passing code unit is stepped over; otherwise
                        // __nf4a8642634f5dd9ed1159f35 handles what follows.
                        if ((((*(((ushort*)((((nint)(s.__nc02178d24f5ed778c06f45b1))+(((nint)((s.__nfbf985a0b409cfd823ca7453*2))))))))==62))))
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Shrinks the list's spare capacity once all children are read. It is skipped when
                // no child was found and the list is still null.
                if (!(obj.m_SECURE_COM_PROPS_FOR_TCP_REF == null))
                {
                    obj.m_SECURE_COM_PROPS_FOR_TCP_REF.TrimExcess();
                }
                // Restores the counter raised before the loop, so the scanner's nesting state
                // matches what it was on entry.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return obj;
        }
        
    }
    
}
