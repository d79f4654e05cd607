/*
 * Turns DataGridView contents into DataTables and writes them to .xls files through
 * ExcelHelper.TableToExcel, at a path the user picks in a save dialog. ConvertToDataTable is the
 * shared path for both Export overloads: it copies every cell as text and drops the columns hidden
 * in the grid. ExportDataList builds its table from string rows passed in by the caller and uses
 * the grid only for column headers and visibility. It reports its outcome as a message string.
 * When the dialog is cancelled, no method writes a file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using OBTEDEX.Util.Offices;
using OBTEDEX.WindowsPOS.BaseControls.Forms;

namespace OBTEDEX.WindowsPOS.Client
{
    /// <summary>
    /// DataGridView控件扩展属性
    /// </summary>
    public static class DataGridViewExtend
    {
        /// <summary>
        /// 保存为Excel文件
        /// </summary>
        /// <param name="this"></param>
        public static void Export(this DataGridView @this)
        {
            DataTable m_valueToExcel = ConvertToDataTable(@this);

            SaveFileDialog m_fileDialog = new SaveFileDialog();
            m_fileDialog.Filter = "Excel文件|*.xls";
            // Only an OK result writes the file. Cancelling returns quietly with nothing written.
            if (m_fileDialog.ShowDialog() == DialogResult.OK)
            {
                string l_fileName = m_fileDialog.FileName;
                ExcelHelper.TableToExcel(m_valueToExcel, l_fileName,true);
            }
        }

        /// <summary>
        /// 保存到Excel
        /// </summary>
        /// <param name="this"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool Export(this DataGridView @this, String fileName)
        {
            SaveFileDialog m_fileDialog = new SaveFileDialog();
            m_fileDialog.Filter = "Excel文件|*.xls";
            // fileName only pre-fills the dialog. The path actually written is whatever the user
            // confirms, and the return value tells whether a file was written.
            m_fileDialog.FileName = fileName;

            DataTable m_valueToExcel = ConvertToDataTable(@this);
            if (m_fileDialog.ShowDialog() == DialogResult.OK)
            {
                string l_fileName = m_fileDialog.FileName;
                ExcelHelper.TableToExcel(m_valueToExcel, l_fileName,true);
                return true;
            }
            else return false;
        }

        /// <summary>
        /// 导出DataTable到Excel
        /// </summary>
        /// <param name="dtData"></param>
        /// <param name="fileName"></param>
        public static void ExportDataTable(DataTable dtData, string fileName)
        {
            SaveFileDialog m_fileDialog = new SaveFileDialog();
            m_fileDialog.Filter = "Excel文件|*.xls";
            m_fileDialog.FileName = fileName;
            if (m_fileDialog.ShowDialog() == DialogResult.OK)
            {
                ExcelHelper.TableToExcel(dtData, m_fileDialog.FileName, true);
                // The success message appears only after TableToExcel returns. If TableToExcel
                // throws, the exception reaches the caller and no message is shown.
                TXMessageBoxExtensions.Info("导出成功！");
            }

        }




        /// <summary>
        /// 导出List字符串集合到Excel
        /// </summary>
        /// <param name="this"></param>
        /// <param name="fileName"></param>
        /// <param name="list"></param>
        /// <param name="columns"></param>
        /// <returns></returns>
        public static string ExportDataList(this DataGridView @this, String fileName, List<string[]> list, List<int> columns)
        {
            SaveFileDialog m_fileDialog = new SaveFileDialog();
            m_fileDialog.Filter = "Excel文件|*.xls";
            m_fileDialog.FileName = fileName;
            // Ends up as one of four results: empty for a cancelled dialog, a success text, a
            // no-data text, or the message of any exception thrown while building or writing the
            // file.
            string m_retMsg;

            if (m_fileDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = m_fileDialog.FileName;
                try
                {
                    // A null or empty list skips the file write and reports that no data was
                    // found.
                    if (list != null && list.Count > 0)
                    {
                        DataTable dtExport = new DataTable();
                        for (int i = 0; i < @this.Columns.Count; i++)
                        {
                            DataGridViewColumn col = @this.Columns[i];
                            if (!col.Visible)
                            {
                                // Hidden grid columns are appended to the caller's columns list.
                                // That list is changed by this call and afterwards holds both the
                                // indices passed in and the hidden ones.
                                columns.Add(i);
                            }

                            // Header texts become column names, so two grid columns with the same
                            // header make Add throw a DuplicateNameException. The catch below
                            // turns it into the returned message.
                            DataColumn c = new DataColumn(col.HeaderText);
                            dtExport.Columns.Add(c);
                        }

                        foreach (string[] s in list)
                        {
                            DataRow dr = dtExport.NewRow();
                            // Each string array fills cells by position, starting at column 0. A
                            // shorter array leaves the trailing cells empty, and a longer one
                            // throws and is caught below.
                            for (int i = 0; i < s.Length; i++)
                            {
                                dr[i] = s[i];
                            }
                            dtExport.Rows.Add(dr);
                        }

                        // Removing columns from the highest index down keeps the remaining indices
                        // valid. With columns 1 and 3 to drop, removing 3 first leaves 1 in place,
                        // whereas removing 1 first would shift the old column 3 down to index 2.
                        columns.OrderByDescending(t => t).ForEach(p => dtExport.Columns.RemoveAt(p));
                        ExcelHelper.TableToExcel(dtExport, fileName, true);
                        m_retMsg = "导出数据成功";
                    }
                    else
                    {
                        m_retMsg = "未查到数据！";
                    }
                }
                catch (Exception ex)
                {
                    m_retMsg = ex.Message;
                }
            }
            else
            {
                m_retMsg = "";
            }
            return m_retMsg;
        }

        /// <summary>
        /// 将DataGridView中数据源转到DataTable
        /// </summary>
        /// <param name="this"></param>
        /// <returns></returns>
        public static DataTable DataGridViewToDataTable(this DataGridView @this)
        {
            DataTable dt = new DataTable();
            for (int count = 0; count < @this.Columns.Count; count++)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = @this.Columns[count].HeaderText;
                dt.Columns.Add(dc);
            }
            for (int row = 0; row < @this.Rows.Count; row++)
            {
                DataRow dr = dt.NewRow();
                for (int col = 0; col < @this.Columns.Count; col++)
                {
                    // Cell values are copied as they are rather than converted to strings, and
                    // hidden columns are kept, unlike ConvertToDataTable.
                    dr[col] = @this.Rows[row].Cells[col].Value;
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }



        /// <summary>
        /// DataGridView转DataTable
        /// </summary>
        /// <param name="this"></param>
        /// <returns></returns>
        public static DataTable ConvertToDataTable(this DataGridView @this)
        {
            DataTable dt = new DataTable();
            List<int> columnList = new List<int>();
            for (int i = 0; i < @this.Columns.Count; i++)
            {
                if (!@this.Columns[i].Visible)
                {
                    columnList.Add(i);
                }
                DataColumn column = new DataColumn(@this.Columns[i].HeaderText);
                dt.Columns.Add(column);
            }

            for (int i = 0; i < @this.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                for (int j = 0; j < @this.Columns.Count; j++)
                {
                    // Convert.ToString turns a null cell value into an empty string, so every
                    // exported cell is text.
                    dr[j] = Convert.ToString(@this.Rows[i].Cells[j].Value);
                }
                dt.Rows.Add(dr);
            }

            // The index list was built in ascending order, so reversing it makes removal run from
            // the highest index down. Earlier removals then never shift the positions still
            // waiting to be removed.
            columnList.Reverse();
            columnList.ForEach(p => dt.Columns.RemoveAt(p));
            return dt;
        }
    }
}
