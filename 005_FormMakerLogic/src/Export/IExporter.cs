/*
 * Interfaces for rewriting exported HTML and for producing or saving form HTML.
 */
namespace FormMakerLogic.Export
{
    public interface IExportStrategy
    {
        string Apply(string html);
    }

    public interface IExporter
    {
        string GenerateHtml(bool isHtmlExport = true);

        void ExportToFile(string fileName, bool isHtmlExport = true);
    }
}
