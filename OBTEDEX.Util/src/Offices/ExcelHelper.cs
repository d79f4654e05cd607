using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace OBTEDEX.Util.Offices
{
    /// <summary>
    /// Excel 导入导出（NPOI；.xlsx 用 2007 格式，其余用 97-2003 格式）
    /// </summary>
    public static class ExcelHelper
    {
        /// <summary>
        /// DataTable 导出到 Excel
        /// </summary>
        /// <param name="dt">数据</param>
        /// <param name="fileName">文件</param>
        /// <param name="isColumnWritten">是否写列名行</param>
        public static void TableToExcel(DataTable dt, string fileName, bool isColumnWritten)
        {
            IWorkbook workbook = CreateWorkbook(fileName);
            WriteSheet(workbook, dt, string.IsNullOrEmpty(dt.TableName) ? "Sheet1" : dt.TableName, isColumnWritten, 0);
            Save(workbook, fileName);
        }

        /// <summary>
        /// 消费记录导出：parts 每个一页（页名 Item2），dt 另起一页（页名 title），
        /// dt 的前 mergeColumns 列是单据信息，同一单据的多行明细合并单元格
        /// </summary>
        public static void TableToExcelForConsume(List<Tuple<DataTable, string>> parts, DataTable dt, string title, int mergeColumns, string fileName, bool isColumnWritten)
        {
            IWorkbook workbook = CreateWorkbook(fileName);
            foreach (var part in parts)
            {
                WriteSheet(workbook, part.Item1, part.Item2, isColumnWritten, 0);
            }
            if (dt != null)
            {
                WriteSheet(workbook, dt, title, isColumnWritten, mergeColumns);
            }
            Save(workbook, fileName);
        }

        public static DataTable ExcelImport(string file)
        {
            return ExcelImport(file, 0);
        }

        /// <summary>
        /// 读取 Excel 第一页到 DataTable
        /// </summary>
        /// <param name="file">文件</param>
        /// <param name="headerRowIndex">列名所在行（从 0 开始），之前的行忽略</param>
        public static DataTable ExcelImport(string file, int headerRowIndex)
        {
            DataTable dt = new DataTable();
            IWorkbook workbook;
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                workbook = WorkbookFactory.Create(fs);
            }
            ISheet sheet = workbook.GetSheetAt(0);
            IRow header = sheet.GetRow(headerRowIndex);
            if (header == null) return dt;
            DataFormatter formatter = new DataFormatter();
            for (int i = 0; i < header.LastCellNum; i++)
            {
                string name = formatter.FormatCellValue(header.GetCell(i)).Trim();
                if (name.Length == 0 || dt.Columns.Contains(name)) name = "Column" + i;
                dt.Columns.Add(name);
            }
            for (int r = headerRowIndex + 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null) continue;
                DataRow dr = dt.NewRow();
                bool hasValue = false;
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    string value = formatter.FormatCellValue(row.GetCell(i));
                    dr[i] = value;
                    hasValue |= value.Length > 0;
                }
                if (hasValue) dt.Rows.Add(dr);
            }
            return dt;
        }

        private static IWorkbook CreateWorkbook(string fileName)
        {
            return Path.GetExtension(fileName).Equals(".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
        }

        private static void WriteSheet(IWorkbook workbook, DataTable dt, string sheetName, bool isColumnWritten, int mergeColumns)
        {
            ISheet sheet = workbook.CreateSheet(sheetName);
            int rowIndex = 0;
            if (isColumnWritten)
            {
                IRow header = sheet.CreateRow(rowIndex++);
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    header.CreateCell(i).SetCellValue(dt.Columns[i].ColumnName);
                }
            }
            int blockStart = rowIndex;
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                //新单据开始（首列有值）时，合并上一单据的单据信息列
                if (mergeColumns > 0 && r > 0 && Convert.ToString(dt.Rows[r][0]) != string.Empty)
                {
                    Merge(sheet, blockStart, rowIndex - 1, mergeColumns);
                    blockStart = rowIndex;
                }
                IRow row = sheet.CreateRow(rowIndex++);
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    row.CreateCell(i).SetCellValue(Convert.ToString(dt.Rows[r][i]));
                }
            }
            if (mergeColumns > 0) Merge(sheet, blockStart, rowIndex - 1, mergeColumns);
        }

        private static void Merge(ISheet sheet, int firstRow, int lastRow, int columns)
        {
            if (lastRow <= firstRow) return;
            for (int c = 0; c < columns; c++)
            {
                sheet.AddMergedRegion(new CellRangeAddress(firstRow, lastRow, c, c));
            }
        }

        private static void Save(IWorkbook workbook, string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fs);
            }
        }
    }
}
