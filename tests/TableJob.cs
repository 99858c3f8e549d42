/*
 * Drives one table class through its whole life cycle by reflection, so the same checks serve
 * every table type. Run inserts a record built from name=value pairs, optionally changes one
 * property and saves again, then queries it back by criteria three ways. It repeats the insert
 * inside a transaction that is rolled back on the first pass and committed on the second, and
 * finally deletes both records. The criteria must match only records created here, since counts of
 * one and two are asserted. Helpers find properties declared on the table class itself and unwrap
 * reflection exceptions, so the table's own exceptions reach the test.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using TelraTix.DBBase;
using TelraTix.WebSysModule;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// 通过表类自己的 API 保存(插入得到新键, 再更新), 按条件查询, 在事务中保存并回滚或提交, 删除
    /// </summary>
    public static class TableJob
    {
        /// <param name="key">键字段的属性名(由 Save 生成), 或 null (键由 fields 给出)</param>
        /// <param name="fields">属性名=值</param>
        /// <param name="criteria">查询条件 TblStru 的属性名=值</param>
        public static void Run(string conn, Type table, string key, string[] fields, string changeField, string changeValue, string[] criteria)
        {
            object rec = New(table, conn, fields);
            Assert.True(Call<bool>(rec, "Save", conn));
            // A keyed table must fill its key property when Save inserts.
            if (key != null) Assert.NotNull(Get(rec, key));
            if (changeField != null)
            {
                Set(rec, changeField, changeValue);
                Assert.True(Call<bool>(rec, "Save", conn));
            }

            object stru = Activator.CreateInstance(table.GetNestedType("TblStru"));
            foreach (string c in criteria) Set(stru, Name(c), Value(c));
            ArrayList list = Static<ArrayList>(table, "GetArrayListBy", stru, conn);
            Assert.Single(list);
            // Without a key property, the first field's value identifies the record.
            Assert.Equal(Get(rec, key == null ? Name(fields[0]) : key), Get(list[0], key == null ? Name(fields[0]) : key));
            // The changed field is checked here against its new value, and the loop below skips it
            // because its original value no longer holds.
            if (changeField != null) Assert.Equal(changeValue, Get(list[0], changeField));
            foreach (string f in fields)
            {
                object expected = Value(f);
                object actual = Get(list[0], Name(f));
                // Expected values are always strings; those shaped like "2024-03-05 08:30:00" are
                // compared as DateTime, so the text format the database returns does not matter.
                if (actual is string && System.Text.RegularExpressions.Regex.IsMatch((string)expected, @"^\d{4}-\d\d-\d\d "))
                    Assert.Equal(Convert.ToDateTime(expected), Convert.ToDateTime(actual));
                else if (Name(f) != changeField)
                    Assert.Equal(expected, actual);
            }
            DataSet ds = Static<DataSet>(table, "GetDataSetBy", stru, conn);
            Assert.Equal(1, ds.Tables[0].Rows.Count);
            Assert.Equal(1, Convert.ToInt32(Static<object>(table, "GetOneFieldBy", "count(*)", stru, conn)));

            // 事务: 回滚的记录不留下, 提交的留下
            object other = null;
            for (int pass = 0; pass < 2; pass++)
            {
                WebTransaction tra = new WebTransaction();
                tra.StartTransaction();
                try
                {
                    other = New(table, conn, fields);
                    // For tables keyed by their fields, the second field becomes 99 so the copy
                    // does not repeat the first record's key. The criteria must then leave that
                    // field out, as in YongHuID=31 with JiGouID 5 and 99.
                    if (key == null) Set(other, Name(fields[1]), "99");
                    if (changeField != null) Set(other, changeField, changeValue);
                    Assert.True(Call<bool>(other, "Save", tra), "Save(tra)");
                    // Inside the transaction the query sees both the first record and the
                    // uncommitted copy.
                    Assert.Equal(2, Static<ArrayList>(table, "GetArrayListBy", stru, (BaseTransaction)tra).Count);
                }
                finally
                {
                    if (pass == 0) tra.Rollback();
                    else tra.Commit();
                }
                // Pass 0 rolls back, leaving 1 row; pass 1 commits, leaving 2.
                Assert.Equal(pass + 1, Static<DataSet>(table, "GetDataSetBy", stru, conn).Tables[0].Rows.Count);
            }

            Assert.True(Call<bool>(rec, "Delete", conn));
            // A static Delete taking two strings, a key and a connection string, is used when the
            // table declares one; otherwise the instance method deletes the copy.
            MethodInfo staticDelete = table.GetMethod("Delete", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(string), typeof(string) }, null);
            if (staticDelete != null)
                Assert.True((bool)staticDelete.Invoke(null, new object[] { Get(other, key), conn }));
            else
                Assert.True(Call<bool>(other, "Delete", conn));
            // Both deletions must leave no row matching the criteria.
            Assert.Equal(0, Convert.ToInt32(Static<object>(table, "GetOneFieldBy", "count(*)", stru, conn)));
        }

        public static object New(Type table, string conn, string[] fields)
        {
            object rec = Activator.CreateInstance(table, conn);
            foreach (string f in fields) Set(rec, Name(f), Value(f));
            return rec;
        }

        private static string Name(string pair)
        {
            // Splits at the first '=', so a value may itself contain '='; "CLICKCOUNT=5" gives
            // name CLICKCOUNT and value "5".
            return pair.Substring(0, pair.IndexOf('='));
        }

        private static string Value(string pair)
        {
            return pair.Substring(pair.IndexOf('=') + 1);
        }

        public static void Set(object target, string property, object value)
        {
            try
            {
                // DeclaredOnly limits the lookup to properties the table class declares, skipping
                // inherited ones.
                target.GetType().GetProperty(property, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).SetValue(target, value, null);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static object Get(object target, string property)
        {
            return target.GetType().GetProperty(property, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).GetValue(target, null);
        }

        private static T Call<T>(object target, string method, object arg)
        {
            // A string argument selects the connection-string overload; anything else selects the
            // WebTransaction overload.
            Type argType = arg is string ? typeof(string) : typeof(WebTransaction);
            return (T)Invoke(target.GetType().GetMethod(method, new Type[] { argType }), target, new object[] { arg });
        }

        private static T Static<T>(Type table, string method, params object[] args)
        {
            Type[] types = new Type[args.Length];
            for (int i = 0; i < args.Length; i++)
                types[i] = args[i] is string ? typeof(string) : args[i] is BaseTransaction ? typeof(BaseTransaction) : args[i].GetType();
            return (T)Invoke(table.GetMethod(method, BindingFlags.Public | BindingFlags.Static, null, types, null), null, args);
        }

        private static object Invoke(MethodInfo method, object target, object[] args)
        {
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}
