using System;
using System.Text.RegularExpressions;

namespace FormMakerLogic.Validation
{
    public class URLValidator : IValidator
    {
        public ValidationResult Validate(Object obj)
        {
            String url = (String)obj;
            Regex regex = new Regex("(^http://)|(^https://)");
            if (regex.IsMatch(url))
            {
                return new ValidationResult(true);

            }
            return new ValidationResult(false, LogicResources.URLmustStartWith);
        }

    }
}
