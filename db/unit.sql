-- A unit database (named by the system database's DM_DB row): settings, users and rights,
-- menus, catalogues, vouchers and the advance-payment listings. Loaded by db/setup.sh into an
-- empty database. Identifiers are quoted upper case, as the program writes them; functions are
-- unquoted (lower case), as the program calls them.

------------------------------------------------------------------------------------------------
-- Settings, years, keys, log
------------------------------------------------------------------------------------------------

-- BIEN_HT: one row per setting. No key: the program inserts a missing setting itself and reads
-- the first row of a name (frmMain.getBIEN_HT).
CREATE TABLE IF NOT EXISTS "BIEN_HT" (
    "TEN_BIEN" text NOT NULL,
    "GIA_TRI"  text
);

-- REGIS_YEAR: the registered work years (toolbar year combo, frmRegisWorkYear).
CREATE TABLE IF NOT EXISTS "REGIS_YEAR" (
    "ID"        integer PRIMARY KEY,
    "USER_NAME" text,
    "MA_DB"     text,
    "LASTYEAR"  integer NOT NULL
);

-- LIST_ID: the last key given out per table (getprkey; frmPrivateCommand "Update LAST ID").
CREATE TABLE IF NOT EXISTS "LIST_ID" (
    "TABLES" text PRIMARY KEY,
    "LASTID" integer NOT NULL DEFAULT 0
);

-- LOG: what CSupportMethod.insertToLOG writes when SUDUNG_LOG is true.
CREATE TABLE IF NOT EXISTS "LOG" (
    "LOG_ID"        integer PRIMARY KEY,
    "LOG_TIME"      timestamp,
    "USER_NAME"     text,
    "FORMNAME"      text,
    "EVENT"         text,
    "CLIENT_TENMAY" text
);

------------------------------------------------------------------------------------------------
-- Users, groups and rights
------------------------------------------------------------------------------------------------

CREATE TABLE IF NOT EXISTS "USERS" (
    "USER_ID"       text PRIMARY KEY,
    "USER_NAME"     text NOT NULL,
    "USER_PASS"     text,
    "USER_ENABLED"  boolean DEFAULT true,
    "USER_FULLNAME" text,
    "ADDRESS"       text,
    "TEL"           text,
    "MOBILE"        text,
    "IS_WORKING"    boolean DEFAULT false,
    "CLIENT_IP"     text,
    "CLIENT_TENMAY" text,
    "MA_DONVI"      text
);

-- POS_GROUP: permission groups; column 0 is the id, column 1 the name (frmGroupPos).
CREATE TABLE IF NOT EXISTS "POS_GROUP" (
    "POSGROUP_ID"   integer PRIMARY KEY,
    "POSGROUP_NAME" text NOT NULL
);

CREATE TABLE IF NOT EXISTS "USER_POSGROUP" (
    "USER_ID"     text NOT NULL,
    "POSGROUP_ID" integer NOT NULL
);

-- POSONFORM: a group's rights on a form (FORMNAME = MENUS.MODULE_PATH). Columns 2..10 are read
-- by position (frmGroupPos): 1 allowed, 0 disabled, -1 hidden.
CREATE TABLE IF NOT EXISTS "POSONFORM" (
    "FORMNAME"    text NOT NULL,
    "POSGROUP_ID" integer NOT NULL,
    "POS_VIEW"    integer DEFAULT 0,
    "POS_ADD"     integer DEFAULT 0,
    "POS_EDIT"    integer DEFAULT 0,
    "POS_DEL"     integer DEFAULT 0,
    "POS_P1"      integer DEFAULT 0,
    "POS_P2"      integer DEFAULT 0,
    "POS_P3"      integer DEFAULT 0,
    "POS_P4"      integer DEFAULT 0,
    "POS_P5"      integer DEFAULT 0
);

-- POSONFORM_CTU: a group's rights per voucher type of the voucher forms (frmQL_BIENHT moves
-- them between frmCNCT_KT and frmCNCT_KT_NN).
CREATE TABLE IF NOT EXISTS "POSONFORM_CTU" (
    "FORMNAME"     text NOT NULL,
    "POSGROUP_ID"  integer NOT NULL,
    "LOAI_CTU_CHA" text
);

-- DONVI_POSGROUP: the member units (DM_DONVI) a group may work in.
CREATE TABLE IF NOT EXISTS "DONVI_POSGROUP" (
    "POSGROUP_ID" integer NOT NULL,
    "MA_DONVI"    text NOT NULL
);

-- POS_ON_REPORT: a group's right to a report of DM_BAOCAO (MA_BIEU = DM_BAOCAO.KEY).
-- frmLogin.updateQuyenBCAdmin inserts without a column list: (key, group, view).
CREATE TABLE IF NOT EXISTS "POS_ON_REPORT" (
    "MA_BIEU"     text NOT NULL,
    "POSGROUP_ID" integer NOT NULL,
    "POS_VIEW"    integer DEFAULT 0
);

------------------------------------------------------------------------------------------------
-- Menus and report catalogue
------------------------------------------------------------------------------------------------

-- MENUS: the main menu. frmMenuManage reads "select *" by position: 0 MA_MENU, 1 MODULE_PATH,
-- 2 LHDV, 3 TEN_MENU, 4 TEN_MENU_EN, 7 CAP_MENU, 8 SO_TT, 9 DISABLED, 10 MA_PH,
-- 11 SHORTCUTKEYS, 12 MENU_ICON, 13 SKIPFOR, 15 PARAM; keep this column order (14 is a note).
-- PARAM is what OpenFormByName gets ("showType:Dialog", "*runFile:..."); LHDV / SKIPFOR: the unit
-- types the row is for / not for (blank: all).
CREATE TABLE IF NOT EXISTS "MENUS" (
    "MA_MENU"      text PRIMARY KEY,
    "MODULE_PATH"  text DEFAULT '',
    "LHDV"         text DEFAULT '',
    "TEN_MENU"     text,
    "TEN_MENU_EN"  text,
    "PARENT"       text DEFAULT '',
    "IS_PARENT"    integer DEFAULT 0,
    "CAP_MENU"     integer DEFAULT 0,
    "SO_TT"        integer DEFAULT 0,
    "DISABLED"     integer DEFAULT 0,
    "MA_PH"        text DEFAULT '',
    "SHORTCUTKEYS" text DEFAULT '',
    "MENU_ICON"    text DEFAULT '',
    "SKIPFOR"      text DEFAULT '',
    "GHI_CHU"      text DEFAULT '',
    "PARAM"        text DEFAULT ''
);

-- DM_PH: the program's parts (subsystems), offered for MENUS.MA_PH.
CREATE TABLE IF NOT EXISTS "DM_PH" (
    "MA_PH"  text PRIMARY KEY,
    "TEN_PH" text
);

-- DM_BAOCAO: the report tree (LEVEL 0 are groups; PARENT is the parent KEY).
CREATE TABLE IF NOT EXISTS "DM_BAOCAO" (
    "KEY"       text PRIMARY KEY,
    "PARENT"    text DEFAULT '',
    "LEVEL"     integer DEFAULT 0,
    "MA_BIEU"   text DEFAULT '',
    "SORTINDEX" integer DEFAULT 0,
    "TEN_BIEU"  text,
    "PICTURE"   text DEFAULT '',
    "NOPROTECT" boolean DEFAULT false,
    "HIDDEN"    boolean DEFAULT false,
    "MAU_SO"    text DEFAULT '',
    "TITLE"     text DEFAULT ''
);

------------------------------------------------------------------------------------------------
-- Catalogues
------------------------------------------------------------------------------------------------

-- DM_DONVI: member units (login's member-unit list, frmPhanQuyenDonVi); frmQL_BIENHT saves a
-- member unit's information here with the columns of the system database's DONVI.
CREATE TABLE IF NOT EXISTS "DM_DONVI" (
    "MA_DONVI"         text PRIMARY KEY,
    "TEN_DONVI"        text,
    "TEN_DONVI_CQ"     text,
    "MA_LHDV"          text,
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

-- DM_TK: accounts. SPLITS: the account has sub-accounts. DM_*: the catalogues an entry on the
-- account is detailed by (frmSLGOC); DM_CTMT and DM_PBAN are set by f_updataDMTKtheoCTMT and
-- f_updatadmtktheopban.
CREATE TABLE IF NOT EXISTS "DM_TK" (
    "MA_TK"        text PRIMARY KEY,
    "TEN_TK"       text,
    "SPLITS"       boolean DEFAULT false,
    "DM_NVON"      boolean DEFAULT false,
    "DM_CHUONG"    boolean DEFAULT false,
    "DM_LOAIKHOAN" boolean DEFAULT false,
    "DM_KMCP"      boolean DEFAULT false,
    "DM_DUAN"      boolean DEFAULT false,
    "DM_CTMT"      boolean DEFAULT false,
    "DM_PBAN"      boolean DEFAULT false
);

-- DM_NVON: funding sources.
CREATE TABLE IF NOT EXISTS "DM_NVON" (
    "MA_NVON"  text PRIMARY KEY,
    "TEN_NVON" text,
    "SPLITS"   boolean DEFAULT false
);

-- DM_CHUONG: budget chapters.
CREATE TABLE IF NOT EXISTS "DM_CHUONG" (
    "MA_CHUONG"  text PRIMARY KEY,
    "TEN_CHUONG" text
);

-- DM_LOAIKHOAN: budget types (MA_LOAI) and items (MA_LOAIKHOAN).
CREATE TABLE IF NOT EXISTS "DM_LOAIKHOAN" (
    "MA_LOAIKHOAN"  text PRIMARY KEY,
    "MA_LOAI"       text,
    "TEN_LOAIKHOAN" text,
    "SPLITS"        boolean DEFAULT false
);

-- DM_KMCP: budget expense items; PARENT is the group item.
CREATE TABLE IF NOT EXISTS "DM_KMCP" (
    "MA_KMCP"        text PRIMARY KEY,
    "TEN_KMCP"       text,
    "PARENT"         text DEFAULT '',
    "SPLITS"         boolean DEFAULT false,
    "TMUC_KHAC"      boolean DEFAULT false,
    "TMUC_KHACCHUNG" boolean DEFAULT false
);

-- DM_NVU: treasury operations (KB1.x advance, KB2.x payment, KB03.x funding, KB4.x refund).
CREATE TABLE IF NOT EXISTS "DM_NVU" (
    "MA_NVU"  text PRIMARY KEY,
    "TEN_NVU" text,
    "SPLITS"  boolean DEFAULT false
);

-- DM_DUAN: projects, with their owner and treasury account (the payment forms fill these in).
CREATE TABLE IF NOT EXISTS "DM_DUAN" (
    "MA_DUAN"     text PRIMARY KEY,
    "TEN_DUAN"    text,
    "DV_CHUDUAN"  text,
    "MASO_DVSDNS" text,
    "MA_DIABAN"   text,
    "TK_KBNN"     text,
    "TEN_KBNN"    text
);

CREATE TABLE IF NOT EXISTS "DM_CTMT" (
    "MA_CTMT"  text PRIMARY KEY,
    "TEN_CTMT" text
);

CREATE TABLE IF NOT EXISTS "DM_TCNKP" (
    "MA_TCNKP"  text PRIMARY KEY,
    "TEN_TCNKP" text
);

-- DM_DTPN: treasuries and the unit's account at each (the payment forms, frmDM_DTPN).
CREATE TABLE IF NOT EXISTS "DM_DTPN" (
    "MA_DTPN"     text PRIMARY KEY,
    "TEN_DTPN"    text,
    "SO_TAIKHOAN" text
);

-- DM_TTE: currencies.
CREATE TABLE IF NOT EXISTS "DM_TTE" (
    "MA_NTE"  text PRIMARY KEY,
    "TEN_NTE" text
);

-- DM_HSL: salary coefficients and whether each is used.
CREATE TABLE IF NOT EXISTS "DM_HSL" (
    "MA_HSL"  text PRIMARY KEY,
    "TEN_HSL" text,
    "MA_KMCP" text,
    "ENABLE"  boolean DEFAULT true
);

-- DM_CBO: staff and the expense items their pay uses; CAPNHAPBANGLUONG: the pay table, one
-- coefficient column per item (KMCP6001 -> HSL, KMCP6002 -> HSL6002 ...), frmQL_BIENHT's salary save.
CREATE TABLE IF NOT EXISTS "DM_CBO" (
    "MA_CBO"   text PRIMARY KEY,
    "TEN_CBO"  text,
    "KMCP6001" boolean DEFAULT false,
    "KMCP6002" boolean DEFAULT false,
    "KMCP6003" boolean DEFAULT false,
    "KMCP6004" boolean DEFAULT false,
    "KMCP6049" boolean DEFAULT false,
    "KMCP6051" boolean DEFAULT false,
    "KMCP6099" boolean DEFAULT false
);

CREATE TABLE IF NOT EXISTS "CAPNHAPBANGLUONG" (
    "MA_CBO"  text NOT NULL,
    "THANG"   integer,
    "NAM"     integer,
    "HSL"     numeric DEFAULT 0,
    "HSL6002" numeric DEFAULT 0,
    "HSL6003" numeric DEFAULT 0,
    "HSL6004" numeric DEFAULT 0,
    "HSL6049" numeric DEFAULT 0,
    "HSL6051" numeric DEFAULT 0,
    "HSL6099" numeric DEFAULT 0
);

-- DM_HHOA: goods; PPTINH_GIA is the costing method (1-based, frmQL_BIENHT).
CREATE TABLE IF NOT EXISTS "DM_HHOA" (
    "MA_HHOA"    text PRIMARY KEY,
    "TEN_HHOA"   text,
    "PPTINH_GIA" integer DEFAULT 1
);

-- DM_CTUKT: voucher types; GHICHU names the module (KTCB -> CTKT, VTHH -> CTU_NXHH).
CREATE TABLE IF NOT EXISTS "DM_CTUKT" (
    "MA_CTU"  text PRIMARY KEY,
    "TEN_CTU" text,
    "GHICHU"  text,
    "ENABLED" boolean DEFAULT true
);

-- LOAIPHIEU_NN: voucher kinds by their accounts; TK_NO / TK_CO are comma-separated patterns.
CREATE TABLE IF NOT EXISTS "LOAIPHIEU_NN" (
    "MA_PHIEU"  integer PRIMARY KEY,
    "TEN_PHIEU" text,
    "TK_NO"     text,
    "TK_CO"     text
);

------------------------------------------------------------------------------------------------
-- Vouchers. KTCB: CTKT (header) and CTKT_CT (entries); VTHH: CTU_NXHH and HDON_NX; CCDC:
-- CTU_NXCCDC and HDON_NXCCDC; TSCD: TSCD and NGIATSCD. The entries carry the same columns as
-- the listing rows (SLGOC) they are listed into.
------------------------------------------------------------------------------------------------

CREATE TABLE IF NOT EXISTS "CTKT" (
    "PR_KEY"    integer PRIMARY KEY,
    "MA_CTU"    text,
    "SO_CTU"    text,
    "NGAY_CTU"  timestamp,
    "NGAY_CTGS" date,
    "DIEN_GIAI" text,
    "SO_HDON"   text,
    "NGAY_HDON" date
);

CREATE TABLE IF NOT EXISTS "CTKT_CT" (
    "PR_KEY"       integer PRIMARY KEY,
    "CTKT_ID"      integer NOT NULL,
    "MA_NVU"       text,
    "DIEN_GIAI"    text,
    "TK_NO"        text,
    "TK_CO"        text,
    "SO_TIEN"      numeric DEFAULT 0,
    "SO_LUONG"     numeric DEFAULT 0,
    "DGIA_HANG"    numeric DEFAULT 0,
    "NVON_NO"      text,
    "CHUONG_NO"    text,
    "LOAIKHOAN_NO" text,
    "NTN_NO"       text,
    "KMCP_NO"      text,
    "DTTH_NO"      text,
    "DUAN_NO"      text,
    "NVON_CO"      text,
    "CHUONG_CO"    text,
    "LOAIKHOAN_CO" text,
    "NTN_CO"       text,
    "KMCP_CO"      text,
    "DTTH_CO"      text,
    "DUAN_CO"      text,
    CONSTRAINT "FK_CTKT_CT_CTKT" FOREIGN KEY ("CTKT_ID") REFERENCES "CTKT" ("PR_KEY")
);

CREATE TABLE IF NOT EXISTS "CTU_NXHH" (
    "PR_KEY"    integer PRIMARY KEY,
    "MA_CTU"    text,
    "SO_CTU"    text,
    "NGAY_CTU"  timestamp,
    "NGAY_CTGS" date,
    "DIEN_GIAI" text,
    "SO_HDON"   text,
    "NGAY_HDON" date
);

CREATE TABLE IF NOT EXISTS "HDON_NX" (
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

-- TSCD: fixed assets; NGIATSCD: the vouchers that change their value.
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

-- Tables of the other modules whose last key frmPrivateCommand's "Update LAST ID" recomputes;
-- this program uses only their key.
CREATE TABLE IF NOT EXISTS "CTKT_NN"   ("PR_KEY" integer PRIMARY KEY);
CREATE TABLE IF NOT EXISTS "CTU_DT01"  ("PR_KEY" integer PRIMARY KEY);
CREATE TABLE IF NOT EXISTS "CTU_DT02"  ("PR_KEY" integer PRIMARY KEY);
CREATE TABLE IF NOT EXISTS "CTBL"      ("PR_KEY" integer PRIMARY KEY);
CREATE TABLE IF NOT EXISTS "CTBL_NN"   ("PR_KEY" integer PRIMARY KEY);
CREATE TABLE IF NOT EXISTS "FD_FLD"    ("UNIQUEID" integer PRIMARY KEY);
CREATE TABLE IF NOT EXISTS "FD_1"      ("PR_KEY" integer PRIMARY KEY);
CREATE TABLE IF NOT EXISTS "FD_2"      ("UNIQUEID" integer PRIMARY KEY);
CREATE TABLE IF NOT EXISTS "NGUON_SL"  ("NGUONSL_ID" integer PRIMARY KEY);

------------------------------------------------------------------------------------------------
-- Advance-payment listings (frmSLGOC)
------------------------------------------------------------------------------------------------

-- SLGOC: the source rows to list, one per voucher entry (CTKT_ID, CTNX_ID or NGIATSCD_ID names
-- the voucher). SO_BKKB, NGAY_BKKB, DIEUKIEN_LOC: the listing a row is in; DUYET_TTKB,
-- NGAY_TTKB: approved by the treasury; CHUA_DUYET: the part not yet approved; NO_CO: 'C' when
-- the advance account is on the credit side.
CREATE TABLE IF NOT EXISTS "SLGOC" (
    "PR_KEY"       integer PRIMARY KEY,
    "CTKT_ID"      integer,
    "CTNX_ID"      integer,
    "NGIATSCD_ID"  integer,
    "MA_CTU"       text,
    "SO_CTU"       text,
    "NGAY_CTU"     timestamp,
    "DIEN_GIAI"    text,
    "SO_HDON"      text,
    "NGAY_HDON"    date,
    "MA_NVU"       text,
    "TK_NO"        text,
    "TK_CO"        text,
    "SO_TIEN"      numeric DEFAULT 0,
    "SO_LUONG"     numeric DEFAULT 0,
    "DGIA_HANG"    numeric DEFAULT 0,
    "CHUA_DUYET"   numeric DEFAULT 0,
    "NO_CO"        text DEFAULT 'N',
    "NVON_NO"      text,
    "CHUONG_NO"    text,
    "LOAIKHOAN_NO" text,
    "NTN_NO"       text,
    "KMCP_NO"      text,
    "DTTH_NO"      text,
    "DUAN_NO"      text,
    "NVON_CO"      text,
    "CHUONG_CO"    text,
    "LOAIKHOAN_CO" text,
    "NTN_CO"       text,
    "KMCP_CO"      text,
    "DTTH_CO"      text,
    "DUAN_CO"      text,
    "TRUNG_DK"     boolean DEFAULT false,
    "SO_BKKB"      text,
    "NGAY_BKKB"    date,
    "DIEUKIEN_LOC" text,
    "DUYET_TTKB"   boolean DEFAULT false,
    "NVTT_KBAC"    text,
    "NGAY_TTKB"    date
);

-- VW_SLGOC: what frmSLGOC lists vouchers from.
CREATE OR REPLACE VIEW "VW_SLGOC" AS SELECT * FROM "SLGOC";

-- SODU_DKY: opening balances of a year (NAM), listed like SLGOC rows.
CREATE TABLE IF NOT EXISTS "SODU_DKY" (
    "UNIQUEID"     integer PRIMARY KEY,
    "NAM"          integer NOT NULL,
    "MA_TK"        text,
    "NO_DKY"       numeric DEFAULT 0,
    "CO_DKY"       numeric DEFAULT 0,
    "SO_LUONG"     numeric DEFAULT 0,
    "DGIA_HANG"    numeric DEFAULT 0,
    "CHUA_DUYET"   numeric DEFAULT 0,
    "MA_NVU"       text,
    "MA_NVON"      text,
    "MA_CHUONG"    text,
    "MA_LOAIKHOAN" text,
    "MA_NTN"       text,
    "MA_KMCP"      text,
    "MA_DTTH"      text,
    "MA_DUAN"      text,
    "SO_BKKB"      text,
    "NGAY_BKKB"    date,
    "DIEUKIEN_LOC" text,
    "DUYET_TTKB"   boolean DEFAULT false,
    "NVTT_KBAC"    text,
    "NGAY_TTKB"    date
);

-- CTKT_BX: the header fields typed on a payment form, per voucher (MA_CTU) and listing
-- (MA_LOAI_CTU); the columns of all the payment forms.
CREATE TABLE IF NOT EXISTS "CTKT_BX" (
    "MA_CTU"         text,
    "MA_LOAI_CTU"    text,
    "NGAY_CTU"       date,
    "MA_HDKT"        text,
    "MA_CTMT"        text,
    "TEN_CTMT"       text,
    "MA_DIABAN_HC"   text,
    "MASO_DV_SDNS"   text,
    "MACAPNS"        text,
    "SO_TAIKHOAN"    text,
    "TEN_DONVI"      text,
    "MA_KHOBAC"      text,
    "TEN_KHOBAC"     text,
    "MA_TCNKP"       text,
    "TEN_TCNKP"      text,
    "NGANSACH"       text,
    "CHUDAUTU"       text,
    "TAIVANBANSO"    text,
    "KEHOACHNAM"     text,
    "MA_CTMT_K"      text,
    "TEN_CTMT_K"     text,
    "MA_DIABAN_HC_K" text,
    "SO_TAIKHOAN_K"  text,
    "TEN_KHOBAC_K"   text,
    "MA_DAN"         text,
    "TENDUAN"        text
);

-- TTBX_SLGOC: supplementary figures of a listing (frmBoXungSoLieuGoc), per SO_BANGKE and LOAICT.
CREATE TABLE IF NOT EXISTS "TTBX_SLGOC" (
    "PR_KEY"          integer PRIMARY KEY,
    "SO_BANGKE"       text,
    "LOAICT"          text,
    "MA_QUY"          text,
    "MA_CAPNS"        text,
    "SO_CCGDNTUVDT"   text,
    "NGAY_CCGDNTUVDT" date,
    "SO_TUKPDTTKH"    text,
    "NGAY_TUKPDTTKH"  date,
    "SO_CCSDTUCNS"    text,
    "NGAY_CCSDTUCNS"  date,
    "NGANSACH"        text,
    "TCNKP"           text,
    "SO_HDKT"         text,
    "NGAY_HDKT"       date,
    "NGAY_CCDTOAN"    date,
    "NGAY_CCSD_HMKP"  date
);

------------------------------------------------------------------------------------------------
-- Functions
------------------------------------------------------------------------------------------------

-- getprkey(column, table): the next key of the table, counted in LIST_ID; a table not yet
-- counted starts after its largest key.
CREATE OR REPLACE FUNCTION getprkey(text, text) RETURNS integer AS $$
DECLARE
    v_key integer;
BEGIN
    UPDATE "LIST_ID" SET "LASTID" = "LASTID" + 1 WHERE "TABLES" = $2 RETURNING "LASTID" INTO v_key;
    IF v_key IS NULL THEN
        EXECUTE format('SELECT coalesce(max(%I), 0) + 1 FROM %I', $1, $2) INTO v_key;
        INSERT INTO "LIST_ID" ("TABLES", "LASTID") VALUES ($2, v_key);
    END IF;
    RETURN v_key;
END;
$$ LANGUAGE plpgsql;

-- chuanHoaDuLieuKTCB(): lists the KTCB vouchers again. The rows of a voucher none of whose rows
-- is in a listing are rebuilt from its entries (one row per CTKT_CT entry); the rows of a voucher
-- in a listing are kept, with the voucher's header copied onto them.
CREATE OR REPLACE FUNCTION chuanhoadulieuktcb() RETURNS void AS $$
BEGIN
    DELETE FROM "SLGOC" s
     WHERE s."CTKT_ID" IS NOT NULL
       AND NOT EXISTS (SELECT 1 FROM "SLGOC" l
                        WHERE l."CTKT_ID" = s."CTKT_ID" AND coalesce(l."SO_BKKB", '') <> '');

    UPDATE "SLGOC" s
       SET "MA_CTU" = c."MA_CTU", "SO_CTU" = c."SO_CTU", "NGAY_CTU" = c."NGAY_CTU",
           "SO_HDON" = c."SO_HDON", "NGAY_HDON" = c."NGAY_HDON"
      FROM "CTKT" c
     WHERE s."CTKT_ID" = c."PR_KEY";

    INSERT INTO "SLGOC" ("PR_KEY", "CTKT_ID", "MA_CTU", "SO_CTU", "NGAY_CTU", "DIEN_GIAI", "SO_HDON",
                         "NGAY_HDON", "MA_NVU", "TK_NO", "TK_CO", "SO_TIEN", "SO_LUONG", "DGIA_HANG",
                         "CHUA_DUYET", "NO_CO", "NVON_NO", "CHUONG_NO", "LOAIKHOAN_NO", "NTN_NO",
                         "KMCP_NO", "DTTH_NO", "DUAN_NO", "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO",
                         "NTN_CO", "KMCP_CO", "DTTH_CO", "DUAN_CO")
    SELECT getprkey('PR_KEY', 'SLGOC'), c."PR_KEY", c."MA_CTU", c."SO_CTU", c."NGAY_CTU",
           coalesce(d."DIEN_GIAI", c."DIEN_GIAI"), c."SO_HDON", c."NGAY_HDON", d."MA_NVU",
           d."TK_NO", d."TK_CO", d."SO_TIEN", d."SO_LUONG", d."DGIA_HANG", 0,
           CASE WHEN d."TK_CO" ~ '^46|^441|^336' THEN 'C' ELSE 'N' END,
           d."NVON_NO", d."CHUONG_NO", d."LOAIKHOAN_NO", d."NTN_NO", d."KMCP_NO", d."DTTH_NO",
           d."DUAN_NO", d."NVON_CO", d."CHUONG_CO", d."LOAIKHOAN_CO", d."NTN_CO", d."KMCP_CO",
           d."DTTH_CO", d."DUAN_CO"
      FROM "CTKT" c
      JOIN "CTKT_CT" d ON d."CTKT_ID" = c."PR_KEY"
     WHERE NOT EXISTS (SELECT 1 FROM "SLGOC" s WHERE s."CTKT_ID" = c."PR_KEY");
END;
$$ LANGUAGE plpgsql;

-- autoUpdateCTU_DT02(): brings the key count of CTU_DT02 up to date after an update.
CREATE OR REPLACE FUNCTION autoupdatectu_dt02() RETURNS void AS $$
    UPDATE "LIST_ID" SET "LASTID" = (SELECT coalesce(max("PR_KEY"), 0) FROM "CTU_DT02")
     WHERE "TABLES" = 'CTU_DT02';
$$ LANGUAGE sql;

-- f_updataDMTKtheoCTMT(on): with programmes in use (SUDUNG_CTMT), the accounts detailed by
-- expense item are also detailed by programme.
CREATE OR REPLACE FUNCTION f_updatadmtktheoctmt(boolean) RETURNS void AS $$
    UPDATE "DM_TK" SET "DM_CTMT" = $1 WHERE "DM_KMCP";
$$ LANGUAGE sql;

-- f_updatadmtktheopban(on): the same for departments (SUDUNG_PHONGBAN).
CREATE OR REPLACE FUNCTION f_updatadmtktheopban(boolean) RETURNS void AS $$
    UPDATE "DM_TK" SET "DM_PBAN" = $1 WHERE "DM_KMCP";
$$ LANGUAGE sql;
