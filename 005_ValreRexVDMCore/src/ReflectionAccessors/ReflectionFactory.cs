/*
 * Chooses an accessor type from a member name string: names containing "()" become method
 * accessors, all others property accessors, and the overload with an index passes that index on.
 */
using System;
using JetBrains.Annotations;
using ValreRex.VDMCore.Reflection;

namespace ReflectionAccessors
{
    internal static class ReflectionFactory
    {
        public static IReflection CreateReflection([NotNull] string reflectionName)
        {
            if (reflectionName.Contains("()"))
            {
                // Cuts the name at its first "(", so "GetItems()" becomes "GetItems".
                reflectionName = reflectionName.Remove(reflectionName.IndexOf("(", StringComparison.CurrentCulture));
                return new MethodReflection(reflectionName);
            }
            return new PropertyReflection(reflectionName);
        }


        public static IReflection CreateReflection([NotNull] string reflectionName, int index)
        {
            if (reflectionName.Contains("()"))
            {
                reflectionName = reflectionName.Remove(reflectionName.IndexOf("(", StringComparison.CurrentCulture));
                return new MethodReflection(reflectionName, index);
            }
            // Blank or whitespace-only names become "INDEX", because the base constructor rejects
            // empty names; "" with index 2 yields PropertyReflection("INDEX", 2).
            return new PropertyReflection(string.IsNullOrWhiteSpace(reflectionName) ? "INDEX" : reflectionName, index);
        }
    }
}
