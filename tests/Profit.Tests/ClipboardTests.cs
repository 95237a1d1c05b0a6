/*
 * Exports fittings to text with TextFittingExporter and turns that text back into a fitting
 * through FittingStoredEventArgs, checking the name, the robot and each slot's modules. The robots
 * come from FittingsTests helpers. A header naming an unknown robot still yields its name and
 * robot, but no Fitting.
 */
using Core;
using Core.Contracts.Interfaces;
using Profit.Services;
using Xunit;

namespace Profit.Tests
{
    // The text of a fitting, as the clipboard holds it, turned back into a fitting.
    public class ClipboardTests
    {
        [Fact]
        public void ExportedFittingTextBecomesAFittingAgain()
        {
            // The second name contains a comma, the character that separates robot and name in a
            // header like "[Nobody, Some fit]", so parsing must keep it inside the name.
            foreach (var fitting in new[] { new Fitting("Clip fit", FittingsTests.FittedRobot("Castel")),
                                            new Fitting("PvE, tanque", FittingsTests.FittedRobot("Gropho")) })
            {
                var text = new TextFittingExporter().Export(fitting);

                Assert.True(text.IsFittingTextFormat());
                var e = new FittingStoredEventArgs(text);

                Assert.Equal(fitting.Name, e.Name);
                Assert.Equal(fitting.Robot.Name, e.RobotName);
                Assert.Equal(fitting.Name, e.Fitting.Name);
                Assert.Equal(fitting.Robot.Name, e.Fitting.Robot.Name);
                Assert.Equal(FittingsTests.SlotModules(fitting), FittingsTests.SlotModules(e.Fitting));
            }
        }

        [Fact]
        public void TextForAnUnknownRobotGivesNoFitting()
        {
            var e = new FittingStoredEventArgs("[Nobody, Some fit]\r\n");

            Assert.Equal("Some fit", e.Name);
            Assert.Equal("Nobody", e.RobotName);
            Assert.Null(e.Fitting);
            // Empty text gives no Fitting either.
            Assert.Null(new FittingStoredEventArgs("").Fitting);
            Assert.False("just some text".IsFittingTextFormat());
        }
    }
}
