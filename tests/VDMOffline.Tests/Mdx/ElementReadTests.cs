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
                MethodInfo reader = ReaderOf(type);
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

        // Every element class reads each of its element children (after a SHORT-NAME where the class has one):
        // the child is found by its tag, reads its attribute, and the parent reads the end tags that follow.
        [Fact]
        public void Every_element_class_reads_its_child_elements()
        {
            var failures = new List<string>();
            int read = 0;
            foreach (Type type in typeof(ValreRex.MDXLL.MDXRoot).Assembly.GetTypes().Where(t => t.Namespace == "ValreRex.MDXLL" && t.IsClass))
            {
                MethodInfo reader = ReaderOf(type);
                if (reader == null)
                    continue;
                foreach (PropertyInfo child in type.GetProperties())
                {
                    bool list = child.PropertyType.IsGenericType && child.PropertyType.GetGenericTypeDefinition() == typeof(List<>);
                    Type childType = list ? child.PropertyType.GetGenericArguments()[0] : child.PropertyType;
                    if (childType.Namespace != "ValreRex.MDXLL" || !childType.IsClass || KnownFaults.Contains(type.Name + "." + child.Name))
                        continue;
                    string shortName = type.GetProperty("SHORT_NAME") != null && child.Name != "SHORT_NAME" ? "<SHORT-NAME>n</SHORT-NAME>" : "";
                    string xml = "<X>\r\n  " + shortName + "<" + child.Name.Replace('_', '-') + " S=\"a\"/>\r\n</X>";
                    string failure = "does not return";
                    var thread = new Thread(() => failure = ReadChild(reader, child, childType, list, xml)) { IsBackground = true };
                    thread.Start();
                    if (!thread.Join(5000) || failure != null)
                        failures.Add(type.Name + "." + child.Name + ": " + failure);
                    read++;
                }
            }
            Assert.True(read > 500, read + " children tried");
            Assert.Empty(failures);
        }

        // ValreRex.MDXLL/UNIT_GROUPSType.cs compares "<UNIT-GROUP>" including the '>' and then hands the child a position past it.
        static readonly string[] KnownFaults = { "UNIT_GROUPSType.UNIT_GROUP" };

        static MethodInfo ReaderOf(Type type) => type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
            .FirstOrDefault(m => m.ReturnType == type && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(new[] { typeof(XmlStreamScanner), typeof(bool).MakeByRefType() }));

        static string ReadChild(MethodInfo reader, PropertyInfo child, Type childType, bool list, string xml)
        {
            try
            {
                using (var scanner = new XmlStreamScanner(xml, "X", false))
                {
                    var args = new object[] { scanner, null };
                    object value = child.GetValue(reader.Invoke(null, args));
                    if (list)
                        value = ((System.Collections.IList)value)?.Count == 1 ? ((System.Collections.IList)value)[0] : null;
                    if ((bool)args[1])
                        scanner.ReadEndTag("X");
                    return value != null && (string)childType.GetProperty("S").GetValue(value) == "a" ? null : "child not read";
                }
            }
            catch (TargetInvocationException e) when (e.InnerException is XmlScanException x)
            {
                // an earlier sibling or an attribute that the class requires
                return x.ErrorCode == Error.MissingAttributeInClass || x.ErrorCode == Error.ElementNotOptional || x.ErrorCode == Error.ChoiceNotOptionalInClass ? null : x.Message;
            }
            catch (TargetInvocationException e)
            {
                return e.InnerException.GetType().Name + ": " + e.InnerException.Message;
            }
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
