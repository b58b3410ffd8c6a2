using System.Collections.Generic;
using Autodesk.Revit.DB;
using SelreVik.CncWood.Service.Frame.LayeredFrame;
using SelreVik.Revit.Extentions.InsertElements.ByCategory.RulesConfiguration;
using SelreVik.Revit.FramingExtensions4D.Classes.Profile;

namespace SelreVik.CncWood.Service.Frame.LayeredFrame
{
    /// <summary>A frame exported to CNC.</summary>
    public interface ICncFrame
    {
        FrameVectors GetFrameVectors();
    }
}

namespace SelreVik.CncUtils.Services.FrameServices
{
    /// <summary>The step of building a CNC frame where the caller sets the kind of host it is exported as.</summary>
    public abstract class ExportedHostTypeSetter
    {
        public HostType ExportedHostType { get; private set; }

        public ICncFrame SetExportedHostType(HostType hostType)
        {
            ExportedHostType = hostType;
            return (ICncFrame)this;
        }
    }

    /// <summary>A CNC frame: the element it represents, the hosts it is made of, and its axes.</summary>
    public abstract class CncFrameBase : ExportedHostTypeSetter, ICncFrame
    {
        protected FrameVectors _frameVectors;

        public Element HostElement { get; private set; }

        public List<Wall> AssemblyHostElements { get; private set; } = new List<Wall>();

        protected void SetHostElement(Element host) => HostElement = host;

        protected void SetAssemblyHostElements(List<Wall> hosts) => AssemblyHostElements = hosts;

        public virtual FrameVectors GetFrameVectors() => _frameVectors;
    }
}
