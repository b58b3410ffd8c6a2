/*
 * Holds a ridge connection together with its settings; the settings start at defaults and are
 * never null when constructed, while the connection stays null until assigned.
 */
using SelreVik.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace SelreVik.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeBlock
    {
        public RidgeBlockSettings BlockSettings { get; set; } = new RidgeBlockSettings();

        public RidgeBlock()
        {
        }

        public CustomConnectionBase Block { get; set; }
    }
}
