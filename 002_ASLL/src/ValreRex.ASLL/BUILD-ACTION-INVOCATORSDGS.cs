/*
 * Holds the list of SDG children of an SDGS element and converts it to and from XML. ToXml writes
 * a start tag with no attributes, then each non-null SDG in list order, then the end tag. FromXml
 * is reached from BUILD_ACTION_INVOCATOR's parser or directly from a string. It reads SDG start
 * tags repeatedly until something else appears, handing each to SDG.FromXml on the shared scanner.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUILD_ACTION_INVOCATORSDGS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public class BUILD_ACTION_INVOCATORSDGS
    {
        protected List<SDG> m_SDG;

        public List<SDG> SDG
        { 
            get
            {
                return m_SDG;
            }
            set
            {
                m_SDG = value;
            }
        }

        #region public methods
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Dialect.Check();
            #region internal ToXmlInternal(...)
            ToXmlInternal(sbXml, sTag);
            #endregion
            sbXml.Append((char)13, (char)10);
        }
        #endregion

        #region internal methods
        /// <summary>
        /// The estimate covers only the start tag, 5 plus the tag length, so the "SDGS" tag
        /// reserves 9.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            int iCapacity = 5 + sTag.Length /* start tag */
                ;

            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);

            sbXml.Append('>', (char)13, (char)10);
            // A null list and an empty list give the same output, an element with no children.
            // Null entries inside the list are skipped.
            if (m_SDG != null)
            {
                foreach (var el in m_SDG)
                {
                    if (el != null)
                    {
                        el.ToXml(sbXml, "SDG", "SDG");
                    }
                }
            }
            sbXml.End(sTag);
        }
        #endregion

        #region public static method FromXml(string sXml)
        /// <summary>
        /// Wraps the string in a scanner for the root SDGS and disposes it after parsing. The
        /// end-tag flag is discarded.
        /// </summary>
        public static BUILD_ACTION_INVOCATORSDGS FromXml(string sXml)
        {
            Dialect.Check();
            using (XmlScanner xr = new XmlScanner(sXml, "SDGS", false))
            {
                return FromXml(xr, out var bScanEndTag /* 'SDGS' isn't processed in this scope. */ );
            }
        }
        #endregion

        #region internal static method FromXml(...)
        /// <summary>
        /// This element reads no attributes, so it calls FinishScanElement rather than the
        /// attribute-aware variant when the tag does not close at once.
        /// </summary>
        internal static BUILD_ACTION_INVOCATORSDGS FromXml(XmlScanner xr, out bool bScanEndTag)
        {
            BUILD_ACTION_INVOCATORSDGS objThis = new BUILD_ACTION_INVOCATORSDGS();
            bScanEndTag = true;

            unsafe
            {
                if (*(xr.chbuf + xr.idxi) == 62)
                {
                    xr.idxi++;
                }
                else
                {
                    bScanEndTag = xr.FinishScanElement();
                }

                if (bScanEndTag /* Check for sub-tags */)
                {
                    #region SDGS -> SDG && SDGS -> END
                    // Depth is raised once for the whole loop, and every SDG shares this tagStack
                    // entry. It is lowered once after the loop.
                    xr.depth++;
                    xr.tagStack[xr.depth] = "SDG";
                    while (true)
                    {
                        xr.SkipWhitespace();
                        // Each pass needs 5 units and CanSlice(4) to match an SDG start tag, and
                        // the first mismatch ends the loop. Any number of SDG children is
                        // accepted, including none.
                        xr.EnsureCapacity(5);
                        if (*(xr.chbuf + xr.idxi) != 60 || *(xr.chbuf + xr.idxi + 1) != 83
                            || *((uint*)((xr.chbuf + xr.idxi + 1))) != 4456531u
                            || *(ushort*)(xr.chbuf + xr.idxi + 3) != 71
                            || !xr.CanSlice(4))
                        {
                            break;
                        }
                        xr.idxi += 4;
                        // The list is created only when the first SDG is found, so with no SDG
                        // children m_SDG stays null rather than empty.
                        if (objThis.m_SDG == null)
                        {
                            objThis.m_SDG = new List<SDG>();
                        }
                        objThis.m_SDG.Add(ValreRex.ASLL.SDG.FromXml(xr, out bool bScanEndTag1));
                        if (bScanEndTag1)
                        {
                            // A pending SDG end tag must match within 6 units or
                            // ThrowExpectedEndElement is raised. The cursor then moves past the 5
                            // units of "</SDG".
                            xr.EnsureCapacity(6);
                            if (*(uint*)((xr.chbuf + xr.idxi)) != 3080252u
                                || *((uint*)((xr.chbuf + xr.idxi + 2))) != 4456531u
                                || *(ushort*)(xr.chbuf + xr.idxi + 4) != 71) xr.ThrowExpectedEndElement("SDG");
                            xr.idxi += 5;
                            if (*(xr.chbuf + xr.idxi) == 62)
                            {
                                xr.idxi++;
                            }
                            else
                            {
                                xr.HandleWhitespace();
                            }
                        }
                    }
                    /* The next call will correctly stand on
                     * 1: The end tag
                     * 2: A non recognized start tag
                    */
                    if (objThis.m_SDG != null)
                    {
                        // Spare capacity is dropped once the list will grow no further.
                        objThis.m_SDG.TrimExcess();
                    }
                    xr.depth--;
                    xr.SkipWhitespace();
                    #endregion
                }
                else
                {
                    // When no content is pending, no SDG is looked for and the list stays null.
                    xr.SkipWhitespace();
                }
            }
            return objThis;
        }
        #endregion
    }
}
