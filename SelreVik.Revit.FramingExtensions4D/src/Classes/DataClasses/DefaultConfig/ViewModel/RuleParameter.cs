namespace SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>One named value of a parameter group; a value may itself be a collection of groups.</summary>
    public class RuleParameter
    {
        public RuleParameter(string name, object valueObject)
        {
            Name = name;
            ValueObject = valueObject;
        }

        public string Name { get; }
        public object ValueObject { get; set; }
    }
}
