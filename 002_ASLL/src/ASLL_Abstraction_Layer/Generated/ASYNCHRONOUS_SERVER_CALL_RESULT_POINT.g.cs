using ValreRex.Xml.Dialects.F2029;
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
            if (s[0] == 83 && s[1] == 61) {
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
               if (s[0] == 84 && s[1] == 61) {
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
                  if (s[0] == 85 && 85 == s[1] && 73 == s[2] && 68 == s[3] && 61 == s[4])
                  {
                     // attribute UUID
                     s.Forward(5);
                     if (b_UUID == true) {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "UUID", s.lineNumber);
                     }
                     _this.m_UUID = s.ScanAttributeValue();
                     b_UUID = true;
                  }
                  else if (s[0] == 62 || (s[0] == 47 && s[1] == 62)) {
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
         if (s[0] == 62) {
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
            if (s[0] == 60 && s[1] == 83 &&
                 'H' == s[2] && 'O' == s[3] && 'R' == s[4] && 'T' == s[5] && 
                 '-' == s[6] && 'N' == s[7] && 'A' == s[8] && 'M' == s[9] && 
                 'E' == s[10] && s.MarkUnterminatedTokenNameHigh(11))
            {
               s.Forward(11);
               Boolean bUsed;
               _this.m_SHORT_NAME = IDENTIFIER._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(13);
                  if (s[0] != '<' || s[1] != '/' ||
                  'S' != s[2] || 'H' != s[3] || 'O' != s[4] || 
                  'R' != s[5] || 'T' != s[6] || '-' != s[7] || 
                  'N' != s[8] || 'A' != s[9] || 'M' != s[10] || 
                  'E' != s[11]) 
                  {
                     s.ScanTag("SHORT-NAME");
                  }
                  s.Forward(12);
                  if (s[0] == 62)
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
            if (s[0] == 60 && s[1] == 83 &&
                 'H' == s[2] && 'O' == s[3] && 'R' == s[4] && 'T' == s[5] && 
                 '-' == s[6] && 'N' == s[7] && 'A' == s[8] && 'M' == s[9] && 
                 'E' == s[10] && '-' == s[11] && 'F' == s[12] && 'R' == s[13] && 
                 'A' == s[14] && 'G' == s[15] && 'M' == s[16] && 'E' == s[17] && 
                 'N' == s[18] && 'T' == s[19] && 'S' == s[20] && s.MarkUnterminatedTokenNameHigh(21))
            {
               s.Forward(21);
               Boolean bUsed;
               _this.m_SHORT_NAME_FRAGMENTS = ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(23);
                  if (s[0] != '<' || s[1] != '/' ||
                  'S' != s[2] || 'H' != s[3] || 'O' != s[4] || 
                  'R' != s[5] || 'T' != s[6] || '-' != s[7] || 
                  'N' != s[8] || 'A' != s[9] || 'M' != s[10] || 
                  'E' != s[11] || '-' != s[12] || 'F' != s[13] || 
                  'R' != s[14] || 'A' != s[15] || 'G' != s[16] || 
                  'M' != s[17] || 'E' != s[18] || 'N' != s[19] || 
                  'T' != s[20] || 'S' != s[21]) 
                  {
                     s.ScanTag("SHORT-NAME-FRAGMENTS");
                  }
                  s.Forward(22);
                  if (s[0] == 62)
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
            if (s[0] == 60 && s[1] == 76 &&
                 'O' == s[2] && 'N' == s[3] && 'G' == s[4] && '-' == s[5] && 
                 'N' == s[6] && 'A' == s[7] && 'M' == s[8] && 'E' == s[9] && 
                 s.MarkUnterminatedTokenNameHigh(10))
            {
               s.Forward(10);
               Boolean bUsed;
               _this.m_LONG_NAME = MULTILANGUAGE_LONG_NAME._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(12);
                  if (s[0] != '<' || s[1] != '/' ||
                  'L' != s[2] || 'O' != s[3] || 'N' != s[4] || 
                  'G' != s[5] || '-' != s[6] || 'N' != s[7] || 
                  'A' != s[8] || 'M' != s[9] || 'E' != s[10]) 
                  {
                     s.ScanTag("LONG-NAME");
                  }
                  s.Forward(11);
                  if (s[0] == 62)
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
            if (s[0] == 60 && s[1] == 68 &&
                 'E' == s[2] && 'S' == s[3] && 'C' == s[4] && s.MarkUnterminatedTokenNameHigh(5))
            {
               s.Forward(5);
               Boolean bUsed;
               _this.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(7);
                  if (s[0] != '<' || s[1] != '/' ||
                  'D' != s[2] || 'E' != s[3] || 'S' != s[4] || 
                  'C' != s[5]) 
                  {
                     s.ScanTag("DESC");
                  }
                  s.Forward(6);
                  if (s[0] == 62)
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
            if (s[0] == 60 && s[1] == 67 &&
                 'A' == s[2] && 'T' == s[3] && 'E' == s[4] && 'G' == s[5] && 
                 'O' == s[6] && 'R' == s[7] && 'Y' == s[8] && s.MarkUnterminatedTokenNameHigh(9))
            {
               s.Forward(9);
               Boolean bUsed;
               _this.m_CATEGORY = CATEGORY_STRING._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(11);
                  if (s[0] != '<' || s[1] != '/' ||
                  'C' != s[2] || 'A' != s[3] || 'T' != s[4] || 
                  'E' != s[5] || 'G' != s[6] || 'O' != s[7] || 
                  'R' != s[8] || 'Y' != s[9]) 
                  {
                     s.ScanTag("CATEGORY");
                  }
                  s.Forward(10);
                  if (s[0] == 62)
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
            if (s[0] == 60 && s[1] == 65 &&
                 'D' == s[2] && 'M' == s[3] && 'I' == s[4] && 'N' == s[5] && 
                 '-' == s[6] && 'D' == s[7] && 'A' == s[8] && 'T' == s[9] && 
                 'A' == s[10] && s.MarkUnterminatedTokenNameHigh(11))
            {
               s.Forward(11);
               Boolean bUsed;
               _this.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(13);
                  if (s[0] != '<' || s[1] != '/' ||
                  'A' != s[2] || 'D' != s[3] || 'M' != s[4] || 
                  'I' != s[5] || 'N' != s[6] || '-' != s[7] || 
                  'D' != s[8] || 'A' != s[9] || 'T' != s[10] || 
                  'A' != s[11]) 
                  {
                     s.ScanTag("ADMIN-DATA");
                  }
                  s.Forward(12);
                  if (s[0] == 62)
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
            if (s[0] == 60 && s[1] == 73 &&
                 'N' == s[2] && 'T' == s[3] && 'R' == s[4] && 'O' == s[5] && 
                 'D' == s[6] && 'U' == s[7] && 'C' == s[8] && 'T' == s[9] && 
                 'I' == s[10] && 'O' == s[11] && 'N' == s[12] && s.MarkUnterminatedTokenNameHigh(13))
            {
               s.Forward(13);
               Boolean bUsed;
               _this.m_INTRODUCTION = DOCUMENTATION_BLOCK._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(15);
                  if (s[0] != '<' || s[1] != '/' ||
                  'I' != s[2] || 'N' != s[3] || 'T' != s[4] || 
                  'R' != s[5] || 'O' != s[6] || 'D' != s[7] || 
                  'U' != s[8] || 'C' != s[9] || 'T' != s[10] || 
                  'I' != s[11] || 'O' != s[12] || 'N' != s[13]) 
                  {
                     s.ScanTag("INTRODUCTION");
                  }
                  s.Forward(14);
                  if (s[0] == 62)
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
            if (s[0] == 60 && s[1] == 65 &&
                 'N' == s[2] && 'N' == s[3] && 'O' == s[4] && 'T' == s[5] && 
                 'A' == s[6] && 'T' == s[7] && 'I' == s[8] && 'O' == s[9] && 
                 'N' == s[10] && 'S' == s[11] && s.MarkUnterminatedTokenNameHigh(12))
            {
               s.Forward(12);
               Boolean bUsed;
               _this.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(14);
                  if (s[0] != '<' || s[1] != '/' ||
                  'A' != s[2] || 'N' != s[3] || 'N' != s[4] || 
                  'O' != s[5] || 'T' != s[6] || 'A' != s[7] || 
                  'T' != s[8] || 'I' != s[9] || 'O' != s[10] || 
                  'N' != s[11] || 'S' != s[12]) 
                  {
                     s.ScanTag("ANNOTATIONS");
                  }
                  s.Forward(13);
                  if (s[0] == 62)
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
            if (s[0] == 60 && s[1] == 82 &&
                 'E' == s[2] && 'T' == s[3] && 'U' == s[4] && 'R' == s[5] && 
                 'N' == s[6] && '-' == s[7] && 'V' == s[8] && 'A' == s[9] && 
                 'L' == s[10] && 'U' == s[11] && 'E' == s[12] && '-' == s[13] && 
                 'P' == s[14] && 'R' == s[15] && 'O' == s[16] && 'V' == s[17] && 
                 'I' == s[18] && 'S' == s[19] && 'I' == s[20] && 'O' == s[21] && 
                 'N' == s[22] && s.MarkUnterminatedTokenNameHigh(23))
            {
               s.Forward(23);
               Boolean bUsed;
               _this.m_RETURN_VALUE_PROVISION = RTE_API_RETURN_VALUE_PROVISION_ENUM._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(25);
                  if (s[0] != '<' || s[1] != '/' ||
                  'R' != s[2] || 'E' != s[3] || 'T' != s[4] || 
                  'U' != s[5] || 'R' != s[6] || 'N' != s[7] || 
                  '-' != s[8] || 'V' != s[9] || 'A' != s[10] || 
                  'L' != s[11] || 'U' != s[12] || 'E' != s[13] || 
                  '-' != s[14] || 'P' != s[15] || 'R' != s[16] || 
                  'O' != s[17] || 'V' != s[18] || 'I' != s[19] || 
                  'S' != s[20] || 'I' != s[21] || 'O' != s[22] || 
                  'N' != s[23]) 
                  {
                     s.ScanTag("RETURN-VALUE-PROVISION");
                  }
                  s.Forward(24);
                  if (s[0] == 62)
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
            if (s[0] == 60 && s[1] == 65 &&
                 'S' == s[2] && 'Y' == s[3] && 'N' == s[4] && 'C' == s[5] && 
                 'H' == s[6] && 'R' == s[7] && 'O' == s[8] && 'N' == s[9] && 
                 'O' == s[10] && 'U' == s[11] && 'S' == s[12] && '-' == s[13] && 
                 'S' == s[14] && 'E' == s[15] && 'R' == s[16] && 'V' == s[17] && 
                 'E' == s[18] && 'R' == s[19] && '-' == s[20] && 'C' == s[21] && 
                 'A' == s[22] && 'L' == s[23] && 'L' == s[24] && '-' == s[25] && 
                 'P' == s[26] && 'O' == s[27] && 'I' == s[28] && 'N' == s[29] && 
                 'T' == s[30] && '-' == s[31] && 'R' == s[32] && 'E' == s[33] && 
                 'F' == s[34] && s.MarkUnterminatedTokenNameHigh(35))
            {
               s.Forward(35);
               Boolean bUsed;
               _this.m_ASYNCHRONOUS_SERVER_CALL_POINT_REF = ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(37);
                  if (s[0] != '<' || s[1] != '/' ||
                  'A' != s[2] || 'S' != s[3] || 'Y' != s[4] || 
                  'N' != s[5] || 'C' != s[6] || 'H' != s[7] || 
                  'R' != s[8] || 'O' != s[9] || 'N' != s[10] || 
                  'O' != s[11] || 'U' != s[12] || 'S' != s[13] || 
                  '-' != s[14] || 'S' != s[15] || 'E' != s[16] || 
                  'R' != s[17] || 'V' != s[18] || 'E' != s[19] || 
                  'R' != s[20] || '-' != s[21] || 'C' != s[22] || 
                  'A' != s[23] || 'L' != s[24] || 'L' != s[25] || 
                  '-' != s[26] || 'P' != s[27] || 'O' != s[28] || 
                  'I' != s[29] || 'N' != s[30] || 'T' != s[31] || 
                  '-' != s[32] || 'R' != s[33] || 'E' != s[34] || 
                  'F' != s[35]) 
                  {
                     s.ScanTag("ASYNCHRONOUS-SERVER-CALL-POINT-REF");
                  }
                  s.Forward(36);
                  if (s[0] == 62)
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
            if (s[0] == 60 && s[1] == 86 &&
                 'A' == s[2] && 'R' == s[3] && 'I' == s[4] && 'A' == s[5] && 
                 'T' == s[6] && 'I' == s[7] && 'O' == s[8] && 'N' == s[9] && 
                 '-' == s[10] && 'P' == s[11] && 'O' == s[12] && 'I' == s[13] && 
                 'N' == s[14] && 'T' == s[15] && s.MarkUnterminatedTokenNameHigh(16))
            {
               s.Forward(16);
               Boolean bUsed;
               _this.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT._scan(s, out bUsed);
               if (bUsed) 
               {
                  s.Mark(18);
                  if (s[0] != '<' || s[1] != '/' ||
                  'V' != s[2] || 'A' != s[3] || 'R' != s[4] || 
                  'I' != s[5] || 'A' != s[6] || 'T' != s[7] || 
                  'I' != s[8] || 'O' != s[9] || 'N' != s[10] || 
                  '-' != s[11] || 'P' != s[12] || 'O' != s[13] || 
                  'I' != s[14] || 'N' != s[15] || 'T' != s[16]) 
                  {
                     s.ScanTag("VARIATION-POINT");
                  }
                  s.Forward(17);
                  if (s[0] == 62)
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
