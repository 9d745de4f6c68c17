/*
 * Wraps one form field as a row of an indented, expandable list, with its depth, a derived left
 * margin, whether it has subfields, and an expanded flag that raises change notification and an
 * owner callback.
 */
using FormMakerLogic.Model;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace CommonFormMakerControlsWPF.MainFormPanels
{
    public class FormFieldRow : INotifyPropertyChanged
    {
        private bool _isExpanded;
        private readonly Action<FormFieldRow> _onExpandedChanged;

        public AFormFieldData Field { get; }
        public int IndentLevel { get; }
        /// <summary>
        /// Indents 16 units per level, so level 2 gives a left margin of 32.
        /// </summary>
        public Thickness IndentMargin => new Thickness(IndentLevel * 16, 0, 0, 0);
        /// <summary>
        /// False when SubFields is null or empty.
        /// </summary>
        public bool HasChildren => Field.SubFields != null && Field.SubFields.Count > 0;

        public bool IsExpanded
        {
            get => _isExpanded;
            set
            {
                // Skips both notification and callback when the value is unchanged.
                if (_isExpanded == value) return;
                _isExpanded = value;
                OnPropertyChanged();
                _onExpandedChanged?.Invoke(this);
            }
        }

        public FormFieldRow(AFormFieldData field, int indentLevel, bool isExpanded,
            Action<FormFieldRow> onExpandedChanged)
        {
            Field = field;
            IndentLevel = indentLevel;
            // Assigns the backing field directly, so the initial state fires neither notification
            // nor callback.
            _isExpanded = isExpanded;
            _onExpandedChanged = onExpandedChanged;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged([CallerMemberName] string name = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
