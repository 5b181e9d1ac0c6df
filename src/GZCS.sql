-- 工资套改测算的数据库：表结构和标准数据。生成时由 sqlite3 建成 GZCS.db（见 GZCSUtil.csproj）。
-- 职务工资、事业岗位工资为2006年标准的数额；其余数额为保持表内高低顺序的示意值：
-- 职务、级别、档次、岗位、薪级越高，工资越多；套改表按任职年限、套改年限逐段升高。

CREATE TABLE GB_GZCHGBZ_TG (TGBZLB TEXT, zwlb TEXT, RZNXlow INTEGER, RZNXhigh INTEGER, TGNXlow INTEGER, TGNXhigh INTEGER, TGHJB TEXT);
CREATE TABLE SY_XJGZTGB_TG (RWLB TEXT, GWDJ TEXT, RZNXlow INTEGER, RZNXhigh INTEGER, TGNXlow INTEGER, TGNXhigh INTEGER, GZDJ INTEGER);
CREATE TABLE GB_XLYRYGZBZ (whcd TEXT, XDJZW TEXT, XDJJB INTEGER, XDJDC INTEGER, SYQGZ TEXT, JG_DJZW TEXT, JG_DJGWDC INTEGER, JG_XTQGZ TEXT, JG_SLQGZ TEXT, PG_DJZW TEXT, PG_DJXJ INTEGER, PG_XTQGZ TEXT, PG_SLQGZ TEXT);
CREATE TABLE SY_XLYRYGZBZ (whcd TEXT, GL_DJGW TEXT, JS_DJGW TEXT, XDJXJ INTEGER, SYQGZ TEXT, JG_DJGW TEXT, JG_DJXJ INTEGER, JG_XTQGZ TEXT, JG_SLQGZ TEXT, PG_DJGW TEXT, PG_DJXJ INTEGER, PG_XTQGZ TEXT, PG_SLQGZ TEXT);
CREATE TABLE GB_JBGZBZ (JB INTEGER, DC INTEGER, GZ INTEGER);
CREATE TABLE GB_ZWBZ (ZWLB TEXT, LDZW INTEGER, FLDZW INTEGER);
CREATE TABLE gb_gqgzbz (jsdj TEXT, dc INTEGER, gwgz INTEGER);
CREATE TABLE SY_XJGZBZ (XJ INTEGER, GLXJGZ INTEGER, GQXJGZ INTEGER);
CREATE TABLE SY_GWGZBZ (ZYJSGW TEXT, GWGZ INTEGER);

CREATE TABLE tbGGINfo (fRYID INTEGER PRIMARY KEY, fViewID INTEGER, fName TEXT, fRYSF TEXT, fRXZJ TEXT, fRXZYear INTEGER, fRXZJAdd INTEGER, fRXZJSub INTEGER, fRXZNX INTEGER, fRDZJ TEXT, fRDJJYear INTEGER, fRDZJAdd INTEGER, fRDZJSub INTEGER, fRDZNX INTEGER, fCGYear INTEGER, fCGMonth INTEGER, fQXSJ TEXT, fHaveSYQ INTEGER, fIsTG INTEGER, fBCZNX INTEGER, fDZXXNX INTEGER, fTGNX INTEGER, fWHCD TEXT, fSFLD INTEGER, fSFJH INTEGER, fTGJG1 TEXT, fTGJG1GZ INTEGER, fTGJG2 TEXT, fTGJG2GZ INTEGER, fTGJG3 TEXT, fTGJG3GZ INTEGER, fTGJG TEXT, fTGType TEXT, fTGGZ INTEGER);
CREATE TABLE tbZJBD (fRYID INTEGER NOT NULL, fRZDate TEXT, fZJ TEXT, fSFLD INTEGER, fSFJH INTEGER, fReason TEXT);
CREATE TABLE tbJBBD (fRYID INTEGER NOT NULL, fHJDate TEXT, fAddOrSub TEXT, fAddSubValue INTEGER, fJBOrDC TEXT, fReason TEXT);
CREATE TABLE tbXLBD (fRYID INTEGER NOT NULL, fXLDate TEXT, fXLName TEXT);
CREATE TABLE tbNDKH (fRYID INTEGER NOT NULL, fYear INTEGER, fKHJG TEXT);
CREATE TABLE tbCSJG (fRYID INTEGER NOT NULL, fQXDate TEXT, fReason TEXT, fZJ TEXT, fJB INTEGER, fDC INTEGER, fZWGZ INTEGER, fJBGZ INTEGER, fPer10 INTEGER, fJBQKNF INTEGER, fDCQKNF INTEGER, fMemo TEXT);

-- 生成数据用的临时表：0..150 的整数；公务员职务的最高、最低级别；事业岗位的起点薪级；机关工人技术等级的序号
CREATE TEMP TABLE n (i INTEGER);
INSERT INTO n WITH RECURSIVE c(i) AS (SELECT 0 UNION ALL SELECT i + 1 FROM c WHERE i < 150) SELECT i FROM c;
CREATE TEMP TABLE gwyzw (zwlb TEXT, hi INTEGER, lo INTEGER);
INSERT INTO gwyzw VALUES ('省部级正职', 4, 8), ('省部级副职', 6, 10), ('厅局级正职', 8, 13), ('厅局级副职', 10, 15), ('县处级正职', 12, 18),
  ('县处级副职', 14, 20), ('乡科级正职', 16, 22), ('乡科级副职', 17, 24), ('科员', 18, 26), ('办事员', 19, 27);
CREATE TEMP TABLE syzw (rwlb TEXT, gwdj TEXT, qd INTEGER);
INSERT INTO syzw VALUES ('GL', '一级职员岗位', 46), ('GL', '二级职员岗位', 39), ('GL', '三级职员岗位', 31), ('GL', '四级职员岗位', 26),
  ('GL', '五级职员岗位', 21), ('GL', '六级职员岗位', 17), ('GL', '七级职员岗位', 12), ('GL', '八级职员岗位', 8), ('GL', '九级职员岗位', 4),
  ('GL', '十级职员岗位', 1), ('JS', '一级专业技术岗位', 38), ('JS', '二级专业技术岗位', 31), ('JS', '三级专业技术岗位', 25),
  ('JS', '四级专业技术岗位', 22), ('JS', '五级专业技术岗位', 20), ('JS', '六级专业技术岗位', 18), ('JS', '七级专业技术岗位', 16),
  ('JS', '八级专业技术岗位', 14), ('JS', '九级专业技术岗位', 12), ('JS', '十级专业技术岗位', 11), ('JS', '十一级专业技术岗位', 9),
  ('JS', '十二级专业技术岗位', 8), ('JS', '十三级专业技术岗位', 1), ('GQ', '技术工一级', 26), ('GQ', '技术工二级', 20),
  ('GQ', '技术工三级', 14), ('GQ', '技术工四级', 8), ('GQ', '技术工五级', 2), ('GQ', '普通工', 1);
CREATE TEMP TABLE jsdj (jsdj TEXT, xh INTEGER);
INSERT INTO jsdj VALUES ('普通工', 0), ('初级工', 1), ('中级工', 2), ('高级工', 3), ('技师', 4), ('高级技师', 5);

-- 公务员套改表：任职年限每2年升1级（不超过该职务的最高级别），套改年限每4年升1档，结果为"级别.档次"
INSERT INTO GB_GZCHGBZ_TG SELECT 'GWY', z.zwlb, 2 * r.i + 1, 2 * r.i + 2, 4 * t.i + 1, 4 * t.i + 4, max(z.hi, z.lo - r.i) || '.' || (t.i + 1)
  FROM gwyzw z, n r, n t WHERE r.i < 50 AND t.i < 25;
-- 机关技术工人套改表：任职年限、套改年限每3年各升1个岗位（档次）
INSERT INTO GB_GZCHGBZ_TG SELECT 'JGJG', j.jsdj, 3 * r.i + 1, 3 * r.i + 3, 3 * t.i + 1, 3 * t.i + 3, 1 + r.i + t.i
  FROM jsdj j, n r, n t WHERE j.xh > 0 AND r.i < 33 AND t.i < 33;
-- 机关普通工人套改表：套改年限每2年升1个岗位（档次）
INSERT INTO GB_GZCHGBZ_TG SELECT 'JGPG', '普通工', 1, 99, 2 * t.i + 1, 2 * t.i + 2, 1 + t.i FROM n t WHERE t.i < 50;
CREATE INDEX ix_GB_GZCHGBZ_TG ON GB_GZCHGBZ_TG (TGBZLB, zwlb);

-- 事业单位套改表：自岗位的起点薪级起，任职年限每5年、套改年限每3年各升1个薪级
INSERT INTO SY_XJGZTGB_TG SELECT z.rwlb, z.gwdj, 5 * r.i + 1, 5 * r.i + 5, 3 * t.i + 1, 3 * t.i + 3, z.qd + r.i + t.i
  FROM syzw z, n r, n t WHERE r.i < 20 AND t.i < 34;
CREATE INDEX ix_SY_XJGZTGB_TG ON SY_XJGZTGB_TG (RWLB, GWDJ);

-- 公务员级别工资：27级，每级40档
INSERT INTO GB_JBGZBZ SELECT 27 - g.i, d.i + 1, 290 + 30 * g.i + 5 * g.i * (g.i - 1) + d.i * (15 + 5 * g.i) FROM n g, n d WHERE g.i < 27 AND d.i < 40;
-- 机关工人岗位工资：每个技术等级100个岗位（档次）
INSERT INTO gb_gqgzbz SELECT j.jsdj, d.i + 1, 350 + 70 * j.xh + d.i * (12 + 3 * j.xh) FROM jsdj j, n d WHERE d.i < 100;
-- 事业单位薪级工资：150个薪级，管理和专业技术人员、工人同一标准
INSERT INTO SY_XJGZBZ SELECT i + 1, 80 + 11 * i + i * (i - 1) / 4, 80 + 11 * i + i * (i - 1) / 4 FROM n WHERE i < 150;

-- 公务员职务工资（领导职务，非领导职务）
INSERT INTO GB_ZWBZ VALUES ('省部级正职', 2510, 2510), ('省部级副职', 1900, 1900), ('厅局级正职', 1410, 1290), ('厅局级副职', 1080, 990),
  ('县处级正职', 830, 760), ('县处级副职', 640, 590), ('乡科级正职', 510, 480), ('乡科级副职', 430, 410), ('科员', 380, 380), ('办事员', 340, 340);
-- 事业单位岗位工资
INSERT INTO SY_GWGZBZ VALUES ('一级职员岗位', 2750), ('二级职员岗位', 2150), ('三级职员岗位', 1640), ('四级职员岗位', 1305), ('五级职员岗位', 1045),
  ('六级职员岗位', 850), ('七级职员岗位', 720), ('八级职员岗位', 640), ('九级职员岗位', 590), ('十级职员岗位', 550),
  ('一级专业技术岗位', 2800), ('二级专业技术岗位', 1900), ('三级专业技术岗位', 1630), ('四级专业技术岗位', 1420), ('五级专业技术岗位', 1180),
  ('六级专业技术岗位', 1040), ('七级专业技术岗位', 930), ('八级专业技术岗位', 780), ('九级专业技术岗位', 730), ('十级专业技术岗位', 680),
  ('十一级专业技术岗位', 620), ('十二级专业技术岗位', 590), ('十三级专业技术岗位', 550),
  ('技术工一级', 830), ('技术工二级', 690), ('技术工三级', 615), ('技术工四级', 575), ('技术工五级', 545), ('普通工', 540);

-- 机关新录用人员：公务员定级职务、级别、档次、试用期工资；技术工人、普通工人的定级岗位及学徒期、熟练期工资
INSERT INTO GB_XLYRYGZBZ VALUES
  ('文盲或半文盲', '办事员', 27, 1, '460', '初级工', 1, '380', '420', '普通工', 1, '360', '400'),
  ('小学', '办事员', 27, 1, '460', '初级工', 1, '380', '420', '普通工', 1, '360', '400'),
  ('初中', '办事员', 27, 1, '460', '初级工', 1, '380', '420', '普通工', 2, '360', '400'),
  ('职业初中', '办事员', 27, 1, '460', '初级工', 2, '390', '430', '普通工', 2, '360', '400'),
  ('普通高中', '办事员', 27, 1, '480', '初级工', 2, '390', '430', '普通工', 3, '370', '410'),
  ('职业高中', '办事员', 27, 1, '480', '初级工', 3, '400', '440', '普通工', 3, '370', '410'),
  ('技工学校', '办事员', 27, 1, '480', '初级工', 3, '400', '440', '普通工', 3, '370', '410'),
  ('中等专科', '办事员', 27, 2, '500', '初级工', 3, '400', '440', '普通工', 3, '370', '410'),
  ('大学专科', '办事员', 26, 1, '550', '初级工', 4, '420', '460', '普通工', 4, '380', '420'),
  ('大学本科', '科员', 24, 1, '600', '初级工', 5, '440', '480', '普通工', 5, '390', '430'),
  ('双学士', '科员', 24, 2, '640', '初级工', 5, '440', '480', '普通工', 5, '390', '430'),
  ('研究生班', '科员', 24, 2, '640', '初级工', 5, '440', '480', '普通工', 5, '390', '430'),
  ('硕士研究生', '科员', 23, 1, '680', '初级工', 6, '460', '500', '普通工', 6, '400', '440'),
  ('博士研究生', '乡科级副职', 21, 1, '800', '初级工', 6, '460', '500', '普通工', 6, '400', '440');
-- 事业新录用人员：管理、专业技术人员的定级岗位、薪级、试用期工资；技术工人、普通工人的定级岗位、薪级及学徒期、熟练期工资
INSERT INTO SY_XLYRYGZBZ VALUES
  ('文盲或半文盲', '十级职员岗位', '十三级专业技术岗位', 1, '460', '技术工五级', 2, '380', '420', '普通工', 1, '360', '400'),
  ('小学', '十级职员岗位', '十三级专业技术岗位', 1, '460', '技术工五级', 2, '380', '420', '普通工', 1, '360', '400'),
  ('初中', '十级职员岗位', '十三级专业技术岗位', 1, '460', '技术工五级', 2, '380', '420', '普通工', 2, '360', '400'),
  ('职业初中', '十级职员岗位', '十三级专业技术岗位', 1, '460', '技术工五级', 2, '390', '430', '普通工', 2, '360', '400'),
  ('普通高中', '十级职员岗位', '十三级专业技术岗位', 2, '480', '技术工五级', 3, '390', '430', '普通工', 3, '370', '410'),
  ('职业高中', '十级职员岗位', '十三级专业技术岗位', 2, '480', '技术工五级', 3, '400', '440', '普通工', 3, '370', '410'),
  ('技工学校', '十级职员岗位', '十三级专业技术岗位', 2, '480', '技术工五级', 4, '400', '440', '普通工', 3, '370', '410'),
  ('中等专科', '十级职员岗位', '十三级专业技术岗位', 3, '500', '技术工五级', 4, '400', '440', '普通工', 3, '370', '410'),
  ('大学专科', '九级职员岗位', '十二级专业技术岗位', 5, '550', '技术工五级', 5, '420', '460', '普通工', 4, '380', '420'),
  ('大学本科', '九级职员岗位', '十二级专业技术岗位', 7, '600', '技术工五级', 6, '440', '480', '普通工', 5, '390', '430'),
  ('双学士', '九级职员岗位', '十二级专业技术岗位', 9, '640', '技术工五级', 6, '440', '480', '普通工', 5, '390', '430'),
  ('研究生班', '九级职员岗位', '十二级专业技术岗位', 9, '640', '技术工五级', 6, '440', '480', '普通工', 5, '390', '430'),
  ('硕士研究生', '八级职员岗位', '十一级专业技术岗位', 11, '680', '技术工五级', 7, '460', '500', '普通工', 6, '400', '440'),
  ('博士研究生', '七级职员岗位', '十级专业技术岗位', 14, '800', '技术工五级', 7, '460', '500', '普通工', 6, '400', '440');
