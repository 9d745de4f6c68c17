using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using CommonFormMakerControlsWPF.Properties;

namespace CommonFormMakerControlsWPF.Dialogs
{
    public partial class CallButtonDialog : Window
    {
        /// <summary>
        /// Stays null until GenerateCode succeeds with txtGeneratedCode present. A later failure
        /// keeps the last good markup.
        /// </summary>
        public string GeneratedHtmlCode { get; private set; }
        /// <summary>
        /// OK and Cancel set this property, not the one on Window, before closing.
        /// </summary>
        public bool DialogResult { get; private set; }

        public CallButtonDialog()
        {
            InitializeComponent();
            
            // Set initial color backgrounds
            try
            {
                btnBackgroundColor.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#28a745"));
                btnFontColor.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#ffffff"));
            }
            catch { }
            
            // This initial call fills the code box and preview before the user types anything.
            GenerateCode();
            UpdatePreview();
        }

        private void OnInputChanged(object sender, TextChangedEventArgs e)
        {
            GenerateCode();
            UpdatePreview();
        }
        
        private void OnNumericInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            // Only allow numeric input for font size, border radius, and padding
            var regex = new System.Text.RegularExpressions.Regex("[^0-9]+");
            // The pattern matches any non-digit, so marking the event handled blocks typed decimal
            // points, minus signs and letters. Only whole non-negative numbers can be typed.
            e.Handled = regex.IsMatch(e.Text);
        }

        private void OnBackgroundColorClick(object sender, RoutedEventArgs e)
        {
            var colorDialog = new System.Windows.Forms.ColorDialog();
            
            // Set initial color
            try
            {
                // This seeds the picker with the current text. Any alpha is dropped. Text the
                // converter rejects leaves the picker at its default colour.
                var currentColor = (Color)ColorConverter.ConvertFromString(txtBackgroundColor.Text);
                colorDialog.Color = System.Drawing.Color.FromArgb(currentColor.R, currentColor.G, currentColor.B);
            }
            catch { }

            if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var selectedColor = colorDialog.Color;
                // The chosen colour is written as #RRGGBB with upper-case hex digits, a form both
                // ColorConverter and CSS accept.
                var htmlColor = $"#{selectedColor.R:X2}{selectedColor.G:X2}{selectedColor.B:X2}";
                txtBackgroundColor.Text = htmlColor;
                btnBackgroundColor.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString(htmlColor));
                GenerateCode();
                UpdatePreview();
            }
        }

        private void OnFontColorClick(object sender, RoutedEventArgs e)
        {
            var colorDialog = new System.Windows.Forms.ColorDialog();
            
            // Set initial color
            try
            {
                var currentColor = (Color)ColorConverter.ConvertFromString(txtFontColor.Text);
                colorDialog.Color = System.Drawing.Color.FromArgb(currentColor.R, currentColor.G, currentColor.B);
            }
            catch { }

            if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var selectedColor = colorDialog.Color;
                // Formats the picked colour the same way as the background picker does.
                var htmlColor = $"#{selectedColor.R:X2}{selectedColor.G:X2}{selectedColor.B:X2}";
                txtFontColor.Text = htmlColor;
                btnFontColor.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString(htmlColor));
                GenerateCode();
                UpdatePreview();
            }
        }

        private void GenerateCode()
        {
            try
            {
                // Safely get text values with null checks
                var phoneNumber = txtPhoneNumber?.Text?.Trim() ?? "";
                var buttonText = txtButtonText?.Text?.Trim() ?? "";
                var backgroundColor = txtBackgroundColor?.Text?.Trim() ?? "#28a745";
                var fontColor = txtFontColor?.Text?.Trim() ?? "#ffffff";
                var fontSize = txtFontSize?.Text?.Trim() ?? "16";
                var borderRadius = txtBorderRadius?.Text?.Trim() ?? "8";
                var padding = txtPadding?.Text?.Trim() ?? "12";

                // Remove spaces and special characters from phone number for tel: URL
                var cleanPhoneNumber = System.Text.RegularExpressions.Regex.Replace(phoneNumber, @"[^\d+()-]", "").Replace(" ", "");
                
                // Calculate hover color by darkening the background color
                var hoverColor = DarkenColor(backgroundColor, 20);

                // Generate clean HTML button code
                var buttonStyle = $"display: inline-flex; align-items: center; text-decoration: none; color: {fontColor}; background-color: {backgroundColor}; padding: {padding}px; border-radius: {borderRadius}px; font-size: {fontSize}px; transition: background-color 0.3s ease; border: none; cursor: pointer;";
                // Values go into the CSS as typed, with "px" appended to the numbers. An empty
                // size field yields just "px". A named colour such as "red" passes through
                // unchanged.
                var htmlCode = $"<a href=\"tel:{cleanPhoneNumber}\" style=\"{buttonStyle}\" onmouseover=\"this.style.backgroundColor='{hoverColor}'\" onmouseout=\"this.style.backgroundColor='{backgroundColor}'\">{buttonText}</a>";
                
                // Update generated code with null check
                if (txtGeneratedCode != null)
                {
                    txtGeneratedCode.Text = htmlCode;
                    GeneratedHtmlCode = htmlCode;
                }
            }
            catch (Exception ex)
            {
                // Handle any errors gracefully
                if (txtGeneratedCode != null)
                {
                    // Only the text box shows the error. GeneratedHtmlCode is left as it was.
                    txtGeneratedCode.Text = $"Error generating code: {ex.Message}";
                }
            }
        }

        private void UpdatePreview()
        {
            try
            {
                // Safely get text values with null checks
                var buttonText = txtButtonText?.Text?.Trim() ?? Properties.Resources.CallButtonDialog_UpdatePreview_CallNow;
                var backgroundColor = txtBackgroundColor?.Text?.Trim() ?? "#28a745";
                var fontColor = txtFontColor?.Text?.Trim() ?? "#ffffff";
                var fontSize = txtFontSize?.Text?.Trim() ?? "16";
                var borderRadius = txtBorderRadius?.Text?.Trim() ?? "8";
                var padding = txtPadding?.Text?.Trim() ?? "12";

                // Only update if controls are initialized
                if (previewButton != null && previewText != null)
                {
                    previewText.Text = buttonText;
                    
                    // Update color indicators
                    try
                    {
                        // If either colour does not parse, the catch skips the remaining colour
                        // updates, so the preview keeps its previous colours.
                        previewButton.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString(backgroundColor));
                        previewText.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(fontColor));
                        
                        if (btnBackgroundColor != null)
                        {
                            btnBackgroundColor.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString(backgroundColor));
                        }
                        if (btnFontColor != null)
                        {
                            btnFontColor.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString(fontColor));
                        }
                    }
                    catch
                    {
                        // Ignore color conversion errors
                    }
                    
                    // Update font size
                    if (double.TryParse(fontSize, out double fontSizeValue) && fontSizeValue > 0)
                    {
                        previewText.FontSize = fontSizeValue;
                    }
                    
                    // Update padding
                    if (double.TryParse(padding, out double paddingValue) && paddingValue >= 0)
                    {
                        previewButton.Padding = new Thickness(paddingValue);
                    }
                    
                    // Update border radius
                    if (double.TryParse(borderRadius, out double borderRadiusValue) && borderRadiusValue >= 0)
                    {
                        previewButton.CornerRadius = new CornerRadius(borderRadiusValue);
                    }
                }
            }
            catch
            {
                // Ignore preview update errors
            }
        }

        private void OnPreviewMouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                // Change background color on hover
                var backgroundColor = txtBackgroundColor?.Text?.Trim() ?? "#28a745";
                // This mirrors the onmouseover effect in the generated markup. The preview darkens
                // by the same 20 percent.
                var hoverColor = DarkenColor(backgroundColor, 20);
                previewButton.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString(hoverColor));
            }
            catch
            {
                // Ignore hover effects errors
            }
        }

        private void OnPreviewMouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                // Restore original background color
                var backgroundColor = txtBackgroundColor?.Text?.Trim() ?? "#28a745";
                previewButton.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString(backgroundColor));
            }
            catch
            {
                // Ignore hover effects errors
            }
        }

        /// <summary>
        /// Scales each RGB channel by (100 - percent)/100 and truncates. With #28a745 and 20, the
        /// factor is 0.8: R 40 becomes 32 (20), G 167 becomes 133 (85), B 69 becomes 55 (37),
        /// giving #208537. Alpha is dropped. Any colour name the converter accepts comes back as
        /// hex.
        /// </summary>
        private string DarkenColor(string hexColor, int percent)
        {
            try
            {
                var color = (Color)ColorConverter.ConvertFromString(hexColor);
                double factor = (100 - percent) / 100.0;
                
                byte r = (byte)(color.R * factor);
                byte g = (byte)(color.G * factor);
                byte b = (byte)(color.B * factor);
                
                return $"#{r:X2}{g:X2}{b:X2}";
            }
            catch
            {
                // On a parse failure the input is returned unchanged, so the hover colour equals
                // the normal colour.
                return hexColor; // Return original if conversion fails
            }
        }

        private void OnPreviewClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // No null check is used here because the controls exist by the time a click can
            // happen.
            var phoneNumber = txtPhoneNumber.Text.Trim();
            if (!string.IsNullOrEmpty(phoneNumber))
            {
                try
                {
                    var cleanPhoneNumber = System.Text.RegularExpressions.Regex.Replace(phoneNumber, @"[^\d+()-]", "").Replace(" ", "");
                    // Starting a tel: URI hands it to whatever handler the shell has registered
                    // for that scheme. Failures such as no handler are swallowed.
                    System.Diagnostics.Process.Start("tel:" + cleanPhoneNumber);
                }
                catch
                {
                    // Handle phone call errors gracefully
                }
            }
        }

        private void OnCopyCodeClick(object sender, RoutedEventArgs e)
        {
            try
            {
                // This copies whatever the box shows, which may be the error message from
                // GenerateCode. The success message appears only if SetText does not throw.
                System.Windows.Clipboard.SetText(txtGeneratedCode.Text);
                MessageBox.Show(Properties.Resources.CallButtonDialog_OnCopyCodeClick_CodeCopiedToClipboard, Properties.Resources.CallButtonDialog_OnCopyCodeClick_Success, MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception)
            {
                // Handle clipboard errors
            }
        }

        private void OnOKClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            this.Close();
        }

        private void OnCancelClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            this.Close();
        }
    }
}
