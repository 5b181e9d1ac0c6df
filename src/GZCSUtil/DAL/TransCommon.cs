/*
 * Turns one person's records into hand-built SQL text and runs each batch through
 * DbHelperOleDb.ExecuteSqlTran. A person has a main tbGGINfo row plus lists of rows for tbZJBD,
 * tbJBBD, tbXLBD, tbNDKH and tbCSJG, all tied together by fRYID. AddRY, DelRY and the two UpdateRY
 * overloads each collect their statements in an ArrayList in a fixed order, execute the whole list
 * in one call, and report a bool, turning any exception from that call into false. The private
 * GetSqlStrInsert overloads and GetSqlStrUpdate produce the statement text: text values pass
 * through EscapeSql and are quoted, numbers are written bare, and booleans become 1 or 0. The
 * class keeps no state between calls.
 */
using System;
using System.Text;
using System.Data.OleDb;
using Maticsoft.DBUtility;
using Maticsoft.Model;
using System.Collections;
using System.Collections.Generic;
namespace GZCSUtil.DAL
{
    /// <summary>
    /// 数据访问类:TransCommon
    /// </summary>
    public class TransCommon
    {
        public TransCommon()
        { }
        /// <summary>
        /// Inserts a new person as one batch: the main row first, then the rows of each list in the
        /// order tbZJBD, tbJBBD, tbXLBD, tbNDKH, tbCSJG. An empty list adds no statement for its
        /// table. Each child statement takes fRYID from its own model, and nothing here copies
        /// modelGGInfo.fRYID into the children, so the caller must give them the same id for DelRY
        /// and UpdateRY to find them later.
        /// </summary>
        public bool AddRY(tbGGINfo modelGGInfo, List<tbZJBD> modelZJBDList, List<tbJBBD> modelJBBDList, List<tbXLBD> modelXLBDList, List<tbNDKH> modelNDKHList, List<tbCSJG> modelCSJGList)
        {
            // Holds the statements as plain strings, and ExecuteSqlTran receives them in exactly
            // the order they are added here.
            ArrayList arrayList = new ArrayList();

            // The main row's statement is added before any child statement of the same person.
            string sqlStr = GetSqlStrInsert(modelGGInfo);
            arrayList.Add(sqlStr);

            // A null list throws NullReferenceException here, outside the try block, so the caller
            // gets the exception rather than false.
            foreach (var item in modelZJBDList)
            {
                sqlStr = GetSqlStrInsert(item);
                arrayList.Add(sqlStr);
            }

            foreach (var item in modelJBBDList)
            {
                sqlStr = GetSqlStrInsert(item);
                arrayList.Add(sqlStr);
            }

            foreach (var item in modelXLBDList)
            {
                sqlStr = GetSqlStrInsert(item);
                arrayList.Add(sqlStr);
            }

            foreach (var item in modelNDKHList)
            {
                sqlStr = GetSqlStrInsert(item);
                arrayList.Add(sqlStr);
            }
            foreach (var item in modelCSJGList)
            {
                sqlStr = GetSqlStrInsert(item);
                arrayList.Add(sqlStr);
            }

            // Only execution is guarded: any exception from ExecuteSqlTran becomes false and its
            // message is discarded. Errors raised while building the text above still propagate,
            // such as a null list or a child model whose builder finds no non-null field.
            try
            {
                DbHelperOleDb.ExecuteSqlTran(arrayList);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 文本值中的单引号转义
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles every single quote so the value stays inside one quoted SQL literal; for
            // example A'B becomes A''B and is then written as 'A''B'. A null value would throw on
            // Replace, which is why every caller checks the field for null before calling this.
            return value.Replace("'", "''");
        }
        /// <summary>
        /// 语句操作参数
        /// </summary>
        private string GetSqlStrInsert(Maticsoft.Model.tbGGINfo model)
        {
            // Builds the column list and the value list side by side, so the nth name in
            // BuilderFiled always pairs with the nth value in BuilderValue. Every appended piece
            // ends with a comma, and the last comma of each list is trimmed at the end;
            // BuilderFront then joins both lists into one insert statement.
            StringBuilder BuilderFront = new StringBuilder();
            StringBuilder BuilderFiled = new StringBuilder();
            StringBuilder BuilderValue = new StringBuilder();
            // A nullable field is added only when it has a value. A null field is left out of the
            // statement entirely, so that column gets whatever the database gives an omitted
            // column, not an explicit null.
            if (model.fRYID != null)
            {
                BuilderFiled.Append("fRYID,");
                // Numeric-style fields are appended as their ToString() text without quotes.
                BuilderValue.Append(model.fRYID + ",");
            }
            if (model.fViewID != null)
            {
                BuilderFiled.Append("fViewID,");
                BuilderValue.Append(model.fViewID + ",");
            }
            if (model.fName != null)
            {
                BuilderFiled.Append("fName,");
                // Text fields are wrapped in single quotes after EscapeSql has doubled any quote
                // inside them.
                BuilderValue.Append("'" + EscapeSql(model.fName) + "',");
            }
            if (model.fRYSF != null)
            {
                BuilderFiled.Append("fRYSF,");
                BuilderValue.Append("'" + EscapeSql(model.fRYSF) + "',");
            }
            if (model.fRXZJ != null)
            {
                BuilderFiled.Append("fRXZJ,");
                BuilderValue.Append("'" + EscapeSql(model.fRXZJ) + "',");
            }
            if (model.fRXZYear != null)
            {
                BuilderFiled.Append("fRXZYear,");
                BuilderValue.Append(model.fRXZYear + ",");
            }
            if (model.fRXZJAdd != null)
            {
                BuilderFiled.Append("fRXZJAdd,");
                BuilderValue.Append(model.fRXZJAdd + ",");
            }
            if (model.fRXZJSub != null)
            {
                BuilderFiled.Append("fRXZJSub,");
                BuilderValue.Append(model.fRXZJSub + ",");
            }
            if (model.fRXZNX != null)
            {
                BuilderFiled.Append("fRXZNX,");
                BuilderValue.Append(model.fRXZNX + ",");
            }
            if (model.fRDZJ != null)
            {
                BuilderFiled.Append("fRDZJ,");
                BuilderValue.Append("'" + EscapeSql(model.fRDZJ) + "',");
            }
            if (model.fRDJJYear != null)
            {
                BuilderFiled.Append("fRDJJYear,");
                BuilderValue.Append(model.fRDJJYear + ",");
            }
            if (model.fRDZJAdd != null)
            {
                BuilderFiled.Append("fRDZJAdd,");
                BuilderValue.Append(model.fRDZJAdd + ",");
            }
            if (model.fRDZJSub != null)
            {
                BuilderFiled.Append("fRDZJSub,");
                BuilderValue.Append(model.fRDZJSub + ",");
            }
            if (model.fRDZNX != null)
            {
                BuilderFiled.Append("fRDZNX,");
                BuilderValue.Append(model.fRDZNX + ",");
            }
            if (model.fCGYear != null)
            {
                BuilderFiled.Append("fCGYear,");
                BuilderValue.Append(model.fCGYear + ",");
            }
            if (model.fCGMonth != null)
            {
                BuilderFiled.Append("fCGMonth,");
                BuilderValue.Append(model.fCGMonth + ",");
            }
            if (model.fQXSJ != null)
            {
                BuilderFiled.Append("fQXSJ,");
                // fQXSJ is converted with ToString() and then quoted, so the stored text is
                // whatever that conversion produces.
                BuilderValue.Append("'" + EscapeSql(model.fQXSJ.ToString()) + "',");
            }
            // The four boolean fields fHaveSYQ, fIsTG, fSFLD and fSFJH are always written, as 1
            // for true and 0 for false. Because of them this column list is never empty, so the
            // trim below always has a comma to remove.
            BuilderFiled.Append("fHaveSYQ,");
            BuilderValue.Append((model.fHaveSYQ ? 1 : 0) + ",");
            BuilderFiled.Append("fIsTG,");
            BuilderValue.Append((model.fIsTG ? 1 : 0) + ",");
            if (model.fBCZNX != null)
            {
                BuilderFiled.Append("fBCZNX,");
                BuilderValue.Append(model.fBCZNX + ",");
            }
            if (model.fDZXXNX != null)
            {
                BuilderFiled.Append("fDZXXNX,");
                BuilderValue.Append(model.fDZXXNX + ",");
            }
            if (model.fTGNX != null)
            {
                BuilderFiled.Append("fTGNX,");
                BuilderValue.Append(model.fTGNX + ",");
            }
            if (model.fWHCD != null)
            {
                BuilderFiled.Append("fWHCD,");
                BuilderValue.Append("'" + EscapeSql(model.fWHCD) + "',");
            }
            BuilderFiled.Append("fSFLD,");
            BuilderValue.Append((model.fSFLD ? 1 : 0) + ",");
            BuilderFiled.Append("fSFJH,");
            BuilderValue.Append((model.fSFJH ? 1 : 0) + ",");
            if (model.fTGJG1 != null)
            {
                BuilderFiled.Append("fTGJG1,");
                BuilderValue.Append("'" + EscapeSql(model.fTGJG1) + "',");
            }
            if (model.fTGJG1GZ != null)
            {
                BuilderFiled.Append("fTGJG1GZ,");
                BuilderValue.Append(model.fTGJG1GZ + ",");
            }
            if (model.fTGJG2 != null)
            {
                BuilderFiled.Append("fTGJG2,");
                BuilderValue.Append("'" + EscapeSql(model.fTGJG2) + "',");
            }
            if (model.fTGJG2GZ != null)
            {
                BuilderFiled.Append("fTGJG2GZ,");
                BuilderValue.Append(model.fTGJG2GZ + ",");
            }
            if (model.fTGJG3 != null)
            {
                BuilderFiled.Append("fTGJG3,");
                BuilderValue.Append("'" + EscapeSql(model.fTGJG3) + "',");
            }
            if (model.fTGJG3GZ != null)
            {
                BuilderFiled.Append("fTGJG3GZ,");
                BuilderValue.Append(model.fTGJG3GZ + ",");
            }
            if (model.fTGJG != null)
            {
                BuilderFiled.Append("fTGJG,");
                BuilderValue.Append("'" + EscapeSql(model.fTGJG) + "',");
            }
            if (model.fTGType != null)
            {
                BuilderFiled.Append("fTGType,");
                BuilderValue.Append("'" + EscapeSql(model.fTGType) + "',");
            }
            if (model.fTGGZ != null)
            {
                BuilderFiled.Append("fTGGZ,");
                BuilderValue.Append(model.fTGGZ + ",");
            }

            // Worked example: fRYID 5, fName A'B, every other nullable field null and all four
            // flags false give insert into tbGGINfo(fRYID,fName,fHaveSYQ,fIsTG,fSFLD,fSFJH) values
            // (5,'A''B',0,0,0,0).
            BuilderFront.Append("insert into tbGGINfo(");
            // Remove(Length - 1) drops the comma left by the last appended field. The same trim is
            // applied to the value list two lines below.
            BuilderFront.Append(BuilderFiled.ToString().Remove(BuilderFiled.Length - 1));
            BuilderFront.Append(")");
            BuilderFront.Append(" values (");
            BuilderFront.Append(BuilderValue.ToString().Remove(BuilderValue.Length - 1));
            BuilderFront.Append(")");
            return BuilderFront.ToString();
        }
        /// <summary>
        /// 语句操作参数
        /// </summary>
        private string GetSqlStrInsert(Maticsoft.Model.tbZJBD model)
        {
            // Follows the same pattern as the tbGGINfo insert. Because fSFLD and fSFJH are always
            // written, this statement always has at least those two columns, and the trim never
            // meets an empty builder.
            StringBuilder BuilderFront = new StringBuilder();
            StringBuilder BuilderFiled = new StringBuilder();
            StringBuilder BuilderValue = new StringBuilder();
            if (model.fRYID != null)
            {
                BuilderFiled.Append("fRYID,");
                BuilderValue.Append(model.fRYID + ",");
            }
            if (model.fRZDate != null)
            {
                BuilderFiled.Append("fRZDate,");
                BuilderValue.Append("'" + EscapeSql(model.fRZDate) + "',");
            }
            if (model.fZJ != null)
            {
                BuilderFiled.Append("fZJ,");
                BuilderValue.Append("'" + EscapeSql(model.fZJ) + "',");
            }
            // The flags are written as 1 or 0 whatever the other fields hold, so they sit between
            // fZJ and fReason in the column order.
            BuilderFiled.Append("fSFLD,");
            BuilderValue.Append((model.fSFLD ? 1 : 0) + ",");
            BuilderFiled.Append("fSFJH,");
            BuilderValue.Append((model.fSFJH ? 1 : 0) + ",");
            if (model.fReason != null)
            {
                BuilderFiled.Append("fReason,");
                BuilderValue.Append("'" + EscapeSql(model.fReason) + "',");
            }
            // Example: fRYID 5, fZJ B, fRZDate and fReason null, and both flags true give insert
            // into tbZJBD(fRYID,fZJ,fSFLD,fSFJH) values (5,'B',1,1).
            BuilderFront.Append("insert into tbZJBD(");
            BuilderFront.Append(BuilderFiled.ToString().Remove(BuilderFiled.Length - 1));
            BuilderFront.Append(")");
            BuilderFront.Append(" values (");
            BuilderFront.Append(BuilderValue.ToString().Remove(BuilderValue.Length - 1));
            BuilderFront.Append(")");
            return BuilderFront.ToString();
        }

        /// <summary>
        /// 语句操作参数
        /// </summary>
        private string GetSqlStrInsert(Maticsoft.Model.tbJBBD model)
        {
            // Every field here is behind a null check. If all of them are null, both builders stay
            // empty, and the Remove(Length - 1) below is called with -1 and throws
            // ArgumentOutOfRangeException while AddRY or UpdateRY is still building its batch,
            // before anything is executed.
            StringBuilder BuilderFront = new StringBuilder();
            StringBuilder BuilderFiled = new StringBuilder();
            StringBuilder BuilderValue = new StringBuilder();
            if (model.fRYID != null)
            {
                BuilderFiled.Append("fRYID,");
                BuilderValue.Append(model.fRYID + ",");
            }
            if (model.fHJDate != null)
            {
                BuilderFiled.Append("fHJDate,");
                BuilderValue.Append("'" + EscapeSql(model.fHJDate) + "',");
            }
            if (model.fAddOrSub != null)
            {
                BuilderFiled.Append("fAddOrSub,");
                BuilderValue.Append("'" + EscapeSql(model.fAddOrSub) + "',");
            }
            if (model.fAddSubValue != null)
            {
                BuilderFiled.Append("fAddSubValue,");
                // fAddSubValue is written bare, while fHJDate, fAddOrSub, fJBOrDC and fReason are
                // quoted text.
                BuilderValue.Append(model.fAddSubValue + ",");
            }
            if (model.fJBOrDC != null)
            {
                BuilderFiled.Append("fJBOrDC,");
                BuilderValue.Append("'" + EscapeSql(model.fJBOrDC) + "',");
            }
            if (model.fReason != null)
            {
                BuilderFiled.Append("fReason,");
                BuilderValue.Append("'" + EscapeSql(model.fReason) + "',");
            }
            // Example: fRYID 5, fAddOrSub A and fAddSubValue 2 with the rest null give insert into
            // tbJBBD(fRYID,fAddOrSub,fAddSubValue) values (5,'A',2).
            BuilderFront.Append("insert into tbJBBD(");
            BuilderFront.Append(BuilderFiled.ToString().Remove(BuilderFiled.Length - 1));
            BuilderFront.Append(")");
            BuilderFront.Append(" values (");
            BuilderFront.Append(BuilderValue.ToString().Remove(BuilderValue.Length - 1));
            BuilderFront.Append(")");
            return BuilderFront.ToString();
        }

        /// <summary>
        /// 语句操作参数
        /// </summary>
        private string GetSqlStrInsert(Maticsoft.Model.tbXLBD model)
        {
            // Writes only fRYID, fXLDate and fXLName, each when non-null. With all three null, the
            // trim below throws in the same way as in the tbJBBD builder.
            StringBuilder BuilderFront = new StringBuilder();
            StringBuilder BuilderFiled = new StringBuilder();
            StringBuilder BuilderValue = new StringBuilder();
            if (model.fRYID != null)
            {
                BuilderFiled.Append("fRYID,");
                BuilderValue.Append(model.fRYID + ",");
            }
            if (model.fXLDate != null)
            {
                BuilderFiled.Append("fXLDate,");
                BuilderValue.Append("'" + EscapeSql(model.fXLDate) + "',");
            }
            if (model.fXLName != null)
            {
                BuilderFiled.Append("fXLName,");
                BuilderValue.Append("'" + EscapeSql(model.fXLName) + "',");
            }
            // Example: fRYID 5 and fXLName C with fXLDate null give insert into
            // tbXLBD(fRYID,fXLName) values (5,'C').
            BuilderFront.Append("insert into tbXLBD(");
            BuilderFront.Append(BuilderFiled.ToString().Remove(BuilderFiled.Length - 1));
            BuilderFront.Append(")");
            BuilderFront.Append(" values (");
            BuilderFront.Append(BuilderValue.ToString().Remove(BuilderValue.Length - 1));
            BuilderFront.Append(")");
            return BuilderFront.ToString();
        }
        /// <summary>
        /// 语句操作参数
        /// </summary>
        private string GetSqlStrInsert(Maticsoft.Model.tbCSJG model)
        {
            // fQXDate is converted with ToString() and quoted, like fQXSJ in the main row.
            // fReason, fZJ and fMemo are quoted text, and the numeric fields from fJB through
            // fDCQKNF are written bare.
            StringBuilder BuilderFront = new StringBuilder();
            StringBuilder BuilderFiled = new StringBuilder();
            StringBuilder BuilderValue = new StringBuilder();
            if (model.fRYID != null)
            {
                BuilderFiled.Append("fRYID,");
                BuilderValue.Append(model.fRYID + ",");
            }
            if (model.fQXDate != null)
            {
                BuilderFiled.Append("fQXDate,");
                BuilderValue.Append("'" + EscapeSql(model.fQXDate.ToString()) + "',");
            }
            if (model.fReason != null)
            {
                BuilderFiled.Append("fReason,");
                BuilderValue.Append("'" + EscapeSql(model.fReason) + "',");
            }
            if (model.fZJ != null)
            {
                BuilderFiled.Append("fZJ,");
                BuilderValue.Append("'" + EscapeSql(model.fZJ) + "',");
            }
            if (model.fJB != null)
            {
                BuilderFiled.Append("fJB,");
                BuilderValue.Append(model.fJB + ",");
            }
            if (model.fDC != null)
            {
                BuilderFiled.Append("fDC,");
                BuilderValue.Append(model.fDC + ",");
            }
            if (model.fZWGZ != null)
            {
                BuilderFiled.Append("fZWGZ,");
                BuilderValue.Append(model.fZWGZ + ",");
            }
            if (model.fJBGZ != null)
            {
                BuilderFiled.Append("fJBGZ,");
                BuilderValue.Append(model.fJBGZ + ",");
            }
            if (model.fPer10 != null)
            {
                BuilderFiled.Append("fPer10,");
                BuilderValue.Append(model.fPer10 + ",");
            }
            if (model.fJBQKNF != null)
            {
                BuilderFiled.Append("fJBQKNF,");
                BuilderValue.Append(model.fJBQKNF + ",");
            }
            if (model.fDCQKNF != null)
            {
                BuilderFiled.Append("fDCQKNF,");
                BuilderValue.Append(model.fDCQKNF + ",");
            }

            // fMemo is appended last, so it is the last column whenever it is non-null.
            if (model.fMemo != null)
            {
                BuilderFiled.Append("fMemo,");
                BuilderValue.Append("'" + EscapeSql(model.fMemo) + "',");
            }
            // As in the other builders, a model with every field null leaves the lists empty, and
            // the trims throw before any SQL runs.
            BuilderFront.Append("insert into tbCSJG(");
            BuilderFront.Append(BuilderFiled.ToString().Remove(BuilderFiled.Length - 1));
            BuilderFront.Append(")");
            BuilderFront.Append(" values (");
            BuilderFront.Append(BuilderValue.ToString().Remove(BuilderValue.Length - 1));
            BuilderFront.Append(")");
            return BuilderFront.ToString();
        }
        /// <summary>
        /// 语句操作参数
        /// </summary>
        private string GetSqlStrInsert(Maticsoft.Model.tbNDKH model)
        {
            // fRYID and fYear are written bare and fKHJG is quoted. With all three null, the trim
            // below throws as in the other all-nullable builders.
            StringBuilder BuilderFront = new StringBuilder();
            StringBuilder BuilderFiled = new StringBuilder();
            StringBuilder BuilderValue = new StringBuilder();
            if (model.fRYID != null)
            {
                BuilderFiled.Append("fRYID,");
                BuilderValue.Append(model.fRYID + ",");
            }
            if (model.fYear != null)
            {
                BuilderFiled.Append("fYear,");
                BuilderValue.Append(model.fYear + ",");
            }
            if (model.fKHJG != null)
            {
                BuilderFiled.Append("fKHJG,");
                BuilderValue.Append("'" + EscapeSql(model.fKHJG) + "',");
            }
            // Example: fRYID 5, fYear null and fKHJG A give insert into tbNDKH(fRYID,fKHJG) values
            // (5,'A').
            BuilderFront.Append("insert into tbNDKH(");
            BuilderFront.Append(BuilderFiled.ToString().Remove(BuilderFiled.Length - 1));
            BuilderFront.Append(")");
            BuilderFront.Append(" values (");
            BuilderFront.Append(BuilderValue.ToString().Remove(BuilderValue.Length - 1));
            BuilderFront.Append(")");
            return BuilderFront.ToString();
        }
        /// <summary>
        /// 根据人员ID删除
        /// </summary>
        /// <param name="strRYID"></param>
        /// <returns></returns>
        public bool DelRY(string strRYID)
        {
            // The whole body sits inside the try, so unlike AddRY every failure here, including
            // from ExecuteSqlTran, is reported as false.
            try
            {
                int ryID;
                // int.TryParse rejects null, empty and non-numeric text, returning false before
                // any SQL is built. For example " 12 " parses to 12, because surrounding
                // whitespace is allowed, while "12a" returns false. After parsing, only an int's
                // digits and optional minus sign reach the statements.
                if (!int.TryParse(strRYID, out ryID))
                {
                    return false;
                }
                ArrayList arrayList = new ArrayList();
                // Deletes the main row first and then the rows of the five child tables for the
                // same id, all handed to ExecuteSqlTran in one call.
                arrayList.Add("delete from tbGGINfo where fRYID=" + ryID);
                arrayList.Add("delete from tbZJBD where fRYID=" + ryID);
                arrayList.Add("delete from tbJBBD where fRYID=" + ryID);
                arrayList.Add("delete from tbXLBD where fRYID=" + ryID);
                arrayList.Add("delete from tbNDKH where fRYID=" + ryID);
                arrayList.Add("delete from tbCSJG where fRYID=" + ryID);
                DbHelperOleDb.ExecuteSqlTran(arrayList);
                return true;

            }
            catch
            {
                return false;
            }

        }
        /// <summary>
        /// Replaces a person's data. The main row is updated in place, while each child table is
        /// cleared for modelGGInfo.fRYID and refilled from the matching list, so an empty list
        /// leaves that table with no rows for the person.
        /// </summary>
        public bool UpdateRY(tbGGINfo modelGGInfo, List<tbZJBD> modelZJBDList, List<tbJBBD> modelJBBDList, List<tbXLBD> modelXLBDList, List<tbNDKH> modelNDKHList, List<tbCSJG> modelCSJGList)
        {
            ArrayList arrayList = new ArrayList();

            string sqlStr;
            // The five deletes come before every insert. In the other order, the new child rows,
            // which carry the same fRYID, would be removed together with the old ones.
            arrayList.Add("delete from tbZJBD where fRYID=" + modelGGInfo.fRYID);
            arrayList.Add("delete from tbJBBD where fRYID=" + modelGGInfo.fRYID);
            arrayList.Add("delete from tbXLBD where fRYID=" + modelGGInfo.fRYID);
            arrayList.Add("delete from tbNDKH where fRYID=" + modelGGInfo.fRYID);
            arrayList.Add("delete from tbCSJG where fRYID=" + modelGGInfo.fRYID);
            // The main row is updated rather than deleted and reinserted. The update writes every
            // column, so fields that are null in modelGGInfo are set to SQL null.
            sqlStr = GetSqlStrUpdate(modelGGInfo);
            arrayList.Add(sqlStr);



            // Child statements come from the same insert builders that AddRY uses, so the same
            // all-null and null-list behaviour applies here. Each statement uses the fRYID on its
            // own item, not modelGGInfo.fRYID.
            foreach (var item in modelZJBDList)
            {
                sqlStr = GetSqlStrInsert(item);
                arrayList.Add(sqlStr);
            }

            foreach (var item in modelJBBDList)
            {
                sqlStr = GetSqlStrInsert(item);
                arrayList.Add(sqlStr);
            }

            foreach (var item in modelXLBDList)
            {
                sqlStr = GetSqlStrInsert(item);
                arrayList.Add(sqlStr);
            }

            foreach (var item in modelNDKHList)
            {
                sqlStr = GetSqlStrInsert(item);
                arrayList.Add(sqlStr);
            }
            foreach (var item in modelCSJGList)
            {
                sqlStr = GetSqlStrInsert(item);
                arrayList.Add(sqlStr);
            }

            // As in AddRY, only execution is inside the try; errors raised while building the list
            // propagate to the caller.
            try
            {
                DbHelperOleDb.ExecuteSqlTran(arrayList);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Replaces only the tbCSJG rows for one person, leaving the main row and the other child
        /// tables as they are. The id is checked with int.TryParse as in DelRY, so text that is not
        /// an integer returns false before any SQL is built.
        /// </summary>
        public bool UpdateRY( string strRYID, List<tbCSJG> modelCSJGList)
        {
            int ryID;
            if (!int.TryParse(strRYID, out ryID))
            {
                return false;
            }
            ArrayList arrayList = new ArrayList();

            // The delete is placed first so the inserted rows are not removed with the old ones.
            // It uses the parsed ryID, while each insert uses the fRYID of its own item.
            arrayList.Add("delete from tbCSJG where fRYID=" + ryID);
            // A null list throws here, outside the try block, and is not turned into false.
            foreach (var item in modelCSJGList)
            {
                string sqlStr = GetSqlStrInsert(item);
                arrayList.Add(sqlStr);
            }

            try
            {
                DbHelperOleDb.ExecuteSqlTran(arrayList);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 语句操作参数
        /// </summary>
        private string GetSqlStrUpdate(Maticsoft.Model.tbGGINfo model)
        {
            // Unlike the insert builder, every column is written: its value when the field is
            // non-null, and the literal null otherwise, so the update overwrites the whole row.
            // fRYID is never set and appears only in the where clause.
            StringBuilder BuilderFront = new StringBuilder();
            BuilderFront.Append("update tbGGINfo set ");

            // Numeric fields such as fViewID are written bare and text fields are quoted after
            // EscapeSql, matching the insert builder, so a value round-trips in the same form.
            if (model.fViewID != null)
                {
                    BuilderFront.Append("fViewID=" + model.fViewID + ",");
                }
                else
                {
                    BuilderFront.Append("fViewID= null ,");
                }
                if (model.fName != null)
                {
                    BuilderFront.Append("fName='" + EscapeSql(model.fName) + "',");
                }
                else
                {
                    BuilderFront.Append("fName= null ,");
                }
                if (model.fRYSF != null)
                {
                    BuilderFront.Append("fRYSF='" + EscapeSql(model.fRYSF) + "',");
                }
                else
                {
                    BuilderFront.Append("fRYSF= null ,");
                }
                if (model.fRXZJ != null)
                {
                    BuilderFront.Append("fRXZJ='" + EscapeSql(model.fRXZJ) + "',");
                }
                else
                {
                    BuilderFront.Append("fRXZJ= null ,");
                }
                if (model.fRXZYear != null)
                {
                    BuilderFront.Append("fRXZYear=" + model.fRXZYear + ",");
                }
                else
                {
                    BuilderFront.Append("fRXZYear= null ,");
                }
                if (model.fRXZJAdd != null)
                {
                    BuilderFront.Append("fRXZJAdd=" + model.fRXZJAdd + ",");
                }
                else
                {
                    BuilderFront.Append("fRXZJAdd= null ,");
                }
                if (model.fRXZJSub != null)
                {
                    BuilderFront.Append("fRXZJSub=" + model.fRXZJSub + ",");
                }
                else
                {
                    BuilderFront.Append("fRXZJSub= null ,");
                }
                if (model.fRXZNX != null)
                {
                    BuilderFront.Append("fRXZNX=" + model.fRXZNX + ",");
                }
                else
                {
                    BuilderFront.Append("fRXZNX= null ,");
                }
                if (model.fRDZJ != null)
                {
                    BuilderFront.Append("fRDZJ='" + EscapeSql(model.fRDZJ) + "',");
                }
                else
                {
                    BuilderFront.Append("fRDZJ= null ,");
                }
                if (model.fRDJJYear != null)
                {
                    BuilderFront.Append("fRDJJYear=" + model.fRDJJYear + ",");
                }
                else
                {
                    BuilderFront.Append("fRDJJYear= null ,");
                }
                if (model.fRDZJAdd != null)
                {
                    BuilderFront.Append("fRDZJAdd=" + model.fRDZJAdd + ",");
                }
                else
                {
                    BuilderFront.Append("fRDZJAdd= null ,");
                }
                if (model.fRDZJSub != null)
                {
                    BuilderFront.Append("fRDZJSub=" + model.fRDZJSub + ",");
                }
                else
                {
                    BuilderFront.Append("fRDZJSub= null ,");
                }
                if (model.fRDZNX != null)
                {
                    BuilderFront.Append("fRDZNX=" + model.fRDZNX + ",");
                }
                else
                {
                    BuilderFront.Append("fRDZNX= null ,");
                }
                if (model.fCGYear != null)
                {
                    BuilderFront.Append("fCGYear=" + model.fCGYear + ",");
                }
                else
                {
                    BuilderFront.Append("fCGYear= null ,");
                }
                if (model.fCGMonth != null)
                {
                    BuilderFront.Append("fCGMonth=" + model.fCGMonth + ",");
                }
                else
                {
                    BuilderFront.Append("fCGMonth= null ,");
                }
                if (model.fQXSJ != null)
                {
                    // fQXSJ is converted with ToString() and quoted, the same conversion the
                    // insert builder uses.
                    BuilderFront.Append("fQXSJ='" + EscapeSql(model.fQXSJ.ToString()) + "',");
                }
                else
                {
                    BuilderFront.Append("fQXSJ= null ,");
                }
                // The boolean fields are never null; they are always written as 1 or 0.
                BuilderFront.Append("fHaveSYQ=" + (model.fHaveSYQ ? 1 : 0) + ",");
                BuilderFront.Append("fIsTG=" + (model.fIsTG ? 1 : 0) + ",");
                if (model.fBCZNX != null)
                {
                    BuilderFront.Append("fBCZNX=" + model.fBCZNX + ",");
                }
                else
                {
                    BuilderFront.Append("fBCZNX= null ,");
                }
                if (model.fDZXXNX != null)
                {
                    BuilderFront.Append("fDZXXNX=" + model.fDZXXNX + ",");
                }
                else
                {
                    BuilderFront.Append("fDZXXNX= null ,");
                }
                if (model.fTGNX != null)
                {
                    BuilderFront.Append("fTGNX=" + model.fTGNX + ",");
                }
                else
                {
                    BuilderFront.Append("fTGNX= null ,");
                }
                if (model.fWHCD != null)
                {
                    BuilderFront.Append("fWHCD='" + EscapeSql(model.fWHCD) + "',");
                }
                else
                {
                    BuilderFront.Append("fWHCD= null ,");
                }
                BuilderFront.Append("fSFLD=" + (model.fSFLD ? 1 : 0) + ",");
                BuilderFront.Append("fSFJH=" + (model.fSFJH ? 1 : 0) + ",");
                if (model.fTGJG1 != null)
                {
                    BuilderFront.Append("fTGJG1='" + EscapeSql(model.fTGJG1) + "',");
                }
                else
                {
                    BuilderFront.Append("fTGJG1= null ,");
                }
                if (model.fTGJG1GZ != null)
                {
                    BuilderFront.Append("fTGJG1GZ=" + model.fTGJG1GZ + ",");
                }
                else
                {
                    BuilderFront.Append("fTGJG1GZ= null ,");
                }
                if (model.fTGJG2 != null)
                {
                    BuilderFront.Append("fTGJG2='" + EscapeSql(model.fTGJG2) + "',");
                }
                else
                {
                    BuilderFront.Append("fTGJG2= null ,");
                }
                if (model.fTGJG2GZ != null)
                {
                    BuilderFront.Append("fTGJG2GZ=" + model.fTGJG2GZ + ",");
                }
                else
                {
                    BuilderFront.Append("fTGJG2GZ= null ,");
                }
                if (model.fTGJG3 != null)
                {
                    BuilderFront.Append("fTGJG3='" + EscapeSql(model.fTGJG3) + "',");
                }
                else
                {
                    BuilderFront.Append("fTGJG3= null ,");
                }
                if (model.fTGJG3GZ != null)
                {
                    BuilderFront.Append("fTGJG3GZ=" + model.fTGJG3GZ + ",");
                }
                else
                {
                    BuilderFront.Append("fTGJG3GZ= null ,");
                }
                if (model.fTGJG != null)
                {
                    BuilderFront.Append("fTGJG='" + EscapeSql(model.fTGJG) + "',");
                }
                else
                {
                    BuilderFront.Append("fTGJG= null ,");
                }
                if (model.fTGType != null)
                {
                    BuilderFront.Append("fTGType='" + EscapeSql(model.fTGType) + "',");
                }
                else
                {
                    BuilderFront.Append("fTGType= null ,");
                }
                if (model.fTGGZ != null)
                {
                    BuilderFront.Append("fTGGZ=" + model.fTGGZ + ",");
                }
                else
                {
                    BuilderFront.Append("fTGGZ= null ,");
                }
            // Every appended piece ends with a comma, including the null form such as fTGGZ= null
            // with its comma. That makes the last comma in the string always the trailing
            // separator, even when a quoted text value contains commas of its own, and removing it
            // leaves only the space before it.
            int n = BuilderFront.ToString().LastIndexOf(",");
            BuilderFront.Remove(n, 1);
            // Example: fRYID 5 and fTGGZ null end the statement as fTGGZ= null followed by where
            // fRYID=5 and a trailing space. A non-null fTGGZ of 3 instead ends it as fTGGZ=3 where
            // fRYID=5.
            BuilderFront.Append(" where fRYID=" + model.fRYID + " ");
            return BuilderFront.ToString();
        }
        /// <summary>
        /// 语句操作参数
        /// </summary>
        private string GetSqlStrUpdate(Maticsoft.Model.tbZJBD model)
        {
            StringBuilder BuilderFront = new StringBuilder();
            BuilderFront.Append("update tbZJBD set ");

            if (model.fRZDate != null)
            {
                BuilderFront.Append("fRZDate='" + EscapeSql(model.fRZDate) + "',");
            }
            else
            {
                BuilderFront.Append("fRZDate= null ,");
            }
            if (model.fZJ != null)
            {
                BuilderFront.Append("fZJ='" + EscapeSql(model.fZJ) + "',");
            }
            else
            {
                BuilderFront.Append("fZJ= null ,");
            }
            BuilderFront.Append("fSFLD=" + (model.fSFLD ? 1 : 0) + ",");
            BuilderFront.Append("fSFJH=" + (model.fSFJH ? 1 : 0) + ",");
            if (model.fReason != null)
            {
                BuilderFront.Append("fReason='" + EscapeSql(model.fReason) + "',");
            }
            else
            {
                BuilderFront.Append("fReason= null ,");
            }
            int n = BuilderFront.ToString().LastIndexOf(",");
            BuilderFront.Remove(n, 1);
            BuilderFront.Append(" where fRYID=" + model.fRYID + "");
            return BuilderFront.ToString();
        }

        /// <summary>
        /// 语句操作参数
        /// </summary>
        private string GetSqlStrUpdate(Maticsoft.Model.tbJBBD model)
        {
            StringBuilder BuilderFront = new StringBuilder();
            BuilderFront.Append("update tbJBBD set ");

            if (model.fHJDate != null)
            {
                BuilderFront.Append("fHJDate='" + EscapeSql(model.fHJDate) + "',");
            }
            else
            {
                BuilderFront.Append("fHJDate= null ,");
            }
            if (model.fAddOrSub != null)
            {
                BuilderFront.Append("fAddOrSub='" + EscapeSql(model.fAddOrSub) + "',");
            }
            else
            {
                BuilderFront.Append("fAddOrSub= null ,");
            }
            if (model.fAddSubValue != null)
            {
                BuilderFront.Append("fAddSubValue=" + model.fAddSubValue + ",");
            }
            else
            {
                BuilderFront.Append("fAddSubValue= null ,");
            }
            if (model.fJBOrDC != null)
            {
                BuilderFront.Append("fJBOrDC='" + EscapeSql(model.fJBOrDC) + "',");
            }
            else
            {
                BuilderFront.Append("fJBOrDC= null ,");
            }
            if (model.fReason != null)
            {
                BuilderFront.Append("fReason='" + EscapeSql(model.fReason) + "',");
            }
            else
            {
                BuilderFront.Append("fReason= null ,");
            }
            int n = BuilderFront.ToString().LastIndexOf(",");
            BuilderFront.Remove(n, 1);
            BuilderFront.Append(" where fRYID=" + model.fRYID + "");
            return BuilderFront.ToString();
        }

        /// <summary>
        /// 语句操作参数
        /// </summary>
        private string GetSqlStrUpdate(Maticsoft.Model.tbXLBD model)
        {
            StringBuilder BuilderFront = new StringBuilder();
            BuilderFront.Append("update tbXLBD set ");

            if (model.fRYID != null)
            {
                BuilderFront.Append("fRYID=" + model.fRYID + ",");
            }
            else
            {
                BuilderFront.Append("fRYID= null ,");
            }
            if (model.fXLDate != null)
            {
                BuilderFront.Append("fXLDate='" + EscapeSql(model.fXLDate) + "',");
            }
            else
            {
                BuilderFront.Append("fXLDate= null ,");
            }
            if (model.fXLName != null)
            {
                BuilderFront.Append("fXLName='" + EscapeSql(model.fXLName) + "',");
            }
            else
            {
                BuilderFront.Append("fXLName= null ,");
            }
            int n = BuilderFront.ToString().LastIndexOf(",");
            BuilderFront.Remove(n, 1);
            BuilderFront.Append(" where ");
            return BuilderFront.ToString();
        }
        /// <summary>
        /// 语句操作参数
        /// </summary>
        private string GetSqlStrUpdate(Maticsoft.Model.tbCSJG model)
        {
            StringBuilder BuilderFront = new StringBuilder();
            BuilderFront.Append("update tbCSJG set ");

            if (model.fQXDate != null)
            {
                BuilderFront.Append("fQXDate='" + EscapeSql(model.fQXDate.ToString()) + "',");
            }
            else
            {
                BuilderFront.Append("fQXDate= null ,");
            }
            if (model.fReason != null)
            {
                BuilderFront.Append("fReason='" + EscapeSql(model.fReason) + "',");
            }
            else
            {
                BuilderFront.Append("fReason= null ,");
            }
            if (model.fZJ != null)
            {
                BuilderFront.Append("fZJ='" + EscapeSql(model.fZJ) + "',");
            }
            else
            {
                BuilderFront.Append("fZJ= null ,");
            }
            if (model.fJB != null)
            {
                BuilderFront.Append("fJB=" + model.fJB + ",");
            }
            else
            {
                BuilderFront.Append("fJB= null ,");
            }
            if (model.fDC != null)
            {
                BuilderFront.Append("fDC=" + model.fDC + ",");
            }
            else
            {
                BuilderFront.Append("fDC= null ,");
            }
            if (model.fZWGZ != null)
            {
                BuilderFront.Append("fZWGZ=" + model.fZWGZ + ",");
            }
            else
            {
                BuilderFront.Append("fZWGZ= null ,");
            }
            if (model.fJBGZ != null)
            {
                BuilderFront.Append("fJBGZ=" + model.fJBGZ + ",");
            }
            else
            {
                BuilderFront.Append("fJBGZ= null ,");
            }
            BuilderFront.Append("fPer10=" + model.fPer10 + ",");
            if (model.fJBQKNF != null)
            {
                BuilderFront.Append("fJBQKNF=" + model.fJBQKNF + ",");
            }
            else
            {
                BuilderFront.Append("fJBQKNF= null ,");
            }
            if (model.fDCQKNF != null)
            {
                BuilderFront.Append("fDCQKNF=" + model.fDCQKNF + ",");
            }
            else
            {
                BuilderFront.Append("fDCQKNF= null ,");
            }

            if (model.fMemo != null)
            {
                BuilderFront.Append("fMemo='" + EscapeSql(model.fMemo) + "',");
            }
            else
            {
                BuilderFront.Append("fMemo= null ,");
            }
            int n = BuilderFront.ToString().LastIndexOf(",");
            BuilderFront.Remove(n, 1);
            BuilderFront.Append(" where fRYID="+model.fRYID);
            return BuilderFront.ToString();
        }
        /// <summary>
        /// 语句操作参数
        /// </summary>
        private string GetSqlStrUpdate(Maticsoft.Model.tbNDKH model)
        {
            StringBuilder BuilderFront = new StringBuilder();
            BuilderFront.Append("update tbNDKH set ");

            if (model.fRYID != null)
            {
                BuilderFront.Append("fRYID=" + model.fRYID + ",");
            }
            else
            {
                BuilderFront.Append("fRYID= null ,");
            }
            if (model.fYear != null)
            {
                BuilderFront.Append("fYear=" + model.fYear + ",");
            }
            else
            {
                BuilderFront.Append("fYear= null ,");
            }
            if (model.fKHJG != null)
            {
                BuilderFront.Append("fKHJG='" + EscapeSql(model.fKHJG) + "',");
            }
            else
            {
                BuilderFront.Append("fKHJG= null ,");
            }
            int n = BuilderFront.ToString().LastIndexOf(",");
            BuilderFront.Remove(n, 1);
            BuilderFront.Append(" where ");
            return BuilderFront.ToString();
        }
    }
}
