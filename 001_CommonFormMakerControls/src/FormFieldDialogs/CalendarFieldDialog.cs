/*
 * Copies a calendar field between its CalendarData and the dialog's controls in both directions:
 * ModelToForm fills the controls and FormToModel writes them back. Per-field values (default
 * value, clear flag, start and end year, cookie and mandatory settings) are stored on the
 * CalendarData. The design settings and the calendar language are read from and written to the
 * shared ProjectLogic.Instance.Model, so every calendar dialog shows the same design. The language
 * combobox is bound in the constructor, which must happen before ModelToForm selects an entry in
 * it.
 */
using System;
using System.Windows.Forms;
using CommonFormMakerControls.FormFieldDialogs.Components;
using FormMakerLogic.Fields;
using FormMakerLogic.Model;

namespace CommonFormMakerControls.FormFieldDialogs
{
  /// <summary>
  /// Provides a dialog for editing a <see cref="CalendarData"/>.
  /// </summary>
  public partial class CalendarFieldDialog : StandardBaseDialog
  {
    /// <summary>
    /// Initializes a new <see cref="CalendarFieldDialog"/>
    /// </summary>
    public CalendarFieldDialog()
    {
      InitializeComponent();

      // SelectLangInCombobox later casts DataSource back to List<CalendarLanguage>, so
      // GetAvailableLanguages must return that type or the cast throws.
      this.cmbLanguages.DataSource = CalendarLanguage.GetAvailableLanguages();
      this.cmbLanguages.DisplayMember = "Language";
      this.cmbLanguages.ValueMember = "CultureInfo";
    }

    protected override void ModelToForm()
    {
      base.ModelToForm();
      var cal = (CalendarData)_formField;
      this.cookieComponent.ModelToForm(cal);
      this.standardMandatoryComponent.ModelToForm(cal);
      this.edtVorgabewert.Text = cal.Vorgabewert;
      this.chkVorgabeLoeschen.Checked = cal.Vorgabeloeschen;
      // The designer gives both year controls a Maximum of 3000; a stored year outside a control's
      // range makes the Value setter throw ArgumentOutOfRangeException.
      this.edtStartYear.Value = cal.StartYear;
      this.edtEndYear.Value = cal.EndYear;

      var Model = FormMakerLogic.ProjectLogic.Instance.Model;
      cboFont.Text = Model.CalendarDesign_cboFont;
      edtTextColorHeader.Text = Model.CalendarDesign_edtTextColorHeader;
      edtBGColorHeader.Text = Model.CalendarDesign_edtBGColorHeader;
      edtTextColor.Text = Model.CalendarDesign_edtTextColor;
      edtBGColorDay.Text = Model.CalendarDesign_edtBGColorDay;
      edtBGColorCal.Text = Model.CalendarDesign_edtBGColorCal;
      // The designer adds five items to this combobox, so the stored index must be -1 or 0 to 4,
      // or the setter throws.
      cboDateFormat.SelectedIndex = Model.CalendarDesign_cboDateFormat;
      // FormToModel stores the size as decimal.ToString(), so "12" reads back as 12; a null string
      // gives 0 and a non-integer text throws FormatException.
      edtFontSize.Value = Convert.ToInt32(Model.CalendarDesign_edtFontSize);
      edtBorderSize.Value = Convert.ToInt32(Model.CalendarDesign_edtBorderSize);
      edtBorderType.Text = Model.CalendarDesign_edtBorderType;
      edtBorderColor.Text = Model.CalendarDesign_edtBorderColor;

      // An empty stored language falls back to the application language, and the return keeps the
      // stored-language call from also running.
      if (string.IsNullOrEmpty(Model.CalendarLanguage))
      {
        SelectLangInCombobox(FormMakerLogic.AppSettings.Lang);
        return;
      }

      SelectLangInCombobox(Model.CalendarLanguage);
    }
    protected override void FormToModel()
    {
      base.FormToModel();
      var cal = (CalendarData)_formField;
      this.cookieComponent.FormToModel(cal);
      this.standardMandatoryComponent.FormToModel(cal);
      cal.Vorgabewert = this.edtVorgabewert.Text;
      cal.Vorgabeloeschen = this.chkVorgabeLoeschen.Checked;
      cal.StartYear = Convert.ToInt32(this.edtStartYear.Value);
      cal.EndYear = Convert.ToInt32(this.edtEndYear.Value);

      var Model = FormMakerLogic.ProjectLogic.Instance.Model;
      Model.CalendarDesign_cboFont = cboFont.Text;
      Model.CalendarDesign_edtTextColorHeader = edtTextColorHeader.Text;
      Model.CalendarDesign_edtBGColorHeader = edtBGColorHeader.Text;
      Model.CalendarDesign_edtTextColor = edtTextColor.Text;
      Model.CalendarDesign_edtBGColorDay = edtBGColorDay.Text;
      Model.CalendarDesign_edtBGColorCal = edtBGColorCal.Text;
      Model.CalendarDesign_cboDateFormat = cboDateFormat.SelectedIndex;
      Model.CalendarDesign_edtFontSize = edtFontSize.Value.ToString();
      Model.CalendarDesign_edtBorderSize = edtBorderSize.Value.ToString();
      Model.CalendarDesign_edtBorderType = edtBorderType.Text;
      Model.CalendarDesign_edtBorderColor = edtBorderColor.Text;
      // Only the two-letter ISO code is stored, the same form that SelectLangInCombobox compares
      // against when the dialog is opened again.
      Model.CalendarLanguage = ((CalendarLanguage)this.cmbLanguages.SelectedItem).CultureInfo.TwoLetterISOLanguageName;
    }

    /// <summary>
    /// Selects the first bound language whose culture has the given two-letter code, so "de" picks
    /// the first German entry. If an ArgumentNullException escapes the lookup, the method retries
    /// with "en"; any other exception is rethrown.
    /// </summary>
    private void SelectLangInCombobox(string twoLetterISOLanguageCode)
    {
      try
      {
        var allLanguages = (System.Collections.Generic.List<CalendarLanguage>)cmbLanguages.DataSource;
        var specificLanguageIndex = allLanguages
          .FindIndex((x) => x.CultureInfo.TwoLetterISOLanguageName == twoLetterISOLanguageCode);
        // FindIndex returns -1 when no entry matches, and then the combobox keeps whatever
        // selection it already had.
        if (specificLanguageIndex >= 0)
        {
          cmbLanguages.SelectedIndex = specificLanguageIndex;
          return;
        }
      }
      catch (Exception ex)
      {
        if (ex is ArgumentNullException)
        {
          SelectLangInCombobox("en");
        }
        else
        {
          throw;
        }
      }
    }
  }
}
