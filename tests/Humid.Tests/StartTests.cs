/*
 * Checks the start page's buttons and toolbar, and checks that Help opens the same help page from
 * both the start page and roof management.
 */
using Xunit;

namespace Humid.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsStartPageWithItsButtonsAndHelp()
        {
            var output = new Phone().Run();

            Assert.Contains("== Hum-ID ==\n  [toolbar] Help\n  [Quick scan]\n  [Roof management]\n", output);
        }

        [Fact]
        public void HelpOpensTheHelpPageFromStartAndRoofPages()
        {
            var output = new Phone().Run("tap Help", "back", "tap Roof management", "tap Help");

            // The number of split pieces minus one is the number of times the help page was
            // printed, which must be twice.
            Assert.Equal(2, output.Split("== Hilfe ==\n  web: http://www.help-portal.example/app-help\n").Length - 1);
        }
    }
}
