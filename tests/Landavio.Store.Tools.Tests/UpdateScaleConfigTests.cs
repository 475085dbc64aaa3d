/*
 * Runs the UpdateScaleConfig tool on the database of DbProvider.DefaultConnectionString, with a
 * scale type only this test creates. The test writes a three-setting profile file for that type
 * and seeds the type, a keyboard type and three live config rows. It then runs the tool and checks
 * the folder-0 rows it leaves. The finally block removes the file, then config, keyboard and type
 * rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Npgsql;
using Spring.Data.Common;
using Xunit;

namespace Landavio.Store.Tools.Tests
{
    public class UpdateScaleConfigTests
    {
        private const string Type = "ToolsTest";

        /// <summary>
        /// Binds the values in order to parameters named p0, p1 and so on, and returns the affected
        /// row count.
        /// </summary>
        private static int Execute(string sql, params object[] values)
        {
            using (var connection = new NpgsqlConnection(DbProvider.DefaultConnectionString))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                connection.Open();
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("p" + i, values[i]);
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Maps each folder-0 config name of the test type to its value. Dictionary.Add throws on a
        /// repeated name, so a duplicated row fails the test.
        /// </summary>
        private static Dictionary<string, string> LiveRows()
        {
            var rows = new Dictionary<string, string>();
            using (var connection = new NpgsqlConnection(DbProvider.DefaultConnectionString))
            using (var command = new NpgsqlCommand("select config_name, config_value from t_scale_config where scale_type_info = @p0 and folder_no = 0", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("p0", Type);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        rows.Add(reader.GetString(0), reader.GetString(1));
            }
            return rows;
        }

        [Fact]
        public void ProfileUpdatesCreatesAndDeletesLiveRows()
        {
            string profile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScaleConfig", Type + "_profile_1_000.xml");
            // AUTO_PRINT is a boolean with default 0 and labels Off;On, TARE a number with default
            // 5, and MODE a selection of A or B with default A.
            File.WriteAllText(profile, "<profiles><configuration_profiles><configuration_profile><application_mode sub_mode=\"Main\"><settings>"
                + "<setting setting_name=\"AUTO_PRINT\" setting_type=\"boolean\" setting_default=\"0\" setting_enumeration=\"Off;On\"/>"
                + "<setting setting_name=\"TARE\" setting_type=\"number\" setting_default=\"5\"/>"
                + "<setting setting_name=\"MODE\" setting_type=\"selection\" setting_default=\"A\"><items><item item_result=\"A\"/><item item_result=\"B\"/></items></setting>"
                + "</settings></application_mode></configuration_profile></configuration_profiles></profiles>");
            try
            {
                Execute("insert into t_scale_type (id, is_enabled) values (@p0, 1)", Type);
                Execute("insert into t_psk_keyboard_type (id, scale_type, is_enabled) values (@p0, @p1, 1)", Type + "_STD", Type);
                string insert = "insert into t_scale_config (id, folder_no, config_name, config_value, config_group, scale_type_info) values (@p0, 0, @p1, @p2, 'Main', @p3)";
                // MODE holds Z, not one of its items. TARE holds 9, a valid number, and GONE is
                // not in the profile.
                Execute(insert, Type + "1", "MODE", "Z", Type);
                Execute(insert, Type + "2", "TARE", "9", Type);
                Execute(insert, Type + "3", "GONE", "1", Type);

                UpdateScaleConfig.Program.Main(new string[0]);

                var rows = LiveRows();
                // Three rows: GONE was removed and AUTO_PRINT added.
                Assert.Equal(3, rows.Count);
                // The invalid Z fell back to the default A.
                Assert.Equal("A", rows["MODE"]);
                // 9 is kept over the default 5 because it is valid.
                Assert.Equal("9", rows["TARE"]);
                // The new row's default 0 is stored through its enumeration as "Off", the first
                // label.
                Assert.Equal("Off", rows["AUTO_PRINT"]);
                // Zero affected rows means no rows with folder_no -9999 were left behind.
                Assert.Equal(0, Execute("delete from t_scale_config where folder_no = -9999"));
            }
            finally
            {
                File.Delete(profile);
                Execute("delete from t_scale_config where scale_type_info = @p0", Type);
                Execute("delete from t_psk_keyboard_type where scale_type = @p0", Type);
                Execute("delete from t_scale_type where id = @p0", Type);
            }
        }
    }
}
