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
