/*
 * Wraps a Revit element name provider in a file-name provider set up with the ".btl" extension.
 */
using SelreVik.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace SelreVik.CncWood.Service.CncDataFormat;

public class FileNameProviderBtl
{
    public static IFileNameProvider Create(INameProvider<Element> nameProvider)
        => new FileNameProviderByNameProvider(".btl", nameProvider);
}
