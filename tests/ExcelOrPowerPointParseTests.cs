/*
 * Checks excelOrPowerPointParse against small Office files that are built with the Open XML SDK in
 * a fresh temporary folder. It also checks the column-reference helpers against fixed strings.
 * Each expected text is a run of pieces, and each piece is followed by §§.
 */
using System;
using System.IO;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using TaggerLibCSharp;
using Xunit;
using A = DocumentFormat.OpenXml.Drawing;
using P = DocumentFormat.OpenXml.Presentation;

namespace TaggerLibCSharp.Tests
{
    public class ExcelOrPowerPointParseTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder, which
        /// Dispose removes with everything in it.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public ExcelOrPowerPointParseTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void extractTextXlsx_gives_every_cell_of_every_sheet_in_order()
        {
            var path = Path.Combine(folder, "book.xlsx");
            // The package is written out when the using block disposes it, so parsing comes after
            // the block.
            using (var doc = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                var workbookPart = doc.AddWorkbookPart();
                workbookPart.Workbook = new Workbook();
                // Shared-string indexes count from 0: index 1 is beta and index 0 is alpha.
                workbookPart.AddNewPart<SharedStringTablePart>().SharedStringTable = new SharedStringTable(
                    new SharedStringItem(new Text("alpha")), new SharedStringItem(new Text("beta")));
                var sheets = workbookPart.Workbook.AppendChild(new Sheets());
                // A shared-string index, a raw number, and a cell with no value at all.
                addSheet(workbookPart, sheets, 1, new Row(
                    new Cell { CellReference = "A1", DataType = CellValues.SharedString, CellValue = new CellValue("1") },
                    new Cell { CellReference = "B1", CellValue = new CellValue("42") },
                    new Cell { CellReference = "C1" }));
                // A chart sheet holds no cells and is passed over.
                var chartsheetPart = workbookPart.AddNewPart<ChartsheetPart>();
                chartsheetPart.Chartsheet = new Chartsheet();
                // The chart sheet is listed between the two worksheets, and the expected text
                // shows it adds no piece there.
                sheets.Append(new Sheet { Id = workbookPart.GetIdOfPart(chartsheetPart), SheetId = 3, Name = "Chart" });
                addSheet(workbookPart, sheets, 2, new Row(
                    new Cell { CellReference = "A1", DataType = CellValues.SharedString, CellValue = new CellValue("0") }));
            }

            // Traced: Sheet1 gives beta from index 1, then 42 as it stands, then an empty piece
            // for C1, hence the doubled §§. The chart sheet adds nothing, and Sheet2 gives alpha
            // from index 0.
            Assert.Equal("beta§§42§§§§alpha§§", excelOrPowerPointParse.extractTextXlsx(path));
        }

        private static void addSheet(WorkbookPart workbookPart, Sheets sheets, uint id, Row row)
        {
            var worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
            // Each sheet holds one row; the Sheet entry finds its part by the relationship id.
            worksheetPart.Worksheet = new Worksheet(new SheetData(row));
            sheets.Append(new Sheet { Id = workbookPart.GetIdOfPart(worksheetPart), SheetId = id, Name = "Sheet" + id });
        }

        [Fact]
        public void extractTextPptx_gives_one_piece_per_paragraph()
        {
            var path = Path.Combine(folder, "slides.pptx");
            using (var doc = PresentationDocument.Create(path, PresentationDocumentType.Presentation))
            {
                var presentationPart = doc.AddPresentationPart();
                presentationPart.Presentation = new P.Presentation();
                addSlide(presentationPart, "title");
                addSlide(presentationPart, "first line", "second line");
            }

            // Each paragraph is its own piece even within one slide, and the slides follow the
            // order in which their parts were added.
            Assert.Equal("title§§first line§§second line§§", excelOrPowerPointParse.extractTextPptx(path));
        }

        private static void addSlide(PresentationPart presentationPart, params string[] paragraphs)
        {
            var body = new P.TextBody(new A.BodyProperties());
            foreach (var paragraph in paragraphs)
            {
                // One run per paragraph, so a piece is exactly that paragraph's text.
                body.Append(new A.Paragraph(new A.Run(new A.Text(paragraph))));
            }
            presentationPart.AddNewPart<SlidePart>().Slide = new P.Slide(new P.CommonSlideData(new P.ShapeTree(new P.Shape(body))));
        }

        [Fact]
        public void extractTextWithTika_reads_a_text_file()
        {
            var path = Path.Combine(folder, "notes.txt");
            File.WriteAllText(path, "tagged notes");

            // A plain-text file comes back unchanged, with no §§ after it.
            Assert.Equal("tagged notes", excelOrPowerPointParse.extractTextWithTika(path));
        }

        [Fact]
        public void column_helpers_split_and_number_cell_references()
        {
            Assert.Equal("AB", excelOrPowerPointParse.GetColumnName("AB12"));
            // GetColumnName keeps the letters of AB12. AB numbers as 1 x 26 + 2 = 28, with A as 1,
            // and an empty name gives 0.
            Assert.Equal(28, excelOrPowerPointParse.GetColumnIndexFromName("AB"));
            Assert.Equal(0, excelOrPowerPointParse.GetColumnIndexFromName(""));
        }
    }
}
