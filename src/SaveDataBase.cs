/*
 * Declares part of SaveDataBase, holding one string-to-string map shared class-wide.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;

namespace Database
{
    public partial class SaveDataBase
    {
        /// <summary>
        /// Static, so all instances share this single map.
        /// </summary>
        private static Dictionary<string, string> CfgItem = new Dictionary<string, string>();
    }
}
