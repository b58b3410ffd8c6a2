namespace SelreVik.Common.ValueProviders.Interfaces
{

	/// <summary>
	/// Supplies a value.
	/// </summary>
	public interface IValueProvider<TValue>
{
	TValue Provide();
}

	/// <summary>
	/// Supplies a value computed from one input.
	/// </summary>
	public interface IValueProvider<T, TValue>
{
	TValue Provide(T item);
}

	/// <summary>
	/// Supplies a value computed from two inputs of independent types.
	/// </summary>
	public interface IValueProvider<T, Y, TValue>
{
	TValue Provide(T tItem, Y yItem);
}

public interface IValueProvider<T, Y, X, TValue>
{
	TValue Provide(T tItem, Y yItem, X xItem);

}

/// <summary>
/// Return value reports whether the write onto the item succeeded.
/// </summary>
public interface IValueSetter<T, TValue>
{
	bool SetValue(T item, TValue value);

}
}
