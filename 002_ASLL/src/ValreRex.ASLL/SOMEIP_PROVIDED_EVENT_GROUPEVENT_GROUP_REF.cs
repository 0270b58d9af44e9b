/*
 * Writes and reads one reference element that has a required DEST enum attribute, five optional
 * string attributes (S, T, BASE, BLUEPRINT-VALUE, INDEX) and text content held in Value. On
 * output, ToXml hands the work to __n2db1beb22c24b1d2b270bcc3, which writes the start tag,
 * attributes and text through the writer, and then ToXml adds CR LF. On input, FromXml opens a
 * scanner over the string and passes it to lsn. lsn advances the scanner's cursor in place through
 * the attributes, rejects duplicates and a missing DEST, and then reads the content. The scanner
 * is the only state shared between these steps, so lsn must leave its cursor wherever the caller
 * expects to resume.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_PROVIDED_EVENT_GROUPEVENT_GROUP_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class SOMEIP_PROVIDED_EVENT_GROUPEVENT_GROUP_REF : ARRefBase
    {

        // Attribute
        protected SOMEIP_EVENT_GROUP__SUBTYPES_ENUM m_DEST;

        // Value
        protected string m_Value;



        /// <summary>
        /// Gets or sets Attribute DEST
        /// </summary>
        public SOMEIP_EVENT_GROUP__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }

        /// <summary>
        /// Gets or sets Value
        /// </summary>
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }




        /// <summary>
        /// Delegates the element to the internal writer and then appends CR and LF, so each element
        /// written this way ends its own line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);

            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums fixed counts, plus 8 per character of each non-null optional attribute.
            // Example: sTag "EVENT-GROUP-REF" (15 chars) with all five optional attributes null
            // gives 5+15+8+18+5+5+8+19+9+42+12 = 146.
            var __set_this = 5 + sTag.Length+ 8 + 18+
                5 + (m_S != null ? m_S.Length * 8 : 0)+
                5 + (m_T != null ? m_T.Length * 8 : 0)+
                8 + (m_BASE != null ? m_BASE.Length * 8 : 0)+
                19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)+
                9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)+
                42+
                12;

            // The total goes to the writer before any text is written, so it has to be computed
            // from the current field values first.
            sbXml.__n25847212264bcb4a2fbc2383((uint)__set_this);

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);


            // xsi:type is added only when the caller's expected type differs from this element's
            // own type name; passing that exact literal as sType omits it.
            if (sType != "SOMEIP-PROVIDED-EVENT-GROUPEVENT-GROUP-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SOMEIP-PROVIDED-EVENT-GROUPEVENT-GROUP-REF\"");
            }

            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            if ((int)m_DEST < 1)
            {
              sbXml.__nb34cdb7d35bdf9c33b336216(c.e.sk[(int)m_DEST]);
            }

            sbXml.__n34ba19e9bfdbd1b774bd8080('"');


            // Each optional attribute is written only when its field is non-null; an empty string
            // still produces the attribute with empty quotes.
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
            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            sbXml.__n34ba19e9bfdbd1b774bd8080('>');

            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }


            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        
        /// <summary>
        /// The scanner is created for tag name "EVENT-GROUP-REF" and disposed by the using block
        /// even when lsn throws. The out flag from lsn is discarded here.
        /// </summary>
        public static SOMEIP_PROVIDED_EVENT_GROUPEVENT_GROUP_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            using (__n6045912dfca806d1449910ff __left_scanner = new __n6045912dfca806d1449910ff(sXml, "EVENT-GROUP-REF", false))
            {
                SOMEIP_PROVIDED_EVENT_GROUPEVENT_GROUP_REF __return_value = lsn(__left_scanner, out bool __ghost_param);

                return __return_value;
            }
        }
        

        /// <summary>
        /// Starts with a new instance and fills it from the scanner as the cursor moves past the
        /// attributes, then past the content. bScanEndTag tells the caller whether the content
        /// branch ran.
        /// </summary>
        internal unsafe static SOMEIP_PROVIDED_EVENT_GROUPEVENT_GROUP_REF lsn(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            SOMEIP_PROVIDED_EVENT_GROUPEVENT_GROUP_REF result = new SOMEIP_PROVIDED_EVENT_GROUPEVENT_GROUP_REF();

            // There is one presence flag per attribute. A second occurrence of any attribute
            // throws DuplicateAttribute, and after the loop the DEST flag alone decides
            // MissingAttribute.
            bool bAttributeDESTPresent = false;


            bool bAttributeSPresent = false;


            bool bAttributeTPresent = false;


            bool bAttributeBASEPresent = false;


            bool bAttributeBLUEPRINT_VALUEPresent = false;


            bool bAttributeINDEXPresent = false;


            // Scan through available Attributes, until either
            // '>' or '/>' is encountered, if no attributes are available exit the loop.
            while (true)
            {	
                // Each pass first makes two scanner calls. It then stores the candidate attribute
                // name in the scanner before testing, so that name is the one a DuplicateAttribute
                // exception reports.
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // Reads UTF-16 units at the cursor through raw pointers: 'E' at position +1 as a
                // cheap early-out, one 8-byte read of positions 0–3 compared against a constant,
                // and '=' at position +4. Only when all three match is this the DEST branch.
                if (*(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == (ushort)'E' && *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) - 23644254530502724L == 0 && (ushort)(*(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 4) * 2))) - '=' == 0)
                {
                    // Skips five characters: the four covered by the 8-byte read plus '='.
                    s.__nfbf985a0b409cfd823ca7453 += 5;

                    if (bAttributeDESTPresent)
                    { 
                        throw new XmlScanException(Error.DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_DEST = (SOMEIP_EVENT_GROUP__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.sk);
					
                    bAttributeDESTPresent = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                // A single 4-byte read covers two characters, and the match advances by exactly
                // those two.
                if (*(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == 3997779)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;

                    if (bAttributeSPresent)
                    { 
                        throw new XmlScanException(Error.DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                    }

                    // The attribute value comes from a scanner call, which continues from the
                    // cursor that was just advanced.
                    result.m_S = s.__n895a7a184db74916e849a5ff();
					
                    bAttributeSPresent = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == 3997780)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;

                    if (bAttributeTPresent)
                    { 
                        throw new XmlScanException(Error.DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_T = s.__n895a7a184db74916e849a5ff();
					
                    bAttributeTPresent = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                // Same shape as the DEST test: 'A' at +1 as the early-out, an 8-byte read of
                // positions 0–3, '=' at +4, then an advance of 5.
                if (*(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == (ushort)'A' && *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) - 19422129879580738L == 0 && (ushort)(*(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 4) * 2))) - '=' == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;

                    if (bAttributeBASEPresent)
                    { 
                        throw new XmlScanException(Error.DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_BASE = s.__n895a7a184db74916e849a5ff();
					
                    bAttributeBASEPresent = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // 'L' at +1 is the early-out, followed by four 8-byte reads at offsets 0, 4, 8 and
                // 12, which cover 16 characters; that is why the cursor then moves 16.
                if (*(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == (ushort)'L' && *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) - 19422138470236226L == 0 && *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)((4 + s.__nfbf985a0b409cfd823ca7453) * 2))) - 21955361721417808L == 0 && *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)((8 + s.__nfbf985a0b409cfd823ca7453) * 2))) - 18296242856329300L == 0 && *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)((12 + s.__nfbf985a0b409cfd823ca7453) * 2))) - 17170269937664076L == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;

                    if (bAttributeBLUEPRINT_VALUEPresent)
                    { 
                        throw new XmlScanException(Error.DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					
                    bAttributeBLUEPRINT_VALUEPresent = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                // 'N' at +1, an 8-byte read at offset 0 and a 4-byte read at offset 4 together
                // cover six characters, matching the advance of 6.
                if (*(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == (ushort)'N' && *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) - 19422065455923273L == 0 && (*(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)((4 + s.__nfbf985a0b409cfd823ca7453) * 2))) - 3997784) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6;

                    if (bAttributeINDEXPresent)
                    { 
                        throw new XmlScanException(Error.DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_INDEX = s.__n895a7a184db74916e849a5ff();
					
                    bAttributeINDEXPresent = true;
                    continue;
                }
                // The loop stops at '>' or at '/' followed by '>', without consuming either, so
                // the test after the loop reads the same position.
                if (*(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == (ushort)'>' || *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == (ushort)'/' && *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 * 2) + 2)) == (ushort)'>')
                {
                    break;
                }
                // Text that matches no known attribute and is not a tag end is passed to this
                // scanner call before the next pass.
                s.__n81a45d805e05f83160c284ff();
            }

            // Cleared so that later errors do not carry the last attribute name tried.
            s.__n24ab43d3dfc57203cd8291af = null;


            if (!bAttributeDESTPresent)
            {
                throw new XmlScanException(Error.MissingAttribute, "SOMEIP-PROVIDED-EVENT-GROUPEVENT-GROUP-REF", s.__nc56c8504fd170a4b9af90909);
            }

            bScanEndTag = true;

            // '>' means content follows and is consumed here. For '/>' the flag comes from a
            // scanner call instead and is passed out to the caller.
            if (*(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == (ushort)'>')
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            // Scan the ContentData, it is of 'mixed' ContentType
            if (bScanEndTag)
            {


                // Value joins the results of two scanner calls. It is assigned only in this
                // branch, so the other branch leaves it null.
                string content = s.__n07a82d4871b7af9b64a27f37();
                result.m_Value = content + s.__n2b556f842dd784d15915e97c();
                
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Both branches end with the same scanner call that each attribute pass begins
                // with.
                s.__n5e747b5623309ecb8547ce49();
            }

            return result;
        }

    }
}
