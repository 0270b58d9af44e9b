/*
 * Maps an XML element holding a list of child elements to and from a class, one
 * `SHORT_NAME_FRAGMENT` object per child. `WriteXml` writes the open tag, each non-null item under
 * the child tag "SHORT-NAME-FRAGMENT", then the closing call. `FromXml` reads from an
 * `XmlStreamScanner` working directly on its character buffer through pointers. It hands each
 * matching child to `SHORT_NAME_FRAGMENT.FromXml`, which moves the shared read position that this
 * loop then continues from.
 */
using ValreRex.Xml.Dialects.File_CRYPTO_KEY_MANAGEMENT_NEEDSSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using global::System;
    using global::ValreRex.Xml.Helper;
    using global::System.Collections.Generic;
using XmlStreamReader = global::Native.XmlStreamScanner;

    public partial class CRYPTO_KEY_MANAGEMENT_NEEDSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null means no fragments. `FromXml` leaves it null when no child element is matched, and
        /// `WriteXml` then writes only the open tag and the closing call.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }

        }

        #region Serialisation

        #region ToXml

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            // The '\r' and '\n' pair is passed after the whole element, so `ToXml` adds this pair
            // that `WriteXml` alone does not.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves the open tag's length plus a fixed 5; for a tag of 20 characters the value
            // is 25, cast to uint.
            int iReserveSpace = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iReserveSpace);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT __SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list of [a, null, b] writes two child
                    // elements.
                    if (__SHORT_NAME_FRAGMENT != null)
                    {
                        __SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        #endregion ToXml

        #region FromXml

        public static CRYPTO_KEY_MANAGEMENT_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            CRYPTO_KEY_MANAGEMENT_NEEDSSHORT_NAME_FRAGMENTS retVal;
            // The reader is disposed by the using block once parsing ends, and the end-tag flag is
            // discarded.
            using (XmlStreamReader xml = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bEndTag;
                retVal = FromXml(xml,out bEndTag);
            }
            return retVal;
        }
        internal static unsafe CRYPTO_KEY_MANAGEMENT_NEEDSSHORT_NAME_FRAGMENTS FromXml(XmlStreamReader sXml, out bool bScanEndTag)
        {
            CRYPTO_KEY_MANAGEMENT_NEEDSSHORT_NAME_FRAGMENTS newCls = new CRYPTO_KEY_MANAGEMENT_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // When the current character is '>', the position field is stepped past it and
            // `bScanEndTag` stays true. Otherwise the flag is the result of the other call, and a
            // false result skips all child parsing.
            if (sXml.CharBuffer[sXml.ReadPosition] == '>') { sXml.__nfbf985a0b409cfd823ca7453++; }
            else { bScanEndTag = sXml.__nb20b79d72fb45f4d02c9b038(); }

            if (bScanEndTag)
            {
                unsafe
                {
                             // This counter increment pairs with the decrement after the loop, so
                             // the stored name covers only the children's parse.
                             sXml.__n422bc3492ff34cb974613531++;sXml.__n47583fe7b7ca5a7c666238e6[sXml.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                    while (true)
                    {
                        sXml.__n5e747b5623309ecb8547ce49();
                        sXml.__n25847212264bcb4a2fbc2383(21);
                        // The OR of the differences is zero only when every differing word equals
                        // its constant. The loop ends unless the text starts with '<', 'S', this
                        // match holds and the call with 20 returns true.
                        if (!(sXml.CharBuffer[sXml.ReadPosition]==(ushort)'<'&&sXml.CharBuffer[sXml.ReadPosition + 1]==(ushort)'S'&&((*(long*)(sXml.__nc02178d24f5ed778c06f45b1 + ((sXml.__nfbf985a0b409cfd823ca7453 + 1)*2)))-23081287397408851|(*(long*)(sXml.__nc02178d24f5ed778c06f45b1+((sXml.__nfbf985a0b409cfd823ca7453 + 5)*2)))-18296208496590932|(*(long*)(sXml.__nc02178d24f5ed778c06f45b1+((sXml.__nfbf985a0b409cfd823ca7453 + 9)*2)))-19703441647796301|(*(long*)(sXml.__nc02178d24f5ed778c06f45b1+((sXml.__nfbf985a0b409cfd823ca7453 + 13)*2)))-21673878153658450|(((*(uint*)(sXml.__nc02178d24f5ed778c06f45b1+((sXml.__nfbf985a0b409cfd823ca7453 + 17)*2)))-5111877))|(((*(ushort*)(sXml.__nc02178d24f5ed778c06f45b1+((sXml.__nfbf985a0b409cfd823ca7453 + 19)*2))))-84))==0&&sXml.__nc8d19c0233e2ff22d8e08c18(20)))
                        {
                            break;
                        }
                        // Steps the position 20 characters past the matched text before the child
                        // parses its own content.
                        sXml.__nfbf985a0b409cfd823ca7453 += 20;
                        // The list is created lazily on the first match, so zero children leave it
                        // null.
                        if (newCls.m_SHORT_NAME_FRAGMENT == null)
                        {
                            newCls.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool bEndTag;
                        newCls.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(sXml, out bEndTag));
                        if (bEndTag)
                        {
                            // After the child reports an end tag, 21 characters are matched the
                            // same way. A mismatch passes the child name to the other method; then
                            // the position moves 21 and over a '>' if present.
                            sXml.__n25847212264bcb4a2fbc2383(22);if ((((*(uint*)(sXml.__nc02178d24f5ed778c06f45b1 + ((sXml.__nfbf985a0b409cfd823ca7453)*2)))-3080252)|(*(long*)(sXml.__nc02178d24f5ed778c06f45b1+((sXml.__nfbf985a0b409cfd823ca7453 + 2)*2)))-23081287397408851|(*(long*)(sXml.__nc02178d24f5ed778c06f45b1+((sXml.__nfbf985a0b409cfd823ca7453 + 6)*2)))-18296208496590932|(*(long*)(sXml.__nc02178d24f5ed778c06f45b1+((sXml.__nfbf985a0b409cfd823ca7453 + 10)*2)))-19703441647796301|(*(long*)(sXml.__nc02178d24f5ed778c06f45b1+((sXml.__nfbf985a0b409cfd823ca7453 + 14)*2)))-21673878153658450|(((*(uint*)(sXml.__nc02178d24f5ed778c06f45b1+((sXml.__nfbf985a0b409cfd823ca7453 + 18)*2)))-5111877))|(((*(ushort*)(sXml.__nc02178d24f5ed778c06f45b1+((sXml.__nfbf985a0b409cfd823ca7453 + 20)*2))))-84))!=0) { sXml.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT"); };

                            sXml.__nfbf985a0b409cfd823ca7453 += 21;
                            if (sXml.CharBuffer[sXml.ReadPosition] == '>') { sXml.__nfbf985a0b409cfd823ca7453++; }
                            else { sXml.__nf4a8642634f5dd9ed1159f35(); }
                        }
                    }
                if (newCls.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list's capacity to its count.
                    newCls.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                             sXml.__n422bc3492ff34cb974613531--;

                    sXml.__n5e747b5623309ecb8547ce49();
                }
            }
            else
            {
                sXml.__n5e747b5623309ecb8547ce49();
            }
            return newCls;
        }
        #endregion FromXml

        #endregion Serialisation
    }
}
