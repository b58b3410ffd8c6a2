/*
 * Builds one TResult from one TArg argument through Create.
 */
namespace SelreVik.Revit.FramingDimensioning.Common.Factories;

public interface IFactory<TResult, TArg>
{
    TResult Create(TArg arg);
}
