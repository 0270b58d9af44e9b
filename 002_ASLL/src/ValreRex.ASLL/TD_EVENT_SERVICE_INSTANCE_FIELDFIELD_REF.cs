/*
 * Writes and reads one reference element whose required DEST attribute holds an enumeration value
 * and whose text content goes into Value. ToXml writes through ToXml2: start tag, the attributes
 * DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX, the text and the end tag, then a line break.
 * FromXml wraps a string in a scanner and passes it to the internal overload. That overload reads
 * attributes in any order until '>' or '/>', rejects repeated attributes and a missing DEST, then
 * collects the text content. Both public entry points call BaseClassesHelper.CheckLicence before
 * doing any work.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_FIELDFIELD_REF;
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// A FIELD-REF implementation
    /// </summary>
    public class TD_EVENT_SERVICE_INSTANCE_FIELDFIELD_REF : ARRefBase
    {
		/// <summary>
		/// Getter for the DEST property
		/// </summary>
		public FIELD__SUBTYPES_ENUM DEST 
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}

		/// <summary>
		/// Getter for the Value property
		/// </summary>
		public string Value 
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}
		

		///<remarks/>
		protected FIELD__SUBTYPES_ENUM m_DEST;

		///<remarks/>
		protected string m_Value;

        /// <summary>
        /// Persistens der XML
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        /// <param name="sType"></param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			// The licence check happens only on this public path; ToXml2 itself makes no check.
			BaseClassesHelper.CheckLicence();
            this.ToXml2(sbXml, sTag, sType);

            // A CR LF pair follows the end tag only here; ToXml2 writes no line break.
            sbXml.Append((char) 13, (char) 10);
        }

        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            #region Preset
            // Space is reserved up front as the sum of the fixed literal lengths plus eight per
            // character of each non-null optional attribute. For example, with sTag "FIELD-REF"
            // and only m_S = "ab" set: 5+9+8+5+5+16+5+8+19+9+40+12 = 141.
            int Capacity = 5 + sTag.Length + 8 + 5 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 40 + 12;
            // 8 "<{0} DEST="; => 11
            // 5 "\" S=\""
            // 5 "\" T=\""
            // 8 "\" BASE=\""
            // 19 "\" BLUEPRINT-VALUE=\""
            // 9 "\" INDEX=\""
            sbXml.EnsureSpace((uint) (Capacity));
            #endregion
            sbXml.Append('<');
            sbXml.Append(sTag);
            // When the caller's expected type name differs from this class's element type, an
            // xsi:type attribute records the concrete type.
            if (sType != "TD-EVENT-SERVICE-INSTANCE-FIELDFIELD-REF")
            {
                sbXml.Append(" xsi:type=\"TD-EVENT-SERVICE-INSTANCE-FIELDFIELD-REF\"");
            }
            #region " DEST="
            sbXml.Append(" DEST=\"");
            // DEST is always written. Its name is looked up in AdFs.FS_FIELD__SUBTYPES_ENUM by the
            // enum's integer value only when that value is below 1; otherwise the quotes stay
            // empty.
            if ((int) m_DEST < 1)
            {
                sbXml.AppendEnum(AdFs.FS_FIELD__SUBTYPES_ENUM[(int) m_DEST]);
            }
            sbXml.Append('"');
            #endregion
            #region " S="
            // Each optional attribute is emitted only when its field is non-null, so an empty
            // string still produces the attribute with an empty value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendAttributeValue(m_S); // Encode '<' => "&lt;
                sbXml.Append('"');
            }
            #endregion
            #region " T="
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendAttributeValue(m_T); // Encode '<' => "&lt;
                sbXml.Append('"');
            }
            #endregion
            #region " BASE="
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendAttributeValue(m_BASE); // Encode '<' => "&lt;
                sbXml.Append('"');
            }
            #endregion
            #region " BLUEPRINT-VALUE="
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendAttributeValue(m_BLUEPRINT_VALUE); // Encode '<' => "&lt;
                sbXml.Append('"');
            }
            #endregion
            #region " INDEX="
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendAttributeValue(m_INDEX); // Encode '<' => "&lt;
                sbXml.Append('"');
            }
            #endregion
            // The text content is escaped with the attribute encoder. A null Value gives an
            // element with no text, still closed by EndTag.
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendAttributeValue(m_Value);
            }
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Einlesen einer XML-Datei
        /// </summary>
        public static TD_EVENT_SERVICE_INSTANCE_FIELDFIELD_REF FromXml(String sXml)
        {
			BaseClassesHelper.CheckLicence();
            // The using block disposes the scanner on both a normal return and a thrown
            // XmlScanException.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FIELD-REF", false))
            {
                {
                    // The end-tag flag is not needed at top level and is discarded.
                    TD_EVENT_SERVICE_INSTANCE_FIELDFIELD_REF r = FromXml(s, out bool bScanEndTag);
                    return r;
                }
            }
        }

        internal static unsafe TD_EVENT_SERVICE_INSTANCE_FIELDFIELD_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
        
            // Each attribute has one flag so that a second occurrence can be rejected; after the
            // loop only DEST is required.
            TD_EVENT_SERVICE_INSTANCE_FIELDFIELD_REF xo = new TD_EVENT_SERVICE_INSTANCE_FIELDFIELD_REF();
            bool b_DEST = false;
            bool b_S = false;
            bool b_T = false;
            bool b_BASE = false;
            bool b_BLUEPRINTVALUE = false;
            bool b_INDEX = false;

            // Attribute
            while (true)
            { 
                s.SkipWS();
                // Sixteen characters cover the longest probe, "BLUEPRINT-VALUE=", so the pointer
                // reads below stay inside the buffer.
                s.EnsureBuffer(16);
                s.nSearchKeyP = "DEST";
                // One character is checked first as a cheap filter. Then four characters are
                // compared in one 64-bit read and the fifth must be '='. Subtracting the expected
                // values and OR-ing the differences gives zero only when every part matches.
                if (s.pChars[s.iX + 1] == 'E'
                    && (*(long*) (s.pChars + s.iX) - 0x0054_0053_0045_0044L | (uint) (s.pChars[s.iX + 4] - '=')) == 0L) 
                {
                    // The cursor moves past the name and '=' so that the scan call starts at the
                    // value.
                    s.iX += 5;
                    if (b_DEST) { throw new XmlScanException(Error.MultiAttribute, "DEST", s.sInputFilename); }

                    xo.m_DEST = (FIELD__SUBTYPES_ENUM)s.ScanEnumIndex(AdFs.FS_FIELD__SUBTYPES_ENUM);
                    b_DEST = true;
                    continue;
                }

                s.nSearchKeyP = "S";
                // A one-letter name plus '=' is two UTF-16 characters, so a single 32-bit read
                // matches both.
                if (*(uint*) (s.pChars + s.iX) == 0x003d_0053)
                {
                    s.iX += 2; // '1.  S 2.  ='
                    if (b_S) { throw new XmlScanException(Error.MultiAttribute, "S", s.sInputFilename); }

                    xo.m_S = s.ScanString();
                    b_S = true;
                    continue;
                }

                s.nSearchKeyP = "T";
                if (*(uint*) (s.pChars + s.iX) == 0x003d_0054)
                {
                    s.iX += 2; // '1.  T 2.  ='
                    if (b_T) { throw new XmlScanException(Error.MultiAttribute, "T", s.sInputFilename); }

                    xo.m_T = s.ScanString();
                    b_T = true;
                    continue;
                }

                s.nSearchKeyP = "BASE";
                // Same scheme as DEST: a single-character prefilter, then four characters plus '='
                // are checked together.
                if (s.pChars[s.iX + 1] == 'A'
                    && (*(long*) (s.pChars + s.iX) - 0x0045_0053_0041_0042L | (uint) (s.pChars[s.iX + 4] - '=')) == 0L) 
                {
                    s.iX += 5;
                    if (b_BASE) { throw new XmlScanException(Error.MultiAttribute, "BASE", s.sInputFilename); }

                    xo.m_BASE = s.ScanString();
                    b_BASE = true;
                    continue;
                }

                s.nSearchKeyP = "BLUEPRINT-VALUE";
                // Four 64-bit reads compare sixteen characters, the whole name plus '=', and all
                // four differences must be zero.
                if (s.pChars[s.iX + 1] == 'L'
                    && (*(long*) (s.pChars + s.iX + 0) - 0x0045_0055_004c_0042L
                      | *(long*) (s.pChars + s.iX + 4) - 0x004e_0049_0052_0050L
                      | *(long*) (s.pChars + s.iX + 8) - 0x0041_0056_002d_0054L
                      | *(long*) (s.pChars + s.iX + 12) - 0x003d_0045_0055_004cL) == 0L) 
                {
                    s.iX += 16;
                    if (b_BLUEPRINTVALUE) { throw new XmlScanException(Error.MultiAttribute, "BLUEPRINT-VALUE", s.sInputFilename); }

                    xo.m_BLUEPRINT_VALUE = s.ScanString();
                    b_BLUEPRINTVALUE = true;
                    continue;
                }

                s.nSearchKeyP = "INDEX";
                // The name plus '=' is six characters, checked with one 64-bit read and one 32-bit
                // read.
                if (s.pChars[s.iX + 1] == 'N'
                    && (*(long*) (s.pChars + s.iX + 0) - 0x0045_0044_004e_0049L
                      | (*(uint*) (s.pChars + s.iX + 4) - 0x003d_0058u)) == 0L) 
                {
                    s.iX += 6;
                    if (b_INDEX) { throw new XmlScanException(Error.MultiAttribute, "INDEX", s.sInputFilename); }

                    xo.m_INDEX = s.ScanString();
                    b_INDEX = true;
                    continue;
                }

                #region " > />"
                // The attribute loop ends only at '>' or '/>'; the scanner stays on that character
                // for the code after the loop.
                if (s.pChars[s.iX] == '>')
                {
                    break;
                }
                if (s.pChars[s.iX] == '/' && s.pChars[s.iX + 1] == '>')
                {
                    break;
                }
                #endregion
                // Any other attribute name is skipped rather than rejected, and scanning continues
                // with the next attribute.
                s.SkipUnknownAttribute();
            }
            #region " /> >"
            // 6 Attribute geprüft
            s.nSearchKeyP = null;
            // A missing DEST throws even when every other attribute is present; the error names
            // the element type.
            if (!b_DEST) { throw new XmlScanException(Error.MissingAttribute, "TD-EVENT-SERVICE-INSTANCE-FIELDFIELD-REF", s.sInputFilename); }
            bScanEndTag = true;
            // A plain '>' means content and an end tag follow, so only the '>' is consumed here.
            if (s.pChars[s.iX] == '>')
            {
                s.iX++;
            }
            else
            {
                // Otherwise the scanner decides whether the tag is self-closing; a false result
                // means there is no content to read.
                bScanEndTag = s.ScanIsEmptyTag(); // /> zurück in den ValreRex.Xml.Helper.XmlScanner
            }
            #endregion
            if (bScanEndTag)
            {
                string ss = s.ScanRest();
                // On a fresh object m_Value is null, and C# string concatenation treats null as
                // empty. The result is therefore the scanned text followed by whatever
                // SkipWhitespace returns.
                xo.m_Value += ss + s.SkipWhitespace();
                // Das Element ist zu Ende
                s.SkipWS();
            }
            else
            {
                // <tag ..../> welches wir SKIPPEN ...
                s.SkipWS();
            }
            return xo;
        }
    } // TD_EVENT_SERVICE_INSTANCE_FIELDFIELD_REF
} // namespace ValreRex.ASLL
