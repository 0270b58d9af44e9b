// Scanner dialect members that Dialects.g.cs lacks, for the variation-point / blueprint-formula files of the
// ARIdentifiable closure (one namespace per file, as in Dialects.g.cs; each member is mapped onto the role it
// has in its file). Also the XString / XmlSettings / enum names those files read under their own spellings.

// VARIATION_POINT.cs (Abstraction.Layer.Model)
namespace ValreRex.Xml.Dialects.File_VARIATION_POINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipCharacter() => s.ReadPosition++;
      internal void ThrowBadEndOfTag() => s.ReadEndTagClose();
} } }

// CONDITION_BY_FORMULA.cs
namespace ValreRex.Xml.Dialects.File_CONDITION_BY_FORMULA { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void __SkipAtt() => s.ExpectEqualSign();
      internal string __ScanString() => s.ReadOptionalText();
      internal void __SkipToTagEnd() => s.ReadEndTagClose();
      internal global::ValreRex.Xml.Helper.XString __ScanXString() => s.ReadXmlString();
  }
  extension(global::ValreRex.Xml.Helper.XString x) {
      internal string m_ValreRex_Xml_Helper_XString { get => x.Text; set => x.Text = value; }
  }
} }

// BLUEPRINT_FORMULA.cs
namespace ValreRex.Xml.Dialects.File_BLUEPRINT_FORMULA { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString __n3ca0e74da0d3920fb1f3a020() => s.ReadXmlString();
  }
  extension(global::ValreRex.Xml.Helper.XString x) {
      internal string __n080c6bec36088345d741de4b { get => x.Text; set => x.Text = value; }
  }
} }

// ValreRex.ASLL/SINGLE_LANGUAGE_UNIT_NAMES.cs
namespace ValreRex.Xml.Dialects.File_SINGLE_LANGUAGE_UNIT_NAMES { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString __n3ca0e74da0d3920fb1f3a020() => s.ReadXmlString();
  }
  extension(global::ValreRex.Xml.Helper.XString x) {
      internal string __n080c6bec36088345d741de4b { get => x.Text; set => x.Text = value; }
  }
} }

// BLUEPRINT-FORMULAECUC-QUERY-REF.cs: the DEST bound (one past the last literal) under which the DEST name is written
namespace ValreRex.Xml.Dialects.File_BLUEPRINT_FORMULAECUC_QUERY_REF { internal static partial class DialectSupplement {
  extension(global::ValreRex.ASLL.ECUC_QUERY__SUBTYPES_ENUM) {
      internal static global::ValreRex.ASLL.ECUC_QUERY__SUBTYPES_ENUM UNKNOWN =>
          (global::ValreRex.ASLL.ECUC_QUERY__SUBTYPES_ENUM)global::System.Enum.GetValues(typeof(global::ValreRex.ASLL.ECUC_QUERY__SUBTYPES_ENUM)).Length;
  }
} }

// BLUEPRINT-FORMULAECUC-REF.cs
namespace ValreRex.Xml.Dialects.File_BLUEPRINT_FORMULAECUC_REF { internal static partial class DialectSupplement {
  extension(global::ValreRex.ASLL.ECUC_DEFINITION_ELEMENT__SUBTYPES_ENUM) {
      internal static global::ValreRex.ASLL.ECUC_DEFINITION_ELEMENT__SUBTYPES_ENUM UNKNOWN =>
          (global::ValreRex.ASLL.ECUC_DEFINITION_ELEMENT__SUBTYPES_ENUM)global::System.Enum.GetValues(typeof(global::ValreRex.ASLL.ECUC_DEFINITION_ELEMENT__SUBTYPES_ENUM)).Length;
  }
} }

// ValreRex.ASLL/VARIATION_POINTPOST_BUILD_VARIANT_CONDITIONS.cs (VARIATION-POINT containers and proxy ref)
namespace ValreRex.Xml.Dialects.File_VARIATION_POINTPOST_BUILD_VARIANT_CONDITIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool FindEndEmptyTag() { s.ReadEndTagClose(); return true; }
      internal int SBStringTableFindLinear(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanAttributeToken() => s.ExpectEqualSign();
      internal bool FindEndofEmptyTag_2() => s.SkipAttributesUntilTagEnd();
} } }

// ValreRex.ASLL/POST_BUILD_VARIANT_CONDITION.cs
namespace ValreRex.Xml.Dialects.File_POST_BUILD_VARIANT_CONDITION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipParameter() => s.ExpectEqualSign();
} } }

// POST_BUILD_VARIANT_CONDITIONMATCHING_CRITERION_REF.cs
namespace ValreRex.Xml.Dialects.File_POST_BUILD_VARIANT_CONDITIONMATCHING_CRITERION_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void SkipParameter() => s.ExpectEqualSign();
      internal string GetInterpretedValue() => s.ReadString();
  }
  extension(global::ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION__SUBTYPES_ENUM) {
      internal static global::ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION__SUBTYPES_ENUM EMPTY =>
          (global::ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION__SUBTYPES_ENUM)global::System.Enum.GetValues(typeof(global::ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION__SUBTYPES_ENUM)).Length;
  }
} }

// NUMERICAL_VALUE_VARIATION_POINT.cs
namespace ValreRex.Xml.Dialects.File_NUMERICAL_VALUE_VARIATION_POINT { internal static partial class DialectSupplement {
  extension(global::ValreRex.Xml.Helper.XString x) {
      internal string Value { get => x.Text; set => x.Text = value; }
  }
  extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool CheckValues => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
  }
} }

// INTEGER-VALUE-VARIATION-POINT.cs
namespace ValreRex.Xml.Dialects.File_INTEGER_VALUE_VARIATION_POINT { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void XSkipAttribute() => s.ExpectEqualSign();
      internal global::ValreRex.Xml.Helper.XString XReadText() => s.ReadXmlString();
  }
  extension(global::ValreRex.Xml.Helper.XString x) {
      internal string XS { get => x.Text; set => x.Text = value; }
  }
  extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool Validate => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
  }
} }

// FULL_BINDING_TIME_ENUM.cs
namespace ValreRex.Xml.Dialects.File_FULL_BINDING_TIME_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void skipToTagEnd() => s.ExpectEqualSign();
} } }

// VERBATIM_STRING.cs
namespace ValreRex.Xml.Dialects.File_VERBATIM_STRING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CheckAnyAttr() => s.ExpectEqualSign();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// REFERRABLE_REF_CONDITIONALREFERRABLE_REF.cs
namespace ValreRex.Xml.Dialects.File_REFERRABLE_REF_CONDITIONALREFERRABLE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void VulcanScanThrowsXmlException() => s.ExpectEqualSign();
} } }

// ValreRex.ASLL/STRUCTURED_REQAPPLIES_TO_DEPENDENCIES.cs: pCur is the cursor, indexed relative to the read position; as the third
// argument of XmlScanException it gives the line number.
namespace ValreRex.Xml.Dialects.File_STRUCTURED_REQAPPLIES_TO_DEPENDENCIES { internal static unsafe partial class DialectSupplement {
  internal readonly struct Cursor
  {
      readonly global::Native.XmlStreamScanner m_s;
      internal Cursor(global::Native.XmlStreamScanner s) { m_s = s; }
      internal char this[long i] => (char)m_s.CharBuffer[m_s.ReadPosition + i];
      public static implicit operator uint(Cursor c) => c.m_s.LineNumber;
  }
  extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTag_gt_psb() => s.SkipAttributesUntilTagEnd();
  }
  extension(global::Native.XmlStreamScanner) {
      /// <summary>The scanner needs no static set-up.</summary>
      internal static bool InitializeDone => true;
  }
} }

// ValreRex.ASLL/SDF.cs
namespace ValreRex.Xml.Dialects.File_SDF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanAttributValue() => s.ReadAttributeString();
      internal void SkipToElementStart() => s.ExpectEqualSign();
      internal void CheckItemCountError(string t) => s.ThrowEndTagMismatch(t);
      internal void PopItem() => s.PopTag();
} } }

// WELTEVIK.cs
namespace ValreRex.Xml.Dialects.File_EMPHASIS_TEXT { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString ScanXString() => s.ReadXmlString();
  }
  extension(global::ValreRex.Xml.Helper.XString x) {
      internal string m_v { get => x.Text; set => x.Text = value; }
  }
} }

// Pattern checks on set, under the spellings of ValreRex.ASLL/DEF_ITEM.cs, ML_FORMULA.cs, ValreRex.ASLL/MULTI_LANGUAGE_VERBATIM.cs, ITEM.cs
namespace ValreRex.Xml.Dialects.File_DEF_ITEM { internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool ValidatePatterns => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
} } }
namespace ValreRex.Xml.Dialects.File_ML_FORMULA { internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool ValidatePatterns => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
} } }
namespace ValreRex.Xml.Dialects.File_MULTI_LANGUAGE_VERBATIM { internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool DEBUG_SCANNER => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
} } }
namespace ValreRex.Xml.Dialects.File_ITEM { internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool CheckAttrValueConstraints => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
} } }

// STANDARD_NAME_ENUM.cs: its literal table (index = STANDARD_NAME_ENUM__SIMPLE value)
namespace ValreRex.ASLL
{
  public partial class STANDARD_NAME_ENUM
  {
    static readonly string[] _aXmlValues = { "AP", "CP", "FO", "TA", "TC" };
  }
}

// The licence guard under the spelling of the *_ENUM element classes (STANDARD_NAME_ENUM.cs and others):
// class_init(class hash, product hash) forwards to the one guard, like the spellings in Guards.g.cs.
internal static partial class MD5Lib
{
    internal static void class_init(string sClassHash, string sProductHash) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
}
