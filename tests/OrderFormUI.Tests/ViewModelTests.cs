/*
 * Tests the order form's items panel view model and form chooser view model without windows.
 * ItemsDialogs returns the field a test puts in Result for every create or edit request, and
 * Answer for delete queries. ChooserDialog only records Close. Each test gets a fresh project and
 * view model, and the helpers add items through the real command and fix the selection.
 */
using System.Linq;
using FormMakerLogic;
using OrderFormLogic;
using OrderFormLogic.Model;
using OrderFormUI.ViewModels;
using OrderFormUI.ViewModels.MainFormPanels.ItemsPanel;
using Xunit;

// The view models work on the one shared project.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OrderFormUI.Tests
{
    /// <summary>
    /// Stands for the items panel: hands out the fields its dialogs would return.
    /// </summary>
    internal class ItemsDialogs : IItemsPanelDialogService
    {
        public bool Answer = true;
        /// <summary>
        /// Returned by every create and edit request; null acts as a cancelled dialog.
        /// </summary>
        public AItemField Result;

        public bool DeleteQuery() => Answer;
        public AItemField CreateTextField() => Result;
        public AItemField CreateStandardItemField() => Result;
        public AItemField EditItem(AItemField field) => Result;
    }

    internal class ChooserDialog : IFormChooserDialogService
    {
        public bool Closed;
        public void Close() => Closed = true;
    }

    public class ViewModelTests
    {
        private readonly ItemsDialogs _dialogs = new ItemsDialogs();
        private readonly ItemsPanelViewModel _vm;

        public ViewModelTests()
        {
            // As App.Application_OnStartup joins them.
            ProjectLogic.SetExternalInstance(OfProjectLogic.Instance);
            ItemTemplateLogic.Init(debug: true);
            OfProjectLogic.Instance.New();
            _vm = new ItemsPanelViewModel { DialogService = _dialogs };
        }

        private ItemField AddItem(string name)
        {
            var item = new ItemField { Name = name };
            // NewItemCommand appends whatever the dialog returns at the end of the list, as the
            // move test relies on.
            _dialogs.Result = item;
            _vm.NewItemCommand.Execute(null);
            return item;
        }

        private void Select(AItemField item)
        {
            // Sets both SelectedItem and SelectedItems to this one item, because moving checks
            // that exactly one item is selected.
            _vm.SelectedItem = item;
            _vm.SelectedItems.Clear();
            _vm.SelectedItems.Add(item);
        }

        [Fact]
        public void ItemsAreAddedEditedDuplicatedAndDeleted()
        {
            var shirt = AddItem("Shirt");
            _dialogs.Result = new TextField { Heading = "Extras" };
            _vm.NewTextItemCommand.Execute(null);
            Assert.Equal(new[] { "Shirt", "Extras" }, _vm.ItemList.Select(f => (f as ItemField)?.Name ?? ((TextField)f).Heading));
            Assert.True(OfProjectLogic.Instance.Dirty);

            Select(shirt);
            var edited = new ItemField { Name = "T-Shirt" };
            _dialogs.Result = edited;
            // Cleared before each command, so the next assertion shows that this command, not the
            // earlier add, marked the project as changed.
            OfProjectLogic.Instance.Dirty = false;
            _vm.EditItemCommand.Execute(null);
            // Edit puts the returned object in place of the selected one, at the same index.
            Assert.Same(edited, _vm.ItemList[0]);
            Assert.True(OfProjectLogic.Instance.Dirty);

            Select(edited);
            OfProjectLogic.Instance.Dirty = false;
            _vm.DuplicateItemCommand.Execute(null);
            Assert.Equal(3, _vm.ItemList.Count);
            Assert.Equal("T-Shirt", ((ItemField)_vm.ItemList[0]).Name);
            // Index 0 now holds a different object with the same name: a copy, not the edited
            // item.
            Assert.NotSame(edited, _vm.ItemList[0]);
            Assert.True(OfProjectLogic.Instance.Dirty);

            _dialogs.Answer = false;
            // With the delete query answered no, nothing is removed.
            _vm.DeleteItemCommand.Execute(null);
            Assert.Equal(3, _vm.ItemList.Count);
            _dialogs.Answer = true;
            _vm.DeleteItemCommand.Execute(null);
            Assert.DoesNotContain(edited, _vm.ItemList);
        }

        [Fact]
        public void CancelledDialogsAddNothing()
        {
            _dialogs.Result = null;
            _vm.NewItemCommand.Execute(null);
            _vm.NewTextItemCommand.Execute(null);
            Assert.Empty(_vm.ItemList);
        }

        [Fact]
        public void MovedItemStaysSelectedAndStopsAtTheEnds()
        {
            var a = AddItem("A");
            var b = AddItem("B");
            var c = AddItem("C");

            Select(a);
            // A, at index 0, moves down one place, giving B, A, C.
            _vm.MoveItemDownCommand.Execute(null);
            Assert.Equal(new AItemField[] { b, a, c }, _vm.ItemList);
            Assert.Same(a, _vm.SelectedItem);

            Select(c);
            // C is already last, so moving it down changes nothing, and moving it up then gives B,
            // C, A.
            _vm.MoveItemDownCommand.Execute(null);
            _vm.MoveItemUpCommand.Execute(null);
            Assert.Equal(new AItemField[] { b, c, a }, _vm.ItemList);
            Assert.Same(c, _vm.SelectedItem);

            // Moving needs exactly one selected item.
            _vm.SelectedItems.Add(b);
            Assert.False(_vm.MoveItemUpCommand.CanExecute(null));
        }

        [Fact]
        public void ItemSavedAsTemplateIsInsertedAgain()
        {
            var shirt = AddItem("Shirt");
            Select(shirt);
            _vm.CreateTemplateCommand.Execute(null);
            // The template list shows item names.
            Assert.Equal(new[] { "Shirt" }, _vm.Templates);

            _vm.SelectedTemplateIndex = 0;
            // Template 0 is inserted as a new item at the end of the list.
            _vm.InsertTemplateCommand.Execute(null);
            Assert.Equal(2, _vm.ItemList.Count);
            Assert.Equal("Shirt", ((ItemField)_vm.ItemList[1]).Name);
        }

        [Fact]
        public void FormChooserNewChoosesTheFormTypeAndCloses()
        {
            var dialog = new ChooserDialog();
            var vm = new FormChooserDialogViewModel { DialogService = dialog };
            // The preview image follows the selected template: 0 shows the w3css picture and 1 the
            // bootstrap one.
            Assert.Contains("/Resources/formtype/w3css_", vm.SourceImage);

            vm.SelectedTemplate = 1;
            Assert.Contains("/Resources/formtype/bootstrap_", vm.SourceImage);
            vm.NewCommand.Execute(null);
            Assert.Equal(FormChooserDialogViewModel.DialogResult.New, vm.Result);
            Assert.True(dialog.Closed);

            // Opening a recent file sets the result to Recent and keeps the chosen file name.
            vm.OpenRecentFile("last.dab");
            Assert.Equal(FormChooserDialogViewModel.DialogResult.Recent, vm.Result);
            Assert.Equal("last.dab", vm.SelectedRecentFile);
        }
    }
}
