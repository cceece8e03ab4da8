-- CCDC upgrade (frmLogin.updateCCDC): the tools vouchers' tables, as db/unit.sql creates them; safe to run again.
CREATE TABLE IF NOT EXISTS "CTU_NXCCDC" (
    "PR_KEY"    integer PRIMARY KEY,
    "MA_CTU"    text,
    "SO_CTU"    text,
    "NGAY_CTU"  timestamp,
    "NGAY_CTGS" date,
    "DIEN_GIAI" text
);

CREATE TABLE IF NOT EXISTS "HDON_NXCCDC" (
    "PR_KEY"    integer PRIMARY KEY,
    "CTNX_ID"   integer NOT NULL,
    "MA_NVU"    text,
    "DIEN_GIAI" text,
    "TK_NO"     text,
    "TK_CO"     text,
    "SO_TIEN"   numeric DEFAULT 0,
    "SO_LUONG"  numeric DEFAULT 0,
    "DGIA_HANG" numeric DEFAULT 0,
    "NVON_NO" text, "CHUONG_NO" text, "LOAIKHOAN_NO" text, "NTN_NO" text, "KMCP_NO" text, "DTTH_NO" text, "DUAN_NO" text,
    "NVON_CO" text, "CHUONG_CO" text, "LOAIKHOAN_CO" text, "NTN_CO" text, "KMCP_CO" text, "DTTH_CO" text, "DUAN_CO" text
);
