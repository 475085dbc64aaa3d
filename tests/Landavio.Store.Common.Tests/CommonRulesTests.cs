/*
 * Tests the Common helpers one at a time: DataConvert's case-insensitive fill and read of object
 * properties by name, EnumOperator's lookups by member name, Encryptor's MD5 of text and of files,
 * the language read from IniSetting's stored system config, and IniOperator's section and key
 * store. Each test calls the static helpers directly. The language test swaps IniSetting's static
 * dictionary and puts it back in a finally block, so later tests still see the original.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Common;
using Xunit;

namespace Landavio.Store.Common.Tests
{
    public class CommonRulesTests
    {
        /// <summary>
        /// Has one property of each kind the fill has to handle: a plain int, a nullable int, a
        /// bool and a string.
        /// </summary>
        public class Row
        {
            public int Count { get; set; }
            public int? VendorPwd { get; set; }
            public bool Active { get; set; }
            public string Name { get; set; }
        }

        [Fact]
        public void DataConvertFillsDatabaseValuesByNameAndReadsThemBack()
        {
            // VendorPwd starts at 5 so that the null asserted below shows DBNull clears a nullable
            // property, not merely leaves it unset.
            object row = new Row { VendorPwd = 5 };
            // The lowercase "count" still reaches Count, so names match without regard to case;
            // DBNull becomes 0 here and an empty string for Name.
            DataConvert.DataConvertFill(ref row, "count", DBNull.Value);
            DataConvert.DataConvertFill(ref row, "VendorPwd", DBNull.Value);
            DataConvert.DataConvertFill(ref row, "Active", 1);
            DataConvert.DataConvertFill(ref row, "Name", DBNull.Value);
            // A name with no matching property must be passed over without throwing.
            DataConvert.DataConvertFill(ref row, "Missing", 3);

            var r = (Row)row;
            Assert.Equal(0, r.Count);
            Assert.Null(r.VendorPwd);
            Assert.True(r.Active);
            Assert.Equal(string.Empty, r.Name);
            // The bool is read back as the text "True", again found case-insensitively; an unknown
            // name reads as an empty string.
            Assert.Equal("True", DataConvert.DataConvertGet(row, "ACTIVE"));
            Assert.Equal(string.Empty, DataConvert.DataConvertGet(row, "Missing"));
        }

        [Fact]
        public void EnumOperatorFindsDescriptionsAndParsesNames()
        {
            // The first argument only selects the enum type: ByWeight is passed, yet ByCount's
            // description comes back, and an unknown name is returned unchanged.
            Assert.Equal("ui_enum_report_plu_type_by_count", EnumOperator.GetSingleEnumDesc(PluTypeEnum.ByWeight, "ByCount"));
            Assert.Equal("NoSuchMember", EnumOperator.GetSingleEnumDesc(PluTypeEnum.ByWeight, "NoSuchMember"));
            Assert.Equal(PluTypeEnum.ByCount, EnumOperator.GetEnum(PluTypeEnum.ByWeight, "bycount"));
            // An empty name gives back the value that was passed in.
            Assert.Equal(PluTypeEnum.ByCount, EnumOperator.GetEnum(PluTypeEnum.ByCount, ""));
            Assert.Equal("ByCount", EnumOperator.GetEnumStr(PluTypeEnum.ByWeight, "BYCOUNT"));
            Assert.Throws<ArgumentException>(() => EnumOperator.GetEnum(PluTypeEnum.ByWeight, "Kilo"));
        }

        [Fact]
        public void EncryptorGivesLowercaseHexMd5OfUtf8Text()
        {
            // This is the MD5 digest of "abc" in lowercase hex; WriteAllText writes the same three
            // bytes without a byte order mark, so the file digest has to match.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Encryptor.GetMD5("abc"));
            string file = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(file, "abc");
            Assert.Equal(Encryptor.GetMD5("abc"), Encryptor.GetFileMD5(file));
            System.IO.File.Delete(file);
        }

        [Fact]
        public void CurrentLanguageComesFromStoredSystemConfig()
        {
            var saved = IniSetting.SystemConfigDic;
            try
            {
                IniSetting.SystemConfigDic = new Dictionary<string, string> { { "_SYS_LANGUAGE", "German" } };
                Assert.Equal(LanguageEnum.German, IniSetting.GetCurrentLanguage());
                // The config file name is "language." followed by the enum member's name.
                Assert.Equal("language.German", IniSetting.GetScaleConfigFileName());
            }
            finally
            {
                IniSetting.SystemConfigDic = saved;
            }
        }

        [Fact]
        public void IniOperatorWritesAndReadsThePreferenceFile()
        {
            IniOperator.WritePrivateProfileString1("Page", "OpenPages", "TareModule,PluModule");
            IniOperator.WritePrivateProfileString1("BaseSet", "DatabasePath", "/tmp/db");
            // Writing "page" replaces the earlier "Page" value, and the read with "PAGE" and
            // "openpages" finds it, so sections and keys match without regard to case.
            IniOperator.WritePrivateProfileString1("page", "OpenPages", "TareModule");

            Assert.Equal("TareModule", IniOperator.GetPrivateProfileString1("PAGE", "openpages"));
            Assert.Equal("/tmp/db", IniOperator.GetPrivateProfileString1("BaseSet", "DatabasePath"));
            // An absent key reads as an empty string, not null.
            Assert.Equal(string.Empty, IniOperator.GetPrivateProfileString1("BaseSet", "Missing"));
        }
    }
}
