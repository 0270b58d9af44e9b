/*
 * Serializes and parses a container element that holds a list of child fragments, delegating each
 * child's XML to SHORT_NAME_FRAGMENT. WriteXml emits the opening tag, each non-null child and the
 * end tag, and ToXml adds a trailing line break. Parsing runs through the scanner-based FromXml:
 * it builds the object, reads children in a loop while they match, and leaves the list null when
 * none are found. The list is exposed through a property over a protected field, so an empty list
 * written out reads back as null.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_ONE_EVERY_N_FILTERSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    public partial class SECURITY_EVENT_ONE_EVERY_N_FILTERSHORT_NAME_FRAGMENTS
    {
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag and its line break in one call before appending
            // them piece by piece.
            sbXml.EnsureCapacity((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // A null list and null entries are skipped, so an empty or null list writes only the
            // opening and end tags.
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT sFR in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (sFR != null)
                    {
                        sFR.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        public static SECURITY_EVENT_ONE_EVERY_N_FILTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The scanner is disposed when parsing returns or throws; the end-tag flag from the
            // inner call is not needed here and is dropped.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }


        internal static unsafe SECURITY_EVENT_ONE_EVERY_N_FILTERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SECURITY_EVENT_ONE_EVERY_N_FILTERSHORT_NAME_FRAGMENTS xo = new ValreRex.ASLL.SECURITY_EVENT_ONE_EVERY_N_FILTERSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;

            // If the current character equals the fixed value, one position is consumed; otherwise
            // ScanToEndValueTag decides whether child content follows and should be parsed.
            if (s.scup[s.iPos] == 62)
            {
                s.iPos++;
            }
            else
                bScanEndTag = s.ScanToEndValueTag();


            if (bScanEndTag == true)
            {
                // Pushes the expected child name onto the scanner's name stack; it is popped again
                // once the loop ends.
                s.lastScan++;
                s.scan[s.lastScan] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    s.SkipWhiteSpace();
                    // The start-tag test below reads elements up to offset 20, so at least 21 must
                    // be buffered first.
                    s.EnsureRemaining(21);
                    //SHORT-NAME-FRAGMENT
                    if (
                          s.scup[s.iPos] == 60 && s.scup[s.iPos + 1] == 83 &&
                          ((*(long*)&s.scup[s.iPos + 1]) ^ 23081287397408851L) == 0 &&
                          ((*(long*)&s.scup[s.iPos + 5]) ^ 18296208496590932L) == 0 &&
                          ((*(long*)&s.scup[s.iPos + 9]) ^ 19703441647796301L) == 0 &&
                          ((*(long*)&s.scup[s.iPos + 13]) ^ 21673878153658450L) == 0 &&
                          ((*(uint*)&s.scup[s.iPos + 17]) ^ 5111877u) == 0 && (s.scup[s.iPos + 19] ^ 84) == 0 &&
                          s.ScanForEndTag(20))
                    {
                        s.iPos += 20;
                        if (xo.m_SHORT_NAME_FRAGMENT == null)
                        {
                            // The list is created lazily, so it stays null when no child element
                            // is present.
                            xo.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        }
                        bool bScanEndTag1;
                        xo.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTag1));
                        if (bScanEndTag1 == true)
                        {
                            // The closing-tag test reads through offset 21, so 22 elements are
                            // ensured before it runs.
                            s.EnsureRemaining(22);
                            if (
                                  ((*(uint*)&s.scup[s.iPos]) ^ 3080252u) == 0 &&
                                  ((*(long*)&s.scup[s.iPos + 2]) ^ 23081287397408851L) == 0 &&
                                  ((*(long*)&s.scup[s.iPos + 6]) ^ 18296208496590932L) == 0 &&
                                  ((*(long*)&s.scup[s.iPos + 10]) ^ 19703441647796301L) == 0 &&
                                  ((*(long*)&s.scup[s.iPos + 14]) ^ 21673878153658450L) == 0 &&
                                  ((*(uint*)&s.scup[s.iPos + 18]) ^ 5111877u) == 0 && (s.scup[s.iPos + 20] ^ 84) == 0
                                 )
                            {
                                /* No Action Needed */
                            }
                            else
                                s.ExpectedEndNameTag("SHORT-NAME-FRAGMENT");
                            // Steps over the 21 elements of the closing tag, then consumes the
                            // closing character or seeks it with SeekCloseAngleBorT.
                            s.iPos += 21;
                            if (s.scup[s.iPos] == 62)
                            {
                                s.iPos++;
                            }
                            else
                                s.SeekCloseAngleBorT();
                        }
                    }
                    else
                        break;//There aren't any more so remove from stack
                }

                if (xo.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops unused capacity left from growing the list while it was being filled.
                    xo.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.lastScan--;


                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();


            return xo;
        }


    }
}
