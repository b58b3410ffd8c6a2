/*
 * Describes one end of a framing member as a plane plus a mode saying how its lengthening is
 * decided, with optional serializable settings created on first use; instances come from either
 * constructor or from CreateOrSetToPoint.
 */
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using Plane = Autodesk.Revit.DB.Plane;
using XYZ = Autodesk.Revit.DB.XYZ;

namespace SelreVik.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    public class EndLengthen
    {
        public EndLengthenType LengthenType;
        public readonly Plane Plane;

        /// <summary>
        /// Do not assign this one directly unless you are very sure that all values have been registered with the settings manager, use SetSetting
        /// </summary>
        public AdditionalSerializableSettingsBase Settings { get; set; }

        public EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            this.Plane = plane;
            LengthenType = lengthenType;
        }

        public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            this.Plane = Plane.CreateByNormalAndOrigin(normal, origin);
            LengthenType = lengthenType;
        }

        /// <summary>
        /// Moves the origin along the normal by distance, so origin (0,0,0), normal (0,0,1) and
        /// distance 2 give a plane through (0,0,2); the result is always marked as externally
        /// lengthened.
        /// </summary>
        public static EndLengthen CreateOrSetToPoint(EndLengthen endLengthen, XYZ origin, XYZ normal, double distance)
        {
            return new EndLengthen(normal, origin + normal*distance, EndLengthenType.ExternallyLengthenedByOtherElements);
        }

        public void SetSetting<T>(string key, T value)
        {
            // Creates the settings object lazily, so each key is stored through
            // SetSerializedSetting.
            if(Settings == null)
                Settings = new AdditionalSerializableSettingsBase(); 
            
            Settings.SetSerializedSetting(key, value);
        }

    }
}
