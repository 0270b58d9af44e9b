using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS;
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
    /// Gets or Sets the SHORT_NAME_FRAGMENT 
    /// </summary>
    public partial class BULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS
    {
protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

    /// <summary>
    /// Creates the XML tag for a SHORT_NAME_FRAGMENTS.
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
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT tSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if (tSHORT_NAME_FRAGMENT != null)
                    {
                        tSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Gets a new class instance from an XML string.
    /// </summary>
    public static BULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
            DevTools.MachineGeneratedCodeAlert();

            using (XmlStringScanner ssBulk = new XmlStringScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;

                BULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS tBULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS = FromXmlInternal(ssBulk, out bScanEndTag);

                return tBULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS;
            }
    }

    /// <summary>
    /// Gets a new class instance from an XML string. Loops over all the children and
    /// performs a depth-first search in order to populate a tree of BULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS objects.
    /// <param name="ssState">Provides the current state and a pointed to the document to parse.</param>
    /// <param name="bScanEndTag">The XML end tag is optional and the method scans it before its parsing.</param>
    /// </summary>
    internal static BULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS FromXmlInternal(XmlStringScanner ssState, out bool bScanEndTag)
    {
            BULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS tBULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS = new BULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            /* If the Index is pointing to the '>' of the end tag. */
            if (ssState.CharAt(ssState.Index) == '>') { ssState.Index++; /* Then Ignore the end tag.*/ }
            else { bScanEndTag = ssState.ScanEndTag(); }
            if (bScanEndTag)
            {
                ssState.Level++;
                ssState.Tags[ssState.Level] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    /* Ignore non-tag Data. */
                    ssState.IgnoreNonTagData();

                    /* Ensure that we have at least 21 more characters to compare.*/
                    ssState.CheckBuffer(21);
                    if ((ssState.CharAt(ssState.Index) == '<') && (ssState.CharAt((ssState.Index + 1)) == 'S') && ((ssState.BigWordAt((ssState.Index + 1)) ^ BitConverter.ToInt64(new byte[] { (byte)'S', 0, (byte)'H', 0, (byte)'O', 0, (byte)'R', 0}, 0)) | (ssState.BigWordAt((ssState.Index + 5)) ^ BitConverter.ToInt64(new byte[] { (byte)'T', 0, (byte)'-', 0, (byte)'N', 0, (byte)'A', 0}, 0)) | (ssState.BigWordAt((ssState.Index + 9)) ^ BitConverter.ToInt64(new byte[] { (byte)'M', 0, (byte)'E', 0, (byte)'-', 0, (byte)'F', 0}, 0)) | (ssState.BigWordAt((ssState.Index + 13)) ^ BitConverter.ToInt64(new byte[] { (byte)'R', 0, (byte)'A', 0, (byte)'G', 0, (byte)'M', 0}, 0)) | (ssState.DWordAt((ssState.Index + 17)) ^ BitConverter.ToInt32(new byte[] { (byte)'E', 0, (byte)'N', 0}, 0)) | (ssState.WordAt((ssState.Index + 19)) ^ BitConverter.ToInt16(new byte[] { (byte)'T', 0}, 0))) == 0 && ssState.IsEndOfTagName(20))
                    {
                        /* Adjust the Index pointer beyond the Short tag. */
                        ssState.Index += 20;
                        if (tBULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                        { tBULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
bool bScanEndSHORT_NAME_FRAGMENTTag;
                        tBULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(ssState, out bScanEndSHORT_NAME_FRAGMENTTag));
                        if (bScanEndSHORT_NAME_FRAGMENTTag)
                        {
                                ssState.CheckBuffer(22);
                                if (((ssState.DWordAt(ssState.Index) ^ BitConverter.ToInt32(new byte[] { (byte)'<', 0, (byte)'/', 0}, 0)) | (ssState.BigWordAt((ssState.Index + 2)) ^ BitConverter.ToInt64(new byte[] { (byte)'S', 0, (byte)'H', 0, (byte)'O', 0, (byte)'R', 0}, 0)) | (ssState.BigWordAt((ssState.Index + 6)) ^ BitConverter.ToInt64(new byte[] { (byte)'T', 0, (byte)'-', 0, (byte)'N', 0, (byte)'A', 0}, 0)) | (ssState.BigWordAt((ssState.Index + 10)) ^ BitConverter.ToInt64(new byte[] { (byte)'M', 0, (byte)'E', 0, (byte)'-', 0, (byte)'F', 0}, 0)) | (ssState.BigWordAt((ssState.Index + 14)) ^ BitConverter.ToInt64(new byte[] { (byte)'R', 0, (byte)'A', 0, (byte)'G', 0, (byte)'M', 0}, 0)) | (ssState.DWordAt((ssState.Index + 18)) ^ BitConverter.ToInt32(new byte[] { (byte)'E', 0, (byte)'N', 0}, 0)) | (ssState.WordAt((ssState.Index + 20)) ^ BitConverter.ToInt16(new byte[] { (byte)'T', 0}, 0))) != 0) { ssState.ErrorInvalidTag("SHORT-NAME-FRAGMENT"); }

                                ssState.Index += 21;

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

                if (tBULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null) { tBULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                ssState.Level--;
                /* It is ok to ignore unexpected data, and ensure we have a tag to process.*/
                ssState.IgnoreNonTagData();
            }
            else { ssState.IgnoreNonTagData(); }
            return tBULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS;
    }
    }

}
