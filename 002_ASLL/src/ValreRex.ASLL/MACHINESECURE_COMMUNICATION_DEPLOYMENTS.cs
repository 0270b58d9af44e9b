/*
 * Writes and reads an element whose content is an ordered mix of SEC_OC_DEPLOYMENT and
 * TLS_DEPLOYMENT children held in one list of ARIdentifiable. ToXml calls
 * __na10ec76949d943149b931f50.__n27e57941036901c1dd22e0d4, then ihy writes the opening tag, picks
 * each item's element name by its runtime type, and writes the closing tag. FromXml opens a
 * Native.XmlStreamScanner on the string and calls ihz. In each loop pass, ihz tries the
 * SEC-OC-DEPLOYMENT form first and the TLS-DEPLOYMENT form only if that fails, and it stops at the
 * first child that matches neither. The children keep their document order in the list, so writing
 * them back out preserves that order.
 */
using ValreRex.Xml.Dialects.File_MACHINESECURE_COMMUNICATION_DEPLOYMENTS;
using System;
using System.Collections.Generic;

using __ne1bf3cb5cc3d292e69c859c8 = global::ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class MACHINESECURE_COMMUNICATION_DEPLOYMENTS
    {
        /// <summary>
        /// Null until a child is parsed; each entry's runtime type decides which element name ihy
        /// writes for it.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;
        public List<ARIdentifiable> Choice { get => m_Choice; set => m_Choice = value; }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            __na10ec76949d943149b931f50.__n27e57941036901c1dd22e0d4();
            ihy(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void ihy(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // For a tag of 32 characters, such as the one FromXml expects, this gives 37.
            int iTagLength = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iTagLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Items matching neither type test, and null items, produce no output; the two tests
            // run independently for each item.
            if (this.m_Choice != null)
            {
                foreach (ARIdentifiable item in this.m_Choice)
                {
                    {
                        global::ValreRex.ASLL.SEC_OC_DEPLOYMENT j;
                        j = item as global::ValreRex.ASLL.SEC_OC_DEPLOYMENT;

                        if (j != null) j.ToXml(sbXml, "SEC-OC-DEPLOYMENT", "SEC-OC-DEPLOYMENT");

                    }

                    {
                        global::ValreRex.ASLL.TLS_DEPLOYMENT j;
                        j = item as global::ValreRex.ASLL.TLS_DEPLOYMENT;

                        if (j != null) j.ToXml(sbXml, "TLS-DEPLOYMENT", "TLS-DEPLOYMENT");

                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static MACHINESECURE_COMMUNICATION_DEPLOYMENTS FromXml(string sXml)
        {
            __na10ec76949d943149b931f50.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner after ihz returns, and the end-tag flag is
            // dropped.
            using (var parser = new global::Native.XmlStreamScanner(sXml, "SECURE-COMMUNICATION-DEPLOYMENTS", false))
            {
                bool bEndTag;
                return ihz(parser, out bEndTag);
            }
        }

        internal static unsafe MACHINESECURE_COMMUNICATION_DEPLOYMENTS ihz(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            MACHINESECURE_COMMUNICATION_DEPLOYMENTS __Result = new MACHINESECURE_COMMUNICATION_DEPLOYMENTS();
            bScanEndTag = true;
            // A '>' at the cursor is skipped; otherwise __nb20b79d72fb45f4d02c9b038 decides
            // whether children follow, and a false result leads to the else branch, which returns
            // an object with a null list.
            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
                s.__nfbf985a0b409cfd823ca7453++;
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    // Reset on every pass, so a null value after both attempts means no known
                    // child was found and the loop ends.
                    ARIdentifiable choice = null;

                    // The name is pushed onto the scanner's name array only for this attempt and
                    // popped again right after it.
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SEC-OC-DEPLOYMENT";
                    s.__n25847212264bcb4a2fbc2383(19);
                    // Matches only when '<' and 'S' are at the cursor, four 64-bit blocks minus
                    // their constants and the last unit minus 84 all OR to zero, and
                    // __nc8d19c0233e2ff22d8e08c18(18u) returns true; the cursor then moves 18
                    // units.
                    if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '<' && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 'S' && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 12666661719310419L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)) - 19140491694243919L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2)) - 22236849582899269L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2)) - 21955344541220953L | (long)(ulong)(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2)) - 84)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(18u))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 18u;
                        if (choice != null)
                        {
                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.dg31ac6c2da8d67e69bfb856b, "SEC-OC-DEPLOYMENT", s.__nc56c8504fd170a4b9af90909);
                        }
                        bool bSecOcEndTag;
                        // kuo sets the flag when a closing tag remains to be consumed here.
                        choice = ValreRex.ASLL.SEC_OC_DEPLOYMENT.kuo(s, out bSecOcEndTag);
                        if (bSecOcEndTag)
                        {
                            s.__n25847212264bcb4a2fbc2383(20);
                            // Checks the closing form with the same subtract-and-OR pattern,
                            // starting from a 32-bit read at the cursor; on mismatch the name is
                            // passed to __ne0e72642323c3b9944a1ee93, and the cursor then moves 19
                            // units.
                            if (((long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 12666661719310419L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)) - 19140491694243919L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2)) - 22236849582899269L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2)) - 21955344541220953L | (long)(ulong)(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2)) - 84)) != 0L)
                            {
                                s.__ne0e72642323c3b9944a1ee93("SEC-OC-DEPLOYMENT");
                            }
                            s.__nfbf985a0b409cfd823ca7453 += 19u;
                            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
                                s.__nfbf985a0b409cfd823ca7453++;
                            else
                                s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                    // Popped before the TLS attempt so each attempt pushes its own name at the
                    // same depth.
                    s.__n422bc3492ff34cb974613531--;
                    // The TLS attempt runs only when the first form did not match, so at most one
                    // child is read per pass.
                    if (choice == null)
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TLS-DEPLOYMENT";
                        s.__n25847212264bcb4a2fbc2383(16);
                        // Same prefix test for the second form: 'T' after '<', three 64-bit
                        // blocks, a trailing 32-bit block minus 5505102, and
                        // __nc8d19c0233e2ff22d8e08c18(15u); a match advances 15 units.
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '<' && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 'T' && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 12666730439245908L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)) - 21392441831915588L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2)) - 19422104111349839L | (long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2)) - 5505102u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(15u))
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 15u;
                            if (choice != null)
                            {
                                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.dg31ac6c2da8d67e69bfb856b, "TLS-DEPLOYMENT", s.__nc56c8504fd170a4b9af90909);
                            }
                            bool bTlsEndTag;
                            // nbh parses the body; its flag decides whether the closing-tag check
                            // below runs.
                            choice = ValreRex.ASLL.TLS_DEPLOYMENT.nbh(s, out bTlsEndTag);
                            if (bTlsEndTag)
                            {
                                s.__n25847212264bcb4a2fbc2383(17);
                                // Closing-tag check for the second form; after it the cursor moves
                                // 16 units, then a '>' is skipped or __nf4a8642634f5dd9ed1159f35
                                // is called.
                                if (((long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 12666730439245908L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)) - 21392441831915588L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2)) - 19422104111349839L | (long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2)) - 5505102u)) != 0L)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("TLS-DEPLOYMENT");
                                }
                                s.__nfbf985a0b409cfd823ca7453 += 16u;
                                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
                                    s.__nfbf985a0b409cfd823ca7453++;
                                else
                                    s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                        s.__n422bc3492ff34cb974613531--;
                    }
                    // The list is created lazily on the first match, so input with no known
                    // children leaves it null.
                    if (choice != null)
                    {
                        if (__Result.m_Choice == null)
                        {
                            __Result.m_Choice = new List<ARIdentifiable>();
                        }
                        __Result.m_Choice.Add(choice);
                    }
                    else
                        break;
                }
                if (__Result.m_Choice != null)
                {
                    // Releases unused list capacity after the last child.
                    __Result.m_Choice.TrimExcess();
                }
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return __Result;
        }
    }
}
