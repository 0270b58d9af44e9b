using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS;
/*******************************************************************/
/*                        Machine Generated Code.                  */
/*******************************************************************/
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

using ValreRex.Toolbox;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Gets or Sets the NV_BLOCK_DATA_MAPPING 
    /// </summary>
    public partial class BULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS
    {
protected List<NV_BLOCK_DATA_MAPPING> m_NV_BLOCK_DATA_MAPPING;
public List<NV_BLOCK_DATA_MAPPING> NV_BLOCK_DATA_MAPPING { get { return m_NV_BLOCK_DATA_MAPPING; } set { m_NV_BLOCK_DATA_MAPPING = value; } }

    /// <summary>
    /// Creates the XML tag for a NV_BLOCK_DATA_MAPPINGS.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
            DevTools.MachineGeneratedCodeAlert();

            ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r');
            sbXml.Append('\n');
    }

    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
    {
            int nMinBulkLen = 5 + sTag.Length;
            sbXml.CheckBuffer((uint)nMinBulkLen);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append('\r');
            sbXml.Append('\n');
            if (m_NV_BLOCK_DATA_MAPPING != null)
            {
                foreach (NV_BLOCK_DATA_MAPPING tNV_BLOCK_DATA_MAPPING in m_NV_BLOCK_DATA_MAPPING)
                {
                    if (tNV_BLOCK_DATA_MAPPING != null)
                    {
                        tNV_BLOCK_DATA_MAPPING.ToXml(sbXml, "NV-BLOCK-DATA-MAPPING", "NV-BLOCK-DATA-MAPPING");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Gets a new class instance from an XML string.
    /// </summary>
    public static BULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS FromXml(string sXml)
    {
            DevTools.MachineGeneratedCodeAlert();

            using (XmlStringScanner ssBulk = new XmlStringScanner(sXml, "NV-BLOCK-DATA-MAPPINGS", false))
            {
                bool bScanEndTag;

                BULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS tBULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS = FromXmlInternal(ssBulk, out bScanEndTag);

                return tBULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS;
            }
    }

    /// <summary>
    /// Gets a new class instance from an XML string. Loops over all the children and
    /// performs a depth-first search in order to populate a tree of BULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS objects.
    /// <param name="ssState">Provides the current state and a pointed to the document to parse.</param>
    /// <param name="bScanEndTag">The XML end tag is optional and the method scans it before its parsing.</param>
    /// </summary>
    internal static BULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS FromXmlInternal(XmlStringScanner ssState, out bool bScanEndTag)
    {
            BULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS tBULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS = new BULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS();
            bScanEndTag = true;

            /* If the Index is pointing to the '>' of the end tag. */
            if (ssState.CharAt(ssState.Index) == '>') { ssState.Index++; /* Then Ignore the end tag.*/ }
            else { bScanEndTag = ssState.ScanEndTag(); }
            if (bScanEndTag)
            {
                ssState.Level++;
                ssState.Tags[ssState.Level] = "NV-BLOCK-DATA-MAPPING";

                while (true)
                {
                    /* Ignore non-tag Data. */
                    ssState.IgnoreNonTagData();

                    /* Ensure that we have at least 23 more characters to compare.*/
                    ssState.CheckBuffer(23);
                    if ((ssState.CharAt(ssState.Index) == '<') && (ssState.CharAt((ssState.Index + 1)) == 'N') && ((ssState.BigWordAt((ssState.Index + 1)) ^ BitConverter.ToInt64(new byte[] { (byte)'N', 0, (byte)'V', 0, (byte)'-', 0, (byte)'B', 0}, 0)) | (ssState.BigWordAt((ssState.Index + 5)) ^ BitConverter.ToInt64(new byte[] { (byte)'L', 0, (byte)'O', 0, (byte)'C', 0, (byte)'K', 0}, 0)) | (ssState.BigWordAt((ssState.Index + 9)) ^ BitConverter.ToInt64(new byte[] { (byte)'-', 0, (byte)'D', 0, (byte)'A', 0, (byte)'T', 0}, 0)) | (ssState.BigWordAt((ssState.Index + 13)) ^ BitConverter.ToInt64(new byte[] { (byte)'A', 0, (byte)'-', 0, (byte)'M', 0, (byte)'A', 0}, 0)) | (ssState.BigWordAt((ssState.Index + 17)) ^ BitConverter.ToInt64(new byte[] { (byte)'P', 0, (byte)'P', 0, (byte)'I', 0, (byte)'N', 0}, 0)) | (ssState.WordAt((ssState.Index + 21)) ^ BitConverter.ToInt16(new byte[] { (byte)'G', 0}, 0))) == 0 && ssState.IsEndOfTagName(22))
                    {
                        /* Adjust the Index pointer beyond the Short tag. */
                        ssState.Index += 22;
                        if (tBULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS.m_NV_BLOCK_DATA_MAPPING == null)
                        { tBULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS.m_NV_BLOCK_DATA_MAPPING = new List<NV_BLOCK_DATA_MAPPING>(); }
bool bScanEndNV_BLOCK_DATA_MAPPINGTag;
                        tBULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS.m_NV_BLOCK_DATA_MAPPING.Add(ValreRex.ASLL.NV_BLOCK_DATA_MAPPING.FromXmlInternal(ssState, out bScanEndNV_BLOCK_DATA_MAPPINGTag));
                        if (bScanEndNV_BLOCK_DATA_MAPPINGTag)
                        {
                                ssState.CheckBuffer(24);
                                if (((ssState.DWordAt(ssState.Index) ^ BitConverter.ToInt32(new byte[] { (byte)'<', 0, (byte)'/', 0}, 0)) | (ssState.BigWordAt((ssState.Index + 2)) ^ BitConverter.ToInt64(new byte[] { (byte)'N', 0, (byte)'V', 0, (byte)'-', 0, (byte)'B', 0}, 0)) | (ssState.BigWordAt((ssState.Index + 6)) ^ BitConverter.ToInt64(new byte[] { (byte)'L', 0, (byte)'O', 0, (byte)'C', 0, (byte)'K', 0}, 0)) | (ssState.BigWordAt((ssState.Index + 10)) ^ BitConverter.ToInt64(new byte[] { (byte)'-', 0, (byte)'D', 0, (byte)'A', 0, (byte)'T', 0}, 0)) | (ssState.BigWordAt((ssState.Index + 14)) ^ BitConverter.ToInt64(new byte[] { (byte)'A', 0, (byte)'-', 0, (byte)'M', 0, (byte)'A', 0}, 0)) | (ssState.BigWordAt((ssState.Index + 18)) ^ BitConverter.ToInt64(new byte[] { (byte)'P', 0, (byte)'P', 0, (byte)'I', 0, (byte)'N', 0}, 0)) | (ssState.WordAt((ssState.Index + 22)) ^ BitConverter.ToInt16(new byte[] { (byte)'G', 0}, 0))) != 0) { ssState.ErrorInvalidTag("NV-BLOCK-DATA-MAPPING"); }

                                ssState.Index += 23;

                                /* If the Index is pointing to the '>' of the end tag. */
                                if (ssState.CharAt(ssState.Index) == '>') { ssState.Index++; /* Then Ignore the end tag.*/ }
                                else { ssState.CheckEndOfTag(); }
                        }
                    }
                    else
                    {
                        break;
                    }
                }

                if (tBULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS.m_NV_BLOCK_DATA_MAPPING != null) { tBULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS.m_NV_BLOCK_DATA_MAPPING.TrimExcess(); }
                ssState.Level--;
                /* It is ok to ignore unexpected data, and ensure we have a tag to process.*/
                ssState.IgnoreNonTagData();
            }
            else { ssState.IgnoreNonTagData(); }
            return tBULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS;
    }
    }

}
