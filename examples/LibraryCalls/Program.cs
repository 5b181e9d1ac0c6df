/*
 * Runs a console walkthrough for the fixed person ID 9001 against the configured database. It
 * deletes that ID, adds a person with one row in each change table and two result rows, then adds
 * the same data again. Next it updates everything, then replaces only the result rows, then
 * deletes with a non-numeric ID and finally with the real one. After each call Show prints the
 * call's return value and every row the six tables hold for 9001. Rows opens a fresh connection
 * for each table on each call. Last, it prints ZZDJ results for seven identities and GetGZ_SYQ
 * texts for six identity codes.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using GZCSUtil.DAL;
using Maticsoft.Model;

namespace LibraryCalls
{
    /// <summary>
    /// 示例：保存、修改、删除一个人员的信息，并显示每一步之后表中的记录；转正定级和试用期工资说明
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Show prints these tables in this order, and Rows filters each one on fRYID, so every
        /// name listed here needs that column.
        /// </summary>
        static readonly string[] arrTables = { "tbGGINfo", "tbZJBD", "tbJBBD", "tbXLBD", "tbNDKH", "tbCSJG" };

        static void Main()
        {
            TransCommon trans = new TransCommon();
            const int iRYID = 9001;
            // Deletes by the same fixed ID before anything is added; the return value of this call
            // is never printed.
            trans.DelRY(iRYID.ToString());

            // The result text "18.7" and pay 1280 match fJB 18, fDC 7 and fJBGZ 1280 of the first
            // result row below.
            tbGGINfo person = new tbGGINfo { fRYID = iRYID, fName = "张三", fRYSF = "公务员", fRXZJ = "乡科级正职", fRXZNX = 5, fTGNX = 33, fQXSJ = new DateTime(2006, 7, 1), fIsTG = true, fTGJG = "18.7", fTGGZ = 1280 };
            List<tbZJBD> listZJBD = new List<tbZJBD> { new tbZJBD { fRYID = iRYID, fRZDate = "2007-3", fZJ = "县处级副职", fReason = "职务变动" } };
            List<tbJBBD> listJBBD = new List<tbJBBD> { new tbJBBD { fRYID = iRYID, fHJDate = "2008-3", fAddOrSub = "增加(高定)", fAddSubValue = 1, fJBOrDC = "级", fReason = "获奖" } };
            List<tbXLBD> listXLBD = new List<tbXLBD> { new tbXLBD { fRYID = iRYID, fXLDate = "2009-3", fXLName = "博士研究生" } };
            List<tbNDKH> listNDKH = new List<tbNDKH> { new tbNDKH { fRYID = iRYID, fYear = 2010, fKHJG = "称职以下" } };
            // Two result rows, for 2006-07-01 and 2007-01-01. Between them fJB goes from 18 to 17,
            // fDC from 7 to 5 and fJBGZ from 1280 to 1300. fJBQKNF moves to 2007 while fDCQKNF
            // stays at 2006.
            List<tbCSJG> listCSJG = new List<tbCSJG>
            {
                new tbCSJG { fRYID = iRYID, fQXDate = new DateTime(2006, 7, 1), fReason = "工资套改", fZJ = "乡科级正职", fJB = 18, fDC = 7, fZWGZ = 480, fJBGZ = 1280, fPer10 = 0, fJBQKNF = 2006, fDCQKNF = 2006 },
                new tbCSJG { fRYID = iRYID, fQXDate = new DateTime(2007, 1, 1), fReason = "滚动级别", fZJ = "乡科级正职", fJB = 17, fDC = 5, fZWGZ = 480, fJBGZ = 1300, fPer10 = 0, fJBQKNF = 2007, fDCQKNF = 2006 },
            };

            Show("AddRY: " + trans.AddRY(person, listZJBD, listJBBD, listXLBD, listNDKH, listCSJG), iRYID);
            // Passes the very same objects with the same fRYID, so the printed return value and
            // rows show how AddRY answers a duplicate ID.
            Show("AddRY again (same fRYID): " + trans.AddRY(person, listZJBD, listJBBD, listXLBD, listNDKH, listCSJG), iRYID);

            // The same list objects are edited in place: a second post change is appended, and the
            // appraisal list is emptied and handed to UpdateRY as an empty list.
            person.fName = "李四";
            listZJBD.Add(new tbZJBD { fRYID = iRYID, fRZDate = "2012-3", fZJ = "县处级正职", fReason = "职务变动" });
            listNDKH.Clear();
            Show("UpdateRY (person): " + trans.UpdateRY(person, listZJBD, listJBBD, listXLBD, listNDKH, listCSJG), iRYID);

            // Keeps only the 2006 result row and marks it. The overload used here takes just the
            // ID text and the result rows.
            listCSJG.RemoveAt(1);
            listCSJG[0].fMemo = "重新测算";
            Show("UpdateRY (id, results): " + trans.UpdateRY(iRYID.ToString(), listCSJG), iRYID);

            // Show still lists the rows of iRYID, not of the string "abc" passed to DelRY.
            Show("DelRY (\"abc\"): " + trans.DelRY("abc"), iRYID);
            Show("DelRY: " + trans.DelRY(iRYID.ToString()), iRYID);

            Common comm = new Common();
            Console.WriteLine("ZZDJ (转正定级), 大学本科, 试用期起 2008-07-01:");
            foreach (string strRYSF in new[] { "公务员", "机关技术工人", "机关普通工人", "事业管理人员", "事业专业技术人员", "事业技术工人", "事业普通工人" })
            {
                // The constructor gets an empty ZJ, not-leader and not-教护; WHCD is set by the
                // initializer after the constructor has run.
                BDInfo info = comm.ZZDJ(new BDInfo("2008-07-01", strRYSF, "", false, false) { WHCD = "大学本科" });
                // Prints the start date, post, JB.DC, then ZWGZ+JBGZ, e.g. "18.7" for JB 18 and DC
                // 7.
                Console.WriteLine("  {0}: {1:yyyy-MM-dd} {2} {3}.{4} 工资 {5}+{6}", strRYSF, info.ZXSJ, info.ZJ, info.JB, info.DC, info.ZWGZ, info.JBGZ);
            }
            Console.WriteLine("GetGZ_SYQ (试用期工资说明), 大学本科:");
            // These are short identity codes, not the full identity names used in the ZZDJ loop
            // above.
            foreach (string strSF in new[] { "GWY", "JGJG", "JGPG", "SY", "SYJG", "SYPG" })
            {
                Console.WriteLine("  {0}: {1}", strSF, comm.GetGZ_SYQ("大学本科", strSF));
            }
        }

        /// <summary>
        /// A table with no rows for the ID prints nothing, so a step line with nothing under it
        /// means none of the six tables has a row for that ID.
        /// </summary>
        static void Show(string strStep, int iRYID)
        {
            Console.WriteLine(strStep);
            foreach (string strTable in arrTables)
            {
                foreach (string strRow in Rows(strTable, iRYID))
                {
                    Console.WriteLine("  {0}: {1}", strTable, strRow);
                }
            }
        }

        /// <summary>
        /// 读出指定表中该人员的记录，每条记录的各列以" | "连接
        /// </summary>
        public static List<string> Rows(string strTable, int iRYID)
        {
            List<string> listRows = new List<string>();
            // If the config has no entry of this name, conn is null and the next line throws.
            ConnectionStringSettings conn = ConfigurationManager.ConnectionStrings["ConnectionString"];
            DbProviderFactory factory = DbProviderFactories.GetFactory(conn.ProviderName);
            using (DbConnection connection = factory.CreateConnection())
            using (DbCommand cmd = factory.CreateCommand())
            {
                connection.ConnectionString = conn.ConnectionString;
                connection.Open();
                cmd.Connection = connection;
                cmd.CommandText = "select * from " + strTable + " where fRYID=@fRYID";   //表名只取自arrTables
                // The ID is passed as the parameter @fRYID rather than written into the command
                // text.
                DbParameter param = cmd.CreateParameter();
                param.ParameterName = "@fRYID";
                param.Value = iRYID;
                cmd.Parameters.Add(param);
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        // GetValues fills the array in column order. string.Join turns each value
                        // into text, and DBNull becomes an empty string; for example, values 9001,
                        // 2010 and 称职以下 print as "9001 | 2010 | 称职以下".
                        reader.GetValues(values);
                        listRows.Add(string.Join(" | ", values));
                    }
                }
            }
            return listRows;
        }
    }
}
