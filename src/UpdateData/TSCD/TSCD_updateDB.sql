-- TSCD upgrade (frmLogin.updateTSCD): the fixed assets and their value vouchers, as db/unit.sql creates them; safe to run again.
CREATE TABLE IF NOT EXISTS "TSCD" (
    "PR_KEY"   integer PRIMARY KEY,
    "MA_TSCD"  text,
    "TEN_TSCD" text
);

CREATE TABLE IF NOT EXISTS "NGIATSCD" (
    "PR_KEY"    integer PRIMARY KEY,
    "TSCD_ID"   integer NOT NULL,
    "MA_CTU"    text,
    "SO_CTU"    text,
    "NGAY_CTU"  timestamp,
    "DIEN_GIAI" text,
    "MA_NVU"    text,
    "TK_NO"     text,
    "TK_CO"     text,
    "SO_TIEN"   numeric DEFAULT 0,
    "NVON_NO" text, "CHUONG_NO" text, "LOAIKHOAN_NO" text, "NTN_NO" text, "KMCP_NO" text, "DTTH_NO" text, "DUAN_NO" text,
    "NVON_CO" text, "CHUONG_CO" text, "LOAIKHOAN_CO" text, "NTN_CO" text, "KMCP_CO" text, "DTTH_CO" text, "DUAN_CO" text
);
