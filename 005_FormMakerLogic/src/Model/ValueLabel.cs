/*
 * Pairs a value string with a display label. Both start empty, and MvvmLight's Set notifies
 * bindings when either changes.
 */
using GalaSoft.MvvmLight;

namespace FormMakerLogic.Model
{
    public class ValueLabel : ObservableObject
    {
        private string _value = string.Empty;
        public string Value
        {
            get => _value;
            set => Set(() => Value, ref _value, value);
        }

        private string _label = string.Empty;
        public string Label
        {
            get => _label;
            set => Set(() => Label, ref _label, value);
        }

        public ValueLabel()
        {
        }

        /// <summary>
        /// Strings are immutable, so editing the copy never changes the original.
        /// </summary>
        public ValueLabel CloneValueLabel()
        {
            ValueLabel valueLabel = new ValueLabel();
            valueLabel.Label = Label;
            valueLabel.Value = Value;
            return valueLabel;
        }
    }

}
