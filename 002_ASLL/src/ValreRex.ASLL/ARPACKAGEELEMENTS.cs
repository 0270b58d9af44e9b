/*
 * Writes and reads XML for two collection classes and one reference element, sharing an
 * XmlStreamWriter on output and a Native.XmlStreamScanner on input. On output, ToXml delegates to
 * WriteXmlContent, which writes the start tag and then calls each non-null child's own ToXml, so
 * nested elements stream into one writer. On input, FromXml opens a scanner over the string and
 * passes it to ScanXml. The collection ScanXml methods call the element ScanXml for each matching
 * child tag on that same scanner, raising and restoring its depth counter and tag-name stack
 * around the children. A collection that reads no children keeps a null list, not an empty one.
 */
using ValreRex.Xml.Dialects.File_ARPACKAGEELEMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region AR_PACKAGE_ELEMENTS  

	public partial class AR_PACKAGEELEMENTS
	{
	}
	/// <remarks/>
	public partial class AR_PACKAGEAR_PACKAGES
	{
		/// <summary>
		/// Null until a child is parsed or a list is assigned; the writer accepts both a null list
		/// and null entries.
		/// </summary>
		protected List<AR_PACKAGE> m_AR_PACKAGE;
		/// <remarks/>
		public List<AR_PACKAGE> AR_PACKAGE { get { return m_AR_PACKAGE; } set { m_AR_PACKAGE = value; } }
		/// <summary>
		/// Writes the element through WriteXmlContent, then appends a CR LF pair so the element
		/// ends its own line.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();

	WriteXmlContent(sbXml, sTag);
	sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
		{
			// A size figure of 5 plus the tag length goes to the writer before any output; for the
			// tag AR-PACKAGES, 11 characters, the figure is 16.
			int sizeInfo = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)sizeInfo);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// A null list still yields the start tag, its line break and the closing writer call,
			// an element with no children.
			if (m_AR_PACKAGE != null)
			{
				foreach (AR_PACKAGE i_AR_PACKAGE in m_AR_PACKAGE)
				{
					// Null entries are skipped; each child is written with both tag and type set
					// to AR-PACKAGE.
					if(i_AR_PACKAGE != null) { i_AR_PACKAGE.ToXml(sbXml, "AR-PACKAGE", "AR-PACKAGE"); }
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// Parses a string whose root is expected to be AR-PACKAGES; the using block disposes the
		/// scanner even if ScanXml throws, and the end-tag flag is discarded.
		/// </summary>
		public static AR_PACKAGEAR_PACKAGES FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();

	using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "AR-PACKAGES", false))
	{
		bool bScanEndTag;
		return ScanXml(s, out bScanEndTag);
	}
		}
		/// <summary>
		/// Reads the rest of the start tag, then any run of AR-PACKAGE children from the shared
		/// scanner; bScanEndTag tells the caller which of the two start-tag outcomes occurred.
		/// </summary>
		internal static unsafe AR_PACKAGEAR_PACKAGES ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			AR_PACKAGEAR_PACKAGES self = new AR_PACKAGEAR_PACKAGES();
			bScanEndTag = true;
			// The scanner text is read in place as 2-byte units: the position is scaled by 2 and
			// added to the base address. A match on this single unit is consumed and counts as
			// having a body; otherwise a scanner call decides bScanEndTag.
			if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				// The depth counter is raised and the child tag name stored at the new depth
				// before children are read; both are undone after the loop, so this block must
				// keep them balanced.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "AR-PACKAGE";
				while(true)
				{


s.__n5e747b5623309ecb8547ce49();
s.__n25847212264bcb4a2fbc2383( 12);
// Compares a child start tag several units at once: a long read covers four 2-byte units and a
// uint read two, and subtracting the expected values and OR-ing the differences gives zero only
// when every unit matches. Any mismatch, or a false result from the last scanner check, ends the
// child list. The 12 passed just before is one more than the 11 positions skipped on a match.
if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) != 60 || *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) != 65 || (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) - 22518191415754817L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) - 18296195613130817L | (long)(ulong)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) - 4522055u)) != 0 || !s.__nc8d19c0233e2ff22d8e08c18(11u))
{
	break;
}
s.__nfbf985a0b409cfd823ca7453 += 11u;
// Created lazily, so a container without children keeps a null list.
if (self.m_AR_PACKAGE == null)
{
	self.m_AR_PACKAGE = new List<AR_PACKAGE>();
}
bool bi;
// The child parser continues on the same scanner and reports through bi whether the child had a
// body that needs a closing tag.
self.m_AR_PACKAGE.Add(ValreRex.ASLL.AR_PACKAGE.ScanXml(s, out bi));
if (bi)
{
	s.__n25847212264bcb4a2fbc2383( 13);
	// Same subtract-and-OR test on the child's closing tag, two units longer than the opening
	// match; a mismatch passes the expected name to the scanner, and the 12 positions are skipped
	// either way.
	if (((long)(ulong)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) - 22518191415754817L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) - 18296195613130817L | (long)(ulong)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) - 4522055u)) != 0)
	{
		s.__ne0e72642323c3b9944a1ee93("AR-PACKAGE");
	}
	s.__nfbf985a0b409cfd823ca7453 += 12u;
	if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
	{
		s.__nfbf985a0b409cfd823ca7453++;
	}
	else
	{
		s.__nf4a8642634f5dd9ed1159f35();
	}
}
				}

if (self.m_AR_PACKAGE != null)
{
	// Drops unused list capacity once no further children follow.
	self.m_AR_PACKAGE.TrimExcess();
}
// Restores the depth raised before the loop.
s.__n422bc3492ff34cb974613531--;
s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
// Without a body there are no children, so the list stays null and the depth counter is untouched.
s.__n5e747b5623309ecb8547ce49();


			}
			return self;
		}



	}

	/// <remarks/>
	public class AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF : ARRefBase
	{
		/// <summary>
		/// Mandatory on input: parsing a tag without DEST throws MANDATORY_ELEMENT_NOT_FOUND.
		/// </summary>
		protected ValreRex.ASLL.IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text content; stays null when the start tag has no body.
		/// </summary>
		protected string m_Value;
		/// <remarks/>
		public ValreRex.ASLL.IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		/// <remarks/>
		[XmlText()]
		public string Value { get { return m_Value; } set { m_Value = value; } }
		/// <summary>
		/// Writes the element and a trailing CR LF; the collection class calls this once per
		/// non-null reference.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();

	WriteXmlContent(sbXml, sTag, sType);
	sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Each optional attribute string adds eight per character to fixed amounts. With sTag
			// CONTEXT-DATA-PROTOTYPE-REF, 26 characters, and every optional string null the sum is
			// 230; a three-character S raises it to 254. m_Value's length is not counted.
			int sizeInfo = 5 + sTag.Length + 8 + 32 + 5 + (m_S!=null ? m_S.Length*8 : 0) + 5 + (m_T!=null ? m_T.Length*8 : 0) + 8 + (m_BASE!=null ? m_BASE.Length*8 : 0) + 19 + (m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + (m_INDEX!=null ? m_INDEX.Length*8 : 0) + 101 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)sizeInfo);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is written only when the caller passes another type name; the collection
			// passes exactly this name, so its entries carry none.
			if (sType != "AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REFSCONTEXT-DATA-PROTOTYPE-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REFSCONTEXT-DATA-PROTOTYPE-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only values below 1 are looked up in EnumStrings; any other value leaves the DEST
			// quotes empty.
			if ((int)m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(EnumStrings.IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Optional attributes appear only when non-null, always in the order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX.
			if (m_S!=null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T!=null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BASE!=null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BLUEPRINT_VALUE!=null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_INDEX!=null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// With no value nothing is written between the start tag and the closing writer call.
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// Parses a string whose root is expected to be CONTEXT-DATA-PROTOTYPE-REF; the end-tag
		/// flag is discarded.
		/// </summary>
		public static AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();

	using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CONTEXT-DATA-PROTOTYPE-REF", false))
	{
		bool bScanEndTag;
		return ScanXml(s, out bScanEndTag);
	}
		}
		internal static unsafe AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF self = new AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF();
			// One flag per attribute catches a repeat within a single start tag and, for DEST, its
			// absence after the loop.
			bool bDEST=false;
			bool bS=false;
			bool bT=false;
			bool bBASE=false;
			bool bBLUEPRINT_VALUE=false;
			bool bINDEX=false;
			// Each pass reads one attribute. Candidates are tried in a fixed order, but the loop
			// repeats until the tag ends, so attributes may come in any order.
			while(true)
			{


s.__n5e747b5623309ecb8547ce49();
s.__n25847212264bcb4a2fbc2383( 16);
// Each candidate's name is stored on the scanner before its comparison; the field is reset to null
// once all attributes are read.
s.__n24ab43d3dfc57203cd8291af = "DEST";
// A single-unit check at offset 1 screens input before the long comparison; on a match the
// position moves 5, the four-letter name plus the unit after it.
if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 69 && ((*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 23644254530502724L | (long)(ulong)(uint)(*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2) - 61))) == 0)
{
	s.__nfbf985a0b409cfd823ca7453 += 5u;
	if (bDEST)
	{
	// A second DEST in one tag throws instead of overwriting the first.
	throw new XmlScanException(Error.DUPLICATED_ELEMENT_FOUND, "DEST", s.__nc56c8504fd170a4b9af90909);
	}
	// The value comes from a scanner call given the same EnumStrings table the writer indexes.
	self.m_DEST = (IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(EnumStrings.IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM);
	bDEST = true;
}
else
{
s.__n24ab43d3dfc57203cd8291af = "S";
// One uint read checks two units, the one-letter name and the unit after it, so a match skips 2.
if (*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779u)
{
	s.__nfbf985a0b409cfd823ca7453 += 2u;
	if (bS)
	{
	throw new XmlScanException(Error.DUPLICATED_ELEMENT_FOUND, "S", s.__nc56c8504fd170a4b9af90909);
	}
	self.m_S = s.__n895a7a184db74916e849a5ff();
	bS = true;
}
else
{
s.__n24ab43d3dfc57203cd8291af = "T";
if (*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780u)
{
	s.__nfbf985a0b409cfd823ca7453 += 2u;
	if (bT)
	{
	throw new XmlScanException(Error.DUPLICATED_ELEMENT_FOUND, "T", s.__nc56c8504fd170a4b9af90909);
	}
	self.m_T = s.__n895a7a184db74916e849a5ff();
	bT = true;
}
else
{
s.__n24ab43d3dfc57203cd8291af = "BASE";
if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 65 && ((*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422129879580738L | (long)(ulong)(uint)(*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2) - 61))) == 0)
{
	s.__nfbf985a0b409cfd823ca7453 += 5u;
	if (bBASE)
	{
	throw new XmlScanException(Error.DUPLICATED_ELEMENT_FOUND, "BASE", s.__nc56c8504fd170a4b9af90909);
	}
	self.m_BASE = s.__n895a7a184db74916e849a5ff();
	bBASE = true;
}
else
{
s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
// Four long reads cover sixteen units, the fifteen-character name plus one, matching the advance
// of 16.
if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 76 && ((*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422138470236226L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2) - 21955361721417808L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8u) * 2) - 18296242856329300L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12u) * 2) - 17170269937664076L)) == 0)
{
	s.__nfbf985a0b409cfd823ca7453 += 16u;
	if (bBLUEPRINT_VALUE)
	{
	throw new XmlScanException(Error.DUPLICATED_ELEMENT_FOUND, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
	}
	self.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
	bBLUEPRINT_VALUE = true;
}
else
{
s.__n24ab43d3dfc57203cd8291af = "INDEX";
// Five-letter name plus one unit: a long and a uint read cover six units, hence the advance of 6.
if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 78 && ((*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422065455923273L | (long)(ulong)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2) - 3997784u))) == 0)
{
	s.__nfbf985a0b409cfd823ca7453 += 6u;
	if (bINDEX)
	{
	throw new XmlScanException(Error.DUPLICATED_ELEMENT_FOUND, "INDEX", s.__nc56c8504fd170a4b9af90909);
	}
	self.m_INDEX = s.__n895a7a184db74916e849a5ff();
	bINDEX = true;
}
else
{
// No known name matched: the loop ends at the end of the start tag, tested as one unit or a
// two-unit pair; anything else goes to the scanner call below and the loop tries again.
if(*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62 || *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 62)
{
break;
}
s.__n81a45d805e05f83160c284ff();


}
}
}
}
}
}
		}
		s.__n24ab43d3dfc57203cd8291af = null;
		// DEST is the only required attribute; checking after the loop makes its position in the
		// tag irrelevant.
		if(!bDEST)
		{
			throw new XmlScanException(Error.MANDATORY_ELEMENT_NOT_FOUND, "AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REFSCONTEXT-DATA-PROTOTYPE-REF", s.__nc56c8504fd170a4b9af90909);
		}
			bScanEndTag = true;
			// A single matching unit is consumed and means text content follows; otherwise a
			// scanner call decides.
			if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				string sText = s.__n07a82d4871b7af9b64a27f37();
				// The text joins two scanner results with string.Concat, which treats a null part
				// as empty.
				self.m_Value = string.Concat(sText, s.__n2b556f842dd784d15915e97c());
s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
s.__n5e747b5623309ecb8547ce49();


			}
			return self;
		}



	}

	/// <remarks/>
	public partial class AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFS
	{
		/// <summary>
		/// Null until the first reference is parsed or a list is assigned.
		/// </summary>
		protected List<AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF> m_CONTEXT_DATA_PROTOTYPE_REF;
		/// <remarks/>
		public List<AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF> CONTEXT_DATA_PROTOTYPE_REF { get { return m_CONTEXT_DATA_PROTOTYPE_REF; } set { m_CONTEXT_DATA_PROTOTYPE_REF = value; } }
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();

	WriteXmlContent(sbXml, sTag);
	sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
		{
			int sizeInfo = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)sizeInfo);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_CONTEXT_DATA_PROTOTYPE_REF != null)
			{
				foreach (AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF i_CONTEXT_DATA_PROTOTYPE_REF in m_CONTEXT_DATA_PROTOTYPE_REF)
				{
					// Entries get the tag CONTEXT-DATA-PROTOTYPE-REF and their own type name, so
					// no xsi:type appears.
					if(i_CONTEXT_DATA_PROTOTYPE_REF != null) { i_CONTEXT_DATA_PROTOTYPE_REF.ToXml(sbXml, "CONTEXT-DATA-PROTOTYPE-REF", "AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REFSCONTEXT-DATA-PROTOTYPE-REF"); }
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// Parses a string whose root is expected to be CONTEXT-DATA-PROTOTYPE-REFS; the end-tag
		/// flag is discarded.
		/// </summary>
		public static AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();

	using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CONTEXT-DATA-PROTOTYPE-REFS", false))
	{
		bool bScanEndTag;
		return ScanXml(s, out bScanEndTag);
	}
		}
		internal static unsafe AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFS ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFS self = new AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFS();
			bScanEndTag = true;
			if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				// Same depth and tag-name bookkeeping as the package collection, here for
				// CONTEXT-DATA-PROTOTYPE-REF.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONTEXT-DATA-PROTOTYPE-REF";
				while(true)
				{


s.__n5e747b5623309ecb8547ce49();
s.__n25847212264bcb4a2fbc2383( 28);
// The 26-character name after the first unit is compared in six long reads and one uint read; a
// match advances 27, and the 28 passed just before is again one more than that advance.
if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) != 60 || *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) != 67 || (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) - 23644233056321603L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) - 12666734734999621L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) - 18296234267705412L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) - 22236875352703021L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17u) * 2) - 25051633709678676L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21u) * 2) - 23081141368324176L | (long)(ulong)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25u) * 2) - 4587589u)) != 0 || !s.__nc8d19c0233e2ff22d8e08c18(27u))
{
	break;
}
s.__nfbf985a0b409cfd823ca7453 += 27u;
if (self.m_CONTEXT_DATA_PROTOTYPE_REF == null)
{
	self.m_CONTEXT_DATA_PROTOTYPE_REF = new List<AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF>();
}
bool bCONTEXT_DATA_PROTOTYPE_REF;
self.m_CONTEXT_DATA_PROTOTYPE_REF.Add(ValreRex.ASLL.AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF.ScanXml(s, out bCONTEXT_DATA_PROTOTYPE_REF));
if (bCONTEXT_DATA_PROTOTYPE_REF)
{
	s.__n25847212264bcb4a2fbc2383( 29);
	// Closing-tag test for the same name, starting two units in; a mismatch passes the name to the
	// scanner, and 28 units are skipped either way.
	if (((long)(ulong)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) - 23644233056321603L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) - 12666734734999621L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) - 18296234267705412L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) - 22236875352703021L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18u) * 2) - 25051633709678676L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22u) * 2) - 23081141368324176L | (long)(ulong)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26u) * 2) - 4587589u)) != 0)
	{
		s.__ne0e72642323c3b9944a1ee93("CONTEXT-DATA-PROTOTYPE-REF");
	}
	s.__nfbf985a0b409cfd823ca7453 += 28u;
	if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
	{
		s.__nfbf985a0b409cfd823ca7453++;
	}
	else
	{
		s.__nf4a8642634f5dd9ed1159f35();
	}
}
				}

if (self.m_CONTEXT_DATA_PROTOTYPE_REF != null)
{
	// Drops unused capacity once the last reference is read.
	self.m_CONTEXT_DATA_PROTOTYPE_REF.TrimExcess();
}
// Restores the depth raised before the loop.
s.__n422bc3492ff34cb974613531--;
s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
// Without a body no references are read; the list stays null and the depth counter is untouched.
s.__n5e747b5623309ecb8547ce49();


			}
			return self;
		}



	}
	#endregion
}
