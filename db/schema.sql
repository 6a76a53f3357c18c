-- Stand-in: the program's own database on PostgreSQL (SQL Server databases iMCSINFDB, DZICUBE, SMS become schemas),
-- with helper functions for the T-SQL the server stand-in (stubs/server) passes through. Loaded by db/setup.sh.
SET client_min_messages = warning;
CREATE SCHEMA "iMCSINFDB";
CREATE SCHEMA "DZICUBE";
CREATE SCHEMA "SMS";
DO $$BEGIN EXECUTE format('ALTER DATABASE %I SET search_path = "iMCSINFDB", public', current_database()); END$$;
SET search_path = "iMCSINFDB", public;

-- T-SQL built-ins the screens use
CREATE FUNCTION public.isnull(anycompatible, anycompatible) RETURNS anycompatible LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2)';
CREATE FUNCTION public.isnull(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2)';
CREATE FUNCTION public.isnull(text, integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2::text)';
CREATE FUNCTION public.isnull(text, numeric) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2::text)';
CREATE FUNCTION public.isnull(numeric, text) RETURNS numeric LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, COALESCE(NULLIF($2, ''''), ''0'')::numeric)';
CREATE FUNCTION public.isnull(integer, text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, COALESCE(NULLIF($2, ''''), ''0'')::integer)';
CREATE FUNCTION public.getdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT localtimestamp(3)';
CREATE FUNCTION public.tsql_concat(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1 || $2';
CREATE OPERATOR public.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = public.tsql_concat);
CREATE FUNCTION public.len(text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1))';
CREATE FUNCTION public.stuff(text, integer, integer, text) RETURNS text LANGUAGE sql IMMUTABLE
  AS 'SELECT CASE WHEN $2 < 1 OR $2 > length($1) + 1 THEN NULL ELSE overlay($1 placing $4 from $2 for $3) END';
CREATE FUNCTION public.tsql_dt(timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1';
CREATE FUNCTION public.tsql_dt(date) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1::timestamp';
CREATE FUNCTION public.tsql_dt(text) RETURNS timestamp LANGUAGE sql IMMUTABLE
  AS $$SELECT CASE WHEN $1 IS NULL THEN NULL WHEN btrim($1) = '' THEN timestamp '1900-01-01'
            WHEN btrim($1) ~ '^\d{6}$' THEN to_timestamp(btrim($1), 'YYMMDD')::timestamp ELSE btrim($1)::timestamp END$$;
CREATE FUNCTION public.tsql_try_dt(timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1';
CREATE FUNCTION public.tsql_try_dt(text) RETURNS timestamp LANGUAGE plpgsql IMMUTABLE
  AS $$BEGIN RETURN public.tsql_dt($1); EXCEPTION WHEN others THEN RETURN NULL; END$$;
CREATE FUNCTION public.isdate(text) RETURNS integer LANGUAGE plpgsql IMMUTABLE
  AS $$BEGIN IF $1 IS NULL OR btrim($1) = '' THEN RETURN 0; END IF; PERFORM btrim($1)::timestamp; RETURN 1; EXCEPTION WHEN others THEN RETURN 0; END$$;
CREATE FUNCTION public.tsql_try_int(anyelement) RETURNS integer LANGUAGE plpgsql IMMUTABLE
  AS $$BEGIN RETURN round($1::text::numeric)::integer; EXCEPTION WHEN others THEN RETURN NULL; END$$;
CREATE FUNCTION public.tsql_str(anyelement, integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1::text';
CREATE FUNCTION public.tsql_str(timestamp, integer) RETURNS text LANGUAGE sql IMMUTABLE
  AS $$SELECT to_char($1, CASE $2 WHEN 112 THEN 'YYYYMMDD' WHEN 23 THEN 'YYYY-MM-DD' WHEN 121 THEN 'YYYY-MM-DD HH24:MI:SS.MS' ELSE 'YYYY-MM-DD HH24:MI:SS' END)$$;
CREATE FUNCTION public.tsql_str(date, integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT public.tsql_str($1::timestamp, $2)';
CREATE FUNCTION public.datediff(text, timestamp, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE lower($1)
    WHEN 'year' THEN (extract(year FROM $3) - extract(year FROM $2))::integer
    WHEN 'month' THEN ((extract(year FROM $3) - extract(year FROM $2)) * 12 + extract(month FROM $3) - extract(month FROM $2))::integer
    WHEN 'hour' THEN ((extract(epoch FROM date_trunc('hour', $3)) - extract(epoch FROM date_trunc('hour', $2))) / 3600)::integer
    WHEN 'minute' THEN ((extract(epoch FROM date_trunc('minute', $3)) - extract(epoch FROM date_trunc('minute', $2))) / 60)::integer
    WHEN 'second' THEN (extract(epoch FROM date_trunc('second', $3)) - extract(epoch FROM date_trunc('second', $2)))::integer
    ELSE $3::date - $2::date END$$;
CREATE FUNCTION public.datediff(text, timestamp, text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT public.datediff($1, $2, public.tsql_dt($3))';
CREATE FUNCTION public.datediff(text, text, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT public.datediff($1, public.tsql_dt($2), $3)';
CREATE FUNCTION public.datediff(text, text, text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT public.datediff($1, public.tsql_dt($2), public.tsql_dt($3))';
CREATE FUNCTION public.dateadd(text, integer, timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE
  AS $$SELECT $3 + make_interval(years => CASE lower($1) WHEN 'year' THEN $2 ELSE 0 END, months => CASE lower($1) WHEN 'month' THEN $2 ELSE 0 END,
       days => CASE lower($1) WHEN 'day' THEN $2 ELSE 0 END, hours => CASE lower($1) WHEN 'hour' THEN $2 ELSE 0 END, mins => CASE lower($1) WHEN 'minute' THEN $2 ELSE 0 END)$$;
CREATE FUNCTION public.dateadd(text, integer, date) RETURNS date LANGUAGE sql IMMUTABLE AS 'SELECT public.dateadd($1, $2, $3::timestamp)::date';
CREATE FUNCTION public.dateadd(text, integer, text) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT public.dateadd($1, $2, public.tsql_dt($3))';
-- implicit text/number comparisons as SQL Server converts them (the text side becomes a number)
CREATE FUNCTION public.tsql_eq(text, numeric) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1::numeric = $2';
CREATE FUNCTION public.tsql_eq(numeric, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = $2::numeric';
CREATE FUNCTION public.tsql_ne(text, numeric) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1::numeric <> $2';
CREATE FUNCTION public.tsql_ne(numeric, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> $2::numeric';
CREATE OPERATOR public.= (LEFTARG = text, RIGHTARG = numeric, FUNCTION = public.tsql_eq);
CREATE OPERATOR public.= (LEFTARG = numeric, RIGHTARG = text, FUNCTION = public.tsql_eq);
CREATE OPERATOR public.<> (LEFTARG = text, RIGHTARG = numeric, FUNCTION = public.tsql_ne);
CREATE OPERATOR public.<> (LEFTARG = numeric, RIGHTARG = text, FUNCTION = public.tsql_ne);
-- PWDENCRYPT / PWDCOMPARE: 4 random salt bytes followed by SHA-256(salt || UTF-8 password)
CREATE FUNCTION public.pwdencrypt(text) RETURNS bytea LANGUAGE sql VOLATILE
  AS $$SELECT s || sha256(s || convert_to($1, 'UTF8')) FROM (SELECT substring(sha256(convert_to(random()::text || clock_timestamp()::text, 'UTF8')) FROM 1 FOR 4) AS s) x$$;
CREATE FUNCTION public.pwdcompare(text, bytea) RETURNS integer LANGUAGE sql IMMUTABLE
  AS $$SELECT CASE WHEN $2 IS NOT NULL AND length($2) = 36 AND substring($2 FROM 5) = sha256(substring($2 FROM 1 FOR 4) || convert_to($1, 'UTF8')) THEN 1 ELSE 0 END$$;

-- tables (columns and types as the client code uses them)
CREATE TABLE "iMCSINFDB".AS_BASE_ADDRESS (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, ADD_DC varchar, DO_DC varchar, SI_DC varchar, ZIP_CD varchar);
CREATE TABLE "iMCSINFDB".AS_BASE_APTBOM (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, ADD_DC varchar, CUST_NM varchar, CUST_PHONE1 varchar, ITEM_CD varchar, ITEM_NM varchar,
  PUR_DT varchar, RCP_DT varchar, SYMPTOM_L_CD varchar, SYMPTOM_M_CD varchar, SYMPTOM_S_CD varchar, WARRANTY_DC varchar, ZIP_CD varchar);
CREATE TABLE "iMCSINFDB".AS_BASE_BOM (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, CHILD_CD varchar, INSRT_DT timestamp(3) DEFAULT localtimestamp, INSRT_RESNO varchar, ITEM_QT
  numeric, MODEL_CD varchar, MODEL_DC varchar, MODEL_NM varchar, REMARK_DC varchar, SQ numeric, UPDT_DT timestamp(3), UPDT_RESNO varchar, USE_YN integer);
CREATE TABLE "iMCSINFDB".AS_BASE_CODE (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, DISP_SQ integer, G_CD varchar, KEY_CD varchar, L_CD varchar, M_CD varchar, REMARK_DC
  varchar, REPAIR_BUSI_YUSANG numeric, REPAIR_MUSANG numeric, REPAIR_YUSANG numeric, SS_CD varchar, S_CD varchar, TRIP_BUSI_YUSANG numeric,
  TRIP_BUSI_YUSANG_LONG numeric, TRIP_MUSANG numeric, TRIP_YUSANG numeric);
CREATE TABLE "iMCSINFDB".AS_BASE_DEPT (
  BASIC_YN integer, CONTACT_DC varchar, DEPT_CD varchar, DEPT_NM varchar, SMS_ALL_YN integer, WH_CD varchar, WH_CD_BAD varchar);
CREATE TABLE "iMCSINFDB".AS_BASE_DIST (
  DEPT_CD varchar, DIST_AM numeric, DIST_DC varchar, PRICE_FG varchar, REMARK_DC varchar, YUSANG_AM numeric);
CREATE TABLE "iMCSINFDB".AS_BASE_ITEM (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, ACCT_FG varchar, INSRT_DT timestamp(3) DEFAULT localtimestamp, ITEMGRP_S_CD varchar,
  ITEM_ATNM varchar, ITEM_CD varchar, ITEM_DC varchar, ITEM_NM varchar, ITEM_USE varchar, MODEL_REP varchar, PRICE_FG varchar, PRICE_UM numeric,
  SAFETY_STOCK_QT numeric, UNIT_DC varchar, UPDT_DT timestamp(3));
CREATE TABLE "iMCSINFDB".AS_BASE_ITEM_PRICE (
  COST_UM numeric, ITEM_CD varchar, PRICE_FG varchar, PRICE_UM1 numeric, PRICE_UM2 numeric);
CREATE TABLE "iMCSINFDB".AS_BASE_ITEM_X (
  ACCT_FG varchar, ITEMGRP_S_CD varchar, ITEM_ATNM varchar, ITEM_CD varchar, ITEM_DC varchar, ITEM_NM varchar, MODEL_REP varchar, PRICE_FG varchar,
  PRICE_UM numeric, SAFETY_STOCK_QT numeric, UNIT_DC varchar);
CREATE TABLE "iMCSINFDB".AS_BASE_REPAIR_PRICE (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, IDID_ORG bigint, PRICE_FG varchar, PRICE_UM1 numeric, PRICE_UM2 numeric);
CREATE TABLE "iMCSINFDB".AS_BASE_REPAIR_PRICE_DEPT (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, DEPT_CD varchar, IDID_ORG bigint, PRICE_FG varchar, PRICE_UM2 numeric);
CREATE TABLE "iMCSINFDB".AS_BASE_SMS_FORMAT (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, FG varchar, SMS_FORMAT varchar, SQ numeric);
CREATE TABLE "iMCSINFDB".AS_BASE_TRIP_PRICE (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, IDID_ORG bigint, PRICE_FG varchar, PRICE_UM1 numeric, PRICE_UM2 numeric);
CREATE TABLE "iMCSINFDB".AS_BASE_TRIP_PRICE_DEPT (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, DEPT_CD varchar, IDID_ORG bigint, PRICE_FG varchar, PRICE_UM1 numeric, PRICE_UM2 numeric);
CREATE TABLE "iMCSINFDB".AS_BASE_URGENT (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, DEPT_CD varchar, ITEMGRP_S_CD varchar, PRICE_FG varchar, URGENT_AM numeric);
CREATE TABLE "iMCSINFDB".AS_BASE_WH (
  BAD_YN integer, REMARK_DC varchar, USE_YN integer, WH_CD varchar, WH_NM varchar);
CREATE TABLE "iMCSINFDB".AS_INV_IN_H (
  DEPT_CD varchar, INSRT_RESNO varchar, IN_DT varchar, IN_NB varchar, REMARK_DC varchar, RESNO varchar, UPDT_DT timestamp(3), UPDT_RESNO varchar, WH_CD
  varchar);
CREATE TABLE "iMCSINFDB".AS_INV_IN_L (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, INSRT_RESNO varchar, IN_NB varchar, IN_QT numeric, IN_SQ numeric, ITEM_CD varchar, REMARK_DC
  varchar, UPDT_DT timestamp(3), UPDT_RESNO varchar);
CREATE TABLE "iMCSINFDB".AS_INV_MV_H (
  DEPT_CD varchar, MV_DT varchar, MV_NB varchar, REMARK_DC varchar, RESNO varchar, WH_FROM varchar, WH_TO varchar);
CREATE TABLE "iMCSINFDB".AS_INV_MV_L (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, ITEM_CD varchar, MV_NB varchar, MV_QT numeric, MV_SQ numeric, REMARK_DC varchar);
CREATE TABLE "iMCSINFDB".AS_INV_OUT_H (
  DEPT_CD varchar, INSRT_RESNO varchar, ISU_FG varchar, OUT_DT varchar, OUT_NB varchar, REMARK_DC varchar, RESNO varchar, UPDT_DT timestamp(3),
  UPDT_RESNO varchar, WH_CD varchar);
CREATE TABLE "iMCSINFDB".AS_INV_OUT_L (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, INSRT_RESNO varchar, ITEM_CD varchar, OUT_NB varchar, OUT_QT numeric, OUT_SQ numeric,
  REMARK_DC varchar, UPDT_DT timestamp(3), UPDT_RESNO varchar);
CREATE TABLE "iMCSINFDB".AS_MONTH_CLOSE (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, CLOSE_DT timestamp(3), CLOSE_RESNO varchar, INSRT_DT timestamp(3) DEFAULT localtimestamp,
  REMARK_DC varchar, YYYYMM varchar);
CREATE TABLE "iMCSINFDB".AS_RCP (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, ADDRESS_DC varchar, ADDRESS_DETAIL_DC varchar, CHAGE_RESNO_CONTACT_DC varchar,
  CHARGE_DEPT_CD varchar, CHARGE_RESNO varchar, CHARGE_RESNO_DC varchar, CUST_NM varchar, CUST_PHONE1 varchar, CUST_PHONE2 varchar, DETAIL_DC varchar,
  IDID_ORG bigint, INSRT_DT timestamp(3) DEFAULT localtimestamp, INSRT_RESNO varchar, ITEMGRP_CD varchar, ITEM_CD varchar, LONG_YN varchar, METHOD_L_CD
  varchar, METHOD_M_CD varchar, METHOD_S_CD varchar, MUSANG_DC varchar, OPER_YUMUSANG varchar, PUR_DT_DC varchar, PUR_LOC_DC varchar, RCP_DT varchar,
  RCP_HHMM varchar, RCP_NB varchar, RCP_NB_MASTER varchar, RCP_NB_ORG varchar, REMARK_DC varchar, REMINDER_CNT numeric, SERIAL_NO varchar, STATUS_CD
  varchar, SYMPTOM_L_CD varchar, SYMPTOM_M_CD varchar, SYMPTOM_SS_CD varchar, SYMPTOM_S_CD varchar, TYPE_L_CD varchar, TYPE_M_CD varchar, TYPE_S_CD
  varchar, UPDT_DT timestamp(3), UPDT_RESNO varchar, URGENT_ATTEND_DT timestamp(3), URGENT_ATTEND_RESNO varchar, URGENT_CANCEL_DT timestamp(3),
  URGENT_CANCEL_RESNO varchar, URGENT_DT timestamp(3), URGENT_YN integer, YUMUSANG_CD varchar, ZIP_CD varchar);
CREATE TABLE "iMCSINFDB".AS_RCP_TREAT (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, CALC_YN integer, CHK_CHARGE varchar, CHK_DISPLAY varchar, CHK_EXTERIOR varchar,
  CHK_EXTERIOR2 varchar, CHK_EXTERIOR3 varchar, CHK_EXTERIOR4 varchar, CHK_INSIDE varchar, CHR_CURRENT numeric, CHR_REGIST numeric, CHR_REGIST_EARTH
  numeric, CHR_VOLTAGE numeric, CHUNG_AM1 numeric, CHUNG_AM3 numeric, CHUNG_AM3_DISCOUNT numeric, CHUNG_AM3_HAP numeric, CHUNG_AM3_VAT numeric, CLOSE_YN
  integer, CX2_CLOSE_YN integer, CX2_DT timestamp(3), CX2_HAP_AM numeric, CX2_HAP_HAP numeric, CX2_HAP_VAT numeric, CX2_ITEM_HAP1 numeric, CX2_ITEM_HAP2
  numeric, CX2_ITEM_HAP3 numeric, CX2_ITEM_HAP4 numeric, CX2_ITEM_HAP5 numeric, CX2_ITEM_NM1 varchar, CX2_ITEM_NM2 varchar, CX2_ITEM_NM3 varchar,
  CX2_ITEM_NM4 varchar, CX2_ITEM_NM5 varchar, CX2_PART numeric, CX2_PARTH numeric, CX2_PARTV numeric, CX2_REPAIR numeric, CX2_REPAIRH numeric,
  CX2_REPAIRV numeric, CX2_RESNO varchar, CX2_TRIP numeric, CX2_TRIPH numeric, CX2_TRIPV numeric, CX2_YYYYMM varchar, CX_AGENCY numeric, CX_AGENCYH
  numeric, CX_AGENCYV numeric, CX_DT timestamp(3), CX_HAP_AM numeric, CX_HAP_HAP numeric, CX_HAP_VAT numeric, CX_LONGTRIP numeric, CX_LONGTRIPH numeric,
  CX_LONGTRIPV numeric, CX_RESNO varchar, CX_URGENT numeric, CX_URGENTH numeric, CX_URGENTV numeric, CX_YYYYMM varchar, HQHELP_YN integer, INPUT_VOLTAGE
  numeric, INSRT_DT timestamp(3) DEFAULT localtimestamp, INSRT_RESNO varchar, LONG_DIST_CONFIRM_YN integer, LONG_DIST_YN integer, MNG_NM varchar,
  NIGHT_SURCHARGE_YN integer, RCP_NB varchar, REASON_CD varchar, REMARK_DC varchar, RPT_ID varchar, RPT_YN integer, SERIAL_NO varchar, SYMPTOM_M_CD
  varchar, SYMPTOM_S_CD varchar, TREAT_AM1 numeric, TREAT_AM2 numeric, TREAT_AM3 numeric, TREAT_AM_MAX numeric, TREAT_DC varchar, TREAT_DT varchar,
  TREAT_FG1 varchar, TREAT_FG2 varchar, TREAT_FG3 varchar, TREAT_NB varchar, TREAT_STATUS varchar, TREAT_STATUS_FG varchar, TREAT_S_CD varchar,
  TREAT_S_CD2 varchar, TREAT_S_CD3 varchar, UPDT_DT timestamp(3), UPDT_RESNO varchar, UPGRADE_AFTER_DC varchar, UPGRADE_BEFORE_DC varchar, URGENT
  numeric, URGENTH numeric, URGENTV numeric, URGENT_CONFIRM_YN integer, YUSANG_SPECIAL varchar);
CREATE TABLE "iMCSINFDB".AS_RCP_TREAT_ITEM (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, AM numeric, CX2_AM numeric, CX2_HAP numeric, CX2_ITEM_DC varchar, CX2_ITEM_NM varchar,
  CX2_VAT numeric, DISCOUNT numeric, HAP_AM numeric, INSRT_DT timestamp(3) DEFAULT localtimestamp, INSRT_RESNO varchar, ITEM_CD varchar, ITEM_QT
  numeric, PRICE numeric, PRICE_FG varchar, RCP_NB varchar, REMARK_DC varchar, RTN_REQ_QT numeric, TREAT_NB varchar, UPDT_DT timestamp(3), UPDT_RESNO
  varchar, VAT numeric, YUMUSANG_DC varchar);
CREATE TABLE "iMCSINFDB".AS_RCP_TREAT_PHOTO (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, DEVICE_FG varchar, FILE_ID varchar, FILE_NM varchar, FOLDER_ID varchar, FOLDER_NM varchar,
  INSRT_DT timestamp(3) DEFAULT localtimestamp, INSRT_RESNO varchar, PHOTO_FG varchar, PHOTO_SQ numeric, RCP_NB varchar, REMARK_DC varchar, TREAT_NB
  varchar);
CREATE TABLE "iMCSINFDB".AS_REQ_PART_H (
  CONFIRM_YN varchar, DEPT_CD varchar, NEED_DT varchar, REMARK_DC varchar, REQ_DT varchar, REQ_FG varchar, REQ_NB varchar, RESNO varchar, TRANS_YN
  varchar, WH_FROM varchar, WH_TO varchar);
CREATE TABLE "iMCSINFDB".AS_REQ_PART_L (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, CONFIRM_DT timestamp(3), CONFIRM_QT numeric, CONFIRM_RESNO varchar, CONFIRM_YN varchar,
  IDID_ORG bigint, ITEM_CD varchar, MV_QT numeric, RCP_NB varchar, REMARK_DC varchar, REQ_NB varchar, REQ_QT numeric, REQ_SQ numeric);
CREATE TABLE "iMCSINFDB".AS_REQ_PART_MOVE (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, INSRT_DT timestamp(3) DEFAULT localtimestamp, INSRT_RESNO varchar, ITEM_CD varchar, MV_DT
  varchar, MV_NB varchar, MV_QT numeric, MV_SQ numeric, REMARK_DC varchar, REQ_NB varchar, REQ_SQ numeric, UPDT_DT timestamp(3), UPDT_RESNO varchar,
  WH_FROM varchar, WH_TO varchar);
CREATE TABLE "iMCSINFDB".AS_REQ_PART_MOVE_HEADER (
  INSRT_DT timestamp(3) DEFAULT localtimestamp, INSRT_RESNO varchar, MV_DT varchar, MV_NB varchar, REMARK_DC varchar, REQ_NB varchar, WH_FROM varchar,
  WH_TO varchar);
CREATE TABLE "iMCSINFDB".AS_URGENT_MESSAGE (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, INSRT_DT timestamp(3) DEFAULT localtimestamp, INSRT_RESNO varchar, RCP_NB varchar, URGENT_DC
  varchar, URGENT_SQ numeric);
CREATE TABLE "iMCSINFDB".TB_IMCS_ACCESS_BASE (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, INSRT_DT timestamp(3) DEFAULT localtimestamp, INSRT_RESNO varchar, IP_ADDRESS varchar,
  UPDT_DT timestamp(3), UPDT_RESNO varchar);
CREATE TABLE "iMCSINFDB".TB_IMCS_CODE (
  CODE_TYPE varchar, DISP_SEQ numeric, G_CD varchar, INSRT_DT timestamp(3) DEFAULT localtimestamp, INSRT_RESNO varchar, INT_VALUE numeric, PARENT_S_CD
  varchar, REMARK_DC varchar, S_CD varchar, S_NM varchar, S_NM_CN varchar, S_NM_EN varchar, S_NM_VT varchar, UNIT_DC varchar, UPDT_DT timestamp(3),
  UPDT_RESNO varchar, VALID_YN varchar, VAR_VALUE varchar, VAR_VALUE2 varchar);
CREATE TABLE "iMCSINFDB".TB_IMCS_CODE_GROUP (
  GROUP_TYPE varchar, G_CD varchar, G_NM varchar, G_NM_CN varchar, G_NM_EN varchar, G_NM_VT varchar, INSRT_DT timestamp(3) DEFAULT localtimestamp,
  INSRT_RESNO varchar, PARENT_G_CD varchar, UPDT_DT timestamp(3), UPDT_RESNO varchar, VALID_YN varchar);
CREATE TABLE "iMCSINFDB".TB_IMCS_NUMBERING_SIMPLE (
  DELI varchar, INSRT_DT timestamp(3) DEFAULT localtimestamp, INSRT_RESNO varchar, LAST_COUNT numeric, PRE_FIX varchar, PRE_FIX_NM varchar, PRE_FIX_SHOW
  varchar, REMARK_DC varchar, SERIAL_COUNT numeric, UPDT_DT timestamp(3), UPDT_RESNO varchar);
CREATE TABLE "iMCSINFDB".TB_IMCS_NUMBER_RULE (
  DELI_01 varchar, DELI_02 varchar, DT_TYPE varchar, INSRT_DT timestamp(3) DEFAULT localtimestamp, INSRT_RESNO varchar, PRE_FIX varchar, PRE_FIX_NM
  varchar, PRE_FIX_SHOW varchar, SERIAL_COUNT numeric, UPDT_DT timestamp(3), UPDT_RESNO varchar);
CREATE TABLE "iMCSINFDB".TB_IMCS_SYS_MENU (
  ID integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, ACTION_TYPE varchar, EXECUTE_CD varchar, LEVEL varchar, MENU_ID varchar, MENU_NM_CN varchar,
  MENU_NM_EN varchar, MENU_NM_KR varchar, MENU_NM_VT varchar, SEQ integer, SRC varchar, SYS_PARAM varchar, SYS_PARAM_EXCUTE varchar);
CREATE TABLE "iMCSINFDB".TB_IMCS_SYS_MENU_GRP (
  CRUD varchar, GRP_ID varchar, INSRT_DT timestamp(3) DEFAULT localtimestamp, INSRT_RESNO varchar, MENU_ID varchar, UPDT_DT timestamp(3), UPDT_RESNO
  varchar);
CREATE TABLE "iMCSINFDB".TB_IMCS_USER (
  AUTH_CD varchar, COM_CD varchar, COM_NM varchar, DEPT_CD varchar, DEPT_NM varchar, EMAIL_ADDR varchar, EMP_NO varchar, FAVORITE_CD varchar, INSRT_DT
  timestamp(3) DEFAULT localtimestamp, INSRT_RESNO varchar, LASTLOG_TIME timestamp(3), LAST_CHANGEPW_DT timestamp(3), LOGIN_PERMISSION varchar,
  LOGIN_TIMES integer, PASSWD bytea, PHOTO_DATA varchar, PHOTO_SIZE integer, REQ_DT timestamp(3), RESNO varchar, SIGN_DT timestamp(3), SIGN_RESNO
  varchar, SIGN_YN varchar DEFAULT 'N', TEL_HP varchar, TEL_OFF varchar, UPDT_DT timestamp(3), UPDT_RESNO varchar, USER_LANGUAGE varchar, USER_NM varchar, VALID_YN
  varchar);
CREATE TABLE "iMCSINFDB".TB_IMCS_USER_REF (
  DEPT_CD varchar, DIV_CD varchar, LC_CD varchar, RESNO varchar, WH_CD varchar, WH_CD_BAD varchar);
CREATE TABLE "iMCSINFDB".TB_SCHEMA_TABLECOLUMN_DEF (
  COLUMN_NM varchar, OBJECT_NM varchar, REMARK_DC varchar);
CREATE TABLE "iMCSINFDB".TB_SCHEMA_TABLE_DEF (
  OBJECT_NM varchar, REMARK_DC varchar);
CREATE TABLE "iMCSINFDB".TB_SYS_ERROR_LOG (
  ERROR_CODE varchar, ERROR_DETAIL varchar, ERROR_MESSAGE varchar, METHOD_NM varchar, PROGRAM_NM varchar, RCP_NB varchar, REMARK_DC varchar, SQL_TEXT
  varchar, USER_RESNO varchar);
CREATE TABLE "iMCSINFDB".UTIL_CHECK_ACTION (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, ACTION_DC varchar, ACTION_DT varchar, ACTION_RESNO varchar, ACTION_SEQ numeric,
  ACTION_STATUS_CD varchar, CHECK_NB varchar, CONFIRM_DC varchar, CONFIRM_DT varchar, CONFIRM_RESNO varchar, INSRT_DT timestamp(3) DEFAULT
  localtimestamp, INSRT_RESNO varchar, REMARK_DC varchar, UPDT_DT timestamp(3), UPDT_RESNO varchar);
CREATE TABLE "iMCSINFDB".UTIL_CHECK_ACTION_ITEM (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, ACTION_SEQ numeric, AM numeric, CHECK_NB varchar, INSRT_DT timestamp(3) DEFAULT
  localtimestamp, INSRT_RESNO varchar, ITEM_CD varchar, ITEM_QT numeric, PRICE numeric, REMARK_DC varchar, UPDT_DT timestamp(3), UPDT_RESNO varchar);
CREATE TABLE "iMCSINFDB".UTIL_CHECK_CONTRACT (
  ADD_DC varchar, CONTRACT_NB varchar, CONTRACT_NM varchar, FROM_DT varchar, INSRT_DT timestamp(3) DEFAULT localtimestamp, INSRT_RESNO varchar,
  MANAGER_RESNO varchar, REG_DT varchar, REMARK_DC varchar, TO_DT varchar, UPDT_DT timestamp(3), UPDT_RESNO varchar, ZIP_CD varchar);
CREATE TABLE "iMCSINFDB".UTIL_CHECK_CONTRACT_D (
  ASSIGNEE_RESNO varchar, CHECK_NB varchar, CHECK_YN varchar, CONTRACT_NB varchar, CONTRACT_SQ numeric, FROM_DT varchar, INSRT_DT timestamp(3) DEFAULT
  localtimestamp, INSRT_RESNO varchar, ITEM_CD varchar, ITEM_LOC_DC varchar, ITEM_NM varchar, ORIGINAL_IDID varchar, PLAN_DT varchar, PLAN_NB varchar,
  REMARK_DC varchar, ROUND_NO integer, TARGET_SQ numeric, TO_DT varchar, UPDT_DT timestamp(3), UPDT_RESNO varchar);
CREATE TABLE "iMCSINFDB".UTIL_CHECK_FILE (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, FILE_ID varchar, FILE_NM varchar, FILE_PATH varchar, FILE_SIZE numeric, FOLDER_ID varchar,
  INSRT_DT timestamp(3) DEFAULT localtimestamp, INSRT_RESNO varchar, REF_NB varchar, REF_SEQ numeric, REF_TYPE_CD varchar, THUMB_PATH varchar, UPDT_DT
  timestamp(3), UPDT_RESNO varchar);
CREATE TABLE "iMCSINFDB".UTIL_CHECK_RESULT (
  ACTION_STATUS_CD varchar, ACTION_YN varchar, CHECK_DC varchar, CHECK_DT varchar, CHECK_FINISHED_DT varchar, CHECK_FINISHED_YN varchar,
  CHECK_GOODBAD_YN varchar, CHECK_NB varchar, CHECK_START_DT varchar, CHECK_VAL varchar, CONTRACT_NB varchar, CONTRACT_SQ numeric, C_LATITUDE varchar,
  C_LONGITUDE varchar, INSRT_DT timestamp(3) DEFAULT localtimestamp, INSRT_RESNO varchar, ITEMGRP_CD varchar, ITEMGRP_SQ numeric, REMARK_DC varchar,
  UPDT_DT timestamp(3), UPDT_RESNO varchar);
CREATE TABLE "iMCSINFDB".UTIL_CHECK_SPEC (
  CHECK_DC varchar, CHECK_NM varchar, ITEMGRP_CD varchar, ITEMGRP_SQ numeric, SPEC_DC varchar, SPEC_TYPE varchar, UNIT_DC varchar, VALID_YN varchar,
  VAL_LOWER integer, VAL_TARGET integer, VAL_UPPER integer);
CREATE TABLE "iMCSINFDB".YX$_NOTICE_FILE (
  EXT_DC varchar, NOTICE_FILE_NB varchar, NOTICE_FILE_SQ numeric, PURE_FILE_NM varchar, SERVER_FILE_NM varchar, SERVER_FILE_NM_FULL varchar,
  SERVER_FILE_PATH varchar);
CREATE TABLE "DZICUBE".SBASELOC (
  BASELOC_CD varchar, BASELOC_NM varchar, CO_CD varchar, DIV_CD varchar);
CREATE TABLE "DZICUBE".SDEPT (
  CO_CD varchar, DEPT_CD varchar, DEPT_NM varchar);
CREATE TABLE "DZICUBE".SDIV (
  CO_CD varchar, DIV_CD varchar, DIV_NM varchar);
CREATE TABLE "DZICUBE".SEMP (
  CO_CD varchar, DEPT_CD varchar, EMP_CD varchar, KOR_NM varchar);
CREATE TABLE "DZICUBE".SLOC (
  BASELOC_CD varchar, CO_CD varchar, LOC_CD varchar, LOC_NM varchar);
CREATE TABLE "DZICUBE".YX$_NOTICE (
  IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, HIDDEN_YN varchar, INSRT_DT timestamp(3) DEFAULT localtimestamp, INSRT_RESNO varchar,
  NOTICE_DC varchar, NOTICE_FILE_NB varchar, NOTICE_TITLE varchar);
CREATE TABLE "SMS".SDK_MMS_SEND (
  MSG_ID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, CALLBACK varchar, CDR_ID varchar, CONTENT_COUNT numeric, CONTENT_DATA varchar, DEST_COUNT numeric, DEST_INFO varchar, KISA_ORIG_CODE varchar,
  KT_OFFICE_CODE varchar, MMS_MSG varchar, MSG_TYPE integer, NOW_DATE varchar, RESERVED1 varchar, RESERVED2 varchar, RESERVED3 varchar, RESERVED4
  varchar, RESERVED5 varchar, RESERVED6 varchar, RESERVED7 varchar, RESERVED8 varchar, RESERVED9 varchar, SCHEDULE_TYPE varchar, SEND_COUNT numeric,
  SEND_DATE varchar, SEND_PROC_TIME varchar, SEND_RESULT integer, SEND_STATUS integer, STD_ID varchar, SUBJECT varchar, USER_ID varchar);
-- price tables: PRICE_UMS01 .. PRICE_UMSnn, one price column per job type (SHIP_T codes name them)
DO $$DECLARE r record; BEGIN
  FOR r IN SELECT * FROM (VALUES ('AS_BASE_ITEM_PRICE', 40), ('AS_BASE_REPAIR_PRICE', 50), ('AS_BASE_TRIP_PRICE', 50), ('AS_BASE_TRIP_PRICE_DEPT', 30)) v (t, n) LOOP
    FOR i IN 1 .. r.n LOOP EXECUTE format('ALTER TABLE "iMCSINFDB".%I ADD COLUMN %I numeric', lower(r.t), 'price_ums' || lpad(i::text, 2, '0')); END LOOP;
  END LOOP; END$$;

-- keys of the master tables that have no IDID
ALTER TABLE "iMCSINFDB".AS_BASE_WH ADD PRIMARY KEY (WH_CD);
ALTER TABLE "iMCSINFDB".AS_BASE_DEPT ADD PRIMARY KEY (DEPT_CD);
ALTER TABLE "iMCSINFDB".TB_IMCS_USER ADD PRIMARY KEY (RESNO);
ALTER TABLE "iMCSINFDB".TB_IMCS_USER_REF ADD PRIMARY KEY (RESNO);
ALTER TABLE "iMCSINFDB".TB_IMCS_CODE_GROUP ADD PRIMARY KEY (G_CD);
ALTER TABLE "iMCSINFDB".TB_IMCS_CODE ADD PRIMARY KEY (G_CD, S_CD);
ALTER TABLE "iMCSINFDB".TB_IMCS_NUMBER_RULE ADD PRIMARY KEY (PRE_FIX);
ALTER TABLE "iMCSINFDB".TB_IMCS_NUMBERING_SIMPLE ADD PRIMARY KEY (PRE_FIX);
ALTER TABLE "iMCSINFDB".TB_IMCS_SYS_MENU_GRP ADD PRIMARY KEY (GRP_ID, MENU_ID);

-- stand-in private tables (not seen by the client)
CREATE TABLE "iMCSINFDB".TB_STANDIN_NUMBER (HEAD varchar PRIMARY KEY, LAST_NO bigint NOT NULL);
CREATE TABLE "iMCSINFDB".TB_STANDIN_LOGIN_HISTORY (IDID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, RESNO varchar, IP_ADDRESS varchar, HOST_NM varchar, LOGIN_DT timestamp(3), LOGOUT_DT timestamp(3));

-- views
CREATE VIEW "iMCSINFDB".TB_DORLALIN_USER AS SELECT * FROM "iMCSINFDB".TB_IMCS_USER;
CREATE VIEW "iMCSINFDB".TB_DORLALIN_USER_REF AS SELECT * FROM "iMCSINFDB".TB_IMCS_USER_REF;
-- stock ledger: IO_FG 1 = in, 2 = out (moves give one of each; a part replaced in a repair comes into the engineer's bad-parts warehouse)
CREATE VIEW "iMCSINFDB".V_STANDIN_SUBUL AS
  SELECT L.IDID AS IDID_SOURCE, 'AS_INV_IN_L'::varchar AS TBL_NM, '1'::varchar AS IO_FG, H.IN_DT AS IO_DT, H.IN_NB AS IO_NB, L.IN_SQ AS IO_SQ, H.WH_CD, L.ITEM_CD, COALESCE(L.IN_QT, 0) AS IN_QT, 0::numeric AS OUT_QT
    FROM "iMCSINFDB".AS_INV_IN_L L JOIN "iMCSINFDB".AS_INV_IN_H H ON H.IN_NB = L.IN_NB
  UNION ALL SELECT L.IDID, 'AS_INV_OUT_L', '2', H.OUT_DT, H.OUT_NB, L.OUT_SQ, H.WH_CD, L.ITEM_CD, 0, COALESCE(L.OUT_QT, 0)
    FROM "iMCSINFDB".AS_INV_OUT_L L JOIN "iMCSINFDB".AS_INV_OUT_H H ON H.OUT_NB = L.OUT_NB
  UNION ALL SELECT L.IDID, 'AS_INV_MV_L', '2', H.MV_DT, H.MV_NB, L.MV_SQ, H.WH_FROM, L.ITEM_CD, 0, COALESCE(L.MV_QT, 0)
    FROM "iMCSINFDB".AS_INV_MV_L L JOIN "iMCSINFDB".AS_INV_MV_H H ON H.MV_NB = L.MV_NB
  UNION ALL SELECT L.IDID, 'AS_INV_MV_L', '1', H.MV_DT, H.MV_NB, L.MV_SQ, H.WH_TO, L.ITEM_CD, COALESCE(L.MV_QT, 0), 0
    FROM "iMCSINFDB".AS_INV_MV_L L JOIN "iMCSINFDB".AS_INV_MV_H H ON H.MV_NB = L.MV_NB
  UNION ALL SELECT M.IDID, 'AS_REQ_PART_MOVE', '2', M.MV_DT, M.MV_NB, M.MV_SQ, M.WH_FROM, M.ITEM_CD, 0, COALESCE(M.MV_QT, 0) FROM "iMCSINFDB".AS_REQ_PART_MOVE M
  UNION ALL SELECT M.IDID, 'AS_REQ_PART_MOVE', '1', M.MV_DT, M.MV_NB, M.MV_SQ, M.WH_TO, M.ITEM_CD, COALESCE(M.MV_QT, 0), 0 FROM "iMCSINFDB".AS_REQ_PART_MOVE M
  UNION ALL SELECT I.IDID, 'AS_RCP_TREAT_ITEM', '1', (SELECT MAX(T.TREAT_DT) FROM "iMCSINFDB".AS_RCP_TREAT T WHERE T.RCP_NB = I.RCP_NB), I.RCP_NB, I.IDID, F.WH_CD_BAD, I.ITEM_CD, COALESCE(I.ITEM_QT, 0), 0
    FROM "iMCSINFDB".AS_RCP_TREAT_ITEM I JOIN "iMCSINFDB".AS_RCP R ON R.RCP_NB = I.RCP_NB JOIN "iMCSINFDB".TB_IMCS_USER_REF F ON F.RESNO = R.CHARGE_RESNO;
CREATE VIEW "iMCSINFDB".AS_INV_SUBUL AS SELECT IDID_SOURCE, IO_NB AS INV_NB, IO_FG, TBL_NM, WH_CD, ITEM_CD, IO_DT, IN_QT, OUT_QT FROM "iMCSINFDB".V_STANDIN_SUBUL;

-- table-valued functions and procedures ('' = no filter); FN_UTIL_CHECK_NG_BASE: results are judged 'OK'/'NG', an NG one's action status
-- (CHECK_ACTION codes: REQ/ING open, DONE awaiting approval, CFM approved, RJT rejected) named as UTIL_CHECK_NG_STAT counts it
CREATE FUNCTION "iMCSINFDB".UFT_OHND(p_wh text, p_item text) RETURNS TABLE (WH_CD varchar, ITEM_CD varchar, INV_QT numeric) LANGUAGE sql STABLE AS $$
  SELECT S.WH_CD, S.ITEM_CD, SUM(S.IN_QT - S.OUT_QT) FROM "iMCSINFDB".V_STANDIN_SUBUL S
   WHERE (COALESCE(p_wh, '') = '' OR S.WH_CD = p_wh) AND (COALESCE(p_item, '') = '' OR S.ITEM_CD = p_item) GROUP BY S.WH_CD, S.ITEM_CD$$;
CREATE VIEW "iMCSINFDB".AS_WH_ONHAND AS SELECT WH_CD, ITEM_CD, INV_QT AS OHND_QT FROM "iMCSINFDB".UFT_OHND('', '');
CREATE FUNCTION "iMCSINFDB".UFT_SUBUL(p_from text, p_to text, p_wh text, p_item text)
  RETURNS TABLE (IDID bigint, IDID_SOURCE bigint, TBL_NM varchar, IO_FG varchar, IO_DT varchar, IO_NB varchar, IO_SQ numeric, WH_CD varchar, ITEM_CD varchar, IN_QT numeric, OUT_QT numeric)
  LANGUAGE sql STABLE AS $$
  WITH S AS (SELECT * FROM "iMCSINFDB".V_STANDIN_SUBUL S WHERE (COALESCE(p_wh, '') = '' OR S.WH_CD = p_wh) AND (COALESCE(p_item, '') = '' OR S.ITEM_CD = p_item)),
  R AS (SELECT NULL::bigint AS IDID_SOURCE, ''::varchar AS TBL_NM, '0'::varchar AS IO_FG, p_from::varchar AS IO_DT, ''::varchar AS IO_NB, 0::numeric AS IO_SQ, S.WH_CD, S.ITEM_CD,
               SUM(S.IN_QT - S.OUT_QT) AS IN_QT, 0::numeric AS OUT_QT FROM S WHERE S.IO_DT < p_from GROUP BY S.WH_CD, S.ITEM_CD
        UNION ALL SELECT S.IDID_SOURCE, S.TBL_NM, S.IO_FG, S.IO_DT, S.IO_NB, S.IO_SQ, S.WH_CD, S.ITEM_CD, S.IN_QT, S.OUT_QT FROM S WHERE S.IO_DT >= p_from AND S.IO_DT <= p_to)
  SELECT row_number() OVER (ORDER BY R.IO_FG <> '0', R.IO_DT, R.IO_NB, R.IO_SQ, R.IO_FG), R.* FROM R$$;
CREATE FUNCTION "iMCSINFDB".UFT_REQ_LINE_STATUS()
  RETURNS TABLE (REQ_NB varchar, CNT_TOTAL integer, CNT_CONFIRM integer, CNT_NOT_CONFIRM integer, CNT_ISU integer, CNT_CONFIRM_NOT_ISU integer) LANGUAGE sql STABLE AS $$
  SELECT X.REQ_NB, COUNT(*)::int, COUNT(*) FILTER (WHERE X.C)::int, COUNT(*) FILTER (WHERE NOT X.C)::int, COUNT(*) FILTER (WHERE X.I)::int, COUNT(*) FILTER (WHERE X.C AND NOT X.I)::int
    FROM (SELECT L.REQ_NB, COALESCE(L.CONFIRM_YN, 'N') = 'Y' AS C,
                 COALESCE(L.MV_QT, 0) > 0 OR EXISTS (SELECT 1 FROM "iMCSINFDB".AS_REQ_PART_MOVE M WHERE M.REQ_NB = L.REQ_NB AND M.REQ_SQ = L.REQ_SQ) AS I
            FROM "iMCSINFDB".AS_REQ_PART_L L) X GROUP BY X.REQ_NB$$;
CREATE FUNCTION "iMCSINFDB".UFT_PART_USE_OHND_RCP(p_rcp text, p_item text) RETURNS TABLE (ITEM_CD varchar, OHND_QT numeric) LANGUAGE sql STABLE AS $$
  SELECT p_item::varchar, COALESCE(SUM(O.INV_QT), 0) FROM "iMCSINFDB".UFT_OHND('', p_item) O
   WHERE O.WH_CD IN (SELECT F.WH_CD FROM "iMCSINFDB".AS_RCP R JOIN "iMCSINFDB".TB_IMCS_USER_REF F ON F.RESNO = R.CHARGE_RESNO WHERE R.RCP_NB = p_rcp)$$;
CREATE FUNCTION "iMCSINFDB".UFN_CX2_MATL_CHECK() RETURNS TABLE (RCP_NB varchar, MATL_CX2_HAP numeric) LANGUAGE sql STABLE AS $$
  SELECT I.RCP_NB, SUM(COALESCE(I.CX2_HAP, 0)) FROM "iMCSINFDB".AS_RCP_TREAT_ITEM I GROUP BY I.RCP_NB$$;
CREATE FUNCTION "iMCSINFDB".FN_UTIL_CHECK_NG_BASE(p_from text, p_to text, p_contract text, p_itemgrp text, p_dept text)
  RETURNS TABLE (STAT_YM varchar, CHECK_DT varchar, CHECK_NB varchar, CONTRACT_NB varchar, CONTRACT_NM varchar, CONTRACT_SQ numeric, ITEM_CD varchar, ITEM_NM varchar,
                 ITEM_LOC_DC varchar, ITEMGRP_CD varchar, ITEMGRP_SQ numeric, CHECK_VAL varchar, CHECK_GOODBAD_YN varchar, NG_FG integer,
                 ACTION_STATUS_CD varchar, ACTION_STATUS_NM varchar, ASSIGNEE_NM varchar, DEPT_NM varchar) LANGUAGE sql STABLE AS $$
  SELECT left(R.CHECK_DT, 6)::varchar, R.CHECK_DT, R.CHECK_NB, R.CONTRACT_NB, C.CONTRACT_NM, R.CONTRACT_SQ, D.ITEM_CD, D.ITEM_NM, D.ITEM_LOC_DC, R.ITEMGRP_CD, R.ITEMGRP_SQ,
         R.CHECK_VAL, R.CHECK_GOODBAD_YN, CASE WHEN R.CHECK_GOODBAD_YN = 'NG' THEN 1 ELSE 0 END, R.ACTION_STATUS_CD,
         (CASE WHEN R.CHECK_GOODBAD_YN <> 'NG' OR R.CHECK_GOODBAD_YN IS NULL THEN '' WHEN R.ACTION_STATUS_CD = 'DONE' THEN '승인대기'
               WHEN R.ACTION_STATUS_CD = 'CFM' THEN '승인' WHEN R.ACTION_STATUS_CD = 'RJT' THEN '반려' ELSE '미조치' END)::varchar, U.USER_NM, U.DEPT_NM
    FROM "iMCSINFDB".UTIL_CHECK_RESULT R
    LEFT JOIN "iMCSINFDB".UTIL_CHECK_CONTRACT C ON C.CONTRACT_NB = R.CONTRACT_NB
    LEFT JOIN "iMCSINFDB".UTIL_CHECK_CONTRACT_D D ON D.CONTRACT_NB = R.CONTRACT_NB AND D.CONTRACT_SQ = R.CONTRACT_SQ
    LEFT JOIN "iMCSINFDB".TB_IMCS_USER U ON U.RESNO = D.ASSIGNEE_RESNO
   WHERE left(R.CHECK_DT, 8) BETWEEN p_from AND p_to AND (COALESCE(p_contract, '') = '' OR R.CONTRACT_NB = p_contract)
     AND (COALESCE(p_itemgrp, '') = '' OR R.ITEMGRP_CD = p_itemgrp) AND (COALESCE(p_dept, '') = '' OR U.DEPT_CD = p_dept)$$;
CREATE FUNCTION "SMS".UFT_MMS(p_from text, p_to text)
  RETURNS TABLE (JOB_ID bigint, MSG_ID bigint, USER_ID varchar, SCHEDULE_TYPE varchar, SUBJECT varchar, MMS_MSG varchar, NOW_DATE varchar, SEND_DATE varchar, CALLBACK varchar,
                 DEST_COUNT numeric, DEST_INFO varchar, PHONE_NUMBER varchar, MSG_TYPE integer, RESERVED1 varchar, RESERVED2 varchar, SUCC_COUNT integer, FAIL_COUNT integer, DESC_DC varchar)
  LANGUAGE sql STABLE AS $$
  SELECT S.MSG_ID, S.MSG_ID, S.USER_ID, S.SCHEDULE_TYPE, S.SUBJECT, S.MMS_MSG, S.NOW_DATE, S.SEND_DATE, S.CALLBACK, S.DEST_COUNT, S.DEST_INFO, replace(S.DEST_INFO, '^', '')::varchar,
         S.MSG_TYPE, S.RESERVED1, S.RESERVED2, CASE WHEN S.SEND_RESULT = 1 THEN 1 ELSE 0 END, CASE WHEN S.SEND_RESULT > 1 THEN 1 ELSE 0 END,
         (CASE WHEN S.SEND_RESULT = 1 THEN '성공' WHEN S.SEND_RESULT > 1 THEN '실패' ELSE '대기' END)::varchar
    FROM "SMS".SDK_MMS_SEND S
   WHERE (COALESCE(p_from, '') = '' OR left(COALESCE(S.SEND_DATE, S.NOW_DATE), 8) >= p_from) AND (COALESCE(p_to, '') = '' OR left(COALESCE(S.SEND_DATE, S.NOW_DATE), 8) <= p_to)$$;
-- EXEC SP_SAFETY_STOCK_COLLECT n: safety stock = average monthly issue over the last n months
CREATE FUNCTION "iMCSINFDB".SP_SAFETY_STOCK_COLLECT(p_months integer) RETURNS void LANGUAGE sql AS $$
  UPDATE "iMCSINFDB".AS_BASE_ITEM I SET SAFETY_STOCK_QT = COALESCE((SELECT SUM(S.OUT_QT) FROM "iMCSINFDB".V_STANDIN_SUBUL S
     WHERE S.ITEM_CD = I.ITEM_CD AND S.TBL_NM = 'AS_INV_OUT_L' AND S.IO_DT >= to_char(localtimestamp - make_interval(months => p_months), 'YYYYMMDD')), 0) / GREATEST(p_months, 1),
     UPDT_DT = localtimestamp$$;
-- EXEC SP_DEPT_REPAIR_PRICE_COPY from, to: the department repair prices of one department copied to another
CREATE FUNCTION "iMCSINFDB".SP_DEPT_REPAIR_PRICE_COPY(p_from text, p_to text) RETURNS void LANGUAGE sql AS $$
  DELETE FROM "iMCSINFDB".AS_BASE_REPAIR_PRICE_DEPT WHERE DEPT_CD = p_to;
  INSERT INTO "iMCSINFDB".AS_BASE_REPAIR_PRICE_DEPT (DEPT_CD, IDID_ORG, PRICE_FG, PRICE_UM2)
    SELECT p_to, IDID_ORG, PRICE_FG, PRICE_UM2 FROM "iMCSINFDB".AS_BASE_REPAIR_PRICE_DEPT WHERE DEPT_CD = p_from$$;
-- a request line's MV_QT (what was issued on it) is the sum of its moves' MV_QT: the issue pages write only AS_REQ_PART_MOVE rows
-- (REQ_NB, REQ_SQ name the line), and a cancel deletes them
CREATE FUNCTION "iMCSINFDB".TR_REQ_PART_MOVE_MV_QT() RETURNS trigger LANGUAGE plpgsql AS $$BEGIN
  UPDATE "iMCSINFDB".AS_REQ_PART_L L SET MV_QT = COALESCE((SELECT SUM(M.MV_QT) FROM "iMCSINFDB".AS_REQ_PART_MOVE M WHERE M.REQ_NB = L.REQ_NB AND M.REQ_SQ = L.REQ_SQ), 0)
   WHERE (L.REQ_NB = NEW.REQ_NB AND L.REQ_SQ = NEW.REQ_SQ) OR (L.REQ_NB = OLD.REQ_NB AND L.REQ_SQ = OLD.REQ_SQ);
  RETURN NULL; END$$;
CREATE TRIGGER TR_REQ_PART_MOVE_MV_QT AFTER INSERT OR UPDATE OR DELETE ON "iMCSINFDB".AS_REQ_PART_MOVE
  FOR EACH ROW EXECUTE FUNCTION "iMCSINFDB".TR_REQ_PART_MOVE_MV_QT();
-- SQL Server catalog views the screens read (TABLE_LAYOUT_REPORT, AS_MAINSUM_NEW), over pg_catalog for the current database's tables
CREATE SCHEMA sys;
CREATE TABLE sys.loaded AS SELECT localtimestamp(3)::timestamp AS at; -- PostgreSQL keeps no creation dates: the tables date from this load
CREATE VIEW sys.objects AS SELECT c.oid::integer AS object_id, upper(c.relname)::varchar AS name, (CASE c.relkind WHEN 'v' THEN 'V' ELSE 'U' END)::varchar AS type,
  c.relnamespace::integer AS schema_id, l.at AS create_date, l.at AS modify_date
  FROM pg_class c CROSS JOIN sys.loaded l WHERE c.relnamespace = (SELECT oid FROM pg_namespace WHERE nspname = current_schema()) AND c.relkind IN ('r', 'v');
CREATE VIEW sys.types (system_type_id, user_type_id, name) AS VALUES (56, 56, 'int'::varchar), (127, 127, 'bigint'), (52, 52, 'smallint'), (104, 104, 'bit'),
  (108, 108, 'numeric'), (62, 62, 'float'), (59, 59, 'real'), (61, 61, 'datetime'), (40, 40, 'date'), (167, 167, 'varchar'), (231, 231, 'nvarchar'), (231, 256, 'sysname'),
  (239, 239, 'nchar'), (165, 165, 'varbinary');
CREATE VIEW sys.columns AS SELECT a.attrelid::integer AS object_id, a.attnum::integer AS column_id, upper(a.attname)::varchar AS name,
  (CASE t.typname WHEN 'int4' THEN 56 WHEN 'int8' THEN 127 WHEN 'int2' THEN 52 WHEN 'bool' THEN 104 WHEN 'numeric' THEN 108 WHEN 'float8' THEN 62 WHEN 'float4' THEN 59
     WHEN 'timestamp' THEN 61 WHEN 'date' THEN 40 WHEN 'bpchar' THEN 239 WHEN 'bytea' THEN 165 ELSE 231 END) AS system_type_id,
  (CASE t.typname WHEN 'int4' THEN 56 WHEN 'int8' THEN 127 WHEN 'int2' THEN 52 WHEN 'bool' THEN 104 WHEN 'numeric' THEN 108 WHEN 'float8' THEN 62 WHEN 'float4' THEN 59
     WHEN 'timestamp' THEN 61 WHEN 'date' THEN 40 WHEN 'bpchar' THEN 239 WHEN 'bytea' THEN 165 ELSE 231 END) AS user_type_id,
  (CASE WHEN t.typname IN ('varchar', 'bpchar') AND a.atttypmod > 4 THEN (a.atttypmod - 4) * 2 WHEN t.typlen > 0 THEN t.typlen ELSE -1 END) AS max_length,
  (CASE WHEN a.atttypmod > 4 AND t.typname = 'numeric' THEN (a.atttypmod - 4) >> 16 WHEN t.typname = 'numeric' THEN 38 ELSE 0 END) AS precision,
  (CASE WHEN a.atttypmod > 4 AND t.typname = 'numeric' THEN (a.atttypmod - 4) & 65535 ELSE 0 END) AS scale,
  (NOT a.attnotnull)::integer AS is_nullable, (a.attidentity <> '')::integer AS is_identity, COALESCE(d.oid::integer, 0) AS default_object_id
  FROM pg_attribute a JOIN pg_type t ON t.oid = a.atttypid LEFT JOIN pg_attrdef d ON d.adrelid = a.attrelid AND d.adnum = a.attnum
  WHERE a.attnum > 0 AND NOT a.attisdropped AND a.attrelid IN (SELECT object_id FROM sys.objects);
CREATE VIEW sys.indexes AS SELECT i.indrelid::integer AS object_id, i.indexrelid::integer AS index_id, i.indisprimary::integer AS is_primary_key FROM pg_index i;
CREATE VIEW sys.index_columns AS SELECT i.indrelid::integer AS object_id, i.indexrelid::integer AS index_id, k.attnum::integer AS column_id
  FROM pg_index i CROSS JOIN LATERAL unnest(i.indkey) AS k(attnum);
CREATE VIEW sys.identity_columns AS SELECT a.attrelid::integer AS object_id, a.attnum::integer AS column_id, s.seqstart AS seed_value, s.seqincrement AS increment_value
  FROM pg_attribute a JOIN pg_depend p ON p.refobjid = a.attrelid AND p.refobjsubid = a.attnum AND p.deptype = 'i' JOIN pg_sequence s ON s.seqrelid = p.objid WHERE a.attidentity <> '';
CREATE VIEW sys.syscomments AS SELECT d.oid::integer AS id, ('(' || pg_get_expr(d.adbin, d.adrelid) || ')')::varchar AS text FROM pg_attrdef d;
CREATE FUNCTION public.schema_name(integer) RETURNS varchar LANGUAGE sql STABLE AS $$SELECT 'dbo'::varchar FROM pg_namespace WHERE oid = $1::oid$$;
CREATE FUNCTION public.object_id(text) RETURNS integer LANGUAGE sql STABLE
  AS $$SELECT object_id FROM sys.objects WHERE name = upper(btrim(regexp_replace($1, '^.*\.', ''), '[]"'))$$;
