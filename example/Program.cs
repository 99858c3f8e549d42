/*
 * Saves two contact records, each through a new COMMTELEPHADDR built on the connection string from
 * ConfigInfo with NAME, DEPARTMENT, MOBILE and RECTYPE filled in, and prints each record's ID and
 * NAME after Save. It then fills a TblStru with only DEPARTMENT set, passes it to GetArrayListBy
 * and prints every record that comes back.
 */
using System;
using TelraTix.Components.DataTblCtrlLayer;
using TelraTix.WebSysModule;

namespace Example
{
    /// <summary>
    /// 通讯录: 保存两条记录, 按条件查回并打印
    /// </summary>
    class Program
    {
        static void Main()
        {
            string conn = ConfigInfo.CONNECTION_STRING;
            string[][] people = new string[][] { new string[] { "张三", "办公室", "13800000001" }, new string[] { "李四", "财务部", "13800000002" } };
            foreach (string[] person in people)
            {
                COMMTELEPHADDR rec = new COMMTELEPHADDR(conn);
                rec.NAME = person[0];
                rec.DEPARTMENT = person[1];
                rec.MOBILE = person[2];
                rec.RECTYPE = "1";
                rec.Save(conn);
                Console.WriteLine("saved " + rec.ID + " " + rec.NAME);
            }

            COMMTELEPHADDR.TblStru where = new COMMTELEPHADDR.TblStru();
            where.DEPARTMENT = "财务部";
            foreach (COMMTELEPHADDR rec in COMMTELEPHADDR.GetArrayListBy(where, conn))
                Console.WriteLine(rec.ID + " " + rec.NAME + " " + rec.DEPARTMENT + " " + rec.MOBILE);
        }
    }
}
