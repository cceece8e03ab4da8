-- The rows a fresh unit database needs, loaded by db/setup.sh after db/unit.sql (the schema, which
-- the program's upgrade also runs: 1_updateDB_IFS2008.sql).

-- Settings. VERSION equals frmMain.m_strVersion and MASP frmMain.m_strMaSP, so that login
-- runs no upgrade; DATE_BACKUP_MIN is added by the program on its first exit.
INSERT INTO "BIEN_HT" ("TEN_BIEN", "GIA_TRI")
SELECT v.* FROM (VALUES
    ('VERSION', '10.0.1.7@15/12/2016'),
    ('MASP', 'IFIS.01'),
    ('NGAY_SETUP', to_char(current_date, 'DD/MM/YYYY')),
    ('IS_UPDATE_DB', 'False'),
    ('IS_BACKUP_DB', 'False'),
    ('IP_BACKUP_DB', ''),
    ('NUMBER_SEPARATOR', '.'),
    ('DECIMAL_SYMBOL', ','),
    ('DINHDANG_SOAM', '-'),
    ('DEFA_NAM_HT', '2026'),
    ('DEFA_THANG_HT', '1'),
    ('DEFA_NAM_LUYKE', ''),
    ('DEFA_CHEDO_KT', ''),
    ('DEFA_DONVI_TT', 'VND'),
    ('DEFA_HINHTHUC_SOKT', 'Chứng từ ghi sổ'),
    ('DEFA_THUE_GTGT', 'Không áp dụng thuế giá trị gia tăng'),
    ('DEFA_TKTHUE_GTGT_VAO', '3113'),
    ('DEFA_TKTHUE_GTGT_RA', '33311'),
    ('DEFAULT_TKNB_CCDC', '005'),
    ('DEFA_TK_PHATSINH_NTHT', ''),
    ('DEFA_NGUONVON', '13'),
    ('DEFA_MACHUONG', '018'),
    ('DEFA_MADUAN', ''),
    ('DEFA_PH_KTCB', 'TRUE'),
    ('DEFA_PH_LUONG', 'FALSE'),
    ('DEFA_PH_TSCD', 'FALSE'),
    ('DEFA_PH_VTHH', 'FALSE'),
    ('DEFA_TP_SOLUONG', '2'),
    ('DEFA_TP_DGNTE', '2'),
    ('DEFA_TP_DGVND', '0'),
    ('DEFA_TP_TIEN_NTE', '2'),
    ('DEFA_TP_TIEN_VND', '0'),
    ('DEFAULT_TAMUNG', 'KB1.3'),
    ('DEFAULT_THUCCHI', 'KB2.1'),
    ('SUDUNG_DUYET_CTU', 'False'),
    ('SUDUNG_CLK', 'False'),
    ('SUDUNG_CTMT', 'False'),
    ('SUDUNG_PHONGBAN', 'False'),
    ('SUDUNG_DINHKHOAN_DONGTHOI', 'False'),
    ('SUDUNG_MAUCT_MOI', 'True'),
    ('SUDUNG_MAUCT_CONTE', 'False'),
    ('SUDUNG_NNMIENBAC', 'True'),
    ('SUDUNG_DONVI_THANHVIEN', 'False'),
    ('SUDUNG_SO_HDON_BANGKE', 'False'),
    ('SUDUNG_LOG', 'True'),
    ('DEFAULT_MAU_TUHCM', 'False'),
    ('KIEU_NHAP_CTU', '0'),
    ('PPTINHGV_VTHH', '1'),
    ('DEFA_HHOA_SP', '1'),
    ('TINHGV_TATCAKHO', 'True'),
    ('NTXTNSXTKY', 'True'),
    ('APGIAPXTD', 'False'),
    ('TINH_KH_TRON_THANG', '1'),
    ('DEFAULT_HAOMON', '0'),
    ('DEFAULT_MONTH_HM', '12'),
    ('AUTO_BACKUP_TYPE', '0'),
    ('AUTO_BACKUP_TIME', ''),
    ('AUTO_BACKUP_USER', ''),
    ('AUTO_BACKUP_FOLDER', ''),
    ('AUTO_BACKUP_SAVEFILE_ONSERVER', 'False'),
    ('MLTT', '1490000'),
    ('SNLVT1T', '22'),
    ('BHXH_CQ', '18'),
    ('HS_BHXH', '8'),
    ('BHYT_CQ', '3'),
    ('HS_BHYT', '2'),
    ('BHTN_CQ', '1'),
    ('HS_BHTN', '1'),
    ('KPCD_CQ', '2'),
    ('HS_KPCD', '0'),
    ('TYLEBHGIULAI', '2'),
    ('TYLECHUYENTKTG', '100'),
    ('TKTIENGUI', '112'),
    ('GTGC', '9000000'),
    ('DEFA_TCTG', '0'),
    ('KMCP6001', 'true'),
    ('KMCP6002', 'false'),
    ('KMCP6003', 'false'),
    ('KMCP6004', 'false'),
    ('KMCP6049', 'false'),
    ('KMCP6051', 'false'),
    ('KMCP6099', 'false')
) AS v("TEN_BIEN", "GIA_TRI")
WHERE NOT EXISTS (SELECT 1 FROM "BIEN_HT" b WHERE b."TEN_BIEN" = v."TEN_BIEN");

INSERT INTO "REGIS_YEAR" ("ID", "USER_NAME", "MA_DB", "LASTYEAR") VALUES
    (1, NULL, NULL, 2025),
    (2, NULL, NULL, 2026)
ON CONFLICT DO NOTHING;

-- Groups; USERS stays empty (the login offers admin/123456, which joins group 1).
INSERT INTO "POS_GROUP" ("POSGROUP_ID", "POSGROUP_NAME") VALUES
    (1, 'Admin'),
    (2, 'DEV'),
    (3, 'administrator')
ON CONFLICT DO NOTHING;

INSERT INTO "DM_PH" ("MA_PH", "TEN_PH") VALUES
    ('HT', 'Hệ thống'),
    ('KTCB', 'Kế toán'),
    ('VTHH', 'Vật tư hàng hóa'),
    ('TSCD', 'Tài sản cố định'),
    ('LUONG', 'Tiền lương')
ON CONFLICT DO NOTHING;

-- Menus: every form of the program (MODULE_PATH = its class) and every command of
-- frmMain.MenuItem_Click; a module without a path has its own code as path. "-" is a separator.
INSERT INTO "MENUS" ("MA_MENU", "MODULE_PATH", "TEN_MENU", "TEN_MENU_EN", "PARENT", "CAP_MENU", "SO_TT", "MA_PH", "MENU_ICON") VALUES
    ('HETHONG', 'HETHONG', 'Hệ thống', 'System', '', 0, 1, 'HT', ''),
    ('QUANTRI', 'QUANTRI', 'Quản trị', 'Administration', '', 0, 2, 'HT', ''),
    ('KTCB', 'KTCB', 'Kế toán', 'Accounting', '', 0, 3, 'KTCB', ''),
    ('VTHH', 'VTHH', 'Vật tư hàng hóa', 'Goods', '', 0, 4, 'VTHH', ''),
    ('TSCD', 'TSCD', 'Tài sản cố định', 'Fixed assets', '', 0, 5, 'TSCD', ''),
    ('CONGCU', 'CONGCU', 'Công cụ', 'Tools', '', 0, 6, 'HT', ''),
    ('WINDOW', 'WINDOW', 'Cửa sổ', 'Window', '', 0, 7, 'HT', ''),
    ('TROGIUP', 'TROGIUP', 'Trợ giúp', 'Help', '', 0, 8, 'HT', ''),

    ('LOGIN', 'frmLogin', 'Đăng nhập', 'Log in', 'HETHONG', 1, 1, 'HT', 'nguoixanh.gif'),
    ('LOGOUT', 'LOGOUT', 'Đăng xuất', 'Log out', 'HETHONG', 1, 2, 'HT', ''),
    ('HETHONG_1', '', '-', '-', 'HETHONG', 1, 3, 'HT', ''),
    ('frmChangePass', 'frmChangePass', 'Đổi mật khẩu', 'Change password', 'HETHONG', 1, 4, 'HT', ''),
    ('frmRegisWorkYear', 'frmRegisWorkYear', 'Đăng ký năm làm việc', 'Register a work year', 'HETHONG', 1, 5, 'HT', 'planer1.ico'),
    ('frmChangeWorkYear', 'frmChangeWorkYear', 'Chuyển năm làm việc', 'Change work year', 'HETHONG', 1, 6, 'HT', ''),
    ('HETHONG_2', '', '-', '-', 'HETHONG', 1, 8, 'HT', ''),
    ('frmQL_BIENHT', 'frmQL_BIENHT', 'Tham số hệ thống', 'System settings', 'HETHONG', 1, 9, 'HT', 'dinhmuc.ico'),
    ('frmConfig', 'frmConfig', 'Cấu hình kết nối', 'Connection', 'HETHONG', 1, 10, 'HT', ''),
    ('frmDangKy', 'frmDangKy', 'Đăng ký bản quyền', 'Register a licence', 'HETHONG', 1, 11, 'HT', ''),
    ('HETHONG_3', '', '-', '-', 'HETHONG', 1, 12, 'HT', ''),
    ('EXIT', 'EXIT', 'Thoát', 'Exit', 'HETHONG', 1, 13, 'HT', ''),

    ('frmUSERS', 'frmUSERS', 'Người sử dụng', 'Users', 'QUANTRI', 1, 1, 'HT', 'nguoixanh.gif'),
    ('frmGroupPos', 'frmGroupPos', 'Nhóm quyền', 'Permission groups', 'QUANTRI', 1, 2, 'HT', 'Icon2.ico'),
    ('frmGroupPos_CTKT', 'frmGroupPos_CTKT', 'Nhóm quyền (màn hình cũ)', 'Permission groups (older screen)', 'QUANTRI', 1, 4, 'HT', ''),
    ('frmUserPosGroup', 'frmUserPosGroup', 'Người dùng trong nhóm quyền', 'Users in groups', 'QUANTRI', 1, 5, 'HT', ''),
    ('frmPhanQuyenDonVi', 'frmPhanQuyenDonVi', 'Đơn vị trong nhóm quyền', 'Units in groups', 'QUANTRI', 1, 6, 'HT', ''),
    ('frmPOS_ON_REPORT', 'frmPOS_ON_REPORT', 'Quyền báo cáo', 'Report rights', 'QUANTRI', 1, 7, 'HT', ''),
    ('QUANTRI_1', '', '-', '-', 'QUANTRI', 1, 8, 'HT', ''),
    ('frmMenuManage', 'frmMenuManage', 'Quản lý menu', 'Menu manager', 'QUANTRI', 1, 9, 'HT', ''),
    ('frmHeaderDgrManage', 'frmHeaderDgrManage', 'Tiêu đề cột', 'Column headers', 'QUANTRI', 1, 10, 'HT', ''),
    ('frmVerticalMenu', 'frmVerticalMenu', 'Menu dọc', 'Vertical menu', 'QUANTRI', 1, 11, 'HT', ''),

    ('frmSLGOC', 'frmSLGOC', 'Bảng kê thanh toán tạm ứng', 'Advance-payment listings', 'KTCB', 1, 1, 'KTCB', ''),
    ('frmDanhSoChungTu', 'frmDanhSoChungTu', 'Đánh lại số chứng từ', 'Voucher numbering', 'KTCB', 1, 4, 'KTCB', ''),
    ('KTCB_1', '', '-', '-', 'KTCB', 1, 5, 'KTCB', ''),
    ('LietkeCtu_KTCB', 'LietkeCtu_KTCB', 'Liệt kê chứng từ kế toán - KTCB', 'List the KTCB vouchers', 'KTCB', 1, 6, 'KTCB', ''),

    ('LietkeCtu_VTHH', 'LietkeCtu_VTHH', 'Liệt kê chứng từ kế toán - VTHH', 'List the goods vouchers', 'VTHH', 1, 1, 'VTHH', ''),

    ('frmExportData', 'frmExportData', 'Xuất dữ liệu', 'Export a table', 'CONGCU', 1, 1, 'HT', 'table.ico'),
    ('frmImportData', 'frmImportData', 'Nhập dữ liệu', 'Import a table', 'CONGCU', 1, 2, 'HT', 'table.ico'),
    ('frmCreateTrigger', 'frmCreateTrigger', 'Tạo trigger khóa ngoại', 'Foreign-key triggers', 'CONGCU', 1, 3, 'HT', ''),
    ('CONGCU_1', '', '-', '-', 'CONGCU', 1, 4, 'HT', ''),
    ('RunFileSql', 'RunFileSql', 'Cập nhật cơ sở dữ liệu', 'Upgrade the database', 'CONGCU', 1, 6, 'HT', ''),
    ('frmUpdateBCCTTUHCM', 'frmUpdateBCCTTUHCM', 'Cập nhật báo cáo đơn vị đặc thù', 'Special-unit reports', 'CONGCU', 1, 7, 'HT', ''),
    ('CONGCU_2', '', '-', '-', 'CONGCU', 1, 8, 'HT', ''),
    ('frmMaintain', 'frmMaintain', 'Bảo trì dữ liệu', 'Maintenance', 'CONGCU', 1, 9, 'HT', ''),
    ('frmGetFolderDataRoot', 'frmGetFolderDataRoot', 'Nén thư mục dữ liệu', 'Archive the data folder', 'CONGCU', 1, 10, 'HT', ''),
    ('frmService', 'frmService', 'Trạng thái dịch vụ cơ sở dữ liệu', 'Database service status', 'CONGCU', 1, 11, 'HT', ''),

    ('CLOSEALL', 'CLOSEALL', 'Đóng tất cả cửa sổ', 'Close all windows', 'WINDOW', 1, 1, 'HT', ''),

    ('Vietnamese', 'Vietnamese', 'Tiếng Việt', 'Vietnamese', 'TROGIUP', 1, 1, 'HT', ''),
    ('English', 'English', 'Tiếng Anh', 'English', 'TROGIUP', 1, 2, 'HT', ''),
    ('TROGIUP_1', '', '-', '-', 'TROGIUP', 1, 3, 'HT', ''),
    ('OpenHelp', 'OpenHelp', 'Hướng dẫn sử dụng', 'Help', 'TROGIUP', 1, 4, 'HT', ''),
    ('NhatkyUpdate', 'NhatkyUpdate', 'Nhật ký cập nhật', 'Update log', 'TROGIUP', 1, 5, 'HT', ''),
    ('OpenREP_MA', 'OpenREP_MA', 'Công cụ cập nhật', 'Update tool', 'TROGIUP', 1, 6, 'HT', '')
ON CONFLICT DO NOTHING;

-- Admin may do everything on every menu row.
INSERT INTO "POSONFORM" ("FORMNAME", "POSGROUP_ID", "POS_VIEW", "POS_ADD", "POS_EDIT", "POS_DEL",
                         "POS_P1", "POS_P2", "POS_P3", "POS_P4", "POS_P5")
SELECT m."MODULE_PATH", 1, 1, 1, 1, 1, 1, 1, 1, 1, 1
  FROM "MENUS" m
 WHERE m."MODULE_PATH" <> ''
   AND NOT EXISTS (SELECT 1 FROM "POSONFORM" p WHERE p."FORMNAME" = m."MODULE_PATH" AND p."POSGROUP_ID" = 1);

INSERT INTO "DM_BAOCAO" ("KEY", "PARENT", "LEVEL", "MA_BIEU", "SORTINDEX", "TEN_BIEU", "MAU_SO", "TITLE") VALUES
    ('BCTC', '', 0, '', 1, 'Báo cáo tài chính', '', 'BÁO CÁO TÀI CHÍNH'),
    ('BCTC_B01', 'BCTC', 1, 'B01', 1, 'Bảng cân đối tài khoản', 'B01-H', 'BẢNG CÂN ĐỐI TÀI KHOẢN'),
    ('BCTC_B02', 'BCTC', 1, 'B02', 2, 'Tổng hợp tình hình kinh phí và quyết toán kinh phí đã sử dụng', 'B02-H', 'TỔNG HỢP TÌNH HÌNH KINH PHÍ'),
    ('SOKT', '', 0, '', 2, 'Sổ kế toán', '', 'SỔ KẾ TOÁN'),
    ('SOKT_S02', 'SOKT', 1, 'S02', 1, 'Sổ cái', 'S02c-H', 'SỔ CÁI'),
    ('SOKT_S33', 'SOKT', 1, 'S33', 2, 'Sổ chi tiết tài khoản', 'S33-H', 'SỔ CHI TIẾT TÀI KHOẢN'),
    ('SOKT_S33_336', 'SOKT_S33', 2, 'S33_336', 1, 'Sổ chi tiết tạm ứng kinh phí', 'S33-H', 'SỔ CHI TIẾT TẠM ỨNG KINH PHÍ')
ON CONFLICT DO NOTHING;

INSERT INTO "POS_ON_REPORT" ("MA_BIEU", "POSGROUP_ID", "POS_VIEW")
SELECT b."KEY", 1, 1 FROM "DM_BAOCAO" b
 WHERE b."LEVEL" > 0
   AND NOT EXISTS (SELECT 1 FROM "POS_ON_REPORT" r WHERE r."MA_BIEU" = b."KEY" AND r."POSGROUP_ID" = 1);

-- Member units ('1' is the unit itself) and the Admin group's right to them.
INSERT INTO "DM_DONVI" ("MA_DONVI", "TEN_DONVI", "MA_LHDV") VALUES
    ('1', 'Đơn vị 01', '1'),
    ('2', 'Đơn vị thành viên 02', '1')
ON CONFLICT DO NOTHING;

INSERT INTO "DONVI_POSGROUP" ("POSGROUP_ID", "MA_DONVI")
SELECT 1, d."MA_DONVI" FROM "DM_DONVI" d
 WHERE NOT EXISTS (SELECT 1 FROM "DONVI_POSGROUP" p WHERE p."POSGROUP_ID" = 1 AND p."MA_DONVI" = d."MA_DONVI");

-- Catalogues.
INSERT INTO "DM_TK" ("MA_TK", "TEN_TK", "SPLITS", "DM_NVON", "DM_CHUONG", "DM_LOAIKHOAN", "DM_KMCP", "DM_DUAN") VALUES
    ('005', 'Dụng cụ lâu bền đang sử dụng', false, false, false, false, false, false),
    ('111', 'Tiền mặt', false, false, false, false, false, false),
    ('112', 'Tiền gửi ngân hàng, kho bạc', false, false, false, false, false, false),
    ('241', 'Xây dựng cơ bản dở dang', true, false, false, false, false, false),
    ('2412', 'Xây dựng cơ bản', false, true, true, true, false, true),
    ('3113', 'Thuế GTGT được khấu trừ', false, false, false, false, false, false),
    ('33311', 'Thuế GTGT đầu ra', false, false, false, false, false, false),
    ('336', 'Tạm ứng kinh phí', false, true, true, true, true, false),
    ('441', 'Nguồn kinh phí đầu tư xây dựng cơ bản', false, true, true, true, false, true),
    ('461', 'Nguồn kinh phí hoạt động', true, false, false, false, false, false),
    ('4612', 'Nguồn kinh phí hoạt động năm nay', false, true, true, true, true, false),
    ('661', 'Chi hoạt động', true, false, false, false, false, false),
    ('6612', 'Chi hoạt động năm nay', false, true, true, true, true, false)
ON CONFLICT DO NOTHING;

INSERT INTO "DM_NVON" ("MA_NVON", "TEN_NVON", "SPLITS") VALUES
    ('12', 'Kinh phí không thường xuyên', false),
    ('13', 'Kinh phí thường xuyên', false),
    ('14', 'Vốn đầu tư xây dựng cơ bản', false)
ON CONFLICT DO NOTHING;

INSERT INTO "DM_CHUONG" ("MA_CHUONG", "TEN_CHUONG") VALUES
    ('018', 'Chương 018'),
    ('422', 'Chương 422')
ON CONFLICT DO NOTHING;

INSERT INTO "DM_LOAIKHOAN" ("MA_LOAIKHOAN", "MA_LOAI", "TEN_LOAIKHOAN", "SPLITS") VALUES
    ('463', '460', 'Hoạt động của các cơ quan quản lý nhà nước', false),
    ('492', '490', 'Giáo dục tiểu học', false)
ON CONFLICT DO NOTHING;

INSERT INTO "DM_KMCP" ("MA_KMCP", "TEN_KMCP", "PARENT", "SPLITS", "TMUC_KHAC", "TMUC_KHACCHUNG") VALUES
    ('6000', 'Tiền lương', '', true, false, false),
    ('6001', 'Lương ngạch, bậc theo quỹ lương được duyệt', '6000', false, false, false),
    ('6500', 'Thanh toán dịch vụ công cộng', '', true, false, false),
    ('6501', 'Thanh toán tiền điện', '6500', false, false, false),
    ('6502', 'Thanh toán tiền nước', '6500', false, false, false),
    ('6549', 'Khác', '6500', false, true, true)
ON CONFLICT DO NOTHING;

INSERT INTO "DM_NVU" ("MA_NVU", "TEN_NVU", "SPLITS") VALUES
    ('KB1.3', 'Tạm ứng kinh phí', true),
    ('KB2.1', 'Thực chi', true),
    ('KB03.1', 'Cấp nguồn kinh phí', false),
    ('KB4.2', 'Nộp trả kinh phí tạm ứng', false)
ON CONFLICT DO NOTHING;

INSERT INTO "DM_DUAN" ("MA_DUAN", "TEN_DUAN", "DV_CHUDUAN", "MASO_DVSDNS", "MA_DIABAN", "TK_KBNN", "TEN_KBNN") VALUES
    ('DA01', 'Dự án 01', 'Ban quản lý dự án 01', '1234567', '001', '9527.1.1234567', 'Kho bạc Nhà nước Hà Nội')
ON CONFLICT DO NOTHING;
INSERT INTO "DM_CTMT" ("MA_CTMT", "TEN_CTMT") VALUES ('CT01', 'Chương trình mục tiêu 01') ON CONFLICT DO NOTHING;
INSERT INTO "DM_TCNKP" ("MA_TCNKP", "TEN_TCNKP") VALUES
    ('1', 'Kinh phí thường xuyên'),
    ('2', 'Kinh phí không thường xuyên')
ON CONFLICT DO NOTHING;
INSERT INTO "DM_DTPN" ("MA_DTPN", "TEN_DTPN", "SO_TAIKHOAN") VALUES
    ('0011', 'Kho bạc Nhà nước Hà Nội', '9523.1.1234567')
ON CONFLICT DO NOTHING;
INSERT INTO "DM_TTE" ("MA_NTE", "TEN_NTE") VALUES
    ('VND', 'Việt Nam đồng'),
    ('USD', 'Đô la Mỹ')
ON CONFLICT DO NOTHING;
INSERT INTO "DM_HSL" ("MA_HSL", "TEN_HSL", "MA_KMCP", "ENABLE") VALUES
    ('HSL', 'Hệ số lương', '6001', true),
    ('HSL6101', 'Phụ cấp chức vụ', '6101', false)
ON CONFLICT DO NOTHING;

INSERT INTO "DM_CTUKT" ("MA_CTU", "TEN_CTU", "GHICHU", "ENABLED") VALUES
    ('PT', 'Phiếu thu', 'KTCB', true),
    ('PC', 'Phiếu chi', 'KTCB', true),
    ('PN', 'Phiếu nhập kho', 'VTHH', true),
    ('PX', 'Phiếu xuất kho', 'VTHH', true)
ON CONFLICT DO NOTHING;

INSERT INTO "LOAIPHIEU_NN" ("MA_PHIEU", "TEN_PHIEU", "TK_NO", "TK_CO") VALUES
    (9, 'Nộp trả kinh phí bằng tiền mặt', '4612,336', '111'),
    (10, 'Nộp trả kinh phí bằng chuyển khoản', '4612,336', '112'),
    (12, 'Nộp trả vốn đầu tư bằng tiền mặt', '441', '111'),
    (13, 'Nộp trả vốn đầu tư bằng chuyển khoản', '441', '112')
ON CONFLICT DO NOTHING;

-- A few 2026 vouchers: three advances drawn in cash (credit 336) and three payments from them.
INSERT INTO "CTKT" ("PR_KEY", "MA_CTU", "SO_CTU", "NGAY_CTU", "NGAY_CTGS", "DIEN_GIAI") VALUES
    (1, 'PT', 'PT01', '2026-01-05', '2026-01-05', 'Rút tạm ứng kinh phí về quỹ tiền mặt'),
    (2, 'PT', 'PT02', '2026-01-20', '2026-01-20', 'Rút tạm ứng kinh phí về quỹ tiền mặt'),
    (3, 'PT', 'PT03', '2026-02-03', '2026-02-03', 'Rút tạm ứng kinh phí về quỹ tiền mặt'),
    (4, 'PC', 'PC01', '2026-01-10', '2026-01-10', 'Chi trả tiền điện tháng 12'),
    (5, 'PC', 'PC02', '2026-01-25', '2026-01-25', 'Chi trả tiền nước tháng 12'),
    (6, 'PC', 'PC03', '2026-02-10', '2026-02-10', 'Chi trả tiền điện tháng 01')
ON CONFLICT DO NOTHING;

INSERT INTO "CTKT_CT" ("PR_KEY", "CTKT_ID", "MA_NVU", "TK_NO", "TK_CO", "SO_TIEN",
                       "NVON_NO", "CHUONG_NO", "LOAIKHOAN_NO", "KMCP_NO",
                       "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "KMCP_CO") VALUES
    (1, 1, 'KB1.3', '111', '336', 10000000, NULL, NULL, NULL, NULL, '13', '018', '463', '6501'),
    (2, 2, 'KB1.3', '111', '336', 5000000, NULL, NULL, NULL, NULL, '13', '018', '463', '6502'),
    (3, 3, 'KB1.3', '111', '336', 4000000, NULL, NULL, NULL, NULL, '13', '018', '463', '6501'),
    (4, 4, 'KB1.3', '6612', '111', 3000000, '13', '018', '463', '6501', NULL, NULL, NULL, NULL),
    (5, 5, 'KB1.3', '6612', '111', 1500000, '13', '018', '463', '6502', NULL, NULL, NULL, NULL),
    (6, 6, 'KB1.3', '6612', '111', 2500000, '13', '018', '463', '6501', NULL, NULL, NULL, NULL)
ON CONFLICT DO NOTHING;

-- An opening balance of 2026 on the advance account.
INSERT INTO "SODU_DKY" ("UNIQUEID", "NAM", "MA_TK", "NO_DKY", "CO_DKY", "MA_NVU", "MA_NVON", "MA_CHUONG", "MA_LOAIKHOAN", "MA_KMCP") VALUES
    (1, 2026, '336', 0, 2000000, 'KB1.3', '13', '018', '463', '6501')
ON CONFLICT DO NOTHING;

-- The key counts, as frmPrivateCommand's "Update LAST ID" computes them.
INSERT INTO "LIST_ID" ("TABLES", "LASTID")
SELECT t, 0 FROM unnest(ARRAY['FD_FLD', 'FD_1', 'FD_2', 'CTKT', 'CTKT_CT', 'CTKT_NN', 'CTU_DT01', 'CTU_DT02',
                              'SLGOC', 'LOG', 'NGUON_SL', 'POS_GROUP', 'REGIS_YEAR', 'CTU_NXHH', 'HDON_NX',
                              'CTU_NXCCDC', 'HDON_NXCCDC', 'TSCD', 'NGIATSCD', 'CTBL', 'CTBL_NN']) AS t
ON CONFLICT DO NOTHING;
UPDATE "LIST_ID" SET "LASTID" = (SELECT coalesce(max("PR_KEY"), 0) FROM "CTKT") WHERE "TABLES" = 'CTKT';
UPDATE "LIST_ID" SET "LASTID" = (SELECT coalesce(max("PR_KEY"), 0) FROM "CTKT_CT") WHERE "TABLES" = 'CTKT_CT';
UPDATE "LIST_ID" SET "LASTID" = (SELECT coalesce(max("PR_KEY"), 0) FROM "SLGOC") WHERE "TABLES" = 'SLGOC';
UPDATE "LIST_ID" SET "LASTID" = (SELECT coalesce(max("POSGROUP_ID"), 0) FROM "POS_GROUP") WHERE "TABLES" = 'POS_GROUP';
UPDATE "LIST_ID" SET "LASTID" = (SELECT coalesce(max("ID"), 0) FROM "REGIS_YEAR") WHERE "TABLES" = 'REGIS_YEAR';

-- The listing rows of the vouchers above.
SELECT chuanhoadulieuktcb();
