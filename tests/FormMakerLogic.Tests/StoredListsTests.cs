/*
 * Checks the two stored lists kept outside a project: field templates and formmailer addresses.
 * Each change must send TemplateUpdated to the listeners that ProjectTestBase records.
 */
using System;
using FormMakerLogic.Model;
using Xunit;

namespace FormMakerLogic.Tests
{
    public class StoredListsTests : ProjectTestBase
    {
        [Fact]
        public void FieldTemplatesAddGetDelete()
        {
            FormFieldTemplateLogic.Init(true, "en");
            int count = FormFieldTemplateLogic.Load().Count;
            Assert.Equal("email", FormFieldTemplateLogic.GetField(1).Name);

            // The new field takes index count, the first slot after the loaded templates.
            FormFieldTemplateLogic.AddField(new CheckboxData { Name = "agree", Beschriftung = "I agree" });

            Assert.Equal("agree", Assert.IsType<CheckboxData>(FormFieldTemplateLogic.GetField(count)).Name);
            Assert.Contains(ProjectLogic.NotificationType.TemplateUpdated, Notifications);
            // Deleting it brings the count back, and GetField at that index then returns null.
            FormFieldTemplateLogic.DeleteField(count);
            Assert.Equal(count, FormFieldTemplateLogic.Load().Count);
            Assert.Null(FormFieldTemplateLogic.GetField(count));
        }

        [Fact]
        public void FormmailersGetSet()
        {
            FormmailerLogic.Init("FormMakerLogicTests-" + Guid.NewGuid().ToString("N"), "https://example.org/formmail.php");
            // Get returns the address given to Init followed by formmail_v4.php, which Init never
            // receives.
            Assert.Equal(new[] { "https://example.org/formmail.php", "formmail_v4.php" }, FormmailerLogic.Get());

            FormmailerLogic.Set(new System.Collections.Generic.List<string> { "a.php", "b.php" });

            Assert.Equal(new[] { "a.php", "b.php" }, FormmailerLogic.Get());
            Assert.Contains(ProjectLogic.NotificationType.TemplateUpdated, Notifications);
        }
    }
}
