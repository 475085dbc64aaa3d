-- Seed data for Landavio Store: the plainest rows that make each job reachable (loaded by scripts/db.sh).
-- Menu pages (root pages, module pages with their module name as Url, ScaleInstruction methods) and function buttons (<page>Fnn).
INSERT INTO t_page (id, page_name, data_type, icon, page_order, url, pid, is_leaf_page, is_function, is_enabled, is_common_visible, is_menu_visible, is_role_visible, is_customizable, is_more, location, remark) VALUES
  ('P10', 'ui_menu_data', NULL, NULL, 1, NULL, NULL, 0, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1001', 'ui_menu_plu', 'PLU', NULL, 2, 'PluModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1001F01', 'ui_common_add', NULL, NULL, 3, NULL, 'P1001', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1001F02', 'ui_common_delete', NULL, NULL, 4, NULL, 'P1001', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1001F03', 'ui_common_edit', NULL, NULL, 5, NULL, 'P1001', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1001F04', 'ui_common_send', NULL, NULL, 6, NULL, 'P1001', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1001F05', 'ui_common_delete_in_scale', NULL, NULL, 7, NULL, 'P1001', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1001F06', 'ui_common_filter', NULL, NULL, 8, NULL, 'P1001', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1001F07', 'ui_common_retrieve', NULL, NULL, 9, NULL, 'P1001', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1001F40', 'ui_common_export', NULL, NULL, 10, NULL, 'P1001', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1002', 'ui_menu_extra_text', 'ET', NULL, 11, 'ExtraTextModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1002F01', 'ui_common_add', NULL, NULL, 12, NULL, 'P1002', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1002F02', 'ui_common_delete', NULL, NULL, 13, NULL, 'P1002', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1002F03', 'ui_common_edit', NULL, NULL, 14, NULL, 'P1002', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1002F04', 'ui_common_send', NULL, NULL, 15, NULL, 'P1002', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1002F05', 'ui_common_delete_in_scale', NULL, NULL, 16, NULL, 'P1002', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1002F06', 'ui_common_filter', NULL, NULL, 17, NULL, 'P1002', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1002F07', 'ui_common_retrieve', NULL, NULL, 18, NULL, 'P1002', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1002F40', 'ui_common_export', NULL, NULL, 19, NULL, 'P1002', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1002F14', 'ui_et_sync_allergy', NULL, NULL, 20, NULL, 'P1002', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1003', 'ui_menu_department', 'DEPT', NULL, 21, 'DepartmentModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1003F01', 'ui_common_add', NULL, NULL, 22, NULL, 'P1003', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1003F02', 'ui_common_delete', NULL, NULL, 23, NULL, 'P1003', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1003F03', 'ui_common_edit', NULL, NULL, 24, NULL, 'P1003', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1003F04', 'ui_common_send', NULL, NULL, 25, NULL, 'P1003', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1003F05', 'ui_common_delete_in_scale', NULL, NULL, 26, NULL, 'P1003', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1003F06', 'ui_common_filter', NULL, NULL, 27, NULL, 'P1003', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1003F07', 'ui_common_retrieve', NULL, NULL, 28, NULL, 'P1003', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1003F40', 'ui_common_export', NULL, NULL, 29, NULL, 'P1003', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1004', 'ui_menu_plu_group', 'ITEM_GROUP', NULL, 30, 'PluGroupModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1004F01', 'ui_common_add', NULL, NULL, 31, NULL, 'P1004', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1004F02', 'ui_common_delete', NULL, NULL, 32, NULL, 'P1004', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1004F03', 'ui_common_edit', NULL, NULL, 33, NULL, 'P1004', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1004F04', 'ui_common_send', NULL, NULL, 34, NULL, 'P1004', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1004F05', 'ui_common_delete_in_scale', NULL, NULL, 35, NULL, 'P1004', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1004F06', 'ui_common_filter', NULL, NULL, 36, NULL, 'P1004', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1004F07', 'ui_common_retrieve', NULL, NULL, 37, NULL, 'P1004', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1004F40', 'ui_common_export', NULL, NULL, 38, NULL, 'P1004', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1005', 'ui_menu_category', 'CATEGORY', NULL, 39, 'CategoryModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1005F01', 'ui_common_add', NULL, NULL, 40, NULL, 'P1005', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1005F02', 'ui_common_delete', NULL, NULL, 41, NULL, 'P1005', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1005F03', 'ui_common_edit', NULL, NULL, 42, NULL, 'P1005', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1005F04', 'ui_common_send', NULL, NULL, 43, NULL, 'P1005', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1005F05', 'ui_common_delete_in_scale', NULL, NULL, 44, NULL, 'P1005', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1005F06', 'ui_common_filter', NULL, NULL, 45, NULL, 'P1005', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1005F07', 'ui_common_retrieve', NULL, NULL, 46, NULL, 'P1005', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1005F40', 'ui_common_export', NULL, NULL, 47, NULL, 'P1005', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1006', 'ui_menu_tare', 'TARE', NULL, 48, 'TareModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1006F01', 'ui_common_add', NULL, NULL, 49, NULL, 'P1006', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1006F02', 'ui_common_delete', NULL, NULL, 50, NULL, 'P1006', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1006F03', 'ui_common_edit', NULL, NULL, 51, NULL, 'P1006', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1006F04', 'ui_common_send', NULL, NULL, 52, NULL, 'P1006', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1006F05', 'ui_common_delete_in_scale', NULL, NULL, 53, NULL, 'P1006', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1006F06', 'ui_common_filter', NULL, NULL, 54, NULL, 'P1006', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1006F07', 'ui_common_retrieve', NULL, NULL, 55, NULL, 'P1006', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1006F40', 'ui_common_export', NULL, NULL, 56, NULL, 'P1006', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1007', 'ui_menu_trace', 'TRACEABILITY', NULL, 57, 'TraceInfoModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1007F01', 'ui_common_add', NULL, NULL, 58, NULL, 'P1007', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1007F02', 'ui_common_delete', NULL, NULL, 59, NULL, 'P1007', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1007F03', 'ui_common_edit', NULL, NULL, 60, NULL, 'P1007', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1007F04', 'ui_common_send', NULL, NULL, 61, NULL, 'P1007', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1007F05', 'ui_common_delete_in_scale', NULL, NULL, 62, NULL, 'P1007', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1007F06', 'ui_common_filter', NULL, NULL, 63, NULL, 'P1007', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1007F07', 'ui_common_retrieve', NULL, NULL, 64, NULL, 'P1007', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1007F40', 'ui_common_export', NULL, NULL, 65, NULL, 'P1007', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1008', 'ui_menu_public_trace', 'PUBLIC_TRACEABILITY', NULL, 66, 'PublicTraceInfoModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1008F01', 'ui_common_add', NULL, NULL, 67, NULL, 'P1008', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1008F02', 'ui_common_delete', NULL, NULL, 68, NULL, 'P1008', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1008F03', 'ui_common_edit', NULL, NULL, 69, NULL, 'P1008', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1008F04', 'ui_common_send', NULL, NULL, 70, NULL, 'P1008', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1008F05', 'ui_common_delete_in_scale', NULL, NULL, 71, NULL, 'P1008', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1008F06', 'ui_common_filter', NULL, NULL, 72, NULL, 'P1008', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1008F07', 'ui_common_retrieve', NULL, NULL, 73, NULL, 'P1008', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1008F40', 'ui_common_export', NULL, NULL, 74, NULL, 'P1008', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1009', 'ui_menu_promotion', 'PROMOTION', NULL, 75, 'PromotionModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1009F01', 'ui_common_add', NULL, NULL, 76, NULL, 'P1009', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1009F02', 'ui_common_delete', NULL, NULL, 77, NULL, 'P1009', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1009F03', 'ui_common_edit', NULL, NULL, 78, NULL, 'P1009', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1009F04', 'ui_common_send', NULL, NULL, 79, NULL, 'P1009', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1009F05', 'ui_common_delete_in_scale', NULL, NULL, 80, NULL, 'P1009', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1009F06', 'ui_common_filter', NULL, NULL, 81, NULL, 'P1009', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1009F07', 'ui_common_retrieve', NULL, NULL, 82, NULL, 'P1009', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1009F40', 'ui_common_export', NULL, NULL, 83, NULL, 'P1009', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1010', 'ui_menu_special_price', 'SPECIAL_PRICE', NULL, 84, 'SpecialPriceModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1010F01', 'ui_common_add', NULL, NULL, 85, NULL, 'P1010', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1010F02', 'ui_common_delete', NULL, NULL, 86, NULL, 'P1010', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1010F03', 'ui_common_edit', NULL, NULL, 87, NULL, 'P1010', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1010F04', 'ui_common_send', NULL, NULL, 88, NULL, 'P1010', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1010F05', 'ui_common_delete_in_scale', NULL, NULL, 89, NULL, 'P1010', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1010F06', 'ui_common_filter', NULL, NULL, 90, NULL, 'P1010', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1010F07', 'ui_common_retrieve', NULL, NULL, 91, NULL, 'P1010', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1010F40', 'ui_common_export', NULL, NULL, 92, NULL, 'P1010', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1011', 'ui_menu_discount', 'DISCOUNT', NULL, 93, 'DiscountModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1011F01', 'ui_common_add', NULL, NULL, 94, NULL, 'P1011', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1011F02', 'ui_common_delete', NULL, NULL, 95, NULL, 'P1011', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1011F03', 'ui_common_edit', NULL, NULL, 96, NULL, 'P1011', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1011F04', 'ui_common_send', NULL, NULL, 97, NULL, 'P1011', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1011F05', 'ui_common_delete_in_scale', NULL, NULL, 98, NULL, 'P1011', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1011F06', 'ui_common_filter', NULL, NULL, 99, NULL, 'P1011', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1011F07', 'ui_common_retrieve', NULL, NULL, 100, NULL, 'P1011', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1011F40', 'ui_common_export', NULL, NULL, 101, NULL, 'P1011', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1012', 'ui_menu_markup', 'MARK_UP', NULL, 102, 'MarkUpModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1012F01', 'ui_common_add', NULL, NULL, 103, NULL, 'P1012', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1012F02', 'ui_common_delete', NULL, NULL, 104, NULL, 'P1012', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1012F03', 'ui_common_edit', NULL, NULL, 105, NULL, 'P1012', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1012F04', 'ui_common_send', NULL, NULL, 106, NULL, 'P1012', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1012F05', 'ui_common_delete_in_scale', NULL, NULL, 107, NULL, 'P1012', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1012F06', 'ui_common_filter', NULL, NULL, 108, NULL, 'P1012', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1012F07', 'ui_common_retrieve', NULL, NULL, 109, NULL, 'P1012', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1012F40', 'ui_common_export', NULL, NULL, 110, NULL, 'P1012', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1013', 'ui_menu_vat', 'TAX_RULE', NULL, 111, 'VatModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1013F01', 'ui_common_add', NULL, NULL, 112, NULL, 'P1013', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1013F02', 'ui_common_delete', NULL, NULL, 113, NULL, 'P1013', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1013F03', 'ui_common_edit', NULL, NULL, 114, NULL, 'P1013', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1013F04', 'ui_common_send', NULL, NULL, 115, NULL, 'P1013', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1013F05', 'ui_common_delete_in_scale', NULL, NULL, 116, NULL, 'P1013', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1013F06', 'ui_common_filter', NULL, NULL, 117, NULL, 'P1013', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1013F07', 'ui_common_retrieve', NULL, NULL, 118, NULL, 'P1013', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1013F40', 'ui_common_export', NULL, NULL, 119, NULL, 'P1013', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1014', 'ui_menu_customer', 'CUSTOMER', NULL, 120, 'CustomerModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1014F01', 'ui_common_add', NULL, NULL, 121, NULL, 'P1014', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1014F02', 'ui_common_delete', NULL, NULL, 122, NULL, 'P1014', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1014F03', 'ui_common_edit', NULL, NULL, 123, NULL, 'P1014', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1014F04', 'ui_common_send', NULL, NULL, 124, NULL, 'P1014', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1014F05', 'ui_common_delete_in_scale', NULL, NULL, 125, NULL, 'P1014', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1014F06', 'ui_common_filter', NULL, NULL, 126, NULL, 'P1014', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1014F07', 'ui_common_retrieve', NULL, NULL, 127, NULL, 'P1014', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1014F40', 'ui_common_export', NULL, NULL, 128, NULL, 'P1014', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1015', 'ui_menu_presetkey', 'PRESETKEY', NULL, 129, 'PskKeyboardModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1015F01', 'ui_common_add', NULL, NULL, 130, NULL, 'P1015', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1015F02', 'ui_common_delete', NULL, NULL, 131, NULL, 'P1015', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1015F03', 'ui_common_edit', NULL, NULL, 132, NULL, 'P1015', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1015F04', 'ui_common_send', NULL, NULL, 133, NULL, 'P1015', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1015F05', 'ui_common_delete_in_scale', NULL, NULL, 134, NULL, 'P1015', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1015F06', 'ui_common_filter', NULL, NULL, 135, NULL, 'P1015', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1015F07', 'ui_common_retrieve', NULL, NULL, 136, NULL, 'P1015', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1015F40', 'ui_common_export', NULL, NULL, 137, NULL, 'P1015', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1015F45', 'ui_psk_import', NULL, NULL, 138, NULL, 'P1015', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1015F46', 'ui_psk_export', NULL, NULL, 139, NULL, 'P1015', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1016', 'ui_menu_vendor', 'VENDOR', NULL, 140, 'VendorModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1016F01', 'ui_common_add', NULL, NULL, 141, NULL, 'P1016', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1016F02', 'ui_common_delete', NULL, NULL, 142, NULL, 'P1016', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1016F03', 'ui_common_edit', NULL, NULL, 143, NULL, 'P1016', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1016F04', 'ui_common_send', NULL, NULL, 144, NULL, 'P1016', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1016F05', 'ui_common_delete_in_scale', NULL, NULL, 145, NULL, 'P1016', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1016F06', 'ui_common_filter', NULL, NULL, 146, NULL, 'P1016', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1016F07', 'ui_common_retrieve', NULL, NULL, 147, NULL, 'P1016', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1016F40', 'ui_common_export', NULL, NULL, 148, NULL, 'P1016', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1017', 'ui_menu_payment', 'PAYMENT', NULL, 149, 'PaymentModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1017F01', 'ui_common_add', NULL, NULL, 150, NULL, 'P1017', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1017F02', 'ui_common_delete', NULL, NULL, 151, NULL, 'P1017', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1017F03', 'ui_common_edit', NULL, NULL, 152, NULL, 'P1017', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1017F04', 'ui_common_send', NULL, NULL, 153, NULL, 'P1017', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1017F05', 'ui_common_delete_in_scale', NULL, NULL, 154, NULL, 'P1017', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1017F06', 'ui_common_filter', NULL, NULL, 155, NULL, 'P1017', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1017F07', 'ui_common_retrieve', NULL, NULL, 156, NULL, 'P1017', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1017F40', 'ui_common_export', NULL, NULL, 157, NULL, 'P1017', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1018', 'ui_menu_tender', 'TENDER', NULL, 158, 'TenderModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1018F01', 'ui_common_add', NULL, NULL, 159, NULL, 'P1018', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1018F02', 'ui_common_delete', NULL, NULL, 160, NULL, 'P1018', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1018F03', 'ui_common_edit', NULL, NULL, 161, NULL, 'P1018', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1018F04', 'ui_common_send', NULL, NULL, 162, NULL, 'P1018', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1018F05', 'ui_common_delete_in_scale', NULL, NULL, 163, NULL, 'P1018', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1018F06', 'ui_common_filter', NULL, NULL, 164, NULL, 'P1018', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1018F07', 'ui_common_retrieve', NULL, NULL, 165, NULL, 'P1018', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1018F40', 'ui_common_export', NULL, NULL, 166, NULL, 'P1018', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1019', 'ui_menu_barcode', 'BARCODE', NULL, 167, 'BarcodeModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1019F01', 'ui_common_add', NULL, NULL, 168, NULL, 'P1019', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1019F02', 'ui_common_delete', NULL, NULL, 169, NULL, 'P1019', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1019F03', 'ui_common_edit', NULL, NULL, 170, NULL, 'P1019', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1019F04', 'ui_common_send', NULL, NULL, 171, NULL, 'P1019', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1019F05', 'ui_common_delete_in_scale', NULL, NULL, 172, NULL, 'P1019', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1019F06', 'ui_common_filter', NULL, NULL, 173, NULL, 'P1019', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1019F07', 'ui_common_retrieve', NULL, NULL, 174, NULL, 'P1019', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1019F40', 'ui_common_export', NULL, NULL, 175, NULL, 'P1019', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1020', 'ui_menu_barcode_match', 'BARCODE_MATCH', NULL, 176, 'BarcodeMatchModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1020F01', 'ui_common_add', NULL, NULL, 177, NULL, 'P1020', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1020F02', 'ui_common_delete', NULL, NULL, 178, NULL, 'P1020', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1020F03', 'ui_common_edit', NULL, NULL, 179, NULL, 'P1020', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1020F04', 'ui_common_send', NULL, NULL, 180, NULL, 'P1020', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1020F05', 'ui_common_delete_in_scale', NULL, NULL, 181, NULL, 'P1020', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1020F06', 'ui_common_filter', NULL, NULL, 182, NULL, 'P1020', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1020F07', 'ui_common_retrieve', NULL, NULL, 183, NULL, 'P1020', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1020F40', 'ui_common_export', NULL, NULL, 184, NULL, 'P1020', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1021', 'ui_menu_nutrifact', 'NUTRITION_INFORMATION', NULL, 185, 'NutrifactModule', 'P10', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P1021F01', 'ui_common_add', NULL, NULL, 186, NULL, 'P1021', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1021F02', 'ui_common_delete', NULL, NULL, 187, NULL, 'P1021', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1021F03', 'ui_common_edit', NULL, NULL, 188, NULL, 'P1021', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1021F04', 'ui_common_send', NULL, NULL, 189, NULL, 'P1021', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1021F05', 'ui_common_delete_in_scale', NULL, NULL, 190, NULL, 'P1021', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1021F06', 'ui_common_filter', NULL, NULL, 191, NULL, 'P1021', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1021F07', 'ui_common_retrieve', NULL, NULL, 192, NULL, 'P1021', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P1021F40', 'ui_common_export', NULL, NULL, 193, NULL, 'P1021', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P20', 'ui_menu_log', NULL, NULL, 194, NULL, NULL, 0, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P2001', 'ui_menu_import_log', 'IMPORTLOG', NULL, 195, 'ImportLogModule', 'P20', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P2001F06', 'ui_common_filter', NULL, NULL, 196, NULL, 'P2001', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P2001F40', 'ui_common_export', NULL, NULL, 197, NULL, 'P2001', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P2002', 'ui_menu_login_log', 'LOGINLOG', NULL, 198, 'LoginLogModule', 'P20', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P2002F06', 'ui_common_filter', NULL, NULL, 199, NULL, 'P2002', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P2002F40', 'ui_common_export', NULL, NULL, 200, NULL, 'P2002', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P2003', 'ui_menu_price_change_log', 'PRICECHANGELOG', NULL, 201, 'PriceChangeLogModule', 'P20', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P2003F06', 'ui_common_filter', NULL, NULL, 202, NULL, 'P2003', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P2003F40', 'ui_common_export', NULL, NULL, 203, NULL, 'P2003', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P30', 'ui_menu_system', NULL, NULL, 204, NULL, NULL, 0, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P3001', 'ui_menu_user', 'USER', NULL, 205, 'UserModule', 'P30', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P3001F01', 'ui_common_add', NULL, NULL, 206, NULL, 'P3001', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3001F02', 'ui_common_delete', NULL, NULL, 207, NULL, 'P3001', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3001F03', 'ui_common_edit', NULL, NULL, 208, NULL, 'P3001', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3001F06', 'ui_common_filter', NULL, NULL, 209, NULL, 'P3001', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3001F13', 'ui_user_reset_pwd', NULL, NULL, 210, NULL, 'P3001', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3002', 'ui_menu_role', 'ROLE', NULL, 211, 'RoleModule', 'P30', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P3002F01', 'ui_common_add', NULL, NULL, 212, NULL, 'P3002', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3002F02', 'ui_common_delete', NULL, NULL, 213, NULL, 'P3002', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3002F03', 'ui_common_edit', NULL, NULL, 214, NULL, 'P3002', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3002F06', 'ui_common_filter', NULL, NULL, 215, NULL, 'P3002', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3003', 'ui_menu_store', 'STORE', NULL, 216, 'StoreModule', 'P30', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P3003F01', 'ui_common_add', NULL, NULL, 217, NULL, 'P3003', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3003F02', 'ui_common_delete', NULL, NULL, 218, NULL, 'P3003', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3003F03', 'ui_common_edit', NULL, NULL, 219, NULL, 'P3003', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3003F06', 'ui_common_filter', NULL, NULL, 220, NULL, 'P3003', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3003F04', 'ui_common_send', NULL, NULL, 220, NULL, 'P3003', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3003F05', 'ui_common_delete_in_scale', NULL, NULL, 220, NULL, 'P3003', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3003F40', 'ui_common_export', NULL, NULL, 220, NULL, 'P3003', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3004', 'ui_menu_schedule_task', 'SCHEDULE_TASK', NULL, 221, 'SchduleTaskModule', 'P30', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P3004F01', 'ui_common_add', NULL, NULL, 222, NULL, 'P3004', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3004F02', 'ui_common_delete', NULL, NULL, 223, NULL, 'P3004', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3004F03', 'ui_common_edit', NULL, NULL, 224, NULL, 'P3004', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3004F50', 'ui_task_run_now', NULL, NULL, 225, NULL, 'P3004', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3004F51', 'ui_task_start', NULL, NULL, 226, NULL, 'P3004', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3004F52', 'ui_task_stop', NULL, NULL, 227, NULL, 'P3004', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3004F53', 'ui_task_run_all', NULL, NULL, 228, NULL, 'P3004', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3004F60', 'ui_task_log', NULL, NULL, 229, NULL, 'P3004', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3005', 'ui_menu_mota_upgrade', NULL, NULL, 230, 'MotaUpgradeModule', 'P30', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P3005F06', 'ui_common_filter', NULL, NULL, 231, NULL, 'P3005', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3005F90', 'ui_mota_path_config', NULL, NULL, 232, NULL, 'P3005', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P3005F95', 'ui_mota_ip_config', NULL, NULL, 233, NULL, 'P3005', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P40', 'ui_menu_report', 'REPORT', NULL, 234, 'TransactionReportModule', NULL, 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P4001', 'ui_menu_transaction_log', NULL, NULL, 235, 'TransactionLogModule', 'P40', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P4001F06', 'ui_common_filter', NULL, NULL, 236, NULL, 'P4001', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4001F23', 'ui_report_check', NULL, NULL, 237, NULL, 'P4001', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4001F40', 'ui_common_export', NULL, NULL, 238, NULL, 'P4001', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4002', 'ui_menu_abnormal_log', NULL, NULL, 239, 'TransactionAbnormalLogModule', 'P40', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P4002F06', 'ui_common_filter', NULL, NULL, 240, NULL, 'P4002', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4002F40', 'ui_common_export', NULL, NULL, 241, NULL, 'P4002', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4003', 'ui_menu_cash_settle_log', NULL, NULL, 242, 'TransactionCashSettleLogModule', 'P40', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P4003F06', 'ui_common_filter', NULL, NULL, 243, NULL, 'P4003', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4003F40', 'ui_common_export', NULL, NULL, 244, NULL, 'P4003', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4001F30', 'ui_report_scale_db', NULL, 'database.png', 244, NULL, 'P4001', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4002F30', 'ui_report_scale_db', NULL, 'database.png', 244, NULL, 'P4002', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4003F30', 'ui_report_scale_db', NULL, 'database.png', 244, NULL, 'P4003', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4004', 'ui_report_sales_report', NULL, NULL, 244, 'SalesReportModule', 'P40', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P4004F06', 'ui_common_filter', NULL, NULL, 244, NULL, 'P4004', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4004F30', 'ui_report_scale_db', NULL, 'database.png', 244, NULL, 'P4004', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4005', 'ui_report_plu_report', NULL, NULL, 244, 'PluReportModule', 'P40', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P4005F06', 'ui_common_filter', NULL, NULL, 244, NULL, 'P4005', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4005F30', 'ui_report_scale_db', NULL, 'database.png', 244, NULL, 'P4005', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4006', 'ui_report_vendor_report', NULL, NULL, 244, 'VendorReportModule', 'P40', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P4006F06', 'ui_common_filter', NULL, NULL, 244, NULL, 'P4006', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4006F30', 'ui_report_scale_db', NULL, 'database.png', 244, NULL, 'P4006', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4007', 'ui_report_vat_report', NULL, NULL, 244, 'VatReportModule', 'P40', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P4007F06', 'ui_common_filter', NULL, NULL, 244, NULL, 'P4007', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4007F30', 'ui_report_scale_db', NULL, 'database.png', 244, NULL, 'P4007', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4008', 'ui_report_mismatch_report_pos_log', NULL, NULL, 244, 'TransactionMismatchLogModule', 'P4001', 1, 0, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4008F02', 'ui_common_delete', NULL, NULL, 244, NULL, 'P4008', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4008F06', 'ui_common_filter', NULL, NULL, 244, NULL, 'P4008', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4008F40', 'ui_common_export_excel', NULL, NULL, 244, NULL, 'P4008', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P4008F30', 'ui_report_scale_db', NULL, 'database.png', 244, NULL, 'P4008', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P50', 'ui_menu_import_export', NULL, NULL, 245, NULL, NULL, 0, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P5001', 'ui_menu_importcustomer', NULL, NULL, 246, 'Landavio.Store.Desktop.ScaleInstruction,ImportCustomer', 'P50', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P5002', 'ui_menu_quickimportcustomer', NULL, NULL, 247, 'Landavio.Store.Desktop.ScaleInstruction,QuickImportCustomer', 'P50', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P5003', 'ui_menu_importusb', NULL, NULL, 248, 'Landavio.Store.Desktop.ScaleInstruction,ImportUSB', 'P50', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P5004', 'ui_menu_quickimportusb', NULL, NULL, 249, 'Landavio.Store.Desktop.ScaleInstruction,QuickImportUSB', 'P50', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P5005', 'ui_menu_exportcustomer', NULL, NULL, 250, 'Landavio.Store.Desktop.ScaleInstruction,ExportCustomer', 'P50', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P5006', 'ui_menu_exportusb', NULL, NULL, 251, 'Landavio.Store.Desktop.ScaleInstruction,ExportUSB', 'P50', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P60', 'ui_menu_tools', NULL, NULL, 252, NULL, NULL, 0, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P6001', 'ui_menu_onekeysend', NULL, NULL, 253, 'Landavio.Store.Desktop.ScaleInstruction,OneKeySend', 'P60', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P6002', 'ui_menu_onekeyretrieve', NULL, NULL, 254, 'Landavio.Store.Desktop.ScaleInstruction,OneKeyRetrieve', 'P60', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P6003', 'ui_menu_menutoolconfig', NULL, NULL, 255, 'Landavio.Store.Desktop.ScaleInstruction,MenuToolConfig', 'P60', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P6004', 'ui_menu_backup', NULL, NULL, 256, 'Landavio.Store.Desktop.ScaleInstruction,Backup', 'P60', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P6005', 'ui_menu_restore', NULL, NULL, 257, 'Landavio.Store.Desktop.ScaleInstruction,Restore', 'P60', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P6006', 'ui_menu_deletedb', NULL, NULL, 258, 'Landavio.Store.Desktop.ScaleInstruction,DeleteDB', 'P60', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P6007', 'ui_menu_menutoolblabel', NULL, NULL, 259, 'Landavio.Store.Desktop.ScaleInstruction,MenuToolbLabel', 'P60', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P6008', 'ui_menu_menutoolvisedit', NULL, NULL, 260, 'Landavio.Store.Desktop.ScaleInstruction,MenuToolVisEdit', 'P60', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P6009', 'ui_menu_menutoollabeldesigner', NULL, NULL, 261, 'Landavio.Store.Desktop.ScaleInstruction,MenuToolLabelDesigner', 'P60', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P6010', 'ui_menu_menutoolsmartlabel', NULL, NULL, 262, 'Landavio.Store.Desktop.ScaleInstruction,MenuToolSmartLabel', 'P60', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P6011', 'ui_menu_menutoolcommon', NULL, NULL, 263, 'Landavio.Store.Desktop.ScaleInstruction,MenuToolCommon', 'P60', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P120', 'ui_menu_help', NULL, NULL, 264, NULL, NULL, 0, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P12001', 'ui_menu_about', NULL, NULL, 265, 'Landavio.Store.Desktop.ScaleInstruction,About', 'P120', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P12002', 'ui_menu_feedback', NULL, NULL, 266, 'Landavio.Store.Desktop.ScaleInstruction,Feedback', 'P120', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P12003', 'ui_menu_license', NULL, NULL, 267, 'Landavio.Store.Desktop.ScaleInstruction,License', 'P120', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P12004', 'ui_menu_softupdate', NULL, NULL, 268, 'Landavio.Store.Desktop.ScaleInstruction,SoftUpdate', 'P120', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P130', 'ui_menu_scale', 'SCALE', NULL, 269, 'ScaleModule', NULL, 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P130F01', 'ui_common_add', NULL, NULL, 270, NULL, 'P130', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P130F02', 'ui_common_delete', NULL, NULL, 271, NULL, 'P130', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P130F03', 'ui_common_edit', NULL, NULL, 272, NULL, 'P130', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P130F06', 'ui_common_filter', NULL, NULL, 273, NULL, 'P130', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P130F07', 'ui_common_retrieve', NULL, NULL, 274, NULL, 'P130', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P130F10', 'ui_scale_group_by_dept', NULL, NULL, 275, NULL, 'P130', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P130F11', 'ui_scale_config', NULL, NULL, 276, NULL, 'P130', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P130F12', 'ui_scale_adv_config', NULL, NULL, 277, NULL, 'P130', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P130F15', 'ui_scale_online_report', NULL, NULL, 278, NULL, 'P130', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P130F16', 'ui_scale_role', NULL, NULL, 279, NULL, 'P130', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P130F18', 'ui_scale_update_soft', NULL, NULL, 280, NULL, 'P130', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  -- [B16] the scale grid's Back, back-up and restore buttons, and the per-scale configuration menu ("ScaleConfig,<ConfigTypeEnum>")
  ('P130F09', 'ui_common_back', NULL, NULL, 281, NULL, 'P130', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P130F24', 'ui_scale_backup_db', NULL, NULL, 282, NULL, 'P130', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P130F25', 'ui_scale_restore_db', NULL, NULL, 283, NULL, 'P130', 1, 1, 1, 1, 0, 1, 0, 0, 0, NULL),
  ('P140', 'ui_scale_config', NULL, NULL, 284, NULL, NULL, 0, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P14001', 'ui_scale_config_storeinformation', NULL, NULL, 285, 'ScaleConfig,StoreInformation', 'P140', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P14002', 'ui_scale_config_storemark', NULL, NULL, 286, 'ScaleConfig,StoreMark', 'P140', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P14003', 'ui_scale_config_scaleinformation', NULL, NULL, 287, 'ScaleConfig,ScaleInformation', 'P140', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P14004', 'ui_scale_config_runningmessage', NULL, NULL, 288, 'ScaleConfig,RunningMessage', 'P140', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P14005', 'ui_scale_config_footerbottomtext', NULL, NULL, 289, 'ScaleConfig,FooterBottomText', 'P140', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P14006', 'ui_scale_config_commonlabelformat', NULL, NULL, 290, 'ScaleConfig,CommonLabelFormat', 'P140', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P14007', 'ui_scale_config_password', NULL, NULL, 291, 'ScaleConfig,Password', 'P140', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P14008', 'ui_scale_config_advertisement', NULL, NULL, 292, 'ScaleConfig,Advertisement', 'P140', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P14009', 'ui_scale_config_market', NULL, NULL, 293, 'ScaleConfig,Market', 'P140', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P14010', 'ui_scale_config_qrformat', NULL, NULL, 294, 'ScaleConfig,QrFormat', 'P140', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P14011', 'ui_scale_config_markdown', NULL, NULL, 295, 'ScaleConfig,MarkDown', 'P140', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P14012', 'ui_scale_config_file', NULL, NULL, 296, 'ScaleConfig,File', 'P140', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL),
  ('P14013', 'ui_scale_config_playlist', NULL, NULL, 297, 'ScaleConfig,PlayList', 'P140', 1, 0, 1, 1, 1, 1, 1, 0, 0, NULL);
-- Folder panes of the screens that list their rows by data folder (012 ctlTableView: FolderModuleName is the Url,
-- its F01 new, F02 delete and F08 merge children show the pane's buttons); out of the menu, open to every role.
INSERT INTO t_page (id, page_name, data_type, icon, page_order, url, pid, is_leaf_page, is_function, is_enabled, is_common_visible, is_menu_visible, is_role_visible, is_customizable, is_more, location, remark) VALUES
  ('P1001D', 'ui_menu_plu', NULL, NULL, 281, 'PluModuleFolder', NULL, 1, 0, 1, 0, 0, 0, 0, 0, 0, NULL),
  ('P1001DF01', 'ui_common_add', NULL, NULL, 282, NULL, 'P1001D', 1, 1, 1, 1, 0, 0, 0, 0, 0, NULL),
  ('P1001DF02', 'ui_common_delete', NULL, NULL, 283, NULL, 'P1001D', 1, 1, 1, 1, 0, 0, 0, 0, 0, NULL),
  ('P1001DF08', 'ui_common_merge', NULL, NULL, 284, NULL, 'P1001D', 1, 1, 1, 1, 0, 0, 0, 0, 0, NULL),
  ('P1002D', 'ui_menu_extra_text', NULL, NULL, 285, 'ExtraTextModuleFolder', NULL, 1, 0, 1, 0, 0, 0, 0, 0, 0, NULL),
  ('P1002DF01', 'ui_common_add', NULL, NULL, 286, NULL, 'P1002D', 1, 1, 1, 1, 0, 0, 0, 0, 0, NULL),
  ('P1002DF02', 'ui_common_delete', NULL, NULL, 287, NULL, 'P1002D', 1, 1, 1, 1, 0, 0, 0, 0, 0, NULL),
  ('P1002DF08', 'ui_common_merge', NULL, NULL, 288, NULL, 'P1002D', 1, 1, 1, 1, 0, 0, 0, 0, 0, NULL),
  ('P1007D', 'ui_menu_trace', NULL, NULL, 289, 'TraceInfoModuleFolder', NULL, 1, 0, 1, 0, 0, 0, 0, 0, 0, NULL),
  ('P1007DF01', 'ui_common_add', NULL, NULL, 290, NULL, 'P1007D', 1, 1, 1, 1, 0, 0, 0, 0, 0, NULL),
  ('P1007DF02', 'ui_common_delete', NULL, NULL, 291, NULL, 'P1007D', 1, 1, 1, 1, 0, 0, 0, 0, 0, NULL),
  ('P1007DF08', 'ui_common_merge', NULL, NULL, 292, NULL, 'P1007D', 1, 1, 1, 1, 0, 0, 0, 0, 0, NULL),
  ('P1008D', 'ui_menu_public_trace', NULL, NULL, 293, 'PublicTraceInfoModuleFolder', NULL, 1, 0, 1, 0, 0, 0, 0, 0, 0, NULL),
  ('P1008DF01', 'ui_common_add', NULL, NULL, 294, NULL, 'P1008D', 1, 1, 1, 1, 0, 0, 0, 0, 0, NULL),
  ('P1008DF02', 'ui_common_delete', NULL, NULL, 295, NULL, 'P1008D', 1, 1, 1, 1, 0, 0, 0, 0, 0, NULL),
  ('P1008DF08', 'ui_common_merge', NULL, NULL, 296, NULL, 'P1008D', 1, 1, 1, 1, 0, 0, 0, 0, 0, NULL);
-- Administrator role with every page; administrator user admin / 88888888 (LoginPwd is the lowercase hex MD5 LoginForm compares).
INSERT INTO t_role (id, role_name, remark, is_system, location, access_all_a, access_all_b, creator, c_datetime, c_location, modifier, m_datetime, m_location) VALUES
  ('ADMIN_ROLE', 'Administrator', NULL, 1, 0, 1, 1, 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0);
INSERT INTO t_role_page (role_id, page_id) SELECT 'ADMIN_ROLE', id FROM t_page;
INSERT INTO t_user (id, login_name, login_pwd, user_name, phone, email, remark, is_system, data_auth_type, role_a, role_b, creator, c_datetime, c_location, modifier, m_datetime, m_location) VALUES
  ('ADMIN_USER', 'admin', '8ddcff3a80f4189ca1c9d4d902c3c909', 'Administrator', NULL, NULL, NULL, 1, 0, 'ADMIN_ROLE', 'ADMIN_ROLE', 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0);
-- System configuration rows read by the desktop and the task service.
INSERT INTO t_system_config (id, config_value, location, modifier, m_datetime, m_location) VALUES
  ('_SYS_LANGUAGE', 'English', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('_SYS_SKIN', 'Classics', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('_VERSION', '1.00.001', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('_LOCALE', 'en-US', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('_LOCALE_IP', '127.0.0.1', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('_SCALE_MONITOR_INTERVAL', '30', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('_SCALE_ONLINE_LOG_RESERVE_DAYS', '30', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('_TRANS_TASK_RESERVE_DAYS', '14', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('_OP_LOG_RESERVE_DAYS', '30', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('_TRANSACTION_RESERVE_DAYS', '365', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('_SCALEKEY_LOG_LEVEL', 'ERROR', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('_IS_VIEWED_NEW_VERSION', '1', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0);
-- Default data folder (number 0) of each folder-kept data type, with the table its rows live in.
INSERT INTO t_data_folder (id, folder_no, store_no, content_type, folder_name, folder_source, table_name, total_count, is_system, creator, c_datetime, c_location, modifier, m_datetime, m_location, remark, zone) VALUES
  ('FOLDER_PLU', 0, NULL, 'PLU', 'Default', NULL, 't_plu', NULL, 1, 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0, NULL, NULL),
  ('FOLDER_ET', 0, NULL, 'ET', 'Default', NULL, 't_et', NULL, 1, 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0, NULL, NULL),
  ('FOLDER_TRACE_PRIVATE', 0, NULL, 'TRACEABILITY', 'Default', NULL, 't_private_trace', NULL, 1, 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0, NULL, NULL),
  ('FOLDER_TRACE_PUBLIC', 0, NULL, 'PUBLIC_TRACEABILITY', 'Default', NULL, 't_public_trace', NULL, 1, 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0, NULL, NULL);
-- [B20] The two fields of a new data folder (012 ctlNewFolder: name and number).
INSERT INTO t_data_fields (id, data_type, field_name, field_name_view, caption_name, is_mandatory, is_enabled, is_customizable, is_common_visible, is_list_visible, is_edit_visible, is_readonly, is_batch_editable, value_type, validation_info, control_info, list_column_width, field_order) VALUES
  ('DF_DATA_FOLDER_1', 'DATA_FOLDER', 'FolderName', 'FolderName', 'ui_fields_folder_name', 1, 1, 1, 1, 1, 1, 0, 0, 4, '50', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 1),
  ('DF_DATA_FOLDER_2', 'DATA_FOLDER', 'FolderNo', 'FolderNo', 'ui_fields_folder_no', 1, 1, 1, 1, 1, 1, 0, 0, 1, '1,9999', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 2);
-- The zone every module view stamps on the rows it saves (Zone.Id "NA").
INSERT INTO t_zone (id, zone_name, zone_code, layer) VALUES ('NA', 'NA', 'NA', 0) ON CONFLICT (id) DO NOTHING;
-- Scale types and their standard keyboard types.
INSERT INTO t_scale_type (id, type_name, scalekey_type, scale_port, type_order, is_enabled, modifier, m_datetime, m_location) VALUES
  ('bPro', 'bPro', 'bPro', 3001, 1, 1, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('bPlus', 'bPlus', 'bPlus', 3001, 2, 1, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('RL00', 'RL00', 'RL00', 3001, 3, 1, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('FreshBase', 'FreshBase', 'FreshBase', 3001, 4, 1, 'ADMIN_USER', '2024-01-01 00:00:00', 0);
INSERT INTO t_psk_keyboard_type (id, type_name, is_enabled, use_predefined, use_func_key, scale_type, type_order) VALUES
  ('0001', 'bPro', 1, 0, 0, 'bPro', 1),
  ('0002', 'bPlus', 1, 0, 0, 'bPlus', 2),
  ('0003', 'RL00', 1, 0, 0, 'RL00', 3),
  ('0004', 'FreshBase', 1, 0, 0, 'FreshBase', 4);
-- Lookup rows that the entities default to (Tare unit KGM, date unit day, discount type Absolute, barcode parity None) and the PLU price unit KGM.
INSERT INTO t_measure_unit (id, unit_name, is_enabled, unit_order) VALUES
  ('KGM', 'kg', 1, 1);
INSERT INTO t_tare_measure_unit (id, unit_name, is_enabled, unit_order) VALUES
  ('KGM', 'kg', 1, 1), ('GRM', 'g', 1, 2), ('LBR', 'lb', 1, 3),
  -- the unit code 041's TareConverter gives a tare read without a unit (UnitOfMeasureCodeEnums.KG)
  ('KG', 'kg', 1, 4);
INSERT INTO t_date_unit (id, unit_name, unit_order) VALUES
  ('day', 'day', 1);
INSERT INTO t_discount_type (id, type_name) VALUES
  ('Absolute', 'Absolute'), ('Percentage', 'Percentage');
INSERT INTO t_barcode_parity (id, parity_name, is_enabled, parity_order) VALUES
  ('None', 'None', 1, 1);
-- Scale connection types (ids as ConnectTypeEnums names them), the scale of the scale stand-in
-- (053_LandavioStoreTaskService/ScaleDevice/scales.xml: scale 1, bComS, Network, 127.0.0.1:3001) and its type.
INSERT INTO t_scale_conn_type (id, conn_name, conn_order) VALUES
  ('Network', 'Network', 1),
  ('Internet', 'Internet', 2);
INSERT INTO t_scale_type (id, type_name, scalekey_type, scale_port, type_order, is_enabled, modifier, m_datetime, m_location) VALUES
  ('bComS', 'bComS', 'bComS', 3001, 5, 1, 'ADMIN_USER', '2024-01-01 00:00:00', 0);
INSERT INTO t_psk_keyboard_type (id, type_name, is_enabled, use_predefined, use_func_key, scale_type, type_order) VALUES
  ('0005', 'bComS', 1, 0, 0, 'bComS', 5);
-- A new keyboard's first page takes the layout whose id is its keyboard type's (4 rows of 8 keys, 20 mm keys).
INSERT INTO t_psk_keyboard_type_detail (id, row_count, column_count, view_column_count, key_count, key_height, key_width, line_spacing, column_spacing, margin_top, margin_left, keyboard_type) VALUES
  ('0001', 4, 8, 8, 32, 20, 20, 2, 2, 0, 0, '0001'),
  ('0002', 4, 8, 8, 32, 20, 20, 2, 2, 0, 0, '0002'),
  ('0003', 4, 8, 8, 32, 20, 20, 2, 2, 0, 0, '0003'),
  ('0004', 4, 8, 8, 32, 20, 20, 2, 2, 0, 0, '0004'),
  ('0005', 4, 8, 8, 32, 20, 20, 2, 2, 0, 0, '0005');
-- The keyboard type that keyboards read from a preset-definition file without a scale take (041 PresetKeyBatchWriter).
INSERT INTO t_psk_keyboard_type (id, type_name, is_enabled, use_predefined, use_func_key, scale_type, type_order) VALUES
  ('0010', '0010', 1, 0, 0, 'bPro', 10);
INSERT INTO t_psk_keyboard_type_detail (id, row_count, column_count, view_column_count, key_count, key_height, key_width, line_spacing, column_spacing, margin_top, margin_left, keyboard_type) VALUES
  ('0010', 4, 8, 8, 32, 20, 20, 2, 2, 0, 0, '0010');
INSERT INTO t_scale (id, folder_no, store_no, scale_no, scale_name, is_name_sync, scale_ip, scale_port, is_no_last_ip, is_enabled, is_transmit, online_status, is_readonly, creator, c_datetime, c_location, modifier, m_datetime, m_location, is_monitored, is_locked, monitor_flag, delete_flag, sub_type, conn_type, scale_type) VALUES
  ('SCALE_1', 0, '1', 1, 'Scale 1', 0, '127.0.0.1', 3001, 0, 1, 1, 0, 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0, 1, 0, 1, 0, '0005', 'Network', 'bComS');
-- Import type of the tares a retrieve writes back (merged by tare number), with its enabled data config.
INSERT INTO t_import_trans_type (id, scalekey_type, type_name, table_name, pk_fields, is_enabled, import_customer_flag, export_customer_flag, import_usb_flag, export_usb_flag, send_scale_flag, retrieve_scale_flag, delete_scale_flag, type_order, remote_data_flag) VALUES
  ('Tare', 'Tare', 'Tare', 't_tare', 'tare_no', 1, 1, 1, 1, 1, 1, 1, 1, 1, 0);
-- Import type of the item groups a scale's back-up writes back (merged by group number), with its enabled data config.
INSERT INTO t_import_trans_type (id, scalekey_type, type_name, table_name, pk_fields, is_enabled, import_customer_flag, export_customer_flag, import_usb_flag, export_usb_flag, send_scale_flag, retrieve_scale_flag, delete_scale_flag, type_order, remote_data_flag) VALUES
  ('ItemGroup', 'ItemGroup', 'ItemGroup', 't_plu_group', 'group_no', 1, 1, 1, 1, 1, 1, 1, 1, 3, 0);
-- [B16] the scale list a scale holds, retrieved into a data folder (ScaleList)
INSERT INTO t_import_trans_type (id, scalekey_type, type_name, table_name, pk_fields, is_enabled, import_customer_flag, export_customer_flag, import_usb_flag, export_usb_flag, send_scale_flag, retrieve_scale_flag, delete_scale_flag, type_order, remote_data_flag) VALUES
  ('Scale', 'Scale', 'Scale', 't_scale', 'scale_ip', 1, 0, 0, 0, 0, 1, 1, 1, 2, 0);
INSERT INTO t_data_config (id, data_type, is_enabled, management_mode, distribute_flag, gather_flag, transmit_flag, auto_transmit, create_flag, scope, modifier, m_datetime, m_location, folder_flag) VALUES
  ('CONFIG_SCALE', 'Scale', 1, 0, 1, 1, 1, 0, 1, 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0, 0);
INSERT INTO t_data_config (id, data_type, is_enabled, management_mode, distribute_flag, gather_flag, transmit_flag, auto_transmit, create_flag, scope, modifier, m_datetime, m_location, folder_flag) VALUES
  ('CONFIG_TARE', 'Tare', 1, 0, 1, 1, 1, 0, 1, 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0, 0);
INSERT INTO t_data_config (id, data_type, is_enabled, management_mode, distribute_flag, gather_flag, transmit_flag, auto_transmit, create_flag, scope, modifier, m_datetime, m_location, folder_flag) VALUES
  ('CONFIG_ITEM_GROUP', 'ItemGroup', 1, 0, 1, 1, 1, 0, 1, 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0, 0);
-- The fields an import template maps a tare's columns to (field_name: the path in the archive's Tare record).
INSERT INTO t_import_template_field (id, field_caption, field_name, field_belongs, field_type, is_mandatory, is_enabled, field_order, type, caption_name) VALUES
  ('ITF_TARE_1', 'ui_fields_tare_no', 'ID', 'Tare', 'Int', 1, 1, 1, 'Tare', 'ui_fields_tare_no'),
  ('ITF_TARE_2', 'ui_fields_tare_name', 'TareWeight.Name', 'Tare', 'String', 0, 1, 2, 'Tare', 'ui_fields_tare_name'),
  ('ITF_TARE_3', 'ui_fields_tare_weight', 'TareWeight.Value', 'Tare', 'Decimal', 1, 1, 3, 'Tare', 'ui_fields_tare_weight'),
  ('ITF_TARE_4', 'ui_fields_tare_unit', 'TareWeight.UnitOfMeasureCode', 'Tare', 'String', 0, 1, 4, 'Tare', 'ui_fields_tare_unit');
-- Choice lists the editors offer (MyComboBoxEditEntity lists t_data_option rows by option_source).
INSERT INTO t_data_option (id, option_name, use_resource, option_order, option_source) VALUES
  ('KGM', 'kg', 0, 1, 'TareMeasureUnit'), ('GRM', 'g', 0, 2, 'TareMeasureUnit'), ('LBR', 'lb', 0, 3, 'TareMeasureUnit'),
  ('Absolute', 'Absolute', 0, 1, 'DiscountType'), ('Percentage', 'Percentage', 0, 2, 'DiscountType');
-- List columns and editor fields of each screen (data_type = the view's GetModuleType().ToString()).
-- ControlInfo "Type,Method" of 012 ScaleManagerControl; ValidationInfo: "n" max length, "min,max" integer range,
-- "min,max,d" decimal range; value_type 1 int, 3 decimal, 4 string.
INSERT INTO t_data_fields (id, data_type, field_name, field_name_view, caption_name, is_mandatory, is_enabled, is_customizable, is_common_visible, is_list_visible, is_edit_visible, is_readonly, is_batch_editable, value_type, validation_info, control_info, list_column_width, field_order) VALUES
  ('DF_TARE_1', 'TARE', 'TareNo', 'TareNo', 'ui_fields_tare_no', 1, 1, 1, 1, 1, 1, 0, 0, 1, '1,999', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 1),
  ('DF_TARE_2', 'TARE', 'TareName', 'TareName', 'ui_fields_tare_name', 0, 1, 1, 1, 1, 1, 0, 1, 4, '40', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 2),
  ('DF_TARE_3', 'TARE', 'UnitOfMeasure_', 'UnitOfMeasure_', 'ui_fields_tare_unit', 1, 1, 1, 1, 1, 1, 0, 1, 4, 'TareMeasureUnit', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetEnumForEntit', 100, 3),
  ('DF_TARE_4', 'TARE', 'TareWeight', 'TareWeight', 'ui_fields_tare_weight', 1, 1, 1, 1, 1, 1, 0, 1, 3, '0,30', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 4),
  ('DF_DEPT_1', 'Department', 'DeptNo', 'DeptNo', 'ui_fields_dept_no', 1, 1, 1, 1, 1, 1, 0, 0, 1, '1,999', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 1),
  ('DF_DEPT_2', 'Department', 'DeptName', 'DeptName', 'ui_fields_dept_name', 1, 1, 1, 1, 1, 1, 0, 1, 4, '40', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 2),
  ('DF_DEPT_3', 'Department', 'Contacts', 'Contacts', 'ui_fields_dept_contacts', 0, 1, 1, 1, 1, 1, 0, 1, 4, '40', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 120, 3),
  ('DF_DEPT_4', 'Department', 'Phone', 'Phone', 'ui_fields_dept_phone', 0, 1, 1, 1, 1, 1, 0, 1, 4, '20', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 120, 4),
  ('DF_PAYMENT_1', 'PAYMENT', 'PaymentNo', 'PaymentNo', 'ui_fields_payment_no', 1, 1, 1, 1, 1, 1, 0, 0, 1, '1,99', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 1),
  ('DF_PAYMENT_2', 'PAYMENT', 'PaymentName', 'PaymentName', 'ui_fields_payment_name', 1, 1, 1, 1, 1, 1, 0, 1, 4, '40', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 2),
  ('DF_PAYMENT_3', 'PAYMENT', 'MaxAmount', 'MaxAmount', 'ui_fields_payment_max_amount', 0, 1, 1, 1, 1, 1, 0, 1, 3, '0,999999.99,2', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 3),
  ('DF_VAT_1', 'TaxRule', 'TaxNo', 'TaxNo', 'ui_fields_vat_no', 1, 1, 1, 1, 1, 1, 0, 0, 1, '1,99', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 1),
  ('DF_VAT_2', 'TaxRule', 'TaxName', 'TaxName', 'ui_fields_vat_name', 1, 1, 1, 1, 1, 1, 0, 1, 4, '40', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 2),
  ('DF_VAT_3', 'TaxRule', 'TaxPercentA', 'TaxPercentA', 'ui_fields_vat_percent', 1, 1, 1, 1, 1, 1, 0, 1, 3, '0,99.99,2', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 3),
  ('DF_TENDER_1', 'TENDER', 'TenderNo', 'TenderNo', 'ui_fields_tender_no', 1, 1, 1, 1, 1, 1, 0, 0, 1, '1,99', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 1),
  ('DF_TENDER_2', 'TENDER', 'Description', 'Description', 'ui_fields_tender_description', 1, 1, 1, 1, 1, 1, 0, 1, 4, '40', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 2),
  ('DF_TENDER_3', 'TENDER', 'ExchangeRate', 'ExchangeRate', 'ui_fields_tender_exchange_rate', 0, 1, 1, 1, 1, 1, 0, 1, 3, '0,9999.9999,4', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 3),
  ('DF_DISCOUNT_1', 'Discount', 'DiscountNo', 'DiscountNo', 'ui_fields_discount_no', 1, 1, 1, 1, 1, 1, 0, 0, 1, '1,999', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 1),
  ('DF_DISCOUNT_2', 'Discount', 'DiscountName', 'DiscountName', 'ui_fields_discount_name', 1, 1, 1, 1, 1, 1, 0, 1, 4, '40', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 2),
  ('DF_DISCOUNT_3', 'Discount', 'DiscountType_', 'DiscountType_', 'ui_fields_discount_type', 1, 1, 1, 1, 1, 1, 0, 1, 4, 'DiscountType', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetEnumForEntit', 100, 3),
  ('DF_DISCOUNT_4', 'Discount', 'DiscountValue', 'DiscountValue', 'ui_fields_discount_value', 1, 1, 1, 1, 1, 1, 0, 1, 3, '-999999.99,999999.99,2', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 4),
  ('DF_CATEGORY_1', 'Category', 'CategoryNo', 'CategoryNo', 'ui_fields_category_no', 1, 1, 1, 1, 1, 1, 0, 0, 1, '1,9999', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 1),
  ('DF_CATEGORY_2', 'Category', 'CategoryName', 'CategoryName', 'ui_fields_category_name', 1, 1, 1, 1, 1, 1, 0, 1, 4, '40', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 2),
  ('DF_VENDOR_1', 'VENDOR', 'VendorNo', 'VendorNo', 'ui_fields_vendor_no', 1, 1, 1, 1, 1, 1, 0, 0, 1, '1,999', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 1),
  ('DF_VENDOR_2', 'VENDOR', 'VendorName', 'VendorName', 'ui_fields_vendor_name', 1, 1, 1, 1, 1, 1, 0, 1, 4, '40', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 2),
  ('DF_VENDOR_3', 'VENDOR', 'VendorPwd', 'VendorPwd', 'ui_fields_vendor_pwd', 0, 1, 1, 1, 0, 1, 0, 1, 1, '0,999999', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 3),
  ('DF_STORE_1', 'STORE', 'StoreNo', 'StoreNo', 'ui_fields_store_no', 1, 1, 1, 1, 1, 1, 0, 0, 4, '0,9999', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 1),
  ('DF_STORE_2', 'STORE', 'StoreName', 'StoreName', 'ui_fields_store_name', 1, 1, 1, 1, 1, 1, 0, 1, 4, '40', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 2),
  ('DF_STORE_3', 'STORE', 'Address', 'Address', 'ui_fields_store_address', 0, 1, 1, 1, 1, 1, 0, 1, 4, '100', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 200, 3),
  ('DF_STORE_4', 'STORE', 'ManagerName', 'ManagerName', 'ui_fields_store_manager', 0, 1, 1, 1, 1, 1, 0, 1, 4, '40', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 120, 4);
-- Sub-task kinds the schedule-task dialog edits (id: SubTaskTypeEnum name, sub_task_type: its text key), and the columns of the task log list.
INSERT INTO t_group_sub_task_type (id, sub_task_type, is_enabled, conn_order) VALUES
  ('DATA_IMPORT', 'ui_enum_folder_import', 1, 1),
  ('SCALE_TRANSMISSION', 'ui_common_send_scale', 1, 2),
  ('SCALE_RETRIEVE', 'ui_enum_plu_change_retrieve', 1, 3),
  ('SCALE_DELETE', 'ui_common_delete_in_scale', 1, 4),
  ('SCALE_DELETESEND', 'task_transtype_clear_send', 1, 5),
  ('TRACE_CLEANUP', 'ui_task_type_traceability_cleanup_task', 1, 7),
  ('CUSTOMIZED_COMMAND', 'ui_task_type_customer_task', 1, 8),
  ('SCALE_STATUS_CHECK', 'ui_task_type_scale_status_check_task', 1, 15);
INSERT INTO t_data_fields (id, data_type, field_name, field_name_view, caption_name, is_mandatory, is_enabled, is_customizable, is_common_visible, is_list_visible, is_edit_visible, is_readonly, is_batch_editable, value_type, validation_info, control_info, list_column_width, field_order) VALUES
  ('DF_GROUP_TASK_LOG_1', 'GROUP_TASK_LOG', 'TaskNo', 'TaskNo', 'ui_fields_task_task_no', 0, 1, 1, 1, 1, 0, 1, 0, 1, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 1),
  ('DF_GROUP_TASK_LOG_2', 'GROUP_TASK_LOG', 'TaskName', 'TaskName', 'ui_fields_task_task_name', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 2),
  ('DF_GROUP_TASK_LOG_3', 'GROUP_TASK_LOG', 'BDatetime', 'BDatetime', 'ui_fields_task_log_begin_time', 0, 1, 1, 1, 1, 0, 1, 0, 5, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 150, 3),
  ('DF_GROUP_TASK_LOG_4', 'GROUP_TASK_LOG', 'EDatetime', 'EDatetime', 'ui_fields_task_log_end_time', 0, 1, 1, 1, 1, 0, 1, 0, 5, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 150, 4),
  ('DF_GROUP_TASK_LOG_5', 'GROUP_TASK_LOG', 'Result_', 'Result_', 'ui_fields_task_log_result', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 120, 5),
  ('DF_GROUP_TASK_LOG_6', 'GROUP_TASK_LOG', 'ResultDetail_', 'ResultDetail_', 'ui_fields_task_log_result_detail', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 200, 6);
-- [B14] field settings of the user, role, login-log, import-log and price-change-log screens.
INSERT INTO t_data_fields (id, data_type, field_name, field_name_view, caption_name, is_mandatory, is_enabled, is_customizable, is_common_visible, is_list_visible, is_edit_visible, is_readonly, is_batch_editable, value_type, validation_info, control_info, list_column_width, field_order) VALUES
  ('DF_USER_1', 'User', 'LoginName', 'LoginName', 'ui_fields_user_login_name', 1, 1, 1, 1, 1, 1, 0, 0, 4, '50', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 120, 1),
  ('DF_USER_2', 'User', 'UserName', 'UserName', 'ui_fields_user_name', 1, 1, 1, 1, 1, 1, 0, 1, 4, '50', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 120, 2),
  ('DF_USER_3', 'User', 'RoleB_', 'RoleB_', 'ui_fields_user_role', 1, 1, 1, 1, 1, 1, 0, 1, 4, 'Role', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetEnumForEntit', 120, 3),
  ('DF_USER_4', 'User', 'Phone', 'Phone', 'ui_fields_user_phone', 0, 1, 1, 1, 1, 1, 0, 1, 4, '20', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 120, 4),
  ('DF_USER_5', 'User', 'Email', 'Email', 'ui_fields_user_email', 0, 1, 1, 1, 1, 1, 0, 1, 4, '50', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 5),
  ('DF_USER_6', 'User', 'Remark', 'Remark', 'ui_common_remark', 0, 1, 1, 1, 1, 1, 0, 1, 4, '255', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 200, 6),
  ('DF_ROLE_1', 'ROLE', 'RoleName', 'RoleName', 'ui_fields_role_name', 1, 1, 1, 1, 1, 0, 0, 0, 4, '50', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 1),
  ('DF_ROLE_2', 'ROLE', 'Remark', 'Remark', 'ui_common_remark', 0, 1, 1, 1, 1, 0, 0, 0, 4, '255', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 240, 2),
  ('DF_LOGINLOG_1', 'LOGINLOG', 'LoginName', 'LoginName', 'ui_fields_login_log_login_name', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 120, 1),
  ('DF_LOGINLOG_2', 'LOGINLOG', 'LoginTime', 'LoginTime', 'ui_fields_login_log_login_time', 0, 1, 1, 1, 1, 0, 1, 0, 5, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 150, 2),
  ('DF_LOGINLOG_3', 'LOGINLOG', 'FromIp', 'FromIp', 'ui_fields_login_log_from_ip', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 120, 3),
  ('DF_IMPORTLOG_1', 'IMPORTLOG', 'ContentType', 'ContentType', 'ui_fields_import_log_content_type', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 120, 1),
  ('DF_IMPORTLOG_2', 'IMPORTLOG', 'Operator', 'Operator', 'ui_fields_import_log_operator', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 2),
  ('DF_IMPORTLOG_3', 'IMPORTLOG', 'BDatetime', 'BDatetime', 'ui_fields_task_log_begin_time', 0, 1, 1, 1, 1, 0, 1, 0, 5, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 150, 3),
  ('DF_IMPORTLOG_4', 'IMPORTLOG', 'EDatetime', 'EDatetime', 'ui_fields_task_log_end_time', 0, 1, 1, 1, 1, 0, 1, 0, 5, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 150, 4),
  ('DF_IMPORTLOG_5', 'IMPORTLOG', 'TotalCount', 'TotalCount', 'ui_fields_trans_exec_log_total_count', 0, 1, 1, 1, 1, 0, 1, 0, 1, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 90, 5),
  ('DF_IMPORTLOG_6', 'IMPORTLOG', 'WriteSuccessCount', 'WriteSuccessCount', 'ui_fields_task_success_count', 0, 1, 1, 1, 1, 0, 1, 0, 1, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 90, 6),
  ('DF_IMPORTLOG_7', 'IMPORTLOG', 'WriteFailCount', 'WriteFailCount', 'ui_fields_import_log_fail_count', 0, 1, 1, 1, 1, 0, 1, 0, 1, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 90, 7),
  ('DF_IMPORTLOG_8', 'IMPORTLOG', 'Result_', 'Result_', 'ui_fields_task_log_result', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 120, 8),
  ('DF_PRICECHANGELOG_1', 'PRICECHANGELOG', 'ChangeDatetime', 'ChangeDatetime', 'ui_fields_price_change_log_change_time', 0, 1, 1, 1, 1, 0, 1, 0, 5, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 150, 1),
  ('DF_PRICECHANGELOG_2', 'PRICECHANGELOG', 'ChangeType_', 'ChangeType_', 'ui_fields_price_change_log_change_type', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 120, 2),
  ('DF_PRICECHANGELOG_3', 'PRICECHANGELOG', 'Operator', 'Operator', 'ui_fields_price_change_log_operator', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 3),
  ('DF_PRICECHANGELOG_4', 'PRICECHANGELOG', 'PluNo', 'PluNo', 'ui_fields_plu_no', 0, 1, 1, 1, 1, 0, 1, 0, 1, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 90, 4),
  ('DF_PRICECHANGELOG_5', 'PRICECHANGELOG', 'NameTextNow', 'NameTextNow', 'ui_common_plu_name', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 5),
  ('DF_PRICECHANGELOG_6', 'PRICECHANGELOG', 'UnitPriceBefore', 'UnitPriceBefore', 'ui_fields_price_change_log_price_before', 0, 1, 1, 1, 1, 0, 1, 0, 3, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 110, 6),
  ('DF_PRICECHANGELOG_7', 'PRICECHANGELOG', 'UnitPriceNow', 'UnitPriceNow', 'ui_fields_price_change_log_price_now', 0, 1, 1, 1, 1, 0, 1, 0, 3, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 110, 7);
-- Columns and the trade time search of the transaction report views (030): group roots (is_group_root) pick the
-- transaction log's record kinds; the report views list the DTO columns of their report.
INSERT INTO t_data_fields (id, data_type, field_name, field_name_view, caption_name, is_mandatory, is_enabled, is_customizable, is_common_visible, is_list_visible, is_edit_visible, is_readonly, is_batch_editable, value_type, control_info, list_column_width, field_order, filter_type, filter_info, field_group, is_group_root) VALUES
  ('REPORT.TradeTime', 'TRANSACTION_LOG', 'TradeTime', 'TradeTime', 'ui_report_trade_time', 0, 1, 1, 1, 1, 0, 1, 0, 5, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetDateTime,yyyy-MM-dd HH:mm:ss', 150, 1, 1, NULL, NULL, 0),
  ('REPORT.ScaleNo', 'TRANSACTION_LOG', 'ScaleNo', 'ScaleNo', 'ui_fields_scale_no', 0, 1, 1, 1, 1, 0, 1, 0, 1, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 2, NULL, NULL, NULL, 0),
  ('REPORT.TicketNo', 'TRANSACTION_LOG', 'TicketNo', 'TicketNo', 'ui_report_ticket_no', 0, 1, 1, 1, 1, 0, 1, 0, 1, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 3, NULL, NULL, NULL, 0),
  ('REPORT.LogType', 'TRANSACTION_LOG', 'LogType', 'LogType_', 'ui_report_log_type', 0, 1, 1, 1, 1, 0, 1, 0, 1, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 4, NULL, NULL, NULL, 0),
  ('REPORT.GroupRootDetails', 'TRANSACTION_LOG', 'GroupRootDetails', 'GroupRootDetails', 'ui_enum_report_payment_details', 0, 1, 1, 1, 0, 0, 1, 0, 4, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 5, NULL, NULL, 'Details', 1),
  ('REPORT.DetailsPluNo', 'TRANSACTION_LOG', 'DetailsPluNo', 'DetailsPluNo', 'ui_fields_plu_no', 0, 1, 1, 1, 1, 0, 1, 0, 1, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 6, NULL, NULL, 'Details', 0),
  ('REPORT.DetailsPluName', 'TRANSACTION_LOG', 'DetailsPluName', 'DetailsPluName', 'ui_common_plu_name', 0, 1, 1, 1, 1, 0, 1, 0, 4, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 150, 7, NULL, NULL, 'Details', 0),
  ('REPORT.DetailsTotalPrice', 'TRANSACTION_LOG', 'DetailsTotalPrice', 'DetailsTotalPrice', 'ui_report_total_price', 0, 1, 1, 1, 1, 0, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 8, NULL, NULL, 'Details', 0),
  ('REPORT.GroupRootSubtotal', 'TRANSACTION_LOG', 'GroupRootSubtotal', 'GroupRootSubtotal', 'ui_fun_subtotal', 0, 1, 1, 1, 0, 0, 1, 0, 4, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 9, NULL, NULL, 'Subtotal', 1),
  ('REPORT.SubtotalPriceToPay', 'TRANSACTION_LOG', 'SubtotalPriceToPay', 'SubtotalPriceToPay', 'ui_report_subtotal_price_to_pay', 0, 1, 1, 1, 1, 0, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 10, NULL, NULL, 'Subtotal', 0),
  ('REPORT.GroupRootPayemnt', 'TRANSACTION_LOG', 'GroupRootPayemnt', 'GroupRootPayemnt', 'ui_enum_report_log_type_subtotal_payment', 0, 1, 1, 1, 0, 0, 1, 0, 4, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 11, NULL, NULL, 'Payment', 1),
  ('REPORT.PaymentName', 'TRANSACTION_LOG', 'PaymentName', 'PaymentName', 'ui_report_payment_name', 0, 1, 1, 1, 1, 0, 1, 0, 4, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 12, NULL, NULL, 'Payment', 0),
  ('REPORT.PaymentValue', 'TRANSACTION_LOG', 'PaymentValue', 'PaymentValue', 'ui_report_payment_value', 0, 1, 1, 1, 1, 0, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 13, NULL, NULL, 'Payment', 0),
  ('MISMATCH_REPORT.TradeTime', 'MISMATCH_REPORT', 'TradeTime', 'TradeTime', 'ui_report_trade_time', 0, 1, 1, 1, 1, 0, 1, 0, 5, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetDateTime,yyyy-MM-dd HH:mm:ss', 150, 1, 1, 2, NULL, 0),
  ('MISMATCH_REPORT.DetailsPluName', 'MISMATCH_REPORT', 'DetailsPluName', 'DetailsPluName', 'ui_common_plu_name', 0, 1, 1, 1, 1, 0, 1, 0, 4, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 150, 2, NULL, NULL, NULL, 0),
  ('MISMATCH_REPORT.ScaleNo', 'MISMATCH_REPORT', 'ScaleNo', 'ScaleNo', 'ui_fields_scale_no', 0, 1, 1, 1, 1, 0, 1, 0, 1, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 3, NULL, NULL, NULL, 0),
  ('MISMATCH_REPORT.TicketNo', 'MISMATCH_REPORT', 'TicketNo', 'TicketNo', 'ui_report_ticket_no', 0, 1, 1, 1, 1, 0, 1, 0, 1, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 4, NULL, NULL, NULL, 0),
  ('MISMATCH_REPORT.DetailsPluNo', 'MISMATCH_REPORT', 'DetailsPluNo', 'DetailsPluNo', 'ui_fields_plu_no', 0, 1, 1, 1, 1, 0, 1, 0, 1, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 5, NULL, NULL, NULL, 0),
  ('MISMATCH_REPORT.DetailsTotalPrice', 'MISMATCH_REPORT', 'DetailsTotalPrice', 'DetailsTotalPrice', 'ui_report_total_price', 0, 1, 1, 1, 1, 0, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 6, NULL, NULL, NULL, 0),
  ('MISMATCH_REPORT.GroupRootDetails', 'MISMATCH_REPORT', 'GroupRootDetails', 'GroupRootDetails', 'ui_enum_report_payment_details', 0, 1, 1, 1, 0, 0, 1, 0, 4, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 7, NULL, NULL, NULL, 1),
  ('ABNORMAL_REPORT.TradeTime', 'ABNORMAL_REPORT', 'TradeTime', 'TradeTime', 'ui_report_trade_time', 0, 1, 1, 1, 1, 0, 1, 0, 5, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetDateTime,yyyy-MM-dd HH:mm:ss', 150, 1, 1, 2, NULL, 0),
  ('ABNORMAL_REPORT.ScaleNo', 'ABNORMAL_REPORT', 'ScaleNo', 'ScaleNo', 'ui_fields_scale_no', 0, 1, 1, 1, 1, 0, 1, 0, 1, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 2, NULL, NULL, NULL, 0),
  ('ABNORMAL_REPORT.TicketNo', 'ABNORMAL_REPORT', 'TicketNo', 'TicketNo', 'ui_report_ticket_no', 0, 1, 1, 1, 1, 0, 1, 0, 1, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 3, NULL, NULL, NULL, 0),
  ('ABNORMAL_REPORT.LogType', 'ABNORMAL_REPORT', 'LogType', 'LogType_', 'ui_report_log_type', 0, 1, 1, 1, 1, 0, 1, 0, 1, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 4, NULL, NULL, NULL, 0),
  ('ABNORMAL_REPORT.DetailsPluNo', 'ABNORMAL_REPORT', 'DetailsPluNo', 'DetailsPluNo', 'ui_fields_plu_no', 0, 1, 1, 1, 1, 0, 1, 0, 1, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 5, NULL, NULL, NULL, 0),
  ('ABNORMAL_REPORT.DetailsPluName', 'ABNORMAL_REPORT', 'DetailsPluName', 'DetailsPluName', 'ui_common_plu_name', 0, 1, 1, 1, 1, 0, 1, 0, 4, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 6, NULL, NULL, NULL, 0),
  ('ABNORMAL_REPORT.DetailsTotalPrice', 'ABNORMAL_REPORT', 'DetailsTotalPrice', 'DetailsTotalPrice', 'ui_report_total_price', 0, 1, 1, 1, 1, 0, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 7, NULL, NULL, NULL, 0),
  ('CASH_REPORT.TradeTime', 'CASH_REPORT', 'TradeTime', 'TradeTime', 'ui_report_trade_time', 0, 1, 1, 1, 1, 0, 1, 0, 5, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetDateTime,yyyy-MM-dd HH:mm:ss', 150, 1, 1, 2, NULL, 0),
  ('CASH_REPORT.ScaleNo', 'CASH_REPORT', 'ScaleNo', 'ScaleNo', 'ui_fields_scale_no', 0, 1, 1, 1, 1, 0, 1, 0, 1, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 2, NULL, NULL, NULL, 0),
  ('CASH_REPORT.TicketNo', 'CASH_REPORT', 'TicketNo', 'TicketNo', 'ui_report_ticket_no', 0, 1, 1, 1, 1, 0, 1, 0, 1, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 3, NULL, NULL, NULL, 0),
  ('CASH_REPORT.UserId', 'CASH_REPORT', 'UserId', 'UserId', 'ui_report_user_id', 0, 1, 1, 1, 1, 0, 1, 0, 1, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 4, NULL, NULL, NULL, 0),
  ('CASH_REPORT.SubtotalPriceToPay', 'CASH_REPORT', 'SubtotalPriceToPay', 'SubtotalPriceToPay', 'ui_report_subtotal_price_to_pay', 0, 1, 1, 1, 1, 0, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 5, NULL, NULL, NULL, 0),
  ('SALES_REPORT.TicketTradeTime', 'SALES_REPORT', 'TicketTradeTime', 'TicketTradeTime', 'ui_report_trade_time', 0, 1, 1, 1, 0, 0, 1, 0, 5, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetDateTime,yyyy-MM-dd HH:mm:ss', 100, 1, 1, 2, NULL, 0),
  ('SALES_REPORT.ScaleNo', 'SALES_REPORT', 'ScaleNo', 'ScaleNo', 'ui_fields_scale_no', 0, 1, 1, 1, 1, 1, 1, 0, 1, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 2, NULL, NULL, NULL, 0),
  ('SALES_REPORT.SalesTotal', 'SALES_REPORT', 'SalesTotal', 'SalesTotal', 'ui_report_sales_total', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 3, NULL, NULL, NULL, 0),
  ('SALES_REPORT.ServiceTotal', 'SALES_REPORT', 'ServiceTotal', 'ServiceTotal', 'ui_report_service_total', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 4, NULL, NULL, NULL, 0),
  ('SALES_REPORT.PrepackTotal', 'SALES_REPORT', 'PrepackTotal', 'PrepackTotal', 'ui_report_prepack_total', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 5, NULL, NULL, NULL, 0),
  ('SALES_REPORT.SelfServiceTotal', 'SALES_REPORT', 'SelfServiceTotal', 'SelfServiceTotal', 'ui_report_self_service_total', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 6, NULL, NULL, NULL, 0),
  ('SALES_REPORT.RefundTotal', 'SALES_REPORT', 'RefundTotal', 'RefundTotal', 'ui_report_refund_total', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 7, NULL, NULL, NULL, 0),
  ('SALES_REPORT.VatTotal', 'SALES_REPORT', 'VatTotal', 'VatTotal', 'ui_report_vat_total', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 8, NULL, NULL, NULL, 0),
  ('SALES_REPORT.TransactionCount', 'SALES_REPORT', 'TransactionCount', 'TransactionCount', 'ui_report_transaction_amount', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 9, NULL, NULL, NULL, 0),
  ('PLU_REPORT.TicketTradeTime', 'PLU_REPORT', 'TicketTradeTime', 'TicketTradeTime', 'ui_report_trade_time', 0, 1, 1, 1, 0, 0, 1, 0, 5, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetDateTime,yyyy-MM-dd HH:mm:ss', 100, 1, 1, 2, NULL, 0),
  ('PLU_REPORT.PluNo', 'PLU_REPORT', 'PluNo', 'PluNo', 'ui_fields_plu_no', 0, 1, 1, 1, 1, 1, 1, 0, 1, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 2, NULL, NULL, NULL, 0),
  ('PLU_REPORT.PluName', 'PLU_REPORT', 'PluName', 'PluName', 'ui_common_plu_name', 0, 1, 1, 1, 1, 1, 1, 0, 4, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 3, NULL, NULL, NULL, 0),
  ('PLU_REPORT.DeptNo', 'PLU_REPORT', 'DeptNo', 'DeptNo', 'ui_report_plu_config_by_dept', 0, 1, 1, 1, 1, 1, 1, 0, 1, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 4, NULL, NULL, NULL, 0),
  ('PLU_REPORT.GroupNo', 'PLU_REPORT', 'GroupNo', 'GroupNo', 'ui_report_plu_config_by_group', 0, 1, 1, 1, 1, 1, 1, 0, 1, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 5, NULL, NULL, NULL, 0),
  ('PLU_REPORT.SalesTotal', 'PLU_REPORT', 'SalesTotal', 'SalesTotal', 'ui_report_sales_total', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 6, NULL, NULL, NULL, 0),
  ('PLU_REPORT.SalesQuantityAmount', 'PLU_REPORT', 'SalesQuantityAmount', 'SalesQuantityAmount', 'ui_report_sales_quantity_amount', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 7, NULL, NULL, NULL, 0),
  ('PLU_REPORT.SalesWeightAmount', 'PLU_REPORT', 'SalesWeightAmount', 'SalesWeightAmount', 'ui_report_sales_weight_amount', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 8, NULL, NULL, NULL, 0),
  ('PLU_REPORT.RefundTotal', 'PLU_REPORT', 'RefundTotal', 'RefundTotal', 'ui_report_refund_total', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 9, NULL, NULL, NULL, 0),
  ('PLU_REPORT.RefundQuantityAmount', 'PLU_REPORT', 'RefundQuantityAmount', 'RefundQuantityAmount', 'ui_report_refund_quantity_amount', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 10, NULL, NULL, NULL, 0),
  ('PLU_REPORT.RefundWeightAmount', 'PLU_REPORT', 'RefundWeightAmount', 'RefundWeightAmount', 'ui_report_refund_weight_amount', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 11, NULL, NULL, NULL, 0),
  ('PLU_REPORT.VoidTotal', 'PLU_REPORT', 'VoidTotal', 'VoidTotal', 'ui_report_void_total', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 12, NULL, NULL, NULL, 0),
  ('PLU_REPORT.VoidQuantityAmount', 'PLU_REPORT', 'VoidQuantityAmount', 'VoidQuantityAmount', 'ui_report_void_quantity_amount', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 13, NULL, NULL, NULL, 0),
  ('PLU_REPORT.VoidWeightAmount', 'PLU_REPORT', 'VoidWeightAmount', 'VoidWeightAmount', 'ui_report_void_weight_amount', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 14, NULL, NULL, NULL, 0),
  ('PLU_REPORT.WriteOffTotal', 'PLU_REPORT', 'WriteOffTotal', 'WriteOffTotal', 'ui_report_write_off_total', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 15, NULL, NULL, NULL, 0),
  ('PLU_REPORT.WriteOffQuantityAmount', 'PLU_REPORT', 'WriteOffQuantityAmount', 'WriteOffQuantityAmount', 'ui_report_write_off_quantity_amount', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 16, NULL, NULL, NULL, 0),
  ('PLU_REPORT.WriteOffWeightAmount', 'PLU_REPORT', 'WriteOffWeightAmount', 'WriteOffWeightAmount', 'ui_report_write_off_weight_amount', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 17, NULL, NULL, NULL, 0),
  ('VENDOR_REPORT.TicketTradeTime', 'VENDOR_REPORT', 'TicketTradeTime', 'TicketTradeTime', 'ui_report_trade_time', 0, 1, 1, 1, 0, 0, 1, 0, 5, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetDateTime,yyyy-MM-dd HH:mm:ss', 100, 1, 1, 2, NULL, 0),
  ('VENDOR_REPORT.VendorNo', 'VENDOR_REPORT', 'VendorNo', 'VendorNo', 'ui_fields_vendor_no', 0, 1, 1, 1, 1, 1, 1, 0, 1, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 2, NULL, NULL, NULL, 0),
  ('VENDOR_REPORT.SalesTotal', 'VENDOR_REPORT', 'SalesTotal', 'SalesTotal', 'ui_report_sales_total', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 3, NULL, NULL, NULL, 0),
  ('VENDOR_REPORT.VoidTotal', 'VENDOR_REPORT', 'VoidTotal', 'VoidTotal', 'ui_report_void_total', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 4, NULL, NULL, NULL, 0),
  ('VENDOR_REPORT.TransactionCount', 'VENDOR_REPORT', 'TransactionCount', 'TransactionCount', 'ui_report_transaction_amount', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 5, NULL, NULL, NULL, 0),
  ('VAT_REPORT.TicketTradeTime', 'VAT_REPORT', 'TicketTradeTime', 'TicketTradeTime', 'ui_report_trade_time', 0, 1, 1, 1, 0, 0, 1, 0, 5, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetDateTime,yyyy-MM-dd HH:mm:ss', 100, 1, 1, 2, NULL, 0),
  ('VAT_REPORT.VatNo', 'VAT_REPORT', 'VatNo', 'VatNo', 'ui_fields_vat_tax_no', 0, 1, 1, 1, 1, 1, 1, 0, 1, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 2, NULL, NULL, NULL, 0),
  ('VAT_REPORT.VatPercent', 'VAT_REPORT', 'VatPercent', 'VatPercent', 'ui_report_vat_percent', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 3, NULL, NULL, NULL, 0),
  ('VAT_REPORT.VatValue', 'VAT_REPORT', 'VatValue', 'VatValue', 'ui_report_vat_value', 0, 1, 1, 1, 1, 1, 1, 0, 3, 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 4, NULL, NULL, NULL, 0);
-- Charts of the report views (config_name as TransactionReportHelper names them; data_content the measure, data_level the count or top-ten kind).
INSERT INTO t_report_config (id, config_name, report_type, is_enabled, is_visible, data_level, data_content, config_order) VALUES
  ('report_sales_1', 'SCALES_PAYMENT_CHART', 'SalesReport', 1, 1, 0, 0, 1),
  ('report_sales_2', 'SCALES_WORKLOAD_CHART', 'SalesReport', 1, 1, 0, 0, 2),
  ('report_sales_3', 'SCALES_TENDENCY_LINE_CHART', 'SalesReport', 1, 1, 0, 0, 3),
  ('report_plu_1', 'PLU_COUNTING_DIMENSION', 'PLUReport', 1, 1, 0, 0, 1),
  ('report_plu_2', 'PLU_WORKLOAD_CHART', 'PLUReport', 1, 1, 0, 0, 2),
  ('report_plu_3', 'PLU_TENDENCY_LINE_CHART', 'PLUReport', 1, 1, 0, 0, 3),
  ('report_vendor_1', 'VENDOR_WORKLOAD_CHART', 'VendorReport', 1, 1, 0, 0, 1),
  ('report_vendor_2', 'VENDOR_CONTRIBUTION_CHART', 'VendorReport', 1, 1, 0, 0, 2),
  ('report_vendor_3', 'VENDOR_TENDENCY_LINE_CHART', 'VendorReport', 1, 1, 0, 0, 3),
  ('report_vat_1', 'VAT_WORKLOAD_CHART', 'VatReport', 1, 1, 0, 0, 1),
  ('report_vat_2', 'VAT_CONTRIBUTION_CHART', 'VatReport', 1, 1, 0, 0, 2);
-- [B12] Lookup rows and choice lists of the barcode, barcode-match and mark-up editors (option ids are the lookup ids the
-- entities keep; the barcode editor needs three check-digit options), the nutrient names of the nutrition-facts editor, and
-- the list columns and editor fields of the PLU group, customer, trace, nutrition, mark-up, extra text, barcode match,
-- special price and barcode screens.
INSERT INTO t_barcode_type (id, type_name, is_enabled, type_order) VALUES
  ('EAN13', 'EAN-13', 1, 1), ('EAN8', 'EAN-8', 1, 2), ('UPC-A', 'UPC-A', 1, 3), ('Code128', 'Code 128', 1, 4);
INSERT INTO t_barcode_parity (id, parity_name, is_enabled, parity_order) VALUES
  ('Normal', 'Normal', 1, 2), ('Reverse', 'Reverse', 1, 3);
INSERT INTO t_barcode_match_type (id, type_name, is_enabled, type_order) VALUES
  ('Booking', 'Booking', 1, 1), ('Membership', 'Membership', 1, 2), ('Reopen', 'Reopen', 1, 3);
INSERT INTO t_barcode_match_book_mode (id, mode_name, is_enabled, mode_order) VALUES
  ('Manual', 'Manual', 1, 1);
INSERT INTO t_data_option (id, option_name, use_resource, option_order, option_source) VALUES
  ('EAN13', 'EAN-13', 0, 1, 'BarcodeType'), ('EAN8', 'EAN-8', 0, 2, 'BarcodeType'), ('UPC-A', 'UPC-A', 0, 3, 'BarcodeType'), ('Code128', 'Code 128', 0, 4, 'BarcodeType'),
  ('Normal', 'Normal', 0, 1, 'BarcodeParity'), ('Reverse', 'Reverse', 0, 2, 'BarcodeParity'), ('None', 'None', 0, 3, 'BarcodeParity'),
  ('Booking', 'Booking', 0, 1, 'BarcodeMatchType'), ('Membership', 'Membership', 0, 2, 'BarcodeMatchType'), ('Reopen', 'Reopen', 0, 3, 'BarcodeMatchType'),
  ('Manual', 'Manual', 0, 1, 'BarcodeMatchBookMode');
INSERT INTO t_nutrition_item (id, item_name, is_enabled, item_order) VALUES
  ('Energy', 'Energy', 1, 1), ('Fat', 'Fat', 1, 2), ('Saturates', 'Saturates', 1, 3), ('Carbohydrate', 'Carbohydrate', 1, 4),
  ('Sugars', 'Sugars', 1, 5), ('Protein', 'Protein', 1, 6), ('Salt', 'Salt', 1, 7);
INSERT INTO t_data_fields (id, data_type, field_name, field_name_view, caption_name, is_mandatory, is_enabled, is_customizable, is_common_visible, is_list_visible, is_edit_visible, is_readonly, is_batch_editable, value_type, validation_info, control_info, list_column_width, field_order) VALUES
  ('DF_ITEM_GROUP_1', 'ITEM_GROUP', 'GroupNo', 'GroupNo', 'ui_fields_plu_group_no', 1, 1, 1, 1, 1, 1, 0, 0, 1, '1,999', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 1),
  ('DF_ITEM_GROUP_2', 'ITEM_GROUP', 'GroupName', 'GroupName', 'ui_fields_group_name', 1, 1, 1, 1, 1, 1, 0, 1, 4, '40', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 2),
  ('DF_CUSTOMER_1', 'CUSTOMER', 'CustomerNo', 'CustomerNo', 'ui_fields_customer_no', 1, 1, 1, 1, 1, 1, 0, 0, 1, '1,9999', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 1),
  ('DF_CUSTOMER_2', 'CUSTOMER', 'CustomerName', 'CustomerName', 'ui_fields_customer_name', 0, 1, 1, 1, 1, 1, 0, 1, 4, '40', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 2),
  ('DF_PUBLIC_TRACE_1', 'PUBLIC_TRACEABILITY', 'ShortCode', 'ShortCode', 'ui_fields_trace_short_code', 1, 1, 1, 1, 1, 1, 0, 0, 4, '20', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 1),
  ('DF_PUBLIC_TRACE_2', 'PUBLIC_TRACEABILITY', 'LotNo', 'LotNo', 'ui_fields_trace_lot_no', 0, 1, 1, 1, 1, 1, 0, 1, 4, '50', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 120, 2),
  ('DF_PUBLIC_TRACE_3', 'PUBLIC_TRACEABILITY', 'GenerateDatetime', 'GenerateDatetime', 'ui_fields_trace_generate_datetime', 0, 1, 1, 1, 1, 1, 0, 1, 5, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetDateTime,d', 120, 3),
  ('DF_PUBLIC_TRACE_4', 'PUBLIC_TRACEABILITY', 'ValidDatetime', 'ValidDatetime', 'ui_fields_trace_valid_datetime', 0, 1, 1, 1, 1, 1, 0, 1, 5, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetDateTime,d', 120, 4),
  ('DF_PUBLIC_TRACE_5', 'PUBLIC_TRACEABILITY', 'Description', 'Description', 'ui_common_detailed_description', 0, 1, 1, 1, 1, 1, 0, 1, 4, '200', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 200, 5),
  ('DF_TRACE_1', 'TRACEABILITY', 'TraceNo', 'TraceNo', 'ui_fields_trace_no', 1, 1, 1, 1, 1, 1, 0, 0, 4, '50', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 120, 1),
  ('DF_TRACE_2', 'TRACEABILITY', 'ShortCode', 'ShortCode', 'ui_fields_trace_short_code', 0, 1, 1, 1, 1, 1, 0, 0, 4, '20', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 2),
  ('DF_TRACE_3', 'TRACEABILITY', 'LotNo', 'LotNo', 'ui_fields_trace_lot_no', 0, 1, 1, 1, 1, 1, 0, 1, 4, '50', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 120, 3),
  ('DF_TRACE_4', 'TRACEABILITY', 'GenerateDatetime', 'GenerateDatetime', 'ui_fields_trace_generate_datetime', 0, 1, 1, 1, 1, 1, 0, 1, 5, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetDateTime,d', 120, 4),
  ('DF_TRACE_5', 'TRACEABILITY', 'ValidDatetime', 'ValidDatetime', 'ui_fields_trace_valid_datetime', 0, 1, 1, 1, 1, 1, 0, 1, 5, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetDateTime,d', 120, 5),
  ('DF_TRACE_6', 'TRACEABILITY', 'Description', 'Description', 'ui_common_detailed_description', 0, 1, 1, 1, 1, 1, 0, 1, 4, '200', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 200, 6),
  ('DF_NUTRITION_1', 'NUTRITION_INFORMATION', 'NutritionNo', 'NutritionNo', 'ui_fields_nutrition_no', 1, 1, 1, 1, 1, 1, 0, 0, 1, '1,999', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 1),
  ('DF_NUTRITION_2', 'NUTRITION_INFORMATION', 'NutritionName', 'NutritionName', 'ui_fields_nutrition_name', 1, 1, 1, 1, 1, 1, 0, 1, 4, '40', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 2),
  ('DF_MARK_UP_1', 'MARK_UP', 'MarkUpNo', 'MarkUpNo', 'ui_fields_mark_up_no', 1, 1, 1, 1, 1, 1, 0, 0, 1, '1,99', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 1),
  ('DF_MARK_UP_2', 'MARK_UP', 'MarkUpName', 'MarkUpName', 'ui_fields_mark_up_name', 1, 1, 1, 1, 1, 1, 0, 1, 4, '40', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 2),
  ('DF_MARK_UP_3', 'MARK_UP', 'MarkUpType_', 'MarkUpType_', 'ui_fields_mark_up_type', 1, 1, 1, 1, 1, 1, 0, 1, 4, 'DiscountType', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetEnumForEntit', 100, 3),
  ('DF_MARK_UP_4', 'MARK_UP', 'MarkUpValue', 'MarkUpValue', 'ui_fields_mark_up_value', 1, 1, 1, 1, 1, 1, 0, 1, 3, '0,999999.99,2', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 4),
  ('DF_ET_1', 'ET', 'EtNo', 'EtNo', 'ui_fields_plu_et_no', 1, 1, 1, 1, 1, 1, 0, 0, 1, '1,9999', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 1),
  ('DF_ET_2', 'ET', 'TextA', 'TextA', 'ui_fields_et_text_a', 0, 1, 1, 1, 1, 1, 0, 1, 4, '1000', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetMultiTextBox', 240, 2),
  ('DF_ET_3', 'ET', 'FontSizeA', 'FontSizeA_', 'ui_fields_et_font_size_a', 0, 1, 1, 1, 1, 1, 0, 1, 1, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetSmFontSize', 100, 3),
  ('DF_BARCODE_MATCH_1', 'BARCODE_MATCH', 'BarcodeMatchNo', 'BarcodeMatchNo', 'ui_barcode_match_no', 1, 1, 1, 1, 1, 1, 0, 0, 1, '1,99', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 1),
  ('DF_BARCODE_MATCH_2', 'BARCODE_MATCH', 'BarcodeNo', 'BarcodeNo', 'ui_fields_barcode_no', 1, 1, 1, 1, 1, 1, 0, 1, 1, '1,99', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 2),
  ('DF_BARCODE_MATCH_3', 'BARCODE_MATCH', 'BarcodeContext_', 'BarcodeContext_', 'ui_barcode_match_type', 1, 1, 1, 1, 1, 1, 0, 1, 4, 'BarcodeMatchType', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetEnumForEntit', 120, 3),
  ('DF_BARCODE_MATCH_4', 'BARCODE_MATCH', 'BookMode_', 'BookMode_', 'ui_barcode_match_book_mode', 0, 1, 1, 1, 1, 1, 0, 1, 4, 'BarcodeMatchBookMode', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetEnumForEntit', 120, 4),
  ('DF_SPECIAL_PRICE_1', 'SpecialPrice', 'SpNo', 'SpNo', 'ui_fields_special_price_sp_no', 1, 1, 1, 1, 1, 1, 0, 0, 1, '1,999', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 1),
  ('DF_SPECIAL_PRICE_2', 'SpecialPrice', 'SpName', 'SpName', 'ui_fields_special_price_sp_name', 1, 1, 1, 1, 1, 1, 0, 1, 4, '40', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 2),
  ('DF_SPECIAL_PRICE_3', 'SpecialPrice', 'StartDate', 'StartDate', 'ui_fields_special_price_start_date', 0, 1, 1, 1, 1, 1, 0, 1, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetDateTime,d', 100, 3),
  ('DF_SPECIAL_PRICE_4', 'SpecialPrice', 'EndDate', 'EndDate', 'ui_fields_special_price_end_date', 0, 1, 1, 1, 1, 1, 0, 1, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetDateTime,d', 100, 4),
  ('DF_SPECIAL_PRICE_5', 'SpecialPrice', 'StartTime', 'StartTime', 'ui_fields_special_price_start_time', 0, 1, 1, 1, 1, 1, 0, 1, 4, '8', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 5),
  ('DF_SPECIAL_PRICE_6', 'SpecialPrice', 'EndTime', 'EndTime', 'ui_fields_special_price_end_time', 0, 1, 1, 1, 1, 1, 0, 1, 4, '8', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 6),
  ('DF_BARCODE_1', 'BARCODE', 'BarcodeNo', 'BarcodeNo', 'ui_fields_barcode_no', 1, 1, 1, 1, 1, 1, 0, 0, 1, '1,99', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 1),
  ('DF_BARCODE_2', 'BARCODE', 'BarcodeName', 'BarcodeName', 'ui_fields_barcode_name', 0, 1, 1, 1, 1, 1, 0, 1, 4, '40', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 2),
  ('DF_BARCODE_3', 'BARCODE', 'BarcodeType_', 'BarcodeType_', 'ui_fields_barcode_type', 1, 1, 1, 1, 1, 1, 0, 1, 4, 'BarcodeType', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetEnumForEntit', 120, 3),
  ('DF_BARCODE_4', 'BARCODE', 'BarcodeFormat', 'BarcodeFormat', 'ui_fields_barcode_format', 1, 1, 1, 1, 1, 1, 0, 1, 4, '500', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 200, 4),
  ('DF_BARCODE_5', 'BARCODE', 'Parity_', 'Parity_', 'ui_fields_barcode_parity', 0, 1, 1, 1, 1, 1, 0, 1, 4, 'BarcodeParity', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetEnumForEntit', 100, 5),
  ('DF_BARCODE_6', 'BARCODE', 'OffsetItemNo', 'OffsetItemNo', 'ui_fields_barcode_offset_item_no', 0, 1, 1, 1, 1, 1, 0, 1, 1, '0,99', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 6),
  ('DF_BARCODE_7', 'BARCODE', 'OffsetTotal', 'OffsetTotal', 'ui_fields_barcode_offset_total', 0, 1, 1, 1, 1, 1, 0, 1, 1, '0,99', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 7),
  ('DF_BARCODE_8', 'BARCODE', 'OffsetWeight', 'OffsetWeight', 'ui_fields_barcode_offset_weight', 0, 1, 1, 1, 1, 1, 0, 1, 1, '0,99', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 8),
  ('DF_BARCODE_9', 'BARCODE', 'OffsetCount', 'OffsetCount', 'ui_fields_barcode_offset_count', 0, 1, 1, 1, 1, 1, 0, 1, 1, '0,99', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 9),
  ('DF_BARCODE_10', 'BARCODE', 'OffsetPrice', 'OffsetPrice', 'ui_fields_barcode_offset_price', 0, 1, 1, 1, 1, 1, 0, 1, 1, '0,99', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 10);
-- [B16] Fields of the scale grid (ScaleManager) and of the device-upgrade list (MotaUpgrade).
INSERT INTO t_data_fields (id, data_type, field_name, field_name_view, caption_name, is_mandatory, is_enabled, is_customizable, is_common_visible, is_list_visible, is_edit_visible, is_readonly, is_batch_editable, value_type, validation_info, control_info, list_column_width, field_order) VALUES
  ('DF_SCALEMANAGER_1', 'ScaleManager', 'ScaleNo', 'ScaleNo', 'ui_fields_scale_no', 1, 1, 1, 1, 1, 1, 0, 0, 1, '1,999', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 80, 1),
  ('DF_SCALEMANAGER_2', 'ScaleManager', 'ScaleName', 'ScaleName', 'ui_fields_scale_name', 1, 1, 1, 1, 1, 1, 0, 1, 4, '40', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 140, 2),
  ('DF_SCALEMANAGER_3', 'ScaleManager', 'ScaleIp', 'ScaleIp', 'ui_fields_scale_ip', 1, 1, 1, 1, 1, 1, 0, 0, 4, '15', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 120, 3),
  ('DF_SCALEMANAGER_4', 'ScaleManager', 'ScalePort', 'ScalePort', 'ui_fields_scale_port', 1, 1, 1, 1, 1, 1, 0, 1, 1, '1,65535', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 80, 4),
  ('DF_SCALEMANAGER_5', 'ScaleManager', 'StoreNo', 'StoreNo', 'ui_fields_store_no', 0, 1, 1, 1, 1, 1, 0, 1, 4, '10', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 80, 5),
  ('DF_SCALEMANAGER_6', 'ScaleManager', 'ScaleType_', 'ScaleType_', 'ui_fields_scale_type', 1, 1, 1, 1, 1, 1, 0, 1, 4, 'ScaleType', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetEnumForEntit', 100, 6),
  ('DF_SCALEMANAGER_7', 'ScaleManager', 'SubType_', 'SubType_', 'ui_fields_scale_sub_type', 1, 1, 1, 1, 1, 1, 0, 1, 4, 'PskKeyboardType', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetEnumForEntit', 100, 7),
  ('DF_SCALEMANAGER_8', 'ScaleManager', 'OnlineStatus_', 'OnlineStatus_', 'ui_fields_scale_online_status', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 100, 8),
  ('DF_MOTAUPGRADE_1', 'MotaUpgrade', 'StoreNo', 'StoreNo', 'ui_fields_mota_storeno', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 110, 1),
  ('DF_MOTAUPGRADE_2', 'MotaUpgrade', 'DeviceType', 'DeviceType', 'ui_fields_mota_devicetype', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 110, 2),
  ('DF_MOTAUPGRADE_3', 'MotaUpgrade', 'IpAddress', 'IpAddress', 'ui_fields_mota_ipaddress', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 110, 3),
  ('DF_MOTAUPGRADE_4', 'MotaUpgrade', 'SystemVersion', 'SystemVersion', 'ui_fields_mota_systemversion', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 110, 4),
  ('DF_MOTAUPGRADE_5', 'MotaUpgrade', 'PortalVersion', 'PortalVersion', 'ui_fields_mota_portalversion', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 110, 5),
  ('DF_MOTAUPGRADE_6', 'MotaUpgrade', 'AlgorithmVersion', 'AlgorithmVersion', 'ui_fields_mota_algorithmversion', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 110, 6),
  ('DF_MOTAUPGRADE_7', 'MotaUpgrade', 'ArchoneVersion', 'ArchoneVersion', 'ui_fields_mota_archoneversion', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 110, 7),
  ('DF_MOTAUPGRADE_8', 'MotaUpgrade', 'AitsVersion', 'AitsVersion', 'ui_fields_mota_aitsversion', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 110, 8),
  ('DF_MOTAUPGRADE_9', 'MotaUpgrade', 'MotaVersion', 'MotaVersion', 'ui_fields_mota_motaversion', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 110, 9),
  ('DF_MOTAUPGRADE_10', 'MotaUpgrade', 'CustomerId', 'CustomerId', 'ui_fields_mota_customerid', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 110, 10),
  ('DF_MOTAUPGRADE_11', 'MotaUpgrade', 'ScaleNo', 'ScaleNo', 'ui_fields_mota_scaleno', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 110, 11),
  ('DF_MOTAUPGRADE_12', 'MotaUpgrade', 'MacAddress', 'MacAddress', 'ui_fields_mota_macaddress', 0, 1, 1, 1, 1, 0, 1, 0, 4, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 110, 12),
  ('DF_MOTAUPGRADE_13', 'MotaUpgrade', 'CDatetime', 'CDatetime', 'ui_fields_mota_cdatetime', 0, 1, 1, 1, 1, 0, 1, 0, 5, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 110, 13),
  ('DF_MOTAUPGRADE_14', 'MotaUpgrade', 'MDatetime', 'MDatetime', 'ui_fields_mota_mdatetime', 0, 1, 1, 1, 1, 0, 1, 0, 5, '', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 110, 14);
-- [B18] Fields of the keyboard list and of its new-keyboard form (PRESETKEY).
INSERT INTO t_data_fields (id, data_type, field_name, field_name_view, caption_name, is_mandatory, is_enabled, is_customizable, is_common_visible, is_list_visible, is_edit_visible, is_readonly, is_batch_editable, value_type, validation_info, control_info, list_column_width, field_order) VALUES
  ('DF_PRESETKEY_1', 'PRESETKEY', 'KeyboardName', 'KeyboardName', 'ui_fields_presetkey_keyboard_name', 1, 1, 1, 1, 1, 1, 0, 0, 4, '40', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox', 160, 1),
  ('DF_PRESETKEY_2', 'PRESETKEY', 'KeyboardType_', 'KeyboardType_', 'ui_fields_presetkey_keyboard_type', 1, 1, 1, 1, 1, 1, 0, 0, 4, 'PskKeyboardType', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetEnumForEntit', 120, 2),
  ('DF_PRESETKEY_3', 'PRESETKEY', 'LayerCount', 'LayerCount', 'ui_fields_presetkey_layer_count', 1, 1, 1, 1, 1, 1, 0, 0, 1, 'LayerCountEnum', 'Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetEnumForInt', 80, 3);
-- The setting menus of the scale configuration (top level: one panel each, or the advanced group Printing with its
-- settings), the values of the seeded scale's type bComS, and the rows its panels edit (id: the type's keyboard type 0005).
INSERT INTO t_scale_adv_config_menu (id, pid, menu_name, menu_order, config_name) VALUES
  ('StoreInformation', NULL, 'ui_scale_config_storeinformation', 1, NULL),
  ('StoreMark', NULL, 'ui_scale_config_storemark', 2, NULL),
  ('ScaleInformation', NULL, 'ui_scale_config_scaleinformation', 3, NULL),
  ('RunningMessage', NULL, 'ui_scale_config_runningmessage', 4, NULL),
  ('FooterBottomText', NULL, 'ui_scale_config_footerbottomtext', 5, NULL),
  ('CommonLabelFormat', NULL, 'ui_scale_config_commonlabelformat', 6, NULL),
  ('Password', NULL, 'ui_scale_config_password', 7, NULL),
  ('Advertisement', NULL, 'ui_scale_config_advertisement', 8, NULL),
  ('Market', NULL, 'ui_scale_config_market', 9, NULL),
  ('QrFormat', NULL, 'ui_scale_config_qrformat', 10, NULL),
  ('MarkDown', NULL, 'ui_scale_config_markdown', 11, NULL),
  ('File', NULL, 'ui_scale_config_file', 12, NULL),
  ('PlayList', NULL, 'ui_scale_config_playlist', 13, NULL),
  ('Printing', NULL, 'ui_scale_config_printing', 14, NULL),
  ('PrintCopies', 'Printing', 'ui_scale_config_print_copies', 15, 'PrintCopies'),
  ('PrintDarkness', 'Printing', 'ui_scale_config_print_darkness', 16, 'PrintDarkness');
INSERT INTO t_scale_adv_config_value (id, folder_no, menu_id, scale_type, config_name, config_value, validation_info) VALUES
  ('ADV_bComS_StoreInformation', 0, 'StoreInformation', 'bComS', NULL, NULL, NULL),
  ('ADV_bComS_StoreMark', 0, 'StoreMark', 'bComS', NULL, NULL, NULL),
  ('ADV_bComS_ScaleInformation', 0, 'ScaleInformation', 'bComS', NULL, NULL, NULL),
  ('ADV_bComS_RunningMessage', 0, 'RunningMessage', 'bComS', NULL, NULL, NULL),
  ('ADV_bComS_FooterBottomText', 0, 'FooterBottomText', 'bComS', NULL, NULL, NULL),
  ('ADV_bComS_CommonLabelFormat', 0, 'CommonLabelFormat', 'bComS', NULL, NULL, NULL),
  ('ADV_bComS_Password', 0, 'Password', 'bComS', NULL, NULL, NULL),
  ('ADV_bComS_Advertisement', 0, 'Advertisement', 'bComS', NULL, NULL, NULL),
  ('ADV_bComS_Market', 0, 'Market', 'bComS', NULL, NULL, NULL),
  ('ADV_bComS_QrFormat', 0, 'QrFormat', 'bComS', NULL, NULL, NULL),
  ('ADV_bComS_MarkDown', 0, 'MarkDown', 'bComS', NULL, NULL, NULL),
  ('ADV_bComS_File', 0, 'File', 'bComS', NULL, NULL, NULL),
  ('ADV_bComS_PlayList', 0, 'PlayList', 'bComS', NULL, NULL, NULL),
  ('ADV_bComS_Printing', 0, 'Printing', 'bComS', NULL, NULL, NULL),
  ('ADV_bComS_PrintCopies', 0, 'PrintCopies', 'bComS', 'PrintCopies', '1', '1,9'),
  ('ADV_bComS_PrintDarkness', 0, 'PrintDarkness', 'bComS', 'PrintDarkness', '5', '1,10');
-- [B16] The live settings of keyboard type 0005 that the advanced values are sent through (DEVICE_CONFIG; 024 fills
-- this table from the scales' profiles).
INSERT INTO t_scale_config (id, folder_no, config_name, config_value, config_group, scale_type_info) VALUES
  ('CFG_0005_PrintCopies', 0, 'PrintCopies', '1', 'Printing', '0005'),
  ('CFG_0005_PrintDarkness', 0, 'PrintDarkness', '5', 'Printing', '0005');
-- [B16] The fields a QR format takes, in the order ctlQrFormat.GetText reads them (index 0 is the list's empty entry).
INSERT INTO t_data_option (id, option_name, use_resource, option_order, option_source) VALUES
  ('QR_DeviceID', 'DeviceID', 0, 1, 'QRFormat'), ('QR_StoreName', 'StoreName', 0, 2, 'QRFormat'), ('QR_StoreMark', 'StoreMark', 0, 3, 'QRFormat'), ('QR_TransactionOperatorID', 'TransactionOperatorID', 0, 4, 'QRFormat'),
  ('QR_TransactionOperatorName', 'TransactionOperatorName', 0, 5, 'QRFormat'), ('QR_TransactionDepartmentID', 'TransactionDepartmentID', 0, 6, 'QRFormat'), ('QR_TransactionItemID', 'TransactionItemID', 0, 7, 'QRFormat'), ('QR_ItemUAN', 'ItemUAN', 0, 8, 'QRFormat'),
  ('QR_ItemDescription', 'ItemDescription', 0, 9, 'QRFormat'), ('QR_TransactionNetWeight', 'TransactionNetWeight', 0, 10, 'QRFormat'), ('QR_TransactionTareWeight', 'TransactionTareWeight', 0, 11, 'QRFormat'), ('QR_FixedQuantity', 'FixedQuantity', 0, 12, 'QRFormat'),
  ('QR_TransactionUnitPrice', 'TransactionUnitPrice', 0, 13, 'QRFormat'), ('QR_TransactionBasePrice', 'TransactionBasePrice', 0, 14, 'QRFormat'), ('QR_TransactionBasePrice2', 'TransactionBasePrice2', 0, 15, 'QRFormat'), ('QR_TransactionTotalPrice', 'TransactionTotalPrice', 0, 16, 'QRFormat'),
  ('QR_TransactionTotalAmount', 'TransactionTotalAmount', 0, 17, 'QRFormat'), ('QR_DateWrapping', 'DateWrapping', 0, 18, 'QRFormat'), ('QR_DateSellBy', 'DateSellBy', 0, 19, 'QRFormat'), ('QR_DateBestBefore', 'DateBestBefore', 0, 20, 'QRFormat'),
  ('QR_RegistrationSNo', 'RegistrationSNo', 0, 21, 'QRFormat'), ('QR_LotNumber', 'LotNumber', 0, 22, 'QRFormat'), ('QR_ShortCode', 'ShortCode', 0, 23, 'QRFormat'), ('QR_Sundry', 'Sundry', 0, 24, 'QRFormat'),
  ('QR_ExtraText1', 'ExtraText1', 0, 25, 'QRFormat'), ('QR_ExtraText2', 'ExtraText2', 0, 26, 'QRFormat'), ('QR_ExtraText3', 'ExtraText3', 0, 27, 'QRFormat'), ('QR_ExtraText4', 'ExtraText4', 0, 28, 'QRFormat');
INSERT INTO t_store_mark (id, folder_no, mark, creator, c_datetime, c_location, modifier, m_datetime, m_location) VALUES
  ('0005_1', 0, 'Store mark 1', 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('0005_2', 0, 'Store mark 2', 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('0005_3', 0, 'Store mark 3', 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('0005_4', 0, 'Store mark 4', 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('0005_5', 0, 'Store mark 5', 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('0005_6', 0, 'Store mark 6', 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('0005_7', 0, 'Store mark 7', 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0),
  ('0005_8', 0, 'Store mark 8', 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0);
INSERT INTO t_market (id, folder_no, market_no, market_name, creator, c_datetime, c_location, modifier, m_datetime, m_location) VALUES
  ('0005', 0, '1', 'Market', 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0);
INSERT INTO t_qr_format (id, folder_no, qr_content, creator, c_datetime, c_location, modifier, m_datetime, m_location) VALUES
  ('0005', 0, '$D(ItemUAN)', 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0);
-- [B16] The settings rows the per-scale configuration panels edit for keyboard type 0005 (their id is the type's id).
INSERT INTO t_store_info (id, folder_no, store_no, store_name, align, font_size, creator, c_datetime, c_location, modifier, m_datetime, m_location) VALUES
  ('0005', 0, '1', 'Store', 'Left', 12, 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0);
INSERT INTO t_running_message (id, store_no, folder_no, content, ticker_speed, creator, c_datetime, c_location, modifier, m_datetime, m_location) VALUES
  ('0005', '1', 0, 'Welcome', 5, 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0);
INSERT INTO t_heading_foot (id, store_no, folder_no, heading_foot_no, heading_foot_name, align, font_size, content, creator, c_datetime, c_location, modifier, m_datetime, m_location) VALUES
  ('0005', '1', 0, 1, 'Footer', 'Left', 12, 'Thank you', 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0);
INSERT INTO t_password (id, store_no, folder_no, password_type, password_content, creator, c_datetime, c_location, modifier, m_datetime, m_location) VALUES
  ('0005', '1', 0, 'Manager', '1111', 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0);
INSERT INTO t_advertisement (id, store_no, folder_no, adv_no, adv_name, content, creator, c_datetime, c_location, modifier, m_datetime, m_location) VALUES
  ('0005', '1', 0, 1, 'Advertisement', 'Fresh today', 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0);
INSERT INTO t_general_label_format (id, store_no, folder_no, label_no, adv_no, align, plu_name_font_size_a, plu_name_font_size_b, et_font_size, creator, c_datetime, c_location, modifier, m_datetime, m_location) VALUES
  ('0005', '1', 0, 1, 1, 'Left', 12, 12, 10, 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0);
INSERT INTO t_mark_down (id, store_no, folder_no, start_date, end_date, start_time, end_time, creator, c_datetime, c_location, modifier, m_datetime, m_location) VALUES
  ('0005', '1', 0, '2024-01-01', '2024-12-31', '08:00', '20:00', 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0);
INSERT INTO t_play_list (id, store_no, folder_no, start_time, end_time, creator, c_datetime, c_location, modifier, m_datetime, m_location) VALUES
  ('0005', '1', 0, '2024-01-01 08:00:00', '2024-01-01 20:00:00', 'ADMIN_USER', '2024-01-01 00:00:00', 0, 'ADMIN_USER', '2024-01-01 00:00:00', 0);
-- The licence: the product id (no key) and the features the code checks, listed (is_enabled) and not activated
-- (new and legacy 0), so the screens that depend on them stay restricted.
INSERT INTO t_lic_info (id, usid, ucid, pid) VALUES ('1', NULL, NULL, 'PID-0000-0001');
INSERT INTO t_lic_feature (id, feature_name, is_enabled, is_enabled_new, is_enabled_legacy, feature_belongs, feature_order) VALUES
  ('ScaleKeyConfig', 'ScaleKeyConfig', 1, 0, 0, 0, 1),
  ('ScaleKeyTechnicalConfig', 'ScaleKeyTechnicalConfig', 1, 0, 0, 0, 2),
  ('Department', 'Department', 1, 0, 0, 3, 3),
  ('Group', 'Group', 1, 0, 0, 3, 4),
  ('Category', 'Category', 1, 0, 0, 3, 5);
