using System;
using System.IO;
using CalroTro;
using FormMakerLogic;
using Xunit;

// Every test works on the one ProjectLogic.Instance, as the programs do.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FormMakerLogic.Tests
{
    /// <summary>
    /// Points the per-user data folder (settings, templates, recent files) at a fresh temp folder
    /// and records the notifications the project sends.
    /// </summary>
    public abstract class ProjectTestBase : IModelListener, IDisposable
    {
        protected static readonly string TempDir = Path.Combine(Path.GetTempPath(), "FormMakerLogicTests-" + Guid.NewGuid().ToString("N"));

        static ProjectTestBase()
        {
            Directory.CreateDirectory(TempDir);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", TempDir);
            RecentlyUsedFiles.AppName = "FormMakerLogicTests";
        }

        protected readonly System.Collections.Generic.List<ProjectLogic.NotificationType> Notifications = new System.Collections.Generic.List<ProjectLogic.NotificationType>();

        protected ProjectTestBase()
        {
            ProjectLogic.Instance.New();
            ProjectLogic.Instance.Listeners.Add(this);
        }

        public void Update(ProjectLogic.NotificationType type, object obj)
        {
            Notifications.Add(type);
        }

        public void Dispose()
        {
            ProjectLogic.Instance.Listeners.Remove(this);
        }
    }
}
