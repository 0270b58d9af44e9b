/*
 * Writes and reads an XML element whose content is one child chosen from CAN, ETH and FR global
 * time domain property elements, kept in Choice. Writing runs ToXml into hdf, which writes the
 * open tag, hands the child to its own ToXml and writes the close tag. Reading runs FromXml into
 * hdg, which reads the scanner's character buffer at its cursor through CurrentChar and MatchesAt
 * and tries each child name in a fixed order. hdg shares the scanner's depth counter and name
 * array with the child parsers, storing each candidate name one level deeper before trying it and
 * stepping back afterwards.
 */
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPS;
namespace ValreRex.ASLL
{
   using System.Text;
   using ValreRex.Xml.Helper;


    public class GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPS
    {
        /// <summary>
        /// Holds the parsed child or null; hdf writes inner content only for the three known props
        /// types, so any other ARObjectBase gives an empty element.
        /// </summary>
        protected ARObjectBase m_Choice;
        public ARObjectBase Choice { get => m_Choice; set => m_Choice = value; }
        
        // output
        #region XML output
        
            /// <summary>
            /// XML Writing function
            /// </summary>
            /// <param name="sbXml">Writer to write to</param>
            /// <param name="sTag">Tag name of the XML element</param>
            public void ToXml(XmlStreamWriter sbXml, string sTag)
            {
            d.h.oop.__n27e57941036901c1dd22e0d4();
		
				///
				/// Writes this instance as XML to the passed StringBuilder with indentation level.
				/// 
                hdf(sbXml, sTag);
                // The line break goes after the close tag that hdf writes, and only on this public
                // path.
                sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
            }
            internal void hdf(XmlStreamWriter sbXml, string sTag)
            {
                // Worked example: for sTag "GLOBAL-TIME-DOMAIN-PROPS" (24 chars) L is 29, one more
                // than the 28 chars of "<tag>" plus CR LF written next, the same one-more pattern
                // the parser uses.
                var L = 5 + sTag.Length;

                sbXml.__n25847212264bcb4a2fbc2383((uint)L);
                sbXml.__n34ba19e9bfdbd1b774bd8080('<');
                sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
                sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
                // Each as-cast yields null for any other type, so only the matching branch writes;
                // a null Choice leaves nothing between the tags.
                CAN_GLOBAL_TIME_DOMAIN_PROPS canProps = Choice as CAN_GLOBAL_TIME_DOMAIN_PROPS;
                if (canProps != null) {canProps.ToXml(sbXml, "CAN-GLOBAL-TIME-DOMAIN-PROPS","CAN-GLOBAL-TIME-DOMAIN-PROPS");}
                ETH_GLOBAL_TIME_DOMAIN_PROPS ethProps = Choice as ETH_GLOBAL_TIME_DOMAIN_PROPS;
                if (ethProps != null) {ethProps.ToXml(sbXml, "ETH-GLOBAL-TIME-DOMAIN-PROPS","ETH-GLOBAL-TIME-DOMAIN-PROPS");}
                FR_GLOBAL_TIME_DOMAIN_PROPS frProps = Choice as FR_GLOBAL_TIME_DOMAIN_PROPS;
                if (frProps != null) {frProps.ToXml(sbXml, "FR-GLOBAL-TIME-DOMAIN-PROPS","FR-GLOBAL-TIME-DOMAIN-PROPS");}
                sbXml.__n6d83278b37037cb5896dce68(sTag);
            }

        #endregion
        #region XML input

            /// <summary>
            /// Instantiate a new GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPS
            /// </summary>
            /// <param name="sXml">Initialize with parsable Xml Text</param>
            public static GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPS FromXml(string sXml)
            {
            d.h.oop.__n27e57941036901c1dd22e0d4();
		
            // The scanner is disposed when the using block ends; the end-tag flag from hdg is not
            // needed here.
            using (global::Native.XmlStreamScanner tvScanner = new global::Native.XmlStreamScanner(sXml, "GLOBAL-TIME-DOMAIN-PROPS", false))
            {
                bool bScanEndTag;
                return hdg(tvScanner, out bScanEndTag);
            }
            }

        /// <summary>
        /// Treats the buffer pointer as a char array and reads at the cursor offset, so the cursor
        /// must lie inside the buffer.
        /// </summary>
        private static unsafe char CurrentChar(global::Native.XmlStreamScanner s)
        {
            char* p = (char*)(void*)s.__nc02178d24f5ed778c06f45b1;
            return p[s.__nfbf985a0b409cfd823ca7453];
        }

        /// <summary>
        /// Compares character by character from the cursor without moving it; an empty text returns
        /// true.
        /// </summary>
        private static unsafe bool MatchesAt(global::Native.XmlStreamScanner s, string text)
        {
            char* p = (char*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i]) {return false;}
            }
            return true;
        }

        internal static GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPS hdg(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPS sx = new GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPS();
            bScanEndTag = true;
            // A '>' right away means content follows; otherwise __nb20b79d72fb45f4d02c9b038
            // decides, and when it returns false the result keeps a null Choice.
            if (CurrentChar(s) == '>') {s.__nfbf985a0b409cfd823ca7453++;}else {bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();}
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                ARObjectBase choice = null;
                // Stores the candidate name in the next depth slot before the attempt.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CAN-GLOBAL-TIME-DOMAIN-PROPS";
                s.__n25847212264bcb4a2fbc2383(30);
                // "<CAN-GLOBAL-TIME-DOMAIN-PROPS" is 29 chars, so a match moves the cursor 29 past
                // the '<' and the name.
                if (MatchesAt(s, "<CAN-GLOBAL-TIME-DOMAIN-PROPS") && s.__nc8d19c0233e2ff22d8e08c18(29u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 29u;
                    // A second matching alternative after one was parsed raises ExtraElement, so
                    // at most one child is accepted.
                    if (choice != null) {throw new XmlScanException(ValreRex.Xml.Helper.Error.ExtraElement, "CAN-GLOBAL-TIME-DOMAIN-PROPS", s.__nc56c8504fd170a4b9af90909);}
                    bool canEndTag;
                    choice = CAN_GLOBAL_TIME_DOMAIN_PROPS.bwx(s, out canEndTag);
                    if (canEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(31);
                        // "</CAN-GLOBAL-TIME-DOMAIN-PROPS" is 30 chars, which is why the cursor
                        // then moves by 30 before the closing '>' is checked.
                        if (!MatchesAt(s, "</CAN-GLOBAL-TIME-DOMAIN-PROPS"))
                        {
                            s.__ne0e72642323c3b9944a1ee93("CAN-GLOBAL-TIME-DOMAIN-PROPS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 30u;
                        if (CurrentChar(s) == '>') {s.__nfbf985a0b409cfd823ca7453++;}else {s.__nf4a8642634f5dd9ed1159f35();}
                    }
                }
                // Stepping down then up again reuses the same depth slot for the next candidate
                // name.
                s.__n422bc3492ff34cb974613531--;
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ETH-GLOBAL-TIME-DOMAIN-PROPS";
                s.__n25847212264bcb4a2fbc2383(30);
                if (MatchesAt(s, "<ETH-GLOBAL-TIME-DOMAIN-PROPS") && s.__nc8d19c0233e2ff22d8e08c18(29u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 29u;
                    if (choice != null) {throw new XmlScanException(ValreRex.Xml.Helper.Error.ExtraElement, "ETH-GLOBAL-TIME-DOMAIN-PROPS", s.__nc56c8504fd170a4b9af90909);}
                    bool ethEndTag;
                    choice = ETH_GLOBAL_TIME_DOMAIN_PROPS.gfz(s, out ethEndTag);
                    if (ethEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(31);
                        if (!MatchesAt(s, "</ETH-GLOBAL-TIME-DOMAIN-PROPS"))
                        {
                            s.__ne0e72642323c3b9944a1ee93("ETH-GLOBAL-TIME-DOMAIN-PROPS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 30u;
                        if (CurrentChar(s) == '>') {s.__nfbf985a0b409cfd823ca7453++;}else {s.__nf4a8642634f5dd9ed1159f35();}
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FR-GLOBAL-TIME-DOMAIN-PROPS";
                // The FR name is one char shorter, so every count here is one less: 29 and 28 for
                // the open tag, 30 and 29 for the close tag.
                s.__n25847212264bcb4a2fbc2383(29);
                if (MatchesAt(s, "<FR-GLOBAL-TIME-DOMAIN-PROPS") && s.__nc8d19c0233e2ff22d8e08c18(28u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 28u;
                    if (choice != null) {throw new XmlScanException(ValreRex.Xml.Helper.Error.ExtraElement, "FR-GLOBAL-TIME-DOMAIN-PROPS", s.__nc56c8504fd170a4b9af90909);}
                    bool frEndTag;
                    choice = FR_GLOBAL_TIME_DOMAIN_PROPS.gzr(s, out frEndTag);
                    if (frEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(30);
                        if (!MatchesAt(s, "</FR-GLOBAL-TIME-DOMAIN-PROPS"))
                        {
                            s.__ne0e72642323c3b9944a1ee93("FR-GLOBAL-TIME-DOMAIN-PROPS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 29u;
                        if (CurrentChar(s) == '>') {s.__nfbf985a0b409cfd823ca7453++;}else {s.__nf4a8642634f5dd9ed1159f35();}
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                // If no alternative matched, choice is still null and so is Choice.
                sx.m_Choice = choice;
                s.__n5e747b5623309ecb8547ce49();
            }else {s.__n5e747b5623309ecb8547ce49();}
            return sx;
        }
        #endregion
    }
}
