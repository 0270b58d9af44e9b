/*
 * Converts a build-action element between XML text and an object that holds its attributes and
 * child elements. Some members (S, T, UUID, short name, long name, description, category, admin
 * data, introduction, annotations, short-name pattern) come from the base class; the rest are
 * declared here. ToXml_ writes the start tag with its attributes, then each non-null child in a
 * fixed order, then the end tag. FromXml_ reads attributes in any order and then children in that
 * same order. The reader works by moving the scanner's shared position (m_iPos) and element-path
 * stack (m_iPath, m_ScanNames) directly.
 */
using XmlScanner2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUILD_ACTION;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class BUILD_ACTION : ARATPBluePrint {
		/// <summary>
		/// Child elements specific to this type; each field stays null when its element is absent,
		/// and a null field is skipped when writing.
		/// </summary>
		protected BUILD_ACTIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected BUILD_ACTIONBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
		protected BUILD_ACTIONDELIVERY_ARTIFACTS m_DELIVERY_ARTIFACTS;
		protected BUILD_ACTION_INVOCATOR m_INVOCATION;
		protected BUILD_ACTIONPREDECESSOR_ACTION_REFS m_PREDECESSOR_ACTION_REFS;
		protected BUILD_ACTIONFOLLOW_UP_ACTION_REFS m_FOLLOW_UP_ACTION_REFS;
		protected BUILD_ACTIONCREATED_DATAS m_CREATED_DATAS;
		protected BUILD_ACTIONINPUT_DATAS m_INPUT_DATAS;
		protected BUILD_ACTIONMODIFIED_DATAS m_MODIFIED_DATAS;
		protected BUILD_ACTIONREQUIRED_ENVIRONMENT_REF m_REQUIRED_ENVIRONMENT_REF;
		/// <summary>
		/// Fully qualified because inside this class the simple name VARIATION_POINT binds to the
		/// property declared below rather than the type.
		/// </summary>
		protected ValreRex.ASLL.VARIATION_POINT m_VARIATION_POINT;
		public BUILD_ACTIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public BUILD_ACTIONBLUEPRINT_POLICYS BLUEPRINT_POLICYS {
			get { return m_BLUEPRINT_POLICYS; }
			set { m_BLUEPRINT_POLICYS = value; }
		}
		public BUILD_ACTIONDELIVERY_ARTIFACTS DELIVERY_ARTIFACTS {
			get { return m_DELIVERY_ARTIFACTS; }
			set { m_DELIVERY_ARTIFACTS = value; }
		}
		public BUILD_ACTION_INVOCATOR INVOCATION {
			get { return m_INVOCATION; }
			set { m_INVOCATION = value; }
		}
		public BUILD_ACTIONPREDECESSOR_ACTION_REFS PREDECESSOR_ACTION_REFS {
			get { return m_PREDECESSOR_ACTION_REFS; }
			set { m_PREDECESSOR_ACTION_REFS = value; }
		}
		public BUILD_ACTIONFOLLOW_UP_ACTION_REFS FOLLOW_UP_ACTION_REFS {
			get { return m_FOLLOW_UP_ACTION_REFS; }
			set { m_FOLLOW_UP_ACTION_REFS = value; }
		}
		public BUILD_ACTIONCREATED_DATAS CREATED_DATAS {
			get { return m_CREATED_DATAS; }
			set { m_CREATED_DATAS = value; }
		}
		public BUILD_ACTIONINPUT_DATAS INPUT_DATAS {
			get { return m_INPUT_DATAS; }
			set { m_INPUT_DATAS = value; }
		}
		public BUILD_ACTIONMODIFIED_DATAS MODIFIED_DATAS {
			get { return m_MODIFIED_DATAS; }
			set { m_MODIFIED_DATAS = value; }
		}
		public BUILD_ACTIONREQUIRED_ENVIRONMENT_REF REQUIRED_ENVIRONMENT_REF {
			get { return m_REQUIRED_ENVIRONMENT_REF; }
			set { m_REQUIRED_ENVIRONMENT_REF = value; }
		}
		public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT {
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		/// <summary>
		/// Writes the element and then the trailing CRLF; ToXml_ writes the element itself without
		/// that final newline.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			ToXml_(sbXml, sTag, sType);
			// always append newline at top level
			sbXml.Create('\r','\n');
		}
		internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType) {
			// Builds a size estimate that is passed to Reserve before writing. It adds fixed
			// overheads per part plus 8 characters per character of each attribute value. Example:
			// tag "BUILD-ACTION" (12 chars), S and T null and a 36-char UUID give
			// 22+5+5+8+288+12+12 = 352.
			int Size =
				5 + sTag.Length + 5 //for <tag />
				+ 5 + (m_S == null ? 0: m_S.Length * 8)
				+ 5 + (m_T == null ? 0: m_T.Length * 8)
				+ 8 + (m_UUID == null ? 0: m_UUID.Length * 8)
				+ 12 
				+ 12 
				;
			sbXml.Reserve((uint)Size);
			sbXml.Create('<');
			sbXml.Create(sTag);
			// need xsi:type?
			if(sType != "BUILD-ACTION") {
				sbXml.Create(" xsi:type=\"BUILD-ACTION\"");
			}
			// Each attribute is written only when set; literal text goes through Create and the
			// attribute value goes through AppendValue.
			if(m_S != null) {
				sbXml.Create(" ");
				sbXml.Create("S=\"");
				sbXml.AppendValue(m_S);
				sbXml.Create('"');
			}
			if(m_T != null) {
				sbXml.Create(" ");
				sbXml.Create("T=\"");
				sbXml.AppendValue(m_T);
				sbXml.Create('"');
			}
			if(m_UUID != null) {
				sbXml.Create(" ");
				sbXml.Create("UUID=\"");
				sbXml.AppendValue(m_UUID);
				sbXml.Create('"');
			}
			// The start tag is closed with a CRLF; each child writes its own tags after it.
			sbXml.Create('>');
			sbXml.Create('\r');
			sbXml.Create('\n');
			// FromXml_ checks for the children only in this sequence. If a child is moved here
			// without moving it there too, the reader would not assign it.
			if(m_SHORT_NAME != null) {
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if(m_SHORT_NAME_FRAGMENTS != null) {
				// Calls that pass only a tag name go to the wrapper types, whose ToXml takes no
				// type argument.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if(m_LONG_NAME != null) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if(m_DESC != null) {
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(m_CATEGORY != null) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if(m_ADMIN_DATA != null) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if(m_INTRODUCTION != null) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if(m_ANNOTATIONS != null) {
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if(m_BLUEPRINT_POLICYS != null) {
				m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
			}
			if(m_SHORT_NAME_PATTERN != null) {
				m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
			}
			if(m_DELIVERY_ARTIFACTS != null) {
				m_DELIVERY_ARTIFACTS.ToXml(sbXml, "DELIVERY-ARTIFACTS");
			}
			if(m_INVOCATION != null) {
				m_INVOCATION.ToXml(sbXml, "INVOCATION", "BUILD-ACTION-INVOCATOR");
			}
			if(m_PREDECESSOR_ACTION_REFS != null) {
				m_PREDECESSOR_ACTION_REFS.ToXml(sbXml, "PREDECESSOR-ACTION-REFS");
			}
			if(m_FOLLOW_UP_ACTION_REFS != null) {
				m_FOLLOW_UP_ACTION_REFS.ToXml(sbXml, "FOLLOW-UP-ACTION-REFS");
			}
			if(m_CREATED_DATAS != null) {
				m_CREATED_DATAS.ToXml(sbXml, "CREATED-DATAS");
			}
			if(m_INPUT_DATAS != null) {
				m_INPUT_DATAS.ToXml(sbXml, "INPUT-DATAS");
			}
			if(m_MODIFIED_DATAS != null) {
				m_MODIFIED_DATAS.ToXml(sbXml, "MODIFIED-DATAS");
			}
			if(m_REQUIRED_ENVIRONMENT_REF != null) {
				m_REQUIRED_ENVIRONMENT_REF.ToXml(sbXml, "REQUIRED-ENVIRONMENT-REF", "BUILD-ACTIONREQUIRED-ENVIRONMENT-REF");
			}
			if(m_VARIATION_POINT != null) {
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			// The end tag is written with no trailing newline; ToXml adds one only at top level.
			sbXml.Create("</");
			sbXml.Create(sTag);
			sbXml.Create('>');
		}
		/// <summary>
		/// Parses a whole string with "BUILD-ACTION" as the expected root; the end-tag flag is
		/// discarded and the scanner is disposed by the using block. The new modifier hides the
		/// base FromXml so this one returns the derived type.
		/// </summary>
		public new static BUILD_ACTION FromXml(string sXml) {
			using(XmlScanner2 xs = new XmlScanner2(sXml, "BUILD-ACTION", false)) {
				bool bTmp=false;
				return FromXml_(xs, out bTmp);
			}
		}
		/// <summary>
		/// Compares raw characters at the current position plus iOffset through a pointer. Callers
		/// must first Reserve enough characters for the longest text they test.
		/// </summary>
		private static unsafe bool IsTextAt(XmlScanner2 xs, uint iOffset, string sText) {
			char* p = xs.m_pBuffer + xs.m_iPos + iOffset;
			for(int i = 0; i < sText.Length; i++) {
				if(p[i] != sText[i]) return false;
			}
			return true;
		}
		/// <summary>
		/// Reserves room for '&lt;', the name and one more character, so that IsNameEnd can check
		/// that the name is not a prefix of a longer one. For example, at
		/// "&lt;SHORT-NAME-FRAGMENTS" a test for "SHORT-NAME" sees '-' next and fails. On a match
		/// it advances past only '&lt;' and the name, which leaves the attributes to the child's
		/// FromXml_.
		/// </summary>
		private static bool ScanElementStart(XmlScanner2 xs, string sName) {
			xs.Reserve(sName.Length + 2);
			if(IsTextAt(xs, 0, "<") && IsTextAt(xs, 1, sName) && xs.IsNameEnd((uint)sName.Length + 1)) {
				xs.m_iPos += (uint)sName.Length + 1;
				return true;
			}
			return false;
		}
		/// <summary>
		/// Reserves room for "&lt;/", the name and '&gt;'. When that end tag is not directly at the
		/// position, ScanIgnoreElement is called with the name first.
		/// </summary>
		private static void ScanElementEnd(XmlScanner2 xs, string sName) {
			xs.Reserve(sName.Length + 3);
			if((IsTextAt(xs, 0, "</") && IsTextAt(xs, 2, sName)) == false) {
				xs.ScanIgnoreElement(sName);
			}
			// Steps past "</" and the name, then consumes '>' directly or leaves the rest of the
			// end tag to ScanEndTagClose.
			xs.m_iPos += (uint)sName.Length + 2;
			if(IsTextAt(xs, 0, ">")) {
				xs.m_iPos++;
			} else {
				xs.ScanEndTagClose();
			}
		}
		/// <summary>
		/// Expects the position just after the element name. bScanEndTag is set true when '&gt;'
		/// opened a body, and otherwise to whatever ScanStartTagEnd reports. Callers scan the
		/// matching end tag only when it is true, as the child blocks below do.
		/// </summary>
		internal new static BUILD_ACTION FromXml_(XmlScanner2 xs, out bool bScanEndTag) {
			BUILD_ACTION clsTmp = new BUILD_ACTION();
			// The flags let each known attribute appear at most once.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			// Reads attributes in any order. Reserve(5) covers "UUID=", the longest text tested.
			// For example, T="x" S="y" reads T first, then S.
			for(;;) {
				xs.ScanWhiteSpace();
				xs.Reserve(5);
				// ScanName names the attribute being tested and is cleared to null once the loop
				// ends.
				xs.ScanName = "S";
				if(IsTextAt(xs, 0, "S=")) {
					xs.m_iPos += 2;
					// A second S= throws DuplicateAttribute; the position has already moved past
					// "S=".
					if(bS) throw new XmlScanException(Error.DuplicateAttribute, "S", xs.Context);
					clsTmp.m_S = xs.ScanValue();
					bS = true;
					continue;
				}
				xs.ScanName = "T";
				if(IsTextAt(xs, 0, "T=")) {
					xs.m_iPos += 2;
					if(bT) throw new XmlScanException(Error.DuplicateAttribute, "T", xs.Context);
					clsTmp.m_T = xs.ScanValue();
					bT = true;
					continue;
				}
				xs.ScanName = "UUID";
				if(IsTextAt(xs, 0, "UUID=")) {
					xs.m_iPos += 5;
					if(bUUID) throw new XmlScanException(Error.DuplicateAttribute, "UUID", xs.Context);
					clsTmp.m_UUID = xs.ScanValue();
					bUUID = true;
					continue;
				}
				// The loop ends at '>' or "/>"; any other attribute is handed to ScanAttribute and
				// the loop goes on.
				if(IsTextAt(xs, 0, ">") || IsTextAt(xs, 0, "/>")) break;
				xs.ScanAttribute();
			}
			xs.ScanName = null;
			bScanEndTag = true;
			if(IsTextAt(xs, 0, ">")) {
				xs.m_iPos++;
			} else {
				bScanEndTag = xs.ScanStartTagEnd();
			}
			// Each child slot pushes its name onto the path stack before trying to match and pops
			// it afterwards. This keeps the depth balanced whether or not the child is present.
			if(bScanEndTag) {
				xs.ScanWhiteSpace();
				xs.m_iPath++;
				xs.m_ScanNames[xs.m_iPath] = "SHORT-NAME";
				// SHORT-NAME is the only required child; without it RequiredTagMissing is thrown.
				if(ScanElementStart(xs, "SHORT-NAME")) {
					bool bTmp;
					clsTmp.m_SHORT_NAME = IDENTIFIER.FromXml_(xs, out bTmp);
					if(bTmp) {
						ScanElementEnd(xs, "SHORT-NAME");
					}
				} else throw new XmlScanException(Error.RequiredTagMissing, "SHORT-NAME", xs.Context);
				xs.m_iPath--;
				xs.ScanWhiteSpace();
				xs.m_iPath++;
				xs.m_ScanNames[xs.m_iPath] = "SHORT-NAME-FRAGMENTS";
				// From here every child is optional: a failed match leaves its field null and
				// moves on to the next name.
				if(ScanElementStart(xs, "SHORT-NAME-FRAGMENTS")) {
					bool bTmp;
					clsTmp.m_SHORT_NAME_FRAGMENTS = BUILD_ACTIONSHORT_NAME_FRAGMENTS.FromXml_(xs, out bTmp);
					if(bTmp) {
						ScanElementEnd(xs, "SHORT-NAME-FRAGMENTS");
					}
				}
				xs.m_iPath--;
				xs.ScanWhiteSpace();
				xs.m_iPath++;
				xs.m_ScanNames[xs.m_iPath] = "LONG-NAME";
				if(ScanElementStart(xs, "LONG-NAME")) {
					bool bTmp;
					clsTmp.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_(xs, out bTmp);
					if(bTmp) {
						ScanElementEnd(xs, "LONG-NAME");
					}
				}
				xs.m_iPath--;
				xs.ScanWhiteSpace();
				xs.m_iPath++;
				xs.m_ScanNames[xs.m_iPath] = "DESC";
				if(ScanElementStart(xs, "DESC")) {
					bool bTmp;
					clsTmp.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_(xs, out bTmp);
					if(bTmp) {
						ScanElementEnd(xs, "DESC");
					}
				}
				xs.m_iPath--;
				xs.ScanWhiteSpace();
				xs.m_iPath++;
				xs.m_ScanNames[xs.m_iPath] = "CATEGORY";
				if(ScanElementStart(xs, "CATEGORY")) {
					bool bTmp;
					clsTmp.m_CATEGORY = CATEGORY_STRING.FromXml_(xs, out bTmp);
					if(bTmp) {
						ScanElementEnd(xs, "CATEGORY");
					}
				}
				xs.m_iPath--;
				xs.ScanWhiteSpace();
				xs.m_iPath++;
				xs.m_ScanNames[xs.m_iPath] = "ADMIN-DATA";
				if(ScanElementStart(xs, "ADMIN-DATA")) {
					bool bTmp;
					// Qualified for the same reason as VARIATION-POINT: the simple name may refer
					// to the inherited member rather than the type.
					clsTmp.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_(xs, out bTmp);
					if(bTmp) {
						ScanElementEnd(xs, "ADMIN-DATA");
					}
				}
				xs.m_iPath--;
				xs.ScanWhiteSpace();
				xs.m_iPath++;
				xs.m_ScanNames[xs.m_iPath] = "INTRODUCTION";
				if(ScanElementStart(xs, "INTRODUCTION")) {
					bool bTmp;
					clsTmp.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_(xs, out bTmp);
					if(bTmp) {
						ScanElementEnd(xs, "INTRODUCTION");
					}
				}
				xs.m_iPath--;
				xs.ScanWhiteSpace();
				xs.m_iPath++;
				xs.m_ScanNames[xs.m_iPath] = "ANNOTATIONS";
				if(ScanElementStart(xs, "ANNOTATIONS")) {
					bool bTmp;
					clsTmp.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_(xs, out bTmp);
					if(bTmp) {
						ScanElementEnd(xs, "ANNOTATIONS");
					}
				}
				xs.m_iPath--;
				xs.ScanWhiteSpace();
				xs.m_iPath++;
				xs.m_ScanNames[xs.m_iPath] = "BLUEPRINT-POLICYS";
				if(ScanElementStart(xs, "BLUEPRINT-POLICYS")) {
					bool bTmp;
					clsTmp.m_BLUEPRINT_POLICYS = BUILD_ACTIONBLUEPRINT_POLICYS.FromXml_(xs, out bTmp);
					if(bTmp) {
						ScanElementEnd(xs, "BLUEPRINT-POLICYS");
					}
				}
				xs.m_iPath--;
				xs.ScanWhiteSpace();
				xs.m_iPath++;
				xs.m_ScanNames[xs.m_iPath] = "SHORT-NAME-PATTERN";
				if(ScanElementStart(xs, "SHORT-NAME-PATTERN")) {
					bool bTmp;
					clsTmp.m_SHORT_NAME_PATTERN = STRING.FromXml_(xs, out bTmp);
					if(bTmp) {
						ScanElementEnd(xs, "SHORT-NAME-PATTERN");
					}
				}
				xs.m_iPath--;
				xs.ScanWhiteSpace();
				xs.m_iPath++;
				xs.m_ScanNames[xs.m_iPath] = "DELIVERY-ARTIFACTS";
				if(ScanElementStart(xs, "DELIVERY-ARTIFACTS")) {
					bool bTmp;
					clsTmp.m_DELIVERY_ARTIFACTS = BUILD_ACTIONDELIVERY_ARTIFACTS.FromXml_(xs, out bTmp);
					if(bTmp) {
						ScanElementEnd(xs, "DELIVERY-ARTIFACTS");
					}
				}
				xs.m_iPath--;
				xs.ScanWhiteSpace();
				xs.m_iPath++;
				xs.m_ScanNames[xs.m_iPath] = "INVOCATION";
				if(ScanElementStart(xs, "INVOCATION")) {
					bool bTmp;
					clsTmp.m_INVOCATION = BUILD_ACTION_INVOCATOR.FromXml_(xs, out bTmp);
					if(bTmp) {
						ScanElementEnd(xs, "INVOCATION");
					}
				}
				xs.m_iPath--;
				xs.ScanWhiteSpace();
				xs.m_iPath++;
				xs.m_ScanNames[xs.m_iPath] = "PREDECESSOR-ACTION-REFS";
				if(ScanElementStart(xs, "PREDECESSOR-ACTION-REFS")) {
					bool bTmp;
					clsTmp.m_PREDECESSOR_ACTION_REFS = BUILD_ACTIONPREDECESSOR_ACTION_REFS.FromXml_(xs, out bTmp);
					if(bTmp) {
						ScanElementEnd(xs, "PREDECESSOR-ACTION-REFS");
					}
				}
				xs.m_iPath--;
				xs.ScanWhiteSpace();
				xs.m_iPath++;
				xs.m_ScanNames[xs.m_iPath] = "FOLLOW-UP-ACTION-REFS";
				if(ScanElementStart(xs, "FOLLOW-UP-ACTION-REFS")) {
					bool bTmp;
					clsTmp.m_FOLLOW_UP_ACTION_REFS = BUILD_ACTIONFOLLOW_UP_ACTION_REFS.FromXml_(xs, out bTmp);
					if(bTmp) {
						ScanElementEnd(xs, "FOLLOW-UP-ACTION-REFS");
					}
				}
				xs.m_iPath--;
				xs.ScanWhiteSpace();
				xs.m_iPath++;
				xs.m_ScanNames[xs.m_iPath] = "CREATED-DATAS";
				if(ScanElementStart(xs, "CREATED-DATAS")) {
					bool bTmp;
					clsTmp.m_CREATED_DATAS = BUILD_ACTIONCREATED_DATAS.FromXml_(xs, out bTmp);
					if(bTmp) {
						ScanElementEnd(xs, "CREATED-DATAS");
					}
				}
				xs.m_iPath--;
				xs.ScanWhiteSpace();
				xs.m_iPath++;
				xs.m_ScanNames[xs.m_iPath] = "INPUT-DATAS";
				if(ScanElementStart(xs, "INPUT-DATAS")) {
					bool bTmp;
					clsTmp.m_INPUT_DATAS = BUILD_ACTIONINPUT_DATAS.FromXml_(xs, out bTmp);
					if(bTmp) {
						ScanElementEnd(xs, "INPUT-DATAS");
					}
				}
				xs.m_iPath--;
				xs.ScanWhiteSpace();
				xs.m_iPath++;
				xs.m_ScanNames[xs.m_iPath] = "MODIFIED-DATAS";
				if(ScanElementStart(xs, "MODIFIED-DATAS")) {
					bool bTmp;
					clsTmp.m_MODIFIED_DATAS = BUILD_ACTIONMODIFIED_DATAS.FromXml_(xs, out bTmp);
					if(bTmp) {
						ScanElementEnd(xs, "MODIFIED-DATAS");
					}
				}
				xs.m_iPath--;
				xs.ScanWhiteSpace();
				xs.m_iPath++;
				xs.m_ScanNames[xs.m_iPath] = "REQUIRED-ENVIRONMENT-REF";
				if(ScanElementStart(xs, "REQUIRED-ENVIRONMENT-REF")) {
					bool bTmp;
					clsTmp.m_REQUIRED_ENVIRONMENT_REF = BUILD_ACTIONREQUIRED_ENVIRONMENT_REF.FromXml_(xs, out bTmp);
					if(bTmp) {
						ScanElementEnd(xs, "REQUIRED-ENVIRONMENT-REF");
					}
				}
				xs.m_iPath--;
				xs.ScanWhiteSpace();
				xs.m_iPath++;
				xs.m_ScanNames[xs.m_iPath] = "VARIATION-POINT";
				// VARIATION-POINT is the last slot; anything after it is left at the current
				// position for the caller.
				if(ScanElementStart(xs, "VARIATION-POINT")) {
					bool bTmp;
					clsTmp.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_(xs, out bTmp);
					if(bTmp) {
						ScanElementEnd(xs, "VARIATION-POINT");
					}
				}
				xs.m_iPath--;
				xs.ScanWhiteSpace();
			} else {
				// no body found
				xs.ScanWhiteSpace();
			}
			// When there is no body, only attributes are set on the returned object and the
			// SHORT-NAME requirement is not applied.
			return clsTmp;
		}
	}
}
