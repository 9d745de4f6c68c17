using System;
using System.IO;
using CalroTro;
using Xunit;

namespace CalroTro.Tests {
    public class KeyLogicTests {
        [Fact]
        public void UnregisteredWithoutRegFileAndAWrongSerialIsRefused() {
            string app = "CalroTroTests-" + Guid.NewGuid().ToString("N");
            var keyLogic = new KeyLogic(app, 14568);
            string regFile = Path.Combine(GlobalFunctions.GetAppDataPath(app), "reg.inc");

            Assert.False(keyLogic.IsRegistered());
            Assert.Equal(CommonRes.UnregisteredTestVersion, keyLogic.GetUserName());
            Assert.Contains(CommonRes.TestVersion, keyLogic.GetTitle("App"));

            Assert.False(keyLogic.Register("Jane Doe", "123-456-789"));
            Assert.False(File.Exists(regFile));

            // A registration file whose key does not fit its name counts as unregistered.
            File.WriteAllLines(regFile, new[] { "Jane Doe", "123-456-789" });
            Assert.False(keyLogic.IsRegistered());
            keyLogic.RemoveRegistration();
            Assert.False(File.Exists(regFile));
        }
    }
}
