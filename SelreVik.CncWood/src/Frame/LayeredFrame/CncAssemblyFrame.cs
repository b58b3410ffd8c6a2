/*
 * Builds a frame for a Revit assembly instance from the walls and frames inside it: Init sets the
 * assembly as host and the walls' direct frame hosts as assembly hosts, and GetFrameVectors takes
 * its vectors from the first wall that yields them.
 */
using SelreVik.Revit.FramingExtensions4D.Classes.Profile;
using SelreVik.Revit.FramingExtensions4D.Classes.Selection;
using Autodesk.Revit.DB;
using System.Linq;
using System.Collections.Generic;
using SelreVik.CncUtils.Services.FrameServices;

namespace SelreVik.CncWood.Service.Frame.LayeredFrame
{
    public class CncAssemblyFrame : CncFrameBase
    {
        private List<WallAndFrames> _wallsAndFrames;
        private CncAssemblyFrame(List<WallAndFrames> wallsAndFrames)
        {
            _wallsAndFrames = wallsAndFrames;
        }
        public static ExportedHostTypeSetter Init(AssemblyInstance assemblyInstance, List<WallAndFrames> framedHosts)
        {
            var assemblyFrame = new CncAssemblyFrame(framedHosts);
            assemblyFrame.SetHostElement(assemblyInstance);
            // Entries with a null FrameHost or DirectFrameHost are left out, so this list can be
            // shorter than framedHosts.
            assemblyFrame.SetAssemblyHostElements(framedHosts.Where(x => x.FrameHost?.DirectFrameHost != null).Select(x => x.FrameHost.DirectFrameHost).ToList());
            return assemblyFrame;
        }
        public override FrameVectors GetFrameVectors()
        {
            // Vectors are cached after the first success; if no wall yields them, null is returned
            // and the search reruns next call.
            if (_frameVectors == null)
            {
                // A wall whose frame vectors can't be built is skipped, and the next one is tried.
                foreach (var wallAndFrames in _wallsAndFrames)
                {
                    try
                    {
                        _frameVectors = new FrameVectors(wallAndFrames.FrameHost);
                        if (_frameVectors != null) break;
                    }
                    catch { }
                }
            }
            return _frameVectors;
        }
    }
}
