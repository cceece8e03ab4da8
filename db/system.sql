-- The system database (frmMain.m_strSysDb, "IFSSYS"): the units, their databases, the unit
-- types and the server-wide settings. Loaded by db/setup.sh into an empty database.
-- Identifiers are quoted upper case, as the program writes them.

-- DM_LHDV: unit types. GHI_CHU names the folder of the type's update files (frmMain.setStrLHDV).
CREATE TABLE IF NOT EXISTS "DM_LHDV" (
    "MA_LHDV"  text PRIMARY KEY,
    "TEN_LHDV" text,
    "GHI_CHU"  varchar(100)
);

-- DM_DB: the unit databases; TEN_DB is the PostgreSQL database name.
CREATE TABLE IF NOT EXISTS "DM_DB" (
    "MA_DB"    text PRIMARY KEY,
    "TEN_DB"   text NOT NULL,
    "NOIDUNG"  text,
    "MA_DONVI" text
);

-- DONVI: the units (frmLogin's unit list, frmQL_BIENHT's unit information, frmDangKy).
CREATE TABLE IF NOT EXISTS "DONVI" (
    "MA_DONVI"         text PRIMARY KEY,
    "TEN_DONVI"        text,
    "TEN_DONVI_CQ"     text,
    "MA_LHDV"          text,
    "MA_DB"            text,
    "MASO_DV_SDNS"     text,
    "DIACHI"           text,
    "SO_DT"            text,
    "FAX"              text,
    "EMAIL"            text,
    "MASOTHUE_VAT"     text,
    "THUMUC"           text,
    "QUAN_HUYEN"       text,
    "TINH_TP"          text,
    "TK_NGANSACH_KB"   text,
    "TEN_KHOBAC"       text,
    "MA_DIABAN_HC"     text,
    "MA_CTMT"          text,
    "TEN_CTMT"         text,
    "TEN_GIAMDOC_TTDV" text,
    "KETOAN_TRUONG"    text,
    "CHUCDANH_GD"      text,
    "CHUCDANH_KTT"     text,
    "CHUCDANH_NLB"     text,
    "TEN_NLB"          text,
    "THU_QUY"          text,
    "TEN_THUKHO"       text,
    "LOGO_PATH"        bytea
);

-- BIEN_HT_SERVER: settings of the server (frmConfig reads AUTO_BACKUP_PORT).
CREATE TABLE IF NOT EXISTS "BIEN_HT_SERVER" (
    "TEN_BIEN" text PRIMARY KEY,
    "GIA_TRI"  text
);

-- Rows a fresh install needs.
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
