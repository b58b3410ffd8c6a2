/*
 * Creates a file name provider that combines the given Revit element name provider with the ".CDT"
 * extension.
 */
using SelreVik.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace SelreVik.CncWood.Service.CncDataFormat
{
    public class FileNameProviderCdt4
    {
        public static IFileNameProvider Create(INameProvider<Element> nameProvider)
        {
            return new FileNameProviderByNameProvider(".CDT", nameProvider);
        }
    }
}
