using System;
using System.Collections.Generic;
using CalroTro;
using Xunit;

namespace CalroTro.Tests {
    public class RecentlyUsedFilesTests : ILRUListener {
        private readonly List<string[]> _updates = new List<string[]>();
        public void UpdateLRU(string[] items) { _updates.Add(items); }

        [Fact]
        public void KeepsLastFilesNewestFirstAndTellsListeners() {
            RecentlyUsedFiles.AppName = "CalroTroTests-" + Guid.NewGuid().ToString("N");
            var lru = RecentlyUsedFiles.GetInstance();
            lru.Clear();
            lru.Listener.Add(this);
            for (int i = 0; i < 10; i++) lru.AddProject("p" + i + ".daf");
            lru.AddProject("p5.daf");
            Assert.Equal(8, lru.Count);
            Assert.Equal(new[] { "p5.daf", "p9.daf", "p8.daf", "p7.daf", "p6.daf", "p4.daf", "p3.daf", "p2.daf" }, lru.Items);
            Assert.Equal(lru.Items, _updates[_updates.Count - 1]);
            lru.Listener.Remove(this);
        }
    }
}
