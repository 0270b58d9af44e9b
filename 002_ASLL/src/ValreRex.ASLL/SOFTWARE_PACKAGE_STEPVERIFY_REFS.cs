/*
 * Writes and reads a container element that holds a list of VERIFY-REF child entries. ToXml writes
 * the opening tag, passes each non-null child to the child type's own writer and then closes the
 * tag. FromXml wraps a string in a scanner and hands it to FromXmlHelper. FromXmlHelper moves the
 * scanner's shared buffer index Bi and tag stack Tip while it parses the children one after
 * another, and it leaves the list null when there are none.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGE_STEPVERIFY_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL;
public partial class SOFTWARE_PACKAGE_STEPVERIFY_REFS
{
    /// <summary>
    /// A null list means no children: the writer emits only the empty wrapper, and the parser
    /// allocates the list when the first child is found.
    /// </summary>
    protected List<SOFTWARE_PACKAGE_STEPVERIFY_REFSVERIFY_REF> m_VERIFY_REF;
    public List<SOFTWARE_PACKAGE_STEPVERIFY_REFSVERIFY_REF> VERIFY_REF { get => m_VERIFY_REF;
        set => m_VERIFY_REF = value; }
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        HelperMethods.oop.CheckSize();
        {
            ToXmlHelper(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
    }
    internal void ToXmlHelper(XmlStreamWriter sbXml, string sTag)
    {
        // Reserves room for the fixed markup plus the tag name only, because each child reserves
        // its own space when it writes.
        int iSize = 5
            + sTag.Length;
        sbXml.Ensure((uint)iSize);
        sbXml.Write('<');
        sbXml.Write(sTag);
        sbXml.Write('>', '\r', '\n');
        if (m_VERIFY_REF != null)
        {
            foreach (SOFTWARE_PACKAGE_STEPVERIFY_REFSVERIFY_REF __child in m_VERIFY_REF)
            {
                // Null entries are skipped, so a list containing nulls still serializes without
                // them.
                if (__child != null)
                    __child.ToXml(sbXml, "VERIFY-REF", "SOFTWARE-PACKAGE-STEPVERIFY-REFSVERIFY-REF");
            }
        }
        sbXml.EndElement(sTag);
    }
    public static SOFTWARE_PACKAGE_STEPVERIFY_REFS FromXml(string sXml)
    {
        HelperMethods.oop.CheckSize();
        {
            using (Scanner s = new Scanner(sXml, "VERIFY-REFS", false))
            {
                bool bScanEndTag;
                return FromXmlHelper(s, out bScanEndTag);
            }
        }
    }
    internal static unsafe SOFTWARE_PACKAGE_STEPVERIFY_REFS FromXmlHelper(Scanner s, out bool bScanEndTag)
    {
        SOFTWARE_PACKAGE_STEPVERIFY_REFS __obj = new SOFTWARE_PACKAGE_STEPVERIFY_REFS();
        bScanEndTag = true;
        // If the character at Bi matches the constant, the start tag closes here and is consumed;
        // otherwise SkipElementStart reports whether a body follows, and when it does not, only
        // whitespace is skipped.
        if (*(ushort*)((nint)s.Bp + (s.Bi << 1)) == 62)
            s.Bi += 1;
        else
            bScanEndTag = s.SkipElementStart();
        if (bScanEndTag)
        {
            // Pushes the expected child tag onto the scanner's tag stack for the loop; it is
            // popped again after the loop, so the push and pop must stay paired.
            s.Tip++;
            s.Tag[s.Tip] = "VERIFY-REF";
            while (true)
            {
                s.SkipWhitespace();
                // Ensure(12) makes the characters read by the unsafe comparison below available,
                // and any mismatch or a failed CanRead(11) ends the loop, so the first element
                // that is not a child ends the list.
                s.Ensure(12);
                if (*(ushort*)((nint)s.Bp + (s.Bi << 1)) != 60 || *(ushort*)((nint)s.Bp + ((s.Bi + 1) << 1)) != 86 || ((*(long*)((nint)s.Bp + ((s.Bi + 1) << 1)) - 20548025491718230L | *(long*)((nint)s.Bp + ((s.Bi + 5) << 1)) - 23081141369634886L | (long)(ulong)(*(uint*)((nint)s.Bp + ((s.Bi + 9) << 1)) - 4587589u)) != 0L) || !s.CanRead(11u))
                    break;
                // Skips the 11 characters just matched, so that the child parser starts at its
                // attribute list.
                s.Bi += 11;
                if (__obj.m_VERIFY_REF == null)
                    __obj.m_VERIFY_REF = new List<SOFTWARE_PACKAGE_STEPVERIFY_REFSVERIFY_REF>();
                bool bChildEndTag;
                __obj.m_VERIFY_REF.Add(SOFTWARE_PACKAGE_STEPVERIFY_REFSVERIFY_REF.FromXmlHelper(s, out bChildEndTag));
                // When the child had a body, its closing tag must match the 13-character
                // comparison, which Ensure(13) covers; otherwise ScanError reports VERIFY-REF.
                if (bChildEndTag)
                {
                    s.Ensure(13);
                    if (((long)(ulong)(*(uint*)((nint)s.Bp + (s.Bi << 1)) - 3080252u) | (*(long*)((nint)s.Bp + ((s.Bi + 2) << 1)) - 20548025491718230L) | *(long*)((nint)s.Bp + ((s.Bi + 6) << 1)) - 23081141369634886L | (long)(ulong)(*(uint*)((nint)s.Bp + ((s.Bi + 10) << 1)) - 4587589u)) != 0L)
                        s.ScanError("VERIFY-REF");
                    // Skips the 12 matched characters, then consumes the terminating character or
                    // lets SkipFalse handle the rest.
                    s.Bi += 12;
                    if (*(ushort*)((nint)s.Bp + (s.Bi << 1)) == 62)
                        s.Bi += 1;
                    else
                        s.SkipFalse();
                }
            }
            // Releases the list's spare capacity once the last child has been added.
            if (__obj.m_VERIFY_REF != null)
                __obj.m_VERIFY_REF.TrimExcess();
            s.Tip--;
            s.SkipWhitespace();
        }
        else
        {
            s.SkipWhitespace();
        }
        return __obj;
    }
}
