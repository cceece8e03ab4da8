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

------------------------------------------------------------------------------------------------
-- Rows a fresh install needs
------------------------------------------------------------------------------------------------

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
    ('frmCreateConnection', 'frmCreateConnection', 'Chọn cơ sở dữ liệu đơn vị', 'Choose a unit database', 'HETHONG', 1, 7, 'HT', ''),
    ('HETHONG_2', '', '-', '-', 'HETHONG', 1, 8, 'HT', ''),
    ('frmQL_BIENHT', 'frmQL_BIENHT', 'Tham số hệ thống', 'System settings', 'HETHONG', 1, 9, 'HT', 'dinhmuc.ico'),
    ('frmConfig', 'frmConfig', 'Cấu hình kết nối', 'Connection', 'HETHONG', 1, 10, 'HT', ''),
    ('frmDangKy', 'frmDangKy', 'Đăng ký bản quyền', 'Register a licence', 'HETHONG', 1, 11, 'HT', ''),
    ('HETHONG_3', '', '-', '-', 'HETHONG', 1, 12, 'HT', ''),
    ('EXIT', 'EXIT', 'Thoát', 'Exit', 'HETHONG', 1, 13, 'HT', ''),

    ('frmUSERS', 'frmUSERS', 'Người sử dụng', 'Users', 'QUANTRI', 1, 1, 'HT', 'nguoixanh.gif'),
    ('frmGroupPos', 'frmGroupPos', 'Nhóm quyền', 'Permission groups', 'QUANTRI', 1, 2, 'HT', 'Icon2.ico'),
    ('frmGroupPos_update', 'frmGroupPos_update', 'Cập nhật nhóm quyền', 'Edit a permission group', 'QUANTRI', 1, 3, 'HT', ''),
    ('frmGroupPos_CTKT', 'frmGroupPos_CTKT', 'Nhóm quyền (màn hình cũ)', 'Permission groups (older screen)', 'QUANTRI', 1, 4, 'HT', ''),
    ('frmUserPosGroup', 'frmUserPosGroup', 'Người dùng trong nhóm quyền', 'Users in groups', 'QUANTRI', 1, 5, 'HT', ''),
    ('frmPhanQuyenDonVi', 'frmPhanQuyenDonVi', 'Đơn vị trong nhóm quyền', 'Units in groups', 'QUANTRI', 1, 6, 'HT', ''),
    ('frmPOS_ON_REPORT', 'frmPOS_ON_REPORT', 'Quyền báo cáo', 'Report rights', 'QUANTRI', 1, 7, 'HT', ''),
    ('QUANTRI_1', '', '-', '-', 'QUANTRI', 1, 8, 'HT', ''),
    ('frmMenuManage', 'frmMenuManage', 'Quản lý menu', 'Menu manager', 'QUANTRI', 1, 9, 'HT', ''),
    ('frmHeaderDgrManage', 'frmHeaderDgrManage', 'Tiêu đề cột', 'Column headers', 'QUANTRI', 1, 10, 'HT', ''),
    ('frmVerticalMenu', 'frmVerticalMenu', 'Menu dọc', 'Vertical menu', 'QUANTRI', 1, 11, 'HT', ''),

    ('frmSLGOC', 'frmSLGOC', 'Bảng kê thanh toán tạm ứng', 'Advance-payment listings', 'KTCB', 1, 1, 'KTCB', ''),
    ('frmBX', 'frmBX', 'Giấy đề nghị thanh toán', 'Payment request', 'KTCB', 1, 2, 'KTCB', ''),
    ('frmBoXungSoLieuGoc', 'frmBoXungSoLieuGoc', 'Bổ sung số liệu gốc', 'Supplementary figures', 'KTCB', 1, 3, 'KTCB', ''),
    ('frmDanhSoChungTu', 'frmDanhSoChungTu', 'Đánh lại số chứng từ', 'Voucher numbering', 'KTCB', 1, 4, 'KTCB', ''),
    ('KTCB_1', '', '-', '-', 'KTCB', 1, 5, 'KTCB', ''),
    ('LietkeCtu_KTCB', 'LietkeCtu_KTCB', 'Liệt kê chứng từ kế toán - KTCB', 'List the KTCB vouchers', 'KTCB', 1, 6, 'KTCB', ''),

    ('LietkeCtu_VTHH', 'LietkeCtu_VTHH', 'Liệt kê chứng từ kế toán - VTHH', 'List the goods vouchers', 'VTHH', 1, 1, 'VTHH', ''),

    ('frmExportData', 'frmExportData', 'Xuất dữ liệu', 'Export a table', 'CONGCU', 1, 1, 'HT', 'table.ico'),
    ('frmImportData', 'frmImportData', 'Nhập dữ liệu', 'Import a table', 'CONGCU', 1, 2, 'HT', 'table.ico'),
    ('frmCreateTrigger', 'frmCreateTrigger', 'Tạo trigger khóa ngoại', 'Foreign-key triggers', 'CONGCU', 1, 3, 'HT', ''),
    ('CONGCU_1', '', '-', '-', 'CONGCU', 1, 4, 'HT', ''),
    ('frmPrivateCommand', 'frmPrivateCommand', 'Lệnh riêng', 'Private commands', 'CONGCU', 1, 5, 'HT', ''),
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
