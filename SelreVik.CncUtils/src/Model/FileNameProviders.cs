using Autodesk.Revit.DB;
using SelreVik.Common.ValueProviders.Interfaces;

namespace SelreVik.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>Gives the name of an item.</summary>
    public interface INameProvider<T> : IValueProvider<T, string>
    {
    }

    /// <summary>Gives the export file name of an element.</summary>
    public interface IFileNameProvider : IValueProvider<Element, string>
    {
    }

    /// <summary>Names an element by its own name.</summary>
    public class ElementNameProvider : INameProvider<Element>
    {
        public string Provide(Element item) => item.Name;
    }

    /// <summary>The file name of an element is the name the name provider gives it, plus the extension.</summary>
    public class FileNameProviderByNameProvider : IFileNameProvider
    {
        private readonly string _extension;
        private readonly INameProvider<Element> _nameProvider;

        public FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider)
        {
            _extension = extension;
            _nameProvider = nameProvider;
        }

        public string Provide(Element item) => _nameProvider.Provide(item) + _extension;
    }
}
