namespace Landavio.Store.Common.Properties {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    internal partial class Resources {
        
        /// <summary>
        ///   查找类似 UPC-A 的本地化字符串。
        /// </summary>
        internal static string ui_enum_barcode_type_UPCA {
            get {
                return ResourceManager.GetString("ui_enum_barcode_type_UPCA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CNY 的本地化字符串。
        /// </summary>
        internal static string ui_enum_currency_cny {
            get {
                return ResourceManager.GetString("ui_enum_currency_cny", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 EUR 的本地化字符串。
        /// </summary>
        internal static string ui_enum_currency_eur {
            get {
                return ResourceManager.GetString("ui_enum_currency_eur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 GBP 的本地化字符串。
        /// </summary>
        internal static string ui_enum_currency_gbp {
            get {
                return ResourceManager.GetString("ui_enum_currency_gbp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 HKD 的本地化字符串。
        /// </summary>
        internal static string ui_enum_currency_hkd {
            get {
                return ResourceManager.GetString("ui_enum_currency_hkd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 JPY 的本地化字符串。
        /// </summary>
        internal static string ui_enum_currency_jpy {
            get {
                return ResourceManager.GetString("ui_enum_currency_jpy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 USD 的本地化字符串。
        /// </summary>
        internal static string ui_enum_currency_usd {
            get {
                return ResourceManager.GetString("ui_enum_currency_usd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ddmmyy 的本地化字符串。
        /// </summary>
        internal static string ui_enum_date_format_ddmmyy {
            get {
                return ResourceManager.GetString("ui_enum_date_format_ddmmyy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 mmdd 的本地化字符串。
        /// </summary>
        internal static string ui_enum_date_format_mmdd {
            get {
                return ResourceManager.GetString("ui_enum_date_format_mmdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 mmddyy 的本地化字符串。
        /// </summary>
        internal static string ui_enum_date_format_mmddyy {
            get {
                return ResourceManager.GetString("ui_enum_date_format_mmddyy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Symbol 的本地化字符串。
        /// </summary>
        internal static string ui_enum_date_format_noprint {
            get {
                return ResourceManager.GetString("ui_enum_date_format_noprint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 yymmdd 的本地化字符串。
        /// </summary>
        internal static string ui_enum_date_format_yymmdd {
            get {
                return ResourceManager.GetString("ui_enum_date_format_yymmdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 1/2 Day 的本地化字符串。
        /// </summary>
        internal static string ui_enum_date_unit_1h2day {
            get {
                return ResourceManager.GetString("ui_enum_date_unit_1h2day", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Day of year 的本地化字符串。
        /// </summary>
        internal static string ui_enum_date_unit_date {
            get {
                return ResourceManager.GetString("ui_enum_date_unit_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Days from now 的本地化字符串。
        /// </summary>
        internal static string ui_enum_date_unit_days {
            get {
                return ResourceManager.GetString("ui_enum_date_unit_days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Hour of time 的本地化字符串。
        /// </summary>
        internal static string ui_enum_date_unit_hour {
            get {
                return ResourceManager.GetString("ui_enum_date_unit_hour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Time of day 的本地化字符串。
        /// </summary>
        internal static string ui_enum_date_unit_time {
            get {
                return ResourceManager.GetString("ui_enum_date_unit_time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Absolute discount 的本地化字符串。
        /// </summary>
        internal static string ui_enum_discount_type_absolute {
            get {
                return ResourceManager.GetString("ui_enum_discount_type_absolute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 After update 的本地化字符串。
        /// </summary>
        internal static string ui_enum_firmware_setting_file_handling_cleanup {
            get {
                return ResourceManager.GetString("ui_enum_firmware_setting_file_handling_cleanup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Update and keep files 的本地化字符串。
        /// </summary>
        internal static string ui_enum_firmware_setting_file_handling_update {
            get {
                return ResourceManager.GetString("ui_enum_firmware_setting_file_handling_update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 C:\Landavio.Store13\auto\default\ 的本地化字符串。
        /// </summary>
        internal static string ui_enum_folder_default {
            get {
                return ResourceManager.GetString("ui_enum_folder_default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 C:\Landavio.Store13\auto\pc_to_scale\ 的本地化字符串。
        /// </summary>
        internal static string ui_enum_folder_import {
            get {
                return ResourceManager.GetString("ui_enum_folder_import", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 C:\Landavio.Store13\manual\ 的本地化字符串。
        /// </summary>
        internal static string ui_enum_folder_manual {
            get {
                return ResourceManager.GetString("ui_enum_folder_manual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 C:\Landavio.Store13\auto\scale_to_pc\ 的本地化字符串。
        /// </summary>
        internal static string ui_enum_folder_scale_to_pc {
            get {
                return ResourceManager.GetString("ui_enum_folder_scale_to_pc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Active 的本地化字符串。
        /// </summary>
        internal static string ui_enum_ftp_mode_active {
            get {
                return ResourceManager.GetString("ui_enum_ftp_mode_active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Passive 的本地化字符串。
        /// </summary>
        internal static string ui_enum_ftp_mode_passive {
            get {
                return ResourceManager.GetString("ui_enum_ftp_mode_passive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Customer Data Import 的本地化字符串。
        /// </summary>
        internal static string ui_enum_import_log_customer_data {
            get {
                return ResourceManager.GetString("ui_enum_import_log_customer_data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 USB 的本地化字符串。
        /// </summary>
        internal static string ui_enum_import_log_usb {
            get {
                return ResourceManager.GetString("ui_enum_import_log_usb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Script Error 的本地化字符串。
        /// </summary>
        internal static string ui_enum_import_parse_code_adv_rule_script_error {
            get {
                return ResourceManager.GetString("ui_enum_import_parse_code_adv_rule_script_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Script Error 的本地化字符串。
        /// </summary>
        internal static string ui_enum_import_parse_code_basic_rule_script_error {
            get {
                return ResourceManager.GetString("ui_enum_import_parse_code_basic_rule_script_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Data Error 的本地化字符串。
        /// </summary>
        internal static string ui_enum_import_parse_code_data_error {
            get {
                return ResourceManager.GetString("ui_enum_import_parse_code_data_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Open File Error 的本地化字符串。
        /// </summary>
        internal static string ui_enum_import_parse_code_open_file_error {
            get {
                return ResourceManager.GetString("ui_enum_import_parse_code_open_file_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Scale type not match 的本地化字符串。
        /// </summary>
        internal static string ui_enum_import_scale_type_not_match {
            get {
                return ResourceManager.GetString("ui_enum_import_scale_type_not_match", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Activated 的本地化字符串。
        /// </summary>
        internal static string ui_enum_license_actiavted {
            get {
                return ResourceManager.GetString("ui_enum_license_actiavted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Date time expired 的本地化字符串。
        /// </summary>
        internal static string ui_enum_license_date_expired_error {
            get {
                return ResourceManager.GetString("ui_enum_license_date_expired_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 License file error 的本地化字符串。
        /// </summary>
        internal static string ui_enum_license_file_error {
            get {
                return ResourceManager.GetString("ui_enum_license_file_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Product info not match 的本地化字符串。
        /// </summary>
        internal static string ui_enum_license_product_info_error {
            get {
                return ResourceManager.GetString("ui_enum_license_product_info_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Rsa file error 的本地化字符串。
        /// </summary>
        internal static string ui_enum_license_rsa_error {
            get {
                return ResourceManager.GetString("ui_enum_license_rsa_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Signature error 的本地化字符串。
        /// </summary>
        internal static string ui_enum_license_signature_error {
            get {
                return ResourceManager.GetString("ui_enum_license_signature_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Absolute increase 的本地化字符串。
        /// </summary>
        internal static string ui_enum_mark_up_type_absolute {
            get {
                return ResourceManager.GetString("ui_enum_mark_up_type_absolute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 100g 的本地化字符串。
        /// </summary>
        internal static string ui_enum_measureunit_100g {
            get {
                return ResourceManager.GetString("ui_enum_measureunit_100g", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 500g 的本地化字符串。
        /// </summary>
        internal static string ui_enum_measureunit_500g {
            get {
                return ResourceManager.GetString("ui_enum_measureunit_500g", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 g 的本地化字符串。
        /// </summary>
        internal static string ui_enum_measureunit_grm {
            get {
                return ResourceManager.GetString("ui_enum_measureunit_grm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 kg 的本地化字符串。
        /// </summary>
        internal static string ui_enum_measureunit_kgm {
            get {
                return ResourceManager.GetString("ui_enum_measureunit_kgm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 lb 的本地化字符串。
        /// </summary>
        internal static string ui_enum_measureunit_lbr {
            get {
                return ResourceManager.GetString("ui_enum_measureunit_lbr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 pcs 的本地化字符串。
        /// </summary>
        internal static string ui_enum_measureunit_pcs {
            get {
                return ResourceManager.GetString("ui_enum_measureunit_pcs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 pct 的本地化字符串。
        /// </summary>
        internal static string ui_enum_measureunit_pct {
            get {
                return ResourceManager.GetString("ui_enum_measureunit_pct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 jetson 的本地化字符串。
        /// </summary>
        internal static string ui_enum_mota_device_type_jetson {
            get {
                return ResourceManager.GetString("ui_enum_mota_device_type_jetson", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 scale 的本地化字符串。
        /// </summary>
        internal static string ui_enum_mota_device_type_scale {
            get {
                return ResourceManager.GetString("ui_enum_mota_device_type_scale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 aits 的本地化字符串。
        /// </summary>
        internal static string ui_enum_mota_package_type_aits {
            get {
                return ResourceManager.GetString("ui_enum_mota_package_type_aits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 image 1.0 的本地化字符串。
        /// </summary>
        internal static string ui_enum_mota_package_type_algorithm_full {
            get {
                return ResourceManager.GetString("ui_enum_mota_package_type_algorithm_full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 image 2.1 的本地化字符串。
        /// </summary>
        internal static string ui_enum_mota_package_type_algorithm_update {
            get {
                return ResourceManager.GetString("ui_enum_mota_package_type_algorithm_update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 archone 的本地化字符串。
        /// </summary>
        internal static string ui_enum_mota_package_type_archone {
            get {
                return ResourceManager.GetString("ui_enum_mota_package_type_archone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 firmware package 的本地化字符串。
        /// </summary>
        internal static string ui_enum_mota_package_type_mota {
            get {
                return ResourceManager.GetString("ui_enum_mota_package_type_mota", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 portal firmware 的本地化字符串。
        /// </summary>
        internal static string ui_enum_mota_package_type_portal {
            get {
                return ResourceManager.GetString("ui_enum_mota_package_type_portal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Biotin 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_biotin {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_biotin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Calcium 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_calcium {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_calcium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Carbohydrate 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_carbohydrate {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_carbohydrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Chloride 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_chloride {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_chloride", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Chromium 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_chromium {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_chromium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Copper 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_copper {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_copper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Custom define 1 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_customdefine {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_customdefine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Energy 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_energy {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_energy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fat 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_fat {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_fat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fibre 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_fibre {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_fibre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fluoride 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_fluoride {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_fluoride", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Folic acid 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_folic_acid {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_folic_acid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Iodine 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_iodine {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_iodine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Iron 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_iron {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_iron", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Magnesium 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_magnesium {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_magnesium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Manganese 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_manganese {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_manganese", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Molybdenum 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_molybdenum {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_molybdenum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Mono-unsaturates 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_mono_unsaturates {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_mono_unsaturates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Niacin 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_niacin {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_niacin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Pantothenic acid 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_pantothenic_acid {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_pantothenic_acid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Phosphorus 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_phosphorus {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_phosphorus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Polyols 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_polyols {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_polyols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Polyunsaturates 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_polyunsaturates {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_polyunsaturates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Potassium 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_potassium {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_potassium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Protein 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_protein {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_protein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Riboflavin 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_riboflavin {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_riboflavin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Salt 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_salt {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_salt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Saturates 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_saturates {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_saturates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Selenium 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_selenium {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_selenium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Starch 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_starch {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_starch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Sugars 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_sugars {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_sugars", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Thiamin 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_thiamin {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_thiamin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Vitamin A 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_vitamin_a {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_vitamin_a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Vitamin B12 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_vitamin_b12 {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_vitamin_b12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Vitamin B6 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_vitamin_b6 {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_vitamin_b6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Vitamin C 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_vitamin_c {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_vitamin_c", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Vitamin D 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_vitamin_d {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_vitamin_d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Vitamin E 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_vitamin_e {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_vitamin_e", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Vitamin K 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_vitamin_k {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_vitamin_k", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Zinc 的本地化字符串。
        /// </summary>
        internal static string ui_enum_nutrition_item_zinc {
            get {
                return ResourceManager.GetString("ui_enum_nutrition_item_zinc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_allow_cancel_type_delete {
            get {
                return ResourceManager.GetString("ui_enum_payment_allow_cancel_type_delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Modify 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_allow_cancel_type_modify {
            get {
                return ResourceManager.GetString("ui_enum_payment_allow_cancel_type_modify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 N/A 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_allow_cancel_type_no {
            get {
                return ResourceManager.GetString("ui_enum_payment_allow_cancel_type_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Equal to balance 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_amount_input_type_equal {
            get {
                return ResourceManager.GetString("ui_enum_payment_amount_input_type_equal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Free input 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_amount_input_type_free {
            get {
                return ResourceManager.GetString("ui_enum_payment_amount_input_type_free", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Less than balance 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_amount_input_type_less {
            get {
                return ResourceManager.GetString("ui_enum_payment_amount_input_type_less", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Card reader 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_amount_storage_type_card {
            get {
                return ResourceManager.GetString("ui_enum_payment_amount_storage_type_card", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Server 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_amount_storage_type_server {
            get {
                return ResourceManager.GetString("ui_enum_payment_amount_storage_type_server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Default amount 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_default_amount_amount {
            get {
                return ResourceManager.GetString("ui_enum_payment_default_amount_amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Zero amount 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_default_amount_zero {
            get {
                return ResourceManager.GetString("ui_enum_payment_default_amount_zero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AliPay scanner 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_driver_name_alipay_scanner {
            get {
                return ResourceManager.GetString("ui_enum_payment_driver_name_alipay_scanner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AliPay scanner 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_driver_name_alipay_terminal {
            get {
                return ResourceManager.GetString("ui_enum_payment_driver_name_alipay_terminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 IC card balance 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_driver_name_ic_balance {
            get {
                return ResourceManager.GetString("ui_enum_payment_driver_name_ic_balance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 IC card bonus 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_driver_name_ic_bonus {
            get {
                return ResourceManager.GetString("ui_enum_payment_driver_name_ic_bonus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Magnet stripe card balance 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_driver_name_magnet_balance {
            get {
                return ResourceManager.GetString("ui_enum_payment_driver_name_magnet_balance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Magnet stripe card bonus 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_driver_name_magnet_bonus {
            get {
                return ResourceManager.GetString("ui_enum_payment_driver_name_magnet_bonus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Red payment 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_driver_name_red_payment {
            get {
                return ResourceManager.GetString("ui_enum_payment_driver_name_red_payment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RFID card balance 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_driver_name_rfid_balance {
            get {
                return ResourceManager.GetString("ui_enum_payment_driver_name_rfid_balance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RFID card bonus 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_driver_name_rfid_bonus {
            get {
                return ResourceManager.GetString("ui_enum_payment_driver_name_rfid_bonus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 WeChat scanner 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_driver_name_social {
            get {
                return ResourceManager.GetString("ui_enum_payment_driver_name_social", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 China union pay 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_driver_name_union {
            get {
                return ResourceManager.GetString("ui_enum_payment_driver_name_union", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Card reader 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_password_input_type_card_reader {
            get {
                return ResourceManager.GetString("ui_enum_payment_password_input_type_card_reader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 None 的本地化字符串。
        /// </summary>
        internal static string ui_enum_payment_password_input_type_none {
            get {
                return ResourceManager.GetString("ui_enum_payment_password_input_type_none", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 % 的本地化字符串。
        /// </summary>
        internal static string ui_enum_pie_type_percent_value {
            get {
                return ResourceManager.GetString("ui_enum_pie_type_percent_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Value 的本地化字符串。
        /// </summary>
        internal static string ui_enum_pie_type_value {
            get {
                return ResourceManager.GetString("ui_enum_pie_type_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AbsoluteDiscount 的本地化字符串。
        /// </summary>
        internal static string ui_enum_plu_absolute_discount {
            get {
                return ResourceManager.GetString("ui_enum_plu_absolute_discount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AbsoluteDiscount * Unit 的本地化字符串。
        /// </summary>
        internal static string ui_enum_plu_absolute_discount_unit {
            get {
                return ResourceManager.GetString("ui_enum_plu_absolute_discount_unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Batch 的本地化字符串。
        /// </summary>
        internal static string ui_enum_plu_change_batch {
            get {
                return ResourceManager.GetString("ui_enum_plu_change_batch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Import 的本地化字符串。
        /// </summary>
        internal static string ui_enum_plu_change_import {
            get {
                return ResourceManager.GetString("ui_enum_plu_change_import", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Management 的本地化字符串。
        /// </summary>
        internal static string ui_enum_plu_change_management {
            get {
                return ResourceManager.GetString("ui_enum_plu_change_management", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Manual 的本地化字符串。
        /// </summary>
        internal static string ui_enum_plu_change_manual {
            get {
                return ResourceManager.GetString("ui_enum_plu_change_manual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Restore 的本地化字符串。
        /// </summary>
        internal static string ui_enum_plu_change_restore {
            get {
                return ResourceManager.GetString("ui_enum_plu_change_restore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Retrieve 的本地化字符串。
        /// </summary>
        internal static string ui_enum_plu_change_retrieve {
            get {
                return ResourceManager.GetString("ui_enum_plu_change_retrieve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Sync 的本地化字符串。
        /// </summary>
        internal static string ui_enum_plu_change_sync {
            get {
                return ResourceManager.GetString("ui_enum_plu_change_sync", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ContinueDayTime 的本地化字符串。
        /// </summary>
        internal static string ui_enum_plu_continuous_promotion {
            get {
                return ResourceManager.GetString("ui_enum_plu_continuous_promotion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DayTime 的本地化字符串。
        /// </summary>
        internal static string ui_enum_plu_day_promotion {
            get {
                return ResourceManager.GetString("ui_enum_plu_day_promotion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NoPromotion 的本地化字符串。
        /// </summary>
        internal static string ui_enum_plu_no_promotion {
            get {
                return ResourceManager.GetString("ui_enum_plu_no_promotion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PercentDiscount 的本地化字符串。
        /// </summary>
        internal static string ui_enum_plu_percent_discount {
            get {
                return ResourceManager.GetString("ui_enum_plu_percent_discount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PercentureDiscount * Unit 的本地化字符串。
        /// </summary>
        internal static string ui_enum_plu_percent_discount_unit {
            get {
                return ResourceManager.GetString("ui_enum_plu_percent_discount_unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SpecialPrice 的本地化字符串。
        /// </summary>
        internal static string ui_enum_plu_special_price {
            get {
                return ResourceManager.GetString("ui_enum_plu_special_price", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 per 100 g 的本地化字符串。
        /// </summary>
        internal static string ui_enum_price_measureunit_100g {
            get {
                return ResourceManager.GetString("ui_enum_price_measureunit_100g", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 per 500 g 的本地化字符串。
        /// </summary>
        internal static string ui_enum_price_measureunit_500g {
            get {
                return ResourceManager.GetString("ui_enum_price_measureunit_500g", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 per g 的本地化字符串。
        /// </summary>
        internal static string ui_enum_price_measureunit_grm {
            get {
                return ResourceManager.GetString("ui_enum_price_measureunit_grm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 per kg 的本地化字符串。
        /// </summary>
        internal static string ui_enum_price_measureunit_kgm {
            get {
                return ResourceManager.GetString("ui_enum_price_measureunit_kgm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 per lb 的本地化字符串。
        /// </summary>
        internal static string ui_enum_price_measureunit_lbr {
            get {
                return ResourceManager.GetString("ui_enum_price_measureunit_lbr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Buy x (Discount) get y 的本地化字符串。
        /// </summary>
        internal static string ui_enum_promotion_target_buy_x_get_y {
            get {
                return ResourceManager.GetString("ui_enum_promotion_target_buy_x_get_y", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Absolute discount 的本地化字符串。
        /// </summary>
        internal static string ui_enum_promotion_target_discount_absolute {
            get {
                return ResourceManager.GetString("ui_enum_promotion_target_discount_absolute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Percent discount 的本地化字符串。
        /// </summary>
        internal static string ui_enum_promotion_target_discount_percent {
            get {
                return ResourceManager.GetString("ui_enum_promotion_target_discount_percent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Special price 的本地化字符串。
        /// </summary>
        internal static string ui_enum_promotion_target_per {
            get {
                return ResourceManager.GetString("ui_enum_promotion_target_per", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Absolute discount 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_discount_type_price_discount_absolute {
            get {
                return ResourceManager.GetString("ui_enum_report_discount_type_price_discount_absolute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 % 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_discount_type_price_percent {
            get {
                return ResourceManager.GetString("ui_enum_report_discount_type_price_percent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Absolute discount 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_discount_type_total_price_discount_absolute {
            get {
                return ResourceManager.GetString("ui_enum_report_discount_type_total_price_discount_absolute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 % 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_discount_type_total_price_percent {
            get {
                return ResourceManager.GetString("ui_enum_report_discount_type_total_price_percent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Details 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_log_type_details_vat {
            get {
                return ResourceManager.GetString("ui_enum_report_log_type_details_vat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Payment subtotal 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_log_type_subtotal_payment {
            get {
                return ResourceManager.GetString("ui_enum_report_log_type_subtotal_payment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Subtotal 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_log_type_subtotal_vat {
            get {
                return ResourceManager.GetString("ui_enum_report_log_type_subtotal_vat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Ticket printer 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_paper_type_ticket {
            get {
                return ResourceManager.GetString("ui_enum_report_paper_type_ticket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Payment details 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_payment_details {
            get {
                return ResourceManager.GetString("ui_enum_report_payment_details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Inventory order 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_payment_inventory_order {
            get {
                return ResourceManager.GetString("ui_enum_report_payment_inventory_order", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Inventory receive 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_payment_inventory_receive {
            get {
                return ResourceManager.GetString("ui_enum_report_payment_inventory_receive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Inventory send out 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_payment_inventory_send_out {
            get {
                return ResourceManager.GetString("ui_enum_report_payment_inventory_send_out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Inventory settle 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_payment_inventory_settle {
            get {
                return ResourceManager.GetString("ui_enum_report_payment_inventory_settle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Prepack 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_payment_prepack {
            get {
                return ResourceManager.GetString("ui_enum_report_payment_prepack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Refund 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_payment_refund {
            get {
                return ResourceManager.GetString("ui_enum_report_payment_refund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Self service 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_payment_self_service {
            get {
                return ResourceManager.GetString("ui_enum_report_payment_self_service", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Switch 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_payment_switch {
            get {
                return ResourceManager.GetString("ui_enum_report_payment_switch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Group by dept 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_plu_config_by_dept {
            get {
                return ResourceManager.GetString("ui_enum_report_plu_config_by_dept", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Group by group 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_plu_config_by_group {
            get {
                return ResourceManager.GetString("ui_enum_report_plu_config_by_group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Group by PLU 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_plu_config_by_plu {
            get {
                return ResourceManager.GetString("ui_enum_report_plu_config_by_plu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 By count 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_plu_type_by_count {
            get {
                return ResourceManager.GetString("ui_enum_report_plu_type_by_count", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 By weight 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_plu_type_by_weight {
            get {
                return ResourceManager.GetString("ui_enum_report_plu_type_by_weight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Yes 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_price_flag_member_price {
            get {
                return ResourceManager.GetString("ui_enum_report_price_flag_member_price", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 N/A 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_price_flag_not_used {
            get {
                return ResourceManager.GetString("ui_enum_report_price_flag_not_used", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Dept$ 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_sales_config_by_dept {
            get {
                return ResourceManager.GetString("ui_enum_report_sales_config_by_dept", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Group$ 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_sales_config_by_group {
            get {
                return ResourceManager.GetString("ui_enum_report_sales_config_by_group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Scale$ 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_sales_config_by_scale {
            get {
                return ResourceManager.GetString("ui_enum_report_sales_config_by_scale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First 10$ 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_sales_config_first_10 {
            get {
                return ResourceManager.GetString("ui_enum_report_sales_config_first_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Last 10$ 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_sales_config_last_10 {
            get {
                return ResourceManager.GetString("ui_enum_report_sales_config_last_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Invoice 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_sales_type_account {
            get {
                return ResourceManager.GetString("ui_enum_report_sales_type_account", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Invalid 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_sales_type_invalid {
            get {
                return ResourceManager.GetString("ui_enum_report_sales_type_invalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Cancel 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_sell_type_abnormal {
            get {
                return ResourceManager.GetString("ui_enum_report_sell_type_abnormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Cancel 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_sell_type_cancel {
            get {
                return ResourceManager.GetString("ui_enum_report_sell_type_cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Normal 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_sell_type_normal {
            get {
                return ResourceManager.GetString("ui_enum_report_sell_type_normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Refund 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_sell_type_refund {
            get {
                return ResourceManager.GetString("ui_enum_report_sell_type_refund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Manual input 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_tare_weight_type_manual_input {
            get {
                return ResourceManager.GetString("ui_enum_report_tare_weight_type_manual_input", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No tare 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_tare_weight_type_no_tare {
            get {
                return ResourceManager.GetString("ui_enum_report_tare_weight_type_no_tare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Pallet tare 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_tare_weight_type_pallet_tare {
            get {
                return ResourceManager.GetString("ui_enum_report_tare_weight_type_pallet_tare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Preset tare 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_tare_weight_type_preset_tare {
            get {
                return ResourceManager.GetString("ui_enum_report_tare_weight_type_preset_tare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Absolute increase 的本地化字符串。
        /// </summary>
        internal static string ui_enum_report_tare_weight_type_price_discount_absolute {
            get {
                return ResourceManager.GetString("ui_enum_report_tare_weight_type_price_discount_absolute", resourceCulture);
            }
        }
    }
}
