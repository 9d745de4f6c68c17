using System.Collections.Generic;
using System.ComponentModel;
using FormMakerLogic;
using FormMakerLogic.Fields;
using FormMakerLogic.Model;
using GalaSoft.MvvmLight;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{
    /// <summary>
    /// Design of the info boxes (tooltips). It is one setting for the whole project, so it is read
    /// from and written to the shared DataModel; the text of each box stays with its field.
    /// </summary>
    public class TooltipControlViewModel : ViewModelBase
    {
        private TooltipStyle _tooltipStyle;
        private int _tooltipWidth;
        private string _tooltipBackColor;
        private string _tooltipFontColor;
        private string _tooltipBorderColor;

        /// <summary>
        /// The styles offered, the shared presets of <see cref="TooltipStyle"/>.
        /// </summary>
        public List<TooltipStyle> TooltipStyles { get; } = new List<TooltipStyle>
        {
            TooltipStyle.DefaultTextHint, TooltipStyle.DefaultQuestionHint, TooltipStyle.DefaultInfoHint
        };

        public TooltipControlViewModel()
        {
            // The designer has no project to read.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                ModelToForm();
            }
        }

        public void ModelToForm()
        {
            DataModel model = ProjectLogic.Instance.Model;
            // Selects the preset with the model's style, so the combo box shows it.
            TooltipStyle = TooltipStyles.Find(style => style.Style == model.TooltipStyle.Style);
            TooltipWidth = model.TooltipWidth;
            TooltipBackColor = model.TooltipBackColor;
            TooltipFontColor = model.TooltipFontColor;
            TooltipBorderColor = model.TooltipBorderColor;
        }

        /// <summary>
        /// Called by the field dialog on OK, after the field itself is written.
        /// </summary>
        public void FormToModel()
        {
            DataModel model = ProjectLogic.Instance.Model;
            model.TooltipStyle = TooltipStyle;
            model.TooltipWidth = TooltipWidth;
            model.TooltipBackColor = TooltipBackColor;
            model.TooltipFontColor = TooltipFontColor;
            model.TooltipBorderColor = TooltipBorderColor;
        }

        public TooltipStyle TooltipStyle
        {
            get => _tooltipStyle;
            set => Set(() => TooltipStyle, ref _tooltipStyle, value);
        }

        public int TooltipWidth
        {
            get => _tooltipWidth;
            set => Set(() => TooltipWidth, ref _tooltipWidth, value);
        }

        public string TooltipBackColor
        {
            get => _tooltipBackColor;
            set => Set(() => TooltipBackColor, ref _tooltipBackColor, value);
        }

        public string TooltipFontColor
        {
            get => _tooltipFontColor;
            set => Set(() => TooltipFontColor, ref _tooltipFontColor, value);
        }

        public string TooltipBorderColor
        {
            get => _tooltipBorderColor;
            set => Set(() => TooltipBorderColor, ref _tooltipBorderColor, value);
        }
    }
}
