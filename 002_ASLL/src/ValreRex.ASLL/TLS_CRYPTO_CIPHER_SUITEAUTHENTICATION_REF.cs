/*
 * Serializes and parses one reference element whose DEST attribute carries a
 * crypto-service-primitive type and whose text content is the reference path. ToXml wraps
 * ToXmlInternal and adds a line break, and the string FromXml wraps the scanner-based FromXml in a
 * scanner it creates and disposes. The scanner overload reads attributes in any order, rejects
 * repeats, skips unknown ones and requires DEST, then reads the text content up to the end tag.
 * The S, T, BASE, BLUEPRINT-VALUE and INDEX attributes go through the m_S, m_T, m_BASE,
 * m_BLUEPRINT_VALUE and m_INDEX fields, which this class uses but does not declare.
 */
using XmlScanBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_CRYPTO_CIPHER_SUITEAUTHENTICATION_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// TLS-CRYPTO-CIPHER-SUITEAUTHENTICATIONREF
	/// </summary>
	public partial class TLS_CRYPTO_CIPHER_SUITEAUTHENTICATION_REF : ARRefBase
	{
		/// <summary>
		/// Type of the referenced crypto service primitive.
		/// </summary>
		protected global::ValreRex.ASLL.CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Reference path.
		/// </summary>
		protected string m_Value;
		/// <summary>
		/// Type of the referenced crypto service primitive.
		/// </summary>
		public global::ValreRex.ASLL.CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set {m_DEST = value;}
		}
		//---------------------------------------------------------------
		/// <summary>
		/// Reference path.
		/// </summary>
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		//===============================================================
		/// <summary>
		/// Class converted to XML
		/// </summary>
		/// <param name="sbXml">Target string</param>
		/// <param name="sTag">Tag (optional)</param>
		/// <param name="sType">polymorphic type (optional)</param>
		//===============================================================
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			// The element itself is written without a trailing line break, and the carriage return
			// and line feed follow it here.
			this.ToXmlInternal(sbXml,sTag,sType);
			sbXml.Write('\r','\n');
		}
		//===============================================================
		/// <summary>
		/// Class converted to XML
		/// </summary>
		/// <param name="sbXml">Target string</param>
		/// <param name="sTag">Tag (optional)</param>
		/// <param name="sType">polymorphic type (optional)</param>
		//===============================================================
		internal void ToXmlInternal(XmlStreamWriter sbXml,string sTag,string sType)
		{
			// Estimates the output size as the tag and attribute overhead plus eight characters
			// per character of each non-null attribute string. For example, with tag
			// "AUTHENTICATION-REF" (18 characters) and every optional attribute null, this gives
			// 5+18+32+5+5+8+19+9+53 = 154.
			int nLengthMax = 5 + sTag.Length + 8+24 
				+ 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) 
				+ 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) 
				+ 8 + (this.m_BASE == null ? 0 : this.m_BASE.Length * 8) 
				+ 19 + (this.m_BLUEPRINT_VALUE == null ? 0 : this.m_BLUEPRINT_VALUE.Length * 8) 
				+ 9 + (this.m_INDEX == null ? 0 : this.m_INDEX.Length * 8) 
				+ 41+12;
			// The estimate is passed to the writer before anything is written.
			sbXml.UpdateBufferMaxLength((uint)nLengthMax);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// Add a type attribute if the type of this object is not the same
			// as the element name i.e. it is derived from.
			if (sType != "TLS-CRYPTO-CIPHER-SUITEAUTHENTICATION-REF")
			{
				// The xsi:type attribute is emitted only when the caller's polymorphic type name
				// differs from this element's own type name.
				sbXml.Write(" xsi:type=\"TLS-CRYPTO-CIPHER-SUITEAUTHENTICATION-REF\"");
			}
			// DEST is always written, even when no enum text is emitted inside the quotes.
			sbXml.Write(" DEST=\"");
			if ((int)this.m_DEST < 1)
			{
				sbXml.WriteRaw(XmlEnumTables.CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUMToXmlTable[(int)this.m_DEST]);
			}
			sbXml.Write('"');
			// Each optional attribute is written only when its field is non-null, so a null field
			// and an absent attribute round-trip the same way.
			if(this.m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteAttrib(this.m_S);
				sbXml.Write('"');
			}
			if(this.m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteAttrib(this.m_T);
				sbXml.Write('"');
			}
			if(this.m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteAttrib(this.m_BASE);
				sbXml.Write('"');
			}
			if(this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteAttrib(this.m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if(this.m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteAttrib(this.m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// A null Value gives an element with no text between the start and end tags; the text
			// is written with the same WriteAttrib call used for attribute values.
			if (m_Value != null)
			{
				sbXml.WriteAttrib(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}
		//===============================================================
		/// <summary>
		/// Converts XML Text into the Object 
		/// </summary>
		/// <param name="sXml">XmlText</param>
		/// <returns>returns the instance of the class</returns>
		//===============================================================
		public static TLS_CRYPTO_CIPHER_SUITEAUTHENTICATION_REF FromXml(string sXml)
		{
			TLS_CRYPTO_CIPHER_SUITEAUTHENTICATION_REF objReturnValue;
			// The scanner is created for "AUTHENTICATION-REF" and disposed once parsing returns;
			// the end-tag flag from the inner call is discarded.
			using (XmlScanBuffer s = new XmlScanBuffer(sXml,"AUTHENTICATION-REF",false))
			{
				objReturnValue = TLS_CRYPTO_CIPHER_SUITEAUTHENTICATION_REF.FromXml(s,out var bScanEndTag);
			}
			return objReturnValue;
		}
		//===============================================================
		/// <summary>
		///  Converts XML to an Object
		/// </summary>
		/// <param name="s">search scanner</param>
		/// <param name="bScanEndTag">returns whether the closing tag must be scanned for this element,
		///   as this might not always be the case e.g. in an "sequence" </param>
		/// <returns>returns a filled instance of this object</returns>
		//===============================================================
		internal new static TLS_CRYPTO_CIPHER_SUITEAUTHENTICATION_REF FromXml(XmlScanBuffer s,out bool bScanEndTag)
		{
			TLS_CRYPTO_CIPHER_SUITEAUTHENTICATION_REF objReturnValue = new TLS_CRYPTO_CIPHER_SUITEAUTHENTICATION_REF();
			// These flags record which attributes have already been read; a second occurrence of
			// the same attribute throws sDupAttrib. After the loop, the DEST flag also serves as
			// the required-attribute check.
			bool bError_m_DEST = false;
			bool bError_m_S = false;
			bool bError_m_T = false;
			bool bError_m_BASE = false;
			bool bError_m_BLUEPRINT_VALUE = false;
			bool bError_m_INDEX = false;
			for(;;)
			{
				s.SkipWhiteSpace();
				// Sixteen characters is the length of "BLUEPRINT-VALUE=", the longest
				// name-plus-equals prefix tested, so every comparison below stays inside the
				// buffered text.
				s.EnsureBufferRemaining(16);
				// strCurrentAttribute is set before each test so the scanner knows the attribute
				// being examined; it is cleared to null after the loop.
				s.strCurrentAttribute = "DEST";
				if (s.Buf[s.m_nBufferIndex+1] == 'E' && s.Buf[s.m_nBufferIndex+0] == 'D' && s.Buf[s.m_nBufferIndex+2] == 'S'
					&& s.Buf[s.m_nBufferIndex+3] == 'T' && s.Buf[s.m_nBufferIndex+4] == '=')
				{
					s.m_nBufferIndex += 5;
					if (bError_m_DEST)
					{
						throw new XmlScanException(Error.sDupAttrib, "DEST",s.ScanContext);
					}
					objReturnValue.m_DEST = (global::ValreRex.ASLL.CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM)s.ScanXmlToEnum(XmlEnumTables.CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUMToXmlTable);
					bError_m_DEST = true;
				}
				else
				{
					s.strCurrentAttribute = "S";
					// "S=" and "T=" must match the equals sign directly, so a longer name that
					// merely starts with S or T falls through to the later tests.
					if (s.Buf[s.m_nBufferIndex+0] == 'S' && s.Buf[s.m_nBufferIndex+1] == '=')
					{
						s.m_nBufferIndex += 2;
						if (bError_m_S)
						{
							throw new XmlScanException(Error.sDupAttrib, "S",s.ScanContext);
						}
						objReturnValue.m_S = s.ScanXmlAttributeString();
						bError_m_S = true;
					}
					else
					{
						s.strCurrentAttribute = "T";
						if (s.Buf[s.m_nBufferIndex+0] == 'T' && s.Buf[s.m_nBufferIndex+1] == '=')
						{
							s.m_nBufferIndex += 2;
							if (bError_m_T)
							{
								throw new XmlScanException(Error.sDupAttrib, "T",s.ScanContext);
							}
							objReturnValue.m_T = s.ScanXmlAttributeString();
							bError_m_T = true;
						}
						else
						{
							s.strCurrentAttribute = "BASE";
							if (s.Buf[s.m_nBufferIndex+1] == 'A' && s.Buf[s.m_nBufferIndex+0] == 'B' && s.Buf[s.m_nBufferIndex+2] == 'S'
								&& s.Buf[s.m_nBufferIndex+3] == 'E' && s.Buf[s.m_nBufferIndex+4] == '=')
							{
								s.m_nBufferIndex += 5;
								if (bError_m_BASE)
								{
									throw new XmlScanException(Error.sDupAttrib, "BASE",s.ScanContext);
								}
								objReturnValue.m_BASE = s.ScanXmlAttributeString();
								bError_m_BASE = true;
							}
							else
							{
								s.strCurrentAttribute = "BLUEPRINT-VALUE";
								if (s.Buf[s.m_nBufferIndex+1] == 'L' && s.Buf[s.m_nBufferIndex+0] == 'B' && s.Buf[s.m_nBufferIndex+2] == 'U'
									&& s.Buf[s.m_nBufferIndex+3] == 'E' && s.Buf[s.m_nBufferIndex+4] == 'P' && s.Buf[s.m_nBufferIndex+5] == 'R'
									&& s.Buf[s.m_nBufferIndex+6] == 'I' && s.Buf[s.m_nBufferIndex+7] == 'N' && s.Buf[s.m_nBufferIndex+8] == 'T'
									&& s.Buf[s.m_nBufferIndex+9] == '-' && s.Buf[s.m_nBufferIndex+10] == 'V' && s.Buf[s.m_nBufferIndex+11] == 'A'
									&& s.Buf[s.m_nBufferIndex+12] == 'L' && s.Buf[s.m_nBufferIndex+13] == 'U' && s.Buf[s.m_nBufferIndex+14] == 'E'
									&& s.Buf[s.m_nBufferIndex+15] == '=')
								{
									s.m_nBufferIndex += 16;
									if (bError_m_BLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.sDupAttrib, "BLUEPRINT-VALUE",s.ScanContext);
									}
									objReturnValue.m_BLUEPRINT_VALUE = s.ScanXmlAttributeString();
									bError_m_BLUEPRINT_VALUE = true;
								}
								else
								{
									s.strCurrentAttribute = "INDEX";
									if (s.Buf[s.m_nBufferIndex+1] == 'N' && s.Buf[s.m_nBufferIndex+0] == 'I' && s.Buf[s.m_nBufferIndex+2] == 'D'
										&& s.Buf[s.m_nBufferIndex+3] == 'E' && s.Buf[s.m_nBufferIndex+4] == 'X' && s.Buf[s.m_nBufferIndex+5] == '=')
									{
										s.m_nBufferIndex += 6;
										if (bError_m_INDEX)
										{
											throw new XmlScanException(Error.sDupAttrib, "INDEX",s.ScanContext);
										}
										objReturnValue.m_INDEX = s.ScanXmlAttributeString();
										bError_m_INDEX = true;
									}
									else
									{
										// The loop ends only at '>' or "/>"; anything else that
										// matched no known name is passed to ScanUnknownAttribute
										// and scanning continues.
										if (s.Buf[s.m_nBufferIndex] == 0x3E || (s.Buf[s.m_nBufferIndex] == 0x2F && s.Buf[s.m_nBufferIndex+1] == 0x3E))
										{
											break;
										}
										s.ScanUnknownAttribute(); // Element has an unknown attribute, skip it.
									}
								}
							}
						}
					}
				}
			}
			s.strCurrentAttribute = null;
			// DEST is mandatory, so an element without it throws sElementMissing even if every
			// other attribute was present.
			if (!bError_m_DEST)
			{
				throw new XmlScanException(Error.sElementMissing , "TLS-CRYPTO-CIPHER-SUITEAUTHENTICATION-REF" ,s.ScanContext);
			}
			bScanEndTag = true;
			// A plain '>' means text content follows, so the flag stays true; otherwise ScanEndTag
			// decides the flag, for example for a self-closing element.
			if (s.Buf[s.m_nBufferIndex] == 0x3E)
			{
				s.m_nBufferIndex++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			if (bScanEndTag == true)
			{
				// The text content is built by appending the result of DecodeScan to the already
				// buffered string, and that combined string becomes Value.
				string strEncoded = s.ScanBufferToString();
				string strDecoded = strEncoded + s.DecodeScan();
				objReturnValue.m_Value = strDecoded;
				s.SkipWhiteSpace();
			}
			else
			{
				// Whitespace is skipped on both paths so the caller sees the scanner positioned at
				// the next markup.
				s.SkipWhiteSpace();
			}
			return objReturnValue;
		}
		//===============================================================
	} // class
} // namespace
