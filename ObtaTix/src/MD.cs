/*
 * Static helpers for a WinForms app: export a DataTable to Excel in two ways, read a worksheet
 * into a DataSet, list and stop processes, show file dialogs, double single quotes, and show a
 * wait window on a second thread. Export_Excel checks size limits and then routes to either the
 * OLE DB export or the Excel automation export, based on row count and the user's answer. Both
 * exports set the static Wait_Image and Wait_Title before starting a thread that runs
 * Waitting_frm, which reads those fields, and abort that thread once done. kill_pro only stops
 * processes that also appear in Pro_dt, so list_pro must fill that table first.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace ObtaTix
{
    public static class MD
    {
        #region 通用变量
        /// <summary>
        /// Caption used by Info_Msg_Box and by the row-count prompt in Export_Excel.
        /// </summary>
        public static string db_label = "物联管家服务端";
        /// <summary>
        /// Row count above which Export_Excel asks which export to use; at or below it the
        /// automation export runs without asking.
        /// </summary>
        public static int Fast_Qty = 3000;
        #endregion

        #region 自定义函数

        /// <summary>
        /// Picks the picture Waitting_frm puts on the wait window: Loading shows the loading image,
        /// anything else the export image.
        /// </summary>
        public enum Wait_Image_list
        {
            Export,
            Loading
        }
        /// <summary>
        /// Shared with the wait thread, which reads both fields once when it starts, so they must
        /// be assigned before Thread.Start.
        /// </summary>
        public static Wait_Image_list Wait_Image;
        public static string Wait_Title;

        //==============================================================================
        //名称: Export_Dt_Excel
        //备注:DataTable导出到Excel
        //==============================================================================

        public static void Export_Dt_Excel(DataTable dt)
        {
            // Created before the try so the finally block can dispose them on every path,
            // including the early return after a cancelled dialog.
            OleDbConnection mycon = new OleDbConnection();

            OleDbCommand mycmd = new OleDbCommand();

            // Stays null until the thread is created, which lets the catch block tell whether
            // there is a thread to abort.
            System.Threading.Thread Wait = null;

            try
            {
                string file_path;

                file_path = Save_FileName("Excel File(*.xls)|*.xls|All(*.*)|*.*");

                // An empty path means the save dialog was cancelled; the return still runs the
                // finally block, which closes the never-opened connection and resets the cursor.
                if (file_path.Length == 0)
                {
                    return;
                }

                // Removing an existing file first means CREATE TABLE below writes into a new file
                // rather than one that may already hold a Sheet1.
                if (System.IO.File.Exists(file_path))
                {
                    System.IO.File.Delete(file_path);
                }

                Cursor.Current = Cursors.WaitCursor;

                //启动线程
                Wait_Image = Wait_Image_list.Export;
                Wait_Title = "导出中，请稍等...";
                // The thread runs Waitting_frm, whose ShowDialog keeps a modal window open on that
                // thread while this one does the export.
                Wait = new System.Threading.Thread(Waitting_frm);

                Wait.Start();

                // Yields the rest of this time slice so the wait thread gets a chance to start
                // before the export work begins.
                System.Threading.Thread.Sleep(0);


                // Excel 8.0 writes the .xls format, and hdr=yes makes the first sheet row hold the
                // column names from CREATE TABLE.
                mycon.ConnectionString = "provider=microsoft.jet.oledb.4.0;data source=" + file_path + ";" +
                                    "extended properties=\"excel 8.0;hdr=yes;\"";

                mycon.Open();

                mycmd.Connection = mycon;
                mycmd.CommandType = CommandType.Text;

                // Every column is declared text, so all values land as strings. Example: captions
                // A and B give "create table Sheet1([A] text,[B] text)"; a table with no columns
                // leaves the statement unclosed and ExecuteNonQuery throws into the catch.
                string create_table_sql = "create table Sheet1(";

                //创建表
                for (int i = 0; i <= dt.Columns.Count - 1; i++)
                {
                    if (i != dt.Columns.Count - 1)
                    {
                        create_table_sql += "[" + dt.Columns[i].Caption + "] text,";
                    }
                    else
                    {
                        create_table_sql += "[" + dt.Columns[i].Caption + "] text)";
                    }
                }

                mycmd.CommandText = create_table_sql;

                mycmd.ExecuteNonQuery();
                //插入数据
                string insert_sql;

                // For each row the placeholder list is rebuilt and the old parameters cleared. OLE
                // DB binds ? by position, so the @p names are only labels and AddWithValue order
                // must follow column order; three columns give "insert into Sheet1 values(?,?,?)".
                // Values go through ToString, so DBNull becomes an empty string.
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    insert_sql = "insert into Sheet1 values(";
                    mycmd.Parameters.Clear();
                    for (int l = 0; l <= dt.Columns.Count - 1; l++)
                    {
                        if (l != dt.Columns.Count - 1)
                        {
                            insert_sql += "?,";
                        }
                        else
                        {
                            insert_sql += "?)";
                        }
                        mycmd.Parameters.AddWithValue("@p" + l, dt.Rows[i][l].ToString());
                    }

                    mycmd.CommandText = insert_sql;

                    mycmd.ExecuteNonQuery();
                }
                // Ending the wait thread also ends its modal window once the last row is written.
                Wait.Abort();
            }
            catch (Exception ex)
            {
                if (Wait != null)
                {
                    Wait.Abort();
                }
                // TargetSite names the method in which the exception was thrown, shown under the
                // message text.
                Microsoft.VisualBasic.Interaction.MsgBox(
                    "Export error：" + ex.Message + "\r\n\r\nError message：" + ex.TargetSite.ToString(),
                    Microsoft.VisualBasic.MsgBoxStyle.Information, "：" + ex.Source);
            }
            finally
            {
                // Runs after success, failure or the early return, so the cursor is always put
                // back to default.
                mycmd.Dispose();

                mycon.Close();
                mycon.Dispose();
                Cursor.Current = Cursors.Default;
            }
        }


        //==============================================================================
        //名称: Export_Dt_Excel_App
        //备注:DataTable导出到Excel
        //==============================================================================

        public static void Export_Dt_Excel_App(DataTable dt)
        {
            // Null until Workbooks.Add succeeds, so the finally block only closes a workbook that
            // exists.
            Excel.Workbook xlWorkBook = null;
            Excel.Worksheet xlWorkSheet;

            // Starts an Excel instance through COM; the finally block quits it on every path, even
            // when the user cancels the dialog.
            Excel.Application Exl1 = new Excel.ApplicationClass();

            try
            {
                string file_type, file_path;

                // Version 12.0 and later offer .xlsx. Older versions fall back to the .xls filter.
                if (double.Parse(Exl1.Version, System.Globalization.CultureInfo.InvariantCulture) >= 12)
                {
                    file_type = "Excel 2007 File(*.xlsx)|*.xlsx";  //Excel 2007
                }
                else
                {
                    file_type = "Excel 2003 File(*.xls)|*.xls";  //Excel 2003
                }

                // The empty-path check comes after this delete; File.Exists returns false for an
                // empty string, so a cancelled dialog deletes nothing.
                file_path = Save_FileName(file_type);
                if (System.IO.File.Exists(file_path))
                {
                    System.IO.File.Delete(file_path);
                }

                Cursor.Current = Cursors.WaitCursor;
                // A cancelled dialog skips the whole export and goes straight to the finally
                // block.
                if (file_path.Length > 0)
                {
                    //启动线程
                    Wait_Image = Wait_Image_list.Export;
                    Wait_Title = "导出中，请稍等...";
                    System.Threading.Thread Wait = new System.Threading.Thread(Waitting_frm);

                    Wait.Start();

                    System.Threading.Thread.Sleep(0);

                    try
                    {
                        // PageIndex is the sheet row last written: row 1 holds the headers and
                        // data starts at row 2. Cell is the 1-based column counter.
                        int PageIndex = 1;
                        int Cell = 0;


                        xlWorkBook = Exl1.Workbooks.Add(Type.Missing);
                        xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets["sheet1"];

                        string Ysgs = "";

                        //取得客户数据表的列(字段)

                        foreach (DataColumn Tdatacol in dt.Columns)
                        {
                            // Exl1.Cells refers to the active sheet of the application, which is
                            // the sheet of the workbook just added.
                            Cell += 1;
                            Exl1.Cells[1, Cell] = Tdatacol.ColumnName;

                            ((Excel.Range)Exl1.Columns[Cell, Type.Missing]).ColumnWidth = 14;
                            ((Excel.Range)Exl1.Columns[Cell, Type.Missing]).Font.Size = 9;
                            //设置第一行的单元格内数据显示的格式，全部显示为文本格式

                            if (Tdatacol.DataType.ToString() == "System.String")
                            {
                                // "@" is Excel's text number format; it is applied to the whole
                                // column before data is written, so string values such as codes
                                // with leading zeros stay text.
                                Ysgs = "@";

                                ((Excel.Range)Exl1.Columns[Cell, Type.Missing]).Select();

                                ((Excel.Range)Exl1.Selection).NumberFormatLocal = Ysgs;
                            }
                        }

                        // Each row moves PageIndex down one. With two rows and three columns
                        // PageIndex ends at 3 and Cell at 3, so the border range below covers
                        // A1:C3 and the header range A1:C1.
                        foreach (DataRow Tdatarow in dt.Rows)
                        {
                            //详细数据赋值
                            PageIndex += 1;

                            Cell = 0;

                            foreach (DataColumn Tdatacol1 in dt.Columns)
                            {
                                Cell += 1;
                                // One COM call per cell, so the time grows with rows times
                                // columns.
                                Exl1.Cells[PageIndex, Cell] = Tdatarow[Tdatacol1.ColumnName];
                            }
                        }

                        //表头格式设计
                        xlWorkSheet.get_Range(xlWorkSheet.Cells[1, 1],
                               xlWorkSheet.Cells[1, Cell]).Interior.ColorIndex = 48;
                        // Cell still holds the column count from the last loop, which sets the
                        // right edge of the header range.
                        xlWorkSheet.get_Range(xlWorkSheet.Cells[1, 1],
                               xlWorkSheet.Cells[1, Cell]).Font.Bold = true;


                        //表格边框设计
                        xlWorkSheet.get_Range(xlWorkSheet.Cells[1, 1],
                               xlWorkSheet.Cells[PageIndex, Cell]).Borders.LineStyle = 1;

                        xlWorkSheet = null;

                        // Writes the workbook to the chosen path; xlNoChange keeps the current
                        // access mode.
                        xlWorkBook.SaveAs(file_path,
                                          Type.Missing,
                                          Type.Missing,
                                          Type.Missing,
                                          Type.Missing,
                                          Type.Missing,
                                          Excel.XlSaveAsAccessMode.xlNoChange,
                                          Type.Missing,
                                          Type.Missing,
                                          Type.Missing,
                                          Type.Missing,
                                          Type.Missing);
                        // Aborted only after SaveAs returns, so the wait window stays up for the
                        // whole write.
                        Wait.Abort();
                    }
                    catch (Exception ex)
                    {
                        // The wait thread is stopped first so the top-most wait window is gone
                        // before the message box appears.
                        Wait.Abort();
                        Info_Msg_Box(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches errors raised before the wait thread exists, such as a failed Version
                // parse or failed dialog.
                Info_Msg_Box(ex.Message);
            }
            finally
            {
                // Close(false) discards changes, so Excel shows no save prompt even when SaveAs
                // failed.
                if (xlWorkBook != null)
                {
                    xlWorkBook.Close(false, Type.Missing, Type.Missing);
                }
                xlWorkBook = null;
                xlWorkSheet = null;

                // Quit runs whether or not saving succeeded. The workbook is closed without
                // saving, so Excel shows no save prompt; setting the references to null and then
                // calling GC.Collect and waiting for the finalizers releases the COM references so
                // the Excel process can exit.
                Exl1.Quit();
                Exl1 = null;

                GC.Collect();
                GC.WaitForPendingFinalizers();

                Cursor.Current = Cursors.Default;
            }
        }

        //==============================================================================
        //名称: Export_Excel
        //备注:DataTable导出Excel
        //==============================================================================
        public static void Export_Excel(DataTable dt) //导出Excel
        {
            try
            {
                string Error_Msg = "";

                // Both limits are checked and their reasons joined, so a table over 30000 rows and
                // 255 columns reports both in one message.
                if (dt.Rows.Count > 30000)
                {
                    Error_Msg += "数据超过30000行,";
                }

                if (dt.Columns.Count > 255)
                {
                    Error_Msg += "列超过255列,";
                }
                if (Error_Msg.Length > 0)
                {
                    Info_Msg_Box("不能导出,原因：" + Error_Msg);
                }
                else
                {
                    // Above Fast_Qty, Yes runs the OLE DB export, No the automation export, and
                    // Cancel or closing the box exports nothing. Example: 5000 rows and Yes call
                    // Export_Dt_Excel; 2000 rows call Export_Dt_Excel_App without asking.
                    if (dt.Rows.Count > Fast_Qty)
                    {
                        switch (MessageBox.Show("数据超出3000行，请问确定要导出吗?",
                                                db_label,
                                                MessageBoxButtons.YesNoCancel,
                                                MessageBoxIcon.Question))
                        {
                            case DialogResult.Yes:
                                Export_Dt_Excel(dt);
                                break;
                            case DialogResult.No:
                                Export_Dt_Excel_App(dt);
                                break;
                            default:
                                return;
                        }
                    }
                    else
                    {
                        Export_Dt_Excel_App(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                Info_Msg_Box(ex.Message);
            }
        }

        //==============================================================================
        //名称: Import_File
        //备注:文件数据导入到Dataset
        //==============================================================================
        public static DataSet Import_File(string File_Name = "",
                                          string OLE_SQL_Txt = "SELECT '' as Error,* FROM [sheet1$] ")
        {
            // Stays null unless Fill succeeds, so callers get null after a cancelled dialog or any
            // error.
            DataSet Ds_Name = null;

            // A cancelled open dialog returns an empty name again, which the length check below
            // then skips.
            if (File_Name == "")
            {
                File_Name = Open_FileName("Excel File(97-2003)(*.xls)|*.xls|Excel File(2007)|*.xlsx");
            }

            DataSet Ds_res = new DataSet();

            string mylian = "";

            // .xls uses the Jet 4.0 provider and .xlsx the ACE 12.0 provider; any other extension
            // leaves the connection string empty, so Open throws and the error is shown. The
            // default query puts an empty Error column before all sheet columns.
            switch (Path.GetExtension(File_Name).ToUpper())
            {
                case ".XLS": //2003
                    mylian = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + File_Name + ";Extended Properties=Excel 8.0;";
                    break;
                case ".XLSX": //2007
                    mylian = "Provider=Microsoft.Ace.OleDb.12.0;Data Source=" + File_Name + ";Extended Properties=Excel 12.0;";
                    break;
            }

            OleDbConnection OLE_Con = new OleDbConnection(mylian);

            OleDbDataAdapter OLE_DA = new OleDbDataAdapter();

            try
            {
                if (File_Name.Length > 1)
                {
                    // Opening here makes a missing provider or unreadable file throw before Fill;
                    // Fill then opens and closes the closed connection on its own.
                    OLE_Con.Open();
                    OLE_DA.SelectCommand = new OleDbCommand(OLE_SQL_Txt, OLE_Con);

                    OLE_Con.Close();

                    OLE_DA.Fill(Ds_res, "Olb_File");
                    Ds_Name = Ds_res;
                }
            }
            catch (Exception ex)
            {
                Info_Msg_Box(ex.Message);
            }
            finally
            {
                // Ds_Name still references the filled DataSet, so clearing Ds_res does not affect
                // the returned value.
                OLE_Con = null;
                Ds_res = null;
                OLE_DA = null;
            }

            return Ds_Name;
        }

        //==============================================================================
        //名称: Info_Msg_Box
        //备注:信息提示窗体
        //==============================================================================
        public static Message Info_Msg_Box(string str)
        {
            // Always returns default(Message), which carries no information; the method is used
            // only for the box it shows.
            MessageBox.Show(str, db_label, MessageBoxButtons.OK, MessageBoxIcon.Information);

            return default(Message);
        }
        #endregion

        #region 系统函数
        //==============================================================================
        //名称: kill_pro
        //备注:停止进程
        //==============================================================================
        public static void kill_pro(string find_pro)
        {
            // A process is stopped only if its name matches case-insensitively and its exact name
            // and ID are both rows in Pro_dt. The filter compares text, since list_pro stores IDs
            // as strings; if list_pro never ran, the missing columns make Select throw into the
            // catch.
            try
            {
                Process p;
                Process[] Processes = Process.GetProcesses(); //获取当前进程

                for (int i = 0; i <= Processes.Length - 1; i++)
                {
                    p = Processes[i];

                    string Pro_Name, Pro_ID;
                    Pro_Name = p.ProcessName;
                    Pro_ID = p.Id.ToString();
                    if (p.ProcessName.ToUpper() == find_pro.ToUpper() &&
                        Pro_dt.Select(
                        "Pro_Name='" + Pro_Name + "' and Pro_ID='" + Pro_ID + "'").Length != 0)
                    {
                        Process p_ID; //杀进程ID

                        p_ID = Process.GetProcessById(Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Pro_ID));

                        // CloseMainWindow asks the process to close and returns false when it has
                        // no main window or the request could not be sent; only then is the
                        // process killed.
                        if (!p_ID.CloseMainWindow())
                        {
                            p.Kill();
                        }

                        // WaitForExit has no timeout, so this call returns only after the process
                        // has ended.
                        p_ID.WaitForExit(); //这个停止进程可以增加容错

                        p_ID.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // One exception, such as access denied on a process, ends the loop, so later
                // matching processes are left running.
                MessageBox.Show(ex.Message);
            }
        }

        //==============================================================================
        //名称: list_pro
        //备注:列出进程
        //==============================================================================
        public static DataTable Pro_dt = new DataTable();
        /// <summary>
        /// Fills Pro_dt, the table kill_pro checks. Columns are added on the first call only, and
        /// rows are cleared each call, so the table holds only the latest snapshot, with every
        /// value stored as a string.
        /// </summary>
        public static void list_pro(string find_pro)
        {
            try
            {
                if (Pro_dt.Columns.Count == 0)
                {
                    Pro_dt.Columns.Add("Pro_Name");
                    Pro_dt.Columns.Add("Pro_ID");
                    Pro_dt.Columns.Add("优先级");
                    Pro_dt.Columns.Add("占用内存");
                }

                Process[] dt_pro = Process.GetProcesses();
                //清空行
                Pro_dt.Clear();

                foreach (Process Vdt in dt_pro)
                {
                    // A row is built for every process, but rows that fail the name filter are
                    // never added and are simply discarded.
                    DataRow Pro_Row = Pro_dt.NewRow();

                    //可以用各种方法获得进程的信息
                    Pro_Row["Pro_Name"] = Vdt.ProcessName; //获得进程的名称
                    Pro_Row["Pro_ID"] = Vdt.Id.ToString(); //获得进程的ID
                    Pro_Row["优先级"] = Vdt.BasePriority.ToString(); //优先级
                    // WorkingSet64 is the working set in bytes, stored as text.
                    Pro_Row["占用内存"] = Vdt.WorkingSet64.ToString(); //占用内存

                    // Passing "ALL" keeps every process; any other name keeps only the
                    // processes of that name.
                    if (find_pro.ToUpper() == "ALL")
                    {
                        Pro_dt.Rows.Add(Pro_Row);
                    }
                    else if (Vdt.ProcessName.ToUpper() == find_pro.ToUpper())
                    {
                        Pro_dt.Rows.Add(Pro_Row);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 文件处理

        //==============================================================================
        //名称: Open_FileName
        //输入:文件类型
        //备注:打开文件
        //==============================================================================
        public static string Open_FileName(string File_Type)
        {
            // Returns an empty string when the dialog is cancelled; callers treat that as no file
            // chosen. The filter takes label|pattern pairs.
            string File_Name = "";
            string path;
            path = Microsoft.VisualBasic.FileIO.SpecialDirectories.MyDocuments; //工作目录

            OpenFileDialog openfile = new OpenFileDialog
            {
                InitialDirectory = path,
                Filter = File_Type
            };

            if (openfile.ShowDialog() == DialogResult.OK)
            {
                File_Name = openfile.FileName;
            }

            return File_Name;
        }

        //==============================================================================
        //名称: Save_FileName
        //输入:文件类型
        //备注:保存文件
        //==============================================================================
        public static string Save_FileName(string file_type)
        {
            // Starts on the desktop and returns an empty string on cancel, which both export
            // methods check for.
            string path;
            string File_Name = "";

            path = Microsoft.VisualBasic.FileIO.SpecialDirectories.Desktop; //桌面

            SaveFileDialog Save_File = new SaveFileDialog
            {
                InitialDirectory = path,
                Filter = file_type
            };

            if (Save_File.ShowDialog() == DialogResult.OK)
            {
                File_Name = Save_File.FileName;
            }

            return File_Name;
        }

        #endregion

        #region 字符串处理及运算

        //==============================================================================
        //名称: Sort_DYH
        //备注:单引号变成两个单引号
        //==============================================================================
        public static string Sort_DYH(string txt_str)
        {
            // Doubles each single quote so the text can sit inside a quoted SQL or filter literal:
            // O'Neil becomes O''Neil. A null argument throws.
            return txt_str.Replace("'", "''");
        }
        #endregion

        #region 窗体

        //==============================================================================
        //名称: Waitting_frm
        //备注:使用线程打开等待窗体
        //==============================================================================
        public static void Waitting_frm()
        {
            // Runs on the wait thread and reads Wait_Image and Wait_Title set by the caller; it
            // compares the enum name with "Loading", so every other value shows the export
            // picture.
            Frm_Wait Wait = new Frm_Wait();

            if (Wait_Image.ToString() == "Loading")
            {
                Wait.PictureBox1.Image = My.Resources.Resources.Loading;
            }
            else
            {
                Wait.PictureBox1.Image = My.Resources.Resources.Export;
            }

            // Kept on top and out of the taskbar so it stays visible over the main window while
            // the export runs.
            Wait.TopMost = true;
            Wait.ShowInTaskbar = false;

            Wait.Text = Wait_Title;
            Wait.Label_Status.Text = Wait_Title;

            Wait.MaximizeBox = false;
            Wait.MinimizeBox = false;
            // With no control box the window has no close button, and ShowDialog keeps this thread
            // busy until the thread is aborted by the export.
            Wait.ControlBox = false;

            Wait.StartPosition = FormStartPosition.CenterScreen;

            Wait.ShowDialog();
        }
        #endregion
    }
}
