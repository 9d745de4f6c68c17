/*
 * Drives the WPF field dialog view models the way the field list does. Each test builds a field
 * and passes it through Open, which fills the view model from it. The test then changes view model
 * properties and runs CommandOk or CommandCancel. Finally it checks what reached the field or the
 * project model. A DialogService double takes the window's place: it answers delete and item-edit
 * queries with a preset value and lets a test change items as a user would.
 */
using System;
using System.Linq;
using CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs;
using FormMakerLogic;
using FormMakerLogic.Fields;
using FormMakerLogic.Model;
using Xunit;

// The view models work on the one shared ProjectLogic model.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CommonFormMakerControlsWPF.Tests
{
    /// <summary>
    /// Stands for the dialog window: records what the view model asks of it.
    /// </summary>
    internal class DialogService : IFormFieldDialogService, ICheckboxListDialogService, IPopupSelectFieldDialogService, IInterMediateTextDialogService
    {
        /// <summary>
        /// Set by Close; it stays false whenever OK refuses the input.
        /// </summary>
        public bool Closed;
        /// <summary>
        /// Holds the last message passed to ShowErrorMessage; a test clears it to null before a
        /// step whose error it checks.
        /// </summary>
        public string Error;
        /// <summary>
        /// DeleteQuery and all four item dialogs return this, so false plays a user who cancels.
        /// </summary>
        public bool Answer = true;
        /// <summary>
        /// Runs on the item an item dialog receives, so a test can change it as the user would; the
        /// default leaves it as it is.
        /// </summary>
        public Action<object> Edit = item => { };
        public string IntermediateText { get; set; }

        public void Close() => Closed = true;
        public void ShowErrorMessage(string msg) => Error = msg;
        public bool DeleteQuery() => Answer;
        /// <summary>
        /// The checkbox and popup item kinds share these method names; each overload calls Edit on
        /// the item, then returns Answer.
        /// </summary>
        public bool NewCheckBoxDialog(ref CheckboxData data) { Edit(data); return Answer; }
        public bool EditCheckBoxDoxDialog(ref CheckboxData data) { Edit(data); return Answer; }
        public bool NewCheckBoxDialog(ref PopupSelectItem data) { Edit(data); return Answer; }
        public bool EditCheckBoxDoxDialog(ref PopupSelectItem data) { Edit(data); return Answer; }
    }

    public class FieldDialogViewModelTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets a fresh service with
        /// Answer true and no error.
        /// </summary>
        private readonly DialogService _service = new DialogService();

        public FieldDialogViewModelTests()
        {
            // Empties the shared model, so fields added by earlier tests cannot clash with names
            // used here.
            ProjectLogic.Instance.New();
        }

        /// <summary>
        /// As the field list opens a dialog: field and mode set, then the form filled from the field.
        /// </summary>
        private T Open<T>(T vm, AFormFieldData field, bool editMode = true) where T : AFormFieldDialogViewModel
        {
            // The service is set before ModelToForm as well; the intermediate-text test finds the
            // editor text already in the service when Open returns.
            vm.FormField = field;
            vm.EditMode = editMode;
            vm.FormFieldDialogService = _service;
            vm.ModelToForm();
            return vm;
        }

        [Fact]
        public void SingleLineDialogShowsTheFieldAndOkWritesTheFormBack()
        {
            var field = new SingleLineData { Name = "email", Beschriftung = "E-mail", Pflichttyp = 1, MaxLaenge = "50" };
            ProjectLogic.Instance.Model.FormFields.Add(field);
            var vm = Open(new SingleLineTextFieldDialogViewModel(), field);
            Assert.Equal(new object[] { "email", "E-mail", 1, "50" }, new object[] { vm.Name, vm.Beschriftung, vm.Pflichttyp, vm.MaxLaenge });

            vm.Beschriftung = "Your e-mail";
            vm.Pflichttyp = 3;
            vm.MindestLaenge = "5";
            vm.TooltipText = "We answer there";
            // OK writes each changed property back, including MindestLaenge, which the field never
            // had set, and leaves Name as it was.
            vm.CommandOk.Execute(null);

            Assert.True(_service.Closed && vm.DialogResult);
            Assert.Equal(new object[] { "email", "Your e-mail", 3, "5", "We answer there" },
                new object[] { field.Name, field.Beschriftung, field.Pflichttyp, field.MindestLaenge, field.TooltipText });
        }

        [Fact]
        public void OkRefusesABlankOrTakenNameAndLeavesTheFieldAsItWas()
        {
            // An existing field named email makes that name taken for the new radio field.
            ProjectLogic.Instance.Model.FormFields.Add(new SingleLineData { Name = "email" });
            var field = new RadioButtonData();
            // editMode false opens the dialog as it opens for a new field; the name checks below
            // run in that mode.
            var vm = Open(new RadioButtonDialogViewModel(), field, editMode: false);

            // Gives the field choices but leaves its name blank, so the first OK fails on the
            // name.
            vm.Felder = "yes\r\nno";
            vm.CommandOk.Execute(null);
            Assert.NotNull(_service.Error);

            _service.Error = null;
            vm.Name = "email";
            vm.CommandOk.Execute(null);
            Assert.NotNull(_service.Error);

            Assert.False(_service.Closed || vm.DialogResult);
            // Neither refused OK wrote anything: the field keeps its empty name and its empty
            // choices.
            Assert.Equal(new object[] { "", "" }, new object[] { field.Name, field.Felder });
        }

        [Fact]
        public void RadioAndSignatureDialogsWriteTheirOwnValues()
        {
            var radio = Open(new RadioButtonDialogViewModel(), new RadioButtonData { Name = "size", Felder = "S\r\nM" });
            // Choices are one string with CRLF between them, so appending CRLF and L adds a third
            // choice.
            radio.Felder += "\r\nL";
            radio.Singleline = true;
            radio.CommandOk.Execute(null);
            Assert.Equal("S\r\nM\r\nL", radio.RadioFormField.Felder);
            Assert.True(radio.RadioFormField.Singleline);

            var signature = Open(new SignatureDialogViewModel(), new SignatureFieldData { Name = "sign" });
            signature.PenSize = 7;
            signature.BorderType = "dashed";
            signature.UndoButton = true;
            signature.CommandOk.Execute(null);
            Assert.Equal(7, signature.SignatureFormField.PenSize);
            Assert.Equal("dashed", signature.SignatureFormField.BorderType);
            Assert.True(signature.SignatureFormField.UndoButton);
        }

        [Fact]
        public void TimeDialogKeepsTimesWithTheFieldAndTheDesignWithTheProject()
        {
            // With Start 8:00, End 9:00 and Interval 30, the preview lists 08:00, 08:30 and 09:00,
            // so both ends are included.
            var field = new TimeFieldData { Name = "time", Start = DateTime.Today.AddHours(8), End = DateTime.Today.AddHours(9), Interval = 30 };
            var vm = Open(new TimeFieldDialogViewModel(), field);
            Assert.Equal(new[] { "08:00", "08:30", "09:00" }, vm.DemoTimes);

            // AmPm and AdditionalString change the preview at once: the first time becomes 08:00
            // AM, followed by the extra text.
            vm.AmPm = true;
            vm.AdditionalString = "h";
            Assert.Equal("08:00 AM h", vm.DemoTimes[0]);
            // An interval of zero gives an empty preview.
            vm.Interval = 0;
            Assert.Empty(vm.DemoTimes);

            vm.Interval = 15;
            vm.FontColor = "FF0000";
            // OK splits the values: Interval goes to the field, while the AM/PM flag and the font
            // colour go to the project's TimeFieldDesign settings.
            vm.CommandOk.Execute(null);
            Assert.Equal(15, field.Interval);
            Assert.True(ProjectLogic.Instance.Model.TimeFieldDesign_AMPM);
            Assert.Equal("FF0000", ProjectLogic.Instance.Model.TimeFieldDesign_FontColor);
        }

        [Fact]
        public void CalendarDialogKeepsTheDefaultDate()
        {
            var field = new CalendarData { Name = "date", Vorgabewert = "24.12.2027" };
            // The default date comes back after OK as exactly the same text.
            Open(new CalendarFieldDialogViewModel(), field).CommandOk.Execute(null);
            Assert.Equal("24.12.2027", field.Vorgabewert);
        }

        [Fact]
        public void TooltipDesignIsWrittenToTheProjectOnOk()
        {
            var vm = Open(new CheckBoxDialogViewModel(), new CheckboxData { Name = "agree" });
            vm.TooltipControlViewModel = new TooltipControlViewModel();
            Assert.Same(TooltipStyle.DefaultTextHint, vm.TooltipControlViewModel.TooltipStyle);

            vm.TooltipControlViewModel.TooltipStyle = TooltipStyle.DefaultInfoHint;
            vm.TooltipControlViewModel.TooltipWidth = 240;
            // Cancel leaves the project's tooltip style at its default, although the view model
            // was changed.
            vm.CommandCancel.Execute(null);
            Assert.Same(TooltipStyle.DefaultTextHint, ProjectLogic.Instance.Model.TooltipStyle);

            // The same view model then writes both the style and the width to the project on OK.
            vm.CommandOk.Execute(null);
            Assert.Same(TooltipStyle.DefaultInfoHint, ProjectLogic.Instance.Model.TooltipStyle);
            Assert.Equal(240, ProjectLogic.Instance.Model.TooltipWidth);
        }

        [Fact]
        public void IntermediateTextIsExchangedWithTheEditor()
        {
            var field = new IntermediateTextData { Beschriftung = "<p>first</p>" };
            var vm = Open(new IntermediateTextDialogViewModel(), field, editMode: false);
            Assert.Equal("<p>first</p>", _service.IntermediateText);

            // On OK the edited text is taken from the service, not from a view model property.
            _service.IntermediateText = "<p>second</p>";
            vm.Transmit = true;
            vm.CommandOk.Execute(null);

            Assert.Equal("<p>second</p>", field.Beschriftung);
            Assert.True(field.Transmit);
        }

        [Fact]
        public void CheckboxListEditsCopiesAndChangesTheFieldOnlyOnOk()
        {
            var field = new CheckboxListData { Name = "options" };
            field.Checkboxes.Add(new CheckboxData { Name = "a", Beschriftung = "A" });
            // The list dialog needs its own service for the item dialogs, set before Open; the
            // same double fills both roles.
            var vm = Open(new CheckboxListDialogViewModel { CheckBoxListDialogService = _service }, field);

            vm.SelectCheckboxData = vm.Checkboxes[0];
            // From here on, every edit sets the caption to changed. This first edit is cancelled
            // with Answer false, so the list keeps A: the item dialog works on a copy.
            _service.Edit = item => ((CheckboxData)item).Beschriftung = "changed";
            _service.Answer = false;
            vm.EditCommand.Execute(null);
            Assert.Equal("A", vm.Checkboxes[0].Beschriftung);

            _service.Answer = true;
            // An accepted edit and a new item both get the caption changed, yet the field still
            // shows A until OK.
            vm.EditCommand.Execute(null);
            vm.NewCommand.Execute(null);
            Assert.Equal("A", field.Checkboxes[0].Beschriftung);

            vm.CommandOk.Execute(null);
            // After OK the field holds two items, the edited first one and the new one, both
            // captioned changed.
            Assert.Equal(new[] { "changed", "changed" }, field.Checkboxes.Select(c => c.Beschriftung));
        }

        [Fact]
        public void PopupSelectionFieldWritesItsItemsInOrderOnOk()
        {
            var field = new PopupSelectField { Name = "colours" };
            field.Items.Add(new PopupSelectItem { Text = "red" });
            var vm = Open(new PopupSelectFieldDialogViewModel { PopupDialogService = _service }, field);

            // The first new item is accepted as blue; the second is refused through Answer false
            // and is never added.
            _service.Edit = item => ((PopupSelectItem)item).Text = "blue";
            vm.NewCommand.Execute(null);
            _service.Answer = false;
            vm.NewCommand.Execute(null);
            vm.MustSelectItem = true;
            // The new item and MustSelectItem stay on the view model until OK, so the field still
            // holds only red.
            Assert.Single(field.Items);

            vm.CommandOk.Execute(null);
            Assert.Equal(new[] { "red", "blue" }, field.Items.Select(i => i.Text));
            Assert.True(field.MustSelectItem);
            // The field gets copies of the view model's items, not the same objects.
            Assert.NotSame(vm.Items[0], field.Items[0]);
        }

        [Fact]
        public void FileUploadTypesAddAndRemoveTheirExtensions()
        {
            var field = new FileUploadData { Name = "file" };
            var vm = Open(new FileUploadDialogViewModel(), field);
            // pdf is typed in by hand; ticking Image adds png, and unticking it removes png again
            // while pdf stays.
            vm.Items.Add(new ExtensionItem { Extension = "pdf" });

            vm.Image = true;
            Assert.Contains(vm.Items, i => i.Extension == "png");
            vm.Image = false;
            // A blank extension is dropped on OK, so only pdf reaches the field.
            vm.Items.Add(new ExtensionItem { Extension = " " });
            vm.CommandOk.Execute(null);

            Assert.Equal(new[] { "pdf" }, field.UploadFileExtensions);
        }

        [Fact]
        public void ColumnWidthsMustBeAllZeroOrAddUpTo100()
        {
            var columns = new MultiColumnField();
            columns.SubFields.Add(new SingleLineData { Name = "a" });
            columns.SubFields.Add(new SingleLineData { Name = "b" });
            var vm = new MultiColumnDialogViewModel { FormField = columns, FormFieldDialogService = _service };
            vm.ModelToForm();

            // 30 plus 30 makes 60, which is neither all zero nor 100, so OK shows an error and the
            // sub-fields keep width 0.
            vm.Rows[0].WidthPercent = 30;
            vm.Rows[1].WidthPercent = 30;
            vm.CommandOk.Execute(null);
            Assert.NotNull(_service.Error);
            Assert.Equal(0, columns.SubFields[0].WidthPercent);

            // 30 plus 70 makes 100, so OK closes the dialog and writes both widths to the
            // sub-fields in order.
            vm.Rows[1].WidthPercent = 70;
            vm.CommandOk.Execute(null);
            Assert.True(_service.Closed && vm.DialogResult);
            Assert.Equal(new[] { 30, 70 }, columns.SubFields.Select(f => f.WidthPercent));
        }
    }
}
