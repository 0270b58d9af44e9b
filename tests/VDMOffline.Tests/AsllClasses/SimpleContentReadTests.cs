using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading;
using Native;
using ValreRex.Xml.Helper;
using Xunit;

namespace VDMOffline.Tests.AsllClasses
{
    /// <summary>
    /// Every simple-content class reads its element text through its own internal read method, the one its parents
    /// call (behind the licence check, which the public FromXml guards): an enum wrapper of 002 reads the first and the
    /// last label of the table its read passes to the scanner, a text class of 002 reads "/P-1/E_2" (with the
    /// first DEST label where it has an enum DEST). A member mapped to an attribute reader, a reader that stops before
    /// the text or a loop that never ends shows here.
    /// </summary>
    public class SimpleContentReadTests
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
        private static readonly Dictionary<short, OpCode> Ops = typeof(OpCodes).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Select(f => (OpCode)f.GetValue(null)).ToDictionary(o => o.Value);

        [Fact]
        public void EveryEnumWrapperReadsItsFirstAndLastLabelFromTheElementText()
        {
            var failures = new List<string>();
            int read = 0;
            foreach (Type type in Classes(typeof(ValreRex.ASLL.AUTOSAR).Assembly, f => f.FieldType.IsEnum))
            {
                MethodInfo reader = ReaderOf(type);
                string[] labels = Labels(reader);
                Assert.True(labels != null && labels.Length > 0, type.Name + ": no label table found");
                foreach (int index in new[] { 0, labels.Length - 1 }.Distinct())
                {
                    string tag = type.Name.Replace('_', '-');
                    string failure = Read(reader, "<" + tag + ">" + labels[index] + "</" + tag + ">", tag,
                        value => Convert.ToInt32(value) == index ? null : "read index " + Convert.ToInt32(value) + " for label " + index);
                    if (failure != null)
                        failures.Add(type.Name + " '" + labels[index] + "': " + failure);
                }
                read++;
            }
            Assert.True(read > 280, read + " enum wrappers found");
            Assert.True(failures.Count == 0, failures.Count + " failing:\n" + string.Join("\n", failures));
        }

        [Fact]
        public void EveryTextClassReadsItsElementText()
        {
            const string text = "/P-1/E_2";
            var failures = new List<string>();
            int read = 0;
            foreach (Type type in Classes(typeof(ValreRex.ASLL.AUTOSAR).Assembly, f => f.FieldType == typeof(string)))
            {
                MethodInfo reader = ReaderOf(type);
                string tag = type.Name.Replace('_', '-');
                Type dest = FieldOf(type, "m_DEST")?.FieldType;
                // a DEST: the first label of the table the read passes to its enum read, else the enum's first name
                IEnumerable<string> attributes = dest == null || !dest.IsEnum ? new[] { "" }
                    : new[] { Labels(reader)?.FirstOrDefault(), Enum.GetNames(dest)[0].Replace('_', '-'), Enum.GetNames(dest)[0] }
                        .Where(x => x != null).Distinct().Select(x => " DEST=\"" + x + "\"").ToArray();
                string failure = null;
                foreach (string attribute in attributes)
                {
                    failure = Read(reader, "<" + tag + attribute + ">" + text + "</" + tag + ">", tag,
                        value => (string)value == text ? null : "read \"" + value + "\"");
                    if (failure == null)
                        break;
                }
                // a class that requires other attributes gets all of its own, each with its first value
                if (failure != null && failure.EndsWith("[MissingAttributeInClass]"))
                    failure = Read(reader, "<" + tag + AllAttributes(type) + ">" + text + "</" + tag + ">", tag,
                        value => (string)value == text ? null : "read \"" + value + "\"");
                if (failure != null)
                    failures.Add(type.FullName + ": " + failure);
                read++;
            }
            Assert.True(read > 1850, read + " text classes found");
            Assert.True(failures.Count == 0, failures.Count + " failing:\n" + string.Join("\n", failures));
        }

        /// <summary>Classes with an m_Value of the kind asked and an internal read method.</summary>
        private static IEnumerable<Type> Classes(Assembly assembly, Func<FieldInfo, bool> value)
            => assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && FieldOf(t, "m_Value") is FieldInfo f && value(f) && ReaderOf(t) != null)
                .OrderBy(t => t.FullName, StringComparer.Ordinal);

        /// <summary>name="value" for each attribute field (m_Value aside): a string "v", an enum its first name; m_xml_space is xml:space.</summary>
        private static string AllAttributes(Type type)
        {
            var attributes = new List<string>();
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (f.Name.StartsWith("m_") && f.Name != "m_Value" && (f.FieldType == typeof(string) || f.FieldType.IsEnum))
                        attributes.Add(" " + f.Name.Substring(2).Replace("xml_", "xml:").Replace('_', '-') + "=\""
                            + (f.FieldType.IsEnum ? Enum.GetNames(f.FieldType)[0].Replace('_', '-') : "v") + "\"");
            return string.Concat(attributes);
        }

        private static FieldInfo FieldOf(Type type, string name)
        {
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                if (t.GetField(name, Any) is FieldInfo f)
                    return f;
            return null;
        }

        /// <summary>The internal static (scanner, out bool) read method that does the read: the largest, where forwarders stand beside it.</summary>
        private static MethodInfo ReaderOf(Type type)
            => type.GetMethods(Any).Where(m => m.IsStatic && !m.IsPublic && m.GetParameters().Length == 2
                    && m.GetParameters()[0].ParameterType == typeof(XmlStreamScanner) && m.GetParameters()[1].ParameterType == typeof(bool).MakeByRefType()
                    && m.ReturnType.IsAssignableFrom(type) && m.ReturnType != typeof(object))
                .OrderByDescending(m => m.GetMethodBody()?.GetILAsByteArray()?.Length ?? 0).FirstOrDefault();

        /// <summary>
        /// Reads xml on a scanner as the parents do, under a watchdog; null when the read returns the value asked and
        /// stops at the end tag, else what went wrong. A class that checks its end tag against its element's own
        /// name is read again under the name it asks for.
        /// </summary>
        private static string Read(MethodInfo reader, string xml, string tag, Func<object, string> check)
        {
            string failure = "does not return";
            var thread = new Thread(() =>
            {
                try
                {
                    using (var s = new XmlStreamScanner(xml, tag, false))
                    {
                        object[] args = { s, false };
                        object o = reader.Invoke(null, BindingFlags.DoNotWrapExceptions, null, args, null);
                        failure = check(FieldOf(reader.DeclaringType, "m_Value").GetValue(o));
                        if (failure == null)
                            s.ReadEndTag(tag);
                    }
                }
                catch (XmlScanException e) when (e.ErrorCode == Error.EndTagMismatch && e.Message.Contains("'" + tag + "'") == false
                    && e.Message.Split('\'') is string[] p && p.Length > 2 && xml.StartsWith("<" + tag))
                {
                    string own = p[1];
                    failure = Read(reader, "<" + own + xml.Substring(1 + tag.Length, xml.Length - 4 - 2 * tag.Length) + "</" + own + ">", own, check);
                }
                catch (ValreRex.Xml.Helper.License.InvalidLicenseException)
                {
                    failure = null;     // a class whose own read checks the licence stays behind it
                }
                catch (Exception e)
                {
                    failure = e.GetType().Name + ": " + e.Message + (e is XmlScanException x ? " [" + x.ErrorCode + "]" : "");
                }
            }) { IsBackground = true };
            thread.Start();
            thread.Join(5000);
            return failure;
        }

        /// <summary>
        /// The label table of a read method: the string[] (a static field or getter) passed to the first call that
        /// takes the scanner and string[]s and returns an index, followed through the forwarders that call on.
        /// </summary>
        private static string[] Labels(MethodInfo method, int depth = 0)
        {
            Module module = method.Module;
            var code = Decode(method);
            for (int k = 0; k < code.Count; k++)
            {
                if (!(Resolve(module, code[k]) is MethodInfo call))
                    continue;
                ParameterInfo[] ps = call.GetParameters();
                bool enumRead = call.DeclaringType == typeof(XmlStreamScanner) && (call.Name == "ReadEnumIndex" || call.Name == "ReadAttributeEnumIndex")
                    || ps.Length >= 2 && ps.Length <= 3 && ps[0].ParameterType == typeof(XmlStreamScanner) && ps.Skip(1).All(x => x.ParameterType == typeof(string[]))
                        && (call.ReturnType == typeof(int) || call.ReturnType.IsEnum || call.ReturnType.IsGenericParameter);
                if (!enumRead && ps.Length == 2 && ps[0].ParameterType == typeof(XmlStreamScanner) && ps[1].ParameterType == typeof(string) && call.ReturnType == typeof(int))
                {
                    // the labels as one string, '\0'-separated
                    for (int j = k - 1; j >= 0 && j >= k - 4; j--)
                        if (code[j].Op == OpCodes.Ldstr)
                            return module.ResolveString(code[j].Token).Split('\0');
                }
                if (!enumRead)
                    continue;
                int want = Math.Max(1, ps.Count(x => x.ParameterType == typeof(string[]))), seen = 0;
                for (int j = k - 1; j >= 0 && j >= k - 6; j--)
                {
                    if (code[j].Op == OpCodes.Ldsfld && module.ResolveField(code[j].Token) is FieldInfo f && f.FieldType == typeof(string[]) && ++seen == want)
                        return (string[])f.GetValue(null);
                    if (Resolve(module, code[j]) is MethodInfo g && g.ReturnType == typeof(string[]) && g.GetParameters().Length == 0 && ++seen == want)
                        return (string[])g.Invoke(null, null);
                }
                return null;
            }
            if (depth < 3)
                foreach (var ins in code)
                    if (Resolve(module, ins) is MethodInfo next && next.DeclaringType?.Assembly == method.DeclaringType.Assembly
                        && next.GetParameters().Length == 2 && next.GetParameters()[0].ParameterType == typeof(XmlStreamScanner) && next.ReturnType.IsAssignableFrom(method.ReturnType))
                        return Labels(next, depth + 1);
            return null;
        }

        private static MethodBase Resolve(Module module, (OpCode Op, int Token) ins)
        {
            if (ins.Op != OpCodes.Call && ins.Op != OpCodes.Callvirt)
                return null;
            try { return module.ResolveMethod(ins.Token); }
            catch (Exception) { return null; }
        }

        private static List<(OpCode Op, int Token)> Decode(MethodBase method)
        {
            var result = new List<(OpCode, int)>();
            byte[] il = method.GetMethodBody()?.GetILAsByteArray() ?? new byte[0];
            for (int p = 0; p < il.Length;)
            {
                short v = il[p++];
                if (v == 0xFE)
                    v = unchecked((short)(0xFE00 | il[p++]));
                OpCode op = Ops[v];
                int token = 0;
                switch (op.OperandType)
                {
                    case OperandType.InlineNone: break;
                    case OperandType.ShortInlineBrTarget: case OperandType.ShortInlineVar: case OperandType.ShortInlineI: p += 1; break;
                    case OperandType.InlineVar: p += 2; break;
                    case OperandType.InlineI8: case OperandType.InlineR: p += 8; break;
                    case OperandType.InlineSwitch: p += 4 + 4 * System.BitConverter.ToInt32(il, p); break;
                    case OperandType.InlineI: case OperandType.InlineBrTarget: case OperandType.ShortInlineR: p += 4; break;
                    default: token = System.BitConverter.ToInt32(il, p); p += 4; break;
                }
                result.Add((op, token));
            }
            return result;
        }
    }
}
