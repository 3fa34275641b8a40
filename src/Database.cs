/*
 * Loads key/value settings from the "Configure" sheet of an .xls workbook into a static
 * dictionary, then answers lookups from it. The first constructed instance reads the file, and
 * later instances reuse the shared dictionary. GetStrValue only reads that dictionary, so lookups
 * find nothing until a Database has been constructed.
 */
using System;
using System.Collections.Generic;
using System.IO;

using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.POIFS.FileSystem;
using NPOI.Util;
using NPOI.SS.UserModel;

namespace Database
{
    public class Database
    {
        /// <summary>
        /// Cleared only once the Configure sheet is found, so a workbook without it is read again
        /// by each new instance.
        /// </summary>
        private static bool bFirstRead = true;
        /// <summary>
        /// Shared by all instances; a key repeated in the sheet keeps the value from its last row.
        /// </summary>
        private static Dictionary<string, string> CfgItem = new Dictionary<string, string>();
        
        public Database()
        {
            if(bFirstRead)
            {
                // The path is resolved against the current directory; a missing file makes the
                // constructor throw before any state changes.
                Stream fileStream = File.OpenRead("HDCP2.2_CTS_test_vector.xls");
                try
                {
                    IWorkbook wb = new HSSFWorkbook(fileStream);
                    if(wb!=null)
                    {
                        //根据Sheet的Name取得Sheet
                        ISheet pConfigSheet = wb.GetSheet("Configure");
                        if (pConfigSheet != null)
                        {
                            IRow row = null;
                            //转成对象
                            String pKey, pValue;
                            int rowIndex;
                            // Skips leading empty rows. On exit, rowIndex is one past the first
                            // existing row's index.
                            for (rowIndex = 0; (rowIndex < 500) && (row == null); ++rowIndex)
                            {
                                row = pConfigSheet.GetRow(rowIndex);
                            }
                            // Reads one contiguous block of rows: each pass handles row, then
                            // fetches row rowIndex. With rows 2, 3 and 4 present and row 5 absent,
                            // three entries load and the loop stops.
                            for (; (rowIndex < 500) && (row != null); ++rowIndex)
                            {
                                // Keys come from the second column and values from the third; a
                                // row lacking either cell adds nothing.
                                ICell keyCell = row.GetCell(1);
                                ICell valueCell = row.GetCell(2);
                                pKey = (keyCell != null) ? keyCell.ToString() : null;
                                pValue = (valueCell != null) ? valueCell.ToString() : null;
                                if ((pKey != null) && (pValue != null))
                                    CfgItem[pKey] = pValue;
                                row = pConfigSheet.GetRow(rowIndex);
                            }
                            bFirstRead = false;
                        }
                    }
                }
                finally
                {
                    // Closes the file even when parsing the workbook throws.
                    fileStream.Close();
                }
            }
        }
        public string GetStrValue(string strname)
        {

            if (CfgItem.ContainsKey(strname))
            {
                return CfgItem[strname];
            }
            // An absent key gives null rather than an exception.
            return null;
        }
    }
}
