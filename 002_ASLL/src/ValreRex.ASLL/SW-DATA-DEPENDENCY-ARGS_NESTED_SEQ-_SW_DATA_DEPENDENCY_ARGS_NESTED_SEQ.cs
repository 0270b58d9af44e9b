/*
 * Reads and writes a sequence of two optional child elements, each handled by its own type's
 * ScanXml and ToXml. ScanXml tries the first child, then the second, in that fixed order, raising
 * the tag-stack level around each attempt and checking the closing tag itself when a child leaves
 * one pending. WriteXml emits whichever children are set, in the same order, with no wrapper
 * element of its own, and ToXml adds a line break after them.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ__SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ;
namespace ValreRex.ASLL
{
	using System;
	using System.Xml.XPath;
	using ValreRex.Xml.Helper;

	public partial class SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ
	{
		protected AUTOSAR_PARAMETER_REF m_AR_PARAMETER;
		protected SW_DATA_DEPENDENCY_ARGS_NESTED_SEQMC_DATA_INSTANCE_REF m_MC_DATA_INSTANCE_REF;
		public AUTOSAR_PARAMETER_REF AR_PARAMETER
		{
			get
			{
				return this.m_AR_PARAMETER;
			}

			set
			{
				this.m_AR_PARAMETER = value;
			}
		}

		public SW_DATA_DEPENDENCY_ARGS_NESTED_SEQMC_DATA_INSTANCE_REF MC_DATA_INSTANCE_REF
		{
			get
			{
				return this.m_MC_DATA_INSTANCE_REF;
			}

			set
			{
				this.m_MC_DATA_INSTANCE_REF = value;
			}
		}

		/// <summary>
		/// RuntimeGuard.Check runs before any output; the CR LF pair follows the last child
		/// written.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			this.WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			if (this.m_AR_PARAMETER != null)
			{
				this.m_AR_PARAMETER.ToXml(sbXml, "AR-PARAMETER", "AUTOSAR-PARAMETER-REF");
			}

			if (this.m_MC_DATA_INSTANCE_REF != null)
			{
				this.m_MC_DATA_INSTANCE_REF.ToXml(sbXml, "MC-DATA-INSTANCE-REF", "SW-DATA-DEPENDENCY-ARGS_NESTED_SEQMC-DATA-INSTANCE-REF");
			}
		}

		/// <summary>
		/// Returns null when neither child is found, so a caller can tell an absent sequence from
		/// an empty one; bScanEndTag stays false because no enclosing tag is consumed here.
		/// </summary>
		internal static unsafe SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ ScanXml(XmlScan s, out bool bScanEndTag)
		{
			SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ sw_data_dependency_args_nested_seqRef = new SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ();
			bScanEndTag = false;
			bool bFound = false;
			char* c;
			s.SkipWhitespace();
			// Level is raised so TagStack holds the expected child name at the child's depth, and
			// lowered again once that child is done.
			s.Level++;
			s.TagStack[s.Level] = "AR-PARAMETER";
			s.EnsureAvailable(14);
			c = (char*)s.Buffer + s.Pos;
			// Each difference is zero only when those characters equal their constant, so OR-ing
			// them checks the whole opening tag in one test; IsNameEnd rejects longer names
			// sharing this prefix.
			if (c[0] == '<' && c[1] == 'A' && (*(long*)(c + 1) - 22518191415754817L | *(long*)(c + 5) - 21673852384968769L | *(long*)(c + 9) - 23081244448522309L) == 0L && s.IsNameEnd(13u))
			{
				s.Pos += 13u;
				bFound = true;
				sw_data_dependency_args_nested_seqRef.m_AR_PARAMETER = AUTOSAR_PARAMETER_REF.ScanXml(s, out var bScanEndTag2);
				// A true flag means the child left its closing tag for this code to verify before
				// moving on.
				if (bScanEndTag2)
				{
					s.EnsureAvailable(15);
					c = (char*)s.Buffer + s.Pos;
					if (((long)*(uint*)c - 3080252L | *(long*)(c + 2) - 22518191415754817L | *(long*)(c + 6) - 21673852384968769L | *(long*)(c + 10) - 23081244448522309L) != 0L)
					{
						s.EndTagMismatch("AR-PARAMETER");
					}

					s.Pos += 14u;
					// After the end-tag name, a '>' is consumed directly; anything else goes to
					// ExpectTagClose.
					if (((char*)s.Buffer)[s.Pos] == '>')
					{
						s.Pos++;
					}
					else
					{
						s.ExpectTagClose();
					}
				}
			}

			s.Level--;
			s.SkipWhitespace();
			s.Level++;
			s.TagStack[s.Level] = "MC-DATA-INSTANCE-REF";
			s.EnsureAvailable(22);
			c = (char*)s.Buffer + s.Pos;
			if (c[0] == '<' && c[1] == 'M' && (*(long*)(c + 1) - 19140491694243917L | *(long*)(c + 5) - 12666653130358849L | *(long*)(c + 9) - 23644254531092553L | *(long*)(c + 13) - 19422061160955969L | *(long*)(c + 17) - 19703544727863341L) == 0L && s.IsNameEnd(21u))
			{
				s.Pos += 21u;
				bFound = true;
				sw_data_dependency_args_nested_seqRef.m_MC_DATA_INSTANCE_REF = SW_DATA_DEPENDENCY_ARGS_NESTED_SEQMC_DATA_INSTANCE_REF.ScanXml(s, out var bScanEndTag3);
				if (bScanEndTag3)
				{
					s.EnsureAvailable(23);
					c = (char*)s.Buffer + s.Pos;
					if (((long)*(uint*)c - 3080252L | *(long*)(c + 2) - 19140491694243917L | *(long*)(c + 6) - 12666653130358849L | *(long*)(c + 10) - 23644254531092553L | *(long*)(c + 14) - 19422061160955969L | *(long*)(c + 18) - 19703544727863341L) != 0L)
					{
						s.EndTagMismatch("MC-DATA-INSTANCE-REF");
					}

					s.Pos += 22u;
					if (((char*)s.Buffer)[s.Pos] == '>')
					{
						s.Pos++;
					}
					else
					{
						s.ExpectTagClose();
					}
				}
			}

			s.Level--;
			s.SkipWhitespace();
			if (!bFound)
			{
				return null;
			}

			return sw_data_dependency_args_nested_seqRef;
		}
	}
}
