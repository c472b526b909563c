using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using ObtaTix;
using Xunit;

namespace Tests.ObtaTix
{
    public class MDTests
    {
        /// <summary>Answers the save dialog as a person would: types the file name and presses Save.</summary>
        private static Timer AnswerSaveDialog(string path)
        {
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                {
                    if (form.Text != "Save As") continue;
                    timer.Stop();
                    foreach (Control c in form.Controls)
                    {
                        if (c is ComboBox && c.Text == "Excel 2007 File(*.xlsx)") continue;
                        if (c is ComboBox && !(c.GetType().Name == "DirComboBox")) { c.Text = path; break; }
                    }
                    foreach (Control c in form.Controls)
                        if (c is Button && c.Text == "Save") ((Button)c).PerformClick();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void Export_Dt_Excel_App_writes_the_table_to_the_chosen_workbook()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            DataTable dt = new DataTable();
            dt.Columns.Add("商品名称", typeof(string));
            dt.Columns.Add("数量", typeof(int));
            dt.Rows.Add("苹果", 3);
            dt.Rows.Add("O'Brien", 12);

            // The wait form's image is read once beforehand, so the export can't end (and abort the wait thread) while
            // that thread is still in the resource reader.
            typeof(MD).Assembly.GetType("ObtaTix.My.Resources.Resources")
                .GetProperty("Export", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
            using (AnswerSaveDialog(path))
            {
                MD.Export_Dt_Excel_App(dt);
            }

            Assert.True(File.Exists(path));
            using (FileStream fs = File.OpenRead(path))
            {
                ISheet sheet = new XSSFWorkbook(fs).GetSheet("sheet1");
                Assert.Equal("商品名称", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("数量", sheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.True(sheet.GetRow(0).GetCell(0).CellStyle.GetFont(sheet.Workbook).IsBold);
                Assert.Equal("苹果", sheet.GetRow(1).GetCell(0).StringCellValue);
                Assert.Equal(12, sheet.GetRow(2).GetCell(1).NumericCellValue);
                Assert.Null(sheet.GetRow(3));
            }
            File.Delete(path);
        }

        [Fact]
        public void List_pro_keeps_every_process_for_ALL_and_only_the_named_ones_otherwise()
        {
            MD.list_pro("ALL");
            Assert.True(MD.Pro_dt.Rows.Count > 1);

            string self = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
            MD.list_pro(self);
            Assert.NotEmpty(MD.Pro_dt.Rows);
            foreach (DataRow row in MD.Pro_dt.Rows)
                Assert.Equal(self.ToUpper(), row["Pro_Name"].ToString().ToUpper());
        }
    }
}
