using ValreRex.Xml.Dialects.File_REST_RESOURCE_DEFRESOURCES;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Class to hold a list of <see cref="REST_RESOURCE_DEF"/> (ASL).<br />
    /// </summary>
    public partial class REST_RESOURCE_DEFRESOURCES
    {
        /// <summary>
        /// Readable and writable <see cref="System.Collections.Generic.List{T}"/> of <see cref="REST_RESOURCE_DEF"/>.<br />
        /// Property is marked as not required.<br />
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.REST_RESOURCE_DEF> m_REST_RESOURCE_DEF;

        public System.Collections.Generic.List<ValreRex.ASLL.REST_RESOURCE_DEF> REST_RESOURCE_DEF
        {
            get { return m_REST_RESOURCE_DEF; }
            set { m_REST_RESOURCE_DEF = value; }
        }

        /// <summary>
        /// Converts the object to an XML element.<br />
        /// </summary>
        /// <param name="sbXml"><see cref="XmlStreamWriter"/> to append the converted object.</param>
        /// <param name="sTag">Tag name for this element.<br />
        /// </param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ALWAYS.Ensure_Initialized();
            ToXmlInternal(sbXml, sTag);
            sbXml.Append_Unsafe('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            sbXml.EnsureCapacity((uint)(5 + sTag.Length));
            sbXml.Append_Unsafe('<');
            sbXml.Append_Unsafe(sTag);
            //
            //Start Appending Children
            //
            sbXml.Append_Unsafe('>', '\r', '\n');
            //
            //Append Children
            //
            if (m_REST_RESOURCE_DEF != null)
                foreach (var item in m_REST_RESOURCE_DEF)
                {
                    if (item != null)
                        item.ToXml(sbXml, "REST-RESOURCE-DEF", "REST-RESOURCE-DEF");
                }
            sbXml.Append_Unsafe_Tag_End(sTag);
        }

        /// <summary>
        /// Convert the given <see langword="string"/> to a new instance of <see cref="REST_RESOURCE_DEFRESOURCES"/>.<br />
        /// </summary>
        /// <param name="sXml">String to convert.</param>
        /// <returns>New instance of this object with values from the given <see langword="string"/>.</returns>
        public static REST_RESOURCE_DEFRESOURCES FromXml(string sXml)
        {
            ALWAYS.Ensure_Initialized();
            using (var scanner = new global::Native.XmlStreamScanner(sXml, "RESOURCES", false))
            {
                return FromXmlInternal(scanner, out _);
            }
        }

        internal static unsafe REST_RESOURCE_DEFRESOURCES FromXmlInternal(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            var res = new REST_RESOURCE_DEFRESOURCES();
            bScanEndTag = true;
            //
            //Checks if there are attributes, if not, it doesn't need to scan
            if (*(scanner.sXml + scanner.iIndex) == '>')
                scanner.iIndex++;
            else
                bScanEndTag = scanner.Scan_End_Tag();
            //
            //Start Set for Property
            //
            if (bScanEndTag)
            {
                scanner.iDepth++;
                scanner.aHierarchy[scanner.iDepth] = "REST-RESOURCE-DEF";
                while (true)
                {
                    scanner.Scan_Next_Unsafe();
                    scanner.EnsureCapacity(19);
                    if (*(scanner.sXml + scanner.iIndex) != '<' || *(scanner.sXml + scanner.iIndex + 1) != 'R' || (*(long*)(scanner.sXml + scanner.iIndex + 1) - 23644254530502738L | *(long*)(scanner.sXml + scanner.iIndex + 5) - 23362719425101869L | *(long*)(scanner.sXml + scanner.iIndex + 9) - 18859175632502863L | *(long*)(scanner.sXml + scanner.iIndex + 13) - 19422065453760581L | *(ushort*)(scanner.sXml + scanner.iIndex + 17) - 70) != 0L || !scanner.WithinLength(18U))
                        break;
                    scanner.iIndex = scanner.iIndex + 18U;
                    if (res.m_REST_RESOURCE_DEF == null)
                        res.m_REST_RESOURCE_DEF = new System.Collections.Generic.List<ValreRex.ASLL.REST_RESOURCE_DEF>();
                    bool _ignored_;
                    res.m_REST_RESOURCE_DEF.Add(ValreRex.ASLL.REST_RESOURCE_DEF.FromXmlInternal(scanner, out _ignored_));
                    if (_ignored_)
                    {
                        scanner.EnsureCapacity(20);
                        if ((*(uint*)(scanner.sXml + scanner.iIndex) - 3080252U | *(long*)(scanner.sXml + scanner.iIndex + 2) - 23644254530502738L | *(long*)(scanner.sXml + scanner.iIndex + 6) - 23362719425101869L | *(long*)(scanner.sXml + scanner.iIndex + 10) - 18859175632502863L | *(long*)(scanner.sXml + scanner.iIndex + 14) - 19422065453760581L | *(ushort*)(scanner.sXml + scanner.iIndex + 18) - 70) != 0L)
                            scanner.Scan_End_Tag_Error("REST-RESOURCE-DEF");
                        scanner.iIndex = scanner.iIndex + 19U;
                        if (*(scanner.sXml + scanner.iIndex) == '>')
                            scanner.iIndex++;
                        else
                            scanner.Scan_End_Tag_All();
                    }
                }
                if (res.m_REST_RESOURCE_DEF != null)
                    res.m_REST_RESOURCE_DEF.TrimExcess();
                scanner.iDepth--;
                scanner.Scan_Next_Unsafe();
            }
            else
                scanner.Scan_Next_Unsafe();
            return res;
        }
    }
}
