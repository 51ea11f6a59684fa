/*
 * Tests how ExcelManager turns the workbooks in TestEnv.Folder into ExcelSheetInfo objects. The
 * fixtures are one .xls file, one .xlsx file and a workbook built on the spot with NPOI. Each test
 * resets the environment first and reaches the sheets through TestEnv.Parse or TestEnv.Sheet. The
 * sheets are then checked for name, columns, .NET and database types, primary key and rows.
 * Together the tests fix the layout the parser expects: column names in the second row, types in
 * the third and data from the sixth.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using ResourceTools;
using Xunit;

namespace ResourceTools.Tests
{
    public class ExcelParseTests
    {
        [Fact]
        public void BothWorkbookKindsParseIntoSheetsWithColumnsTypesKeyAndRows()
        {
            TestEnv.Reset();
            List<ExcelSheetInfo> sheets = TestEnv.Parse();

            // Sheets are found by sheet name, not file name. They are sorted here because the
            // listing order is not part of the contract.
            Assert.Equal(new[] { "q_item", "q_monster" }, sheets.Select(v => v.Name).OrderBy(v => v));

            ExcelSheetInfo item = sheets.Single(v => v.Name == "q_item");
            Assert.Equal("items.xls", item.FileInfo.Name);
            Assert.Equal("物品表", item.Explain);
            Assert.False(item.IsDisorder);
            Assert.Equal(new[] { "id", "name", "icon", "price" }, item.DataTable.Columns.Cast<System.Data.DataColumn>().Select(v => v.ColumnName));
            // Price is long because 99999999999 needs more than 32 bits; a cell type that is too
            // narrow would lose it.
            Assert.Equal(new[] { typeof(int), typeof(string), typeof(string), typeof(long) }, item.DataTable.Columns.Cast<System.Data.DataColumn>().Select(v => v.DataType));
            Assert.Equal("id", item.DataTable.PrimaryKey.Single().ColumnName);
            // DataFieldType keeps the declared database type apart from the .NET column type: name
            // is a string in the DataTable but varchar of size 32 here.
            Assert.Equal("varchar", item.DataFieldType["name"].Name);
            Assert.Equal(32, item.DataFieldType["name"].Size);
            Assert.Equal(3, item.DataTable.Rows.Count);
            Assert.Equal("铁剑", item.DataTable.Rows[1]["name"]);
            Assert.Equal(99999999999L, item.DataTable.Rows[2]["price"]);

            ExcelSheetInfo monster = sheets.Single(v => v.Name == "q_monster");
            Assert.Equal("monsters.xlsx", monster.FileInfo.Name);
            Assert.True(monster.IsDisorder);
            Assert.Equal("drops", monster.DataTable.Columns[3].ColumnName);
            // ColumnName and Caption differ for drops, so code that needs the full header text
            // must read Caption.
            Assert.Equal("drops说明>List_Drop", monster.DataTable.Columns[3].Caption);
            Assert.Equal(typeof(long), monster.DataTable.Columns["hp"].DataType);
            Assert.Equal("text", monster.DataFieldType["name"].Name);
            Assert.Equal("史莱姆", monster.DataTable.Rows[0]["name"]);
        }

        [Fact]
        public void ListingTheFolderAgainKeepsTheParsedSheets()
        {
            TestEnv.Reset();
            // Right after Reset nothing has been parsed, and asking for the sheets gives an empty
            // list instead of parsing then.
            Assert.Empty(ExcelManager.GetMe().GetSheetInfos(null));

            TestEnv.Parse();
            // Listing the folder again must keep the sheets already parsed: two files and still
            // two sheets.
            ExcelManager.GetMe().LoadFileInfos();

            Assert.Equal(2, ExcelManager.GetMe().GetAllFileInfos().Count);
            Assert.Equal(2, ExcelManager.GetMe().GetSheetInfos(null).Count);
        }

        [Fact]
        public void ASheetWithoutExplanationRowsStillParses()
        {
            TestEnv.Reset();
            IWorkbook book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("q_plain");
            // Rows 3 and 4 are never created, so the explanation rows are missing, and the data
            // starts at row 5.
            sheet.CreateRow(0).CreateCell(0).SetCellValue(1);
            sheet.CreateRow(1).CreateCell(0).SetCellValue("id");
            sheet.CreateRow(2).CreateCell(0).SetCellValue("int");
            sheet.CreateRow(5).CreateCell(0).SetCellValue(7);
            sheet.CreateRow(6).CreateCell(0).SetCellValue(8);
            using (FileStream stream = File.Create(TestEnv.Folder + "plain.xlsx"))
            {
                book.Write(stream);
            }

            ExcelSheetInfo plain = TestEnv.Sheet("q_plain");

            // With no explanation rows, the sheet's Explain falls back to its name and each
            // field's Explain falls back to its column name.
            Assert.Equal("q_plain", plain.Explain);
            Assert.Equal("id", plain.DataFieldType["id"].Explain);
            Assert.Equal(new[] { 7, 8 }, plain.DataTable.Rows.Cast<System.Data.DataRow>().Select(v => (int)v["id"]));
        }

        [Fact]
        public void WithoutLoadDataOnlyTheColumnsAreKept()
        {
            // With loadData false, the sheet still yields its four columns but no rows.
            TestEnv.Reset(loadData: false);
            ExcelSheetInfo item = TestEnv.Sheet("q_item");

            Assert.Equal(4, item.DataTable.Columns.Count);
            Assert.Equal(0, item.DataTable.Rows.Count);
        }
    }
}
