/*
 * Checks the load notification, that the duty key is read from the settings file, and that the
 * defaults apply when no file exists.
 */
using System.Linq;
using System.Windows.Forms;
using GTA;
using Xunit;
using static RescueModV.Tests.Host;

namespace RescueModV.Tests
{
    public class LoadTests
    {
        [Fact]
        public void LoadsShowsItsNotificationAndTheShippedKeysWork()
        {
            Start();
            Assert.Equal(new[] { "RescueModV loaded." }, UI.Notifications);
            Press(Keys.F6);
            Assert.StartsWith("Choose your department", Panel0());
        }

        [Fact]
        public void AChangedKeyInTheSettingsFileStartsDuty()
        {
            // Start writes this text as the ini file, so F9 replaces F6 and pressing F6 then draws
            // nothing.
            Start("[Keys]\r\nSpawnKey=F9\r\n");
            Press(Keys.F6);
            Assert.Null(Panel0());
            Press(Keys.F9);
            Assert.StartsWith("Choose your department", Panel0());
        }

        [Fact]
        public void WithoutSettingsFileTheDefaultsWork()
        {
            // An empty string gives a game folder with no ini file.
            Start("");
            Press(Keys.F6);
            Assert.StartsWith("Choose your department", Panel0());
        }

        /// <summary>
        /// Reads the first panel drawn after one tick; null means nothing was drawn.
        /// </summary>
        static string Panel0()
        {
            Ticks(1);
            return UI.Drawn.FirstOrDefault();
        }
    }
}
