/*
 * Converts two parts of a POST-BUILD-VARIANT-CRITERION between objects and XML text. The first is
 * a SHORT-NAME-FRAGMENTS container holding a list of SHORT_NAME_FRAGMENT children. The second is a
 * COMPU-METHOD-REF reference with a required DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX attributes, and a text value. Each class writes through ToXml, which calls an internal
 * writer and then appends a line break. Each reads through FromXml, which opens a
 * global::Native.XmlStreamScanner on the string and passes it to ScanForm. ScanForm moves the
 * scanner's cursor, s.__nfbf985a0b409cfd823ca7453, through its character buffer and matches names
 * by reading several characters at once through unsafe pointers.
 */
using ValreRex.Xml.Dialects.File_POST_BUILD_VARIANT_CRITERIONSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


// ValreRex.ASLL.POST_BUILD_VARIANT_CRITERIONSHORT_NAME_FRAGMENTS
namespace ValreRex.ASLL
{
	#region POST_BUILD_VARIANT_CRITERIONSHORT_NAME_FRAGMENTS
	/// <summary>
	/// <para>See: <seealso cref="ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION"/></para>
	/// </summary>
	public partial class POST_BUILD_VARIANT_CRITERIONSHORT_NAME_FRAGMENTS
	{

		#region Properties
		/// <summary>
		/// Stays null until the first child is scanned. When writing, a null list produces an empty
		/// element and null entries are skipped.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return this.m_SHORT_NAME_FRAGMENT; }
			set { this.m_SHORT_NAME_FRAGMENT = value; }
		}
		#endregion

		#region Serialize
		


		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Called before any writing, as at the start of each public entry point in this file.
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.ToXmlFast(sbXml, sTag);
			// ToXmlFast ends at the closing tag, so only this public wrapper adds the trailing
			// line break after the element.
			sbXml.__n34ba19e9bfdbd1b774bd8080("\r\n");
		}

		internal void ToXmlFast(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// The size figure is the tag length plus 5. For "SHORT-NAME-FRAGMENTS" (20 characters)
			// it gives 25. It does not count the children, which handle their own output.
			int iWCapa = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)iWCapa);

			//left tag-open bracket, inclusive its name
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080(">\r\n");
			// A null list and an empty list give the same output: an open tag, a line break and
			// the closing tag.
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var o in this.m_SHORT_NAME_FRAGMENT)
				{
					if (o != null)
					{
						// Each child is written with the element name both as its tag and as its
						// type argument.
						o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			} //// m_SHORT_NAME_FRAGMENT
			//right tag-open bracket, inclusive its name
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		#endregion

		#region Deserialize
		

		public static POST_BUILD_VARIANT_CRITERIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is built on the whole string with the expected element name and is
			// disposed when ScanForm returns. The end-tag flag from ScanForm is discarded.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return (POST_BUILD_VARIANT_CRITERIONSHORT_NAME_FRAGMENTS.ScanForm(s, out bScanEndTag));
			}
		}

		internal static POST_BUILD_VARIANT_CRITERIONSHORT_NAME_FRAGMENTS ScanForm(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// The object is created before scanning, so a caller always gets an instance back,
			// even when the element has no children.
			POST_BUILD_VARIANT_CRITERIONSHORT_NAME_FRAGMENTS posTypeObj = new POST_BUILD_VARIANT_CRITERIONSHORT_NAME_FRAGMENTS();
			unsafe
			{
				bScanEndTag = true;
				// If the character at the cursor is '>', the start tag is finished and the cursor
				// steps past it. Otherwise the scanner call decides whether child content follows.
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == /*>*/62)
				{ s.__nfbf985a0b409cfd823ca7453++; }
				else { bScanEndTag = s.__nb20b79d72fb45f4d02c9b038(); }
				// When no content follows, the list stays null.
				if (bScanEndTag)
				{
					// Raises the scanner's depth counter and stores the child element name in the
					// slot for that depth. The counter is lowered again after the loop, so the two
					// steps must stay paired.
					s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
					while (true)
					{
						// Each pass reads at most one child. The loop ends at the first position
						// where the opening-tag test fails.
						s.__n5e747b5623309ecb8547ce49();
						s.__n25847212264bcb4a2fbc2383( /*<SHORT-NAME-FRAGMENT>*/21);
						// The '<' and 'S' checks run first, so the wide reads happen only when
						// they match. The remaining characters are compared in blocks, and the
						// differences are ORed together. The result is zero only when every block
						// equals its constant. A further scanner check with length 20 must also
						// pass.
						if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == /*<*/60 && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == /*S*/83 && (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] - 23081287397408851L | *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5] - 18296208496590932L | *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9] - 19703441647796301L | *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13] - 21673878153658450L | *(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 17] - 5111877 | *(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 19] - 84) == 0 && s.__nc8d19c0233e2ff22d8e08c18( /*<SHORT-NAME-FRAGMENT*/20))
							{ s.__nfbf985a0b409cfd823ca7453 += /*<SHORT-NAME-FRAGMENT*/20;
							// The list is created lazily on the first match, which keeps it null
							// when no child exists.
							if (posTypeObj.m_SHORT_NAME_FRAGMENT == null)
							{ posTypeObj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>(); }
							// The child parser receives the shared scanner. Its result is added to
							// the list before any closing-tag check.
							bool bProperty; posTypeObj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bProperty));
							// A closing tag is expected and checked only when the child parser
							// reports bProperty as true.
							if (bProperty)
							{
								s.__n25847212264bcb4a2fbc2383( /*</SHORT-NAME-FRAGMENT>*/22);
								// This closing-tag test is shifted one character to the right of
								// the opening test to allow for the '/'. A mismatch calls the
								// scanner with the element name.
								if ((*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - 3080252 | *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] - 23081287397408851L | *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6] - 18296208496590932L | *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10] - 19703441647796301L | *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14] - 21673878153658450L | *(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 18] - 5111877 | *(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 20] - 84) != 0)
								{ s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT"); }
								// Skips the closing name without its '>'. The next check requires
								// that '>' and calls the scanner's other routine if it is missing.
								s.__nfbf985a0b409cfd823ca7453 += /*</SHORT-NAME-FRAGMENT*/21;
								if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == /*>*/62)
								{ s.__nfbf985a0b409cfd823ca7453++; }
								else { s.__nf4a8642634f5dd9ed1159f35(); }
							}
						} else { break; }
					}
					// Shrinks the list's capacity to its count once no more children will be
					// added.
					if (posTypeObj.m_SHORT_NAME_FRAGMENT != null)
					{ posTypeObj.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49();
				} else { s.__n5e747b5623309ecb8547ce49(); }
			}//unsafe
			// Returns the object whether or not any children were found.
			return (posTypeObj);
		}
		#endregion
	}//POST_BUILD_VARIANT_CRITERIONSHORT_NAME_FRAGMENTS
	#endregion

	#region POST_BUILD_VARIANT_CRITERIONCOMPU_METHOD_REF
	/// <summary>
	/// Reference to a COMPU-METHOD
	/// <para>See: <seealso cref="ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION"/></para>
	/// </summary>
	public partial class POST_BUILD_VARIANT_CRITERIONCOMPU_METHOD_REF : ValreRex.ASLL.ARRefBase
	{

		#region Properties
		/// <summary>
		/// Required when reading: ScanForm throws if DEST never appears.
		/// </summary>
		protected ValreRex.ASLL.COMPU_METHOD__SUBTYPES_ENUM m_DEST;
		public ValreRex.ASLL.COMPU_METHOD__SUBTYPES_ENUM DEST
		{
			get { return this.m_DEST; }
			set { this.m_DEST = value; }
		}
		/// <summary>
		/// Holds the element's text content. When it is null, nothing is written between the tags.
		/// </summary>
		protected System.String m_Value;
		public System.String Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}
		#endregion

		#region Serialize
		/// <summary>
		/// Overrides the base ToXml. It calls the shared internal writer and then adds a line
		/// break.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080("\r\n");
		}
		/// <summary>allows inheritance</summary>
		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The figure is fixed parts plus 8 per character of each non-null optional attribute.
			// For example, with sTag "COMPU-METHOD-REF" (16 characters) and all optional values
			// null, it is 143. A 3-character S adds 24, giving 167.
			int iWCapa = 5 + sTag.Length + 8 + 12 + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) + 8 + (this.m_BASE == null ? 0 : this.m_BASE.Length * 8) + 19 + (this.m_BLUEPRINT_VALUE == null ? 0 : this.m_BLUEPRINT_VALUE.Length * 8) + 9 + (this.m_INDEX == null ? 0 : this.m_INDEX.Length * 8) + 44 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)iWCapa);

			//left tag-open bracket, inclusive its name
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is written only when the requested type differs from this
			// class's own type name.
			if (sType != "POST-BUILD-VARIANT-CRITERIONCOMPU-METHOD-REF")
			{ sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"POST-BUILD-VARIANT-CRITERIONCOMPU-METHOD-REF\""); }
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// The attribute is always written, but a name from c.e.gf is placed inside the quotes
			// only when DEST's integer value is below 1. Otherwise the written value is empty.
			if ((int)this.m_DEST < 1)
			{ sbXml.__nb34cdb7d35bdf9c33b336216(c.e.gf[(int)this.m_DEST]); }
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is written only when its field is non-null, in a fixed
			// order: S, T, BASE, BLUEPRINT-VALUE, INDEX.
			if (this.m_S != null)
			{ sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(this.m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			if (this.m_T != null)
			{ sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(this.m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			if (this.m_BASE != null)
			{ sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\""); sbXml.__n3a49d911419a67196df561c9(this.m_BASE); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			if (this.m_BLUEPRINT_VALUE != null)
			{ sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\""); sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			if (this.m_INDEX != null)
			{ sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\""); sbXml.__n3a49d911419a67196df561c9(this.m_INDEX); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// The element always gets an open and a close tag, even with no text.
			if (this.m_Value != null)
			{ sbXml.__n3a49d911419a67196df561c9(this.m_Value); }
			//right tag-open bracket, inclusive its name
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		#endregion

		#region Deserialize
		

		public static POST_BUILD_VARIANT_CRITERIONCOMPU_METHOD_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is opened on the whole string with the name "COMPU-METHOD-REF" and is
			// disposed after ScanForm returns.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "COMPU-METHOD-REF", false))
			{
				bool bScanEndTag;
				return (POST_BUILD_VARIANT_CRITERIONCOMPU_METHOD_REF.ScanForm(s, out bScanEndTag));
			}
		}

		internal static POST_BUILD_VARIANT_CRITERIONCOMPU_METHOD_REF ScanForm(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// Attribute fields start with their defaults. Only DEST is checked for presence after
			// scanning.
			POST_BUILD_VARIANT_CRITERIONCOMPU_METHOD_REF posTypeObj = new  POST_BUILD_VARIANT_CRITERIONCOMPU_METHOD_REF();
			unsafe
			{
				//attributes:
				bool bDEST_AssignmentSucceeded = false;
				// One flag per attribute records whether it has been seen. A second occurrence
				// throws AssignmentFailed.
				bool bS_AssignmentSucceeded = false;
				bool bT_AssignmentSucceeded = false;
				bool bBASE_AssignmentSucceeded = false;
				bool bBLUEPRINT_VALUE_AssignmentSucceeded = false;
				bool bINDEX_AssignmentSucceeded = false;
			//attributes}
				while (true)
				{
				// Before each test, the current attribute name is stored on the scanner.
				// Exceptions raised here pass that name on.
				s.__n5e747b5623309ecb8547ce49(); s.__n25847212264bcb4a2fbc2383(16); s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The 'E' check guards the wide read. The block and the following '=' must both
				// match exactly for the result to be zero.
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == /*E*/69 && (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - 23644254530502724L | *(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - /*=*/61) == 0)
				{ s.__nfbf985a0b409cfd823ca7453 += /*DEST=*/5;
					if (bDEST_AssignmentSucceeded) { throw new XmlScanException(Error.AssignmentFailed, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909); }
						// The enum value comes from the scanner reading the attribute against
						// c.e.gf, then cast to the enum type.
						posTypeObj.m_DEST = (global::ValreRex.ASLL.COMPU_METHOD__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.gf);
					bDEST_AssignmentSucceeded = true;
				}
				else
				{ s.__n24ab43d3dfc57203cd8291af = "S";
						// A one-letter name is matched by reading its letter and '=' as a single
						// 32-bit value.
						if (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == /*S=*/3997779)
					{ s.__nfbf985a0b409cfd823ca7453 += /*S=*/2;
					if (bS_AssignmentSucceeded) { throw new XmlScanException(Error.AssignmentFailed, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909); }
						posTypeObj.m_S = s.__n895a7a184db74916e849a5ff();
					bS_AssignmentSucceeded = true;
				}
				else
				{ s.__n24ab43d3dfc57203cd8291af = "T";
							if (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == /*T=*/3997780)
					{ s.__nfbf985a0b409cfd823ca7453 += /*T=*/2;
					if (bT_AssignmentSucceeded) { throw new XmlScanException(Error.AssignmentFailed, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909); }
						posTypeObj.m_T = s.__n895a7a184db74916e849a5ff();
					bT_AssignmentSucceeded = true;
				}
				else
				{ s.__n24ab43d3dfc57203cd8291af = "BASE";
								if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == /*A*/65 && (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - 19422129879580738L | *(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - /*=*/61) == 0)
					{ s.__nfbf985a0b409cfd823ca7453 += /*BASE=*/5;
					if (bBASE_AssignmentSucceeded) { throw new XmlScanException(Error.AssignmentFailed, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909); }
						posTypeObj.m_BASE = s.__n895a7a184db74916e849a5ff();
					bBASE_AssignmentSucceeded = true;
				}
				else
				{ s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
									// Four overlapping 64-bit blocks cover the name and its '='.
									// The cursor then moves 16 characters.
									if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == /*L*/76 && (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - 19422138470236226L | *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - 21955361721417808L | *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 8] - 18296242856329300L | *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 12] - 17170269937664076L) == 0)
					{ s.__nfbf985a0b409cfd823ca7453 += /*BLUEPRINT-VALUE=*/16;
					if (bBLUEPRINT_VALUE_AssignmentSucceeded) { throw new XmlScanException(Error.AssignmentFailed, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909); }
						posTypeObj.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					bBLUEPRINT_VALUE_AssignmentSucceeded = true;
				}
				else
				{ s.__n24ab43d3dfc57203cd8291af = "INDEX";
									// Five name characters plus '=' are covered by one 64-bit
									// block and one 32-bit block.
									if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == /*N*/78 && (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - 19422065455923273L | *(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - /*X=*/3997784) == 0)
					{ s.__nfbf985a0b409cfd823ca7453 += /*INDEX=*/6;
					if (bINDEX_AssignmentSucceeded) { throw new XmlScanException(Error.AssignmentFailed, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909); }
						posTypeObj.m_INDEX = s.__n895a7a184db74916e849a5ff();
					bINDEX_AssignmentSucceeded = true;
				}
				else
				{
					// Stops at '>' or "/>". Any other unrecognised text is handed to the scanner,
					// and the loop tries again.
					if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == /*>*/62 || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == /*/*/47 && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == /*>*/62)
						{ break; }
							s.__n81a45d805e05f83160c284ff();
					}}}}}}
				} //loop over all possible attributes
				// Clears the attribute name, so later errors are not reported against the last
				// attribute tested.
				s.__n24ab43d3dfc57203cd8291af = null;
				// DEST is the only required attribute. Its absence is reported with this class's
				// type name.
				if (!bDEST_AssignmentSucceeded)
				{ throw new XmlScanException(Error.RequiredAttributeMissing, "POST-BUILD-VARIANT-CRITERIONCOMPU-METHOD-REF", s.__nc56c8504fd170a4b9af90909); }
				bScanEndTag = true;
				// A '>' means a body follows. Otherwise the scanner decides whether one does.
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == /*>*/62)
				{ s.__nfbf985a0b409cfd823ca7453++; }
				else { bScanEndTag = s.__nfe493f531edc16447b242354(); }
				if (bScanEndTag)
				{ string sText;
					// The body text is built from two scanner reads joined in order. It is stored
					// even when the result is empty.
					sText = s.__n07a82d4871b7af9b64a27f37();
				posTypeObj.m_Value = sText + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
				}
				else { s.__n5e747b5623309ecb8547ce49(); }
			}//unsafe
			// Returns the object. DEST is guaranteed to have been set from the input, since a
			// missing DEST throws before this point.
			return (posTypeObj);
		}
		#endregion
	}//POST_BUILD_VARIANT_CRITERIONCOMPU_METHOD_REF
	#endregion
}//ValreRex.ASLL
