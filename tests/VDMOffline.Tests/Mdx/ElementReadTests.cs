using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Native;
using ValreRex.Xml.Helper;
using Xunit;

namespace VDMOffline.Tests.Mdx
{
    public class ElementReadTests
    {
        // Every element class reads through its own scanner names: the common attributes S, SI, T, VIEW, an
        // unknown attribute skipped, and (for text elements) the text up to the end tag. A name mapped to the
        // wrong scanner role reads wrong values, throws or loops.
        [Fact]
        public void Every_element_class_reads_common_attributes_and_text()
        {
            var failures = new List<string>();
            int read = 0;
            foreach (Type type in typeof(ValreRex.MDXLL.MDXRoot).Assembly.GetTypes().Where(t => t.Namespace == "ValreRex.MDXLL" && t.IsClass))
            {
                MethodInfo reader = type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.ReturnType == type && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(new[] { typeof(XmlStreamScanner), typeof(bool).MakeByRefType() }));
                if (reader == null)
                    continue;
                bool text = type.GetProperty("Value")?.PropertyType == typeof(string);
                // these two readers refuse attributes they do not know (xml.Error(EXPECTING_ATTRIB))
                string unknown = StrictReaders.Contains(type.Name) ? "" : " Q=\"q\"";
                string xml = "<X S=\"s1\" SI=\"s2\" T=\"s3\" VIEW=\"s4\"" + unknown + (text ? ">text</X>" : "/>");
                string failure = "does not return";
                var thread = new Thread(() => failure = Read(type, reader, xml, text)) { IsBackground = true };
                thread.Start();
                if (!thread.Join(5000) || failure != null)
                    failures.Add(type.Name + "." + reader.Name + ": " + failure);
                read++;
            }
            Assert.True(read > 280, read + " read methods found");
            Assert.Empty(failures);
        }

        static readonly string[] StrictReaders = { "SW_ACCESSED_SERVICEType", "SW_ACCESSED_SERVICESType" };

        static string Read(Type type, MethodInfo reader, string xml, bool text)
        {
            try
            {
                using (var scanner = new XmlStreamScanner(xml, "X", false))
                {
                    var args = new object[] { scanner, null };
                    object element = reader.Invoke(null, args);
                    string attributes = string.Join(",", new[] { "S", "SI", "T", "VIEW" }.Select(p => (string)type.GetProperty(p).GetValue(element)));
                    string value = text ? (string)type.GetProperty("Value").GetValue(element) : null;
                    if (attributes != "s1,s2,s3,s4" || (text && value != "text") || (bool)args[1] != text)
                        return "read " + attributes + " / " + value + " / end tag " + args[1];
                    return null;
                }
            }
            catch (TargetInvocationException e) when (e.InnerException is XmlScanException x)
            {
                // required attributes and required children
                bool rule = x.ErrorCode == Error.MissingAttributeInClass || x.ErrorCode == Error.ElementNotOptional
                    || x.ErrorCode == Error.ChoiceNotOptionalInClass;
                return rule ? null : x.Message;
            }
            catch (TargetInvocationException e)
            {
                return e.InnerException.GetType().Name + ": " + e.InnerException.Message;
            }
        }
    }
}
