/*
 * Builds a mapping object from XML text in one forward pass over a scanner. FromXml creates an
 * XmlScanner for the expected root element and passes it to edl. edl first reads the S, T and UUID
 * attributes in any order, then, depending on how the start tag ended, reads the child elements in
 * one fixed sequence. Each child is recognised by comparing the text at the current position
 * against fixed integer constants. It is then parsed by its own type's static reader, and
 * afterwards its closing text is verified. The scanner's buffer sX0, position iXIn and tag stack
 * sL0/iLTag are shared state that every step reads and advances.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPING_Parser;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;


namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPING 
    {
        /// <summary>DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPING FromXml(string sXml)</summary>
        public static DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPING FromXml(string sXml)
        {
            // The out flag from edl is ignored here; the object is returned either way, and the
            // scanner is disposed when the using block ends.
            using (XmlScanner aSc = new XmlScanner(sXml, "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPING", false)) { bool bScanEndTag; return edl(aSc, out bScanEndTag); }

        }

        /// <summary>
        /// Expects the caller to have moved iXIn past this element's opening text. bScanEndTag
        /// tells the caller whether a closing tag must now be checked, which is the same way this
        /// method uses the flag returned by each child reader.
        /// </summary>
        internal static unsafe DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPING edl(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPING aObj = new DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPING();

            // These flags turn a second occurrence of the same attribute into an XmlScanException
            // with multpleAssignToAttribute.
            bool S_found = false;
            bool T_found = false;
            bool UUID_found = false;

            // Each pass tries S, T and UUID at the current position. A match advances iXIn past
            // the compared text, stores the value from aIdentifier and restarts the loop, so
            // attributes may appear in any order. If nothing matches and no terminator test holds,
            // s.e() is called.
            while (true)
            {
                // Reserve(5) covers the widest lookahead below, the five positions compared by the
                // UUID test. S and T compare two positions and advance by 2.
                s.t(); s.Reserve(5); 
                s.sAE = "S";
                if (*(uint*)(s.sX0 + s.iXIn) == 3997779U) { s.iXIn += 2U; if (S_found) throw new XmlScanException(Error.multpleAssignToAttribute, "S", s.sTag); aObj.m_S = s.aIdentifier(); S_found = true; continue; }
                s.sAE = "T";
                if (*(uint*)(s.sX0 + s.iXIn) == 3997780U) { s.iXIn += 2U; if (T_found) throw new XmlScanException(Error.multpleAssignToAttribute, "T", s.sTag); aObj.m_T = s.aIdentifier(); T_found = true; continue; }
                s.sAE = "UUID";
                // The single-position check runs first and short-circuits, so the wider combined
                // read only happens when the first position already matches.
                if ((s.sX0[s.iXIn] == 85) && (*(long*)(s.sX0 + s.iXIn) - 19140611954507861L | *(ushort*)(s.sX0 + s.iXIn + 4U) - 61) == 0) // Erkenne UUID 
                {
                    s.iXIn = s.iXIn + 5U;
                    if (UUID_found) throw new XmlScanException(Error.multpleAssignToAttribute, "UUID", s.sTag); aObj.m_UUID = s.aIdentifier(); UUID_found = true; continue;
                }
                // The attribute loop ends only when one of these two terminator tests holds.
                if (s.sX0[s.iXIn] == 62 || (s.sX0[s.iXIn] == 47 && s.sX0[s.iXIn + 1] == 62)) { break; }
                s.e();
            }

            // sAE is cleared because the attribute phase is over.
            s.sAE = null;
            bScanEndTag = true;            
            // With the first terminator, one position is consumed and children are read. Otherwise
            // oupsFound decides whether children follow.
            if (s.sX0[s.iXIn] == 62) { s.iXIn++; }            
            else
                bScanEndTag = s.oupsFound();
            
            if (bScanEndTag)
            { 
                // SHORT-NAME is the only required child: if its test fails, an XmlScanException
                // with unexpectedKeyword is thrown. Every child uses the same pattern. Push the
                // tag name onto sL0, reserve the opening length plus one, compare, then ReserveTo
                // and advance past the opening. Next, call the child reader, and if it returns
                // true, compare the closing text (one position longer), calling ooops with the
                // name on mismatch. Finally advance, and consume one more position or call
                // oupsEndTag.
                s.t(); s.sL0[++s.iLTag] = "SHORT-NAME"; s.Reserve(12);            if ((s.sX0[s.iXIn] == 60) && (s.sX0[s.iXIn + 1] == 83) && (*(long*)(s.sX0 + s.iXIn + 1U) - 23081287397408851L | *(long*)(s.sX0 + s.iXIn + 5U) - 18296208496590932L | *(uint*)(s.sX0 + s.iXIn + 9U) - 4522061) == 0 && s.ReserveTo(11)) { s.iXIn += 11U; aObj.m_SHORT_NAME = IDENTIFIER.aed(s, out var b); if (b) { s.Reserve(13);   if ((*(uint*)(s.sX0 + s.iXIn) - 3080252U | *(long*)(s.sX0 + s.iXIn + 2U) - 23081287397408851L | *(long*)(s.sX0 + s.iXIn + 6U) - 18296208496590932L | *(uint*)(s.sX0 + s.iXIn + 10U) -4522061) != 0) { s.ooops("SHORT-NAME"); } s.iXIn += 12; if (s.sX0[s.iXIn] == 62) s.iXIn++; else s.oupsEndTag(); } } else throw new XmlScanException(Error.unexpectedKeyword, "SHORT-NAME", s.sTag); 
                // Popping after each child keeps iLTag at the same depth it had before the child
                // was tried.
                s.iLTag--;
                // From here on every child is optional: a failed comparison leaves its field null
                // and moves on. Because each child is tested only once in this sequence, one that
                // appears out of order is not read here.
                s.t(); s.sL0[++s.iLTag] = "SHORT-NAME-FRAGMENTS"; s.Reserve(22);            if ((s.sX0[s.iXIn] == 60) && (s.sX0[s.iXIn + 1] == 83) && (*(long*)(s.sX0 + s.iXIn + 1U) - 23081287397408851L | *(long*)(s.sX0 + s.iXIn + 5U) - 18296208496590932L | *(long*)(s.sX0 + s.iXIn + 9U) - 19703441647796301L | *(long*)(s.sX0 + s.iXIn + 13U) - 21673878153658450L | *(long*)(s.sX0 + s.iXIn + 17U) - 23362783849349189L) == 0 && s.ReserveTo(21)) { s.iXIn += 21U; aObj.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGSHORT_NAME_FRAGMENTS.edi(s, out var b); if (b) { s.Reserve(23);   if ((*(uint*)(s.sX0 + s.iXIn) - 3080252U | *(long*)(s.sX0 + s.iXIn + 2U) - 23081287397408851L | *(long*)(s.sX0 + s.iXIn + 6U) - 18296208496590932L | *(long*)(s.sX0 + s.iXIn + 10U) - 19703441647796301L | *(long*)(s.sX0 + s.iXIn + 14U) - 21673878153658450L | *(long*)(s.sX0 + s.iXIn + 18U) - 23362783849349189L) != 0) { s.ooops("SHORT-NAME-FRAGMENTS"); } s.iXIn += 22; if (s.sX0[s.iXIn] == 62) s.iXIn++; else s.oupsEndTag(); } } 
                s.iLTag--;
                s.t(); s.sL0[++s.iLTag] = "LONG-NAME"; s.Reserve(11);            if ((s.sX0[s.iXIn] == 60) && (s.sX0[s.iXIn + 1] == 76) && (*(long*)(s.sX0 + s.iXIn + 1U) - 19985058359083084L | *(long*)(s.sX0 + s.iXIn + 5U) - 21673852384706605L | *(ushort*)(s.sX0 + s.iXIn + 9U) - 69) == 0 && s.ReserveTo(10)) { s.iXIn += 10U; aObj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out var b); if (b) { s.Reserve(12);   if ((*(uint*)(s.sX0 + s.iXIn) - 3080252U | *(long*)(s.sX0 + s.iXIn + 2U) - 19985058359083084L | *(long*)(s.sX0 + s.iXIn + 6U) - 21673852384706605L | *(ushort*)(s.sX0 + s.iXIn + 10U) - 69) != 0) { s.ooops("LONG-NAME"); } s.iXIn += 11; if (s.sX0[s.iXIn] == 62) s.iXIn++; else s.oupsEndTag(); } } 
                s.iLTag--;
                s.t(); s.sL0[++s.iLTag] = "DESC"; s.Reserve(6);            if ((s.sX0[s.iXIn] == 60) && (s.sX0[s.iXIn + 1] == 68) && (*(long*)(s.sX0 + s.iXIn + 1U) - 18859179926421572L) == 0 && s.ReserveTo(5)) { s.iXIn += 5U; aObj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out var b); if (b) { s.Reserve(7);   if ((*(uint*)(s.sX0 + s.iXIn) - 3080252U | *(long*)(s.sX0 + s.iXIn + 2U) - 18859179926421572L) != 0) { s.ooops("DESC"); } s.iXIn += 6; if (s.sX0[s.iXIn] == 62) s.iXIn++; else s.oupsEndTag(); } } 
                s.iLTag--;
                s.t(); s.sL0[++s.iLTag] = "CATEGORY"; s.Reserve(10);            if ((s.sX0[s.iXIn] == 60) && (s.sX0[s.iXIn + 1] == 67) && (*(long*)(s.sX0 + s.iXIn + 1U) - 19422134174548035L | *(long*)(s.sX0 + s.iXIn + 5U) - 25051625119744071L) == 0 && s.ReserveTo(9)) { s.iXIn += 9U; aObj.m_CATEGORY = CATEGORY_STRING.afb(s, out var b); if (b) { s.Reserve(11);   if ((*(uint*)(s.sX0 + s.iXIn) - 3080252U | *(long*)(s.sX0 + s.iXIn + 2U) - 19422134174548035L | *(long*)(s.sX0 + s.iXIn + 6U) - 25051625119744071L) != 0) { s.ooops("CATEGORY"); } s.iXIn += 10; if (s.sX0[s.iXIn] == 62) s.iXIn++; else s.oupsEndTag(); } } 
                s.iLTag--;
                s.t(); s.sL0[++s.iLTag] = "ADMIN-DATA"; s.Reserve(12);            if ((s.sX0[s.iXIn] == 60) && (s.sX0[s.iXIn + 1] == 65) && (*(long*)(s.sX0 + s.iXIn + 1U) - 20548004016816193L | *(long*)(s.sX0 + s.iXIn + 5U) - 18296165546917966L | *(uint*)(s.sX0 + s.iXIn + 9U) - 4259924) == 0 && s.ReserveTo(11)) { s.iXIn += 11U; aObj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out var b); if (b) { s.Reserve(13);   if ((*(uint*)(s.sX0 + s.iXIn) - 3080252U | *(long*)(s.sX0 + s.iXIn + 2U) - 20548004016816193L | *(long*)(s.sX0 + s.iXIn + 6U) - 18296165546917966L | *(uint*)(s.sX0 + s.iXIn + 10U) - 4259924) != 0) { s.ooops("ADMIN-DATA"); } s.iXIn += 12; if (s.sX0[s.iXIn] == 62) s.iXIn++; else s.oupsEndTag(); } } 
                s.iLTag--;
                s.t(); s.sL0[++s.iLTag] = "INTRODUCTION"; s.Reserve(14);            if ((s.sX0[s.iXIn] == 60) && (s.sX0[s.iXIn + 1] == 73) && (*(long*)(s.sX0 + s.iXIn + 1U) - 23081308872638537L | *(long*)(s.sX0 + s.iXIn + 5U) - 18859188516290639L | *(long*)(s.sX0 + s.iXIn + 9U) - 21955387490631764L) == 0 && s.ReserveTo(13)) { s.iXIn += 13U; aObj.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out var b); if (b) { s.Reserve(15);   if ((*(uint*)(s.sX0 + s.iXIn) - 3080252U | *(long*)(s.sX0 + s.iXIn + 2U) - 23081308872638537L | *(long*)(s.sX0 + s.iXIn + 6U) - 18859188516290639L | *(long*)(s.sX0 + s.iXIn + 10U) - 21955387490631764L) != 0) { s.ooops("INTRODUCTION"); } s.iXIn += 14; if (s.sX0[s.iXIn] == 62) s.iXIn++; else s.oupsEndTag(); } } 
                s.iLTag--;
                s.t(); s.sL0[++s.iLTag] = "ANNOTATIONS"; s.Reserve(13);            if ((s.sX0[s.iXIn] == 60) && (s.sX0[s.iXIn + 1] == 65) && (*(long*)(s.sX0 + s.iXIn + 1U) - 22236858172702785L | *(long*)(s.sX0 + s.iXIn + 5U) - 20548034081390676L | *(uint*)(s.sX0 + s.iXIn + 9U) - 5111887 | (ushort)(*(ushort*)(s.sX0 + s.iXIn + 11U) - 83)) == 0 && s.ReserveTo(12)) { s.iXIn += 12U; aObj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out var b); if (b) { s.Reserve(14);   if ((*(uint*)(s.sX0 + s.iXIn) - 3080252U | *(long*)(s.sX0 + s.iXIn + 2U) - 22236858172702785L | *(long*)(s.sX0 + s.iXIn + 6U) - 20548034081390676L | *(uint*)(s.sX0 + s.iXIn + 10U) - 5111887 | (ushort)(*(ushort*)(s.sX0 + s.iXIn + 12U) - 83)) != 0) { s.ooops("ANNOTATIONS"); } s.iXIn += 13; if (s.sX0[s.iXIn] == 62) s.iXIn++; else s.oupsEndTag(); } } 
                s.iLTag--;
                s.t(); s.sL0[++s.iLTag] = "VARIATION-POINT"; s.Reserve(17);            if ((s.sX0[s.iXIn] == 60) && (s.sX0[s.iXIn + 1] == 86) && (*(long*)(s.sX0 + s.iXIn + 1U) - 20548025491456086L | *(long*)(s.sX0 + s.iXIn + 5U) - 22236836698259521L | *(long*)(s.sX0 + s.iXIn + 9U) - 22236866760474702L | *(uint*)(s.sX0 + s.iXIn + 13U) - 5111881 | (ushort)(*(ushort*)(s.sX0 + s.iXIn + 15U) - 84)) == 0 && s.ReserveTo(16)) { s.iXIn += 16U; aObj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out var b); if (b) { s.Reserve(18);   if ((*(uint*)(s.sX0 + s.iXIn) - 3080252U | *(long*)(s.sX0 + s.iXIn + 2U) - 20548025491456086L | *(long*)(s.sX0 + s.iXIn + 6U) - 22236836698259521L | *(long*)(s.sX0 + s.iXIn + 10U) - 22236866760474702L | *(uint*)(s.sX0 + s.iXIn + 14U) - 5111881 | (ushort)(*(ushort*)(s.sX0 + s.iXIn + 16U) - 84)) != 0) { s.ooops("VARIATION-POINT"); } s.iXIn += 17; if (s.sX0[s.iXIn] == 62) s.iXIn++; else s.oupsEndTag(); } } 
                s.iLTag--;
                // The event reference is parsed by this mapping's own nested reference type
                // through edj.
                s.t(); s.sL0[++s.iLTag] = "DIAGNOSTIC-EVENT-REF"; s.Reserve(22);            if ((s.sX0[s.iXIn] == 60) && (s.sX0[s.iXIn + 1] == 68) && (*(long*)(s.sX0 + s.iXIn + 1U) - 19985002524115012L | *(long*)(s.sX0 + s.iXIn + 5U) - 23644254531158094L | *(long*)(s.sX0 + s.iXIn + 9U) - 19421966670954569L | *(long*)(s.sX0 + s.iXIn + 13U) - 23644233055666262L | *(long*)(s.sX0 + s.iXIn + 17U) - 19703544727863341L) == 0 && s.ReserveTo(21)) { s.iXIn += 21U; aObj.m_DIAGNOSTIC_EVENT_REF = DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGDIAGNOSTIC_EVENT_REF.edj(s, out var b); if (b) { s.Reserve(23);   if ((*(uint*)(s.sX0 + s.iXIn) - 3080252U | *(long*)(s.sX0 + s.iXIn + 2U) - 19985002524115012L | *(long*)(s.sX0 + s.iXIn + 6U) - 23644254531158094L | *(long*)(s.sX0 + s.iXIn + 10U) - 19421966670954569L | *(long*)(s.sX0 + s.iXIn + 14U) - 23644233055666262L | *(long*)(s.sX0 + s.iXIn + 18U) - 19703544727863341L) != 0) { s.ooops("DIAGNOSTIC-EVENT-REF"); } s.iXIn += 22; if (s.sX0[s.iXIn] == 62) s.iXIn++; else s.oupsEndTag(); } } 
                s.iLTag--;
                // The trouble-code reference is the last child tested; after it the method stops
                // reading children.
                s.t(); s.sL0[++s.iLTag] = "TROUBLE-CODE-J-1939-REF"; s.Reserve(25);            if ((s.sX0[s.iXIn] == 60) && (s.sX0[s.iXIn + 1] == 84) && (*(long*)(s.sX0 + s.iXIn + 1U) - 23925712328196180L | *(long*)(s.sX0 + s.iXIn + 5U) - 12666670309703746L | *(long*)(s.sX0 + s.iXIn + 9U) - 19422065455988803L | *(long*)(s.sX0 + s.iXIn + 13U) - 13792467137200173L | *(long*)(s.sX0 + s.iXIn + 17U) - 12666618768457785L | *(uint*)(s.sX0 + s.iXIn + 21U) - 4522066 | (ushort)(*(ushort*)(s.sX0 + s.iXIn + 23U) - 70)) == 0 && s.ReserveTo(24)) { s.iXIn += 24U; aObj.m_TROUBLE_CODE_J_1939_REF = DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGTROUBLE_CODE_J_1939_REF.edk(s, out var b); if (b) { s.Reserve(26);   if ((*(uint*)(s.sX0 + s.iXIn) - 3080252U | *(long*)(s.sX0 + s.iXIn + 2U) - 23925712328196180L | *(long*)(s.sX0 + s.iXIn + 6U) - 12666670309703746L | *(long*)(s.sX0 + s.iXIn + 10U) - 19422065455988803L | *(long*)(s.sX0 + s.iXIn + 14U) - 13792467137200173L | *(long*)(s.sX0 + s.iXIn + 18U) - 12666618768457785L | *(uint*)(s.sX0 + s.iXIn + 22U) - 4522066 | (ushort)(*(ushort*)(s.sX0 + s.iXIn + 24U) - 70)) != 0) { s.ooops("TROUBLE-CODE-J-1939-REF"); } s.iXIn += 25; if (s.sX0[s.iXIn] == 62) s.iXIn++; else s.oupsEndTag(); } } 
                s.iLTag--;
                // Both branches call s.t() once more before returning.
                s.t();
            } 
            else 
                s.t();
            // Any attribute or child that was not found stays null on the returned object.
            return aObj;
        }
    }
    
}
