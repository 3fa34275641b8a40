/*
 * Tests for the Configure_Settings class and its Database store, run against a small workbook that
 * the static constructor writes into a fresh temporary folder before any test runs. SetPermissions
 * clears or sets the Permissions registry value, and the tests expect that value to choose between
 * the 2.3 and 1.4 summary layouts. Bump and BumpAll use reflection to change uint settings, so a
 * test can mark every setting as changed without naming each one. Each test that sets the registry
 * value clears it again in a finally block, so a failed assertion does not leave the value behind.
 */
using System;
using System.IO;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Database
{
    /// <summary>
    /// The store is read once per process, so one workbook written here serves every test. All
    /// tests sit in this class, so xunit runs them one at a time and the registry value that a
    /// test sets is never seen by another.
    /// </summary>
    public class ConfigureSettingsTests
    {
        static ConfigureSettingsTests()
        {
            // Format N gives the Guid as hex digits without hyphens, so every run writes into a
            // folder name that no earlier run used.
            string dir = Path.Combine(Path.GetTempPath(), "hdcp-settings-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            IWorkbook wb = new HSSFWorkbook();
            ISheet sheet = wb.CreateSheet("Configure");
            // Rows 0 and 1 are left out, row 6 has no key, row 7 no value, row 9 is missing.
            string[,] rows = { { "TE_VERSION", "1.5" }, { "DEVICE", "HDMI" }, { "DEVICE", "hdmi" }, { "HPD_time", "2500" }, { null, "7" }, { "MHL_LANE", null }, { "MHL_LANE", "3" }, { null, null }, { "TimerCount", "99" } };
            // An array entry at index i becomes sheet row i + 2. For example, HPD_time at index 3
            // lands on sheet row 5, with its key in column 1 and its value in column 2, and column
            // 0 stays empty.
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                // The all-null entry at index 7 creates no row at all, which leaves the gap in
                // front of TimerCount.
                if (rows[i, 0] == null && rows[i, 1] == null)
                    continue;
                IRow row = sheet.CreateRow(i + 2);
                if (rows[i, 0] != null)
                    row.CreateCell(1).SetCellValue(rows[i, 0]);
                if (rows[i, 1] != null)
                    row.CreateCell(2).SetCellValue(rows[i, 1]);
            }
            // File.Create overwrites any file of that name, and the using block closes the stream
            // before any test opens the workbook.
            using (FileStream file = File.Create(Path.Combine(dir, "HDCP2.2_CTS_test_vector.xls")))
            {
                wb.Write(file);
            }
            // The tests expect the store to read this workbook, and the folder that holds it
            // becomes the working directory at this point.
            Environment.CurrentDirectory = dir;
        }

        private static void SetPermissions(int? value)
        {
            // Passing false means no exception is thrown when the key is absent. A null value
            // therefore leaves the Permissions value unset.
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\HDCP", false);
            if (value != null)
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\HDCP"))
                {
                    // An int passed to SetValue is stored as a DWORD.
                    key.SetValue("Permissions", value.Value);
                }
            }
        }

        private static void Bump(Configure_Settings settings, string name)
        {
            var property = typeof(Configure_Settings).GetProperty(name);
            // The value is unboxed as uint, so this only works for uint properties. Any other type
            // throws InvalidCastException.
            property.SetValue(settings, (uint)property.GetValue(settings) + 1);
        }

        private static void BumpAll(Configure_Settings settings)
        {
            foreach (var property in typeof(Configure_Settings).GetProperties())
            {
                // Def_ properties are skipped, so only the working values change and the defaults
                // read from the store stay as they were.
                if (property.PropertyType == typeof(uint) && !property.Name.StartsWith("Def_"))
                    Bump(settings, property.Name);
            }
        }

        [Fact]
        public void Database_GivesStoredValueOrNull()
        {
            Database db = new Database();

            Assert.Equal("2500", db.GetStrValue("HPD_time"));
            // An unknown key gives null, not an empty string.
            Assert.Null(db.GetStrValue("NoSuchName"));
        }

        [Fact]
        public void Constructor_TakesStoredValueAsValueAndDefault()
        {
            Configure_Settings settings = new Configure_Settings();

            Assert.Equal(2500u, settings.HPD_time);
            Assert.Equal(2500u, settings.Def_HPD_time);
            // Keys missing from the store keep the initialisers.
            Assert.Equal(1300u, settings.Def_H_timeout_11T3);
            // HPD_time_CTS has no row in the store, so its value and its default both come from
            // the initialisers.
            Assert.Equal(settings.Def_HPD_time_CTS, settings.HPD_time_CTS);
        }

        [Fact]
        public void Properties_ChangeValuesButNotDefaults()
        {
            Configure_Settings settings = new Configure_Settings();

            settings.HPD_time = 40;
            settings.Def_HPD_time = 40;

            Assert.Equal(40u, settings.HPD_time);
            Assert.Equal(2500u, settings.Def_HPD_time);
        }

        [Fact]
        public void RevertToDef_RestoresEveryValue()
        {
            Configure_Settings settings = new Configure_Settings();
            Configure_Settings reference = new Configure_Settings();
            BumpAll(settings);
            settings.TE_VERSION = "9.99";

            settings.RevertToDef();

            foreach (var property in typeof(Configure_Settings).GetProperties())
            {
                // The static object.Equals compares the boxed values by value and handles nulls,
                // whereas == on two objects would compare references.
                Assert.True(Equals(property.GetValue(reference), property.GetValue(settings)), property.Name);
            }
        }

        [Fact]
        public void GetSettingsInfo_FollowsPermissionsAndMarksChanges()
        {
            try
            {
                SetPermissions(null);
                Configure_Settings settings = new Configure_Settings();
                // On the 1.4 path the test expects OneXHPD_time to appear under the HPD_time
                // label. Changed rows carry "* " inside the bracket, and unchanged rows carry two
                // spaces.
                settings.OneXHPD_time = 5;

                string info = settings.GetSettingsInfo((int)DutRole.DutAsSource);

                Assert.Contains("[  VERSION]                                       1.4\r\n", info);
                Assert.Contains("[* HPD_time]                                      5\r\n", info);

                SetPermissions(8);
                info = settings.GetSettingsInfo((int)DutRole.DutAsSource);

                Assert.Contains("2.3\r\n", info);
                // With the 2.3 layout the HPD_time row shows the stored 2500, unmarked, because
                // only OneXHPD_time was changed.
                Assert.Contains("[  HPD_time]                                      2500\r\n", info);
                Assert.EndsWith("*************************************************************\r\n", info);
            }
            finally
            {
                SetPermissions(null);
            }
        }

        [Fact]
        public void IsGenerateReport_FalseOnceCheckedSettingChanges()
        {
            try
            {
                SetPermissions(8);
                Configure_Settings settings = new Configure_Settings();
                // The summary is built before IsGenerateReport is asked, because the test treats
                // the decision as taken when the summary is built.
                settings.GetSettingsInfo((int)DutRole.DutAsRepeater);
                Assert.True(settings.IsGenerateReport());

                settings.time_out = 1;
                // After time_out changes, the summary is built again so the decision reflects the
                // change.
                settings.GetSettingsInfo((int)DutRole.DutAsRepeater);

                Assert.False(settings.IsGenerateReport());
            }
            finally
            {
                SetPermissions(null);
            }
        }
        [Fact]
        public void ReportDecision_On23Path_DependsOnSettingAndMode()
        {
            // Each setting with the modes in which a change to it blocks the report.
            string[,] rules =
            {
                { "REAUTH_REQ_OLD", "123" }, { "UseTestKey", "123" }, { "AKE_init_send_time", "23" },
                { "HPD_time", "13" }, { "HPD_time_CTS", "13" }, { "Not_stop_hdcp_disable_error", "13" }, { "HDCP_EN_CLR", "13" },
                { "AKE_init_receive_time", "13" }, { "AKE_Stored_km_receive_time", "13" }, { "AKE_Send_H_prime_receive_time", "13" },
                { "LC_Init_receive_time", "13" }, { "LC_Send_L_prime_receive_time", "13" }, { "SKE_Send_Eks_receive_time", "13" },
                { "H_timeout_11T2", "13" }, { "H_timeout_11T3", "13" }, { "L_timeout_13T2", "13" }, { "V_timeout_02T2", "13" },
                { "M_timeout_10T2", "13" }, { "TE_1B_CASCADE_DEPTH", "13" }, { "TE_1B_DEVICE_COUNT", "13" },
                { "TE_3B_CASCADE_DEPTH", "3" }, { "TE_3B_DEVICE_COUNT", "3" }, { "TE_3C11_CASCADE_DEPTH", "3" }, { "TE_3C11_DEVICE_COUNT", "3" },
                { "TE_3C12_CASCADE_DEPTH", "3" }, { "TE_3C12_DEVICE_COUNT", "3" }, { "TE_3C18_DEVICE_COUNT", "3" },
                { "TE_3C19_CASCADE_DEPTH", "3" }, { "SourceStartTestWaitTime", "3" },
                { "AUTH_done_time", "123" }, { "trig_ddc_addr", "123" }, { "ddc_time_out", "123" }, { "hdcp_dis_time_out", "123" },
                { "time_out", "123" }, { "side_time_out", "123" }, { "rand_gen", "123" }, { "verbose", "123" }, { "interim_verbose", "123" },
                { "Repeat_Times", "" }, { "VPG_EN", "" }, { "DDC_ClkFreq", "" }, { "TE_ALLOW_NOT_StoredKm", "" }, { "TwoXauthe_count", "" }
            };
            try
            {
                SetPermissions(8);
                for (int i = 0; i < rules.GetLength(0); i++)
                {
                    // Each rule gets a fresh object, so exactly one setting differs from its
                    // default. The bump then stays in place for all three modes.
                    Configure_Settings settings = new Configure_Settings();
                    Bump(settings, rules[i, 0]);
                    for (int mode = 1; mode <= 3; mode++)
                    {
                        string info = settings.GetSettingsInfo(mode);
                        // The report must be blocked exactly when the mode's digit appears in the
                        // rule. For AKE_init_send_time, "23" means mode 1 still allows the report
                        // while modes 2 and 3 block it.
                        Assert.True(rules[i, 1].Contains(mode.ToString()) != settings.IsGenerateReport(), rules[i, 0] + " in mode " + mode);
                        // In mode 3 every bumped setting, even one that never blocks the report,
                        // must show up as a marked row.
                        if (mode == 3)
                            Assert.Contains("[* ", info);
                    }
                }
            }
            finally
            {
                SetPermissions(null);
            }
        }

        [Fact]
        public void Summary_On14Path_NeverBlocksAndShowsRowsPerMode()
        {
            // This test only clears the registry value, so it needs no finally block.
            SetPermissions(null);
            Configure_Settings settings = new Configure_Settings();
            BumpAll(settings);
            string[] rows = { "[* rand_gen]", "[* DDC_ClkFreq]", "[* DVI_EnPOS_V27_Mode]", "[* HPD_time]", "[* max_ksv]", "[* SourceStartTestWaitTime]" };
            // Each string holds one flag per entry in rows, and shown[0] is never used because
            // modes start at 1. In mode 1, "000110" means only the HPD_time and max_ksv rows
            // appear.
            string[] shown = { "", "000110", "111000", "111111" };

            for (int mode = 1; mode <= 3; mode++)
            {
                string info = settings.GetSettingsInfo(mode);

                // On the 1.4 path the report is expected to stay allowed even with every setting
                // changed.
                Assert.True(settings.IsGenerateReport());
                Assert.Contains("[* Repeat_Times]", info);
                for (int row = 0; row < rows.Length; row++)
                {
                    Assert.True((shown[mode][row] == '1') == info.Contains(rows[row]), rows[row] + " in mode " + mode);
                }
                // REAUTH_REQ_OLD, which blocks the report in every mode on the 2.3 path, never
                // appears in the 1.4 summary.
                Assert.DoesNotContain("[* REAUTH_REQ_OLD]", info);
            }
            string marked = settings.GetSettingsInfo(1);
            // After the revert, the same rows go back to their default texts, and the summary is
            // built again to show that.
            settings.RevertToDef();
            string unmarked = settings.GetSettingsInfo(1);

            Assert.Contains("720*576P50\r\n", marked);
            Assert.Contains("Yes\r\n", marked);
            Assert.Contains("720*480P60\r\n", unmarked);
            Assert.Contains("No\r\n", unmarked);
        }

        [Fact]
        public void PermissionWord_SelectsVersionAndOverwritesIt()
        {
            try
            {
                foreach (int word in new[] { 0x8, 0x40000000, 0x3FFFFFF7 })
                {
                    SetPermissions(word);
                    Configure_Settings settings = new Configure_Settings();
                    // VERSION is set to 1 first so the test can see that building the summary
                    // overwrites it.
                    settings.VERSION = 1;

                    string info = settings.GetSettingsInfo(1);

                    // The test expects the first two words to select 2.3 and the last one to
                    // select 1.4.
                    bool is23 = word != 0x3FFFFFF7;
                    Assert.Contains(is23 ? "2.3\r\n" : "1.4\r\n", info);
                    // The 2.3 layout leaves VERSION at 0, and the 1.4 layout leaves it at 2.
                    Assert.Equal(is23 ? 0u : 2u, settings.VERSION);
                }
            }
            finally
            {
                SetPermissions(null);
            }
        }

        [Fact]
        public void Summary_ShowsDeviceAndResolutionTexts()
        {
            string[] devices = { "HDMI", "MHL", "MHL-HDMI", "MHL-MHL" };
            string[] resolutions = { "NOPE", "480p", "720p", "1080p" };
            try
            {
                SetPermissions(8);
                Configure_Settings settings = new Configure_Settings();
                // The loop index selects the expected text from both arrays, so index 0 checks
                // that a VPG_EN of 0 shows "NOPE".
                for (uint i = 0; i < 4; i++)
                {
                    settings.DEVICE = i;
                    settings.VPG_EN = i;

                    string info = settings.GetSettingsInfo(2);

                    // Each label is followed by 40 spaces, so every value starts at the same
                    // column.
                    Assert.Contains("DEVICE]" + new string(' ', 40) + devices[i] + "\r\n", info);
                    Assert.Contains("VPG_EN]" + new string(' ', 40) + resolutions[i] + "\r\n", info);
                }
            }
            finally
            {
                SetPermissions(null);
            }
        }

        [Fact]
        public void Store_ReadsConsecutiveRowsWithKeyAndValue()
        {
            Database db = new Database();
            Configure_Settings settings = new Configure_Settings();

            // The first rows of the sheet are empty, and reading starts at the first one there.
            Assert.Equal("1.50", settings.TE_VERSION);
            // The stored text 1.5 comes back as 1.50, for both the value and its default.
            Assert.Equal("1.50", settings.Def_TE_VERSION);
            // Of two rows with the same key, the later one is taken.
            Assert.Equal(1u, settings.DEVICE);
            // A row without a value is left out, so the later row with the same key is taken.
            Assert.Equal(3u, settings.MHL_LANE);
            // Reading ends at the first missing row.
            Assert.Null(db.GetStrValue("TimerCount"));
            // TimerCount sits after the gap and is never read, so it keeps its initialiser of 60.
            Assert.Equal(60u, settings.TimerCount);
        }
    }
}
