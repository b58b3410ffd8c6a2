/*
 * Adapts a value known up front to IValueProvider: Provide returns the stored value on every call,
 * with no lazy work and no check for null or default.
 */
using SelreVik.Common.ValueProviders.Interfaces;

namespace SelreVik.Common.ValueProviders.Implementations
{
    /// <summary>Provides the value it was made with.</summary>
    public class QuickProvider<T> : IValueProvider<T>
    {
        private readonly T _value;

        public QuickProvider(T value)
        {
            _value = value;
        }

        public T Provide() => _value;
    }
}
