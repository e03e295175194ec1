// Stand-in for Word's interop assembly (Microsoft.Office.Interop.Word): the members the add-in uses,
// with Word's values. Program.cs implements them.
namespace Microsoft.Office.Interop.Word
{
  public enum WdExportFormat { wdExportFormatPDF = 17 }
  public enum WdExportOptimizeFor { wdExportOptimizeForPrint = 0 }
  public enum WdExportRange { wdExportAllDocument = 0 }
  public enum WdExportItem { wdExportDocumentContent = 0 }
  public enum WdExportCreateBookmarks { wdExportCreateNoBookmarks = 0 }

  public interface _Application
  {
    _Document ActiveDocument { get; }
  }

  public interface _Document
  {
    string FullName { get; }
    void Save();
    void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport,
      WdExportOptimizeFor OptimizeFor, WdExportRange Range, int From, int To, WdExportItem Item,
      bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks, bool DocStructureTags,
      bool BitmapMissingFonts, bool UseISO19005_1, object FixedFormatExtClassPtr);
  }
}
