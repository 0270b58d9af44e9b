/*
 * Serializes and parses an Ethernet priority regeneration record and its optional list of short
 * name fragments as XML text. ToXml writes the open tag with optional S and T attributes, then
 * each non-null child in a fixed order, then the close tag. FromXml wraps the text in a scanner
 * and passes it to a reader that walks the input by a character position, matching expected tags
 * against fixed constants. The record reader calls the fragment wrapper's ReadElement on the same
 * scanner, so both share its position, depth counter and element-name slots. Writer and reader
 * must keep the same child order, because the reader tests each child once, in sequence.
 */
using ValreRex.Xml.Dialects.File_ETHERNET_PRIORITY_REGENERATION;
using SblId = d.h.oop;
using SblStrS = __ne1bf3cb5cc3d292e69c859c8;
using sblGalmeno = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds the repeated SHORT-NAME-FRAGMENT children of a record's SHORT-NAME-FRAGMENTS element;
    /// the record writes it with ToXml and reads it with ReadElement on its own scanner.
    /// </summary>
    public class ETHERNET_PRIORITY_REGENERATIONSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the reader meets the first fragment tag, so an element with no
        /// fragments gives a null list rather than an empty one; null items may sit in the list and
        /// are skipped on write.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// The getter returns the field itself, so changes callers make to the list are exactly
        /// what the next write emits.
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Writes the element under the given tag and then a line break, so the next sibling starts
        /// on a new line; WriteElement is the same output without that break.
        /// </summary>
        public void ToXml(sblGalmeno.XmlStreamWriter sbXml, string sTag)
        {
            // Each public entry point in this file makes this call before doing any other work.
            SblId.__n27e57941036901c1dd22e0d4();
            WriteElement(sbXml, sTag);

            // Zeilenendekennung setzen
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Emits a plain open tag with no attributes, each non-null fragment, then the close tag; a
        /// null list still produces the empty open and close pair.
        /// </summary>
        internal void WriteElement(sblGalmeno.XmlStreamWriter sbXml, string sTag)
        {
            // Basispuffer vorbelegen
            int iBase = 5 + sTag.Length;
            // The size hint counts only the tag, not the fragments: for the 20-character tag
            // SHORT-NAME-FRAGMENTS it is 5 + 20 = 25.
            sbXml.__n25847212264bcb4a2fbc2383((System.UInt32)iBase);


            // Elementtag ausgeben
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The open tag ends with a line break so each fragment starts on its own line.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            // Evtl. vorhandene Teile ausgeben
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // Fragments are written in list order, which is the order they were read or added.
                foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped silently, so a list holding only nulls is written
                    // as an empty element; each fragment gets the same string as both tag and type
                    // name.
                    if (o != null)
                        o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }

            // Elementendetag ausgeben
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a standalone SHORT-NAME-FRAGMENTS document; the using block disposes the scanner
        /// when the read returns or throws.
        /// </summary>
        public static ETHERNET_PRIORITY_REGENERATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            SblId.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bSkipEt;
                // The end-tag flag is dropped here because at the top level no caller is left to
                // match a closing tag.
                return ReadElement(s, out bSkipEt);
            }
        }

        /// <summary>
        /// Reads the wrapper from the scanner's current position, just after its tag name, and
        /// leaves the position after the last matched fragment and any whitespace that follows.
        /// bScanEndTag tells the caller whether it must still match a closing tag: it is true when
        /// the open tag ends right away in '&gt;', otherwise it takes the result of the attribute
        /// call.
        /// </summary>
        internal static unsafe ETHERNET_PRIORITY_REGENERATIONSHORT_NAME_FRAGMENTS ReadElement(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // ETHERNET_PRIORITY_REGENERATIONSHORT_NAME_FRAGMENTS-Objekt erzeugen
            ETHERNET_PRIORITY_REGENERATIONSHORT_NAME_FRAGMENTS o = new ETHERNET_PRIORITY_REGENERATIONSHORT_NAME_FRAGMENTS();


            // Endetag erforderlich
            bScanEndTag = true;


            // Ist unmittelbar ein '>' vorhanden?
            if (*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) == '>') s.__nfbf985a0b409cfd823ca7453++;
            else
            {
                // Alle Attribute ynchronisieren
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }


            // Endetag vorhanden?
            if (bScanEndTag)
            {
                // Element "SHORT-NAME-FRAGMENT" synchronisieren [0..*]
                s.__n422bc3492ff34cb974613531++;
                // The depth counter was raised on the line above and the child name goes into that
                // slot; the counter is lowered again after the loop, so the slots stay balanced.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                // Each pass tests for one more fragment open tag; the first input that does not
                // match ends the loop, so fragments must come one after another and anything else
                // is left for the caller.
                while (true)
                {
                    // Whitespace is skipped before every test, so fragments may be separated by
                    // the line breaks the writer emits.
                    s.__n5e747b5623309ecb8547ce49();
                    // The count 21 is one more than the 20 characters the next comparison reads.
                    s.__n25847212264bcb4a2fbc2383(21);
                    // Raw characters at the position are compared against constants: a 16-bit read
                    // checks one character, a 32-bit read two and a 64-bit read four. The single
                    // check of the second character rejects early, before the 64-bit read that
                    // starts at the same offset; together the reads cover offsets 0 to 19. The
                    // final call gets the same count of 20 and must also succeed for a match.
                    if ((*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) == 60U) &&
                        (*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(System.Char)))) == 83U) &&
                        (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(System.Char)))) == 23081287397408851L) &&
                        (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * sizeof(System.Char)))) == 18296208496590932L) &&
                        (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * sizeof(System.Char)))) == 19703441647796301L) &&
                        (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) * sizeof(System.Char)))) == 21673878153658450L) &&
                        (*((System.UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) * sizeof(System.Char)))) == 5111877U) &&
                        (*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 19) * sizeof(System.Char)))) == 84U) &&
                        (s.__nc8d19c0233e2ff22d8e08c18(20u)))
                    {
                        // Skips the 20 matched characters so the fragment reader starts right
                        // after the tag name; the list is created on the first match, and each
                        // parsed fragment is appended whether or not a closing tag follows.
                        s.__nfbf985a0b409cfd823ca7453 += 20;
                        // Liste erzeugen falls erforderlich
                        if (o.m_SHORT_NAME_FRAGMENT == null)
                            o.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();

                        // Objekt durch Aufruf der FromXml-Methode uebernehmen
                        o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bool bSetted));

                        // Nun muss auch ein Endetag vorhanden sein, weil ein Wert gesetzt wurde
                        if (bSetted == true)
                        {
                            // A closing tag is matched only when the fragment reader reports that
                            // its open tag needs one; a self-closed fragment skips this block. 22
                            // is the 21 characters of the closing-tag check (offsets 0 to 20) plus
                            // the '>' read after it.
                            s.__n25847212264bcb4a2fbc2383(22);

                            // Dann muss auch der entsprechende Endetag "</SHORT-NAME-FRAGMENT" vorhanden sein
                            if ((*((System.UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) != 3080252U) ||
                                    (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(System.Char)))) != 23081287397408851L) ||
                                    (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(System.Char)))) != 18296208496590932L) ||
                                    (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(System.Char)))) != 19703441647796301L) ||
                                    (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) * sizeof(System.Char)))) != 21673878153658450L) ||
                                    (*((System.UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) * sizeof(System.Char)))) != 5111877U) ||
                                    (*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 20) * sizeof(System.Char)))) != 84U))
                            {
                                // This scanner call receives the element name when any of the 21
                                // characters checked differ from the expected closing tag.
                                s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                            }

                            // Tag uebergehen
                            s.__nfbf985a0b409cfd823ca7453 += 21;

                            // Muss unmittelbar '>' vorhanden sein
                            if (*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) == '>')
                                s.__nfbf985a0b409cfd823ca7453++;
                            else
                            {
                                // Alle Attribute synchronisieren
                                s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                    }
                    else break;
                }

                // Ggfs. Platz sparen
                if (o.m_SHORT_NAME_FRAGMENT != null)
                    o.m_SHORT_NAME_FRAGMENT.TrimExcess();


                // Zeilenverweis korrigieren
                s.__n422bc3492ff34cb974613531--;

                // Evtl. vorhandene Leerstellen, Tabulatoren sowie Zeilenvorschub und 
                // Neue Zeile entfernen daten bis zum Endetag vorhanden sind
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Evtl. vorhandene Leerstellen, Tabulatoren sowie Zeilenvorschub und 
                // Neue Zeile entfernen daten bis zum Endetag vorhanden sind
                s.__n5e747b5623309ecb8547ce49();
            }


            // Ergebnis zurueckgeben
            return o;
        }
    }

    public partial class ETHERNET_PRIORITY_REGENERATION : ARReferrable
    {
        /// <summary>
        /// Optional wrapper for the fragment list; when null, neither SHORT-NAME-FRAGMENTS nor any
        /// fragment is written.
        /// </summary>
        protected ETHERNET_PRIORITY_REGENERATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public ETHERNET_PRIORITY_REGENERATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// Optional; the reader fills it only when an INGRESS-PRIORITY element follows the
        /// fragments, and the writer leaves the element out when it is null.
        /// </summary>
        protected POSITIVE_INTEGER m_INGRESS_PRIORITY;
        public POSITIVE_INTEGER INGRESS_PRIORITY
        {
            get { return m_INGRESS_PRIORITY; }
            set { m_INGRESS_PRIORITY = value; }
        }

        /// <summary>
        /// Optional; the reader fills it only when REGENERATED-PRIORITY follows INGRESS-PRIORITY's
        /// position, and the writer leaves it out when it is null.
        /// </summary>
        protected POSITIVE_INTEGER m_REGENERATED_PRIORITY;
        public POSITIVE_INTEGER REGENERATED_PRIORITY
        {
            get { return m_REGENERATED_PRIORITY; }
            set { m_REGENERATED_PRIORITY = value; }
        }

        /// <summary>
        /// Writes the record under sTag and then a line break; sType is the declared type name of
        /// the slot being written, and it decides whether an xsi:type attribute is added.
        /// </summary>
        public override void ToXml(sblGalmeno.XmlStreamWriter sbXml, string sTag, string sType)
        {
            SblId.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);

            // Zeilenendekennung setzen
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the open tag with optional xsi:type, S and T attributes, then SHORT-NAME,
        /// SHORT-NAME-FRAGMENTS, INGRESS-PRIORITY and REGENERATED-PRIORITY in that order, each only
        /// when non-null, then the close tag. The reader expects exactly this order.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(sblGalmeno.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Basispuffer vorbelegen
            int iBase = 5 + sTag.Length +
                5 + (m_S == null ? 0 : (m_S.Length * 8)) +
                5 + (m_T == null ? 0 : (m_T.Length * 8)) +
                30 + 12;
            // The hint adds 5 for the tag and 5 for each attribute, 8 per character of S and T,
            // and a fixed 42. With the 30-character tag ETHERNET-PRIORITY-REGENERATION, S null and
            // a 2-character T it is 5 + 30 + 5 + 0 + 5 + 16 + 30 + 12 = 103.
            sbXml.__n25847212264bcb4a2fbc2383((System.UInt32)iBase);


            // Elementtag ausgeben
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The attribute is written only when the declared type differs from this element's own
            // type, so an instance written into a slot of its own type stays plain; in XML Schema,
            // xsi:type names the element's actual type.
            if (sType != "ETHERNET-PRIORITY-REGENERATION") sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ETHERNET-PRIORITY-REGENERATION\"");
            // S and T are written only when non-null; an empty string still produces an attribute
            // with an empty value.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                // Attribute values go through a separate writer call rather than the
                // literal-output call used for the fixed markup around them.
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            // The open tag ends with a line break so each child starts on its own line.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');


            // Evtl. vorhandene Teile ausgeben
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // The fragment wrapper's ToXml takes no type name, so this child never gets an
            // xsi:type from this code.
            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            // Both priorities are passed POSITIVE-INTEGER as their declared type name and use
            // their own element tags.
            if (m_INGRESS_PRIORITY != null)
                m_INGRESS_PRIORITY.ToXml(sbXml, "INGRESS-PRIORITY", "POSITIVE-INTEGER");
            if (m_REGENERATED_PRIORITY != null)
                m_REGENERATED_PRIORITY.ToXml(sbXml, "REGENERATED-PRIORITY", "POSITIVE-INTEGER");


            // Elementendetag ausgeben
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a standalone record: the scanner gets ETHERNET-PRIORITY-REGENERATION as its root
        /// name, gji does the reading, and the scanner is disposed on return or exception; the
        /// end-tag flag is dropped.
        /// </summary>
        public static ETHERNET_PRIORITY_REGENERATION FromXml(string sXml)
        {
            SblId.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ETHERNET-PRIORITY-REGENERATION", false))
            {
                bool bSkipEt;
                return gji(s, out bSkipEt);
            }
        }

        /// <summary>
        /// Reads a record from the scanner, starting just after its tag name. It takes the S and T
        /// attributes in any order, then the end of the open tag; if an end tag is needed it reads
        /// the required SHORT-NAME and then the optional SHORT-NAME-FRAGMENTS, INGRESS-PRIORITY and
        /// REGENERATED-PRIORITY, testing each once in that order. bScanEndTag tells the caller
        /// whether a closing tag must still be matched.
        /// </summary>
        internal static unsafe ETHERNET_PRIORITY_REGENERATION gji(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // ETHERNET_PRIORITY_REGENERATION-Objekt erzeugen
            ETHERNET_PRIORITY_REGENERATION o = new ETHERNET_PRIORITY_REGENERATION();


            // These flags make a second S or T attribute throw MultipleDeclaration instead of
            // overwriting the first value.
            bool bSetted_S = false;
            bool bSetted_T = false;
            // Alle Attribute, die optional sind synchronisieren
            while (true)
            {
                // Whitespace before each attribute is skipped, so attributes separated by spaces
                // or line breaks are all found.
                s.__n5e747b5623309ecb8547ce49();
                // The count 2 matches the two characters each attribute check below reads with a
                // single 32-bit load.
                s.__n25847212264bcb4a2fbc2383(2);
                // The attribute name is set on the scanner before each test and cleared once the
                // loop ends.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // "S"-Attribut vorhanden ?
                if (*((System.UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) == 3997779U)
                {
                    // Skips the two matched characters so the value read starts from there.
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    // Wird das Attribut doppelt ausgefuehrt?
                    if (bSetted_S == true) throw new sblGalmeno.XmlScanException(sblGalmeno.Error.MultipleDeclaration, "S", s.__nc56c8504fd170a4b9af90909);
                    // The value read moves the position past the value, so the next pass starts at
                    // the following attribute.
                    o.m_S = s.__n895a7a184db74916e849a5ff();
                    bSetted_S = true;
                    // continue goes back to the S test, which is why S and T may appear in either
                    // order.
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "T";
                // "T"-Attribut vorhanden ?
                if (*((System.UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) == 3997780U)
                {
                    // Skips the two matched characters for T, as for S.
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    // Wird das Attribut doppelt ausgefuehrt?
                    if (bSetted_T == true) throw new sblGalmeno.XmlScanException(sblGalmeno.Error.MultipleDeclaration, "T", s.__nc56c8504fd170a4b9af90909);
                    o.m_T = s.__n895a7a184db74916e849a5ff();
                    bSetted_T = true;
                    continue;
                }

                // Die Attribute sind alle synchronisiert
                if ((*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) == '>') ||
                        ((*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) == '/') && (*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(System.Char)))) == '>'))) break;
                else s.__n81a45d805e05f83160c284ff();
            }
            // The loop stops only at '>' or '/>'; any other character makes it call the scanner's
            // fallback method and test again before this name is cleared.
            s.__n24ab43d3dfc57203cd8291af = null;


            // Endetag erforderlich
            bScanEndTag = true;


            // Ist unmittelbar ein '>' vorhanden?
            if (*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) == '>') s.__nfbf985a0b409cfd823ca7453++;
            else
            {
                // Alle Attribute ynchronisieren
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }


            // Endetag vorhanden?
            if (bScanEndTag)
            {
                // Evtl. vorhandene Leerstellen, Tabulatoren sowie Zeilenvorschub und 
                // Neue Zeile entfernen daten bis zum Endetag vorhanden sind
                s.__n5e747b5623309ecb8547ce49();


                // Element "SHORT-NAME" synchronisieren [1]
                s.__n422bc3492ff34cb974613531++;
                // SHORT-NAME takes the first child slot; later children reuse the same slot by
                // lowering and raising the counter around a whitespace skip.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // 12 is one more than the 11 characters of the open-tag check.
                s.__n25847212264bcb4a2fbc2383(12);
                // Offsets 0 to 10 are checked with two 16-bit reads, 64-bit reads from offsets 1
                // and 5, a 32-bit read from offset 9, and then the scanner call with 11. A failed
                // match throws RequiredElementNotFound, because SHORT-NAME is the only mandatory
                // child.
                if ((*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) == 60U) &&
                        (*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(System.Char)))) == 83U) &&
                        (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(System.Char)))) == 23081287397408851L) &&
                        (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * sizeof(System.Char)))) == 18296208496590932L) &&
                        (*((System.UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * sizeof(System.Char)))) == 4522061U) &&
                        (s.__nc8d19c0233e2ff22d8e08c18(11U)))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    // IDENTIFIER.aed reads from just after the 11 skipped characters and reports
                    // through bSetted whether a closing tag must follow.
                    o.m_SHORT_NAME = IDENTIFIER.aed(s, out bool bSetted);
                    // Nun muss auch ein Endetag vorhanden sein, weil ein Wert gesetzt wurde
                    if (bSetted == true)
                    {
                        // 13 is the 12 characters of the closing-tag check (offsets 0 to 11) plus
                        // the '>' read after it.
                        s.__n25847212264bcb4a2fbc2383(13);

                        // Dann muss auch der entsprechende Endetag "</SHORT-NAME" vorhanden sein
                        if ((*((System.UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) != 3080252U) ||
                                (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(System.Char)))) != 23081287397408851L) ||
                                (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(System.Char)))) != 18296208496590932L) ||
                                (*((System.UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(System.Char)))) != 4522061U))
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        }

                        // Tag uebergehen
                        s.__nfbf985a0b409cfd823ca7453 += 12;

                        // Muss unmittelbar '>' vorhanden sein
                        if (*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                        {
                            // Alle Attribute synchronisieren
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                else throw new sblGalmeno.XmlScanException(sblGalmeno.Error.RequiredElementNotFound, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);



                // Element "SHORT-NAME-FRAGMENTS" synchronisieren [0..1]
                s.__n422bc3492ff34cb974613531--;
                // Whitespace after SHORT-NAME is skipped between lowering and raising the counter,
                // so the slot moves to the next name while the depth stays the same overall.
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                // 22 is one more than the 21 characters of the open-tag check.
                s.__n25847212264bcb4a2fbc2383(22);
                // Seven reads cover offsets 0 to 20; if they fail, the element counts as absent,
                // the field stays null and no error is raised.
                if ((*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) == 60U) &&
                        (*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(System.Char)))) == 83U) &&
                        (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(System.Char)))) == 23081287397408851L) &&
                        (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * sizeof(System.Char)))) == 18296208496590932L) &&
                        (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * sizeof(System.Char)))) == 19703441647796301L) &&
                        (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) * sizeof(System.Char)))) == 21673878153658450L) &&
                        (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) * sizeof(System.Char)))) == 23362783849349189L) &&
                        (s.__nc8d19c0233e2ff22d8e08c18(21U)))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21;
                    // The wrapper's ReadElement runs on the same scanner and reads fragments until
                    // one fails to match; its out flag then decides whether the closing tag is
                    // checked here.
                    o.m_SHORT_NAME_FRAGMENTS = ETHERNET_PRIORITY_REGENERATIONSHORT_NAME_FRAGMENTS.ReadElement(s, out bool bSetted);

                    // Nun muss auch ein Endetag vorhanden sein, weil ein Wert gesetzt wurde
                    if (bSetted == true)
                    {
                        // 23 is the 22 characters of the closing-tag check plus the '>' read after
                        // it.
                        s.__n25847212264bcb4a2fbc2383(23);

                        // Dann muss auch der entsprechende Endetag "</SHORT-NAME-FRAGMENTS" vorhanden sein
                        if ((*((System.UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) != 3080252U) ||
                                (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(System.Char)))) != 23081287397408851L) ||
                                (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(System.Char)))) != 18296208496590932L) ||
                                (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(System.Char)))) != 19703441647796301L) ||
                                (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) * sizeof(System.Char)))) != 21673878153658450L) ||
                                (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) * sizeof(System.Char)))) != 23362783849349189L))
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        }

                        // Tag uebergehen
                        s.__nfbf985a0b409cfd823ca7453 += 22;

                        // Muss unmittelbar '>' vorhanden sein
                        if (*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                        {
                            // Alle Attribute synchronisieren
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }



                // Zeilenverweis korrigieren
                s.__n422bc3492ff34cb974613531--;

                // Evtl. vorhandene Leerstellen, Tabulatoren sowie Zeilenvorschub und 
                // Neue Zeile entfernen daten bis zum Endetag vorhanden sind
                s.__n5e747b5623309ecb8547ce49();

                // Element "INGRESS-PRIORITY" synchronisieren [0..1]
                s.__n422bc3492ff34cb974613531++;
                // The counter was lowered and whitespace skipped before it was raised again, so
                // this slot now holds INGRESS-PRIORITY.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INGRESS-PRIORITY";
                // 18 is one more than the 17 characters of the open-tag check.
                s.__n25847212264bcb4a2fbc2383(18);
                // Six reads cover offsets 0 to 16; a missing INGRESS-PRIORITY is not an error and
                // leaves the field null.
                if ((*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) == 60U) &&
                        (*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(System.Char)))) == 73U) &&
                        (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(System.Char)))) == 23081253038063689L) &&
                        (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * sizeof(System.Char)))) == 12666730439704645L) &&
                        (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * sizeof(System.Char)))) == 22236836698128464L) &&
                        (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) * sizeof(System.Char)))) == 25051633709285458L) &&
                        (s.__nc8d19c0233e2ff22d8e08c18(17U)))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 17;
                    // POSITIVE_INTEGER.odk reads the value after the 17 skipped characters and
                    // reports through bSetted whether a closing tag follows; both priorities use
                    // the same reader.
                    o.m_INGRESS_PRIORITY = POSITIVE_INTEGER.odk(s, out bool bSetted);
                    // Nun muss auch ein Endetag vorhanden sein, weil ein Wert gesetzt wurde
                    if (bSetted == true)
                    {
                        // 19 is the 18 characters of the closing-tag check plus the '>' read after
                        // it.
                        s.__n25847212264bcb4a2fbc2383(19);

                        // Dann muss auch der entsprechende Endetag "</INGRESS-PRIORITY" vorhanden sein
                        if ((*((System.UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) != 3080252U) ||
                                (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(System.Char)))) != 23081253038063689L) ||
                                (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(System.Char)))) != 12666730439704645L) ||
                                (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(System.Char)))) != 22236836698128464L) ||
                                (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) * sizeof(System.Char)))) != 25051633709285458L))
                        {
                            s.__ne0e72642323c3b9944a1ee93("INGRESS-PRIORITY");
                        }

                        // Tag uebergehen
                        s.__nfbf985a0b409cfd823ca7453 += 18;

                        // Muss unmittelbar '>' vorhanden sein
                        if (*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                        {
                            // Alle Attribute synchronisieren
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }



                // Element "REGENERATED-PRIORITY" synchronisieren [0..1]
                s.__n422bc3492ff34cb974613531--;
                // The same lower, skip, raise step moves the slot on to the last child.
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "REGENERATED-PRIORITY";
                // 22 is one more than the 21 characters of the open-tag check.
                s.__n25847212264bcb4a2fbc2383(22);
                // Seven reads cover offsets 0 to 20; a missing REGENERATED-PRIORITY leaves the
                // field null. This is the last child test, so nothing after this point is consumed
                // as a child.
                if ((*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) == 60U) &&
                        (*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(System.Char)))) == 82U) &&
                        (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(System.Char)))) == 19422078340235346L) &&
                        (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * sizeof(System.Char)))) == 18296225678032974L) &&
                        (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * sizeof(System.Char)))) == 12666666014277716L) &&
                        (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) * sizeof(System.Char)))) == 22236836698128464L) &&
                        (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) * sizeof(System.Char)))) == 25051633709285458L) &&
                        (s.__nc8d19c0233e2ff22d8e08c18(21U)))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21;
                    // The value reader starts after the 21 skipped characters, and its bSetted
                    // result decides whether the closing tag is checked.
                    o.m_REGENERATED_PRIORITY = POSITIVE_INTEGER.odk(s, out bool bSetted);
                    // Nun muss auch ein Endetag vorhanden sein, weil ein Wert gesetzt wurde
                    if (bSetted == true)
                    {
                        // 23 is the 22 characters of the closing-tag check plus the '>' read after
                        // it.
                        s.__n25847212264bcb4a2fbc2383(23);

                        // Dann muss auch der entsprechende Endetag "</REGENERATED-PRIORITY" vorhanden sein
                        if ((*((System.UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) != 3080252U) ||
                                (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(System.Char)))) != 19422078340235346L) ||
                                (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(System.Char)))) != 18296225678032974L) ||
                                (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(System.Char)))) != 12666666014277716L) ||
                                (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) * sizeof(System.Char)))) != 22236836698128464L) ||
                                (*((System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) * sizeof(System.Char)))) != 25051633709285458L))
                        {
                            s.__ne0e72642323c3b9944a1ee93("REGENERATED-PRIORITY");
                        }

                        // Tag uebergehen
                        s.__nfbf985a0b409cfd823ca7453 += 22;

                        // Muss unmittelbar '>' vorhanden sein
                        if (*((System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(System.Char)))) == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                        {
                            // Alle Attribute synchronisieren
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }


                // Zeilenverweis korrigieren
                s.__n422bc3492ff34cb974613531--;

                // Evtl. vorhandene Leerstellen, Tabulatoren sowie Zeilenvorschub und 
                // Neue Zeile entfernen daten bis zum Endetag vorhanden sind
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Evtl. vorhandene Leerstellen, Tabulatoren sowie Zeilenvorschub und 
                // Neue Zeile entfernen daten bis zum Endetag vorhanden sind
                s.__n5e747b5623309ecb8547ce49();
            }


            // Ergebnis zurueckgeben
            return o;
        }
    }
}
