/*
 * Five wrapper classes each turn one enumerated value, plus optional S and T strings, into an XML
 * element and parse such an element back into a new instance. On the write path, ToXml calls
 * __n2db1beb22c24b1d2b270bcc3. That method writes the opening tag, an xsi:type attribute when the
 * caller's expected type name differs, the S and T attributes, the value text and the closing
 * call, and ToXml then passes a line break to the writer. On the read path, FromXml wraps the
 * input string in an XmlStreamScanner that it disposes. It hands the scanner to the class's static
 * parser (nzv, nzw, nzx, nzy or nzz), which collects S and T, rejects a repeated one, and then
 * reads the value. The classes differ only in their element type name, the capacity constant, the
 * bound on written values and the c.e member (xt, xu, xv, xw or xx) that both the writer and the
 * parser use.
 */
using ValreRex.Xml.Dialects.File_SimpleTypes_ETH_ETHERNET;
namespace ValreRex.ASLL
{
    using System;

    /// <summary>
    /// Wraps one ETH_GLOBAL_TIME_MESSAGE_FORMAT_ENUM__SIMPLE value. The writer indexes c.e.xt by
    /// that value and the parser passes the same c.e.xt to the scanner, so the two sides have to
    /// change together.
    /// </summary>
    public class ETH_GLOBAL_TIME_MESSAGE_FORMAT_ENUM : ARObjectBase
    {
        /// <summary>
        /// A new instance, or one parsed from an element whose value step is skipped, keeps the
        /// enum's zero value here.
        /// </summary>
        protected ETH_GLOBAL_TIME_MESSAGE_FORMAT_ENUM__SIMPLE m_Value;

        public ETH_GLOBAL_TIME_MESSAGE_FORMAT_ENUM__SIMPLE Value { get{return m_Value;} set{m_Value=value;} }

        /// <summary>
        /// d.h.oop.__n27e57941036901c1dd22e0d4 runs before any output. The element is then written
        /// in full, followed by '\r' and '\n', so every element written through ToXml ends with a
        /// line break.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
            return;
        }


        /// <summary>
        /// Writes in a fixed order: '&lt;' and sTag, optional xsi:type, optional S, optional T,
        /// '&gt;', value text, then __n6d83278b37037cb5896dce68 with sTag.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            int capacity;
            // The sum is an estimate handed to the writer before any text. 35 equals the length of
            // ETH-GLOBAL-TIME-MESSAGE-FORMAT-ENUM, and each S or T character counts eight. For
            // sTag VALUE, no S and a two-character T: 5+5+5+0+5+16+35+12 = 83.
            capacity = 5 + sTag.Length + 5 + ((this.m_S == null ? 0 : this.m_S.Length * 8)) + 5 + ((this.m_T == null ? 0 : this.m_T.Length * 8)) + 35 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The attribute is written only when sType differs from this element's own type name.
            // A null sType also differs, so it gets the attribute too.
            if ((sType != "ETH-GLOBAL-TIME-MESSAGE-FORMAT-ENUM"))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ETH-GLOBAL-TIME-MESSAGE-FORMAT-ENUM\"");
            }
            // A null S leaves the attribute out entirely. Attribute values go through
            // __n3a49d911419a67196df561c9, while the literal parts go through
            // __n34ba19e9bfdbd1b774bd8080.
            if ((this.m_S != null))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if ((this.m_T != null))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A value of 2 or more writes no text between '>' and the closing call, but the
            // element is still closed below.
            if (((int)this.m_Value < 2))
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.xt[(int)this.m_Value]);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
            return;
        }

        /// <summary>
        /// The scanner gets the input, this type's name and false, and it is disposed when the
        /// using block ends. The end-tag flag that nzv reports is not used by this method.
        /// </summary>
        public static ValreRex.ASLL.ETH_GLOBAL_TIME_MESSAGE_FORMAT_ENUM FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ETH-GLOBAL-TIME-MESSAGE-FORMAT-ENUM", false))
            {
                bool scanEndTag;
                return ValreRex.ASLL.ETH_GLOBAL_TIME_MESSAGE_FORMAT_ENUM.nzv(scanner, out scanEndTag);
            }
        }

        /// <summary>
        /// Parses from the scanner's current position. A loop collects S and T, and then the form
        /// of the tag ending decides whether the value is read. bScanEndTag tells the caller which
        /// ending was taken.
        /// </summary>
        internal static unsafe ValreRex.ASLL.ETH_GLOBAL_TIME_MESSAGE_FORMAT_ENUM nzv(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.ETH_GLOBAL_TIME_MESSAGE_FORMAT_ENUM result;
            bool hasS;
            bool hasT;
            result = new ValreRex.ASLL.ETH_GLOBAL_TIME_MESSAGE_FORMAT_ENUM();
            hasS = false;
            hasT = false;
            // Each pass tests one position: S first, then T, then the end-of-tag test, and
            // otherwise hands the position to __n81a45d805e05f83160c284ff. The loop leaves only
            // through the break or an exception.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                // The attribute name under test is stored on the scanner before each comparison
                // and cleared to null after the loop.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // Reads two UTF-16 units at once as a 32-bit value, at the base
                // __nc02178d24f5ed778c06f45b1 plus the index times two bytes, and compares them
                // with the constant for S. The T test below uses a constant one larger.
                if ((*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL)))) == 3997779u))
                {
                    // On a match, the index moves past both units before the value is read.
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 2u);
                    // A second S in the same tag throws DuplicateAttribute, carrying the scanner's
                    // __nc56c8504fd170a4b9af90909, rather than overwriting the first value.
                    if ((hasS != false))
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    // m_S takes whatever __n895a7a184db74916e849a5ff returns. The continue
                    // restarts the pass, so T is not tested at the position just consumed.
                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    hasS = true;
                    continue;
                }
                // T is tested only after the S test fails, on the same two units at the same
                // index.
                s.__n24ab43d3dfc57203cd8291af = "T";
                if ((*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL)))) == 3997780u))
                {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 2u);
                    if ((hasT != false))
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_T = s.__n895a7a184db74916e849a5ff();
                    hasT = true;
                    continue;
                }
                // The loop ends when the current unit is 62, or when it is 47 and the next unit is
                // 62. Neither test consumes input; the step after the loop does that.
                if ((((*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL))))) == 62) || ((((*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL))))) == 47) && ((*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)))))) == 62)))))
                {
                    break;
                }
                // Anything at this position that is neither S, T nor a tag ending goes to
                // __n81a45d805e05f83160c284ff before the next pass.
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // When the unit is 62, the index steps one past it and bScanEndTag stays true. In the
            // 47 case, bScanEndTag comes from __nfe493f531edc16447b242354 instead.
            if ((*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL)))) == 62))
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            // m_Value is read only when bScanEndTag is true. Otherwise only
            // __n5e747b5623309ecb8547ce49 runs, and m_Value keeps its zero value.
            if ((bScanEndTag != false))
            {
                s.__n5e747b5623309ecb8547ce49();
                // The int returned for c.e.xt is cast to the enum with no range check, so m_Value
                // holds whatever number comes back.
                result.m_Value = ((ValreRex.ASLL.ETH_GLOBAL_TIME_MESSAGE_FORMAT_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.xt));
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
    }

    public partial class ETHERNET_CONNECTION_NEGOTIATION_ENUM : ARObjectBase
    {
        /// <summary>
        /// Same layout as ETH_GLOBAL_TIME_MESSAGE_FORMAT_ENUM, but holding
        /// ETHERNET_CONNECTION_NEGOTIATION_ENUM__SIMPLE values and using c.e.xu for both writing
        /// and reading.
        /// </summary>
        protected ETHERNET_CONNECTION_NEGOTIATION_ENUM__SIMPLE m_Value;

        public ETHERNET_CONNECTION_NEGOTIATION_ENUM__SIMPLE Value { get{return m_Value;} set{m_Value=value;} }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // d.h.oop.__n27e57941036901c1dd22e0d4 runs first, then the element, then the '\r','\n'
            // pair.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
            return;
        }


        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            int capacity;
            // 36 is the length of ETHERNET-CONNECTION-NEGOTIATION-ENUM. With sTag X, a
            // three-character S and no T: 5+1+5+24+5+0+36+12 = 88.
            capacity = 5 + sTag.Length + 5 + ((this.m_S == null ? 0 : this.m_S.Length * 8)) + 5 + ((this.m_T == null ? 0 : this.m_T.Length * 8)) + 36 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is skipped only when the caller already expects this exact
            // type name.
            if ((sType != "ETHERNET-CONNECTION-NEGOTIATION-ENUM"))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ETHERNET-CONNECTION-NEGOTIATION-ENUM\"");
            }
            if ((this.m_S != null))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if ((this.m_T != null))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // Values 0 to 2 write text from c.e.xu. A value of 3 or more leaves the element empty,
            // yet it is still closed.
            if (((int)this.m_Value < 3))
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.xu[(int)this.m_Value]);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
            return;
        }

        public static ValreRex.ASLL.ETHERNET_CONNECTION_NEGOTIATION_ENUM FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is created with this class's type name and disposed on leaving the using
            // block, even when nzw throws.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ETHERNET-CONNECTION-NEGOTIATION-ENUM", false))
            {
                bool scanEndTag;
                return ValreRex.ASLL.ETHERNET_CONNECTION_NEGOTIATION_ENUM.nzw(scanner, out scanEndTag);
            }
        }

        /// <summary>
        /// Same steps as nzv, differing only in the result type and in passing c.e.xu when the
        /// value is read.
        /// </summary>
        internal static unsafe ValreRex.ASLL.ETHERNET_CONNECTION_NEGOTIATION_ENUM nzw(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.ETHERNET_CONNECTION_NEGOTIATION_ENUM result;
            bool hasS;
            bool hasT;
            result = new ValreRex.ASLL.ETHERNET_CONNECTION_NEGOTIATION_ENUM();
            hasS = false;
            hasT = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                s.__n24ab43d3dfc57203cd8291af = "S";
                if ((*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL)))) == 3997779u))
                {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 2u);
                    // Repeating S within one tag throws before m_S is touched, so the first value
                    // is never replaced.
                    if ((hasS != false))
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    hasS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if ((*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL)))) == 3997780u))
                {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 2u);
                    if ((hasT != false))
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    // T is stored only after the duplicate check, so a tag carrying T twice throws
                    // instead of keeping the last value.
                    result.m_T = s.__n895a7a184db74916e849a5ff();
                    hasT = true;
                    continue;
                }
                // Both ending forms are only detected here; which form was found is decided after
                // the loop.
                if ((((*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL))))) == 62) || ((((*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL))))) == 47) && ((*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)))))) == 62)))))
                {
                    break;
                }
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            if ((*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL)))) == 62))
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                // In the 47 case, whether the value is read depends entirely on what
                // __nfe493f531edc16447b242354 returns.
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if ((bScanEndTag != false))
            {
                s.__n5e747b5623309ecb8547ce49();
                // The value read through c.e.xu is cast to
                // ETHERNET_CONNECTION_NEGOTIATION_ENUM__SIMPLE without a bounds check here.
                result.m_Value = ((ValreRex.ASLL.ETHERNET_CONNECTION_NEGOTIATION_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.xu));
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
    }

    public partial class ETHERNET_COUPLING_PORT_SCHEDULER_ENUM : ARObjectBase
    {
        /// <summary>
        /// Holds an ETHERNET_COUPLING_PORT_SCHEDULER_ENUM__SIMPLE value. Writing and reading both
        /// go through c.e.xv.
        /// </summary>
        protected ETHERNET_COUPLING_PORT_SCHEDULER_ENUM__SIMPLE m_Value;

        public ETHERNET_COUPLING_PORT_SCHEDULER_ENUM__SIMPLE Value { get{return m_Value;} set{m_Value=value;} }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
            return;
        }


        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            int capacity;
            // 37 is the length of ETHERNET-COUPLING-PORT-SCHEDULER-ENUM. With sTag V and neither S
            // nor T: 5+1+5+0+5+0+37+12 = 65.
            capacity = 5 + sTag.Length + 5 + ((this.m_S == null ? 0 : this.m_S.Length * 8)) + 5 + ((this.m_T == null ? 0 : this.m_T.Length * 8)) + 37 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // A null or different sType adds xsi:type naming this class's element type.
            if ((sType != "ETHERNET-COUPLING-PORT-SCHEDULER-ENUM"))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ETHERNET-COUPLING-PORT-SCHEDULER-ENUM\"");
            }
            if ((this.m_S != null))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if ((this.m_T != null))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // Values 0 to 2 have text. A value of 3 or more writes none between the tags.
            if (((int)this.m_Value < 3))
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.xv[(int)this.m_Value]);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
            return;
        }

        public static ValreRex.ASLL.ETHERNET_COUPLING_PORT_SCHEDULER_ENUM FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // Parsing begins with a scanner bound to ETHERNET-COUPLING-PORT-SCHEDULER-ENUM, and
            // the end-tag flag is dropped.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ETHERNET-COUPLING-PORT-SCHEDULER-ENUM", false))
            {
                bool scanEndTag;
                return ValreRex.ASLL.ETHERNET_COUPLING_PORT_SCHEDULER_ENUM.nzx(scanner, out scanEndTag);
            }
        }

        /// <summary>
        /// Same steps as nzv, with c.e.xv used for the value.
        /// </summary>
        internal static unsafe ValreRex.ASLL.ETHERNET_COUPLING_PORT_SCHEDULER_ENUM nzx(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.ETHERNET_COUPLING_PORT_SCHEDULER_ENUM result;
            bool hasS;
            bool hasT;
            result = new ValreRex.ASLL.ETHERNET_COUPLING_PORT_SCHEDULER_ENUM();
            hasS = false;
            hasT = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                s.__n24ab43d3dfc57203cd8291af = "S";
                if ((*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL)))) == 3997779u))
                {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 2u);
                    if ((hasS != false))
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    hasS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if ((*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL)))) == 3997780u))
                {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 2u);
                    if ((hasT != false))
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_T = s.__n895a7a184db74916e849a5ff();
                    hasT = true;
                    continue;
                }
                // The end-of-tag test runs only after both attribute tests fail at the current
                // index.
                if ((((*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL))))) == 62) || ((((*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL))))) == 47) && ((*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)))))) == 62)))))
                {
                    break;
                }
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // A 62 here is stepped over by one unit, so the scanner sits just after the opening
            // tag when the value is read.
            if ((*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL)))) == 62))
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if ((bScanEndTag != false))
            {
                s.__n5e747b5623309ecb8547ce49();
                // The int from c.e.xv becomes the enum value as is; this happens only when
                // bScanEndTag is true.
                result.m_Value = ((ValreRex.ASLL.ETHERNET_COUPLING_PORT_SCHEDULER_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.xv));
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
    }

    public partial class ETHERNET_MAC_LAYER_TYPE_ENUM : ARObjectBase
    {
        /// <summary>
        /// Holds an ETHERNET_MAC_LAYER_TYPE_ENUM__SIMPLE value, with c.e.xw on both the writing and
        /// reading side.
        /// </summary>
        protected ETHERNET_MAC_LAYER_TYPE_ENUM__SIMPLE m_Value;

        public ETHERNET_MAC_LAYER_TYPE_ENUM__SIMPLE Value { get{return m_Value;} set{m_Value=value;} }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
            return;
        }


        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            int capacity;
            // 28 is the length of ETHERNET-MAC-LAYER-TYPE-ENUM. With sTag ELEMENT, and one
            // character each in S and T: 5+7+5+8+5+8+28+12 = 78.
            capacity = 5 + sTag.Length + 5 + ((this.m_S == null ? 0 : this.m_S.Length * 8)) + 5 + ((this.m_T == null ? 0 : this.m_T.Length * 8)) + 28 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if ((sType != "ETHERNET-MAC-LAYER-TYPE-ENUM"))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ETHERNET-MAC-LAYER-TYPE-ENUM\"");
            }
            if ((this.m_S != null))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if ((this.m_T != null))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // Only values below 3 are looked up in c.e.xw and written. Larger values produce an
            // empty element.
            if (((int)this.m_Value < 3))
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.xw[(int)this.m_Value]);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
            return;
        }

        public static ValreRex.ASLL.ETHERNET_MAC_LAYER_TYPE_ENUM FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is bound to ETHERNET-MAC-LAYER-TYPE-ENUM and disposed when the block
            // ends.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ETHERNET-MAC-LAYER-TYPE-ENUM", false))
            {
                bool scanEndTag;
                return ValreRex.ASLL.ETHERNET_MAC_LAYER_TYPE_ENUM.nzy(scanner, out scanEndTag);
            }
        }

        /// <summary>
        /// Same steps as nzv, with c.e.xw used for the value.
        /// </summary>
        internal static unsafe ValreRex.ASLL.ETHERNET_MAC_LAYER_TYPE_ENUM nzy(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.ETHERNET_MAC_LAYER_TYPE_ENUM result;
            bool hasS;
            bool hasT;
            result = new ValreRex.ASLL.ETHERNET_MAC_LAYER_TYPE_ENUM();
            hasS = false;
            hasT = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                s.__n24ab43d3dfc57203cd8291af = "S";
                if ((*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL)))) == 3997779u))
                {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 2u);
                    if ((hasS != false))
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    hasS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if ((*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL)))) == 3997780u))
                {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 2u);
                    // A repeated T throws DuplicateAttribute with the scanner's
                    // __nc56c8504fd170a4b9af90909 as the last argument.
                    if ((hasT != false))
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_T = s.__n895a7a184db74916e849a5ff();
                    hasT = true;
                    continue;
                }
                if ((((*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL))))) == 62) || ((((*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL))))) == 47) && ((*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)))))) == 62)))))
                {
                    break;
                }
                // Input that matches neither attribute nor a tag ending is passed to
                // __n81a45d805e05f83160c284ff, and the loop tests again.
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            if ((*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL)))) == 62))
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if ((bScanEndTag != false))
            {
                s.__n5e747b5623309ecb8547ce49();
                // The value from c.e.xw is stored only when bScanEndTag is true; otherwise m_Value
                // stays at zero.
                result.m_Value = ((ValreRex.ASLL.ETHERNET_MAC_LAYER_TYPE_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.xw));
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
    }

    public partial class ETHERNET_PHYSICAL_LAYER_TYPE_ENUM : ARObjectBase
    {
        /// <summary>
        /// Holds an ETHERNET_PHYSICAL_LAYER_TYPE_ENUM__SIMPLE value. Both directions use c.e.xx,
        /// which the writer indexes for up to eleven values.
        /// </summary>
        protected ETHERNET_PHYSICAL_LAYER_TYPE_ENUM__SIMPLE m_Value;

        public ETHERNET_PHYSICAL_LAYER_TYPE_ENUM__SIMPLE Value { get{return m_Value;} set{m_Value=value;} }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
            return;
        }


        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            int capacity;
            // 33 is the length of ETHERNET-PHYSICAL-LAYER-TYPE-ENUM. With sTag TYPE, and two
            // characters each in S and T: 5+4+5+16+5+16+33+12 = 96.
            capacity = 5 + sTag.Length + 5 + ((this.m_S == null ? 0 : this.m_S.Length * 8)) + 5 + ((this.m_T == null ? 0 : this.m_T.Length * 8)) + 33 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if ((sType != "ETHERNET-PHYSICAL-LAYER-TYPE-ENUM"))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ETHERNET-PHYSICAL-LAYER-TYPE-ENUM\"");
            }
            if ((this.m_S != null))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if ((this.m_T != null))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // Values 0 to 10 have text from c.e.xx. A value of 11 or more leaves the element empty
            // but still closed.
            if (((int)this.m_Value < 11))
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.xx[(int)this.m_Value]);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
            return;
        }

        public static ValreRex.ASLL.ETHERNET_PHYSICAL_LAYER_TYPE_ENUM FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is bound to ETHERNET-PHYSICAL-LAYER-TYPE-ENUM. The end-tag flag from nzz
            // is not used by this method.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ETHERNET-PHYSICAL-LAYER-TYPE-ENUM", false))
            {
                bool scanEndTag;
                return ValreRex.ASLL.ETHERNET_PHYSICAL_LAYER_TYPE_ENUM.nzz(scanner, out scanEndTag);
            }
        }

        /// <summary>
        /// Same steps as nzv, with c.e.xx used for the value.
        /// </summary>
        internal static unsafe ValreRex.ASLL.ETHERNET_PHYSICAL_LAYER_TYPE_ENUM nzz(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.ETHERNET_PHYSICAL_LAYER_TYPE_ENUM result;
            bool hasS;
            bool hasT;
            result = new ValreRex.ASLL.ETHERNET_PHYSICAL_LAYER_TYPE_ENUM();
            hasS = false;
            hasT = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                s.__n24ab43d3dfc57203cd8291af = "S";
                // S and T are each found by one 32-bit read of two UTF-16 units at the current
                // index.
                if ((*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL)))) == 3997779u))
                {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 2u);
                    if ((hasS != false))
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    hasS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if ((*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL)))) == 3997780u))
                {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 2u);
                    if ((hasT != false))
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_T = s.__n895a7a184db74916e849a5ff();
                    hasT = true;
                    continue;
                }
                if ((((*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL))))) == 62) || ((((*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL))))) == 47) && ((*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)))))) == 62)))))
                {
                    break;
                }
                s.__n81a45d805e05f83160c284ff();
            }
            // The attribute name on the scanner is reset to null before the tag ending is handled.
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            if ((*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * 2uL)))) == 62))
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if ((bScanEndTag != false))
            {
                s.__n5e747b5623309ecb8547ce49();
                // The int returned for c.e.xx is cast to ETHERNET_PHYSICAL_LAYER_TYPE_ENUM__SIMPLE
                // with no range check in this method.
                result.m_Value = ((ValreRex.ASLL.ETHERNET_PHYSICAL_LAYER_TYPE_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.xx));
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            // The result carries any S and T found, plus m_Value, which is zero when the value
            // step was skipped.
            return result;
        }
    }

}
