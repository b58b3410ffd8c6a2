using System;
using System.Reflection;

namespace SelreVik.Utilities
{
    public static class ReflectionUtils
    {
        /// <summary>
        /// Copies every public instance property (readable and writable) and public field that the
        /// base type has from the source onto the derived target.
        /// </summary>
        public static void CopyBaseClassValuesToDerivedClass<TBase, TDerived>(TBase source, TDerived target)
            where TDerived : TBase
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
            foreach (var property in typeof(TBase).GetProperties(flags))
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                    property.SetValue(target, property.GetValue(source));
            foreach (var field in typeof(TBase).GetFields(flags))
                if (!field.IsInitOnly)
                    field.SetValue(target, field.GetValue(source));
        }
    }

    public static class DoubleExtensions
    {
        private const double Tolerance = 1e-6;

        public static bool IsDoublesEqual(this double a, double b) => Math.Abs(a - b) <= Tolerance;
    }
}
