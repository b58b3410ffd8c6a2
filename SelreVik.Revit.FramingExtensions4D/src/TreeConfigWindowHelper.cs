/*
 * Loads XAML resource dictionaries from the extension's own assembly through pack URIs and merges
 * them into a tree configuration window, so each configuration area can find its templates by key.
 * SetTemplateDictionaries adds the general set. SetTrussNumberingTemplateDictionaries adds the
 * truss member mark templates on their own. Neither method checks what the window already holds,
 * so each call appends further copies.
 */
using System;
using SelreVik.CommonControls.UI.TreeConfiguration;
using System.Windows;

public static class TreeConfigWindowHelper
{
    /// <summary>
    /// Order matters: when merged dictionaries define the same key, WPF uses the one added last, so
    /// later entries here override earlier ones.
    /// </summary>
    public static void SetTemplateDictionaries(TreeConfigMainWindow window)
    {
        {
            // Setting Source loads the XAML at once. A missing or broken resource throws here, and
            // in this block that happens before any of the five dictionaries is added.
            var comboboxDictionary = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\ComboBox.xaml", UriKind.RelativeOrAbsolute)
            };


            var headerDictionary = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute)
            };

            var smartAssembliesDictionary = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\Templates.xaml", UriKind.RelativeOrAbsolute)
            };
            
            var configTemplates = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute)
            };


            var partConfigurationResources = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\View\\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };
            
            

            // The dictionaries are added in this order: combo box, headers, smart assemblies,
            // config templates, part configuration tabs. The brace blocks only scope the local
            // variables.
            window.Resources.MergedDictionaries.Add(comboboxDictionary);
            window.Resources.MergedDictionaries.Add(headerDictionary);
            window.Resources.MergedDictionaries.Add(smartAssembliesDictionary);
            window.Resources.MergedDictionaries.Add(configTemplates);
            window.Resources.MergedDictionaries.Add(partConfigurationResources);
        }
        
        {
            // Each following block loads and merges one dictionary, so a failure in a later block
            // leaves the earlier dictionaries already merged.
            var customFramingJointResources = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };
            
            window.Resources.MergedDictionaries.Add(customFramingJointResources);
        }

        {
             var hipValleyResources = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };
            
            window.Resources.MergedDictionaries.Add(hipValleyResources);
        }
        

        {
             var framingDimensioningResources = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };
            
            window.Resources.MergedDictionaries.Add(framingDimensioningResources);
        }
        
        {
             var cncMarkingResources = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Classes\\CNC\\MarkingConfig\\Templates.xaml", UriKind.RelativeOrAbsolute)
            };
            
            window.Resources.MergedDictionaries.Add(cncMarkingResources);
        }
        
        {
            var numberingSetupResources = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
            };
            
            // The numbering setup templates come last, so they win any key they share with earlier
            // dictionaries.
            window.Resources.MergedDictionaries.Add(numberingSetupResources);
        }
    }
    
    /// <summary>
    /// Adds only the truss member mark tab templates; the general set is not added here.
    /// </summary>
    public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
    {
        var trussMemberMarkResources = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };


        // This is appended after whatever the window already holds, so its keys take precedence
        // over the earlier merged dictionaries.
        window.Resources.MergedDictionaries.Add(trussMemberMarkResources);

    }
}
