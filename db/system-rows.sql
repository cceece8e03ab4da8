-- The rows a fresh system database needs, loaded by db/setup.sh after db/system.sql (the schema,
-- which the program's upgrade also runs: 1_updateDB_IFSSYS.sql).
INSERT INTO "DM_LHDV" ("MA_LHDV", "TEN_LHDV", "GHI_CHU") VALUES
    ('1', 'HCSN - Theo QĐ số 19/2006/QĐ-BTC', 'QD19'),
    ('2', 'HCSN - Theo QĐ số 2345/2007/QĐ-BTC', 'QD2345'),
    ('5', 'HCSN - Kế toán chủ đầu tư', 'QD214')
ON CONFLICT DO NOTHING;

INSERT INTO "DM_DB" ("MA_DB", "TEN_DB", "NOIDUNG", "MA_DONVI") VALUES
    ('01', 'IMAS_DONVI01', 'Dữ liệu đơn vị 01', '01')
ON CONFLICT DO NOTHING;

INSERT INTO "DONVI" ("MA_DONVI", "TEN_DONVI", "TEN_DONVI_CQ", "MA_LHDV", "MA_DB", "MASO_DV_SDNS",
                     "DIACHI", "TINH_TP", "TEN_KHOBAC", "TEN_GIAMDOC_TTDV", "KETOAN_TRUONG",
                     "CHUCDANH_GD", "CHUCDANH_KTT", "CHUCDANH_NLB", "TEN_NLB", "THU_QUY", "TEN_THUKHO") VALUES
    ('01', 'Đơn vị 01', 'Cơ quan chủ quản', '1', '01', '',
     'Số 1, đường A', 'Hà Nội', 'Kho bạc Nhà nước Hà Nội', 'Nguyễn Văn A', 'Trần Thị B',
     'Thủ trưởng đơn vị', 'Kế toán trưởng', 'Người lập biểu', 'Lê Văn C', 'Phạm Thị D', 'Hoàng Văn E')
ON CONFLICT DO NOTHING;

INSERT INTO "BIEN_HT_SERVER" ("TEN_BIEN", "GIA_TRI") VALUES
    ('AUTO_BACKUP_PORT', '8888')
ON CONFLICT DO NOTHING;
