/*
 * Checks the name prompt's OK command. It can run only when the value differs from the start
 * value, is not a reserved name, is a valid file name and is not blank; reserved names are
 * compared case-sensitively, so taken passes. Running it raises Close once with true.
 */
using System.Collections.Generic;
using SelreVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels;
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
            // Each assignment to Value raises CanExecuteChanged once, so six assignments give six
            // requeries.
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
    }
}
