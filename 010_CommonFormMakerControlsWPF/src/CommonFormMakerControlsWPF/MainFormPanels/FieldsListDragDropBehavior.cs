/*
 * Lets a user reorder and re-nest form fields in a ListView by drag and drop. Setting the attached
 * IsEnabled property fetches one behavior instance per ListView from a static dictionary, which
 * then subscribes or unsubscribes its mouse and drag handlers. A left-button press records where
 * the pointer was, and a move past the system drag threshold starts a move drag carrying the row's
 * field under the "myFormat" key. While dragging, the row under the pointer is painted light gray.
 * On drop, the field is moved between the project's field lists according to the target's type,
 * and then the callbacks are raised.
 */
using FormMakerLogic;
using FormMakerLogic.Model;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace CommonFormMakerControlsWPF.MainFormPanels
{
  public class FieldsListDragDropBehavior
  {
    /// <summary>
    /// The ListView whose events this instance handles. It is set from the dictionary lookup and
    /// again on every IsEnabled change.
    /// </summary>
    private ListView _associatedObject;
    /// <summary>
    /// Pointer position, relative to the root element, at the last left-button press. It is the
    /// origin for the drag-threshold test.
    /// </summary>
    private Point _dragStartPoint = new Point();
    /// <summary>
    /// Row currently painted light gray as the drop target, or null when none is painted.
    /// </summary>
    private ListViewItem _currentDropTarget;
    /// <summary>
    /// Keeps one behavior per ListView across enable and disable, so CleanUp unsubscribes the same
    /// delegates that Initialize subscribed.
    /// </summary>
    private static Dictionary<ListView, FieldsListDragDropBehavior> instances = new Dictionary<ListView, FieldsListDragDropBehavior>();

    /// <summary>
    /// Attached bool property with the default value false; each change runs
    /// OnIsEnabledPropertyChanged.
    /// </summary>
    public static readonly DependencyProperty IsEnabledProperty =
                DependencyProperty.RegisterAttached("IsEnabled", typeof(bool), typeof(FieldsListDragDropBehavior),
                new PropertyMetadata(OnIsEnabledPropertyChanged));

    public ListView AssociatedObject
    {
      get { return _associatedObject; }
      set { _associatedObject = value; }
    }
    /// <summary>
    /// callback neeeded to select an field that is not visible has to be selected
    /// </summary>
    public Action<AFormFieldData> SelectFieldCallback { get; set; }
    /// <summary>
    /// drag'n'drop may cahnge order or add row so register for this
    /// </summary>
    public Action RowsChangedCallback { get; set; }

    public static bool GetIsEnabled(DependencyObject obj)
    {
      return (bool)obj.GetValue(IsEnabledProperty);
    }

    public static void SetIsEnabled(DependencyObject obj, bool value)
    {
       // Setting the property raises OnIsEnabledPropertyChanged, which attaches or detaches the
       // handlers once.
       obj.SetValue(IsEnabledProperty, value);
    }

    /// <summary>
    /// True subscribes the handlers and allows drops on the ListView; false unsubscribes them and
    /// blocks drops.
    /// </summary>
    public static void OnIsEnabledPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
    {
      FieldsListDragDropBehavior behavior = GetAttachedBehavior(dependencyObject as ListView);
      behavior.AssociatedObject = dependencyObject as ListView;
      if ((bool)e.NewValue)
        behavior.Initialize();
      else
        behavior.CleanUp();
    }


    // get the behavior instance attached to this object
    public static FieldsListDragDropBehavior GetAttachedBehavior(ListView listView)
    {
      // The first call for a ListView creates and stores its behavior; later calls return that
      // same instance.
      if (!instances.ContainsKey(listView))
      {
        instances[listView] = new FieldsListDragDropBehavior();
        instances[listView].AssociatedObject = listView;
      }
      return instances[listView];
    }

    protected virtual void Initialize()
    {
      _associatedObject.PreviewMouseLeftButtonDown += OnPreviewMouseLeftButtonDown;
      _associatedObject.PreviewMouseMove += OnPreviewMouseMove;
      _associatedObject.Drop += OnDrop;
      _associatedObject.DragEnter += OnDragEnter;
      _associatedObject.DragLeave += OnDragLeave;
      _associatedObject.DragOver += OnDragOver;
      _associatedObject.AllowDrop = true;
    }

    protected virtual void CleanUp()
    {
      _associatedObject.PreviewMouseLeftButtonDown -= OnPreviewMouseLeftButtonDown;
      _associatedObject.PreviewMouseMove -= OnPreviewMouseMove;
      _associatedObject.Drop -= OnDrop;
      _associatedObject.DragEnter -= OnDragEnter;
      _associatedObject.DragLeave -= OnDragLeave;
      _associatedObject.DragOver -= OnDragOver;
      _associatedObject.AllowDrop = false;
    }

    private void OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      // Uses the same reference element (null) as the mouse-move handler, so the two positions can
      // be compared.
      _dragStartPoint = e.GetPosition(null);
    }

    private void OnPreviewMouseMove(object sender, MouseEventArgs e)
    {

      // Get the current mouse position
      Point mousePos = e.GetPosition(null);
      // For example, a press at (10,10) and a move to (10,15) gives diff (0,-5); 5 exceeds the
      // usual vertical minimum, so a drag may start.
      Vector diff = _dragStartPoint - mousePos;

      if (e.LeftButton == MouseButtonState.Pressed)
      {
        // Initialize the drag & drop operation
        if (Math.Abs(diff.X) > SystemParameters.MinimumHorizontalDragDistance ||
            Math.Abs(diff.Y) > SystemParameters.MinimumVerticalDragDistance)
        {
          // beginn only if no ToggleButton (expander) was clicked
          if (FindAncestor<System.Windows.Controls.Primitives.ToggleButton>((DependencyObject)e.OriginalSource) != null)
          {
            return;
          }

          // and if the listview item is visible
          ListViewItem lv = FindAncestor<System.Windows.Controls.ListViewItem>((DependencyObject)e.OriginalSource);
          if (lv == null)
          {
            return;
          }

          // and if the listview item is an field not an option
          AFormFieldData field = (lv.DataContext as FormFieldRow)?.Field;
          if (field == null)
          {
            return;
          }

          DataObject dragData = new DataObject("myFormat", field);
          // The call blocks until the drag ends; the drop logic runs in OnDrop, on whichever list
          // receives it.
          DragDrop.DoDragDrop(lv, dragData, DragDropEffects.Move);
        }
      }
    }

    /// <summary>
    /// this is the key for fields: place dropped field next to item dropped onto
    /// </summary>
    private void OnDrop(object sender, DragEventArgs e)
    {
      if (!e.Data.GetDataPresent("myFormat"))
      { return; }

      // The field under the pointer is resolved the same way the drag source was, and is null over
      // empty space or an option row.
      AFormFieldData dropFormField = (e.Data.GetData("myFormat") as AFormFieldData);
      AFormFieldData currentFormField = (FindAncestor<System.Windows.Controls.ListViewItem>((DependencyObject)e.OriginalSource)?.DataContext as FormFieldRow)?.Field;
      var allFormFields = FormMakerLogic.ProjectLogic.Instance.Model.FormFields;

      // The highlight is cleared before any branch, so it is gone even when a rule below returns
      // early.
      if(_currentDropTarget != null)
      {
        _currentDropTarget.Background = Brushes.Transparent;
        _currentDropTarget = null;
      }


      var currentList = ModelHelper.GetListContainingField(currentFormField, allFormFields);
      var dropFieldParentList = ModelHelper.GetListContainingField(dropFormField, allFormFields);
      if (dropFormField != null && currentFormField != null && !currentFormField.Equals(dropFormField))
      {
        if ((!(currentFormField is MultiColumnField)) && !(currentFormField is MultiPageField))// not multicolumn nor multipage -> no child!
        {
          if (dropFormField is MultiPageField)
            return;

          // The target's index is taken before anything is removed. In the cross-list branch
          // below, the removal is from a different list, so this index stays valid.
          int currentIndex = currentList.IndexOf(currentFormField);

          if (dropFieldParentList == currentList)// both in root level
          {
            int dropIndex = dropFieldParentList.IndexOf(dropFormField);

            try
            {
              // Within one list, the dragged field takes the target's index. For example, in
              // [A,B,C,D], dragging A onto C gives Move(0,2), which yields [B,C,A,D].
              dropFieldParentList.Move(dropIndex, currentIndex);
            }
            catch (Exception)
            {
              // will throw if at last record -> ignore
            }

            SelectFieldCallback?.Invoke(dropFormField);
          }
          else
          {
            // A column container may only be placed beside a root-level field, never inside
            // another container.
            if (dropFormField is MultiColumnField && currentList != allFormFields)
              return;

            var parentField = ModelHelper.GetParentField(currentFormField, allFormFields);

            // no more than 4 colums allowed
            if (parentField != null && parentField is MultiColumnField && parentField.SubFields.Count >= Consts.MAX_MULTI_COL_FIELDS)
              return;

            dropFieldParentList.Remove(dropFormField);
            // Across lists, the dragged field is inserted just after the target rather than at its
            // position.
            currentList.Insert(currentIndex + 1, dropFormField);
            SelectFieldCallback?.Invoke(dropFormField);
          }
        }
        else if (currentFormField is MultiColumnField) // multicolumn -> child MultiColumnField
        {
          // Column containers cannot contain other column containers or pages.
          if (dropFormField is MultiColumnField || dropFormField is MultiPageField)
            return;

          MultiColumnField currentField = (MultiColumnField)currentFormField;

          if (currentField.SubFields.Count >= Consts.MAX_MULTI_COL_FIELDS)
            return;

          dropFieldParentList.Remove(dropFormField);
          // Dropping onto a column container appends the field as its last column.
          currentField.SubFields.Add(dropFormField);

          SelectFieldCallback?.Invoke(dropFormField);
        }
        else // multipage -> child of page field
        {
          MultiPageField currentPageField = currentFormField as MultiPageField;
          if (currentPageField != null)
          {
            if (dropFormField is MultiPageField)
              return;

            dropFieldParentList.Remove(dropFormField);
            // Dropping onto a page appends the field to the end of that page's children.
            currentPageField.SubFields.Add(dropFormField);

            SelectFieldCallback?.Invoke(dropFormField);
          }
        }
      }
      else if (currentFormField == null && dropFormField != null && !FormMakerLogic.ProjectLogic.Instance.Model.IsMultiPage) // drag over empty space below all fields -> add to end
      {
        ModelHelper.GetListContainingField(dropFormField, allFormFields).Remove(dropFormField);
        FormMakerLogic.ProjectLogic.Instance.Model.FormFields.Add(dropFormField);
        SelectFieldCallback?.Invoke(dropFormField);
      }

      // no return in if/else? -> always happens
      RowsChangedCallback?.Invoke();
    }

    private void OnDragEnter(object sender, DragEventArgs e)
    {
      HighlightDropTarget(e);
    }

    private void OnDragLeave(object sender, DragEventArgs e)
    {
      if(_currentDropTarget != null)
      {
        _currentDropTarget.Background = Brushes.Transparent;
        _currentDropTarget = null;
      }
    }

    private void OnDragOver(object sender, DragEventArgs e)
    {
      HighlightDropTarget(e);
    }

    private void HighlightDropTarget(DragEventArgs e)
    {
      // The event source is usually a child element inside the row, so the search walks up to the
      // enclosing ListViewItem.
      var target = FindAncestor<ListViewItem>((DependencyObject)e.OriginalSource);

      if(_currentDropTarget != null && _currentDropTarget != target)
      {
        _currentDropTarget.Background = Brushes.Transparent;
      }

      if(target != null && target != _currentDropTarget)
      {
        target.Background = Brushes.LightGray;
        _currentDropTarget = target;
      }
    }

    /// <summary>
    /// Starting from the element itself, walks up the visual tree and returns the first element of
    /// type T, or null at the root.
    /// </summary>
    private static T FindAncestor<T>(DependencyObject current) where T : DependencyObject
    {
      while (current != null)
      {
        if (current is T)
        {
          return (T)current;
        }
        current = VisualTreeHelper.GetParent(current);
      }
      return null;
    }
  }
}
