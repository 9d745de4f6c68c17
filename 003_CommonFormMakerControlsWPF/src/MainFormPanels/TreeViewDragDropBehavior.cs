/*
 * Lets the user reorder form fields in a Telerik RadTreeListView by dragging rows. Setting the
 * attached IsEnabled property fetches, or lazily creates, the single behavior instance kept for
 * that tree and attaches or detaches the drag handlers. OnDragInitialize stores the dragged row's
 * item under the "DragData" key. OnDrop reads it back, finds the target row and its drop position,
 * and moves the field within or between the lists rooted at
 * ProjectLogic.Instance.Model.FormFields, applying the multi-column and multi-page nesting rules.
 * A drop that finishes without an early return recomputes the model's IsMultiPage flag.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.DragDrop;
using Telerik.Windows.Controls.TreeListView;
using FormMakerLogic;
using FormMakerLogic.Model;
using Telerik.Windows.DragDrop.Behaviors;
using System.Collections.ObjectModel;
using System;
using DragEventArgs = Telerik.Windows.DragDrop.DragEventArgs;
using DragDropEffects = Telerik.Windows.DragDrop.DragDropEffects;

namespace CommonFormMakerControlsWPF.MainFormPanels {
    public class TreeViewDragDropBehavior  {

        /// <summary>
        /// The tree this instance handles; it is set both when the instance is created and again on
        /// every SetIsEnabled call.
        /// </summary>
        private RadTreeListView _associatedObject;
        public RadTreeListView AssociatedObject {
            get { return _associatedObject; }
            set { _associatedObject = value; }
        }

        /// <summary>
        /// The change callback routes any assignment, including one made in XAML, through
        /// SetIsEnabled, so turning the property on or off attaches or removes the drag handlers.
        /// </summary>
        public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.RegisterAttached("IsEnabled", typeof(bool), typeof(TreeViewDragDropBehavior), new PropertyMetadata(new PropertyChangedCallback(OnIsEnabledPropertyChanged)));
        public static bool GetIsEnabled(DependencyObject obj) {
            return (bool)obj.GetValue(IsEnabledProperty);
        }

        public static void SetIsEnabled(DependencyObject obj, bool value) {

            // wir haben nur das base control Ã¼bergeben, sollten aber das radgridview haben
            TreeViewDragDropBehavior sdb = TreeViewDragDropBehavior.GetAttachedBehavior(obj as RadTreeListView);
            // The cast result is stored so that Initialize and CleanUp work on the tree the
            // property was set on.
            sdb.AssociatedObject = (obj as RadTreeListView);

            if (value)
                sdb.Initialize();
            else
                sdb.CleanUp();

            obj.SetValue(IsEnabledProperty, value);

        }

        /// <summary>
        /// Forwards the new bool so that Initialize or CleanUp runs for that tree.
        /// </summary>
        public static void OnIsEnabledPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) {

            SetIsEnabled(dependencyObject, (bool)e.NewValue);
        }



        // one behavior instance per tree list view
        private static Dictionary<RadTreeListView, TreeViewDragDropBehavior> instances = new Dictionary<RadTreeListView, TreeViewDragDropBehavior>();
        /// <summary>
        /// Keeps one instance per tree in the static dictionary, so repeated enable and disable
        /// calls act on the same handlers; the first request for a tree creates the instance.
        /// </summary>
        public static TreeViewDragDropBehavior GetAttachedBehavior(RadTreeListView gridview) {
            if (!instances.ContainsKey(gridview)) {
                instances[gridview] = new TreeViewDragDropBehavior();
                instances[gridview].AssociatedObject = gridview;
            }
            return instances[gridview];
        }

        protected virtual void Initialize() {

            // The trailing true also delivers drag events that were already marked handled, so the
            // tree's own row handling doesn't hide them from this behavior.
            DragDropManager.AddDragInitializeHandler(this.AssociatedObject, this.OnDragInitialize, true);
            DragDropManager.AddDropHandler(this.AssociatedObject, this.OnDrop, true);
            DragDropManager.AddDragDropCompletedHandler(this.AssociatedObject, this.OnDragDropCompleted, true);
            DragDropManager.AddDragOverHandler(this.AssociatedObject, this.OnDragOver, true);

            // Expands the whole hierarchy once the data has loaded.
            this.AssociatedObject.DataLoaded += new EventHandler<EventArgs>(this.RadTreeListView1_DataLoaded);
        }

        protected virtual void CleanUp() {

            DragDropManager.RemoveDragInitializeHandler(this.AssociatedObject, this.OnDragInitialize);
            DragDropManager.RemoveDropHandler(this.AssociatedObject, this.OnDrop);
            DragDropManager.RemoveDragDropCompletedHandler(this.AssociatedObject, this.OnDragDropCompleted);
            DragDropManager.RemoveDragOverHandler(this.AssociatedObject, this.OnDragOver);

            // A new delegate with the same target and method compares equal, so this removes the
            // handler that Initialize added.
            this.AssociatedObject.DataLoaded -= new EventHandler<EventArgs>(this.RadTreeListView1_DataLoaded);
        }

        /// <summary>
        /// A drag is only started when a TreeListViewRow is hit, either directly or as an ancestor
        /// of the clicked element. Its item is wrapped in a one-element collection under
        /// "DragData", which OnDrop later reads as payload[0].
        /// </summary>
        private void OnDragInitialize(object sender, DragInitializeEventArgs e) {

            // wir gehen am funktionierdsten am TreeViewItem dazu
            TreeListViewRow row = (e.OriginalSource as TreeListViewRow) ?? (e.OriginalSource as FrameworkElement).ParentOfType<TreeListViewRow>();
            if (row != null) {
                IDragPayload payload = DragDropPayloadManager.GeneratePayload(null);
                object sourceobject = row.Item;
                DragDropPayloadManager.SetData(payload, "DragData", new Collection<object> { sourceobject });
                e.Data = payload;
            }
        }

        private void OnDragDropCompleted(object sender, DragDropCompletedEventArgs e) {
          
        }

        /// <summary>
        /// Moves the dragged field according to the row it lands on. With no row, the field goes to
        /// the end of the root list. A MultiColumnField or MultiPageField target takes it as a new
        /// last subfield. Any other target gets it placed before or after itself in the target's
        /// list. Paths that break a nesting or capacity rule return without changing anything.
        /// </summary>
        private void OnDrop(object sender, DragEventArgs e) {

            if (e.Data != null && e.AllowedEffects != DragDropEffects.None) {

                // The root field list; GetListContainingField searches from here to find the
                // nested list that holds a field.
                ObservableCollection<AFormFieldData> fields = ProjectLogic.Instance.Model.FormFields;
                var payload = DragDropPayloadManager.GetDataFromObject(e.Data, "DragData") as Collection<object>;


                if (payload != null) {

                    AFormFieldData dropped = (AFormFieldData)payload[0];

                    // get target
                    // wir gehen am funktionierdsten am TreeViewItem dazu
                    TreeListViewRow row = (e.OriginalSource as TreeListViewRow) ?? (e.OriginalSource as FrameworkElement).ParentOfType<TreeListViewRow>();
                    if (row != null) {

                        // soll auf einem bestehenden Element gedroppt werden
                        AFormFieldData targetFieldData = row.DataContext as AFormFieldData;
                        // The drop position is read from the target row's attached DropPosition
                        // value and decides between placing before and placing after when the move
                        // stays within one list.
                        TreeListViewDropPosition pos = (TreeListViewDropPosition)row.GetValue(RadTreeListView.DropPositionProperty);

                        // sollte nicht vorkommen, wenn doch sofort returnen
                        if (targetFieldData == null)
                            return;

                        switch (pos) {
                            case TreeListViewDropPosition.Before:
                            case TreeListViewDropPosition.After:
                            case TreeListViewDropPosition.Inside: {

                                    // target list
                                    ObservableCollection<AFormFieldData> targetList = targetFieldData.GetListContainingField(fields);

                                    // am targetfield muss weder multipage noch multicolumnen sein, wenn es nicht das festgelegte drop target ist
                                    // und das dragobject d√ºrfte weder multicolumn noch multipage sein, wenn das Target im rootlevel drop element ist
                                    if (!(targetFieldData is MultiColumnField) && !(targetFieldData is MultiPageField)) {

                                        if (dropped is MultiPageField)
                                            return;


                                        // The target's index in its own list, used both for
                                        // reordering in place and for inserting after the target
                                        // when the field comes from another list.
                                        int targetIndex = targetList.IndexOf(targetFieldData);

                                        // source is in target choose,
                                        if (dropped.GetListContainingField(fields) == targetList) {

                                            // Example of a Before drop in a list of six: source 1
                                            // and target 4 give Move(1,3). Once index 1 is taken
                                            // out the target sits at 3, so the field lands just
                                            // before it. Source 5 and target 2 give Move(5,2).
                                            int sourceIndex = targetList.IndexOf(dropped);

                                            if (pos == TreeListViewDropPosition.Before)
                                                targetList.Move(sourceIndex, sourceIndex < targetIndex ? targetIndex - 1 : targetIndex);
                                            else {

                                                // bad bad bad
                                                try {

                                                    // Example of an After (or Inside) drop: source 1 and
                                                    // target 4 give Move(1,4), which is just past the
                                                    // target once it has shifted to 3. Source 5 and
                                                    // target 2 give Move(5,3). When a last row is
                                                    // dropped on itself, pos2 equals Count and is pulled
                                                    // back one.
                                                    int pos2 = sourceIndex < targetIndex ? targetIndex : targetIndex + 1;
                                                    if (pos2 >= targetList.Count)
                                                        pos2--;
                                                    targetList.Move(sourceIndex, pos2);

                                                }

                                                catch (Exception) { }

                                            }
                                        }

                                        // umbewegen
                                        else { // teve ohne MultiPageField oder MultiColumnField
                                            // A multi-column field may only move into the root
                                            // list, never into a nested list.
                                            if (dropped is MultiColumnField && targetList != fields)
                                                return;

                                            // If the target sits inside a multi-column field that
                                            // already holds the maximum number of subfields,
                                            // adding one more is refused.
                                            AFormFieldData parent = ModelHelper.GetParentField(targetFieldData, fields);
                                            if (parent != null && parent is MultiColumnField && parent.SubFields.Count >= Consts.MAX_MULTI_COL_FIELDS)
                                                return;


                                            var lis = dropped.GetListContainingField(fields);
                                            lis.Remove(dropped);
                                            // Removing the field from a different list leaves
                                            // targetIndex valid, so the field lands directly after
                                            // the target whatever the drop position was.
                                            targetList.Insert(targetIndex + 1, dropped);

                                        }

                                        ((DataControl)this.AssociatedObject).SelectedItem = dropped;

                                    }



                                    // MultiColumn Logik
                                    // Triggerfelder ohne multicolumn aufs multicolumn verschieben
                                    else if (targetFieldData is MultiColumnField) {

                                        // gehen keine multimcolumns rein
                                        if (dropped is MultiColumnField || dropped is MultiPageField)
                                            return;

                                        // nur wenn das dragobject keine multicolumn ist, darf in diese verschoben werden
                                        MultiColumnField multiField = targetFieldData as MultiColumnField;

                                        // A multi-column field accepts no more subfields once it
                                        // reaches Consts.MAX_MULTI_COL_FIELDS.
                                        if (multiField.SubFields.Count >= Consts.MAX_MULTI_COL_FIELDS)
                                            return;

                                        var lis = dropped.GetListContainingField(fields);
                                        lis.Remove(dropped);
                                        multiField.SubFields.Add(dropped);

                                        // das target ist das selected field
                                        ((DataControl)this.AssociatedObject).SelectedItem = dropped;
                                    }

                                    else if (targetFieldData is MultiPageField) {

                                        // A multi-page target accepts any field except another
                                        // multi-page field, with no count limit, and always adds
                                        // it as the last subfield.
                                        MultiPageField multipageField = targetFieldData as MultiPageField;

                                        if (multipageField != null) {

                                            if (dropped is MultiPageField)
                                                return;

                                            var lis = dropped.GetListContainingField(fields);
                                            lis.Remove(dropped);

                                            multipageField.SubFields.Add(dropped);

                                            // das target ist das selected field
                                            ((DataControl)this.AssociatedObject).SelectedItem = dropped;
                                        }

                                    }

                                }
                                // Drop positions other than the three cases above leave the model
                                // unchanged.
                                break;


                        }
                    }

                    else {

                        // sonst ans ende der ursprungsliste mit oben
                        dropped.GetListContainingField(fields).Remove(dropped);
                        // A drop outside any row detaches the field from wherever it was and
                        // appends it to the end of the root list.
                        ProjectLogic.Instance.Model.FormFields.Add(dropped);
                        ((DataControl)this.AssociatedObject).SelectedItem = dropped;

                    }

                   

                 


                }






                // The form counts as multi-page only while more than one multi-page field has
                // subfields, for example two pages with content but not one.
                ProjectLogic.Instance.Model.IsMultiPage = ModelHelper.NumberOfMultiPageFieldsWithSubfields() > 1;
            }
        }

        private void OnDragOver(object sender, DragEventArgs e) {
         
        }



        /// <summary>
        /// The handler detaches itself before expanding, so only the first data load opens all
        /// hierarchy levels and later reloads keep what the user collapsed.
        /// </summary>
        private void RadTreeListView1_DataLoaded(object sender, EventArgs e) {

            this.AssociatedObject.DataLoaded -= new EventHandler<EventArgs>(this.RadTreeListView1_DataLoaded);
            this.AssociatedObject.ExpandAllHierarchyItems();
        }



    }

}
