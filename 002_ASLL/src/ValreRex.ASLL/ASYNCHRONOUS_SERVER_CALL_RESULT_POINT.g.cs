using ValreRex.Xml.Dialects.File_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT_g;
using System;
using System.Xml;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   /// <summary>
   /// Represents an ASYNCHRONOUS-SERVER-CALL-RESULT-POINT, i.e. a location within a
   /// software component in which the component provides a callback to be called by the RTE.
   /// Within this callback the component can operate on the results of a previously started
   /// asynchronous server call, which is referenced by <see cref="ASYNCHRONOUS_SERVER_CALL_POINT_REF"/>.
   /// The naming data is inherited from <see cref="ValreRex.ASLL.ARIdentifiable">ARIdentifiable</see>.
   /// </summary>
   public partial class ASYNCHRONOUS_SERVER_CALL_RESULT_POINT:ARIdentifiable
   {
      #region "Class Members"
      #region Attribute members

      /// <summary>
      /// Backing field of SHORT_NAME_FRAGMENTS.
      /// </summary>
      protected ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
      /// <summary>
      /// Backing field of RETURN_VALUE_PROVISION.
      /// </summary>
      protected RTE_API_RETURN_VALUE_PROVISION_ENUM m_RETURN_VALUE_PROVISION;

      #endregion
      #region Reference members

      /// <summary>
      /// Backing field of ASYNCHRONOUS_SERVER_CALL_POINT_REF.
      /// </summary>
      protected ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF m_ASYNCHRONOUS_SERVER_CALL_POINT_REF;

      #endregion
      #region Aggregation members

      /// <summary>
      /// Backing field of VARIATION_POINT.
      /// </summary>
      protected VARIATION_POINT m_VARIATION_POINT;

      #endregion
      #endregion
      #region Attribute accessors
      /// <summary>
      /// Gets or sets SHORT_NAME_FRAGMENTS.
      /// </summary>
      public ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
         get {
            return m_SHORT_NAME_FRAGMENTS;
         }
         set {
            m_SHORT_NAME_FRAGMENTS = value;
         }
      }
      /// <summary>
      /// Gets or sets RETURN_VALUE_PROVISION.
      /// </summary>
      public RTE_API_RETURN_VALUE_PROVISION_ENUM RETURN_VALUE_PROVISION {
         get {
            return m_RETURN_VALUE_PROVISION;
         }
         set {
            m_RETURN_VALUE_PROVISION = value;
         }
      }
      #endregion
      #region Reference accessors
      /// <summary>
      /// Gets or sets ASYNCHRONOUS_SERVER_CALL_POINT_REF.
      /// </summary>
      public ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF ASYNCHRONOUS_SERVER_CALL_POINT_REF
      {
         get {
            return m_ASYNCHRONOUS_SERVER_CALL_POINT_REF;
         }
         set {
            m_ASYNCHRONOUS_SERVER_CALL_POINT_REF = value;
         }
      }
      #endregion
      #region Aggregation accessors
      /// <summary>
      /// Gets or sets VARIATION_POINT.
      /// </summary>
      public VARIATION_POINT VARIATION_POINT {
         get {
            return m_VARIATION_POINT;
         }
         set {
            m_VARIATION_POINT = value;
         }
      }

      #endregion

      #region XML Output and Input
      /// <summary>
      /// Writes the XML representation of instances of
      /// type 'ASYNCHRONOUS_SERVER_CALL_RESULT_POINT'
      /// into the 'XmlStreamWriter' passed in 'sbXml'.
      /// </summary>
      /// <param name="sbXml">
      /// 'XmlStreamWriter' object to which the XML is written.
      /// </param>
      /// <param name="sTag">
      /// The XML-Tag used for this instance.
      /// </param>
      /// <param name="sType">
      /// The schema type name expected at the place of writing. When it differs from
      /// 'ASYNCHRONOUS-SERVER-CALL-RESULT-POINT', the attribute 'xsi:type' is written.
      /// </param>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();
         writeToXml(sbXml, sTag, sType);
         sbXml.Write('\r', '\n');
      }
      internal void writeToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         int iLength = (5 + sTag.Length + 5 + (m_S != null ? (int)m_S.Length * 8 : 0) +
                       5 + (m_T != null ? (int)m_T.Length * 8 : 0) +
                       8 + (m_UUID != null ? (int)m_UUID.Length * 8 : 0) +
                       37 + 12);
         sbXml.EnsureSize((uint)iLength);
         sbXml.Write('<');
         sbXml.Write(sTag);
         if (sType != "ASYNCHRONOUS-SERVER-CALL-RESULT-POINT")
            sbXml.Write(" xsi:type=\"ASYNCHRONOUS-SERVER-CALL-RESULT-POINT\"");
         if (m_S != null) {
            sbXml.Write(" S=\"");
            sbXml.Write(m_S);
            sbXml.Write('"');
         }
         if (m_T != null) {
            sbXml.Write(" T=\"");
            sbXml.Write(m_T);
            sbXml.Write('"');
         }
         if (m_UUID != null) {
            sbXml.Write(" UUID=\"");
            sbXml.Write(m_UUID);
            sbXml.Write('"');
         }
         sbXml.Write('>', '\r', '\n');
         if (m_SHORT_NAME != null) {
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
         }
         if (m_SHORT_NAME_FRAGMENTS != null) {
            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
         }
         if (m_LONG_NAME != null) {
            m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
         }
         if (m_DESC != null) {
            m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
         }
         if (m_CATEGORY != null) {
            m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
         }
         if (m_ADMIN_DATA != null) {
            m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
         }
         if (m_INTRODUCTION != null) {
            m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
         }
         if (m_ANNOTATIONS != null) {
            m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
         }
         if (m_RETURN_VALUE_PROVISION != null) {
            m_RETURN_VALUE_PROVISION.ToXml(sbXml, "RETURN-VALUE-PROVISION", "RTE-API-RETURN-VALUE-PROVISION-ENUM");
         }
         if (m_ASYNCHRONOUS_SERVER_CALL_POINT_REF != null) {
            m_ASYNCHRONOUS_SERVER_CALL_POINT_REF.ToXml(sbXml, "ASYNCHRONOUS-SERVER-CALL-POINT-REF", "ASYNCHRONOUS-SERVER-CALL-RESULT-POINTASYNCHRONOUS-SERVER-CALL-POINT-REF");
         }
         if (m_VARIATION_POINT != null) {
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
         }
         sbXml.WriteEndtag(sTag);
      }
      /// <summary>
      /// Converts an XML string representing an object of type
      /// 'ASYNCHRONOUS_SERVER_CALL_RESULT_POINT'
      /// into an instance of this class.
      /// The root element &lt;ASYNCHRONOUS-SERVER-CALL-RESULT-POINT&gt; is expected in the 
      /// input <paramref name="sXml"/>.
      /// </summary>
      /// <param name="sXml">The 'ASYNCHRONOUS_SERVER_CALL_RESULT_POINT' XML string that is parsed.</param>
      /// <returns>The instance of the type 'ASYNCHRONOUS_SERVER_CALL_RESULT_POINT' that has been parsed.</returns>
      /// <exception cref="ValreRex.Xml.Helper.XmlScanException">Thrown when invalid syntax for the XML content occurs.</exception>
      public static ASYNCHRONOUS_SERVER_CALL_RESULT_POINT FromXml(string sXml) {
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();
         using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ASYNCHRONOUS-SERVER-CALL-RESULT-POINT", false))
         {
            Boolean bScanEndTag;
            return _scan(s, out bScanEndTag);
         }
      }
      /// <summary>
      /// for internal use only.
      /// </summary>
      internal unsafe static ASYNCHRONOUS_SERVER_CALL_RESULT_POINT _scan(global::Native.XmlStreamScanner s, 
                                                            out Boolean bScanEndTag)
      {
         ASYNCHRONOUS_SERVER_CALL_RESULT_POINT _this = new ASYNCHRONOUS_SERVER_CALL_RESULT_POINT();
         // Get attributes:
         Boolean b_S = false;
         Boolean b_T = false;
         Boolean b_UUID = false;
         for (; ; ) {
            s.SkipBlanks();
            s.Mark(5);
            s.scanningName = "S";
            if (s.At[0] == 83 && s.At[1] == 61) {
               // attribute S
               s.Forward(2);
               if (b_S == true) {
                  throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.lineNumber);
               }
               _this.m_S = s.ScanAttributeValue();
               b_S = true;
            }
            else {
               s.scanningName = "T";
               if (s.At[0] == 84 && s.At[1] == 61) {
                  // attribute T
                  s.Forward(2);
                  if (b_T == true) {
                     throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.lineNumber);
                  }
                  _this.m_T = s.ScanAttributeValue();
                  b_T = true;
               }
               else {
                  s.scanningName = "UUID";
                  if (s.At[0] == 85 && 85 == s.At[1] && 73 == s.At[2] && 68 == s.At[3] && 61 == s.At[4])
                  {
                     // attribute UUID
                     s.Forward(5);
                     if (b_UUID == true) {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "UUID", s.lineNumber);
                     }
                     _this.m_UUID = s.ScanAttributeValue();
                     b_UUID = true;
                  }
                  else if (s.At[0] == 62 || (s.At[0] == 47 && s.At[1] == 62)) {
                     // end of start tag >
                     break;
                  }
                  else {
                     s.ScanAttr();
                  }
               }
            }
         }
         s.scanningName = null;
         bScanEndTag = true;
         // Try and get the end of tag token '>' from the tokenizer.
         if (s.At[0] == 62) {
            s.Forward(1);
         }
         else {
            bScanEndTag = s.ScanEndTagToken();
         }
         if (bScanEndTag == true) {
            s.SkipBlanks();
            s.nextLocation++;
            s.xmlPath[s.nextLocation] = "SHORT-NAME";
            s.Mark(12);
            if (s.At[0] == 60 && s.At[1] == 83 &&
                 'H' == s.At[2] && 'O' == s.At[3] && 'R' == s.At[4] && 'T' == s.At[5] && 
                 '-' == s.At[6] && 'N' == s.At[7] && 'A' == s.At[8] && 'M' == s.At[9] && 
                 'E' == s.At[10] && s.MarkUnterminatedTokenNameHigh(11))
            {
               s.Forward(11);
               Boolean bUsed;
               _this.m_SHORT_NAME = IDENTIFIER._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(13);
                  if (s.At[0] != '<' || s.At[1] != '/' ||
                  'S' != s.At[2] || 'H' != s.At[3] || 'O' != s.At[4] || 
                  'R' != s.At[5] || 'T' != s.At[6] || '-' != s.At[7] || 
                  'N' != s.At[8] || 'A' != s.At[9] || 'M' != s.At[10] || 
                  'E' != s.At[11]) 
                  {
                     s.ScanTag("SHORT-NAME");
                  }
                  s.Forward(12);
                  if (s.At[0] == 62)
                  {
                     s.Forward(1);
                  }
                  else
                  {
                     s.ScanEndTagToken();
                  }
               }
            }
            else 
            {
               // expected element not found, tag could be mangled
               throw new XmlScanException(Error.MISSED_START_TAG, "SHORT-NAME", s.lineNumber);
            }
            s.nextLocation--;
            s.SkipBlanks();
            s.nextLocation++;
            s.xmlPath[s.nextLocation] = "SHORT-NAME-FRAGMENTS";
            s.Mark(22);
            if (s.At[0] == 60 && s.At[1] == 83 &&
                 'H' == s.At[2] && 'O' == s.At[3] && 'R' == s.At[4] && 'T' == s.At[5] && 
                 '-' == s.At[6] && 'N' == s.At[7] && 'A' == s.At[8] && 'M' == s.At[9] && 
                 'E' == s.At[10] && '-' == s.At[11] && 'F' == s.At[12] && 'R' == s.At[13] && 
                 'A' == s.At[14] && 'G' == s.At[15] && 'M' == s.At[16] && 'E' == s.At[17] && 
                 'N' == s.At[18] && 'T' == s.At[19] && 'S' == s.At[20] && s.MarkUnterminatedTokenNameHigh(21))
            {
               s.Forward(21);
               Boolean bUsed;
               _this.m_SHORT_NAME_FRAGMENTS = ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(23);
                  if (s.At[0] != '<' || s.At[1] != '/' ||
                  'S' != s.At[2] || 'H' != s.At[3] || 'O' != s.At[4] || 
                  'R' != s.At[5] || 'T' != s.At[6] || '-' != s.At[7] || 
                  'N' != s.At[8] || 'A' != s.At[9] || 'M' != s.At[10] || 
                  'E' != s.At[11] || '-' != s.At[12] || 'F' != s.At[13] || 
                  'R' != s.At[14] || 'A' != s.At[15] || 'G' != s.At[16] || 
                  'M' != s.At[17] || 'E' != s.At[18] || 'N' != s.At[19] || 
                  'T' != s.At[20] || 'S' != s.At[21]) 
                  {
                     s.ScanTag("SHORT-NAME-FRAGMENTS");
                  }
                  s.Forward(22);
                  if (s.At[0] == 62)
                  {
                     s.Forward(1);
                  }
                  else
                  {
                     s.ScanEndTagToken();
                  }
               }
            }
            s.nextLocation--;
            s.SkipBlanks();
            s.nextLocation++;
            s.xmlPath[s.nextLocation] = "LONG-NAME";
            s.Mark(11);
            if (s.At[0] == 60 && s.At[1] == 76 &&
                 'O' == s.At[2] && 'N' == s.At[3] && 'G' == s.At[4] && '-' == s.At[5] && 
                 'N' == s.At[6] && 'A' == s.At[7] && 'M' == s.At[8] && 'E' == s.At[9] && 
                 s.MarkUnterminatedTokenNameHigh(10))
            {
               s.Forward(10);
               Boolean bUsed;
               _this.m_LONG_NAME = MULTILANGUAGE_LONG_NAME._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(12);
                  if (s.At[0] != '<' || s.At[1] != '/' ||
                  'L' != s.At[2] || 'O' != s.At[3] || 'N' != s.At[4] || 
                  'G' != s.At[5] || '-' != s.At[6] || 'N' != s.At[7] || 
                  'A' != s.At[8] || 'M' != s.At[9] || 'E' != s.At[10]) 
                  {
                     s.ScanTag("LONG-NAME");
                  }
                  s.Forward(11);
                  if (s.At[0] == 62)
                  {
                     s.Forward(1);
                  }
                  else
                  {
                     s.ScanEndTagToken();
                  }
               }
            }
            s.nextLocation--;
            s.SkipBlanks();
            s.nextLocation++;
            s.xmlPath[s.nextLocation] = "DESC";
            s.Mark(6);
            if (s.At[0] == 60 && s.At[1] == 68 &&
                 'E' == s.At[2] && 'S' == s.At[3] && 'C' == s.At[4] && s.MarkUnterminatedTokenNameHigh(5))
            {
               s.Forward(5);
               Boolean bUsed;
               _this.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(7);
                  if (s.At[0] != '<' || s.At[1] != '/' ||
                  'D' != s.At[2] || 'E' != s.At[3] || 'S' != s.At[4] || 
                  'C' != s.At[5]) 
                  {
                     s.ScanTag("DESC");
                  }
                  s.Forward(6);
                  if (s.At[0] == 62)
                  {
                     s.Forward(1);
                  }
                  else
                  {
                     s.ScanEndTagToken();
                  }
               }
            }
            s.nextLocation--;
            s.SkipBlanks();
            s.nextLocation++;
            s.xmlPath[s.nextLocation] = "CATEGORY";
            s.Mark(10);
            if (s.At[0] == 60 && s.At[1] == 67 &&
                 'A' == s.At[2] && 'T' == s.At[3] && 'E' == s.At[4] && 'G' == s.At[5] && 
                 'O' == s.At[6] && 'R' == s.At[7] && 'Y' == s.At[8] && s.MarkUnterminatedTokenNameHigh(9))
            {
               s.Forward(9);
               Boolean bUsed;
               _this.m_CATEGORY = CATEGORY_STRING._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(11);
                  if (s.At[0] != '<' || s.At[1] != '/' ||
                  'C' != s.At[2] || 'A' != s.At[3] || 'T' != s.At[4] || 
                  'E' != s.At[5] || 'G' != s.At[6] || 'O' != s.At[7] || 
                  'R' != s.At[8] || 'Y' != s.At[9]) 
                  {
                     s.ScanTag("CATEGORY");
                  }
                  s.Forward(10);
                  if (s.At[0] == 62)
                  {
                     s.Forward(1);
                  }
                  else
                  {
                     s.ScanEndTagToken();
                  }
               }
            }
            s.nextLocation--;
            s.SkipBlanks();
            s.nextLocation++;
            s.xmlPath[s.nextLocation] = "ADMIN-DATA";
            s.Mark(12);
            if (s.At[0] == 60 && s.At[1] == 65 &&
                 'D' == s.At[2] && 'M' == s.At[3] && 'I' == s.At[4] && 'N' == s.At[5] && 
                 '-' == s.At[6] && 'D' == s.At[7] && 'A' == s.At[8] && 'T' == s.At[9] && 
                 'A' == s.At[10] && s.MarkUnterminatedTokenNameHigh(11))
            {
               s.Forward(11);
               Boolean bUsed;
               _this.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(13);
                  if (s.At[0] != '<' || s.At[1] != '/' ||
                  'A' != s.At[2] || 'D' != s.At[3] || 'M' != s.At[4] || 
                  'I' != s.At[5] || 'N' != s.At[6] || '-' != s.At[7] || 
                  'D' != s.At[8] || 'A' != s.At[9] || 'T' != s.At[10] || 
                  'A' != s.At[11]) 
                  {
                     s.ScanTag("ADMIN-DATA");
                  }
                  s.Forward(12);
                  if (s.At[0] == 62)
                  {
                     s.Forward(1);
                  }
                  else
                  {
                     s.ScanEndTagToken();
                  }
               }
            }
            s.nextLocation--;
            s.SkipBlanks();
            s.nextLocation++;
            s.xmlPath[s.nextLocation] = "INTRODUCTION";
            s.Mark(14);
            if (s.At[0] == 60 && s.At[1] == 73 &&
                 'N' == s.At[2] && 'T' == s.At[3] && 'R' == s.At[4] && 'O' == s.At[5] && 
                 'D' == s.At[6] && 'U' == s.At[7] && 'C' == s.At[8] && 'T' == s.At[9] && 
                 'I' == s.At[10] && 'O' == s.At[11] && 'N' == s.At[12] && s.MarkUnterminatedTokenNameHigh(13))
            {
               s.Forward(13);
               Boolean bUsed;
               _this.m_INTRODUCTION = DOCUMENTATION_BLOCK._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(15);
                  if (s.At[0] != '<' || s.At[1] != '/' ||
                  'I' != s.At[2] || 'N' != s.At[3] || 'T' != s.At[4] || 
                  'R' != s.At[5] || 'O' != s.At[6] || 'D' != s.At[7] || 
                  'U' != s.At[8] || 'C' != s.At[9] || 'T' != s.At[10] || 
                  'I' != s.At[11] || 'O' != s.At[12] || 'N' != s.At[13]) 
                  {
                     s.ScanTag("INTRODUCTION");
                  }
                  s.Forward(14);
                  if (s.At[0] == 62)
                  {
                     s.Forward(1);
                  }
                  else
                  {
                     s.ScanEndTagToken();
                  }
               }
            }
            s.nextLocation--;
            s.SkipBlanks();
            s.nextLocation++;
            s.xmlPath[s.nextLocation] = "ANNOTATIONS";
            s.Mark(13);
            if (s.At[0] == 60 && s.At[1] == 65 &&
                 'N' == s.At[2] && 'N' == s.At[3] && 'O' == s.At[4] && 'T' == s.At[5] && 
                 'A' == s.At[6] && 'T' == s.At[7] && 'I' == s.At[8] && 'O' == s.At[9] && 
                 'N' == s.At[10] && 'S' == s.At[11] && s.MarkUnterminatedTokenNameHigh(12))
            {
               s.Forward(12);
               Boolean bUsed;
               _this.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(14);
                  if (s.At[0] != '<' || s.At[1] != '/' ||
                  'A' != s.At[2] || 'N' != s.At[3] || 'N' != s.At[4] || 
                  'O' != s.At[5] || 'T' != s.At[6] || 'A' != s.At[7] || 
                  'T' != s.At[8] || 'I' != s.At[9] || 'O' != s.At[10] || 
                  'N' != s.At[11] || 'S' != s.At[12]) 
                  {
                     s.ScanTag("ANNOTATIONS");
                  }
                  s.Forward(13);
                  if (s.At[0] == 62)
                  {
                     s.Forward(1);
                  }
                  else
                  {
                     s.ScanEndTagToken();
                  }
               }
            }
            s.nextLocation--;
            s.SkipBlanks();
            s.nextLocation++;
            s.xmlPath[s.nextLocation] = "RETURN-VALUE-PROVISION";
            s.Mark(24);
            if (s.At[0] == 60 && s.At[1] == 82 &&
                 'E' == s.At[2] && 'T' == s.At[3] && 'U' == s.At[4] && 'R' == s.At[5] && 
                 'N' == s.At[6] && '-' == s.At[7] && 'V' == s.At[8] && 'A' == s.At[9] && 
                 'L' == s.At[10] && 'U' == s.At[11] && 'E' == s.At[12] && '-' == s.At[13] && 
                 'P' == s.At[14] && 'R' == s.At[15] && 'O' == s.At[16] && 'V' == s.At[17] && 
                 'I' == s.At[18] && 'S' == s.At[19] && 'I' == s.At[20] && 'O' == s.At[21] && 
                 'N' == s.At[22] && s.MarkUnterminatedTokenNameHigh(23))
            {
               s.Forward(23);
               Boolean bUsed;
               _this.m_RETURN_VALUE_PROVISION = RTE_API_RETURN_VALUE_PROVISION_ENUM._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(25);
                  if (s.At[0] != '<' || s.At[1] != '/' ||
                  'R' != s.At[2] || 'E' != s.At[3] || 'T' != s.At[4] || 
                  'U' != s.At[5] || 'R' != s.At[6] || 'N' != s.At[7] || 
                  '-' != s.At[8] || 'V' != s.At[9] || 'A' != s.At[10] || 
                  'L' != s.At[11] || 'U' != s.At[12] || 'E' != s.At[13] || 
                  '-' != s.At[14] || 'P' != s.At[15] || 'R' != s.At[16] || 
                  'O' != s.At[17] || 'V' != s.At[18] || 'I' != s.At[19] || 
                  'S' != s.At[20] || 'I' != s.At[21] || 'O' != s.At[22] || 
                  'N' != s.At[23]) 
                  {
                     s.ScanTag("RETURN-VALUE-PROVISION");
                  }
                  s.Forward(24);
                  if (s.At[0] == 62)
                  {
                     s.Forward(1);
                  }
                  else
                  {
                     s.ScanEndTagToken();
                  }
               }
            }
            s.nextLocation--;
            s.SkipBlanks();
            s.nextLocation++;
            s.xmlPath[s.nextLocation] = "ASYNCHRONOUS-SERVER-CALL-POINT-REF";
            s.Mark(36);
            if (s.At[0] == 60 && s.At[1] == 65 &&
                 'S' == s.At[2] && 'Y' == s.At[3] && 'N' == s.At[4] && 'C' == s.At[5] && 
                 'H' == s.At[6] && 'R' == s.At[7] && 'O' == s.At[8] && 'N' == s.At[9] && 
                 'O' == s.At[10] && 'U' == s.At[11] && 'S' == s.At[12] && '-' == s.At[13] && 
                 'S' == s.At[14] && 'E' == s.At[15] && 'R' == s.At[16] && 'V' == s.At[17] && 
                 'E' == s.At[18] && 'R' == s.At[19] && '-' == s.At[20] && 'C' == s.At[21] && 
                 'A' == s.At[22] && 'L' == s.At[23] && 'L' == s.At[24] && '-' == s.At[25] && 
                 'P' == s.At[26] && 'O' == s.At[27] && 'I' == s.At[28] && 'N' == s.At[29] && 
                 'T' == s.At[30] && '-' == s.At[31] && 'R' == s.At[32] && 'E' == s.At[33] && 
                 'F' == s.At[34] && s.MarkUnterminatedTokenNameHigh(35))
            {
               s.Forward(35);
               Boolean bUsed;
               _this.m_ASYNCHRONOUS_SERVER_CALL_POINT_REF = ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(37);
                  if (s.At[0] != '<' || s.At[1] != '/' ||
                  'A' != s.At[2] || 'S' != s.At[3] || 'Y' != s.At[4] || 
                  'N' != s.At[5] || 'C' != s.At[6] || 'H' != s.At[7] || 
                  'R' != s.At[8] || 'O' != s.At[9] || 'N' != s.At[10] || 
                  'O' != s.At[11] || 'U' != s.At[12] || 'S' != s.At[13] || 
                  '-' != s.At[14] || 'S' != s.At[15] || 'E' != s.At[16] || 
                  'R' != s.At[17] || 'V' != s.At[18] || 'E' != s.At[19] || 
                  'R' != s.At[20] || '-' != s.At[21] || 'C' != s.At[22] || 
                  'A' != s.At[23] || 'L' != s.At[24] || 'L' != s.At[25] || 
                  '-' != s.At[26] || 'P' != s.At[27] || 'O' != s.At[28] || 
                  'I' != s.At[29] || 'N' != s.At[30] || 'T' != s.At[31] || 
                  '-' != s.At[32] || 'R' != s.At[33] || 'E' != s.At[34] || 
                  'F' != s.At[35]) 
                  {
                     s.ScanTag("ASYNCHRONOUS-SERVER-CALL-POINT-REF");
                  }
                  s.Forward(36);
                  if (s.At[0] == 62)
                  {
                     s.Forward(1);
                  }
                  else
                  {
                     s.ScanEndTagToken();
                  }
               }
            }
            s.nextLocation--;
            s.SkipBlanks();
            s.nextLocation++;
            s.xmlPath[s.nextLocation] = "VARIATION-POINT";
            s.Mark(17);
            if (s.At[0] == 60 && s.At[1] == 86 &&
                 'A' == s.At[2] && 'R' == s.At[3] && 'I' == s.At[4] && 'A' == s.At[5] && 
                 'T' == s.At[6] && 'I' == s.At[7] && 'O' == s.At[8] && 'N' == s.At[9] && 
                 '-' == s.At[10] && 'P' == s.At[11] && 'O' == s.At[12] && 'I' == s.At[13] && 
                 'N' == s.At[14] && 'T' == s.At[15] && s.MarkUnterminatedTokenNameHigh(16))
            {
               s.Forward(16);
               Boolean bUsed;
               _this.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(18);
                  if (s.At[0] != '<' || s.At[1] != '/' ||
                  'V' != s.At[2] || 'A' != s.At[3] || 'R' != s.At[4] || 
                  'I' != s.At[5] || 'A' != s.At[6] || 'T' != s.At[7] || 
                  'I' != s.At[8] || 'O' != s.At[9] || 'N' != s.At[10] || 
                  '-' != s.At[11] || 'P' != s.At[12] || 'O' != s.At[13] || 
                  'I' != s.At[14] || 'N' != s.At[15] || 'T' != s.At[16]) 
                  {
                     s.ScanTag("VARIATION-POINT");
                  }
                  s.Forward(17);
                  if (s.At[0] == 62)
                  {
                     s.Forward(1);
                  }
                  else
                  {
                     s.ScanEndTagToken();
                  }
               }
            }
            s.nextLocation--;
            s.SkipBlanks();
         }
         else {
            s.SkipBlanks();
         }
         return _this;
      }
      #endregion
   }
}
