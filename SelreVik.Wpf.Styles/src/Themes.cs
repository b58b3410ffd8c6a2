namespace SelreVik.Wpf.Styles
{
    /// <summary>The resources of one theme.</summary>
    public interface IThemeResources
    {
    }

    public enum ThemeType
    {
        Light,
        Dark
    }

    /// <summary>Resources every theme shares.</summary>
    public class CommonTheme : IThemeResources
    {
    }

    public class LightTheme : IThemeResources
    {
    }

    public class DarkTheme : IThemeResources
    {
    }

    /// <summary>Created by the preloader only so that the runtime loads this assembly early.</summary>
    public class WpfStylesPreload
    {
    }
}
