/*
 * Contract for an object that returns a list of placeholder data.
 */
using System.Collections.Generic;

namespace FormMakerLogic.Placeholder
{
    public interface IPlaceHolderProvider
    {
        List<PlaceholderData> GetPlaceholders();
    }
}
