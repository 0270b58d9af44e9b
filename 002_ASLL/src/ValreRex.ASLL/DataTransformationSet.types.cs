/*
 * Five wrapper classes each hold one value of a matching __SIMPLE enumeration in m_Value and
 * convert it to and from an XML element that may carry S and T attributes. Every class takes the
 * same path: ToXml calls the internal writer and then appends CR and LF, while FromXml opens a
 * scanner over a string and hands it to ScanXml. ScanXml reads attributes until the start tag
 * closes, then reads the value by passing a member of c.e to the scanner. The classes differ only
 * in their element type name, the c.e member they use (vi through vm) and the upper bound the
 * writer checks. The alias declared here names the scanner type that every FromXml and ScanXml
 * below uses.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DataTransformationSet_types;
namespace ValreRex.ASLL
{
    using System.Linq;
    using System.Xml.Serialization;
    using Xml.Helper;
    using static __ne1bf3cb5cc3d292e69c859c8;

    #region Datatypes

    /// <summary>
    /// This enumeration specifies how the limits will be calculated in combination with the values specified in \DataLimit.
    /// </summary>
    
    public partial class DATA_LIMIT_KIND_ENUM : ARObjectBase
    {
    
        /// <summary>
        /// m_Value is the only state this class adds. ScanXml assigns it directly and the writer
        /// reads it directly, bypassing Value, so a check added to the setter would not cover
        /// parsed objects.
        /// </summary>
        protected DATA_LIMIT_KIND_ENUM__SIMPLE m_Value;
        public DATA_LIMIT_KIND_ENUM__SIMPLE Value 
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
        
        #region Helper routines

        /// <summary>
        /// Writes the whole element through the internal writer and then appends CR and LF, so each
        /// element written this way ends its own line. The internal writer on its own leaves the
        /// line open.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r');
            sbXml.__n34ba19e9bfdbd1b774bd8080('\n');
        }
        
        /// <summary>
        /// Emits, in this order, the start tag, an optional xsi:type attribute, S and T when they
        /// are set, the value text and the end tag. The number passed first is computed from the
        /// parts. For an 8-character tag with m_S and m_T both null it is 5+8+5+5+20+12 = 55, and
        /// each attribute string adds eight per character. The 20 equals the character count of
        /// "DATA-LIMIT-KIND-ENUM".
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iCapacity =
                5 + sTag.Length +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                20 +
                12;
            
            sbXml.__n25847212264bcb4a2fbc2383((uint)iCapacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            
            // The xsi:type attribute is left out only when sType is exactly
            // "DATA-LIMIT-KIND-ENUM". Null or any other string, including one that differs only in
            // case, adds it, because string inequality here is an ordinal comparison.
            if (sType != "DATA-LIMIT-KIND-ENUM")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DATA-LIMIT-KIND-ENUM\"");
            }
            
            // S and T are each written only when non-null, so an empty string still produces S="".
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            
            // Only values 0, 1 and 2 index c.e.vi. For 3 or above no text is written, and the end
            // tag follows the '>' directly.
            if ((int)m_Value < 3) 
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.vi[(int)m_Value]);

            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        /// <summary>
        /// Opens the scanner over sXml with this class's element name and runs ScanXml on it. The
        /// using block disposes the scanner even when ScanXml throws. The end-tag flag that ScanXml
        /// reports is discarded here.
        /// </summary>
        public static DATA_LIMIT_KIND_ENUM FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "DATA-LIMIT-KIND-ENUM", false))
            {
                bool bScanEndTag;
                return ScanXml(s, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// The loop accepts S and T in either order, and each at most once. Anything else found at
        /// the position is passed to __n81a45d805e05f83160c284ff before the loop tries again. The
        /// only ways out of the loop are the break on '&gt;' or "/&gt;" and an exception.
        /// </summary>
        internal static unsafe DATA_LIMIT_KIND_ENUM ScanXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            DATA_LIMIT_KIND_ENUM obj = new DATA_LIMIT_KIND_ENUM();
            bool bSCvar = false;
            bool bTCvar = false;
            
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(0x2);
                // The scanner field is set to the name being tested before each comparison, so
                // inside the loop it holds "S" or "T" as the latest candidate. After the loop it
                // is reset to null.
                s.__n24ab43d3dfc57203cd8291af = "S";
                
                // Reads two UTF-16 characters as one uint so that "S=" is matched in a single
                // compare. The name must be followed directly by '='. "S =" or a longer name such
                // as "SX=" does not pass this test.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3D0053 /* "S=" */)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    
                    // A second S attribute throws before its value is read, with the position
                    // already past "S=".
                    if (bSCvar == true)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    
                    // continue restarts the loop, so the test for S runs again before T on the
                    // next attribute.
                    obj.m_S = s.__n895a7a184db74916e849a5ff();
                    bSCvar = true;
                    continue;
                }
                
                s.__n24ab43d3dfc57203cd8291af = "T";
                
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3D0054 /* "T=" */)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    
                    if (bTCvar == true)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    
                    obj.m_T = s.__n895a7a184db74916e849a5ff();
                    bTCvar = true;
                    continue;
                }
                
                // Stops at '>' or at "/>". The character after the current one is checked only
                // when the current character is '/'.
                if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>' || (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '/' && *(char*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == '>'))
                {
                    break;
                }
                
                // An unrecognised attribute goes to this call, and the loop repeats from the S
                // test.
                s.__n81a45d805e05f83160c284ff();
            }
            
            s.__n24ab43d3dfc57203cd8291af = null;
            // bScanEndTag stays true for the '>' case. For "/>" the scanner call in the else
            // branch sets it.
            bScanEndTag = true;
            
            // Moving past '>' places the position at the element content before the value is read.
            if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            
            // When true, the int returned for c.e.vi is cast to DATA_LIMIT_KIND_ENUM__SIMPLE. When
            // false, which happens only on the "/>" path, m_Value keeps the enum default of 0.
            if (bScanEndTag == true)
            {
                s.__n5e747b5623309ecb8547ce49();
                obj.m_Value = (DATA_LIMIT_KIND_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.vi);
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            
            // m_S and m_T stay null on the returned object when their attributes were absent.
            return obj;
        }
        
        #endregion
    } // of .NET class
    
    /// <summary>
    /// This enumeration specifies the behaviour of a Data Transformation when a data access error happens. This data
    /// access error is signaled from the RTE via the operations status RTE_E_DATA_ACCESS_FAILED.
    /// </summary>
    
    public partial class DATA_TRANSFORMATION_ERROR_HANDLING_ENUM : ARObjectBase
    {
    
        /// <summary>
        /// The setter stores any value, including values outside 0 and 1. The writer below writes
        /// no text for such values.
        /// </summary>
        protected DATA_TRANSFORMATION_ERROR_HANDLING_ENUM__SIMPLE m_Value;
        public DATA_TRANSFORMATION_ERROR_HANDLING_ENUM__SIMPLE Value 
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
        
        #region Helper routines

        /// <summary>
        /// Same shape as the other ToXml methods here. The CR LF follows the end tag written by the
        /// internal writer.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r');
            sbXml.__n34ba19e9bfdbd1b774bd8080('\n');
        }
        
        /// <summary>
        /// Example: a 10-character tag with m_S "abc" and m_T null gives 5+10+5+24+5+0+39+12 = 100.
        /// The 39 equals the character count of "DATA-TRANSFORMATION-ERROR-HANDLING-ENUM".
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iCapacity =
                5 + sTag.Length +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                39 +
                12;
            
            sbXml.__n25847212264bcb4a2fbc2383((uint)iCapacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            
            // Comparison is exact. Passing a different enum's name, such as
            // "DATA-TRANSFORMATION-KIND-ENUM", still adds the xsi:type attribute naming this
            // class.
            if (sType != "DATA-TRANSFORMATION-ERROR-HANDLING-ENUM")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DATA-TRANSFORMATION-ERROR-HANDLING-ENUM\"");
            }
            
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            
            // The bound is 2 here, so only 0 and 1 index c.e.vj. Any larger value leaves the
            // element empty.
            if ((int)m_Value < 2) 
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.vj[(int)m_Value]);

            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        public static DATA_TRANSFORMATION_ERROR_HANDLING_ENUM FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            
            // The element name given to the scanner must match this class. The scanner itself, not
            // ScanXml, handles the opening of the tag.
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "DATA-TRANSFORMATION-ERROR-HANDLING-ENUM", false))
            {
                bool bScanEndTag;
                return ScanXml(s, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Parses the attributes and value of one element whose start has already been consumed.
        /// The caller receives bScanEndTag, which tells it whether the value part was read.
        /// </summary>
        internal static unsafe DATA_TRANSFORMATION_ERROR_HANDLING_ENUM ScanXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            DATA_TRANSFORMATION_ERROR_HANDLING_ENUM obj = new DATA_TRANSFORMATION_ERROR_HANDLING_ENUM();
            bool bSCvar = false;
            bool bTCvar = false;
            
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(0x2);
                s.__n24ab43d3dfc57203cd8291af = "S";
                
                // Matches only the exact pair 'S' then '='. On a match the position advances by
                // two so that the value read starts after '='.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3D0053 /* "S=" */)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    
                    if (bSCvar == true)
                    {
                        // The duplicate check comes after the position advance, so the exception
                        // reports a scanner state already past the second "S=".
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    
                    obj.m_S = s.__n895a7a184db74916e849a5ff();
                    bSCvar = true;
                    continue;
                }
                
                s.__n24ab43d3dfc57203cd8291af = "T";
                
                // T is tested only after the S test fails on the same position. On every pass S is
                // tried first.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3D0054 /* "T=" */)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    
                    if (bTCvar == true)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    
                    obj.m_T = s.__n895a7a184db74916e849a5ff();
                    bTCvar = true;
                    continue;
                }
                
                // Both a plain '>' and a self-closing "/>" end the attribute loop. They are told
                // apart just after it.
                if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>' || (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '/' && *(char*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == '>'))
                {
                    break;
                }
                
                s.__n81a45d805e05f83160c284ff();
            }
            
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            
            // On '>' the element has content, so the value is read. On "/>" the scanner call
            // decides whether reading continues.
            if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                // This scanner call is reached only for "/>", and its result alone decides whether
                // a value is read.
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            
            if (bScanEndTag == true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // The int from the scanner is cast without a range check here. Its meaning depends
                // on the order of entries in c.e.vj.
                obj.m_Value = (DATA_TRANSFORMATION_ERROR_HANDLING_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.vj);
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            
            // If no value was read, the returned object carries the enum default of 0.
            return obj;
        }
        
        #endregion
    } // of .NET class
    
    /// <summary>
    /// This enumeration defines the behaviour of a Data Transformation, if the initial value is detected: INIT-VALUE.
    /// </summary>
    
    public partial class DATA_TRANSFORMATION_KIND_ENUM : ARObjectBase
    {
    
        /// <summary>
        /// Holds the value that the writer turns into text through c.e.vk. Both ScanXml and the
        /// writer use the field, not the property.
        /// </summary>
        protected DATA_TRANSFORMATION_KIND_ENUM__SIMPLE m_Value;
        public DATA_TRANSFORMATION_KIND_ENUM__SIMPLE Value 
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
        
        #region Helper routines

        /// <summary>
        /// Callers that need the element without a trailing line break use the internal writer
        /// directly.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r');
            sbXml.__n34ba19e9bfdbd1b774bd8080('\n');
        }
        
        /// <summary>
        /// Example: a 6-character tag, m_S "ab" and m_T "x" give 5+6+5+16+5+8+29+12 = 86. The 29
        /// equals the character count of "DATA-TRANSFORMATION-KIND-ENUM".
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iCapacity =
                5 + sTag.Length +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                29 +
                12;
            
            sbXml.__n25847212264bcb4a2fbc2383((uint)iCapacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            
            // When sType matches "DATA-TRANSFORMATION-KIND-ENUM", the element is written without
            // xsi:type.
            if (sType != "DATA-TRANSFORMATION-KIND-ENUM")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DATA-TRANSFORMATION-KIND-ENUM\"");
            }
            
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            
            // Values 0 to 2 index c.e.vk. A value of 3 or more writes the start and end tags with
            // nothing between them.
            if ((int)m_Value < 3) 
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.vk[(int)m_Value]);

            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        public static DATA_TRANSFORMATION_KIND_ENUM FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            
            // The scanner is disposed on leaving the using block, so the returned object must not
            // depend on it afterwards.
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "DATA-TRANSFORMATION-KIND-ENUM", false))
            {
                bool bScanEndTag;
                return ScanXml(s, out bScanEndTag);
            }
        }
        
        internal static unsafe DATA_TRANSFORMATION_KIND_ENUM ScanXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            DATA_TRANSFORMATION_KIND_ENUM obj = new DATA_TRANSFORMATION_KIND_ENUM();
            bool bSCvar = false;
            bool bTCvar = false;
            
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(0x2);
                s.__n24ab43d3dfc57203cd8291af = "S";
                
                // The S test precedes the T test. Input "T=... S=..." still parses, because
                // continue returns to the top of the loop after each match.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3D0053 /* "S=" */)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    
                    if (bSCvar == true)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    
                    obj.m_S = s.__n895a7a184db74916e849a5ff();
                    bSCvar = true;
                    continue;
                }
                
                s.__n24ab43d3dfc57203cd8291af = "T";
                
                // A second T attribute throws DuplicateAttribute just as S does.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3D0054 /* "T=" */)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    
                    if (bTCvar == true)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    
                    obj.m_T = s.__n895a7a184db74916e849a5ff();
                    bTCvar = true;
                    continue;
                }
                
                // The two-character check for "/>" reads one position ahead only after '/' has
                // matched.
                if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>' || (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '/' && *(char*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == '>'))
                {
                    break;
                }
                
                s.__n81a45d805e05f83160c284ff();
            }
            
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            
            // Advancing one character here skips only the '>'. Leading content is left to the
            // scanner calls in the value branch.
            if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            
            if (bScanEndTag == true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // The value is read between two identical scanner calls. The same call is made
                // alone when no value is read, so both branches end with it.
                obj.m_Value = (DATA_TRANSFORMATION_KIND_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.vk);
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            
            return obj;
        }
        
        #endregion
    } // of .NET class
    
    /// <summary>
    /// This enumeration specifies the way a application data element shall be forwarded by a Data Transformation, if
    /// the return value of the called transformer function was not RTE_E_OK.
    /// This enumeration and the option ForwardStatus are introduced to forward the return value of the transformer
    /// without a previous invocation of RTE_E_OK.
    /// The reason for this specification is that custom transformers as well as the standardized transformer shall
    /// forward their internal computed status information to the application (e.g. send or not send an application
    /// data element).
    /// </summary>
    
    public partial class DATA_TRANSFORMATION_STATUS_FORWARDING_ENUM : ARObjectBase
    {
    
        /// <summary>
        /// Values 0 and 1 are the only ones the writer turns into text through c.e.vl.
        /// </summary>
        protected DATA_TRANSFORMATION_STATUS_FORWARDING_ENUM__SIMPLE m_Value;
        public DATA_TRANSFORMATION_STATUS_FORWARDING_ENUM__SIMPLE Value 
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
        
        #region Helper routines

        /// <summary>
        /// Appends CR and LF after the element that the internal writer produces.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r');
            sbXml.__n34ba19e9bfdbd1b774bd8080('\n');
        }
        
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The 42 equals the character count of "DATA-TRANSFORMATION-STATUS-FORWARDING-ENUM".
            // With a 5-character tag and no attributes the total is 5+5+5+5+42+12 = 74.
            int iCapacity =
                5 + sTag.Length +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                42 +
                12;
            
            sbXml.__n25847212264bcb4a2fbc2383((uint)iCapacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            
            // The attribute text written here repeats the same type name as the comparison above
            // it, so both must change together.
            if (sType != "DATA-TRANSFORMATION-STATUS-FORWARDING-ENUM")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DATA-TRANSFORMATION-STATUS-FORWARDING-ENUM\"");
            }
            
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            
            // Only 0 and 1 index c.e.vl. Larger values write nothing between the tags.
            if ((int)m_Value < 2) 
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.vl[(int)m_Value]);

            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        public static DATA_TRANSFORMATION_STATUS_FORWARDING_ENUM FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            
            // Builds the scanner with this class's element name and the flag false, then delegates
            // all parsing to ScanXml.
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "DATA-TRANSFORMATION-STATUS-FORWARDING-ENUM", false))
            {
                bool bScanEndTag;
                return ScanXml(s, out bScanEndTag);
            }
        }
        
        internal static unsafe DATA_TRANSFORMATION_STATUS_FORWARDING_ENUM ScanXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            DATA_TRANSFORMATION_STATUS_FORWARDING_ENUM obj = new DATA_TRANSFORMATION_STATUS_FORWARDING_ENUM();
            bool bSCvar = false;
            bool bTCvar = false;
            
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(0x2);
                s.__n24ab43d3dfc57203cd8291af = "S";
                
                // Compares two characters at once against "S=", so only an attribute named exactly
                // S is taken here.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3D0053 /* "S=" */)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    
                    if (bSCvar == true)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    
                    obj.m_S = s.__n895a7a184db74916e849a5ff();
                    bSCvar = true;
                    continue;
                }
                
                s.__n24ab43d3dfc57203cd8291af = "T";
                
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3D0054 /* "T=" */)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    
                    // A repeated T raises XmlScanException naming "T", before its value is read.
                    if (bTCvar == true)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    
                    obj.m_T = s.__n895a7a184db74916e849a5ff();
                    bTCvar = true;
                    continue;
                }
                
                // Reaching '>' or "/>" ends the attribute section. No attribute test runs after
                // this point.
                if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>' || (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '/' && *(char*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == '>'))
                {
                    break;
                }
                
                s.__n81a45d805e05f83160c284ff();
            }
            
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            
            if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                // For a self-closing element, bScanEndTag takes the result of this scanner call
                // instead of staying true.
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            
            if (bScanEndTag == true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Passing c.e.vl to the scanner yields an int that is cast to
                // DATA_TRANSFORMATION_STATUS_FORWARDING_ENUM__SIMPLE.
                obj.m_Value = (DATA_TRANSFORMATION_STATUS_FORWARDING_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.vl);
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            
            // On the "/>" path with a false result, m_Value remains 0.
            return obj;
        }
        
        #endregion
    } // of .NET class
    
    /// <summary>
    /// This enumeration specifies how the data transformation shall do the value computation (reflected, answered,
    /// newest value) between server and client. In addition, this enumeration specifies the data value that is being
    /// transformed (last is best, qutoed value, predicted value, initial value).
    /// <REMOVE where="R4.2.1">fmt</REMOVE>
    /// </summary>
    
    public class DATA_TYPE_POLICY_ENUM : ARObjectBase
    {
    
        /// <summary>
        /// Unlike the four classes above, this class is not declared partial, so all of its own
        /// members are declared here.
        /// </summary>
        protected DATA_TYPE_POLICY_ENUM__SIMPLE m_Value;
        public DATA_TYPE_POLICY_ENUM__SIMPLE Value 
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
        
        #region Helper routines

        /// <summary>
        /// Same pattern as the other ToXml methods: the internal writer runs first, then CR and LF
        /// are appended.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r');
            sbXml.__n34ba19e9bfdbd1b774bd8080('\n');
        }
        
        /// <summary>
        /// The 21 equals the character count of "DATA-TYPE-POLICY-ENUM". With a 12-character tag,
        /// m_S null and a 4-character m_T the total is 5+12+5+0+5+32+21+12 = 92.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iCapacity =
                5 + sTag.Length +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                21 +
                12;
            
            sbXml.__n25847212264bcb4a2fbc2383((uint)iCapacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            
            // Without a matching sType, the element names its own type so that a reader can tell
            // which type wrote it.
            if (sType != "DATA-TYPE-POLICY-ENUM")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DATA-TYPE-POLICY-ENUM\"");
            }
            
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            
            // This type has the widest bound in the file: values 0 through 4 index c.e.vm.
            if ((int)m_Value < 5) 
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.vm[(int)m_Value]);

            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        public static DATA_TYPE_POLICY_ENUM FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            
            // FromXml returns whatever ScanXml builds and ignores its end-tag flag.
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "DATA-TYPE-POLICY-ENUM", false))
            {
                bool bScanEndTag;
                return ScanXml(s, out bScanEndTag);
            }
        }
        
        internal static unsafe DATA_TYPE_POLICY_ENUM ScanXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            DATA_TYPE_POLICY_ENUM obj = new DATA_TYPE_POLICY_ENUM();
            bool bSCvar = false;
            bool bTCvar = false;
            
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(0x2);
                s.__n24ab43d3dfc57203cd8291af = "S";
                
                // A successful match moves the position past both characters before the value is
                // read.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3D0053 /* "S=" */)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    
                    if (bSCvar == true)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    
                    obj.m_S = s.__n895a7a184db74916e849a5ff();
                    bSCvar = true;
                    continue;
                }
                
                s.__n24ab43d3dfc57203cd8291af = "T";
                
                // The T test is reached only when the two characters at the position are not "S=".
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3D0054 /* "T=" */)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    
                    if (bTCvar == true)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    
                    obj.m_T = s.__n895a7a184db74916e849a5ff();
                    bTCvar = true;
                    continue;
                }
                
                // The loop ends only here or by an exception. Any other attribute goes to
                // __n81a45d805e05f83160c284ff and the loop repeats.
                if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>' || (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '/' && *(char*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == '>'))
                {
                    break;
                }
                
                s.__n81a45d805e05f83160c284ff();
            }
            
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            
            // A plain '>' keeps bScanEndTag true and moves the position to the content.
            if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                // The result of this call also reaches the caller through the out parameter.
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            
            if (bScanEndTag == true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // The int returned for c.e.vm is cast to DATA_TYPE_POLICY_ENUM__SIMPLE without a
                // range check in this method.
                obj.m_Value = (DATA_TYPE_POLICY_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.vm);
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            
            // Returns the new object, with m_S, m_T and m_Value filled only from what the scan
            // found.
            return obj;
        }
        
        #endregion
    } // of .NET class

    #endregion

} // of namespace
