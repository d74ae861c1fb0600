using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml.Packaging;
using System.Data;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Spreadsheet;
using TikaOnDotNet.TextExtraction;
using System.Text.RegularExpressions;
using System.Collections;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Text extraction for spreadsheet and presentation files; the static methods join each cell or
    /// paragraph with "§§" so callers can split the pieces apart again.
    /// </summary>
    public class excelOrPowerPointParse
    {
        public static string extractTextWithTika(string path)
        {
            // Tika picks the parser from the file itself, which covers formats the Open XML
            // readers here do not, such as legacy binary files.
            TextExtractor textExtractor = new TextExtractor();
            return textExtractor.Extract(path).Text;
        }

        public static string extractTextXlsx(string path)
        {
            StringBuilder result = new StringBuilder();
            // FileShare.ReadWrite lets the file be read while another program, such as the
            // spreadsheet application, still holds it open for writing.
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (SpreadsheetDocument document = SpreadsheetDocument.Open(fs, false))
                {
                    IEnumerable<Sheet> sheets = document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>();

                    foreach (Sheet sheet in sheets)
                    {
                        string relationshipId = sheet.Id.Value;
                        // A chart sheet's part is not a worksheet part and holds no cells.
                        WorksheetPart worksheetPart = document.WorkbookPart.GetPartById(relationshipId) as WorksheetPart;
                        if (worksheetPart == null)
                            continue;
                        Worksheet worksheet = worksheetPart.Worksheet;
                        SheetData sheetData = worksheet.GetFirstChild<SheetData>();
                        IEnumerable<Row> rows = sheetData.Descendants<Row>();

                        foreach (Row r in rows)
                        {
                            foreach (Cell c in r.Descendants<Cell>())
                            {
                                // Cells are visited in document order across every sheet; an empty
                                // cell still adds its "§§" separator, so positions stay countable
                                // within a row.
                                string cd = GetCellValue(document, c);
                                result.Append(cd);
                                result.Append("§§");
                            }
                        }
                    }
                }
                return result.ToString();
            }
        }

        public static string extractTextPptx(string path)
        {
            StringBuilder result = new StringBuilder();
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (PresentationDocument document = PresentationDocument.Open(fs, false))
                {
                    PresentationPart presentationPart = document.PresentationPart;
                    foreach (var slide in presentationPart.SlideParts)
                    {
                        // Each Drawing paragraph gives one separated piece, so a multi-line text
                        // box yields several pieces.
                        foreach (var text in slide.Slide.Descendants<DocumentFormat.OpenXml.Drawing.Paragraph>())
                        {
                            result.Append(text.InnerText);
                            result.Append("§§");
                        }
                    }
                }
                return result.ToString();
            }
        }

        public void Read2007Xlsx()
        {
            try
            {
                DataTable dt1 = new DataTable();
                //Lets open the existing excel file and read through its content . Open the excel using openxml sdk
                using (SpreadsheetDocument doc = SpreadsheetDocument.Open(@"D:\File.xlsx", false))
                {
                    //retrieve a reference to the 1st Sheet in Sheets collections
                    Sheet theSheet = doc.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>().First();

                    //statement to get the worksheet object by using the sheet id
                    string relationshipID = theSheet.Id;
                    WorksheetPart wsPart = (WorksheetPart)doc.WorkbookPart.GetPartById(relationshipID);
                    Worksheet workSheet = wsPart.Worksheet;
                    SheetData excelSheetData = workSheet.GetFirstChild<SheetData>();

                    //statement to read the content of the excel. Get all the rows in the sheet      
                    IEnumerable<Row> rows = excelSheetData.Descendants<Row>();
                    // The header row names the columns; an empty header cell still gets its
                    // column, so the names after it keep their places.
                    foreach (Cell cell in rows.ElementAt(0))
                    {
                        while (dt1.Columns.Count < GetColumnIndexFromName(GetColumnName(cell.CellReference)) - 1)
                            dt1.Columns.Add();
                        //Add Columns to the DataTable
                        dt1.Columns.Add(GetCellValue(doc, cell));
                    }

                    foreach (Row exrow in rows)
                    {
                        DataRow tempRow = dt1.NewRow();
                        int columnIndex = 0;
                        foreach (Cell cell in exrow.Descendants<Cell>())
                        {
                            //Kolon numarasını ayıklayacak kod. Numberlamaya 1'den değil 0'dan başlatıyoruz.
                            int cellColumnIndex = (int)GetColumnIndexFromName(GetColumnName(cell.CellReference));
                            // Cell references are one-based ("C" gives 3) while DataRow columns
                            // are zero-based, so "C" lands in column 2.
                            cellColumnIndex--;
                            // A cell right of the last header cell gets a column of its own.
                            while (dt1.Columns.Count <= cellColumnIndex)
                                dt1.Columns.Add();
                            //tempRow arrayından herhangi bir değer atla
                            if (columnIndex < cellColumnIndex)
                            {
                                // Spreadsheet rows omit empty cells, so a row holding only A1 and
                                // C1 would otherwise put C1's value into column B; the gap is
                                // filled with empty strings first.
                                do
                                {
                                    tempRow[columnIndex] = "";
                                    columnIndex++;
                                } while (columnIndex < cellColumnIndex);
                            }
                            tempRow[columnIndex] = GetCellValue(doc, cell);
                            columnIndex++;
                        }
                        dt1.Rows.Add(tempRow);
                    }
                }
                // The first sheet row was read both as the column headers and as a data row, so
                // its data copy is removed here.
                dt1.Rows.RemoveAt(0);
            }
            catch (Exception)
            {
                throw;
            }

        }

        // Given a cell name, parses the specified cell to get the column name.
        public static string GetColumnName(string cellReference)
        {
            // Create a regular expression to match the column name portion of the cell name. 
            Regex regex = new Regex("[A-Za-z]+");
            Match match = regex.Match(cellReference);
            return match.Value;
        }

        // Given just the column name (no row index), 
        // it will return the one based column index.
        public static int? GetColumnIndexFromName(string columnName)
        {
            int num = 0;
            int pow = 1;
            for (int i = columnName.Length - 1; i >= 0; i--)
            {
                // Base-26 with digits A=1..Z=26, read from the right: "AB" gives 2*1 + 1*26 = 28.
                // Only upper-case letters give correct values, though GetColumnName also matches
                // lower case; an empty name returns 0.
                num += (columnName[i] - 'A' + 1) * pow;
                pow *= 26;
            }

            return num;
        }

        //Funciton that returns the string value of a specific cell
        public static string GetCellValue(SpreadsheetDocument document, Cell cell)
        {
            SharedStringTablePart stringTablePart = document.WorkbookPart.SharedStringTablePart;

            // A cell with no stored value, such as a styled but empty cell, yields an empty string
            // rather than null, so callers can append it directly.
            if (cell.CellValue == null)
            {
                return "";
            }

            string value = cell.CellValue.InnerText;

            if (cell.DataType != null && cell.DataType.Value == CellValues.SharedString)
            {
                // For shared-string cells the stored value is an index into the workbook's shared
                // string table, not the text itself; other types return the raw stored value, so
                // numbers and dates come back unformatted.
                return stringTablePart.SharedStringTable.ChildElements[Int32.Parse(value)].InnerText;
            }
            else
            {
                return value;
            }
        }
    }
}
