/*
 * Holds an ordered list of child objects and writes or reads them as a container element whose
 * children are END-TO-END-TRANSFORMATION-COM-SPEC-PROPS or
 * USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS elements. ToXml checks the thread, calls TOXML_2 and
 * ends the line, and TOXML_2 writes each list item through that child type's ToXml. The parser
 * tries the two child names in turn, calls the matching type's parser, consumes its end tag and
 * appends the result. It stops at the first position where neither name matches. The list stays
 * null when no child is found, and ToXml then writes an empty container.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS_cs;
#pragma warning disable CS1591
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml.Serialization;


using System.Resources;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Represents an XSD complexType CLIENT-COM-SPECTRANSFORMATION-COM-SPEC-PROPSS.
	/// </summary>
	public partial class CLIENT_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS
	{
		/// <summary>
		/// The field Choice.
		/// </summary>
		protected List<ARObjectBase> m_Choice;
		/// <summary>
		/// Gets or sets Choice.
		/// </summary>
		public List<ARObjectBase> Choice { get { return m_Choice; } set { m_Choice = value; } }
		/// <summary>
		/// Creates an XML element with data for this instance.
		/// </summary>
		/// <param name="sbXml">The buffer that receives the xml data.</param>
		/// <param name="sTag">The start tag to use.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			CGV.AssertThread();
			TOXML_2(sbXml, sTag);
			sbXml.Append('\r','\n');
		}

		internal void TOXML_2(XmlStreamWriter sbXml, string sTag)
		{
			// Only the start tag is sized here.
			int nLengthOfOutput =  5 + sTag.Length;
			sbXml.EnsureCapacity((uint)nLengthOfOutput);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			// A null list produces just a start tag and a closing tag.
			if(m_Choice != null)
			{
				foreach(ARObjectBase _i0 in m_Choice)
				{
					// Each item is tested against both child types. An item of neither type writes
					// nothing, and list order is kept in the output.
					END_TO_END_TRANSFORMATION_COM_SPEC_PROPS oEndToEnd = _i0 as END_TO_END_TRANSFORMATION_COM_SPEC_PROPS;
					if(oEndToEnd != null)
					{
						// The tag and the type argument passed are the same name.
						oEndToEnd.ToXml(sbXml, "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS" ,"END-TO-END-TRANSFORMATION-COM-SPEC-PROPS");
					}
					USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS oUserDefined = _i0 as USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS;
					if(oUserDefined != null)
					{
						oUserDefined.ToXml(sbXml, "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS" ,"USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS");
					}
				}
			}
			sbXml.CloseElement(sTag);
			return;
		}

		/// <summary>
		/// Creates an instance of this class from an XML string.
		/// </summary>
		/// <param name="sXml">The input XML string.</param>
		/// <returns>The instance or null.</returns>
		public static CLIENT_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS FromXml(string sXml)
		{
			CGV.AssertThread();
			using(XmlScan xs = new XmlScan(sXml, "TRANSFORMATION-COM-SPEC-PROPSS", false))
			{
				Boolean bScanEndTag;
				return CLIENT_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS_FromXml(xs, out bScanEndTag); // true if endtag not scanned
			}
		}

		internal static unsafe CLIENT_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS CLIENT_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS_FromXml(XmlScan s, out Boolean bScanEndTag)
		{
			CLIENT_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS oItem = new CLIENT_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS();
			// A start tag already closed by '>' is consumed here. Otherwise the result of
			// ScanStartTag decides whether any children are read.
			bScanEndTag = true;
			if(((ushort*)s.Buffer)[s.Pos] == '>')
			{
				s.Pos++;
			}
			else
			{
				bScanEndTag = s.ScanStartTag();
			}
			if(bScanEndTag)
			{
				for(;;)
				{
					s.SkipWhiteSpace();
					// oTmp holds the child found in this pass. It stays null when neither name
					// matches, and that ends the loop.
					ARObjectBase oTmp = null;
					
					// Depth is raised and the candidate name recorded before the test, then
					// lowered after it whether or not a child matched. EnsureSize(42) covers the
					// opening character plus the 40-character name being compared, and
					// IsNameEnd(41) must also hold.
					s.Depth++;s.ElementNames[s.Depth] = "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS";s.EnsureSize(42);if(((ushort*)s.Buffer)[s.Pos] == 60 && ((ushort*)s.Buffer)[s.Pos + 1] == 69 && (*(long*)(((ushort*)s.Buffer) + (s.Pos + 1)) - 12666666014867525L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 5)) - 19421966671741012L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 9)) - 23644091321679950L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 13)) - 23362758078693458L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 17)) - 21673925399216198L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 21)) - 22236836698259521L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 25)) - 22236810925899854L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 29)) - 22518354622087245L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 33)) - 22518191414771781L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 37)) - 23362766669545554L) == 0 && s.IsNameEnd(41))
					{
						s.Pos += 41;
						if(oTmp != null)
						{
							throw new XmlScanException(Error.XmlDuplicateChoice,"END-TO-END-TRANSFORMATION-COM-SPEC-PROPS",s.Location);
						}
						bool bScanEndTag_LOCAL_5;
						// The child parser continues from just after the name. Its out flag says
						// whether a body was scanned and therefore whether an end tag must follow.
						oTmp = END_TO_END_TRANSFORMATION_COM_SPEC_PROPS.END_TO_END_TRANSFORMATION_COM_SPEC_PROPS_FromXml(s,out bScanEndTag_LOCAL_5);
						if(bScanEndTag_LOCAL_5)
						{
							s.EnsureSize(43);
							// The first two characters are checked as one 32-bit word, and the
							// name words are compared at an offset of two. On any difference,
							// ScanElementEndTag is called with the expected name.
							if(((long)(*(uint*)(((ushort*)s.Buffer) + s.Pos) - 3080252u) | *(long*)(((ushort*)s.Buffer) + (s.Pos + 2)) - 12666666014867525L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 6)) - 19421966671741012L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 10)) - 23644091321679950L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 14)) - 23362758078693458L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 18)) - 21673925399216198L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 22)) - 22236836698259521L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 26)) - 22236810925899854L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 30)) - 22518354622087245L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 34)) - 22518191414771781L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 38)) - 23362766669545554L) != 0)
							{
								s.ScanElementEndTag("END-TO-END-TRANSFORMATION-COM-SPEC-PROPS");
							}
							// Pos skips the two leading characters and the 40-character name. A
							// directly following '>' is consumed, and otherwise ScanRestOfEndTag
							// reads the remainder.
							s.Pos += 42;
							if(((ushort*)s.Buffer)[s.Pos] == '>')
							{
								s.Pos++;
							}
							else
							{
								s.ScanRestOfEndTag();
							}
						}
					}
					
					s.Depth--;
					if(oTmp == null)
					{
						// The second child name is tried only when the first did not match, using
						// the same pattern over the opening character plus the 42-character name,
						// so 43 characters are skipped on a match.
						s.Depth++;s.ElementNames[s.Depth] = "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS";s.EnsureSize(44);if(((ushort*)s.Buffer)[s.Pos] == 60 && ((ushort*)s.Buffer)[s.Pos + 1] == 85 && (*(long*)(((ushort*)s.Buffer) + (s.Pos + 1)) - 23081244448456789L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 5)) - 19703544726945837L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 9)) - 19140594774179913L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 13)) - 18296225679015981L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 17)) - 22236823813292110L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 21)) - 23644177221615698L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 25)) - 12666708964606025L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 29)) - 12666704669638723L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 33)) - 18859119797600339L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 37)) - 22236875352703021L | (long)(*(uint*)(((ushort*)s.Buffer) + (s.Pos + 41)) - 5439568u)) == 0 && s.IsNameEnd(43))
						{
							s.Pos += 43;
							if(oTmp != null)
							{
								throw new XmlScanException(Error.XmlDuplicateChoice,"USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS",s.Location);
							}
							bool bScanEndTag_LOCAL_9;
							oTmp = USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS.USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS_FromXml(s,out bScanEndTag_LOCAL_9);
							if(bScanEndTag_LOCAL_9)
							{
								s.EnsureSize(45);
								// The end tag check is the same as for the first child, shifted by
								// two characters, and 44 characters are skipped afterwards.
								if(((long)(*(uint*)(((ushort*)s.Buffer) + s.Pos) - 3080252u) | *(long*)(((ushort*)s.Buffer) + (s.Pos + 2)) - 23081244448456789L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 6)) - 19703544726945837L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 10)) - 19140594774179913L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 14)) - 18296225679015981L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 18)) - 22236823813292110L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 22)) - 23644177221615698L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 26)) - 12666708964606025L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 30)) - 12666704669638723L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 34)) - 18859119797600339L | *(long*)(((ushort*)s.Buffer) + (s.Pos + 38)) - 22236875352703021L | (long)(*(uint*)(((ushort*)s.Buffer) + (s.Pos + 42)) - 5439568u)) != 0)
								{
									s.ScanElementEndTag("USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS");
								}
								s.Pos += 44;
								if(((ushort*)s.Buffer)[s.Pos] == '>')
								{
									s.Pos++;
								}
								else
								{
									s.ScanRestOfEndTag();
								}
							}
						}
						
						s.Depth--;
					}
					// No match means the next content is neither child kind, so the loop ends and
					// parsing continues from that position.
					if(oTmp == null)
					{
						break;
					}
					// The list is created on the first child, so an element without children
					// leaves Choice null rather than empty.
					if(oItem.m_Choice == null)
					{
						oItem.m_Choice = new List<ARObjectBase>();
					}
					oItem.m_Choice.Add(oTmp);
				}
				if(oItem.m_Choice != null)
				{
					// Spare capacity left over from list growth is released once all children are
					// read.
					oItem.m_Choice.TrimExcess();
				}
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return oItem;
		}
	}
}
#pragma warning restore CS1591
