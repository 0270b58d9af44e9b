// Scanner dialect members of the u3 files that their blocks in Dialects.g.cs lack: each maps the file's own name onto the
// role it plays in Native.XmlStreamScanner (013), or onto the helper the file names.

// 002_ASLL/src/Project/DTD/DTD_ASLL/DISCOVERY-TECHNOLOGY-ENUM.cs: a column count the file advances at a consumed '>'
// (not a line break); the scanner keeps none, so it stores nothing (as its sibling DISPLAY-PRESENTATION-ENUM.cs, F3429)
namespace ValreRex.Xml.Dialects.F3427 { internal static unsafe class D_u3 { extension(global::Native.XmlStreamScanner s) {
      internal uint LineIncrIndex { get => 0; set { } }
} } }

// 002_ASLL/src/QUATAVEL/ASLL/DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM_VALUE_VARIATION_POINT.cs: whether values are checked against
// their patterns when set (SHORT_LABELCheck, BASECheck, ...); the text of a mixed-content item (an XString, read by ScanString)
namespace ValreRex.Xml.Dialects.F3442 { internal static class D_u3 {
  extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool ValidateValues => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
  }
  extension(global::ValreRex.Xml.Helper.XString x) {
      internal string Value { get => x.Text; set => x.Text = value; }
  }
} }

// 002_ASLL/src/ASLL_27.02.26_49_0_0/ARPaths.cs: the object check that opens ToXml (the licence guard, see Guards.u3.cs)
// and, at FromXml, whether the text is an XML element (its first non-blank char is '<')
namespace ValreRex.Xml.Dialects.F2021 { internal static class D_u3 {
  extension(global::ValreRex.ASLL.ARObjectBase o) {
      internal bool ObjCheck()
      {
          global::ValreRex.ASLL.VToolbox.INSTANCE.require();
          return o != null;
      }
  }
  extension(global::Native.XmlStreamScanner) {
      internal static bool IsXmlObjectSentence(string sXml)
      {
          global::ValreRex.ASLL.VToolbox.INSTANCE.require();
          return sXml != null && sXml.TrimStart().StartsWith("<", global::System.StringComparison.Ordinal);
      }
  }
} }

// 002_ASLL/src/ARXML/_Generated__ValreRex_2_ASLL/WAIT_POINTTRIGGER_REF.cs: ContractUtils.requires(cond, SOURCEINFO.pos, msg)
// opens ToXml / FromXml: the licence guard, then the precondition (refused with msg and the calling method)
namespace ValreRex.Xml.Dialects.F265
{
    internal static class ContractUtils
    {
        internal static void requires(bool bCondition, string sPos, string sMessage)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            if (!bCondition)
            {
                throw new global::System.InvalidOperationException(sMessage + " at " + sPos);
            }
        }
    }

    internal static class SOURCEINFO
    {
        /// <summary>The method that names SOURCEINFO.pos.</summary>
        internal static string pos
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                global::System.Reflection.MethodBase m = new global::System.Diagnostics.StackFrame(1).GetMethod();
                return m == null ? "?" : m.DeclaringType?.Name + "." + m.Name;
            }
        }
    }
}

// 002_ASLL/src/ARXML/PackageClasses0.cs: xh.oop.SetClass(null) opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.F259
{
    internal static class xh
    {
        internal static class oop
        {
            internal static void SetClass(object oClass) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
}

// 002_ASLL/src/ASLL/ARObjectBase.2.cs: a char written as it is (WriteUnicodeChar(Constants.CHR_CODE_*))
namespace ValreRex.Xml.Dialects.F507 { internal static class W_u3 {
      internal static global::ValreRex.Xml.Helper.XmlStreamWriter WriteUnicodeChar(this global::ValreRex.Xml.Helper.XmlStreamWriter w, char c) { w.Write(c); return w; }
} }

// 002_ASLL/src/pririrel/ASLL/ASLL/TTCAN-PHYSICAL-CHANNEL.cs: the element being read, the context of a scan error
namespace ValreRex.Xml.Dialects.F5397 { internal static unsafe class D_u3 { extension(global::Native.XmlStreamScanner s) {
      internal string m_sCurNS => s.TagStack[s.TagDepth];
} } }

// 002_ASLL/src/ASLL/CommunicationConnectorRefConditionalCommunicationConnectorRef.cs reads the buffer through ScanBuffer
// (ASLL/ScanBuffer.cs, written for a scanner type that no file holds): the same reads at the read position of the 013
// scanner, as F887 (Dialects.tb2.cs) for its sibling. When ValreRex.ASLL.ScanBuffer is built, it answers first.
namespace ValreRex.Xml.Dialects.F888
{
    internal static unsafe class ScanBuffer
    {
        internal static ushort CharAt(global::Native.XmlStreamScanner scanr, uint offset) => scanr.CharBuffer[scanr.ReadPosition + offset];
        internal static uint UInt32At(global::Native.XmlStreamScanner scanr, uint offset) => *(uint*)(scanr.CharBuffer + scanr.ReadPosition + offset);
        internal static long Int64At(global::Native.XmlStreamScanner scanr, uint offset) => *(long*)(scanr.CharBuffer + scanr.ReadPosition + offset);
    }
}
