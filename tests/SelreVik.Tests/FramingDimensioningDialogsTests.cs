using System.Collections.Generic;
using SelreVik.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using SelreVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels;
using SelreVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using Xunit;

namespace SelreVik.Tests
{
    public class FramingDimensioningDialogsTests
    {
        [Fact]
        public void NamePromptAcceptsOnlyANewFreeValidFileName()
        {
            var prompt = new GetValueViewModel("Start");
            prompt.SetReservedValues(new[] { "Taken" });
            var requeries = 0;
            prompt.OkCommand.CanExecuteChanged += (s, e) => requeries++;
            var closed = new List<bool>();
            prompt.Close += closed.Add;

            var answers = new List<bool>();
            foreach (var value in new[] { "Start", "Taken", "a:b", " ", "taken", "Other" })
            {
                prompt.Value = value;
                answers.Add(prompt.OkCommand.CanExecute(null));
            }
            prompt.OkCommand.Execute(null);

            Assert.Equal(new[] { false, false, false, false, true, true }, answers);
            Assert.Equal(6, requeries);
            Assert.Equal(new[] { true }, closed);
        }

        [Fact]
        public void DialogViewModelsCloseWithTheirResultAndLoadOnce()
        {
            var settings = new ConfigurationSettingsMainViewModel();
            var results = new List<bool>();
            settings.Close += results.Add;
            settings.CloseView(false);
            Assert.Equal(new[] { false }, results);

            var rules = new List<ElementMeasureRule> { new ElementMeasureRule() };
            var configuration = new DimensionConfigurationMainViewModel(rules);
            configuration.Load();
            rules.Add(new ElementMeasureRule());
            configuration.Load();
            Assert.Single(configuration.Rules);
        }
    }
}
