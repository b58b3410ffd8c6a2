namespace SelreVik.Common
{
    /// <summary>Created by the preloader only so that the runtime loads this assembly early.</summary>
    public class Preload
    {
    }
}
