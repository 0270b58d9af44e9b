/*
 * Converts five schema types to and from XML text. Four of them hold an enumeration value and one
 * holds a string, and each also carries the optional S and T attribute strings. Writing starts at
 * the public ToXml and passes to an internal writer. That writer emits the start tag, an xsi:type
 * attribute when the caller's expected type differs, the S and T attributes, the content and the
 * end tag. Reading starts at the static FromXml, which opens a scanner on the whole string and
 * hands it to a static reader. The reader matches S= and T= in any order, finds where the start
 * tag ends, and only then reads the content. For each enumeration type, the writer and the reader
 * pass the same indexed member of c.e, so its order fixes the mapping in both directions.
 */
using ValreRex.Xml.Dialects.File_CDD_Base_Types;
namespace ValreRex.ASLL
{
    public partial class BUILD_TYPE_ENUM : ARObjectBase
    {
        /// superclass: SIMPLE-TYPE

        protected BUILD_TYPE_ENUM__SIMPLE m_Value;

        /// <summary>
        /// Stores and returns m_Value with no range check. A value of 2 or more can be set here,
        /// and the writer then emits an element with empty content for it.
        /// </summary>
        public BUILD_TYPE_ENUM__SIMPLE Value
        {
          get{ return m_Value; }
          set{ m_Value=value; }
        }

        /// <summary> Converts an object to XML.
        /// </summary>
        /// <param name="sbXml"> the Xml stream to append to
        /// </param>
        /// <param name="sTag">  the tag with which to enclose the object
        /// </param>
        /// <param name="sType"> overrides the schema default type for the outer element
        /// </param>
        public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml,  string sTag,  string sType)
        {
            // The d.h.oop call runs before anything is written. The element text comes from the
            // internal writer, and a CR LF pair is appended after the end tag. Callers that use
            // the internal writer directly get no line break, so the element is not followed by a
            // newline.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
        }

        /// <summary>
        /// Output order is fixed: '&lt;', the tag, the optional xsi:type, S, T, '&gt;', the
        /// content, and then the end tag. Both attributes must come before the '&gt;' because
        /// everything is appended in sequence with no way to go back.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3( ValreRex.Xml.Helper.XmlStreamWriter sbXml,  string sTag,  string sType)
        {
          // This size is passed to the writer before any text goes out. Worked example: a
          // 10-character tag, S null and T of length 2 give 5+10 + 5+0 + 5+16 + 15 + 12 = 68. Each
          // attribute character counts as 8 here. The 15 covers this type's content.
          uint nRequired=
            (uint)(
                      5 + sTag.Length /* "</"+sTag+">" */
                    + 5 + (m_S!=null?m_S.Length*8:0) /* " S=\"" + value + '"' */
                    + 5 + (m_T!=null?m_T.Length*8:0) /* " T=\"" + value + '"' */
                    +15 /* mandatory value */
                    +12 /* '<' (no xsi:type) +' '+ "xsi:type='PREFIXED-NAME'" +'>' */
                  );

          /// append non-optional block
          sbXml.__n25847212264bcb4a2fbc2383(nRequired);
          sbXml.__n34ba19e9bfdbd1b774bd8080('<');
          sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
          // The xsi:type attribute is skipped only when the caller passes exactly
          // "BUILD-TYPE-ENUM". A null sType or any other name causes it to be written, so callers
          // that know the element's declared type should pass that name to keep the output
          // shorter.
          if (sType!="BUILD-TYPE-ENUM")
          {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"BUILD-TYPE-ENUM\"");
          }
          // S is written only when it is non-null, so an empty string still produces S="". The
          // fixed text goes through __n34ba… while the stored value goes through __n3a49…, the
          // same split used for the string content further down.
          if (m_S!=null)
          {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" "+"S"+"=\"");{ sbXml.__n3a49d911419a67196df561c9(m_S); }sbXml.__n34ba19e9bfdbd1b774bd8080('"');
          }
          if (m_T!=null)
          {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" "+"T"+"=\"");{ sbXml.__n3a49d911419a67196df561c9(m_T); }sbXml.__n34ba19e9bfdbd1b774bd8080('"');
          }
          sbXml.__n34ba19e9bfdbd1b774bd8080('>');
          // Only enum values 0 and 1 index into c.e.uh and produce text. Any value of 2 or more
          // leaves the element empty, as in <TAG></TAG>. The bound 2 must match the number of
          // entries in c.e.uh.
          if ((int)m_Value < 2)
          {
            sbXml.__nb34cdb7d35bdf9c33b336216(c.e.uh[(int)m_Value]);
          }
          // The end tag is built from the same sTag as the start tag. Its length is what the 5 +
          // sTag.Length term in the size sum allows for.
          sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary> Returns an object of this type from the given XML document.
        /// </summary>
        public static BUILD_TYPE_ENUM FromXml(string sXml)
        {
          d.h.oop.__n27e57941036901c1dd22e0d4();
          // The scanner is created on the whole string with the schema name "BUILD-TYPE-ENUM" and
          // false. The using block disposes it once nwc returns or throws, so the returned object
          // must not depend on the scanner afterwards.
          using (global::Native.XmlStreamScanner scanner=new global::Native.XmlStreamScanner(sXml,"BUILD-TYPE-ENUM",false))
          {
            // FromXml ignores bScanEndTag. Only callers that read nested elements through nwc
            // directly see whether content was scanned.
            bool bScanEndTag; return nwc(scanner,out bScanEndTag);
          }
        }

        /// <summary>
        /// Builds a new instance from the scanner's current position. It reads attributes first,
        /// then the end of the start tag, then the content. The out flag reports whether the
        /// content step ran.
        /// </summary>
        internal static unsafe BUILD_TYPE_ENUM nwc(global::Native.XmlStreamScanner scanner,out bool bScanEndTag)
        {
          BUILD_TYPE_ENUM result=new BUILD_TYPE_ENUM ();

          /// declare test variables for all members
          bool bSSeen=false;
          // These flags turn a repeated S or T attribute into an exception instead of a silent
          // overwrite. A second S="…" would otherwise replace the first.
          bool bTSeen=false;

          /// aggregate scanning sequence loop
          for(;;)
          {
            // Each pass calls __n5e74… and then asks for 2 characters, because both tests below
            // read two UTF-16 units at the current index.
            scanner.__n5e747b5623309ecb8547ce49();

            /// ensure some required bytes
            scanner.__n25847212264bcb4a2fbc2383(2);

            scanner.__n24ab43d3dfc57203cd8291af="S";
            // This reads two adjacent UTF-16 characters as one uint at byte offset index*2. On a
            // little-endian machine the first character is the low half. With 'S' = 0x53 and '=' =
            // 0x3D, the text "S=" reads as 0x003D0053, which equals ('='<<16 | 'S').
            if (*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))==(uint)('='<<16 | 'S'))
            {
              // Moves past the two characters "S=" so the next scanner call starts at the
              // attribute value.
              scanner.__nfbf985a0b409cfd823ca7453+=2;
              /// process attribute 'S='
              if (bSSeen)
              {
                // A second S attribute aborts the whole read. The exception carries the name "S"
                // and the scanner value __nc565….
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MEMBER_XML_NAME_REASSIGNED,"S",scanner.__nc56c8504fd170a4b9af90909);
              }
              result.m_S=scanner.__n895a7a184db74916e849a5ff();
              bSSeen=true;
            }
            else
            {
              scanner.__n24ab43d3dfc57203cd8291af="T";
              // This is the same two-character match as for S, but for "T=". Because the S test
              // came first, __n24ab… now holds "T" for this attempt.
              if (*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))==(uint)('='<<16 | 'T'))
              {
                scanner.__nfbf985a0b409cfd823ca7453+=2;
                /// process attribute 'T='
                if (bTSeen)
                {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MEMBER_XML_NAME_REASSIGNED,"T",scanner.__nc56c8504fd170a4b9af90909);
                }
                result.m_T=scanner.__n895a7a184db74916e849a5ff();
                bTSeen=true;
              }
              else if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))=='>' || (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))=='/' && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)((scanner.__nfbf985a0b409cfd823ca7453+1)*2))=='>'))
              {
                /// end tag</>/<../>
                break;
              }
              else
              {
                // Any text that is neither S=, T=, '>' nor "/>" goes to __n81a…, and the loop
                // tries again. The loop exits only through the '>' or "/>" test or an exception.
                scanner.__n81a45d805e05f83160c284ff();
              }
            }
          }
          // __n24ab… held "S" or "T" only while attributes were being matched. It is reset to null
          // before the content is read.
          scanner.__n24ab43d3dfc57203cd8291af=null;

          // The loop stopped on either '>' or '/'. When it is '>', the index moves past it and
          // content scanning stays enabled. Otherwise the "/>" case is handed to __nfe49…, whose
          // result decides whether content is read.
          bScanEndTag=true;
          if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))=='>') /* <.../> */
          {
            scanner.__nfbf985a0b409cfd823ca7453++;
          }
          else
          {
            bScanEndTag=scanner.__nfe493f531edc16447b242354();
          }
          if (bScanEndTag)
          {
            scanner.__n5e747b5623309ecb8547ce49();
            // The value comes from __n867… given c.e.uh, the same member the writer indexes. Its
            // integer result is cast straight to the enum with no range check here.
            result.m_Value=
            (BUILD_TYPE_ENUM__SIMPLE)
            scanner.__n867158a931035263b7c6a2c1(c.e.uh);
            scanner.__n5e747b5623309ecb8547ce49();
          }
          else
          {
            // When no content is scanned, m_Value keeps its default of 0, and __n5e74… is still
            // called once.
            scanner.__n5e747b5623309ecb8547ce49();
          }

          // Attributes that were never seen stay null, so writing the result back omits them.
          return result;
        }
        /// <summary>
        /// A new instance has S and T null and m_Value 0, so ToXml on it writes the content for
        /// index 0 of c.e.uh.
        /// </summary>
        public BUILD_TYPE_ENUM()
        {
        }
    }
    public partial class BYTE_ORDER_ENUM : ARObjectBase
    {
        /// superclass: SIMPLE-TYPE

        protected BYTE_ORDER_ENUM__SIMPLE m_Value;

        /// <summary>
        /// Holds any BYTE_ORDER_ENUM__SIMPLE value without a check. Values of 3 or more are written
        /// as empty content.
        /// </summary>
        public BYTE_ORDER_ENUM__SIMPLE Value
        {
          get{ return m_Value; }
          set{ m_Value=value; }
        }

        /// <summary> Converts an object to XML.
        /// </summary>
        /// <param name="sbXml"> the Xml stream to append to
        /// </param>
        /// <param name="sTag">  the tag with which to enclose the object
        /// </param>
        /// <param name="sType"> overrides the schema default type for the outer element
        /// </param>
        public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml,  string sTag,  string sType)
        {
            // The steps match BUILD_TYPE_ENUM.ToXml: the d.h.oop call, the element, then CR LF.
            // Only the type name and the member of c.e differ.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3( ValreRex.Xml.Helper.XmlStreamWriter sbXml,  string sTag,  string sType)
        {
          // This uses the same size formula as BUILD_TYPE_ENUM with 15 for the content. Example: a
          // 14-character tag with both attributes null gives 5+14+5+5+15+12 = 56.
          uint nRequired=
            (uint)(
                      5 + sTag.Length /* "</"+sTag+">" */
                    + 5 + (m_S!=null?m_S.Length*8:0) /* " S=\"" + value + '"' */
                    + 5 + (m_T!=null?m_T.Length*8:0) /* " T=\"" + value + '"' */
                    +15 /* mandatory value */
                    +12 /* '<' (no xsi:type) +' '+ "xsi:type='PREFIXED-NAME'" +'>' */
                  );

          /// append non-optional block
          sbXml.__n25847212264bcb4a2fbc2383(nRequired);
          sbXml.__n34ba19e9bfdbd1b774bd8080('<');
          sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
          // Passing "BYTE-ORDER-ENUM" as sType suppresses the xsi:type attribute. Any other string
          // or null writes it.
          if (sType!="BYTE-ORDER-ENUM")
          {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"BYTE-ORDER-ENUM\"");
          }
          if (m_S!=null)
          {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" "+"S"+"=\"");{ sbXml.__n3a49d911419a67196df561c9(m_S); }sbXml.__n34ba19e9bfdbd1b774bd8080('"');
          }
          if (m_T!=null)
          {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" "+"T"+"=\"");{ sbXml.__n3a49d911419a67196df561c9(m_T); }sbXml.__n34ba19e9bfdbd1b774bd8080('"');
          }
          sbXml.__n34ba19e9bfdbd1b774bd8080('>');
          // Three enum values (0, 1, 2) map through c.e.ui. Adding a value to the enum without
          // extending c.e.ui and this bound makes the writer emit an empty element for it.
          if ((int)m_Value < 3)
          {
            sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ui[(int)m_Value]);
          }
          sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary> Returns an object of this type from the given XML document.
        /// </summary>
        public static BYTE_ORDER_ENUM FromXml(string sXml)
        {
          d.h.oop.__n27e57941036901c1dd22e0d4();
          // This is the same scanner setup as for BUILD_TYPE_ENUM, but with "BYTE-ORDER-ENUM" as
          // the expected name and nwd as the reader.
          using (global::Native.XmlStreamScanner scanner=new global::Native.XmlStreamScanner(sXml,"BYTE-ORDER-ENUM",false))
          {
            bool bScanEndTag; return nwd(scanner,out bScanEndTag);
          }
        }

        /// <summary>
        /// Reads attributes, the end of the start tag and the content in that fixed order. The same
        /// c.e.ui member the writer uses maps text back to the enum.
        /// </summary>
        internal static unsafe BYTE_ORDER_ENUM nwd(global::Native.XmlStreamScanner scanner,out bool bScanEndTag)
        {
          BYTE_ORDER_ENUM result=new BYTE_ORDER_ENUM ();

          /// declare test variables for all members
          bool bSSeen=false;
          bool bTSeen=false;

          /// aggregate scanning sequence loop
          for(;;)
          {
            scanner.__n5e747b5623309ecb8547ce49();

            /// ensure some required bytes
            scanner.__n25847212264bcb4a2fbc2383(2);

            scanner.__n24ab43d3dfc57203cd8291af="S";
            // "S=" is matched before "T=", so __n24ab… holds "S" during this test. A duplicate S
            // throws before the value is read.
            if (*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))==(uint)('='<<16 | 'S'))
            {
              scanner.__nfbf985a0b409cfd823ca7453+=2;
              /// process attribute 'S='
              if (bSSeen)
              {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MEMBER_XML_NAME_REASSIGNED,"S",scanner.__nc56c8504fd170a4b9af90909);
              }
              result.m_S=scanner.__n895a7a184db74916e849a5ff();
              bSSeen=true;
            }
            else
            {
              scanner.__n24ab43d3dfc57203cd8291af="T";
              if (*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))==(uint)('='<<16 | 'T'))
              {
                scanner.__nfbf985a0b409cfd823ca7453+=2;
                /// process attribute 'T='
                if (bTSeen)
                {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MEMBER_XML_NAME_REASSIGNED,"T",scanner.__nc56c8504fd170a4b9af90909);
                }
                result.m_T=scanner.__n895a7a184db74916e849a5ff();
                bTSeen=true;
              }
              else if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))=='>' || (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))=='/' && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)((scanner.__nfbf985a0b409cfd823ca7453+1)*2))=='>'))
              {
                /// end tag</>/<../>
                break;
              }
              else
              {
                scanner.__n81a45d805e05f83160c284ff();
              }
            }
          }
          scanner.__n24ab43d3dfc57203cd8291af=null;

          // This is where the attribute loop stopped. Content is read only when the tag ended with
          // '>' or when __nfe49… returns true for "/>".
          bScanEndTag=true;
          if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))=='>') /* <.../> */
          {
            scanner.__nfbf985a0b409cfd823ca7453++;
          }
          else
          {
            bScanEndTag=scanner.__nfe493f531edc16447b242354();
          }
          if (bScanEndTag)
          {
            scanner.__n5e747b5623309ecb8547ce49();
            // The scanner call with c.e.ui returns an integer that is cast to
            // BYTE_ORDER_ENUM__SIMPLE. The writer's bound of 3 limits output, not input.
            result.m_Value=
            (BYTE_ORDER_ENUM__SIMPLE)
            scanner.__n867158a931035263b7c6a2c1(c.e.ui);
            scanner.__n5e747b5623309ecb8547ce49();
          }
          else
          {
            scanner.__n5e747b5623309ecb8547ce49();
          }

          return result;
        }
        public BYTE_ORDER_ENUM()
        {
        }
    }
    /// <summary>
    /// Unlike the enumeration types, this one holds a plain string. A null value is allowed and is
    /// written as empty content.
    /// </summary>
    public class C_IDENTIFIER_WITH_INDEX : ARObjectBase
    {
        /// superclass: STRING

        protected string m_Value;

        public string Value
        {
          get{ return m_Value; }
          set{ m_Value=value; }
        }

        /// <summary> Converts an object to XML.
        /// </summary>
        /// <param name="sbXml"> the Xml stream to append to
        /// </param>
        /// <param name="sTag">  the tag with which to enclose the object
        /// </param>
        /// <param name="sType"> overrides the schema default type for the outer element
        /// </param>
        public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml,  string sTag,  string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3( ValreRex.Xml.Helper.XmlStreamWriter sbXml,  string sTag,  string sType)
        {
          // Unlike the enum types, this sum uses 23 for the content, which the comment calls
          // optional. Example: a 23-character tag, S of length 1 and T null give 5+23 + 5+8 + 5+0
          // + 23 + 12 = 81.
          uint nRequired=
            (uint)(
                      5 + sTag.Length /* "</"+sTag+">" */
                    + 5 + (m_S!=null?m_S.Length*8:0) /* " S=\"" + value + '"' */
                    + 5 + (m_T!=null?m_T.Length*8:0) /* " T=\"" + value + '"' */
                    +23 /* optional value */
                    +12 /* '<' (no xsi:type) +' '+ "xsi:type='PREFIXED-NAME'" +'>' */
                  );

          // The size computed above is passed to the writer before the '<'. The element is then
          // emitted in the same order as the enum types.
          sbXml.__n25847212264bcb4a2fbc2383(nRequired);
          sbXml.__n34ba19e9bfdbd1b774bd8080('<');
          sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
          // The xsi:type attribute is left out only for an exact "C-IDENTIFIER-WITH-INDEX" match.
          if (sType!="C-IDENTIFIER-WITH-INDEX")
          {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"C-IDENTIFIER-WITH-INDEX\"");
          }
          if (m_S!=null)
          {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" "+"S"+"=\"");{ sbXml.__n3a49d911419a67196df561c9(m_S); }sbXml.__n34ba19e9bfdbd1b774bd8080('"');
          }
          if (m_T!=null)
          {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" "+"T"+"=\"");{ sbXml.__n3a49d911419a67196df561c9(m_T); }sbXml.__n34ba19e9bfdbd1b774bd8080('"');
          }
          sbXml.__n34ba19e9bfdbd1b774bd8080('>');
          /// append optional value
          if (m_Value!=null)
          {
            // The string goes through __n3a49…, the same call used for the attribute values,
            // rather than through a lookup member. A null m_Value writes nothing between the tags.
            sbXml.__n3a49d911419a67196df561c9(m_Value);
          }
          sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary> Returns an object of this type from the given XML document.
        /// </summary>
        public static C_IDENTIFIER_WITH_INDEX FromXml(string sXml)
        {
          d.h.oop.__n27e57941036901c1dd22e0d4();
          // Opens a scanner for "C-IDENTIFIER-WITH-INDEX" on the whole input and disposes it after
          // nwe finishes.
          using (global::Native.XmlStreamScanner scanner=new global::Native.XmlStreamScanner(sXml,"C-IDENTIFIER-WITH-INDEX",false))
          {
            bool bScanEndTag; return nwe(scanner,out bScanEndTag);
          }
        }

        /// <summary>
        /// The attribute handling matches the enum readers. The content step differs: it builds a
        /// string from two scanner calls instead of mapping through a member of c.e.
        /// </summary>
        internal static unsafe C_IDENTIFIER_WITH_INDEX nwe(global::Native.XmlStreamScanner scanner,out bool bScanEndTag)
        {
          C_IDENTIFIER_WITH_INDEX result=new C_IDENTIFIER_WITH_INDEX ();

          /// declare test variables for all members
          bool bSSeen=false;
          bool bTSeen=false;

          /// aggregate scanning sequence loop
          for(;;)
          {
            scanner.__n5e747b5623309ecb8547ce49();

            /// ensure some required bytes
            scanner.__n25847212264bcb4a2fbc2383(2);

            scanner.__n24ab43d3dfc57203cd8291af="S";
            // This is the same little-endian "S=" test as in the other readers. The characters
            // 'S','=' read as 0x003D0053.
            if (*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))==(uint)('='<<16 | 'S'))
            {
              scanner.__nfbf985a0b409cfd823ca7453+=2;
              /// process attribute 'S='
              if (bSSeen)
              {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MEMBER_XML_NAME_REASSIGNED,"S",scanner.__nc56c8504fd170a4b9af90909);
              }
              result.m_S=scanner.__n895a7a184db74916e849a5ff();
              bSSeen=true;
            }
            else
            {
              scanner.__n24ab43d3dfc57203cd8291af="T";
              if (*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))==(uint)('='<<16 | 'T'))
              {
                scanner.__nfbf985a0b409cfd823ca7453+=2;
                /// process attribute 'T='
                if (bTSeen)
                {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MEMBER_XML_NAME_REASSIGNED,"T",scanner.__nc56c8504fd170a4b9af90909);
                }
                result.m_T=scanner.__n895a7a184db74916e849a5ff();
                bTSeen=true;
              }
              else if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))=='>' || (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))=='/' && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)((scanner.__nfbf985a0b409cfd823ca7453+1)*2))=='>'))
              {
                /// end tag</>/<../>
                break;
              }
              else
              {
                scanner.__n81a45d805e05f83160c284ff();
              }
            }
          }
          scanner.__n24ab43d3dfc57203cd8291af=null;

          // bScanEndTag starts true and changes only in the "/>" branch, where __nfe49… decides
          // it.
          bScanEndTag=true;
          if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))=='>') /* <.../> */
          {
            scanner.__nfbf985a0b409cfd823ca7453++;
          }
          else
          {
            bScanEndTag=scanner.__nfe493f531edc16447b242354();
          }
          if (bScanEndTag)
          {
            // The content is the text from __n07a8… followed by the result of __n2b55….
            // Concatenating with "" turns a null sText into an empty string, so after this branch
            // m_Value is never null.
            string sText=
            scanner.__n07a82d4871b7af9b64a27f37();
            result.m_Value=
            ""+(sText)+""+scanner.__n2b556f842dd784d15915e97c();
            scanner.__n5e747b5623309ecb8547ce49();
          }
          else
          {
            // When content is not scanned, m_Value stays null, and writing it back gives an
            // element with no content.
            scanner.__n5e747b5623309ecb8547ce49();
          }

          return result;
        }
        /// <summary>
        /// A new instance has a null value, so its XML is an empty element carrying only the
        /// optional attributes.
        /// </summary>
        public C_IDENTIFIER_WITH_INDEX()
        {
        }
    }
    public partial class CALPRM_AXIS_CATEGORY_ENUM : ARObjectBase
    {
        /// superclass: SIMPLE-TYPE

        protected CALPRM_AXIS_CATEGORY_ENUM__SIMPLE m_Value;

        /// <summary>
        /// Stores any CALPRM_AXIS_CATEGORY_ENUM__SIMPLE value. Only values 0 to 4 have text in the
        /// writer.
        /// </summary>
        public CALPRM_AXIS_CATEGORY_ENUM__SIMPLE Value
        {
          get{ return m_Value; }
          set{ m_Value=value; }
        }

        /// <summary> Converts an object to XML.
        /// </summary>
        /// <param name="sbXml"> the Xml stream to append to
        /// </param>
        /// <param name="sTag">  the tag with which to enclose the object
        /// </param>
        /// <param name="sType"> overrides the schema default type for the outer element
        /// </param>
        public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml,  string sTag,  string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3( ValreRex.Xml.Helper.XmlStreamWriter sbXml,  string sTag,  string sType)
        {
          // This uses the standard formula with 25 for the content. Example: a 25-character tag
          // with no attributes gives 5+25+5+5+25+12 = 77.
          uint nRequired=
            (uint)(
                      5 + sTag.Length /* "</"+sTag+">" */
                    + 5 + (m_S!=null?m_S.Length*8:0) /* " S=\"" + value + '"' */
                    + 5 + (m_T!=null?m_T.Length*8:0) /* " T=\"" + value + '"' */
                    +25 /* mandatory value */
                    +12 /* '<' (no xsi:type) +' '+ "xsi:type='PREFIXED-NAME'" +'>' */
                  );

          /// append non-optional block
          sbXml.__n25847212264bcb4a2fbc2383(nRequired);
          sbXml.__n34ba19e9bfdbd1b774bd8080('<');
          sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
          // The xsi:type attribute is suppressed only when sType is exactly
          // "CALPRM-AXIS-CATEGORY-ENUM".
          if (sType!="CALPRM-AXIS-CATEGORY-ENUM")
          {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CALPRM-AXIS-CATEGORY-ENUM\"");
          }
          if (m_S!=null)
          {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" "+"S"+"=\"");{ sbXml.__n3a49d911419a67196df561c9(m_S); }sbXml.__n34ba19e9bfdbd1b774bd8080('"');
          }
          if (m_T!=null)
          {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" "+"T"+"=\"");{ sbXml.__n3a49d911419a67196df561c9(m_T); }sbXml.__n34ba19e9bfdbd1b774bd8080('"');
          }
          sbXml.__n34ba19e9bfdbd1b774bd8080('>');
          // Five values index c.e.uj. Both this bound and c.e.uj must grow together when the enum
          // gains members, or the new value is written as empty content.
          if ((int)m_Value < 5)
          {
            sbXml.__nb34cdb7d35bdf9c33b336216(c.e.uj[(int)m_Value]);
          }
          sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary> Returns an object of this type from the given XML document.
        /// </summary>
        public static CALPRM_AXIS_CATEGORY_ENUM FromXml(string sXml)
        {
          d.h.oop.__n27e57941036901c1dd22e0d4();
          using (global::Native.XmlStreamScanner scanner=new global::Native.XmlStreamScanner(sXml,"CALPRM-AXIS-CATEGORY-ENUM",false))
          {
            bool bScanEndTag; return nwf(scanner,out bScanEndTag);
          }
        }

        /// <summary>
        /// Same structure as nwc and nwd, reading into a CALPRM_AXIS_CATEGORY_ENUM. A repeated S or
        /// T throws, and any other attribute text goes to __n81a….
        /// </summary>
        internal static unsafe CALPRM_AXIS_CATEGORY_ENUM nwf(global::Native.XmlStreamScanner scanner,out bool bScanEndTag)
        {
          CALPRM_AXIS_CATEGORY_ENUM result=new CALPRM_AXIS_CATEGORY_ENUM ();

          /// declare test variables for all members
          bool bSSeen=false;
          bool bTSeen=false;

          /// aggregate scanning sequence loop
          for(;;)
          {
            scanner.__n5e747b5623309ecb8547ce49();

            /// ensure some required bytes
            scanner.__n25847212264bcb4a2fbc2383(2);

            scanner.__n24ab43d3dfc57203cd8291af="S";
            if (*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))==(uint)('='<<16 | 'S'))
            {
              scanner.__nfbf985a0b409cfd823ca7453+=2;
              /// process attribute 'S='
              if (bSSeen)
              {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MEMBER_XML_NAME_REASSIGNED,"S",scanner.__nc56c8504fd170a4b9af90909);
              }
              result.m_S=scanner.__n895a7a184db74916e849a5ff();
              bSSeen=true;
            }
            else
            {
              scanner.__n24ab43d3dfc57203cd8291af="T";
              if (*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))==(uint)('='<<16 | 'T'))
              {
                scanner.__nfbf985a0b409cfd823ca7453+=2;
                /// process attribute 'T='
                if (bTSeen)
                {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MEMBER_XML_NAME_REASSIGNED,"T",scanner.__nc56c8504fd170a4b9af90909);
                }
                result.m_T=scanner.__n895a7a184db74916e849a5ff();
                bTSeen=true;
              }
              else if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))=='>' || (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))=='/' && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)((scanner.__nfbf985a0b409cfd823ca7453+1)*2))=='>'))
              {
                /// end tag</>/<../>
                break;
              }
              else
              {
                scanner.__n81a45d805e05f83160c284ff();
              }
            }
          }
          scanner.__n24ab43d3dfc57203cd8291af=null;

          bScanEndTag=true;
          if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))=='>') /* <.../> */
          {
            scanner.__nfbf985a0b409cfd823ca7453++;
          }
          else
          {
            bScanEndTag=scanner.__nfe493f531edc16447b242354();
          }
          if (bScanEndTag)
          {
            scanner.__n5e747b5623309ecb8547ce49();
            // The content is mapped through c.e.uj, the member the writer indexes, and the integer
            // is cast to the enum type.
            result.m_Value=
            (CALPRM_AXIS_CATEGORY_ENUM__SIMPLE)
            scanner.__n867158a931035263b7c6a2c1(c.e.uj);
            scanner.__n5e747b5623309ecb8547ce49();
          }
          else
          {
            scanner.__n5e747b5623309ecb8547ce49();
          }

          return result;
        }
        public CALPRM_AXIS_CATEGORY_ENUM()
        {
        }
    }
    public partial class CAN_ADDRESSING_MODE_TYPE : ARObjectBase
    {
        /// superclass: SIMPLE-TYPE

        protected CAN_ADDRESSING_MODE_TYPE__SIMPLE m_Value;

        /// <summary>
        /// Stores any CAN_ADDRESSING_MODE_TYPE__SIMPLE value. Only 0 and 1 produce content when
        /// written.
        /// </summary>
        public CAN_ADDRESSING_MODE_TYPE__SIMPLE Value
        {
          get{ return m_Value; }
          set{ m_Value=value; }
        }

        /// <summary> Converts an object to XML.
        /// </summary>
        /// <param name="sbXml"> the Xml stream to append to
        /// </param>
        /// <param name="sTag">  the tag with which to enclose the object
        /// </param>
        /// <param name="sType"> overrides the schema default type for the outer element
        /// </param>
        public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml,  string sTag,  string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3( ValreRex.Xml.Helper.XmlStreamWriter sbXml,  string sTag,  string sType)
        {
          // Here the content figure is 24. Example: a 24-character tag with T of length 3 gives
          // 5+24 + 5+0 + 5+24 + 24 + 12 = 99.
          uint nRequired=
            (uint)(
                      5 + sTag.Length /* "</"+sTag+">" */
                    + 5 + (m_S!=null?m_S.Length*8:0) /* " S=\"" + value + '"' */
                    + 5 + (m_T!=null?m_T.Length*8:0) /* " T=\"" + value + '"' */
                    +24 /* mandatory value */
                    +12 /* '<' (no xsi:type) +' '+ "xsi:type='PREFIXED-NAME'" +'>' */
                  );

          /// append non-optional block
          sbXml.__n25847212264bcb4a2fbc2383(nRequired);
          sbXml.__n34ba19e9bfdbd1b774bd8080('<');
          sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
          // Passing "CAN-ADDRESSING-MODE-TYPE" as sType omits the xsi:type attribute. Anything
          // else, including null, writes it.
          if (sType!="CAN-ADDRESSING-MODE-TYPE")
          {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CAN-ADDRESSING-MODE-TYPE\"");
          }
          if (m_S!=null)
          {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" "+"S"+"=\"");{ sbXml.__n3a49d911419a67196df561c9(m_S); }sbXml.__n34ba19e9bfdbd1b774bd8080('"');
          }
          if (m_T!=null)
          {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" "+"T"+"=\"");{ sbXml.__n3a49d911419a67196df561c9(m_T); }sbXml.__n34ba19e9bfdbd1b774bd8080('"');
          }
          sbXml.__n34ba19e9bfdbd1b774bd8080('>');
          // This has the same two-value bound as BUILD_TYPE_ENUM, but it indexes c.e.uk instead of
          // c.e.uh.
          if ((int)m_Value < 2)
          {
            sbXml.__nb34cdb7d35bdf9c33b336216(c.e.uk[(int)m_Value]);
          }
          sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary> Returns an object of this type from the given XML document.
        /// </summary>
        public static CAN_ADDRESSING_MODE_TYPE FromXml(string sXml)
        {
          d.h.oop.__n27e57941036901c1dd22e0d4();
          using (global::Native.XmlStreamScanner scanner=new global::Native.XmlStreamScanner(sXml,"CAN-ADDRESSING-MODE-TYPE",false))
          {
            bool bScanEndTag; return nwg(scanner,out bScanEndTag);
          }
        }

        /// <summary>
        /// Parses into a new CAN_ADDRESSING_MODE_TYPE. Attributes are read first, then the end of
        /// the start tag, then the content through c.e.uk.
        /// </summary>
        internal static unsafe CAN_ADDRESSING_MODE_TYPE nwg(global::Native.XmlStreamScanner scanner,out bool bScanEndTag)
        {
          CAN_ADDRESSING_MODE_TYPE result=new CAN_ADDRESSING_MODE_TYPE ();

          /// declare test variables for all members
          bool bSSeen=false;
          bool bTSeen=false;

          /// aggregate scanning sequence loop
          for(;;)
          {
            scanner.__n5e747b5623309ecb8547ce49();

            /// ensure some required bytes
            scanner.__n25847212264bcb4a2fbc2383(2);

            scanner.__n24ab43d3dfc57203cd8291af="S";
            if (*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))==(uint)('='<<16 | 'S'))
            {
              scanner.__nfbf985a0b409cfd823ca7453+=2;
              /// process attribute 'S='
              if (bSSeen)
              {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MEMBER_XML_NAME_REASSIGNED,"S",scanner.__nc56c8504fd170a4b9af90909);
              }
              result.m_S=scanner.__n895a7a184db74916e849a5ff();
              bSSeen=true;
            }
            else
            {
              scanner.__n24ab43d3dfc57203cd8291af="T";
              if (*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))==(uint)('='<<16 | 'T'))
              {
                scanner.__nfbf985a0b409cfd823ca7453+=2;
                /// process attribute 'T='
                if (bTSeen)
                {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MEMBER_XML_NAME_REASSIGNED,"T",scanner.__nc56c8504fd170a4b9af90909);
                }
                result.m_T=scanner.__n895a7a184db74916e849a5ff();
                bTSeen=true;
              }
              else if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))=='>' || (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))=='/' && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)((scanner.__nfbf985a0b409cfd823ca7453+1)*2))=='>'))
              {
                /// end tag</>/<../>
                break;
              }
              else
              {
                scanner.__n81a45d805e05f83160c284ff();
              }
            }
          }
          scanner.__n24ab43d3dfc57203cd8291af=null;

          bScanEndTag=true;
          // '>' ends the start tag, so the index steps past it and content is read. The "/>" form
          // goes to __nfe49….
          if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1+(nint)(scanner.__nfbf985a0b409cfd823ca7453*2))=='>') /* <.../> */
          {
            scanner.__nfbf985a0b409cfd823ca7453++;
          }
          else
          {
            bScanEndTag=scanner.__nfe493f531edc16447b242354();
          }
          if (bScanEndTag)
          {
            scanner.__n5e747b5623309ecb8547ce49();
            // The scanner maps the content through c.e.uk, and the integer result becomes the enum
            // value. Values the writer would skip are not rejected here.
            result.m_Value=
            (CAN_ADDRESSING_MODE_TYPE__SIMPLE)
            scanner.__n867158a931035263b7c6a2c1(c.e.uk);
            scanner.__n5e747b5623309ecb8547ce49();
          }
          else
          {
            scanner.__n5e747b5623309ecb8547ce49();
          }

          return result;
        }
        /// <summary>
        /// A new instance has m_Value 0 and null attributes, so it serializes to the text at c.e.uk
        /// index 0.
        /// </summary>
        public CAN_ADDRESSING_MODE_TYPE()
        {
        }
    }
}
