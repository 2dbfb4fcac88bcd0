/*
 * Parses the table string passed to the export dialog. Each row opens with one character and ends
 * with ']', and each cell opens with one character and ends with ')', as in
 * "[(Name)(Mail)][(x)(y)]". One method lists the header names; the other writes an NPOI workbook
 * that keeps only the column indexes it is given.
 */
using System;
using System.Collections;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.HPSF;

namespace Telnenor.ActiveDirectoryLDAP
{
    internal static class Export
    {
        /// <summary>
        /// Gets the head columns.
        /// </summary>
        /// <param name="dialogArgsValue">The dialog args value.</param>
        public static ArrayList getHeadColumns(String dialogArgsValue)
        {
            ArrayList list = new ArrayList();

            // The first segment is the header, and dropping its first character and then each
            // cell's first character turns "[(Name)(Mail)" into Name and Mail.
            string head = dialogArgsValue.Split(']')[0].Remove(0, 1);

            string[] cols = head.Split(')');

            // The piece after the final ')' is empty, so it is skipped.
            for (int i = 0; i != cols.Length-1; i++)
            {
                string stripped = cols[i].Remove(0, 1);
                list.Add(stripped);
            }

            return list;

        }

        /// <summary>
        /// Gets the workbook.
        /// </summary>
        /// <param name="dialogArgsValue">The dialog args value.</param>
        /// <param name="columns">The columns.</param>
        public static HSSFWorkbook getWorkbook(string dialogArgsValue, ArrayList columns)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet1 = workbook.CreateSheet("User Accounts");

            string[] rowsData = dialogArgsValue.Split(']');

            int rowPos = 0;

            IRow rowhead = sheet1.CreateRow(rowPos);
            rowPos++;

            string head = rowsData[0].Remove(0, 1);

            string[] cols = head.Split(')');

            int cellPos = 0;
            for (int i = 0; i != cols.Length - 1; i++)
            {
                // Cells are packed left by cellPos, so an excluded column leaves no gap and kept
                // columns stay in header order; Contains matches the boxed int indexes by value.
                if (columns.Contains(i))
                    rowhead.CreateCell(cellPos++).SetCellValue(cols[i].Remove(0, 1));
            }

            // The position is advanced a second time, so a blank row separates the header from the
            // data, which starts at row 2.
            rowPos++;

            int innerCellPos = 0;
            // The loop starts at 1 to skip the header and stops before the empty piece after the
            // final ']'.
            for (int i = 1; i != rowsData.Length - 1; i++)
            {
                string row = rowsData[i].Remove(0, 1);

                IRow bodyhead = sheet1.CreateRow(rowPos);

                string[] rows = row.Split(')');

                // Values come percent-encoded, so a '(', ')' or ']' in them does not split the row.
                for (int j = 0; j != rows.Length - 1; j++)
                {
                    if (columns.Contains(j))
                        bodyhead.CreateCell(innerCellPos++).SetCellValue(Uri.UnescapeDataString(rows[j].Remove(0, 1)));
                }

                innerCellPos = 0;
                rowPos++;
            }

            return workbook;
        }
    }
}
