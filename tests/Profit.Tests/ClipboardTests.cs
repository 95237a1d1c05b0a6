using Core;
using Core.Contracts.Interfaces;
using Profit.Services;
using Xunit;

namespace Profit.Tests
{
    // C8: the text of a fitting, as the clipboard holds it, turned back into a fitting.
    public class ClipboardTests
    {
        [Fact]
        public void ExportedFittingTextBecomesAFittingAgain()
        {
            var fitting = new Fitting("Clip fit", Repository.Default.LoadByName<IRobot>("Castel"));
            var text = new TextFittingExporter().Export(fitting).Replace("\r\n", "\n").Replace("\n", "\r\n");

            Assert.True(text.IsFittingTextFormat());
            var e = new FittingStoredEventArgs(text);

            Assert.Equal("Clip fit", e.Name);
            Assert.Equal("Castel", e.RobotName);
            Assert.Equal("Clip fit", e.Fitting.Name);
            Assert.Equal("Castel", e.Fitting.Robot.Name);
        }

        [Fact]
        public void TextForAnUnknownRobotGivesNoFitting()
        {
            var e = new FittingStoredEventArgs("[Nobody, Some fit]\r\n");

            Assert.Equal("Some fit", e.Name);
            Assert.Equal("Nobody", e.RobotName);
            Assert.Null(e.Fitting);
            Assert.Null(new FittingStoredEventArgs("").Fitting);
            Assert.False("just some text".IsFittingTextFormat());
        }
    }
}
