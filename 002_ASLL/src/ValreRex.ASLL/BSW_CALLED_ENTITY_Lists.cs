using ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITY_Lists;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    #region class SHORT_NAME_FRAGMENTS 
    public partial class BSW_CALLED_ENTITYSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            unsafe
            {
                #region generated ToXml body
                ToXmlIntern(sbXml, sTag);
                sbXml.Append('\r', '\n');
                #endregion
            }
        }
        unsafe internal void ToXmlIntern(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            #region generated ToXml body
            // Diese Methode wird sowohl für die AUTOSAR-Tags als auch für sonstige Tags verwendet!
            Int32 nLen = 5 + sTag.Length;
            sbXml.Reserve((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var element in m_SHORT_NAME_FRAGMENT)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.FastCloseTag(sTag);
            #endregion
        }

        public static BSW_CALLED_ENTITYSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            unsafe
            {
                #region generated FromXml body (extern)
                using (var scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                {
                    Boolean bScanEndTag;
                    return FromXml(scanner, out bScanEndTag);
                }
                #endregion
            }
        }
        // 1. Dieser Funktionsaufruf statisch, ohne slowMethod-Variable
        unsafe internal static BSW_CALLED_ENTITYSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
        {
            #region generated FromXml body
            // "Initialisierung der Rückgabevariable mit ihrem Default-Werten. (Explizit mit      default(Typ), wenn eine nicht-Value-Struktur zu berücksichtigen ist!)
            // Alternativ: null (für Klassen) bzw. New Typ (für Strukturen)            
            var sret = new BSW_CALLED_ENTITYSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;

            // Wir kommen vom Testend. Ist es kurz, können wir den Tag gleich abschließen.
            if (*((Char*)s.DataStr + s.Iter) == '>') // !!!! char-Buffer
            {
                s.Iter++;
            }
            else
            {
                bScanEndTag = s.ScanBeginTagContent();
            }
            if (bScanEndTag)
            {
                // HIER: Der Scanner scannt sich durch bis zum Ende des Tags!
                s.StackPos++;
                s.Stack[s.StackPos] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.ScanCR();

                    #region FureignCheck 
                    s.Reserve(21);

                    if (
                        *((Char*)s.DataStr + s.Iter) == '<' &&
                        *((Char*)s.DataStr + s.Iter + 1) == 'S' &&
                        ((*(Int64*)((Char*)s.DataStr + s.Iter + 1) - 23081287397408851L) |
                         (*(Int64*)((Char*)s.DataStr + s.Iter + 5) - 18296208496590932L) |
                         (*(Int64*)((Char*)s.DataStr + s.Iter + 9) - 19703441647796301L) |
                         (*(Int64*)((Char*)s.DataStr + s.Iter + 13) - 21673878153658450L) |
                         (*(UInt32*)((Char*)s.DataStr + s.Iter + 17) - 5111877u) |
                         (*(UInt16*)((Char*)s.DataStr + s.Iter + 19) - 84)) == 0 &&
                        s.ScanConstant(20))
                    {
                        // nur dann alle Tests erledigt
                        s.Iter += 20;
                        #endregion

                        // Nur beim Parsen
                        if (sret.m_SHORT_NAME_FRAGMENT == null)
                        {
                            sret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }

                        sret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool __bScanEndTag));
                        if (__bScanEndTag)
                        {
                            s.Reserve(22);

                            if ((*(UInt32*)((Char*)s.DataStr + s.Iter) - 3080252u |
                                 *(Int64*)((Char*)s.DataStr + s.Iter + 2) - 23081287397408851L |
                                 *(Int64*)((Char*)s.DataStr + s.Iter + 6) - 18296208496590932L |
                                 *(Int64*)((Char*)s.DataStr + s.Iter + 10) - 19703441647796301L |
                                 *(Int64*)((Char*)s.DataStr + s.Iter + 14) - 21673878153658450L |
                                 (*(UInt32*)((Char*)s.DataStr + s.Iter + 18) - 5111877u) |
                                 (*(UInt16*)((Char*)s.DataStr + s.Iter + 20) - 84)) != 0)
                            {
                                s.ThrowForeignTag("SHORT-NAME-FRAGMENT");
                            }

                            s.Iter += 21;

                            // und ggF. den überzähligen '>' abgeschlossen
                            if (*((Char*)s.DataStr + s.Iter) == '>') // !!!! char-Buffer
                            {
                                s.Iter++;
                            }
                            else
                            {
                                s.ScanEndTagClose(); // Darf eigentlich nicht vorkommen!
                            }
                        } // if (__bScanEndTag)
                    } // if (iter->name.ToString()=="SHORT-NAME-FRAGMENT") // Foreign
                    else
                    {
                        // Letzter Abschnitt. Aber kein Foreign-Tag.
                        // HIER: Der Scanner versucht einen in den inneren Tag zu scannen, der
                        // aber hier nicht vorhanden ist ...
                        if (sret.m_SHORT_NAME_FRAGMENT != null)
                        {
                            sret.m_SHORT_NAME_FRAGMENT.TrimExcess();
                        }

                        s.StackPos--;
                        s.ScanCR(); //unsere EndTag - SCAN und Test (Auf EOF)

                        // gesamten Tag durchsucht und aussteigen
                        break;
                    } // if (iter->name.ToString()=="SHORT-NAME-FRAGMENT") // Foreign:else
                } // while (true)
            } //  // if (bScanEndTag)
            else
            {
                // schneller Weg: Wir haben sofort ein Ende-Tag vorgefunden.

                // gleich den schließenden Tag einscannen.
                s.ScanCR();
            }

            return sret;
            #endregion
        }


    } // class SHORT_NAME_FRAGMENTS
    #endregion

    #region class ACTIVATION_REASONS 
    public partial class BSW_CALLED_ENTITYACTIVATION_REASONS
    {
        protected List<EXECUTABLE_ENTITY_ACTIVATION_REASON> m_EXECUTABLE_ENTITY_ACTIVATION_REASON;

        public List<EXECUTABLE_ENTITY_ACTIVATION_REASON> EXECUTABLE_ENTITY_ACTIVATION_REASON
        {
            get
            {
                return m_EXECUTABLE_ENTITY_ACTIVATION_REASON;
            }
            set
            {
                m_EXECUTABLE_ENTITY_ACTIVATION_REASON = value;
            }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            unsafe
            {
                #region generated ToXml body
                ToXmlIntern(sbXml, sTag);
                sbXml.Append('\r', '\n');
                #endregion
            }
        }
        unsafe internal void ToXmlIntern(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            #region generated ToXml body
            // Diese Methode wird sowohl für die AUTOSAR-Tags als auch für sonstige Tags verwendet!
            Int32 nLen = 5 + sTag.Length;
            sbXml.Reserve((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_EXECUTABLE_ENTITY_ACTIVATION_REASON != null)
            {
                foreach (var element in m_EXECUTABLE_ENTITY_ACTIVATION_REASON)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "EXECUTABLE-ENTITY-ACTIVATION-REASON", "EXECUTABLE-ENTITY-ACTIVATION-REASON");
                    }
                }
            }
            sbXml.FastCloseTag(sTag);
            #endregion
        }

        public static BSW_CALLED_ENTITYACTIVATION_REASONS FromXml(string sXml)
        {
            unsafe
            {
                #region generated FromXml body (extern)
                using (var scanner = new global::Native.XmlStreamScanner(sXml, "ACTIVATION-REASONS", false))
                {
                    Boolean bScanEndTag;
                    return FromXml(scanner, out bScanEndTag);
                }
                #endregion
            }
        }
        // 1. Dieser Funktionsaufruf statisch, ohne slowMethod-Variable
        unsafe internal static BSW_CALLED_ENTITYACTIVATION_REASONS FromXml(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
        {
            #region generated FromXml body
            // "Initialisierung der Rückgabevariable mit ihrem Default-Werten. (Explizit mit      default(Typ), wenn eine nicht-Value-Struktur zu berücksichtigen ist!)
            // Alternativ: null (für Klassen) bzw. New Typ (für Strukturen)            
            var sret = new BSW_CALLED_ENTITYACTIVATION_REASONS();

            bScanEndTag = true;

            // Wir kommen vom Testend. Ist es kurz, können wir den Tag gleich abschließen.
            if (*((Char*)s.DataStr + s.Iter) == '>') // !!!! char-Buffer
            {
                s.Iter++;
            }
            else
            {
                bScanEndTag = s.ScanBeginTagContent();
            }
            if (bScanEndTag)
            {
                // HIER: Der Scanner scannt sich durch bis zum Ende des Tags!
                s.StackPos++;
                s.Stack[s.StackPos] = "EXECUTABLE-ENTITY-ACTIVATION-REASON";

                while (true)
                {
                    s.ScanCR();

                    #region FureignCheck 
                    s.Reserve(37);

                    if (
                        *((Char*)s.DataStr + s.Iter) == '<' &&
                        *((Char*)s.DataStr + s.Iter + 1) == 'E' &&
                        ((*(Int64*)((Char*)s.DataStr + s.Iter + 1) - 18859119798124613L) |
                         (*(Int64*)((Char*)s.DataStr + s.Iter + 5) - 18577627641282645L) |
                         (*(Int64*)((Char*)s.DataStr + s.Iter + 9) - 19421966671085644L) |
                         (*(Int64*)((Char*)s.DataStr + s.Iter + 13) - 23644211581812814L) |
                         (*(Int64*)((Char*)s.DataStr + s.Iter + 17) - 18859102615437401L) |
                         (*(Int64*)((Char*)s.DataStr + s.Iter + 21) - 18296242858164308L) |
                         (*(Int64*)((Char*)s.DataStr + s.Iter + 25) - 21955387490631764L) |
                         (*(Int64*)((Char*)s.DataStr + s.Iter + 29) - 18296169844310061L) |
                         (*(UInt32*)((Char*)s.DataStr + s.Iter + 33) - 5177427u) |
                         (*(UInt16*)((Char*)s.DataStr + s.Iter + 35) - 78)) == 0 &&
                        s.ScanConstant(36))
                    {
                        // nur dann alle Tests erledigt
                        s.Iter += 36;
                        #endregion

                        // Nur beim Parsen
                        if (sret.m_EXECUTABLE_ENTITY_ACTIVATION_REASON == null)
                        {
                            sret.m_EXECUTABLE_ENTITY_ACTIVATION_REASON = new List<EXECUTABLE_ENTITY_ACTIVATION_REASON>();
                        }

                        sret.m_EXECUTABLE_ENTITY_ACTIVATION_REASON.Add(ValreRex.ASLL.EXECUTABLE_ENTITY_ACTIVATION_REASON.FromXml(s, out bool __bScanEndTag));
                        if (__bScanEndTag)
                        {
                            s.Reserve(38);

                            if ((*(UInt32*)((Char*)s.DataStr + s.Iter) - 3080252u |
                                 *(Int64*)((Char*)s.DataStr + s.Iter + 2) - 18859119798124613L |
                                 *(Int64*)((Char*)s.DataStr + s.Iter + 6) - 18577627641282645L |
                                 *(Int64*)((Char*)s.DataStr + s.Iter + 10) - 19421966671085644L |
                                 *(Int64*)((Char*)s.DataStr + s.Iter + 14) - 23644211581812814L |
                                 *(Int64*)((Char*)s.DataStr + s.Iter + 18) - 18859102615437401L |
                                 *(Int64*)((Char*)s.DataStr + s.Iter + 22) - 18296242858164308L |
                                 *(Int64*)((Char*)s.DataStr + s.Iter + 26) - 21955387490631764L |
                                 *(Int64*)((Char*)s.DataStr + s.Iter + 30) - 18296169844310061L |
                                 (*(UInt32*)((Char*)s.DataStr + s.Iter + 34) - 5177427u) |
                                 (*(UInt16*)((Char*)s.DataStr + s.Iter + 36) - 78)) != 0)
                            {
                                s.ThrowForeignTag("EXECUTABLE-ENTITY-ACTIVATION-REASON");
                            }

                            s.Iter += 37;

                            // und ggF. den überzähligen '>' abgeschlossen
                            if (*((Char*)s.DataStr + s.Iter) == '>') // !!!! char-Buffer
                            {
                                s.Iter++;
                            }
                            else
                            {
                                s.ScanEndTagClose(); // Darf eigentlich nicht vorkommen!
                            }
                        } // if (__bScanEndTag)
                    } // if (iter->name.ToString()=="EXECUTABLE-ENTITY-ACTIVATION-REASON") // Foreign
                    else
                    {
                        // Letzter Abschnitt. Aber kein Foreign-Tag.
                        // HIER: Der Scanner versucht einen in den inneren Tag zu scannen, der
                        // aber hier nicht vorhanden ist ...
                        if (sret.m_EXECUTABLE_ENTITY_ACTIVATION_REASON != null)
                        {
                            sret.m_EXECUTABLE_ENTITY_ACTIVATION_REASON.TrimExcess();
                        }

                        s.StackPos--;
                        s.ScanCR(); //unsere EndTag - SCAN und Test (Auf EOF)

                        // gesamten Tag durchsucht und aussteigen
                        break;
                    } // if (iter->name.ToString()=="EXECUTABLE-ENTITY-ACTIVATION-REASON") // Foreign:else
                } // while (true)
            } //  // if (bScanEndTag)
            else
            {
                // schneller Weg: Wir haben sofort ein Ende-Tag vorgefunden.

                // gleich den schließenden Tag einscannen.
                s.ScanCR();
            }

            return sret;
            #endregion
        }


    } // class ACTIVATION_REASONS
    #endregion

    #region class CAN_ENTER_EXCLUSIVE_AREA_REFS 
    public partial class BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF : ARRefBase
    {
        protected EXCLUSIVE_AREA__SUBTYPES_ENUM m_DEST;
        protected String m_Value;

        public EXCLUSIVE_AREA__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }

        public String Value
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

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            unsafe
            {
                #region generated ToXml body
                ToXmlIntern(sbXml, sTag, sType);
                sbXml.Append('\r', '\n');
                #endregion
            }
        }
        unsafe internal void ToXmlIntern(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            #region generated ToXml body
            // Diese Methode wird sowohl für die AUTOSAR-Tags als auch für sonstige Tags verwendet!
            Int32 nLen = 5 + sTag.Length + 8 + 14 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 74 + 12;
            sbXml.Reserve((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);

            if (sType != "BSW-CALLED-ENTITYCAN-ENTER-EXCLUSIVE-AREA-REFSCAN-ENTER-EXCLUSIVE-AREA-REF")
            {
                sbXml.Append(" xsi:type=\"BSW-CALLED-ENTITYCAN-ENTER-EXCLUSIVE-AREA-REFSCAN-ENTER-EXCLUSIVE-AREA-REF\"");
            }

            sbXml.Append(" DEST=\"");
            if ((Int32)m_DEST < 1)
            {
                sbXml.AppendConst(StringTable.m_saEXCLUSIVE_AREA__SUBTYPES_ENUM[(Int32)m_DEST]);
            }

            sbXml.Append('"');

            if (m_S != null)
            {    // Keine sinnvollen default-Verarbeitung möglich!
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {    // Keine sinnvollen default-Verarbeitung möglich!
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {    // Keine sinnvollen default-Verarbeitung möglich!
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {    // Keine sinnvollen default-Verarbeitung möglich!
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {    // Keine sinnvollen default-Verarbeitung möglich!
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.FastCloseTag(sTag);
            #endregion
        }

        public static BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF FromXml(string sXml)
        {
            unsafe
            {
                #region generated FromXml body (extern)
                using (var scanner = new global::Native.XmlStreamScanner(sXml, "CAN-ENTER-EXCLUSIVE-AREA-REF", false))
                {
                    Boolean bScanEndTag;
                    return FromXml(scanner, out bScanEndTag);
                }
                #endregion
            }
        }
        // 1. Dieser Funktionsaufruf statisch, ohne slowMethod-Variable
        unsafe internal static BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF FromXml(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
        {
            #region generated FromXml body
            // "Initialisierung der Rückgabevariable mit ihrem Default-Werten. (Explizit mit      default(Typ), wenn eine nicht-Value-Struktur zu berücksichtigen ist!)
            // Alternativ: null (für Klassen) bzw. New Typ (für Strukturen)
            var sret = new BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF();

            // Der gesamte Tag ungescannt, so dass er aus mehreren Blöcken bestehen kann.

            Boolean bDEST_Found = false;
            Boolean bS_Found = false;
            Boolean bT_Found = false;
            Boolean bBASE_Found = false;
            Boolean bBLUEPRINT_VALUE_Found = false;
            Boolean bINDEX_Found = false;

            // Zuerst werden uns alle Attribute gegeben.
            // DTD: Die Reihenfolge der Attribute ist nicht dediziert, sondern kann
            // auch dynamisch sein.
            // Ungeordnete Attribute können nur durch einen sehr hohen
            // Aufwand mittels der DTD verarbeitet werden. Daher gibt es den Mechanismus, dass
            // Attribute zwar in beliebiger Reihenfolge vorkommen dürfen (so auch von AUTOSAR
            // vorgesehen), die Software aber eine feste Verarbeitungsreihenfolge hat.
            while (true)
            {
                s.ScanCR();
                s.Reserve(16);
                s.QuoteName = "DEST";
                if (*((Char*)s.DataStr + s.Iter + 1) == 'E' &&
                    (((*(Int64*)((Char*)s.DataStr + s.Iter) - 23644254530502724L) | (*(UInt16*)((Char*)s.DataStr + s.Iter + 4) - 61)) == 0))
                {
                    s.Iter += 5;

                    if (bDEST_Found)
                    {
                        // Dieser Wert darf nur einmal vorkommen. Das heißt:
                        // ein DEST="..." folgt einem anderen cmp-Wert im selben Tag.
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.tag_repetition, "DEST", s.Location);
                    }

                    sret.m_DEST = (EXCLUSIVE_AREA__SUBTYPES_ENUM)s.ScanEnumWithoutDefault(StringTable.m_saEXCLUSIVE_AREA__SUBTYPES_ENUM);

                    bDEST_Found = true;
                } // if (*((char*)daten + iter + 1) == 'E') 
                else
                {
                    s.QuoteName = "S";
                    if ((*(UInt32*)((Char*)s.DataStr + s.Iter) - 3997779) == 0)
                    {
                        s.Iter += 2;

                        if (bS_Found)
                        {
                            // Dieser Wert darf nur einmal vorkommen. Das heißt:
                            // ein S="..." folgt einem anderen cmp-Wert im selben Tag.
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.tag_repetition, "S", s.Location);
                        }

                        sret.m_S = s.ScanZString();

                        bS_Found = true;
                    } // if (*((UInt32*)(daten + iter)) == 3997779) // List                               
                    else
                    {
                        s.QuoteName = "T";
                        if ((*(UInt32*)((Char*)s.DataStr + s.Iter) - 3997780) == 0)
                        {
                            s.Iter += 2;

                            if (bT_Found)
                            {
                                // Dieser Wert darf nur einmal vorkommen. Das heißt:
                                // ein T="..." folgt einem anderen cmp-Wert im selben Tag.
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.tag_repetition, "T", s.Location);
                            }

                            sret.m_T = s.ScanZString();

                            bT_Found = true;
                        } // if (*((UInt32*)(daten + iter)) == 3997780) // List                               
                        else
                        {
                            s.QuoteName = "BASE";
                            if (*((Char*)s.DataStr + s.Iter + 1) == 'A' &&
                                ((*(Int64*)((Char*)s.DataStr + s.Iter) - 19422129879580738L | (*(UInt16*)((Char*)s.DataStr + s.Iter + 4) - 61)) == 0))
                            {
                                s.Iter += 5;

                                if (bBASE_Found)
                                {
                                    // Dieser Wert darf nur einmal vorkommen. Das heißt:
                                    // ein BASE="..." folgt einem anderen cmp-Wert im selben Tag.
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.tag_repetition, "BASE", s.Location);
                                }

                                sret.m_BASE = s.ScanZString();

                                bBASE_Found = true;
                            }
                            else
                            {
                                s.QuoteName = "BLUEPRINT-VALUE";
                                if (*((Char*)s.DataStr + s.Iter + 1) == 'L' &&
                                    ((*(Int64*)((Char*)s.DataStr + s.Iter) - 19422138470236226L | *(Int64*)((Char*)s.DataStr + s.Iter + 4) - 21955361721417808L | *(Int64*)((Char*)s.DataStr + s.Iter + 8) - 18296242856329300L | *(Int64*)((Char*)s.DataStr + s.Iter + 12) - 17170269937664076L) == 0))
                                {
                                    s.Iter += 16;

                                    if (bBLUEPRINT_VALUE_Found)
                                    {
                                        // Dieser Wert darf nur einmal vorkommen. Das heißt:
                                        // ein BLUEPRINT-VALUE="..." folgt einem anderen cmp-Wert im selben Tag.
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.tag_repetition, "BLUEPRINT-VALUE", s.Location);
                                    }

                                    sret.m_BLUEPRINT_VALUE = s.ScanZString();

                                    bBLUEPRINT_VALUE_Found = true;
                                }
                                else
                                {
                                    s.QuoteName = "INDEX";
                                    if (*((Char*)s.DataStr + s.Iter + 1) == 'N' &&
                                        ((*(Int64*)((Char*)s.DataStr + s.Iter) - 19422065455923273L | (*(UInt32*)((Char*)s.DataStr + s.Iter + 4) - 3997784u)) == 0))
                                    {
                                        s.Iter += 6;

                                        if (bINDEX_Found)
                                        {
                                            // Dieser Wert darf nur einmal vorkommen. Das heißt:
                                            // ein INDEX="..." folgt einem anderen cmp-Wert im selben Tag.
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.tag_repetition, "INDEX", s.Location);
                                        }

                                        sret.m_INDEX = s.ScanZString();

                                        bINDEX_Found = true;
                                    }
                                    else
                                    {
                                        if (*((Char*)s.DataStr + s.Iter) == '>' ||
                                            (*((Char*)s.DataStr + s.Iter) == '/' && *((Char*)s.DataStr + s.Iter + 1) == '>'))
                                        {
                                            break;
                                        }
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.QuoteName = null;

            // Pflichtattribut vorhanden?
            if (bDEST_Found == false)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.missing_attribute, "BSW-CALLED-ENTITYCAN-ENTER-EXCLUSIVE-AREA-REFSCAN-ENTER-EXCLUSIVE-AREA-REF", s.Location);
            }

            bScanEndTag = true;
            // Wir kommen vom Testend. Ist es kurz, können wir den Tag gleich abschließen.
            // Der Scanner sollte selbst dafür sorgen, dass unser Ausstieg:
            // - direkt hinter einem '>' steht   oder
            // - im StartTagContent steht (also am Beginn des nächsten Knotens oder
            // - im EOF steht
            if (*((Char*)s.DataStr + s.Iter) == '>') // !!!! char-Buffer
            {
                s.Iter++;
            }
            else
            {
                bScanEndTag = s.ScanBeginTagEndTagContent();
            }
            if (bScanEndTag)
            {
                String sEnd = s.ScanText();

                sret.m_Value = sEnd + s.GetComment();

                // Der Scanner scannt sich durch bis zum Ende des Tags!
                s.ScanCR();
            } // if (bScanEndTag)
            else
            {
                // schneller Weg: Wir haben sofort ein Ende-Tag vorgefunden.

                // gleich den schließenden Tag einscannen.
                s.ScanCR();
            }

            return sret;
            #endregion generated FromXml body
        }
    } // class CAN_ENTER_EXCLUSIVE_AREA_REF
    #endregion

}
