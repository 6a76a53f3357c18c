-- Stand-in: the plainest seed data that lets the program's jobs run (loaded by db/setup.sh after schema.sql).
-- Seed users (password 1234 for each): admin (AU00), user10, user20, user30, user40, user50, user70 (AU10 .. AU70);
-- user41 (AU40, engineer of department 1000), user51 (AU50, call centre 2040), infadmin (AU00, the price upload account).
SET client_min_messages = warning;
SET search_path = "iMCSINFDB", public;

INSERT INTO TB_IMCS_CODE_GROUP (G_CD, G_NM, G_NM_EN, GROUP_TYPE, PARENT_G_CD, VALID_YN, INSRT_RESNO) VALUES
  ('AuthorityGroup', '권한그룹', 'Authority group', 'SYSTEM', '', 'Y', 'admin');
INSERT INTO TB_IMCS_CODE (G_CD, S_CD, S_NM, S_NM_EN, VALID_YN, CODE_TYPE, DISP_SEQ, PARENT_S_CD, INSRT_RESNO) VALUES
  ('AuthorityGroup', 'AU00', '시스템관리자', 'System administrator', 'Y', 'SYSTEM', 1, '', 'admin'),
  ('AuthorityGroup', 'AU10', '관리자', 'Administrator', 'Y', 'SYSTEM', 2, '', 'admin'),
  ('AuthorityGroup', 'AU20', '본사', 'Head office', 'Y', 'SYSTEM', 3, '', 'admin'),
  ('AuthorityGroup', 'AU30', '서비스센터', 'Service center', 'Y', 'SYSTEM', 4, '', 'admin'),
  ('AuthorityGroup', 'AU40', '엔지니어', 'Engineer', 'Y', 'SYSTEM', 5, '', 'admin'),
  ('AuthorityGroup', 'AU50', '상담원', 'Call agent', 'Y', 'SYSTEM', 6, '', 'admin'),
  ('AuthorityGroup', 'AU70', '점검원', 'Inspector', 'Y', 'SYSTEM', 7, '', 'admin');

INSERT INTO AS_BASE_WH (WH_CD, WH_NM, USE_YN, BAD_YN, REMARK_DC) VALUES
  ('W001', '본사창고', 1, 0, ''), ('W002', '서비스센터창고', 1, 0, ''), ('W900', '불량창고', 1, 1, '');
INSERT INTO AS_BASE_DEPT (DEPT_CD, DEPT_NM, CONTACT_DC, WH_CD, WH_CD_BAD, BASIC_YN, SMS_ALL_YN) VALUES
  ('D001', '본사', '02-1234-5678', 'W001', 'W900', 1, 0),
  ('D002', '서비스센터', '02-1234-5679', 'W002', 'W900', 0, 0),
  ('1000', '서비스팀', '02-1234-5680', 'W002', 'W900', 0, 0),
  ('2040', '콜센터', '02-1234-5681', 'W001', 'W900', 0, 0);

INSERT INTO TB_IMCS_USER (RESNO, PASSWD, USER_NM, DEPT_CD, DEPT_NM, TEL_OFF, TEL_HP, EMAIL_ADDR, USER_LANGUAGE, AUTH_CD, REQ_DT, SIGN_DT, SIGN_RESNO, SIGN_YN,
                          LOGIN_TIMES, COM_CD, COM_NM, EMP_NO, LOGIN_PERMISSION, LAST_CHANGEPW_DT, VALID_YN, INSRT_RESNO)
SELECT U.RESNO, pwdencrypt('1234'), U.USER_NM, U.DEPT_CD, D.DEPT_NM, '02-1234-5678', '010-0000-0000', U.RESNO || '@example.com', 'KR', U.AUTH_CD, localtimestamp, localtimestamp, 'admin', 'Y',
       0, '1000', 'SAMPLECO', U.RESNO, 'Y', localtimestamp, 'Y', 'admin'
  FROM (VALUES ('admin', '관리자', 'D001', 'AU00'), ('user10', '운영관리자', 'D001', 'AU10'), ('user20', '본사담당', 'D001', 'AU20'),
               ('user30', '센터담당', 'D002', 'AU30'), ('user40', '엔지니어', 'D002', 'AU40'), ('user50', '상담원', 'D001', 'AU50'),
               ('user70', '점검원', 'D002', 'AU70'), ('user41', '서비스기사', '1000', 'AU40'), ('user51', '콜센터상담원', '2040', 'AU50'),
               ('infadmin', '시스템담당', 'D001', 'AU00')) U (RESNO, USER_NM, DEPT_CD, AUTH_CD)
  JOIN AS_BASE_DEPT D ON D.DEPT_CD = U.DEPT_CD;
INSERT INTO TB_IMCS_USER_REF (RESNO, DEPT_CD, WH_CD, WH_CD_BAD, DIV_CD, LC_CD)
SELECT U.RESNO, U.DEPT_CD, D.WH_CD, D.WH_CD_BAD, '', '' FROM TB_IMCS_USER U JOIN AS_BASE_DEPT D ON D.DEPT_CD = U.DEPT_CD;

-- codes the screens' combos load (AS_BASE_CODE: L_CD/M_CD/S_CD levels, KEY_CD a key; SHIP_T rows name the PRICE_UMSnn column of a job type).
-- Product groups: ITEMGRPT S_CD is the group, its L_CD the line (ITEMGRPL) that keys RCPMETHOD_T and SHIP_T; ITEMGRPS L_CD is the group;
-- SYMP, TREAT and CAUSE rows are keyed by group in L_CD (SYMP and TREAT rows are offered when KEY_CD = 'Y'); ITEMGRPZ names part groups.
INSERT INTO AS_BASE_CODE (G_CD, DISP_SQ, L_CD, M_CD, S_CD, SS_CD, KEY_CD, REMARK_DC)
SELECT C.G_CD, C.SQ, C.L_CD, C.M_CD, C.S_CD, '', C.KEY_CD, '' FROM (VALUES
  ('TREAT', 1, 'EV충전기', '수리', '부품교체', 'Y'), ('TREAT', 2, 'EV충전기', '수리', '점검', 'Y'), ('TREAT', 3, 'EV충전기', '교환', '제품교환', 'Y'),
  ('TREAT', 4, '가전', '수리', '점검', 'Y'),
  ('TREAT_STATUS', 1, '접수', '', '', '10'), ('TREAT_STATUS', 2, '처리중', '', '', '20'), ('TREAT_STATUS', 3, '완료', '', '', '30'),
  ('TREAT_STATUS_FG', 1, '정상', '', '', '1'), ('TREAT_STATUS_FG', 2, '보류', '', '', '2'),
  ('TREAT_REASON', 1, '고객과실', '', '', '1'), ('TREAT_REASON', 2, '제품불량', '', '', '2'),
  ('R_STATUS', 1, '접수', '', '', '10'), ('R_STATUS', 2, '배정', '', '', '20'), ('R_STATUS', 3, '완료', '', '', '30'),
  ('SHIP_T', 1, 'EV충전기', '운영사업자', '사업자A', 'PRICE_UMS01'), ('SHIP_T', 2, 'EV충전기', '운영사업자', '사업자B', 'PRICE_UMS02'),
  ('SHIP_T', 3, 'EV충전기', '일반', '일반고객', 'PRICE_UM2'),
  ('ITEMGRPT', 1, 'EV충전기', '', 'EV충전기', '1'), ('ITEMGRPT', 2, 'B2C', '', '가전', '2'),
  ('ITEMGRPL', 1, 'EV충전기', '', '', '1'), ('ITEMGRPL', 2, 'B2C', '', '', '2'),
  ('ITEMGRPS', 1, 'EV충전기', '', '', '1'), ('ITEMGRPS', 2, '가전', '', '', '2'),
  ('ITEMGRPZ', 1, '일반', '', '', '1'), ('ITEMGRPZ', 2, '특수', '', '', '2'),
  ('ACCT_FG', 1, '상품', '', '', '1'), ('ACCT_FG', 2, '제품', '', '', '2'), ('ACCT_FG', 3, '원자재', '', '', '3'), ('ACCT_FG', 4, '재공품', '', '', '4'),
  ('ISU_FG', 1, '1', '출고', '', '1'), ('ISU_FG', 2, '2', '반품', '', '2'),
  ('PHOTO_FG', 1, '처리전', '', '', '1'), ('PHOTO_FG', 2, '처리후', '', '', '2'), ('PHOTO_FG', 3, '기타', '', '', '3'),
  ('YUMUSANG', 1, '유상', '', '', '1'), ('YUMUSANG', 2, '무상', '', '', '2'),
  ('SYMP', 1, 'EV충전기', '전원불량', '전원 꺼짐', 'Y'), ('SYMP', 2, 'EV충전기', '충전불량', '충전 안 됨', 'Y'), ('SYMP', 3, '가전', '소음', '작동 소음', 'Y'),
  ('CAUSE', 1, 'EV충전기', '부품불량', '통신모듈 불량', '1'), ('CAUSE', 2, 'EV충전기', '사용자과실', '케이블 파손', '2'), ('CAUSE', 3, '가전', '부품불량', '모터 불량', '3'),
  ('RCPMETHOD_T', 1, 'EV충전기', '전화', '고객', '1'), ('RCPMETHOD_T', 2, 'EV충전기', '방문', '고객', '2'), ('RCPMETHOD_T', 3, 'B2C', '전화', '고객', '3')) C (G_CD, SQ, L_CD, M_CD, S_CD, KEY_CD);
-- treat statuses the screens name: a new treat starts at 미완료; settlement lists 조치 완료, 조치 완료(전화상담), 접수 취소
INSERT INTO AS_BASE_CODE (G_CD, DISP_SQ, L_CD, M_CD, S_CD, SS_CD, KEY_CD, REMARK_DC) VALUES
  ('TREAT_STATUS', 4, '미완료', '', '', '', '40', ''), ('TREAT_STATUS', 5, '조치 완료', '', '', '', '50', ''),
  ('TREAT_STATUS', 6, '조치 완료(전화상담)', '', '', '', '60', ''), ('TREAT_STATUS', 7, '접수 취소', '', '', '', '70', '');
-- BASE_CODE_CALLETO lists the code groups whose G_NM_VT is CALLETO and edits their AS_BASE_CODE rows
INSERT INTO TB_IMCS_CODE_GROUP (G_CD, G_NM, G_NM_EN, G_NM_VT, GROUP_TYPE, PARENT_G_CD, VALID_YN, INSRT_RESNO)
SELECT DISTINCT G_CD, G_CD, G_CD, 'CALLETO', 'CALLETO', '', 'Y', 'admin' FROM AS_BASE_CODE;

-- items: one of each account the screens filter on (receipts 제품/상품, parts 원자재, valuation 원자재/재공품)
INSERT INTO AS_BASE_ITEM (ITEM_CD, ITEM_NM, ITEM_DC, UNIT_DC, ACCT_FG, ITEMGRP_S_CD, PRICE_FG, PRICE_UM, SAFETY_STOCK_QT, ITEM_USE) VALUES
  ('P0001', '충전케이블', '7kW', 'EA', '원자재', '일반', '별도', 50000, 0, 'Y'),
  ('P0002', '통신모듈', 'LTE', 'EA', '원자재', '일반', '별도', 80000, 0, 'Y'),
  ('F0001', '완속충전기', '7kW 벽부형', 'EA', '제품', 'EV충전기', '별도', 900000, 0, 'Y'),
  ('G0001', '공기청정기', '거실용', 'EA', '상품', '가전', '별도', 300000, 0, 'Y'),
  ('W0001', '충전기 본체', '조립 전', 'EA', '재공품', '일반', '별도', 400000, 0, 'Y');
INSERT INTO AS_BASE_ADDRESS (ZIP_CD, DO_DC, SI_DC, ADD_DC) VALUES ('06236', '서울특별시', '강남구', '테헤란로 123');
INSERT INTO AS_BASE_APTBOM (ZIP_CD, ADD_DC, CUST_NM, CUST_PHONE1, ITEM_CD, ITEM_NM, PUR_DT, RCP_DT, SYMPTOM_L_CD, SYMPTOM_M_CD, SYMPTOM_S_CD, WARRANTY_DC) VALUES
  ('06236', '서울특별시 강남구 테헤란로 123', '테헤란아파트', '02-555-0100', 'F0001', '완속충전기', '20240101', '', '', '', '', '2년');
INSERT INTO AS_BASE_ITEM_PRICE (ITEM_CD, PRICE_FG, COST_UM, PRICE_UM1, PRICE_UM2, PRICE_UMS01, PRICE_UMS02) VALUES
  ('P0001', '별도', 30000, 45000, 50000, 48000, 47000), ('P0002', '별도', 50000, 75000, 80000, 78000, 77000);
INSERT INTO AS_BASE_REPAIR_PRICE (IDID_ORG, PRICE_FG, PRICE_UM1, PRICE_UM2, PRICE_UMS01, PRICE_UMS02)
SELECT IDID, '별도', 20000, 30000, 28000, 27000 FROM AS_BASE_CODE WHERE G_CD = 'TREAT';
INSERT INTO AS_BASE_TRIP_PRICE (IDID_ORG, PRICE_FG, PRICE_UM1, PRICE_UM2, PRICE_UMS01, PRICE_UMS02)
SELECT IDID, '별도', 15000, 20000, 18000, 17000 FROM AS_BASE_CODE WHERE G_CD = 'TREAT';
INSERT INTO AS_BASE_URGENT (DEPT_CD, ITEMGRP_S_CD, PRICE_FG, URGENT_AM) VALUES ('D002', 'EV충전기', '별도', 30000);
-- SMS templates POP_SMS fills: SQ 1 for the staff, SQ 2 for a free (무상) customer, SQ 3 for a paid one
INSERT INTO AS_BASE_SMS_FORMAT (SQ, FG, SMS_FORMAT) VALUES
  (1, '담당자', E'[AS 접수] {RCP_NB}\n{RCP_DT}\n고객 : {CUST_NM} {PHONE_NO1}\n주소 : {ADDRESS_DC} {ADDRESS_DETAIL_DC}\n모델 : {MODEL_NM}\n접수내용 : {RCP_DETAIL}'),
  (2, '고객(무상)', '{MODEL_NM} AS 접수가 완료되었습니다. 무상으로 처리됩니다.'),
  (3, '고객(유상)', '{MODEL_NM} AS 접수가 완료되었습니다. 출장비와 수리비가 청구됩니다.');
-- one month closed long ago: a treatment date on or before the latest close is refused (with no close, today is)
INSERT INTO AS_MONTH_CLOSE (YYYYMM, CLOSE_DT, CLOSE_RESNO, INSRT_DT, REMARK_DC) VALUES ('200001', '2000-01-31', 'admin', '2000-02-01', '');
-- inspection check list of a product group (UTIL_CHECK_RESULT_PANEL): a pass/fail item and a measured one
INSERT INTO UTIL_CHECK_SPEC (ITEMGRP_CD, ITEMGRP_SQ, CHECK_NM, CHECK_DC, SPEC_DC, SPEC_TYPE, VAL_LOWER, VAL_TARGET, VAL_UPPER, UNIT_DC, VALID_YN) VALUES
  ('EV충전기', 1, '외관', '외관 파손 여부', '파손 없음', '양불', 0, 0, 0, '', 'Y'),
  ('EV충전기', 2, '출력 전압', '충전 출력 전압', '220V ±10%', '이하~이상', 198, 220, 242, 'V', 'Y');

-- numbering rules: PRE_FIX_SHOW + DELI_01 + date(DT_TYPE) + DELI_02 + serial
INSERT INTO TB_IMCS_NUMBER_RULE (PRE_FIX, PRE_FIX_NM, PRE_FIX_SHOW, DELI_01, DT_TYPE, DELI_02, SERIAL_COUNT, INSRT_RESNO)
SELECT P, N, P, '-', 'YYYYMMDD', '-', 4, 'admin' FROM (VALUES ('AR', 'AS 접수'), ('IN', '입고'), ('OT', '출고'), ('MG', '창고이동'), ('MM', '요청이동'),
  ('MV', '이동요청'), ('MR', '반납요청'), ('CHK', '점검계약'), ('CHKR', '점검결과')) R (P, N);
INSERT INTO TB_IMCS_NUMBERING_SIMPLE (PRE_FIX, PRE_FIX_NM, PRE_FIX_SHOW, DELI, SERIAL_COUNT, LAST_COUNT, INSRT_RESNO) VALUES
  ('PLANNB', '점검계획', 'PL', '-', 5, 0, 'admin');

-- menu: L0 title, L1 groups, L2 pages (SRC = type name under bririTro); rights per authority group (AU00 sees every row)
INSERT INTO TB_IMCS_SYS_MENU (LEVEL, MENU_ID, SEQ, MENU_NM_KR, MENU_NM_EN, ACTION_TYPE, EXECUTE_CD, SRC) VALUES
  ('L0','M',0,'velveVia','velveVia','MENU','No',''),
  ('L1','M01',1,'기준정보','기준정보','MENU','No',''),
  ('L2','M0101',1,'BASE_WH','BASE_WH','WIN_PAGE','TabPage','UX_ZALTADOR.BASE_WH'),
  ('L2','M0102',2,'BASE_DEPT','BASE_DEPT','WIN_PAGE','TabPage','UX_ZALTADOR.BASE_DEPT'),
  ('L2','M0103',3,'BASE_ITEM','BASE_ITEM','WIN_PAGE','TabPage','UX_ZALTADOR.BASE_ITEM'),
  ('L2','M0104',4,'BASE_ITEM_PRICE','BASE_ITEM_PRICE','WIN_PAGE','TabPage','UX_ZALTADOR.BASE_ITEM_PRICE'),
  ('L2','M0105',5,'BASE_ADDRESS','BASE_ADDRESS','WIN_PAGE','TabPage','UX_ZALTADOR.BASE_ADDRESS'),
  ('L2','M0106',6,'BASE_APTBOM','BASE_APTBOM','WIN_PAGE','TabPage','UX_ZALTADOR.BASE_APTBOM'),
  ('L2','M0107',7,'BASE_ASBOM','BASE_ASBOM','WIN_PAGE','TabPage','UX_ZALTADOR.BASE_ASBOM'),
  ('L2','M0108',8,'BASE_REPAIR_PRICE_DEPT','BASE_REPAIR_PRICE_DEPT','WIN_PAGE','TabPage','UX_ZALTADOR.BASE_REPAIR_PRICE_DEPT'),
  ('L2','M0109',9,'BASE_TRIP_PRICE','BASE_TRIP_PRICE','WIN_PAGE','TabPage','UX_ZALTADOR.BASE_TRIP_PRICE'),
  ('L2','M0110',10,'BASE_TRIP_PRICE_DEPT','BASE_TRIP_PRICE_DEPT','WIN_PAGE','TabPage','UX_ZALTADOR.BASE_TRIP_PRICE_DEPT'),
  ('L2','M0111',11,'BASE_SMS_REG','BASE_SMS_REG','WIN_PAGE','TabPage','UX_ZALTADOR.BASE_SMS_REG'),
  ('L2','M0112',12,'BASE_USER_MGM','BASE_USER_MGM','WIN_PAGE','TabPage','UX_ZALTADOR.BASE_USER_MGM'),
  ('L1','M02',2,'AS 접수/처리','AS 접수/처리','MENU','No',''),
  ('L2','M0201',1,'AS_MAINSUM','AS_MAINSUM','WIN_PAGE','TabPage','UX_ASCOSTEL.AS_MAINSUM'),
  ('L2','M0202',2,'AS_MAINSUM_NEW','AS_MAINSUM_NEW','WIN_PAGE','TabPage','UX_ASCOSTEL.AS_MAINSUM_NEW'),
  ('L2','M0203',3,'AS_MAINSUM_MULTIPLE','AS_MAINSUM_MULTIPLE','WIN_PAGE','TabPage','UX_ASCOSTEL.AS_MAINSUM_MULTIPLE'),
  ('L2','M0204',4,'AS_MAINTREAT','AS_MAINTREAT','WIN_PAGE','TabPage','UX_ASCOSTEL.AS_MAINTREAT'),
  ('L2','M0205',5,'AS_MAINTREATREQUEST','AS_MAINTREATREQUEST','WIN_PAGE','TabPage','UX_ASCOSTEL.AS_MAINTREATREQUEST'),
  ('L2','M0206',6,'AS_MAINTREATSTATUS','AS_MAINTREATSTATUS','WIN_PAGE','TabPage','UX_ASCOSTEL.AS_MAINTREATSTATUS'),
  ('L2','M0207',7,'AS_MAINSTATUS','AS_MAINSTATUS','WIN_PAGE','TabPage','UX_ASCOSTEL.AS_MAINSTATUS'),
  ('L2','M0208',8,'AS_MAINSTATUSSMS','AS_MAINSTATUSSMS','WIN_PAGE','TabPage','UX_ASCOSTEL.AS_MAINSTATUSSMS'),
  ('L2','M0209',9,'AS_MAINSTATUSSUM','AS_MAINSTATUSSUM','WIN_PAGE','TabPage','UX_ASCOSTEL.AS_MAINSTATUSSUM'),
  ('L2','M0210',10,'AS_MAINSTATUSURGENT','AS_MAINSTATUSURGENT','WIN_PAGE','TabPage','UX_ASCOSTEL.AS_MAINSTATUSURGENT'),
  ('L2','M0211',11,'AS_MAINTREATSUM','AS_MAINTREATSUM','WIN_PAGE','TabPage','UX_ASCOSTEL.AS_MAINTREATSUM'),
  ('L2','M0212',12,'AS_MAINTREAT_ANALYZE','AS_MAINTREAT_ANALYZE','WIN_PAGE','TabPage','UX_ASCOSTEL.AS_MAINTREAT_ANALYZE'),
  ('L2','M0213',13,'AS_MAINTREATCALC','AS_MAINTREATCALC','WIN_PAGE','TabPage','UX_ASCOSTEL.AS_MAINTREATCALC'),
  ('L2','M0214',14,'AS_MAINTREATCALCMATL','AS_MAINTREATCALCMATL','WIN_PAGE','TabPage','UX_ASCOSTEL.AS_MAINTREATCALCMATL'),
  ('L2','M0215',15,'AS_MAINTREATCALCOPER','AS_MAINTREATCALCOPER','WIN_PAGE','TabPage','UX_ASCOSTEL.AS_MAINTREATCALCOPER'),
  ('L2','M0216',16,'AS_MPART_ANALYZE','AS_MPART_ANALYZE','WIN_PAGE','TabPage','UX_ASCOSTEL.AS_MPART_ANALYZE'),
  ('L2','M0217',17,'BASE_CODE_CALLETO','BASE_CODE_CALLETO','WIN_PAGE','TabPage','UX_ASCOSTEL.BASE_CODE_CALLETO'),
  ('L2','M0218',18,'BASE_REPAIR_PRICE','BASE_REPAIR_PRICE','WIN_PAGE','TabPage','UX_ASCOSTEL.BASE_REPAIR_PRICE'),
  ('L2','M0219',19,'AS_MAINTREATCALC_CLOSE','AS_MAINTREATCALC_CLOSE','WIN_PAGE','TabPage','UX_ZALTADOR.AS_MAINTREATCALC_CLOSE'),
  ('L1','M03',3,'부품/재고','부품/재고','MENU','No',''),
  ('L2','M0301',1,'M_PART_INV_IN','M_PART_INV_IN','WIN_PAGE','TabPage','UX_ASCOSTEL.M_PART_INV_IN'),
  ('L2','M0302',2,'M_PART_INV_ONHAND','M_PART_INV_ONHAND','WIN_PAGE','TabPage','UX_ASCOSTEL.M_PART_INV_ONHAND'),
  ('L2','M0303',3,'M_PART_INV_ONHANDALL','M_PART_INV_ONHANDALL','WIN_PAGE','TabPage','UX_ASCOSTEL.M_PART_INV_ONHANDALL'),
  ('L2','M0304',4,'M_PART_REQ','M_PART_REQ','WIN_PAGE','TabPage','UX_ASCOSTEL.M_PART_REQ'),
  ('L2','M0305',5,'M_PART_REQ_R','M_PART_REQ_R','WIN_PAGE','TabPage','UX_ASCOSTEL.M_PART_REQ_R'),
  ('L2','M0306',6,'M_PART_REQTREAT','M_PART_REQTREAT','WIN_PAGE','TabPage','UX_ASCOSTEL.M_PART_REQTREAT'),
  ('L2','M0307',7,'M_PART_REQTREAT_R','M_PART_REQTREAT_R','WIN_PAGE','TabPage','UX_ASCOSTEL.M_PART_REQTREAT_R'),
  ('L2','M0308',8,'M_PART_REQTREATSTATUS','M_PART_REQTREATSTATUS','WIN_PAGE','TabPage','UX_ASCOSTEL.M_PART_REQTREATSTATUS'),
  ('L2','M0309',9,'M_PART_REQTREATSTATUS_R','M_PART_REQTREATSTATUS_R','WIN_PAGE','TabPage','UX_ASCOSTEL.M_PART_REQTREATSTATUS_R'),
  ('L2','M0310',10,'M_PART_REQTREATSTATUS_S','M_PART_REQTREATSTATUS_S','WIN_PAGE','TabPage','UX_ASCOSTEL.M_PART_REQTREATSTATUS_S'),
  ('L2','M0311',11,'M_PART_INV_OUT','M_PART_INV_OUT','WIN_PAGE','TabPage','UX_ZALTADOR.M_PART_INV_OUT'),
  ('L2','M0312',12,'M_PART_INV_PRICE','M_PART_INV_PRICE','WIN_PAGE','TabPage','UX_ZALTADOR.M_PART_INV_PRICE'),
  ('L2','M0313',13,'M_PART_INV_SUBUL','M_PART_INV_SUBUL','WIN_PAGE','TabPage','UX_ZALTADOR.M_PART_INV_SUBUL'),
  ('L2','M0314',14,'M_PART_MOVE','M_PART_MOVE','WIN_PAGE','TabPage','UX_ZALTADOR.M_PART_MOVE'),
  ('L2','M0315',15,'M_PART_REQCONFIRM','M_PART_REQCONFIRM','WIN_PAGE','TabPage','UX_ZALTADOR.M_PART_REQCONFIRM'),
  ('L2','M0316',16,'M_PART_REQCONFIRM_R','M_PART_REQCONFIRM_R','WIN_PAGE','TabPage','UX_ZALTADOR.M_PART_REQCONFIRM_R'),
  ('L1','M04',4,'점검','점검','MENU','No',''),
  ('L2','M0401',1,'UTIL_CHECK_CONTRACT','UTIL_CHECK_CONTRACT','WIN_PAGE','TabPage','UX_CHECK.UTIL_CHECK_CONTRACT'),
  ('L2','M0402',2,'UTIL_CHECK_CONTRACT_D','UTIL_CHECK_CONTRACT_D','WIN_PAGE','TabPage','UX_CHECK.UTIL_CHECK_CONTRACT_D'),
  ('L2','M0403',3,'CHECK_ACTION','CHECK_ACTION','WIN_PAGE','TabPage','UX_CHECK.CHECK_ACTION'),
  ('L2','M0404',4,'CHECK_ACTION_APPROVE','CHECK_ACTION_APPROVE','WIN_PAGE','TabPage','UX_CHECK.CHECK_ACTION_APPROVE'),
  ('L2','M0406',6,'UTIL_CHECK_NG_STAT','UTIL_CHECK_NG_STAT','WIN_PAGE','TabPage','UX_CHECK.UTIL_CHECK_NG_STAT'),
  ('L2','M0407',7,'UTIL_CHECK_REPORT_MONTHLY','UTIL_CHECK_REPORT_MONTHLY','WIN_PAGE','TabPage','UX_CHECK.UTIL_CHECK_REPORT_MONTHLY'),
  ('L1','M05',5,'시스템','시스템','MENU','No',''),
  ('L2','M0501',1,'COM_USER_MGM','COM_USER_MGM','WIN_PAGE','TabPage','UX_ZALTADOR.COM_USER_MGM'),
  ('L2','M0502',2,'COM_CODE_GROUP','COM_CODE_GROUP','WIN_PAGE','TabPage','UX_COM.COM_CODE_GROUP'),
  ('L2','M0503',3,'COM_CODE_CHILD','COM_CODE_CHILD','WIN_PAGE','TabPage','UX_COM.COM_CODE_CHILD'),
  ('L2','M0504',4,'COM_CONFIG','COM_CONFIG','WIN_PAGE','TabPage','UX_COM.COM_CONFIG'),
  ('L2','M0505',5,'COM_SYS_MENU','COM_SYS_MENU','WIN_PAGE','TabPage','UX_COM.COM_SYS_MENU'),
  ('L2','M0506',6,'COM_GRP_MENU','COM_GRP_MENU','WIN_PAGE','TabPage','UX_COM.COM_GRP_MENU'),
  ('L2','M0507',7,'COM_IP_BASE','COM_IP_BASE','WIN_PAGE','TabPage','UX_COM.COM_IP_BASE'),
  ('L2','M0508',8,'COM_NOTICE_READ','COM_NOTICE_READ','WIN_PAGE','TabPage','UX_COM.COM_NOTICE_READ'),
  ('L2','M0509',9,'NUMBERING_RULE','NUMBERING_RULE','WIN_PAGE','TabPage','UX_COM.NUMBERING_RULE'),
  ('L2','M0510',10,'NUMBERING_RULE_SIMPLE','NUMBERING_RULE_SIMPLE','WIN_PAGE','TabPage','UX_COM.NUMBERING_RULE_SIMPLE'),
  ('L2','M0511',11,'TABLE_LAYOUT_REPORT','TABLE_LAYOUT_REPORT','WIN_PAGE','TabPage','UX_COM.TABLE_LAYOUT_REPORT'),
  ('L2','M0512',12,'DATABASE_STRUCT_SYNC','DATABASE_STRUCT_SYNC','WIN_PAGE','TabPage','UX_COM.DATABASE_STRUCT_SYNC');
INSERT INTO TB_IMCS_SYS_MENU_GRP (GRP_ID, MENU_ID, CRUD, INSRT_RESNO) SELECT 'AU10', MENU_ID, 'Y', 'admin' FROM TB_IMCS_SYS_MENU WHERE MENU_ID = 'M' OR MENU_ID LIKE 'M01%' OR MENU_ID LIKE 'M02%' OR MENU_ID LIKE 'M03%' OR MENU_ID LIKE 'M04%' OR MENU_ID LIKE 'M05%';
INSERT INTO TB_IMCS_SYS_MENU_GRP (GRP_ID, MENU_ID, CRUD, INSRT_RESNO) SELECT 'AU20', MENU_ID, 'Y', 'admin' FROM TB_IMCS_SYS_MENU WHERE MENU_ID = 'M' OR MENU_ID LIKE 'M01%' OR MENU_ID LIKE 'M02%' OR MENU_ID LIKE 'M03%' OR MENU_ID LIKE 'M04%';
INSERT INTO TB_IMCS_SYS_MENU_GRP (GRP_ID, MENU_ID, CRUD, INSRT_RESNO) SELECT 'AU30', MENU_ID, 'Y', 'admin' FROM TB_IMCS_SYS_MENU WHERE MENU_ID = 'M' OR MENU_ID LIKE 'M02%' OR MENU_ID LIKE 'M03%';
INSERT INTO TB_IMCS_SYS_MENU_GRP (GRP_ID, MENU_ID, CRUD, INSRT_RESNO) SELECT 'AU40', MENU_ID, 'Y', 'admin' FROM TB_IMCS_SYS_MENU WHERE MENU_ID = 'M' OR MENU_ID LIKE 'M02%' OR MENU_ID LIKE 'M03%';
INSERT INTO TB_IMCS_SYS_MENU_GRP (GRP_ID, MENU_ID, CRUD, INSRT_RESNO) SELECT 'AU50', MENU_ID, 'Y', 'admin' FROM TB_IMCS_SYS_MENU WHERE MENU_ID = 'M' OR MENU_ID LIKE 'M02%';
INSERT INTO TB_IMCS_SYS_MENU_GRP (GRP_ID, MENU_ID, CRUD, INSRT_RESNO) SELECT 'AU70', MENU_ID, 'Y', 'admin' FROM TB_IMCS_SYS_MENU WHERE MENU_ID = 'M' OR MENU_ID LIKE 'M04%';
-- COM_CONFIG lists the codes of the 'Config' code groups and opens at the second group
INSERT INTO TB_IMCS_CODE_GROUP (G_CD, G_NM, G_NM_EN, GROUP_TYPE, PARENT_G_CD, VALID_YN, INSRT_RESNO) VALUES
  ('ConfigSystem', '시스템 설정', 'System settings', 'Config', '', 'Y', 'admin'), ('ConfigWork', '업무 설정', 'Work settings', 'Config', '', 'Y', 'admin');
INSERT INTO TB_IMCS_CODE (G_CD, S_CD, S_NM, S_NM_EN, VALID_YN, CODE_TYPE, DISP_SEQ, PARENT_S_CD, VAR_VALUE, INT_VALUE, UNIT_DC, INSRT_RESNO) VALUES
  ('ConfigSystem', 'PAGE_ROWS', '조회 건수', 'Rows per query', 'Y', 'Config', 1, '', '', 1000, '건', 'admin'),
  ('ConfigWork', 'CLOSE_DAY', '마감일', 'Closing day', 'Y', 'Config', 1, '', '', 25, '일', 'admin');
